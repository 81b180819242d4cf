/*
 * Fills a two-column related-items grid (item name, value) on the main form with details of what
 * the user is working on: the signalling code of the selected channel, the emergency channel's
 * settings, or one tone-table entry. It also keeps the edit and view menus in step with the
 * channel-setting grid. Each fill method first calls relatedItemInitial, so rows 1 to 10 never
 * keep values from an earlier selection. A background thread polls the channel-setting grid every
 * 200 ms and reruns ShowRelatedItem on the UI thread when the selected signalling code changes.
 * The menu handlers read the channel-setting form's cursor coordinates and undo counters, and
 * store toolbar and status-bar visibility through the INI object.
 */
using System;
namespace CE99 {
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDock;
    using C1.Win.C1FlexGrid;


    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class mainScreen : System.Windows.Forms.Form {

        #region 関連項目
        /// <summary>
        /// 関連項目グリッドの初期化
        /// </summary>
        private void relatedItemInitial() {
            // 1列目データ表示(文言部分)
            relatedItemGrid[1, 0] = "";
            // Rows 1 to 10 are blanked in both columns, and row 0 is not touched. The fill methods
            // write at most these ten rows, so clearing them is enough to remove any earlier
            // content.
            relatedItemGrid[1, 1] = "";
            relatedItemGrid[2, 0] = "";
            relatedItemGrid[2, 1] = "";
            relatedItemGrid[3, 0] = "";
            relatedItemGrid[3, 1] = "";
            relatedItemGrid[4, 0] = "";
            relatedItemGrid[4, 1] = "";
            relatedItemGrid[5, 0] = "";
            relatedItemGrid[5, 1] = "";
            relatedItemGrid[6, 0] = "";
            relatedItemGrid[6, 1] = "";
            relatedItemGrid[7, 0] = "";
            relatedItemGrid[7, 1] = "";
            relatedItemGrid[8, 0] = "";
            relatedItemGrid[8, 1] = "";
            relatedItemGrid[9, 0] = "";
            relatedItemGrid[9, 1] = "";
            relatedItemGrid[10, 0] = "";
            relatedItemGrid[10, 1] = "";
        }

        /// <summary>
        /// 関連項目グリッドに表示
        /// </summary>
        public void ShowRelatedItem(int col_num) {

            // wk1 and wk2 hold the model digit and the two-digit index cut from the signalling
            // text. toneModel starts at 2, but it is always overwritten before it is read.
            string wk1 = "";
            string wk2 = "";
            int toneModel = 2;
            int myRow;
            string wk;

            // Only column 16, the signalling column, produces content. Any other column number
            // points the help browser at the same topic and leaves the grid blank.
            switch (col_num) {
                case 16: // シグナリング
                    topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Main\\HLP_SIGNO.htm"));
                    // The grid is cleared before parsing, so an early return or an unknown tone
                    // model leaves it empty rather than showing the previous channel's values.
                    relatedItemInitial();
                    // Moden  2-2toneコード
                    // Model 5-5toneコード
                    myRow = 0;
                    // The topmost row of the current selection decides which channel is described.
                    // With a multi-row selection, the other rows are ignored.
                    myRow = channelSettingForm.channelSettingGrid.Selection.TopRow;
                    wk = (string)channelSettingForm.channelSettingGrid[myRow, 16];

                    // Both "-" and null mean no signalling, so the grid stays cleared and the
                    // switch breaks.
                    if (wk != "-" && wk != null) {
                        // The first character is read as the tone model and the index starts at
                        // the third, so anything shorter than four characters is left unparsed
                        // and the method returns with the grid already cleared.
                        if (wk.Length < 4) {
                            return;
                        }
                        wk1 = wk.Substring(0, 1);
                        // int.Parse throws FormatException when the first character is not a
                        // digit. A model other than 2 or 5 matches neither branch below, so only
                        // the cleared grid remains.
                        toneModel = int.Parse(wk1);

                        // Substring(2, 2) needs at least four characters, which the length check
                        // above ensures. Example: "2-05"
                        // gives model 2 and table row 5.
                        wk2 = wk.Substring(2, 2);
                        // From here on, myRow is no longer a channel row; it is an index into the
                        // tone-system tables.
                        myRow = int.Parse(wk2);

                        if (toneModel == 2) {
                            // 2Toneコード参照
                            relatedItemGrid[1, 0] = TONETABLECOLNAME2;
                            // Index 0 means no tone-system entry is chosen, so the value is blank
                            // and every switch below reads as off without touching
                            // m_blToneSystemCheckBuf. For example, "2-00" shows an empty row 1 and
                            // "Выкл" in rows 2 to 4.
                            if (myRow == 0) {
                                relatedItemGrid[1, 1] = "";
                            } else {
                                relatedItemGrid[1, 1] = (string)toneSystemGrid[myRow, 1];
                            }

                            relatedItemGrid[2, 0] = TONETABLECOLNAME3;
                            if (myRow != 0) {
                                // Columns 2, 3 and 4 of m_blToneSystemCheckBuf supply the flags
                                // for rows 2, 3 and 4 of the related grid. The index selects the
                                // same row used for toneSystemGrid above.
                                if (m_blToneSystemCheckBuf[myRow, 2]) {
                                    relatedItemGrid[2, 1] = "Вкл";
                                } else {
                                    relatedItemGrid[2, 1] = "Выкл";
                                }
                            } else {
                                relatedItemGrid[2, 1] = "Выкл";
                            }

                            relatedItemGrid[3, 0] = "Автосброс";
                            if (myRow != 0) {
                                if (m_blToneSystemCheckBuf[myRow, 3]) {
                                    relatedItemGrid[3, 1] = "Вкл";
                                } else {
                                    relatedItemGrid[3, 1] = "Выкл";
                                }
                            } else {
                                relatedItemGrid[3, 1] = "Выкл";
                            }

                            relatedItemGrid[4, 0] = "Режим";
                            if (myRow != 0) {
                                if (m_blToneSystemCheckBuf[myRow, 4]) {
                                    relatedItemGrid[4, 1] = "Вкл";
                                } else {
                                    relatedItemGrid[4, 1] = "Выкл";
                                }
                            } else {
                                relatedItemGrid[4, 1] = "Выкл";
                            }

                        }
                        // Model 5-5toneコード
                        if (toneModel == 5) {
                            // This branch fills all ten rows from row myRow + 1 of
                            // fiveToneSystemFlexGrid, one below the parsed index; the two-tone
                            // branch uses the index itself as the row. For example, "5-03" reads
                            // row 4, and "5-00" reads row 1 instead of being treated as no entry.
                            relatedItemGrid[1, 0] = "Формат";
                            relatedItemGrid[2, 0] = KEYFUNCTIONCOMBO1DEFAULTVALUE;
                            relatedItemGrid[3, 0] = "ШП др кан";
                            relatedItemGrid[4, 0] = "Вызов";
                            relatedItemGrid[5, 0] = "PTT ШП";
                            relatedItemGrid[6, 0] = "Ретр код";
                            relatedItemGrid[7, 0] = "Вызов код";
                            relatedItemGrid[8, 0] = "ID";
                            relatedItemGrid[9, 0] = "Порядок";
                            relatedItemGrid[10, 0] = "ANI пер";

                            // Format
                            relatedItemGrid[1, 1] = fiveToneSystemFlexGrid[myRow + 1, 1].ToString();
                            relatedItemGrid[2, 1] = fiveToneSystemFlexGrid[myRow + 1, 2].ToString();
                            relatedItemGrid[3, 1] = fiveToneSystemFlexGrid[myRow + 1, 3].ToString();
                            // Columns 4 and 5 are check cells, read through fiveTone_GetChecked
                            // and shown as on/off text. The other columns are copied with
                            // ToString, so a null cell would throw NullReferenceException.
                            if (fiveTone_GetChecked(fiveToneSystemFlexGrid, myRow + 1, 4)) {
                                relatedItemGrid[4, 1] = "Вкл";
                            } else {
                                relatedItemGrid[4, 1] = "Выкл";
                            }
                            if (fiveTone_GetChecked(fiveToneSystemFlexGrid, myRow + 1, 5)) {
                                relatedItemGrid[5, 1] = "Вкл";
                            } else {
                                relatedItemGrid[5, 1] = "Выкл";
                            }
                            relatedItemGrid[6, 1] = fiveToneSystemFlexGrid[myRow + 1, 6].ToString();
                            relatedItemGrid[7, 1] = fiveToneSystemFlexGrid[myRow + 1, 7].ToString();
                            relatedItemGrid[8, 1] = fiveToneSystemFlexGrid[myRow + 1, 8].ToString();
                            relatedItemGrid[9, 1] = fiveToneSystemFlexGrid[myRow + 1, 9].ToString();
                            relatedItemGrid[10, 1] = fiveToneSystemFlexGrid[myRow + 1, 10].ToString();

                            return;
                        }
                    }
                    break;
                default:
                    topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Main\\HLP_SIGNO.htm"));
                    relatedItemInitial();
                    break;
            }
        }

        /// <summary>
        /// Shows the channel chosen in emergencyCombo2: its name, its receive and transmit
        /// frequencies padded to five decimals, its decode and encode tones, and column 9 of the
        /// channel-setting grid. While the combo is disabled, nothing happens, not even clearing
        /// the grid.
        /// </summary>
        private void ShowRelateItem_emcode() {

            string wkBuf = null;
            string[] splitData;
            char[] delimiter = { '.' };
            string sepDelimiter = ".";
            int i = 0;
            int length = 0;
            int printNo = 0;

            if (emergencyCombo2.Enabled) {
                relatedItemInitial();

                // One is added to the result of selectChannelConversion for the combo text, and
                // that sum is used as the row index into the channel-setting grid.
                printNo = selectChannelConversion(emergencyCombo2.Text) + 1;

                // The label for row 1 comes from row 1 of the channel-setting grid. The labels
                // below come from its header row 0, with a suffix appended.
                relatedItemGrid[1, 0] = (string)channelSettingForm.channelSettingGrid[1, 2];
                relatedItemGrid[1, 1] = channelSettingForm.channelSettingGrid[printNo, 2].ToString();
                relatedItemGrid[2, 0] = channelSettingForm.channelSettingGrid[0, 3] + "(RX)";
                wkBuf = channelSettingForm.channelSettingGrid[printNo, 3].ToString();
                wkBuf.IndexOf(sepDelimiter);

                // Splitting on '.' pads the fractional part to five digits: "145" becomes
                // "145.00000" and "145.5" becomes "145.50000". "145.123456" keeps all six digits,
                // because length goes negative and no zeros are added. Only the first two parts
                // are rejoined, so "1.2.3" shows "1.20000".
                splitData = wkBuf.Split(delimiter);
                if (splitData.Length == 1) {
                    relatedItemGrid[2, 1] = wkBuf + sepDelimiter + "00000";
                } else {
                    length = 5 - splitData[1].Length;
                    if (length > 0) {
                        for (i = 0; i < length; i++) {
                            splitData[1] += "0";
                        }
                    }
                    relatedItemGrid[2, 1] = splitData[0] + sepDelimiter + splitData[1];
                }

                relatedItemGrid[3, 0] = channelSettingForm.channelSettingGrid[0, 4] + "(TX)";
                wkBuf = channelSettingForm.channelSettingGrid[printNo, 4].ToString();
                wkBuf.IndexOf(sepDelimiter);

                // Uses the same padding as the receive frequency, applied to column 4.
                splitData = wkBuf.Split(delimiter);
                if (splitData.Length == 1) {
                    relatedItemGrid[3, 1] = wkBuf + sepDelimiter + "00000";
                } else {
                    length = 5 - splitData[1].Length;
                    if (length > 0) {
                        for (i = 0; i < length; i++) {
                            splitData[1] += "0";
                        }
                    }
                    relatedItemGrid[3, 1] = splitData[0] + sepDelimiter + splitData[1];
                }
                // Columns 5, 6 and 9 are copied unchanged, each labelled from the header row.
                // "(DEC)" and "(ENC)" mark the two tone columns.
                relatedItemGrid[4, 0] = channelSettingForm.channelSettingGrid[0, 5] + "(DEC)";
                relatedItemGrid[4, 1] = channelSettingForm.channelSettingGrid[printNo, 5].ToString();
                relatedItemGrid[5, 0] = channelSettingForm.channelSettingGrid[0, 6] + "(ENC)";
                relatedItemGrid[5, 1] = channelSettingForm.channelSettingGrid[printNo, 6].ToString();
                relatedItemGrid[6, 0] = channelSettingForm.channelSettingGrid[0, 9];
                relatedItemGrid[6, 1] = channelSettingForm.channelSettingGrid[printNo, 9].ToString();
            }
        }

        /// <summary>
        /// Shows the pair of tone-table text boxes N and N + 10 for entry tIndex, under the labels
        /// "1-й" and "2-й". For example, tIndex 3 shows toneTableTextBox3 and toneTableTextBox13.
        /// An index outside 1 to 10 matches no case, so both values stay empty, but the labels are
        /// still written.
        /// </summary>
        private void ShowRelateItem_ts(int tIndex) {
            relatedItemInitial();

            string txt1 = "";
            string txt2 = "";
            string zaName = "";
            string iineName = "";

            switch (tIndex) {
                case 1:
                    txt1 = toneTableTextBox1.Text;
                    txt2 = toneTableTextBox11.Text;
                    break;
                case 2:
                    txt1 = toneTableTextBox2.Text;
                    txt2 = toneTableTextBox12.Text;
                    break;
                case 3:
                    txt1 = toneTableTextBox3.Text;
                    txt2 = toneTableTextBox13.Text;
                    break;
                case 4:
                    txt1 = toneTableTextBox4.Text;
                    txt2 = toneTableTextBox14.Text;
                    break;
                case 5:
                    txt1 = toneTableTextBox5.Text;
                    txt2 = toneTableTextBox15.Text;
                    break;
                case 6:
                    txt1 = toneTableTextBox6.Text;
                    txt2 = toneTableTextBox16.Text;
                    break;
                case 7:
                    txt1 = toneTableTextBox7.Text;
                    txt2 = toneTableTextBox17.Text;
                    break;
                case 8:
                    txt1 = toneTableTextBox8.Text;
                    txt2 = toneTableTextBox18.Text;
                    break;
                case 9:
                    txt1 = toneTableTextBox9.Text;
                    txt2 = toneTableTextBox19.Text;
                    break;
                case 10:
                    txt1 = toneTableTextBox10.Text;
                    txt2 = toneTableTextBox20.Text;
                    break;
            }
            zaName = "1-й";
            iineName = "2-й";

            relatedItemGrid[1, 0] = zaName;
            relatedItemGrid[1, 1] = txt1;
            relatedItemGrid[2, 0] = iineName;
            relatedItemGrid[2, 1] = txt2;
        }

        /// <summary>
        /// 関連項目をチャンネル設定に反映 (channelSettingWatchThread, started by Load). The grid raises
        /// ShowRelatedItem when its selection moves; this watch also catches a new signalling code
        /// in the selected channel while the signalling column is current (paste, undo...), and
        /// fills the hex view once channelSetting has opened it (m_blFileDataOpen). The work runs on
        /// the UI thread; the thread ends with the window.
        /// </summary>
        private void relatedItemReflection() {
            string strSignal = null;
            // As a background thread, it does not keep the process alive after the main window
            // closes.
            System.Threading.Thread.CurrentThread.IsBackground = true;
            while (!IsDisposed) {
                // The 200 ms pause sets the polling rate. Each pass then blocks on Invoke until
                // the UI thread has run the check.
                System.Threading.Thread.Sleep(200);
                try {
                    // Invoke runs the delegate on the UI thread and waits for it. As a result, the
                    // grids are read on their own thread and strSignal is updated by one pass at a
                    // time.
                    Invoke(new UseControl(() => {
                        // While the flag is set, the hex view is refreshed on every pass, not only
                        // when something changes.
                        if (channelSettingForm.m_blFileDataOpen) {
                            fromDatatoFileData();
                        }
                        string strNow = null;
                        // Outside the signalling column, strNow stays null, so strSignal is reset.
                        // On returning to the column, the first pass only records the value, since
                        // the selection move has already raised ShowRelatedItem.
                        if (channelSettingForm.m_iCoordinates_X == CEDef.CSTI_CHNSET_COL16) {
                            strNow = Convert.ToString(channelSettingForm.channelSettingGrid[channelSettingForm.channelSettingGrid.Selection.TopRow, CEDef.CSTI_CHNSET_COL16]);
                            // For example, if the cell reads "2-05" on one pass and "2-07" on the
                            // next, the grid is refilled. The same text twice, or a first sample
                            // after null, changes nothing.
                            if (strSignal != null && strNow != strSignal) {
                                ShowRelatedItem(CEDef.CSTI_CHNSET_COL16);
                            }
                        }
                        strSignal = strNow;
                    }));
                } catch (InvalidOperationException) {
                    // The window is closing: its handle or the form itself is gone.
                    return;
                }
            }
        }

        /// <summary>
        /// The two columns of the related items (item, value) share the pane's width.
        /// </summary>
        private void relatedItemPanel_Resize(object sender, EventArgs e) {
            // Integer division drops a pixel on an odd width: a client width of 301 gives two
            // columns of 150.
            relatedItemGrid.Cols[0].Width = relatedItemGrid.Cols[1].Width = relatedItemPanel.ClientSize.Width / 2;
        }

        #endregion

        /// <summary>
        /// 編集項目「有効」「無効」表示切替
        /// </summary>
        /// <param name="opFlg">0:非表示 1:表示</param>
        public void ShowEditItem(int opFlg) {
            // Only 0 hides these items; any other value shows the separator and both the enable
            // and disable items.
            if (opFlg == 0) {
                toolStripSeparator17.Visible = false;
                enableToolStripMenuItem.Visible = false;
                disableToolStripMenuItem.Visible = false;
            } else {
                toolStripSeparator17.Visible = true;
                enableToolStripMenuItem.Visible = true;
                disableToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// 編集メニュー内の処理
        /// </summary>
        private void editToolStripMenuItem_DropDownOpened(object sender, System.EventArgs e) {

            int myRow = 0;
            int topRow = 0;

            // 完了Row,Topの取得
            myRow = channelSettingForm.channelSettingGrid.Row;
            // Row is the cursor row and TopRow is the first row of the selection. Both are checked
            // against row 2 further down.
            topRow = channelSettingForm.channelSettingGrid.Selection.TopRow;

            // 編集項目の設定
            if (channelSettingForm.m_iCoordinates_X == 0)  //「X座標」がA列目だったら(DropDownが決定したときチェック状態になる)
            {
                // Column 0 of the channel-setting grid shows the row commands. Any other column
                // hides all seven items handled here.
                toolStripSeparator15.Visible = true;
                cutToolStripMenuItem.Visible = true;
                deleteToolStripMenuItem.Visible = true;
                insertToolStripMenuItem.Visible = true;
                if (channelSettingForm.m_iCoordinates_Y == 2)  //更に「Y座標」が2行目だったら
                {
                    ShowEditItem(0);
                } else {
                    toolStripSeparator17.Visible = true;
                    enableToolStripMenuItem.Visible = true;
                    disableToolStripMenuItem.Visible = true;
                }
            } else {
                toolStripSeparator15.Visible = false;
                cutToolStripMenuItem.Visible = false;
                deleteToolStripMenuItem.Visible = false;
                insertToolStripMenuItem.Visible = false;
                toolStripSeparator17.Visible = false;
                enableToolStripMenuItem.Visible = false;
                disableToolStripMenuItem.Visible = false;
            }

            // Cut and delete are withheld whenever row 2 is involved, whether through the stored Y
            // coordinate, the cursor row or the top of the selection. This applies even when the
            // column-0 branch above has just shown them.
            if (channelSettingForm.m_iCoordinates_Y == 2 ||
                myRow == 2 || topRow == 2) {
                cutToolStripMenuItem.Visible = false;
                deleteToolStripMenuItem.Visible = false;
            }


            // 「元に戻す」の処理
            int num = 0;

            // 1つ前に戻す数が最初に戻す数を超えたとき、「元に戻す」を使用不可にする
            if (channelSettingForm.m_iUndoExecutCounter > 5 || !channelSettingForm.m_UndoFlg) {
                undoToolStripMenuItem.Enabled = false;
            } else {
                undoToolStripMenuItem.Enabled = true;
            }

            // Undo配列の編集Noの判定
            if (channelSettingForm.m_iUndoCounter != 0) {
                // The undo slots are used circularly: a counter of 3 looks at slot 2, and a
                // counter of 0 wraps to slot 4.
                num = channelSettingForm.m_iUndoCounter - 1;   //戻す時は1個前の数
            } else {
                num = 4;
            }
            // Undo可能かの判定
            if (channelSettingForm.m_strUndoBuf[num, 2] == null) {
                // An empty third column in the chosen slot disables undo, even when the counters
                // checked above allowed it.
                undoToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// ツールバー表示切替
        /// </summary>
        private void toolbarToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // Checked already holds the state after the click, so visibility follows it. INI item
            // 0 records the toolbar as 0 for hidden and 1 for shown.
            if (toolbarToolStripMenuItem.Checked.Equals(false)) {
                toolbarToolStripMenuItem.Checked = false;
                toolStrip.Visible = false;
                m_ceINIObj.GetSetIniItemVisible(0, 0);
            } else {
                toolbarToolStripMenuItem.Checked = true;
                toolStrip.Visible = true;
                m_ceINIObj.GetSetIniItemVisible(0, 1);
            }
        }

        /// <summary>
        /// ステータスバー表示切替
        /// </summary>
        private void statusbarToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // Works like the toolbar handler, but uses INI item 1 for the status bar.
            if (statusbarToolStripMenuItem.Checked.Equals(false)) {
                statusbarToolStripMenuItem.Checked = false;
                statusStrip.Visible = false;
                m_ceINIObj.GetSetIniItemVisible(1, 0);
            } else {
                statusbarToolStripMenuItem.Checked = true;
                statusStrip.Visible = true;
                m_ceINIObj.GetSetIniItemVisible(1, 1);
            }
        }

        /// <summary>
        /// ウインドウの初期位置に戻す
        /// </summary>
        private void defaultPositionToolStripMenuItem_Click(object sender, System.EventArgs e) {
            int i = 0;

            // ウィンドウ表示を初期化
            for (i = 0; i < 20; i++) {
                // Items 0 to 19 are all set to visible. The toolbar and status-bar handlers use
                // items 0 and 1 of this same list.
                m_ceINIObj.GetSetIniItemVisible(i, 1);
            }

            // チャネル設定画面もリセットする
            fromGridtoData();
            AllSetData();

            // 初期位置指定
            defaultPositionFlg = true;

            // 変更フラグ初期化
            // Whether the data is unsaved: cleared so that Close does not ask, and set again after
            // it for Program to hand to the new window.
            bool blUnsaved = getNoSaveChange_All();
            m_blChangeFlg = false;
            channelSettingForm.m_blChangeFlg = false;
            m_blCommon_NoSaveChangeFlg = false;
            m_blDTMFANI_NoSaveChangeFlg = false;
            m_blDTMF_NoSaveChangeFlg = false;
            m_blDTMFCode_NoSaveChangeFlg = false;
            m_blToneTable_NoSaveChangeFlg = false;
            m_blToneSystem_NoSaveChangeFlg = false;
            m_blToneParam_NoSaveChangeFlg = false;
            m_blToneSystem_NoSaveChangeFlg = false;

            // コントロールパネルを終了する
            Close();
            channelSettingForm.m_blChangeFlg = blUnsaved;
        }

        /// <summary>
        /// ウィンドウ表示
        /// </summary>
        private void mainItemsToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The same switch runs again after the display-items dialog is confirmed.
            mainItemsDisplaySwitch();
        }

        /// <summary>
        /// 表示項目設定
        /// </summary>
        private void visbleToolStripMenuItem_Click(object sender, System.EventArgs e) {

            // The dialog starts from a copy of the fifteen menu check states. The checkbox numbers
            // do not follow the menu order (for example, checkBox3 pairs with wNToolStripMenuItem1
            // and checkBox2 with frequencyToolStripMenuItem1), so each pairing here must match the
            // copy-back below.
            mainVisible childForm = new mainVisible();

            childForm.checkBox1.Checked = priToolStripMenuItem.Checked;
            childForm.checkBox3.Checked = wNToolStripMenuItem1.Checked;
            childForm.checkBox2.Checked = frequencyToolStripMenuItem1.Checked;
            childForm.checkBox5.Checked = subAudioToolStripMenuItem1.Checked;
            childForm.checkBox4.Checked = powerSaveToolStripMenuItem1.Checked;
            childForm.checkBox8.Checked = powerToolStripMenuItem1.Checked;
            childForm.checkBox7.Checked = scanToolStripMenuItem1.Checked;
            childForm.checkBox6.Checked = dialScanToolStripMenuItem1.Checked;
            childForm.checkBox10.Checked = tOTToolStripMenuItem1.Checked;
            childForm.checkBox9.Checked = squelchToolStripMenuItem.Checked;
            childForm.checkBox12.Checked = dTMFANIToolStripMenuItem.Checked;
            childForm.checkBox11.Checked = lockOutToolStripMenuItem1.Checked;
            childForm.checkBox13.Checked = signalingToolStripMenuItem.Checked;
            childForm.checkBox15.Checked = clockShiftToolStripMenuItem1.Checked;
            childForm.checkBox16.Checked = aRTSToolStripMenuItem1.Checked;

            // ShowDialog returns only after the dialog has been closed or hidden.
            childForm.ShowDialog();
            while (childForm.Visible) {
                // 非表示になるまで待機
                System.Threading.Thread.Sleep(100);
            }
            // If cancelFlg is set, the menu is left unchanged. Otherwise every check is copied
            // back, and mainItemsDisplaySwitch applies the new states.
            if (!childForm.cancelFlg) {
                priToolStripMenuItem.Checked = childForm.checkBox1.Checked;
                wNToolStripMenuItem1.Checked = childForm.checkBox3.Checked;
                frequencyToolStripMenuItem1.Checked = childForm.checkBox2.Checked;
                subAudioToolStripMenuItem1.Checked = childForm.checkBox5.Checked;
                powerSaveToolStripMenuItem1.Checked = childForm.checkBox4.Checked;
                powerToolStripMenuItem1.Checked = childForm.checkBox8.Checked;
                scanToolStripMenuItem1.Checked = childForm.checkBox7.Checked;
                dialScanToolStripMenuItem1.Checked = childForm.checkBox6.Checked;
                tOTToolStripMenuItem1.Checked = childForm.checkBox10.Checked;
                squelchToolStripMenuItem.Checked = childForm.checkBox9.Checked;
                dTMFANIToolStripMenuItem.Checked = childForm.checkBox12.Checked;
                lockOutToolStripMenuItem1.Checked = childForm.checkBox11.Checked;
                signalingToolStripMenuItem.Checked = childForm.checkBox13.Checked;
                clockShiftToolStripMenuItem1.Checked = childForm.checkBox15.Checked;
                aRTSToolStripMenuItem1.Checked = childForm.checkBox16.Checked;

                mainItemsDisplaySwitch();
            }
        }
    }

}
