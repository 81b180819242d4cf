using System;using System.Drawing;using System.Collections;using System.Windows.Forms;using C1.Win.C1FlexGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Microsoft.Win32;
using System.Timers;
using System.Security.Cryptography;
namespace CE99
{
public partial class mainScreen : System.Windows.Forms.Form
{
private void InitializeComponentPart4()
{
             
			toneTableTextBox3.KeyPress += new  KeyPressEventHandler(toneTableListTextBox_KeyPress);
			toneTableTextBox3.Enter += new System.EventHandler(toneTableTextBox3_Enter);
            // 
            // toneTableTextBox2
            // 
            this.toneTableTextBox2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox2.Location = new System.Drawing.Point(119, 77);
            this.toneTableTextBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneTableTextBox2.MaxLength = 9;
            this.toneTableTextBox2.Multiline = true;
            this.toneTableTextBox2.Name = "toneTableTextBox2";
            this.toneTableTextBox2.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox2.TabIndex = 5;
            this.toneTableTextBox2.Tag = "2";
            this.toneTableTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox2.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox2.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox2.Click += new System.EventHandler(toneTableTextBox2_Enter);
            this.toneTableTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox2.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox2.Enter += new System.EventHandler(this.toneTableTextBox2_Enter);
            // 
            // toneTableTextBox1
            // 
            this.toneTableTextBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox1.Location = new System.Drawing.Point(119, 46);
            this.toneTableTextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toneTableTextBox1.MaxLength = 10;
            this.toneTableTextBox1.Multiline = true;
            this.toneTableTextBox1.Name = "toneTableTextBox1";
            this.toneTableTextBox1.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox1.TabIndex = 2;
            this.toneTableTextBox1.Tag = "1";
            this.toneTableTextBox1.Text = "288.5 Hz";
            this.toneTableTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox1.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox1.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox1.Click += new System.EventHandler(toneTableTextBox1_Enter);
            this.toneTableTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox1.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox1.Enter += new System.EventHandler(this.toneTableTextBox1_Enter);
            // 
            // ToneTbllabel1
            // 
            this.ToneTbllabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToneTbllabel1.Location = new System.Drawing.Point(133, 19);
            this.ToneTbllabel1.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.ToneTbllabel1.Name = "ToneTbllabel1";
            this.ToneTbllabel1.Size = new System.Drawing.Size(38, COMMONTABPANELHEIGHTDIF);
            this.ToneTbllabel1.TabIndex = 59;
            this.ToneTbllabel1.Text = "1-й";
            this.ToneTbllabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneTableApplyButton
            // 
            this.toneTableApplyButton.Enabled = false;
            this.toneTableApplyButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableApplyButton.Location = new System.Drawing.Point(326, 462);
            this.toneTableApplyButton.Margin = new System.Windows.Forms.Padding(23, 4, 35, 25);
            this.toneTableApplyButton.Name = "toneTableApplyButton";
            this.toneTableApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableApplyButton.TabIndex = 33;
            this.toneTableApplyButton.Text = "Применить";
            this.toneTableApplyButton.UseVisualStyleBackColor = true;
            this.toneTableApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableApplyButton.Click += new System.EventHandler(this.toneTableApply_Click);
            // 
            // toneTableCancelButton
            // 
            this.toneTableCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableCancelButton.Location = new System.Drawing.Point(186, 462);
            this.toneTableCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.toneTableCancelButton.Name = "toneTableCancelButton";
            this.toneTableCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableCancelButton.TabIndex = 32;
            this.toneTableCancelButton.Text = "Отмена";
            this.toneTableCancelButton.UseVisualStyleBackColor = true;
            this.toneTableCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableCancelButton.Click += new System.EventHandler(this.toneTableCancel_Click);
            // 
            // toneTableOKButton
            // 
            this.toneTableOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableOKButton.Location = new System.Drawing.Point(47, 462);
            this.toneTableOKButton.Margin = new System.Windows.Forms.Padding(47, 4, 3, 4);
            this.toneTableOKButton.Name = "toneTableOKButton";
            this.toneTableOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableOKButton.TabIndex = 31;
            this.toneTableOKButton.Text = "OK";
            this.toneTableOKButton.UseVisualStyleBackColor = true;
            this.toneTableOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableOKButton.Click += new System.EventHandler(this.toneTableOK_Click);
            // 
            // scanningPanel
            // 
            this.scanningPanel.AutoScroll = true;
            this.scanningPanel.BackColor = System.Drawing.SystemColors.Control;
            this.scanningPanel.Controls.Add(this.scanningCombo7);
            this.scanningPanel.Controls.Add(this.scanningLabel7);
            this.scanningPanel.Controls.Add(this.scanningCombo6);
            this.scanningPanel.Controls.Add(this.scanningCombo5);
            this.scanningPanel.Controls.Add(this.scanningCombo4);
            this.scanningPanel.Controls.Add(this.scanningCombo3);
            this.scanningPanel.Controls.Add(this.scanningCombo2);
            this.scanningPanel.Controls.Add(this.scanningLabel6);
            this.scanningPanel.Controls.Add(this.scanningLabel5);
            this.scanningPanel.Controls.Add(this.scanningLabel4);
            this.scanningPanel.Controls.Add(this.scanningLabel3);
            this.scanningPanel.Controls.Add(this.scanningLabel2);
            this.scanningPanel.Controls.Add(this.scanningCombo1);
            this.scanningPanel.Controls.Add(this.scanningLabel1);
            this.scanningPanel.Location = new System.Drawing.Point(-5, 0);
            this.scanningPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningPanel.Name = "scanningPanel";
            this.scanningPanel.Size = new System.Drawing.Size(890, 265);
            this.scanningPanel.TabIndex = 82;
            this.scanningPanel.Visible = false;
            this.scanningPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // scanningCombo7
            // 
            this.scanningCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo7.FormattingEnabled = true;
            this.scanningCombo7.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.scanningCombo7.Location = new System.Drawing.Point(328, 77);
            this.scanningCombo7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo7.Name = "scanningCombo7";
            this.scanningCombo7.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo7.TabIndex = 37;
            this.scanningCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo7.Enter += new System.EventHandler(this.scanningCombo7_Enter);
            this.scanningCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning7_KeyDown);
			this.scanningCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
			this.scanningCombo7.Click += new System.EventHandler(scanningCombo7_Enter);
            // 
            // scanningLabel7
            // 
            this.scanningLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel7.Location = new System.Drawing.Point(57, 77);
            this.scanningLabel7.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.scanningLabel7.Name = "scanningLabel7";
            this.scanningLabel7.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel7.TabIndex = 36;
            this.scanningLabel7.Text = "&Пров приор";
            this.scanningLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningCombo6
            // 
            this.scanningCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo6.FormattingEnabled = true;
            this.scanningCombo6.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.scanningCombo6.Location = new System.Drawing.Point(328, 197);
            this.scanningCombo6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo6.Name = "scanningCombo6";
            this.scanningCombo6.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo6.TabIndex = 45;
            this.scanningCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo6.Enter += new System.EventHandler(this.scanningCombo6_Enter);
            this.scanningCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning6_KeyDown);
            this.scanningCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo6.Click += new System.EventHandler(scanningCombo6_Enter);
            // 
            // scanningCombo5
            // 
            this.scanningCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo5.FormattingEnabled = true;
            this.scanningCombo5.Items.AddRange(new object[] {
            "Приор",
            "Кан позиц",
            "Посл занят"});
            this.scanningCombo5.Location = new System.Drawing.Point(328, 167);
            this.scanningCombo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo5.Name = "scanningCombo5";
            this.scanningCombo5.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo5.TabIndex = 43;
            this.scanningCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo5.Enter += new System.EventHandler(this.scanningCombo5_Enter);
            this.scanningCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning5_KeyDown);
            this.scanningCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo5.Click += new System.EventHandler(scanningCombo5_Enter);
            // 
            // scanningCombo4
            // 
            this.scanningCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo4.FormattingEnabled = true;
            this.scanningCombo4.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.scanningCombo4.Location = new System.Drawing.Point(328, 137);
            this.scanningCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo4.Name = "scanningCombo4";
            this.scanningCombo4.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo4.TabIndex = 41;
            this.scanningCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo4.Enter += new System.EventHandler(this.scanningCombo4_Enter);
            this.scanningCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning4_KeyDown);
            this.scanningCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo4.Click += new System.EventHandler(scanningCombo4_Enter);
            // 
            // scanningCombo3
            // 
            this.scanningCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo3.FormattingEnabled = true;
            this.scanningCombo3.Items.AddRange(new object[] {
            "   1 сек",
            "   2 сек",
            "   5 сек"});
            this.scanningCombo3.Location = new System.Drawing.Point(328, 107);
            this.scanningCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo3.Name = "scanningCombo3";
            this.scanningCombo3.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo3.TabIndex = 39;
            this.scanningCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo3.Leave += new System.EventHandler(this.scanningCombo3_Leave);
            this.scanningCombo3.Enter += new System.EventHandler(this.scanningCombo3_Enter);
            this.scanningCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning3_KeyDown);
            this.scanningCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo3.Click += new System.EventHandler(scanningCombo3_Enter);
            // 
            // scanningCombo2
            // 
            this.scanningCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo2.FormattingEnabled = true;
            this.scanningCombo2.Items.AddRange(new object[] {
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
            this.scanningCombo2.Location = new System.Drawing.Point(328, 47);
            this.scanningCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningCombo2.Name = "scanningCombo2";
            this.scanningCombo2.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo2.TabIndex = 35;
            this.scanningCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo2.Enter += new System.EventHandler(this.scanningCombo2_Enter);
            this.scanningCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning2_KeyDown);
            this.scanningCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo2.Click += new System.EventHandler(scanningCombo2_Enter);
            // 
            // scanningLabel6
            // 
            this.scanningLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel6.Location = new System.Drawing.Point(57, 197);
            this.scanningLabel6.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.scanningLabel6.Name = "scanningLabel6";
            this.scanningLabel6.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel6.TabIndex = 44;
            this.scanningLabel6.Text = "Скан &Бип";
            this.scanningLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel5
            // 
            this.scanningLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel5.Location = new System.Drawing.Point(57, 167);
            this.scanningLabel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.scanningLabel5.Name = "scanningLabel5";
            this.scanningLabel5.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel5.TabIndex = 42;
            this.scanningLabel5.Text = "&Возвр канал";
            this.scanningLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel4
            // 
            this.scanningLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel4.Location = new System.Drawing.Point(57, 137);
            this.scanningLabel4.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.scanningLabel4.Name = "scanningLabel4";
            this.scanningLabel4.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel4.TabIndex = 40;
            this.scanningLabel4.Text = "&Отвечать на";
            this.scanningLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel3
            // 
            this.scanningLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel3.Location = new System.Drawing.Point(57, 107);
            this.scanningLabel3.Margin = new System.Windows.Forms.Padding(14, 4, 3, COMMONTABPANELHEIGHTDIF);
            this.scanningLabel3.Name = "scanningLabel3";
            this.scanningLabel3.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel3.TabIndex = 38;
            this.scanningLabel3.Text = "Интерв &пров";
            this.scanningLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel2
            // 
            this.scanningLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel2.Location = new System.Drawing.Point(57, 47);
            this.scanningLabel2.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.scanningLabel2.Name = "scanningLabel2";
            this.scanningLabel2.Size = new System.Drawing.Size(262, 24);
            this.scanningLabel2.TabIndex = 34;
            this.scanningLabel2.Text = "Время остановки сканирования &2";
            this.scanningLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningCombo1
            // 
            this.scanningCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo1.FormattingEnabled = true;
            this.scanningCombo1.Items.AddRange(new object[] {
            "0.25 сек",
            " 0.5 сек",
            "   1 сек",
            "   2 сек",
            "   3 сек",
            "   4 сек",
            "   5 сек",
            "   6 сек",
            "   7 сек",
            "   8 сек",
            "   9 сек",
            "  10 сек",
            "  11 сек",
            "  12 сек",
            "  13 сек",
            "  14 сек"});
            this.scanningCombo1.Location = new System.Drawing.Point(328, 16);
            this.scanningCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.scanningCombo1.Name = "scanningCombo1";
            this.scanningCombo1.Size = new System.Drawing.Size(174, 24);
            this.scanningCombo1.TabIndex = 33;
            this.scanningCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo1.Enter += new System.EventHandler(this.scanningCombo1_Enter);
            this.scanningCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning1_KeyDown);
            this.scanningCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo1.Click += new System.EventHandler(scanningCombo1_Enter);
            // 
            // scanningLabel1
            // 
            this.scanningLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel1.Location = new System.Drawing.Point(57, 17);
            this.scanningLabel1.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.scanningLabel1.Name = "scanningLabel1";
            this.scanningLabel1.Size = new System.Drawing.Size(263, 24);
            this.scanningLabel1.TabIndex = 32;
            this.scanningLabel1.Text = "Время остановки сканирования &1";
            this.scanningLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        
			//
            // powerSavingPanel
            // 
            this.powerSavingPanel.AutoScroll = true;
            this.powerSavingPanel.BackColor = System.Drawing.SystemColors.Control;
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo8);
            this.powerSavingPanel.Controls.Add(this.label1);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo4);
            this.powerSavingPanel.Controls.Add(this.label36);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo7);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo6);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo5);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo3);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo2);
            this.powerSavingPanel.Controls.Add(this.label37);
            this.powerSavingPanel.Controls.Add(this.label38);
            this.powerSavingPanel.Controls.Add(this.label39);
            this.powerSavingPanel.Controls.Add(this.label40);
            this.powerSavingPanel.Controls.Add(this.label41);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo1);
            this.powerSavingPanel.Controls.Add(this.label42);
            this.powerSavingPanel.Location = new System.Drawing.Point(-5, 0);
            this.powerSavingPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSavingPanel.Name = "powerSavingPanel";
            this.powerSavingPanel.Size = new System.Drawing.Size(890, 265);
            this.powerSavingPanel.TabIndex = 83;
            this.powerSavingPanel.Visible = false;
            this.powerSavingPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // powerSaveCombo8
            // 
            this.powerSaveCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo8.FormattingEnabled = true;
            this.powerSaveCombo8.Items.AddRange(new object[] {
            POWERSAVINGCOMBO8DEFAULTVALUE,
            "+6 dB",
            "-6 dB"});
            this.powerSaveCombo8.Location = new System.Drawing.Point(295, 228);
            this.powerSaveCombo8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo8.Name = "powerSaveCombo8";
            this.powerSaveCombo8.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo8.TabIndex = 59;
            this.powerSaveCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo8.Enter += new System.EventHandler(this.powerSaveCombo8_Enter);
            this.powerSaveCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving8_KeyDown);
            this.powerSaveCombo8.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo8.Click += new System.EventHandler(powerSaveCombo8_Enter);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 228);
            this.label1.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(231, 24);
            this.label1.TabIndex = 58;
            this.label1.Text = "&Усиление микрофона";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo4
            // 
            this.powerSaveCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo4.FormattingEnabled = true;
            this.powerSaveCombo4.Items.AddRange(new object[] {
            "ABS",
            "1 : 1",
            "1 : 1.5",
            "1 : 2",
            "1 : 2.5",
            "1 : 3",
            "1 : 3.5",
            "1 : 4"});
            this.powerSaveCombo4.Location = new System.Drawing.Point(295, 107);
            this.powerSaveCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo4.Name = "powerSaveCombo4";
            this.powerSaveCombo4.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo4.TabIndex = 51;
            this.powerSaveCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo4.Enter += new System.EventHandler(this.powerSaveCombo4_Enter);
            this.powerSaveCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving4_KeyDown);
            this.powerSaveCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo4.Click += new System.EventHandler(powerSaveCombo4_Enter);
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(57, 107);
            this.label36.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(231, 24);
            this.label36.TabIndex = 50;
            this.label36.Text = "&Реж сбер пр";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo7
            // 
            this.powerSaveCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo7.FormattingEnabled = true;
            this.powerSaveCombo7.Items.AddRange(new object[] {
            "0.5 сек",
            "  2 сек",
            "  5 сек",
            " 10 сек"});
            this.powerSaveCombo7.Location = new System.Drawing.Point(295, 197);
            this.powerSaveCombo7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo7.Name = "powerSaveCombo7";
            this.powerSaveCombo7.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo7.TabIndex = 57;
            this.powerSaveCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo7.Enter += new System.EventHandler(this.powerSaveCombo7_Enter);
            this.powerSaveCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving7_KeyDown);
            this.powerSaveCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo7.Click += new System.EventHandler(powerSaveCombo7_Enter);
            // 
            // powerSaveCombo6
            // 
            this.powerSaveCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo6.FormattingEnabled = true;
            this.powerSaveCombo6.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.powerSaveCombo6.Location = new System.Drawing.Point(295, 167);
            this.powerSaveCombo6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo6.Name = "powerSaveCombo6";
            this.powerSaveCombo6.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo6.TabIndex = 55;
            this.powerSaveCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo6.Enter += new System.EventHandler(this.powerSaveCombo6_Enter);
            this.powerSaveCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving6_KeyDown);
            this.powerSaveCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo6.Click += new System.EventHandler(powerSaveCombo6_Enter);
            // 
            // powerSaveCombo5
            // 
            this.powerSaveCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo5.FormattingEnabled = true;
            this.powerSaveCombo5.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.powerSaveCombo5.Location = new System.Drawing.Point(295, 137);
            this.powerSaveCombo5.Margin = new System.Windows.Forms.Padding(3, COMMONTABPANELHEIGHTDIF, 23, 4);
            this.powerSaveCombo5.Name = "powerSaveCombo5";
            this.powerSaveCombo5.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo5.TabIndex = 53;
            this.powerSaveCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo5.Enter += new System.EventHandler(this.powerSaveCombo5_Enter);
            this.powerSaveCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving5_KeyDown);
            this.powerSaveCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo5.Click += new System.EventHandler(powerSaveCombo5_Enter);
            // 
            // powerSaveCombo3
            // 
            this.powerSaveCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo3.FormattingEnabled = true;
            this.powerSaveCombo3.Items.AddRange(new object[] {
            POWERSAVINGCOMBO2DEFAULTVALUE,
            "  2 сек",
            "  3 сек",
            "  5 сек"});
            this.powerSaveCombo3.Location = new System.Drawing.Point(295, 77);
            this.powerSaveCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo3.Name = "powerSaveCombo3";
            this.powerSaveCombo3.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo3.TabIndex = 49;
            this.powerSaveCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo3.Enter += new System.EventHandler(this.powerSaveCombo3_Enter);
            this.powerSaveCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving3_KeyDown);
            this.powerSaveCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo3.Click += new System.EventHandler(powerSaveCombo3_Enter);
            // 
            // powerSaveCombo2
            // 
            this.powerSaveCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo2.FormattingEnabled = true;
            this.powerSaveCombo2.Items.AddRange(new object[] {
            POWERSAVINGCOMBO2DEFAULTVALUE,
            "  6 сек",
            " 20 сек",
            " 60 сек"});
            this.powerSaveCombo2.Location = new System.Drawing.Point(295, 47);
            this.powerSaveCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.powerSaveCombo2.Name = "powerSaveCombo2";
            this.powerSaveCombo2.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo2.TabIndex = 47;
            this.powerSaveCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo2.Enter += new System.EventHandler(this.powerSaveCombo2_Enter);
            this.powerSaveCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving2_KeyDown);
            this.powerSaveCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo2.Click += new System.EventHandler(powerSaveCombo2_Enter);
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(57, 197);
            this.label37.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(231, 24);
            this.label37.TabIndex = 56;
            this.label37.Text = "&Интервал предупр";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(57, 167);
            this.label38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(231, 24);
            this.label38.TabIndex = 54;
            this.label38.Text = "П&еред предупр";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(57, 137);
            this.label39.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(231, 24);
            this.label39.TabIndex = 52;
            this.label39.Text = "&Пред низ заряд";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(57, 77);
            this.label40.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(231, 24);
            this.label40.TabIndex = 48;
            this.label40.Text = "Та&ймер отпускания";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label41.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(57, 47);
            this.label41.Margin = new System.Windows.Forms.Padding(14, 8, 3, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(231, 24);
            this.label41.TabIndex = 46;
            this.label41.Text = "Т&аймер запрета";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo1
            // 
            this.powerSaveCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo1.FormattingEnabled = true;
            this.powerSaveCombo1.Items.AddRange(new object[] {
            "0.5 мин",
            POWERSAVINGCOMBO1DEFAULTVALUE,
            "  2 мин",
            "  3 мин",
            "  4 мин",
            "  5 мин",
            "  6 мин",
            "  7 мин"});
            this.powerSaveCombo1.Location = new System.Drawing.Point(295, 17);
            this.powerSaveCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.powerSaveCombo1.Name = "powerSaveCombo1";
            this.powerSaveCombo1.Size = new System.Drawing.Size(174, 24);
            this.powerSaveCombo1.TabIndex = 45;
            this.powerSaveCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo1.Enter += new System.EventHandler(this.powerSaveCombo1_Enter);
            this.powerSaveCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving1_KeyDown);
            this.powerSaveCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo1.Click += new System.EventHandler(powerSaveCombo1_Enter);
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(57, 17);
            this.label42.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(231, 24);
            this.label42.TabIndex = 44;
            this.label42.Text = "Т&аймер передачи";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
            // 
            // frontPanelPanel
            // 
            this.frontPanelPanel.AutoScroll = true;
            this.frontPanelPanel.BackColor = System.Drawing.SystemColors.Control;
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo3);
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo2);
            this.frontPanelPanel.Controls.Add(this.label43);
            this.frontPanelPanel.Controls.Add(this.label44);
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo1);
            this.frontPanelPanel.Controls.Add(this.label45);
            this.frontPanelPanel.Location = new System.Drawing.Point(-5, 0);
            this.frontPanelPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frontPanelPanel.Name = "frontPanelPanel";
            this.frontPanelPanel.Size = new System.Drawing.Size(890, 265);
            this.frontPanelPanel.TabIndex = 84;
            this.frontPanelPanel.Visible = false;
            this.frontPanelPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // frontPanelCombo3
            // 
            this.frontPanelCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo3.FormattingEnabled = true;
            this.frontPanelCombo3.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.frontPanelCombo3.Location = new System.Drawing.Point(239, 77);
            this.frontPanelCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frontPanelCombo3.Name = "frontPanelCombo3";
            this.frontPanelCombo3.Size = new System.Drawing.Size(174, 24);
            this.frontPanelCombo3.TabIndex = 65;
            this.frontPanelCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo3.Enter += new System.EventHandler(this.frontPanelCombo3_Enter);
            this.frontPanelCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel3_KeyDown);
            this.frontPanelCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo3.Click += new System.EventHandler(frontPanelCombo3_Enter);
            // 
            // frontPanelCombo2
            // 
            this.frontPanelCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo2.FormattingEnabled = true;
            this.frontPanelCombo2.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.frontPanelCombo2.Location = new System.Drawing.Point(239, 47);
            this.frontPanelCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frontPanelCombo2.Name = "frontPanelCombo2";
            this.frontPanelCombo2.Size = new System.Drawing.Size(174, 24);
            this.frontPanelCombo2.TabIndex = 63;
            this.frontPanelCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo2.Enter += new System.EventHandler(this.frontPanelCombo2_Enter);
            this.frontPanelCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel2_KeyDown);
            this.frontPanelCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo2.Click += new System.EventHandler(frontPanelCombo2_Enter);
            // 
            // label43
            // 
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(57, 77);
            this.label43.Margin = new System.Windows.Forms.Padding(14, 4, 3, COMMONTABPANELHEIGHTDIF);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(175, 24);
            this.label43.TabIndex = 64;
            this.label43.Text = "&Кноп блок";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(57, 47);
            this.label44.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(175, 24);
            this.label44.TabIndex = 62;
            this.label44.Text = "&Перкл блок";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frontPanelCombo1
            // 
            this.frontPanelCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo1.FormattingEnabled = true;
            this.frontPanelCombo1.Items.AddRange(new object[] {
            "Выкл",
            "Вкл"});
            this.frontPanelCombo1.Location = new System.Drawing.Point(239, 17);
            this.frontPanelCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.frontPanelCombo1.Name = "frontPanelCombo1";
            this.frontPanelCombo1.Size = new System.Drawing.Size(174, 24);
            this.frontPanelCombo1.TabIndex = 61;
            this.frontPanelCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo1.Enter += new System.EventHandler(this.frontPanelCombo1_Enter);
            this.frontPanelCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel1_KeyDown);
            this.frontPanelCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo1.Click += new System.EventHandler(frontPanelCombo1_Enter);
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(57, 17);
            this.label45.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(175, 24);
            this.label45.TabIndex = 60;
            this.label45.Text = "&PTT блок";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyFunctionPanel
            // 
            this.keyFunctionPanel.AutoScroll = true;
            this.keyFunctionPanel.BackColor = System.Drawing.SystemColors.Control;
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo4);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo3);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo2);
            this.keyFunctionPanel.Controls.Add(this.label46);
            this.keyFunctionPanel.Controls.Add(this.label47);
            this.keyFunctionPanel.Controls.Add(this.label48);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo1);
            this.keyFunctionPanel.Controls.Add(this.label49);
            this.keyFunctionPanel.Location = new System.Drawing.Point(-5, 0);
            this.keyFunctionPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyFunctionPanel.Name = "keyFunctionPanel";
            this.keyFunctionPanel.Size = new System.Drawing.Size(890, 265);
            this.keyFunctionPanel.TabIndex = 85;
            this.keyFunctionPanel.Visible = false;
            this.keyFunctionPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // keyfunctionCombo4
            // 
            this.keyfunctionCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo4.FormattingEnabled = true;
            this.keyfunctionCombo4.Items.AddRange(new object[] {
            "Нет",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "Скан",
            "Двойное прослушивание",
            "Низк мощн",
            "Прямой канал",
            "Экон пер выкл",
            "CH up",
            "CH down",
            "Сброс",
            "Вызов",
            "Авария",
            "Быстрый набор",
            "блок",
            "Сопр скан",
            "Lone Walker",
            "Внутркан скан",
            KEYFUNCTIONCOMBO3DEFAULTVALUE});
            this.keyfunctionCombo4.Location = new System.Drawing.Point(239, 107);
            this.keyfunctionCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyfunctionCombo4.Name = "keyfunctionCombo4";
            this.keyfunctionCombo4.Size = new System.Drawing.Size(174, 24);
            this.keyfunctionCombo4.TabIndex = 73;
            this.keyfunctionCombo4.Tag = "4";
            this.keyfunctionCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo4.Leave += new System.EventHandler(this.keyfunctionCombo4_Leave);
            this.keyfunctionCombo4.Enter += new System.EventHandler(this.keyfunctionCombo4_Enter);
            this.keyfunctionCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction4_KeyDown);
            this.keyfunctionCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo4.Click += new System.EventHandler(keyfunctionCombo4_Enter);
            // 
            // keyfunctionCombo3
            // 
            this.keyfunctionCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo3.FormattingEnabled = true;
            this.keyfunctionCombo3.Items.AddRange(new object[] {
            "Нет",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "Скан",
            "Двойное прослушивание",
            "Низк мощн",
            "Прямой канал",
            "Экон пер выкл",
            "CH up",
            "CH down",
            "Сброс",
            "Вызов",
            "Авария",
            "Быстрый набор",
            "блок",
            "Сопр скан",
            "Lone Walker",
            "Внутркан скан",
            KEYFUNCTIONCOMBO3DEFAULTVALUE});
            this.keyfunctionCombo3.Location = new System.Drawing.Point(239, 77);
            this.keyfunctionCombo3.Margin = new System.Windows.Forms.Padding(3, COMMONTABPANELHEIGHTDIF, 23, 4);
            this.keyfunctionCombo3.Name = "keyfunctionCombo3";
            this.keyfunctionCombo3.Size = new System.Drawing.Size(174, 24);
            this.keyfunctionCombo3.TabIndex = 71;
            this.keyfunctionCombo3.Tag = "3";
            this.keyfunctionCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo3.Leave += new System.EventHandler(this.keyfunctionCombo3_Leave);
            this.keyfunctionCombo3.Enter += new System.EventHandler(this.keyfunctionCombo3_Enter);
            this.keyfunctionCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction3_KeyDown);
            this.keyfunctionCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo3.Click += new System.EventHandler(keyfunctionCombo3_Enter);
            // 
            // keyfunctionCombo2
            // 
            this.keyfunctionCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo2.FormattingEnabled = true;
            this.keyfunctionCombo2.Items.AddRange(new object[] {
            "Нет",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "Скан",
            "Двойное прослушивание",
            "Низк мощн",
            "Прямой канал",
            "Экон пер выкл",
            "CH up",
            "CH down",
            "Сброс",
            "Вызов",
            "Авария",
            "Быстрый набор",
            "блок",
            "Сопр скан",
            "Lone Walker",
            "Внутркан скан",
            KEYFUNCTIONCOMBO3DEFAULTVALUE});
            this.keyfunctionCombo2.Location = new System.Drawing.Point(239, 47);
            this.keyfunctionCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keyfunctionCombo2.Name = "keyfunctionCombo2";
            this.keyfunctionCombo2.Size = new System.Drawing.Size(174, 24);
            this.keyfunctionCombo2.TabIndex = 69;
            this.keyfunctionCombo2.Tag = "2";
            this.keyfunctionCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo2.Leave += new System.EventHandler(this.keyfunctionCombo2_Leave);
            this.keyfunctionCombo2.Enter += new System.EventHandler(this.keyfunctionCombo2_Enter);
            this.keyfunctionCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction2_KeyDown);
            this.keyfunctionCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo2.Click += new System.EventHandler(keyfunctionCombo2_Enter);
            // 
            // label46
            // 
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label46.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(57, 107);
            this.label46.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(175, 24);
            this.label46.TabIndex = 72;
            this.label46.Text = "&Бок кн2 длит наж";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label47.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(57, 77);
            this.label47.Margin = new System.Windows.Forms.Padding(14, 8, 3, 4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(175, 24);
            this.label47.TabIndex = 70;
            this.label47.Text = "Бок &кн1 длит наж";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label48.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(57, 47);
            this.label48.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(175, 24);
            this.label48.TabIndex = 68;
            this.label48.Text = "Бок кн&2 кор наж";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyfunctionCombo1
            // 
            this.keyfunctionCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo1.FormattingEnabled = true;
            this.keyfunctionCombo1.Items.AddRange(new object[] {
            "Нет",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "Скан",
            "Двойное прослушивание",
            "Низк мощн",
            "Прямой канал",
            "Экон пер выкл",
            "CH up",
            "CH down",
            "Сброс",
            "Вызов",
            "Авария",
            "Быстрый набор",
            "блок",
            "Сопр скан",
            "Lone Walker",
            "Внутркан скан",
            KEYFUNCTIONCOMBO3DEFAULTVALUE});
            this.keyfunctionCombo1.Location = new System.Drawing.Point(239, 17);
            this.keyfunctionCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.keyfunctionCombo1.Name = "keyfunctionCombo1";
            this.keyfunctionCombo1.Size = new System.Drawing.Size(174, 24);
            this.keyfunctionCombo1.TabIndex = 67;
            this.keyfunctionCombo1.Tag = "1";
            this.keyfunctionCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo1.Leave += new System.EventHandler(this.keyfunctionCombo1_Leave);
            this.keyfunctionCombo1.Enter += new System.EventHandler(this.keyfunctionCombo1_Enter);
            this.keyfunctionCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction1_KeyDown);
            this.keyfunctionCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo1.Click += new System.EventHandler(keyfunctionCombo1_Enter);
            // 
            // label49
            // 
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label49.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(57, 17);
            this.label49.Margin = new System.Windows.Forms.Padding(23, 20, 3, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(175, 24);
            this.label49.TabIndex = 66;
            this.label49.Text = "Бок кн&1 кор наж";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyPanel
            // 
            this.emergencyPanel.AutoScroll = true;
            this.emergencyPanel.BackColor = System.Drawing.SystemColors.Control;
            this.emergencyPanel.Controls.Add(this.emergencyCombo8);
            this.emergencyPanel.Controls.Add(this.emergencyLabel8);
            this.emergencyPanel.Controls.Add(this.emergencyText1);
            this.emergencyPanel.Controls.Add(this.emergencyCombo7);
            this.emergencyPanel.Controls.Add(this.label50);
            this.emergencyPanel.Controls.Add(this.emergencyCombo6);
            this.emergencyPanel.Controls.Add(this.label51);
			
			  
}
}
}
