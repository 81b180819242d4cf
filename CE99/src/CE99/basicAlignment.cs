/*
 * Serves as the hub screen for radio alignment: each button opens a child alignment dialog and
 * hands it this form's serial object, the four radio memory buffers (m_bEeprom, m_bFlash,
 * m_bSGData and m_bFiveTone) through its DataCopy, and the help file path. Each child is shown
 * modally. When the child reports that it was not cancelled, its four buffers are passed back into
 * m_ceRomDataObj, so the next dialog starts from the edited data. Load sends a channel change
 * request and restores the signal unit saved in CE99.INI. OK saves the unit and closes quietly.
 * Any other way of closing sends a reset request and closes the port. F1 on a button opens
 * CE99.chm at the topic for that button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using CECommunication;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;
using System.Reflection;


/* 第６章　無線機調整用ツール */

namespace CE99
{
    public partial class basicAlignment : Form
    {

        /* 定数   */


        //----- 画面初期値 -----
        private const int INITIALNUM = 0;
        /// <summary>
        /// Pause in milliseconds passed to Thread.Sleep in the wait loop that follows most child
        /// dialogs' ShowDialog calls.
        /// </summary>
        private const int DEFAULTSLEEPTIME = 	100;
        /// <summary>
        /// Starting CTCSS value for both the wide and the narrow field. Its ToString gives the text
        /// placed in the CTCSS dialog's entry box: "151.4" under a culture whose decimal separator
        /// is a point, "151,4" under one that uses a comma.
        /// </summary>
        private const double CTCSSDEFAULTVALUE = 151.4;	    // CTCSSの初期値
        /// <summary>
        /// Starting DCS code for both the wide and the narrow field; the DCS dialogs show it as the
        /// text "523".
        /// </summary>
        private const int DCSDEFAULTVALUE = 523;			// DCSの初期値
        private const string INITIALSTR = "";


        //----- 共通文字 -----
        private const string CTCSSDIRECTLABEL = "Частота CTCSS";
        /// <summary>
        /// Entry caption that the DCS handlers put on CtcssDcsAlignment.directlyLabel; the CTCSS
        /// handlers use CTCSSDIRECTLABEL on the same label.
        /// </summary>
        private const string DCSDIRECTLABEL = "DCS код";


        //----- 画面表示 -----
        private const string DOWNLOADTITLEBARTEXT = "Download";	    // バーに表示するダウンロードの文字列
        private const int AREATITLEBARFONTSIZE = 12;			    // エリアのタイトルバーの文字のフォントサイズ


        //----- ダイナミックドック -----
        private const int TOPICSPANELWIDTH = 938;               // TOPICSパネルのX方向の幅
        private const int TOPICSPANELHEIGHT = 163;              // TOPICSパネルのY方向の幅
        private const int TOPICSAREAWIDTH = 938;                // TOPICSエリアのX方向の幅
        private const int TOPICSAREAHEIGHT = 160;               // TOPICSエリアのY方向の幅
        private const string TOPICS_TITLE = "Topics";           // Topics Documentのタイトル
        private const string TOPICS_KEY = "topicsKey";          // Topics Panelのキー


        //----- WIDE/NARROW判別フラグ -----
        private const int WIDE = 1;                     // WIDEフラグ
        /// <summary>
        /// WIDE (1) and NARROW (0) are written into CtcssDcsAlignment.m_iWNFlag by the two DCS
        /// handlers, so that the shared dialog knows which deviation it is aligning.
        /// </summary>
        private const int NARROW = 0;


        /// <summary>
        /// Radio memory for this screen. The creator of the form must assign it before any button
        /// is pressed, because every handler reads its four arrays to seed the child, and accepted
        /// child results are passed back into it.
        /// </summary>
        public CERomData m_ceRomDataObj;				// アライメント画面ごとのｸﾗｽｵﾌﾞｼﾞｪｸﾄ
        /// <summary>
        /// Band value forwarded to the RX tune (as m_iBAND), SQL (as m_iBAND) and test frequency
        /// (as m_iBand) dialogs.
        /// </summary>
        public int m_iBand;							// アライメント画面ごとのﾊﾞﾝﾄﾞ
        /// <summary>
        /// Prefix of the compiled help file. Load appends "::\Ce99_Radio\HLP_ALIGN.htm" to it to
        /// build the embedded browser's Uri, and every child dialog receives the same prefix.
        /// </summary>
        public string st_FilePash;					// ファイルのパス

