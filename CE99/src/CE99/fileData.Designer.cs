namespace CE99
{
    partial class fileData
    {
        private System.ComponentModel.IContainer components = null;

        public C1.Win.C1FlexGrid.C1FlexGrid fileDataGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.fileDataGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fileDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // fileDataGrid
            // 
            this.fileDataGrid.AllowEditing = false;
            this.fileDataGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.fileDataGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fileDataGrid.AutoResize = false;
            this.fileDataGrid.ColumnInfo = "17,1,0,0,0,95,Columns:";
            this.fileDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDataGrid.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileDataGrid.Location = new System.Drawing.Point(0, 0);
            this.fileDataGrid.Name = "fileDataGrid";
            this.fileDataGrid.Rows.Count = 50;
            this.fileDataGrid.Rows.DefaultSize = 30;
            this.fileDataGrid.Size = new System.Drawing.Size(491, 500);
            this.fileDataGrid.TabIndex = 0;
            // 
            // fileData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 650);
            this.Controls.Add(this.fileDataGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fileData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Данные файла";
            ((System.ComponentModel.ISupportInitialize)(this.fileDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
