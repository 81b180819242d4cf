using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 新規作成画面（File > Создать）
    /// Chooses the band whose template file the new file starts from.
    /// </summary>
    public partial class newFile : Form
    {
        #region *** Variable Definition ***
        /// <summary>Option mode of the caller. Every mode may start from every band.</summary>
        public int m_CeMode = 0;
        /// <summary>Band 0 VHF, 1 UHF_A, 2 UHF_D, 3 UHF_I: the current one in, the chosen one out.</summary>
        public int m_Index = 0;
        /// <summary>Stays true unless OK is pressed.</summary>
        public bool CancelFlg = true;
        #endregion

        public newFile()
        {
            InitializeComponent();
        }

        #region ***** Event Handler *****
        private void newFile_Load(object sender, EventArgs e)
        {
            // Items in band order, e.g. "UHF (450-520 МГц)".
            bandListBox.Items.Clear();
            bandListBox.Items.Add(BandText(CEDef.CSTSTR_FREQBAND_VHF, CEDef.C_DBL_FREQ_VHF_MIN, CEDef.C_DBL_FREQ_VHF_MAX));
            bandListBox.Items.Add(BandText(CEDef.CSTSTR_FREQBAND_UHF, CEDef.C_DBL_FREQ_UHFA_MIN, CEDef.C_DBL_FREQ_UHFA_MAX));
            bandListBox.Items.Add(BandText(CEDef.CSTSTR_FREQBAND_UHF, CEDef.C_DBL_FREQ_UHFD_MIN, CEDef.C_DBL_FREQ_UHFD_MAX));
            bandListBox.Items.Add(BandText(CEDef.CSTSTR_FREQBAND_UHF, CEDef.C_DBL_FREQ_UHFI_MIN, CEDef.C_DBL_FREQ_UHFI_MAX));
            bandListBox.SelectedIndex = (0 <= m_Index && m_Index < bandListBox.Items.Count) ? m_Index : 0;
        }

        private static string BandText(string a_strBand, double a_dblMin, double a_dblMax)
        {
            return string.Format("{0} ({1:0}-{2:0} МГц)", a_strBand, a_dblMin, a_dblMax);
        }

        private void newFileOKButton_Click(object sender, EventArgs e)
        {
            m_Index = bandListBox.SelectedIndex;
            CancelFlg = false;
            this.Close();
        }

        // F1 on the form and on each of its controls: Mono raises HelpRequested on the focused control only.
        private void newFile_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, Application.StartupPath + CEDef.CST_HTMADDRSTR_NAME, CEDef.CST_HTMADDRSTR_FILE1);
            hlpevent.Handled = true;
        }
        #endregion
    }
}
