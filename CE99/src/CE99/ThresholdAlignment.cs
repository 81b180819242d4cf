/*
 * Measures a new value for one stored threshold byte by sampling the radio through a worker
 * thread. Load fills the generator-setup labels and the old value from the memory image object and
 * starts CommonCheck, which sends the start-up commands and, on success, enables Start and Cancel
 * through Invoke. Start launches ThresholdADJ on a second worker, which puts the average of forty
 * readings into SQL_Num and then, through Invoke, shows it and enables OK. OK writes the shown
 * number back to the memory image and closes. StopAdjFlg is shared between the UI handlers and the
 * sampling thread, and m_StartCmdError, set by either worker, makes FormClosing report an error.
 * m_iBAND and m_UNITindex are read only in Load, so they count only when set before the form
 * loads.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace CE99
{
	/// <summary>
	/// Dialog that averages forty A/D readings from the radio into one threshold byte and, on OK,
	/// writes it into the memory image. The mode is chosen only by the exact form Text, so callers
	/// must set Text to one of the eight names tested in Load.
	/// </summary>
	public class thresholdAlignment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 window-message and system-command codes compared in WndProc.
		/// </summary>
		private const int WM_SYSCOMMAND = 0x112;
		private const int SC_MOVE       = 0xF010;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button Start_bottom;
		private System.Windows.Forms.Button button44;
		private System.Windows.Forms.Button OK_button;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label textBoxLabel1;
		private System.Windows.Forms.Label textBoxLabel2;
		private System.Windows.Forms.Label textBoxLabel3;
		private System.Windows.Forms.Label textBoxLabel4;



		private System.Windows.Forms.Label textBoxLabel5; 	//2006/02/27 add



		private System.Windows.Forms.Label textBoxLabel6;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.WebBrowser ADJTopicBrowser;

		/// <summary>
		/// Stays true unless OK stores a value.
		/// </summary>
		public bool cancelFlg = true;
		/// <summary>
		/// Public so a caller can supply its own image object: Load reads the frequency, the SG
		/// records and the old value through it, and OK writes the new byte into it.
		/// </summary>
		public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);
		/// <summary>
		/// Indexed by the 2-bit field read at 668, giving steps 0..3.
		/// </summary>
		private double[] dblRefVal = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
		/// <summary>
		/// Used by both worker threads. Start stays disabled until CommonCheck's commands have
		/// finished, and again while sampling runs, so the two threads do not send commands at the
		/// same time.
		/// </summary>
		public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();
		/// <summary>
		/// Worker running ThresholdADJ; it is replaced on every Start press.
		/// </summary>
		private Thread m_thSampleThread;
		/// <summary>
		/// Threadの宣言
		/// </summary>
		private Thread m_LoadCommandThread;
		/// <summary>
		/// Read only in Load: 0 turns the channel shift read from 642 into a subtraction, and any
		/// other value adds it.
		/// </summary>
		public int m_iBAND;
		/// <summary>
		/// Holds the old stored value after Load and the new forty-sample average after a completed
		/// run. It is written on the sampling thread and read on the UI thread inside Invoke.
		/// </summary>
		public int SQL_Num;
		/// <summary>
		/// Set only by the constructor and used only to pick the mode byte in CommonCheck.
		/// </summary>
		public int m_W_N_Flg;
		/// <summary>
		/// Passed unchanged to GetStrSGInfo when Load builds the RF level text.
		/// </summary>
		public int m_UNITindex;
		/// <summary>
		/// True while a run is in progress and not stopped. Cancel and Escape clear it to end the
		/// sampling loop.
		/// </summary>
		public bool StopAdjFlg;
		/// <summary>
		/// Set by CommonCheck on a failed start-up command and recomputed by ThresholdADJ from its
		/// last read. FormClosing shows the error box whenever it is true.
		/// </summary>
		public bool m_StartCmdError = false;

		/// <summary>
		/// The help file is looked up in the current working directory.
		/// </summary>
		private string st_FilePash = "mk:@MSITStore:" + System.Environment.CurrentDirectory + @"\CE99.chm";

		/// <summary>
		/// Parameterless delegate type that lets the workers pass anonymous methods to Invoke.
		/// </summary>
		private delegate void UseControl();

		/// <param name="a_iMode"></param>
		public thresholdAlignment(int a_iMode)
		{
			// InitializeComponent sets Text to "Threshold SQL(Wide) Alignment", which matches none
			// of the mode names tested in Load, ThresholdADJ and OK, so the caller has to replace
			// it after construction.
			InitializeComponent();
			this.m_W_N_Flg = a_iMode;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. OK starts disabled, and the form and all three buttons route
		/// PreviewKeyDown to one handler, so Escape is seen whichever of them has focus.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(thresholdAlignment));
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.Start_bottom = new System.Windows.Forms.Button();
			this.button44 = new System.Windows.Forms.Button();
			this.OK_button = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxLabel1 = new System.Windows.Forms.Label();
			this.textBoxLabel2 = new System.Windows.Forms.Label();
			this.textBoxLabel3 = new System.Windows.Forms.Label();
			this.textBoxLabel4 = new System.Windows.Forms.Label();
			this.textBoxLabel5 = new System.Windows.Forms.Label();
			this.textBoxLabel6 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(217, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 16);
			this.label5.TabIndex = 6;
			this.label5.Text = "RF Level";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(565, 49);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 10;
			this.label4.Text = "Modulation";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(391, 49);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Deviation";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(33, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Частота";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(22, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Setting Your SG as followings.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(278, 120);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 28);
			this.label6.TabIndex = 16;
			this.label6.Text = "New";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(99, 120);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 28);
			this.label7.TabIndex = 13;
			this.label7.Text = "Old";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Start_bottom
			// 
			this.Start_bottom.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Start_bottom.Location = new System.Drawing.Point(620, 156);
			this.Start_bottom.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
			this.Start_bottom.Name = "Start_bottom";
			this.Start_bottom.Size = new System.Drawing.Size(120, 27);
			this.Start_bottom.TabIndex = 0;
			this.Start_bottom.Text = "&Start";
			this.Start_bottom.UseVisualStyleBackColor = true;
			this.Start_bottom.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.thresholdAlignment_PreviewKeyDown);
			this.Start_bottom.Click += new System.EventHandler(this.Start_button_Click);
			// 
			// button44
			// 
			this.button44.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button44.Location = new System.Drawing.Point(620, 211);
			this.button44.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
			this.button44.Name = "button44";
			this.button44.Size = new System.Drawing.Size(120, 27);
			this.button44.TabIndex = 2;
			this.button44.Text = "&Отмена";
			this.button44.UseVisualStyleBackColor = true;
			this.button44.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.thresholdAlignment_PreviewKeyDown);
			this.button44.Click += new System.EventHandler(this.button44_Click);
			// 
			// OK_button
			// 
			this.OK_button.Enabled = false;
			this.OK_button.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OK_button.Location = new System.Drawing.Point(480, 211);
			this.OK_button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.OK_button.Name = "OK_button";
			this.OK_button.Size = new System.Drawing.Size(120, 27);
			this.OK_button.TabIndex = 1;
			this.OK_button.Text = "&OK";
			this.OK_button.UseVisualStyleBackColor = true;
			this.OK_button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.thresholdAlignment_PreviewKeyDown);
			this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(8, 134);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(59, 28);
			this.label8.TabIndex = 12;
			this.label8.Text = "Данные";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(189, 146);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(32, 32);
			this.panel1.TabIndex = 15;
			// 
			// textBoxLabel1
			// 
			this.textBoxLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel1.Location = new System.Drawing.Point(10, 74);
			this.textBoxLabel1.Name = "textBoxLabel1";
			this.textBoxLabel1.Size = new System.Drawing.Size(140, 27);
			this.textBoxLabel1.TabIndex = 5;
			this.textBoxLabel1.Text = "154.00000 MHz";
			this.textBoxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxLabel2
			// 
			this.textBoxLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel2.Location = new System.Drawing.Point(368, 74);
			this.textBoxLabel2.Name = "textBoxLabel2";
			this.textBoxLabel2.Size = new System.Drawing.Size(140, 27);
			this.textBoxLabel2.TabIndex = 9;
			this.textBoxLabel2.Text = "3.0 kHz";
			this.textBoxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxLabel3
			// 
			this.textBoxLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel3.Location = new System.Drawing.Point(547, 74);
			this.textBoxLabel3.Name = "textBoxLabel3";
			this.textBoxLabel3.Size = new System.Drawing.Size(140, 27);
			this.textBoxLabel3.TabIndex = 11;
			this.textBoxLabel3.Text = "1.0 kHz";
			this.textBoxLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxLabel4
			// 
			this.textBoxLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel4.Location = new System.Drawing.Point(189, 74);
			this.textBoxLabel4.Name = "textBoxLabel4";
			this.textBoxLabel4.Size = new System.Drawing.Size(140, 27);
			this.textBoxLabel4.TabIndex = 7;
			this.textBoxLabel4.Text = "-12 dBu";
			this.textBoxLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxLabel5
			// 
			this.textBoxLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel5.Location = new System.Drawing.Point(285, 152);
			this.textBoxLabel5.Name = "textBoxLabel5";
			this.textBoxLabel5.Size = new System.Drawing.Size(45, 27);
			this.textBoxLabel5.TabIndex = 17;
			this.textBoxLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxLabel6
			// 
			this.textBoxLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLabel6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLabel6.Location = new System.Drawing.Point(106, 152);
			this.textBoxLabel6.Name = "textBoxLabel6";
			this.textBoxLabel6.Size = new System.Drawing.Size(45, 27);
			this.textBoxLabel6.TabIndex = 14;
			this.textBoxLabel6.Text = "30";
			this.textBoxLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.ADJTopicBrowser);
			this.panel2.Location = new System.Drawing.Point(0, 329);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(478, 29);
			this.panel2.TabIndex = 102;
			// 
			// ADJTopicBrowser
			// 
			this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
			this.ADJTopicBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(23, 25);
			this.ADJTopicBrowser.Name = "ADJTopicBrowser";
			this.ADJTopicBrowser.Size = new System.Drawing.Size(474, 25);
			this.ADJTopicBrowser.TabIndex = 101;
			this.ADJTopicBrowser.TabStop = false;
			// 
			// thresholdAlignment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(756, 268);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.textBoxLabel6);
			this.Controls.Add(this.textBoxLabel5);
			this.Controls.Add(this.textBoxLabel4);
			this.Controls.Add(this.textBoxLabel3);
			this.Controls.Add(this.textBoxLabel2);
			this.Controls.Add(this.textBoxLabel1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Start_bottom);
			this.Controls.Add(this.button44);
			this.Controls.Add(this.OK_button);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "thresholdAlignment";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Threshold SQL(Wide) Alignment";
			this.Load += new System.EventHandler(this.thresholdAlignment_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.thresholdAlignment_FormClosing);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.thresholdAlignment_PreviewKeyDown);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// Swallowing SC_MOVE stops the window from being moved. The low four bits of wParam
			// are system-defined, hence the mask.
			if (m.Msg == WM_SYSCOMMAND)
			{
				if ((m.WParam.ToInt32() & 0xFFF0) == SC_MOVE)
				{
					m.Result = System.IntPtr.Zero;
					return;
				}
			}
			// Every other message, and every other system command, takes the normal path.
			base.WndProc(ref m);
		}

		/// <returns></returns>
		private bool rxRequestRetry()
		{
			bool bResult = false;


			// Up to three attempts with a 50 pause after each failure. The last attempt's result
			// is returned.
			for (int i = 0; i < 3; i++)
			{
				bResult = m_ceComCommandObj.RxReceiveRequest();

				if (bResult)
				{
					break;
				}
				else
				{
					m_ceComCommandObj.ComSleep(50);
				}
			}

			return bResult;
		}

		/// <summary>
		/// Runs on a worker thread. Each command is sent only if the previous one succeeded. The
		/// first failure sets m_StartCmdError, and the form then closes through FormClosing, which
		/// shows the error box.
		/// </summary>
		private void CommonCheck()
		{
			byte Databuf;
			bool bResult = false;

			// All failure branches below set the same single flag, so which command failed is not
			// kept.
			bResult = rxRequestRetry();
			if (bResult)
			{
				bResult = m_ceComCommandObj.ChannelChangeRequest(0xff,0x02);//2006.01.26
				if (bResult)
				{
					// m_W_N_Flg 0 selects mode 0x00, and any other value selects 0x02.
					if (m_W_N_Flg == 0)
						bResult = m_ceComCommandObj.ModeSettingRequest(0x00);
					else
						bResult = m_ceComCommandObj.ModeSettingRequest(0x02);

					if (bResult)
					{
						// The alignment byte, and below it the transmit-tune byte from 685, are
						// taken from the memory image and sent to the radio, not read back from
						// it.
						bResult = m_ceComCommandObj.FrequencyAlignChangeRequest(this.m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR, 0, 8), 0, 0);
						if (bResult)
						{
							Databuf = m_ceRomDataObj.GetFlashData(685, 0, 8);

							bResult = m_ceComCommandObj.TxtuneChangeRequest(Databuf);
							if (!bResult)
							{
								m_StartCmdError = true;
							}
						}
						else
						{
							m_StartCmdError = true;
						}
					}
					else
					{
						m_StartCmdError = true;
					}
				}
				else
				{
					m_StartCmdError = true;
				}
			}
			else
			{
				m_StartCmdError = true;
			}

			// Controls may only be touched on the UI thread, so the result is marshalled back.
			// Start and Cancel stay disabled until this runs.
			this.Invoke(new UseControl(delegate()
			{
				// On success Cancel becomes usable and Start gets focus, so Enter begins sampling.
				if (!m_StartCmdError)
				{
					button44.Enabled = true;
					Start_bottom.Enabled = true;
					Start_bottom.Focus();
				}
				else
				{
					this.Close();
				}

			}));
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void thresholdAlignment_Load(object sender, System.EventArgs e)
		{
			// Several locals are reused. iData1 first holds the channel shift and later the
			// deviation record, iData2 the high frequency bit and later the modulation record, and
			// BarrierLevel the low frequency steps and later the RF level record.
			int BarrierLevel = 0;
			int Sql_Data = 0;
			byte Ref_Data = 0;

			int iData1 = 0;
			int iData2 = 0;

			double dSetFreq = 0;


			// Shows a topic from the compiled help file in the bottom browser panel; the
			// mk:@MSITStore: prefix selects the HTML Help protocol, and :: separates the file from
			// the topic path.
			ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_SQL.htm");
			this.Start_bottom.Enabled = false;
			this.button44.Enabled = false;

			//* Threadの生成
			m_LoadCommandThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.CommonCheck));
			// Load keeps reading the memory image on the UI thread while this thread talks to the
			// radio.
			m_LoadCommandThread.Start();   //Threadの実行

			m_ceRomDataObj.Get2byteFlashData(638, 0, 16);

			Ref_Data = m_ceRomDataObj.GetFlashData(668, 6, 2);		//Refデータロード
			iData2 = m_ceRomDataObj.GetFlashData(668, 1, 1);		//Dividデータロード

			iData1 = m_ceRomDataObj.Get2byteFlashData(642, 0, 16);	//Ch NoのShift値ロード

			dSetFreq = double.Parse(iData1.ToString());
			dSetFreq = dSetFreq / 100;
			// The shift is in hundredths: 4500 gives 45.00, subtracted when m_iBAND is 0.
			if (this.m_iBAND == 0)
			{
				dSetFreq = dSetFreq * -1;
			}

			// The one-bit field from 668 and this 16-bit value form a 17-bit step count, so iData2
			// = 1 adds 65536 steps. With BarrierLevel 24640, step 0.00625, shift 4500 and m_iBAND
			// 0, the text is 154.0 - 45.0 = 109.00000.
			BarrierLevel = m_ceRomDataObj.Get2byteFlashData(669, 0, 16);

			// Worked example: iData2 = 0, BarrierLevel = 24640, Ref_Data = 0 and shift 0 give
			// 24640 * 0.00625 = 154.00000.
			this.textBoxLabel1.Text = (((iData2 * 65536) + BarrierLevel) * dblRefVal[Ref_Data] + dSetFreq).ToString("f5") + " МГц";

			// If Text matches none of these names, Sql_Data stays 0, no A/D reading is taken later
			// and OK writes nothing.
			if (this.Text == "Threshold SQL(Wide)")
			{
				// Each SQL mode uses three consecutive SG records, level first, then deviation,
				// then modulation (3, 4 and 5 here).
				iData1 = this.m_ceRomDataObj.GetSGData(4, 0, 8);
				iData2 = this.m_ceRomDataObj.GetSGData(5, 0, 8);
				BarrierLevel = this.m_ceRomDataObj.GetSGData(3, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(756, 0, 8);
			}
			else if (this.Text == "Threshold SQL(Narrow)")
			{
				iData1 = this.m_ceRomDataObj.GetSGData(7, 0, 8);
				iData2 = this.m_ceRomDataObj.GetSGData(8, 0, 8);
				BarrierLevel = this.m_ceRomDataObj.GetSGData(6, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(760, 0, 8);
			}
			else if (this.Text == "Tight SQL(Wide)")
			{
				iData1 = this.m_ceRomDataObj.GetSGData(10, 0, 8);
				iData2 = this.m_ceRomDataObj.GetSGData(11, 0, 8);
				BarrierLevel = this.m_ceRomDataObj.GetSGData(9, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(757, 0, 8);
			}
			else if (this.Text == "Tight SQL(Narrow)")
			{
				iData1 = this.m_ceRomDataObj.GetSGData(13, 0, 8);
				iData2 = this.m_ceRomDataObj.GetSGData(14, 0, 8);
				BarrierLevel = this.m_ceRomDataObj.GetSGData(12, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(761, 0, 8);
			}
			else if (this.Text == "Tight RSSI(Wide)")
			{
				BarrierLevel = this.m_ceRomDataObj.GetSGData(15, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(754, 0, 8);
				// These four modes read only a level record, so deviation and modulation are
				// hidden. iData1 and iData2 keep their frequency values and are still formatted
				// into the hidden boxes below.
				this.textBoxLabel2.Visible = false;
				this.textBoxLabel3.Visible = false;
				this.label3.Visible = false;
				this.label4.Visible = false;
			}
			else if (this.Text == "Tight RSSI(Narrow)")
			{
				BarrierLevel = this.m_ceRomDataObj.GetSGData(16, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(758, 0, 8);
				this.textBoxLabel2.Visible = false;
				this.textBoxLabel3.Visible = false;
				this.label3.Visible = false;
				this.label4.Visible = false;
			}
			else if (this.Text == "TX Save(Wide)")
			{
				BarrierLevel = this.m_ceRomDataObj.GetSGData(17, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(755, 0, 8);
				this.textBoxLabel2.Visible = false;
				this.textBoxLabel3.Visible = false;
				this.label3.Visible = false;
				this.label4.Visible = false;
			}
			else if (this.Text == "TX Save(Narrow)")
			{
				BarrierLevel = this.m_ceRomDataObj.GetSGData(18, 0, 8);
				Sql_Data = this.m_ceRomDataObj.GetFlashData(759, 0, 8);
				this.textBoxLabel2.Visible = false;
				this.textBoxLabel3.Visible = false;
				this.label3.Visible = false;
				this.label4.Visible = false;
			}

			// Bit 7 is a sign and the low 7 bits a magnitude in tenths of a kHz. For example, 0x9E
			// gives -30, shown as -3.0.
			if ((iData1 & 0x80) > 0)
			{
				iData1 &= 0x7F;
				iData1 *= (-1);
			}

			dSetFreq = iData1;
			dSetFreq = dSetFreq / 10;
			this.textBoxLabel2.Text = dSetFreq.ToString("f1") + " кГц";

			if ((iData2 & 0x80) > 0)
			{
				iData2 &= 0x7F;
				iData2 *= (-1);
			}

			dSetFreq = iData2;
			dSetFreq = dSetFreq / 10;
			this.textBoxLabel3.Text = dSetFreq.ToString("f1") + " кГц";
			// Level records are 8-bit reads, so the byte cast loses nothing in the eight named
			// modes.
			this.textBoxLabel4.Text = this.m_ceRomDataObj.GetStrSGInfo((byte)BarrierLevel, m_UNITindex);
			// Shown under Old; the New box stays blank until a run completes.
			this.textBoxLabel6.Text = Sql_Data.ToString();
			// Starts at the stored value, so an interrupted run leaves the old value in place.
			SQL_Num = Sql_Data;
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Start_button_Click(object sender, System.EventArgs e)
		{
			// The prompt label doubles as a status line, and ThresholdADJ sets it again when the
			// run ends.
			this.label1.Text = "Идет настройка...";
			this.Start_bottom.Enabled = false;
			this.OK_button.Enabled = false;
			// Cancel gets focus so a keypress during the run stops it.
			this.button44.Focus();
			this.StopAdjFlg = true;

			// Blanked so a stale result is not shown while a new one is measured.
			textBoxLabel5.Text = " ";
			// Start is re-enabled only at the end of the previous run's Invoke, so at most one
			// sampling thread is active.
			this.m_thSampleThread = new Thread(new ThreadStart(this.ThresholdADJ));
			this.m_thSampleThread.Start();   //Threadの実行
		}

		/// <summary>
		/// Runs on the sampling thread. The eight branches differ only in which reply byte is
		/// summed, apart from one branch clearing byte 5 of the buffer first; the 100 pause, the
		/// stop check and the average are the same in all.
		/// </summary>
		private void ThresholdADJ()
		{
			int i;
			int iAd = 0;
			int iNum = 0;
			bool bReturn = false;
			// Reply buffer reused by every AdValueRead call; only index 2 or 3 is summed.
			byte[] adValbuf = new byte[10];


			// If Text matches no branch, no read happens and bReturn stays false, so the Invoke
			// below marks an error and closes the form.
			if (this.Text == "Threshold SQL(Wide)")
			{
				// Forty samples about 100 apart. Integer division truncates, so a sum of 1234
				// gives 30. The maximum sum of 40 * 255 keeps the average within 0..255, which
				// byte.Parse in OK relies on.
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[3];
					iAd += iNum;
					// A stop only takes effect after the current read, and SQL_Num then keeps its
					// old value.
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "Threshold SQL(Narrow)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[3];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "Tight SQL(Wide)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[3];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "Tight SQL(Narrow)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[3];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "Tight RSSI(Wide)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					// RSSI and TX Save modes use byte 2 of the reply, the SQL modes use byte 3.
					iNum = (int)adValbuf[2];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "Tight RSSI(Narrow)")
			{
				adValbuf[5] = 0;
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[2];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "TX Save(Wide)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[2];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}
			else if (this.Text == "TX Save(Narrow)")
			{
				for (i = 0; i < 40; i++)
				{
					m_ceComCommandObj.ComSleep(100);
					bReturn = this.m_ceComCommandObj.AdValueRead(ref adValbuf);//2006.01.26
					iNum = (int)adValbuf[2];
					iAd += iNum;
					if (!this.StopAdjFlg) break;
				}
				if (this.StopAdjFlg)
				{
					this.SQL_Num = iAd / 40;
				}
			}




			try
			{
			this.Invoke(new UseControl(delegate()
			{
				// Only the last read's result decides the error state.
				if (!bReturn)
				{
					this.m_StartCmdError = true;
				}
				else
				{
					this.m_StartCmdError = false;
				}
			
				// Close raises FormClosing and its error box, and the remaining updates in this
				// delegate still run afterward.
				if (m_StartCmdError)
				{
					this.Close();
				}

				// Still true only if all forty reads ran without a stop, so only then is the new
				// value shown and OK enabled.
				if (this.StopAdjFlg)
				{
					this.textBoxLabel5.Text = this.SQL_Num.ToString();
					this.label1.Text = "Сохранить  настройки?";
					this.OK_button.Enabled = true;
				}
				else
				{
					this.label1.Text = "Setting Your SG as followings.";
					this.textBoxLabel5.Text = " ";
				}
				// Re-enabled whether the run completed or was stopped, so another measurement can
				// be started.
				this.Start_bottom.Enabled = true;
				// Clearing the flag makes the next Cancel or Escape close the form instead of
				// stopping a run.
				this.StopAdjFlg = false;

			}));
			}
			catch (InvalidOperationException)
			{
				// The form was closed while sampling (ObjectDisposedException is one too); there
				// is nothing left to update.
			}
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OK_button_Click(object sender, System.EventArgs e)
		{
			// byte.Parse depends on textBoxLabel5 holding the average, and OK is enabled only
			// after a completed run.
			this.cancelFlg = false;

			byte temp;

			if (this.Text == "Threshold SQL(Wide)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				// Each mode writes to the same address that Load read the old value from.
				this.m_ceRomDataObj.SetFlashData(756, 0, 8, temp);
			}
			else if (this.Text == "Threshold SQL(Narrow)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(760, 0, 8, temp);
			}
			else if (this.Text == "Tight SQL(Wide)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(757, 0, 8, temp);
			}
			else if (this.Text == "Tight SQL(Narrow)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(761, 0, 8, temp);
			}
			else if (this.Text == "Tight RSSI(Wide)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(754, 0, 8, temp);
			}
			else if (this.Text == "Tight RSSI(Narrow)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(758, 0, 8, temp);
			}
			else if (this.Text == "TX Save(Wide)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(755, 0, 8, temp);
			}
			else if (this.Text == "TX Save(Narrow)")
			{
				temp = byte.Parse(this.textBoxLabel5.Text);
				this.m_ceRomDataObj.SetFlashData(759, 0, 8, temp);
			}
			// cancelFlg is already false here, even when Text matched no mode and nothing was
			// written.
			this.Close();
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button44_Click(object sender, System.EventArgs e)
		{
			// During a run the first press only stops sampling, and a second press closes the
			// dialog.
			if (StopAdjFlg)
			{
				this.StopAdjFlg = false;
				return;
			}

			// The field is assigned in Load, so it is null only if Load has not run.
			if (m_LoadCommandThread != null)
			{
				if (m_LoadCommandThread.IsAlive)
				{
					// Waits at most one second for CommonCheck before closing.
					this.m_LoadCommandThread.Join(1000);//スレッドの終了待ち	
				}
			}

			Close();
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void thresholdAlignment_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only reports: the close is never cancelled, so the dialog shuts whether or not the
			// error occurred.
			if (m_StartCmdError)
			{
				MessageBox.Show("Ошибка", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void thresholdAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Same stop-first rule as button44_Click. Unlike Cancel, a press that has to wait for
			// the start-up thread does not close afterwards.
			if (e.KeyCode == Keys.Escape)
			{
				if (this.StopAdjFlg)
				{
					StopAdjFlg = false;
				}
				else
				{
					if (m_LoadCommandThread != null)
					{
						if (m_LoadCommandThread.IsAlive == true)
						{
							// While the start-up commands are still running, Escape only waits and
							// does not close.
							m_LoadCommandThread.Join(1000);	//スレッドの終了待ち
						}
						else
						{
							Close();
						}
					}
					else
					{
						Close();
					}
				}
			}
		}
	}
}
