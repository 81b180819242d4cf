using System;
using System.Globalization;
using System.IO;

namespace CE99
{
    /// <summary>
    /// 環境設定ファイル（CE99.INI）の読み書き
    /// The editor's settings kept between runs: band, COM port, default split, the four recent
    /// files, the alignment unit, the window size and the shown items. A missing file, key or
    /// out-of-range value reads as the default.
    /// </summary>
    public class INIFile
    {
        #region *** Variable Definition ***
        private const string SECTION_SETTING = "SETTING";
        private const string SECTION_COM = "COM";
        private const string SECTION_RECENTFILE = "RECENTFILE";
        private const string SECTION_WINDOW = "WINDOW";
        private const string SECTION_VISIBLE = "VISIBLE";

        /// <summary>Band 0 to 3: VHF, UHF_A, UHF_D, UHF_I.</summary>
        private const int BAND_MAX = 3;
        /// <summary>Baud index 0 to 2 into 9600, 19200, 38400.</summary>
        private const int BAUDINDEX_MAX = CEDef.CST_BAUDRATE_REMNUM - 1;
        /// <summary>Interface type 0 to 3: plain, FIF-10, FIF-10/S, FIF-12.</summary>
        private const int TYPE_MAX = 3;
        /// <summary>SG level unit 0 to 4 of the alignment window.</summary>
        private const int UNIT_MAX = 4;
        private const int DEFAULT_WIDTH = 1024;
        private const int DEFAULT_HEIGHT = 768;
        private const double DEFAULT_SPLIT = 0.0;

        private string m_strFileName;
        #endregion

        #region *** Constractor for INIFile ***
        public INIFile(string a_strFileName)
        {
            // The file lies in the working directory, as CE_LOG.ini of CELogging does; a bare name
            // would send the Windows profile functions to the Windows folder.
            m_strFileName = Path.Combine(Directory.GetCurrentDirectory(), a_strFileName);
        }
        #endregion

        #region ***** External Interface *****
        public int GetIniBAND()
        {
            return GetInt(SECTION_SETTING, "BAND", 0, 0, BAND_MAX);
        }

        public void SetIniBAND(int a_iBand)
        {
            SetString(SECTION_SETTING, "BAND", a_iBand.ToString());
        }

        /// <summary>
        /// a_iBaudRate is the index into the speeds, not the speed itself.
        /// </summary>
        public void GetIniComSetteings(ref int a_iComPort, ref int a_iBaudRate, ref int a_iType)
        {
            a_iComPort = GetInt(SECTION_COM, "PORT", CEDef.CST_COMPORT_DEFAULT, 1, int.MaxValue);
            a_iBaudRate = GetInt(SECTION_COM, "BAUDRATE", CEDef.CST_BAUDRATE_REMHEAD, 0, BAUDINDEX_MAX);
            a_iType = GetInt(SECTION_COM, "TYPE", 0, 0, TYPE_MAX);
        }

        public void SetIniComSetteings(int a_iComPort, int a_iBaudRate, int a_iType)
        {
            SetString(SECTION_COM, "PORT", a_iComPort.ToString());
            SetString(SECTION_COM, "BAUDRATE", a_iBaudRate.ToString());
            SetString(SECTION_COM, "TYPE", a_iType.ToString());
        }

        /// <summary>
        /// Default TX split in MHz, stored with a '.' whatever the culture.
        /// </summary>
        public double GetIniDefSplit()
        {
            double dblSplit;
            string strValue = IniFileHandler.GetPrivateProfileString(SECTION_SETTING, "DEFSPLIT", "", m_strFileName);
            return double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblSplit) ? dblSplit : DEFAULT_SPLIT;
        }

        public void SetIniDefSplit(double a_dblSplit)
        {
            SetString(SECTION_SETTING, "DEFSPLIT", a_dblSplit.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Recent file 0 to 3 (0 is the newest), or "" when none is stored.
        /// </summary>
        public string GetIniRecentFiles(int a_iIndex)
        {
            return IniFileHandler.GetPrivateProfileString(SECTION_RECENTFILE, "FILE" + (a_iIndex + 1), "", m_strFileName);
        }

        public void SetIniRecentFiles(int a_iIndex, string a_strPath)
        {
            SetString(SECTION_RECENTFILE, "FILE" + (a_iIndex + 1), a_strPath);
        }

        public int GetIniUNIT()
        {
            return GetInt(SECTION_SETTING, "UNIT", 0, 0, UNIT_MAX);
        }

        public void SetIniUNIT(int a_iUnit)
        {
            SetString(SECTION_SETTING, "UNIT", a_iUnit.ToString());
        }

        /// <summary>
        /// The window's normal (not maximised) size, and whether it was maximised.
        /// </summary>
        public void GetIniWindowSize(ref int a_iWidth, ref int a_iHeight, out bool a_blMaximized)
        {
            a_iWidth = GetInt(SECTION_WINDOW, "WIDTH", DEFAULT_WIDTH, 1, int.MaxValue);
            a_iHeight = GetInt(SECTION_WINDOW, "HEIGHT", DEFAULT_HEIGHT, 1, int.MaxValue);
            a_blMaximized = GetInt(SECTION_WINDOW, "MAXIMIZED", 0, 0, 1) == 1;
        }

        public void SetIniWindowSize(int a_iWidth, int a_iHeight, bool a_blMaximized)
        {
            SetString(SECTION_WINDOW, "WIDTH", a_iWidth.ToString());
            SetString(SECTION_WINDOW, "HEIGHT", a_iHeight.ToString());
            SetString(SECTION_WINDOW, "MAXIMIZED", a_blMaximized ? "1" : "0");
        }

        /// <summary>
        /// With a_iValue -1 returns whether item a_iIndex (mainScreen.MAINITEMSINDEX) is shown,
        /// 1 by default; with 0 or 1 stores that and returns it.
        /// </summary>
        public int GetSetIniItemVisible(int a_iIndex, int a_iValue = -1)
        {
            string strKey = "ITEM" + a_iIndex;
            if (a_iValue == -1)
            {
                return GetInt(SECTION_VISIBLE, strKey, 1, 0, 1);
            }
            SetString(SECTION_VISIBLE, strKey, a_iValue.ToString());
            return a_iValue;
        }

        /// <summary>
        /// The folder the file dialogs opened last, or "" when none is stored.
        /// </summary>
        public string GetIniFilePath()
        {
            return IniFileHandler.GetPrivateProfileString(SECTION_SETTING, "LASTFILEPATH", "", m_strFileName);
        }

        public void SetIniFilePath(string a_strPath)
        {
            SetString(SECTION_SETTING, "LASTFILEPATH", a_strPath);
        }
        #endregion

        #region ***** Internal *****
        private int GetInt(string a_strSection, string a_strKey, int a_iDefault, int a_iMin, int a_iMax)
        {
            // Text without leading digits reads as 0, as with the Windows function.
            int iValue = (int)IniFileHandler.GetPrivateProfileInt(a_strSection, a_strKey, a_iDefault, m_strFileName);
            return (iValue < a_iMin || iValue > a_iMax) ? a_iDefault : iValue;
        }

        private void SetString(string a_strSection, string a_strKey, string a_strValue)
        {
            IniFileHandler.WritePrivateProfileString(a_strSection, a_strKey, a_strValue ?? "", m_strFileName);
        }
        #endregion
    }
}
