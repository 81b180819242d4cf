/*
 * Handles the Cancel, OK and Apply buttons and the Escape and F1 keys for four docked 2-tone panes
 * (system, table, parameter, encode). Values move between each pane's controls and the stored data
 * through the DataToTwoTone* routines (data to controls) and the TwoTone*ToData routines (controls
 * to data). Each pane keeps its own unsaved-change flag, Apply button state and tab title, and
 * m_blChangeFlg records that data was changed. m_ToneCreatFlg is shared by all handlers: it is
 * cleared before controls are refilled and set again afterwards, so the TextChanged handlers only
 * mark a pane dirty for user edits.
 */
namespace CE99
{
    #region
    using System;
using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDock;
    using Microsoft.Win32;
    #endregion

    /// <summary>
    /// Summary description for mainScreen.
    /// </summary>
    public partial class mainScreen : System.Windows.Forms.Form
    {
        #region 2-tone 系ボタン処理

        #region toneSystem 系処理
        /// <summary>
        /// toneSystemCencalボタン　押下時
        /// </summary>
        private void toneSystemCancel_Click(object sender, System.EventArgs e) 
        {
            // Cancel only acts when focus is inside this pane; otherwise control goes to Alt_CDorp
            // and none of the pane's state, flags or other panes are touched.
            if (!dcp2ToneSystem.Control.ContainsFocus) 
            {
                Alt_CDorp();       
                return;
            }

            // Cleared while controls are refilled from data, so any TextChanged handler gated on
            // it does not mark a pane dirty again during the reload; it is restored at the end of
            // the method.
            m_ToneCreatFlg = false;

            // Discards edits by reloading the pane's controls from the stored data; the dirty flag
            // and Apply button are then reset to match the now-clean pane.
            DataToTwoToneSys();
            m_blToneSystem_NoSaveChangeFlg = false;           
            toneSystemApplyButton.Enabled = false;
            // The plain title replaces the _CHECK title that marks unsaved changes.
            dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;

            // A pane can sit either in a floating window or in a docked area, so both parents are
            // checked and the pane is closed wherever it currently is.
            if (dcp2ToneSystem.ParentFloating != null)
            {
                dcp2ToneSystem.ParentFloating.Close();            
            }

            // Every other pane that is not visible is reloaded from data and marked clean, so a
            // hidden pane carries no pending edits when it is shown again; a visible pane keeps
            // its edits and flags.
            if (!dcp2ToneTable.IsVisible)
            {
                DataToTwoToneTBL();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
                m_blToneTable_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneParameter.IsVisible)
            {
                DataToTwoTonePram();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                m_blToneParam_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneEncode.IsVisible)
            {
                DataToTwoToneEnc();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                m_blToneEncode_NoSaveChangeFlg = false;
            }

            // The docked container is closed only after the hidden panes have been resynced.
            if (dcp2ToneSystem.ParentDocked != null)
            {
                dcp2ToneSystem.ParentDocked.Close();
            }  

            // Re-enabled only after all reloads are done, so later typing by the user marks panes
            // dirty again.
            m_ToneCreatFlg = true;

            // getToipcUri builds the system help topic's location from st_FilePash and a relative
            // path; new Uri throws UriFormatException if the result is not a valid absolute URI.
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_SYSTEM.htm"));
        }

        /// <summary>
        /// toneSystemApplyボタン　押下時
        /// </summary>
        private void toneSystemApply_Click(object sender, System.EventArgs e)
        {
            // Apply writes the pane to data only when it holds unsaved edits; with no edits it
            // just resets the Apply button and title. This file only ever sets m_blChangeFlg,
            // never clears it.
            if (m_blToneSystem_NoSaveChangeFlg)
            {
                TwoToneSysToData();
                m_blChangeFlg = true;
            }
            // Unlike OK and Cancel, Apply leaves the pane open and touches no other pane.
            m_blToneSystem_NoSaveChangeFlg = false;            
            toneSystemApplyButton.Enabled = false;
            dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;                  
        }
        #endregion

        #region toneParameter 系処理

        /// <summary>
        /// toneParameterテキスト　変更時
        /// </summary>
        private void toneParameter_TextChanged(object sender, System.EventArgs e)
        {
            // Ignored while m_ToneCreatFlg is false, which the cancel and Escape paths use while
            // refilling controls; otherwise any text change marks the parameter pane dirty,
            // enables Apply and switches the tab to its _CHECK title.
            if (m_ToneCreatFlg) 
            {
                m_blToneParam_NoSaveChangeFlg = true;
                toneParameterApplyButton.Enabled = true;
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
            }
        }

