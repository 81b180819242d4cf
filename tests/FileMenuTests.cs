/*
 * Drives the main window through MainScreenHost and answers its modal windows with ModalAnswer
 * callbacks that fill in controls and click buttons. Each test then checks the title, menu items,
 * status bar, written files and the CE99.INI keys read back through IniFileHandler. Files and
 * folders made in the temp folder get unique names and are deleted in finally blocks. One test
 * starts CE99_RUS.exe under mono as its own process and finds its X window through libX11 to read
 * where it is placed. Another points MONO_HELP_VIEWER at a shell script that logs the help pages
 * handed to it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
    /// <summary>The start and the close with CE99.INI, the File menu and the Help menu of the main window.</summary>
    public class FileMenuTests
    {
        /// <summary>
        /// The program's folder, taken from mainScreen's assembly; the tests copy the .c99
        /// templates from here and start CE99_RUS.exe from here.
        /// </summary>
        private static readonly string s_strExeDir = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);
        /// <summary>
        /// The trailing separator is trimmed so this string can equal the LASTFILEPATH the program
        /// keeps for a file saved in the temp folder, as NewFromABandIsSavedUnderANewName checks at
        /// its end.
        /// </summary>
        private static readonly string s_strTemp = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);

        /// <summary>A path in the temp folder for a file the test makes, and removes.</summary>
        private static string TempFile(string a_strExt)
        {
            // The GUID in "N" form is 32 hex digits with no dashes, so names do not clash between
            // tests or runs; with an empty extension the name is used for a folder
            // (SilentStartClosesItselfOffTheScreen).
            return Path.Combine(s_strTemp, "ce99fm_" + Guid.NewGuid().ToString("N") + a_strExt);
        }

        /// <summary>Answers a file dialog of Mono (the editable combo is the file name) with this name and button.</summary>
        internal static ModalAnswer FileDialog(string a_strName, string a_strButton)
        {
            // Called with each modal form: the callback's result is whether a_strButton could be
            // clicked.
            return new ModalAnswer(f =>
            {
                // First throws InvalidOperationException if the form has no combo in DropDown
                // style, so a form that is not a file dialog fails the test here.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = a_strName;
                return ModalAnswer.ClickButton(f, a_strButton);
            });
        }

        private static string Ini(string a_strSection, string a_strKey, string a_strDir = null)
        {
            // Reads from CE99.INI in a_strDir, or in the current folder when a_strDir is null; the
            // default "" means a missing key reads as "".
            return IniFileHandler.GetPrivateProfileString(a_strSection, a_strKey, "", Path.Combine(a_strDir ?? Directory.GetCurrentDirectory(), CEDef.C_INIFILE));
        }

        /// <summary>
        /// The start takes the band, window size, hidden toolbar, last folder, recent files and COM
        /// settings (the cable found again on the port) from CE99.INI; a missing recent file is
        /// dropped and the list moves up, and the shown file's name stays in use; a present one
        /// opens; Конфигурация changes the speed in the status bar and the INI; Выход keeps the
        /// band, size and folder.
        /// </summary>
        [Fact]
        public void StartTakesTheKeptSettingsAndExitKeepsThem()
        {
            string strFile = TempFile(".c99");
            // This file is never created, so its recent-file entry points at nothing.
            string strMissing = TempFile(".c99");
            File.Copy(Path.Combine(s_strExeDir, "defaultud.c99"), strFile);
            try
            {
                // An empty file argument and the Dealer option; the callback writes into the start
                // folder before the program reads it.
                using (MainScreenHost host = new MainScreenHost("", (int)mainScreen.CELOption.Option_Dealer, dir =>
                {
                    // BAND=1, COM port 3 with BAUDRATE index 2 and TYPE 1, a 900x650 window that
                    // is not maximized, ITEM0=0 for the hidden toolbar, and two recent files with
                    // the missing one first.
                    File.WriteAllText(Path.Combine(dir, CEDef.C_INIFILE), "[SETTING]\r\nBAND=1\r\nLASTFILEPATH=" + s_strExeDir
                        + "\r\n[COM]\r\nPORT=3\r\nBAUDRATE=2\r\nTYPE=1\r\n[WINDOW]\r\nWIDTH=900\r\nHEIGHT=650\r\nMAXIMIZED=0\r\n[VISIBLE]\r\nITEM0=0\r\n"
                        + "[RECENTFILE]\r\nFILE1=" + strMissing + "\r\nFILE2=" + strFile + "\r\n");
                    // A file COM3 and its COM3.name beside the INI; the test expects the status
                    // bar to show port 3 with the name "FIF-10/S" and TYPE to read 2 afterwards.
                    File.WriteAllText(Path.Combine(dir, "COM3"), "");
                    File.WriteAllText(Path.Combine(dir, "COM3.name"), "FIF-10/S");
                }))
                {
                    ToolStripMenuItem recent1 = host.Get<ToolStripMenuItem>("toolStripMenuItem2");
                    ToolStripMenuItem recent2 = host.Get<ToolStripMenuItem>("toolStripMenuItem3");
                    ToolStripStatusLabel com = host.Get<ToolStripStatusLabel>("toolStripStatusLabel1");
                    Assert.False(host.Get<ToolStrip>("toolStrip").Visible || host.Get<ToolStripMenuItem>("toolbarToolStripMenuItem").Checked);
                    Assert.Equal(new[] { 900, 650 }, new[] { host.Form.Width, host.Form.Height });
                    // The title names defaultua.c99, not strFile, so the recent file is not opened
                    // at start; it opens only when its entry is clicked below.
                    Assert.Contains("defaultua.c99", host.Form.Text);
                    Assert.Equal(s_strExeDir, host.Get<string>("LastFilePath"));
                    // BAUDRATE index 2 is shown as 38400; after index 0 is chosen in Конфигурация
                    // it shows 9600 and the INI holds "0".
                    Assert.Equal("COM 3 (FIF-10/S) / Скорость 38400", com.Text);
                    Assert.Equal("2", Ini("COM", "TYPE"));
                    Assert.Equal(new[] { "&1 " + strMissing, "&2 " + strFile }, new[] { recent1.Text, recent2.Text });
                    Assert.False(host.Get<ToolStripMenuItem>("toolStripMenuItem1").Available);

                    // Kept to check that a failed open leaves the shown file's name in use.
                    string strShown = host.Form.editFileName;
                    using (ModalAnswer answer = ModalAnswer.Click("OK"))
                    {
                        // The missing entry gives one "Файл не найден" box; afterwards strFile
                        // moves up to &1, the second entry is hidden and FILE2 in the INI is
                        // emptied.
                        host.Click("toolStripMenuItem2");
                        Assert.Contains("Файл не найден", answer.Seen.Single());
                    }
                    Assert.Equal(strShown, host.Form.editFileName);
                    Assert.Equal("&1 " + strFile, recent1.Text);
                    Assert.False(recent2.Available);
                    Assert.Equal(new[] { strFile, "" }, new[] { Ini("RECENTFILE", "FILE1"), Ini("RECENTFILE", "FILE2") });
                    // The same menu item now holds strFile, so this click opens it.
                    host.Click("toolStripMenuItem2");
                    Assert.Contains(Path.GetFileName(strFile), host.Form.Text);

                    // The Конфигурация dialog: the first speed is chosen before OK.
                    using (new ModalAnswer(f =>
                    {
                        ((ComboBox)f.Controls["baudRateCombo"]).SelectedIndex = 0;
                        return ModalAnswer.ClickButton(f, "OK");
                    }))
                    {
                        host.Click("configureToolStripMenuItem");
                    }
                    Assert.Equal("COM 3 (FIF-10/S) / Скорость 9600", com.Text);
                    Assert.Equal("0", Ini("COM", "BAUDRATE"));

                    // The size is changed before Выход so the check below sees the new 950x700
                    // written, not the 900x650 read at start.
                    host.Form.Size = new System.Drawing.Size(950, 700);
                    // "No" is ready for a save question, but the empty Seen shows none was asked,
                    // as nothing was edited.
                    using (ModalAnswer answer = ModalAnswer.Click("No"))
                    {
                        host.Click("exitToolStripMenuItem");
                        Assert.Empty(answer.Seen);
                    }
                    Assert.True(host.Form.IsDisposed);
                    Assert.Equal(new[] { "2", "950", "700", "0", s_strExeDir }, new[] { Ini("SETTING", "BAND"), Ini("WINDOW", "WIDTH"),
                        Ini("WINDOW", "HEIGHT"), Ini("WINDOW", "MAXIMIZED"), Ini("SETTING", "LASTFILEPATH") });
                }
            }
            finally
            {
                // Only strFile is deleted; strMissing was never made.
                File.Delete(strFile);
            }
        }

        /// <summary>
        /// Создать starts from the chosen band's template; Сохранить sends a template to Save As;
        /// Сохранить is refused while a pane holds an edit not applied; Сохранить как writes that edit too,
        /// and Выход keeps its folder.
        /// </summary>
        [Fact]
        public void NewFromABandIsSavedUnderANewName()
        {
            string strFirst = TempFile(".c99");
            string strSecond = TempFile(".c99");
            try
            {
                using (MainScreenHost host = new MainScreenHost())
                {
                    // The Создать dialog: the third band in bandListBox, then OK; the test expects
                    // defaultud.c99 in the title and m_iBandNum 2.
                    using (new ModalAnswer(f =>
                    {
                        ((ListBox)f.Controls.Find("bandListBox", true)[0]).SelectedIndex = 2;
                        return ModalAnswer.ClickButton(f, "OK");
                    }))
                    {
                        host.Click("newToolStripMenuItem");
                    }
                    Assert.Contains("defaultud.c99", host.Form.Text);
                    Assert.Equal(2, host.Get<int>("m_iBandNum"));

                    C1.Win.C1FlexGrid.C1FlexGrid grid = host.Form.channelSettingForm.channelSettingGrid;
                    // An edit in row 3, column 3 of the channel grid, with the change flag set by
                    // hand as an edit would set it.
                    grid[3, 3] = 451.25;
                    host.Form.channelSettingForm.m_blChangeFlg = true;
                    // Сохранить on a new file from a template opens Save As, which writes a
                    // 1123-byte file.
                    using (ModalAnswer answer = FileDialog(strFirst, "Save"))
                    {
                        host.Click("saveToolStripMenuItem");
                        Assert.StartsWith("Сохранить как", answer.Seen.Single());
                    }
                    Assert.Contains(Path.GetFileName(strFirst), host.Form.Text);
                    Assert.Equal(1123, new FileInfo(strFirst).Length);

                    // The scanning pane gets "Вкл" in a combo without Apply; Сохранить is then
                    // refused with a box naming "Apply" and the file keeps its bytes.
                    host.Click("scanningToolStripMenuItem");
                    ComboBox scan = host.Get<ComboBox>("scanningCombo6");
                    scan.SelectedIndex = scan.FindStringExact("Вкл");
                    byte[] saved = File.ReadAllBytes(strFirst);
                    using (ModalAnswer answer = ModalAnswer.Click("OK"))
                    {
                        host.Click("saveToolStripMenuItem");
                        Assert.Contains("\"Apply\"", answer.Seen.Single());
                    }
                    Assert.Equal(saved, File.ReadAllBytes(strFirst));

                    // Сохранить как writes the pending scanning edit too.
                    using (FileDialog(strSecond, "Save"))
                    {
                        host.Click("saveAsToolStripMenuItem");
                    }
                    Assert.Contains(Path.GetFileName(strSecond), host.Form.Text);
                    Assert.Equal("451.25", grid[3, 3].ToString());
                    // (b >> 4) & 1 picks bit 4 of byte 13: 0 in the first file and 1 in the
                    // second, e.g. a byte 0x10 gives 1 and 0x0F gives 0.
                    Assert.Equal(new[] { 0, 1 }, new[] { (saved[13] >> 4) & 1, (File.ReadAllBytes(strSecond)[13] >> 4) & 1 });

                    // Сохранить over a longer file leaves only what it writes.
                    File.AppendAllText(strSecond, "stale");
                    // The file is 1123 bytes plus "stale"; the check below expects it cut back to
                    // 1123 bytes.
                    host.Click("saveToolStripMenuItem");
                    Assert.Equal(1123, new FileInfo(strSecond).Length);

                    // Nothing is left unsaved; the folder of the new file is kept for the next start.
                    using (ModalAnswer answer = ModalAnswer.Click("No"))
                    {
                        host.Click("exitToolStripMenuItem");
                        Assert.Empty(answer.Seen);
                    }
                    // The folder of the last saved file, the temp folder, is written for the next
                    // start.
                    Assert.Equal(s_strTemp, Ini("SETTING", "LASTFILEPATH"));
                }
            }
            finally
            {
                // Both are deleted even if a file was never written; File.Delete does not throw
                // for a missing file.
                File.Delete(strFirst);
                File.Delete(strSecond);
            }
        }

        /// <summary>"Yes" to "Сохранить изменения?" and then Cancel in Save As stop Открыть, Создать and Выход: the edit stays.</summary>
        [Fact]
        public void ACancelledSaveAsStopsTheCommand()
        {
            using (MainScreenHost host = new MainScreenHost())
            {
                // An edit so that each command asks to save first.
                host.Form.channelSettingForm.channelSettingGrid[3, 3] = 451.25;
                host.Form.channelSettingForm.m_blChangeFlg = true;
                foreach (string strItem in new[] { "openToolStripMenuItem", "newToolStripMenuItem", "exitToolStripMenuItem" })
                {
                    // The "CE99" question gets Yes; any other form gets Cancel, or Отмена when
                    // ClickButton finds no Cancel button.
                    using (ModalAnswer answer = new ModalAnswer(f => ModalAnswer.ClickButton(f, f.Text == "CE99" ? "Yes" : "Cancel") || ModalAnswer.ClickButton(f, "Отмена")))
                    {
                        host.Click(strItem);
                        // Only the part of each seen entry before its first ':' is compared: the
                        // save question, then Save As, and nothing after it.
                        Assert.Equal(new[] { "CE99", "Сохранить как" }, answer.Seen.Select(s => s.Substring(0, s.IndexOf(':'))));
                    }
                    // The window stays after Выход too, as the cancelled Save As stops the
                    // command.
                    Assert.True(host.Form.Visible);
                }
                Assert.Equal("451.25", host.Form.channelSettingForm.channelSettingGrid[3, 3].ToString());
            }
        }

        /// <summary>Closing with a change asks "Сохранить изменения?": Cancel keeps the window, Yes saves the file and closes.</summary>
        [Fact]
        public void CloseAsksToSaveAChange()
        {
            string strPath = TempFile(".c99");
            File.Copy(Path.Combine(s_strExeDir, "defaultvc.c99"), strPath);
            try
            {
                // The copied file is handed to the program as "../" followed by its name.
                using (MainScreenHost host = new MainScreenHost("../" + Path.GetFileName(strPath)))
                {
                    byte[] before = File.ReadAllBytes(strPath);
                    host.Form.channelSettingForm.channelSettingGrid[3, 3] = 151.25;
                    host.Form.channelSettingForm.m_blChangeFlg = true;
                    // Cancel keeps the window open and the file's bytes unchanged.
                    using (ModalAnswer answer = ModalAnswer.Click("Cancel"))
                    {
                        host.Click("exitToolStripMenuItem");
                        Assert.Contains("Сохранить изменения?", answer.Seen.Single());
                    }
                    Assert.True(host.Form.Visible);
                    Assert.Equal(before, File.ReadAllBytes(strPath));

                    using (ModalAnswer.Click("Yes"))
                    {
                        // Closing the form itself, not through Выход; DoEvents runs the close
                        // while the Yes answer is still set up.
                        host.Form.Close();
                        Application.DoEvents();
                    }
                    Assert.True(host.Form.IsDisposed);
                    Assert.NotEqual(before, File.ReadAllBytes(strPath));
                }
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        /// <summary>
        /// Xlib calls used only by WindowPlace to find a window of the separate CE99 process.
        /// </summary>
        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string a_strName);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr a_display);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr a_display);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr a_display, IntPtr a_window, out IntPtr a_root, out IntPtr a_parent, out IntPtr a_children, out int a_count);
        [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr a_display, IntPtr a_window, out IntPtr a_name);
        [DllImport("libX11.so.6")] private static extern int XGetGeometry(IntPtr a_display, IntPtr a_window, out IntPtr a_root, out int a_x, out int a_y, out uint a_width, out uint a_height, out uint a_border, out uint a_depth);
        [DllImport("libX11.so.6")] private static extern int XFree(IntPtr a_data);
        private delegate int XErrorHandler(IntPtr a_display, IntPtr a_event);
        [DllImport("libX11.so.6")] private static extern IntPtr XSetErrorHandler(XErrorHandler a_handler);
        [DllImport("libX11.so.6")] private static extern IntPtr XSetErrorHandler(IntPtr a_handler);
        /// <summary>
        /// Held in a static field so the delegate is not garbage collected while libX11 keeps a
        /// pointer to it as the error handler.
        /// </summary>
        private static readonly XErrorHandler s_ignoreXError = (a_display, a_event) => 0;

        /// <summary>The place of the top-level X window with this title (no window manager: relative to the root), or null.</summary>
        private static System.Drawing.Point? WindowPlace(string a_strTitle)
        {
            // A null name opens the display named by the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(null);
            // A window that closes while it is read gives an X error: ignored here instead of going
            // to the handler Mono's WinForms set for the process (the suite aborted in libX11 on that path).
            IntPtr previous = XSetErrorHandler(s_ignoreXError);
            try
            {
                IntPtr root, parent, children;
                int count;
                // Only the root's direct children are checked; with no window manager these are
                // the top-level windows themselves.
                XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
                for (int i = 0; i < count; i++)
                {
                    // children is an array of window ids, each one pointer wide, read one at a
                    // time.
                    IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                    IntPtr name;
                    // Windows with no name are skipped; XFree releases the name once it is copied.
                    if (XFetchName(display, window, out name) == 0 || name == IntPtr.Zero) { continue; }
                    string strName = Marshal.PtrToStringAnsi(name);
                    XFree(name);
                    int x, y;
                    uint w, h, b, d;
                    // XGetGeometry gives x and y relative to the parent, which here is the root.
                    if (strName == a_strTitle && XGetGeometry(display, window, out root, out x, out y, out w, out h, out b, out d) != 0)
                    {
                        return new System.Drawing.Point(x, y);
                    }
                }
                return null;
            }
            finally
            {
                // The display is closed first, then the earlier error handler is put back.
                XCloseDisplay(display);
                XSetErrorHandler(previous);
            }
        }

        /// <summary>
        /// CE99_RUS.exe 255 shows the band template off the screen, closes itself after about 4 s and
        /// keeps no window size, band or folder (Load's mainItemsDisplaySwitch still writes back the
        /// shown items it read).
        /// </summary>
        [Fact]
        public void SilentStartClosesItselfOffTheScreen()
        {
            // A fresh empty folder as working folder, so any CE99.INI the program writes lands
            // here and starts out missing.
            string strDir = TempFile("");
            Directory.CreateDirectory(strDir);
            try
            {
                // Runs the program under mono with the argument 255.
                ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(s_strExeDir, "CE99_RUS.exe") + "\" 255")
                {
                    WorkingDirectory = strDir,
                    UseShellExecute = false,
                };
                // The expected title: the template's full path followed by " - CE99".
                string strTitle = Path.Combine(s_strExeDir, "defaultvc.c99") + " - CE99";
                System.Drawing.Point? place = null;
                Stopwatch watch = Stopwatch.StartNew();
                using (Process p = Process.Start(start))
                {
                    // Polls every 100 ms for up to 30 s; ?? keeps the last place found once the
                    // window is gone.
                    while (!p.HasExited && watch.Elapsed.TotalSeconds < 30)
                    {
                        place = WindowPlace(strTitle) ?? place;
                        Thread.Sleep(100);
                    }
                    // A process still running after 30 s is killed.
                    if (!p.HasExited) { p.Kill(); }
                    Assert.Equal(0, p.ExitCode);
                }
                // At least 4 s must pass before the process exits.
                Assert.InRange(watch.Elapsed.TotalSeconds, 4, 30);
                // 10000, 10000 puts the window off the screen.
                Assert.Equal(new System.Drawing.Point(10000, 10000), place);
                // Each key reads "" as the INI in strDir has none of them.
                Assert.Equal(new[] { "", "", "" }, new[] { Ini("WINDOW", "WIDTH", strDir), Ini("SETTING", "BAND", strDir), Ini("SETTING", "LASTFILEPATH", strDir) });
            }
            finally
            {
                Directory.Delete(strDir, true);
            }
        }

        /// <summary>
        /// Оглавление, the toolbar's Справка, Как начать, Проблемы and F1 in a pane and in the
        /// Конфигурация, Создать and Отображать dialogs hand CE99.chm beside the program and the page
        /// to the help viewer (Mono runs MONO_HELP_VIEWER, chmsee by default); О программе shows the
        /// name and version.
        /// </summary>
        [Fact]
        public void HelpOpensThePagesAndAboutShowsTheVersion()
        {
            string strViewer = TempFile(".sh");
            string strLog = TempFile(".log");
            File.WriteAllText(strViewer, "#!/bin/sh\necho \"$@\" >> \"" + strLog + "\"\n");
            // chmod +x lets the script be run as MONO_HELP_VIEWER.
            Process.Start("chmod", "+x \"" + strViewer + "\"").WaitForExit();
            // Kept so the finally block can restore it.
            string strOldViewer = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", strViewer);
            try
            {
                using (MainScreenHost host = new MainScreenHost())
                {
                    host.Click("helpTopicsToolStripMenuItem");
                    host.Click("toolStripButton9");
                    host.Click("getStartedToolStripMenuItem");
                    host.Click("commonProblemsToolStripMenuItem");
                    host.Click("passwordToolStripMenuItem");
                    // F1 in the password pane, sent through its combo's KeyDown handler.
                    host.Call("passwordCombo1_KeyDown", host.Get<ComboBox>("passwordCombo1"), new KeyEventArgs(Keys.F1));
                    // F1 in a dialog: Mono raises HelpRequested on the focused control only.
                    foreach (string strMenu in new[] { "configureToolStripMenuItem", "newToolStripMenuItem", "visbleToolStripMenuItem" })
                    {
                        // In each dialog, OnHelpRequested is raised on the focused control, then
                        // Отмена closes the dialog.
                        using (new ModalAnswer(f =>
                        {
                            ViewEditSignallingTests.Protected(f.ActiveControl, "OnHelpRequested", new HelpEventArgs(Cursor.Position));
                            return ModalAnswer.ClickButton(f, "Отмена");
                        }))
                        {
                            host.Click(strMenu);
                        }
                    }

                    // Eight pages, one for each help action above in that order; the topics item
                    // and the toolbar button both give HLP_CHAN_NR.
                    string[] pages = { "Ce99_Main\\HLP_CHAN_NR.htm", "Ce99_Main\\HLP_CHAN_NR.htm", "Ce99\\HLP_OVERVIEW.htm", "Ce99\\HLP_COM_PROBLEMS.htm", CEDef.CST_HTMADDRSTR_PAS1,
                        CEDef.CST_HTMADDRSTR_FILE9, CEDef.CST_HTMADDRSTR_FILE1, CEDef.CST_HTMADDRSTR_VIEW3 };
                    string[] calls = new string[0];
                    // Waits up to 5 s (50 x 100 ms) until the log holds as many lines as there are
                    // pages.
                    for (int i = 0; i < 50 && calls.Length < pages.Length; i++)
                    {
                        Thread.Sleep(100);
                        calls = File.Exists(strLog) ? File.ReadAllLines(strLog) : calls;
                    }
                    // The dialogs join the folder and the file with '\', the main window with "//".
                    string strChm = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "/CE99.chm";
                    // "\CE99.chm" and "//CE99.chm" both become "/CE99.chm", then the calls are
                    // sorted by the place of their page in pages, e.g.
                    // "...CE99.chm::/Ce99\HLP_OVERVIEW.htm" sorts at 2, as the viewer processes
                    // may log in another order.
                    Assert.Equal(pages.Select(p => strChm + "::/" + p), calls.Select(c => c.Replace("\\CE99.chm", "/CE99.chm").Replace("//CE99.chm", "/CE99.chm"))
                        .OrderBy(c => Array.IndexOf(pages, c.Substring(c.IndexOf("::/") + 3))));

                    string strVersion = null;
                    // The About dialog: its versionLabel text is kept, then OK.
                    using (ModalAnswer answer = new ModalAnswer(f =>
                    {
                        strVersion = f.Controls.Find("versionLabel", true)[0].Text;
                        return ModalAnswer.ClickButton(f, "OK");
                    }))
                    {
                        host.Click("aboutCE99ToolStripMenuItem");
                        Assert.Equal("О программе: ", answer.Seen.Single());
                    }
                    // The label is "Версия " followed by the main assembly's version.
                    Assert.Equal("Версия " + typeof(mainScreen).Assembly.GetName().Version, strVersion);
                }
            }
            finally
            {
                // Restores the earlier value; a null value removes the variable again.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", strOldViewer);
                File.Delete(strViewer);
                File.Delete(strLog);
            }
        }
    }
}
