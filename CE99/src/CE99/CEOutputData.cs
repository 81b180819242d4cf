/*
 * Builds the printed and CSV view of one memory image as a list of string rows. The caller fills
 * m_ceRomDataObj, the file name, the serial number and the channel rows, sets theFifToneFlg if
 * wanted, and then calls setDataforOutput. That call clears the list and appends, in a fixed
 * order, the header, the channel table, and the common, DTMF, 2-tone and optional 5-tone sections.
 * Every value is a bit field read through Get, Word or Bcd. Item maps each stored code to a text,
 * or prints the number when there is no text. GetOutputLines then returns the rows, cut before the
 * 5-tone part when asked.
 */
using System;
using System.Collections.Generic;

namespace CE99
{
	/// <summary>印刷・ＣＳＶ出力データ
	/// What File > Печать, Пред просмотр and Экспортировать в CSV put out. mainScreen.setPrintData
	/// fills it (image copy, file name, serial number, channel rows) and calls setDataforOutput
	/// last, which turns it into lines: a section title is one cell, a setting is its caption and
	/// value, a table row has one cell per column, and an empty line separates sections. Captions
	/// are the ones the setting panes show; a value without a known text is shown as its number.
	/// </summary>
	internal class CEOutputData
	{
		#region *** (Const) Definition ***
		/// <summary>
		/// Fixed number of channel slots. setChannelData indexes m_strChannelData by channel, so an
		/// index outside 0-15 throws.
		/// </summary>
		private const int CHANNEL_COUNT = 16;
		// チャンネルグリッドの列 0-18 (表示項目メニューの名称)
		private static readonly string[] CHANNEL_COLNAME = { "Кан", "Пр-т", "Ш/У", "Частота RX", "Частота TX",
			"Тон/код DEC", "Тон/код ENC", "Энсб", "Энсб", "Мощн", "Скан", "Поз скан", "Таймер", "ШП",
			"DTMF ANI", "Блокир", "Сиг №", "Сдвиг", "ARTS" };
		/// <summary>
		/// Shared two-entry list for one-bit flags: 0 shows the first entry and 1 the second.
		/// TwoToneData and the 5-tone encoder index it directly, which stays in range only because
		/// those reads take a single bit.
		/// </summary>
		private static readonly string[] OFFON = { "Выкл", "Вкл" };
		/// <summary>
		/// Sixteen entries, so a 4-bit field has a text for every code; code 9 shows "15 сек",
		/// where the series stops stepping by one.
		/// </summary>
		private static readonly string[] SEC_2_60 = { "2 сек", "3 сек", "4 сек", "5 сек", "6 сек", "7 сек", "8 сек",
			"9 сек", "10 сек", "15 сек", "20 сек", "25 сек", "30 сек", "40 сек", "50 сек", "60 сек" };
		/// <summary>
		/// Steps of five seconds: code n shows (n+1)*5, e.g. code 3 gives "20 сек".
		/// </summary>
		private static readonly string[] SEC_5_80 = { "5 сек", "10 сек", "15 сек", "20 сек", "25 сек", "30 сек", "35 сек",
			"40 сек", "45 сек", "50 сек", "55 сек", "60 сек", "65 сек", "70 сек", "75 сек", "80 сек" };
		/// <summary>
		/// Code 4 shows 2.5 sec, code 5 jumps to 5.0 sec, and each later code adds 2.5.
		/// </summary>
		private static readonly string[] SEC_05_30 = { "0.5 сек", "1.0 сек", "1.5 сек", "2.0 сек", "2.5 сек", "5.0 сек",
			"7.5 сек", "10.0 сек", "12.5 сек", "15.0 сек", "17.5 сек", "20.0 сек", "22.5 сек", "25.0 сек", "27.5 сек", "30.0 сек" };
		/// <summary>
		/// Only three entries, so a 2-bit field holding 3 falls through Item and prints "3".
		/// </summary>
		private static readonly string[] TONE_12 = { "Выкл", "1-й тон", "2-й тон" };
		// Where a list entry is a name only mainScreen knows (its *DEFAULTVALUE constants) the entry
		// is null and the value is shown as a number; entries in a plain series are filled in.
		// Key function codes 1 and 2 are such names.
		private static readonly string[] KEYFUNCTION = { "Нет", null, null, "Уст ШП", "Низк мощн", "Скан", "Сопр скан",
			"Уст скан", "Двойное прослушивание", "Внутркан скан", "Прямой канал", "Экон пер выкл", "Сброс", "Вызов",
			"Быстрый набор", "Блок", "Авария", "Одиночн оператор", "Вызов 2", "Вызов 3" };
		// mainScreen.CodeTBL is not in the tree: the radio codes 0-9 and A-D as 0x0-0xD and '#' as 0xE
		// (CEDef CSTBT_DTMFPAUSECODE_*); '*' takes the last code.
		private const string DTMF_CODE = "0123456789ABCD#*";
		/// <summary>
		/// The index equals the hex digit of the field, so a value of 0xA shows "Тон A".
		/// </summary>
		private static readonly string[] FIVETONE_TONE = { "Тон 0", "Тон 1", "Тон 2", "Тон 3", "Тон 4", "Тон 5", "Тон 6",
			"Тон 7", "Тон 8", "Тон 9", "Тон A", "Тон B", "Тон C", "Тон D", "Тон E", "Тон F" };
		/// <summary>
		/// Twelve formats; the 5-tone table loop runs over exactly these twelve.
		/// </summary>
		private static readonly string[] FIVETONE_FORMAT = { "ZVEI1", "ZVEI2", "PZVEI", "DZVEI", "PDZVEI", "CCIR1",
			"CCIR2", "PCCIR", "EEA", "EIA", "NATEL", "USER" };
		#endregion

