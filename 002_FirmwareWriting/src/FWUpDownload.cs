using System;
using System.Windows.Forms;

namespace Firmware_Writing
{
    // ダウンロード（アップロード）制御フォーム
    public class FWUpDownload : Form
    {
        // ﾀﾞｳﾝﾛｰﾄﾞ/ｱｯﾌﾟﾛｰﾄﾞﾌﾗｸﾞ
        public bool uploadFlg = false;

        //  通信ステータス                
        public Boolean m_CommStatus  = false;

        private int m_iEventID;

        // ダウロードフラグ
        public const int DERLERMODEFLAG = 1;
        // 工場パラメータダウロードフラグ
        public const int MANUFACTUREMODEFLAG = 2;
        // SN/W設定
        public const int SNWMODEFLAG = 3;
        
        // 左画像X座標定数
        public const int CI_L_BMP_POS_X = 17;
        // 左画像Y座標定数
        public const int CI_L_BMP_POS_Y = 9;
        // 右画像X座標定数
        public const int CI_R_BMP_POS_X = 467;
        // 右画像Y座標定数
        public const int CI_R_BMP_POS_Y = 9;

        // メッセージID
        public static int m_iMsgID = 0;

        // ポート番号設定
        public int m_iPortNum = 0;
        // ポート速度設定
        public int m_iBaudRate = 0;

        private FWRomData m_fwsRomData;

        public FWLogging m_fwsLogging = null;

        /// <summary>
        /// This starts as true, before any transfer has run.
        /// </summary>
        public bool cancelFlg = true;
        public FWUpDownload(int a_iID)
        {
            // The ID is only stored here. Each load passes it to a new FWCommunicationEvent.
            m_iEventID = a_iID;
            // The logger exists from construction, so the load handler can write to it without a
            // null check.
            m_fwsLogging = new FWLogging("upDownload");
        }

        // スレッド処理メソッド
        private delegate bool ThreadMethodDelegate(int a_iPortNum, int a_iBaudRate);

        // 画面Contorol
        private delegate void UseControl();

        // ダウンロード／アップロード処理
        private void upDownload_Load(object sender, EventArgs e)
        {
            //　処理クラスの初期化
            FWCommunicationEvent m_fwsCmmEvnt = new FWCommunicationEvent(m_iEventID);

            // The port and baud rate are read when the form loads, so they must be set after
            // construction and before the form is shown. Both default to 0.
            m_fwsCmmEvnt.DownLoadEvent(m_iPortNum, m_iBaudRate, ref m_fwsRomData);
            m_fwsLogging.LogWrite("upDownload:スレッド起動");

        }




    }
}
