/*
 * Drives the editor's main window through MainScreenHost, starting it in a temporary working
 * folder and reaching its private fields, menu items and handlers by name. Band templates beside
 * the editor are copied into the temp folder, so the host's working folder reaches them as
 * "../name". Each test reads results back from the channel grid, the window's labels and flags, or
 * the ROM image through GetFlashData. Dialogs raised by a click are answered by a ModalAnswer
 * whose using scope wraps that click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Xunit;

namespace CE99.Tests
{
    /// <summary>The main window as Program.Main starts it: the start, File Open/Save, the common settings pane and the Radio menu.</summary>
    public class MainScreenTests
    {
        /// <summary>
        /// The folder of the editor assembly, which holds the .c99 band templates that CopyTemplate
        /// copies.
        /// </summary>
        private static readonly string s_strExeDir = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);

        [Fact]
        public void StartShowsTheBandTemplate()
        {
            // With no arguments the host starts in dealer mode with an empty file name, so the
            // default template is shown.
            using (MainScreenHost host = new MainScreenHost())
            {
                C1.Win.C1FlexGrid.C1FlexGrid grid = host.Form.channelSettingForm.channelSettingGrid;
                // Rows 2 to 17 are the 16 channel rows; column 0 numbers them from 1, so row 2
                // shows "1" and row 17 shows "16".
                for (int r = 2; r < 18; r++)
                {
                    Assert.Equal((r - 1).ToString(), grid[r, 0].ToString());
                    Assert.True(host.Form.channelSettingForm.m_blEnableDisableBuf[r]);
                }
                Assert.Equal("150", grid[2, 3].ToString());
                // The default start loads the VHF template, while defaultud.c99 below gives UHF.
                Assert.Equal("VHF(134-174)", host.Get<Label>("statusBandValue").Text);
            }
        }

        /// <summary>A copy of a band template in the temp folder, which holds the host's working folder.</summary>
        private static string CopyTemplate(string a_strTemplate)
        {
            // Each copy gets a unique name with the .c99 extension, so tests never share a file,
            // and it sits beside the host's own working folder in the temp folder.
            string strPath = Path.Combine(Path.GetTempPath(), "ce99ms_" + Guid.NewGuid().ToString("N") + ".c99");
            File.Copy(Path.Combine(s_strExeDir, a_strTemplate), strPath);
            return strPath;
        }

        /// <summary>The file is named as on a command line, relative to the working folder.</summary>
        [Fact]
        public void StartWithAFileShowsThatFile()
        {
            string strPath = CopyTemplate("defaultud.c99");
            try
            {
                // The host changes the current folder to its own folder inside the temp folder, so
                // the parent folder reaches the copy.
                using (MainScreenHost host = new MainScreenHost("../" + Path.GetFileName(strPath)))
                {
                    Assert.Equal("UHF(450-520)", host.Get<Label>("statusBandValue").Text);
                    // The window title carries the name of the opened file.
                    Assert.Contains(Path.GetFileName(strPath), host.Form.Text);
                }
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        /// <summary>An edited channel goes into the file by File > Save and comes back by File > Open.</summary>
        [Fact]
        public void SaveThenOpenKeepsAnEditedChannel()
        {
            string strPath = CopyTemplate("defaultvc.c99");
            try
            {
                using (MainScreenHost host = new MainScreenHost("../" + Path.GetFileName(strPath)))
                {
                    C1.Win.C1FlexGrid.C1FlexGrid grid = host.Form.channelSettingForm.channelSettingGrid;
                    grid[3, 3] = 151.25;
                    host.Form.channelSettingForm.m_blChangeFlg = true;
                    host.Click("saveToolStripMenuItem");
                    // The cell is changed after the save, so the check below passes only if Open
                    // really reloaded 151.25 from the file.
                    grid[3, 3] = 150.5;

                    // The dialog opens in the last folder; in Mono's dialog the editable combo is the file name.
                    typeof(mainScreen).GetField("LastFilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host.Form, Path.GetTempPath());
                    // The answer is registered before the click so that the Open dialog raised by
                    // the menu item is filled and confirmed.
                    using (new ModalAnswer(f =>
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFileName(strPath);
                        return ModalAnswer.ClickButton(f, "Open");
                    }))
                    {
                        host.Click("openToolStripMenuItem");
                    }
                    Assert.Equal("151.25", grid[3, 3].ToString());
                }
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        /// <summary>
        /// One field a tab: a change is undone by Cancel, written by Apply (the pane stays open, the
        /// file is changed), and a change back is written by OK, which closes the pane.
        /// </summary>
        [Theory]
        [InlineData("hardwareToolStripMenuItem", "hardwareCombo3", "5/6.25/3.125/2.5кГц", 629, 6, 2, 2)]
        [InlineData("scanningToolStripMenuItem", "scanningCombo6", "Вкл", 13, 4, 1, 1)]
        [InlineData("powerSavingToolStripMenuItem", "powerSaveCombo4", "1 : 3", 10, 0, 3, 5)]
        [InlineData("frontPanelToolStripMenuItem", "frontPanelCombo1", "Вкл", 18, 2, 1, 1)]
        [InlineData("keyFunctionToolStripMenuItem", "keyfunctionCombo2", "Скан", 20, 0, 8, 5)]
        [InlineData("emergencyToolStripMenuItem", "emergencyCombo2", " 5 Кан", 24, 0, 8, 4)]
        [InlineData("marketingToolStripMenuItem", "marketingText1", "1A2B", 768, 0, 8, 0x1A)]
        [InlineData("miscellaneousToolStripMenuItem", "miscellaneousCombo2", "Вкл", 13, 5, 1, 1)]
        [InlineData("passwordToolStripMenuItem", "passwordCombo1", "Вкл", 764, 0, 1, 1)]
        public void CommonTabFieldIsAppliedOrCancelled(string a_strMenu, string a_strField, string a_strEntry, int a_iAddr, int a_iBit, int a_iBits, int a_iValue)
        {
            // Manufacturer mode is used because only there is the hardware tab editable; see
            // OptionModeGatesTheHardwareTab.
            using (MainScreenHost host = new MainScreenHost("", (int)mainScreen.CELOption.Option_Manufacture))
            {
                host.Click(a_strMenu);
                DockableControlPane pane = host.Get<DockableControlPane>("dcpCommon");
                Control field = host.Get<Control>(a_strField);
                // The bits are read before any edit so that the final OK step can be checked
                // against them.
                byte bOld = host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits);
                string strOld = field.Text;
                // The test value must differ from the start value, or the Apply write could not be
                // told apart from no write.
                Assert.NotEqual(a_iValue, bOld);

                Set(field, a_strEntry);
                // The " *" suffix on the tab caption marks an edit not yet applied.
                Assert.EndsWith(" *", host.Get<TabControl>("commonTab").SelectedTab.Text);
                // Focus leaves the field for the button first, as a user's click would move it.
                host.Focus(host.Get<Button>("commonCancelButton"));
                host.Click("commonCancelButton");
                Assert.Equal(strOld, field.Text);
                Assert.False(host.Get<bool>("m_blChangeFlg"));
                Assert.False(pane.IsVisible);

                // The pane was closed by Cancel, so the menu item opens it again for the Apply
                // round.
                host.Click(a_strMenu);
                Set(field, a_strEntry);
                host.Click("commonApplyButton");
                // Example: "1A2B" in marketingText1 is expected to put 0x1A into the eight bits
                // from bit 0 at address 768; the hardware row puts 2 into the two bits from bit 6
                // at 629.
                Assert.Equal(a_iValue, host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits));
                Assert.True(host.Get<bool>("m_blChangeFlg"));
                Assert.True(pane.IsVisible);

                // Entering the old text and pressing OK writes the start value back, leaving the
                // ROM as it was.
                Set(field, strOld);
                host.Click("commonOKButton");
                Assert.Equal(bOld, host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits));
                Assert.False(pane.IsVisible);
            }
        }

        /// <summary>Chooses the list entry, or types the text, as a user does.</summary>
        private static void Set(Control a_field, string a_strEntry)
        {
            ComboBox combo = a_field as ComboBox;
            if (combo == null)
            {
                a_field.Text = a_strEntry;
            }
            else
            {
                // FindStringExact gives -1 for an entry not in the list, which clears the
                // selection, so the next assert catches a wrong entry string.
                combo.SelectedIndex = combo.FindStringExact(a_strEntry);
                Assert.Equal(a_strEntry, combo.Text);
            }
        }

        /// <summary>
        /// The password takes hex digits only (upper-cased), is padded to six with a warning, is reset
        /// when it holds other characters, and switching it on clears the time-out alert bit (11.6).
        /// </summary>
        [Fact]
        public void PasswordEntryRules()
        {
            using (MainScreenHost host = new MainScreenHost())
            {
                // Bit 6 of byte 11 is set first so that the later check can see switching the
                // password on clear it.
                host.Rom.SetFlashData(11, 6, 1, 1);
                host.Click("passwordToolStripMenuItem");
                TextBox box = host.Get<TextBox>("passwordText1");

                // The handler is called directly; 'b' is upper-cased and let through, while the
                // non-hex 'g' is marked Handled and so dropped.
                KeyPressEventArgs key = new KeyPressEventArgs('b');
                host.Call("passwordText1_KeyPress", box, key);
                Assert.Equal('B', key.KeyChar);
                Assert.False(key.Handled);
                key = new KeyPressEventArgs('g');
                host.Call("passwordText1_KeyPress", box, key);
                Assert.True(key.Handled);

                // Two digits are too few; the leave handler pads on the right with zeros and
                // raises a warning box that the ModalAnswer closes with OK.
                box.Text = "1A";
                using (ModalAnswer answer = ModalAnswer.Click("OK"))
                {
                    host.Call("password_MouseLeave", box, EventArgs.Empty);
                    Assert.Equal("1A0000", box.Text);
                    Assert.Contains("Введите 6 символов", answer.Seen[0]);
                }
                // A non-hex character makes the leave handler reset the whole box to zeros.
                box.Text = "12G456";
                host.Call("password_MouseLeave", box, EventArgs.Empty);
                Assert.Equal("000000", box.Text);

                box.Text = "ABC123";
                // Index 1 of the combo switches the password on, which is stored as 1 in bit 0 of
                // address 764.
                host.Get<ComboBox>("passwordCombo1").SelectedIndex = 1;
                host.Click("commonOKButton");
                // "ABC123" is stored two hex digits a byte: 0xAB at 765, 0xC1 at 766, 0x23 at 767;
                // the enable bit is 1 and bit 11.6 is back to 0.
                Assert.Equal(new byte[] { 1, 0xAB, 0xC1, 0x23, 0 }, new[] { host.Rom.GetFlashData(764, 0, 1), host.Rom.GetFlashData(765, 0, 8),
                    host.Rom.GetFlashData(766, 0, 8), host.Rom.GetFlashData(767, 0, 8), host.Rom.GetFlashData(11, 6, 1) });
            }
        }

        /// <summary>The hardware tab of Общие is editable in the manufacturer mode only.</summary>
        [Theory]
        [InlineData(mainScreen.CELOption.Option_Dealer, false)]
        [InlineData(mainScreen.CELOption.Option_Manufacture, true)]
        public void OptionModeGatesTheHardwareTab(mainScreen.CELOption a_mode, bool a_blManufacturer)
        {
            using (MainScreenHost host = new MainScreenHost("", (int)a_mode))
            {
                host.Click("hardwareToolStripMenuItem");
                // Both hardware fields follow the mode together: disabled for the dealer, enabled
                // for the manufacturer.
                Assert.Equal(a_blManufacturer, host.Get<ComboBox>("hardwareCombo3").Enabled);
                Assert.Equal(a_blManufacturer, host.Get<TextBox>("hardwareText4").Enabled);
            }
        }
    }
}