		#region *** (Variable) Definition ***
		/// <summary>5トーン出力有無</summary>
		public bool theFifToneFlg;
		/// <summary>出力するメモリイメージ (setPrintData が DataCopy で写す)</summary>
		public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);
		private OutputKind m_OutputKind;
		/// <summary>
		/// Stays empty until SetFileName is called, and the header then prints an empty value.
		/// </summary>
		private string m_strFileName = "";
		private string m_strSerialNo = "";
		/// <summary>
		/// A slot stays null until setChannelData fills it. The array is kept across calls of
		/// setDataforOutput, so a row once set appears in every later build.
		/// </summary>
		private string[][] m_strChannelData = new string[CHANNEL_COUNT][];
		/// <summary>
		/// Each entry is one output line and an empty array is a blank line. Lines differ in
		/// length, so readers must not assume a fixed column count.
		/// </summary>
		private List<string[]> m_lstLine = new List<string[]>();
		// 5トーン部の先頭行
		private int m_iFifToneLine;
		#endregion

		#region *** Constractor ***
		public CEOutputData(OutputKind a_kind)
		{
			m_OutputKind = a_kind;
		}
		#endregion

		#region ***** External Interface *****
		public void SetFileName(string a_strFileName)
		{
			m_strFileName = a_strFileName;
		}

		public void SetSerialNo(string a_strSerialNo)
		{
			m_strSerialNo = a_strSerialNo;
		}

		/// <summary>
		/// One channel row: 19 columns, each followed by a tab. Channels never set (rows the grid
		/// does not let edit) are left out of the output.
		/// </summary>
		public void setChannelData(int a_iChannel, string a_strRow)
		{
			// Dropping one trailing tab stops Split from adding an empty extra cell: "1\tA\t"
			// becomes ["1","A"]. Only one tab is removed, so an empty last column before it still
			// yields its empty cell.
			if (a_strRow.EndsWith("\t"))
			{
				a_strRow = a_strRow.Substring(0, a_strRow.Length - 1);
			}
			// The split array replaces any earlier row for the same channel.
			m_strChannelData[a_iChannel] = a_strRow.Split('\t');
		}

		/// <summary>出力データ作成 (called last, after the image, names and channel rows)</summary>
		public void setDataforOutput()
		{
			// Clearing makes a repeated call rebuild from the current image instead of appending a
			// second copy.
			m_lstLine.Clear();
			m_lstLine.Add(new string[] { "CE99" });
			m_lstLine.Add(new string[] { "Файл", m_strFileName });
			m_lstLine.Add(new string[] { "Заводской №", m_strSerialNo });
			// Bytes 0 and 1 are BCD, as UpdataViewStatus shows them.
			m_lstLine.Add(new string[] { "Версия ПО р/ст", string.Format("{0:#0}.{1:00}", Bcd(0), Bcd(1)) });

			// Section adds a blank line first, which separates the channel table from the header
			// lines.
			Section("Каналы");
			// The caption row is the static array itself, added by reference, so changing that
			// list entry would change CHANNEL_COLNAME.
			m_lstLine.Add(CHANNEL_COLNAME);
			// Rows go out in channel order 0-15, whatever order setChannelData was called in.
			foreach (string[] row in m_strChannelData)
			{
				if (row != null) { m_lstLine.Add(row); }
			}

			CommonData();
			DtmfData();
			TwoToneData();
			// Taken before the 5-tone part is appended, so it is the number of lines the cut form
			// of GetOutputLines keeps. It has the same value whether or not the flag is set.
			m_iFifToneLine = m_lstLine.Count;
			// With the flag off the list ends after the 2-tone part, so both forms of
			// GetOutputLines return the same lines.
			if (theFifToneFlg == true)
			{
				FiveToneData();
			}
		}

		/// <summary>The built lines, with or without the 5-tone part.</summary>
		internal List<string[]> GetOutputLines(bool a_blFifTone)
		{
			// The full form returns the live list, so a later setDataforOutput changes what the
			// caller holds. GetRange returns a new list that shares the row arrays. Before any
			// build the count is 0 and the cut form is empty.
			return a_blFifTone ? m_lstLine : m_lstLine.GetRange(0, m_iFifToneLine);
		}
		#endregion

