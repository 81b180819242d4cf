/*
 * Runs channelSetting's Edit jobs (copy, cut, paste, insert, delete, disable) and a typed receive
 * frequency on a fresh form. xUnit builds a new instance for each fact, so every test starts from
 * the constructor's grid, and Dispose frees the form. Select moves the cursor that each job acts
 * on. The asserts read the signalling text in column 16, the receive value in column 3, its buffer
 * and the flags.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
    /// <summary>The channel grid's Edit jobs as mainScreen's Edit menu runs them, and a cell edit.</summary>
    public class ChannelSettingTests : IDisposable
    {
        private readonly channelSetting m_form = new channelSetting();

        /// <summary>What mainScreen.fromDatatoGrid leaves: a 400-470 MHz image, 16 enabled channels,
        /// channel n with RX 400 + n/100 MHz and signalling "2-n".</summary>
        public ChannelSettingTests()
        {
            // The band limits are in 0.1 MHz: 4000 and 4700 give 400-470 MHz, so the 480 typed
            // later falls outside the band.
            m_form.m_ceRomDataObj.Set2byteFlashData(638, 0, 16, 4000);
            m_form.m_ceRomDataObj.Set2byteFlashData(640, 0, 16, 4700);
            // Rows 2-17 hold channels 1-16, so row r is channel r-1; for example, row 3 gets RX
            // 400.02 and signalling "2-02".
            for (int r = 2; r < 18; r++)
            {
                m_form.m_blEnableDisableBuf[r] = true;
                m_form.channelSettingGrid[r, 3] = Rx(r);
                m_form.m_dblChnSetReceiveColBuf[r] = Rx(r);
                m_form.channelSettingGrid[r, 16] = "2-" + (r - 1).ToString("00");
                // Only even rows are checked in column 10, so a channel copied from odd row 3
                // arrives unchecked.
                m_form.m_blCheckBoxFlg[r, 10] = r % 2 == 0;
            }
            m_form.checkBoxReflection();
            m_form.enableDisableReflection();
        }

        public void Dispose() { m_form.Dispose(); }

        /// <summary>
        /// Row 6 gives 400 + 5/100 = 400.05.
        /// </summary>
        private static double Rx(int a_iRow) { return 400.0 + (a_iRow - 1) / 100.0; }

        private string Sig(int a_iRow) { return (string)m_form.channelSettingGrid[a_iRow, 16]; }

        /// <summary>Moves the grid's cursor, which sets m_iCoordinates_X/Y.</summary>
        private void Select(int a_iRow, int a_iCol)
        {
            m_form.channelSettingGrid.Col = a_iCol;
            m_form.channelSettingGrid.Row = a_iRow;
        }

        /// <summary>
        /// An emptied row shows "-" signalling and 400.0, the band's lower limit, as its receive
        /// value, and it can no longer be edited.
        /// </summary>
        private void AssertEmptyDisabled(int a_iRow)
        {
            Assert.Equal("-", Sig(a_iRow));
            Assert.Equal(400.0, m_form.channelSettingGrid[a_iRow, 3]);
            Assert.False(m_form.m_blEnableDisableBuf[a_iRow]);
            Assert.False(m_form.channelSettingGrid.Rows[a_iRow].AllowEditing);
        }

        [Fact]
        public void CopyThenPasteCopiesTheChannel()
        {
            Select(3, 0);
            m_form.ChannelSetting_Copy();
            Select(6, 0);
            m_form.undoMaker();
            m_form.ChannelSetting_Paste();
            Assert.Equal("2-02", Sig(6));
            Assert.Equal(Rx(3), m_form.channelSettingGrid[6, 3]);
            Assert.Equal(Rx(3), m_form.m_dblChnSetReceiveColBuf[6]);
            Assert.False(m_form.m_blCheckBoxFlg[6, 10]);
            // Column 0 keeps the target row's channel number (row 6 is channel 5); the other
            // columns come from row 3.
            Assert.Equal("5", m_form.channelSettingGrid[6, 0]);
            Assert.True(m_form.m_blChangeFlg);
        }

        [Fact]
        public void CutTakesTheChannelOutForPasting()
        {
            Select(4, 0);
            m_form.ChannelSetting_Cut();
            // Cutting row 4 moves the rows below it up: row 4 now holds the former row 5, row 16
            // the former row 17, and the last row is left empty.
            Assert.Equal("2-04", Sig(4));
            Assert.Equal("2-16", Sig(16));
            AssertEmptyDisabled(17);
            Select(10, 0);
            m_form.ChannelSetting_Paste();
            // The cut channel "2-03" comes back at row 10.
            Assert.Equal("2-03", Sig(10));
        }

        [Fact]
        public void InsertMovesTheChannelsDown()
        {
            Select(4, 0);
            m_form.ChannelSetting_Insert();
            // Row 4 is emptied and everything from it moves down one, so the former row 16
            // ("2-15") lands in row 17.
            AssertEmptyDisabled(4);
            Assert.Equal("2-03", Sig(5));
            Assert.Equal("2-15", Sig(17));
            Assert.Equal(Rx(16), m_form.m_dblChnSetReceiveColBuf[17]);
        }

        [Fact]
        public void DeleteMovesTheChannelsUp()
        {
            Select(4, 0);
            m_form.ChannelSetting_Delete();
            Assert.Equal("2-04", Sig(4));
            // Row 4 now holds the former odd row 5, which was unchecked.
            Assert.False(m_form.m_blCheckBoxFlg[4, 10]);
            AssertEmptyDisabled(17);
        }

        [Fact]
        public void ChannelOneIsNeverCutDeletedOrDisabled()
        {
            // Row 2 is channel one; none of the three jobs alters it, and the change flag stays
            // false.
            Select(2, 0);
            m_form.ChannelSetting_Cut();
            m_form.ChannelSetting_Delete();
            m_form.ChannelSetting_ChDisble();
            Assert.Equal("2-01", Sig(2));
            Assert.Equal("2-02", Sig(3));
            Assert.True(m_form.m_blEnableDisableBuf[2]);
            Assert.False(m_form.m_blChangeFlg);
        }

        [Fact]
        public void TypedFrequencyOutsideTheBandIsRefused()
        {
            Select(5, 3);
            using (ModalAnswer answer = ModalAnswer.Click("OK"))
            {
                // A value above the 470 MHz limit raises the warning and the cell keeps its old
                // value.
                Type("480");
                Assert.Equal(new[] { "Предупреждение!: Частота вне диапазона!" }, answer.Seen);
            }
            Assert.Equal(Rx(5), m_form.channelSettingGrid[5, 3]);
            Assert.False(m_form.m_blChangeFlg);

            // A value inside the band is stored both in the grid and in the receive buffer, and it
            // sets the change flag.
            Type("446.00625");
            Assert.Equal(446.00625, m_form.channelSettingGrid[5, 3]);
            Assert.Equal(446.00625, m_form.m_dblChnSetReceiveColBuf[5]);
            Assert.True(m_form.m_blChangeFlg);
        }

        /// <summary>Types into the cursor cell and presses Enter, as a user does.</summary>
        private void Type(string a_strText)
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = m_form.channelSettingGrid;
            // The first character goes through OnKeyPress and opens the editor; the full text is
            // then set and Enter commits it.
            Call(grid, "OnKeyPress", new KeyPressEventArgs(a_strText[0]));
            grid.Editor.Text = a_strText;
            Call(grid.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        private static void Call(Control a_ctl, string a_strMethod, EventArgs a_args)
        {
            // OnKeyPress and OnKeyDown are protected, so they are found through NonPublic instance
            // reflection.
            a_ctl.GetType().GetMethod(a_strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(a_ctl, new object[] { a_args });
        }
    }
}
