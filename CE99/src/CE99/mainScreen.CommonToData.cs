/*
 * Writes the settings shown on the common-settings screen into the flash image held by
 * channelSettingForm.m_ceRomDataObj, and writes one default split value into the INI object. The
 * single method first resets the screen state. It then walks the hardware, scanning, power-save,
 * front-panel, key-function, emergency, marketing, miscellaneous and password controls in that
 * order, turning each control's text or selected index into a small integer and passing it to
 * SetFlashData or Set2byteFlashData. Many settings share the first argument and differ only in the
 * second and third, such as 645 with (4,4) and (0,4), and the values written never exceed what the
 * third argument's bit count can hold. Order matters near the end: the password step can rewrite a
 * field that the time-out alert tone step wrote earlier, and UpdataViewStatus runs only after all
 * writes.
 */
using System;
using System.Windows.Forms;
namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes no input and returns nothing; it reads the controls directly. Before any flash
		/// write it calls TabDefault, clears m_blCommon_NoSaveChangeFlg and disables
		/// commonApplyButton. Text matching throughout uppercases and trims both the control text
		/// and the literal, so a list literal with leading spaces such as "   1 сек" still matches
		/// a control showing "1 сек". In chains that end without an else, text that matches no
		/// option writes nothing, and that field keeps its earlier value in the image.
		/// </summary>
		public void commontoData()
		{
			//初期化の実行直後の時のみ
			TabDefault();
			
			
			//標準設定画面の情報一時保存チェック初期化
			m_blCommon_NoSaveChangeFlg = false;
			
			//標準設定画面のユーザーデータ転送コマンド入力可能設定初期化
			commonApplyButton.Enabled = false;
			
			//BandNumの設定
			int decTemp = 0;
			// Shared scratch values, reused across the sections below; each section assigns them
			// before use.
			double doubleTemp = 0;
			ushort ushortTemp = 0;
			string strTemp,strTemp2,strTemp3;
			
			//初期化処理
			byte[] aryDefSplitData = new byte[8];
			byte byteTemp = 0;
			int intTemp = 0;
			int j = 0;
			
			// The band index is kept only in this field and is not written to flash by this
			// method.
			m_iBandNum = hardwareCombo1.SelectedIndex;
			
			//周波数ステップ設定
			doubleTemp = (double)StrTtoDoubleData(hardwareText2.Text);
			doubleTemp *= (double)100;	
			ushortTemp = (ushort)doubleTemp;
			
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData( 642, 0, 16, ushortTemp );
			
			// Only the exact default text writes 1; any other text, including empty, writes 0.
			if( hardwareCombo2.Text == HARDWARECOMBO2DEFAULTVALUE)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 0, 1, (byte)1 );
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 0, 1, (byte)0 );
			}
			
			// The selected index is written as is into a 2-bit field, so only indexes 0 to 3 fit.
			intTemp = hardwareCombo3.SelectedIndex;
			channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 6, 2, (byte)intTemp );
			
			//CTCSS検出時間を設定
			strTemp = "";
			// Detection times step by 40 ms and map to value/40. For example, "120 мсек" writes 3
			// and "280 мсек" writes 7, the largest value a 3-bit field can hold.
			strTemp = hardwareCombo4.Text.ToUpper().Trim();	//比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "0 мсек".ToUpper().Trim() ){							//  0 mSEC 
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)0 );
			}
			else if( strTemp == "40 мсек".ToUpper().Trim() ){	 									// 40 mSEC	
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)1 );
			}
			else if( strTemp == "80 мсек".ToUpper().Trim() ){	 									// 80 mSEC	
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)2 );
			}
			else if( strTemp == "120 мсек".ToUpper().Trim() ){	 									//120 mSEC
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)3 );
			}
			else if( strTemp == "160 мсек".ToUpper().Trim() ){	 									//160 mSEC
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)4 );
			}
			else if( strTemp == "200 мсек".ToUpper().Trim() ){	 									//200 mSEC
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)5 );
			}
			else if( strTemp == "240 мсек".ToUpper().Trim() ){	 									//240 mSEC
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)6 );
			}
			else if( strTemp == "280 мсек".ToUpper().Trim() ){	 									//280 mSEC
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)7 );
			}
			else																					//  0 mSEC
			{
				// Unknown text falls back to 0, the same as "0 мсек", so this field is always
				// written.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 644, 0, 3, (byte)0 );
			}
			
			//バッテリーセーブモード設定
			intTemp = hardwareCombo5.SelectedIndex;
			
			// Battery save and the time-out timer below both use address 645, with (4,4) for this
			// one and (0,4) for the other, so the two indexes share that address.
			channelSettingForm.m_ceRomDataObj.SetFlashData( 645, 4, 4, (byte)intTemp );
			
			//Time Out Timer
			intTemp = hardwareCombo6.SelectedIndex;
			channelSettingForm.m_ceRomDataObj.SetFlashData( 645, 0, 4, (byte)intTemp );
			
			//CTCSS Encode 設定
			if( hardwareCombo7.Text.ToUpper().Trim() == HARDWARECOMBO7DEFAULTVALUE.ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 4, 1, (byte)0 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 4, 1, (byte)1 );
		
			// Same test as the encode setting above, compared against the same default constant,
			// but the result goes to position 5 instead of 4 at address 629.
			if( hardwareCombo8.Text.ToUpper().Trim() == HARDWARECOMBO7DEFAULTVALUE.ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 5, 1, (byte)0 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 629, 5, 1, (byte)1 );

			//Band3/5のDCS反転設定
			if(hardwareCombo9.Text.ToUpper().Trim() == "500 мсек".ToUpper().Trim())
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 7, 1, (byte)0 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 7, 1, (byte)1 );

			//ディスクリミネータ電圧の修正
			doubleTemp = (double)StrTtoDoubleData(hardwareText4.Text);
			// The discriminator value is scaled by 10 and truncated. For example, 2.5 is stored as
			// 25 at 638.
			doubleTemp *= (double)10;
			ushortTemp = (ushort)doubleTemp;
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData( 638, 0, 16, ushortTemp);
			
			//ディスクリミネータ電圧の修正
			doubleTemp = (double)StrTtoDoubleData (hardwareText5.Text);
			// Same scaling as the previous step, but the result goes to 640.
			doubleTemp *=  (double)10;
			ushortTemp = (ushort)doubleTemp; 
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData( 640, 0, 16, ushortTemp );
			
			//スキャン時停止時間設定
			strTemp = "";
			// The stop time maps to value 0 for 0.25 s and 1 for 0.5 s; whole seconds from 1 to 14
			// map to seconds + 1. For example, "5 сек" writes 6 and "14 сек" writes 15.
			strTemp = scanningCombo1.Text.ToUpper().Trim();	//比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "0.25 сек".ToUpper().Trim() ){								//0.25 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)0 );
			}
			else if( strTemp == " 0.5 сек".ToUpper().Trim() ){								//0.5 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)1 );
			}												
			else if( strTemp == "   1 сек".ToUpper().Trim() ){									//  1 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)2 );
			}
			else if( strTemp == "   2 сек".ToUpper().Trim() ){									//  2 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)3 );
			}
			else if( strTemp == "   3 сек".ToUpper().Trim() ){									//  3 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)4 );
			}
			else if( strTemp == "   4 сек".ToUpper().Trim() ){									//  4 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)5 );
			}
			else if( strTemp == "   5 сек".ToUpper().Trim() ){									//  5 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)6 );
			}
			else if( strTemp == "   6 сек".ToUpper().Trim() ){									//  6 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)7 );
			}
			else if( strTemp == "   7 сек".ToUpper().Trim() ){									//  7 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)8 );
			}
			else if( strTemp == "   8 сек".ToUpper().Trim() ){									//  8 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)9 );
			}
			else if( strTemp == "   9 сек".ToUpper().Trim() ){									//  9 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)10);
			}
			else if( strTemp == "  10 сек".ToUpper().Trim() ){								// 10 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)11);
			}
			else if( strTemp == "  11 сек".ToUpper().Trim() ){								// 11 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)12);
			}
			else if( strTemp == "  12 сек".ToUpper().Trim() ){								// 12 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)13);
			}
			else if( strTemp == "  13 сек".ToUpper().Trim() ){								// 13 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)14);
			}
			else if( strTemp == "  14 сек".ToUpper().Trim() ){								// 14 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 4, 4, (byte)15);
			}
			
			//スキャン再開時間設定
			strTemp = "";
			// The resume time maps 2 to 10 s to seconds − 2, so 2 s writes 0 and 10 s writes 8.
			// After that, the 15 to 60 s entries take values 9 to 15 in list order. This uses
			// address 16 with (0,4), next to the stop time at (4,4).
			strTemp = scanningCombo2.Text.ToUpper().Trim();	//比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "   2 сек".ToUpper().Trim() ){									//	 2 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)0 );
			}
			else if( strTemp == "   3 сек".ToUpper().Trim() ){									//  3 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)1 );
			}
			else if( strTemp == "   4 сек".ToUpper().Trim() ){									//  4 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)2 );
			}
			else if( strTemp == "   5 сек".ToUpper().Trim() ){									//  5 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)3 );
			}
			else if( strTemp == "   6 сек".ToUpper().Trim() ){									//  6 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)4 );
			}
			else if( strTemp == "   7 сек".ToUpper().Trim() ){									//  7 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)5 );
			}
			else if( strTemp == "   8 сек".ToUpper().Trim() ){									//  8 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)6 );
			}
			else if( strTemp == "   9 сек".ToUpper().Trim() ){									//  9 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)7 );
			}
			else if( strTemp == "  10 сек".ToUpper().Trim() ){								// 10 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)8 );
			}
			else if( strTemp == "  15 сек".ToUpper().Trim() ){									// 15 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)9 );
			}
			else if( strTemp == "  20 сек".ToUpper().Trim() ){								// 20 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)10);
			}
			else if( strTemp == "  25 сек".ToUpper().Trim() ){								// 25 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)11);
			}
			else if( strTemp == "  30 сек".ToUpper().Trim() ){								// 30 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)12);
			}
			else if( strTemp == "  40 сек".ToUpper().Trim() ){								// 40 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)13);
			}
			else if( strTemp == "  50 сек".ToUpper().Trim() ){								// 50 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)14);
			}
			else if( strTemp == "  60 сек".ToUpper().Trim() ){								// 60 sec.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 16, 0, 4, (byte)15);
			}
			
			//Auto Scan 設定
			intTemp = scanningCombo3.SelectedIndex;
			// Indexes 0 to 2 are written unchanged. Anything else, including −1 when nothing is
			// selected, writes 0.
			switch(intTemp)
			{
				case 0:
					byteTemp = 0;
					break;
				
				case 1:
					byteTemp = 1;
					break;
				
				case 2:
					byteTemp = 2;
					break;
				
				default://0
					byteTemp = 0;
					break;
			}
			channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 5, 2,byteTemp );
			
			//Auto Scan Type
			
			if( scanningCombo4.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 2, 1, (byte)1 );
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 2, 1, (byte)0 );
			}
			//Following Return Type
			strTemp = "";
			// The three return types map to 0, 1 and 2. Unmatched text leaves the field as it was.
			strTemp = scanningCombo5.Text.ToUpper().Trim();	//比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "Приор".ToUpper().Trim() ){//PRI-RTN
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 0, 2, (byte)0 );
			}
			else if( strTemp == "Кан позиц".ToUpper().Trim() ){	//CH POS		
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 0, 2, (byte)1 );
			}
			else if( strTemp == "Посл занят".ToUpper().Trim() ){	//LAST BUSY
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 0, 2, (byte)2 );
			}
			
			//Busy Scan設定
			if( scanningCombo6.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 4, 1, (byte)1 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 4, 1, (byte)0 );
			
			//DTMF Scan設定
			if( scanningCombo7.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 7, 1, (byte)1 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 12, 7, 1, (byte)0 );
						
			//Save BatterySave-mode設定
			strTemp = "";
			// Upper-casing and trimming are split over two statements here, but the result is the
			// same as in the other sections. Unknown text falls back to 0 (0.5 min).
			strTemp = powerSaveCombo1.Text.ToUpper();
			strTemp = strTemp.Trim();//比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "0.5 мин".ToUpper().Trim() ){							// 0.5 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)0 );
			}
			else if( strTemp == POWERSAVINGCOMBO1DEFAULTVALUE.ToUpper().Trim() ){	// 1 min  
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)1 );
			}
			else if( strTemp == "2 мин".ToUpper().Trim() ){									//	2 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)2 );
			}
			else if( strTemp == "3 мин".ToUpper().Trim() ){									//	3 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)3 );
			}
			else if( strTemp == "4 мин".ToUpper().Trim() ){									//	4 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)4 );
			}
			else if( strTemp == "5 мин".ToUpper().Trim() ){									//	5 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)5 );
			}
			else if( strTemp == "6 мин".ToUpper().Trim() ){									//	6 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)6 );
			}
			else if( strTemp == "7 мин".ToUpper().Trim() ){									//	7 min
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)7 );
			}
			else																			//  0.5 min
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 4, 3, (byte)0 );
			}
			
			//Wake Up Preamble設定
			strTemp = "";
			strTemp = powerSaveCombo2.Text.ToUpper().Trim();//比較を容易にするため、大文字にトリムします。
			
			// The default constant is tested first and writes 0. The list steps 6, 20 and 60 s
			// write 1 to 3.
			if( strTemp == POWERSAVINGCOMBO2DEFAULTVALUE.ToUpper().Trim() ){					// 0 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 2, 2, (byte)0 );
			}
			else if( strTemp == "  6 сек".ToUpper().Trim() ){	// 6 sec	
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 2, 2, (byte)1 );
			}
			else if( strTemp == "20 сек".ToUpper().Trim() ){									//	20 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 2, 2, (byte)2 );
			}
			else if( strTemp == " 60 сек".ToUpper().Trim() ){									//	60 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 2, 2, (byte)3 );
			}
			
			//Wake Up Check Time設定
			strTemp = "";
			strTemp = powerSaveCombo3.Text.ToUpper().Trim();//比較を容易にするため、大文字にトリムします。
			
			// Uses the same default constant as the preamble step above, then 2, 3 and 5 s write 1
			// to 3 into the low 2 bits of address 9.
			if( strTemp == POWERSAVINGCOMBO2DEFAULTVALUE.ToUpper().Trim() ){		//0 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 0, 2, (byte)0 );
			}
			else if( strTemp == "2 сек".ToUpper().Trim() ){	//2 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 0, 2, (byte)1 );
			}
			else if( strTemp == "3 сек".ToUpper().Trim() ){									//	3.00 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 0, 2, (byte)2 );
			}
			else if( strTemp == "5 сек".ToUpper().Trim() ){									//	5.00 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 9, 0, 2, (byte)3 );
			}
			
			//Receive/Standby Ratio設定
			strTemp = "";
			// "ABS" writes 0, and ratios from 1:1 up to 1:4 in steps of 0.5 write 1 to 7. For
			// example, "1 : 2.5" writes 4.
			strTemp = powerSaveCombo4.Text.ToUpper().Trim();
			
			if( strTemp == "ABS".ToUpper().Trim() ){							//	 0/100
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)0 );
			}
			else if( strTemp == "1 : 1".ToUpper().Trim() ){									//	1:1
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)1 );
			}
			else if( strTemp == "1 : 1.5".ToUpper().Trim() ){								//	1:1.5
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)2 );
			}
			else if( strTemp == "1 : 2".ToUpper().Trim() ){									//	1:2
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)3 );
			}
			else if( strTemp == "1 : 2.5".ToUpper().Trim() ){								//	1:2.5
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)4 );
			}
			else if( strTemp == "1 : 3".ToUpper().Trim() ){									//	1:3
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)5 );
			}
			else if( strTemp == "1 : 3.5".ToUpper().Trim() ){								//	1:3.5
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)6 );
			}
			else if( strTemp == "1 : 4".ToUpper().Trim() ){									//	1:4
				channelSettingForm.m_ceRomDataObj.SetFlashData( 10, 0, 3, (byte)7 );
			}
			//BatterySave-mode設定
			strTemp = "";
			strTemp = powerSaveCombo5.Text.ToUpper().Trim();
			 
			// This setting writes only for an exact "Вкл" or "Выкл"; other text writes nothing.
			if( strTemp == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 7, 1, (byte)1 );
			else if( strTemp == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 7, 1, (byte)0 );
			
			//Short Preamble設定
			strTemp = "";
			strTemp = powerSaveCombo6.Text.ToUpper().Trim();
			
			if( strTemp == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 6, 1, (byte)1 );
			else if( strTemp == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 6, 1, (byte)0 );
			
			//BLC設定
			strTemp = "";
			// The BLC times 0.5, 2, 5 and 10 s write 0 to 3 into (17,4,2).
			strTemp = powerSaveCombo7.Text.ToUpper().Trim();

			if( strTemp == "0.5 сек".ToUpper().Trim() )			// 0.5 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 4, 2, (byte)0 );
			else if( strTemp == "2 сек".ToUpper().Trim() )		// 2.0 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 4, 2, (byte)1 );
			else if( strTemp == "5 сек".ToUpper().Trim() )		// 5.0 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 4, 2, (byte)2 );
			else if( strTemp == "10 сек".ToUpper().Trim() )		// 10.0 sec
				channelSettingForm.m_ceRomDataObj.SetFlashData( 17, 4, 2, (byte)3 );
				
			
			//Battery Check設定
			strTemp = "";
			// The default constant writes 0, "+6 dB" writes 1 and "-6 dB" writes 2.
			strTemp = powerSaveCombo8.Text.ToUpper().Trim();
			
			if( strTemp == POWERSAVINGCOMBO8DEFAULTVALUE.ToUpper().Trim() )	//OFF
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 6, 2, (byte)0 );
			else if( strTemp == "+6 dB".ToUpper().Trim() )					//+6 dB
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 6, 2, (byte)1 );
			else if( strTemp == "-6 dB".ToUpper().Trim() )					//-6 dB
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 6, 2, (byte)2 );
			
			//TOT -Warn設定
			strTemp = frontPanelCombo1.Text;
			// The literal is uppercased and trimmed into its own variable before the compare. Any
			// text other than "Вкл" writes 0.
			string syno_strTemp = "Вкл";
			strTemp = strTemp.ToUpper().Trim();
			syno_strTemp = syno_strTemp.ToUpper().Trim();
			if(  strTemp == syno_strTemp)
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 2, 1, (byte)1 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 2, 1, (byte)0 );
			
			//MekeBeep設定
			strTemp = frontPanelCombo2.Text;
			// Same pattern as the TOT warning: only "Вкл" writes 1, at (18,1,1).
			syno_strTemp = "Вкл"; 
			strTemp = strTemp.ToUpper().Trim();
			syno_strTemp = syno_strTemp.ToUpper().Trim();
			if( strTemp == syno_strTemp )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 1, 1, (byte)1 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 1, 1, (byte)0 );
			
			//Lock設定
			strTemp = frontPanelCombo3.Text;
			// Only "Вкл" writes 1, at (18,0,1); any other text writes 0.
			syno_strTemp = "Вкл";
			strTemp = strTemp.ToUpper().Trim();
			syno_strTemp = syno_strTemp.ToUpper().Trim();
			
			if( strTemp == syno_strTemp )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 0, 1, (byte)1 );
			else
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 0, 1, (byte)0 );
			
			//KeyFunction情報取得
			decTemp = 0;	//cntListNum.
			strTemp = "";	//strListName.
			int cntMapDataNum = 0;
			
			//Key Function Press
			strTemp = keyfunctionCombo1.Text;
			// The search bound is the combo's item count, so it assumes st_KeyFunctionPress has at
			// least that many entries.
			cntMapDataNum = keyfunctionCombo1.Items.Count;
			
			// Entry 0's map value is written first as a fallback. The loop then overwrites it with
			// the first entry whose name matches the combo text, ignoring case. If nothing
			// matches, entry 0 stays.
			channelSettingForm.m_ceRomDataObj.SetFlashData( 19, 0, 8, st_KeyFunctionPress[0].bytFunctionMapValue );
			for( decTemp = 0; decTemp < cntMapDataNum; decTemp++ )
			{
				if( strTemp.ToUpper() ==  st_KeyFunctionPress[decTemp].strFunctionName.ToUpper() )
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData( 19, 0, 8, st_KeyFunctionPress[decTemp].bytFunctionMapValue );
					break;
				}
			}
			//Key Function P1
			strTemp = keyfunctionCombo2.Text;
			cntMapDataNum = keyfunctionCombo2.Items.Count;
			
			// Same table and fallback as the press key, written to address 20.
			channelSettingForm.m_ceRomDataObj.SetFlashData( 20, 0, 8, st_KeyFunctionPress[0].bytFunctionMapValue );
			for( decTemp = 0; decTemp < cntMapDataNum; decTemp++ )
			{
				if( strTemp.ToUpper() ==  st_KeyFunctionPress[decTemp].strFunctionName.ToUpper() )
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData( 20, 0, 8, st_KeyFunctionPress[decTemp].bytFunctionMapValue );
					break;
				}
			}
			//Key Function Short Press
			strTemp = keyfunctionCombo3.Text;
			cntMapDataNum = keyfunctionCombo3.Items.Count;
			
			// The short and long press keys search st_KeyFunctionPsAndHd instead of
			// st_KeyFunctionPress. Entry 0 of that table is again the fallback.
			channelSettingForm.m_ceRomDataObj.SetFlashData( 21, 0, 8, st_KeyFunctionPsAndHd[0].bytFunctionMapValue );
			for( decTemp = 0; decTemp < cntMapDataNum; decTemp++ )
			{
				if( strTemp.ToUpper() ==  st_KeyFunctionPsAndHd[decTemp].strFunctionName.ToUpper() )
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData( 21, 0, 8, st_KeyFunctionPsAndHd[decTemp].bytFunctionMapValue );
					break;
				}
			}
			//Key Function Long Press
			strTemp = keyfunctionCombo4.Text;
			cntMapDataNum = keyfunctionCombo4.Items.Count;
			
			// Same table and fallback as the short press, written to address 22.
			channelSettingForm.m_ceRomDataObj.SetFlashData( 22, 0, 8, st_KeyFunctionPsAndHd[0].bytFunctionMapValue );
			for( decTemp = 0; decTemp < cntMapDataNum; decTemp++ )
			{
				if( strTemp.ToUpper() ==  st_KeyFunctionPsAndHd[decTemp].strFunctionName.ToUpper() )
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData( 22, 0, 8, st_KeyFunctionPsAndHd[decTemp].bytFunctionMapValue );
					break;
				}
			}
			
			//Emergency設定
			//Emergency Indication設定
			strTemp = "";
			strTemp = emergencyCombo1.Text.ToUpper().Trim();

			// The default constant and two list texts map to 0 to 2 in (23,6,2). Unmatched text
			// writes nothing.
			if( strTemp == EMERGENCYCOMBO1DEFAULTVALUE.ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 6, 2, (byte)0 );
			else if( strTemp == "ПРИОРИТЕТНЫЙ КАНАЛ".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 6, 2, (byte)1 );
			else if( strTemp == "ВЫБРАТЬ КАНАЛ".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 6, 2, (byte)2 );
			
			//Emergency Channel設定
			strTemp  = emergencyCombo2.Text;
			// Starts at 1 so that a failed parse and the fallback agree.
			byteTemp = (byte)1;
			
			// The channel text is uppercased and trailing C, H, К, А, Н and space characters are cut
			// off, so "5 CH" and the list's " 5 Кан" become "5". Text that does not parse falls back
			// to 1. The stored value is one less than the shown channel number, so channel 5 is
			// written as 4 and the fallback is written as 0.
			char[] charsToTrim = {'c','h','C','H',' ','К','А','Н'};
			strTemp = strTemp.ToUpper();
			strTemp = strTemp.TrimEnd( charsToTrim );
			strTemp = strTemp.Trim();//比較を容易にするため、大文字にトリムします。
			try{
				byteTemp = byte.Parse( strTemp );
			}
			catch( System.Exception){
				byteTemp = (byte)1;
			}
			byteTemp--;
			channelSettingForm.m_ceRomDataObj.SetFlashData( 24, 0, 8, byteTemp );
			
			//Force Emergency設定
			if( emergencyCombo3.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 5, 1, (byte)1 );
			else if( emergencyCombo3.Text.ToUpper().Trim() == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 5, 1, (byte)0 );
			
			//Emergency ID設定
			strTemp = emergencyText1.Text;//大文字も受け付ける為ToUpperは無し
			
			strTemp.Trim();
			// StrToCode fills the 8-byte buffer, and each byte goes to consecutive addresses 621
			// to 628.
			StrToCode( strTemp, ref aryDefSplitData );
			
			for( intTemp = 0; intTemp < 8; intTemp++ )
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 621 + intTemp, 0, 8, aryDefSplitData[intTemp] );
			}

			//Tx Time Out Reset Timer設定
			strTemp = "";
			// The 16 timer options map to 0 to 15 in list order: 5, 10, 15 and 20 s are 0 to 3,
			// the ARTS TX time constant is 4, and 30 to 80 s in 5-second steps are 5 to 15. For
			// example, "45 сек" writes 8. This goes to (25,4,4).
			strTemp = emergencyCombo4.Text.ToUpper().Trim();
			
			//先頭が大文字になってるはずだが、他機種で大文字小文字がバラバラなデフォルト値があるた、比較を容易にするため、大文字にトリムします。
						
			if( strTemp == " 5 сек".ToUpper().Trim() )						// "5 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)0 );
			else if( strTemp == "10 сек".ToUpper().Trim() )					// "10 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)1 );
			else if( strTemp == "15 сек".ToUpper().Trim() )					// "15 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)2 );
			else if( strTemp == EMERGENCYCOMBO5DEFAULTVALUE.ToUpper().Trim() )									// "20 sec" DEFAULT
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)3 );
			else if( strTemp == ARTSTXTIMEVALUE.ToUpper().Trim() )	//"ARTS TX Time"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)4 );
			else if( strTemp == "30 сек".ToUpper().Trim() )					// "30 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)5 );
			else if( strTemp == "35 сек".ToUpper().Trim() )					// "35 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)6 );
			else if( strTemp == EMERGENCYCOMBO4DEFAULTVALUE.ToUpper().Trim() )									// "40 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)7 );
			else if( strTemp == "45 сек".ToUpper().Trim() )					// "45 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)8 );
			else if( strTemp == "50 сек".ToUpper().Trim() )					// "50 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)9 );
			else if( strTemp == "55 сек".ToUpper().Trim() )					// "55 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)10);
			else if( strTemp == "60 сек".ToUpper().Trim() )					// "60 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)11);
			else if( strTemp == "65 сек".ToUpper().Trim() )					// "65 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)12);
			else if( strTemp == "70 сек".ToUpper().Trim() )					// "70 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)13);
			else if( strTemp == "75 сек".ToUpper().Trim() )					// "75 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)14);
			else if( strTemp == "80 сек".ToUpper().Trim() )					// "80 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 4, 4, (byte)15);
			
			//TX Warn Time設定
			strTemp = "";
			// Uses the same option list and mapping as the reset timer above, but writes to the
			// low 4 bits of address 25, (25,0,4).
			strTemp = emergencyCombo5.Text.ToUpper().Trim();
			
			//先頭が大文字になってるはずだが、他機種で大文字小文字がバラバラなデフォルト値があるた、比較を容易にするため、大文字にトリムします。
			
			if( strTemp == " 5 сек".ToUpper().Trim() )						// "5 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)0 );
			else if( strTemp == "10 сек".ToUpper().Trim() )					// "10 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)1 );
			else if( strTemp == "15 сек".ToUpper().Trim() )					// "15 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)2 );
			else if( strTemp == EMERGENCYCOMBO5DEFAULTVALUE.ToUpper().Trim() )									// "20 sec" DEFAULT
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)3 );
			else if( strTemp == ARTSTXTIMEVALUE.ToUpper().Trim() )	//"ARTS TX Time"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)4 );
			else if( strTemp == "30 сек".ToUpper().Trim() )					// "30 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)5 );
			else if( strTemp == "35 сек".ToUpper().Trim() )					// "35 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)6 );
			else if( strTemp == EMERGENCYCOMBO4DEFAULTVALUE.ToUpper().Trim() )									// "40 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)7 );
			else if( strTemp == "45 сек".ToUpper().Trim() )					// "45 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)8 );
			else if( strTemp == "50 сек".ToUpper().Trim() )					// "50 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)9 );
			else if( strTemp == "55 сек".ToUpper().Trim() )					// "55 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)10);
			else if( strTemp == "60 сек".ToUpper().Trim() )					// "60 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)11);
			else if( strTemp == "65 сек".ToUpper().Trim() )					// "65 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)12);
			else if( strTemp == "70 сек".ToUpper().Trim() )					// "70 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)13);
			else if( strTemp == "75 сек".ToUpper().Trim() )					// "75 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)14);
			else if( strTemp == "80 сек".ToUpper().Trim() )					// "80 sec"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 25, 0, 4, (byte)15);

			//Simplex TX Error設定
			strTemp = emergencyCombo6.Text.ToUpper().Trim();
			// The literals are already uppercase. 1, 3 and 4 s write 0, 2 and 3, and the default
			// constant writes 1.
			if( strTemp == " 1 СЕК".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 2, 2, (byte)0 );
			else if( strTemp == EMERGENCYCOMBO6DEFAULTVALUE.ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 2, 2, (byte)1 );
			else if( strTemp == " 3 СЕК".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 2, 2, (byte)2 );
			else if( strTemp == " 4 СЕК".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 2, 2, (byte)3 );
			
			//Persuit Preamble Time設定
			strTemp = emergencyCombo7.Text.ToUpper().Trim();
			
			//先頭が大文字になってるはずだが、他機種で大文字小文字がバラバラなデフォルト値があるた、比較を容易にするため、大文字にトリムします。
			
			if( strTemp == " 5 мин".ToUpper().Trim() )						// "5 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)0 );
			else if( strTemp == EMERGENCYCOMBO7DEFAULTVALUE.ToUpper().Trim() )				// "10 min" DEFAULT
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)1 );
			else if( strTemp == "15 мин".ToUpper().Trim() )					// "15 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)2 );
			else if( strTemp == "20 мин".ToUpper().Trim() )					// "20 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)3 );
			else if( strTemp == "25 мин".ToUpper().Trim() )					// "25 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)4 );
			else if( strTemp == "30 мин".ToUpper().Trim() )					// "30 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)5 );
			else if( strTemp == "35 мин".ToUpper().Trim() )					// "35 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)6 );
			else if( strTemp == "40 мин".ToUpper().Trim() )					// "40 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)7 );
			else if( strTemp == "45 мин".ToUpper().Trim() )					// "45 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)8 );
			else if( strTemp == "50 мин".ToUpper().Trim() )					// "50 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)9 );
			else if( strTemp == "55 мин".ToUpper().Trim() )					// "55 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)10);
			else if( strTemp == "60 мин".ToUpper().Trim() )					// "60 min"
				channelSettingForm.m_ceRomDataObj.SetFlashData( 26, 0, 4, (byte)11);

			//Emergency Rx Beep設定
			if(IsEmgRxBeep(m_usFirmwareVersionNum))
			{
				// Written only when IsEmgRxBeep accepts m_usFirmwareVersionNum. Otherwise the
				// field is left as it was. The selected index is stored directly in a 1-bit field.
				channelSettingForm.m_ceRomDataObj.SetFlashData( 23, 4, 1, (byte)emergencyCombo8.SelectedIndex );
			}

			//MSGの値を変更
			strTemp = marketingText1.Text;
			// Expects at least four hex digits. The first pair goes to 768 and the second pair to
			// 769; for example, "1A2B" writes 0x1A and 0x2B. Shorter text makes Substring throw,
			// and non-hex text makes Convert.ToInt32 throw. This method does not catch either
			// exception.
			strTemp2 = strTemp.Substring( 0, 2 ); //初めの文字から2文字
			byteTemp = (byte)System.Convert.ToInt32( strTemp2, 16 );
			channelSettingForm.m_ceRomDataObj.SetFlashData( 768, 0, 8,byteTemp );
			
			strTemp3 = strTemp.Substring( 2, 2 );
			byteTemp = (byte)System.Convert.ToInt32( strTemp3 , 16 );
			channelSettingForm.m_ceRomDataObj.SetFlashData( 769,0, 8,byteTemp );
			
			//Т/Нで数値を変更
			strTemp = marketingText2.Text;
			// The first character is read as one hex digit and moved to the high nibble, then
			// combined by OR with what SerialNumSetData returns for the second character. For
			// example, "3" becomes 0x30 before the OR.
			strTemp2 = strTemp.Substring( 0, 1 );
			byteTemp = (byte)System.Convert.ToInt32( strTemp2, 16 );
			byteTemp <<= 4;

			strTemp3 = strTemp.Substring( 1, 1 );
			intTemp = SerialNumSetData( strTemp3 );
			
			byteTemp = (byte)(byteTemp | intTemp);
			channelSettingForm.m_ceRomDataObj.SetFlashData( 770 ,0, 8, byteTemp );
			
			// Three more hex pairs from offsets 2, 4 and 6 go to 771, 773 and 772, in that order,
			// not in address order. For example, "12AABBCC" writes AA to 771, BB to 773 and CC to
			// 772. The text needs at least 8 characters.
			for( j = 0;j < 3;j++ )
			{
				strTemp3 = strTemp.Substring( (j*2) + 2, 2 );
				byteTemp = (byte)System.Convert.ToInt32( strTemp3, 16 );

				switch( j )
				{
					case 0:
						channelSettingForm.m_ceRomDataObj.SetFlashData( 770 + ( j + 1 ),  0, 8, byteTemp );
						break;
						
					case 1:
						channelSettingForm.m_ceRomDataObj.SetFlashData( 773,  0, 8, byteTemp );
						break;
						
					case 2:
						channelSettingForm.m_ceRomDataObj.SetFlashData( 772,  0, 8, byteTemp );
						break;										
				}
			}
			
			//Vф/Гで数値を変更
			strTemp = marketingText3.Text;
			
			// Parsed as a decimal integer with Int32.Parse, which throws on non-numeric text, and
			// then cast to byte for address 5.
			decTemp = Int32.Parse( marketingText3.Text );
			byteTemp = (byte)decTemp;
			
			channelSettingForm.m_ceRomDataObj.SetFlashData( 5, 0, 8, byteTemp );
			
			//Miscellaneout
			
			//Default Of DEF.SPLIT
			doubleTemp = StrTtoDoubleData(miscellaneousText1.Text);
			// This value goes to the INI object through SetIniDefSplit, not to the flash image.
			m_ceINIObj.SetIniDefSplit(doubleTemp);


			//Time Zone設定
			intTemp = miscellaneousCombo1.SelectedIndex;
			// Indexes 0, 1 and 2 write 0x00, 0x02 and 0x03, so the value 0x01 is never written.
			// Any other index writes 0x00.
			switch( intTemp )
			{
				case 0:
					byteTemp = (byte)0x00;
					break;
				
				case 1:
					byteTemp = (byte)0x02;
					break;
				
				case 2:
					byteTemp = (byte)0x03;
					break;
				
				default://0
					byteTemp = (byte)0x00;
					break;
			}
			channelSettingForm.m_ceRomDataObj.SetFlashData( 8, 0, 2, byteTemp );
		
			
			//SQLloss Alert
			strTemp = "";
			strTemp = miscellaneousCombo2.Text.ToUpper().Trim(); //比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "Вкл".ToUpper().Trim() )											//ON
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 5, 1, (byte)1 );
			else if( strTemp == "Выкл".ToUpper().Trim() )								//OFF DEFAULT
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 5, 1, (byte)0 );
			
			//Preamble Noise 設定
			strTemp = "";
			// OFF, no tone, 120 and 180 degrees map to 0 to 3 in (18,5,2).
			strTemp = miscellaneousCombo3.Text.ToUpper().Trim();
			
			//先頭が大文字になってるはずだが、他機種で大文字小文字がバラバラなデフォルト値があるた、比較を容易にするため、大文字にトリムします。
			
			if( strTemp == "Выкл".ToUpper().Trim() )						//OFF DEFAULT
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 5, 2, (byte)0 );
			else if( strTemp == "Без тона".ToUpper().Trim() )	// NO TONE
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 5, 2, (byte)1 );
			else if( strTemp == "120 град".ToUpper().Trim() ) //120 DEG
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 5, 2, (byte)2 );
			else if( strTemp == "180 град".ToUpper().Trim() ) //180 DEG
				channelSettingForm.m_ceRomDataObj.SetFlashData( 18, 5, 2, (byte)3 );
			//Time out AlertTone 設定
			if( miscellaneousCombo4.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 6, 1, (byte)1 );
			else if( miscellaneousCombo4.Text.ToUpper().Trim() == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 6, 1, (byte)0 );
			
			// Writes into (13,2,1) only for an exact "Вкл" or "Выкл".
			if( miscellaneousCombo6.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 2, 1, (byte)1 );
			else if( miscellaneousCombo6.Text.ToUpper().Trim() == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 2, 1, (byte)0 );
			
			//Monitor Type設定
			if(miscellaneousCombo8.Text.ToUpper().Trim() == MISCELLANEOUSCOMBO8DEFAULTVALUE.ToUpper().Trim())
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 4, 1, (byte)0 );
			else if(miscellaneousCombo8.Text.ToUpper().Trim() == "Внешний микр".ToUpper().Trim())
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 4, 1, (byte)1 );
			
			// Timeout Timer Link設定
			if( miscellaneousCombo10.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 7, 1, (byte)1 );
			else if( miscellaneousCombo10.Text.ToUpper().Trim() == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 7, 1, (byte)0 );
			
			//CTCSS/DCS主音設定
			if( miscellaneousCombo11.Text.ToUpper().Trim() == "Вкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 3, 1, (byte)1 );
			else if( miscellaneousCombo11.Text.ToUpper().Trim() == "Выкл".ToUpper().Trim() )
				channelSettingForm.m_ceRomDataObj.SetFlashData( 13, 3, 1, (byte)0 );
				
			//Password情報取得
			//現在のパスワードのフラグを取得する
			intTemp = channelSettingForm.m_ceRomDataObj.GetFlashData( 764, 0, 1 );
			// The old flag at (764,0,1) is read before it is overwritten. When the password goes
			// from off to on, (11,6,1) is also cleared, replacing the value the time-out alert
			// tone step wrote above. Because of this, the password step must stay after that step.
			if( passwordCombo1.SelectedIndex == 0)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 764, 0, 1, (byte)0 );
			}
			else 
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData( 764, 0, 1, (byte)1 );
				if(intTemp == 0)
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData( 11, 6, 1, (byte)0 );
				}
			}
			
			// An empty box, or one whose first three character pairs do not all parse as hex, is
			// replaced in the UI with "000000" before the bytes are written. The catch covers both
			// a short text from Substring and a non-hex pair. Characters after the sixth are
			// ignored.
			if( passwordText1.Text == "")			//パスワードの指定が無い場合は初期値の"000000"を設定
				passwordText1.Text = "000000";
			else
			{
				try
				{
					for( j = 0; j < 3; j++ )
					{
						strTemp = passwordText1.Text.Substring( j*2, 2 );
						System.Convert.ToInt32( strTemp, 16 );						//16進数値のチェック
					}
				}
				catch( System.SystemException)
				{
					passwordText1.Text = "000000";							//情報が不正な値が入った場合は元に戻すように変更
				}
			}
			// Each hex pair goes to 765, 766 and 767. For example, "12AB34" writes 0x12, 0xAB and
			// 0x34.
			for( j = 0; j < 3; j++ )
			{
				strTemp = passwordText1.Text.Substring( j*2, 2 );
				byteTemp = (byte)System.Convert.ToInt32( strTemp, 16 );
				
				channelSettingForm.m_ceRomDataObj.SetFlashData( 765 + j, 0, 8,byteTemp );
			}
			
			// Runs once, after every flash and INI write in this method.
			UpdataViewStatus();
		}

	}
}
