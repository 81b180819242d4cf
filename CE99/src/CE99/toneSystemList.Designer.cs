namespace CE99
{
    partial class toneSystemList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button toneSystemListCancelButton;
        private System.Windows.Forms.Button toneSystemListOKButton;
        private CloneEditor.KeyboardMatchListBox toneSystemListBox;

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
            this.toneSystemListCancelButton = new System.Windows.Forms.Button();
            this.toneSystemListOKButton = new System.Windows.Forms.Button();
            this.toneSystemListBox = new CloneEditor.KeyboardMatchListBox();
            this.SuspendLayout();
            // 
            // toneSystemListCancelButton
            // 
            this.toneSystemListCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.toneSystemListCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemListCancelButton.Location = new System.Drawing.Point(149, 192);
            this.toneSystemListCancelButton.Name = "toneSystemListCancelButton";
            this.toneSystemListCancelButton.Size = new System.Drawing.Size(95, 27);
            this.toneSystemListCancelButton.TabIndex = 3;
            this.toneSystemListCancelButton.Text = "&Отмена";
            this.toneSystemListCancelButton.UseVisualStyleBackColor = true;
            // 
            // toneSystemListOKButton
            // 
            this.toneSystemListOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemListOKButton.Location = new System.Drawing.Point(20, 192);
            this.toneSystemListOKButton.Name = "toneSystemListOKButton";
            this.toneSystemListOKButton.Size = new System.Drawing.Size(95, 27);
            this.toneSystemListOKButton.TabIndex = 2;
            this.toneSystemListOKButton.Text = "&OK";
            this.toneSystemListOKButton.UseVisualStyleBackColor = true;
            this.toneSystemListOKButton.Click += new System.EventHandler(this.toneSystemListOKButton_Click);
            // 
            // toneSystemListBox
            // 
            this.toneSystemListBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemListBox.FormattingEnabled = true;
            this.toneSystemListBox.InputCount = 1;
            this.toneSystemListBox.ItemHeight = 16;
            this.toneSystemListBox.Location = new System.Drawing.Point(12, 4);
            this.toneSystemListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneSystemListBox.MultiColumn = false;
            this.toneSystemListBox.Name = "toneSystemListBox";
            this.toneSystemListBox.Size = new System.Drawing.Size(244, 180);
            this.toneSystemListBox.TabIndex = 1;
            this.toneSystemListBox.DoubleClick += new System.EventHandler(this.toneSystemListOKButton_Click);
            this.toneSystemListBox.SelectedIndexChanged += new System.EventHandler(this.toneSystemListBox_SelectedIndexChanged);
            // 
            // toneSystemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AcceptButton = this.toneSystemListOKButton;
            this.CancelButton = this.toneSystemListCancelButton;
            this.ClientSize = new System.Drawing.Size(261, 227);
            this.ControlBox = false;
            this.Controls.Add(this.toneSystemListBox);
            this.Controls.Add(this.toneSystemListCancelButton);
            this.Controls.Add(this.toneSystemListOKButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "toneSystemList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Первичн";
            this.Load += new System.EventHandler(this.toneSystemList_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
