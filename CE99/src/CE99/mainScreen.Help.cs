using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;//HLP file save folder
using System.Reflection;//help file

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region Help Menu

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked up next to the entry assembly. Remove cuts the file name off
            // the full path and keeps the trailing separator, e.g. "C:\Tools\app.exe" minus
            // "app.exe" gives "C:\Tools\" before the help file name is appended.
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            String strCd = System.IO.Path.GetFileName(myAssembly.Location);
            String strHelpFile = myAssembly.Location.Remove((myAssembly.Location.Length - strCd.Length)) + CST_HELPFILE_NAME;

            // The third argument selects the topic page inside the help file.
            Help.ShowHelp(this, strHelpFile, "Ce99_Main\\HLP_CHAN_NR.htm");

        }

        private void getStartedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            String strCd = System.IO.Path.GetFileName(myAssembly.Location);
            String strHelpFile = myAssembly.Location.Remove((myAssembly.Location.Length - strCd.Length)) + CST_HELPFILE_NAME;

            Help.ShowHelp(this, strHelpFile, "Ce99\\HLP_OVERVIEW.htm");
        }

        private string ChangetoBig(string in_str)
        {
            string out_str = "";

            return out_str;
        }

        private void commonProblemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            String strCd = System.IO.Path.GetFileName(myAssembly.Location);
            String strHelpFile = myAssembly.Location.Remove((myAssembly.Location.Length - strCd.Length)) + CST_HELPFILE_NAME;

            Help.ShowHelp(this, strHelpFile, "Ce99\\HLP_COM_PROBLEMS.htm");

        }

        #endregion

        #region Help topics (F1 and the topics pane)

        /// <summary>
        /// The address of a page in the help file for the topics pane: the help file's
        /// "mk:@MSITStore:" path, "::\" and the page, as the alignment windows build it.
        /// </summary>
        private string getToipcUri(string a_strHelpFile, string a_strTopic)
        {
            return a_strHelpFile + CEDef.CST_HTMADDRSTR_SEPARATE + a_strTopic;
        }

        /// <summary>
        /// The topics pane has loaded a page. A page missing from the help file ends on the
        /// browser's own error page, so the pane goes back to the channel page; the script of the
        /// full help viewer (CST_HTML_SCRIPT) is taken out of a page, as the pane has no viewer.
        /// </summary>
        private void topicsBrowser_Compd(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.ToString().EndsWith(CEDef.CST_DNS_ERROR_HTML))
            {
                topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, CEDef.CST_HTMADDRSTR_ITEM0));
            }
            else if (topicsBrowser.DocumentText.Contains(CEDef.CST_HTML_SCRIPT))
            {
                topicsBrowser.DocumentText = topicsBrowser.DocumentText.Replace(CEDef.CST_HTML_SCRIPT, "");
            }
        }

        /// <summary>
        /// F1: opens a page of the help file beside the program, as the Help menu does.
        /// </summary>
        private void showthehelpFile(string a_strTopic)
        {
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            String strCd = System.IO.Path.GetFileName(myAssembly.Location);
            Help.ShowHelp(this, myAssembly.Location.Remove((myAssembly.Location.Length - strCd.Length)) + CST_HELPFILE_NAME, a_strTopic);
        }

        /// <summary>
        /// F1 in a pane: the page of the control that has the key (a_strTopic[i] for
        /// a_control[i]), or the pane's own page a_strPage for its buttons and panel.
        /// </summary>
        private void showthehelpFile(object sender, Control[] a_control, string[] a_strTopic, string a_strPage)
        {
            int i = Array.IndexOf(a_control, sender);
            showthehelpFile(i < 0 ? a_strPage : a_strTopic[i]);
        }

        private void showPasswprd_thehelpFile(object sender)
        {
            showthehelpFile(sender, new Control[] { passwordCombo1, passwordText1 },
                new string[] { CEDef.CST_HTMADDRSTR_PAS1, CEDef.CST_HTMADDRSTR_PAS2 }, CEDef.CST_HTMADDRSTR_COMMON9);
        }

        private void showDTMFANI_thehelpFile(object sender)
        {
            showthehelpFile(sender, new Control[] { dtmfAniCombo1, dtmfAniText1, dtmfAniCombo2, dtmfAniCombo3 },
                new string[] { CEDef.CST_HTMADDRSTR_ANI1, CEDef.CST_HTMADDRSTR_ANI2, CEDef.CST_HTMADDRSTR_ANI3, CEDef.CST_HTMADDRSTR_ANI4 }, CEDef.CST_HTMADDRSTR_SIG1);
        }

        private void showDTMF_thehelpFile(object sender)
        {
            showthehelpFile(sender, new Control[] { dtmfCombo1, dtmfCombo2, dtmfTextBox1 },
                new string[] { CEDef.CST_HTMADDRSTR_DTMF1, CEDef.CST_HTMADDRSTR_DTMF2, CEDef.CST_HTMADDRSTR_DTMF3 }, CEDef.CST_HTMADDRSTR_SIG2);
        }

        /// <summary>The 2-tone table: one page for all its boxes.</summary>
        private void show2TTable_thehelpFile(object sender)
        {
            showthehelpFile(CEDef.CST_HTMADDRSTR_SIG3);
        }

        /// <summary>
        /// The 2-tone system pane (toneSystemPanel_TextBox_PreviewKeyDown): in the grid the page of
        /// the current column 1-4, as toneSystemGrid_Enter shows it.
        /// </summary>
        private void show2TSystem_thehelpFile(object sender)
        {
            string[] strTopic = { CEDef.CST_HTMADDRSTR_SIG4, CEDef.CST_HTMADDRSTR_2TSYS1, CEDef.CST_HTMADDRSTR_2TSYS2, CEDef.CST_HTMADDRSTR_2TSYS3, CEDef.CST_HTMADDRSTR_2TSYS4 };
            int col = (sender == toneSystemGrid && toneSystemGrid.Col < strTopic.Length) ? Math.Max(toneSystemGrid.Col, 0) : 0;
            showthehelpFile(strTopic[col]);
        }

        /// <summary>The 2-tone parameter pane (toneParameterPanel_*PreviewKeyDown).</summary>
        private void show2TParameter_thehelpFile(object sender)
        {
            showthehelpFile(sender, new Control[] { toneParameterCombo1, toneParameterCombo2, toneParameterCombo3, toneParameterCombo4, toneParameterCombo5,
                toneParameterCombo6, toneParameterCombo8, toneParameterCombo9, toneParameterCombo10, toneParameterCombo11 },
                new string[] { CEDef.CST_HTMADDRSTR_2TPARA1, CEDef.CST_HTMADDRSTR_2TPARA2, CEDef.CST_HTMADDRSTR_2TPARA3, CEDef.CST_HTMADDRSTR_2TPARA4, CEDef.CST_HTMADDRSTR_2TPARA5,
                CEDef.CST_HTMADDRSTR_2TPARA6, CEDef.CST_HTMADDRSTR_2TPARA7, CEDef.CST_HTMADDRSTR_2TPARA8, CEDef.CST_HTMADDRSTR_2TPARA9, CEDef.CST_HTMADDRSTR_2TPARA10 },
                CEDef.CST_HTMADDRSTR_SIG5);
        }

        /// <summary>The 2-tone encoder pane (toneEncodePanel_PreviewKeyDown).</summary>
        private void show2TEncode_thehelpFile(object sender)
        {
            showthehelpFile(sender, new Control[] { toneEncodeCombo1, toneEncodeCombo2, toneEncodeCombo3, toneEncodeCombo4 },
                new string[] { CEDef.CST_HTMADDRSTR_2TENC1, CEDef.CST_HTMADDRSTR_2TENC2, CEDef.CST_HTMADDRSTR_2TENC3, CEDef.CST_HTMADDRSTR_2TENC4 }, CEDef.CST_HTMADDRSTR_SIG6);
        }

        #endregion
    }
}
