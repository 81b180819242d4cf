namespace CE99
{
    partial class DTMFBeepSeqToneAlignment
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // freqLabel
            // 
            this.freqLabel.Text = "Сигнал";
            // 
            // freqTextLabel1
            // 
            this.freqTextLabel1.Text = "DTMF";
            // 
            // freqTextLabel2
            // 
            this.freqTextLabel2.Text = "Бип";
            // 
            // freqTextLabel3
            // 
            this.freqTextLabel3.Text = "Посл. тон";
            // 
            // alignmentOKButton
            // 
            this.alignmentOKButton.Location = new System.Drawing.Point(480, 228);
            // 
            // alignmentCancelButton
            // 
            this.alignmentCancelButton.Location = new System.Drawing.Point(620, 228);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 263);
            // 
            // DTMFBeepSeqToneAlignment
            // 
            this.ClientSize = new System.Drawing.Size(756, 474);
            this.Name = "DTMFBeepSeqToneAlignment";
            this.Text = "DTMF/Beep/Seq.Tone Alignment";
            this.Load += new System.EventHandler(this.DTMFBeepSeqToneAlignment_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
