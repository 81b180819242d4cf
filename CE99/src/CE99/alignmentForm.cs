using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CECommunication;

namespace CE99
{
    /// <summary>
    /// 調整画面の共通部: the common part of the alignment windows basicAlignment opens whose code
    /// was missing (rxTuning, sqlAlignment, batteryAlignment, highPowerAlignment, modulationBalance,
    /// testFrequency, DTMFBeepSeqToneAlignment). It holds what the present siblings
    /// (frequencyAlignment, maxDevAlignment, CtcssDcsAlignment) each write out: the public fields
    /// the caller fills before ShowDialog, the window that cannot be moved, the start commands, the
    /// RX request with retries, PTT with its watchdog, OK and Cancel, and the "Ошибка" box when the
    /// radio does not answer, with the OK and Cancel buttons and the topic browser (designer
    /// part). A window that keys the radio sets m_RXTXLabel after its InitializeComponent.
    /// </summary>
    public partial class alignmentForm : Form
    {
        #region 定数
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MOVE = 0xF010;

        /// <summary>
        /// RX request tries and the pause after a failed one.
        /// </summary>
        private const int RXRETRY = 3;
        private const int RXRETRYSLEEP = 50;

        /// <summary>
        /// Pause between the RX request and the channel change at start.
        /// </summary>
        private const int COMMANDSLEEP = 100;

        /// <summary>
        /// The PTT watchdog polls every 100 ms, CEDef.CSTI_FREQ_PRESSTIMER (1745) times: about 174.5 s.
        /// </summary>
        private const int PRESSTIMERSLEEP = 100;

        /// <summary>
        /// Channel step of an alignment point, indexed by its 2-bit reference field.
        /// </summary>
        protected static readonly double[] STEPTABLE = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
        #endregion

        #region データメンバ
        public CEComCommand m_ceComCommandObj = new CEComCommand();
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);

        /// <summary>
        /// Help prefix "mk:@MSITStore:...\CE99.chm"; Load appends the topic.
        /// </summary>
        public string st_FilePash;

        /// <summary>
        /// False once the radio has not answered: the window closes and FormClosing shows "Ошибка".
        /// </summary>
        public bool m_StartCommandFlg = true;

        /// <summary>
        /// The row keyed by PTT (in rxTuning the point the radio is on), -1 for none.
        /// </summary>
        public int m_iNowCh = -1;

        protected Label m_RXTXLabel;

        /// <summary>
        /// Sent with ModeSettingRequest when a row is keyed: 0x00 wide, 0x02 narrow.
        /// </summary>
        protected byte m_bMode = CEDef.CST_BT_WIDEIDENTIFIER;

        /// <summary>
        /// Set once the start commands succeeded; value changes before that (loading) are no edits.
        /// </summary>
        protected bool m_blStartCompletion;
        protected bool m_ChangeValueFlg;

        /// <summary>
        /// True while the radio transmits; read by the watchdog thread.
        /// </summary>
        private volatile bool m_blTx;
        private Thread m_thPressTimerThread;

        private delegate void UseControl();
        #endregion

        public alignmentForm()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // Swallowing SC_MOVE keeps the window in place; the low four bits are the system's.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_MOVE)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        #region 無線機コマンド
        protected bool rxRequestRetry()
        {
            for (int i = 0; i < RXRETRY; i++)
            {
                if (m_ceComCommandObj.RxReceiveRequest())
                {
                    return (true);
                }
                m_ceComCommandObj.ComSleep(RXRETRYSLEEP);
            }
            return (false);
        }

        /// <summary>
        /// Load: back to RX, the test channel at a_bPoint, then wide (0x00) or narrow (0x02).
        /// </summary>
        protected bool StartCommands(byte a_bPoint, byte a_bMode)
        {
            bool blResult = rxRequestRetry();

            if (blResult)
            {
                m_ceComCommandObj.ComSleep(COMMANDSLEEP);
                blResult = m_ceComCommandObj.ChannelChangeRequest(CEDef.CST_CHANNELCHANGE_TESTCH, a_bPoint)
                    && m_ceComCommandObj.ModeSettingRequest(a_bMode);
            }
            return (Started(blResult));
        }

        /// <summary>
        /// Keeps the result of the start; a failure closes the window with "Ошибка".
        /// </summary>
        protected bool Started(bool a_blResult)
        {
            m_StartCommandFlg = a_blResult;
            m_blStartCompletion = a_blResult;
            if (!a_blResult)
            {
                Close();
            }
            return (a_blResult);
        }

        /// <summary>
        /// The radio stopped answering during the alignment: the window closes with "Ошибка".
        /// </summary>
        protected void CommandError()
        {
            m_StartCommandFlg = false;
            Close();
        }

        /// <summary>
        /// FrequencyAlignChangeRequest with the stored frequency alignment (749) and mic gain (750);
        /// a_bBeep is the middle byte, the level of the tone the radio sounds (CST_FREQALIGNDATA_BEEP 0).
        /// </summary>
        protected bool FrequencyAlign(byte a_bBeep)
        {
            return (m_ceComCommandObj.FrequencyAlignChangeRequest(RomByte(CEDef.CST_FREQALIGNDATA_ADDR), a_bBeep, RomByte(CEDef.CST_MICGAINDATA_ADDR)));
        }

        protected byte RomByte(int a_iAddr)
        {
            return (m_ceRomDataObj.GetFlashData(a_iAddr, 0, 8));
        }

