/*
 * Defines the constant table of the CE99 editor as public const members of the partial form class
 * CEDef, so every other part of the class, and any code that reads CEDef.X, shares one set of
 * values. Most numeric constants come in ADDR / STARTBIT / BITNUM triples that locate a bit field
 * in a byte-addressed memory image, and many are computed from CSTI_CHANNEL_STARTADDR (27). Other
 * constants pair display strings with the byte codes stored in those fields, in the same order.
 * The rest are grid sizes, format strings, dialog texts, help-topic paths, serial command bytes
 * and frequency limits. Nothing here holds state or runs code, so no call order applies. C#
 * compiles const values into each caller, so a change takes effect only after every assembly that
 * uses it is rebuilt.
 */
using System;
using System.Runtime.InteropServices; //2014/12/24 Win7対応 行追加
using System.Text; // 2015/08/06 RS-BA1対応 StringBuilderで使用
using System.IO;
using System.Windows.Forms;
using System.Diagnostics; //2016/09/29 PTT制御条件を遅らせる機能追加
using System.Threading; //2016/10/05 PTT強制制御追加
using System.Reflection; //2016/10/23 動作中の.net framework確認追加
using System.Linq; // リスト要素比較のため追加

namespace CE99
{
	//*******************************************************
	//定義
	//*******************************************************
	public partial class CEDef : System.Windows.Forms.Form
	{

		//=================================================================
		// 共通 定義
		//=================================================================
		public const string C_INIFILE = "CE99.INI";
		/// <summary>
		/// 定数値【初期値】
		/// </summary>
		public const int CSTI_INITIAL = 0;
		/// <summary>
		/// 定数値【 1 ～ 10 倍】20080328 Add
		/// </summary>
		public const int CSTI_ONETO_TENTIMES = 10;
		/// <summary>
		/// 定数値【 1 ～100 倍】
		/// </summary>
		public const int CSTI_ONETO_HUNDREDTIMES = 100;
		/// <summary>
		/// 定数値【禁止】20080415
		/// </summary>
		public const int CSTI_PERIODPROHIBIT = 2;
		/// <summary>
		/// 定数値【待ち時間：200 ミリ秒】
		/// 20091203 Win7対応 修正
		/// </summary>
		public const int CSTI_FILEDATAWAIT = 200; //2009/12/21 Win7対応 修正

		
		/// <summary>
		/// 文字列「 Enable 」
		/// </summary>
		public const string CSTSTR_ENABLE = "Вкл";
		/// <summary>
		/// 文字列「 Disable 」
		/// </summary>
		public const string CSTSTR_DISABLE = "Выкл";

		/// <summary>
		/// 定数値「 Enable 」 
		/// </summary>
		public const byte CSTBT_ENABLE = 0x01;
		/// <summary>
		/// 定数値「 Disable 」
		/// </summary>
		public const byte CSTBT_DISABLE = 0x00;

		// 定数
		public const string CSTI_NOPRINTER = "Принтер не выбран!";
		/// <summary>
		/// 文字列【Manufacture Mode 注意警告文】
		/// </summary>
		public const string CSTI_MANU_MESSAGE = "There may be possibility to have fatal damage to the radio control when using the Manufacture Mode." + "\r\n" +
											    "Northwind Radio does not have any responsibility for the defected radio by using Manufacture Mode.";

		// インストール時の設定値(Windows Vistaでは100%でしか動作保証しない)
		public const float CSTF_DPI_DEFAULT = 96F;

		// 文字コード参照[整数値]
		public const int CSTI_KEYCHARNUM_ZERO = 48;
		/// <summary>
		/// Together with CSTI_KEYCHARNUM_ZERO just above, these are the ASCII codes of '0' to '9',
		/// 48 to 57 in order. A digit key's numeric value is its code minus 48: '7' is 55, and 55 −
		/// 48 = 7. The test code &gt;= 48 &amp;&amp; code &lt;= 57 accepts exactly the ten digits.
		/// </summary>
		public const int CSTI_KEYCHARNUM_ONE = 49;
		public const int CSTI_KEYCHARNUM_TWO = 50;
		public const int CSTI_KEYCHARNUM_THREE = 51;
		public const int CSTI_KEYCHARNUM_FOUR = 52;
		public const int CSTI_KEYCHARNUM_FIVE = 53;
		public const int CSTI_KEYCHARNUM_SIX = 54;
		public const int CSTI_KEYCHARNUM_SEVEN = 55;
		public const int CSTI_KEYCHARNUM_EIGHT = 56;
		public const int CSTI_KEYCHARNUM_NINE = 57;
		/// <summary>
		/// 46 is the ASCII code of '.', the decimal point in frequency and tone entries. 127 and 8
		/// on the next two lines are the ASCII Delete and Backspace codes.
		/// </summary>
		public const int CSTI_KEYCHARNUM_PERIOD = 46;
		public const int CSTI_KEYCHARNUM_DELETE = 127;
		public const int CSTI_KEYCHARNUM_BACKSPACE = 8;
        /// <summary>
        /// 67/68 are upper-case 'C'/'D' and 99/100 are lower-case 'c'/'d' in ASCII. Both cases are
        /// defined, so code that compares a typed character against these must check both pairs to
        /// accept either case.
        /// </summary>
        public const int CSTI_KEYCHARNUM_C = 67;
        public const int CSTI_KEYCHARNUM_D = 68;
		public const int CSTI_KEYCHARNUM_c = 99;
		public const int CSTI_KEYCHARNUM_d = 100;
		/// <summary>
		/// 13 is the carriage-return code that the Enter key produces as a KeyPress character.
		/// </summary>
		public const int CSTI_KEYCHARNUM_ENTER = 13;
        /// <summary>
        /// 37 and 39 are not character codes. They are the values of Keys.Left and Keys.Right in
        /// System.Windows.Forms, so they match KeyCode or KeyValue in KeyDown handlers, not the
        /// KeyChar of KeyPress that the codes above are compared with.
        /// </summary>
        public const int CSTI_KEYCHARNUM_LEFT = 37;
		public const int CSTI_KEYCHARNUM_RIGHT = 39;

		// 格納変数値
		public const string CSTSTR_INITIAL = "";
		/// <summary>
		/// A single space used as a blank character value. It is a real character, so a string
		/// built from it has length one, unlike an empty string.
		/// </summary>
		public const Char CSTCHAR_INITIAL = ' ';
		public const string CSTSTR_DOT = ".";
		/// <summary>
		/// '.' is given both as a string and as a char, so it can go to APIs that take either form,
		/// such as string concatenation and IndexOf(char) or Split(char), without conversion.
		/// </summary>
		public const Char CSTCHAR_DOT = '.';
		/// <summary>
		/// '0' and '9' bound a decimal-digit test (c &gt;= '0' &amp;&amp; c &lt;= '9'). '7' is the
		/// upper bound when only octal digits 0–7 may be typed, as in DCS codes, whose largest
		/// value in this file is 777.
		/// </summary>
		public const Char CSTCHAR_MAXNUM = '9';
		public const Char CSTCHAR_MINNUM = '0';
		public const Char CSTCHAR_DCSMAXNUM = '7';
		/// <summary>
		/// '\b' is the same backspace as code 8 above, given as a char so it can be compared with a
		/// KeyChar without a cast.
		/// </summary>
		public const Char CSTCHAR_BACKSPACE = '\b';

		//0000 はありえない。
		public const string CSTSTR_ZERO = "0";

		// 変換文字[字]
        public const Char CSTCHAR_HYPHEN = '-';

		// 変換文字[数値]
		public const Char CSTCHAR_ZERO = '0';
		/// <summary>
		/// Digit characters '0'–'9' and the letters 'A'–'E' and 'I', for building or matching text
		/// one character at a time. 'I' is the same letter as the inverted-code tail defined
		/// further down.
		/// </summary>
		public const Char CSTCHAR_ONE = '1';
		public const Char CSTCHAR_TWO = '2';
		public const Char CSTCHAR_THREE = '3';
		public const Char CSTCHAR_FOUR = '4';
		public const Char CSTCHAR_FIVE = '5';
		public const Char CSTCHAR_SIX = '6';
		public const Char CSTCHAR_SEVEN = '7';
		public const Char CSTCHAR_EIGHT = '8';
		public const Char CSTCHAR_NINE = '9';
        public const Char CSTCHAR_A = 'A';
        public const Char CSTCHAR_B = 'B';
        public const Char CSTCHAR_C = 'C';
        public const Char CSTCHAR_D = 'D';
        public const Char CSTCHAR_E = 'E';
		public const Char CSTCHAR_I = 'I';

		// 変換文字[書式指定]
		public const string CSTSTR_DECIMALONEDIGIT = "N1";
		/// <summary>
		/// These are standard .NET numeric format strings. "N1" gives one decimal place with group
		/// separators. In "Xn" the digit is the minimum number of hex digits, and shorter values
		/// are padded with leading zeros: 10.ToString("X2") gives "0A", 10.ToString("X1") gives "A"
		/// and 10.ToString("X3") gives "00A".
		/// </summary>
		public const string CSTSTR_HEXTWODIGIT = "X1";
		public const string CSTSTR_HEXTHREEDIGIT = "X2";
		public const string CSTSTR_HEXFOURDIGIT = "X3";

		// 2017/02/07 終了でCE99_2022.exeが残る不具合 修正
		// Mutexで監視するアプリケーション名
		public const string CST_MUTEX_DMYRUNNAME = "CLONEEDITOR";
        // 共通タイマーコントロールでのWaitOne第1引数
        public const int CST_WAITONE_FIRSTARGUMENT = 0;

		// スプラッシュ表示文字
		public const string CST_SPLASH_MSG1 = "Ждите...";

		// 変数定義
		public const int CST_EEPROM_WORDNUM = 0x0000;
		public const int CST_FLASH_DATAPAGE = 0x0000;
		public const int CST_EEPROM_DATASIZE = 0x0000;
		/// <summary>
		/// 0x0306 is 774 and 0x001A is 26. 0x0143 is 323, the count of addresses from 800 to 1122
		/// inclusive (1122 − 800 + 1), which is the span of CSTI_5TONE_START to CSTI_5TONE_END
		/// below.
		/// </summary>
		public const int CST_FLASH_1PAGESIZE = 0x0306;
		public const int CST_SG_DATASIZE = 0x001A;
		public const int CST_FIFTONE_DATASIZE = 0x0143; //0x0143=323
		//----------------
		public const int CST_DEFAULT_ALLFILE_SELECT = 0x0001;
		//------------------------
		public const string CST_CE99_CLONEEDITORNAME = "CE99";

		// 起動時に読み込まれる一般的な設定済みファイル
		public const string CST_DEFAULTVC_FILENAME = "defaultvc.c99";
        /// <summary>
        /// Default data files use the same .c99 extension as the file dialog filter string below.
        /// There are four names, each a separate file-name constant.
        /// </summary>
        public const string CST_DEFAULTUA_FILENAME = "defaultua.c99";
        public const string CST_DEFAULTUD_FILENAME = "defaultud.c99";
        public const string CST_DEFAULTUI_FILENAME = "defaultui.c99";


		//ファイル選択ダイアログ
		public const string CST_FILEKIND_CHOISE = "CE99 File(*.c99)|*.c99|All File(*.*)|*.*";

		//ファイル保存チェック　文言
		public const string CST_FILESAVE_CONFIRMATION  = "Сохранить изменения?";

		// タイトルバー
		public const string CST_FILESAVEAS_TITLE = "Сохранить как";
		/// <summary>
		/// Dialog titles and prompts. CST_FILESAVE_CONFIRMATION and CSTSTR_EDITING_CONFIRMMESSAGE
		/// hold the same text, so either can serve as the unsaved-changes question.
		/// </summary>
		public const string CST_FILESAVE_TITLE = "Сохранить";
		public const string CSTSTR_EDITING_CONFIRMMESSAGE = "Сохранить изменения?"; //2009/12/20 add
		public const string CSTSTR_EDITING_CONFIRMTITLE = "Подтверждение"; //2009/12/20 add
		/// <summary>
		/// Error text for a file whose extension is not accepted. It sits with the save prompts so
		/// that all file-handling messages are in one place.
		/// </summary>
		public const string CSTSTR_FILEOPEN_EXT_ERR = "Неправильный тип файла"; //2009/12/20 add

		// コンポート
		public const string CST_COMPORT_CROWN = "COM";
		/// <summary>
		/// Serial port names have the form "COM" followed by a number, so the default 1 stands for
		/// "COM1".
		/// </summary>
		public const int CST_COMPORT_DEFAULT = 1;

		// ボーレート
        public const int CST_BAUDRATE_MIN = 9600;
        /// <summary>
        /// The supported baud rates each double the previous one: 9600 × 2 = 19200 and 19200 × 2 =
        /// 38400.
        /// </summary>
        public const int CST_BAUDRATE_MID = 19200;
		public const int CST_BAUDRATE_MAX = 38400;

        public const int CST_BAUDRATE_REMHEAD = 0;
        public const int CST_BAUDRATE_REMNUM = 3;

		// タイトルバー
		public const string CST_COMPORT_COM = "COM ";
		/// <summary>
		/// Text pieces for a title that shows the port and the speed. The spaces at the ends are
		/// part of the values, so the pieces can be joined with a number between them and no extra
		/// separator.
		/// </summary>
		public const string CST_COMPORT_BAUDRATE = " / Скорость ";

        //--------------------------------------------------------
        //周波数範囲関係
        public const string CSTSTR_FREQBAND_VHF = "VHF";
        /// <summary>
        /// Band labels. The same letters begin the hardware band names further down ("UHF_A",
        /// "UHF_D", "UHF_I").
        /// </summary>
        public const string CSTSTR_FREQBAND_UHF = "UHF";

        //小数点以下の桁数
        public const string CSTSTR_FREQ_POINTDIGITF1 = "f1"; // 1桁
        /// <summary>
        /// Standard fixed-point format specifiers, shown for a '.' decimal culture:
        /// 144.5.ToString("f3") gives "144.500", "f5" gives "144.50000", and "f1" rounds 151.44 to
        /// "151.4".
        /// </summary>
        public const string CSTSTR_FREQ_POINTDIGITF3 = "f3"; // 3桁
        public const string CSTSTR_FREQ_POINTDIGITF5 = "f5"; // 5桁

		// 定数
		public const string CST_CONFIGURATION_FIF10TEXT = " (FIF-10)";
		/// <summary>
		/// Each configuration suffix begins with a space so it can be appended straight after a
		/// name, as in "CE99 (FIF-12)".
		/// </summary>
		public const string CST_CONFIGURATION_FIF10SPTEXT = " (FIF-10/S)";
		public const string CST_CONFIGURATION_FIF12TEXT = " (FIF-12)";

		//ファーム構成情報の取得に量産アプリVerから使用するように追加
		// (additional newly to obtain the firmware configuration information from the mass production of App Ver) 2015/04/20 WIN8フリーズ対応

		public const int CST_IFARMVERBC_ADDR = 0x00;				//登録
		/// <summary>
		/// Offsets 0x00 and 0x01 each name a whole byte (start bit 0, eight bits).
		/// CST_STRFARMVER_DOT, defined beside them, is the separator text.
		/// </summary>
		public const int CST_IFARMVERAD_ADDR = 0x01;					//登録
		public const int CST_IFARMVER_STARTBIT = 0x00;				//登録
		public const int CST_IFARMVER_BITNUM = 0x08;					//登録

		public const string CST_STRFARMVER_DOT = ".";				//登録

		//------------------------------------------------------------
		//チャンネル設定画面　定数定義
		//------------------------------------------------------------
		//画面の幅（設定されていないから触らない）
		public const Int32 CSTI_CHNSET_FORMWIDTH = CSTI_CHNSET_GRIDWIDTH;
		//画面の中のグリッドの幅
		public const Int32 CSTI_CHNSET_GRIDWIDTH = 951;
		//最も大きいセル幅
		public const Int32 CSTI_CHNSET_BIGGEST_CELLWIDTH = 80;
		//大きいセル幅
		public const Int32 CSTI_CHNSET_BIGGER_CELLWIDTH = 64;
		//大きいセル幅
		public const Int32 CSTI_CHNSET_BIG_CELLWIDTH = 52;
		//小さいセル幅
		public const Int32 CSTI_CHNSET_SMALL_CELLWIDTH = 40;
		//最小セル幅
		public const Int32 CSTI_CHNSET_SMALLEST_CELLWIDTH = 32;
		//セル幅
		public const Int32 CSTI_CHNSET_CELLWIDTH = 18;

		//行数
		public const Int32 CSTI_CHNSET_ROWNUM = 16 + 1 + 1;
		//行ヘッダ数
		public const Int32 CSTI_CHNSET_ROWHEADERNUM = 1 + 1;
		///1行あたりに表示可能なチャンネル数
		public const Int32 CSTI_CHNSET_CHNNUM = 16;
		//行ヘッダ（行見出し）
		public const Int32 CSTI_CHNSET_KINDROW = 0;
        /// <summary>
        /// Row 0 is the kind row and row 1 the name row. Those two header rows plus the 16 channel
        /// rows give CSTI_CHNSET_ROWNUM = 18, which equals CSTI_CHNSET_CHNNUM +
        /// CSTI_CHNSET_ROWHEADERNUM (16 + 2).
        /// </summary>
        public const Int32 CSTI_CHNSET_NAMEROW = 1;
		//行数余白
		public const Int32 CSTI_CHNSET_ROWSUPPLENUM = 1;
		public const Int32 CSTI_CHNSET_ROWNEXT = 1;

		//列数＝横座標＝ＸＹザヒョウ
		public const Int32 CSTI_CHNSET_COLNUM = 17 + 1 + 1;
		//列数余白
		public const Int32 CSTI_CHNSET_COLSUPPLENUM = 1;
		/// <summary>
		/// The channel grid has 17 + 1 + 1 = 19 columns, indexed 0 to 18 by CSTI_CHNSET_COL0 to
		/// COL18 below. Column 0 is the header column (CSTI_CHNSET_COLHEADER).
		/// </summary>
		public const Int32 CSTI_CHNSET_COLNEXT = 1;
		//列ヘッダ（列見出し）
		public const Int32 CSTI_CHNSET_COLHEADER = 0;
		//固定列数
		public const Int32 CSTI_CHNSET_FIXCOL = 0;
		//ユニーク項目チェック列
		public const Int32 CSTI_CHNSET_UNIQUECHECKCOL = 1;
		//Wide/NarrowやProhなんかつめる列にする列
		public const Int32 CSTI_CHNSET_WIDENARROWCOL = 2;
		//デフォルトチェック列
		public const Int32 CSTI_CHNSET_DEFAULTCHECKCOL = 10;
		//列
		public const Int32 CSTI_CHNSET_COL0 = 0;
		/// <summary>
		/// Named indexes for the 19 grid columns. The check-column constants further down (for
		/// example 10, 12, 17 and 18) refer to these same indexes, so renumbering columns means
		/// updating both sets.
		/// </summary>
		public const Int32 CSTI_CHNSET_COL1 = 1;
		public const Int32 CSTI_CHNSET_COL2 = 2;
		public const Int32 CSTI_CHNSET_COL3 = 3;
		public const Int32 CSTI_CHNSET_COL4 = 4;
		public const Int32 CSTI_CHNSET_COL5 = 5;
		public const Int32 CSTI_CHNSET_COL6 = 6;
		public const Int32 CSTI_CHNSET_COL7 = 7;
		public const Int32 CSTI_CHNSET_COL8 = 8;
		public const Int32 CSTI_CHNSET_COL9 = 9;
		public const Int32 CSTI_CHNSET_COL10 = 10;
		public const Int32 CSTI_CHNSET_COL11 = 11;
		public const Int32 CSTI_CHNSET_COL12 = 12;
		public const Int32 CSTI_CHNSET_COL13 = 13;
		public const Int32 CSTI_CHNSET_COL14 = 14;
		public const Int32 CSTI_CHNSET_COL15 = 15;
		public const Int32 CSTI_CHNSET_COL16 = 16;
		public const Int32 CSTI_CHNSET_COL17 = 17;
		public const Int32 CSTI_CHNSET_COL18 = 18;

		//区切りのチェックされていない状態
		public const Int32 CSTI_CHNSET_CHECKFALSE = 0x0000;

		//改行コード
		public const Int32 CSTI_CHNSET_CHANGELINECODE = -1;
		//改行後読み直すキャラクタ数
		public const Int32 CSTI_CHNSET_CHANGELINECHAR = 1;

		//周波数の有効桁数
		public const Int32 CSTI_CHNSET_FREQ_MAXLENGTH = 9;
		//周波数の表示可能小数点以下桁
		public const Int32 CSTI_CHNSET_FREQ_DECIMALDIGIT = 5;
		//小数点以下２桁（桁数設定用）
		public const Int32 CSTI_CHNSET_DECIMALDIGIT_TWO = 5;
		//小数点以下３桁（桁数設定用）
		public const Int32 CSTI_CHNSET_DECIMALDIGIT_THREE = 6;
		//小数点以下４桁（桁数設定用）
		public const Int32 CSTI_CHNSET_DECIMALDIGIT_FOUR = 7;
		//小数点以下５桁（桁数設定用）
		public const Int32 CSTI_CHNSET_DECIMALDIGIT_FIVE = 8;

		//Sqの最小値
		public const Int32 CSTI_CHNSET_SQ_MINVALUE = 0;
		//Sqの最大値
		public const Int32 CSTI_CHNSET_SQ_MAXVALUE = 15;
		//Sginalingの最小値
		public const Int32 CSTI_CHNSET_SIGNALING_MINVALUE = 0;
		//Sginalingの最大値
		public const Int32 CSTI_CHNSET_SIGNALING_MAXVALUE = 16;

		// CheckSmall/Middle/Big共通
		public const Int32 CSTI_CHNSET_CHECKSMALL_IDENT = 1;    // 小
		/// <summary>
		/// Width classes 1, 2 and 3 for small, middle and big check columns. The column lists that
		/// follow give the members of each class: column 10 alone is smallest, columns 1, 7, 8, 12
		/// and 14 are small, and columns 11, 17 and 18 are middle.
		/// </summary>
		public const Int32 CSTI_CHNSET_CHECKMIDDLE_IDENT = 2; // 中
		public const Int32 CSTI_CHNSET_CHECKBIG_IDENT = 3;      // 大
		public const Int32 CSTI_CHNSET_SMALLESTCHECKCOL_NO1 = 10; // Scan
		public const Int32 CSTI_CHNSET_SMALLCHECKCOL_NO1 = 1;  // Tone:(tE)
		public const Int32 CSTI_CHNSET_SMALLCHECKCOL_NO2 = 7;  // ShiftD:ShiftD
		public const Int32 CSTI_CHNSET_SMALLCHECKCOL_NO3 = 8;  // PowerSV:Power SaveのS(Tx:W)
		public const Int32 CSTI_CHNSET_SMALLCHECKCOL_NO4 = 12; // DTMF:Down
		public const Int32 CSTI_CHNSET_SMALLCHECKCOL_NO5 = 14; // T.OUT:Time-Out-Timer
		public const Int32 CSTI_CHNSET_MIDDLECHECKCOL_NO1 = 11; // Step:Ste
		public const Int32 CSTI_CHNSET_MIDDLECHECKCOL_NO2 = 17; // SIGNALING:Recall
		public const Int32 CSTI_CHNSET_MIDDLECHECKCOL_NO3 = 18; // ARTS:ARTS

		/// <summary>
		/// Undo depth: five steps back can be restored.
		/// </summary>
		public const int CST_UNDO_COUNT = 5; //2013/06/05 元に戻す回数増加(1⇒5)

		//--------------------------------------------------------
		// チャンネル設定定数
		//--------------------------------------------------------
		//データ格納に使用する開始アドレス（EEPROM）
		/// <summary>
		/// 定数値【チャンネルデータ開始アドレス】
		/// </summary>
		public const int CSTI_CHANNEL_STARTADDR = 27;
		/// <summary>
		/// 定数値【先頭アドレスを定める丸め込みアドレス】
		/// </summary>
		public const int CSTI_CHANNEL_ROUNDADDR = 32; //丸め込み値（先頭アドレスを定めるため）

		//------------------------------------------------------------
		// [α]リファレンス
		//------------------------------------------------------------
		public const double CSTDBL_REF1_VAL = 0.00625;
		/// <summary>
		/// Reference values in MHz. 0.00625 MHz is 6.25 kHz, 0.005 is 5 kHz, 0.003125 is 3.125 kHz
		/// and 0.0025 is 2.5 kHz, the same four figures that CSTDBL_CHSTEP_6_25 to
		/// CSTDBL_CHSTEP_2_5 give in kHz.
		/// </summary>
		public const double CSTDBL_REF2_VAL = 0.005;
		public const double CSTDBL_REF3_VAL = 0.003125;
		public const double CSTDBL_REF4_VAL = 0.0025;

		//------------------------------------------------------------
		// α]第１中間周波数
		//------------------------------------------------------------
		public const int CSTI_IF_ADDR = 642;
		/// <summary>
		/// The first IF is a 16-bit field at byte 642, the same address as CSTI_HARDWARE_1STIF_ADDR
		/// (27 + 615 = 642). CSTI_IF_DIVIDEVAL, a divisor of 100, is kept beside it.
		/// </summary>
		public const int CSTI_IF_STARTBIT = 0;
        public const int CSTI_IF_BITNUM = 16;
		public const int CSTI_IF_DIVIDEVAL = 100;

		/// <summary>
		/// Reference codes 0 to 3, in the same order as CSTDBL_REF1_VAL to REF4_VAL, so code n goes
		/// with REF(n+1). For example, 0x02 goes with 0.003125 MHz. Four codes fit a two-bit field.
		/// </summary>
		public const byte CSTBT_ALIGNMENT_REF1 = 0x00;
		public const byte CSTBT_ALIGNMENT_REF2 = 0x01;
		public const byte CSTBT_ALIGNMENT_REF3 = 0x02;
		public const byte CSTBT_ALIGNMENT_REF4 = 0x03;

		//------------------------------------------------------------
		// [α]最小周波数
		//------------------------------------------------------------
		public const int CSTI_MINFREQ_ADDR = 638;
		/// <summary>
		/// The minimum frequency is the 16-bit field at 638, the same as
		/// CSTI_HARDWARE_MINFREQUENCY_ADDR (27 + 611). The boundary value 300 lies between the VHF
		/// top of 174 MHz and the lowest UHF bottom of 350 MHz.
		/// </summary>
		public const int CSTI_MINFREQ_STARTBIT = 0;
        public const int CSTI_MINFREQ_BITNUM = 16;
        public const int CSTI_VHFUHF_BOUNDARY = 300;
		public const int CSTI_MINFREQ_TENTIMES = 10;

		//------------------------------------------------------------
		// [α]処理
		//------------------------------------------------------------
		//テストフォーム
		public const Int32 CSTI_FREQ_TOHALFADJ9 = 10;

        //--------------------------------------------------------
        // [α]文字列データ
        //--------------------------------------------------------
        //ファイルフィルタ
        public const Char CSTCHAR_CHANGELINE = (char)13; // '\r';
        /// <summary>
        /// Separator characters: tab, space, and (char)13, which is '\r'. CSTSTR_CHANGELINE below
        /// is the same '\r' as a string. Text with "\r\n" line endings split on '\r' alone keeps a
        /// leading '\n' on every line after the first.
        /// </summary>
        public const Char CSTCHAR_TABCODE = '\t';
        public const Char CSTCHAR_SPACE = ' ';
        /// <summary>
        /// Digit characters again, plus lower-case 'c'/'d', '.' and ','. Both the period and the
        /// comma are listed, so either separator can be tested for.
        /// </summary>
        public const Char CSTCHAR_0 = '0';
        public const Char CSTCHAR_1 = '1';
        public const Char CSTCHAR_2 = '2';
        public const Char CSTCHAR_3 = '3';
        public const Char CSTCHAR_4 = '4';
        public const Char CSTCHAR_5 = '5';
        public const Char CSTCHAR_6 = '6';
        public const Char CSTCHAR_7 = '7';
        public const Char CSTCHAR_8 = '8';
        public const Char CSTCHAR_9 = '9';
        public const Char CSTCHAR_c = 'c';
        public const Char CSTCHAR_d = 'd';
        public const Char CSTCHAR_Period = '.';
        public const Char CSTCHAR_Comma = ',';
        public const string CSTSTR_CHANGELINE = "\r";

        //項目名：名称違うから行番号0でいいのか？
        public const String CSTSTR_CHNSET_COLNAME1 = "col1";
        /// <summary>
        /// Identifier texts "col1" to "col20" for grid columns. They are kept apart from the
        /// visible header texts below, so changing a caption does not change the identifier.
        /// </summary>
        public const String CSTSTR_CHNSET_COLNAME2 = "col2";
        public const String CSTSTR_CHNSET_COLNAME3 = "col3";
        public const String CSTSTR_CHNSET_COLNAME4 = "col4";
        public const String CSTSTR_CHNSET_COLNAME5 = "col5";
        public const String CSTSTR_CHNSET_COLNAME6 = "col6";
        public const String CSTSTR_CHNSET_COLNAME7 = "col7";
        public const String CSTSTR_CHNSET_COLNAME8 = "col8";
        public const String CSTSTR_CHNSET_COLNAME9 = "col9";
        public const String CSTSTR_CHNSET_COLNAME10 = "col10";
        public const String CSTSTR_CHNSET_COLNAME11 = "col11";
        public const String CSTSTR_CHNSET_COLNAME12 = "col12";
        public const String CSTSTR_CHNSET_COLNAME13 = "col13";
        public const String CSTSTR_CHNSET_COLNAME14 = "col14";
        public const String CSTSTR_CHNSET_COLNAME15 = "col15";
        public const String CSTSTR_CHNSET_COLNAME16 = "col16";
        public const String CSTSTR_CHNSET_COLNAME17 = "col17";
        public const String CSTSTR_CHNSET_COLNAME18 = "col18";
        public const String CSTSTR_CHNSET_COLNAME19 = "col19";
        public const String CSTSTR_CHNSET_COLNAME20 = "col20";

        //項目名：表示
        public const String CSTSTR_CHNSET_COLKIND1 = "Частота";
        /// <summary>
        /// Texts for the kind row (row 0), which group the column headers under wider labels such
        /// as "Частота" and "DTMF". Number 17 is declared after number 8 rather than in sequence.
        /// </summary>
        public const String CSTSTR_CHNSET_COLKIND2 = "Тон/код";
        public const String CSTSTR_CHNSET_COLKIND3 = "Энсб";
        public const String CSTSTR_CHNSET_COLKIND4 = "Мощн";
        public const String CSTSTR_CHNSET_COLKIND5 = "Поз";
        public const String CSTSTR_CHNSET_COLKIND6 = "DTMF";
        public const String CSTSTR_CHNSET_COLKIND7 = "";
        public const String CSTSTR_CHNSET_COLKIND8 = "";
        public const String CSTSTR_CHNSET_COLKIND17 = "Сиг";

