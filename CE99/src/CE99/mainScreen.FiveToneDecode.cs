/*
 * Drives the decode and encode grids of the five-tone tab. Key and mouse handlers step, toggle or
 * filter cell values. LoadData and SaveData move each grid row to and from the flash image in
 * channelSettingForm.m_ceRomDataObj, using per-field address, start-bit and bit-count tables:
 * decode uses six records of 19 fields, encode uses 20 records of 12 fields at a 6-byte stride.
 * Edits and toggles mark page 3 (decode) or 4 (encode) as changed through fiveTone_SetChanged and
 * FiveTone_ApplyEnable, and the edit events skip this while m_5ToneSystemRefresh is set. Clicks on
 * the system grid copy matching encode or decode values into relatedItemGrid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {
        //------------------------------------------------------
        // 5toneタブ
        //------------------------------------------------------
        //------------------------------
        // 5トーンデコードイベント
        //------------------------------
        //    -> 5トーンデコードグリッド内データの変更時
        /*********************************************/
        /* 5トーンデコード CellChange                */
        /*********************************************/
        private void fiveToneDecode_CellChange(int row, int col)
        {
            // Applies one user action to a decode cell: list columns step to their next entry,
            // column 2 opens a picker, and check-box columns flip. DoubleClick and the space key
            // call it only after fiveToneDecode_BeforeCellChange accepts the cell, so fixed cells
            // and the locked group cells never reach it from there.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            int value;
            bool Checked;
            string str;
            // A cell that holds no string is treated as "", and that empty text is what
            // fiveTone_GetValue receives.
            if (TargetGrid[row, col] is String)
                str = TargetGrid[row, col].ToString();
            else
                str = "";
            switch (col)
            {
                case 2:				//中継
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_TRANSPOND, str);
                    // Rotates the stored entry number into the picker order of
                    // fiveToneDecode_ChoiceTranspond. Entries 1 to 20 move up by two and entries
                    // 21 and 22 become 1 and 2, so entry 5 preselects list index 7 and entry 22
                    // preselects index 2. Entry 0 passes through unchanged.
                    if (value > 0 && value < 21)
                        value += 2;
                    else if (value == 21 || value == 22)
                        value -= 20;
                    // Row 7 is the group row, whose transpond cell is left as it is;
                    // BeforeCellChange also refuses row 7, column 2.
                    if (row != 7)
                    {
                        int tmp_value = fiveToneDecode_ChoiceTranspond(value);
                        TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_TRANSPOND, tmp_value);
                    }
                    break;
                case 4:				//呼出表示
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_CALLDISP, str);
                    // Each list column asks fiveTone_GetString for the entry after the current
                    // one; what follows the last entry is decided by that method.
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_CALLDISP, value + 1);
                    break;
                case 5:				//ミュートモード
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_MUTEMODE, str);
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_MUTEMODE, value + 1);
                    break;
                case 6:				//スキャン
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_SCAN, str);
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_SCAN, value + 1);
                    break;
                case 7:			//ビープ音
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_BEEPTONE, str);
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_BEEPTONE, value + 1);
                    break;
                case 8:			//ビープ音モード
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_BEEPMODE, str);
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_BEEPMODE, value + 1);
                    break;
                case 9:				//スタン
                    value = fiveTone_GetValue(FIVETONEDECODE_STR_STUN, str);
                    TargetGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_STUN, value + 1);
                    break;
                // チェックボックス
                case 3:
                case 10:
                case 11:
                    // The toggle marks the decode page (index 3) as changed and enables apply
                    // directly, whatever m_5ToneSystemRefresh holds.
                    Checked = fiveTone_GetChecked(TargetGrid, row, col);
                    fiveTone_SetChecked(TargetGrid, row, col, Checked == true ? false : true);
                    fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
                    FiveTone_ApplyEnable(3, true);
                    break;
                default:
                    break;
            }
        }
        //    -> 5トーンデコードグリッドセル内で文字入力検知
        /*********************************************/
        /* 5トーンデコードグリッド入力時チェック     */
        /*********************************************/
        private void fiveToneDecodeFlexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only the code column is checked after editing; a code that fails is blanked by
            // fiveToneDecode_CodeCheck.
            if (e.Col == 1)
                fiveToneDecode_CodeCheck(e.Row, e.Col);
        }
        //    -> 5トーンデコードグリッドセルでの値変更前検知
        /*********************************************/
        /* 5トーンデコードBeforeEdit                 */
        /*********************************************/
        private void fiveToneDecodeFlexGrid_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Cancelling here keeps the editor from opening on header cells and on the group row's
            // code, transpond and column 10 cells.
            bool flg = fiveToneDecode_BeforeCellChange(e.Row, e.Col);
            if (flg == false)
                e.Cancel = true;
        }
        //    -> 5トーンデコードChangeEdit
        private void fiveToneDecodeFlexGrid_ChangeEdit(object sender, System.EventArgs e)
        {
            // While m_5ToneSystemRefresh is set, edits do not flag the page as changed, so filling
            // the grid in that state leaves apply as it was.
            if (m_5ToneSystemRefresh == false)
            {
                fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
                FiveTone_ApplyEnable(3, true);
            }
        }
        //    -> 5トーンデコードCellChanged
        private void fiveToneDecodeFlexGrid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Same rule as ChangeEdit, applied to committed cell changes.
            if (m_5ToneSystemRefresh == false)
            {
                fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
                FiveTone_ApplyEnable(3, true);
            }
        }
        //    -> 5トーンデコードDoubleClick
        private void fiveToneDecodeFlexGrid_DoubleClick(object sender, System.EventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            // A double-click goes through the same BeforeCellChange gate as editing before the
            // cell is stepped or toggled.
            bool flg = fiveToneDecode_BeforeCellChange(TargetGrid.Row, TargetGrid.Col);
            if (flg == true)
                fiveToneDecode_CellChange(TargetGrid.Row, TargetGrid.Col);
        }
        //    -> 5トーンデコードフォーカスがOnになったとき
        private void fiveToneDecode_Enter(object sender, System.EventArgs e)
        {
            string strTOPIC = "";
            // The keyword is fetched before the Button test, but a button taking focus shows no
            // topic.
            strTOPIC = fiveToneDecode_GetKeyWord(sender);
            if ((sender as Button) != null)
                return;

            fiveTone_TopicKeyWord(strTOPIC);
        }
        //    -> 5トーンデコードKeyDownEdit
        private void fiveToneDecodeFlexGrid_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
        {
        }
        //    -> 5トーンデコードKeyPress
        private void fiveToneDecodeFlexGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            // Space acts like a double-click on the current cell, with the same gate.
            if (e.KeyChar == ' ')
            {
                bool flg = fiveToneDecode_BeforeCellChange(TargetGrid.Row, TargetGrid.Col);
                if (flg == true)
                    fiveToneDecode_CellChange(TargetGrid.Row, TargetGrid.Col);
            }
        }
        //    -> 5トーンデコードKeyPressEdit
        private void fiveToneDecodeFlexGrid_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // Only the code column is filtered: control keys, digits and A to E in either case
            // pass, and every other key is swallowed. F is refused, since LoadData drops any digit
            // above 0x0E and SaveData fills unused slots with 0x0F.
            if (e.Col == 1)
            {
                if (Char.IsControl(e.KeyChar))
                    return;
                if (Char.IsDigit(e.KeyChar))
                    return;
                switch (e.KeyChar)
                {
                    case 'A':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
            }
        }
        //    -> 5トーンデコードLeaveEdit
        private void fiveToneDecodeFlexGrid_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }
        //    -> 5トーンデコードPreviewKeyDown
        private void fiveToneDecode_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Escape acts as page 3's cancel button, passing that button as sender and no
                // event data.
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(3), null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // F1 opens help for the keyword of the control that had focus.
                fiveToneDecode_HelpKeyWord(sender);
            }
        }
        //    -> 5トーンデコードSetupEditor
        private void fiveToneDecodeFlexGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            // Only a TextBox editor on the code column is adjusted: letters are upper-cased and at
            // most 8 characters fit, one per digit slot val[1] to val[8].
            if ((TargetGrid.Editor as System.Windows.Forms.TextBox) != null)
            {
                if (e.Col == 1)
                {
                    System.Windows.Forms.TextBox tb = TargetGrid.Editor as System.Windows.Forms.TextBox;
                    tb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    tb.MaxLength = 8;
                }
            }
        }
        //    -> 5トーンデコードValidateEdit
        private void fiveToneDecodeFlexGrid_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
        }
        //------------------------------
        // 5トーンデコード内部関数
        //------------------------------
        /*********************************************/
        /* 5トーンデコード 変更可否                  */
        /*********************************************/
        private bool fiveToneDecode_BeforeCellChange(int row, int col)
        {
            // Returns false for cells that must stay as they are; BeforeEdit, DoubleClick and the
            // space key all depend on it.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            // Header cells never change. The group row 7 has no code, transpond or auto TX in the
            // memory image (1001-1002 hold only its other options).
            if (row < TargetGrid.Rows.Fixed || col < TargetGrid.Cols.Fixed)
                return false;
            if (row == 7 && (col == 1 || col == 2 || col == 10))
                return false;
            return true;
        }
        private int fiveToneDecode_ChoiceTranspond(int value)
        {
            // The list shows "-", the two entries without an encode code, then ENC №1 to 20: the
            // order fiveToneDecode_CellChange rotated the value into. The pick is rotated back.
            string[] list = new string[23];
            list[0] = FIVETONEDECODE_STR_TRANSPOND[0];
            list[1] = FIVETONEDECODE_STR_TRANSPOND[21];
            list[2] = FIVETONEDECODE_STR_TRANSPOND[22];
            Array.Copy(FIVETONEDECODE_STR_TRANSPOND, 1, list, 3, 20);
            // The picker starts at value, and the index it returns is mapped back. Indexes 1 or 2
            // become entries 21 or 22, and indexes 3 to 22 become entries 1 to 20, so index 7
            // gives entry 5. Zero or less gives entry 0.
            value = fiveTone_ChoiceList("Transpond ENC код", list, value);
            if (value == 1 || value == 2)
                return value + 20;
            if (value > 2)
                return value - 2;
            return 0;
        }
        private void fiveToneDecode_CodeCheck(int row, int col)
        {
            // Cells that hold no string are left untouched.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            // As for encode, a code that fiveTone_CodeCheck rejects is cleared.
            if (TargetGrid[row, col] is String && fiveTone_CodeCheck(TargetGrid[row, col].ToString()) == false)
                TargetGrid[row, col] = "";
        }
        private void fiveToneDecode_HelpKeyWord(object sender)
        {
            // F1 help on the decode page uses the same keyword lookup as focus changes.
            fiveTone_HelpKeyWord(fiveToneDecode_GetKeyWord(sender));
        }
        /*********************************************/
        /*	５トーンデコード 初期化				     */
        /*********************************************/
        private void fiveToneDecode_FormInit()
        {
            // Lays out the decode grid: it scales sizes once, merges the header captions and
            // writes the row labels, with Redraw off until the end.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;
            int row;
            int col;
            TargetGrid.Redraw = false;
            // Zoom scaling runs only on the first build of the screen, as for encode.
            if (m_5ToneScreenCreateFlg == false)
            {
                for (col = 0; col < TargetGrid.Cols.Count; col++)
                    TargetGrid.Cols[col].Width = (int)(TargetGrid.Cols[col].Width * m_fZoom);
                for (row = 0; row < TargetGrid.Rows.Count; row++)
                {
                    // A height of -1 takes the displayed height as the base instead. Math.Floor
                    // rounds down, so 20 at zoom 1.25 gives 25 and 21 gives 26.
                    if (TargetGrid.Rows[row].Height == -1)
                        TargetGrid.Rows[row].Height = (int)Math.Floor((TargetGrid.Rows[row].HeightDisplay * m_fZoom));
                    else
                        TargetGrid.Rows[row].Height = (int)Math.Floor((TargetGrid.Rows[row].Height * m_fZoom));
                }
            }
            // The captions in row 0 come from ColumnInfo; each spans both fixed rows.
            TargetGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            for (col = 0; col < TargetGrid.Cols.Count; col++)
                TargetGrid.MergedRanges.Add(TargetGrid.GetCellRange(0, col, TargetGrid.Rows.Fixed - 1, col));
            // 番号: decoders 1 to 5, then the group row
            for (row = 2; row < 7; row++)
                TargetGrid[row, 0] = row - 2 + 1;
            TargetGrid[7, 0] = "Гр";
            TargetGrid.Redraw = true;
        }
        /// <summary>
        /// Reads, or with write set writes, the 19 fields of decode row i (0 to 4: a 7-byte record at
        /// 966 + 7 * i). Row 5 is the group, which stores only fields 10 to 16 and 18 (1001-1002);
        /// its other fields read as 0.
        /// </summary>
        private void fiveToneDecode_Flash(int i, byte[] val, bool write)
        {
            // k walks the group tables and advances only on fields the group stores, so those
            // tables are dense. Field 10 uses entry 0, field 16 uses entry 6 and field 18 uses
            // entry 7.
            int addr, bit, num, k = 0;
            // Field j sits at val[j]. Field 0 is the transpond code, fields 1 to 8 are the code
            // digits (8 is the first digit), field 9 is the transpond flag, and fields 10 to 18
            // are grid columns 3 to 11.
            for (int j = 0; j < 19; j++)
            {
                if (i < 5)
                {
                    // Decoder rows share one field table, with addresses at the base plus 7 bytes
                    // per row, so field j of row 2 is at t_name_5ToneDecode_Addr[j] + 14.
                    addr = t_name_5ToneDecode_Addr[j] + 7 * i;
                    bit = t_name_5ToneDecode_StartBit[j];
                    num = t_name_5ToneDecode_BitNum[j];
                }
                else if (j >= 10 && j != 17)
                {
                    addr = t_name_5ToneDecodeGroup_Addr[k];
                    bit = t_name_5ToneDecodeGroup_StartBit[k];
                    num = t_name_5ToneDecodeGroup_BitNum[k++];
                }
                else
                {
                    // A group field with no storage reads as 0 and is skipped on write, so fields
                    // 0 to 9 and 17 of row 5 never reach flash.
                    if (write == false)
                        val[j] = 0;
                    continue;
                }
                if (write)
                    channelSettingForm.m_ceRomDataObj.SetFlashData(addr, bit, num, val[j]);
                else
                    val[j] = channelSettingForm.m_ceRomDataObj.GetFlashData(addr, bit, num);
            }
        }
        private void fiveToneDecode_LoadData()
        {
            // Fills grid rows 2 to 7 from the six records: i = 0 to 4 are the decoders and i = 5
            // is the group.
            int i, j, col;
            string str;
            byte[] val = new byte[19];
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;

            for (i = 0; i < 6; i++)
            {
                int cell_row = 2 + i;
                fiveToneDecode_Flash(i, val, false);
                // コード: digit 1 (val[8]) first. The 0x0F of unused digits is skipped.
                str = "";
                for (j = 8; j > 0; j--)
                {
                    // Each slot from val[8] down to val[1] is tested on its own, and a value above
                    // 14 is left out wherever it sits. So val[8] = 1, val[7] = 2 and the rest 0x0F
                    // read as "12".
                    if (val[j] <= 14)
                        str += string.Format("{0:X}", (int)val[j]);
                }
                // The group has no code field, so its code cell shows the CEDef text instead of
                // the zeros fiveToneDecode_Flash returned.
                TargetGrid[cell_row, 1] = (i < 5) ? str : CEDef.CSTSTR_CHNSET_SIGNALINGDIS;
                // 中継: with the transpond bit set, code n shows entry n + 1.
                TargetGrid[cell_row, 2] = fiveTone_GetString(FIVETONEDECODE_STR_TRANSPOND, (val[9] == 0) ? 0 : val[0] + 1);
                // Columns 3 to 11 are fields 10 to 18; 3, 10 and 11 are check boxes.
                for (col = 3; col <= 11; col++)
                {
                    if (col == 3 || col == 10 || col == 11)
                        fiveTone_SetChecked(TargetGrid, cell_row, col, val[col + 7] != 0);
                    else
                        TargetGrid[cell_row, col] = fiveTone_GetString(FIVETONEDECODE_STR_COLUMN[col - 4], val[col + 7]);
                }
            }
        }
        private void fiveToneDecode_SaveData()
        {
            // Writes each grid row back through fiveToneDecode_Flash, in the same field layout
            // that LoadData reads.
            int i, j, col;
            string str;
            byte[] val = new byte[19];
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneDecodeFlexGrid;

            for (i = 0; i < 6; i++)
            {
                int cell_row = 2 + i;
                // コード: the first character goes to val[8] and slots past the end get 0x0F, as
                // for encode. A code fiveTone_CodeCheck refuses (pasted text) is saved empty.
                str = (i < 5) ? (TargetGrid[cell_row, 1] as String ?? "") : "";
                // The group row always arrives here with an empty code; fiveToneDecode_Flash drops
                // fields 0 to 9 for it in any case.
                if (fiveTone_CodeCheck(str) == false)
                    str = "";
                for (j = 8; j != 0; j--)
                {
                    val[j] = (byte)0x0F;
                    if (str.Length != 0)
                    {
                        // "12A" gives val[8] = 1, val[7] = 2 and val[6] = 10, with 0x0F in val[5]
                        // down to val[1].
                        val[j] = (byte)int.Parse(str.Substring(0, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                        str = str.Remove(0, 1);
                    }
                }
                // 中継: entry 0 clears the transpond bit, entry n stores code n - 1.
                j = fiveTone_GetValue(FIVETONEDECODE_STR_TRANSPOND, TargetGrid[cell_row, 2] as String);
                // This reverses LoadData's mapping: entry 4 stores flag 1 and code 3, which loads
                // back as entry 4.
                val[9] = (byte)((j == 0) ? 0 : 1);
                val[0] = (byte)((j == 0) ? 0 : j - 1);
                for (col = 3; col <= 11; col++)
                {
                    if (col == 3 || col == 10 || col == 11)
                        val[col + 7] = (byte)(fiveTone_GetChecked(TargetGrid, cell_row, col) ? 1 : 0);
                    else
                        val[col + 7] = (byte)fiveTone_GetValue(FIVETONEDECODE_STR_COLUMN[col - 4], TargetGrid[cell_row, col] as String);
                }
                // Writes all 19 fields of this record in one pass.
                fiveToneDecode_Flash(i, val, true);
            }
        }
        //------------------------------
        // 5トーンエンコード内部関数
        //------------------------------
        private void fiveToneEncode_CodeCheck(int row, int col)
        {
            // Cells that hold no string are left as they are; a string that fiveTone_CodeCheck
            // refuses becomes "".
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;

            if (TargetGrid[row, col] is String)
            {
                string str = TargetGrid[row, col].ToString();
                bool flg = fiveTone_CodeCheck(str);
                if (flg == false)
                    TargetGrid[row, col] = "";
            }
        }

        private void fiveToneEncode_HelpKeyWord(object sender)
        {
            string TOPIC = "";
            // Help on the encode page uses the keyword of the control that raised F1.
            TOPIC = fiveToneEncode_GetKeyWord(sender);
            fiveTone_HelpKeyWord(TOPIC);
        }
        /*********************************************/
        /*	５トーンエンコード 初期化				 */
        /*********************************************/
        private void fiveToneEncode_FormInit()
        {
            // Lays out the encode grid: header text, one-time zoom scaling, merged header cells
            // and numbers 1 to 20 in rows 2 to 21.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;
            TargetGrid.Redraw = false;
            {
                // ヘッダー部分
                int row;
                int col;
                string[,] HeadStr1 = new string[2, 5]
                {
					{ "№", "Код", "1-й\nудл", "пер", " " },
					{ " ", " ", " ", "Пр", "бип" }
                };
                C1.Win.C1FlexGrid.CellRange range;

                // HeadStr1 fills the fixed rows: two rows by five columns.
                FiveTone_SetCellString(TargetGrid, HeadStr1, TargetGrid.Rows.Fixed, TargetGrid.Cols.Count);
                if (m_5ToneScreenCreateFlg == false)
                {
                    for (col = 0; col < TargetGrid.Cols.Count; col++)
                        TargetGrid.Cols[col].Width = (int)(TargetGrid.Cols[col].Width * m_fZoom);
                    //高さ
                    for (row = 0; row < TargetGrid.Rows.Count; row++)
                    {
                        if (TargetGrid.Rows[row].Height == -1)
                            TargetGrid.Rows[row].Height = (int)Math.Floor((TargetGrid.Rows[row].HeightDisplay * m_fZoom));	//高さを揃えるための調整
                        else
                            TargetGrid.Rows[row].Height = (int)Math.Floor((TargetGrid.Rows[row].Height * m_fZoom));			//高さを揃えるための調整
                    }
                    // The grid also widens by zoom / 10: zoom 1.0 makes it 10% wider and zoom 1.5
                    // makes it 15% wider. It runs only on the first build, so the widening does
                    // not compound.
                    TargetGrid.Size = new System.Drawing.Size((int)(TargetGrid.Size.Width * (1.0f + m_fZoom / 10)), TargetGrid.Size.Height);
                }

                TargetGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
                // Columns 0 to 2 span both header rows; columns 3 and 4 keep their own second-row
                // captions under a top caption merged below.
                for (col = 0; col <= 2; col++)
                {
                    range = TargetGrid.GetCellRange(
                        0,
                        col,
                        TargetGrid.Rows.Fixed - 1,
                        col);
                    TargetGrid.MergedRanges.Add(range);
                }
                // 番号
                for (row = 2; row < 22; row++)
                    TargetGrid[row, 0] = row - 2 + 1;

                range = TargetGrid.GetCellRange(
                    0,
                    3,
                    0,
                    4);
                // Row 0 over columns 3 and 4 becomes one cell.
                TargetGrid.MergedRanges.Add(range);
                TargetGrid.Redraw = true;
            }
        }
        private void fiveToneEncode_LoadData()
        {
            // Reads 20 encode records of 12 fields each, 6 bytes apart.
            int j = 0;
            int i = 0;
            string str;
            byte[] val = new byte[12];

            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;

            int max = 20;
            for (i = 0; i < max; i++)
            {
                int cell_row = 2 + i;
                for (j = 0; j < 12; j++)
                {
                    val[j] = channelSettingForm.m_ceRomDataObj.GetFlashData(
                                                              t_name_5ToneEncode_Addr[j] + 6 * i,
                                                              t_name_5ToneEncode_StartBit[j],
                                                              t_name_5ToneEncode_BitNum[j]);
                }
                // コード
                str = "";
                // val[0] is the digit count, capped at 8. That many digits are read from val[8]
                // downward, so a count of 3 reads val[8], val[7] and val[6], skipping any digit
                // above 14.
                int str_count = val[0];
                if (str_count >= 8)
                    str_count = 8;
                for (j = 8; j > 8 - str_count; j--)
                {
                    if (val[j] >= 0 && val[j] <= 14)
                        str += string.Format("{0:X}", (int)val[j]);
                }
                if (str.Length > val[0])
                    str.Remove(val[0]);
                TargetGrid[cell_row, 1] = str;

                // 1-ulong
                // PERPRI
                // PERBUZ
                for (j = 9; j < 12; j++)
                {
                    // Fields 9 to 11 map to check columns 2 to 4, and any non-zero field shows as
                    // checked.
                    int cell_col = j - 9 + 2;
                    if (val[j] == 0)
                        fiveTone_SetChecked(TargetGrid, cell_row, cell_col, false);
                    else
                        fiveTone_SetChecked(TargetGrid, cell_row, cell_col, true);
                }
            }
        }
        private void fiveToneEncode_SaveData()
        {
            // Writes every encode row back: field 0 gets the code length, fields 1 to 8 get the
            // digits, and fields 9 to 11 get the check boxes.
            int j = 0;
            int i = 0;

            string str, tmp;
            byte[] val = new byte[12];

            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;

            int max = 20;
            for (i = 0; i < max; i++)
            {
                int cell_row = 2 + i;
                // code
                str = "";
                if (TargetGrid[cell_row, 1] is String)
                    str = TargetGrid[cell_row, 1].ToString();

                // The length is stored as the cell holds it, and each character is parsed as one
                // hex digit; no fiveTone_CodeCheck runs here, unlike decode saving.
                val[0] = (byte)str.Length;
                for (j = 8; j != 0; j--)
                {
                    val[j] = (byte)0x0F;
                    if (str.Length != 0)
                    {
                        tmp = str.Substring(0, 1);
                        // "A7" stores length 2, val[8] = 10 and val[7] = 7, with 0x0F in val[6]
                        // down to val[1].
                        val[j] = (byte)int.Parse(tmp, System.Globalization.NumberStyles.AllowHexSpecifier);
                        str = str.Remove(0, 1);
                    }
                }

                // 1-ulong
                // PERPRI
                // PERBUZ
                for (j = 9; j < 12; j++)
                {
                    int cell_col = 2 + j - 9;
                    // Unchecked stores 0 and checked stores 1.
                    if (fiveTone_GetChecked(TargetGrid, cell_row, cell_col) == false)
                        val[j] = (byte)0x00;
                    else
                        val[j] = (byte)0x01;
                }

                // フラッシュ書き込み
                for (j = 0; j < 12; j++)
                {
                    // Fields are written in index order, at the same 6-byte stride that LoadData
                    // reads.
                    channelSettingForm.m_ceRomDataObj.SetFlashData(
                        t_name_5ToneEncode_Addr[j] + 6 * i,
                        t_name_5ToneEncode_StartBit[j],
                        t_name_5ToneEncode_BitNum[j],
                        val[j]);
                }
            }
        }
        //------------------------------
        // 5トーンエンコードイベント
        //------------------------------
        //    -> 5トーンエンコードグリッド内データの変更時
        /*********************************************/
        /* 5トーンエンコード CellChange              */
        /*********************************************/
        private void fiveToneEncode_CellChange(int row, int col)
        {
            // Toggles check-box columns 2 to 4 and marks page 4 as changed; other columns are
            // ignored. No BeforeCellChange-style gate applies on this page.
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;
            bool Checked;

            switch (col)
            {
                case 2:				//2. 1-longチェック
                case 3:				//3. PERPRIチェック
                case 4:				//4. PERBUZチェック
                    Checked = fiveTone_GetChecked(TargetGrid, row, col);
                    fiveTone_SetChecked(TargetGrid, row, col, Checked == true ? false : true);
                    fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
                    FiveTone_ApplyEnable(4, true);
                    break;
                default:
                    break;
            }
        }
        //    -> 5トーンエンコードグリッドセル内で文字入力検知
        private void fiveToneEncodeFlexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only the code column is checked, as on the decode page.
            if (e.Col == 1)
                fiveToneEncode_CodeCheck(e.Row, e.Col);
        }
        //    -> 5トーンエンコードグリッドセルでの値変更前検知
        private void fiveToneEncodeFlexGrid_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }
        //    -> 5トーンエンコードCellChanged
        private void fiveToneEncodeFlexGrid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Skipped while m_5ToneSystemRefresh is set, as for decode.
            if (m_5ToneSystemRefresh == false)
            {
                fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
                FiveTone_ApplyEnable(4, true);
            }
        }
        //    -> 5トーンエンコードChangeEdit
        private void fiveToneEncodeFlexGrid_ChangeEdit(object sender, System.EventArgs e)
        {
            if (m_5ToneSystemRefresh == false)
            {
                fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
                FiveTone_ApplyEnable(4, true);
            }
        }
        //    -> 5トーンエンコードDoubleClick
        private void fiveToneEncodeFlexGrid_DoubleClick(object sender, System.EventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;
            // A double-click toggles without a gate; only columns 2 to 4 respond.
            fiveToneEncode_CellChange(TargetGrid.Row, TargetGrid.Col);
        }
        //    -> 5トーンエンコードフォーカスがOnになったとき
        private void fiveToneEncode_Enter(object sender, System.EventArgs e)
        {
            string strTOPIC = "";
            strTOPIC = fiveToneEncode_GetKeyWord(sender);
            // As on decode, a button taking focus shows no topic.
            if ((sender as Button) != null)
                return;

            fiveTone_TopicKeyWord(strTOPIC);
        }
        //    -> 5トーンエンコードKeyDownEdit
        private void fiveToneEncodeFlexGrid_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
        {
        }
        //    -> 5トーンエンコードKeyPress
        private void fiveToneEncodeFlexGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;
            // Space toggles the current cell, like a double-click.
            if (e.KeyChar == ' ')
                fiveToneEncode_CellChange(TargetGrid.Row, TargetGrid.Col);
        }
        //    -> 5トーンエンコードKeyPressEdit
        private void fiveToneEncodeFlexGrid_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // コードのみ入力制限
            if (e.Col == 1)
            {
                // Same key filter as the decode code column: control keys, digits and A to E only.
                if (Char.IsControl(e.KeyChar)) return;
                if (Char.IsDigit(e.KeyChar)) return;
                switch (e.KeyChar)
                {
                    case 'A':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
            }
        }
        //    -> 5トーンエンコードLeaveEdit
        private void fiveToneEncodeFlexGrid_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }
        //    -> 5トーンエンコードPreviewKeyDown
        private void fiveToneEncode_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Escape cancels through page 4's cancel button, and F1 opens help.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(4), null);
            else if (e.KeyCode == System.Windows.Forms.Keys.F1)
                fiveToneEncode_HelpKeyWord(sender);
        }
        //    -> 5トーンエンコードSetupEditor
        private void fiveToneEncodeFlexGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid TargetGrid = fiveToneEncodeFlexGrid;
            if ((TargetGrid.Editor as System.Windows.Forms.TextBox) != null)
            {
                // Letters are upper-cased and at most 8 characters fit, matching the digit slots
                // val[1] to val[8].
                if (e.Col == 1)
                {
                    System.Windows.Forms.TextBox tb = TargetGrid.Editor as System.Windows.Forms.TextBox;
                    tb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    tb.MaxLength = 8;	//	最大文字数の制限
                }
            }
        }
        //    -> 5トーンエンコードValidateEdit
        private void fiveToneEncodeFlexGrid_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
        }
        /********************************************/
        /* 5トーン制御グリッド表示初期化            */
        /********************************************/
        public void fiveToneCreatControl()
        {
            fiveTone_FormInit();
            fiveTone_LoadData();
        }
        // 5トーンリンクアイテム
        private void fiveToneTableFlexGrid_Click(object sender, System.EventArgs e)
        {
            // A click on the table grid only resets the related-item panel.
            relatedItemInitial();
            return;
        }
        private void fiveToneSystemFlexGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int screenCol = 0;
            C1.Win.C1FlexGrid.C1FlexGrid SystemGrid = fiveToneSystemFlexGrid;

            // Only the left column of the selection is tested. Columns 6, 7, 8, 11, 14 and 18
            // replay the click, while the Click handler itself also answers columns 15 to 17.
            screenCol = SystemGrid.Selection.LeftCol;
            if (screenCol == 6 ||
                screenCol == 7 ||
                screenCol == 8 ||
                screenCol == 11 ||
                screenCol == 14 ||
                screenCol == 18)
                fiveToneSystemFlexGrid_Click(sender, e);
            return;
        }
        private void fiveToneSystemFlexGrid_Click(object sender, System.EventArgs e)
        {
            // Fills relatedItemGrid with the settings behind the clicked system cell;
            // relatedItemInitial runs first.
            int GridNum = 0;
            int nStartRow = 0;
            int nStartCol = 0;

            C1.Win.C1FlexGrid.C1FlexGrid SystemGrid = fiveToneSystemFlexGrid;
            C1.Win.C1FlexGrid.C1FlexGrid EncodeGrid = fiveToneEncodeFlexGrid;
            nStartRow = SystemGrid.Row;
            nStartCol = SystemGrid.Col;

            relatedItemInitial();

            // 5トーン システム(コード値)
            if (SystemGrid.Col >= 6 &&
                SystemGrid.Col <= 8)
            {
                // Code columns hold an encode number or "--". "--" returns at once, leaving the
                // panel as relatedItemInitial set it.
                if (SystemGrid[nStartRow, nStartCol].ToString() != "--")
                    GridNum = int.Parse(SystemGrid[nStartRow, nStartCol].ToString());
                else
                    return;
                relatedItemGrid[1, 0] = "код";
                // Number n sits in encode row n + 1, because FormInit labels row 2 as 1, so number
                // 3 reads row 4.
                if (EncodeGrid[GridNum + 1,
                                                    1] == null)
                    relatedItemGrid[1, 1] = "";
                else
                    relatedItemGrid[1, 1] =
                                            EncodeGrid[GridNum + 1,
                                                                        1].ToString();
                relatedItemGrid[2, 0] = "1-й удл";
                // Encode columns 2 to 4 show as Вкл when checked and Выкл otherwise.
                if (fiveTone_GetChecked(EncodeGrid,
                                                GridNum + 1,
                                                2) == false)
                    relatedItemGrid[2, 1] = "Выкл";
                else
                    relatedItemGrid[2, 1] = "Вкл";
                relatedItemGrid[3, 0] = "Пер Пр";
                if (fiveTone_GetChecked(EncodeGrid,
                                                GridNum + 1,
                                                3) == false)
                    relatedItemGrid[3, 1] = "Выкл";
                else
                    relatedItemGrid[3, 1] = "Вкл";
                relatedItemGrid[4, 0] = "Пер Бип";
                if (fiveTone_GetChecked(EncodeGrid,
                                                GridNum + 1,
                                                4) == false)
                    relatedItemGrid[4, 1] = "Выкл";
                else
                    relatedItemGrid[4, 1] = "Вкл";
                return;
            }
            // 5トーン システム(自動リセットチェックボックス)
            else if (SystemGrid.Col == 11)
            {
                relatedItemGrid[1, 0] = "Автосброс";
                // The auto-reset view takes fiveToneCommonCombo6's shown text and
                // fiveToneCommonCheck11's state.
                relatedItemGrid[1, 1] = fiveToneCommonCombo6.Text;
                relatedItemGrid[2, 0] = "Автосброс бип";
                if (fiveToneCommonCheck11.Checked == false)
                    relatedItemGrid[2, 1] = "Выкл";
                else
                    relatedItemGrid[2, 1] = "Вкл";
                return;
            }
            // 5トーン システム(Call Sign)
            else if (SystemGrid.Col >= 14 &&
                SystemGrid.Col <= 18)
            {
                // Any of columns 14 to 18 lists all five decoder codes from rows 2 to 6, and a
                // null cell shows "".
                C1.Win.C1FlexGrid.C1FlexGrid DecodeGrid = fiveToneDecodeFlexGrid;
                relatedItemGrid[1, 0] = "Код 1";
                if (DecodeGrid[2, 1] != null)
                    relatedItemGrid[1, 1] = DecodeGrid[2, 1].ToString();
                else
                    relatedItemGrid[1, 1] = "";
                relatedItemGrid[2, 0] = "Код 2";
                if (DecodeGrid[3, 1] != null)
                    relatedItemGrid[2, 1] = DecodeGrid[3, 1].ToString();
                else
                    relatedItemGrid[2, 1] = "";
                relatedItemGrid[3, 0] = "Код 3";
                if (DecodeGrid[4, 1] != null)
                    relatedItemGrid[3, 1] = DecodeGrid[4, 1].ToString();
                else
                    relatedItemGrid[3, 1] = "";
                relatedItemGrid[4, 0] = "Код 4";
                if (DecodeGrid[5, 1] != null)
                    relatedItemGrid[4, 1] = DecodeGrid[5, 1].ToString();
                else
                    relatedItemGrid[4, 1] = "";
                relatedItemGrid[5, 0] = "Код 5";
                if (DecodeGrid[6, 1] != null)
                    relatedItemGrid[5, 1] = DecodeGrid[6, 1].ToString();
                else
                    relatedItemGrid[5, 1] = "";
                return;
            }
        }
    }
}
