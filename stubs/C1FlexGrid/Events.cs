// Stands in for the ComponentOne grid (C1.Win.C1FlexGrid): the enums, event arguments and
// delegates the editor's grids use. Written from the editor's own calls, see README.
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util
{
    // The editor only imports this namespace; nothing in it is called.
    internal static class UtilNamespace
    {
    }
}

namespace C1.Win.C1FlexGrid
{
    #region Enums

    /// <summary>Which cells MergedRanges joins: None turns merging off.</summary>
    public enum AllowMergingEnum { None, Free, FixedOnly, Custom }

    /// <summary>Stored only; the stand-in never drags rows or columns.</summary>
    public enum AllowDraggingEnum { None, Both }

    /// <summary>Stored only; the stand-in never resizes interactively.</summary>
    public enum AllowResizingEnum { None }

    /// <summary>Stored only; the stand-in never sorts.</summary>
    public enum AllowSortingEnum { None }

    /// <summary>When the selection is drawn highlighted.</summary>
    public enum HighLightEnum { Always, Never, WithFocus }

    /// <summary>Default allows range selection (drag, Shift); Cell keeps it to one cell.</summary>
    public enum SelectionModeEnum { Default, Cell }

    #endregion

    #region Event arguments and delegates

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);

    /// <summary>Cell of an edit event; Cancel set in BeforeEdit keeps the editor closed.</summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>Raised before an edit is stored; Cancel keeps the editor open.</summary>
    public class ValidateEditEventArgs : EventArgs
    {
        public ValidateEditEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>A character typed into the editor; Handled drops it.</summary>
    public class KeyPressEditEventArgs : EventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) { Row = row; Col = col; KeyChar = keyChar; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public char KeyChar { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>A key pressed down in the editor; Handled keeps the grid from acting on it.</summary>
    public class KeyEditEventArgs : EventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyCode) { Row = row; Col = col; KeyCode = keyCode; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public Keys KeyCode { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>Parameter type of an unsubscribed handler in the editor; the grid never raises it.</summary>
    public class RangeEventArgs : EventArgs
    {
    }

    #endregion
}
