using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using C1.Win.C1FlexGrid;
using System.Timers;


namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {
        #region 初期化コード
        //フォームデザイナで生成されたコード
        private void InitializeComponentPart6()
        {
            this.dtmfAniText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtmfAniText1_KeyDown);
            this.dtmfAniText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmfAniText1_KeyPress);
            this.dtmfAniText1.Enter += new System.EventHandler(this.dtmfAniText1_Enter);
            //dtmfAniApplyButton
            this.dtmfAniApplyButton.Enabled = false;
            this.dtmfAniApplyButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniApplyButton.Location = new System.Drawing.Point(283, 242);
            this.dtmfAniApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.dtmfAniApplyButton.Name = "dtmfAniApplyButton";
            this.dtmfAniApplyButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfAniApplyButton.TabIndex = 11;
            this.dtmfAniApplyButton.Text = "Применить";
            this.dtmfAniApplyButton.UseVisualStyleBackColor = true;
            this.dtmfAniApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_TextBox_PreviewKeyDown);
            this.dtmfAniApplyButton.Click += new System.EventHandler(this.dtmfAniApply_Click);
            //dtmfAniCancelButton
            this.dtmfAniCancelButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniCancelButton.Location = new System.Drawing.Point(155, 242);
            this.dtmfAniCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.dtmfAniCancelButton.Name = "dtmfAniCancelButton";
            this.dtmfAniCancelButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfAniCancelButton.TabIndex = 10;
            this.dtmfAniCancelButton.Text = "Отмена";
            this.dtmfAniCancelButton.UseVisualStyleBackColor = true;
            this.dtmfAniCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_TextBox_PreviewKeyDown);
            this.dtmfAniCancelButton.Click += new System.EventHandler(this.dtmfAniCancel_Click);
            //dtmfAniOKButton
            this.dtmfAniOKButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniOKButton.Location = new System.Drawing.Point(COMMONTABPANELHEIGHTDIF, 242);
            this.dtmfAniOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfAniOKButton.Name = "dtmfAniOKButton";
            this.dtmfAniOKButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfAniOKButton.TabIndex = 9;
            this.dtmfAniOKButton.Text = "OK";
            this.dtmfAniOKButton.UseVisualStyleBackColor = true;
            this.dtmfAniOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_TextBox_PreviewKeyDown);
            this.dtmfAniOKButton.Click += new System.EventHandler(this.dtmfAniOK_Click);
            //dtmfAniCombo2
            this.dtmfAniCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtmfAniCombo2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniCombo2.FormattingEnabled = true;
            this.dtmfAniCombo2.Items.AddRange(new object[] {
				" 25 мсек(20d)",
				" 33 мсек(15d)",
				" 50 мсек(10d)",
				" 66 мсек(7.5d)"});
            this.dtmfAniCombo2.Location = new System.Drawing.Point(192, 77);
            this.dtmfAniCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfAniCombo2.Name = "dtmfAniCombo2";
            this.dtmfAniCombo2.Size = new System.Drawing.Size(174, 24);
            this.dtmfAniCombo2.TabIndex = 6;
            this.dtmfAniCombo2.SelectedIndexChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo2.Enter += new System.EventHandler(this.dtmfAniCombo2_Enter);
            this.dtmfAniCombo2.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_PreviewKeyDown);
            this.dtmfAniCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfAniCombo2.TextChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo2.Click += new System.EventHandler(this.dtmfAniCombo2_Enter);
            //dtmfAniLabel1
            this.dtmfAniLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfAniLabel1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniLabel1.Location = new System.Drawing.Point(37, 17);
            this.dtmfAniLabel1.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.dtmfAniLabel1.Name = "dtmfAniLabel1";
            this.dtmfAniLabel1.Size = new System.Drawing.Size(148, 24);
            this.dtmfAniLabel1.TabIndex = 1;
            this.dtmfAniLabel1.Text = "ANI &передача";
            this.dtmfAniLabel1.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfAniLabel4
            this.dtmfAniLabel4.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfAniLabel4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniLabel4.Location = new System.Drawing.Point(37, 107);
            this.dtmfAniLabel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.dtmfAniLabel4.Name = "dtmfAniLabel4";
            this.dtmfAniLabel4.Size = new System.Drawing.Size(148, 24);
            this.dtmfAniLabel4.TabIndex = 7;
            this.dtmfAniLabel4.Text = "&DTMF/ANI задержка";
            this.dtmfAniLabel4.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfAniLabel2
            this.dtmfAniLabel2.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfAniLabel2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniLabel2.Location = new System.Drawing.Point(37, 47);
            this.dtmfAniLabel2.Margin = new System.Windows.Forms.Padding(14, 4, 3, 4);
            this.dtmfAniLabel2.Name = "dtmfAniLabel2";
            this.dtmfAniLabel2.Size = new System.Drawing.Size(148, 24);
            this.dtmfAniLabel2.TabIndex = 3;
            this.dtmfAniLabel2.Text = "ANI к&од";
            this.dtmfAniLabel2.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfAniCombo3
            this.dtmfAniCombo3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtmfAniCombo3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniCombo3.FormattingEnabled = true;
            this.dtmfAniCombo3.Items.AddRange(new object[] {
				DTMFCOMBO3DEFAULTVALUE,
				"100 мсек",
				"300 мсек",
				"500 мсек"});
            this.dtmfAniCombo3.Location = new System.Drawing.Point(192, 107);
            this.dtmfAniCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfAniCombo3.Name = "dtmfAniCombo3";
            this.dtmfAniCombo3.Size = new System.Drawing.Size(174, 24);
            this.dtmfAniCombo3.TabIndex = 8;
            this.dtmfAniCombo3.SelectedIndexChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo3.Enter += new System.EventHandler(this.dtmfAniCombo3_Enter);
            this.dtmfAniCombo3.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_PreviewKeyDown);
            this.dtmfAniCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfAniCombo3.TextChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo3.Click += new System.EventHandler(this.dtmfAniCombo3_Enter);
            //dtmfAniLabel3
            this.dtmfAniLabel3.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfAniLabel3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniLabel3.Location = new System.Drawing.Point(37, 77);
            this.dtmfAniLabel3.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.dtmfAniLabel3.Name = "dtmfAniLabel3";
            this.dtmfAniLabel3.Size = new System.Drawing.Size(148, 24);
            this.dtmfAniLabel3.TabIndex = 5;
            this.dtmfAniLabel3.Text = "DTMF/ANI &скорость";
            this.dtmfAniLabel3.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfAniCombo1
            this.dtmfAniCombo1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtmfAniCombo1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniCombo1.FormattingEnabled = true;
            this.dtmfAniCombo1.Items.AddRange(new object[] {
				"PTT нажат",
				"PTT отпуск"});
            this.dtmfAniCombo1.Location = new System.Drawing.Point(192, 17);
            this.dtmfAniCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.dtmfAniCombo1.Name = "dtmfAniCombo1";
            this.dtmfAniCombo1.Size = new System.Drawing.Size(174, 24);
            this.dtmfAniCombo1.TabIndex = 2;
            this.dtmfAniCombo1.SelectedIndexChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo1.Enter += new System.EventHandler(this.dtmfAniCombo1_Enter);
            this.dtmfAniCombo1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfAniPanel_PreviewKeyDown);
            this.dtmfAniCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfAniCombo1.TextChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniCombo1.Click += new System.EventHandler(this.dtmfAniCombo1_Enter);
            //dtmfPanel
            this.dtmfPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dtmfPanel.AutoScroll = true;
            this.dtmfPanel.Controls.Add(this.dtmfTextBox1);
            this.dtmfPanel.Controls.Add(this.dtmfLabel3);
            this.dtmfPanel.Controls.Add(this.dtmfApplyButton);
            this.dtmfPanel.Controls.Add(this.dtmfCancelButton);
            this.dtmfPanel.Controls.Add(this.dtmfOKButton);
            this.dtmfPanel.Controls.Add(this.dtmfLabel2);
            this.dtmfPanel.Controls.Add(this.dtmfCombo1);
            this.dtmfPanel.Controls.Add(this.dtmfLabel1);
            this.dtmfPanel.Controls.Add(this.dtmfCombo2);
            this.dtmfPanel.Location = new System.Drawing.Point(104, 193);
            this.dtmfPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfPanel.Name = "dtmfPanel";
            this.dtmfPanel.Size = new System.Drawing.Size(87, 82);
            this.dtmfPanel.TabIndex = 95;
            this.dtmfPanel.Visible = false;
            this.dtmfPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.dtmfPanel_Paint);
            this.dtmfPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfPanel.Click += new System.EventHandler(this.dtmfPanel_Click);
            //dtmfTextBox1
            this.dtmfTextBox1.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfTextBox1.Location = new System.Drawing.Point(201, 77);
            this.dtmfTextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfTextBox1.MaxLength = 15;
            this.dtmfTextBox1.Multiline = true;
            this.dtmfTextBox1.Name = "dtmfTextBox1";
            this.dtmfTextBox1.Size = new System.Drawing.Size(174, 24);
            this.dtmfTextBox1.TabIndex = 6;
            this.dtmfTextBox1.TextChanged += new System.EventHandler(this.dtmfTextBox1_TextChanged);
            this.dtmfTextBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfTextBox1.Click += new System.EventHandler(this.dtmfTextBox1_Enter);
            this.dtmfTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtmfTextBox1_KeyDown);
            this.dtmfTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmfTextBox1_KeyPress);
            this.dtmfTextBox1.Enter += new System.EventHandler(this.dtmfTextBox1_Enter);
            //dtmfLabel3
            this.dtmfLabel3.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfLabel3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfLabel3.Location = new System.Drawing.Point(39, 77);
            this.dtmfLabel3.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.dtmfLabel3.Name = "dtmfLabel3";
            this.dtmfLabel3.Size = new System.Drawing.Size(156, 24);
            this.dtmfLabel3.TabIndex = 5;
            this.dtmfLabel3.Text = "DTMF &код";
            this.dtmfLabel3.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfApplyButton
            this.dtmfApplyButton.Enabled = false;
            this.dtmfApplyButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfApplyButton.Location = new System.Drawing.Point(283, 242);
            this.dtmfApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.dtmfApplyButton.Name = "dtmfApplyButton";
            this.dtmfApplyButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfApplyButton.TabIndex = 9;
            this.dtmfApplyButton.Text = "Применить";
            this.dtmfApplyButton.UseVisualStyleBackColor = true;
            this.dtmfApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfApplyButton.Click += new System.EventHandler(this.dtmfApply_Click);
            //dtmfCancelButton
            this.dtmfCancelButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCancelButton.Location = new System.Drawing.Point(155, 242);
            this.dtmfCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.dtmfCancelButton.Name = "dtmfCancelButton";
            this.dtmfCancelButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCancelButton.TabIndex = 8;
            this.dtmfCancelButton.Text = "Отмена";
            this.dtmfCancelButton.UseVisualStyleBackColor = true;
            this.dtmfCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfCancelButton.Click += new System.EventHandler(this.dtmfCancel_Click);
            //dtmfOKButton
            this.dtmfOKButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfOKButton.Location = new System.Drawing.Point(COMMONTABPANELHEIGHTDIF, 242);
            this.dtmfOKButton.Margin = new System.Windows.Forms.Padding(35, 4, 3, 4);
            this.dtmfOKButton.Name = "dtmfOKButton";
            this.dtmfOKButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfOKButton.TabIndex = 7;
            this.dtmfOKButton.Text = "OK";
            this.dtmfOKButton.UseVisualStyleBackColor = true;
            this.dtmfOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfOKButton.Click += new System.EventHandler(this.dtmfOK_Click);
            //dtmfLabel2
            this.dtmfLabel2.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfLabel2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfLabel2.Location = new System.Drawing.Point(39, 47);
            this.dtmfLabel2.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.dtmfLabel2.Name = "dtmfLabel2";
            this.dtmfLabel2.Size = new System.Drawing.Size(156, 24);
            this.dtmfLabel2.TabIndex = 3;
            this.dtmfLabel2.Text = "DTMF &Время паузы";
            this.dtmfLabel2.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfCombo1
            this.dtmfCombo1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtmfCombo1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCombo1.FormattingEnabled = true;
            this.dtmfCombo1.Items.AddRange(new object[] {
				"Выкл",
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"A",
				"B",
				"C",
				"D",
				"#"});
            this.dtmfCombo1.Location = new System.Drawing.Point(201, 17);
            this.dtmfCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 47, 4);
            this.dtmfCombo1.Name = "dtmfCombo1";
            this.dtmfCombo1.Size = new System.Drawing.Size(174, 24);
            this.dtmfCombo1.TabIndex = 2;
            this.dtmfCombo1.SelectedIndexChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo1.Enter += new System.EventHandler(this.dtmfCombo1_Enter);
            this.dtmfCombo1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_PreviewKeyDown);
            this.dtmfCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfCombo1.TextChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo1.Click += new System.EventHandler(this.dtmfCombo1_Enter);
            //dtmfLabel1
            this.dtmfLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.dtmfLabel1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfLabel1.Location = new System.Drawing.Point(39, 17);
            this.dtmfLabel1.Margin = new System.Windows.Forms.Padding(47, 20, 3, 0);
            this.dtmfLabel1.Name = "dtmfLabel1";
            this.dtmfLabel1.Size = new System.Drawing.Size(156, 24);
            this.dtmfLabel1.TabIndex = 1;
            this.dtmfLabel1.Text = "DTMF &пауза";
            this.dtmfLabel1.TextAlign = ContentAlignment.MiddleLeft;
            //dtmfCombo2
            this.dtmfCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtmfCombo2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCombo2.FormattingEnabled = true;
            this.dtmfCombo2.Items.AddRange(new object[] {
				"0.5 сек",
				"  1 сек",
				"  2 сек",
				"  3 сек",
				"  4 сек",
				"  5 сек",
				"  6 сек",
				"  7 сек"});
            this.dtmfCombo2.Location = new System.Drawing.Point(201, 47);
            this.dtmfCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCombo2.Name = "dtmfCombo2";
            this.dtmfCombo2.Size = new System.Drawing.Size(174, 24);
            this.dtmfCombo2.TabIndex = 4;
            this.dtmfCombo2.SelectedIndexChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo2.Enter += new System.EventHandler(this.dtmfCombo2_Enter);
            this.dtmfCombo2.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfPanel_PreviewKeyDown);
            this.dtmfCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfCombo2.TextChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo2.Click += new System.EventHandler(this.dtmfCombo2_Enter);
            //dtmfCodePanel
            this.dtmfCodePanel.AutoScroll = true;
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText5);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText4);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText3);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText2);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText1);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeApplyButton);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeCancelButton);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeOKButton);
            this.dtmfCodePanel.Controls.Add(this.label83);
            this.dtmfCodePanel.Controls.Add(this.label84);
            this.dtmfCodePanel.Controls.Add(this.label85);
            this.dtmfCodePanel.Controls.Add(this.label86);
            this.dtmfCodePanel.Controls.Add(this.label87);
            this.dtmfCodePanel.Location = new System.Drawing.Point(12, 197);
            this.dtmfCodePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodePanel.Name = "dtmfCodePanel";
            this.dtmfCodePanel.Size = new System.Drawing.Size(85, 82);
            this.dtmfCodePanel.TabIndex = 96;
            this.dtmfCodePanel.Visible = false;
            this.dtmfCodePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.dtmfCodePanel_Paint);
            this.dtmfCodePanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            //dtmfCodeText5
            this.dtmfCodeText5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText5.ImeMode = ImeMode.Disable;
            this.dtmfCodeText5.Location = new System.Drawing.Point(236, 137);
            this.dtmfCodeText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeText5.MaxLength = 15;
            this.dtmfCodeText5.Name = "dtmfCodeText5";
            this.dtmfCodeText5.Size = new System.Drawing.Size(174, 22);
            this.dtmfCodeText5.TabIndex = 10;
            this.dtmfCodeText5.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText5.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText5.Click += new System.EventHandler(this.dtmfCodeText5_Enter);
            this.dtmfCodeText5.Enter += new System.EventHandler(this.dtmfCodeText5_Enter);
            //dtmfCodeText4
            this.dtmfCodeText4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText4.ImeMode = ImeMode.Disable;
            this.dtmfCodeText4.Location = new System.Drawing.Point(236, 107);
            this.dtmfCodeText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeText4.MaxLength = 15;
            this.dtmfCodeText4.Name = "dtmfCodeText4";
            this.dtmfCodeText4.Size = new System.Drawing.Size(174, 22);
            this.dtmfCodeText4.TabIndex = 8;
            this.dtmfCodeText4.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText4.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText4.Click += new System.EventHandler(this.dtmfCodeText4_Enter);
            this.dtmfCodeText4.Enter += new System.EventHandler(this.dtmfCodeText4_Enter);
            //dtmfCodeText3
            this.dtmfCodeText3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText3.ImeMode = ImeMode.Disable;
            this.dtmfCodeText3.Location = new System.Drawing.Point(236, 77);
            this.dtmfCodeText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeText3.MaxLength = 15;
            this.dtmfCodeText3.Name = "dtmfCodeText3";
            this.dtmfCodeText3.Size = new System.Drawing.Size(174, 22);
            this.dtmfCodeText3.TabIndex = 6;
            this.dtmfCodeText3.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText3.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText3.Click += new System.EventHandler(this.dtmfCodeText3_Enter);
            this.dtmfCodeText3.Enter += new System.EventHandler(this.dtmfCodeText3_Enter);
            //dtmfCodeText2
            this.dtmfCodeText2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText2.ImeMode = ImeMode.Disable;
            this.dtmfCodeText2.Location = new System.Drawing.Point(236, 47);
            this.dtmfCodeText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeText2.MaxLength = 15;
            this.dtmfCodeText2.Name = "dtmfCodeText2";
            this.dtmfCodeText2.Size = new System.Drawing.Size(174, 22);
            this.dtmfCodeText2.TabIndex = 4;
            this.dtmfCodeText2.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText2.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText2.Click += new System.EventHandler(this.dtmfCodeText2_Enter);
            this.dtmfCodeText2.Enter += new System.EventHandler(this.dtmfCodeText2_Enter);
            //dtmfCodeText1
            this.dtmfCodeText1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText1.ImeMode = ImeMode.Disable;
            this.dtmfCodeText1.Location = new System.Drawing.Point(236, 17);
            this.dtmfCodeText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeText1.MaxLength = 15;
            this.dtmfCodeText1.Name = "dtmfCodeText1";
            this.dtmfCodeText1.Size = new System.Drawing.Size(174, 22);
            this.dtmfCodeText1.TabIndex = 2;
            this.dtmfCodeText1.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText1.Click += new System.EventHandler(this.dtmfCodeText1_Enter);
            this.dtmfCodeText1.Enter += new System.EventHandler(this.dtmfCodeText1_Enter);
            //dtmfCodeApplyButton
            this.dtmfCodeApplyButton.Enabled = false;
            this.dtmfCodeApplyButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeApplyButton.Location = new System.Drawing.Point(322, 242);
            this.dtmfCodeApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.dtmfCodeApplyButton.Name = "dtmfCodeApplyButton";
            this.dtmfCodeApplyButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeApplyButton.TabIndex = 13;
            this.dtmfCodeApplyButton.Text = "Применить";
            this.dtmfCodeApplyButton.UseVisualStyleBackColor = true;
            this.dtmfCodeApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeApplyButton.Click += new System.EventHandler(this.dtmfCodeApply_Click);
            //dtmfCodeCancelButton
            this.dtmfCodeCancelButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeCancelButton.Location = new System.Drawing.Point(182, 242);
            this.dtmfCodeCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.dtmfCodeCancelButton.Name = "dtmfCodeCancelButton";
            this.dtmfCodeCancelButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeCancelButton.TabIndex = 12;
            this.dtmfCodeCancelButton.Text = "Отмена";
            this.dtmfCodeCancelButton.UseVisualStyleBackColor = true;
            this.dtmfCodeCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeCancelButton.Click += new System.EventHandler(this.dtmfCodeCancel_Click);
            //dtmfCodeOKButton
            this.dtmfCodeOKButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeOKButton.Location = new System.Drawing.Point(37, 242);
            this.dtmfCodeOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfCodeOKButton.Name = "dtmfCodeOKButton";
            this.dtmfCodeOKButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeOKButton.TabIndex = 11;
            this.dtmfCodeOKButton.Text = "OK";
            this.dtmfCodeOKButton.UseVisualStyleBackColor = true;
            this.dtmfCodeOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeOKButton.Click += new System.EventHandler(this.dtmfCodeOK_Click);
            //label83
            this.label83.BorderStyle = BorderStyle.Fixed3D;
            this.label83.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(54, 77);
            this.label83.Margin = new System.Windows.Forms.Padding(14, 4, 3, 4);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(175, 24);
            this.label83.TabIndex = 5;
            this.label83.Text = "DTMF &3 код";
            this.label83.TextAlign = ContentAlignment.MiddleLeft;
            //label84
            this.label84.BorderStyle = BorderStyle.Fixed3D;
            this.label84.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(54, 137);
            this.label84.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(175, 24);
            this.label84.TabIndex = 9;
            this.label84.Text = "DTMF &5 код";
            this.label84.TextAlign = ContentAlignment.MiddleLeft;
            //label85
            this.label85.BorderStyle = BorderStyle.Fixed3D;
            this.label85.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(54, 107);
            this.label85.Margin = new System.Windows.Forms.Padding(14, 4, 3, 4);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(175, 24);
            this.label85.TabIndex = 7;
            this.label85.Text = "DTMF &4 код";
            this.label85.TextAlign = ContentAlignment.MiddleLeft;
            //label86
            this.label86.BorderStyle = BorderStyle.Fixed3D;
            this.label86.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(54, 47);
            this.label86.Margin = new System.Windows.Forms.Padding(14, 4, 3, 4);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(175, 24);
            this.label86.TabIndex = 3;
            this.label86.Text = "DTMF &2 код";
            this.label86.TextAlign = ContentAlignment.MiddleLeft;
            //label87
            this.label87.BorderStyle = BorderStyle.Fixed3D;
            this.label87.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(54, 17);
            this.label87.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(175, 24);
            this.label87.TabIndex = 1;
            this.label87.Text = "DTMF &1 код";
            this.label87.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterPanel
            this.toneParameterPanel.AutoScroll = true;
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo12);
            this.toneParameterPanel.Controls.Add(this.label112);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo6);
            this.toneParameterPanel.Controls.Add(this.label113);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo11);
            this.toneParameterPanel.Controls.Add(this.label114);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo5);
            this.toneParameterPanel.Controls.Add(this.label115);
            this.toneParameterPanel.Controls.Add(this.toneParameterApplyButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterCancelButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterOKButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo10);
            this.toneParameterPanel.Controls.Add(this.label116);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo4);
            this.toneParameterPanel.Controls.Add(this.label117);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo9);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo8);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo3);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo2);
            this.toneParameterPanel.Controls.Add(this.label118);
            this.toneParameterPanel.Controls.Add(this.label120);
            this.toneParameterPanel.Controls.Add(this.label121);
            this.toneParameterPanel.Controls.Add(this.label122);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo1);
            this.toneParameterPanel.Controls.Add(this.label123);
            this.toneParameterPanel.Location = new System.Drawing.Point(190, 583);
            this.toneParameterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterPanel.Name = "toneParameterPanel";
            this.toneParameterPanel.Size = new System.Drawing.Size(79, 82);
            this.toneParameterPanel.TabIndex = 99;
            this.toneParameterPanel.Visible = false;
            this.toneParameterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_FocusChange);
            this.toneParameterPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterPanel.Click += new System.EventHandler(this.toneParameterPanel_Click);
            //toneParameterCombo12
            this.toneParameterCombo12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo12.FormattingEnabled = true;
            this.toneParameterCombo12.Items.AddRange(new object[] {
				TONEPARAMETERCOMBO12DEFAULTVALUE,
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8"});
            this.toneParameterCombo12.Location = new System.Drawing.Point(272, 414);
            this.toneParameterCombo12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo12.Name = "toneParameterCombo12";
            this.toneParameterCombo12.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo12.TabIndex = 22;
            this.toneParameterCombo12.Visible = false;
            this.toneParameterCombo12.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo12_TextChanged);
            this.toneParameterCombo12.Enter += new System.EventHandler(this.toneParameterCombo12_Enter);
            this.toneParameterCombo12.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo12.TextChanged += new System.EventHandler(this.toneParameterCombo12_TextChanged);
            this.toneParameterCombo12.Click += new System.EventHandler(this.toneParameterCombo12_Enter);
            //label112
            this.label112.BorderStyle = BorderStyle.Fixed3D;
            this.label112.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(43, 414);
            this.label112.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(222, 24);
            this.label112.TabIndex = 21;
            this.label112.Text = "Уровень &бип";
            this.label112.TextAlign = ContentAlignment.MiddleLeft;
            this.label112.Visible = false;
            //toneParameterCombo6
            this.toneParameterCombo6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo6.FormattingEnabled = true;
            this.toneParameterCombo6.Items.AddRange(new object[] {
				"Выкл",
				"Вкл"});
            this.toneParameterCombo6.Location = new System.Drawing.Point(272, 229);
            this.toneParameterCombo6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo6.Name = "toneParameterCombo6";
            this.toneParameterCombo6.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo6.TabIndex = 12;
            this.toneParameterCombo6.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo6_TextChanged);
            this.toneParameterCombo6.Enter += new System.EventHandler(this.toneParameterCombo6_Enter);
            this.toneParameterCombo6.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo6.TextChanged += new System.EventHandler(this.toneParameterCombo6_TextChanged);
            this.toneParameterCombo6.Click += new System.EventHandler(this.toneParameterCombo6_Enter);
            //label113
            this.label113.BorderStyle = BorderStyle.Fixed3D;
            this.label113.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(43, 303);
            this.label113.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(222, 24);
            this.label113.TabIndex = 15;
            this.label113.Text = "&Режим бип";
            this.label113.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterCombo11
            this.toneParameterCombo11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo11.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo11.FormattingEnabled = true;
            this.toneParameterCombo11.Items.AddRange(new object[] {
				"+/-0.5 %",
				"+/-1.0 %",
				"+/-1.5 %",
				"+/-2.0 %",
				"+/-2.5 %",
				"+/-3.0 %",
				"+/-3.5 %",
				"+/-4.0 %"});
            this.toneParameterCombo11.Location = new System.Drawing.Point(272, 376);
            this.toneParameterCombo11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo11.Name = "toneParameterCombo11";
            this.toneParameterCombo11.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo11.TabIndex = 20;
            this.toneParameterCombo11.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo11_TextChanged);
            this.toneParameterCombo11.Enter += new System.EventHandler(this.toneParameterCombo11_Enter);
            this.toneParameterCombo11.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo11.TextChanged += new System.EventHandler(this.toneParameterCombo11_TextChanged);
            this.toneParameterCombo11.Click += new System.EventHandler(this.toneParameterCombo11_Enter);
            //label114
            this.label114.BorderStyle = BorderStyle.Fixed3D;
            this.label114.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(43, 376);
            this.label114.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(222, 24);
            this.label114.TabIndex = 19;
            this.label114.Text = "2тон декодер &Ширина";
            this.label114.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterCombo5
            this.toneParameterCombo5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo5.FormattingEnabled = true;
            this.toneParameterCombo5.Items.AddRange(new object[] {
				TONEPARAMETERCOMBO5DEFAULTVALUE,
				"Пара № 2",
				"Пара № 3",
				"Пара № 4",
				"Пара № 5",
				"Пара № 6",
				"Пара № 7",
				"Пара № 8",
				"Пара № 9",
				"Пара №10"});
            this.toneParameterCombo5.Location = new System.Drawing.Point(272, 192);
            this.toneParameterCombo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo5.Name = "toneParameterCombo5";
            this.toneParameterCombo5.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo5.TabIndex = 10;
            this.toneParameterCombo5.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo5_TextChanged);
            this.toneParameterCombo5.Enter += new System.EventHandler(this.toneParameterCombo5_Enter);
            this.toneParameterCombo5.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo5.TextChanged += new System.EventHandler(this.toneParameterCombo5_TextChanged);
            this.toneParameterCombo5.Click += new System.EventHandler(this.toneParameterCombo5_Enter);
            //label115
            this.label115.BorderStyle = BorderStyle.Fixed3D;
            this.label115.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(43, 190);
            this.label115.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(222, 24);
            this.label115.TabIndex = 9;
            this.label115.Text = "В&тор пара";
            this.label115.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterApplyButton
            this.toneParameterApplyButton.Enabled = false;
            this.toneParameterApplyButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterApplyButton.Location = new System.Drawing.Point(326, 462);
            this.toneParameterApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.toneParameterApplyButton.Name = "toneParameterApplyButton";
            this.toneParameterApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterApplyButton.TabIndex = 25;
            this.toneParameterApplyButton.Text = "Применить";
            this.toneParameterApplyButton.UseVisualStyleBackColor = true;
            this.toneParameterApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterApplyButton.Click += new System.EventHandler(this.toneParameterApply_Click);
            //toneParameterCancelButton
            this.toneParameterCancelButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCancelButton.Location = new System.Drawing.Point(186, 462);
            this.toneParameterCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.toneParameterCancelButton.Name = "toneParameterCancelButton";
            this.toneParameterCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterCancelButton.TabIndex = 24;
            this.toneParameterCancelButton.Text = "Отмена";
            this.toneParameterCancelButton.UseVisualStyleBackColor = true;
            this.toneParameterCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterCancelButton.Click += new System.EventHandler(this.toneParameterCancel_Click);
            //toneParameterOKButton
            this.toneParameterOKButton.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterOKButton.Location = new System.Drawing.Point(47, 462);
            this.toneParameterOKButton.Margin = new System.Windows.Forms.Padding(47, 4, 3, 4);
            this.toneParameterOKButton.Name = "toneParameterOKButton";
            this.toneParameterOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterOKButton.TabIndex = 23;
            this.toneParameterOKButton.Text = "OK";
            this.toneParameterOKButton.UseVisualStyleBackColor = true;
            this.toneParameterOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterOKButton.Click += new System.EventHandler(this.toneParameterOK_Click);
            //toneParameterCombo10
            this.toneParameterCombo10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo10.FormattingEnabled = true;
            this.toneParameterCombo10.Items.AddRange(new object[] {
				" 0.5 сек",
				TONEENCODECOMBO3DEFAULTVALUE,
				" 1.5 сек",
				" 2.0 сек",
				" 2.5 сек",
				" 5.0 сек",
				" 7.5 сек",
				TONEPARAMETERCOMBO10DEFAULTVALUE,
				"12.5 сек",
				"15.0 сек",
				"17.5 сек",
				"20.0 сек",
				"22.5 сек",
				"25.0 сек",
				"27.5 сек",
				"30.0 сек"});
            this.toneParameterCombo10.Location = new System.Drawing.Point(272, 339);
            this.toneParameterCombo10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo10.Name = "toneParameterCombo10";
            this.toneParameterCombo10.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo10.TabIndex = 18;
            this.toneParameterCombo10.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo10_TextChanged);
            this.toneParameterCombo10.Enter += new System.EventHandler(this.toneParameterCombo10_Enter);
            this.toneParameterCombo10.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo10.TextChanged += new System.EventHandler(this.toneParameterCombo10_TextChanged);
            this.toneParameterCombo10.Click += new System.EventHandler(this.toneParameterCombo10_Enter);
            //label116
            this.label116.BorderStyle = BorderStyle.Fixed3D;
            this.label116.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(43, 339);
            this.label116.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(222, 24);
            this.label116.TabIndex = 17;
            this.label116.Text = "&Интервал между бип";
            this.label116.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterCombo4
            this.toneParameterCombo4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo4.FormattingEnabled = true;
            this.toneParameterCombo4.Items.AddRange(new object[] {
				"Выкл",
				"1-й тон",
				"2-й тон"});
            this.toneParameterCombo4.Location = new System.Drawing.Point(272, 154);
            this.toneParameterCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo4.Name = "toneParameterCombo4";
            this.toneParameterCombo4.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo4.TabIndex = 8;
            this.toneParameterCombo4.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo4_TextChanged);
            this.toneParameterCombo4.Enter += new System.EventHandler(this.toneParameterCombo4_Enter);
            this.toneParameterCombo4.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo4.TextChanged += new System.EventHandler(this.toneParameterCombo4_TextChanged);
            this.toneParameterCombo4.Click += new System.EventHandler(this.toneParameterCombo4_Enter);
            //label117
            this.label117.BorderStyle = BorderStyle.Fixed3D;
            this.label117.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(43, 153);
            this.label117.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(222, 24);
            this.label117.TabIndex = 7;
            this.label117.Text = "&Втор групп вызов";
            this.label117.TextAlign = ContentAlignment.MiddleLeft;
            //toneParameterCombo9
            this.toneParameterCombo9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo9.FormattingEnabled = true;
            this.toneParameterCombo9.Items.AddRange(new object[] {
				TONEPARAMETERCOMBO9DEFAULTVALUE,
				"Повтор"});
            this.toneParameterCombo9.Location = new System.Drawing.Point(272, 303);
            this.toneParameterCombo9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo9.Name = "toneParameterCombo9";
            this.toneParameterCombo9.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo9.TabIndex = 16;
            this.toneParameterCombo9.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo9_TextChanged);
            this.toneParameterCombo9.Enter += new System.EventHandler(this.toneParameterCombo9_Enter);
            this.toneParameterCombo9.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo9.TextChanged += new System.EventHandler(this.toneParameterCombo9_TextChanged);
            this.toneParameterCombo9.Click += new System.EventHandler(this.toneParameterCombo9_Enter);
            //toneParameterCombo8
            this.toneParameterCombo8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo8.FormattingEnabled = true;
            this.toneParameterCombo8.Items.AddRange(new object[] {
				"Выкл",
				"Бип A",
				"Бип B",
				"Бип C",
				"Бип D",
				"Бип E",
				"Бип F",
				"Бип G"});
            this.toneParameterCombo8.Location = new System.Drawing.Point(272, 265);
            this.toneParameterCombo8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo8.Name = "toneParameterCombo8";
            this.toneParameterCombo8.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo8.TabIndex = 14;
            this.toneParameterCombo8.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo8_TextChanged);
            this.toneParameterCombo8.Enter += new System.EventHandler(this.toneParameterCombo8_Enter);
            this.toneParameterCombo8.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo8.TextChanged += new System.EventHandler(this.toneParameterCombo8_TextChanged);
            this.toneParameterCombo8.Click += new System.EventHandler(this.toneParameterCombo8_Enter);
            //toneParameterCombo3
            this.toneParameterCombo3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo3.FormattingEnabled = true;
            this.toneParameterCombo3.Items.AddRange(new object[] {
				"Выкл",
				"1-й тон",
				"2-й тон"});
            this.toneParameterCombo3.Location = new System.Drawing.Point(272, 116);
            this.toneParameterCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo3.Name = "toneParameterCombo3";
            this.toneParameterCombo3.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo3.TabIndex = 6;
            this.toneParameterCombo3.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo3_TextChanged);
            this.toneParameterCombo3.Enter += new System.EventHandler(this.toneParameterCombo3_Enter);
            this.toneParameterCombo3.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo3.TextChanged += new System.EventHandler(this.toneParameterCombo3_TextChanged);
            this.toneParameterCombo3.Click += new System.EventHandler(this.toneParameterCombo3_Enter);
            //toneParameterCombo2
            this.toneParameterCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toneParameterCombo2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo2.FormattingEnabled = true;
            this.toneParameterCombo2.Items.AddRange(new object[] {
				"Выкл",
				"Вкл"});
            this.toneParameterCombo2.Location = new System.Drawing.Point(272, 79);
            this.toneParameterCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneParameterCombo2.Name = "toneParameterCombo2";
            this.toneParameterCombo2.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo2.TabIndex = 4;
            this.toneParameterCombo2.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo2_TextChanged);
            this.toneParameterCombo2.Enter += new System.EventHandler(this.toneParameterCombo2_Enter);
            this.toneParameterCombo2.PreviewKeyDown += new PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo2.TextChanged += new System.EventHandler(this.toneParameterCombo2_TextChanged);
            this.toneParameterCombo2.Click += new System.EventHandler(this.toneParameterCombo2_Enter);
            //label118
            this.label118.BorderStyle = BorderStyle.Fixed3D;
            this.label118.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(43, 265);
            this.label118.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(222, 24);
            this.label118.TabIndex = 13;
            this.label118.Text = "&Бип вызова";
            this.label118.TextAlign = ContentAlignment.MiddleLeft;
            //label120
            this.label120.BorderStyle = BorderStyle.Fixed3D;
            this.label120.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(43, 228);
            this.label120.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(222, 24);
            this.label120.TabIndex = 11;
            this.label120.Text = "&CTCSS/DCS добав";
            this.label120.TextAlign = ContentAlignment.MiddleLeft;
            //label121
            this.label121.BorderStyle = BorderStyle.Fixed3D;
            this.label121.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(43, 115);
            this.label121.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(222, 24);
            this.label121.TabIndex = 5;
            this.label121.Text = "&Перв групп вызов";
            this.label121.TextAlign = ContentAlignment.MiddleLeft;
            //label122
            this.label122.BorderStyle = BorderStyle.Fixed3D;
            this.label122.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(43, 78);
            this.label122.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label122.Name = "label122";
        }
        #endregion
    }
}
