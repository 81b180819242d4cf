namespace CE99
{
    partial class sqlAlignment
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button thresholdButton1;
        private System.Windows.Forms.Label thresholdValueLabel1;
        private System.Windows.Forms.Button thresholdButton2;
        private System.Windows.Forms.Label thresholdValueLabel2;
        private System.Windows.Forms.Button thresholdButton3;
        private System.Windows.Forms.Label thresholdValueLabel3;
        private System.Windows.Forms.Button thresholdButton4;
        private System.Windows.Forms.Label thresholdValueLabel4;
        private System.Windows.Forms.Button thresholdButton5;
        private System.Windows.Forms.Label thresholdValueLabel5;
        private System.Windows.Forms.Button thresholdButton6;
        private System.Windows.Forms.Label thresholdValueLabel6;
        private System.Windows.Forms.Button thresholdButton7;
        private System.Windows.Forms.Label thresholdValueLabel7;
        private System.Windows.Forms.Button thresholdButton8;
        private System.Windows.Forms.Label thresholdValueLabel8;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.thresholdButton1 = new System.Windows.Forms.Button();
            this.thresholdValueLabel1 = new System.Windows.Forms.Label();
            this.thresholdButton2 = new System.Windows.Forms.Button();
            this.thresholdValueLabel2 = new System.Windows.Forms.Label();
            this.thresholdButton3 = new System.Windows.Forms.Button();
            this.thresholdValueLabel3 = new System.Windows.Forms.Label();
            this.thresholdButton4 = new System.Windows.Forms.Button();
            this.thresholdValueLabel4 = new System.Windows.Forms.Label();
            this.thresholdButton5 = new System.Windows.Forms.Button();
            this.thresholdValueLabel5 = new System.Windows.Forms.Label();
            this.thresholdButton6 = new System.Windows.Forms.Button();
            this.thresholdValueLabel6 = new System.Windows.Forms.Label();
            this.thresholdButton7 = new System.Windows.Forms.Button();
            this.thresholdValueLabel7 = new System.Windows.Forms.Label();
            this.thresholdButton8 = new System.Windows.Forms.Button();
            this.thresholdValueLabel8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.messageLabel.Location = new System.Drawing.Point(22, 10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "Выбор настройки";
            // 
            // thresholdButton1
            // 
            this.thresholdButton1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton1.Location = new System.Drawing.Point(30, 44);
            this.thresholdButton1.Name = "thresholdButton1";
            this.thresholdButton1.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton1.TabIndex = 1;
            this.thresholdButton1.Text = "Threshold SQL(W)";
            this.thresholdButton1.UseVisualStyleBackColor = true;
            this.thresholdButton1.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel1
            // 
            this.thresholdValueLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel1.Location = new System.Drawing.Point(240, 44);
            this.thresholdValueLabel1.Name = "thresholdValueLabel1";
            this.thresholdValueLabel1.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton2
            // 
            this.thresholdButton2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton2.Location = new System.Drawing.Point(400, 44);
            this.thresholdButton2.Name = "thresholdButton2";
            this.thresholdButton2.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton2.TabIndex = 2;
            this.thresholdButton2.Text = "Threshold SQL(N)";
            this.thresholdButton2.UseVisualStyleBackColor = true;
            this.thresholdButton2.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel2
            // 
            this.thresholdValueLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel2.Location = new System.Drawing.Point(610, 44);
            this.thresholdValueLabel2.Name = "thresholdValueLabel2";
            this.thresholdValueLabel2.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton3
            // 
            this.thresholdButton3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton3.Location = new System.Drawing.Point(30, 84);
            this.thresholdButton3.Name = "thresholdButton3";
            this.thresholdButton3.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton3.TabIndex = 3;
            this.thresholdButton3.Text = "Tight SQL(W)";
            this.thresholdButton3.UseVisualStyleBackColor = true;
            this.thresholdButton3.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel3
            // 
            this.thresholdValueLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel3.Location = new System.Drawing.Point(240, 84);
            this.thresholdValueLabel3.Name = "thresholdValueLabel3";
            this.thresholdValueLabel3.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton4
            // 
            this.thresholdButton4.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton4.Location = new System.Drawing.Point(400, 84);
            this.thresholdButton4.Name = "thresholdButton4";
            this.thresholdButton4.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton4.TabIndex = 4;
            this.thresholdButton4.Text = "Tight SQL(N)";
            this.thresholdButton4.UseVisualStyleBackColor = true;
            this.thresholdButton4.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel4
            // 
            this.thresholdValueLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel4.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel4.Location = new System.Drawing.Point(610, 84);
            this.thresholdValueLabel4.Name = "thresholdValueLabel4";
            this.thresholdValueLabel4.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton5
            // 
            this.thresholdButton5.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton5.Location = new System.Drawing.Point(30, 124);
            this.thresholdButton5.Name = "thresholdButton5";
            this.thresholdButton5.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton5.TabIndex = 5;
            this.thresholdButton5.Text = "Tight RSSI(W)";
            this.thresholdButton5.UseVisualStyleBackColor = true;
            this.thresholdButton5.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel5
            // 
            this.thresholdValueLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel5.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel5.Location = new System.Drawing.Point(240, 124);
            this.thresholdValueLabel5.Name = "thresholdValueLabel5";
            this.thresholdValueLabel5.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton6
            // 
            this.thresholdButton6.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton6.Location = new System.Drawing.Point(400, 124);
            this.thresholdButton6.Name = "thresholdButton6";
            this.thresholdButton6.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton6.TabIndex = 6;
            this.thresholdButton6.Text = "Tight RSSI(N)";
            this.thresholdButton6.UseVisualStyleBackColor = true;
            this.thresholdButton6.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel6
            // 
            this.thresholdValueLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel6.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel6.Location = new System.Drawing.Point(610, 124);
            this.thresholdValueLabel6.Name = "thresholdValueLabel6";
            this.thresholdValueLabel6.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton7
            // 
            this.thresholdButton7.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton7.Location = new System.Drawing.Point(30, 164);
            this.thresholdButton7.Name = "thresholdButton7";
            this.thresholdButton7.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton7.TabIndex = 7;
            this.thresholdButton7.Text = "TX Save(W)";
            this.thresholdButton7.UseVisualStyleBackColor = true;
            this.thresholdButton7.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel7
            // 
            this.thresholdValueLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel7.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel7.Location = new System.Drawing.Point(240, 164);
            this.thresholdValueLabel7.Name = "thresholdValueLabel7";
            this.thresholdValueLabel7.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // thresholdButton8
            // 
            this.thresholdButton8.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdButton8.Location = new System.Drawing.Point(400, 164);
            this.thresholdButton8.Name = "thresholdButton8";
            this.thresholdButton8.Size = new System.Drawing.Size(200, 27);
            this.thresholdButton8.TabIndex = 8;
            this.thresholdButton8.Text = "TX Save(N)";
            this.thresholdButton8.UseVisualStyleBackColor = true;
            this.thresholdButton8.Click += new System.EventHandler(this.thresholdButton_Click);
            // 
            // thresholdValueLabel8
            // 
            this.thresholdValueLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thresholdValueLabel8.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.thresholdValueLabel8.Location = new System.Drawing.Point(610, 164);
            this.thresholdValueLabel8.Name = "thresholdValueLabel8";
            this.thresholdValueLabel8.Size = new System.Drawing.Size(45, 27);
            this.thresholdValueLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alignmentOKButton
            // 
            this.alignmentOKButton.Location = new System.Drawing.Point(480, 210);
            // 
            // alignmentCancelButton
            // 
            this.alignmentCancelButton.Location = new System.Drawing.Point(620, 210);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 245);
            this.panel1.Size = new System.Drawing.Size(756, 211);
            // 
            // sqlAlignment
            // 
            this.ClientSize = new System.Drawing.Size(756, 456);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.thresholdButton1);
            this.Controls.Add(this.thresholdValueLabel1);
            this.Controls.Add(this.thresholdButton2);
            this.Controls.Add(this.thresholdValueLabel2);
            this.Controls.Add(this.thresholdButton3);
            this.Controls.Add(this.thresholdValueLabel3);
            this.Controls.Add(this.thresholdButton4);
            this.Controls.Add(this.thresholdValueLabel4);
            this.Controls.Add(this.thresholdButton5);
            this.Controls.Add(this.thresholdValueLabel5);
            this.Controls.Add(this.thresholdButton6);
            this.Controls.Add(this.thresholdValueLabel6);
            this.Controls.Add(this.thresholdButton7);
            this.Controls.Add(this.thresholdValueLabel7);
            this.Controls.Add(this.thresholdButton8);
            this.Controls.Add(this.thresholdValueLabel8);
            this.Name = "sqlAlignment";
            this.Text = "SQL/RSSI Alignment";
            this.Load += new System.EventHandler(this.sqlAlignment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
