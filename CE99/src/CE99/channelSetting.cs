using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

//******************************************************************************
//		チャンネル設定画面
//******************************************************************************
namespace CE99
{
    /// <summary>
    /// The channel window: mainScreen's MDI child with the 16-channel grid and the memory image
    /// every panel reads and writes. mainScreen.fromDatatoGrid fills the grid and the buffers,
    /// fromGridtoData reads them back; this form keeps them in step while the user edits, and
    /// runs the Edit menu's jobs. Rows 0-1 are headers, rows 2-17 channels 1-16.
    /// </summary>
    public partial class channelSetting : Form
    {
        #region イベント

        public delegate void ChannelEventHandler(int a_iValue);

        /// <summary>A File key pressed in the grid: 0 new, 1 open, 2 save, 3 save as, 4 print,
        /// 5 reload the grid, 6 the File menu (mainScreen.ShortCutKey).</summary>
        public event ChannelEventHandler ShortKey;
        /// <summary>The cursor moved; the argument is its column.</summary>
        public event ChannelEventHandler ShowRelatedItem;
        /// <summary>1 shows the Edit menu's enable/disable items, 0 hides them.</summary>
        public event ChannelEventHandler ShowEditItem;

        #endregion

        #region 変数

        // Row of channel 1, and the grid's size.
        private const int FIRSTROW = CEDef.CSTI_CHNSET_ROWHEADERNUM;
        private const int ROWNUM = CEDef.CSTI_CHNSET_ROWNUM;
        private const int COLNUM = CEDef.CSTI_CHNSET_COLNUM;
        private const string FIVETONE_HEAD = "5";

        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);
        public fileData fileDataForm;
        /// <summary>Set when the hex view opens; mainScreen fills it (fromDatatoFileData) and clears this.</summary>
        public bool m_blFileDataOpen;
        public bool m_blChangeFlg;
        public bool theFifToneFlg;
        public int m_iBandNum;
        /// <summary>The cursor cell (column, row).</summary>
        public int m_iCoordinates_X;
        public int m_iCoordinates_Y;

        public bool[,] m_blCheckBoxFlg = new bool[ROWNUM, COLNUM];
        public bool[] m_blEnableDisableBuf = new bool[ROWNUM];
        /// <summary>Last valid RX and TX frequency of each row (TX also while the cell shows "---.-----").</summary>
        public double[] m_dblChnSetReceiveColBuf = new double[ROWNUM];
        public double[] m_dblChnSetTransmitColBuf = new double[ROWNUM];
        /// <summary>Column 16 lists: 2-tone codes, and 2-tone plus 5-tone codes.</summary>
        public string m_strChnSetSigNumBuf;
        public string m_strChnSetSigNumBuf2;

        // Undo ring: slot m_iUndoCounter is written next; a slot holds every channel row.
        public string[,] m_strUndoBuf = new string[CEDef.CST_UNDO_COUNT, ROWNUM];
        public bool[,] m_bUndoEnableBuf = new bool[CEDef.CST_UNDO_COUNT, ROWNUM];
        public bool[,] m_bUndoColorbuf = new bool[CEDef.CST_UNDO_COUNT, ROWNUM];
        public int m_iUndoCounter;
        public int m_iUndoExecutCounter = 1;
        public bool m_UndoFlg;

        // Check columns by the size of their image.
        private static readonly int[][] m_iCheckCols = {
            new int[] { CEDef.CSTI_CHNSET_SMALLESTCHECKCOL_NO1 },
            new int[] { CEDef.CSTI_CHNSET_SMALLCHECKCOL_NO1, CEDef.CSTI_CHNSET_SMALLCHECKCOL_NO2, CEDef.CSTI_CHNSET_SMALLCHECKCOL_NO3,
                CEDef.CSTI_CHNSET_SMALLCHECKCOL_NO4, CEDef.CSTI_CHNSET_SMALLCHECKCOL_NO5 },
            new int[] { CEDef.CSTI_CHNSET_MIDDLECHECKCOL_NO1, CEDef.CSTI_CHNSET_MIDDLECHECKCOL_NO2, CEDef.CSTI_CHNSET_MIDDLECHECKCOL_NO3 } };

