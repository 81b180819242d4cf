using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
	/// <summary>
	/// 起動 (entry point)
	/// CE99_RUS.exe [file.c99] [mode]: a number is the option mode (1 dealer, 2 manufacturer,
	/// 3 SN/W, 4 special, 255 silent), anything else the file to open.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main( string[] args )
		{
			bool createdNew;

			// 多重起動防止
			using ( Mutex mutex = new Mutex( true, CEDef.CST_MUTEX_DMYRUNNAME, out createdNew ) ) {
				if ( !createdNew ) {
					return;
				}

				int optionMode = (int)mainScreen.CELOption.Option_Dealer;
				string fileName = "";
				foreach ( string arg in args ) {
					int mode;
					if ( int.TryParse( arg, out mode ) ) {
						optionMode = mode;
					} else {
						fileName = arg;
					}
				}
				// Load joins names to the current folder with '\', so under Mono a rooted path is
				// handed over relative to it.
				if ( Path.DirectorySeparatorChar == '/' && Path.IsPathRooted( fileName ) ) {
					Uri current = new Uri( Environment.CurrentDirectory.TrimEnd( '/' ) + "/" );
					fileName = Uri.UnescapeDataString( current.MakeRelativeUri( new Uri( fileName ) ).ToString() );
				}

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault( false );

				mainScreen form = null;
				do {
					mainScreen previous = form;
					form = new mainScreen();
					form.m_CEOptionMode = optionMode;
					form.editFileName = fileName;
					if ( previous != null ) {
						// 表示→初期位置: Load skips the file read, so the data, name and unsaved state carry over.
						CERomData rom = previous.channelSettingForm.m_ceRomDataObj;
						form.channelSettingForm.m_ceRomDataObj.DataCopy( rom.m_bEeprom, rom.m_bFlash, rom.m_bSGData, rom.m_bFiveTone );
						form.editFileName = previous.editFileName;
						form.channelSettingForm.m_blChangeFlg = previous.channelSettingForm.m_blChangeFlg;
						form.defaultPositionFlg = true;
					}
					if ( optionMode != (int)mainScreen.CELOption.Option_Silent ) {
						form.SplashForm.Show();
						form.SplashForm.Refresh();
					} else {
						// Set before the window exists: Load sets it again, and under Mono a change
						// after that recreates the window and runs Load a second time.
						form.ShowInTaskbar = false;
						// Mono centres a CenterScreen form after Load (.NET before it), which would
						// bring the window Load puts at (10000,10000) back on the screen.
						form.StartPosition = FormStartPosition.Manual;
					}
					Application.Run( form );
				} while ( form.defaultPositionFlg );
			}
		}
	}
}
