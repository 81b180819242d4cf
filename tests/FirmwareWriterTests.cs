using System.Collections.Generic;
using System.IO;
using System.Linq;
using Firmware_Writing;
using Xunit;

namespace CE99.Tests
{
    /// <summary>Radio > Замена ПО: FW4's window writes a firmware file through FWCommunicationEvent.</summary>
    public class FirmwareWriterTests
    {
        /// <summary>A firmware image of a_iLength bytes, version 2.10 at bytes 0-1.</summary>
        private static byte[] Firmware(int a_iLength)
        {
            // The i / 256 term shifts the pattern in each 256-byte block; i * 7 alone, cut to a
            // byte, would repeat every 256 bytes and hide a block written to the wrong place.
            byte[] fw = Enumerable.Range(0, a_iLength).Select(i => (byte)(i * 7 + i / 256)).ToArray();
            fw[0] = 0x02; fw[1] = 0x10;
            return fw;
        }

        /// <summary>Shows the window as FW4's Main does; returns the messages it showed.</summary>
        private static List<string> Write(string a_strFile)
        {
            FWUpDownload form = new FWUpDownload(FWUpDownload.DERLERMODEFLAG);
            form.m_iPortNum = RadioStandIn.PORT;
            form.m_iBaudRate = 9600;
            form.m_fwsRomData = new FWRomData(a_strFile);
            // The writer window itself is marked answered without a click so it keeps running;
            // every other modal window, such as the result message, is closed with OK.
            using (ModalAnswer answer = new ModalAnswer(f => f == form || ModalAnswer.ClickButton(f, "OK")))
            {
                form.ShowDialog();
                return answer.Seen;
            }
        }

        [Fact]
        public void FirmwareReachesTheRadioWhole()
        {
            CERomData radio = new CERomData(0, 0, 774, 26, 323);
            // The radio starts with 0x01 in its first byte, so the 0x02 0x10 asserted below can
            // only come from the written firmware.
            radio.m_bFlash[0] = 0x01;
            using (RadioStandIn standIn = new RadioStandIn(radio))
            {
                File.WriteAllBytes("fw.bin", Firmware(0x8000));
                Assert.Contains("Замена ПО: Замена ПО завершена", Write("fw.bin"));
                Assert.Equal(Firmware(0x8000), File.ReadAllBytes(standIn.ImagePath + ".fw"));
                Assert.Equal(new byte[] { 0x02, 0x10 }, standIn.Image().m_bFlash.Take(2));
            }
        }

        [Fact]
        public void ShortOrUnreadableFileAndSilentRadioAreReported()
        {
            using (new RadioStandIn(new CERomData(0, 0, 774, 26, 323), "-o"))
            {
                File.WriteAllBytes("short.bin", Firmware(1000));
                Assert.Contains("Замена ПО: Неверный размер файла ПО", Write("short.bin"));
                Assert.Contains("Замена ПО: Не удалось прочитать файл ПО", Write("missing.bin"));
                File.WriteAllBytes("fw.bin", Firmware(0x8000));
                Assert.Contains("Замена ПО: Включите радиостанцию для замены ПО", Write("fw.bin"));
            }
        }
    }
}
