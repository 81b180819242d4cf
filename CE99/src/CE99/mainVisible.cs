using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 表示項目設定画面（View > Отображать）
    /// One check box per channel grid column that can be hidden; the caller fills them from the
    /// View menu and copies them back unless cancelFlg is set. There is no checkBox14.
    /// </summary>
    public partial class mainVisible : Form
    {
        #region *** Variable Definition ***
        /// <summary>Stays true unless OK is pressed.</summary>
        public bool cancelFlg = true;
        #endregion

        public mainVisible()
        {
            InitializeComponent();
        }

        #region ***** Event Handler *****
        private void mainVisibleOKButton_Click(object sender, EventArgs e)
        {
            cancelFlg = false;
            this.Close();
        }

        // F1 on the form and on each of its controls: Mono raises HelpRequested on the focused control only.
        private void mainVisible_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, Application.StartupPath + CEDef.CST_HTMADDRSTR_NAME, CEDef.CST_HTMADDRSTR_VIEW3);
            hlpevent.Handled = true;
        }
        #endregion
    }
}
