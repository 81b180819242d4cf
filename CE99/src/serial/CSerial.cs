using System;
using System.IO.Ports;

namespace serial
{
    /// <summary>
    /// 無線機へのシリアルポート (the COM port to the radio) and its frames.
    /// The open port is held process-wide: alignment start opens it through one CEComCommand, and
    /// the alignment dialogs and alignment end talk through fresh instances without opening it
    /// again. Every CSerial therefore reaches the same port; Close is safe at any time.
    /// Frames CMD LNG DATA[LNG-1] SUM, answered by ACK/NAK or a frame of the same CMD: see
    /// CECommunication.CEComCommand. No byte of a reply may be more than CI_REPLY_TIMEOUT ms late.
    /// </summary>
    public class CSerial
    {
        #region 定数
        public const byte CB_ACK = 0x06;

        /// <summary>
        /// 応答待ち時間 (ms) for each byte of a reply.
        /// </summary>
        public const int CI_REPLY_TIMEOUT = 1000;
        #endregion

        #region データメンバ
        /// <summary>
        /// The one open port of the process, or null.
        /// </summary>
        private static SerialPort s_port;

        private CECommunication.CEComSub m_clsComSub = new CECommunication.CEComSub();
        #endregion

        #region ポート
        /// <summary>
        /// Opens the port (8 data bits, no parity, 1 stop bit), closing one left open before.
        /// Mono opens a name such as "COM3" as the file ./COM3.
        /// </summary>
        /// <returns>True 成功 False 失敗</returns>
        public bool Open(string a_strPortName, int a_iBaudRate)
        {
            SerialPort port;

            Close();
            try
            {
                port = new SerialPort(a_strPortName, a_iBaudRate, Parity.None, 8, StopBits.One);
                port.ReadTimeout = CI_REPLY_TIMEOUT;
                port.WriteTimeout = CI_REPLY_TIMEOUT;
                port.Open();
            }
            catch (Exception)
            {
                return (false);
            }
            s_port = port;
            return (true);
        }

        public void Close()
        {
            SerialPort port = s_port;

            s_port = null;
            if (port != null)
            {
                try
                {
                    port.Close();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region フレーム
        /// <summary>
        /// Sends a frame and waits for ACK.
        /// </summary>
        /// <returns>True ACK, False NAK, no answer or no port</returns>
        public bool Command(byte a_bCmd, byte[] a_bData, int a_iLen)
        {
            byte[] bReply = new byte[1];

            if (SendFrame(a_bCmd, a_bData, a_iLen) == false)
            {
                return (false);
            }
            return (Receive(bReply, 0, 1) && bReply[0] == CB_ACK);
        }

        /// <summary>
        /// Sends a frame and receives the radio's frame of the same command with exactly
        /// a_iReplyLen data bytes into a_bReply[0..a_iReplyLen-1].
        /// </summary>
        /// <returns>True 成功 False NAK, wrong or broken reply, no answer or no port</returns>
        public bool Request(byte a_bCmd, byte[] a_bData, int a_iLen, byte[] a_bReply, int a_iReplyLen)
        {
            byte[] bFrame = new byte[a_iReplyLen + 3];

            if (SendFrame(a_bCmd, a_bData, a_iLen) == false)
            {
                return (false);
            }
            if (Receive(bFrame, 0, 1) == false || bFrame[0] != a_bCmd)
            {
                return (false);
            }
            if (Receive(bFrame, 1, 1) == false || bFrame[1] != a_iReplyLen + 1)
            {
                return (false);
            }
            if (Receive(bFrame, 2, a_iReplyLen + 1) == false)
            {
                return (false);
            }
            if (m_clsComSub.CalculationSubordinateByte(bFrame, a_iReplyLen + 2) != bFrame[a_iReplyLen + 2])
            {
                return (false);
            }
            Array.Copy(bFrame, 2, a_bReply, 0, a_iReplyLen);
            return (true);
        }

        /// <summary>
        /// Drops what is left of earlier replies and sends CMD LNG DATA SUM.
        /// </summary>
        private bool SendFrame(byte a_bCmd, byte[] a_bData, int a_iLen)
        {
            SerialPort port = s_port;
            byte[] bFrame = new byte[a_iLen + 3];

            if (port == null)
            {
                return (false);
            }
            bFrame[0] = a_bCmd;
            bFrame[1] = (byte)(a_iLen + 1);
            if (a_iLen > 0)
            {
                Array.Copy(a_bData, 0, bFrame, 2, a_iLen);
            }
            bFrame[a_iLen + 2] = m_clsComSub.CalculationSubordinateByte(bFrame, a_iLen + 2);
            try
            {
                port.DiscardInBuffer();
                port.Write(bFrame, 0, bFrame.Length);
            }
            catch (Exception)
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Reads a_iLen bytes into a_bBuf from a_iOffset, each within the reply timeout.
        /// </summary>
        public bool Receive(byte[] a_bBuf, int a_iOffset, int a_iLen)
        {
            SerialPort port = s_port;
            int iRead;

            if (port == null)
            {
                return (false);
            }
            try
            {
                while (a_iLen > 0)
                {
                    iRead = port.Read(a_bBuf, a_iOffset, a_iLen);
                    a_iOffset += iRead;
                    a_iLen -= iRead;
                }
            }
            catch (Exception)
            {
                return (false);
            }
            return (true);
        }
        #endregion
    }
}