		#region ***** Common (mainScreen.datatoCommon) *****
		private void CommonData()
		{
			Section("Оборудование");
			// Integer division drops the tenths in the range line: words 1360 and 1745 give
			// "136-174 МГц". The next two lines keep the fraction by dividing by 10.0.
			m_lstLine.Add(new string[] { "Частотный диапазон", string.Format("{0:0}-{1:0} МГц", Word(638) / 10, Word(640) / 10) });
			m_lstLine.Add(new string[] { "Мин частота", string.Format("{0:###.#0000} МГц", Word(638) / 10.0) });
			m_lstLine.Add(new string[] { "Макс частота", string.Format("{0:###.#0000} МГц", Word(640) / 10.0) });
			// The word is in hundredths of a megahertz: 4515 shows "45.15 МГц".
			m_lstLine.Add(new string[] { "1-я ПЧ", string.Format("{0:#0.00} МГц", Word(642) / 100.0) });
			// Only code 0 has a text, so a set bit prints "1".
			Item("Гетеродин", 629, 0, 1, "Нижн");
			// No texts are given, so the raw 2-bit code is printed.
			Item("Шаг настройки", 629, 6, 2);
			Item("Задержка выкл ШП", 644, 0, 3);
			Item("Время атаки ШП", 645, 4, 4);
			Item("Гистерезис ШП", 645, 0, 4);
			Item("DCS прием", 629, 4, 1);
			Item("DCS передача", 629, 5, 1);
			// Two lines share this caption. This one reads bit 7 of byte 18; the one under
			// "Разное" reads bits 5-6 of the same byte.
			Item("CTCSS срез", 18, 7, 1, "500 мсек", "200 мсек");

			Section("Сканирование");
			// Sixteen texts for a 4-bit field, so every code has a text; code 0 is the quarter
			// second.
			Item("Время остановки сканирования 1", 16, 4, 4, "0.25 сек", "0.5 сек", "1 сек", "2 сек", "3 сек", "4 сек",
				"5 сек", "6 сек", "7 сек", "8 сек", "9 сек", "10 сек", "11 сек", "12 сек", "13 сек", "14 сек");
			Item("Время остановки сканирования 2", 16, 0, 4, SEC_2_60);
			Item("Пров приор", 12, 7, 1, OFFON);
			Item("Интерв пров", 12, 5, 2, "1 сек", "2 сек", "5 сек");
			Item("Отвечать на", 12, 2, 1, OFFON);
			Item("Возвр канал", 12, 0, 2, "Приор", "Кан позиц", "Посл занят");
			Item("Скан Бип", 13, 4, 1, OFFON);

			Section("Энергосбережение");
			Item("Таймер передачи", 9, 4, 3, "0.5 мин", "1 мин", "2 мин", "3 мин", "4 мин", "5 мин", "6 мин", "7 мин");
			// A null first entry makes code 0 print "0", while codes 1-3 get their texts.
			Item("Таймер запрета", 9, 2, 2, null, "6 сек", "20 сек", "60 сек");
			Item("Таймер отпускания", 9, 0, 2, null, "2 сек", "3 сек", "5 сек");
			// Eight texts for a 3-bit field: code 2 shows "1 : 1.5".
			Item("Реж сбер пр", 10, 0, 3, "ABS", "1 : 1", "1 : 1.5", "1 : 2", "1 : 2.5", "1 : 3", "1 : 3.5", "1 : 4");
			Item("Пред низ заряд", 17, 7, 1, OFFON);
			Item("Перед предупр", 17, 6, 1, OFFON);
			Item("Интервал предупр", 17, 4, 2, "0.5 сек", "2 сек", "5 сек", "10 сек");
			// The list has three entries, so code 3 prints "3".
			Item("Усиление микрофона", 13, 6, 2, null, "+6 dB", "-6 dB");

			Section("Блокировка");
			Item("PTT блок", 18, 2, 1, OFFON);
			Item("Перкл блок", 18, 1, 1, OFFON);
			Item("Кноп блок", 18, 0, 1, OFFON);

			Section("Функции кнопок");
			// A full byte is read against a 20-entry list. Codes 20 and above print as numbers,
			// and so do codes 1 and 2, whose entries are null.
			Item("Бок кн1 кор наж", 19, 0, 8, KEYFUNCTION);
			Item("Бок кн2 кор наж", 20, 0, 8, KEYFUNCTION);
			Item("Бок кн1 длит наж", 21, 0, 8, KEYFUNCTION);
			Item("Бок кн2 длит наж", 22, 0, 8, KEYFUNCTION);

			Section("Авария");
			Item("Аварийный канал", 23, 6, 2, null, "Приоритетный канал", "Выбрать канал");
			// The stored channel is zero-based and shown one-based: 0 prints "1 Кан".
			m_lstLine.Add(new string[] { "Выбрать канал", (Get(24, 0, 8) + 1) + " Кан" });
			Item("Авар тихий режим", 23, 5, 1, OFFON);
			// DtmfCode decodes the 8 bytes starting at this address.
			m_lstLine.Add(new string[] { "Аварийный DTMF код", DtmfCode(621) });
			Item("Аварийный прием", 25, 4, 4, SEC_5_80);
			Item("Аварийная передача", 25, 0, 4, SEC_5_80);
			Item("Время аварийной кнопки", 23, 2, 2, "1 сек", "2 сек", "3 сек", "4 сек");
			Item("Таймер одинокого работника", 26, 0, 4, "5 мин", "10 мин", "15 мин", "20 мин", "25 мин", "30 мин",
				"35 мин", "40 мин", "45 мин", "50 мин", "55 мин", "60 мин");
			// The list is reversed, so a clear bit shows "Вкл".
			Item("Авария RX Бип", 23, 4, 1, "Вкл", "Выкл");

			Section("Инфо");
			// Two bytes as four hex digits in address order: 0x0A and 0x3F give "0A3F".
			m_lstLine.Add(new string[] { "Код ОТК", string.Format("{0:X2}{1:X2}", Get(768, 0, 8), Get(769, 0, 8)) });
			// No texts are given, so the byte prints as a decimal number.
			Item("Код изделия", 5, 0, 8);

			Section("Разное");
			// Codes 0 and 1 both show the first entry, whose name only mainScreen knows.
			Item("Режим при включении", 8, 0, 2, null, null, "Двойное прослушивание", "Скан");
			Item("Звонок", 13, 5, 1, OFFON);
			Item("CTCSS срез", 18, 5, 2, "Выкл", "Без тона", "120 град", "180 град");
			Item("Клонирование", 11, 6, 1, OFFON);
			Item("ARTS бип", 13, 2, 1, OFFON);
			// Only code 1 has a text; code 0 prints "0".
			Item("Разъем", 11, 4, 1, null, "Внешний микр");
			Item("Индикатор", 11, 7, 1, OFFON);
			Item("Бип кнопок", 13, 3, 1, OFFON);

			Section("Пароль");
			Item("Пароль программирования", 764, 0, 1, OFFON);
			// Three bytes printed as six hex digits in address order.
			m_lstLine.Add(new string[] { "Пароль", string.Format("{0:X2}{1:X2}{2:X2}", Get(765, 0, 8), Get(766, 0, 8), Get(767, 0, 8)) });
		}
		#endregion