        /// <summary>
        /// toneParameterOKボタン　押下時
        /// </summary>
        private void toneParameterOK_Click(object sender, System.EventArgs e)
        {
            // OK first saves this pane, if dirty, in the same way Apply does, then closes it.
            if (m_blToneParam_NoSaveChangeFlg)
            {
                TwoTonePramToData();
                m_blChangeFlg = true;
            }

            m_blToneParam_NoSaveChangeFlg = false;                   
            toneParameterApplyButton.Enabled = false;
            dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;

            // The floating window is closed here; a docked container is closed at the end of the
            // method.
            if (dcp2ToneParameter.ParentFloating != null)
            {
                dcp2ToneParameter.ParentFloating.Close();
            }

            // Each other pane that is hidden is written back to data, without checking its own
            // dirty flag, clearing that flag or setting m_blChangeFlg; visible panes are left as
            // they are. This is the opposite direction to Cancel, which reloads hidden panes from
            // data.
            if (!dcp2ToneTable.IsVisible)
            {
                TwoToneTBLToData();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
            }

            if (!dcp2ToneSystem.IsVisible)
            {
                TwoToneSysToData();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
            }

            if (!dcp2ToneEncode.IsVisible)
            {
                TwoToneEncToData();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            }

            // The docked container is closed last, after the hidden panes are written back.
            if (dcp2ToneParameter.ParentDocked != null)
            {
                dcp2ToneParameter.ParentDocked.Close();
            }            
            // Switches the help browser to the parameter topic once the pane has closed.
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_PARAMETER.htm"));
        }

        /// <summary>
        /// toneParameterCancelボタン　押下時
        /// </summary>
        private void toneParameterCancel_Click(object sender, System.EventArgs e)        
        {
            // Same focus guard as the other Cancel handlers.
            // toneParameterPanel_TextBox_PreviewKeyDown calls this method directly, so its Escape
            // path passes through this guard too.
            if (!dcp2ToneParameter.Control.ContainsFocus) 
            {
                Alt_CDorp();       
                return;
            }           
            
            // Refill with m_ToneCreatFlg cleared so the parameter TextChanged handler does not
            // re-mark the pane while DataToTwoTonePram sets control text.
            m_ToneCreatFlg = false;
            DataToTwoTonePram();
            m_blToneParam_NoSaveChangeFlg = false;            
            toneParameterApplyButton.Enabled = false;
            dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;

            if (dcp2ToneParameter.ParentFloating!= null)
            {
                dcp2ToneParameter.ParentFloating.Close();
            }

            if (!dcp2ToneTable.IsVisible)
            {                
                DataToTwoToneTBL();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
                m_blToneTable_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneSystem.IsVisible)
            {
                DataToTwoToneSys();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                m_blToneSystem_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneEncode.IsVisible)
            {
                DataToTwoToneEnc();
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                m_blToneEncode_NoSaveChangeFlg = false;
            }

            if (dcp2ToneParameter.ParentDocked != null)
            {
                dcp2ToneParameter.ParentDocked.Close();
            } 

            m_ToneCreatFlg = true;
            this.toneParameterCancelButton.Focus();  // 2-tone表示後、F1ボタン押下で、プロパティ内のヘルプが表示されるように、Focus移動する。            

            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_PARAMETER.htm"));
        }

        /// <summary>
        /// toneParameterApplyボタン　押下時
        /// </summary>
        private void toneParameterApply_Click(object sender, System.EventArgs e)
        {
            // Same save-if-dirty step as toneParameterOK_Click, but the pane stays open and the
            // other panes are untouched.
            if (m_blToneParam_NoSaveChangeFlg)
            {
                TwoTonePramToData();
                m_blChangeFlg = true;
            }
            m_blToneParam_NoSaveChangeFlg = false;
            toneParameterApplyButton.Enabled = false;
            dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;       
        }
        #endregion

        #region toneEncode 系処理

        /// <summary>
        /// toneEncodeテキスト　変更時
        /// </summary>
        private void toneEncode_TextChanged(object sender, System.EventArgs e)
        {
            // Encode counterpart of toneParameter_TextChanged: gated by m_ToneCreatFlg, it marks
            // the encode pane dirty, enables its Apply button and shows the _CHECK title.
            if (m_ToneCreatFlg) 
            {
                m_blToneEncode_NoSaveChangeFlg = true;
                toneEncodeApplyButton.Enabled = true;
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE_CHECK;
            }
        }

