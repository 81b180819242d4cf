/*
 * Checks INIFile, the COM port scan and the configuration dialog against files in a fresh temp
 * folder. The constructor makes that folder the current directory, so the tests find CE99.INI and
 * the COMn and COMn.name files they write there by relative name. Dispose returns to the old
 * directory before deleting the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
    /// <summary>CE99.INI, the port list and the Configure dialog, each in a fresh working directory.</summary>
    public class SettingsTests : IDisposable
    {
        private readonly string m_strOldDir = Directory.GetCurrentDirectory();
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ce99set_" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            Directory.CreateDirectory(m_strDir);
            Directory.SetCurrentDirectory(m_strDir);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_strOldDir);
            Directory.Delete(m_strDir, true);
        }

        [Fact]
        public void IniKeepsEachSettingForTheNextInstance()
        {
            INIFile ini = new INIFile(CEDef.C_INIFILE);
            ini.SetIniBAND(2);
            ini.SetIniComSetteings(7, 2, 3);
            ini.SetIniDefSplit(5.5);
            for (int i = 0; i < 4; i++) { ini.SetIniRecentFiles(i, @"C:\data\f" + i + ".c99"); }
            ini.SetIniUNIT(4);
            ini.SetIniWindowSize(900, 700, true);
            // With a second argument, GetSetIniItemVisible writes the item (17 to 0); with one
            // argument it reads, and item 16, never written, reads as 1.
            ini.GetSetIniItemVisible(17, 0);
            ini.SetIniFilePath(@"C:\data");
            ini.SetIniBAND(3);      // a second write replaces the first

            // A second INIFile on the same name sees only what the first one stored, as a new
            // program instance would.
            INIFile next = new INIFile(CEDef.C_INIFILE);
            int port = 0, baud = 0, type = 0, width = 0, height = 0;
            bool maximized;
            next.GetIniComSetteings(ref port, ref baud, ref type);
            next.GetIniWindowSize(ref width, ref height, out maximized);
            Assert.Equal(3, next.GetIniBAND());
            Assert.Equal(new[] { 7, 2, 3, 900, 700 }, new[] { port, baud, type, width, height });
            Assert.True(maximized);
            Assert.Equal(5.5, next.GetIniDefSplit());
            Assert.Equal(@"C:\data\f3.c99", next.GetIniRecentFiles(3));
            Assert.Equal(4, next.GetIniUNIT());
            Assert.Equal(0, next.GetSetIniItemVisible(17));
            Assert.Equal(1, next.GetSetIniItemVisible(16));
            Assert.Equal(@"C:\data", next.GetIniFilePath());
        }

        [Fact]
        public void IniGivesTheDefaultsWithoutAFileAndForValuesOutOfRange()
        {
            INIFile ini = new INIFile(CEDef.C_INIFILE);
            // baud and type start at 9, so the asserted 1 and 0 show the getter overwrote them
            // even with no file.
            int port = 0, baud = 9, type = 9, width = 0, height = 0;
            bool maximized;
            ini.GetIniComSetteings(ref port, ref baud, ref type);
            ini.GetIniWindowSize(ref width, ref height, out maximized);
            Assert.Equal(new[] { 0, 1, 0, 0, 0 }, new[] { ini.GetIniBAND(), port, baud, type, ini.GetIniUNIT() });
            Assert.False(maximized);
            Assert.True(width > 0 && height > 0);
            Assert.Equal(0.0, ini.GetIniDefSplit());
            Assert.Equal("", ini.GetIniRecentFiles(0));
            Assert.Equal(1, ini.GetSetIniItemVisible(0));
            Assert.Equal("", ini.GetIniFilePath());

            // basicAlignment uses the unit as a SelectedIndex of its five units.
            File.WriteAllText(CEDef.C_INIFILE, "[SETTING]\r\nUNIT=9\r\nBAND=4\r\n");
            // Both values lie outside their ranges and read back as 0, the same as with no file.
            Assert.Equal(0, ini.GetIniUNIT());
            Assert.Equal(0, ini.GetIniBAND());
        }

        [Fact]
        public void PortListReadsTheCableFromTheFriendlyName()
        {
            // A port is a COMn file in the folder; COMn.name, when present, holds its friendly
            // name, from which the FIF cable is read.
            File.WriteAllText("COM12", "");
            File.WriteAllText("COM12.name", "FIF-12 USB Serial\n");
            File.WriteAllText("COM4", "");
            File.WriteAllText("COM5.name", "FIF-10 USB Serial\n");     // no port beside it

            configuration config = new configuration();
            config.OSJudgment();
            config.SearchCOMList();

            // COM4 has no name file and gets 1, and COM12 named FIF-12 gets 4. COM5.name alone
            // lists nothing, and the ports come in number order, 4 before 12.
            Assert.Equal(new[] { "COM4 4 1", "COM12 12 4" },
                config.m_st_Com.Select(s => s.m_PortName + " " + s.m_PortNum + " " + s.m_FIFStatus));
        }

        [Fact]
        public void ConfigureHandsBackTheChoiceOnlyOnOk()
        {
            File.WriteAllText("COM3", "");
            File.WriteAllText("COM3.name", "FIF-10/S");
            foreach (string strButton in new[] { "Отмена", "OK" })
            {
                configuration config = new configuration();
                config.m_iComPort = 3;
                config.m_iBaudRate = 9600;
                config.m_iType = 0;
                using (new ModalAnswer(f =>
                {
                    ((ComboBox)f.Controls["baudRateCombo"]).SelectedIndex = 2;
                    return ModalAnswer.ClickButton(f, strButton);
                }))
                {
                    config.ShowDialog();
                }
                bool blOk = strButton == "OK";
                // Both runs pick index 2 of baudRateCombo, which OK turns into 38400 with the type
                // of COM3's FIF-10/S cable. After Отмена all three fields keep the values set
                // before the dialog.
                Assert.Equal(blOk ? 38400 : 9600, config.m_iBaudRate);
                Assert.Equal(blOk ? 2 : 0, config.m_iType);     // FIF-10/S
                Assert.Equal(3, config.m_iComPort);
            }
        }
    }
}
