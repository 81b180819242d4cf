/*
 * Drives basicAlignment and a CtcssDcsAlignment window against a RadioStandIn holding
 * AlignmentTests' radio image. Each test starts alignment with Event, lets a Script answer the
 * windows by pressing their buttons, and then asserts on the bytes left behind.
 */
using System;
using Xunit;

namespace CE99.Tests
{
    /// <summary>basicAlignment against the radio stand-in: what it takes back from its windows, and Cancel.</summary>
    public class BasicAlignmentTests
    {
        [Fact]
        public void RxTuneIsTakenBackAndCancelWritesNothing()
        {
            CERomData radio = AlignmentTests.Radio();
            using (RadioStandIn standIn = new RadioStandIn(radio))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                AlignmentTests.Event(AlignmentTests.ADJSTART, ref rom);
                // This is the same collection Open runs: finalizers of windows from earlier tests
                // run before this window is made.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The object initializer hands over rom itself rather than a copy, so the value
                // rxTuning stores can be read back from rom afterwards.
                basicAlignment basic = new basicAlignment(RadioStandIn.PORT) { m_ceRomDataObj = rom, st_FilePash = AlignmentTests.HELP };
                using (AlignmentTests.Script(AlignmentTests.Press<basicAlignment>("RX-Tune"),
                    AlignmentTests.Do<rxTuning>(m => m.numericUpDown2.Value = 66), AlignmentTests.Press<rxTuning>("OK"),
                    AlignmentTests.Press<basicAlignment>("Отмена")))
                {
                    basic.ShowDialog();
                }
                // Flash byte 684 is the second point's RX tune, which is 90 in the radio image;
                // the 66 typed into rxTuning has replaced it.
                Assert.Equal(66, rom.m_bFlash[684]);
                // Cancel: nothing is written.
                Assert.Equal(radio.m_bFlash, standIn.Image().m_bFlash);
            }
        }

        [Fact]
        public void UpArrowAtTheTopOfCtcssDeviationStores255()
        {
            using (new RadioStandIn(AlignmentTests.Radio()))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                AlignmentTests.Event(AlignmentTests.ADJSTART, ref rom);
                using (AlignmentTests.Script(AlignmentTests.UpArrowAtTop<CtcssDcsAlignment>("CtcssDcs_hScrollBar1", "CtcssDcs_hScrollBar1_KeyDown"),
                    AlignmentTests.Press<CtcssDcsAlignment>("OK")))
                {
                    // Two Up presses from 254 must stop at 255, not wrap or pass it.
                    Assert.Equal(255, AlignmentTests.Open(() => new CtcssDcsAlignment { Text = "CTCSS Deviation(Wide)" }, rom).m_ceRomDataObj.m_bFlash[0x2c4]);
                }
            }
        }
    }
}
