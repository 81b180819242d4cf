namespace CE99
{
    partial class mainVisible
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.CheckBox checkBox8;
        public System.Windows.Forms.CheckBox checkBox9;
        public System.Windows.Forms.CheckBox checkBox10;
        public System.Windows.Forms.CheckBox checkBox11;
        public System.Windows.Forms.CheckBox checkBox12;
        public System.Windows.Forms.CheckBox checkBox13;
        public System.Windows.Forms.CheckBox checkBox15;
        public System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Button mainVisibleOKButton;
        private System.Windows.Forms.Button mainVisibleCancelButton;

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

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.mainVisibleOKButton = new System.Windows.Forms.Button();
            this.mainVisibleCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(20, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(150, 22);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox1.Text = "П&р-т";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(20, 38);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(150, 22);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox2.Text = "&Частота";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.Location = new System.Drawing.Point(20, 64);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(150, 22);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox3.Text = "&Ш/У";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox4.Location = new System.Drawing.Point(20, 90);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(150, 22);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox4.Text = "&Энсб";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox5.Location = new System.Drawing.Point(20, 116);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(150, 22);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox5.Text = "&Тон/код";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox6.Location = new System.Drawing.Point(20, 142);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(150, 22);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox6.Text = "Поз ска&н";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox7.Location = new System.Drawing.Point(20, 168);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(150, 22);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox7.Text = "С&кан";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.Location = new System.Drawing.Point(20, 194);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(150, 22);
            this.checkBox8.TabIndex = 7;
            this.checkBox8.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox8.Text = "&Мощн";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox9.Location = new System.Drawing.Point(180, 12);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(150, 22);
            this.checkBox9.TabIndex = 8;
            this.checkBox9.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox9.Text = "Ш&П";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox10.Location = new System.Drawing.Point(180, 38);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(150, 22);
            this.checkBox10.TabIndex = 9;
            this.checkBox10.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox10.Text = "Т&аймер";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox11.Location = new System.Drawing.Point(180, 64);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(150, 22);
            this.checkBox11.TabIndex = 10;
            this.checkBox11.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox11.Text = "&Блокир";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox12.Location = new System.Drawing.Point(180, 90);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(150, 22);
            this.checkBox12.TabIndex = 11;
            this.checkBox12.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox12.Text = "DTMF &ANI";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox13.Location = new System.Drawing.Point(180, 116);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(150, 22);
            this.checkBox13.TabIndex = 12;
            this.checkBox13.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox13.Text = "&Сиг №";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox15.Location = new System.Drawing.Point(180, 142);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(150, 22);
            this.checkBox15.TabIndex = 13;
            this.checkBox15.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox15.Text = "Сд&виг";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox16.Location = new System.Drawing.Point(180, 168);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(150, 22);
            this.checkBox16.TabIndex = 14;
            this.checkBox16.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.checkBox16.Text = "ARTS";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // mainVisibleOKButton
            // 
            this.mainVisibleOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainVisibleOKButton.Location = new System.Drawing.Point(50, 228);
            this.mainVisibleOKButton.Name = "mainVisibleOKButton";
            this.mainVisibleOKButton.Size = new System.Drawing.Size(95, 27);
            this.mainVisibleOKButton.TabIndex = 15;
            this.mainVisibleOKButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.mainVisibleOKButton.Text = "&OK";
            this.mainVisibleOKButton.UseVisualStyleBackColor = true;
            this.mainVisibleOKButton.Click += new System.EventHandler(this.mainVisibleOKButton_Click);
            // 
            // mainVisibleCancelButton
            // 
            this.mainVisibleCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mainVisibleCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainVisibleCancelButton.Location = new System.Drawing.Point(195, 228);
            this.mainVisibleCancelButton.Name = "mainVisibleCancelButton";
            this.mainVisibleCancelButton.Size = new System.Drawing.Size(95, 27);
            this.mainVisibleCancelButton.TabIndex = 16;
            this.mainVisibleCancelButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.mainVisibleCancelButton.Text = "&Отмена";
            this.mainVisibleCancelButton.UseVisualStyleBackColor = true;
            // 
            // mainVisible
            // 
            this.AcceptButton = this.mainVisibleOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.mainVisibleCancelButton;
            this.ClientSize = new System.Drawing.Size(340, 267);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.mainVisibleOKButton);
            this.Controls.Add(this.mainVisibleCancelButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainVisible";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отображать";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.mainVisible_HelpRequested);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
