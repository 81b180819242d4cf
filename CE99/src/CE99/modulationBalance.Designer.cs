namespace CE99
{
    partial class modulationBalance
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // modulationBalance
            // 
            this.Name = "modulationBalance";
            this.Text = "Modulation-Balance (Wide) Alignment";
            this.Load += new System.EventHandler(this.modulationBalance_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
