// Stands in for the ComponentOne grid (C1.Win.C1FlexGrid): the grid control's cursor and
// selection, cell editors, keys, mouse and clipboard. Written from the editor's own calls, see README.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        #region Fields

        // Cursor cell and the selection's other corner.
        private int m_row = 1;
        private int m_col = 1;
        private int m_rowSel = 1;
        private int m_colSel = 1;
        private SelectionModeEnum m_selectionMode = SelectionModeEnum.Default;
        private bool m_allowEditing = true;
        private bool m_autoClipboard;
        private Control m_editor;
        private int m_editRow;
        private int m_editCol;
        private string m_editText;
        private bool m_finishing;
        private bool m_downOnCell;
        private bool m_mouseSelecting;

        #endregion

        #region Events

        /// <summary>Before an editor opens; Cancel keeps it closed.</summary>
        public event RowColEventHandler BeforeEdit;
        /// <summary>The editor exists (Editor) but is not shown yet.</summary>
        public event RowColEventHandler SetupEditor;
        /// <summary>After an edit was stored.</summary>
        public event RowColEventHandler AfterEdit;
        /// <summary>The editor closed, stored or cancelled.</summary>
        public event RowColEventHandler LeaveEdit;
        /// <summary>A cell's value changed, by editing, pasting or from code.</summary>
        public event RowColEventHandler CellChanged;
        public event ValidateEditEventHandler ValidateEdit;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event KeyEditEventHandler KeyDownEdit;
        /// <summary>The text in the editor changed.</summary>
        public event EventHandler ChangeEdit;
        /// <summary>The cursor or the selection moved.</summary>
        public event EventHandler SelChange;

        #endregion

        #region Cursor and selection

        public int Row
        {
            get { return m_row; }
            set { CheckIndex(value, m_rows.Count); SetSelection(value, m_col, value, m_col, true); }
        }

        public int Col
        {
            get { return m_col; }
            set { CheckIndex(value, m_cols.Count); SetSelection(m_row, value, m_row, value, true); }
        }

        public int RowSel { get { return m_rowSel; } }
        public int ColSel { get { return m_colSel; } }

        /// <summary>(Row, Col)-(RowSel, ColSel), corners normalized.</summary>
        public CellRange Selection
        {
            get { return new CellRange(this, m_row, m_col, m_rowSel, m_colSel); }
        }

        public SelectionModeEnum SelectionMode
        {
            get { return m_selectionMode; }
            set { m_selectionMode = value; SetSelection(m_row, m_col, m_row, m_col, false); }
        }

        private static void CheckIndex(int index, int count)
        {
            if (index < -1 || index >= count)
            {
                throw new ArgumentOutOfRangeException("value", index, "Index out of range");
            }
        }

        private void SetSelection(int row, int col, int rowSel, int colSel, bool show)
        {
            if (m_selectionMode == SelectionModeEnum.Cell)
            {
                rowSel = row;
                colSel = col;
            }
            if (show)
            {
                ShowCell(rowSel, colSel);
            }
            if (row == m_row && col == m_col && rowSel == m_rowSel && colSel == m_colSel)
            {
                return;
            }
            if (row != m_editRow || col != m_editCol)
            {
                FinishEditing(false, true);
            }
            m_row = row;
            m_col = col;
            m_rowSel = rowSel;
            m_colSel = colSel;
            RequestPaint();
            SelChange?.Invoke(this, EventArgs.Empty);
        }

        private bool IsSelected(int row, int col)
        {
            bool shown = m_highLight == HighLightEnum.Always || (m_highLight == HighLightEnum.WithFocus && ContainsFocus);
            return shown && m_row >= 0 && m_col >= 0 && Selection.Contains(row, col);
        }

        /// <summary>Moves the cursor (or with <paramref name="extend"/> the selection's far corner)
        /// over scrollable cells, skipping hidden columns.</summary>
        private void MoveCursor(int rows, int cols, bool extend)
        {
            int row = Math.Max(m_rows.Fixed, Math.Min((extend ? m_rowSel : m_row) + rows, m_rows.Count - 1));
            int col = StepCol(extend ? m_colSel : m_col, cols);
            if (col < m_cols.Fixed)
            {
                col = StepCol(m_cols.Fixed - 1, 1);
            }
            if (row < m_rows.Fixed || col < m_cols.Fixed)
            {
                return;
            }
            if (extend)
            {
                SetSelection(m_row, m_col, row, col, true);
            }
            else
            {
                SetSelection(row, col, row, col, true);
            }
        }

        /// <summary>The column <paramref name="steps"/> visible scrollable columns away, as far as there are.</summary>
        private int StepCol(int col, int steps)
        {
            int dir = Math.Sign(steps);
            int left = Math.Abs(steps);
            for (int c = col + dir; left > 0 && c >= m_cols.Fixed && c < m_cols.Count; c += dir)
            {
                if (m_cols[c].Visible)
                {
                    col = c;
                    left--;
                }
            }
            return col;
        }

        #endregion

        #region Editing

        /// <summary>Grid-wide edit permission (rows and ColumnInfo columns have their own).</summary>
        public bool AllowEditing
        {
            get { return m_allowEditing; }
            set { m_allowEditing = value; }
        }

        /// <summary>The open editor: a TextBox, or a ComboBox for ComboList columns; null when none.</summary>
        public Control Editor
        {
            get { return m_editor; }
        }

        private bool CanEdit(int row, int col)
        {
            return m_allowEditing && row >= m_rows.Fixed && col >= m_cols.Fixed && row < m_rows.Count && col < m_cols.Count
                && m_rows[row].AllowEditing && m_cols[col].m_allowEditing && m_cols[col].Visible;
        }

        /// <summary>
        /// BeforeEdit, SetupEditor, then shows the editor. A typed <paramref name="first"/> key goes
        /// through KeyPressEdit and replaces the text; otherwise the text is selected, or a drop-down
        /// opens when <paramref name="dropDown"/>.
        /// </summary>
        private bool StartEditing(int row, int col, char first, bool dropDown)
        {
            if (m_editor != null || !CanEdit(row, col))
            {
                return false;
            }
            RowColEventArgs args = new RowColEventArgs(row, col);
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel)
            {
                return false;
            }
            ShowCell(row, col);
            m_editRow = row;
            m_editCol = col;
            m_editText = Convert.ToString(this[row, col]);
            m_editor = CreateEditor(m_cols[col].ComboList, m_editText);
            m_editor.Font = Font;
            PlaceEditor(m_editor, DisplayRect(row, col));
            SetupEditor?.Invoke(this, new RowColEventArgs(row, col));

            m_editor.PreviewKeyDown += Editor_PreviewKeyDown;
            m_editor.KeyDown += Editor_KeyDown;
            m_editor.KeyPress += Editor_KeyPress;
            m_editor.LostFocus += Editor_LostFocus;
            TextBox box = m_editor as TextBox;
            ComboBox combo = m_editor as ComboBox;
            if (combo != null && combo.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                combo.SelectedIndexChanged += Editor_TextChanged;
            }
            else
            {
                m_editor.TextChanged += Editor_TextChanged;
            }
            if (combo != null)
            {
                combo.DropDownClosed += Editor_DropDownClosed;
            }
            Controls.Add(m_editor);
            m_editor.BringToFront();
            m_editor.Focus();
            if (first != '\0' && PassKeyPress(first))
            {
                TypeFirstKey(first);
            }
            else if (box != null)
            {
                box.SelectAll();
            }
            else if (dropDown && first == '\0')
            {
                combo.DroppedDown = true;
            }
            return true;
        }

        /// <summary>A TextBox, or for a '|' separated item list a ComboBox (free text when the list
        /// starts with '|').</summary>
        private static Control CreateEditor(string list, string text)
        {
            if (string.IsNullOrEmpty(list))
            {
                TextBox box = new TextBox();
                box.BorderStyle = BorderStyle.None;
                box.Text = text;
                return box;
            }
            ComboBox combo = new ComboBox();
            bool freeText = list.StartsWith("|");
            combo.DropDownStyle = freeText ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // A list of just "..." becomes a one-item combo here, while C1FlexGrid shows an
            // ellipsis button in the cell and raises CellButtonClick instead of opening a list.
            foreach (string item in list.Split('|'))
            {
                if (item.Length > 0)
                {
                    combo.Items.Add(item);
                }
            }
            combo.SelectedIndex = combo.Items.IndexOf(text);
            if (freeText)
            {
                combo.Text = text;
            }
            return combo;
        }

        private static void PlaceEditor(Control editor, Rectangle cell)
        {
            TextBox box = editor as TextBox;
            if (box == null)
            {
                editor.Bounds = cell;
                return;
            }
            int height = box.PreferredHeight;
            box.Bounds = new Rectangle(cell.X + 2, cell.Y + Math.Max(0, (cell.Height - height) / 2), Math.Max(1, cell.Width - 4), height);
        }

        /// <summary>Raises KeyPressEdit; false when a handler dropped the key.</summary>
        private bool PassKeyPress(char key)
        {
            KeyPressEditEventArgs args = new KeyPressEditEventArgs(m_editRow, m_editCol, key);
            KeyPressEdit?.Invoke(this, args);
            return !args.Handled;
        }

        /// <summary>The key that opened the editor replaces its text (a list editor picks the first
        /// item starting with it).</summary>
        private void TypeFirstKey(char key)
        {
            TextBox box = m_editor as TextBox;
            ComboBox combo = m_editor as ComboBox;
            if (box != null || combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                if (box != null && box.CharacterCasing != CharacterCasing.Normal)
                {
                    key = box.CharacterCasing == CharacterCasing.Upper ? char.ToUpper(key) : char.ToLower(key);
                }
                m_editor.Text = key.ToString();
                if (box != null)
                {
                    box.SelectionStart = 1;
                }
                else
                {
                    combo.SelectionStart = 1;
                }
                return;
            }
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (combo.Items[i].ToString().StartsWith(key.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    combo.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Closes the editor. Storing: ValidateEdit (Cancel keeps the editor open), the text is
        /// stored as a string if it was changed (CellChanged), AfterEdit; then LeaveEdit. Returns
        /// false only when ValidateEdit kept the editor open.
        /// </summary>
        private bool FinishEditing(bool cancel, bool refocus)
        {
            if (m_editor == null || m_finishing)
            {
                return m_editor == null;
            }
            m_finishing = true;
            try
            {
                int row = m_editRow;
                int col = m_editCol;
                if (!cancel)
                {
                    ValidateEditEventArgs args = new ValidateEditEventArgs(row, col);
                    ValidateEdit?.Invoke(this, args);
                    if (args.Cancel)
                    {
                        m_editor.Focus();
                        return false;
                    }
                }
                Control editor = m_editor;
                string text = editor.Text;
                m_editor = null;
                if (refocus && editor.ContainsFocus)
                {
                    Focus();
                }
                Controls.Remove(editor);
                // Not disposed at once: this may run inside one of the editor's own events.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(editor.Dispose));
                }
                else
                {
                    editor.Dispose();
                }
                if (!cancel)
                {
                    // The text goes into the cell as a string here, while C1FlexGrid first
                    // converts it to the column's DataType and reports a text it cannot convert as
                    // an error.
                    if (text != m_editText)
                    {
                        this[row, col] = text;
                    }
                    AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
                }
                LeaveEdit?.Invoke(this, new RowColEventArgs(row, col));
                return true;
            }
            finally
            {
                m_finishing = false;
                RequestPaint();
            }
        }

        private void Editor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter and Escape belong to the editor, not to the form's accept or cancel button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>KeyDownEdit, then Escape cancels, Enter stores, and arrows (Left/Right at the
        /// text's ends) store and move the cursor.</summary>
        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender != m_editor)
            {
                return;
            }
            KeyEditEventArgs args = new KeyEditEventArgs(m_editRow, m_editCol, e.KeyCode);
            KeyDownEdit?.Invoke(this, args);
            if (args.Handled)
            {
                e.Handled = true;
                return;
            }
            TextBox box = m_editor as TextBox;
            bool caretAlone = box != null && box.SelectionLength == 0;
            int rows = 0;
            int cols = 0;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    FinishEditing(e.KeyCode == Keys.Escape, true);
                    return;
                case Keys.Up:
                case Keys.Down:
                    if (box == null)
                    {
                        return;
                    }
                    rows = e.KeyCode == Keys.Up ? -1 : 1;
                    break;
                case Keys.Left:
                case Keys.Right:
                    if (!caretAlone || box.SelectionStart != (e.KeyCode == Keys.Left ? 0 : box.TextLength))
                    {
                        return;
                    }
                    cols = e.KeyCode == Keys.Left ? -1 : 1;
                    break;
                default:
                    return;
            }
            e.SuppressKeyPress = true;
            if (FinishEditing(false, true))
            {
                MoveCursor(rows, cols, false);
            }
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender != m_editor || e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                return;
            }
            e.Handled = !PassKeyPress(e.KeyChar);
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (sender == m_editor)
            {
                ChangeEdit?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Editor_LostFocus(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (sender == m_editor && (combo == null || !combo.DroppedDown))
            {
                FinishEditing(false, false);
            }
        }

        private void Editor_DropDownClosed(object sender, EventArgs e)
        {
            if (sender == m_editor)
            {
                FinishEditing(false, true);
            }
        }

        #endregion

        #region Keys and mouse

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>Typed characters are the grid's (they open the editor), not the form's
        /// mnemonics such as a label's "&amp;1"; with Alt they stay mnemonics.</summary>
        protected override bool IsInputChar(char charCode)
        {
            return (ModifierKeys & Keys.Alt) == 0 || base.IsInputChar(charCode);
        }

        /// <summary>The KeyDown event first; unless handled there: navigation, F2/Enter edit,
        /// Ctrl+C/V/X with AutoClipboard.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
            {
                return;
            }
            bool extend = e.Shift && m_selectionMode != SelectionModeEnum.Cell;
            int page = Math.Max(1, m_rows.Count - m_maxTopRow);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveCursor(-1, 0, extend); break;
                case Keys.Down: MoveCursor(1, 0, extend); break;
                case Keys.Left: MoveCursor(0, -1, extend); break;
                case Keys.Right: MoveCursor(0, 1, extend); break;
                case Keys.PageUp: MoveCursor(-page, 0, extend); break;
                case Keys.PageDown: MoveCursor(page, 0, extend); break;
                case Keys.Home: MoveCursor(e.Control ? -m_rows.Count : 0, -m_cols.Count, extend); break;
                case Keys.End: MoveCursor(e.Control ? m_rows.Count : 0, m_cols.Count, extend); break;
                case Keys.F2:
                case Keys.Enter:
                    StartEditing(m_row, m_col, '\0', true);
                    break;
                // Only Ctrl+C, Ctrl+V and Ctrl+X are handled in this stub, while C1FlexGrid's
                // AutoClipboard also handles Ctrl+Insert, Shift+Insert, Shift+Delete and Delete.
                case Keys.C:
                case Keys.V:
                case Keys.X:
                    if (!e.Control || !m_autoClipboard)
                    {
                        return;
                    }
                    Clipboard(e.KeyCode);
                    e.SuppressKeyPress = true;
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        /// <summary>The KeyPress event first; unless handled there a printable key opens the editor.
        /// Space does not: the forms toggle check cells with it.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && e.KeyChar > ' ' && !char.IsControl(e.KeyChar))
            {
                e.Handled = StartEditing(m_row, m_col, e.KeyChar, false);
            }
        }

        /// <summary>Moves the cursor (Shift: the selection) before MouseDown, Click and DoubleClick run.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            FinishEditing(false, false);
            if (CanFocus && !ContainsFocus)
            {
                Focus();
            }
            m_downOnCell = false;
            if (e.Button == MouseButtons.Left)
            {
                int row = HitRow(e.Y);
                int col = HitCol(e.X);
                m_downOnCell = row >= m_rows.Fixed && col >= m_cols.Fixed;
                if (m_downOnCell && (ModifierKeys & Keys.Shift) != 0)
                {
                    SetSelection(m_row, m_col, row, col, true);
                }
                else if (m_downOnCell)
                {
                    SetSelection(row, col, row, col, true);
                }
                m_mouseSelecting = m_downOnCell;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int row = HitRow(e.Y);
            int col = HitCol(e.X);
            if (m_mouseSelecting && e.Button == MouseButtons.Left && row >= m_rows.Fixed && col >= m_cols.Fixed)
            {
                SetSelection(m_row, m_col, row, col, true);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_mouseSelecting = false;
            base.OnMouseUp(e);
        }

        /// <summary>The DoubleClick event, then the editor opens on the cursor cell.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (m_downOnCell)
            {
                StartEditing(m_row, m_col, '\0', true);
            }
        }

        #endregion

        #region Clipboard

        public bool AutoClipboard
        {
            get { return m_autoClipboard; }
            set { m_autoClipboard = value; }
        }

        /// <summary>Ctrl+C copies the selection as tab/newline text; Ctrl+X also empties its editable
        /// cells; Ctrl+V pastes from the cursor cell into editable cells. Cells change through the
        /// indexer (CellChanged), without BeforeEdit.</summary>
        private void Clipboard(Keys key)
        {
            CellRange sel = Selection;
            if (m_row < 0 || m_col < 0)
            {
                return;
            }
            if (key == Keys.V)
            {
                string[] lines = System.Windows.Forms.Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
                for (int i = 0; i < lines.Length && m_row + i < m_rows.Count; i++)
                {
                    string[] cells = lines[i].Split('\t');
                    for (int j = 0; j < cells.Length && m_col + j < m_cols.Count; j++)
                    {
                        if (CanEdit(m_row + i, m_col + j))
                        {
                            this[m_row + i, m_col + j] = cells[j];
                        }
                    }
                }
                return;
            }
            StringBuilder text = new StringBuilder();
            for (int r = sel.TopRow; r <= sel.BottomRow; r++)
            {
                for (int c = sel.LeftCol; c <= sel.RightCol; c++)
                {
                    text.Append(c > sel.LeftCol ? "\t" : "").Append(Convert.ToString(this[r, c]));
                    if (key == Keys.X && CanEdit(r, c))
                    {
                        this[r, c] = "";
                    }
                }
                text.Append("\r\n");
            }
            System.Windows.Forms.Clipboard.SetText(text.ToString());
        }

        #endregion
    }
}
