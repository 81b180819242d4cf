/*
 * A dialog that adjusts five deviation bytes (0 to 255), one per test channel, and stores them
 * back into the ROM data object on OK. The form's Text picks one of four modes: CTCSS or DCS, Wide
 * or Narrow. Load reads the stored bytes and channel frequencies through m_ceRomDataObj, then puts
 * the radio in RX through m_ceComCommandObj. Each row has a slider, a numeric box and a PTT
 * button. PTT keys that row's channel through commandSend and starts the pressTimer watchdog
 * thread. While keyed, slider moves send DeviationChangeRequest live, and rxTXStateLabel.Text is
 * the shared TX/RX state that the handlers and the watchdog all test.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CECommunication;


namespace CE99
{
    public partial class CtcssDcsAlignment : System.Windows.Forms.Form
    {
        #region Переменные
        #region Переменные для литерального описания
        /// <summary>
        /// Compared with directlyLabel.Text to choose between CTCSS rules (decimal tone) and DCS
        /// rules (octal-digit code) in KeyPress and in the text adjustment. The designer sets the
        /// label to exactly this text.
        /// </summary>
        private const string CTCSSDIRECTLABEL = "Частота CTCSS";
        /// <summary>
        /// Any directlyLabel text other than the CTCSS label selects the DCS branch: only digits 0
        /// to 7 may be typed, and the value must be an integer from 0 to 777.
        /// </summary>
        private const string DCSDIRECTLABEL = "DCS код";
        private const string DIRECTVALUEADDZERO = "0";
        #endregion

        #region Переменные для числового значения
        /// <summary>
        /// Used as index 0 into m_AdjValue in the CH1 handler, which is the CH1 slot.
        /// </summary>
        private const int INITIALNUM = 0;
        /// <summary>180000  </summary>
        private const int INTPRESSTIMER = 180000;
        /// <summary>
        /// Upper bound of every deviation byte. The sliders have Maximum 264 and the default
        /// LargeChange of 10, so the highest value a user can drag to is 264 - 10 + 1 = 255, which
        /// matches this limit.
        /// </summary>
        private const int INTFREQUENCYMAXVALUE = 255;
        /// <summary>
        /// Lower clamp used by compareMaxorMin. Together with the upper bound it keeps each value
        /// inside the numeric boxes' range of 0 to 255.
        /// </summary>
        private const int INTFREQUENCYMINVALUE = 0;
        /// <summary>
        /// Same as the designer's initial slider and numeric values (30, 80, 130, 180, 230) and the
        /// initializers of valBuf and realVal.
        /// </summary>
        private const int DEFAULTVAL1VALUE = 30;
        private const int DEFAULTVAL2VALUE = 80;
        private const int DEFAULTVAL3VALUE = 130;
        private const int DEFAULTVAL4VALUE = 180;
        private const int DEFAULTVAL5VALUE = 230;

        /// <summary>
        /// Tells allFreqSynchronization that a slider started the change. Both branches end with
        /// the same values, so the flag only changes the order in which the numeric box and the
        /// slider are written.
        /// </summary>
        private const int SCROLLTOUPDOWNFLG = 1;
        /// <summary>
        /// Tells allFreqSynchronization that a numeric box started the change.
        /// </summary>
        private const int UPDOWNTOSCROLLFLG = 2;

        /// <summary>
        /// Number of decimal places that ToRoundDown keeps for a CTCSS tone.
        /// </summary>
        private const int CTCSSEFFECTIVEDIGITS = 1;

        /// <summary>
        /// Accepted CTCSS tone range. A typed value outside 67.0 to 256.9 is replaced by the last
        /// accepted value in m_CTCSS_DCS_Value, not clamped.
        /// </summary>
        private const double CTCSSMINVALUE = 67.0;
        private const double CTCSSMAXVALUE = 256.9;

        /// <summary>
        /// Accepted DCS code range, checked after the text is parsed as a decimal integer. Digits 8
        /// and 9 can get past the character check, so for example "789" fails this range and
        /// reverts.
        /// </summary>
        private const int DCSMINVALUE = 0;
        private const int DCSMAXVALUE = 777;

        /// <summary>
        /// Tone written into the text box when the CTCSS input holds characters that
        /// checkExludingFigure rejects, for example letters or two separators.
        /// </summary>
        private const double CTCSSDEFAULTVALUE = 151.4;
        /// <summary>
        /// Code written into the text box when the DCS input fails checkExludingFigure, for example
        /// when it has any separator.
        /// </summary>
        private const int DCSDEFAULTVALUE = 627;

        /// <summary>
        /// Reused as a delay value of 100. It goes to ComSleep between radio commands and to
        /// Thread.Sleep (milliseconds) in each watchdog poll.
        /// </summary>
        private const int THREEDIGITMINNUM = 100;
        private const int TWODIGITMINNUM = 10;

        /// <summary>
        /// Lengths that checkExludingFigure treats as special: 0 characters is rejected, 1
        /// character must be a digit, and index 0 is the character tested in that case.
        /// </summary>
        private const int INTSTRINGNULLNUM = 0;
        private const int INTSTRINGONLYNUM = 1;
        private const int INTSTRINGLEADERNUM = 0;

        /// <summary>
        /// Character codes of '0' through '9' in UTF-16. checkExludingFigure compares each char of
        /// the input against them.
        /// </summary>
        private const int INTKEYVALUE_ZERO = 48;
        private const int INTKEYVALUE_ONE = 49;
        private const int INTKEYVALUE_TWO = 50;
        private const int INTKEYVALUE_THREE = 51;
        private const int INTKEYVALUE_FOUR = 52;
        private const int INTKEYVALUE_FIVE = 53;
        private const int INTKEYVALUE_SIX = 54;
        private const int INTKEYVALUE_SEVEN = 55;
        private const int INTKEYVALUE_EIGHT = 56;
        private const int INTKEYVALUE_NINE = 57;
        private const int INTKEYVALUE_PERIOD = 46;
        private const int INTKEYVALUE_DELETE = 127;
        private const int INTKEYVALUE_BACKSPACE = (int)Keys.Back;
        private const int INTKEYVALUE_LEFT = (int)Keys.Left;
        private const int INTKEYVALUE_RIGHT = (int)Keys.Right;

        /// <summary>
        /// Used as an index base into m_AdjValue: 3 - 2 = 1 for CH2, 3 - 1 = 2 for CH3, and 3
        /// itself for CH4.
        /// </summary>
        private const int INTVIOLATIONSPLIT = 3;
        private const int INTLENGTHZERO = 3;
        #endregion
        private const char CHARSPLITDOT = '.';
        private const char CHARMAXNUM = '9';
        private const char CHARDCSMAXNUM = '7';
        private const char CHARMINNUM = '0';
        private const char CHARBACKSPACE = '\b';

        private const string STRDOTONLY = ".";
        /// <summary>
        /// Standard .NET numeric format with one decimal place, using the current culture's decimal
        /// separator. Tones stay below 1000, so no group separator appears.
        /// </summary>
        private const string STRDECIMALONEDIGITSTR = "N1";

        /// <summary>
        /// rxTXStateLabel.Text doubles as the form's TX/RX state. The handlers and the watchdog
        /// thread compare against these two strings, and there is no separate flag.
        /// </summary>
        private const string ALIGNMENTSTATUSLABELRX = "RX";
        private const string ALIGNMENTSTATUSLABELTX = "TX";

        /// <summary>
        /// Sends every request to the radio. Each request method returns true on success, and the
        /// handlers chain the next request only after a success.
        /// </summary>
        public CEComCommand m_ceComCommandObj = new CEComCommand();
        /// <summary>
        /// Source of the stored bytes read in Load, the Tx tune and deviation parameters, and the
        /// target of SetFlashData on OK. The constructor arguments are passed as they stand.
        /// </summary>
        public CERomData m_ceRomDataObj = new CERomData(0x0000, 0x0000, 0x0306, 0x001a, 0x0143);

        /// <summary>
        /// Watchdog for the keyed state. A new thread is created on every PTT press from RX, but it
        /// is started only when commandSend succeeds. Cancel, Escape and FormClosing test IsAlive
        /// to learn whether a channel is keyed.
        /// </summary>
        private System.Threading.Thread pressTimerThread;
        /// <summary>
        /// Stays true unless OK is clicked, so after the form closes it tells whether the values
        /// were saved.
        /// </summary>
        public bool CancelFlg = true;
        /// <summary>
        /// Result of the startup handshake or of the last PTT command. Whenever it is false the
        /// form closes, and FormClosing then shows the error box.
        /// </summary>
        public bool m_StartCommandFlg;
        public int m_iWNFlag;
        /// <summary>
        /// Becomes true only after Load's handshake succeeds. Load writes stored values into the
        /// sliders before that, and those writes raise ValueChanged, so this flag keeps them from
        /// counting as user edits or enabling OK.
        /// </summary>
        private bool m_blStartCompletion;
        /// <summary>
        /// Set by any slider change after startup. When the radio returns to RX, OK is re-enabled
        /// only if this is true, so an untouched dialog cannot be confirmed.
        /// </summary>
        private bool m_ChangeValueFlg;
        /// <summary>
        /// Set by a Down arrow that clamped at 0, and consumed by the slider ValueChanged that the
        /// same key press raises.
        /// </summary>
        public bool m_DownKeyPressedFlg = false;

        /// <summary>
        /// Last value each row's handlers have seen. In All Freq. mode the new value minus this
        /// gives the step that is added to every row, so it must be updated after every change or
        /// the next step is counted twice.
        /// </summary>
        private int valBuf1 = 30;
        private int valBuf2 = 80;
        private int valBuf3 = 130;
        private int valBuf4 = 180;
        private int valBuf5 = 230;

        /// <summary>
        /// Unclamped running values for All Freq. mode, seeded from the sliders when that radio is
        /// checked. They let a row pushed past a limit keep its offset: 250 plus a step of 10 gives
        /// 260 (slider shows 255), and a step of -10 then gives 250, not 245.
        /// </summary>
        private int realVal1 = 30;
        private int realVal2 = 80;
        private int realVal3 = 130;
        private int realVal4 = 180;
        private int realVal5 = 230;

        /// <summary>
        /// Snapshot of all five sliders, taken when PTT succeeds. In single mode, a slider of a row
        /// that is not keyed is forced back to its entry here, and in All Freq. mode the changed
        /// row writes its new value here.
        /// </summary>
        private int[] m_AdjValue = new int[5];

        /// <summary>
        /// Step passed from the handlers to allFreqSynchronization through the field and not as a
        /// parameter, so it must be set right before each call.
        /// </summary>
        private int difBuf = 0;

        /// <summary>
        /// Last accepted tone or code. It replaces out-of-range input and is parsed back from the
        /// text box after every adjustment.
        /// </summary>
        private double m_CTCSS_DCS_Value = 0;
        /// <summary>
        /// 1 to 5 for the row whose channel was last selected by commandSend, and 0 after that row
        /// is unkeyed through its PTT button.
        /// </summary>
        public int m_iNowCh;

        /// <summary>
        /// Prefix for the help page Url. It must be set before Load, and it must make the combined
        /// string an absolute URI, because otherwise the Uri constructor throws.
        /// </summary>
        public string st_FilePash;
        #endregion

        /// <summary>
        /// Signature of the lambda that the watchdog thread marshals to the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void UseControl();

        public CtcssDcsAlignment()
        {
            // Builds the controls with the designer defaults: sliders and numeric boxes at
            // 30/80/130/180/230, the Single radio checked, and OK disabled until a change is made
            // in RX.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the stored state for the mode named in Text, shows the five channel frequencies,
        /// and runs the startup handshake. A failed handshake closes the form and leaves
        /// m_blStartCompletion false. With a Text other than the four mode strings, no stored
        /// values are loaded, the CTCSS help page is shown, and the Narrow mode request (0x02) is
        /// sent.
        /// </summary>
        private void CtcssDcsAlignment_Load_1(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            UInt16 temp1 = 0x0000;
            UInt16 temp2 = 0x0000;
            UInt16 temp3 = 0x0000;
            UInt16 temp4 = 0x0000;
            UInt16 temp5 = 0x0000;

            // Multipliers chosen per channel by bt11 to bt55. Each channel's frequency is its raw
            // count times the selected entry.
            double[] m_CHnum = {
				0.006250,
				0.005000,
				0.003125,
				0.002500,
				0.006250,
			};

            double m_ch1num = 0.0;
            double m_ch2num = 0.0;
            double m_ch3num = 0.0;
            double m_ch4num = 0.0;
            double m_ch5num = 0.0;

            byte bt1 = 0x00;
            byte bt2 = 0x00;
            byte bt3 = 0x00;
            byte bt4 = 0x00;
            byte bt5 = 0x00;
            byte bt11 = 0x00;
            byte bt22 = 0x00;
            byte bt33 = 0x00;
            byte bt44 = 0x00;
            byte bt55 = 0x00;

            // The help page depends only on CTCSS versus DCS. "CTCSS Deviation(Wide)" and any
            // other title fall through to the CTCSS page.
            if (this.Text == "CTCSS Deviation(Narrow)")
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + @"::\Ce99_Radio\HLP_CFAL_CTCDEV.htm");
            }
            else if (this.Text == "DCS Deviation(Wide)")
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + @"::\Ce99_Radio\HLP_CFAL_DCSDEV.htm");
            }
            else if (this.Text == "DCS Deviation(Narrow)")
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + @"::\Ce99_Radio\HLP_CFAL_DCSDEV.htm");
            }
            else
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + @"::\Ce99_Radio\HLP_CFAL_CTCDEV.htm");
            }

            m_ceRomDataObj.Get2byteFlashData(0x027e, 0x00, 16);

            // Low 16 bits of each channel's raw count. Each of the five channels sits five
            // addresses after the one before.
            temp1 = m_ceRomDataObj.Get2byteFlashData(0x0295, 0x00, 16);
            temp2 = m_ceRomDataObj.Get2byteFlashData(0x029a, 0x00, 16);
            temp3 = m_ceRomDataObj.Get2byteFlashData(0x029f, 0x00, 16);
            temp4 = m_ceRomDataObj.Get2byteFlashData(0x02a4, 0x00, 16);
            temp5 = m_ceRomDataObj.Get2byteFlashData(0x02a9, 0x00, 16);

            // High part of each raw count, read one bit wide at offset 0 of the channel's first
            // address. It is weighted by 65536 below.
            bt1 = m_ceRomDataObj.GetFlashData(0x0292, 0x00, 1);
            bt2 = m_ceRomDataObj.GetFlashData(0x0297, 0x00, 1);
            bt3 = m_ceRomDataObj.GetFlashData(0x029c, 0x00, 1);
            bt4 = m_ceRomDataObj.GetFlashData(0x02a1, 0x00, 1);
            bt5 = m_ceRomDataObj.GetFlashData(0x02a6, 0x00, 1);

            // Two-bit field at offset 4 of the same address, used as the index into m_CHnum.
            bt11 = m_ceRomDataObj.GetFlashData(0x0292, 0x04, 0x02);
            bt22 = m_ceRomDataObj.GetFlashData(0x0297, 0x04, 0x02);
            bt33 = m_ceRomDataObj.GetFlashData(0x029c, 0x04, 0x02);
            bt44 = m_ceRomDataObj.GetFlashData(0x02a1, 0x04, 0x02);
            bt55 = m_ceRomDataObj.GetFlashData(0x02a6, 0x04, 0x02);

            // Raw count = high * 65536 + low, times the chosen multiplier. For example high 0, low
            // 20480 and multiplier 0.006250 give 128.0, shown as "128.00000 МГц".
            m_ch1num = (((bt1 * 65536) + (int)temp1) * m_CHnum[bt11]);
            m_ch2num = (((bt2 * 65536) + (int)temp2) * m_CHnum[bt22]);
            m_ch3num = (((bt3 * 65536) + (int)temp3) * m_CHnum[bt33]);
            m_ch4num = (((bt4 * 65536) + (int)temp4) * m_CHnum[bt44]);
            m_ch5num = (((bt5 * 65536) + (int)temp5) * m_CHnum[bt55]);

            // "f5" prints five decimals with the current culture's separator, which overwrites the
            // designer's placeholder text.
            CtcssDcsWideFreqTextLabel1.Text = m_ch1num.ToString("f5") + " МГц";
            CtcssDcsWideFreqTextLabel2.Text = m_ch2num.ToString("f5") + " МГц";
            CtcssDcsWideFreqTextLabel3.Text = m_ch3num.ToString("f5") + " МГц";
            CtcssDcsWideFreqTextLabel4.Text = m_ch4num.ToString("f5") + " МГц";
            CtcssDcsWideFreqTextLabel5.Text = m_ch5num.ToString("f5") + " МГц";

            // The chained assignment writes the stored byte to the slider and then the same number
            // to the numeric box. Both writes raise their change handlers, which mirror the value
            // back and update valBuf. Because m_blStartCompletion is still false, they do not mark
            // the dialog as changed.
            if (this.Text == "CTCSS Deviation(Wide)")
            {
                CtcssDcs_numericUpDown1.Value = CtcssDcs_hScrollBar1.Value = (int)m_ceRomDataObj.GetFlashData(0x02c4, 0x00, 8);
                CtcssDcs_numericUpDown2.Value = CtcssDcs_hScrollBar2.Value = (int)m_ceRomDataObj.GetFlashData(0x02c5, 0x00, 8);
                CtcssDcs_numericUpDown3.Value = CtcssDcs_hScrollBar3.Value = (int)m_ceRomDataObj.GetFlashData(0x02c6, 0x00, 8);
                CtcssDcs_numericUpDown4.Value = CtcssDcs_hScrollBar4.Value = (int)m_ceRomDataObj.GetFlashData(0x02c7, 0x00, 8);
                CtcssDcs_numericUpDown5.Value = CtcssDcs_hScrollBar5.Value = (int)m_ceRomDataObj.GetFlashData(0x02c8, 0x00, 8);
            }
            else if (this.Text == "CTCSS Deviation(Narrow)")
            {
                CtcssDcs_numericUpDown1.Value = CtcssDcs_hScrollBar1.Value = (int)m_ceRomDataObj.GetFlashData(0x02c9, 0x00, 8);
                CtcssDcs_numericUpDown2.Value = CtcssDcs_hScrollBar2.Value = (int)m_ceRomDataObj.GetFlashData(0x02ca, 0x00, 8);
                CtcssDcs_numericUpDown3.Value = CtcssDcs_hScrollBar3.Value = (int)m_ceRomDataObj.GetFlashData(0x02cb, 0x00, 8);
                CtcssDcs_numericUpDown4.Value = CtcssDcs_hScrollBar4.Value = (int)m_ceRomDataObj.GetFlashData(0x02cc, 0x00, 8);
                CtcssDcs_numericUpDown5.Value = CtcssDcs_hScrollBar5.Value = (int)m_ceRomDataObj.GetFlashData(0x02cd, 0x00, 8);
            }
            else if (this.Text == "DCS Deviation(Wide)")
            {
                CtcssDcs_numericUpDown1.Value = CtcssDcs_hScrollBar1.Value = (int)m_ceRomDataObj.GetFlashData(0x02ce, 0x00, 8);
                CtcssDcs_numericUpDown2.Value = CtcssDcs_hScrollBar2.Value = (int)m_ceRomDataObj.GetFlashData(0x02cf, 0x00, 8);
                CtcssDcs_numericUpDown3.Value = CtcssDcs_hScrollBar3.Value = (int)m_ceRomDataObj.GetFlashData(0x02d0, 0x00, 8);
                CtcssDcs_numericUpDown4.Value = CtcssDcs_hScrollBar4.Value = (int)m_ceRomDataObj.GetFlashData(0x02d1, 0x00, 8);
                CtcssDcs_numericUpDown5.Value = CtcssDcs_hScrollBar5.Value = (int)m_ceRomDataObj.GetFlashData(0x02d2, 0x00, 8);
            }
            else if (this.Text == "DCS Deviation(Narrow)")
            {
                CtcssDcs_numericUpDown1.Value = CtcssDcs_hScrollBar1.Value = (int)m_ceRomDataObj.GetFlashData(0x02d3, 0x00, 8);
                CtcssDcs_numericUpDown2.Value = CtcssDcs_hScrollBar2.Value = (int)m_ceRomDataObj.GetFlashData(0x02d4, 0x00, 8);
                CtcssDcs_numericUpDown3.Value = CtcssDcs_hScrollBar3.Value = (int)m_ceRomDataObj.GetFlashData(0x02d5, 0x00, 8);
                CtcssDcs_numericUpDown4.Value = CtcssDcs_hScrollBar4.Value = (int)m_ceRomDataObj.GetFlashData(0x02d6, 0x00, 8);
                CtcssDcs_numericUpDown5.Value = CtcssDcs_hScrollBar5.Value = (int)m_ceRomDataObj.GetFlashData(0x02d7, 0x00, 8);
            }

            // Startup handshake: request RX (up to three tries), wait, pass 255 and row 0 to
            // ChannelChangeRequest, wait, then set mode 0x00 for Wide titles or 0x02 otherwise.
            // Each step runs only if the one before succeeded.
            fb_Result = rxRequestRetry();

            if (fb_Result == true)
            {
                m_ceComCommandObj.ComSleep(THREEDIGITMINNUM);
                fb_Result = m_ceComCommandObj.ChannelChangeRequest(INTFREQUENCYMAXVALUE, 0x00);

                if (fb_Result == true)
                {
                    m_ceComCommandObj.ComSleep(THREEDIGITMINNUM);

                    if (this.Text == "CTCSS Deviation(Wide)" ||
                        this.Text == "DCS Deviation(Wide)")
                    {
                        fb_Result = m_ceComCommandObj.ModeSettingRequest(0x00);
                    }
                    else
                    {
                        fb_Result = m_ceComCommandObj.ModeSettingRequest(0x02);
                    }
                }
            }

            // A failure anywhere in the handshake leaves this false, so the form closes. The rest
            // of Load still runs after Close, and FormClosing shows the error box.
            m_StartCommandFlg = fb_Result;

            if (m_StartCommandFlg == false)
            {
                Close();
            }

            // Seeds the fallback value from the text box. When the text is not a number, Parse
            // throws and the fallback becomes 0.
            try
            {
                m_CTCSS_DCS_Value = double.Parse(CtcssDcs_directlyText.Text);
            }
            catch (System.SystemException)
            {
                m_CTCSS_DCS_Value = 0.0;
            }

            // Only a full handshake success makes later slider moves count as edits.
            if (fb_Result == true)
            {
                m_blStartCompletion = true;
            }
        }

        #region Клиент ADJ

        #region CH1 Полоса прокрутки
        /// <summary>
        /// Runs for every CH1 slider change, whether from dragging, from the arrow handler, or from
        /// code writes made by the other handlers. It sends the value live when this row is keyed,
        /// mirrors it to the numeric box, or spreads it to all rows in All Freq. mode, and it can
        /// enable OK.
        /// </summary>
        private void CtcssDcs_hScrollBar1_ValueChanged(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            // In single mode a disabled PTT button means another row is keyed, so the slider is
            // forced back to its snapshot. That write raises this handler once more, which writes
            // the same value and raises no further event.
            if (CtcssDcs_button1.Enabled == false && CtcssDcs_deviationAllFreqRadio.Checked == false)
            {
                CtcssDcs_hScrollBar1.Value = m_AdjValue[0];
                return;
            }

            // Counts as an edit only after startup, which excludes the writes made by Load.
            if (this.m_blStartCompletion == true)
            {
                this.m_ChangeValueFlg = true;
            }

            // Live update only while TX and only when this row's button is still enabled. PTT
            // disables every other row's button, so this is true only for the keyed row.
            if ((rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX) && CtcssDcs_button1.Enabled == true)
            {
                // Wide titles use one pair of stored parameter bytes and the others use a second
                // pair. The slider value is always the middle argument. commandSend uses the same
                // addresses when keying this row.
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02ba, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar1.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02d8, 0x00, 8));
                }
                else
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02bf, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar1.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02dd, 0x00, 8));
                }
                // The numeric box follows the slider here only when the radio accepted the value.
                // The branch below writes it again anyway.
                if (fb_Result == true)
                {
                    CtcssDcs_numericUpDown1.Value = CtcssDcs_hScrollBar1.Value;
                    CtcssDcs_numericUpDown1.Refresh();
                }
            }

            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                m_AdjValue[INITIALNUM] = this.CtcssDcs_hScrollBar1.Value;
                // Step for All Freq. mode: the slider moving from 30 (valBuf1) to 40 gives difBuf
                // 10, and every row's realVal goes up by 10.
                this.difBuf = CtcssDcs_hScrollBar1.Value - this.valBuf1;
                allFreqSynchronization(SCROLLTOUPDOWNFLG);
            }
            else
            {
                // Setting the numeric box above its Maximum of 255 would throw, so a slider value
                // above 255 is pinned back to 255 first.
                if (CtcssDcs_hScrollBar1.Value > CtcssDcs_numericUpDown1.Maximum)
                {
                    CtcssDcs_numericUpDown1.Value = CtcssDcs_numericUpDown1.Maximum;
                    CtcssDcs_hScrollBar1.Value = INTFREQUENCYMAXVALUE;
                }
                else
                {
					// m_DownKeyPressedFlg is set by the Down arrow when it clamped at 0. It is
					// consumed by the change that the same Down arrow raises, and cleared after
					// it.
					if(m_DownKeyPressedFlg == true)
					{
						CtcssDcs_hScrollBar1.Value = 0;
						m_DownKeyPressedFlg = false;
					}
                    // Writing the numeric box raises its ValueChanged, which runs
                    // CtcssDcs_numericUpDown1_Click. That handler writes the same value back to
                    // the slider, which raises no event, and sets valBuf1.
                    CtcssDcs_numericUpDown1.Value = (decimal)CtcssDcs_hScrollBar1.Value;
                }
            }
            this.valBuf1 = CtcssDcs_hScrollBar1.Value;

            // OK is enabled only from RX. While keyed it stays disabled until the radio returns to
            // RX.
            if (m_blStartCompletion == true)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
            }
        }
        #endregion

        #region CH2 Полоса прокрутки
        /// <summary>
        /// CH2 counterpart of the CH1 slider handler. It uses m_AdjValue slot 1 and its own stored
        /// parameter addresses.
        /// </summary>
        private void CtcssDcs_hScrollBar2_ValueChanged(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            if (CtcssDcs_button2.Enabled == false && CtcssDcs_deviationAllFreqRadio.Checked == false)
            {
                // INTVIOLATIONSPLIT - 2 = 1, the CH2 slot of the snapshot taken when PTT was
                // pressed.
                CtcssDcs_hScrollBar2.Value = m_AdjValue[INTVIOLATIONSPLIT - 2];
                return;
            }

            if (this.m_blStartCompletion == true)
            {
                this.m_ChangeValueFlg = true;
            }

            // Sends only when CH2 is the keyed row. Its button is the only one left enabled while
            // it transmits.
            if ((rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX) && CtcssDcs_button2.Enabled == true)
            {
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02bb, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar2.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02d9, 0x00, 8));
                }
                else
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02c0, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar2.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02de, 0x00, 8));
                }
                if (fb_Result == true)
                {
                    CtcssDcs_numericUpDown2.Value = CtcssDcs_hScrollBar2.Value;
                    CtcssDcs_numericUpDown2.Refresh();
                }
            }
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                m_AdjValue[INTVIOLATIONSPLIT - 2] = this.CtcssDcs_hScrollBar2.Value;
                // The same step is added to all five realVal entries, so the CH2 move shifts every
                // row by the same amount, clamped per row.
                this.difBuf = CtcssDcs_hScrollBar2.Value - this.valBuf2;
                allFreqSynchronization(SCROLLTOUPDOWNFLG);
            }
            else
            {
                // Same pin to 255 as CH1, so that writing the numeric box cannot throw.
                if (CtcssDcs_hScrollBar2.Value > CtcssDcs_numericUpDown2.Maximum)
                {
                    CtcssDcs_numericUpDown2.Value = CtcssDcs_numericUpDown2.Maximum;
                    CtcssDcs_hScrollBar2.Value = INTFREQUENCYMAXVALUE;
                }
                else
                {
					// Consumes the flag that the CH2 Down arrow sets around its write of 0.
					if(m_DownKeyPressedFlg == true)
					{
						CtcssDcs_hScrollBar2.Value = 0;
						m_DownKeyPressedFlg = false;
					}
                    CtcssDcs_numericUpDown2.Value = (decimal)CtcssDcs_hScrollBar2.Value;
                }
            }
            this.valBuf2 = CtcssDcs_hScrollBar2.Value;

            if (m_blStartCompletion == true)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
            }
        }
        #endregion

        #region CH3 Полоса прокрутки
        /// <summary>
        /// CH3 counterpart of the slider handler, using m_AdjValue slot 2 and the third parameter
        /// address of each pair.
        /// </summary>
        private void CtcssDcs_hScrollBar3_ValueChanged(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            if (CtcssDcs_button3.Enabled == false && CtcssDcs_deviationAllFreqRadio.Checked == false)
            {
                // INTVIOLATIONSPLIT - 1 = 2, the CH3 slot.
                CtcssDcs_hScrollBar3.Value = m_AdjValue[INTVIOLATIONSPLIT - 1];
                return;
            }

            if (this.m_blStartCompletion == true)
            {
                this.m_ChangeValueFlg = true;
            }

            if ((rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX) && CtcssDcs_button3.Enabled == true)
            {
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02bc, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar3.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02da, 0x00, 8));
                }
                else
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02c1, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar3.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02df, 0x00, 8));
                }
                if (fb_Result == true)
                {
                    CtcssDcs_numericUpDown3.Value = CtcssDcs_hScrollBar3.Value;
                    CtcssDcs_numericUpDown3.Refresh();
                }
            }

            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                m_AdjValue[INTVIOLATIONSPLIT - 1] = this.CtcssDcs_hScrollBar3.Value;
                // Step from CH3's last seen value, for example 130 to 128 gives -2 for every row.
                this.difBuf = CtcssDcs_hScrollBar3.Value - this.valBuf3;
                allFreqSynchronization(SCROLLTOUPDOWNFLG);
            }
            else
            {
                if (CtcssDcs_hScrollBar3.Value > CtcssDcs_numericUpDown3.Maximum)
                {
                    CtcssDcs_numericUpDown3.Value = CtcssDcs_numericUpDown3.Maximum;
                    CtcssDcs_hScrollBar3.Value = INTFREQUENCYMAXVALUE;
                }
                else
                {
					if(m_DownKeyPressedFlg == true)
					{
						CtcssDcs_hScrollBar3.Value = 0;
						m_DownKeyPressedFlg = false;
					}
                    CtcssDcs_numericUpDown3.Value = (decimal)CtcssDcs_hScrollBar3.Value;
                }
            }
            // Keeping valBuf3 current makes the next step relative to this value, not to an older
            // one.
            this.valBuf3 = CtcssDcs_hScrollBar3.Value;

            if (m_blStartCompletion == true)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
            }
        }
        #endregion

        #region Полоса прокрутки CH4
        /// <summary>
        /// CH4 counterpart of the slider handler, using m_AdjValue slot 3 (INTVIOLATIONSPLIT
        /// itself).
        /// </summary>
        private void CtcssDcs_hScrollBar4_ValueChanged(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            if (CtcssDcs_button4.Enabled == false && CtcssDcs_deviationAllFreqRadio.Checked == false)
            {
                CtcssDcs_hScrollBar4.Value = m_AdjValue[INTVIOLATIONSPLIT];
                return;
            }

            if (this.m_blStartCompletion == true)
            {
                this.m_ChangeValueFlg = true;
            }

            // Live send only for the keyed CH4 row in TX. In RX the change only updates the
            // display and the buffers.
            if ((rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX) && CtcssDcs_button4.Enabled == true)
            {
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02bd, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar4.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02db, 0x00, 8));
                }
                else
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02c2, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar4.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02e0, 0x00, 8));
                }
                if (fb_Result == true)
                {
                    CtcssDcs_numericUpDown4.Value = CtcssDcs_hScrollBar4.Value;
                    CtcssDcs_numericUpDown4.Refresh();
                }
            }

            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                m_AdjValue[INTVIOLATIONSPLIT] = this.CtcssDcs_hScrollBar4.Value;
                this.difBuf = CtcssDcs_hScrollBar4.Value - this.valBuf4;
                allFreqSynchronization(SCROLLTOUPDOWNFLG);
            }
            else
            {
                // Pins any value above 255 so that the numeric box write below stays inside its
                // range.
                if (CtcssDcs_hScrollBar4.Value > CtcssDcs_numericUpDown4.Maximum)
                {
                    CtcssDcs_numericUpDown4.Value = CtcssDcs_numericUpDown4.Maximum;
                    CtcssDcs_hScrollBar4.Value = INTFREQUENCYMAXVALUE;
                }
                else
                {
					if(m_DownKeyPressedFlg == true)
					{
						CtcssDcs_hScrollBar4.Value = 0;
						m_DownKeyPressedFlg = false;
					}
                    CtcssDcs_numericUpDown4.Value = (decimal)CtcssDcs_hScrollBar4.Value;
                }
            }
            this.valBuf4 = CtcssDcs_hScrollBar4.Value;

            if (m_blStartCompletion == true)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
            }
        }
        #endregion

        #region Полоса прокрутки CH5
        /// <summary>
        /// CH5 counterpart of the slider handler, using m_AdjValue slot 4.
        /// </summary>
        private void CtcssDcs_hScrollBar5_ValueChanged(object sender, System.EventArgs e)
        {
            bool fb_Result = false;

            if (CtcssDcs_button5.Enabled == false && CtcssDcs_deviationAllFreqRadio.Checked == false)
            {
                // Restores CH5 from slot 4 of the snapshot when another row is keyed in single
                // mode.
                CtcssDcs_hScrollBar5.Value = m_AdjValue[4];
                return;
            }

            if (this.m_blStartCompletion == true)
            {
                this.m_ChangeValueFlg = true;
            }

            if ((rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX) && CtcssDcs_button5.Enabled == true)
            {
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02be, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar5.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02dc, 0x00, 8));
                }
                else
                {
                    fb_Result = m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(0x02c3, 0x00, 8),
                                                                         (byte)CtcssDcs_hScrollBar5.Value,
                                                                         m_ceRomDataObj.GetFlashData(0x02e1, 0x00, 8));
                }

                // On success the box follows the slider. On failure the box keeps its old value
                // until the branch below sets it.
                if (fb_Result == true)
                {
                    CtcssDcs_numericUpDown5.Value = CtcssDcs_hScrollBar5.Value;
                    CtcssDcs_numericUpDown5.Refresh();
                }
            }

            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                m_AdjValue[4] = this.CtcssDcs_hScrollBar5.Value;
                // Step for the CH5 move. For example 230 to 240 gives +10, and a row with realVal
                // 250 then shows 255.
                this.difBuf = CtcssDcs_hScrollBar5.Value - this.valBuf5;
                allFreqSynchronization(SCROLLTOUPDOWNFLG);
            }
            else
            {
                if (CtcssDcs_hScrollBar5.Value > CtcssDcs_numericUpDown5.Maximum)
                {
                    CtcssDcs_numericUpDown5.Value = CtcssDcs_numericUpDown5.Maximum;
                    CtcssDcs_hScrollBar5.Value = INTFREQUENCYMAXVALUE;
                }
                else
                {
					if(m_DownKeyPressedFlg == true)
					{
						CtcssDcs_hScrollBar5.Value = 0;
						m_DownKeyPressedFlg = false;
					}
                    CtcssDcs_numericUpDown5.Value = (decimal)CtcssDcs_hScrollBar5.Value;
                }
            }
            this.valBuf5 = CtcssDcs_hScrollBar5.Value;

            if (m_blStartCompletion == true)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
            }
        }
        #endregion

        #region CH1 10 Ключ вверх и вниз
        /// <summary>
        /// Wired to Click, DoubleClick and ValueChanged of the CH1 box. It selects the digits (up
        /// to three for 255) so typing replaces them, then pushes the box value to the slider, or
        /// to all rows in All Freq. mode. Writing the slider runs the slider handler, which can
        /// send the value live when keyed.
        /// </summary>
        private void CtcssDcs_numericUpDown1_Click(object sender, System.EventArgs e)
        {
            CtcssDcs_numericUpDown1.Select(0, 3);
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                // The box value minus the last seen value is the step for all rows, for example 80
                // typed over 30 gives 50.
                this.difBuf = (int)(CtcssDcs_numericUpDown1.Value - this.valBuf1);
                this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
            }
            else
            {
                CtcssDcs_hScrollBar1.Value = (int)CtcssDcs_numericUpDown1.Value;
            }
            // Keeps valBuf1 equal to the box, so the slider handler raised by the write above sees
            // a step of 0 if it runs in All Freq. mode.
            this.valBuf1 = (int)CtcssDcs_numericUpDown1.Value;
        }
        #endregion

        #region CH2 Ключ 10 вверх и вниз
        /// <summary>
        /// CH2 box handler with the same steps as CH1.
        /// </summary>
        private void CtcssDcs_numericUpDown2_Click(object sender, System.EventArgs e)
        {
            CtcssDcs_numericUpDown2.Select(0, 3);
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                this.difBuf = (int)(CtcssDcs_numericUpDown2.Value - this.valBuf2);
                this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
            }
            else
            {
                CtcssDcs_hScrollBar2.Value = (int)CtcssDcs_numericUpDown2.Value;
            }
            this.valBuf2 = (int)CtcssDcs_numericUpDown2.Value;
        }
        #endregion

        #region CH3 Ключ 10 вверх и вниз
        /// <summary>
        /// CH3 box handler with the same steps as CH1.
        /// </summary>
        private void CtcssDcs_numericUpDown3_Click(object sender, System.EventArgs e)
        {
            CtcssDcs_numericUpDown3.Select(0, 3);
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                this.difBuf = (int)(CtcssDcs_numericUpDown3.Value - this.valBuf3);
                this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
            }
            else
            {
                CtcssDcs_hScrollBar3.Value = (int)CtcssDcs_numericUpDown3.Value;
            }
            this.valBuf3 = (int)CtcssDcs_numericUpDown3.Value;
        }
        #endregion

        #region CH4 Ключ 10 вверх и вниз
        /// <summary>
        /// CH4 box handler with the same steps as CH1.
        /// </summary>
        private void CtcssDcs_numericUpDown4_Click(object sender, System.EventArgs e)
        {
            CtcssDcs_numericUpDown4.Select(0, 3);
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                this.difBuf = (int)(CtcssDcs_numericUpDown4.Value - this.valBuf4);
                this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
            }
            else
            {
                CtcssDcs_hScrollBar4.Value = (int)CtcssDcs_numericUpDown4.Value;
            }
            this.valBuf4 = (int)CtcssDcs_numericUpDown4.Value;
        }
        #endregion

        #region CH5 Ключ 10 вверх и вниз
        /// <summary>
        /// CH5 box handler with the same steps as CH1.
        /// </summary>
        private void CtcssDcs_numericUpDown5_Click(object sender, System.EventArgs e)
        {
            CtcssDcs_numericUpDown5.Select(0, 3);
            if (CtcssDcs_deviationAllFreqRadio.Checked)
            {
                this.difBuf = (int)(CtcssDcs_numericUpDown5.Value - this.valBuf5);
                this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
            }
            else
            {
                CtcssDcs_hScrollBar5.Value = (int)CtcssDcs_numericUpDown5.Value;
            }
            this.valBuf5 = (int)CtcssDcs_numericUpDown5.Value;
        }
        #endregion

        #region CH1 NumericUpDown1 KeyDown
        /// <summary>
        /// CH1 NumericUpDown1 KeyDown
        /// </summary>
        private void CtcssDcs_numericUpDown1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter applies the box value the same way as a click or a value change: a step for
            // all rows in All Freq. mode, otherwise a direct write to the slider.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (CtcssDcs_deviationAllFreqRadio.Checked)
                {
                    this.difBuf = (int)(CtcssDcs_numericUpDown1.Value - this.valBuf1);
                    this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
                }
                else
                {
                    CtcssDcs_hScrollBar1.Value = (int)CtcssDcs_numericUpDown1.Value;
                }

                this.valBuf1 = (int)CtcssDcs_numericUpDown1.Value;
            }
        }
        #endregion

        #region CH2 NumericUpDown2 KeyDown
        /// <summary>
        /// CH2 NumericUpDown2 KeyDown
        /// </summary>
        private void CtcssDcs_numericUpDown2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // CH2 version of the Enter handling.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (CtcssDcs_deviationAllFreqRadio.Checked)
                {
                    this.difBuf = (int)(CtcssDcs_numericUpDown2.Value - this.valBuf2);
                    this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
                }
                else
                {
                    CtcssDcs_hScrollBar2.Value = (int)CtcssDcs_numericUpDown2.Value;
                }

                this.valBuf2 = (int)CtcssDcs_numericUpDown2.Value;
            }
        }
        #endregion

        #region CH3 NumericUpDown3 KeyDown
        /// <summary>
        /// CH3 NumericUpDown3 KeyDown
        /// </summary>
        private void CtcssDcs_numericUpDown3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // CH3 version of the Enter handling.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (CtcssDcs_deviationAllFreqRadio.Checked)
                {
                    this.difBuf = (int)(CtcssDcs_numericUpDown3.Value - this.valBuf3);
                    this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
                }
                else
                {
                    CtcssDcs_hScrollBar3.Value = (int)CtcssDcs_numericUpDown3.Value;
                }

                this.valBuf3 = (int)CtcssDcs_numericUpDown3.Value;
            }
        }
        #endregion

        #region CH4 NumericUpDown4 KeyDown
        /// <summary>
        /// CH4 NumericUpDown4 KeyDown
        /// </summary>
        private void CtcssDcs_numericUpDown4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // CH4 version of the Enter handling.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (CtcssDcs_deviationAllFreqRadio.Checked)
                {
                    this.difBuf = (int)(CtcssDcs_numericUpDown4.Value - this.valBuf4);
                    this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
                }
                else
                {
                    CtcssDcs_hScrollBar4.Value = (int)CtcssDcs_numericUpDown4.Value;
                }

                this.valBuf4 = (int)CtcssDcs_numericUpDown4.Value;
            }
        }
        #endregion

        #region CH5 NumericUpDown5 KeyDown
        /// <summary>
        /// CH5 NumericUpDown5 KeyDown
        /// </summary>
        private void CtcssDcs_numericUpDown5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // CH5 version of the Enter handling.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (CtcssDcs_deviationAllFreqRadio.Checked)
                {
                    this.difBuf = (int)(CtcssDcs_numericUpDown5.Value - this.valBuf5);
                    this.allFreqSynchronization(UPDOWNTOSCROLLFLG);
                }
                else
                {
                    CtcssDcs_hScrollBar5.Value = (int)CtcssDcs_numericUpDown5.Value;
                }

                this.valBuf5 = (int)CtcssDcs_numericUpDown5.Value;
            }
        }
        #endregion

        #region All
        /// <summary>
        /// Adds difBuf to all five realVal entries, then writes each clamped result to valBuf, the
        /// slider and the numeric box. valBuf is written before the controls, so the change
        /// handlers those writes raise compute a step of 0 and their nested calls leave realVal
        /// unchanged. Example: step +30 with realVal 30/80/130/180/230 gives 60/110/160/210/260,
        /// shown as 60/110/160/210/255.
        /// </summary>
        private void allFreqSynchronization(int toFlg)
        {
            int synchroResult = 0;

            realVal1 += this.difBuf;
            realVal2 += this.difBuf;
            realVal3 += this.difBuf;
            realVal4 += this.difBuf;
            realVal5 += this.difBuf;

            // Evaluated right to left: valBuf1 first, then the slider, then the box, all with the
            // same clamped value.
            if (toFlg == SCROLLTOUPDOWNFLG)
            {
                synchroResult = compareMaxorMin(realVal1);
                this.CtcssDcs_numericUpDown1.Value =
                    this.CtcssDcs_hScrollBar1.Value =
                    this.valBuf1 = synchroResult;

                synchroResult = compareMaxorMin(realVal2);
                this.CtcssDcs_numericUpDown2.Value =
                    this.CtcssDcs_hScrollBar2.Value =
                    this.valBuf2 = synchroResult;

                synchroResult = compareMaxorMin(realVal3);
                this.CtcssDcs_numericUpDown3.Value =
                    this.CtcssDcs_hScrollBar3.Value =
                    this.valBuf3 = synchroResult;

                synchroResult = compareMaxorMin(realVal4);
                this.CtcssDcs_numericUpDown4.Value =
                    this.CtcssDcs_hScrollBar4.Value =
                    this.valBuf4 = synchroResult;

                synchroResult = compareMaxorMin(realVal5);
                this.CtcssDcs_numericUpDown5.Value =
                    this.CtcssDcs_hScrollBar5.Value =
                    this.valBuf5 = synchroResult;
            }
            else
            {
                // Same result as the other branch, with the box written before the slider.
                synchroResult = compareMaxorMin(realVal1);
                this.CtcssDcs_numericUpDown1.Value =
                    this.valBuf1 = synchroResult;
                this.CtcssDcs_hScrollBar1.Value = synchroResult;

                synchroResult = compareMaxorMin(realVal2);
                this.CtcssDcs_numericUpDown2.Value =
                    this.valBuf2 = synchroResult;
                this.CtcssDcs_hScrollBar2.Value = synchroResult;

                synchroResult = compareMaxorMin(realVal3);
                this.CtcssDcs_numericUpDown3.Value =
                    this.valBuf3 = synchroResult;
                this.CtcssDcs_hScrollBar3.Value = synchroResult;

                synchroResult = compareMaxorMin(realVal4);
                this.CtcssDcs_numericUpDown4.Value =
                    this.valBuf4 = synchroResult;
                this.CtcssDcs_hScrollBar4.Value = synchroResult;

                synchroResult = compareMaxorMin(realVal5);
                this.CtcssDcs_numericUpDown5.Value =
                    this.valBuf5 = synchroResult;
                this.CtcssDcs_hScrollBar5.Value = synchroResult;
            }
        }

        /// <summary>
        /// Clamps to 0 to 255: 260 gives 255, -5 gives 0, and 100 stays 100. realVal itself is not
        /// changed, so the offset beyond the limit is kept.
        /// </summary>
        private int compareMaxorMin(int SynchroResult)
        {
            if (SynchroResult > INTFREQUENCYMAXVALUE)
            {
                SynchroResult = INTFREQUENCYMAXVALUE;
            }
            else if (SynchroResult < INTFREQUENCYMINVALUE)
            {
                SynchroResult = INTFREQUENCYMINVALUE;
            }

            return SynchroResult;
        }
        #endregion

        #region VFO
        /// <summary>
        /// PTT for CH1. From RX it keys channel index 0 through commandSend, starts the watchdog,
        /// locks out the other rows and takes the snapshot. From TX it clears the sub-audio setting
        /// and requests RX. A failed command in either direction closes the form.
        /// </summary>
        private void CtcssDcs_deviationPTTButton_Click1(object sender, System.EventArgs e)
        {
            bool blCommandResult = false;

            if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
            {
                // The thread is created before the command, but it is started only if commandSend
                // succeeds. On failure it stays unstarted, and Cancel then finds IsAlive false.
                this.pressTimerThread = new Thread(new ThreadStart(pressTimer));
                // command send
                blCommandResult = commandSend(0x00);

                if (blCommandResult == true)
                {
                    this.pressTimerThread.Start();
                    // Only CH1 stays usable while keyed, which is the condition the slider
                    // handlers check through Button.Enabled.
                    CtcssDcs_button2.Enabled = false;
                    CtcssDcs_button3.Enabled = false;
                    CtcssDcs_button4.Enabled = false;
                    CtcssDcs_button5.Enabled = false;
                    CtcssDcs_OKButton.Enabled = false;
                    CtcssDcs_directlyText.Enabled = false;

                    // Focus goes to the slider, so the arrow keys and Enter/Space reach the CH1
                    // slider KeyDown handler.
                    CtcssDcs_hScrollBar1.Focus();
                    // Snapshot that the other rows' sliders are forced back to while CH1 transmits
                    // in single mode.
                    m_AdjValue[0] = CtcssDcs_hScrollBar1.Value;
                    m_AdjValue[1] = CtcssDcs_hScrollBar2.Value;
                    m_AdjValue[2] = CtcssDcs_hScrollBar3.Value;
                    m_AdjValue[3] = CtcssDcs_hScrollBar4.Value;
                    m_AdjValue[4] = CtcssDcs_hScrollBar5.Value;

                    CtcssDcs_numericUpDown2.Enabled = false;
                    CtcssDcs_numericUpDown3.Enabled = false;
                    CtcssDcs_numericUpDown4.Enabled = false;
                    CtcssDcs_numericUpDown5.Enabled = false;
                }
                else
                {
                    // commandSend may have failed after setting the TX label, so the label is
                    // reset here. The false result then closes the form below.
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // Leaving TX: the result of SubAudioCodeChangeRequest is overwritten, so only the
                // RX request decides whether the form stays open.
                blCommandResult = m_ceComCommandObj.SubAudioCodeChangeRequest(0.0, 0x01);
                blCommandResult = rxRequestRetry();

                // Setting the RX label also stops the watchdog loop within one 100 ms poll. The
                // watchdog then requests RX again and re-enables the numeric boxes, which are not
                // re-enabled here.
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = Color.Lime;

                CtcssDcs_button2.Enabled = true;
                CtcssDcs_button3.Enabled = true;
                CtcssDcs_button4.Enabled = true;
                CtcssDcs_button5.Enabled = true;

                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;

                this.m_iNowCh = 0;
            }

            m_StartCommandFlg = blCommandResult;

            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// Enter or Space on the keyed CH1 slider returns the radio to RX directly and focuses the
        /// PTT button. Up and Down step the slider by 2, limited to 0 and 255.
        /// </summary>
        private void CtcssDcs_hScrollBar1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (CtcssDcs_button1.Enabled == true)
                {
                    if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX)
                    {
                        // Unlike the PTT button, this path only requests RX. It sends no
                        // SubAudioCodeChangeRequest and does not update m_StartCommandFlg.
                        rxRequestRetry();

                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        CtcssDcs_button2.Enabled = true;
                        CtcssDcs_button3.Enabled = true;
                        CtcssDcs_button4.Enabled = true;
                        CtcssDcs_button5.Enabled = true;
                        CtcssDcs_directlyText.Enabled = true;
                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }
                        CtcssDcs_deviationAllFreqRadio.Enabled = true;
                        CtcssDcs_button1.Focus();
                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up adds 2 but never beyond 255, for example 254 becomes 255.
                        CtcssDcs_hScrollBar1.Value = Math.Min(CtcssDcs_hScrollBar1.Value + 2, INTFREQUENCYMAXVALUE);
                        break;
                    case Keys.Down:
                        // Down subtracts 2 when the result stays at 0 or above. For example 1
                        // falls to the branch below and becomes 0; there the flag is on while the
                        // write raises ValueChanged, so the slider handler sees it.
                        if ((CtcssDcs_hScrollBar1.Value - 2) >= 0)
                        {
                            CtcssDcs_hScrollBar1.Value -= 2;
                        }
                        else
                        {
							m_DownKeyPressedFlg = true;
                            CtcssDcs_hScrollBar1.Value = 0;
							m_DownKeyPressedFlg = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// PTT for CH2: the same flow as CH1, with channel index 1 and CH2 left as the only enabled
        /// row.
        /// </summary>
        private void CtcssDcs_deviationPTTButton_Click2(object sender, System.EventArgs e)
        {
            bool blCommandResult = false;

            if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
            {
                this.pressTimerThread = new Thread(new ThreadStart(pressTimer));
                // command send
                blCommandResult = commandSend(0x01);

                if (blCommandResult == true)
                {
                    this.pressTimerThread.Start();
                    CtcssDcs_button1.Enabled = false;
                    CtcssDcs_button3.Enabled = false;
                    CtcssDcs_button4.Enabled = false;
                    CtcssDcs_button5.Enabled = false;
                    CtcssDcs_OKButton.Enabled = false;
                    CtcssDcs_directlyText.Enabled = false;

                    CtcssDcs_hScrollBar2.Focus();
                    m_AdjValue[0] = CtcssDcs_hScrollBar1.Value;
                    m_AdjValue[1] = CtcssDcs_hScrollBar2.Value;
                    m_AdjValue[2] = CtcssDcs_hScrollBar3.Value;
                    m_AdjValue[3] = CtcssDcs_hScrollBar4.Value;
                    m_AdjValue[4] = CtcssDcs_hScrollBar5.Value;

                    CtcssDcs_numericUpDown1.Enabled = false;
                    CtcssDcs_numericUpDown3.Enabled = false;
                    CtcssDcs_numericUpDown4.Enabled = false;
                    CtcssDcs_numericUpDown5.Enabled = false;
                }
                else
                {
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // Same unkey sequence as CH1; the RX result decides whether the form closes.
                blCommandResult = m_ceComCommandObj.SubAudioCodeChangeRequest(0.0, 0x01);
                blCommandResult = rxRequestRetry();

                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = Color.Lime;
                CtcssDcs_button1.Enabled = true;
                CtcssDcs_button3.Enabled = true;
                CtcssDcs_button4.Enabled = true;
                CtcssDcs_button5.Enabled = true;

                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;

                this.m_iNowCh = 0;
            }
            m_StartCommandFlg = blCommandResult;

            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// CH2 slider keys: Enter or Space unkey when CH2 is keyed, and Up/Down step by 2 within 0
        /// to 255.
        /// </summary>
        private void CtcssDcs_hScrollBar2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (CtcssDcs_button2.Enabled == true)
                {
                    if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX)
                    {
                        rxRequestRetry();

                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        CtcssDcs_button1.Enabled = true;
                        CtcssDcs_button3.Enabled = true;
                        CtcssDcs_button4.Enabled = true;
                        CtcssDcs_button5.Enabled = true;

                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }

                        CtcssDcs_deviationAllFreqRadio.Enabled = true;
                        CtcssDcs_button2.Focus();
                        CtcssDcs_directlyText.Enabled = true;

                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Step of 2, limited to 255.
                        CtcssDcs_hScrollBar2.Value = Math.Min(CtcssDcs_hScrollBar2.Value + 2, INTFREQUENCYMAXVALUE);
                        break;
                    case Keys.Down:
                        if ((CtcssDcs_hScrollBar2.Value - 2) >= 0)
                        {
                            CtcssDcs_hScrollBar2.Value -= 2;
                        }
                        else
                        {
							m_DownKeyPressedFlg = true;
                            CtcssDcs_hScrollBar2.Value = 0;
							m_DownKeyPressedFlg = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// PTT for CH3 with channel index 2.
        /// </summary>
        private void CtcssDcs_deviationPTTButton_Click3(object sender, System.EventArgs e)
        {
            bool blCommandResult = false;

            if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
            {
                this.pressTimerThread = new Thread(new ThreadStart(pressTimer));
                // command send
                blCommandResult = commandSend(0x02);

                if (blCommandResult == true)
                {
                    this.pressTimerThread.Start();
                    CtcssDcs_button1.Enabled = false;
                    CtcssDcs_button2.Enabled = false;
                    CtcssDcs_button4.Enabled = false;
                    CtcssDcs_button5.Enabled = false;
                    CtcssDcs_OKButton.Enabled = false;
                    CtcssDcs_directlyText.Enabled = false;

                    CtcssDcs_hScrollBar3.Focus();
                    m_AdjValue[0] = CtcssDcs_hScrollBar1.Value;
                    m_AdjValue[1] = CtcssDcs_hScrollBar2.Value;
                    m_AdjValue[2] = CtcssDcs_hScrollBar3.Value;
                    m_AdjValue[3] = CtcssDcs_hScrollBar4.Value;
                    m_AdjValue[4] = CtcssDcs_hScrollBar5.Value;

                    CtcssDcs_numericUpDown1.Enabled = false;
                    CtcssDcs_numericUpDown2.Enabled = false;
                    CtcssDcs_numericUpDown4.Enabled = false;
                    CtcssDcs_numericUpDown5.Enabled = false;
                }
                else
                {
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // Leaving TX from CH3: the sub-audio request result is discarded, and the RX
                // result is kept.
                blCommandResult = m_ceComCommandObj.SubAudioCodeChangeRequest(0.0, 0x01);
                blCommandResult = rxRequestRetry();
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = Color.Lime;
                CtcssDcs_button1.Enabled = true;
                CtcssDcs_button2.Enabled = true;
                CtcssDcs_button4.Enabled = true;
                CtcssDcs_button5.Enabled = true;

                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;

                this.m_iNowCh = 0;
            }
            m_StartCommandFlg = blCommandResult;

            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// CH3 slider keys, with the same rules as the CH1 slider.
        /// </summary>
        private void CtcssDcs_hScrollBar3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (CtcssDcs_button3.Enabled == true)
                {
                    if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX)
                    {
                        rxRequestRetry();

                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        CtcssDcs_button1.Enabled = true;
                        CtcssDcs_button2.Enabled = true;
                        CtcssDcs_button4.Enabled = true;
                        CtcssDcs_button5.Enabled = true;

                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }

                        CtcssDcs_deviationAllFreqRadio.Enabled = true;
                        CtcssDcs_button3.Focus();
                        CtcssDcs_directlyText.Enabled = true;
                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        CtcssDcs_hScrollBar3.Value = Math.Min(CtcssDcs_hScrollBar3.Value + 2, INTFREQUENCYMAXVALUE);
                        break;
                    case Keys.Down:
                        if ((CtcssDcs_hScrollBar3.Value - 2) >= 0)
                        {
                            CtcssDcs_hScrollBar3.Value -= 2;
                        }
                        else
                        {
							// The flag brackets the write so that the slider handler it raises
							// pins the value at 0.
							m_DownKeyPressedFlg = true;
                            CtcssDcs_hScrollBar3.Value = 0;
							m_DownKeyPressedFlg = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// PTT for CH4 with channel index 3.
        /// </summary>
        private void CtcssDcs_deviationPTTButton_Click4(object sender, System.EventArgs e)
        {
            bool blCommandResult = false;

            if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
            {
                this.pressTimerThread = new Thread(new ThreadStart(pressTimer));
                // command send
                blCommandResult = commandSend(0x03);

                if (blCommandResult == true)
                {
                    this.pressTimerThread.Start();
                    CtcssDcs_button1.Enabled = false;
                    CtcssDcs_button2.Enabled = false;
                    CtcssDcs_button3.Enabled = false;
                    CtcssDcs_button5.Enabled = false;
                    CtcssDcs_OKButton.Enabled = false;
                    CtcssDcs_directlyText.Enabled = false;

                    CtcssDcs_hScrollBar4.Focus();
                    m_AdjValue[0] = CtcssDcs_hScrollBar1.Value;
                    m_AdjValue[1] = CtcssDcs_hScrollBar2.Value;
                    m_AdjValue[2] = CtcssDcs_hScrollBar3.Value;
                    m_AdjValue[3] = CtcssDcs_hScrollBar4.Value;
                    m_AdjValue[4] = CtcssDcs_hScrollBar5.Value;

                    CtcssDcs_numericUpDown1.Enabled = false;
                    CtcssDcs_numericUpDown2.Enabled = false;
                    CtcssDcs_numericUpDown3.Enabled = false;
                    CtcssDcs_numericUpDown5.Enabled = false;
                }
                else
                {
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // Leaving TX from CH4 re-enables the other buttons here. The numeric boxes come
                // back through the watchdog.
                blCommandResult = m_ceComCommandObj.SubAudioCodeChangeRequest(0.0, 0x01);
                blCommandResult = rxRequestRetry();
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = Color.Lime;
                CtcssDcs_button1.Enabled = true;
                CtcssDcs_button2.Enabled = true;
                CtcssDcs_button3.Enabled = true;
                CtcssDcs_button5.Enabled = true;

                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;

                this.m_iNowCh = 0;
            }
            m_StartCommandFlg = blCommandResult;

            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// CH4 slider keys, with the same rules as the CH1 slider.
        /// </summary>
        private void CtcssDcs_hScrollBar4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (CtcssDcs_button4.Enabled == true)
                {
                    if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX)
                    {
                        rxRequestRetry();

                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        CtcssDcs_button1.Enabled = true;
                        CtcssDcs_button2.Enabled = true;
                        CtcssDcs_button3.Enabled = true;
                        CtcssDcs_button5.Enabled = true;

                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }

                        CtcssDcs_directlyText.Enabled = true;

                        CtcssDcs_deviationAllFreqRadio.Enabled = true;
                        CtcssDcs_button4.Focus();

                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        CtcssDcs_hScrollBar4.Value = Math.Min(CtcssDcs_hScrollBar4.Value + 2, INTFREQUENCYMAXVALUE);
                        break;
                    case Keys.Down:
                        if ((CtcssDcs_hScrollBar4.Value - 2) >= 0)
                        {
                            CtcssDcs_hScrollBar4.Value -= 2;
                        }
                        else
                        {
							m_DownKeyPressedFlg = true;
                            CtcssDcs_hScrollBar4.Value = 0;
							m_DownKeyPressedFlg = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// PTT for CH5 with channel index 4.
        /// </summary>
        private void CtcssDcs_deviationPTTButton_Click5(object sender, System.EventArgs e)
        {
            bool blCommandResult = false;

            if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
            {
                this.pressTimerThread = new Thread(new ThreadStart(pressTimer));

                // command send
                blCommandResult = commandSend(0x04);

                if (blCommandResult == true)
                {
                    this.pressTimerThread.Start();
                    CtcssDcs_button1.Enabled = false;
                    CtcssDcs_button2.Enabled = false;
                    CtcssDcs_button3.Enabled = false;
                    CtcssDcs_button4.Enabled = false;
                    CtcssDcs_OKButton.Enabled = false;
                    CtcssDcs_directlyText.Enabled = false;

                    CtcssDcs_hScrollBar5.Focus();
                    m_AdjValue[0] = CtcssDcs_hScrollBar1.Value;
                    m_AdjValue[1] = CtcssDcs_hScrollBar2.Value;
                    m_AdjValue[2] = CtcssDcs_hScrollBar3.Value;
                    m_AdjValue[3] = CtcssDcs_hScrollBar4.Value;
                    m_AdjValue[4] = CtcssDcs_hScrollBar5.Value;

                    CtcssDcs_numericUpDown1.Enabled = false;
                    CtcssDcs_numericUpDown2.Enabled = false;
                    CtcssDcs_numericUpDown3.Enabled = false;
                    CtcssDcs_numericUpDown4.Enabled = false;
                }
                else
                {
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                }
            }
            else
            {
                // Leaving TX from CH5, with the same unkey sequence as the other rows.
                blCommandResult = m_ceComCommandObj.SubAudioCodeChangeRequest(0.0, 0x01);
                blCommandResult = rxRequestRetry();
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = Color.Lime;
                CtcssDcs_button1.Enabled = true;
                CtcssDcs_button2.Enabled = true;
                CtcssDcs_button3.Enabled = true;
                CtcssDcs_button4.Enabled = true;

                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;

                this.m_iNowCh = 0;
            }
            m_StartCommandFlg = blCommandResult;

            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// CH5 slider keys, with the same rules as the CH1 slider.
        /// </summary>
        private void CtcssDcs_hScrollBar5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (CtcssDcs_button5.Enabled == true)
                {
                    if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELTX)
                    {
                        rxRequestRetry();

                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        CtcssDcs_button1.Enabled = true;
                        CtcssDcs_button2.Enabled = true;
                        CtcssDcs_button3.Enabled = true;

                        CtcssDcs_button4.Enabled = true;

                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }

                        CtcssDcs_directlyText.Enabled = true;
                        CtcssDcs_deviationAllFreqRadio.Enabled = true;

                        CtcssDcs_button5.Focus();

                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        CtcssDcs_hScrollBar5.Value = Math.Min(CtcssDcs_hScrollBar5.Value + 2, INTFREQUENCYMAXVALUE);
                        break;

                    case Keys.Down:
                        if ((CtcssDcs_hScrollBar5.Value - 2) >= 0)
                        {
                            CtcssDcs_hScrollBar5.Value -= 2;
                        }
                        else
                        {
							m_DownKeyPressedFlg = true;
                            CtcssDcs_hScrollBar5.Value = 0;
							m_DownKeyPressedFlg = false;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Up and Down move focus between the PTT buttons in a ring: Up from CH1 goes to CH5, and
        /// Down from CH5 goes to CH1. These keys arrive here only because the PreviewKeyDown
        /// handler marks them as input keys while a PTT button has focus.
        /// </summary>
        private void CtcssDcs_button1_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Up ) {
                CtcssDcs_button5.Focus();
                return;
            }
            if( e.KeyCode == Keys.Down ) {
                CtcssDcs_button2.Focus();
                return;
            }
        }

        private void CtcssDcs_button2_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Up ) {
                CtcssDcs_button1.Focus();
                return;
            }
            if( e.KeyCode == Keys.Down ) {
                CtcssDcs_button3.Focus();
                return;
            }
        }

        private void CtcssDcs_button3_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Up ) {
                CtcssDcs_button2.Focus();
                return;
            }
            if( e.KeyCode == Keys.Down ) {
                CtcssDcs_button4.Focus();
                return;
            }
        }

        private void CtcssDcs_button4_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Up ) {
                CtcssDcs_button3.Focus();
                return;
            }
            if( e.KeyCode == Keys.Down ) {
                CtcssDcs_button5.Focus();
                return;
            }
        }

        private void CtcssDcs_button5_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Up ) {
                CtcssDcs_button4.Focus();
                return;
            }
            if( e.KeyCode == Keys.Down ) {
                CtcssDcs_button1.Focus();
                return;
            }
        }

        /// <summary>
        /// Keys one channel, where the argument 0 to 4 is the row. It passes 255 and the row to
        /// ChannelChangeRequest, sets the mode (0x00 Wide, 0x02 otherwise), sends TX, then applies
        /// the row's tune byte, the current slider value as deviation, the sub-audio tone or code,
        /// and the stored frequency-align bytes. Each step runs only after a success. A failure
        /// after TX was sent requests RX before returning false, while a failure before TX returns
        /// false with no RX request.
        /// </summary>
        private bool commandSend(int a_iScroolBarIdentifier)
        {
            bool fb_Result = false;
            double inputFrequency = 0;
            int iScroolBarIdentifier = a_iScroolBarIdentifier;

            fb_Result = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iScroolBarIdentifier);

            if (fb_Result == true)
            {
                // Recorded as 1 to 5 as soon as the channel is accepted, even if a later step
                // fails.
                this.m_iNowCh = a_iScroolBarIdentifier + 1;

                // Same Wide/Narrow choice and mode values as the startup handshake.
                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                {
                    fb_Result = m_ceComCommandObj.ModeSettingRequest(0x00);
                }
                else
                {
                    fb_Result = m_ceComCommandObj.ModeSettingRequest(0x02);
                }

                if (fb_Result == true)
                {
                    fb_Result = m_ceComCommandObj.TxSendRequest();

                    if (fb_Result == true)
                    {
                        // The TX label is what the slider handlers test to send values live, and
                        // what the watchdog polls.
                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELTX;

                        // Цвет фона метки = Красный
                        rxTXStateLabel.BackColor = Color.Red;

                        // Forces an immediate repaint, because the requests that follow run on the
                        // UI thread before the form paints again.
                        rxTXStateLabel.Refresh();

                        // Each row has its own stored tune byte, at five consecutive addresses.
                        switch (iScroolBarIdentifier)
                        {
                            case 0:
                                fb_Result = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(0x02b5, 0x00, 8));
                                break;
                            case 1:
                                fb_Result = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(0x02b6, 0x00, 8));
                                break;
                            case 2:
                                fb_Result = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(0x02b7, 0x00, 8));
                                break;
                            case 3:
                                fb_Result = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(0x02b8, 0x00, 8));
                                break;
                            case 4:
                                fb_Result = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(0x02b9, 0x00, 8));
                                break;
                        }

                        if (fb_Result == true)
                        {
                            // Sends the deviation currently on the keyed row's slider, using the
                            // same address pairs as the live updates in the slider handlers.
                            switch (iScroolBarIdentifier)
                            {
                                case 0:
                                    if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02ba, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar1.Value,
                                            m_ceRomDataObj.GetFlashData(0x02d8, 0x00, 8));
                                    }
                                    else
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02bf, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar1.Value,
                                            m_ceRomDataObj.GetFlashData(0x02dd, 0x00, 8));
                                    }
                                    break;
                                case 1:
                                    if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02bb, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar2.Value,
                                            m_ceRomDataObj.GetFlashData(0x02d9, 0x00, 8));
                                    }
                                    else
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02c0, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar2.Value,
                                            m_ceRomDataObj.GetFlashData(0x02de, 0x00, 8));
                                    }
                                    break;
                                case 2:
                                    if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02bc, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar3.Value,
                                            m_ceRomDataObj.GetFlashData(0x02da, 0x00, 8));
                                    }
                                    else
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02c1, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar3.Value,
                                            m_ceRomDataObj.GetFlashData(0x02df, 0x00, 8));
                                    }
                                    break;
                                case 3:
                                    if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02bd, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar4.Value,
                                            m_ceRomDataObj.GetFlashData(0x02db, 0x00, 8));
                                    }
                                    else
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02c2, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar4.Value,
                                            m_ceRomDataObj.GetFlashData(0x02e0, 0x00, 8));
                                    }
                                    break;
                                case 4:
                                    if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "DCS Deviation(Wide)")
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02be, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar5.Value,
                                            m_ceRomDataObj.GetFlashData(0x02dc, 0x00, 8));
                                    }
                                    else
                                    {
                                        fb_Result = m_ceComCommandObj.DeviationChangeRequest(
                                            m_ceRomDataObj.GetFlashData(0x02c3, 0x00, 8),
                                            (byte)this.CtcssDcs_hScrollBar5.Value,
                                            m_ceRomDataObj.GetFlashData(0x02e1, 0x00, 8));
                                    }
                                    break;
                            }

                            if (fb_Result == true)
                            {
                                // A non-numeric text leaves the value at 0. For DCS the parse
                                // reads the code as decimal, for example "627" gives 627.
                                inputFrequency = 0;
                                try
                                {
                                    inputFrequency = double.Parse(CtcssDcs_directlyText.Text);
                                }
                                catch (SystemException)
                                {
                                }

                                // 0x00 for CTCSS titles and 0x01 for DCS titles. With any other
                                // title no request is sent, and the previous success carries on.
                                if (this.Text == "CTCSS Deviation(Wide)" || this.Text == "CTCSS Deviation(Narrow)")
                                {
                                    fb_Result = m_ceComCommandObj.SubAudioCodeChangeRequest(inputFrequency, 0x00);
                                }
                                else if (this.Text == "DCS Deviation(Wide)" || this.Text == "DCS Deviation(Narrow)")
                                {
                                    fb_Result = m_ceComCommandObj.SubAudioCodeChangeRequest(inputFrequency, 0x01);
                                }

                                if (fb_Result == true)
                                {
                                    // Pause before the last request, as in the startup handshake.
                                    m_ceComCommandObj.ComSleep(THREEDIGITMINNUM);

                                    fb_Result = m_ceComCommandObj.FrequencyAlignChangeRequest(
                                        m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR, 0x00, 8), 0x00,
                                        m_ceRomDataObj.GetFlashData(CEDef.CST_MICGAINDATA_ADDR, 0x00, 8));
                                    // A failed align request triggers an RX request, but the label
                                    // stays TX. The PTT handler's failure branch resets it, and
                                    // the form then closes.
                                    if (fb_Result == false)
                                    {
                                        rxRequestRetry();
                                    }
                                }
                                else
                                {
                                    rxRequestRetry();
                                }
                            }
                            else
                            {
                                rxRequestRetry();
                            }
                        }
                        else
                        {
                            rxRequestRetry();
                        }
                    }
                    else
                    {
                        rxRequestRetry();
                    }
                }
            }

            return fb_Result;
        }

        /// <summary>
        /// Tries RxReceiveRequest up to three times with no pause between tries. It returns true at
        /// the first success, otherwise false after the third failure.
        /// </summary>
        private bool rxRequestRetry()
        {
            bool fb_Result = false;
            int k;

            for (k = 0; k < 3; k++)
            {
                fb_Result = m_ceComCommandObj.RxReceiveRequest();
                if (fb_Result == true)
                {
                    break;
                }
            }

            return fb_Result;
        }

        /// <summary>
        /// Runs on a worker thread while a channel is keyed. It polls the label every 100 ms for at
        /// most CEDef.CSTI_FREQ_PRESSTIMER polls and stops early once something sets the label to
        /// RX. It then always requests RX and restores every control on the UI thread, so a keyed
        /// channel is unkeyed even if the user never presses PTT again.
        /// </summary>
        private void pressTimer()
        {
            int loop;

            for (loop = 0; loop < CEDef.CSTI_FREQ_PRESSTIMER; loop++)
            {
                if (rxTXStateLabel.Text == ALIGNMENTSTATUSLABELRX)
                {
                    break;
                }

                Thread.Sleep(THREEDIGITMINNUM);
            }

            // Sent even when the user already unkeyed, which makes a second RX request in that
            // case.
            rxRequestRetry();

            try
            {
            // Invoke runs the reset on the UI thread and waits for it. Controls must not be
            // changed from this worker thread directly.
            this.Invoke(new UseControl(() =>
            {
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                rxTXStateLabel.BackColor = System.Drawing.Color.Lime;
                CtcssDcs_hScrollBar1.Enabled = true;
                CtcssDcs_hScrollBar2.Enabled = true;
                CtcssDcs_hScrollBar3.Enabled = true;
                CtcssDcs_hScrollBar4.Enabled = true;
                CtcssDcs_hScrollBar5.Enabled = true;
                // This is where the numeric boxes that PTT disabled become usable again; the unkey
                // paths in the PTT and slider handlers leave them disabled.
                CtcssDcs_numericUpDown1.Enabled = true;
                CtcssDcs_numericUpDown2.Enabled = true;
                CtcssDcs_numericUpDown3.Enabled = true;
                CtcssDcs_numericUpDown4.Enabled = true;
                CtcssDcs_numericUpDown5.Enabled = true;
                CtcssDcs_button1.Enabled = true;
                CtcssDcs_button2.Enabled = true;
                CtcssDcs_button3.Enabled = true;
                CtcssDcs_button4.Enabled = true;
                CtcssDcs_button5.Enabled = true;
                // OK comes back only if a slider changed after startup.
                if (this.m_ChangeValueFlg == true)
                {
                    CtcssDcs_OKButton.Enabled = true;
                }
                CtcssDcs_deviationAllFreqRadio.Enabled = true;
                CtcssDcs_directlyText.Enabled = true;
            }));
            }
            catch (InvalidOperationException)
            {
                // The form was closed while the watchdog ran (ObjectDisposedException is one too).
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Filters typed characters. For CTCSS it accepts digits, '.', ',' and backspace; for DCS
        /// it accepts digits 0 to 7, '.', ',' and backspace. Setting Handled drops the character. A
        /// separator that gets through is checked again by checkExludingFigure.
        /// </summary>
        private void CtcssDcs_directlyText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                if ((e.KeyChar < CHARMINNUM || e.KeyChar > CHARMAXNUM) && (e.KeyChar != CHARSPLITDOT && e.KeyChar != ',' && e.KeyChar != CHARBACKSPACE))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar < CHARMINNUM || e.KeyChar > CHARDCSMAXNUM)
                {
                    if (e.KeyChar != CHARSPLITDOT && e.KeyChar != ',' && e.KeyChar != CHARBACKSPACE)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits the typed tone or code; leaving the box does the same through the Leave
        /// handler.
        /// </summary>
        private void CtcssDcs_directlyText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CtcssDcs_directlyText_Adjustment();
            }
        }

        private void CtcssDcs_directlyText_Leave(object sender, System.EventArgs e)
        {
            CtcssDcs_directlyText_Adjustment();
        }

        /// <summary>
        /// Normalizes the tone or code text. Bad characters give the default, out-of-range values
        /// give the last accepted value, and the result is stored in m_CTCSS_DCS_Value. CTCSS
        /// example: "100.47" gives 100.47, rounded down to 100.4 and shown as "100.4". "300" is
        /// above 256.9 and reverts to the previous value.
        /// </summary>
        private void CtcssDcs_directlyText_Adjustment()
        {
            double ldb_data = 0;
            int iTemp;

            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                if (checkExludingFigure(CtcssDcs_directlyText.Text, true) == true)
                {
                    try
                    {
                        // Both '.' and ',' are turned into the current culture's decimal separator
                        // taken from mainScreen.m_CurrentNFI, so double.Parse reads either form.
                        CtcssDcs_directlyText.Text = CtcssDcs_directlyText.Text.Replace(CHARSPLITDOT.ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);
                        CtcssDcs_directlyText.Text = CtcssDcs_directlyText.Text.Replace(',' .ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);
                        ldb_data = double.Parse(CtcssDcs_directlyText.Text);
                    }
                    catch (SystemException)
                    {
                    }

                    // A failed parse leaves 0, which is below 67.0, so it also falls back to the
                    // last accepted value.
                    if (ldb_data < CTCSSMINVALUE)
                    {
                        ldb_data = m_CTCSS_DCS_Value;
                    }
                    else if (ldb_data > CTCSSMAXVALUE)
                    {
                        ldb_data = m_CTCSS_DCS_Value;
                    }

                    // Truncates to one decimal, so 151.49 becomes 151.4 and is never rounded up to
                    // 151.5.
                    ldb_data = ToRoundDown(ldb_data, CTCSSEFFECTIVEDIGITS);

                    CtcssDcs_directlyText.Text = ldb_data.ToString(STRDECIMALONEDIGITSTR);
                }
                else
                {
                    CtcssDcs_directlyText.Text = CTCSSDEFAULTVALUE.ToString();
                }
            }
            else
            {
                // dotFlg false rejects any separator, so a DCS code must be all digits. A single
                // character only has to be a digit.
                if (checkExludingFigure(CtcssDcs_directlyText.Text, false) == true)
                {
                    CtcssDcs_directlyText.Text = CtcssDcs_directlyText.Text.Replace(CHARSPLITDOT.ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);
                    CtcssDcs_directlyText.Text = CtcssDcs_directlyText.Text.Replace(',' .ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);

                    // A code that does not parse falls back to the last accepted value, cast to
                    // int.
                    if (int.TryParse(CtcssDcs_directlyText.Text, out iTemp) == false)
                    {
                        iTemp = (int)m_CTCSS_DCS_Value;
                    }
                    if (iTemp < DCSMINVALUE)
                    {
                        iTemp = (int)m_CTCSS_DCS_Value;
                    }
                    else if (iTemp > DCSMAXVALUE)
                    {
                        iTemp = (int)m_CTCSS_DCS_Value;
                    }

                    // Pads to three digits, for example 23 becomes "023". Codes of 100 and up
                    // print unchanged.
                    CtcssDcs_directlyText.Text = string.Format("{0:000}", iTemp);
                }
                else
                {
                    CtcssDcs_directlyText.Text = DCSDEFAULTVALUE.ToString();
                }
            }

            // Parses the text just written. For CTCSS it holds the culture's separator, and for
            // DCS it is an integer such as "023", which parses as 23.
            m_CTCSS_DCS_Value = double.Parse(CtcssDcs_directlyText.Text);
        }


        /// <summary>
        /// Returns true when the text has only digits and, if dotFlg is true, at most one
        /// separector ('.' or ','). Empty text is false, and a single character must be a digit.
        /// Examples: "12.5" and "1,5" pass with dotFlg true, "1.2.3" fails, "12.5" fails with
        /// dotFlg false, and "a" fails.
        /// </summary>
        public bool checkExludingFigure(string stArg, bool dotFlg)
        {
            int i;

            int intDotCountNum = 0;
            bool returnVal = true;

            if (stArg.Length == INTSTRINGNULLNUM)
            {
                returnVal = false;
            }
            else if (stArg.Length == INTSTRINGONLYNUM)
            {
                if (stArg[INTSTRINGLEADERNUM] < CHARMINNUM || stArg[INTSTRINGLEADERNUM] > CHARMAXNUM)
                {
                    returnVal = false;
                }
            }
            else
            {
                for (i = 0; i < stArg.Length; i++)
                {
                    if (
                       stArg[i] == INTKEYVALUE_ZERO ||
                       stArg[i] == INTKEYVALUE_ONE ||
                       stArg[i] == INTKEYVALUE_TWO ||
                       stArg[i] == INTKEYVALUE_THREE ||
                       stArg[i] == INTKEYVALUE_FOUR ||
                       stArg[i] == INTKEYVALUE_FIVE ||
                       stArg[i] == INTKEYVALUE_SIX ||
                       stArg[i] == INTKEYVALUE_SEVEN ||
                       stArg[i] == INTKEYVALUE_EIGHT ||
                       stArg[i] == INTKEYVALUE_NINE ||
                       stArg[i] == CHARSPLITDOT ||
                       stArg[i] == ',')
                    {
                        if (stArg[i] == CHARSPLITDOT || stArg[i] == ',')
                        {
                            if (dotFlg == false)
                            {
                                returnVal = false;
                                break;
                            }
                            else
                            {
                                // A second separator, of either kind, rejects the whole string.
                                if (intDotCountNum != INTSTRINGNULLNUM)
                                {
                                    returnVal = false;
                                    break;
                                }
                                else
                                {
                                    intDotCountNum++;
                                }
                            }
                        }

                    }
                    else
                    {
                        returnVal = false;
                        break;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Checking All Freq. seeds realVal from the sliders, so the first step is added to the
        /// values on screen. Unchecking (Single checked) changes nothing, and realVal is seeded
        /// again the next time All Freq. is chosen.
        /// </summary>
        private void deviationAllFreqRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CtcssDcs_deviationAllFreqRadio.Checked == true)
            {
                realVal1 = CtcssDcs_hScrollBar1.Value;
                realVal2 = CtcssDcs_hScrollBar2.Value;
                realVal3 = CtcssDcs_hScrollBar3.Value;
                realVal4 = CtcssDcs_hScrollBar4.Value;
                realVal5 = CtcssDcs_hScrollBar5.Value;
            }
        }

        /// <summary>
        /// Truncates toward zero at iDigits decimals: 151.47 with 1 digit gives Floor(1514.7) / 10
        /// = 151.4, and -2.35 gives Ceiling(-23.5) / 10 = -2.3.
        /// </summary>
        public static double ToRoundDown(double dValue, int iDigits)
        {
            double dCoef = System.Math.Pow(10, iDigits);

            return dValue > 0 ? System.Math.Floor(dValue * dCoef) / dCoef : System.Math.Ceiling(dValue * dCoef) / dCoef;
        }

        /// <summary>
        /// A close while a channel is keyed first lets the watchdog return the radio to RX, as
        /// Cancel does. The error box is shown on any close while m_StartCommandFlg is false, which
        /// follows a failed start handshake or a failed PTT command.
        /// </summary>
        private void CtcssDcs_Alignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pressTimerThread != null && pressTimerThread.IsAlive)
            {
                rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                // Setting the label ends the watchdog's poll loop, and Join waits at most 1000 ms
                // for it to finish.
                pressTimerThread.Join(1000);
            }
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("Ошибка", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Confirms the dialog. It writes the five slider values as bytes to the address block for
        /// the mode in Text, requests RX and closes. The sliders are never above 255, so the byte
        /// cast keeps each value. With an unknown Text nothing is written, but CancelFlg is still
        /// cleared. m_StartCommandFlg is not touched, so no error box appears on this close.
        /// </summary>
        private void CtcssDcs_OKButton_Click(object sender, EventArgs e)
        {
            CancelFlg = false;
            byte bt1 = 0x00;
            byte bt2 = 0x00;
            byte bt3 = 0x00;
            byte bt4 = 0x00;
            byte bt5 = 0x00;
            bool fb_Result = false;

            if (this.Text == "CTCSS Deviation(Wide)")
            {
                bt1 = (byte)CtcssDcs_hScrollBar1.Value;
                bt2 = (byte)CtcssDcs_hScrollBar2.Value;
                bt3 = (byte)CtcssDcs_hScrollBar3.Value;
                bt4 = (byte)CtcssDcs_hScrollBar4.Value;
                bt5 = (byte)CtcssDcs_hScrollBar5.Value;
                m_ceRomDataObj.SetFlashData(0x02c4, 0x00, 8, bt1);
                m_ceRomDataObj.SetFlashData(0x02c5, 0x00, 8, bt2);
                m_ceRomDataObj.SetFlashData(0x02c6, 0x00, 8, bt3);
                m_ceRomDataObj.SetFlashData(0x02c7, 0x00, 8, bt4);
                m_ceRomDataObj.SetFlashData(0x02c8, 0x00, 8, bt5);
            }
            else if (this.Text == "CTCSS Deviation(Narrow)")
            {
                bt1 = (byte)CtcssDcs_hScrollBar1.Value;
                bt2 = (byte)CtcssDcs_hScrollBar2.Value;
                bt3 = (byte)CtcssDcs_hScrollBar3.Value;
                bt4 = (byte)CtcssDcs_hScrollBar4.Value;
                bt5 = (byte)CtcssDcs_hScrollBar5.Value;
                m_ceRomDataObj.SetFlashData(0x02c9, 0x00, 8, bt1);
                m_ceRomDataObj.SetFlashData(0x02ca, 0x00, 8, bt2);
                m_ceRomDataObj.SetFlashData(0x02cb, 0x00, 8, bt3);
                m_ceRomDataObj.SetFlashData(0x02cc, 0x00, 8, bt4);
                m_ceRomDataObj.SetFlashData(0x02cd, 0x00, 8, bt5);
            }
            else if (this.Text == "DCS Deviation(Wide)")
            {
                bt1 = (byte)CtcssDcs_hScrollBar1.Value;
                bt2 = (byte)CtcssDcs_hScrollBar2.Value;
                bt3 = (byte)CtcssDcs_hScrollBar3.Value;
                bt4 = (byte)CtcssDcs_hScrollBar4.Value;
                bt5 = (byte)CtcssDcs_hScrollBar5.Value;
                m_ceRomDataObj.SetFlashData(0x02ce, 0x00, 8, bt1);
                m_ceRomDataObj.SetFlashData(0x02cf, 0x00, 8, bt2);
                m_ceRomDataObj.SetFlashData(0x02d0, 0x00, 8, bt3);
                m_ceRomDataObj.SetFlashData(0x02d1, 0x00, 8, bt4);
                m_ceRomDataObj.SetFlashData(0x02d2, 0x00, 8, bt5);
            }
            else if (this.Text == "DCS Deviation(Narrow)")
            {
                bt1 = (byte)CtcssDcs_hScrollBar1.Value;
                bt2 = (byte)CtcssDcs_hScrollBar2.Value;
                bt3 = (byte)CtcssDcs_hScrollBar3.Value;
                bt4 = (byte)CtcssDcs_hScrollBar4.Value;
                bt5 = (byte)CtcssDcs_hScrollBar5.Value;
                m_ceRomDataObj.SetFlashData(0x02d3, 0x00, 8, bt1);
                m_ceRomDataObj.SetFlashData(0x02d4, 0x00, 8, bt2);
                m_ceRomDataObj.SetFlashData(0x02d5, 0x00, 8, bt3);
                m_ceRomDataObj.SetFlashData(0x02d6, 0x00, 8, bt4);
                m_ceRomDataObj.SetFlashData(0x02d7, 0x00, 8, bt5);
            }

            // The result is not used; the form closes whatever the radio answers.
            fb_Result = rxRequestRetry();

            Close();
        }

        /// <summary>
        /// While a channel is keyed, the first Cancel only unkeys: the RX label makes the watchdog
        /// request RX and restore the controls, and the form stays open. Once the watchdog has
        /// finished, Cancel requests RX and closes. If PTT was never pressed, it closes at once
        /// with no RX request.
        /// </summary>
        private void CtcssDcs_CancelButton_Click(object sender, EventArgs e)
        {
            if (pressTimerThread != null)
            {
                if (pressTimerThread.IsAlive == true)
                {
                    rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                    rxTXStateLabel.BackColor = Color.Lime;
                    pressTimerThread.Join(1000);
                    if (this.m_ChangeValueFlg == true)
                    {
                        CtcssDcs_OKButton.Enabled = true;
                    }
                }
                else
                {
                    rxRequestRetry();
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Wired to TextChanged but does nothing; validation happens in KeyPress and on Enter or
        /// Leave.
        /// </summary>
        private void directlyText_TextChanged(object sender, EventArgs e)
        {

        }

        private void directlyText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the CH1 slider's Scroll event but does nothing; the ValueChanged handler does
        /// the work.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }

        private void hScrollBar2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
        }

        private void hScrollBar3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }

        private void hScrollBar4_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }

        private void hScrollBar5_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Shared Enter handler of all five numeric boxes (the designer wires each one to it). It
        /// selects the first three characters of whichever box raised it.
        /// </summary>
        private void CtcssDcs_numericUpDown1_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 3);
        }

        /// <summary>
        /// When the CH1 box loses focus, its text is rewritten from Value if the two differ, and
        /// the box is then set to the slider value if they differ. The slider wins: slider 40 and
        /// box 50 leave both at 40.
        /// </summary>
        private void CtcssDcs_numericUpDown1_Leave(object sender, EventArgs e)
        {
            int scrollVal = CtcssDcs_hScrollBar1.Value;
            int num1Val = (int)CtcssDcs_numericUpDown1.Value;

            if (CtcssDcs_numericUpDown1.Text != num1Val.ToString())
            {
                CtcssDcs_numericUpDown1.Text = num1Val.ToString();
            }

            if (scrollVal != num1Val)
            {
                // Writing Value raises the box's ValueChanged handler, which writes the same value
                // to the slider and updates valBuf1.
                CtcssDcs_numericUpDown1.Value = scrollVal;
            }
        }

        private void CtcssDcs_numericUpDown2_Enter(object sender, EventArgs e)
        {
            CtcssDcs_numericUpDown2.Select(0, 3);
        }

        /// <summary>
        /// CH2 version of the focus-loss check, with the slider winning.
        /// </summary>
        private void CtcssDcs_numericUpDown2_Leave(object sender, EventArgs e)
        {
            int scrollVal = CtcssDcs_hScrollBar2.Value;
            int num1Val = (int)CtcssDcs_numericUpDown2.Value;

            if (CtcssDcs_numericUpDown2.Text != num1Val.ToString())
            {
                CtcssDcs_numericUpDown2.Text = num1Val.ToString();
            }

            if (scrollVal != num1Val)
            {
                CtcssDcs_numericUpDown2.Value = scrollVal;
            }
        }

        private void CtcssDcs_numericUpDown3_Enter(object sender, EventArgs e)
        {
            CtcssDcs_numericUpDown3.Select(0, 3);
        }

        /// <summary>
        /// CH3 version of the focus-loss check.
        /// </summary>
        private void CtcssDcs_numericUpDown3_Leave(object sender, EventArgs e)
        {
            int scrollVal = CtcssDcs_hScrollBar3.Value;
            int num1Val = (int)CtcssDcs_numericUpDown3.Value;

            if (CtcssDcs_numericUpDown3.Text != num1Val.ToString())
            {
                CtcssDcs_numericUpDown3.Text = num1Val.ToString();
            }

            if (scrollVal != num1Val)
            {
                CtcssDcs_numericUpDown3.Value = scrollVal;
            }
        }

        private void CtcssDcs_numericUpDown4_Enter(object sender, EventArgs e)
        {
            CtcssDcs_numericUpDown4.Select(0, 3);
        }

        /// <summary>
        /// CH4 version of the focus-loss check.
        /// </summary>
        private void CtcssDcs_numericUpDown4_Leave(object sender, EventArgs e)
        {
            int scrollVal = CtcssDcs_hScrollBar4.Value;
            int num1Val = (int)CtcssDcs_numericUpDown4.Value;

            if (CtcssDcs_numericUpDown4.Text != num1Val.ToString())
            {
                CtcssDcs_numericUpDown4.Text = num1Val.ToString();
            }

            if (scrollVal != num1Val)
            {
                CtcssDcs_numericUpDown4.Value = scrollVal;
            }
        }

        private void CtcssDcs_numericUpDown5_Enter(object sender, EventArgs e)
        {
            CtcssDcs_numericUpDown5.Select(0, 3);
        }

        /// <summary>
        /// CH5 version of the focus-loss check.
        /// </summary>
        private void CtcssDcs_numericUpDown5_Leave(object sender, EventArgs e)
        {
            int scrollVal = CtcssDcs_hScrollBar5.Value;
            int num1Val = (int)CtcssDcs_numericUpDown5.Value;

            if (CtcssDcs_numericUpDown5.Text != num1Val.ToString())
            {
                CtcssDcs_numericUpDown5.Text = num1Val.ToString();
            }

            if (scrollVal != num1Val)
            {
                CtcssDcs_numericUpDown5.Value = scrollVal;
            }
        }

        /// <summary>
        /// Wired to both Enter and Click of the tone/code box, so clicking or tabbing in selects
        /// the whole text and typing replaces it.
        /// </summary>
        private void CtcssDcs_directlyText_Enter(object sender, System.EventArgs e)
        {
            CtcssDcs_directlyText.SelectAll();
        }


        /// <summary>
        /// Wired to the form and to almost every control. Escape acts like Cancel: it unkeys first
        /// if keyed, otherwise it closes.
        /// </summary>
        private void CtcssDcsAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //   Escape
            if (e.KeyCode == Keys.Escape)
            {
                if (pressTimerThread != null)
                {
                    if (pressTimerThread.IsAlive == true)
                    {
                        rxTXStateLabel.Text = ALIGNMENTSTATUSLABELRX;
                        rxTXStateLabel.BackColor = Color.Lime;
                        pressTimerThread.Join(1000);
                        if (this.m_ChangeValueFlg == true)
                        {
                            CtcssDcs_OKButton.Enabled = true;
                        }
                    }
                    else
                    {
                        rxRequestRetry();
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }

            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Buttons normally treat arrow keys as focus navigation. Marking them as input
                // keys here sends them to the PTT buttons' KeyDown handlers, which cycle focus
                // through the five buttons.
                if (CtcssDcs_button1.Focused ||
                    CtcssDcs_button2.Focused ||
                    CtcssDcs_button3.Focused ||
                    CtcssDcs_button4.Focused ||
                    CtcssDcs_button5.Focused)
                {
                    e.IsInputKey = true;
                }
            }
        }

        /// <summary>
        /// Wired to the CH2 slider's Scroll event but does nothing.
        /// </summary>
        private void CtcssDcs_hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Enter event of all five sliders but does nothing.
        /// </summary>
        private void CtcssDcs_hScrollBar1_Enter(object sender, EventArgs e)
        {

        }
    }
}
