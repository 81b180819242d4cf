/*
 * Handles the toolbar and Edit menu, the external firmware tool, the 5-tone pane menu and the
 * docking manager's events for the main form. Toolbar icons and menu items forward to the same
 * channelSettingForm operations. Starting the firmware tool disables the panes, menus and channel
 * grid until its process exits, and Process_Exited turns the same controls back on through Invoke.
 * The 5-tone panes are built into their own dock area on first use and regrouped each time one is
 * opened from the menu. The dock events stop panes from floating, resize the common pane when it
 * is docked left, and uncheck the topics and related-item menu items when those panes are closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;//HLP file save folder
using System.Reflection;//help file
using System.Diagnostics;//Process (other execute)
using C1.Win.C1FlexGrid; //grid
using Infragistics.Win.UltraWinDock; //docking window control
using System.Threading;//Thread

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region ToolBar ClickEvent
        /// <summary>
        /// Each toolbar icon and its matching menu item call the same channelSettingForm method, so
        /// changing that method changes both entries.
        /// </summary>
        private void copyIcon_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Copy();
        }

        private void pasteIcon_Click(object sender, EventArgs e)
        {
            // Paste is the only edit action here that calls undoMaker before acting; cut, insert
            // and delete call their operation directly.
            channelSettingForm.undoMaker();
            channelSettingForm.ChannelSetting_Paste();
        }

        private void cutIcon_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Cut();
        }

        private void insertIcon_Click(object sender, EventArgs e)
        {
           channelSettingForm.ChannelSetting_Insert();
        }

        private void deleteIcon_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Delete();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.undoMaker();
            channelSettingForm.ChannelSetting_Paste();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Cut();
        }

        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Insert();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_Delete();
        }

        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_ChEnable();
        }

        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.ChannelSetting_ChDisble();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            channelSettingForm.undoExecuter();
        }

        private void hlptoolbutton_click(object sender, EventArgs e)
        {

            // Builds the help path by cutting the executable's file name off its full location and
            // appending CST_HELPFILE_NAME; for example, X:\dir\prog.exe gives X:\dir\ followed by
            // the help file name, so the help file must sit beside the executable.
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            String strCd = System.IO.Path.GetFileName(myAssembly.Location);
            String strHelpFile = myAssembly.Location.Remove((myAssembly.Location.Length - strCd.Length)) + CST_HELPFILE_NAME;
            Help.ShowHelp(this, strHelpFile, "Ce99_Main\\HLP_CHAN_NR.htm");
        }
        #endregion

        #region ToolMenu

        private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yes saves and then goes on, No goes on without saving, and Cancel stops before the
            // tool is started.
            if (getNoSaveChange_Child())
            {
                DialogResult dialogResult1 = MessageBox.Show("Сохранить изменения?", "CE99", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (dialogResult1 == System.Windows.Forms.DialogResult.Yes)
                {
                    //save
                    saveConfirmation();
                }
                else if (dialogResult1 == System.Windows.Forms.DialogResult.Cancel)
                {
                    //cancel...cancell process
                    return;
                }
            }

            string path_data = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // If Process.Start throws for FW4.exe, hProcess becomes null and none of the controls
            // below are disabled.
            try
            {
                hProcess = Process.Start("FW4.exe");
            }
            catch (Exception)
            {
                hProcess = null;
            }

            if (hProcess != null)
            {
                // EnableRaisingEvents must be true for Exited to fire, and Process_Exited is the
                // only place that re-enables the controls disabled below.
                hProcess.EnableRaisingEvents = true;
                hProcess.Exited += new EventHandler(Process_Exited);
                Application.DoEvents();

                // The menus, every signalling and common panel and the channel grid are disabled
                // while the tool runs; Process_Exited enables the same list, so a control added
                // here must be added there too.
                menuStrip.Enabled = false;
                toolStrip.Enabled = false;
                dtmfCodePanel.Enabled = false;
                dtmfPanel.Enabled = false;
                dtmfAniPanel.Enabled = false;
                toneTablePanel.Enabled = false;
                toneParameterPanel.Enabled = false;
                toneEncodePanel.Enabled = false;
                toneSystemPanel.Enabled = false;
                fiveToneCommonPanel.Enabled = false;
                fiveToneTablePanel.Enabled = false;
                fiveToneSystemPanel.Enabled = false;
                fiveToneDecodePanel.Enabled = false;
                fiveToneEncodePanel.Enabled = false;
                commonPanel.Enabled = false;
                channelSettingForm.channelSettingGrid.Enabled = false;

                // F10SP serial number changed
                if (SerialWritecheck.Checked)
                {
                    SerialWritecheck.Checked = false;

                    marketingText2.Enabled = false;
                    FIF10SPOK = false;
                }
            }
        }

        /// <summary>
        /// With no synchronizing object set, Process raises Exited on a thread-pool thread, so the
        /// control changes are marshalled onto the UI thread through Invoke.
        /// </summary>
        private void Process_Exited(object sender, EventArgs e)
        {

            Application.DoEvents();

            this.Invoke(new UseControl(() => {
                menuStrip.Enabled = true;
                toolStrip.Enabled = true;
                dtmfCodePanel.Enabled = true;
                dtmfPanel.Enabled = true;
                dtmfAniPanel.Enabled = true;
                toneTablePanel.Enabled = true;
                toneParameterPanel.Enabled = true;
                toneEncodePanel.Enabled = true;
                toneSystemPanel.Enabled = true;
                fiveToneCommonPanel.Enabled = true;
                fiveToneTablePanel.Enabled = true;
                fiveToneSystemPanel.Enabled = true;
                fiveToneDecodePanel.Enabled = true;
                fiveToneEncodePanel.Enabled = true;
                commonPanel.Enabled = true;
                channelSettingForm.channelSettingGrid.Enabled = true;

                // The process has already exited, so WaitForExit returns at once, and Close then
                // releases the process resources.
                hProcess.WaitForExit();
                hProcess.Close();
                return;
            }));

            Application.DoEvents();
        }
        #endregion

        #region 5tone Menu
        private void fiveToneSubMenuItem_Click(object sender, EventArgs e)
        {
            int i;

            // FiveTone_GetMenuIndex gives -1 for a sender it does not recognise, and the handler
            // then changes nothing.
            int selectedWindow = FiveTone_GetMenuIndex(sender);
            if (selectedWindow == -1)
            {
                return;
            }

            // The dock manager stays hidden while panes are built and regrouped, and is shown
            // again just before the chosen pane is shown.
            ultraDockManager.Visible = false;

            // m_bl5ToneFirstFlg makes only the first menu use build the panes; fiveToneObjectMaker
            // also returns early if its dock area is already present.
            if (m_bl5ToneFirstFlg == true)
            {
                fiveToneObjectMaker();
                m_bl5ToneFirstFlg = false;
            }
            DockableControlPane otherWindow = null;
            // Moves every hidden 5-tone pane into the group of the first hidden one found; for
            // example, if panes 1 and 3 are hidden, pane 3 is repositioned into pane 1's parent
            // group.
            for (i = 0; i < 5; i++)
            {
                DockableControlPane eachWindow = FiveTone_GetDCPControl(i);
                if (eachWindow.IsVisible == false)
                {
                    if (otherWindow == null)
                    {
                        otherWindow = eachWindow;
                    }
                    else
                    {
                        eachWindow.RepositionToGroup(otherWindow.Parent);
                    }
                }
            }
            DockableControlPane dcpObj = FiveTone_GetDCPControl(selectedWindow);
            // With no hidden pane, the selected pane itself is the one shown.
            if (otherWindow == null)
            {
                otherWindow = dcpObj;
            }

            fiveTone_ShowData();

            ultraDockManager.Visible = true;
            m_Comkey = false;

            // Show brings up the gathered pane, and Activate then puts the selected pane in front.
            otherWindow.Show();
            dcpObj.Activate();
        }

        private void fiveToneObjectMaker()
        {
            // The search leaves i at dap5Tone's index when the area is found, so i below the count
            // means the area was built before and nothing is rebuilt or reloaded.
            int i;
            DockAreaPane dapObj;

            //Find the docking area 	
            for (i = 0; i < ultraDockManager.DockAreas.Count; i++)
            {
                dapObj = ultraDockManager.DockAreas[i];
                if (dapObj.Equals(dap5Tone)) break;
            }
            //If found ->return.
            if (i < ultraDockManager.DockAreas.Count) return;
            // Five Tone -----------------------------------------###############################
            //Create the five tone DockableControlPane.	
            dcp5ToneCommon = new DockableControlPane(FIVETONECOMMON_TITLE, FIVETONECOMMON_TITLE, fiveToneCommonPanel);
            dcp5ToneTable = new DockableControlPane(FIVETONETABLE_TITLE, FIVETONETABLE_TITLE, fiveToneTablePanel);
            dcp5ToneSystem = new DockableControlPane(FIVETONESYSTEM_TITLE, FIVETONESYSTEM_TITLE, fiveToneSystemPanel);
            dcp5ToneDecode = new DockableControlPane(FIVETONEDECODE_TITLE, FIVETONEDECODE_TITLE, fiveToneDecodePanel);
            dcp5ToneEncode = new DockableControlPane(FIVETONEENCODE_TITLE, FIVETONEENCODE_TITLE, fiveToneEncodePanel);


            // The five panes share one tab group inside a left-docked area keyed FIVETONE_KEY, and
            // the lines below look that area up by the key.
            dgp5Tone = new DockableGroupPane();
            dgp5Tone.ChildPaneStyle = ChildPaneStyle.TabGroup;
            dgp5Tone.Panes.Add(dcp5ToneCommon);
            dgp5Tone.Panes.Add(dcp5ToneTable);
            dgp5Tone.Panes.Add(dcp5ToneSystem);
            dgp5Tone.Panes.Add(dcp5ToneDecode);
            dgp5Tone.Panes.Add(dcp5ToneEncode);

            dap5Tone = new Infragistics.Win.UltraWinDock.DockAreaPane(DockedLocation.DockedLeft);
            dap5Tone.Panes.Add(dgp5Tone);
            dap5Tone.Key = FIVETONE_KEY;
            ultraDockManager.DockAreas.Add(dap5Tone);

            //dockable control plain size set
            // under grabbed
            int fiveTonePanelWidth = (int)Math.Floor(960f * m_fZoom);
            // Sizes scale with m_fZoom and round down: zoom 1.25 gives panels of 1200 by 525 and a
            // dock area of 1223 by 590, since 979 × 1.25 = 1223.75.
            int fiveTonePanelHight = (int)Math.Floor(420f * m_fZoom);
            //fiveToneCommon
            fiveToneCommonPanel.Size = new System.Drawing.Size(fiveTonePanelWidth, fiveTonePanelHight);
            fiveToneTablePanel.Size = new System.Drawing.Size(fiveTonePanelWidth, fiveTonePanelHight);
            fiveToneSystemPanel.Size = new System.Drawing.Size(fiveTonePanelWidth, fiveTonePanelHight);
            fiveToneDecodePanel.Size = new System.Drawing.Size(fiveTonePanelWidth, fiveTonePanelHight);
            fiveToneEncodePanel.Size = new System.Drawing.Size(fiveTonePanelWidth, fiveTonePanelHight);

            //dockable control pane total size set
            // under grabbed
            int fiveToneDockWidth = (int)Math.Floor(979f * m_fZoom);
            int fiveToneDockHight = (int)Math.Floor(472f * m_fZoom);

            ultraDockManager.DockAreas[FIVETONE_KEY].Size = new System.Drawing.Size(fiveToneDockWidth, fiveToneDockHight);
            // The floating location centres the area on the form's screen; with a 1920-pixel-wide
            // screen and a width of 1223, the left edge is (1920 - 1223) / 2 = 348 by integer
            // division.
            ultraDockManager.DockAreas[FIVETONE_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - ultraDockManager.DockAreas[FIVETONE_KEY].Size.Width) / 2, (Screen.GetBounds(this).Height - ultraDockManager.DockAreas[FIVETONE_KEY].Size.Height) / 2);

            // Top docking is set off on each pane, on the group and on the area.
            dcp5ToneCommon.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dcp5ToneTable.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dcp5ToneSystem.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dcp5ToneDecode.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dcp5ToneEncode.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dgp5Tone.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraDockManager.DockAreas[FIVETONE_KEY].Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;

            fiveToneCommonPanel.Visible = true;
            fiveToneTablePanel.Visible = true;
            fiveToneSystemPanel.Visible = true;
            fiveToneDecodePanel.Visible = true;
            fiveToneEncodePanel.Visible = true;


            // Form setup and data loading happen only when the area is newly built here, not on
            // later menu uses.
            fiveTone_FormInit();
            fiveTone_LoadData();
        }

        private void fiveToneSystemGrid_Enter(object sender, EventArgs e)
        {
            int col = 0;
            relatedItemInitial();
            col = fiveToneSystemFlexGrid.Selection.LeftCol;

            // When the grid is entered with the selection's left column at 6, 7, 8, 11 or 14 to
            // 18, the grid's click handler runs as if the cell had been clicked; other columns
            // only update the topic.
            if (col == 6 || col == 7 || col == 8
                || col == 11 || (col >= 14 && col <= 18))
            {
                fiveToneSystemFlexGrid_Click(sender, e);
            }

            string m_TopicKeyWord = "";
            m_TopicKeyWord = fiveToneSystem_GetKeyWord(sender);
            // For a Button sender the keyword is still looked up, but the topic is left unchanged.
            if (sender is Button)
            {
                return;
            }
            fiveTone_TopicKeyWord(m_TopicKeyWord);
        }

        private void fiveToneTable_Enter(object sender, EventArgs e)
        {
            string m_TopicKeyWord = "";
            m_TopicKeyWord = fiveToneTable_GetKeyWord(sender);
            if (sender is Button)
            {
                return;
            }
            fiveTone_TopicKeyWord(m_TopicKeyWord);
        }
        #endregion

        #region DockWindow ClickEvent

        // A click on a pane's panel brings that pane to the front of its group, as
        // fiveTonePanel_Click does for the 5-tone panes.
        private void dtmfAniPanel_Click(object sender, EventArgs e)
        {
            dcpDtmfAni.Activate();
        }

        private void dtmfPanel_Click(object sender, EventArgs e)
        {
            dcpDtmf.Activate();
        }

        private void toneTablePanel_Click(object sender, EventArgs e)
        {
            dcp2ToneTable.Activate();
        }

        private void toneSystemPanel_Click(object sender, EventArgs e)
        {
            dcp2ToneSystem.Activate();
        }

        private void toneParameterPanel_Click(object sender, EventArgs e)
        {
            dcp2ToneParameter.Activate();
        }

        private void toneEncodePanel_Click(object sender, EventArgs e)
        {
            dcp2ToneEncode.Activate();
        }

        private void ultraDockManager_PropertyChange(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
            //Block at load standard
            if (m_blCommonFirstFlg == false)
            {
                // Acts only for a DockAreaPanes change caused by AddPane, which was itself caused
                // by DockAreaLocation. Each level checks that PropId is a PropertyIds before
                // casting, because the ids in the chain need not all be PropertyIds values.
                if (e.ChangeInfo.PropId is PropertyIds && (PropertyIds)e.ChangeInfo.PropId == PropertyIds.DockAreaPanes)
                {
                    if (e.ChangeInfo.Trigger.PropId is PropertyIds && (PropertyIds)e.ChangeInfo.Trigger.PropId == PropertyIds.AddPane)
                    {
                        if (e.ChangeInfo.Trigger.Trigger.PropId is PropertyIds && (PropertyIds)e.ChangeInfo.Trigger.Trigger.PropId == PropertyIds.DockAreaLocation)
                        {
                            //Maximize with Group to dockable control pane
                            DockAreaPane dapObj = e.ChangeInfo.Trigger.Trigger.Source as DockAreaPane;
                            if (dapObj != null)
                            {
                                //General docking area check
                                if (dapObj.DockedLocation == DockedLocation.DockedLeft)
                                {
                                    // Only the left-docked area that holds commonPanel is resized;
                                    // other panes docked left are left alone.
                                    DockableControlPane m_dcpObj = ultraDockManager.PaneFromControl(commonPanel);

                                    if (m_dcpObj != null)
                                    {
                                        if (m_dcpObj.DockAreaPane == dapObj)
                                        {
                                            //Panel size set
                                            commonTab.Width = dapObj.Size.Width;
                                            // The tab is the area height less COMMONPANELHEIGHTDIF
                                            // scaled by zoom, and the inner panels are the tab
                                            // height less the unscaled COMMONTABPANELHEIGHTDIF.
                                            commonTab.Height = dapObj.Size.Height - (int)(COMMONPANELHEIGHTDIF * m_fZoom);
                                            hardwarePanel.Width = scanningPanel.Width = powerSavingPanel.Width = frontPanelPanel.Width = keyFunctionPanel.Width = emergencyPanel.Width = marketingPanel.Width = miscellaneousPanel.Width = passwordpanel.Width = commonTab.Width;
                                            hardwarePanel.Height = scanningPanel.Height = powerSavingPanel.Height = frontPanelPanel.Height = keyFunctionPanel.Height = emergencyPanel.Height = marketingPanel.Height = miscellaneousPanel.Height = passwordpanel.Height = commonTab.Height - COMMONTABPANELHEIGHTDIF;

                                            //under grabbed
                                            commonPanel.Height = dapObj.Size.Height;
                                            commonPanel.Width = dapObj.Size.Width;

                                            //beyond display screen
                                            Size dcsize = dapObj.Size;
                                            // The buttons are placed at scaled offsets from the
                                            // area's right edge only when the area is wider than
                                            // COMMONBUTTONCLOSEWIDTH; narrower areas keep the
                                            // buttons where they were.
                                            if (dcsize.Width > COMMONBUTTONCLOSEWIDTH)
                                            {
                                                commonOKButton.Location = new Point(dapObj.Size.Width - (int)(COMMONBUTTONOK * m_fZoom), commonOKButton.Location.Y);
                                                commonCancelButton.Location = new Point(dapObj.Size.Width - (int)(COMMONBUTTONCANCEL * m_fZoom), commonCancelButton.Location.Y);
                                                commonApplyButton.Location = new Point(dapObj.Size.Width - (int)(COMMONBUTTONAPPLY * m_fZoom), commonApplyButton.Location.Y);
                                                //panel width set
                                                commonButtonPanel.Size = new Size(dapObj.Size.Width - (int)(COMMONBUTTONPANELTOTALWIDTH * m_fZoom), commonButtonPanel.Size.Height);
                                            }
                                            // even if unmaked button under window, panel position update
                                            if (dapObj.Size.Height > RELATEDITEMWIDTH)
                                            {
                                                // When the area is taller than RELATEDITEMWIDTH, the
                                                // button panel is placed COMMONBUTTONPANELHEIGT
                                                // (scaled) below the bottom of the tab.
                                                commonButtonPanel.Location = new Point(commonButtonPanel.Location.X, commonTab.Location.Y + commonTab.Height + (int)(COMMONBUTTONPANELHEIGT * m_fZoom));
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        //When the changes in the docking state may occur, execute
        private void ultraDockManager_BeforeDockChange(object sender, BeforeDockChangeEventArgs e)
        {
            //First do not change the order
            if (e.ChangeType == DockChangeType.Float)
            {
                // Every Float change is cancelled, so panes always stay docked; other dock changes
                // go through.
                e.Cancel = true;
            }
        }
        //Occur when a pane that's part of the collection is made invisible
        private void ultraDockManager_PaneHidden(object sender, PaneHiddenEventArgs e)
        {
            if (e.Pane != null)
            {
                //When the pane is pressed the close button,topics or related item menu change
                if (e.Pane.Closed == true)
                {
                    // Panes are matched by title text, so a pane whose title differs from these
                    // constants will not uncheck its menu item.
                    if (e.Pane.Text == TOPICS_TITLE)//topic
                    {
                        helpTopicToolStripMenuItem1.Checked = false;
                    }

                    if (e.Pane.Text == RELATEDITEM_TITLE)
                    {
                        relatedItemToolStripMenuItem.Checked = false;
                    }
                }

            }
        }
        #endregion
    }
}
