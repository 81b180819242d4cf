namespace CE99
{
    partial class newFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label bandLabel;
        private System.Windows.Forms.ListBox bandListBox;
        private System.Windows.Forms.Button newFileOKButton;
        private System.Windows.Forms.Button newFileCancelButton;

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
            this.bandLabel = new System.Windows.Forms.Label();
            this.bandListBox = new System.Windows.Forms.ListBox();
            this.newFileOKButton = new System.Windows.Forms.Button();
            this.newFileCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bandLabel
            // 
            this.bandLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandLabel.Location = new System.Drawing.Point(12, 9);
            this.bandLabel.Name = "bandLabel";
            this.bandLabel.Size = new System.Drawing.Size(260, 20);
            this.bandLabel.TabIndex = 0;
            this.bandLabel.Text = "&Диапазон частот";
            // 
            // bandListBox
            // 
            this.bandListBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandListBox.FormattingEnabled = true;
            this.bandListBox.ItemHeight = 16;
            this.bandListBox.Location = new System.Drawing.Point(12, 32);
            this.bandListBox.Name = "bandListBox";
            this.bandListBox.Size = new System.Drawing.Size(260, 68);
            this.bandListBox.TabIndex = 1;
            this.bandListBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.newFile_HelpRequested);
            this.bandListBox.DoubleClick += new System.EventHandler(this.newFileOKButton_Click);
            // 
            // newFileOKButton
            // 
            this.newFileOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newFileOKButton.Location = new System.Drawing.Point(30, 112);
            this.newFileOKButton.Name = "newFileOKButton";
            this.newFileOKButton.Size = new System.Drawing.Size(95, 27);
            this.newFileOKButton.TabIndex = 2;
            this.newFileOKButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.newFile_HelpRequested);
            this.newFileOKButton.Text = "&OK";
            this.newFileOKButton.UseVisualStyleBackColor = true;
            this.newFileOKButton.Click += new System.EventHandler(this.newFileOKButton_Click);
            // 
            // newFileCancelButton
            // 
            this.newFileCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.newFileCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newFileCancelButton.Location = new System.Drawing.Point(159, 112);
            this.newFileCancelButton.Name = "newFileCancelButton";
            this.newFileCancelButton.Size = new System.Drawing.Size(95, 27);
            this.newFileCancelButton.TabIndex = 3;
            this.newFileCancelButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.newFile_HelpRequested);
            this.newFileCancelButton.Text = "&Отмена";
            this.newFileCancelButton.UseVisualStyleBackColor = true;
            // 
            // newFile
            // 
            this.AcceptButton = this.newFileOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.newFileCancelButton;
            this.ClientSize = new System.Drawing.Size(284, 151);
            this.Controls.Add(this.bandLabel);
            this.Controls.Add(this.bandListBox);
            this.Controls.Add(this.newFileOKButton);
            this.Controls.Add(this.newFileCancelButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Создать";
            this.Load += new System.EventHandler(this.newFile_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.newFile_HelpRequested);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
