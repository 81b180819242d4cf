// Stands in for the ComponentOne grid (C1.Win.C1FlexGrid): rows, columns and their collections.
// Written from the editor's own calls, see README.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    #region Row, RowCollection

    /// <summary>One grid row; it also keeps the values, images and styles of its cells.</summary>
    public class Row
    {
        private readonly C1FlexGridBase m_grid;
        private int m_height = -1;
        private bool m_allowEditing = true;
        private CellStyle m_styleFixed;
        internal readonly Dictionary<int, object> m_data = new Dictionary<int, object>();
        internal readonly Dictionary<int, Image> m_images = new Dictionary<int, Image>();
        internal readonly Dictionary<int, CellStyle> m_styles = new Dictionary<int, CellStyle>();

        internal Row(C1FlexGridBase grid)
        {
            m_grid = grid;
        }

        /// <summary>-1 while the row follows Rows.DefaultSize.</summary>
        public int Height
        {
            get { return m_height; }
            set { m_height = value < 0 ? -1 : value; m_grid.OnLayoutChanged(); }
        }

        /// <summary>The drawn height.</summary>
        public int HeightDisplay
        {
            get { return m_height < 0 ? m_grid.Rows.DefaultSize : m_height; }
        }

        public bool AllowEditing
        {
            get { return m_allowEditing; }
            set { m_allowEditing = value; }
        }

        /// <summary>The style this row's fixed cells are drawn with (a copy of the grid's Fixed style
        /// made on first use).</summary>
        public CellStyle StyleFixedDisplay
        {
            get
            {
                if (m_styleFixed == null)
                {
                    m_styleFixed = m_grid.Styles.Fixed.Clone();
                }
                return m_styleFixed;
            }
        }

        internal CellStyle FixedStyle
        {
            get { return m_styleFixed ?? m_grid.Styles.Fixed; }
        }

        /// <summary>Forgets the cells from column <paramref name="count"/> on.</summary>
        internal void TrimCols(int count)
        {
            Trim(m_data, count);
            Trim(m_images, count);
            Trim(m_styles, count);
        }

        private static void Trim<T>(Dictionary<int, T> cells, int count)
        {
            foreach (int col in new List<int>(cells.Keys))
            {
                if (col >= count)
                {
                    cells.Remove(col);
                }
            }
        }
    }

    /// <summary>The grid's rows; the first Fixed rows are headers.</summary>
    public class RowCollection
    {
        private readonly C1FlexGridBase m_grid;
        private readonly List<Row> m_rows = new List<Row>();
        private int m_fixed = 1;
        private int m_defaultSize = 17;

        internal RowCollection(C1FlexGridBase grid, int count)
        {
            m_grid = grid;
            C1FlexGridBase.ResizeList(m_rows, count, () => new Row(m_grid));
        }

        public Row this[int index]
        {
            get { return m_rows[index]; }
        }

        /// <summary>Adding or removing rows at the end keeps the other rows' data.</summary>
        public int Count
        {
            get { return m_rows.Count; }
            set { C1FlexGridBase.ResizeList(m_rows, value, () => new Row(m_grid)); m_grid.OnStructureChanged(false); }
        }

        public int Fixed
        {
            get { return m_fixed; }
            set { m_fixed = value; m_grid.OnStructureChanged(true); }
        }

        /// <summary>Height of rows whose Height is -1.</summary>
        public int DefaultSize
        {
            get { return m_defaultSize; }
            set { m_defaultSize = value; m_grid.OnLayoutChanged(); }
        }
    }

    #endregion

    #region Column, ColumnCollection

    /// <summary>One grid column; Name, editing permission and style come from ColumnInfo.</summary>
    public class Column
    {
        internal const int DefaultWidth = 60;
        private readonly C1FlexGridBase m_grid;
        private int m_width = -1;
        private bool m_visible = true;
        internal string m_name;
        internal string m_comboList;
        internal bool m_allowEditing = true;
        internal CellStyle m_style;

        internal Column(C1FlexGridBase grid)
        {
            m_grid = grid;
        }

        /// <summary>Width in pixels; a default until set.</summary>
        public int Width
        {
            get { return m_width < 0 ? DefaultWidth : m_width; }
            set { m_width = Math.Max(0, value); m_grid.OnLayoutChanged(); }
        }

        /// <summary>A hidden column takes no room and is skipped by the cursor.</summary>
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; m_grid.OnLayoutChanged(); }
        }

        /// <summary>'|' separated items of the drop-down editor; empty for a text editor. A leading
        /// '|' lets the user type other text too.</summary>
        public string ComboList
        {
            get { return m_comboList; }
            set { m_comboList = value; }
        }
    }

    /// <summary>The grid's columns; the first Fixed columns are headers.</summary>
    public class ColumnCollection
    {
        private readonly C1FlexGridBase m_grid;
        private readonly List<Column> m_cols = new List<Column>();
        private int m_fixed = 1;

        internal ColumnCollection(C1FlexGridBase grid, int count)
        {
            m_grid = grid;
            C1FlexGridBase.ResizeList(m_cols, count, () => new Column(m_grid));
        }

        public Column this[int index]
        {
            get { return m_cols[index]; }
        }

        /// <summary>The column named so in ColumnInfo.</summary>
        public Column this[string name]
        {
            get
            {
                Column col = m_cols.Find(c => c.m_name == name);
                if (col == null)
                {
                    throw new ArgumentException("No column named " + name, "name");
                }
                return col;
            }
        }

        public int Count
        {
            get { return m_cols.Count; }
            set { C1FlexGridBase.ResizeList(m_cols, value, () => new Column(m_grid)); m_grid.OnStructureChanged(false); }
        }

        public int Fixed
        {
            get { return m_fixed; }
            set { m_fixed = value; m_grid.OnStructureChanged(true); }
        }
    }

    #endregion
}
