/*
 * Reads the radio's settings from the flash image in channelSettingForm.m_ceRomDataObj and writes
 * them into the common-settings controls of the main window. It also holds helpers that decode the
 * model family, serial number and firmware-version features from the same image. datatoCommon goes
 * through the hardware, scanning, power-saving, front-panel, key-function, emergency, marketing,
 * miscellaneous and password groups in turn, turning each raw value into a combo index, a fixed
 * label or formatted text, and ends with TabDefault. Along the way it stores the frequency limits
 * in m_dbMinFreq and m_dbMaxFreq, and it uses m_usFirmwareVersionNum to decide whether
 * emergencyCombo8 is filled. CommonCreatControl fills the band list that datatoCommon indexes and
 * sets m_CommonCreatFlg. DTMFCreatControl sets m_DTMFCreatFlg, which decides whether DTMF ANI
 * edits mark that pane unsaved until dtmfAniOK_Click writes them back and closes the pane.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;

namespace CE99
{
    /// <summary>
    /// Класс основного окна.
    /// </summary>
    public partial class mainScreen
    {
        /// <summary> 
        /// データクラスとコントロールをデータ紐付けするメソッド。
        /// </summary>
        public void datatoCommon()
        {
            byte bt = 0;
            // Scratch buffer reused below for the eight emergency-text bytes, then the two
            // marketing bytes, the four serial bytes and the three password bytes. Each reuse
            // overwrites only its first entries, so each reader must look at just the entries it
            // filled.
            byte[] strcv = new byte[8];
            // Starts as a single space. The check after CodeToStr treats a single space as no text
            // and clears emergencyText1.
            string str = " ";
            int tmpI = 0;
            int index = 0;
            ushort cvus = 0;
            double cvdb = 0;

            //Hardware
            hardwareCombo1.SelectedIndex = m_iBandNum;
            // The 16-bit value is in hundredths. Raw 4500 becomes 45.00 and is printed as "45.00
            // МГц"; the largest raw value, 65535, gives 655.35.
            cvus = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            cvdb = cvus;
            cvdb /= 100;
            hardwareText2.Text = string.Format("{0:#0.00} МГц", cvdb);
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 0, 1);
            // Only 1 selects the default label; 0 and any other value show "Нижн".
            if (bt == 1)
            {
                hardwareCombo2.Text = HARDWARECOMBO2DEFAULTVALUE;
            }
            else
            {
                hardwareCombo2.Text = "Нижн";
            }
            // This starts the try/catch pattern used for many combos below. The raw value is used
            // directly as the list index, and if the assignment throws, for example because the
            // value is past the last item, the combo falls back to its first item instead of
            // keeping the old selection.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 6, 2);
            try
            {
                hardwareCombo3.SelectedIndex = bt;
            }
            catch (Exception)
            {
                hardwareCombo3.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(644, 0, 3);
            try
            {
                hardwareCombo4.SelectedIndex = bt;
            }
            catch (Exception)
            {
                hardwareCombo4.SelectedIndex = 0;
            }
            // This read and the next both use address 645 and differ only in the second argument;
            // they feed hardwareCombo5 and hardwareCombo6 respectively.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(645, 4, 4);
            try
            {
                hardwareCombo5.SelectedIndex = bt;
            }
            catch (Exception)
            {
                hardwareCombo5.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(645, 0, 4);
            try
            {
                hardwareCombo6.SelectedIndex = bt;
            }
            catch (Exception)
            {
                hardwareCombo6.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 4, 1);
            // 0 picks HARDWARECOMBO7DEFAULTVALUE and any other value picks
            // HARDWARECOMBO8DEFAULTVALUE. hardwareCombo8 below uses the same pair of labels for
            // its own value.
            if (bt == 0)
            {
                hardwareCombo7.Text = HARDWARECOMBO7DEFAULTVALUE;
            }
            else
            {
                hardwareCombo7.Text = HARDWARECOMBO8DEFAULTVALUE;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 5, 1);
            if (bt == 0)
            {
                hardwareCombo8.Text = HARDWARECOMBO7DEFAULTVALUE;
            }
            else
            {
                hardwareCombo8.Text = HARDWARECOMBO8DEFAULTVALUE;
            }
            
            // Zero shows "500 мсек" and anything else shows "200 мсек".
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 7, 1);
            if (bt == 0)
            {
                hardwareCombo9.Text = "500 мсек";
            }
            else
            {
                hardwareCombo9.Text = "200 мсек";
            }

            // This value and the next are in tenths. Raw 1360 becomes 136.0 and prints as
            // "136.00000 МГц", because the zeros in the fraction part of the format always appear.
            // The integer places are only #, so a value below 1 prints with no leading zero.
            cvus = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            cvdb = cvus;
            cvdb /= 10;
            // Kept in m_dbMinFreq, together with m_dbMaxFreq below, so the window holds the
            // numeric frequency limits read from the image and not only their text.
            m_dbMinFreq = cvdb;
            hardwareText4.Text = string.Format("{0:###.#0000} МГц", cvdb);

            cvus = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(640, 0, 16);
            cvdb = cvus;
            cvdb /= 10;
            m_dbMaxFreq = cvdb;
            hardwareText5.Text = string.Format("{0:###.#0000} МГц", cvdb);

            // Scanning
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(16, 4, 4);
            // 0 maps to 0.25 s, 1 to 0.5 s, and n from 2 to 15 to n − 1 seconds, so bt 5 gives "
            // 4 сек". A value above 15 matches no branch and leaves whatever text the combo
            // already had.
            if (bt == 0)
            {
                scanningCombo1.Text = "0.25 сек";
            }
            else if (bt == 1)
            {
                scanningCombo1.Text = " 0.5 сек";
            }
            else if (bt == 2)
            {
                scanningCombo1.Text = "   1 сек";
            }
            else if (bt == 3)
            {
                scanningCombo1.Text = "   2 сек";
            }
            else if (bt == 4)
            {
                scanningCombo1.Text = "   3 сек";
            }
            else if (bt == 5)
            {
                scanningCombo1.Text = "   4 сек";
            }
            else if (bt == 6)
            {
                scanningCombo1.Text = "   5 сек";
            }
            else if (bt == 7)
            {
                scanningCombo1.Text = "   6 сек";
            }
            else if (bt == 8)
            {
                scanningCombo1.Text = "   7 сек";
            }
            else if (bt == 9)
            {
                scanningCombo1.Text = "   8 сек";
            }
            else if (bt == 10)
            {
                scanningCombo1.Text = "   9 сек";
            }
            else if (bt == 11)
            {
                scanningCombo1.Text = "  10 сек";
            }
            else if (bt == 12)
            {
                scanningCombo1.Text = "  11 сек";
            }
            else if (bt == 13)
            {
                scanningCombo1.Text = "  12 сек";
            }
            else if (bt == 14)
            {
                scanningCombo1.Text = "  13 сек";
            }
            else if (bt == 15)
            {
                scanningCombo1.Text = "  14 сек";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(16, 0, 4);
            try
            {
                scanningCombo2.SelectedIndex = bt;
            }
            catch (Exception)
            {
                scanningCombo2.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 5, 2);
            // 0, 1 and 2 pass straight through as the index, and any other value, such as 3, goes
            // to index 0. With no try here, the index assigned is always 0, 1 or 2.
            switch (bt)
            {
                case 0X00:
                    index = 0;
                    break;
                case 0X01:
                    index = 1;
                    break;
                case 0X02:
                    index = 2;
                    break;
                default:
                    index = 0;
                    break;
            }
            scanningCombo3.SelectedIndex = index;
            // Only 1 means "Вкл"; 0 and every other value show "Выкл". The other on/off combos
            // below follow the same rule.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 2, 1);
            if (bt == 0X1)
            {
                scanningCombo4.Text = "Вкл";
            }
            else
            {
                scanningCombo4.Text = "Выкл";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 0, 2);
            // Values 0 to 2 each pick a label; 3 or higher leaves the combo's existing text in
            // place.
            if (bt == 0X0)
            {
                scanningCombo5.Text = "Приор";
            }
            else if (bt == 0X1)
            {
                scanningCombo5.Text = "Кан позиц";
            }
            else if (bt == 0X2)
            {
                scanningCombo5.Text = "Посл занят";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 4, 1);
            if (bt == 0X1)
            {
                scanningCombo6.Text = "Вкл";
            }
            else
            {
                scanningCombo6.Text = "Выкл";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 7, 1);
            if (bt == 0X1)
            {
                scanningCombo7.Text = "Вкл";
            }
            else
            {
                scanningCombo7.Text = "Выкл";
            }
            
            // Power saving
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 4, 3);
            // 0 is half a minute, 1 takes POWERSAVINGCOMBO1DEFAULTVALUE, and n from 2 to 7 shows n
            // minutes; anything above 7 keeps the previous text.
            if (bt == 0)
            {
                powerSaveCombo1.Text = "0.5 мин";
            }
            else if (bt == 1)
            {
                powerSaveCombo1.Text = POWERSAVINGCOMBO1DEFAULTVALUE;
            }
            else if (bt == 2)
            {
                powerSaveCombo1.Text = "  2 мин";
            }
            else if (bt == 3)
            {
                powerSaveCombo1.Text = "  3 мин";
            }
            else if (bt == 4)
            {
                powerSaveCombo1.Text = "  4 мин";
            }
            else if (bt == 5)
            {
                powerSaveCombo1.Text = "  5 мин";
            }
            else if (bt == 6)
            {
                powerSaveCombo1.Text = "  6 мин";
            }
            else if (bt == 7)
            {
                powerSaveCombo1.Text = "  7 мин";
            }
            // 0 takes POWERSAVINGCOMBO2DEFAULTVALUE, and 1, 2 and 3 map to 6, 20 and 60 seconds.
            // powerSaveCombo3 below also uses POWERSAVINGCOMBO2DEFAULTVALUE for 0, but uses 2, 3
            // and 5 seconds for the rest.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 2, 2);
            if (bt == 0)
            {
                powerSaveCombo2.Text = POWERSAVINGCOMBO2DEFAULTVALUE;
            }
            else if (bt == 1)
            {
                powerSaveCombo2.Text = "  6 сек";
            }
            else if (bt == 2)
            {
                powerSaveCombo2.Text = " 20 сек";
            }
            else if (bt == 3)
            {
                powerSaveCombo2.Text = " 60 сек";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 0, 2);
            if (bt == 0)
            {
                powerSaveCombo3.Text = POWERSAVINGCOMBO2DEFAULTVALUE;
            }
            else if (bt == 1)
            {
                powerSaveCombo3.Text = "  2 сек";
            }
            else if (bt == 2)
            {
                powerSaveCombo3.Text = "  3 сек";
            }
            else if (bt == 3)
            {
                powerSaveCombo3.Text = "  5 сек";
            }
            // Values 0 to 7 map to "ABS" and then to ratios from 1 : 1 upward in steps of 0.5, so
            // bt 4 gives "1 : 2.5". Larger values keep the old text.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(10, 0, 3);
            if (bt == 0)
            {
                powerSaveCombo4.Text = "ABS";
            }
            else if (bt == 1)
            {
                powerSaveCombo4.Text = "1 : 1";
            }
            else if (bt == 2)
            {
                powerSaveCombo4.Text = "1 : 1.5";
            }
            else if (bt == 3)
            {
                powerSaveCombo4.Text = "1 : 2";
            }
            else if (bt == 4)
            {
                powerSaveCombo4.Text = "1 : 2.5";
            }
            else if (bt == 5)
            {
                powerSaveCombo4.Text = "1 : 3";
            }
            else if (bt == 6)
            {
                powerSaveCombo4.Text = "1 : 3.5";
            }
            else if (bt == 7)
            {
                powerSaveCombo4.Text = "1 : 4";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 7, 1);
            if (bt == 0X1)
            {
                powerSaveCombo5.Text = "Вкл";
            }
            else
            {
                powerSaveCombo5.Text = "Выкл";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 6, 1);
            if (bt == 0X1)
            {
                powerSaveCombo6.Text = "Вкл";
            }
            else
            {
                powerSaveCombo6.Text = "Выкл";
            }
            // There are four timing labels, for 0 to 3; any other value leaves the combo
            // unchanged.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 4, 2);
            if (bt == 0X0)
            {
                powerSaveCombo7.Text = "0.5 сек";
            }
            else if (bt == 0X1)
            {
                powerSaveCombo7.Text = "  2 сек";
            }
            else if (bt == 0X2)
            {
                powerSaveCombo7.Text = "  5 сек";
            }
            else if (bt == 0X3)
            {
                powerSaveCombo7.Text = " 10 сек";
            }
            // 0 takes POWERSAVINGCOMBO8DEFAULTVALUE and 1 and 2 take the +6 and -6 dB labels; 3 or
            // more leaves the text as it was.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 6, 2);
            if (bt == 0)
            {
                powerSaveCombo8.Text = POWERSAVINGCOMBO8DEFAULTVALUE;
            }
            else if (bt == 1)
            {
                powerSaveCombo8.Text = "+6 dB";
            }
            else if (bt == 2)
            {
                powerSaveCombo8.Text = "-6 dB";
            }
            // The three front-panel switches come from address 18 with the same on/off rule.
            // Address 18 also feeds hardwareCombo9 and miscellaneousCombo3.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 2, 1);
            if (bt == 0X1)
            {
                frontPanelCombo1.Text = "Вкл";
            }
            else
            {
                frontPanelCombo1.Text = "Выкл";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 1, 1);
            if (bt == 0X1)
            {
                frontPanelCombo2.Text = "Вкл";
            }
            else
            {
                frontPanelCombo2.Text = "Выкл";
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 0, 1);
            if (bt == 0X1)
            {
                frontPanelCombo3.Text = "Вкл";
            }
            else
            {
                frontPanelCombo3.Text = "Выкл";
            }
            // Addresses 19 to 22 each hold one key's setting and pass through the same 20-entry
            // table. 0 is "Нет", 1 and 2 take the KEYFUNCTIONCOMBO1 and KEYFUNCTIONCOMBO3
            // defaults, and 3 to 19 take fixed labels, so bt 12 gives "Сброс". Any value above 19
            // keeps the combo's earlier text.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(19, 0, 8);
            if (bt == 0)
            {
                keyfunctionCombo1.Text = "Нет";
            }
            else if (bt == 1)
            {
                keyfunctionCombo1.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
            }
            else if (bt == 2)
            {
                keyfunctionCombo1.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
            }
            else if (bt == 3)
            {
                keyfunctionCombo1.Text = "Уст ШП";
            }
            else if (bt == 4)
            {
                keyfunctionCombo1.Text = "Низк мощн";
            }
            else if (bt == 5)
            {
                keyfunctionCombo1.Text = "Скан";
            }
            else if (bt == 6)
            {
                keyfunctionCombo1.Text = "Сопр скан";
            }
            else if (bt == 7)
            {
                keyfunctionCombo1.Text = "Уст скан";
            }
            else if (bt == 8)
            {
                keyfunctionCombo1.Text = "Двойное прослушивание";
            }
            else if (bt == 9)
            {
                keyfunctionCombo1.Text = "Внутркан скан";
            }
            else if (bt == 10)
            {
                keyfunctionCombo1.Text = "Прямой канал";
            }
            else if (bt == 11)
            {
                keyfunctionCombo1.Text = "Экон пер выкл";
            }
            else if (bt == 12)
            {
                keyfunctionCombo1.Text = "Сброс";
            }
            else if (bt == 13)
            {
                keyfunctionCombo1.Text = "Вызов";
            }
            else if (bt == 14)
            {
                keyfunctionCombo1.Text = "Быстрый набор";
            }
            else if (bt == 15)
            {
                keyfunctionCombo1.Text = "Блок";
            }
            else if (bt == 16)
            {
                keyfunctionCombo1.Text = "Авария";
            }
            else if (bt == 17)
            {
                keyfunctionCombo1.Text = "Одиночн оператор";
            }
            else if (bt == 18)
            {
                keyfunctionCombo1.Text = "Вызов 2";
            }
            else if (bt == 19)
            {
                keyfunctionCombo1.Text = "Вызов 3";
            }
            // Same table as keyfunctionCombo1, read from address 20.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(20, 0, 8);
            if (bt == 0)
            {
                keyfunctionCombo2.Text = "Нет";
            }
            else if (bt == 1)
            {
                keyfunctionCombo2.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
            }
            else if (bt == 2)
            {
                keyfunctionCombo2.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
            }
            else if (bt == 3)
            {
                keyfunctionCombo2.Text = "Уст ШП";
            }
            else if (bt == 4)
            {
                keyfunctionCombo2.Text = "Низк мощн";
            }
            else if (bt == 5)
            {
                keyfunctionCombo2.Text = "Скан";
            }
            else if (bt == 6)
            {
                keyfunctionCombo2.Text = "Сопр скан";
            }
            else if (bt == 7)
            {
                keyfunctionCombo2.Text = "Уст скан";
            }
            else if (bt == 8)
            {
                keyfunctionCombo2.Text = "Двойное прослушивание";
            }
            else if (bt == 9)
            {
                keyfunctionCombo2.Text = "Внутркан скан";
            }
            else if (bt == 10)
            {
                keyfunctionCombo2.Text = "Прямой канал";
            }
            else if (bt == 11)
            {
                keyfunctionCombo2.Text = "Экон пер выкл";
            }
            else if (bt == 12)
            {
                keyfunctionCombo2.Text = "Сброс";
            }
            else if (bt == 13)
            {
                keyfunctionCombo2.Text = "Вызов";
            }
            else if (bt == 14)
            {
                keyfunctionCombo2.Text = "Быстрый набор";
            }
            else if (bt == 15)
            {
                keyfunctionCombo2.Text = "Блок";
            }
            else if (bt == 16)
            {
                keyfunctionCombo2.Text = "Авария";
            }
            else if (bt == 17)
            {
                keyfunctionCombo2.Text = "Одиночн оператор";
            }
            else if (bt == 18)
            {
                keyfunctionCombo2.Text = "Вызов 2";
            }
            else if (bt == 19)
            {
                keyfunctionCombo2.Text = "Вызов 3";
            }
            // Same table again, read from address 21.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(21, 0, 8);
            if (bt == 0)
            {
                keyfunctionCombo3.Text = "Нет";
            }
            else if (bt == 1)
            {
                keyfunctionCombo3.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
            }
            else if (bt == 2)
            {
                keyfunctionCombo3.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
            }
            else if (bt == 3)
            {
                keyfunctionCombo3.Text = "Уст ШП";
            }
            else if (bt == 4)
            {
                keyfunctionCombo3.Text = "Низк мощн";
            }
            else if (bt == 5)
            {
                keyfunctionCombo3.Text = "Скан";
            }
            else if (bt == 6)
            {
                keyfunctionCombo3.Text = "Сопр скан";
            }
            else if (bt == 7)
            {
                keyfunctionCombo3.Text = "Уст скан";
            }
            else if (bt == 8)
            {
                keyfunctionCombo3.Text = "Двойное прослушивание";
            }
            else if (bt == 9)
            {
                keyfunctionCombo3.Text = "Внутркан скан";
            }
            else if (bt == 10)
            {
                keyfunctionCombo3.Text = "Прямой канал";
            }
            else if (bt == 11)
            {
                keyfunctionCombo3.Text = "Экон пер выкл";
            }
            else if (bt == 12)
            {
                keyfunctionCombo3.Text = "Сброс";
            }
            else if (bt == 13)
            {
                keyfunctionCombo3.Text = "Вызов";
            }
            else if (bt == 14)
            {
                keyfunctionCombo3.Text = "Быстрый набор";
            }
            else if (bt == 15)
            {
                keyfunctionCombo3.Text = "Блок";
            }
            else if (bt == 16)
            {
                keyfunctionCombo3.Text = "Авария";
            }
            else if (bt == 17)
            {
                keyfunctionCombo3.Text = "Одиночн оператор";
            }
            else if (bt == 18)
            {
                keyfunctionCombo3.Text = "Вызов 2";
            }
            else if (bt == 19)
            {
                keyfunctionCombo3.Text = "Вызов 3";
            }
            // Same table again, read from address 22.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(22, 0, 8);
            if (bt == 0)
            {
                keyfunctionCombo4.Text = "Нет";
            }
            else if (bt == 1)
            {
                keyfunctionCombo4.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
            }
            else if (bt == 2)
            {
                keyfunctionCombo4.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
            }
            else if (bt == 3)
            {
                keyfunctionCombo4.Text = "Уст ШП";
            }
            else if (bt == 4)
            {
                keyfunctionCombo4.Text = "Низк мощн";
            }
            else if (bt == 5)
            {
                keyfunctionCombo4.Text = "Скан";
            }
            else if (bt == 6)
            {
                keyfunctionCombo4.Text = "Сопр скан";
            }
            else if (bt == 7)
            {
                keyfunctionCombo4.Text = "Уст скан";
            }
            else if (bt == 8)
            {
                keyfunctionCombo4.Text = "Двойное прослушивание";
            }
            else if (bt == 9)
            {
                keyfunctionCombo4.Text = "Внутркан скан";
            }
            else if (bt == 10)
            {
                keyfunctionCombo4.Text = "Прямой канал";
            }
            else if (bt == 11)
            {
                keyfunctionCombo4.Text = "Экон пер выкл";
            }
            else if (bt == 12)
            {
                keyfunctionCombo4.Text = "Сброс";
            }
            else if (bt == 13)
            {
                keyfunctionCombo4.Text = "Вызов";
            }
            else if (bt == 14)
            {
                keyfunctionCombo4.Text = "Быстрый набор";
            }
            else if (bt == 15)
            {
                keyfunctionCombo4.Text = "Блок";
            }
            else if (bt == 16)
            {
                keyfunctionCombo4.Text = "Авария";
            }
            else if (bt == 17)
            {
                keyfunctionCombo4.Text = "Одиночн оператор";
            }
            else if (bt == 18)
            {
                keyfunctionCombo4.Text = "Вызов 2";
            }
            else if (bt == 19)
            {
                keyfunctionCombo4.Text = "Вызов 3";
            }

            // Emergency
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 6, 2);
            // 0 takes EMERGENCYCOMBO1DEFAULTVALUE and 1 and 2 take fixed labels. A value of 3 or
            // more leaves the text unchanged but still disables emergencyCombo2 below.
            if (bt == 0X0)
            {
                emergencyCombo1.Text = EMERGENCYCOMBO1DEFAULTVALUE;
            }
            else if (bt == 0X1)
            {
                emergencyCombo1.Text = "Приоритетный канал";
            }
            else if (bt == 0X2)
            {
                emergencyCombo1.Text = "Выбрать канал";
            }
            // emergencyCombo2 is editable only when this raw value is 2, whatever emergencyCombo1
            // happens to show.
            if (bt == 0X2)
            {
                emergencyCombo2.Enabled = true;
            }
            else
            {
                emergencyCombo2.Enabled = false;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(24, 0, 8);
            // tmpBl records that the combo was disabled, so the combo can be enabled just long
            // enough to take its text and then be put back.
            bool tmpBl = false;
            if (emergencyCombo2.Enabled == false)
            {
                tmpBl = true;
                emergencyCombo2.Enabled = true;
            }
            // Raw n from 0 to 15 shows channel n + 1: 0 takes EMERGENCYCOMBO2DEFAULTVALUE and 0x9
            // gives "10 Кан". 16 or above writes nothing.
            if (bt == 0X0)
            {
                emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE;
            }
            else if (bt == 0X1)
            {
                emergencyCombo2.Text = " 2 Кан";
            }
            else if (bt == 0X2)
            {
                emergencyCombo2.Text = " 3 Кан";
            }
            else if (bt == 0X3)
            {
                emergencyCombo2.Text = " 4 Кан";
            }
            else if (bt == 0X4)
            {
                emergencyCombo2.Text = " 5 Кан";
            }
            else if (bt == 0X5)
            {
                emergencyCombo2.Text = " 6 Кан";
            }
            else if (bt == 0X6)
            {
                emergencyCombo2.Text = " 7 Кан";
            }
            else if (bt == 0X7)
            {
                emergencyCombo2.Text = " 8 Кан";
            }
            else if (bt == 0X8)
            {
                emergencyCombo2.Text = " 9 Кан";
            }
            else if (bt == 0X9)
            {
                emergencyCombo2.Text = "10 Кан";
            }
            else if (bt == 0XA)
            {
                emergencyCombo2.Text = "11 Кан";
            }
            else if (bt == 0XB)
            {
                emergencyCombo2.Text = "12 Кан";
            }
            else if (bt == 0XC)
            {
                emergencyCombo2.Text = "13 Кан";
            }
            else if (bt == 0XD)
            {
                emergencyCombo2.Text = "14 Кан";
            }
            else if (bt == 0XE)
            {
                emergencyCombo2.Text = "15 Кан";
            }
            else if (bt == 0XF)
            {
                emergencyCombo2.Text = "16 Кан";
            }
            // Restores the disabled state recorded above. When the value read for emergencyCombo1
            // was 2, the combo stays enabled.
            if (tmpBl == true)
            {
                emergencyCombo2.Enabled = false;
            }
            // This combo and emergencyCombo4 to emergencyCombo7 use the raw value as the index,
            // with the first item as the fallback.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 5, 1);
            try
            {
                emergencyCombo3.SelectedIndex = bt;
            }
            catch (Exception)
            {
                emergencyCombo3.SelectedIndex = 0;
            }
            // Eight consecutive bytes, from 621 to 628, fill the whole strcv buffer before
            // CodeToStr turns them into str.
            for (tmpI = 0; tmpI < 8; tmpI = tmpI + 1)
            {
                strcv[tmpI] = channelSettingForm.m_ceRomDataObj.GetFlashData(621 + tmpI, 0, 8);
            }
            CodeToStr(ref str, strcv);
            // A single-space result, which is also str's starting value, is shown as an empty box
            // rather than as a space.
            if (str == " ")
            {
                emergencyText1.Text = "";
            }
            else
            {
                emergencyText1.Text = str;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(25, 4, 4);
            try
            {
                emergencyCombo4.SelectedIndex = bt;
            }
            catch (Exception)
            {
                emergencyCombo4.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(25, 0, 4);
            try
            {
                emergencyCombo5.SelectedIndex = bt;
            }
            catch (Exception)
            {
                emergencyCombo5.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 2, 2);
            try
            {
                emergencyCombo6.SelectedIndex = bt;
            }
            catch (Exception)
            {
                emergencyCombo6.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(26, 0, 4);
            try
            {
                emergencyCombo7.SelectedIndex = bt;
            }
            catch (Exception)
            {
                emergencyCombo7.SelectedIndex = 0;
            }
            
            // emergencyCombo8 is filled only for firmware versions that IsEmgRxBeep accepts. On
            // other versions the combo keeps whatever it held before this call.
            if (IsEmgRxBeep(m_usFirmwareVersionNum) == true)
            {
                bt = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 4, 1);
                try
                {
                    emergencyCombo8.SelectedIndex = bt;
                }
                catch (Exception)
                {
                    emergencyCombo8.SelectedIndex = 0;
                }
            }

            // Marketing
            strcv[0] = channelSettingForm.m_ceRomDataObj.GetFlashData(768, 0, 8);
            strcv[1] = channelSettingForm.m_ceRomDataObj.GetFlashData(769, 0, 8);
            // The two bytes print as four hex digits, first byte first, so 0x12 and 0xAB give
            // "12AB".
            str = string.Format("{0:X2}{1:X2}", strcv[0], strcv[1]);
            marketingText1.Text = str;

            // Bytes 770 to 773 go into strcv[0] to strcv[3] for GetStrSerialNum. GetStrModelFamily
            // reads the same four addresses itself, straight from the image.
            for (tmpI = 0; tmpI < 4; tmpI++)
            {
                strcv[tmpI] = channelSettingForm.m_ceRomDataObj.GetFlashData(770 + tmpI, 0, 8);
            }
            marketingText2.Text = GetStrSerialNum(strcv);
            marketingSerialFamily.Text = GetStrModelFamily(channelSettingForm.m_ceRomDataObj);

            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);
            // The byte becomes decimal text, is parsed back to an int and is printed again, so the
            // box ends with the plain decimal value, for example 31 for a raw 0x1F.
            marketingText3.Text = System.Convert.ToString(bt, 10);
            tmpI = Convert.ToInt32(marketingText3.Text, 10);
            marketingText3.Text = tmpI.ToString();

            // The split frequency comes from m_ceINIObj, not from the flash image, and prints with
            // one decimal place, so 150 shows as "150.0 МГц".
            cvdb = m_ceINIObj.GetIniDefSplit();
            miscellaneousText1.Text = string.Format("{0:#0.0} МГц", cvdb);

            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(8, 0, 2);
            // Raw 0 maps to index 0, 2 to index 1 and 3 to index 2. Raw 1 and any other value go
            // to default and also show index 0.
            switch (bt)
            {
                case 0X0:
                    index = 0;
                    break;
                case 0X2:
                    index = 1;
                    break;
                case 0X3:
                    index = 2;
                    break;
                default:
                    index = 0;
                    break;
            }
            miscellaneousCombo1.SelectedIndex = index;
            // Each read in this group is used directly as the list index, with the first item as
            // the fallback if the assignment throws.
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 5, 1);
            try
            {
                miscellaneousCombo2.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo2.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 5, 2);
            try
            {
                miscellaneousCombo3.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo3.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 6, 1);
            try
            {
                miscellaneousCombo4.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo4.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 2, 1);
            try
            {
                miscellaneousCombo6.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo6.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 4, 1);
            try
            {
                miscellaneousCombo8.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo8.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 7, 1);
            try
            {
                miscellaneousCombo10.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo10.SelectedIndex = 0;
            }
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 3, 1);
            try
            {
                miscellaneousCombo11.SelectedIndex = bt;
            }
            catch (Exception)
            {
                miscellaneousCombo11.SelectedIndex = 0;
            }

            // Password
            bt = channelSettingForm.m_ceRomDataObj.GetFlashData(764, 0, 1);
            // Unlike most combos above, this assignment has no catch. An exception here ends
            // datatoCommon before the password text and TabDefault are set.
            passwordCombo1.SelectedIndex = bt;
            for (tmpI = 0; tmpI < 3; tmpI++)
            {
                strcv[tmpI] = channelSettingForm.m_ceRomDataObj.GetFlashData(765 + tmpI, 0, 8);
            }
            // Three bytes from 765 to 767 print as six hex digits in address order, so 0x01, 0x23
            // and 0x45 give "012345".
            passwordText1.Text = string.Format("{0:X2}{1:X2}{2:X2}", strcv[0], strcv[1], strcv[2]);
                    
            // Runs last, once every control above holds its value.
            TabDefault();
        }

        /// <summary>
        /// モデルシリーズを取得する
        /// </summary>
        /// <param name="rom"></param>
        /// <returns></returns>
        public static string GetStrModelFamily(CERomData rom)
        {
            string rtn = "";

            //ブートデータ取得
            byte[] boot = new byte[4];
            // Reads from the image passed in rather than from form state, which lets the method be
            // static. These are the same addresses datatoCommon passes to GetStrSerialNum.
            for (int i = 0; i < 4; i++)
            {
                boot[i] = rom.GetFlashData(770 + i, 0, 8);
            }

            // The low nibble of the first byte and the whole second byte decide the family. A
            // first byte of 0x05 gives 5, which falls in the range 1 to 12 and so returns an empty
            // string.
            int bMDLCODE_2nd = boot[0] & 0x0f;
            int bMDLCODE_1st = boot[1];

            if (1 <= bMDLCODE_2nd && bMDLCODE_2nd <= 12)
            {
                rtn = "";
            }
            else if ((bMDLCODE_2nd == 0 && bMDLCODE_1st == 0))
            {
                // Both codes zero also gives an empty family.
                rtn = "";
            }
            else
            {
                // Only other codes, for example a low nibble of 13 to 15, reach these reads. 0x1F
                // or 0x20 at address 5 wins as "1U" before address 629 is checked; after that, 1
                // there gives "1N" and anything else gives "1P".
                byte bModSys = rom.GetFlashData(5, 0, 8);
                byte bType = rom.GetFlashData(629, 0, 1);

                if ((0x1f == bModSys || 0x20 == bModSys))
                {
                    rtn = "1U";
                }
                else if (1 == bType)
                {
                    rtn = "1N";
                }
                else
                {
                    rtn = "1P";
                }
            }

            return rtn;
        }


        /// <summary>
        /// シリアル番号を取得する
        /// </summary>
        /// <param name="a_Data">ブートデータ</param>
        /// <returns>シリアル番号を文字列で結合したもの</returns>
        public string GetStrSerialNum(byte[] a_Data)
        {
            string str, strMDLCODE_1st, strSERIAL_NO;
            byte bMDLCODE_4th;
            // a_Data needs at least four entries. Index 0 holds the two model nibbles and indexes
            // 1 to 3 hold the serial bytes.
            int nIndex = 0;

            // 4桁目をバイナリから値に
            bMDLCODE_4th = (byte)((a_Data[0] & 0xf0)>>4);

            // 2桁目取得
            nIndex = a_Data[0] & 0x0f;
            // The string SerialNumGetData returns for the low nibble is placed right after the hex
            // digit of the high nibble.
            strMDLCODE_1st = SerialNumGetData(nIndex);

            // 4桁目と2桁目を連結
            strMDLCODE_1st = string.Format("{0:X1}" + strMDLCODE_1st, bMDLCODE_4th);

            // SERIAL_NO3バイト
            strSERIAL_NO = string.Format("{0:X2}{1:X2}{2:X2}", a_Data[1], a_Data[3], a_Data[2]);

            // すべて結合
            str = strMDLCODE_1st + strSERIAL_NO;

            // With a_Data {0x5A, 0x12, 0x34, 0x56} the result is "5", then SerialNumGetData(10),
            // then "125634". The three serial bytes are printed in the order 1, 3, 2.
            return str;
        }

        /// <summary>
        /// リピータ移動ビープ対応TRか否か
        /// </summary>
        /// <param name="a_usFirmVersion">TRのMPU Firm Version</param>
        /// <returns>TRが対応しているならTRUE、そうでないならFALSE</returns>
        public static bool IsEmgRxBeep(ushort a_usFirmVersion)
        {
            bool bIsEmgRxBeep = false;
            // osU is the high byte of the version, so 0x0204 gives 0x02.
            byte osU = (byte)((a_usFirmVersion & 0xff00) >> 8);

            // Holds the lowest full version accepted for each high byte and is indexed by osU - 1.
            // Entry 0 therefore serves high byte 1 and entry 1 serves high byte 2.
            ushort[] RepeaterMoveBEEPTRLowFirmVersion = {
                0x0108,     // 1.08 = 01 08
                0x0204      // 2.04 = 02 04
                };

            switch (osU)
            {
                case 0x01:
                case 0x02:
                    // The whole 16-bit version is compared with that minimum: 0x0107 fails, 0x0108
                    // passes, 0x0203 fails and 0x0210 passes.
                    if (RepeaterMoveBEEPTRLowFirmVersion[osU - 1] > a_usFirmVersion)
                    {
                        // 対応していない
                    }
                    else
                    {
                        bIsEmgRxBeep = true;
                    }
                    break;
                // A high byte of 0 always gives false.
                case 0x00:
                    break;
                // Any high byte of 3 or more gives true with no lower check, for example 0x0300.
                default:
                    bIsEmgRxBeep = true;
                    break;
            }

            return bIsEmgRxBeep;
        }

        /// <summary>
        /// 5トーンサイドトーンに対応TRか否か
        /// </summary>
        /// <param name="a_usFirmVersion">TRのMPU Firm Version</param>
        /// <returns>TRが対応しているならTRUE、そうでないならFALSE</returns>
        public static bool Is5ToneSideTone(ushort a_usFirmVersion)
        {
            bool bIs5ToneSideTone = false;

            // Uses a single threshold over the full 16-bit version: 0x0204 gives false, while
            // 0x0205 and 0x0300 give true.
            if (0x0205 <= a_usFirmVersion)
            {
                bIs5ToneSideTone = true;
            }

            return bIs5ToneSideTone;
        }

        /// <summary>
        /// コードプラグをオープン後、Altキーを押されたら
        /// [C]&[D]キーを押すと同じ役割になる
        /// [C]:Common [D]:Dropdown
        /// </summary>
        public void Alt_CDorp()
        {
            // The common menu is dropped down before its hardware entry is selected, so the
            // dropdown stays open with that entry highlighted.
            commonToolStripMenuItem.ShowDropDown();

            hardwareToolStripMenuItem.Select();
        }

        #region 共通関連
        /// <summary>
        /// 共通設定画面を生成できる/できない？
        /// </summary>
        public void CommonCreatControl()
        {
            // The band list, which datatoCommon selects by band number (m_iBandNum).
            hardwareCombo1.Items.Clear();
            // Clearing first keeps repeated calls from adding the bands twice. datatoCommon
            // assigns m_iBandNum to SelectedIndex without a catch, so this list must already hold
            // that index before datatoCommon runs.
            hardwareCombo1.Items.AddRange(m_strFreqBand);

            // The hardware tab and the product code are the manufacturer's: the designer leaves them
            // disabled, they open in mode 2 (CommonViewChange keeps them shut in the others).
            if (m_CEOptionMode == (int)CELOption.Option_Manufacture)
            {
                // marketingText3, which shows the raw value at address 5, is opened together with
                // the hardware controls in this mode.
                foreach (Control ctrl in new Control[] { hardwareCombo1, hardwareCombo2, hardwareCombo3, hardwareCombo4, hardwareCombo5, hardwareCombo6,
                    hardwareCombo7, hardwareCombo8, hardwareCombo9, hardwareText1, hardwareText2, hardwareText3, hardwareText4, hardwareText5, marketingText3 })
                {
                    ctrl.Enabled = true;
                }
            }

            // Until this is called, edits on the common tabs do not mark the pane as changed.
            m_CommonCreatFlg = true;
        }
        #endregion

        #region Ani関連
        /// <summary>
        /// DTMF信号設定画面を生成できる/できない？
        /// </summary>
        public void DTMFCreatControl()
        {
            // Once this flag is set, dtmfAniCombo_TextChanged starts marking the DTMF ANI pane
            // unsaved. Text changes before this point leave the pane's title and apply button
            // alone.
            m_DTMFCreatFlg = true;
        }
        #endregion

        #region textchange
        /// <summary>
        /// 入力欄変化した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtmfAniCombo_TextChanged(object sender, EventArgs e)
        {
            // DTMF信号設定変化した？
            if (m_DTMFCreatFlg)
            {
                // The tab text shows DTMFANI_TITLE_CHECK until dtmfAniOK_Click puts DTMFANI_TITLE
                // back. The apply button enabled here is disabled again by that click.
                dcpDtmfAni.Text = DTMFANI_TITLE;
                dcpDtmfAni.TextTab = DTMFANI_TITLE_CHECK;

                m_blDTMFANI_NoSaveChangeFlg = true;  // これはデータ保存していない場合

                dtmfAniApplyButton.Enabled = true;
            }

            // カーソル移動位置エラー防止
            try
            {
                // Upper-cases the text in place, and SelectionStart is saved and restored because
                // assigning Text moves the caret. If sender is not a TextBox, the cast throws and
                // the empty catch swallows it, so only the flag work above takes effect.
                int sel = ((TextBox)sender).SelectionStart;
                ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                ((TextBox)sender).SelectionStart = sel;
            }
            catch (Exception) { }
        }
        #endregion

        #region DTMFANI OK
        /// <summary>
        /// DTMFANI OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtmfAniOK_Click(object sender, EventArgs e)
        {
            // データ保存するか否か
            if (m_blDTMFANI_NoSaveChangeFlg)
            {
                // データ保存
                DTMFANItoData();

                // 変化するフラグ	OKボタンとは、Applyボタンとして利用される
                m_blChangeFlg = true;
            }

            // データ保存していない
            m_blDTMFANI_NoSaveChangeFlg = false;

            // The unsaved flag has just been cleared, so a second click writes nothing until the
            // text changes again. The apply button stays off until then.
            dtmfAniApplyButton.Enabled = false;

            // DTMFANI ハイライトをノーマルへ
            dcpDtmfAni.TextTab = DTMFANI_TITLE;

            // DTMFANI Dockable Floating Window　をクローズ
            if (dcpDtmfAni.ParentFloating != null)
            {
                // ParentFloating is closed here and ParentDocked after the DTMF update. Each is
                // checked for null first, so a pane with neither parent is left as it is.
                dcpDtmfAni.ParentFloating.Close();
            }

            // DTMF Dockable Updata
            if (!dcpDtmf.IsVisible)
            {
                // DTMFtoData runs, and the DTMF tab title is reset, only when that pane is not
                // visible.
                DTMFtoData();
                dcpDtmf.TextTab = DTMF_TITLE;
            }

            // DTMFANI Dockable Docked Window　をクローズ
            if (dcpDtmfAni.ParentDocked != null)
            {
                dcpDtmfAni.ParentDocked.Close();
            }

            // ブラウザ開く。
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_ANI.htm"));
        }
        #endregion

    }

}
