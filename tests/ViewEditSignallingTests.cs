using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinDock;
using Xunit;

namespace CE99.Tests
{
    /// <summary>
    /// The main window's channel grid and Edit menu, the View menu, and the DTMF and 2-tone panes
    /// (Сигналинг), as a user drives them: menu clicks, keys and the pickers.
    /// </summary>
    public class ViewEditSignallingTests : IDisposable
    {
        private const int WM_CHAR = 0x0102;
        private readonly MainScreenHost m_host = new MainScreenHost();

        public void Dispose() { m_host.Dispose(); }

        private C1FlexGrid Grid { get { return m_host.Form.channelSettingForm.channelSettingGrid; } }

        private int Ini(int a_iItem) { return m_host.Get<INIFile>("m_ceINIObj").GetSetIniItemVisible(a_iItem); }

        internal static void Protected(Control a_ctl, string a_strMethod, object a_arg)
        {
            a_ctl.GetType().GetMethod(a_strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(a_ctl, new[] { a_arg });
        }

        #region Channel grid and Edit menu (E0-E9)

        /// <summary>Moves the grid's cursor, as a click on the cell does.</summary>
        private void Cursor(int a_iRow, int a_iCol)
        {
            Grid.Col = a_iCol;
            Grid.Row = a_iRow;
        }

        /// <summary>
        /// Types into a grid cell as the keyboard does: the first character goes through the
        /// window's key preprocessing (where mnemonics such as a label's "&amp;1" live) to the grid,
        /// which opens the editor; the rest goes into the editor; Enter stores it.
        /// </summary>
        private void Type(int a_iRow, int a_iCol, string a_strText)
        {
            Cursor(a_iRow, a_iCol);
            Message msg = Message.Create(Grid.Handle, WM_CHAR, (IntPtr)a_strText[0], IntPtr.Zero);
            if (!Grid.PreProcessMessage(ref msg))
            {
                Protected(Grid, "OnKeyPress", new KeyPressEventArgs(a_strText[0]));
            }
            Assert.NotNull(Grid.Editor);
            Grid.Editor.Text = a_strText;
            Protected(Grid.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>A typed frequency and tone, a toggled check cell and a chosen signalling code reach the image.</summary>
        [Fact]
        public void GridEditsReachTheImage()
        {
            Type(4, 3, "151.25");
            Type(4, 5, "88.5");
            Cursor(4, 1);
            Protected(Grid, "OnKeyPress", new KeyPressEventArgs(' '));
            Cursor(4, 16);
            Protected(Grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            ((ComboBox)Grid.Editor).SelectedIndex = 3;
            Protected(Grid.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.True(m_host.Form.channelSettingForm.m_blChangeFlg);

            m_host.Call("fromGridtoData");
            Grid[4, 3] = 150.0;
            Grid[4, 5] = Grid[4, 16] = "-";
            m_host.Form.channelSettingForm.m_blCheckBoxFlg[4, 1] = false;
            m_host.Form.ShortCutKey(5);
            Assert.Equal("151.25", Grid[4, 3].ToString());
            Assert.Equal("C-88.5", Grid[4, 5]);
            Assert.Equal("2-03", Grid[4, 16]);
            Assert.True(m_host.Form.channelSettingForm.m_blCheckBoxFlg[4, 1]);
        }

        private bool Shown(string a_strItem) { return m_host.Get<ToolStripItem>(a_strItem).Available; }

        /// <summary>Opens the Edit menu with the cursor on a cell and returns which items it offers.</summary>
        private string EditMenu(int a_iRow, int a_iCol)
        {
            Cursor(a_iRow, a_iCol);
            ToolStripMenuItem menu = m_host.Get<ToolStripMenuItem>("editToolStripMenuItem");
            menu.ShowDropDown();
            string strItems = string.Join(" ", new[] { "undo", "copy", "paste", "cut", "delete", "insert", "enable", "disable" }
                .Where(s => Shown(s + "ToolStripMenuItem") && (s != "undo" || m_host.Get<ToolStripItem>("undoToolStripMenuItem").Enabled)));
            menu.HideDropDown();
            return strItems;
        }

        /// <summary>
        /// The Edit menu offers cut, delete, insert, enable and disable on the channel column only,
        /// never cut, delete or disable for channel 1, and Undo once a paste can be taken back;
        /// Выкл and Вкл disable and enable the channel.
        /// </summary>
        [Fact]
        public void EditMenuOffersTheJobsOfTheCursorCell()
        {
            Assert.Equal("copy paste", EditMenu(5, 3));
            Assert.Equal("copy paste insert", EditMenu(2, 0));
            Assert.Equal("copy paste cut delete insert enable disable", EditMenu(5, 0));
            m_host.Click("disableToolStripMenuItem");
            Assert.False(m_host.Form.channelSettingForm.m_blEnableDisableBuf[5] || Grid.Rows[5].AllowEditing);
            m_host.Click("enableToolStripMenuItem");
            Assert.True(m_host.Form.channelSettingForm.m_blEnableDisableBuf[5] && Grid.Rows[5].AllowEditing);

            m_host.Click("copyToolStripMenuItem");
            Assert.Equal("copy paste cut delete insert enable disable", EditMenu(7, 0));
            m_host.Click("pasteToolStripMenuItem");
            Assert.Equal("151.5", Grid[7, 3].ToString());
            Assert.Equal("undo copy paste cut delete insert enable disable", EditMenu(7, 0));
            m_host.Click("undoToolStripMenuItem");
            Assert.Equal("152.5", Grid[7, 3].ToString());
            Assert.Equal("copy paste cut delete insert enable disable", EditMenu(7, 0));
        }

        /// <summary>Each Edit item and its toolbar button run their job on the channels at the cursor.</summary>
        [Theory]
        [InlineData("ToolStripMenuItem")]
        [InlineData("Icon")]
        public void EditItemsAndToolbarButtonsRunTheirJobs(string a_strKind)
        {
            Cursor(5, 0);
            m_host.Click("delete" + a_strKind);
            Assert.Equal("152", Grid[5, 3].ToString());
            m_host.Click("insert" + a_strKind);
            Assert.False(m_host.Form.channelSettingForm.m_blEnableDisableBuf[5]);
            m_host.Click("cut" + a_strKind);
            Assert.Equal("152", Grid[5, 3].ToString());
            m_host.Click("copy" + a_strKind);
            Cursor(9, 0);
            m_host.Click("paste" + a_strKind);
            Assert.Equal("152", Grid[9, 3].ToString());
        }

        /// <summary>Ctrl+Shift+F in the grid opens the hex view, which the watch fills: "--" past the image.</summary>
        [Fact]
        public void CtrlShiftFShowsTheImageInHex()
        {
            Protected(Grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.F));
            DateTime end = DateTime.Now.AddSeconds(5);
            while (m_host.Form.channelSettingForm.m_blFileDataOpen && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            C1FlexGrid hex = m_host.Form.channelSettingForm.fileDataForm.fileDataGrid;
            Assert.Equal(new object[] { "02", "05" }, new[] { hex[1, 1], hex[1, 2] });
            Assert.Equal(m_host.Rom.GetFlashData(1122, 0, 8).ToString("X2"), hex[71, 3]);
            Assert.Equal("--", hex[71, 4]);
            m_host.Form.channelSettingForm.fileDataForm.Close();
        }

        #endregion

        #region View menu (V1-V7)

        [Fact]
        public void ToolbarAndStatusBarAreHiddenAndKept()
        {
            m_host.Click("toolbarToolStripMenuItem");
            m_host.Click("statusbarToolStripMenuItem");
            Assert.False(m_host.Get<ToolStrip>("toolStrip").Visible);
            Assert.False(m_host.Get<StatusStrip>("statusStrip").Visible);
            Assert.Equal(new[] { 0, 0 }, new[] { Ini(0), Ini(1) });
            m_host.Click("toolbarToolStripMenuItem");
            Assert.True(m_host.Get<ToolStrip>("toolStrip").Visible);
            Assert.Equal(1, Ini(0));
        }

        /// <summary>A Пункты item hides its columns; the Отображать dialog sets them all, unless cancelled.</summary>
        [Fact]
        public void GridColumnsFollowTheItemsAndTheDialog()
        {
            m_host.Click("frequencyToolStripMenuItem1");
            Assert.False(Grid.Cols[3].Visible || Grid.Cols[4].Visible);
            Assert.Equal(0, Ini(4));

            using (new ModalAnswer(f => ModalAnswer.ClickButton(f, "Отмена")))
            {
                m_host.Click("visbleToolStripMenuItem");
            }
            Assert.False(Grid.Cols[3].Visible);
            using (new ModalAnswer(f =>
            {
                ((mainVisible)f).checkBox2.Checked = true;
                ((mainVisible)f).checkBox16.Checked = false;
                return ModalAnswer.ClickButton(f, "OK");
            }))
            {
                m_host.Click("visbleToolStripMenuItem");
            }
            Assert.True(Grid.Cols[3].Visible && Grid.Cols[4].Visible);
            Assert.False(Grid.Cols[18].Visible);
            Assert.False(m_host.Get<ToolStripMenuItem>("aRTSToolStripMenuItem1").Checked);
            Assert.Equal(new[] { 1, 0 }, new[] { Ini(4), Ini(16) });
        }

        /// <summary>
        /// The status panel and the two panes of Доп Экран are hidden; started again so, the editor
        /// leaves the channel grid free where the panes' panels were put (a click on the check cells
        /// of rows 10 to the last toggles them); the items show them again in their area; a pane's close box
        /// unchecks its item.
        /// </summary>
        [Fact]
        public void SubScreensAreHiddenAndShown()
        {
            m_host.Click("statusToolStripMenuItem");
            m_host.Click("relatedItemToolStripMenuItem");
            m_host.Click("helpTopicToolStripMenuItem1");
            Assert.False(m_host.Get<Panel>("statusPanel").Visible || m_host.Get<DockableControlPane>("dcprelatedItem").IsVisible
                || m_host.Get<DockableControlPane>("dcpTopics").IsVisible);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Ini(17), Ini(18), Ini(19) });
            m_host.Click("exitToolStripMenuItem");

            using (MainScreenHost host = new MainScreenHost(a_strWorkDir: m_host.WorkDir))
            {
                C1FlexGrid grid = host.Form.channelSettingForm.channelSettingGrid;
                for (int iRow = 10; iRow < grid.Rows.Count; iRow++)
                {
                    System.Drawing.Point cell = new System.Drawing.Point(grid.Cols[0].Width + grid.Cols[1].Width / 2, grid.Rows[iRow].HeightDisplay / 2);
                    for (int r = 0; r < iRow; r++) { cell.Y += grid.Rows[r].HeightDisplay; }
                    System.Drawing.Point screen = grid.PointToScreen(cell);
                    Control hit = host.Form;
                    for (Control c = hit; c != null; c = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible)) { hit = c; }
                    bool blChecked = host.Form.channelSettingForm.m_blCheckBoxFlg[iRow, 1];
                    Protected(hit, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0));
                    Assert.NotEqual(blChecked, host.Form.channelSettingForm.m_blCheckBoxFlg[iRow, 1]);
                }

                DockableControlPane related = host.Get<DockableControlPane>("dcprelatedItem");
                DockableControlPane topics = host.Get<DockableControlPane>("dcpTopics");
                host.Click("statusToolStripMenuItem");
                host.Click("relatedItemToolStripMenuItem");
                host.Click("helpTopicToolStripMenuItem1");
                Assert.True(host.Get<Panel>("statusPanel").Visible && related.IsVisible && topics.IsVisible);
                Assert.DoesNotContain(host.Form, new[] { related.Control.Parent, topics.Control.Parent });
                Assert.Equal(new[] { 1, 1, 1 }, new[] { Ini(17), Ini(18), Ini(19) });

                topics.Close();
                Assert.False(host.Get<ToolStripMenuItem>("helpTopicToolStripMenuItem1").Checked);
            }
        }

        /// <summary>
        /// Нач вид sets every INI item back to shown, keeps the grid in the image and closes the window
        /// for Main to start it again, with the unsaved state for the new window to ask on close.
        /// (Main itself, with its own message loop, is not run inside the test process.)
        /// </summary>
        [Fact]
        public void DefaultLayoutResetsTheItemsAndRestarts()
        {
            m_host.Click("toolbarToolStripMenuItem");
            m_host.Click("aRTSToolStripMenuItem1");
            ushort usRx = m_host.Rom.Get2byteFlashData(68, 0, 16);
            Type(3, 3, "151.25");
            m_host.Click("defaultPositionToolStripMenuItem");
            Assert.NotEqual(usRx, m_host.Rom.Get2byteFlashData(68, 0, 16));
            Assert.True(m_host.Form.defaultPositionFlg);
            Assert.True(m_host.Form.IsDisposed);
            Assert.True(m_host.Form.channelSettingForm.m_blChangeFlg);
            Assert.All(Enumerable.Range(0, 20), i => Assert.Equal(1, Ini(i)));
        }

        #endregion

        #region DTMF (G1-G3)

        private T Get<T>(string a_strName) { return m_host.Get<T>(a_strName); }

        /// <summary>A key in an ANI or DTMF code box: KeyDown judges it, KeyPress drops it; true when dropped.</summary>
        private bool Refused(string a_strBox, Keys a_key, char a_chKey)
        {
            Control box = Get<Control>(a_strBox);
            m_host.Call(a_strBox + "_KeyDown", box, new KeyEventArgs(a_key));
            KeyPressEventArgs press = new KeyPressEventArgs(a_chKey);
            m_host.Call(a_strBox + "_KeyPress", box, press);
            return press.Handled;
        }

        /// <summary>
        /// The ANI code shows the image's code, takes the code keys only (numpad '*', Shift+3 '#'),
        /// goes back on Cancel, is written by Apply (the pane stays) and OK closes the pane.
        /// </summary>
        [Fact]
        public void DtmfAniCodeIsFilteredCancelledAndApplied()
        {
            m_host.Rom.SetFlashData(605, 0, 8, 0x21);
            m_host.Rom.SetFlashData(606, 0, 8, 0x20);
            m_host.Click("dTMFANIToolStripMenuItem1");
            TextBox box = Get<TextBox>("dtmfAniText1");
            DockableControlPane pane = Get<DockableControlPane>("dcpDtmfAni");
            Assert.Equal("12", box.Text);
            Assert.True(Refused("dtmfAniText1", Keys.G, 'g'));
            Assert.True(Refused("dtmfAniText1", Keys.Shift | Keys.D8, '*'));
            Assert.False(Refused("dtmfAniText1", Keys.Multiply, '*'));
            Assert.False(Refused("dtmfAniText1", Keys.Shift | Keys.D3, '#'));

            box.Text = "12a#";
            Assert.Equal("12A#", box.Text);
            m_host.Focus(Get<Button>("dtmfAniCancelButton"));
            m_host.Click("dtmfAniCancelButton");
            Assert.Equal("12", box.Text);
            Assert.False(pane.IsVisible);
            Assert.False(m_host.Get<bool>("m_blChangeFlg"));

            m_host.Click("dTMFANIToolStripMenuItem1");
            box.Text = "12A#";
            m_host.Click("dtmfAniApplyButton");
            Assert.Equal(new byte[] { 0x41, 0x2A, 0xE0 }, new[] { m_host.Rom.GetFlashData(605, 0, 8), m_host.Rom.GetFlashData(606, 0, 8), m_host.Rom.GetFlashData(607, 0, 8) });
            Assert.True(pane.IsVisible && m_host.Get<bool>("m_blChangeFlg"));
            m_host.Click("dtmfAniOKButton");
            Assert.False(pane.IsVisible);
        }

        /// <summary>Escape in the DTMF code box drops the edit and closes the pane; OK writes the pause time and the code.</summary>
        [Fact]
        public void DtmfCodeIsDroppedByEscapeAndWrittenByOk()
        {
            m_host.Click("dTMFToolStripMenuItem2");
            TextBox box = Get<TextBox>("dtmfTextBox1");
            box.Text = "9B";
            Protected(box, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Escape));
            Assert.Equal("", box.Text);
            Assert.False(Get<DockableControlPane>("dcpDtmf").IsVisible);

            m_host.Click("dTMFToolStripMenuItem2");
            box.Text = "9B";
            Get<ComboBox>("dtmfCombo2").SelectedIndex = 3;
            m_host.Click("dtmfOKButton");
            Assert.Equal(new byte[] { 3, 0x29, 0xB0 }, new[] { m_host.Rom.GetFlashData(604, 5, 3), m_host.Rom.GetFlashData(613, 0, 8), m_host.Rom.GetFlashData(614, 0, 8) });
            Assert.False(Get<DockableControlPane>("dcpDtmf").IsVisible);
        }

