namespace CE99
{
    partial class modePassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.Button passwordOKButton;
        private System.Windows.Forms.Button passwordCancelButton;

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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.passwordOKButton = new System.Windows.Forms.Button();
            this.passwordCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // passwordLabel
            // 
            this.passwordLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordLabel.Location = new System.Drawing.Point(12, 15);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(300, 22);
            this.passwordLabel.TabIndex = 0;
            this.passwordLabel.Text = "Введите пароль программирования:";
            // 
            // passwordText
            // 
            this.passwordText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.passwordText.Location = new System.Drawing.Point(100, 45);
            this.passwordText.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordText.MaxLength = 6;
            this.passwordText.Name = "passwordText";
            this.passwordText.PasswordChar = '*';
            this.passwordText.Size = new System.Drawing.Size(120, 22);
            this.passwordText.TabIndex = 1;
            this.passwordText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.passwordText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordText_KeyPress);
            // 
            // passwordOKButton
            // 
            this.passwordOKButton.Location = new System.Drawing.Point(62, 85);
            this.passwordOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordOKButton.Name = "passwordOKButton";
            this.passwordOKButton.Size = new System.Drawing.Size(90, 29);
            this.passwordOKButton.TabIndex = 2;
            this.passwordOKButton.Text = "OK";
            this.passwordOKButton.UseVisualStyleBackColor = true;
            this.passwordOKButton.Click += new System.EventHandler(this.passwordOKButton_Click);
            // 
            // passwordCancelButton
            // 
            this.passwordCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.passwordCancelButton.Location = new System.Drawing.Point(168, 85);
            this.passwordCancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordCancelButton.Name = "passwordCancelButton";
            this.passwordCancelButton.Size = new System.Drawing.Size(90, 29);
            this.passwordCancelButton.TabIndex = 3;
            this.passwordCancelButton.Text = "Отмена";
            this.passwordCancelButton.UseVisualStyleBackColor = true;
            // 
            // modePassword
            // 
            this.AcceptButton = this.passwordOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.passwordCancelButton;
            this.ClientSize = new System.Drawing.Size(324, 128);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordText);
            this.Controls.Add(this.passwordOKButton);
            this.Controls.Add(this.passwordCancelButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "modePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пароль";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
