/*
 * Ties the main window to a five-tone signaling editor, together with title-bar, print-data and
 * COM-port helpers. The five-tone editor has five dockable panes, indexed 0 to 4: common, table,
 * system, decode and encode. The same index selects that pane's menu item, panel, OK, Cancel and
 * Apply buttons, tab title and help topic, through small lookup helpers. A pane counts as changed
 * while its tab text equals its FIVETONE_TITEL_CHECK entry. Saving a pane disables its Apply
 * button and resets the tab text to its FIVETONE_TITEL entry, which clears that mark. Help calls
 * finish each button handler by pointing the embedded topics browser at the pane's page inside the
 * compiled help file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Resources;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;		//for Merge and other nice stuff
using Infragistics.Win.UltraWinDock;
using System.Reflection;

namespace CE99
{
	public partial class mainScreen : Form
   {
       /// <summary>
       /// Sets the window caption to the path plus a suffix chosen by m_CEOptionMode, and stores
       /// the path in editFileName, which setPrintData later shortens to a file name.
       /// </summary>
       private void ChangeTitleBar(String a_strFilePath)
       {
           // Modes 2, 3 and 4 each have their own suffix; every other value, including 0 and 1,
           // gets the plain CEANDSERIESNAME suffix.
           if (m_CEOptionMode == 2)
           {
               this.Text = a_strFilePath + CEANDSERIESNAME_MANU;
           }
           else if (m_CEOptionMode == 3)
           {
               this.Text = a_strFilePath + CEANDSERIESNAME_SERIAL;
           }
           else if (m_CEOptionMode == 4)
           {
               this.Text = a_strFilePath + CEANDSERIESNAME_SPECIAL;
           }
           else
           {
               this.Text = a_strFilePath + CEANDSERIESNAME;
           }
           // This is the only place shown that assigns editFileName, so the printed file name
           // follows the last caption change.
           editFileName = a_strFilePath;
       }

        /// <summary>
        /// Fills outData for printing: the ROM upload flags, file name, serial number and one
        /// tab-separated text line per editable channel row, then has outData build its output
        /// form.
        /// </summary>
        private void setPrintData(ref CEOutputData outData)
        {
            // These two calls run before any grid cell or ROM flag is read below, so the print
            // reflects whatever state they leave behind.
            fromGridtoData();
            AllSetData();
            // EEPROMデータアップロードビット

            outData.m_ceRomDataObj.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom
                , channelSettingForm.m_ceRomDataObj.m_bFlash
                , channelSettingForm.m_ceRomDataObj.m_bSGData
                , channelSettingForm.m_ceRomDataObj.m_bFiveTone);

            // Path.GetFileName can throw on a malformed path; in that case the whole stored path
            // is printed instead of failing the print.
            try
            {
                outData.SetFileName(Path.GetFileName(editFileName));
            }
            catch (Exception)
            {
                outData.SetFileName(editFileName);
            }
            // The serial number is taken as shown in the status bar text, without parsing.
            outData.SetSerialNo(statusSerialValue.Text);

            // Sixteen channels are read from grid rows 2 to 17, so channel i is row i + 2. Rows
            // whose editing is disabled are skipped, and outData gets no line for those channel
            // indices.
            for (int i = 0; i < 16; i++)
            {
                // Each row is joined across columns 0 to 18, each followed by a tab, so a row line
                // always ends with a trailing tab.
                if (channelSettingForm.channelSettingGrid.Rows[2 + i].AllowEditing == true)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int j = 0; j < 19; j++)
                    {
                        switch (j)
                        {
                            // Columns 3 and 4 are rewritten to five decimals; for example "145.5"
                            // becomes "145.50000". The "---.-----" placeholder is passed through
                            // unchanged.
                            case 3:
                            case 4:
                                double number = 0.0;
                                string str = "";
                                str = channelSettingForm.channelSettingGrid[2 + i, j].ToString();
                                // If parsing throws, number stays 0.0, so an unreadable cell
                                // prints as "0.00000" rather than aborting the print.
                                if (str != "---.-----")
                                {
                                    try
                                    {
                                        number = double.Parse(channelSettingForm.channelSettingGrid[2 + i, j].ToString());
                                    }
                                    catch (SystemException) { }

                                    // 桁数を表示用に整えてstringで出力、

                                    str = string.Format("{0:##0.00000}", number);
                                }
                                // Every column, formatted or not, is joined with the same tab
                                // delimiter.
                                sb.Append(str + "\t");
                                break;
                            default:
                                sb.Append(channelSettingForm.channelSettingGrid[2 + i, j].ToString() + "\t");
                                break;
                        }
                    }

                    //小数点コンマ使用状況を反映
                    sb = sb.Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                    // Both separators are mapped to the current decimal separator across the whole
                    // line, not only in columns 3 and 4. For example, with "," as the separator,
                    // "145.50000" becomes "145,50000", and any comma or period in other columns
                    // changes too.
                    sb = sb.Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                    // Channel lines are keyed by i, 0 to 15, not by grid row.
                    outData.setChannelData(i, sb.ToString());
                }
            }

            // Must run after all channel lines and header values are set, since it works from
            // them.
            outData.setDataforOutput();
        }
        /// <summary>
        /// Connect status check
        /// </summary>
        private void chkConnentComStatus()
        {
            // Builds a fresh port list on each call. The OS check runs before the port search, and
            // the result decides m_Type and m_FIF10SP_Selected for the current m_ComPort.
            configuration comState = new configuration();
            comState.OSJudgment();
            comState.SearchCOMList();
            // Only the first entry whose port number equals m_ComPort is used. If none matches,
            // m_Type and m_FIF10SP_Selected keep their old values.
            for (int i = 0; i < comState.m_st_Com.Length; i++)
            {
                if (comState.m_st_Com[i].m_PortNum == m_ComPort)
                {
                    switch (comState.m_st_Com[i].m_FIFStatus)
                    {
                        // m_Type is always the status minus one, so status 3 gives m_Type 2 and
                        // also sets m_FIF10SP_Selected.
                        case 3:
                            m_FIF10SP_Selected = true;
                            m_Type = comState.m_st_Com[i].m_FIFStatus - 1;
                            return;
                        // Status 1 gives m_Type 0 and status 2 gives m_Type 1, and both clear
                        // m_FIF10SP_Selected.
                        case 1:
                        case 2:
                            m_FIF10SP_Selected = false;
                            m_Type = comState.m_st_Com[i].m_FIFStatus - 1;
                            return;
                        // Any other status sets m_Type to 0 but leaves m_FIF10SP_Selected as it
                        // was.
                        default:
                            m_Type = 0;
                            return;
                    }
                }
            }
        }
        #region = [py0503 5Tone Safety]
        /********************************************************************/
        //
        //　共通処理
        //
        /********************************************************************/
        private void fiveToneOKButton_Click(object sender, System.EventArgs e)
        {
            // Index -1 means the sender is not one of the five OK buttons, and nothing happens.
            int id = FiveTone_GetOKButtonIndex(sender);
            if (id == -1)
            {
                return;
            }
            // Closing whichever container holds the pane, floating or docked, hides it, so the
            // loop below treats it as closed.
            DockableControlPane dcp = FiveTone_GetDCPControl(id);
            if (dcp.ParentFloating != null)
            {
                dcp.ParentFloating.Close();
            }
            if (dcp.ParentDocked != null)
            {
                dcp.ParentDocked.Close();
            }
            // Every hidden pane still marked as changed is saved here, not just the one whose OK
            // was pressed. Panes that stay open keep their pending edits.
            for (int i = 0; i < 5; i++)
            {
                dcp = FiveTone_GetDCPControl(i);
                // A pane is saved only when it is no longer visible and its tab text still carries
                // the changed mark.
                if (dcp.IsVisible == false && fiveTone_GetChanged(i) == true)
                {
                    switch (i)
                    {
                        case 0: fiveToneCommon_SaveData(); break;
                        case 1: fiveToneTable_SaveData(); break;
                        case 2: fiveToneSystem_SaveData(); break;
                        case 3: fiveToneDecode_SaveData(); break;
                        case 4: fiveToneEncode_SaveData(); break;
                        default: continue;
                    }
                    FiveTone_ApplyEnable(i, false);
                    fiveTone_SetChanged(i, FIVETONE_TITEL[i]);
                }
            }

            // OK時の画面表示ヘルプ
            string url = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
            // The help topic follows the pane whose button was pressed; index 0, the common pane,
            // keeps the default page.
            if (id == 1)
                url = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
            else if (id == 2)
                url = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
            else if (id == 3)
                url = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
            else if (id == 4)
                url = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
            fiveTone_TopicKeyWord(url);  // 小工への対応

        }

        /// <summary>
        /// Same close-and-clear steps as OK, but no save method is called. Hidden panes simply lose
        /// their changed mark and their Apply button is disabled.
        /// </summary>
        private void fiveToneCancelButton_Click(object sender, System.EventArgs e)
        {
            int id = FiveTone_GetCancelButtonIndex(sender);
            if (id == -1)
            {
                return;
            }
            // Closing the pane first is what makes it invisible to the check in the loop below.
            DockableControlPane dcp = FiveTone_GetDCPControl(id);
            if (dcp.ParentFloating != null)
            {
                dcp.ParentFloating.Close();
            }
            if (dcp.ParentDocked != null)
            {
                dcp.ParentDocked.Close();
            }
            // For each pane, clearing happens only when it is both hidden and marked changed; open
            // panes keep their mark.
            for (int i = 0; i < 5; i++)
            {
                dcp = FiveTone_GetDCPControl(i);
                if (dcp.IsVisible == false && fiveTone_GetChanged(i) == true)
                {
                    FiveTone_ApplyEnable(i, false);
                    fiveTone_SetChanged(i, FIVETONE_TITEL[i]);
                }
            }

            // Cancel時の画面表示ヘルプ
            string url = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
            if (id == 1)
                url = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
            else if (id == 2)
                url = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
            else if (id == 3)
                url = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
            else if (id == 4)
                url = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
            fiveTone_TopicKeyWord(url);  // 小工への対応
        }

        /// <summary>
        /// Saves only the pane that owns the pressed Apply button and leaves the pane open.
        /// </summary>
        private void fiveToneApplyButton_Click(object sender, System.EventArgs e)
        {
            int id = FiveTone_GetApplyButtonIndex(sender);
            if (id == -1)
            {
                return;
            }
            // id is 0 to 4 here, since the index lookup returns -1 otherwise; the default branch
            // returns before any state change.
            switch (id)
            {
                case 0: fiveToneCommon_SaveData(); break;
                case 1: fiveToneTable_SaveData(); break;
                case 2: fiveToneSystem_SaveData(); break;
                case 3: fiveToneDecode_SaveData(); break;
                case 4: fiveToneEncode_SaveData(); break;
                default: return;
            }
            // Disabling Apply and resetting the tab text together mark the pane as having no
            // pending changes.
            FiveTone_ApplyEnable(id, false);
            fiveTone_SetChanged(id, FIVETONE_TITEL[id]);
            // Only the common pane moves focus to its Cancel button after applying.
            if (id == 0)
            {
                this.fiveToneCommonCancelButton.Focus();
            }

            // アプライ時の画面表示ヘルプ
            string url = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
            if (id == 1)
                url = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
            else if (id == 2)
                url = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
            else if (id == 3)
                url = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
            else if (id == 4)
                url = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
            fiveTone_TopicKeyWord(url);  // 小工への対応
        }

        /// <summary>
        /// パネルがクリックされた時に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveTonePanel_Click(object sender, System.EventArgs e)
        {
            // Clicking anywhere on a pane's panel brings that pane forward; unknown senders are
            // ignored.
            int id = FiveTone_GetPanelIndex(sender);
            if (id == -1)
            {
                return;
            }
            DockableControlPane dcp = FiveTone_GetDCPControl(id);
            dcp.Activate();
        }

        /// <summary>
        /// 画面表示の時にヘルプファイルを表示させる処理 5Tone標準
        /// </summary>
        /// <param name="keyword"></param>
        private void fiveTone_HelpKeyWord(String keyword)
        {   // 5Tone標準

            // The help file is looked up next to the running executable, so the entry assembly's
            // location decides which file opens.
            Assembly exe = Assembly.GetEntryAssembly();
            string strPath = exe.Location;
            // Remove also drops the last backslash (the path separator, '/' under Mono), so the
            // directory has no trailing separator when CST_HELPFILE_NAME is appended.
            strPath = strPath.Remove(strPath.LastIndexOf(Path.DirectorySeparatorChar));


            string strHelpUrl = strPath + CST_HELPFILE_NAME;


            // Opens the compiled help file at the given keyword in a separate help viewer, unlike
            // fiveTone_TopicKeyWord, which shows topics in the embedded browser.
            Help.ShowHelp(this, strHelpUrl, keyword);  // 小工への対応
        }

        /// <summary>
        /// 画面表示の時にヘルプファイルを表示させる処理
        /// </summary>
        /// <param name="keyword"></param>
        private void fiveTone_TopicKeyWord(String keyword)
        {
            // Builds a compiled-help store URL from the executable's directory. For example,
            // "C:\App\CE99.exe" becomes "mk:@MSITStore:C:\App", with CST_HELPFILE_NAME appended to
            // that.
            Assembly exe = Assembly.GetEntryAssembly();
            string strPath = exe.Location;
            // The prefix contains no directory separator, so adding it before trimming still cuts
            // the path at the executable's own directory.
            strPath = "mk:@MSITStore:" + strPath;
            strPath = strPath.Remove(strPath.LastIndexOf(Path.DirectorySeparatorChar));


            string strHelpUrl = strPath + CST_HELPFILE_NAME;

            // The store URL and the topic path are combined by getToipcUri, and the result is
            // loaded into topicsBrowser.
            topicsBrowser.Url = new Uri(getToipcUri(strHelpUrl, keyword));     // 小工への対応

        }

        /// <summary>
        /// 初期時にUI画面に初期値を設定する処理
        /// </summary>
        private void fiveTone_FormInit()
        {
            // m_5ToneSystemRefresh is true only while the five panes are being filled here, so
            // code that reads it can tell this set-up apart from user edits.
            m_5ToneSystemRefresh = true;
            fiveToneCommon_FormInit();
            fiveToneTable_FormInit();
            fiveToneSystem_FormInit();
            fiveToneDecode_FormInit();
            fiveToneEncode_FormInit();
            // All five panes start with Apply disabled, meaning no pending changes, and with OK,
            // Cancel and Apply visible.
            for (int i = 0; i < 5; i++)
            {
                Button apply = FiveTone_GetApplyButtonControl(i);
                apply.Enabled = false;
                apply.Visible = true;
                apply.Refresh();
                Button ok = FiveTone_GetOKButtonControl(i);
                ok.Visible = true;
                ok.Refresh();
                Button cancel = FiveTone_GetCancelButtonControl(i);
                cancel.Visible = true;
                cancel.Refresh();
            }
            // Marks the five-tone screens as created; it is set only after every pane and button
            // has been set up.
            m_5ToneScreenCreateFlg = true;

            m_5ToneSystemRefresh = false;
        }

        /// <summary>
        ///商品から取得したデータをUI設定する処理
        /// </summary>
        private void fiveTone_LoadData()
        {
            // Reloads all five panes from the data unconditionally, under the same refresh flag as
            // form set-up.
            m_5ToneSystemRefresh = true;
            fiveToneCommon_LoadData();
            fiveToneTable_LoadData();
            fiveToneSystem_LoadData();
            fiveToneDecode_LoadData();
            fiveToneEncode_LoadData();
            m_5ToneSystemRefresh = false;
        }

        private void fiveTone_ShowData()
        {
            m_5ToneSystemRefresh = true;
            // The side-tone check box is shown only when Is5ToneSideTone accepts the firmware
            // version number.
            if (Is5ToneSideTone(m_usFirmwareVersionNum))
            {
                fiveToneCommonCheck12.Visible = true;
            }
            else
            {
                fiveToneCommonCheck12.Visible = false;
            }
            // Only hidden panes are reloaded, so a pane the user has open keeps its unsaved edits.
            // fiveTone_SaveData covers the opposite case.
            for (int i = 0; i < 5; i++)
            {
                DockableControlPane dcp = FiveTone_GetDCPControl(i);
                // No changed mark is cleared here; reloading a hidden pane only refreshes its
                // controls.
                if (dcp.IsVisible == false)
                {
                    switch (i)
                    {
                        case 0: fiveToneCommon_LoadData(); break;
                        case 1: fiveToneTable_LoadData(); break;
                        case 2: fiveToneSystem_LoadData(); break;
                        case 3: fiveToneDecode_LoadData(); break;
                        case 4: fiveToneEncode_LoadData(); break;
                        default: continue;
                    }
                }
            }
            m_5ToneSystemRefresh = false;
        }

        /// <summary>
        /// 画面表示から取得した値を商品に設定する処理
        /// </summary>
        private void fiveTone_SaveData()
        {
            // Commits edits from open panes: a pane is saved only when it exists, is visible and
            // carries the changed mark. It is then treated just like an Apply.
            for (int i = 0; i < 5; i++)
            {
                DockableControlPane dcp = FiveTone_GetDCPControl(i);
                // The null check matters because the lookup returns null for indices outside 0 to
                // 4.
                if (dcp != null && dcp.IsVisible == true && fiveTone_GetChanged(i) == true)
                {
                    switch (i)
                    {
                        case 0: fiveToneCommon_SaveData(); break;
                        case 1: fiveToneTable_SaveData(); break;
                        case 2: fiveToneSystem_SaveData(); break;
                        case 3: fiveToneDecode_SaveData(); break;
                        case 4: fiveToneEncode_SaveData(); break;
                        default: continue;
                    }
                    FiveTone_ApplyEnable(i, false);
                    fiveTone_SetChanged(i, FIVETONE_TITEL[i]);
                }
            }
        }

        /************************************************************************/
        //
        //　共通関数
        //
        /************************************************************************/
        private void fiveTone_SetChanged(int id, string str)
        {
            // The tab text serves as the per-pane change flag, so writing FIVETONE_TITEL[id] here
            // clears it and writing the check title would set it.
            DockableControlPane dcp = FiveTone_GetDCPControl(id);
            if (dcp == null)
            {
                return;
            }
            dcp.TextTab = str;
        }

        /// <summary>
        /// Returns true only when the tab text exactly equals the pane's check title. An unknown
        /// index returns false.
        /// </summary>
        private bool fiveTone_GetChanged(int id)
        {
            DockableControlPane dcp = FiveTone_GetDCPControl(id);
            if (dcp == null)
            {
                return false;
            }
            return (dcp.TextTab == FIVETONE_TITEL_CHECK[id]);
        }

        /// <summary>
        /// The index lookups share one pattern: build the five controls in pane order, compare the
        /// sender with each, and return its position, or -1 when no control matches. The sender
        /// must not be null, since Equals is called on it.
        /// </summary>
        private int FiveTone_GetMenuIndex(object sender)
        {
            ToolStripMenuItem[] menu = {
										   fiveToneCommonToolStripMenuItem,
										   fiveToneTableToolStripMenuItem,
										   fiveToneSystemToolStripMenuItem,
										   fiveToneDecodeToolStripMenuItem,
										   fiveToneEncodeToolStripMenuItem};
            for (int i = 0; i < menu.GetLength(0); i++)
            {
                if (sender.Equals(menu[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// The control lookups share one pattern: they map a pane index 0 to 4 back to its control
        /// and return null for any other index, so callers that use the result directly rely on a
        /// valid index.
        /// </summary>
        private ToolStripMenuItem FiveTone_GetMenuControl(int index)
        {
            ToolStripMenuItem[] menu = {
										   fiveToneCommonToolStripMenuItem,
										   fiveToneTableToolStripMenuItem,
										   fiveToneSystemToolStripMenuItem,
										   fiveToneDecodeToolStripMenuItem,
										   fiveToneEncodeToolStripMenuItem};
            if (0 <= index && index < menu.GetLength(0))
            {
                return menu[index];
            }
            return null;
        }

        /// <summary>
        /// Panels follow the same pane order, so a panel's index can be used directly with
        /// FiveTone_GetDCPControl.
        /// </summary>
        private int FiveTone_GetPanelIndex(object sender)
        {
            Panel[] pnl = {				   fiveToneCommonPanel,
									          fiveToneTablePanel,
									          fiveToneSystemPanel,
									          fiveToneDecodePanel,
									          fiveToneEncodePanel};
            for (int i = 0; i < pnl.GetLength(0); i++)
            {
                if (sender.Equals(pnl[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        private Panel FiveTone_GetPanelControl(int index)
        {
            Panel[] pnl = {				   fiveToneCommonPanel,
									          fiveToneTablePanel,
									          fiveToneSystemPanel,
									          fiveToneDecodePanel,
			    							  fiveToneEncodePanel};
            if (0 <= index && index < pnl.GetLength(0))
            {
                return pnl[index];
            }
            return null;
        }
        /// <summary>
        /// Used by the OK handler; the position found is the pane index used for saving and the
        /// help topic.
        /// </summary>
        private int FiveTone_GetOKButtonIndex(object sender)
        {
            Button[] btn = {
								   fiveToneCommonOKButton,
								   fiveToneTableOKButton,
								   fiveToneSystemOKButton,
								   fiveToneDecodeOKButton,
								   fiveToneEncodeOKButton};
            for (int i = 0; i < btn.GetLength(0); i++)
            {
                if (sender.Equals(btn[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        private Button FiveTone_GetOKButtonControl(int index)
        {
            Button[] btn = {
								   fiveToneCommonOKButton,
								   fiveToneTableOKButton,
								   fiveToneSystemOKButton,
								   fiveToneDecodeOKButton,
								   fiveToneEncodeOKButton};
            if (0 <= index && index < btn.GetLength(0))
            {
                return btn[index];
            }
            return null;
        }
        private int FiveTone_GetCancelButtonIndex(object sender)
        {
            Button[] btn = {
								  fiveToneCommonCancelButton,
								  fiveToneTableCancelButton,
								  fiveToneSystemCancelButton,
								  fiveToneDecodeCancelButton,
								  fiveToneEncodeCancelButton};
            for (int i = 0; i < btn.GetLength(0); i++)
            {
                if (sender.Equals(btn[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        private Button FiveTone_GetCancelButtonControl(int index)
        {
            Button[] btn = {
								  fiveToneCommonCancelButton,
								  fiveToneTableCancelButton,
								  fiveToneSystemCancelButton,
								  fiveToneDecodeCancelButton,
								  fiveToneEncodeCancelButton};
            if (0 <= index && index < btn.GetLength(0))
            {
                return btn[index];
            }
            return null;
        }

        /// <summary>
        /// Apply buttons share the pane order, so the index returned selects which pane's save
        /// method runs.
        /// </summary>
        private int FiveTone_GetApplyButtonIndex(object sender)
        {
            Button[] btn = {
								   fiveToneCommonApplyButton,
								   fiveToneTableApplyButton,
								   fiveToneSystemApplyButton,
								   fiveToneDecodeApplyButton,
								   fiveToneEncodeApplyButton};
            for (int i = 0; i < btn.GetLength(0); i++)
            {
                if (sender.Equals(btn[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        private Button FiveTone_GetApplyButtonControl(int index)
        {
            Button[] btn = {
								   fiveToneCommonApplyButton,
								   fiveToneTableApplyButton,
								   fiveToneSystemApplyButton,
								   fiveToneDecodeApplyButton,
								   fiveToneEncodeApplyButton};
            if (0 <= index && index < btn.GetLength(0))
            {
                return btn[index];
            }
            return null;
        }
        /// <summary>
        /// Finds a pane's position among the five dockable panes, or -1 when the sender is not one
        /// of them.
        /// </summary>
        private int FiveTone_GetDCPIndex(object sender)
        {
            DockableControlPane[] dcp = {
										 dcp5ToneCommon,
										 dcp5ToneTable,
										 dcp5ToneSystem,
										 dcp5ToneDecode,
										 dcp5ToneEncode};
            for (int i = 0; i < dcp.GetLength(0); i++)
            {
                if (sender.Equals(dcp[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Central lookup used by most pane handlers. Out-of-range indices give null, which
        /// fiveTone_SetChanged, fiveTone_GetChanged and fiveTone_SaveData check for.
        /// </summary>
        private DockableControlPane FiveTone_GetDCPControl(int index)
        {
            DockableControlPane[] dcp = {
										 dcp5ToneCommon,
										 dcp5ToneTable,
										 dcp5ToneSystem,
										 dcp5ToneDecode,
										 dcp5ToneEncode};
            if (0 <= index && index < dcp.GetLength(0))
            {
                return dcp[index];
            }
            return null;
        }

        /// <summary>
        ///　5Tone生成キューを実行状態にするか否か
        /// </summary>
        /// <param name="id"></param>
        /// 0..共通
        /// 1..Table
        /// 2..System(間違っていても"System"のままで)
        /// 3..Decode
        /// 4..Encode
        /// <param name="val"></param>
        /// trueの時..実行キュー
        /// falseの時..未実行キュー
        private void FiveTone_ApplyEnable(int id, bool val)
        {
            // The Apply button's Enabled state mirrors whether the pane has unsaved edits; every
            // save path above sets it to false.
            Button btn = FiveTone_GetApplyButtonControl(id);
            btn.Enabled = val;
        }

        /// <summary>
        /// 5Toneのグリッドにデータを格納する処理
        /// </summary>
        /// <param name="grid">データのセットを行うグリッドのインスタンス</param>
        /// <param name="strCell">格納する文字列の配列</param>
        /// <param name="eRow">格納するグリッドの最大行数</param>
        /// <param name="eCol">格納するグリッドの最大列数</param>
        private void FiveTone_SetCellString(C1.Win.C1FlexGrid.C1FlexGrid grid, string[,] strCell, int eRow, int eCol)
        {
            // Shorthand for filling from the grid's top-left cell: the array's [0,0] lands in grid
            // cell [0,0].
            FiveTone_SetCellString(grid, strCell, 0, 0, eRow, eCol);
        }

        /// <summary>
        /// 5Toneのグリッドにデータを格納する処理
        /// </summary>
        /// <param name="grid">データのセットを行うグリッドのインスタンス</param>
        /// <param name="strCell">格納する文字列の配列</param>
        /// <param name="sRow">格納するグリッドの最小行数</param>
        /// <param name="sCol">格納するグリッドの最小列数</param>
        /// <param name="eRow">格納するグリッドの最大行数</param>
        /// <param name="eCol">格納するグリッドの最大列数</param>
        private void FiveTone_SetCellString(C1.Win.C1FlexGrid.C1FlexGrid grid, string[,] strCell, int sRow, int sCol, int eRow, int eCol)
        {
            // eRow and eCol are exclusive, and the array is indexed relative to the start. For
            // example, with sRow 1 and sCol 2, grid[1,2] gets strCell[0,0].
            int r, c;
            for (r = sRow; r < eRow; r++)
            {
                for (c = sCol; c < eCol; c++)
                {
                    // An empty string ends only the current row; filling resumes at sCol on the
                    // next row, and cells after the gap keep their old contents.
                    if (strCell[r - sRow, c - sCol].Length == 0)
                    {
                        break;
                    }
                    grid[r, c] = strCell[r - sRow, c - sCol];
                }
            }
        }

        /// <summary>
        /// Draws a check state in a grid cell. Fixed header rows and columns, and positions outside
        /// the grid, are ignored.
        /// </summary>
        private void fiveTone_SetChecked(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, int col, bool chk)
        {
            if (row < grid.Rows.Fixed || grid.Rows.Count <= row)
            {
                return;
            }
            if (col < grid.Cols.Fixed || grid.Cols.Count <= col)
            {
                return;
            }
            Bitmap bmpTrue = CE99.Properties.Resources.checkMiddle;
            Bitmap bmpFalse = CE99.Properties.Resources.checkFalse;
            // Checked shows the check image with empty text; unchecked removes the image and shows
            // "-". fiveTone_GetChecked reads the state back from the image alone.
            if (chk == true)
            {
                grid[row, col] = "";
                grid.SetCellImage(row, col, bmpTrue);
            }
            else
            {
                grid.SetCellImage(row, col, null);
                grid[row, col] = "-";
            }
        }
        /// <summary>
        /// Returns false for fixed or out-of-range cells and otherwise reports whether any image is
        /// set, matching how fiveTone_SetChecked stores the state.
        /// </summary>
        private bool fiveTone_GetChecked(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, int col)
        {
            if (row < grid.Rows.Fixed || grid.Rows.Count <= row)
            {
                return false;
            }
            if (col < grid.Cols.Fixed || grid.Cols.Count <= col)
            {
                return false;
            }
            Image img = grid.GetCellImage(row, col);
            if (img != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps a stored value to its label. An index outside the array falls back to the first
        /// label instead of throwing.
        /// </summary>
        private string fiveTone_GetString(string[] mtx, int val)
        {
            if (0 <= val && val < mtx.GetLength(0))
            {
                return mtx[val];
            }
            return mtx[0];
        }
        /// <summary>
        /// The reverse of fiveTone_GetString: an exact, case-sensitive label match gives its index,
        /// and an unknown label gives 0. As a result, unknown labels and the first label both map
        /// to 0.
        /// </summary>
        private int fiveTone_GetValue(string[] mtx, string str)
        {
            for (int i = 0; i < mtx.GetLength(0); i++)
            {
                if (str == mtx[i])
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// 5Toneコードの確認: at most 8 digits (the nibble slots of a record), each one of the
        /// tones 0 to E. An empty code is an unused entry.
        /// </summary>
        private bool fiveTone_CodeCheck(string code)
        {
            // Length is checked before content, so a nine-character code fails even if every
            // character is valid.
            if (code.Length > 8)
            {
                return false;
            }
            foreach (char c in code)
            {
                // Only uppercase is accepted: "12A4E" passes, while "12a4e" and "12F" fail.
                if ("0123456789ABCDE".IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /**********************************************************************/
        //
        //　ToolTip表示に使用する関数
        //
        /**********************************************************************/
        private int FiveToneCommon_GetTextIndex(object sender)
        {
            // The nine common-pane text boxes in a fixed order; the same position selects the unit
            // string and scale below.
            TextBox[] objText = {fiveToneCommonText1,
										fiveToneCommonText2,
										fiveToneCommonText3,
										fiveToneCommonText4,
										fiveToneCommonText5,
										fiveToneCommonText6,
										fiveToneCommonText7,
										fiveToneCommonText8,
										fiveToneCommonText9};
            for (int i = 0; i < objText.GetLength(0); i++)
            {
                if (sender.Equals(objText[i]))
                {
                    return i;
                }
            }
            return -1;
        }
        private TextBox FiveToneCommon_GetTextControl(int index)
        {
            TextBox[] objText = {fiveToneCommonText1,
										fiveToneCommonText2,
										fiveToneCommonText3,
										fiveToneCommonText4,
										fiveToneCommonText5,
										fiveToneCommonText6,
										fiveToneCommonText7,
										fiveToneCommonText8,
										fiveToneCommonText9};
            if (0 <= index && index < objText.GetLength(0))
            {
                return objText[index];
            }
            return null;
        }
        /// <summary>
        /// Positions 6 and 7 use seconds and the rest milliseconds, which matches the scale of 1
        /// versus 10 in FiveToneCommon_GetIntUnit at the same positions. An unknown index gives
        /// null.
        /// </summary>
        private string FiveToneCommon_GetTextUnit(int index)
        {
            string[] strUnit = {
										CST_MILLISECOND,
										CST_MILLISECOND,
										CST_MILLISECOND,
										CST_MILLISECOND,
										CST_MILLISECOND,
										CST_MILLISECOND,
										CST_SECOND,			// [5Tone extended]
										CST_SECOND,			// [5Tone extended]
										CST_MILLISECOND};
            if (0 <= index && index < strUnit.GetLength(0))
            {
                return strUnit[index];
            }
            return null;
        }

        /// <summary>
        /// 画面表示から取得した値を変更して商品に設定する処理
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int FiveToneCommon_GetIntUnit(int index)
        {
            // Parallel to FiveToneCommon_GetTextUnit: millisecond fields get 10 and second fields
            // get 1. An unknown index returns 0.
            int[] intUnit = {
										10,
										10,
										10,
										10,
										10,
										10,
										1,  //[5Tone extended]
										1,  //[5Tone extended]
										10
										};
            if (0 <= index && index < intUnit.GetLength(0))
            {
                return intUnit[index];
            }
            return 0;
        }
        /**********************************************************************/

        /**********************************************************************/
        //
        //　ヘルプファイル表示に使用する関数
        //
        /**********************************************************************/
        private string fiveToneCommon_GetKeyWord(object sender)
        {
            // Maps a common-pane control to its help topic. A control not in the table keeps the
            // common-pane overview page.
            string strHelpKeyWord = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
            ObjectString[] os = {new ObjectString(fiveToneCommonCombo1, "Ce99_Signaling\\HLP_5G_GRPTONE.htm"),
										new ObjectString(fiveToneCommonCombo2, "Ce99_Signaling\\HLP_5G_RPTTONE.htm"),
										new ObjectString(fiveToneCommonCombo3, "Ce99_Signaling\\HLP_5G_LGTONE.htm"),
										new ObjectString(fiveToneCommonCombo4, "Ce99_Signaling\\HLP_5G_CALL.htm"),
										new ObjectString(fiveToneCommonCombo5, "Ce99_Signaling\\HLP_5G_CALL.htm"),
										new ObjectString(fiveToneCommonCombo6, "Ce99_Signaling\\HLP_5G_AUTORST.htm"),
										new ObjectString(fiveToneCommonCheck1, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck2, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck3, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck4, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck5, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck6, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck7, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck8, "Ce99_Signaling\\HLP_5G_COMP.htm"),
										new ObjectString(fiveToneCommonCheck9, "Ce99_Signaling\\HLP_5G_CLEAR.htm"),
										 new ObjectString(fiveToneCommonCheck10, "Ce99_Signaling\\HLP_5G_PTT_CALL.htm"),
										 new ObjectString(fiveToneCommonCheck11, "Ce99_Signaling\\HLP_5G_RSTBEEP.htm"),
										 new ObjectString(fiveToneCommonCheck12, "Ce99_Signaling\\HLP_5G_SIDE_TONE.htm"),
										new ObjectString(fiveToneCommonText1, "Ce99_Signaling\\HLP_5G_EXFIRST.htm"),
										new ObjectString(fiveToneCommonText2, "Ce99_Signaling\\HLP_5G_2PERIOD.htm"),
										new ObjectString(fiveToneCommonText3, "Ce99_Signaling\\HLP_5G_LASTGAP.htm"),
										new ObjectString(fiveToneCommonText4, "Ce99_Signaling\\HLP_5G_LEADIN.htm"),
										new ObjectString(fiveToneCommonText5, "Ce99_Signaling\\HLP_5G_LEADOUT.htm"),
										new ObjectString(fiveToneCommonText6, "Ce99_Signaling\\HLP_5G_ACKDEC.htm"),
										new ObjectString(fiveToneCommonText9, "Ce99_Signaling\\HLP_5G_DECTIME.htm"),
										new ObjectString(fiveToneCommonText7, "Ce99_Signaling\\HLP_5G_BEEPRPT.htm"),
										new ObjectString(fiveToneCommonText8, "Ce99_Signaling\\HLP_5G_TXTIME.htm")};
            // The first matching entry wins. Several check boxes share one topic, and the order of
            // the text boxes in the table has no effect on the result.
            for (int i = 0; i < os.Length; i++)
            {
                if (sender.Equals(os[i].obj))
                {
                    strHelpKeyWord = os[i].def;
                    break;
                }
            }
            return strHelpKeyWord;
        }

        private string fiveToneSystem_GetKeyWord(object sender)
        {
            int nRow = 0;
            string strHelpKeyWord = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
            string[] strHTM = {
										"Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm",
										"Ce99_Signaling\\HLP_5S_FORMAT.htm",
										"Ce99_Signaling\\HLP_5S_MONI.htm",
										"Ce99_Signaling\\HLP_5S_CH.htm",
										"Ce99_Signaling\\HLP_5S_CALLSW.htm",
										"Ce99_Signaling\\HLP_5S_PTT.htm",
										"Ce99_Signaling\\HLP_5S_REP_TONE.htm",
										"Ce99_Signaling\\HLP_5S_CALL_TONE.htm",
										"Ce99_Signaling\\HLP_5S_ID_TONE.htm",
										"Ce99_Signaling\\HLP_5S_FLOW.htm",
										"Ce99_Signaling\\HLP_5S_ANI.htm",
										"Ce99_Signaling\\HLP_5S_RESET.htm",
										"Ce99_Signaling\\HLP_5S_COMPLE.htm",
										"Ce99_Signaling\\HLP_5S_DUTY.htm",
										"Ce99_Signaling\\HLP_5S_DECODE.htm"
									};
            // For the system grid, the topic is picked by the left column of the current
            // selection. Column 0, or a sender other than the grid, gives the overview page at
            // index 0.
            if (sender.Equals(fiveToneSystemFlexGrid))
            {
                nRow = fiveToneSystemFlexGrid.Selection.LeftCol;
                // Columns 14 and beyond all share the last topic. For example, left column 20 is
                // capped to 14, which selects the decode page.
                if (nRow >= 14)
                {
                    nRow = 14;
                }
            }
            strHelpKeyWord = strHTM[nRow];
            return strHelpKeyWord;
        }

        private string fiveToneTable_GetKeyWord(object sender)
        {
            int nRow = 0;
            string strHelpKeyWord = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
            string[] strHTM = {"Ce99_Signaling\\HLP_5TONE_TABLE.htm",
										"Ce99_Signaling\\HLP_5T_FREQ.htm",
										"Ce99_Signaling\\HLP_5T_PERIOD.htm",
										"Ce99_Signaling\\HLP_5T_RGAP.htm"
										};
            // For the table grid, the topic is picked by the bottom row of the selection. Any
            // other sender keeps index 0, the table overview.
            if (sender.Equals(fiveToneTableFlexGrid))
            {
                nRow = fiveToneTableFlexGrid.Selection.BottomRow;
                // Row 17 maps to the period topic and row 18 to the gap topic. Every other row,
                // including header rows, maps to the frequency topic.
                if (nRow == 17)
                {
                    nRow = 2;
                }
                else if (nRow == 18)
                {
                    nRow = 3;
                }
                else
                {
                    nRow = 1;
                }
            }
            strHelpKeyWord = strHTM[nRow];
            return strHelpKeyWord;
        }

        #endregion
    }
}
