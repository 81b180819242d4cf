using System;
using System.Threading;
using CE99;
using serial;

namespace CECommunication
{
    /// <summary>
    /// 無線機通信コマンド (the radio's commands over the programming cable).
    ///
    /// Frame (both ways, see serial.CSerial): CMD LNG DATA[LNG-1] SUM
    ///   LNG = command byte + data bytes, SUM = low byte of the sum of CMD, LNG and DATA.
    ///   RX request, for example, is 35 01 36 (CEDef CST_RXRECEIVEREQ_ARRAY0..2 written in hex).
    /// The radio answers ACK 0x06 / NAK 0x15, a read with a frame of the same command.
    ///   0x80 mode change     mode: 0 clone, 1 alignment, 2 alignment back to clone
    ///   0x81 spec check      the model ID "CE99" (4 ASCII bytes); another model answers NAK
    ///   0x83 special read    addrH addrL len          -> 0x83 LNG data[len] SUM
    ///   0x84 special write   addrH addrL len data[len]
    ///   0x85 channel calculation, 0x86 channel data change, 0x87 reset (no data)
    ///   0x30..0x3C alignment (CEDef 親コマンド, alignment mode only); 0x31 A/D read -> 0x31 LNG data[7] SUM;
    ///   0x36 sub-audio code  kind (0 CTCSS, 1 DCS) codeH codeL: CTCSS Hz x 10, DCS octal code, 0 = off
    /// Addresses are the one linear space of the image: flash 0..773, SG 774..799, 5-tone 800..1122.
    /// Each reply byte is waited for at most CSerial.CI_REPLY_TIMEOUT ms. m_bCancel ends ComSleep
    /// and the wait for the radio in ModeChangeCommand.
    /// </summary>
    public class CEComCommand
    {
        #region 定数
        private const byte CB_MODECHANGE_CMD = 0x80;
        private const byte CB_SPECCHECK_CMD = 0x81;
        private const byte CB_SPECIALREAD_CMD = 0x83;
        private const byte CB_SPECIALWRITE_CMD = 0x84;
        private const byte CB_CHCALC_CMD = 0x85;
        private const byte CB_CHDATACHANGE_CMD = 0x86;
        private const byte CB_RESET_CMD = 0x87;
        private const byte CB_SUBAUDIO_CMD = 0x36;

        /// <summary>
        /// 機種ID: the model the radio must answer to.
        /// </summary>
        private static readonly byte[] CB_MODELID = { (byte)'C', (byte)'E', (byte)'9', (byte)'9' };

        /// <summary>
        /// How long ModeChangeCommand(x, 0) keeps asking a silent radio (ms), and the pause
        /// between its requests.
        /// </summary>
        private const int CI_MODECHANGE_WAIT = 10000;
        private const int CI_MODECHANGE_RETRY = 200;

        private const int CI_SLEEP_STEP = 10;
        #endregion

        #region データメンバ
        /// <summary>
        /// ポート: every instance reaches the one open port of the process.
        /// </summary>
        public CSerial m_clsSerial = new CSerial();

        public CEComSub m_clsComSub = new CEComSub();

        /// <summary>
        /// キャンセル要求 (set by the UI thread, read by the transfer thread).
        /// </summary>
        public volatile bool m_bCancel = false;

        /// <summary>
        /// ＣＥモード (copied from CECommunicationEvent before each event).
        /// </summary>
        public int m_CEOptionMode = CECommunicationEvent.DERLERMODEFLAG;
        #endregion

        #region ポート
        /// <summary>
        /// Opens "COM" + a_iPortNum.
        /// </summary>
        /// <returns>True 成功 False 失敗</returns>
        public bool PortOpen(int a_iPortNum, int a_iBaudRate)
        {
            return (m_clsSerial.Open("COM" + a_iPortNum.ToString(), a_iBaudRate));
        }

        public void PortClose()
        {
            m_clsSerial.Close();
        }

