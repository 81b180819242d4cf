using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using serial;
using System.Drawing;
using System.Security.Policy;

namespace CE99
{
    public partial class mainScreen : Form
    {
        /// <summary>
        /// Builds the emergency, serial, general and DTMF ANI pages; each starts hidden.
        /// </summary>
        void InitializeComponentPart5()
        {
            emergencyPanel.Controls.Add(this.emergencyCombo5);
            emergencyPanel.Controls.Add(this.emergencyCombo4);
            emergencyPanel.Controls.Add(this.emergencyCombo3);
            emergencyPanel.Controls.Add(this.emergencyCombo2);
            emergencyPanel.Controls.Add(this.label52);
            emergencyPanel.Controls.Add(this.label53);
            emergencyPanel.Controls.Add(this.label54);
            emergencyPanel.Controls.Add(this.label55);
            emergencyPanel.Controls.Add(this.label56);
            emergencyPanel.Controls.Add(this.emergencyCombo1);
            emergencyPanel.Controls.Add(this.label57);

            emergencyPanel.Location = new System.Drawing.Point(-5, 0);
            emergencyPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            emergencyPanel.Name = "emergencyPanel";
            emergencyPanel.Size = new System.Drawing.Size(890, 265);
            emergencyPanel.TabIndex = 86;
            emergencyPanel.Visible = false;
            this.emergencyPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            //
            // emergencyCombo8
            //
            this.emergencyCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo8.FormattingEnabled = true;
            this.emergencyCombo8.Items.AddRange(new object[] {
            "Вкл",
            "Выкл"});
            this.emergencyCombo8.Location = new System.Drawing.Point(675, 19);
            this.emergencyCombo8.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.emergencyCombo8.Name = "emergencyCombo8";
            this.emergencyCombo8.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo8.TabIndex = 93;
            this.emergencyCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo8.Enter += new System.EventHandler(emergencyCombo8_Enter);
            this.emergencyCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency8_KeyDown);
            this.emergencyCombo8.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo8.Click += new System.EventHandler(emergencyCombo8_Enter);
            // 
            // emergencyLabel8
            // 
            this.emergencyLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.emergencyLabel8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyLabel8.Location = new System.Drawing.Point(489, 19);
            this.emergencyLabel8.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.emergencyLabel8.Name = "emergencyLabel8";
            this.emergencyLabel8.Size = new System.Drawing.Size(175, 24);
            this.emergencyLabel8.TabIndex = 92;
            this.emergencyLabel8.Text = "Авария RX &Бип";
            this.emergencyLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyText1
            //
            this.emergencyText1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyText1.Location = new System.Drawing.Point(292, 107);
            this.emergencyText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyText1.MaxLength = 15;
            this.emergencyText1.Multiline = true;
            this.emergencyText1.Name = "emergencyText1";
            this.emergencyText1.Size = new System.Drawing.Size(174, 24);
            this.emergencyText1.TabIndex = 81;
            this.emergencyText1.TextChanged += new System.EventHandler(this.emergencyText1_TextChanged);
            this.emergencyText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.emergencyText1.Click += new System.EventHandler(emergencyText1_Enter);
            this.emergencyText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emergencyText1_KeyDown);
            this.emergencyText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emergencyText1_KeyPress);
            this.emergencyText1.Enter += new System.EventHandler(this.emergencyText1_Enter);
            // 
            // emergencyCombo7
            // 
            this.emergencyCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo7.FormattingEnabled = true;
            this.emergencyCombo7.Items.AddRange(new object[] {
            " 5 мин",
            EMERGENCYCOMBO7DEFAULTVALUE,
            "15 мин",
            "20 мин",
            "25 мин",
            "30 мин",
            "35 мин",
            "40 мин",
            "45 мин",
            "50 мин",
            "55 мин",
            "60 мин"});
            this.emergencyCombo7.Location = new System.Drawing.Point(292, 227);
            this.emergencyCombo7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyCombo7.Name = "emergencyCombo7";
            this.emergencyCombo7.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo7.TabIndex = 89;
            this.emergencyCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo7.Enter += new System.EventHandler(emergencyCombo7_Enter);
            this.emergencyCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency7_KeyDown);
            this.emergencyCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo7.Click += new System.EventHandler(emergencyCombo7_Enter);
            //
            // label50
            //
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label50.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(57, 227);
            this.label50.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(227, 24);
            this.label50.TabIndex = 88;
            this.label50.Text = "&Таймер одинокого работника";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyCombo6
            // 
            this.emergencyCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo6.FormattingEnabled = true;
            this.emergencyCombo6.Items.AddRange(new object[] {
            " 1 сек",
            EMERGENCYCOMBO6DEFAULTVALUE,
            " 3 сек",
            " 4 сек"});
            this.emergencyCombo6.Location = new System.Drawing.Point(292, 197);
            this.emergencyCombo6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyCombo6.Name = "emergencyCombo6";
            this.emergencyCombo6.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo6.TabIndex = 87;
            this.emergencyCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo6.Enter += new System.EventHandler(emergencyCombo6_Enter);
            this.emergencyCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency6_KeyDown);
            this.emergencyCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo6.Click += new System.EventHandler(emergencyCombo6_Enter);
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(57, 197);
            this.label51.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(227, 24);
            this.label51.TabIndex = 86;
            this.label51.Text = "Вре&мя аварийной кнопки";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyCombo5
            // 
            this.emergencyCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo5.FormattingEnabled = true;
            this.emergencyCombo5.Items.AddRange(new object[] {
            " 5 сек",
            "10 сек",
            "15 сек",
            EMERGENCYCOMBO5DEFAULTVALUE,
            ARTSTXTIMEVALUE,
            "30 сек",
            "35 сек",
            EMERGENCYCOMBO4DEFAULTVALUE,
            "45 сек",
            "50 сек",
            "55 сек",
            "60 сек",
            "65 сек",
            "70 сек",
            "75 сек",
            "80 сек"});
            this.emergencyCombo5.Location = new System.Drawing.Point(292, 167);
            this.emergencyCombo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyCombo5.Name = "emergencyCombo5";
            this.emergencyCombo5.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo5.TabIndex = 85;
            this.emergencyCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo5.Enter += new System.EventHandler(emergencyCombo5_Enter);
            this.emergencyCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency5_KeyDown);
            this.emergencyCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo5.Click += new System.EventHandler(emergencyCombo5_Enter);
            // 
            // emergencyCombo4
            // 
            this.emergencyCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo4.FormattingEnabled = true;
            this.emergencyCombo4.Items.AddRange(new object[] {
            " 5 сек",
            "10 сек",
            "15 сек",
            EMERGENCYCOMBO5DEFAULTVALUE,
            ARTSTXTIMEVALUE,
            "30 сек",
            "35 сек",
            EMERGENCYCOMBO4DEFAULTVALUE,
            "45 сек",
            "50 сек",
            "55 сек",
            "60 сек",
            "65 сек",
            "70 сек",
            "75 сек",
            "80 сек"});
            this.emergencyCombo4.Location = new System.Drawing.Point(292, 137);
            this.emergencyCombo4.Margin = new System.Windows.Forms.Padding(3, COMMONTABPANELHEIGHTDIF, 23, 4);
            this.emergencyCombo4.Name = "emergencyCombo4";
            this.emergencyCombo4.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo4.TabIndex = 83;
            this.emergencyCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo4.Enter += new System.EventHandler(emergencyCombo4_Enter);
            this.emergencyCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency4_KeyDown);
            this.emergencyCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo4.Click += new System.EventHandler(emergencyCombo4_Enter);
            // 
            // emergencyCombo3
            // 
            this.emergencyCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo3.FormattingEnabled = true;
            this.emergencyCombo3.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.emergencyCombo3.Location = new System.Drawing.Point(292, 77);
            this.emergencyCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyCombo3.Name = "emergencyCombo3";
            this.emergencyCombo3.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo3.TabIndex = 79;
            this.emergencyCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo3.Enter += new System.EventHandler(emergencyCombo3_Enter);
            this.emergencyCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency3_KeyDown);
            this.emergencyCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo3.Click += new System.EventHandler(emergencyCombo3_Enter);
            // 
            // emergencyCombo2
            // 
            this.emergencyCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo2.FormattingEnabled = true;
            this.emergencyCombo2.Items.AddRange(new object[] {
            EMERGENCYCOMBO2DEFAULTVALUE,
            " 2 Кан",
            " 3 Кан",
            " 4 Кан",
            " 5 Кан",
            " 6 Кан",
            " 7 Кан",
            " 8 Кан",
            " 9 Кан",
            "10 Кан",
            "11 Кан",
            "12 Кан",
            "13 Кан",
            "14 Кан",
            "15 Кан",
            "16 Кан"});
            this.emergencyCombo2.Location = new System.Drawing.Point(292, 47);
            this.emergencyCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.emergencyCombo2.Name = "emergencyCombo2";
            this.emergencyCombo2.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo2.TabIndex = 77;
            this.emergencyCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo2.Leave += new System.EventHandler(this.emergencyCombo2_Leave);
            this.emergencyCombo2.Enter += new System.EventHandler(emergencyCombo2_Enter);
            this.emergencyCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency2_KeyDown);
            this.emergencyCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo2.Click += new System.EventHandler(emergencyCombo2_Enter);
            // 
            // label52
            // 
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label52.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(57, 107);
            this.label52.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(227, 24);
            this.label52.TabIndex = 80;
            this.label52.Text = "Аварийный &DTMF код";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label53.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(57, 167);
            this.label53.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(227, 24);
            this.label53.TabIndex = 84;
            this.label53.Text = "Аварийная п&ередача";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label54.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(57, 137);
            this.label54.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(227, 24);
            this.label54.TabIndex = 82;
            this.label54.Text = "Аварийный &прием";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label55.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(57, 77);
            this.label55.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(227, 24);
            this.label55.TabIndex = 78;
            this.label55.Text = "Авар тихий &режим";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label56.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(57, 47);
            this.label56.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(227, 24);
            this.label56.TabIndex = 76;
            this.label56.Text = "&Выбрать канал";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyCombo1
            // 
            this.emergencyCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo1.FormattingEnabled = true;
            this.emergencyCombo1.Items.AddRange(new object[] {
            EMERGENCYCOMBO1DEFAULTVALUE,
            "Приоритетный канал",
            "Выбрать канал"});
            this.emergencyCombo1.Location = new System.Drawing.Point(292, 17);
            this.emergencyCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.emergencyCombo1.Name = "emergencyCombo1";
            this.emergencyCombo1.Size = new System.Drawing.Size(174, 24);
            this.emergencyCombo1.TabIndex = COMMONAREAHEIGHTBUTTONDIF;
            this.emergencyCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo1.Leave += new System.EventHandler(this.emergencyCombo1_Leave);
            this.emergencyCombo1.Enter += new System.EventHandler(emergencyCombo1_Enter);
            this.emergencyCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency1_KeyDown);
            this.emergencyCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo1.Click += new System.EventHandler(emergencyCombo1_Enter);
            // 
            // label57
            // 
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label57.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(57, 17);
            this.label57.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(227, 24);
            this.label57.TabIndex = 74;
            this.label57.Text = "&Аварийный канал";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.marketingPanel.AutoScroll = true;
            this.marketingPanel.BackColor = System.Drawing.SystemColors.Control;
            this.marketingPanel.Controls.Add(this.marketingSerialFamily);
            this.marketingPanel.Controls.Add(this.label31);
            this.marketingPanel.Controls.Add(this.SerialWritecheck);
            this.marketingPanel.Controls.Add(this.marketingText3);
            this.marketingPanel.Controls.Add(this.marketingText2);
            this.marketingPanel.Controls.Add(this.marketingText1);
            this.marketingPanel.Controls.Add(this.label58);
            this.marketingPanel.Controls.Add(this.label59);
            this.marketingPanel.Controls.Add(this.label60);
            this.marketingPanel.Location = new System.Drawing.Point(-5, 0);
            this.marketingPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingPanel.Name = "marketingPanel";
            this.marketingPanel.Size = new System.Drawing.Size(890, 265);
            this.marketingPanel.TabIndex = 87;
            this.marketingPanel.Visible = false;
            this.marketingPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // marketingSerialFamily
            // 
            this.marketingSerialFamily.Enabled = false;
            this.marketingSerialFamily.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketingSerialFamily.Location = new System.Drawing.Point(273, 47);
            this.marketingSerialFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingSerialFamily.MaxLength = 8;
            this.marketingSerialFamily.Multiline = true;
            this.marketingSerialFamily.Name = "marketingSerialFamily";
            this.marketingSerialFamily.Size = new System.Drawing.Size(28, 24);
            this.marketingSerialFamily.TabIndex = 99;
            this.marketingSerialFamily.Text = "1G";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(57, 111);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(210, 24);
            this.label31.TabIndex = 97;
            this.label31.Text = "Заводской &Запись Контрольная";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Visible = false;
            // 
            // SerialWritecheck
            // 
            this.SerialWritecheck.AutoSize = true;
            this.SerialWritecheck.Location = new System.Drawing.Point(COMMONAREAWIDTHBUTTON2DIF, 117);
            this.SerialWritecheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SerialWritecheck.Name = "SerialWritecheck";
            this.SerialWritecheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SerialWritecheck.Size = new System.Drawing.Size(15, 14);
            this.SerialWritecheck.TabIndex = 96;
            this.SerialWritecheck.UseVisualStyleBackColor = true;
            this.SerialWritecheck.Visible = false;
            this.SerialWritecheck.Click += new System.EventHandler(this.SerialWritecheck_Click);
            // 
            // marketingText3
            // 
            this.marketingText3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketingText3.Location = new System.Drawing.Point(COMMONAREAWIDTHBUTTON2DIF, 77);
            this.marketingText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingText3.MaxLength = 3;
            this.marketingText3.Multiline = true;
            this.marketingText3.Name = "marketingText3";
            this.marketingText3.Size = new System.Drawing.Size(139, 24);
            this.marketingText3.TabIndex = 95;
            this.marketingText3.Text = "00";
            this.marketingText3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged7);
            this.marketingText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.marketingText3.Click += new System.EventHandler(this.marketingText3_Enter);
            this.marketingText3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marketingText3_KeyDown);
            this.marketingText3.Leave += new System.EventHandler(this.marketingText3_Leave);
            this.marketingText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marketingText3_KeyPress);
            this.marketingText3.Enter += new System.EventHandler(marketingText3_Enter);
            // 
            // marketingText2
            // 
            this.marketingText2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketingText2.Location = new System.Drawing.Point(303, 47);
            this.marketingText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingText2.MaxLength = 8;
            this.marketingText2.Multiline = true;
            this.marketingText2.Name = "marketingText2";
            this.marketingText2.Size = new System.Drawing.Size(110, 24);
            this.marketingText2.TabIndex = 93;
            this.marketingText2.Text = "8K000001";
            this.marketingText2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged7);
            this.marketingText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.marketingText2.Click += new System.EventHandler(this.marketingText2_Enter);
            this.marketingText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marketingText2_KeyDown);
            this.marketingText2.Leave += new System.EventHandler(this.marketingText2_Leave);
            this.marketingText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marketingText2_KeyPress);
            this.marketingText2.Enter += new System.EventHandler(marketingText2_Enter);
            // 
            // marketingText1
            // 
            this.marketingText1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketingText1.Location = new System.Drawing.Point(COMMONAREAWIDTHBUTTON2DIF, 17);
            this.marketingText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marketingText1.MaxLength = 4;
            this.marketingText1.Multiline = true;
            this.marketingText1.Name = "marketingText1";
            this.marketingText1.Size = new System.Drawing.Size(139, 24);
            this.marketingText1.TabIndex = 91;
            this.marketingText1.Text = "0000";
            this.marketingText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged7);
            this.marketingText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.marketingText1.Click += new System.EventHandler(this.marketingText1_Enter);
            this.marketingText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marketingText1_KeyDown);
            this.marketingText1.Leave += new System.EventHandler(this.marketingText1_Leave);
            this.marketingText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marketingText1_KeyPress);
            this.marketingText1.Enter += new System.EventHandler(marketingText1_Enter);
            // 
            // label58
            // 
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label58.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(57, 77);
            this.label58.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(210, 24);
            this.label58.TabIndex = 94;
            this.label58.Text = "Код &ОТК";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label59
            //
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label59.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(57, 47);
            this.label59.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(210, 24);
            this.label59.TabIndex = 92;
            this.label59.Text = "&Заводской №";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            //
            this.label60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label60.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(57, 17);
            this.label60.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(210, 24);
            this.label60.TabIndex = 90;
            this.label60.Text = "&Код изделия";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miscellaneousPanel.AutoScroll = true;
            this.miscellaneousPanel.BackColor = System.Drawing.SystemColors.Control;
            this.miscellaneousPanel.Controls.Add(this.miscellaneousText1);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo11);
            this.miscellaneousPanel.Controls.Add(this.label61);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo5);
            this.miscellaneousPanel.Controls.Add(this.label62);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo10);
            this.miscellaneousPanel.Controls.Add(this.label63);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo4);
            this.miscellaneousPanel.Controls.Add(this.label64);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo9);
            this.miscellaneousPanel.Controls.Add(this.label65);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo3);
            this.miscellaneousPanel.Controls.Add(this.label66);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo8);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo7);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo6);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo2);
            this.miscellaneousPanel.Controls.Add(this.miscellaneousCombo1);
            this.miscellaneousPanel.Controls.Add(this.label67);
            this.miscellaneousPanel.Controls.Add(this.label68);
            this.miscellaneousPanel.Controls.Add(this.label69);
            this.miscellaneousPanel.Controls.Add(this.label70);
            this.miscellaneousPanel.Controls.Add(this.label71);
            this.miscellaneousPanel.Controls.Add(this.label72);
            this.miscellaneousPanel.Location = new System.Drawing.Point(-5, 0);
            this.miscellaneousPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousPanel.Name = "miscellaneousPanel";
            this.miscellaneousPanel.Size = new System.Drawing.Size(890, 265);
            this.miscellaneousPanel.TabIndex = 88;
            this.miscellaneousPanel.Visible = false;
            this.miscellaneousPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // miscellaneousText1
            // 
            this.miscellaneousText1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousText1.Location = new System.Drawing.Point(262, 17);
            this.miscellaneousText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousText1.MaxLength = 9;
            this.miscellaneousText1.Multiline = true;
            this.miscellaneousText1.Name = "miscellaneousText1";
            this.miscellaneousText1.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousText1.TabIndex = 97;
            this.miscellaneousText1.Text = DEFAULTSPLITVALUE;
            this.miscellaneousText1.DoubleClick += new System.EventHandler(miscellaneousText1_Enter);
            this.miscellaneousText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.miscellaneousText1.Click += new System.EventHandler(miscellaneousText1_Enter);
            this.miscellaneousText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.miscellaneousText1_KeyDown);
            this.miscellaneousText1.Leave += new System.EventHandler(this.miscellaneousText1_Leave);
            this.miscellaneousText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.miscellaneousText1_KeyPress);
            this.miscellaneousText1.Enter += new System.EventHandler(this.miscellaneousText1_Enter);
            // 
            // miscellaneousCombo11
            // 
            this.miscellaneousCombo11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo11.FormattingEnabled = true;
            this.miscellaneousCombo11.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.miscellaneousCombo11.Location = new System.Drawing.Point(647, 107);
            this.miscellaneousCombo11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo11.Name = "miscellaneousCombo11";
            this.miscellaneousCombo11.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo11.TabIndex = 115;
            this.miscellaneousCombo11.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo11.Enter += new System.EventHandler(miscellaneousCombo11_Enter);
            this.miscellaneousCombo11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous9_KeyDown);
            this.miscellaneousCombo11.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo11.Click += new System.EventHandler(miscellaneousCombo11_Enter);
            // 
            // label61
            // 
            this.label61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label61.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(466, 106);
            this.label61.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(175, 24);
            this.label61.TabIndex = 114;
            this.label61.Text = "Би&п кнопок";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miscellaneousCombo5
            // 
            this.miscellaneousCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo5.Enabled = false;
            this.miscellaneousCombo5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo5.FormattingEnabled = true;
            this.miscellaneousCombo5.Items.AddRange(new object[] {
            "TRX",
            "TX",
            "RX"});
            this.miscellaneousCombo5.Location = new System.Drawing.Point(262, 168);
            this.miscellaneousCombo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo5.Name = "miscellaneousCombo5";
            this.miscellaneousCombo5.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousCombo5.TabIndex = 107;
            this.miscellaneousCombo5.Visible = false;
            this.miscellaneousCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo5.Enter += new System.EventHandler(miscellaneousCombo5_Enter);
            this.miscellaneousCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous5_KeyDown);
            this.miscellaneousCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo5.Click += new System.EventHandler(miscellaneousCombo5_Enter);
            // 
            // label62
            // 
            this.label62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label62.Enabled = false;
            this.label62.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(57, 168);
            this.label62.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(198, 24);
            this.label62.TabIndex = 106;
            this.label62.Text = "&Режим ARTS";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label62.Visible = false;
            // 
            // miscellaneousCombo10
            // 
            this.miscellaneousCombo10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo10.FormattingEnabled = true;
            this.miscellaneousCombo10.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.miscellaneousCombo10.Location = new System.Drawing.Point(647, 77);
            this.miscellaneousCombo10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo10.Name = "miscellaneousCombo10";
            this.miscellaneousCombo10.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo10.TabIndex = 113;
            this.miscellaneousCombo10.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo10.Enter += new System.EventHandler(miscellaneousCombo10_Enter);
            this.miscellaneousCombo10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous8_KeyDown);
            this.miscellaneousCombo10.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo10.Click += new System.EventHandler(miscellaneousCombo10_Enter);
            // 
            // label63
            // 
            this.label63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label63.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(466, 76);
            this.label63.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(175, 24);
            this.label63.TabIndex = 112;
            this.label63.Text = "&Индикатор";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miscellaneousCombo4
            // 
            this.miscellaneousCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo4.FormattingEnabled = true;
            this.miscellaneousCombo4.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.miscellaneousCombo4.Location = new System.Drawing.Point(262, 137);
            this.miscellaneousCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo4.Name = "miscellaneousCombo4";
            this.miscellaneousCombo4.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousCombo4.TabIndex = 105;
            this.miscellaneousCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo4.Enter += new System.EventHandler(miscellaneousCombo4_Enter);
            this.miscellaneousCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous4_KeyDown);
            this.miscellaneousCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo4.Click += new System.EventHandler(miscellaneousCombo4_Enter);
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label64.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(57, 137);
            this.label64.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(198, 24);
            this.label64.TabIndex = 104;
            this.label64.Text = "&Клонирование";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miscellaneousCombo9
            // 
            this.miscellaneousCombo9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo9.Enabled = false;
            this.miscellaneousCombo9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo9.FormattingEnabled = true;
            this.miscellaneousCombo9.Items.AddRange(new object[] {
            "Выкл",
            "150 мсек"});
            this.miscellaneousCombo9.Location = new System.Drawing.Point(647, 201);
            this.miscellaneousCombo9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo9.Name = "miscellaneousCombo9";
            this.miscellaneousCombo9.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo9.TabIndex = 119;
            this.miscellaneousCombo9.Visible = false;
            this.miscellaneousCombo9.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo9.Enter += new System.EventHandler(miscellaneousCombo9_Enter);
            this.miscellaneousCombo9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.miscellaneousText3_KeyDown);
            this.miscellaneousCombo9.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo9.Click += new System.EventHandler(miscellaneousCombo9_Enter);
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label65.Enabled = false;
            this.label65.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(466, RELATEDITEMWIDTH);
            this.label65.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(175, 24);
            this.label65.TabIndex = 118;
            this.label65.Text = "&время нажатия";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label65.Visible = false;
            // 
            // miscellaneousCombo3
            // 
            this.miscellaneousCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo3.FormattingEnabled = true;
            this.miscellaneousCombo3.Items.AddRange(new object[] {
            "Выкл",
            "Без тона",
            "120 град",
            "180 град"});
            this.miscellaneousCombo3.Location = new System.Drawing.Point(262, 107);
            this.miscellaneousCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo3.Name = "miscellaneousCombo3";
            this.miscellaneousCombo3.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousCombo3.TabIndex = 103;
            this.miscellaneousCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo3.Enter += new System.EventHandler(miscellaneousCombo3_Enter);
            this.miscellaneousCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous3_KeyDown);
            this.miscellaneousCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo3.Click += new System.EventHandler(miscellaneousCombo3_Enter);
            // 
            // label66
            // 
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label66.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(57, 107);
            this.label66.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(198, 24);
            this.label66.TabIndex = 102;
            this.label66.Text = "&CTCSS срез";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miscellaneousCombo8
            // 
            this.miscellaneousCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo8.FormattingEnabled = true;
            this.miscellaneousCombo8.Items.AddRange(new object[] {
            MISCELLANEOUSCOMBO8DEFAULTVALUE,
            "Внешний микр"});
            this.miscellaneousCombo8.Location = new System.Drawing.Point(647, 48);
            this.miscellaneousCombo8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo8.Name = "miscellaneousCombo8";
            this.miscellaneousCombo8.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo8.TabIndex = 111;
            this.miscellaneousCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo8.Enter += new System.EventHandler(miscellaneousCombo8_Enter);
            this.miscellaneousCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous7_KeyDown);
            this.miscellaneousCombo8.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo8.Click += new System.EventHandler(miscellaneousCombo8_Enter);
            // 
            // miscellaneousCombo7
            // 
            this.miscellaneousCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo7.Enabled = false;
            this.miscellaneousCombo7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo7.FormattingEnabled = true;
            this.miscellaneousCombo7.Items.AddRange(new object[] {
            MISCELLANEOUSCOMBO7DEFAULTVALUE,
            " 55 сек"});
            this.miscellaneousCombo7.Location = new System.Drawing.Point(647, 167);
            this.miscellaneousCombo7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo7.Name = "miscellaneousCombo7";
            this.miscellaneousCombo7.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo7.TabIndex = 117;
            this.miscellaneousCombo7.Visible = false;
            this.miscellaneousCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo7.Enter += new System.EventHandler(miscellaneousCombo7_Enter);
            this.miscellaneousCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.miscellaneousText2_KeyDown);
            this.miscellaneousCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo7.Click += new System.EventHandler(miscellaneousCombo7_Enter);
            // 
            // miscellaneousCombo6
            // 
            this.miscellaneousCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo6.FormattingEnabled = true;
            this.miscellaneousCombo6.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.miscellaneousCombo6.Location = new System.Drawing.Point(647, 17);
            this.miscellaneousCombo6.Margin = new System.Windows.Forms.Padding(3, COMMONTABPANELHEIGHTDIF, 23, 4);
            this.miscellaneousCombo6.Name = "miscellaneousCombo6";
            this.miscellaneousCombo6.Size = new System.Drawing.Size(174, 24);
            this.miscellaneousCombo6.TabIndex = 109;
            this.miscellaneousCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo6.Enter += new System.EventHandler(miscellaneousCombo6_Enter);
            this.miscellaneousCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous6_KeyDown);
            this.miscellaneousCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo6.Click += new System.EventHandler(miscellaneousCombo6_Enter);
            // 
            // miscellaneousCombo2
            // 
            this.miscellaneousCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo2.FormattingEnabled = true;
            this.miscellaneousCombo2.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.miscellaneousCombo2.Location = new System.Drawing.Point(262, 77);
            this.miscellaneousCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo2.Name = "miscellaneousCombo2";
            this.miscellaneousCombo2.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousCombo2.TabIndex = 101;
            this.miscellaneousCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo2.Enter += new System.EventHandler(miscellaneousCombo2_Enter);
            this.miscellaneousCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous2_KeyDown);
            this.miscellaneousCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo2.Click += new System.EventHandler(miscellaneousCombo2_Enter);
            // 
            // miscellaneousCombo1
            // 
            this.miscellaneousCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miscellaneousCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscellaneousCombo1.FormattingEnabled = true;
            this.miscellaneousCombo1.Items.AddRange(new object[] {
            MISCELLANEOUSCOMBO1DEFAULTVALUE,
            "Двойное прослушивание",
            "Скан"});
            this.miscellaneousCombo1.Location = new System.Drawing.Point(262, 47);
            this.miscellaneousCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.miscellaneousCombo1.Name = "miscellaneousCombo1";
            this.miscellaneousCombo1.Size = new System.Drawing.Size(192, 24);
            this.miscellaneousCombo1.TabIndex = 99;
            this.miscellaneousCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo1.Enter += new System.EventHandler(miscellaneousCombo1_Enter);
            this.miscellaneousCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.miscellaneousCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.miscellaneousCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Miscellaneous1_KeyDown);
            this.miscellaneousCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged8);
            this.miscellaneousCombo1.Click += new System.EventHandler(miscellaneousCombo1_Enter);
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label67.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(466, 48);
            this.label67.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(175, 24);
            this.label67.TabIndex = 110;
            this.label67.Text = "Раз&ъем";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label68.Enabled = false;
            this.label68.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(466, 167);
            this.label68.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(175, 24);
            this.label68.TabIndex = 116;
            this.label68.Text = "ARTS &TX Time";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label68.Visible = false;
            // 
            // label69
            // 
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label69.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(466, 17);
            this.label69.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(175, 24);
            this.label69.TabIndex = 108;
            this.label69.Text = "&ARTS бип";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label70.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(57, 77);
            this.label70.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(198, 24);
            this.label70.TabIndex = 100;
            this.label70.Text = "&Звонок";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label71
            // 
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label71.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(57, 47);
            this.label71.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(198, 24);
            this.label71.TabIndex = 98;
            this.label71.Text = "&Режим при включении";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label72.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(57, 17);
            this.label72.Margin = new System.Windows.Forms.Padding(23, 20, 3, 4);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(198, 24);
            this.label72.TabIndex = 96;
            this.label72.Text = "&Сдвиг частоты";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtmfAniPanel.AutoScroll = true;
            this.dtmfAniPanel.Controls.Add(this.dtmfAniText1);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniApplyButton);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniCancelButton);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniOKButton);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniCombo2);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniLabel1);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniLabel4);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniLabel2);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniCombo3);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniLabel3);
            this.dtmfAniPanel.Controls.Add(this.dtmfAniCombo1);
            this.dtmfAniPanel.Location = new System.Drawing.Point(212, 197);
            this.dtmfAniPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfAniPanel.Name = "dtmfAniPanel";
            this.dtmfAniPanel.Size = new System.Drawing.Size(84, 82);
            this.dtmfAniPanel.TabIndex = 94;
            this.dtmfAniPanel.Visible = false;
            this.dtmfAniPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfAniPanel_TextBox_PreviewKeyDown);
            this.dtmfAniPanel.Click += new System.EventHandler(this.dtmfAniPanel_Click);
            // 
            // dtmfAniText1
            // 
            this.dtmfAniText1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfAniText1.Location = new System.Drawing.Point(192, 47);
            this.dtmfAniText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtmfAniText1.MaxLength = 15;
            this.dtmfAniText1.Multiline = true;
            this.dtmfAniText1.Name = "dtmfAniText1";
            this.dtmfAniText1.Size = new System.Drawing.Size(174, 24);
            this.dtmfAniText1.TabIndex = 4;
            this.dtmfAniText1.TextChanged += new System.EventHandler(this.dtmfAniCombo_TextChanged);
            this.dtmfAniText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfAniPanel_TextBox_PreviewKeyDown);
            this.dtmfAniText1.Click += new System.EventHandler(this.dtmfAniText1_Enter);
        }
    }
}
