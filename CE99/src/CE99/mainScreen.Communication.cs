/*
 * Runs the two serial transfers with the radio: a plain download, and the basic alignment
 * sequence. Each transfer gives an upDownload dialog a fresh CERomData copied from
 * channelSettingForm.m_ceRomDataObj, together with port, baud rate and option settings, and shows
 * it modally. The dialog's data is copied back into m_ceRomDataObj only when its m_CommStatus is
 * true, and the grid is then refreshed from it. Basic alignment chains an upDownload in mode 2,
 * the basicAlignment form working on its own copy, and an upDownload in mode 3, passing
 * strBasicAlignmentUnit through each step so the chosen unit carries over to the next run.
 */
using System;
using System.Windows.Forms;
using System.Threading;//Thread
using System.Security.Principal;//user Identity
using System.Diagnostics;//process means EXE file execute

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region Communication

        /// <summary>
        /// Pending pane edits stop the download until the user applies them.
        /// </summary>
        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (getNoSaveChange_Child())
            {
                MessageBox.Show("Click the \"Apply\" or \"OK\" button to save the changes.", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Начать запись?", DOWNLOADTITLEBARTEXT, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                upDownload upDownloadForm = new upDownload(1);
                upDownloadForm.tFiveToneFlg = FifeToneFlag;//five tone data download flag
                upDownloadForm.FIF10SPFlag = FIF10SPOK;//SP device data communication flag
                chkConnentComStatus();

                upDownloadForm.m_FIF10SP_Selected = m_FIF10SP_Selected;//SP device (y/n)
                upDownloadForm.Text = DOWNLOADTITLEBARTEXT;
                upDownloadForm.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
                upDownloadForm.upDownloadProgressBar.RightToLeftLayout = true;
                upDownloadForm.m_CEOptionMode = m_CEOptionMode;
                upDownloadForm.m_iPortNum = m_ComPort;//communication port setting
                upDownloadForm.m_iBaudRate = m_BaudRate;//communication speed setting
                // saveEditingData and fromGridtoData run before DataCopy so the copy handed to the
                // dialog already holds the editor and grid values; moving DataCopy above them
                // would hand over the data as it was before those updates.
                saveEditingData();//editing data save
                upDownloadForm.m_clsRomData = new CERomData(0, 0, 774, 26, 323);
                fromGridtoData();//grid data to all data update
                upDownloadForm.m_clsRomData.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom, channelSettingForm.m_ceRomDataObj.m_bFlash, channelSettingForm.m_ceRomDataObj.m_bSGData, channelSettingForm.m_ceRomDataObj.m_bFiveTone);

                upDownloadForm.ShowDialog();

                // On failure or cancel the dialog's copy is dropped, and the program's data and
                // grid stay as they were.
                if (upDownloadForm.m_CommStatus == true)
                {
                    channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadForm.m_clsRomData.m_bEeprom, upDownloadForm.m_clsRomData.m_bFlash, upDownloadForm.m_clsRomData.m_bSGData, upDownloadForm.m_clsRomData.m_bFiveTone);
                    fromDatatoGrid();//all data to grid data update
                    channelSettingForm.checkBoxReflection();//checkbox update
                    channelSettingForm.enableDisableReflection();//checkbox refrect
                }
                // F10SP serial number changed
                if (SerialWritecheck.Checked)
                {
                    // The serial-number write option and FIF10SPOK are cleared after every
                    // confirmed download, whether or not the transfer succeeded.
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    FIF10SPOK = false;
                }
            }
        }

        private void basicAllignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dialogRet starts as Cancel, but the warning dialog below always overwrites it before
            // it is read.
            DialogResult dialogRet = DialogResult.Cancel;
            // With unsaved changes: Yes saves and stops if the save was cancelled, No goes on
            // without saving, and Cancel stops.
            if (getNoSaveChange_All())
            {
                DialogResult dialogResult1 = MessageBox.Show("Сохранить изменения?", "CE99", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (dialogResult1 == System.Windows.Forms.DialogResult.Yes)
                {
                    //save
                    saveConfirmation();
                    if (m_saveCancelFlg == true) return;
                }
                else if (dialogResult1 == System.Windows.Forms.DialogResult.Cancel)
                {
                    //cancel...cancell process
                    return;
                }
            }
            //boolian variable recreate
            else
            {
                m_saveCancelFlg = false;
            }
            // From here only the warning result decides m_saveCancelFlg: OK clears it and the
            // sequence goes on, while Cancel sets it and nothing further happens.
            dialogRet = MessageBox.Show("Предупреждение!\nВы собираетесь войти в режим настройки. \nНеукоснительно следуйте инструкциям в Service Manual.", "CE99", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dialogRet == System.Windows.Forms.DialogResult.OK)
            {
                m_saveCancelFlg = false;
            }
            else
            {
                m_saveCancelFlg = true;
            }

            if (m_saveCancelFlg == false)
            {
                // The mode 2 dialog uses the configured port and baud rate; its data is copied
                // back below only when m_CommStatus is true.
                upDownload upDownloadForm = new upDownload(2);
                upDownloadForm.tFiveToneFlg = FifeToneFlag;//five tone data download flag
                upDownloadForm.Text = "Основные настройки";
                upDownloadForm.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
                upDownloadForm.upDownloadProgressBar.RightToLeftLayout = true;
                upDownloadForm.strBasicAlignmentUnit = strBasicAlignmentUnit;
                upDownloadForm.m_CEOptionMode = m_CEOptionMode;
                upDownloadForm.m_iPortNum = m_ComPort;//communication port setting
                upDownloadForm.m_iBaudRate = m_BaudRate;//communication speed setting
                chkConnentComStatus();

                upDownloadForm.m_FIF10SP_Selected = m_FIF10SP_Selected;//SP device (y/n)
                upDownloadForm.m_clsRomData = new CERomData(0, 0, 774, 26, 323);
                upDownloadForm.m_clsRomData.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom, channelSettingForm.m_ceRomDataObj.m_bFlash, channelSettingForm.m_ceRomDataObj.m_bSGData, channelSettingForm.m_ceRomDataObj.m_bFiveTone);

                upDownloadForm.ShowDialog();
                while (upDownloadForm.Visible == true)
                {
                    if (upDownloadForm.Visible == false)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                // The unit the dialog ends with is stored here, so it becomes the basicAlignment
                // combo's text and the default for the next run.
                strBasicAlignmentUnit = upDownloadForm.strBasicAlignmentUnit;

                if (upDownloadForm.m_CommStatus == true)
                {
                    // basicAlignment works on its own CERomData copy, so its edits reach the
                    // program's data only if the write step below succeeds.
                    basicAlignment m_basicAlignment = new basicAlignment(m_ComPort);

                    channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadForm.m_clsRomData.m_bEeprom, upDownloadForm.m_clsRomData.m_bFlash, upDownloadForm.m_clsRomData.m_bSGData, upDownloadForm.m_clsRomData.m_bFiveTone);
                    m_basicAlignment.m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);
                    m_basicAlignment.m_ceRomDataObj.DataCopy(upDownloadForm.m_clsRomData.m_bEeprom, upDownloadForm.m_clsRomData.m_bFlash, upDownloadForm.m_clsRomData.m_bSGData, upDownloadForm.m_clsRomData.m_bFiveTone);

                    fromDatatoGrid();//all data to grid data update

                    m_basicAlignment.basicAlignmentCombo1.Text = strBasicAlignmentUnit;
                    m_basicAlignment.m_iBand = m_iBandNum;
                    m_basicAlignment.st_FilePash = st_FilePash;
                    m_basicAlignment.ShowDialog();
                    while (m_basicAlignment.Visible == true)
                    {
                        if (m_basicAlignment.Visible == false)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                    }
                    strBasicAlignmentUnit = m_basicAlignment.basicAlignmentCombo1.Text;
                    //save/cancel
                    if (m_basicAlignment.cancelFlg == false )
                    {
                        // The write step runs only when the alignment form was not cancelled. It
                        // sends the alignment form's copy, not the program's, and always uses 9600
                        // baud whatever m_BaudRate holds.
                        upDownload upDownloadForm2 = new upDownload(3);
                        upDownloadForm2.tFiveToneFlg = FifeToneFlag;//five tone data download flag
                        upDownloadForm2.m_CEOptionMode = m_CEOptionMode;

                        upDownloadForm2.upDownloadProgressBar.RightToLeft = RightToLeft.No;
                        upDownloadForm2.upDownloadProgressBar.RightToLeftLayout = false;
                        upDownloadForm2.Text = "Основные настройки";
                        upDownloadForm2.upDownloadLabel.Text = "Идет запись...";
                        upDownloadForm2.uploadFlg = true;
                        upDownloadForm2.m_iPortNum = m_ComPort;//communication port setting
                        upDownloadForm2.m_iBaudRate = 9600;//communication speed setting
                        upDownloadForm2.m_clsRomData = new CERomData(0, 0, 774, 26, 323);
                        upDownloadForm2.m_clsRomData.DataCopy(m_basicAlignment.m_ceRomDataObj.m_bEeprom, m_basicAlignment.m_ceRomDataObj.m_bFlash, m_basicAlignment.m_ceRomDataObj.m_bSGData, m_basicAlignment.m_ceRomDataObj.m_bFiveTone);
                        upDownloadForm2.ShowDialog();
                        while (upDownloadForm2.Visible == true)
                        {
                            if (upDownloadForm2.Visible == false)
                            {
                                break;
                            }
                            Thread.Sleep(100);
                        }

                        // Only a successful write replaces the program's data; otherwise the
                        // refresh below shows the data copied back after the mode 2 dialog.
                        if (upDownloadForm2.m_CommStatus == true)
                        {
                            channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadForm2.m_clsRomData.m_bEeprom, upDownloadForm2.m_clsRomData.m_bFlash, upDownloadForm2.m_clsRomData.m_bSGData, upDownloadForm2.m_clsRomData.m_bFiveTone);
                        }
                    }
                    fromDatatoGrid();//all data to grid data update
                    channelSettingForm.checkBoxReflection();//checkbox update
                    channelSettingForm.enableDisableReflection();//checkbox refrect
                    // These refresh steps run after the alignment form closes whether it was
                    // cancelled or not, because the program's data was already replaced after the
                    // mode 2 dialog.
                    ChangeTitleBar(FILENAME_NONE);//no save check title update

                    //F10SP no serial number
                    if (SerialWritecheck.Checked)
                    {
                        SerialWritecheck.Checked = false;
                        marketingText2.Enabled = false;
                        FIF10SPOK = false;
                    }
                }
            }
        }
        #endregion
    }
}
