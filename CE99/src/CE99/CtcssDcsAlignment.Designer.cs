namespace CE99
{
    partial class CtcssDcsAlignment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label directlyLabel;
        public System.Windows.Forms.TextBox CtcssDcs_directlyText;
        private System.Windows.Forms.Label rxTXStateLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton CtcssDcs_deviationAllFreqRadio;
        private System.Windows.Forms.RadioButton CtcssDcs_deviationSingleFreqRadio;
        private System.Windows.Forms.NumericUpDown CtcssDcs_numericUpDown5;
        private System.Windows.Forms.NumericUpDown CtcssDcs_numericUpDown4;
        private System.Windows.Forms.NumericUpDown CtcssDcs_numericUpDown3;
        private System.Windows.Forms.NumericUpDown CtcssDcs_numericUpDown2;
        private System.Windows.Forms.NumericUpDown CtcssDcs_numericUpDown1;
        private System.Windows.Forms.Button CtcssDcs_CancelButton;
        private System.Windows.Forms.Button CtcssDcs_OKButton;
        private System.Windows.Forms.Button CtcssDcs_button5;
        private System.Windows.Forms.Button CtcssDcs_button4;
        private System.Windows.Forms.Button CtcssDcs_button3;
        private System.Windows.Forms.Button CtcssDcs_button2;
        private System.Windows.Forms.Button CtcssDcs_button1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.HScrollBar CtcssDcs_hScrollBar5;
        private System.Windows.Forms.HScrollBar CtcssDcs_hScrollBar4;
        private System.Windows.Forms.HScrollBar CtcssDcs_hScrollBar3;
        private System.Windows.Forms.HScrollBar CtcssDcs_hScrollBar2;
        private System.Windows.Forms.HScrollBar CtcssDcs_hScrollBar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CtcssDcsWideFreqTextLabel1;
        private System.Windows.Forms.Label CtcssDcsWideFreqTextLabel2;
        private System.Windows.Forms.Label CtcssDcsWideFreqTextLabel3;
        private System.Windows.Forms.Label CtcssDcsWideFreqTextLabel4;
        private System.Windows.Forms.Label CtcssDcsWideFreqTextLabel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser ADJTopicBrowser;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.directlyLabel = new System.Windows.Forms.Label();
            this.CtcssDcs_directlyText = new System.Windows.Forms.TextBox();
            this.rxTXStateLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CtcssDcs_deviationAllFreqRadio = new System.Windows.Forms.RadioButton();
            this.CtcssDcs_deviationSingleFreqRadio = new System.Windows.Forms.RadioButton();
            this.CtcssDcs_numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.CtcssDcs_numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.CtcssDcs_numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.CtcssDcs_numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.CtcssDcs_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.CtcssDcs_CancelButton = new System.Windows.Forms.Button();
            this.CtcssDcs_OKButton = new System.Windows.Forms.Button();
            this.CtcssDcs_button5 = new System.Windows.Forms.Button();
            this.CtcssDcs_button4 = new System.Windows.Forms.Button();
            this.CtcssDcs_button3 = new System.Windows.Forms.Button();
            this.CtcssDcs_button2 = new System.Windows.Forms.Button();
            this.CtcssDcs_button1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CtcssDcs_hScrollBar5 = new System.Windows.Forms.HScrollBar();
            this.CtcssDcs_hScrollBar4 = new System.Windows.Forms.HScrollBar();
            this.CtcssDcs_hScrollBar3 = new System.Windows.Forms.HScrollBar();
            this.CtcssDcs_hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.CtcssDcs_hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CtcssDcsWideFreqTextLabel1 = new System.Windows.Forms.Label();
            this.CtcssDcsWideFreqTextLabel2 = new System.Windows.Forms.Label();
            this.CtcssDcsWideFreqTextLabel3 = new System.Windows.Forms.Label();
            this.CtcssDcsWideFreqTextLabel4 = new System.Windows.Forms.Label();
            this.CtcssDcsWideFreqTextLabel5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // directlyLabel
            // 
            this.directlyLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directlyLabel.Location = new System.Drawing.Point(317, 259);
            this.directlyLabel.Name = "directlyLabel";
            this.directlyLabel.Size = new System.Drawing.Size(149, 20);
            this.directlyLabel.TabIndex = 172;
            this.directlyLabel.Text = "Частота CTCSS";
            this.directlyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.directlyLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcs_directlyText
            // 
            this.CtcssDcs_directlyText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_directlyText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.CtcssDcs_directlyText.Location = new System.Drawing.Point(360, 289);
            this.CtcssDcs_directlyText.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_directlyText.MaxLength = 5;
            this.CtcssDcs_directlyText.Name = "CtcssDcs_directlyText";
            this.CtcssDcs_directlyText.Size = new System.Drawing.Size(72, 22);
            this.CtcssDcs_directlyText.TabIndex = 25;
            this.CtcssDcs_directlyText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CtcssDcs_directlyText.TextChanged += new System.EventHandler(this.directlyText_TextChanged);
            this.CtcssDcs_directlyText.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_directlyText.Click += new System.EventHandler(this.CtcssDcs_directlyText_Enter);
            this.CtcssDcs_directlyText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_directlyText_KeyDown);
            this.CtcssDcs_directlyText.Leave += new System.EventHandler(this.CtcssDcs_directlyText_Leave);
            this.CtcssDcs_directlyText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CtcssDcs_directlyText_KeyPress);
            this.CtcssDcs_directlyText.Enter += new System.EventHandler(this.CtcssDcs_directlyText_Enter);
            // 
            // rxTXStateLabel
            // 
            this.rxTXStateLabel.BackColor = System.Drawing.Color.Lime;
            this.rxTXStateLabel.Font = new System.Drawing.Font("Courier New", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rxTXStateLabel.ForeColor = System.Drawing.Color.Black;
            this.rxTXStateLabel.Location = new System.Drawing.Point(678, 4);
            this.rxTXStateLabel.Name = "rxTXStateLabel";
            this.rxTXStateLabel.Size = new System.Drawing.Size(66, 62);
            this.rxTXStateLabel.TabIndex = 171;
            this.rxTXStateLabel.Text = "RX";
            this.rxTXStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rxTXStateLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(590, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 170;
            this.label12.Text = "Данные";
            this.label12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CtcssDcs_deviationAllFreqRadio);
            this.groupBox1.Controls.Add(this.CtcssDcs_deviationSingleFreqRadio);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(30, 254);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(252, 69);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ADJ Type";
            this.groupBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcs_deviationAllFreqRadio
            // 
            this.CtcssDcs_deviationAllFreqRadio.AutoSize = true;
            this.CtcssDcs_deviationAllFreqRadio.Location = new System.Drawing.Point(120, 28);
            this.CtcssDcs_deviationAllFreqRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_deviationAllFreqRadio.Name = "CtcssDcs_deviationAllFreqRadio";
            this.CtcssDcs_deviationAllFreqRadio.Size = new System.Drawing.Size(98, 20);
            this.CtcssDcs_deviationAllFreqRadio.TabIndex = 19;
            this.CtcssDcs_deviationAllFreqRadio.Text = "All Freq.";
            this.CtcssDcs_deviationAllFreqRadio.UseVisualStyleBackColor = true;
            this.CtcssDcs_deviationAllFreqRadio.CheckedChanged += new System.EventHandler(this.deviationAllFreqRadio_CheckedChanged);
            // 
            // CtcssDcs_deviationSingleFreqRadio
            // 
            this.CtcssDcs_deviationSingleFreqRadio.AutoSize = true;
            this.CtcssDcs_deviationSingleFreqRadio.Checked = true;
            this.CtcssDcs_deviationSingleFreqRadio.Location = new System.Drawing.Point(22, 28);
            this.CtcssDcs_deviationSingleFreqRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_deviationSingleFreqRadio.Name = "CtcssDcs_deviationSingleFreqRadio";
            this.CtcssDcs_deviationSingleFreqRadio.Size = new System.Drawing.Size(74, 20);
            this.CtcssDcs_deviationSingleFreqRadio.TabIndex = 18;
            this.CtcssDcs_deviationSingleFreqRadio.TabStop = true;
            this.CtcssDcs_deviationSingleFreqRadio.Text = "Сигналинг";
            this.CtcssDcs_deviationSingleFreqRadio.UseVisualStyleBackColor = true;
            // 
            // CtcssDcs_numericUpDown5
            // 
            this.CtcssDcs_numericUpDown5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_numericUpDown5.Location = new System.Drawing.Point(580, 224);
            this.CtcssDcs_numericUpDown5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_numericUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown5.Name = "CtcssDcs_numericUpDown5";
            this.CtcssDcs_numericUpDown5.Size = new System.Drawing.Size(67, 22);
            this.CtcssDcs_numericUpDown5.TabIndex = 15;
            this.CtcssDcs_numericUpDown5.Tag = "5";
            this.CtcssDcs_numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtcssDcs_numericUpDown5.Value = new decimal(new int[] {
            230,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown5.DoubleClick += new System.EventHandler(this.CtcssDcs_numericUpDown5_Click);
            this.CtcssDcs_numericUpDown5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_numericUpDown5.ValueChanged += new System.EventHandler(this.CtcssDcs_numericUpDown5_Click);
            this.CtcssDcs_numericUpDown5.Click += new System.EventHandler(this.CtcssDcs_numericUpDown5_Click);
            this.CtcssDcs_numericUpDown5.Leave += new System.EventHandler(this.CtcssDcs_numericUpDown5_Leave);
            this.CtcssDcs_numericUpDown5.Enter += new System.EventHandler(this.CtcssDcs_numericUpDown1_Enter);
            this.CtcssDcs_numericUpDown5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_numericUpDown5_KeyDown);
            // 
            // CtcssDcs_numericUpDown4
            // 
            this.CtcssDcs_numericUpDown4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_numericUpDown4.Location = new System.Drawing.Point(580, 188);
            this.CtcssDcs_numericUpDown4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_numericUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown4.Name = "CtcssDcs_numericUpDown4";
            this.CtcssDcs_numericUpDown4.Size = new System.Drawing.Size(67, 22);
            this.CtcssDcs_numericUpDown4.TabIndex = 12;
            this.CtcssDcs_numericUpDown4.Tag = "4";
            this.CtcssDcs_numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtcssDcs_numericUpDown4.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown4.DoubleClick += new System.EventHandler(this.CtcssDcs_numericUpDown4_Click);
            this.CtcssDcs_numericUpDown4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_numericUpDown4.ValueChanged += new System.EventHandler(this.CtcssDcs_numericUpDown4_Click);
            this.CtcssDcs_numericUpDown4.Click += new System.EventHandler(this.CtcssDcs_numericUpDown4_Click);
            this.CtcssDcs_numericUpDown4.Leave += new System.EventHandler(this.CtcssDcs_numericUpDown4_Leave);
            this.CtcssDcs_numericUpDown4.Enter += new System.EventHandler(this.CtcssDcs_numericUpDown1_Enter);
            this.CtcssDcs_numericUpDown4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_numericUpDown4_KeyDown);
            // 
            // CtcssDcs_numericUpDown3
            // 
            this.CtcssDcs_numericUpDown3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_numericUpDown3.Location = new System.Drawing.Point(580, 152);
            this.CtcssDcs_numericUpDown3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_numericUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown3.Name = "CtcssDcs_numericUpDown3";
            this.CtcssDcs_numericUpDown3.Size = new System.Drawing.Size(67, 22);
            this.CtcssDcs_numericUpDown3.TabIndex = 9;
            this.CtcssDcs_numericUpDown3.Tag = "3";
            this.CtcssDcs_numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtcssDcs_numericUpDown3.Value = new decimal(new int[] {
            130,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown3.DoubleClick += new System.EventHandler(this.CtcssDcs_numericUpDown3_Click);
            this.CtcssDcs_numericUpDown3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_numericUpDown3.ValueChanged += new System.EventHandler(this.CtcssDcs_numericUpDown3_Click);
            this.CtcssDcs_numericUpDown3.Click += new System.EventHandler(this.CtcssDcs_numericUpDown3_Click);
            this.CtcssDcs_numericUpDown3.Leave += new System.EventHandler(this.CtcssDcs_numericUpDown3_Leave);
            this.CtcssDcs_numericUpDown3.Enter += new System.EventHandler(this.CtcssDcs_numericUpDown1_Enter);
            this.CtcssDcs_numericUpDown3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_numericUpDown3_KeyDown);
            // 
            // CtcssDcs_numericUpDown2
            // 
            this.CtcssDcs_numericUpDown2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_numericUpDown2.Location = new System.Drawing.Point(580, 116);
            this.CtcssDcs_numericUpDown2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_numericUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown2.Name = "CtcssDcs_numericUpDown2";
            this.CtcssDcs_numericUpDown2.Size = new System.Drawing.Size(67, 22);
            this.CtcssDcs_numericUpDown2.TabIndex = 6;
            this.CtcssDcs_numericUpDown2.Tag = "2";
            this.CtcssDcs_numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtcssDcs_numericUpDown2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown2.DoubleClick += new System.EventHandler(this.CtcssDcs_numericUpDown2_Click);
            this.CtcssDcs_numericUpDown2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_numericUpDown2.ValueChanged += new System.EventHandler(this.CtcssDcs_numericUpDown2_Click);
            this.CtcssDcs_numericUpDown2.Click += new System.EventHandler(this.CtcssDcs_numericUpDown2_Click);
            this.CtcssDcs_numericUpDown2.Leave += new System.EventHandler(this.CtcssDcs_numericUpDown2_Leave);
            this.CtcssDcs_numericUpDown2.Enter += new System.EventHandler(this.CtcssDcs_numericUpDown1_Enter);
            this.CtcssDcs_numericUpDown2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_numericUpDown2_KeyDown);
            // 
            // CtcssDcs_numericUpDown1
            // 
            this.CtcssDcs_numericUpDown1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_numericUpDown1.Location = new System.Drawing.Point(580, 80);
            this.CtcssDcs_numericUpDown1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_numericUpDown1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown1.Name = "CtcssDcs_numericUpDown1";
            this.CtcssDcs_numericUpDown1.Size = new System.Drawing.Size(67, 22);
            this.CtcssDcs_numericUpDown1.TabIndex = 3;
            this.CtcssDcs_numericUpDown1.Tag = "1";
            this.CtcssDcs_numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtcssDcs_numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.CtcssDcs_numericUpDown1.DoubleClick += new System.EventHandler(this.CtcssDcs_numericUpDown1_Click);
            this.CtcssDcs_numericUpDown1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_numericUpDown1.ValueChanged += new System.EventHandler(this.CtcssDcs_numericUpDown1_Click);
            this.CtcssDcs_numericUpDown1.Click += new System.EventHandler(this.CtcssDcs_numericUpDown1_Click);
            this.CtcssDcs_numericUpDown1.Leave += new System.EventHandler(this.CtcssDcs_numericUpDown1_Leave);
            this.CtcssDcs_numericUpDown1.Enter += new System.EventHandler(this.CtcssDcs_numericUpDown1_Enter);
            this.CtcssDcs_numericUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_numericUpDown1_KeyDown);
            // 
            // CtcssDcs_CancelButton
            // 
            this.CtcssDcs_CancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_CancelButton.Location = new System.Drawing.Point(620, 300);
            this.CtcssDcs_CancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.CtcssDcs_CancelButton.Name = "CtcssDcs_CancelButton";
            this.CtcssDcs_CancelButton.Size = new System.Drawing.Size(120, 27);
            this.CtcssDcs_CancelButton.TabIndex = 1;
            this.CtcssDcs_CancelButton.Text = "&Отмена";
            this.CtcssDcs_CancelButton.UseVisualStyleBackColor = true;
            this.CtcssDcs_CancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_CancelButton.Click += new System.EventHandler(this.CtcssDcs_CancelButton_Click);
            // 
            // CtcssDcs_OKButton
            // 
            this.CtcssDcs_OKButton.Enabled = false;
            this.CtcssDcs_OKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_OKButton.Location = new System.Drawing.Point(480, 300);
            this.CtcssDcs_OKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_OKButton.Name = "CtcssDcs_OKButton";
            this.CtcssDcs_OKButton.Size = new System.Drawing.Size(120, 27);
            this.CtcssDcs_OKButton.TabIndex = 17;
            this.CtcssDcs_OKButton.Text = "&OK";
            this.CtcssDcs_OKButton.UseVisualStyleBackColor = true;
            this.CtcssDcs_OKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_OKButton.Click += new System.EventHandler(this.CtcssDcs_OKButton_Click);
            // 
            // CtcssDcs_button5
            // 
            this.CtcssDcs_button5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_button5.Location = new System.Drawing.Point(680, 221);
            this.CtcssDcs_button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_button5.Name = "CtcssDcs_button5";
            this.CtcssDcs_button5.Size = new System.Drawing.Size(64, 31);
            this.CtcssDcs_button5.TabIndex = 16;
            this.CtcssDcs_button5.Tag = "5";
            this.CtcssDcs_button5.Text = "PTT";
            this.CtcssDcs_button5.UseVisualStyleBackColor = true;
            this.CtcssDcs_button5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_button5.Click += new System.EventHandler(this.CtcssDcs_deviationPTTButton_Click5);
            this.CtcssDcs_button5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_button5_KeyDown);
            // 
            // CtcssDcs_button4
            // 
            this.CtcssDcs_button4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_button4.Location = new System.Drawing.Point(680, 185);
            this.CtcssDcs_button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_button4.Name = "CtcssDcs_button4";
            this.CtcssDcs_button4.Size = new System.Drawing.Size(64, 31);
            this.CtcssDcs_button4.TabIndex = 13;
            this.CtcssDcs_button4.Tag = "4";
            this.CtcssDcs_button4.Text = "PTT";
            this.CtcssDcs_button4.UseVisualStyleBackColor = true;
            this.CtcssDcs_button4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_button4.Click += new System.EventHandler(this.CtcssDcs_deviationPTTButton_Click4);
            this.CtcssDcs_button4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_button4_KeyDown);
            // 
            // CtcssDcs_button3
            // 
            this.CtcssDcs_button3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_button3.Location = new System.Drawing.Point(680, 149);
            this.CtcssDcs_button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_button3.Name = "CtcssDcs_button3";
            this.CtcssDcs_button3.Size = new System.Drawing.Size(64, 31);
            this.CtcssDcs_button3.TabIndex = 10;
            this.CtcssDcs_button3.Tag = "3";
            this.CtcssDcs_button3.Text = "PTT";
            this.CtcssDcs_button3.UseVisualStyleBackColor = true;
            this.CtcssDcs_button3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_button3.Click += new System.EventHandler(this.CtcssDcs_deviationPTTButton_Click3);
            this.CtcssDcs_button3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_button3_KeyDown);
            // 
            // CtcssDcs_button2
            // 
            this.CtcssDcs_button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_button2.Location = new System.Drawing.Point(680, 113);
            this.CtcssDcs_button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_button2.Name = "CtcssDcs_button2";
            this.CtcssDcs_button2.Size = new System.Drawing.Size(64, 31);
            this.CtcssDcs_button2.TabIndex = 7;
            this.CtcssDcs_button2.Tag = "2";
            this.CtcssDcs_button2.Text = "PTT";
            this.CtcssDcs_button2.UseVisualStyleBackColor = true;
            this.CtcssDcs_button2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_button2.Click += new System.EventHandler(this.CtcssDcs_deviationPTTButton_Click2);
            this.CtcssDcs_button2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_button2_KeyDown);
            // 
            // CtcssDcs_button1
            // 
            this.CtcssDcs_button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcs_button1.Location = new System.Drawing.Point(680, 77);
            this.CtcssDcs_button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtcssDcs_button1.Name = "CtcssDcs_button1";
            this.CtcssDcs_button1.Size = new System.Drawing.Size(64, 31);
            this.CtcssDcs_button1.TabIndex = 4;
            this.CtcssDcs_button1.Tag = "1";
            this.CtcssDcs_button1.Text = "PTT";
            this.CtcssDcs_button1.UseVisualStyleBackColor = true;
            this.CtcssDcs_button1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_button1.Click += new System.EventHandler(this.CtcssDcs_deviationPTTButton_Click1);
            this.CtcssDcs_button1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_button1_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(430, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 169;
            this.label11.Text = "192";
            this.label11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(357, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 168;
            this.label10.Text = "128";
            this.label10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(285, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 16);
            this.label9.TabIndex = 167;
            this.label9.Text = "64";
            this.label9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(505, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 166;
            this.label8.Text = "255";
            this.label8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(216, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 16);
            this.label7.TabIndex = 165;
            this.label7.Text = "0";
            this.label7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcs_hScrollBar5
            // 
            this.CtcssDcs_hScrollBar5.Location = new System.Drawing.Point(200, 224);
            this.CtcssDcs_hScrollBar5.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.CtcssDcs_hScrollBar5.Maximum = 264;
            this.CtcssDcs_hScrollBar5.Name = "CtcssDcs_hScrollBar5";
            this.CtcssDcs_hScrollBar5.Size = new System.Drawing.Size(346, 25);
            this.CtcssDcs_hScrollBar5.TabIndex = 14;
            this.CtcssDcs_hScrollBar5.TabStop = true;
            this.CtcssDcs_hScrollBar5.Tag = "5";
            this.CtcssDcs_hScrollBar5.Value = 230;
            this.CtcssDcs_hScrollBar5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_hScrollBar5.ValueChanged += new System.EventHandler(this.CtcssDcs_hScrollBar5_ValueChanged);
            this.CtcssDcs_hScrollBar5.Enter += new System.EventHandler(this.CtcssDcs_hScrollBar1_Enter);
            this.CtcssDcs_hScrollBar5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_hScrollBar5_KeyDown);
            // 
            // CtcssDcs_hScrollBar4
            // 
            this.CtcssDcs_hScrollBar4.Location = new System.Drawing.Point(200, 188);
            this.CtcssDcs_hScrollBar4.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.CtcssDcs_hScrollBar4.Maximum = 264;
            this.CtcssDcs_hScrollBar4.Name = "CtcssDcs_hScrollBar4";
            this.CtcssDcs_hScrollBar4.Size = new System.Drawing.Size(346, 25);
            this.CtcssDcs_hScrollBar4.TabIndex = 11;
            this.CtcssDcs_hScrollBar4.TabStop = true;
            this.CtcssDcs_hScrollBar4.Tag = "4";
            this.CtcssDcs_hScrollBar4.Value = 180;
            this.CtcssDcs_hScrollBar4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_hScrollBar4.ValueChanged += new System.EventHandler(this.CtcssDcs_hScrollBar4_ValueChanged);
            this.CtcssDcs_hScrollBar4.Enter += new System.EventHandler(this.CtcssDcs_hScrollBar1_Enter);
            this.CtcssDcs_hScrollBar4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_hScrollBar4_KeyDown);
            // 
            // CtcssDcs_hScrollBar3
            // 
            this.CtcssDcs_hScrollBar3.Location = new System.Drawing.Point(200, 152);
            this.CtcssDcs_hScrollBar3.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.CtcssDcs_hScrollBar3.Maximum = 264;
            this.CtcssDcs_hScrollBar3.Name = "CtcssDcs_hScrollBar3";
            this.CtcssDcs_hScrollBar3.Size = new System.Drawing.Size(346, 25);
            this.CtcssDcs_hScrollBar3.TabIndex = 8;
            this.CtcssDcs_hScrollBar3.TabStop = true;
            this.CtcssDcs_hScrollBar3.Tag = "3";
            this.CtcssDcs_hScrollBar3.Value = 130;
            this.CtcssDcs_hScrollBar3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_hScrollBar3.ValueChanged += new System.EventHandler(this.CtcssDcs_hScrollBar3_ValueChanged);
            this.CtcssDcs_hScrollBar3.Enter += new System.EventHandler(this.CtcssDcs_hScrollBar1_Enter);
            this.CtcssDcs_hScrollBar3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_hScrollBar3_KeyDown);
            // 
            // CtcssDcs_hScrollBar2
            // 
            this.CtcssDcs_hScrollBar2.Location = new System.Drawing.Point(200, 116);
            this.CtcssDcs_hScrollBar2.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.CtcssDcs_hScrollBar2.Maximum = 264;
            this.CtcssDcs_hScrollBar2.Name = "CtcssDcs_hScrollBar2";
            this.CtcssDcs_hScrollBar2.Size = new System.Drawing.Size(346, 25);
            this.CtcssDcs_hScrollBar2.TabIndex = 5;
            this.CtcssDcs_hScrollBar2.TabStop = true;
            this.CtcssDcs_hScrollBar2.Tag = "2";
            this.CtcssDcs_hScrollBar2.Value = 80;
            this.CtcssDcs_hScrollBar2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_hScrollBar2.ValueChanged += new System.EventHandler(this.CtcssDcs_hScrollBar2_ValueChanged);
            this.CtcssDcs_hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.CtcssDcs_hScrollBar2_Scroll);
            this.CtcssDcs_hScrollBar2.Enter += new System.EventHandler(this.CtcssDcs_hScrollBar1_Enter);
            this.CtcssDcs_hScrollBar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_hScrollBar2_KeyDown);
            // 
            // CtcssDcs_hScrollBar1
            // 
            this.CtcssDcs_hScrollBar1.Location = new System.Drawing.Point(200, 80);
            this.CtcssDcs_hScrollBar1.Margin = new System.Windows.Forms.Padding(175, 0, 0, 0);
            this.CtcssDcs_hScrollBar1.Maximum = 264;
            this.CtcssDcs_hScrollBar1.Name = "CtcssDcs_hScrollBar1";
            this.CtcssDcs_hScrollBar1.Size = new System.Drawing.Size(346, 25);
            this.CtcssDcs_hScrollBar1.TabIndex = 2;
            this.CtcssDcs_hScrollBar1.TabStop = true;
            this.CtcssDcs_hScrollBar1.Tag = "1";
            this.CtcssDcs_hScrollBar1.Value = 30;
            this.CtcssDcs_hScrollBar1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.CtcssDcs_hScrollBar1.ValueChanged += new System.EventHandler(this.CtcssDcs_hScrollBar1_ValueChanged);
            this.CtcssDcs_hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            this.CtcssDcs_hScrollBar1.Enter += new System.EventHandler(this.CtcssDcs_hScrollBar1_Enter);
            this.CtcssDcs_hScrollBar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtcssDcs_hScrollBar1_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(54, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 159;
            this.label6.Text = "Частота";
            this.label6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(328, 16);
            this.label1.TabIndex = 158;
            this.label1.Text = "Наж PTT для пер вкл/выкл";
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcsWideFreqTextLabel1
            // 
            this.CtcssDcsWideFreqTextLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtcssDcsWideFreqTextLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcsWideFreqTextLabel1.Location = new System.Drawing.Point(30, 80);
            this.CtcssDcsWideFreqTextLabel1.Name = "CtcssDcsWideFreqTextLabel1";
            this.CtcssDcsWideFreqTextLabel1.Size = new System.Drawing.Size(140, 25);
            this.CtcssDcsWideFreqTextLabel1.TabIndex = 173;
            this.CtcssDcsWideFreqTextLabel1.Text = "134.00000 Мгц";
            this.CtcssDcsWideFreqTextLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CtcssDcsWideFreqTextLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcsWideFreqTextLabel2
            // 
            this.CtcssDcsWideFreqTextLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtcssDcsWideFreqTextLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcsWideFreqTextLabel2.Location = new System.Drawing.Point(30, 116);
            this.CtcssDcsWideFreqTextLabel2.Name = "CtcssDcsWideFreqTextLabel2";
            this.CtcssDcsWideFreqTextLabel2.Size = new System.Drawing.Size(140, 25);
            this.CtcssDcsWideFreqTextLabel2.TabIndex = 174;
            this.CtcssDcsWideFreqTextLabel2.Text = "144.00000 Мгц";
            this.CtcssDcsWideFreqTextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CtcssDcsWideFreqTextLabel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcsWideFreqTextLabel3
            // 
            this.CtcssDcsWideFreqTextLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtcssDcsWideFreqTextLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcsWideFreqTextLabel3.Location = new System.Drawing.Point(30, 152);
            this.CtcssDcsWideFreqTextLabel3.Name = "CtcssDcsWideFreqTextLabel3";
            this.CtcssDcsWideFreqTextLabel3.Size = new System.Drawing.Size(140, 25);
            this.CtcssDcsWideFreqTextLabel3.TabIndex = 175;
            this.CtcssDcsWideFreqTextLabel3.Text = "154.00000 Мгц";
            this.CtcssDcsWideFreqTextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CtcssDcsWideFreqTextLabel3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcsWideFreqTextLabel4
            // 
            this.CtcssDcsWideFreqTextLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtcssDcsWideFreqTextLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcsWideFreqTextLabel4.Location = new System.Drawing.Point(30, 188);
            this.CtcssDcsWideFreqTextLabel4.Name = "CtcssDcsWideFreqTextLabel4";
            this.CtcssDcsWideFreqTextLabel4.Size = new System.Drawing.Size(140, 25);
            this.CtcssDcsWideFreqTextLabel4.TabIndex = 176;
            this.CtcssDcsWideFreqTextLabel4.Text = "164.00000 Мгц";
            this.CtcssDcsWideFreqTextLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CtcssDcsWideFreqTextLabel4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // CtcssDcsWideFreqTextLabel5
            // 
            this.CtcssDcsWideFreqTextLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtcssDcsWideFreqTextLabel5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtcssDcsWideFreqTextLabel5.Location = new System.Drawing.Point(30, 224);
            this.CtcssDcsWideFreqTextLabel5.Name = "CtcssDcsWideFreqTextLabel5";
            this.CtcssDcsWideFreqTextLabel5.Size = new System.Drawing.Size(140, 25);
            this.CtcssDcsWideFreqTextLabel5.TabIndex = 177;
            this.CtcssDcsWideFreqTextLabel5.Text = "174.00000 Мгц";
            this.CtcssDcsWideFreqTextLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CtcssDcsWideFreqTextLabel5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ADJTopicBrowser);
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 210);
            this.panel1.TabIndex = 178;
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
            this.ADJTopicBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(23, 25);
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.Size = new System.Drawing.Size(751, 206);
            this.ADJTopicBrowser.TabIndex = 105;
            this.ADJTopicBrowser.TabStop = false;
            // 
            // CtcssDcsAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 546);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.CtcssDcsWideFreqTextLabel5);
            this.Controls.Add(this.CtcssDcsWideFreqTextLabel4);
            this.Controls.Add(this.CtcssDcsWideFreqTextLabel3);
            this.Controls.Add(this.CtcssDcsWideFreqTextLabel2);
            this.Controls.Add(this.CtcssDcsWideFreqTextLabel1);
            this.Controls.Add(this.directlyLabel);
            this.Controls.Add(this.CtcssDcs_directlyText);
            this.Controls.Add(this.rxTXStateLabel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CtcssDcs_numericUpDown5);
            this.Controls.Add(this.CtcssDcs_numericUpDown4);
            this.Controls.Add(this.CtcssDcs_numericUpDown3);
            this.Controls.Add(this.CtcssDcs_numericUpDown2);
            this.Controls.Add(this.CtcssDcs_numericUpDown1);
            this.Controls.Add(this.CtcssDcs_CancelButton);
            this.Controls.Add(this.CtcssDcs_OKButton);
            this.Controls.Add(this.CtcssDcs_button5);
            this.Controls.Add(this.CtcssDcs_button4);
            this.Controls.Add(this.CtcssDcs_button3);
            this.Controls.Add(this.CtcssDcs_button2);
            this.Controls.Add(this.CtcssDcs_button1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CtcssDcs_hScrollBar5);
            this.Controls.Add(this.CtcssDcs_hScrollBar4);
            this.Controls.Add(this.CtcssDcs_hScrollBar3);
            this.Controls.Add(this.CtcssDcs_hScrollBar2);
            this.Controls.Add(this.CtcssDcs_hScrollBar1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CtcssDcsAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CtcssDcsAlignment";
            this.Load += new System.EventHandler(this.CtcssDcsAlignment_Load_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CtcssDcs_Alignment_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtcssDcs_numericUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
