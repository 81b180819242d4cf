/*
 * Checks the .c99 image format through CERomData. A full file is the flash, SG and five-tone
 * blocks back to back (774 + 26 + 323 = 1123 bytes), and a file holding only the flash block is
 * still accepted. The tests also cover that shorter files are refused and that the bit-field
 * accessors address all three blocks as one address range. Each test works in its own temp folder,
 * which the constructor makes and Dispose deletes with its contents.
 */
using System;
using System.IO;
using Xunit;

namespace CE99.Tests
{
    /// <summary>The .c99 file rules that File > New, Open and Save rest on.</summary>
    public class RomFileTests : IDisposable
    {
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ce99rom_" + Guid.NewGuid().ToString("N"));

        public RomFileTests() { Directory.CreateDirectory(m_strDir); }
        public void Dispose() { Directory.Delete(m_strDir, true); }

        private static CERomData NewImage() { return new CERomData(0, 0, 774, 26, 323); }

        private static byte[] Pattern(int len, int seed)
        {
            byte[] b = new byte[len];
            // Byte i is i*7 + seed, truncated to a byte, so blocks with different seeds differ:
            // Pattern(774, 1) starts 1, 8, 15, and at i = 40 the value 281 wraps to 25.
            for (int i = 0; i < len; i++) { b[i] = (byte)(i * 7 + seed); }
            return b;
        }

        [Fact]
        public void WholeImageIsWrittenAndReadBack()
        {
            CERomData src = NewImage();
            src.DataCopy(new byte[2], Pattern(774, 1), Pattern(26, 2), Pattern(323, 3));
            // An SG block that starts like a 4-byte UTF-8 character is still read back, silently too.
            src.m_bSGData[0] = 0xF0; src.m_bSGData[1] = 0x9F; src.m_bSGData[2] = 0x98; src.m_bSGData[3] = 0x80;
            string path = Path.Combine(m_strDir, "a.c99");
            Assert.True(src.WriteFile(path));
            Assert.Equal(1123, new FileInfo(path).Length);

            CERomData loud = NewImage();
            CERomData silent = NewImage();
            Assert.True(loud.ReadFile(path));
            Assert.True(silent.ReadFileSilent(path));
            foreach (CERomData dst in new[] { loud, silent })
            {
                Assert.Equal(src.m_bFlash, dst.m_bFlash);
                Assert.Equal(src.m_bSGData, dst.m_bSGData);
                Assert.Equal(src.m_bFiveTone, dst.m_bFiveTone);
            }
        }

        [Fact]
        public void OlderFlashOnlyFileKeepsTheOtherBlocks()
        {
            string path = Path.Combine(m_strDir, "old.c99");
            // 774 bytes is exactly the flash block; the SG and five-tone blocks are preset with
            // known patterns so the test can see that the read leaves them as they were.
            File.WriteAllBytes(path, Pattern(774, 5));
            foreach (bool silent in new[] { false, true })
            {
                CERomData dst = NewImage();
                dst.DataCopy(new byte[2], new byte[774], Pattern(26, 9), Pattern(323, 11));
                Assert.True(silent ? dst.ReadFileSilent(path) : dst.ReadFile(path));
                Assert.Equal(Pattern(774, 5), dst.m_bFlash);
                Assert.Equal(Pattern(26, 9), dst.m_bSGData);
                Assert.Equal(Pattern(323, 11), dst.m_bFiveTone);
            }
        }

        [Fact]
        public void ShortFileIsRefused()
        {
            string shortFlash = Path.Combine(m_strDir, "short.c99");
            File.WriteAllBytes(shortFlash, Pattern(500, 1));
            string cutFiveTone = Path.Combine(m_strDir, "cut.c99");
            // 900 bytes covers the flash and SG blocks (800) but only 100 of the 323 five-tone
            // bytes, so a partly present block is refused just like a short flash block.
            File.WriteAllBytes(cutFiveTone, Pattern(900, 1));
            foreach (string path in new[] { shortFlash, cutFiveTone })
            {
                Assert.False(NewImage().ReadFile(path));
                Assert.False(NewImage().ReadFileSilent(path));
            }
        }

        [Fact]
        public void BitFieldsReachEachBlockAndRejectOtherAddresses()
        {
            CERomData rom = NewImage();
            Assert.True(rom.SetFlashData(629, 6, 2, 3));
            // The two-bit value 3 at bit 6 fills bits 6 and 7: 3 << 6 = 0xC0; the read of bits 0-5
            // shows they stayed 0.
            Assert.Equal(0xC0, rom.m_bFlash[629]);
            Assert.Equal(3, rom.GetFlashData(629, 6, 2));
            Assert.Equal(0, rom.GetFlashData(629, 0, 6));

            // Addresses past the flash run on into the other blocks: 780 - 774 is SG byte 6, and
            // 1122 - 800 is five-tone byte 322, the last one.
            Assert.True(rom.SetFlashData(780, 0, 8, 0x5A));
            Assert.Equal(0x5A, rom.m_bSGData[6]);
            Assert.True(rom.SetFlashData(1122, 4, 4, 0xA));
            Assert.Equal(0xA0, rom.m_bFiveTone[322]);

            Assert.True(rom.Set2byteFlashData(638, 0, 16, 1340));
            Assert.Equal(1340, rom.Get2byteFlashData(638, 0, 16));
            // The 16-bit value is stored high byte first: 1340 = 0x053C.
            Assert.Equal(new byte[] { 0x05, 0x3C }, new[] { rom.m_bFlash[638], rom.m_bFlash[639] });

            // 1123 is one past the end of the three blocks: the write fails and a read gives 0xFF.
            Assert.False(rom.SetFlashData(1123, 0, 8, 1));
            Assert.Equal(0xFF, rom.GetFlashData(1123, 0, 8));
        }
    }
}
