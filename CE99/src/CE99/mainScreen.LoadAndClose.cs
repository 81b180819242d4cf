/*
 * Builds and tears down the main editor window. The Load handler reads saved settings through
 * m_ceINIObj and arranges the topics and related-item dock panes. It then sizes the window,
 * re-detects the interface type on the saved COM port, and opens the first file. It shows the
 * channel-setting child form, fills the menus and closes the splash screen, while SplashCountUp
 * advances the splash progress between steps. The FormClosing handler uses getNoSaveChange_All,
 * which ORs the per-pane change flags set by handlers such as commonChange, to decide whether to
 * ask about saving, then closes the dock areas and writes window size, band and last file path
 * back. Option mode 255 takes a separate path: the window is placed off-screen, and SilentWait
 * closes it after four seconds without saving settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;
using Microsoft.Win32;

using Infragistics.Win.UltraWinDock;
using CloneEditor.Component.Initial;

namespace CE99
{
	#region Class mainScreen : System.Windows.Forms.Form

	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region メソッド

		/// <summary>
		/// Event handler for the Loading
		/// </summary>
		private void mainScreen_Load( object sender, System.EventArgs e )
		{
			// recentFileFound becomes true when any of the four recent-file slots is non-empty,
			// fileOpenOK records whether the first file was read, and blMaximized receives the
			// saved maximized state applied at the very end.
			bool recentFileFound = false;
			bool fileOpenOK = false;
			bool blMaximized = false;

			int Index = 0;

			m_ceLogObj.LogWrite( "mainScreen_Load:Load Start" );

			// The splash progress is reset to 0 and DoEvents lets the splash repaint before the
			// long setup below blocks the UI thread.
			SplashForm.SplashTimer();
			SplashForm.ProgressMsgCount = 0;
			Application.DoEvents();

			//保存した最後に変更した値を取得
			m_iBandNum = m_ceINIObj.GetIniBAND();
			// The saved band index is used directly as an index into m_strFreqBand and later into
			// defaultFileName.
			statusBandValue.Text = m_strFreqBand[ m_iBandNum ];

			// Must run before the row heights below, which are scaled by the m_fZoom it computes.
			SetZoomMagnification();
			SuspendLayout();

			//Display size and display position calculation procedure of "related item part"

			//Align the width to a panel grid
			relatedItemGrid.Width = COMMONPANELHEIGHT;
			relatedItemPanel.Width = COMMONPANELHEIGHT;

			SplashCountUp( 10 );

			for ( int index = 0 ; index < 11 ; index++ ) {
				// Rows 0 to 10 (the header row plus ten item rows) are scaled from 20 pixels; at
				// 144 DPI m_fZoom is 1.5, so each row is 30 pixels high, while the grid and panel
				// heights below stay at a fixed 220.
				relatedItemGrid.Rows[ index ].Height = (int)(20f * m_fZoom);
			}

			relatedItemGrid.Height = 220;
			relatedItemPanel.Height = 220;

			// To hide the border of header for "related item part"
			relatedItemGrid.Rows[ 0 ].StyleFixedDisplay.Border.Color = Color.Empty;

			//Set the character string of header for "related item part"
			relatedItemGrid[ 0, 0 ] = RELATEDITEM_NAMEHEADER;
			relatedItemGrid[ 0, 1 ] = RELATEDITEM_VALUEHEADER;

			m_ceLogObj.LogWrite( "mainScreen_Load:Topics start" );

			//Setting of dockable control pane for "Topics"                     
			dcpTopics = new DockableControlPane( TOPICS_TITLE, TOPICS_TITLE, topicsPanel );

			//Setting of DockableGroup for "Topics"                     
			dgpTopics = new DockableGroupPane();
			// The topics pane and the related-item pane share one horizontally split group, docked
			// on the left under TOPICS_KEY so later code can look the area up by key.
			dgpTopics.ChildPaneStyle = ChildPaneStyle.HorizontalSplit;
			dcprelatedItem = new DockableControlPane( RELATEDITEM_TITLE, RELATEDITEM_TITLE, relatedItemPanel );

			dgpTopics.Panes.Add( dcpTopics );
			dgpTopics.Panes.Add( dcprelatedItem );

			//Setting of DockAreaPane for "Topics"
			dapTopics = new DockAreaPane( DockedLocation.DockedLeft );
			dapTopics.Panes.Add( dgpTopics );
			dapTopics.Key = TOPICS_KEY;

			m_ceLogObj.LogWrite( "mainScreen_Load:Add start" );
			SplashCountUp( 20 );

			//Set Hide for all panels
			ultraDockManager.Visible = false;
			// All panes stay hidden while the area is added and laid out; the dock manager is made
			// visible again only at the end of Load.
			ultraDockManager.HideAll();

			//Add dockable panel of "Topics"
			ultraDockManager.DockAreas.Add( dapTopics );

			//Set Hide for all panels
			ultraDockManager.HideAll();

			//Perform setting and deployment based on the information of the previous end

			m_ceLogObj.LogWrite( "mainScreen_Load:Start size setting" );

			//Set the position at the center of the display
			int winWidth = 0;	//Display width of window
			int winHeight = 0;	//Display height of window
			// Width and height are passed by ref and filled from the INI file.
			m_ceINIObj.GetIniWindowSize( ref winWidth, ref winHeight, out blMaximized );

			//Resize of this-form
			this.Width = winWidth;
			this.Height = winHeight;
			this.CenterToScreen();
			this.Width = winWidth;
			this.Height = winHeight;

			//Set display from INI file
			m_ceINIObj.GetIniComSetteings( ref m_ComPort, ref Index, ref m_Type );
			// The INI stores the baud rate as an index into iBaudRate, not as the rate itself.
			m_BaudRate = iBaudRate[ Index ];

			// Flag initialization belonging to FIF-10s
			m_FIF10SP_Selected = false;

			//Detection of the OS at the current point
			if ( m_Type == 1 || m_Type == 2 || m_Type == 3 ) {
				configuration LineCardData = new configuration();
				int i = 0;
				m_Type = 0;
				LineCardData.OSJudgment();	//Determine OS
				LineCardData.SearchCOMList();
				for ( i = 0 ; i < LineCardData.m_st_Com.Length ; i++ ) {
					if ( LineCardData.m_st_Com[ i ].m_PortNum == m_ComPort ) {
						switch ( LineCardData.m_st_Com[ i ].m_FIFStatus ) {
							case 1:
							case 2:
							case 3:
							case 4:
								m_Type = LineCardData.m_st_Com[ i ].m_FIFStatus - 1;
								break;
							default:
								m_Type = 0;
								break;
						}
						break;
					}
				}
				m_ceINIObj.SetIniComSetteings( m_ComPort, Index, m_Type ); //上書き
			}

			//The display for information about the COM port at the bottom of the window

			if ( m_Type == 1 ) {
				toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-10) / Скорость " + m_BaudRate.ToString(); ;
			} else if ( m_Type == 2 ) {
				toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-10/S) / Скорость " + m_BaudRate.ToString(); ;
				// FIF-10SP flag setting
				m_FIF10SP_Selected = true;
				// Setting of Password Permitted
				FIF10SPOK = false;

				//If it is the SC mode, the password becomes unnecessary
				if ( m_CEOptionMode == 4 ) {
					// In option mode 4 the serial-write check is shown unchecked; in every other
					// mode it is hidden and marketingText2 is disabled.
					label31.Visible = true;
					SerialWritecheck.Visible = true;
					SerialWritecheck.Checked = false;
				} else {
					label31.Visible = false;
					SerialWritecheck.Visible = false;
					SerialWritecheck.Checked = false;
					marketingText2.Enabled = false;
					FIF10SPOK = false;
				}

			} else if ( m_Type == 3 ) {
				toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " (FIF-12) / Скорость " + m_BaudRate.ToString(); ;
			} else {
				toolStripStatusLabel1.Text = "COM " + m_ComPort.ToString() + " / Скорость " + m_BaudRate.ToString(); ;
			}

			// Centers the form in the working area of its screen using only the area's size, e.g.
			// a 1920x1040 area and a 1000x700 form give (460, 170).
			this.DesktopLocation = new System.Drawing.Point( ( Screen.GetWorkingArea( this ).Width - this.Width ) / 2, ( Screen.GetWorkingArea( this ).Height - this.Height ) / 2 );

			//Set the size of the topic panel
			topicsPanel.Size = new Size( 938, TOPICSPANELHEIGHT );

			SplashCountUp( COMMONTABPANELHEIGHTDIF );

			//Status panel adjustment
			statusPanel.Width = this.Width;

			//Height calculation of topics panel            
			( (DockablePaneBase)ultraDockManager.DockAreas[ TOPICS_KEY ] ).Size = new Size( 938, TOPICSAREAHEIGHT );

			m_ceLogObj.LogWrite( "mainScreen_Load:Beginning Location" );

			ultraDockManager.DefaultGroupSettings.CloseButtonBehavior = CloseButtonBehavior.TabInTabGroup;

			SplashCountUp( 40 );

			int topicsPanelWidth;
			int topicsPanelHeight;

			// The related-item pane is sized from its panel: width is the panel width plus 17, and
			// height is the panel height plus 17, so a 220-pixel panel gives 237.
			topicsPanelWidth = relatedItemPanel.Width - 3 + 20;
			topicsPanelHeight = relatedItemPanel.Height + 17;

			//position and size settings for Related Item
			( (Infragistics.Win.UltraWinDock.DockablePaneBase)this.dcprelatedItem ).MinimumSize = new System.Drawing.Size( 57, 17 );
			( (Infragistics.Win.UltraWinDock.DockablePaneBase)this.dcprelatedItem ).MaximumSize = new System.Drawing.Size( this.Width - 60, this.Height - 17 );
			( (Infragistics.Win.UltraWinDock.DockablePaneBase)this.dcprelatedItem ).Size = new System.Drawing.Size( topicsPanelWidth, topicsPanelHeight );

			( (Infragistics.Win.UltraWinDock.DockablePaneBase)this.dcpTopics ).Size = new System.Drawing.Size( this.Width - topicsPanelWidth, ( (Infragistics.Win.UltraWinDock.DockablePaneBase)this.dcpTopics ).Size.Height );

			statusPanel.Visible = true;
			topicsPanel.Visible = true;

			// In mode 255 the related-item panel is hidden here; the silent branch near the end
			// makes it visible again.
			if ( m_CEOptionMode == 255 ) {
				relatedItemPanel.Visible = false;
			} else {
				relatedItemPanel.Visible = true;
			}

			SplashCountUp( 50 );
			m_ceLogObj.LogWrite( "mainScreen_Load:Child starts displaying the form" );

			//Set the print preview window
			printPreviewDialog.Left = this.Left;
			// The print preview is given the form's bounds here and again after ResumeLayout, once
			// the layout has been applied.
			printPreviewDialog.Top = this.Top;
			printPreviewDialog.Width = this.Width;
			printPreviewDialog.Height = this.Height;

			//Display the panel
			( (DockableGroupPane)this.ultraDockManager.DockAreas[ TOPICS_KEY ] ).ShowChildPanes();

			m_ceLogObj.LogWrite( "mainScreen_Load:Channel Setting start" );

			//Display the child form of Channel Setting
			channelSettingForm.MdiParent = this;
			channelSettingForm.WindowState = FormWindowState.Normal;

			// Creation of event handler
			channelSettingForm.ShortKey += new channelSetting.ChannelEventHandler( ShortCutKey );
			// The child form reports shortcut keys and the selection of related and edit items
			// back to this form through these three events.
			channelSettingForm.ShowRelatedItem += new channelSetting.ChannelEventHandler( ShowRelatedItem );
			channelSettingForm.ShowEditItem += new channelSetting.ChannelEventHandler( ShowEditItem );

			channelSettingForm.Show();

			ultraDockManager.DefaultPaneSettings.CaptionAppearance.FontData.SizeInPoints = 10f;
			ultraDockManager.DefaultPaneSettings.CaptionAppearance.ForeColor = Color.White;
			ultraDockManager.DefaultPaneSettings.CaptionAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

			this.ResumeLayout();

			SplashCountUp( 60 );

			printPreviewDialog.Left = this.Left;
			printPreviewDialog.Top = this.Top;
			printPreviewDialog.Width = this.Width;
			printPreviewDialog.Height = this.Height;

			//Hidden pane event
			ultraDockManager.PaneHidden += new PaneHiddenEventHandler( ultraDockManager_PaneHidden );
			//UltraDocks property change event
			( (Infragistics.Win.UltraComponentBase)ultraDockManager ).PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler( ultraDockManager_PropertyChange );
			//Start thread that monitors at the Channel Setting part
			m_ceLogObj.LogWrite( "mainScreen_Load:Channel Setting:Channel Setting starts monitoring thread" );
			if ( m_CEOptionMode != 255 ) {
				// The related-item monitoring thread runs only outside mode 255, where the
				// related-item pane is in use.
				channelSettingWatchThread = new Thread( relatedItemReflection );
				channelSettingWatchThread.Start(); //Call of monitoring thread

			}

			( this.dcprelatedItem ).Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;

			//BeforeDockChangeイベント登録
			ultraDockManager.BeforeDockChange += new BeforeDockChangeEventHandler( ultraDockManager_BeforeDockChange );

			// Create the initial content
			topicsBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler( topicsBrowser_Compd );
			// The browser gets its DocumentCompleted handler before its first URL; the same page
			// is assigned again near the end of Load.
			topicsBrowser.Url = new System.Uri( getToipcUri( st_FilePash, "Ce99_Main\\HLP_CHAN_NR.htm" ) );

			CommonCreatControl();
			DTMFCreatControl();
			ToneCreatControl();

			SplashCountUp( 70 );

			// Each INI visibility item shows its element and checks its menu entry when non-zero,
			// and hides and unchecks otherwise.
			if ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.WINDOW_TOOLBAR ) != 0 ) {
				toolbarToolStripMenuItem.Checked = true;
				toolStrip.Visible = true;
			} else {
				toolbarToolStripMenuItem.Checked = false;
				toolStrip.Visible = false;
			}

			if ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.WINDOW_STATUSBAR ) != 0 ) {
				statusbarToolStripMenuItem.Checked = true;
				statusStrip.Visible = true;
			} else {
				statusbarToolStripMenuItem.Checked = false;
				statusStrip.Visible = false;
			}

			if ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.WINDOW_STATUS ) != 0 ) {
				statusToolStripMenuItem.Checked = true;
				statusPanel.Visible = true;
			} else {
				statusToolStripMenuItem.Checked = false;
				statusPanel.Visible = false;
			}

			if ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.WINDOW_RELATE_COMMON, -1 ) != 0 ) {
				// Pane visibility is set with Show and Close on the dockable panes rather than
				// with a Visible property.
				dcprelatedItem.Show();
				relatedItemToolStripMenuItem.Checked = true;
			} else {
				dcprelatedItem.Close();
				relatedItemToolStripMenuItem.Checked = false;
			}

			SplashCountUp( 80 );

			if ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.WINDOW_HELP_TOPIC, -1 ) != 0 ) {
				dcpTopics.Show();
				helpTopicToolStripMenuItem1.Checked = true;
			} else {
				dcpTopics.Close();
				helpTopicToolStripMenuItem1.Checked = false;
			}

			// The help-topic menu checks are restored directly from their INI items with the same
			// non-zero rule.
			priToolStripMenuItem.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_PRI ) != 0 );
			wNToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_WN ) != 0 );
			frequencyToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_FRE ) != 0 );
			subAudioToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_SUBAUDIO ) != 0 );
			powerSaveToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_POWERSAVE ) != 0 );
			powerToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_POWER ) != 0 );
			scanToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_SCAN ) != 0 );
			dialScanToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_DIALSCAN ) != 0 );
			tOTToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_TOT ) != 0 );
			squelchToolStripMenuItem.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_SQEULCH ) != 0 );
			dTMFANIToolStripMenuItem.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_DTMFANI ) != 0 );
			lockOutToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_LOCKOUT ) != 0 );
			signalingToolStripMenuItem.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_SIGNALING ) != 0 );
			clockShiftToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_CLOCKSHIFT ) != 0 );
			aRTSToolStripMenuItem1.Checked = ( m_ceINIObj.GetSetIniItemVisible( (int)MAINITEMSINDEX.HELP_TOPIC_ARTS ) != 0 );

			//Set the display / non-display of panel configuration part
			mainItemsDisplaySwitch();

			//Determine the initial display file and read the SilentMode flag from the target file
			if ( defaultPositionFlg == false ) {
				// When defaultPositionFlg is set no file is read and the load counts as
				// successful; the flag is cleared again near the end of Load.
				fileOpenOK = false;

				if ( m_CEOptionMode != 255 ) {	//not silent
					// there is /direcroty/
					//                    C:\file.c99
					//                    \directory\file.c99
					// there is no /directory/
					//                    file.c99
					//                    C:file.c99
					//                    \file.c99
					if ( editFileName.LastIndexOf( ".c99" ) == -1 ) { // There is no extension "c99"
						// A name with no ".c99" is replaced by the band's default file in
						// absoluteFolderPath.
						editFileName = absoluteFolderPath + "\\" + defaultFileName[ m_iBandNum ];
					} else {	// There is extension "c99"
						int indexCount = 0;
						int indexCount2 = 0;
						indexCount = editFileName.IndexOf( "\\" );
						indexCount2 = editFileName.LastIndexOf( "\\" );
						// correspondence to file.c99
						if ( indexCount == -1 && indexCount2 == -1 ) {
							// With no backslash the name is relative and goes under m_CurrentPath,
							// e.g. "a.c99" becomes m_CurrentPath + "\a.c99".
							editFileName = m_CurrentPath + "\\" + editFileName;
						} else if ( indexCount == indexCount2 ) {	// correspondence to C:\file.c99 or \file.c99
							// correspondence to \file.c99
							if ( indexCount == 0 ) {
								// A single leading backslash gets the first two characters of
								// m_CurrentPath, e.g. "D:" + "\a.c99" gives "D:\a.c99".
								editFileName = m_CurrentPath.Substring( 0, 2 ) + editFileName;
							} else if ( editFileName[ 1 ] != ':' || editFileName[ 2 ] != '\\' ) {	// correspondence to C:file.c99
								// With one backslash elsewhere, a name already of the form
								// "X:\a.c99" is kept; any other name is put under m_CurrentPath.
								editFileName = m_CurrentPath + "\\" + editFileName;
							}
						} else { // correspondence to \directory\file.c99 or C:\directory\file.c99

							// With two or more backslashes, a name starting "X:\" or "\\" is kept
							// as is. A name starting with one backslash gets the current drive
							// prefix, and any other name is treated as relative to m_CurrentPath.
							if ( editFileName[ 1 ] != ':' || editFileName[ 2 ] != '\\' ) {	// if there is no C:\, there is \ only

								if ( editFileName[ 0 ] == '\\' && editFileName[ 1 ] == '\\' ) {	// correspondence to \\file\path\file.c99

								} else if ( editFileName[ 0 ] == '\\' && editFileName[ 1 ] != '\\' ) {	// correspondence to \file\path\file.c99
									editFileName = m_CurrentPath.Substring( 0, 2 ) + editFileName;
								} else {
									editFileName = m_CurrentPath + "\\" + editFileName;
								}
							}
						}
					}


					//Read the decided file, and if it is not present read the default file
					fileOpenOK = channelSettingForm.m_ceRomDataObj.ReadFileSilent( editFileName );

					if ( !fileOpenOK ) {
						editFileName = absoluteFolderPath + "\\" + defaultFileName[ 0 ];
						fileOpenOK = channelSettingForm.m_ceRomDataObj.ReadFile( editFileName );
					}

					//Creation Method of 5 Tone
					fiveToneCreatControl();
				} else {
					// In silent mode the directory is taken from the command line as the text
					// before the last case-insensitive "CE99_RUS.exe". With
					// "\"C:\Tools\CE99_RUS.exe\" /s" this gives "\"C:\Tools\"; after the default
					// name is appended, Trim drops the leading quote. If the executable name is
					// missing from the command line, the startup path is used instead.
					string tempPath = Environment.CommandLine;
					const string inc = "CE99_RUS.exe";
					int catch_flg = 0;
					try {
						catch_flg = tempPath.LastIndexOf( inc, StringComparison.OrdinalIgnoreCase );
					} catch ( Exception ) {
					}
					if ( catch_flg >= 0 ) {
						tempPath = tempPath.Substring( 0, catch_flg );
					} else {
						tempPath = Application.StartupPath + "\\";
					}
					m_ceLogObj.LogWrite( tempPath );
					editFileName = tempPath + defaultFileName[ 0 ];
					editFileName = editFileName.Trim( '\"' );
					m_ceLogObj.LogWrite( editFileName );
					fileOpenOK = channelSettingForm.m_ceRomDataObj.ReadFileSilent( editFileName );
				}
			} else {
				//The standard should refer to the default position flag in fileOpenOK
				fileOpenOK = true;
			}

			//If nothing, no file choose
			if ( !fileOpenOK ) {
				// On failure the title and later saves use FILENAME_NONE instead of a path.
				editFileName = FILENAME_NONE;

			}

			SplashCountUp( 90 );

			// The title, grid and child-form check and enable states are refreshed from the data
			// just read, in that order.
			ChangeTitleBar( editFileName );
			fromDatatoGrid();

			channelSettingForm.checkBoxReflection();
			channelSettingForm.enableDisableReflection();

			//Write the history of opened files on the file menu display

			int res = 0;
			string resStr = "";
			//Hide all histories of files opened at present
			toolStripMenuItem2.Visible = false;
			// All recent-file entries are hidden first, so only slots with text in the INI
			// reappear.
			toolStripMenuItem3.Visible = false;
			toolStripMenuItem4.Visible = false;
			toolStripMenuItem5.Visible = false;

			dmy1ToolStripMenuItem.Visible = false;
			dmy2ToolStripMenuItem.Visible = false;
			dmy3ToolStripMenuItem.Visible = false;
			dmy4ToolStripMenuItem.Visible = false;
			dmy5ToolStripMenuItem.Visible = false;

			//Display the character column displaying the file name in the menu
			for ( res = 0 ; res < 4 ; res++ ) {
				// Up to four entries are shown as "&1 path" to "&4 path", giving each an access
				// key. usefileCounter rises once per non-empty slot and is not reset here.
				resStr = m_ceINIObj.GetIniRecentFiles( res );
				resStr = resStr.Trim();
				if ( resStr != "" ) {
					recentFileFound = true;
					usefileCounter++;

					if ( res == 0 ) {
						toolStripMenuItem2.Visible = true;
						toolStripMenuItem2.Text = "&" + ( res + 1 ).ToString() + " " + resStr;
					} else if ( res == 1 ) {
						toolStripMenuItem3.Visible = true;
						toolStripMenuItem3.Text = "&" + ( res + 1 ).ToString() + " " + resStr;

					} else if ( res == 2 ) {
						toolStripMenuItem4.Visible = true;
						toolStripMenuItem4.Text = "&" + ( res + 1 ).ToString() + " " + resStr;
					} else if ( res == 3 ) {
						toolStripMenuItem5.Visible = true;
						toolStripMenuItem5.Text = "&" + ( res + 1 ).ToString() + " " + resStr;
					}
				}
			}

			if ( recentFileFound ) {
				// The placeholder entry toolStripMenuItem1 is shown only when no recent file
				// exists.
				toolStripMenuItem1.Visible = false;
			} else {
				toolStripMenuItem1.Visible = true;
			}

			// setting of function key
			int i1;
			keyfunctionCombo1.Items.Clear();
			keyfunctionCombo2.Items.Clear();
			keyfunctionCombo3.Items.Clear();
			keyfunctionCombo4.Items.Clear();

			int itemMax1;
			int itemMax2;

			itemMax1 = (int)KeyFunctionPressIndex.KEYFUNCTIONPRESS_COUNT;
			itemMax2 = (int)KeyFunctionHoldIndex.KEYFUNCTIONHOLD_COUNT;

			// Without FifeToneFlag the last two functions of each list are left out, e.g. a count
			// of 20 adds only 18 items. Combos 1 and 2 get the press list, and combos 3 and 4 get
			// the press-and-hold list.
			if ( !FifeToneFlag ) {
				itemMax1 -= 2;
				itemMax2 -= 2;
			}
			for ( i1 = 0 ; i1 < itemMax1 ; i1++ ) {
				keyfunctionCombo1.Items.Add( st_KeyFunctionPress[ i1 ].strFunctionName );
			}
			for ( i1 = 0 ; i1 < itemMax1 ; i1++ ) {
				keyfunctionCombo2.Items.Add( st_KeyFunctionPress[ i1 ].strFunctionName );
			}
			for ( i1 = 0 ; i1 < itemMax2 ; i1++ ) {
				keyfunctionCombo3.Items.Add( st_KeyFunctionPsAndHd[ i1 ].strFunctionName );
			}
			for ( i1 = 0 ; i1 < itemMax2 ; i1++ ) {
				keyfunctionCombo4.Items.Add( st_KeyFunctionPsAndHd[ i1 ].strFunctionName );
			}

			//Help file
			Uri_common1 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Hardware\\HLP_HARDWARE.htm" ) );
			// One help page per common tab, nine in all, is kept ready for the topics browser.
			Uri_common2 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Scanning\\HLP_SCAN.htm" ) );
			Uri_common3 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_PowerSaving\\HLP_POWERSAVE.htm" ) );
			Uri_common4 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_LockFunction\\HLP_MNU_FP.htm" ) );
			Uri_common5 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_KeyFunction\\HLP_KEYFUNC.htm" ) );
			Uri_common6 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Emergency\\HLP_MNU_EMG.htm" ) );
			Uri_common7 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Marketing\\HLP_MARKETING.htm" ) );
			Uri_common8 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MISC.htm" ) );
			Uri_common9 = new System.Uri( getToipcUri( st_FilePash, "Ce99_CM_Password\\HLP_PASWD.htm" ) );

			if ( m_CEOptionMode == 255 ) {
				// Silent mode keeps the form visible but off-screen and out of the taskbar, and
				// starts SilentWait to close it. Both branches stop the splash thread, waiting up
				// to 500 ms for it, before closing and disposing the splash.
				this.Location = new Point( 10000, 10000 );
				this.ShowInTaskbar = false;
				this.relatedItemPanel.Visible = true;
				ultraDockManager.Visible = true;
				this.Visible = true;

				SilentWaitThread = new Thread( SilentWait );
				SilentWaitThread.Start();
				SplashForm.m_TreStopFlg = true;
				SplashForm.ViewThread.Join( 500 );
				SplashForm.Close();
				SplashForm.Dispose();
			} else {
				// The normal path shows 100 percent, activates the form and only then reveals the
				// dock panes hidden earlier.
				SplashCountUp( 100 );
				SplashForm.m_TreStopFlg = true;
				SplashForm.ViewThread.Join( 500 );
				SplashForm.Close();
				SplashForm.Dispose();
				Activate();
				ultraDockManager.Visible = true;
			}

			// The child form receives the band index after the file has been loaded.
			channelSettingForm.m_iBandNum = m_iBandNum;

			defaultPositionFlg = false;
			toolStripSeparator17.Visible = false;
			enableToolStripMenuItem.Visible = false;
			disableToolStripMenuItem.Visible = false;

			//HELPの初期表示時のグリッド位置
			channelSettingForm.m_iCoordinates_Y = 2;
			//Related Item Flag initialization process
			relatedItemInitial();

			topicsBrowser.Url = new System.Uri( getToipcUri( st_FilePash, "Ce99_Main\\HLP_CHAN_NR.htm" ) );
			// The saved maximized state is applied last, after layout and sizing, and never in
			// mode 255, where the window must stay off-screen.
			if ( blMaximized ) {
				if ( m_CEOptionMode != 255 ) {
					WindowState = FormWindowState.Maximized;
				}
			}

			m_ceLogObj.LogWrite( "mainScreen_Load:Load end" );
		}

		/// <summary>
		/// Zoom display zoom specification
		/// </summary>
		private void SetZoomMagnification()
		{
			//フォームに対して設定したDPIの取得
			m_Graphics = this.CreateGraphics();
			// The zoom is the horizontal DPI over the 96 DPI baseline, e.g. 120 DPI gives 1.25.
			m_formDpi = m_Graphics.DpiX;
			m_fZoom = m_formDpi / 96.0f;
		}

		/// <summary>
		/// 初期化休憩
		/// </summary>
		/// <param name="a_iCount">リソース表示数</param>
		private void SplashCountUp(int a_iCount)
		{
			//Splashを初期化休憩
			if (m_CEOptionMode != (int)CELOption.Option_Silent) {
				// Progress is pushed and DoEvents is called so the splash repaints between
				// blocking steps; in the silent option nothing is done.
				SplashForm.ProgressMsgCount = a_iCount;
				System.Windows.Forms.Application.DoEvents();
			}
		}

		/// <summary>
		/// silent起動時にサイレントで中身も作らない状態からFile名を書き込みしたい時の回避
		/// タイマーを立ててサイレント回数終了
		/// </summary>
		private void SilentWait()
		{
			// Runs on its own thread, so the sleep does not block the UI. Close is marshaled
			// through Invoke because the form must be closed on the thread that owns it, and
			// closing goes through FormClosing, which skips the INI writes in mode 255.
			Thread.Sleep(4000);

			this.Invoke(new UseControl( () => { this.Close(); } ));
			// サイレント回数終了
		}

		/// <summary>
		/// チャンネルの文字を数字に変換
		/// </summary>
		/// <param name="channelStr">チャンネルの文字列</param>
		/// <returns> int </returns>
		private int selectChannelConversion(string channelStr)
		{
			// Any non-space first character adds 10, and the second character is added as a digit:
			// "13" gives 13, " 7" gives 7 and "A5" gives 15. For a one-character string such as
			// "9", reading index 1 throws and is caught, leaving 10. An empty string gives 0.
			char topChr = ' ';
			int changeInt = 0;

			if (channelStr != "")
			{
				topChr = channelStr[0];

				if (topChr != ' ')
				{
					changeInt = 10;
				}
				try
				{
					changeInt += int.Parse(channelStr[1].ToString());
				}
				catch (SystemException)
				{
				}
			}
			return (changeInt);
		}

		/// <summary>
		/// 子画面のNoSave値を参照
		/// </summary>
		private bool getNoSaveChange_Child()
		{
			// True if any common, DTMF, DTMF-ANI, DTMF code or tone pane flag is set, or any of
			// the five five-tone sets 0 to 4 reports a change.
			bool returnFlg = m_blCommon_NoSaveChangeFlg;
			returnFlg |= m_blDTMFANI_NoSaveChangeFlg;
			returnFlg |= m_blDTMF_NoSaveChangeFlg;
			returnFlg |= m_blDTMFCode_NoSaveChangeFlg;
			returnFlg |= m_blToneTable_NoSaveChangeFlg;
			returnFlg |= m_blToneSystem_NoSaveChangeFlg;
			returnFlg |= m_blToneParam_NoSaveChangeFlg;
			returnFlg |= m_blToneEncode_NoSaveChangeFlg;
			for (int i = 0; i < 5; i++)
			{
				returnFlg |= fiveTone_GetChanged(i);
			}

			return (returnFlg);
		}

		/// <summary>
		/// チャイルドフォームのNoSave値を参照
		/// </summary>
		private bool getNoSaveChange_All()
		{
			// Adds the main form's own flag and the channel-setting form's flag to the pane flags;
			// FormClosing prompts only when this is true.
			bool returnFlg = m_blChangeFlg;
			returnFlg |= this.channelSettingForm.m_blChangeFlg;

			returnFlg |= getNoSaveChange_Child();

			return (returnFlg);

		}

		/// <summary>
		/// Form閉じるとき
		/// </summary>
		private void mainScreen_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel, or a Save As cancelled after Yes, keeps the form open and skips all saving
			// below. Yes saves first. Both Yes and No hide the form before the panes are closed.
			if (getNoSaveChange_All())// 未保存の変更がある
			{
				DialogResult msg = System.Windows.Forms.MessageBox.Show("Сохранить изменения?", "CE99"
																		, MessageBoxButtons.YesNoCancel
																		, MessageBoxIcon.Question);

				if (msg == DialogResult.Yes)
				{
					saveConfirmation();
					if (m_saveCancelFlg == true)
					{
						e.Cancel = true;
						return;
					}
					this.Visible = false;

				}
				else if (msg == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				else
				{
					this.Visible = false;
				}
			}

			// 各ウインドウ解放
			// トピックスの解放
			if ((this.dapTopics).Manager != null)
				this.ultraDockManager.DockAreas[TOPICS_KEY].Close();

			// コモンの解放
			if ((!m_blCommonFirstFlg) && (this.dapCommon).Manager != null)
				this.ultraDockManager.DockAreas[COMMON_KEY].Close();

			// DTMFの解放
			if ((!m_blDTMFFirstFlg) && (this.dapDtmf).Manager != null)
				this.ultraDockManager.DockAreas[DTMF_KEY].Close();

			// 2tonの解放
			if ((!m_bl2ToneFirstFlg) && (this.dap2Tone).Manager != null)
				this.ultraDockManager.DockAreas[TONE_KEY].Close();

			// 5tonの解放
			if ((!m_bl5ToneFirstFlg) && (this.dap5Tone).Manager != null)
				this.ultraDockManager.DockAreas[FIVETONE_KEY].Close();

			// Settings are saved only outside mode 255. The window size saved is whatever
			// InitialHelper.GetNormalWindowSize returns, paired with the current maximized flag,
			// and Load reads both back through GetIniWindowSize.
			if ( m_CEOptionMode != 255 ) {
				int normalCopyH = 0;
				int normalCopyV = 0;

				bool blMaximized;

				// 通常のウインドウサイズを取得
				Size normalWinSize = InitialHelper.GetNormalWindowSize( this );

				// 通常のウインドウ状態を取得
				if ( WindowState == FormWindowState.Maximized )
					blMaximized = true;
				else
					blMaximized = false;

				normalCopyH = normalWinSize.Width;
				normalCopyV = normalWinSize.Height;

				// 通常のウインドウサイズを保存
				m_ceINIObj.SetIniWindowSize( normalCopyH, normalCopyV, blMaximized );

				// 周波数バンド設定変更をiniファイルに保存
				m_ceINIObj.SetIniBAND( m_iBandNum );

				// private final file path save to ini file
				m_ceINIObj.SetIniFilePath( LastFilePath );
			}
		}

		private void parentCollation()
		{
			// Hides the form and closes every dock area still attached to a manager, including the
			// related-item area. Unlike FormClosing, it does not check the first-flags.
			this.Visible = false;

			// トピックスの解放
			if ((this.dapTopics).Manager != null)
				this.ultraDockManager.DockAreas[TOPICS_KEY].Close();

			if ((this.daprelatedItem).Manager != null)
				this.ultraDockManager.DockAreas[RELATEDITEM_KEY].Close();

			// コモンの解放
			if ((this.dapCommon).Manager != null)
				this.ultraDockManager.DockAreas[COMMON_KEY].Close();

			// DTMFの解放
			if ((this.dapDtmf).Manager != null)
				this.ultraDockManager.DockAreas[DTMF_KEY].Close();

			// 2tonの解放
			if ((this.dap2Tone).Manager != null)
				this.ultraDockManager.DockAreas[TONE_KEY].Close();

			// 5tonの解放
			if ((this.dap5Tone).Manager != null)
				this.ultraDockManager.DockAreas[FIVETONE_KEY].Close();
		}

		private void ultraDockManager1_BeforeDockChange(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
		{

		}

		private void Panel4_Paint(object sender, PaintEventArgs e)
		{

		}
		private void ultraDockManager1_BeforeDockChange_1(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
		{
		}

		private void mainVisibleToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void subVisibleToolStripMenuItem1_Click(object sender, EventArgs e)
		{

		}

		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{

		}

		private void _flex_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
		}

		private void _flex_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
		}

		private void _flex_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
		}
		private void fileToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void Panel2_Click(object sender, EventArgs e)
		{
		}

		private void ultraDockManager1_BeforeDockChange_2(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
		{
		}

		private void hardwareChange(object sender, EventArgs e)
		{
		}

		private void recentFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void dtmfPanel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void dtmfCodePanel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void toneParameterButton3_Click(object sender, EventArgs e)
		{
		}

		private void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// ShowEditItem gets 0 when the child's current row is the EDIT row and 1 otherwise.
			if (channelSettingForm.m_iCoordinates_Y == (int)ChannelSettingIndex.EDIT)
			{
				ShowEditItem(0);
			}
			else
			{
				ShowEditItem(1);
			}
		}

		private void editToolStripMenuItem_MouseEnter(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void hardwareText4_TextChanged(object sender, EventArgs e)
		{
			// Both hardware text fields count as edits of the radio tab.
			commonChange(CommonTabButtonIndex.RADIO);
		}

		private void hardwareText5_TextChanged(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.RADIO);
		}

		/// <summary>
		/// An edit on tab a_tab of the common pane: the pane holds unapplied changes, Apply is
		/// enabled and the tab's caption is marked (TabChange).
		/// </summary>
		private void commonChange(CommonTabButtonIndex a_tab)
		{
			// Edits are ignored until m_CommonCreatFlg is set, so text changes made before that do
			// not mark the pane. The tab index is stored in iComTabNum before TabChange uses it.
			if (m_CommonCreatFlg)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;

				iComTabNum = (int)a_tab;
				TabChange(iComTabNum);
			}
		}

		// The fields of each common tab share one handler, numbered in tab order.
		private void commonCombo_TextChanged(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.RADIO);
		}

		private void commonCombo_TextChanged2(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.SCANNING);
		}

		private void commonCombo_TextChanged3(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.POWERSAVING);
		}

		private void commonCombo_TextChanged4(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.FRONTPANEL);
		}

		private void commonCombo_TextChanged5(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.KEYFUNCTION);
		}

		private void commonCombo_TextChanged6(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.EMERGENCY);
		}

		private void commonCombo_TextChanged7(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.MARKETING);
		}

		private void commonCombo_TextChanged8(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.MISCELLANEOUS);
		}

		private void commonCombo_TextChanged9(object sender, EventArgs e)
		{
			commonChange(CommonTabButtonIndex.PASSWORD);
		}

		// The band (hardwareCombo1) and the password switch (passwordCombo1) are edits of their tabs.
		private void commonCombo_FreqBand_TextChanged(object sender, EventArgs e)
		{
			// These forward to the handler of the tab that holds the field: the band goes to the
			// radio tab and the password switch goes to the password tab.
			commonCombo_TextChanged(sender, e);
		}

		private void commonCombo_Password_TextChanged(object sender, EventArgs e)
		{
			commonCombo_TextChanged9(sender, e);
		}

		#endregion
	}

	#endregion
}