		#region ***** DTMF (mainScreen.DatatoDTMFANI, datatoDTMF) *****
		private void DtmfData()
		{
			Section("DTMF ANI");
			// The field positions and texts for this part all come from CEDef constants.
			Item("ANI передача", CEDef.CSTI_ANITRANSMIT_ADDR, CEDef.CSTI_ANITRANSMIT_STARTBIT, CEDef.CSTI_ANITRANSMIT_BITNUM,
				CEDef.CSTSTR_ANITRANSMIT_PRESSED, CEDef.CSTSTR_ANITRANSMIT_RELEASED);
			m_lstLine.Add(new string[] { "ANI код", DtmfCode(CEDef.CSTI_ANICODE_ADDR) });
			Item("DTMF/ANI скорость", CEDef.CSTI_ANISPEED_ADDR, CEDef.CSTI_ANISPEED_STARTBIT, CEDef.CSTI_ANISPEED_BITNUM,
				CEDef.CSTSTR_ANISPEED_25MSEC, CEDef.CSTSTR_ANISPEED_33MSEC, CEDef.CSTSTR_ANISPEED_50MSEC, CEDef.CSTSTR_ANISPEED_66MSEC);
			Item("DTMF/ANI задержка", CEDef.CSTI_DTMFANIDERAY_ADDR, CEDef.CSTI_DTMFANIDERAY_STARTBIT, CEDef.CSTI_DTMFANIDERAY_BITNUM,
				CEDef.CSTSTR_DTMFANIDERAY_50MSEC, CEDef.CSTSTR_DTMFANIDERAY_100MSEC, CEDef.CSTSTR_DTMFANIDERAY_300MSEC, CEDef.CSTSTR_DTMFANIDERAY_500MSEC);

			Section("DTMF");
			// A pause code shows only while its enable bit is set.
			string strPause = CEDef.CSTSTR_DTMFPAUSE_DISABLE;
			// With the enable bit clear, the CEDef disable text is printed and the code field is
			// never read.
			if (Get(CEDef.CSTI_DTMFPAUSEENABLE_ADDR, CEDef.CSTI_DTMFPAUSEENABLE_STARTBIT, CEDef.CSTI_DTMFPAUSEENABLE_BITNUM) != 0)
			{
				// The field value indexes DTMF_CODE directly, so it must stay below 16, which a
				// field of at most 4 bits always does.
				strPause = DTMF_CODE[Get(CEDef.CSTI_DTMFPAUSECODE_ADDR, CEDef.CSTI_DTMFPAUSECODE_STARTBIT, CEDef.CSTI_DTMFPAUSECODE_BITNUM)].ToString();
			}
			m_lstLine.Add(new string[] { "DTMF пауза", strPause });
			// Eight texts cover a 3-bit field; any larger stored value prints as its number.
			Item("DTMF Время паузы", CEDef.CSTI_DTMFPAUSETIME_ADDR, CEDef.CSTI_DTMFPAUSETIME_STARTBIT, CEDef.CSTI_DTMFPAUSETIME_BITNUM,
				CEDef.CSTSTR_DTMFPAUSETIME_0, CEDef.CSTSTR_DTMFPAUSETIME_1, CEDef.CSTSTR_DTMFPAUSETIME_2, CEDef.CSTSTR_DTMFPAUSETIME_3,
				CEDef.CSTSTR_DTMFPAUSETIME_4, CEDef.CSTSTR_DTMFPAUSETIME_5, CEDef.CSTSTR_DTMFPAUSETIME_6, CEDef.CSTSTR_DTMFPAUSETIME_7);
			m_lstLine.Add(new string[] { "DTMF код", DtmfCode(CEDef.CSTI_DTMFCODE_ADDR) });
		}
		#endregion

