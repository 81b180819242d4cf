using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CE99.Tests
{
    /// <summary>
    /// Starts the editor's main window as Program.Main does (option mode, file name, splash, then
    /// Load), in a fresh working folder that holds its own CE99.INI, or in a_strWorkDir (kept),
    /// and closes it afterwards.
    /// Reach the window's private controls and methods by name through Get and Call.
    /// </summary>
    internal sealed class MainScreenHost : IDisposable
    {
        public readonly mainScreen Form;
        public readonly string WorkDir;
        private readonly string m_strOldDir = Environment.CurrentDirectory;
        private readonly bool m_blOwnDir;

        /// <param name="a_prepare">Puts files (CE99.INI, the port stand-in's COMn) in the working folder before the start.</param>
        public MainScreenHost(string a_strFile = "", int a_iMode = (int)mainScreen.CELOption.Option_Dealer, Action<string> a_prepare = null, string a_strWorkDir = null)
        {
            m_blOwnDir = a_strWorkDir == null;
            WorkDir = a_strWorkDir ?? Path.Combine(Path.GetTempPath(), "ce99ms_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            Environment.CurrentDirectory = WorkDir;
            if (a_prepare != null) { a_prepare(WorkDir); }
            // Mono's stand-in web engine is switched off by any WebBrowser's finalizer until the next
            // one is made (AlignmentTests.Open): those of earlier windows run before this one's start.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Form = new mainScreen();
            Form.m_CEOptionMode = a_iMode;
            Form.editFileName = a_strFile;
            Form.SplashForm.Show();
            Form.Show();
            Application.DoEvents();
        }

        public CERomData Rom { get { return Form.channelSettingForm.m_ceRomDataObj; } }

        public T Get<T>(string a_strName)
        {
            return (T)typeof(mainScreen).GetField(a_strName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        public object Call(string a_strName, params object[] a_args)
        {
            try
            {
                return typeof(mainScreen).GetMethod(a_strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(Form, a_args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a menu item or button of the window by its field name.</summary>
        public void Click(string a_strName)
        {
            object item = Get<object>(a_strName);
            if (item is ToolStripItem) { ((ToolStripItem)item).PerformClick(); } else { ((Button)item).PerformClick(); }
            Application.DoEvents();
        }

        /// <summary>
        /// Puts the focus on a control as a user's click would. Under Xvfb without a window
        /// manager the window may lose the X focus to an earlier one, so it is activated and asked again.
        /// </summary>
        public void Focus(Control a_control)
        {
            for (int i = 0; i < 20 && !a_control.Focused; i++)
            {
                Form.Activate();
                Application.DoEvents();
                a_control.Focus();
            }
        }

        public void Dispose()
        {
            // Nothing is saved on the way out.
            using (ModalAnswer.Click("No"))
            {
                Form.Close();
                Application.DoEvents();
            }
            Form.Dispose();
            Environment.CurrentDirectory = m_strOldDir;
            if (m_blOwnDir)
            {
                try { Directory.Delete(WorkDir, true); } catch (IOException) { }
            }
        }
    }
}
