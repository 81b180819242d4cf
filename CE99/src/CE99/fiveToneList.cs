/*
 * Shows a titled list of strings in a fixed-size dialog and keeps the chosen row in m_ListIndex,
 * which is the only state shared between the public calls and the commit handlers. A caller fills
 * the list with fiveToneList_SetList, shows the form, and then reads the row back with
 * fiveToneList_GetList. While the dialog is open, selection changes and clicks turn the
 * highlighted row into a code index and raise showfivetoneEncodeItem through ShowRelate, so a
 * subscriber can follow the highlight before anything is committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// Modal pick list. The committed choice is read back through fiveToneList_GetList, and each
    /// highlight change is reported through showfivetoneEncodeItem.
    /// </summary>
    public class fiveToneList : Form
    {
        private const int FIVETONELIST_ROWS = 13;
        /// <summary>
        /// Written by SetList and by commit, and read by GetList. Cancel leaves it unchanged.
        /// </summary>
        int m_ListIndex;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button fiveToneListCancelButton;
        private System.Windows.Forms.Button fiveToneListOKButton;
        private CloneEditor.KeyboardMatchListBox fiveToneListBox;

        public delegate void fiveToneListEventHandler(int theList);

        public fiveToneList()
        {
            InitializeComponent();
            // After InitializeComponent, Size is the outer window size, so copying it into
            // ClientSize enlarges the form by the frame and title bar.
            ClientSize = this.Size;
        }

        public event fiveToneListEventHandler showfivetoneEncodeItem;
        /// <summary>
        /// Raises the event with the code index, or -1 when the highlighted row maps to no code.
        /// </summary>
        protected virtual void ShowRelate(int num_row)
        {
            if (showfivetoneEncodeItem != null)
                showfivetoneEncodeItem(num_row);
        }

        private void fiveToneListCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fiveToneListOKButton_Click(object sender, EventArgs e)
        {
            fiveToneList_Commit();
        }

        /// <summary>
        /// When the list is empty or has no highlighted row, SelectedIndex is -1, so GetList then
        /// returns -1 rather than 0.
        /// </summary>
        private void fiveToneList_Commit()
        {
            // Only OK, double-click and Enter store the selection. After Cancel,
            // fiveToneList_GetList returns the index given to fiveToneList_SetList.
            this.m_ListIndex = fiveToneListBox.SelectedIndex;
            Close();
        }

        public void fiveToneList_SetList(String titel, string[] items, int index)
        {
            this.Text = titel;
            fiveToneListBox.Items.Clear();
            // The reset happens before the early returns, so an index from an earlier fill never
            // survives a null or empty list.
            m_ListIndex = 0;
            // Null or empty items leave the list empty and the stored index at 0.
            if (items == null)
                return;
            if (items.Length == 0)
                return;

            // The box is 212 pixels tall with 16-pixel rows, which fits about 13 rows, so longer
            // lists spill into columns.
            this.fiveToneListBox.MultiColumn =
                (items.Length > FIVETONELIST_ROWS);

            // An out-of-range start index falls back to the first row.
            if ((0 <= index) && (index < items.Length))
            {
                this.m_ListIndex = index;
            }
            else
            {
                m_ListIndex = 0;
            }
            this.fiveToneListBox.Items.AddRange(items);
            // This raises SelectedIndexChanged, so subscribers attached before this call get an
            // initial report.
            this.fiveToneListBox.SelectedIndex = m_ListIndex;
        }

        public int fiveToneList_GetList()
        {
            return this.m_ListIndex;
        }

        private void fiveToneListBox_DoubleClick(object sender, EventArgs e)
        {
            fiveToneList_Commit();
        }

        private void fiveToneListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress.
            if (e.KeyChar == '\r')	// No need to recognize the '\n'.
            {
                fiveToneList_Commit();
            }
        }

        private void fiveToneListBox_Click(object sender, EventArgs e)
        {
            bool tran = false;
            bool show = false;
            // The title is compared literally, so this depends on the caller passing exactly this
            // text. In that list, rows 0 to 2 report -1 and later rows shift by 2, so row 5
            // reports 3. In other lists only row 0 reports -1.
            if (this.Text == "Transpond ENC код")
                tran = true;
            // For any other title, row 0 reports -1 and row 4 reports 4.
            if ((tran == true && this.fiveToneListBox.SelectedIndex > 2) || (tran == false && this.fiveToneListBox.SelectedIndex > 0))
                show = true;
            if (show)
            {
                if (tran)
                    ShowRelate(this.fiveToneListBox.SelectedIndex - 2);
                else
                    ShowRelate(this.fiveToneListBox.SelectedIndex);
            }
            else
                ShowRelate(-1);
        }

        /// <summary>
        /// Fires for keyboard moves and for SetList's own assignment as well as for mouse picks. A
        /// mouse click on a new row can therefore report twice, once here and once from the Click
        /// handler, while a click on the already selected row reports only through Click.
        /// </summary>
        private void fiveToneListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool tran = false;
            bool show = false;
            // Same mapping as the click handler, so the two must be kept in step.
            if (this.Text == "Transpond ENC код")
                tran = true;
            if ((tran == true && this.fiveToneListBox.SelectedIndex > 2) || (tran == false && this.fiveToneListBox.SelectedIndex > 0))
                show = true;
            if (show)
            {
                if (tran)
                    ShowRelate(this.fiveToneListBox.SelectedIndex - 2);
                else
                    ShowRelate(this.fiveToneListBox.SelectedIndex);
            }
            else
                ShowRelate(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting CancelButton lets Escape close the form through the Cancel button. The
        /// MultiColumn value set here is replaced by SetList each time the list is filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.fiveToneListCancelButton = new System.Windows.Forms.Button();
            this.fiveToneListOKButton = new System.Windows.Forms.Button();
            this.fiveToneListBox = new CloneEditor.KeyboardMatchListBox();
            this.SuspendLayout();
            // 
            // fiveToneListCancelButton
            // 
            this.fiveToneListCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fiveToneListCancelButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListCancelButton.Location = new System.Drawing.Point(149, 224);
            this.fiveToneListCancelButton.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.fiveToneListCancelButton.Name = "fiveToneListCancelButton";
            this.fiveToneListCancelButton.Size = new System.Drawing.Size(95, 27);
            this.fiveToneListCancelButton.TabIndex = 3;
            this.fiveToneListCancelButton.Text = "&Отмена";
            this.fiveToneListCancelButton.UseVisualStyleBackColor = true;
            this.fiveToneListCancelButton.Click += new System.EventHandler(this.fiveToneListCancelButton_Click);
            // 
            // fiveToneListOKButton
            // 
            this.fiveToneListOKButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListOKButton.Location = new System.Drawing.Point(20, 224);
            this.fiveToneListOKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 69);
            this.fiveToneListOKButton.Name = "fiveToneListOKButton";
            this.fiveToneListOKButton.Size = new System.Drawing.Size(95, 27);
            this.fiveToneListOKButton.TabIndex = 2;
            this.fiveToneListOKButton.Text = "&OK";
            this.fiveToneListOKButton.UseVisualStyleBackColor = true;
            this.fiveToneListOKButton.Click += new System.EventHandler(this.fiveToneListOKButton_Click);
            // 
            // fiveToneListBox
            // 
            this.fiveToneListBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiveToneListBox.FormattingEnabled = true;
            this.fiveToneListBox.InputCount = 6;
            this.fiveToneListBox.ItemHeight = 16;
            this.fiveToneListBox.Location = new System.Drawing.Point(12, 4);
            this.fiveToneListBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fiveToneListBox.MultiColumn = true;
            this.fiveToneListBox.Name = "fiveToneListBox";
            this.fiveToneListBox.Size = new System.Drawing.Size(244, 212);
            this.fiveToneListBox.TabIndex = 1;
            this.fiveToneListBox.SelectedIndexChanged += new System.EventHandler(this.fiveToneListBox_SelectedIndexChanged);
            this.fiveToneListBox.DoubleClick += new System.EventHandler(this.fiveToneListBox_DoubleClick);
            this.fiveToneListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneListBox_KeyPress);
            this.fiveToneListBox.Click += new System.EventHandler(this.fiveToneListBox_Click);
            // 
            // fiveToneList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.fiveToneListCancelButton;
            this.ClientSize = new System.Drawing.Size(261, 257);
            this.ControlBox = false;
            this.Controls.Add(this.fiveToneListBox);
            this.Controls.Add(this.fiveToneListCancelButton);
            this.Controls.Add(this.fiveToneListOKButton);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fiveToneList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "titel";
            this.ResumeLayout(false);
        }
    }
}