		#region ***** 2-tone (mainScreen.DataToTwoTone*) *****
		private void TwoToneData()
		{
			int i;
			Section("2-тон таблица");
			// The empty first cell sits above the pair numbers.
			m_lstLine.Add(new string[] { "", "1-й", "2-й" });
			// Twenty tone words in tenths of a hertz, the two tones of each pair side by side.
			for (i = 0; i < 10; i++)
			{
				// Pair i reads the words at base + 4i and base + 4i + 2. For the third pair (i =
				// 2) that is base + 8 and base + 10, and a word of 8850 prints "885.0 Гц".
				m_lstLine.Add(new string[] { (i + 1).ToString(),
					string.Format("{0:###0.0} Гц", Word(CEDef.CSTI_TONETBLSTART_ADDR + i * 4) / 10.0),
					string.Format("{0:###0.0} Гц", Word(CEDef.CSTI_TONETBLSTART_ADDR + i * 4 + 2) / 10.0) });
			}

			Section("2-тон система");
			m_lstLine.Add(new string[] { CEDef.CSTSTR_TONESYSTEMGRID_COLNAME1, CEDef.CSTSTR_TONESYSTEMGRID_COLNAME2,
				CEDef.CSTSTR_TONESYSTEMGRID_COLNAME3, CEDef.CSTSTR_TONESYSTEMGRID_COLNAME4, CEDef.CSTSTR_TONESYSTEMGRID_COLNAME5 });
			// One byte a system: tone pair index in the high nibble (shown only with bit 3 set), then
			// the secondary, auto reset and mode flags in bits 2-0.
			for (i = 0; i < 16; i++)
			{
				int iAddr = CEDef.CSTI_TWOTONESYSTEM_ADDR + i;
				// Examples: byte 0x38 has bit 3 set and pair 3, so it shows "4". Byte 0xB8 has
				// pair 11, which is above 10, so it shows "1". Byte 0x30 has bit 3 clear, so it
				// shows "-".
				int iPair = Get(iAddr, 4, 4);
				m_lstLine.Add(new string[] { (i + 1).ToString(),
					Get(iAddr, 3, 1) == 0 ? "-" : (iPair > 10 ? 1 : iPair + 1).ToString(),
					OFFON[Get(iAddr, 2, 1)], OFFON[Get(iAddr, 1, 1)], OFFON[Get(iAddr, 0, 1)] });
			}

			Section("2-тон параметры");
			// This reuses the second scan stop-time list: code 0 gives "2 сек".
			Item("Автосброс Время", 545, 0, 4, SEC_2_60);
			Item("Автосброс бип", 545, 7, 1, OFFON);
			Item("Перв групп вызов", 542, 6, 2, TONE_12);
			Item("Втор групп вызов", 542, 4, 2, TONE_12);
			// Ten texts for a 4-bit field, so codes 10-15 print as numbers.
			Item("Втор пара", 543, 4, 4, "Пара № 1", "Пара № 2", "Пара № 3", "Пара № 4", "Пара № 5", "Пара № 6",
				"Пара № 7", "Пара № 8", "Пара № 9", "Пара №10");
			Item("CTCSS/DCS добав", 543, 3, 1, OFFON);
			// Three bits from start bit 1 cover bits 1-3; bit 0 is read on its own as the beep
			// mode.
			Item("Бип вызова", 542, 1, 3, "Выкл", "Бип A", "Бип B", "Бип C", "Бип D", "Бип E", "Бип F", "Бип G");
			Item("Режим бип", 542, 0, 1, null, "Повтор");
			// This is the high nibble of byte 544; its low three bits are the decoder width on the
			// next line.
			Item("Интервал между бип", 544, 4, 4, SEC_05_30);
			Item("2тон декодер Ширина", 544, 0, 3, "+/-0.5 %", "+/-1.0 %", "+/-1.5 %", "+/-2.0 %", "+/-2.5 %",
				"+/-3.0 %", "+/-3.5 %", "+/-4.0 %");

			Section("2-тон кодер");
			// A 2-bit field whose code 0 has a null entry and code 3 has no entry, so both print
			// as numbers.
			Item("Тип кодера", 539, 6, 2, null, "Групп 1", "Групп 2");
			Item("Формат пары", 539, 0, 4, "Пара №1", "Пара №2", "Пара №3", "Пара №4", "Пара №5", "Пара №6",
				"Пара №7", "Пара №8", "Пара №9", "Пара №10");
			// A full byte is read against 16 texts, so codes 16 and above print as numbers.
			Item("1-й тон период", 540, 0, 8, SEC_05_30);
			Item("2-й тон период", 541, 0, 8, SEC_05_30);
		}
		#endregion

