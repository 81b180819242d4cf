/*
 * Handles the two/multi-frequency tone table pane, which has twenty frequency text boxes, and the
 * tone system grid pane of the main form. Each text box has a last-accepted string in its
 * m_strTextBoxN_Default field. The double-click picker and the OK and Apply handlers update that
 * field, and toneTable_FinelValueCheck falls back to it when an entry is malformed or out of
 * range. A per-pane unsaved flag decides whether OK or Apply commits through TwoToneTBLToData or
 * TwoToneSysToData. Cancel instead reloads the controls from data with m_ToneCreatFlg cleared, so
 * the reload is not counted as an edit. OK and Cancel also commit or reload the sibling panes that
 * are hidden, then close the pane and point the help browser at its topic page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.IO.Ports;
using Infragistics.Win;
using System.Threading;
using System.Drawing.Design;
using System.Timers;
using System.Resources;

namespace CE99
{
    public partial class mainScreen : Form
    {
        /// <summary>
        /// MaskTextBoxマウスダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneTableTextBox1_DoubleClick(object sender, EventArgs e)
        {
            string strBuf = "";
            // Characters trimmed from the end of the upper-cased text before parsing: Cyrillic
            // letters, including those of the upper-cased unit suffix, plus dot, comma and space.
            // This strips both the unit and any trailing separator, so "1234. Гц" ends up as
            // "1234".
            char[] UnitSrtip = { 'Г', 'Ц', 'К', 'М', '.', ',', ' ' };
            double dVal = 0;
            int iTag = 0;

            // The dialog receives the box's current text. ShowDialog is modal, so the code after
            // it runs only once the dialog has been closed.
            toneTableList toneTablelog = new toneTableList();
            toneTablelog.m_strTextBoxBuf = ((TextBox)sender).Text;
            toneTablelog.ShowDialog();
            while (toneTablelog.Visible == true)
            {
                System.Threading.Thread.Sleep(100);
            }
            // The Tag must hold an integer string; int.Parse throws if it does not. The Tag
            // selects which of the twenty default fields receives the picked value.
            iTag = int.Parse(((TextBox)sender).Tag.ToString());
            if (toneTablelog.m_blCancelFlg == false)
            {
                // The picked value also becomes this box's fallback, so a later rejected entry in
                // toneTable_FinelValueCheck restores the picked value rather than the older
                // default.
                strBuf = toneTablelog.m_strValBuf;
                switch (iTag)
                {
                    case 1:
                        m_strTextBox1_Default = strBuf;
                        break;

                    case 2:
                        m_strTextBox2_Default = strBuf;
                        break;

                    case 3:
                        m_strTextBox3_Default = strBuf;
                        break;

                    case 4:
                        m_strTextBox4_Default = strBuf;
                        break;

                    case 5:
                        m_strTextBox5_Default = strBuf;
                        break;

                    case 6:
                        m_strTextBox6_Default = strBuf;
                        break;

                    case 7:
                        m_strTextBox7_Default = strBuf;
                        break;

                    case 8:
                        m_strTextBox8_Default = strBuf;
                        break;

                    case 9:
                        m_strTextBox9_Default = strBuf;
                        break;

                    case 10:
                        m_strTextBox10_Default = strBuf;
                        break;

                    case 11:
                        m_strTextBox11_Default = strBuf;
                        break;

                    case 12:
                        m_strTextBox12_Default = strBuf;
                        break;

                    case 13:
                        m_strTextBox13_Default = strBuf;
                        break;

                    case 14:
                        m_strTextBox14_Default = strBuf;
                        break;

                    case 15:
                        m_strTextBox15_Default = strBuf;
                        break;

                    case 16:
                        m_strTextBox16_Default = strBuf;
                        break;

                    case 17:
                        m_strTextBox17_Default = strBuf;
                        break;

                    case 18:
                        m_strTextBox18_Default = strBuf;
                        break;

                    case 19:
                        m_strTextBox19_Default = strBuf;
                        break;

                    case 20:
                        m_strTextBox20_Default = strBuf;
                        break;
                    // A Tag outside 1..20 changes no default field and makes the box show 0.0 with
                    // the unit suffix.
                    default:
                        strBuf = "0";
                        break;
                }
            }
            else
            {
                // On cancel, the text handed to the dialog is used, so the box is re-formatted but
                // keeps its value.
                strBuf = toneTablelog.m_strTextBoxBuf;
            }

            // Example: "1234.5 Гц" upper-cases to "1234.5 ГЦ". TrimEnd then removes the Cyrillic
            // letters and the space, leaving "1234.5", which parses to 1234.5 and is shown again
            // as "1234.5 Гц".
            strBuf = strBuf.ToUpper().TrimEnd(UnitSrtip);

            // double.Parse uses the current culture and throws if nothing numeric is left after
            // trimming, for example on an empty string. The result is shown with one decimal and
            // the unit suffix, and the selection length is set to 9 characters.
            dVal = double.Parse(strBuf);
            ((TextBox)sender).Text = string.Format("{0:#0.0} Гц", dVal);
            ((TextBox)sender).SelectionLength = 9;
        }

        /// <summary>
        /// 「二・多周波トーン表」OK押下時処理（設定保存）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneTableOK_Click(object sender, EventArgs e)
        {
            // Only a pane marked as edited is validated and committed. Otherwise the handler just
            // resets the unsaved flag, the Apply button and the tab caption, and closes the pane.
            if (m_blToneTable_NoSaveChangeFlg)
            {
                // Validation runs before the commit, so TwoToneTBLToData and the new default
                // fields see text that has been normalized and range-checked, or replaced by the
                // previous defaults.
                toneTable_FinelValueCheck();

                TwoToneTBLToData();
                // The committed texts become the fallbacks used by the next validation and by
                // Cancel-free edits of the same boxes.
                m_strTextBox1_Default = toneTableTextBox1.Text;
                m_strTextBox2_Default = toneTableTextBox2.Text;
                m_strTextBox3_Default = toneTableTextBox3.Text;
                m_strTextBox4_Default = toneTableTextBox4.Text;
                m_strTextBox5_Default = toneTableTextBox5.Text;
                m_strTextBox6_Default = toneTableTextBox6.Text;
                m_strTextBox7_Default = toneTableTextBox7.Text;
                m_strTextBox8_Default = toneTableTextBox8.Text;
                m_strTextBox9_Default = toneTableTextBox9.Text;
                m_strTextBox10_Default = toneTableTextBox10.Text;
                m_strTextBox11_Default = toneTableTextBox11.Text;
                m_strTextBox12_Default = toneTableTextBox12.Text;
                m_strTextBox13_Default = toneTableTextBox13.Text;
                m_strTextBox14_Default = toneTableTextBox14.Text;
                m_strTextBox15_Default = toneTableTextBox15.Text;
                m_strTextBox16_Default = toneTableTextBox16.Text;
                m_strTextBox17_Default = toneTableTextBox17.Text;
                m_strTextBox18_Default = toneTableTextBox18.Text;
                m_strTextBox19_Default = toneTableTextBox19.Text;
                m_strTextBox20_Default = toneTableTextBox20.Text;
                // Raised on every commit made in this file; nothing in this file clears it.
                m_blChangeFlg = true;
            }
            // These three steps run whether or not anything was committed, returning the pane to
            // its unedited look.
            m_blToneTable_NoSaveChangeFlg = false;
            toneTableApplyButton.Enabled = false;
            dcp2ToneTable.TextTab = TONETABLE_TITLE;

            // A floating pane is closed through its floating window here. A docked pane is closed
            // through its docked parent only after the sibling panes below have been handled.
            if (dcp2ToneTable.ParentFloating != null)
            {
                dcp2ToneTable.ParentFloating.Close();
            }

            // Each sibling pane that is hidden has its current control contents committed and its
            // caption reset, with no check of its own unsaved flag.
            if (dcp2ToneSystem.IsVisible == false)
            {
                TwoToneSysToData();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
            }
            if (dcp2ToneParameter.IsVisible == false)
            {
                TwoTonePramToData();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
            }
            if (dcp2ToneEncode.IsVisible == false)
            {
                TwoToneEncToData();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            }

            if (dcp2ToneTable.ParentDocked != null)
            {
                dcp2ToneTable.ParentDocked.Close();
            }

            // After closing, the help browser shows the topic page for this pane, resolved by
            // getToipcUri against st_FilePash.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
        }

        /// <summary>
        /// 「二・多周波トーン表」キャンセル押下時処理（ドッキングを閉じる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneTableCancel_Click(object sender, EventArgs e)
        {
            // When focus is outside the table pane, Alt_CDorp is called and nothing is reverted or
            // closed.
            if (dcp2ToneTable.Control.ContainsFocus == false)
            {
                Alt_CDorp();
                return;
            }

            // Cleared while data is reloaded into the controls, so change handlers that test it,
            // such as toneSystemCombo_TextChanged, do not mark the panes as edited again during
            // the reload.
            m_ToneCreatFlg = false;
            // The table controls are refilled from data, which discards the pending edits in the
            // twenty boxes.
            DataToTwoToneTBL();
            m_blToneTable_NoSaveChangeFlg = false;
            toneTableApplyButton.Enabled = false;
            dcp2ToneTable.TextTab = TONETABLE_TITLE;

            if (dcp2ToneTable.ParentFloating != null)
            {
                dcp2ToneTable.ParentFloating.Close();
            }

            // Each sibling pane that is hidden is reloaded from data, and its unsaved flag is
            // cleared, so its pending edits are discarded too.
            if (dcp2ToneSystem.IsVisible == false)
            {
                DataToTwoToneSys();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                m_blToneSystem_NoSaveChangeFlg = false;

            }
            if (dcp2ToneParameter.IsVisible == false)
            {
                DataToTwoTonePram();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                m_blToneParam_NoSaveChangeFlg = false;
            }
            if (dcp2ToneEncode.IsVisible == false)
            {
                DataToTwoToneEnc();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                m_blToneEncode_NoSaveChangeFlg = false;
            }

            if (dcp2ToneTable.ParentDocked != null)
            {
                dcp2ToneTable.ParentDocked.Close();
            }
            // Restored only after every reload has finished, so later user edits are tracked
            // again.
            m_ToneCreatFlg = true;
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
        }

        /// <summary>
        /// 「二・多周波トーン表」適用押下時処理（設定保存）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneTableApply_Click(object sender, EventArgs e)
        {
            // Same commit as OK, but toneTable_FinelValueCheck is not called first. The box texts
            // are therefore stored and become the defaults exactly as they currently read, and the
            // pane stays open.
            if (m_blToneTable_NoSaveChangeFlg)
            {
                TwoToneTBLToData();
                m_strTextBox1_Default = toneTableTextBox1.Text;
                m_strTextBox2_Default = toneTableTextBox2.Text;
                m_strTextBox3_Default = toneTableTextBox3.Text;
                m_strTextBox4_Default = toneTableTextBox4.Text;
                m_strTextBox5_Default = toneTableTextBox5.Text;
                m_strTextBox6_Default = toneTableTextBox6.Text;
                m_strTextBox7_Default = toneTableTextBox7.Text;
                m_strTextBox8_Default = toneTableTextBox8.Text;
                m_strTextBox9_Default = toneTableTextBox9.Text;
                m_strTextBox10_Default = toneTableTextBox10.Text;
                m_strTextBox11_Default = toneTableTextBox11.Text;
                m_strTextBox12_Default = toneTableTextBox12.Text;
                m_strTextBox13_Default = toneTableTextBox13.Text;
                m_strTextBox14_Default = toneTableTextBox14.Text;
                m_strTextBox15_Default = toneTableTextBox15.Text;
                m_strTextBox16_Default = toneTableTextBox16.Text;
                m_strTextBox17_Default = toneTableTextBox17.Text;
                m_strTextBox18_Default = toneTableTextBox18.Text;
                m_strTextBox19_Default = toneTableTextBox19.Text;
                m_strTextBox20_Default = toneTableTextBox20.Text;
                m_blChangeFlg = true;
            }
            m_blToneTable_NoSaveChangeFlg = false;
            toneTableApplyButton.Enabled = false;
            dcp2ToneTable.TextTab = TONETABLE_TITLE;
        }

        /// <summary>
        /// 二・多周波信号方式表　入力範囲チェック
        /// </summary>
        /// <param name="a_Str"></param>
        /// <returns></returns>
        private bool MaxMinValueCheck(string a_Str)
        {
            // Called on raw or default text; the result drives whether ViewData re-formats the box
            // or the default is restored.
            bool blRet = false;
            ushort sVal = 0;

            // StrTrimData turns the text into a ushort. The accepted range on that value is 2885
            // through 30000 inclusive, so both end values pass.
            sVal = StrTrimData(a_Str);
            if ((sVal >= 2885) && (sVal <= 30000))
            {
                blRet = true;
            }
            else
            {
                blRet = false;
            }
            return (blRet);
        }

        /// <summary>
        /// 表示用データ生成
        /// </summary>
        /// <param name="a_Str"></param>
        /// <returns></returns>
        private string ViewData(string a_Str)
        {
            string strRet;
            ushort sVal = 0;
            double dVal = 0;

            // The text is re-displayed through StrTrimData and then ChangeDouble. The shown number
            // is therefore whatever ChangeDouble makes of the ushort, written with one decimal and
            // the unit suffix.
            sVal = StrTrimData(a_Str);
            dVal = ChangeDouble(sVal);
            strRet = string.Format("{0:###0.0} Гц", dVal);
            return (strRet);
        }

        //------------------------------
        //機　　能：トーン表チェック
        //------------------------------
        private void toneTable_FinelValueCheck()
        {
            // The list is used only for the comma replacement; the checks after it address each
            // box by name.
            List<TextBox> TxtList = new List<TextBox>();
            int iCount = 0;

            TxtList.Add(toneTableTextBox1);
            TxtList.Add(toneTableTextBox2);
            TxtList.Add(toneTableTextBox3);
            TxtList.Add(toneTableTextBox4);
            TxtList.Add(toneTableTextBox5);
            TxtList.Add(toneTableTextBox6);
            TxtList.Add(toneTableTextBox7);
            TxtList.Add(toneTableTextBox8);
            TxtList.Add(toneTableTextBox9);
            TxtList.Add(toneTableTextBox10);
            TxtList.Add(toneTableTextBox11);
            TxtList.Add(toneTableTextBox12);
            TxtList.Add(toneTableTextBox13);
            TxtList.Add(toneTableTextBox14);
            TxtList.Add(toneTableTextBox15);
            TxtList.Add(toneTableTextBox16);
            TxtList.Add(toneTableTextBox17);
            TxtList.Add(toneTableTextBox18);
            TxtList.Add(toneTableTextBox19);
            TxtList.Add(toneTableTextBox20);

            // Commas become dots first, so a comma decimal separator is accepted and is counted by
            // the dot splits below.
            for (iCount = 0; iCount < TxtList.Count; iCount++)
			{   //小数点，を [.]に置き換え
                TxtList[iCount].Text = TxtList[iCount].Text.Replace(',', '.');
			}

            // The splits are taken after the replacement but before any fallback. More than two
            // parts means the text held more than one dot.
            string[] SplitBuf1 = toneTableTextBox1.Text.Split('.');
            string[] SplitBuf2 = toneTableTextBox2.Text.Split('.');
            string[] SplitBuf3 = toneTableTextBox3.Text.Split('.');
            string[] SplitBuf4 = toneTableTextBox4.Text.Split('.');
            string[] SplitBuf5 = toneTableTextBox5.Text.Split('.');
            string[] SplitBuf6 = toneTableTextBox6.Text.Split('.');
            string[] SplitBuf7 = toneTableTextBox7.Text.Split('.');
            string[] SplitBuf8 = toneTableTextBox8.Text.Split('.');
            string[] SplitBuf9 = toneTableTextBox9.Text.Split('.');
            string[] SplitBuf10 = toneTableTextBox10.Text.Split('.');
            string[] SplitBuf11 = toneTableTextBox11.Text.Split('.');
            string[] SplitBuf12 = toneTableTextBox12.Text.Split('.');
            string[] SplitBuf13 = toneTableTextBox13.Text.Split('.');
            string[] SplitBuf14 = toneTableTextBox14.Text.Split('.');
            string[] SplitBuf15 = toneTableTextBox15.Text.Split('.');
            string[] SplitBuf16 = toneTableTextBox16.Text.Split('.');
            string[] SplitBuf17 = toneTableTextBox17.Text.Split('.');
            string[] SplitBuf18 = toneTableTextBox18.Text.Split('.');
            string[] SplitBuf19 = toneTableTextBox19.Text.Split('.');
            string[] SplitBuf20 = toneTableTextBox20.Text.Split('.');

            // The empty test comes first, so Text[0] is read only on non-empty text. A box reverts
            // to its default if it is empty, the unit alone, a dot and the unit, starts with a
            // dot, has several dots, or ends in a dot before the unit. Example: "1,2,3 Гц" becomes
            // "1.2.3 Гц", splits into three parts and reverts.
            if ((toneTableTextBox1.Text == "") || (toneTableTextBox1.Text == " Гц") || (toneTableTextBox1.Text == ". Гц") || (toneTableTextBox1.Text[0] == '.') || (SplitBuf1.Length > 2) || (toneTableTextBox1.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox1.Text = m_strTextBox1_Default;
            }
            // The text, possibly just restored from the default, is range-checked next. In range,
            // it is re-formatted by ViewData; out of range, the default is written back as stored,
            // without re-formatting.
            if (MaxMinValueCheck(toneTableTextBox1.Text))
            {
                toneTableTextBox1.Text = ViewData(toneTableTextBox1.Text);
            }
            else
            {
                toneTableTextBox1.Text = m_strTextBox1_Default;
            }


            // Boxes 2 to 20 repeat the same malformed-text test and range check, each with its own
            // split result and default field.
            if ((toneTableTextBox2.Text == "") || (toneTableTextBox2.Text == " Гц") || (toneTableTextBox2.Text == ". Гц") || (toneTableTextBox2.Text[0] == '.') || (SplitBuf2.Length > 2) || (toneTableTextBox2.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox2.Text = m_strTextBox2_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox2.Text))
            {
                toneTableTextBox2.Text = ViewData(toneTableTextBox2.Text);
            }
            else
            {
                toneTableTextBox2.Text = m_strTextBox2_Default;
            }


            if ((toneTableTextBox3.Text == "") || (toneTableTextBox3.Text == " Гц") || (toneTableTextBox3.Text == ". Гц") || (toneTableTextBox3.Text[0] == '.') || (SplitBuf3.Length > 2) || (toneTableTextBox3.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox3.Text = m_strTextBox3_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox3.Text))
            {
                toneTableTextBox3.Text = ViewData(toneTableTextBox3.Text);
            }
            else
            {
                toneTableTextBox3.Text = m_strTextBox3_Default;
            }

            if ((toneTableTextBox4.Text == "") || (toneTableTextBox4.Text == " Гц") || (toneTableTextBox4.Text == ". Гц") || (toneTableTextBox4.Text[0] == '.') || (SplitBuf4.Length > 2) || (toneTableTextBox4.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox4.Text = m_strTextBox4_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox4.Text))
            {
                toneTableTextBox4.Text = ViewData(toneTableTextBox4.Text);
            }
            else
            {
                toneTableTextBox4.Text = m_strTextBox4_Default;
            }

            if ((toneTableTextBox5.Text == "") || (toneTableTextBox5.Text == " Гц") || (toneTableTextBox5.Text == ". Гц") || (toneTableTextBox5.Text[0] == '.') || (SplitBuf5.Length > 2) || (toneTableTextBox5.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox5.Text = m_strTextBox5_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox5.Text))
            {
                toneTableTextBox5.Text = ViewData(toneTableTextBox5.Text);
            }
            else
            {
                toneTableTextBox5.Text = m_strTextBox5_Default;
            }
            if ((toneTableTextBox6.Text == "") || (toneTableTextBox6.Text == " Гц") || (toneTableTextBox6.Text == ". Гц") || (toneTableTextBox6.Text[0] == '.') || (SplitBuf6.Length > 2) || (toneTableTextBox6.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox6.Text = m_strTextBox6_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox6.Text))
            {
                toneTableTextBox6.Text = ViewData(toneTableTextBox6.Text);
            }
            else
            {
                toneTableTextBox6.Text = m_strTextBox6_Default;
            }
            if ((toneTableTextBox7.Text == "") || (toneTableTextBox7.Text == " Гц") || (toneTableTextBox7.Text == ". Гц") || (toneTableTextBox7.Text[0] == '.') || (SplitBuf7.Length > 2) || (toneTableTextBox7.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox7.Text = m_strTextBox7_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox7.Text))
            {
                toneTableTextBox7.Text = ViewData(toneTableTextBox7.Text);
            }
            else
            {
                toneTableTextBox7.Text = m_strTextBox7_Default;
            }
            if ((toneTableTextBox8.Text == "") || (toneTableTextBox8.Text == " Гц") || (toneTableTextBox8.Text == ". Гц") || (toneTableTextBox8.Text[0] == '.') || (SplitBuf8.Length > 2) || (toneTableTextBox8.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox8.Text = m_strTextBox8_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox8.Text))
            {
                toneTableTextBox8.Text = ViewData(toneTableTextBox8.Text);
            }
            else
            {
                toneTableTextBox8.Text = m_strTextBox8_Default;
            }
            if ((toneTableTextBox9.Text == "") || (toneTableTextBox9.Text == " Гц") || (toneTableTextBox9.Text == ". Гц") || (toneTableTextBox9.Text[0] == '.') || (SplitBuf9.Length > 2) || (toneTableTextBox9.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox9.Text = m_strTextBox9_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox9.Text))
            {
                toneTableTextBox9.Text = ViewData(toneTableTextBox9.Text);
            }
            else
            {
                toneTableTextBox9.Text = m_strTextBox9_Default;
            }
            if ((toneTableTextBox10.Text == "") || (toneTableTextBox10.Text == " Гц") || (toneTableTextBox10.Text == ". Гц") || (toneTableTextBox10.Text[0] == '.') || (SplitBuf10.Length > 2) || (toneTableTextBox10.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox10.Text = m_strTextBox10_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox10.Text))
            {
                toneTableTextBox10.Text = ViewData(toneTableTextBox10.Text);
            }
            else
            {
                toneTableTextBox10.Text = m_strTextBox10_Default;
            }
            if ((toneTableTextBox11.Text == "") || (toneTableTextBox11.Text == " Гц") || (toneTableTextBox11.Text == ". Гц") || (toneTableTextBox11.Text[0] == '.') || (SplitBuf11.Length > 2) || (toneTableTextBox11.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox11.Text = m_strTextBox11_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox11.Text))
            {
                toneTableTextBox11.Text = ViewData(toneTableTextBox11.Text);
            }
            else
            {
                toneTableTextBox11.Text = m_strTextBox11_Default;
            }
            if ((toneTableTextBox12.Text == "") || (toneTableTextBox12.Text == " Гц") || (toneTableTextBox12.Text == ". Гц") || (toneTableTextBox12.Text[0] == '.') || (SplitBuf12.Length > 2) || (toneTableTextBox12.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox12.Text = m_strTextBox12_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox12.Text))
            {
                toneTableTextBox12.Text = ViewData(toneTableTextBox12.Text);
            }
            else
            {
                toneTableTextBox12.Text = m_strTextBox12_Default;
            }
            if ((toneTableTextBox13.Text == "") || (toneTableTextBox13.Text == " Гц") || (toneTableTextBox13.Text == ". Гц") || (toneTableTextBox13.Text[0] == '.') || (SplitBuf13.Length > 2) || (toneTableTextBox13.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox13.Text = m_strTextBox13_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox13.Text))
            {
                toneTableTextBox13.Text = ViewData(toneTableTextBox13.Text);
            }
            else
            {
                toneTableTextBox13.Text = m_strTextBox13_Default;
            }
            if ((toneTableTextBox14.Text == "") || (toneTableTextBox14.Text == " Гц") || (toneTableTextBox14.Text == ". Гц") || (toneTableTextBox14.Text[0] == '.') || (SplitBuf14.Length > 2) || (toneTableTextBox14.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox14.Text = m_strTextBox14_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox14.Text))
            {
                toneTableTextBox14.Text = ViewData(toneTableTextBox14.Text);
            }
            else
            {
                toneTableTextBox14.Text = m_strTextBox14_Default;
            }
            if ((toneTableTextBox15.Text == "") || (toneTableTextBox15.Text == " Гц") || (toneTableTextBox15.Text == ". Гц") || (toneTableTextBox15.Text[0] == '.') || (SplitBuf15.Length > 2) || (toneTableTextBox15.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox15.Text = m_strTextBox15_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox15.Text))
            {
                toneTableTextBox15.Text = ViewData(toneTableTextBox15.Text);
            }
            else
            {
                toneTableTextBox15.Text = m_strTextBox15_Default;
            }
            if ((toneTableTextBox16.Text == "") || (toneTableTextBox16.Text == " Гц") || (toneTableTextBox16.Text == ". Гц") || (toneTableTextBox16.Text[0] == '.') || (SplitBuf16.Length > 2) || (toneTableTextBox16.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox16.Text = m_strTextBox16_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox16.Text))
            {
                toneTableTextBox16.Text = ViewData(toneTableTextBox16.Text);
            }
            else
            {
                toneTableTextBox16.Text = m_strTextBox16_Default;
            }
            if ((toneTableTextBox17.Text == "") || (toneTableTextBox17.Text == " Гц") || (toneTableTextBox17.Text == ". Гц") || (toneTableTextBox17.Text[0] == '.') || (SplitBuf17.Length > 2) || (toneTableTextBox17.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox17.Text = m_strTextBox17_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox17.Text))
            {
                toneTableTextBox17.Text = ViewData(toneTableTextBox17.Text);
            }
            else
            {
                toneTableTextBox17.Text = m_strTextBox17_Default;
            }
            if ((toneTableTextBox18.Text == "") || (toneTableTextBox18.Text == " Гц") || (toneTableTextBox18.Text == ". Гц") || (toneTableTextBox18.Text[0] == '.') || (SplitBuf18.Length > 2) || (toneTableTextBox18.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox18.Text = m_strTextBox18_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox18.Text))
            {
                toneTableTextBox18.Text = ViewData(toneTableTextBox18.Text);
            }
            else
            {
                toneTableTextBox18.Text = m_strTextBox18_Default;
            }
            if ((toneTableTextBox19.Text == "") || (toneTableTextBox19.Text == " Гц") || (toneTableTextBox19.Text == ". Гц") || (toneTableTextBox19.Text[0] == '.') || (SplitBuf19.Length > 2) || (toneTableTextBox19.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox19.Text = m_strTextBox19_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox19.Text))
            {
                toneTableTextBox19.Text = ViewData(toneTableTextBox19.Text);
            }
            else
            {
                toneTableTextBox19.Text = m_strTextBox19_Default;
            }
            if ((toneTableTextBox20.Text == "") || (toneTableTextBox20.Text == " Гц") || (toneTableTextBox20.Text == ". Гц") || (toneTableTextBox20.Text[0] == '.') || (SplitBuf20.Length > 2) || (toneTableTextBox20.Text.EndsWith(". Гц"))) //KEY H5020-0744. Гц対応
            {
                toneTableTextBox20.Text = m_strTextBox20_Default;
            }
            if (MaxMinValueCheck(toneTableTextBox20.Text))
            {
                toneTableTextBox20.Text = ViewData(toneTableTextBox20.Text);
            }
            else
            {
                toneTableTextBox20.Text = m_strTextBox20_Default;
            }
        }

        /// <summary>
        /// ComboBox値変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneSystemCombo_TextChanged(object sender, EventArgs e)
        {
            // m_ToneCreatFlg is false while Cancel reloads the controls, so programmatic text
            // changes do not mark the pane as edited or enable Apply.
            if (m_ToneCreatFlg)
            {
                m_blToneSystem_NoSaveChangeFlg = true;
                toneSystemApplyButton.Enabled = true;
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE_CHECK;
            }
        }

        /// <summary>
        /// 二・多周波信号方式表　マウスダブルクリック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneSystemGrid_DoubleClick(object sender, EventArgs e)
        {
            toneSystemList toneSystemlog;
            string strBuf;
            int iCount = 0;
            bool Flg = false;
            // Only the top-left cell of the current selection is acted on, so a multi-cell
            // selection behaves like a click on its first cell.
            CellRange ToneSystemSelect = toneSystemGrid.Selection;

            // Column 1 takes a value picked from the toneSystemList dialog. Every other column is
            // a check cell whose state lives in m_blToneSystemCheckBuf at the same row and column.
            if (ToneSystemSelect.LeftCol == 1)
            {
                strBuf = (string)toneSystemGrid[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol];

                if ((strBuf != null) && (strBuf != "-"))
                {
                    // The index passed to the dialog is 0 for an empty or "-" cell, 1 to 9 for a
                    // match with PrimaryTBL[0] to PrimaryTBL[8], and 10 when the text matches none
                    // of them. Example: text equal to PrimaryTBL[2] stops the loop at iCount = 3.
                    for (iCount = 1; iCount < 10; iCount++)
                    {
                        if (strBuf == PrimaryTBL[iCount - 1])
                        {
                            break;
                        }
                    }
                }

                toneSystemlog = new toneSystemList(iCount);
                // While the dialog is open, its ts_ShowRelatedItem event is routed to
                // ShowRelateItem_ts on this form.
                toneSystemlog.ts_ShowRelatedItem += new toneSystemList.TonesystemlistEventHandler(ShowRelateItem_ts);
                toneSystemlog.ShowDialog();
                while (toneSystemlog.Visible == true)
                {
                    if (toneSystemlog.Visible == false)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
             
                // The cancel flag is kept in Flg, so a cancelled dialog leaves both the cell and
                // the unsaved state of the pane unchanged.
                Flg = toneSystemlog.m_blCancelFlg;
                if (toneSystemlog.m_blCancelFlg == false)
                {
                    toneSystemGrid[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = toneSystemlog.m_strValBuf;
                }
            }     
            else
            {
                // The check state is flipped in the buffer first, then toneSystemCheckReflection
                // is called so the grid follows the new buffer value.
                if (m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol])
                {
                    m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = false;
                }
                else
                {
                    m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = true;
                }
                toneSystemCheckReflection();
            }
            // Flg stays false on the toggle path, so a toggle always marks the pane as edited. On
            // the list path, only a confirmed choice does.
            if (Flg == false)
            {
                m_blToneSystem_NoSaveChangeFlg = true;
                toneSystemApplyButton.Enabled = true;
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE_CHECK;
            }

        }

        /// <summary>
        /// 二・多周波信号方式表　スペースキー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneSystemGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Same handling as toneSystemGrid_DoubleClick, but triggered only by the Space key.
            // Every other key passes through this handler with no effect.
            toneSystemList toneSystemlog;
            string strBuf;
            int iCount = 0;
            bool Flg = false;
            CellRange ToneSystemSelect = toneSystemGrid.Selection;

            if (e.KeyCode == Keys.Space)
            {
                if (ToneSystemSelect.LeftCol == 1)
                {
                    strBuf = (string)toneSystemGrid[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol];
                    // The same index rule as the double-click path applies: 0 for empty or "-", 1
                    // to 9 for a PrimaryTBL match, 10 for no match.
                    if ((strBuf != null) && (strBuf != "-"))
                    {
                        for (iCount = 1; iCount < 10; iCount++)
                        {
                            if (strBuf == PrimaryTBL[iCount - 1])
                            {
                                break;
                            }
                        }
                    }

                    toneSystemlog = new toneSystemList(iCount);
                    toneSystemlog.ts_ShowRelatedItem += new toneSystemList.TonesystemlistEventHandler(ShowRelateItem_ts);
                    toneSystemlog.ShowDialog();
                    while (toneSystemlog.Visible == true)
                    {
                        if (toneSystemlog.Visible == false)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(100);
                    }
                    // A cancelled dialog leaves the cell and the unsaved flag as they were.
                    Flg = toneSystemlog.m_blCancelFlg;
                    if (toneSystemlog.m_blCancelFlg == false)
                    {
                        toneSystemGrid[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = toneSystemlog.m_strValBuf;
                    }
                }
                else
                {
                    // Toggles the check cell under the selection and calls
                    // toneSystemCheckReflection, as the double-click path does.
                    if (m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol])
                    {
                        m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = false;
                    }
                    else
                    {
                        m_blToneSystemCheckBuf[ToneSystemSelect.TopRow, ToneSystemSelect.LeftCol] = true;
                    }
                    toneSystemCheckReflection();
                }
                // Marks the pane as edited after a toggle or a confirmed choice, enables Apply and
                // switches the tab caption to the _CHECK title.
                if (Flg == false)
                {
                    m_blToneSystem_NoSaveChangeFlg = true;
                    toneSystemApplyButton.Enabled = true;
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE_CHECK;
                }
            }
        }

        /// <summary>
        /// 「二・多周波信号方式」OK押下時処理（設定保存）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toneSystemOK_Click(object sender, EventArgs e)
        {
            // The grid is committed only when it was edited. No value check runs before
            // TwoToneSysToData, unlike the table pane's OK.
            if (m_blToneSystem_NoSaveChangeFlg)
            {
                TwoToneSysToData();
                m_blChangeFlg = true;
            }
            m_blToneSystem_NoSaveChangeFlg = false;
            toneSystemApplyButton.Enabled = false;
            dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;

            // As in the table OK handler, a floating pane is closed here, and a docked pane is
            // closed after the sibling panes are handled.
            if (dcp2ToneSystem.ParentFloating != null)
            {
                dcp2ToneSystem.ParentFloating.Close();
            }

            // A hidden table pane is committed from its text boxes as they stand;
            // toneTable_FinelValueCheck is not called on this path, and the default fields are not
            // updated.
            if (dcp2ToneTable.IsVisible == false)
            {
                TwoToneTBLToData();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
            }
            if (dcp2ToneParameter.IsVisible == false)
            {
                TwoTonePramToData();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
            }
            // Each other hidden sibling is committed and its caption reset regardless of its own
            // unsaved flag.
            if (dcp2ToneEncode.IsVisible == false)
            {
                TwoToneEncToData();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            }

            if (dcp2ToneSystem.ParentDocked != null)
            {
                dcp2ToneSystem.ParentDocked.Close();
            }

            // The help browser then shows the topic page for the tone system pane.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_SYSTEM.htm"));
        }
    }
}
