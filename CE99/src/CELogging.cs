/*
 * Appends timestamped lines to a log file named from the caller's prefix plus "_Log.log" in the
 * current working directory, but only while the LEVEL value read from the LOGGING section of
 * CE_LOG.ini in that same directory is nonzero. The constructor resolves both paths, reads the
 * level (passing 0 as the default) and writes a start line through LogWrite, so nothing is written
 * when logging is off.
 */
using System;
using System.Text;
using System.IO;

public class CELogging
{
    #region *** Variable Definition ***
    private string      m_LogFileName;
    private int         m_iLogLevel;
    #endregion

    #region *** Constractor for CELogging ***
    public CELogging(String a_strName)
    {
        String strLogName = a_strName + "_Log.log";

        try
        {

            String strCurrPath = Directory.GetCurrentDirectory();
            m_LogFileName = Path.Combine( strCurrPath, strLogName );

            String strIniName = Path.Combine( strCurrPath, "CE_LOG.ini" );

            // bOoݒ
            m_iLogLevel = (int)IniFileHandler.GetPrivateProfileInt( "LOGGING", "LEVEL", 0, strIniName );

            // Jn
            LogWrite("******** ѓЌѓOЉJЋn ********");
        }
        catch( Exception )
        {
            // A failure while building the paths or reading the INI leaves the level at 0, which
            // turns every later LogWrite call into a no-op.
            m_iLogLevel = 0;
        }
    }
    #endregion

    #region ***** External Interface *****
    public void LogWrite( String a_LogStr )
    {
        try
        {
            if ( 0 != m_iLogLevel )
            {
                // ***** O *****
                System.DateTime    dt = DateTime.Now;
                int     iMsec = dt.Millisecond;         // belbNZ擾
                System.Text.Encoding	enc = System.Text.Encoding.GetEncoding(932);

                // Milliseconds are padded to three digits after the seconds and the dot, so 7 ms
                // is written as ".007".
                String strTemp = String.Format( "[{0:yy/MM/dd HH:mm:ss.}{1:000}] ", dt, iMsec
                 );

                strTemp += a_LogStr;
                strTemp += "\r\n";

                File.AppendAllText( m_LogFileName, strTemp, enc );

                return;
            }
        }
        catch
        {
        }

        return;
    }
    #endregion

}
