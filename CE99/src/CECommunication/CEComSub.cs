/*
 * Holds communication helper routines that share no state, so they can be called in any order on
 * one instance. The two checksum methods add up the first a_ibyteSize bytes of an array and keep
 * only the low 8 or 16 bits of that total. The other methods take no arguments and return false.
 */
namespace CECommunication
{
    public class CEComSub
    {
        #region 公開メソッド
        public CEComSub()
        {

        }

        /// <summary>
        ///     調整Central,幅,振幅,受信感度データの正常性チェック
        /// </summary>
        /// <remarks>
        ///     数値の変換の必要がある為、仮実装
        /// </remarks>
        /// <returns>データ異常有無</returns>
        public bool AlignmentDataChecksum()
        {
            return false;
        }

        public bool TuneLevelCulculation()
        {
            return false;
        }

        /// <summary>
        ///     下位バイト算出
        /// </summary>
        /// <remarks></remarks>
        /// <param name="a_bOriginData">算出元データ</param>
        /// <param name="a_ibyteSize">算出元データサイズ</param>
        /// <returns>下位バイト</returns>
        public byte CalculationSubordinateByte(byte[] a_bOriginData, int a_ibyteSize)
        {
            byte bRet = 0;
            long lSum = 0;

            int index = 0;
            // a_ibyteSize must not exceed the array length, or indexing throws
            // IndexOutOfRangeException. A size of zero or less skips the loop and yields 0, even
            // for a null array. A null array with a positive size throws NullReferenceException.
            for (index = 0; index < a_ibyteSize; index++)
            {
                lSum = lSum + a_bOriginData[index];
            }
            // Keeps only the low byte of the sum. For example, bytes {0xFF, 0x02} sum to 0x101,
            // which gives 0x01.
            bRet = (byte)(lSum & 0xFF);
            return bRet;
        }
        /// <summary>
        ///     下位バイト算出
        /// </summary>
        /// <remarks></remarks>
        /// <returns>下位バイト</returns>
        public ushort CalculationSubordinateByte2(byte[] a_bOriginData, int a_ibyteSize)
        {
            ushort bRet = 0;
            long lSum = 0;

            int index = 0;
            for (index = 0; index < a_ibyteSize; index++)
            {
                lSum = lSum + a_bOriginData[index];
            }
            // Masks to 16 bits instead of 8. The same bytes {0xFF, 0x02} give 0x0101 here, and a
            // sum of 0x1_0003 would give 0x0003.
            bRet = (ushort) (lSum & 0xFFFF);
            return bRet;
        }
        /// <summary>
        ///     AF周波数HEX変換
        /// </summary>
        /// <remarks></remarks>
        /// <returns>変換結果result</returns>
        public bool AfFrequencyHexConversion()
        {
            return false;
        }

        /// <summary>
        ///     HEX変換(D→H)
        /// </summary>
        /// <remarks></remarks>
        /// <returns>変換結果</returns>
        public bool HexConversionDtoH()
        {
            return false;
        }

        /// <summary>
        ///     HEX変換(O→H)
        /// </summary>
        /// <remarks></remarks>
        /// <returns>変換結果</returns>
        public bool HexConversionOtoH()
        {
            return false;
        }

        /// <summary>
        ///     CH一括ステップ設定
        /// </summary>
        /// <remarks></remarks>
        /// <returns>算出結果</returns>
        public bool ChannelStepSetting()
        {
            return false;
        }

        /// <summary>
        ///     補正値計算
        /// </summary>
        /// <remarks></remarks>
        /// <returns>算出結果</returns>
        public bool CorrectionCalculation()
        {
            return false;
        }



        #endregion
    }
}