        //列ヘッダ
        public const String CSTSTR_CHNSET_COLHEADER1 = "Кан№";
        /// <summary>
        /// Visible column header texts. Headers 11 and 12 are both "Скан", so the two scan columns
        /// can only be told apart by position, not by text.
        /// </summary>
        public const String CSTSTR_CHNSET_COLHEADER2 = "Пр-т";
        public const String CSTSTR_CHNSET_COLHEADER3 = "Ш/У";
        public const String CSTSTR_CHNSET_COLHEADER4 = "Прием";   //Xx功ａフラグ行
        public const String CSTSTR_CHNSET_COLHEADER5 = "Передача";   //Xx功ａフラグ行
        public const String CSTSTR_CHNSET_COLHEADER6 = "пр";
        public const String CSTSTR_CHNSET_COLHEADER7 = "пер";
        public const String CSTSTR_CHNSET_COLHEADER8 = "Пр";
        public const String CSTSTR_CHNSET_COLHEADER9 = "Пер";
        public const String CSTSTR_CHNSET_COLHEADER10 = "В/Н";   //Xx功ａフラグ行
        public const String CSTSTR_CHNSET_COLHEADER11 = "Скан"; // 20081031 "Scan";
        public const String CSTSTR_CHNSET_COLHEADER12 = "Скан"; // 20081031 "Scan";
        public const String CSTSTR_CHNSET_COLHEADER13 = "Таймер"; // 20081031 "TOT.";
        public const String CSTSTR_CHNSET_COLHEADER14 = "ШП";
        public const String CSTSTR_CHNSET_COLHEADER15 = "ANI";
        public const String CSTSTR_CHNSET_COLHEADER16 = "Блокир"; // 20081031 "Lock Out";
        public const String CSTSTR_CHNSET_COLHEADER17 = "№";
        public const String CSTSTR_CHNSET_COLHEADER18 = "Сдвиг";  // 20081031 "Shift";
        public const String CSTSTR_CHNSET_COLHEADER19 = "ARTS";

        //ストリップメニュー
        public const string CSTSTR_CHNSET_STRIPMENU1 = "Копировать";
        /// <summary>
        /// Context-menu texts. STRIPMENU6 and STRIPMENU7 hold the same words as CSTSTR_ENABLE and
        /// CSTSTR_DISABLE ("Вкл"/"Выкл").
        /// </summary>
        public const string CSTSTR_CHNSET_STRIPMENU2 = "Вставить";
        public const string CSTSTR_CHNSET_STRIPMENU3 = "Вырезать";
        public const string CSTSTR_CHNSET_STRIPMENU4 = "Удалить";
        public const string CSTSTR_CHNSET_STRIPMENU5 = "Вставка";
        public const string CSTSTR_CHNSET_STRIPMENU6 = "Вкл";
        public const string CSTSTR_CHNSET_STRIPMENU7 = "Выкл";
        public const string CSTSTR_CHNSET_STRIPMENU8 = "Отмена";

        //CTCSS DCS画面タイトル名
        public const string CSTSTR_CHNSET_CTCSSTITLE = "Частота CTCSS";
        /// <summary>
        /// Window titles for the CTCSS and DCS pickers. The same texts are repeated as
        /// CSTSTR_CTCSS_TITLE/CSTSTR_DCS_TITLE and CSTSTR_DIRECTLABEL_CTCSS/DCS further down, so a
        /// wording change has to be made in all three places.
        /// </summary>
        public const string CSTSTR_CHNSET_DCSTITLE = "DCS код";

        //SIG文字
        public const string CSTSTR_CHNSET_CTCSSCROWN = "C-";
        /// <summary>
        /// Marks used in a tone cell: "C-" for CTCSS, "D-" for DCS, and "N"/"I" for a normal or
        /// inverted code. The spaced forms " N"/" I" appear below as CSTSTR_SUBAUDIO_NORMAL_TAIL
        /// and CSTSTR_SUBAUDIO_INVERT_TAIL.
        /// </summary>
        public const string CSTSTR_CHNSET_DCSCROWN = "D-";
        public const string CSTSTR_CHNSET_DCSTAIL_N = "N";
        public const string CSTSTR_CHNSET_DCSTAIL_I = "I";

        //その他記文
        public const string CSTSTR_CHNSET_PERIOD = ".";
        /// <summary>
        /// "N1" and "0" repeat CSTSTR_DECIMALONEDIGIT and CSTSTR_ZERO. With "N1", 88.5 formats as
        /// "88.5" and 100 as "100.0".
        /// </summary>
        public const string CSTSTR_CHNSET_ONEDIGIT = "N1";
        public const string CSTSTR_CHNSET_ZERO = "0";
        //区切りの有無文字
        public const string CST_CHECK_STR = " ";
        /// <summary>
        /// Cell marks for the channel flag: CST_CHECK_STR (a space) when checked and
        /// CST_CHECKNO_STR ("-") when not. The flag is stored as CSTBT_CHN_ENABLE or DISABLE in bit
        /// 7 of byte 27 (start bit 7, one bit).
        /// </summary>
        public const string CST_CHECKNO_STR = "-";
        //区切りのチェックあり
        public const byte CSTBT_CHN_ENABLE = 0x01;
        //区切りのチェックなし
        public const byte CSTBT_CHN_DISABLE = 0x00;
        //区切りのアドレス
        public const Int32 CSTI_CHN_ADDR = 27;
        //区切りのスタートビット
        public const Int32 CSTI_CHN_STARTBIT = 0x07;
        //区切りのビット数
        public const Int32 CSTI_CHN_BITNUM = 0x01;

        //プライオリティーチャンネルのチェックあり
        public const byte CSTBT_PRIABLE_EXIST = 0x01;
        //プライオリティーチャンネルのチェックなし
        public const byte CSTBT_PRIABLE_NOEXIST = 0x00;
        //プライオリティーチャンネルのアドレス
        public const Int32 CSTI_PRIABLE_ADDR = 15;
        //プライオリティーチャンネルのスタートビット
        public const Int32 CSTI_PRIABLE_STARTBIT = 0x07;
        //プライオリティーチャンネルのビット数
        public const Int32 CSTI_PRIABLE_BITNUM = 0x01;
        // プライオリティーチャンネル 対象チャンネル (2007/11/08)
        public const Int32 CSTI_PRICHNNUM_ADDR = 15;
        /// <summary>
        /// The priority channel number is the low four bits 0–3 of byte 15, so it holds 0 to 15,
        /// one value per channel in a 16-channel row. The priority-on flag is bit 7 of the same
        /// byte.
        /// </summary>
        public const Int32 CSTI_PRICHNNUM_STARTBIT = 0x00;
        public const Int32 CSTI_PRICHNNUM_BITNUM = 0x04;

        //ワイドナローワイド５文字
        public const string CSTSTR_CHNSET_WNW5 = "Ш5";
        //ワイドナローワイド４文字
        public const string CSTSTR_CHNSET_WNW4 = "Ш4";
        //ワイドナローナロー文字
        public const string CSTSTR_CHNSET_WNN = "У";

        //ワイドナローワイド５
        public const byte CSTBT_WN_W5 = 0x00;
        //ワイドナローワイド４
        public const byte CSTBT_WN_W4 = 0x01;
        //ワイドナローナロー
        public const byte CSTBT_WN_N = 0x02;

        //チャンネル間隔区切り文字アドレス
        public const int CSTI_CHNSEPARATION_ADDR = 27;
        //チャンネル間隔区切り文字スタートビット
        public const int CSTI_CHNSEPARATION_STARTBIT = 5;
        //チャンネル間隔区切り文字スタートビット数
        public const int CSTI_CHNSEPARATION_BITNUM = 2;

        //パスワードチェック情報ビットのイネーブル値
        public const byte CSTBT_CNTOVER_ENABLE = 0x01;
        //パスワードチェック情報ビットのディスエーブル値
        public const byte CSTBT_CNTOVER_DISABLE = 0x00;
        //RXカウントオーバー値
        public const Int32 CSTI_CNTOVER_VALUE = (1 << 16); // 2008/09/23

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：RX
        //------------------------------------------------------------
        //RX PLLリファレンス
        public const int CSTI_RXPLLREF_ADDR = CSTI_CHANNEL_STARTADDR + 0;
        /// <summary>
        /// Byte 27 is shared by several channel fields. Reading each field from its start bit
        /// upward, they tile the byte without overlap: bit 7 is the channel flag, bits 5–6 the
        /// wide/narrow code, bits 3–4 the RX PLL reference, bits 1–2 the TX PLL reference and bit 0
        /// ARTS. Writing one field has to keep the other bits as they were.
        /// </summary>
        public const int CSTI_RXPLLREF_STARTBIT = 0x03;
        public const int CSTI_RXPLLREF_BITNUM = 0x02;

        //RXカウントオーバー ***********************************
        public const int CSTI_RXCNTOVER_ADDR = (CSTI_RXPLLREF_ADDR + 1);
        /// <summary>
        /// The RX and TX count-over flags are bits 1 and 0 of byte 28, the second channel byte.
        /// CSTI_CNTOVER_VALUE (1 &lt;&lt; 16 = 65536) is one more than the largest 16-bit value,
        /// which is the width of the RX and TX divider fields.
        /// </summary>
        public const int CSTI_RXCNTOVER_STARTBIT = 1;
        public const int CSTI_RXCNTOVER_BITNUM = 1;

        //------------------------------------------------------------
        // [データ]チャンネルデータ：RX
        //------------------------------------------------------------
        //RX分周比
        public const int CSTI_RXFREQ_ADDR = CSTI_CHANNEL_STARTADDR + 9; //36
        /// <summary>
        /// The RX divider at 27 + 9 = 36 and the TX divider at 36 + 2 = 38 are 16 bits each, so
        /// they occupy bytes 36–37 and 38–39, back to back.
        /// </summary>
        public const int CSTI_RXFREQ_STARTBIT = 0;
        public const int CSTI_RXFREQ_BITNUM = 16;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：下位ファンクションビット
        //------------------------------------------------------------
        //チャンネルステップビットアドレス
        public const Int32 CSTI_CHSTEP_ADDR = 629;
        //チャンネルステップビットスタートビット
        public const Int32 CSTI_CHSTEP_STARTBIT = 6;
        //チャンネルステップビット桁数
        public const Int32 CSTI_CHSTEP_BITNUM = 2;

        //チャンネルステップビット（１２．５ｋＨｚ）
        public const byte CSTBT_CHSTEP_00 = 0x00;
        //チャンネルステップビット（６．２５ｋＨｚ）
        public const byte CSTBT_CHSTEP_01 = 0x01;
        //チャンネルステップビット（５．００ｋＨｚ）
        public const byte CSTBT_CHSTEP_10 = 0x02;
        //チャンネルステップビット（２．５００ｋＨｚ）
        public const byte CSTBT_CHSTEP_11 = 0x03;

        //各基準値
        public const Int32 CSTI_CHSTEP_MILLIONETIMES = 1000000;
        /// <summary>
        /// Scale factors. A value in MHz times 1,000,000 is in Hz (144.0125 × 1,000,000 =
        /// 144,012,500). Times 100,000 it becomes an integer with five decimals of MHz kept
        /// (144.01250 × 100,000 = 14,401,250).
        /// </summary>
        public const Int32 CSTI_CHSTEP_100000TIMES = 100000;
        /// <summary>
        /// The integer step widths defined below, divided by CSTI_CHSTEP_DIF1000DIVIDE (1000), give
        /// the kHz figures: 12500 → 12.5, 6250 → 6.25, 3125 → 3.125, 2500 → 2.5. These match the
        /// double constants CSTDBL_CHSTEP_*.
        /// </summary>
        public const Int32 CSTI_CHSTEP_10TIMES = 10;

        //チャンネルステップビット選択時の差分値（１２．５ｋＨｚ）
        public const Int32 CSTI_CHSTEP_12500KHZ = 12500;
        //チャンネルステップビット選択時の差分値（１０．０ｋＨｚ）
        public const Int32 CSTI_CHSTEP_10000KHZ = 10000;
        //チャンネルステップビット選択時の差分値（６．２５ｋＨｚ）
        public const Int32 CSTI_CHSTEP_6250KHZ = 6250;
        //チャンネルステップビット選択時の差分値（５．００ｋＨｚ）
        public const Int32 CSTI_CHSTEP_5000KHZ = 5000;
        //チャンネルステップビット選択時の差分値（３．１２５ｋＨｚ）
        public const Int32 CSTI_CHSTEP_3125KHZ = 3125;
        //チャンネルステップビット選択時の差分値（２．５００ｋＨｚ）
        public const Int32 CSTI_CHSTEP_2500KHZ = 2500;
        //定数値【割り算基準値】
        public const Int32 CSTI_CHSTEP_DIF1000DIVIDE = 1000;

        //チャンネルステップビット（６．２５ｋＨｚ）
        public const double CSTDBL_CHSTEP_6_25 = 6.25;
        //チャンネルステップビット（５．００ｋＨｚ）
        public const double CSTDBL_CHSTEP_5 = 5;
        //チャンネルステップビット（３．１２５ｋＨｚ）
        public const double CSTDBL_CHSTEP_3_125 = 3.125;
        //チャンネルステップビット（２．５００ｋＨｚ）
        public const double CSTDBL_CHSTEP_2_5 = 2.5;

        //文字列番号
        public const Int32 CSTI_CHNSTRNUM_SUPPLY = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：TX
        //------------------------------------------------------------
        public const string CSTSTR_TX_DISABLE = "---.-----";

        //TX PLLリファレンス
        public const int CSTI_TXPLLREF_ADDR = (CSTI_RXPLLREF_ADDR + 0);
        /// <summary>
        /// The TX PLL reference shares byte 27 with the RX reference (bits 1–2 against 3–4), and
        /// the TX count-over flag shares byte 28 with the RX one (bit 0 against bit 1).
        /// CSTSTR_TX_DISABLE, "---.-----", is nine characters, the same as
        /// CSTI_CHNSET_FREQ_MAXLENGTH, so it fills a frequency cell just as "144.00000" does.
        /// </summary>
        public const int CSTI_TXPLLREF_STARTBIT = 1;
        public const int CSTI_TXPLLREF_BITNUM = 2;

        //TXカウントオーバー
        public const int CSTI_TXCNTOVER_ADDR = CSTI_RXCNTOVER_ADDR;
        public const int CSTI_TXCNTOVER_STARTBIT = 0;
        public const int CSTI_TXCNTOVER_BITNUM = 1;

        //TXインヒビット
        public const int CSTI_TXINH_ADDR = 28;
        /// <summary>
        /// TX inhibit is bit 5 of byte 28. CSTBT_TXINH_ENABLE is 0x00 and CSTBT_TXINH_DISABLE is
        /// 0x01, the reverse of most flag pairs in this file, so the bit must be compared with
        /// these names rather than treated as true or false.
        /// </summary>
        public const int CSTI_TXINH_STARTBIT = 5;
        public const int CSTI_TXINH_BITNUM = 1;
        public const byte CSTBT_TXINH_ENABLE = 0x00;
        public const byte CSTBT_TXINH_DISABLE = 0x01;

        //------------------------------------------------------------
        // [データ]チャンネルデータ：TX
        //------------------------------------------------------------
        //TX分周比
        public const int CSTI_TXFREQ_ADDR = CSTI_RXFREQ_ADDR + 2; //38
        /// <summary>
        /// The channel record from byte 27 holds flag bytes 27–31, encode at 32–33, decode at
        /// 34–35, then the RX divider at 36–37 and the TX divider at 38–39, thirteen bytes in all.
        /// </summary>
        public const int CSTI_TXFREQ_STARTBIT = 0;
        public const int CSTI_TXFREQ_BITNUM = 16;

        //------------------------------------------------------------
        // [データ]チャンネルデータ：PPSデータ
        //------------------------------------------------------------
        public const string CSTSTR_SUBAUDIO_DISABLE = "------";

        // CTCSSとDCSを判定するために必要な桁数(画面の数値が3桁、2桁の判定)
        public const Int32 CSTI_SUBAUDIO_JUDGENUM = 1;

        // Ｃ－，Ｄ－
        public const Int32 CSTI_SUBAUDIO_VALCROWNNUM = 3;
        /// <summary>
        /// Sub-audio text pieces. "------" (six dashes) is shown when no tone is set, and 'C'/'D'
        /// with "C-"/"D-" mark CTCSS or DCS. CSTI_INVERT_STRNUM, 2, is the length of the " N" and "
        /// I" tails.
        /// </summary>
        public const Int32 CSTI_SUBAUDIO_VALTAILNUM = 3;
        public const Int32 CSTI_INVERT_VALTAILNUM = 5;
        public const Int32 CSTI_INVERT_STRNUM = 2;
        public const char CSTCH_SUBAUDIO_CTCSSCHAR = 'C';
        public const char CSTCH_SUBAUDIO_DCSCHAR = 'D';
        public const string CSTSTR_SUBAUDIO_CTCSSCROWN = "C-";
        public const string CSTSTR_SUBAUDIO_DCSCROWN = "D-";

        /// <summary>
        /// Flag values for a sub-audio enable bit: 1 means on and 0 means off.
        /// </summary>
        public const byte CSTBT_SUBAUDIO_ENABLE = 0x01;
        public const byte CSTBT_SUBAUDIO_DISABLE = 0x00;

        //------------------------------------------------------------
        // [データ]チャンネルデータ：PPSデータ
        //------------------------------------------------------------
        //デコードイネーブル
        public const int CSTI_DEC_ENABLE_ADDR = 34;
        /// <summary>
        /// The decode block is at byte 34. Bit 7 is enable, bit 6 chooses CTCSS (0) or DCS (1), bit
        /// 5 chooses normal (0) or inverted (1), and a 12-bit value starts at bit 0. Twelve bits
        /// are wider than one byte, so the value reaches beyond byte 34.
        /// </summary>
        public const int CSTI_DEC_ENABLE_STARTBIT = 7;
        public const int CSTI_DEC_ENABLE_BITNUM = 1;

        //デコードＣＴＣＳＳ／ＤＣＳ
        public const byte CSTBT_SUBAUDIO_CTCSS = 0x00;
        public const byte CSTBT_SUBAUDIO_DCS = 0x01;
        public const Int32 CSTI_DEC_CTCSSDCS_ADDR = 34;
        public const Int32 CSTI_DEC_CTCSSDCS_STARTBIT = 0x06;
        public const Int32 CSTI_DEC_CTCSSDCS_BITNUM = 0x01;

        //デコード値
        public const int CSTI_CTCSS_CALCVALUE = 10;
        /// <summary>
        /// CTCSS tones carry one decimal, so scaling by CSTI_CTCSS_CALCVALUE makes them integers:
        /// 151.4 becomes 1514, and the top of the range, 256.9, becomes 2569, below 4095, the
        /// 12-bit maximum. DCS codes are octal (CSTI_DCS_OCTAL = 8): 777 octal is 7·64 + 7·8 + 7 =
        /// 511, which also fits in 12 bits.
        /// </summary>
        public const Int32 CSTI_DCS_OCTAL = 8;
        public const int CSTI_DEC_VAL_ADDR = 34;
        public const int CSTI_DEC_VAL_STARTBIT = 0;
        public const int CSTI_DEC_VAL_BITNUM = 12;

        //デコードインバート
        public const byte CSTBT_SUBAUDIO_NORMAL = 0x00;
        /// <summary>
        /// The normal/invert codes 0 and 1 go in bit 5, the same byte as the enable and type bits.
        /// The display tails " N" and " I" below match them.
        /// </summary>
        public const byte CSTBT_SUBAUDIO_INVERT = 0x01;
        public const int CSTI_DEC_INVERT_ADDR = 34;
        public const int CSTI_DEC_INVERT_STARTBIT = 5;
        public const int CSTI_DEC_INIVERT_BITNUM = 1;

        //デコードの付加文字
        public const string CSTSTR_SUBAUDIO_NORMAL_TAIL = " N";
        public const string CSTSTR_SUBAUDIO_INVERT_TAIL = " I";

        //エンコードイネーブル
        public const Int32 CSTI_ENC_ENABLE_ADDR = 32;
        /// <summary>
        /// The encode block at 32 mirrors the decode block at 34 bit for bit: enable at bit 7, type
        /// at bit 6, invert at bit 5, and a 12-bit value from bit 0. Logic written for one side
        /// carries over by changing only the base address by 2.
        /// </summary>
        public const Int32 CSTI_ENC_ENABLE_STARTBIT = 7;
        public const Int32 CSTI_ENC_ENABLE_BITNUM = 1;

        //エンコードＣＴＣＳＳ／ＤＣＳ
        public const Int32 CSTI_ENC_CTCSSDCS_ADDR = 32;
        public const Int32 CSTI_ENC_CTCSSDCS_STARTBIT = 0x06;
        public const Int32 CSTI_ENC_CTCSSDCS_BITNUM = 0x01;

        //エンコード値
        public const int CSTI_ENC_VAL_ADDR = 32;
        public const int CSTI_ENC_VAL_STARTBIT = 0;
        public const int CSTI_ENC_VAL_BITNUM = 12;

        //エンコードインバート
        public const Int32 CSTI_ENC_INVERT_ADDR = 32;
        public const Int32 CSTI_ENC_INVERT_STARTBIT = 5;
        public const Int32 CSTI_ENC_INIVERT_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：PowerSave
        //------------------------------------------------------------
        //下位ファンクションビット：パワーセーブ
        public const byte CSTBT_POWERSAVE_ENABLE = 0x01;
        /// <summary>
        /// Power-save flags are one bit each in byte 28: bit 6 for RX and bit 7 for TX, with 1
        /// meaning on.
        /// </summary>
        public const byte CSTBT_POWERSAVE_DISABLE = 0x00;

        //RXパワーセーブ
        public const int CSTI_RXSAVE_ADDR = 28;
        public const int CSTI_RXSAVE_STARTBIT = 6;
        public const int CSTI_RXSAVE_BITNUM = 1;

        //TXパワーセーブ
        public const int CSTI_TXSAVE_ADDR = 28;
        public const int CSTI_TXSAVE_STARTBIT = 7;
        public const int CSTI_TXSAVE_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：TXPower
        //------------------------------------------------------------
        public const string CSTSTR_CHNSET_POWERHIGH = "В";
        /// <summary>
        /// Display letters for high and low power. The stored value is bit 4 of byte 28, 0 for high
        /// and 1 for low, so a set bit means low power.
        /// </summary>
        public const string CSTSTR_CHNSET_POWERLOW = "Н";

        //TX出力電力
        public const byte CSTBT_TXPOWER_HIGH = 0x00;
        public const byte CSTBT_TXPOWER_LOW = 0x01;

        public const int CSTI_TXPOWER_ADDR = 28;
        public const int CSTI_TXPOWER_STARTBIT = 4;
        public const int CSTI_TXPOWER_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：モードセッティング
        //------------------------------------------------------------

        //スキャン時の動作と画面表示名称
        public const byte CSTBT_SC_STOP = 0x00;//定義はファームと一致させること
        /// <summary>
        /// Scan mode per channel: 0 means stop and 1 means skip, in one bit at byte 6, bit 0.
        /// CSTBT_SC_HALFNCHNUM, 8, is half of the 16 channels per row.
        /// </summary>
        public const byte CSTBT_SC_SKIP = 0x01;//定義はファームと一致させること

        //16chごとの半分
        public const int CSTBT_SC_HALFNCHNUM = 8;

        //ＳＣＡＮチェック
        public const int CSTI_SC_ADDR = 6;
        public const int CSTI_SC_STARTBIT = 0;
        public const int CSTI_SC_BITNUM = 1;

        //------------------------------------------------------------
        // チャンネルデータ：プログラムスキャン
        //------------------------------------------------------------
        //Dialスキャン
        public const byte CSTBT_DIALSCAN_ENABLE = 0x01;
        /// <summary>
        /// The dial-scan flag is bit 5 of byte 29, 1 for on. Byte 29 also holds clock shift at bit
        /// 3 and lockout at bits 6–7.
        /// </summary>
        public const byte CSTBT_DIALSCAN_DISABLE = 0x00;
        public const int CSTI_DIALSCAN_ADDR = 29;
        public const int CSTI_DIALSCAN_STARTBIT = 5;
        public const int CSTI_DIALSCAN_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：P/S&Tout
        //------------------------------------------------------------
        //下位ファンクションビット：Tout(タイムアウトイネーブルビット)
        public const byte CSTBT_TOT_ENABLE = 0x01;
        /// <summary>
        /// The time-out timer flag is bit 3 of byte 28, 1 for on.
        /// </summary>
        public const byte CSTBT_TOT_DISABLE = 0x00;
        public const int CSTI_TOT_ADDR = 28;
        public const int CSTI_TOT_STARTBIT = 3;
        public const int CSTI_TOT_BITNUM = 1;

        //ＳＱレベル
        public const int CSTI_SQLLEVEL_ADDR = 30;
        /// <summary>
        /// Squelch level is the upper four bits 4–7 of byte 30, so it ranges 0–15, the same limits
        /// as CSTI_CHNSET_SQ_MINVALUE and SQ_MAXVALUE. A level of 9 with the DTMF ANI bit (bit 0)
        /// set gives (9 &lt;&lt; 4) | 1 = 0x91.
        /// </summary>
        public const int CSTI_SQLLEVEL_STARTBIT = 4;
        public const int CSTI_SQLLEVEL_BITNUM = 4;

        //　回転円スイッチＡＮＩ　ビット
        public const byte CSTBT_DTMFANI_ENABLE = 0x01;
        public const byte CSTBT_DTMFANI_DISABLE = 0x00;
        public const int CSTI_DTMFANI_ADDR = 30;
        public const int CSTI_DTMFANI_STARTBIT = 0;
        public const int CSTI_DTMFANI_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：LockOut
        //------------------------------------------------------------
        public const string CSTSTR_CHNSET_LOCKOUTDIS = "--";
        /// <summary>
        /// Lockout texts and codes line up: "--" is 0, "BCLO" is 1 and "BTLO" is 2, stored in bits
        /// 6–7 of byte 29. The two-bit field can also hold 3, which has no text.
        /// </summary>
        public const string CSTSTR_CHNSET_LOCKOUTBC = "BCLO";
        public const string CSTSTR_CHNSET_LOCKOUTBT = "BTLO";

        //下位ファンクションビット：ロックトビット
        public const byte CSTBT_LOCKOUT_BCLO = 0x01;
        public const byte CSTBT_LOCKOUT_BTLO = 0x02;
        public const byte CSTBT_LOCKOUT_DISABLE = 0x00;
        public const int CSTI_LOCKOUT_ADDR = 29;
        public const int CSTI_LOCKOUT_STARTBIT = 6;
        public const int CSTI_LOCKOUT_BITNUM = 2;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：シグナリグ
        //------------------------------------------------------------
        // 自局コードチェック
        public const string CSTSTR_CHNSET_SIGNALINGDIS = "-";
        /// <summary>
        /// The signaling number is the low four bits of byte 31 (0–15), with 0 meaning none and "-"
        /// as its text. Bit 6 of the same byte holds the signaling type.
        /// </summary>
        public const byte CSTBT_SIGNALING_DISABLE = 0x00;
        public const int CSTI_SIGNALING_ADDR = 31;
        public const int CSTI_SIGNALING_STARTBIT = 0;
        public const int CSTI_SIGNALING_BITNUM = 4;

        // シグナリグバイナリ値
        public const int CSTI_SIGTYPE_ADDR = 31;
        public const int CSTI_SIGTYPE_STARTBIT = 6;
        public const int CSTI_SIGTYPE_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：クロックシフト
        //------------------------------------------------------------
        //下位ファンクションビット：クロックシフトビット
        public const byte CSTBT_CLOCKSHIFT_ENABLE = 0x01;
        /// <summary>
        /// The clock-shift flag is bit 3 of byte 29, 1 for on.
        /// </summary>
        public const  byte CSTBT_CLOCKSHIFT_DISABLE = 0x00;

        public const Int32 CSTI_CLOCKSHIFT_ADDR = 29; //Add 20080708
        public const Int32 CSTI_CLOCKSHIFT_STARTBIT = 3;
        public const Int32 CSTI_CLOCKSHIFT_BITNUM = 1;

        //------------------------------------------------------------
        // [区切り]チャンネルデータ：ARTS設定
        //------------------------------------------------------------
        //下位ファンクションビット：ARTSビット
        public const byte CSTBT_ARTS_ENABLE = 0x01;
        /// <summary>
        /// The ARTS flag is bit 0 of byte 27, the byte that also carries the channel flag, the
        /// wide/narrow code and both PLL references.
        /// </summary>
        public const byte CSTBT_ARTS_DISABLE = 0x00;
		public const int CSTI_ARTS_ADDR = 27;
		public const int CSTI_ARTS_STARTBIT = 0;
		public const int CSTI_ARTS_BITNUM = 1;

		//------------------------------------------------------------
		// [α］チャンネル設定
		//------------------------------------------------------------
        public const int CSTI_CHNSET_ADJZERO = 0;
		/// <summary>
		/// ADJZERO and ADJSUPPLE are 0 and 1. The ADJ values that follow step by 125 from 125 to
		/// 875 (thousandths in eighths: 0.125 up to 0.875), and 999 caps the series just below
		/// 1000.
		/// </summary>
		public const int CSTI_CHNSET_ADJSUPPLE = 1;

        public const int CSTI_CHNSET_ADJ125   =   125;
		public const int CSTI_CHNSET_ADJ250   =   250;
		public const int CSTI_CHNSET_ADJ375   =   375;
		public const int CSTI_CHNSET_ADJ500   =   500;
		public const int CSTI_CHNSET_ADJ625   =   625;
		public const int CSTI_CHNSET_ADJ750   =   750;
		public const int CSTI_CHNSET_ADJ875   =   875;
		public const int CSTI_CHNSET_ADJ999   =   999;

        /// <summary>
        /// 0.00001 is 1/100000. Multiplying an integer by it moves the decimal point five places,
        /// so 14401250 × 0.00001 = 144.0125, the five-decimal precision given by
        /// CSTI_CHNSET_FREQ_DECIMALDIGIT.
        /// </summary>
        public const double CSTDBL_CHNSET_ADJ100000TO1 = 0.00001;

		//周波数境界線
        public const double CSTDBL_CHNSET_ADJFREQMIN = 100.0;
        /// <summary>
        /// Outer frequency bounds are 100.0 to 555.0 MHz. Every band range further down (134–174,
        /// 350–390, 400–470, 450–520) lies inside them.
        /// </summary>
        public const double CSTDBL_CHNSET_ADJFREQMAX = 555.0;

		//禁止帯域・動作保証範囲
        public const double CSTDBL_CHNSET_ADJPROHIBIT_HIGH = 406.1;
        /// <summary>
        /// 406.0–406.1 MHz is listed as a separate gap. Of the band ranges in this file, only UHF_A
        /// (400–470) contains it.
        /// </summary>
        public const double CSTDBL_CHNSET_ADJPROHIBIT_LOW  = 406.0;
		/// <summary>
		/// These pairs repeat the band edges: 134/174 for VHF, 350/390 for UHF_I, 400/470 for UHF_A
		/// and 450/520 for UHF_D. They match C_DBL_FREQ_*_MIN and _MAX further down, so changing an
		/// edge means changing both sets.
		/// </summary>
		public const double CSTDBL_CHNSET_ADJPROHIBIT_VHF134 = 134.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_VHF174 = 174.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF350 = 350.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF390 = 390.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF400 = 400.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF470 = 470.0;
		//V/U LOW 20090824
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF450 = 450.0;
		public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF520 = 520.0;

