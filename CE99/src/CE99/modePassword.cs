using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// パスコード入力 (the radio's programming passcode, asked by upDownload.CheckThePass).
    /// OK with exactly the set number of characters hands the entry back in inputPassword;
    /// Cancel, Esc or the close box leave f_CancelBottun true. The caller compares.
    /// </summary>
    public partial class modePassword : Form
    {
        #region データメンバ
        /// <summary>
        /// 入力されたパスコード
        /// </summary>
        public string inputPassword = "";

        /// <summary>
        /// True unless the dialog was closed with OK.
        /// </summary>
        public bool f_CancelBottun = true;

        private int m_iPasswordLength = 6;
        #endregion

        public modePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力桁数の設定
        /// </summary>
        public void SetInpuPasswordLength(int a_iLength)
        {
            m_iPasswordLength = a_iLength;
            passwordText.MaxLength = a_iLength;
        }

        private void passwordOKButton_Click(object sender, EventArgs e)
        {
            if (passwordText.Text.Length != m_iPasswordLength)
            {
                MessageBox.Show(CEDef.CST_PASSWORD_NUMBERERROR, CEDef.CST_CE99_CLONEEDITORNAME,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                passwordText.Focus();
                passwordText.SelectAll();
                return;
            }
            inputPassword = passwordText.Text;
            f_CancelBottun = false;
            this.Close();
        }

        /// <summary>
        /// Hex digits and backspace only; a-f are typed as A-F, as the passcode is shown.
        /// </summary>
        private void passwordText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || e.KeyChar == 0x08)
            {
                return;
            }
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
                return;
            }
            e.Handled = true;
        }
    }
}