        /// <summary>
        /// toneEncodeOKボタン押下時
        /// </summary>
        private void toneEncodeOK_Click(object sender, System.EventArgs e)
        {
            // Saves the encode pane only if it has unsaved edits, then resets its Apply button and
            // title whether or not anything was saved.
            if (m_blToneEncode_NoSaveChangeFlg)
            {
                TwoToneEncToData();
                m_blChangeFlg = true;
            }
            m_blToneEncode_NoSaveChangeFlg = false;
            toneEncodeApplyButton.Enabled = false;
            dcp2ToneEncode.TextTab = TONEENCODE_TITLE;

            if (dcp2ToneEncode.ParentFloating != null)
            {
                dcp2ToneEncode.ParentFloating.Close();
            }

            // Hidden table, system and parameter panes are written back to data regardless of
            // their own dirty flags; visible ones are left as they are.
            if (!dcp2ToneTable.IsVisible)
            {
                TwoToneTBLToData();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
            }

            if (!dcp2ToneSystem.IsVisible)
            {
                TwoToneSysToData();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
            }

            if (!dcp2ToneParameter.IsVisible)
            {
                TwoTonePramToData();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
            }

            if (dcp2ToneEncode.ParentDocked != null)
            {
                dcp2ToneEncode.ParentDocked.Close();
            }              
            // The encode help topic is shown after the pane has closed.
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_ENCODE.htm"));         
        }

        /// <summary>
        /// toneEncodeCancelボタン　押下時
        /// </summary>
        private void toneEncodeCancel_Click(object sender, System.EventArgs e)   
        {
            // Focus guard: with focus outside the encode pane, only Alt_CDorp runs.
            if (!dcp2ToneEncode.Control.ContainsFocus) 
            {
                Alt_CDorp();       
                return;
            }
           
            // From here on, the steps follow toneSystemCancel_Click with the encode pane as the
            // one being cancelled: reload it from data, clear its flag and Apply button, close it,
            // and reset every hidden pane from data.
            m_ToneCreatFlg = false;
            DataToTwoToneEnc();
            m_blToneEncode_NoSaveChangeFlg = false;
            toneEncodeApplyButton.Enabled = false;
            dcp2ToneEncode.TextTab = TONEENCODE_TITLE;

            if (dcp2ToneEncode.ParentFloating != null)
            {
                dcp2ToneEncode.ParentFloating.Close();
            }

            if (!dcp2ToneTable.IsVisible)
            {
                DataToTwoToneTBL();
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
                m_blToneTable_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneSystem.IsVisible)
            {
                DataToTwoToneSys();
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                m_blToneSystem_NoSaveChangeFlg = false;
            }

            if (!dcp2ToneParameter.IsVisible)
            {
                DataToTwoTonePram();
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                m_blToneParam_NoSaveChangeFlg = false;
            }

            if (dcp2ToneEncode.ParentDocked != null)
            {
                dcp2ToneEncode.ParentDocked.Close();
            }
            
            m_ToneCreatFlg = true;
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_2TONE_ENCODE.htm"));
        }

        /// <summary>
        /// toneEncodeApplyボタン　押下時
        /// </summary>
        private void toneEncodeApply_Click(object sender, System.EventArgs e)
        {
            // Apply for the encode pane; data is written only when the pane is dirty.
            if (m_blToneEncode_NoSaveChangeFlg)
            {
                TwoToneEncToData();
                m_blChangeFlg = true;
            }
            m_blToneEncode_NoSaveChangeFlg = false;
            toneEncodeApplyButton.Enabled = false;
            dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            this.toneEncodeCancelButton.Focus();// 2-tone表示後、F1ボタン押下で、プロパティ内のヘルプが表示されるように、Focus移動する。
        }
        #endregion
        #endregion       

        #region toneTable系