		//ミリ秒文字列
		public const int CSTI_CHNSET_ADJSTRING_CROWN = 0;
		//グリッド
		//start:データ表示　getter:16進数取得
		public const int CSTI_SUBAUDIO_CTCSSGETDIGIT_START = 2;
		/// <summary>
		/// Positions used when splitting a tone cell. The value digits start at index 2, just after
		/// the two-character "C-" or "D-" prefix, so in "C-151.4" the text from index 2 is "151.4".
		/// </summary>
		public const int CSTI_SUBAUDIO_DCSGETDIGIT_START = 2;
		public const int CSTI_SUBAUDIO_DEC_POINTUNDER = 1;
		public const int CSTI_SUBAUDIO_ENC_POINTUNDER = 0;
		public const int CSTI_SUBAUDIO_GRIDVALUE_READER = 0;
		public const int CSTI_SUBAUDIO_GRIDVALUE_GETTER = 2;
		public const int CSTI_SUBAUDIO_ARRAY_READER = 0;
		public const int CSTI_SUBAUDIO_CROWN_READER = 0;
		public const int CSTI_SUBAUDIO_VALUE_MINLENGTH = 3;
		/// <summary>
		/// Valid ranges are CTCSS 67.0–256.9 and DCS 0–777. The same bounds appear again as
		/// CSTDBL_CTCSSMINVALUE/MAXVALUE and CSTI_DCSMINVALUE/MAXVALUE, so if only one set is
		/// edited, two range checks will disagree.
		/// </summary>
		public const double CSTDBL_SUBAUDIO_CTCSS_MINVALUE = 67.0;
		public const double CSTDBL_SUBAUDIO_CTCSS_MAXVALUE = 256.9;
		public const double CSTDBL_SUBAUDIO_DCS_MINVALUE = 0.0;
		public const double CSTDBL_SUBAUDIO_DCS_MAXVALUE = 777.0;
		/// <summary>
		/// DCS digit positions 1 and 2, next to the minimum value length of 3 characters given just
		/// above.
		/// </summary>
		public const int CSTI_SUBAUDIO_DCSVALUE_DIGIT1 = 1;
		public const int CSTI_SUBAUDIO_DCSVALUE_DIGIT2 = 2;

		//グリッドを取得する桁数
		public const int CSTI_SUBAUDIO_MAXDELIMITATION = 2;
		/// <summary>
		/// Upper and lower limits, 2 and 1, on how many pieces are taken from a grid value.
		/// </summary>
		public const int CSTI_SUBAUDIO_MINDELIMITATION = 1;

		//空文字の長さ
		public const Int32 CSTI_SUBAUDIO_NULLSTRING_LENGTH = 0;

		//メッセージボックス文言
		public const string CSTSTR_FREQMAXMIN_TITLE = "Предупреждение!";
		//２０８Ｍｈｚ以上
		public const string CSTSTR_FREQMAX_MESSAGE = "Частота вне диапазона!";
		//１３５Ｋｈｚ未満
		public const string CSTSTR_FREQMIN_MESSAGE = "Частота вне диапазона!";
		//禁止領域超え
		public const string CSTSTR_FREQPROHIBIT_MESSAGE = "Неверное значение!";

		//メッセージボックス作成に関する定数
		//数値５桁（MHz　：　Ｋｈｚ）
		public const string CSTSTR_CHNSET_FIVEDIGIT = "N5";

		//CTCSS・DCSで使われる
		public const Int32 CSTI_SUBAUDIO_UNDO_MAX = 3;
		/// <summary>
		/// Counts 3, 2 and 1 used by the CTCSS/DCS editing code for its undo steps.
		/// </summary>
		public const Int32 CSTI_SUBAUDIO_UNDO_TWO = 2;
		public const Int32 CSTI_SUBAUDIO_UNDO_ONE = 1;

		//CTCSSAdjust
		public const short CSTSH_CTCSSLIST_WIDTH = 169;
		/// <summary>
		/// Picker window sizes in pixels: the CTCSS list is 169 × 276 and the DCS list 215 × 292.
		/// </summary>
		public const short CSTSH_CTCSSLIST_HEIGHT = 276; //263
		//DCSAdjust
		public const short CSTSH_DCSLIST_WIDTH = 215;
		public const short CSTSH_DCSLIST_HEIGHT = 292; //279
		//子画面のＸ中心
		public const short CSTSH_CTCSSLOCATIONX = 76;
		//子画面のＹ中心
		public const short CSTSH_CTCSSLOCATIONY = 46;
		//子画面のＸ中心
		public const short CSTSH_DCSLOCATIONX = 52;
		//子画面のＹ中心
		public const short CSTSH_DCSLOCATIONY = 36;

		/// <summary>
		/// These titles repeat CSTSTR_CHNSET_CTCSSTITLE and CSTSTR_CHNSET_DCSTITLE word for word.
		/// </summary>
		public const string CSTSTR_CTCSS_TITLE = "Частота CTCSS";
		public const string CSTSTR_DCS_TITLE = "DCS код";

		//------------------------------------------------------------
		// [共通]
		//------------------------------------------------------------
		public const string CST_COMMON_TAB1 = "Оборудование ";
		/// <summary>
		/// Tab captions for the common settings, each ending in a space. The nine tabs follow the
		/// same order as the help groups CST_HTMADDRNUM_COMMON1 to COMMON9 and the setting blocks
		/// below: hardware, scanning, power saving, lock, key functions, emergency, info,
		/// miscellaneous, password.
		/// </summary>
		public const string CST_COMMON_TAB2 = "Сканирование ";
		public const string CST_COMMON_TAB3 = "Энергосбережение ";
		public const string CST_COMMON_TAB4 = "Блокировка ";
		public const string CST_COMMON_TAB5 = "Функции кнопок ";
		public const string CST_COMMON_TAB6 = "Авария ";
		public const string CST_COMMON_TAB7 = "Инфо ";
		public const string CST_COMMON_TAB8 = "Разное ";
		public const string CST_COMMON_TAB9 = "Пароль ";

        //------------------------------------------------------------
		// [共通]ハードウェア設定
		//------------------------------------------------------------
		//周波数定数
		public const int CSTI_FREQUENCY_VHF = 134;

		//アドレス
		public const int CSTI_HARDWARE_FREQUENCYBAND_ADDR = 629;
		/// <summary>
		/// Byte 629 (27 + 602) packs hardware settings: bit 0 is the local offset, bit 4 RX DCS
		/// polarity, bit 5 TX DCS polarity, and bits 6–7 the frequency band. CSTI_CHSTEP_ADDR and
		/// CSTI_HARDWARE_CHANNELSTEP_* name the same two bits of the same byte, so band and channel
		/// step are one stored field under different names.
		/// </summary>
		public const int CSTI_HARDWARE_FREQUENCYBAND_STARTBIT = 6;
		public const int CSTI_HARDWARE_FREQUENCYBAND_BITNUM = 2;

		//周波数範囲計算用
        public const int CSTI_HARDWARE_REFXTAL_ADDR = (CSTI_CHANNEL_STARTADDR + 603);
		/// <summary>
		/// The reference crystal value is at 27 + 603 = 630, 16 bits wide, so it covers bytes
		/// 630–631.
		/// </summary>
		public const int CSTI_HARDWARE_REFXTAL_STARTBIT = 0;
		public const int CSTI_HARDWARE_REFXTAL_BITNUM = 16;

        //第１中間周波数 ※36+606
        public const Int32 CSTI_HARDWARE_1STIF_ADDR = (CSTI_CHANNEL_STARTADDR + 615);
		/// <summary>
		/// The first IF is at 27 + 615 = 642, the same 16-bit field as CSTI_IF_ADDR.
		/// </summary>
		public const int   CSTI_HARDWARE_1STIF_STARTBIT = 0;
        public const int CSTI_HARDWARE_1STIF_BITNUM = 16;

		/// <summary>
		/// The local offset is bit 0 of byte 629. The data codes below store upper as 1 and lower
		/// as 0.
		/// </summary>
		public const Int32 CSTI_HARDWARE_LOCALOFFSET_ADDR = CSTI_CHANNEL_STARTADDR + 602; //ローカルオフセット
		public const Int32 CSTI_HARDWARE_LOCALOFFSET_STARTBIT = 0;
		public const Int32 CSTI_HARDWARE_LOCALOFFSET_BITNUM = 1;

        /// <summary>
        /// This address is defined by reference to the frequency band address, so both always name
        /// byte 629.
        /// </summary>
        public const Int32 CSTI_HARDWARE_CHANNELSTEP_ADDR = CSTI_HARDWARE_FREQUENCYBAND_ADDR; //Add 20080709
		public const Int32 CSTI_HARDWARE_CHANNELSTEP_STARTBIT = 6;
		public const Int32 CSTI_HARDWARE_CHANNELSTEP_BITNUM = 2;

        //------------------------------------------------------------
        public const Int32 CSTI_HARDWARE_SQLRELEASETIME_ADDR = CSTI_CHANNEL_STARTADDR + 617; //SQLリリースタイム
        public const Int32 CSTI_HARDWARE_SQLRELEASETIME_STARTBIT = 0;
        public const Int32 CSTI_HARDWARE_SQLRELEASETIME_BITNUM = 3;

        public const Int32 CSTI_HARDWARE_SQLATTACKTIME_ADDR = (CSTI_CHANNEL_STARTADDR + 618); //SQLアタックタイム
        public const Int32 CSTI_HARDWARE_SQLATTACKTIME_STARTBIT = 4;
        public const Int32 CSTI_HARDWARE_SQLATTACKTIME_BITNUM = 4;

        public const Int32 CSTI_HARDWARE_SQLHYSTERESIS_ADDR = (CSTI_CHANNEL_STARTADDR + 618); //SQLヒステリシス
        public const Int32 CSTI_HARDWARE_SQLHYSTERESIS_STARTBIT = 0;
        public const Int32 CSTI_HARDWARE_SQLHYSTERESIS_BITNUM = 4;

        /// <summary>
        /// The RX and TX DCS polarity bits 4 and 5 sit in byte 629, beside the local offset and
        /// band bits. The codes are 0 for normal and 1 for inverted.
        /// </summary>
        public const Int32 CSTI_HARDWARE_RXDCSDATA_ADDR = CSTI_CHANNEL_STARTADDR + 602; //RXのDCSデータ
        public const Int32 CSTI_HARDWARE_RXDCSDATA_STARTBIT = 4;
        public const Int32 CSTI_HARDWARE_RXDCSDATA_BITNUM = 1;

        public const Int32 CSTI_HARDWARE_TXDCSDATA_ADDR = CSTI_CHANNEL_STARTADDR + 602; //TXのDCSデータ
        public const Int32 CSTI_HARDWARE_TXDCSDATA_STARTBIT = 5;
        public const Int32 CSTI_HARDWARE_TXDCSDATA_BITNUM = 1;

        //CTCSSリリースタイム
		public const int CSTI_HARDWARE_CTCSSRELEASETIME_ADDR = CSTI_CHANNEL_STARTADDR -9; //CTCSSリリースタイム
		/// <summary>
		/// CTCSS release time is bit 7 of byte 18 (27 − 9). The same byte holds the PTT, dial and
		/// key lock bits 2, 1, 0 and the CTCSS tail-elimination bits 5–6. Code 0 gives 500 ms and
		/// code 1 gives 200 ms.
		/// </summary>
		public const int CSTI_HARDWARE_CTCSSRELEASETIME_STARTBIT = 7;
        public const int CSTI_HARDWARE_CTCSSRELEASETIME_BITNUM = 1;

        //周波数帯
        public const Int32 CSTI_HARDWARE_MINFREQUENCY_ADDR = CSTI_CHANNEL_STARTADDR + 611; //最小周波数
        /// <summary>
        /// The minimum and maximum frequency limits are at 638 (27 + 611) and 640 (27 + 613), 16
        /// bits each, filling bytes 638–641 back to back.
        /// </summary>
        public const Int32 CSTI_HARDWARE_MINFREQUENCY_STARTBIT = 0;
        public const Int32 CSTI_HARDWARE_MINFREQUENCY_BITNUM = 16;

        public const Int32 CSTI_HARDWARE_MAXFREQUENCY_ADDR = CSTI_CHANNEL_STARTADDR + 613; //最大周波数
        public const Int32 CSTI_HARDWARE_MAXFREQUENCY_STARTBIT = 0;
        public const Int32 CSTI_HARDWARE_MAXFREQUENCY_BITNUM = 16;

        //------------------------------------------------------------

        //文字
        public const string CSTSTR_HARDWARE_FREQUENCYBAND_VHF = "VHF";
        /// <summary>
        /// Band names in the same order as the band indexes C_BAND_VHF to C_BAND_UHF_I (0 to 3)
        /// further down.
        /// </summary>
        public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_A = "UHF_A";
        public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_D = "UHF_D";
        public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_I = "UHF_I";

        /// <summary>
        /// Local offset texts. Upper is stored as 1 and lower as 0 in bit 0 of byte 629.
        /// </summary>
        public const string CSTSTR_HARDWARE_LOCALOFFSET_UPPER = "Верхн";
        public const string CSTSTR_HARDWARE_LOCALOFFSET_LOWER = "Нижн";

        /// <summary>
        /// Channel-step choice texts. The data codes 0x00, 0x01 and 0x02 below go with the first
        /// three texts in order.
        /// </summary>
        public const string CSTSTR_HARDWARE_CHANNELSTEP_5625 = "5/6.25кГц"; //Add 20080709
        public const string CSTSTR_HARDWARE_CHANNELSTEP_562525 = "5/6.25/2.5кГц";
        public const string CSTSTR_HARDWARE_CHANNELSTEP_562525125 = "5/6.25/3.125/2.5кГц";
        public const string CSTSTR_HARDWARE_CHANNELSTEP_101250 = "10/12.5кГц";

        /// <summary>
        /// Release-time labels rise in 40 ms steps while their codes 0–7 rise by one, so
        /// milliseconds = code × 40; code 5 gives 200 ms. Eight values fill the three-bit field
        /// exactly.
        /// </summary>
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_0 = "0 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_40 = "40 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_80 = "80 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_120 = "120 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_160 = "160 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_200 = "200 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_240 = "240 мсек";
        public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_280 = "280 мсек";

        /// <summary>
        /// Attack-time labels step by 5 ms and begin at code 1, so milliseconds = code × 5: 0x01 is
        /// 5 ms and 0x0F is 75 ms. Code 0 has no label. The leading space in " 5 мсек" keeps its
        /// width equal to the two-digit labels.
        /// </summary>
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_5 = " 5 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_10 = "10 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_15 = "15 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_20 = "20 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_25 = "25 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_30 = "30 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_35 = "35 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_40 = "40 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_45 = "45 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_50 = "50 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_55 = "55 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_60 = "60 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_65 = "65 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_70 = "70 мсек";
        public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_75 = "75 мсек";

        /// <summary>
        /// Hysteresis labels "0" to "15" map one to one onto codes 0x00 to 0x0F, all sixteen values
        /// of the four-bit field at bits 0–3 of byte 645.
        /// </summary>
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_0 = "0";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_1 = "1";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_2 = "2";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_3 = "3";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_4 = "4";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_5 = "5";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_6 = "6";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_7 = "7";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_8 = "8";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_9 = "9";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_10 = "10";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_11 = "11";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_12 = "12";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_13 = "13";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_14 = "14";
        public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_15 = "15";

        /// <summary>
        /// DCS polarity texts, which go with codes 0x00 (normal) and 0x01 (inverted) in the data
        /// section below.
        /// </summary>
        public const string CSTSTR_HARDWARE_RXTXDCSDATA_NORMAL = "норм";
        public const string CSTSTR_HARDWARE_RXTXDCSDATA_INVERTED = "инв";

        /// <summary>
        /// CTCSS release texts: "500 мсек" goes with code 0 and "200 мсек" with code 1, so the
        /// faster time has the higher code.
        /// </summary>
        public const string CSTSTR_HARDWARE_CTCSSRELEASETIME_500 = "500 мсек";
        public const string CSTSTR_HARDWARE_CTCSSRELEASETIME_200 = "200 мсек";

        //------------------------------------------------------------

        //データ
        public const byte CSTBT_HARDWARE_LOCALOFFSET_UPPERDATA = 0x01;
        public const byte CSTBT_HARDWARE_LOCALOFFSET_LOWERDATA = 0x00;

        /// <summary>
        /// Channel-step codes 0x00 to 0x02 go in bits 6–7 of byte 629.
        /// </summary>
        public const byte CSTBT_HARDWARE_CHANNELSTEP_5625DATA = 0x00;
        public const byte CSTBT_HARDWARE_CHANNELSTEP_562525DATA = 0x01;
        public const byte CSTBT_HARDWARE_CHANNELSTEP_562525125DATA = 0x02;

        /// <summary>
        /// Squelch release codes; milliseconds = code × 40.
        /// </summary>
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_0 = 0x00;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_1 = 0x01;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_2 = 0x02;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_3 = 0x03;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_4 = 0x04;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_5 = 0x05;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_6 = 0x06;
        public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_7 = 0x07;

        /// <summary>
        /// Squelch attack codes; milliseconds = code × 5, so 0x0A is 50 ms.
        /// </summary>
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_5 = 0x01;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_10 = 0x02;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_15 = 0x03;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_20 = 0x04;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_25 = 0x05;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_30 = 0x06;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_35 = 0x07;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_40 = 0x08;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_45 = 0x09;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_50 = 0x0A;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_55 = 0x0B;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_60 = 0x0C;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_65 = 0x0D;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_70 = 0x0E;
        public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_75 = 0x0F;

        /// <summary>
        /// Hysteresis codes, named with hex digits A–F for 10–15.
        /// </summary>
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_0 = 0x00;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_1 = 0x01;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_2 = 0x02;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_3 = 0x03;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_4 = 0x04;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_5 = 0x05;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_6 = 0x06;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_7 = 0x07;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_8 = 0x08;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_9 = 0x09;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_A = 0x0A;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_B = 0x0B;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_C = 0x0C;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_D = 0x0D;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_E = 0x0E;
        public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_F = 0x0F;
        
        /// <summary>
        /// DCS polarity codes for bits 4 and 5 of byte 629.
        /// </summary>
        public const byte CSTBT_HARDWARE_RXTXDCSDATA_NOMALDATA   = 0x00;
        public const byte CSTBT_HARDWARE_RXTXDCSDATA_INVERTEDDATA = 0x01;

        /// <summary>
        /// CTCSS release codes for bit 7 of byte 18.
        /// </summary>
        public const byte CSTBT_HARDWARE_CTCSSRELEASETIME_500MSDATA = 0x00;
        public const byte CSTBT_HARDWARE_CTCSSRELEASETIME_200MSDATA = 0x01;



        //------------------------------------------------------------
        // [共通]機能設定
        //------------------------------------------------------------
        //アドレス
        public const int CSTI_SCANNING_SCANRESUMETIME1_ADDR = CSTI_CHANNEL_STARTADDR - 11;
        /// <summary>
        /// Common settings are addressed as CSTI_CHANNEL_STARTADDR minus an offset, so they sit in
        /// bytes 8–26, just below the first channel byte 27. Scan resume time splits byte 16 (27 −
        /// 11) into two four-bit halves: RESUMETIME1 in bits 4–7 and RESUMETIME2 in bits 0–3.
        /// </summary>
        public const int CSTI_SCANNING_SCANRESUMETIME1_STARTBIT = 4;
        public const int CSTI_SCANNING_SCANRESUMETIME1_BITNUM = 4;

        public const int CSTI_SCANNING_SCANRESUMETIME2_ADDR = CSTI_CHANNEL_STARTADDR - 11;
        public const int CSTI_SCANNING_SCANRESUMETIME2_STARTBIT = 0;
        public const int CSTI_SCANNING_SCANRESUMETIME2_BITNUM = 4;

        /// <summary>
        /// Byte 12 (27 − 15) holds dual watch in scan at bit 7, the dual-watch timer at bits 5–6,
        /// talkback at bit 2 and the revert channel at bits 0–1. Writing any one of them must keep
        /// the other fields' bits.
        /// </summary>
        public const int CSTI_SCANNING_DUALWATCHTIMER_ADDR = CSTI_CHANNEL_STARTADDR - 15;
        public const int CSTI_SCANNING_DUALWATCHTIMER_STARTBIT = 5;
        public const int CSTI_SCANNING_DUALWATCHTIMER_BITNUM = 2;

        public const int CSTI_SCANNING_TALKBACK_ADDR = CSTI_CHANNEL_STARTADDR - 15;
        public const int CSTI_SCANNING_TALKBACK_STARTBIT = 2;
        public const int CSTI_SCANNING_TALKBACK_BITNUM = 1;

        public const int CSTI_SCANNING_REVERTCHANNEL_ADDR = CSTI_CHANNEL_STARTADDR - 15;
        public const int CSTI_SCANNING_REVERTCHANNEL_STARTBIT = 0;
        public const int CSTI_SCANNING_REVERTCHANNEL_BITNUM = 2;

        /// <summary>
        /// Scan beep is bit 4 of byte 13 (27 − 14). That byte also carries mic gain (bits 6–7),
        /// bell (bit 5), beep (bit 3) and ARTS beep (bit 2).
        /// </summary>
        public const int CSTI_SCANNING_SCANBEEP_ADDR = CSTI_CHANNEL_STARTADDR - 14;
        public const int CSTI_SCANNING_SCANBEEP_STARTBIT = 4;
        public const int CSTI_SCANNING_SCANBEEP_BITNUM = 1;

        public const int CSTI_SCANNING_DWINSCAN_ADDR = CSTI_CHANNEL_STARTADDR - 15;
        public const int CSTI_SCANNING_DWINSCAN_STARTBIT = 7;
        public const int CSTI_SCANNING_DWINSCAN_BITNUM = 1;

        //------------------------------------------------------------

        //文字
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_025 = "0.25 сек";
        /// <summary>
        /// Sixteen resume-time labels, 0.25 s to 14 s, cover codes 0–15 of a four-bit field. They
        /// are right-aligned with spaces to eight characters, as in "0.25 сек" and "   1 сек".
        /// </summary>
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_05 = " 0.5 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_1 = "   1 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_2 = "   2 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_3 = "   3 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_4 = "   4 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_5 = "   5 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_6 = "   6 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_7 = "   7 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_8 = "   8 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_9 = "   9 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_10 = "  10 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_11 = "  11 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_12 = "  12 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_13 = "  13 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_14 = "  14 сек";
        /// <summary>
        /// The second set runs from 15 s to 60 s in seven steps, with the same eight-character
        /// width.
        /// </summary>
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_15 = "  15 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_20 = "  20 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_25 = "  25 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_30 = "  30 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_40 = "  40 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_50 = "  50 сек";
        public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_60 = "  60 сек";

        /// <summary>
        /// Dual-watch labels 1 s, 2 s, 5 s and NC go with codes 0x00, 0x02, 0x03 and 0x04. 0x01 is
        /// not used, so a list index cannot be stored as the code directly: index 1 (2 s) must
        /// become 0x02.
        /// </summary>
        public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_1 = "   1 сек";
        public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_2 = "   2 сек";
        public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_5 = "   5 сек";
        public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_NC = "  NC    ";

        /// <summary>
        /// Revert-channel texts for priority, channel position and last busy channel, which go with
        /// codes 0, 1 and 2 in bits 0–1 of byte 12.
        /// </summary>
        public const string CSTSTR_REVERTCHANNEL_PRICH = "Приор";
        public const string CSTSTR_REVERTCHANNEL_CHPOSITION = "Кан позиц";
        public const string CSTSTR_REVERTCHANNEL_LASTBUSYCH = "Посл занят";

        //------------------------------------------------------------

        //データ
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_0 = 0x00;
        /// <summary>
        /// Resume-time codes continue upward in steps of one to 0x11.
        /// </summary>
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_1 = 0x01;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_2 = 0x02;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_3 = 0x03;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_4 = 0x04;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_5 = 0x05;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_6 = 0x06;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_7 = 0x07;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_8 = 0x08;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_9 = 0x09;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_A = 0x0A;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_B = 0x0B;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_C = 0x0C;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_D = 0x0D;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_E = 0x0E;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_F = 0x0F;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_10 = 0x10;
        public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_11 = 0x11;
        
        public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_1  = 0x00;
        public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_2  = 0x02;
        public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_5  = 0x03;
        public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_NC = 0x04;

        /// <summary>
        /// Revert-channel codes in the same order as the texts above.
        /// </summary>
        public const byte CSTBT_SCANNING_REVERTCHANNEL_PRICH_DATA = 0x00;
        public const byte CSTBT_SCANNING_REVERTCHANNEL_CHPOSITION = 0x01;
		public const byte CSTBT_SCANNING_REVERTCHANNEL_LASTBUSYCH = 0x02;

		//------------------------------------------------------------
		// [共通]Power saving設定
		//------------------------------------------------------------
		//時間共通定数
		public const int CSTI_POWERSAVING_TOT_ADDR = CSTI_CHANNEL_STARTADDR - 18; //TOT送信タイマー
		/// <summary>
		/// Byte 9 (27 − 18) packs three timers: transmit timer in bits 4–6 (codes 0–7), penalty
		/// timer in bits 2–3 and release timer in bits 0–1 (codes 0–3 each). Transmit 2, penalty 1
		/// and release 3 give (2 &lt;&lt; 4) | (1 &lt;&lt; 2) | 3 = 0x27.
		/// </summary>
		public const int CSTI_POWERSAVING_TRANSMITTIMER_STARTBIT = 4;
		public const int CSTI_POWERSAVING_TRANSMITTIMER_BITNUM = 3;
		public const int CSTI_POWERSAVING_PENALTYTIMER_STARTBIT = 2;
		public const int CSTI_POWERSAVING_PENALTYTIMER_BITNUM = 2;
		public const int CSTI_POWERSAVING_RELEASETIMER_STARTBIT = 0;
		public const int CSTI_POWERSAVING_RELEASETIMER_BITNUM = 2;

		/// <summary>
		/// Receive save mode is the three bits 0–2 of byte 10 (27 − 17), with codes 0–7 in the
		/// order of the labels ABS, 1 : 1 up to 1 : 4.
		/// </summary>
		public const int CSTI_POWERSAVING_RECEIVESAVEMODE_ADDR = CSTI_CHANNEL_STARTADDR - 17; //受信感度調整
		public const int CSTI_POWERSAVING_RECEIVESAVEMODE_STARTBIT = 0;
		public const int CSTI_POWERSAVING_RECEIVESAVEMODE_BITNUM = 3;
		
		/// <summary>
		/// Byte 17 (27 − 10) holds the low-battery alert at bit 7, the TX low-battery alert at bit
		/// 6 and the alert interval at bits 4–5.
		/// </summary>
		public const int CSTI_POWERSAVING_BATTERYALERT_ADDR = CSTI_CHANNEL_STARTADDR - 10; //バッテリー切れの知らせ
		public const int CSTI_POWERSAVING_LOWBATTERYALERT_TSTARTBIT = 7;
		public const int CSTI_POWERSAVING_LOWBATTERYALERT_BITNUM = 1;
		public const int CSTI_POWERSAVING_TXLOWBATTERYALERT_TSTARTBIT = 6;
		public const int CSTI_POWERSAVING_TXLOWBATTERYALERT_BITNUM = 1;
		public const int CSTI_POWERSAVING_LOWBATTERYALERTINTERVAL_TSTARTBIT = 4;
		public const int CSTI_POWERSAVING_LOWBATTERYALERTINTERVAL_BITNUM = 2;

		/// <summary>
		/// Mic gain is bits 6–7 of byte 13.
		/// </summary>
		public const int CSTI_POWERSAVING_MICGAIN_ADDR = CSTI_CHANNEL_STARTADDR - 14; //受信感度調整
		public const int CSTI_POWERSAVING_MICGAIN_STARTBIT = 6;
		public const int CSTI_POWERSAVING_MICGAIN_TBITNUM = 2;

		//文字
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_05 = "0.5 мин";
		/// <summary>
		/// Eight transmit-timer labels, 0.5 to 7 minutes, go with codes 0–7 in order. Spaces pad
		/// them to equal width.
		/// </summary>
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_1 = "  1 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_2 = "  2 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_3 = "  3 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_4 = "  4 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_5 = "  5 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_6 = "  6 мин";
		public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_7 = "  7 мин";

		/// <summary>
		/// Penalty labels 0, 6, 20 and 60 s go with codes 0–3.
		/// </summary>
		public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_0 = "  0 сек";
		public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_6 = "  6 сек";
		public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_20 = " 20 сек";
		public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_60 = " 60 сек";

		/// <summary>
		/// Release labels 0, 2, 3 and 5 s go with codes 0–3.
		/// </summary>
		public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_0 = "  0 сек";
		public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_2 = "  2 сек";
		public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_3 = "  3 сек";
		public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_5 = "  5 сек";

		/// <summary>
		/// Receive save labels, first ABS and then the ratios 1 : 1 to 1 : 4, going with codes 0–7.
		/// </summary>
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_ABS = "ABS";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_11 = "1 : 1";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_115 = "1 : 1.5";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_12 = "1 : 2";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_125 = "1 : 2.5";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_13 = "1 : 3";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_135 = "1 : 3.5";
		public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_14 = "1 : 4";
		
		/// <summary>
		/// Alert interval labels 0.5, 2, 5 and 10 s. The code for 10 s is 0x03 (CSTBT_..._DATA_10),
		/// so the suffixes on the code names show the label, not the code value.
		/// </summary>
		public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_05 = "0.5 сек";
		public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_2 = "  2 сек";
		public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_5 = "  5 сек";
		public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_10 = " 10 сек";

		/// <summary>
		/// Mic gain labels Standard, +6 dB and −6 dB go with codes 0, 1 and 2. The two-bit field
		/// also allows 3, which has no label.
		/// </summary>
		public const string CSTSTR_POWERSAVING_MICGAIN_STANDARD = "Standard";
		public const string CSTSTR_POWERSAVING_MICGAIN_6DB_1 = "+6 dB";
		public const string CSTSTR_POWERSAVING_MICGAIN_6DB_2 = "-6 dB";

		//データ
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_0 = 0x00;
		/// <summary>
		/// Transmit-timer codes 0–7 for bits 4–6 of byte 9.
		/// </summary>
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_1 = 0x01;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_2 = 0x02;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_3 = 0x03;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_4 = 0x04;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_5 = 0x05;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_6 = 0x06;
		public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_7 = 0x07;

		/// <summary>
		/// Penalty-timer codes 0–3 for bits 2–3 of byte 9.
		/// </summary>
		public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_0 = 0x00;
		public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_1 = 0x01;
		public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_2 = 0x02;
		public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_3 = 0x03;

