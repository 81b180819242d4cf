namespace CE99
{
    partial class batteryAlignment
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label dataLabel;
        private System.Windows.Forms.Label oldLabel;
        private System.Windows.Forms.Label oldValueLabel;
        private System.Windows.Forms.Label newLabel;
        private System.Windows.Forms.Label newValueLabel;
        private System.Windows.Forms.Button startButton;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.dataLabel = new System.Windows.Forms.Label();
            this.oldLabel = new System.Windows.Forms.Label();
            this.oldValueLabel = new System.Windows.Forms.Label();
            this.newLabel = new System.Windows.Forms.Label();
            this.newValueLabel = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.messageLabel.Location = new System.Drawing.Point(22, 10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "Установите напряжение по инструкции";
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = true;
            this.dataLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.dataLabel.Location = new System.Drawing.Point(300, 50);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.Text = "Данные";
            // 
            // oldLabel
            // 
            this.oldLabel.AutoSize = true;
            this.oldLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.oldLabel.Location = new System.Drawing.Point(400, 50);
            this.oldLabel.Name = "oldLabel";
            this.oldLabel.Text = "Старое";
            // 
            // oldValueLabel
            // 
            this.oldValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldValueLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.oldValueLabel.Location = new System.Drawing.Point(480, 46);
            this.oldValueLabel.Name = "oldValueLabel";
            this.oldValueLabel.Size = new System.Drawing.Size(45, 27);
            this.oldValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newLabel
            // 
            this.newLabel.AutoSize = true;
            this.newLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.newLabel.Location = new System.Drawing.Point(400, 84);
            this.newLabel.Name = "newLabel";
            this.newLabel.Text = "Новое";
            // 
            // newValueLabel
            // 
            this.newValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newValueLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.newValueLabel.Location = new System.Drawing.Point(480, 80);
            this.newValueLabel.Name = "newValueLabel";
            this.newValueLabel.Size = new System.Drawing.Size(45, 27);
            this.newValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.startButton.Location = new System.Drawing.Point(340, 130);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(120, 27);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "&Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // batteryAlignment
            // 
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.dataLabel);
            this.Controls.Add(this.oldLabel);
            this.Controls.Add(this.oldValueLabel);
            this.Controls.Add(this.newLabel);
            this.Controls.Add(this.newValueLabel);
            this.Controls.Add(this.startButton);
            this.Name = "batteryAlignment";
            this.Text = "Battery Alignment";
            this.Load += new System.EventHandler(this.batteryAlignment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