        /// <summary>The DTMF code item (hidden in the menu) shows its pane in the built DTMF area; OK closes it.</summary>
        [Fact]
        public void DtmfCodeItemShowsItsPane()
        {
            m_host.Click("dTMFANIToolStripMenuItem1");
            m_host.Call("dTMFCodeToolStripMenuItem1_Click", null, EventArgs.Empty);
            DockableControlPane pane = Get<DockableControlPane>("dcpDtmfCode");
            Assert.True(pane.IsVisible && pane.Control.Visible);
            m_host.Click("dtmfCodeOKButton");
            Assert.False(pane.IsVisible);
        }

        #endregion

        #region 2-tone (G4-G7)

        /// <summary>Answers the picker (toneTableList or toneSystemList) with the list row a_iRow; returns the row's text.</summary>
        private static ModalAnswer Pick(int a_iRow, string[] a_strPicked)
        {
            return new ModalAnswer(f =>
            {
                ListBox list = f.Controls.OfType<ListBox>().Single();
                list.SelectedIndex = a_iRow < 0 ? list.Items.Count + a_iRow : a_iRow;
                a_strPicked[0] = list.SelectedItem.ToString();
                return ModalAnswer.ClickButton(f, "OK");
            });
        }

        /// <summary>A tone picked by double-click is written by OK; a typed tone out of range goes back to the stored one.</summary>
        [Fact]
        public void ToneTablePickedToneIsWrittenAndBadOneRestored()
        {
            m_host.Click("toneTableToolStripMenuItem1");
            TextBox box2 = Get<TextBox>("toneTableTextBox2");
            string[] strPicked = new string[1];
            using (Pick(-1, strPicked))
            {
                Protected(box2, "OnDoubleClick", EventArgs.Empty);
            }
            Assert.Equal(strPicked[0], box2.Text);
            ushort usBox3 = m_host.Rom.Get2byteFlashData(554, 0, 16);
            Get<TextBox>("toneTableTextBox3").Text = "100";
            m_host.Click("toneTableOKButton");
            Assert.Equal(24682, m_host.Rom.Get2byteFlashData(550, 0, 16));
            Assert.Equal(usBox3, m_host.Rom.Get2byteFlashData(554, 0, 16));
            Assert.False(Get<DockableControlPane>("dcp2ToneTable").IsVisible);
        }

