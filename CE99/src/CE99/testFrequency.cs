using System;
using System.Globalization;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 周波数テスト: the radio receives, or with PTT transmits, on a frequency typed in MHz within
    /// the radio's range (638/640, in 100 kHz). The frequency is kept at 739-741 (bytes the tree
    /// names for nothing else; see README) in the layout of an alignment point's TX part: 739 bit 0
    /// the 17th bit of the channel count, bits 4-5 the step index (the center point's, 668), 740-741
    /// the count, rounded (四捨五入). Enter in the box or PTT writes it to the radio with
    /// FlashSpecialWrite, as frequencyAlignment writes 749, and puts the radio on test point 5,
    /// which is that frequency. OK writes the three bytes into the image and clears CancelFlag;
    /// otherwise the radio gets back what it held.
    /// </summary>
    public partial class testFrequency : alignmentForm
    {
        #region 定数
        public const int TESTFREQ_ADDR = 739;
        private const int TESTFREQ_LENGTH = 3;
        private const byte TESTPOINT = 0x05;
        #endregion

        #region データメンバ
        /// <summary>
        /// Kept from the caller; the range comes from 638/640 and the port is the one alignment
        /// start opened.
        /// </summary>
        public int m_iBand;
        public int m_iPortNum;

        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool CancelFlag = true;

        /// <summary>
        /// Set once a frequency went to the radio; Cancel then writes back the image's bytes.
        /// </summary>
        private bool m_blWritten;
        #endregion

        public testFrequency()
        {
            InitializeComponent();
            m_RXTXLabel = rxTXStateLabel;
            
        }

        private void testFrequency_Load(object sender, EventArgs e)
        {
            int iStat = RomByte(TESTFREQ_ADDR);
            int iCount = (iStat & 0x01) * 65536 + m_ceRomDataObj.Get2byteFlashData(TESTFREQ_ADDR + 1, 0, 16);
            double dFreq = iCount * STEPTABLE[(iStat >> 4) & 0x03];

            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN8);
            // Nothing stored yet: the center point's TX frequency.
            freqText.Text = (iCount != 0 ? dFreq : PointMHz(CEDef.CST_CHANNELCHANGE_CHNUMCENTER, false, m_iBand)).ToString("f5", CultureInfo.InvariantCulture);
            Started(rxRequestRetry());
        }

        /// <summary>
        /// The typed frequency as the bytes of 739..741, or null (with a message) when it is no
        /// number within the radio's range.
        /// </summary>
        private byte[] FrequencyData()
        {
            double dFreq;
            int iStep = m_ceRomDataObj.GetFlashData(CEDef.CSTI_FREQRXLOW_STAT + 5 * CEDef.CST_CHANNELCHANGE_CHNUMCENTER, 4, 2);
            int iCount;

            if (!double.TryParse(freqText.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out dFreq)
                || dFreq * CEDef.CSTI_MINFREQ_TENTIMES < m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_MINFREQ_ADDR, 0, 16)
                || dFreq * CEDef.CSTI_MINFREQ_TENTIMES > m_ceRomDataObj.Get2byteFlashData(640, 0, 16))
            {
                MessageBox.Show("Частота вне диапазона", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return (null);
            }
            iCount = (int)Math.Round(dFreq / STEPTABLE[iStep]);
            return (new byte[] { (byte)(((iCount >> 16) & 0x01) | (iStep << 4)), (byte)(iCount >> 8), (byte)iCount });
        }

        /// <summary>
        /// The radio receives on the typed frequency.
        /// </summary>
        private bool TuneFrequency()
        {
            byte[] bData = FrequencyData();

            if (bData == null)
            {
                return (false);
            }
            m_blWritten = true;
            if (m_ceComCommandObj.FlashSpecialWrite(TESTFREQ_ADDR, TESTFREQ_LENGTH, bData)
                && m_ceComCommandObj.ChannelChangeRequest(CEDef.CST_CHANNELCHANGE_TESTCH, TESTPOINT))
            {
                return (true);
            }
            CommandError();
            return (false);
        }

        protected override byte Point(int a_iRow)
        {
            return (TESTPOINT);
        }

        protected override bool KeyedSettings(int a_iRow)
        {
            return (m_ceComCommandObj.TxtuneChangeRequest(RomByte(CEDef.CST_LOWPOWER_CENTERVALUEADDR))
                && FrequencyAlign(CEDef.CST_FREQALIGNDATA_BEEP));
        }

        private void pttButton_Click(object sender, EventArgs e)
        {
            if (Transmitting || TuneFrequency())
            {
                PTT(0);
            }
        }

        private void freqText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !Transmitting)
            {
                TuneFrequency();
            }
        }

        private void freqText_TextChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        protected override bool OKData()
        {
            byte[] bData = FrequencyData();

            if (bData == null)
            {
                return (false);
            }
            for (int i = 0; i < TESTFREQ_LENGTH; i++)
            {
                m_ceRomDataObj.SetFlashData(TESTFREQ_ADDR + i, 0, 8, bData[i]);
            }
            CancelFlag = false;
            return (true);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (CancelFlag && m_blWritten)
            {
                m_ceComCommandObj.FlashSpecialWrite(TESTFREQ_ADDR, TESTFREQ_LENGTH,
                    new byte[] { RomByte(TESTFREQ_ADDR), RomByte(TESTFREQ_ADDR + 1), RomByte(TESTFREQ_ADDR + 2) });
            }
        }
    }
}