        // Copied rows and their column range (left 0: whole channels).
        private readonly List<string> m_lstCopyBuf = new List<string>();
        private int m_iCopyLeftCol;
        private int m_iCopyRightCol;
        private object m_objEditBefore;

        #endregion

        #region 初期化

        public channelSetting()
        {
            InitializeComponent();
            headerMaker();

            string strTwo = "";
            string strFive = "";
            for (int i = 1; i <= CEDef.CSTI_CHNSET_SIGNALING_MAXVALUE; i++)
            {
                strTwo += "|2-" + i.ToString("00");
                strFive += "|" + FIVETONE_HEAD + "-" + i.ToString("00");
            }
            m_strChnSetSigNumBuf = CEDef.CSTSTR_CHNSET_SIGNALINGDIS + strTwo;
            m_strChnSetSigNumBuf2 = m_strChnSetSigNumBuf + strFive;
            channelSettingGrid.Cols[CEDef.CSTI_CHNSET_COL16].ComboList = m_strChnSetSigNumBuf;

            for (int r = FIRSTROW; r < ROWNUM; r++)
            {
                channelSettingGrid[r, CEDef.CSTI_CHNSET_COL0] = (r - FIRSTROW + 1).ToString();
                stringToRow(r, blankRow(), 1, COLNUM - 1);
                m_blEnableDisableBuf[r] = r == FIRSTROW;
            }
            checkBoxReflection();
            enableDisableReflection();
        }

        /// <summary>Row 0 the item, row 1 the column; a column without an item spans both rows.</summary>
        private void headerMaker()
        {
            string[] strKind = { "", "", "", CEDef.CSTSTR_CHNSET_COLKIND1, CEDef.CSTSTR_CHNSET_COLKIND1,
                CEDef.CSTSTR_CHNSET_COLKIND2, CEDef.CSTSTR_CHNSET_COLKIND2, CEDef.CSTSTR_CHNSET_COLKIND3, CEDef.CSTSTR_CHNSET_COLKIND3,
                CEDef.CSTSTR_CHNSET_COLKIND4, "", CEDef.CSTSTR_CHNSET_COLKIND5, "", "", CEDef.CSTSTR_CHNSET_COLKIND6, "",
                CEDef.CSTSTR_CHNSET_COLKIND17, "", "" };
            string[] strName = { CEDef.CSTSTR_CHNSET_COLHEADER1, CEDef.CSTSTR_CHNSET_COLHEADER2, CEDef.CSTSTR_CHNSET_COLHEADER3,
                CEDef.CSTSTR_CHNSET_COLHEADER4, CEDef.CSTSTR_CHNSET_COLHEADER5, CEDef.CSTSTR_CHNSET_COLHEADER6, CEDef.CSTSTR_CHNSET_COLHEADER7,
                CEDef.CSTSTR_CHNSET_COLHEADER8, CEDef.CSTSTR_CHNSET_COLHEADER9, CEDef.CSTSTR_CHNSET_COLHEADER10, CEDef.CSTSTR_CHNSET_COLHEADER11,
                CEDef.CSTSTR_CHNSET_COLHEADER12, CEDef.CSTSTR_CHNSET_COLHEADER13, CEDef.CSTSTR_CHNSET_COLHEADER14, CEDef.CSTSTR_CHNSET_COLHEADER15,
                CEDef.CSTSTR_CHNSET_COLHEADER16, CEDef.CSTSTR_CHNSET_COLHEADER17, CEDef.CSTSTR_CHNSET_COLHEADER18, CEDef.CSTSTR_CHNSET_COLHEADER19 };
            for (int c = 0; c < COLNUM; c++)
            {
                channelSettingGrid[CEDef.CSTI_CHNSET_KINDROW, c] = strKind[c].Length > 0 ? strKind[c] : strName[c];
                channelSettingGrid[CEDef.CSTI_CHNSET_NAMEROW, c] = strName[c];
                if (strKind[c].Length == 0)
                {
                    channelSettingGrid.MergedRanges.Add(channelSettingGrid.GetCellRange(0, c, 1, c));
                }
                else if (c > 0 && strKind[c] == strKind[c - 1])
                {
                    channelSettingGrid.MergedRanges.Add(channelSettingGrid.GetCellRange(0, c - 1, 0, c));
                }
            }
        }

