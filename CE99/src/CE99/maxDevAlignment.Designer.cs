using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    public class maxDevAlignment : Form
    {
        private System.Threading.Thread m_thdPressTimer;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private System.ComponentModel.IContainer components;
        private Label maxDevRXTXLabel;
        private Label maxDevDataLabel;
        private GroupBox maxDevGroupBox;
        private RadioButton maxDevAllFreqRadio;
        private RadioButton maxDevSingleFreqRadio;
        private NumericUpDown maxDevUpDown5;
        private NumericUpDown maxDevUpDown4;
        private NumericUpDown maxDevUpDown3;
        private NumericUpDown maxDevUpDown2;
        private NumericUpDown maxDevUpDown1;
        private Button maxDevCancelButton;
        private Button maxDevOKButton;
        private Button maxDevPTTButton5;
        private Button maxDevPTTButton4;
        private Button maxDevPTTButton3;
        private Button maxDevPTTButton2;
        private Button maxDevPTTButton1;
        private Label maxDevFreq192Label;
        private Label maxDevFreq128Label;
        private Label maxDevFreq64Label;
        private Label maxDevFreq255Label;
        private Label maxDevFreq0Label;
        private HScrollBar maxDevSlideBar5;
        private HScrollBar maxDevSlideBar4;
        private HScrollBar maxDevSlideBar3;
        private HScrollBar maxDevSlideBar2;
        private HScrollBar maxDevSlideBar1;
        private Label maxDevFreqLabel;
        private Label maxDevMessageLabel;
        public TextBox maxDevDirectTextBox;
        public Label maxDevDirectLabel;
        private Panel panel1;
        private WebBrowser ADJTopicBrowser;
        private Label maxDevWideFreqTextLabel1;
        private Label maxDevWideFreqTextLabel2;
        private Label maxDevWideFreqTextLabel3;
        private Label maxDevWideFreqTextLabel4;
        private Label maxDevWideFreqTextLabel5;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();
        public CERomData m_ceRomDataObj = new CERomData(0, 0x0000, 774, 26, 323);
        public bool m_StartCommandFlg = false;
        public bool m_blCancelFlg = true;
        public bool m_DownKeyPressedFlg = false;
        public int m_iWNFlag = 0;
        private int m_iDifBuf;
        private int m_iValBuf1 = 30;
        private int m_iValBuf2 = 80;
        private int m_iValBuf3 = 130;
        private int m_iValBuf4 = 180;
        private int m_iValBuf5 = 230;
        private int[] m_AdjValue = new int[5];
        private bool m_blStartCompletion = false;
        private bool m_ChangeValueFlg = false;
        private int m_iRealVal1;
        private int m_iRealVal2;
        private int m_iRealVal3;
        private int m_iRealVal4;
        private int m_iRealVal5;
        public int m_iNowCh;
        public string st_FilePash;
        #region Windows Form デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.maxDevRXTXLabel = new System.Windows.Forms.Label();
            this.maxDevDataLabel = new System.Windows.Forms.Label();
            this.maxDevGroupBox = new System.Windows.Forms.GroupBox();
            this.maxDevAllFreqRadio = new System.Windows.Forms.RadioButton();
            this.maxDevSingleFreqRadio = new System.Windows.Forms.RadioButton();
            this.maxDevUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.maxDevCancelButton = new System.Windows.Forms.Button();
            this.maxDevOKButton = new System.Windows.Forms.Button();
            this.maxDevPTTButton5 = new System.Windows.Forms.Button();
            this.maxDevPTTButton4 = new System.Windows.Forms.Button();
            this.maxDevPTTButton3 = new System.Windows.Forms.Button();
            this.maxDevPTTButton2 = new System.Windows.Forms.Button();
            this.maxDevPTTButton1 = new System.Windows.Forms.Button();
            this.maxDevFreq192Label = new System.Windows.Forms.Label();
            this.maxDevFreq128Label = new System.Windows.Forms.Label();
            this.maxDevFreq64Label = new System.Windows.Forms.Label();
            this.maxDevFreq255Label = new System.Windows.Forms.Label();
            this.maxDevFreq0Label = new System.Windows.Forms.Label();
            this.maxDevSlideBar5 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar4 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar3 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar2 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar1 = new System.Windows.Forms.HScrollBar();
            this.maxDevFreqLabel = new System.Windows.Forms.Label();
            this.maxDevMessageLabel = new System.Windows.Forms.Label();
            this.maxDevDirectTextBox = new System.Windows.Forms.TextBox();
            this.maxDevDirectLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            this.maxDevWideFreqTextLabel1 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel2 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel3 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel4 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel5 = new System.Windows.Forms.Label();
            this.maxDevGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // maxDevRXTXLabel
            // 
            this.maxDevRXTXLabel.BackColor = System.Drawing.Color.Lime;
            this.maxDevRXTXLabel.Font = new System.Drawing.Font("Courier New", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevRXTXLabel.ForeColor = System.Drawing.Color.Black;
            this.maxDevRXTXLabel.Location = new System.Drawing.Point(678, 4);
            this.maxDevRXTXLabel.Name = "maxDevRXTXLabel";
            this.maxDevRXTXLabel.Size = new System.Drawing.Size(66, 62);
            this.maxDevRXTXLabel.TabIndex = 136;
            this.maxDevRXTXLabel.Text = "RX";
            this.maxDevRXTXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevRXTXLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevDataLabel
            // 
            this.maxDevDataLabel.AutoSize = true;
            this.maxDevDataLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDataLabel.Location = new System.Drawing.Point(590, 54);
            this.maxDevDataLabel.Name = "maxDevDataLabel";
            this.maxDevDataLabel.Size = new System.Drawing.Size(40, 16);
            this.maxDevDataLabel.TabIndex = 135;
            this.maxDevDataLabel.Text = "Данные";
            this.maxDevDataLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevGroupBox
            // 
            this.maxDevGroupBox.Controls.Add(this.maxDevAllFreqRadio);
            this.maxDevGroupBox.Controls.Add(this.maxDevSingleFreqRadio);
            this.maxDevGroupBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevGroupBox.Location = new System.Drawing.Point(30, 254);
            this.maxDevGroupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevGroupBox.Name = "maxDevGroupBox";
            this.maxDevGroupBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevGroupBox.Size = new System.Drawing.Size(252, 69);
            this.maxDevGroupBox.TabIndex = 20;
            this.maxDevGroupBox.TabStop = false;
            this.maxDevGroupBox.Text = "ADJ Type";
            this.maxDevGroupBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevAllFreqRadio
            // 
            this.maxDevAllFreqRadio.AutoSize = true;
            this.maxDevAllFreqRadio.Location = new System.Drawing.Point(120, 28);
            this.maxDevAllFreqRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevAllFreqRadio.Name = "maxDevAllFreqRadio";
            this.maxDevAllFreqRadio.Size = new System.Drawing.Size(98, 20);
            this.maxDevAllFreqRadio.TabIndex = 19;
            this.maxDevAllFreqRadio.Text = "All Freq.";
            this.maxDevAllFreqRadio.UseVisualStyleBackColor = true;
            this.maxDevAllFreqRadio.CheckedChanged += new System.EventHandler(this.deviationAllFreqRadio_CheckedChanged);
            // 
            // maxDevSingleFreqRadio
            // 
            this.maxDevSingleFreqRadio.AutoSize = true;
            this.maxDevSingleFreqRadio.Checked = true;
            this.maxDevSingleFreqRadio.Location = new System.Drawing.Point(22, 28);
            this.maxDevSingleFreqRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevSingleFreqRadio.Name = "maxDevSingleFreqRadio";
            this.maxDevSingleFreqRadio.Size = new System.Drawing.Size(74, 20);
            this.maxDevSingleFreqRadio.TabIndex = 18;
            this.maxDevSingleFreqRadio.TabStop = true;
            this.maxDevSingleFreqRadio.Text = "Одиночн";
            this.maxDevSingleFreqRadio.UseVisualStyleBackColor = true;
            // 
            // maxDevUpDown5
            // 
            this.maxDevUpDown5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown5.Location = new System.Drawing.Point(580, 224);
            this.maxDevUpDown5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown5.Name = "maxDevUpDown5";
            this.maxDevUpDown5.Size = new System.Drawing.Size(67, 22);
            this.maxDevUpDown5.TabIndex = 15;
            this.maxDevUpDown5.Tag = "5";
            this.maxDevUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown5.Value = new decimal(new int[] {
            230,
            0,
            0,
            0});
            this.maxDevUpDown5.DoubleClick += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.Click += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.Leave += new System.EventHandler(this.maxDevUpDown5_Leave);
            this.maxDevUpDown5.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyDown);
            // 
            // maxDevUpDown4
            // 
            this.maxDevUpDown4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown4.Location = new System.Drawing.Point(580, 188);
            this.maxDevUpDown4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown4.Name = "maxDevUpDown4";
            this.maxDevUpDown4.Size = new System.Drawing.Size(67, 22);
            this.maxDevUpDown4.TabIndex = 12;
            this.maxDevUpDown4.Tag = "4";
            this.maxDevUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown4.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.maxDevUpDown4.DoubleClick += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.Click += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.Leave += new System.EventHandler(this.maxDevUpDown4_Leave);
            this.maxDevUpDown4.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyDown);
            // 
            // maxDevUpDown3
            // 
            this.maxDevUpDown3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown3.Location = new System.Drawing.Point(580, 152);
            this.maxDevUpDown3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown3.Name = "maxDevUpDown3";
            this.maxDevUpDown3.Size = new System.Drawing.Size(67, 22);
            this.maxDevUpDown3.TabIndex = 9;
            this.maxDevUpDown3.Tag = "3";
            this.maxDevUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown3.Value = new decimal(new int[] {
            130,
            0,
            0,
            0});
            this.maxDevUpDown3.DoubleClick += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.Click += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.Leave += new System.EventHandler(this.maxDevUpDown3_Leave);
            this.maxDevUpDown3.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown3_KeyDown);
            // 
            // maxDevUpDown2
            // 
            this.maxDevUpDown2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown2.Location = new System.Drawing.Point(580, 116);
            this.maxDevUpDown2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown2.Name = "maxDevUpDown2";
            this.maxDevUpDown2.Size = new System.Drawing.Size(67, 22);
            this.maxDevUpDown2.TabIndex = 6;
            this.maxDevUpDown2.Tag = "2";
            this.maxDevUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.maxDevUpDown2.DoubleClick += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.Click += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.Leave += new System.EventHandler(this.maxDevUpDown2_Leave);
            this.maxDevUpDown2.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyDown);
            // 
            // maxDevUpDown1
            // 
            this.maxDevUpDown1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown1.Location = new System.Drawing.Point(580, 80);
            this.maxDevUpDown1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevUpDown1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown1.Name = "maxDevUpDown1";
            this.maxDevUpDown1.Size = new System.Drawing.Size(67, 22);
            this.maxDevUpDown1.TabIndex = 3;
            this.maxDevUpDown1.Tag = "1";
            this.maxDevUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.maxDevUpDown1.DoubleClick += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.Click += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.Leave += new System.EventHandler(this.maxDevUpDown1_Leave);
            this.maxDevUpDown1.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyDown);
            // 
            // maxDevCancelButton
            // 
            this.maxDevCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevCancelButton.Location = new System.Drawing.Point(620, 300);
            this.maxDevCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.maxDevCancelButton.Name = "maxDevCancelButton";
            this.maxDevCancelButton.Size = new System.Drawing.Size(120, 27);
            this.maxDevCancelButton.TabIndex = 1;
            this.maxDevCancelButton.Text = "&Отмена";
            this.maxDevCancelButton.UseVisualStyleBackColor = true;
            this.maxDevCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevCancelButton.Click += new System.EventHandler(this.maxDevCancelButton_Click);
            // 
            // maxDevOKButton
            // 
            this.maxDevOKButton.Enabled = false;
            this.maxDevOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevOKButton.Location = new System.Drawing.Point(480, 300);
            this.maxDevOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevOKButton.Name = "maxDevOKButton";
            this.maxDevOKButton.Size = new System.Drawing.Size(120, 27);
            this.maxDevOKButton.TabIndex = 17;
            this.maxDevOKButton.Text = "&OK";
            this.maxDevOKButton.UseVisualStyleBackColor = true;
            this.maxDevOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevOKButton.Click += new System.EventHandler(this.maxDevOKButton_Click);
            // 
            // maxDevPTTButton5
            // 
            this.maxDevPTTButton5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton5.Location = new System.Drawing.Point(680, 221);
            this.maxDevPTTButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevPTTButton5.Name = "maxDevPTTButton5";
            this.maxDevPTTButton5.Size = new System.Drawing.Size(64, 31);
            this.maxDevPTTButton5.TabIndex = 16;
            this.maxDevPTTButton5.Tag = "5";
            this.maxDevPTTButton5.Text = "PTT";
            this.maxDevPTTButton5.UseVisualStyleBackColor = true;
            this.maxDevPTTButton5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton5.Click += new System.EventHandler(this.deviationPTTButton_Click5);
            this.maxDevPTTButton5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button5_KeyDown);
            // 
            // maxDevPTTButton4
            // 
            this.maxDevPTTButton4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton4.Location = new System.Drawing.Point(680, 185);
            this.maxDevPTTButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevPTTButton4.Name = "maxDevPTTButton4";
            this.maxDevPTTButton4.Size = new System.Drawing.Size(64, 31);
            this.maxDevPTTButton4.TabIndex = 13;
            this.maxDevPTTButton4.Tag = "4";
            this.maxDevPTTButton4.Text = "PTT";
            this.maxDevPTTButton4.UseVisualStyleBackColor = true;
            this.maxDevPTTButton4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton4.Click += new System.EventHandler(this.deviationPTTButton_Click4);
            this.maxDevPTTButton4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button4_KeyDown);
            // 
            // maxDevPTTButton3
            // 
            this.maxDevPTTButton3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton3.Location = new System.Drawing.Point(680, 149);
            this.maxDevPTTButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevPTTButton3.Name = "maxDevPTTButton3";
            this.maxDevPTTButton3.Size = new System.Drawing.Size(64, 31);
            this.maxDevPTTButton3.TabIndex = 10;
            this.maxDevPTTButton3.Tag = "3";
            this.maxDevPTTButton3.Text = "PTT";
            this.maxDevPTTButton3.UseVisualStyleBackColor = true;
            this.maxDevPTTButton3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton3.Click += new System.EventHandler(this.deviationPTTButton_Click3);
            this.maxDevPTTButton3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button3_KeyDown);
            // 
            // maxDevPTTButton2
            // 
            this.maxDevPTTButton2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton2.Location = new System.Drawing.Point(680, 113);
            this.maxDevPTTButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevPTTButton2.Name = "maxDevPTTButton2";
            this.maxDevPTTButton2.Size = new System.Drawing.Size(64, 31);
            this.maxDevPTTButton2.TabIndex = 7;
            this.maxDevPTTButton2.Tag = "2";
            this.maxDevPTTButton2.Text = "PTT";
            this.maxDevPTTButton2.UseVisualStyleBackColor = true;
            this.maxDevPTTButton2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton2.Click += new System.EventHandler(this.deviationPTTButton_Click2);
            this.maxDevPTTButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button2_KeyDown);
            // 
            // maxDevPTTButton1
            // 
            this.maxDevPTTButton1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton1.Location = new System.Drawing.Point(680, 77);
            this.maxDevPTTButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevPTTButton1.Name = "maxDevPTTButton1";
            this.maxDevPTTButton1.Size = new System.Drawing.Size(64, 31);
            this.maxDevPTTButton1.TabIndex = 4;
            this.maxDevPTTButton1.Tag = "1";
            this.maxDevPTTButton1.Text = "PTT";
            this.maxDevPTTButton1.UseVisualStyleBackColor = true;
            this.maxDevPTTButton1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton1.Click += new System.EventHandler(this.deviationPTTButton_Click1);
            this.maxDevPTTButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button1_KeyDown);
            // 
            // maxDevFreq192Label
            // 
            this.maxDevFreq192Label.AutoSize = true;
            this.maxDevFreq192Label.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq192Label.Location = new System.Drawing.Point(430, 54);
            this.maxDevFreq192Label.Name = "maxDevFreq192Label";
            this.maxDevFreq192Label.Size = new System.Drawing.Size(32, 16);
            this.maxDevFreq192Label.TabIndex = 121;
            this.maxDevFreq192Label.Text = "192";
            this.maxDevFreq192Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq128Label
            // 
            this.maxDevFreq128Label.AutoSize = true;
            this.maxDevFreq128Label.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq128Label.Location = new System.Drawing.Point(357, 54);
            this.maxDevFreq128Label.Name = "maxDevFreq128Label";
            this.maxDevFreq128Label.Size = new System.Drawing.Size(32, 16);
            this.maxDevFreq128Label.TabIndex = 120;
            this.maxDevFreq128Label.Text = "128";
            this.maxDevFreq128Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq64Label
            // 
            this.maxDevFreq64Label.AutoSize = true;
            this.maxDevFreq64Label.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq64Label.Location = new System.Drawing.Point(285, 54);
            this.maxDevFreq64Label.Name = "maxDevFreq64Label";
            this.maxDevFreq64Label.Size = new System.Drawing.Size(24, 16);
            this.maxDevFreq64Label.TabIndex = 119;
            this.maxDevFreq64Label.Text = "64";
            this.maxDevFreq64Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq255Label
            // 
            this.maxDevFreq255Label.AutoSize = true;
            this.maxDevFreq255Label.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq255Label.Location = new System.Drawing.Point(505, 54);
            this.maxDevFreq255Label.Name = "maxDevFreq255Label";
            this.maxDevFreq255Label.Size = new System.Drawing.Size(32, 16);
            this.maxDevFreq255Label.TabIndex = 118;
            this.maxDevFreq255Label.Text = "255";
            this.maxDevFreq255Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq0Label
            // 
            this.maxDevFreq0Label.AutoSize = true;
            this.maxDevFreq0Label.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq0Label.Location = new System.Drawing.Point(216, 54);
            this.maxDevFreq0Label.Name = "maxDevFreq0Label";
            this.maxDevFreq0Label.Size = new System.Drawing.Size(16, 16);
            this.maxDevFreq0Label.TabIndex = 117;
            this.maxDevFreq0Label.Text = "0";
            this.maxDevFreq0Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevSlideBar5
            // 
            this.maxDevSlideBar5.Location = new System.Drawing.Point(200, 224);
            this.maxDevSlideBar5.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.maxDevSlideBar5.Maximum = 264;
            this.maxDevSlideBar5.Name = "maxDevSlideBar5";
            this.maxDevSlideBar5.Size = new System.Drawing.Size(346, 25);
            this.maxDevSlideBar5.TabIndex = 14;
            this.maxDevSlideBar5.TabStop = true;
            this.maxDevSlideBar5.Tag = "5";
            this.maxDevSlideBar5.Value = 230;
            this.maxDevSlideBar5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar5.ValueChanged += new System.EventHandler(this.hScrollBar5_ValueChanged);
            this.maxDevSlideBar5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar5_Scroll);
            this.maxDevSlideBar5.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar5_KeyDown);
            // 
            // maxDevSlideBar4
            // 
            this.maxDevSlideBar4.Location = new System.Drawing.Point(200, 188);
            this.maxDevSlideBar4.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.maxDevSlideBar4.Maximum = 264;
            this.maxDevSlideBar4.Name = "maxDevSlideBar4";
            this.maxDevSlideBar4.Size = new System.Drawing.Size(346, 25);
            this.maxDevSlideBar4.TabIndex = 11;
            this.maxDevSlideBar4.TabStop = true;
            this.maxDevSlideBar4.Tag = "4";
            this.maxDevSlideBar4.Value = 180;
            this.maxDevSlideBar4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar4.ValueChanged += new System.EventHandler(this.hScrollBar4_ValueChanged);
            this.maxDevSlideBar4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar4_Scroll);
            this.maxDevSlideBar4.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar4_KeyDown);
            // 
            // maxDevSlideBar3
            // 
            this.maxDevSlideBar3.Location = new System.Drawing.Point(200, 152);
            this.maxDevSlideBar3.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.maxDevSlideBar3.Maximum = 264;
            this.maxDevSlideBar3.Name = "maxDevSlideBar3";
            this.maxDevSlideBar3.Size = new System.Drawing.Size(346, 25);
            this.maxDevSlideBar3.TabIndex = 8;
            this.maxDevSlideBar3.TabStop = true;
            this.maxDevSlideBar3.Tag = "3";
            this.maxDevSlideBar3.Value = 130;
            this.maxDevSlideBar3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar3.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
            this.maxDevSlideBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar3_Scroll);
            this.maxDevSlideBar3.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar3_KeyDown);
            // 
            // maxDevSlideBar2
            // 
            this.maxDevSlideBar2.Location = new System.Drawing.Point(200, 116);
            this.maxDevSlideBar2.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.maxDevSlideBar2.Maximum = 264;
            this.maxDevSlideBar2.Name = "maxDevSlideBar2";
            this.maxDevSlideBar2.Size = new System.Drawing.Size(346, 25);
            this.maxDevSlideBar2.TabIndex = 5;
            this.maxDevSlideBar2.TabStop = true;
            this.maxDevSlideBar2.Tag = "2";
            this.maxDevSlideBar2.Value = 80;
            this.maxDevSlideBar2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar2.ValueChanged += new System.EventHandler(this.hScrollBar2_ValueChanged);
            this.maxDevSlideBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            this.maxDevSlideBar2.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar2_KeyDown);
            // 
            // maxDevSlideBar1
            // 
            this.maxDevSlideBar1.Location = new System.Drawing.Point(200, 80);
            this.maxDevSlideBar1.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.maxDevSlideBar1.Maximum = 264;
            this.maxDevSlideBar1.Name = "maxDevSlideBar1";
            this.maxDevSlideBar1.Size = new System.Drawing.Size(346, 25);
            this.maxDevSlideBar1.TabIndex = 2;
            this.maxDevSlideBar1.TabStop = true;
            this.maxDevSlideBar1.Tag = "1";
            this.maxDevSlideBar1.Value = 30;
            this.maxDevSlideBar1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            this.maxDevSlideBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            this.maxDevSlideBar1.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar1_KeyDown);
            // 
            // maxDevFreqLabel
            // 
            this.maxDevFreqLabel.AutoSize = true;
            this.maxDevFreqLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreqLabel.Location = new System.Drawing.Point(54, 54);
            this.maxDevFreqLabel.Name = "maxDevFreqLabel";
            this.maxDevFreqLabel.Size = new System.Drawing.Size(80, 16);
            this.maxDevFreqLabel.TabIndex = 106;
            this.maxDevFreqLabel.Text = "Частота";
            this.maxDevFreqLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevMessageLabel
            // 
            this.maxDevMessageLabel.AutoSize = true;
            this.maxDevMessageLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevMessageLabel.Location = new System.Drawing.Point(22, 10);
            this.maxDevMessageLabel.Name = "maxDevMessageLabel";
            this.maxDevMessageLabel.Size = new System.Drawing.Size(328, 16);
            this.maxDevMessageLabel.TabIndex = 105;
            this.maxDevMessageLabel.Text = "Наж PTT для пер вкл/выкл";
            this.maxDevMessageLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevDirectTextBox
            // 
            this.maxDevDirectTextBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDirectTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.maxDevDirectTextBox.Location = new System.Drawing.Point(360, 289);
            this.maxDevDirectTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maxDevDirectTextBox.MaxLength = 5;
            this.maxDevDirectTextBox.Name = "maxDevDirectTextBox";
            this.maxDevDirectTextBox.Size = new System.Drawing.Size(72, 22);
            this.maxDevDirectTextBox.TabIndex = 25;
            this.maxDevDirectTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxDevDirectTextBox.Visible = false;
            this.maxDevDirectTextBox.TextChanged += new System.EventHandler(this.directlyText_TextChanged);
            this.maxDevDirectTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevDirectTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.directlyText_KeyDown);
            this.maxDevDirectTextBox.Leave += new System.EventHandler(this.directlyText_Leave);
            this.maxDevDirectTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.directlyText_KeyUp);
            this.maxDevDirectTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.directlyText_KeyPress);
            // 
            // maxDevDirectLabel
            // 
            this.maxDevDirectLabel.AutoSize = true;
            this.maxDevDirectLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDirectLabel.Location = new System.Drawing.Point(317, 259);
            this.maxDevDirectLabel.Name = "maxDevDirectLabel";
            this.maxDevDirectLabel.Size = new System.Drawing.Size(128, 16);
            this.maxDevDirectLabel.TabIndex = 138;
            this.maxDevDirectLabel.Text = "Частота CTCSS";
            this.maxDevDirectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevDirectLabel.Visible = false;
            this.maxDevDirectLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ADJTopicBrowser);
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 210);
            this.panel1.TabIndex = 144;
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
            this.ADJTopicBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(23, 25);
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.Size = new System.Drawing.Size(751, 206);
            this.ADJTopicBrowser.TabIndex = 106;
            this.ADJTopicBrowser.TabStop = false;
            // 
            // maxDevWideFreqTextLabel1
            // 
            this.maxDevWideFreqTextLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel1.Location = new System.Drawing.Point(30, 80);
            this.maxDevWideFreqTextLabel1.Name = "maxDevWideFreqTextLabel1";
            this.maxDevWideFreqTextLabel1.Size = new System.Drawing.Size(140, 25);
            this.maxDevWideFreqTextLabel1.TabIndex = 139;
            this.maxDevWideFreqTextLabel1.Text = "134.00000 MHz";
            this.maxDevWideFreqTextLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel2
            // 
            this.maxDevWideFreqTextLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel2.Location = new System.Drawing.Point(30, 116);
            this.maxDevWideFreqTextLabel2.Name = "maxDevWideFreqTextLabel2";
            this.maxDevWideFreqTextLabel2.Size = new System.Drawing.Size(140, 25);
            this.maxDevWideFreqTextLabel2.TabIndex = 140;
            this.maxDevWideFreqTextLabel2.Text = "144.00000 MHz";
            this.maxDevWideFreqTextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel3
            // 
            this.maxDevWideFreqTextLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel3.Location = new System.Drawing.Point(30, 152);
            this.maxDevWideFreqTextLabel3.Name = "maxDevWideFreqTextLabel3";
            this.maxDevWideFreqTextLabel3.Size = new System.Drawing.Size(140, 25);
            this.maxDevWideFreqTextLabel3.TabIndex = 141;
            this.maxDevWideFreqTextLabel3.Text = "154.00000 MHz";
            this.maxDevWideFreqTextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel4
            // 
            this.maxDevWideFreqTextLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel4.Location = new System.Drawing.Point(30, 188);
            this.maxDevWideFreqTextLabel4.Name = "maxDevWideFreqTextLabel4";
            this.maxDevWideFreqTextLabel4.Size = new System.Drawing.Size(140, 25);
            this.maxDevWideFreqTextLabel4.TabIndex = 142;
            this.maxDevWideFreqTextLabel4.Text = "164.00000 MHz";
            this.maxDevWideFreqTextLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel5
            // 
            this.maxDevWideFreqTextLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel5.Location = new System.Drawing.Point(30, 224);
            this.maxDevWideFreqTextLabel5.Name = "maxDevWideFreqTextLabel5";
            this.maxDevWideFreqTextLabel5.Size = new System.Drawing.Size(140, 25);
            this.maxDevWideFreqTextLabel5.TabIndex = 143;
            this.maxDevWideFreqTextLabel5.Text = "174.00000 MHz";
            this.maxDevWideFreqTextLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 546);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.maxDevWideFreqTextLabel5);
            this.Controls.Add(this.maxDevWideFreqTextLabel4);
            this.Controls.Add(this.maxDevWideFreqTextLabel3);
            this.Controls.Add(this.maxDevWideFreqTextLabel2);
            this.Controls.Add(this.maxDevWideFreqTextLabel1);
            this.Controls.Add(this.maxDevDirectLabel);
            this.Controls.Add(this.maxDevDirectTextBox);
            this.Controls.Add(this.maxDevRXTXLabel);
            this.Controls.Add(this.maxDevDataLabel);
            this.Controls.Add(this.maxDevGroupBox);
            this.Controls.Add(this.maxDevUpDown5);
            this.Controls.Add(this.maxDevUpDown4);
            this.Controls.Add(this.maxDevUpDown3);
            this.Controls.Add(this.maxDevUpDown2);
            this.Controls.Add(this.maxDevUpDown1);
            this.Controls.Add(this.maxDevCancelButton);
            this.Controls.Add(this.maxDevOKButton);
            this.Controls.Add(this.maxDevPTTButton5);
            this.Controls.Add(this.maxDevPTTButton4);
            this.Controls.Add(this.maxDevPTTButton3);
            this.Controls.Add(this.maxDevPTTButton2);
            this.Controls.Add(this.maxDevPTTButton1);
            this.Controls.Add(this.maxDevFreq192Label);
            this.Controls.Add(this.maxDevFreq128Label);
            this.Controls.Add(this.maxDevFreq64Label);
            this.Controls.Add(this.maxDevFreq255Label);
            this.Controls.Add(this.maxDevFreq0Label);
            this.Controls.Add(this.maxDevSlideBar5);
            this.Controls.Add(this.maxDevSlideBar4);
            this.Controls.Add(this.maxDevSlideBar3);
            this.Controls.Add(this.maxDevSlideBar2);
            this.Controls.Add(this.maxDevSlideBar1);
            this.Controls.Add(this.maxDevFreqLabel);
            this.Controls.Add(this.maxDevMessageLabel);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "maxDevAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Max Deviation (Wide) Alignment";
            this.Load += new System.EventHandler(this.maxDevAlignment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.maxDevAlignment_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevGroupBox.ResumeLayout(false);
            this.maxDevGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public maxDevAlignment()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                int command = m.WParam.ToInt32() & 0xfff0;
                if (command == SC_MOVE)
                {
                    m.Result = IntPtr.Zero;
                    return;
                }
            }
            base.WndProc(ref m);
        }
        #region Form Events
        private void maxDevAlignment_Load(object sender, EventArgs e)
        {
            bool blResult = false;
            if (this.Text == "Max Deviation (Narrow) Alignment")
            {
                ADJTopicBrowser.Url = new Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_MAXDEV.htm");
            }
            else
            {
                ADJTopicBrowser.Url = new Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_MAXDEV.htm");
            }

            m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            ushort usWideCh1;
            ushort usWideCh2;
            ushort usWideCh3;
            ushort usWideCh4;
            ushort usWideCh5;
            double[] WideOffset = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            double usALLWideCh1;
            double usALLWideCh2;
            double usALLWideCh3;
            double usALLWideCh4;
            double usALLWideCh5;

            byte ucWide1HiCh;
            byte ucWide2HiCh;
            byte ucWide3HiCh;
            byte ucWide4HiCh;
            byte ucWide5HiCh;
            byte ucWide1Offset;
            byte ucWide2Offset;
            byte ucWide3Offset;
            byte ucWide4Offset;
            byte ucWide5Offset;

            usWideCh1 = m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            usWideCh2 = m_ceRomDataObj.Get2byteFlashData(666, 0, 16);
            usWideCh3 = m_ceRomDataObj.Get2byteFlashData(671, 0, 16);
            usWideCh4 = m_ceRomDataObj.Get2byteFlashData(676, 0, 16);
            usWideCh5 = m_ceRomDataObj.Get2byteFlashData(681, 0, 16);

            ucWide1HiCh = m_ceRomDataObj.GetFlashData(658, 0, 1);
            ucWide2HiCh = m_ceRomDataObj.GetFlashData(663, 0, 1);
            ucWide3HiCh = m_ceRomDataObj.GetFlashData(668, 0, 1);
            ucWide4HiCh = m_ceRomDataObj.GetFlashData(673, 0, 1);
            ucWide5HiCh = m_ceRomDataObj.GetFlashData(678, 0, 1);

            ucWide1Offset = m_ceRomDataObj.GetFlashData(658, 4, 2);
            ucWide2Offset = m_ceRomDataObj.GetFlashData(663, 4, 2);
            ucWide3Offset = m_ceRomDataObj.GetFlashData(668, 4, 2);
            ucWide4Offset = m_ceRomDataObj.GetFlashData(673, 4, 2);
            ucWide5Offset = m_ceRomDataObj.GetFlashData(678, 4, 2);

            usALLWideCh1 = (ucWide1HiCh * 65536 + usWideCh1) * WideOffset[ucWide1Offset];
            usALLWideCh2 = (ucWide2HiCh * 65536 + usWideCh2) * WideOffset[ucWide2Offset];
            usALLWideCh3 = (ucWide3HiCh * 65536 + usWideCh3) * WideOffset[ucWide3Offset];
            usALLWideCh4 = (ucWide4HiCh * 65536 + usWideCh4) * WideOffset[ucWide4Offset];
            usALLWideCh5 = (ucWide5HiCh * 65536 + usWideCh5) * WideOffset[ucWide5Offset];

            maxDevWideFreqTextLabel1.Text = usALLWideCh1.ToString("f5") + " МГц";
            maxDevWideFreqTextLabel2.Text = usALLWideCh2.ToString("f5") + " МГц";
            maxDevWideFreqTextLabel3.Text = usALLWideCh3.ToString("f5") + " МГц";
            maxDevWideFreqTextLabel4.Text = usALLWideCh4.ToString("f5") + " МГц";
            maxDevWideFreqTextLabel5.Text = usALLWideCh5.ToString("f5") + " МГц";


            if (this.Text == "Max Deviation (Wide) Alignment")
            {
                maxDevUpDown1.Value = maxDevSlideBar1.Value = m_ceRomDataObj.GetFlashData(698, 0, 8);
                maxDevUpDown2.Value = maxDevSlideBar2.Value = m_ceRomDataObj.GetFlashData(699, 0, 8);
                maxDevUpDown3.Value = maxDevSlideBar3.Value = m_ceRomDataObj.GetFlashData(700, 0, 8);
                maxDevUpDown4.Value = maxDevSlideBar4.Value = m_ceRomDataObj.GetFlashData(701, 0, 8);
                maxDevUpDown5.Value = maxDevSlideBar5.Value = m_ceRomDataObj.GetFlashData(702, 0, 8);
            }
            else
            {
                maxDevUpDown1.Value = maxDevSlideBar1.Value = m_ceRomDataObj.GetFlashData(703, 0, 8);
                maxDevUpDown2.Value = maxDevSlideBar2.Value = m_ceRomDataObj.GetFlashData(704, 0, 8);
                maxDevUpDown3.Value = maxDevSlideBar3.Value = m_ceRomDataObj.GetFlashData(705, 0, 8);
                maxDevUpDown4.Value = maxDevSlideBar4.Value = m_ceRomDataObj.GetFlashData(706, 0, 8);
                maxDevUpDown5.Value = maxDevSlideBar5.Value = m_ceRomDataObj.GetFlashData(707, 0, 8);
            }

            blResult = rxRequestRetry();
            if (blResult)
            {
                blResult = m_ceComCommandObj.ChannelChangeRequest(255, 0);
                if (blResult)
                {
                    if (this.Text == "Max Deviation (Wide) Alignment")
                    {
                        blResult = m_ceComCommandObj.ModeSettingRequest(0);
                    }
                    else
                    {
                        blResult = m_ceComCommandObj.ModeSettingRequest(2);
                    }
                }
            }

            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();

            if (blResult) m_blStartCompletion = true;
        }

        private void deviationPTTButton_Click1(object sender, EventArgs e)
        {
            bool blResult = false;
            try
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    m_thdPressTimer = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                    blResult = commandSend(0);

                    if (blResult)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }

                }
                else
                {
                    blResult = rxRequestRetry();
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();

        }

        private void hScrollBar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (maxDevPTTButton1.Enabled)
                {
                    if (maxDevRXTXLabel.Text == "TX")
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton1.Focus();
                    }
                    return;
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

                switch (e.KeyCode)
                {
                    case Keys.Up:

                        maxDevSlideBar1.Value = Math.Min(maxDevSlideBar1.Value + 2, 255);

                        break;
                    case Keys.Down:
                        if ((maxDevSlideBar1.Value - 2) >= 0)
                        {
                            maxDevSlideBar1.Value -= 2;
                        }
                        else
                        {
                            maxDevSlideBar1.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void deviationPTTButton_Click2(object sender, EventArgs e)
        {
            bool blResult = false;
            try
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevRXTXLabel.Text = "TX";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    m_thdPressTimer = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                    blResult = commandSend(1);


                    if (blResult)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    blResult = rxRequestRetry();
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();
        }

        private void hScrollBar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (maxDevPTTButton2.Enabled)
                {
                    if (maxDevRXTXLabel.Text == "TX")
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton2.Focus();
                    }
                    return;
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

                switch (e.KeyCode)
                {
                    case Keys.Up:

                        maxDevSlideBar2.Value = Math.Min(maxDevSlideBar2.Value + 2, 255);

                        break;
                    case Keys.Down:
                        if ((maxDevSlideBar2.Value - 2) >= 0)
                        {
                            maxDevSlideBar2.Value -= 2;
                        }
                        else
                        {
                            maxDevSlideBar2.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void deviationPTTButton_Click3(object sender, EventArgs e)
        {
            bool blResult = false;
            try
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevRXTXLabel.Text = "TX";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    m_thdPressTimer = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                    blResult = commandSend(2);

                    if (blResult)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    blResult = rxRequestRetry();
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();
        }

        private void hScrollBar3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (maxDevPTTButton3.Enabled)
                {
                    if (maxDevRXTXLabel.Text == "TX")
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton3.Focus();
                    }
                    return;
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

                switch (e.KeyCode)
                {
                    case Keys.Up:

                        maxDevSlideBar3.Value = Math.Min(maxDevSlideBar3.Value + 2, 255);

                        break;
                    case Keys.Down:
                        if ((maxDevSlideBar3.Value - 2) >= 0)
                        {
                            maxDevSlideBar3.Value -= 2;
                        }
                        else
                        {
                            maxDevSlideBar3.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void deviationPTTButton_Click4(object sender, EventArgs e)
        {
            bool blResult = false;
            try
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevRXTXLabel.Text = "TX";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    m_thdPressTimer = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                    blResult = commandSend(3);

                    if (blResult)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    blResult = rxRequestRetry();
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();
        }

        private void hScrollBar4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (maxDevPTTButton4.Enabled)
                {
                    if (maxDevRXTXLabel.Text == "TX")
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton4.Focus();
                    }
                    return;
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

                switch (e.KeyCode)
                {
                    case Keys.Up:

                        maxDevSlideBar4.Value = Math.Min(maxDevSlideBar4.Value + 2, 255);

                        break;
                    case Keys.Down:
                        if ((maxDevSlideBar4.Value - 2) >= 0)
                        {
                            maxDevSlideBar4.Value -= 2;
                        }
                        else
                        {
                            maxDevSlideBar4.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void deviationPTTButton_Click5(object sender, EventArgs e)
        {
            bool blResult = false;
            try
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevRXTXLabel.Text = "TX";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    m_thdPressTimer = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                    blResult = commandSend(4);

                    if (blResult)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }

                }
                else
                {
                    blResult = rxRequestRetry();
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            m_StartCommandFlg = blResult;
            if (!(m_StartCommandFlg)) Close();
        }

        private void hScrollBar5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (maxDevPTTButton5.Enabled)
                {
                    if (maxDevRXTXLabel.Text == "TX")
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton5.Focus();
                    }
                    return;
                }
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

                switch (e.KeyCode)
                {
                    case Keys.Up:

                        maxDevSlideBar5.Value = Math.Min(maxDevSlideBar5.Value + 2, 255);

                        break;
                    case Keys.Down:
                        if ((maxDevSlideBar5.Value - 2) >= 0)
                        {
                            maxDevSlideBar5.Value -= 2;
                        }
                        else
                        {
                            maxDevSlideBar5.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            bool blResult = false;

            if (!(maxDevPTTButton1.Enabled) && !(maxDevAllFreqRadio.Checked))
            {
                maxDevSlideBar1.Value = m_AdjValue[0];
                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            if (maxDevRXTXLabel.Text == "TX" && maxDevPTTButton1.Enabled == true && (decimal)maxDevSlideBar1.Value <= maxDevUpDown1.Maximum)
            {
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(728, 0, 8));
                }
                else
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(733, 0, 8));
                }
                if (blResult)
                {
                    maxDevUpDown1.Value = maxDevSlideBar1.Value;
                    maxDevUpDown1.Refresh();
                }
            }

            //全周波数調整チェック時の同期
            if (maxDevAllFreqRadio.Checked)
            {
                m_AdjValue[0] = maxDevSlideBar1.Value;
                m_iDifBuf = maxDevSlideBar1.Value - m_iValBuf1;
                allFreqSynchronization(1);
            }
            else if ((decimal)maxDevSlideBar1.Value > maxDevUpDown1.Maximum)
            {
                maxDevUpDown1.Value = maxDevUpDown1.Maximum;
                maxDevSlideBar1.Value = (int)maxDevUpDown1.Maximum;
            }
            else
            {
                if (m_DownKeyPressedFlg)
                {
                    maxDevSlideBar1.Value = 0;
                    m_DownKeyPressedFlg = false;
                }
                maxDevUpDown1.Value = maxDevSlideBar1.Value;
            }

            //数値保持
            m_iValBuf1 = maxDevSlideBar1.Value;

            if (m_blStartCompletion)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevOKButton.Enabled = true;
                }
            }
        }

        private void hScrollBar2_ValueChanged(object sender, EventArgs e)
        {
            bool blResult = false;
            if (!(maxDevPTTButton2.Enabled) && !(maxDevAllFreqRadio.Checked))
            {
                maxDevSlideBar2.Value = m_AdjValue[1];
                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            if (maxDevRXTXLabel.Text == "TX" && maxDevPTTButton2.Enabled == true && (decimal)maxDevSlideBar2.Value <= maxDevUpDown2.Maximum)
            {
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(729, 0, 8));
                }
                else
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(734, 0, 8));
                }
                if (blResult)
                {
                    maxDevUpDown2.Value = maxDevSlideBar2.Value;
                    maxDevUpDown2.Refresh();
                }
            }

            //全周波数調整チェック時の同期
            if (maxDevAllFreqRadio.Checked)
            {
                m_AdjValue[1] = maxDevSlideBar2.Value;
                m_iDifBuf = maxDevSlideBar2.Value - m_iValBuf2;
                allFreqSynchronization(1);
            }
            else if ((decimal)maxDevSlideBar2.Value > maxDevUpDown2.Maximum)
            {
                maxDevUpDown2.Value = maxDevUpDown2.Maximum;
                maxDevSlideBar2.Value = (int)maxDevUpDown2.Maximum;
            }
            else
            {
                if (m_DownKeyPressedFlg)
                {
                    maxDevSlideBar2.Value = 0;
                    m_DownKeyPressedFlg = false;
                }
                maxDevUpDown2.Value = maxDevSlideBar2.Value;
            }

            //数値保持
            m_iValBuf2 = maxDevSlideBar2.Value;

            if (m_blStartCompletion)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevOKButton.Enabled = true;
                }
            }
        }

        private void hScrollBar3_ValueChanged(object sender, EventArgs e)
        {
            bool blResult = false;

            if (!(maxDevPTTButton3.Enabled) && !(maxDevAllFreqRadio.Checked))
            {
                maxDevSlideBar3.Value = m_AdjValue[2];
                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            if (maxDevRXTXLabel.Text == "TX" && maxDevPTTButton3.Enabled == true && (decimal)maxDevSlideBar3.Value <= maxDevUpDown3.Maximum)
            {
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(730, 0, 8));
                }
                else
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(735, 0, 8));
                }
                if (blResult)
                {
                    maxDevUpDown3.Value = maxDevSlideBar3.Value;
                    maxDevUpDown3.Refresh();
                }
            }

            //全周波数調整チェック時の同期
            if (maxDevAllFreqRadio.Checked)
            {
                m_AdjValue[2] = maxDevSlideBar3.Value;
                m_iDifBuf = maxDevSlideBar3.Value - m_iValBuf3;
                allFreqSynchronization(1);
            }
            else if ((decimal)maxDevSlideBar3.Value > maxDevUpDown3.Maximum)
            {
                maxDevUpDown3.Value = maxDevUpDown3.Maximum;
                maxDevSlideBar3.Value = (int)maxDevUpDown3.Maximum;
            }
            else
            {
                if (m_DownKeyPressedFlg)
                {
                    maxDevSlideBar3.Value = 0;
                    m_DownKeyPressedFlg = false;
                }
                maxDevUpDown3.Value = maxDevSlideBar3.Value;
            }

            //数値保持
            m_iValBuf3 = maxDevSlideBar3.Value;

            if (m_blStartCompletion)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevOKButton.Enabled = true;
                }
            }
        }

        private void hScrollBar4_ValueChanged(object sender, EventArgs e)
        {
            bool blResult = false;

            if (!(maxDevPTTButton4.Enabled) && !(maxDevAllFreqRadio.Checked))
            {
                maxDevSlideBar4.Value = m_AdjValue[3];
                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            if (maxDevRXTXLabel.Text == "TX" && maxDevPTTButton4.Enabled == true && (decimal)maxDevSlideBar4.Value <= maxDevUpDown4.Maximum)
            {
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(731, 0, 8));
                }
                else
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(736, 0, 8));
                }
                if (blResult)
                {
                    maxDevUpDown4.Value = maxDevSlideBar4.Value;
                    maxDevUpDown4.Refresh();
                }
            }

            //全周波数調整チェック時の同期
            if (maxDevAllFreqRadio.Checked)
            {
                m_AdjValue[3] = maxDevSlideBar4.Value;
                m_iDifBuf = maxDevSlideBar4.Value - m_iValBuf4;
                allFreqSynchronization(1);
            }
            else if ((decimal)maxDevSlideBar4.Value > maxDevUpDown4.Maximum)
            {
                maxDevUpDown4.Value = maxDevUpDown4.Maximum;
                maxDevSlideBar4.Value = (int)maxDevUpDown4.Maximum;
            }
            else
            {
                if (m_DownKeyPressedFlg)
                {
                    maxDevSlideBar4.Value = 0;
                    m_DownKeyPressedFlg = false;
                }
                maxDevUpDown4.Value = maxDevSlideBar4.Value;
            }

            //数値保持
            m_iValBuf4 = maxDevSlideBar4.Value;

            if (m_blStartCompletion)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevOKButton.Enabled = true;
                }
            }
        }

        private void hScrollBar5_ValueChanged(object sender, EventArgs e)
        {
            bool blResult = false;

            if (!(maxDevPTTButton5.Enabled) && !(maxDevAllFreqRadio.Checked))
            {
                maxDevSlideBar5.Value = m_AdjValue[4];
                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            if (maxDevRXTXLabel.Text == "TX" && maxDevPTTButton5.Enabled == true && (decimal)maxDevSlideBar5.Value <= maxDevUpDown5.Maximum)
            {
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(732, 0, 8));
                }
                else
                {
                    blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(737, 0, 8));
                }
                if (blResult)
                {
                    maxDevUpDown5.Value = maxDevSlideBar5.Value;
                    maxDevUpDown5.Refresh();
                }
            }

            //全周波数調整チェック時の同期
            if (maxDevAllFreqRadio.Checked)
            {
                m_AdjValue[4] = maxDevSlideBar5.Value;
                m_iDifBuf = maxDevSlideBar5.Value - m_iValBuf5;
                allFreqSynchronization(1);
            }
            else if ((decimal)maxDevSlideBar5.Value > maxDevUpDown5.Maximum)
            {
                maxDevUpDown5.Value = maxDevUpDown5.Maximum;
                maxDevSlideBar5.Value = (int)maxDevUpDown5.Maximum;
            }
            else
            {
                if (m_DownKeyPressedFlg)
                {
                    maxDevSlideBar5.Value = 0;
                    m_DownKeyPressedFlg = false;
                }
                maxDevUpDown5.Value = maxDevSlideBar5.Value;
            }

            //数値保持
            m_iValBuf5 = maxDevSlideBar5.Value;

            if (m_blStartCompletion)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    maxDevOKButton.Enabled = true;
                }
            }
        }

        private void numericUpDown1_Click(object sender, EventArgs e)
        {
            maxDevUpDown1.Select(0, 3);

            if (maxDevAllFreqRadio.Checked)
            {
                m_iDifBuf = (int)maxDevUpDown1.Value - m_iValBuf1;
                allFreqSynchronization(2);
            }
            else maxDevSlideBar1.Value = (int)maxDevUpDown1.Value;

            //数値保持
            m_iValBuf1 = (int)maxDevUpDown1.Value;
        }

        private void numericUpDown2_Click(object sender, EventArgs e)
        {
            maxDevUpDown2.Select(0, 3);

            if (maxDevAllFreqRadio.Checked)
            {
                m_iDifBuf = (int)maxDevUpDown2.Value - m_iValBuf2;
                allFreqSynchronization(2);
            }
            else maxDevSlideBar2.Value = (int)maxDevUpDown2.Value;

            //数値保持
            m_iValBuf2 = (int)maxDevUpDown2.Value;
        }

        private void numericUpDown3_Click(object sender, EventArgs e)
        {
            maxDevUpDown3.Select(0, 3);
            if (maxDevAllFreqRadio.Checked)
            {
                m_iDifBuf = (int)maxDevUpDown3.Value - m_iValBuf3;
                allFreqSynchronization(2);
            }
            else maxDevSlideBar3.Value = (int)maxDevUpDown3.Value;

            //数値保持
            m_iValBuf3 = (int)maxDevUpDown3.Value;
        }

        private void numericUpDown4_Click(object sender, EventArgs e)
        {
            maxDevUpDown4.Select(0, 3);
            if (maxDevAllFreqRadio.Checked)
            {
                m_iDifBuf = (int)maxDevUpDown4.Value - m_iValBuf4;
                allFreqSynchronization(2);
            }
            else maxDevSlideBar4.Value = (int)maxDevUpDown4.Value;

            //数値保持
            m_iValBuf4 = (int)maxDevUpDown4.Value;
        }

        private void numericUpDown5_Click(object sender, EventArgs e)
        {
            maxDevUpDown5.Select(0, 3);

            if (maxDevAllFreqRadio.Checked)
            {
                m_iDifBuf = (int)maxDevUpDown5.Value - m_iValBuf5;
                allFreqSynchronization(2);
            }
            else maxDevSlideBar5.Value = (int)maxDevUpDown5.Value;

            //数値保持
            m_iValBuf5 = (int)maxDevUpDown5.Value;
        }

        private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x0d)
            {
                if (maxDevAllFreqRadio.Checked)
                {
                    m_iDifBuf = (int)maxDevUpDown1.Value - m_iValBuf1;
                    allFreqSynchronization(2);
                }
                else maxDevSlideBar1.Value = (int)maxDevUpDown1.Value;

                //数値保持
                m_iValBuf1 = (int)maxDevUpDown1.Value;
            }
        }

        private void numericUpDown2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x0d)
            {
                if (maxDevAllFreqRadio.Checked)
                {
                    m_iDifBuf = (int)maxDevUpDown2.Value - m_iValBuf2;
                    allFreqSynchronization(2);
                }
                else maxDevSlideBar2.Value = (int)maxDevUpDown2.Value;

                //数値保持
                m_iValBuf2 = (int)maxDevUpDown2.Value;
            }
        }

        private void numericUpDown3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x0d)
            {
                if (maxDevAllFreqRadio.Checked)
                {
                    m_iDifBuf = (int)maxDevUpDown3.Value - m_iValBuf3;
                    allFreqSynchronization(2);
                }
                else maxDevSlideBar3.Value = (int)maxDevUpDown3.Value;

                //数値保持
                m_iValBuf3 = (int)maxDevUpDown3.Value;
            }
        }

        private void numericUpDown4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x0d)
            {
                if (maxDevAllFreqRadio.Checked)
                {
                    m_iDifBuf = (int)maxDevUpDown4.Value - m_iValBuf4;
                    allFreqSynchronization(2);
                }
                else maxDevSlideBar4.Value = (int)maxDevUpDown4.Value;

                //数値保持
                m_iValBuf4 = (int)maxDevUpDown4.Value;
            }

        }

        private void numericUpDown5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x0d)
            {
                if (maxDevAllFreqRadio.Checked)
                {
                    m_iDifBuf = (int)maxDevUpDown5.Value - m_iValBuf5;
                    allFreqSynchronization(2);
                }
                else maxDevSlideBar5.Value = (int)maxDevUpDown5.Value;

                //数値保持
                m_iValBuf5 = (int)maxDevUpDown5.Value;
            }
        }

        private void allFreqSynchronization(int toFlg)
        {
            int SynchroAnswer = 0;

            m_iRealVal1 = m_iRealVal1 + m_iDifBuf;
            m_iRealVal2 = m_iRealVal2 + m_iDifBuf;
            m_iRealVal3 = m_iRealVal3 + m_iDifBuf;
            m_iRealVal4 = m_iRealVal4 + m_iDifBuf;
            m_iRealVal5 = m_iRealVal5 + m_iDifBuf;

            if (toFlg == 1)
            {
                SynchroAnswer = compareMaxorMin(m_iRealVal1);
                maxDevUpDown1.Value = maxDevSlideBar1.Value = m_iValBuf1 = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal2);
                maxDevUpDown2.Value = maxDevSlideBar2.Value = m_iValBuf2 = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal3);
                maxDevUpDown3.Value = maxDevSlideBar3.Value = m_iValBuf3 = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal4);
                maxDevUpDown4.Value = maxDevSlideBar4.Value = m_iValBuf4 = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal5);
                maxDevUpDown5.Value = maxDevSlideBar5.Value = m_iValBuf5 = SynchroAnswer;
            }
            else
            {
                SynchroAnswer = compareMaxorMin(m_iRealVal1);
                maxDevUpDown1.Value = m_iValBuf1 = SynchroAnswer;
                maxDevSlideBar1.Value = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal2);
                maxDevUpDown2.Value = m_iValBuf2 = SynchroAnswer;
                maxDevSlideBar2.Value = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal3);
                maxDevUpDown3.Value = m_iValBuf3 = SynchroAnswer;
                maxDevSlideBar3.Value = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal4);
                maxDevUpDown4.Value = m_iValBuf4 = SynchroAnswer;
                maxDevSlideBar4.Value = SynchroAnswer;

                SynchroAnswer = compareMaxorMin(m_iRealVal5);
                maxDevUpDown5.Value = m_iValBuf5 = SynchroAnswer;
                maxDevSlideBar5.Value = SynchroAnswer;

            }
        }

        private int compareMaxorMin(int SynchroResult)
        {
            if (SynchroResult > 255) { SynchroResult = 255; }
            else if (SynchroResult < 0) { SynchroResult = 0; }

            return SynchroResult;
        }

        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton5.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton2.Focus();
            }
        }

        private void button2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton1.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton3.Focus();
            }
        }

        private void button3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton2.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton4.Focus();
            }
        }

        private void button4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton3.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton5.Focus();
            }
        }

        private void button5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton4.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton1.Focus();
            }
        }


        private bool commandSend(int a_iScroolBarIdentifier)
        {
            bool blResult = false;
            blResult = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iScroolBarIdentifier);
            if (blResult)
            {
                m_iNowCh = a_iScroolBarIdentifier + 1;
                if (this.Text == "Max Deviation (Wide) Alignment")
                {
                    blResult = m_ceComCommandObj.ModeSettingRequest(0);
                }
                else
                {
                    blResult = m_ceComCommandObj.ModeSettingRequest(2);
                }
                if (blResult)
                {
                    blResult = m_ceComCommandObj.TxSendRequest();
                    if (blResult)
                    {
                        m_AdjValue[0] = maxDevSlideBar1.Value;
                        m_AdjValue[1] = maxDevSlideBar2.Value;
                        m_AdjValue[2] = maxDevSlideBar3.Value;
                        m_AdjValue[3] = maxDevSlideBar4.Value;
                        m_AdjValue[4] = maxDevSlideBar5.Value;
                        switch (a_iScroolBarIdentifier)
                        {
                            case 0:
                                maxDevRXTXLabel.Text = "TX";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                maxDevOKButton.Enabled = false;
                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar1.Focus();
                                maxDevRXTXLabel.Refresh();
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;
                                blResult = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(693, 0, 8));
                                break;
                            case 1:
                                maxDevRXTXLabel.Text = "TX";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                maxDevOKButton.Enabled = false;
                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar2.Focus();
                                maxDevRXTXLabel.Refresh();
                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;
                                blResult = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(694, 0, 8));

                                break;
                            case 2:
                                maxDevRXTXLabel.Text = "TX";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                maxDevOKButton.Enabled = false;
                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar3.Focus();
                                maxDevRXTXLabel.Refresh();
                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;
                                blResult = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(695, 0, 8));
                                break;
                            case 3:
                                maxDevRXTXLabel.Text = "TX";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                maxDevOKButton.Enabled = false;
                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar4.Focus();
                                maxDevRXTXLabel.Refresh();
                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown5.Enabled = false;
                                blResult = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(696, 0, 8));
                                break;
                            case 4:
                                maxDevRXTXLabel.Text = "TX";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevOKButton.Enabled = false;
                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar5.Focus();
                                maxDevRXTXLabel.Refresh();
                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                blResult = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(697, 0, 8));
                                break;

                            default:
                                break;
                        }
                        if (blResult)
                        {
                            switch (a_iScroolBarIdentifier)
                            {
                                case 0:
                                    if (this.Text == "Max Deviation (Wide) Alignment")
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(728, 0, 8));
                                    }
                                    else
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(733, 0, 8));
                                    }
                                    break;
                                case 1:
                                    if (this.Text == "Max Deviation (Wide) Alignment")
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(729, 0, 8));
                                    }
                                    else
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(734, 0, 8));
                                    }
                                    break;
                                case 2:
                                    if (this.Text == "Max Deviation (Wide) Alignment")
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(730, 0, 8));
                                    }
                                    else
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(735, 0, 8));
                                    }
                                    break;
                                case 3:
                                    if (this.Text == "Max Deviation (Wide) Alignment")
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(731, 0, 8));
                                    }
                                    else
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(736, 0, 8));
                                    }
                                    break;
                                case 4:
                                    if (this.Text == "Max Deviation (Wide) Alignment")
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(732, 0, 8));
                                    }
                                    else
                                    {
                                        blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(737, 0, 8));
                                    }
                                    break;
                                default:
                                    break;
                            }
                            if (blResult)
                            {
                                blResult = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, m_ceRomDataObj.GetFlashData(750, 0, 8));
                                if (blResult)
                                {

                                    switch (a_iScroolBarIdentifier)
                                    {
                                        case 0:
                                            if (this.Text == "Max Deviation (Wide) Alignment")
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(728, 0, 8));
                                            }
                                            else
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value, 0, m_ceRomDataObj.GetFlashData(733, 0, 8));
                                            }
                                            if (blResult)
                                            {
                                                maxDevSlideBar1.Focus();
                                            }
                                            break;
                                        case 1:
                                            if (this.Text == "Max Deviation (Wide) Alignment")
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(729, 0, 8));
                                            }
                                            else
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value, 0, m_ceRomDataObj.GetFlashData(734, 0, 8));
                                            }
                                            if (blResult)
                                            {
                                                maxDevSlideBar2.Focus();
                                            }
                                            break;
                                        case 2:
                                            if (this.Text == "Max Deviation (Wide) Alignment")
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(730, 0, 8));
                                            }
                                            else
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value, 0, m_ceRomDataObj.GetFlashData(735, 0, 8));
                                            }
                                            if (blResult)
                                            {
                                                maxDevSlideBar3.Focus();
                                            }
                                            break;
                                        case 3:
                                            if (this.Text == "Max Deviation (Wide) Alignment")
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(731, 0, 8));
                                            }
                                            else
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value, 0, m_ceRomDataObj.GetFlashData(736, 0, 8));
                                            }
                                            if (blResult)
                                            {
                                                maxDevSlideBar4.Focus();
                                            }
                                            break;
                                        case 4:
                                            if (this.Text == "Max Deviation (Wide) Alignment")
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(732, 0, 8));
                                            }
                                            else
                                            {
                                                blResult = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value, 0, m_ceRomDataObj.GetFlashData(737, 0, 8));
                                            }
                                            if (blResult)
                                            {
                                                maxDevSlideBar5.Focus();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    if (!(blResult))
                                    {
                                        rxRequestRetry();
                                    }
                                }
                                else
                                {
                                    rxRequestRetry();
                                }
                            }
                            else
                            {
                                rxRequestRetry();
                            }
                        }
                        else
                        {
                            rxRequestRetry();
                        }
                    }
                    else
                    {
                        rxRequestRetry();
                    }
                }
            }
            return blResult;
        }

        private bool rxRequestRetry()
        {
            bool blResult = false;
            int iRetryCnt = 0;

            for (iRetryCnt = 0; iRetryCnt < 3; iRetryCnt++)
            {
                blResult = m_ceComCommandObj.RxReceiveRequest();
                if (blResult)
                {
                    break;
                }
            }
            return blResult;
        }

        private void pressTimer()
        {
            int iCount = 0;
            for (iCount = 0; iCount < CEDef.CSTI_FREQ_PRESSTIMER; iCount++)
            {
                if (maxDevRXTXLabel.Text == "RX")
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);//この間で、Rxになったか確認
            }

            rxRequestRetry();
            //コンポーネント操作時にはInvokeが必要
            try
            {
            this.Invoke(new UseControl(
                delegate()
                {
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevSlideBar1.Enabled = true;
                    maxDevSlideBar2.Enabled = true;
                    maxDevSlideBar3.Enabled = true;
                    maxDevSlideBar4.Enabled = true;
                    maxDevSlideBar5.Enabled = true;
                    maxDevUpDown1.Enabled = true;
                    maxDevUpDown2.Enabled = true;
                    maxDevUpDown3.Enabled = true;
                    maxDevUpDown4.Enabled = true;
                    maxDevUpDown5.Enabled = true;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                }));
            }
            catch (InvalidOperationException)
            {
                // the form has already been closed
            }
        }

        private void directlyText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (maxDevDirectLabel.Text == "Частота CTCSS")
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                    (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != 0x08))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar < '0' || e.KeyChar > '7')
                {
                    if (e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != 0x08)
                    {
                        e.Handled = true;
                    }
                }

            }
        }

        #endregion


        #region プライベートメソッド

        private void directlyText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                directlyText_Adjustment();
            }
        }

        private void directlyText_Leave(object sender, EventArgs e)
        {
            directlyText_Adjustment();
        }


        private void directlyText_Adjustment()
        {
            double dblBuf = 0.0;
            int iBuf = 0;
            if (maxDevDirectLabel.Text == "Частота CTCSS")
            {
                if (checkExludingFigure(maxDevDirectTextBox.Text, true))
                {
                    dblBuf = double.Parse(maxDevDirectTextBox.Text);
                    if (dblBuf < 67.0)
                    {
                        dblBuf = 67.0;
                    }
                    else if (dblBuf > 256.9)
                    {
                        dblBuf = 256.9;
                    }
                    dblBuf = ToRoundDown(dblBuf, 1);
                    maxDevDirectTextBox.Text = dblBuf.ToString("N1");
                }
                else
                {
                    maxDevDirectTextBox.Text = 151.4.ToString();
                }
            }
            else
            {
                if (checkExludingFigure(maxDevDirectTextBox.Text, false))
                {
                    iBuf = int.Parse(maxDevDirectTextBox.Text);
                    if (iBuf < 0)
                    {
                        iBuf = 0;
                    }
                    else if (iBuf > 777)
                    {
                        iBuf = 0;
                    }
                    if (iBuf < 10)
                    {
                        maxDevDirectTextBox.Text = "00" + iBuf.ToString();
                    }
                    else if (iBuf < 100)
                    {
                        maxDevDirectTextBox.Text = "0" + iBuf.ToString();
                    }
                }
                else
                {
                    maxDevDirectTextBox.Text = 627.ToString();
                }
            }
        }

        public bool checkExludingFigure(string stArg, bool dotFlg)
        {
            int iNumCount = 0;
            int i = 0;
            bool blResult = true;

            if (stArg.Length == 0)
            {
                blResult = false;
            }
            else if (stArg.Length == 1 && stArg[0] == '.')
            {
                blResult = false;
            }
            else if (stArg.Length == 1)
            {
                if (stArg[0] == '.' || stArg[0] == ',')
                {
                    blResult = false;
                }
            }
            else
            {
                for (i = 0; i < stArg.Length; i++)
                {
                    if (stArg[i] == '0' || stArg[i] == '1' || stArg[i] == '2' || stArg[i] == '3' ||
                        stArg[i] == '4' || stArg[i] == '5' || stArg[i] == '6' || stArg[i] == '7' ||
                        stArg[i] == '8' || stArg[i] == '9' || stArg[i] == '.' || stArg[i] == ',')
                    {
                        if (stArg[i] == '.' || stArg[i] == ',')
                        {
                            if (dotFlg == false)
                            {
                                blResult = false;
                                break;
                            }
                            if (iNumCount != 0)
                            {
                                blResult = false;
                                break;
                            }
                            else { iNumCount++; }
                        }
                    }
                    else
                    {
                        blResult = false;
                        break;
                    }
                }
            }
            return blResult;
        }

        private void deviationAllFreqRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (maxDevAllFreqRadio.Checked)
            {
                m_iRealVal1 = maxDevSlideBar1.Value;
                m_iRealVal2 = maxDevSlideBar2.Value;
                m_iRealVal3 = maxDevSlideBar3.Value;
                m_iRealVal4 = maxDevSlideBar4.Value;
                m_iRealVal5 = maxDevSlideBar5.Value;
            }
        }

        public static double ToRoundDown(double a_dblValue, int a_iDigits)
        {
            double multiple = Math.Pow(10, a_iDigits);

            if (a_dblValue > 0)
            {
                return Math.Floor(a_dblValue * multiple) / multiple;
            }
            else
            {
                return Math.Ceiling(a_dblValue * multiple) / multiple;
            }
        }

        #endregion

        private void maxDevAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (null != m_thdPressTimer && m_thdPressTimer.IsAlive)
            {
                maxDevRXTXLabel.Text = "RX";
                m_thdPressTimer.Join(1000);
            }
            if (!(m_StartCommandFlg))
            {
                MessageBox.Show("Ошибка", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void maxDevOKButton_Click(object sender, EventArgs e)
        {
            m_blCancelFlg = false;
            if (this.Text == "Max Deviation (Wide) Alignment")
            {
                m_ceRomDataObj.SetFlashData(698, 0, 8, (byte)maxDevSlideBar1.Value);
                m_ceRomDataObj.SetFlashData(699, 0, 8, (byte)maxDevSlideBar2.Value);
                m_ceRomDataObj.SetFlashData(700, 0, 8, (byte)maxDevSlideBar3.Value);
                m_ceRomDataObj.SetFlashData(701, 0, 8, (byte)maxDevSlideBar4.Value);
                m_ceRomDataObj.SetFlashData(702, 0, 8, (byte)maxDevSlideBar5.Value);
            }
            else
            {
                m_ceRomDataObj.SetFlashData(703, 0, 8, (byte)maxDevSlideBar1.Value);
                m_ceRomDataObj.SetFlashData(704, 0, 8, (byte)maxDevSlideBar2.Value);
                m_ceRomDataObj.SetFlashData(705, 0, 8, (byte)maxDevSlideBar3.Value);
                m_ceRomDataObj.SetFlashData(706, 0, 8, (byte)maxDevSlideBar4.Value);
                m_ceRomDataObj.SetFlashData(707, 0, 8, (byte)maxDevSlideBar5.Value);
            }

            rxRequestRetry();

            Close();
        }

        private void maxDevCancelButton_Click(object sender, EventArgs e)
        {
            if (null != m_thdPressTimer)
            {
                if (m_thdPressTimer.IsAlive)
                {
                    maxDevRXTXLabel.Text = "RX";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    m_thdPressTimer.Join(1000);
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                }
                else
                {
                    rxRequestRetry();
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        #region Not use

        private void directlyText_TextChanged(object sender, EventArgs e)
        {

        }

        private void directlyText_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar3_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar4_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar5_Scroll(object sender, ScrollEventArgs e)
        {
        }
        #endregion



        private void maxDevUpDown1_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)(sender)).Select(0, 3);
        }

        private void maxDevUpDown1_Leave(object sender, EventArgs e)
        {
            int ival = this.maxDevSlideBar1.Value;
            int nmval = (int)this.maxDevUpDown1.Value;

            if (maxDevUpDown1.Text != nmval.ToString())
            {
                maxDevUpDown1.Text = nmval.ToString();
            }

            if (ival != nmval)
            {
                this.maxDevUpDown1.Value = ival;
            }
        }

        private void maxDevUpDown2_Enter(object sender, EventArgs e)
        {
            this.maxDevUpDown2.Select(0, 3);
        }

        private void maxDevUpDown2_Leave(object sender, EventArgs e)
        {
            int ival = this.maxDevSlideBar2.Value;
            int nmval = (int)this.maxDevUpDown2.Value;

            if (maxDevUpDown2.Text != nmval.ToString())
            {
                maxDevUpDown2.Text = nmval.ToString();
            }

            if (ival != nmval)
            {
                this.maxDevUpDown2.Value = ival;
            }
        }

        private void maxDevUpDown3_Enter(object sender, EventArgs e)
        {
            this.maxDevUpDown3.Select(0, 3);
        }

        private void maxDevUpDown3_Leave(object sender, EventArgs e)
        {
            int ival = this.maxDevSlideBar3.Value;
            int nmval = (int)this.maxDevUpDown3.Value;

            if (maxDevUpDown3.Text != nmval.ToString())
            {
                maxDevUpDown3.Text = nmval.ToString();
            }

            if (ival != nmval)
            {
                this.maxDevUpDown3.Value = ival;
            }
        }

        private void maxDevUpDown4_Enter(object sender, EventArgs e)
        {
            this.maxDevUpDown4.Select(0, 3);
        }

        private void maxDevUpDown4_Leave(object sender, EventArgs e)
        {
            int ival = this.maxDevSlideBar4.Value;
            int nmval = (int)this.maxDevUpDown4.Value;

            if (maxDevUpDown4.Text != nmval.ToString())
            {
                maxDevUpDown4.Text = nmval.ToString();
            }

            if (ival != nmval)
            {
                this.maxDevUpDown4.Value = ival;
            }
        }

        private void maxDevUpDown5_Enter(object sender, EventArgs e)
        {
            this.maxDevUpDown5.Select(0, 3);
        }

        private void maxDevUpDown5_Leave(object sender, EventArgs e)
        {
            int ival = this.maxDevSlideBar5.Value;
            int nmval = (int)this.maxDevUpDown5.Value;

            if (maxDevUpDown5.Text != nmval.ToString())
            {
                maxDevUpDown5.Text = nmval.ToString();
            }

            if (ival != nmval)
            {
                this.maxDevUpDown5.Value = ival;
            }
        }





        private void maxDevAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                if (null != m_thdPressTimer)
                {
                    if (m_thdPressTimer.IsAlive)
                    {
                        maxDevRXTXLabel.Text = "RX";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        m_thdPressTimer.Join(1000);
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                    }
                    else
                    {
                        rxRequestRetry();
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (maxDevPTTButton1.Focused || maxDevPTTButton2.Focused ||
                    maxDevPTTButton3.Focused || maxDevPTTButton4.Focused ||
                    maxDevPTTButton5.Focused)
                {
                    e.IsInputKey = true;
                }
            }
        }



        private void maxDevSlideBar1_Enter(object sender, EventArgs e)
        {

        }

        private delegate void UseControl();
    }
}
