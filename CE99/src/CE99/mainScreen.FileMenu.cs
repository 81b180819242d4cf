/*
 * Handles the main form's File menu: new from a template, open, save, save as, CSV export, print
 * and preview, port configuration, exit and the recent-file list. New, open and recent-file clicks
 * first check for unsaved edits and may save them before going on. Files are read and written
 * through channelSettingForm.m_ceRomDataObj, and after a good read or write the grid and checkbox
 * states are reloaded from the data, the title bar is updated and most change flags are cleared.
 * editFileName holds the bound file, with an empty string meaning none, and m_saveCancelFlg tells
 * callers that a save-as dialog was cancelled so they can stop. Before each file dialog opens,
 * window_title is set to its caption and func_thr is started on a worker thread to find that
 * window and move it over this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using C1.Win.C1FlexGrid;

/********************************************************/
// クラス名：mainScreen
// 概要　：メイン画面処理
// 補足　：なし
// 更新日　：2008/09/10 新規作成

/********************************************************/

namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form 
    {

        // The top-level window with this caption (lpClassName null: any class), or IntPtr.Zero.
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        // Moves (and with SWP_NOSIZE only moves) the window.
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        /********************************************************/
        // メソッド名：func_thr()
        // 補足　　　：なし
        // 引数　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void func_thr()
        {
            // Runs on a worker thread started just before a file dialog is shown. It polls
            // FindWindow for a top-level window whose caption equals window_title, then moves that
            // window relative to this form. The caller must set window_title before starting the
            // thread, because the thread reads the field on every poll.
            IntPtr WindowHnd;
            System.DateTime testTime;
            System.DateTime presentTime;
            testTime = DateTime.Now;

            // Polls until a matching window appears. The loop also ends if user32 can't be loaded,
            // or once more than 10 seconds have passed since testTime; in both cases nothing is
            // moved.
            do
            {
                try
                {
                    WindowHnd = FindWindow(null, window_title);
                }
                catch (TypeLoadException)
                {
                    // No user32 (Mono: DllNotFound or EntryPointNotFound): the dialog stays where it opens.
                    return;
                }
                presentTime = DateTime.Now;

                TimeSpan diffTimeSpan = presentTime - testTime;
                // Example: if the dialog is still not found 10.5 seconds after the thread started,
                // TotalSeconds is 10.5, so the thread gives up and the dialog stays where it
                // opened.
                if (diffTimeSpan.TotalSeconds > 10)
                {
                    return;
                }
            } while (WindowHnd == IntPtr.Zero);

            // The target point is 5 pixels right of and 60 pixels below this form's top-left
            // corner, so the dialog lands over the form wherever the form is on screen.
            SetWindowPos(
                WindowHnd,
                IntPtr.Zero,
                Location.X + 5,
                Location.Y + 60,
                0, 0, SWP_NOSIZE
            );

            // The same move is sent again once Application.DoEvents has processed pending
            // messages, so the window ends at that point even if it was placed elsewhere in
            // between.
            Application.DoEvents();

            SetWindowPos(
                WindowHnd,
                IntPtr.Zero,
                Location.X + 5,
                Location.Y + 60,
                0, 0, SWP_NOSIZE
            );
        }

        /********************************************************/
        // メソッド名：ShortCutKey()
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/


        public void ShortCutKey(int a_iID)
        {
            // Maps a shortcut number to a File menu action: 0 new, 1 open, 2 save, 3 save as, 4
            // print, 5 reload the grid from the data, 6 put the File menu under keyboard control.
            // Any other number does nothing. The number itself is passed as the sender, with a
            // fresh EventArgs as the event data.
            EventArgs tempe = new EventArgs();
            switch (a_iID)
            {
                case 0:
                    newToolStripMenuItem_Click(a_iID, tempe);
                    break;

                case 1:
                    openToolStripMenuItem_Click(a_iID, tempe);
                    break;

                case 2:
                    saveToolStripMenuItem_Click(a_iID, tempe);
                    break;

                case 3:
                    saveAsToolStripMenuItem_Click(a_iID, tempe);
                    break;

                case 4:
                    printToolStripMenuItem_Click(a_iID, tempe);
                    break;

                case 5:
                    fromDatatoGrid();
                    break;

                case 6:
                    // Selects the File item and gives focus to the menu strip, so keyboard input
                    // goes to the menu.
                    fileToolStripMenuItem.Select();
                    this.menuStrip.Focus();
                    break;
            }

        }

        /********************************************************/
        // メソッド名：newToolStripMenuItem_Click
        // 機能説明　：新規アクションメニュータッチ処理
        // 補足　　　：なし
        // 戻り値　　：なし                                   
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void newToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            //新規アクションメニュータッチ処理
            DialogResult result;
            // Cleared before the prompt. It ends true only if the user answers Yes and then
            // cancels the save-as dialog that saveConfirmation opens.
            m_saveCancelFlg = false;
            //編集したデータで未保存のものがあるか判定
            if (getNoSaveChange_All() == true)
            {
                // Yes saves first, No drops the edits, Cancel aborts the whole command. If the
                // user picks Yes and then cancels the save dialog, the command stops.
                result = MessageBox.Show("Сохранить изменения?", "CE99", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    saveConfirmation();
                    if (m_saveCancelFlg == true) return;
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                };
            };
            // The dialog gets the current option mode and band index. After it closes, it hands
            // back the chosen index in m_Index and whether it was cancelled in CancelFlg.
            newFile nF = new newFile();
            nF.m_CeMode = m_CEOptionMode;
            nF.m_Index = m_iBandNum;

            //ヘルプ初期化
            relatedItemInitial();
            // Points the help pane at the new-file topic before the dialog opens.
            this.topicsBrowser.Url = new System.Uri(this.getToipcUri(st_FilePash, "Ce99\\HID_FILE_NEW.htm"));

            //formの表示
            nF.ShowDialog();
            //ウィンドウが非表示になるまで実行をブロック
            while (nF.Visible)
            {
                if (nF.Visible == false)
                {
                    break;
                }
                // Waits in 100 ms steps on the UI thread for as long as the dialog still reports
                // Visible after ShowDialog returns.
                System.Threading.Thread.Sleep(100);
            };

            if (nF.CancelFlg == false)
            {
                bool bleadFlg = false;
                // The chosen index becomes the current band and also picks the template. For
                // example, index 2 makes editFileName absoluteFolderPath, a backslash and
                // defaultFileName[2].
                m_iBandNum = nF.m_Index;

                //新規ファイル作成 編集中ファイルもこちらで作る
                editFileName = (absoluteFolderPath + "\\" + defaultFileName[m_iBandNum]);
                // The returned bool decides whether the grid, checkbox states, title and change
                // flags are refreshed. On false only the warning below is shown.
                bleadFlg = this.channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);

                if (bleadFlg == true)
                {
                    //データをGridに格納
                    fromDatatoGrid();

                    //Coボタン
                    this.channelSettingForm.checkBoxReflection();
                    // Coボタンイネーブル、ディセーブル設定
                    this.channelSettingForm.enableDisableReflection();

                    // editFileName now names the template itself. If that name is one of the four
                    // checked by bCheckDefaultFile, a later plain Save goes through the save-as
                    // dialog instead of writing over it.
                    ChangeTitleBar(editFileName);

                    //データ変更フラグ解除
                    this.m_blChangeFlg = false;
                    this.channelSettingForm.m_blChangeFlg = false;
                    //未保存フラグを解除
                    this.m_blCommon_NoSaveChangeFlg = false;
                    this.m_blDTMFANI_NoSaveChangeFlg = false;
                    this.m_blDTMF_NoSaveChangeFlg = false;
                    this.m_blDTMFCode_NoSaveChangeFlg = false;
                    this.m_blToneTable_NoSaveChangeFlg = false;
                    this.m_blToneSystem_NoSaveChangeFlg = false;
                    this.m_blToneParam_NoSaveChangeFlg = false;
                }
                else
                {
                    // Reached when the template can't be read. editFileName keeps the template
                    // path, and the grid and flags are left as they were.
                    MessageBox.Show("Файл не найден", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                };

                //MDブロック転送が、ONになっている場合
                //新規ファイルで作ったら、MDブロック転送を、OFFにします。
                if (SerialWritecheck.Checked == true)
                {
                    // Runs whenever the dialog was not cancelled, whether or not the read
                    // succeeded. The checkbox, marketingText2 and FIF10SPOK are turned off
                    // together so they stay in step.
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    this.FIF10SPOK = false;
                };
            };
        }

        /********************************************************/
        // メソッド名：openToolStripMenuItem_Click
        // 機能説明　：ファイルを開くメニュータッチ処理
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void openToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            m_saveCancelFlg = false;

            DialogResult result;

            //編集したデータで未保存のものがあるか判定
            if (getNoSaveChange_All() == true)
            {
                // This is the same prompt as for a new file. Cancel, or Yes followed by a
                // cancelled save dialog, leaves before any open dialog appears.
                result = MessageBox.Show("Сохранить изменения?", "CE99", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    saveConfirmation();
                    if (m_saveCancelFlg == true) return;
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                };
            };

            // The dialog starts in LastFilePath, which successful opens and save-as calls move to
            // the folder of the chosen file.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = "";
            openFileDialog.InitialDirectory = this.LastFilePath;
            openFileDialog.Filter = DIALOG_ALLKINDFILETIPE;
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = PLEASEOPENMESSAGE;
            openFileDialog.RestoreDirectory = true;
            // window_title must equal the dialog's Title before func_thr starts, because the
            // thread finds the dialog by that caption in order to move it over this form.
            window_title = PLEASEOPENMESSAGE;
            new System.Threading.Thread(func_thr).Start();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the extensions .c99 and .C99 pass. The digits have no case, so these
                    // two spellings cover every letter case of the extension. For example, a.C99
                    // passes and a.csv is rejected with the message below.
                    if ((System.IO.Path.GetExtension(openFileDialog.FileName) != ".c99") &
                        (System.IO.Path.GetExtension(openFileDialog.FileName) != ".C99"))
                    {
                        MessageBox.Show(this, "Неправильный тип файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                catch (Exception)
                {
                    // GetExtension can throw for a path it rejects, and that case gets the same
                    // wrong-type message.
                    MessageBox.Show(this, "Неправильный тип файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                bool bleadFlg = false;
                editFileName = openFileDialog.FileName;

                // Keeps the folder as the start folder for the next open or save dialog.
                F_openfilePath = System.IO.Path.GetDirectoryName(editFileName);
                this.LastFilePath = F_openfilePath;

                // On a failed read editFileName is cleared, so the editor treats the data as
                // unnamed and the next Save asks for a name. The grid and checkbox states are
                // still refreshed from whatever the data object holds.
                bleadFlg = this.channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);
                if (bleadFlg == false) editFileName = "";
                fromDatatoGrid();
                //Cb有効無効判定
                this.channelSettingForm.checkBoxReflection();
                //Coボタン
                this.channelSettingForm.enableDisableReflection();

                if (bleadFlg == true)
                {
                    ChangeTitleBar(editFileName);
                };
                // The change flags are cleared even after a failed read. After them, a good read
                // moves the file to the top of the recent list (mode 0), while a failed one only
                // rebuilds the list from the INI entries (mode 1).
                m_blChangeFlg = false;
                this.channelSettingForm.m_blChangeFlg = false;
                //未保存フラグを解除
                this.m_blCommon_NoSaveChangeFlg = false;
                this.m_blDTMFANI_NoSaveChangeFlg = false;
                this.m_blDTMF_NoSaveChangeFlg = false;
                this.m_blDTMFCode_NoSaveChangeFlg = false;
                this.m_blToneTable_NoSaveChangeFlg = false;
                this.m_blToneSystem_NoSaveChangeFlg = false;
                this.m_blToneParam_NoSaveChangeFlg = false;

                //最近使ったファイルに保存
                makeRecentFileItem((bleadFlg ? 0 : 1));

                //ファイルを開いた時cspファイルは開かれてないので
                //MDブロック転送をfalseにする。

                if (SerialWritecheck.Checked == true)
                {
                    // Turned off after every confirmed open, good or failed. The comment above
                    // gives the reason.
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    this.FIF10SPOK = false;
                };

            }

            //①チャンネル設定をオープンした時に、最初に開くトピックを指定する
            this.relatedItemInitial();
            // This also runs when the open dialog was cancelled, so the help pane moves to the
            // channel topic in that case too.
            this.topicsBrowser.Url = new System.Uri(this.getToipcUri(st_FilePash, "Ce99_Main\\HLP_CHAN_NR.htm"));

        }

        /********************************************************/
        // メソッド名：saveToolStripMenuItem_Click
        // 機能説明　：上書きメニュータッチ処理
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void saveToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            //編集したデータで未保存のものがあるか判定
            if (getNoSaveChange_Child() == true)
            {
                // When getNoSaveChange_Child reports edits still pending in a child panel, the
                // command stops here and nothing is written. The user has to apply those edits in
                // the panel first.
                MessageBox.Show("Click the \"Apply\" or \"OK\" button to save the changes.",
                                "CE99", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty editFileName means no file is bound, for example after a failed open, so
            // the user is asked for a name. Otherwise the file is written in place, except that
            // default-named files are sent to save-as by superscriptionPreservation.
            if (editFileName == "")
            {
                newPreservation();
            }
            else
            {
                //デフォルトファイルか？
                superscriptionPreservation();
            };

            //MDブロック転送が、ONになっている場合
            //上書き保存したら、MDブロック転送を、OFFにします。
            if (SerialWritecheck.Checked == true)
            {
                // This runs even when the save dialog was cancelled, because m_saveCancelFlg is
                // not checked in this method.
                SerialWritecheck.Checked = false;
                marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            };
        }

        /********************************************************/
        // メソッド名：saveAsToolStripMenuItem_Click
        // 機能説明　：名前を付けて保存メニュー
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void saveAsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            //編集したデータで未保存のものがあるか判定
            if (getNoSaveChange_All() == true) 
            {
                //名前を付けて保存
                newPreservation();
                // The file has already been written from the grid by newPreservation at this
                // point. Panel edits are then moved into the data, and their flags cleared, only
                // if the dialog was not cancelled.
                if (m_saveCancelFlg == false) saveEditingData();//編集中データ退避
            }
            else
            {
                //名前を付けて保存
                newPreservation();
            };

            //MDブロック転送が、ONになっている場合
            //上書き保存したら、MDブロック転送を、OFFにします。
            if (SerialWritecheck.Checked == true)
            {
                // As with Save, the serial-write option is turned off whether or not the dialog
                // was cancelled.
                SerialWritecheck.Checked = false;
                marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            };
        }

        /********************************************************/
        // メソッド名：exportToCSVToolStripMenuItem_Click
        // 機能説明　：CSVファイルエクスポートメニュータッチ処理
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void exportToCSVToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            //編集したデータで未保存のものがあるか判定
            if (getNoSaveChange_All() == true)
            {
                // saveEditingData moves edits still held in the panels into the data and clears
                // their flags before the export reads the data.
                saveEditingData();//編集中データ退避
                exportToCSV();
            }
            else 
            { 
                exportToCSV(); 
            };
        }

        /********************************************************/
        // メソッド名：exportToCSV
        // 機能説明　：CSV出力
        // 補足　　　：exportToCSVToolStripMenuItem_Click()から分離
        // 引数　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void exportToCSV()
        {
            // The dialog opens in absoluteFolderPath rather than LastFilePath. The chosen name is
            // not stored anywhere, so an export doesn't change where the open and save dialogs
            // start.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = absoluteFolderPath;
            saveFileDialog1.Filter = DIALOG_ALLKINDFILETIPE_CSV;
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.Title = PLEASEEXPORTCSVMESSAGE;
            // Sets the caption that func_thr searches for. It must match the dialog's Title and be
            // set before the thread starts.
            window_title = PLEASEEXPORTCSVMESSAGE;
            new System.Threading.Thread(func_thr).Start();
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream outputStream;

                try
                {
                    // File.Create makes a new file or truncates an existing one. Only IOException
                    // is caught; other failures, such as UnauthorizedAccessException, leave this
                    // method as exceptions.
                    outputStream = System.IO.File.Create(saveFileDialog1.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // ceOutObj is built for CSV output and passed by ref to CEcsvOutput. Both objects
                // get the same five-tone flag, and setPrintData fills ceOutObj before fileoutput
                // writes to the stream.
                CEOutputData ceOutObj = new CEOutputData(OutputKind.CSV);
                CEcsvOutput csvObj = new CEcsvOutput(ref ceOutObj);
                ceOutObj.theFifToneFlg = this.FifeToneFlag;
                csvObj.theFifToneFlg = this.FifeToneFlag;

                setPrintData(ref ceOutObj);

                csvObj.fileoutput(outputStream);
                // The stream is closed only when fileoutput returns normally.
                outputStream.Close();
            };
        }

        /********************************************************/
        // メソッド名：printSetupToolStripMenuItem_Click
        // 機能説明　：印刷設定メニュー
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void printSetupToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            //印刷設定画面を表示する
            this.m_printout.printOut_SetOut();
        }

        /********************************************************/
        // メソッド名：printToolStripMenuItem1_Click
        // 機能説明　：印刷メニュー
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void printToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            // This matches the Print command except that textPrintOut gets true for preview. The
            // print object receives ceOutObj through setOutputData before setPrintData fills it.
            CEOutputData ceOutObj = new CEOutputData(OutputKind.Print);

            //印刷キャンセルボタン制御用
            ceOutObj.theFifToneFlg = this.FifeToneFlag;
            m_printout.tFifTone = this.FifeToneFlag;

            m_printout.setOutputData(ceOutObj);
            setPrintData(ref ceOutObj);
            m_printout.textPrintOut(true);                   // Preview

        }

        /********************************************************/
        // メソッド名：printToolStripMenuItem_Click
        // 機能説明　：印刷メニュー
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void printToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The print object also gets the five-tone flag. textPrintOut(false) sends the output
            // to the printer instead of the preview.
            CEOutputData ceOutObj = new CEOutputData(OutputKind.Print);
            //印刷キャンセルボタン制御用
            ceOutObj.theFifToneFlg = this.FifeToneFlag;
            m_printout.tFifTone = this.FifeToneFlag;
            m_printout.setOutputData(ceOutObj);
            setPrintData(ref ceOutObj);
            m_printout.textPrintOut(false);                  // Print
        }

        /********************************************************/
        // メソッド名：configureToolStripMenuItem_Click
        // 機能説明　：環境設定メニュータッチ処理
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void configureToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            configuration CEConfigObj = new configuration();

            //初期値にCE99.INIから値を取ってくる
            int iComPort = 0;
            // The local iBaudRate declared here has the same name as the field array
            // this.iBaudRate. The local holds an index, and the field holds the actual rates.
            int iBaudRate = 0;
            int iType = 0;
            int Idx = 0;

            // The INI file stores the baud rate as an index into this.iBaudRate. For example, a
            // stored index 1 reaches the dialog as the rate this.iBaudRate[1].
            INIFile iniObj = new INIFile("CE99.INI");
            iniObj.GetIniComSetteings(ref iComPort, ref iBaudRate, ref iType);

            CEConfigObj.m_iComPort = iComPort;
            CEConfigObj.m_iBaudRate = this.iBaudRate[iBaudRate];
            CEConfigObj.m_iType = iType;

            // These are first set from the INI values, then overwritten with the dialog's values
            // once it closes.
            m_ComPort = iComPort;
            m_BaudRate = CEConfigObj.m_iBaudRate;


            this.relatedItemInitial();
            this.topicsBrowser.Url = new System.Uri(this.getToipcUri(st_FilePash, "Ce99\\HLP_CONFIG.htm"));

            // The option mode also decides, further down, whether the serial-write checkbox is
            // offered.
            CEConfigObj.m_iMode = this.m_CEOptionMode;


            CEConfigObj.ShowDialog();
            while (CEConfigObj.Visible)
            {
                if (CEConfigObj.Visible == false)
                {
                    break;
                }
                // Waits in 100 ms steps while the dialog still reports Visible after ShowDialog
                // returns.
                System.Threading.Thread.Sleep(100);
            };

            // The values are taken from the dialog however it was closed, because ShowDialog's
            // result is not checked here.
            m_ComPort = CEConfigObj.m_iComPort;
            m_BaudRate = CEConfigObj.m_iBaudRate;
            m_Type = CEConfigObj.m_iType;

            //MDブロック転送が、使用できる　かつ　リソースモードから
            //呼び出された時だけ、メニューを表示する。
            if (m_Type == 2)
            {
                // Type 2 is the one the status bar below labels FIF-10/S.
                m_FIF10SP_Selected = true;
            }
            else
            {
                m_FIF10SP_Selected = false;
            }
            // The serial-write checkbox is shown only when type 2 is chosen and m_CEOptionMode is
            // 4. It is unchecked in both branches, and when it is hidden, marketingText2 and
            // FIF10SPOK are turned off as well.
            if ((m_FIF10SP_Selected == true) && (m_CEOptionMode == 4))
            {
                this.label31.Visible = true;
                this.SerialWritecheck.Visible = true;
                this.SerialWritecheck.Checked = false;
            }
            else
            {
                this.label31.Visible = false;
                this.SerialWritecheck.Visible = false;
                this.SerialWritecheck.Checked = false;
                this.marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            };


            // Looks up the chosen rate in the first three entries of this.iBaudRate; the index
            // found is what goes back to the INI. For example, a rate equal to this.iBaudRate[2]
            // stores 2, and a rate matching none of the three stores 0.
            iBaudRate = 0;
            Idx = 0;
            for (Idx = 0; Idx < 3; Idx++)
            {
                if (this.iBaudRate[Idx] == m_BaudRate)
                {
                    iBaudRate = Idx;
                    break;
                };

            };
            // The INI gets the port and type from the dialog together with the looked-up rate
            // index, so the next call starts from them.
            iniObj.SetIniComSetteings(CEConfigObj.m_iComPort,
                                      iBaudRate,
                                      CEConfigObj.m_iType);
            // The status bar text follows the type: 1, 2 and 3 add a device name in brackets, and
            // any other value shows only the port and rate.
            if (m_Type == 1)
            {
                toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-10) / Скорость " + m_BaudRate.ToString();
            }
            else if (m_Type == 2)
            {
                toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-10/S) / Скорость " + m_BaudRate.ToString();
            }
            else if (m_Type == 3)
            {
                toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-12) / Скорость " + m_BaudRate.ToString();
            }
            else
            {
                toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " / Скорость " + m_BaudRate.ToString();

            };
            
        }

        /********************************************************/
        // メソッド名：exitToolStripMenuItem_Click
        // 機能説明　：終了メニュー
        // 補足　　　：なし
        // 戻り値　　：なし 
        // 更新履歴　：2008/09/10 新規作成

        /********************************************************/
        private void exitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // 終了処理
            this.Close();
        }

        /// <summary>
        /// 編集中データの保存処理
        /// </summary>
        private void saveConfirmation()
        {
            // Used after the user agrees to save. With no bound file it goes to save-as, otherwise
            // to an in-place save. Both paths set m_saveCancelFlg, which is true only when the
            // save-as dialog was cancelled, and callers read it to stop their own command.
            if (editFileName == "")
            {
                newPreservation();
            }
            else
            {
                //デフォルトファイルか？
                superscriptionPreservation();
            };
            // Panel edits are moved into the data only after a save that went through.
            if (this.m_saveCancelFlg == false)
            {
                //編集中データ退避 
                saveEditingData();
            };
        }

        /// <summary>
        /// newPreservation 保存を新規作成した時
        /// </summary>
        private void newPreservation()
        {
            bool tempbool = false;

            //ウィンドウのタイトルを設定処理
            SaveFileDialog saveFD = new SaveFileDialog();
            // The filter is fixed to .c99, with an all-files fallback, and the dialog starts in
            // LastFilePath.
            saveFD.FileName = "";
            saveFD.InitialDirectory = this.LastFilePath;
            saveFD.Filter = "CE99 File(*.c99)|*.c99|All File(*.*)|*.*";
            saveFD.FilterIndex = 1;
            saveFD.Title = "Сохранить как";
            saveFD.RestoreDirectory = true;
            // Gives func_thr the caption of this dialog so it can find the window and move it over
            // the form.
            window_title = "Сохранить как";
            new System.Threading.Thread(func_thr).Start();

            if (saveFD.ShowDialog() == DialogResult.OK)
            {
                // The chosen path becomes the bound file before anything is written.
                editFileName = saveFD.FileName;

                //初期化
                this.m_blCommon_NoSaveChangeFlg = false;
                this.m_blDTMFANI_NoSaveChangeFlg = false;
                this.channelSettingForm.m_blChangeFlg = false;
                this.m_blDTMF_NoSaveChangeFlg = false;
                this.m_blDTMFCode_NoSaveChangeFlg = false;
                this.m_blToneTable_NoSaveChangeFlg = false;
                this.m_blToneSystem_NoSaveChangeFlg = false;
                this.m_blToneParam_NoSaveChangeFlg = false;
                this.m_blToneEncode_NoSaveChangeFlg = false;

                //バック時に復活するフォーカス位置を変更
                string temp_fileName = saveFD.FileName;
                // The folder of the saved file becomes the start folder for the next open or save
                // dialog.
                this.LastFilePath = System.IO.Path.GetDirectoryName(temp_fileName);

                //編集中データをGridから吸い上げる。
                fromGridtoData();
                // The order is fixed: grid contents go into the data first, AllSetData runs next,
                // and only then is the file written. Afterwards the grid and checkbox states are
                // reloaded from that data.
                AllSetData();
                tempbool = this.channelSettingForm.m_ceRomDataObj.WriteFile(editFileName);

                //グリッド取り込み
                fromDatatoGrid();
                //Cb有効無効判定
                this.channelSettingForm.checkBoxReflection();
                //Co有効無効判定
                this.channelSettingForm.enableDisableReflection();

                ChangeTitleBar(editFileName);

                this.m_saveCancelFlg = false;
            }
            else 
            { 
                // On Cancel nothing is written, and editFileName and every flag stay as they were.
                this.m_saveCancelFlg = true; 
            }
        }

        /// <summary>
        /// superscriptionPreservation デフォルトファイルでない時(上書き保存時)
        /// </summary>
        private void superscriptionPreservation()
        {
            //デフォルトファイルか？
            if (this.bCheckDefaultFile() == false)
            {
                //編集中データをGridから吸い上げる。
                fromGridtoData();

                // These are the same steps newPreservation takes after its dialog: grid into data,
                // AllSetData, write, then reload the grid and checkbox states. They run only when
                // the bound file doesn't have a default name.
                AllSetData();

                // Writes to the bound file in place, with no dialog.
                this.channelSettingForm.m_ceRomDataObj.WriteFile(editFileName);

                this.channelSettingForm.m_blChangeFlg = false;
                //Grid取り込み
                fromDatatoGrid();
                //Cb有効無効判定
                this.channelSettingForm.checkBoxReflection();
                // Co有効無効判定
                this.channelSettingForm.enableDisableReflection();
                // An in-place save leaves m_saveCancelFlg false, so saveConfirmation goes on to
                // move panel edits into the data.
                this.m_saveCancelFlg = false;
                //データ変更フラグ解除
                this.m_blChangeFlg = false;
                this.channelSettingForm.m_blChangeFlg = false;
                //未保存のデータを保存表示
                this.m_blCommon_NoSaveChangeFlg = false;
                this.m_blDTMFANI_NoSaveChangeFlg = false;
                this.m_blDTMF_NoSaveChangeFlg = false;
                this.m_blDTMFCode_NoSaveChangeFlg = false;
                this.m_blToneTable_NoSaveChangeFlg = false;
                this.m_blToneSystem_NoSaveChangeFlg = false;
                this.m_blToneParam_NoSaveChangeFlg = false;
            }
            else
            {
                // A default-named file is not written in place by a plain save. The user picks a
                // name in the save-as dialog, and cancelling it sets m_saveCancelFlg.
                newPreservation();//デフォルトファイルの場合の保存
            };


        }

        /// <summary>
        /// デフォルトファイルにチェック
        /// </summary>
        /// <returns></returns>
        private bool bCheckDefaultFile()
        {
            // Compares only the file-name part, upper-cased on both sides, so letter case never
            // matters. For example, a path ending in defaultUa.c99 becomes DEFAULTUA.C99 and
            // returns true, while one ending in band1.c99 returns false.
            bool bCheckDefaultFile = false; string tempf = editFileName;
            try
            {
                //比較する場合は大文字と小文字を区別しない指定で比較
                string fname = System.IO.Path.GetFileName(tempf);
                fname = fname.ToUpper();

                if (fname == ("DEFAULTVC.C99").ToUpper()) { bCheckDefaultFile = true; }
                else if (fname == ("DEFAULTUA.C99").ToUpper()) { bCheckDefaultFile = true; }
                else if (fname == ("DEFAULTUD.C99").ToUpper()) { bCheckDefaultFile = true; }
                else if (fname == ("DEFAULTUI.C99").ToUpper()) { bCheckDefaultFile = true; }
                else { bCheckDefaultFile = false; }
            }
            catch (Exception)
            {
                // Any exception, such as a path that GetFileName rejects, counts as a default
                // file, which sends the caller to the save-as dialog.
                bCheckDefaultFile = true;
            }
            return bCheckDefaultFile;
        }

        /// <summary>
        /// 最近使ったファイルの更新
        /// </summary>
        /// <param name="opFlag">0は新規ファイル取り込み時、1はiniファイルの場合に実行</param>
        private void makeRecentFileItem(int opFlag)
        {
            // File menu items 13 to 16 hold the four recent entries; Substring(3) treats the first
            // three characters of each text as a prefix before the path. The same list is mirrored
            // in the INI slots ZERO to THREE. Mode 0 moves editFileName to the top, and any other
            // mode rebuilds the menu from the INI. bsetFlg records whether an entry was set in
            // this call.
            bool bsetFlg = false;
            //新規ファイル読み込み
            if (opFlag == 0)
            {
                // If editFileName is already the first entry, nothing is reordered and the INI is
                // not rewritten.
                bsetFlg = true;
                //１ファイル目が同名か？
                if (fileToolStripMenuItem.DropDownItems[13].Text != RECENTFILENUM1 + editFileName)
                {
                    // Each branch below first strips the prefix from all four texts, treating a
                    // text shorter than three characters as empty. For a match in slot 2, entries
                    // A, B, C, D become B, A, C, D.
                    if (fileToolStripMenuItem.DropDownItems[14].Text == RECENTFILENUM2 + editFileName)
                    {
                        string temp0, temp1, temp2, temp3;
                        temp0 = fileToolStripMenuItem.DropDownItems[13].Text;
                        if (temp0.Length >= 3) temp0 = temp0.Substring(3);
                        else temp0 = "";
                        temp1 = fileToolStripMenuItem.DropDownItems[14].Text;
                        if (temp1.Length >= 3) temp1 = temp1.Substring(3);
                        else temp1 = "";
                        temp2 = fileToolStripMenuItem.DropDownItems[15].Text;
                        if (temp2.Length >= 3) temp2 = temp2.Substring(3);
                        else temp2 = "";
                        temp3 = fileToolStripMenuItem.DropDownItems[16].Text;
                        if (temp3.Length >= 3) temp3 = temp3.Substring(3);
                        else temp3 = "";

                        fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + temp1;
                        if (temp1 != "") { toolStripMenuItem2.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + temp0;
                        if (temp0 != "") { toolStripMenuItem3.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + temp2;
                        if (temp2 != "") { toolStripMenuItem4.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + temp3;
                        if (temp3 != "") { toolStripMenuItem5.Visible = true; };

                        // The INI slots are written in the same order as the menu so the two stay
                        // in step.
                        m_ceINIObj.SetIniRecentFiles(ZERO, temp1);
                        m_ceINIObj.SetIniRecentFiles(ONE, temp0);
                        m_ceINIObj.SetIniRecentFiles(TWO, temp2);
                        m_ceINIObj.SetIniRecentFiles(THREE, temp3);

                    }
                    else if (fileToolStripMenuItem.DropDownItems[15].Text == RECENTFILENUM3 + editFileName)
                    {
                        // For a match in slot 3, A, B, C, D become C, A, B, D: the entries above
                        // the match slide down one place.
                        string temp0, temp1, temp2, temp3;
                        temp0 = fileToolStripMenuItem.DropDownItems[13].Text;
                        if (temp0.Length >= 3) temp0 = temp0.Substring(3);
                        else temp0 = "";
                        temp1 = fileToolStripMenuItem.DropDownItems[14].Text;
                        if (temp1.Length >= 3) temp1 = temp1.Substring(3);
                        else temp1 = "";
                        temp2 = fileToolStripMenuItem.DropDownItems[15].Text;
                        if (temp2.Length >= 3) temp2 = temp2.Substring(3);
                        else temp2 = "";
                        temp3 = fileToolStripMenuItem.DropDownItems[16].Text;
                        if (temp3.Length >= 3) temp3 = temp3.Substring(3);
                        else temp3 = "";

                        fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + temp2;
                        if (temp2 != "") { toolStripMenuItem2.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + temp0;
                        if (temp0 != "") { toolStripMenuItem3.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + temp1;
                        if (temp1 != "") { toolStripMenuItem4.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + temp3;
                        if (temp3 != "") { toolStripMenuItem5.Visible = true; };
                        m_ceINIObj.SetIniRecentFiles(ZERO, temp2);
                        m_ceINIObj.SetIniRecentFiles(ONE, temp0);
                        m_ceINIObj.SetIniRecentFiles(TWO, temp1);
                        m_ceINIObj.SetIniRecentFiles(THREE, temp3);

                    }
                    else if (fileToolStripMenuItem.DropDownItems[16].Text == RECENTFILENUM4 + editFileName)
                    {
                        // For a match in slot 4, A, B, C, D become D, A, B, C.
                        string temp0, temp1, temp2, temp3;
                        temp0 = fileToolStripMenuItem.DropDownItems[13].Text;
                        if (temp0.Length >= 3) temp0 = temp0.Substring(3);
                        else temp0 = "";
                        temp1 = fileToolStripMenuItem.DropDownItems[14].Text;
                        if (temp1.Length >= 3) temp1 = temp1.Substring(3);
                        else temp1 = "";
                        temp2 = fileToolStripMenuItem.DropDownItems[15].Text;
                        if (temp2.Length >= 3) temp2 = temp2.Substring(3);
                        else temp2 = "";
                        temp3 = fileToolStripMenuItem.DropDownItems[16].Text;
                        if (temp3.Length >= 3) temp3 = temp3.Substring(3);
                        else temp3 = "";

                        fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + temp3;
                        if (temp3 != "") { toolStripMenuItem2.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + temp0;
                        if (temp0 != "") { toolStripMenuItem3.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + temp1;
                        if (temp1 != "") { toolStripMenuItem4.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + temp2;
                        if (temp2 != "") { toolStripMenuItem5.Visible = true; };
                        m_ceINIObj.SetIniRecentFiles(ZERO, temp3);
                        m_ceINIObj.SetIniRecentFiles(ONE, temp0);
                        m_ceINIObj.SetIniRecentFiles(TWO, temp1);
                        m_ceINIObj.SetIniRecentFiles(THREE, temp2);

                    }
                    else
                    {
                        // When the file is not in the list, it goes on top and the others slide
                        // down. A, B, C, D become the new file, A, B, C, and D is dropped.
                        string temp0, temp1, temp2, temp3;
                        temp0 = fileToolStripMenuItem.DropDownItems[13].Text;
                        if (temp0.Length >= 3) temp0 = temp0.Substring(3);
                        else temp0 = "";
                        temp1 = fileToolStripMenuItem.DropDownItems[14].Text;
                        if (temp1.Length >= 3) temp1 = temp1.Substring(3);
                        else temp1 = "";
                        temp2 = fileToolStripMenuItem.DropDownItems[15].Text;
                        if (temp2.Length >= 3) temp2 = temp2.Substring(3);
                        else temp2 = "";
                        temp3 = fileToolStripMenuItem.DropDownItems[16].Text;
                        if (temp3.Length >= 3) temp3 = temp3.Substring(3);
                        else temp3 = "";

                        fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + editFileName;
                        if (editFileName != "") { toolStripMenuItem2.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + temp0;
                        if (temp0 != "") { toolStripMenuItem3.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + temp1;
                        if (temp1 != "") { toolStripMenuItem4.Visible = true; };
                        fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + temp2;
                        if (temp2 != "") { toolStripMenuItem5.Visible = true; };

                        m_ceINIObj.SetIniRecentFiles(ZERO, editFileName);
                        m_ceINIObj.SetIniRecentFiles(ONE, temp0);
                        m_ceINIObj.SetIniRecentFiles(TWO, temp1);
                        m_ceINIObj.SetIniRecentFiles(THREE, temp2);
                    };
                };
                // Mode 0 resets usefileCounter to 1, while the INI branch adds one per non-empty
                // entry to its current value.
                usefileCounter = 1;
            }
            else
            {
                int idx = ZERO;
                string readString = "";

                //名前を付けて保存した場合も含まれる
                for (idx = 0; idx < 4; idx++)
                {
                    // Each slot is rebuilt from its trimmed INI value. The text is "&", idx + ONE
                    // and a space followed by the value, so an empty value leaves only that prefix
                    // and the item is hidden.
                    readString = m_ceINIObj.GetIniRecentFiles(idx);
                    readString = readString.Trim();
                    if (readString != "")
                    {
                        bsetFlg = true;
                        usefileCounter++;
                        fileToolStripMenuItem.DropDownItems[13 + idx].Text = "&" + (idx + ONE) + " " + readString;
                        if (idx == ZERO) { toolStripMenuItem2.Visible = true; }
                        else if (idx == ONE) { toolStripMenuItem3.Visible = true; }
                        else if (idx == TWO) { toolStripMenuItem4.Visible = true; }
                        else if (idx == THREE) { toolStripMenuItem5.Visible = true; };

                    }
                    else
                    {
                        fileToolStripMenuItem.DropDownItems[13 + idx].Text = "&" + (idx + ONE) + " " + readString;
                        if (idx == ZERO) { toolStripMenuItem2.Visible = false; }
                        else if (idx == ONE) { toolStripMenuItem3.Visible = false; }
                        else if (idx == TWO) { toolStripMenuItem4.Visible = false; }
                        else if (idx == THREE) { toolStripMenuItem5.Visible = false; };

                    };
                };
            };

            // toolStripMenuItem1 is shown only when no entry was set in this call.
            if (bsetFlg == true) { toolStripMenuItem1.Visible = false; }
            else { toolStripMenuItem1.Visible = true; };

            // These checks decide visibility last and override the Visible values set above: items
            // 2 to 5 are shown only when their text is longer than three characters, that is,
            // longer than a bare prefix.
            if (toolStripMenuItem2.Text.Length > 3) toolStripMenuItem2.Visible = true;
                else toolStripMenuItem2.Visible = false;
            if (toolStripMenuItem3.Text.Length > 3) toolStripMenuItem3.Visible = true;
                else toolStripMenuItem3.Visible = false;
            if (toolStripMenuItem4.Text.Length > 3) toolStripMenuItem4.Visible = true;
                else toolStripMenuItem4.Visible = false;
            if (toolStripMenuItem5.Text.Length > 3) toolStripMenuItem5.Visible = true;
                else toolStripMenuItem5.Visible = false;
        }


        private void toolStripMenuItem2_Click(System.Object sender, System.EventArgs e)
        {
            // Reads the clicked entry from sender, so one handler can serve several recent-file
            // items. Pending edits are saved through saveConfirmation without a Yes/No prompt, and
            // a cancelled save dialog ends the command.
            int removeIndex = 0;
            ToolStripItem item = (ToolStripItem)sender;

            string temp = "";
            int fileSelectIdx = 0;

            bool tempFlg = false;


            if ((m_blChangeFlg == true) || (this.channelSettingForm.m_blChangeFlg == true))
            {
                //編集途中のデータがあるか
                saveConfirmation();
                if (m_saveCancelFlg == true) return;
            };

            // The name of the file shown, given back if the clicked one can't be read.
            string strShownFile = editFileName;
            //メニュー再設定
            editFileName = item.Text;
            // Finds which of the four slots shows the clicked text. With no match, removeIndex
            // stays 0.
            if (fileToolStripMenuItem.DropDownItems[13].Text == editFileName) 
                { removeIndex = 0; }
            else if (fileToolStripMenuItem.DropDownItems[14].Text == editFileName) 
                { removeIndex = 1; }
            else if (fileToolStripMenuItem.DropDownItems[15].Text == editFileName) 
                { removeIndex = 2; }
            else if (fileToolStripMenuItem.DropDownItems[16].Text == editFileName) 
                { removeIndex = 3; };

            // Texts of four characters or fewer hold no path and are ignored. For example, "&2 "
            // followed by a path gives fileSelectIdx 2 from the character at index 1, and
            // Substring(3) leaves only the path.
            if (editFileName.Length > 4)
            {
                //file select Counter
                temp = editFileName;
                // Convert.ToInt32 throws FormatException if that character is not a digit, and
                // nothing in this method catches it.
                fileSelectIdx = System.Convert.ToInt32(temp.Substring(1, 1), 10);

                temp.Remove(3);
                temp = temp.Substring(3);
                // TrimStart with an empty char array removes leading white space.
                temp = temp.TrimStart(new char[] { });
                editFileName = temp;

                // On a good read the file moves to the top of the recent list before the title,
                // grid and checkbox states are updated.
                tempFlg = this.channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);
                if (tempFlg == true)
                {
                    makeRecentFileItem(ZERO);
                    ChangeTitleBar(editFileName);
                    //Gridデータ取り込み
                    fromDatatoGrid();
                    //Cb有効無効判定
                    this.channelSettingForm.checkBoxReflection();
                    // Co有効無効判定
                    this.channelSettingForm.enableDisableReflection();
                }
                else
                {
                    // On a failed read the name of the file shown before is restored, and the
                    // clicked item is cut down to "&" and its slot number.
                    editFileName = strShownFile;
                    item.Text = "&" + fileSelectIdx;
                    string temp0,temp1, temp2, temp3;
                    temp0 = m_ceINIObj.GetIniRecentFiles(ZERO);
                    temp1 = m_ceINIObj.GetIniRecentFiles(ONE);
                    temp2 = m_ceINIObj.GetIniRecentFiles(TWO);
                    temp3 = m_ceINIObj.GetIniRecentFiles(THREE);

                    // Removes the failed slot by shifting the later entries up and emptying the
                    // last one. For example, removeIndex 1 with A, B, C, D gives A, C, D and an
                    // empty slot, after which the menu is rebuilt from the INI.
                    switch (removeIndex)
                    {
                        case 0:
                            {
                                temp0 = temp1;
                                temp1 = temp2;
                                temp2 = temp3;
                                temp3 = "";
                                break;
                            }
                        case 1:
                            {
                                temp1 = temp2;
                                temp2 = temp3;
                                temp3 = "";
                                break;
                            }
                        case 2:
                            {
                                temp2 = temp3;
                                temp3 = "";
                                break;
                            }
                        case 3:
                            {
                                temp3 = "";
                                break;
                            }
                    }
                    //最近使ったファイルを保存
                    m_ceINIObj.SetIniRecentFiles(ZERO, temp0);
                    m_ceINIObj.SetIniRecentFiles(ONE, temp1);
                    m_ceINIObj.SetIniRecentFiles(TWO, temp2);
                    m_ceINIObj.SetIniRecentFiles(THREE, temp3);

                    //CE99.INIから最近使ったファイルを呼び出し
                    makeRecentFileItem(ONE);
                };
            };
        }

        /// <summary>
        /// saveEditingData 編集中のデータを退避
        /// </summary>
        private void saveEditingData()
        {
            //ファイル系
            m_blChangeFlg = false;              //フラグ解除
            // Clears the file-level change flags. Then, for each panel whose unsaved flag is set,
            // its ...toData method moves the panel values into the data, the flag is cleared and
            // its Apply button is disabled; the DTMF ANI and DTMF panels also get their plain tab
            // captions back.
            if (this.channelSettingForm.m_blChangeFlg == true)
            {
                this.channelSettingForm.m_blChangeFlg = false;      //フラグ解除
            };
            //チャンネル設定未対応データ
            if (this.m_blCommon_NoSaveChangeFlg == true)//共通設定
            {
                commontoData();
                this.m_blCommon_NoSaveChangeFlg = false;     //フラグ解除
                this.commonApplyButton.Enabled = false;
            };
            if (this.m_blDTMFANI_NoSaveChangeFlg == true)//DTMF ANI
            {
                DTMFANItoData();
                this.m_blDTMFANI_NoSaveChangeFlg = false;    //フラグ解除
                this.dtmfAniApplyButton.Enabled = false;
                this.dcpDtmfAni.TextTab = DTMFANI_TITLE;
            };
            if (this.m_blDTMF_NoSaveChangeFlg == true)  //DTMF
            {
                DTMFtoData();
                this.m_blDTMF_NoSaveChangeFlg = false;       //フラグ解除
                this.dtmfApplyButton.Enabled = false;
                this.dcpDtmf.TextTab = DTMF_TITLE;
            };
            if (this.m_blDTMFCode_NoSaveChangeFlg == true)//DTMF Code
            {
                //データ退避はApplyボタン押下時に行う
                this.m_blDTMFCode_NoSaveChangeFlg = false;   //フラグ解除
                this.dtmfCodeApplyButton.Enabled = false;
            };
            if (this.m_blToneTable_NoSaveChangeFlg == true)//2 Tone Table
            {
                TwoToneTBLToData();
                this.m_blToneTable_NoSaveChangeFlg = false;   //フラグ解除
                this.toneTableApplyButton.Enabled = false;
            };
            if (this.m_blToneSystem_NoSaveChangeFlg == true)//2 Tone System
            {
                TwoToneSysToData();
                this.m_blToneSystem_NoSaveChangeFlg = false;   //フラグ解除
                this.toneSystemApplyButton.Enabled = false;
            };
            if (this.m_blToneParam_NoSaveChangeFlg == true)//2 Tone Parameters
            {
                TwoTonePramToData();
                this.m_blToneParam_NoSaveChangeFlg = false;   //フラグ解除
                this.toneParameterApplyButton.Enabled = false;
            };
            // The 2-tone encode panel follows the same pattern. fiveTone_SaveData below runs every
            // time, with no flag check.
            if (this.m_blToneEncode_NoSaveChangeFlg == true)
            {
                TwoToneEncToData();
                this.m_blToneEncode_NoSaveChangeFlg = false;  //フラグ解除
                this.toneEncodeApplyButton.Enabled = false;
            };
            //5トーン編集中データ退避
            fiveTone_SaveData();
        }

        /// <summary>
        /// chanel setting form close 前に呼ぶ子画面を閉じる処理
        /// </summary>
        private void closeChildForm()
        {
            //開いてるパネル全てを閉じる。
            //開いていたが、一度でも非表示にしたパネルは
            //非表示にするときに、閉じているのでこちらでも非表示判定をしておきます。
            if ((this.m_blCommonFirstFlg == false) && (this.dapCommon.Manager != null))
            {
                // A dock area is closed only if its panel has been opened (its first-use flag is
                // false) and its pane still has a Manager. The DockAreas collection is indexed by
                // the panel keys.
                this.ultraDockManager.DockAreas[COMMON_KEY].Close();
            };
            if ((this.m_blDTMFFirstFlg == false) && (this.dapDtmf.Manager != null))
            {
                this.ultraDockManager.DockAreas[DTMF_KEY].Close();
            };
            if ((this.m_bl2ToneFirstFlg == false)&&(this.dap2Tone.Manager != null))
            {
                this.ultraDockManager.DockAreas[TONE_KEY].Close();
            };
            if ((this.m_bl5ToneFirstFlg == false) && (this.dap5Tone.Manager != null))
            {
                this.ultraDockManager.DockAreas[FIVETONE_KEY].Close();
            };
        }
    }
}