        private void channelSetting_Load(object sender, EventArgs e)
        {
            // The window fills mainScreen's client area.
            if (MdiParent != null)
            {
                Dock = DockStyle.Fill;
            }
        }

        #endregion

        #region 表示反映

        /// <summary>Draws the check cells from m_blCheckBoxFlg: a checked cell is " " with its
        /// column's check image, an unchecked one "-" with the empty box.</summary>
        public void checkBoxReflection()
        {
            Bitmap[] bmpCheck = { CE99.Properties.Resources.checkSmallest, CE99.Properties.Resources.checkSmall, CE99.Properties.Resources.checkMiddle };
            Bitmap bmpFalse = CE99.Properties.Resources.checkFalse;
            for (int r = FIRSTROW; r < ROWNUM; r++)
            {
                for (int k = 0; k < m_iCheckCols.Length; k++)
                {
                    foreach (int c in m_iCheckCols[k])
                    {
                        if (m_blCheckBoxFlg[r, c])
                        {
                            channelSettingGrid[r, c] = CEDef.CST_CHECK_STR;
                            channelSettingGrid.SetCellImage(r, c, bmpCheck[k]);
                        }
                        else
                        {
                            channelSettingGrid.SetCellImage(r, c, bmpFalse);
                            channelSettingGrid[r, c] = CEDef.CST_CHECKNO_STR;
                        }
                    }
                }
            }
        }

        /// <summary>Greys the disabled channels and makes them read-only (print skips them too).</summary>
        public void enableDisableReflection()
        {
            for (int r = FIRSTROW; r < ROWNUM; r++)
            {
                rowColor(r, !m_blEnableDisableBuf[r]);
            }
        }

        private void rowColor(int a_iRow, bool a_blGrey)
        {
            channelSettingGrid.Rows[a_iRow].AllowEditing = !a_blGrey;
            CellRange rngRow = channelSettingGrid.GetCellRange(a_iRow, 0, a_iRow, COLNUM - 1);
            rngRow.Style = a_blGrey ? channelSettingGrid.Styles.Add("Disable") : null;
        }

