using System;

namespace CE99
{
    /// <summary>
    /// 送信出力調整: TX power at the five points, "High Power Alignment" 688-692 or "Low Power
    /// Alignment" (CEDef CST_TXPOWER_LOW_TITLETEXT) 693-697, chosen by the caption the caller sets.
    /// The keyed point's value goes to the radio with TxtuneChangeRequest as it changes; OK writes
    /// the five bytes and clears CancelFlg.
    /// </summary>
    public partial class highPowerAlignment : pointAlignment
    {
        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool CancelFlg = true;

        public highPowerAlignment()
        {
            InitializeComponent();
        }

        private bool LowPower
        {
            get { return (this.Text == CEDef.CST_TXPOWER_LOW_TITLETEXT); }
        }

        private int Address
        {
            get { return (LowPower ? CEDef.CST_LOWPOWER_LOWVALUEADDR : CEDef.CST_HI_POWER_LOW_VALUEADDR); }
        }

        private void highPowerAlignment_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(LowPower ? CEDef.CST_HTMADDRSTR_ALIGN5 : CEDef.CST_HTMADDRSTR_ALIGN4);
            ShowFrequencies(false, 0);
            ValuesFromRom(Address);
            StartCommands(CEDef.CST_CHANNELCHANGE_CHNUMLOW, CEDef.CST_BT_WIDEIDENTIFIER);
        }

        protected override bool KeyedSettings(int a_iRow)
        {
            return (SendValue(a_iRow, (byte)m_aSlideBar[a_iRow].Value)
                && FrequencyAlign(CEDef.CST_FREQALIGNDATA_BEEP));
        }

        protected override bool SendValue(int a_iRow, byte a_bValue)
        {
            return (m_ceComCommandObj.TxtuneChangeRequest(a_bValue));
        }

        protected override bool OKData()
        {
            CancelFlg = false;
            ValuesToRom(Address);
            return (true);
        }
    }
}
