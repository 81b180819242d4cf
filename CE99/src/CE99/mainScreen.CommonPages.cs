/*
 * Shows or hides channel-grid columns and side panes from the View menu, saving each choice
 * through m_ceINIObj.GetSetIniItemVisible as 1 (shown) or 0 (hidden) under a fixed item index. It
 * also runs the common-operations dock pane. Each Options menu item builds that pane on first use
 * with commonObjectMaker, shows it, and selects its own tab. OK, Apply and Cancel move values
 * between the tabs and the data through commontoData and datatoCommon, guided by the flags
 * m_CommonCreatFlg and m_blCommon_NoSaveChangeFlg. Tab captions carry a change mark, and the help
 * page shown for a tab is chosen by matching its caption text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

using System.Windows.Forms.VisualStyles;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;

using dBodyDefine_CE99;
using FontDefine;
using constDefine;

namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{

		// "メニュー"→"ビュー"→"プライ"チェックボックス_MouseUp
		private void mainItemsDisplaySwitch()
		{
			// Applies every View checkbox in one pass and reads each item's current Checked state
			// rather than flipping it, so the result depends only on the menu states. The saved
			// item index rises by one per block, from 2 up to 16, while the column constants run
			// from GRIDCOLNAME2 to GRIDCOLNAME19.
			if (priToolStripMenuItem.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME2].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(2, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME2].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(2, 0);
			}

			// "メニュー"→"ビュー"→"Wn"チェックボックス_MouseUp
			if (wNToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME3].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(3, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME3].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(3, 0);
			}

			// "メニュー"→"ビュー"→"周波数"チェックボックス_MouseUp
			if (frequencyToolStripMenuItem1.Checked == true)
			{
				// Frequency controls two grid columns but saves only one item (4), so both columns
				// always share one visibility state.
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME4].Visible = true;
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME5].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(4, 1);
			}
			else
			{			
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME4].Visible = false;
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME5].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(4, 0);
			}

			// "メニュー"→"ビュー"→"Subオーディオ"チェックボックス_MouseUp
			if (subAudioToolStripMenuItem1.Checked == true)
			{
				// Sub audio likewise ties columns 6 and 7 to a single saved item, 5.
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME6].Visible = true;
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME7].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(5, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME6].Visible = false;
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME7].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(5, 0);
			}

			// "メニュー"→"ビュー"→"送信出力エコ"チェックボックス_MouseUp
			if (powerSaveToolStripMenuItem1.Checked == true)
			{
				// Power save ties columns 8 and 9 to the single saved item 6.
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME8].Visible = true;
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME9].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(6, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME8].Visible = false;
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME9].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(6, 0);
			}

			// "メニュー"→"ビュー"→"Power"チェックボックス_MouseUp
			if (powerToolStripMenuItem1.Checked == true)
			{
				// From here on, each checkbox controls one column again, under items 7 to 16.
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME10].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(7, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME10].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(7, 0);
			}

			// "メニュー"→"ビュー"→"スキャン"チェックボックス_MouseUp
			if (scanToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME11].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(8, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME11].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(8, 0);
			}

			// "メニュー"→"ビュー"→"ダイヤルスキャン"チェックボックス_MouseUp
			if (dialScanToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME12].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(9, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME12].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(9, 0);
			}

			// "メニュー"→"ビュー"→"TOT"チェックボックス_MouseUp
			if (tOTToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME13].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(10, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME13].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(10, 0);
			}

			// "メニュー"→"ビュー"→"スケルチ"チェックボックス_MouseUp
			if (squelchToolStripMenuItem.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME14].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(11, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME14].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(11, 0);
			}

			// "メニュー"→"ビュー"→"DTMF ANI"チェックボックス_MouseUp
			if (dTMFANIToolStripMenuItem.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME15].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(12, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME15].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(12, 0);
			}

			// "メニュー"→"ビュー"→"Lock Out"チェックボックス_MouseUp
			if (lockOutToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME16].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(13, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME16].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(13, 0);
			}

			// "メニュー"→"ビュー"→"Signaling"チェックボックス_MouseUp
			if (signalingToolStripMenuItem.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME17].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(14, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME17].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(14, 0);
			}

			// "メニュー"→"ビュー"→"Clock Shift"チェックボックス_MouseUp
			if (clockShiftToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME18].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(15, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME18].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(15, 0);
			}

			// "メニュー"→"ビュー"→"ARTS"チェックボックス_MouseUp
			if (aRTSToolStripMenuItem1.Checked == true)
			{
				this.channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME19].Visible = true;
				m_ceINIObj.GetSetIniItemVisible(16, 1);
			}
			else
			{
				channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME19].Visible = false;
				m_ceINIObj.GetSetIniItemVisible(16, 0);
			}
		}

		
		// "メニュー"→"ビュー"→"ステータス"チェックボックス_MouseUp
		private void statusToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// ステータスボックス表示・非表示設定
			if (statusToolStripMenuItem.Checked == true)
			{
				// The status panel is saved as item 17, continuing the numbering that
				// mainItemsDisplaySwitch uses for the grid columns.
				statusPanel.Visible = true;	
				m_ceINIObj.GetSetIniItemVisible(17, 1);
			}
			else
			{
				statusPanel.Visible = false;		
				m_ceINIObj.GetSetIniItemVisible(17, 0);
			}
		}
		
		// "メニュー"→"ビュー"→"チャンネル詳細"チェックボックス_MouseUp
		private void relatedItemToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			if (relatedItemToolStripMenuItem.Checked == true )
			{
				// The channel detail pane is saved as item 18; unchecking closes the pane through
				// Close rather than hiding a control.
				dcprelatedItem.Show();
				m_ceINIObj.GetSetIniItemVisible(18, 1);
			}
			else
			{
				dcprelatedItem.Close();
				m_ceINIObj.GetSetIniItemVisible(18, 0);
			}
		}
		
		// "メニュー"→"ヘルプ"→"機能概要"チェックボックス_
		private void helpTopicToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			if (helpTopicToolStripMenuItem1.Checked == true )
			{
				// The help topics pane is saved as item 19, with the same Show/Close pairing as
				// item 18.
				dcpTopics.Show();
				m_ceINIObj.GetSetIniItemVisible(19, 1);
			}
			else
			{
				dcpTopics.Close();
				m_ceINIObj.GetSetIniItemVisible(19, 0);
			}
		}
		
		// "共通操作"ウィンドウを生成後、初めて開く際の設定
		private void commonObjectMaker()
		{
			// Layout is suspended and the dock manager hidden while the pane tree and sizes are
			// built, so the half-built pane is not drawn; layout resumes and the manager is shown
			// again near the end.
			this.SuspendLayout();
			//表示を一度OFF
			this.ultraDockManager.Visible = false;

			//共通操作Window作成
			this.dcpCommon = new DockableControlPane(COMMON_TITLE, COMMON_TITLE, this.commonPanel);

			// The control pane sits in a tabbed group pane, which sits in a dock area docked on
			// the left. The area is keyed COMMON_KEY so it can be looked up later through
			// DockAreas[COMMON_KEY].
			this.dgpCommon = new DockableGroupPane();
			this.dgpCommon.ChildPaneStyle = ChildPaneStyle.TabGroup;
			this.dgpCommon.Panes.Add(this.dcpCommon);
			
			this.dapCommon = new DockAreaPane(DockedLocation.DockedLeft);
			this.dapCommon.Panes.Add(this.dgpCommon);
			this.dapCommon.Key = COMMON_KEY;	

			this.ultraDockManager.DockAreas.Add(this.dapCommon);
		
			// All sizes scale by m_fZoom and round down. For example, at zoom 1.25 the width is
			// 888*1.25=1110, the tab height 305*1.25=381.25 becomes 381, and the panel height
			// 400*1.25 is 500.
			Int32 tcw = (int)Math.Floor(888 * m_fZoom);
			Int32 tch = (int)Math.Floor(305 * m_fZoom);

			Int32 pw = (int)Math.Floor(888 * m_fZoom);
			Int32 ph = (int)Math.Floor(400 * m_fZoom);
			
			this.commonTab.Size = new System.Drawing.Size(tcw, tch);

			this.commonPanel.Size = new System.Drawing.Size(pw, ph);
			this.hardwarePanel.Size = new System.Drawing.Size(pw, ph);
			this.scanningPanel.Size = new System.Drawing.Size(pw, ph);
			this.powerSavingPanel.Size = new System.Drawing.Size(pw, ph);
			this.frontPanelPanel.Size = new System.Drawing.Size(pw, ph);
			this.keyFunctionPanel.Size = new System.Drawing.Size(pw, ph);
			this.emergencyPanel.Size = new System.Drawing.Size(pw, ph);
			this.marketingPanel.Size = new System.Drawing.Size(pw, ph);
			this.miscellaneousPanel.Size = new System.Drawing.Size(pw, ph);
			this.passwordpanel.Size = new System.Drawing.Size(pw, ph);


			//ｗｉｎｄｏｗのサイズと位置系の値を取得（必要な物）
			Int32 cw = this.commonPanel.Width;
			// The dock area takes commonPanel's size after the resize above, so it matches pw by
			// ph.
			Int32 ch = commonPanel.Height;

			this.ultraDockManager.DockAreas[COMMON_KEY].Size = new Size(cw, ch);
			// Centres the floating position on the screen holding this form, using integer
			// division. For example, a 1920×1080 screen with a 1110×500 area gives (405, 290).
			this.ultraDockManager.DockAreas[COMMON_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - this.ultraDockManager.DockAreas[COMMON_KEY].Size.Width) / 2,
																					(Screen.GetBounds(this).Height - this.ultraDockManager.DockAreas[COMMON_KEY].Size.Height) / 2);

			// コンボボックスの初期設定
			this.hardwareCombo1.Text  = HARDWARECOMBO1DEFAULTVALUE;
			this.hardwareCombo2.Text  = HARDWARECOMBO2DEFAULTVALUE;
			this.hardwareCombo3.Text  = HARDWARECOMBO3DEFAULTVALUE;
			this.hardwareCombo4.Text  = HARDWARECOMBO4DEFAULTVALUE;
			this.hardwareCombo5.Text  = HARDWARECOMBO5DEFAULTVALUE;
			this.hardwareCombo6.Text  = HARDWARECOMBO6DEFAULTVALUE;
			this.hardwareCombo7.Text  = HARDWARECOMBO7DEFAULTVALUE;
			this.hardwareCombo8.Text  = HARDWARECOMBO8DEFAULTVALUE;
			this.hardwareCombo9.Text  = HARDWARECOMBO9DEFAULTVALUE;
			this.scanningCombo1.Text  = "   2 сек";
			this.scanningCombo2.Text  = "   5 сек";
			this.scanningCombo3.Text  = "   2 сек";
			this.scanningCombo4.Text  = "Выкл";
			this.scanningCombo5.Text  = SCANNINGCOMBO5DEFAULTVALUE;
			this.scanningCombo6.Text  = "Вкл";
			this.powerSaveCombo1.Text = POWERSAVINGCOMBO1DEFAULTVALUE;
			this.powerSaveCombo2.Text = POWERSAVINGCOMBO2DEFAULTVALUE;
			this.powerSaveCombo3.Text = "  2 сек";
			this.powerSaveCombo4.Text = "1 : 2";
			this.powerSaveCombo5.Text = "Вкл";
			this.powerSaveCombo6.Text = "Выкл";
			this.powerSaveCombo7.Text = "  2 сек";
			this.powerSaveCombo8.Text = POWERSAVINGCOMBO8DEFAULTVALUE;

			this.frontPanelCombo1.Text = "Выкл";
			this.frontPanelCombo2.Text = "Выкл";
			this.frontPanelCombo3.Text = "Выкл";
			this.keyfunctionCombo1.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
			this.keyfunctionCombo2.Text = "Нет";
			this.keyfunctionCombo3.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
			this.keyfunctionCombo4.Text = "Нет";
			this.emergencyCombo1.Text = EMERGENCYCOMBO1DEFAULTVALUE;
			this.emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE;
			this.emergencyCombo3.Text = "Выкл";
			this.emergencyCombo4.Text = EMERGENCYCOMBO4DEFAULTVALUE;
			this.emergencyCombo5.Text = EMERGENCYCOMBO5DEFAULTVALUE;
			this.emergencyCombo6.Text = EMERGENCYCOMBO6DEFAULTVALUE;
			this.emergencyCombo7.Text = EMERGENCYCOMBO7DEFAULTVALUE;

			this.miscellaneousCombo1.Text = MISCELLANEOUSCOMBO1DEFAULTVALUE;
			this.miscellaneousCombo2.Text = "Выкл";
			this.miscellaneousCombo3.Text = "Выкл";
			this.miscellaneousCombo4.Text = "Выкл";
			this.miscellaneousCombo5.Text = "TRX";
			this.miscellaneousCombo6.Text = "Выкл";
			this.miscellaneousCombo7.Text = MISCELLANEOUSCOMBO7DEFAULTVALUE;
			this.miscellaneousCombo8.Text = MISCELLANEOUSCOMBO8DEFAULTVALUE;
			this.miscellaneousCombo9.Text = "Выкл";
			this.miscellaneousCombo10.Text = "Вкл";
			this.miscellaneousCombo11.Text = "Вкл";
			this.passwordCombo1.Text = "Выкл";
			// Apply starts disabled, because nothing has been edited yet.
			this.commonApplyButton.Enabled = false;
			this.iComTabNum = 0;
			TabComflg = true;

			// Docking to the top is refused at all three levels: the pane, its group and the dock
			// area.
			this.dcpCommon.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dgpCommon.Settings.AllowDockTop = DefaultableBoolean.False;
			this.ultraDockManager.DockAreas[COMMON_KEY].Settings.AllowDockTop = DefaultableBoolean.False;

			//********************************************
			// 表示設定を戻して再表示
			//********************************************
			this.commonTab.Visible = true;

			this.hardwarePanel.Visible = true;
			this.scanningPanel.Visible = true;
			this.powerSavingPanel.Visible = true;
			this.frontPanelPanel.Visible = true;
			this.keyFunctionPanel.Visible = true;
			this.emergencyPanel.Visible = true;
			this.marketingPanel.Visible = true;
			this.miscellaneousPanel.Visible = true;
			this.passwordpanel.Visible = true;

			// marketingText2 is disabled whenever the pane is built; CommonViewChange may also
			// disable marketingText3, depending on the option mode.
			marketingText2.Enabled = false;

			this.commonPanel.Visible = true;

			this.ResumeLayout();
			//********************************************
			this.ultraDockManager.Visible = true;
			// m_CommonCreatFlg is false while datatoCommon fills the tabs, as in Cancel. The edit
			// flag is then cleared, so a freshly loaded pane counts as unedited and an immediate
			// Apply writes nothing.
			m_CommonCreatFlg = false;
			this.datatoCommon();
			m_CommonCreatFlg = true;
			m_blCommon_NoSaveChangeFlg = false;
		}
		
        // "メニュー"→"オプション"→"ハードウェア設定"チェックボックス_Click
		private void hardwareToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				// The pane is built only on the first open; clearing m_blCommonFirstFlg makes
				// later opens reuse it. The build must come before dcpCommon.Show, because
				// dcpCommon is created inside commonObjectMaker.
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			// The order is show, then set the field states through CommonViewChange, then
			// activate, then pick the tab. Tab indices 0 to 8 follow the panel order, from
			// hardware to password.
			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// TabControl raises SelectedIndexChanged only when the index actually changes, so if
			// tab 0 is already selected the help page would not update; the URL is therefore set
			// directly.
			this.commonTab.SelectedIndex = 0;			//オープン時に右下にヘルプを表示
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash,"Ce99_CM_Hardware\\HLP_HARDWARE.htm"));
		}

		// "メニュー"→"オプション"→"スキャン設定"チェックボックス_Click
		private void scanningToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// No URL is set here, so the topics pane changes only through SelectedIndexChanged,
			// and only when the index actually changes.
			this.commonTab.SelectedIndex = 1;
		}
		
        // "メニュー"→"オプション"→" パワーセーブ設定"チェックボックス_Click
		private void powerSavingToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// Same sequence as the other Options items, selecting tab 2.
			this.commonTab.SelectedIndex = 2;
		}

		// "メニュー"→"オプション"→"フロントパネル設定"チェックボックス_Click
		private void frontPanelToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// Same sequence, selecting tab 3.
			this.commonTab.SelectedIndex = 3;			
		}

		// "メニュー"→"オプション"→"キー機能設定"チェックボックス_Click
		private void keyFunctionToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// Same sequence, selecting tab 4.
			this.commonTab.SelectedIndex = 4;			
		}

		// "メニュー"→"オプション"→"エマージェンシー設定"チェックボックス_Click
		private void emergencyToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// Same sequence, selecting tab 5.
			this.commonTab.SelectedIndex = 5;			

		}

		// "メニュー"→"オプション"→"マーケティング関連設定"チェックボックス_Click
		private void marketingToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();
			// Same sequence, selecting tab 6.
			this.commonTab.SelectedIndex = 6;	
		}

		// "メニュー"→"オプション"→"その他設定"チェックボックス_Click
		private void miscellaneousToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();

			this.dcpCommon.Activate();

			// Same sequence, selecting tab 7.
			this.commonTab.SelectedIndex = 7;
		}

		// "メニュー"→"オプション"→"パスワード設定"チェックボックス_Click
		private void passwordToolStripMenuItem_Click(System.Object sender, System.EventArgs e) 
		{
			// "共通操作"ウィンドウ初めての稼動の場合
			if (m_blCommonFirstFlg == true)
			{
				commonObjectMaker();
				m_blCommonFirstFlg = false;
			}

			dcpCommon.Show();
			CommonViewChange();
			dcpCommon.Activate();

			this.commonTab.SelectedIndex = 8;
			// As with hardware, the help URL is set directly so it shows even if tab 8 was already
			// selected.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash,"Ce99_CM_Password\\HLP_PASWD.htm"));
		}

		private void CommonViewChange()
		{
			// Unless m_CEOptionMode is 2, the hardware fields and marketingText3 are disabled.
			// This method only ever disables them and never sets them back to enabled.
			if (this.m_CEOptionMode != 2)
			{
				this.marketingText3.Enabled = false;
				this.hardwareCombo1.Enabled = false;
				this.hardwareCombo2.Enabled = false;
				this.hardwareCombo3.Enabled = false;
				this.hardwareCombo4.Enabled = false;
				this.hardwareCombo5.Enabled = false;
				this.hardwareCombo6.Enabled = false;
				this.hardwareCombo7.Enabled = false;
				this.hardwareCombo8.Enabled = false;
				this.hardwareCombo9.Enabled = false;
				this.hardwareText1.Enabled = false;
				this.hardwareText2.Enabled = false;
				this.hardwareText3.Enabled = false;
				this.hardwareText4.Enabled = false;
				this.hardwareText5.Enabled = false;
			}

			// The emergency combo 8 and its label appear only when IsEmgRxBeep accepts
			// m_usFirmwareVersionNum. The check runs again on every menu open.
			if (IsEmgRxBeep(m_usFirmwareVersionNum))
			{
				this.emergencyCombo8.Visible = true;
				this.emergencyLabel8.Visible = true;
			}
			else
			{
				this.emergencyCombo8.Visible = false;
				this.emergencyLabel8.Visible = false;
			}
		}

		#region 共通操作 OK/Apply/Cancel

		/// <summary>
		/// OK: like Apply, then the pane closes.
		/// </summary>
		private void commonOK_Click(object sender, System.EventArgs e)
		{
			// Apply runs first, so edits are written before the pane closes. Whichever parent,
			// floating or docked, is not null gets closed; both are checked.
			commonApply_Click(sender, e);
			if (dcpCommon.ParentFloating != null)
			{
				dcpCommon.ParentFloating.Close();
			}
			if (dcpCommon.ParentDocked != null)
			{
				dcpCommon.ParentDocked.Close();
			}
		}

		/// <summary>
		/// Apply writes the tabs into the memory image (commontoData, which also takes the change
		/// marks off the tab captions) when they were edited, and marks the file changed; the pane
		/// stays open.
		/// </summary>
		private void commonApply_Click(object sender, System.EventArgs e)
		{
			// commontoData runs and the file is marked changed only if an edit is pending. Either
			// way, the pending flag and the Apply button are cleared.
			if (m_blCommon_NoSaveChangeFlg == true)
			{
				commontoData();
				m_blChangeFlg = true;
			}
			m_blCommon_NoSaveChangeFlg = false;
			commonApplyButton.Enabled = false;
		}

		/// <summary>
		/// Cancel reloads the tabs from the memory image and closes the pane. As on the DTMF pane,
		/// a Cancel while the focus is outside the pane goes to Alt_CDorp instead.
		/// </summary>
		private void commonCancel_Click(object sender, System.EventArgs e)
		{
			// A Cancel that arrives while the pane does not hold the focus is handed to Alt_CDorp
			// and leaves the tabs untouched.
			if (dcpCommon.Control.ContainsFocus == false)
			{
				Alt_CDorp();
				return;
			}

			// The reload must not count as an edit.
			m_CommonCreatFlg = false;
			// The reload puts back the current data, throwing away unapplied edits, before the
			// pane's parent is closed.
			datatoCommon();
			m_blCommon_NoSaveChangeFlg = false;
			commonApplyButton.Enabled = false;
			if (dcpCommon.ParentFloating != null)
			{
				dcpCommon.ParentFloating.Close();
			}
			if (dcpCommon.ParentDocked != null)
			{
				dcpCommon.ParentDocked.Close();
			}
			// Turned back on only after the reload and close, so later user edits count again.
			m_CommonCreatFlg = true;
		}

		/// <summary>
		/// Escape in the pane cancels it, except in a combo whose list is open, which the first
		/// Escape only closes. F1 on the pane, its tabs and buttons opens the tab's help page; the
		/// fields open their own page from their KeyDown handlers.
		/// </summary>
		private void commonPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// The first Escape in an open combo list only closes the list; the next one cancels.
			// F1 indexes COMMONTAB_TOPIC by the selected tab, so that array needs an entry for
			// each of the nine tabs.
			if (e.KeyCode == Keys.Escape && !(sender is ComboBox && ((ComboBox)sender).DroppedDown))
			{
				commonCancel_Click(sender, e);
			}
			else if (e.KeyCode == Keys.F1 && !(sender is ComboBox || sender is TextBox))
			{
				showthehelpFile(COMMONTAB_TOPIC[commonTab.SelectedIndex]);
			}
		}

		/// <summary>
		/// Text boxes send their preview keys through the same handler, so Escape cancels from them
		/// while F1 is left to their own handlers.
		/// </summary>
		private void commonPanel_TextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			commonPanel_PreviewKeyDown(sender, e);
		}

		/// <summary>
		/// A click anywhere on the panel makes the common pane the active one.
		/// </summary>
		private void commonPanel_Click(object sender, System.EventArgs e)
		{
			dcpCommon.Activate();
		}

		#endregion

		#region 共通操作 タブ

		/// <summary>
		/// The tab captions as they are when nothing is edited (run after datatoCommon and
		/// commontoData); commonTab_helpread_thr knows the tabs by these texts.
		/// </summary>
		private void TabDefault()
		{
			// The trailing spaces matter: commonTab_helpread_thr compares captions against these
			// exact texts, spaces included.
			hardwareTab.Text = "Оборудование ";
			scanningTab.Text = "Сканирование ";
			powerSavingTab.Text = "Энергосбережение ";
			frontPanelTab.Text = "Блокировка ";
			keyFunctionTab.Text = "Функции кнопок ";
			emergencyTab.Text = "Авария ";
			marketingTab.Text = "Инфо ";
			miscellaneousTab.Text = "Разное ";
			PasswordTab.Text = "Пароль ";
		}

		/// <summary>
		/// Tab a_iTab (CommonTabButtonIndex) holds an edit not yet applied: its caption ends in
		/// TITLE_CHANGED, e.g. "Оборудование *", as the signalling panes mark their titles.
		/// </summary>
		private void TabChange(int a_iTab)
		{
			// a_iTab is a TabPages index. The guard stops the mark being added twice. TrimEnd
			// drops the trailing space before the mark is added, and commonTab_helpread_thr trims
			// only '*', so its match depends on what is left after that trim.
			TabPage page = commonTab.TabPages[a_iTab];
			if (!page.Text.EndsWith(TITLE_CHANGED))
			{
				page.Text = page.Text.TrimEnd() + TITLE_CHANGED;
			}
		}

		/// <summary>
		/// Draws a tab caption while commonTab is owner-drawn (DrawMode OwnerDrawFixed; the designer
		/// leaves it Normal, and the control draws its captions itself).
		/// </summary>
		private void CommonTab_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Paints the item background first, then the caption within that tab's bounds, in the
			// event's font and colour.
			e.DrawBackground();
			TextRenderer.DrawText(e.Graphics, commonTab.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
		}

		/// <summary>
		/// Another tab is chosen: the topics pane shows its page. commonTab_helpread_thr runs here
		/// on the UI thread, where its Invoke runs at once.
		/// </summary>
		private void commonTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Fires only when the selected index actually changes.
			commonTab_helpread_thr();
		}

		#endregion

		/// <summary>
		/// Picks the topics page from the selected tab's caption. UseControl wraps the read so it
		/// runs on the UI thread, and the result is kept in the shared field tab_txt.
		/// </summary>
		private void commonTab_helpread_thr()
		{
			// The tab text is read on the UI thread through Invoke because this method runs as a
			// thread body. The URL assignments below are made without Invoke. The change mark
			// TabChange puts after a caption is left off.
			this.Invoke( new UseControl(() => tab_txt = commonTab.SelectedTab.Text.TrimEnd('*')));
			// Each comparison is exact and includes the trailing space. A caption matching none of
			// them leaves the current URL unchanged.
			if( tab_txt == "Оборудование " )
			{
				this.topicsBrowser.Url = this.Uri_common1;
			}
			else if( tab_txt == "Сканирование " )
			{
				this.topicsBrowser.Url = this.Uri_common2;
			}
			else if( tab_txt == "Энергосбережение " )
			{
				this.topicsBrowser.Url = this.Uri_common3;
			}
			else if( tab_txt == "Блокировка " )
			{
				this.topicsBrowser.Url = this.Uri_common4;
			}
			else if( tab_txt == "Функции кнопок " )
			{
				this.topicsBrowser.Url = this.Uri_common5;
			}
			else if( tab_txt == "Авария " )
			{
				this.topicsBrowser.Url = this.Uri_common6;
			}
			else if( tab_txt == "Инфо " )
			{
				this.topicsBrowser.Url = this.Uri_common7;
			}
			else if( tab_txt == "Разное " )
			{
				this.topicsBrowser.Url = this.Uri_common8;
			}
			else if( tab_txt == "Пароль " )
			{
				this.topicsBrowser.Url = this.Uri_common9;
			}
		}
	}
}
