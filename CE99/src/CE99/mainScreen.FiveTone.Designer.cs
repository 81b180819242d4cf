namespace CE99 {
    public partial class mainScreen : System.Windows.Forms.Form {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
            fiveToneCommonText2.Location = new System.Drawing.Point(280, 210);
            fiveToneCommonText2.MaxLength = 9;
            fiveToneCommonText2.Name = "fiveToneCommonText2";
            fiveToneCommonText2.Size = new System.Drawing.Size(120, 22);
            fiveToneCommonText2.TabIndex = 12;
            fiveToneCommonText2.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonText2.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            fiveToneCommonText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonText2.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            fiveToneCommonText2.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            fiveToneCommonText2.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            fiveToneCommonText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            fiveToneCommonText2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonText1.Location = new System.Drawing.Point(280, 180);
            fiveToneCommonText1.MaxLength = 9;
            fiveToneCommonText1.Multiline = true;
            fiveToneCommonText1.Name = "fiveToneCommonText1";
            fiveToneCommonText1.Size = new System.Drawing.Size(120, 22);
            fiveToneCommonText1.TabIndex = 10;
            fiveToneCommonText1.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonText1.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
            fiveToneCommonText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonText1.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
            fiveToneCommonText1.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
            fiveToneCommonText1.Leave += new System.EventHandler(this.fiveToneCommonText_Leave);
            fiveToneCommonText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
            fiveToneCommonText1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            label30.AutoSize = true;
            label30.Enabled = false;
            label30.Location = new System.Drawing.Point(470, 304);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(96, 16);
            label30.TabIndex = 29;
            label30.Text = "Уровень &бип";
            label30.Visible = false;
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(470, COMMONAREAWIDTHBUTTON2DIF);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(112, 16);
            label29.TabIndex = 27;
            label29.Text = "Время ожид &ID";
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(470, 244);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(112, 16);
            label28.TabIndex = 25;
            label28.Text = "Вре&мя автопер";
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(470, 214);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(80, 16);
            label27.TabIndex = 23;
            label27.Text = "&Автосброс";
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(470, 184);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(152, 16);
            label26.TabIndex = 21;
            label26.Text = "&Интервал между бип";
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(100, 334);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(144, 16);
            label25.TabIndex = 19;
            label25.Text = "Врем&я ожид ответа";
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(100, 304);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(120, 16);
            label24.TabIndex = 17;
            label24.Text = "Задержка посл&е";
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(100, COMMONAREAWIDTHBUTTON2DIF);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(120, 16);
            label23.TabIndex = 15;
            label23.Text = "Задер&жка перед";
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(100, 244);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(96, 16);
            label22.TabIndex = 13;
            label22.Text = "&Посл интерв";
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(100, 214);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(96, 16);
            label21.TabIndex = 11;
            label21.Text = "&2-й итервал";
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(100, 184);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(120, 16);
            label20.TabIndex = 9;
            label20.Text = "&Удлин 1-й разр";
            fiveToneCommonCheck11.AutoSize = true;
            fiveToneCommonCheck11.Location = new System.Drawing.Point(450, 150);
            fiveToneCommonCheck11.Name = "fiveToneCommonCheck11";
            fiveToneCommonCheck11.Size = new System.Drawing.Size(131, 20);
            fiveToneCommonCheck11.TabIndex = 8;
            fiveToneCommonCheck11.Text = "Автосброс &бип";
            fiveToneCommonCheck11.UseVisualStyleBackColor = true;
            fiveToneCommonCheck11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck11.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck11.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck10.AutoSize = true;
            fiveToneCommonCheck10.Location = new System.Drawing.Point(270, 150);
            fiveToneCommonCheck10.Name = "fiveToneCommonCheck10";
            fiveToneCommonCheck10.Size = new System.Drawing.Size(107, 20);
            fiveToneCommonCheck10.TabIndex = 7;
            fiveToneCommonCheck10.Text = "&PTT  вызов";
            fiveToneCommonCheck10.UseVisualStyleBackColor = true;
            fiveToneCommonCheck10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck10.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck10.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck9.AutoSize = true;
            fiveToneCommonCheck9.Location = new System.Drawing.Point(90, 150);
            fiveToneCommonCheck9.Name = "fiveToneCommonCheck9";
            fiveToneCommonCheck9.Size = new System.Drawing.Size(187, 20);
            fiveToneCommonCheck9.TabIndex = 6;
            fiveToneCommonCheck9.Text = "&Ожид освобожд канала";
            fiveToneCommonCheck9.UseVisualStyleBackColor = true;
            fiveToneCommonCheck9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck9.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck9.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fiveToneCommonCombo5.FormattingEnabled = true;
            fiveToneCommonCombo5.Items.AddRange( new object[] {
            "ENC №1",
            "ENC №2",
            "ENC №3",
            "ENC №4",
            "ENC №5",
            "ENC №6",
            "ENC №7",
            "ENC №8",
            "ENC №9",
            "ENC №10",
            "ENC №11",
            "ENC №12",
            "ENC №13",
            "ENC №14",
            "ENC №15",
            "ENC №16",
            "ENC №17",
            "ENC №18",
            "ENC №19",
            "ENC №20"});
            fiveToneCommonCombo5.Location = new System.Drawing.Point(710, 100);
            fiveToneCommonCombo5.Name = "fiveToneCommonCombo5";
            fiveToneCommonCombo5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fiveToneCommonCombo5.Size = new System.Drawing.Size(105, 24);
            fiveToneCommonCombo5.TabIndex = 5;
            fiveToneCommonCombo5.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            fiveToneCommonCombo5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(550, 104);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(104, 16);
            label19.TabIndex = 4;
            label19.Text = "Код &вызова 3";
            fiveToneCommonCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fiveToneCommonCombo4.FormattingEnabled = true;
            fiveToneCommonCombo4.Items.AddRange( new object[] {
            "ENC №1",
            "ENC №2",
            "ENC №3",
            "ENC №4",
            "ENC №5",
            "ENC №6",
            "ENC №7",
            "ENC №8",
            "ENC №9",
            "ENC №10",
            "ENC №11",
            "ENC №12",
            "ENC №13",
            "ENC №14",
            "ENC №15",
            "ENC №16",
            "ENC №17",
            "ENC №18",
            "ENC №19",
            "ENC №20"});
            fiveToneCommonCombo4.Location = new System.Drawing.Point(FIVETONE_PANEL_HEIGHT, 100);
            fiveToneCommonCombo4.Name = "fiveToneCommonCombo4";
            fiveToneCommonCombo4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fiveToneCommonCombo4.Size = new System.Drawing.Size(105, 24);
            fiveToneCommonCombo4.TabIndex = 3;
            fiveToneCommonCombo4.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            fiveToneCommonCombo4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(260, 104);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(104, 16);
            label18.TabIndex = 2;
            label18.Text = "&Код вызова 2";
            groupBox5.Controls.Add(this.fiveToneCommonCheck8);
            groupBox5.Controls.Add(this.fiveToneCommonCheck7);
            groupBox5.Controls.Add(this.fiveToneCommonCheck6);
            groupBox5.Controls.Add(this.fiveToneCommonCheck5);
            groupBox5.Controls.Add(this.fiveToneCommonCheck4);
            groupBox5.Controls.Add(this.fiveToneCommonCheck3);
            groupBox5.Controls.Add(this.fiveToneCommonCheck2);
            groupBox5.Controls.Add(this.fiveToneCommonCheck1);
            groupBox5.Location = new System.Drawing.Point(300, 20);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(430, 50);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Сравн разряд";
            fiveToneCommonCheck8.AutoSize = true;
            fiveToneCommonCheck8.Location = new System.Drawing.Point(370, 20);
            fiveToneCommonCheck8.Name = "fiveToneCommonCheck8";
            fiveToneCommonCheck8.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck8.TabIndex = 7;
            fiveToneCommonCheck8.Text = "&8";
            fiveToneCommonCheck8.UseVisualStyleBackColor = true;
            fiveToneCommonCheck8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck8.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck8.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck7.AutoSize = true;
            fiveToneCommonCheck7.Location = new System.Drawing.Point(320, 20);
            fiveToneCommonCheck7.Name = "fiveToneCommonCheck7";
            fiveToneCommonCheck7.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck7.TabIndex = 6;
            fiveToneCommonCheck7.Text = "&7";
            fiveToneCommonCheck7.UseVisualStyleBackColor = true;
            fiveToneCommonCheck7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck7.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck6.AutoSize = true;
            fiveToneCommonCheck6.Location = new System.Drawing.Point(270, 20);
            fiveToneCommonCheck6.Name = "fiveToneCommonCheck6";
            fiveToneCommonCheck6.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck6.TabIndex = 5;
            fiveToneCommonCheck6.Text = "&6";
            fiveToneCommonCheck6.UseVisualStyleBackColor = true;
            fiveToneCommonCheck6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck6.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck5.AutoSize = true;
            fiveToneCommonCheck5.Location = new System.Drawing.Point(220, 20);
            fiveToneCommonCheck5.Name = "fiveToneCommonCheck5";
            fiveToneCommonCheck5.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck5.TabIndex = 4;
            fiveToneCommonCheck5.Text = "&5";
            fiveToneCommonCheck5.UseVisualStyleBackColor = true;
            fiveToneCommonCheck5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck5.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck4.AutoSize = true;
            fiveToneCommonCheck4.Location = new System.Drawing.Point(170, 20);
            fiveToneCommonCheck4.Name = "fiveToneCommonCheck4";
            fiveToneCommonCheck4.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck4.TabIndex = 3;
            fiveToneCommonCheck4.Text = "&4";
            fiveToneCommonCheck4.UseVisualStyleBackColor = true;
            fiveToneCommonCheck4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck4.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck3.AutoSize = true;
            fiveToneCommonCheck3.Location = new System.Drawing.Point(120, 20);
            fiveToneCommonCheck3.Name = "fiveToneCommonCheck3";
            fiveToneCommonCheck3.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck3.TabIndex = 2;
            fiveToneCommonCheck3.Text = "&3";
            fiveToneCommonCheck3.UseVisualStyleBackColor = true;
            fiveToneCommonCheck3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck3.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck2.AutoSize = true;
            fiveToneCommonCheck2.Location = new System.Drawing.Point(70, 20);
            fiveToneCommonCheck2.Name = "fiveToneCommonCheck2";
            fiveToneCommonCheck2.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck2.TabIndex = 1;
            fiveToneCommonCheck2.Text = "&2";
            fiveToneCommonCheck2.UseVisualStyleBackColor = true;
            fiveToneCommonCheck2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck2.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            fiveToneCommonCheck1.AutoSize = true;
            fiveToneCommonCheck1.Location = new System.Drawing.Point(20, 20);
            fiveToneCommonCheck1.Name = "fiveToneCommonCheck1";
            fiveToneCommonCheck1.Size = new System.Drawing.Size(35, 20);
            fiveToneCommonCheck1.TabIndex = 0;
            fiveToneCommonCheck1.Text = "&1";
            fiveToneCommonCheck1.UseVisualStyleBackColor = true;
            fiveToneCommonCheck1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCheck1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCheck1.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
            groupBox4.Controls.Add(this.fiveToneCommonCombo3);
            groupBox4.Controls.Add(this.fiveToneCommonCombo2);
            groupBox4.Controls.Add(this.fiveToneCommonCombo1);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(label16);
            groupBox4.Controls.Add(label15);
            groupBox4.Location = new System.Drawing.Point(COMMONTABPANELHEIGHTDIF, 20);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(208, 116);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "тон";
            fiveToneCommonCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fiveToneCommonCombo3.FormattingEnabled = true;
            fiveToneCommonCombo3.Items.AddRange( new object[] {
            "тон 0",
            "тон 1",
            "тон 2",
            "тон 3",
            "тон 4",
            "тон 5",
            "тон 6",
            "тон 7",
            "Тон 8",
            "Тон 9",
            "Тон A",
            "Тон B",
            "Тон C",
            "Тон D",
            "Тон E",
            "Тон F"});
            fiveToneCommonCombo3.Location = new System.Drawing.Point(104, 80);
            fiveToneCommonCombo3.Name = "fiveToneCommonCombo3";
            fiveToneCommonCombo3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fiveToneCommonCombo3.Size = new System.Drawing.Size(90, 24);
            fiveToneCommonCombo3.TabIndex = 5;
            fiveToneCommonCombo3.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            fiveToneCommonCombo3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            fiveToneCommonCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fiveToneCommonCombo2.FormattingEnabled = true;
            fiveToneCommonCombo2.Items.AddRange( new object[] {
            "Тон 0",
            "Тон 1",
            "Тон 2",
            "Тон 3",
            "Тон 4",
            "Тон 5",
            "Тон 6",
            "Тон 7",
            "Тон 8",
            "Тон 9",
            "Тон A",
            "Тон B",
            "Тон C",
            "Тон D",
            "Тон E"});
            fiveToneCommonCombo2.Location = new System.Drawing.Point(104, 50);
            fiveToneCommonCombo2.Name = "fiveToneCommonCombo2";
            fiveToneCommonCombo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fiveToneCommonCombo2.Size = new System.Drawing.Size(90, 24);
            fiveToneCommonCombo2.TabIndex = 3;
            fiveToneCommonCombo2.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            fiveToneCommonCombo2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            fiveToneCommonCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fiveToneCommonCombo1.DropDownWidth = 90;
            fiveToneCommonCombo1.FormattingEnabled = true;
            fiveToneCommonCombo1.Items.AddRange( new object[] {
            "Тон 0",
            "Тон 1",
            "Тон 2",
            "Тон 3",
            "Тон 4",
            "Тон 5",
            "Тон 6",
            "Тон 7",
            "Тон 8",
            "Тон 9",
            "Тон A",
            "Тон B",
            "Тон C",
            "Тон D",
            "Тон E"});
            fiveToneCommonCombo1.Location = new System.Drawing.Point(104, 20);
            fiveToneCommonCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            fiveToneCommonCombo1.Name = "fiveToneCommonCombo1";
            fiveToneCommonCombo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fiveToneCommonCombo1.Size = new System.Drawing.Size(90, 24);
            fiveToneCommonCombo1.TabIndex = 1;
            fiveToneCommonCombo1.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
            fiveToneCommonCombo1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
            fiveToneCommonCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
            fiveToneCommonCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            fiveToneCommonCombo1.Click += new System.EventHandler(this.fiveToneCommon_Enter);
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(20, 84);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(72, 16);
            label17.TabIndex = 4;
            label17.Text = "Посл &инт";
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(20, 54);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(40, 16);
            label16.TabIndex = 2;
            label16.Text = "&Ретр";
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(20, 24);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(48, 16);
            label15.TabIndex = 0;
            label15.Text = "&Групп";
            fiveToneTablePanel.AutoScroll = true;
            fiveToneTablePanel.Controls.Add(this.fiveToneTableFlexGrid);
            fiveToneTablePanel.Controls.Add(this.fiveToneTableApplyButton);
            fiveToneTablePanel.Controls.Add(this.fiveToneTableCancelButton);
            fiveToneTablePanel.Controls.Add(this.fiveToneTableOKButton);
            fiveToneTablePanel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            fiveToneTablePanel.Location = new System.Drawing.Point(95, 686);
            fiveToneTablePanel.Name = "fiveToneTablePanel";
            fiveToneTablePanel.Size = new System.Drawing.Size(89, 73);
            fiveToneTablePanel.TabIndex = 129;
            fiveToneTablePanel.Visible = false;
            fiveToneTablePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
            fiveToneTablePanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
            this.fiveToneTableFlexGrid.AutoClipboard = true;
            this.fiveToneTableFlexGrid.ColumnInfo = resources.GetString("fiveToneTableFlexGrid.ColumnInfo");
            this.fiveToneTableFlexGrid.Location = new System.Drawing.Point(48, 10);
            this.fiveToneTableFlexGrid.Name = "fiveToneTableFlexGrid";
            this.fiveToneTableFlexGrid.Rows.Count = 19;
            this.fiveToneTableFlexGrid.Rows.DefaultSize = 19;
            this.fiveToneTableFlexGrid.Rows.Fixed = 2;
            this.fiveToneTableFlexGrid.Size = new System.Drawing.Size(804, 370);
            this.fiveToneTableFlexGrid.StyleInfo = resources.GetString("fiveToneTableFlexGrid.StyleInfo");
            this.fiveToneTableFlexGrid.TabIndex = 0;
            this.fiveToneTableFlexGrid.Click += new System.EventHandler(this.fiveToneTableFlexGrid_Click);
            this.fiveToneTableFlexGrid.Enter += new System.EventHandler(this.fiveToneTable_Enter);
            this.fiveToneTableFlexGrid.ChangeEdit += new System.EventHandler(this.fiveToneTableFlexGrid_ChangeEdit);
            this.fiveToneTableFlexGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fiveToneTableFlexGrid_KeyPressEdit);
            this.fiveToneTableFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_AfterEdit);
            this.fiveToneTableFlexGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneTableFlexGrid_KeyDown);
            this.fiveToneTableFlexGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fiveToneTableFlexGrid_ValidateEdit);
            this.fiveToneTableFlexGrid.SelChange += new System.EventHandler(this.fiveToneTable_Enter);
            this.fiveToneTableFlexGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_LeaveEdit);
            this.fiveToneTableFlexGrid.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_SetupEditor);
            this.fiveToneTableFlexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_BeforeEdit);
            this.fiveToneTableFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
            this.fiveToneTableFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneTableFlexGrid_KeyPress);
            this.fiveToneTableFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_CellChanged);
            fiveToneTableApplyButton.Location = new System.Drawing.Point(540, 392);
            fiveToneTableApplyButton.Name = "fiveToneTableApplyButton";
            fiveToneTableApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneTableApplyButton.TabIndex = 3;
            fiveToneTableApplyButton.Text = "Применить";
            fiveToneTableApplyButton.UseVisualStyleBackColor = true;
            fiveToneTableApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
            fiveToneTableApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
            fiveToneTableApplyButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
            fiveToneTableCancelButton.Location = new System.Drawing.Point(390, 392);
            fiveToneTableCancelButton.Name = "fiveToneTableCancelButton";
            fiveToneTableCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneTableCancelButton.TabIndex = 2;
            fiveToneTableCancelButton.Text = "Отмена";
            fiveToneTableCancelButton.UseVisualStyleBackColor = true;
            fiveToneTableCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
            fiveToneTableCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
            fiveToneTableCancelButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
            fiveToneTableOKButton.Location = new System.Drawing.Point(240, 392);
            fiveToneTableOKButton.Name = "fiveToneTableOKButton";
            fiveToneTableOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneTableOKButton.TabIndex = 1;
            fiveToneTableOKButton.Text = "OK";
            fiveToneTableOKButton.UseVisualStyleBackColor = true;
            fiveToneTableOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
            fiveToneTableOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
            fiveToneTableOKButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
            fiveToneSystemPanel.AutoScroll = true;
            fiveToneSystemPanel.Controls.Add(this.fiveToneSystemFlexGrid);
            fiveToneSystemPanel.Controls.Add(this.fiveToneSystemApplyButton);
            fiveToneSystemPanel.Controls.Add(this.fiveToneSystemCancelButton);
            fiveToneSystemPanel.Controls.Add(this.fiveToneSystemOKButton);
            fiveToneSystemPanel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            fiveToneSystemPanel.Location = new System.Drawing.Point(190, 688);
            fiveToneSystemPanel.Name = "fiveToneSystemPanel";
            fiveToneSystemPanel.Size = new System.Drawing.Size(83, 71);
            fiveToneSystemPanel.TabIndex = 130;
            fiveToneSystemPanel.Visible = false;
            fiveToneSystemPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
            fiveToneSystemPanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
            this.fiveToneSystemFlexGrid.ColumnInfo = resources.GetString("fiveToneSystemFlexGrid.ColumnInfo");
            this.fiveToneSystemFlexGrid.Location = new System.Drawing.Point(6, 10);
            this.fiveToneSystemFlexGrid.Name = "fiveToneSystemFlexGrid";
            this.fiveToneSystemFlexGrid.Rows.Count = 18;
            this.fiveToneSystemFlexGrid.Rows.DefaultSize = 19;
            this.fiveToneSystemFlexGrid.Rows.Fixed = 2;
            this.fiveToneSystemFlexGrid.Size = new System.Drawing.Size(950, 350);
            this.fiveToneSystemFlexGrid.StyleInfo = resources.GetString("fiveToneSystemFlexGrid.StyleInfo");
            this.fiveToneSystemFlexGrid.TabIndex = 0;
            this.fiveToneSystemFlexGrid.Click += new System.EventHandler(this.fiveToneSystemFlexGrid_Click);
            this.fiveToneSystemFlexGrid.Enter += new System.EventHandler(this.fiveToneSystemGrid_Enter);
            this.fiveToneSystemFlexGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneSystemFlexGrid_KeyDown);
            this.fiveToneSystemFlexGrid.SelChange += new System.EventHandler(this.fiveToneSystemGrid_Enter);
            this.fiveToneSystemFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
            this.fiveToneSystemFlexGrid.DoubleClick += new System.EventHandler(this.fiveToneSystemFlexGrid_DoubleClick);
            this.fiveToneSystemFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneSystemFlexGrid_KeyPress);
            this.fiveToneSystemFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneSystemFlexGrid_CellChanged);
            fiveToneSystemApplyButton.Location = new System.Drawing.Point(540, 392);
            fiveToneSystemApplyButton.Name = "fiveToneSystemApplyButton";
            fiveToneSystemApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneSystemApplyButton.TabIndex = 3;
            fiveToneSystemApplyButton.Text = "Применить";
            fiveToneSystemApplyButton.UseVisualStyleBackColor = true;
            fiveToneSystemApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
            fiveToneSystemApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
            fiveToneSystemApplyButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
            fiveToneSystemCancelButton.Location = new System.Drawing.Point(390, 392);
            fiveToneSystemCancelButton.Name = "fiveToneSystemCancelButton";
            fiveToneSystemCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneSystemCancelButton.TabIndex = 2;
            fiveToneSystemCancelButton.Text = "Отмена";
            fiveToneSystemCancelButton.UseVisualStyleBackColor = true;
            fiveToneSystemCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
            fiveToneSystemCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
            fiveToneSystemCancelButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
            fiveToneSystemOKButton.Location = new System.Drawing.Point(240, 392);
            fiveToneSystemOKButton.Name = "fiveToneSystemOKButton";
            fiveToneSystemOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneSystemOKButton.TabIndex = 1;
            fiveToneSystemOKButton.Text = "OK";
            fiveToneSystemOKButton.UseVisualStyleBackColor = true;
            fiveToneSystemOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
            fiveToneSystemOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
            fiveToneSystemOKButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
            fiveToneEncodePanel.AutoScroll = true;
            fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeFlexGrid);
            fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeApplyButton);
            fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeCancelButton);
            fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeOKButton);
            fiveToneEncodePanel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            fiveToneEncodePanel.Location = new System.Drawing.Point(282, 688);
            fiveToneEncodePanel.Name = "fiveToneEncodePanel";
            fiveToneEncodePanel.Size = new System.Drawing.Size(82, 73);
            fiveToneEncodePanel.TabIndex = 132;
            fiveToneEncodePanel.Visible = false;
            fiveToneEncodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
            fiveToneEncodePanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
            this.fiveToneEncodeFlexGrid.ColumnInfo = resources.GetString("fiveToneEncodeFlexGrid.ColumnInfo");
            this.fiveToneEncodeFlexGrid.Location = new System.Drawing.Point(320, 10);
            this.fiveToneEncodeFlexGrid.Name = "fiveToneEncodeFlexGrid";
            this.fiveToneEncodeFlexGrid.Rows.Count = 22;
            this.fiveToneEncodeFlexGrid.Rows.DefaultSize = 19;
            this.fiveToneEncodeFlexGrid.Rows.Fixed = 2;
            this.fiveToneEncodeFlexGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.fiveToneEncodeFlexGrid.Size = new System.Drawing.Size(261, 348);
            this.fiveToneEncodeFlexGrid.StyleInfo = resources.GetString("fiveToneEncodeFlexGrid.StyleInfo");
            this.fiveToneEncodeFlexGrid.TabIndex = 0;
            this.fiveToneEncodeFlexGrid.Click += new System.EventHandler(this.fiveToneEncodeFlexGrid_Click);
            this.fiveToneEncodeFlexGrid.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
            this.fiveToneEncodeFlexGrid.ChangeEdit += new System.EventHandler(this.fiveToneEncodeFlexGrid_ChangeEdit);
            this.fiveToneEncodeFlexGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fiveToneEncodeFlexGrid_KeyPressEdit);
            this.fiveToneEncodeFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_AfterEdit);
            this.fiveToneEncodeFlexGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fiveToneEncodeFlexGrid_ValidateEdit);
            this.fiveToneEncodeFlexGrid.SelChange += new System.EventHandler(this.fiveToneEncodeFlexGrid_Click);
            this.fiveToneEncodeFlexGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_LeaveEdit);
            this.fiveToneEncodeFlexGrid.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.fiveToneEncodeFlexGrid_KeyDownEdit);
            this.fiveToneEncodeFlexGrid.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_SetupEditor);
            this.fiveToneEncodeFlexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_BeforeEdit);
            this.fiveToneEncodeFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
            this.fiveToneEncodeFlexGrid.DoubleClick += new System.EventHandler(this.fiveToneEncodeFlexGrid_DoubleClick);
            this.fiveToneEncodeFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneEncodeFlexGrid_KeyPress);
            this.fiveToneEncodeFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_CellChanged);
            fiveToneEncodeApplyButton.Location = new System.Drawing.Point(540, 392);
            fiveToneEncodeApplyButton.Name = "fiveToneEncodeApplyButton";
            fiveToneEncodeApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneEncodeApplyButton.TabIndex = 3;
            fiveToneEncodeApplyButton.Text = "Применить";
            fiveToneEncodeApplyButton.UseVisualStyleBackColor = true;
            fiveToneEncodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
            fiveToneEncodeApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
            fiveToneEncodeApplyButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
            fiveToneEncodeCancelButton.Location = new System.Drawing.Point(390, 392);
            fiveToneEncodeCancelButton.Name = "fiveToneEncodeCancelButton";
            fiveToneEncodeCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneEncodeCancelButton.TabIndex = 2;
            fiveToneEncodeCancelButton.Text = "Отмена";
            fiveToneEncodeCancelButton.UseVisualStyleBackColor = true;
            fiveToneEncodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
            fiveToneEncodeCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
            fiveToneEncodeCancelButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
            fiveToneEncodeOKButton.Location = new System.Drawing.Point(240, 392);
            fiveToneEncodeOKButton.Name = "fiveToneEncodeOKButton";
            fiveToneEncodeOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
            fiveToneEncodeOKButton.TabIndex = 1;
            fiveToneEncodeOKButton.Text = "OK";
            fiveToneEncodeOKButton.UseVisualStyleBackColor = true;
            fiveToneEncodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
            fiveToneEncodeOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
            fiveToneEncodeOKButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1023, 793);
            this.Controls.Add(this._mainScreenAutoHideControl);
            this.Controls.Add(fiveToneDecodePanel);
            this.Controls.Add(fiveToneEncodePanel);
            this.Controls.Add(fiveToneCommonPanel);
            this.Controls.Add(toneEncodePanel);
            this.Controls.Add(fiveToneSystemPanel);
            this.Controls.Add(toneSystemPanel);
            this.Controls.Add(toneParameterPanel);
            this.Controls.Add(dtmfAniPanel);
            this.Controls.Add(fiveToneTablePanel);
            this.Controls.Add(toneTablePanel);
            this.Controls.Add(dtmfPanel);
            this.Controls.Add(dtmfCodePanel);
            this.Controls.Add(relatedItemPanel);
            this.Controls.Add(statusPanel);
            this.Controls.Add(topicsPanel);
            this.Controls.Add(commonPanel);
            this.Controls.Add(this._mainScreenUnpinnedTabAreaTop);
            this.Controls.Add(this._mainScreenUnpinnedTabAreaBottom);
            this.Controls.Add(this._mainScreenUnpinnedTabAreaLeft);
            this.Controls.Add(this._mainScreenUnpinnedTabAreaRight);
            this.Controls.Add(toolStrip);
            this.Controls.Add(menuStrip);
            this.Controls.Add(statusStrip);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            IsMdiContainer = true;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "mainScreen";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CE99";
            Load += new System.EventHandler(this.mainScreen_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainScreen_FormClosing);
            statusPanel.ResumeLayout(false);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            hardwarePanel.ResumeLayout(false);
            hardwarePanel.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            fiveToneDecodePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneDecodeFlexGrid)).EndInit();
            toneSystemPanel.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toneSystemGrid)).EndInit();
            toneTablePanel.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            scanningPanel.ResumeLayout(false);
            powerSavingPanel.ResumeLayout(false);
            frontPanelPanel.ResumeLayout(false);
            keyFunctionPanel.ResumeLayout(false);
            emergencyPanel.ResumeLayout(false);
            emergencyPanel.PerformLayout();
            marketingPanel.ResumeLayout(false);
            marketingPanel.PerformLayout();
            miscellaneousPanel.ResumeLayout(false);
            miscellaneousPanel.PerformLayout();
            dtmfAniPanel.ResumeLayout(false);
            dtmfAniPanel.PerformLayout();
            dtmfPanel.ResumeLayout(false);
            dtmfPanel.PerformLayout();
            dtmfCodePanel.ResumeLayout(false);
            dtmfCodePanel.PerformLayout();
            toneParameterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.relatedItemGrid)).EndInit();
            relatedItemPanel.ResumeLayout(false);
            toneEncodePanel.ResumeLayout(false);
            commonTab.ResumeLayout(false);
            hardwareTab.ResumeLayout(false);
            scanningTab.ResumeLayout(false);
            powerSavingTab.ResumeLayout(false);
            frontPanelTab.ResumeLayout(false);
            keyFunctionTab.ResumeLayout(false);
            emergencyTab.ResumeLayout(false);
            marketingTab.ResumeLayout(false);
            miscellaneousTab.ResumeLayout(false);
            PasswordTab.ResumeLayout(false);
            passwordpanel.ResumeLayout(false);
            passwordpanel.PerformLayout();
            commonPanel.ResumeLayout(false);
            commonButtonPanel.ResumeLayout(false);
            topicsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            fiveToneCommonPanel.ResumeLayout(false);
            fiveToneCommonPanel.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            fiveToneTablePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneTableFlexGrid)).EndInit();
            fiveToneSystemPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneSystemFlexGrid)).EndInit();
            fiveToneEncodePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneEncodeFlexGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
