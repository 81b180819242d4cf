namespace CE99
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class mainScreen : Form
    {
        /// <summary>
        /// Fields must already hold their controls; this only sets properties and handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
            this.mainVisibleToolStripMenuItem.Name = "mainVisibleToolStripMenuItem";
            this.mainVisibleToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.mainVisibleToolStripMenuItem.Text = "П&ункты";
            this.mainVisibleToolStripMenuItem.Click += new System.EventHandler(this.mainVisibleToolStripMenuItem_Click);
            // 
            // visbleToolStripMenuItem
            // 
            this.visbleToolStripMenuItem.Name = "visbleToolStripMenuItem";
            this.visbleToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.visbleToolStripMenuItem.Text = "&Отображать";
            this.visbleToolStripMenuItem.Click += new System.EventHandler(this.visbleToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(155, 6);
            // 
            // priToolStripMenuItem
            // 
            this.priToolStripMenuItem.Checked = true;
            this.priToolStripMenuItem.CheckOnClick = true;
            this.priToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.priToolStripMenuItem.Name = "priToolStripMenuItem";
            this.priToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.priToolStripMenuItem.Text = "П&р-т";
            this.priToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // wNToolStripMenuItem1
            // 
            this.wNToolStripMenuItem1.Checked = true;
            this.wNToolStripMenuItem1.CheckOnClick = true;
            this.wNToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wNToolStripMenuItem1.Name = "wNToolStripMenuItem1";
            this.wNToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.wNToolStripMenuItem1.Text = "&Ш/У";
            this.wNToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // frequencyToolStripMenuItem1
            // 
            this.frequencyToolStripMenuItem1.Checked = true;
            this.frequencyToolStripMenuItem1.CheckOnClick = true;
            this.frequencyToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frequencyToolStripMenuItem1.Name = "frequencyToolStripMenuItem1";
            this.frequencyToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.frequencyToolStripMenuItem1.Text = "&Частота";
            this.frequencyToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // subAudioToolStripMenuItem1
            // 
            this.subAudioToolStripMenuItem1.Checked = true;
            this.subAudioToolStripMenuItem1.CheckOnClick = true;
            this.subAudioToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.subAudioToolStripMenuItem1.Name = "subAudioToolStripMenuItem1";
            this.subAudioToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.subAudioToolStripMenuItem1.Text = "&Тон/код";
            this.subAudioToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // powerSaveToolStripMenuItem1
            // 
            this.powerSaveToolStripMenuItem1.Checked = true;
            this.powerSaveToolStripMenuItem1.CheckOnClick = true;
            this.powerSaveToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerSaveToolStripMenuItem1.Name = "powerSaveToolStripMenuItem1";
            this.powerSaveToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.powerSaveToolStripMenuItem1.Text = "&Энсб";
            this.powerSaveToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // powerToolStripMenuItem1
            // 
            this.powerToolStripMenuItem1.Checked = true;
            this.powerToolStripMenuItem1.CheckOnClick = true;
            this.powerToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerToolStripMenuItem1.Name = "powerToolStripMenuItem1";
            this.powerToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.powerToolStripMenuItem1.Text = "&Мощн";
            this.powerToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // scanToolStripMenuItem1
            // 
            this.scanToolStripMenuItem1.Checked = true;
            this.scanToolStripMenuItem1.CheckOnClick = true;
            this.scanToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanToolStripMenuItem1.Name = "scanToolStripMenuItem1";
            this.scanToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.scanToolStripMenuItem1.Text = "С&кан";
            this.scanToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // dialScanToolStripMenuItem1
            // 
            this.dialScanToolStripMenuItem1.Checked = true;
            this.dialScanToolStripMenuItem1.CheckOnClick = true;
            this.dialScanToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dialScanToolStripMenuItem1.Name = "dialScanToolStripMenuItem1";
            this.dialScanToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.dialScanToolStripMenuItem1.Text = "Поз ска&н";
            this.dialScanToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // tOTToolStripMenuItem1
            // 
            this.tOTToolStripMenuItem1.Checked = true;
            this.tOTToolStripMenuItem1.CheckOnClick = true;
            this.tOTToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tOTToolStripMenuItem1.Name = "tOTToolStripMenuItem1";
            this.tOTToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.tOTToolStripMenuItem1.Text = "&Таймер";
            this.tOTToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // squelchToolStripMenuItem
            // 
            this.squelchToolStripMenuItem.Checked = true;
            this.squelchToolStripMenuItem.CheckOnClick = true;
            this.squelchToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.squelchToolStripMenuItem.Name = "squelchToolStripMenuItem";
            this.squelchToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.squelchToolStripMenuItem.Text = "Ш&П";
            this.squelchToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // dTMFANIToolStripMenuItem
            // 
            this.dTMFANIToolStripMenuItem.Checked = true;
            this.dTMFANIToolStripMenuItem.CheckOnClick = true;
            this.dTMFANIToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dTMFANIToolStripMenuItem.Name = "dTMFANIToolStripMenuItem";
            this.dTMFANIToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.dTMFANIToolStripMenuItem.Text = "DTMF &ANI";
            this.dTMFANIToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // lockOutToolStripMenuItem1
            // 
            this.lockOutToolStripMenuItem1.Checked = true;
            this.lockOutToolStripMenuItem1.CheckOnClick = true;
            this.lockOutToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockOutToolStripMenuItem1.Name = "lockOutToolStripMenuItem1";
            this.lockOutToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.lockOutToolStripMenuItem1.Text = "&Блокир";
            this.lockOutToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // signalingToolStripMenuItem
            // 
            this.signalingToolStripMenuItem.Checked = true;
            this.signalingToolStripMenuItem.CheckOnClick = true;
            this.signalingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.signalingToolStripMenuItem.Name = "signalingToolStripMenuItem";
            this.signalingToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.signalingToolStripMenuItem.Text = "&Сиг №";
            this.signalingToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // clockShiftToolStripMenuItem1
            // 
            this.clockShiftToolStripMenuItem1.Checked = true;
            this.clockShiftToolStripMenuItem1.CheckOnClick = true;
            this.clockShiftToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clockShiftToolStripMenuItem1.Name = "clockShiftToolStripMenuItem1";
            this.clockShiftToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.clockShiftToolStripMenuItem1.Text = "Сд&виг";
            this.clockShiftToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // aRTSToolStripMenuItem1
            // 
            this.aRTSToolStripMenuItem1.Checked = true;
            this.aRTSToolStripMenuItem1.CheckOnClick = true;
            this.aRTSToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.aRTSToolStripMenuItem1.Name = "aRTSToolStripMenuItem1";
            this.aRTSToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.aRTSToolStripMenuItem1.Text = "&ARTS";
            this.aRTSToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // subVisibleToolStripMenuItem1
            // 
            this.subVisibleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusToolStripMenuItem, this.relatedItemToolStripMenuItem, this.helpTopicToolStripMenuItem1 });
            this.subVisibleToolStripMenuItem1.Name = "subVisibleToolStripMenuItem1";
            this.subVisibleToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.subVisibleToolStripMenuItem1.Text = "&Доп Экран";
            this.subVisibleToolStripMenuItem1.Click += new System.EventHandler(this.subVisibleToolStripMenuItem1_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Checked = true;
            this.statusToolStripMenuItem.CheckOnClick = true;
            this.statusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.statusToolStripMenuItem.Text = "Стат&ус";
            this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
            // 
            // relatedItemToolStripMenuItem
            // 
            this.relatedItemToolStripMenuItem.Checked = true;
            this.relatedItemToolStripMenuItem.CheckOnClick = true;
            this.relatedItemToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.relatedItemToolStripMenuItem.Name = "relatedItemToolStripMenuItem";
            this.relatedItemToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.relatedItemToolStripMenuItem.Text = "Пункт&ы";
            this.relatedItemToolStripMenuItem.Click += new System.EventHandler(this.relatedItemToolStripMenuItem_Click);
            // 
            // helpTopicToolStripMenuItem1
            // 
            this.helpTopicToolStripMenuItem1.Checked = true;
            this.helpTopicToolStripMenuItem1.CheckOnClick = true;
            this.helpTopicToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpTopicToolStripMenuItem1.Name = "helpTopicToolStripMenuItem1";
            this.helpTopicToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.helpTopicToolStripMenuItem1.Text = "О&главление";
            this.helpTopicToolStripMenuItem1.Click += new System.EventHandler(this.helpTopicToolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(219, 6);
            // 
            // defaultPositionToolStripMenuItem
            // 
            this.defaultPositionToolStripMenuItem.Name = "defaultPositionToolStripMenuItem";
            this.defaultPositionToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.defaultPositionToolStripMenuItem.Text = "Нач &вид";
            this.defaultPositionToolStripMenuItem.Click += new System.EventHandler(this.defaultPositionToolStripMenuItem_Click);
            // 
            // commonToolStripMenuItem
            // 
            this.commonToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.hardwareToolStripMenuItem, this.scanningToolStripMenuItem, this.powerSavingToolStripMenuItem, this.frontPanelToolStripMenuItem, this.keyFunctionToolStripMenuItem, this.emergencyToolStripMenuItem, this.marketingToolStripMenuItem, this.miscellaneousToolStripMenuItem, this.passwordToolStripMenuItem });
            this.commonToolStripMenuItem.Name = "commonToolStripMenuItem";
            this.commonToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.commonToolStripMenuItem.Text = "&Общие";
            // 
            // hardwareToolStripMenuItem
            // 
            this.hardwareToolStripMenuItem.Name = "hardwareToolStripMenuItem";
            this.hardwareToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.hardwareToolStripMenuItem.Text = "О&борудование";
            this.hardwareToolStripMenuItem.Click += new System.EventHandler(this.hardwareToolStripMenuItem_Click);
            // 
            // scanningToolStripMenuItem
            // 
            this.scanningToolStripMenuItem.Name = "scanningToolStripMenuItem";
            this.scanningToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.scanningToolStripMenuItem.Text = "&Сканирование";
            this.scanningToolStripMenuItem.Click += new System.EventHandler(this.scanningToolStripMenuItem_Click);
            // 
            // powerSavingToolStripMenuItem
            // 
            this.powerSavingToolStripMenuItem.Name = "powerSavingToolStripMenuItem";
            this.powerSavingToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.powerSavingToolStripMenuItem.Text = "&Энергосбережение";
            this.powerSavingToolStripMenuItem.Click += new System.EventHandler(this.powerSavingToolStripMenuItem_Click);
            // 
            // frontPanelToolStripMenuItem
            // 
            this.frontPanelToolStripMenuItem.Name = "frontPanelToolStripMenuItem";
            this.frontPanelToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.frontPanelToolStripMenuItem.Text = "Бло&кировка";
            this.frontPanelToolStripMenuItem.Click += new System.EventHandler(this.frontPanelToolStripMenuItem_Click);
            // 
            // keyFunctionToolStripMenuItem
            // 
            this.keyFunctionToolStripMenuItem.Name = "keyFunctionToolStripMenuItem";
            this.keyFunctionToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.keyFunctionToolStripMenuItem.Text = "&Функции кнопок";
            this.keyFunctionToolStripMenuItem.Click += new System.EventHandler(this.keyFunctionToolStripMenuItem_Click);
            // 
            // emergencyToolStripMenuItem
            // 
            this.emergencyToolStripMenuItem.Name = "emergencyToolStripMenuItem";
            this.emergencyToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.emergencyToolStripMenuItem.Text = "&Авария";
            this.emergencyToolStripMenuItem.Click += new System.EventHandler(this.emergencyToolStripMenuItem_Click);
            // 
            // marketingToolStripMenuItem
            // 
            this.marketingToolStripMenuItem.Name = "marketingToolStripMenuItem";
            this.marketingToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.marketingToolStripMenuItem.Text = "&Инфо";
            this.marketingToolStripMenuItem.Click += new System.EventHandler(this.marketingToolStripMenuItem_Click);
            // 
            // miscellaneousToolStripMenuItem
            // 
            this.miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
            this.miscellaneousToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.miscellaneousToolStripMenuItem.Text = "&Разное";
            this.miscellaneousToolStripMenuItem.Click += new System.EventHandler(this.miscellaneousToolStripMenuItem_Click);
            // 
            // passwordToolStripMenuItem
            // 
            this.passwordToolStripMenuItem.Name = "passwordToolStripMenuItem";
            this.passwordToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.passwordToolStripMenuItem.Text = "&Пароль";
            this.passwordToolStripMenuItem.Click += new System.EventHandler(this.passwordToolStripMenuItem_Click);
            // 
            // signallingToolStripMenuItem
            // 
            this.signallingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.dTMFToolStripMenuItem1, this.toneToolStripMenuItem, this.fiveToneToolStripMenuItem });
            this.signallingToolStripMenuItem.Name = "signallingToolStripMenuItem";
            this.signallingToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.signallingToolStripMenuItem.Text = "&Сигналинг";
            // 
            // dTMFToolStripMenuItem1
            // 
            this.dTMFToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dTMFANIToolStripMenuItem1, this.dTMFToolStripMenuItem2, this.dTMFCodeToolStripMenuItem1 });
            this.dTMFToolStripMenuItem1.Name = "dTMFToolStripMenuItem1";
            this.dTMFToolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.dTMFToolStripMenuItem1.Text = "&DTMF";
            // 
            // dTMFANIToolStripMenuItem1
            // 
            this.dTMFANIToolStripMenuItem1.Name = "dTMFANIToolStripMenuItem1";
            this.dTMFANIToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.dTMFANIToolStripMenuItem1.Text = "DTMF &ANI";
            this.dTMFANIToolStripMenuItem1.Click += new System.EventHandler(this.dTMFANIToolStripMenuItem1_Click);
            // 
            // dTMFToolStripMenuItem2
            // 
            this.dTMFToolStripMenuItem2.Name = "dTMFToolStripMenuItem2";
            this.dTMFToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.dTMFToolStripMenuItem2.Text = "&DTMF";
            this.dTMFToolStripMenuItem2.Click += new System.EventHandler(this.dTMFToolStripMenuItem2_Click);
            // 
            // dTMFCodeToolStripMenuItem1
            // 
            this.dTMFCodeToolStripMenuItem1.Name = "dTMFCodeToolStripMenuItem1";
            this.dTMFCodeToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.dTMFCodeToolStripMenuItem1.Text = "DTMF &код";
            this.dTMFCodeToolStripMenuItem1.Visible = false;
            this.dTMFCodeToolStripMenuItem1.Click += new System.EventHandler(this.dTMFCodeToolStripMenuItem1_Click);
            // 
            // toneToolStripMenuItem
            // 
            this.toneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toneTableToolStripMenuItem1, this.toneSystemToolStripMenuItem, this.toneParameterToolStripMenuItem, this.toneEncodeToolStripMenuItem1 });
            this.toneToolStripMenuItem.Name = "toneToolStripMenuItem";
            this.toneToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.toneToolStripMenuItem.Text = "&2-тон";
            // 
            // toneTableToolStripMenuItem1
            // 
            this.toneTableToolStripMenuItem1.Name = "toneTableToolStripMenuItem1";
            this.toneTableToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.toneTableToolStripMenuItem1.Text = "2-тон &таблица";
            this.toneTableToolStripMenuItem1.Click += new System.EventHandler(this.toneTableToolStripMenuItem1_Click);
            // 
            // toneSystemToolStripMenuItem
            // 
            this.toneSystemToolStripMenuItem.Name = "toneSystemToolStripMenuItem";
            this.toneSystemToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.toneSystemToolStripMenuItem.Text = "2-тон &система";
            this.toneSystemToolStripMenuItem.Click += new System.EventHandler(this.toneSystemToolStripMenuItem_Click);
            // 
            // toneParameterToolStripMenuItem
            // 
            this.toneParameterToolStripMenuItem.Name = "toneParameterToolStripMenuItem";
            this.toneParameterToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.toneParameterToolStripMenuItem.Text = "2-тон &параметры";
            this.toneParameterToolStripMenuItem.Click += new System.EventHandler(this.toneParameterToolStripMenuItem_Click);
            // 
            // toneEncodeToolStripMenuItem1
            // 
            this.toneEncodeToolStripMenuItem1.Name = "toneEncodeToolStripMenuItem1";
            this.toneEncodeToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.toneEncodeToolStripMenuItem1.Text = "2-тон &кодер";
            this.toneEncodeToolStripMenuItem1.Click += new System.EventHandler(this.toneEncodeToolStripMenuItem1_Click);
            // 
            // fiveToneToolStripMenuItem
            // 
            this.fiveToneToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.fiveToneCommonToolStripMenuItem, this.fiveToneTableToolStripMenuItem, this.fiveToneSystemToolStripMenuItem, this.fiveToneDecodeToolStripMenuItem, this.fiveToneEncodeToolStripMenuItem });
            this.fiveToneToolStripMenuItem.Name = "fiveToneToolStripMenuItem";
            this.fiveToneToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.fiveToneToolStripMenuItem.Text = "&5-тон";
            // 
            // fiveToneCommonToolStripMenuItem
            // 
            this.fiveToneCommonToolStripMenuItem.Name = "fiveToneCommonToolStripMenuItem";
            this.fiveToneCommonToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fiveToneCommonToolStripMenuItem.Text = "5-тон &общие";
            this.fiveToneCommonToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneTableToolStripMenuItem
            // 
            this.fiveToneTableToolStripMenuItem.Name = "fiveToneTableToolStripMenuItem";
            this.fiveToneTableToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fiveToneTableToolStripMenuItem.Text = "5-тон &таблица";
            this.fiveToneTableToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneSystemToolStripMenuItem
            // 
            this.fiveToneSystemToolStripMenuItem.Name = "fiveToneSystemToolStripMenuItem";
            this.fiveToneSystemToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fiveToneSystemToolStripMenuItem.Text = "5-тон &система";
            this.fiveToneSystemToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneDecodeToolStripMenuItem
            // 
            this.fiveToneDecodeToolStripMenuItem.Name = "fiveToneDecodeToolStripMenuItem";
            this.fiveToneDecodeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fiveToneDecodeToolStripMenuItem.Text = "5-тон &декодер";
            this.fiveToneDecodeToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneEncodeToolStripMenuItem
            // 
            this.fiveToneEncodeToolStripMenuItem.Name = "fiveToneEncodeToolStripMenuItem";
            this.fiveToneEncodeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fiveToneEncodeToolStripMenuItem.Text = "5-тон &кодер";
            this.fiveToneEncodeToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // radioToolStripMenuItem
            // 
            this.radioToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.uploadToolStripMenuItem, this.downloadToolStripMenuItem, this.basicAllignmentToolStripMenuItem, this.toolStripSeparator19, this.firmwareUpdateToolStripMenuItem});
            this.radioToolStripMenuItem.Name = "radioToolStripMenuItem";
            this.radioToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.radioToolStripMenuItem.Text = "Д&ействие";
            this.radioToolStripMenuItem.Click += new System.EventHandler(radiotoolstripmenuitem_click);
            this.radioToolStripMenuItem.DropDownOpened += new System.EventHandler(radiotoolstripmenuitem_click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.uploadToolStripMenuItem.Text = "&Чтение";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.downloadToolStripMenuItem.Text = "&Запись";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // basicAllignmentToolStripMenuItem
            // 
            this.basicAllignmentToolStripMenuItem.Name = "basicAllignmentToolStripMenuItem";
            this.basicAllignmentToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.basicAllignmentToolStripMenuItem.Text = "&Основные настройки";
            this.basicAllignmentToolStripMenuItem.Click += new System.EventHandler(this.basicAllignmentToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(212, 6);
            // 
            // firmwareUpdateToolStripMenuItem
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "Замена &ПО";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.helpTopicsToolStripMenuItem, this.toolStripSeparator7, this.getStartedToolStripMenuItem, this.commonProblemsToolStripMenuItem, this.aboutCE99ToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(COMMONAREAHEIGHTBUTTONDIF, 20);
            this.helpToolStripMenuItem.Text = "&Справка";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.helpTopicsToolStripMenuItem.Text = "&Оглавление";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(165, 6);
            // 
            // getStartedToolStripMenuItem
            // 
            this.getStartedToolStripMenuItem.Name = "getStartedToolStripMenuItem";
            this.getStartedToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.getStartedToolStripMenuItem.Text = "&Как начать";
            this.getStartedToolStripMenuItem.Click += new System.EventHandler(this.getStartedToolStripMenuItem_Click);
            // 
            // commonProblemsToolStripMenuItem
            // 
            this.commonProblemsToolStripMenuItem.Name = "commonProblemsToolStripMenuItem";
            this.commonProblemsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.commonProblemsToolStripMenuItem.Text = "&Проблемы";
            this.commonProblemsToolStripMenuItem.Click += new System.EventHandler(this.commonProblemsToolStripMenuItem_Click);
            // 
            // aboutCE99ToolStripMenuItem
            // 
            this.aboutCE99ToolStripMenuItem.Name = "aboutCE99ToolStripMenuItem";
            this.aboutCE99ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aboutCE99ToolStripMenuItem.Text = "О п&рограмме ";
            this.aboutCE99ToolStripMenuItem.Click += new System.EventHandler(this.aboutCE99ToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
					this.toolStripButton1, 
					this.toolStripButton2, 
					this.toolStripSeparator8, 
					this.toolStripButton3, 
					this.toolStripSeparator9, 
					this.copyIcon, 
					this.pasteIcon, 
					this.cutIcon, 
					this.insertIcon, 
					this.deleteIcon, 
					this.toolStripSeparator10, 
					this.toolStripButton6, 
					this.toolStripSeparator11, 
					this.toolStripButton8, 
					this.toolStripSeparator13, 
					this.toolStripButton7, 
					this.toolStripSeparator12, 
					this.toolStripButton9});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1023, 34);
            this.toolStrip.TabIndex = 79;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripButton1.Image = global::CE99.Properties.Resources.document;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(3, 0, -5, 0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(46, 44);
            this.toolStripButton1.Text = "Новый";
            this.toolStripButton1.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::CE99.Properties.Resources.folderopen;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(-5, 0, 0, 0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(46, 44);
            this.toolStripButton2.Text = PLEASEOPENMESSAGE;
            this.toolStripButton2.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::CE99.Properties.Resources.save;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton3.Text = "Сохранить";
            this.toolStripButton3.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 34);
            // 
            // copyIcon
            // 
            this.copyIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyIcon.Image = global::CE99.Properties.Resources.copy;
            this.copyIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyIcon.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.copyIcon.Name = "copyIcon";
            this.copyIcon.Size = new System.Drawing.Size(28, 34);
            this.copyIcon.Text = "Копировать";
            this.copyIcon.Click += new System.EventHandler(this.copyIcon_Click);
            // 
            // pasteIcon
            // 
            this.pasteIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteIcon.Image = global::CE99.Properties.Resources.paste;
            this.pasteIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteIcon.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pasteIcon.Name = "pasteIcon";
            this.pasteIcon.Size = new System.Drawing.Size(28, 34);
            this.pasteIcon.Text = "Вставить";
            this.pasteIcon.Click += new System.EventHandler(this.pasteIcon_Click);
            // 
            // cutIcon
            // 
            this.cutIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutIcon.Image = ((System.Drawing.Image)(resources.GetObject("cutIcon.Image")));
            this.cutIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutIcon.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.cutIcon.Name = "cutIcon";
            this.cutIcon.Size = new System.Drawing.Size(28, 31);
            this.cutIcon.Text = "Вырез канал";
            this.cutIcon.Click += new System.EventHandler(this.cutIcon_Click);
            // 
            // insertIcon
            // 
            this.insertIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertIcon.Image = global::CE99.Properties.Resources.InsertNew;
            this.insertIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertIcon.Margin = new System.Windows.Forms.Padding(4, 3, 0, 2);
            this.insertIcon.Name = "insertIcon";
            this.insertIcon.Size = new System.Drawing.Size(28, 29);
            this.insertIcon.Text = "Встав канал";
            this.insertIcon.Click += new System.EventHandler(this.insertIcon_Click);
            // 
            // deleteIcon
            // 
            this.deleteIcon.AutoSize = false;
            this.deleteIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteIcon.Image = global::CE99.Properties.Resources.delete;
            this.deleteIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteIcon.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.deleteIcon.Name = "deleteIcon";
            this.deleteIcon.Size = new System.Drawing.Size(35, 36);
            this.deleteIcon.Text = "Удал канал";
            this.deleteIcon.Click += new System.EventHandler(this.deleteIcon_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::CE99.Properties.Resources.print;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton6.Text = "Печать";
            this.toolStripButton6.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::CE99.Properties.Resources.renewUpload;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton8.Text = UPLOADTITLEBARTEXT;
            this.toolStripButton8.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::CE99.Properties.Resources.newDownload;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton7.Text = DOWNLOADTITLEBARTEXT;
            this.toolStripButton7.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::CE99.Properties.Resources.topic;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton9.Text = "Справка";
            this.toolStripButton9.Click += new System.EventHandler(this.hlptoolbutton_click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(COMMONPANELHEIGHT, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog1";
            this.printPreviewDialog.Visible = false;
            //
            // printDialog
            //
            this.printDialog.UseEXDialog = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
					this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 771);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(1023, 22);
            this.statusStrip.TabIndex = 80;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(178, 17);
            this.toolStripStatusLabel1.Text = "COM 1 / Скорость 9600";
            // 
            // hardwarePanel
            // 
            this.hardwarePanel.AutoScroll = true;
            this.hardwarePanel.BackColor = System.Drawing.SystemColors.Control;
            this.hardwarePanel.Controls.Add(this.hardwareText3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel1);
            this.hardwarePanel.Controls.Add(this.hardwareText2);
            this.hardwarePanel.Controls.Add(this.hardwareCombo2);
            this.hardwarePanel.Controls.Add(this.hardwareText1);
            this.hardwarePanel.Controls.Add(this.hardwareCombo4);
            this.hardwarePanel.Controls.Add(this.hardwareCombo5);
            this.hardwarePanel.Controls.Add(this.groupBox1);
            this.hardwarePanel.Controls.Add(this.hardwareCombo3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel4);
            this.hardwarePanel.Controls.Add(this.hardwareCombo6);
            this.hardwarePanel.Controls.Add(this.hardwareLabel3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel9);
            this.hardwarePanel.Controls.Add(this.hardwareCombo9);
            this.hardwarePanel.Controls.Add(this.hardwareCombo1);
            this.hardwarePanel.Controls.Add(this.hardwareLabel12);
            this.hardwarePanel.Controls.Add(this.hardwareLabel10);
            this.hardwarePanel.Controls.Add(this.hardwareCombo8);
            this.hardwarePanel.Controls.Add(this.hardwareLabel8);
            this.hardwarePanel.Controls.Add(this.hardwareLabel5);
            this.hardwarePanel.Controls.Add(this.hardwareLabel7);
            this.hardwarePanel.Controls.Add(this.hardwareCombo7);
            this.hardwarePanel.Controls.Add(this.hardwareLabel11);
            this.hardwarePanel.Controls.Add(this.hardwareLabel2);
            this.hardwarePanel.Controls.Add(this.hardwareLabel6);
            this.hardwarePanel.Location = new System.Drawing.Point(-5, 0);
            this.hardwarePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwarePanel.Name = "hardwarePanel";
            this.hardwarePanel.Size = new System.Drawing.Size(890, 265);
            this.hardwarePanel.TabIndex = 81;
            this.hardwarePanel.Visible = false;
            this.hardwarePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // hardwareText3
            // 
            this.hardwareText3.Enabled = false;
            this.hardwareText3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText3.Location = new System.Drawing.Point(635, 107);
            this.hardwareText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareText3.Multiline = true;
            this.hardwareText3.Name = "hardwareText3";
            this.hardwareText3.Size = new System.Drawing.Size(150, 24);
            this.hardwareText3.TabIndex = 24;
            this.hardwareText3.Text = "150";
            this.hardwareText3.Visible = false;
            this.hardwareText3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText3.Click += new System.EventHandler(this.hardwareText3_Enter);
            this.hardwareText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText3.Enter += new System.EventHandler(this.hardwareText3_Enter);
            // 
            // hardwareLabel1
            // 
            this.hardwareLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel1.Location = new System.Drawing.Point(57, 17);
            this.hardwareLabel1.Margin = new System.Windows.Forms.Padding(23, COMMONTABPANELHEIGHTDIF, 3, 4);
            this.hardwareLabel1.Name = "hardwareLabel1";
            this.hardwareLabel1.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel1.TabIndex = 1;
            this.hardwareLabel1.Text = "&Част диапазон";
            this.hardwareLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareText2
            //
            this.hardwareText2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText2.Location = new System.Drawing.Point(212, 47);
            this.hardwareText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareText2.MaxLength = 9;
            this.hardwareText2.Multiline = true;
            this.hardwareText2.Name = "hardwareText2";
            this.hardwareText2.Size = new System.Drawing.Size(150, 24);
            this.hardwareText2.TabIndex = 4;
            this.hardwareText2.Text = "67.65 Мгц";
            this.hardwareText2.DoubleClick += new System.EventHandler(this.hardwareText2_Enter);
            this.hardwareText2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText2.Click += new System.EventHandler(this.hardwareText2_Enter);
            this.hardwareText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText2_KeyDown);
            this.hardwareText2.Leave += new System.EventHandler(this.hardwareText2_Leave);
            this.hardwareText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText2.Enter += new System.EventHandler(this.hardwareText2_Enter);
            // 
            // hardwareCombo2
            // 
            this.hardwareCombo2.DropDownStyle = ComboBoxStyle.DropDownList ;
            this.hardwareCombo2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo2.FormattingEnabled = true;
            this.helpProvider.SetHelpNavigator(this.hardwareCombo2, System.Windows.Forms.HelpNavigator.TopicId);
            this.hardwareCombo2.Items.AddRange(new object[] {
            HARDWARECOMBO2DEFAULTVALUE,
            "Нижн"});
            this.hardwareCombo2.Location = new System.Drawing.Point(212, 77);
            this.hardwareCombo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareCombo2.Name = "hardwareCombo2";
            this.helpProvider.SetShowHelp(this.hardwareCombo2, false);
            this.hardwareCombo2.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo2.TabIndex = 6;
            this.hardwareCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo2.Enter += new System.EventHandler(this.hardwareCombo2_Enter);
            this.hardwareCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware2_KeyDown);
            this.hardwareCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo2.Click += new System.EventHandler(this.hardwareCombo2_Enter);
            // 
            // hardwareText1
            // 
            this.hardwareText1.Enabled = false;
            this.hardwareText1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText1.Location = new System.Drawing.Point(212, 227);
            this.hardwareText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareText1.MaxLength = 9;
            this.hardwareText1.Multiline = true;
            this.hardwareText1.Name = "hardwareText1";
            this.hardwareText1.Size = new System.Drawing.Size(150, 24);
            this.hardwareText1.TabIndex = 16;
            this.hardwareText1.Text = "16.8  Мгц";
            this.hardwareText1.Visible = false;
            this.hardwareText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareText1.Click += new System.EventHandler(this.hardwareText1_Enter);
            this.hardwareText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText1.Enter += new System.EventHandler(this.hardwareText1_Enter);
            // 
            // hardwareCombo4
            // 
            this.hardwareCombo4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo4.FormattingEnabled = true;
            this.hardwareCombo4.Items.AddRange(new object[] {
            "  0 мсек",
            " 40 мсек",
            " 80 мсек",
            "120 мсек",
            "160 мсек",
            "200 мсек",
            "240 мсек",
            "280 мсек"});
            this.hardwareCombo4.Location = new System.Drawing.Point(212, 137);
            this.hardwareCombo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareCombo4.Name = "hardwareCombo4";
            this.hardwareCombo4.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo4.TabIndex = 10;
            this.hardwareCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo4.Enter += new System.EventHandler(this.hardwareCombo4_Enter);
            this.hardwareCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware4_KeyDown);
            this.hardwareCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo4.Click += new System.EventHandler(this.hardwareCombo4_Enter);
            // 
            // hardwareCombo5
            // 
            this.hardwareCombo5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo5.FormattingEnabled = true;
            this.hardwareCombo5.Items.AddRange(new object[] {
            " 0 мсек",
            " 5 мсек",
            "10 мсек",
            "15 мсек",
            "20 мсек",
            "25 мсек",
            "30 мсек",
            "35 мсек",
            "40 мсек",
            "45 мсек",
            "50 мсек",
            "55 мсек",
            "60 мсек",
            "65 мсек",
            "70 мсек",
            "75 мсек"});
            this.hardwareCombo5.Location = new System.Drawing.Point(212, 167);
            this.hardwareCombo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareCombo5.Name = "hardwareCombo5";
            this.hardwareCombo5.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo5.TabIndex = 12;
            this.hardwareCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo5.Enter += new System.EventHandler(this.hardwareCombo5_Enter);
            this.hardwareCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware5_KeyDown);
            this.hardwareCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo5.Click += new System.EventHandler(this.hardwareCombo5_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hardwareText5);
            this.groupBox1.Controls.Add(this.hardwareText4);
            this.groupBox1.Controls.Add(this.hardwareLabel14);
            this.groupBox1.Controls.Add(this.hardwareLabel13);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(441, 139);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(356, 94);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Частотный диапазон";
            // 
            // hardwareText5
            // 
            this.hardwareText5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText5.Location = new System.Drawing.Point(169, 60);
            this.hardwareText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareText5.MaxLength = 13;
            this.hardwareText5.Multiline = true;
            this.hardwareText5.Name = "hardwareText5";
            this.hardwareText5.Size = new System.Drawing.Size(150, 24);
            this.hardwareText5.TabIndex = 28;
            this.hardwareText5.Text = "174.00000 Мгц";
            this.hardwareText5.DoubleClick += new System.EventHandler(this.hardwareText5_Enter);
            this.hardwareText5.TextChanged += new System.EventHandler(this.hardwareText5_TextChanged);
            this.hardwareText5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText5.Click += new System.EventHandler(this.hardwareText5_Enter);
            this.hardwareText5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText5_KeyDown);
            this.hardwareText5.Leave += new System.EventHandler(this.hardwareText5_Leave);
            this.hardwareText5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText5.Enter += new System.EventHandler(this.hardwareText5_Enter);
            // 
            // hardwareText4
            // 
            this.hardwareText4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText4.Location = new System.Drawing.Point(169, 21);
            this.hardwareText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareText4.MaxLength = 13;
            this.hardwareText4.Multiline = true;
            this.hardwareText4.Name = "hardwareText4";
            this.hardwareText4.Size = new System.Drawing.Size(150, 24);
            this.hardwareText4.TabIndex = 26;
            this.hardwareText4.Text = "134.00000 Мгц";
            this.hardwareText4.DoubleClick += new System.EventHandler(this.hardwareText4_Enter);
            this.hardwareText4.TextChanged += new System.EventHandler(this.hardwareText4_TextChanged);
            this.hardwareText4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText4.Click += new System.EventHandler(this.hardwareText4_Enter);
            this.hardwareText4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText4_KeyDown);
            this.hardwareText4.Leave += new System.EventHandler(this.hardwareText4_Leave);
            this.hardwareText4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText4.Enter += new System.EventHandler(this.hardwareText4_Enter);
            // 
            // hardwareLabel14
            // 
            this.hardwareLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel14.Location = new System.Drawing.Point(14, 60);
            this.hardwareLabel14.Margin = new System.Windows.Forms.Padding(10, 4, 3, 20);
            this.hardwareLabel14.Name = "hardwareLabel14";
            this.hardwareLabel14.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel14.TabIndex = 27;
            this.hardwareLabel14.Text = "Макс &частота";
            this.hardwareLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel13
            // 
            this.hardwareLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel13.Location = new System.Drawing.Point(14, 21);
            this.hardwareLabel13.Margin = new System.Windows.Forms.Padding(10, 10, 3, 4);
            this.hardwareLabel13.Name = "hardwareLabel13";
            this.hardwareLabel13.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel13.TabIndex = 25;
            this.hardwareLabel13.Text = "&Мин частота";
            this.hardwareLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo3
            // 
            this.hardwareCombo3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo3.FormattingEnabled = true;
            this.hardwareCombo3.Items.AddRange(new object[] {
            "5/6.25кГц",
            "5/6.25/2.5кГц",
            "5/6.25/3.125/2.5кГц",
            "10/12.5кГц"});
            this.hardwareCombo3.Location = new System.Drawing.Point(212, 107);
            this.hardwareCombo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hardwareCombo3.Name = "hardwareCombo3";
            this.hardwareCombo3.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo3.TabIndex = 8;
            this.hardwareCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo3.Enter += new System.EventHandler(this.hardwareCombo3_Enter);
            this.hardwareCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware3_KeyDown);
            this.hardwareCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo3.Click += new System.EventHandler(this.hardwareCombo3_Enter);
            // 
            // hardwareLabel4
            // 
            this.hardwareLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel4.Location = new System.Drawing.Point(57, 77);
            this.hardwareLabel4.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.hardwareLabel4.Name = "hardwareLabel4";
            this.hardwareLabel4.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel4.TabIndex = 5;
            this.hardwareLabel4.Text = "&Гетеродин";
            this.hardwareLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo6
            // 
            this.hardwareCombo6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo6.FormattingEnabled = true;
            this.hardwareCombo6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            HARDWARECOMBO6DEFAULTVALUE,
            "13",
            "14",
            "15"});
            this.hardwareCombo6.Location = new System.Drawing.Point(212, 197);
            this.hardwareCombo6.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.hardwareCombo6.Name = "hardwareCombo6";
            this.hardwareCombo6.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo6.TabIndex = 14;
            this.hardwareCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo6.Enter += new System.EventHandler(this.hardwareCombo6_Enter);
            this.hardwareCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware6_KeyDown);
            this.hardwareCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo6.Click += new System.EventHandler(this.hardwareCombo6_Enter);
            // 
            // hardwareLabel3
            // 
            this.hardwareLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel3.Location = new System.Drawing.Point(57, 47);
            this.hardwareLabel3.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.hardwareLabel3.Name = "hardwareLabel3";
            this.hardwareLabel3.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel3.TabIndex = 3;
            this.hardwareLabel3.Text = "&1-ПЧ";
            this.hardwareLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel9
            // 
            this.hardwareLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel9.Location = new System.Drawing.Point(455, 17);
            this.hardwareLabel9.Margin = new System.Windows.Forms.Padding(7, COMMONTABPANELHEIGHTDIF, 3, 4);
            this.hardwareLabel9.Name = "hardwareLabel9";
            this.hardwareLabel9.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel9.TabIndex = 17;
            this.hardwareLabel9.Text = "&DCS прием";
            this.hardwareLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo9
            // 
            this.hardwareCombo9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo9.FormattingEnabled = true;
            this.hardwareCombo9.Items.AddRange(new object[] {
            "500 мсек",
            "200 мсек"});
            this.hardwareCombo9.Location = new System.Drawing.Point(610, 77);
            this.hardwareCombo9.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.hardwareCombo9.Name = "hardwareCombo9";
            this.hardwareCombo9.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo9.TabIndex = 22;
            this.hardwareCombo9.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo9.Enter += new System.EventHandler(this.hardwareCombo9_Enter);
            this.hardwareCombo9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware9_KeyDown);
            this.hardwareCombo9.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo9.Click += new System.EventHandler(this.hardwareCombo9_Enter);
            // 
            // hardwareCombo1
            // 
            this.hardwareCombo1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hardwareCombo1.Enabled = false;
            this.hardwareCombo1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo1.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.hardwareCombo1, "");
            this.helpProvider.SetHelpNavigator(this.hardwareCombo1, System.Windows.Forms.HelpNavigator.TopicId);
            this.hardwareCombo1.Location = new System.Drawing.Point(212, 17);
            this.hardwareCombo1.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.hardwareCombo1.Name = "hardwareCombo1";
            this.helpProvider.SetShowHelp(this.hardwareCombo1, false);
            this.hardwareCombo1.Size = new System.Drawing.Size(150, 24);
            this.hardwareCombo1.TabIndex = 2;
            this.hardwareCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_FreqBand_TextChanged);
            this.hardwareCombo1.Enter += new System.EventHandler(this.hardwareCombo1_Enter);
            this.hardwareCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware1_KeyDown);
            this.hardwareCombo1.TextChanged += new System.EventHandler(this.commonCombo_FreqBand_TextChanged);
            this.hardwareCombo1.Click += new System.EventHandler(this.hardwareCombo1_Enter);
            // 
            // hardwareLabel12
            // 
            this.hardwareLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel12.Enabled = false;
            this.hardwareLabel12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel12.Location = new System.Drawing.Point(455, 107);
            this.hardwareLabel12.Margin = new System.Windows.Forms.Padding(14, 4, 3, 0);
            this.hardwareLabel12.Name = "hardwareLabel12";
            this.hardwareLabel12.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel12.TabIndex = 23;
            this.hardwareLabel12.Text = "Scan PLL &B-Register";
            this.hardwareLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hardwareLabel12.Visible = false;
            // 
            // hardwareLabel10
            // 
            this.hardwareLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel10.Location = new System.Drawing.Point(455, 47);
            this.hardwareLabel10.Margin = new System.Windows.Forms.Padding(14, 4, 3, 4);
            this.hardwareLabel10.Name = "hardwareLabel10";
        }
    }
}
