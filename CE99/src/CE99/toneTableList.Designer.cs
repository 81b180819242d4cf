namespace CE99
{
    partial class toneTableList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button toneTableListCancelButton;
        private System.Windows.Forms.Button toneTableListOKButton;
        private CloneEditor.KeyboardMatchListBox toneTableListBox;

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
            this.toneTableListCancelButton = new System.Windows.Forms.Button();
            this.toneTableListOKButton = new System.Windows.Forms.Button();
            this.toneTableListBox = new CloneEditor.KeyboardMatchListBox();
            this.SuspendLayout();
            // 
            // toneTableListCancelButton
            // 
            this.toneTableListCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.toneTableListCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableListCancelButton.Location = new System.Drawing.Point(340, 412);
            this.toneTableListCancelButton.Name = "toneTableListCancelButton";
            this.toneTableListCancelButton.Size = new System.Drawing.Size(95, 27);
            this.toneTableListCancelButton.TabIndex = 3;
            this.toneTableListCancelButton.Text = "&Отмена";
            this.toneTableListCancelButton.UseVisualStyleBackColor = true;
            // 
            // toneTableListOKButton
            // 
            this.toneTableListOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableListOKButton.Location = new System.Drawing.Point(20, 412);
            this.toneTableListOKButton.Name = "toneTableListOKButton";
            this.toneTableListOKButton.Size = new System.Drawing.Size(95, 27);
            this.toneTableListOKButton.TabIndex = 2;
            this.toneTableListOKButton.Text = "&OK";
            this.toneTableListOKButton.UseVisualStyleBackColor = true;
            this.toneTableListOKButton.Click += new System.EventHandler(this.toneTableListOKButton_Click);
            // 
            // toneTableListBox
            // 
            this.toneTableListBox.ColumnWidth = 110;
            this.toneTableListBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableListBox.FormattingEnabled = true;
            this.toneTableListBox.InputCount = 6;
            this.toneTableListBox.ItemHeight = 16;
            this.toneTableListBox.Location = new System.Drawing.Point(12, 4);
            this.toneTableListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneTableListBox.MultiColumn = true;
            this.toneTableListBox.Name = "toneTableListBox";
            this.toneTableListBox.Size = new System.Drawing.Size(444, 404);
            this.toneTableListBox.TabIndex = 1;
            this.toneTableListBox.DoubleClick += new System.EventHandler(this.toneTableListOKButton_Click);
            // 
            // toneTableList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AcceptButton = this.toneTableListOKButton;
            this.CancelButton = this.toneTableListCancelButton;
            this.ClientSize = new System.Drawing.Size(456, 447);
            this.ControlBox = false;
            this.Controls.Add(this.toneTableListBox);
            this.Controls.Add(this.toneTableListCancelButton);
            this.Controls.Add(this.toneTableListOKButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "toneTableList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2-тон таблица";
            this.Load += new System.EventHandler(this.toneTableList_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
