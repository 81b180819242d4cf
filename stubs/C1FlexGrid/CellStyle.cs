// Stands in for the ComponentOne grid (C1.Win.C1FlexGrid): cell styles, borders, cell ranges and
// the merged-range list. Written from the editor's own calls, see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    #region CellStyle, CellBorder

    /// <summary>
    /// Colours, font and alignment of cells. Empty values fall back to the column's style and then
    /// to the grid's Normal or Fixed style.
    /// </summary>
    public class CellStyle
    {
        private readonly C1FlexGridBase m_grid;
        private Color m_backColor = Color.Empty;
        private readonly CellBorder m_border;
        internal Color m_foreColor = Color.Empty;
        internal Font m_font;
        // "CenterCenter", "LeftCenter", ...: horizontal part first, vertical part second.
        internal string m_textAlign;

        internal CellStyle(C1FlexGridBase grid, Color border)
        {
            m_grid = grid;
            m_border = new CellBorder(grid, border);
        }

        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; m_grid.RequestPaint(); }
        }

        public CellBorder Border
        {
            get { return m_border; }
        }

        internal CellStyle Clone()
        {
            CellStyle cs = new CellStyle(m_grid, m_border.Color);
            cs.m_backColor = m_backColor;
            cs.m_foreColor = m_foreColor;
            cs.m_font = m_font;
            cs.m_textAlign = m_textAlign;
            return cs;
        }

        /// <summary>Reads "Key:Value;..." (BackColor, ForeColor, Font, TextAlign); unknown or
        /// unreadable entries are skipped.</summary>
        internal void Parse(string definition)
        {
            foreach (KeyValuePair<string, string> kv in SplitPairs(definition))
            {
                try
                {
                    switch (kv.Key)
                    {
                        case "BackColor": m_backColor = ToColor(kv.Value); break;
                        case "ForeColor": m_foreColor = ToColor(kv.Value); break;
                        case "Font": m_font = (Font)new FontConverter().ConvertFromInvariantString(kv.Value); break;
                        case "TextAlign": m_textAlign = kv.Value; break;
                    }
                }
                catch (Exception)
                {
                    // An unreadable value leaves the style as it was.
                }
            }
            m_grid.RequestPaint();
        }

        private static Color ToColor(string text)
        {
            return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromInvariantString(text);
        }

        /// <summary>Splits "Key:Value;Key:\"a;b\";" at the semicolons outside quotes.</summary>
        internal static List<KeyValuePair<string, string>> SplitPairs(string text)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            if (text == null)
            {
                return pairs;
            }
            int start = 0;
            bool quoted = false;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i < text.Length && text[i] == '"')
                {
                    quoted = !quoted;
                }
                if (i < text.Length && (quoted || text[i] != ';'))
                {
                    continue;
                }
                string part = text.Substring(start, i - start);
                start = i + 1;
                int colon = part.IndexOf(':');
                if (colon > 0)
                {
                    pairs.Add(new KeyValuePair<string, string>(part.Substring(0, colon).Trim(),
                        part.Substring(colon + 1).Trim().Trim('"')));
                }
            }
            return pairs;
        }
    }

    /// <summary>Grid lines of a style; Color.Empty draws none.</summary>
    public class CellBorder
    {
        private readonly C1FlexGridBase m_grid;
        private Color m_color;

        internal CellBorder(C1FlexGridBase grid, Color color)
        {
            m_grid = grid;
            m_color = color;
        }

        public Color Color
        {
            get { return m_color; }
            set { m_color = value; m_grid.RequestPaint(); }
        }
    }

    /// <summary>Named styles; holds the grid's own Normal, Fixed and Highlight styles too.</summary>
    public class CellStyleCollection
    {
        private readonly C1FlexGridBase m_grid;
        private readonly Dictionary<string, CellStyle> m_styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            m_grid = grid;
            Normal = Add("Normal");
            Normal.BackColor = SystemColors.Window;
            Normal.m_foreColor = SystemColors.WindowText;
            Normal.Border.Color = Color.Silver;
            Fixed = Add("Fixed");
            Fixed.BackColor = SystemColors.Control;
            Fixed.m_foreColor = SystemColors.ControlText;
            Fixed.m_textAlign = "CenterCenter";
            Highlight = Add("Highlight");
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.m_foreColor = SystemColors.HighlightText;
        }

        internal CellStyle Normal { get; private set; }
        internal CellStyle Fixed { get; private set; }
        internal CellStyle Highlight { get; private set; }

        /// <summary>Returns the style of that name, made on first call.</summary>
        public CellStyle Add(string name)
        {
            CellStyle cs;
            if (!m_styles.TryGetValue(name, out cs))
            {
                cs = new CellStyle(m_grid, SystemColors.ControlDark);
                m_styles.Add(name, cs);
            }
            return cs;
        }
    }

    #endregion

    #region CellRange, CellRangeCollection

    /// <summary>A block of cells, corners normalized; Style writes through to the grid.</summary>
    public struct CellRange
    {
        private readonly C1FlexGridBase m_grid;
        private readonly int m_r1, m_c1, m_r2, m_c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            m_grid = grid;
            m_r1 = Math.Min(row1, row2);
            m_r2 = Math.Max(row1, row2);
            m_c1 = Math.Min(col1, col2);
            m_c2 = Math.Max(col1, col2);
        }

        public int TopRow { get { return m_r1; } }
        public int BottomRow { get { return m_r2; } }
        public int LeftCol { get { return m_c1; } }
        internal int RightCol { get { return m_c2; } }

        /// <summary>Gets the top-left cell's style; sets the style of every cell in the range.</summary>
        public CellStyle Style
        {
            get { return m_grid.GetCellStyle(m_r1, m_c1); }
            set
            {
                for (int r = m_r1; r <= m_r2; r++)
                {
                    for (int c = m_c1; c <= m_c2; c++)
                    {
                        m_grid.SetCellStyle(r, c, value);
                    }
                }
            }
        }

        internal bool Contains(int row, int col)
        {
            return m_r1 <= row && row <= m_r2 && m_c1 <= col && col <= m_c2;
        }

        internal bool SameAs(CellRange other)
        {
            return m_r1 == other.m_r1 && m_c1 == other.m_c1 && m_r2 == other.m_r2 && m_c2 == other.m_c2;
        }
    }

    /// <summary>The blocks drawn as one cell. Adding a block again keeps one copy.</summary>
    public class CellRangeCollection
    {
        private readonly C1FlexGridBase m_grid;
        private readonly List<CellRange> m_ranges = new List<CellRange>();

        internal CellRangeCollection(C1FlexGridBase grid)
        {
            m_grid = grid;
        }

        public int Add(CellRange range)
        {
            int index = m_ranges.FindIndex(r => r.SameAs(range));
            if (index < 0)
            {
                m_ranges.Add(range);
                index = m_ranges.Count - 1;
                m_grid.RequestPaint();
            }
            return index;
        }

        /// <summary>The block holding the cell, if one does.</summary>
        internal bool Find(int row, int col, out CellRange range)
        {
            foreach (CellRange r in m_ranges)
            {
                if (r.Contains(row, col))
                {
                    range = r;
                    return true;
                }
            }
            range = default(CellRange);
            return false;
        }
    }

    #endregion
}