		#region ***** 5-tone (CEDef CSTI_5TONE_*) *****
		private void FiveToneData()
		{
			int i;
			Section("5-тон общие");
			// Tone fields map onto FIVETONE_TONE by value; a value above 15 would print as a
			// number.
			Item("Групп", CEDef.CSTI_5TONE_GROUPTONE_ADDR, CEDef.CSTI_5TONE_GROUPTONE_STARTBIT, CEDef.CSTI_5TONE_GROUPTONE_BITNUM, FIVETONE_TONE);
			Item("Ретр", CEDef.CSTI_5TONE_REPEATTONE_ADDR, CEDef.CSTI_5TONE_REPEATTONE_STARTBIT, CEDef.CSTI_5TONE_REPEATTONE_BITNUM, FIVETONE_TONE);
			Item("Посл инт", CEDef.CSTI_5TONE_LASTGAPTONE_ADDR, CEDef.CSTI_5TONE_LASTGAPTONE_STARTBIT, CEDef.CSTI_5TONE_LASTGAPTONE_BITNUM, FIVETONE_TONE);
			// The side tone bit is stored inverted: 0 means on.
			Item("прослуш", CEDef.CSTI_5TONE_SIDETONE_ADDR, CEDef.CSTI_5TONE_SIDETONE_STARTBIT, CEDef.CSTI_5TONE_SIDETONE_BITNUM, "Вкл", "Выкл");
			Item("Автосброс бип", CEDef.CSTI_5TONE_AUTORESETBEEP_ADDR, CEDef.CSTI_5TONE_AUTORESETBEEP_STARTBIT, CEDef.CSTI_5TONE_AUTORESETBEEP_BITNUM, OFFON);
			Item("Ожид освобожд канала", CEDef.CSTI_5TONE_CLEARTOTRANS_ADDR, CEDef.CSTI_5TONE_CLEARTOTRANS_STARTBIT, CEDef.CSTI_5TONE_CLEARTOTRANS_BITNUM, OFFON);
			Item("PTT вызов", CEDef.CSTI_5TONE_PTTCALL_ADDR, CEDef.CSTI_5TONE_PTTCALL_STARTBIT, CEDef.CSTI_5TONE_PTTCALL_BITNUM, OFFON);
			// Each set bit of one byte adds its one-based position, low bit first. Bits 0 and 2
			// set give "13"; no bits set gives an empty cell.
			string strDigit = "";
			for (i = 0; i < 8; i++)
			{
				if (Get(CEDef.CSTI_5TONE_COMDIG_ADDR, i, 1) != 0) { strDigit += (i + 1).ToString(); }
			}
			m_lstLine.Add(new string[] { "Сравн разряд", strDigit });
			// Msec multiplies the byte by 10: a stored 25 prints "250 мсек".
			Msec("Удлин 1-й разр", CEDef.CSTI_5TONE_EXTENDFIRST_ADDR);
			Msec("2-й итервал", CEDef.CSTI_5TONE_TWOLASTGAP_ADDR);
			Msec("Посл интерв", CEDef.CSTI_5TONE_LASTGAP_ADDR);
			Msec("Задержка перед", CEDef.CSTI_5TONE_LEADINDELAY_ADDR);
			Msec("Задержка после", CEDef.CSTI_5TONE_LEADOUTDELAY_ADDR);
			Msec("Время ожид ответа", CEDef.CSTI_5TONE_ACKDEC_ADDR);
			Msec("Время ожид ID", CEDef.CSTI_5TONE_IDDECTIME_ADDR);
			// These bytes are printed as whole seconds with no scaling.
			m_lstLine.Add(new string[] { "Интервал между бип", Get(CEDef.CSTI_5TONE_BEEPREPINTER_ADDR, 0, 8) + " сек" });
			m_lstLine.Add(new string[] { "Время автопер", Get(CEDef.CSTI_5TONE_AUTOTXTIME_ADDR, 0, 8) + " сек" });
			// The encoder number is stored zero-based: 0 prints "ENC №1".
			m_lstLine.Add(new string[] { "Код вызова 2", "ENC №" + (Get(CEDef.CSTI_5TONE_2ENCCODE_ADDR, 0, 8) + 1) });
			m_lstLine.Add(new string[] { "Код вызова 3", "ENC №" + (Get(CEDef.CSTI_5TONE_3ENCCODE_ADDR, 0, 8) + 1) });
			// Code 0 has no text and prints "0"; code 1 shows 3 seconds.
			Item("Автосброс", CEDef.CSTI_5TONE_AUTORESETTIME_ADDR, 0, 8, null, "3 сек", "4 сек", "5 сек", "6 сек", "7 сек",
				"8 сек", "9 сек", "10 сек", "15 сек", "20 сек", "25 сек", "30 сек", "40 сек", "50 сек", "60 сек");

			Section("5-тон таблица");
			// The empty first cell sits above the format names.
			m_lstLine.Add(new string[] { "", "Тон", "Интервал" });
			// Per format a tone period byte and an interval byte shown times 2.5.
			for (i = 0; i < 12; i++)
			{
				// Format i reads byte base + 2i from both the tone area and the gap area. A gap
				// byte of 6 prints "15.0".
				m_lstLine.Add(new string[] { FIVETONE_FORMAT[i], Get(CEDef.CSTI_5TONE_ZVEI1_ADDR + i * 2, 0, 8).ToString(),
					(Get(CEDef.CSTI_5TONE_ZVEI1GAP_ADDR + i * 2, 0, 8) * 2.5).ToString("##0.0") });
			}
			// Fifteen user-tone words two bytes apart, labelled with the index in hex, so the last
			// label is "USER E".
			for (i = 0; i < 15; i++)
			{
				m_lstLine.Add(new string[] { "USER " + i.ToString("X"), Word(CEDef.CSTI_5TONE_USERTONE0_ADDR + i * 2).ToString() });
			}

			// Sixteen systems of 6 bytes; each setting is a line with one value per system.
			Section("5-тон система");
			// Seventeen cells: the caption, then one per system.
			string[] strNo = new string[17];
			strNo[0] = CEDef.CSTSTR_5TONESYSTEM_COLNAME1;
			for (i = 1; i <= 16; i++) { strNo[i] = i.ToString(); }
			m_lstLine.Add(strNo);
			// Each Row call reads one field from all 16 systems, stepping 6 bytes per system.
			Row("Формат", CEDef.CSTI_5TONE_TONEFORMAT_ADDR, CEDef.CSTI_5TONE_TONEFORMAT_STARTBIT, CEDef.CSTI_5TONE_TONEFORMAT_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME2, CEDef.CSTI_5TONE_MONITORSW_ADDR, CEDef.CSTI_5TONE_MONITORSW_STARTBIT, CEDef.CSTI_5TONE_MONITORSW_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME3, CEDef.CSTI_5TONE_CHSW_ADDR, CEDef.CSTI_5TONE_CHSW_STARTBIT, CEDef.CSTI_5TONE_CHSW_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME4, CEDef.CSTI_5TONE_CALLSW_ADDR, CEDef.CSTI_5TONE_CALLSW_STARTBIT, CEDef.CSTI_5TONE_CALLSW_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME5, CEDef.CSTI_5TONE_PTTSW_ADDR, CEDef.CSTI_5TONE_PTTSW_STARTBIT, CEDef.CSTI_5TONE_PTTSW_BITNUM);
			Row("Ретр", CEDef.CSTI_5TONE_REPEATER_ADDR, CEDef.CSTI_5TONE_REPEATER_STARTBIT, CEDef.CSTI_5TONE_REPEATER_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME6, CEDef.CSTI_5TONE_REPEATERCODE_ADDR, CEDef.CSTI_5TONE_REPEATERCODE_STARTBIT, CEDef.CSTI_5TONE_REPEATERCODE_BITNUM);
			Row("Вызов 2", CEDef.CSTI_5TONE_CALL_ADDR, CEDef.CSTI_5TONE_CALL_STARTBIT, CEDef.CSTI_5TONE_CALL_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME7, CEDef.CSTI_5TONE_CALLCODE_ADDR, CEDef.CSTI_5TONE_CALLCODE_STARTBIT, CEDef.CSTI_5TONE_CALLCODE_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME9, CEDef.CSTI_5TONE_FLOW_ADDR, CEDef.CSTI_5TONE_FLOW_STARTBIT, CEDef.CSTI_5TONE_FLOW_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME8, CEDef.CSTI_5TONE_ID_ADDR, CEDef.CSTI_5TONE_ID_STARTBIT, CEDef.CSTI_5TONE_ID_BITNUM);
			Row("ID код", CEDef.CSTI_5TONE_IDCODE_ADDR, CEDef.CSTI_5TONE_IDCODE_STARTBIT, CEDef.CSTI_5TONE_IDCODE_BITNUM);
			Row(CEDef.CSTSTR_5TONESYSTEM_COLNAME10, CEDef.CSTI_5TONE_ANITRANS_ADDR, CEDef.CSTI_5TONE_ANITRANS_STARTBIT, CEDef.CSTI_5TONE_ANITRANS_BITNUM);
			Row("Автосброс", CEDef.CSTI_5TONE_AUTORESET_ADDR, CEDef.CSTI_5TONE_AUTORESET_STARTBIT, CEDef.CSTI_5TONE_AUTORESET_BITNUM);
			Row("CTCSS", CEDef.CSTI_5TONE_CTCSSCOMP_ADDR, CEDef.CSTI_5TONE_CTCSSCOMP_STARTBIT, CEDef.CSTI_5TONE_CTCSSCOMP_BITNUM);
			Row("Duty", CEDef.CSTI_5TONE_DUTY_ADDR, CEDef.CSTI_5TONE_DUTY_STARTBIT, CEDef.CSTI_5TONE_DUTY_BITNUM);
			// The decoder enables are five adjacent bits of one byte; decoder i+1 is bit
			// DECODE1_STARTBIT + i, one line each.
			for (i = 0; i < 5; i++)
			{
				Row("Декодер " + (i + 1), CEDef.CSTI_5TONE_DECODE1_ADDR, CEDef.CSTI_5TONE_DECODE1_STARTBIT + i, 1);
			}

			// Five decoders of 7 bytes, then the group decoder's two option bytes.
			Section("5-тон декодер");
			m_lstLine.Add(new string[] { "№", "Код", "Пер код", "Пер", "ID", "Показ", "ШП", "Скан", "Авар выкл",
				"Бип тон", "Бип реж", "Stun", "Авто TX" });
			// The loop runs six times: i = 0-4 are the decoders and i = 5 is the group decoder,
			// whose code, code-number and last columns are left empty.
			for (i = 0; i <= 5; i++)
			{
				// Decoder i's block starts at TRANSENCCODE + 7i. Its code ends at base + 4, so
				// FiveToneCode reads 8 digits from byte base + 4 back to base + 1.
				int iBase = CEDef.CSTI_5TONE_TRANSENCCODE_ADDR + i * 7;
				// The group row takes its two option bytes from a separate address, not from the
				// 7-byte blocks.
				int iOpt = (i < 5) ? CEDef.CSTI_5TONE_TRANSPOND_ADDR + i * 7 : CEDef.CSTI_5TONE_TRANSPOND_GROUP_ADDR;
				// Option columns are raw numbers, not texts. They come from first-byte bits 7, 6,
				// 5-4, 3-2 and 1-0, then second-byte bits 7, 6-4, 3, 2-1 and 0.
				m_lstLine.Add(new string[] {
					(i < 5) ? (i + 1).ToString() : "Групп",
					(i < 5) ? FiveToneCode(iBase + 4, 8) : "",
					(i < 5) ? Get(iBase, CEDef.CSTI_5TONE_TRANSENCCODE_STARTBIT, CEDef.CSTI_5TONE_TRANSENCCODE_BITNUM).ToString() : "",
					Get(iOpt, 7, 1).ToString(), Get(iOpt, 6, 1).ToString(), Get(iOpt, 4, 2).ToString(),
					Get(iOpt, 2, 2).ToString(), Get(iOpt, 0, 2).ToString(), Get(iOpt + 1, 7, 1).ToString(),
					Get(iOpt + 1, 4, 3).ToString(), Get(iOpt + 1, 3, 1).ToString(), Get(iOpt + 1, 1, 2).ToString(),
					(i < 5) ? Get(iOpt + 1, 0, 1).ToString() : "" });
			}

			// Twenty encoders of 6 bytes (mainScreen.fiveToneEncode_LoadData).
			Section("5-тон кодер");
			m_lstLine.Add(new string[] { "№", "Код", "1-й удл", "пер Пр", "пер бип" });
			for (i = 0; i < 20; i++)
			{
				// Encoder i occupies six bytes from this base: the digit count in the first, the
				// code ending at +4, and the flags in +5.
				int iBase = CEDef.CSTI_5TONE_DIGNUM_ADDR + i * 6;
				// The digit count is capped at 8 because FiveToneCode reads at most four bytes
				// here; a count of 0 gives an empty code.
				m_lstLine.Add(new string[] { (i + 1).ToString(),
					FiveToneCode(iBase + 4, Math.Min((int)Get(iBase, CEDef.CSTI_5TONE_DIGNUM_STARTBIT, CEDef.CSTI_5TONE_DIGNUM_BITNUM), 8)),
					OFFON[Get(iBase + 5, CEDef.CSTI_5TONE_FIRSTDIG_STARTBIT, 1)],
					OFFON[Get(iBase + 5, CEDef.CSTI_5TONE_TRANSDEC_STARTBIT, 1)],
					OFFON[Get(iBase + 5, CEDef.CSTI_5TONE_TRANSBEEP_STARTBIT, 1)] });
			}
		}
		#endregion

