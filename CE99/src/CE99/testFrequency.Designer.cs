namespace CE99
{
    partial class testFrequency
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label rxTXStateLabel;
        private System.Windows.Forms.Label freqLabel;
        private System.Windows.Forms.TextBox freqText;
        private System.Windows.Forms.Label mhzLabel;
        private System.Windows.Forms.Button pttButton;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.rxTXStateLabel = new System.Windows.Forms.Label();
            this.freqLabel = new System.Windows.Forms.Label();
            this.freqText = new System.Windows.Forms.TextBox();
            this.mhzLabel = new System.Windows.Forms.Label();
            this.pttButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.messageLabel.Location = new System.Drawing.Point(22, 10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "Наж PTT для пер вкл/выкл";
            // 
            // rxTXStateLabel
            // 
            this.rxTXStateLabel.BackColor = System.Drawing.Color.Lime;
            this.rxTXStateLabel.Font = new System.Drawing.Font("Courier New", 24F, System.Drawing.FontStyle.Bold);
            this.rxTXStateLabel.Location = new System.Drawing.Point(678, 4);
            this.rxTXStateLabel.Name = "rxTXStateLabel";
            this.rxTXStateLabel.Size = new System.Drawing.Size(66, 45);
            this.rxTXStateLabel.Text = "RX";
            this.rxTXStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // freqLabel
            // 
            this.freqLabel.AutoSize = true;
            this.freqLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.freqLabel.Location = new System.Drawing.Point(54, 54);
            this.freqLabel.Name = "freqLabel";
            this.freqLabel.Text = "Частота";
            // 
            // freqText
            // 
            this.freqText.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.freqText.Location = new System.Drawing.Point(30, 80);
            this.freqText.Name = "freqText";
            this.freqText.Size = new System.Drawing.Size(140, 22);
            this.freqText.TabIndex = 0;
            this.freqText.TextChanged += new System.EventHandler(this.freqText_TextChanged);
            this.freqText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqText_KeyDown);
            // 
            // mhzLabel
            // 
            this.mhzLabel.AutoSize = true;
            this.mhzLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.mhzLabel.Location = new System.Drawing.Point(175, 83);
            this.mhzLabel.Name = "mhzLabel";
            this.mhzLabel.Text = "МГц";
            // 
            // pttButton
            // 
            this.pttButton.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.pttButton.Location = new System.Drawing.Point(680, 77);
            this.pttButton.Name = "pttButton";
            this.pttButton.Size = new System.Drawing.Size(66, 31);
            this.pttButton.TabIndex = 1;
            this.pttButton.Text = "PTT";
            this.pttButton.UseVisualStyleBackColor = true;
            this.pttButton.Click += new System.EventHandler(this.pttButton_Click);
            // 
            // testFrequency
            // 
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.rxTXStateLabel);
            this.Controls.Add(this.freqLabel);
            this.Controls.Add(this.freqText);
            this.Controls.Add(this.mhzLabel);
            this.Controls.Add(this.pttButton);
            this.Name = "testFrequency";
            this.Text = "Test Frequency";
            this.Load += new System.EventHandler(this.testFrequency_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
