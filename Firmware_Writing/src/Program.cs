using System;
using System.Windows.Forms;
using CE99;

namespace Firmware_Writing
{
    /// <summary>
    /// 起動 (entry point of FW4.exe, which the editor's Радио > Замена ПО starts)
    /// FW4.exe [firmware file]: without a file an open dialog asks for one. The radio is reached
    /// on the COM port and speed the editor keeps in CE99.INI in the working directory.
    /// </summary>
    static class Program
    {
        // CE99.INI keeps an index into these (as mainScreen's iBaudRate)
        private static readonly int[] iBaudRate = { CEDef.CST_BAUDRATE_MIN, CEDef.CST_BAUDRATE_MID, CEDef.CST_BAUDRATE_MAX };

        [STAThread]
        static void Main(string[] args)
        {
            string strFilePath;
            int iComPort = 0;
            int iBaudIndex = 0;
            int iType = 0;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                strFilePath = args[0];
            }
            else
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title = "Файл ПО";
                    dialog.Filter = "Файл ПО (*.bin)|*.bin|Все файлы (*.*)|*.*";
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    strFilePath = dialog.FileName;
                }
            }

            new INIFile(CEDef.C_INIFILE).GetIniComSetteings(ref iComPort, ref iBaudIndex, ref iType);

            FWUpDownload form = new FWUpDownload(FWUpDownload.DERLERMODEFLAG);
            form.m_iPortNum = iComPort;
            form.m_iBaudRate = iBaudRate[iBaudIndex];
            form.m_fwsRomData = new FWRomData(strFilePath);
            Application.Run(form);
        }
    }
}