        /// <summary>
        /// toneTableのSystemコンボ・コンボ番号表示テキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneTablePanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // An Escape pressed while the combo's list is open is left to close the list; only an
            // Escape with the list closed cancels the pane. The cast requires every control wired
            // to this handler to be a ComboBox, or an Escape throws InvalidCastException.
            if (e.KeyCode == Keys.Escape && !((ComboBox)sender).DroppedDown)
            {
                // Cancels the table pane: its controls are reloaded from data with m_ToneCreatFlg
                // cleared, its dirty flag and Apply button are reset, and the pane is closed.
                m_ToneCreatFlg = false;
                
                DataToTwoToneTBL();               
                m_blToneTable_NoSaveChangeFlg = false;
                toneTableApplyButton.Enabled = false;
                dcp2ToneTable.TextTab = TONETABLE_TITLE;

                if (dcp2ToneTable.ParentFloating != null)
                {
                    dcp2ToneTable.ParentFloating.Close();
                }

                // Hidden system, parameter and encode panes are reloaded from data and retitled;
                // this path leaves their dirty flags as they were, whereas the Cancel buttons
                // reset them.
                if (!dcp2ToneSystem.IsVisible)
                {
                    DataToTwoToneSys();
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (!dcp2ToneEncode.IsVisible)
                {
                    DataToTwoToneEnc();
                    dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                }

                if (dcp2ToneTable.ParentDocked != null)
                {
                    dcp2ToneTable.ParentDocked.Close();
                }

                // Restored only after every reload, so later edits are tracked again.
                m_ToneCreatFlg = true;               
            }
        }

        /// <summary>
        /// toneTableのコードテキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneTablePanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // A text box has no list to close, so any Escape cancels the table pane with the same
            // steps as the combo handler above.
            if (e.KeyCode == Keys.Escape)
            {
                m_ToneCreatFlg = false;

                DataToTwoToneTBL();
                m_blToneTable_NoSaveChangeFlg = false;
                toneTableApplyButton.Enabled = false;
                dcp2ToneTable.TextTab = TONETABLE_TITLE;

                if (dcp2ToneTable.ParentFloating != null)
                {
                    dcp2ToneTable.ParentFloating.Close();
                }

                if (!dcp2ToneSystem.IsVisible)
                {
                    DataToTwoToneSys();
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (!dcp2ToneEncode.IsVisible)
                {
                    DataToTwoToneEnc();
                    dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                }

                if (dcp2ToneTable.ParentDocked != null)
                {
                    dcp2ToneTable.ParentDocked.Close();
                }

                m_ToneCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 opens the table help for the sender; any other key falls through with nothing
                // done.
                show2TTable_thehelpFile(sender);
            }
        }

        
        #endregion

        #region toneSystem系処理

        /// <summary>
        /// toneSystemのtoneコンボ・コンボ番号表示テキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneSystemPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Escape with the list closed cancels the system pane; an open list is left for the
            // combo to close. The sender must be a ComboBox.
            if (e.KeyCode == Keys.Escape && !((ComboBox)sender).DroppedDown)
            {
                m_ToneCreatFlg = false;

                DataToTwoToneSys();
                m_blToneSystem_NoSaveChangeFlg = false;
                toneSystemApplyButton.Enabled = false;
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;

                if (dcp2ToneSystem.ParentFloating != null)
                {
                    dcp2ToneSystem.ParentFloating.Close();
                }

                if (!dcp2ToneTable.IsVisible)
                {
                    DataToTwoToneTBL();
                    dcp2ToneTable.TextTab = TONETABLE_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (!dcp2ToneEncode.IsVisible)
                {
                    DataToTwoToneEnc();
                    dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                }

                if (dcp2ToneSystem.ParentDocked != null)
                {
                    dcp2ToneSystem.ParentDocked.Close();
                }

                m_ToneCreatFlg = true;
            }
        }


        /// <summary>
        /// toneSystemのtoneコードテキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneSystemPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Text-box version for the system pane: every Escape cancels the pane, and F1 shows
            // the system help.
            if (e.KeyCode == Keys.Escape)
            {
                m_ToneCreatFlg = false;

                DataToTwoToneSys();
                m_blToneSystem_NoSaveChangeFlg = false;
                toneSystemApplyButton.Enabled = false;
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;

                if (dcp2ToneSystem.ParentFloating != null)
                {
                    dcp2ToneSystem.ParentFloating.Close();
                }

                if (!dcp2ToneTable.IsVisible)
                {
                    DataToTwoToneTBL();
                    dcp2ToneTable.TextTab = TONETABLE_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (!dcp2ToneEncode.IsVisible)
                {
                    DataToTwoToneEnc();
                    dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                }

                if (dcp2ToneSystem.ParentDocked != null)
                {
                    dcp2ToneSystem.ParentDocked.Close();
                }

                m_ToneCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                show2TSystem_thehelpFile(sender);
            }
        }
        #endregion

        #region toneParameter系処理

