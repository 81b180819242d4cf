namespace CE99
{
    partial class channelSetting
    {
        private System.ComponentModel.IContainer components = null;

        public C1.Win.C1FlexGrid.C1FlexGrid channelSettingGrid;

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
            this.channelSettingGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.channelSettingGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // channelSettingGrid
            // 
            this.channelSettingGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.channelSettingGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.channelSettingGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.channelSettingGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.channelSettingGrid.AutoResize = false;
            this.channelSettingGrid.ColumnInfo = "19,0,0,0,0,95,Columns:0{Name:\"col1\";Width:40;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "1{Name:\"col2\";Width:40;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "2{Name:\"col3\";Width:40;ComboList:\"Ш5|Ш4|У\";Style:\"TextAlign:CenterCenter;\";}\t" +
                "3{Name:\"col4\";Width:80;Style:\"TextAlign:CenterCenter;\";}\t" +
                "4{Name:\"col5\";Width:80;Style:\"TextAlign:CenterCenter;\";}\t" +
                "5{Name:\"col6\";Width:80;Style:\"TextAlign:CenterCenter;\";}\t" +
                "6{Name:\"col7\";Width:80;Style:\"TextAlign:CenterCenter;\";}\t" +
                "7{Name:\"col8\";Width:32;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "8{Name:\"col9\";Width:32;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "9{Name:\"col10\";Width:40;ComboList:\"В|Н\";Style:\"TextAlign:CenterCenter;\";}\t" +
                "10{Name:\"col11\";Width:52;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "11{Name:\"col12\";Width:40;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "12{Name:\"col13\";Width:52;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "13{Name:\"col14\";Width:52;ComboList:\"0|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15\";Style:\"TextAlign:CenterCenter;\";}\t" +
                "14{Name:\"col15\";Width:40;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "15{Name:\"col16\";Width:52;ComboList:\"--|BCLO|BTLO\";Style:\"TextAlign:CenterCenter;\";}\t" +
                "16{Name:\"col17\";Width:52;Style:\"TextAlign:CenterCenter;\";}\t" +
                "17{Name:\"col18\";Width:52;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t" +
                "18{Name:\"col19\";Width:40;AllowEditing:False;Style:\"TextAlign:CenterCenter;\";}\t";
            this.channelSettingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelSettingGrid.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelSettingGrid.Location = new System.Drawing.Point(0, 0);
            this.channelSettingGrid.Name = "channelSettingGrid";
            this.channelSettingGrid.Rows.Count = 18;
            this.channelSettingGrid.Rows.Fixed = 2;
            this.channelSettingGrid.Rows.DefaultSize = 19;
            this.channelSettingGrid.Size = new System.Drawing.Size(951, 360);
            this.channelSettingGrid.StyleInfo = "Disable{BackColor:Gainsboro;ForeColor:Gray;}";
            this.channelSettingGrid.TabIndex = 0;
            this.channelSettingGrid.SelChange += new System.EventHandler(this.channelSettingGrid_SelChange);
            this.channelSettingGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.channelSettingGrid_BeforeEdit);
            this.channelSettingGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.channelSettingGrid_AfterEdit);
            this.channelSettingGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.channelSettingGrid_KeyDown);
            this.channelSettingGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.channelSettingGrid_KeyPress);
            this.channelSettingGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.channelSettingGrid_MouseDown);
            // 
            // channelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 360);
            this.ControlBox = false;
            this.Controls.Add(this.channelSettingGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "channelSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.channelSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.channelSettingGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