        /// <summary>
        /// Waits a_iTime ms, or less once m_bCancel is set.
        /// </summary>
        public void ComSleep(int a_iTime)
        {
            int iStart = Environment.TickCount;

            while (m_bCancel == false && Environment.TickCount - iStart < a_iTime)
            {
                Thread.Sleep(Math.Min(CI_SLEEP_STEP, a_iTime));
            }
        }
        #endregion

        #region クローンコマンド
        /// <summary>
        /// モード変更. a_iOnce 1: one request. 0: asks again until the radio answers, m_bCancel
        /// is set or CI_MODECHANGE_WAIT ms have passed (the user is switching the radio on).
        /// </summary>
        /// <returns>True 成功 False 失敗</returns>
        public bool ModeChangeCommand(int a_iMode, int a_iOnce)
        {
            byte[] bData = { (byte)a_iMode };
            int iStart = Environment.TickCount;

            while (m_clsSerial.Command(CB_MODECHANGE_CMD, bData, 1) == false)
            {
                if (a_iOnce != 0 || m_bCancel || Environment.TickCount - iStart >= CI_MODECHANGE_WAIT)
                {
                    return (false);
                }
                ComSleep(CI_MODECHANGE_RETRY);
            }
            return (true);
        }

        /// <summary>
        /// 機種確認: the radio answers ACK only to its own model ID.
        /// </summary>
        public bool SpecCheck()
        {
            return (m_clsSerial.Command(CB_SPECCHECK_CMD, CB_MODELID, CB_MODELID.Length));
        }

        /// <summary>
        /// データメーカー確認: a file for this model holds at 762..763 (big-endian) the sum of its
        /// alignment tables 683..761 (機種メーカー情報, as AlignmentEndEvent writes it).
        /// </summary>
        public bool SpecCheckData(CERomData a_clsRomData)
        {
            byte[] bTerminalMake = new byte[79];
            ushort usData;

            Array.Copy(a_clsRomData.m_bFlash, 683, bTerminalMake, 0, 79);
            usData = (ushort)((a_clsRomData.m_bFlash[762] << 8) | a_clsRomData.m_bFlash[763]);
            return (m_clsComSub.CalculationSubordinateByte2(bTerminalMake, 79) == usData);
        }

        /// <summary>
        /// Reads a_iLength bytes from a_iAddress into a_bData[0..a_iLength-1].
        /// </summary>
        public bool FlashSpecialRead(int a_iAddress, int a_iLength, ref byte[] a_bData)
        {
            byte[] bData = { (byte)(a_iAddress >> 8), (byte)a_iAddress, (byte)a_iLength };

            return (m_clsSerial.Request(CB_SPECIALREAD_CMD, bData, 3, a_bData, a_iLength));
        }

        /// <summary>
        /// Writes a_bData[0..a_iLength-1] at a_iAddress (0x84 address length data).
        /// </summary>
        public bool FlashSpecialWrite(int a_iAddress, int a_iLength, byte[] a_bData)
        {
            byte[] bData = new byte[a_iLength + 3];

            bData[0] = (byte)(a_iAddress >> 8);
            bData[1] = (byte)a_iAddress;
            bData[2] = (byte)a_iLength;
            Array.Copy(a_bData, 0, bData, 3, a_iLength);
            return (m_clsSerial.Command(CB_SPECIALWRITE_CMD, bData, bData.Length));
        }

        /// <summary>
        /// 計算開始: the radio recomputes what it derives from the written data.
        /// </summary>
        public bool ChCalcRequest()
        {
            return (m_clsSerial.Command(CB_CHCALC_CMD, null, 0));
        }

        public bool ChDataChangeRequest()
        {
            return (m_clsSerial.Command(CB_CHDATACHANGE_CMD, null, 0));
        }

        /// <summary>
        /// リセット: the radio leaves clone or alignment mode.
        /// </summary>
        public bool ResetRequest()
        {
            return (m_clsSerial.Command(CB_RESET_CMD, null, 0));
        }
        #endregion

