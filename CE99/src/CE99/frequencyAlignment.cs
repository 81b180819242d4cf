/*
 * Runs a modal adjustment dialog for one byte (0–255) that is kept in a CERomData object. The byte
 * is a frequency alignment value or a mic gain value, chosen by comparing the form's Text with
 * CEDef title constants. Load reads the stored byte and a frequency shown from ROM data, then puts
 * the device into RX and closes the dialog if that fails. PTT sends TX, tune and alignment
 * requests and then starts pressTimer on a worker thread, which queues an RX request once the
 * label cached in m_stRXTXText reads "RX" again or a time limit passes. The slider and up-down
 * mirror each other, and while in TX each slider change is sent to the device. OK stores the byte,
 * and Cancel, Escape and closing return the device to RX first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using CECommunication;
using Microsoft.Win32;

namespace CE99
{
	/// <summary>
	/// freqAlignment の概要の説明です。
	/// </summary>
	public class frequencyAlignment : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label freqRXTXLabel;
		private System.Windows.Forms.Label freqAlignmentDataLabel;
		private System.Windows.Forms.NumericUpDown freqAlignmentUpDownList;
		private System.Windows.Forms.Button freqAlignmentCancelButton;
		private System.Windows.Forms.Button freqAlignmentOKButton;
		private System.Windows.Forms.Button freqAlignmentPTTButton;
		private System.Windows.Forms.Label freqAlignment192Label;
		private System.Windows.Forms.Label freqAlignment128Label;
		private System.Windows.Forms.Label freqAlignment64Label;
		private System.Windows.Forms.Label freqAlignment255Label;
		private System.Windows.Forms.Label freqAlignment0Label;
		private System.Windows.Forms.HScrollBar freqAlingmentSlideBar;
		private System.Windows.Forms.Label freqAlignmentFreqLabel;
		private System.Windows.Forms.Label freqAlignMessageLabel;
		private System.Windows.Forms.Label freqAlignmentFreqTextLabel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.WebBrowser ADJTopicBrowser;

		/// <summary>
		/// Standard Win32 message and command values; WndProc uses them to swallow the system Move
		/// command so the dialog stays where it was placed.
		/// </summary>
		const int WM_SYSCOMMAND = 0x112;
		const int SC_MOVE = 0xF010;

		public System.String st_FilePash;

		/// <summary>
		/// Holds the result of the last RX/channel or PTT command chain; when it is false the
		/// dialog closes, and FormClosing then shows the error box.
		/// </summary>
		public bool m_StartCommandFlg;														//Отправить входящее сообщение						　　　　　　　　
		/// <summary>
		/// Set by the Down key when the slider clamps at 0; the next freqScrollBar_ValueChanged
		/// clears it and forces both controls to 0.
		/// </summary>
		public bool m_DownKeyPressedFlg;													//0Нажмите клавишу ввода					　　　　　　　　
		/// <summary>
		/// Set when Up is pressed at 254, so ValueChanged keeps the slider at 255 instead of
		/// pulling it back to 254.
		/// </summary>
		public bool m_UpKeyPressedFlg;														//256Нажмите клавишу Enter
		private Thread m_thPressTimerThread;
		private volatile string m_stRXTXText = "RX";										//RX/TX label text, read by the timer thread

		public CEComCommand m_ceComCommandObj=new CEComCommand();					
		public CERomData m_ceRomDataObj=new CERomData(0x000,0x000,0x306,0x01A,0x143);

		/// <summary>
		/// Stays false while Load sets the controls from ROM data, so those programmatic
		/// ValueChanged events neither count as an adjustment nor enable OK.
		/// </summary>
		private bool m_blStartCompletion;													//Регулировка частоты Форма загружена И не указано, что Регулировка частоты НАТ отправитель
		/// <summary>
		/// Stays true unless OK is clicked.
		/// </summary>
		public bool m_blCancelFlg=true;														//Отменить клавишу нажал значение флага
		/// <summary>
		/// Set by any slider change after Load; every path back to RX re-enables OK only when this
		/// is set.
		/// </summary>
		private bool m_ChangeValueFlg;														//Ползунок отрегулировал

		private System.ComponentModel.IContainer components;


		public frequencyAlignment()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Mirrors the label text into a volatile field so pressTimer can poll it without
			// touching the control from its worker thread.
			freqRXTXLabel.TextChanged += delegate(object sender, EventArgs e) { m_stRXTXText = freqRXTXLabel.Text; };
		}

		protected override void WndProc(ref Message m)
		{
			if( m.Msg == WM_SYSCOMMAND )
			{
				// The low four bits of wParam are used by the system, so the command is masked
				// before it is compared with SC_MOVE.
				if( (m.WParam.ToInt32() & 0xFFF0 ) == SC_MOVE )
				{
					m.Result = System.IntPtr.Zero;
					return;
				}
			}
			base.WndProc( ref m );
		}

		private void freqAlignment_Load(object sender, System.EventArgs e)
		{
			bool blReturnValue = false;
			UInt16 u2_DataVal = 0;
			double dTempVal = 0;
			byte x1_Step = 0;
			byte bTempBits = 0;
			// Indexed by a two-bit field read from ROM data, so only entries 0 to 3 can be
			// selected.
			double[] adTable = {0.00625,0.005,0.003125,0.0025,0.00625};

			//Help topic
			if(this.Text==CEDef.CSTSTR_MICGAINTITLE)
			{
				// st_FilePash must be set before the form loads, because the help topic URI is
				// built from it.
				ADJTopicBrowser.Url = new System.Uri(st_FilePash+"::\\Ce99_Radio\\HLP_AL_MICGAIN.htm");
			}
			else
			{
				ADJTopicBrowser.Url = new System.Uri(st_FilePash+"::\\Ce99_Radio\\HLP_AL_FREQ.htm");
			}
			//Frequency alignment of step05
			u2_DataVal = m_ceRomDataObj.Get2byteFlashData(671,0, 16);	//2bytedata acquisition
			x1_Step = m_ceRomDataObj.GetFlashData( 668, 0x00, 1);		//Step acquisition
			bTempBits = m_ceRomDataObj.GetFlashData( 668, 0x04, 2);		//Channel interval from,FLASH
			// A 24-bit count (step byte as the high part, 16-bit data as the low part) times the
			// table entry; e.g. step 1, data 0 and bits 1 give 65536 × 0.005 = 327.68, shown as
			// "327.68000 МГц".
			dTempVal = (x1_Step * 0x10000 + u2_DataVal) * adTable[bTempBits];
			freqAlignmentFreqTextLabel.Text = dTempVal.ToString("f5") + " МГц";	//Frequency alignment of frequency output
			if(this.Text==CEDef.CSTSTR_MICGAINTITLE)
			{
				// Setting the slider fires freqScrollBar_ValueChanged, but m_blStartCompletion is
				// still false, so OK stays disabled.
				freqAlingmentSlideBar.Value = m_ceRomDataObj.GetFlashData(CEDef.CST_MICGAINDATA_ADDR,0,8);		//Mic gain value
				freqAlignmentUpDownList.Value = m_ceRomDataObj.GetFlashData(CEDef.CST_MICGAINDATA_ADDR,0,8);
			}
			else
			{
				freqAlingmentSlideBar.Value = m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR,0,8);		//Frequency alignment values
				freqAlignmentUpDownList.Value = m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR,0,8);
			}

			
			// RX Request  answer from a PC board
			blReturnValue = rxRequestRetry();
		
			// The channel request is sent only after RX has been confirmed, with a 100 ms pause
			// between the two commands.
			if(blReturnValue)
			{
				m_ceComCommandObj.ComSleep(100);
				blReturnValue = m_ceComCommandObj.ChannelChangeRequest(0xff, 0x02);
			}
			m_StartCommandFlg = blReturnValue;
			if(!m_StartCommandFlg)
			{
				// Closing from inside Load still runs FormClosing, which reports the failure.
				Close();
			}

			freqAlignmentCancelButton.Focus();
			m_blStartCompletion = true;
	
		}

		private void freqPTTButton_Click(object sender, System.EventArgs e)
		{
			bool blReturnValue = false;
			
			if(freqRXTXLabel.Text == "RX"){

				freqAlignmentOKButton.Enabled = false;
				// The thread is created here but started only after all three TX commands succeed;
				// on a failure it remains unstarted, so IsAlive is false and Cancel or Escape
				// takes the close path.
				m_thPressTimerThread = new Thread(new ThreadStart(pressTimer));

				// TX Request
				blReturnValue = m_ceComCommandObj.TxSendRequest();

				/* Status display */
				if(blReturnValue)
				{
					freqRXTXLabel.Text = "TX";												//TX　表示
					freqRXTXLabel.BackColor = Color.Red;									//Red 背景
					// Refresh paints "TX" at once, before the blocking device commands that
					// follow.
					freqRXTXLabel.Refresh();
					m_ceComCommandObj.ComSleep(100);
					blReturnValue = m_ceComCommandObj.TxtuneChangeRequest(
						m_ceRomDataObj.GetFlashData(695,0,8));
					
					if (blReturnValue)
					{
						m_ceComCommandObj.ComSleep(100);
						// In mic gain mode the stored frequency alignment byte goes first and the
						// slider value third; in frequency mode the slider value goes first with
						// zeros after it.
						if(this.Text==CEDef.CSTSTR_MICGAINTITLE)
						{
							blReturnValue = m_ceComCommandObj.FrequencyAlignChangeRequest(
								m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR,0,8),
								0x00,
								(byte)freqAlingmentSlideBar.Value
								);
						}
						else
						{
							blReturnValue = m_ceComCommandObj.FrequencyAlignChangeRequest(
								(byte)freqAlingmentSlideBar.Value,
								0x00,
								0x00
								);
						}

	  					if (blReturnValue)
						{
							freqAlingmentSlideBar.Focus();
							//OK パス変更
							freqRXTXLabel.Text = "TX";												//TX　表示
							freqRXTXLabel.BackColor = Color.Red;									//Red 背景
							//Timer Start
							m_thPressTimerThread.Start();
						}
						else
						{
							// After a failed alignment request the device is sent back to RX;
							// blReturnValue then holds that retry's result.
							MessageBox.Show("Ошибка", "CE99",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							blReturnValue = rxRequestRetry();
						}

						// Reached with false only when the RX retry also failed; the display
						// returns to RX before the dialog closes below.
						if(blReturnValue == false)
						{

							freqRXTXLabel.Text = "RX";												//To display FQ-RX
							freqRXTXLabel.BackColor = Color.Lime;									//Green
							if(m_ChangeValueFlg){
								freqAlignmentOKButton.Enabled = true;
							}
						}
					}
					else
					{
						// A failed tune request is handled like a failed alignment request: an
						// error box, then an RX retry whose result decides at the end whether the
						// dialog closes.
						MessageBox.Show("Ошибка", "CE99",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						blReturnValue = rxRequestRetry();

					}
				}
				else
				{
					MessageBox.Show("Ошибка пер", "CE99",
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
					blReturnValue = rxRequestRetry();

				}
			}
			else
			{
				// The second PTT press sends no RX command here; setting the label updates
				// m_stRXTXText, and pressTimer sees "RX" and queues the RX request itself.
				freqRXTXLabel.Text = "RX";												//FQ-RX displaying
				freqRXTXLabel.BackColor = Color.Lime;									//Green
				if(m_ChangeValueFlg){
					freqAlignmentOKButton.Enabled = true;
				}
				blReturnValue = true;
			}
			// A false result from any branch closes the dialog.
			m_StartCommandFlg = blReturnValue;
			if(!m_StartCommandFlg)
			{
				Close();
			}
		}

		private void freqScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			bool blReturnValue = false;

			// With the default LargeChange of 10, the slider maximum of 264 lets the user reach
			// 255; higher values pin the slider at 256 while the up-down shows 255.
			if(freqAlingmentSlideBar.Value>freqAlignmentUpDownList.Maximum)
			{
				freqAlingmentSlideBar.Value=256;
				freqAlignmentUpDownList.Value=freqAlignmentUpDownList.Maximum;
			}
			else if(m_DownKeyPressedFlg)
			{
				m_DownKeyPressedFlg = false;
				freqAlingmentSlideBar.Value = 0;
				freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
			}
			else if(freqAlingmentSlideBar.Value == freqAlignmentUpDownList.Maximum)
			{
				if(m_UpKeyPressedFlg)
				{
					freqAlingmentSlideBar.Value = 255;
					m_UpKeyPressedFlg = false;
				}
				else
				{
					freqAlingmentSlideBar.Value = (int)freqAlignmentUpDownList.Maximum-1;
				}
				freqAlignmentUpDownList.Value = freqAlignmentUpDownList.Maximum;
			}
			else
			{
				freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
			}
			
			//Adjustment has been made
		
			if (m_blStartCompletion)
			{
				m_ChangeValueFlg = true;
			}
		
			//Start completed in order not enabled state of the pass interrupt this
			if (m_blStartCompletion &  (freqRXTXLabel.Text == "RX"))
			{
				// OK is enabled only after Load completes and while not transmitting.
				freqAlignmentOKButton.Enabled=true;
			}
			
			// While transmitting, each slider change is sent to the device at once, using the same
			// argument layout as the PTT handler.
			if (freqRXTXLabel.Text == "TX")
			{
				if(this.Text==CEDef.CSTSTR_MICGAINTITLE)
				{
					blReturnValue = m_ceComCommandObj.FrequencyAlignChangeRequest(
						m_ceRomDataObj.GetFlashData(CEDef.CST_FREQALIGNDATA_ADDR,0,8),
						0x00,
						(byte)freqAlingmentSlideBar.Value
						);
				}
				else if(this.Text==CEDef.CSTSTR_FREQALIGNMENT_TITLE)
				{
					blReturnValue = m_ceComCommandObj.FrequencyAlignChangeRequest(
						(byte)freqAlingmentSlideBar.Value,
						0x00,
						0x00
						);
				}

				if (blReturnValue)
				{
					freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
					freqAlignmentUpDownList.Refresh();		
				}
				else
				{
					// On a failed send the up-down is left at its earlier value.
					return;
				}
			}
		}
  
		private void freqAlingmentSlideBar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bool blReturnValue = false;

			// Enter or Space during TX ends the transmission from the keyboard. The label change
			// also lets pressTimer finish, and pressTimer then queues its own RX request.
			if(e.KeyCode==Keys.Enter || e.KeyCode == Keys.Space){
				if(freqRXTXLabel.Text == "TX")
				{
					/////////////////////////////////////RX change start 
					blReturnValue = rxRequestRetry();
					////////////////////////////////////////////////////////


					freqRXTXLabel.Text = "RX";												//FQ-RX表示
					freqRXTXLabel.BackColor = Color.Lime;									//Green
					if(m_ChangeValueFlg){
						freqAlignmentOKButton.Enabled = true;
					}
					freqAlignmentPTTButton.Focus();
				}
			}
			else if(e.KeyCode==Keys.Up || e.KeyCode==Keys.Down){
				switch(e.KeyCode)
				{
					case Keys.Up	:	
						// Up at 254 stops at the top, 255. The flag tells ValueChanged this
						// was a deliberate step to the top.
						if(freqAlingmentSlideBar.Value==254)
						{m_UpKeyPressedFlg=true;}
						// Up moves by 2 and clamps at 255; e.g. 253 gives 255, and 254 also gives
						// 255 with the flag set.
						freqAlingmentSlideBar.Value = Math.Min(freqAlingmentSlideBar.Value+2, 255);
						break;

					case Keys.Down	:
						// Down moves by 2; from 1 or 0 it clamps to 0 and sets the flag.
						if( (freqAlingmentSlideBar.Value - 2) >= 0 )
						{
							freqAlingmentSlideBar.Value = freqAlingmentSlideBar.Value - 2;
						}
						else
						{
							freqAlingmentSlideBar.Value = 0;
							m_DownKeyPressedFlg = true;
						}
						break;
					
					default	:
						break;
				}
			}
		}

		/// <summary>
		/// Mirrors the slider into the up-down while the user scrolls, with the same 255/256 clamp
		/// as ValueChanged.
		/// </summary>
		private void freqScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if (freqAlingmentSlideBar.Value>freqAlignmentUpDownList.Maximum)
			{
				freqAlignmentUpDownList.Value=freqAlignmentUpDownList.Maximum;
				freqAlingmentSlideBar.Value=256;
			}
			else if (freqAlingmentSlideBar.Value<freqAlignmentUpDownList.Minimum)
			{
				freqAlignmentUpDownList.Value=freqAlignmentUpDownList.Minimum;
			}
			else
			{
				freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
			}
		}

		private void freqNumericUpDown_Click(object sender, System.EventArgs e)
		{
			// Wired to the up-down's Click, DoubleClick and ValueChanged events. Copying into the
			// slider runs freqScrollBar_ValueChanged, which sends the value to the device during
			// TX. Select(0,3) highlights all the digits of a value from 0 to 255.
			freqAlingmentSlideBar.Value = (int)freqAlignmentUpDownList.Value;
			freqAlignmentUpDownList.Select(0,3);
		}

		private void freqNumericUpDown_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyValue 13 is Enter; it commits the typed up-down value to the slider.
			if (e.KeyValue == 13)
			{
				freqAlingmentSlideBar.Value = (int)freqAlignmentUpDownList.Value;
			}
		}
		private void freqAlignmentUpDownList_Enter(object sender, System.EventArgs e)
		{
			freqAlignmentUpDownList.Select(0,3);
		}


		private void freqNumericUpDown_Leave(object sender, System.EventArgs e)
		{
			int i1_SliderVal = freqAlingmentSlideBar.Value;
			int i1_UpDownVal = (int)freqAlignmentUpDownList.Value;

			// The displayed text can differ from Value after unconfirmed typing, so it is
			// rewritten from Value.
			if (freqAlignmentUpDownList.Text != i1_UpDownVal.ToString())
			{
				freqAlignmentUpDownList.Text = i1_UpDownVal.ToString();
			}

		    // if the values are different, reset the up-down control
			if (i1_SliderVal != i1_UpDownVal)
			{
				// On any mismatch the slider wins, and the up-down is reset to its value.
				freqAlignmentUpDownList.Value = i1_SliderVal;
			}
		}

		private bool rxRequestRetry()
		{
			bool blReturnValue = false;
			int i;

			// Returns true at the first accepted RX request; each failure, including the third, is
			// followed by a 50 ms pause, so three failures take about 150 ms of sleep.
			for (i=0;i<3;i++)						//Sent a RX request up to 3 retries
			{
				if (m_ceComCommandObj.RxReceiveRequest()) 
				{
					blReturnValue = true;
					break;
				}
				m_ceComCommandObj.ComSleep(50);
			}
			return blReturnValue;
		}

		private void pressTimer()
		{
			//Wait until the PTT is released, then send an RX request;
			//after the time limit the display is switched back to RX
			int i;
			UseControl UC=null;
			// Runs on a worker thread. It polls the label text, cached in m_stRXTXText, every 100 ms,
			// up to 1745 times (about 174.5 s). Any switch of the label to "RX" ends the wait early.
			for(i=0;i<CEDef.CSTI_FREQ_PRESSTIMER;i++)
			{
				if (m_stRXTXText == "RX")
				{
					break;
				}
				Thread.Sleep(100);
			}
			// The RX request is queued on the UI thread for every exit path. BeginInvoke does not
			// block, so this cannot deadlock a UI thread that is waiting in Join.
			this.BeginInvoke((UseControl)delegate() { rxRequestRetry(); });

			// Only a timeout leaves the label on "TX", so only then is it reset, marshalled to the
			// UI thread with BeginInvoke.
			if(i==CEDef.CSTI_FREQ_PRESSTIMER)
			{
				if(UC == null)
					UC = delegate()
					{
						freqRXTXLabel.Text = "RX";											//FQ-RX displaying
						freqRXTXLabel.BackColor = Color.Lime;								//Green	
					};
				this.BeginInvoke(UC);
			}
		}

		private void freqAlignmentOK_Click(object sender, System.EventArgs e)
		{
			// Saves the slider value; OK is the only path that clears m_blCancelFlg.
			byte m_1bData = 0;
			byte[] m_2bData = new byte[2];
			
			m_blCancelFlg=false;
			//Save the frequency Alignment Value
			m_1bData = (byte)freqAlingmentSlideBar.Value;
			m_2bData[0] = m_1bData;
			// A frequency alignment value is stored in the ROM object and also written to the
			// device (count 1, two-byte buffer with the second byte 0); mic gain is stored only in
			// the ROM object. Any other title saves nothing but still closes the dialog.
			if(this.Text==CEDef.CSTSTR_FREQALIGNMENT_TITLE){
				m_ceRomDataObj.SetFlashData(CEDef.CST_FREQALIGNDATA_ADDR, 0, 8, m_1bData);
				m_ceComCommandObj.FlashSpecialWrite(CEDef.CST_FREQALIGNDATA_ADDR, 1, m_2bData);
			}
			else if (this.Text==CEDef.CSTSTR_MICGAINTITLE)
			{
				m_ceRomDataObj.SetFlashData(CEDef.CST_MICGAINDATA_ADDR, 0, 8, m_1bData);
			}
			Close();
		}


		private void freqAlignmentCancel_Click(object sender, System.EventArgs e)
		{
			bool blReturnValue = false;

			// A null thread means PTT was never pressed, so the dialog just closes.
			if (m_thPressTimerThread !=null)
			{
				// First Cancel during transmission only returns to RX. Join(1000) lets the worker
				// queue its RX request, and the dialog stays open. A later Cancel closes it.
				if (m_thPressTimerThread.IsAlive)
				{
					freqRXTXLabel.Text = "RX";											//FQ-RX表示
					freqRXTXLabel.BackColor = Color.Lime;								//Green
					m_thPressTimerThread.Join(1000);
					if(m_ChangeValueFlg){
						freqAlignmentOKButton.Enabled = true;
					}
				}
				else
				{
					// A finished or never-started worker means the device may still need RX; the
					// retry result is ignored and the dialog closes anyway.
					blReturnValue = rxRequestRetry();
					Close();
				}
			}
			else
			{
				Close();
			}
		}

		private void frequencyAlignment_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Setting the label ends the worker's polling loop within about 100 ms. The untimed
			// Join waits for it, and then RX is requested again before the dialog goes away.
			if (m_thPressTimerThread != null && m_thPressTimerThread.IsAlive)
			{
				freqRXTXLabel.Text = "RX";
				m_thPressTimerThread.Join();
				rxRequestRetry();
			}
			if(!m_StartCommandFlg)
			{
				MessageBox.Show("Ошибка", "CE99",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);
			}
		}

		private void frequencyAlignment_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Wired to PreviewKeyDown on the form and on every input control, so Escape follows
			// the same three cases as the Cancel button wherever the focus is.
			if(e.KeyCode == Keys.Escape)
			{
				if (m_thPressTimerThread !=null)
				{
					if (m_thPressTimerThread.IsAlive)
					{
						freqRXTXLabel.Text = "RX";											//FQ-RX表示
						freqRXTXLabel.BackColor = Color.Lime;								//Green
						m_thPressTimerThread.Join(1000);
						if(m_ChangeValueFlg){
							freqAlignmentOKButton.Enabled = true;
						}
					}
					else
					{
						bool blReturnValue = rxRequestRetry();
						Close();
					}
				}
				else
				{
					Close();
				}
			}

		}


		#region C#

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.freqRXTXLabel = new System.Windows.Forms.Label();
			this.freqAlignmentDataLabel = new System.Windows.Forms.Label();
			this.freqAlignmentUpDownList = new System.Windows.Forms.NumericUpDown();
			this.freqAlignmentCancelButton = new System.Windows.Forms.Button();
			this.freqAlignmentOKButton = new System.Windows.Forms.Button();
			this.freqAlignmentPTTButton = new System.Windows.Forms.Button();
			this.freqAlignment192Label = new System.Windows.Forms.Label();
			this.freqAlignment128Label = new System.Windows.Forms.Label();
			this.freqAlignment64Label = new System.Windows.Forms.Label();
			this.freqAlignment255Label = new System.Windows.Forms.Label();
			this.freqAlignment0Label = new System.Windows.Forms.Label();
			this.freqAlingmentSlideBar = new System.Windows.Forms.HScrollBar();
			this.freqAlignmentFreqLabel = new System.Windows.Forms.Label();
			this.freqAlignMessageLabel = new System.Windows.Forms.Label();
			this.freqAlignmentFreqTextLabel = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.freqAlignmentUpDownList)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// freqRXTXLabel
			// 
			this.freqRXTXLabel.BackColor = System.Drawing.Color.Lime;
			this.freqRXTXLabel.Font = new System.Drawing.Font("Courier New", 24F, System.Drawing.FontStyle.Bold);
			this.freqRXTXLabel.ForeColor = System.Drawing.Color.Black;
			this.freqRXTXLabel.Location = new System.Drawing.Point(678, 24);
			this.freqRXTXLabel.Name = "freqRXTXLabel";
			this.freqRXTXLabel.Size = new System.Drawing.Size(66, 62);
			this.freqRXTXLabel.TabIndex = 10;
			this.freqRXTXLabel.Text = "RX";
			this.freqRXTXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.freqRXTXLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignmentDataLabel
			// 
			this.freqAlignmentDataLabel.AutoSize = true;
			this.freqAlignmentDataLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentDataLabel.Location = new System.Drawing.Point(590, 86);
			this.freqAlignmentDataLabel.Name = "freqAlignmentDataLabel";
			this.freqAlignmentDataLabel.Size = new System.Drawing.Size(40, 16);
			this.freqAlignmentDataLabel.TabIndex = 9;
			this.freqAlignmentDataLabel.Text = "Данные";
			this.freqAlignmentDataLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignmentUpDownList
			// 
			this.freqAlignmentUpDownList.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentUpDownList.Location = new System.Drawing.Point(580, 110);
			this.freqAlignmentUpDownList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.freqAlignmentUpDownList.Maximum = new decimal(new int[] {
																			 255,
																			 0,
																			 0,
																			 0});
			this.freqAlignmentUpDownList.Name = "freqAlignmentUpDownList";
			this.freqAlignmentUpDownList.Size = new System.Drawing.Size(67, 22);
			this.freqAlignmentUpDownList.TabIndex = 12;
			this.freqAlignmentUpDownList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.freqAlignmentUpDownList.Value = new decimal(new int[] {
																		   30,
																		   0,
																		   0,
																		   0});
			this.freqAlignmentUpDownList.DoubleClick += new System.EventHandler(this.freqNumericUpDown_Click);
			this.freqAlignmentUpDownList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			this.freqAlignmentUpDownList.ValueChanged += new System.EventHandler(this.freqNumericUpDown_Click);
			this.freqAlignmentUpDownList.Click += new System.EventHandler(this.freqNumericUpDown_Click);
			this.freqAlignmentUpDownList.Leave += new System.EventHandler(this.freqNumericUpDown_Leave);
			this.freqAlignmentUpDownList.Enter += new System.EventHandler(this.freqAlignmentUpDownList_Enter);
			this.freqAlignmentUpDownList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqNumericUpDown_KeyDown);
			// 
			// freqAlignmentCancelButton
			// 
			this.freqAlignmentCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentCancelButton.Location = new System.Drawing.Point(620, 194);
			this.freqAlignmentCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
			this.freqAlignmentCancelButton.Name = "freqAlignmentCancelButton";
			this.freqAlignmentCancelButton.Size = new System.Drawing.Size(120, 27);
			this.freqAlignmentCancelButton.TabIndex = 0;
			this.freqAlignmentCancelButton.Text = "&Отмена";
			this.freqAlignmentCancelButton.UseVisualStyleBackColor = true;
			this.freqAlignmentCancelButton.Click += new System.EventHandler(this.freqAlignmentCancel_Click);
			this.freqAlignmentCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignmentOKButton
			// 
			this.freqAlignmentOKButton.Enabled = false;
			this.freqAlignmentOKButton.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentOKButton.Location = new System.Drawing.Point(480, 194);
			this.freqAlignmentOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.freqAlignmentOKButton.Name = "freqAlignmentOKButton";
			this.freqAlignmentOKButton.Size = new System.Drawing.Size(120, 27);
			this.freqAlignmentOKButton.TabIndex = 14;
			this.freqAlignmentOKButton.Text = "&OK";
			this.freqAlignmentOKButton.UseVisualStyleBackColor = true;
			this.freqAlignmentOKButton.Click += new System.EventHandler(this.freqAlignmentOK_Click);
			this.freqAlignmentOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignmentPTTButton
			// 
			this.freqAlignmentPTTButton.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentPTTButton.Location = new System.Drawing.Point(678, 107);
			this.freqAlignmentPTTButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.freqAlignmentPTTButton.Name = "freqAlignmentPTTButton";
			this.freqAlignmentPTTButton.Size = new System.Drawing.Size(66, 31);
			this.freqAlignmentPTTButton.TabIndex = 13;
			this.freqAlignmentPTTButton.Text = "PTT";
			this.freqAlignmentPTTButton.UseVisualStyleBackColor = true;
			this.freqAlignmentPTTButton.Click += new System.EventHandler(this.freqPTTButton_Click);
			this.freqAlignmentPTTButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignment192Label
			// 
			this.freqAlignment192Label.AutoSize = true;
			this.freqAlignment192Label.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignment192Label.Location = new System.Drawing.Point(428, 86);
			this.freqAlignment192Label.Name = "freqAlignment192Label";
			this.freqAlignment192Label.Size = new System.Drawing.Size(32, 16);
			this.freqAlignment192Label.TabIndex = 7;
			this.freqAlignment192Label.Text = "192";
			this.freqAlignment192Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignment128Label
			// 
			this.freqAlignment128Label.AutoSize = true;
			this.freqAlignment128Label.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignment128Label.Location = new System.Drawing.Point(354, 86);
			this.freqAlignment128Label.Name = "freqAlignment128Label";
			this.freqAlignment128Label.Size = new System.Drawing.Size(32, 16);
			this.freqAlignment128Label.TabIndex = 6;
			this.freqAlignment128Label.Text = "128";
			this.freqAlignment128Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignment64Label
			// 
			this.freqAlignment64Label.AutoSize = true;
			this.freqAlignment64Label.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignment64Label.Location = new System.Drawing.Point(286, 86);
			this.freqAlignment64Label.Name = "freqAlignment64Label";
			this.freqAlignment64Label.Size = new System.Drawing.Size(24, 16);
			this.freqAlignment64Label.TabIndex = 5;
			this.freqAlignment64Label.Text = "64";
			this.freqAlignment64Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignment255Label
			// 
			this.freqAlignment255Label.AutoSize = true;
			this.freqAlignment255Label.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignment255Label.Location = new System.Drawing.Point(504, 86);
			this.freqAlignment255Label.Name = "freqAlignment255Label";
			this.freqAlignment255Label.Size = new System.Drawing.Size(32, 16);
			this.freqAlignment255Label.TabIndex = 8;
			this.freqAlignment255Label.Text = "255";
			this.freqAlignment255Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignment0Label
			// 
			this.freqAlignment0Label.AutoSize = true;
			this.freqAlignment0Label.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignment0Label.Location = new System.Drawing.Point(217, 86);
			this.freqAlignment0Label.Name = "freqAlignment0Label";
			this.freqAlignment0Label.Size = new System.Drawing.Size(16, 16);
			this.freqAlignment0Label.TabIndex = 4;
			this.freqAlignment0Label.Text = "0";
			this.freqAlignment0Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlingmentSlideBar
			// 
			this.freqAlingmentSlideBar.Location = new System.Drawing.Point(200, 110);
			this.freqAlingmentSlideBar.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
			this.freqAlingmentSlideBar.Maximum = 264;
			this.freqAlingmentSlideBar.Name = "freqAlingmentSlideBar";
			this.freqAlingmentSlideBar.Size = new System.Drawing.Size(346, 25);
			this.freqAlingmentSlideBar.TabIndex = 11;
			this.freqAlingmentSlideBar.TabStop = true;
			this.freqAlingmentSlideBar.Value = 30;
			this.freqAlingmentSlideBar.ValueChanged += new System.EventHandler(this.freqScrollBar_ValueChanged);
			this.freqAlingmentSlideBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqAlingmentSlideBar_KeyDown);
			this.freqAlingmentSlideBar.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			this.freqAlingmentSlideBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.freqScrollBar_Scroll);
			// 
			// freqAlignmentFreqLabel
			// 
			this.freqAlignmentFreqLabel.AutoSize = true;
			this.freqAlignmentFreqLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentFreqLabel.Location = new System.Drawing.Point(54, 54);
			this.freqAlignmentFreqLabel.Name = "freqAlignmentFreqLabel";
			this.freqAlignmentFreqLabel.Size = new System.Drawing.Size(80, 16);
			this.freqAlignmentFreqLabel.TabIndex = 2;
			this.freqAlignmentFreqLabel.Text = "Частота";
			this.freqAlignmentFreqLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignMessageLabel
			// 
			this.freqAlignMessageLabel.AutoSize = true;
			this.freqAlignMessageLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignMessageLabel.Location = new System.Drawing.Point(22, 10);
			this.freqAlignMessageLabel.Name = "freqAlignMessageLabel";
			this.freqAlignMessageLabel.Size = new System.Drawing.Size(328, 16);
			this.freqAlignMessageLabel.TabIndex = 1;
			this.freqAlignMessageLabel.Text = "Наж PTT для пер вкл/выкл";
			this.freqAlignMessageLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// freqAlignmentFreqTextLabel
			// 
			this.freqAlignmentFreqTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.freqAlignmentFreqTextLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.freqAlignmentFreqTextLabel.Location = new System.Drawing.Point(30, 110);
			this.freqAlignmentFreqTextLabel.Name = "freqAlignmentFreqTextLabel";
			this.freqAlignmentFreqTextLabel.Size = new System.Drawing.Size(140, 25);
			this.freqAlignmentFreqTextLabel.TabIndex = 3;
			this.freqAlignmentFreqTextLabel.Text = "134.00000 Мгц";
			this.freqAlignmentFreqTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.freqAlignmentFreqTextLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.ADJTopicBrowser);
			this.panel2.Location = new System.Drawing.Point(0, 230);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(756, 214);
			this.panel2.TabIndex = 103;
			// 
			// ADJTopicBrowser
			// 
			this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
			this.ADJTopicBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(23, 25);
			this.ADJTopicBrowser.Name = "ADJTopicBrowser";
			this.ADJTopicBrowser.Size = new System.Drawing.Size(752, 210);
			this.ADJTopicBrowser.TabIndex = 101;
			this.ADJTopicBrowser.TabStop = false;
			// 
			// frequencyAlignment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(756, 444);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.freqAlignmentFreqTextLabel);
			this.Controls.Add(this.freqRXTXLabel);
			this.Controls.Add(this.freqAlignmentDataLabel);
			this.Controls.Add(this.freqAlignmentUpDownList);
			this.Controls.Add(this.freqAlignmentCancelButton);
			this.Controls.Add(this.freqAlignmentOKButton);
			this.Controls.Add(this.freqAlignmentPTTButton);
			this.Controls.Add(this.freqAlignment192Label);
			this.Controls.Add(this.freqAlignment128Label);
			this.Controls.Add(this.freqAlignment64Label);
			this.Controls.Add(this.freqAlignment255Label);
			this.Controls.Add(this.freqAlignment0Label);
			this.Controls.Add(this.freqAlingmentSlideBar);
			this.Controls.Add(this.freqAlignmentFreqLabel);
			this.Controls.Add(this.freqAlignMessageLabel);
			this.Font = new System.Drawing.Font("Courier New", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frequencyAlignment";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Frequency Alignment";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frequencyAlignment_FormClosing);
			this.Load += new System.EventHandler(this.freqAlignment_Load);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.freqAlignmentUpDownList)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#endregion

		/// <summary>
		/// Parameterless delegate that pressTimer uses to marshal its closures onto the UI thread
		/// with BeginInvoke.
		/// </summary>
		private delegate void UseControl();
	}
}
