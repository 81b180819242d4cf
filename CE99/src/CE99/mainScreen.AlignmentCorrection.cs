/*
 * Fills the per-channel calibration bytes of the flash image held by
 * channelSettingForm.m_ceRomDataObj by linear interpolation between five calibration points, and
 * also holds the form's text and number conversion helpers. correctionCalculation first turns
 * flash words into five transmit calibration frequencies and five shifted frequencies, and reads
 * the five-point byte tables through the get* readers. Then, for each of 16 channel records, it
 * computes the receive and transmit frequencies and writes six interpolated bytes back with
 * SetFlashData. getAnswerbydbl does the interpolation and clamps values outside the calibration
 * span, and ToRoundDown truncates frequencies to five decimals. AllSetData runs the form's
 * data-export steps in a fixed order and clears the five-tone buffer when FifeToneFlag is false.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CE99;

namespace CE99
{
    /// <summary> 
    /// Windows Formsアプリケーションのメインとなる画面
    /// </summary>
    public partial class mainScreen : Form
    {

        /// <summary>
        /// Depends only on the flash image already in channelSettingForm.m_ceRomDataObj and on
        /// m_iBandNum. For rows 2 to 17 it overwrites bytes 43 to 48 of each 32-byte channel
        /// record. None of the addresses it writes (at most 528) are among those it reads, so a
        /// second run on unchanged inputs writes the same bytes. Tables that do not depend on the
        /// channel are read once before the loop.
        /// </summary>
        private void correctionCalculation()
        {
            // Runs from 2 to 17; each value maps to channel k = row − 2, and every per-channel
            // address is a base plus 32·k, e.g. row 5 gives k 3 and adds 96.
            int l_iRowCounter = 0;

            // Scratch for each 16-bit word read from a channel record, first the receive word and
            // then the transmit word of the same channel.
            ushort l_usDataAddFlash = 0; // CE99専用フラッシュメモリアドレス認スト値
            // Holds each interpolated byte just before SetFlashData writes it; it is reused for
            // all six bytes of every channel.
            byte l_btAdjustData = 0; // 計算値の値

            ushort l_usAdjustFreqMinValue = 0; // トランシーバ調整周波数初期値
            ushort l_usAdjustFreqCenterValue = 0; // トランシーバ調整周波数中央値
            ushort l_usAdjustFreqMaxValue = 0; // トランシーバ調整周波数最大値
            ushort m_usAdjustFreqMiddleLow = 0; // トランシーバ調整周波数中央下
            ushort m_usAdjustFreqMiddleHigh = 0; // トランシーバ調整周波数中央上
            byte l_btAdjustFreqUnitLowLowData = 0; // トランシーバ調整周波数刻み中の下が下の値
            byte l_btAdjustFreqUnitLowMiddleLowData = 0; // トランシーバ調整周波数刻み中の中下が下の値
            byte l_btAdjustFreqUnitCenterLowData = 0; // トランシーバ調整周波数刻み中の中が下の値
            byte l_btAdjustFreqUnitHighMiddleLowData = 0; // トランシーバ調整周波数刻み中の中上が下の値
            byte l_btAdjustFreqUnitHighLowData = 0; // トランシーバ調整周波数刻み中の上が下の値
            byte l_btAdjustTuneLow = 0; // 送信調整の低
            byte l_btAdjustTuneLowMiddle = 0; // 送信調整の低中
            byte l_btAdjustTuneCenter = 0; // 送信調整の中心
            byte l_btAdjustTuneHighMiddle = 0; // 送信調整の中高
            byte l_btAdjustTuneHigh = 0; // 送信調整の高
            byte l_btAdjustHiPowerLow = 0; // 送信調整のHi-powerの低
            byte l_btAdjustHiPowerLowMiddle = 0; // 送信調整のHi-powerの低中
            byte l_btAdjustHiPowerCenter = 0; // 送信調整のHi-powerの中心
            byte l_btAdjustHiPowerHighMiddle = 0; // 送信調整のHi-powerの中高
            byte l_btAdjustHiPowerHigh = 0; // 送信調整のHi-powerの高
            byte l_btAdjustLowPowerLow = 0; // 送信調整のLow-powerの低
            byte l_btAdjustLowPowerLowMiddle = 0; // 送信調整のLow-powerの低中
            byte l_btAdjustLowPowerCenter = 0; // 送信調整のLow-powerの中心
            byte l_btAdjustLowPowerHighMiddle = 0; // 送信調整のLow-powerの中高
            byte l_btAdjustLowPowerHigh = 0; // 送信調整のLow-powerの高
            byte l_btAdjustMaxDevLow = 0; // 送信調整の最大周波数偏移の低
            byte l_btAdjustMaxDevLowMiddle = 0;// 送信調整の最大周波数偏移の低中
            byte l_btAdjustMaxDevCenter = 0; // 送信調整の最大周波数偏移の中心
            byte l_btAdjustMaxDevHighMiddle = 0; // 送信調整の最大周波数偏移の中高
            byte l_btAdjustMaxDevHigh = 0; // 送信調整の最大周波数偏移の高
            byte l_btAdjustCtcssDCSDeviationLow = 0; // 送信調整のCTCSSDCS偏移偏移の低
            byte l_btAdjustCtcssDCSDeviationLowMiddle = 0; // 送信調整のCTCSSDCS偏移偏移の低中
            byte l_btAdjustCtcssDCSDeviationCenter = 0; // 送信調整のCTCSSDCS偏移偏移の中心
            byte l_btAdjustCtcssDCSDeviationHighMiddle = 0; // 送信調整のCTCSSDCS偏移偏移の中高
            byte l_btAdjustCtcssDCSDeviationHigh = 0; // 送信調整のCTCSSDCS偏移偏移の高
            byte l_btAdjustCtcssDCSBalanceLow = 0; // 送信調整のCTCSSDCSバランスの低
            byte l_btAdjustCtcssDCSBalanceLowMiddle = 0; // 送信調整のCTCSSDCSバランスの低中
            byte l_btAdjustCtcssDCSBalanceCenter = 0; // 送信調整のCTCSSDCSバランスの中心
            byte l_btAdjustCtcssDCSBalanceHighMiddle = 0; // 送信調整のCTCSSDCSバランスの中高
            byte l_btAdjustCtcssDCSBalanceHigh = 0; // 送信調整のCTCSSDCSバランスの高

            // Step per count of the stored frequency value, indexed by a band code read from
            // flash; index 4 repeats the step of index 0. The same table serves the calibration
            // points and every channel's receive and transmit frequency.
            double[] l_dblFrequencyUnit = new double[] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 }; // 周波数の単位

            ushort l_usAdjustFreqMinShiftValue = 0; // トランシーバ調整周波数ずらし初期値
            ushort l_usAdjustFreqMiddleLowShiftValue = 0; // トランシーバ調整周波数ずらし中央下
            ushort l_usAdjustFreqCenterShiftValue = 0; // トランシーバ調整周波数ずらし中央値
            ushort l_usAdjustFreqMiddleHighShiftValue = 0; // トランシーバ調整周波数ずらし中央上
            ushort l_usAdjustFreqMaxShiftValue = 0; // トランシーバ調整周波数ずらし最大値
            byte l_btAdjustFreqMinShiftLowData = 0; // トランシーバ調整周波数ずらし下の値
            byte l_btAdjustFreqMiddleLowShiftData = 0; // トランシーバ調整周波数ずらし中下の値
            byte l_btAdjustFreqCenterShiftData = 0; // トランシーバ調整周波数ずらし中心の値
            byte l_btAdjustFreqMiddleHighShiftData = 0; // トランシーバ調整周波数ずらし中上の値
            byte l_btAdjustFreqMaxShiftData = 0; // トランシーバ調整周波数ずらし上の値
            double l_dblAdjustFreqMinShift = 0;
            double l_dblAdjustFreqMiddleLowShift = 0;
            double l_dblAdjustFreqCenterShift = 0;
            double l_dblAdjustFreqMiddleHighShift = 0;
            double l_dblAdjustFreqMaxShift = 0;

            // Reused for different band codes: the unshifted points, then the shifted points, then
            // per channel the receive code and the transmit code, each overwriting the last.
            byte l_btFrequencyBand = 0; // 周波数の単位区分
            byte l_btAdjustFreqRxData = 0;
            byte l_btAdjustFreqTxData = 0;
            byte l_btBandwidth = 0;
            double l_dblAdjustFreqRx = 0;
            double l_dblAdjustFreqTx = 0;

            double l_dblAdjustFreqLowLow = 0;
            double l_dblAdjustFreqLowMiddle = 0;
            double l_dblAdjustFreqCenter = 0;
            double l_dblAdjustFreqHighMiddle = 0;
            double l_dblAdjustFreqHigh = 0;

            // Offset taken from the word at 642 divided by 100, so 150 becomes 1.5, or −1.5 when
            // m_iBandNum is 0. It is added to the five unshifted points and to each channel's
            // transmit frequency, never to the shifted points or receive frequencies.
            double l_dblAdjustFreqTmp = int.Parse(channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16).ToString());
            l_dblAdjustFreqTmp /= 100;
            if (m_iBandNum == 0)
            {
                l_dblAdjustFreqTmp *= -1;
            }

            // Low words of the five unshifted calibration points sit five addresses apart (659,
            // 664, 669, 674, 679). The high bits come from GetFlashData(…, 1, 1) on the group's
            // first address (658, 663, 668, 673, 678).
            l_usAdjustFreqMinValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(659, 0, 16);
            m_usAdjustFreqMiddleLow = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(664, 0, 16);
            l_usAdjustFreqCenterValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(669, 0, 16);
            m_usAdjustFreqMiddleHigh = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(674, 0, 16);
            l_usAdjustFreqMaxValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(679, 0, 16);

            l_btAdjustFreqUnitLowLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 1, 1);
            l_btAdjustFreqUnitLowMiddleLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(663, 1, 1);
            l_btAdjustFreqUnitCenterLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(668, 1, 1);
            l_btAdjustFreqUnitHighMiddleLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(673, 1, 1);
            l_btAdjustFreqUnitHighLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(678, 1, 1);

            // The step index for all five unshifted points comes from GetFlashData(658, 6, 2), one
            // code shared by the whole set.
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);

            // 調整周波数
            l_dblAdjustFreqLowLow = ((l_btAdjustFreqUnitLowLowData * 65536) + l_usAdjustFreqMinValue) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp;
            // As with the Low point above, these five points use the step selected by the band
            // code read at 658. A frequency is (high bit × 65536 + 16-bit word) × step + offset:
            // bit 0 and word 25000 at step 0.00625 give 156.25 plus the offset.
            l_dblAdjustFreqLowMiddle = ((l_btAdjustFreqUnitLowMiddleLowData * 65536) + m_usAdjustFreqMiddleLow) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp;
            l_dblAdjustFreqCenter = ((l_btAdjustFreqUnitCenterLowData * 65536) + l_usAdjustFreqCenterValue) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp;
            l_dblAdjustFreqHighMiddle = ((l_btAdjustFreqUnitHighMiddleLowData * 65536) + m_usAdjustFreqMiddleHigh) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp;
            l_dblAdjustFreqHigh = ((l_btAdjustFreqUnitHighLowData * 65536) + l_usAdjustFreqMaxValue) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp;

            // Shifted points use the words two addresses after each unshifted word (661 … 681).
            // Their high bits are GetFlashData(…, 0, 1) of the same group addresses, where the
            // unshifted points used (…, 1, 1).
            l_usAdjustFreqMinShiftValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            l_usAdjustFreqMiddleLowShiftValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(666, 0, 16);
            l_usAdjustFreqCenterShiftValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(671, 0, 16);
            l_usAdjustFreqMiddleHighShiftValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(676, 0, 16);
            l_usAdjustFreqMaxShiftValue = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(681, 0, 16);

            l_btAdjustFreqMinShiftLowData = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 0, 1);
            l_btAdjustFreqMiddleLowShiftData = channelSettingForm.m_ceRomDataObj.GetFlashData(663, 0, 1);
            l_btAdjustFreqCenterShiftData = channelSettingForm.m_ceRomDataObj.GetFlashData(668, 0, 1);
            l_btAdjustFreqMiddleHighShiftData = channelSettingForm.m_ceRomDataObj.GetFlashData(673, 0, 1);
            l_btAdjustFreqMaxShiftData = channelSettingForm.m_ceRomDataObj.GetFlashData(678, 0, 1);

            // Shifted points take their step index from GetFlashData(658, 4, 2), which may select
            // a different step than the (658, 6, 2) code used for the unshifted points.
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);

            // Shifted points get no offset and are cut to five decimals with ToRoundDown, the same
            // treatment as each channel's receive frequency that is compared against them. For
            // example, bit 1 and word 0 at step 0.005 give about 327.68.
            l_dblAdjustFreqMinShift = ToRoundDown(((l_btAdjustFreqMinShiftLowData * 65536) + l_usAdjustFreqMinShiftValue) * l_dblFrequencyUnit[l_btFrequencyBand], 5);
            l_dblAdjustFreqMiddleLowShift = ToRoundDown(((l_btAdjustFreqMiddleLowShiftData * 65536) + l_usAdjustFreqMiddleLowShiftValue) * l_dblFrequencyUnit[l_btFrequencyBand], 5);
            l_dblAdjustFreqCenterShift = ToRoundDown(((l_btAdjustFreqCenterShiftData * 65536) + l_usAdjustFreqCenterShiftValue) * l_dblFrequencyUnit[l_btFrequencyBand], 5);
            l_dblAdjustFreqMiddleHighShift = ToRoundDown(((l_btAdjustFreqMiddleHighShiftData * 65536) + l_usAdjustFreqMiddleHighShiftValue) * l_dblFrequencyUnit[l_btFrequencyBand], 5);
            l_dblAdjustFreqMaxShift = ToRoundDown(((l_btAdjustFreqMaxShiftData * 65536) + l_usAdjustFreqMaxShiftValue) * l_dblFrequencyUnit[l_btFrequencyBand], 5);

            // 送信調整
            getTuneLevel(ref l_btAdjustTuneLow, ref l_btAdjustTuneLowMiddle, ref l_btAdjustTuneCenter, ref l_btAdjustTuneHighMiddle, ref l_btAdjustTuneHigh);
            // The tune, hi-power and low-power tables have fixed addresses, so they are read once
            // here and shared by every channel in the loop.
            getHighPower(ref l_btAdjustHiPowerLow, ref l_btAdjustHiPowerLowMiddle, ref l_btAdjustHiPowerCenter, ref l_btAdjustHiPowerHighMiddle, ref l_btAdjustHiPowerHigh);
            getLowPower(ref l_btAdjustLowPowerLow, ref l_btAdjustLowPowerLowMiddle, ref l_btAdjustLowPowerCenter, ref l_btAdjustLowPowerHighMiddle, ref l_btAdjustLowPowerHigh);

            // マルチ
            for (l_iRowCounter = 2; l_iRowCounter < 18; l_iRowCounter++)
            {
                // 調整周波数
                l_usDataAddFlash = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(38 + (32 * (l_iRowCounter - 2)), 0, 16);

                // Receive side of channel k: the word at 38 + 32k, the high bit from (28 + 32k, 0,
                // 1) and the band code from (27 + 32k, 1, 2). For row 2 these addresses are 38, 28
                // and 27; for row 17 they are 518, 508 and 507.
                l_btAdjustFreqRxData = channelSettingForm.m_ceRomDataObj.GetFlashData(28 + (32 * (l_iRowCounter - 2)), 0, 1);
                l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (l_iRowCounter - 2)), 1, 2);

                // The receive frequency carries no offset and is truncated like the shifted
                // points. It alone picks the segment for the RF power, deviation and balance
                // bytes.
                l_dblAdjustFreqRx = ToRoundDown(((l_btAdjustFreqRxData * 65536) + l_usDataAddFlash) * l_dblFrequencyUnit[l_btFrequencyBand], 5);

                // The transmit word is at 36 + 32k, two addresses before the receive word. Its
                // high bit is read with (28 + 32k, 1, 1) and its band code with (27 + 32k, 3, 2).
                l_usDataAddFlash = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(36 + (32 * (l_iRowCounter - 2)), 0, 16);

                l_btAdjustFreqTxData = channelSettingForm.m_ceRomDataObj.GetFlashData(28 + (32 * (l_iRowCounter - 2)), 1, 1);
                l_btFrequencyBand = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (l_iRowCounter - 2)), 3, 2);

                // Unlike the receive frequency, the transmit frequency includes
                // l_dblAdjustFreqTmp, the same offset as the unshifted points it is compared with
                // below, so both sides of the comparison stay on the same scale.
                l_dblAdjustFreqTx = ToRoundDown(((l_btAdjustFreqTxData * 65536) + l_usDataAddFlash) * l_dblFrequencyUnit[l_btFrequencyBand] + l_dblAdjustFreqTmp, 5);

                // Bandwidth code from (27 + 32k, 5, 2). It is passed to the deviation and balance
                // readers, where 0 or 1 selects one table set and any other value the other.
                l_btBandwidth = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (l_iRowCounter - 2)), 5, 2);

                // 送信調整　調整レベル
                if (l_dblAdjustFreqTx < l_dblAdjustFreqLowMiddle)
                {
                    // Tune level goes to byte 43 + 32k. The four ranges cover every finite
                    // transmit frequency, so exactly one branch runs per channel. Below LowLow the
                    // result clamps to the Low tune byte. With LowLow 150, LowMiddle 152, tune
                    // bytes 100 and 120 and transmit 151, this gives 20 × 0.5 + 100 = 110.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqTx, l_dblAdjustFreqLowMiddle, l_dblAdjustFreqLowLow, l_btAdjustTuneLowMiddle, l_btAdjustTuneLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqLowMiddle <= l_dblAdjustFreqTx && l_dblAdjustFreqTx < l_dblAdjustFreqCenter)
                {
                    // Segment LowMiddle to Center, interpolating between the LowMiddle and Center
                    // tune bytes.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqTx, l_dblAdjustFreqCenter, l_dblAdjustFreqLowMiddle, l_btAdjustTuneCenter, l_btAdjustTuneLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqCenter <= l_dblAdjustFreqTx && l_dblAdjustFreqTx < l_dblAdjustFreqHighMiddle)
                {
                    // Segment Center to HighMiddle, interpolating between the Center and
                    // HighMiddle tune bytes.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqTx, l_dblAdjustFreqHighMiddle, l_dblAdjustFreqCenter, l_btAdjustTuneHighMiddle, l_btAdjustTuneCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqHighMiddle <= l_dblAdjustFreqTx)
                {
                    // The top segment also covers frequencies above the High point. There
                    // getAnswerbydbl returns l_btAdjustTuneHigh unchanged.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqTx, l_dblAdjustFreqHigh, l_dblAdjustFreqHighMiddle, l_btAdjustTuneHigh, l_btAdjustTuneHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }

                // RF POWER
                if (l_dblAdjustFreqRx < l_dblAdjustFreqMiddleLowShift)
                {
                    // RF power is chosen by the receive frequency against the shifted points.
                    // Hi-power goes to 44 + 32k. With MinShift 150, MiddleLowShift 151, hi-power
                    // bytes 100 (Low) and 110 (LowMiddle) and receive 150.5, the result is 10 ×
                    // 0.5 + 100 = 105. Below MinShift it clamps to the Low byte.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleLowShift, l_dblAdjustFreqMinShift, l_btAdjustHiPowerLowMiddle, l_btAdjustHiPowerLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // Low-power uses the same segment and ratio with its own table and goes to 45
                    // + 32k.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleLowShift, l_dblAdjustFreqMinShift, l_btAdjustLowPowerLowMiddle, l_btAdjustLowPowerLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // MAX DEVIATION
                    getMaxDeviation(ref l_btAdjustMaxDevLow, ref l_btAdjustMaxDevLowMiddle, ref l_btAdjustMaxDevCenter, ref l_btAdjustMaxDevHighMiddle, ref l_btAdjustMaxDevHigh, l_iRowCounter, l_btBandwidth);
                    // The deviation tables are re-read for each channel because they depend on
                    // that channel's bandwidth code. The result goes to 46 + 32k.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleLowShift, l_dblAdjustFreqMinShift, l_btAdjustMaxDevLowMiddle, l_btAdjustMaxDevLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS DEVIATION
                    getCTCSSDCSDeviation(ref l_btAdjustCtcssDCSDeviationLow, ref l_btAdjustCtcssDCSDeviationLowMiddle, ref l_btAdjustCtcssDCSDeviationCenter, ref l_btAdjustCtcssDCSDeviationHighMiddle, ref l_btAdjustCtcssDCSDeviationHigh, l_iRowCounter, l_btBandwidth);
                    // CTCSS/DCS deviation depends on both the bandwidth code and the channel's
                    // tone bit, and is written to 47 + 32k.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleLowShift, l_dblAdjustFreqMinShift, l_btAdjustCtcssDCSDeviationLowMiddle, l_btAdjustCtcssDCSDeviationLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS BALANCE
                    getCTCSSDCSBalance(ref l_btAdjustCtcssDCSBalanceLow, ref l_btAdjustCtcssDCSBalanceLowMiddle, ref l_btAdjustCtcssDCSBalanceCenter, ref l_btAdjustCtcssDCSBalanceHighMiddle, ref l_btAdjustCtcssDCSBalanceHigh, l_iRowCounter, l_btBandwidth);
                    // CTCSS/DCS balance is chosen by bandwidth code only and is written to 48 +
                    // 32k.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleLowShift, l_dblAdjustFreqMinShift, l_btAdjustCtcssDCSBalanceLowMiddle, l_btAdjustCtcssDCSBalanceLow);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqMiddleLowShift <= l_dblAdjustFreqRx && l_dblAdjustFreqRx < l_dblAdjustFreqCenterShift)
                {
                    // Same six bytes as the first branch, now interpolated between the
                    // MiddleLowShift and CenterShift points and their table bytes.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqCenterShift, l_dblAdjustFreqMiddleLowShift, l_btAdjustHiPowerCenter, l_btAdjustHiPowerLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqCenterShift, l_dblAdjustFreqMiddleLowShift, l_btAdjustLowPowerCenter, l_btAdjustLowPowerLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // MAX DEVIATION
                    getMaxDeviation(ref l_btAdjustMaxDevLow, ref l_btAdjustMaxDevLowMiddle, ref l_btAdjustMaxDevCenter, ref l_btAdjustMaxDevHighMiddle, ref l_btAdjustMaxDevHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqCenterShift, l_dblAdjustFreqMiddleLowShift, l_btAdjustMaxDevCenter, l_btAdjustMaxDevLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS DEVIATION
                    getCTCSSDCSDeviation(ref l_btAdjustCtcssDCSDeviationLow, ref l_btAdjustCtcssDCSDeviationLowMiddle, ref l_btAdjustCtcssDCSDeviationCenter, ref l_btAdjustCtcssDCSDeviationHighMiddle, ref l_btAdjustCtcssDCSDeviationHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqCenterShift, l_dblAdjustFreqMiddleLowShift, l_btAdjustCtcssDCSDeviationCenter, l_btAdjustCtcssDCSDeviationLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS BALANCE
                    getCTCSSDCSBalance(ref l_btAdjustCtcssDCSBalanceLow, ref l_btAdjustCtcssDCSBalanceLowMiddle, ref l_btAdjustCtcssDCSBalanceCenter, ref l_btAdjustCtcssDCSBalanceHighMiddle, ref l_btAdjustCtcssDCSBalanceHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqCenterShift, l_dblAdjustFreqMiddleLowShift, l_btAdjustCtcssDCSBalanceCenter, l_btAdjustCtcssDCSBalanceLowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqCenterShift <= l_dblAdjustFreqRx && l_dblAdjustFreqRx < l_dblAdjustFreqMiddleHighShift)
                {
                    // Segment CenterShift to MiddleHighShift; the Center bytes are the lower end
                    // and the HighMiddle bytes the upper end.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleHighShift, l_dblAdjustFreqCenterShift, l_btAdjustHiPowerHighMiddle, l_btAdjustHiPowerCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleHighShift, l_dblAdjustFreqCenterShift, l_btAdjustLowPowerHighMiddle, l_btAdjustLowPowerCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // MAX DEVIATION
                    getMaxDeviation(ref l_btAdjustMaxDevLow, ref l_btAdjustMaxDevLowMiddle, ref l_btAdjustMaxDevCenter, ref l_btAdjustMaxDevHighMiddle, ref l_btAdjustMaxDevHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleHighShift, l_dblAdjustFreqCenterShift, l_btAdjustMaxDevHighMiddle, l_btAdjustMaxDevCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS DEVIATION
                    getCTCSSDCSDeviation(ref l_btAdjustCtcssDCSDeviationLow, ref l_btAdjustCtcssDCSDeviationLowMiddle, ref l_btAdjustCtcssDCSDeviationCenter, ref l_btAdjustCtcssDCSDeviationHighMiddle, ref l_btAdjustCtcssDCSDeviationHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleHighShift, l_dblAdjustFreqCenterShift, l_btAdjustCtcssDCSDeviationHighMiddle, l_btAdjustCtcssDCSDeviationCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS BALANCE
                    getCTCSSDCSBalance(ref l_btAdjustCtcssDCSBalanceLow, ref l_btAdjustCtcssDCSBalanceLowMiddle, ref l_btAdjustCtcssDCSBalanceCenter, ref l_btAdjustCtcssDCSBalanceHighMiddle, ref l_btAdjustCtcssDCSBalanceHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMiddleHighShift, l_dblAdjustFreqCenterShift, l_btAdjustCtcssDCSBalanceHighMiddle, l_btAdjustCtcssDCSBalanceCenter);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
                else if (l_dblAdjustFreqMiddleHighShift <= l_dblAdjustFreqRx)
                {
                    // The top segment also serves receive frequencies above MaxShift, where every
                    // byte clamps to the High entry of its table.
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMaxShift, l_dblAdjustFreqMiddleHighShift, l_btAdjustHiPowerHigh, l_btAdjustHiPowerHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMaxShift, l_dblAdjustFreqMiddleHighShift, l_btAdjustLowPowerHigh, l_btAdjustLowPowerHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // MAX DEVIATION
                    getMaxDeviation(ref l_btAdjustMaxDevLow, ref l_btAdjustMaxDevLowMiddle, ref l_btAdjustMaxDevCenter, ref l_btAdjustMaxDevHighMiddle, ref l_btAdjustMaxDevHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMaxShift, l_dblAdjustFreqMiddleHighShift, l_btAdjustMaxDevHigh, l_btAdjustMaxDevHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS DEVIATION
                    getCTCSSDCSDeviation(ref l_btAdjustCtcssDCSDeviationLow, ref l_btAdjustCtcssDCSDeviationLowMiddle, ref l_btAdjustCtcssDCSDeviationCenter, ref l_btAdjustCtcssDCSDeviationHighMiddle, ref l_btAdjustCtcssDCSDeviationHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMaxShift, l_dblAdjustFreqMiddleHighShift, l_btAdjustCtcssDCSDeviationHigh, l_btAdjustCtcssDCSDeviationHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);

                    // CTCSS/DCS BALANCE
                    getCTCSSDCSBalance(ref l_btAdjustCtcssDCSBalanceLow, ref l_btAdjustCtcssDCSBalanceLowMiddle, ref l_btAdjustCtcssDCSBalanceCenter, ref l_btAdjustCtcssDCSBalanceHighMiddle, ref l_btAdjustCtcssDCSBalanceHigh, l_iRowCounter, l_btBandwidth);
                    l_btAdjustData = getAnswerbydbl(l_dblAdjustFreqRx, l_dblAdjustFreqMaxShift, l_dblAdjustFreqMiddleHighShift, l_btAdjustCtcssDCSBalanceHigh, l_btAdjustCtcssDCSBalanceHighMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (l_iRowCounter - 2)), 0, 8, l_btAdjustData);
                }
            }
        }

        /// <summary>
        /// 送信レベルの取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        private void getTuneLevel(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue)
        {
            // Five consecutive bytes, 683 to 687, one per calibration point in Low to High order,
            // matching the five frequencies built in correctionCalculation.
            a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(683, 0, 8);
            a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(684, 0, 8);
            a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(685, 0, 8);
            a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(686, 0, 8);
            a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(687, 0, 8);
        }



        /// <summary>
        /// HI-POWERの取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        private void getHighPower(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue)
        {
            // Hi-power table at 688 to 692, directly after the tune table and in the same Low to
            // High order.
            a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(688, 0, 8);
            a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(689, 0, 8);
            a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(690, 0, 8);
            a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(691, 0, 8);
            a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(692, 0, 8);
        }



        /// <summary>
        /// LOW-POWERの取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        private void getLowPower(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue)
        {
            // Low-power table at 693 to 697, in the same five-point order.
            a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(693, 0, 8);
            a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(694, 0, 8);
            a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(695, 0, 8);
            a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(696, 0, 8);
            a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(697, 0, 8);
        }



        /// <summary>
        /// 最大周波数偏移の取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        /// <param name="a_iRowCounter">処理している行数</param>
        /// <param name="a_btWideNarrow">設定中の選択局</param>
        private void getMaxDeviation(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue, int a_iRowCounter, byte a_btWideNarrow)
        {
            // Bandwidth codes 0 and 1 share the table at 698 to 702; any other code reads 703 to
            // 707.
            if (a_btWideNarrow == 0 || a_btWideNarrow == 1)
            {
                a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(698, 0, 8);
                a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(699, 0, 8);
                a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(700, 0, 8);
                a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(701, 0, 8);
                a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(702, 0, 8);
            }
            else
            {
                a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(703, 0, 8);
                a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(704, 0, 8);
                a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(705, 0, 8);
                a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(706, 0, 8);
                a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(707, 0, 8);
            }
        }



        /// <summary>
        /// CTCSS/DCS偏移の取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        /// <param name="a_iRowCounter">処理している行数</param>
        /// <param name="a_btWideNarrow">設定中の選択局</param>
        private void getCTCSSDCSDeviation(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue, int a_iRowCounter, byte a_btWideNarrow)
        {
            byte l_btTone = 0;

            // Tone bit of the channel at (32 + 32k, 6, 1). Zero and non-zero select different
            // tables, giving four five-byte tables starting at 708, 713, 718 and 723.
            l_btTone = channelSettingForm.m_ceRomDataObj.GetFlashData(32 + (32 * (a_iRowCounter - 2)), 6, 1);

            // Codes 0 and 1 use 708 (tone 0) or 718 (tone non-zero); any other code uses 713 or
            // 723.
            if (a_btWideNarrow == 0 || a_btWideNarrow == 1)
            {
                if (l_btTone == 0)
                {
                    a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(708, 0, 8);
                    a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(709, 0, 8);
                    a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(710, 0, 8);
                    a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(711, 0, 8);
                    a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(712, 0, 8);
                }
                else
                {
                    a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(718, 0, 8);
                    a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(719, 0, 8);
                    a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(720, 0, 8);
                    a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(721, 0, 8);
                    a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(722, 0, 8);
                }
            }
            else
            {
                if (l_btTone == 0)
                {
                    a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(713, 0, 8);
                    a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(714, 0, 8);
                    a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(715, 0, 8);
                    a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(716, 0, 8);
                    a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(717, 0, 8);
                }
                else
                {
                    a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(723, 0, 8);
                    a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(724, 0, 8);
                    a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(725, 0, 8);
                    a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(726, 0, 8);
                    a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(727, 0, 8);
                }
            }
        }



        /// <summary>
        /// CTCSS/DCSバランスの取得
        /// </summary>
        /// <param name="a_btLowValue">下位置調整データ</param>
        /// <param name="a_btLowMiddleValue">中下位置調整データ</param>
        /// <param name="a_btCenterValue">中心位置調整データ</param>
        /// <param name="a_btHighMiddleValue">高下位置調整データ</param>
        /// <param name="a_btHighValue">高位置調整データ</param>
        /// <param name="a_iRowCounter">処理している行数</param>
        /// <param name="a_btWideNarrow">設定中の選択局</param>
        private void getCTCSSDCSBalance(ref byte a_btLowValue, ref byte a_btLowMiddleValue, ref byte a_btCenterValue, ref byte a_btHighMiddleValue, ref byte a_btHighValue, int a_iRowCounter, byte a_btWideNarrow)
        {
            byte l_btTone = 0;

            l_btTone = channelSettingForm.m_ceRomDataObj.GetFlashData(32 + (32 * (a_iRowCounter - 2)), 6, 1);

            // Table choice here rests only on the bandwidth code: 728 to 732 for codes 0 and 1,
            // and 733 to 737 otherwise.
            if (a_btWideNarrow == 0 || a_btWideNarrow == 1)
            {
                a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(728, 0, 8);
                a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(729, 0, 8);
                a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(730, 0, 8);
                a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(731, 0, 8);
                a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(732, 0, 8);
            }
            else
            {
                a_btLowValue = channelSettingForm.m_ceRomDataObj.GetFlashData(733, 0, 8);
                a_btLowMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(734, 0, 8);
                a_btCenterValue = channelSettingForm.m_ceRomDataObj.GetFlashData(735, 0, 8);
                a_btHighMiddleValue = channelSettingForm.m_ceRomDataObj.GetFlashData(736, 0, 8);
                a_btHighValue = channelSettingForm.m_ceRomDataObj.GetFlashData(737, 0, 8);
            }
        }



        /// <summary>
        /// a_usMainFreqの値のa_btUpDataとa_btDownDataをa_usUpFreqとa_usDownFreqを使用して割り出す
        /// </summary>
        /// <param name="a_usMainFreq">参照元周波数</param>
        /// <param name="a_usUpFreq">上限値周波数</param>
        /// <param name="a_usDownFreq">下限地周波数</param>
        /// <param name="a_btUpData">上限値周波数時の値</param>
        /// <param name="a_btDownData">下限地周波数の値</param>
        /// <returns>a_usMainFreqの時の値</returns>
        private byte getAnswer(ushort a_usMainFreq, ushort a_usUpFreq, ushort a_usDownFreq, byte a_btUpData, byte a_btDownData)
        {
            double l_dblMainFreq = 0;
            double l_dblUpFreq = 0;
            double l_dblDownFreq = 0;
            double l_dblUpData = 0;
            double l_dblDownData = 0;
            int l_iAnswer = -1;

            // Converting to double keeps the ratio (main − down) / (up − down) fractional. In
            // ushort arithmetic the operands become int, and the ratio would be 0 for every point
            // inside the span.
            l_dblMainFreq = a_usMainFreq;
            l_dblUpFreq = a_usUpFreq;
            l_dblDownFreq = a_usDownFreq;
            l_dblUpData = a_btUpData;
            l_dblDownData = a_btDownData;

            // At or below the lower frequency the result is the lower byte, and at or above the
            // upper frequency it is the upper byte, so inputs outside the span clamp.
            if (a_usMainFreq <= a_usDownFreq)
            {
                l_iAnswer = a_btDownData;
            }
            else if (a_usMainFreq >= a_usUpFreq)
            {
                l_iAnswer = a_btUpData;
            }
            else
            {
                // Example: main 155, down 150, up 160, bytes 100 and 120 give 20 × 0.5 + 100 =
                // 110. The (int) cast truncates, so 110.9 would also give 110.
                l_iAnswer = (int)((l_dblUpData - l_dblDownData) * ((l_dblMainFreq - l_dblDownFreq) / (l_dblUpFreq - l_dblDownFreq)) + a_btDownData) - 0;
            }

            return (byte)l_iAnswer;
        }

        /// <summary>
        /// a_usMainFreqの値のa_btUpDataとa_btDownDataをa_usUpFreqとa_usDownFreqを使用して割り出す
        /// </summary>
        /// <param name="a_dblMainFreq">参照元周波数</param>
        /// <param name="a_dblUpFreq">上限値周波数</param>
        /// <param name="a_dblDownFreq">下限地周波数</param>
        /// <param name="a_btUpData">上限値周波数時の値</param>
        /// <param name="a_btDownData">下限地周波数の値</param>
        /// <returns>a_usMainFreqの時の値</returns>
        private byte getAnswerbydbl(double a_dblMainFreq, double a_dblUpFreq, double a_dblDownFreq, byte a_btUpData, byte a_btDownData)
        {
            double l_dblUpData = 0;
            double l_dblDownData = 0;
            int l_iAnswer = -1;

            l_dblUpData = a_btUpData;
            l_dblDownData = a_btDownData;

            // The clamps run first, so the division is reached only when down < main < up and its
            // divisor is always positive. Equal or reversed frequencies never divide by zero and
            // always return one of the two bytes.
            if (a_dblMainFreq <= a_dblDownFreq)
            {
                l_iAnswer = a_btDownData;
            }
            else if (a_dblMainFreq >= a_dblUpFreq)
            {
                l_iAnswer = a_btUpData;
            }
            else
            {
                // The result lies between the two bytes, so the byte cast cannot wrap. With
                // falling data, for example lower byte 120 and upper byte 100 at the midpoint, it
                // gives −20 × 0.5 + 120 = 110.
                l_iAnswer = (int)((l_dblUpData - l_dblDownData) * ((a_dblMainFreq - a_dblDownFreq) / (a_dblUpFreq - a_dblDownFreq)) + a_btDownData) - 0;

            }

            return (byte)l_iAnswer;
        }

        /// <summary>
        /// 切り捨てて浮き動小数点桁を「iDigits」で固定する
        /// </summary>
        /// <param name="dValue">数値</param>
        /// <param name="iDigits">浮き動小数点桁</param>
        /// <returns></returns>
        public static double ToRoundDown(double dValue, int iDigits)
        {
            // Truncates toward zero at iDigits decimals: positive values go through Floor, while
            // zero and negatives go through Ceiling. With 5 digits, −1.234567 becomes
            // Ceiling(−123456.7) = −123456, then −1.23456.
            double coef = System.Math.Pow(10, iDigits);
            if (dValue > 0)
            {
                // Example: 156.123456789 with 5 digits gives Floor(15612345.6789) / 100000 =
                // 156.12345.
                return System.Math.Floor(dValue * coef) / coef;
            }
            else
            {
                return System.Math.Ceiling(dValue * coef) / coef;
            }
        }

        /// <summary>
        /// StrをDoubleに変換
        /// </summary>
        /// <param name="a_Str">コンバート対象String</param>
        /// <returns></returns>
        public double StrTtoDoubleData(string a_Str)
        {
            string l_Str = "";
            double l_double = 0;
            // Characters deleted before parsing: a space and seven Cyrillic letters. Every
            // occurrence anywhere in the string is removed, not only at the end.
            string[] l_Work = new string[] { " ", "М", "Г", "ц", "м", "с", "е", "к" };
            int i;

            l_Str = a_Str;
            // Empty input returns 0 without parsing, and so does input made only of the listed
            // characters. A null argument passes this test, and the Replace call then throws
            // NullReferenceException.
            if (a_Str != "")
            {
                for (i = 0; i < 8; i++)
                {
                    l_Str = l_Str.Replace(l_Work[i], "");
                }
                if (l_Str != "")
                {

                    // Removes trailing whitespace that the space replacement missed, such as tabs
                    // or line breaks.
                    l_Str = l_Str.TrimEnd();

                    try
                    {
                        // 小数点指定文字違うと例外
                        l_Str = l_Str.Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                        // Both '.' and ',' become m_CurrentNFI's decimal separator, so "12.5" and
                        // "12,5" read alike. A string holding both marks, such as 1,234.5, ends up
                        // with two separators and falls into the catch.
                        l_Str = l_Str.Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                        // 《変換形式を使用して数値を解析》
                        l_double = Double.Parse(l_Str);
                    }
                    catch (SystemException exc)
                    {
                        // "Input string was not in a correct format."
                        // 数字にならないなら、なしを採用する
                        l_double = 0;
                    }
                }
            }

            // Returns 0 for empty, fully stripped or unparseable input, so a failed parse looks
            // the same as a real zero.
            return l_double;
        }

        /// <summary>
        /// SerialNumを変換
        /// </summary>
        /// <param name="a_Str">変換対象String</param>
        /// <returns>処理結果</returns>
        public int SerialNumSetData(string a_Str)
        {
            // Sixteen letters from B to S without O and P, where a letter's position is its code:
            // "B" is 0, "N" is 12, "Q" is 13 and "S" is 15.
            string[] l_Serial = new string[] { "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "Q", "R","S"};
            int i = 0;

            for (i = 0; i < 16; i++)
            {
                if (a_Str == l_Serial[i])
                {
                    break;
                }
            }

            // If nothing matches, the loop runs out and returns 16, one past the last valid code.
            // The comparison is exact and case-sensitive, so "b" also gives 16.
            return i;
        }

        /// <summary>
        /// SerialNumを変換
        /// </summary>
        /// <param name="a_iData">変換対象int</param>
        /// <returns>処理結果</returns>
        public string SerialNumGetData(int a_iData)
        {
            // Same table as SerialNumSetData; the two must stay in the same order for a code to
            // round-trip to its letter.
            string[] l_Serial = new string[] { "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "Q", "R","S"};

            // Valid only for 0 to 15. Any other index, including the 16 that SerialNumSetData
            // returns for an unknown letter, throws IndexOutOfRangeException.
            return l_Serial[a_iData];
        }

        /// <summary>
        /// コンボボックスやテキストボックスなど各フォームにあるプロパティ変数にデータを弾き出す（共通）
        /// </summary>
        public void AllSetData()
        {
            // コンボボックスやテキストボックスなど各フォームにあるプロパティ変数にデータを弾き出す（共通）
            commontoData();

            // ＤＴＭＦ
            DTMFtoData();

            // ＤＴＭＦＡＮＩ
            DTMFANItoData();

            // ＴＷＯＴＯＮＥ
            TwoToneTBLToData();

            // The remaining two-tone steps run after the table step and in this order.
            TwoToneSysToData();
            TwoTonePramToData();
            TwoToneEncToData();

            // ５ＴＯＮＥ
            if (FifeToneFlag == false)
            {
                // With five-tone off, the first 323 entries of m_bFiveTone are set to 0 instead of
                // running fiveTone_SaveData.
                for (int i = 0; i < 323; i++)
                {
                    this.channelSettingForm.m_ceRomDataObj.m_bFiveTone[i] = 0;
                }
            }
            else
            {
                // ５ＴＯＮＥ設定関係のデータを弾き出す
                fiveTone_SaveData();
            }
        }
    }
}
