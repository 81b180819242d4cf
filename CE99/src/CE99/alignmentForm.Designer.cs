namespace CE99
{
    partial class alignmentForm
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Button alignmentOKButton;
        protected System.Windows.Forms.Button alignmentCancelButton;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.WebBrowser ADJTopicBrowser;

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
            this.alignmentOKButton = new System.Windows.Forms.Button();
            this.alignmentCancelButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // alignmentOKButton
            // 
            this.alignmentOKButton.Enabled = false;
            this.alignmentOKButton.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.alignmentOKButton.Location = new System.Drawing.Point(480, 130);
            this.alignmentOKButton.Name = "alignmentOKButton";
            this.alignmentOKButton.Size = new System.Drawing.Size(120, 27);
            this.alignmentOKButton.TabIndex = 100;
            this.alignmentOKButton.Text = "&OK";
            this.alignmentOKButton.UseVisualStyleBackColor = true;
            this.alignmentOKButton.Click += new System.EventHandler(this.alignmentOK_Click);
            // 
            // alignmentCancelButton
            // 
            this.alignmentCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.alignmentCancelButton.Location = new System.Drawing.Point(620, 130);
            this.alignmentCancelButton.Name = "alignmentCancelButton";
            this.alignmentCancelButton.Size = new System.Drawing.Size(120, 27);
            this.alignmentCancelButton.TabIndex = 101;
            this.alignmentCancelButton.Text = "&Отмена";
            this.alignmentCancelButton.UseVisualStyleBackColor = true;
            this.alignmentCancelButton.Click += new System.EventHandler(this.alignmentCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ADJTopicBrowser);
            this.panel1.Location = new System.Drawing.Point(0, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(756, 103);
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.TabStop = false;
            // 
            // alignmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 268);
            this.Controls.Add(this.alignmentOKButton);
            this.Controls.Add(this.alignmentCancelButton);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "alignmentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