        private static bool isCheckCol(int a_iCol)
        {
            foreach (int[] cols in m_iCheckCols)
            {
                if (Array.IndexOf(cols, a_iCol) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region 行データ

        /// <summary>A row as text: the 19 cells (check cells as "1"/"0"), then the RX and TX buffers.</summary>
        private string rowToString(int a_iRow)
        {
            string[] strField = new string[COLNUM + 2];
            for (int c = 0; c < COLNUM; c++)
            {
                strField[c] = isCheckCol(c) ? (m_blCheckBoxFlg[a_iRow, c] ? "1" : "0") : Convert.ToString(channelSettingGrid[a_iRow, c]);
            }
            strField[COLNUM] = m_dblChnSetReceiveColBuf[a_iRow].ToString("R");
            strField[COLNUM + 1] = m_dblChnSetTransmitColBuf[a_iRow].ToString("R");
            return string.Join("\t", strField);
        }

        /// <summary>Writes columns a_iLeft..a_iRight (never the channel number) of a rowToString text;
        /// frequencies go back as numbers, as fromDatatoGrid writes them. Check cells need checkBoxReflection.</summary>
        private void stringToRow(int a_iRow, string a_strRow, int a_iLeft, int a_iRight)
        {
            string[] strField = a_strRow.Split('\t');
            double dblFreq;
            for (int c = Math.Max(a_iLeft, 1); c <= a_iRight; c++)
            {
                if (isCheckCol(c))
                {
                    m_blCheckBoxFlg[a_iRow, c] = strField[c] == "1";
                }
                else if ((c == CEDef.CSTI_CHNSET_COL3 || c == CEDef.CSTI_CHNSET_COL4) && double.TryParse(strField[c], out dblFreq))
                {
                    channelSettingGrid[a_iRow, c] = dblFreq;
                }
                else
                {
                    channelSettingGrid[a_iRow, c] = strField[c];
                }
            }
            if (a_iLeft <= CEDef.CSTI_CHNSET_COL3 && CEDef.CSTI_CHNSET_COL3 <= a_iRight)
            {
                m_dblChnSetReceiveColBuf[a_iRow] = double.Parse(strField[COLNUM]);
            }
            if (a_iLeft <= CEDef.CSTI_CHNSET_COL4 && CEDef.CSTI_CHNSET_COL4 <= a_iRight)
            {
                m_dblChnSetTransmitColBuf[a_iRow] = double.Parse(strField[COLNUM + 1]);
            }
            // 5-tone signalling and DTMF ANI exclude each other, as fromDatatoGrid shows them.
            if (Convert.ToString(channelSettingGrid[a_iRow, CEDef.CSTI_CHNSET_COL16]).StartsWith(FIVETONE_HEAD))
            {
                m_blCheckBoxFlg[a_iRow, CEDef.CSTI_CHNSET_COL14] = false;
            }
        }

        /// <summary>An empty channel in rowToString form, on the band's lowest frequency.</summary>
        private string blankRow()
        {
            string strFreq = (m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_MINFREQ_ADDR, 0, 16) / (double)CEDef.CSTI_MINFREQ_TENTIMES).ToString("R");
            string[] strField = { "", "0", CEDef.CSTSTR_CHNSET_WNW5, strFreq, strFreq, CEDef.CSTSTR_SUBAUDIO_DISABLE, CEDef.CSTSTR_SUBAUDIO_DISABLE,
                "0", "0", CEDef.CSTSTR_CHNSET_POWERHIGH, "0", "0", "0", CEDef.CSTSTR_CHNSET_ZERO, "0", CEDef.CSTSTR_CHNSET_LOCKOUTDIS,
                CEDef.CSTSTR_CHNSET_SIGNALINGDIS, "0", "0", strFreq, strFreq };
            return string.Join("\t", strField);
        }

        #endregion

        #region セル編集

        private void channelSettingGrid_SelChange(object sender, EventArgs e)
        {
            m_iCoordinates_X = channelSettingGrid.Col;
            m_iCoordinates_Y = channelSettingGrid.Row;
            ShowRelatedItem?.Invoke(m_iCoordinates_X);
            // Enable/disable are offered on the channel column, never for channel 1.
            ShowEditItem?.Invoke(m_iCoordinates_X == CEDef.CSTI_CHNSET_COL0 && m_iCoordinates_Y != FIRSTROW ? 1 : 0);
        }

        private void channelSettingGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            m_objEditBefore = channelSettingGrid[e.Row, e.Col];
        }

        /// <summary>Checks and normalizes the edited text; a refused value goes back to the old one.</summary>
        private void channelSettingGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            object objValue = channelSettingGrid[e.Row, e.Col];
            if (Equals(objValue, m_objEditBefore))
            {
                return;
            }
            string strText = Convert.ToString(objValue).Trim();
            switch (e.Col)
            {
                case CEDef.CSTI_CHNSET_COL3:
                case CEDef.CSTI_CHNSET_COL4:
                    objValue = frequencyCheck(e.Col, strText);
                    break;
                case CEDef.CSTI_CHNSET_COL5:
                case CEDef.CSTI_CHNSET_COL6:
                    objValue = subAudioCheck(strText, e.Col == CEDef.CSTI_CHNSET_COL5);
                    if (objValue == null)
                    {
                        warning(CEDef.CSTSTR_FREQPROHIBIT_MESSAGE);
                    }
                    break;
            }
            channelSettingGrid[e.Row, e.Col] = objValue ?? m_objEditBefore;
            if (objValue == null)
            {
                return;
            }
            if (objValue is double)
            {
                (e.Col == CEDef.CSTI_CHNSET_COL3 ? m_dblChnSetReceiveColBuf : m_dblChnSetTransmitColBuf)[e.Row] = (double)objValue;
            }
            if (e.Col == CEDef.CSTI_CHNSET_COL16)
            {
                if (strText.StartsWith(FIVETONE_HEAD))
                {
                    m_blCheckBoxFlg[e.Row, CEDef.CSTI_CHNSET_COL14] = false;
                    checkBoxReflection();
                }
                ShowRelatedItem?.Invoke(e.Col);
            }
            m_blChangeFlg = true;
        }

