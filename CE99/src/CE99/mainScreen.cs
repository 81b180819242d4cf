/*
 * Fills the channel-setting grid and the status panel from the flash image held in
 * channelSettingForm.m_ceRomDataObj. fromDatatoGrid walks grid rows 2 through 17, one per channel,
 * each backed by a 32-byte block starting at address 27 + 32 * (row - 2). It decodes each field of
 * that block into either a grid cell or a flag in m_blCheckBoxFlg. Midway it calls
 * UpdataViewStatus, which sets the band number, the firmware version, FifeToneFlag and the serial
 * text; those values must be in place before the common, DTMF, two-tone and five-tone loaders that
 * follow. Grid redraw is off for the whole fill and comes back on at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

//******************************************************************************
//		メインウィンドウ？
//******************************************************************************
namespace CE99
{
    public partial class mainScreen : Form
    {
        //******************************************************************************
        //		メインウィンドウ表示
        //******************************************************************************
        public void fromDatatoGrid()         // RAMデータの表示
        {
            byte xSerialCode_byte, xBuf_byte, xBuf1_byte;
            byte xSerialCode2_byte;
            int imac;
            byte xcz_byte;
            int iBuf_int;
            ushort usst_dat, icx_usht;
            double dblth;
            string strwk;
            ushort ussk_dat;
            // Step sizes indexed by the step code, the same 6.25k, 5.0k, 3.125k and 2.5k steps
            // used by the channel loops below; index 4 repeats the 6.25k step.
            double[] dblStepArray = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            ushort usMarkerSteps_usht = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            byte xMarkerTop_byte = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 0, 1);
            byte xMarkerStep_byte = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            // The marker frequency is the top value times 65536 plus the 16-bit step count, times
            // the step size. For example, a top of 0, 21440 steps and step code 0 give 21440 *
            // 0.00625 = 134.0, which selects band 0 below.
            double dblMarkerFreq_dbl = (xMarkerTop_byte * 65536.0d + usMarkerSteps_usht) * dblStepArray[xMarkerStep_byte];
            // Each band matches a window 0.1 wide above its base value, and anything outside all
            // four windows falls back to band 0. This value is later replaced by UpdataViewStatus,
            // which is called further down.
            if (dblMarkerFreq_dbl >= 134.0d && dblMarkerFreq_dbl <= 134.1d)
            {
                m_iBandNum = 0;
            }
            else if (dblMarkerFreq_dbl >= 400.0d && dblMarkerFreq_dbl <= 400.1d)
            {
                m_iBandNum = 1;
            }
            else if (dblMarkerFreq_dbl >= 450.0d && dblMarkerFreq_dbl <= 450.1d)
            {
                m_iBandNum = 2;
            }
            else if (dblMarkerFreq_dbl >= 350.0d && dblMarkerFreq_dbl <= 350.1d)
            {
                m_iBandNum = 3;
            }
            else
            {
                m_iBandNum = 0;
            }


            // The value at address 638 is divided by 10. The same value is compared with 300 in
            // the receive loop and in UpdataViewStatus to choose between the UHF and non-UHF
            // cases.
            iBuf_int = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16) / 10;

            icx_usht = (ushort)(iBuf_int);
            iBuf_int = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            // Parsing the integer's own text gives back the same integer, so dblth is the value at
            // address 642 divided by 100. For example, 2150 becomes 21.5. This is the offset
            // applied to every receive frequency.
            dblth = (double)int.Parse(iBuf_int.ToString());
            dblth = dblth / 100.0d;
            // Redraw stays off until the end, so the many cell writes below are not drawn one by
            // one.
            channelSettingForm.channelSettingGrid.Redraw = false;


            // ENABLE / DISABLE
            byte ciDat_byte;
            for (imac = 2; imac < 18; imac++)
            {

                // Row imac maps to the channel block starting at 27 + 32 * (imac - 2). Row 2 reads
                // address 27 and row 17 reads address 507.
                ciDat_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 7, 1);
                if (ciDat_byte == 1)       // ENABLE ??
                {
                    channelSettingForm.m_blEnableDisableBuf[imac] = true;
                }
                else if (imac == 2)             // Channel 1 は Disable にならない
                {
                    channelSettingForm.m_blEnableDisableBuf[imac] = true;
                }
                else
                {
                    channelSettingForm.m_blEnableDisableBuf[imac] = false;
                }
            }



            // Column 1 is cleared for every row first. At most one row is then marked, and only
            // when the flag at address 15 is set.
            for (imac = 2; imac < 18; imac++)
            {
                channelSettingForm.m_blCheckBoxFlg[imac, 1] = false;
            }
            if (channelSettingForm.m_ceRomDataObj.GetFlashData(15, 7, 1) == 1)      // XSW 258ch
            {
                // The stored channel index plus 2 gives the grid row, so index 0 marks row 2.
                channelSettingForm.m_blCheckBoxFlg[channelSettingForm.m_ceRomDataObj.GetFlashData(15, 0, 4) + 2, 1] = true;
            }
            // Narrow / Wide
            for (imac = 2; imac < 18; imac++)
            {
                // The field read with arguments 5, 2 picks one of three labels, and any value
                // other than 0 or 1 gets the third.
                if (channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 5, 2) == 0)
                {
                    channelSettingForm.channelSettingGrid[imac, 2] = "Ш5";
                }
                else if (channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 5, 2) == 1)
                {
                    channelSettingForm.channelSettingGrid[imac, 2] = "Ш4";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[imac, 2] = "У";
                }
            }

            // Receive Frequency
            for (imac = 2; imac < 18; imac++)
            {
                // The 16-bit step count sits 9 bytes into the block. The flag read from address 28
                // + 32 * (imac - 2) extends it by adding 65536 when set.
                usst_dat = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((ushort)(36 + 32 * (imac - 2)), 0, 16);
                ussk_dat = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 1, 1);
                // This receive step code works like the marker's: 0, 1 and 2 select 6.25k, 5.0k
                // and 3.125k, and any other value selects 2.5k.
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 3, 2);
                if (ussk_dat == 1)
                {
                    iBuf_int = usst_dat + 65536;
                }
                else
                {
                    iBuf_int = usst_dat;
                }
                // Below 300 the offset dblth is subtracted; otherwise it is added. For example, a
                // count of 4000 with the 65536 flag set gives 69536 * 0.00625 = 434.6, and with
                // dblth at 21.5 the UHF branch shows 456.1.
                if (icx_usht < 300)
                {
                    if (xBuf1_byte == 0)        // 6.25k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.00625 - dblth;
                    }
                    else if (xBuf1_byte == 1)       //5.0k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.005 - dblth;
                    }
                    else if (xBuf1_byte == 2)       // 3.125k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.003125 - dblth;
                    }
                    else    //  2.5k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.0025 - dblth;
                    }
                }
                else    // UHF
                {
                    if (xBuf1_byte == 0)        // 6.25k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.00625 + dblth;
                    }
                    else if (xBuf1_byte == 1)       //5.0k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.005 + dblth;
                    }
                    else if (xBuf1_byte == 2)       // 3.125k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.003125 + dblth;
                    }
                    else    //  2.5k
                    {
                        channelSettingForm.channelSettingGrid[imac, 3] = iBuf_int * 0.0025 + dblth;
                    }
                }
                // The buffer takes the value back out of the cell, so it holds the same number the
                // grid shows.
                channelSettingForm.m_dblChnSetReceiveColBuf[imac] = double.Parse(channelSettingForm.channelSettingGrid[imac, 3].ToString());
            }


            // Transmit Frequency
            byte ibep_byte = 0;
            for (imac = 2; imac < 18; imac++)
            {
                // A nonzero value here makes the transmit cell show dashes, but only after the
                // numeric value has been saved.
                ibep_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 5, 1);
                // Transmit uses its own count, 11 bytes into the block, plus its own step code and
                // its own 65536 flag. Unlike receive, it applies no dblth offset.
                usst_dat = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((ushort)(38 + 32 * (imac - 2)), 0, 16);
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 1, 2);
                xBuf_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 0, 1);
                if (xBuf_byte == 1)
                {
                    iBuf_int = usst_dat + 65536;
                }
                else
                {
                    iBuf_int = usst_dat;
                }
                if (xBuf1_byte == 0)        // 6.25k
                {
                    channelSettingForm.channelSettingGrid[imac, 4] = iBuf_int * 0.00625;
                }
                else if (xBuf1_byte == 1)       //5.0k
                {
                    channelSettingForm.channelSettingGrid[imac, 4] = iBuf_int * 0.005;
                }
                else if (xBuf1_byte == 2)       // 3.125k
                {
                    channelSettingForm.channelSettingGrid[imac, 4] = iBuf_int * 0.003125;
                }
                else    //  2.5k
                {
                    channelSettingForm.channelSettingGrid[imac, 4] = iBuf_int * 0.0025;
                }
                // The value is saved before the dash overwrite below, so m_dblChnSetTransmitColBuf
                // keeps the computed frequency even for rows that display dashes.
                channelSettingForm.m_dblChnSetTransmitColBuf[imac] = double.Parse(channelSettingForm.channelSettingGrid[imac, 4].ToString());
                if(ibep_byte != 0)      // Inhibit Simplex
                {
                    channelSettingForm.channelSettingGrid[imac, 4] = "---.-----";
                }
            }


            // Transmit CTCSS / CDCSS
            for (imac = 2; imac < 18; imac++)
            {
                // The transmit tone fields sit 7 bytes into the block. One flag enables the tone,
                // a second picks CTCSS or CDCSS, and the code value is read with width argument
                // 12.
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(34 + 32 * (imac - 2)), 7, 1);
                if (xBuf1_byte == 1)        // CTCSS Enable
                {
                    ussk_dat = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(34 + 32 * (imac - 2)), 6, 1);
                    usst_dat = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((ushort)(34 + 32 * (imac - 2)), 0, 12);
                    if (ussk_dat == 0)
                    {
                        // CTCSS codes are stored in tenths, so 885 shows as C-88.5.
                        dblth = (double)usst_dat / 10.0;
                        strwk = "C-" + dblth.ToString("f1");
                        channelSettingForm.channelSettingGrid[imac, 5] = strwk;
                    }
                    else              //    CDCSS Enable 
                    {
                        strwk = "";
                        // CDCSS codes print in octal, padded to three digits. For example, 23
                        // becomes "27" and then "D-027".
                        strwk = Convert.ToString((int)usst_dat, 8);
                        strwk = strwk.PadLeft(3, '0');
                        xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(34 + 32 * (imac - 2)), 5, 1);       //Add
                        xSerialCode2_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(34 + 32 * (imac - 2)), 4, 1);       //Add
                        {
                            if (xBuf1_byte == 0 && xSerialCode2_byte == 0)
                            {
                                channelSettingForm.channelSettingGrid[imac, 5] = "D-" + strwk + " N";
                            }
                            else if (xBuf1_byte == 1 && xSerialCode2_byte == 0)
                            {
                                channelSettingForm.channelSettingGrid[imac, 5] = "D-" + strwk + " I";
                            }
                            else
                            {
                                channelSettingForm.channelSettingGrid[imac, 5] = "D-" + strwk + " B";
                            }
                        }
                    }
                }
                else
                {
                    channelSettingForm.channelSettingGrid[imac, 5] = "------";
                }
            }


            // Receive CTCSS / CDCSS
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(32 + 32 * (imac - 2)), 7, 1);
                if (xBuf1_byte == 1)        // CTCSS Enable
                {
                    ussk_dat = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(32 + 32 * (imac - 2)), 6, 1);
                    usst_dat = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((ushort)(32 + 32 * (imac - 2)), 0, 12);
                    if (ussk_dat == 0)
                    {
                        dblth = (double)usst_dat / 10.0;
                        strwk = "C-" + dblth.ToString("f1");
                        channelSettingForm.channelSettingGrid[imac, 6] = strwk;
                    }
                    else              //    CDCSS Enable 
                    {
                        strwk = "";
                        strwk = Convert.ToString((int)usst_dat, 8);
                        strwk = strwk.PadLeft(3, '0');
                        xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(32 + 32 * (imac - 2)), 5, 1);       //Add
                        if (xBuf1_byte == 0)
                        {
                            channelSettingForm.channelSettingGrid[imac, 6] = "D-" + strwk + " N";
                        }
                        else
                        {
                            channelSettingForm.channelSettingGrid[imac, 6] = "D-" + strwk + " I";
                        }
                    }
                }
                else
                {
                    channelSettingForm.channelSettingGrid[imac, 6] = "------";
                }
            }


            // Scan List
            for (imac = 2; imac < 18; imac++)
            {
                // This loop and the other checkbox loops write only m_blCheckBoxFlg, never a grid
                // cell; the cells depend on checkBoxReflection near the end.
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 6, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 7] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 7] = false;
                }
            }


            // Transmit Power High/Middle/Low Switch
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 7, 1);
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 8] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 8] = false;
                }
            }


            // Talkaround Mode
            for (imac = 2; imac < 18; imac++)
            {
                // A value of 0 gives the first label in column 9, and any other value gives the
                // second.
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 4, 1);
                if (xBuf1_byte == 0)
                {
                    channelSettingForm.channelSettingGrid[imac, 9] = "В";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[imac, 9] = "Н";
                }
            }


            // Scan Mask
            ushort ums_dat;
            ushort ClrData = 1;
            byte ScanMask0 = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(6), 0, 8);
            byte ScanMask1 = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(7), 0, 8);
            // Addresses 6 and 7 form a 16-bit mask with the low byte at address 6. Bit 0 belongs
            // to row 2 and bit 15 to row 17.
            ums_dat = (ushort)((ScanMask1 & 0xFF) << 8);
            ums_dat |= (ushort)(ScanMask0 & 0xFF);
            for (imac = 2; imac < 18; imac++)
            {
                if ((ums_dat & ClrData) == ClrData)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 10] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 10] = false;
                }
                // The test bit moves up one place per row. For example, a mask of 0x0005 checks
                // rows 2 and 4.
                ClrData = (ushort)(ClrData << 1);
            }


            // Talkaround Mode Power
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(29 + 32 * (imac - 2)), 5, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 11] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 11] = false;
                }
            }



            // Low Power Transmit Switch
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(28 + 32 * (imac - 2)), 3, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 12] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 12] = false;
                }
            }


            // CR Offset
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(30 + 32 * (imac - 2)), 4, 4);       //Add
                // The CR offset is shown as the plain decimal text of the stored field.
                channelSettingForm.channelSettingGrid[imac, 13] = xBuf1_byte.ToString();
            }


            // Dual Watch Reference Enable
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(30 + 32 * (imac - 2)), 0, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 14] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 14] = false;
                }
            }


            // Inhibit Stun
            for (imac = 2; imac < 18; imac++)
            {
                // Values 1 and 2 give the two lock labels, while 0 and any other value show "--".
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(29 + 32 * (imac - 2)), 6, 2);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.channelSettingGrid[imac, 15] = "BCLO";
                }
                else if (xBuf1_byte == 2)
                {
                    channelSettingForm.channelSettingGrid[imac, 15] = "BTLO";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[imac, 15] = "--";
                }
            }


            // CTCSS DCS ANI
            for (imac = 2; imac < 18; imac++)
            {
                xSerialCode_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(31 + 32 * (imac - 2)), 7, 1);       //Add
                if (xSerialCode_byte == 0)
                {
                    channelSettingForm.channelSettingGrid[imac, 16] = "-";
                }
                else
                {
                    xcz_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(31 + 32 * (imac - 2)), 6, 1);       //Add
                    xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(31 + 32 * (imac - 2)), 0, 4);       //Add
                    // The stored number is shown one higher, as two digits. For example, 0 shows
                    // as 01, giving "2-01" or "5-01".
                    xBuf1_byte++;
                    if (xcz_byte == 0)
                    {
                        strwk = "2-";
                        channelSettingForm.channelSettingGrid[imac, 16] = strwk + string.Format("{0:00}", (double)xBuf1_byte);
                    }
                    else
                    {
                        // In the 5- case the row's column 14 flag is cleared, overriding what the
                        // Dual Watch loop above set. checkBoxReflection then runs immediately for
                        // each such row.
                        channelSettingForm.channelSettingGrid[imac, 16] = "5-" + string.Format("{0:00}", (double)xBuf1_byte);
                        channelSettingForm.m_blCheckBoxFlg[imac, 14] = false;
                        channelSettingForm.checkBoxReflection();
                    }
                }
            }


            // CTCSS CDCSS Talk Back
            for (imac = 2; imac < 18; imac++)
            {
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(29 + 32 * (imac - 2)), 3, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 17] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 17] = false;
                }
            }


            // Edit Lock
            for (imac = 2; imac < 18; imac++)
            {
                // The edit-lock flag comes from the channel's first byte, the same byte that holds
                // the enable flag.
                xBuf1_byte = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(27 + 32 * (imac - 2)), 0, 1);       //Add
                if (xBuf1_byte == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 18] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[imac, 18] = false;
                }
            }


            // セル位置を先頭の行に戻す
            channelSettingForm.channelSettingGrid.Col = 0;
            // The cursor returns to the first channel row before the status and the other pages
            // are loaded.
            channelSettingForm.channelSettingGrid.Row = 2;
            m_blChangeFlg = false;
            // This must run before the loaders below. It replaces m_iBandNum with its own result
            // and sets FifeToneFlag, which the five-tone step reads.
            UpdataViewStatus();


            // The three create flags stay false while the common, DTMF and tone pages are filled,
            // and they are set true only after all of those loaders have returned.
            m_CommonCreatFlg = false;
            m_ToneCreatFlg = false;
            m_DTMFCreatFlg = false;

            // コモンデータの表示
            datatoCommon();
            // ＤＴＭＦデータの表示
            DatatoDTMFANI();
            datatoDTMF();
            // ＣＴ２データの表示
            DataToTwoToneTBL();
            DataToTwoToneSys();
            DataToTwoTonePram();
            DataToTwoToneEnc();
            // For firmware below 2.00, the 323 entries of m_bFiveTone are zeroed before
            // fiveTone_LoadData runs.
            if (!FifeToneFlag)
            {
                for(imac=0;imac<323;imac++)
                {
                    channelSettingForm.m_ceRomDataObj.m_bFiveTone[imac] = 0;
                }
            }
            fiveTone_LoadData();
           

            m_CommonCreatFlg = true;
            m_ToneCreatFlg = true;
            m_DTMFCreatFlg = true;

            // The undo history is rebuilt empty at 5 by 18 for the newly loaded data. The main
            // counter restarts at 0 and the execute counter at 1.
            channelSettingForm.m_strUndoBuf = new string[5, 18];
            channelSettingForm.m_bUndoEnableBuf = new bool[5, 18];
            channelSettingForm.m_bUndoColorbuf = new bool[5, 18];
            channelSettingForm.m_iUndoCounter = 0;
            channelSettingForm.m_iUndoExecutCounter = 1;
            channelSettingForm.m_UndoFlg = false;

            // This runs after every flag array above is filled, so checkBoxReflection and
            // enableDisableReflection see the values from this load.
            channelSettingForm.checkBoxReflection();
            channelSettingForm.enableDisableReflection();
            // Columns 10, 13 and 16 are set to width 52, and the other columns keep their widths.
            for (imac = 0; imac < channelSettingForm.channelSettingGrid.Cols.Count; imac++)
            {
                if ((imac == 10) || (imac == 13))
                {
                    channelSettingForm.channelSettingGrid.Cols[imac].Width = 52;
                }
                else if (imac == 16)
                {
                    channelSettingForm.channelSettingGrid.Cols[imac].Width = 52;
                }
            }
            
            // datatoCommon runs a second time here, after the undo reset and the checkbox refresh.
            datatoCommon();
            // Redraw is restored only now, after which focus and the cursor go to row 2, column 0.
            channelSettingForm.channelSettingGrid.Redraw = true;
            channelSettingForm.channelSettingGrid.Focus();
            channelSettingForm.channelSettingGrid.Col = 0;
            channelSettingForm.channelSettingGrid.Row = 2;
            return;
        }

        //******************************************************************************
        //		メインウィンドウ表示更新
        //******************************************************************************
        public void UpdataViewStatus()
        {
            int ich;
            ushort tchg1, tchg2;

            // The value at address 638 divided by 10 picks the label. Below 300 it gives the
            // default hardware text and band 0; otherwise it gives UHF and band 1.
            ich = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16) / 10;
            string st1;
            if (ich < 300)
            {
                st1 = HARDWARECOMBO1DEFAULTVALUE;
                m_iBandNum = 0;
            }
            else
            {
                st1 = "UHF";
                m_iBandNum = 1;
            }

            tchg1 = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(640, 0, 16);
            // tchg2 comes from address 638 and tchg1 from 640, both divided by 10. For example,
            // stored values of 4000 and 4700 make the status read UHF(400-470).
            tchg2 = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            tchg1 = (ushort)(tchg1 / 10);
            tchg2 = (ushort)(tchg2 / 10);
            statusBandValue.Text = st1 + string.Format("({0:0}-{1:0})", tchg2, tchg1);
            // The range tests are tried in order, so 400-469 gives band 1, and 450-520 gives band
            // 2 only when the top value reaches 470. 350-390 gives band 3, while 400-470 matches
            // none and keeps the band set above.
            if(tchg2<=tchg1 && tchg2>=400 && tchg1<470)
            {
                m_iBandNum = 1;
            }
            else if (tchg2 <= tchg1 && tchg2 >= 450 && tchg1 <= 520)
            {
                m_iBandNum = 2;
            }
            else if (tchg2 <= tchg1 && tchg2 >= 350 && tchg1 <= 390)
            {
                m_iBandNum = 3;
            }

            // The form gets its own copy of the band number, taken after the range tests.
            channelSettingForm.m_iBandNum = m_iBandNum;

            byte major, minor;
            byte ibfv, ifv;
            ibfv = channelSettingForm.m_ceRomDataObj.GetFlashData(0, 0, 8);
            ifv = channelSettingForm.m_ceRomDataObj.GetFlashData(1, 0, 8);
            // Each version byte holds two decimal digits in its nibbles. For example, 0x02 and
            // 0x15 give major 2 and minor 15, shown as 2.15.
            major = (byte)(((ibfv & 0xF0)>>4) * 10 + (ibfv & 0x0F));
            minor = (byte)(((ifv & 0xF0) >> 4) * 10 + (ifv & 0x0F));
            statusFarmVerValue.Text = string.Format("{0:#0}.{1:00}", major, minor);
            // The version is packed as major * 256 + minor. So 2.00 is 512, and 2.15 is 527, which
            // turns five-tone on.
            m_usFirmwareVersionNum = (ushort)(major * 256 + minor);
            if (m_usFirmwareVersionNum < 512)       // 2.00
            {
                FifeToneFlag = false;
            }
            else
            {
                FifeToneFlag = true;
            }
            channelSettingForm.theFifToneFlg = FifeToneFlag;
            if (FifeToneFlag)
            {
                channelSettingForm.channelSettingGrid.Cols[16].ComboList = channelSettingForm.m_strChnSetSigNumBuf2;       // ID 0-47 / 5CH 0-44
                fiveToneToolStripMenuItem.Visible = true;
            }
            else
            {
                channelSettingForm.channelSettingGrid.Cols[16].ComboList = channelSettingForm.m_strChnSetSigNumBuf;         // ID 0-47
                fiveToneToolStripMenuItem.Visible = false;
            }

            byte[] readByte = new byte[4];
            int ib;
            for (ib = 0; ib < 4; ib++)
            {
                // Four bytes from addresses 770 to 773 feed GetStrSerialNum, and the text from
                // GetStrModelFamily is placed in front of the result.
                readByte[ib] = channelSettingForm.m_ceRomDataObj.GetFlashData((ushort)(770 + ib), 0, 8);       // 型式記号とシリアル№
            }

            st1 = GetStrModelFamily(channelSettingForm.m_ceRomDataObj);
            statusSerialValue.Text = st1 + GetStrSerialNum(readByte);
            return;
        }       // public void UpdataViewStatus()

        /// <summary>
        /// A line along the foot of the status panel parts it from the panes below.
        /// </summary>
        private void statusPanel_Paint(object sender, PaintEventArgs e)
        {
            // The line is drawn at Height - 1, the last pixel row inside the panel, across its
            // full width.
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, 0, statusPanel.Height - 1, statusPanel.Width, statusPanel.Height - 1);
        }
    }
}
