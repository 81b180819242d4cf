/*
 * Sets up the main form's shared state and the fixed tables the rest of the partial class reads.
 * The constructor builds the designer controls first, then the logging, INI and print helpers, the
 * splash form and the channel setting form, and takes the program folder, the start folder and the
 * last-used folder from the INI file. The fields that follow are mostly flags: one group records
 * whether a pane has been built or shown for the first time, another whether a pane holds changes
 * not yet applied. The 5-tone tables come as parallel arrays (address, start bit, bit count)
 * indexed by field number, so entry i of each array together describes one bit field. The string
 * arrays are picked by a stored field value, so a value v shows the text at index v.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinDock;

namespace CE99
{
	#region Class mainScreen : System.Windows.Forms.Form

	/// <summary>
	/// メイン画面: コンストラクタ、データメンバ、定数
	/// (constructor, fields and constants; the designer controls are declared in mainScreen.Designer.cs)
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region コンストラクタ

		/// <summary>
		/// Initialises in a set order: designer controls, then the helpers that need them, then the
		/// paths, then the child form. Every later handler relies on all of these being set.
		/// </summary>
		public mainScreen()
		{
			// Must run first: it creates printDocument and the three print dialogs that the
			// CEPrintOut constructor receives, and those fields are still null until it runs.
			InitializeComponent();

			// Each helper is made once here and kept for the life of the form.
			m_ceLogObj = new CELogging( "mainScreen" );
			// Created before LastFilePath is read below, because GetIniFilePath is called on this
			// object.
			m_ceINIObj = new INIFile( CEDef.C_INIFILE );
			// Receives the designer's print components, so this line has to stay after
			// InitializeComponent.
			m_printout = new CEPrintOut( printDocument, pageSetupDialog, printDialog, printPreviewDialog );
			// Only created here; the constructor does not show it.
			SplashForm = new SplashForm();

			// The templates lie beside the program; a name given on the command line is taken
			// relative to the folder the program was started from.
			absoluteFolderPath = Path.GetDirectoryName( typeof( mainScreen ).Assembly.Location );
			// Read once at construction, so later changes to the process working directory do not
			// move this value.
			m_CurrentPath = Environment.CurrentDirectory;
			// Built by joining three parts: the CEDef prefix, the program folder and the CEDef
			// file name. With a folder of C:\App the result is CST_HTMADDRSTR_PATH + "C:\App" +
			// CST_HTMADDRSTR_NAME.
			st_FilePash = CEDef.CST_HTMADDRSTR_PATH + absoluteFolderPath + CEDef.CST_HTMADDRSTR_NAME;
			// The file dialogs start in the folder kept at the last close (SetIniFilePath).
			LastFilePath = m_ceINIObj.GetIniFilePath();

			// Load makes it the MDI child of this form.
			channelSettingForm = new channelSetting();
		}

		#endregion

		#region 型定義

		/// <summary>起動オプション (option mode, m_CEOptionMode)</summary>
		public enum CELOption
		{
			/// <summary>
			/// The values are explicit because m_CEOptionMode stores them as a plain int. Silent
			/// uses 255, well outside the 1..4 run of the other modes.
			/// </summary>
			Option_Dealer = 1,
			Option_Manufacture = 2,
			Option_SNW = 3,
			Option_Special = 4,
			Option_Silent = 255,
		}

		/// <summary>CE99.INI の表示項目番号 (GetSetIniItemVisible index)</summary>
		public enum MAINITEMSINDEX
		{
			/// <summary>
			/// Each value is a fixed slot number, so a new entry must take the next free number
			/// (20) rather than be inserted, or every later slot would shift.
			/// </summary>
			WINDOW_TOOLBAR = 0,
			WINDOW_STATUSBAR = 1,
			HELP_TOPIC_PRI = 2,
			HELP_TOPIC_WN = 3,
			HELP_TOPIC_FRE = 4,
			HELP_TOPIC_SUBAUDIO = 5,
			HELP_TOPIC_POWERSAVE = 6,
			HELP_TOPIC_POWER = 7,
			HELP_TOPIC_SCAN = 8,
			HELP_TOPIC_DIALSCAN = 9,
			HELP_TOPIC_TOT = 10,
			HELP_TOPIC_SQEULCH = 11,
			HELP_TOPIC_DTMFANI = 12,
			HELP_TOPIC_LOCKOUT = 13,
			HELP_TOPIC_SIGNALING = 14,
			HELP_TOPIC_CLOCKSHIFT = 15,
			HELP_TOPIC_ARTS = 16,
			WINDOW_STATUS = 17,
			WINDOW_RELATE_COMMON = 18,
			/// <summary>
			/// Highest slot in use; the numbers 0..19 are contiguous.
			/// </summary>
			WINDOW_HELP_TOPIC = 19,
		}

		/// <summary>チャネル設定グリッドの行 (row 2 is CH1, which cannot be disabled)</summary>
		public enum ChannelSettingIndex
		{
			/// <summary>
			/// The only named row. Rows before it are not listed here.
			/// </summary>
			EDIT = 2,
		}

		/// <summary>共通設定タブ (commonTab page index)</summary>
		public enum CommonTabButtonIndex
		{
			/// <summary>
			/// The nine values 0..8 match the order of COMMONTAB_TOPIC and the nine Uri_common
			/// fields, so a tab index can pick its help page directly.
			/// </summary>
			RADIO = 0,
			SCANNING = 1,
			POWERSAVING = 2,
			FRONTPANEL = 3,
			KEYFUNCTION = 4,
			EMERGENCY = 5,
			MARKETING = 6,
			MISCELLANEOUS = 7,
			PASSWORD = 8,
		}

		/// <summary>キー機能 押下 の項目数 (entries of st_KeyFunctionPress)</summary>
		public enum KeyFunctionPressIndex
		{
			/// <summary>
			/// The count comes from CEDef, not from the array length, so the compiler does not tie
			/// the two together.
			/// </summary>
			KEYFUNCTIONPRESS_COUNT = CEDef.CSTINT_KEYFUNCTION_PRESS_MAX,
		}

		/// <summary>キー機能 押下/長押し の項目数 (entries of st_KeyFunctionPsAndHd)</summary>
		public enum KeyFunctionHoldIndex
		{
			/// <summary>
			/// Taken from CEDef in the same way as the press count above.
			/// </summary>
			KEYFUNCTIONHOLD_COUNT = CEDef.CSTINT_KEYFUNCTION_PSANDHD_MAX,
		}

		/// <summary>キー機能の表示名とデータ値 (key function name and its byte at 19..22)</summary>
		public struct ST_KEYFUNCTION
		{
			/// <summary>
			/// Text shown in the key function combo box.
			/// </summary>
			public string strFunctionName;
			/// <summary>
			/// Byte written to the data for this choice; the tables below pair each text with its
			/// byte.
			/// </summary>
			public byte bytFunctionMapValue;

			/// <summary>
			/// Sets both fields in one step, so each table entry is a single constructor call.
			/// </summary>
			public ST_KEYFUNCTION( string a_strName, byte a_bytValue )
			{
				strFunctionName = a_strName;
				bytFunctionMapValue = a_bytValue;
			}
		}

		/// <summary>UI スレッドで実行する処理 (run through Invoke)</summary>
		public delegate void UseControl();

		#endregion

		#region データメンバ

		//------ 共有 (read by upDownload and CtcssDcsAlignment) ------
		public static float m_fZoom = 1.0f;											// DPI / 96
		/// <summary>
		/// A static initializer, so it runs once when the class is first used and is shared by
		/// every instance. A culture change made later is not picked up.
		/// </summary>
		public static NumberFormatInfo m_CurrentNFI = CultureInfo.CurrentCulture.NumberFormat;

		//------ 起動時に設定 ------
		public int m_CEOptionMode = (int)CELOption.Option_Dealer;					// 1,2,3,4,255
		/// <summary>
		/// Starts equal to FILENAME_NONE, so a new session has no file name until one is opened or
		/// saved.
		/// </summary>
		public string editFileName = "";											// 編集中のファイル
		/// <summary>
		/// Set when the window is closed at its initial position.
		/// </summary>
		internal bool defaultPositionFlg = false;									// 表示→初期位置で閉じた
		/// <summary>
		/// Assigned in the constructor.
		/// </summary>
		internal SplashForm SplashForm;
		/// <summary>
		/// Assigned in the constructor.
		/// </summary>
		internal channelSetting channelSettingForm;

		//------ クラスオブジェクト ------
		private INIFile m_ceINIObj;
		/// <summary>
		/// Created in the constructor with the tag "mainScreen".
		/// </summary>
		private CELogging m_ceLogObj;
		/// <summary>
		/// Owns the designer's print document and dialogs for printing.
		/// </summary>
		private CEPrintOut m_printout;
		/// <summary>
		/// Holds a started process.
		/// </summary>
		private System.Diagnostics.Process hProcess;
		/// <summary>
		/// Kept together with m_formDpi for size work.
		/// </summary>
		private System.Drawing.Graphics m_Graphics;
		/// <summary>
		/// DPI value of the form.
		/// </summary>
		private float m_formDpi;

		//------ パス ------
		private string absoluteFolderPath;
		/// <summary>
		/// Start folder taken in the constructor.
		/// </summary>
		private string m_CurrentPath;
		/// <summary>
		/// Help location built in the constructor from the program folder.
		/// </summary>
		private string st_FilePash;
		/// <summary>
		/// Starts empty and is then overwritten in the constructor from the INI file.
		/// </summary>
		private string LastFilePath = "";
		/// <summary>
		/// Path of the file that was opened.
		/// </summary>
		private string F_openfilePath;
		/// <summary>
		/// Window title text.
		/// </summary>
		private string window_title;
		/// <summary>
		/// Starts empty.
		/// </summary>
		private string strBasicAlignmentUnit = "";

		//------ 通信設定 ------
		private int m_ComPort;
		/// <summary>
		/// Communication settings used for upload and download.
		/// </summary>
		private int m_BaudRate;
		/// <summary>
		/// Communication type value.
		/// </summary>
		private int m_Type;
		/// <summary>
		/// Both start false.
		/// </summary>
		private bool m_FIF10SP_Selected = false;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool FIF10SPOK = false;

		//------ 無線機データ ------
		private int m_iBandNum;
		/// <summary>
		/// Values read from the radio data.
		/// </summary>
		private ushort m_usFirmwareVersionNum;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool FifeToneFlag = false;
		/// <summary>
		/// Lower frequency limit.
		/// </summary>
		private double m_dbMinFreq;
		/// <summary>
		/// Upper frequency limit, the counterpart of m_dbMinFreq.
		/// </summary>
		private double m_dbMaxFreq;
		/// <summary>
		/// Password value.
		/// </summary>
		private string m_strPassword;

		//------ 変更/初回フラグ ------
		private bool m_blChangeFlg = false;
		/// <summary>
		/// Starts false, as does m_blChangeFlg above.
		/// </summary>
		private bool m_saveCancelFlg = false;
		/// <summary>
		/// The FirstFlg fields start true and the CreatFlg fields start false, so each pane is seen
		/// as not yet built and not yet shown.
		/// </summary>
		private bool m_blCommonFirstFlg = true;
		private bool m_blDTMFFirstFlg = true;
		private bool m_bl2ToneFirstFlg = true;
		private bool m_bl5ToneFirstFlg = true;
		/// <summary>
		/// Create flags for the common, DTMF and tone panes.
		/// </summary>
		private bool m_CommonCreatFlg = false;
		private bool m_DTMFCreatFlg = false;
		private bool m_ToneCreatFlg = false;
		private bool m_ToneCom11Flg = false;
		/// <summary>
		/// Both start false.
		/// </summary>
		private bool m_5ToneScreenCreateFlg = false;
		private bool m_5ToneSystemRefresh = false;
		/// <summary>
		/// One "not saved" flag per pane (common, DTMF ANI, DTMF, DTMF code and the four 2-tone
		/// panes); all start false, meaning nothing is pending.
		/// </summary>
		private bool m_blCommon_NoSaveChangeFlg = false;
		private bool m_blDTMFANI_NoSaveChangeFlg = false;
		private bool m_blDTMF_NoSaveChangeFlg = false;
		private bool m_blDTMFCode_NoSaveChangeFlg = false;
		private bool m_blToneTable_NoSaveChangeFlg = false;
		private bool m_blToneSystem_NoSaveChangeFlg = false;
		private bool m_blToneParam_NoSaveChangeFlg = false;
		private bool m_blToneEncode_NoSaveChangeFlg = false;

		//------ 画面制御 ------
		private bool bFocusflg = false;
		/// <summary>
		/// Key state flags; all start false.
		/// </summary>
		private bool m_Comkey = false;
		private bool m_ANICodeKey = false;
		private bool m_DTMFCodeKey = false;
		private bool TabComflg = false;
		/// <summary>
		/// Index of a common tab.
		/// </summary>
		private int iComTabNum;
		/// <summary>
		/// Starts at zero.
		/// </summary>
		private int usefileCounter = 0;
		/// <summary>
		/// Tab text.
		/// </summary>
		private string tab_txt;

		// 2トーン表 各テキストボックスの確定値
		private string m_strTextBox1_Default, m_strTextBox2_Default, m_strTextBox3_Default, m_strTextBox4_Default, m_strTextBox5_Default;
		/// <summary>
		/// Twenty strings in all, one for each 2-tone table text box, numbered 1..20 across these
		/// four lines.
		/// </summary>
		private string m_strTextBox6_Default, m_strTextBox7_Default, m_strTextBox8_Default, m_strTextBox9_Default, m_strTextBox10_Default;
		private string m_strTextBox11_Default, m_strTextBox12_Default, m_strTextBox13_Default, m_strTextBox14_Default, m_strTextBox15_Default;
		private string m_strTextBox16_Default, m_strTextBox17_Default, m_strTextBox18_Default, m_strTextBox19_Default, m_strTextBox20_Default;

		// 2トーンシステム表のチェック状態 [行 0..16, 列 0..4]
		private bool[,] m_blToneSystemCheckBuf = new bool[ 17, 5 ];

		//------ ドッキングペイン ------
		private DockableControlPane dcpTopics, dcprelatedItem;
		/// <summary>
		/// Each pane group uses the same three levels: control panes for the pages, a group pane
		/// holding them, and an area pane holding the group.
		/// </summary>
		private DockableGroupPane dgpTopics;
		private DockAreaPane dapTopics, daprelatedItem;
		private DockableControlPane dcpCommon;
		private DockableGroupPane dgpCommon;
		private DockAreaPane dapCommon;
		/// <summary>
		/// The three DTMF pages share the one group pane dgpDtmf and the one area pane dapDtmf.
		/// </summary>
		private DockableControlPane dcpDtmfAni, dcpDtmf, dcpDtmfCode;
		private DockableGroupPane dgpDtmf;
		private DockAreaPane dapDtmf;
		/// <summary>
		/// The four 2-tone pages share dgp2Tone and dap2Tone.
		/// </summary>
		private DockableControlPane dcp2ToneTable, dcp2ToneSystem, dcp2ToneParameter, dcp2ToneEncode;
		private DockableGroupPane dgp2Tone;
		private DockAreaPane dap2Tone;
		/// <summary>
		/// The five 5-tone pages share dgp5Tone and dap5Tone, in the same order as FIVETONE_TITEL.
		/// </summary>
		private DockableControlPane dcp5ToneCommon, dcp5ToneTable, dcp5ToneSystem, dcp5ToneDecode, dcp5ToneEncode;
		private DockableGroupPane dgp5Tone;
		private DockAreaPane dap5Tone;

		//------ スレッド ------
		private Thread channelSettingWatchThread;
		/// <summary>
		/// Second worker thread field, next to channelSettingWatchThread.
		/// </summary>
		private Thread SilentWaitThread;

		//------ 共通タブのヘルプ ------
		private Uri Uri_common1, Uri_common2, Uri_common3, Uri_common4, Uri_common5, Uri_common6, Uri_common7, Uri_common8, Uri_common9;
		// F1 page of each common tab (CommonTabButtonIndex order)
		private static readonly string[] COMMONTAB_TOPIC = {
			CEDef.CST_HTMADDRSTR_COMMON1, CEDef.CST_HTMADDRSTR_COMMON2, CEDef.CST_HTMADDRSTR_COMMON3, CEDef.CST_HTMADDRSTR_COMMON4, CEDef.CST_HTMADDRSTR_COMMON5,
			CEDef.CST_HTMADDRSTR_COMMON6, CEDef.CST_HTMADDRSTR_COMMON7, CEDef.CST_HTMADDRSTR_COMMON8, CEDef.CST_HTMADDRSTR_COMMON9 };

		#endregion

		#region 定数 ドッキングペイン

		// Titles are the View/Signalling menu texts; "*" marks a pane with unapplied changes.
		private const string TITLE_CHANGED = " *";
		/// <summary>
		/// Each pane group has one KEY constant (topics, related item, common, dtmf, tone,
		/// fiveTone). The TITLE constants name the single pages.
		/// </summary>
		private const string TOPICS_TITLE = "Оглавление";
		private const string TOPICS_KEY = "topicsKey";
		private const string RELATEDITEM_TITLE = "Пункты";
		private const string RELATEDITEM_KEY = "relatedItemKey";
		private const string COMMON_TITLE = "Общие";
		private const string COMMON_KEY = "commonKey";
		private const string DTMFANI_TITLE = "DTMF ANI";
		/// <summary>
		/// Built by concatenation at compile time, for example "DTMF ANI" + " *" gives "DTMF ANI
		/// *".
		/// </summary>
		private const string DTMFANI_TITLE_CHECK = DTMFANI_TITLE + TITLE_CHANGED;
		private const string DTMF_TITLE = "DTMF";
		private const string DTMF_TITLE_CHECK = DTMF_TITLE + TITLE_CHANGED;
		/// <summary>
		/// Unlike the other DTMF pages, the code page has no changed-title variant.
		/// </summary>
		private const string DTMFCODE_TITLE = "DTMF код";
		/// <summary>
		/// One key for all three DTMF pages.
		/// </summary>
		private const string DTMF_KEY = "dtmfKey";
		private const string TONETABLE_TITLE = "2-тон таблица";
		private const string TONETABLE_TITLE_CHECK = TONETABLE_TITLE + TITLE_CHANGED;
		private const string TONESYSTEM_TITLE = "2-тон система";
		private const string TONESYSTEM_TITLE_CHECK = TONESYSTEM_TITLE + TITLE_CHANGED;
		private const string TONEPARAMETER_TITLE = "2-тон параметры";
		private const string TONEPARAMETER_TITLE_CHECK = TONEPARAMETER_TITLE + TITLE_CHANGED;
		private const string TONEENCODE_TITLE = "2-тон кодер";
		private const string TONEENCODE_TITLE_CHECK = TONEENCODE_TITLE + TITLE_CHANGED;
		/// <summary>
		/// One key for all four 2-tone pages.
		/// </summary>
		private const string TONE_KEY = "toneKey";
		private const string FIVETONECOMMON_TITLE = "5-тон общие";
		private const string FIVETONECOMMON_TITLE_CHECK = FIVETONECOMMON_TITLE + TITLE_CHANGED;
		private const string FIVETONETABLE_TITLE = "5-тон таблица";
		private const string FIVETONETABLE_TITLE_CHECK = FIVETONETABLE_TITLE + TITLE_CHANGED;
		/// <summary>
		/// This page has no _CHECK constant; FIVETONE_TITEL_CHECK builds its changed title in
		/// place.
		/// </summary>
		private const string FIVETONESYSTEM_TITLE = "5-тон система";
		private const string FIVETONEDECODE_TITLE = "5-тон декодер";
		private const string FIVETONEDECODE_TITLE_CHECK = FIVETONEDECODE_TITLE + TITLE_CHANGED;
		private const string FIVETONEENCODE_TITLE = "5-тон кодер";
		private const string FIVETONEENCODE_TITLE_CHECK = FIVETONEENCODE_TITLE + TITLE_CHANGED;
		private const string FIVETONE_KEY = "fiveToneKey";

		// 5トーン画面 id 0..4: common, table, system, decode, encode
		private static readonly string[] FIVETONE_TITEL = { FIVETONECOMMON_TITLE, FIVETONETABLE_TITLE, FIVETONESYSTEM_TITLE, FIVETONEDECODE_TITLE, FIVETONEENCODE_TITLE };
		/// <summary>
		/// Parallel to FIVETONE_TITEL: the same index gives the same page. Entry 2 is joined in
		/// place and gives "5-тон система *".
		/// </summary>
		private static readonly string[] FIVETONE_TITEL_CHECK = { FIVETONECOMMON_TITLE_CHECK, FIVETONETABLE_TITLE_CHECK, FIVETONESYSTEM_TITLE + TITLE_CHANGED, FIVETONEDECODE_TITLE_CHECK, FIVETONEENCODE_TITLE_CHECK };

		#endregion

		#region 定数 コンボボックス既定値

		// Each value is the list item the designer leaves out at its position (the
		// mainScreen.*.Designer.cs pieces), or the CEDef text of that item.
		private const string HARDWARECOMBO1DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_VHF;
		/// <summary>
		/// Each default is compared as text, so it must match its list item character for
		/// character.
		/// </summary>
		private const string HARDWARECOMBO2DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_LOCALOFFSET_UPPER;
		private const string HARDWARECOMBO3DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_CHANNELSTEP_5625;		// first item (inferred)
		/// <summary>
		/// Has two leading spaces, while HARDWARECOMBO5DEFAULTVALUE below has one. The two are kept
		/// distinct.
		/// </summary>
		private const string HARDWARECOMBO4DEFAULTVALUE = "  0 мсек";									// first item (inferred)
		private const string HARDWARECOMBO5DEFAULTVALUE = " 0 мсек";									// first item (inferred)
		private const string HARDWARECOMBO9DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_CTCSSRELEASETIME_500;
		// mainScreen.ToneGrids.Designer.cs reads these four through this.
		private readonly string HARDWARECOMBO6DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_12;
		private readonly string HARDWARECOMBO7DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_RXTXDCSDATA_NORMAL;
		private readonly string HARDWARECOMBO8DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_RXTXDCSDATA_INVERTED;
		/// <summary>
		/// Default text of the first column of the 2-tone table.
		/// </summary>
		private readonly string TONETABLECOL1DEFAULTVALUE = "Пара";

		/// <summary>
		/// The remaining defaults are const and taken mostly from CEDef texts.
		/// </summary>
		private const string SCANNINGCOMBO5DEFAULTVALUE = CEDef.CSTSTR_REVERTCHANNEL_PRICH;
		private const string POWERSAVINGCOMBO1DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_1;
		private const string POWERSAVINGCOMBO2DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_0;
		private const string POWERSAVINGCOMBO8DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_MICGAIN_STANDARD;
		private const string KEYFUNCTIONCOMBO1DEFAULTVALUE = CEDef.CSTSTR_KEYFUNCTION_MONITOR_KEY;		// data 1
		private const string KEYFUNCTIONCOMBO3DEFAULTVALUE = CEDef.CSTSTR_KEYFUNCTION_SQLOFF_KEY;		// data 2
		private const string EMERGENCYCOMBO1DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYCHANNEL_CURRENTCH;
		private const string EMERGENCYCOMBO2DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_SELECTCHANNEL_1CH;
		private const string EMERGENCYCOMBO6DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC;
		private const string EMERGENCYCOMBO7DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_LONEWORKERTIMEER_10MIN;
		/// <summary>
		/// Three RX/TX time texts are used here: 20 s as the combo 5 default, 25 s as
		/// ARTSTXTIMEVALUE and 40 s as the combo 4 default.
		/// </summary>
		private const string EMERGENCYCOMBO5DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_20SEC;
		private const string ARTSTXTIMEVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_25SEC;
		private const string EMERGENCYCOMBO4DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_40SEC;
		/// <summary>
		/// A literal rather than a CEDef text, so it has to follow the list item text exactly.
		/// </summary>
		private const string DUALWATCHVALUE = "2 сек";													// before "3 сек"
		private const string MISCELLANEOUSCOMBO1DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_POWERSCAN_BACKUP;
		private const string MISCELLANEOUSCOMBO7DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_ARTTXTIME_25SEC;
		private const string MISCELLANEOUSCOMBO8DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_EXTERNALJACK_VC25;
		private const string DTMFCOMBO3DEFAULTVALUE = CEDef.CSTSTR_DTMFANIDERAY_50MSEC;
		/// <summary>
		/// Written with a space after "№", while TONEENCODECOMBO2DEFAULTVALUE writes "Пара №1"
		/// without one. Each must match its own list.
		/// </summary>
		private const string TONEPARAMETERCOMBO5DEFAULTVALUE = "Пара № 1";
		/// <summary>
		/// Also the first entry of FIVETONEDECODE_STR_BEEPMODE, so changing this text changes that
		/// list too.
		/// </summary>
		private const string TONEPARAMETERCOMBO9DEFAULTVALUE = "Один раз";								// before "Повтор" (inferred)
		private const string TONEPARAMETERCOMBO10DEFAULTVALUE = "10.0 сек";
		private const string TONEPARAMETERCOMBO11DEFAULTVALUE = "+/-0.5 %";								// ToneCreatControl selects item 0
		private const string TONEPARAMETERCOMBO12DEFAULTVALUE = "0";
		private const string TONEENCODECOMBO1DEFAULTVALUE = "Индивид";									// before "Групп 1" (inferred)
		private const string TONEENCODECOMBO2DEFAULTVALUE = "Пара №1";
		/// <summary>
		/// Starts with a space, while TONEENCODECOMBO4DEFAULTVALUE has no space before "сек". Both
		/// are kept as the lists write them.
		/// </summary>
		private const string TONEENCODECOMBO3DEFAULTVALUE = " 1.0 сек";
		private const string TONEENCODECOMBO4DEFAULTVALUE = "3.0сек";									// ToneCreatControl item text (inferred)

		#endregion

		#region 定数 表示文字列

		// Title bar: file path + suffix by option mode.
		private const string CEANDSERIESNAME = " - " + CEDef.CST_CE99_CLONEEDITORNAME;
		/// <summary>
		/// For example CEANDSERIESNAME_SERIAL becomes " - " + CST_CE99_CLONEEDITORNAME + " (SN/W)",
		/// which is added after the file path.
		/// </summary>
		private const string CEANDSERIESNAME_MANU = CEANDSERIESNAME + " (Производитель)";
		private const string CEANDSERIESNAME_SERIAL = CEANDSERIESNAME + " (SN/W)";
		private const string CEANDSERIESNAME_SPECIAL = CEANDSERIESNAME + " (SC)";
		// Save asks for a path while editFileName is empty (saveConfirmation in mainScreen.FileMenu.cs).
		private const string FILENAME_NONE = "";
		/// <summary>
		/// Same value as the CEDef help file name.
		/// </summary>
		private const string CST_HELPFILE_NAME = CEDef.CST_HTMADDRSTR_NAME;
		/// <summary>
		/// Unit texts added to time values.
		/// </summary>
		private const string CST_MILLISECOND = "мсек";
		private const string CST_SECOND = "сек";
		/// <summary>
		/// Split value text.
		/// </summary>
		private const string DEFAULTSPLITVALUE = "0.0 МГц";
		private const string DIALOG_ALLKINDFILETIPE = CEDef.CST_FILEKIND_CHOISE;
		/// <summary>
		/// A file dialog filter written as description|pattern pairs: CSV files first, then all
		/// files.
		/// </summary>
		private const string DIALOG_ALLKINDFILETIPE_CSV = "CSV File(*.csv)|*.csv|All File(*.*)|*.*";
		private const string PLEASEOPENMESSAGE = "Открыть файл";
		private const string PLEASEEXPORTCSVMESSAGE = "Экспортировать в CSV";
		/// <summary>
		/// Both title bar texts come from CEDef.
		/// </summary>
		private const string UPLOADTITLEBARTEXT = CEDef.CST_UPLOAD_TITLEBAR;
		private const string DOWNLOADTITLEBARTEXT = CEDef.CST_DOWNLOAD_TITLEBAR;
		/// <summary>
		/// Column headers of the related item list.
		/// </summary>
		private const string RELATEDITEM_NAMEHEADER = "Пункт";
		private const string RELATEDITEM_VALUEHEADER = "Значение";
		/// <summary>
		/// The three column names come from CEDef.
		/// </summary>
		private const string TONETABLECOLNAME1 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME1;
		private const string TONETABLECOLNAME2 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME2;
		private const string TONETABLECOLNAME3 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME3;

		// 最近使ったファイル: menu prefix "&n " (3 characters) and INI slot
		private const string RECENTFILENUM1 = "&1 ";
		/// <summary>
		/// Each prefix is "&amp;", a digit and a space. In a WinForms menu the "&amp;" makes the
		/// digit the access key, and the three characters come before the file path.
		/// </summary>
		private const string RECENTFILENUM2 = "&2 ";
		private const string RECENTFILENUM3 = "&3 ";
		private const string RECENTFILENUM4 = "&4 ";
		/// <summary>
		/// Named integer constants with their own values.
		/// </summary>
		private const int ZERO = 0;
		private const int ONE = 1;
		private const int TWO = 2;
		private const int THREE = 3;

		/// <summary>
		/// Matches the value of the Win32 SetWindowPos flag of the same name, which keeps the
		/// window's current size.
		/// </summary>
		private const uint SWP_NOSIZE = 0x0001;

		#endregion

		#region 定数 サイズ

		// The designer pooled these numbers; each value is read back from neighbouring literals.
		private readonly int COMMONTABPANELHEIGHTDIF = 30;		// splash step between 20 and 40; channel byte 30+32n, read back so in fromDatatoGrid
		private readonly int COMMONAREAHEIGHTBUTTONDIF = 75;	// row between 38 and 112 (mainScreen.CommonTabsAndDocking.Designer.cs)
		private readonly int TOPICSAREAHEIGHT = 160;			// basicAlignment.cs
		private const int TOPICSPANELHEIGHT = 163;				// basicAlignment.cs
		private const int COMMONAREAWIDTHBUTTON2DIF = 274;		// row between 244 and 304 (mainScreen.FiveTone.Designer.cs)
		private const int COMMONPANELHEIGHT = 400;				// related-item width; PrintPreviewDialog default width
		private const int RELATEDITEMWIDTH = 200;				// label65 beside miscellaneousCombo9 (201)
		private const int FIVETONE_PANEL_HEIGHT = 420;			// label19 550 -> combo5 710, label18 260 -> 420
		// Common pane at zoom 1 is 888 x 400 with a 305 high tab (commonObjectMaker).
		private const int COMMONPANELHEIGHTDIF = 95;
		private const int COMMONBUTTONPANELHEIGT = 28;			// designer: 331 - (8 + 295)
		private const int COMMONBUTTONPANELTOTALWIDTH = 8;		// 888 - 880
		/// <summary>
		/// The three button offsets are 128 apart: 433 - 305 = 128 and 305 - 177 = 128.
		/// </summary>
		private const int COMMONBUTTONOK = 433;					// 888 - designer X 455
		private const int COMMONBUTTONCANCEL = 305;				// 888 - 583
		private const int COMMONBUTTONAPPLY = 177;				// 888 - 711
		/// <summary>
		/// Uses the same offset as the OK button.
		/// </summary>
		private const int COMMONBUTTONCLOSEWIDTH = COMMONBUTTONOK;	// narrower areas keep the buttons (inferred)

		#endregion

		#region 定数 グリッド列

		// channelSettingGrid column of View item n is n - 1 (col 1 priority ... col 18 ARTS).
		private const int GRIDCOLNAME2 = 1;
		/// <summary>
		/// Each GRIDCOLNAMEn equals n - 1; for example GRIDCOLNAME10 is column 9.
		/// </summary>
		private const int GRIDCOLNAME3 = 2;
		private const int GRIDCOLNAME4 = 3;
		private const int GRIDCOLNAME5 = 4;
		private const int GRIDCOLNAME6 = 5;
		private const int GRIDCOLNAME7 = 6;
		private const int GRIDCOLNAME8 = 7;
		private const int GRIDCOLNAME9 = 8;
		private const int GRIDCOLNAME10 = 9;
		private const int GRIDCOLNAME11 = 10;
		private const int GRIDCOLNAME12 = 11;
		private const int GRIDCOLNAME13 = 12;
		private const int GRIDCOLNAME14 = 13;
		private const int GRIDCOLNAME15 = 14;
		private const int GRIDCOLNAME16 = 15;
		private const int GRIDCOLNAME17 = 16;
		private const int GRIDCOLNAME18 = 17;
		/// <summary>
		/// The last named column, 18.
		/// </summary>
		private const int GRIDCOLNAME19 = 18;

		#endregion

		#region テーブル

		/// <summary>
		/// Four band texts in the order VHF, UHF_A, UHF_D, UHF_I.
		/// </summary>
		private string[] m_strFreqBand = {
			CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_VHF, CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_A,
			CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_D, CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_I };
		/// <summary>
		/// Four default file names listed in the same order as m_strFreqBand (VC, UA, UD, UI), so
		/// band index 1 pairs with the UA file.
		/// </summary>
		private string[] defaultFileName = {
			CEDef.CST_DEFAULTVC_FILENAME, CEDef.CST_DEFAULTUA_FILENAME, CEDef.CST_DEFAULTUD_FILENAME, CEDef.CST_DEFAULTUI_FILENAME };
		// CE99.INI stores the index.
		private int[] iBaudRate = { 9600, 19200, 38400 };

		// DTMF/緊急コードの文字 (nibble value = index; "#" is 0x0E as CEDef's pause code)
		private readonly string[] CodeTBL = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "#", "*" };
		// 2トーン 第1ペア (high nibble of 586..601)
		private readonly string[] PrimaryTBL = toneSystemList.m_strPrimaryTBL;			// 2トーン ペア名 (the picker's list)

		// ANI/DTMF code keys: digits and '*' (21), then A-D for KeyCodeJudgment2 (25)
		private Keys[] KeyCodeTBL = {
			Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
			Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
			Keys.Multiply };
		/// <summary>
		/// The first 21 keys are the same as in KeyCodeTBL; A, B, C and D are added to make 25.
		/// </summary>
		private Keys[] KeyCodeTBL2 = {
			Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
			Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
			Keys.Multiply, Keys.A, Keys.B, Keys.C, Keys.D };

		// キー機能: press/hold lists all 20 codes; press leaves out emergency and lone worker.
		// The last two entries of each are shown only with 5-tone firmware.
		private static readonly ST_KEYFUNCTION[] st_KeyFunctionPsAndHd = {
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_NONE_KEY, CEDef.CSTBT_KEYFUNCTION_NONE_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_MONITOR_KEY, CEDef.CSTBT_KEYFUNCTION_MONITOR_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_SQLOFF_KEY, CEDef.CSTBT_KEYFUNCTION_SQLOFF_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_SQLSET_KEY, CEDef.CSTBT_KEYFUNCTION_SQLSET_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_LOWPOWER_KEY, CEDef.CSTBT_KEYFUNCTION_LOWPOWER_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_SCAN_KEY, CEDef.CSTBT_KEYFUNCTION_SCAN_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_FMSCAN_KEY, CEDef.CSTBT_KEYFUNCTION_FMSCAN_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_SCANSET_KEY, CEDef.CSTBT_KEYFUNCTION_SCANSET_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_DW_KEY, CEDef.CSTBT_KEYFUNCTION_DW_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_TASCAN_KEY, CEDef.CSTBT_KEYFUNCTION_TASCAN_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_TA_KEY, CEDef.CSTBT_KEYFUNCTION_TA_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_TXSAVEDISABLE_KEY, CEDef.CSTBT_KEYFUNCTION_TXSAVEDISABLE_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_RESET_KEY, CEDef.CSTBT_KEYFUNCTION_RESET_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_CALL_KEY, CEDef.CSTBT_KEYFUNCTION_CALL_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_SPEEDDIAL_KEY, CEDef.CSTBT_KEYFUNCTION_SPEEDDIAL_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_LOCK_KEY, CEDef.CSTBT_KEYFUNCTION_LOCK_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_EMERGENCY_KEY, CEDef.CSTBT_KEYFUNCTION_EMERGENCY_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_LONEWORKER_KEY, CEDef.CSTBT_KEYFUNCTION_LONEWORKER_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_CALL2_KEY, CEDef.CSTBT_KEYFUNCTION_CALL2_KEY_DATA ),
			new ST_KEYFUNCTION( CEDef.CSTSTR_KEYFUNCTION_CALL3_KEY, CEDef.CSTBT_KEYFUNCTION_CALL3_KEY_DATA ) };
		/// <summary>
		/// Static initializers run in text order, so st_KeyFunctionPsAndHd above is already filled.
		/// If this line were moved above it, FindAll would receive null and throw. FindAll returns
		/// a new array in the original order, without the two entries whose byte is the emergency
		/// or lone worker value.
		/// </summary>
		private static readonly ST_KEYFUNCTION[] st_KeyFunctionPress = Array.FindAll( st_KeyFunctionPsAndHd,
			k => k.bytFunctionMapValue != CEDef.CSTBT_KEYFUNCTION_EMERGENCY_KEY_DATA && k.bytFunctionMapValue != CEDef.CSTBT_KEYFUNCTION_LONEWORKER_KEY_DATA );

		#endregion

		#region テーブル 5トーン

		// 5トーン共通 (27 fields, CEDef 800..814). The index tables below pick each control's field.
		private static readonly int[] t_name_5ToneCommon_Addr = {
			CEDef.CSTI_5TONE_LEADINDELAY_ADDR, CEDef.CSTI_5TONE_TWOLASTGAP_ADDR, CEDef.CSTI_5TONE_LASTGAP_ADDR,
			CEDef.CSTI_5TONE_LEADOUTDELAY_ADDR, CEDef.CSTI_5TONE_EXTENDFIRST_ADDR, CEDef.CSTI_5TONE_ACKDEC_ADDR,
			CEDef.CSTI_5TONE_GROUPTONE_ADDR, CEDef.CSTI_5TONE_REPEATTONE_ADDR, CEDef.CSTI_5TONE_LASTGAPTONE_ADDR,
			CEDef.CSTI_5TONE_SIDETONE_ADDR, CEDef.CSTI_5TONE_AUTORESETBEEP_ADDR, CEDef.CSTI_5TONE_CLEARTOTRANS_ADDR, CEDef.CSTI_5TONE_PTTCALL_ADDR,
			CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR,
			CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR,
			CEDef.CSTI_5TONE_IDDECTIME_ADDR, CEDef.CSTI_5TONE_BEEPREPINTER_ADDR, CEDef.CSTI_5TONE_2ENCCODE_ADDR,
			CEDef.CSTI_5TONE_3ENCCODE_ADDR, CEDef.CSTI_5TONE_AUTOTXTIME_ADDR, CEDef.CSTI_5TONE_AUTORESETTIME_ADDR };
		/// <summary>
		/// Parallel to t_name_5ToneCommon_Addr, with 27 entries each. The first six and last six
		/// fields start at bit 0 and take 8 bits, so each is a whole byte.
		/// </summary>
		private static readonly int[] t_name_5ToneCommon_StartBit = {
			0, 0, 0, 0, 0, 0,
			CEDef.CSTI_5TONE_GROUPTONE_STARTBIT, CEDef.CSTI_5TONE_REPEATTONE_STARTBIT, CEDef.CSTI_5TONE_LASTGAPTONE_STARTBIT,
			CEDef.CSTI_5TONE_SIDETONE_STARTBIT, CEDef.CSTI_5TONE_AUTORESETBEEP_STARTBIT, CEDef.CSTI_5TONE_CLEARTOTRANS_STARTBIT, CEDef.CSTI_5TONE_PTTCALL_STARTBIT,
			CEDef.CSTI_5TONE_COMDIG1_STARTBIT, CEDef.CSTI_5TONE_COMDIG2_STARTBIT, CEDef.CSTI_5TONE_COMDIG3_STARTBIT, CEDef.CSTI_5TONE_COMDIG4_STARTBIT,
			CEDef.CSTI_5TONE_COMDIG5_STARTBIT, CEDef.CSTI_5TONE_COMDIG6_STARTBIT, CEDef.CSTI_5TONE_COMDIG7_STARTBIT, CEDef.CSTI_5TONE_COMDIG8_STARTBIT,
			0, 0, 0, 0, 0, 0 };
		/// <summary>
		/// Entries 13..20 all share COMDIG_ADDR, each taking 1 bit at its own start bit, so eight
		/// switches sit in one byte.
		/// </summary>
		private static readonly int[] t_name_5ToneCommon_BitNum = {
			8, 8, 8, 8, 8, 8,
			CEDef.CSTI_5TONE_GROUPTONE_BITNUM, CEDef.CSTI_5TONE_REPEATTONE_BITNUM, CEDef.CSTI_5TONE_LASTGAPTONE_BITNUM,
			1, 1, 1, 1,
			1, 1, 1, 1, 1, 1, 1, 1,
			8, 8, 8, 8, 8, 8 };
		// Field index of each control, matched by help topic (mainScreen.FiveTone.cs).
		private static readonly int[] fiveToneCommonCombo = { 6, 7, 8, 23, 24, 26 };					// Combo1..6
		/// <summary>
		/// Between them, the five index tables use every field 0..26 exactly once. For example
		/// Check1 is field 13, which is COMDIG_ADDR at COMDIG1_STARTBIT, 1 bit.
		/// </summary>
		private static readonly int[] fiveToneCommonCheck = { 13, 14, 15, 16, 17, 18, 19, 20, 11, 12, 10 };	// Check1..11
		/// <summary>
		/// Field 9 is SIDETONE_ADDR, 1 bit.
		/// </summary>
		private static readonly int[] fiveToneCommonCheck_Reverse = { 9 };								// Check12 side tone
		/// <summary>
		/// Text1 is field 4, EXTENDFIRST_ADDR, 8 bits.
		/// </summary>
		private static readonly int[] fiveTone1CommonText = { 4, 1, 2, 0, 3, 5, 21 };				// Text1..6, Text9 (x10 ms)
		/// <summary>
		/// Fields 22 and 25 are BEEPREPINTER_ADDR and AUTOTXTIME_ADDR, each 8 bits.
		/// </summary>
		private static readonly int[] fiveTone2CommonText = { 22, 25 };									// Text7, Text8 (s)

		// 5トーン表: tone period 0..11 and gap 12..23 of ZVEI1 .. User (816..839)
		private static readonly int[] t_name_5ToneTable_Addr = {
			CEDef.CSTI_5TONE_ZVEI1_ADDR, CEDef.CSTI_5TONE_ZVEI2_ADDR, CEDef.CSTI_5TONE_PZVEI_ADDR, CEDef.CSTI_5TONE_DZVEI_ADDR,
			CEDef.CSTI_5TONE_PDZVEI_ADDR, CEDef.CSTI_5TONE_CCIR1_ADDR, CEDef.CSTI_5TONE_CCIR2_ADDR, CEDef.CSTI_5TONE_PCCIR_ADDR,
			CEDef.CSTI_5TONE_EEA_ADDR, CEDef.CSTI_5TONE_EIA_ADDR, CEDef.CSTI_5TONE_NATEL_ADDR, CEDef.CSTI_5TONE_USER_ADDR,
			CEDef.CSTI_5TONE_ZVEI1GAP_ADDR, CEDef.CSTI_5TONE_ZVEI2GAP_ADDR, CEDef.CSTI_5TONE_PZVEIGAP_ADDR, CEDef.CSTI_5TONE_DZVEIGAP_ADDR,
			CEDef.CSTI_5TONE_PDZVEIGAP_ADDR, CEDef.CSTI_5TONE_CCIR1GAP_ADDR, CEDef.CSTI_5TONE_CCIR2GAP_ADDR, CEDef.CSTI_5TONE_PCCIRGAP_ADDR,
			CEDef.CSTI_5TONE_EEAGAP_ADDR, CEDef.CSTI_5TONE_EIAGAP_ADDR, CEDef.CSTI_5TONE_NATELGAP_ADDR, CEDef.CSTI_5TONE_USERGAP_ADDR };
		/// <summary>
		/// The array is zero-filled, so every table field starts at bit 0. Its length comes from
		/// CSTI_5TONE_TABLEMAX, while the Addr and BitNum tables list 24 entries.
		/// </summary>
		private static readonly int[] t_name_5ToneTable_StartBit = new int[ CEDef.CSTI_5TONE_TABLEMAX ];
		/// <summary>
		/// 24 whole bytes: twelve tone periods, then twelve gaps.
		/// </summary>
		private static readonly int[] t_name_5ToneTable_BitNum = { 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8 };
		// ユーザートーン 0..E: 16-bit words 840..868
		private static readonly int[] t_name_5ToneUsertone_Addr = {
			CEDef.CSTI_5TONE_USERTONE0_ADDR, CEDef.CSTI_5TONE_USERTONE1_ADDR, CEDef.CSTI_5TONE_USERTONE2_ADDR, CEDef.CSTI_5TONE_USERTONE3_ADDR,
			CEDef.CSTI_5TONE_USERTONE4_ADDR, CEDef.CSTI_5TONE_USERTONE5_ADDR, CEDef.CSTI_5TONE_USERTONE6_ADDR, CEDef.CSTI_5TONE_USERTONE7_ADDR,
			CEDef.CSTI_5TONE_USERTONE8_ADDR, CEDef.CSTI_5TONE_USERTONE9_ADDR, CEDef.CSTI_5TONE_USERTONEA_ADDR, CEDef.CSTI_5TONE_USERTONEB_ADDR,
			CEDef.CSTI_5TONE_USERTONEC_ADDR, CEDef.CSTI_5TONE_USERTONED_ADDR, CEDef.CSTI_5TONE_USERTONEE_ADDR };
		/// <summary>
		/// The array is zero-filled in the same way, with its length from CSTI_5TONE_USERTONEMAX;
		/// 15 addresses are listed.
		/// </summary>
		private static readonly int[] t_name_5ToneUsertone_StartBit = new int[ CEDef.CSTI_5TONE_USERTONEMAX ];
		/// <summary>
		/// Fifteen 16-bit words, one per user tone 0..E.
		/// </summary>
		private static readonly int[] t_name_5ToneUsertone_BitNum = { 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16 };

		// 5トーンシステム: field n is grid column n + 1 of a 6-byte record (870 + 6 * row).
		// Fields 18..20 are the enable bits of the repeater, call and ID codes (inferred: they
		// offset FIVETONESYSTEM_STR_COD by 1).
		private static readonly int[] t_name_5ToneSystem_Addr = {
			CEDef.CSTI_5TONE_TONEFORMAT_ADDR, CEDef.CSTI_5TONE_MONITORSW_ADDR, CEDef.CSTI_5TONE_CHSW_ADDR, CEDef.CSTI_5TONE_CALLSW_ADDR,
			CEDef.CSTI_5TONE_PTTSW_ADDR, CEDef.CSTI_5TONE_REPEATERCODE_ADDR, CEDef.CSTI_5TONE_CALLCODE_ADDR, CEDef.CSTI_5TONE_IDCODE_ADDR,
			CEDef.CSTI_5TONE_FLOW_ADDR, CEDef.CSTI_5TONE_ANITRANS_ADDR, CEDef.CSTI_5TONE_AUTORESET_ADDR, CEDef.CSTI_5TONE_CTCSSCOMP_ADDR,
			CEDef.CSTI_5TONE_DUTY_ADDR, CEDef.CSTI_5TONE_DECODE1_ADDR, CEDef.CSTI_5TONE_DECODE2_ADDR, CEDef.CSTI_5TONE_DECODE3_ADDR,
			CEDef.CSTI_5TONE_DECODE4_ADDR, CEDef.CSTI_5TONE_DECODE5_ADDR,
			CEDef.CSTI_5TONE_REPEATER_ADDR, CEDef.CSTI_5TONE_CALL_ADDR, CEDef.CSTI_5TONE_ID_ADDR };
		/// <summary>
		/// Parallel to t_name_5ToneSystem_Addr; all three arrays hold 21 entries.
		/// </summary>
		private static readonly int[] t_name_5ToneSystem_StartBit = {
			CEDef.CSTI_5TONE_TONEFORMAT_STARTBIT, CEDef.CSTI_5TONE_MONITORSW_STARTBIT, CEDef.CSTI_5TONE_CHSW_STARTBIT, CEDef.CSTI_5TONE_CALLSW_STARTBIT,
			CEDef.CSTI_5TONE_PTTSW_STARTBIT, CEDef.CSTI_5TONE_REPEATERCODE_STARTBIT, CEDef.CSTI_5TONE_CALLCODE_STARTBIT, CEDef.CSTI_5TONE_IDCODE_STARTBIT,
			CEDef.CSTI_5TONE_FLOW_STARTBIT, CEDef.CSTI_5TONE_ANITRANS_STARTBIT, CEDef.CSTI_5TONE_AUTORESET_STARTBIT, CEDef.CSTI_5TONE_CTCSSCOMP_STARTBIT,
			CEDef.CSTI_5TONE_DUTY_STARTBIT, CEDef.CSTI_5TONE_DECODE1_STARTBIT, CEDef.CSTI_5TONE_DECODE2_STARTBIT, CEDef.CSTI_5TONE_DECODE3_STARTBIT,
			CEDef.CSTI_5TONE_DECODE4_STARTBIT, CEDef.CSTI_5TONE_DECODE5_STARTBIT,
			CEDef.CSTI_5TONE_REPEATER_STARTBIT, CEDef.CSTI_5TONE_CALL_STARTBIT, CEDef.CSTI_5TONE_ID_STARTBIT };
		/// <summary>
		/// The call and PTT switches and every field from AUTORESET onward are single bits, written
		/// as literals here rather than taken from CEDef.
		/// </summary>
		private static readonly int[] t_name_5ToneSystem_BitNum = {
			CEDef.CSTI_5TONE_TONEFORMAT_BITNUM, CEDef.CSTI_5TONE_MONITORSW_BITNUM, CEDef.CSTI_5TONE_CHSW_BITNUM, 1,
			1, CEDef.CSTI_5TONE_REPEATERCODE_BITNUM, CEDef.CSTI_5TONE_CALLCODE_BITNUM, CEDef.CSTI_5TONE_IDCODE_BITNUM,
			CEDef.CSTI_5TONE_FLOW_BITNUM, CEDef.CSTI_5TONE_ANITRANS_BITNUM, 1, 1,
			1, 1, 1, 1, 1, 1,
			1, 1, 1 };

		// 5トーンエンコード: count, digits 8..1 in address order (so val[8], the code's first
		// character, is digit 1 in the low nibble of 1007), first-digit, transpond decode,
		// transpond beep; 6-byte record at 1003 + 6 * row.
		private static readonly int[] t_name_5ToneEncode_Addr = {
			CEDef.CSTI_5TONE_DIGNUM_ADDR,
			CEDef.CSTI_5TONE_ENC8DIG_ADDR, CEDef.CSTI_5TONE_ENC7DIG_ADDR, CEDef.CSTI_5TONE_ENC6DIG_ADDR, CEDef.CSTI_5TONE_ENC5DIG_ADDR,
			CEDef.CSTI_5TONE_ENC4DIG_ADDR, CEDef.CSTI_5TONE_ENC3DIG_ADDR, CEDef.CSTI_5TONE_ENC2DIG_ADDR, CEDef.CSTI_5TONE_ENC1DIG_ADDR,
			CEDef.CSTI_5TONE_FIRSTDIG_ADDR, CEDef.CSTI_5TONE_TRANSDEC_ADDR, CEDef.CSTI_5TONE_TRANSBEEP_ADDR };
		/// <summary>
		/// Parallel to the encode Addr table, 12 entries.
		/// </summary>
		private static readonly int[] t_name_5ToneEncode_StartBit = {
			CEDef.CSTI_5TONE_DIGNUM_STARTBIT,
			CEDef.CSTI_5TONE_ENC8DIG_STARTBIT, CEDef.CSTI_5TONE_ENC7DIG_STARTBIT, CEDef.CSTI_5TONE_ENC6DIG_STARTBIT, CEDef.CSTI_5TONE_ENC5DIG_STARTBIT,
			CEDef.CSTI_5TONE_ENC4DIG_STARTBIT, CEDef.CSTI_5TONE_ENC3DIG_STARTBIT, CEDef.CSTI_5TONE_ENC2DIG_STARTBIT, CEDef.CSTI_5TONE_ENC1DIG_STARTBIT,
			CEDef.CSTI_5TONE_FIRSTDIG_STARTBIT, CEDef.CSTI_5TONE_TRANSDEC_STARTBIT, CEDef.CSTI_5TONE_TRANSBEEP_STARTBIT };
		/// <summary>
		/// Nine 4-bit fields (the count and digits 8..1), then three 1-bit flags. A 4-bit digit
		/// holds 0..15, one value for each of CodeTBL's 16 characters.
		/// </summary>
		private static readonly int[] t_name_5ToneEncode_BitNum = { 4, 4, 4, 4, 4, 4, 4, 4, 4, 1, 1, 1 };

		// 5トーンデコード: a 7-byte record at 966 + 7 * row for rows 1..5: transpond code, digits
		// 8..1 as for encode (no count: unused digits hold 0x0F), the transpond bit, then grid
		// columns 3..11 (ID, display, mute, scan, beep tone, beep mode, stun, auto TX, emergency off).
		private static readonly int[] t_name_5ToneDecode_Addr = {
			CEDef.CSTI_5TONE_TRANSENCCODE_ADDR,
			CEDef.CSTI_5TONE_DECCODE8DIG_ADDR, CEDef.CSTI_5TONE_DECCODE7DIG_ADDR, CEDef.CSTI_5TONE_DECCODE6DIG_ADDR, CEDef.CSTI_5TONE_DECCODE5DIG_ADDR,
			CEDef.CSTI_5TONE_DECCODE4DIG_ADDR, CEDef.CSTI_5TONE_DECCODE3DIG_ADDR, CEDef.CSTI_5TONE_DECCODE2DIG_ADDR, CEDef.CSTI_5TONE_DECCODE1DIG_ADDR,
			CEDef.CSTI_5TONE_TRANSPOND_ADDR, CEDef.CSTI_5TONE_IDDECODE_ADDR, CEDef.CSTI_5TONE_CALLDISP_ADDR, CEDef.CSTI_5TONE_MUTEMODE_ADDR,
			CEDef.CSTI_5TONE_SCAN_ADDR, CEDef.CSTI_5TONE_CALLBEEPTONE_ADDR, CEDef.CSTI_5TONE_BEEPMODE_ADDR, CEDef.CSTI_5TONE_STUN_ADDR,
			CEDef.CSTI_5TONE_AUTOTX_ADDR, CEDef.CSTI_5TONE_EMGOFF_ADDR };
		/// <summary>
		/// Parallel to the decode Addr table, 19 entries.
		/// </summary>
		private static readonly int[] t_name_5ToneDecode_StartBit = {
			CEDef.CSTI_5TONE_TRANSENCCODE_STARTBIT,
			CEDef.CSTI_5TONE_DECCODE8DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE7DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE6DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE5DIG_STARTBIT,
			CEDef.CSTI_5TONE_DECCODE4DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE3DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE2DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE1DIG_STARTBIT,
			CEDef.CSTI_5TONE_TRANSPOND_STARTBIT, CEDef.CSTI_5TONE_IDDECODE_STARTBIT, CEDef.CSTI_5TONE_CALLDISP_STARTBIT, CEDef.CSTI_5TONE_MUTEMODE_STARTBIT,
			CEDef.CSTI_5TONE_SCAN_STARTBIT, CEDef.CSTI_5TONE_CALLBEEPTONE_STARTBIT, CEDef.CSTI_5TONE_BEEPMODE_STARTBIT, CEDef.CSTI_5TONE_STUN_STARTBIT,
			CEDef.CSTI_5TONE_AUTOTX_STARTBIT, CEDef.CSTI_5TONE_EMGOFF_STARTBIT };
		/// <summary>
		/// The 5-bit transpond code allows 0..31, which covers the 23 entries of
		/// FIVETONEDECODE_STR_TRANSPOND. Then come eight 4-bit digits, the transpond bit, and the
		/// nine column widths 1,2,2,2,3,1,2,1,1.
		/// </summary>
		private static readonly int[] t_name_5ToneDecode_BitNum = { 5, 4, 4, 4, 4, 4, 4, 4, 4, 1, 1, 2, 2, 2, 3, 1, 2, 1, 1 };
		// Group row (grid row 7) at 1001..1002: columns 3..11 without auto TX.
		private static readonly int[] t_name_5ToneDecodeGroup_Addr = {
			CEDef.CSTI_5TONE_IDDECODE_GROUP_ADDR, CEDef.CSTI_5TONE_CALLDISP_GROUP_ADDR, CEDef.CSTI_5TONE_MUTEMODE_GROUP_ADDR, CEDef.CSTI_5TONE_SCAN_GROUP_ADDR,
			CEDef.CSTI_5TONE_CALLBEEP_GROUP_ADDR, CEDef.CSTI_5TONE_BEEPMODE_GROUP_ADDR, CEDef.CSTI_5TONE_STUN_GROUP_ADDR, CEDef.CSTI_5TONE_EMGOFF_GROUP_ADDR };
		private static readonly int[] t_name_5ToneDecodeGroup_StartBit = {
			CEDef.CSTI_5TONE_IDDECODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_CALLDISP_GROUP_STARTBIT, CEDef.CSTI_5TONE_MUTEMODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_SCAN_GROUP_STARTBIT,
			CEDef.CSTI_5TONE_CALLBEEP_GROUP_STARTBIT, CEDef.CSTI_5TONE_BEEPMODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_STUN_GROUP_STARTBIT, CEDef.CSTI_5TONE_EMGOFF_GROUP_STARTBIT };
		/// <summary>
		/// The widths are those of decode columns 3..11 with the 1-bit auto TX left out, 8 entries
		/// in the same order as the group Addr table.
		/// </summary>
		private static readonly int[] t_name_5ToneDecodeGroup_BitNum = { 1, 2, 2, 2, 3, 1, 2, 1 };

		// 5トーンシステム表示文字列 (indexed by the stored field)
		private static readonly string[] FIVETONESYSTEM_STR_TONEFORMAT = { "ZVEI1", "ZVEI2", "PZVEI", "DZVEI", "PDZVEI", "CCIR1", "CCIR2", "PCCIR", "EEA", "EIA", "NATEL", "Польз" };
		// The following texts are inferred from the field widths.
		private static readonly string[] FIVETONESYSTEM_STR_MONISW = { CEDef.CSTSTR_DISABLE, CEDef.CSTSTR_ENABLE };
		/// <summary>
		/// Two entries for a 1-bit switch: 0 shows disable and 1 shows enable.
		/// </summary>
		private static readonly string[] FIVETONESYSTEM_STR_CHSW = { CEDef.CSTSTR_DISABLE, CEDef.CSTSTR_ENABLE };
		/// <summary>
		/// Four entries, for stored values 0..3.
		/// </summary>
		private static readonly string[] FIVETONESYSTEM_STR_FLOW = { CEDef.CSTSTR_DISABLE, "1", "2", "3" };
		/// <summary>
		/// Four entries, for stored values 0..3.
		/// </summary>
		private static readonly string[] FIVETONESYSTEM_STR_ANI = { CEDef.CSTSTR_DISABLE, CEDef.CSTSTR_ANITRANSMIT_PRESSED, CEDef.CSTSTR_ANITRANSMIT_RELEASED, "PTT нажат/отпуск" };
		// "--", then encode entries 1..20 for code 0..19 (fiveToneSystemFlexGrid_Click parses the number)
		private static readonly string[] FIVETONESYSTEM_STR_COD = {
			"--", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
			"11", "12", "13", "14", "15", "16", "17", "18", "19", "20" };

		// 5トーンデコード表示文字列 (inferred from the CEDef field widths at 971/972)
		// Transpond: "-", encode entries 1..20, then the two that read no encode entry
		// (fiveToneDecodeFlexGrid_Click, fiveToneDecode_CellChange).
		private static readonly string[] FIVETONEDECODE_STR_TRANSPOND = {
			CEDef.CSTSTR_CHNSET_SIGNALINGDIS, "ENC №1", "ENC №2", "ENC №3", "ENC №4", "ENC №5", "ENC №6", "ENC №7", "ENC №8", "ENC №9",
			"ENC №10", "ENC №11", "ENC №12", "ENC №13", "ENC №14", "ENC №15", "ENC №16", "ENC №17", "ENC №18", "ENC №19", "ENC №20", "ANI", "Ответ" };
		/// <summary>
		/// Three texts, for values 0..2 of the 2-bit field.
		/// </summary>
		private static readonly string[] FIVETONEDECODE_STR_CALLDISP = { CEDef.CSTSTR_DISABLE, "ID", "Код" };
		private static readonly string[] FIVETONEDECODE_STR_MUTEMODE = { CEDef.CSTSTR_DISABLE, CEDef.CSTSTR_ENABLE };
		/// <summary>
		/// Three texts, for values 0..2 of the 2-bit field.
		/// </summary>
		private static readonly string[] FIVETONEDECODE_STR_SCAN = { CEDef.CSTSTR_DISABLE, "Стоп", "Продолж" };
		/// <summary>
		/// Eight texts fill the 3-bit field exactly, values 0..7.
		/// </summary>
		private static readonly string[] FIVETONEDECODE_STR_BEEPTONE = { CEDef.CSTSTR_DISABLE, "Бип A", "Бип B", "Бип C", "Бип D", "Бип E", "Бип F", "Бип G" };
		/// <summary>
		/// Entry 0 reuses TONEPARAMETERCOMBO9DEFAULTVALUE, so both show the same text.
		/// </summary>
		private static readonly string[] FIVETONEDECODE_STR_BEEPMODE = { TONEPARAMETERCOMBO9DEFAULTVALUE, "Повтор" };
		/// <summary>
		/// The column array below lists CALLDISP, MUTEMODE, SCAN, BEEPTONE, BEEPMODE and STUN for
		/// grid columns 4..9, so column c uses entry c - 4. For example, column 7 uses the beep
		/// tone texts.
		/// </summary>
		private static readonly string[] FIVETONEDECODE_STR_STUN = { CEDef.CSTSTR_DISABLE, CEDef.CSTSTR_ENABLE };
		// The choice columns 4 to 9 of the decode grid.
		private static readonly string[][] FIVETONEDECODE_STR_COLUMN = {
			FIVETONEDECODE_STR_CALLDISP, FIVETONEDECODE_STR_MUTEMODE, FIVETONEDECODE_STR_SCAN,
			FIVETONEDECODE_STR_BEEPTONE, FIVETONEDECODE_STR_BEEPMODE, FIVETONEDECODE_STR_STUN };

		#endregion
	}

	#endregion
}
