/*
 * Runs the PC side of a serial clone session with a radio. The event ID given at construction
 * makes EventMatrix run one of four operations: a full read, a full write, an alignment start or
 * an alignment end. Each operation is a fixed sequence of CEComCommand calls: port open, mode
 * change, spec check, block reads or writes, channel calculation requests and reset. Block data
 * moves between the radio and the caller's CERomData, through its m_bFlash, m_bFiveTone and
 * m_bSGData arrays. Progress and the power-cycle prompt go out through StatusValue, passcode
 * decisions come back from CheckThePassword, and each path leaves a result code in m_iMessageID.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace CECommunication
{
    /// <summary>
    /// 通信イベントハンドラ
    /// </summary>
    public class CECommunicationEvent
    {
        /// <summary>
        /// Sent with a Value of 0 and Status true when the first mode change gets no answer, just
        /// before the retry.
        /// </summary>
        private const string SWITCH_ON = "Выключите радиостанцию ,\nи включите для начала чтения.";
        /// <summary>
        /// Text for every progress step of a read phase. This includes the reads that DownLoadEvent
        /// makes from the radio before it sends anything.
        /// </summary>
        private const string NOW_UPLOAD = "Идет чтение";
        /// <summary>
        /// Text for progress once DownLoadEvent starts writing, and for every step of
        /// AlignmentEndEvent.
        /// </summary>
        private const string NOW_DOWNLOAD = "Идет запись";

        /// <summary>
        /// 運用モードフラグ
        /// </summary>
        public const int DERLERMODEFLAG = 1;
        /// <summary>
        /// 調整モードフラグ
        /// </summary>
        public const int MANUFACTUREMODEFLAG = 2;
        /// <summary>
        /// SNWモードフラグ
        /// </summary>
        public const int SNWMODEFLAG = 3;

        /// <summary>
        /// 一部書き込み間での待機時間
        /// </summary>
        private const int C_I_AFTRSPCIALWRITE_WAIT = 100;

        /// <summary>
        /// 通信イベントハンドラにて使用する
        ///  CEComCommandクラスを用意します
        /// </summary>
        public CEComCommand m_clsComCommand;

        /// <summary>
        /// 通信イベントID
        /// </summary>
        private int m_iEventID;

        /// <summary>
        /// メッセージ用変数
        /// </summary>
        public int m_iMessageID;

        /// <summary>
        /// 調整フラグ
        /// </summary>
        public bool f_alignEvent = false;

        /// <summary>
        /// Set by the caller before a write. DownLoadEvent compares it with the radio's five-tone
        /// level, taken from the radio's first two bytes. If it is true and the radio is below
        /// level 2, channel signalling bits in the file data are cleared by
        /// chackSigTypeToChangeSig.
        /// </summary>
        public bool FifToneFlag;

        /// <summary>
        /// DownLoadEvent sets this to true exactly when the radio's level m is 2 or more, whatever
        /// FifToneFlag holds. It then decides whether the five-tone area at 800 is read and
        /// written, and it lowers the per-block progress steps to make room for those transfers.
        /// </summary>
        public bool AllFiveTone;

        /// <summary>
        /// True only for a radio with five-tone and a file without it. The write path then sends
        /// the radio's own five-tone block back and copies that block into m_bFiveTone.
        /// </summary>
        public bool FiveToneRadioFlag;

        /// <summary>
        /// When true, DownLoadEvent writes the file's bytes 770..773 to the radio. When false, it
        /// reads the radio's 770..773 into the file data instead and does not write them.
        /// </summary>
        public bool FIF10SPMODE;
        /// <summary>
        /// When true, the passcode check is skipped in UpLoadEvent and AlignmentStartEvent, just as
        /// it is in MANUFACTUREMODEFLAG mode.
        /// </summary>
        public bool m_FIF10SP_Selected =false;

        public bool thePassFlg = false;


        /// <summary>
        /// ログ利用の際は、ＣＥＬｏｇｇｉｎｇのインスタンス化が必要
        /// </summary>
        private CELogging m_clsLogging;

        #region　デリゲート
        /// <summary>
        /// 通信ステータス通知を行う
        /// </summary>
        public delegate void CommunicatEventHandler(string Message, int Value, bool Status);
        /// <summary>
        /// 通信ステータス通知を行う
        /// </summary>
        public event CommunicatEventHandler StatusValue;

        /// <summary>
        /// The status is raised only when a handler is attached. Value is a progress step, not a
        /// total.
        /// </summary>
        protected virtual void OnStatus(string Message, int Value, bool Status)
        {
            if (StatusValue != null)
            { StatusValue(Message, Value, Status); }
        }
        #endregion

        #region　デリゲート2
        /// <summary>
        /// A handler receives the radio's passcode as six hex digits and returns whether the read
        /// may go on. UpLoadEvent and AlignmentStartEvent invoke the event directly. A false answer
        /// closes the port and makes the operation return false.
        /// </summary>
        public delegate bool CommunicationCheckHandler(string m_Value);
        public event CommunicationCheckHandler CheckThePassword;

        protected virtual void OnCheckPass(string m_Str)
        {
            if (CheckThePassword != null)
            {
                CheckThePassword(m_Str);
            }
        }
        #endregion

        /// <summary>
        /// PCに保存されてるパスコード
        /// </summary>
        public byte[] m_passowrdPC = new byte [4];

        public string thePassword = "";
        /// <summary>
        /// ＣＥモード判定
        /// </summary>
        public int m_CEOptionMode = DERLERMODEFLAG;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="a_iID">イベントID</param>
        public CECommunicationEvent(int a_iID)
        {
            // Each instance creates its own CEComCommand. That object holds the serial port and
            // the m_bCancel flag that every operation polls between steps.
            m_clsComCommand = new CEComCommand();
            // Fixed for the instance's lifetime. EventMatrix maps 0 to a read, 1 to a write, 2 to
            // alignment start and 3 to alignment end; any other value runs none of them.
            m_iEventID = a_iID;
            m_clsLogging = new CELogging("CECommEvent");

        }
        #endregion

        #region 通信イベントマトリクス
        /// <summary>
        /// 動作イベントを振り分ける
        /// </summary>
        /// <param name="a_iPortNum">ポート番号</param>
        /// <param name="a_iBaudRate">Baudレート</param>
        /// <param name="a_clsRomData">ROMデータ</param>
        /// <returns>True 成功 False 失敗</returns>
        public bool EventMatrix(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
        {
            // Stays false for an event ID outside 0..3, so such an instance only writes the two
            // log lines and reports failure.
            bool bRet = false;

            // This is reset on every call, so only an alignment start leaves it set.
            f_alignEvent = false;

            // Copied on every call, so a change to m_CEOptionMode takes effect at the next
            // EventMatrix call and CEComCommand works in the same mode as this class.
            m_clsComCommand.m_CEOptionMode = m_CEOptionMode;
            m_clsLogging.LogWrite("CECommunicationEvent: Start EVM");

            #region スイッチ文
            switch (m_iEventID)
            {
                //Up loadイベント
                case 0:
                    bRet = UpLoadEvent(a_iPortNum, a_iBaudRate, ref a_clsRomData);
                    break;
                //Down loadイベント
                case 1:
                    bRet = DownLoadEvent(a_iPortNum, a_iBaudRate, ref a_clsRomData);
                    break;
                //Alignment開始
                case 2:
                    // Set before the alignment start runs. It stays true after EventMatrix
                    // returns, whether the start succeeded or failed.
                    f_alignEvent = true;
                    // Alignment start and end always run at 9600 baud, whatever baud rate the
                    // caller passes in.
                    bRet = AlignmentStartEvent(a_iPortNum, 9600, ref a_clsRomData);
                    break;
                //Alignment終了
                case 3:
                    // The fixed baud rate is passed here too, but AlignmentEndEvent calls no
                    // PortOpen.
                    bRet = AlignmentEndEvent(a_iPortNum, 9600, ref a_clsRomData);
                    break;
            }
            #endregion
            m_clsLogging.LogWrite("CECommunicationEvent:End EVM");
            // The final status is sent on every path. Its Status argument carries the overall
            // result, and the caller reads the message from m_iMessageID.
            OnStatus("", 0, bRet);
            return (bRet);
        }
        #endregion

        #region　Up loadイベント
        /// <summary>
        /// Up loadイベント
        /// </summary>
        /// <param name="a_iPortNum">ポート番号</param>
        /// <param name="a_iBaudRate">Baudレート</param>
        /// <param name="a_clsRomData">ROMデータ</param>
        /// <returns>True 成功 False 失敗</returns>
        private bool UpLoadEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
        {
            bool bRet;
            int iDataCount;
            int iRomAddress = 0;
            int iDataNum = 0;
            //一グループ送信時の一時格納用変数
            byte[] byData = new byte[129];
            //5トーンデータ読込の要否
            bool f_UPL5Flag = false;


            // A failed open returns at once with message 1. Nothing has been opened, so nothing is
            // closed.
            bRet = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);
            if (bRet == false)
            {
                m_iMessageID = 1;
                return (bRet);
            }
            m_clsLogging.LogWrite("UpLoadEvent:Port Open OK");
            m_clsLogging.LogWrite("UpLoadEvent:Move Clone");
            #region Clone開始準備へ移行
            // If the radio does not answer the first mode change, the user is asked to power-cycle
            // the radio and the command is retried. Only a failure of the retry ends the
            // operation, with message 2, or 0 if it was cancelled.
            bRet = m_clsComCommand.ModeChangeCommand(0, 1);
            if (bRet == false)
            {
                //送信してください表示
                OnStatus(SWITCH_ON, 0, true);
                bRet = m_clsComCommand.ModeChangeCommand(0, 0);
                if (bRet == false)
                {
                    // m_bCancel is read only after the retry has failed. A cancel during the wait
                    // therefore ends with message 0, and any other failure ends with message 2.
                    if (m_clsComCommand.m_bCancel != true)
                    {
                        m_iMessageID = 2;
                    }
                    else
                    {
                        m_iMessageID = 0;
                    }
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
            }
            #endregion
            m_clsLogging.LogWrite("UpLoadEvent:Move Clone OK");
            // For a read with no five-tone data the progress steps add up to 100: 10 here, 5 after
            // the spec check, 10 for each of the six 128-byte blocks, then 10 and 15 at the end.
            OnStatus(NOW_UPLOAD, 10, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(400);
            #region スペックチェック
            //spec check
            bRet = m_clsComCommand.SpecCheck();
            // A spec mismatch closes the port with message 3 before any ROM data has been copied.
            if (bRet == false)
            {
                m_iMessageID = 3;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            m_clsLogging.LogWrite("UpLoadEvent:Spec Check OK");
            OnStatus(NOW_UPLOAD, 5, true);
            #endregion
            //Flashデータ
            for (iDataNum = 0; iDataNum < 7; iDataNum++)
            {

                // Cases 0..5 move full 128-byte blocks. Case 6 moves the short tail and then runs
                // the passcode check. By then block 5 (640..767) has already put the passcode
                // bytes 764..767 into m_bFlash.
                switch (iDataNum)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // Cancel is polled before each block, so it takes effect between reads.
                        // The blocks already copied stay in a_clsRomData and ExpandRomData is not
                        // run.
                        if (m_clsComCommand.m_bCancel == true)
                        {
                            m_iMessageID = 0;
                            m_clsComCommand.PortClose();
                            m_clsLogging.LogWrite("UpLoadEvent:Cancel recv");
                            return (false);
                        }

                        // Block 0 always reports 10, because the five-tone flag is set only after
                        // block 0 has been read. Later blocks report 5 when five-tone data will
                        // follow.
                        if (f_UPL5Flag == false)
                        {
                            OnStatus(NOW_UPLOAD, 10, true);
                        }
                        else
                        {
                            OnStatus(NOW_UPLOAD, 5, true);
                        }

                        // Six 128-byte reads fill addresses 0..767. The seventh block, at 768, is
                        // only 6 bytes long (768..773).
                        iRomAddress = (128 * iDataNum);
                        m_clsLogging.LogWrite(string.Concat("UpLoadEvent:Data Read address:0x", iRomAddress.ToString("X2")));
                        // byData is reused for every block. Only the first 128 bytes are copied
                        // out, so its 129th element is never used on this path.
                        bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 128, ref byData);
                        if (bRet == false)
                        {
                            m_iMessageID = 4;
                            m_clsComCommand.PortClose();
                            return (bRet);
                        }
                        m_clsLogging.LogWrite("UpLoadEvent:Read OK");
                        //コピー処理
                        for (iDataCount = 0; iDataCount < 128; iDataCount++)
                        {
                            a_clsRomData.m_bFlash[iRomAddress + iDataCount] = byData[iDataCount];
                        }
                        //5トーンデータ有無の判定
                        if (iDataNum == 0)
                        {
                            // The first byte read from the radio decides whether the five-tone
                            // area is read: a value of 2 or more means it is.
                            if (byData[0] >= 2)
                            {
                                // Only block 0 sets the flag; later blocks never clear it. A first
                                // byte of 1 means the flash blocks are read alone, and 2 adds the
                                // three five-tone reads.
                                f_UPL5Flag = true;
                            }
                        }
                        //sleepタイマー
                        m_clsComCommand.ComSleep(5);
                        m_clsLogging.LogWrite("UpLoadEvent:Up Data Copy OK");
                        break;
                    case 6:
                        if (m_clsComCommand.m_bCancel == true)
                        {
                            m_iMessageID = 0;
                            m_clsComCommand.PortClose();
                            m_clsLogging.LogWrite("UpLoadEvent:Cancel recv");
                            return (false);
                        }
                        iRomAddress = (128 * iDataNum);
                        m_clsLogging.LogWrite(string.Concat("UpLoadEvent:Data read address:0x", iRomAddress.ToString("X2")));
                        // The 6-byte read lands in byData[0..5]. The bytes after that still hold
                        // block 5's data and are not copied.
                        bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 6, ref byData);
                        if (bRet == false)
                        {
                            m_iMessageID = 4;
                            m_clsComCommand.PortClose();
                            return (bRet);
                        }
                        m_clsLogging.LogWrite("UpLoadEvent:Read OK");
                        for (iDataCount = 0; iDataCount < 6; iDataCount++)
                        {
                            a_clsRomData.m_bFlash[iRomAddress + iDataCount] = byData[iDataCount];
                        }

                        #region パスコードの判定を行う

                        //調整モードではなく、FIF10 SP選択がFALSEだった時
                        if (m_CEOptionMode != MANUFACTUREMODEFLAG && m_FIF10SP_Selected == false)
                        {
                            // Byte 764 is the passcode flag and 765..767 hold the code. The three
                            // bytes are sent to the handler as six hex digits, for example 12 34
                            // 56 becomes "123456".
                            if (a_clsRomData.m_bFlash[764] == 1)
                            {
                                //パスコードチェック

                                string m_Str = "";
                                int i = 0;
                                for (i = 0; i < 3; i++)
                                {
                                    // Each pass appends two upper-case hex digits, so the string
                                    // is always six characters long.
                                    m_Str = m_Str + string.Format("{0:X2}", a_clsRomData.m_bFlash[(765 + i)]);
                                }

                                bool m_bret = false;
                                // A false answer from the handler ends the read without setting
                                // m_iMessageID, and the data already read stays in a_clsRomData.
                                m_bret =  CheckThePassword(m_Str);
                                if (m_bret == false)
                                {
                                    m_clsComCommand.PortClose();
                                    return (m_bret);
                                }
                            }
                        }
                        #endregion

                        //sleepタイマー
                        m_clsComCommand.ComSleep(5);
                        m_clsLogging.LogWrite("UpLoadEvent:Up Data Copy OK");
                        break;
                }
            }


            //5tone data
            if (f_UPL5Flag == true)
            {
                // The three five-tone reads use the same open session right after the flash
                // blocks, and each one reports 10 before it reads.
                for (iDataNum = 0; iDataNum < 3; iDataNum++)
                {
                    switch (iDataNum)
                    {
                        case 0:
                        case 1:
                            if (m_clsComCommand.m_bCancel == true)
                            {
                                m_iMessageID = 0;
                                m_clsComCommand.PortClose();
                                m_clsLogging.LogWrite("UpLoadEvent:Cancel recv");
                                return (false);
                            }
                            OnStatus(NOW_UPLOAD, 10, true);
                            // The five-tone area starts at 800 and is 323 bytes long (128 + 128 +
                            // 67). It is stored from index 0 of m_bFiveTone.
                            iRomAddress = (800 + 128 * iDataNum);
                            m_clsLogging.LogWrite(string.Concat("UpLoadEvent:Data read address:0x", iRomAddress.ToString("X2")));
                            bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 128, ref byData);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            m_clsLogging.LogWrite("UpLoadEvent:Read OK");
                            for (iDataCount = 0; iDataCount < 128; iDataCount++)
                            {
                                // The offset 128 * iDataNum puts block 0 at 0..127 and block 1 at
                                // 128..255 of m_bFiveTone.
                                a_clsRomData.m_bFiveTone[iDataCount + (128 * iDataNum)] = byData[iDataCount];
                            }
                            //sleepタイマー
                            m_clsComCommand.ComSleep(5);

                            m_clsLogging.LogWrite("UpLoadEvent:Up Data Copy OK");
                            break;
                        case 2:
                            if (m_clsComCommand.m_bCancel == true)
                            {
                                m_iMessageID = 0;
                                m_clsComCommand.PortClose();
                                m_clsLogging.LogWrite("UpLoadEvent:CancelЋуђM");
                                return (false);
                            }
                            OnStatus(NOW_UPLOAD, 10, true);
                            iRomAddress = (800 + 128 * iDataNum);
                            m_clsLogging.LogWrite(string.Concat("UpLoadEvent:Data Read address:0x", iRomAddress.ToString("X2")));
                            bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 67, ref byData);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            m_clsLogging.LogWrite("UpLoadEvent:Read OK");
                            for (iDataCount = 0; iDataCount < 67; iDataCount++)
                            {
                                // The 67-byte tail goes to 256..322, the last index of the
                                // 323-byte five-tone image.
                                a_clsRomData.m_bFiveTone[iDataCount + (128 * iDataNum)] = byData[iDataCount];
                            }
                            //sleepタイマー
                            m_clsComCommand.ComSleep(5);
                            m_clsLogging.LogWrite("UpLoadEvent:Up Data Copy OK");
                            break;
                    }
                }
            }

            //導き出されるアドレスをここで計算します
            a_clsRomData.ExpandRomData();

            // ExpandRomData has run on the complete flash and five-tone image before the last two
            // progress steps are sent.
            OnStatus(NOW_UPLOAD, 10, true);

            m_clsComCommand.PortClose();
            OnStatus(NOW_UPLOAD, 15, true);

            m_clsLogging.LogWrite("UpLoadEvent:Upload OK");
            // Message 9 marks a finished read. bRet still holds the result of the last successful
            // read, so the method returns true.
            m_iMessageID = 9;
            return (bRet);
        }
        #endregion

        #region　Down loadイベント
        /// <summary>
        /// Down loadイベント
        /// </summary>
        /// <param name="a_iPortNum">ポート番号</param>
        /// <param name="a_iBaudRate">Baudレート</param>
        /// <param name="a_clsRomData">ROMデータ</param>
        /// <returns>True 成功 False 失敗</returns>
        private bool DownLoadEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
        {
            bool bRet;
            int iDataCount;
            int iDataNum;

            int i;
            int j;
            int iRomAddress;
            int temp;
            int tFreq;
            int iChStepCount;
            int iGrpStepCount;
            byte byData;
            byte byData2;
            ushort usTermMake;
            ushort usData;

            bool ChStepView;

            byte[] byTerminalMake = new byte[79];
            //一グループ送信時の一時格納用変数
            byte[] byTemp1 = new byte[512];
            // Holds the radio's 145 bytes from 629 onward. Index k is radio address 629 + k.
            byte[] byData1 = new byte[145];
            byte[] byTemp = new byte[255];
            byte[] byData2_0 = new byte[255];
            byte[] byData3_0 = new byte[255];

            // Keeps the radio's 323-byte five-tone area, read before anything is written. Its byte
            // 15, or the whole block, can then be written back to the radio.
            byte[] byData3 = new byte[323];
            byte[] byTemp2 = new byte[323];

            //機種メーカー情報の計算処理
            for (iDataNum = 0; iDataNum < 79; iDataNum++)
            {
                // The file's bytes 683..761, 79 bytes in all, are the checksum input, the same
                // range AlignmentEndEvent uses.
                byTerminalMake[iDataNum] = a_clsRomData.m_bFlash[683 + iDataNum];
            }
            // In this method the value is only logged, next to the radio's stored bytes 762..763;
            // it decides nothing.
            usTermMake = m_clsComCommand.m_clsComSub.CalculationSubordinateByte2(byTerminalMake, 79);

            byData = a_clsRomData.GetFlashData(762, 0, 8);
            byData2 = a_clsRomData.GetFlashData(763, 0, 8);
            usData = (ushort)((byData << 8) | byData2);

            //データメーカー確認 問題なければTRUEが帰る
            bRet = m_clsComCommand.SpecCheckData(a_clsRomData);
            // SpecCheckData looks at the file data alone before any port is opened. A rejected
            // file fails with message 6 and has no port to close.
            if (bRet == false)
            {
                m_iMessageID = 6;
                return (bRet);
            }
            m_clsLogging.LogWrite("DownLoadEvent:Data Spec OK");
            //ポートオープン
            bRet = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);
            if (bRet == false)
            {
                m_iMessageID = 1;
                return (bRet);
            }
            m_clsLogging.LogWrite("DownLoadEvent:Port Open OK");
            // The same open, mode change, prompt and retry sequence as the read path, with the
            // same message 2 or 0 on a second failure.
            bRet = m_clsComCommand.ModeChangeCommand(0, 1);
            if (bRet == false)
            {
                //送信してください表示
                OnStatus(SWITCH_ON, 0, true);
                bRet = m_clsComCommand.ModeChangeCommand(0, 0);
                if (bRet == false)
                {
                    if (m_clsComCommand.m_bCancel != true)
                    {
                        m_iMessageID = 2;
                    }
                    else
                    {
                        m_iMessageID = 0;
                    }
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
            }
            m_clsLogging.LogWrite("DownLoadEvent:Move Clone OK");
            m_clsComCommand.ComSleep(400);
            // The read-back phase of the write reports its progress with the upload text.
            OnStatus(NOW_UPLOAD, 10, true);
            #region 端末の先頭データ読込
            // The first two bytes are read twice. Only the second read is kept; it overwrites the
            // file's bytes 0-1, so the radio's own values are written back.
            bRet = m_clsComCommand.FlashSpecialRead(0, 2, ref byTemp);
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            bRet = m_clsComCommand.FlashSpecialRead(0, 2, ref byData3_0);
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            for (iDataCount = 0; iDataCount < 2; iDataCount++)
            {
                a_clsRomData.m_bFlash[iDataCount] = byData3_0[iDataCount];
            }

            #region 5トーン判定
            //先頭2バイトのBCD値から5トーン対応を判定する
            byte bMsb;
            byte bLsb;
            bMsb = (byte)(((byData3_0[0] & 0xf0) >> 4) * 10 + (byData3_0[0] & 0x0f));
            bLsb = (byte)(((byData3_0[1] & 0xf0) >> 4) * 10 + (byData3_0[1] & 0x0f));
            // The BCD bytes are turned into decimal first. Because the division is integer
            // division, bLsb / 100 is 0 for any value up to 99, so only the first byte decides.
            // For example, 0x02 0x15 gives bMsb = 2 and bLsb = 15, so m = 2.
            int m = bMsb + bLsb / 100;
            // Cleared on every write, so it is true only when this call takes the third branch
            // below.
            FiveToneRadioFlag = false;
            // The four branches compare the file's five-tone flag with the radio's own. A
            // five-tone file sent to a radio without five-tone has its channel signalling cleared
            // first by chackSigTypeToChangeSig. A radio with five-tone and a file without it gets
            // its five-tone area written back from what was just read from the radio
            // (FiveToneRadioFlag).
            if (FifToneFlag == false && m < 2)
            {
                AllFiveTone = false;
            }
            else if (FifToneFlag == true && m >= 2)
            { 
                AllFiveTone = true; 
            }
            else if (FifToneFlag == false && m >= 2)
            {
                AllFiveTone = true;
                FiveToneRadioFlag = true; 
            }
            else if (FifToneFlag == true && m < 2)
            {                
                AllFiveTone = false;
                chackSigTypeToChangeSig(ref a_clsRomData);
            }
            #endregion
            #endregion
            #region スペックチェック
            //spec check
            bRet = m_clsComCommand.SpecCheck();
            // The spec check runs only after the radio's first two bytes and its five-tone
            // decision are in hand. A mismatch gives message 3 before anything is written.
            if (bRet == false)
            {
                m_iMessageID = 3;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            m_clsLogging.LogWrite("DownLoadEvent:Terminal Spec OK");

            //FIF10 SPモードでなければ端末側の770番地から4バイトを読み込みます
            if (FIF10SPMODE != true)
            {
                bRet = m_clsComCommand.FlashSpecialRead(770, 4, ref byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
                for (iDataCount = 0; iDataCount < 4; iDataCount++)
                {
                    a_clsRomData.m_bFlash[iDataCount + 770] = byTemp[iDataCount];
                }
            }
            #endregion
            //Flashデータ
            for (iDataNum = 0; iDataNum < 4; iDataNum++)
            {
                // A cancel here leaves the file data with the radio's bytes 0..1 already copied
                // in, and possibly 770..773 too.
                if (m_clsComCommand.m_bCancel == true)
                {
                    m_iMessageID = 0;
                    m_clsComCommand.PortClose();
                    m_clsLogging.LogWrite("DownLoadEvent:Cancel recv");
                    return (false);
                }
                OnStatus(NOW_UPLOAD, 10, true);
                // This reads the radio's channel area, 27..538 (4 x 128 bytes), into byTemp1.
                iRomAddress = (27 + 128 * iDataNum);
                temp = (128 * iDataNum);
                bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 128, ref byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
                for (i = 0; i < 128; i++)
                {
                    byTemp1[temp + i] = byTemp[i];
                }
            }
            m_clsLogging.LogWrite("DownLoadEvent:CH data Read OK");
            //ハードウェア&アラインメント情報

            for (iDataNum = 0; iDataNum < 5; iDataNum++)
            {
                if (m_clsComCommand.m_bCancel == true)
                {
                    m_iMessageID = 0;
                    m_clsComCommand.PortClose();
                    m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                    return (false);
                }
                // With five-tone data each of the five hardware reads reports 7 instead of 10,
                // which leaves room for the three five-tone reads at 5 each.
                if (AllFiveTone == false)
                {
                    OnStatus(NOW_UPLOAD, 10, true);
                }
                else
                {
                    OnStatus(NOW_UPLOAD, 7, true);
                }
                // This reads the radio's bytes 629..773 into byData1 (5 x 29 = 145 bytes). The
                // range and step checks below use this data.
                iRomAddress = (629 + 29 * iDataNum);
                temp = (29 * iDataNum);
                // Each 29-byte read lands at offset 29 * iDataNum in byData1. The last one starts
                // at radio address 745 and ends at 773.
                bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 29, ref byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
                for (i = 0; i < 29; i++)
                {
                    byData1[temp + i] = byTemp[i];
                }
            }
            m_clsLogging.LogWrite("DownLoadEvent:Hardware&Alignment data Read OK");
            //sleepタイマー
            m_clsComCommand.ComSleep(200);

            if (AllFiveTone == true)
            {
                // The radio's five-tone area is read before any write. The radio's copy is
                // therefore still available when the file's data goes out.
                for (iDataNum = 0; iDataNum < 3; iDataNum++)
                {
                    switch (iDataNum)
                    {
                        case 0:
                        case 1:
                            if (m_clsComCommand.m_bCancel == true)
                            {
                                m_iMessageID = 0;
                                m_clsComCommand.PortClose();
                                m_clsLogging.LogWrite("DownLoadEvent:CancelЋуђM");
                                return (false);
                            }
                            OnStatus(NOW_UPLOAD, 5, true);
                            iRomAddress = (800 + 128 * iDataNum);
                            temp = 128 * iDataNum;
                            bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 128, ref byTemp);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            for (i = 0; i < 128; i++)
                            {
                                byData3[temp + i] = byTemp[i];
                            }
                            break;
                        case 2:
                            if (m_clsComCommand.m_bCancel == true)
                            {
                                m_iMessageID = 0;

                                m_clsComCommand.PortClose();
                                m_clsLogging.LogWrite("DownLoadEvent:Cancel recv");
                                return (false);
                            }
                            OnStatus(NOW_UPLOAD, 5, true);
                            iRomAddress = (800 + 128 * iDataNum);
                            temp = 128 * iDataNum;
                            // The tail read is 67 bytes, the same split as the read path: 128 +
                            // 128 + 67 = 323.
                            bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 67, ref byTemp);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            for (i = 0; i < 67; i++)
                            {
                                byData3[temp + i] = byTemp[i];
                            }
                            break;
                    }
                }
                m_clsLogging.LogWrite("DownLoadEvent:5-Tone data Recv OK");
            }
            OnStatus(NOW_UPLOAD, 10, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(200);
            //周波数範囲変更チェック
            byData = a_clsRomData.GetFlashData(638, 0, 8);
            byData2 = a_clsRomData.GetFlashData(639, 0, 8);
            // Example: file bytes 0x01 at 638 and 0x90 at 639 give a lower limit of 400.
            tFreq = (byData << 8) + byData2;
            // byData1 holds the radio's bytes from 629 onward, so indexes 9..12 are radio
            // addresses 638..641. The file's lower limit must not be below the radio's, and its
            // upper limit must not be above it. Both values are big-endian 16-bit.
            j = (byData1[9] << 8) + byData1[10];
            // Example: a file lower limit of 400 against a radio limit of 405 fails here with
            // message 7, and nothing has been written to the radio yet.
            if (tFreq < j)
            {
                m_iMessageID = 7;
                bRet = false;
                m_clsComCommand.PortClose();
                return (bRet);
            }

            byData = a_clsRomData.GetFlashData(640, 0, 8);
            byData2 = a_clsRomData.GetFlashData(641, 0, 8);
            tFreq = (byData << 8) + byData2;
            j = (byData1[11] << 8) + byData1[12];
            // Example: a file upper limit of 520 against a radio limit of 512 fails with message
            // 7. Equal limits pass both checks.
            if (tFreq > j)
            {
                m_iMessageID = 7;
                bRet = false;
                m_clsComCommand.PortClose();
                return (bRet);
            }

            // This changes only the data in memory. Addresses 638..641 lie inside the 629..657
            // block, which is written only in MANUFACTUREMODEFLAG mode, where this copy is
            // skipped.
            if (m_CEOptionMode != MANUFACTUREMODEFLAG)
            {
                //運用側のときのみ周波数範囲のコピー
                for (iDataCount = 0; iDataCount < 4; iDataCount++)
                {
                    a_clsRomData.m_bFlash[638 + iDataCount] = byData1[9 + iDataCount];
                }
            }
            m_clsLogging.LogWrite("DownLoadEvent:Frequency Range OK");
            //チャンネルステップチェック
            byData = a_clsRomData.GetFlashData(629, 6, 2);
            // The radio's channel step is the top two bits of its byte 629. The file's value is
            // read from the same byte through GetFlashData. Each row of refCheck is an allowed
            // pair of {file value, radio value}.
            byData2 = (byte)((byData1[0] & 0xc0) >> 6);
            string stmp = string.Format("DownLoadEvent:Channel Step”»’и ’[––{0:X2} ѓfЃ[ѓ^{1:X2}", byData2, byData);
            m_clsLogging.LogWrite(stmp);
            ChStepView = false;
            byte[,] refCheck = {
                {0x00, 0x00},
                {0x00, 0x01},
                {0x00, 0x02},
                {0x01, 0x01},
                {0x01, 0x02},
                {0x02, 0x02},
                {0x03, 0x00},
                {0x03, 0x01},
                {0x03, 0x02},
                {0x03, 0x03}
            };
            // The search stops at the first matching row. A pair not in the table leaves
            // ChStepView false. For example, file 1 with radio 0 is not listed and goes on to the
            // group check below.
            for (iChStepCount = 0; iChStepCount < 10; iChStepCount++)
            {
                // The table rows read as file value, then radio value. File 0 accepts radio 0..2,
                // file 1 accepts 1..2, file 2 accepts only 2, and file 3 accepts any radio value
                // 0..3.
                if (refCheck[iChStepCount, 0] == byData && refCheck[iChStepCount, 1] == byData2)
                {
                    ChStepView = true;
                    break;
                }
            }
            /* 下記のチャンネルステップの組み合わせは、		*/
            /*   チャンネルデータに指定のREF値がなければエラーとしない	*/
            byte[][] refGrpCheck = new byte[][]{
							   new byte[]{0x01,0x00,3},
								new byte[0]
						};
            // The loop examines only the first row of refGrpCheck. That row lets file 1 with radio
            // 0 pass when no channel record uses REF value 3.
            for (iGrpStepCount = 0; iGrpStepCount < 1; iGrpStepCount++)
            {
                if (refGrpCheck[iGrpStepCount][0] == byData && refGrpCheck[iGrpStepCount][1] == byData2)
                {
                    // If a channel does use that REF value, the loop breaks while ChStepView is
                    // still false, and the transfer fails with the step-mismatch message.
                    if (checkREFValue(refGrpCheck[iGrpStepCount][2], ref a_clsRomData))
                    {
                        break;
                    }
                    ChStepView = true;
                    break;
                }
            }
            //チャンネルステップが異なります
            if (ChStepView != true)
            {
                m_clsLogging.LogWrite("DownLoadEvent:Channel Step Mismatch");
                // Message 8 is set when the step pair is not allowed. The check runs before
                // ExpandRomData and before any write.
                m_iMessageID = 8;
                bRet = false;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            //調整モードでなければチャンネルステップを運用側にコピー
            if (m_CEOptionMode != MANUFACTUREMODEFLAG)
            {
                // Outside alignment mode, the lower 6 bits of the file's byte 629 are kept and the
                // top 2 bits come from the radio. For example, file 0x85 with radio 0x40 gives
                // 0x05 + 0x40 = 0x45.
                a_clsRomData.m_bFlash[629] = (byte)((a_clsRomData.m_bFlash[629] & 0x3f) + (byData1[0] & 0xc0));
            }
            // Offsets 133 and 134 are radio addresses 762 and 763 (629 + 133). They are the
            // radio's stored checksum, logged beside the file's computed value.
            byData = byData1[133];
            byData2 = byData1[134];
            usData = (ushort)((byData << 8) | byData2);
            stmp = string.Format("DownLoadEvent:Write Data Checksum ЊvЋZ{0:X2} Data {1:X2}", usTermMake, usData);
            m_clsLogging.LogWrite(stmp);
            //導かれる配列を導出します
            a_clsRomData.ExpandRomData();

            // Marks the start of the write phase: a status with the write text and a Value of 0.
            OnStatus(NOW_DOWNLOAD, 0, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(200);
            m_clsLogging.LogWrite("DownLoadEvent:DownLoad Start");
            //データ設定
            if (m_CEOptionMode == MANUFACTUREMODEFLAG)
            {
                // Byte 5 is sent on its own and only in MANUFACTUREMODEFLAG mode. Bytes 0..4 are
                // never written by this method.
                byTemp[0] = a_clsRomData.m_bFlash[5];
                bRet = m_clsComCommand.FlashSpecialWrite(5, 1, byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    // This failure, like a failed 629 block write, also reports Status false
                    // before EventMatrix sends its own final status.
                    OnStatus(NOW_DOWNLOAD, 0, false);
                    return (bRet);
                }
                stmp = string.Format("DownLoadEvent:ѓfЃ[ѓ^Џ‘Ќћ‚Э address:0x{0:X2}", 5);
                m_clsLogging.LogWrite(stmp);
            }
            // Cancel is checked once more before the first block write, and again before each
            // block.
            if (m_clsComCommand.m_bCancel == true)
            {
                m_iMessageID = 0;
                m_clsComCommand.PortClose();
                m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                return (false);
            }
            for (iDataNum = 0; iDataNum < 4; iDataNum++)
            {
                if (m_clsComCommand.m_bCancel == true)
                {
                    m_iMessageID = 0;
                    m_clsComCommand.PortClose();
                    m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                    return (false);
                }
                // Four blocks starting at 6 write 128 + 128 + 128 + 126 = 510 bytes, which is
                // addresses 6..515. The next write continues at 516.
                iRomAddress = (6 + 128 * iDataNum);
                stmp = string.Format("DownLoadEvent:ѓfЃ[ѓ^Џ‘Ќћ‚Э address:0x{0:X2}", iRomAddress);
                m_clsLogging.LogWrite(stmp);
                switch (iDataNum)
                {
                    case 0:
                    case 1:
                    case 2:
                        // With five-tone data the first three flash blocks report 5 each instead
                        // of 10. The 126-byte block reports nothing.
                        if (AllFiveTone == false)
                        {
                            OnStatus(NOW_DOWNLOAD, 10, true);
                        }
                        else
                        {
                            OnStatus(NOW_DOWNLOAD, 5, true);
                        }
                        for (iDataCount = 0; iDataCount < 128; iDataCount++)
                        {
                            byTemp[iDataCount] = a_clsRomData.m_bFlash[iRomAddress + iDataCount];
                        }
                        bRet = m_clsComCommand.FlashSpecialWrite(iRomAddress, 128, byTemp);
                        if (bRet == false)
                        {
                            m_iMessageID = 4;
                            m_clsComCommand.PortClose();
                            return (bRet);
                        }
                        //sleepタイマー
                        m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
                        break;
                    case 3:
                        // The last block starts at 6 + 384 = 390 and covers 390..515.
                        for (iDataCount = 0; iDataCount < 126; iDataCount++)
                        {
                            byTemp[iDataCount] = a_clsRomData.m_bFlash[iRomAddress + iDataCount];
                        }
                        bRet = m_clsComCommand.FlashSpecialWrite(iRomAddress, 126, byTemp);
                        if (bRet == false)
                        {
                            m_iMessageID = 4;
                            m_clsComCommand.PortClose();
                            return (bRet);
                        }
                        //sleepタイマー
                        m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
                        break;
                }
            }
            OnStatus(NOW_DOWNLOAD, 20, true);

            if (m_clsComCommand.m_bCancel == true)
            {
                m_iMessageID = 0;
                m_clsComCommand.PortClose();
                m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                return (false);
            }
            //機種メーカー情報
            for (iDataCount = 0; iDataCount < 113; iDataCount++)
            {
                // 113 bytes from 516 reach 628. Together with the blocks above, the radio receives
                // 6..628 with no gap.
                byTemp[iDataCount] = a_clsRomData.m_bFlash[516 + iDataCount];
            }
            bRet = m_clsComCommand.FlashSpecialWrite(516, 113, byTemp);
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            stmp = string.Format("DownLoadEvent:ѓfЃ[ѓ^Џ‘Ќћ‚Э address:0x{0:X2}", 516);
            m_clsLogging.LogWrite(stmp);
            //sleepタイマー
            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

            // The 29 bytes at 629..657 are written only in alignment mode. In other modes, the
            // radio keeps its own hardware and alignment values.
            if (m_CEOptionMode == MANUFACTUREMODEFLAG)
            {
                // In this mode the file's own channel-step byte 629 and frequency limits 638..641
                // go to the radio, because the copies from the radio above are made only outside
                // this mode.
                for (iDataCount = 0; iDataCount < 29; iDataCount++)
                {
                    byTemp[iDataCount] = a_clsRomData.m_bFlash[629 + iDataCount];
                }
                bRet = m_clsComCommand.FlashSpecialWrite(629, 29, byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    OnStatus(NOW_DOWNLOAD, 0, false);
                    return (bRet);
                }
                stmp = string.Format("DownLoadEvent:ѓfЃ[ѓ^Џ‘Ќћ‚Э address:0x{0:X2}", 629);
                m_clsLogging.LogWrite(stmp);
            }

            if (m_clsComCommand.m_bCancel == true)
            {
                m_iMessageID = 0;
                m_clsComCommand.PortClose();
                m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                return (false);
            }
            OnStatus(NOW_DOWNLOAD, 15, true);
            //パスコードデータ書き込み
            for (iDataCount = 0; iDataCount < 4; iDataCount++)
            {
                // The passcode flag at 764 and the code at 765..767 come from the file. They are
                // written in every mode, so a write replaces the radio's passcode.
                byTemp[iDataCount] = a_clsRomData.m_bFlash[764 + iDataCount];
            }
            bRet = m_clsComCommand.FlashSpecialWrite(764, 4, byTemp);

            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            stmp = string.Format("DownLoadEvent:Data Write address:0x{0:X2}", 764);
            m_clsLogging.LogWrite(stmp);
            //sleepタイマー
            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

            if (m_clsComCommand.m_bCancel == true)
            {
                m_iMessageID = 0;
                m_clsComCommand.PortClose();
                m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                return (false);
            }
            OnStatus(NOW_DOWNLOAD, 20, true);

            //spcialcom(0x84) address:0x300 length:2
            for (iDataCount = 0; iDataCount < 2; iDataCount++)
            {
                // Only 768..769 are written here. 770..773 follow below, and only when FIF10SPMODE
                // is set.
                byTemp[iDataCount] = a_clsRomData.m_bFlash[768 + iDataCount];
            }
            bRet = m_clsComCommand.FlashSpecialWrite(768, 2, byTemp);
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            stmp = string.Format("DownLoadEvent:Data Write address:0x{0:X2}", 768);
            m_clsLogging.LogWrite(stmp);
            //sleepタイマー
            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

            //FIF 10SP対応しているPC modeのときのみ書き込みます
            if (FIF10SPMODE == true)
            {
                for (iDataCount = 0; iDataCount < 4; iDataCount++)
                {
                    // 768 + 2 is 770, so these are the file's bytes 770..773.
                    byTemp[iDataCount] = a_clsRomData.m_bFlash[768 + 2 + iDataCount];
                }
                bRet = m_clsComCommand.FlashSpecialWrite(770, 4, byTemp);
                if (bRet == false)
                {
                    m_iMessageID = 4;
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
                stmp = string.Format("DownLoadEvent:ѓfЃ[ѓ^Џ‘Ќћ‚Э address:0x{0:X2}", 768 + 2);
                m_clsLogging.LogWrite(stmp);
                //sleepタイマー
                m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
            }

            OnStatus(NOW_DOWNLOAD, 10, true);
            if (AllFiveTone == true)
            {
                // Cancel is checked once before the five-tone writes, not between their three
                // blocks.
                m_clsComCommand.ComSleep(50);
                if (m_clsComCommand.m_bCancel == true)
                {
                    m_iMessageID = 0;
                    m_clsComCommand.PortClose();
                    m_clsLogging.LogWrite("DownLoadEvent:Cancel Recv");
                    return (false);
                }
                if (FiveToneRadioFlag != true)
                {
                    // The file's five-tone data is written except at index 15, which keeps the
                    // byte just read from the radio.
                    for (iDataCount = 0; iDataCount < 323; iDataCount++)
                    {
                        if (iDataCount != 15)
                        {
                            byTemp2[iDataCount] = a_clsRomData.m_bFiveTone[iDataCount];
                        }
                        else
                        {
                            byTemp2[iDataCount] = byData3[iDataCount];
                        }
                    }
                }
                else
                {
                    // The radio's own five-tone block is written back unchanged and is also copied
                    // into the file data, so the two stay the same.
                    for (iDataCount = 0; iDataCount < 323; iDataCount++)
                    {
                        // The two arrays receive the same bytes, so after the write m_bFiveTone
                        // matches what the radio holds.
                        byTemp2[iDataCount] = byData3[iDataCount];
                        a_clsRomData.m_bFiveTone[iDataCount] = byData3[iDataCount];
                    }
                }

                for (iDataNum = 0; iDataNum < 3; iDataNum++)
                {
                    // The three five-tone writes go to 800, 928 and 1056, each followed by the
                    // usual post-write wait.
                    iRomAddress = (800 + 128 * iDataNum);
                    stmp = string.Format("DownLoadEvent:Data Write address:0x{0:X2}", iRomAddress);
                    m_clsLogging.LogWrite(stmp);
                    temp = 128 * iDataNum;
                    switch (iDataNum)
                    {
                        case 0:
                        case 1:
                            OnStatus(NOW_DOWNLOAD, 5, true);
                            // A fresh 128-byte buffer is used for each five-tone block. For the
                            // last block, only the first 67 bytes are sent.
                            byData2_0 = new byte[128];
                            for (iDataCount = 0; iDataCount < 128; iDataCount++)
                            {
                                byData2_0[iDataCount] = byTemp2[temp + iDataCount];
                            }
                            bRet = m_clsComCommand.FlashSpecialWrite(iRomAddress, 128, byData2_0);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            //sleepタイマー
                            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
                            break;
                        case 2:
                            OnStatus(NOW_DOWNLOAD, 5, true);
                            byData2_0 = new byte[128];
                            // Only the first 67 bytes of the fresh buffer are filled and sent,
                            // which covers image indexes 256..322.
                            for (iDataCount = 0; iDataCount < 67; iDataCount++)
                            {
                                byData2_0[iDataCount] = byTemp2[temp + iDataCount];
                            }
                            bRet = m_clsComCommand.FlashSpecialWrite(iRomAddress, 67, byData2_0);
                            if (bRet == false)
                            {
                                m_iMessageID = 4;
                                m_clsComCommand.PortClose();
                                return (bRet);
                            }
                            //sleepタイマー
                            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
                            break;
                    }
                }
            }
            //計算開始
            bRet = m_clsComCommand.ChCalcRequest();
            // After every block has been sent, the radio is asked to calculate and then to change
            // its channel data. Either request failing gives message 4 after closing the port.
            if (bRet == false)
            {
                m_clsComCommand.PortClose();
                m_iMessageID = 4;
                return (bRet);
            }
            //sleepタイマー
            m_clsComCommand.ComSleep(50);
            bRet = m_clsComCommand.ChDataChangeRequest();
            if (bRet == false)
            {
                m_clsComCommand.PortClose();
                m_iMessageID = 4;
                return (bRet);
            }

            //リセット
            m_clsComCommand.ResetRequest();
            // The reset is sent without checking its result. The write then counts as complete
            // with message 10.
            m_clsLogging.LogWrite("DownLoadEvent:Reset Send");

            m_iMessageID = 10;
            m_clsLogging.LogWrite("DownLoadEvent:DownLoad Complete");
            m_clsComCommand.PortClose();

            // This last progress step comes after the port has closed.
            OnStatus(NOW_DOWNLOAD, 5, true);
            return (bRet);
        }
        #endregion

        #region　Alignment開始イベント
        /// <summary>
        /// Alignment開始用イベント
        /// </summary>
        /// <param name="a_iPortNum">ポート番号</param>
        /// <param name="a_iBaudRate">beaudレート</param>
        /// <param name="a_clsRomData">ROMデータ</param>
        /// <returns>True 成功 False 失敗</returns>
        private bool AlignmentStartEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
        {
            bool bRet;
            int iDataCount;
            int iDataNum;
            int iRomAddress;
            //一グループ送信時の一時格納用変数
            byte[] byData = new byte[129];
            //PCに存在してるパスコードの格納
            for (iDataNum = 0; iDataNum < 4; iDataNum++)
            {
                // The file's passcode bytes (764..767) are saved before the read, because the read
                // overwrites m_bFlash with the radio's values.
                m_passowrdPC[iDataNum] = a_clsRomData.m_bFlash[764 + iDataNum];
            }
            //アライン開始処理
            bRet = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);
            // A failed open gives message 1. The passcode copy taken above stays in m_passowrdPC.
            if (bRet == false)
            {
                m_iMessageID = 1;
                return (bRet);
            }
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:Port Open OK");
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:Move Clone");
            #region Clone開始準備へ移行
            bRet = m_clsComCommand.ModeChangeCommand(0, 1);
            if (bRet == false)
            {
                //送信してください表示
                OnStatus(SWITCH_ON, 0, true);
                bRet = m_clsComCommand.ModeChangeCommand(0, 0);
                if (bRet == false)
                {
                    if (m_clsComCommand.m_bCancel != true)
                    {
                        m_iMessageID = 2;
                    }
                    else
                    {
                        m_iMessageID = 0;
                    }
                    m_clsComCommand.PortClose();
                    return (bRet);
                }
            }
            #endregion
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:Move Clone OK");
            // The same progress steps as a read: 10 after the mode change and 5 after the spec
            // check.
            OnStatus(NOW_UPLOAD, 10, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(400);
            #region スペックチェック
            //spec check
            bRet = m_clsComCommand.SpecCheck();
            if (bRet == false)
            {
                m_iMessageID = 3;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:Spec Check OK");
            OnStatus(NOW_UPLOAD, 5, true);
            #endregion
            for (iDataNum = 0; iDataNum < 6; iDataNum++)
            {
                // Cancel is polled before each 129-byte block. The blocks already read stay in
                // m_bFlash with the radio's values.
                if (m_clsComCommand.m_bCancel == true)
                    {
                        m_iMessageID = 0;
                        m_clsComCommand.PortClose();
                        m_clsLogging.LogWrite("AlignmentUpLoadEvent:Cancel Recv");
                        return (false);
                    }
                    // Each of the six blocks reports 11.
                    OnStatus(NOW_UPLOAD, 11, true);
                    // Blocks here are 129 bytes long rather than 128, so six reads cover addresses
                    // 0..773 (6 x 129 = 774), which includes the passcode area and bytes 768..773.
                    iRomAddress = (129 * iDataNum);
                    m_clsLogging.LogWrite(string.Concat("AlignmentUpLoadEvent:Data Read address:0x", iRomAddress.ToString("X2")));
                    bRet = m_clsComCommand.FlashSpecialRead(iRomAddress, 129, ref byData);
                    if (bRet == false)
                    {
                        m_iMessageID = 4;
                        m_clsComCommand.PortClose();
                        return (bRet);
                    }
                    m_clsLogging.LogWrite("AlignmentUpLoadEvent:Read OK");
                    //コピー処理
                    for (iDataCount = 0; iDataCount < 129; iDataCount++)
                    {
                        a_clsRomData.m_bFlash[iRomAddress + iDataCount] = byData[iDataCount];
                        
                        // The passcode is checked once the copy reaches address 768, so the flag
                        // at 764 and the code bytes 765-767 are already in m_bFlash by then.
                        if (m_CEOptionMode != MANUFACTUREMODEFLAG && m_FIF10SP_Selected==false  && iRomAddress + iDataCount == 768)
                        {
                            // At this point 764 holds the radio's flag, because the copy has
                            // already overwritten the file's value. The file's own flag is saved
                            // in m_passowrdPC[0].
                            if (a_clsRomData.m_bFlash[764] == 1)
                            {
                                //パスコードチェック
                                if (m_passowrdPC[0] == 1)
                                {
                                    // Both branches build the string from the radio's code:
                                    // 765..767 in m_bFlash already hold the radio's bytes.
                                    string m_Str = "";
                                    int i = 0;
                                    bool flag = true;
                                    for (i = 0; i < 3; i++)
                                    {
                                        m_Str = m_Str + string.Format("{0:X2}", a_clsRomData.m_bFlash[(765 + i)]);
                                        // Position 768 falls in the last 129-byte block, which
                                        // starts at 645, so 765 - 645 = 120 is where the radio's
                                        // passcode bytes sit in byData. Each of the three bytes
                                        // after the flag is compared with the copy taken from the
                                        // file before the read.
                                        if (m_passowrdPC[i + 1] != byData[(765 - iRomAddress) + i]) { flag = false; }
                                    }
                                    // The handler is asked only when any of the radio's three code
                                    // bytes differs from the file's. A full match lets the read
                                    // continue without asking.
                                    if (!flag)
                                    {
                                        bool m_bret = false;
                                        m_bret = CheckThePassword(m_Str);
                                        if (m_bret == false)
                                        {
                                            m_clsComCommand.PortClose();
                                            return (m_bret);
                                        }
                                    }

                                }
                                else
                                {
                                    //passcodeをダウンロードする方法はない
                                    string m_Str = "";
                                    // When the file's saved flag is not 1 there is nothing to
                                    // compare, so the handler is always asked with the radio's
                                    // code.
                                    int i = 0;
                                    for (i = 0; i < 3; i++)
                                    {
                                        m_Str = m_Str + string.Format("{0:X2}", byData[(765 - iRomAddress) + i]);
                                    }
                                    bool m_bret = false;
                                    
                                     m_bret = CheckThePassword(m_Str);
                                    
                               
                                    if (m_bret == false)
                                    {
                                        m_clsComCommand.PortClose();
                                        return (m_bret);
                                    }
                                }
                            }
                        }


                    }
                    //sleepタイマー
                    m_clsComCommand.ComSleep(5);
                    m_clsLogging.LogWrite("AlignmentUpLoadEvent:AlignmentUp Data Copy OK");
            }
            //SG Data
            bRet = m_clsComCommand.FlashSpecialRead(774, 19, ref byData);
            // A failed SG read gives message 4, with the whole 0..773 image already in m_bFlash.
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:SG Data Read OK");
            // Bytes 774..792 go to m_bSGData starting at index 0, not into m_bFlash.
            for (iDataCount = 0; iDataCount < 19; iDataCount++)
            {
                a_clsRomData.m_bSGData[iDataCount] = byData[iDataCount];
            }
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:SG Data Copy OK");
            //導き出されるアドレスをここで計算します
            a_clsRomData.ExpandRomData();
            OnStatus(NOW_UPLOAD, 10, true);
            // The reset comes before the mode change to (1, 0). Only a failed mode change closes
            // the port here.
            m_clsComCommand.ResetRequest();
            // After the reset, the radio is switched to mode (1, 0). On success the port is left
            // open, so alignment end can continue on it.
            bRet = m_clsComCommand.ModeChangeCommand(1, 0);
            OnStatus(NOW_UPLOAD, 9, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(400);
            if (bRet == false)
            {
                m_clsComCommand.PortClose();
            }
            // The message ID is 0 on both success and failure of the final mode change.
            m_iMessageID = 0;
            m_clsLogging.LogWrite("AlignmentUpLoadEvent:AlignmentUpload Complete");
            return (bRet);
        }
        #endregion

        #region　Alignment終了イベント
        /// <summary>
        /// Alignment終了イベント
        /// </summary>
        /// <param name="a_iPortNum">ポート番号</param>
        /// <param name="a_iBaudRate">Baudレート</param>
        /// <param name="a_clsRomData">ROMデータ</param>
        /// <returns>True 成功 False 失敗</returns>
        private bool AlignmentEndEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
        {
            bool bRet;
            int iDataCount;
            byte byData1;
            byte byData2;
            ushort usData;
            ushort usTermMake;
            byte[] byTerminalMake = new byte[79];
            byte[] byTemp = new byte[255];
            byte[] byPSMake = new byte[2];

            // A blank status is sent first. No PortOpen is called anywhere in this method.
            OnStatus(" ", 0, true);
            //機種メーカー情報の計算処理
            for (iDataCount = 0; iDataCount < 79; iDataCount++)
            {
                byTerminalMake[iDataCount] = a_clsRomData.m_bFlash[683 + iDataCount];
            }

            // Same calculation over 683..761 as the write path, but here the result is stored into
            // the file data and later written to the radio.
            usTermMake = m_clsComCommand.m_clsComSub.CalculationSubordinateByte2(byTerminalMake, 79);

            //送信側機種メーカー送信側の演算したパリティ値に入れ替える
            byPSMake = System.BitConverter.GetBytes(usTermMake);
            // BitConverter.GetBytes returns the low byte first on a little-endian machine, so
            // byPSMake[1] is the high byte and goes to 762. For example, 0x1234 puts 0x12 at 762
            // and 0x34 at 763.
            a_clsRomData.SetFlashData(762, 0, 8, byPSMake[1]);
            a_clsRomData.SetFlashData(763, 0, 8, byPSMake[0]);
            //データメーカーを比較する
            byData1 = a_clsRomData.GetFlashData(762, 0, 8);
            byData2 = a_clsRomData.GetFlashData(763, 0, 8);
            usData = (ushort)((byData1 << 8) | byData2);
            string stmp = string.Format("AlignmentEndEvent:Џ‘Ќћ‚ЭѓfЃ[ѓ^Checksum ЊvЋZ{0:X2} ѓfЃ[ѓ^{1:X2}", usTermMake, usData);
            m_clsLogging.LogWrite(stmp);
            // The value just stored is read back through GetFlashData and compared. A mismatch
            // gives message 5 and nothing is sent to the radio.
            if (usTermMake != usData)
            {
                m_iMessageID = 5;
                bRet = false;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            // Alignment end does not open the port itself. It relies on the port left open by
            // alignment start.
            bRet = m_clsComCommand.ModeChangeCommand(2, 0);
            // Mode (2, 0) is requested once, with no prompt or retry. A failure gives message 2.
            if (bRet == false)
            {
                m_iMessageID = 2;
                m_clsComCommand.PortClose();
                return (bRet);
            }
            m_clsLogging.LogWrite("AlignmentEndEvent:Move Clone");
            OnStatus(NOW_DOWNLOAD, 10, true);
            //sleepタイマー
            m_clsComCommand.ComSleep(400);
            OnStatus(NOW_DOWNLOAD, 15, true);
            OnStatus(NOW_DOWNLOAD, 15, true);

            //BelowFreqCalc          
            for (iDataCount = 0; iDataCount < 106; iDataCount++)
            {
                // 658 + 106 = 764, so the block ends just before the passcode flag and includes
                // the checksum at 762..763.
                byTemp[iDataCount] = a_clsRomData.m_bFlash[658 + iDataCount];
            }
            // This writes the 106 bytes at 658..763, which include the checksum just set at
            // 762..763.
            bRet = m_clsComCommand.FlashSpecialWrite(658, 106, byTemp);

            OnStatus(NOW_DOWNLOAD, 10, true);

            // The progress step above is reported before this write's result is checked.
            if (bRet == false)
            {
                m_iMessageID = 4;
                m_clsComCommand.PortClose();
                return (bRet);
            }

            stmp = string.Format("AlignmentEndEvent:Data Write address:0x{0:X2}", 658);
            m_clsLogging.LogWrite(stmp);

            OnStatus(NOW_DOWNLOAD, 15, true);

            //sleepタイマー
            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

            for (iDataCount = 0; iDataCount < 11; iDataCount++)
            {
                byTemp[iDataCount] = a_clsRomData.m_bFlash[762 + iDataCount];
            }

            // Same closing sequence as the write path: a calculation request, then a change
            // request, each failing with message 4, then a reset.
            bRet = m_clsComCommand.ChCalcRequest();
            if (bRet == false)
            {
                m_clsComCommand.PortClose();
                m_iMessageID = 4;
                return (bRet);
            }
            //sleepタイマー
            m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
            OnStatus(NOW_DOWNLOAD, 15, true);

            bRet = m_clsComCommand.ChDataChangeRequest();
            if (bRet == false)
            {
                m_clsComCommand.PortClose();
                m_iMessageID = 4;
                return (bRet);
            }
            m_clsComCommand.ComSleep(50);
            OnStatus(NOW_DOWNLOAD, 10, true);
            //リセットを送る
            m_clsComCommand.ResetRequest();
            m_clsLogging.LogWrite("AlignmentEndEvent:Reset Send");

            // Message 11 marks a completed alignment end. The port is closed only after the last
            // status.
            m_iMessageID = 11;
            m_clsLogging.LogWrite("AlignmentEndEvent:DownLoad Complete");

            OnStatus(NOW_DOWNLOAD, 10, true);

            m_clsComCommand.PortClose();
            return (bRet);
        }
        #endregion


        /// <summary>
        /// Logs the file data in m_bFlash, not the radio's memory. It opens no port and sends no
        /// status.
        /// </summary>
        public void MemoryDump(CERomData a_clsRomData)
        {
            int i;
            m_clsLogging.LogWrite("Memory dump Start");
            // This dumps 48 rows of 16 bytes (addresses 0x000..0x2FF), then bytes 768..773 as a
            // row labelled 300.
            for (i = 0; i < 48; i++)
            {
                string stmp = string.Format("{0:X3}:{1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2} {7:X2} {8:X2} {9:X2} {10:X2} {11:X2} {12:X2} {13:X2} {14:X2} {15:X2} {16:X2}", i*16, a_clsRomData.m_bFlash[i*16],a_clsRomData.m_bFlash[1+i*16],a_clsRomData.m_bFlash[2+i*16],a_clsRomData.m_bFlash[3+i*16],a_clsRomData.m_bFlash[4+i*16],a_clsRomData.m_bFlash[5+i*16],a_clsRomData.m_bFlash[6+i*16],a_clsRomData.m_bFlash[7+i*16],a_clsRomData.m_bFlash[8+i*16],a_clsRomData.m_bFlash[9+i*16],a_clsRomData.m_bFlash[10+i*16],a_clsRomData.m_bFlash[11+i*16],a_clsRomData.m_bFlash[12+i*16],a_clsRomData.m_bFlash[13+i*16],a_clsRomData.m_bFlash[14+i*16],a_clsRomData.m_bFlash[15+i*16]);
                m_clsLogging.LogWrite(stmp);
            }
            // The label 300 is hex for 768, so this row continues the X3 labels of the 48 rows
            // above, the last of which is 2F0.
            string stmp2 = string.Format("300:{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}", a_clsRomData.m_bFlash[768], a_clsRomData.m_bFlash[769], a_clsRomData.m_bFlash[770], a_clsRomData.m_bFlash[771], a_clsRomData.m_bFlash[772], a_clsRomData.m_bFlash[773]);
            m_clsLogging.LogWrite(stmp2);
        }

        /// <summary>
        /// Works in place on the caller's data before ExpandRomData and before any write. Records
        /// at 27..538 span the writes of 6..515 and 516..628, so the cleared bits reach the radio
        /// through those writes.
        /// </summary>
        private void chackSigTypeToChangeSig(ref CERomData a_RomData)
        {
            {
                int iC;
                byte bData;
                for (iC = 0; iC < 16; iC++){
                    // There are 16 channel records, each 32 bytes, starting at 27. This reads a
                    // field at byte 4 of each record (31 = 27 + 4). Where it is 1, a second field
                    // in the same byte is cleared.
                    bData = a_RomData.GetFlashData(31 + 32 * iC, 6, 1);
                    // Records whose field is not 1 are left unchanged, so running this twice gives
                    // the same result.
                    if (bData == 1)
                    {
                        a_RomData.SetFlashData(31 + 32 * iC, 7, 1, 0);
                    }
                }
            }
        }
        /// <summary>
        /// The method returns false when no channel uses a_REF, and that outcome lets the step pair
        /// be accepted.
        /// </summary>
        private bool checkREFValue(byte a_REF,ref CERomData a_RomData)
        {
            // Starts false, so if no record among 0..15 uses a_REF the loop runs to the end and
            // false is returned. The scan stops at the first match.
            bool ret = false;
            {
                int j;
                byte bTx;
                byte bRx;
                for(j = 0; j < 16;j++){
                    // The same 16 records of 32 bytes from address 27 are scanned. The method
                    // returns true as soon as either of the two 2-bit fields in the first byte
                    // equals a_REF.
                    bRx = a_RomData.GetFlashData(27 + 32 * j, 3, 2);
                    bTx = a_RomData.GetFlashData(27 + 32 * j, 1, 2);   
                    // Either field matching is enough; both fields are read from the record's
                    // first byte at 27 + 32 * j.
                    if (bRx == a_REF || bTx == a_REF)
                    { 
                        ret = true;
                        break;
                    }
                }
            }
            return (ret);
        }
   }
}
