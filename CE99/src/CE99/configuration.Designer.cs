namespace CE99
{
    partial class configuration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label comPortLabel;
        private System.Windows.Forms.ComboBox comPortCombo;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.ComboBox baudRateCombo;
        private System.Windows.Forms.Button configurationOKButton;
        private System.Windows.Forms.Button configurationCancelButton;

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
            this.comPortLabel = new System.Windows.Forms.Label();
            this.comPortCombo = new System.Windows.Forms.ComboBox();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.baudRateCombo = new System.Windows.Forms.ComboBox();
            this.configurationOKButton = new System.Windows.Forms.Button();
            this.configurationCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comPortLabel
            // 
            this.comPortLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comPortLabel.Location = new System.Drawing.Point(12, 15);
            this.comPortLabel.Name = "comPortLabel";
            this.comPortLabel.Size = new System.Drawing.Size(110, 24);
            this.comPortLabel.TabIndex = 0;
            this.comPortLabel.Text = "&COM порт";
            this.comPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comPortCombo
            // 
            this.comPortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPortCombo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comPortCombo.FormattingEnabled = true;
            this.comPortCombo.Location = new System.Drawing.Point(128, 15);
            this.comPortCombo.Name = "comPortCombo";
            this.comPortCombo.Size = new System.Drawing.Size(190, 24);
            this.comPortCombo.TabIndex = 1;
            this.comPortCombo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.configuration_HelpRequested);
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baudRateLabel.Location = new System.Drawing.Point(12, 52);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(110, 24);
            this.baudRateLabel.TabIndex = 2;
            this.baudRateLabel.Text = "С&корость";
            this.baudRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // baudRateCombo
            // 
            this.baudRateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateCombo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baudRateCombo.FormattingEnabled = true;
            this.baudRateCombo.Location = new System.Drawing.Point(128, 52);
            this.baudRateCombo.Name = "baudRateCombo";
            this.baudRateCombo.Size = new System.Drawing.Size(190, 24);
            this.baudRateCombo.TabIndex = 3;
            this.baudRateCombo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.configuration_HelpRequested);
            // 
            // configurationOKButton
            // 
            this.configurationOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configurationOKButton.Location = new System.Drawing.Point(95, 95);
            this.configurationOKButton.Name = "configurationOKButton";
            this.configurationOKButton.Size = new System.Drawing.Size(95, 27);
            this.configurationOKButton.TabIndex = 4;
            this.configurationOKButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.configuration_HelpRequested);
            this.configurationOKButton.Text = "&OK";
            this.configurationOKButton.UseVisualStyleBackColor = true;
            this.configurationOKButton.Click += new System.EventHandler(this.configurationOKButton_Click);
            // 
            // configurationCancelButton
            // 
            this.configurationCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.configurationCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configurationCancelButton.Location = new System.Drawing.Point(223, 95);
            this.configurationCancelButton.Name = "configurationCancelButton";
            this.configurationCancelButton.Size = new System.Drawing.Size(95, 27);
            this.configurationCancelButton.TabIndex = 5;
            this.configurationCancelButton.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.configuration_HelpRequested);
            this.configurationCancelButton.Text = "&Отмена";
            this.configurationCancelButton.UseVisualStyleBackColor = true;
            // 
            // configuration
            // 
            this.AcceptButton = this.configurationOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.configurationCancelButton;
            this.ClientSize = new System.Drawing.Size(332, 136);
            this.Controls.Add(this.comPortLabel);
            this.Controls.Add(this.comPortCombo);
            this.Controls.Add(this.baudRateLabel);
            this.Controls.Add(this.baudRateCombo);
            this.Controls.Add(this.configurationOKButton);
            this.Controls.Add(this.configurationCancelButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "configuration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Конфигурация";
            this.Load += new System.EventHandler(this.configuration_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.configuration_HelpRequested);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
