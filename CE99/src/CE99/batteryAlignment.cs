using System;
using System.Threading;

namespace CE99
{
    /// <summary>
    /// バッテリーレベル調整: with the power supply set to the voltage the radio is to warn at
    /// (Service Manual), Start averages 40 A/D readings of the battery voltage (A/D byte 6) 100 ms
    /// apart on a worker thread, as thresholdAlignment averages its readings; OK writes the average
    /// to 738 (a byte the tree names for nothing else; see README) and clears cancelFlg. Cancel or
    /// Esc during a run only stops it.
    /// </summary>
    public partial class batteryAlignment : alignmentForm
    {
        #region 定数
        public const int BATTERYLEVEL_ADDR = 738;
        private const int ADREAD_BATTERYNUM = 6;
        private const int SAMPLENUM = 40;
        private const int SAMPLESLEEP = 100;
        private const string BATTERYMESSAGE = "Установите напряжение по инструкции";
        #endregion

        #region データメンバ
        /// <summary>
        /// Cleared by OK only; the caller takes the image back when it is false.
        /// </summary>
        public bool cancelFlg = true;

        /// <summary>
        /// True while a run takes readings; clearing it stops the run.
        /// </summary>
        private volatile bool StopAdjFlg;
        private byte m_bNewLevel;
        private delegate void UseControl();
        #endregion

        public batteryAlignment()
        {
            InitializeComponent();
            
        }

        private void batteryAlignment_Load(object sender, EventArgs e)
        {
            ADJTopicBrowser.Url = TopicUri(CEDef.CST_HTMADDRSTR_ALIGN3);
            oldValueLabel.Text = RomByte(BATTERYLEVEL_ADDR).ToString();
            StartCommands(CEDef.CST_CHANNELCHANGE_CHNUMCENTER, CEDef.CST_BT_WIDEIDENTIFIER);
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            messageLabel.Text = CEDef.CST_STRAUTOTUINING_MESSAGE;
            startButton.Enabled = false;
            alignmentOKButton.Enabled = false;
            newValueLabel.Text = " ";
            StopAdjFlg = true;
            new Thread(BatteryADJ).Start();
        }

        /// <summary>
        /// The run (worker thread); a failed reading closes the window with "Ошибка".
        /// </summary>
        private void BatteryADJ()
        {
            byte[] adValbuf = new byte[CEDef.CST_ADREAD_RESULTNUM];
            bool blResult = true;
            int iSum = 0;

            for (int i = 0; i < SAMPLENUM && StopAdjFlg && blResult; i++)
            {
                m_ceComCommandObj.ComSleep(SAMPLESLEEP);
                blResult = m_ceComCommandObj.AdValueRead(ref adValbuf);
                iSum += adValbuf[ADREAD_BATTERYNUM];
            }
            this.Invoke(new UseControl(delegate()
            {
                if (!blResult)
                {
                    StopAdjFlg = false;
                    CommandError();
                    return;
                }
                if (StopAdjFlg)
                {
                    m_bNewLevel = (byte)(iSum / SAMPLENUM);
                    newValueLabel.Text = m_bNewLevel.ToString();
                    messageLabel.Text = "Сохранить  настройки?";
                    ValueChanged();
                }
                else
                {
                    messageLabel.Text = BATTERYMESSAGE;
                }
                startButton.Enabled = true;
                StopAdjFlg = false;
            }));
        }

        protected override void CancelPressed()
        {
            if (StopAdjFlg)
            {
                StopAdjFlg = false;
            }
            else
            {
                base.CancelPressed();
            }
        }

        /// <summary>
        /// The close box during a run stops it first, as Cancel does.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            if (StopAdjFlg)
            {
                StopAdjFlg = false;
                e.Cancel = true;
                return;
            }
            base.OnFormClosing(e);
        }

        protected override bool OKData()
        {
            cancelFlg = false;
            m_ceRomDataObj.SetFlashData(BATTERYLEVEL_ADDR, 0, 8, m_bNewLevel);
            return (true);
        }
    }
}
