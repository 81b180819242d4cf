using System;

namespace CE99
{
    /// <summary>
    /// 変調バランス調整: modulation balance at the five points, "Modulation-Balance (Wide)
    /// Alignment" 728-732 or "(Narrow)" 733-737 (CEDef CST_MOD*_TITLETEXT), chosen by the caption
    /// the caller sets. Keyed, the radio transmits at the point's low power (693-697) with the max
    /// deviation of the same width (698-702 / 703-707); the balance is the third byte of
    /// DeviationChangeRequest, as maxDevAlignment and CtcssDcsAlignment send it, and goes to the
    /// radio as it changes. OK writes the five bytes and clears CancelFlg.
    /// </summary>
    public partial class modulationBalance : pointAlignment
    {
        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool CancelFlg = true;

        public modulationBalance()
        {
            InitializeComponent();
        }

        private bool Narrow
        {
            get { return (this.Text == CEDef.CST_MODNARROW_TITLETEXT); }
        }

        private int Address
        {
            get { return (Narrow ? CEDef.CST_MODBALNARLOWDATA_ADDR : CEDef.CST_MODBALWIDELOWDATA_ADDR); }
        }

        private void modulationBalance_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN11);
            ShowFrequencies(false, 0);
            ValuesFromRom(Address);
            m_bMode = Narrow ? CEDef.CST_BT_NARROWIDENTIFIER : CEDef.CST_BT_WIDEIDENTIFIER;
            StartCommands(CEDef.CST_CHANNELCHANGE_CHNUMLOW, m_bMode);
        }

        protected override bool KeyedSettings(int a_iRow)
        {
            return (m_ceComCommandObj.TxtuneChangeRequest(RomByte(CEDef.CST_LOWPOWER_LOWVALUEADDR + a_iRow))
                && SendValue(a_iRow, (byte)m_aSlideBar[a_iRow].Value)
                && FrequencyAlign(CEDef.CST_FREQALIGNDATA_BEEP));
        }

        protected override bool SendValue(int a_iRow, byte a_bValue)
        {
            int iMaxDev = Narrow ? CEDef.CST_MAXDEVNARLOWDATA_ADDR : CEDef.CST_MAXDEVWIDELOWDATA_ADDR;

            return (m_ceComCommandObj.DeviationChangeRequest(RomByte(iMaxDev + a_iRow), CEDef.CST_DEVIATIONDATA_SUB, a_bValue));
        }

        protected override bool OKData()
        {
            CancelFlg = false;
            ValuesToRom(Address);
            return (true);
        }
    }
}
