namespace CE99
{
    using System;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;

    public partial class mainScreen : Form
    {
        //======================================================
        // 概　要：グリッド表示からデータにデータを反映
        // 引き数：なし
        // 戻り値：True(成功),False(失敗)
        //======================================================
        public bool fromGridtoData()
        {
            char[] strCutChar = { 'D', 'C', '-', ' ', 'N', 'I', 'B' };
            byte bytwork=0, bytLengthOption=0;
            int work = 0, work2 = 0;
            ushort purewrk=0;
            double wkdbl = 0, wkdbl2 = 0;
            int channelWork = 0, channelMin = 0, tmpchannel = 0;
            double[] dblTable = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            string tmpstr = "",str;

            work = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            work2 = work / 10;
            purewrk = (ushort)(work2);
            wkdbl2 = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            wkdbl2 = wkdbl2 / 100;
            //======================================================
            // 各チャンネルの有効無効を設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blEnableDisableBuf[work])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 7, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 7, 1, 0);
                }
            }

            //======================================================
            // ウエイクアップビット
            //======================================================
            bool flag = false;
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 1])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(15, 7, 1, 1);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(15, 0, 4, (byte)(work - 2));
                    flag = true;
                }
            }
            if (!flag)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(15, 7, 1, 0);
                channelSettingForm.m_ceRomDataObj.SetFlashData(15, 0, 4, 0);
            }
            //======================================================
            // duplex mode　設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.channelSettingGrid[work, 2].ToString() == "Ш5")
                {
                    bytwork = 0;
                }
                else if (channelSettingForm.channelSettingGrid[work, 2].ToString() == "Ш4")
                {
                    bytwork = 1;
                }
                else
                {
                    bytwork = 2;
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 5, 2, bytwork);
            }
            //======================================================
            // 受信周波数　設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                bytwork = 0;
                wkdbl = double.Parse(channelSettingForm.channelSettingGrid[work, 3].ToString());
                bytLengthOption = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + 32 * (work - 2), 3, 2);
                if (purewrk < 300)
                {
                    wkdbl += wkdbl2;
                }
                else
                {
                    wkdbl -= wkdbl2;
                }
                work2 = 0;
                channelWork = 0;
                tmpchannel = 0;
                String[] strArr = { "", "" };

                tmpstr = "";
                tmpstr = String.Format("{0:000.00000}", wkdbl);
                tmpstr = tmpstr.Replace(',', '.');
                strArr = tmpstr.Split('.');
                tmpstr = strArr[0] + strArr[1] + "0";
                channelWork = int.Parse(tmpstr);

                for (work2 = 0; work2 < 4; work2++)
                {
                    tmpchannel = (int)(dblTable[work2] * 1000000);
                    if (((channelWork % tmpchannel) == 0))
                    {
                        bytwork = (byte)work2;
                        break;
                    }
                }

                channelWork = channelWork / (int)(dblTable[bytwork] * 1000000);
                if (channelWork >= 0x10000)
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 1, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 1, 1, 0);
                }
                channelWork = channelWork & 0xffff;
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 3, 2, bytwork);
                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(36 + 32 * (work - 2), 0, 16, (ushort)channelWork);
            }
            //======================================================
            // 送信周波数　設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                bytwork = 0;
                if (channelSettingForm.channelSettingGrid[work, 4].ToString() != "---.-----")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 5, 1, 0);
                    wkdbl = double.Parse(channelSettingForm.channelSettingGrid[work, 4].ToString());
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 5, 1, 1);
                    wkdbl = channelSettingForm.m_dblChnSetTransmitColBuf[work];
                }
                bytLengthOption = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + 32 * (work - 2), 1, 2);
                work2 = 0;
                channelWork = 0;
                tmpchannel = 0;
                String[] strArr = { "", "" };
                tmpstr = "";
                tmpstr = String.Format("{0:000.00000}", wkdbl);
                tmpstr = tmpstr.Replace(',', '.');
                strArr = tmpstr.Split('.');
                tmpstr = strArr[0] + strArr[1] + "0";
                channelMin = int.Parse(tmpstr);

                for (work2 = 0; work2 < 4; work2++)
                {
                    tmpchannel = (int)(dblTable[work2] * 1000000);
                    if (((channelMin % (tmpchannel)) == 0))
                    {
                        bytwork = (byte)work2;
                        break;
                    }
                }
                channelMin = channelMin / (int)(dblTable[bytwork] * 1000000);
                if (channelMin >= 0x10000)
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 0, 1, 0);
                }
                channelMin = channelMin & 0xffff;
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 1, 2, bytwork);
                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(38 + 32 * (work - 2), 0, 16, (ushort)(channelMin));
            }
            //======================================================
            // CTCSSコード　設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                str = tmpstr = channelSettingForm.channelSettingGrid[work, 5].ToString();
                if (tmpstr == "------")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 7, 1, 0);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 6, 1, 0);
                    channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (work - 2), 0, 12, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 7, 1, 1);
                    if (tmpstr[0] == 'C')
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 6, 1, 0);
                        tmpstr = tmpstr.TrimStart(strCutChar);
                        tmpstr = tmpstr.TrimEnd(strCutChar);
                        wkdbl = double.Parse(tmpstr);
                        wkdbl *= 10;
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (work - 2), 0, 12, (ushort)wkdbl);
                    }
                    else
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 6, 1, 1);
                        tmpstr = tmpstr.TrimStart(strCutChar);
                        tmpstr = tmpstr.TrimEnd(strCutChar);
                        tmpstr = tmpstr.PadLeft(3, '0');
                        channelWork = 0;
                        channelMin = 1;
                        purewrk = 0;
                        for (work2 = 0; work2 < 3; work2++)
                        {
                            purewrk += (ushort)((ushort.Parse(tmpstr[2 - work2].ToString())) * (ushort)(channelMin));
                            channelMin = channelMin << 3;
                        }
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (work - 2), 0, 12, purewrk);
                        str = str.Substring(5, 2);
                        if (str == " I")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 5, 1, 1);
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 4, 1, 0);
                        }
                        else if (str == " N")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 5, 1, 0);
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 4, 1, 0);
                        }
                        else
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 5, 1, 0);
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (work - 2), 4, 1, 1);
                        }

                    }
                }
            }

            //======================================================
            // EXDTCSSコード　設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                str = tmpstr = channelSettingForm.channelSettingGrid[work, 6].ToString();
                if (tmpstr == "------")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 7, 1, 0);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 6, 1, 0);
                    channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (work - 2), 0, 12, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 7, 1, 1);
                    if (tmpstr[0] == 'C')
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 6, 1, 0);
                        tmpstr = tmpstr.TrimStart(strCutChar);
                        tmpstr = tmpstr.TrimEnd(strCutChar);
                        wkdbl = double.Parse(tmpstr);
                        wkdbl *= 10;
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (work - 2), 0, 12, (ushort)wkdbl);
                    }
                    else
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 6, 1, 1);
                        tmpstr = tmpstr.TrimStart(strCutChar);
                        tmpstr = tmpstr.TrimEnd(strCutChar);
                        tmpstr = tmpstr.PadLeft(3, '0');
                        channelWork = 0;
                        channelMin = 1;
                        purewrk = 0;
                        for (work2 = 0; work2 < 3; work2++)
                        {
                            purewrk += (ushort)((ushort.Parse(tmpstr[2 - work2].ToString())) * (ushort)(channelMin));
                            channelMin = channelMin << 3;
                        }
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (work - 2), 0, 12, purewrk);
                        str = str.Substring(5, 2);
                        if (str == " I")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 5, 1, 1);
                        }
                        else
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (work - 2), 5, 1, 0);
                        }
                    }

                }
            }
            //======================================================
            // 送信置数禁止ビット（チエック）
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 7])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 6, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 6, 1, 0);
                }
                purewrk = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(38 + 32 * (work - 2), 0, 16);
            }
            //======================================================
            // ADJビット
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 8])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 7, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 7, 1, 0);
                }
            }
            //======================================================
            // TRANSMIT PRIO 設定
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.channelSettingGrid[work, 9].ToString() == "В")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 4, 1, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 4, 1, 1);
                }
            }
            //======================================================
            // Enable/Disable
            //======================================================
            ushort indexUshortWork = 0;
            ushort indexUshrotShift = 1;
            byte bytdat1 = 0;
            byte bytdat2 = 0;
            for (work = 2; work < 18; )
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 10])
                {
                    indexUshortWork |= indexUshrotShift;
                }
                work++;
                indexUshrotShift <<= 1;
            }
            bytdat1 = (byte)(((indexUshortWork) & 0xff00) >> 8);
            bytdat2 = (byte)((indexUshortWork) & 0xff);
            channelSettingForm.m_ceRomDataObj.SetFlashData(6, 0, 8, bytdat2);
            channelSettingForm.m_ceRomDataObj.SetFlashData(7, 0, 8, bytdat1);
            //======================================================
            // CT制御
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 11])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (work - 2), 5, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (work - 2), 5, 1, 0);
                }
            }
            //======================================================
            // センドディファレンシャルビット
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 12])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 3, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (work - 2), 3, 1, 0);
                }
            }
            //======================================================
            // センド不応時間設定半二重のみ対応
            //======================================================
            for (work = 2; work < 18; work++)
            {
                work2 = int.Parse(channelSettingForm.channelSettingGrid[work, 13].ToString());
                bytwork = (byte)(work2);
                channelSettingForm.m_ceRomDataObj.SetFlashData(COMMONTABPANELHEIGHTDIF + 32 * (work - 2), 4, 4, bytwork);
            }
            //======================================================
            // パワーセーブ機能
            //======================================================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 14])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(COMMONTABPANELHEIGHTDIF + 32 * (work - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(COMMONTABPANELHEIGHTDIF + 32 * (work - 2), 0, 1, 0);
                }
            }
            //========================
            // ビジークローズ
            //========================
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.channelSettingGrid[work, 15].ToString() == "BCLO")
                {
                    bytdat1 = 1;
                }
                else if (channelSettingForm.channelSettingGrid[work, 15].ToString() == "BTLO")
                {
                    bytdat1 = 2;
                }
                else
                {
                    bytdat1 = 0;
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (work - 2), 6, 2, bytdat1);
            }

            //======================================================
            // 送信出力
            //======================================================               
            for (work = 2; work < 18; work++)
            {
                tmpchannel = 0;
                bytdat2 = 0;

                if (channelSettingForm.channelSettingGrid[work, 16].ToString() == "-")
                {
                    bytwork = 0x00;
                    bytdat1 = 0x00;
                }
                else
                {
                    bytwork = 0x01;
                    String Power;
                    String PowerL;

                    Power = channelSettingForm.channelSettingGrid[work, 16].ToString();
                    PowerL = Power.Substring(2, 2);
                    tmpchannel = int.Parse(Power.Substring(0, 1));

                    if (tmpchannel == 5)
                    {
                        bytdat2 = 0x01;
                    }
                    else
                    {
                        bytdat2 = 0x00;
                    }
                    work2 = int.Parse(PowerL);
                    bytdat1 = (byte)(work2 - 1);
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (work - 2), 7, 1, bytwork);
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (work - 2), 0, 4, bytdat1);
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (work - 2), 6, 1, bytdat2);

            }
            //======================================================
            // スキップ
            //======================================================   
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 17])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (work - 2), 3, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (work - 2), 3, 1, 0);
                }

            }
            //======================================================
            // 電波タイマ
            //======================================================                
            for (work = 2; work < 18; work++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[work, 18])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (work - 2), 0, 1, 0);
                }
            }

            correctionCalculation();
            return (true);
        }

        public void fromDatatoFileData()
        {
            int tmp = 0, tmp2 = 0;
            byte tmp3 = 0;
            int spadd = 0;
            int address = 0;
            int blockadd = 0;
            if (!FifeToneFlag)
            {
                spadd = 50;
                blockadd = 773;
            }
            else
            {
                spadd = 72;
                blockadd = 1123;
            }
            for (tmp = 1; tmp < spadd; tmp++)
            {
                for (tmp2 = 1; tmp2 < 17; tmp2++)
                {
                    if (address < blockadd)
                    {
                        tmp3 = channelSettingForm.m_ceRomDataObj.GetFlashData(address, 0, 8);
                        if (tmp3 < 0x10)
                        {
                            channelSettingForm.fileDataForm.fileDataGrid[tmp, tmp2] = "0" + tmp3.ToString("X1");
                        }
                        else
                        {
                            channelSettingForm.fileDataForm.fileDataGrid[tmp, tmp2] = tmp3.ToString("X1");
                        }
                    }
                    else
                    {
                        channelSettingForm.fileDataForm.fileDataGrid[tmp, tmp2] = "--";
                    }
                    address++;
                }
            }
            channelSettingForm.m_blFileDataOpen = false;
        }
    }
}
