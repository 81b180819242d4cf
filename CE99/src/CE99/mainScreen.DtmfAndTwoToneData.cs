/*
 * Moves DTMF and two-tone settings between the flash image held in
 * channelSettingForm.m_ceRomDataObj and the main screen's controls. The DataTo and datato methods
 * read fields with GetFlashData or Get2byteFlashData and fill combo boxes, text boxes and the
 * tone-system grid. A stored value outside a combo's range falls back to entry 0. The ToData
 * methods write the other way with SetFlashData or Set2byteFlashData; they also reset their tab
 * caption, clear the tab's flag and disable its apply button. Each load and save pair for the tone
 * parameter, encode, system and table tabs uses the same address and argument triples, while code
 * strings are packed into 8 bytes of 4-bit CodeTBL indices by StrToCode and unpacked by CodeToStr.
 */
using System;
using System.Windows.Forms;
namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the three DTMF ANI combos and the ANI code text box from the flash image. Each
		/// combo takes the raw stored value as its index. If that index does not exist in the
		/// combo, the SelectedIndex setter throws and the catch selects entry 0 instead; for
		/// example, a stored 3 in a combo with three entries shows entry 0.
		/// </summary>
		public void DatatoDTMFANI()
		{
			byte em = 0;
			byte[] sd = new byte[8];
			int i = 0;
			string str = " ";
			em = this.channelSettingForm.m_ceRomDataObj.GetFlashData(603, 4, 1);
			try
			{
				this.dtmfAniCombo1.SelectedIndex = (int)em;
			}
			catch (Exception)
			{
				this.dtmfAniCombo1.SelectedIndex = 0;
			}
			em = this.channelSettingForm.m_ceRomDataObj.GetFlashData(603, 0, 2);
			try
			{
				this.dtmfAniCombo2.SelectedIndex = (int)em;
			}
			catch (Exception)
			{
				this.dtmfAniCombo2.SelectedIndex = 0;
			}
			em = this.channelSettingForm.m_ceRomDataObj.GetFlashData(603, 2, 2);
			try
			{
				this.dtmfAniCombo3.SelectedIndex = (int)em;
			}
			catch (Exception)
			{
				this.dtmfAniCombo3.SelectedIndex = 0;
			}
			// The eight bytes at addresses 605 through 612 hold one packed code string: the first
			// nibble is its length and each following nibble is a CodeTBL index, as decoded by
			// CodeToStr.
			for (i = 0; i < 8; i++)
			{
				sd[i] = this.channelSettingForm.m_ceRomDataObj.GetFlashData(605 + i, 0, 8);
			}
			this.CodeToStr(ref str, sd);
			// CodeToStr starts from an empty string, so this branch is taken only when the decoded
			// text is exactly one space; the box is then shown empty.
			if (str == " ")
			{
				this.dtmfAniText1.Text = "";
			}
			else
			{
				this.dtmfAniText1.Text = str;
			}
		}

		/// <summary>
		/// Fills the DTMF combos and the code text box. dtmfCombo1 index 0 stands for a clear field
		/// at 602, 3, 1. When that field is set, the value read at 602, 4, 4 is shifted up by one,
		/// so a stored 2 selects index 3, and a value with no matching entry falls back to 0.
		/// </summary>
		public void datatoDTMF()
		{
			byte em = 0;
			byte rd = 0;
			byte[] sd = new byte[8];
			int i = 0;
			string str = " ";
			em = this.channelSettingForm.m_ceRomDataObj.GetFlashData(602, 3, 1);
			if (em == 0)
			{
				this.dtmfCombo1.SelectedIndex = 0;
			}
			else
			{
				rd = this.channelSettingForm.m_ceRomDataObj.GetFlashData(602, 4, 4);
				try
				{
					this.dtmfCombo1.SelectedIndex = (int)(rd + 1);
				}
				catch (Exception)
				{
					this.dtmfCombo1.SelectedIndex = 0;
				}
			}
			// Same fallback as the other combos: a stored value past the last entry shows entry 0.
			em = this.channelSettingForm.m_ceRomDataObj.GetFlashData(604, 5, 3);
			try
			{
				this.dtmfCombo2.SelectedIndex = (int)em;
			}
			catch (Exception)
			{
				this.dtmfCombo2.SelectedIndex = 0;
			}
			// This code string comes from addresses 613 through 620 and is decoded the same way as
			// the ANI code.
			for (i = 0; i < 8; i++)
			{
				sd[i] = this.channelSettingForm.m_ceRomDataObj.GetFlashData(613 + i, 0, 8);
			}
			this.CodeToStr(ref str, sd);
			if (str == " ")
			{
				this.dtmfTextBox1.Text = "";
			}
			else
			{
				this.dtmfTextBox1.Text = str;
			}
		}

		/// <summary>
		/// Packs a code string into 8 bytes as 16 nibbles, high nibble first. Nibble 0 is the
		/// length, and nibbles 1 onward are the CodeTBL indices of each character. a_bCode must
		/// hold at least 8 bytes. Example: a three-character string whose characters sit at table
		/// indices 1, 2 and 3 becomes 0x31, 0x23, then six 0x00 bytes. CodeToStr reverses this.
		/// </summary>
		public void StrToCode(string a_StrCode, ref byte[] a_bCode)
		{
			int em = 0;
			int i = 0;
			int strLength = 0;
			int[] CodeData = new int[16];
			strLength = a_StrCode.Length;
			// The length is kept to 4 bits, so only lengths 0 to 15 fit; a 17-character string is
			// stored as length 1 and encodes only its first character. The mask also keeps the
			// loop below inside the string and inside CodeData.
			CodeData[0] = strLength & 0x0f;
			for (em = 0; em < CodeData[0]; em++)
			{
				
				string str = a_StrCode.Substring(em, 1);
				// A character not found among the 16 table entries leaves its nibble at 0.
				for (i = 0; i < 16; i++)
				{
					if (str == this.CodeTBL[i])
					{
						CodeData[em + 1] = i;
						break;
					}
				}
			}
			// Byte n takes nibble 2n in its upper half and nibble 2n+1 in its lower half; nibbles
			// past the length stay 0.
			for (em = 0; em < 8; em++)
			{
				a_bCode[em] = (byte)(((uint)(CodeData[em * 2] << 4)) | ((uint)(CodeData[(em * 2) + 1]))); 
			}
		}
		/// <summary>
		/// Unpacks 8 bytes written by StrToCode into 16 nibbles and rebuilds the string from
		/// nibbles 1 through the count held in nibble 0. Example: bytes 0x31, 0x23, 0x00 give
		/// nibbles 3, 1, 2, 3, so the result is CodeTBL[1] + CodeTBL[2] + CodeTBL[3]. A zero length
		/// nibble yields an empty string. a_bCode must hold at least 8 bytes.
		/// </summary>
		public void CodeToStr(ref string a_StrCode, byte[] a_bCode)
		{
			int rm = 0;
			int[] lc = new int[16];
			// The caller's initial value is discarded here, so the result is built only from table
			// entries.
			a_StrCode = "";
			for (rm = 0; rm < 8; rm++)
			{
				lc[rm * 2] = (int)((a_bCode[rm]) & 0xf0) >> 4;
				lc[(rm * 2) + 1] = (int)((a_bCode[rm]) & 0x0f);
			}
			for (rm = 0; rm < lc[0]; rm++)
			{
				a_StrCode = a_StrCode + this.CodeTBL[lc[rm + 1]];
			}
		}
		/// <summary>
		/// Converts a frequency text such as "88.5 Гц" into tenths, here 885, for storage in a
		/// 16-bit table word. Empty input, text that is empty after trimming, a null reference and
		/// text that fails to parse all return 0x0b45. That value is 2885, which reads back through
		/// ChangeDouble as 288.5.
		/// </summary>
		public ushort StrTrimData(string a_Str)
		{
			ushort em = 0x0b45;
			// The text is upper-cased first, so a lower-case unit such as "гц" is also cut.
			// TrimEnd removes any trailing run of these characters in any order.
			char[] trimChars = new char[] { ' ', 'Г', 'Ц' };
			try
			{
				var upperText = a_Str.ToUpper();
				if (upperText != "")
				{
					var temp_str = upperText.TrimEnd(trimChars);
					if (temp_str != "")
					{
						temp_str = temp_str.TrimEnd();
						// Both '.' and ',' are turned into the decimal separator held in
						// m_CurrentNFI before parsing.
						temp_str = temp_str.Replace('.'.ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);
						temp_str = temp_str.Replace(','.ToString(), mainScreen.m_CurrentNFI.NumberDecimalSeparator);
						double a_dData = double.Parse(temp_str);
						// Scaling by 10 and casting to ushort drops anything below a tenth, so
						// 88.55 becomes 885.
						em = (ushort)(a_dData * 10);
					}
				}
			}
			catch (Exception)
			{
				em = 0x0b45;
			}
			return em;
		}
		/// <summary>
		/// Saves the 20 tone-table text boxes as 16-bit words of tenths. The boxes are taken in
		/// interleaved order (box 1, box 11, box 2, box 12 and so on), so words 2n and 2n+1 hold
		/// boxes n+1 and n+11. DataToTwoToneTBL reads them back in the same order.
		/// </summary>
		public void TwoToneTBLToData()
		{
			string str;
			ushort[] a_ushData = new ushort[20];
			int i = 0;
			//TwoTone用タブのキャプションを「字」から戻しておく
			if (this.dcp2ToneTable != null)
			{
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
			}
			// The flag is cleared and the apply button disabled before any value is written, in
			// the same way as the other ToData methods do for their own tabs.
			m_blToneTable_NoSaveChangeFlg = false;
			this.toneTableApplyButton.Enabled = false;
			str = this.toneTableTextBox1.Text;
			a_ushData[0] = this.StrTrimData(str);
			str = this.toneTableTextBox11.Text;
			a_ushData[1] = this.StrTrimData(str);
			str = this.toneTableTextBox2.Text;
			a_ushData[2] = this.StrTrimData(str);
			str = this.toneTableTextBox12.Text;
			a_ushData[3] = this.StrTrimData(str);
			str = this.toneTableTextBox3.Text;
			a_ushData[4] = this.StrTrimData(str);
			str = this.toneTableTextBox13.Text;
			a_ushData[5] = this.StrTrimData(str);
			str = this.toneTableTextBox4.Text;
			a_ushData[6] = this.StrTrimData(str);
			str = this.toneTableTextBox14.Text;
			a_ushData[7] = this.StrTrimData(str);
			str = this.toneTableTextBox5.Text;
			a_ushData[8] = this.StrTrimData(str);
			str = this.toneTableTextBox15.Text;
			a_ushData[9] = this.StrTrimData(str);
			str = this.toneTableTextBox6.Text;
			a_ushData[10] = this.StrTrimData(str);
			str = this.toneTableTextBox16.Text;
			a_ushData[11] = this.StrTrimData(str);
			str = this.toneTableTextBox7.Text;
			a_ushData[12] = this.StrTrimData(str);
			str = this.toneTableTextBox17.Text;
			a_ushData[13] = this.StrTrimData(str);
			str = this.toneTableTextBox8.Text;
			a_ushData[14] = this.StrTrimData(str);
			str = this.toneTableTextBox18.Text;
			a_ushData[15] = this.StrTrimData(str);
			str = this.toneTableTextBox9.Text;
			a_ushData[16] = this.StrTrimData(str);
			str = this.toneTableTextBox19.Text;
			a_ushData[17] = this.StrTrimData(str);
			str = this.toneTableTextBox10.Text;
			a_ushData[18] = this.StrTrimData(str);
			str = this.toneTableTextBox20.Text;
			a_ushData[19] = this.StrTrimData(str);
			// Each entry takes two bytes, so the table spans 40 bytes starting at CEDef.CSTI_TONETBLSTART_ADDR.
			for (i = 0; i < 20; i++)
			{
				this.channelSettingForm.m_ceRomDataObj.Set2byteFlashData(CEDef.CSTI_TONETBLSTART_ADDR + (i * 2), 0, 16, a_ushData[i]);
			}
		}
		/// <summary>
		/// Saves the 16 tone-system rows, one byte per row, at addresses 586 to 601. Bits 7-4 hold
		/// the row's PrimaryTBL index. Bit 3 is set when the cell is neither "-" nor null, and bits
		/// 2, 1 and 0 mirror check-buffer columns 2, 3 and 4. Example: a cell equal to
		/// PrimaryTBL[3] with columns 2 and 4 checked gives 0x30 | 0x08 | 0x04 | 0x01 = 0x3D.
		/// </summary>
		public void TwoToneSysToData()
		{
			int em = 0;
			int i = 0;
			byte a_bData = 0;
			//TwoTone用タブのキャプションを「字」から戻しておく
			if (this.dcp2ToneSystem != null)
			{
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
			}
			m_blToneSystem_NoSaveChangeFlg = false;
			this.toneSystemApplyButton.Enabled = false;
			for (em = 0; em < 16; em++)
			{
				a_bData = 0;
				// Grid and check-buffer entries are offset by one, so row em uses index em + 1.
				string cellText = (string)this.toneSystemGrid[em + 1, 1];
				if (cellText != "-" && cellText != null)
				{
					string str = (this.toneSystemGrid[em + 1, 1]).ToString();
					a_bData = (byte)(a_bData | 0x08);
					// Only the first 10 table entries are searched; text matching none of them
					// keeps bit 3 set with an index of 0.
					for (i = 0; i < 10; i++)
					{
						if (str == this.PrimaryTBL[i])
						{
							a_bData = (byte)(((uint)(a_bData))|(((uint)(i))<<4));
							break;
						}
					}
				}
				if (m_blToneSystemCheckBuf[em + 1, 2] == true)
				{
					a_bData = (byte)(a_bData | 0x04);
				}
				if (m_blToneSystemCheckBuf[em + 1, 3] == true)
				{
					a_bData = (byte)(a_bData | 0x02);
				}
				if (m_blToneSystemCheckBuf[em + 1, 4] == true)
				{
					a_bData = (byte)(a_bData | 0x01);
				}
				this.channelSettingForm.m_ceRomDataObj.SetFlashData(586 + em, 0, 8, a_bData);
			}
		}
		/// <summary>
		/// Writes each tone-parameter combo's selected index into its field at addresses 542 to
		/// 545. It uses the same argument triples that DataToTwoTonePram reads, so each combo maps
		/// to one fixed field.
		/// </summary>
		public void TwoTonePramToData()
		{
			int i = 0;
			//TwoTone用タブのキャプションを「字」から戻しておく
			if (this.dcp2ToneParameter != null)
			{
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
			}
			this.m_blToneParam_NoSaveChangeFlg = false;
			this.toneParameterApplyButton.Enabled = false;
			i = this.toneParameterCombo1.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(545, 0, 4, (byte)i);
			i = this.toneParameterCombo2.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(545, 7, 1, (byte)i);
			i = this.toneParameterCombo3.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(542, 6, 2, (byte)i);
			i = this.toneParameterCombo4.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(542, 4, 2, (byte)i);
			i = this.toneParameterCombo5.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(543, 4, 4, (byte)i);
			i = this.toneParameterCombo6.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(543, 3, 1, (byte)i);
			i = this.toneParameterCombo8.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(542, 1, 3, (byte)i);
			i = this.toneParameterCombo9.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(542, 0, 1, (byte)i);
			i = this.toneParameterCombo10.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(544, 4, 4, (byte)i);
			i = this.toneParameterCombo11.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(544, 0, 3, (byte)i);
		}
		/// <summary>
		/// Writes the four tone-encode combo indices to addresses 539 to 541. The first two share
		/// address 539, and the last two each take a whole address with a width argument of 8.
		/// </summary>
		public void TwoToneEncToData()
		{
			int i = 0;
			//TwoTone用タブのキャプションを「字」から戻しておく
			if (this.dcp2ToneEncode != null)
			{
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
			}

			m_blToneEncode_NoSaveChangeFlg = false;
			this.toneEncodeApplyButton.Enabled = false;
			i = this.toneEncodeCombo1.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(539, 6, 2, (byte)i);
			i = this.toneEncodeCombo2.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(539, 0, 4, (byte)i);
			i = this.toneEncodeCombo3.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(540, 0, 8, (byte)i);
			i = this.toneEncodeCombo4.SelectedIndex;
			this.channelSettingForm.m_ceRomDataObj.SetFlashData(541, 0, 8, (byte)i);
		}
		/// <summary>
		/// Turns a stored word of tenths back into the shown frequency by way of its decimal text:
		/// 885 becomes "885", then 885.0, then 88.5. ushort.ToString gives only digits, so the
		/// parse never meets a decimal separator.
		/// </summary>
		private double ChangeDouble(ushort a_ushData)
		{
			double a_dData = 0;
			string str = a_ushData.ToString();
			a_dData = double.Parse(str);
			a_dData = a_dData / 10;
			return a_dData;
		}
		/// <summary>
		/// Loads the 20 tone-table words into the text boxes in the same interleaved order that
		/// TwoToneTBLToData writes them. Each word is formatted with one decimal and the unit; for
		/// example, 885 shows as "88.5 Гц" and 0 as "0.0 Гц". Each box is then checked with
		/// MaxMinValueCheck. A failing box shows "288.5 Мгц", and the shown text is kept in that
		/// box's m_strTextBoxN_Default field.
		/// </summary>
		public void DataToTwoToneTBL()
		{
			int i = 0;
			double a_dData;
			ushort[] a_ushData = new ushort[20];
			for (i = 0; i < 20; i++)
			{
				a_ushData[i] = this.channelSettingForm.m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_TONETBLSTART_ADDR + (i * 2), 0, 16);
			}
			a_dData = this.ChangeDouble(a_ushData[0]);
			// String.Format is given no provider here, so the decimal separator comes from the
			// current culture.
			this.toneTableTextBox1.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[1]);
			this.toneTableTextBox11.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[2]);
			this.toneTableTextBox2.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[3]);
			this.toneTableTextBox12.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[4]);
			this.toneTableTextBox3.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[5]);
			this.toneTableTextBox13.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[6]);
			this.toneTableTextBox4.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[7]);
			this.toneTableTextBox14.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[8]);
			this.toneTableTextBox5.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[9]);
			this.toneTableTextBox15.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[10]);
			this.toneTableTextBox6.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[11]);
			this.toneTableTextBox16.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[12]);
			this.toneTableTextBox7.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[13]);
			this.toneTableTextBox17.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[14]);
			this.toneTableTextBox8.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[15]);
			this.toneTableTextBox18.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[16]);
			this.toneTableTextBox9.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[17]);
			this.toneTableTextBox19.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[18]);
			this.toneTableTextBox10.Text = String.Format("{0:###0.0} Гц", a_dData);
			a_dData = this.ChangeDouble(a_ushData[19]);
			this.toneTableTextBox20.Text = String.Format("{0:###0.0} Гц", a_dData);
			// The checks run only after all 20 boxes are filled, and each default is recorded
			// after any replacement. If the replacement text is saved unchanged, StrTrimData trims
			// it to "288.5 М", which fails to parse, so the catch still returns 2885, which reads
			// back as 288.5.
			if(MaxMinValueCheck(toneTableTextBox1.Text) != true)
			{
				this.toneTableTextBox1.Text = "288.5 Мгц";
			}
			m_strTextBox1_Default = this.toneTableTextBox1.Text;
			if(MaxMinValueCheck(this.toneTableTextBox2.Text) != true)
			{
				this.toneTableTextBox2.Text = "288.5 Мгц";
			}
			m_strTextBox2_Default = this.toneTableTextBox2.Text;
			if(MaxMinValueCheck(this.toneTableTextBox3.Text) != true)
			{
				this.toneTableTextBox3.Text = "288.5 Мгц";
			}
			m_strTextBox3_Default = this.toneTableTextBox3.Text;
			if(MaxMinValueCheck(this.toneTableTextBox4.Text) != true)
			{
				this.toneTableTextBox4.Text = "288.5 Мгц";
			}
			m_strTextBox4_Default = this.toneTableTextBox4.Text;
			if(MaxMinValueCheck(this.toneTableTextBox5.Text) != true)
			{
				this.toneTableTextBox5.Text = "288.5 Мгц";
			}
			m_strTextBox5_Default = this.toneTableTextBox5.Text;
			if(MaxMinValueCheck(this.toneTableTextBox6.Text) != true)
			{
				this.toneTableTextBox6.Text = "288.5 Мгц";
			}
			m_strTextBox6_Default = this.toneTableTextBox6.Text;
			if(MaxMinValueCheck(this.toneTableTextBox7.Text) != true)
			{
				this.toneTableTextBox7.Text = "288.5 Мгц";
			}
			m_strTextBox7_Default = this.toneTableTextBox7.Text;
			if(MaxMinValueCheck(this.toneTableTextBox8.Text) != true)
			{
				this.toneTableTextBox8.Text = "288.5 Мгц";
			}
			m_strTextBox8_Default = this.toneTableTextBox8.Text;
			if(MaxMinValueCheck(this.toneTableTextBox9.Text) != true)
			{
				this.toneTableTextBox9.Text = "288.5 Мгц";
			}
			m_strTextBox9_Default = this.toneTableTextBox9.Text;
			if(MaxMinValueCheck(this.toneTableTextBox10.Text) != true)
			{
				this.toneTableTextBox10.Text = "288.5 Мгц";
			}
			m_strTextBox10_Default = this.toneTableTextBox10.Text;
			if(MaxMinValueCheck(this.toneTableTextBox11.Text) != true)
			{
				this.toneTableTextBox11.Text = "288.5 Мгц";
			}
			m_strTextBox11_Default = this.toneTableTextBox11.Text;
			if(MaxMinValueCheck(this.toneTableTextBox12.Text) != true)
			{
				this.toneTableTextBox12.Text = "288.5 Мгц";
			}
			m_strTextBox12_Default = this.toneTableTextBox12.Text;
			if(MaxMinValueCheck(this.toneTableTextBox13.Text) != true)
			{
				this.toneTableTextBox13.Text = "288.5 Мгц";
			}
			m_strTextBox13_Default = this.toneTableTextBox13.Text;
			if(MaxMinValueCheck(this.toneTableTextBox14.Text) != true)
			{
				this.toneTableTextBox14.Text = "288.5 Мгц";
			}
			m_strTextBox14_Default = this.toneTableTextBox14.Text;
			if(MaxMinValueCheck(this.toneTableTextBox15.Text) != true)
			{
				this.toneTableTextBox15.Text = "288.5 Мгц";
			}
			m_strTextBox15_Default = this.toneTableTextBox15.Text;
			if(MaxMinValueCheck(this.toneTableTextBox16.Text) != true)
			{
				this.toneTableTextBox16.Text = "288.5 Мгц";
			}
			m_strTextBox16_Default = this.toneTableTextBox16.Text;
			if(MaxMinValueCheck(this.toneTableTextBox17.Text) != true)
			{
				this.toneTableTextBox17.Text = "288.5 Мгц";
			}
			m_strTextBox17_Default = this.toneTableTextBox17.Text;
			if(MaxMinValueCheck(this.toneTableTextBox18.Text) != true)
			{
				this.toneTableTextBox18.Text = "288.5 Мгц";
			}
			m_strTextBox18_Default = this.toneTableTextBox18.Text;
			if(MaxMinValueCheck(this.toneTableTextBox19.Text) != true)
			{
				this.toneTableTextBox19.Text = "288.5 Мгц";
			}
			m_strTextBox19_Default = this.toneTableTextBox19.Text;
			if(MaxMinValueCheck(this.toneTableTextBox20.Text) != true)
			{
				this.toneTableTextBox20.Text = "288.5 Мгц";
			}
			m_strTextBox20_Default = this.toneTableTextBox20.Text;
		}
		/// <summary>
		/// Reverses TwoToneSysToData for the 16 row bytes at 586 to 601. Bit 3 chooses between "-"
		/// and the PrimaryTBL entry named by bits 7-4, and bits 2, 1 and 0 set check-buffer columns
		/// 2, 3 and 4. Example: 0x3D shows PrimaryTBL[3] with columns 2 and 4 checked and column 3
		/// clear.
		/// </summary>
		public void DataToTwoToneSys()
		{
			int em = 0;
			int i = 0;
			int flag = 0;
			byte a_bData = 0;
			for (em = 0; em < 16; em++)
			{
				a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(586 + em, 0, 8);
				flag = ((int)((a_bData) & 0x08)) >> 3;
				if (flag == 1)
				{
					i = ((int)((a_bData) & 0xf0)) >> 4;
					// A high nibble above 10 is shown as entry 0; values 0 to 10 are used as they
					// stand.
					if (i > 10)
					{
						i = 0;
					}
					this.toneSystemGrid[em + 1, 1] = this.PrimaryTBL[i];
				}
				else
				{
					this.toneSystemGrid[em + 1, 1] = "-";
				}
				flag = ((int)((a_bData) & 0x04)) >> 2;
				if (flag == 1)
				{
					this.m_blToneSystemCheckBuf[em + 1, 2] = true;
				}
				else
				{
					this.m_blToneSystemCheckBuf[em + 1, 2] = false;
				}
				flag = ((int)((a_bData) & 0x02)) >> 1;
				if (flag == 1)
				{
					this.m_blToneSystemCheckBuf[em + 1, 3] = true;
				}
				else
				{
					this.m_blToneSystemCheckBuf[em + 1, 3] = false;
				}
				flag = ((int)((a_bData) & 0x01));
				if (flag == 1)
				{
					this.m_blToneSystemCheckBuf[em + 1, 4] = true;
				}
				else
				{
					this.m_blToneSystemCheckBuf[em + 1, 4] = false;
				}
			}
			// Runs once after the loop, when all 16 rows of m_blToneSystemCheckBuf have been
			// filled.
			this.toneSystemCheckReflection();
		}
		/// <summary>
		/// Reads the same ten fields that TwoTonePramToData writes and selects them in the matching
		/// combos. A stored value beyond a combo's last entry makes the setter throw, and the catch
		/// selects entry 0.
		/// </summary>
		public void DataToTwoTonePram()
		{
			byte a_bData = 0;
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(545, 0, 4);
			try
			{
				this.toneParameterCombo1.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo1.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(545, 7, 1);
			try
			{
				this.toneParameterCombo2.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo2.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(542, 6, 2);
			try
			{
				this.toneParameterCombo3.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo3.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(542, 4, 2);
			try
			{
				this.toneParameterCombo4.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo4.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(543, 4, 4);
			try
			{
				this.toneParameterCombo5.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo5.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(543, 3, 1);
			try
			{
				this.toneParameterCombo6.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo6.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(542, 1, 3);
			try
			{
				this.toneParameterCombo8.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo8.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(542, 0, 1);
			try
			{
				this.toneParameterCombo9.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo9.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(544, 4, 4);
			try
			{
				this.toneParameterCombo10.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo10.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(544, 0, 3);
			try
			{
				this.toneParameterCombo11.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneParameterCombo11.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Loads the four tone-encode fields written by TwoToneEncToData into their combos, with
		/// the same entry-0 fallback for out-of-range values.
		/// </summary>
		public void DataToTwoToneEnc()
		{
			byte a_bData = 0;
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(539, 6, 2);
			try
			{
				this.toneEncodeCombo1.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneEncodeCombo1.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(539, 0, 4);
			try
			{
				this.toneEncodeCombo2.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneEncodeCombo2.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(540, 0, 8);
			try
			{
				this.toneEncodeCombo3.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneEncodeCombo3.SelectedIndex = 0;
			}
			a_bData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(541, 0, 8);
			try
			{
				this.toneEncodeCombo4.SelectedIndex = (int)a_bData;
			}
			catch (Exception)
			{
				this.toneEncodeCombo4.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Disposes the components container only when disposing is true; the base Form cleanup
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
