using System;

namespace CE99
{
    /// <summary>
    /// DTMF・ビープ・シーケンシャルトーン レベル調整: the levels of the DTMF, beep and
    /// sequential (5-)tone signals, one byte each at 751, 752 and 753 (bytes the tree names for
    /// nothing else; see README). Keyed, the radio transmits on the center point at its low power
    /// (695) and sounds the row's tone at the level sent as the middle byte of
    /// FrequencyAlignChangeRequest (CEDef CST_FREQALIGNDATA_BEEP), between the stored frequency
    /// alignment and mic gain; the level goes to the radio as it changes. OK writes the three
    /// bytes and clears cancelFlg. The caller hands it no m_clsSerial: its own CEComCommand
    /// reaches the port alignment start left open.
    /// </summary>
    public partial class DTMFBeepSeqToneAlignment : pointAlignment
    {
        /// <summary>
        /// DTMF level; the beep and sequential-tone levels follow.
        /// </summary>
        public const int DTMFLEVEL_ADDR = 751;
        private const int LEVELNUM = 3;

        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool cancelFlg = true;

        public DTMFBeepSeqToneAlignment()
        {
            InitializeComponent();
            UseRows(LEVELNUM);
        }

        private void DTMFBeepSeqToneAlignment_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN17);
            ValuesFromRom(DTMFLEVEL_ADDR);
            StartCommands(CEDef.CST_CHANNELCHANGE_CHNUMCENTER, CEDef.CST_BT_WIDEIDENTIFIER);
        }

        protected override byte Point(int a_iRow)
        {
            return (CEDef.CST_CHANNELCHANGE_CHNUMCENTER);
        }

        protected override bool KeyedSettings(int a_iRow)
        {
            return (m_ceComCommandObj.TxtuneChangeRequest(RomByte(CEDef.CST_LOWPOWER_CENTERVALUEADDR))
                && SendValue(a_iRow, (byte)m_aSlideBar[a_iRow].Value));
        }

        protected override bool SendValue(int a_iRow, byte a_bValue)
        {
            return (FrequencyAlign(a_bValue));
        }

        protected override bool OKData()
        {
            cancelFlg = false;
            ValuesToRom(DTMFLEVEL_ADDR);
            return (true);
        }
    }
}