        /// <summary>
        /// Frequency (MHz) of alignment point a_iPoint, whose five bytes start at 658 + 5 × point.
        /// TX: the word at +3, bit 0 of the status byte as 17th bit, bits 4-5 the step. RX: the word
        /// at +1, bit 1 and bits 6-7, then the 1st IF (642, in 10 kHz) added, or taken off for band
        /// 0, as thresholdAlignment shows it.
        /// </summary>
        protected double PointMHz(int a_iPoint, bool a_blRx, int a_iBand)
        {
            int iStat = CEDef.CSTI_FREQRXLOW_STAT + 5 * a_iPoint;
            double dIF = m_ceRomDataObj.Get2byteFlashData(642, 0, 16) / 100.0;

            if (!a_blRx)
            {
                return ((m_ceRomDataObj.GetFlashData(iStat, 0, 1) * 65536 + m_ceRomDataObj.Get2byteFlashData(iStat + 3, 0, 16))
                    * STEPTABLE[m_ceRomDataObj.GetFlashData(iStat, 4, 2)]);
            }
            return ((m_ceRomDataObj.GetFlashData(iStat, 1, 1) * 65536 + m_ceRomDataObj.Get2byteFlashData(iStat + 1, 0, 16))
                * STEPTABLE[m_ceRomDataObj.GetFlashData(iStat, 6, 2)] + ((a_iBand == 0) ? -dIF : dIF));
        }

        protected string PointFrequency(int a_iPoint, bool a_blRx, int a_iBand)
        {
            return (PointMHz(a_iPoint, a_blRx, a_iBand).ToString("f5") + CEDef.CSTSTR_FREQTEXT_MHTAIL);
        }

        protected Uri TopicUri(string a_strTopic)
        {
            return (new Uri(st_FilePash + "::\\" + a_strTopic));
        }
        #endregion

        #region PTT
        protected bool Transmitting
        {
            get { return (m_blTx); }
        }

        /// <summary>
        /// The test point a row keys (CEDef CST_CHANNELCHANGE_CHNUM*).
        /// </summary>
        protected virtual byte Point(int a_iRow)
        {
            return ((byte)a_iRow);
        }

        /// <summary>
        /// What a keyed row sends once the radio transmits (tune, deviation, levels).
        /// </summary>
        protected virtual bool KeyedSettings(int a_iRow)
        {
            return (true);
        }

        /// <summary>
        /// PTT of a row. In RX: channel, mode, TX, the row's settings, then the watchdog returns the
        /// radio to RX after about 174.5 s. In TX: back to RX.
        /// </summary>
        protected void PTT(int a_iRow)
        {
            bool blResult;

            if (m_blTx)
            {
                TxOff();
                return;
            }
            blResult = m_ceComCommandObj.ChannelChangeRequest(CEDef.CST_CHANNELCHANGE_TESTCH, Point(a_iRow))
                && m_ceComCommandObj.ModeSettingRequest(m_bMode)
                && m_ceComCommandObj.TxSendRequest();
            if (blResult)
            {
                m_blTx = true;
                m_iNowCh = a_iRow;
                ShowTx(true);
                m_RXTXLabel.Refresh();
                m_thPressTimerThread = new Thread(pressTimer);
                m_thPressTimerThread.IsBackground = true;
                m_thPressTimerThread.Start();
                blResult = KeyedSettings(a_iRow);
            }
            if (!blResult)
            {
                CommandError();
            }
        }

        protected void TxOff()
        {
            m_blTx = false;
            m_iNowCh = -1;
            rxRequestRetry();
            ShowTx(false);
        }

        protected virtual void ShowTx(bool a_blTx)
        {
            m_RXTXLabel.Text = a_blTx ? CEDef.CSTSTR_TX_BUTTONTEXT : CEDef.CSTSTR_RX_BUTTONTEXT;
            m_RXTXLabel.BackColor = a_blTx ? Color.Red : Color.Lime;
            alignmentOKButton.Enabled = !a_blTx && m_ChangeValueFlg;
        }

        /// <summary>
        /// Watchdog of one key-up: ends when the radio is back in RX, or returns it there on the UI
        /// thread after the time limit (unless a later key-up owns the radio by then).
        /// </summary>
        private void pressTimer()
        {
            Thread thSelf = Thread.CurrentThread;

            for (int i = 0; i < CEDef.CSTI_FREQ_PRESSTIMER && m_blTx; i++)
            {
                Thread.Sleep(PRESSTIMERSLEEP);
            }
            if (m_blTx)
            {
                BeginInvoke(new UseControl(delegate()
                {
                    if (m_blTx && m_thPressTimerThread == thSelf)
                    {
                        TxOff();
                    }
                }));
            }
        }
        #endregion

        #region OK / Cancel
        /// <summary>
        /// A value was edited: OK is enabled unless the radio transmits.
        /// </summary>
        protected void ValueChanged()
        {
            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
                alignmentOKButton.Enabled = !m_blTx;
            }
        }

        /// <summary>
        /// OK: writes the window's bytes into m_ceRomDataObj and clears the cancel flag the caller
        /// reads; false keeps the window open.
        /// </summary>
        protected virtual bool OKData()
        {
            return (true);
        }

        /// <summary>
        /// Cancel and Esc: in TX back to RX only; otherwise the window closes and the caller keeps
        /// its data.
        /// </summary>
        protected virtual void CancelPressed()
        {
            if (m_blTx)
            {
                TxOff();
            }
            else
            {
                Close();
            }
        }

        protected void alignmentOK_Click(object sender, EventArgs e)
        {
            if (OKData())
            {
                Close();
            }
        }

        protected void alignmentCancel_Click(object sender, EventArgs e)
        {
            CancelPressed();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                CancelPressed();
                return (true);
            }
            return (base.ProcessDialogKey(keyData));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (m_blTx)
            {
                TxOff();
            }
            if (!m_StartCommandFlg)
            {
                MessageBox.Show(CEDef.CST_OTHERERROR_MESSAGE, "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.OnFormClosing(e);
        }
        #endregion
    }
}
