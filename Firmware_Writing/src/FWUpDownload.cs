using System;
using System.Windows.Forms;

namespace Firmware_Writing
{
    // ダウンロード（アップロード）制御フォーム
    public partial class FWUpDownload : Form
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

        // 書き込むファームウェア (set before the form is shown, as the port and baud rate)
        public FWRomData m_fwsRomData;

        private FWCommunicationEvent m_fwsCmmEvnt;

        public FWLogging m_fwsLogging = null;

        /// <summary>
        /// This starts as true, before any transfer has run.
        /// </summary>
        public bool cancelFlg = true;
        public FWUpDownload(int a_iID)
        {
            InitializeComponent();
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
            m_fwsCmmEvnt = new FWCommunicationEvent(m_iEventID);
            m_fwsCmmEvnt.StatusValue += StateChange;

            // The port and baud rate are read when the form loads, so they must be set after
            // construction and before the form is shown. Both default to 0.
            // The write runs on a pool thread, as upDownload's; StateChange closes the form.
            ThreadMethodDelegate comThread = delegate (int a_iPortNum, int a_iBaudRate)
            {
                return m_fwsCmmEvnt.DownLoadEvent(a_iPortNum, a_iBaudRate, ref m_fwsRomData);
            };
            comThread.BeginInvoke(m_iPortNum, m_iBaudRate, null, null);
            m_fwsLogging.LogWrite("upDownload:スレッド起動");

        }

        // 通信ステータス: a step for the bar and its text; the last status (or a failure) closes
        // the form, which then shows the message.
        private void StateChange(string a_strMessage, int a_iValue, bool a_bComStatus)
        {
            m_iMsgID = m_fwsCmmEvnt.m_iMessageID;
            this.Invoke(new UseControl(delegate ()
            {
                if (a_bComStatus == false || upDownloadProgressBar.Value >= 100)
                {
                    m_CommStatus = a_bComStatus;
                    this.Close();
                    return;
                }
                upDownloadLabel.Text = a_strMessage;
                upDownloadProgressBar.Value = Math.Min(100, upDownloadProgressBar.Value + a_iValue);
            }));
        }

        // キャンセル
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            m_fwsCmmEvnt.m_clsComCommand.m_bCancel = true;
        }

        // 結果表示
        private void upDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strMessage = null;

            switch (m_iMsgID)
            {
                case 1: strMessage = "Ошибка COM порта"; break;
                case 2: strMessage = "Включите радиостанцию для замены ПО"; break;
                case 3: strMessage = "Несоответствие типа р/ст"; break;
                case 4: strMessage = "Ошибка связи!"; break;
                case 6: strMessage = "Несоответствие данных!"; break;
                case 10: strMessage = "Замена ПО завершена"; break;
                case 12: strMessage = "Не удалось прочитать файл ПО"; break;
                case 13: strMessage = "Неверный размер файла ПО"; break;
            }
            if (strMessage != null)
            {
                MessageBox.Show(strMessage, this.Text, MessageBoxButtons.OK,
                                (m_iMsgID == 10) ? MessageBoxIcon.Asterisk : MessageBoxIcon.Exclamation);
            }
        }




    }
}