		#region ***** Helpers *****
		private byte Get(int a_iAddr, int a_iStartBit, int a_iBitCount)
		{
			// Every field is read from the image. The result is a byte, so a full-byte read gives
			// 0-255.
			return m_ceRomDataObj.GetFlashData(a_iAddr, a_iStartBit, a_iBitCount);
		}

		private int Word(int a_iAddr)
		{
			// Reads 16 bits at a_iAddr; the byte order is whatever Get2byteFlashData uses.
			return m_ceRomDataObj.Get2byteFlashData(a_iAddr, 0, 16);
		}

		private int Bcd(int a_iAddr)
		{
			// Reads one byte as two decimal digits: 0x12 gives 12, so header bytes 0x01 and 0x05
			// print the version "1.05".
			return Get(a_iAddr, 4, 4) * 10 + Get(a_iAddr, 0, 4);
		}

		private void Section(string a_strTitle)
		{
			// The blank line comes first, so every section is set off from the lines before it.
			m_lstLine.Add(new string[0]);
			m_lstLine.Add(new string[] { a_strTitle });
		}

		/// <summary>A setting: its caption and the text for the stored value, or the number.</summary>
		private void Item(string a_strCaption, int a_iAddr, int a_iStartBit, int a_iBitCount, params string[] a_strText)
		{
			int iValue = Get(a_iAddr, a_iStartBit, a_iBitCount);
			string strValue = iValue.ToString();
			// A value past the end of the list, or one on a null entry, keeps its decimal text.
			// With KEYFUNCTION, 1 prints "1" and 25 prints "25". Trim strips any padding a text
			// carries.
			if (iValue < a_strText.Length && a_strText[iValue] != null)
			{
				strValue = a_strText[iValue].Trim();
			}
			m_lstLine.Add(new string[] { a_strCaption, strValue });
		}

