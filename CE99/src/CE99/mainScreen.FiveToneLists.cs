/*
 * Fills the related-items grid with label/value pairs describing whichever cell of the five-tone
 * decode or encode grid was clicked, then passes a keyword from the matching GetKeyWord helper to
 * fiveTone_TopicKeyWord. Each writer calls relatedItemInitial before filling rows 1–4. The encode
 * details for a list index come from showfivetoneEncodeItem, which the decode click and the
 * fiveToneList picker (through its event) both use. Enter in a common text box commits its text as
 * a whole number rounded down to that box's step, clamped to 0–255 steps, with the unit appended.
 */
namespace CE99
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Win32;
    using System.Resources;
    using C1.Win.C1FlexGrid;
    using Infragistics.Win.UltraWinDock; 
    using System.Windows.Forms;

    public partial class mainScreen : System.Windows.Forms.Form
    {
		private void fiveToneDecodeFlexGrid_Click(object sender, EventArgs e)
		{
            this.relatedItemInitial();
            // Column 2 holds a decoder name; its position in the first 23 entries of
            // FIVETONEDECODE_STR_TRANSPOND selects an encode entry. No match (-1) or position 0
            // adds no rows here.
            if (((fiveToneDecodeFlexGrid.Col == 2)))
            {
                C1FlexGrid fiveToneEncodeFlexGrid = this.fiveToneEncodeFlexGrid;
                int row = fiveToneDecodeFlexGrid.Row;
                int decoderIndex = -1;
                for (int i = 0; i <= (23 - 1); i++)
                {
                    // An empty cell (null) never matches, so decoderIndex stays -1.
                    if ((fiveToneDecodeFlexGrid[row, 2] != null) && (fiveToneDecodeFlexGrid[row, 2].ToString() == FIVETONEDECODE_STR_TRANSPOND[i]))
                    {
                        decoderIndex = i;
                        break;
                    }
                }
                if (((decoderIndex != -1) && (decoderIndex != 0)))
                {
                    this.relatedItemGrid[1, 0] = "код";
                    switch (decoderIndex)
                    {
                        case 0:
                        {
                            this.relatedItemGrid[1, 1] = "";
                        }
                        break;
                        // Entries 21 and 22 show an empty code, but their checkbox rows below are
                        // still read from encode row decoderIndex + 1.
                        case 21:
                        case 22:
                        {
                            this.relatedItemGrid[1, 1] = "";
                        }
                        break;
                        default:
                        {
                            // The encode grid row is one past the index, e.g. decoderIndex 3 reads
                            // row 4, column 1.
                            if (fiveToneEncodeFlexGrid[(decoderIndex + 1), 1] != null)
                            {
                                this.relatedItemGrid[1, 1] = fiveToneEncodeFlexGrid[(decoderIndex + 1), 1].ToString();
                            }
                            else
                            {
                                this.relatedItemGrid[1, 1] = "";
                            };
                        }
                        break;
                    };
                    this.relatedItemGrid[2, 0] = "1-й удл";
                    // Encode columns 2, 3 and 4 of the same row give the three on/off rows.
                    if (this.fiveTone_GetChecked(fiveToneEncodeFlexGrid, (decoderIndex + 1), 2))
                    {
                        this.relatedItemGrid[2, 1] = "Вкл";
                    }
                    else
                    {
                        this.relatedItemGrid[2, 1] = "Выкл";
                    };
                    this.relatedItemGrid[3, 0] = "Подтв Пр";
                    if (this.fiveTone_GetChecked(fiveToneEncodeFlexGrid, (decoderIndex + 1), 3))
                    {
                        this.relatedItemGrid[3, 1] = "Вкл";
                    }
                    else
                    {
                        this.relatedItemGrid[3, 1] = "Выкл";
                    };
                    this.relatedItemGrid[4, 0] = "Подтв Бип";
                    if (this.fiveTone_GetChecked(fiveToneEncodeFlexGrid, (decoderIndex + 1), 4))
                    {
                        this.relatedItemGrid[4, 1] = "Вкл";
                    }
                    else
                    {
                        this.relatedItemGrid[4, 1] = "Выкл";
                    };
                }
            }
			if(((fiveToneDecodeFlexGrid.Col == 7)))
			{
				this.relatedItemGrid[1, 0] = "Интервал между бип";
				this.relatedItemGrid[1, 1] = fiveToneCommonText7.Text;
            }
			// Column 8 shows the same label and the same fiveToneCommonText7 value as column 7.
			if(((fiveToneDecodeFlexGrid.Col == 8)))
			{
				this.relatedItemGrid[1, 0] = "Интервал между бип";
				this.relatedItemGrid[1, 1] = fiveToneCommonText7.Text;
            }
			if(((fiveToneDecodeFlexGrid.Col == 10)))
			{
			    // Row 7 of column 10 adds no related item.
			    if ((fiveToneDecodeFlexGrid.Row != 7))
			    {
			        this.relatedItemGrid[1, 0] = "Время автопер";
			        this.relatedItemGrid[1, 1] = fiveToneCommonText8.Text;
			    };
            }
			if(((fiveToneDecodeFlexGrid.Col == 3)))
			{
				this.relatedItemGrid[1, 0] = "Время ожид ID";
				this.relatedItemGrid[1, 1] = fiveToneCommonText9.Text;
			}
            string keyWord = "";
            // The keyword is computed for every sender, but a Button sender returns before it
            // reaches fiveTone_TopicKeyWord.
            keyWord = this.fiveToneDecode_GetKeyWord(sender);
            if (((sender is System.Windows.Forms.Button)))
            {
                return;
            }
            this.fiveTone_TopicKeyWord(keyWord);
		}

		private void fiveToneEncodeFlexGrid_Click(object sender, EventArgs e)
		{
            C1FlexGrid fiveToneEncodeFlexGrid = this.fiveToneEncodeFlexGrid;
            this.relatedItemInitial();
			if(((fiveToneEncodeFlexGrid.Col == 2)))
			{
				this.relatedItemGrid[1, 0] = "Extended 1st Time";
				this.relatedItemGrid[1, 1] = fiveToneCommonText1.Text;
			}
            string keyWord = "";
            keyWord = this.fiveToneEncode_GetKeyWord(sender);
            if (((sender is System.Windows.Forms.Button)))
            {
                return;
            }
            this.fiveTone_TopicKeyWord(keyWord);
		}
		
        /// <summary>
        /// Called directly from the decode grid logic's encode lookup and as the picker's highlight
        /// handler; a negative tIndex leaves only what relatedItemInitial set up.
        /// </summary>
        public void showfivetoneEncodeItem(int tIndex)
		{
			this.relatedItemInitial();
            C1FlexGrid fiveToneEncodeFlexGrid = this.fiveToneEncodeFlexGrid;
			if((tIndex >= 0))
			{
				relatedItemGrid[1, 0] = "код";

				// As in the decode click, list index tIndex maps to encode grid row tIndex + 1.
				if (fiveToneEncodeFlexGrid[(tIndex + 1), 1] != null)
				{
				    relatedItemGrid[1, 1] = fiveToneEncodeFlexGrid[(tIndex + 1), 1].ToString();
				}
				else
				{
				    relatedItemGrid[1, 1] = "";
				};
				relatedItemGrid[2, 0] = "1-й удл";
				if((fiveTone_GetChecked(fiveToneEncodeFlexGrid, (tIndex + 1), 2) != true))
                {
                    relatedItemGrid[2, 1] = "Выкл";
                }
				else {
                    relatedItemGrid[2, 1] = "Вкл";
                };
				relatedItemGrid[3, 0] = "Подтв Пр";
				if((fiveTone_GetChecked(fiveToneEncodeFlexGrid, (tIndex + 1), 3) != true)) {
                    relatedItemGrid[3, 1] = "Выкл";
                }
				else {
                    relatedItemGrid[3, 1] = "Вкл";
                };
				relatedItemGrid[4, 0] = "Подтв Бип";
				if((fiveTone_GetChecked(fiveToneEncodeFlexGrid, (tIndex + 1), 4) != true)) {
                    relatedItemGrid[4, 1] = "Выкл";
                }
				else {
                    relatedItemGrid[4, 1] = "Вкл";
                };
			}
        }

        /// <summary>
        /// Opens the fiveToneList picker on items at index and returns the chosen index (index
        /// again after Cancel). The highlighted encode entry shows in the related items.
        /// </summary>
        private int fiveTone_ChoiceList(string titel, string[] items, int index)
        {
            using (fiveToneList list = new fiveToneList())
            {
                // Subscribing before the dialog opens lets each highlight change in the picker
                // refresh the related items while it is modal.
                list.showfivetoneEncodeItem += new fiveToneList.fiveToneListEventHandler(showfivetoneEncodeItem);
                list.fiveToneList_SetList(titel, items, index);
                list.ShowDialog(this);
                // The result is read after ShowDialog returns but inside the using block, before
                // the dialog is disposed.
                return list.fiveToneList_GetList();
            }
        }

		
		private void fiveToneCommonText_KeyDown(object sender, KeyEventArgs e)
		{
			// Key value 13 is Enter; other keys leave the text uncommitted.
			if((e.KeyValue == 13))
			{
				this.fiveToneCommonText_commit(((System.Windows.Forms.TextBox)(sender)));
			}
		}
		
		private void fiveToneCommonText_commit(TextBox text)
		{
			bool bRet;
			string temp = text.Text;
			int k;
			string unit;
			int int_unit;
			int lastIndex;
			int value = 0;
			// Spaces and every "m", "s", "e", "c" character are stripped anywhere in the text, not
			// only in a suffix.
			string[] strDel = {" ", "m", "s", "e", "c"};
			for(k = 0; (k < strDel.Length); k++)
			{
				temp = temp.Replace(strDel[k], "");
			}
			k = this.FiveToneCommon_GetTextIndex(text);
			unit = this.FiveToneCommon_GetTextUnit(k);
			int_unit = this.FiveToneCommon_GetIntUnit(k);
			// The box's own unit is then removed only when it ends the remaining text.
			lastIndex = temp.LastIndexOf(unit);
			if((lastIndex != -1) 
						&& (lastIndex == (temp.Length - unit.Length)))
			{
				temp = temp.Remove(lastIndex);
			}
			temp = temp.TrimEnd(' ');
			// Text that does not parse as an integer becomes 0.
			bRet = Int32.TryParse(temp, out value);
			if((bRet != true))
			{
				value = 0;
			}
			// int_unit must be nonzero, or the decimal remainder throws DivideByZeroException.
			// With a step of 10, 1234 becomes 1230; a negative value such as -25 becomes -20 and
			// is then raised to 0 below.
			if((((Decimal)(value) % int_unit) != 0))
			{
				value -= (value % int_unit);
			}
			if((value < 0))
			{
				value = 0;
			}
			else if((((Decimal)(value) / int_unit) > 255))
			{
				value = (255 * int_unit);
			}
			// The committed text is the number, a space, then the unit, so a later commit strips
			// that unit again.
			text.Text = (value.ToString() + (" " + unit));
		}
    }
}
