/*
 * Loads, saves and edits the common five-tone settings page of the partial mainScreen form, and
 * picks help pages for the five-tone decode and encode grids. fiveToneCommon_LoadData reads 27 bit
 * fields from channelSettingForm.m_ceRomDataObj into a buffer. Index tables such as
 * fiveToneCommonCombo and fiveToneCommonCheck then map each combo, check box and text box to one
 * slot of that buffer, and fiveToneCommon_SaveData reverses the mapping and writes all 27 fields
 * back. The change handlers mark the page as changed and enable Apply, except while
 * m_5ToneSystemRefresh is set. The Enter and selection handlers copy rows of the decode or encode
 * grid into relatedItemGrid. fiveToneTable_Validate snaps and clamps one numeric cell of
 * fiveToneTableFlexGrid.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CE99
{
    /// <summary>
    /// fiveTone의 요약 설명입니다.
    /// </summary>
    
    partial class mainScreen
    {
        /// <summary>
        /// Returns the help page for the decode grid. Any other sender gets entry 0. For the grid
        /// itself, the left column of the selection indexes the 12-entry array, capped at 11.
        /// Example: LeftCol 5 gives HLP_5D_MUTEMODE.htm, and LeftCol 14 is capped to 11 and gives
        /// HLP_5D_EMGOFF.htm.
        /// </summary>
        private string fiveToneDecode_GetKeyWord(object sender)
        {
            int row = 0;
            string keyword = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
            string[] _5ToneDecodeGridKey = new string[]
                {
                "Ce99_Signaling\\HLP_5TONE_DECODE.htm"
                ,"Ce99_Signaling\\HLP_5D_CODE.htm"             //프로토콜
                ,"Ce99_Signaling\\HLP_5D_TRANCODE.htm"         //송출번호
                ,"Ce99_Signaling\\HLP_5D_ID_DISPLAY.htm"       //ID표시
                ,"Ce99_Signaling\\HLP_5D_DISPLAY.htm"          //5-톤 정보 표시부
                ,"Ce99_Signaling\\HLP_5D_MUTEMODE.htm"         //음소거 타입
                ,"Ce99_Signaling\\HLP_5D_SCAN.htm"             //스캔
                ,"Ce99_Signaling\\HLP_5D_BEEP_TONE.htm"        //동기 재생 톤
                ,"Ce99_Signaling\\HLP_5D_BEEP_MODE.htm"        //인증타입
                ,"Ce99_Signaling\\HLP_5D_STUN.htm"             //STUN
                ,"Ce99_Signaling\\HLP_5D_AUTOTX.htm"           //PTT ID
                ,"Ce99_Signaling\\HLP_5D_EMGOFF.htm"           //비상 해제
                };

            // The column is consulted only when the event came from the decode grid itself; for
            // every other sender row stays 0.
            if (sender.Equals(fiveToneDecodeFlexGrid))
            {
                // Although named row, this holds the selection's left column, and that column is
                // what chooses the page.
                row = fiveToneDecodeFlexGrid.Selection.LeftCol;
                // Columns past the last described field all share the final page, which keeps the
                // index inside the 12-entry array.
                if (row >= 11)
                {
                    row = 11;
                }
            }
            keyword = _5ToneDecodeGridKey[row];
            return keyword;
        }

        /// <summary>
        /// Same lookup for the encode grid, using a 5-entry array capped at index 4. Example:
        /// LeftCol 2 gives HLP_5E_FIRST.htm, and LeftCol 9 is capped to 4 and gives
        /// HLP_5E_TRANBEEP.htm.
        /// </summary>
        private string fiveToneEncode_GetKeyWord(object sender)
        {
            int row = 0;
            string keyword = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
            string[] _5ToneEncodeGridKey = new string[]
                {
                "Ce99_Signaling\\HLP_5TONE_ENCODE.htm"
                , "Ce99_Signaling\\HLP_5E_CODE.htm"             //프로토콜
                , "Ce99_Signaling\\HLP_5E_FIRST.htm"            //톤 시간
                , "Ce99_Signaling\\HLP_5E_TRANDEC.htm"          //디코더 송신
                , "Ce99_Signaling\\HLP_5E_TRANBEEP.htm"         //음성알림 송신 
                };
            if (sender.Equals(fiveToneEncodeFlexGrid))
            {
                row = fiveToneEncodeFlexGrid.Selection.LeftCol;
                if (row >= 4)
                {
                    row = 4;
                }
            }
            keyword = _5ToneEncodeGridKey[row];
            return keyword;
        }

        /// <summary>
        /// F1 path: resolves the page for the sender with fiveToneCommon_GetKeyWord and hands it to
        /// fiveTone_HelpKeyWord.
        /// </summary>
        private void fiveToneCommon_HelpKeyWord(object sender)
        {
            string keyword = "";
            keyword = fiveToneCommon_GetKeyWord(sender);
            fiveTone_HelpKeyWord(keyword);
        }

        private void fiveToneCommon_FormInit()
        {

        }
        /// <summary>
        /// Fills the page controls from flash. Each control array's position i pairs with position
        /// i of its matching index table, so the order of controls here must match that table and
        /// the arrays in fiveToneCommon_SaveData.
        /// </summary>
        private void fiveToneCommon_LoadData()
        {
            ObjectDefault[] comboObjArray = new ObjectDefault[]
                {
                    new ObjectDefault(fiveToneCommonCombo1, 10),    //콤보 박스
                    new ObjectDefault(fiveToneCommonCombo2, 14),
                    new ObjectDefault(fiveToneCommonCombo3, 15), 
                    new ObjectDefault(fiveToneCommonCombo4, 19),
                    new ObjectDefault(fiveToneCommonCombo5, 18),
                    new ObjectDefault(fiveToneCommonCombo6, 3)
                };
            ObjectDefault[] checkObjArray = new ObjectDefault[]         //정상 변환
                {
                    new ObjectDefault(fiveToneCommonCheck1, 0),
                    new ObjectDefault(fiveToneCommonCheck2, 0),
                    new ObjectDefault(fiveToneCommonCheck3, 0),
                    new ObjectDefault(fiveToneCommonCheck4, 0),
                    new ObjectDefault(fiveToneCommonCheck5, 0),
                    new ObjectDefault(fiveToneCommonCheck6, 0),
                    new ObjectDefault(fiveToneCommonCheck7, 0),
                    new ObjectDefault(fiveToneCommonCheck8, 0),
                    new ObjectDefault(fiveToneCommonCheck9, 0),
                    new ObjectDefault(fiveToneCommonCheck10, 0),
                    new ObjectDefault(fiveToneCommonCheck11, 0)
                };
            ObjectDefault[] checkReverseObjArray = new ObjectDefault[]  //반대로 변환
                {
                    new ObjectDefault(fiveToneCommonCheck12, 0)
                };
            ObjectDefault[] textObjArray1 = new ObjectDefault[]         //이름에 m sec 변환
                {
                    new ObjectDefault(fiveToneCommonText1, 70),
                    new ObjectDefault(fiveToneCommonText2, 30),
                    new ObjectDefault(fiveToneCommonText3, 30),
                    new ObjectDefault(fiveToneCommonText4, 50),
                    new ObjectDefault(fiveToneCommonText5, 10),
                    new ObjectDefault(fiveToneCommonText6, 160),
                    new ObjectDefault(fiveToneCommonText9, 160)
                };
            ObjectDefault[] textObjArray2 = new ObjectDefault[]         //단위붙이기
                {
                    new ObjectDefault(fiveToneCommonText7, 10),     
                    new ObjectDefault(fiveToneCommonText8, 60)
                };
            // All 27 fields are read first. Field i uses the i-th entry of the address, start-bit
            // and bit-count tables, and the per-control index tables later pick slots from this
            // buffer.
            byte[] flashData = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                flashData[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(t_name_5ToneCommon_Addr[i], t_name_5ToneCommon_StartBit[i], t_name_5ToneCommon_BitNum[i]);
            }                      
            // The stored byte is used directly as the combo's SelectedIndex. If that index does
            // not fit the combo's items, the setter throws and the catch falls back to the first
            // item.
            for (int i = 0; i < comboObjArray.Length; i++)  //콤보 박스 로드
            {
                try
                {
                    ((ComboBox)comboObjArray[i].obj).SelectedIndex = (int)flashData[fiveToneCommonCombo[i]];
                }
                catch (Exception)
                {
                    ((ComboBox)comboObjArray[i].obj).SelectedIndex = 0;
                }
            }
            // A stored zero clears the box, and any nonzero value checks it.
            for (int i = 0; i < checkObjArray.Length; i++)  //체크 박스
            {
                if (flashData[fiveToneCommonCheck[i]] == 0)
                    ((CheckBox)checkObjArray[i].obj).Checked = false;
                else
                    ((CheckBox)checkObjArray[i].obj).Checked = true;
            }
            // This slot is inverted: a stored zero checks fiveToneCommonCheck12.
            // fiveToneCommon_SaveData applies the same inversion, so a load followed by a save
            // keeps the bit.
            for (int i = 0; i < checkReverseObjArray.Length; i++)  //체크 박스
            {
                if (flashData[fiveToneCommonCheck_Reverse[i]] == 0)
                    ((CheckBox)checkReverseObjArray[i].obj).Checked = true;
                else
                    ((CheckBox)checkReverseObjArray[i].obj).Checked = false;
            }           
            // These fields are stored in units of ten milliseconds. A stored 7 is shown as "70 "
            // followed by CST_MILLISECOND. The byte is promoted to int before multiplying, so the
            // largest shown value is 2550.
            for (int i = 0; i < textObjArray1.Length; i++)       //텍스트 박스1 m sec 붙이기
            {
                ((TextBox)textObjArray1[i].obj).Text = String.Format("{0:d} ", flashData[fiveTone1CommonText[i]] * 10) + CST_MILLISECOND;
            }
            // These fields are stored as whole seconds and shown with CST_SECOND appended, with no
            // scaling.
            for (int i = 0; i < textObjArray2.Length; i++)       //텍스트 박스2 단위붙이기
            {
                ((TextBox)textObjArray2[i].obj).Text = String.Format("{0:d} ", flashData[fiveTone2CommonText[i]]) + CST_SECOND;
            }           
        }        
        /// <summary>
        /// Gathers control values into a 27-slot buffer through the same index tables as
        /// fiveToneCommon_LoadData, then writes every slot back. Any slot that none of the index
        /// tables names stays 0 and is written as 0.
        /// </summary>
        private void fiveToneCommon_SaveData()
        {
            int i=0;
            double[] flashData = new double[27];

            ObjectDefault[] comboObjArray = new ObjectDefault[]
                {
                    new ObjectDefault(fiveToneCommonCombo1, 10),    //콤보 박스
                    new ObjectDefault(fiveToneCommonCombo2, 14),
                    new ObjectDefault(fiveToneCommonCombo3, 15), 
                    new ObjectDefault(fiveToneCommonCombo4, 19),
                    new ObjectDefault(fiveToneCommonCombo5, 18),
                    new ObjectDefault(fiveToneCommonCombo6, 3)
                };
            ObjectDefault[] checkObjArray = new ObjectDefault[]     
                {
                    new ObjectDefault(fiveToneCommonCheck1, 0),
                    new ObjectDefault(fiveToneCommonCheck2, 0),
                    new ObjectDefault(fiveToneCommonCheck3, 0),
                    new ObjectDefault(fiveToneCommonCheck4, 0),
                    new ObjectDefault(fiveToneCommonCheck5, 0),
                    new ObjectDefault(fiveToneCommonCheck6, 0),
                    new ObjectDefault(fiveToneCommonCheck7, 0),
                    new ObjectDefault(fiveToneCommonCheck8, 0),
                    new ObjectDefault(fiveToneCommonCheck9, 0),
                    new ObjectDefault(fiveToneCommonCheck10, 0),
                    new ObjectDefault(fiveToneCommonCheck11, 0)
                };
            ObjectDefault[] checkReverseObjArray = new ObjectDefault[]  
                {
                    new ObjectDefault(fiveToneCommonCheck12, 0)
                };
            ObjectDefault[] textObjArray1 = new ObjectDefault[]         //이름에 m sec 변환
                {
                    new ObjectDefault(fiveToneCommonText1, 70),
                    new ObjectDefault(fiveToneCommonText2, 30),
                    new ObjectDefault(fiveToneCommonText3, 30),
                    new ObjectDefault(fiveToneCommonText4, 50),
                    new ObjectDefault(fiveToneCommonText5, 10),
                    new ObjectDefault(fiveToneCommonText6, 160),
                    new ObjectDefault(fiveToneCommonText9, 160)
                };
            ObjectDefault[] textObjArray2 = new ObjectDefault[]         //단위붙이기
                {
                    new ObjectDefault(fiveToneCommonText7, 10),     
                    new ObjectDefault(fiveToneCommonText8, 60)
                };
                                
            //콤보 박스
            for (i = 0; i < comboObjArray.Length; i++)         //콤보 박스
            {
                // The combo's SelectedIndex is stored as the raw field value, which mirrors how
                // fiveToneCommon_LoadData restores it.
                flashData[fiveToneCommonCombo[i]] = ((ComboBox)comboObjArray[i].obj).SelectedIndex;
            }
            //체크 박스
            for (i = 0; i < checkObjArray.Length; i++)         //정상 
            {
                // Checked stores 1 and unchecked stores 0, matching the nonzero test on load.
                if (((CheckBox)checkObjArray[i].obj).Checked)
                    flashData[fiveToneCommonCheck[i]] = 1;
                else
                    flashData[fiveToneCommonCheck[i]] = 0;
            }
            for (i = 0; i < checkReverseObjArray.Length; i++)  //반대로 
            {
                // This is the inverse of the normal boxes: checked stores 0. It matches the
                // inverted read in fiveToneCommon_LoadData.
                if (((CheckBox)checkReverseObjArray[i].obj).Checked)
                    flashData[fiveToneCommonCheck_Reverse[i]] = 0;
                else
                    flashData[fiveToneCommonCheck_Reverse[i]] = 1;
            }
            //텍스트 박스1 - m sec
            for (i = 0; i < textObjArray1.Length; i++)         
            {
                // Strips the " мсек" suffix, parses an integer and divides by 10 with integer
                // division. For example, "75 мсек" gives 75 / 10 = 7, which shows as 70 after the
                // next load. int.Parse throws unless only digits remain after the suffix is
                // removed.
                flashData[fiveTone1CommonText[i]] = (int.Parse(((TextBox)textObjArray1[i].obj).Text.Replace(" мсек", ""))) / 10;
            }
            
            //텍스트 박스2 - sec
            for (i = 0; i < textObjArray2.Length; i++)    
            {
                // Strips the " сек" suffix and stores the parsed seconds unscaled. int.Parse
                // throws on any other remaining text.
                flashData[fiveTone2CommonText[i]] = int.Parse(((TextBox)textObjArray2[i].obj).Text.Replace(" сек", ""));
            }
                        
            // Each slot is narrowed to a byte and written with the same address, start-bit and
            // bit-count triple that fiveToneCommon_LoadData read it with.
            for (i = 0; i < 27; i++)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(t_name_5ToneCommon_Addr[i], t_name_5ToneCommon_StartBit[i], t_name_5ToneCommon_BitNum[i], (byte)flashData[i]);
            }
        }
        
        /// <summary>
        /// On focus, clears the related-item panel and shows the topic for any control except a
        /// button. Check boxes and combos 4 and 5 then get context from the decode or encode grid,
        /// and text boxes get their contents selected.
        /// </summary>
        private void fiveToneCommon_Enter(object sender, System.EventArgs e)
        {
            string keyword = "";
            relatedItemInitial();
            keyword = fiveToneCommon_GetKeyWord(sender);
            if (!(sender is Button))
            {
                fiveTone_TopicKeyWord(keyword);
            }
            // Check boxes 9 through 12 leave the panel empty. Every other check box shows five
            // codes taken from the decode grid.
            if (sender is CheckBox)
            {
                if (sender != fiveToneCommonCheck9
                    && sender != fiveToneCommonCheck10
                    && sender != fiveToneCommonCheck11
                    && sender != fiveToneCommonCheck12)
                {
                    // Decode grid rows 2 to 6, column 1, go to related rows 1 to 5 under the
                    // labels Код 1 to Код 5. A null cell is shown as an empty string.
                    C1FlexGrid thisObj = fiveToneDecodeFlexGrid;
                    relatedItemGrid[1, 0] = "Код 1";
                    if (thisObj[2, 1] != null)
                    {
                        relatedItemGrid[1, 1] = thisObj[2, 1].ToString();
                    }
                    else
                    {
                        relatedItemGrid[1, 1] = "";
                    }
                    relatedItemGrid[2, 0] = "Код 2";
                    if (thisObj[3, 1] != null)
                    {
                        relatedItemGrid[2, 1] = thisObj[3, 1].ToString();
                    }
                    else
                    {
                        relatedItemGrid[2, 1] = "";
                    }
                    relatedItemGrid[3, 0] = "Код 3";
                    if (thisObj[4, 1] != null)
                    {
                        relatedItemGrid[3, 1] = thisObj[4, 1].ToString();
                    }
                    else
                    {
                        relatedItemGrid[3, 1] = "";
                    }
                    relatedItemGrid[4, 0] = "Код 4";
                    if (thisObj[5, 1] != null)
                    {
                        relatedItemGrid[4, 1] = thisObj[5, 1].ToString();
                    }
                    else
                    {
                        relatedItemGrid[4, 1] = "";
                    }
                    relatedItemGrid[5, 0] = "Код 5";
                    if (thisObj[6, 1] != null)
                    {
                        relatedItemGrid[5, 1] = thisObj[6, 1].ToString();
                    }
                    else
                    {
                        relatedItemGrid[5, 1] = "";
                    }
                }
            }
            else if (sender is ComboBox)
            {
                // Only combos 4 and 5 refer to an encode grid row. Other combos leave the panel as
                // relatedItemInitial left it.
                if (sender == fiveToneCommonCombo4
                    || sender == fiveToneCommonCombo5)
                {
                    C1FlexGrid obj = fiveToneEncodeFlexGrid;
                    int row = 0;
                    if (sender == fiveToneCommonCombo4)
                        row = fiveToneCommonCombo4.SelectedIndex;
                    else
                        row = fiveToneCommonCombo5.SelectedIndex;
                    // Combo index 0 maps to encode grid row 2, so index n reads row n + 2.
                    row = row + 2;
                    relatedItemGrid[1, 0] = "код";
                    if (obj[row, 1] == null)
                    {
                        relatedItemGrid[1, 1] = "";
                    }
                    else
                    {
                        relatedItemGrid[1, 1] = obj[row, 1].ToString();
                    }
                    relatedItemGrid[2, 0] = "1-й удл";
                    // Columns 2 to 4 of that row are check cells. fiveTone_GetChecked's result
                    // becomes one of two labels, with false giving Выкл and true giving Вкл.
                    if (!fiveTone_GetChecked(obj, row, 2))
                        relatedItemGrid[2, 1] = "Выкл";
                    else
                        relatedItemGrid[2, 1] = "Вкл";
                    relatedItemGrid[3, 0] = "Пер Пр";
                    if (!fiveTone_GetChecked(obj, row, 3))
                        relatedItemGrid[3, 1] = "Выкл";
                    else
                        relatedItemGrid[3, 1] = "Вкл";
                    relatedItemGrid[4, 0] = "Пер Бип";
                    if (!fiveTone_GetChecked(obj, row, 4))
                    {
                        relatedItemGrid[4, 1] = "Выкл";
                    }
                    else
                    {
                        relatedItemGrid[4, 1] = "Вкл";
                    }
                }
            }
            else if (sender is TextBox)   //선택 커서 위치
            {
                // Selecting the whole text on entry means a typed value replaces the old one
                // instead of being inserted into it.
                TextBox obj = (TextBox)sender;
                obj.SelectAll();
            }
        }
        /// <summary>
        /// Escape acts as the page's Cancel button, except while a combo's list is open, so that
        /// Escape only closes the list. F1 opens help for the control that has focus.
        /// </summary>
        private void fiveToneCommon_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (sender is ComboBox && ((ComboBox)sender).DroppedDown)       //콤보박스 펼친거 esc
                {
                    return;
                }
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(0), null);
            }
            else if (e.KeyCode == Keys.F1)
            {
                fiveToneCommon_HelpKeyWord(sender);
            }
        }
        /// <summary>
        /// Marks the page as changed unless m_5ToneSystemRefresh is set. Loading also fires this
        /// event, and the flag keeps that from counting as a user edit.
        /// </summary>
        private void fiveToneCommonCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_5ToneSystemRefresh)
            {
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }

            // Only a focused combo refreshes the related panel. Index changes made by
            // fiveToneCommon_LoadData or other code therefore leave relatedItemGrid alone.
            if (!((Control)sender).Focused)
            {
                return;
            }
            // Repeats the mapping from the Enter handler: index n reads encode grid row n + 2,
            // with the code from column 1 and on or off labels from columns 2 to 4.
            if (sender == fiveToneCommonCombo4
                    || sender == fiveToneCommonCombo5)
            {
                C1FlexGrid obj = fiveToneEncodeFlexGrid;
                int row = 0;
                if (sender == fiveToneCommonCombo4)
                    row = fiveToneCommonCombo4.SelectedIndex;
                else
                    row = fiveToneCommonCombo5.SelectedIndex;
                row = row + 2;
                relatedItemGrid[1, 0] = "код";
                if (obj[row, 1] == null)
                {
                    relatedItemGrid[1, 1] = "";
                }
                else
                {
                    relatedItemGrid[1, 1] = obj[row, 1].ToString();
                }
                relatedItemGrid[2, 0] = "1-й удл";
                if (fiveTone_GetChecked(obj, row, 2) == false)
                    relatedItemGrid[2, 1] = "Выкл";
                else
                    relatedItemGrid[2, 1] = "Вкл";
                relatedItemGrid[3, 0] = "Пер Пр";
                if (fiveTone_GetChecked(obj, row, 3) == false)
                    relatedItemGrid[3, 1] = "Выкл";
                else
                    relatedItemGrid[3, 1] = "Вкл";
                relatedItemGrid[4, 0] = "Пер Бип";
                if (fiveTone_GetChecked(obj, row, 4) == false)
                    relatedItemGrid[4, 1] = "Выкл";
                else
                    relatedItemGrid[4, 1] = "Вкл";
            }                
        }
        /// <summary>
        /// Same change marking as for the combos. It is skipped while m_5ToneSystemRefresh is set,
        /// so loaded text does not count as an edit.
        /// </summary>
        private void fiveToneCommonText_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_5ToneSystemRefresh)
            {
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }                
        }
        /// <summary>
        /// Same change marking for the check boxes, including fiveToneCommonCheck12.
        /// </summary>
        private void fiveToneCommonCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!m_5ToneSystemRefresh)
            {
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }                
        }
        /// <summary>
        /// Lets through control keys such as Backspace, and digits. Every other typed character is
        /// discarded by setting Handled.
        /// </summary>
        private void fiveToneCommonText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar))
            {
                // Let it through.
                return;
            }
            if (Char.IsDigit(e.KeyChar))
            {
                // Let it through.
                return;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// After validation the box's text is passed to fiveToneCommon_commit, which is what turns
        /// typed digits into the stored form.
        /// </summary>
        private void fiveToneCommonText_Validated(object sender, System.EventArgs e)    //데이터 유효성
        {
            fiveToneCommonText_commit((TextBox)sender);
        }
        private void fiveToneCommonText_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Normalizes one cell of the table grid. It parses the value, rounds it down to a multiple
        /// of the row's step, clamps it to the row's range and writes it back formatted. Editing
        /// row 17 also recomputes row 18 in the same column.
        /// </summary>
        private void fiveToneTable_Validate(int row, int col)
        {
            C1FlexGrid thisObj = fiveToneTableFlexGrid;
            string data;
            bool isNumer;
            double localData;
            // Both "." and "," are replaced by the current decimal separator, so either one typed
            // by the user parses. A non-string cell is treated as "0".
            if (((C1FlexGridBase)thisObj)[row, col] is string)
            {
                ((C1FlexGridBase)thisObj)[row, col] = ((C1FlexGridBase)thisObj)[row, col].ToString().Replace(".".ToString(), m_CurrentNFI.NumberDecimalSeparator);
                ((C1FlexGridBase)thisObj)[row, col] = ((C1FlexGridBase)thisObj)[row, col].ToString().Replace(",".ToString(), m_CurrentNFI.NumberDecimalSeparator);
                data = ((C1FlexGridBase)thisObj)[row, col].ToString();
            }
            else
            {
                data = "0";
            }
            isNumer = double.TryParse(data, out localData);
            // Text that does not parse becomes 0, and the clamp below then raises it to the row's
            // minimum.
            if (isNumer == false)
            {
                localData = 0;
            }
            double defaultVal;
            // Row 18 moves in steps of 2.5, and every other row moves in whole units.
            if (row == 18)
            {
                defaultVal = 2.5;
            }
            else
            {
                defaultVal = 1;
            }
            // Rounds down to a multiple of the step. For row 18, 7.3 becomes 7.3 - 2.3 = 5.0. For
            // other rows, 12.7 becomes 12.
            if ((localData % defaultVal) != 0)
            {
                localData = localData - (localData % defaultVal);
            }
            switch (row)
            {
                // Rows 17 and 18 range from 5 up to 255 steps. That makes the maximum 255 for row
                // 17 and 637.5 for row 18.
                case 17:
                case 18:
                    if (localData < 5)
                    {
                        localData = 5;
                    }
                    else if ((localData / defaultVal) > 255)
                    {
                        localData = 255 * defaultVal;
                    }
                    break;
                // All other rows range from 300 to 3000.
                default:
                    if (localData < 300)
                    {
                        localData = 300;
                    }
                    else if ((localData / defaultVal) > 3000)
                    {
                        localData = 3000 * defaultVal;
                    }
                    break;
            }
            // Row 18 is written with one decimal place, so 17.5 stays visible, and the other rows
            // are written as integers.
            if (18 == row)
            {
                ((C1FlexGridBase)thisObj)[row, col] = localData.ToString("##0.0");
            }
            else
            {
                ((C1FlexGridBase)thisObj)[row, col] = localData.ToString("###0");
            }
            // Row 18 follows row 17: 1.5 times the new value, rounded down to a multiple of 2.5.
            // Example: 12 gives 18, and 18 % 2.5 = 0.5, so row 18 becomes 17.5. The derived value
            // is not clamped separately.
            if (17 == row)           
            {
                localData *= 1.5;
                if (localData % 2.5 != 0)
                {
                    localData = localData - (localData % 2.5 );
                }
                ((C1FlexGridBase)thisObj)[18, col] = localData.ToString("##0.0");
            }
        }
        /// <summary>
        /// F1 path for the table grid: resolves the page with fiveToneTable_GetKeyWord and hands it
        /// to fiveTone_HelpKeyWord.
        /// </summary>
        private void fiveToneTable_HelpKeyWord(object sender)
        {
            string keyword;
            keyword = fiveToneTable_GetKeyWord(sender);
            fiveTone_HelpKeyWord(keyword);
        }

    }
}
