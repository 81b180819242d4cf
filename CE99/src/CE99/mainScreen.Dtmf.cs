/*
 * Runs the DTMF, DTMF ANI, DTMF code and tone table panes of the main form. Edits set a per-pane
 * unsaved flag, enable that pane's Apply button and switch its tab title to the check variant.
 * Apply and OK copy controls into data through DTMFtoData or DTMFANItoData and raise
 * m_blChangeFlg, while Cancel and Escape reload controls from data and close the pane.
 * m_DTMFCreatFlg and m_ToneCreatFlg gate change tracking, so reloads run with m_DTMFCreatFlg
 * cleared. Key input is filtered in two steps: KeyDown stores a verdict and KeyPress drops the
 * character. Tone frequency boxes are parsed, clamped to 288.5–3000 and reformatted on Leave or
 * Enter.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace CE99
{
    /// <summary>
    /// mainScreen の概要の説明です。
    /// </summary>
    public partial class mainScreen: System.Windows.Forms.Form
	{
        /// <summary>
        /// Discards unapplied ANI edits and closes the ANI pane, also resetting the DTMF pane when
        /// that pane is hidden, then points the help browser at the ANI topic.
        /// </summary>
        private void dtmfAniCancel_Click(object sender, System.EventArgs e)
        {
            // When focus is not inside the ANI pane, the click is handed to Alt_CDorp and none of
            // the reverting below runs.
            if (dcpDtmfAni.Control.ContainsFocus == false)
            {
                Alt_CDorp();
                return;
            }

            // Cleared so that dtmfCombo_TextChanged and dtmfTextBox1_TextChanged do not mark the
            // DTMF pane as edited while DatatoDTMFANI and datatoDTMF rewrite the controls; set
            // back to true once the reload and closing are done.
            m_DTMFCreatFlg = false;

            // Reloads the ANI controls from the stored data, which undoes any edit that was never
            // applied.
            DatatoDTMFANI();
            m_blDTMFANI_NoSaveChangeFlg = false;
            dtmfAniApplyButton.Enabled = false;
            dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
            // The pane can be hosted floating or docked; each host that is present is closed.
            if(dcpDtmfAni.ParentFloating != null){
                dcpDtmfAni.ParentFloating.Close();
            }
            // A hidden DTMF pane is reloaded from data too and its title reset, so it does not
            // keep edits that were never applied.
            if(dcpDtmf.IsVisible == false){
                datatoDTMF();
                dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
            }
            if(dcpDtmfAni.ParentDocked != null){
                dcpDtmfAni.ParentDocked.Close();
            }

            m_DTMFCreatFlg = true;

            // getToipcUri builds the path of the help page from st_FilePash and the relative page
            // name.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_ANI.htm"));
        }

        /// <summary>
        /// Writes the ANI controls into the data only when they hold unsaved edits; the flag, Apply
        /// button and tab title are reset either way, so a second click does nothing.
        /// </summary>
        private void dtmfAniApply_Click(object sender, System.EventArgs e)
        {        
            if (m_blDTMFANI_NoSaveChangeFlg == true)
            {
                DTMFANItoData();
                m_blChangeFlg = true;
            }
            m_blDTMFANI_NoSaveChangeFlg = false;
            dtmfAniApplyButton.Enabled = false;
            dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
        }

        /// <summary>
        /// Ignored while m_DTMFCreatFlg is false, so text set by datatoDTMF during a reload is not
        /// counted as a user edit.
        /// </summary>
        private void dtmfCombo_TextChanged(object sender, System.EventArgs e)
        {
            if(m_DTMFCreatFlg){
                dcpDtmf.TextTab = mainScreen.DTMF_TITLE_CHECK;
                m_blDTMF_NoSaveChangeFlg = true;
                dtmfApplyButton.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the DTMF pane, closes it and shows the DTMF help topic.
        /// </summary>
        private void dtmfOK_Click(object sender, System.EventArgs e)
        {
            // With unsaved DTMF edits, both the DTMF and the ANI controls are written into the
            // data.
            if (m_blDTMF_NoSaveChangeFlg == true)
            {
                DTMFtoData();
                DTMFANItoData();
                m_blChangeFlg = true;
            }
            m_blDTMF_NoSaveChangeFlg = false;
            dtmfApplyButton.Enabled = false;
            dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
            if(dcpDtmf.ParentFloating != null){
                dcpDtmf.ParentFloating.Close();
            }
            // When the ANI pane is hidden its controls are written into the data through
            // DTMFANItoData, whatever the dirty flag says; Cancel instead reloads them from data.
            if(dcpDtmfAni.IsVisible == false){
                DTMFANItoData();
                dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
            }
            if(dcpDtmf.ParentDocked != null){
                dcpDtmf.ParentDocked.Close();
            }

            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_DTMF.htm"));
        }

        /// <summary>
        /// Mirror of dtmfAniCancel_Click for the DTMF pane: reverts its controls from data, closes
        /// it, and reverts the ANI pane as well when that pane is hidden.
        /// </summary>
        private void dtmfCancel_Click(object sender, System.EventArgs e)
        {
            // If focus is outside the DTMF pane, Alt_CDorp handles the click and nothing is
            // reverted.
            if(dcpDtmf.Control.ContainsFocus == false){
                Alt_CDorp();
                return;
            }

			// Keeps the TextChanged handlers from flagging the DTMF pane while datatoDTMF refills
			// it; restored at the end.
			m_DTMFCreatFlg = false;
            datatoDTMF();
            m_blDTMF_NoSaveChangeFlg = false;
            dtmfApplyButton.Enabled = false;
            dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
            if(dcpDtmf.ParentFloating != null){
                dcpDtmf.ParentFloating.Close();
            }
            // The hidden ANI pane is reloaded and its unsaved flag cleared, so reopening it starts
            // from the stored values.
            if(dcpDtmfAni.IsVisible == false){
                DatatoDTMFANI();
                dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
                m_blDTMFANI_NoSaveChangeFlg = false;
            }
            if(dcpDtmf.ParentDocked != null){
                dcpDtmf.ParentDocked.Close();
            }

			m_DTMFCreatFlg = true;

            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_DTMF.htm"));
        }

        /// <summary>
        /// Stores the DTMF controls only when they were edited; the pane stays open, unlike OK.
        /// </summary>
        private void dtmfApply_Click(object sender, System.EventArgs e)
        {        
            if (m_blDTMF_NoSaveChangeFlg == true)
            {
                DTMFtoData();
                m_blChangeFlg = true;
            }
            m_blDTMF_NoSaveChangeFlg = false;
            dtmfApplyButton.Enabled = false;
            dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
        }

        /// <summary>
        /// Not gated by any creation flag, so every text change, including one made by code, marks
        /// the code pane as edited.
        /// </summary>
        private void dtmfCodeCombo_TextChanged(object sender, System.EventArgs e)
        {
            m_blDTMFCode_NoSaveChangeFlg = true;
            dtmfCodeApplyButton.Enabled = true;
        }

        /// <summary>
        /// No control-to-data call is made for the code pane here; an edit only raises
        /// m_blChangeFlg before the pane is closed.
        /// </summary>
        private void dtmfCodeOK_Click(object sender, System.EventArgs e)
        {
            if (m_blDTMFCode_NoSaveChangeFlg == true)
            {
                m_blChangeFlg = true;
            }
            m_blDTMFCode_NoSaveChangeFlg = false;
            dtmfCodeApplyButton.Enabled = false;
            if(dcpDtmfCode.ParentFloating != null){
                dcpDtmfCode.ParentFloating.Close();
            }
            if(dcpDtmfCode.ParentDocked != null){
                dcpDtmfCode.ParentDocked.Close();
            }
        }

        /// <summary>
        /// Closes the code pane after clearing its unsaved flag; unlike the other Cancel handlers,
        /// no controls are reloaded from data.
        /// </summary>
        private void dtmfCodeCancel_Click(object sender, System.EventArgs e)
        {
            if(dcpDtmfCode.Control.ContainsFocus == false){
                Alt_CDorp();
                return;
            }

            m_blDTMFCode_NoSaveChangeFlg = false;
            dtmfCodeApplyButton.Enabled = false;
            if(dcpDtmfCode.ParentFloating != null){
                dcpDtmfCode.ParentFloating.Close();
            }
            if(dcpDtmfCode.ParentDocked != null){
                dcpDtmfCode.ParentDocked.Close();
            }
        }

        /// <summary>
        /// Raises m_blChangeFlg when the code pane was edited and disables Apply, leaving the pane
        /// open.
        /// </summary>
        private void dtmfCodeApply_Click(object sender, System.EventArgs e)
        {        
            if (m_blDTMFCode_NoSaveChangeFlg == true)
            {
                m_blChangeFlg = true;
            }
            m_blDTMFCode_NoSaveChangeFlg = false;
            dtmfCodeApplyButton.Enabled = false;
        }


        /// <summary>
        /// KeyDown comes before KeyPress for the same keystroke, so m_ANICodeKey holds this key's
        /// verdict when dtmfAniText1_KeyPress reads it.
        /// </summary>
        private void dtmfAniText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_ANICodeKey = KeyCodeJudgment2(e);
        }

        private void dtmfAniText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking the event handled stops the text box from inserting a character whose key
            // KeyCodeJudgment2 rejected.
            if(m_ANICodeKey == false){
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the KeyCodeJudgment2 verdict in m_DTMFCodeKey for dtmfTextBox1_KeyPress, which
        /// runs next for the same keystroke.
        /// </summary>
        private void dtmfTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_DTMFCodeKey = KeyCodeJudgment2(e);
        }

        private void dtmfTextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (m_DTMFCodeKey == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts a key if it is among the first 21 entries of KeyCodeTBL, or if it is Shift+D3,
        /// Shift+OemSemicolon, Back, Delete or Enter.
        /// </summary>
        private bool KeyCodeJudgment(KeyEventArgs e)
        {
            bool mjdg = false;
            int ptr;
            // The fixed bound requires KeyCodeTBL to hold at least 21 entries.
            for (ptr = 0; ptr < 21; ptr++)
            {
                if (e.KeyCode.Equals(KeyCodeTBL[ptr]))
                {
                    mjdg = true;
                    break;
                }
            }
            if (mjdg == false)
            {
                if ((e.Shift == true) && (e.KeyCode.Equals(Keys.D3)))
                {
                    mjdg = true;
                }
                else if ((e.Shift == true) && (e.KeyCode.Equals(Keys.OemSemicolon)))
                {
                    mjdg = true;
                }
                else if ((e.KeyCode.Equals(Keys.Back)) ||
                    (e.KeyCode.Equals(Keys.Delete)) ||
                    (e.KeyCode.Equals(Keys.Enter)))
                {
                    mjdg = true;
                }
            }
            return mjdg;
        }

        /// <summary>
        /// Same test as KeyCodeJudgment but over the first 25 entries of KeyCodeTBL2, without Enter
        /// in the fallback list, and with an extra check on Shift for keys found in the table.
        /// </summary>
        private bool KeyCodeJudgment2(KeyEventArgs e)
        {
            bool mjdg = false;
            int ptr;
            // The fixed bound requires KeyCodeTBL2 to hold at least 25 entries.
            for (ptr = 0; ptr < 25; ptr++)
            {
                if (e.KeyCode.Equals(KeyCodeTBL2[ptr]))
                {
                    mjdg = true;
                    break;
                }
            }
            // Keys missing from the table get a second chance: Shift+D3, Shift+OemSemicolon, Back
            // and Delete are accepted; Enter is not.
            if (mjdg == false)
            {
                if ((e.Shift == true) && (e.KeyCode.Equals(Keys.D3)))
                {
                    mjdg = true;
                }
                else if ((e.Shift == true) && (e.KeyCode.Equals(Keys.OemSemicolon)))
                {
                    mjdg = true;
                }
                else if ((e.KeyCode.Equals(Keys.Back)) ||
                    (e.KeyCode.Equals(Keys.Delete)))
                {
                    mjdg = true;
                }
            }
            else if (e.Shift == true)
            {
                switch (e.KeyCode)
                {
					case Keys.RButton:
					case Keys.Back:
					case Keys.Enter:
					case Keys.ShiftKey:
					case Keys.Space:
					case Keys.D3:
                    case Keys.A:
                    case Keys.B:
                    case Keys.C:
                    case Keys.D:
					case Keys.F17:
						mjdg = true;
                        break;
                    default:
                        mjdg = false;
                        break;
                }
			}

            return mjdg;
        }
        /// <summary>
        /// Escape in an ANI combo box reverts and closes the pane in the same steps as
        /// dtmfAniCancel_Click, but without the focus check or the help navigation; F1 opens ANI
        /// help for the sender.
        /// </summary>
        private void dtmfAniPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The sender is cast to ComboBox, so this handler can only be attached to combo boxes.
            // While the drop-down list is open, Escape is left to the combo box to close the list.
            if (e.KeyCode == Keys.Escape && ((ComboBox)sender).DroppedDown == false)
            {
                m_DTMFCreatFlg = false;
                DatatoDTMFANI();
                m_blDTMFANI_NoSaveChangeFlg = false;
                dtmfAniApplyButton.Enabled = false;
                dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
                if (dcpDtmfAni.ParentFloating != null)
                {
                    dcpDtmfAni.ParentFloating.Close();
                }
                if (dcpDtmf.IsVisible == false)
                {
                    datatoDTMF();
                    dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
                }
                if (dcpDtmfAni.ParentDocked != null)
                {
                    dcpDtmfAni.ParentDocked.Close();
                }
                m_DTMFCreatFlg = true;
            }
            else if(e.KeyCode == Keys.F1)
            {
                showDTMFANI_thehelpFile(sender);
            }
        }

        /// <summary>
        /// Text box variant of dtmfAniPanel_PreviewKeyDown: there is no drop-down to check, so
        /// Escape always reverts and closes the ANI pane.
        /// </summary>
        private void dtmfAniPanel_TextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                m_DTMFCreatFlg = false;
                DatatoDTMFANI();
                m_blDTMFANI_NoSaveChangeFlg = false;
                dtmfAniApplyButton.Enabled = false;
                dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
                if (dcpDtmfAni.ParentFloating != null)
                {
                    dcpDtmfAni.ParentFloating.Close();
                }
                if (dcpDtmf.IsVisible == false)
                {
                    datatoDTMF();
                    dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
                }
                if (dcpDtmfAni.ParentDocked != null)
                {
                    dcpDtmfAni.ParentDocked.Close();
                }
                m_DTMFCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                showDTMFANI_thehelpFile(sender);
            }
        }

        /// <summary>
        /// Escape in a DTMF combo box, with the list closed, reverts and closes the DTMF pane as
        /// dtmfCancel_Click does; F1 opens DTMF help for the sender.
        /// </summary>
        private void dtmfPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && ((ComboBox)sender).DroppedDown == false)
            {
                m_DTMFCreatFlg = false;
                datatoDTMF();
                m_blDTMF_NoSaveChangeFlg = false;
                dtmfApplyButton.Enabled = false;
                dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
                if(dcpDtmf.ParentFloating != null){
                    dcpDtmf.ParentFloating.Close();
                }
                if (dcpDtmfAni.IsVisible == false)
                {
                    DatatoDTMFANI();
                    dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
                }
                if(dcpDtmf.ParentDocked != null){
                    dcpDtmf.ParentDocked.Close();
                }
                m_DTMFCreatFlg = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
            }
            else if (e.KeyCode == Keys.F1)
            {
                showDTMF_thehelpFile(sender);
            }
        }

        /// <summary>
        /// Text box variant of dtmfPanel_PreviewKeyDown: Escape reverts and closes the DTMF pane
        /// with no drop-down check, and F1 opens DTMF help.
        /// </summary>
        private void dtmfPanel_TextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                m_DTMFCreatFlg = false;
                datatoDTMF();
                m_blDTMF_NoSaveChangeFlg = false;
                dtmfApplyButton.Enabled = false;
                dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
                if (dcpDtmf.ParentFloating != null)
                {
                    dcpDtmf.ParentFloating.Close();
                }
                if (dcpDtmfAni.IsVisible == false)
                {
                    DatatoDTMFANI();
                    dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
                }
                if (dcpDtmf.ParentDocked != null)
                {
                    dcpDtmf.ParentDocked.Close();
                }
                m_DTMFCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                showDTMF_thehelpFile(sender);
            }
        }

        /// <summary>
        /// Enter toggles m_Comkey: if it is true the drop-down opens and the flag clears, otherwise
        /// the flag is only set. Starting from true, Enter opens the list, the next Enter only sets
        /// the flag, and the one after opens it again. Tab or Escape sets the flag, so the next
        /// Enter opens the list.
        /// </summary>
        private void dtmfCombo1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (m_Comkey == true)
                {
                    ((ComboBox)sender).DroppedDown = true;
                    m_Comkey = false;
                }
                else
                {
                    m_Comkey = true;
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                m_Comkey = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                m_Comkey = true;
            }
        }

        private void dtmfCodePanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// When change tracking is on, any edit marks the DTMF pane as dirty; the text is then
        /// forced to upper case.
        /// </summary>
        private void dtmfTextBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (m_DTMFCreatFlg)
            {
                m_blDTMF_NoSaveChangeFlg = true;
                dtmfApplyButton.Enabled = true;
                dcpDtmf.TextTab = mainScreen.DTMF_TITLE_CHECK;
            }
            try
            {
                // Assigning Text moves the caret, so its position is saved and put back. Any
                // exception here, such as a sender that is not a TextBox, is swallowed and the
                // text is left as it was.
                int length2 = ((TextBox)sender).SelectionStart;
                ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                ((TextBox)sender).SelectionStart = length2;

            }
            catch (System.Exception)
            {

            }
        }
        #region Tone Change Method

        /* Tone領域 Change Method */
        public void ToneCreatControl()
        {
            // Fills both encode combos with 256 entries from 0.0 to 25.5 in steps of 0.1, so an
            // entry's index equals its value in tenths: index 15 gives 1.5 followed by the сек
            // suffix.
            int j;
            Double k;

            toneEncodeCombo3.Items.Clear();
            toneEncodeCombo4.Items.Clear();
            // 0x100 is 256, so j runs from 0 to 255.
            for (j = 0; j < 0x100; j++)
            {
                k= j;
                k = k/10;
                // The format uses the current culture, so the separator can be a comma, as in
                // "1,5сек".
                string str = String.Format("{0:#0.0}сек", k);

                toneEncodeCombo3.Items.Add(str);
                toneEncodeCombo4.Items.Add(str);
            }
            // m_ToneCom11Flg is held false while toneParameterCombo11 gets its first selection.
            m_ToneCom11Flg = false;
            toneEncodeCombo3.SelectedIndex = 0;
            toneEncodeCombo4.SelectedIndex = 0;
            toneParameterCombo11.SelectedIndex = 0;
            m_ToneCom11Flg = false;

            // Set last so the tone table TextChanged handlers treat only later changes as user
            // edits.
            m_ToneCreatFlg = true;
        }

        /// <summary>
        /// Once ToneCreatControl has run, every change marks the tone table as unsaved, enables its
        /// Apply button and switches the tab title.
        /// </summary>
        private void toneTableCombo_TextChanged(object sender, System.EventArgs e)
        {
            if (m_ToneCreatFlg)
            {
                m_blToneTable_NoSaveChangeFlg = true;
                toneTableApplyButton.Enabled = true;
                dcp2ToneTable.TextTab = mainScreen.TONETABLE_TITLE_CHECK;
            }
        }

        private void toneTableTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (m_ToneCreatFlg)
            {
                m_blToneTable_NoSaveChangeFlg = true;
                toneTableApplyButton.Enabled = true;
                dcp2ToneTable.TextTab = mainScreen.TONETABLE_TITLE_CHECK;
            }
        }

        /// <summary>
        /// On Leave, the frequency text is normalised, parsed, clamped and rewritten. With a ','
        /// separator both in m_CurrentNFI and in the current culture, "440.5 Гц" becomes "440,5
        /// Гц", then upper case "440,5 ГЦ", trims to "440,5" and parses to 440.5.
        /// </summary>
        private void toneTableListTextBox_Leave(object sender, System.EventArgs e)
        {
            // Trailing characters stripped before parsing: upper-case unit letters, both
            // separators and space. Because '.' and ',' are in the set, a trailing separator such
            // as "440," is also removed.
            char[] c = { 'Г', 'Ц', 'К', 'М', '.', ',', ' ' };
            Double frez1;
            int intFocus = 0;
            /*入力が[.]指定だとわど、[,]指定が選択できないため、強制的に書き替える*/
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(".", mainScreen.m_CurrentNFI.NumberDecimalSeparator);
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", mainScreen.m_CurrentNFI.NumberDecimalSeparator);
            /* String Fotmat */
            string syoki1 = ((TextBox)sender).Text.ToUpper();
            // ToUpper runs first, so a unit typed in lower case is matched by the upper-case
            // letters in c.
            syoki1 = syoki1.TrimEnd(c);

            // Double.Parse uses the current culture, which is why both '.' and ',' were rewritten
            // to one separator.
            try
            {
                frez1 = Double.Parse(syoki1);
            }
            catch (System.Exception)
            {
                // On a parse failure, the box's Tag, which must hold an integer, picks which of
                // the twenty stored defaults replaces the entered text; a non-numeric Tag throws
                // out of this handler.
                intFocus = int.Parse(((TextBox)sender).Tag.ToString());
                switch (intFocus)
                {
                    case 1:
                        syoki1 = m_strTextBox1_Default.ToUpper().TrimEnd(c);
                        break;
                    case 2:
                        syoki1 = m_strTextBox2_Default.ToUpper().TrimEnd(c);
                        break;
                    case 3:
                        syoki1 = m_strTextBox3_Default.ToUpper().TrimEnd(c);
                        break;
                    case 4:
                        syoki1 = m_strTextBox4_Default.ToUpper().TrimEnd(c);
                        break;
                    case 5:
                        syoki1 = m_strTextBox5_Default.ToUpper().TrimEnd(c);
                        break;
                    case 6:
                        syoki1 = m_strTextBox6_Default.ToUpper().TrimEnd(c);
                        break;
                    case 7:
                        syoki1 = m_strTextBox7_Default.ToUpper().TrimEnd(c);
                        break;
                    case 8:
                        syoki1 = m_strTextBox8_Default.ToUpper().TrimEnd(c);
                        break;
                    case 9:
                        syoki1 = m_strTextBox9_Default.ToUpper().TrimEnd(c);
                        break;
                    case 10:
                        syoki1 = m_strTextBox10_Default.ToUpper().TrimEnd(c);
                        break;
                    case 11:
                        syoki1 = m_strTextBox11_Default.ToUpper().TrimEnd(c);
                        break;
                    case 12:
                        syoki1 = m_strTextBox12_Default.ToUpper().TrimEnd(c);
                        break;
                    case 13:
                        syoki1 = m_strTextBox13_Default.ToUpper().TrimEnd(c);
                        break;
                    case 14:
                        syoki1 = m_strTextBox14_Default.ToUpper().TrimEnd(c);
                        break;
                    case 15:
                        syoki1 = m_strTextBox15_Default.ToUpper().TrimEnd(c);
                        break;
                    case 16:
                        syoki1 = m_strTextBox16_Default.ToUpper().TrimEnd(c);
                        break;
                    case 17:
                        syoki1 = m_strTextBox17_Default.ToUpper().TrimEnd(c);
                        break;
                    case 18:
                        syoki1 = m_strTextBox18_Default.ToUpper().TrimEnd(c);
                        break;
                    case 19:
                        syoki1 = m_strTextBox19_Default.ToUpper().TrimEnd(c);
                        break;
                    case 20:
                        syoki1 = m_strTextBox20_Default.ToUpper().TrimEnd(c);
                        break;
                    default:
                        frez1 = 0;
                        break;
                }
                frez1 = Double.Parse(syoki1);
            }

            // Clamps to the range 288.5 to 3000: 100 becomes 288.5 and 5000 becomes 3000.
            if (frez1 < 288.5)
            {
                frez1 = 288.5;
            }
            else if (frez1 >= 3000)
            {
                frez1 = 3000;
            }

            ((TextBox)sender).Text = String.Format("{0:#0.0} Гц", frez1);
        }

        /// <summary>
        /// Enter (key value 13) either delegates to toneTableTextBox1_DoubleClick or formats the
        /// entry as the Leave handler does, then selects all the text.
        /// </summary>
        private void toneTableListTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                char[] c = { 'Г', 'Ц', 'К', 'М', '.', ',', ' ' };
                Double frez1;
                int intFocus = 0;
                /*入力が[.]指定だとわど、[,]指定が選択できないため、強制的に書き替える*/
                ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(".", mainScreen.m_CurrentNFI.NumberDecimalSeparator);
                ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", mainScreen.m_CurrentNFI.NumberDecimalSeparator);
                /* String Fotmat */
                string syoki1 = ((TextBox)sender).Text.ToUpper();
                int length2 = ((TextBox)sender).TextLength;
                int selepth = ((TextBox)sender).SelectionLength;
                // When the whole text is selected, including an empty box where both lengths are
                // 0, Enter is passed to toneTableTextBox1_DoubleClick and no parsing happens.
                // Because every Enter ends with SelectAll, a second Enter in a row takes this
                // path.
                if (length2 == selepth)
                {
                    toneTableTextBox1_DoubleClick(sender, e);
                }
                else
                {
                    // Same trim, parse and fallback as the Leave handler.
                    syoki1 = syoki1.TrimEnd(c);

                    try
                    {
                        frez1 = Double.Parse(syoki1);
                    }
                    catch (System.Exception)
                    {
                        intFocus = int.Parse(((TextBox)sender).Tag.ToString());
                        // Tags 1 to 20 pick the matching stored default; any other tag falls back
                        // to "0", which the clamp below raises to 288.5.
                        switch (intFocus)
                        {
                            case 1:
                                syoki1 = m_strTextBox1_Default.ToUpper().TrimEnd(c);
                                break;
                            case 2:
                                syoki1 = m_strTextBox2_Default.ToUpper().TrimEnd(c);
                                break;
                            case 3:
                                syoki1 = m_strTextBox3_Default.ToUpper().TrimEnd(c);
                                break;
                            case 4:
                                syoki1 = m_strTextBox4_Default.ToUpper().TrimEnd(c);
                                break;
                            case 5:
                                syoki1 = m_strTextBox5_Default.ToUpper().TrimEnd(c);
                                break;
                            case 6:
                                syoki1 = m_strTextBox6_Default.ToUpper().TrimEnd(c);
                                break;
                            case 7:
                                syoki1 = m_strTextBox7_Default.ToUpper().TrimEnd(c);
                                break;
                            case 8:
                                syoki1 = m_strTextBox8_Default.ToUpper().TrimEnd(c);
                                break;
                            case 9:
                                syoki1 = m_strTextBox9_Default.ToUpper().TrimEnd(c);
                                break;
                            case 10:
                                syoki1 = m_strTextBox10_Default.ToUpper().TrimEnd(c);
                                break;
                            case 11:
                                syoki1 = m_strTextBox11_Default.ToUpper().TrimEnd(c);
                                break;
                            case 12:
                                syoki1 = m_strTextBox12_Default.ToUpper().TrimEnd(c);
                                break;
                            case 13:
                                syoki1 = m_strTextBox13_Default.ToUpper().TrimEnd(c);
                                break;
                            case 14:
                                syoki1 = m_strTextBox14_Default.ToUpper().TrimEnd(c);
                                break;
                            case 15:
                                syoki1 = m_strTextBox15_Default.ToUpper().TrimEnd(c);
                                break;
                            case 16:
                                syoki1 = m_strTextBox16_Default.ToUpper().TrimEnd(c);
                                break;
                            case 17:
                                syoki1 = m_strTextBox17_Default.ToUpper().TrimEnd(c);
                                break;
                            case 18:
                                syoki1 = m_strTextBox18_Default.ToUpper().TrimEnd(c);
                                break;
                            case 19:
                                syoki1 = m_strTextBox19_Default.ToUpper().TrimEnd(c);
                                break;
                            case 20:
                                syoki1 = m_strTextBox20_Default.ToUpper().TrimEnd(c);
                                break;
                            default:
                                syoki1 = "0";
                                break;
                        }
                        frez1 = Double.Parse(syoki1);
                    }

                    if (frez1 < 288.5)
                    {
                        frez1 = 288.5;
                    }
                    else if (frez1 >= 3000)
                    {
                        frez1 = 3000;
                    }

                    ((TextBox)sender).Text = String.Format("{0:#0.0} Гц", frez1);
                }
                /* For Keyboard Action*/
                ((TextBox)sender).SelectAll();
            }
        }


        /// <summary>
        /// Lets through digits '0' to '9' and backspace (0x08), allows one decimal separator, and
        /// suppresses every other character, including '-'.
        /// </summary>
        private void toneTableListTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((int)(e.KeyChar) >= 0x30 && (int)(e.KeyChar) <= 0x39)) || (e.KeyChar == (char)0x08))
            {
                return;
            }
            /* 小数点の入力が可能に修正*/
            NumberFormatInfo currentNFI = CultureInfo.CurrentCulture.NumberFormat;
            switch (e.KeyChar)
            {
                case '.':
                case ',':
                    // The current culture's separator is looked up in the text. A '.' or ',' key
                    // is allowed when the separator is absent (-1) or only at index 0, and blocked
                    // once it appears later: "440" accepts '.', while "440,5" with a ',' separator
                    // gives index 3 and blocks it.
                    int i = ((TextBox)sender).Text.IndexOf(currentNFI.NumberDecimalSeparator);
                    if (i <= 0)
                    {
                        return;
                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                case '-':
                    e.Handled = true;
                    return;
            }
            // Any character not handled by the cases above is dropped.
            e.Handled = true;
        }
        #endregion
	}
}
