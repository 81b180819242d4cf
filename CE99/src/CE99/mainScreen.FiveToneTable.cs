/*
 * Shows and edits two grids of 5-tone settings on the main form: a tone table with fixed defaults,
 * scaled rows and a user column, and a system grid with one record per row. For each grid,
 * FormInit builds the titles, applies the zoom and sets merges, LoadData reads bit fields from
 * channelSettingForm.m_ceRomDataObj into cell text, and SaveData parses the cells and writes the
 * same fields back. Each field is located by the entries at one index in an address table, a
 * start-bit table and a bit-count table. FormInit has to run first, because the load and save code
 * uses fixed row and column indexes that only match the headers built there. The event handlers
 * limit what can be typed or pasted, mark the page changed unless m_5ToneSystemRefresh is set, and
 * send Escape to cancel and F1 to help.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using C1.Win.C1FlexGrid;
using Infragistics.Win;

#endregion

namespace CE99
{
    /// <summary>
    ///1 チャネル設定/5-トーン設定画面
    /// </summary>
    public partial class mainScreen : Form
    {

/* 5 トーン画面/基本 */        
    #region 5 トーン画面/基本

        /// <summary> 5 トーン設定/グリッド初期化 </summary>
        private void fiveToneTable_FormInit()
        {
            // The title array fills the header rows. The load, save and edit code uses fixed row
            // numbers (2 to 16, 17, 18), which assume two fixed rows, so row n of arrListData
            // lands on grid row n + 2.
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneTableFlexGrid;
            int iLoopCount = 0;
            int iRowLoopCount = 0;

            // Redraw stays off while the cells, sizes, merges and styles change, so the grid
            // repaints only once when it is turned back on at the end.
            flexGrid.Redraw = false;
            //------------------------
            //グリッド定義
            //------------------------
            string[,] arrListTitle = 
            {
              {"таблица\nИмя", "ZVEI1","ZVEI2","PZVEI","DZVEI","PDZVEI","CCIR1","CCIR2","PCCIR","EEA","EIA","NATEL","Польз"},
              {"",""          ,""       ,""      ,""      ,""       ,""      ,""       ,""      ,""   ,""   ,""     ,""      }
            };

            // Reference values for the codes 0 to 9 and A to E in each column. They are followed
            // by two rows that are left blank here and filled from flash by
            // fiveToneTable_LoadData. The last column stays empty for the user tones.
            string[,] arrListData = 
            {
                {"0"       ,"2400"   ,"2400"   ,"2400"   ,"2200"   ,"2200"   ,"1981"   ,"1981"   ,"1981","1981" ,"600","1633" ,""},
                {"1"       ,"1060"   ,"1060"   ,"1060"   ,"970"    ,"970"    ,"1124"   ,"1124"   ,"1124","1124" ,"741","631"  ,""},
                {"2"       ,"1160"   ,"1160"   ,"1160"   ,"1060"   ,"1060"   ,"1197"   ,"1197"   ,"1197","1197" ,"882","697"  ,""},
                {"3"       ,"1270"   ,"1270"   ,"1270"   ,"1160"   ,"1160"   ,"1275"   ,"1275"   ,"1275","1275" ,"1023","770" ,""},
                {"4"       ,"1400"   ,"1400"   ,"1400"   ,"1270"   ,"1270"   ,"1358"   ,"1358"   ,"1358","1358" ,"1164","852" ,""},
                {"5"       ,"1530"   ,"1530"   ,"1530"   ,"1400"   ,"1400"   ,"1446"   ,"1446"   ,"1446","1446" ,"1305","941" ,""},
                {"6"       ,"1670"   ,"1670"   ,"1670"   ,"1530"   ,"1530"   ,"1540"   ,"1540"   ,"1540","1540" ,"1446","1040",""},
                {"7"       ,"1830"   ,"1830"   ,"1830"   ,"1670"   ,"1670"   ,"1640"   ,"1640"   ,"1640","1640" ,"1587","1209",""},
                {"8"       ,"2000"   ,"2000"   ,"2000"   ,"1830"   ,"1830"   ,"1747"   ,"1747"   ,"1747","1747" ,"1728","1336",""},
                {"9"       ,"2200"   ,"2200"   ,"2200"   ,"2000"   ,"2000"   ,"1860"   ,"1860"   ,"1860","1860" ,"1869","1477",""},
                {"A"       ,"2800"   ,"885"    ,"970"    ,"825"    ,"825"    ,"2400"   ,"2400"   ,"1050","1055" ,"2151","1995",""},
                {"B"       ,"810"    ,"810"    ,"810"    ,"740"    ,"886"    ,"930"    ,"930"    ,"930" ,"930"  ,"2433","571" ,""},
                {"C"       ,"970"    ,"740"    ,"2800"   ,"2600"   ,"2600"   ,"2247"   ,"2247"   ,"2400","2400" ,"2010","2205",""},
                {"D"       ,"885"    ,"680"    ,"885"    ,"885"    ,"856"    ,"991"    ,"991"    ,"991" ,"991"  ,"2292","2437",""},
                {"E"       ,"2600"   ,"970"    ,"2600"   ,"2400"   ,"2400"   ,"2110"   ,"2110"   ,"2110","2110" ,"459" ,"1805",""},
                {"Тон пер" ,""       ,""       ,""       ,""       ,""       ,""       ,""       ,""    ,""     ,""    ,""    ,""},
                {"Инт пер" ,""       ,""       ,""       ,""       ,""       ,""       ,""       ,""    ,""     ,""    ,""    ,""}
            };
            //見出し作成
            FiveTone_SetCellString(flexGrid, arrListTitle, flexGrid.Rows.Fixed, flexGrid.Cols.Count);
            //テーブルにリストを表示
            FiveTone_SetCellString(flexGrid, arrListData, flexGrid.Rows.Fixed, 0, flexGrid.Rows.Count, flexGrid.Cols.Count);

            // The widths and heights are multiplied in place, so running this block a second time
            // would apply the zoom twice; the flag decides whether it runs.
            if( m_5ToneScreenCreateFlg == false )
            {
                // 幅のズーム適用
                for (iLoopCount = 0; iLoopCount < flexGrid.Cols.Count; iLoopCount++)
                {
                    // The cast truncates: a width of 75 at zoom 1.1 gives 82.5, which becomes 82.
                    flexGrid.Cols[iLoopCount].Width = (int)(flexGrid.Cols[iLoopCount].Width * m_fZoom);
                }
                // 高さのズーム適用
                for (iRowLoopCount = 0; iRowLoopCount < flexGrid.Rows.Count; iRowLoopCount++)
                {
                    // 高さの設定がある場合は、そのズーム結果を採用
                    if (flexGrid.Rows[iRowLoopCount].Height == -1)
                    {
                        // Height -1 is the grid's marker for a row with no explicit height, so the
                        // displayed height is scaled instead. For example, a displayed height of
                        // 18 at zoom 1.25 gives 22.5, which is floored to 22.
                        flexGrid.Rows[iRowLoopCount].Height = (int)(Math.Floor((double)(flexGrid.Rows[iRowLoopCount].HeightDisplay * m_fZoom)));
                    }
                    // 高さの設定が無い場合は、デフォルトからのズーム結果を採用
                    else
                    {
                        // A row with an explicit height is scaled from that height and floored the
                        // same way.
                        flexGrid.Rows[iRowLoopCount].Height = (int)(Math.Floor((double)(flexGrid.Rows[iRowLoopCount].Height * m_fZoom)));
                    }

                }
            }
            //見出し結合
            flexGrid.AllowMerging = AllowMergingEnum.Custom;
            //記録タイトル見出し
            for (iLoopCount = 0; iLoopCount < flexGrid.Cols.Count; iLoopCount++)
            {
                // With custom merging, only the ranges in MergedRanges merge. Each column's header
                // rows become one cell, so the caption in row 0 covers the blank second title row.
                CellRange cr = flexGrid.GetCellRange(0, iLoopCount, flexGrid.Rows.Fixed - 1, iLoopCount);
                flexGrid.MergedRanges.Add(cr);
            }
            //Tone Per Int Per
            CellStyle cs = flexGrid.Styles.Add("skyblue");
            cs.BackColor = System.Drawing.Color.FromArgb(210, 255, 255);
            // The shaded block runs from the first data row to row 16 and from the first
            // scrollable column to column 11. It is the same block that
            // fiveToneTableFlexGrid_BeforeEdit refuses to edit, so the colour marks the read-only
            // defaults.
            CellRange crstyle = flexGrid.GetCellRange(flexGrid.Rows.Fixed, flexGrid.Cols.Fixed, 16, 11);
            crstyle.Style = cs;

            // 描画再開
            flexGrid.Redraw = true;
        }

        /// <summary> 5 トーン設定/グリッドの表示 </summary>
        private void fiveToneTable_LoadData()
        {
            // Reads 24 one-byte fields and 15 two-byte fields. fiveToneTable_SaveData writes them
            // back through the same address, start-bit and bit-count tables at the same indexes.
            int iLoopCount;
            byte[] rcv5Tone = new byte[24];
            ushort[] userTone = new ushort[15];

            // グリッド生成用ポインタ
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneTableFlexGrid;


            // 5トーンデータ取得
            for (iLoopCount = 0; iLoopCount < 24; iLoopCount++)
            {
                rcv5Tone[iLoopCount] = channelSettingForm.m_ceRomDataObj.GetFlashData(
                    t_name_5ToneTable_Addr[iLoopCount],
                    t_name_5ToneTable_StartBit[iLoopCount], 
                    t_name_5ToneTable_BitNum[iLoopCount] );
            }

            // 5トーンデータ生成 基本トーン
            for (iLoopCount = 0; iLoopCount < 12; iLoopCount++)
            {
                // Fields 0 to 11 go unchanged into row 17, columns 1 to 12.
                flexGrid[17, iLoopCount + 1] = rcv5Tone[iLoopCount].ToString();
            }
            // 基準トーンだけ一部異なるのでこれ以下で代入する
            for (; iLoopCount < 24; iLoopCount++)
            {
                // Continues from index 12, where the previous loop stopped. Fields 12 to 23 are
                // stored in steps of 2.5 and shown in row 18 with one decimal: a raw 40 shows as
                // "100.0" and a raw 3 as "7.5". The text uses the current culture's decimal
                // separator, which is why the key filter accepts both '.' and ','.
                flexGrid[18, 1 + (iLoopCount - 12)] = ((double)(rcv5Tone[iLoopCount] * 2.5)).ToString("##0.0");
            }

            // 5トーンデータ取得 ユーザートーン
            for (iLoopCount = 0; iLoopCount < 15; iLoopCount++)
            {
                // Each user tone is read as a two-byte value.
                userTone[iLoopCount] = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(
                    t_name_5ToneUsertone_Addr[iLoopCount],
                    t_name_5ToneUsertone_StartBit[iLoopCount],
                    t_name_5ToneUsertone_BitNum[iLoopCount]);
            }
            // 5トーンデータ生成 ユーザトーンは1バイトデータだが個々の時点では1バイト格納されている前提
            for (iLoopCount = 0; iLoopCount < 15; iLoopCount++)
            {
                // The 15 user tones fill column 12 of rows 2 to 16, beside the codes 0 to E. Rows
                // 17 and 18 of column 12 were already filled by the loops above.
                flexGrid[iLoopCount + 2, 12] = userTone[iLoopCount].ToString();
            }

        }

        /// <summary> 5 トーン設定/保存</summary>
        private void fiveToneTable_SaveData()
        {
            // Each group is parsed completely before it is written. A bad entry in row 17 or 18
            // throws before any table field is stored, but a bad user tone throws after the 24
            // table fields are already written.
            int iLoopCount;
            double[] rcv5Tone = new double[24];
            ushort[] userTone = new ushort[15];

            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneTableFlexGrid;

            //------------------------
            // 描写データを構造体配下変数に格納
            //------------------------
            // 基本トーンコード
            for (iLoopCount = 0; iLoopCount < 12; iLoopCount++)
            {
                // Row 17 accepts only digits (at most 3 characters in its editor), but it is
                // parsed as double and truncated to a byte when written.
                rcv5Tone[iLoopCount] = double.Parse(flexGrid[17, iLoopCount + 1].ToString());
            }
            // ずれを常勤
            for (; iLoopCount < 24; iLoopCount++)
            {
                // This reverses the display scaling. "100.0" becomes 40, while "7.4" becomes 2.96,
                // which the byte cast below truncates to 2 and which reloads as "5.0".
                rcv5Tone[iLoopCount] = double.Parse(flexGrid[18, (iLoopCount - 12) + 1].ToString()) / 2.5;
            }
            // 基本トーンコードを保存構造体に格納
            for (iLoopCount = 0; iLoopCount < 24; iLoopCount++)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(
                    t_name_5ToneTable_Addr[iLoopCount],
                    t_name_5ToneTable_StartBit[iLoopCount],
                    t_name_5ToneTable_BitNum[iLoopCount],
                    (byte)(rcv5Tone[iLoopCount]) );
            }
            // ユーザー型文コードを構造体に格納
            for (iLoopCount = 0; iLoopCount < 15; iLoopCount++)
            {
                // ushort.Parse takes values up to 65535; the 4-character editor limit on these
                // rows keeps typed entries to at most 9999.
                userTone[iLoopCount] = ushort.Parse(flexGrid[iLoopCount + 2, 12].ToString());
            }
            // ユーザートーンデータ生成 0-E
            for (iLoopCount = 0; iLoopCount < 15; iLoopCount++)
            {
                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(
                    t_name_5ToneUsertone_Addr[iLoopCount],
                    t_name_5ToneUsertone_StartBit[iLoopCount],
                    t_name_5ToneUsertone_BitNum[iLoopCount],
                    userTone[iLoopCount]);
            }
        }

        /// <summary> 5 トーン設定/グリッド編集イベント </summary>
        private void fiveToneTableFlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
        }

        /// <summary> 5 トーン設定/セルの編集開始直前に発生 </summary>
        private void fiveToneTableFlexGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            //行 0～16（デフォルト値）は編集禁止する。
            if (e.Col <= 11 && e.Row <= 16)
            {
                // The only editable cells are column 12 (the user tones, plus its rows 17 and 18)
                // and rows 17 and 18 of columns 1 to 11.
                e.Cancel = true;
            }
        }

        /// <summary> 5 トーン設定/セルが編集モード中、内容が変更された時 </summary>
        private void fiveToneTableFlexGrid_ChangeEdit(object sender, EventArgs e)
        {

            // While m_5ToneSystemRefresh is set, edits are not reported. The change handlers of
            // both grids check this same flag.
            if (m_5ToneSystemRefresh == true)
            {
                return;
            }

            // 設定変更通知オブジェクトを透明へ
            fiveTone_SetChanged(1, FIVETONETABLE_TITLE_CHECK);

            // Page index 1 refers to this tone table everywhere in this code (change marker, apply
            // button, cancel button); the system grid uses 2.
            FiveTone_ApplyEnable(1, true);
        }

        /// <summary> 5 トーン設定/グリッドが再描画された時 </summary>
        private void fiveToneTableFlexGrid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid also raises CellChanged for cell writes made in code, such as those in
            // fiveToneTable_LoadData. This flag is what stops such writes from marking the page
            // changed.
            if (m_5ToneSystemRefresh == true)
            {
                return;
            }

            // 設定変更通知オブジェクトを透明へ
            fiveTone_SetChanged(1, FIVETONETABLE_TITLE_CHECK);

            // ChangeEdit runs while text is typed, but this handler runs once the value is in the
            // cell. It is the only handler here that passes the cell to fiveToneTable_Validate.
            FiveTone_ApplyEnable(1, true);

            // データバリデーション
            fiveToneTable_Validate(e.Row, e.Col);
        }

        /// <summary> 5 トーン設定/コピー/カット/ペースト制御</summary>
        private void fiveToneTableFlexGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+X is swallowed everywhere and Ctrl+C is left alone. Ctrl+V is swallowed only
            // when the cursor cell is inside the locked block; a paste anywhere else goes ahead.
            int iFlexGridRow = fiveToneTableFlexGrid.Row;
            int iFlexGridCol = fiveToneTableFlexGrid.Col;
            int iFlexGridRowSel = fiveToneTableFlexGrid.RowSel;
            int iFlexGridColSel = fiveToneTableFlexGrid.ColSel;

            //
            // 押下されたキーがコントロールキーの時
            //
            if (Keys.Control == (e.Modifiers & Keys.Control))
            {
                //
                // コントロールキーの押下に加え、Xキーが押下されている
                //
                if (Keys.X == (e.KeyCode & Keys.X))
                {
                    // SuppressKeyPress also stops the KeyPress that would follow this key.
                    e.SuppressKeyPress = true;
                }
                //
                // コントロールキーの押下に加え、Cキーが押下されている
                //
                else if (Keys.C == (e.KeyCode & Keys.C))
                {
                    // ここの処理は空です
                }
                //
                // コントロールキーの押下に加え、Vキーが押下されている
                //
                else if (Keys.V == (e.KeyCode & Keys.V) &&
                          iFlexGridRow <= (5 + 1 + 5 + 5) &&
                          iFlexGridCol <= 10 + 1)
                {
                    // 5 + 1 + 5 + 5 = 16 and 10 + 1 = 11, which are the last locked row and column
                    // in BeforeEdit.
                    e.SuppressKeyPress = true;
                }
            }

        }

        /// <summary> 5 トーン　設定/グリッドアップデームダウン時の処理</summary>
        private void fiveToneTableFlexGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary> 5 トーン設定/セルの値が設定されている文字列に置き換える直前 </summary>
        private void fiveToneTableFlexGrid_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // コントロールキーの場合、OK
            if (Char.IsControl(e.KeyChar))
            {
                // Control characters such as Backspace have to pass, or the user could not delete
                // what was typed.
                return;
            }

            // 数値の場合、OK
            if (Char.IsDigit(e.KeyChar))
            {
                return;
            }

            // 小数点の場合、OK(指定行以外はNGにする。)
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // 17 + 1 = 18 is the scaled row shown with one decimal. Both separators are
                // allowed there because its text follows the current culture.
                if (e.Row == (17 + 1))
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Setting Handled drops the character from the editor, so signs, letters and
                // spaces can never be typed.
                e.Handled = true;
            }
        }

        /// <summary> 5 トーン設定/セルが編集モードを終了した直後に発生 </summary>
        private void fiveToneTableFlexGrid_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }

        /// <summary> 5 トーン設定/PreviewKeyDownイベントハンドラ </summary>
        private void fiveToneTable_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape reuses the cancel button's click handler, passing page 1's cancel button as
            // sender and no event arguments.
            if (e.KeyCode == Keys.Escape)
            {
                // 今のところ、5 トーン設定グループ：「5 トーン表」～「5 トーン表/5 トーン全て」の編集がキャンセルされる
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(1), null);
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 shows help for the control that raised the key event.
                fiveToneTable_HelpKeyWord(sender);
            }
        }

        /// <summary> 5 トーン設定/セル エディタの初期化</summary>
        private void fiveToneTableFlexGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

            // グリッドポインタ
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneTableFlexGrid;

            // テキストボックスの場合
            if (flexGrid.Editor is System.Windows.Forms.TextBox)
            {
                // 行が主観トーンの場合
                if (e.Row == (5 + 1 + 5 + 5 + 1))
                {
                    ((System.Windows.Forms.TextBox)flexGrid.Editor).MaxLength = 3;
                }
                // 行が基本トーンの場合
                else if (e.Row == (5 + 1 + 5 + 5 + 1 + 1))
                {
                    ((System.Windows.Forms.TextBox)flexGrid.Editor).MaxLength = 5;
                }
                // それ以外（ユーザトーン）の場合
                else 
                {
                    ((System.Windows.Forms.TextBox)flexGrid.Editor).MaxLength = 4;
                }
            }
        }

        /// <summary> 5 トーン設定/セルの値が設定されている文字列に置き換える直前 </summary>
        private void fiveToneTableFlexGrid_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
        }
    #endregion /* 5 トーン画面/基本 */

