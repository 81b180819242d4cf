using System;
using CECommunication;

namespace Firmware_Writing
{
    /// <summary>
    /// ファームウェア書き込みイベント (the firmware write), CECommunicationEvent's download for the
    /// firmware image: the same port and frames (CEComCommand over serial.CSerial), m_iMessageID,
    /// StatusValue (progress steps adding up to 100, then a last status with the result) and
    /// m_clsComCommand.m_bCancel.
    ///
    /// Protocol (frames CMD LNG DATA[LNG-1] SUM, answered by ACK 06 / NAK 15):
    ///   80 03                       firmware mode (one request; unanswered, the radio is asked
    ///                               again for up to 10 s while the user switches it on);
    ///                               the radio erases its firmware area to FF
    ///   81 "CE99"                   model check
    ///   90 addrH addrL data[128]    one block, addresses 0000, 0080 ... 7F80 in order (the frame's
    ///                               SUM checks each block)
    ///   91                          verify -> 91 sumH sumL: the 16-bit sum of the radio's whole
    ///                               firmware area, compared with the file's
    ///   87                          reset: the radio starts the new firmware
    /// The file is the raw 32 KiB image (FWRomData); its bytes 0-1 are the version in BCD.
    /// Messages: 1 port, 2 radio not answering, 3 other model, 4 link broken, 6 verify mismatch,
    /// 10 done, 12 file unreadable, 13 file not 32 KiB; 0 after a cancel.
    /// </summary>
    public class FWCommunicationEvent : CECommunicationEvent
    {
        #region 定数
        private const string SWITCH_ON = "Выключите радиостанцию,\nи включите для замены ПО.";
        private const string NOW_WRITE = "Идет замена ПО";

        private const int CI_FIRMWAREMODE = 3;
        private const byte CB_BLOCKWRITE_CMD = 0x90;
        private const byte CB_VERIFY_CMD = 0x91;
        private const int CI_BLOCK_SIZE = 128;

        /// <summary>
        /// The blocks fill the bar to 90; verify and reset add 5 each.
        /// </summary>
        private const int CI_BLOCKS_PROGRESS = 90;
        private const int CI_STEP_PROGRESS = 5;
        #endregion

        private FWLogging m_fwsLogging;

        #region コンストラクタ
        public FWCommunicationEvent(int a_iID) : base(a_iID)
        {
            m_fwsLogging = new FWLogging("FWCommEvent");
        }
        #endregion

        #region Down loadイベント
        /// <summary>
        /// Writes the firmware; the port is closed and the last status sent on every path.
        /// </summary>
        /// <returns>True 成功 False 失敗 (m_iMessageID says why)</returns>
        public bool DownLoadEvent(int a_iPortNum, int a_iBaudRate, ref FWRomData a_fwsRomData)
        {
            bool bRet = FirmwareWrite(a_iPortNum, a_iBaudRate, a_fwsRomData);

            m_clsComCommand.PortClose();
            m_fwsLogging.LogWrite("DownLoadEvent:End " + m_iMessageID);
            OnStatus("", 0, bRet);
            return (bRet);
        }

        private bool FirmwareWrite(int a_iPortNum, int a_iBaudRate, FWRomData a_fwsRomData)
        {
            byte[] bFirmware = (a_fwsRomData == null) ? null : a_fwsRomData.m_bFirmware;
            byte[] bData = new byte[CI_BLOCK_SIZE + 2];
            byte[] bSum = new byte[2];
            int iBlockNum = FWRomData.CI_FIRMWARE_SIZE / CI_BLOCK_SIZE;
            int iBlock;

            if (bFirmware == null)
            {
                m_iMessageID = 12;
                return (false);
            }
            if (bFirmware.Length != FWRomData.CI_FIRMWARE_SIZE)
            {
                m_iMessageID = 13;
                return (false);
            }
            //ポートオープン
            if (m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate) == false)
            {
                m_iMessageID = 1;
                return (false);
            }
            if (m_clsComCommand.ModeChangeCommand(CI_FIRMWAREMODE, 1) == false)
            {
                //送信してください表示
                OnStatus(SWITCH_ON, 0, true);
                if (m_clsComCommand.ModeChangeCommand(CI_FIRMWAREMODE, 0) == false)
                {
                    m_iMessageID = m_clsComCommand.m_bCancel ? 0 : 2;
                    return (false);
                }
            }
            if (m_clsComCommand.SpecCheck() == false)
            {
                m_iMessageID = 3;
                return (false);
            }
            m_fwsLogging.LogWrite("DownLoadEvent:Firmware mode OK");

            for (iBlock = 0; iBlock < iBlockNum; iBlock++)
            {
                if (m_clsComCommand.m_bCancel)
                {
                    m_iMessageID = 0;
                    return (false);
                }
                bData[0] = (byte)((iBlock * CI_BLOCK_SIZE) >> 8);
                bData[1] = (byte)(iBlock * CI_BLOCK_SIZE);
                Array.Copy(bFirmware, iBlock * CI_BLOCK_SIZE, bData, 2, CI_BLOCK_SIZE);
                if (m_clsComCommand.m_clsSerial.Command(CB_BLOCKWRITE_CMD, bData, bData.Length) == false)
                {
                    m_iMessageID = 4;
                    return (false);
                }
                OnStatus(NOW_WRITE, (iBlock + 1) * CI_BLOCKS_PROGRESS / iBlockNum - iBlock * CI_BLOCKS_PROGRESS / iBlockNum, true);
            }
            m_fwsLogging.LogWrite("DownLoadEvent:Blocks OK");

            if (m_clsComCommand.m_clsSerial.Request(CB_VERIFY_CMD, null, 0, bSum, 2) == false)
            {
                m_iMessageID = 4;
                return (false);
            }
            if (((bSum[0] << 8) | bSum[1]) != m_clsComCommand.m_clsComSub.CalculationSubordinateByte2(bFirmware, bFirmware.Length))
            {
                m_iMessageID = 6;
                return (false);
            }
            OnStatus(NOW_WRITE, CI_STEP_PROGRESS, true);

            if (m_clsComCommand.ResetRequest() == false)
            {
                m_iMessageID = 4;
                return (false);
            }
            OnStatus(NOW_WRITE, CI_STEP_PROGRESS, true);
            m_iMessageID = 10;
            return (true);
        }
        #endregion
    }
}