        #region データメンバ

        // CEComCommandクラスのインスタンス
        private CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();

        
        // INIFileクラス
        private INIFile m_ceINIObj = new INIFile("CE99.INI");


        //------ 制御用データ ------
        private double ctcssFrequencyWideValue = CTCSSDEFAULTVALUE;    // wideのCTCSS用のcomboboxのstring
        /// <summary>
        /// The wide and narrow CTCSS frequencies and DCS codes seed the entry text of the four
        /// CtcssDcsAlignment dialogs. No handler in this class writes a dialog's result back into
        /// them, so each dialog opens with the default.
        /// </summary>
        private double ctcssFrequencyNarrowValue = CTCSSDEFAULTVALUE;  // narrowのCTCSS用のcomboboxのstring
        private int dcsCodeWideValue = DCSDEFAULTVALUE;                // wideのDCS用のcomboboxのstring
        private int dcsCodeNarrowValue = DCSDEFAULTVALUE;             // narrowのDCS用のcomboboxのstring

        /// <summary>
        /// The constructor overwrites this with its argument. It is then forwarded to the RX tune,
        /// SQL and test frequency dialogs.
        /// </summary>
        public int m_iPortNum = DCSDEFAULTVALUE;
        /// <summary>
        /// Stays true until OK is pressed. FormClosing reads it to decide whether to reset the
        /// radio and close the port, so the Cancel button, the title bar close box and any other
        /// close path are all treated as cancel.
        /// </summary>
        public bool cancelFlg = true;


        /// <summary>
        /// Unit captions in the same order as the five combo items, each with a leading space, so
        /// SG_UNIT[i] matches SelectedIndex i of basicAlignmentCombo1.
        /// </summary>
        public string[] SG_UNIT = { " dBuV(EMF)", " dBuV(PD)", " uV(EMF)", " uV(PD)", " dBm" };   //UNIT
        #endregion


        #region メソッド
        /// <summary>
        /// Only builds the controls and stores the port number; no communication happens until
        /// Load.
        /// </summary>
        public basicAlignment(int a_portNum)
        {
            //
            // Windows Form ﾃﾞｻﾞｲﾅのサポートに必要です。
            //
            InitializeComponent();

            // Replaces the field's initial value with the port number given by the caller.
            m_iPortNum = a_portNum;


        }


