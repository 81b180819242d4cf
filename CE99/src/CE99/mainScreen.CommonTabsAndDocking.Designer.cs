using System;

using System.Collections.Generic;


using System.Text;

using System.Windows.Forms;

using System.Drawing;




namespace CE99

{
    public partial class mainScreen:Form
    {
      void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
            this.label122.Size = new System.Drawing.Size(222, 24);
            this.label122.TabIndex = 3;
            this.label122.Text = "Автосброс &бип";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo1
            // 
            this.toneParameterCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo1.FormattingEnabled = true;
            this.toneParameterCombo1.Items.AddRange(new object[] {
            "   2 сек",
            "   3 сек",
            "   4 сек",
            "   5 сек",
            "   6 сек",
            "   7 сек",
            "   8 сек",
            "   9 сек",
            "  10 сек",
            "  15 сек",
            "  20 сек",
            "  25 сек",
            "  30 сек",
            "  40 сек",
            "  50 сек",
            "  60 сек"});
            this.toneParameterCombo1.Location = new System.Drawing.Point(272, 42);
            this.toneParameterCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.toneParameterCombo1.Name = "toneParameterCombo1";
            this.toneParameterCombo1.Size = new System.Drawing.Size(128, 24);
            this.toneParameterCombo1.TabIndex = 2;
            this.toneParameterCombo1.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo1_TextChanged);
            this.toneParameterCombo1.Enter += new System.EventHandler(this.toneParameterCombo1_Enter);
            this.toneParameterCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo1.TextChanged += new System.EventHandler(this.toneParameterCombo1_TextChanged);
            this.toneParameterCombo1.Click += new System.EventHandler(this.toneParameterCombo1_Enter);
            // 
            // label123
            // 
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label123.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(43, 40);
            this.label123.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(222, 24);
            this.label123.TabIndex = 1;
            this.label123.Text = "Автосброс Время";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneEncodeCombo4
            // 
            this.toneEncodeCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo4.FormattingEnabled = true;
            this.toneEncodeCombo4.Location = new System.Drawing.Point(262, 150);
            this.toneEncodeCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneEncodeCombo4.Name = "toneEncodeCombo4";
            this.toneEncodeCombo4.Size = new System.Drawing.Size(151, 24);
            this.toneEncodeCombo4.TabIndex = 8;
            this.toneEncodeCombo4.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo4.Enter += new System.EventHandler(this.toneEncodeCombo4_Enter);
            this.toneEncodeCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo4.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo4.Click += new System.EventHandler(this.toneEncodeCombo4_Enter);
            // 
            // toneEncodeCombo3
            // 
            this.toneEncodeCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo3.FormattingEnabled = true;
            this.toneEncodeCombo3.Location = new System.Drawing.Point(262, 112);
            this.toneEncodeCombo3.Margin = new System.Windows.Forms.Padding(3, this.COMMONTABPANELHEIGHTDIF, 23, 4);
            this.toneEncodeCombo3.Name = "toneEncodeCombo3";
            this.toneEncodeCombo3.Size = new System.Drawing.Size(151, 24);
            this.toneEncodeCombo3.TabIndex = 6;
            this.toneEncodeCombo3.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo3.Enter += new System.EventHandler(this.toneEncodeCombo3_Enter);
            this.toneEncodeCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo3.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo3.Click += new System.EventHandler(this.toneEncodeCombo3_Enter);
            // 
            // toneEncodeCombo2
            // 
            this.toneEncodeCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo2.FormattingEnabled = true;
            this.toneEncodeCombo2.Items.AddRange(new object[] {
            CE99.mainScreen.TONEENCODECOMBO2DEFAULTVALUE,
            "Пара №2",
            "Пара №3",
            "Пара №4",
            "Пара №5",
            "Пара №6",
            "Пара №7",
            "Пара №8",
            "Пара №9",
            "Пара №10"});
            this.toneEncodeCombo2.Location = new System.Drawing.Point(262, this.COMMONAREAHEIGHTBUTTONDIF);
            this.toneEncodeCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneEncodeCombo2.Name = "toneEncodeCombo2";
            this.toneEncodeCombo2.Size = new System.Drawing.Size(151, 24);
            this.toneEncodeCombo2.TabIndex = 4;
            this.toneEncodeCombo2.SelectedIndexChanged += new System.EventHandler(this.toneEncodeCombo2_Enter);
            this.toneEncodeCombo2.Enter += new System.EventHandler(this.toneEncodeCombo2_Enter);
            this.toneEncodeCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo2.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            // A DropDownList raises no TextChanged on a choice under Mono; its siblings listen here too.
            this.toneEncodeCombo2.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo2.Click += new System.EventHandler(this.toneEncodeCombo2_Enter);
            // 
            // label124
            // 
            this.label124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label124.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(57, 150);
            this.label124.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(198, 24);
            this.label124.TabIndex = 7;
            this.label124.Text = "&2-й тон период";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label125.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(57, 112);
            this.label125.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(198, 24);
            this.label125.TabIndex = 5;
            this.label125.Text = "&1-й тон период";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label126
            // 
            this.label126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label126.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(57, this.COMMONAREAHEIGHTBUTTONDIF);
            this.label126.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(198, 24);
            this.label126.TabIndex = 3;
            this.label126.Text = "&Формат пары";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneEncodeCombo1
            // 
            this.toneEncodeCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo1.FormattingEnabled = true;
            this.toneEncodeCombo1.Items.AddRange(new object[] {
            CE99.mainScreen.TONEENCODECOMBO1DEFAULTVALUE,
            "Групп 1",
            "Групп 2"});
            this.toneEncodeCombo1.Location = new System.Drawing.Point(262, 38);
            this.toneEncodeCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.toneEncodeCombo1.Name = "toneEncodeCombo1";
            this.toneEncodeCombo1.Size = new System.Drawing.Size(151, 24);
            this.toneEncodeCombo1.TabIndex = 2;
            this.toneEncodeCombo1.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo1.Enter += new System.EventHandler(this.toneEncodeCombo1_Enter);
            this.toneEncodeCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo1.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo1.Click += new System.EventHandler(this.toneEncodeCombo1_Enter);
            // 
            // label127
            // 
            this.label127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label127.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(58, 40);
            this.label127.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(198, 24);
            this.label127.TabIndex = 1;
            this.label127.Text = "&Тип кодера";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // relatedItemGrid
            // 
            this.relatedItemGrid.AllowDelete = true;
            this.relatedItemGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.relatedItemGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.relatedItemGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.relatedItemGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.relatedItemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.relatedItemGrid.AutoClipboard = true;
            this.relatedItemGrid.AutoResize = false;
            this.relatedItemGrid.ColumnInfo = "2,0,0,0,0,95,Columns:0{Name:\"col1\";Style:\"TextAlign:CenterCenter;\";}\t1{Name:\"col2" +
                "\";Style:\"TextAlign:CenterCenter;\";}\t";
            this.relatedItemGrid.Enabled = false;
            this.relatedItemGrid.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relatedItemGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.relatedItemGrid.Location = new System.Drawing.Point(0, 0);
            this.relatedItemGrid.Margin = new System.Windows.Forms.Padding(14, 15, 14, 19);
            this.relatedItemGrid.Name = "relatedItemGrid";
            this.relatedItemGrid.Rows.Count = 11;
            this.relatedItemGrid.Rows.DefaultSize = 19;
            this.relatedItemGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.relatedItemGrid.Size = new System.Drawing.Size(5338, 2711);
            this.relatedItemGrid.StyleInfo = resources.GetString("relatedItemGrid.StyleInfo");
            this.relatedItemGrid.TabIndex = 107;
            // 
            // relatedItemPanel
            // 
            this.relatedItemPanel.AutoScroll = true;
            this.relatedItemPanel.Controls.Add(this.relatedItemGrid);
            this.relatedItemPanel.Controls.Add(this.label12);
            this.relatedItemPanel.Location = new System.Drawing.Point(92, 364);
            this.relatedItemPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.relatedItemPanel.Name = "relatedItemPanel";
            this.relatedItemPanel.Size = new System.Drawing.Size(203, 140);
            this.relatedItemPanel.TabIndex = 108;
            this.relatedItemPanel.Resize += new System.EventHandler(this.relatedItemPanel_Resize);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(415, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 108;
            this.label12.Tag = "スクロールバー表示用のコントロールです";
            // 
            // toneEncodePanel
            // 
            this.toneEncodePanel.AutoScroll = true;
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo4);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo3);
            this.toneEncodePanel.Controls.Add(this.label124);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo2);
            this.toneEncodePanel.Controls.Add(this.label125);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo1);
            this.toneEncodePanel.Controls.Add(this.label126);
            this.toneEncodePanel.Controls.Add(this.toneEncodeApplyButton);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCancelButton);
            this.toneEncodePanel.Controls.Add(this.label127);
            this.toneEncodePanel.Controls.Add(this.toneEncodeOKButton);
            this.toneEncodePanel.Location = new System.Drawing.Point(281, 583);
            this.toneEncodePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneEncodePanel.Name = "toneEncodePanel";
            this.toneEncodePanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toneEncodePanel.Size = new System.Drawing.Size(84, 82);
            this.toneEncodePanel.TabIndex = 100;
            this.toneEncodePanel.Visible = false;
            this.toneEncodePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_FocusChange);
            this.toneEncodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
            this.toneEncodePanel.Click += new System.EventHandler(this.toneEncodePanel_Click);
            // 
            // toneEncodeApplyButton
            // 
            this.toneEncodeApplyButton.Enabled = false;
            this.toneEncodeApplyButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeApplyButton.Location = new System.Drawing.Point(326, 462);
            this.toneEncodeApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.toneEncodeApplyButton.Name = "toneEncodeApplyButton";
            this.toneEncodeApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneEncodeApplyButton.TabIndex = 11;
            this.toneEncodeApplyButton.Text = "Применить";
            this.toneEncodeApplyButton.UseVisualStyleBackColor = true;
            this.toneEncodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
            this.toneEncodeApplyButton.Click += new System.EventHandler(this.toneEncodeApply_Click);
            // 
            // toneEncodeCancelButton
            // 
            this.toneEncodeCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCancelButton.Location = new System.Drawing.Point(186, 462);
            this.toneEncodeCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.toneEncodeCancelButton.Name = "toneEncodeCancelButton";
            this.toneEncodeCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneEncodeCancelButton.TabIndex = 10;
            this.toneEncodeCancelButton.Text = "Отмена";
            this.toneEncodeCancelButton.UseVisualStyleBackColor = true;
            this.toneEncodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
            this.toneEncodeCancelButton.Click += new System.EventHandler(this.toneEncodeCancel_Click);
            // 
            // toneEncodeOKButton
            // 
            this.toneEncodeOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeOKButton.Location = new System.Drawing.Point(47, 462);
            this.toneEncodeOKButton.Margin = new System.Windows.Forms.Padding(47, 4, 3, 4);
            this.toneEncodeOKButton.Name = "toneEncodeOKButton";
            this.toneEncodeOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneEncodeOKButton.TabIndex = 9;
            this.toneEncodeOKButton.Text = "OK";
            this.toneEncodeOKButton.UseVisualStyleBackColor = true;
            this.toneEncodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
            this.toneEncodeOKButton.Click += new System.EventHandler(this.toneEncodeOK_Click);
            // 
            // commonTab
            // 
            this.commonTab.Controls.Add(this.hardwareTab);
            this.commonTab.Controls.Add(this.scanningTab);
            this.commonTab.Controls.Add(this.powerSavingTab);
            this.commonTab.Controls.Add(this.frontPanelTab);
            this.commonTab.Controls.Add(this.keyFunctionTab);
            this.commonTab.Controls.Add(this.emergencyTab);
            this.commonTab.Controls.Add(this.marketingTab);
            this.commonTab.Controls.Add(this.miscellaneousTab);
            this.commonTab.Controls.Add(this.PasswordTab);
            this.commonTab.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonTab.Location = new System.Drawing.Point(0, 8);
            this.commonTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.commonTab.Name = "commonTab";
            this.commonTab.SelectedIndex = 0;
            this.commonTab.Size = new System.Drawing.Size(898, 295);
            this.commonTab.TabIndex = 1;
            this.commonTab.Visible = false;
            this.commonTab.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.commonTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CommonTab_DrawItem);
            this.commonTab.SelectedIndexChanged += new System.EventHandler(this.commonTab_SelectedIndexChanged);
            // 
            // HardwareTab
            // 
            this.hardwareTab.BackColor = System.Drawing.Color.Transparent;
            this.hardwareTab.Controls.Add(this.hardwarePanel);
            this.hardwareTab.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareTab.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hardwareTab.Location = new System.Drawing.Point(4, 25);
            this.hardwareTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareTab.Name = "hardwareTab";
            this.hardwareTab.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareTab.Size = new System.Drawing.Size(890, 266);
            this.hardwareTab.TabIndex = 0;
            this.hardwareTab.Text = "Hardware ";
            this.hardwareTab.UseVisualStyleBackColor = true;
            // 
            // ScanningTab
            // 
            this.scanningTab.BackColor = System.Drawing.Color.Transparent;
            this.scanningTab.Controls.Add(this.scanningPanel);
            this.scanningTab.Location = new System.Drawing.Point(4, 25);
            this.scanningTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningTab.Name = "scanningTab";
            this.scanningTab.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningTab.Size = new System.Drawing.Size(890, 266);
            this.scanningTab.TabIndex = 1;
            this.scanningTab.Text = "Сканирование ";
            this.scanningTab.UseVisualStyleBackColor = true;
            // 
            // PowerSavingTab
            // 
            this.powerSavingTab.BackColor = System.Drawing.Color.Transparent;
            this.powerSavingTab.Controls.Add(this.powerSavingPanel);
            this.powerSavingTab.Location = new System.Drawing.Point(4, 25);
            this.powerSavingTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSavingTab.Name = "powerSavingTab";
            this.powerSavingTab.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSavingTab.Size = new System.Drawing.Size(890, 266);
            this.powerSavingTab.TabIndex = 2;
            this.powerSavingTab.Text = "Энергосбережение ";
            this.powerSavingTab.UseVisualStyleBackColor = true;
            // 
            // FrontPanelTab
            // 
            this.frontPanelTab.BackColor = System.Drawing.Color.Transparent;
            this.frontPanelTab.Controls.Add(this.frontPanelPanel);
            this.frontPanelTab.Location = new System.Drawing.Point(4, 25);
            this.frontPanelTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frontPanelTab.Name = "frontPanelTab";
            this.frontPanelTab.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frontPanelTab.Size = new System.Drawing.Size(890, 266);
            this.frontPanelTab.TabIndex = 3;
            this.frontPanelTab.Text = "Блокировка ";
            this.frontPanelTab.UseVisualStyleBackColor = true;
            // 
            // KeyFunctionTab
            // 
            this.keyFunctionTab.BackColor = System.Drawing.Color.Transparent;
            this.keyFunctionTab.Controls.Add(this.keyFunctionPanel);
            this.keyFunctionTab.Location = new System.Drawing.Point(4, 25);
            this.keyFunctionTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyFunctionTab.Name = "keyFunctionTab";
            this.keyFunctionTab.Size = new System.Drawing.Size(890, 266);
            this.keyFunctionTab.TabIndex = 4;
            this.keyFunctionTab.Text = "Key Func ";
            this.keyFunctionTab.UseVisualStyleBackColor = true;
            // 
            // Emergencytab
            // 
            this.emergencyTab.BackColor = System.Drawing.Color.Transparent;
            this.emergencyTab.Controls.Add(this.emergencyPanel);
            this.emergencyTab.Location = new System.Drawing.Point(4, 25);
            this.emergencyTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyTab.Name = "emergencyTab";
            this.emergencyTab.Size = new System.Drawing.Size(890, 266);
            this.emergencyTab.TabIndex = 5;
            this.emergencyTab.Text = "Авария ";
            this.emergencyTab.UseVisualStyleBackColor = true;
            // 
            // MarketingTab
            // 
            this.marketingTab.BackColor = System.Drawing.Color.Transparent;
            this.marketingTab.Controls.Add(this.marketingPanel);
            this.marketingTab.Location = new System.Drawing.Point(4, 25);
            this.marketingTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingTab.Name = "marketingTab";
            this.marketingTab.Size = new System.Drawing.Size(890, 266);
            this.marketingTab.TabIndex = 6;
            this.marketingTab.Text = "Инфо ";
            this.marketingTab.UseVisualStyleBackColor = true;
            // 
            // MiscellaneousTab
            // 
            this.miscellaneousTab.BackColor = System.Drawing.Color.Transparent;
            this.miscellaneousTab.Controls.Add(this.miscellaneousPanel);
            this.miscellaneousTab.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousTab.Location = new System.Drawing.Point(4, 25);
            this.miscellaneousTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousTab.Name = "miscellaneousTab";
            this.miscellaneousTab.Size = new System.Drawing.Size(890, 266);
            this.miscellaneousTab.TabIndex = 7;
            this.miscellaneousTab.Text = "Разное ";
            this.miscellaneousTab.UseVisualStyleBackColor = true;
            // 
            // PasswordTab
            // 
            this.PasswordTab.BackColor = System.Drawing.Color.Transparent;
            this.PasswordTab.Controls.Add(this.passwordpanel);
            this.PasswordTab.Location = new System.Drawing.Point(4, 25);
            this.PasswordTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PasswordTab.Name = "PasswordTab";
            this.PasswordTab.Size = new System.Drawing.Size(890, 266);
            this.PasswordTab.TabIndex = 8;
            this.PasswordTab.Text = "Пароль ";
            this.PasswordTab.UseVisualStyleBackColor = true;
            // 
            // passwordpanel
            // 
            this.passwordpanel.AutoScroll = true;
            this.passwordpanel.BackColor = System.Drawing.SystemColors.Control;
            this.passwordpanel.Controls.Add(this.label13);
            this.passwordpanel.Controls.Add(this.passwordCombo1);
            this.passwordpanel.Controls.Add(this.label14);
            this.passwordpanel.Controls.Add(this.passwordText1);
            this.passwordpanel.Location = new System.Drawing.Point(-5, 0);
            this.passwordpanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordpanel.Name = "passwordpanel";
            this.passwordpanel.Size = new System.Drawing.Size(890, 265);
            this.passwordpanel.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(57, 17);
            this.label13.Margin = new System.Windows.Forms.Padding(this.COMMONTABPANELHEIGHTDIF, 20, 3, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(198, 24);
            this.label13.TabIndex = 0;
            this.label13.Text = "&Пароль программирования";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordCombo1
            // 
            this.passwordCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.passwordCombo1.FormattingEnabled = true;
            this.passwordCombo1.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.passwordCombo1.Location = new System.Drawing.Point(262, 17);
            this.passwordCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordCombo1.Name = "passwordCombo1";
            this.passwordCombo1.Size = new System.Drawing.Size(151, 24);
            this.passwordCombo1.TabIndex = 1;
            this.passwordCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_Password_TextChanged);
            this.passwordCombo1.Enter += new System.EventHandler(this.passwordCombo1_Enter);
            this.passwordCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordCombo1_KeyDown);
            this.passwordCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged9);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(57, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(198, 24);
            this.label14.TabIndex = 2;
            this.label14.Text = "П&ароль";
            // 
            // PasswordText1
            // 
            this.passwordText1.Location = new System.Drawing.Point(262, 47);
            this.passwordText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordText1.MaxLength = 6;
            this.passwordText1.Multiline = true;
            this.passwordText1.Name = "passwordText1";
            this.passwordText1.Size = new System.Drawing.Size(151, 24);
            this.passwordText1.TabIndex = 3;
            this.passwordText1.Text = "000000";
            this.passwordText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged9);
            this.passwordText1.MouseLeave += new System.EventHandler(this.password_MouseLeave);
            this.passwordText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.passwordText1.Click += new System.EventHandler(this.passwordText1_Enter);
            this.passwordText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordText1_KeyDown);
            this.passwordText1.Leave += new System.EventHandler(this.password_MouseLeave);
            this.passwordText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordText1_KeyPress);
            this.passwordText1.Enter += new System.EventHandler(this.passwordText1_Enter);
            // 
            // commonCancelButton
            // 
            this.commonCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonCancelButton.Location = new System.Drawing.Point(583, 7);
            this.commonCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.commonCancelButton.Name = "commonCancelButton";
            this.commonCancelButton.Size = new System.Drawing.Size(105, 27);
            this.commonCancelButton.TabIndex = this.COMMONTABPANELHEIGHTDIF;
            this.commonCancelButton.Text = "Отмена";
            this.commonCancelButton.UseVisualStyleBackColor = true;
            this.commonCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.commonCancelButton.Click += new System.EventHandler(this.commonCancel_Click);
            // 
            // commonApplyButton
            // 
            this.commonApplyButton.Enabled = false;
            this.commonApplyButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonApplyButton.Location = new System.Drawing.Point(711, 6);
            this.commonApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.commonApplyButton.Name = "commonApplyButton";
            this.commonApplyButton.Size = new System.Drawing.Size(105, 27);
            this.commonApplyButton.TabIndex = 31;
            this.commonApplyButton.Text = "Применить";
            this.commonApplyButton.UseVisualStyleBackColor = true;
            this.commonApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.commonApplyButton.Click += new System.EventHandler(this.commonApply_Click);
            // 
            // commonOKButton
            // 
            this.commonOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonOKButton.Location = new System.Drawing.Point(455, 7);
            this.commonOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.commonOKButton.Name = "commonOKButton";
            this.commonOKButton.Size = new System.Drawing.Size(105, 27);
            this.commonOKButton.TabIndex = 29;
            this.commonOKButton.Text = "OK";
            this.commonOKButton.UseVisualStyleBackColor = true;
            this.commonOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.commonOKButton.Click += new System.EventHandler(this.commonOK_Click);
            // 
            // commonPanel
            // 
            this.commonPanel.AutoScroll = true;
            this.commonPanel.Controls.Add(this.commonButtonPanel);
            this.commonPanel.Controls.Add(this.commonTab);
            this.commonPanel.Location = new System.Drawing.Point(139, CE99.mainScreen.TOPICSPANELHEIGHT);
            this.commonPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.commonPanel.Name = "commonPanel";
            this.commonPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.commonPanel.Size = new System.Drawing.Size(911, 412);
            this.commonPanel.TabIndex = 114;
            this.commonPanel.Visible = false;
            this.commonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.commonPanel.Click += new System.EventHandler(this.commonPanel_Click);
            // 
            // commonButtonPanel
            // 
            this.commonButtonPanel.Controls.Add(this.commonApplyButton);
            this.commonButtonPanel.Controls.Add(this.commonOKButton);
            this.commonButtonPanel.Controls.Add(this.commonCancelButton);
            this.commonButtonPanel.Location = new System.Drawing.Point(4, 331);
            this.commonButtonPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.commonButtonPanel.Name = "commonButtonPanel";
            this.commonButtonPanel.Size = new System.Drawing.Size(880, 47);
            this.commonButtonPanel.TabIndex = 18;
            this.commonButtonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            // 
            // topicsPanel
            // 
            this.topicsPanel.Controls.Add(this.topicsBrowser);
            this.topicsPanel.Location = new System.Drawing.Point(5, 381);
            this.topicsPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topicsPanel.Name = "topicsPanel";
            this.topicsPanel.Size = new System.Drawing.Size(63, 58);
            this.topicsPanel.TabIndex = 72;
            this.topicsPanel.Visible = false;
            this.topicsPanel.Click += new System.EventHandler(this.Panel2_Click);
            // 
            // TopicsBrowser
            // 
            this.topicsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topicsBrowser.Location = new System.Drawing.Point(0, 0);
            this.topicsBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topicsBrowser.MinimumSize = new System.Drawing.Size(23, 25);
            this.topicsBrowser.Name = "topicsBrowser";
            this.topicsBrowser.Size = new System.Drawing.Size(63, 58);
            this.topicsBrowser.TabIndex = 0;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "CE99.chm");
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.Fast;
            this.ultraDockManager.AutoHideDelay = 300;
            this.ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.WindowsDefault;

            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.SettingsKey = "mainScreen.ultraDockManager";

            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.UseDefaultContextMenus = false;
            // 
            // _mainScreenUnpinnedTabAreaLeft
            // 
            this._mainScreenUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._mainScreenUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mainScreenUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 58);
            this._mainScreenUnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._mainScreenUnpinnedTabAreaLeft.Name = "_mainScreenUnpinnedTabAreaLeft";
            this._mainScreenUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._mainScreenUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 713);
            this._mainScreenUnpinnedTabAreaLeft.TabIndex = 122;
            // 
            // _mainScreenUnpinnedTabAreaRight
            // 
            this._mainScreenUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._mainScreenUnpinnedTabAreaRight.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mainScreenUnpinnedTabAreaRight.Location = new System.Drawing.Point(1023, 58);
            this._mainScreenUnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._mainScreenUnpinnedTabAreaRight.Name = "_mainScreenUnpinnedTabAreaRight";
            this._mainScreenUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._mainScreenUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 713);
            this._mainScreenUnpinnedTabAreaRight.TabIndex = 123;
            // 
            // _mainScreenUnpinnedTabAreaTop
            // 
            this._mainScreenUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._mainScreenUnpinnedTabAreaTop.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mainScreenUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 58);
            this._mainScreenUnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._mainScreenUnpinnedTabAreaTop.Name = "_mainScreenUnpinnedTabAreaTop";
            this._mainScreenUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._mainScreenUnpinnedTabAreaTop.Size = new System.Drawing.Size(1023, 0);
            this._mainScreenUnpinnedTabAreaTop.TabIndex = 124;
            // 
            // _mainScreenUnpinnedTabAreaBottom
            // 
            this._mainScreenUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._mainScreenUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mainScreenUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 771);
            this._mainScreenUnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._mainScreenUnpinnedTabAreaBottom.Name = "_mainScreenUnpinnedTabAreaBottom";
            this._mainScreenUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._mainScreenUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1023, 0);
            this._mainScreenUnpinnedTabAreaBottom.TabIndex = 125;
            // 
            // _mainScreenAutoHideControl
            // 
            this._mainScreenAutoHideControl.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mainScreenAutoHideControl.Location = new System.Drawing.Point(0, 58);
            this._mainScreenAutoHideControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._mainScreenAutoHideControl.Name = "_mainScreenAutoHideControl";
            this._mainScreenAutoHideControl.Owner = this.ultraDockManager;
            this._mainScreenAutoHideControl.Size = new System.Drawing.Size(0, 719);
            this._mainScreenAutoHideControl.TabIndex = 126;
            // 
            // FW4process
            // 
            this.FW4process.EnableRaisingEvents = true;
            this.FW4process.StartInfo.Domain = "";
            this.FW4process.StartInfo.FileName = "FW4.exe";
            this.FW4process.StartInfo.LoadUserProfile = false;
            this.FW4process.StartInfo.Password = null;
            this.FW4process.StartInfo.StandardErrorEncoding = null;
            this.FW4process.StartInfo.StandardOutputEncoding = null;
            this.FW4process.StartInfo.UserName = "";
            this.FW4process.StartInfo.Verb = "open";
            this.FW4process.SynchronizingObject = this;
            // 
            // FiveToneCommonPanel
            // 
            this.fiveToneCommonPanel.AutoScroll = true;
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck12);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonApplyButton);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCancelButton);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonOKButton);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo7);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo6);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText9);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText8);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText7);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText6);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText5);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText4);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText3);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText2);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText1);
            this.fiveToneCommonPanel.Controls.Add(this.label30);
            this.fiveToneCommonPanel.Controls.Add(this.label29);
            this.fiveToneCommonPanel.Controls.Add(this.label28);
            this.fiveToneCommonPanel.Controls.Add(this.label27);
            this.fiveToneCommonPanel.Controls.Add(this.label26);
            this.fiveToneCommonPanel.Controls.Add(this.label25);
            this.fiveToneCommonPanel.Controls.Add(this.label24);
            this.fiveToneCommonPanel.Controls.Add(this.label23);
            this.fiveToneCommonPanel.Controls.Add(this.label22);
            this.fiveToneCommonPanel.Controls.Add(this.label21);
            this.fiveToneCommonPanel.Controls.Add(this.label20);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck11);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck10);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck9);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo5);
            this.fiveToneCommonPanel.Controls.Add(this.label19);
            this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo4);
            this.fiveToneCommonPanel.Controls.Add(this.label18);
            this.fiveToneCommonPanel.Controls.Add(this.groupBox5);
            this.fiveToneCommonPanel.Controls.Add(this.groupBox4);
            this.fiveToneCommonPanel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneCommonPanel.Location = new System.Drawing.Point(5, 684);
            this.fiveToneCommonPanel.Name = "fiveToneCommonPanel";
            this.fiveToneCommonPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fiveToneCommonPanel.Size = new System.Drawing.Size(85, this.COMMONAREAHEIGHTBUTTONDIF);
            this.fiveToneCommonPanel.TabIndex = 128;
            this.fiveToneCommonPanel.Visible = false;
            this.fiveToneCommonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonPanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
            // 
            // fiveToneCommonCheck12
            // 
            this.fiveToneCommonCheck12.AutoSize = true;
            this.fiveToneCommonCheck12.Checked = true;
            this.fiveToneCommonCheck12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fiveToneCommonCheck12.Location = new System.Drawing.Point(650, 149);
            this.fiveToneCommonCheck12.Name = "fiveToneCommonCheck12";
            this.fiveToneCommonCheck12.Size = new System.Drawing.Size(83, 20);
            this.fiveToneCommonCheck12.TabIndex = 34;
            this.fiveToneCommonCheck12.Text = "&прослуш";
            this.fiveToneCommonCheck12.UseVisualStyleBackColor = true;
            this.fiveToneCommonCheck12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonCheck12.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonCheck12.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            // 
            // fiveToneCommonApplyButton
            // 
            this.fiveToneCommonApplyButton.Location = new System.Drawing.Point(540, 392);
            this.fiveToneCommonApplyButton.Name = "fiveToneCommonApplyButton";
            this.fiveToneCommonApplyButton.Size = new System.Drawing.Size(120, this.COMMONTABPANELHEIGHTDIF);
            this.fiveToneCommonApplyButton.TabIndex = 33;
            this.fiveToneCommonApplyButton.Text = "Применить";
            this.fiveToneCommonApplyButton.UseVisualStyleBackColor = true;
            this.fiveToneCommonApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
            this.fiveToneCommonApplyButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonCancelButton
            // 
            this.fiveToneCommonCancelButton.Location = new System.Drawing.Point(390, 392);
            this.fiveToneCommonCancelButton.Name = "fiveToneCommonCancelButton";
            this.fiveToneCommonCancelButton.Size = new System.Drawing.Size(120, this.COMMONTABPANELHEIGHTDIF);
            this.fiveToneCommonCancelButton.TabIndex = 32;
            this.fiveToneCommonCancelButton.Text = "Отмена";
            this.fiveToneCommonCancelButton.UseVisualStyleBackColor = true;
            this.fiveToneCommonCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
            this.fiveToneCommonCancelButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonOKButton
            // 
            this.fiveToneCommonOKButton.Location = new System.Drawing.Point(240, 392);
            this.fiveToneCommonOKButton.Name = "fiveToneCommonOKButton";
            this.fiveToneCommonOKButton.Size = new System.Drawing.Size(120, this.COMMONTABPANELHEIGHTDIF);
            this.fiveToneCommonOKButton.TabIndex = 31;
            this.fiveToneCommonOKButton.Text = "OK";
            this.fiveToneCommonOKButton.UseVisualStyleBackColor = true;
            this.fiveToneCommonOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
            this.fiveToneCommonOKButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonCombo7
            // 
            this.fiveToneCommonCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fiveToneCommonCombo7.Enabled = false;
            this.fiveToneCommonCombo7.FormattingEnabled = true;
            this.fiveToneCommonCombo7.Items.AddRange(new object[] {
            CE99.mainScreen.TONEPARAMETERCOMBO12DEFAULTVALUE,
            "+3 dB",
            "+6 dB",
            "+9 dB",
            "+12 dB",
            "+15 dB",
            "+18 dB",
            "+21 dB",
            "+24 dB"});
            this.fiveToneCommonCombo7.Location = new System.Drawing.Point(650, 300);
            this.fiveToneCommonCombo7.Name = "fiveToneCommonCombo7";
            this.fiveToneCommonCombo7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fiveToneCommonCombo7.Size = new System.Drawing.Size(120, 24);
            this.fiveToneCommonCombo7.TabIndex = this.COMMONTABPANELHEIGHTDIF;
            this.fiveToneCommonCombo7.Visible = false;
            this.fiveToneCommonCombo7.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            this.fiveToneCommonCombo7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            // 
            // fiveToneCommonCombo6
            // 
            this.fiveToneCommonCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fiveToneCommonCombo6.FormattingEnabled = true;
            this.fiveToneCommonCombo6.Items.AddRange(new object[] {
            CE99.mainScreen.DUALWATCHVALUE,
            "3 сек",
            "4 сек",
            "5 сек",
            "6 сек",
            "7 сек",
            "8 сек",
            "9 сек",
            "10 сек",
            "15 сек",
            CE99.mainScreen.EMERGENCYCOMBO5DEFAULTVALUE,
            CE99.mainScreen.ARTSTXTIMEVALUE,
            "30 сек",
            CE99.mainScreen.EMERGENCYCOMBO4DEFAULTVALUE,
            "50 сек",
            "60 сек"});
            this.fiveToneCommonCombo6.Location = new System.Drawing.Point(650, 210);
            this.fiveToneCommonCombo6.Name = "fiveToneCommonCombo6";
            this.fiveToneCommonCombo6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fiveToneCommonCombo6.Size = new System.Drawing.Size(120, 24);
            this.fiveToneCommonCombo6.TabIndex = 24;
            this.fiveToneCommonCombo6.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            this.fiveToneCommonCombo6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            // 
            // fiveToneCommonText9
            // 
            this.fiveToneCommonText9.Location = new System.Drawing.Point(650, 270);
            this.fiveToneCommonText9.MaxLength = 9;
            this.fiveToneCommonText9.Name = "fiveToneCommonText9";
            this.fiveToneCommonText9.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText9.TabIndex = 28;
            this.fiveToneCommonText9.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText9.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText9.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText9.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText9.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText9.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText8
            // 
            this.fiveToneCommonText8.Location = new System.Drawing.Point(650, 240);
            this.fiveToneCommonText8.MaxLength = 9;
            this.fiveToneCommonText8.Name = "fiveToneCommonText8";
            this.fiveToneCommonText8.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText8.TabIndex = 26;
            this.fiveToneCommonText8.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText8.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText8.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText8.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText8.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText8.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText7
            // 
            this.fiveToneCommonText7.Location = new System.Drawing.Point(650, 180);
            this.fiveToneCommonText7.MaxLength = 9;
            this.fiveToneCommonText7.Name = "fiveToneCommonText7";
            this.fiveToneCommonText7.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText7.TabIndex = 22;
            this.fiveToneCommonText7.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText7.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText7.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText7.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText7.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText6
            // 
            this.fiveToneCommonText6.Location = new System.Drawing.Point(280, 330);
            this.fiveToneCommonText6.MaxLength = 9;
            this.fiveToneCommonText6.Name = "fiveToneCommonText6";
            this.fiveToneCommonText6.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText6.TabIndex = 20;
            this.fiveToneCommonText6.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText6.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText6.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText6.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText6.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText5
            // 
            this.fiveToneCommonText5.Location = new System.Drawing.Point(280, 300);
            this.fiveToneCommonText5.MaxLength = 9;
            this.fiveToneCommonText5.Name = "fiveToneCommonText5";
            this.fiveToneCommonText5.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText5.TabIndex = 18;
            this.fiveToneCommonText5.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText5.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText5.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText5.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText5.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText4
            // 
            this.fiveToneCommonText4.Location = new System.Drawing.Point(280, 270);
            this.fiveToneCommonText4.MaxLength = 9;
            this.fiveToneCommonText4.Name = "fiveToneCommonText4";
            this.fiveToneCommonText4.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText4.TabIndex = 16;
            this.fiveToneCommonText4.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText4.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText4.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText4.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText4.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            // 
            // fiveToneCommonText3
            // 
            this.fiveToneCommonText3.Location = new System.Drawing.Point(280, 240);
            this.fiveToneCommonText3.MaxLength = 9;
            this.fiveToneCommonText3.Name = "fiveToneCommonText3";
            this.fiveToneCommonText3.Size = new System.Drawing.Size(120, 22);
            this.fiveToneCommonText3.TabIndex = 14;
            this.fiveToneCommonText3.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText3.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            this.fiveToneCommonText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            this.fiveToneCommonText3.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            this.fiveToneCommonText3.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            this.fiveToneCommonText3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            this.fiveToneCommonText3.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            this.fiveToneCommonText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            this.fiveToneCommonText3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
        }
    }
}