/* 5 トーン画面/システム */
    #region 5 トーン画面/システム

        /// <summary> 5 トーン設定/ヘルプキーワード表示 </summary>
        private void fiveToneSystem_HelpKeyWord(object sender)
        {
            // The help keyword depends on the control that raised the event.
            string keyWord = "";
            keyWord = fiveToneSystem_GetKeyWord(sender);
            fiveTone_HelpKeyWord(keyWord);
        }

        /// <summary> 5 トーン設定/グリッド初期化 </summary>
        private void fiveToneSystem_FormInit()
        {
            // The second title row holds text only under columns 14 to 18, where it shows the
            // digits 1 to 5. The load and save code assumes records start at grid row 2.
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneSystemFlexGrid;

            flexGrid.Redraw = false;
            //------------------------
            //グリッド定義
            //------------------------
            string[,] arrListTitle = 
            {
              {"№","TФормат",KEYFUNCTIONCOMBO1DEFAULTVALUE,"ШП\nдркан","Вызов","PTT\nШП","Ретр\nкод","Вызов\nкод","ID\nкод","Порядок","ANI\nпер","Авто\nсброс","Срав\nнение","Режим пейджинга","Декодер"," "," "," "," "},
              {" "," "," "," "," "," "," "," "," "," "," "," "," "," ","1","2","3","4","5"}
            };
            //見出し作成
            FiveTone_SetCellString(flexGrid, arrListTitle, flexGrid.Rows.Fixed, flexGrid.Cols.Count);

            //データ分ループ
            for (int loopCount = 2; loopCount < 18; loopCount++)
            {
                // The number column shows 1 to 16 in grid rows 2 to 17.
                flexGrid[loopCount, 0] = loopCount - 2 + 1;
            }

            // The scaling is done in place, as in the tone table, so the same flag decides whether
            // it runs.
            if (m_5ToneScreenCreateFlg == false)
            {
                // 幅のズーム適用
                for (int loopCount = 0; loopCount < flexGrid.Cols.Count; loopCount++)
                {
                    // Unlike the tone table, 2 pixels are added after scaling: a width of 40 at
                    // zoom 1.25 becomes 52.
                    flexGrid.Cols[loopCount].Width = (int)(flexGrid.Cols[loopCount].Width * m_fZoom + 2);
                }
                // 高さのズーム適用
                for (int iRowLoopCount = 0; iRowLoopCount < flexGrid.Rows.Count; iRowLoopCount++)
                {
                    // 高さの設定がある場合は、そのズーム結果を採用
                    if (flexGrid.Rows[iRowLoopCount].Height == -1)
                    {
                        flexGrid.Rows[iRowLoopCount].Height = (int)(Math.Floor((double)(flexGrid.Rows[iRowLoopCount].HeightDisplay * m_fZoom)));
                    }
                    // 高さの設定が無い場合は、デフォルトからのズーム結果を採用
                    else
                    {
                        flexGrid.Rows[iRowLoopCount].Height = (int)(Math.Floor((double)(flexGrid.Rows[iRowLoopCount].Height * m_fZoom)));
                    }
                }
            }
            //見出し結合
            flexGrid.AllowMerging = AllowMergingEnum.Custom;
            //記録タイトル見出し
            for (int loopCount = 0; loopCount <= 13; loopCount++)
            {
                // Columns 0 to 13 merge vertically over both title rows.
                CellRange cr = flexGrid.GetCellRange(0, loopCount, flexGrid.Rows.Fixed - 1, loopCount);
                flexGrid.MergedRanges.Add(cr);
            }
            //受信設定設定/出力ｺｰﾄﾞｾｯﾄ
            CellRange crReceiveMonitor = flexGrid.GetCellRange(0, 14, 0, flexGrid.Cols.Count - 1);
            // In row 0, columns 14 to the last merge across, so the caption in column 14 spans the
            // five numbered columns beneath it.
            flexGrid.MergedRanges.Add(crReceiveMonitor);

            // 描画再開
            flexGrid.Redraw = true;
        }

        /// <summary> 5 トーン設定/4点コールグリッドの表示 </summary>
        private void fiveToneSystem_LoadData()
        {
            // Each grid data row k holds one record of 21 fields. Field i is read at
            // t_name_5ToneSystem_Addr[i] + 6 * k with that index's start bit and bit count, so
            // record 3's field i comes from Addr[i] + 18.
            int iLoopCount;
            int iStructCount;
            int iFlexGridRow;
            int iFlexGridColumn;
            byte[] rcv5Tone = new byte[21];
            int  iCommon; // チャネル共通

            // グリッドの行数を算出するが、本関数以外にグリッド操作を行うと実データはループ回数より少なくなるので注意する
            int iRowsCount = fiveToneSystemFlexGrid.Rows.Count - fiveToneSystemFlexGrid.Rows.Fixed; ;

            // グリッド生成用ポインタ
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneSystemFlexGrid;

            // A record is read for every data row, so the number of records follows the grid's row
            // count.
            for (iStructCount = 0; iStructCount < iRowsCount; iStructCount++)
            {
                // 5トーンデータ取得
                for (iLoopCount = 0; iLoopCount < 21; iLoopCount++)
                {
                    rcv5Tone[iLoopCount] = channelSettingForm.m_ceRomDataObj.GetFlashData(
                        t_name_5ToneSystem_Addr[iLoopCount] + (6 * iStructCount),
                        t_name_5ToneSystem_StartBit[iLoopCount],
                        t_name_5ToneSystem_BitNum[iLoopCount]);

                }
                // 5トーンデータ生成
                for (iLoopCount = 0; iLoopCount < 21; iLoopCount++)
                {
                    // Field i is shown in column i + 1. Fields 18 to 20 have no case of their own;
                    // they are the enable bytes for the code columns.
                    iFlexGridRow = iStructCount + 2 ;
                    iFlexGridColumn = iLoopCount + 1;

                    switch (iFlexGridColumn)
                    {
                        // コンボボックスだが取得した枝番をそのまま表示
                        case 1: //TフォIマット
                            try
                            {
                                // The raw byte is an index into the list. A value past the end of
                                // the list throws IndexOutOfRangeException, which is caught so
                                // that entry 0 is shown instead.
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_TONEFORMAT[rcv5Tone[iLoopCount]];
                            }
                            catch (Exception)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_TONEFORMAT[0];
                            }
                            break;
                        // コンボボックスだが取得した枝番をそのまま表示
                        case 2: //監視ｽｲｯｸ
                            try
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_MONISW[rcv5Tone[iLoopCount]];
                            }
                            catch (Exception)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_MONISW[0];
                            }
                            break;
                        // コンボボックスだが取得した枝番をそのまま表示
                        case 3: //選択ｽｲｯｸ
                            try
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_CHSW[rcv5Tone[iLoopCount]];
                            }
                            catch (Exception)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_CHSW[0];
                            }
                            break;
                        // チェックボックスON/OFFを表示(取得値0でOFF、非0でON)
                        case 4:     // NO.1
                        case 5:     // NO.2
                        case 11:    // AUTO送出
                        case 12:    // ﾌﾟﾘｱﾝﾌﾞﾙ
                        case 13:    // ANI(無線)
                        case 14:    // ﾄｰﾝ(無線)
                        case 15:    // ﾘﾚｰ5
                        case 16:    // ﾘﾚｰ4
                        case 17:    // ﾘﾚｰ3
                        case 18:    // ﾘﾚｰ2
                            // Any nonzero byte shows as checked. Saving writes 1 for checked, so a
                            // stored 2 is written back as 1.
                            fiveTone_SetChecked(flexGrid, iFlexGridRow, iFlexGridColumn, (rcv5Tone[iLoopCount] == 0) ? false : true);
                            break;
                        // 枝番の枝番表示(共通テーブルを使用)
                        case 6:     // ﾘﾄﾗｺｰﾄﾞ
                            // Field 18 is the enable byte for this code. If it is 0, list entry 0
                            // is shown. Otherwise the code field is offset by it: enable 1 with
                            // code 4 shows entry 5, which fiveToneSystem_SaveData turns back into
                            // enable 1 and code 4.
                            iCommon = (int)rcv5Tone[18];
                            if (iCommon == 0)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                            }
                            else
                            {
                                try
                                {
                                    if (rcv5Tone[iLoopCount] < 0 || rcv5Tone[iLoopCount] > 19)
                                    {
                                        // A code above 19 is shown as code 0.
                                        rcv5Tone[iLoopCount] = 0;
                                    }
                                    flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[rcv5Tone[iLoopCount] + iCommon];
                                }
                                catch (Exception)
                                {
                                    flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                                }
                            }
                            break;
                        // 枝番の枝番表示(共通テーブルを使用)
                        case 7:     // CALLｺｰﾄﾞ
                            // Same scheme as the column before, with field 19 as the enable byte.
                            iCommon = (int)rcv5Tone[19];
                            if (iCommon == 0)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                            }
                            else
                            {
                                try
                                {
                                    if (rcv5Tone[iLoopCount] < 0 || rcv5Tone[iLoopCount] > 19)
                                    {
                                        rcv5Tone[iLoopCount] = 0;
                                    }
                                    flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[rcv5Tone[iLoopCount] + iCommon];
                                }
                                catch (Exception)
                                {
                                    flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                                }
                            }
                            break;
                        // 枝番の枝番表示(共通テーブルを使用)
                        case 8:     // ID CODE
                            {
                                // Same scheme again, with field 20 as the enable byte.
                                iCommon = (int)rcv5Tone[20];
                                if (iCommon == 0)
                                {
                                    flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                                }
                                else
                                {
                                    try
                                    {
                                        if (rcv5Tone[iLoopCount] < 0 || rcv5Tone[iLoopCount] > 19)
                                        {
                                            rcv5Tone[iLoopCount] = 0;
                                        }
                                        flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[rcv5Tone[iLoopCount] + iCommon];
                                    }
                                    catch (Exception)
                                    {
                                        flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_COD[iCommon];
                                    }

                                }
                                break;
                            }
                        // 文字列の表でも取得値をそのまま表示
                        case 9:     // ｼｰｹﾝｽ
                            try
                            {
                                // Same lookup with fallback to entry 0 as the other list columns.
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_FLOW[rcv5Tone[iLoopCount]];
                            }
                            catch (Exception)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_FLOW[0];
                            }
                            break;
                        // コンボボックスだが取得した枝番をそのまま表示
                        case 10:    // ANI(4)
                            try
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_ANI[rcv5Tone[iLoopCount]];
                            }
                            catch (Exception)
                            {
                                flexGrid[iFlexGridRow, iFlexGridColumn] = FIVETONESYSTEM_STR_ANI[0];
                            }
                            break;
                    }
                }
            }
        }

        /// <summary> 5 トーン設定/保存 </summary>
        private void fiveToneSystem_SaveData()
        {
            int iLoopCount;
            int iStructCount;
            int iFlexGridRow;
            int iFlexGridColumn;
            int iValue;
            string strCell;
            // rcv5Tone is reused for every record, but each pass sets all 21 fields: the loop
            // covers fields 0 to 17 and the code columns set 18 to 20. No value carries over from
            // one record to the next.
            byte[] rcv5Tone = new byte[21];
            int iRowsCount = fiveToneSystemFlexGrid.Rows.Count - fiveToneSystemFlexGrid.Rows.Fixed;

            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneSystemFlexGrid;

            // The inverse of fiveToneSystem_LoadData: record k goes back to base + 6k.
            for (iStructCount = 0; iStructCount < iRowsCount; iStructCount++)
            {
                iFlexGridRow = iStructCount + 2;
                for (iLoopCount = 0; iLoopCount < 18; iLoopCount++)
                {
                    iFlexGridColumn = iLoopCount + 1;
                    // A cell holding anything other than a string gives null here.
                    strCell = flexGrid[iFlexGridRow, iFlexGridColumn] as string;
                    switch (iFlexGridColumn)
                    {
                        // List columns store the position of the cell text within their list.
                        case 1: rcv5Tone[iLoopCount] = (byte)fiveTone_GetValue(FIVETONESYSTEM_STR_TONEFORMAT, strCell); break;
                        case 2: rcv5Tone[iLoopCount] = (byte)fiveTone_GetValue(FIVETONESYSTEM_STR_MONISW, strCell); break;
                        case 3: rcv5Tone[iLoopCount] = (byte)fiveTone_GetValue(FIVETONESYSTEM_STR_CHSW, strCell); break;
                        case 9: rcv5Tone[iLoopCount] = (byte)fiveTone_GetValue(FIVETONESYSTEM_STR_FLOW, strCell); break;
                        case 10: rcv5Tone[iLoopCount] = (byte)fiveTone_GetValue(FIVETONESYSTEM_STR_ANI, strCell); break;
                        // ﾘﾄﾗ/CALL/ID ｺｰﾄﾞ: entry 0 clears the enable field (18 to 20), entry n
                        // stores code n - 1.
                        case 6:
                        case 7:
                        case 8:
                            iValue = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, strCell);
                            // For fields 5, 6 and 7, adding 13 gives 18, 19 and 20, the enable
                            // bytes that fiveToneSystem_LoadData reads for these columns.
                            rcv5Tone[iLoopCount + 13] = (byte)((iValue == 0) ? 0 : 1);
                            rcv5Tone[iLoopCount] = (byte)((iValue == 0) ? 0 : iValue - 1);
                            break;
                        default:
                            // The remaining columns, 4, 5 and 11 to 18, are check boxes and are
                            // stored as 1 or 0.
                            rcv5Tone[iLoopCount] = (byte)(fiveTone_GetChecked(flexGrid, iFlexGridRow, iFlexGridColumn) ? 1 : 0);
                            break;
                    }
                }
                for (iLoopCount = 0; iLoopCount < 21; iLoopCount++)
                {
                    // Written to the same addresses fiveToneSystem_LoadData reads, Addr[i] + 6 *
                    // k.
                    channelSettingForm.m_ceRomDataObj.SetFlashData(
                        t_name_5ToneSystem_Addr[iLoopCount] + (6 * iStructCount),
                        t_name_5ToneSystem_StartBit[iLoopCount],
                        t_name_5ToneSystem_BitNum[iLoopCount],
                        rcv5Tone[iLoopCount]);
                }
            }
        }

        /// <summary> 5 トーン設定/セルの値を切り替える (ダブルクリック、スペース) </summary>
        private void fiveToneSystem_CellChange(int row, int col)
        {
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = fiveToneSystemFlexGrid;
            string[] strTable = null;

            // Header cells never change.
            if (row < flexGrid.Rows.Fixed || col < flexGrid.Cols.Fixed)
            {
                return;
            }
            // List columns 1, 2, 3, 9 and 10 only choose their list here and then go on to the
            // step after the switch. Every other column finishes inside the switch.
            switch (col)
            {
                case 1: strTable = FIVETONESYSTEM_STR_TONEFORMAT; break;
                case 2: strTable = FIVETONESYSTEM_STR_MONISW; break;
                case 3: strTable = FIVETONESYSTEM_STR_CHSW; break;
                case 9: strTable = FIVETONESYSTEM_STR_FLOW; break;
                case 10: strTable = FIVETONESYSTEM_STR_ANI; break;
                // The code columns pick an encode entry from the list, titled with the column's
                // caption.
                case 6:
                case 7:
                case 8:
                    // The choice list opens on the cell's current entry, and the chosen entry is
                    // written back as its text.
                    flexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_COD, fiveTone_ChoiceList(
                        flexGrid[0, col].ToString().Replace("\n", " "),
                        FIVETONESYSTEM_STR_COD,
                        fiveTone_GetValue(FIVETONESYSTEM_STR_COD, flexGrid[row, col] as string)));
                    return;
                default:
                    // Check box columns toggle here; any column that is not listed above also ends
                    // up in this branch.
                    fiveTone_SetChecked(flexGrid, row, col, !fiveTone_GetChecked(flexGrid, row, col));
                    return;
            }
            // The other choice columns step to the next entry, and after the last back to the first.
            flexGrid[row, col] = fiveTone_GetString(strTable, fiveTone_GetValue(strTable, flexGrid[row, col] as string) + 1);
        }

        /// <summary> 5 トーン設定/グリッドの値が変わった時 </summary>
        private void fiveToneSystemFlexGrid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // For this grid only the change marker and the apply button of page 2 are updated; no
            // validation runs.
            if (m_5ToneSystemRefresh == false)
            {
                fiveTone_SetChanged(2, FIVETONE_TITEL_CHECK[2]);
                FiveTone_ApplyEnable(2, true);
            }
        }

        /// <summary> 5 トーン設定/ダブルクリック </summary>
        private void fiveToneSystemFlexGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and the Space key apply the same change rule to the cursor cell.
            fiveToneSystem_CellChange(fiveToneSystemFlexGrid.Row, fiveToneSystemFlexGrid.Col);
        }

        /// <summary> 5 トーン設定/スペースキー </summary>
        private void fiveToneSystemFlexGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                fiveToneSystem_CellChange(fiveToneSystemFlexGrid.Row, fiveToneSystemFlexGrid.Col);
            }
        }

        /// <summary> 5 トーン設定/フォーカスがOnになったとき </summary>
        private void fiveToneSystem_Enter(object sender, EventArgs e)
        {
            string strTOPIC = fiveToneSystem_GetKeyWord(sender);
            // As for decode, buttons keep the current topic.
            if ((sender as Button) != null)
            {
                return;
            }
            // When a control other than a button gets focus, the help topic moves to that
            // control's keyword.
            fiveTone_TopicKeyWord(strTOPIC);
        }

        /// <summary> 5 トーン設定/PreviewKeyDownイベントハンドラ </summary>
        private void fiveToneSystem_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape cancels through page 2's cancel button, the same way the tone table uses
                // page 1.
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(2), null);
            }
            else if (e.KeyCode == Keys.F1)
            {
                fiveToneSystem_HelpKeyWord(sender);
            }
        }
    #endregion
    }
}
