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
		/// left, and the code pane is created but not added to that group. The dock manager stays
		/// hidden while the panes are assembled.
		/// </summary>
		private void dtmfObjectMaker() {
			mainScreen.ultraDockManager.Visible = false;
			mainScreen.dcpDtmfAni = new DockableControlPane(mainScreen.DTMFANI_TITLE, mainScreen.DTMFANI_TITLE, mainScreen.dtmfAniPanel);
			mainScreen.dcpDtmf = new DockableControlPane(mainScreen.DTMF_TITLE, mainScreen.DTMF_TITLE, mainScreen.dtmfPanel);
			mainScreen.dcpDtmfCode = new DockableControlPane(mainScreen.DTMFCODE_TITLE, mainScreen.DTMFCODE_TITLE, mainScreen.dtmfCodePanel);
			mainScreen.dgpDtmf = new DockableGroupPane();
			mainScreen.dgpDtmf.ChildPaneStyle = ChildPaneStyle.TabGroup;
			mainScreen.dgpDtmf.Panes.Add(mainScreen.dcpDtmfAni);
			mainScreen.dgpDtmf.Panes.Add(mainScreen.dcpDtmf);
			mainScreen.dapDtmf = new DockAreaPane(DockedLocation.DockedLeft);
			mainScreen.dapDtmf.Panes.Add(mainScreen.dgpDtmf);
			mainScreen.dapDtmf.Key = mainScreen.DTMF_KEY;
			mainScreen.ultraDockManager.DockAreas.Add(mainScreen.dapDtmf);

			// Panel sizes are scaled by the zoom factor; at a zoom of 1.5 the panels become 642 x
			// 433 and the dock area 642 x 507.
			int num = (int)(428f * mainScreen.m_fZoom);
			int num2 = (int)(289f * mainScreen.m_fZoom);
			mainScreen.dtmfAniPanel.Size = new Size(num, num2);
			mainScreen.dtmfPanel.Size = new Size(num, num2);
			mainScreen.dtmfCodePanel.Size = new Size(num, num2);
			int width = (int)(428f * mainScreen.m_fZoom);
			int height = (int)(338f * mainScreen.m_fZoom);
			mainScreen.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size = new Size(width, height);
			// Centres the floating position on the screen holding this form, using the dock area
			// size set just above, so that size must be assigned first.
			mainScreen.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - mainScreen.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size.Width) / 2, (Screen.GetBounds(this).Height - mainScreen.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Size.Height) / 2);

			mainScreen.dtmfAniCombo1.Text = "PTT нажат";
			mainScreen.dtmfAniCombo2.Text = " 50 мсек(10d)";
			mainScreen.dtmfAniCombo3.Text = "100 мсек";
			mainScreen.dtmfCombo1.Text = "Выкл";
			mainScreen.dtmfCombo2.Text = "  2 сек";
			mainScreen.dtmfAniApplyButton.Enabled = false;
			mainScreen.dtmfApplyButton.Enabled = false;
			mainScreen.dtmfCodeApplyButton.Enabled = false;

			mainScreen.dcpDtmf.TextTab = mainScreen.DTMF_TITLE;
			mainScreen.dcpDtmfAni.TextTab = mainScreen.DTMFANI_TITLE;
			// Docking at the top is turned off for each pane, for the group and for the area.
			mainScreen.dcpDtmfAni.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dcpDtmf.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dcpDtmfCode.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dgpDtmf.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.ultraDockManager.DockAreas[mainScreen.DTMF_KEY].Settings.AllowDockTop = DefaultableBoolean.False;

			mainScreen.dtmfAniPanel.Visible = true;
			mainScreen.dtmfPanel.Visible = true;

			ResumeLayout();
			mainScreen.ultraDockManager.Visible = true;

			// The flag is held false while stored data is loaded into the controls, then set true
			// once loading has finished, so change handlers can tell a load apart from a user
			// edit.
			m_DTMFCreatFlg = false;
			this.DatatoDTMFANI();
			this.datatoDTMF();
			m_DTMFCreatFlg = true;

			// Loading the stored data must not count as an unsaved change, so the DTMF flag is
			// cleared after the panels are filled.
			m_blDTMF_NoSaveChangeFlg = false;
		}

		private void dTMFANIToolStripMenuItem1_Click(object sender, EventArgs e) {
			// The panes are built on the first menu click only; every DTMF menu handler checks and
			// clears the same flag.
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			// If the sibling pane was closed, it is put back into this pane's group so the two
			// stay tabbed together.
			if (mainScreen.dcpDtmf.IsVisible == false) {
				mainScreen.dcpDtmf.RepositionToGroup(mainScreen.dcpDtmfAni.Parent);
			}

			// The key-state flag is reset before focus moves to the first combo box of the panel.
			m_Comkey = false;

			mainScreen.dcpDtmfAni.Show();
			mainScreen.dcpDtmfAni.Activate();
			mainScreen.dtmfAniCombo1.Focus();
		}

		private void dTMFToolStripMenuItem2_Click(object sender, EventArgs e) {
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			if (mainScreen.dcpDtmfAni.IsVisible == false)
				mainScreen.dcpDtmfAni.RepositionToGroup(mainScreen.dcpDtmf.Parent);

			m_Comkey = false;

			mainScreen.dcpDtmf.Show();
			mainScreen.dcpDtmf.Activate();
			mainScreen.dtmfCombo1.Focus();
		}

		private void dTMFCodeToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (m_blDTMFFirstFlg) {
				this.dtmfObjectMaker();
				m_blDTMFFirstFlg = false;
			}

			mainScreen.dcpDtmfCode.Show();
			mainScreen.dcpDtmfCode.Activate();
		}

		/// <summary>
		/// Builds the two-tone dock area with four panes in one tab group and then fills them with
		/// defaults and stored data.
		/// </summary>
		private void twoToneObjectMaker() {
			this.SuspendLayout();

			mainScreen.ultraDockManager.Visible = false;
			mainScreen.dcp2ToneTable = new DockableControlPane(mainScreen.TONETABLE_TITLE, mainScreen.TONETABLE_TITLE, mainScreen.toneTablePanel);
			mainScreen.dcp2ToneSystem = new DockableControlPane(mainScreen.TONESYSTEM_TITLE, mainScreen.TONESYSTEM_TITLE, mainScreen.toneSystemPanel);
			mainScreen.dcp2ToneParameter = new DockableControlPane(mainScreen.TONEPARAMETER_TITLE, mainScreen.TONEPARAMETER_TITLE, mainScreen.toneParameterPanel);
			mainScreen.dcp2ToneEncode = new DockableControlPane(mainScreen.TONEENCODE_TITLE, mainScreen.TONEENCODE_TITLE, mainScreen.toneEncodePanel);
			mainScreen.dgp2Tone = new DockableGroupPane();
			mainScreen.dgp2Tone.ChildPaneStyle = ChildPaneStyle.TabGroup;
			mainScreen.dgp2Tone.Panes.Add(mainScreen.dcp2ToneTable);
			mainScreen.dgp2Tone.Panes.Add(mainScreen.dcp2ToneSystem);
			mainScreen.dgp2Tone.Panes.Add(mainScreen.dcp2ToneParameter);
			mainScreen.dgp2Tone.Panes.Add(mainScreen.dcp2ToneEncode);
			mainScreen.dap2Tone = new DockAreaPane(DockedLocation.DockedLeft);
			mainScreen.dap2Tone.Panes.Add(mainScreen.dgp2Tone);
			mainScreen.dap2Tone.Key = mainScreen.TONE_KEY;

			// The text boxes' designer values are kept as defaults before the code overwrites them
			// below.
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
			// Gives all five columns a scaled width, then makes column 0, the row-number column,
			// narrower.
			for (num2 = 0; num2 < 5; num2++) {
				mainScreen.toneSystemGrid.Cols[num2].Width = num6;
			}
			mainScreen.toneSystemGrid.Cols[0].Width = (int)(60f * mainScreen.m_fZoom);
			mainScreen.toneSystemPanel.Width = mainScreen.toneSystemGrid.Width = (int)(384f * mainScreen.m_fZoom);
			// Row 0 holds the column captions and rows 1 to 16 are numbered, so the grid has 17
			// rows.
			for (num3 = 0; num3 < 17; num3++) {
				mainScreen.toneSystemGrid.Rows[num3].Height = num7;
			}
			mainScreen.toneSystemPanel.Height = mainScreen.toneSystemGrid.Height = (int)(344f * mainScreen.m_fZoom);
			for (num2 = 0; num2 < 5; num2++) {
				mainScreen.toneSystemGrid[0, num2] = array[num2];
			}
			for (num3 = 1; num3 < 17; num3++) {
				mainScreen.toneSystemGrid[num3, 0] = num3.ToString();
			}

			// Column 3 starts checked in every row and all other columns start unchecked.
			for (num3 = 0; num3 < 17; num3++) {
				for (num2 = 0; num2 < 5; num2++) {
					if (num2 == 3) {
						m_blToneSystemCheckBuf[num3, num2] = true;
					} else {
						m_blToneSystemCheckBuf[num3, num2] = false;
					}
				}
			}

			// Draws the check images from the buffer set up just above.
			this.toneSystemCheckReflection();

			mainScreen.ultraDockManager.DockAreas.Add(mainScreen.dap2Tone);

			int num = (int)(433f * mainScreen.m_fZoom);
			int num5 = (int)(494f * mainScreen.m_fZoom);
			mainScreen.toneTablePanel.Size = new Size(num, num5);
			mainScreen.toneSystemPanel.Size = new Size(num, num5);
			mainScreen.toneParameterPanel.Size = new Size(num, num5);
			mainScreen.toneEncodePanel.Size = new Size(num, num5);
			int width = (int)(452f * mainScreen.m_fZoom);
			int height = (int)(546f * mainScreen.m_fZoom);
			mainScreen.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size = new Size(width, height);
			mainScreen.ultraDockManager.DockAreas[mainScreen.TONE_KEY].FloatingLocation = new Point((Screen.GetBounds(this).Width - mainScreen.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size.Width) / 2, (Screen.GetBounds(this).Height - mainScreen.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Size.Height) / 2);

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

			mainScreen.dcp2ToneTable.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dcp2ToneSystem.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dcp2ToneParameter.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dcp2ToneEncode.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.dgp2Tone.Settings.AllowDockTop = DefaultableBoolean.False;
			mainScreen.ultraDockManager.DockAreas[mainScreen.TONE_KEY].Settings.AllowDockTop = DefaultableBoolean.False;

			mainScreen.toneTablePanel.Visible = true;
			mainScreen.toneSystemPanel.Visible = true;
			mainScreen.toneParameterPanel.Visible = true;
			mainScreen.toneEncodePanel.Visible = true;

			ResumeLayout();
			mainScreen.ultraDockManager.Visible = true;

			// Loading stored data is wrapped by the creation flag in the same way as for the DTMF
			// panels.
			this.m_ToneCreatFlg = false;
			this.DataToTwoToneTBL();
			this.DataToTwoToneSys();
			this.DataToTwoTonePram();
			this.DataToTwoToneEnc();
			this.m_ToneCreatFlg = true;
			// The parameter Apply button is disabled again after loading, since enabling it here
			// comes from the load and not from the user.
			toneParameterApplyButton.Enabled = false;

			m_blToneParam_NoSaveChangeFlg = false;
			m_blToneTable_NoSaveChangeFlg = false;
		}

		/// <summary>
		/// Each two-tone handler saves the creation flag and puts it back around the build. On
		/// later calls the pane is moved back into its own group, and any closed sibling is joined
		/// to it.
		/// </summary>
		private void toneTableToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				mainScreen.dcp2ToneTable.RepositionToGroup(mainScreen.dcp2ToneTable.Parent);

			if (mainScreen.dcp2ToneSystem.IsVisible == false)
				mainScreen.dcp2ToneSystem.RepositionToGroup(mainScreen.dcp2ToneTable.Parent);
			if (mainScreen.dcp2ToneParameter.IsVisible == false)
				mainScreen.dcp2ToneParameter.RepositionToGroup(mainScreen.dcp2ToneTable.Parent);
			if (mainScreen.dcp2ToneEncode.IsVisible == false)
				mainScreen.dcp2ToneEncode.RepositionToGroup(mainScreen.dcp2ToneTable.Parent);

			mainScreen.dcp2ToneTable.Show();
			mainScreen.dcp2ToneTable.Activate();
			toneTableTextBox1.Focus();
		}

		/// <summary>
		/// Shows columns 2 to 4 of rows 1 to 16 as images: a checked cell gets an empty string with
		/// a check image, and an unchecked cell gets "-" with the unchecked image.
		/// </summary>
		private void toneSystemCheckReflection() {
			System.Drawing.Bitmap bitmap = Resources.checkMiddle;
			System.Drawing.Bitmap bitmap2 = Resources.checkSmallest;
			System.Drawing.Bitmap bitmap3 = Resources.checkSmall;
			System.Drawing.Bitmap bitmap4 = Resources.checkFalse;
			for (int i = 1; i < 17; i++) {
				for (int j = 2; j < 5; j++) {
					if (m_blToneSystemCheckBuf[i, j]) {
						mainScreen.toneSystemGrid[i, j] = "";
						mainScreen.toneSystemGrid.SetCellImage(i, j, bitmap);
					} else {
						mainScreen.toneSystemGrid.SetCellImage(i, j, bitmap4);
						mainScreen.toneSystemGrid[i, j] = "-";
					}
				}
			}
		}

		private void toneSystemToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (mainScreen.dcp2ToneTable.IsVisible == false)
				mainScreen.dcp2ToneTable.RepositionToGroup(mainScreen.dcp2ToneSystem.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				mainScreen.dcp2ToneSystem.RepositionToGroup(mainScreen.dcp2ToneSystem.Parent);

			if (mainScreen.dcp2ToneParameter.IsVisible == false)
				mainScreen.dcp2ToneParameter.RepositionToGroup(mainScreen.dcp2ToneSystem.Parent);
			if (mainScreen.dcp2ToneEncode.IsVisible == false)
				mainScreen.dcp2ToneEncode.RepositionToGroup(mainScreen.dcp2ToneSystem.Parent);

			mainScreen.dcp2ToneSystem.Show();
			mainScreen.dcp2ToneSystem.Activate();
			mainScreen.toneSystemGrid.Focus();
			mainScreen.toneSystemGrid.Col = 1;
			mainScreen.toneSystemGrid.Row = 1;
		}

		/// <summary>
		/// Puts the cursor on cell (1,1) only on the first paint after the flag has been set, then
		/// clears the flag.
		/// </summary>
		private void toneSystemPanel_Focus(object sender, PaintEventArgs e) {
			if (mainScreen.bFocusflg) {
				mainScreen.toneSystemGrid.Col = 1;
				mainScreen.toneSystemGrid.Row = 1;
				mainScreen.bFocusflg = false;
			}
		}

		private void toneSystemPanel_FocusChange(object sender, PaintEventArgs e) {
			mainScreen.bFocusflg = true;
		}

		private void toneParameterToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (mainScreen.dcp2ToneTable.IsVisible == false)
				mainScreen.dcp2ToneTable.RepositionToGroup(mainScreen.dcp2ToneParameter.Parent);
			if (mainScreen.dcp2ToneSystem.IsVisible == false)
				mainScreen.dcp2ToneSystem.RepositionToGroup(mainScreen.dcp2ToneParameter.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				mainScreen.dcp2ToneParameter.RepositionToGroup(mainScreen.dcp2ToneParameter.Parent);

			if (mainScreen.dcp2ToneEncode.IsVisible == false)
				mainScreen.dcp2ToneEncode.RepositionToGroup(mainScreen.dcp2ToneParameter.Parent);

			m_Comkey = false;

			mainScreen.dcp2ToneParameter.Show();
			mainScreen.dcp2ToneParameter.Activate();
			toneParameterCombo1.Focus();
		}

		private void toneEncodeToolStripMenuItem1_Click(object sender, EventArgs e) {
			if (this.m_bl2ToneFirstFlg) {
				bool flg = m_ToneCreatFlg;
				this.m_ToneCreatFlg = false;
				this.twoToneObjectMaker();
				this.m_ToneCreatFlg = flg;
			}

			if (mainScreen.dcp2ToneTable.IsVisible == false)
				mainScreen.dcp2ToneTable.RepositionToGroup(mainScreen.dcp2ToneEncode.Parent);
			if (mainScreen.dcp2ToneSystem.IsVisible == false)
				mainScreen.dcp2ToneSystem.RepositionToGroup(mainScreen.dcp2ToneEncode.Parent);
			if (mainScreen.dcp2ToneParameter.IsVisible == false)
				mainScreen.dcp2ToneParameter.RepositionToGroup(mainScreen.dcp2ToneEncode.Parent);

			if (this.m_bl2ToneFirstFlg)
				this.m_bl2ToneFirstFlg = false;
			else
				mainScreen.dcp2ToneEncode.RepositionToGroup(mainScreen.dcp2ToneEncode.Parent);

			m_Comkey = false;

			mainScreen.dcp2ToneEncode.Show();
			mainScreen.dcp2ToneEncode.Activate();
			toneEncodeCombo1.Focus();
		}

		/// <summary>
		/// Rounds half away from zero to iDigits decimal places; for example 2.345 with 2 digits
		/// gives 2.35 and -2.345 gives -2.35, while zero goes through the Ceiling branch and stays
		/// 0. Binary doubles can make an exact .5 land just under the midpoint.
		/// </summary>
		public static double ToHalfAdjust(double dValue, int iDigits) {
			double num = Math.Pow(10.0, (double)iDigits);
			if (dValue > 0.0) {
				return Math.Floor(dValue * num + 0.5) / num;
			}
			return Math.Ceiling(dValue * num - 0.5) / num;
		}

		private void uploadToolStripMenuItem_Click(object sender, EventArgs e) {
			// If any panel holds unsaved changes, the user may save first (Yes), continue without
			// saving (No) or abort the read (Cancel); only Cancel returns before the radio is
			// read.
			if (getNoSaveChange_All()) {
				var dr = MessageBox.Show("Сохранить изменения?", "CE99", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) {
					this.saveConfirmation();
				} else if (dr == DialogResult.Cancel) {
					return;
				}
			} else {
				m_saveCancelFlg = false;
			}

			upDownload downloadScreen = new upDownload(0);
			downloadScreen.tFiveToneFlg = FifeToneFlag;
			downloadScreen.FIF10SPFlag = FIF10SPOK;
			chkConnentComStatus();
			downloadScreen.m_FIF10SP_Selected = m_FIF10SP_Selected;

			downloadScreen.Text = UPLOADTITLEBARTEXT;
			downloadScreen.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
			downloadScreen.upDownloadProgressBar.RightToLeftLayout = true;
			downloadScreen.m_CEOptionMode = m_CEOptionMode;
			downloadScreen.m_iPortNum = m_ComPort;
			downloadScreen.m_iBaudRate = this.m_BaudRate;
			// The constructor arguments fix the buffer layout the transfer dialog fills; they are
			// passed unchanged to CERomData.
			downloadScreen.m_clsRomData = new CERomData(0, 0, 774, 26, 323);
			downloadScreen.ShowDialog();

			// ShowDialog blocks until the dialog closes, so by the time this loop is reached the
			// dialog is normally no longer visible and the loop does not run.
			while (downloadScreen.Visible)
				if (!downloadScreen.Visible)
					break;
				else
					Thread.Sleep(100);

			// Editor data and every unsaved-change flag are replaced only when the transfer
			// reports success; after a failed or cancelled read the editor keeps its previous
			// contents.
			if (downloadScreen.m_CommStatus) {
				// The four buffers read from the radio are handed to the shared channel data
				// object, and the grids are refilled from that object on the next line.
				channelSettingForm.m_ceRomDataObj.DataCopy(downloadScreen.m_clsRomData.m_bEeprom, downloadScreen.m_clsRomData.m_bFlash, downloadScreen.m_clsRomData.m_bSGData, downloadScreen.m_clsRomData.m_bFiveTone);

				this.fromDatatoGrid();
				m_blChangeFlg = false;
				channelSettingForm.m_blChangeFlg = false;
				m_blChangeFlg = false;

				// Every panel's unsaved flag is cleared because the editor now matches the radio,
				// so the next upload will not prompt to save.
				m_blCommon_NoSaveChangeFlg = false;
				m_blDTMFANI_NoSaveChangeFlg = false;
				m_blDTMF_NoSaveChangeFlg = false;
				m_blDTMFCode_NoSaveChangeFlg = false;
				m_blToneTable_NoSaveChangeFlg = false;
				m_blToneSystem_NoSaveChangeFlg = false;
				m_blToneParam_NoSaveChangeFlg = false;
				m_blToneEncode_NoSaveChangeFlg = false;

				channelSettingForm.checkBoxReflection();
				channelSettingForm.enableDisableReflection();
				// The data no longer belongs to any file, so the title bar shows no file name.
				this.ChangeTitleBar(FILENAME_NONE);
				if (SerialWritecheck.Checked) {
					SerialWritecheck.Checked = false;
					marketingText2.Enabled = false;
					FIF10SPOK = false;
				}

			}
		}
	}
}