		/// <summary>
		/// Release-timer codes 0–3 for bits 0–1 of byte 9.
		/// </summary>
		public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_0 = 0x00;
		public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_1 = 0x01;
		public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_2 = 0x02;
		public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_3 = 0x03;

		/// <summary>
		/// Receive save codes 0–7 for bits 0–2 of byte 10.
		/// </summary>
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_0 = 0x00;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_1 = 0x01;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_2 = 0x02;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_3 = 0x03;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_4 = 0x04;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_5 = 0x05;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_6 = 0x06;
		public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_7 = 0x07;
		
		/// <summary>
		/// Alert interval codes 0–3 for bits 4–5 of byte 17.
		/// </summary>
		public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_0 = 0x00;
		public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_1 = 0x01;
		public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_2 = 0x02;
		public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_10 = 0x03;

		/// <summary>
		/// Mic gain codes 0–2 for bits 6–7 of byte 13.
		/// </summary>
		public const byte CSTBT_POWERSAVING_MICGAIN_DATA_STANDARD_DATA = 0x00;
		public const byte CSTBT_POWERSAVING_MICGAIN_DATA_6DB_1_DATA = 0x01;
		public const byte CSTBT_POWERSAVING_MICGAIN_DATA_6DB_2_DATA = 0x02;

		//------------------------------------------------------------
		// [共通]LockFunction設定
		//------------------------------------------------------------
		//アドレス
		public const int CSTI_PTTLOCK_ADDR = CSTI_CHANNEL_STARTADDR - 9; //PTTロック
		/// <summary>
		/// The lock flags are bits 2 (PTT), 1 (dial) and 0 (key) of byte 18 (27 − 9). All three can
		/// be on together, which sets the low three bits to 0b111.
		/// </summary>
		public const int CSTI_PTTLOCK_STARTBIT = 2;
		public const int CSTI_PTTLOCK_BITNUM = 1;

		public const int CSTI_DIALLOCK_ADDR = CSTI_CHANNEL_STARTADDR - 9; //Dialロック
		public const int CSTI_DIALLOCK_STARTBIT = 1;
		public const int CSTI_DIALLOCK_BITNUM = 1;

		public const int CSTI_KEYLOCK_ADDR = CSTI_CHANNEL_STARTADDR - 9; //キーロック
		public const int CSTI_KEYLOCK_STARTBIT = 0;
		public const int CSTI_KEYLOCK_BITNUM = 1;

		//------------------------------------------------------------
		// [共通]Keyfuncton設定
		//------------------------------------------------------------
		//アドレス
		public const int CSTI_KEYFUNCTION_SIDE1PRESS_ADDR = CSTI_CHANNEL_STARTADDR - 8;
		/// <summary>
		/// Four key-function bytes follow in order: side 1 press at 19, side 2 press at 20, side 1
		/// hold at 21 and side 2 hold at 22 (27 − 8 to 27 − 5). Each is a whole byte holding one
		/// CSTBT_KEYFUNCTION_* code.
		/// </summary>
		public const int CSTI_KEYFUNCTION_SIDE1PRESS_STARTBIT = 0;
		public const int CSTI_KEYFUNCTION_SIDE1PRESS_BITNUM = 8;

		public const int CSTI_KEYFUNCTION_SIDE2PRESS_ADDR = CSTI_CHANNEL_STARTADDR - 7;
		public const int CSTI_KEYFUNCTION_SIDE2PRESS_STARTBIT = 0;
		public const int CSTI_KEYFUNCTION_SIDE2PRESS_BITNUM = 8;

		public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_ADDR = CSTI_CHANNEL_STARTADDR - 6;
		public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_STARTBIT = 0;
		public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_BITNUM = 8;

		public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_ADDR = CSTI_CHANNEL_STARTADDR - 5;
		public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_STARTBIT = 0;
		public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_BITNUM = 8;

		//文字
		public const string CSTSTR_KEYFUNCTION_NONE_KEY = "Нет";
		/// <summary>
		/// Key-function labels are in the same order as their codes 0x00–0x13 below, so a list
		/// index equals the code. "Скан" is index 5, and CSTBT_KEYFUNCTION_SCAN_KEY_DATA is 0x05.
		/// </summary>
		public const string CSTSTR_KEYFUNCTION_MONITOR_KEY = "Монитор";
		public const string CSTSTR_KEYFUNCTION_SQLOFF_KEY = "Выкл ШП";
		public const string CSTSTR_KEYFUNCTION_SQLSET_KEY = "Уст ШП";
		public const string CSTSTR_KEYFUNCTION_LOWPOWER_KEY = "Низк мощн";
		public const string CSTSTR_KEYFUNCTION_SCAN_KEY = "Скан";
		// FMｻｰﾁ,ｽｷｯﾌﾟ 機能追加
		public const string CSTSTR_KEYFUNCTION_FMSCAN_KEY = "Сопр скан";
		public const string CSTSTR_KEYFUNCTION_SCANSET_KEY = "Уст скан";
		public const string CSTSTR_KEYFUNCTION_DW_KEY = "Двойное прослушивание";
		public const string CSTSTR_KEYFUNCTION_TASCAN_KEY = "Внутркан скан";
		public const string CSTSTR_KEYFUNCTION_TA_KEY = "Прямой канал";
		public const string CSTSTR_KEYFUNCTION_TXSAVEDISABLE_KEY = "Экон пер выкл";
		public const string CSTSTR_KEYFUNCTION_RESET_KEY = "Сброс";
		public const string CSTSTR_KEYFUNCTION_CALL_KEY = "Вызов";
		public const string CSTSTR_KEYFUNCTION_SPEEDDIAL_KEY = "Быстрый набор";
		public const string CSTSTR_KEYFUNCTION_LOCK_KEY = "Блок";
		public const string CSTSTR_KEYFUNCTION_EMERGENCY_KEY = "Авария";
		public const string CSTSTR_KEYFUNCTION_LONEWORKER_KEY = "Одиночн оператор";
		public const string CSTSTR_KEYFUNCTION_CALL2_KEY = "Вызов 2";
		public const string CSTSTR_KEYFUNCTION_CALL3_KEY = "Вызов 3";

		//データ
		public const byte CSTBT_KEYFUNCTION_NONE_KEY_DATA = 0x00;
		/// <summary>
		/// Key-function codes 0x00 to 0x13, twenty in all, written as a whole byte into the key
		/// addresses 19–22.
		/// </summary>
		public const byte CSTBT_KEYFUNCTION_MONITOR_KEY_DATA = 0x01;
		public const byte CSTBT_KEYFUNCTION_SQLOFF_KEY_DATA = 0x02;
		public const byte CSTBT_KEYFUNCTION_SQLSET_KEY_DATA = 0x03;
		public const byte CSTBT_KEYFUNCTION_LOWPOWER_KEY_DATA = 0x04;
		public const byte CSTBT_KEYFUNCTION_SCAN_KEY_DATA = 0x05;
        public const byte CSTBT_KEYFUNCTION_FMSCAN_KEY_DATA = 0x06;
        public const byte CSTBT_KEYFUNCTION_SCANSET_KEY_DATA = 0x07;
        public const byte CSTBT_KEYFUNCTION_DW_KEY_DATA = 0x08;
        public const byte CSTBT_KEYFUNCTION_TASCAN_KEY_DATA = 0x09;
        public const byte CSTBT_KEYFUNCTION_TA_KEY_DATA = 0x0A;
        public const byte CSTBT_KEYFUNCTION_TXSAVEDISABLE_KEY_DATA = 0x0B;
        public const byte CSTBT_KEYFUNCTION_RESET_KEY_DATA = 0x0C;
        public const byte CSTBT_KEYFUNCTION_CALL_KEY_DATA = 0x0D;
        public const byte CSTBT_KEYFUNCTION_SPEEDDIAL_KEY_DATA = 0x0E;
        public const byte CSTBT_KEYFUNCTION_LOCK_KEY_DATA = 0x0F;
        public const byte CSTBT_KEYFUNCTION_EMERGENCY_KEY_DATA = 0x10;
        public const byte CSTBT_KEYFUNCTION_LONEWORKER_KEY_DATA = 0x11;
        public const byte CSTBT_KEYFUNCTION_CALL2_KEY_DATA = 0x12;
        public const byte CSTBT_KEYFUNCTION_CALL3_KEY_DATA = 0x13;

        /// <summary>
        /// 0x14 = 20 is the number of codes 0x00–0x13. 0x12 = 18 is the number of codes 0x00–0x11,
        /// that is, all of them except CALL2 (0x12) and CALL3 (0x13).
        /// </summary>
        public const Int32 CSTINT_KEYFUNCTION_PRESS_MAX = 0x12;
        public const Int32 CSTINT_KEYFUNCTION_PSANDHD_MAX = 0x14;
        //------------------------------------------------------------
        // [共通]緊急通信設定
        //------------------------------------------------------------
        //緊急通信設定アドレス定義
        public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_ADDR = CSTI_CHANNEL_STARTADDR - 4; //緊急通信
        /// <summary>
        /// Byte 23 (27 − 4) packs the emergency settings: channel mode in bits 6–7, silent mode in
        /// bit 5, RX beep in bit 4 and key hold time in bits 2–3.
        /// </summary>
        public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_STARTBIT = 6;
        public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_BITNUM = 2;

        /// <summary>
        /// The emergency select channel is all of byte 24 (27 − 3).
        /// </summary>
        public const int CSTI_EMERGENCY_SELECTCHANNEL_ADDR = CSTI_CHANNEL_STARTADDR - 3;
        public const int CSTI_EMERGENCY_SELECTCHANNEL_STARTBIT = 0;
        public const int CSTI_EMERGENCY_SELECTCHANNEL_BITNUM = 8;

        public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_ADDR = CSTI_CHANNEL_STARTADDR - 4;
        public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_STARTBIT = 5;
        public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_BITNUM = 1;

        /// <summary>
        /// Byte 25 (27 − 2) holds RX time in bits 4–7 and TX time in bits 0–3. RX 30 s (code 5) and
        /// TX 10 s (code 1) give 0x51.
        /// </summary>
        public const int CSTI_EMERGENCY_EMERGENCYRXTIME_ADDR = CSTI_CHANNEL_STARTADDR - 2;
        public const int CSTI_EMERGENCY_EMERGENCYRXTIME_STARTBIT = 4;
        public const int CSTI_EMERGENCY_EMERGENCYRXTIME_BITNUM = 4;

        public const int CSTI_EMERGENCY_EMERGENCYTXTIME_ADDR = CSTI_CHANNEL_STARTADDR - 2;
        public const int CSTI_EMERGENCY_EMERGENCYTXTIME_STARTBIT = 0;
        public const int CSTI_EMERGENCY_EMERGENCYTXTIME_BITNUM = 4;

        public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIME_ADDR      = CSTI_CHANNEL_STARTADDR - 4;
        public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIME_STARTBIT  = 2;
        public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIMEE_BITNUM = 2;

        /// <summary>
        /// Lone-worker time is bits 0–3 of byte 26 (27 − 1), the last byte before the channel data.
        /// </summary>
        public const int CSTI_EMERGENCY_LONEWORKERTIME_ADDR = CSTI_CHANNEL_STARTADDR - 1;
        public const int CSTI_EMERGENCY_LONEWORKERTIME_STARTBIT = 0;
        public const int CSTI_EMERGENCY_LONEWORKERTIME_BITNUM = 4;

        public const int CSTI_EMERGENCY_RXBEEP_ADDR = CSTI_CHANNEL_STARTADDR - 4;
        public const int CSTI_EMERGENCY_RXBEEP_STARTBIT = 4;
        public const int CSTI_EMERGENCY_RXBEEP_BITNUM = 1;

        //////////////////////////////////////////////////////////////////////////

        public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_CURRENTCH = "Текущий канал";
        /// <summary>
        /// Emergency channel modes current, priority and selected go with codes 0, 1 and 2 in bits
        /// 6–7 of byte 23.
        /// </summary>
        public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_PRI = "Приоритетный канал";
        public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_SELECTCH = "Выбрать канал";

        /// <summary>
        /// Sixteen second labels, 1 to 16 s, defined under the SELECTCHANNEL name beside the
        /// channel labels that follow.
        /// </summary>
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_1SEC = " 1 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_2SEC = " 2 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_3SEC = " 3 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_4SEC = " 4 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_5SEC = " 5 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_6SEC = " 6 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_7SEC = " 7 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_8SEC = " 8 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_9SEC = " 9 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_10SEC = "10 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_11SEC = "11 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_12SEC = "12 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_13SEC = "13 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_14SEC = "14 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_15SEC = "15 сек";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_16SEC = "16 сек";

        /// <summary>
        /// Channel n is stored as n − 1: " 1 Кан" goes with 0x00 and "16 Кан" with 0x0F.
        /// </summary>
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_1CH = " 1 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_2CH = " 2 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_3CH = " 3 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_4CH = " 4 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_5CH = " 5 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_6CH = " 6 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_7CH = " 7 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_8CH = " 8 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_9CH = " 9 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_10CH = "10 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_11CH = "11 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_12CH = "12 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_13CH = "13 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_14CH = "14 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_15CH = "15 Кан";
        public const string CSTSTR_EMERGENCY_SELECTCHANNEL_16CH = "16 Кан";

        /// <summary>
        /// RX/TX time labels run from 5 to 80 s in 5 s steps and map to codes 0–15, so seconds =
        /// (code + 1) × 5; 0x0B gives 60 s.
        /// </summary>
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_5SEC = " 5 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_10SEC = "10 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_15SEC = "15 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_20SEC = "20 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_25SEC = "25 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_30SEC = "30 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_35SEC = "35 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_40SEC = "40 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_45SEC = "45 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_50SEC = "50 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_55SEC = "55 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_60SEC = "60 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_65SEC = "65 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_70SEC = "70 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_75SEC = "75 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_80SEC = "80 сек";

        /// <summary>
        /// Key-hold labels read 1–4 s while their codes are 0–3, so seconds = code + 1. The _0SEC
        /// to _3SEC suffixes follow the code, not the label.
        /// </summary>
        public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_0SEC = " 1 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC = " 2 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_2SEC = " 3 сек";
        public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_3SEC = " 4 сек";

        /// <summary>
        /// Lone-worker minutes = (code + 1) × 5: 0x00 is 5 min and 0x0B is 60 min. These twelve
        /// codes sit in a four-bit field.
        /// </summary>
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_5MIN = " 5 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_10MIN = "10 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_15MIN = "15 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_20MIN = "20 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_25MIN = "25 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_30MIN = "30 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_35MIN = "35 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_40MIN = "40 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_45MIN = "45 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_50MIN = "50 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_55MIN = "55 мин";
        public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_60MIN = "60 мин";

        //////////////////////////////////////////////////////////////////////////

        public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_CURRENTCHDATA = 0x00;
        /// <summary>
        /// Emergency channel mode codes for bits 6–7 of byte 23.
        /// </summary>
        public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_PRI = 0x01;
        public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_SELECTCH = 0x02;

        /// <summary>
        /// Channel codes 0x00–0x0F for byte 24: channel number minus one.
        /// </summary>
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_1CH = 0x00;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_2CH = 0x01;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_3CH = 0x02;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_4CH = 0x03;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_5CH = 0x04;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_6CH = 0x05;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_7CH = 0x06;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_8CH = 0x07;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_9CH = 0x08;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_10CH = 0x09;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_11CH = 0x0A;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_12CH = 0x0B;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_13CH = 0x0C;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_14CH = 0x0D;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_15CH = 0x0E;
        public const byte CSTBT_EMERGENCY_SELECTCHANNEL_16CH = 0x0F;

        /// <summary>
        /// RX/TX time codes; seconds = (code + 1) × 5.
        /// </summary>
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_5SEC = 0x00;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_10SEC = 0x01;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_15SEC = 0x02;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_20SEC = 0x03;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_25SEC = 0x04;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_30SEC = 0x05;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_35SEC = 0x06;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_40SEC = 0x07;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_45SEC = 0x08;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_50SEC = 0x09;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_55SEC = 0x0A;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_60SEC = 0x0B;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_65SEC = 0x0C;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_70SEC = 0x0D;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_75SEC = 0x0E;
        public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_80SEC = 0x0F;

        /// <summary>
        /// Key-hold codes for bits 2–3 of byte 23.
        /// </summary>
        public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_0SEC = 0x00;
        public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC = 0x01;
        public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_2SEC = 0x02;
        public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_3SEC = 0x03;

        /// <summary>
        /// Lone-worker codes for bits 0–3 of byte 26.
        /// </summary>
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_5MIN  = 0x00;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_10MIN = 0x01;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_15MIN = 0x02;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_20MIN = 0x03;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_25MIN = 0x04;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_30MIN = 0x05;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_35MIN = 0x06;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_40MIN = 0x07;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_45MIN = 0x08;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_50MIN = 0x09;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_55MIN = 0x0A;
        public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_60MIN = 0x0B;

		// FIF-12での追加項目
		//------------------------------------------------------------
		// [共通]Marketting設定
		//------------------------------------------------------------
		public const int CSTI_MARKETING_MARKETAPP_ADDR = 768;
		/// <summary>
		/// Marketing fields lie outside the channel and common areas: the application byte at 768,
		/// the serial byte at 770 and a custom code at 0x05, each a whole byte.
		/// </summary>
		public const int CSTI_MARKETING_MARKETAPP_STARTBIT = 0;
		public const int CSTI_MARKETING_MARKETAPP_BITNUM = 8;

		public const int CSTI_MARKETING_SERIALNUM_ADDR = 770;
		public const int CSTI_MARKETING_SERIALNUM_STARTBIT = 0;
		public const int CSTI_MARKETING_SERIALNUM_BITNUM = 8;

		public const int CSTI_MARKETING_CUSTOMCODE_ADDR = 0x05;
		public const int CSTI_MARKETING_CUSTOMCODE_STARTBIT = 0;
		public const int CSTI_MARKETING_CUSTOMCODE_BITNUM = 8;

		//------------------------------------------------------------
		// [共通]Miscellaneous設定
		//------------------------------------------------------------
		//ビープ設定
		public const int CSTI_MISCELLANEOUS_POWERONSCAN_ADDR = CSTI_CHANNEL_STARTADDR - 19; //電源ON時の動作
		/// <summary>
		/// The power-on action is bits 0–1 of byte 8 (27 − 19). The codes are 0 for backup, 1 for
		/// dual watch and 2 for scan.
		/// </summary>
		public const int CSTI_MISCELLANEOUS_POWERONSCAN_STARTBIT = 0;
		public const int CSTI_MISCELLANEOUS_POWERONSCAN_BITNUM = 2;

		/// <summary>
		/// Bell is bit 5 of byte 13 (27 − 14).
		/// </summary>
		public const int CSTI_MISCELLANEOUS_BELL_ADDR = CSTI_CHANNEL_STARTADDR - 14; //ベル
		public const int CSTI_MISCELLANEOUS_BELL_STARTBIT = 5;
		public const int CSTI_MISCELLANEOUS_BELL_BITNUM = 1;

		/// <summary>
		/// CTCSS tail elimination is bits 5–6 of byte 18, with codes 0–3 that fill the two-bit
		/// field.
		/// </summary>
		public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_ADDR = CSTI_CHANNEL_STARTADDR - 9; //CTCSSのテールオンビ
		public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_STARTBIT = 5;
		public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_BITNUM = 2;

		/// <summary>
		/// Byte 11 (27 − 16) holds LED lighting at bit 7, radio-to-radio cloning at bit 6 and the
		/// external jack type at bit 4.
		/// </summary>
		public const Int32 CSTI_MISCELLANEOUS_RAIDOTORADIOCLONE_ADDR = CSTI_CHANNEL_STARTADDR -16 ;//ラジオ　ラジオクローニング
		public const Int32 CSTI_MISCELLANEOUS_RADIOTORADIOCLONE_STARTBIT = 6;
		public const Int32 CSTI_MISCELLANEOUS_RADIOTORADIOCLONE_BITNUM = 1;

		//エラー文言
		public const string CST_PASSWORD_SETPASSWORD = "\"Пароль программирования\" требуется при чтении или записи радиостанции. Невозможно прочитать или записать радиостанцию без ввода пароля. Настоятельно рекомендуется сохранить файл с данными и пароль.";
		/// <summary>
		/// Password messages. The length message asks for six characters.
		/// </summary>
		public const string CST_PASSWORD_NUMBERERROR = "Введите 6 символов";
		public const string CST_PASSWORD_MISMATCHERR = "Неправильный пароль!";

		/// <summary>
		/// ARTS beep is bit 2 of byte 13.
		/// </summary>
		public const int CSTI_MISCELLANEOUS_ARTSBEEP_ADDR = CSTI_CHANNEL_STARTADDR - 14; //ARTSビー
		public const int CSTI_MISCELLANEOUS_ARTSBEEP_STARTBIT = 2;
		public const int CSTI_MISCELLANEOUS_ARTSBEEP_BITNUM = 1;

		/// <summary>
		/// The external jack type is bit 4 of byte 11, with VC-25 as 0 and external mic as 1.
		/// </summary>
		public const int CSTI_MISCELLANEOUS_EXTERNALJACK_ADDR = CSTI_CHANNEL_STARTADDR - 16; //外部マイク設定
		public const int CSTI_MISCELLANEOUS_EXTERNALJACK_STARTBIT = 4;
		public const int CSTI_MISCELLANEOUS_EXTERNALJACK_BITNUM = 1;

		/// <summary>
		/// LED lighting is bit 7 of byte 11.
		/// </summary>
		public const int CSTI_MISCELLANEOUS_LEDLIGHTING_ADDR = CSTI_CHANNEL_STARTADDR - 16; //LED LIGHTING
		public const int CSTI_MISCELLANEOUS_LEDLIGHTING_STARTBIT = 7;
		public const int CSTI_MISCELLANEOUS_LEDLIGHTING_BITNUM = 1;

		/// <summary>
		/// Beep is bit 3 of byte 13.
		/// </summary>
		public const int CSTI_MISCELANEOUS_BEEP_ADDR = CSTI_CHANNEL_STARTADDR - 14; //逆BEEP
		public const int CSTI_MISCELANEOUS_BEEP_STARTBIT = 3;
		public const int CSTI_MISCELANEOUS_BEEP_BITNUM = 1;

		//パスワード設定
		public const int CSTI_PASSWORD_ENB_ADDR = 764; //PassWord Enable
		/// <summary>
		/// The password-enable flag is bit 0 of byte 764. The password byte field starts at 765,
		/// the next byte.
		/// </summary>
		public const int CSTI_PASSWORD_ENB_STARTBIT = 0;
		public const int CSTI_PASSWORD_ENB_BITNUM = 1;

		public const int CSTI_PASSWORD_PAS_ADDR = 765; //PassWord
		public const int CSTI_PASSWORD_PAS_STARTBIT = 0;
		public const int CSTI_PASSWORD_PAS_BITNUM = 8;

		//------------------------------------------------------------
		// 文字
		//------------------------------------------------------------
		public const string CSTSTR_MISCELLANEOUS_POWERSCAN_BACKUP = "Сохр";
		/// <summary>
		/// Power-on labels in code order: backup, dual watch, scan.
		/// </summary>
		public const string CSTSTR_MISCELLANEOUS_POWERSCAN_DW = "Двойное прослушивание";
		public const string CSTSTR_MISCELLANEOUS_POWERSCAN_ENABLE = "скан";

		/// <summary>
		/// Tail-elimination labels in code order 0–3: off, no tone, 120°, 180°.
		/// </summary>
		public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_DISABLE = "Выкл";
		public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_NOTONE = "Без тона";
		public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_120DEG = "120 град";
		public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_180DEG = "180 град";

		/// <summary>
		/// ARTS mode labels TRX, TX and RX go with codes 0, 1 and 2. The TX time labels 25 s and 55
		/// s go with codes 0 and 1.
		/// </summary>
		public const string CSTSTR_MISCELLANEOUS_ARTSMODE_TRX = "TRX";
		public const string CSTSTR_MISCELLANEOUS_ARTSMODE_TX = "TX";
		public const string CSTSTR_MISCELLANEOUS_ARTSMODE_RX = "RX";

		public const string CSTSTR_MISCELLANEOUS_ARTTXTIME_25SEC = " 25 сек";
		public const string CSTSTR_MISCELLANEOUS_ARTTXTIME_55SEC = " 55 сек";

		/// <summary>
		/// External jack labels, VC-25 then external mic, in code order 0, 1.
		/// </summary>
		public const string CSTSTR_MISCELLANEOUS_EXTERNALJACK_VC25 = "VC-25";
		public const string CSTSTR_MISCELLANEOUS_EXTERNALJACK_SPEAKERMIC = "Внешний микр";

		/// <summary>
		/// Key-holding labels go with codes 0 (off) and 1 (150 ms).
		/// </summary>
		public const string CSTSTR_MISCELLANEOUS_KEYHOLDINGTIME_DISABLE = "Выкл"; //2009/03/02 add
		public const string CSTSTR_MISCELLANEOUS_KEYHOLDINGTIME_150MSEC = "150 мсек";

		//------------------------------------------------------------
		// データ
		//------------------------------------------------------------
		public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_BACKUPDATA = 0x00;
		/// <summary>
		/// Power-on codes for bits 0–1 of byte 8.
		/// </summary>
		public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_DWDATA = 0x01;
		public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_ENABLEDATA = 0x02;

		/// <summary>
		/// Tail-elimination codes for bits 5–6 of byte 18.
		/// </summary>
		public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_DISABLEDATA = 0x00;
		public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_NOTONEDATA = 0x01;
		public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_120DATA = 0x02;
		public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_180DATA = 0x03;

		/// <summary>
		/// ARTS mode and TX time codes.
		/// </summary>
		public const byte CSTBT_MISCELLANEOUS_ARTSMODE_TRXDATA = 0x00;
		public const byte CSTBT_MISCELLANEOUS_ARTSMODE_TX = 0x01;
		public const byte CSTBT_MISCELLANEOUS_ARTSMODE_RX = 0x02;

		public const byte CSTBT_MISCELLANEOUS_ARTSTXTIME_25SEC = 0x00;
		public const byte CSTBT_MISCELLANEOUS_ARTSTXTIME_55SEC = 0x01;

		/// <summary>
		/// External jack codes for bit 4 of byte 11.
		/// </summary>
		public const byte CSTBT_MISCELLANEOUS_EXTERNALJACK_VC25DATA = 0x00;
		public const byte CSTBT_MISCELLANEOUS_EXTERNALJACK_SPEAKERMIC = 0x01;

		/// <summary>
		/// Key-holding codes 0 and 1.
		/// </summary>
		public const byte CSTBT_MISCELLANEOUS_KEYHOLDINGS_DISABLE = 0x00; //2009/03/02 add
        public const byte CSTBT_MISCELLANEOUS_KEYHOLDINGS_150MSEC = 0x01;

        //=================================================================
        // 通信 定義
        //=================================================================
        //////////////////////////////////////////////////////////////////////////
        // [共通]コメント
        //////////////////////////////////////////////////////////////////////////
        // 時間待ち
        public const Int16 CSTI_DEFAULT_SLEEP = 100;
        // プログレッシブバー
        public const Int16 CST_PROGRESSBAR_MAX = 100;
        /// <summary>
        /// The progress bar runs from 0 to 100 and advances by 10, so ten increments take it from
        /// empty to full.
        /// </summary>
        public const Int16 CST_PROGRESSBAR_MIN = 0;
        public const Int16 CST_PROGRESSBAR_GAIN = 10;

        /// <summary>
        /// Operation identifiers: 0 for upload (read from the radio), 1 for download (write to the
        /// radio), and 2 and 3 for alignment start and end. The titles below, "Чтение" (reading)
        /// and "Запись" (writing), go with upload and download.
        /// </summary>
        public const Int32 CST_IUPLOAD_IDENTIFIER = 0;
        public const Int32 CST_IDOWNLOAD_IDENTIFIER = 1;
        public const Int32 CST_IALIGNSTART_IDENTIFIER = 2;
        public const Int32 CST_IALIGNEND_IDENTIFIER = 3;
        // 【UP】タイトルバー
        public const string CST_UPLOAD_TITLEBAR = "Чтение";
        // 【UP】メッセージボックス
        public const string CST_UPLOAD_MESSAGE1 = "Включите радиостанцию для начала чтения";
        /// <summary>
        /// Upload status texts, shown in order: in progress, then complete.
        /// </summary>
        public const string CST_UPLOAD_MESSAGE2 = "Идет чтение...";
        public const string CST_UPLOAD_MESSAGE3 = "Чтение завершено";

        // 【DW】タイトルバー
        public const string CST_DOWNLOAD_TITLEBAR = "Запись";
        // 【DW】メッセージボックス
        public const string CST_DOWNLOAD_MESSAGE1 = "Начать запись?";
        /// <summary>
        /// Download texts in order: confirm, power-on prompt, reading, writing, done. MESSAGE2 and
        /// MESSAGE3 have the same words as the upload's MESSAGE1 and MESSAGE2.
        /// </summary>
        public const string CST_DOWNLOAD_MESSAGE2 = "Включите радиостанцию для начала чтения";
        public const string CST_DOWNLOAD_MESSAGE3 = "Идет чтение...";
        public const string CST_DOWNLOAD_MESSAGE4 = "Идет запись...";
        public const string CST_DOWNLOAD_MESSAGE5 = "Запись завершена";

        /// <summary>
        /// Alignment dialog title and the warning shown before alignment mode. The warning uses
        /// "\n" line breaks inside one string.
        /// </summary>
        public const string CST_ALIGNMENT_TITLEBAR = "Основные настройки";
        public const string CST_ALIGNMENT_COUTION = "Предупреждение!\n" +
                                                    "Вы собираетесь войти в режим настройки. \n" +
                                                    "Неукоснительно следуйте инструкциям в Service Manual.";
        /// <summary>
        /// Alignment status texts, the same words as upload and download, plus "Запись завершена!"
        /// with an exclamation mark.
        /// </summary>
        public const string CST_ALIGNMENT_MESSAGE1 = "Включите радиостанцию для начала чтения";
        public const string CST_ALIGNMENT_MESSAGE2 = "Идет чтение...";
        public const string CST_ALIGNMENT_MESSAGE3 = "Чтение завершено";
        public const string CST_ALIGNMENT_MESSAGE4 = "Идет запись...";
        public const string CST_ALIGNMENT_MESSAGE5 = "Запись завершена!";

        //////////////////////////////////////////////////////////////////////////
        // 【準備】 通信制御
        //////////////////////////////////////////////////////////////////////////
        //========================================
        // ヘルプファイル参照パス
        //========================================
        public const string CST_HTMADDRSTR_PATH = "mk:@MSITStore:";
        public const string CST_HTMADDRSTR_NAME = @"\CE99.chm";
        //2009/12/20 取説反映 add のここから
        public const string CST_DNS_ERROR_HTML = "dnserror.htm";
        public const string CST_IMG_SRC = "img src";
        public const string CST_HTML_SCRIPT = @"<script language=""javascript"" src=""../ehlpdhtm.js""></script>";
        //2009/12/20 取説反映 add のここまで
        public const string CST_HTMADDRSTR_SEPARATE = "::" + @"\";

