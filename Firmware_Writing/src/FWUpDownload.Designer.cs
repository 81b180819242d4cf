namespace Firmware_Writing
{
    partial class FWUpDownload
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label upDownloadLabel;
        private System.Windows.Forms.ProgressBar upDownloadProgressBar;
        private System.Windows.Forms.Button Cancelbutton;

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
            this.upDownloadLabel = new System.Windows.Forms.Label();
            this.upDownloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // upDownloadLabel
            // 
            this.upDownloadLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownloadLabel.Location = new System.Drawing.Point(12, 12);
            this.upDownloadLabel.Name = "upDownloadLabel";
            this.upDownloadLabel.Size = new System.Drawing.Size(380, 51);
            this.upDownloadLabel.TabIndex = 0;
            this.upDownloadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upDownloadProgressBar
            // 
            this.upDownloadProgressBar.Location = new System.Drawing.Point(61, 75);
            this.upDownloadProgressBar.Name = "upDownloadProgressBar";
            this.upDownloadProgressBar.Size = new System.Drawing.Size(283, 25);
            this.upDownloadProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.upDownloadProgressBar.TabIndex = 1;
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Location = new System.Drawing.Point(144, 118);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(117, 29);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "Отмена";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // FWUpDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // The caption before the size, so the client area keeps its size under it.
            this.Text = "Замена ПО";
            this.ClientSize = new System.Drawing.Size(404, 161);
            this.ControlBox = false;
            this.Controls.Add(this.upDownloadLabel);
            this.Controls.Add(this.upDownloadProgressBar);
            this.Controls.Add(this.Cancelbutton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWUpDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.upDownload_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.upDownload_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
