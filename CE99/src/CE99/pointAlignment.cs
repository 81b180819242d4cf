using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 5点調整画面: the layout of maxDevAlignment, one row per alignment point (frequency, slider
    /// and number box 0..255, PTT button), shared by rxTuning, highPowerAlignment,
    /// modulationBalance and DTMFBeepSeqToneAlignment. Slider and box follow each other; while a
    /// row is keyed its value goes to the radio (SendValue) as it changes. The arrow keys move a
    /// slider by 2 and stop at 0 and 255.
    /// </summary>
    public partial class pointAlignment : alignmentForm
    {
        #region 定数
        private const int ARROWSTEP = 2;
        #endregion

        #region データメンバ
        protected HScrollBar[] m_aSlideBar;
        protected NumericUpDown[] m_aUpDown;
        protected Button[] m_aPTTButton;
        protected Label[] m_aFreqTextLabel;
        #endregion

        public pointAlignment()
        {
            InitializeComponent();
            m_aSlideBar = new HScrollBar[] { hScrollBar1, hScrollBar2, hScrollBar3, hScrollBar4, hScrollBar5 };
            m_aUpDown = new NumericUpDown[] { numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4, numericUpDown5 };
            m_aPTTButton = new Button[] { pttButton1, pttButton2, pttButton3, pttButton4, pttButton5 };
            m_aFreqTextLabel = new Label[] { freqTextLabel1, freqTextLabel2, freqTextLabel3, freqTextLabel4, freqTextLabel5 };
            m_RXTXLabel = rxTXStateLabel;
            
        }

        #region 行
        /// <summary>
        /// Keeps the first a_iRows rows and hides the others.
        /// </summary>
        protected void UseRows(int a_iRows)
        {
            for (int i = a_iRows; i < m_aSlideBar.Length; i++)
            {
                m_aSlideBar[i].Visible = m_aUpDown[i].Visible = m_aPTTButton[i].Visible = m_aFreqTextLabel[i].Visible = false;
            }
            Array.Resize(ref m_aSlideBar, a_iRows);
            Array.Resize(ref m_aUpDown, a_iRows);
            Array.Resize(ref m_aPTTButton, a_iRows);
            Array.Resize(ref m_aFreqTextLabel, a_iRows);
        }

        /// <summary>
        /// The bytes from a_iAddr on into the rows.
        /// </summary>
        protected void ValuesFromRom(int a_iAddr)
        {
            for (int i = 0; i < m_aSlideBar.Length; i++)
            {
                m_aSlideBar[i].Value = RomByte(a_iAddr + i);
            }
        }

        /// <summary>
        /// The rows into the bytes from a_iAddr on.
        /// </summary>
        protected void ValuesToRom(int a_iAddr)
        {
            for (int i = 0; i < m_aSlideBar.Length; i++)
            {
                m_ceRomDataObj.SetFlashData(a_iAddr + i, 0, 8, (byte)m_aSlideBar[i].Value);
            }
        }

        protected void ShowFrequencies(bool a_blRx, int a_iBand)
        {
            for (int i = 0; i < m_aFreqTextLabel.Length; i++)
            {
                m_aFreqTextLabel[i].Text = PointFrequency(i, a_blRx, a_iBand);
            }
        }

        /// <summary>
        /// The value of the keyed row as the radio takes it while it changes.
        /// </summary>
        protected virtual bool SendValue(int a_iRow, byte a_bValue)
        {
            return (true);
        }

        /// <summary>
        /// A row's button: PTT (in rxTuning: Auto).
        /// </summary>
        protected virtual void RowButton(int a_iRow)
        {
            PTT(a_iRow);
        }

        /// <summary>
        /// A row's slider or box got the focus.
        /// </summary>
        protected virtual void RowEnter(int a_iRow)
        {
        }

        /// <summary>
        /// While a row is keyed the other rows and OK are locked.
        /// </summary>
        protected override void ShowTx(bool a_blTx)
        {
            base.ShowTx(a_blTx);
            for (int i = 0; i < m_aSlideBar.Length; i++)
            {
                m_aSlideBar[i].Enabled = m_aUpDown[i].Enabled = m_aPTTButton[i].Enabled = !a_blTx || i == m_iNowCh;
            }
            if (a_blTx)
            {
                m_aSlideBar[m_iNowCh].Focus();
            }
        }
        #endregion

        #region イベント
        private void hScrollBar_ValueChanged(object sender, EventArgs e)
        {
            int iRow = Array.IndexOf(m_aSlideBar, sender);
            HScrollBar hScr = m_aSlideBar[iRow];

            // A drag stops at 255 (Maximum 264 less LargeChange 10, plus 1); code may set more.
            if (hScr.Value > CEDef.CSTI_FREQMAXVALUE)
            {
                hScr.Value = CEDef.CSTI_FREQMAXVALUE;
                return;
            }
            m_aUpDown[iRow].Value = hScr.Value;
            ValueChanged();
            if (iRow == m_iNowCh && !SendValue(iRow, (byte)hScr.Value))
            {
                CommandError();
            }
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iRow = Array.IndexOf(m_aUpDown, sender);

            m_aSlideBar[iRow].Value = (int)m_aUpDown[iRow].Value;
        }

        private void hScrollBar_KeyDown(object sender, KeyEventArgs e)
        {
            HScrollBar hScr = (HScrollBar)sender;

            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) && Transmitting)
            {
                TxOff();
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                hScr.Value = Math.Max(CEDef.CSTI_FREQMINVALUE, Math.Min(CEDef.CSTI_FREQMAXVALUE,
                    hScr.Value + (e.KeyCode == Keys.Up ? ARROWSTEP : -ARROWSTEP)));
                e.Handled = true;
            }
        }

        private void pttButton_Click(object sender, EventArgs e)
        {
            RowButton(Array.IndexOf(m_aPTTButton, sender));
        }

        private void row_Enter(object sender, EventArgs e)
        {
            int iRow = Array.IndexOf(m_aSlideBar, sender);

            RowEnter(iRow >= 0 ? iRow : Array.IndexOf(m_aUpDown, sender));
        }
        #endregion
    }
}
