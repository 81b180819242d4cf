using System;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
	/// <summary>
	/// 起動中の表示 (splash shown while mainScreen loads)
	/// mainScreen_Load sets ProgressMsgCount 0..100, then sets m_TreStopFlg, joins ViewThread and
	/// closes the form.
	/// </summary>
	public partial class SplashForm : Form
	{
		#region データメンバ

		public int ProgressMsgCount = 0;			// 進捗 0..100
		public volatile bool m_TreStopFlg = false;	// 表示スレッド停止
		public Thread ViewThread;					// 表示更新スレッド

		#endregion

		#region コンストラクタ

		public SplashForm()
		{
			InitializeComponent();
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 表示更新スレッドを開始 (refreshes the progress every 100 ms until m_TreStopFlg)
		/// </summary>
		public void SplashTimer()
		{
			m_TreStopFlg = false;
			ViewThread = new Thread( ViewThreadProc );
			ViewThread.IsBackground = true;
			ViewThread.Start();
		}

		private void ViewThreadProc()
		{
			while ( !m_TreStopFlg ) {
				try {
					if ( IsHandleCreated ) {
						BeginInvoke( new MethodInvoker( ShowProgress ) );
					}
				} catch ( InvalidOperationException ) {
					// 閉じた後
					break;
				}
				Thread.Sleep( 100 );
			}
		}

		private void ShowProgress()
		{
			if ( IsDisposed ) {
				return;
			}
			splashProgressBar.Value = Math.Max( splashProgressBar.Minimum, Math.Min( splashProgressBar.Maximum, ProgressMsgCount ) );
		}

		#endregion
	}
}
