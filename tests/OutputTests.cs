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
    /// <summary>File > Печать, Пред просмотр, Настройка страницы and Экспортировать в CSV of the main window.</summary>
    public class OutputTests
    {
        [DllImport("libcups.so.2")]
        private static extern void cupsSetServer(string a_strServer);

        private static readonly string s_strExeDir = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);

        /// <summary>
        /// The editor started on радио.c99 in its working folder: the VHF template with firmware 2.05,
        /// scan stop time 1 "2 сек", DTMF code "123#" and 5-tone encoder 1 "12345".
        /// </summary>
        private static MainScreenHost Editor()
        {
            return new MainScreenHost("радио.c99", a_prepare: dir =>
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Assert.True(rom.ReadFile(Path.Combine(s_strExeDir, "defaultvc.c99")));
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
                Assert.True(rom.WriteFile(Path.Combine(dir, "радио.c99")));
            });
        }

        /// <summary>Экспортировать в CSV into a file in the working folder; its lines.</summary>
        private static string[] Csv(MainScreenHost a_host)
        {
            string strCsv = Path.Combine(a_host.WorkDir, Guid.NewGuid().ToString("N") + ".csv");
            using (FileMenuTests.FileDialog(strCsv, "Save"))
            {
                a_host.Click("exportToCSVToolStripMenuItem");
            }
            byte[] bytes = File.ReadAllBytes(strCsv);
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            return Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3).Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        /// <summary>
        /// Экспортировать в CSV writes the file's settings and the grid as it is, an edit and a
        /// checked cell's CEDef.CST_CHECK_STR included; firmware before 2.00 writes no 5-tone part.
        /// </summary>
        [Fact]
        public void CsvHoldsTheChannelRowsAndTheSettings()
        {
            // On a Russian system: the thread's culture and the one the editor takes at its start.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            NumberFormatInfo format = mainScreen.m_CurrentNFI;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            mainScreen.m_CurrentNFI = CultureInfo.CurrentCulture.NumberFormat;
            try
            {
                using (MainScreenHost host = Editor())
                {
                    host.Form.channelSettingForm.channelSettingGrid[3, 3] = 151.25;
                    host.Form.channelSettingForm.m_blCheckBoxFlg[3, 1] = true;
                    host.Form.channelSettingForm.checkBoxReflection();
                    host.Form.channelSettingForm.m_blChangeFlg = true;
                    string[] lines = Csv(host);
                    Assert.Contains("Файл,радио.c99", lines);
                    Assert.Contains("Версия ПО р/ст,2.05", lines);
                    Assert.Contains("Кан,Пр-т,Ш/У,Частота RX,Частота TX,Тон/код DEC,Тон/код ENC,Энсб,Энсб,Мощн,Скан,Поз скан,Таймер,ШП,DTMF ANI,Блокир,Сиг №,Сдвиг,ARTS", lines);
                    // The Russian decimal comma puts the frequencies in quotes.
                    Assert.Contains("1,-,Ш5,\"150,00000\",\"150,00000\",------,------,-,-,В,-,-,-,0,-,--,-,-,-", lines);
                    Assert.Contains("2," + CEDef.CST_CHECK_STR + ",Ш5,\"151,25000\",\"150,50000\",------,------,-,-,В,-,-,-,0,-,--,-,-,-", lines);
                    Assert.Contains("Частотный диапазон,134-174 МГц", lines);
                    Assert.Equal(16, lines.Count(l => l.Contains(",Ш5,")));
                    Assert.Contains("Время остановки сканирования 1,2 сек", lines);
                    Assert.Contains("DTMF код,123#", lines);
                    Assert.Contains("1,12345,Выкл,Выкл,Выкл", lines);

                    host.Rom.SetFlashData(0, 0, 8, 0x01);
                    host.Form.fromDatatoGrid();
                    lines = Csv(host);
                    Assert.Contains("2-тон кодер", lines);
                    Assert.DoesNotContain("5-тон общие", lines);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                mainScreen.m_CurrentNFI = format;
            }
        }

        /// <summary>
        /// Пред просмотр and Настройка страницы show their dialogs; Печать prints pages that hold the
        /// file's name and every channel row.
        /// </summary>
        [Fact]
        public void PreviewShowsAndThePrintedPagesHoldTheFileNameAndTheChannelRows()
        {
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "needs a printer: cups with a cups-pdf queue (README, .ci/run)");
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];
            using (MainScreenHost host = Editor())
            {
                foreach (string strMenu in new[] { "printToolStripMenuItem1", "printSetupToolStripMenuItem" })
                {
                    using (ModalAnswer answer = new ModalAnswer(f => { f.Close(); return true; }))
                    {
                        host.Click(strMenu);
                        Assert.DoesNotContain(CEDef.CSTI_NOPRINTER, answer.Seen.Single());
                    }
                }
                using (ModalAnswer.Click("OK"))
                {
                    host.Click("printToolStripMenuItem");
                }
            }

            string[] lines = PdfText(pdfDir, before).Split('\n');
            Assert.Contains("Файл радио.c99", lines);
            for (int i = 0; i < 16; i++)
            {
                string freq = (150 + i * 0.5).ToString("0.00000");
                Assert.Contains(string.Join(" ", i + 1, "- Ш5", freq, freq, "------ ------ - - В - - - 0 - --"), lines);
            }
            // The last line, on the last page.
            Assert.Contains("20 Выкл Выкл Выкл", lines);
        }

        /// <summary>The text of the PDF cups-pdf writes to ~/PDF a moment after a print job; the PDF is removed.</summary>
        private static string PdfText(string a_strPdfDir, string[] a_before)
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
                    CEPrintOut printout = new CEPrintOut(new PrintDocument(), new PageSetupDialog(), new PrintDialog(), new PrintPreviewDialog());
                    printout.setOutputData(new CEOutputData(OutputKind.Print));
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
