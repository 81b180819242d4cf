using System;
using System.IO;

namespace Firmware_Writing
{
    /// <summary>
    /// ファームウェアデータ: the firmware image as the chosen file holds it, raw binary, exactly
    /// CI_FIRMWARE_SIZE bytes (the radio's program area). Bytes 0-1 are its version in BCD
    /// (02 10 = 2.10), which the radio reports at its memory bytes 0-1 once it runs it.
    /// </summary>
    public class FWRomData
    {
        #region 定数
        public const int CI_FIRMWARE_SIZE = 0x8000;
        #endregion

        #region データメンバ
        /// <summary>
        /// The file's bytes, or null when it could not be read.
        /// </summary>
        public byte[] m_bFirmware;
        #endregion

        #region コンストラクタ
        public FWRomData(string a_strFilePath)
        {
            try
            {
                m_bFirmware = File.ReadAllBytes(a_strFilePath);
            }
            catch (Exception)
            {
                m_bFirmware = null;
            }
        }
        #endregion
    }
}
