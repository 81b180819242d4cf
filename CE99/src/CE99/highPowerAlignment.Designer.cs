namespace CE99
{
    partial class highPowerAlignment
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // highPowerAlignment
            // 
            this.Name = "highPowerAlignment";
            this.Text = "High Power Alignment";
            this.Load += new System.EventHandler(this.highPowerAlignment_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
