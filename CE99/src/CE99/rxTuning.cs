using System;

namespace CE99
{
    /// <summary>
    /// 受信部チューニング: RX tune at the five points, 683-687. The caller loads the rows
    /// (hScrollBar1..5, numericUpDown1..5). The point whose slider or box has the focus is the one
    /// the radio receives on: as autoTuning's Load does, ChannelChangeRequest, the stored frequency
    /// alignment, SqlSettingChangeRequest, then the row's value with TxtuneChangeRequest, which is
    /// sent again as it changes. A row's Auto button opens autoTuning on that point and takes its
    /// result unless it was cancelled. The SG settings to apply (SG bytes 0-2) are shown in the
    /// unit the caller chose. OK writes the five bytes and clears ChancelFlag.
    /// </summary>
    public partial class rxTuning : pointAlignment
    {
        /// <summary>
        /// Kept from the caller; the radio is on the port alignment start opened.
        /// </summary>
        public int m_iPortNum;

        /// <summary>
        /// Index into basicAlignment.SG_UNIT for the SG level.
        /// </summary>
        public int m_UNITindex;

        /// <summary>
        /// Band: 0 receives 1st IF below the stored RX word, others above.
        /// </summary>
        public int m_iBAND;

        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool ChancelFlag = true;

        public rxTuning()
        {
            InitializeComponent();
        }

        private void rxTuning_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN1);
            ShowFrequencies(true, m_iBAND);
            sgLevelTextLabel.Text = m_ceRomDataObj.GetStrSGInfo(m_ceRomDataObj.GetSGData(CEDef.CST_RXTUNERFLEVEL_ADDR, 0, 8), m_UNITindex);
            sgDevTextLabel.Text = SGkHz(m_ceRomDataObj.GetSGData(CEDef.CST_RXTUNEDEVLEVEL_ADDR, 0, 8));
            sgModTextLabel.Text = SGkHz(m_ceRomDataObj.GetSGData(CEDef.CST_RXTUNEMODLEVEL_ADDR, 0, 8));
            Started(rxRequestRetry() && SelectPoint(CEDef.CST_RXTUNE_CHN1));
        }

        /// <summary>
        /// SG deviation or modulation byte: bit 7 the sign, the low 7 bits in 0.1 kHz.
        /// </summary>
        private static string SGkHz(byte a_bData)
        {
            int iVal = a_bData & 0x7F;

            if ((a_bData & 0x80) != 0)
            {
                iVal = -iVal;
            }
            return ((iVal / 10.0).ToString("f1") + CEDef.CSTSTR_FREQTEXT_KHTAIL);
        }

        /// <summary>
        /// The radio receives on point a_iRow at the row's tune value.
        /// </summary>
        private bool SelectPoint(int a_iRow)
        {
            if (!(m_ceComCommandObj.ChannelChangeRequest(CEDef.CST_CHANNELCHANGE_TESTCH, (byte)a_iRow)
                && m_ceComCommandObj.FrequencyAlignChangeRequest(RomByte(CEDef.CST_FREQALIGNDATA_ADDR), 0, 0)
                && m_ceComCommandObj.SqlSettingChangeRequest()))
            {
                return (false);
            }
            m_iNowCh = a_iRow;
            return (SendValue(a_iRow, (byte)m_aSlideBar[a_iRow].Value));
        }

        protected override bool SendValue(int a_iRow, byte a_bValue)
        {
            return (m_ceComCommandObj.TxtuneChangeRequest(a_bValue));
        }

        protected override void RowEnter(int a_iRow)
        {
            if (m_blStartCompletion && a_iRow != m_iNowCh && !SelectPoint(a_iRow))
            {
                CommandError();
            }
        }

        /// <summary>
        /// Auto: autoTuning sweeps the point; its result (atProgressBar) replaces the row's value
        /// unless it was cancelled. The radio is set to the point again afterwards.
        /// </summary>
        protected override void RowButton(int a_iRow)
        {
            autoTuning m = new autoTuning();

            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            m.m_iScrollBarIdent = a_iRow;
            m.atProgressBar.Value = m_aSlideBar[a_iRow].Value;
            m.autoTuningTextLabel1.Text = m_aFreqTextLabel[a_iRow].Text;
            m.autoTuningTextLabel2.Text = m_aSlideBar[a_iRow].Value.ToString();
            m.Top = this.Top;
            m.Left = this.Left;
            m_iNowCh = -1;
            m.ShowDialog();
            if (!m.tuningCancelFlg)
            {
                m_aSlideBar[a_iRow].Value = m.atProgressBar.Value;
            }
            if (!SelectPoint(a_iRow))
            {
                CommandError();
            }
        }

        protected override bool OKData()
        {
            ChancelFlag = false;
            ValuesToRom(CEDef.CST_RXTUNELOWDATA_ADDR);
            return (true);
        }
    }
}