        #region 調整コマンド
        public bool ChannelChangeRequest(byte a_bChannel, byte a_bPoint)
        {
            return (Alignment(CEDef.CST_CHANNELCHANGE_CMD, CEDef.CST_CHANNELCHANGE_LNG, a_bChannel, a_bPoint, 0));
        }

        /// <summary>
        /// Ａ/Ｄ値読み込み: 7 values ([2] RSSI, [3] noise) into as many of a_bValue as it holds.
        /// </summary>
        public bool AdValueRead(ref byte[] a_bValue)
        {
            byte[] bValue = new byte[CEDef.CST_ADREAD_RESULTNUM];

            if (m_clsSerial.Request(CEDef.CST_ADVALUEREAD_CMD, null, 0, bValue, bValue.Length) == false)
            {
                return (false);
            }
            Array.Copy(bValue, a_bValue, Math.Min(bValue.Length, a_bValue.Length));
            return (true);
        }

        public bool TxtuneChangeRequest(byte a_bValue)
        {
            return (Alignment(CEDef.CST_TXPOWER_CMD, CEDef.CST_TXPOWER_LNG, a_bValue, 0, 0));
        }

        public bool DeviationChangeRequest(byte a_bMaxDev, byte a_bSubAudioDev, byte a_bModBalance)
        {
            return (Alignment(CEDef.CST_DEVCHANGE_CMD, CEDef.CST_DEVCHANGE_LNG, a_bMaxDev, a_bSubAudioDev, a_bModBalance));
        }

        public bool TxSendRequest()
        {
            return (Alignment(CEDef.CST_TXSENDREQUEST_CMD, CEDef.CST_TXSENDREQUEST_LNG, 0, 0, 0));
        }

        public bool RxReceiveRequest()
        {
            return (Alignment(CEDef.CST_RXSENDREQUEST_CMD, CEDef.CST_RXSENDREQUEST_LNG, 0, 0, 0));
        }

        public bool SqlSettingChangeRequest()
        {
            return (Alignment(CEDef.CST_SQLSETTINGCHANGE_CMD, CEDef.CST_SQLSETTINGCHANGE_LNG, CEDef.CST_SQUELCHCHANGE_FIX, 0, 0));
        }

        public bool FrequencyAlignChangeRequest(byte a_bFreqAlign, byte a_bBeep, byte a_bMicGain)
        {
            return (Alignment(CEDef.CST_FREQUENCYALCH_CMD, CEDef.CST_FREQUENCYALCH_LNG, a_bFreqAlign, a_bBeep, a_bMicGain));
        }

        /// <summary>
        /// 0x00 wide, 0x02 narrow.
        /// </summary>
        public bool ModeSettingRequest(byte a_bMode)
        {
            return (Alignment(CEDef.CST_MODESETTING_CMD, CEDef.CST_MODESETTING_LNG, a_bMode, 0, 0));
        }

        /// <summary>
        /// a_bKind 0x00 CTCSS (a_dCode in Hz, sent x 10), 0x01 DCS (a_dCode written in octal digits,
        /// e.g. 523). 0.0 switches the sub-audio tone off.
        /// </summary>
        public bool SubAudioCodeChangeRequest(double a_dCode, byte a_bKind)
        {
            int iCode = (int)a_dCode;

            if (a_bKind == 0x00)
            {
                iCode = (int)Math.Round(a_dCode * 10);
            }
            else
            {
                iCode = (iCode / 100 % 10) * 64 + (iCode / 10 % 10) * 8 + iCode % 10;
            }
            return (Alignment(CB_SUBAUDIO_CMD, 4, a_bKind, (byte)(iCode >> 8), (byte)iCode));
        }

        /// <summary>
        /// Sends an alignment command of a_bLength (command byte + data, as in CEDef) with the first
        /// a_bLength - 1 of the three data bytes.
        /// </summary>
        private bool Alignment(byte a_bCmd, byte a_bLength, byte a_bData1, byte a_bData2, byte a_bData3)
        {
            byte[] bData = { a_bData1, a_bData2, a_bData3 };

            return (m_clsSerial.Command(a_bCmd, bData, a_bLength - 1));
        }
        #endregion
    }
}
