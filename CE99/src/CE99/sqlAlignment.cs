using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// SQL/RSSI 調整: the eight threshold items with their stored values. Each button opens
    /// thresholdAlignment on its item, captioned with the exact text that window compares (the
    /// Wide items in mode 0, the Narrow ones in mode 1), and takes its image back unless it was
    /// cancelled. OK clears cancelFlg so the caller takes the whole image.
    /// </summary>
    public partial class sqlAlignment : alignmentForm
    {
        #region 定数
        /// <summary>
        /// Per button: thresholdAlignment's caption and the byte its OK writes.
        /// </summary>
        private static readonly string[] THRESHOLDTITLE = {
            "Threshold SQL(Wide)", "Threshold SQL(Narrow)", "Tight SQL(Wide)", "Tight SQL(Narrow)",
            "Tight RSSI(Wide)", "Tight RSSI(Narrow)", "TX Save(Wide)", "TX Save(Narrow)" };
        private static readonly int[] THRESHOLDADDR = { 756, 760, 757, 761, 754, 758, 755, 759 };
        #endregion

        #region データメンバ
        /// <summary>
        /// Kept from the caller; the radio is on the port alignment start opened.
        /// </summary>
        public int m_iPortNum;
        public int m_UNITindex_SQL;
        public int m_iBAND;

        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool cancelFlg = true;

        private Button[] m_aItemButton;
        private Label[] m_aValueLabel;
        #endregion

        public sqlAlignment()
        {
            InitializeComponent();
            m_aItemButton = new Button[] { thresholdButton1, thresholdButton2, thresholdButton3, thresholdButton4,
                thresholdButton5, thresholdButton6, thresholdButton7, thresholdButton8 };
            m_aValueLabel = new Label[] { thresholdValueLabel1, thresholdValueLabel2, thresholdValueLabel3, thresholdValueLabel4,
                thresholdValueLabel5, thresholdValueLabel6, thresholdValueLabel7, thresholdValueLabel8 };
            
        }

        private void sqlAlignment_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN2);
            ShowValues();
            Started(true);
        }

        private void ShowValues()
        {
            for (int i = 0; i < m_aValueLabel.Length; i++)
            {
                m_aValueLabel[i].Text = RomByte(THRESHOLDADDR[i]).ToString();
            }
        }

        private void thresholdButton_Click(object sender, EventArgs e)
        {
            int iItem = Array.IndexOf(m_aItemButton, sender);
            thresholdAlignment m = new thresholdAlignment(iItem % 2);

            m.Text = THRESHOLDTITLE[iItem];
            m.m_iBAND = m_iBAND;
            m.m_UNITindex = m_UNITindex_SQL;
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            m.Top = this.Top;
            m.Left = this.Left;
            m.ShowDialog();
            if (!m.cancelFlg)
            {
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone);
                ShowValues();
                ValueChanged();
            }
        }

        protected override bool OKData()
        {
            cancelFlg = false;
            return (true);
        }
    }
}
