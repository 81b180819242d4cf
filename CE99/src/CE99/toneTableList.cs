using System;
using System.Globalization;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// ２トーン周波数一覧（2-тон таблица: double-click on a tone box）
    /// Pick list of standard paging tones. The box's text comes in through m_strTextBoxBuf; a
    /// committed choice goes out through m_strValBuf (e.g. "1006.9 Гц", in the current culture's
    /// decimal separator) with m_blCancelFlg cleared.
    /// </summary>
    public partial class toneTableList : Form
    {
        #region *** Variable Definition ***
        /// <summary>The tone box's text, in.</summary>
        public string m_strTextBoxBuf = "";
        /// <summary>The chosen tone with its unit, out.</summary>
        public string m_strValBuf = "";
        /// <summary>Stays true unless a tone is committed.</summary>
        public bool m_blCancelFlg = true;

        /// <summary>
        /// The 80 tones (Hz) of the Motorola two-tone sequential paging groups 1-6, 10 and 11, in
        /// rising order. The list shows them after the table name, so tone i is row i + 1.
        /// </summary>
        private static readonly double[] m_dblMotorolaTones =
        {
             288.5,  296.5,  304.7,  313.0,  321.7,  330.5,  339.6,  349.0,  358.6,  368.5,
             378.6,  389.0,  399.8,  410.8,  422.1,  433.7,  445.7,  457.9,  470.5,  483.5,
             496.8,  510.5,  524.6,  539.0,  553.9,  569.1,  584.8,  600.9,  617.4,  634.5,
             651.9,  669.9,  688.3,  707.3,  726.8,  746.8,  767.4,  788.5,  810.2,  832.5,
             855.5,  879.0,  903.2,  928.1,  953.7,  979.9, 1006.9, 1034.7, 1063.2, 1092.4,
            1122.5, 1153.4, 1185.2, 1217.8, 1251.4, 1285.8, 1321.2, 1357.6, 1395.0, 1433.4,
            1472.9, 1513.5, 1555.2, 1598.0, 1642.0, 1687.2, 1733.7, 1781.5, 1830.5, 1881.0,
            1930.2, 1989.0, 2043.8, 2094.5, 2155.6, 2212.2, 2271.7, 2334.6, 2401.0, 2468.2
        };
        #endregion

        public toneTableList()
        {
            InitializeComponent();
            // As fiveToneList: leaves room for the frame, which this borderless-caption style
            // otherwise takes from the buttons.
            ClientSize = this.Size;
        }

        #region ***** Event Handler *****
        private void toneTableList_Load(object sender, EventArgs e)
        {
            toneTableListBox.Items.Clear();
            toneTableListBox.Items.Add(CEDef.CSTSTR_TONETABELLIST_STRANGE1);
            foreach (double dblTone in m_dblMotorolaTones)
            {
                toneTableListBox.Items.Add(dblTone.ToString("0.0", CultureInfo.CurrentCulture) + CEDef.CSTSTR_TONETABELLIST_TAIL);
            }

            // The box's tone is highlighted when it is in the list, else the first tone.
            double dblCurrent = ParseTone(m_strTextBoxBuf);
            int iIndex = Array.FindIndex(m_dblMotorolaTones, d => Math.Abs(d - dblCurrent) < 0.05);
            toneTableListBox.SelectedIndex = (iIndex >= 0) ? iIndex + 1 : CEDef.CSTI_TONETABLELIST_DEFAULTINDEX;
        }

        private void toneTableListOKButton_Click(object sender, EventArgs e)
        {
            // The table name is no tone: OK on it keeps the dialog open.
            if (toneTableListBox.SelectedIndex < CEDef.CSTI_TONETABLELIST_VALUESTART)
            {
                return;
            }
            m_strValBuf = toneTableListBox.SelectedItem.ToString();
            m_blCancelFlg = false;
            this.Close();
        }

        /// <summary>
        /// The number at the start of a box text such as "1020,0 Гц", with '.' or ',' as the
        /// separator; -1 when there is none.
        /// </summary>
        private static double ParseTone(string a_strText)
        {
            double dblTone;
            string strNumber = (a_strText ?? "").Trim();
            int iLen = 0;
            while (iLen < strNumber.Length && (char.IsDigit(strNumber[iLen]) || strNumber[iLen] == '.' || strNumber[iLen] == ','))
            {
                iLen++;
            }
            strNumber = strNumber.Substring(0, iLen).Replace(',', '.');
            return double.TryParse(strNumber, NumberStyles.Float, CultureInfo.InvariantCulture, out dblTone) ? dblTone : -1;
        }
        #endregion
    }
}
