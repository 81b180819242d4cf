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
    }
}
