/*
 * Writes the DTMF ANI pane and the DTMF pane from their controls into the flash image held by
 * channelSettingForm.m_ceRomDataObj, and marks each pane as saved. Each method resets its pane's
 * tab title and no-save flag and disables its Apply button. It then stores the combo indexes
 * through SetFlashData, converts the trimmed number text with StrToCode and writes the eight
 * resulting bytes, one byte per address.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using C1.Win.C1FlexGrid; //grid
using Infragistics.Win.UltraWinDock; //docking window
using System.Diagnostics;//Process
using System.Threading;//Thread
using System.Security.Principal;//identity check

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region About
        private void aboutCE99ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about frmAbout = new about();
            frmAbout.ShowDialog();
        }
        #endregion

        #region FunctionsToUseControls
        //finally execute
        public void DTMFANItoData()
        {
            string m_strDtmfNum = "";
            int iComboCount;
            int i;
            byte[] m_bDtmfNum = new byte[8];

            if (dcpDtmfAni != null)
            {
                dcpDtmfAni.TextTab = DTMFANI_TITLE;//data saved
            }

            //memo of no change is off
            m_blDTMFANI_NoSaveChangeFlg = false;
            dtmfAniApplyButton.Enabled = false;

            // The three ANI combos all write to address 603; only the remaining SetFlashData
            // arguments differ between them.
            iComboCount = this.dtmfAniCombo1.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(603, 4, 1, (byte)iComboCount);
            iComboCount = this.dtmfAniCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(603, 0, 2, (byte)iComboCount);
            iComboCount = this.dtmfAniCombo3.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(603, 2, 2, (byte)iComboCount);

            m_strDtmfNum = this.dtmfAniText1.Text;
            m_strDtmfNum = m_strDtmfNum.Trim();
            // StrToCode gets the trimmed text and fills the eight-byte buffer by ref; the buffer
            // starts all zero, so any byte StrToCode leaves untouched is written as zero.
            StrToCode(m_strDtmfNum, ref m_bDtmfNum);

            i = 0;
            // Byte i goes to address 605 + i, so the ANI number fills addresses 605 to 612, just
            // below the DTMF number block that starts at 613.
            while (i < 8)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(605 + i, 0, 8, m_bDtmfNum[i]);
                i++;
            }
        }

        //finally execute
        public void DTMFtoData()
        {
            string m_strDtmfNum = "";
            int iComboCount;
            int i;
            byte[] m_bDtmfNum = new byte[8];

            if (dcpDtmf != null)
            {
                dcpDtmf.TextTab = DTMF_TITLE;
            }

            //memo of no change is off
            m_blDTMF_NoSaveChangeFlg = false;
            dtmfApplyButton.Enabled = false;

            iComboCount = this.dtmfCombo1.SelectedIndex;
            // Index 0 writes 0 with both argument sets. Any other index writes 1 and then the
            // index less one; for example, index 3 writes 1 and then 2.
            if (iComboCount == 0)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 3, 1, 0);
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 4, 4, 0);

            }
            else
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 3, 1, 1);
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 4, 4, (byte)(iComboCount - 1));
            }

            iComboCount = this.dtmfCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(604, 5, 3, (byte)iComboCount);

            m_strDtmfNum = this.dtmfTextBox1.Text;
            m_strDtmfNum = m_strDtmfNum.Trim();
            StrToCode(m_strDtmfNum, ref m_bDtmfNum);

            // The DTMF number goes to addresses 613 to 620, one byte each, in the same way as the
            // ANI number.
            i = 0;
            while (i < 8)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(613 + i, 0, 8, m_bDtmfNum[i]);
                i++;
            }
        }
        #endregion
    }
}