        /// <summary>
        /// A frequency within the band of words 638/640 whose step count fromGridtoData can store
        /// (RX with the first IF of word 642, one of the four steps, 17 bits); "-" in the TX column
        /// inhibits transmit. Null (after a warning) when refused.
        /// </summary>
        private object frequencyCheck(int a_iCol, string a_strText)
        {
            if (a_iCol == CEDef.CSTI_CHNSET_COL4 && a_strText.StartsWith("-"))
            {
                return CEDef.CSTSTR_TX_DISABLE;
            }
            double dblFreq;
            string strMessage = CEDef.CSTSTR_FREQPROHIBIT_MESSAGE;
            if (parseNumber(a_strText, out dblFreq))
            {
                dblFreq = Math.Round(dblFreq, CEDef.CSTI_CHNSET_FREQ_DECIMALDIGIT);
                double dblMin = m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_MINFREQ_ADDR, 0, 16) / (double)CEDef.CSTI_MINFREQ_TENTIMES;
                double dblMax = m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_HARDWARE_MAXFREQUENCY_ADDR, 0, 16) / (double)CEDef.CSTI_MINFREQ_TENTIMES;
                long lHz = (long)Math.Round(dblFreq * CEDef.CSTI_CHSTEP_100000TIMES) * CEDef.CSTI_CHSTEP_10TIMES;
                if (a_iCol == CEDef.CSTI_CHNSET_COL3)
                {
                    long lIF = (long)m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_IF_ADDR, 0, 16) * (CEDef.CSTI_CHSTEP_MILLIONETIMES / CEDef.CSTI_IF_DIVIDEVAL);
                    lHz += dblMin < CEDef.CSTI_VHFUHF_BOUNDARY ? lIF : -lIF;
                }
                if (dblFreq < dblMin || dblFreq > dblMax)
                {
                    strMessage = CEDef.CSTSTR_FREQMAX_MESSAGE;
                }
                else
                {
                    foreach (int iStep in new int[] { CEDef.CSTI_CHSTEP_6250KHZ, CEDef.CSTI_CHSTEP_5000KHZ, CEDef.CSTI_CHSTEP_3125KHZ, CEDef.CSTI_CHSTEP_2500KHZ })
                    {
                        if (lHz % iStep == 0)
                        {
                            if (lHz / iStep < 2L * CEDef.CSTI_CNTOVER_VALUE)
                            {
                                return dblFreq;
                            }
                            break;
                        }
                    }
                }
            }
            warning(strMessage);
            return null;
        }

        /// <summary>"C-88.5" (67.0-256.9), "D-023 N"/" I" (" B" for decode only) or "------";
        /// "88.5", "d23i" and the like are accepted too. Null when not valid.</summary>
        private static string subAudioCheck(string a_strText, bool a_blDecode)
        {
            string strCode = a_strText.ToUpper(CultureInfo.InvariantCulture).Replace(" ", "");
            if (strCode.Trim('-').Length == 0)
            {
                return CEDef.CSTSTR_SUBAUDIO_DISABLE;
            }
            if (strCode[0] == CEDef.CSTCH_SUBAUDIO_DCSCHAR)
            {
                strCode = strCode.Substring(1).TrimStart('-');
                string strTail = CEDef.CSTSTR_CHNSET_DCSTAIL_N;
                char chLast = strCode.Length > 0 ? strCode[strCode.Length - 1] : ' ';
                if (chLast == 'N' || chLast == 'I' || (chLast == 'B' && a_blDecode))
                {
                    strTail = chLast.ToString();
                    strCode = strCode.Substring(0, strCode.Length - 1);
                }
                if (strCode.Length == 0 || strCode.Length > CEDef.CSTI_SUBAUDIO_VALTAILNUM || strCode.Trim("01234567".ToCharArray()).Length > 0)
                {
                    return null;
                }
                return CEDef.CSTSTR_SUBAUDIO_DCSCROWN + strCode.PadLeft(CEDef.CSTI_SUBAUDIO_VALTAILNUM, '0') + " " + strTail;
            }
            double dblTone;
            if (!parseNumber(strCode.TrimStart(CEDef.CSTCH_SUBAUDIO_CTCSSCHAR).TrimStart('-'), out dblTone)
                || dblTone < CEDef.CSTDBL_SUBAUDIO_CTCSS_MINVALUE || dblTone > CEDef.CSTDBL_SUBAUDIO_CTCSS_MAXVALUE)
            {
                return null;
            }
            return CEDef.CSTSTR_SUBAUDIO_CTCSSCROWN + dblTone.ToString(CEDef.CSTSTR_FREQ_POINTDIGITF1);
        }

        /// <summary>A number with '.' or ',' as the decimal point.</summary>
        private static bool parseNumber(string a_strText, out double a_dblValue)
        {
            string strPoint = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return double.TryParse(a_strText.Replace(",", ".").Replace(".", strPoint), NumberStyles.Float, CultureInfo.CurrentCulture, out a_dblValue);
        }

        private static void warning(string a_strMessage)
        {
            MessageBox.Show(a_strMessage, CEDef.CSTSTR_FREQMAXMIN_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Turns a check cell of an enabled channel on or off; the priority column keeps one
        /// channel at most, and DTMF ANI stays off beside 5-tone signalling.</summary>
        private void checkToggle(int a_iRow, int a_iCol)
        {
            if (a_iRow < FIRSTROW || !isCheckCol(a_iCol) || !m_blEnableDisableBuf[a_iRow])
            {
                return;
            }
            bool blOn = !m_blCheckBoxFlg[a_iRow, a_iCol];
            if (blOn && a_iCol == CEDef.CSTI_CHNSET_COL14
                && Convert.ToString(channelSettingGrid[a_iRow, CEDef.CSTI_CHNSET_COL16]).StartsWith(FIVETONE_HEAD))
            {
                return;
            }
            if (a_iCol == CEDef.CSTI_CHNSET_UNIQUECHECKCOL)
            {
                for (int r = FIRSTROW; r < ROWNUM; r++)
                {
                    m_blCheckBoxFlg[r, a_iCol] = false;
                }
            }
            m_blCheckBoxFlg[a_iRow, a_iCol] = blOn;
            checkBoxReflection();
            m_blChangeFlg = true;
        }

        private void channelSettingGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && isCheckCol(channelSettingGrid.Col))
            {
                checkToggle(channelSettingGrid.Row, channelSettingGrid.Col);
                e.Handled = true;
            }
        }

        /// <summary>A click on a channel cell (the grid has already moved the cursor there) toggles a check cell.</summary>
        private void channelSettingGrid_MouseDown(object sender, MouseEventArgs e)
        {
            int iHeader = 0;
            int iHeight = 0;
            int iWidth = 0;
            for (int r = 0; r < ROWNUM; r++)
            {
                iHeight += channelSettingGrid.Rows[r].HeightDisplay;
                iHeader += r < FIRSTROW ? channelSettingGrid.Rows[r].HeightDisplay : 0;
            }
            for (int c = 0; c < COLNUM; c++)
            {
                iWidth += channelSettingGrid.Cols[c].Visible ? channelSettingGrid.Cols[c].Width : 0;
            }
            if (e.Button == MouseButtons.Left && e.Y >= iHeader && e.Y < iHeight && e.X < iWidth)
            {
                checkToggle(channelSettingGrid.Row, channelSettingGrid.Col);
            }
        }

        /// <summary>The Edit menu's keys, the File keys handed to mainScreen (ShortKey), and
        /// Ctrl+Shift+F for the hex view.</summary>
        private void channelSettingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Menu)
            {
                ShortKey?.Invoke(6);
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                ShortKey?.Invoke(5);
            }
            else if (e.Control && e.Shift && e.KeyCode == Keys.F)
            {
                fileDataOpen();
            }
            else if (!e.Control || e.Shift || e.Alt)
            {
                return;
            }
            else
            {
                int iShortKey = Array.IndexOf(new Keys[] { Keys.N, Keys.O, Keys.S, Keys.A, Keys.P }, e.KeyCode);
                switch (e.KeyCode)
                {
                    case Keys.C: ChannelSetting_Copy(); break;
                    case Keys.V: undoMaker(); ChannelSetting_Paste(); break;
                    case Keys.X: ChannelSetting_Cut(); break;
                    case Keys.D: ChannelSetting_Delete(); break;
                    case Keys.I: ChannelSetting_Insert(); break;
                    case Keys.E: ChannelSetting_ChEnable(); break;
                    case Keys.B: ChannelSetting_ChDisble(); break;
                    case Keys.Z: undoExecuter(); break;
                    default:
                        if (iShortKey < 0)
                        {
                            return;
                        }
                        ShortKey?.Invoke(iShortKey);
                        break;
                }
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>Opens the hex view of the image (rows for 5-tone firmware when theFifToneFlg).</summary>
        private void fileDataOpen()
        {
            int iRowNum = theFifToneFlg ? CEDef.CSTI_FILEDATAGRID_5T_ROWNUM : CEDef.CSTI_FILEDATAGRID_ROWNUM;
            if (fileDataForm != null && !fileDataForm.IsDisposed && fileDataForm.fileDataGrid.Rows.Count != iRowNum)
            {
                fileDataForm.Close();
            }
            if (fileDataForm == null || fileDataForm.IsDisposed)
            {
                fileDataForm = new fileData(iRowNum);
            }
            fileDataForm.Show();
            fileDataForm.Activate();
            m_blFileDataOpen = true;
        }

        #endregion

        #region 編集メニュー

        /// <summary>The selected channel rows.</summary>
        private bool selectedRows(out int a_iTop, out int a_iBottom)
        {
            a_iTop = Math.Max(Math.Min(channelSettingGrid.Row, channelSettingGrid.RowSel), FIRSTROW);
            a_iBottom = Math.Min(Math.Max(channelSettingGrid.Row, channelSettingGrid.RowSel), ROWNUM - 1);
            return a_iTop <= a_iBottom;
        }

        /// <summary>Channel jobs work from the channel column (as the Edit menu shows them); some never on channel 1.</summary>
        private bool channelRows(bool a_blNotChannel1, out int a_iTop, out int a_iBottom)
        {
            return selectedRows(out a_iTop, out a_iBottom) && m_iCoordinates_X == CEDef.CSTI_CHNSET_COL0
                && !(a_blNotChannel1 && a_iTop == FIRSTROW);
        }

        /// <summary>Copies the selected channels (from the channel column) or the selected cells.</summary>
        public void ChannelSetting_Copy()
        {
            int iTop, iBottom;
            if (!selectedRows(out iTop, out iBottom))
            {
                return;
            }
            m_iCopyLeftCol = Math.Min(channelSettingGrid.Col, channelSettingGrid.ColSel);
            m_iCopyRightCol = m_iCopyLeftCol == CEDef.CSTI_CHNSET_COL0 ? COLNUM - 1 : Math.Max(channelSettingGrid.Col, channelSettingGrid.ColSel);
            m_lstCopyBuf.Clear();
            for (int r = iTop; r <= iBottom; r++)
            {
                m_lstCopyBuf.Add(rowToString(r));
            }
        }

        /// <summary>Pastes the copied rows into the same columns of the enabled channels from the
        /// cursor down; the priority channel stays where it is.</summary>
        public void ChannelSetting_Paste()
        {
            int iTop, iBottom;
            if (!selectedRows(out iTop, out iBottom) || m_lstCopyBuf.Count == 0)
            {
                return;
            }
            channelSettingGrid.Redraw = false;
            for (int i = 0; i < m_lstCopyBuf.Count && iTop + i < ROWNUM; i++)
            {
                if (m_blEnableDisableBuf[iTop + i])
                {
                    stringToRow(iTop + i, m_lstCopyBuf[i], Math.Max(m_iCopyLeftCol, CEDef.CSTI_CHNSET_WIDENARROWCOL), m_iCopyRightCol);
                }
            }
            checkBoxReflection();
            channelSettingGrid.Redraw = true;
            m_blChangeFlg = true;
        }

        public void ChannelSetting_Cut()
        {
            int iTop, iBottom;
            if (channelRows(true, out iTop, out iBottom))
            {
                ChannelSetting_Copy();
                ChannelSetting_Delete();
            }
        }

        /// <summary>Removes the selected channels; those below move up, empty disabled ones fill the end.</summary>
        public void ChannelSetting_Delete()
        {
            int iTop, iBottom;
            if (channelRows(true, out iTop, out iBottom))
            {
                shiftRows(iTop, iTop - iBottom - 1);
            }
        }

        /// <summary>Inserts empty channels at the selection; the channels from there move down, the last ones drop off.</summary>
        public void ChannelSetting_Insert()
        {
            int iTop, iBottom;
            if (channelRows(false, out iTop, out iBottom))
            {
                shiftRows(iTop, iBottom - iTop + 1);
            }
        }

        public void ChannelSetting_ChEnable()
        {
            enableChange(true);
        }

        public void ChannelSetting_ChDisble()
        {
            enableChange(false);
        }

        private void enableChange(bool a_blEnable)
        {
            int iTop, iBottom;
            if (!channelRows(!a_blEnable, out iTop, out iBottom))
            {
                return;
            }
            for (int r = iTop; r <= iBottom; r++)
            {
                m_blEnableDisableBuf[r] = a_blEnable;
            }
            enableDisableReflection();
            m_blChangeFlg = true;
        }

        /// <summary>Moves the channels from a_iFrom down by a_iCount rows (up when negative), with
        /// their enable state; rows left over become empty channels. Channel 1 stays enabled.</summary>
        private void shiftRows(int a_iFrom, int a_iCount)
        {
            string[] strRow = new string[ROWNUM];
            bool[] blEnable = new bool[ROWNUM];
            for (int r = a_iFrom; r < ROWNUM; r++)
            {
                strRow[r] = rowToString(r);
                blEnable[r] = m_blEnableDisableBuf[r];
            }
            channelSettingGrid.Redraw = false;
            for (int r = a_iFrom; r < ROWNUM; r++)
            {
                int iSource = r - a_iCount;
                bool blMoved = iSource >= a_iFrom && iSource < ROWNUM;
                stringToRow(r, blMoved ? strRow[iSource] : blankRow(), 1, COLNUM - 1);
                m_blEnableDisableBuf[r] = blMoved ? blEnable[iSource] : r == FIRSTROW;
            }
            checkBoxReflection();
            enableDisableReflection();
            channelSettingGrid.Redraw = true;
            m_blChangeFlg = true;
        }

        /// <summary>Keeps every channel in the next undo slot (before a paste).</summary>
        public void undoMaker()
        {
            for (int r = FIRSTROW; r < ROWNUM; r++)
            {
                m_strUndoBuf[m_iUndoCounter, r] = rowToString(r);
                m_bUndoEnableBuf[m_iUndoCounter, r] = m_blEnableDisableBuf[r];
                m_bUndoColorbuf[m_iUndoCounter, r] = !channelSettingGrid.Rows[r].AllowEditing;
            }
            m_iUndoCounter = (m_iUndoCounter + 1) % CEDef.CST_UNDO_COUNT;
            m_iUndoExecutCounter = 1;
            m_UndoFlg = true;
        }

        /// <summary>Brings back the channels of the last undo slot and frees it (at most five in a row).</summary>
        public void undoExecuter()
        {
            int iSlot = (m_iUndoCounter + CEDef.CST_UNDO_COUNT - 1) % CEDef.CST_UNDO_COUNT;
            if (!m_UndoFlg || m_iUndoExecutCounter > CEDef.CST_UNDO_COUNT || m_strUndoBuf[iSlot, FIRSTROW] == null)
            {
                return;
            }
            channelSettingGrid.Redraw = false;
            for (int r = FIRSTROW; r < ROWNUM; r++)
            {
                stringToRow(r, m_strUndoBuf[iSlot, r], 1, COLNUM - 1);
                m_blEnableDisableBuf[r] = m_bUndoEnableBuf[iSlot, r];
                rowColor(r, m_bUndoColorbuf[iSlot, r]);
                m_strUndoBuf[iSlot, r] = null;
            }
            checkBoxReflection();
            channelSettingGrid.Redraw = true;
            m_iUndoCounter = iSlot;
            m_iUndoExecutCounter++;
            m_blChangeFlg = true;
        }

        #endregion
    }
}