        /// <summary>
        /// toneEncodeのComboBox（2-toneコーディング）・コンボ番号表示テキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneEncodePanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // The cast only runs for Escape because && short-circuits, so F1 reaches its branch
            // without needing a ComboBox sender. Escape with the list closed cancels the encode
            // pane.
            if (e.KeyCode == Keys.Escape && ((ComboBox)sender).DroppedDown == false)
            {
                m_ToneCreatFlg = false;

                DataToTwoToneEnc();
                m_blToneEncode_NoSaveChangeFlg = false;
                toneEncodeApplyButton.Enabled = false;
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;

                if (dcp2ToneEncode.ParentFloating != null)
                {
                    dcp2ToneEncode.ParentFloating.Close();
                }

                if (!dcp2ToneTable.IsVisible)
                {
                    DataToTwoToneTBL();
                    dcp2ToneTable.TextTab = TONETABLE_TITLE;
                }

                if (!dcp2ToneSystem.IsVisible)
                {
                    DataToTwoToneSys();
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (dcp2ToneEncode.ParentDocked != null)
                {
                    dcp2ToneEncode.ParentDocked.Close();
                }
                m_ToneCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                show2TEncode_thehelpFile(sender);
            }
        }

        /// <summary>
        /// toneEncodeのtoneコードテキストボックスのEscapeキー押下での処理
        /// </summary>
        private void toneEncodePanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Every Escape in the encode text box cancels the pane; this handler has no F1 branch,
            // so F1 is not handled here.
            if (e.KeyCode == Keys.Escape)
            {
                m_ToneCreatFlg = false;

                DataToTwoToneEnc();
                m_blToneEncode_NoSaveChangeFlg = false;
                toneEncodeApplyButton.Enabled = false;
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;

                if (dcp2ToneEncode.ParentFloating != null)
                {
                    dcp2ToneEncode.ParentFloating.Close();
                }

                if (!dcp2ToneTable.IsVisible)
                {
                    DataToTwoToneTBL();
                    dcp2ToneTable.TextTab = TONETABLE_TITLE;
                }

                if (!dcp2ToneSystem.IsVisible)
                {
                    DataToTwoToneSys();
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                }

                if (!dcp2ToneParameter.IsVisible)
                {
                    DataToTwoTonePram();
                    dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                }

                if (dcp2ToneEncode.ParentDocked != null)
                {
                    dcp2ToneEncode.ParentDocked.Close();
                }
                m_ToneCreatFlg = true;
            }
        }

        /// <summary>
        /// toneParameterの受信周波数コンボのEscapeキー押下での処理
        /// </summary>
        private void toneParameterPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Escape with the list closed cancels the parameter pane; F1 opens the parameter help.
            if (e.KeyCode == Keys.Escape && ((ComboBox)sender).DroppedDown == false)
            {
                // Unlike toneParameterCancel_Click, this path has no focus check and neither moves
                // focus nor changes the help topic.
                m_ToneCreatFlg = false;

                DataToTwoTonePram();
                m_blToneParam_NoSaveChangeFlg = false;
                toneParameterApplyButton.Enabled = false;
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;

                if (dcp2ToneParameter.ParentFloating != null)
                {
                    dcp2ToneParameter.ParentFloating.Close();
                }

                if (!dcp2ToneTable.IsVisible)
                {
                    DataToTwoToneTBL();
                    dcp2ToneTable.TextTab = TONETABLE_TITLE;
                }

                if (!dcp2ToneSystem.IsVisible)
                {
                    DataToTwoToneSys();
                    dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                }

                if (!dcp2ToneEncode.IsVisible)
                {
                    DataToTwoToneEnc();
                    dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                }

                if (dcp2ToneParameter.ParentDocked != null)
                {
                    dcp2ToneParameter.ParentDocked.Close();
                }
                m_ToneCreatFlg = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                show2TParameter_thehelpFile(sender);
            }
        }

        /// <summary>
        /// toneParameterのボタン・パネルのEscapeキー押下での処理: Escape cancels the pane as its Cancel
        /// button does; F1 opens help.
        /// </summary>
        private void toneParameterPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Escape reuses the Cancel button handler, so it gets that handler's focus check,
            // focus move and help-topic change; sender and e are passed along, though that handler
            // does not read them.
            if (e.KeyCode == Keys.Escape)
            {
                toneParameterCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 shows the same parameter help as the combo handler above.
                show2TParameter_thehelpFile(sender);
            }
        }
        #endregion
    }
}
