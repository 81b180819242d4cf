using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
    /// <summary>The Действие menu as a user runs it: read, write, basic alignment and the firmware update.</summary>
    public class RadioMenuTests
    {
        private static readonly string s_strExeDir = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);

        /// <summary>A band template beside the exe, as a radio's memory.</summary>
        private static CERomData Template(string a_strTemplate)
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            rom.ReadFile(Path.Combine(s_strExeDir, a_strTemplate));
            return rom;
        }

        /// <summary>
        /// The editor started in the radio stand-in's folder, whose CE99.INI names its port, on a
        /// copy of the VHF template there (mine.c99).
        /// </summary>
        private static MainScreenHost Editor(RadioStandIn a_radio, mainScreen.CELOption a_mode)
        {
            File.WriteAllText(Path.Combine(a_radio.Dir, CEDef.C_INIFILE), "[COM]\r\nPORT=" + RadioStandIn.PORT + "\r\n");
            File.Copy(Path.Combine(s_strExeDir, "defaultvc.c99"), Path.Combine(a_radio.Dir, "mine.c99"));
            return new MainScreenHost("mine.c99", (int)a_mode, a_strWorkDir: a_radio.Dir);
        }

        /// <summary>
        /// Чтение in the dealer mode: the radio's passcode is asked (the dialog runs on the UI thread,
        /// not on the transfer's), then the radio's memory fills the grid and the title names no file.
        /// </summary>
        [Fact]
        public void ReadAsksThePasscodeThenShowsTheRadiosMemory()
        {
            CERomData radio = Template("defaultud.c99");
            radio.m_bFlash[764] = 1; radio.m_bFlash[765] = 0x12; radio.m_bFlash[766] = 0xAB; radio.m_bFlash[767] = 0x56;
            using (RadioStandIn standIn = new RadioStandIn(radio))
            using (MainScreenHost host = Editor(standIn, mainScreen.CELOption.Option_Dealer))
            {
                Assert.Contains("mine.c99", host.Form.Text);
                int asked = 0;
                bool blUiThread = true;
                using (ModalAnswer answer = new ModalAnswer(f =>
                {
                    if (!(f is modePassword)) { return ModalAnswer.ClickButton(f, "OK"); }
                    asked++;
                    blUiThread &= !f.InvokeRequired;
                    f.BeginInvoke((Action)(() => { f.Controls.OfType<TextBox>().Single().Text = "12AB56"; ModalAnswer.ClickButton(f, "OK"); }));
                    return true;
                }))
                {
                    host.Click("uploadToolStripMenuItem");
                    Assert.Contains("CE99: Чтение завершено", answer.Seen);
                }
                Assert.Equal(1, asked);
                Assert.True(blUiThread);
                Assert.Equal(radio.m_bFlash, host.Rom.m_bFlash);
                Assert.Equal("UHF(450-520)", host.Get<Label>("statusBandValue").Text);
                Assert.Equal("470", host.Form.channelSettingForm.channelSettingGrid[2, 3].ToString());
                Assert.DoesNotContain("mine.c99", host.Form.Text);
            }
        }

        /// <summary>
        /// Запись is refused while the Общие pane holds an edit not applied; once it is applied,
        /// "Начать запись?" Yes sends the editor's memory, the edited channel too, to the radio.
        /// </summary>
        [Fact]
        public void WriteSendsTheEditorsMemoryOnceEditsAreApplied()
        {
            CERomData radio = Template("defaultvc.c99");
            using (RadioStandIn standIn = new RadioStandIn(radio))
            using (MainScreenHost host = Editor(standIn, mainScreen.CELOption.Option_Dealer))
            {
                host.Click("scanningToolStripMenuItem");
                ComboBox scan = host.Get<ComboBox>("scanningCombo6");
                scan.SelectedIndex = scan.FindStringExact("Вкл");
                using (ModalAnswer answer = ModalAnswer.Click("OK"))
                {
                    host.Click("downloadToolStripMenuItem");
                    Assert.Contains("\"Apply\"", answer.Seen.Single());
                }
                Assert.Equal(radio.m_bFlash, standIn.Image().m_bFlash);

                host.Click("commonApplyButton");
                host.Form.channelSettingForm.channelSettingGrid[3, 3] = 151.25;
                host.Form.channelSettingForm.m_blChangeFlg = true;
                using (ModalAnswer answer = new ModalAnswer(f => ModalAnswer.ClickButton(f, "Yes") || ModalAnswer.ClickButton(f, "OK")))
                {
                    host.Click("downloadToolStripMenuItem");
                    Assert.Equal("Запись: Начать запись?", answer.Seen[0]);
                    Assert.Contains("CE99: Запись завершена", answer.Seen);
                }
                CERomData after = standIn.Image();
                Assert.Equal(1, after.GetFlashData(13, 4, 1));
                Assert.Equal(host.Rom.m_bFlash, after.m_bFlash);
                Assert.Equal("151.25", host.Form.channelSettingForm.channelSettingGrid[3, 3].ToString());
            }
        }

        /// <summary>
        /// Основные настройки (dealer mode): after the warning and the radio's passcode the alignment
        /// window opens on the radio's memory; a power value set while keyed goes to the radio at once, and OK
        /// writes it back with the alignment checksum (762-763). The editor takes the result and
        /// the title names no file. The windows' web panes are collected on the way (GC).
        /// </summary>
        [Fact]
        public void BasicAlignmentWritesTheChangedByteWithItsChecksum()
        {
            CERomData radio = AlignmentTests.Radio();
            radio.m_bFlash[764] = 1; radio.m_bFlash[765] = 0x12; radio.m_bFlash[766] = 0xAB; radio.m_bFlash[767] = 0x56;
            using (RadioStandIn standIn = new RadioStandIn(radio))
            using (MainScreenHost host = Editor(standIn, mainScreen.CELOption.Option_Dealer))
            {
                byte[] shown = null, keyed = null, released = null;
                using (ModalAnswer answer = AlignmentTests.Script(Do<modePassword>(m => m.BeginInvoke((Action)(() =>
                    {
                        m.Controls.OfType<TextBox>().Single().Text = "12AB56";
                        ModalAnswer.ClickButton(m, "OK");
                    }))),
                    Do<basicAlignment>(m => shown = m.m_ceRomDataObj.m_bFlash.ToArray()),
                    AlignmentTests.Press<basicAlignment>("Мощн(В)"), AlignmentTests.Press<highPowerAlignment>("PTT"),
                    Do<highPowerAlignment>(m => { m.numericUpDown1.Value = 123; keyed = AlignmentTests.AdValues(); }),
                    AlignmentTests.Press<highPowerAlignment>("PTT"), Do<highPowerAlignment>(m => { released = AlignmentTests.AdValues(); GC.Collect(); }),
                    AlignmentTests.Press<highPowerAlignment>("OK"), Do<basicAlignment>(m => { GC.Collect(); GC.WaitForPendingFinalizers(); }),
                    AlignmentTests.Press<basicAlignment>("OK")))
                {
                    host.Click("basicAllignmentToolStripMenuItem");
                    Assert.StartsWith("CE99: Предупреждение!", answer.Seen[0]);
                    Assert.Contains("CE99: Настройка завершена!", answer.Seen);
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Equal(radio.m_bFlash, shown);
                Assert.Equal(new byte[] { 1, 123 }, new[] { keyed[1], keyed[4] });
                Assert.Equal(0, released[1]);

                CERomData after = standIn.Image();
                int sum = after.m_bFlash.Skip(683).Take(79).Sum(b => b);
                radio.m_bFlash[688] = 123;
                radio.m_bFlash[762] = (byte)(sum >> 8);
                radio.m_bFlash[763] = (byte)sum;
                Assert.Equal(radio.m_bFlash, after.m_bFlash);
                Assert.Equal(radio.m_bFlash, host.Rom.m_bFlash);
                Assert.DoesNotContain("mine.c99", host.Form.Text);
            }
        }

        /// <summary>
        /// Замена ПО starts FW4.exe by its bare name, which Mono looks for in the working folder
        /// (then on PATH), not beside the editor: from another folder nothing starts and the editor
        /// stays as it was. From the program's folder FW4 starts and the editor is locked (menu,
        /// toolbar, panes, grid) until FW4 exits.
        /// </summary>
        [Fact]
        public void FirmwareUpdateLocksTheEditorWhileFW4Runs()
        {
            using (MainScreenHost host = new MainScreenHost())
            {
                MenuStrip menu = host.Get<MenuStrip>("menuStrip");
                host.Click("firmwareUpdateToolStripMenuItem");
                Assert.Null(host.Get<Process>("hProcess"));
                Assert.True(menu.Enabled);

                Environment.CurrentDirectory = s_strExeDir;
                host.Click("firmwareUpdateToolStripMenuItem");
                Environment.CurrentDirectory = host.WorkDir;
                Process fw = host.Get<Process>("hProcess");
                // Mono runs it as "mono FW4.exe".
                Assert.Contains("FW4.exe", File.ReadAllText("/proc/" + fw.Id + "/cmdline"));
                Assert.False(menu.Enabled || host.Get<ToolStrip>("toolStrip").Enabled || host.Get<Panel>("commonPanel").Enabled
                    || host.Form.channelSettingForm.channelSettingGrid.Enabled);

                fw.Kill();
                for (int i = 0; i < 100 && !menu.Enabled; i++) { Application.DoEvents(); Thread.Sleep(100); }
                Assert.True(menu.Enabled && host.Get<ToolStrip>("toolStrip").Enabled && host.Get<Panel>("commonPanel").Enabled
                    && host.Form.channelSettingForm.channelSettingGrid.Enabled);
            }
        }

        private static Func<Form, bool> Do<T>(Action<T> a_action) where T : Form
        {
            return AlignmentTests.Do(a_action);
        }
    }
}
