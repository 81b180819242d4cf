/*
 * Shows a fixed-size progress dialog while a radio read, write or alignment runs in the
 * background, and reports the result when the dialog closes. Load sets the two picture panels'
 * positions from the main screen's zoom, swapping them on Windows 98. It then copies the public
 * option fields into a new CECommunicationEvent, subscribes StateChange and the passcode check,
 * and starts EventMatrix through BeginInvoke. Each status event sets the label and adds to the
 * progress bar, capped at 100; once the bar is already at 100, the next event closes the form,
 * except that event ID 1 first resets the bar for a second pass. The caller must set the port,
 * baud rate, ROM data and option fields before the form loads, because Load reads them only once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CE99.Properties;

namespace CE99
{
    public class upDownload : System.Windows.Forms.Form
    {
        #region Variable definition
        // Communication message
        private const string CE_NAME = "CE99";
        /// <summary>
        /// These texts are picked by m_iMsgID in upDownload_FormClosing, from 1 (PORT_ERROR) to 11
        /// (BASICALIGNMENT_COMP); the last three are shown with the information icon and the rest
        /// with the warning icon.
        /// </summary>
        private const string PORT_ERROR = "Ошибка COM порта";
        private const string CLONE_MODE_ERROR = "Включите радиостанцию для начала чтения";
        private const string HARDWARE_ERROR = "Несоответствие типа р/ст";
        private const string COMMUNICAT_ERROR = "Ошибка связи!";
        private const string ADJ_CHECKSUM_ERROR = "Ошибка контр суммы Adj";
        private const string DL_DATA_ERROR = "Несоответствие данных!";
        private const string FREQ_RANGE_ERROR = "Неверный част диапазон";
        private const string CH_STEP_ERROR = "Channel Step mismatched!";
        private const string UPLOAD_COMP = "Чтение завершено";
        private const string DOWNLOAD_COMP = "Запись завершена";
        private const string BASICALIGNMENT_COMP = "Настройка завершена!";

        // CE option mode flag
        public const int DERLERMODEFLAG = (1);
        public const int MANUFACTUREMODEFLAG = (2);
        public const int SNWMODEFLAG = (3);

        // Control position
        public const int CI_L_BMP_POS_X = (17);
        public const int CI_L_BMP_POS_Y = (9);
        public const int CI_R_BMP_POS_X = (568);
        public const int CI_R_BMP_POS_Y = (9);

        /// <summary>
        /// Only event ID 1 uses this: false during the first pass, set true when that pass reaches
        /// 100, and set back to false when the second pass completes.
        /// </summary>
        public bool uploadFlg = false;
        /// <summary>
        /// Set true only on the completion paths of StateChange; the communication-error path
        /// leaves it unchanged, so it stays false unless a transfer completes.
        /// </summary>
        public bool m_CommStatus;
        /// <summary>
        /// Chooses the completion branch in StateChange and is passed to the CECommunicationEvent
        /// constructor.
        /// </summary>
        private int m_iEventID;
        /// <summary>
        /// Static, so a value from an earlier window remains until this window's first status event
        /// overwrites it. upDownload_FormClosing reads it to choose the closing message.
        /// </summary>
        public static int m_iMsgID = 0;
        /// <summary>
        /// Passed with the baud rate and m_clsRomData to EventMatrix when Load starts the transfer.
        /// </summary>
        public int m_iPortNum;
        public int m_iBaudRate;
        public CERomData m_clsRomData;
        public CECommunication.CECommunicationEvent clsComEvent;
        public bool cancelFlg = true;
        /// <summary>
        /// Static so that the static MyCallback can reach it to call EndInvoke.
        /// </summary>
        private static ThreadMethodDelegate ComThread;
        public string m_setPassword = "000000";
        public bool m_setPassFlg = false;
        public int m_CEOptionMode = (DERLERMODEFLAG);
        /// <summary>
        /// This field and the three below it are copied into clsComEvent in Load; changing them
        /// after Load has no effect on the running transfer.
        /// </summary>
        public bool tFiveToneFlg;
        public bool FIF10SPFlag;
        public string strBasicAlignmentUnit = "";
        public bool m_FIF10SP_Selected;
        /// <summary>
        /// True only for Windows 98 (Win32Windows 4.10); it swaps the panel sides in Load.
        /// </summary>
        private bool m_bWin98;
        public CELogging m_clsLogging;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel upDownloadPanel2;
        private System.Windows.Forms.Panel upDownloadPanel1;
        public System.Windows.Forms.ProgressBar upDownloadProgressBar;
        public System.Windows.Forms.Label upDownloadLabel;
        private System.Windows.Forms.Button Cancelbutton;

        // Communication thread method
        private delegate bool ThreadMethodDelegate(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData);
        #endregion

        #region Constructor
        /// <summary>
        /// a_iID becomes m_iEventID; logging is set up here, while the communication object is
        /// created only in Load.
        /// </summary>
        public upDownload(int a_iID)
        {
            InitializeComponent();
            m_iEventID = a_iID;
            m_clsLogging = new CELogging("upDownload");
        }
        #endregion

        #region Load
        private void upDownload_Load(object sender, System.EventArgs e)
        {
            OperatingSystem ovOsInfo = System.Environment.OSVersion;

            // 96dpi
            int iCI_L_LOC_X = (int)(CI_L_BMP_POS_X * CE99.mainScreen.m_fZoom);
            // The cast truncates: with zoom 1.25, 17 becomes 21 and 568 becomes 710.
            int iCI_R_LOC_X = (int)(CI_R_BMP_POS_X * CE99.mainScreen.m_fZoom);
            int iCI_L_LOC_Y = (int)(CI_L_BMP_POS_Y * CE99.mainScreen.m_fZoom);
            int iCI_R_LOC_Y = (int)(CI_R_BMP_POS_Y * CE99.mainScreen.m_fZoom);

            // WindowsXP style guide
            // Logic is opposite to the Win9x style guide.
            m_bWin98 = false;                            // [Win32Windows] 4.10
            // Only Win32Windows 4.10 changes m_bWin98; every other platform and version case
            // leaves it false and has no other effect.
            switch (ovOsInfo.Platform)
            {
                case PlatformID.Win32Windows:
                    if (ovOsInfo.Version.Major == 4)
                    {
                        switch (ovOsInfo.Version.Minor)
                        {
                            case 0:              // Windows'95
                                break;

                            case 90:             // Windows'Me
                                break;

                            case 10:             // Windows'98
                                m_bWin98 = true;
                                break;
                        }
                    }
                    break;

                case PlatformID.Win32NT:
                    if (ovOsInfo.Version.Major != 4)
                    {
                        if (ovOsInfo.Version.Major == 5)
                        {
                            switch (ovOsInfo.Version.Minor)
                            {
                                case 0:
                                    // Windows2000
                                    break;

                                case 1:
                                    // WindowsXP
                                    break;

                                case 2:
                                    // WindowsServer2003
                                    break;
                            }
                        }
                        else if (ovOsInfo.Version.Major == 6)
                        {
                            switch (ovOsInfo.Version.Minor)
                            {
                                case 0:
                                    // WindowsVista
                                    break;

                                case 1:
                                    // WindowsSeven
                                    break;
                            }
                        }
                    }
                    break;

                default:
                    break;
            }

            // Win2K over windows panel position setting
            if (m_bWin98 == false)
            {
                // WinXP
                upDownloadPanel1.Location = new Point(iCI_L_LOC_X, iCI_L_LOC_Y);
                upDownloadPanel2.Location = new Point(iCI_R_LOC_X, iCI_R_LOC_Y);
            }
            else
            {
                // Win9x
                upDownloadPanel1.Location = new Point(iCI_R_LOC_X, iCI_R_LOC_Y);
                upDownloadPanel2.Location = new Point(iCI_L_LOC_X, iCI_L_LOC_Y);
            }

            // Communication thread event creation
            clsComEvent = new CECommunication.CECommunicationEvent(m_iEventID);
            // Settings must be copied before BeginInvoke so that EventMatrix sees them from the
            // start.
            clsComEvent.m_CEOptionMode = m_CEOptionMode;
            clsComEvent.FifToneFlag = tFiveToneFlg;
            clsComEvent.FIF10SPMODE = FIF10SPFlag;
            clsComEvent.m_FIF10SP_Selected = m_FIF10SP_Selected;
            // Set Event delegate
            clsComEvent.StatusValue += StateChange;
            // Both handlers are attached before BeginInvoke, so no event from the transfer can
            // fire before it has a listener.
            // The passcode dialog is shown on the UI thread, as StateChange changes the controls.
            clsComEvent.CheckThePassword += a_strWord => (bool)Invoke(new CECommunication.CECommunicationEvent.CommunicationCheckHandler(CheckThePass), a_strWord);
            // Add thread
            ComThread = new ThreadMethodDelegate(clsComEvent.EventMatrix);
            // Start thread
            ComThread.BeginInvoke(m_iPortNum, m_iBaudRate, ref m_clsRomData, MyCallback, null);
            m_clsLogging.LogWrite("upDownload:Thread start");
        }


        #endregion

        #region StateChange()
        /// <summary>
        /// Parameterless delegate used to send control changes through Invoke.
        /// </summary>
        private delegate void UseControl();		// Delegate for using cross thread


        /// <summary>
        /// Handles each status event. Control changes are sent through Invoke, which is
        /// synchronous, so the raising thread waits until the UI has applied each one.
        /// </summary>
        private void StateChange(string a_strMessage, int a_iValue, bool a_bComStatus)
        {
            UseControl cb = null;
            UseControl cb2 = null;
            UseControl cb3 = null;
            UseControl cb4 = null;
            UseControl cb5 = null;
            UseControl cb6 = null;
            UseControl cb7 = null;

            m_clsLogging.LogWrite("upDownload:Get event");
            // Get ID on the message
            m_iMsgID = clsComEvent.m_iMessageID;

            // On failure, the form closes without updating the label or the bar; FormClosing then
            // shows the message for m_iMsgID.
            if (a_bComStatus == false)
            {
                m_clsLogging.LogWrite("upDownload:Communication error event");
                // Communication error
                if (cb == null)
                {
                    cb = delegate ()
                    {
                        this.Close();
                    };
                }
                // Close raises FormClosing inside this Invoke, so the calling thread waits until
                // the user dismisses the message box.
                this.Invoke(cb);
            }
            else
            {
                m_clsLogging.LogWrite("upDownload:Change View");
                // Change Text
                this.Invoke(new UseControl(delegate () { this.upDownloadLabel.Text = a_strMessage; }));

                // Completion check
                if (this.upDownloadProgressBar.Value >= 100)
                {
                    // IDs 0 and 2 finish after a single pass; ID 1 takes two passes; any other ID
                    // goes to the adjustment branch.
                    if ((m_iEventID == 0) || (m_iEventID == 2))
                    {
                        m_clsLogging.LogWrite("upDownload:UpLoad complete Close to screen");
                        m_CommStatus = true;
                        // Close screen
                        if (cb2 == null)
                        {
                            cb2 = delegate ()
                            {
                                this.Close();
                            };
                        }
                        this.Invoke(cb2);
                    }
                    else if (m_iEventID == 1)
                    {
                        m_clsLogging.LogWrite("upDownload:DownLoad");
                        // First time the bar is full: reset it and keep the form open for the
                        // second pass; second time: close.
                        if (!(uploadFlg))
                        {
                            // Both branches put panel1 on the left and panel2 on the right, using
                            // unscaled positions; on Windows 98 this reverses the swap done in
                            // Load.
                            if (this.m_bWin98)
                            {
                                // Switch panel position
                                if (cb3 == null)
                                {
                                    cb3 = delegate ()
                                    {
                                        this.upDownloadPanel1.Location = new Point(CI_L_BMP_POS_X, CI_L_BMP_POS_Y);
                                        this.upDownloadPanel2.Location = new Point(CI_R_BMP_POS_X, CI_R_BMP_POS_Y);
                                    };
                                }
                                this.Invoke(cb3);
                            }
                            else
                            {
                                // Switch panel position
                                if (cb4 == null)
                                {
                                    cb4 = delegate ()
                                    {
                                        this.upDownloadPanel1.Location = new Point(CI_L_BMP_POS_X, CI_L_BMP_POS_Y);
                                        this.upDownloadPanel2.Location = new Point(CI_R_BMP_POS_X, CI_R_BMP_POS_Y);
                                    };
                                }
                                this.Invoke(cb4);
                            }

                            // Switch progress
                            if (cb5 == null)
                            {
                                cb5 = delegate ()
                                {
                                    // The bar restarts from 0 for the second pass and is filled
                                    // left to right.
                                    this.upDownloadProgressBar.Value = 0;
                                    this.upDownloadProgressBar.RightToLeft = RightToLeft.No;
                                    this.upDownloadProgressBar.RightToLeftLayout = false;
                                };
                            }
                            this.Invoke(cb5);

                            // Change status
                            uploadFlg = true;
                            m_clsLogging.LogWrite("upDownload:UpLoad complete and Start DownLoad");

                        }
                        else
                        {
                            m_clsLogging.LogWrite("upDownload:UpLoad complete Close to screen");
                            uploadFlg = false;
                            m_CommStatus = true;
                            // Close screen
                            if (cb6 == null)
                            {
                                cb6 = delegate ()
                                {
                                    this.Close();
                                };
                            }
                            this.Invoke(cb6);
                        }
                    }
                    else
                    {
                        m_clsLogging.LogWrite("upDownload:Complete adjustment");
                        m_CommStatus = true;
                        // Close screen
                        if (cb7 == null)
                        {
                            cb7 = delegate ()
                            {
                                this.Close();
                            };
                        }
                        this.Invoke(cb7);
                    }
                }
                else
                {
                    // If the maximum is exceeded, it is set to the maximum value.
                    // Illegal if the value of ProgressBar is changed in another thread.
                    // Therefore, the following method is used.
                    int iProgressValue = 0;
                    // Example: bar at 95 with a_iValue 10 gives 105, which is capped to 100; the
                    // following event then takes the completion branch.
                    iProgressValue = this.upDownloadProgressBar.Value + a_iValue;
                    if (iProgressValue > 100)
                    {
                        iProgressValue = 100;
                    }
                    this.Invoke(new UseControl(delegate () { this.upDownloadProgressBar.Value = iProgressValue; }));
                    m_clsLogging.LogWrite("upDownload:Increase progressbar");
                }
            }
        }
        #endregion

        #region MyCallback
        /// <summary>
        /// Runs when EventMatrix returns. EndInvoke ends the async call and rethrows any exception
        /// from EventMatrix; only InvalidOperationException is caught here. The ref result goes
        /// into a local that is then discarded.
        /// </summary>
        private static void MyCallback(IAsyncResult ar)
        {
            try
            {
                CERomData a_clsRomData = new CERomData(0, 0, 0, 0, 0);
                ComThread.EndInvoke(ref a_clsRomData, ar);
            }
            catch (InvalidOperationException)
            {
            }
        }
        #endregion

        #region Event
        private void upDownload_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// m_iMsgID 0 shows nothing; 9 to 11 use the information icon; any other nonzero value uses
        /// the warning icon. An ID above 11 gets a warning box with an empty text.
        /// </summary>
        private void upDownload_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string strErrorMessage = "";

            // Message switching
            switch (m_iMsgID)
            {
                case 0:
                    strErrorMessage = "";
                    break;
                case 1:
                    strErrorMessage = PORT_ERROR;
                    break;
                case 2:
                    strErrorMessage = CLONE_MODE_ERROR;
                    break;
                case 3:
                    strErrorMessage = HARDWARE_ERROR;
                    break;
                case 4:
                    strErrorMessage = COMMUNICAT_ERROR;
                    break;
                case 5:
                    strErrorMessage = ADJ_CHECKSUM_ERROR;
                    break;
                case 6:
                    strErrorMessage = DL_DATA_ERROR;
                    break;
                case 7:
                    strErrorMessage = FREQ_RANGE_ERROR;
                    break;
                case 8:
                    strErrorMessage = CH_STEP_ERROR;
                    break;
                case 9:
                    strErrorMessage = UPLOAD_COMP;
                    break;
                case 10:
                    strErrorMessage = DOWNLOAD_COMP;
                    break;
                case 11:
                    strErrorMessage = BASICALIGNMENT_COMP;
                    break;
            }

            // Display the message has occurred
            if (m_iMsgID != 0)
            {
                switch (m_iMsgID)
                {
                    case 9:
                    case 10:
                    case 11:
                        MessageBox.Show(strErrorMessage, CE_NAME,
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    default:
                        MessageBox.Show(strErrorMessage, CE_NAME,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }
        }

        private void progressBar1_MouseEnter(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Cancel process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancelbutton_Click(object sender, System.EventArgs e)
        {
            // Cancel flag
            clsComEvent.m_clsComCommand.m_bCancel = true;
        }

        /// <summary>
        /// Attached to the form and to every control in InitializeComponent, so Escape cancels
        /// whichever control has focus.
        /// </summary>
        private void upDownload_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Keyboard keys to cancel processing
                // Cancel flag
                clsComEvent.m_clsComCommand.m_bCancel = true;
            }
        }


        #region CheckThePass
        /// <summary>
        /// Gives the user up to three tries in a new six-character passcode dialog each time.
        /// Cancel stops at once and returns false; a match returns true; each miss shows a warning.
        /// Three misses return false.
        /// </summary>
        private bool CheckThePass(string in_word)
        {
            bool bOut_Compare = false;
            int iCounter = 0;

            for (iCounter = 0; iCounter < 3; iCounter++)
            {
                modePassword pass = new modePassword();
                pass.SetInpuPasswordLength(6);
                pass.TopMost = true;
                pass.ShowDialog();
                if (pass.f_CancelBottun == true)
                {
                    // Operation stop
                    break;
                }

                // Exact ordinal string comparison against the value supplied by the communication
                // event.
                if (pass.inputPassword == in_word)
                {
                    // Set the password and continue the operation
                    bOut_Compare = true;
                    break;
                }
                else
                {
                    MessageBox.Show("Неправильный пароль!", CE_NAME,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return (bOut_Compare);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Standard designer cleanup; components is only disposed when disposing is true and the
        /// container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is defined at 96 dpi with AutoScaleMode.Dpi. Load later replaces both panel
        /// positions, so the locations set here are only initial values.
        /// </summary>
        private void InitializeComponent()
        {
            this.upDownloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.upDownloadLabel = new System.Windows.Forms.Label();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.upDownloadPanel1 = new System.Windows.Forms.Panel();
            this.upDownloadPanel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // upDownloadProgressBar
            // 
            this.upDownloadProgressBar.Location = new Point(236, 109);
            this.upDownloadProgressBar.Margin = new Padding(3, 4, 3, 4);
            this.upDownloadProgressBar.Name = "upDownloadProgressBar";
            this.upDownloadProgressBar.Size = new Size(283, 25);
            this.upDownloadProgressBar.Style = ProgressBarStyle.Continuous;
            this.upDownloadProgressBar.TabIndex = 2;
            this.upDownloadProgressBar.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.upDownloadProgressBar.MouseEnter += new EventHandler(this.progressBar1_MouseEnter);
            // 
            // upDownloadLabel
            // 
            this.upDownloadLabel.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.upDownloadLabel.Location = new Point(170, 31);
            this.upDownloadLabel.Name = "upDownloadLabel";
            this.upDownloadLabel.Size = new Size(392, 51);
            this.upDownloadLabel.TabIndex = 3;
            this.upDownloadLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.upDownloadLabel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Location = new Point(317, 158);
            this.Cancelbutton.Margin = new Padding(3, 4, 3, 4);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new Size(117, 29);
            this.Cancelbutton.TabIndex = 4;
            this.Cancelbutton.Text = "Отмена";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.Cancelbutton.Click += new EventHandler(this.Cancelbutton_Click);
            // 
            // upDownloadPanel1
            // 
            this.upDownloadPanel1.AutoSize = true;
            this.upDownloadPanel1.BackgroundImage = Resources.PC;
            this.upDownloadPanel1.BackgroundImageLayout = ImageLayout.Center;
            this.upDownloadPanel1.Location = new Point(4, 11);
            this.upDownloadPanel1.Margin = new Padding(3, 4, 3, 4);
            this.upDownloadPanel1.Name = "upDownloadPanel1";
            this.upDownloadPanel1.Size = new Size(161, 180);
            this.upDownloadPanel1.TabIndex = 1;
            this.upDownloadPanel1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // upDownloadPanel2
            // 
            this.upDownloadPanel2.BackgroundImage = Resources.AC0851;
            this.upDownloadPanel2.BackgroundImageLayout = ImageLayout.Center;
            this.upDownloadPanel2.Location = new Point(CI_R_BMP_POS_X, 11);
            this.upDownloadPanel2.Margin = new Padding(3, 4, 3, 4);
            this.upDownloadPanel2.Name = "upDownloadPanel2";
            this.upDownloadPanel2.RightToLeft = RightToLeft.No;
            this.upDownloadPanel2.Size = new Size(161, 180);
            this.upDownloadPanel2.TabIndex = 0;
            this.upDownloadPanel2.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // upDownload
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(734, 199);
            this.ControlBox = false;
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.upDownloadLabel);
            this.Controls.Add(this.upDownloadProgressBar);
            this.Controls.Add(this.upDownloadPanel1);
            this.Controls.Add(this.upDownloadPanel2);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "upDownload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.upDownload_Load);
            this.FormClosing += new FormClosingEventHandler(this.upDownload_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.KeyDown += new KeyEventHandler(this.upDownload_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
