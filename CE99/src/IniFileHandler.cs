using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Managed reader and writer for Windows-style INI files ([section] and key=value lines), in the
/// form of the kernel32 profile functions, which do not exist under Mono. Section and key names are
/// compared without regard to case, as Windows does.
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
            string strSection = SectionOf(strLine);
            if (strSection != null)
            {
                blInSection = SameName(strSection, a_strSection);
                continue;
            }
            if (blInSection && SameName(KeyOf(strLine), a_strKey))
            {
                return strLine.Substring(strLine.IndexOf('=') + 1).Trim();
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

    /// <summary>
    /// Sets a_strKey in a_strSection to a_strValue. A missing key is added at the end of its
    /// section, a missing section at the end of the file, and a missing file is created. Returns
    /// false when the file cannot be written.
    /// </summary>
    public static bool WritePrivateProfileString(string a_strSection, string a_strKey, string a_strValue, string a_strFileName)
    {
        try
        {
            List<string> lines = File.Exists(a_strFileName)
                ? new List<string>(File.ReadAllLines(a_strFileName, Encoding.UTF8)) : new List<string>();
            string strEntry = a_strKey + "=" + a_strValue;
            int iReplace = -1;
            int iInsert = -1;       // after the last non-blank line of the section, once found
            for (int i = 0; i < lines.Count && iReplace < 0; i++)
            {
                string strLine = lines[i].Trim();
                string strSection = SectionOf(strLine);
                if (strSection != null)
                {
                    if (iInsert >= 0)
                    {
                        break;
                    }
                    iInsert = SameName(strSection, a_strSection) ? i + 1 : -1;
                }
                else if (iInsert >= 0 && SameName(KeyOf(strLine), a_strKey))
                {
                    iReplace = i;
                }
                else if (iInsert >= 0 && strLine != "")
                {
                    iInsert = i + 1;
                }
            }
            if (iReplace >= 0)
            {
                lines[iReplace] = strEntry;
            }
            else if (iInsert >= 0)
            {
                lines.Insert(iInsert, strEntry);
            }
            else
            {
                lines.Add("[" + a_strSection + "]");
                lines.Add(strEntry);
            }
            File.WriteAllLines(a_strFileName, lines.ToArray(), new UTF8Encoding(false));
            return true;
        }
        catch (IOException)
        {
            return false;
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
    }
    #endregion

    #region ***** Line Parsing *****
    /// <summary>The name in a "[section]" line, or null for any other line.</summary>
    private static string SectionOf(string a_strLine)
    {
        return (a_strLine.StartsWith("[") && a_strLine.EndsWith("]")) ? a_strLine.Substring(1, a_strLine.Length - 2).Trim() : null;
    }

    /// <summary>The name before the first '=' of a "key=value" line, or null.</summary>
    private static string KeyOf(string a_strLine)
    {
        int iPos = a_strLine.IndexOf('=');
        return iPos > 0 ? a_strLine.Substring(0, iPos).Trim() : null;
    }

    private static bool SameName(string a_strName, string a_strWanted)
    {
        return a_strName != null && string.Equals(a_strName, a_strWanted, StringComparison.OrdinalIgnoreCase);
    }
    #endregion
}