        /// <summary>A double-click on the primary column picks a pair; Space toggles a check cell; OK writes both rows.</summary>
        [Fact]
        public void ToneSystemPairAndCheckAreWritten()
        {
            m_host.Click("toneSystemToolStripMenuItem");
            C1FlexGrid grid = Get<C1FlexGrid>("toneSystemGrid");
            string[] strPicked = new string[1];
            using (Pick(3, strPicked))
            {
                Protected(grid, "OnDoubleClick", EventArgs.Empty);
            }
            Assert.Equal("Пара 3", grid[1, 1]);
            grid.Col = 2;
            grid.Row = 2;
            Protected(grid, "OnKeyDown", new KeyEventArgs(Keys.Space));
            m_host.Click("toneSystemOKButton");
            Assert.Equal(new byte[] { 0x28, 0x04 }, new[] { m_host.Rom.GetFlashData(586, 0, 8), m_host.Rom.GetFlashData(587, 0, 8) });
        }

        /// <summary>A parameter or encoder choice goes back on Cancel, is written by Apply and OK closes the pane.</summary>
        [Theory]
        [InlineData("toneParameterToolStripMenuItem", "toneParameter", "dcp2ToneParameter", 545, 0, 4)]
        [InlineData("toneEncodeToolStripMenuItem1", "toneEncode", "dcp2ToneEncode", 539, 0, 4)]
        public void TwoToneChoiceIsCancelledOrApplied(string a_strMenu, string a_strPane, string a_strDock, int a_iAddr, int a_iBit, int a_iBits)
        {
            m_host.Click(a_strMenu);
            ComboBox combo = Get<ComboBox>(a_strPane + (a_strPane == "toneEncode" ? "Combo2" : "Combo1"));
            DockableControlPane pane = Get<DockableControlPane>(a_strDock);
            byte bOld = m_host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits);
            int iNew = (combo.SelectedIndex + 1) % combo.Items.Count;

            combo.SelectedIndex = iNew;
            m_host.Focus(Get<Button>(a_strPane + "CancelButton"));
            m_host.Click(a_strPane + "CancelButton");
            Assert.False(pane.IsVisible);
            Assert.Equal(bOld, m_host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits));

            m_host.Click(a_strMenu);
            Assert.NotEqual(iNew, combo.SelectedIndex);
            combo.SelectedIndex = iNew;
            m_host.Click(a_strPane + "ApplyButton");
            Assert.Equal(iNew, m_host.Rom.GetFlashData(a_iAddr, a_iBit, a_iBits));
            Assert.True(pane.IsVisible);
            m_host.Click(a_strPane + "OKButton");
            Assert.False(pane.IsVisible);
        }

        #endregion
    }
}
