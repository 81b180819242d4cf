/*
 * Builds the DTMF and two-tone settings panes in the dock manager and reads the radio's memory
 * into the form. The first click on any pane's menu item builds the whole pane group once, scales
 * sizes by m_fZoom, fills defaults and loads the current data. Later clicks only put closed
 * sibling panes back into the shared tab group and bring the chosen pane forward. The read first
 * asks about unsaved changes, then runs the upDownload dialog. On success it copies the received
 * buffers into channelSettingForm's data object, refreshes the views and clears every
 * unsaved-change flag. ToHalfAdjust is a standalone rounding helper.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using CE99.Properties;

namespace CE99 {
	public partial class mainScreen : Form {
		/// <summary>
		/// Builds the DTMF dock area once: the ANI and DTMF panes share one tab group docked on the
		/// left, and the code pane is created but joins that group only when its menu item shows it.
		/// The dock manager stays hidden while the panes are assembled.
		/// </summary>
		private void dtmfObjectMaker() {
			this.ultraDockManager.Visible = false;
			this.dcpDtmfAni = new DockableControlPane(mainScreen.DTMFANI_TITLE, mainScreen.DTMFANI_TITLE, this.dtmfAniPanel);
			this.dcpDtmf = new DockableControlPane(mainScreen.DTMF_TITLE, mainScreen.DTMF_TITLE, this.dtmfPanel);
			this.dcpDtmfCode = new DockableControlPane(mainScreen.DTMFCODE_TITLE, mainScreen.DTMFCODE_TITLE, this.dtmfCodePanel);
			this.dgpDtmf = new DockableGroupPane();
			this.dgpDtmf.ChildPaneStyle = ChildPaneStyle.TabGroup;
			this.dgpDtmf.Panes.Add(this.dcpDtmfAni);
			this.dgpDtmf.Panes.Add(this.dcpDtmf);
			this.dapDtmf = new DockAreaPane(DockedLocation.DockedLeft);
			this.dapDtmf.Panes.Add(this.dgpDtmf);
			this.dapDtmf.Key = mainScreen.DTMF_KEY;
			this.ultraDockManager.DockAreas.Add(this.dapDtmf);

			// Each panel is 428x289 at zoom 1, and the cast truncates. At m_fZoom 1.5 this gives
			// 642x433, since 289 * 1.5 = 433.5 becomes 433.
			int num = (int)(428f * mainScreen.m_fZoom);
			int num2 = (int)(289f * mainScreen.m_fZoom);
			this.dtmfAniPanel.Size = new Size(num, num2);
			this.dtmfPanel.Size = new Size(num, num2);
			this.dtmfCodePanel.Size = new Size(num, num2);
			int width = (int)(428f * mainScreen.m_fZoom);
			int height = (int)(338f * mainScreen.m_fZoom);
			this.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size = new Size(width, height);
			// Centres the floating position of the dock area on the screen that holds the form.
			// For a 1920x1080 screen and a 642x507 area, integer division gives (639, 286).
			this.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - this.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size.Width) / 2, (Screen.GetBounds(this).Height - this.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size.Height) / 2);

			// Fixed default texts are shown before the loaders below run, so they appear only for
			// values the loaders leave untouched.
			this.dtmfAniCombo1.Text = "PTT нажат";
			this.dtmfAniCombo2.Text = " 50 мсек(10d)";
			this.dtmfAniCombo3.Text = "100 мсек";
			this.dtmfCombo1.Text = "Выкл";
			this.dtmfCombo2.Text = "  2 сек";
			// All three Apply buttons start disabled, so a freshly built pane has nothing pending
			// to apply.
			this.dtmfAniApplyButton.Enabled = false;
			this.dtmfApplyButton.Enabled = false;
			this.dtmfCodeApplyButton.Enabled = false;

			this.dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
			this.dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
			// Docking at the top is refused at every level: each pane, the tab group and the dock
			// area.
			this.dcpDtmfAni.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dcpDtmf.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dcpDtmfCode.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dgpDtmf.Settings.AllowDockTop = DefaultableBoolean.False;
			this.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Settings.AllowDockTop = DefaultableBoolean.False;

			// Only the ANI and DTMF panels are made visible here; the code panel is made visible
			// when its own menu item first shows it.
			this.dtmfAniPanel.Visible = true;
			this.dtmfPanel.Visible = true;

			ResumeLayout();
			this.ultraDockManager.Visible = true;

			// m_DTMFCreatFlg is held false while the two loaders fill the ANI and DTMF controls,
			// and it is set true once both have run.
			m_DTMFCreatFlg = false;
			this.DatatoDTMFANI();
			this.datatoDTMF();
			m_DTMFCreatFlg = true;

			// The DTMF unsaved-change flag is cleared after loading, so opening the pane does not
			// itself count as an unsaved change.
			m_blDTMF_NoSaveChangeFlg = false;
		}

		/// <summary>
		/// The first click builds the DTMF group through dtmfObjectMaker, and m_blDTMFFirstFlg
		/// makes sure that happens only once.
		/// </summary>
		private void dTMFANIToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			// If the DTMF pane was closed, it is put back into the ANI pane's group so the two
			// appear as tabs again.
			if (this.dcpDtmf.IsVisible == false) {
				this.dcpDtmf.RepositionToGroup(this.dcpDtmfAni.Parent);
			}

			m_Comkey = false;

			this.dcpDtmfAni.Show();
			this.dcpDtmfAni.Activate();
			this.dtmfAniCombo1.Focus();
		}

		private void dTMFToolStripMenuItem2_Click(object sender, EventArgs e) {
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			if (this.dcpDtmfAni.IsVisible == false)
				this.dcpDtmfAni.RepositionToGroup(this.dcpDtmf.Parent);

			m_Comkey = false;

			this.dcpDtmf.Show();
			this.dcpDtmf.Activate();
			this.dtmfCombo1.Focus();
		}

		/// <summary>
		/// The code pane is not in the group built by dtmfObjectMaker. When hidden, it joins the
		/// DTMF pane's group, and its panel is made visible at that point.
		/// </summary>
		private void dTMFCodeToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			if (this.dcpDtmfCode.IsVisible == false) {
				this.dcpDtmfCode.RepositionToGroup(this.dcpDtmf.Parent);
				this.dtmfCodePanel.Visible = true;
			}

			this.dcpDtmfCode.Show();
			this.dcpDtmfCode.Activate();
		}

		/// <summary>
		/// Builds the four two-tone panes once as a left-docked tab group keyed TONE_KEY. It sets
		/// up the system grid, scales sizes by m_fZoom, writes default texts and then runs the four
		/// loaders. The layout is suspended while this happens.
		/// </summary>
		private void twoToneObjectMaker() {
			this.SuspendLayout();

			this.ultraDockManager.Visible = false;
			this.dcp2ToneTable = new DockableControlPane(mainScreen.TONETABLE_TITLE, mainScreen.TONETABLE_TITLE, this.toneTablePanel);
			this.dcp2ToneSystem = new DockableControlPane(mainScreen.TONESYSTEM_TITLE, mainScreen.TONESYSTEM_TITLE, this.toneSystemPanel);
			this.dcp2ToneParameter = new DockableControlPane(mainScreen.TONEPARAMETER_TITLE, mainScreen.TONEPARAMETER_TITLE, this.toneParameterPanel);
			this.dcp2ToneEncode = new DockableControlPane(mainScreen.TONEENCODE_TITLE, mainScreen.TONEENCODE_TITLE, this.toneEncodePanel);
			this.dgp2Tone = new DockableGroupPane();
			this.dgp2Tone.ChildPaneStyle = ChildPaneStyle.TabGroup;
			this.dgp2Tone.Panes.Add(this.dcp2ToneTable);
			this.dgp2Tone.Panes.Add(this.dcp2ToneSystem);
			this.dgp2Tone.Panes.Add(this.dcp2ToneParameter);
			this.dgp2Tone.Panes.Add(this.dcp2ToneEncode);
			this.dap2Tone = new DockAreaPane(DockedLocation.DockedLeft);
			this.dap2Tone.Panes.Add(this.dgp2Tone);
			this.dap2Tone.Key = mainScreen.TONE_KEY;

			// The designer texts of the twenty table text boxes are captured here, before the
			// boxes are overwritten further down, so the original texts stay available afterwards.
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

			// Grid columns are 80 wide and rows 20 high at zoom 1. Column 0 is then narrowed to
			// 60. At zoom 1 the grid and panel are 384x344.
			int num6 = (int)(80f * mainScreen.m_fZoom);
			int num7 = (int)(20f * mainScreen.m_fZoom);
			string[] array = new string[]
			{
				mainScreen.TONETABLECOLNAME1,
				mainScreen.TONETABLECOLNAME2,
				mainScreen.TONETABLECOLNAME3,
				"Автосброс",
				"Режим"
			};
			int num2;
			int num3;
			for (num2 = 0; num2 < 5; num2++) {
				this.toneSystemGrid.Cols[num2].Width = num6;
			}
			this.toneSystemGrid.Cols[0].Width = (int)(60f * mainScreen.m_fZoom);
			this.toneSystemPanel.Width = this.toneSystemGrid.Width = (int)(384f * mainScreen.m_fZoom);
			for (num3 = 0; num3 < 17; num3++) {
				this.toneSystemGrid.Rows[num3].Height = num7;
			}
			this.toneSystemPanel.Height = this.toneSystemGrid.Height = (int)(344f * mainScreen.m_fZoom);
			// Row 0 receives the five header labels. Rows 1 to 16 of column 0 are numbered "1" to
			// "16".
			for (num2 = 0; num2 < 5; num2++) {
				this.toneSystemGrid[0, num2] = array[num2];
			}
			for (num3 = 1; num3 < 17; num3++) {
				this.toneSystemGrid[num3, 0] = num3.ToString();
			}

			// The 17x5 check buffer starts with only column 3 set. toneSystemCheckReflection then
			// draws the buffer into the grid.
			for (num3 = 0; num3 < 17; num3++) {
				for (num2 = 0; num2 < 5; num2++) {
					if (num2 == 3) {
						m_blToneSystemCheckBuf[num3, num2] = true;
					} else {
						m_blToneSystemCheckBuf[num3, num2] = false;
					}
				}
			}

			this.toneSystemCheckReflection();

			// The dock area is added only after the grid has been laid out, and it is sized
			// through its key afterwards.
			this.ultraDockManager.DockAreas.Add(this.dap2Tone);

			// At zoom 1 the four panels are 433x494 and the dock area is 452x546. The area is
			// again centred on the screen for floating.
			int num = (int)(433f * mainScreen.m_fZoom);
			int num5 = (int)(494f * mainScreen.m_fZoom);
			this.toneTablePanel.Size = new Size(num, num5);
			this.toneSystemPanel.Size = new Size(num, num5);
			this.toneParameterPanel.Size = new Size(num, num5);
			this.toneEncodePanel.Size = new Size(num, num5);
			int width = (int)(452f * mainScreen.m_fZoom);
			int height = (int)(546f * mainScreen.m_fZoom);
			this.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size = new Size(width, height);
			this.ultraDockManager.DockAreas[mainScreen.TONE_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - this.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size.Width) / 2, (Screen.GetBounds(this).Height - this.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size.Height) / 2);

			// Default table and parameter texts are written first, and the loaders below may then
			// replace them with the stored data.
			toneTableTextBox1.Text = "288.5 Мгц";
			toneTableTextBox2.Text = "288.5 Мгц";
			toneTableTextBox3.Text = "288.5 Мгц";
			toneTableTextBox4.Text = "288.5 Мгц";
			toneTableTextBox5.Text = "288.5 Мгц";
			toneTableTextBox6.Text = "288.5 Мгц";
			toneTableTextBox7.Text = "288.5 Мгц";
			toneTableTextBox8.Text = "288.5 Мгц";
			toneTableTextBox9.Text = "288.5 Мгц";
			toneTableTextBox10.Text = "288.5 Мгц";
			toneTableTextBox11.Text = "288.5 Мгц";
			toneTableTextBox12.Text = "288.5 Мгц";
			toneTableTextBox13.Text = "288.5 Мгц";
			toneTableTextBox14.Text = "288.5 Мгц";
			toneTableTextBox15.Text = "288.5 Мгц";
			toneTableTextBox16.Text = "288.5 Мгц";
			toneTableTextBox17.Text = "288.5 Мгц";
			toneTableTextBox18.Text = "288.5 Мгц";
			toneTableTextBox19.Text = "288.5 Мгц";
			toneTableTextBox20.Text = "288.5 Мгц";
			toneParameterCombo1.Text = "   5 сек";
			toneParameterCombo2.Text = "Выкл";
			toneParameterCombo3.Text = "Выкл";
			toneParameterCombo4.Text = "Выкл";
			toneParameterCombo5.Text = mainScreen.TONEPARAMETERCOMBO5DEFAULTVALUE;
			toneParameterCombo6.Text = "Выкл";
			toneParameterCombo8.Text = "Выкл";
			toneParameterCombo9.Text = mainScreen.TONEPARAMETERCOMBO9DEFAULTVALUE;
			toneParameterCombo10.Text = mainScreen.TONEPARAMETERCOMBO10DEFAULTVALUE;
			toneParameterCombo11.Text = mainScreen.TONEPARAMETERCOMBO11DEFAULTVALUE;
			toneParameterCombo12.Text = mainScreen.TONEPARAMETERCOMBO12DEFAULTVALUE;
			toneEncodeCombo1.Text = mainScreen.TONEENCODECOMBO1DEFAULTVALUE;
			toneEncodeCombo2.Text = mainScreen.TONEENCODECOMBO2DEFAULTVALUE;
			toneEncodeCombo3.Text = mainScreen.TONEENCODECOMBO3DEFAULTVALUE;
			toneEncodeCombo4.Text = mainScreen.TONEENCODECOMBO4DEFAULTVALUE;
			toneTableApplyButton.Enabled = false;
			toneSystemApplyButton.Enabled = false;
			toneParameterApplyButton.Enabled = false;
			toneEncodeApplyButton.Enabled = false;

			this.dcp2ToneTable.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dcp2ToneSystem.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dcp2ToneParameter.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dcp2ToneEncode.Settings.AllowDockTop = DefaultableBoolean.False;
			this.dgp2Tone.Settings.AllowDockTop = DefaultableBoolean.False;
			this.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Settings.AllowDockTop = DefaultableBoolean.False;

			this.toneTablePanel.Visible = true;
			this.toneSystemPanel.Visible = true;
			this.toneParameterPanel.Visible = true;
			this.toneEncodePanel.Visible = true;

			ResumeLayout();
			this.ultraDockManager.Visible = true;

			// m_ToneCreatFlg is false while the four loaders fill the table, system, parameter and
			// encode panes, and true after them.
			this.m_ToneCreatFlg = false;
			this.DataToTwoToneTBL();
			this.DataToTwoToneSys();
			this.DataToTwoTonePram();
			this.DataToTwoToneEnc();
			this.m_ToneCreatFlg = true;
			// The parameter Apply button is disabled once more after the loaders, so the pane
			// opens with it off.
			toneParameterApplyButton.Enabled = false;

			// Only the parameter and table unsaved-change flags are cleared here; the system and
			// encode flags are left as they are.
			m_blToneParam_NoSaveChangeFlg = false;
			m_blToneTable_NoSaveChangeFlg = false;
		}

		/// <summary>
		/// m_ToneCreatFlg is saved and restored around the build. This means the true value set at
		/// the end of twoToneObjectMaker is replaced by whatever the flag held before the click.
		/// </summary>
		private void toneTableToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			// On the first click the table pane was just built and is not repositioned. On later
			// clicks it is repositioned into its own current group.
			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				this.dcp2ToneTable.RepositionToGroup(this.dcp2ToneTable.Parent);

			// Any other two-tone pane that was closed rejoins the table pane's group, so all four
			// show as tabs again.
			if (this.dcp2ToneSystem.IsVisible == false)
				this.dcp2ToneSystem.RepositionToGroup(this.dcp2ToneTable.Parent);
			if (this.dcp2ToneParameter.IsVisible == false)
				this.dcp2ToneParameter.RepositionToGroup(this.dcp2ToneTable.Parent);
			if (this.dcp2ToneEncode.IsVisible == false)
				this.dcp2ToneEncode.RepositionToGroup(this.dcp2ToneTable.Parent);

			this.dcp2ToneTable.Show();
			this.dcp2ToneTable.Activate();
			toneTableTextBox1.Focus();
		}

		/// <summary>
		/// Draws the check buffer into rows 1 to 16 and columns 2 to 4 of the system grid; row 0
		/// and columns 0 and 1 are not touched. A true cell gets empty text and the checkMiddle
		/// image. A false cell gets the checkFalse image and "-". With the defaults, column 3 shows
		/// images and columns 2 and 4 show "-".
		/// </summary>
		private void toneSystemCheckReflection() {
			System.Drawing.Bitmap bitmap = Resources.checkMiddle;
			System.Drawing.Bitmap bitmap2 = Resources.checkSmallest;
			System.Drawing.Bitmap bitmap3 = Resources.checkSmall;
			System.Drawing.Bitmap bitmap4 = Resources.checkFalse;
			for (int i = 1; i < 17; i++) {
				for (int j = 2; j < 5; j++) {
					if (m_blToneSystemCheckBuf[i, j]) {
						this.toneSystemGrid[i, j] = "";
						this.toneSystemGrid.SetCellImage(i, j, bitmap);
					} else {
						this.toneSystemGrid.SetCellImage(i, j, bitmap4);
						this.toneSystemGrid[i, j] = "-";
					}
				}
			}
		}

		/// <summary>
		/// The same pattern as the table handler, except that the table pane is regrouped first and
		/// the system pane is the one re-homed after the first click.
		/// </summary>
		private void toneSystemToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (this.dcp2ToneTable.IsVisible == false)
				this.dcp2ToneTable.RepositionToGroup(this.dcp2ToneSystem.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				this.dcp2ToneSystem.RepositionToGroup(this.dcp2ToneSystem.Parent);

			if (this.dcp2ToneParameter.IsVisible == false)
				this.dcp2ToneParameter.RepositionToGroup(this.dcp2ToneSystem.Parent);
			if (this.dcp2ToneEncode.IsVisible == false)
				this.dcp2ToneEncode.RepositionToGroup(this.dcp2ToneSystem.Parent);

			this.dcp2ToneSystem.Show();
			this.dcp2ToneSystem.Activate();
			this.toneSystemGrid.Focus();
			// The cursor is placed on row 1, column 1, the first cell below the header row and
			// beside the numbering column.
			this.toneSystemGrid.Col = 1;
			this.toneSystemGrid.Row = 1;
		}

		/// <summary>
		/// This runs on paint. When bFocusflg has been set, it moves the grid cursor to row 1,
		/// column 1 once and then clears the flag, so later paints leave the selection alone.
		/// </summary>
		private void toneSystemPanel_Focus(object sender, PaintEventArgs e) {
			if (this.bFocusflg) {
				this.toneSystemGrid.Col = 1;
				this.toneSystemGrid.Row = 1;
				this.bFocusflg = false;
			}
		}

		/// <summary>
		/// Sets bFocusflg so the next toneSystemPanel_Focus call resets the grid cursor.
		/// </summary>
		private void toneSystemPanel_FocusChange(object sender, PaintEventArgs e) {
			this.bFocusflg = true;
		}

		/// <summary>
		/// Closed table and system panes rejoin the parameter pane's group before the parameter
		/// pane itself is handled. The encode pane is handled after it.
		/// </summary>
		private void toneParameterToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (this.dcp2ToneTable.IsVisible == false)
				this.dcp2ToneTable.RepositionToGroup(this.dcp2ToneParameter.Parent);
			if (this.dcp2ToneSystem.IsVisible == false)
				this.dcp2ToneSystem.RepositionToGroup(this.dcp2ToneParameter.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				this.dcp2ToneParameter.RepositionToGroup(this.dcp2ToneParameter.Parent);

			if (this.dcp2ToneEncode.IsVisible == false)
				this.dcp2ToneEncode.RepositionToGroup(this.dcp2ToneParameter.Parent);

			m_Comkey = false;

			this.dcp2ToneParameter.Show();
			this.dcp2ToneParameter.Activate();
			toneParameterCombo1.Focus();
		}

		/// <summary>
		/// The encode pane is re-homed last, after the table, system and parameter panes have been
		/// put back into its group when closed.
		/// </summary>
		private void toneEncodeToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (this.dcp2ToneTable.IsVisible == false)
				this.dcp2ToneTable.RepositionToGroup(this.dcp2ToneEncode.Parent);
			if (this.dcp2ToneSystem.IsVisible == false)
				this.dcp2ToneSystem.RepositionToGroup(this.dcp2ToneEncode.Parent);
			if (this.dcp2ToneParameter.IsVisible == false)
				this.dcp2ToneParameter.RepositionToGroup(this.dcp2ToneEncode.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				this.dcp2ToneEncode.RepositionToGroup(this.dcp2ToneEncode.Parent);

			m_Comkey = false;

			this.dcp2ToneEncode.Show();
			this.dcp2ToneEncode.Activate();
			toneEncodeCombo1.Focus();
		}

		/// <summary>
		/// Rounds half away from zero to iDigits decimal places: positive values use Floor after
		/// adding 0.5, and all others use Ceiling after subtracting 0.5. For example, 1.25 with 1
		/// digit gives 12.5 + 0.5 = 13, which becomes 1.3. -1.25 gives Ceiling(-13) = -13, which
		/// becomes -1.3. Zero takes the second branch and returns 0.
		/// </summary>
		public static double ToHalfAdjust(double dValue, int iDigits) {
			double num = Math.Pow(10.0, (double)iDigits);
			if (dValue > 0.0) {
				return Math.Floor(dValue * num + 0.5) / num;
			}
			return Math.Ceiling(dValue * num - 0.5) / num;
		}

		/// <summary>
		/// The Radio menu as it opens: every item is offered in every mode. The alignment checks the
		/// radio's passcode itself outside the manufacturer mode (AlignmentStartEvent).
		/// </summary>
		private void radiotoolstripmenuitem_click(object sender, EventArgs e) {
		}

		private void uploadToolStripMenuItem_Click(object sender, EventArgs e) {
			// If any panel holds unsaved changes, the user may save first (Yes), continue without
			// saving (No) or abort the read (Cancel); Cancel, or a Save As cancelled after Yes,
			// returns before the radio is read.
			if (getNoSaveChange_All()) {
				var dr = MessageBox.Show("Сохранить изменения?", "CE99", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) {
					this.saveConfirmation();
					if (m_saveCancelFlg == true) return;
				} else if (dr == DialogResult.Cancel) {
					return;
				}
			} else {
				// When nothing is unsaved, m_saveCancelFlg is reset here; the No branch above
				// leaves it unchanged.
				m_saveCancelFlg = false;
			}

			// The read dialog is set up from this form's state before it opens: the five-tone and
			// FIF10SP flags, option mode, COM port and baud rate.
			upDownload downloadScreen = new upDownload(0);
			downloadScreen.tFiveToneFlg = FifeToneFlag;
			downloadScreen.FIF10SPFlag = FIF10SPOK;
			chkConnentComStatus();
			downloadScreen.m_FIF10SP_Selected = m_FIF10SP_Selected;

			downloadScreen.Text = UPLOADTITLEBARTEXT;
			// The progress bar is laid out right to left, so it fills from the right edge.
			downloadScreen.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
			downloadScreen.upDownloadProgressBar.RightToLeftLayout = true;
			downloadScreen.m_CEOptionMode = m_CEOptionMode;
			downloadScreen.m_iPortNum = m_ComPort;
			downloadScreen.m_iBaudRate = this.m_BaudRate;
			// The dialog gets a new CERomData, so received data lands in a separate buffer and
			// does not go straight into the form's data.
			downloadScreen.m_clsRomData = new CERomData(0, 0, 774, 26, 323);
			// ShowDialog blocks until the dialog is closed or hidden. The loop below then waits in
			// 100 ms steps only while the dialog is still visible.
			downloadScreen.ShowDialog();

			while (downloadScreen.Visible)
				if (!downloadScreen.Visible)
					break;
				else
					Thread.Sleep(100);

			// Only when the dialog reports m_CommStatus true are its EEPROM, flash, SG and
			// five-tone buffers copied into channelSettingForm's data object. Otherwise the form's
			// data is left as it was.
			if (downloadScreen.m_CommStatus) {
				channelSettingForm.m_ceRomDataObj.DataCopy(downloadScreen.m_clsRomData.m_bEeprom, downloadScreen.m_clsRomData.m_bFlash, downloadScreen.m_clsRomData.m_bSGData, downloadScreen.m_clsRomData.m_bFiveTone);

				// The grid is refilled from the copied data, and the change flags are cleared on
				// both forms.
				this.fromDatatoGrid();
				m_blChangeFlg = false;
				channelSettingForm.m_blChangeFlg = false;
				m_blChangeFlg = false;

				// All eight per-pane unsaved-change flags are cleared, because the displayed data
				// now matches what was just read.
				m_blCommon_NoSaveChangeFlg = false;
				m_blDTMFANI_NoSaveChangeFlg = false;
				m_blDTMF_NoSaveChangeFlg = false;
				m_blDTMFCode_NoSaveChangeFlg = false;
				m_blToneTable_NoSaveChangeFlg = false;
				m_blToneSystem_NoSaveChangeFlg = false;
				m_blToneParam_NoSaveChangeFlg = false;
				m_blToneEncode_NoSaveChangeFlg = false;

				// The channel form redraws its check boxes and enabled states from the new data.
				// The title bar shows FILENAME_NONE, because the data did not come from a file.
				channelSettingForm.checkBoxReflection();
				channelSettingForm.enableDisableReflection();
				this.ChangeTitleBar(FILENAME_NONE);
				// After a successful read, a checked serial-write option is turned off,
				// marketingText2 is disabled and FIF10SPOK is cleared.
				if (SerialWritecheck.Checked) {
					SerialWritecheck.Checked = false;
					marketingText2.Enabled = false;
					FIF10SPOK = false;
				}

			}
		}
	}
}
