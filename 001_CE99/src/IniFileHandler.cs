using System;
using System.IO;
using System.Text;

/// <summary>
/// Managed reader for Windows-style INI files ([section] and key=value lines), in the form of the
/// kernel32 profile functions, which do not exist under Mono. Section and key names are compared
/// without regard to case, as Windows does.
/// </summary>
public static class IniFileHandler
{
    #region ***** External Interface *****
    /// <summary>
    /// Returns the value of a_strKey in a_strSection, or a_strDefault when the file, the section
    /// or the key is missing.
    /// </summary>
    public static string GetPrivateProfileString(string a_strSection, string a_strKey, string a_strDefault, string a_strFileName)
    {
        if (!File.Exists(a_strFileName))
        {
            return a_strDefault;
        }

        bool blInSection = false;
        foreach (string strRaw in File.ReadAllLines(a_strFileName, Encoding.UTF8))
        {
            string strLine = strRaw.Trim();
            if (strLine.StartsWith("[") && strLine.EndsWith("]"))
            {
                blInSection = string.Equals(strLine.Substring(1, strLine.Length - 2).Trim(), a_strSection, StringComparison.OrdinalIgnoreCase);
                continue;
            }
            int iPos = strLine.IndexOf('=');
            if (blInSection && iPos > 0 &&
                string.Equals(strLine.Substring(0, iPos).Trim(), a_strKey, StringComparison.OrdinalIgnoreCase))
            {
                return strLine.Substring(iPos + 1).Trim();
            }
        }
        return a_strDefault;
    }

    /// <summary>
    /// Returns the leading decimal digits of the value as a number, 0 when the value has none, or
    /// a_iDefault when the key is missing.
    /// </summary>
    public static uint GetPrivateProfileInt(string a_strSection, string a_strKey, int a_iDefault, string a_strFileName)
    {
        string strValue = GetPrivateProfileString(a_strSection, a_strKey, null, a_strFileName);
        if (strValue == null)
        {
            return (uint)a_iDefault;
        }

        int iLen = 0;
        while (iLen < strValue.Length && char.IsDigit(strValue[iLen]))
        {
            iLen++;
        }
        return iLen == 0 ? 0u : uint.Parse(strValue.Substring(0, iLen));
    }
    #endregion
}
