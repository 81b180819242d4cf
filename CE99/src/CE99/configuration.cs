using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 環境設定画面（File > Конфигурация）
    /// Chooses the COM port and the speed. The interface cable type follows the chosen port,
    /// read from the friendly name Windows gives the port (SearchCOMList).
    /// </summary>
    public partial class configuration : Form
    {
        #region *** Variable Definition ***
        /// <summary>COM port number, in and out.</summary>
        public int m_iComPort = CEDef.CST_COMPORT_DEFAULT;
        /// <summary>Speed in baud (not the index), in and out.</summary>
        public int m_iBaudRate = CEDef.CST_BAUDRATE_MIN;
        /// <summary>Interface type 0 plain, 1 FIF-10, 2 FIF-10/S, 3 FIF-12 (FIF status - 1), in and out.</summary>
        public int m_iType = 0;
        /// <summary>Option mode of the caller. The dialog offers the same choices in every mode.</summary>
        public int m_iMode = 0;
        /// <summary>The present COM ports, filled by SearchCOMList.</summary>
        public ST_COMSTATUS[] m_st_Com = new ST_COMSTATUS[0];

        /// <summary>Device class "Ports" of SetupAPI.</summary>
        private static readonly Guid GUID_DEVCLASS_PORTS = new Guid("4D36E978-E325-11CE-BFC1-08002BE10318");
        private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);
        private static readonly int[] m_iBaudRateList = { CEDef.CST_BAUDRATE_MIN, CEDef.CST_BAUDRATE_MID, CEDef.CST_BAUDRATE_MAX };

        /// <summary>True where SetupAPI lists the ports with their friendly names.</summary>
        private bool m_blSetupApi = true;
        /// <summary>The ports behind the items of comPortCombo, in the same order.</summary>
        private List<ST_COMSTATUS> m_listPort = new List<ST_COMSTATUS>();
        #endregion

        public configuration()
        {
            InitializeComponent();
        }

        #region ***** External Interface *****
        /// <summary>
        /// OSの判定: SetupAPI serves Windows NT and later; under Mono the stand-in in
        /// stubs/setupapi answers in its place. Elsewhere only the port names can be had.
        /// </summary>
        public void OSJudgment()
        {
            PlatformID id = Environment.OSVersion.Platform;
            m_blSetupApi = (id == PlatformID.Win32NT || id == PlatformID.Unix);
        }

        /// <summary>
        /// COMポート一覧の取得: fills m_st_Com with the present ports, their numbers and the cable
        /// each one is (m_FIFStatus, CEDef.CSTI_COMM_KIND 1 to 4).
        /// </summary>
        public void SearchCOMList()
        {
            List<ST_COMSTATUS> list = new List<ST_COMSTATUS>();
            if (m_blSetupApi)
            {
                foreach (string strFriendlyName in GetPortFriendlyNames())
                {
                    Match m = Regex.Match(strFriendlyName, @"\(" + CEDef.CST_COMPORT_CROWN + @"(\d+)\)");
                    if (m.Success)
                    {
                        list.Add(NewPort(int.Parse(m.Groups[1].Value), CableKind(strFriendlyName)));
                    }
                }
            }
            else
            {
                foreach (string strName in SerialPort.GetPortNames())
                {
                    int iNum;
                    if (strName.StartsWith(CEDef.CST_COMPORT_CROWN) && int.TryParse(strName.Substring(CEDef.CST_COMPORT_CROWN.Length), out iNum))
                    {
                        list.Add(NewPort(iNum, (int)CEDef.CSTI_COMM_KIND.COMM_KIND_SERIAL));
                    }
                }
            }
            m_st_Com = list.ToArray();
        }
        #endregion

        #region ***** Port List *****
        private static ST_COMSTATUS NewPort(int a_iNum, int a_iFIFStatus)
        {
            ST_COMSTATUS st = new ST_COMSTATUS();
            st.m_PortName = CEDef.CST_COMPORT_CROWN + a_iNum;
            st.m_PortNum = a_iNum;
            st.m_FIFStatus = a_iFIFStatus;
            return st;
        }

        /// <summary>
        /// The cable from the friendly name: "FIF-12" is the FIF-12, "FIF-10/S" the FIF-10/S,
        /// another "FIF-10" the FIF-10, and any other name a plain serial port.
        /// </summary>
        private static int CableKind(string a_strFriendlyName)
        {
            string strName = a_strFriendlyName.ToUpperInvariant();
            if (strName.Contains(CableName(CEDef.CST_CONFIGURATION_FIF12TEXT)))
            {
                return (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF12A;
            }
            if (strName.Contains(CableName(CEDef.CST_CONFIGURATION_FIF10SPTEXT)))
            {
                return (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF10SP;
            }
            if (strName.Contains(CableName(CEDef.CST_CONFIGURATION_FIF10TEXT)))
            {
                return (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF10A;
            }
            return (int)CEDef.CSTI_COMM_KIND.COMM_KIND_SERIAL;
        }

        /// <summary>" (FIF-10)" gives "FIF-10".</summary>
        private static string CableName(string a_strText)
        {
            return a_strText.Trim(' ', '(', ')');
        }

        /// <summary>
        /// The text of a port in the list, e.g. "COM3 (FIF-10)"; a plain port shows its name only.
        /// </summary>
        private static string PortText(ST_COMSTATUS a_st)
        {
            switch (a_st.m_FIFStatus)
            {
                case (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF10A:
                    return a_st.m_PortName + CEDef.CST_CONFIGURATION_FIF10TEXT;
                case (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF10SP:
                    return a_st.m_PortName + CEDef.CST_CONFIGURATION_FIF10SPTEXT;
                case (int)CEDef.CSTI_COMM_KIND.COMM_KIND_FIF12A:
                    return a_st.m_PortName + CEDef.CST_CONFIGURATION_FIF12TEXT;
                default:
                    return a_st.m_PortName;
            }
        }

        /// <summary>
        /// The friendly names of the present ports, e.g. "Communications Port (COM1)", through
        /// SetupAPI (DeviceInformation).
        /// </summary>
        private static List<string> GetPortFriendlyNames()
        {
            List<string> names = new List<string>();
            Guid guid = GUID_DEVCLASS_PORTS;
            IntPtr hDevInfo = DeviceInformation.SetupDiGetClassDevs(ref guid, IntPtr.Zero, IntPtr.Zero, DeviceInformation.DIGCF_PRESENT);
            if (hDevInfo == INVALID_HANDLE_VALUE)
            {
                return names;
            }
            DeviceInformation.SP_DEVINFO_DATA devInfo = new DeviceInformation.SP_DEVINFO_DATA();
            devInfo.cbSize = Marshal.SizeOf(devInfo);
            for (int i = 0; DeviceInformation.SetupDiEnumDeviceInfo(hDevInfo, i, ref devInfo); i++)
            {
                uint uiType;
                uint uiSize;
                // The first call only reports the size.
                DeviceInformation.SetupDiGetDeviceRegistryProperty(hDevInfo, ref devInfo, DeviceInformation.SPDRP_FRIENDLYNAME, out uiType, null, 0, out uiSize);
                byte[] buffer = new byte[uiSize];
                if (uiSize > 0 && DeviceInformation.SetupDiGetDeviceRegistryProperty(hDevInfo, ref devInfo, DeviceInformation.SPDRP_FRIENDLYNAME, out uiType, buffer, uiSize, out uiSize))
                {
                    names.Add(Encoding.Unicode.GetString(buffer).TrimEnd('\0'));
                }
            }
            DeviceInformation.SetupDiDestroyDeviceInfoList(hDevInfo);
            return names;
        }
        #endregion

        #region ***** Event Handler *****
        private void configuration_Load(object sender, EventArgs e)
        {
            OSJudgment();
            SearchCOMList();

            m_listPort.Clear();
            m_listPort.AddRange(m_st_Com);
            // A stored port that is not present stays selectable with its stored type.
            if (m_listPort.FindIndex(st => st.m_PortNum == m_iComPort) < 0)
            {
                m_listPort.Insert(0, NewPort(m_iComPort, m_iType + 1));
            }
            comPortCombo.Items.Clear();
            foreach (ST_COMSTATUS st in m_listPort)
            {
                comPortCombo.Items.Add(PortText(st));
            }
            comPortCombo.SelectedIndex = m_listPort.FindIndex(st => st.m_PortNum == m_iComPort);

            baudRateCombo.Items.Clear();
            foreach (int iRate in m_iBaudRateList)
            {
                baudRateCombo.Items.Add(iRate.ToString());
            }
            baudRateCombo.SelectedIndex = Math.Max(0, Array.IndexOf(m_iBaudRateList, m_iBaudRate));
        }

        private void configurationOKButton_Click(object sender, EventArgs e)
        {
            // Only OK hands the choice back; Cancel and the close box keep the values given in.
            ST_COMSTATUS st = m_listPort[comPortCombo.SelectedIndex];
            m_iComPort = st.m_PortNum;
            m_iType = st.m_FIFStatus - 1;
            m_iBaudRate = m_iBaudRateList[baudRateCombo.SelectedIndex];
            this.Close();
        }

        // F1 on the form and on each of its controls: Mono raises HelpRequested on the focused control only.
        private void configuration_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, Application.StartupPath + CEDef.CST_HTMADDRSTR_NAME, CEDef.CST_HTMADDRSTR_FILE9);
            hlpevent.Handled = true;
        }
        #endregion
    }
}
