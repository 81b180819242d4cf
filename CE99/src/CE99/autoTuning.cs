/*
 * Shows a dialog that cannot be dragged and tunes a device through CEComCommand. On load it sends
 * a chain of requests, and the first failure closes the form. Start launches a worker thread that
 * writes each value from 0 to 254, reads back an AD value and keeps the value that gave the
 * highest reading. StopAdjFlg is shared between the UI thread and the worker. Start sets it;
 * Cancel, Escape and FormClosing clear it; the loop checks it on every step. The worker changes
 * controls only through Invoke, and tuningCancelFlg stays true unless OK is clicked.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using CECommunication;


namespace CE99
{
	/// <summary>
	/// オートチューニング画面です。
	/// </summary>
    public class autoTuning : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

       // CECommandクラスの宣言
        public CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();

        // CEROMデータクラスの宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);

        //for movable control
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Used with WM_SYSCOMMAND by WndProc to recognise the system Move command, so the dialog
        /// stays where it was placed.
        /// </summary>
        private const int SC_MOVE = 0xF010;
        
        /// <summary>
        /// True while a sweep may continue. Start sets it; Cancel, Escape, FormClosing and the end
        /// of the worker clear it.
        /// </summary>
        public Boolean StopAdjFlg;				//ｵｰﾄﾁｭｰﾆﾝｸﾞ中断

        /// <summary>
        /// Result of the last request chain, written by Load and by the worker; false makes
        /// FormClosing show the error box.
        /// </summary>
        public Boolean m_StartCommandFlg;		//ｺﾏﾝﾄﾞ送受信結果保持

        /// <summary>
        /// Starts true and is cleared only by the OK handler, so the caller can read it after the
        /// dialog closes.
        /// </summary>
        public bool tuningCancelFlg = true;

		/// <summary>
		/// A new thread is created on each Start click; FormClosing waits at most 100 ms for it.
		/// </summary>
		private Thread autoTuningThread;

        /// <summary>
        /// Channel index from 0 to 4 that the caller sets before Load; Load uses it to pick the
        /// channel request.
        /// </summary>
        public int m_iScrollBarIdent;

        private System.Windows.Forms.Button atStartButton;
        private System.Windows.Forms.Panel autoTuningPanel1;
        private System.Windows.Forms.Label autoTuningLabel10;
        private System.Windows.Forms.Label autoTuningLabel9;
        private System.Windows.Forms.Label autoTuningLabel8;
        private System.Windows.Forms.Button atCancelButton;
        private System.Windows.Forms.Button atOKButton;
        private System.Windows.Forms.Label autoTuningLabel6;
        private System.Windows.Forms.Label autoTuningLabel5;
        private System.Windows.Forms.Label autoTuningLabel4;
        private System.Windows.Forms.Label autoTuningLabel7;
        private System.Windows.Forms.Label autoTuningLabel3;
        private System.Windows.Forms.Label autoTuningLabel2;
        private System.Windows.Forms.Label autoTuningLabel1;
        /// <summary>
        /// Its Maximum is 255 in InitializeComponent. Load sends its Value as the initial tune
        /// value, and after a sweep it shows the best value found.
        /// </summary>
        public System.Windows.Forms.ProgressBar atProgressBar;
        public System.Windows.Forms.Label autoTuningTextLabel1;
        public System.Windows.Forms.Label autoTuningTextLabel2;
        public System.Windows.Forms.Label autoTuningTextLabel3;

		// constructor
		public autoTuning()
		{
			//
			// Windows フォーム デザイナのサポートに必要です。
			InitializeComponent();
		}

		// ユーザー コードです。

        protected override void WndProc(ref Message m)
        {
            // System command values carry flags in the low four bits, hence the 0xfff0 mask. A
            // Move command is swallowed with result 0, and every other message goes to the base
            // handler.
            if ((m.Msg == WM_SYSCOMMAND) &&
                ((m.WParam.ToInt32() & 0xfff0) == SC_MOVE))
            {
                m.Result = (IntPtr)0;
            }
            else
                base.WndProc(ref m);
        }

        /*******************************************************************************
         *	File Name : atLoadForm()
         *	File Contents : Load Event
         *	Argument : sender : 
         *             e : 
         *	return None
         *	Version : 1.00    Initial Version	2008/03/06
         *  Version : 1.00updata    2009/05/12      6.Load時、失敗したら、閉じるように修正
         *******************************************************************************/
        private void autoTuning_Load(object sender, EventArgs e)
        {
            // Each request in the chain runs only when the one before returned true, so the first
            // failure skips all later requests.
            Boolean blReturn = false;

            //ｺﾏﾝﾄﾞのﾘﾄﾗｲを含める
            blReturn = rxRequestRetry();

            //OKの場合
            if (blReturn == true)
            {
                //ﾁｬﾝﾈﾙにﾁｪﾝｼﾞﾘｸｴｽﾄ
                switch (m_iScrollBarIdent)
                {
                    //ﾁｬﾝﾙ1
                    case 0:
                        // Every case passes 0xff and its own index, so case n sends
                        // ChannelChangeRequest(0xff, n).
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(0xff, 0);
                        break;

                    //ﾁｬﾝﾙ2
                    case 1:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(0xff, 1);
                        break;

                    //ﾁｬﾝﾙ3
                    case 2:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(0xff, 2);
                        break;

                    //ﾁｬﾝﾙ4
                    case 3:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(0xff, 3);
                        break;

                    //ﾁｬﾝﾙ5
                    case 4:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(0xff, 4);
                        break;

                    // For an index outside 0 to 4 no channel request is sent, and blReturn keeps
                    // the true from the retry, so the chain goes on.
                    default:
                        break;
                }

                //OKの場合
                if (blReturn == true)
                {
                    //周波数選択ﾘｸｴｽﾄ　　↓ﾘｸｴｽﾄﾊﾞｯﾌｧ 対応するRomPos番地
                    blReturn = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR, 0, 8), 0, 0);

                    //OKの場合
                    if (blReturn == true)
                    {
                        //Sql設定ﾘｸｴｽﾄ
                        blReturn = m_ceComCommandObj.SqlSettingChangeRequest();

                        //OKの場合
                        if (blReturn == true)
                        {
                            //受信部ﾁｭｰﾆﾝｸﾞﾘｸｴｽﾄ   (27行目)
                            blReturn = m_ceComCommandObj.TxtuneChangeRequest((byte)atProgressBar.Value);
                        }
                    }
                }
            }

            // Stored so that FormClosing, which Close below triggers, can tell a failed load
            // apart.
            m_StartCommandFlg = blReturn;

            //ﾘｸｴｽﾄ送信結果判定
            //送信失敗時の場合
            if (m_StartCommandFlg == false)
            {
                // Closing here runs FormClosing with StopAdjFlg false, so no join is tried and
                // only the error box is shown.
                this.Close();
            }
        }

        /*******************************************************************************
        *	File Name : atStartButton_Click()
        *	File Contents : Start ボタンクリック時の処理
        *	Argument : sender : object型:送信元 (Start ボタンのこと)
        *              e :  EventArgs型:イベント
        *	return None
        *	Version : 1.00    Initial Version	2008/03/06
        *******************************************************************************/
        private void atStartButton_Click(object sender, System.EventArgs e)
        {
            //Setのボタンを無効化
            atStartButton.Enabled = false;

            // Status text for the run; the worker replaces it when the loop ends.
            autoTuningLabel1.Text = "Идет настройка...";

            //停止ﾌﾗｸﾞON
            StopAdjFlg = true;

            //Start
            autoTuningThread = new Thread(new ThreadStart(autoTuningMethod));
            // Start stays disabled until the worker enables it again through Invoke, so only one
            // sweep thread runs at a time.
            autoTuningThread.Start();
        }

        /*******************************************************************************
         *	File Name : AutoTuningMethod
         *	File Contents : Auto tuning thread method
         *	Argument : 
         *             : 
         *	return 
         *	Version : 1.00    Initial Version	2005/09/16
         *  Version : 1.10          button追加 2008/03/05
         *******************************************************************************/
        delegate void UseControl();

        /// <summary>
        /// Worker body for one sweep. Example: readings 5, 20, 30, 25, 19 for i = 0 to 4 keep the
        /// best value 30 at iData = 2. At i = 3 the check 30 &gt;= 35 fails; at i = 4 the check 30
        /// &gt;= 29 holds, so the loop stops with iData = 2.
        /// </summary>
        private void autoTuningMethod()
        {
            int i;
            int iData = 0;
            Boolean blReturn = false;
            // Buffer filled by AdValueRead; only element 2 is compared.
            byte[] bValue = new byte[7];

            byte bBefore;

            UseControl y = null;

            // The peak starts at 0, so a reading must exceed 0 to be kept; if every reading is 0,
            // iData stays 0.
            bBefore = 0;

            //IFｺﾝﾄﾛｰﾙ制御
            for (i = 0; i < 7; i++)
            {
                bValue[i] = 0;
            }

            // The controls belong to the UI thread, so each change is marshalled with Invoke; OK
            // stays disabled until this run has a result.
            this.Invoke(new UseControl(() => { this.atOKButton.Enabled = false; }));
            this.Invoke(new UseControl(() => { this.atProgressBar.Value = 0; }));
            this.Invoke(new UseControl(() => { this.autoTuningTextLabel3.Text = " "; }));

            //0to255迄のﾙｰﾌﾟ
            for (i = 0; i < 255; i++)
            {
                //停止要求の場合
                if (StopAdjFlg == false)
                {
                    // A stop request ends the loop with iData holding the best value found so far.
                    break;
                }

                //27行目書込みﾘｸｴｽﾄ
                blReturn = m_ceComCommandObj.TxtuneChangeRequest((byte)i);

                //NG場合
                if (blReturn == false)
                {
                    // A failed write leaves blReturn false, so the final Invoke closes the form.
                    break;
                }

                //放置時間
                m_ceComCommandObj.ComSleep(20);

                //ADﾘｽﾄ
                blReturn = m_ceComCommandObj.AdValueRead(ref bValue);

                //NG場合
                if (blReturn == false)
                {
                    // A failed read also leaves blReturn false and ends the run the same way.
                    break;
                }

                //比較＆ﾊﾞｰ表示
                if (bValue[2] > bBefore)
                {
                    //最大値の更新
                    bBefore = bValue[2];

                    //ﾊﾟﾗﾒｰﾀ格納
                    iData = i;

                    //表示
                    if (y == null)
                    {
                        // The lambda captures the variable iData, not its value, so the one
                        // delegate created here shows the current best value on each later Invoke.
                        y = new UseControl(() => { atProgressBar.Value = iData; });
                    }

                    // Invoke is synchronous, so the loop waits until the UI thread has moved the
                    // bar.
                    this.Invoke(y);
                }

                //NGの場合
                if (bBefore >= 10 + bValue[2])
                {
                    // Stops the sweep once the reading falls 10 or more below the peak, because
                    // the peak has been passed; the sum is computed as int, so it cannot wrap.
                    break;
                }
            }

            //制御結果
            try
            {
            // Reports the result on the UI thread. If the form is already gone, Invoke throws and
            // the catch below ends the run quietly.
            this.Invoke(new UseControl(() =>
            {
                this.m_StartCommandFlg = blReturn;

                //ﾘｸｴｽﾄ送信結果判定
                //送信失敗時の場合
                if (this.m_StartCommandFlg == false)
                {
                    // Closing on failure runs FormClosing, which then shows the error box.
                    this.Close();
                }

                //最後まで実行した場合
                if (StopAdjFlg == true)
                {
                    // The flag is still true when no stop was requested, that is, when the loop
                    // ran out or broke on a drop or failure. The best value is then shown and OK
                    // is enabled.
                    this.atProgressBar.Value = iData;
                    this.autoTuningTextLabel3.Text = iData.ToString();
                    this.atOKButton.Enabled = true;
                    this.autoTuningLabel1.Text = "Сохранить  настройки?";
                }
                else
                {
                    // On a user stop the text and the bar are reset, and OK stays disabled.
                    this.autoTuningLabel1.Text = "Click the Start button to start Auto Tuning.";
                    this.atProgressBar.Value = 0;
                }

                // Enabled again on both paths, so a new sweep can start.
                this.atStartButton.Enabled = true;
            }));
            }
            catch (InvalidOperationException)
            {
                // The form was closed during the run (ObjectDisposedException is one too).
            }

            //停止ﾌﾗｸﾞOFF
            StopAdjFlg = false;
        }

        /*******************************************************************************
        *	File Name : rxRequestRetry()
        *	File Contents : receive request retry
        *	Argument : 
        *	return None 
        *	Version : 1.00    Initial Version	2009/5/12
        *******************************************************************************/
        private Boolean rxRequestRetry()
        {
            // Starts false, so three failed attempts return false.
            Boolean blReturn = false;
            int i;

            //リトライ変数初期化
            i = 0;

            //※仕様上、４スキャンまで放置するので、間に合わないタイミングでリトライ処理を追加
            //リトライ処理
            for (i = 0; i < 3; i++)
            {
                //RX受信バッファ監視・メモリ格納リクエスト
                blReturn = m_ceComCommandObj.RxReceiveRequest();

                //OKの場合
                if (blReturn == true)
                {
                    // Stops at the first success, so at most three requests are sent.
                    break;
                }
            }

            return blReturn;
        }

        /*******************************************************************************
         *	File Name : autoTuning_FormClosing()
         *	File Contents : Form Closing Event
         *	Argument : 
         *	return None 
         *	Version : 1.00    Initial Version	2008/03/06
         *******************************************************************************/
        private void autoTuning_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Stopﾌﾗｸﾞ==True
            if (StopAdjFlg == true)
            {
                // Clearing the flag makes the loop exit at its next check.
                StopAdjFlg = false;
                // Closing goes on after 100 ms even if the worker is still running; its final
                // Invoke then throws and is caught.
                autoTuningThread.Join(100);
            }

            //NGの場合
            if (m_StartCommandFlg == false)
            {

                // 後始末
                MessageBox.Show(
                    "Ошибка", "CE99",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /*******************************************************************************
         *	File Name : atOKButton_Click()
         *	File Contents : OK Click Event
         *	Argument : 
         *          Close : 
         *	Version : 1.00    Initial Version	2008/03/06
         *  Version : 1.01t value.Close() -> this.Close() 2013/06/04
         *******************************************************************************/
        private void atOKButton_Click(object sender, System.EventArgs e)
        {
            this.Close();

            //メンバ変数
            tuningCancelFlg = false;

        }

        /*******************************************************************************
         *	File Name : atCancelButton_Click()
         *	File Contents : Cancel ボタンクリック時の処理
         *	Argument : 
         *          Close : 
         *	Version : 1.00    Initial Version	2008/03/06
         *******************************************************************************/
        private void atCancelButton_Click(object sender, System.EventArgs e)
        {


            //Stopﾌﾗｸﾞ確認
            if (StopAdjFlg == true)
            {
                // Cancelling during a run only stops the loop. The dialog stays open, and the
                // worker re-enables Start when it ends, so a second run cannot start beside it.
                StopAdjFlg = false;
            }
            else
            {
                // With no run in progress, Cancel closes the dialog and tuningCancelFlg stays
                // true.
                Close();
            }
        }

        /*******************************************************************************
         *	File Name : autoTuning_PreviewKeyDown()
         *	File Contents : Escape/F1 キー入力時の処理
         *	Argument : 
         *          : 
         *	Version : 1.00    Initial Version	2008/03/06
         *******************************************************************************/
        private void autoTuning_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            //Escapeキー入力
            if (e.KeyCode == Keys.Escape)
            {
                //Stopﾌﾗｸﾞ確認
                if (StopAdjFlg == true)
                {
                    // Escape acts like Cancel: during a run it only stops the loop.
                    StopAdjFlg = false;
                }
                else
                {
                    // When idle, Escape closes the dialog.
                    this.Close();
                }
            }

            //F1
            else if (e.KeyCode == Keys.F1)
            {
                // アセンブリのフルパスを得る
                Assembly myAssembly = Assembly.GetEntryAssembly();
                //ファイル名のみ取得
                string fileName = System.IO.Path.GetFileName(myAssembly.Location);
                //パスのみ取得
                string drName = myAssembly.Location.Remove((myAssembly.Location).Length - fileName.Length);
                // CE99.chmを開く
                string helpFile = drName + "\\CE99.chm";
                // Topic path inside the help file, which is looked up in the directory of the
                // entry assembly and opened with Help.ShowHelp.
                string openHlp = @"Ce99_Radio\HLP_AL_RXTUNE.htm";

                // ヘルプファイルを表示する
                Help.ShowHelp(this,
                    helpFile, openHlp);
            }
        }

        #region "Windows フォーム デザイナで生成されたコード "

        /// <summary>
        /// Releases the designer container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. Every button and the form share one PreviewKeyDown handler, so
		/// Escape and F1 work whichever control has focus.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(autoTuning));
            this.atStartButton = new System.Windows.Forms.Button();
            this.autoTuningLabel10 = new System.Windows.Forms.Label();
            this.autoTuningLabel9 = new System.Windows.Forms.Label();
            this.autoTuningLabel8 = new System.Windows.Forms.Label();
            this.atCancelButton = new System.Windows.Forms.Button();
            this.atOKButton = new System.Windows.Forms.Button();
            this.autoTuningLabel6 = new System.Windows.Forms.Label();
            this.autoTuningLabel5 = new System.Windows.Forms.Label();
            this.autoTuningLabel4 = new System.Windows.Forms.Label();
            this.autoTuningLabel7 = new System.Windows.Forms.Label();
            this.autoTuningLabel3 = new System.Windows.Forms.Label();
            this.autoTuningLabel2 = new System.Windows.Forms.Label();
            this.autoTuningLabel1 = new System.Windows.Forms.Label();
            this.atProgressBar = new System.Windows.Forms.ProgressBar();
            this.autoTuningPanel1 = new System.Windows.Forms.Panel();
            this.autoTuningTextLabel1 = new System.Windows.Forms.Label();
            this.autoTuningTextLabel2 = new System.Windows.Forms.Label();
            this.autoTuningTextLabel3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // atStartButton
            // 
            this.atStartButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atStartButton.Location = new System.Drawing.Point(620, 111);
            this.atStartButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.atStartButton.Name = "atStartButton";
            this.atStartButton.Size = new System.Drawing.Size(120, 27);
            this.atStartButton.TabIndex = 1;
            this.atStartButton.Text = "&Start";
            this.atStartButton.UseVisualStyleBackColor = true;
            this.atStartButton.Click += new System.EventHandler(this.atStartButton_Click);
            this.atStartButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // autoTuningLabel10
            // 
            this.autoTuningLabel10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel10.Location = new System.Drawing.Point(352, 176);
            this.autoTuningLabel10.Name = "autoTuningLabel10";
            this.autoTuningLabel10.Size = new System.Drawing.Size(59, 28);
            this.autoTuningLabel10.TabIndex = 17;
            this.autoTuningLabel10.Text = "Создать";
            this.autoTuningLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningLabel9
            // 
            this.autoTuningLabel9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel9.Location = new System.Drawing.Point(206, 176);
            this.autoTuningLabel9.Name = "autoTuningLabel9";
            this.autoTuningLabel9.Size = new System.Drawing.Size(59, 28);
            this.autoTuningLabel9.TabIndex = 14;
            this.autoTuningLabel9.Text = "Old";
            this.autoTuningLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningLabel8
            // 
            this.autoTuningLabel8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel8.Location = new System.Drawing.Point(133, 209);
            this.autoTuningLabel8.Name = "autoTuningLabel8";
            this.autoTuningLabel8.Size = new System.Drawing.Size(59, 28);
            this.autoTuningLabel8.TabIndex = 12;
            this.autoTuningLabel8.Text = "Данные";
            this.autoTuningLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // atCancelButton
            // 
            this.atCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atCancelButton.Location = new System.Drawing.Point(620, 219);
            this.atCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.atCancelButton.Name = "atCancelButton";
            this.atCancelButton.Size = new System.Drawing.Size(120, 27);
            this.atCancelButton.TabIndex = 0;
            this.atCancelButton.Text = "&Отмена";
            this.atCancelButton.UseVisualStyleBackColor = true;
            this.atCancelButton.Click += new System.EventHandler(this.atCancelButton_Click);
            this.atCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // atOKButton
            // 
            this.atOKButton.Enabled = false;
            this.atOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atOKButton.Location = new System.Drawing.Point(480, 219);
            this.atOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.atOKButton.Name = "atOKButton";
            this.atOKButton.Size = new System.Drawing.Size(120, 27);
            this.atOKButton.TabIndex = 2;
            this.atOKButton.Text = "&OK";
            this.atOKButton.UseVisualStyleBackColor = true;
            this.atOKButton.Click += new System.EventHandler(this.atOKButton_Click);
            this.atOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // autoTuningLabel6
            // 
            this.autoTuningLabel6.AutoSize = true;
            this.autoTuningLabel6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel6.Location = new System.Drawing.Point(473, 82);
            this.autoTuningLabel6.Name = "autoTuningLabel6";
            this.autoTuningLabel6.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel6.TabIndex = 10;
            this.autoTuningLabel6.Text = "192";
            // 
            // autoTuningLabel5
            // 
            this.autoTuningLabel5.AutoSize = true;
            this.autoTuningLabel5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel5.Location = new System.Drawing.Point(392, 82);
            this.autoTuningLabel5.Name = "autoTuningLabel5";
            this.autoTuningLabel5.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel5.TabIndex = 9;
            this.autoTuningLabel5.Text = "128";
            // 
            // autoTuningLabel4
            // 
            this.autoTuningLabel4.AutoSize = true;
            this.autoTuningLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel4.Location = new System.Drawing.Point(312, 82);
            this.autoTuningLabel4.Name = "autoTuningLabel4";
            this.autoTuningLabel4.Size = new System.Drawing.Size(24, 16);
            this.autoTuningLabel4.TabIndex = 8;
            this.autoTuningLabel4.Text = "64";
            // 
            // autoTuningLabel7
            // 
            this.autoTuningLabel7.AutoSize = true;
            this.autoTuningLabel7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel7.Location = new System.Drawing.Point(554, 82);
            this.autoTuningLabel7.Name = "autoTuningLabel7";
            this.autoTuningLabel7.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel7.TabIndex = 11;
            this.autoTuningLabel7.Text = "255";
            // 
            // autoTuningLabel3
            // 
            this.autoTuningLabel3.AutoSize = true;
            this.autoTuningLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel3.Location = new System.Drawing.Point(233, 82);
            this.autoTuningLabel3.Name = "autoTuningLabel3";
            this.autoTuningLabel3.Size = new System.Drawing.Size(16, 16);
            this.autoTuningLabel3.TabIndex = 7;
            this.autoTuningLabel3.Text = "0";
            // 
            // autoTuningLabel2
            // 
            this.autoTuningLabel2.AutoSize = true;
            this.autoTuningLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel2.Location = new System.Drawing.Point(62, 84);
            this.autoTuningLabel2.Name = "autoTuningLabel2";
            this.autoTuningLabel2.Size = new System.Drawing.Size(80, 16);
            this.autoTuningLabel2.TabIndex = 4;
            this.autoTuningLabel2.Text = "Частота";
            // 
            // autoTuningLabel1
            // 
            this.autoTuningLabel1.AutoSize = true;
            this.autoTuningLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel1.Location = new System.Drawing.Point(35, 38);
            this.autoTuningLabel1.Name = "autoTuningLabel1";
            this.autoTuningLabel1.Size = new System.Drawing.Size(360, 16);
            this.autoTuningLabel1.TabIndex = 3;
            this.autoTuningLabel1.Text = "Click the start button to start auto tunning.";
            // 
            // atProgressBar
            // 
            this.atProgressBar.Location = new System.Drawing.Point(233, 115);
            this.atProgressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.atProgressBar.Maximum = 255;
            this.atProgressBar.Name = "atProgressBar";
            this.atProgressBar.Size = new System.Drawing.Size(353, 30);
            this.atProgressBar.TabIndex = 6;
            // 
            // autoTuningPanel1
            // 
            this.autoTuningPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autoTuningPanel1.BackgroundImage")));
            this.autoTuningPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.autoTuningPanel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningPanel1.Location = new System.Drawing.Point(289, 202);
            this.autoTuningPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.autoTuningPanel1.Name = "autoTuningPanel1";
            this.autoTuningPanel1.Size = new System.Drawing.Size(32, 32);
            this.autoTuningPanel1.TabIndex = 15;
            // 
            // autoTuningTextLabel1
            // 
            this.autoTuningTextLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel1.Location = new System.Drawing.Point(39, 115);
            this.autoTuningTextLabel1.Name = "autoTuningTextLabel1";
            this.autoTuningTextLabel1.Size = new System.Drawing.Size(140, 31);
            this.autoTuningTextLabel1.TabIndex = 5;
            this.autoTuningTextLabel1.Text = "134.00000 Мгц";
            this.autoTuningTextLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningTextLabel2
            // 
            this.autoTuningTextLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel2.Location = new System.Drawing.Point(213, 209);
            this.autoTuningTextLabel2.Name = "autoTuningTextLabel2";
            this.autoTuningTextLabel2.Size = new System.Drawing.Size(45, 27);
            this.autoTuningTextLabel2.TabIndex = 13;
            this.autoTuningTextLabel2.Text = "30";
            this.autoTuningTextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningTextLabel3
            // 
            this.autoTuningTextLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel3.Location = new System.Drawing.Point(359, 209);
            this.autoTuningTextLabel3.Name = "autoTuningTextLabel3";
            this.autoTuningTextLabel3.Size = new System.Drawing.Size(45, 27);
            this.autoTuningTextLabel3.TabIndex = 16;
            this.autoTuningTextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 273);
            this.Controls.Add(this.autoTuningTextLabel3);
            this.Controls.Add(this.autoTuningTextLabel2);
            this.Controls.Add(this.autoTuningTextLabel1);
            this.Controls.Add(this.atProgressBar);
            this.Controls.Add(this.atStartButton);
            this.Controls.Add(this.autoTuningPanel1);
            this.Controls.Add(this.autoTuningLabel10);
            this.Controls.Add(this.autoTuningLabel9);
            this.Controls.Add(this.autoTuningLabel8);
            this.Controls.Add(this.atCancelButton);
            this.Controls.Add(this.atOKButton);
            this.Controls.Add(this.autoTuningLabel6);
            this.Controls.Add(this.autoTuningLabel5);
            this.Controls.Add(this.autoTuningLabel4);
            this.Controls.Add(this.autoTuningLabel7);
            this.Controls.Add(this.autoTuningLabel3);
            this.Controls.Add(this.autoTuningLabel2);
            this.Controls.Add(this.autoTuningLabel1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "autoTuning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Идет настройка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.autoTuning_FormClosing);
            this.Load += new System.EventHandler(this.autoTuning_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
