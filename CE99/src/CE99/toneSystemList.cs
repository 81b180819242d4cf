using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// ２トーンシステム 第１トーン選択（2-тон система, column "Первичн"）
    /// Pick list of "-" (none) and the ten tone pairs. Each highlight is reported through
    /// ts_ShowRelatedItem; a committed choice goes out through m_strValBuf with m_blCancelFlg
    /// cleared.
    /// </summary>
    public partial class toneSystemList : Form
    {
        #region *** Variable Definition ***
        /// <summary>
        /// The texts of the ten tone pairs, in pair order. mainScreen.PrimaryTBL must hold the
        /// same texts, since it turns the chosen text back into the pair number.
        /// </summary>
        public static readonly string[] m_strPrimaryTBL =
        {
            "Пара 1", "Пара 2", "Пара 3", "Пара 4", "Пара 5",
            "Пара 6", "Пара 7", "Пара 8", "Пара 9", "Пара 10"
        };
        /// <summary>The text of the "no pair" row.</summary>
        private const string PRIMARY_NONE = "-";

        /// <summary>The chosen text, out.</summary>
        public string m_strValBuf = "";
        /// <summary>Stays true unless a choice is committed.</summary>
        public bool m_blCancelFlg = true;

        /// <summary>Row to highlight first: 0 "-", 1 to 10 the pair.</summary>
        private int m_iCurrent;
        #endregion

        public delegate void TonesystemlistEventHandler(int theList);

        /// <summary>
        /// Raised on each highlight with the pair number 1 to 10, or 0 for "-".
        /// </summary>
        public event TonesystemlistEventHandler ts_ShowRelatedItem;

        /// <summary>
        /// a_iCurrent is the cell's pair number 1 to 10, or 0 when the cell holds "-".
        /// </summary>
        public toneSystemList(int a_iCurrent)
        {
            InitializeComponent();
            // As fiveToneList: leaves room for the frame, which this borderless-caption style
            // otherwise takes from the buttons.
            ClientSize = this.Size;
            m_iCurrent = (0 <= a_iCurrent && a_iCurrent <= m_strPrimaryTBL.Length) ? a_iCurrent : 0;
        }

        #region ***** Event Handler *****
        private void toneSystemList_Load(object sender, EventArgs e)
        {
            toneSystemListBox.Items.Clear();
            toneSystemListBox.Items.Add(PRIMARY_NONE);
            toneSystemListBox.Items.AddRange(m_strPrimaryTBL);
            // Set here rather than in the constructor, so the caller's handler, attached after
            // construction, gets the first report.
            toneSystemListBox.SelectedIndex = m_iCurrent;
        }

        private void toneSystemListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ts_ShowRelatedItem != null && toneSystemListBox.SelectedIndex >= 0)
            {
                ts_ShowRelatedItem(toneSystemListBox.SelectedIndex);
            }
        }

        private void toneSystemListOKButton_Click(object sender, EventArgs e)
        {
            m_strValBuf = toneSystemListBox.SelectedItem.ToString();
            m_blCancelFlg = false;
            this.Close();
        }
        #endregion
    }
}
