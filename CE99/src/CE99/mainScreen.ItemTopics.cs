/*
 * Handlers on mainScreen that link each settings field to the help topics pane and the help
 * viewer, and that filter and tidy what is typed into those fields. On Enter, almost every field
 * first calls relatedItemInitial to clear the related-items grid. It then points topicsBrowser at
 * a page that getToipcUri builds from st_FilePash and a relative page path, and text boxes also
 * select their whole text. KeyDown handlers open the matching page through showthehelpFile or
 * showPasswprd_thehelpFile when F1 is pressed. KeyPress handlers drop keys outside each field's
 * character set, and Leave handlers rewrite the text into a fixed format. The tone encode combo
 * and the tone system grid fill rows 1-3 of relatedItemGrid from the twenty tone table boxes, and
 * the tone-parameter TextChanged handlers share one first-change flag that decides when the page
 * is marked unsaved.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
namespace CE99
{
	/// <summary>
	/// mainScreen 的摘要说明。
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Enter handler for the lighting field of the miscellaneous tab. Its page path is a
		/// literal string under Ce99_CM_Miscellaneous rather than a CEDef constant.
		/// </summary>
		private void miscellaneousCombo10_Enter(object sender, System.EventArgs e)
		{
			// Related items are reset on every field entry so values shown for the previous field
			// do not stay visible.
			relatedItemInitial();//关联信息初始化
			// getToipcUri joins the folder in st_FilePash with the relative page path, and the
			// returned string is wrapped in a Uri before it is given to the browser.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Miscellaneous\\HLP_MIC_LIGHTING.htm"));
		}

		/// <summary>
		/// Same pattern as miscellaneousCombo10_Enter, with the beep page instead of the lighting
		/// page.
		/// </summary>
		private void miscellaneousCombo11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The relative path uses a doubled backslash because it is a normal C# string literal,
			// so the page is HLP_MIC_BEEP.htm inside the Ce99_CM_Miscellaneous folder.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Miscellaneous\\HLP_MIC_BEEP.htm"));
		}
		/// <summary>
		/// No help page is set here, so the page from the previous field stays shown.
		/// </summary>
		private void miscellaneousCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
		}

		/// <summary>
		/// Like miscellaneousCombo7_Enter, this handler only clears the related items and keeps
		/// whatever help page was shown last.
		/// </summary>
		private void miscellaneousCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
		}
		/// <summary>
		/// Enter handler for the password-enable list. It shows the enable page, while the password
		/// text box shows a separate page.
		/// </summary>
		private void passwordCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The password pages live in their own Ce99_CM_Password folder and are named here as
			// literals, not as CEDef constants.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Password\\HLP_PAS_ENABLE.htm"));
		}

		/// <summary>
		/// F1 opens the password help through showPasswprd_thehelpFile, which receives the sender.
		/// </summary>
		private void passwordCombo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only F1 is handled and every other key passes through untouched. The sender is
			// passed instead of a page constant, so the page opened depends on what
			// showPasswprd_thehelpFile does with the control.
			if(e.KeyCode==Keys.F1)
				showPasswprd_thehelpFile (sender);
		}

		/// <summary>
		/// Runs when the pointer leaves the password area. It checks text that did not come through
		/// KeyPress, such as pasted text. Any non-hex character resets the whole field to "000000".
		/// A shorter value gets a warning and is padded with zeros. Only a six-character value is
		/// stored in m_strPassword.
		/// </summary>
		private void password_MouseLeave(object sender, System.EventArgs e)
		{
			int I=0;
			// An empty text skips the loop entirely, then fails the length test below and is
			// padded to "000000".
			for (I=0; I < passwordText1.Text.Length; I++)
			{
				try
				{
					// Substring(I,1) takes the one character at position I, so each character is
					// converted on its own and a single bad character is enough to fail.
					string 	idata  = passwordText1.Text.Substring (I,1);
					// The conversion is the hex test itself: a character outside 0-9, A-F or a-f
					// throws, and the result is never used.
					string 	odata = System.Convert.ToInt32 (idata, 16).ToString ("X");
				}
				catch (System.SystemException)//不要删除！
				{
					// Example: "12G456" passes "1" and "2", then "G" throws. The text becomes
					// "000000", and because that is six characters the test below stores it in
					// m_strPassword.
					passwordText1.Text = "000000";
					// The break ends the scan at the first bad character. The replacement text
					// needs no further checking.
					break;
				}
			}

			// Only exactly six characters are stored. Longer text also takes the else branch:
			// 6-len is then negative, so the padding loop adds nothing.
			if (passwordText1.Text.Length == 6)
			{
				m_strPassword = passwordText1.Text;
			}
			else
			{
				// MessageBox.Show is modal, so the padding and refocus below run only after the
				// warning has been closed.
				MessageBox.Show ("Введите 6 символов","CE99",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				// Example: "1A" gets four zeros and becomes "1A0000", and an empty field becomes
				// "000000". The padded text is not copied to m_strPassword here.
				int len= passwordText1.Text.Length;
				// len is read once before the loop. Each += makes Text longer, so a bound read
				// from Text on every pass would stop the padding early.
				for (int J=0; J < 6-len ; J++)
					passwordText1.Text += "0";
				// Focus and selection go back to the field so the padded value can be retyped at
				// once.
				passwordText1.Focus ();
				// Focus comes first and SelectAll second, so the caret lands in the box with the
				// padded value highlighted.
				passwordText1.SelectAll ();
			}
		
		}

		/// <summary>
		/// Enter handler for the password box itself. It shows the password page instead of the
		/// enable page used by passwordCombo1.
		/// </summary>
		private void passwordText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The page is set before the text is selected. The selection does not depend on the
			// page load.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Password\\HLP_PAS_PASSWD.htm"));
			// Selecting the whole text lets a new password be typed over the old one.
			passwordText1.SelectAll ();		

		}

		/// <summary>
		/// Enter and F1 are handled in one KeyDown handler, and every other key goes on to
		/// passwordText1_KeyPress.
		/// </summary>
		private void passwordText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyValue 13 is Enter. The text is stored as it stands, without the length check done
			// in password_MouseLeave.
			if(e.KeyValue==13)
			{
				m_strPassword = passwordText1.Text;
			}
			else if(e.KeyCode==Keys.F1)
				showPasswprd_thehelpFile (sender);

		}

		/// <summary>
		/// Lets through only hex digits and backspace (0x08). Lower-case a-f is turned into upper
		/// case, so typed input holds only 0-9 and A-F. Every other key is swallowed by setting
		/// Handled.
		/// </summary>
		private void passwordText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// blNomalFlg is set to true and never changed in this method, so the letter test below
			// always runs for keys that are not digits or backspace.
			bool  blNomalFlg =  true;

			string st = passwordText1.Text;

			// Digits and backspace (0x08) pass unchanged. Returning leaves Handled false, so the
			// box inserts the key as usual.
			if(
				(e.KeyChar >= '0' && e.KeyChar <= '9') ||
				e.KeyChar == 0x08
				)
			{
				return;
			}

			if (blNomalFlg)
			{
				// Upper-case A-F are valid hex digits and pass unchanged.
				if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
					return;
				// Lower-case a-f are accepted too, but they are rewritten before the box sees
				// them.
				if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
				{
					// Assigning KeyChar replaces the character the box inserts, so typing "b" puts
					// "B" into the text.
					e.KeyChar = char.ToUpper (e.KeyChar);
					return;
				}
			}
			// Example: 'G', a space or '-' reach this line and are dropped. The method decides
			// from e alone, so marketingText1_KeyPress can reuse it for a different box.
			e.Handled = true;
		}

		#region 共通設定 各項目 (Enter: topic page, KeyDown: F1 help)

		// Each field of the common tabs shows its page of the help file (CEDef.CST_HTMADDRSTR_*) in
		// the topics pane when it gets the focus, and F1 opens the same page in the help viewer.
		private void hardwareCombo1_Enter(object sender, System.EventArgs e)
		{
			// Every Enter handler in this region calls relatedItemInitial first, so the
			// related-items grid never shows values left over from the previous field.
			relatedItemInitial ();//关联信息初始化
			// hardwareCombo1 shows HARDWARE1. HARDWARE2 and HARDWARE3 belong to hardwareText1 and
			// hardwareText2, so the following combos map to the later constants.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE1));
		}

		private void hardwareCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The numbering shifts here: hardwareCombo2 shows HARDWARE4, and combos 3 to 9
			// continue in step with HARDWARE5 to HARDWARE11.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE4));
		}

		private void hardwareCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The same constant, HARDWARE5, is used by Hardware3_KeyDown, so the topics pane and
			// F1 show one page for this field.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE5));
		}

		private void hardwareCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE6));
		}

		private void hardwareCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareCombo5 maps to HARDWARE7, which matches Hardware5_KeyDown.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE7));
		}

		private void hardwareCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE8));
		}

		private void hardwareCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareCombo7 maps to HARDWARE9, which matches Hardware7_KeyDown.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE9));
		}

		private void hardwareCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE10));
		}

		private void hardwareCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareCombo9 is the last hardware combo and shows HARDWARE11.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE11));
		}

		/// <summary>
		/// The hardware text boxes use HARDWARE2, 3, 12, 13 and 14, in the gaps left by the combos.
		/// </summary>
		private void hardwareText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE2));
			// Selecting all the text on entry lets a new value be typed straight over the old one.
			hardwareText1.SelectAll ();//选择全部文本
		}

		private void hardwareText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareText2 shows HARDWARE3, which is also the page hardwareText2_KeyDown opens on
			// F1.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE3));
			hardwareText2.SelectAll ();//选择全部文本
		}

		private void hardwareText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareText3 continues after the combos with HARDWARE12.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE12));
			hardwareText3.SelectAll ();//选择全部文本
		}

		private void hardwareText4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// hardwareText4 and hardwareText5 show HARDWARE13 and HARDWARE14, which match their
			// KeyDown handlers.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE13));
			hardwareText4.SelectAll ();//选择全部文本
		}

		private void hardwareText5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_HARDWARE14));
			hardwareText5.SelectAll ();//选择全部文本
		}

		private void scanningCombo1_Enter(object sender, System.EventArgs e)
		{
			// The scanning combos map one to one: scanningCombo n shows SCAN n, for n from 1 to 7.
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN1));
		}

		private void scanningCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN2));
		}

		private void scanningCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN3));
		}

		private void scanningCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// SCAN4 is also the page Scanning4_KeyDown opens.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN4));
		}

		private void scanningCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN5));
		}

		private void scanningCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN6));
		}

		private void scanningCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// scanningCombo7 is the last scanning field and shows SCAN7.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_SCAN7));
		}

		private void powerSaveCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The power-save combos also map one to one: powerSaveCombo n shows PSAV n, for n from
			// 1 to 8.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV1));
		}

		private void powerSaveCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV2));
		}

		private void powerSaveCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV3));
		}

		private void powerSaveCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV4));
		}

		private void powerSaveCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV5));
		}

		private void powerSaveCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV6));
		}

		private void powerSaveCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV7));
		}

		private void powerSaveCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// powerSaveCombo8 shows PSAV8, which is also the page Powersaving8_KeyDown opens.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_PSAV8));
		}

		private void frontPanelCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The front-panel combos show FP1 to FP3 in order.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_FP1));
		}

		private void frontPanelCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_FP2));
		}

		private void frontPanelCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_FP3));
		}

		private void keyfunctionCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The key-function combos show KF1 to KF4 in order.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_KF1));
		}

		private void keyfunctionCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_KF2));
		}

		private void keyfunctionCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_KF3));
		}

		private void keyfunctionCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_KF4));
		}

		private void emergencyCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// emergencyCombo1 to emergencyCombo3 show EMG1 to EMG3 in order.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG1));
		}

		private void emergencyCombo2_Enter(object sender, System.EventArgs e)
		{
			// The clear has to come first. If it ran after ShowRelateItem_emcode, it would wipe
			// the rows that call has just filled.
			relatedItemInitial ();//关联信息初始化
			// With a chosen channel the related items show that channel's settings.
			ShowRelateItem_emcode ();
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG2));
		}

		private void emergencyCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// emergencyCombo3 keeps the direct mapping and shows EMG3.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG3));
		}

		private void emergencyCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The numbering shifts here: EMG4 belongs to emergencyText1, so emergencyCombo4 shows
			// EMG5 and combos 5 to 8 show EMG6 to EMG9.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG5));
		}

		private void emergencyCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG6));
		}

		private void emergencyCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG7));
		}

		private void emergencyCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG8));
		}

		private void emergencyCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// emergencyCombo8 shows EMG9, which matches Emergency8_KeyDown.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG9));
		}

		private void emergencyText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// emergencyText1 holds the EMG4 page that the combos skip.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_EMG4));
			emergencyText1.SelectAll ();//选择全部文本
		}

		private void marketingText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The three marketing text boxes show MKT1 to MKT3 and select their whole text on
			// entry.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MKT1));
			marketingText1.SelectAll ();//选择全部文本
		}

		private void marketingText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MKT2));
			marketingText2.SelectAll ();//选择全部文本
		}

		private void marketingText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MKT3));
			marketingText3.SelectAll ();//选择全部文本
		}

		private void miscellaneousCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The miscellaneous mapping is irregular: combos 1 to 4 show MIC2 to MIC5, combo 5
			// shows MIC10, combo 6 shows MIC6 and combo 8 shows MIC7.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC2));
		}

		private void miscellaneousCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC3));
		}

		private void miscellaneousCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC4));
		}

		private void miscellaneousCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC5));
		}

		private void miscellaneousCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// miscellaneousCombo5 shows MIC10, which matches Miscellaneous5_KeyDown.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC10));
		}

		private void miscellaneousCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC6));
		}

		private void miscellaneousCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// miscellaneousCombo8 shows MIC7, the same constant Miscellaneous7_KeyDown passes.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC7));
		}

		private void miscellaneousText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// MIC1 is the page of miscellaneousText1, the only miscellaneous text box that sets a
			// page on Enter.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,CEDef.CST_HTMADDRSTR_MIC1));
			miscellaneousText1.SelectAll ();//选择全部文本
		}

		private void Hardware1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// showthehelpFile takes a CEDef page constant, unlike showPasswprd_thehelpFile, which
			// takes the sender. Each KeyDown handler here passes the same constant as the matching
			// Enter handler.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE1);
		}

		private void Hardware2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Hardware2 pairs with HARDWARE4, the same shift as hardwareCombo2_Enter.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE4);
		}

		private void Hardware3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE5);
		}

		private void Hardware4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE6);
		}

		private void Hardware5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE7);
		}

		private void Hardware6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE8);
		}

		private void Hardware7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE9);
		}

		private void Hardware8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE10);
		}

		private void Hardware9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE11);
		}

		private void hardwareText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The F1 page for hardwareText2 is HARDWARE3, matching its Enter handler.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE3);
		}

		private void hardwareText4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE13);
		}

		private void hardwareText5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_HARDWARE14);
		}

		private void Scanning1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The scanning KeyDown handlers pass SCAN1 to SCAN7 in order.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN1);
		}

		private void Scanning2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN2);
		}

		private void Scanning3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN3);
		}

		private void Scanning4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN4);
		}

		private void Scanning5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN5);
		}

		private void Scanning6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN6);
		}

		private void Scanning7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_SCAN7);
		}

		private void Powersaving1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The power-saving KeyDown handlers pass PSAV1 to PSAV8 in order.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV1);
		}

		private void Powersaving2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV2);
		}

		private void Powersaving3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV3);
		}

		private void Powersaving4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV4);
		}

		private void Powersaving5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV5);
		}

		private void Powersaving6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV6);
		}

		private void Powersaving7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV7);
		}

		private void Powersaving8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_PSAV8);
		}

		private void Frontpanel1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The front-panel and key-function KeyDown handlers follow FP1-3 and KF1-4 without
			// gaps.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_FP1);
		}

		private void Frontpanel2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_FP2);
		}

		private void Frontpanel3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_FP3);
		}

		private void Keyfunction1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_KF1);
		}

		private void Keyfunction2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_KF2);
		}

		private void Keyfunction3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_KF3);
		}

		private void Keyfunction4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_KF4);
		}

		private void Emergency1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG1);
		}

		private void Emergency2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG2);
		}

		private void Emergency3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG3);
		}

		private void Emergency4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Emergency4 passes EMG5, in step with emergencyCombo4_Enter, because EMG4 belongs to
			// emergencyText1.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG5);
		}

		private void Emergency5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG6);
		}

		private void Emergency6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG7);
		}

		private void Emergency7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG8);
		}

		private void Emergency8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Emergency8 passes EMG9, the last emergency combo page.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG9);
		}

		private void emergencyText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// emergencyText1 opens EMG4 on F1, the same page as its Enter handler.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_EMG4);
		}

		private void marketingText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MKT1);
		}

		private void marketingText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MKT2);
		}

		private void marketingText3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MKT3);
		}

		private void Miscellaneous1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Miscellaneous1 passes MIC2, in step with miscellaneousCombo1_Enter.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC2);
		}

		private void Miscellaneous2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC3);
		}

		private void Miscellaneous3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC4);
		}

		private void Miscellaneous4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC5);
		}

		private void Miscellaneous5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Miscellaneous5 passes MIC10, the same irregular page as miscellaneousCombo5_Enter.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC10);
		}

		private void Miscellaneous6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC6);
		}

		private void Miscellaneous7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC7);
		}

		private void Miscellaneous8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Miscellaneous8 and Miscellaneous9 pass MIC8 and MIC9, constants that none of the
			// Enter handlers here use.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC8);
		}

		private void Miscellaneous9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC9);
		}

		private void miscellaneousText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC1);
		}

		private void miscellaneousText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// miscellaneousText2 and miscellaneousText3 open MIC11 and MIC12 on F1.
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC11);
		}

		private void miscellaneousText3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				showthehelpFile (CEDef.CST_HTMADDRSTR_MIC12);
		}

		#endregion

		#region 共通設定 入力チェック (KeyPress: key filters, Leave: value normalisation)

		/// <summary>
		/// The frequency boxes of the hardware tab (and the frequency shift, miscellaneousText1)
		/// take digits, a decimal mark ('.' or ',', both read by StrTtoDoubleData) and control keys
		/// such as Backspace.
		/// </summary>
		private void hardwareText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Example: typing "145,5" keeps every key, while "A" or "-" is dropped. char.IsControl
			// lets Backspace and other control characters through.
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',')
				e.Handled = true;
		}

		private void miscellaneousText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Delegating to one method keeps the frequency-shift box and the hardware frequency
			// boxes on exactly the same key rule.
			hardwareText1_KeyPress(sender, e);
		}

		/// <summary>
		/// The 1st IF is shown as datatoCommon shows it, e.g. "67.65 МГц"; text that does not
		/// parse becomes 0.
		/// </summary>
		private void hardwareText2_Leave(object sender, System.EventArgs e)
		{
			// Example: "5" becomes "5.00 МГц" and "0,5" becomes "0.50 МГц". The #0 pattern keeps
			// the leading zero, and the decimal mark in the output follows the current culture.
			hardwareText2.Text = string.Format("{0:#0.00} МГц", StrTtoDoubleData(hardwareText2.Text));
		}

		/// <summary>
		/// The band limits, e.g. "134.00000 МГц", as datatoCommon shows them.
		/// </summary>
		private void hardwareText4_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = string.Format("{0:###.#0000} МГц", StrTtoDoubleData(((TextBox)sender).Text));
		}

		private void hardwareText5_Leave(object sender, System.EventArgs e)
		{
			// hardwareText4_Leave formats through sender, not through a named box, so this call
			// rewrites hardwareText5 with the same five-decimal pattern.
			hardwareText4_Leave(sender, e);
		}

		private void miscellaneousText1_Leave(object sender, System.EventArgs e)
		{
			// The frequency shift keeps one decimal: "12.34" becomes "12.3 МГц". Because of #0, a
			// value below one still shows its leading zero.
			miscellaneousText1.Text = string.Format("{0:#0.0} МГц", StrTtoDoubleData(miscellaneousText1.Text));
		}

		/// <summary>
		/// A list field left with no entry chosen (a stored value the list lacks) shows its first
		/// entry, which commontoData writes for it.
		/// </summary>
		private void keyfunctionCombo1_Leave(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen. Setting it to 0 needs at least one entry
			// in the list, since an empty list has no index 0.
			if (((ComboBox)sender).SelectedIndex < 0)
				((ComboBox)sender).SelectedIndex = 0;
		}

		private void keyfunctionCombo2_Leave(object sender, System.EventArgs e)
		{
			// The shared method reads only sender, so each combo that reuses it resets itself and
			// no other box.
			keyfunctionCombo1_Leave(sender, e);
		}

		private void keyfunctionCombo3_Leave(object sender, System.EventArgs e)
		{
			keyfunctionCombo1_Leave(sender, e);
		}

		private void keyfunctionCombo4_Leave(object sender, System.EventArgs e)
		{
			keyfunctionCombo1_Leave(sender, e);
		}

		private void scanningCombo3_Leave(object sender, System.EventArgs e)
		{
			// scanningCombo3 and emergencyCombo2 reuse the same rule for their own lists.
			keyfunctionCombo1_Leave(sender, e);
		}

		private void emergencyCombo2_Leave(object sender, System.EventArgs e)
		{
			keyfunctionCombo1_Leave(sender, e);
		}

		/// <summary>
		/// The emergency channel list is open only while the emergency channel is "Выбрать канал",
		/// as datatoCommon sets it from the data.
		/// </summary>
		private void emergencyCombo1_Leave(object sender, System.EventArgs e)
		{
			// The comparison is an exact text match, so any other text, including empty, disables
			// the list. The check runs when focus leaves, not on every change of the selection.
			emergencyCombo2.Enabled = (emergencyCombo1.Text == "Выбрать канал");
		}

		/// <summary>
		/// The emergency DTMF code takes the characters StrToCode stores (CodeTBL: 0-9, A-D, #, *),
		/// upper-cased, and Backspace.
		/// </summary>
		private void emergencyText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The key is upper-cased before the test, so "a" becomes "A" and can match CodeTBL.
			// Digits, '#', '*' and Backspace are unchanged by ToUpper.
			e.KeyChar = char.ToUpper(e.KeyChar);
			// The character is turned into a one-character string for Array.IndexOf. A result
			// below zero means it is not in CodeTBL, and Handled then drops the key.
			if (e.KeyChar != 0x08 && Array.IndexOf(CodeTBL, e.KeyChar.ToString()) < 0)
				e.Handled = true;
		}

		private void emergencyText1_TextChanged(object sender, System.EventArgs e)
		{
			// Text changes in the emergency code box are forwarded, with this box as sender, to
			// commonCombo_TextChanged6.
			commonCombo_TextChanged6(sender, e);
		}

		/// <summary>
		/// The 4-digit hex code (768-769) takes what the password takes: 0-9, A-F.
		/// </summary>
		private void marketingText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// passwordText1_KeyPress decides from e alone, so it filters this box as well,
			// including the a-f to A-F rewrite.
			passwordText1_KeyPress(sender, e);
		}

		/// <summary>
		/// The serial number: digits and Latin letters, upper-cased (the second character is one of
		/// SerialNumSetData's letters, the others hex digits; marketingText2_Leave checks it).
		/// </summary>
		private void marketingText2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Example: typing "k" inserts "K". Backspace (0x08) is left through, and every key
			// other than 0-9 and A-Z is dropped.
			e.KeyChar = char.ToUpper(e.KeyChar);
			if (e.KeyChar != 0x08 && !(e.KeyChar >= '0' && e.KeyChar <= '9') && !(e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
				e.Handled = true;
		}

		/// <summary>
		/// The byte at 5 in decimal: digits only.
		/// </summary>
		private void marketingText3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The byte box reuses fiveToneCommonText_KeyPress with this box as sender.
			fiveToneCommonText_KeyPress(sender, e);
		}

		/// <summary>
		/// Four hex digits, padded with leading zeros ("1a" becomes "001A"); anything else becomes
		/// "0000", so commontoData can read it.
		/// </summary>
		private void marketingText1_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Example: "ffff" is read as 65535 and shown as "FFFF". X4 sets only a minimum
				// width, so a five-digit hex value such as "12345" keeps all five digits.
				marketingText1.Text = System.Convert.ToInt32(marketingText1.Text, 16).ToString("X4");
			}
			catch (System.SystemException)
			{
				// FormatException and OverflowException both derive from SystemException, so
				// non-hex text and hex that does not fit an Int32 both end here.
				marketingText1.Text = "0000";
			}
		}

		/// <summary>
		/// The serial number as commontoData reads it: a hex digit, one of SerialNumSetData's
		/// letters and six hex digits (e.g. "8K000001"). Anything else becomes the zero number
		/// "0B000000".
		/// </summary>
		private void marketingText2_Leave(object sender, System.EventArgs e)
		{
			// Upper-casing first lets lower-case text from paste pass the checks below.
			string str = marketingText2.Text.ToUpper();
			int iHex;
			// The && chain stops at the first failed test, so Substring runs only on
			// eight-character text. Example "8K000001": '8' is hex, "K" goes to SerialNumSetData
			// and must give below 16, and "000001" parses as hex. AllowHexSpecifier rejects a sign
			// or a "0x" prefix.
			if (str.Length == 8 && System.Uri.IsHexDigit(str[0]) && SerialNumSetData(str.Substring(1, 1)) < 16
				&& int.TryParse(str.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out iHex))
				marketingText2.Text = str;
			else
				marketingText2.Text = GetStrSerialNum(new byte[4]);
		}

		/// <summary>
		/// "Заводской Запись Контрольная" (mode 4 with the FIF-10/S cable): while it is ticked the
		/// serial number can be edited and Download writes it (FIF10SPOK).
		/// </summary>
		private void SerialWritecheck_Click(object sender, System.EventArgs e)
		{
			// The flag and the box both follow the checkbox state, so the serial number is
			// editable exactly while FIF10SPOK is true.
			FIF10SPOK = SerialWritecheck.Checked;
			marketingText2.Enabled = SerialWritecheck.Checked;
		}

		/// <summary>
		/// A decimal byte, 0-255 ("007" becomes "7", "300" becomes "255", empty becomes "0").
		/// </summary>
		private void marketingText3_Leave(object sender, System.EventArgs e)
		{
			int iValue;
			// The TryParse result is ignored because a failed parse sets iValue to 0. Example:
			// "abc" or "99999999999" both become "0".
			int.TryParse(marketingText3.Text, out iValue);
			// Math.Min caps the stored value at 255, and the decimal ToString drops leading zeros.
			marketingText3.Text = Math.Min(iValue, 255).ToString();
		}

		#endregion

		/// <summary>
		/// The signaling pages are literal paths under Ce99_Signaling, one per field.
		/// </summary>
		private void dtmfAniCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_TX.htm"));
		}

		private void dtmfAniText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_ANICODE.htm"));
			// The ANI code box selects its text, like the other text boxes, so a new code replaces
			// the old one.
			dtmfAniText1.SelectAll ();//选择全部文本
		}

		private void dtmfAniCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_SPEED.htm"));
		}

		private void dtmfAniCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_DELAY.htm"));
		}

		private void dtmfCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_DTMF_PAUSEC.htm"));
		}

		private void dtmfCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_DTMF_PAUSET.htm"));
		}

		private void dtmfTextBox1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_DTMF_CODE.htm"));
			// dtmfTextBox1 shows the DTMF code page. The five dtmfCodeText boxes below set no
			// page.
			dtmfTextBox1.SelectAll ();//选择全部文本
		}

		/// <summary>
		/// The DTMF code boxes set no help page; the previous page stays shown.
		/// </summary>
		private void dtmfCodeText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// Only the related items are cleared and the text selected.
			dtmfCodeText1.SelectAll ();//选择全部文本
		}

		private void dtmfCodeText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			dtmfCodeText2.SelectAll ();//选择全部文本
		}

		private void dtmfCodeText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			dtmfCodeText3.SelectAll ();//选择全部文本
		}

		private void dtmfCodeText4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			dtmfCodeText4.SelectAll ();//选择全部文本
		}

		private void dtmfCodeText5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			dtmfCodeText5.SelectAll ();//选择全部文本
		}

		private void toneEncodeCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// toneEncodeCombo1 shows the tone type page. toneEncodeCombo2 below also fills the
			// related items.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2E_TYPE.htm"));
		}

		/// <summary>
		/// Reads the number after the last "№" in the selected text and shows the two tones of that
		/// code from the tone table.
		/// </summary>
		private void toneEncodeCombo2_Enter(object sender, System.EventArgs e)
		{
			// Skips all work when Enter fires while this combo does not hold focus.
			if(! ((Control)sender).Focused)return;
			// The clear comes after the focus check, so an Enter without focus leaves the grid
			// exactly as it was.
			relatedItemInitial ();//关联信息初始化
			int num=0;
			string st="",st1,st2,m1="",m2="";

			st1=st;
			st2=st;

			// st is the text of the selected entry, and the code number is read from it.
			st=toneEncodeCombo2.Text;
			// These labels go to column 0 of rows 1 and 2, next to the two tone values.
			st1="1-й";st2="2-й";
			// Example: "Код №7" gives str "7", so num is 7. Without "№", j is -1 and the whole
			// text is parsed. Text that is not a number makes int.Parse throw.
			int  j = st.LastIndexOf("№");
			// Everything after the last "№" is kept. int.Parse accepts spaces around digits, so
			// "Код № 7" also gives 7.
			string  str = st.Substring(j+1,st.Length-j-1);
			num = int.Parse(str);
			// Code n takes its first tone from toneTableTextBox n and its second from
			// toneTableTextBox n+10. A number outside 1-10 leaves both values empty.
			switch(num)
			{
				// Example: code 1 reads toneTableTextBox1 for the first tone and
				// toneTableTextBox11 for the second.
				case 1:m1=toneTableTextBox1.Text;
					m2=toneTableTextBox11.Text;
					break;
				case 2:m1=toneTableTextBox2.Text;
					m2=toneTableTextBox12.Text;
					break;
				case 3:m1=toneTableTextBox3.Text;
					m2=toneTableTextBox13.Text;
					break;
				case 4:m1=toneTableTextBox4.Text;
					m2=toneTableTextBox14.Text;
					break;
				case 5:m1=toneTableTextBox5.Text;
					m2=toneTableTextBox15.Text;
					break;
				case 6:m1=toneTableTextBox6.Text;
					m2=toneTableTextBox16.Text;
					break;
				case 7:m1=toneTableTextBox7.Text;
					m2=toneTableTextBox17.Text;
					break;
				case 8:m1=toneTableTextBox8.Text;
					m2=toneTableTextBox18.Text;
					break;
				case 9:m1=toneTableTextBox9.Text;
					m2=toneTableTextBox19.Text;
					break;
				case 10:m1=toneTableTextBox10.Text;
					m2=toneTableTextBox20.Text;
					break;
			}

			// Only rows 1 and 2 are written. Row 0 and row 3 keep what relatedItemInitial left.
			relatedItemGrid[1,0]=st1;
			relatedItemGrid[1,1]=m1;
			relatedItemGrid[2,0]=st2;
			relatedItemGrid[2,1]=m2;
			// The help page is set last, so the early return on lost focus also skips the page
			// change.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2E_FORMAT.htm"));

		}

		private void toneEncodeCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// The first- and second-tone pages each have their own literal path.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2E_1TONEP.htm"));
		}

		private void toneEncodeCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2E_2TONEP.htm"));
		}

		/// <summary>
		/// All twenty tone table boxes share one help page. Boxes 1-10 hold the first tones and
		/// boxes 11-20 the second tones of codes 1-10, as read in toneEncodeCombo2_Enter and
		/// toneSystemGrid_Enter.
		/// </summary>
		private void toneTableTextBox1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// All twenty tone table boxes pass the same page path, so moving between them does not
			// change the help page.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox1.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox2.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox3.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox4.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox5.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox6.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox7.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox8.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox9.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox10_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// toneTableTextBox10 ends the first-tone half of the table. Boxes 11 to 20 hold the
			// second tones.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox10.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox11.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox12_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox12.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox13_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox13.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox14_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox14.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox15_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox15.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox16_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox16.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox17_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox17.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox18_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox18.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox19_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			toneTableTextBox19.SelectAll ();//选择全部文本
		}

		private void toneTableTextBox20_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_MNU_2TONC.htm"));
			// toneTableTextBox20 holds the second tone of code 10.
			toneTableTextBox20.SelectAll ();//选择全部文本
		}
		
		/// <summary>
		/// The help page follows the current column. The related items follow the left column of
		/// the selection. Rows 1-3 of relatedItemGrid hold a label in column 0 and a value in
		/// column 1.
		/// </summary>
		private void toneSystemGrid_Enter(object sender, System.EventArgs e)
		{
			// Columns outside 1-4, including 0, keep the help page already shown.
			int col=toneSystemGrid.Col;
			// Col is the column of the cursor cell. The related items below use Selection.LeftCol
			// instead, and the two differ when a range is selected.
			switch (col)
			{
				case 1:
					topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2S_PRIMARY.htm"));
					break;
				case 2:
					topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2S_SECONDARY.htm"));
					break;
				case 3:
					topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2S_RESET.htm"));
					break;
				case 4:
					topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2S_DUTY.htm"));
					break;
				default:break;
			}
			// The grid is cleared after the page switch but before any cell is read, so every
			// branch below writes onto a cleared grid.
			relatedItemInitial ();
			int num=0;
			string fst_temp="",sc_temp="",st,m1="",m2="",ser_temp="",lin_temp="",um1="",um2="",sec_temp="",forth_temp="";
			// Every name in the chain receives forth_temp, which is still empty, so all labels and
			// values start blank.
			st=ser_temp=lin_temp=um1=um2=sec_temp=forth_temp;
			// Only the top-left cell of the selection counts. With several cells selected, the
			// others are ignored.
			C1.Win.C1FlexGrid.CellRange cr= toneSystemGrid.Selection;
			int m_cr=cr.TopRow;
			int m_cr1=toneSystemGrid.Selection.LeftCol;

			if (m_cr1==1)
			{
				// Convert.ToString returns an empty string for a null cell, so an unset cell takes
				// the blank branch below.
				st=Convert.ToString (toneSystemGrid[m_cr,m_cr1]);
				// An empty cell leaves every label and value blank.
				if (st==""){}//判 断
				else
				{
					// Row 1 is labelled with the first tone and row 2 with the second, matching
					// toneEncodeCombo2_Enter.
					sec_temp="1-й";
					fst_temp="2-й";
					// "-" stands for no code. num 0 matches no case, so both tone values stay
					// empty while the two labels are still shown.
					if(st=="-")
					{
						num=0;//错误
					}
					else
					{
						// The code number is the last two characters of the cell text: text ending
						// in "05" gives 5, and text ending in "10" gives 10.
						num=int.Parse(st.Substring(st.Length-2));
					}
					// Codes 1 to 10 pick box n and box n+10. Any other number, including 0 for
					// "-", leaves both values empty.
					switch(num)
					{
						case 1:
							m1=toneTableTextBox1.Text;
							m2=toneTableTextBox11.Text;
							break;
						case 2:
							m1=toneTableTextBox2.Text;
							m2=toneTableTextBox12.Text;
							break;
						case 3:
							m1=toneTableTextBox3.Text;
							m2=toneTableTextBox13.Text;
							break;
						case 4:
							m1=toneTableTextBox4.Text;
							m2=toneTableTextBox14.Text;
							break;
						case 5:
							m1=toneTableTextBox5.Text;
							m2=toneTableTextBox15.Text;
							break;
						case 6:
							m1=toneTableTextBox6.Text;
							m2=toneTableTextBox16.Text;
							break;
						case 7:
							m1=toneTableTextBox7.Text;
							m2=toneTableTextBox17.Text;
							break;
						case 8:
							m1=toneTableTextBox8.Text;
							m2=toneTableTextBox18.Text;
							break;
						case 9:
							m1=toneTableTextBox9.Text;
							m2=toneTableTextBox19.Text;
							break;
						case 10:
							m1=toneTableTextBox10.Text;
							m2=toneTableTextBox20.Text;
							break;
						default:break;
					}
				}
			}
			else if (m_cr1==2)
			{
				// Column 2 takes the second code from toneParameterCombo5, not from the grid cell.
				sec_temp="Втор пара";
				// Row 1 shows the label and the whole combo text, and rows 2 and 3 show the tones
				// of that code.
				m1=toneParameterCombo5.Text;;
				fst_temp="1-й";
				sc_temp="2-й";
				// Same two-character rule as column 1. Code n shows toneTableTextBox n as the
				// first tone in row 2 and toneTableTextBox n+10 as the second tone in row 3.
				num=m1.Length<2 ? 0 : int.Parse(m1.Substring(m1.Length-2));
				// Example: combo text ending in "03" puts toneTableTextBox3 in row 2 and
				// toneTableTextBox13 in row 3. Text shorter than two characters gives 0 and leaves
				// both rows empty.
				switch(num)
				{
					case 1:
						m2=toneTableTextBox1.Text;
						ser_temp= toneTableTextBox11.Text;
						break;
					case 2:
						m2=toneTableTextBox2.Text;
						ser_temp=toneTableTextBox12.Text;
						break;
					case 3:
						m2=toneTableTextBox3.Text;
						ser_temp=toneTableTextBox13.Text;
						break;
					case 4:
						m2=toneTableTextBox4.Text;
						ser_temp=toneTableTextBox14.Text;
						break;
					case 5:
						m2=toneTableTextBox5.Text;
						ser_temp=toneTableTextBox15.Text;
						break;
					case 6:
						m2=toneTableTextBox6.Text;
						ser_temp=toneTableTextBox16.Text;
						break;
					case 7:
						m2=toneTableTextBox7.Text;
						ser_temp=toneTableTextBox17.Text;
						break;
					case 8:
						m2=toneTableTextBox8.Text;
						ser_temp=toneTableTextBox18.Text;
						break;
					case 9:
						m2=toneTableTextBox9.Text;
						ser_temp=toneTableTextBox19.Text;
						break;
					case 10:
						m2=toneTableTextBox10.Text;
						ser_temp=toneTableTextBox20.Text;
						break;
					default:break;
				}
			}
			else if (m_cr1==3)
			{
				// Column 3 shows the two auto-reset settings. Any other column writes blank labels
				// and values.
				sec_temp="Автосброс";
				fst_temp="Автосброс бип";
				// Column 3 reads the auto-reset and reset-beep combos directly, so the grid shows
				// their current text.
				m1=toneParameterCombo1.Text;
				m2=toneParameterCombo2.Text;
			}
  
				
			// All three rows are written on every path. Columns outside 1 to 3 write empty labels
			// and values over the cleared grid.
			relatedItemGrid[1,0]=sec_temp;
			relatedItemGrid[1,1]=m1;
			relatedItemGrid[2,0]=fst_temp;
			relatedItemGrid[2,1]=m2;
			// Row 3 is filled only for column 2; every other column writes blanks here.
			relatedItemGrid[3,0]=sc_temp;
			relatedItemGrid[3,1]=ser_temp;
		}
		
		private void toneParameterCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化			
			// The tone-parameter combos each show their own page under Ce99_Signaling.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_RESET.htm"));
		}

		private void toneParameterCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_RSTBEEP.htm"));
		}

		private void toneParameterCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_PRICALL.htm"));
		}

		private void toneParameterCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_SECONDCALL.htm"));
		}

		private void toneParameterCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// toneParameterCombo5 is the second-code combo that toneSystemGrid_Enter also reads
			// for column 2.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_SECONDPAGE.htm"));
		}

		private void toneParameterCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_COMPLEMENT.htm"));
		}

		private void toneParameterCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_BEEP_TONE.htm"));
		}

		private void toneParameterCombo9_Enter(object sender, System.EventArgs e)

		{
			relatedItemInitial ();//关联信息初始化
			// toneParameterCombo9 shows the beep mode page.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_BEEP_MODE.htm"));
		}

		private void toneParameterCombo10_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_REPEAT.htm"));
		}

		private void toneParameterCombo11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			// toneParameterCombo11 shows the precision page.
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2D_PRECISION.htm"));
		}

		/// <summary>
		/// Only resets the related items; the help page is left unchanged.
		/// </summary>
		private void toneParameterCombo12_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
		}

		/// <summary>
		/// The first change seen by any tone-parameter combo only sets m_ToneCom11Flg and is not
		/// counted as an edit. All these handlers share that flag, so after it is set every change
		/// marks the page unsaved. This happens only while m_ToneCreatFlg and m_CommonCreatFlg are
		/// also both set.
		/// </summary>
		private void toneParameterCombo1_TextChanged(object sender, System.EventArgs e)
		{
			// Trace: the first change in any of these combos finds m_ToneCom11Flg false and only
			// sets it. Later changes mark the page only while m_ToneCreatFlg and m_CommonCreatFlg
			// are both true. If m_ToneCreatFlg is false, the else branch just sets the flag again.
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				// m_CommonCreatFlg is a second condition that must also be set before a change
				// counts as an edit.
				if(m_CommonCreatFlg )
				{
					// Marking the page unsaved takes three steps kept together: the flag, the
					// Apply button, and the pane caption TONEPARAMETER_TITLE_CHECK.
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					// Enabling Apply lets the pending tone-parameter changes be applied.
					toneParameterApplyButton.Enabled = true;
					// The pane caption is changed together with the flag and the button, so the
					// caption marks the page as unsaved.
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;//软件第一次启动不启动操作
		}

		/// <summary>
		/// Same rule as toneParameterCombo1_TextChanged, sharing the same first-change flag.
		/// </summary>
		private void toneParameterCombo2_TextChanged(object sender, System.EventArgs e)
		{
			// Shares the first-change flag with toneParameterCombo1_TextChanged: whichever combo
			// changes first absorbs the change that is not counted.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo3_TextChanged(object sender, System.EventArgs e)
		{
			// Same three-step marking as the other tone-parameter combos.
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo4_TextChanged(object sender, System.EventArgs e)
		{
			// Same condition order: the shared flags first, then m_CommonCreatFlg.
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo5_TextChanged(object sender, System.EventArgs e)
		{
			// A change in the second-code combo also marks the page unsaved.
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo6_TextChanged(object sender, System.EventArgs e)
		{
			// Same marking rule, with the same shared first-change flag.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo8_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule for the beep tone combo.
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo9_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule for the beep mode combo.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo10_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule for the repeat combo.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo11_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule for the precision combo.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}

		private void toneParameterCombo12_TextChanged(object sender, System.EventArgs e)
		{
			// toneParameterCombo12 sets no help page on Enter, but its changes still mark the page
			// unsaved under the same flags.
			if(m_ToneCom11Flg && m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg)
				{
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
					dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
				}
			}
			else
				m_ToneCom11Flg = true;
		}
	}
}