		private void Msec(string a_strCaption, int a_iAddr)
		{
			// The byte times 10, so the output ranges from 0 to 2550 мсек.
			m_lstLine.Add(new string[] { a_strCaption, (Get(a_iAddr, 0, 8) * 10) + " мсек" });
		}

		/// <summary>One field of the 16 five-tone systems (6 bytes each), a value per system.</summary>
		private void Row(string a_strCaption, int a_iAddr, int a_iStartBit, int a_iBitCount)
		{
			string[] strRow = new string[17];
			strRow[0] = a_strCaption;
			for (int i = 0; i < 16; i++)
			{
				// System i's field lives at a_iAddr + 6i, so the sixteenth system is at a_iAddr +
				// 90.
				strRow[i + 1] = Get(a_iAddr + 6 * i, a_iStartBit, a_iBitCount).ToString();
			}
			m_lstLine.Add(strRow);
		}

		/// <summary>
		/// A DTMF code in 8 bytes (mainScreen.CodeToStr): the first nibble holds the count, the
		/// next ones the characters, high nibble first.
		/// </summary>
		private string DtmfCode(int a_iAddr)
		{
			string str = "";
			// The count is the high nibble of the first byte; a count of 0 returns an empty
			// string.
			int iCount = Get(a_iAddr, 4, 4);
			for (int i = 1; i <= iCount; i++)
			{
				// Character i comes from byte i/2: the low nibble for odd i, the high nibble for
				// even i. With a count of 3, character 1 is the first byte's low nibble, and
				// characters 2 and 3 are the second byte's high and low nibbles. A count of 15
				// reaches the eighth byte.
				str += DTMF_CODE[Get(a_iAddr + i / 2, (i % 2 == 0) ? 4 : 0, 4)];
			}
			return str;
		}

		/// <summary>
		/// A 5-tone code of up to 8 digits packed backwards: digit 1 is the low nibble of the last
		/// byte, digit 2 its high nibble, and so on. Digits above E are empty and skipped.
		/// </summary>
		private string FiveToneCode(int a_iLastAddr, int a_iCount)
		{
			string str = "";
			for (int i = 0; i < a_iCount; i++)
			{
				// Digit i comes from byte a_iLastAddr - i/2, the low nibble when i is even. With a
				// count of 3, digits 1 and 2 come from a_iLastAddr and digit 3 from the low nibble
				// of the byte before it.
				int iDigit = Get(a_iLastAddr - i / 2, (i % 2 == 0) ? 0 : 4, 4);
				// Nibbles 1, 2 and F give "12": the F is dropped, so the string is shorter than
				// the count.
				if (iDigit <= 14) { str += iDigit.ToString("X"); }
			}
			return str;
		}
		#endregion
	}
}
