using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace CE99.Tests
{
    /// <summary>CE99.chm beside CE99_RUS holds the pages that Help, F1 and the topics pane open.</summary>
    public class HelpFileTests
    {
        // Help > Оглавление (and the toolbar's Справка), Как начать, Проблемы.
        private static readonly string[] m_menuPages = { "Ce99_Main\\HLP_CHAN_NR.htm", "Ce99\\HLP_OVERVIEW.htm", "Ce99\\HLP_COM_PROBLEMS.htm" };

        [Fact]
        public void FileHoldsEveryPageTheCodeNames()
        {
            // CodeBase, not Location: the test runner shadow-copies the assemblies alone.
            string chm = Path.Combine(Path.GetDirectoryName(new Uri(typeof(CEDef).Assembly.CodeBase).LocalPath), "CE99.chm");
            HashSet<string> names = ChmNames(chm);
            List<string> pages = typeof(CEDef).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.Name.StartsWith("CST_HTMADDRSTR_") && ((string)f.GetValue(null)).EndsWith(".htm"))
                .Select(f => (string)f.GetValue(null)).Concat(m_menuPages).ToList();
            Assert.True(pages.Count > 200);
            // "Ce99\X.htm" in the code is the entry "/Ce99/X.htm" of the file's directory.
            Assert.DoesNotContain(pages, p => !names.Contains("/" + p.Replace('\\', '/')));
        }

        // Names listed in the CHM directory: ITSF header -> ITSP directory -> PMGL listing chunks.
        private static HashSet<string> ChmNames(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            Assert.Equal("ITSF", Encoding.ASCII.GetString(b, 0, 4));
            int dir = (int)BitConverter.ToInt64(b, 0x48);
            Assert.Equal("ITSP", Encoding.ASCII.GetString(b, dir, 4));
            int chunkSize = BitConverter.ToInt32(b, dir + 0x10);
            int chunks = BitConverter.ToInt32(b, dir + 0x2C);
            int first = dir + BitConverter.ToInt32(b, dir + 8);
            HashSet<string> names = new HashSet<string>();
            for (int c = 0; c < chunks; c++)
            {
                int p = first + c * chunkSize;
                if (Encoding.ASCII.GetString(b, p, 4) != "PMGL") { continue; }
                int end = p + chunkSize - BitConverter.ToInt32(b, p + 4);
                for (int i = p + 0x14; i < end; )
                {
                    int len = (int)EncInt(b, ref i);
                    names.Add(Encoding.UTF8.GetString(b, i, len));
                    i += len;
                    EncInt(b, ref i); EncInt(b, ref i); EncInt(b, ref i);   // section, offset, length
                }
            }
            return names;
        }

        private static long EncInt(byte[] b, ref int i)
        {
            long v = 0;
            byte x;
            do { x = b[i++]; v = (v << 7) | (long)(x & 0x7F); } while ((x & 0x80) != 0);
            return v;
        }
    }
}
