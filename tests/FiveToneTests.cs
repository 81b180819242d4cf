/*
 * Drives the five 5-tone panes of the main window through MainScreenHost. Each fact writes known
 * bits into the ROM, opens a pane, checks what the grid or check boxes show, edits them as the
 * mouse or keyboard would, presses OK and reads the fields back. DoubleClick and TypeCode set the
 * grid state first and then call the pane's private handler, as the events would; Pick answers the
 * list picker that a double-click opens. xUnit builds a new instance for each fact, so each gets a
 * fresh window, closed by Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace CE99.Tests
{
    /// <summary>
    /// The five 5-tone panes (Сигналинг > 5-тон, firmware 2.05 from the band template): each shows a
    /// known value of the 5-tone block, and OK writes an edit back to its address.
    /// </summary>
    public class FiveToneTests : IDisposable
    {
        private readonly MainScreenHost m_host = new MainScreenHost();

        public void Dispose() { m_host.Dispose(); }

        private C1FlexGrid Grid(string a_strPane) { return m_host.Get<C1FlexGrid>("fiveTone" + a_strPane + "FlexGrid"); }

        private void Open(string a_strPane) { m_host.Click("fiveTone" + a_strPane + "ToolStripMenuItem"); }

        private void Ok(string a_strPane) { m_host.Click("fiveTone" + a_strPane + "OKButton"); }

        /// <summary>Double-clicks a grid cell as the mouse does: the cursor moves, then DoubleClick.</summary>
        private void DoubleClick(string a_strPane, int a_iRow, int a_iCol)
        {
            // The handler reads the cursor cell, so Row and Col are set before it is called.
            Grid(a_strPane).Row = a_iRow;
            Grid(a_strPane).Col = a_iCol;
            m_host.Call("fiveTone" + a_strPane + "FlexGrid_DoubleClick", Grid(a_strPane), EventArgs.Empty);
        }

        /// <summary>Ends a typed edit of the code column: the cell takes the text, then AfterEdit.</summary>
        private void TypeCode(string a_strPane, int a_iRow, string a_strCode)
        {
            // Column 1 holds the code; the text goes into the cell before AfterEdit runs, since
            // that handler takes it from the cell and may refuse it.
            Grid(a_strPane)[a_iRow, 1] = a_strCode;
            m_host.Call("fiveTone" + a_strPane + "FlexGrid_AfterEdit", Grid(a_strPane), new RowColEventArgs(a_iRow, 1));
        }

        /// <summary>Answers the fiveToneList picker with the row a_iRow.</summary>
        private static ModalAnswer Pick(int a_iRow)
        {
            return new ModalAnswer(f =>
            {
                // The picker must hold exactly one ListBox; returning the ClickButton result lets
                // a form without an OK button be tried again on a later tick.
                f.Controls.OfType<ListBox>().Single().SelectedIndex = a_iRow;
                return ModalAnswer.ClickButton(f, "OK");
            });
        }

        [Fact]
        public void CommonShowsAndSavesACompareDigit()
        {
            m_host.Rom.SetFlashData(808, 0, 8, 0x01);
            Open("Common");
            CheckBox digit1 = m_host.Get<CheckBox>("fiveToneCommonCheck1");
            Assert.True(digit1.Checked);
            digit1.Checked = false;
            m_host.Get<CheckBox>("fiveToneCommonCheck3").Checked = true;
            Ok("Common");
            // 0x01 showed box 1 checked; with box 1 cleared and box 3 set, the byte reads 0x04,
            // bit 2 alone.
            Assert.Equal(0x04, m_host.Rom.GetFlashData(808, 0, 8));
        }

        [Fact]
        public void TableShowsAndSavesAUserTone()
        {
            m_host.Rom.Set2byteFlashData(840, 0, 16, 2345);
            Open("Table");
            Assert.Equal("2345", Grid("Table")[2, 12]);
            Grid("Table")[2, 12] = "2500";
            Ok("Table");
            Assert.Equal(2500, m_host.Rom.Get2byteFlashData(840, 0, 16));
        }

        [Fact]
        public void SystemShowsAndSavesFormatAndCode()
        {
            m_host.Rom.SetFlashData(876, 4, 4, 2);
            m_host.Rom.SetFlashData(877, 0, 8, 0x84);
            Open("System");
            Assert.Equal("PZVEI", Grid("System")[3, 1]);
            Assert.Equal("5", Grid("System")[3, 6]);
            // Double-clicking the format cell steps the format from 2 (PZVEI) to 3, asserted on
            // the high nibble of 876 below.
            DoubleClick("System", 3, 1);
            using (Pick(7))
            {
                DoubleClick("System", 3, 7);
            }
            DoubleClick("System", 3, 4);
            Ok("System");
            Assert.Equal(3, m_host.Rom.GetFlashData(876, 4, 4));
            Assert.Equal(1, m_host.Rom.GetFlashData(876, 1, 1));
            Assert.Equal(0x84, m_host.Rom.GetFlashData(877, 0, 8));
            Assert.Equal(0x86, m_host.Rom.GetFlashData(878, 0, 8));
        }

        [Fact]
        public void DecodeShowsAndSavesCodeTranspondAndGroup()
        {
            // Decoder 2 (record 973..979): code "12A", transpond ENC №3.
            m_host.Rom.SetFlashData(973, 0, 5, 2);
            // Code digits are stored low nibble first, with 0xF in unused places: 0x21 gives 1
            // then 2, 0xFA gives A, and the 0xFF bytes hold no digit.
            m_host.Rom.SetFlashData(977, 0, 8, 0x21);
            m_host.Rom.SetFlashData(976, 0, 8, 0xFA);
            m_host.Rom.SetFlashData(975, 0, 8, 0xFF);
            m_host.Rom.SetFlashData(974, 0, 8, 0xFF);
            m_host.Rom.SetFlashData(978, 7, 1, 1);
            Open("Decode");
            Assert.Equal("12A", Grid("Decode")[3, 1]);
            Assert.Equal("ENC №3", Grid("Decode")[3, 2]);
            TypeCode("Decode", 3, "345");
            using (Pick(2))
            {
                DoubleClick("Decode", 3, 2);
            }
            Assert.Equal("Ответ", Grid("Decode")[3, 2]);
            // Row 7 is the group row, which has no code cell (see the last fact); double-clicking
            // its column 3 sets bit 6 of 1001.
            DoubleClick("Decode", 7, 3);
            Ok("Decode");
            // The typed 345 is stored as 0x43 then 0xF5, by the same low-nibble-first rule.
            Assert.Equal(0x43, m_host.Rom.GetFlashData(977, 0, 8));
            Assert.Equal(0xF5, m_host.Rom.GetFlashData(976, 0, 8));
            Assert.Equal(21, m_host.Rom.GetFlashData(973, 0, 5));
            Assert.Equal(1, m_host.Rom.GetFlashData(978, 7, 1));
            Assert.Equal(1, m_host.Rom.GetFlashData(1001, 6, 1));
        }

        [Fact]
        public void EncodeShowsAndSavesACode()
        {
            m_host.Rom.SetFlashData(1003, 0, 4, 1);
            m_host.Rom.SetFlashData(1007, 0, 8, 0xF7);
            Open("Encode");
            Assert.Equal("7", Grid("Encode")[2, 1]);
            TypeCode("Encode", 2, "89");
            Ok("Encode");
            Assert.Equal(2, m_host.Rom.GetFlashData(1003, 0, 4));
            // From 0xF7, a single 7, the typed 89 becomes 0x98, and the field at 1003 goes from 1
            // to 2, the digit count.
            Assert.Equal(0x98, m_host.Rom.GetFlashData(1007, 0, 8));
        }

        [Fact]
        public void AnInvalidCodeIsRefusedAndTheGroupRowHasNone()
        {
            Open("Decode");
            TypeCode("Decode", 2, "12F45");
            // A code holding F, or one of nine digits, is refused and the cell is left empty.
            Assert.Equal("", Grid("Decode")[2, 1]);
            TypeCode("Decode", 2, "123456789");
            Assert.Equal("", Grid("Decode")[2, 1]);
            // The handler returns false for row 7, column 1, the group row's code cell.
            Assert.False((bool)m_host.Call("fiveToneDecode_BeforeCellChange", 7, 1));
        }
    }
}