        //========================================
        // ヘルプトピック：チャンネル設定
        //========================================
        public const string CST_HTMADDRSTR_ITEM0 = @"Ce99_Main\HLP_CHAN_NR.htm";
        /// <summary>
        /// Channel-setting help pages. Some pages have a numeric ID paired with them (ITEM1–3, 5,
        /// 9, 10, 12–18); ITEM0, ITEM4, ITEM6–8 and ITEM11 have only a path.
        /// </summary>
        public const int CST_HTMADDRNUM_ITEM1 = 98357;
        public const string CST_HTMADDRSTR_ITEM1 = @"Ce99_Main\HLP_PRIORITY.htm";
        public const int CST_HTMADDRNUM_ITEM2 = 98358;
        public const string CST_HTMADDRSTR_ITEM2 = @"Ce99_Main\HLP_WIDE.htm";
        public const int CST_HTMADDRNUM_ITEM3 = 98360;
        public const string CST_HTMADDRSTR_ITEM3 = @"Ce99_Main\HLP_RECEIVE.htm";
        public const string CST_HTMADDRSTR_ITEM4 = @"Ce99_Main\HLP_TRANSMIT.htm";
        public const int CST_HTMADDRNUM_ITEM5 = 98361;
        public const string CST_HTMADDRSTR_ITEM5 = @"Ce99_Main\HLP_DECODE.htm";
        public const string CST_HTMADDRSTR_ITEM6 = @"Ce99_Main\HLP_ENCODE.htm";
        public const string CST_HTMADDRSTR_ITEM7 = @"Ce99_Main\HLP_PWR_SAVERX.htm";
        public const string CST_HTMADDRSTR_ITEM8 = @"Ce99_Main\HLP_PWR_SAVETX.htm";
        public const int CST_HTMADDRNUM_ITEM9 = 98362;
        public const string CST_HTMADDRSTR_ITEM9 = @"Ce99_Main\HLP_PWR_MODE.htm";
        public const int CST_HTMADDRNUM_ITEM10 = 98363;
        public const string CST_HTMADDRSTR_ITEM10 = @"Ce99_Main\HLP_CH_SCAN.htm";
        public const string CST_HTMADDRSTR_ITEM11 = @"Ce99_Main\HLP_DIAL_SCAN.htm";
        public const int CST_HTMADDRNUM_ITEM12 = 98364;
        public const string CST_HTMADDRSTR_ITEM12 = @"Ce99_Main\HLP_TX_TIMER.htm";
        public const int CST_HTMADDRNUM_ITEM13 = 98365;
        public const string CST_HTMADDRSTR_ITEM13 = @"Ce99_Main\HLP_SQL.htm";
        public const int CST_HTMADDRNUM_ITEM14 = 98366;
        public const string CST_HTMADDRSTR_ITEM14 = @"Ce99_Main\HLP_ANI.htm";
        public const int CST_HTMADDRNUM_ITEM15 = 98368;
        public const string CST_HTMADDRSTR_ITEM15 = @"Ce99_Main\HLP_LOCKOUT.htm";
        public const int CST_HTMADDRNUM_ITEM16 = 98369;
        public const string CST_HTMADDRSTR_ITEM16 = @"Ce99_Main\HLP_SIGNO.htm";
        public const int CST_HTMADDRNUM_ITEM17 = 98370;
        public const string CST_HTMADDRSTR_ITEM17 = @"Ce99_Main\HLP_CLK_SHFT.htm";
        public const int CST_HTMADDRNUM_ITEM18 = 98371;
        public const string CST_HTMADDRSTR_ITEM18 = @"Ce99_Main\HLP_CH_ARTS.htm";

        //========================================
        // ヘルプトピック：共通設定
        //========================================
        public const int CST_HTMADDRNUM_COMMON1 = 98308;
        /// <summary>
        /// Each common-settings group has a numbered overview page (COMMON1 to COMMON9), followed
        /// by one page per field in the same order as the field constants above.
        /// </summary>
        public const string CST_HTMADDRSTR_COMMON1 = @"Ce99_CM_Hardware\HLP_HARDWARE.htm";
        public const string CST_HTMADDRSTR_HARDWARE1 = @"Ce99_CM_Hardware\HLP_HRD_FREQ.htm";
        public const string CST_HTMADDRSTR_HARDWARE2 = @"Ce99_CM_Hardware\HLP_HRD_XTAL.htm";
        public const string CST_HTMADDRSTR_HARDWARE3 = @"Ce99_CM_Hardware\HLP_HRD_IF.htm";
        public const string CST_HTMADDRSTR_HARDWARE4 = @"Ce99_CM_Hardware\HLP_HRD_OFFSET.htm";
        public const string CST_HTMADDRSTR_HARDWARE5 = @"Ce99_CM_Hardware\HLP_HRD_SPACE.htm";
        public const string CST_HTMADDRSTR_HARDWARE6 = @"Ce99_CM_Hardware\HLP_HRD_SQREL.htm";
        public const string CST_HTMADDRSTR_HARDWARE7 = @"Ce99_CM_Hardware\HLP_HRD_SQATCK.htm";
        public const string CST_HTMADDRSTR_HARDWARE8 = @"Ce99_CM_Hardware\HLP_HRD_SQHYST.htm";
        public const string CST_HTMADDRSTR_HARDWARE9 = @"Ce99_CM_Hardware\HLP_HRD_DCSRX.htm";
        public const string CST_HTMADDRSTR_HARDWARE10 = @"Ce99_CM_Hardware\HLP_HRD_DCSTX.htm";
        public const string CST_HTMADDRSTR_HARDWARE11 = @"Ce99_CM_Hardware\HLP_HRD_CTCRELEASE.htm";
        public const string CST_HTMADDRSTR_HARDWARE12 = @"Ce99_CM_Hardware\HLP_HRD_PLLBREGISTER.htm";
        public const string CST_HTMADDRSTR_HARDWARE13 = @"Ce99_CM_Hardware\HLP_HRD_FREQ_RANGE_FROM.htm";
        public const string CST_HTMADDRSTR_HARDWARE14 = @"Ce99_CM_Hardware\HLP_HRD_FREQ_RANGE_TO.htm";
        public const int CST_HTMADDRNUM_COMMON2 = 98310;
        public const string CST_HTMADDRSTR_COMMON2 = @"Ce99_CM_Scanning\HLP_SCAN.htm";
        public const string CST_HTMADDRSTR_SCAN1 = @"Ce99_CM_Scanning\HLP_SCN_RESUME1.htm";
        public const string CST_HTMADDRSTR_SCAN2 = @"Ce99_CM_Scanning\HLP_SCN_RESUME2.htm";
        public const string CST_HTMADDRSTR_SCAN3 = @"Ce99_CM_Scanning\HLP_SCN_DUALTIMER.htm";
        public const string CST_HTMADDRSTR_SCAN4 = @"Ce99_CM_Scanning\HLP_SCN_TALKBK.htm";
        public const string CST_HTMADDRSTR_SCAN5 = @"Ce99_CM_Scanning\HLP_SCN_REVCHAN.htm";
        public const string CST_HTMADDRSTR_SCAN6 = @"Ce99_CM_Scanning\HLP_SCN_SCNBEEP.htm";
        public const string CST_HTMADDRSTR_SCAN7 = @"Ce99_CM_Scanning\HLP_SCN_DWINSCAN.htm";
        public const int CST_HTMADDRNUM_COMMON3 = 98311;
        public const string CST_HTMADDRSTR_COMMON3 = @"Ce99_CM_PowerSaving\HLP_POWERSAVE.htm";
        public const string CST_HTMADDRSTR_PSAV1 = @"Ce99_CM_PowerSaving\HLP_PSAV_TRANST.htm";
        public const string CST_HTMADDRSTR_PSAV2 = @"Ce99_CM_PowerSaving\HLP_PSAV_PENALT.htm";
        public const string CST_HTMADDRSTR_PSAV3 = @"Ce99_CM_PowerSaving\HLP_PSAV_REL.htm";
        public const string CST_HTMADDRSTR_PSAV4 = @"Ce99_CM_PowerSaving\HLP_PSAV_SAVEMODE.htm";
        public const string CST_HTMADDRSTR_PSAV5 = @"Ce99_CM_PowerSaving\HLP_PSAV_BTRYALERT.htm";
        public const string CST_HTMADDRSTR_PSAV6 = @"Ce99_CM_PowerSaving\HLP_PSAV_TXBTRYALERT.htm";
        public const string CST_HTMADDRSTR_PSAV7 = @"Ce99_CM_PowerSaving\HLP_PSAV_BTRYALERTINT.htm";
        public const string CST_HTMADDRSTR_PSAV8 = @"Ce99_CM_PowerSaving\HLP_PSAV_MICGAIN.htm";
        public const int CST_HTMADDRNUM_COMMON4 = 98312;
        public const string CST_HTMADDRSTR_COMMON4 = @"Ce99_CM_LockFunction\HLP_MNU_FP.htm";
        public const string CST_HTMADDRSTR_FP1 = @"Ce99_CM_LockFunction\HLP_FP_PTTLOCK.htm";
        public const string CST_HTMADDRSTR_FP2 = @"Ce99_CM_LockFunction\HLP_FP_DIALLOCK.htm";
        public const string CST_HTMADDRSTR_FP3 = @"Ce99_CM_LockFunction\HLP_FP_KEYLOCK.htm";
        public const int CST_HTMADDRNUM_COMMON5 = 98313;
        public const string CST_HTMADDRSTR_COMMON5 = @"Ce99_CM_KeyFunction\HLP_KEYFUNC.htm";
        public const string CST_HTMADDRSTR_KF1 = @"Ce99_CM_KeyFunction\HLP_KF_SIDE1_PRESS.htm";
        public const string CST_HTMADDRSTR_KF2 = @"Ce99_CM_KeyFunction\HLP_KF_SIDE2_PRESS.htm";
        public const string CST_HTMADDRSTR_KF3 = @"Ce99_CM_KeyFunction\HLP_KF_SIDE1_HOLD.htm";
        public const string CST_HTMADDRSTR_KF4 = @"Ce99_CM_KeyFunction\HLP_KF_SIDE2_HOLD.htm";
        public const int CST_HTMADDRNUM_COMMON6 = 98314;
        public const string CST_HTMADDRSTR_COMMON6 = @"Ce99_CM_Emergency\HLP_MNU_EMG.htm";
        public const string CST_HTMADDRSTR_EMG1 = @"Ce99_CM_Emergency\HLP_EMG_CHAN.htm";
        public const string CST_HTMADDRSTR_EMG2 = @"Ce99_CM_Emergency\HLP_EMG_SELECT.htm";
        public const string CST_HTMADDRSTR_EMG3 = @"Ce99_CM_Emergency\HLP_EMG_SILENT.htm";
        public const string CST_HTMADDRSTR_EMG4 = @"Ce99_CM_Emergency\HLP_DTMF_EMGCODE.htm";
        public const string CST_HTMADDRSTR_EMG5 = @"Ce99_CM_Emergency\HLP_EMG_RXT.htm";
        public const string CST_HTMADDRSTR_EMG6 = @"Ce99_CM_Emergency\HLP_EMG_TXT.htm";
        public const string CST_HTMADDRSTR_EMG7 = @"Ce99_CM_Emergency\HLP_EMG_KHOLDT.htm";
        public const string CST_HTMADDRSTR_EMG8 = @"Ce99_CM_Emergency\HLP_EMG_LWT.htm";
        public const string CST_HTMADDRSTR_EMG9 = @"Ce99_CM_Emergency\HLP_EMG_RXBEEP.htm";
        public const int CST_HTMADDRNUM_COMMON7 = 98315;
        public const string CST_HTMADDRSTR_COMMON7 = @"Ce99_CM_Marketing\HLP_MARKETING.htm";
        public const string CST_HTMADDRSTR_MKT1 = @"Ce99_CM_Marketing\HLP_MKT_APP.htm";
        public const string CST_HTMADDRSTR_MKT2 = @"Ce99_CM_Marketing\HLP_MKT_SERIAL.htm";
        public const string CST_HTMADDRSTR_MKT3 = @"Ce99_CM_Marketing\HLP_MKT_CUSTMA.htm";
        public const int CST_HTMADDRNUM_COMMON8 = 98316;
        public const string CST_HTMADDRSTR_COMMON8 = @"Ce99_CM_Miscellaneous\HLP_MISC.htm";
        public const string CST_HTMADDRSTR_MIC1 = @"Ce99_CM_Miscellaneous\HLP_MIC_SPLIT.htm";
        public const string CST_HTMADDRSTR_MIC2 = @"Ce99_CM_Miscellaneous\HLP_MIC_PWRON.htm";
        public const string CST_HTMADDRSTR_MIC3 = @"Ce99_CM_Miscellaneous\HLP_MIC_BELL.htm";
        public const string CST_HTMADDRSTR_MIC4 = @"Ce99_CM_Miscellaneous\HLP_MIC_CTCSSTAIL.htm";
        public const string CST_HTMADDRSTR_MIC5 = @"Ce99_CM_Miscellaneous\HLP_MIC_RADIOTORADIO.htm";
        public const string CST_HTMADDRSTR_MIC6 = @"Ce99_CM_Miscellaneous\HLP_MIC_ARTSBEEP.htm";
        public const string CST_HTMADDRSTR_MIC7 = @"Ce99_CM_Miscellaneous\HLP_MIC_EXTJACK.htm";
        public const string CST_HTMADDRSTR_MIC8 = @"Ce99_CM_Miscellaneous\HLP_MIC_LIGHTING.htm";
        public const string CST_HTMADDRSTR_MIC9 = @"Ce99_CM_Miscellaneous\HLP_MIC_BEEP.htm";
        public const string CST_HTMADDRSTR_MIC10 = @"Ce99_CM_Miscellaneous\HLP_MIC_ARTSMODE.htm";
        public const string CST_HTMADDRSTR_MIC11 = @"Ce99_CM_Miscellaneous\HLP_MIC_ARTSTX.htm";
        public const string CST_HTMADDRSTR_MIC12 = @"Ce99_CM_Miscellaneous\HLP_MIC_KEYHOLDING.htm";
        public const int CST_HTMADDRNUM_COMMON9 = 98317;
        public const string CST_HTMADDRSTR_COMMON9 = @"Ce99_CM_Password\HLP_PASWD.htm";
        public const string CST_HTMADDRSTR_PAS1 = @"Ce99_CM_Password\HLP_PAS_ENABLE.htm";
        public const string CST_HTMADDRSTR_PAS2 = @"Ce99_CM_Password\HLP_PAS_PASSWD.htm";

        //========================================
        // ヘルプトピック：シグナリング
        //========================================
        public const string CST_HTMADDRSTR_SIG1 = @"Ce99_Signaling\HLP_MNU_ANI.htm";
        /// <summary>
        /// Signaling help pages. Several names share one page: SIG3, 2TTABLE1 and 2TTABLE2 all
        /// point to HLP_MNU_2TONC.htm, and 5TCOM5 and 5TCOM8 both point to HLP_5G_COMP.htm.
        /// </summary>
        public const string CST_HTMADDRSTR_ANI1 = @"Ce99_Signaling\HLP_ANI_TX.htm";
        public const string CST_HTMADDRSTR_ANI2 = @"Ce99_Signaling\HLP_ANI_ANICODE.htm";
        public const string CST_HTMADDRSTR_ANI3 = @"Ce99_Signaling\HLP_ANI_SPEED.htm";
        public const string CST_HTMADDRSTR_ANI4 = @"Ce99_Signaling\HLP_ANI_DELAY.htm";
        public const string CST_HTMADDRSTR_SIG2 = @"Ce99_Signaling\HLP_MNU_DTMF.htm";
        public const string CST_HTMADDRSTR_DTMF1 = @"Ce99_Signaling\HLP_DTMF_PAUSEC.htm";
        public const string CST_HTMADDRSTR_DTMF2 = @"Ce99_Signaling\HLP_DTMF_PAUSET.htm";
        public const string CST_HTMADDRSTR_DTMF3 = @"Ce99_Signaling\HLP_DTMF_CODE.htm";
        public const string CST_HTMADDRSTR_SIG3 = @"Ce99_Signaling\HLP_MNU_2TONC.htm";
        public const string CST_HTMADDRSTR_2TTABLE1 = @"Ce99_Signaling\HLP_MNU_2TONC.htm";
        public const string CST_HTMADDRSTR_2TTABLE2 = @"Ce99_Signaling\HLP_MNU_2TONC.htm";
        public const string CST_HTMADDRSTR_SIG4 = @"Ce99_Signaling\HLP_2TONE_SYSTEM.htm";
        public const string CST_HTMADDRSTR_2TSYS1 = @"Ce99_Signaling\HLP_2S_PRIMARY.htm";
        public const string CST_HTMADDRSTR_2TSYS2 = @"Ce99_Signaling\HLP_2S_SECONDARY.htm";
        public const string CST_HTMADDRSTR_2TSYS3 = @"Ce99_Signaling\HLP_2S_RESET.htm";
        public const string CST_HTMADDRSTR_2TSYS4 = @"Ce99_Signaling\HLP_2S_DUTY.htm";
        public const string CST_HTMADDRSTR_SIG5 = @"Ce99_Signaling\HLP_2TONE_PARAMETER.htm";
        public const string CST_HTMADDRSTR_2TPARA1 = @"Ce99_Signaling\HLP_2D_RESET.htm";
        public const string CST_HTMADDRSTR_2TPARA2 = @"Ce99_Signaling\HLP_2D_RSTBEEP.htm";
        public const string CST_HTMADDRSTR_2TPARA3 = @"Ce99_Signaling\HLP_2D_PRICALL.htm";
        public const string CST_HTMADDRSTR_2TPARA4 = @"Ce99_Signaling\HLP_2D_SECONDCALL.htm";
        public const string CST_HTMADDRSTR_2TPARA5 = @"Ce99_Signaling\HLP_2D_SECONDPAGE.htm";
        public const string CST_HTMADDRSTR_2TPARA6 = @"Ce99_Signaling\HLP_2D_COMPLEMENT.htm";
        public const string CST_HTMADDRSTR_2TPARA7 = @"Ce99_Signaling\HLP_2D_BEEP_TONE.htm";
        public const string CST_HTMADDRSTR_2TPARA8 = @"Ce99_Signaling\HLP_2D_BEEP_MODE.htm";
        public const string CST_HTMADDRSTR_2TPARA9 = @"Ce99_Signaling\HLP_2D_REPEAT.htm";
        public const string CST_HTMADDRSTR_2TPARA10 = @"Ce99_Signaling\HLP_2D_PRECISION.htm";
        public const string CST_HTMADDRSTR_SIG6 = @"Ce99_Signaling\HLP_2TONE_ENCODE.htm";
        public const string CST_HTMADDRSTR_2TENC1 = @"Ce99_Signaling\HLP_2E_TYPE.htm";
        public const string CST_HTMADDRSTR_2TENC2 = @"Ce99_Signaling\HLP_2E_FORMAT.htm";
        public const string CST_HTMADDRSTR_2TENC3 = @"Ce99_Signaling\HLP_2E_1TONEP.htm";
        public const string CST_HTMADDRSTR_2TENC4 = @"Ce99_Signaling\HLP_2E_2TONEP.htm";
        public const string CST_HTMADDRSTR_SIG7 = @"Ce99_Signaling\HLP_5TONE_COMMON.htm";
        public const string CST_HTMADDRSTR_5TCOM1 = @"Ce99_Signaling\HLP_5G_GRPTONE.htm";
        public const string CST_HTMADDRSTR_5TCOM2 = @"Ce99_Signaling\HLP_5G_RPTTONE.htm";
        public const string CST_HTMADDRSTR_5TCOM3 = @"Ce99_Signaling\HLP_5G_LGTONE.htm";
        public const string CST_HTMADDRSTR_5TCOM4 = @"Ce99_Signaling\HLP_5G_CALL.htm";
        public const string CST_HTMADDRSTR_5TCOM5 = @"Ce99_Signaling\HLP_5G_COMP.htm";
        public const string CST_HTMADDRSTR_5TCOM6 = @"Ce99_Signaling\HLP_5G_CLEAR.htm";
        public const string CST_HTMADDRSTR_5TCOM7 = @"Ce99_Signaling\HLP_5G_PTT_CALL.htm";
        public const string CST_HTMADDRSTR_5TCOM8 = @"Ce99_Signaling\HLP_5G_COMP.htm";
        public const string CST_HTMADDRSTR_5TCOM9 = @"Ce99_Signaling\HLP_5G_RSTBEEP.htm";
        public const string CST_HTMADDRSTR_5TCOM10 = @"Ce99_Signaling\HLP_5G_EXFIRST.htm";
        public const string CST_HTMADDRSTR_5TCOM11 = @"Ce99_Signaling\HLP_5G_2PERIOD.htm";
        public const string CST_HTMADDRSTR_5TCOM12 = @"Ce99_Signaling\HLP_5G_LASTGAP.htm";
        public const string CST_HTMADDRSTR_5TCOM13 = @"Ce99_Signaling\HLP_5G_LEADIN.htm";
        public const string CST_HTMADDRSTR_5TCOM14 = @"Ce99_Signaling\HLP_5G_LEADOUT.htm";
        public const string CST_HTMADDRSTR_5TCOM15 = @"Ce99_Signaling\HLP_5G_ACKDEC.htm";
        public const string CST_HTMADDRSTR_5TCOM16 = @"Ce99_Signaling\HLP_5G_BEEPRPT.htm";
        public const string CST_HTMADDRSTR_5TCOM17 = @"Ce99_Signaling\HLP_5G_AUTORST.htm";
        public const string CST_HTMADDRSTR_5TCOM18 = @"Ce99_Signaling\HLP_5G_TXTIME.htm";
        public const string CST_HTMADDRSTR_5TCOM19 = @"Ce99_Signaling\HLP_5G_DECTIME.htm";
        public const string CST_HTMADDRSTR_5TCOM_SIDE = @"Ce99_Signaling\HLP_5G_SIDE_TONE.htm";
        public const string CST_HTMADDRSTR_SIG8 = @"Ce99_Signaling\HLP_5TONE_TABLE.htm";
        public const string CST_HTMADDRSTR_5TTABLE1 = @"Ce99_Signaling\HLP_5T_FREQ.htm";
        public const string CST_HTMADDRSTR_5TTABLE2 = @"Ce99_Signaling\HLP_5T_PERIOD.htm";
        public const string CST_HTMADDRSTR_5TTABLE3 = @"Ce99_Signaling\HLP_5T_RGAP.htm";
        public const string CST_HTMADDRSTR_SIG9 = @"Ce99_Signaling\HLP_5TONE_SYSTEMS.htm";
        public const string CST_HTMADDRSTR_5TSYS1 = @"Ce99_Signaling\HLP_5S_FORMAT.htm";
        public const string CST_HTMADDRSTR_5TSYS2 = @"Ce99_Signaling\HLP_5S_MONI.htm";
        public const string CST_HTMADDRSTR_5TSYS3 = @"Ce99_Signaling\HLP_5S_CH.htm";
        public const string CST_HTMADDRSTR_5TSYS4 = @"Ce99_Signaling\HLP_5S_CALLSW.htm";
        public const string CST_HTMADDRSTR_5TSYS5 = @"Ce99_Signaling\HLP_5S_PTT.htm";
        public const string CST_HTMADDRSTR_5TSYS6 = @"Ce99_Signaling\HLP_5S_REP_TONE.htm";
        public const string CST_HTMADDRSTR_5TSYS7 = @"Ce99_Signaling\HLP_5S_CALL_TONE.htm";
        public const string CST_HTMADDRSTR_5TSYS8 = @"Ce99_Signaling\HLP_5S_ID_TONE.htm";
        public const string CST_HTMADDRSTR_5TSYS9 = @"Ce99_Signaling\HLP_5S_FLOW.htm";
        public const string CST_HTMADDRSTR_5TSYS10 = @"Ce99_Signaling\HLP_5S_ANI.htm";
        public const string CST_HTMADDRSTR_5TSYS11 = @"Ce99_Signaling\HLP_5S_RESET.htm";
        public const string CST_HTMADDRSTR_5TSYS12 = @"Ce99_Signaling\HLP_5S_COMPLE.htm";
        public const string CST_HTMADDRSTR_5TSYS13 = @"Ce99_Signaling\HLP_5S_DUTY.htm";
        public const string CST_HTMADDRSTR_5TSYS14 = @"Ce99_Signaling\HLP_5S_DECODE.htm";
        public const string CST_HTMADDRSTR_SIG10 = @"Ce99_Signaling\HLP_5TONE_DECODE.htm";
        public const string CST_HTMADDRSTR_5TDEC1 = @"Ce99_Signaling\HLP_5D_CODE.htm";
        public const string CST_HTMADDRSTR_5TDEC2 = @"Ce99_Signaling\HLP_5D_TRANCODE.htm";
        public const string CST_HTMADDRSTR_5TDEC3 = @"Ce99_Signaling\HLP_5D_ID_DISPLAY.htm";
        public const string CST_HTMADDRSTR_5TDEC4 = @"Ce99_Signaling\HLP_5D_DISPLAY.htm";
        public const string CST_HTMADDRSTR_5TDEC5 = @"Ce99_Signaling\HLP_5D_MUTEMODE.htm";
        public const string CST_HTMADDRSTR_5TDEC6 = @"Ce99_Signaling\HLP_5D_SCAN.htm";
        public const string CST_HTMADDRSTR_5TDEC7 = @"Ce99_Signaling\HLP_5D_BEEP_TONE.htm";
        public const string CST_HTMADDRSTR_5TDEC8 = @"Ce99_Signaling\HLP_5D_BEEP_MODE.htm";
        public const string CST_HTMADDRSTR_5TDEC9 = @"Ce99_Signaling\HLP_5D_STUN.htm";
        public const string CST_HTMADDRSTR_5TDEC10 = @"Ce99_Signaling\HLP_5D_AUTOTX.htm";
        public const string CST_HTMADDRSTR_5TDEC11 = @"Ce99_Signaling\HLP_5D_EMGOFF.htm";
        public const string CST_HTMADDRSTR_SIG11 = @"Ce99_Signaling\HLP_5TONE_ENCODE.htm";
        public const string CST_HTMADDRSTR_5TENC1 = @"Ce99_Signaling\HLP_5E_CODE.htm";
        public const string CST_HTMADDRSTR_5TENC2 = @"Ce99_Signaling\HLP_5E_FIRST.htm";
        public const string CST_HTMADDRSTR_5TENC3 = @"Ce99_Signaling\HLP_5E_TRANDEC.htm";
        public const string CST_HTMADDRSTR_5TENC4 = @"Ce99_Signaling\HLP_5E_TRANBEEP.htm";

        //========================================
        // ヘルプトピック：無線機・調整
        //========================================
        public const string CST_HTMADDRSTR_RAD1 = @"Ce99_Radio\HLP_UPLOAD.htm";
        /// <summary>
        /// Radio and alignment help pages. ALIGN9/10, 11/12, 13/14 and 15/16 each share one page
        /// per pair.
        /// </summary>
        public const string CST_HTMADDRSTR_RAD2 = @"Ce99_Radio\HLP_DOWNLOAD.htm";
        public const string CST_HTMADDRSTR_RAD3 = @"Ce99_Radio\HLP_ALIGN.htm";
        public const string CST_HTMADDRSTR_ALIGN1 = @"Ce99_Radio\HLP_AL_RXTUNE.htm";
        public const string CST_HTMADDRSTR_ALIGN2 = @"Ce99_Radio\HLP_AL_SQL.htm";
        public const string CST_HTMADDRSTR_ALIGN3 = @"Ce99_Radio\HLP_AL_BATLEV.htm";
        public const string CST_HTMADDRSTR_ALIGN4 = @"Ce99_Radio\HLP_CFAL_TXPOWH.htm";
        public const string CST_HTMADDRSTR_ALIGN5 = @"Ce99_Radio\HLP_CFAL_TXPOWL2.htm";
        public const string CST_HTMADDRSTR_ALIGN6 = @"Ce99_Radio\HLP_AL_FREQ.htm";
        public const string CST_HTMADDRSTR_ALIGN7 = @"Ce99_Radio\HLP_AL_MICGAIN.htm";
        public const string CST_HTMADDRSTR_ALIGN8 = @"Ce99_Radio\HLP_AL_TESTFREQ.htm";
        public const string CST_HTMADDRSTR_ALIGN9 = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN10 = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN11 = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
        public const string CST_HTMADDRSTR_ALIGN12 = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
        public const string CST_HTMADDRSTR_ALIGN13 = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN14 = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN15 = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN16 = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";
        public const string CST_HTMADDRSTR_ALIGN17 = @"Ce99_Radio\HLP_AL_DTMF.htm";

        //========================================
        // ヘルプトピック：メニュー
        //========================================
        public const string CST_HTMADDRSTR_HLP1 = @"Ce99\HLP_OVERVIEW.htm";
        /// <summary>
        /// Menu help pages. VIEW4 points to the same page as EDIT5, and RAD4 to the same page as
        /// RAD2.
        /// </summary>
        public const string CST_HTMADDRSTR_HLP2 = @"Ce99\HLP_COM_PROBLEMS.htm";
        public const string CST_HTMADDRSTR_FILE1 = @"Ce99\HID_FILE_NEW.htm";
        public const string CST_HTMADDRSTR_FILE2 = @"Ce99\HID_FILE_OPEN.htm";
        public const string CST_HTMADDRSTR_FILE3 = @"Ce99\HID_FILE_SAVE.htm";
        public const string CST_HTMADDRSTR_FILE4 = @"Ce99\HID_FILE_SAVE_AS.htm";
        public const string CST_HTMADDRSTR_FILE5 = @"Ce99\HID_OUT_CSV_FILE.htm";
        public const string CST_HTMADDRSTR_FILE6 = @"Ce99\HID_FILE_PRINT.htm";
        public const string CST_HTMADDRSTR_FILE7 = @"Ce99\HID_FILE_PRINT_PREVIEW.htm";
        public const string CST_HTMADDRSTR_FILE8 = @"Ce99\HID_FILE_PRINT_SETUP.htm";
        public const string CST_HTMADDRSTR_FILE9 = @"Ce99\HLP_CONFIG.htm";
        public const string CST_HTMADDRSTR_FILE10 = @"Ce99\HID_APP_EXIT.htm";
        public const string CST_HTMADDRSTR_EDIT1 = @"Ce99\HID_EDIT_UNDO.htm";
        public const string CST_HTMADDRSTR_EDIT2 = @"Ce99\HID_EDIT_COPY.htm";
        public const string CST_HTMADDRSTR_EDIT3 = @"Ce99\HID_EDIT_PASTE.htm";
        public const string CST_HTMADDRSTR_EDIT4 = @"Ce99\HID_EDIT_CUT.htm";
        public const string CST_HTMADDRSTR_EDIT5 = @"Ce99\HID_EDIT_DELT.htm";
        public const string CST_HTMADDRSTR_EDIT6 = @"Ce99\HID_EDIT_INS.htm";
        public const string CST_HTMADDRSTR_EDIT7 = @"Ce99\HID_EDIT_ENB.htm";
        public const string CST_HTMADDRSTR_EDIT8 = @"Ce99\HID_EDIT_DISB.htm";
        public const string CST_HTMADDRSTR_VIEW1 = @"Ce99\HID_VIEW_TOOLBAR.htm";
        public const string CST_HTMADDRSTR_VIEW2 = @"Ce99\HID_VIEW_STATUS_BAR.htm";
        public const string CST_HTMADDRSTR_VIEW3 = @"Ce99\HID_MENU_VISIBLE.htm";
        public const string CST_HTMADDRSTR_VIEW4 = @"Ce99\HID_EDIT_DELT.htm";
        public const string CST_HTMADDRSTR_VIEW5 = @"Ce99\HID_VIEW_TOPICS.htm";
        public const string CST_HTMADDRSTR_VIEW6 = @"Ce99\HID_VIEW_STATUS.htm";
        public const string CST_HTMADDRSTR_VIEW7 = @"Ce99\HID_MENU_ENABLE.htm";
        public const string CST_HTMADDRSTR_VIEW8 = @"Ce99\HID_MENU_DISABLE.htm";
        public const string CST_HTMADDRSTR_RAD4 = @"Ce99_Radio\HLP_DOWNLOAD.htm";
        public const string CST_HTMADDRSTR_HLP3 = @"Ce99\HLP_DOWN_D.htm";

