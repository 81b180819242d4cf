using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
    /// <summary>File > Печать, Пред просмотр and Экспортировать в CSV.</summary>
    public class OutputTests
    {
        [DllImport("libcups.so.2")]
        private static extern void cupsSetServer(string a_strServer);

        /// <summary>A known image: firmware 2.05, scan stop time 1 "2 сек", DTMF code "123#", 5-tone encoder 1 "12345".</summary>
        private static CERomData Image()
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            rom.SetFlashData(0, 0, 8, 0x02);
            rom.SetFlashData(1, 0, 8, 0x05);
            rom.SetFlashData(16, 4, 4, 3);
            rom.SetFlashData(613, 0, 8, 0x41);
            rom.SetFlashData(614, 0, 8, 0x23);
            rom.SetFlashData(615, 0, 8, 0xE0);
            rom.SetFlashData(1003, 0, 4, 5);
            rom.SetFlashData(1007, 0, 8, 0x21);
            rom.SetFlashData(1006, 0, 8, 0x43);
            rom.SetFlashData(1005, 0, 8, 0xF5);
            return rom;
        }

        /// <summary>Channel i's 19 grid cells as the channel grid holds them.</summary>
        private static string[] Grid(int i)
        {
            string[] cell = Enumerable.Repeat("", 19).ToArray();
            cell[0] = (i + 1).ToString();
            cell[2] = "Ш5";
            cell[3] = (150 + i * 0.5).ToString();
            cell[4] = i == 15 ? "---.-----" : cell[3];
            cell[5] = "D-023 N";
            cell[9] = "В";
            cell[13] = (i % 16).ToString();
            return cell;
        }

        /// <summary>Fills the output data the way mainScreen.setPrintData does.</summary>
        private static void SetPrintData(ref CEOutputData outData)
        {
            CERomData rom = Image();
            outData.m_ceRomDataObj.DataCopy(rom.m_bEeprom, rom.m_bFlash, rom.m_bSGData, rom.m_bFiveTone);
            outData.SetFileName(Path.GetFileName("/data/радио.c99"));
            outData.SetSerialNo("1G8K000123");
            for (int i = 0; i < 16; i++)
            {
                StringBuilder sb = new StringBuilder();
                for (int j = 0; j < 19; j++)
                {
                    string str = Grid(i)[j];
                    if ((j == 3 || j == 4) && str != "---.-----")
                    {
                        str = string.Format("{0:##0.00000}", double.Parse(str));
                    }
                    sb.Append(str + "\t");
                }
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                sb = sb.Replace(",", sep).Replace(".", sep);
                outData.setChannelData(i, sb.ToString());
            }
            outData.setDataforOutput();
        }

        [Fact]
        public void CsvHoldsTheChannelRowsAndTheSettings()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                CEOutputData data = new CEOutputData(OutputKind.CSV);
                CEcsvOutput csv = new CEcsvOutput(ref data);
                data.theFifToneFlg = true;
                csv.theFifToneFlg = true;
                SetPrintData(ref data);

                string[] lines = Csv(csv);
                Assert.Contains("Файл,радио.c99", lines);
                Assert.Contains("Версия ПО р/ст,2.05", lines);
                Assert.Contains("Кан,Пр-т,Ш/У,Частота RX,Частота TX,Тон/код DEC,Тон/код ENC,Энсб,Энсб,Мощн,Скан,Поз скан,Таймер,ШП,DTMF ANI,Блокир,Сиг №,Сдвиг,ARTS", lines);
                // The Russian decimal comma puts the frequencies in quotes.
                Assert.Contains("1,,Ш5,\"150,00000\",\"150,00000\",D-023 N,,,,В,,,,0,,,,,", lines);
                Assert.Contains("16,,Ш5,\"157,50000\",\"---,-----\",D-023 N,,,,В,,,,15,,,,,", lines);
                Assert.Equal(16, lines.Count(l => l.Contains(",Ш5,")));
                Assert.Contains("Время остановки сканирования 1,2 сек", lines);
                Assert.Contains("DTMF код,123#", lines);
                Assert.Contains("1,12345,Выкл,Выкл,Выкл", lines);

                csv.theFifToneFlg = false;
                lines = Csv(csv);
                Assert.Contains("2-тон кодер", lines);
                Assert.DoesNotContain("5-тон общие", lines);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static string[] Csv(CEcsvOutput a_csv)
        {
            MemoryStream stream = new MemoryStream();
            a_csv.fileoutput(stream);
            byte[] bytes = stream.ToArray();
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            return Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3).Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        private static CEPrintOut NewPrintOut()
        {
            return new CEPrintOut(new PrintDocument(), new PageSetupDialog(), new PrintDialog(), new PrintPreviewDialog());
        }

        [Fact]
        public void PreviewShowsAndThePrintedPagesHoldTheFileNameAndTheChannelRows()
        {
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "needs a printer: cups with a cups-pdf queue (README, .ci/run)");
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];

            CEPrintOut printout = NewPrintOut();
            CEOutputData data = new CEOutputData(OutputKind.Print);
            data.theFifToneFlg = true;
            printout.tFifTone = true;
            printout.setOutputData(data);
            SetPrintData(ref data);
            using (ModalAnswer preview = new ModalAnswer(f => { f.Close(); return true; }))
            {
                printout.textPrintOut(true);
                Assert.DoesNotContain(preview.Seen, s => s.Contains(CEDef.CSTI_NOPRINTER));
                Assert.Single(preview.Seen);
            }
            using (ModalAnswer.Click("OK"))
            {
                printout.textPrintOut(false);
            }

            string[] lines = PdfText(pdfDir, before).Split('\n');
            Assert.Contains("Файл радио.c99", lines);
            for (int i = 0; i < 16; i++)
            {
                string freq = (150 + i * 0.5).ToString("0.00000");
                Assert.Contains(string.Join(" ", (i + 1), "Ш5", freq, i == 15 ? "---.-----" : freq, "D-023 N В", i), lines);
            }
            // The last line, on the last page.
            Assert.Contains("20 Выкл Выкл Выкл", lines);
        }

        /// <summary>The text of the PDF cups-pdf writes to ~/PDF a moment after a print job; the PDF is removed.</summary>
        internal static string PdfText(string a_strPdfDir, string[] a_before)
        {
            string pdf = null;
            for (int i = 0; i < 300 && pdf == null; i++)
            {
                Thread.Sleep(100);
                pdf = Directory.Exists(a_strPdfDir) ? Directory.GetFiles(a_strPdfDir, "*.pdf").Except(a_before).FirstOrDefault() : null;
            }
            Assert.NotNull(pdf);
            Thread.Sleep(500);
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.Delete(pdf);
            return string.Join("\n", text.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
        }

        [Fact]
        public void WithoutAPrinterEachCommandSaysNoPrinterIsChosen()
        {
            // Mono keeps the printer list of a domain once read: a fresh domain, whose thread's
            // cups client asks a server that is not there, sees no printer at all.
            AppDomain domain = AppDomain.CreateDomain("noprinter", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                NoPrinter run = (NoPrinter)domain.CreateInstanceAndUnwrap(typeof(NoPrinter).Assembly.FullName, typeof(NoPrinter).FullName);
                Assert.Equal(Enumerable.Repeat("CE99: " + CEDef.CSTI_NOPRINTER, 3), run.Messages());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private sealed class NoPrinter : MarshalByRefObject
        {
            public string[] Messages()
            {
                // The call runs on the test's thread: its cups server is set back afterwards.
                cupsSetServer("/nonexistent/cups.sock");
                try
                {
                    CEPrintOut printout = NewPrintOut();
                    CEOutputData data = new CEOutputData(OutputKind.Print);
                    printout.setOutputData(data);
                    SetPrintData(ref data);
                    using (ModalAnswer answer = ModalAnswer.Click("OK"))
                    {
                        printout.textPrintOut(false);
                        printout.textPrintOut(true);
                        printout.printOut_SetOut();
                        return answer.Seen.ToArray();
                    }
                }
                finally
                {
                    cupsSetServer(null);
                }
            }
        }
    }
}
