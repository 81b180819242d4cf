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
		private void miscellaneousCombo10_Enter(object sender, System.EventArgs e)
		{
			// Related items are reset on every field entry so values shown for the previous field
			// do not stay visible.
			relatedItemInitial();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Miscellaneous\\HLP_MIC_LIGHTING.htm"));
		}

		private void miscellaneousCombo11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Miscellaneous\\HLP_MIC_BEEP.htm"));
		}
		/// <summary>
		/// No help page is set here, so the page from the previous field stays shown.
		/// </summary>
		private void miscellaneousCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
		}

		private void miscellaneousCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
		}
		private void passwordCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Password\\HLP_PAS_ENABLE.htm"));
		}

		/// <summary>
		/// F1 opens the password help through showPasswprd_thehelpFile, which receives the sender.
		/// </summary>
		private void passwordCombo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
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
			for (I=0; I < passwordText1.Text.Length; I++)
			{
				try
				{
					string 	idata  = passwordText1.Text.Substring (I,1);
					// The conversion is the hex test itself: a character outside 0-9, A-F or a-f
					// throws, and the result is never used.
					string 	odata = System.Convert.ToInt32 (idata, 16).ToString ("X");
				}
				catch (System.SystemException)//不要删除！
				{
					passwordText1.Text = "000000";
					break;
				}
			}

			if (passwordText1.Text.Length == 6)
			{
				m_strPassword = passwordText1.Text;
			}
			else
			{
				MessageBox.Show ("Введите 6 символов","CE99",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				// Example: "1A" gets four zeros and becomes "1A0000", and an empty field becomes
				// "000000". The padded text is not copied to m_strPassword here.
				int len= passwordText1.Text.Length;
				for (int J=0; J < 6-len ; J++)
					passwordText1.Text += "0";
				// Focus and selection go back to the field so the padded value can be retyped at
				// once.
				passwordText1.Focus ();
				passwordText1.SelectAll ();
			}
		
		}

		private void passwordText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_CM_Password\\HLP_PAS_PASSWD.htm"));
			// Selecting the whole text lets a new password be typed over the old one.
			passwordText1.SelectAll ();		

		}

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
			bool  blNomalFlg =  true;

			string st = passwordText1.Text;

			if(
				(e.KeyChar >= '0' && e.KeyChar <= '9') ||
				e.KeyChar == 0x08
				)
			{
				return;
			}

			if (blNomalFlg)
			{
				if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
					return;
				if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
				{
					e.KeyChar = char.ToUpper (e.KeyChar);
					return;
				}
			}
			e.Handled = true;
		}

		private void dtmfAniCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_TX.htm"));
		}

		private void dtmfAniText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_ANI_ANICODE.htm"));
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
			dtmfTextBox1.SelectAll ();//选择全部文本
		}

		/// <summary>
		/// The DTMF code boxes set no help page; the previous page stays shown.
		/// </summary>
		private void dtmfCodeText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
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
			relatedItemInitial ();//关联信息初始化
			int num=0;
			string st="",st1,st2,m1="",m2="";

			st1=st;
			st2=st;

			st=toneEncodeCombo2.Text;
			st1="1-й";st2="2-й";
			// Example: "Код №7" gives str "7", so num is 7. Without "№", j is -1 and the whole
			// text is parsed. Text that is not a number makes int.Parse throw.
			int  j = st.LastIndexOf("№");
			string  str = st.Substring(j+1,st.Length-j-1);
			num = int.Parse(str);
			// Code n takes its first tone from toneTableTextBox n and its second from
			// toneTableTextBox n+10. A number outside 1-10 leaves both values empty.
			switch(num)
			{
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

			relatedItemGrid[1,0]=st1;
			relatedItemGrid[1,1]=m1;
			relatedItemGrid[2,0]=st2;
			relatedItemGrid[2,1]=m2;
			topicsBrowser.Url = new System.Uri(getToipcUri (st_FilePash ,"Ce99_Signaling\\HLP_2E_FORMAT.htm"));

		}

		private void toneEncodeCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial ();//关联信息初始化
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
			relatedItemInitial ();
			int num=0;
			string fst_temp="",sc_temp="",st,m1="",m2="",ser_temp="",lin_temp="",um1="",um2="",sec_temp="",forth_temp="";
			// Every name in the chain receives forth_temp, which is still empty, so all labels and
			// values start blank.
			st=ser_temp=lin_temp=um1=um2=sec_temp=forth_temp;
			C1.Win.C1FlexGrid.CellRange cr= toneSystemGrid.Selection;
			int m_cr=cr.TopRow;
			int m_cr1=toneSystemGrid.Selection.LeftCol;

			if (m_cr1==1)
			{
				st=Convert.ToString (toneSystemGrid[m_cr,m_cr1]);
				// An empty cell leaves every label and value blank.
				if (st==""){}//判 断
				else
				{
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
				m1=toneParameterCombo5.Text;;
				fst_temp="1-й";
				sc_temp="2-й";
				// Same two-character rule as column 1. Code n shows toneTableTextBox n as the
				// first tone in row 2 and toneTableTextBox n+10 as the second tone in row 3.
				num=int.Parse(m1.Substring(m1.Length-2));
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
				m1=toneParameterCombo1.Text;
				m2=toneParameterCombo2.Text;
			}
  
				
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
			if(m_ToneCom11Flg &&  m_ToneCreatFlg)//空白字符串变为非空白字符串时
			{
				if(m_CommonCreatFlg )
				{
					// Marking the page unsaved takes three steps kept together: the flag, the
					// Apply button, and the pane caption TONEPARAMETER_TITLE_CHECK.
					m_blToneParam_NoSaveChangeFlg = true;//相当于工程被修改了
					toneParameterApplyButton.Enabled = true;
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