        /////////////////////////////////////////////////////////////////////////////////////
        // 【共通】【共通】
        /////////////////////////////////////////////////////////////////////////////////////
        // ボタンパネル（フォームのOK、CANCEL、Apply）（-430）
        public const Int32 CSTI_COMMONBUTTONPANEL_HMIN = 430;
        /// <summary>
        /// Button panel layout. The OK, Cancel and Apply offsets 409, 281 and 153 are 128 apart, so
        /// the three buttons sit at equal pitch. The panel limits are 430 high and 200 wide.
        /// </summary>
        public const Int32 CSTI_COMMONBUTTONPANEL_WMIN = 200;
        public const Int32 CSTI_COMMONOK_AREAXDIF = 409;  // 20080901
        public const Int32 CSTI_COMMONCANCEL_AREAXDIF = 281;  // 20080901
        public const Int32 CSTI_COMMONAPPLY_AREAXDIF = 153;  // 20080901
        public const Int32 CSTI_COMMONBUTTONPANEL_XDIF = 32;
        public const Int32 CSTI_COMMONBUTTONPANEL_MIN = 430;

		/// <summary>
        /// VHFバンドの最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_MIN = 134.0000;
        /// <summary>
        /// VHFバンドの最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_MAX = 174.0000;
        /// <summary>
        /// VHF.CH１の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH1_MIN = 134.0000;
        /// <summary>
        /// VHF.CH１の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH1_MAX = 134.1000;
        /// <summary>
        /// VHF.CH２の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH2_MIN = 143.9000;
        /// <summary>
        /// VHF.CH２の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH2_MAX = 144.1000;
        /// <summary>
        /// VHF.CH３の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH3_MIN = 153.9000;
        /// <summary>
        /// VHF.CH３の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH3_MAX = 154.1000;
        /// <summary>
        /// VHF.CH４の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH4_MIN = 163.9000;
        /// <summary>
        /// VHF.CH４の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH4_MAX = 164.1000;
        /// <summary>
        /// VHF.CH５の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH5_MIN = 173.9000;
        /// <summary>
        /// VHF.CH５の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_VHF_CH5_MAX = 174.0000;
        /// <summary>
        /// UHF.A用の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_MIN = 400.0000;
        /// <summary>
        /// UHF.A用の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_MAX = 470.0000;
        /// <summary>
        /// UHF.A.CH１の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH1_MIN = 400.0000;
        /// <summary>
        /// UHF.A.CH１の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH1_MAX = 400.1000;
        /// <summary>
        /// UHF.A.CH２の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH2_MIN = 417.4000;
        /// <summary>
        /// UHF.A.CH２の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH2_MAX = 417.6000;
        /// <summary>
        /// UHF.A.CH３の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH3_MIN = 434.9000;
        /// <summary>
        /// UHF.A.CH３の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH3_MAX = 435.1000;
        /// <summary>
        /// UHF.A.CH４の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH4_MIN = 452.4000;
        /// <summary>
        /// UHF.A.CH４の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH4_MAX = 452.6000;
        /// <summary>
        /// UHF.A.CH５の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH5_MIN = 469.9000;
        /// <summary>
        /// UHF.A.CH５の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFA_CH5_MAX = 470.0000;
        /// <summary>
        /// UHF.D用の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_MIN = 450.0000;
        /// <summary>
        /// UHF.D用の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_MAX = 520.0000;
        /// <summary>
        /// UHF.D.CH１の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH1_MIN = 450.0000;
        /// <summary>
        /// UHF.D.CH１の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH1_MAX = 450.1000;
        /// <summary>
        /// UHF.D.CH２の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH2_MIN = 467.4000;
        /// <summary>
        /// UHF.D.CH２の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH2_MAX = 467.6000;
        /// <summary>
        /// UHF.D.CH３の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH3_MIN = 484.9000;
        /// <summary>
        /// UHF.D.CH３の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH3_MAX = 485.1000;
        /// <summary>
        /// UHF.D.CH４の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH4_MIN = 502.4000;
        /// <summary>
        /// UHF.D.CH４の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH4_MAX = 502.6000;
        /// <summary>
        /// UHF.D.CH５の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH5_MIN = 519.9000;
        /// <summary>
        /// UHF.D.CH５の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFD_CH5_MAX = 520.0000;
        /// <summary>
        /// UHF.I用の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_MIN = 350.0000;
        /// <summary>
        /// UHF.I用の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_MAX = 390.0000;
        /// <summary>
        /// UHF.I.CH１の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH1_MIN = 350.0000;
        /// <summary>
        /// UHF.I.CH１の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH1_MAX = 350.1000;
        /// <summary>
        /// UHF.I.CH２の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH2_MIN = 359.9000;
        /// <summary>
        /// UHF.I.CH２の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH2_MAX = 360.1000;
        /// <summary>
        /// UHF.I.CH３の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH3_MIN = 369.9000;
        /// <summary>
        /// UHF.I.CH３の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH3_MAX = 370.1000;
        /// <summary>
        /// UHF.I.CH４の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH4_MIN = 379.9000;
        /// <summary>
        /// UHF.I.CH４の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH4_MAX = 380.1000;
        /// <summary>
        /// UHF.I.CH５の最低周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH5_MIN = 389.9000;
        /// <summary>
        /// UHF.I.CH５の最大周波数
        /// </summary>
        public const Double C_DBL_FREQ_UHFI_CH5_MAX = 390.0000;
        /// <summary>
        /// UHOの最大値
        /// </summary>
        public const Double C_DBL_FREQ_UHFnew_MAX = 512.000;

        // 動作バンド毎入力値範囲
        public const int C_BAND_VHF = 0;
        /// <summary>
        /// Band indexes 0–3 in the order VHF, UHF_A, UHF_D, UHF_I. Each band's CH1–CH5 windows
        /// surround five points from low edge to high edge, ±0.1 MHz, with only the inside half
        /// kept at the edges. VHF uses 134, 144, 154, 164, 174; UHF_A 400, 417.5, 435, 452.5, 470
        /// (17.5 apart); UHF_D 450 to 520; UHF_I 350 to 390. UHF_A and UHF_D overlap from 450 to
        /// 470.
        /// </summary>
        public const int C_BAND_UHF_A = 1;
        public const int C_BAND_UHF_D = 2;
        public const int C_BAND_UHF_I = 3;

        //////////////////////////////////////////////////////////////////////////
        // 【準備】 フォーム
        //////////////////////////////////////////////////////////////////////////
        public const int CST_MAX_TOPICS_NUM = 500;
        /// <summary>
        /// Size of the raw-data form in pixels, 600 wide by 650 high.
        /// </summary>
        public const int CSTI_FILEDATA_FORMWIDTH = 600;  // 横幅
        public const int CSTI_FILEDATA_FORMHEIGHT = 650;  // 高さ

        /// <summary>
        /// Data grid layout: 50 rows × 16 data columns (17 columns minus the header) gives 800
        /// cells, enough for the 773 cells of CSTI_FILEDATAGRID_CELLNUM. The 5-tone view uses 72
        /// rows, 72 × 16 = 1152 cells, for its 1123 addresses.
        /// </summary>
        public const int CSTI_FILEDATAGRID_WIDTH = 491;  // 横幅
        public const int CSTI_FILEDATAGRID_HEIGHT = 500;  // 高さ

        public const int CSTI_FILEDATAGRID_HEADERWIDTH = 70;
        public const int CSTI_FILEDATAGRID_CELLWIDTH = 25;
        public const int CSTI_FILEDATAGRID_CELLHEIGHT = 30; //2014/12/10 修正 51➔30
        public const int CSTI_FILEDATAGRID_ROWNUM = 50;  // 行数
        public const int CSTI_FILEDATAGRID_COLNUM = 17;  // 列数
        public const int CSTI_FILEDATAGRID_5T_ROWNUM = 72;

        /// <summary>
        /// Mode values 2 and 5 for the two-tone and five-tone views. There is one header row and
        /// one header column, both at index 0.
        /// </summary>
        public const int CSTI_MODE_TWOTONE = 2;
        public const int CSTI_MODE_FIFTONE = 5;
        public const int CSTI_FILEDATAGRID_ROWHEADER = 0;
        public const int CSTI_FILEDATAGRID_COLHEADER = 0x00;
        public const int CSTI_FILEDATAGRID_ROWHEADERNUM = 0x01;
        public const int CSTI_FILEDATAGRID_COLHEADERNUM = 0x01;
        public const int CSTI_FILEDATAGRID_COLNUMSUPPLE = 0x01;
        /// <summary>
        /// Two characters per cell, enough for any byte in hex, 00 to FF.
        /// </summary>
        public const int CSTI_FILEDATAGRID_MAXLENGTH = 2;

        //アドレス
        public const string CSTSTR_FLASHADDR_TAIL = "h";
        //アドレス判定用
        public const int CSTI_COLHEDDERVAL_SUPPLE = 1;

        //テストフォーム用
        public const int CSTI_FILEDATAGRID_STARTADDR = 0;
        /// <summary>
        /// The main data runs from address 0 to 768, and the 5-tone data from 800 to 1122. The
        /// 5-tone cell count is 1122 + 1 = 1123, an array length that reaches address 1122.
        /// </summary>
        public const int CSTI_FILEDATAGRID_ENDADDR = 768;
        public const int CSTI_FILEDATAGRID_5T_STARTADDR = 800;
        public const int CSTI_FILEDATAGRID_5T_ENDADDR = 1122;

        public const int CSTI_FILEDATAGRID_CELLNUM = 773;
        public const int CSTI_FILEDATAGRID_5T_CELLNUM = CSTI_FILEDATAGRID_5T_ENDADDR + 1;
        public const int CSTI_FILEDATAGRID_STARTBIT = 0x00;
        public const int CSTI_FILEDATAGRID_BITNUM = 0x08;
        /// <summary>
        /// 0x100 = 256 is one past the range of a byte, and 0x10 = 16 is the first value that needs
        /// two hex digits. A value below 16, such as 0x0A, needs a leading zero to fill a
        /// two-character cell as "0A".
        /// </summary>
        public const int CSTI_FILEDATAGRID_DIGITCHANGE = 0x0100;
        public const int CSTI_FILEDATAGRID_TWODIGITHEXMIN = 0x10;
        /// <summary>
        /// "--" marks cells outside the valid area. The "h" tail defined above marks an address as
        /// hex, as in "300h".
        /// </summary>
        public const string CSTSTR_AREAOUT = "--";

		// [α]通信エラー文字列
		public const string CST_STRPORTOPENERROR = "Ошибка порта.";//2009/12/20 add

        //////////////////////////////////////////////////////////////////////////
        // 【通信制御】調整
        //////////////////////////////////////////////////////////////////////////
        public const int CST_ALIGNMENT_FREQ_MIN = 3000;
        /// <summary>
        /// Alignment values range 0 to 255, one byte.
        /// </summary>
        public const int CST_ALIGNMENTMAXVALUE = 255;
        public const int CST_ALIGNMENTMINVALUE = 0;
        // 受信要求の定数
        public const int CST_RXRECEIVEREQ_ARRAYNUM = 0;
        /// <summary>
        /// Receive-request array values 35, 1 and 36, with at most 3 retries.
        /// </summary>
        public const int CST_RXRECEIVEREQ_ARRAY0 = 35;
        public const int CST_RXRECEIVEREQ_ARRAY1 = 1;
        public const int CST_RXRECEIVEREQ_ARRAY2 = 36;
        public const int CST_RXREQUEST_RETRYLIMIT = 3;

        /// <summary>
        /// Two distinct bits, 0x01 and 0x02, for the scroll-bar-to-up/down and
        /// up/down-to-scroll-bar directions, so both can be held in one int. Identifiers 0–4 name
        /// five scroll bars.
        /// </summary>
        public const int CST_SCROLLTOUPDOWNFLG = 0x01;
        public const int CST_UPDOWNTOSCROLLFLG = 0x02;
        public const int CST_SCROLLTBAR1_IDENTIFIER = 0x00;
        public const int CST_SCROLLTBAR2_IDENTIFIER = 0x01;
        public const int CST_SCROLLTBAR3_IDENTIFIER = 0X02;
        public const int CST_SCROLLTBAR4_IDENTIFIER = 0x03;
        public const int CST_SCROLLTBAR5_IDENTIFIER = 0x04;

        // グリッドのアドレス
        public const int CST_FREQALIGNTTXLOW_ADDR = 661;
        /// <summary>
        /// TX alignment words are at 661, 666, 671, 676 and 681, 5 bytes apart and 16 bits each.
        /// They are the same addresses as CSTI_FREQTXLOW_ADDR to CSTI_FREQTXHIGH_ADDR further down.
        /// </summary>
        public const int CST_FREQALIGNTTXLOWMID_ADDR = 666;
        public const int CST_FREQALIGNTTXCENTER_ADDR = 671;
        public const int CST_FREQALIGNTTXHIMID_ADDR = 676;
        public const int CST_FREQALIGNTTXHIGH_ADDR = 681;
        public const int CST_ALIGNFREQ_STARTBIT = 0x00;
        public const int CST_ALIGNFREQ_BITNUM = 0x10;

        /// <summary>
        /// The alignment reference is bits 2–5 of byte 658, the status byte of the low alignment
        /// point.
        /// </summary>
        public const int CSTI_ALIGNMENT_REF = 658;
        public const int CSTI_ALIGNMENT_REF_STARTBIT = 0x02;
        public const int CSTI_ALIGNMENT_REF_BITNUM = 0x04;

        //調整モード時のタイトル
        public const string CSTSTR_FREQALIGNMENT_TITLE = "Frequency Alignment";
        /// <summary>
        /// 0x06D1 is 1745.
        /// </summary>
        public const int CSTI_FREQ_PRESSTIMER = 0x06D1;

        public const string CSTSTR_RX_BUTTONTEXT = "RX";
        public const string CSTSTR_TX_BUTTONTEXT = "TX";

        //20090821 C5G調整モード
        public const int CSTI_ENTERKEY_VALUE = 13;

        //------------------------------------------------------------
        // 【データベース&文字列】データベース：親コマンド
        //------------------------------------------------------------
        // チャンネル設定変更
        public const byte CST_CHANNELCHANGE_LNG = 0x03;
        /// <summary>
        /// Each serial command pairs a _LNG length byte with a _CMD code. The codes run 0x30–0x35
        /// and 0x3A–0x3C.
        /// </summary>
        public const byte CST_CHANNELCHANGE_CMD = 0x30;

        // Ａ/Ｄ値読み込み
        public const byte CST_ADVALUEREAD_LNG = 0x01;
        public const byte CST_ADVALUEREAD_CMD = 0x31;

        // 送信出力設定
        public const byte CST_TXPOWER_LNG = 0x02;
        public const byte CST_TXPOWER_CMD = 0x32;

        // 開発値変更
        public const byte CST_DEVCHANGE_LNG = 0x04;
        public const byte CST_DEVCHANGE_CMD = 0x33;

        // 送信開始要求
        public const byte CST_TXSENDREQUEST_LNG = 0x01;
        public const byte CST_TXSENDREQUEST_CMD = 0x34;

        // 受信開始要求
        public const byte CST_RXSENDREQUEST_LNG = 0x01;
        public const byte CST_RXSENDREQUEST_CMD = 0x35;

        // SQ設定変更
        public const byte CST_SQLSETTINGCHANGE_LNG = 0x02;
        public const byte CST_SQLSETTINGCHANGE_CMD = 0x3A;

        // 振動数調整
        public const byte CST_FREQUENCYALCH_LNG = 0x04;
        public const byte CST_FREQUENCYALCH_CMD = 0x3B;

        // モード設定
        public const byte CST_MODESETTING_LNG = 0x02;
        public const byte CST_MODESETTING_CMD = 0x3C;

        //------------------------------------------------------------
        // 【データベース&文字列】データベース：子コマンド
        //------------------------------------------------------------
        // チャンネルチェンジ：TestCh(255)
        public const byte CST_CHANNELCHANGE_TESTCH = 0xFF;

        /// <summary>
        /// Channel-change arguments: 0xFF (255) selects the test channel, and 0x00–0x04 select the
        /// five alignment points from low to high. The FIRSTCHNO to FIFTHCHNO names give the same
        /// five values.
        /// </summary>
        public const byte CST_CHANNELCHANGE_CHNUMLOW = 0x00;
        public const byte CST_CHANNELCHANGE_CHNUMLOWMID = 0x01;
        public const byte CST_CHANNELCHANGE_CHNUMCENTER = 0x02;
        public const byte CST_CHANNELCHANGE_CHNUMHIMID = 0x03;
        public const byte CST_CHANNELCHANGE_CHNUMHIGH = 0x04;

        public const byte CST_CHANNELCHANGE_FIRSTCHNO = 0x00;
        public const byte CST_CHANNELCHANGE_SECONDCHNO = 0x01;
        public const byte CST_CHANNELCHANGE_THIRDCHNO = 0x02;
        public const byte CST_CHANNELCHANGE_FOURTHCHNO = 0x03;
        public const byte CST_CHANNELCHANGE_FIFTHCHNO = 0x04;

        // 調整：PLLCenter
        public const byte CST_FREQALIGNCHANGE_ARG = 0x00;

        /// <summary>
        /// A whole byte at 700 (start bit 0, eight bits).
        /// </summary>
        public const int CST_POWERVALUEADDR = 700;
        public const int CST_POWERVALUESTARTBIT = 0x00;
        public const int CST_POWERVALUEBITNUM = 0x08;

        //------------------------------------------------------------
        // 【データベース&文字列】データベース：Data
        //------------------------------------------------------------
        public const int CST_HI_POWER_LOW_VALUEADDR     = 688;
        /// <summary>
        /// Per-point alignment bytes, five consecutive addresses (low, low-mid, center, high-mid,
        /// high) for each quantity: RX tune 683–687, high power 688–692, low power 693–697, max
        /// deviation wide 698–702 and narrow 703–707, CTCSS 708–717, DCS 718–727, modulation
        /// balance 728–737. Point k (0–4) is at its LOW address + k, so CTCSS narrow center is 713
        /// + 2 = 715.
        /// </summary>
        public const int CST_HI_POWER_LOWMID_VALUEADDR  = 689;
        public const int CST_HI_POWER_CENTER_VALUEADDR  = 690;
        public const int CST_HI_POWER_HIMID_VALUEADDR   = 691;
        public const int CST_HI_POWER_HI_VALUEADDR      = 692;

        public const int CST_LOWPOWER_LOWVALUEADDR = 693;
        public const int CST_LOWPOWER_LOWMIDVALUEADDR = 694;
        public const int CST_LOWPOWER_CENTERVALUEADDR = 695;
        public const int CST_LOWPOWER_HIMIDVALUEADDR = 696;
        public const int CST_LOWPOWER_HIGHVALUEADDR = 697;

        public const int CST_LOWPOWER_STARTBIT = 0x00;
        public const int CST_LOWPOWER_BITNUM = 0x08;

        /// <summary>
        /// Each max-deviation point is a whole byte from bit 0, so its value spans 0–255, the range
        /// of CST_ALIGNMENTMINVALUE to CST_ALIGNMENTMAXVALUE.
        /// </summary>
        public const int CST_MAXDEVWIDELOWDATA_ADDR = 698;
        public const int CST_MAXDEVWIDELOWMIDDATA_ADDR = 699;
        public const int CST_MAXDEVWIDECENTERDATA_ADDR = 700;
        public const int CST_MAXDEVWIDEHIMIDDATA_ADDR = 701;
        public const int CST_MAXDEVWIDEHIGHDATA_ADDR = 702;
        public const int CST_MAXDEV_STARTBIT = 0x00;
        public const int CST_MAXDEV_BITNUM = 0x08;
        public const int CST_DEVIATIONDATA_SUB = 0x00;

        /// <summary>
        /// Modulation balance, wide at 728–732 and narrow at 733–737, ends the contiguous per-point
        /// block that starts at 683.
        /// </summary>
        public const int CST_MODBALWIDELOWDATA_ADDR = 728;
        public const int CST_MODBALWIDELOWMIDDATA_ADDR = 729;
        public const int CST_MODBALWIDECENTERDATA_ADDR = 730;
        public const int CST_MODBALWIDEHIMIDDATA_ADDR = 731;
        public const int CST_MODBALWIDEHIGHDATA_ADDR = 732;
        public const int CST_MODBAL_STARTBIT = 0x00;
        public const int CST_MODBAL_BITNUM = 0x08;

        public const int CST_MAXDEVNARLOWDATA_ADDR = 703;
        public const int CST_MAXDEVNARLOWMIDDATA_ADDR = 704;
        public const int CST_MAXDEVNARCENTERDATA_ADDR = 705;
        public const int CST_MAXDEVNARHIMIDDATA_ADDR = 706;
        public const int CST_MAXDEVNARHIGHDATA_ADDR = 707;

        public const int CST_MODBALNARLOWDATA_ADDR = 733;
        public const int CST_MODBALNARLOWMIDDATA_ADDR = 734;
        public const int CST_MODBALNARCENTERDATA_ADDR = 735;
        public const int CST_MODBALNARHIMIDDATA_ADDR = 736;
        public const int CST_MODBALNARHIGHDATA_ADDR = 737;

        /// <summary>
        /// CTCSS deviation, wide at 708–712 and narrow at 713–717, one byte per point.
        /// </summary>
        public const int CST_CTCSS_WIDE_LOW_ADDR = 708;
        public const int CST_CTCSS_WIDE_LOWMID_ADDR = 709;
        public const int CST_CTCSS_WIDE_CENTER_ADDR = 710;
        public const int CST_CTCSS_WIDE_HIMID_ADDR = 711;
        public const int CST_CTCSS_WIDE_HI_ADDR = 712;

        public const int CST_CTCSS_NARROW_LOW_ADDR = 713;
        public const int CST_CTCSS_NARROW_LOWMID_ADDR = 714;
        public const int CST_CTCSS_NARROW_CENTER_ADDR = 715;
        public const int CST_CTCSS_NARROW_HIMID_ADDR = 716;
        public const int CST_CTCSS_NARROW_HI_ADDR = 717;
        public const int CST_CTCSS_STARTBIT = 0x00;
        public const int CST_CTCSS_BITNUM = 0x08;

        /// <summary>
        /// DCS deviation, wide at 718–722 and narrow at 723–727, one byte per point.
        /// </summary>
        public const int CST_DCS_WIDE_LOW_ADDR = 718;
        public const int CST_DCS_WIDE_LOWMID_ADDR = 719;
        public const int CST_DCS_WIDE_CENTER_ADDR = 720;
        public const int CST_DCS_WIDE_HIMID_ADDR = 721;
        public const int CST_DCS_WIDE_HI_ADDR = 722;

        public const int CST_DCS_NARROW_LOW_ADDR = 723;
        public const int CST_DCS_NARROW_LOWMID_ADDR = 724;
        public const int CST_DCS_NARROW_CENTER_ADDR = 725;
        public const int CST_DCS_NARROW_HIMID_ADDR = 726;
        public const int CST_DCS_NARROW_HI_ADDR = 727;
        public const int CST_DCS_STARTBIT = 0x00;
        public const int CST_DCS_BITNUM = 0x08;

        /// <summary>
        /// 0 for CTCSS and 1 for DCS, the same values as CSTBT_SUBAUDIO_CTCSS and
        /// CSTBT_SUBAUDIO_DCS.
        /// </summary>
        public const int CST_CTCSS_FLAG = 0x00;
        public const int CST_DCS_FLAG = 0x01;

        // 動作/動作周波数グリッド
        public const int CST_FREQALIGNDATA_ADDR = 749;
        /// <summary>
        /// Single-byte alignment data at 749 and mic gain at 750.
        /// </summary>
        public const int CST_FREQALIGNDATA_STARTBIT = 0x00;
        public const int CST_FREQALIGNDATA_BITNUM = 0x08;
        public const int CST_FREQALIGNDATA_BEEP = 0x00;
        public const int CST_FREQALIGNDATA_MIC = 0x00;

        //周波数表示の付加文字
        public const string CSTSTR_FREQTEXT_MHTAIL = " МГц";
        /// <summary>
        /// Unit tails, each with a leading space so they can be appended straight to a number.
        /// </summary>
        public const string CSTSTR_FREQTEXT_KHTAIL = " кГц";
        public const string CSTSTR_FREQTEXT_DBTAIL = " dBu";

        public const int CST_MICGAINDATA_ADDR = 750;
        public const int CST_MICGAINDATA_STARTBIT = 0x00;
        public const int CST_MICGAINDATA_BITNUM = 0x08;

        //対象波形
        public const byte CST_BT_WIDEIDENTIFIER = 0x00;
        /// <summary>
        /// Wide and narrow identifiers 0x00 and 0x02 equal CSTBT_WN_W5 and CSTBT_WN_N, the
        /// wide/narrow codes of the channel byte.
        /// </summary>
        public const byte CST_BT_NARROWIDENTIFIER = 0x02;

        //エラーメッセージ
        public const string CST_CHCHANGEERROR_MESSAGE = "Ошибка изм канала"; //"ChangChenNel Error";
        /// <summary>
        /// Error texts for a failed channel change, a failed transmit request and any other
        /// failure.
        /// </summary>
        public const string CST_TXREQUESTERROR_MESSAGE = "Ошибка пер"; //"TransmitRequest Error";
        public const string CST_OTHERERROR_MESSAGE = "Ошибка"; //"Error";

        //表示文言
        public const string CST_TXPOWER_LOW_TITLETEXT = "Low Power Alignment";
        /// <summary>
        /// Window titles for the alignment screens, with CTCSS and DCS label texts that repeat the
        /// picker titles.
        /// </summary>
        public const string CST_MAXDEVWIDE_TITLETEXT = "Max Deviation (Wide) Alignment";
        public const string CST_MAXDEVNARROW_TITLETEXT = "Max Deviation (Narrow) Alignment";
        public const string CSTSTR_DIRECTLABEL_CTCSS = "Частота CTCSS";
        public const string CSTSTR_DIRECTLABEL_DCS = "DCS код";
        public const string CSTSTR_DIRECTVALUEADDZERO = "0";

		//------------------------------------------------------------
		// PTT押しっぱなし時のタイマー
		//------------------------------------------------------------
		public const int CSTI_PRESSTIMER = 180000;

		/// <summary>
		/// Alignment values span one byte, 0x00 to 0xFF.
		/// </summary>
		public const int CSTI_FREQMAXVALUE = 0xFF;
		public const int CSTI_FREQMINVALUE = 0x00;

		/// <summary>
		/// These repeat CST_SCROLLTOUPDOWNFLG and CST_UPDOWNTOSCROLLFLG with the same values 0x01
		/// and 0x02.
		/// </summary>
		public const int CSTI_SCROLLTOUPDOWNFLG = 0x01;
		public const int CSTI_UPDOWNTOSCROLLFLG = 0x02;

		//ＣＴＣＳＳ／ＤＣＳの上下関係
		//----------------------
		//スクロール時：周波数算出用
		//有効数字
		public const int CSTI_CTCSSEFFECTIVEDIGITS = 0x01;  //小数点有効桁数

		//最小値
		public const double CSTDBL_CTCSSMINVALUE = 67.0;
		/// <summary>
		/// The CTCSS range 67.0–256.9 and the DCS range 0–777 match the sub-audio limits defined
		/// earlier.
		/// </summary>
		public const double CSTDBL_CTCSSMAXVALUE = 256.9;
		//最小値
		public const int CSTI_DCSMINVALUE = 0;
		public const int CSTI_DCSMAXVALUE = 777;

		// 初期値 (2007/07/29)
		public const double CSTDBL_CTCSSDEFAULTVALUE = 151.4;
		/// <summary>
		/// Defaults when a tone is first set: CTCSS 151.4 and DCS 627. Both lie inside their
		/// ranges.
		/// </summary>
		public const int CSTI_DCSDEFAULTVALUE = 627;

		// 桁数チェック用
		public const int CSTI_THREEDIGITMINNUM = 100;
		/// <summary>
		/// Digit-count thresholds: a value of at least 100 has three integer digits and one of at
		/// least 10 has two, so 67.0 has two and 151.4 has three.
		/// </summary>
		public const int CSTI_TWODIGITMINNUM = 10;

		public const int CSTI_NULLNUM = 0x00;
		public const int CSTI_UNIQUENUM = 0x01;

		public const int CSTI_STRING_CROWNNUM = 0x00;

		/// <summary>
		/// Titles for the modulation-balance, CTCSS and DCS deviation screens, one per wide/narrow
		/// variant.
		/// </summary>
		public const string CST_MOD_WIDE_TITLETEXT = "Modulation-Balance (Wide) Alignment";
		public const string CST_MODNARROW_TITLETEXT = "Modulation-Balance (Narrow) Alignment";
		public const string CST_CTCSS_WIDE_TITLETEXT = "CTCSS Deviation(Wide)";
		public const string CST_CTCSS_NARROW_TITLETEXT = "CTCSS Deviation(Narrow)";
		public const string CST_DCS_WIDE_TITLETEXT = "DCS Deviation(Wide)";
		public const string CST_DCS_NARROW_TITLETEXT = "DCS Deviation(Narrow)";

		//受信Tune PC用バイナリのアドレス
		public const int CST_RXTUNE_CHN1 = 0x00;
		/// <summary>
		/// RX tune point indexes 0–4. CST_RXTUNE_CHNNUM, 5, is their count.
		/// </summary>
		public const int CST_RXTUNE_CHN2 = 0x01;
		public const int CST_RXTUNE_CHN3 = 0x02;
		public const int CST_RXTUNE_CHN4 = 0x03;
		public const int CST_RXTUNE_CHN5 = 0x04;

