namespace CE99
{
    partial class rxTuning
    {
        private System.Windows.Forms.Label sgLevelLabel;
        private System.Windows.Forms.Label sgLevelTextLabel;
        private System.Windows.Forms.Label sgDevLabel;
        private System.Windows.Forms.Label sgDevTextLabel;
        private System.Windows.Forms.Label sgModLabel;
        private System.Windows.Forms.Label sgModTextLabel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.sgLevelLabel = new System.Windows.Forms.Label();
            this.sgLevelTextLabel = new System.Windows.Forms.Label();
            this.sgDevLabel = new System.Windows.Forms.Label();
            this.sgDevTextLabel = new System.Windows.Forms.Label();
            this.sgModLabel = new System.Windows.Forms.Label();
            this.sgModTextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Text = "Установите SG как указано";
            // 
            // sgLevelLabel
            // 
            this.sgLevelLabel.AutoSize = true;
            this.sgLevelLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgLevelLabel.Location = new System.Drawing.Point(30, 254);
            this.sgLevelLabel.Name = "sgLevelLabel";
            this.sgLevelLabel.Text = "Уровень ВЧ";
            // 
            // sgLevelTextLabel
            // 
            this.sgLevelTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sgLevelTextLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgLevelTextLabel.Location = new System.Drawing.Point(150, 250);
            this.sgLevelTextLabel.Name = "sgLevelTextLabel";
            this.sgLevelTextLabel.Size = new System.Drawing.Size(140, 25);
            this.sgLevelTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sgDevLabel
            // 
            this.sgDevLabel.AutoSize = true;
            this.sgDevLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgDevLabel.Location = new System.Drawing.Point(30, 280);
            this.sgDevLabel.Name = "sgDevLabel";
            this.sgDevLabel.Text = "Девиация";
            // 
            // sgDevTextLabel
            // 
            this.sgDevTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sgDevTextLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgDevTextLabel.Location = new System.Drawing.Point(150, 276);
            this.sgDevTextLabel.Name = "sgDevTextLabel";
            this.sgDevTextLabel.Size = new System.Drawing.Size(140, 25);
            this.sgDevTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sgModLabel
            // 
            this.sgModLabel.AutoSize = true;
            this.sgModLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgModLabel.Location = new System.Drawing.Point(30, 306);
            this.sgModLabel.Name = "sgModLabel";
            this.sgModLabel.Text = "Модуляция";
            // 
            // sgModTextLabel
            // 
            this.sgModTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sgModTextLabel.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.sgModTextLabel.Location = new System.Drawing.Point(150, 302);
            this.sgModTextLabel.Name = "sgModTextLabel";
            this.sgModTextLabel.Size = new System.Drawing.Size(140, 25);
            this.sgModTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pttButton1
            // 
            this.pttButton1.Text = "Auto";
            // 
            // pttButton2
            // 
            this.pttButton2.Text = "Auto";
            // 
            // pttButton3
            // 
            this.pttButton3.Text = "Auto";
            // 
            // pttButton4
            // 
            this.pttButton4.Text = "Auto";
            // 
            // pttButton5
            // 
            this.pttButton5.Text = "Auto";
            // 
            // rxTuning
            // 
            this.Controls.Add(this.sgLevelLabel);
            this.Controls.Add(this.sgLevelTextLabel);
            this.Controls.Add(this.sgDevLabel);
            this.Controls.Add(this.sgDevTextLabel);
            this.Controls.Add(this.sgModLabel);
            this.Controls.Add(this.sgModTextLabel);
            this.Name = "rxTuning";
            this.Text = "RX Tuning";
            this.Load += new System.EventHandler(this.rxTuning_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