        //========================================================================
        /// <summary>フォームLOADイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================================================
        private void basicAlignment_Load(object sender, System.EventArgs e)
        {
            bool m = false;
            // A fresh command object replaces the one created by the field initializer. Its
            // m_clsSerial is what every child except the DTMF dialog is given, so those children
            // use this instance's serial link, and FormClosing resets and closes through it.
            m_ceComCommandObj = new CEComCommand();


            //----- 描画を更新可能にする -----
            this.SuspendLayout();
            // Suspending and then resuming layout with no change in between runs one pending
            // layout pass before the form appears.
            this.ResumeLayout();


            m = true;

            // m was set to true just above, so this branch runs and the channel change request is
            // sent with the arguments 0xFF and 0; its boolean result is stored back in m.
            if (m)
            {
                //----- ﾁｬﾝﾈﾙﾁｪﾝｼﾞ要求 -----
                m = m_ceComCommandObj.ChannelChangeRequest(0xFF, 0);

                if (m)
                {
                }
            }
            else
            {
                MessageBox.Show("Ошибка порта.", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Restores the unit index saved by the last OK press. The combo holds five units, and
            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for any value other than
            // -1 to 4, so the INI value must stay in that range.
            int unit = m_ceINIObj.GetIniUNIT();
            this.basicAlignmentCombo1.SelectedIndex = unit;

            // 説明書内容ファイル表示
            ADJTopicBrowser.Url = new Uri((st_FilePash + "::\\Ce99_Radio\\HLP_ALIGN.htm"));
        }


        #endregion


        #region コモンイベントハンドラ



        //========================================================================
        /// <summary>
        /// Adjust RX イベントハンドラ
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================================================
        private void rxTuneButton_Click(object sender, System.EventArgs e)
        {
            // Builds the RX tune dialog and gives it the shared serial object, the four buffers,
            // the port and the chosen unit index. It then fills the dialog's RSSI, squelch and
            // noise controls from flash before showing it.
            rxTuning m = new rxTuning();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash,  m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.m_iPortNum = m_iPortNum;
            m.m_UNITindex = this.basicAlignmentCombo1.SelectedIndex;

            NumericUpDown numRSSIValue = m.numericUpDown1;
            HScrollBar hScrRSSIValue = m.hScrollBar1;
            // Flash bytes 683 to 687 feed five scroll bar and numeric box pairs in turn: RSSI,
            // squelch on, squelch off, noise on and noise off. Each byte is 0 to 255. Assigning a
            // value outside a control's Minimum..Maximum raises ArgumentOutOfRangeException, so
            // the child's ranges must cover whatever byte is stored.
            byte rssiValue = m_ceRomDataObj.GetFlashData(683, 0, 8);
            int rssi_Int = (int)rssiValue;                              // NumericUpDownにint値を渡すため
            hScrRSSIValue.Value = (int)rssiValue;
            numRSSIValue.Value = rssi_Int;

            NumericUpDown numSqlOnValue = m.numericUpDown2;
            HScrollBar hScrSqlOnValue = m.hScrollBar2;
            // Byte 684 drives the squelch-on pair, in the same way as the RSSI pair above.
            byte sqlOn = m_ceRomDataObj.GetFlashData(684, 0, 8);
            int sqlOn_Int = (int)sqlOn;                                 // NumericUpDownにint値を渡すため
            hScrSqlOnValue.Value = (int)sqlOn;
            numSqlOnValue.Value = sqlOn_Int;

            NumericUpDown numSqlOffValue = m.numericUpDown3;
            HScrollBar hScrSqlOffValue = m.hScrollBar3;
            // Byte 685 drives the squelch-off pair.
            byte sqlOff = m_ceRomDataObj.GetFlashData(685, 0, 8);
            int sqlOff_Int = (int)sqlOff;                               // NumericUpDownにint値を渡すため
            hScrSqlOffValue.Value = (int)sqlOff;
            numSqlOffValue.Value = sqlOff_Int;

            NumericUpDown numNoiseOnValue = m.numericUpDown4;
            HScrollBar hScrNoiseOnValue = m.hScrollBar4;
            // Byte 686 drives the noise-on pair.
            byte noiseOn = m_ceRomDataObj.GetFlashData(686, 0, 8);
            int noiseOn_Int = (int)noiseOn;                             // NumericUpDownにint値を渡すため
            hScrNoiseOnValue.Value = (int)noiseOn;
            numNoiseOnValue.Value = noiseOn_Int;

            NumericUpDown numNoiseOffValue = m.numericUpDown5;
            HScrollBar hScrNoiseOffValue = m.hScrollBar5;
            // Byte 687 drives the noise-off pair; the five addresses are consecutive, and each is
            // read with the same two trailing arguments.
            byte noiseOff = m_ceRomDataObj.GetFlashData(687, 0, 8);
            int noiseOff_Int = (int)noiseOff;                           // NumericUpDownにint値を渡すため
            hScrNoiseOffValue.Value = (int)noiseOff;
            numNoiseOffValue.Value = noiseOff_Int;

            // The band is set after the controls are filled and before the dialog is shown.
            m.m_iBAND = m_iBand;

            // The child opens with its top-left corner on this form's top-left corner.
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;
            // ShowDialog blocks this handler until the RX tune dialog closes, so the cancel check
            // below reads the dialog's final state.
            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // ChancelFlag is the RX tune dialog's own spelling of its cancel flag. When it is
            // false, the child's four buffers are passed back through this screen's DataCopy, so
            // the next dialog opened from here starts from the tuned values.
            if (!m.ChancelFlag)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }


        }


        //========================================================================
        /// <summary>
        /// SQL/RSSI Align イベントハンドラ
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================================================
        private void basicAlignmentButton2_Click(object sender, System.EventArgs e)
        {
            // SQL/RSSI alignment uses the same hand-off as RX tune but without the flash preload.
            // The unit index goes into m_UNITindex_SQL instead.
            sqlAlignment m = new sqlAlignment();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_iPortNum = this.m_iPortNum;
            m.m_UNITindex_SQL = this.basicAlignmentCombo1.SelectedIndex;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.m_iBAND = m_iBand;

            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // The SQL dialog names its cancel flag cancelFlg; only a false value brings its
            // buffers back.
            if (!m.cancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }

        }

        private void button3_Click(object sender, System.EventArgs e)
        {


        }


        //========================================================================
        /// <summary>バッテリーアライメント ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================================================
        private void basicAlignmentButton3_Click(object sender, System.EventArgs e)
        {
            // Battery alignment receives the serial object, a fixed title, the buffers and the
            // help path; it does not receive a port or band.
            batteryAlignment m = new batteryAlignment();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.Text = "Battery Alignment";
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            // Aligns the child's bottom edge with this form's bottom edge. For example, with Top
            // 100, Height 585 and a child Height of 300, the child's Top becomes 100 + 585 - 300 =
            // 385.
            m.Top = this.Top + this.Height - m.Height;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // batteryAlignment exposes cancelFlg; false means the user accepted, and only then is
            // m_ceRomDataObj updated.
            if (!m.cancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        ///<summary>s---
        ///POWER AL(High）アライメント ボタン クリック時のイベントハンドラ
        ///</summary>
        ///<param name="sender">呼出元オブジェクト </param>
        ///<param name="e">イベントデータ</param>
        ///<returns>なし </returns>
        ////v0.00--- 新規作成
        private void basicAlignmentButton4_Click(object sender, System.EventArgs e)
        {
            // The high power and low power buttons both open highPowerAlignment. This handler sets
            // the "High Power Alignment" title; the only difference in the low power handler is
            // its title.
            highPowerAlignment m = new highPowerAlignment();
            m.Text = "High Power Alignment";
            m.m_ceComCommandObj.m_clsSerial = m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            m.st_FilePash = st_FilePash ;
            m.Top = this.Top ;
            m.Left = this.Left ;
            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            // highPowerAlignment's flag is CancelFlg. The buffers come back only when it is false,
            // so a cancelled power alignment leaves this screen's data as it was.
            if (!m.CancelFlg)
            {
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone);
            }

        }


        ///<summary>
        ///POWER AL(Low） アライメント ボタン クリック時のイベントハンドラ
        ///</summary>
        ///<param name="sender">呼出元オブジェクト </param>
        ///<param name="e">イベントデータ</param>
        ///<returns>なし </returns>
        ////v0.00--- 新規作成
        private void basicAlignmentButton5_Click(object sender, System.EventArgs e)
        {
            // Same class and same setup as the high power handler except for Text, so any
            // level-specific behaviour must come from the dialog itself.
            highPowerAlignment m = new highPowerAlignment();
            m.Text = "Low Power Alignment";
            m.m_ceComCommandObj.m_clsSerial = m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            m.Top = this.Top ;
            m.Left = this.Left ;
            m.st_FilePash = st_FilePash ;
            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            // Accepted low power results are passed back the same way as the high power ones.
            if (!m.CancelFlg)
            {
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone);
            }
        }


        ///<summary>
        ///周波数調整 アライメント ボタン クリック時のイベントハンドラ
        ///</summary>
        ///<param name="sender">呼出元オブジェクト</param>
        ///<param name="e">イベントデータ</param>
        ///<returns>なし</returns>
        private void frequencyButton_Click(object sender, System.EventArgs e)
        {
            // Frequency alignment: its position is bottom-aligned as in the battery handler, and
            // it receives the serial object, buffers and help path.
            frequencyAlignment m = new frequencyAlignment();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top + this.Height - m.Height;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // frequencyAlignment names its cancel flag m_blCancelFlg; that name is shared with the
            // mic sense and max deviation dialogs.
            if (!m.m_blCancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        //============================================================================
        /// <summary>ﾏｲｸ感度 ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //============================================================================
        private void basicAlignmentButton7_Click(object sender, System.EventArgs e)
        {
            // Mic sensitivity reuses frequencyAlignment and sets the title from
            // CEDef.CSTSTR_MICGAINTITLE. Apart from Text, its setup matches the frequency button,
            // including the bottom-aligned position.
            frequencyAlignment m = new frequencyAlignment();
            m.Text = CEDef.CSTSTR_MICGAINTITLE;
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.Top = this.Top + this.Height - m.Height;
            m.Left = this.Left;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // Accepted mic gain results come back through the same DataCopy path as frequency
            // results.
            if (!m.m_blCancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //========================================================================
        /// <summary>
        /// 最大偏移 ボタン クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================================================
        private void maxDevWideButton_Click(object sender, System.EventArgs e)
        {
            // The wide handler keeps the title that maxDevAlignment gives itself. The narrow
            // handler below differs only by setting Text to the narrow title.
            maxDevAlignment m = new maxDevAlignment();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // maxDevAlignment also uses m_blCancelFlg; false brings the child's buffers back.
            if (!m.m_blCancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        //=============================================================
        /// <summary>
        /// （Narrowデビエーション） 最大偏移 ボタン クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //=============================================================
        private void maxDevNarrowButton_Click(object sender, System.EventArgs e)
        {
            // Narrow maximum deviation uses the same dialog class and data as the wide handler,
            // with an explicit narrow title.
            maxDevAlignment m = new maxDevAlignment();
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Text = "Max Deviation (Narrow) Alignment";
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            if (!m.m_blCancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        //==================================================================
        /// <summary>
        /// （wideの）ﾓｼﾞｭﾚｰｼｮﾝﾊﾞﾗﾝｽ ボタン クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //==================================================================
        private void Modulation_Balance_W_Click(object sender, System.EventArgs e)
        {
            // Wide and narrow modulation balance open the same modulationBalance class; in these
            // two handlers only the title text differs.
            modulationBalance m = new modulationBalance();
            m.Text = "Modulation-Balance (Wide) Alignment";
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            // modulationBalance exposes CancelFlg; a false value means its four buffers replace
            // this screen's through DataCopy.
            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //=======================================================
        /// <summary>（Narrowの）ﾓｼﾞｭﾚｰｼｮﾝﾊﾞﾗﾝｽ ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //=======================================================
        private void Modulation_Balance_N_Click(object sender, System.EventArgs e)
        {
            // Narrow modulation balance uses the same setup as the wide one apart from the title.
            modulationBalance m = new modulationBalance();
            m.Text = "Modulation-Balance (Narrow) Alignment";
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }


            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //========================================
        /// <summary>CTCSS(Wide） アライメント ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================
        private void ctcssWideDevButton_Click(object sender, System.EventArgs e)
        {
            // Opens CtcssDcsAlignment for wide CTCSS deviation. Before showing it, the entry label
            // and the text box are filled and made visible, so the dialog opens with the CTCSS
            // caption and the stored wide frequency.
            CtcssDcsAlignment m = new CtcssDcsAlignment();
            m.Top = this.Top;
            m.Left = this.Left;
            m.Text = "CTCSS Deviation(Wide)";
            m.directlyLabel.Text = CTCSSDIRECTLABEL;        // Direct labelの文字 「Frequency」 
            // With the default value, the text is "151.4" (or "151,4" under a comma-decimal
            // culture), because double.ToString follows the current culture.
            m.CtcssDcs_directlyText.Text = ctcssFrequencyWideValue.ToString();
            m.directlyLabel.Visible = true;                 //Direct labelを表示
            m.CtcssDcs_directlyText.Visible = true;         // Direct combo boxを表示
            m.Top = this.Top;
            m.Left = this.Left;

            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            // CtcssDcsAlignment's cancel flag is CancelFlg, and the same check is used by all four
            // CTCSS/DCS handlers.
            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //============================================
        /// <summary>CTCSS(Narrow） アライメント ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //============================================
        private void ctcssNarrowDevButton_Click(object sender, System.EventArgs e)
        {
            // Narrow CTCSS deviation uses the same dialog and fields as the wide handler but takes
            // its text from ctcssFrequencyNarrowValue.
            CtcssDcsAlignment m = new CtcssDcsAlignment();
            m.Top = this.Top;
            m.Left = this.Left;
            m.Text = "CTCSS Deviation(Narrow)";
            m.directlyLabel.Text = CTCSSDIRECTLABEL;            // Direct labelの文字 「Frequency」 
            m.CtcssDcs_directlyText.Text = ctcssFrequencyNarrowValue.ToString();
            m.directlyLabel.Visible = true;                     //Direct labelを表示
            m.CtcssDcs_directlyText.Visible = true;             // Direct combo boxを表示

            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.st_FilePash = st_FilePash ;
            
            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //===================================
        /// <summary>DCS(Wide） アライメント ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //===================================
        private void dcsWideDevButton_Click(object sender, System.EventArgs e)
        {
            CtcssDcsAlignment m = new CtcssDcsAlignment();
            m.Top = this.Top;
            m.Left = this.Left;
            // The wide/narrow flag is set for DCS so that the shared dialog can tell which
            // deviation it is aligning: WIDE (1) here, NARROW (0) in the narrow DCS handler.
            m.m_iWNFlag = WIDE;                //widen,narrow判別フラグ 
            m.Text = "DCS Deviation(Wide)";
            m.directlyLabel.Text = DCSDIRECTLABEL;      // Direct labelの文字 「DCS code」 
            // With the default code this shows "523"; int.ToString has no decimal separator, so it
            // does not depend on culture.
            m.CtcssDcs_directlyText.Text = dcsCodeWideValue.ToString();
            m.directlyLabel.Visible = true;             //Direct labelを表示
            m.CtcssDcs_directlyText.Visible = true;     // Direct combo boxを表示

            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }


        //===============================
        /// <summary>DCS(Narrow） アライメント ボタン クリック時のイベントハンドラ</summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        ////=============================== 
        private void dcsNarrowDevButton_Click(object sender, System.EventArgs e)
        {
            CtcssDcsAlignment m = new CtcssDcsAlignment();
            m.Top = this.Top;
            m.Left = this.Left;
            // NARROW (0) marks this run as the narrow DCS deviation alignment.
            m.m_iWNFlag = NARROW;                   //widen,narrow判別フラグ 
            m.Text = "DCS Deviation(Narrow)";
            m.directlyLabel.Text = DCSDIRECTLABEL;             // Direct labelの文字 「DCS code」 
            // Seeds the entry box from dcsCodeNarrowValue, which starts at DCSDEFAULTVALUE.
            m.CtcssDcs_directlyText.Text = dcsCodeNarrowValue.ToString();
            m.directlyLabel.Visible = true;                     //Direct labelを表示
            m.CtcssDcs_directlyText.Visible = true;             // Direct combo boxを表示
            m.Top = this.Top;
            m.Left = this.Left;

            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy 
            m.st_FilePash = st_FilePash ; 


            m.ShowDialog();
            while (m.Visible)
            {
                if (m.Visible) break;
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (!m.CancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }

        }


        #endregion

        //========================================
        /// <summary>
        /// Unit 選択イベント
        /// </summary>
        /// <param name="sender">呼出元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <returns>なし</returns>
        //========================================
        private void basicAlignmentCombo1_DropDownStyleChanged(object sender, System.EventArgs e)
        {
             
        }


        //----------------------------
        // 周波数テスト
        //----------------------------
        private void testFreqButton_Click(object sender, System.EventArgs e)
        {
            // The test frequency dialog also receives the band and the port. Here ShowDialog is
            // followed directly by the cancel check; this dialog's flag is named CancelFlag.
            testFrequency m = new testFrequency();
            m.Top = this.Top;
            m.Left = this.Left;
            m.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            m.m_iBand = this.m_iBand;
            m.m_iPortNum = this.m_iPortNum;
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();

            // ShowDialog has already returned when this runs, so the flag reflects how the test
            // frequency dialog was closed.
            if (!m.CancelFlag)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        private void DTMF_Beep_SeqTone_button17_Click(object sender, System.EventArgs e)
        {
            // The DTMF, beep and sequential tone dialog gets the four buffers, a bottom-aligned
            // position and the help path. No serial object or port is assigned to it in this
            // handler.
            DTMFBeepSeqToneAlignment m = new DTMFBeepSeqToneAlignment();
            m.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone); //DataCopy
            m.Top = this.Top + this.Height - m.Height;
            m.Left = this.Left;
            m.st_FilePash = st_FilePash ;

            m.ShowDialog();

            // The DTMF dialog's flag is cancelFlg; when it is false, the buffers come back as with
            // the other dialogs.
            if (!m.cancelFlg)
            {
                //----- FlashDataからｱｯﾌﾟﾃﾞｰﾄ -----
                m_ceRomDataObj.DataCopy(m.m_ceRomDataObj.m_bEeprom, m.m_ceRomDataObj.m_bFlash, m.m_ceRomDataObj.m_bSGData, m.m_ceRomDataObj.m_bFiveTone); //DataCopy
            }
        }

        #region Panel1 アフレームへの切り替えを見かけに

        ///<summary>
        ///設定画面表示
        ///</summary>
        ///<param name="sender">　呼出元オブジェクト</param>
        ///<param name="e">　なし</param>
        ///<returns>　なし</returns>
        private void ultraDockManager_PropertyChange(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region ウィンドウの終了

        /// <summary>
        /// Runs on every close, whether from OK, Cancel or the title bar, and before the form goes
        /// away.
        /// </summary>
        private void basicAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelFlg)
            {
                // The reset request goes out over the port, so it has to be sent before PortClose;
                // reversing the two calls would leave it no open link.
                m_ceComCommandObj.ResetRequest();
                m_ceComCommandObj.PortClose();
            }
        }


        #endregion       

        #region "OKボタン押下時の処理　"

        private void basAlignOKButton_Click(object sender, EventArgs e)
        {
            // Cleared before Close, because Close raises FormClosing synchronously, and that
            // handler would otherwise reset the radio and close the port.
            this.cancelFlg = false;
            // The unit choice is saved only on OK, and the next Load reads it back with
            // GetIniUNIT.
            m_ceINIObj.SetIniUNIT(basicAlignmentCombo1.SelectedIndex);

            this.Close();
        }
        #endregion

        #region "Cancelボタン押下時の処理　"

        /// <summary>
        /// Closes with cancelFlg still true, so FormClosing sends the reset request and closes the
        /// port.
        /// </summary>
        private void basAlignCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        //comboBox31
        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        // config rf CTCSS Frequency
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        // Unit 選択イベント

        private void basicAlignmentCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region "キー押下時の動作を制御"

        /// <summary>
        /// The form and every alignment button route PreviewKeyDown here; OK and Cancel do not.
        /// Only F1 is handled: it opens CE99.chm from the executable's folder at the topic for
        /// whichever listed button has focus.
        /// </summary>
        private void BasicAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // アセンブリ取得オブジェクトを初期化します
            Assembly myAssembly = Assembly.GetEntryAssembly();

            // entry assemblyの名前を取得します。
            string assemblyFilename = System.IO.Path.GetFileName(myAssembly.Location);

            // entry assemblyのディレクトへのパスを取得します。
            string assemblyPath = myAssembly.Location.Remove(myAssembly.Location.Length - assemblyFilename.Length);
            // Removing the file name's length from Location leaves the folder with its trailing
            // separator. For C:\Tools\CE99.exe, the file name CE99.exe is 8 characters, so
            // C:\Tools\ remains, and the help file name is appended to it.
            string HelpFile = assemblyPath + @"\CE99.chm";

            // The topic keeps this initial value when F1 is pressed while none of the listed
            // buttons has focus.
            string strHelpTopic = "";

            // The focus tests run in order, and the first focused button picks the topic. The wide
            // and narrow buttons for maximum deviation, modulation balance, CTCSS and DCS each
            // share one topic.
            if (e.KeyCode == Keys.F1)
            {
                if (rxTuneButton.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_RXTUNE.htm";
                }
                else if (basicAlignmentButton2.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_SQL.htm";
                }
                else if (basicAlignmentButton3.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_BATLEV.htm";
                }
                else if (basicAlignmentButton4.Focused)
                {
                    // The high and low power buttons map to different topic files, even though
                    // they open the same dialog class.
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_TXPOWH.htm";
                }
                else if (basicAlignmentButton5.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_TXPOWL2.htm";
                }
                else if (basicAlignmentButton6.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_FREQ.htm";
                }
                else if (basicAlignmentButton7.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_MICGAIN.htm";
                }
                else if (maxDevWideButton.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
                }
                else if (maxDevNarrowButton.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
                }
                else if (Modulation_Balance_W_Button10.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
                }
                else if (Modulation_Balance_N_Button11.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
                }
                else if (ctcssDeviationButton.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
                }
                else if (basicAlignmentButton13.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
                }
                else if (basicAlignmentButton14.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";     
                }
                else if (basicAlignmentButton15.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";
                }
                else if (testFreqButton.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_TESTFREQ.htm";
                }
                else if (this.DTMF_Beep_SeqTone_button17.Focused)
                {
                    strHelpTopic = @"Ce99_Radio\HLP_AL_DTMF.htm";
                }
                // Called for every F1, with the chosen topic path inside the help file as the last
                // argument.
                Help.ShowHelp(this, HelpFile, strHelpTopic);
            } 
        }

        #endregion
    }
}