		public const int CST_RXTUNE_CHNNUM = 0x05;

		//受信Tune PC用ターゲット調整値加減
		public const int CST_IRXTUNE_LARGECHANGE = 0x0A;
		/// <summary>
		/// Large and small steps of 10 and 1 for the tune value, the same roles as LargeChange and
		/// SmallChange on a scroll bar.
		/// </summary>
		public const int CST_IRXTUNE_SMALLCHANGE = 0x01;

		public const int CST_IRXTUNE_INCREMENT = 0x01;

		//------------------------------------------------------------
		// データベース
		//------------------------------------------------------------
		//アドレス
		public const int CST_RXTUNELOWDATA_ADDR = 683;
		/// <summary>
		/// RX tune points, one byte each, at 683–687.
		/// </summary>
		public const int CST_RXTUNELOWMIDDATA_ADDR = 684;
		public const int CST_RXTUNECENTERDATA_ADDR = 685;
		public const int CST_RXTUNEHIMIDDATA_ADDR = 686;
		public const int CST_RXTUNEHIGHDATA_ADDR = 687;

		/// <summary>
		/// Level indexes 0, 1 and 2 for RF, deviation and modulation.
		/// </summary>
		public const int CST_RXTUNERFLEVEL_ADDR = 0x00;
		public const int CST_RXTUNEDEVLEVEL_ADDR = 0x01;
		public const int CST_RXTUNEMODLEVEL_ADDR = 0x02;

		public const int CST_RXTUNE_STARTBIT = 0x00;
		public const int CST_RXTUNE_BITNUM = 0x08;

		//デフォルトの調整値
		public const int CST_LOWDEFAULT_VALUE = 0x1E;
		/// <summary>
		/// Default tune values 30, 80, 130, 180 and 230 are 50 apart, one per alignment point.
		/// </summary>
		public const int CST_MIDLOWDEFAULT_VALUE = 0x50;
		public const int CST_MIDDEFAULT_VALUE = 0x82;
		public const int CST_HIGHMIDDEFAULT_VALUE = 0xB4;
		public const int CST_HIGHDEFAULT_VALUE = 0xE6;

		//デフォルトの表示周波数  2014/03/19
		public const string CST_LOWDEFAULT_FREQUENCY = "134.0000 Мгц";
		/// <summary>
		/// Default point frequencies 134, 144, 154, 164 and 174 MHz are 10 MHz apart and equal the
		/// VHF CH1–CH5 centres above.
		/// </summary>
		public const string CST_MIDLOWDEFAULT_FREQUENCY = "144.0000 Мгц";
		public const string CST_MIDDEFAULT_FREQUENCY = "154.0000 Мгц";
		public const string CST_HIGHMIDLOWDEFAULT_FREQUENCY = "164.0000 Мгц";
		public const string CST_HIGHDEFAULT_FREQUENCY = "174.0000 Мгц";

		//デフォルトのＳＱチャンネル
		public const int CST_DEFAULT_SQLCHANNEL = 0x04;

		/// <summary>
		/// The highest tune value, 255, one byte.
		/// </summary>
		public const int CST_MAXTUNEVALUE = 0xFF;

		//自動調整の遅延時間　（Read実行後）
		public const int CST_AUTOTUNING_SLEEPTIME = 20;

		//Ａ／Ｄリードで得られる受信要素数
		public const int CST_ADREAD_RESULTNUM = 0x07;
		/// <summary>
		/// An A/D read gives seven values, two of them RSSI.
		/// </summary>
		public const int CST_ADREAD_RSSINUM = 0x02;

		//SQレベル自動調整で扱う子コマンド
		public const byte CST_SQUELCHCHANGE_FIX = 0x00;

		//周波数ダウン（ホイールダウン）の増分から逆算した値
		public const int CST_IENDDOWNDIFF = 0x0A;

		//自動調整中文言
		public const string CST_STRAUTOTUINING_MESSAGE = "Идет настройка...";
		/// <summary>
		/// Texts shown during auto tuning.
		/// </summary>
		public const string CST_STRAUTOTUINING_REMESSAGE = "Наж PTT для пер вкл/выкл";

		//2011/04/26 マイク感度文字列 add
		public const string CSTSTR_MICGAINTITLE = "Чувств микр";

		//'【DIRECT】バイナリの型（Dim宣言Integer型）[α]SETPLLFREQ関係
		//'F_REF(PLL比較周波数)
		public const int CSTI_FREQRX_PLLBITPOS = 0x06;  //PLL切替スイッチのビット
		/// <summary>
		/// PLL bits in an alignment status byte: RX reference at bits 6–7, TX reference at bits
		/// 4–5, RX count-over at bit 1 and TX count-over at bit 0.
		/// </summary>
		public const int CSTI_FREQRX_PLLBITLEN = 0x02;  //ビット数

		//'ＶＣＯオーバーカウント需要
		public const int CSTI_FREQRX_OVCPOC = 0x01;
		public const int CSTI_FREQRX_OVCLEN = 0x01;

		//上位１ビット固定：F_REF(PLL比較周波数)
		public const int CSTI_FREQTX_PLLBITPOS = 0x04;  //PLL切替スイッチのビット
		public const int CSTI_FREQTX_PLLBITLEN = 0x02;  //ビット数
		//ＶＣＯオーバーカウント需要
		public const int CSTI_FREQTX_OVCPOC = 0x00;
		public const int CSTI_FREQTX_OVCLEN = 0x01;
		//

		//【DIRECT】バイナリの型（Dim宣言Integer型）[α]受信Tuneデーター
		public const int CSTI_FREQCHRX_STAT1 = 0x00;
		/// <summary>
		/// STAT1 (0) and STAT2 (1) are byte offsets from the channel start, so from 27 they land on
		/// bytes 27 and 28. The positions given here, RX reference bits 3–4 and count-over bit 1,
		/// are the same as CSTI_RXPLLREF_* and CSTI_RXCNTOVER_*.
		/// </summary>
		public const int CSTI_FREQCHRX_PLLBITPOS = 0x03;  //PLL切替スイッチのビット
		public const int CSTI_FREQCHRX_PLLBITLEN = 0x02;  //ビット数

		//ＶＣＯオーバーカウント需要
		public const int CSTI_FREQCHRX_STAT2 = 0x01;
		public const int CSTI_FREQCHRX_OVCPOC = 0x01;
		public const int CSTI_FREQCHRX_OVCLEN = 0x01;
		//

		//【DIRECT】バイナリの型（Dim宣言Integer型）[α]受信送信データー
		public const int CSTI_FREQCHTX_STAT1 = 0x00;
		/// <summary>
		/// The TX side uses bits 1–2 of offset 0 and bit 0 of offset 1, the same as CSTI_TXPLLREF_*
		/// and CSTI_TXCNTOVER_*.
		/// </summary>
		public const int CSTI_FREQCHTX_PLLBITPOS = 0x01;  //PLL切替スイッチのビット
		public const int CSTI_FREQCHTX_PLLBITLEN = 0x02;  //ビット数

		//ＶＣＯオーバーカウント需要
		public const int CSTI_FREQCHTX_STAT2 = 0x01;
		public const int CSTI_FREQCHTX_OVCPOC = 0x00;
		public const int CSTI_FREQCHTX_OVCLEN = 0x01;
		//'[α]バイナリのＡＤＤＲ/受信/送信/共通（受信：1，送信：2）
		public const int CSTI_FREQRXLOW_STAT = 658;
		/// <summary>
		/// Each alignment point takes 5 bytes: a status byte, a 16-bit RX word right after it, then
		/// a 16-bit TX word. Low is 658 / 659–660 / 661–662; low-mid starts at 663, center at 668,
		/// high-mid at 673 and high at 678. RX and TX of one point share the status byte.
		/// </summary>
		public const int CSTI_FREQRXLOW_ADDR = 659;
		public const int CSTI_FREQRXLOW_STARTBIT = 0x00;
		public const int CSTI_FREQRXLOW_BITNUM = 0x10;

		public const int CSTI_FREQTXLOW_STAT = 658;
		public const int CSTI_FREQTXLOW_ADDR = 661;
		public const int CSTI_FREQTXLOW_STARTBIT = 0x00;
		public const int CSTI_FREQTXLOW_BITNUM = 0x10;

		public const int CSTI_FREQRXLOWMID_STAT = 663;
		public const int CSTI_FREQRXLOWMID_ADDR = 664;
		public const int CSTI_FREQRXLOWMID_STARTBIT = 0x00;
		public const int CSTI_FREQRXLOWMID_BITNUM = 0x10;

		public const int CSTI_FREQTXLOWMID_STAT = 663;
		public const int CSTI_FREQTXLOWMID_ADDR = 666;
		public const int CSTI_FREQTXLOWMID_STARTBIT = 0x00;
		public const int CSTI_FREQTXLOWMID_BITNUM = 0x10;

		public const int CSTI_FREQRXCENTER_STAT = 668;
		public const int CSTI_FREQRXCENTER_ADDR = 669;
		public const int CSTI_FREQRXCENTER_STARTBIT = 0x00;
		public const int CSTI_FREQRXCENTER_BITNUM = 0x10;

		public const int CSTI_FREQTXCENTER_STAT = 668;
		public const int CSTI_FREQTXCENTER_ADDR = 671;
		public const int CSTI_FREQTXCENTER_STARTBIT = 0x00;
		public const int CSTI_FREQTXCENTER_BITNUM = 0x10;

		public const int CSTI_FREQRXHIGHMID_STAT = 673;
		public const int CSTI_FREQRXHIGHMID_ADDR = 674;
		public const int CSTI_FREQRXHIGHMID_STARTBIT = 0x00;
		public const int CSTI_FREQRXHIGHMID_BITNUM = 0x10;

		public const int CSTI_FREQTXHIGHMID_STAT = 673;
		public const int CSTI_FREQTXHIGHMID_ADDR = 676;
		public const int CSTI_FREQTXHIGHMID_STARTBIT = 0x00;
		public const int CSTI_FREQTXHIGHMID_BITNUM = 0x10;

		public const int CSTI_FREQRXHIGH_STAT = 678;
		public const int CSTI_FREQRXHIGH_ADDR = 679;
		public const int CSTI_FREQRXHIGH_STARTBIT = 0x00;
		public const int CSTI_FREQRXHIGH_BITNUM = 0x10;

		public const int CSTI_FREQTXHIGH_STAT = 678;
		public const int CSTI_FREQTXHIGH_ADDR = 681;
		public const int CSTI_FREQTXHIGH_STARTBIT = 0x00;
		public const int CSTI_FREQTXHIGH_BITNUM = 0x10;

		//受信Tune PC用バイナリのアドレス
		public const int CSTI_TUNELEVEL_ADDR = 43;
		/// <summary>
		/// Tune level, high power, low power, max deviation, CTCSS/DCS deviation and balance are
		/// whole bytes at consecutive addresses 43–48.
		/// </summary>
		public const int CSTI_TUNELEVEL_STARTBIT = 0;
		public const int CSTI_TUNELEVEL_BITNUM = 8;

		//今回増設　20080508 start
		//最も強いパワーアドレス指定
		public const int CSTI_HIGHPOWER_ADDR = 44;
		public const int CSTI_HIGHPOWER_STARTBIT = 0;
		public const int CSTI_HIGHPOWER_BITNUM = 8;
		//最も弱いパワーアドレス指定
		public const int CSTI_LOWPOWER_ADDR = 45;
		public const int CSTI_LOWPOWER_STARTBIT = 0;
		public const int CSTI_LOWPOWER_BITNUM = 8;
		//ＲＦ／ＩＦ変調度調整アドレス指定
		public const int CSTI_MAXDEVIATION_ADDR = 46;
		public const int CSTI_MAXDEVIATION_STARTBIT = 0;
		public const int CSTI_MAXDEVIATION_BITNUM = 8;
		//ＣＴＣＳＳ／ＤＣＳ変調度調整アドレス指定
		public const int CSTI_CTCSSDCSDEV_ADDR = 47;
		public const int CSTI_CTCSSDCSDEV_STARTBIT = 0;
		public const int CSTI_CTCSSDCSDEV_BITNUM = 8;
		//ＭＩＣバランス調整アドレス指定
		public const int CSTI_CTCSSDCSBAL_ADDR = 48;
		public const int CSTI_CTCSSDCSBAL_STARTBIT = 0;
		public const int CSTI_CTCSSDCSBAL_BITNUM = 8;
		//今回増設　20080508 end

		//------------------------------------------------------------
		// [α]データベースの定数定義
		//------------------------------------------------------------
		//データ格納に使用する開始アドレス（EEPROM、FLASHROM追加分）
		public const int CSTI_5TONE_START = 800;
		/// <summary>
		/// The 5-tone area runs from 800 to 1122 inclusive. CSTI_5TONE_MAX, 1123, is the array
		/// length needed to index address 1122, not the count of 5-tone bytes, which is 323.
		/// </summary>
		public const int CSTI_5TONE_END = 1122;
		public const int CSTI_5TONE_MAX = CSTI_5TONE_END + 1;

		//------------------------------------------------------------
		// 構成項目数
		public const int CSTI_5TONE_COMMONMAX = 27;
		/// <summary>
		/// Item counts per 5-tone group. TABLEMAX 24 equals the 12 tone/gap byte pairs from 816 to
		/// 839. USERTONEMAX 15 equals the fifteen 16-bit user tones 0–9 and A–E at 840–868.
		/// </summary>
		public const int CSTI_5TONE_TABLEMAX = 24;
		public const int CSTI_5TONE_USERTONEMAX = 15;
		public const int CSTI_5TONE_SYSTEMMAX = 21;
		public const int CSTI_5TONE_DECODEMAX = 19;
		public const int CSTI_5TONE_DECODEGROUPMAX = 8;
		public const int CSTI_5TONE_ENCODEMAX = 12;

		//------------------------------------------------------------
		// [α]データベースのアドレス定義
		//------------------------------------------------------------
		// 共通
		public const int CSTI_5TONE_LEADINDELAY_ADDR = 800;
		/// <summary>
		/// The common block is 800–815. Bytes 800–805 hold one-byte values; byte 806 packs group
		/// tone (bits 4–7) and repeat tone (bits 0–3); byte 807 packs last-gap tone (bits 4–7) with
		/// four one-bit flags in bits 3 to 0.
		/// </summary>
		public const int CSTI_5TONE_LEADINDELAY_STARTBIT = 0;
		public const int CSTI_5TONE_LEADINDELAY_BITNUM = 8;

		public const int CSTI_5TONE_TWOLASTGAP_ADDR = 801;
		public const int CSTI_5TONE_TWOLASTGAP_STARTBIT = 0;
		public const int CSTI_5TONE_TWOLASTGAP_BITNUM = 8;

		public const int CSTI_5TONE_LASTGAP_ADDR = 802;
		public const int CSTI_5TONE_LASTGAP_STARTBIT = 0;
		public const int CSTI_5TONE_LASTGAP_BITNUM = 8;

		public const int CSTI_5TONE_LEADOUTDELAY_ADDR = 803;
		public const int CSTI_5TONE_LEADOUTDELAY_STARTBIT = 0;
		public const int CSTI_5TONE_LEADOUTDELAY_BITNUM = 8;

		public const int CSTI_5TONE_EXTENDFIRST_ADDR = 804;
		public const int CSTI_5TONE_EXTENDFIRST_STARTBIT = 0;
		public const int CSTI_5TONE_EXTENDFIRST_BITNUM = 8;

		public const int CSTI_5TONE_ACKDEC_ADDR = 805;
		public const int CSTI_5TONE_ACKDEC_STARTBIT = 0;
		public const int CSTI_5TONE_ACKDEC_BITNUM = 8;

		public const int CSTI_5TONE_GROUPTONE_ADDR = 806;
		public const int CSTI_5TONE_GROUPTONE_STARTBIT = 4;
		public const int CSTI_5TONE_GROUPTONE_BITNUM = 4;

		public const int CSTI_5TONE_REPEATTONE_ADDR = 806;
		public const int CSTI_5TONE_REPEATTONE_STARTBIT = 0;
		public const int CSTI_5TONE_REPEATTONE_BITNUM = 4;

		public const int CSTI_5TONE_LASTGAPTONE_ADDR = 807;
		public const int CSTI_5TONE_LASTGAPTONE_STARTBIT = 4;
		public const int CSTI_5TONE_LASTGAPTONE_BITNUM = 4;

		public const int CSTI_5TONE_SIDETONE_ADDR = 807;
		public const int CSTI_5TONE_SIDETONE_STARTBIT = 3;
		public const int CSTI_5TONE_SIDETONE_BITNUM = 1;

		public const int CSTI_5TONE_AUTORESETBEEP_ADDR = 807;
		public const int CSTI_5TONE_AUTORESETBEEP_STARTBIT = 2;
		public const int CSTI_5TONE_AUTORESETBEEP_BITNUM = 1;

		public const int CSTI_5TONE_CLEARTOTRANS_ADDR = 807;
		public const int CSTI_5TONE_CLEARTOTRANS_STARTBIT = 1;
		public const int CSTI_5TONE_CLEARTOTRANS_BITNUM = 1;

		public const int CSTI_5TONE_PTTCALL_ADDR = 807;
		public const int CSTI_5TONE_PTTCALL_STARTBIT = 0;
		public const int CSTI_5TONE_PTTCALL_BITNUM = 1;

		/// <summary>
		/// Byte 808 holds eight one-bit flags: digit 1 in bit 0 up to digit 8 in bit 7, so each
		/// start bit is the digit number minus one.
		/// </summary>
		public const int CSTI_5TONE_COMDIG_ADDR = 808;
		public const int CSTI_5TONE_COMDIG1_STARTBIT = 0;
		public const int CSTI_5TONE_COMDIG2_STARTBIT = 1;
		public const int CSTI_5TONE_COMDIG3_STARTBIT = 2;
		public const int CSTI_5TONE_COMDIG4_STARTBIT = 3;
		public const int CSTI_5TONE_COMDIG5_STARTBIT = 4;
		public const int CSTI_5TONE_COMDIG6_STARTBIT = 5;
		public const int CSTI_5TONE_COMDIG7_STARTBIT = 6;
		public const int CSTI_5TONE_COMDIG8_STARTBIT = 7;
		public const int CSTI_5TONE_COMDIG_BITNUM = 1;

		/// <summary>
		/// Bytes 809 to 814 are whole-byte values.
		/// </summary>
		public const int CSTI_5TONE_IDDECTIME_ADDR = 809;
		public const int CSTI_5TONE_IDDECTIME_STARTBIT = 0;
		public const int CSTI_5TONE_IDDECTIME_BITNUM = 8;

		public const int CSTI_5TONE_BEEPREPINTER_ADDR = 810;
		public const int CSTI_5TONE_BEEPREPINTER_STARTBIT = 0;
		public const int CSTI_5TONE_BEEPREPINTER_BITNUM = 8;

		public const int CSTI_5TONE_2ENCCODE_ADDR = 811;
		public const int CSTI_5TONE_2ENCCODE_STARTBIT = 0;
		public const int CSTI_5TONE_2ENCCODE_BITNUM = 8;

		public const int CSTI_5TONE_3ENCCODE_ADDR = 812;
		public const int CSTI_5TONE_3ENCCODE_STARTBIT = 0;
		public const int CSTI_5TONE_3ENCCODE_BITNUM = 8;

		public const int CSTI_5TONE_AUTOTXTIME_ADDR = 813;
		public const int CSTI_5TONE_AUTOTXTIME_STARTBIT = 0;
		public const int CSTI_5TONE_AUTOTXTIME_BITNUM = 8;

		public const int CSTI_5TONE_AUTORESETTIME_ADDR = 814;
		public const int CSTI_5TONE_AUTORESETTIME_STARTBIT = 0;
		public const int CSTI_5TONE_AUTORESETTIME_BITNUM = 8;

		/// <summary>
		/// The tone table 816–839 holds twelve formats, each a tone byte followed by its gap byte.
		/// Format k's tone is at 816 + 2k and its gap at 817 + 2k, so CCIR1 (k = 5) is at 826/827.
		/// </summary>
		public const int CSTI_5TONE_ZVEI1_ADDR = 816;
		public const int CSTI_5TONE_ZVEI1_STARTBIT = 0;
		public const int CSTI_5TONE_ZVEI1_BITNUM = 8;

		public const int CSTI_5TONE_ZVEI1GAP_ADDR = 817;
		public const int CSTI_5TONE_ZVEI1GAP_STARTBIT = 0;
		public const int CSTI_5TONE_ZVEI1GAP_BITNUM = 8;

		public const int CSTI_5TONE_ZVEI2_ADDR = 818;
		public const int CSTI_5TONE_ZVEI2_STARTBIT = 0;
		public const int CSTI_5TONE_ZVEI2_BITNUM = 8;

		public const int CSTI_5TONE_ZVEI2GAP_ADDR = 819;
		public const int CSTI_5TONE_ZVEI2GAP_STARTBIT = 0;
		public const int CSTI_5TONE_ZVEI2GAP_BITNUM = 8;

		public const int CSTI_5TONE_PZVEI_ADDR = 820;
		public const int CSTI_5TONE_PZVEI_STARTBIT = 0;
		public const int CSTI_5TONE_PZVEI_BITNUM = 8;

		public const int CSTI_5TONE_PZVEIGAP_ADDR = 821;
		public const int CSTI_5TONE_PZVEIGAP_STARTBIT = 0;
		public const int CSTI_5TONE_PZVEIGAP_BITNUM = 8;

		public const int CSTI_5TONE_DZVEI_ADDR = 822;
		public const int CSTI_5TONE_DZVEI_STARTBIT = 0;
		public const int CSTI_5TONE_DZVEI_BITNUM = 8;

		public const int CSTI_5TONE_DZVEIGAP_ADDR = 823;
		public const int CSTI_5TONE_DZVEIGAP_STARTBIT = 0;
		public const int CSTI_5TONE_DZVEIGAP_BITNUM = 8;

		public const int CSTI_5TONE_PDZVEI_ADDR = 824;
		public const int CSTI_5TONE_PDZVEI_STARTBIT = 0;
		public const int CSTI_5TONE_PDZVEI_BITNUM = 8;

		public const int CSTI_5TONE_PDZVEIGAP_ADDR = 825;
		public const int CSTI_5TONE_PDZVEIGAP_STARTBIT = 0;
		public const int CSTI_5TONE_PDZVEIGAP_BITNUM = 8;

		public const int CSTI_5TONE_CCIR1_ADDR = 826;
		public const int CSTI_5TONE_CCIR1_STARTBIT = 0;
		public const int CSTI_5TONE_CCIR1_BITNUM = 8;

		public const int CSTI_5TONE_CCIR1GAP_ADDR = 827;
		public const int CSTI_5TONE_CCIR1GAP_STARTBIT = 0;
		public const int CSTI_5TONE_CCIR1GAP_BITNUM = 8;

		public const int CSTI_5TONE_CCIR2_ADDR = 828;
		public const int CSTI_5TONE_CCIR2_STARTBIT = 0;
		public const int CSTI_5TONE_CCIR2_BITNUM = 8;

		public const int CSTI_5TONE_CCIR2GAP_ADDR = 829;
		public const int CSTI_5TONE_CCIR2GAP_STARTBIT = 0;
		public const int CSTI_5TONE_CCIR2GAP_BITNUM = 8;

		public const int CSTI_5TONE_PCCIR_ADDR = 830;
		public const int CSTI_5TONE_PCCIR_STARTBIT = 0;
		public const int CSTI_5TONE_PCCIR_BITNUM = 8;

		public const int CSTI_5TONE_PCCIRGAP_ADDR = 831;
		public const int CSTI_5TONE_PCCIRGAP_STARTBIT = 0;
		public const int CSTI_5TONE_PCCIRGAP_BITNUM = 8;

		public const int CSTI_5TONE_EEA_ADDR = 832;
		public const int CSTI_5TONE_EEA_STARTBIT = 0;
		public const int CSTI_5TONE_EEA_BITNUM = 8;

		public const int CSTI_5TONE_EEAGAP_ADDR = 833;
		public const int CSTI_5TONE_EEAGAP_STARTBIT = 0;
		public const int CSTI_5TONE_EEAGAP_BITNUM = 8;

		public const int CSTI_5TONE_EIA_ADDR = 834;
		public const int CSTI_5TONE_EIA_STARTBIT = 0;
		public const int CSTI_5TONE_EIA_BITNUM = 8;

		public const int CSTI_5TONE_EIAGAP_ADDR = 835;
		public const int CSTI_5TONE_EIAGAP_STARTBIT = 0;
		public const int CSTI_5TONE_EIAGAP_BITNUM = 8;

		public const int CSTI_5TONE_NATEL_ADDR = 836;
		public const int CSTI_5TONE_NATEL_STARTBIT = 0;
		public const int CSTI_5TONE_NATEL_BITNUM = 8;

		public const int CSTI_5TONE_NATELGAP_ADDR = 837;
		public const int CSTI_5TONE_NATELGAP_STARTBIT = 0;
		public const int CSTI_5TONE_NATELGAP_BITNUM = 8;

		public const int CSTI_5TONE_USER_ADDR = 838;
		public const int CSTI_5TONE_USER_STARTBIT = 0;
		public const int CSTI_5TONE_USER_BITNUM = 8;

		public const int CSTI_5TONE_USERGAP_ADDR = 839;
		public const int CSTI_5TONE_USERGAP_STARTBIT = 0;
		public const int CSTI_5TONE_USERGAP_BITNUM = 8;

		/// <summary>
		/// User tones 0–9 and A–E are 16-bit words two bytes apart. Tone k is at 840 + 2k, so tone
		/// A (k = 10) is at 860 and tone E (k = 14) at 868–869.
		/// </summary>
		public const int CSTI_5TONE_USERTONE0_ADDR = 840;
		public const int CSTI_5TONE_USERTONE0_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE0_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE1_ADDR = 842;
		public const int CSTI_5TONE_USERTONE1_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE1_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE2_ADDR = 844;
		public const int CSTI_5TONE_USERTONE2_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE2_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE3_ADDR = 846;
		public const int CSTI_5TONE_USERTONE3_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE3_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE4_ADDR = 848;
		public const int CSTI_5TONE_USERTONE4_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE4_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE5_ADDR = 850;
		public const int CSTI_5TONE_USERTONE5_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE5_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE6_ADDR = 852;
		public const int CSTI_5TONE_USERTONE6_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE6_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE7_ADDR = 854;
		public const int CSTI_5TONE_USERTONE7_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE7_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE8_ADDR = 856;
		public const int CSTI_5TONE_USERTONE8_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE8_BITNUM = 16;

		public const int CSTI_5TONE_USERTONE9_ADDR = 858;
		public const int CSTI_5TONE_USERTONE9_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONE9_BITNUM = 16;

		public const int CSTI_5TONE_USERTONEA_ADDR = 860;
		public const int CSTI_5TONE_USERTONEA_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONEA_BITNUM = 16;

		public const int CSTI_5TONE_USERTONEB_ADDR = 862;
		public const int CSTI_5TONE_USERTONEB_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONEB_BITNUM = 16;

		public const int CSTI_5TONE_USERTONEC_ADDR = 864;
		public const int CSTI_5TONE_USERTONEC_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONEC_BITNUM = 16;

		public const int CSTI_5TONE_USERTONED_ADDR = 866;
		public const int CSTI_5TONE_USERTONED_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONED_BITNUM = 16;

		public const int CSTI_5TONE_USERTONEE_ADDR = 868;
		public const int CSTI_5TONE_USERTONEE_STARTBIT = 0;
		public const int CSTI_5TONE_USERTONEE_BITNUM = 16;

		/// <summary>
		/// The system block starts at 870. Byte 870 packs format (bits 4–7), monitor (2–3), call
		/// (1) and PTT (0). Bytes 871, 872 and 873 each hold a flag at bit 7, a two-bit field at
		/// bits 5–6 and a five-bit code 0–31 at bits 0–4. Byte 874 holds three flags in bits 7, 6
		/// and 5.
		/// </summary>
		public const int CSTI_5TONE_TONEFORMAT_ADDR = 870;
		public const int CSTI_5TONE_TONEFORMAT_STARTBIT = 4;
		public const int CSTI_5TONE_TONEFORMAT_BITNUM = 4;

		public const int CSTI_5TONE_MONITORSW_ADDR = 870;
		public const int CSTI_5TONE_MONITORSW_STARTBIT = 2;
		public const int CSTI_5TONE_MONITORSW_BITNUM = 2;

		public const int CSTI_5TONE_CALLSW_ADDR = 870;
		public const int CSTI_5TONE_CALLSW_STARTBIT = 1;
		public const int CSTI_5TONE_CALLSW_BITNUM = 1;

		public const int CSTI_5TONE_PTTSW_ADDR = 870;
		public const int CSTI_5TONE_PTTSW_STARTBIT = 0;
		public const int CSTI_5TONE_PTTSW_BITNUM = 1;

		public const int CSTI_5TONE_REPEATER_ADDR = 871;
		public const int CSTI_5TONE_REPEATER_STARTBIT = 7;
		public const int CSTI_5TONE_REPEATER_BITNUM = 1;

		public const int CSTI_5TONE_CHSW_ADDR = 871;
		public const int CSTI_5TONE_CHSW_STARTBIT = 5;
		public const int CSTI_5TONE_CHSW_BITNUM = 2;

		public const int CSTI_5TONE_REPEATERCODE_ADDR = 871;
		public const int CSTI_5TONE_REPEATERCODE_STARTBIT = 0;
		public const int CSTI_5TONE_REPEATERCODE_BITNUM = 5;

		public const int CSTI_5TONE_CALL_ADDR = 872;
		public const int CSTI_5TONE_CALL_STARTBIT = 7;
		public const int CSTI_5TONE_CALL_BITNUM = 1;

		public const int CSTI_5TONE_FLOW_ADDR = 872;
		public const int CSTI_5TONE_FLOW_STARTBIT = 5;
		public const int CSTI_5TONE_FLOW_BITNUM = 2;

		public const int CSTI_5TONE_CALLCODE_ADDR = 872;
		public const int CSTI_5TONE_CALLCODE_STARTBIT = 0;
		public const int CSTI_5TONE_CALLCODE_BITNUM = 5;

		public const int CSTI_5TONE_ID_ADDR = 873;
		public const int CSTI_5TONE_ID_STARTBIT = 7;
		public const int CSTI_5TONE_ID_BITNUM = 1;

		public const int CSTI_5TONE_ANITRANS_ADDR = 873;
		public const int CSTI_5TONE_ANITRANS_STARTBIT = 5;
		public const int CSTI_5TONE_ANITRANS_BITNUM = 2;

		public const int CSTI_5TONE_IDCODE_ADDR = 873;
		public const int CSTI_5TONE_IDCODE_STARTBIT = 0;
		public const int CSTI_5TONE_IDCODE_BITNUM = 5;

		public const int CSTI_5TONE_AUTORESET_ADDR = 874;
		public const int CSTI_5TONE_AUTORESET_STARTBIT = 7;
		public const int CSTI_5TONE_AUTORESET_BITNUM = 1;

		public const int CSTI_5TONE_CTCSSCOMP_ADDR = 874;
		public const int CSTI_5TONE_CTCSSCOMP_STARTBIT = 6;
		public const int CSTI_5TONE_CTCSSCOMP_BITNUM = 1;

		public const int CSTI_5TONE_DUTY_ADDR = 874;
		public const int CSTI_5TONE_DUTY_STARTBIT = 5;
		public const int CSTI_5TONE_DUTY_BITNUM = 1;

		/// <summary>
		/// Decode flags 1 to 5 are bits 0 to 4 of byte 875.
		/// </summary>
		public const int CSTI_5TONE_DECODE1_ADDR = 875;
		public const int CSTI_5TONE_DECODE1_STARTBIT = 0;
		public const int CSTI_5TONE_DECODE1_BITNUM = 1;

		public const int CSTI_5TONE_DECODE2_ADDR = 875;
		public const int CSTI_5TONE_DECODE2_STARTBIT = 1;
		public const int CSTI_5TONE_DECODE2_BITNUM = 1;

		public const int CSTI_5TONE_DECODE3_ADDR = 875;
		public const int CSTI_5TONE_DECODE3_STARTBIT = 2;
		public const int CSTI_5TONE_DECODE3_BITNUM = 1;

		public const int CSTI_5TONE_DECODE4_ADDR = 875;
		public const int CSTI_5TONE_DECODE4_STARTBIT = 3;
		public const int CSTI_5TONE_DECODE4_BITNUM = 1;

		public const int CSTI_5TONE_DECODE5_ADDR = 875;
		public const int CSTI_5TONE_DECODE5_STARTBIT = 4;
		public const int CSTI_5TONE_DECODE5_BITNUM = 1;

		/// <summary>
		/// The decode block begins at 966 with a five-bit code. An 8-digit code follows in 967–970,
		/// two four-bit digits per byte with the higher digit in the upper nibble, so digits 8…1 of
		/// 1,2,3,4,5,6,7,8 are stored as 0x12, 0x34, 0x56, 0x78.
		/// </summary>
		public const int CSTI_5TONE_TRANSENCCODE_ADDR = 966;
		public const int CSTI_5TONE_TRANSENCCODE_STARTBIT = 0;
		public const int CSTI_5TONE_TRANSENCCODE_BITNUM = 5;

		public const int CSTI_5TONE_DECCODE8DIG_ADDR = 967;
		public const int CSTI_5TONE_DECCODE8DIG_STARTBIT = 4;
		public const int CSTI_5TONE_DECCODE8DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE7DIG_ADDR = 967;
		public const int CSTI_5TONE_DECCODE7DIG_STARTBIT = 0;
		public const int CSTI_5TONE_DECCODE7DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE6DIG_ADDR = 968;
		public const int CSTI_5TONE_DECCODE6DIG_STARTBIT = 4;
		public const int CSTI_5TONE_DECCODE6DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE5DIG_ADDR = 968;
		public const int CSTI_5TONE_DECCODE5DIG_STARTBIT = 0;
		public const int CSTI_5TONE_DECCODE5DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE4DIG_ADDR = 969;
		public const int CSTI_5TONE_DECCODE4DIG_STARTBIT = 4;
		public const int CSTI_5TONE_DECCODE4DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE3DIG_ADDR = 969;
		public const int CSTI_5TONE_DECCODE3DIG_STARTBIT = 0;
		public const int CSTI_5TONE_DECCODE3DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE2DIG_ADDR = 970;
		public const int CSTI_5TONE_DECCODE2DIG_STARTBIT = 4;
		public const int CSTI_5TONE_DECCODE2DIG_BITNUM = 4;

		public const int CSTI_5TONE_DECCODE1DIG_ADDR = 970;
		public const int CSTI_5TONE_DECCODE1DIG_STARTBIT = 0;
		public const int CSTI_5TONE_DECCODE1DIG_BITNUM = 4;

		/// <summary>
		/// Byte 971 holds transpond (bit 7), ID decode (6), call display (4–5), mute mode (2–3) and
		/// scan (0–1). Byte 972 holds emergency off (7), call beep (4–6), beep mode (3), stun (1–2)
		/// and auto TX (0). Bytes 1001 and 1002 repeat this layout under the _GROUP names, without
		/// the auto-TX bit.
		/// </summary>
		public const int CSTI_5TONE_TRANSPOND_ADDR = 971;
		public const int CSTI_5TONE_TRANSPOND_STARTBIT = 7;
		public const int CSTI_5TONE_TRANSPOND_BITNUM = 1;

		public const int CSTI_5TONE_CALLDISP_ADDR = 971;
		public const int CSTI_5TONE_CALLDISP_STARTBIT = 4;
		public const int CSTI_5TONE_CALLDISP_BITNUM = 2;

		public const int CSTI_5TONE_MUTEMODE_ADDR = 971;
		public const int CSTI_5TONE_MUTEMODE_STARTBIT = 2;
		public const int CSTI_5TONE_MUTEMODE_BITNUM = 2;

		public const int CSTI_5TONE_SCAN_ADDR = 971;
		public const int CSTI_5TONE_SCAN_STARTBIT = 0;
		public const int CSTI_5TONE_SCAN_BITNUM = 2;

		public const int CSTI_5TONE_EMGOFF_ADDR = 972;
		public const int CSTI_5TONE_EMGOFF_STARTBIT = 7;
		public const int CSTI_5TONE_EMGOFF_BITNUM = 1;

		public const int CSTI_5TONE_CALLBEEPTONE_ADDR = 972;
		public const int CSTI_5TONE_CALLBEEPTONE_STARTBIT = 4;
		public const int CSTI_5TONE_CALLBEEPTONE_BITNUM = 3;

		public const int CSTI_5TONE_BEEPMODE_ADDR = 972;
		public const int CSTI_5TONE_BEEPMODE_STARTBIT = 3;
		public const int CSTI_5TONE_BEEPMODE_BITNUM = 1;

		public const int CSTI_5TONE_STUN_ADDR = 972;
		public const int CSTI_5TONE_STUN_STARTBIT = 1;
		public const int CSTI_5TONE_STUN_BITNUM = 2;

		public const int CSTI_5TONE_AUTOTX_ADDR = 972;
		public const int CSTI_5TONE_AUTOTX_STARTBIT = 0;
		public const int CSTI_5TONE_AUTOTX_BITNUM = 1;

		public const int CSTI_5TONE_IDDECODE_ADDR = 971;
		public const int CSTI_5TONE_IDDECODE_STARTBIT = 6;
		public const int CSTI_5TONE_IDDECODE_BITNUM = 1;

		public const int CSTI_5TONE_TRANSPOND_GROUP_ADDR = 1001;
		public const int CSTI_5TONE_TRANSPOND_GROUP_STARTBIT = 7;
		public const int CSTI_5TONE_TRANSPOND_GROUP_BITNUM = 1;

		public const int CSTI_5TONE_IDDECODE_GROUP_ADDR = 1001;
		public const int CSTI_5TONE_IDDECODE_GROUP_STARTBIT = 6;
		public const int CSTI_5TONE_IDDECODE_GROUP_BITNUM = 1;

		public const int CSTI_5TONE_CALLDISP_GROUP_ADDR = 1001;
		public const int CSTI_5TONE_CALLDISP_GROUP_STARTBIT = 4;
		public const int CSTI_5TONE_CALLDISP_GROUP_BITNUM = 2;

		public const int CSTI_5TONE_MUTEMODE_GROUP_ADDR = 1001;
		public const int CSTI_5TONE_MUTEMODE_GROUP_STARTBIT = 2;
		public const int CSTI_5TONE_MUTEMODE_GROUP_BITNUM = 2;

		public const int CSTI_5TONE_SCAN_GROUP_ADDR = 1001;
		public const int CSTI_5TONE_SCAN_GROUP_STARTBIT = 0;
		public const int CSTI_5TONE_SCAN_GROUP_BITNUM = 2;

		public const int CSTI_5TONE_EMGOFF_GROUP_ADDR = 1002;
		public const int CSTI_5TONE_EMGOFF_GROUP_STARTBIT = 7;
		public const int CSTI_5TONE_EMGOFF_GROUP_BITNUM = 1;

		public const int CSTI_5TONE_CALLBEEP_GROUP_ADDR = 1002;
		public const int CSTI_5TONE_CALLBEEP_GROUP_STARTBIT = 4;
		public const int CSTI_5TONE_CALLBEEP_GROUP_BITNUM = 3;

		public const int CSTI_5TONE_BEEPMODE_GROUP_ADDR = 1002;
		public const int CSTI_5TONE_BEEPMODE_GROUP_STARTBIT = 3;
		public const int CSTI_5TONE_BEEPMODE_GROUP_BITNUM = 1;

		public const int CSTI_5TONE_STUN_GROUP_ADDR = 1002;
		public const int CSTI_5TONE_STUN_GROUP_STARTBIT = 1;
		public const int CSTI_5TONE_STUN_GROUP_BITNUM = 2;

		/// <summary>
		/// The encode block begins at 1003 with the digit count in bits 0–3. Encode digits 8…1 fill
		/// 1004–1007 with the same nibble order as the decode digits, and byte 1008 holds three
		/// one-bit flags at bits 7, 4 and 1.
		/// </summary>
		public const int CSTI_5TONE_DIGNUM_ADDR = 1003;
		public const int CSTI_5TONE_DIGNUM_STARTBIT = 0;
		public const int CSTI_5TONE_DIGNUM_BITNUM = 4;

		public const int CSTI_5TONE_ENC8DIG_ADDR = 1004;
		public const int CSTI_5TONE_ENC8DIG_STARTBIT = 4;
		public const int CSTI_5TONE_ENC8DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC7DIG_ADDR = 1004;
		public const int CSTI_5TONE_ENC7DIG_STARTBIT = 0;
		public const int CSTI_5TONE_ENC7DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC6DIG_ADDR = 1005;
		public const int CSTI_5TONE_ENC6DIG_STARTBIT = 4;
		public const int CSTI_5TONE_ENC6DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC5DIG_ADDR = 1005;
		public const int CSTI_5TONE_ENC5DIG_STARTBIT = 0;
		public const int CSTI_5TONE_ENC5DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC4DIG_ADDR = 1006;
		public const int CSTI_5TONE_ENC4DIG_STARTBIT = 4;
		public const int CSTI_5TONE_ENC4DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC3DIG_ADDR = 1006;
		public const int CSTI_5TONE_ENC3DIG_STARTBIT = 0;
		public const int CSTI_5TONE_ENC3DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC2DIG_ADDR = 1007;
		public const int CSTI_5TONE_ENC2DIG_STARTBIT = 4;
		public const int CSTI_5TONE_ENC2DIG_BITNUM = 4;

		public const int CSTI_5TONE_ENC1DIG_ADDR = 1007;
		public const int CSTI_5TONE_ENC1DIG_STARTBIT = 0;
		public const int CSTI_5TONE_ENC1DIG_BITNUM = 4;

		public const int CSTI_5TONE_FIRSTDIG_ADDR = 1008;
		public const int CSTI_5TONE_FIRSTDIG_STARTBIT = 7;
		public const int CSTI_5TONE_FIRSTDIG_BITNUM = 1;

		public const int CSTI_5TONE_TRANSBEEP_ADDR = 1008;
		public const int CSTI_5TONE_TRANSBEEP_STARTBIT = 4;
		public const int CSTI_5TONE_TRANSBEEP_BITNUM = 1;

		public const int CSTI_5TONE_TRANSDEC_ADDR = 1008;
		public const int CSTI_5TONE_TRANSDEC_STARTBIT = 1;
		public const int CSTI_5TONE_TRANSDEC_BITNUM = 1;

		//------------------------------------------------------------
		// [α]SIGNALING ANI
		//------------------------------------------------------------

		public const int CSTI_ANITRANSMIT_ADDR = 603;
		/// <summary>
		/// ANI settings share byte 603: speed in bits 0–1, DTMF ANI delay in bits 2–3 and transmit
		/// timing in bit 4. The ANI code is the whole byte at 605.
		/// </summary>
		public const int CSTI_ANITRANSMIT_STARTBIT = 4;
		public const int CSTI_ANITRANSMIT_BITNUM = 1;
		//文言
		public const string CSTSTR_ANITRANSMIT_PRESSED = "PTT нажат";
		/// <summary>
		/// Transmit timing texts: PTT pressed goes with code 0x00 and PTT released with 0x01.
		/// </summary>
		public const string CSTSTR_ANITRANSMIT_RELEASED = "PTT отпуск";
		//データ
		public const byte CSTBT_ANITRANSMIT_PRESSED = 0x00;
		public const byte CSTBT_ANITRANSMIT_RELEASED = 0x01;

		public const int CSTI_ANISPEED_ADDR = 603;
		public const int CSTI_ANISPEED_STARTBIT = 0;
		public const int CSTI_ANISPEED_BITNUM = 2;
		//文言
		public const string CSTSTR_ANISPEED_25MSEC =  " 25 мсек(20d)";
		/// <summary>
		/// ANI speed labels, shown in code order 0–3.
		/// </summary>
		public const string CSTSTR_ANISPEED_33MSEC =  " 33 мсек(15d)";
		public const string CSTSTR_ANISPEED_50MSEC =  " 50 мсек(10d)";
		public const string CSTSTR_ANISPEED_66MSEC =  " 66 мсек(7.5d)";
		//データ
		public const byte CSTBT_ANISPEED_25MSEC =  0x00;
		public const byte CSTBT_ANISPEED_33MSEC =  0x01;
		public const byte CSTBT_ANISPEED_50MSEC =  0x02;
		public const byte CSTBT_ANISPEED_66MSEC =  0x03;

		public const int CSTI_DTMFANIDERAY_ADDR = 603;
		public const int CSTI_DTMFANIDERAY_STARTBIT = 2;
		public const int CSTI_DTMFANIDERAY_BITNUM = 2;
		//文言
		public const string CSTSTR_DTMFANIDERAY_50MSEC = " 50 мсек"; //"50mSec";
		/// <summary>
		/// Delay labels 50, 100, 300 and 500 ms go with codes 0–3 in bits 2–3 of byte 603.
		/// </summary>
		public const string CSTSTR_DTMFANIDERAY_100MSEC = "100 мсек"; //"100mSec";
		public const string CSTSTR_DTMFANIDERAY_300MSEC = "300 мсек"; //"300mSec";
		public const string CSTSTR_DTMFANIDERAY_500MSEC = "500 мсек"; //"500mSec";
		//データ
		public const byte CSTBT_DTMFANIDERAY_50MSEC = 0x00;
		public const byte CSTBT_DTMFANIDERAY_100MSEC = 0x01;
		public const byte CSTBT_DTMFANIDERAY_300MSEC = 0x02;
		public const byte CSTBT_DTMFANIDERAY_500MSEC = 0x03;

		public const int CSTI_ANICODE_ADDR = 605;
		public const int CSTI_ANICODE_STARTBIT = 0;
		public const int CSTI_ANICODE_BITNUM = 8;

		//------------------------------------------------------------
		// [α]SIGNALING ENCODE
		//------------------------------------------------------------

		public const int CSTI_DTMFPAUSEENABLE_ADDR = 602;
		/// <summary>
		/// Byte 602 holds pause enable at bit 3 and the pause code at bits 4–7. The pause time is
		/// bits 5–7 of byte 604, and the DTMF code is the byte at 613.
		/// </summary>
		public const int CSTI_DTMFPAUSEENABLE_STARTBIT = 3;
		public const int CSTI_DTMFPAUSEENABLE_BITNUM = 1;
		//文言
		public const string CSTSTR_DTMFPAUSE_DISABLE =  "Выкл";
		//データ
		public const byte CSTBT_DTMFPAUSE_ENABLE = 0x01;
		public const byte CSTBT_DTMFPAUSE_DISABLE = 0x00;

		public const int CSTI_DTMFPAUSECODE_ADDR = 602;
		public const int CSTI_DTMFPAUSECODE_STARTBIT = 4;
		public const int CSTI_DTMFPAUSECODE_BITNUM = 4;
		//文言
		public const string CSTSTR_DTMFPAUSECODE_0 =  "0";
		/// <summary>
		/// Pause-code labels '0'–'9', 'A'–'D' and '#' map to 0x00–0x0E in order. '#' takes 0x0E,
		/// and 0x0F, the last four-bit value, has no label.
		/// </summary>
		public const string CSTSTR_DTMFPAUSECODE_1 =  "1";
		public const string CSTSTR_DTMFPAUSECODE_2 =  "2";
		public const string CSTSTR_DTMFPAUSECODE_3 =  "3";
		public const string CSTSTR_DTMFPAUSECODE_4 =  "4";
		public const string CSTSTR_DTMFPAUSECODE_5 =  "5";
		public const string CSTSTR_DTMFPAUSECODE_6 =  "6";
		public const string CSTSTR_DTMFPAUSECODE_7 =  "7";
		public const string CSTSTR_DTMFPAUSECODE_8 =  "8";
		public const string CSTSTR_DTMFPAUSECODE_9 =  "9";
		public const string CSTSTR_DTMFPAUSECODE_A =  "A";
		public const string CSTSTR_DTMFPAUSECODE_B =  "B";
		public const string CSTSTR_DTMFPAUSECODE_C =  "C";
		public const string CSTSTR_DTMFPAUSECODE_D =  "D";
		public const string CSTSTR_DTMFPAUSECODE_SHARP =  "#";
		//データ
		public const byte CSTBT_DTMFPAUSECODE_0 =  0x00;
		public const byte CSTBT_DTMFPAUSECODE_1 =  0x01;
		public const byte CSTBT_DTMFPAUSECODE_2 =  0x02;
		public const byte CSTBT_DTMFPAUSECODE_3 =  0x03;
		public const byte CSTBT_DTMFPAUSECODE_4 =  0x04;
		public const byte CSTBT_DTMFPAUSECODE_5 =  0x05;
		public const byte CSTBT_DTMFPAUSECODE_6 =  0x06;
		public const byte CSTBT_DTMFPAUSECODE_7 =  0x07;
		public const byte CSTBT_DTMFPAUSECODE_8 =  0x08;
		public const byte CSTBT_DTMFPAUSECODE_9 =  0x09;
		public const byte CSTBT_DTMFPAUSECODE_A =  0x0A;
		public const byte CSTBT_DTMFPAUSECODE_B =  0x0B;
		public const byte CSTBT_DTMFPAUSECODE_C =  0x0C;
		public const byte CSTBT_DTMFPAUSECODE_D =  0x0D;
		public const byte CSTBT_DTMFPAUSECODE_SHARP =  0x0E;

		public const int CSTI_DTMFPAUSETIME_ADDR = 604;
		public const int CSTI_DTMFPAUSETIME_STARTBIT = 5;
		public const int CSTI_DTMFPAUSETIME_BITNUM = 3;
		//文言
		public const string CSTSTR_DTMFPAUSETIME_0 =  "0.5 сек";
		/// <summary>
		/// Pause-time labels 0.5 to 7 s go with codes 0–7, all eight values of the three-bit field.
		/// </summary>
		public const string CSTSTR_DTMFPAUSETIME_1 =  "  1 сек";
		public const string CSTSTR_DTMFPAUSETIME_2 =  "  2 сек";
		public const string CSTSTR_DTMFPAUSETIME_3 =  "  3 сек";
		public const string CSTSTR_DTMFPAUSETIME_4 =  "  4 сек";
		public const string CSTSTR_DTMFPAUSETIME_5 =  "  5 сек";
		public const string CSTSTR_DTMFPAUSETIME_6 =  "  6 сек";
		public const string CSTSTR_DTMFPAUSETIME_7 =  "  7 сек";
		//データ
		public const byte CSTBT_DTMFPAUSETIME_0 =  0x00;
		public const byte CSTBT_DTMFPAUSETIME_1 =  0x01;
		public const byte CSTBT_DTMFPAUSETIME_2 =  0x02;
		public const byte CSTBT_DTMFPAUSETIME_3 =  0x03;
		public const byte CSTBT_DTMFPAUSETIME_4 =  0x04;
		public const byte CSTBT_DTMFPAUSETIME_5 =  0x05;
		public const byte CSTBT_DTMFPAUSETIME_6 =  0x06;
		public const byte CSTBT_DTMFPAUSETIME_7 =  0x07;

		public const int CSTI_DTMFCODE_ADDR = 613;
		public const int CSTI_DTMFCODE_STARTBIT = 0;
		public const int CSTI_DTMFCODE_BITNUM = 8;

		//20090917 シグナリング編集中なのでALPHAフォーマット使用 ADD ST
		public const string CSTSTR_TONETABLELIST_TEXTBOX = "288.5 Мгц";
		//１つ目の文字列「Motorola」開始アドレス
		public const int CSTI_TONETABELLIST_MOTOROLA = 0x00;
		//２つ目の文字列「GE Type 99」開始アドレス
		public const int CSTI_TONETABELLIST_GETYPE99 = 81;
		//３つ目の文字列「REACH 2TONE」開始アドレス
		public const int CSTI_TONETABELLIST_REACH2TONE = 113;
		//次の項目を探すためのアドレス
		public const int CSTI_TONETABELLIST_NEXTCELL = 1;
		//次の行を探すためのアドレス
		public const int CSTI_TONETABELLIST_NEXTCOL = 0x19;
		//ミリ秒文字列
		public const int CSTI_TONETABELLIST_CROWN = 2;
		//文字の付加文字列
		public const string CSTSTR_TONETABELLIST_TAIL = " Гц";
		//全データ文字列数
		public const int CSTI_TONETABLELIST_INDEXNUM = 164;
		//toneから始まる文字列の開始アドレス
		public const int CSTI_TONETABLELIST_VALUESTART = 1;
		//toneから始まる文字列の終了アドレス
		public const int CSTI_TONETABLELIST_VALUEDIGITUP = 6;
		//toneから始まる文字列の終了アドレス
		public const int CSTI_TONETABLELIST_VALUEDIGITDOWN = 5;
		//文字が無かったときの初期値
		public const int CSTI_TONETABLELIST_DEFAULTINDEX = 1;
		//使用するテキストボックスの数
		public const int CSTI_TONETABLELIST_TEXTBOXNUM = 20;
		//DataGridでの属性項目抽出用文字列
		//関数CStrでの\0終端を削って、ESCAPE文字列化するための処理に合わせて
		//本来必要な半角スペースも含めて表現する必要がある
		public const string CSTSTR_TONETABELLIST_TAILLACK1 = " ";
		/// <summary>
		/// These six strings are parts of the tail " Гц": space, "Г", "ц", " Г", " ц" and "Гц". The
		/// three chars below are the same letters one at a time.
		/// </summary>
		public const string CSTSTR_TONETABELLIST_TAILLACK2 = "Г";
		public const string CSTSTR_TONETABELLIST_TAILLACK3 = "ц";
		public const string CSTSTR_TONETABELLIST_TAILLACK4 = " Г";
		public const string CSTSTR_TONETABELLIST_TAILLACK5 = " ц";
		public const string CSTSTR_TONETABELLIST_TAILLACK6 = "Гц";
		//抜き出しの際の定数
		public const int CSTI_TONETABELLIST_NEXTCHAR = 1;
		public const Char CSTCHAR_TONETABELLIST_TAIL1 = ' ';
		public const Char CSTCHAR_TONETABELLIST_TAIL2 = 'Г';
		public const Char CSTCHAR_TONETABELLIST_TAIL3 = 'ц';

		/// <summary>
		/// Thresholds 0x3C (60), 0x50 (80) and 0x70 (112), with 'A' as the leading character kept
		/// beside the last.
		/// </summary>
		public const int CSTI_TONETABELLIST_DIGITCHANGEDOWN = 0x3C;
		public const int CSTI_TONETABELLIST_DIGITCHANGEUP = 0x50;
		public const int CSTI_TONETABELLIST_DIGITSTRANGE = 0x70;
		public const Char CSTCHAR_TONETABELLIST_STRANGECROWN = 'A';

		//別テーブル対象用配列番号
		public const int CSTI_TONETABELLIST_ARRAYFIRSTNUM = 0;
		/// <summary>
		/// Array indexes 0 to 3 that select which tone table is used.
		/// </summary>
		public const int CSTI_TONETABELLIST_ARRAYSECONDNUM = 1;
		public const int CSTI_TONETABELLIST_ARRAYTHIRDNUM = 2;
		public const int CSTI_TONETABELLIST_ARRAYFOURTHNUM = 3;

		//外部データベース付属文字列状態
		//Ｔａｂｌｅ名文
		public const string CSTSTR_TONETABELLIST_STRANGE1 = "[MOTOROLA]";
		/// <summary>
		/// Bracketed table names. CSTI_TONETABELLIST_CORRECTDOTSPLIT, 2, counts the two bracket
		/// characters, so a 10-character bracketed name leaves 8 characters of name.
		/// </summary>
		public const string CSTSTR_TONETABELLIST_STRANGE2 = "[GE Type 99]";
		public const string CSTSTR_TONETABELLIST_STRANGE3 = "[REACH 2TONE]";
		//大括弧分除外する（[]）
		public const int CSTI_TONETABELLIST_CORRECTDOTSPLIT = 2;
		//記号分文字数水増し（--）
		public const int CSTI_TONETABELLIST_LENGTH_SUPPLY = 1;
		//20090917 シグナリング編集中なのでALPHAフォーマット使用 ADD ED

		//------------------------------------------------------------
		// [α]2TONE SYSTEM
		//------------------------------------------------------------
		//トーンテーブル開始アドレス
		public const int CSTI_TONETBLSTART_ADDR = 546;
		/// <summary>
		/// The tone table start value is a 16-bit field at 546. The two-tone area begins at 539.
		/// </summary>
		public const int CSTI_TONETBLSTART_STARTBIT = 0;
		public const int CSTI_TONETBLSTART_BITNUM = 16;

		//開始アドレス
		public const int CSTI_TWOTONESTART_ADDR = 539;

		//-------------------------------------------
		//システムシステムグリッド
		//-------------------------------------------
		public const int CSTI_TONESYSTEMGRID_ROWNUM = 17;
		/// <summary>
		/// The two-tone system grid is 17 rows × 5 columns: one header row and one header column at
		/// index 0, plus 16 data rows and four data columns. The header column is 0x3C = 60 pixels
		/// wide and data cells are 80.
		/// </summary>
		public const int CSTI_TONESYSTEMGRID_COLNUM = 5;
		public const int CSTI_TONESYSTEMGRID_CELLWIDTH = 80;  // 20080918  Slimに設定 2008/9/18 
		public const int CSTI_TONESYSTEMGRID_WIDTHSUPPLE = 0x04;
		public const int CSTI_TONESYSTEMGRID_HEIGHT = 20;
		public const int CSTI_TONESYSTEMGRID_HEIGHTSUPPLE = 0x04;
		public const int CSTI_TONESYSTEMGRID_HEADERROW = 0x00;
		public const int CSTI_TONESYSTEMGRID_HEADERROWNUM = 0x01;
		public const int CSTI_TONESYSTEMGRID_HEADERCOL = 0x00;
		public const int CSTI_TONESYSTEMGRID_HEADERCOLNUM = 0x01;
		public const int CSTI_TONESYSTEMGRID_HEADERCOLWIDTH = 0x3C;

		//列名称
		public const string CSTSTR_TONESYSTEMGRID_COLNAME1 = "Систем"; //"System";		//左上セル
		public const string CSTSTR_TONESYSTEMGRID_COLNAME2 = "Первичн"; //"Primary";		//項12目名
		public const string CSTSTR_TONESYSTEMGRID_COLNAME3 = "Вторичн"; //"Secondary";	//項13目名
		public const string CSTSTR_TONESYSTEMGRID_COLNAME4 = "Автосброс"; //"Auto reset";	//項14目名
		public const string CSTSTR_TONESYSTEMGRID_COLNAME5 = "Режим"; //"Mode";			//項15目名

		//リストボックス（２トーン基本設定のみ）
		public const int CSTI_TONESYSTEMLIST_START = 0;
		/// <summary>
		/// List range 0 to 4 with a value count of 5. The primary column is 1 and the auto-reset
		/// column is 3, matching the header texts COLNAME2 and COLNAME4.
		/// </summary>
		public const int CSTI_TONESYSTEMLIST_END = 0x04;
		public const int CSTI_TONESYSTEMLIST_VALUE = 0x05;
		public const int CSTI_TONESYSTEMLIST_PRIMARYCOL = 1;

		public const int CSTI_TONESYSTEMLIST_AUTORESETCOL = 3;

		// FIF-10での追加項目
		//------------------------------------------------------------
		// [α]5TONE Table
		//------------------------------------------------------------
		//開始アドレス
		public const int CSTI_TWOTONESYSTEM_ADDR = 586;  // 20081201

		//------------------------------------------------------------
		// [α]5TONE System
		//------------------------------------------------------------
		//開始アドレス

		//列名称
		public const string CSTSTR_5TONESYSTEM_COLNAME1 = "Формат"; //"Format";		//左上セル
		/// <summary>
		/// Column headers for the 5-tone system grid. COLNAME1 is the top-left cell.
		/// </summary>
		public const string CSTSTR_5TONESYSTEM_COLNAME2 = "Монитор"; //"Monitor";		//項12目名
		public const string CSTSTR_5TONESYSTEM_COLNAME3 = "ШП др кан"; //"Other ch SQ";    //項13目名
		public const string CSTSTR_5TONESYSTEM_COLNAME4 = "Вызов"; //"Call";		//項14目名
		public const string CSTSTR_5TONESYSTEM_COLNAME5 = "PTT ШП"; //"PTT SQ";			//項15目名
		public const string CSTSTR_5TONESYSTEM_COLNAME6 = "Ретр код"; //"Repeater Code";	//項16目名
		public const string CSTSTR_5TONESYSTEM_COLNAME7 = "Вызов код"; //"Call Code";		//項17目名
		public const string CSTSTR_5TONESYSTEM_COLNAME8 = "ID"; //"ID";				//項18目名
		public const string CSTSTR_5TONESYSTEM_COLNAME9 = "Порядок"; //"Group";			//項19目名
		public const string CSTSTR_5TONESYSTEM_COLNAME10 = "ANI пер"; //"ANI Transmit";		//項19目名

		//アドレス
		public const int CSTI_FIVETONE_ADDR = 800;
		/// <summary>
		/// Start address of each 5-tone block: common 800, table 816, system 870, decode 966,
		/// encode 1003. Each equals the first field address in its block above, so a block-relative
		/// offset is the field address minus the block start; the ID code is at 873 − 870 = 3.
		/// </summary>
		public const int CSTI_FIVETONECOMMON_ADDR = 800;
		public const int CSTI_FIVETONETABLE_ADDR = 816;
		public const int CSTI_FIVETONESYSTEM_ADDR = 870;
		public const int CSTI_FIVETONEDECODE_ADDR = 966;
		public const int CSTI_FIVETONEENCODE_ADDR = 1003;
	}
}
