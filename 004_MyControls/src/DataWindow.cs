/*
 * A text box that serves as the grid's editing control, with a Selector that handles the
 * code-table list. The cell calls SetUp at each edit start. It closes any open list, copies the
 * column's settings into the Selector and loads the cell text with Loading set, so that load does
 * not mark the cell dirty. Keys go to the Selector first, and a pick runs MyList_Picked, which
 * writes the row through the Selector and raises AfterSelector. Text typed by the user sets
 * ValueChanged and marks the grid's current cell dirty, and hiding the box at the end of an edit
 * closes the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// DataGridViewDataWindowColumn 的编辑控件：输入时（或按 F4）在单元格下方列出所在列代码表中按 SetFilterCol 筛选的行，
    /// 选中一行后把值写入单元格并触发 AfterSelector。
    /// </summary>
    public class DataWindow : TextBox, IDataGridViewEditingControl
    {
        public delegate void AfterSelectorEventHandler(object sender, AfterSelectorEventArgs e);

        /// <summary>选中代码表中一行后触发，e.Row 为选中的行</summary>
        [Description("选中代码表中一行后触发")]
        public event AfterSelectorEventHandler AfterSelector;

        public class AfterSelectorEventArgs : SelectorEventArgs
        {
            /// <summary>
            /// Internal, so only this library creates the event arguments, always from a picked
            /// row.
            /// </summary>
            internal AfterSelectorEventArgs(DataRowView argRow) : base(argRow) { }
        }

        /// <summary>
        /// Set by the grid through EditingControlDataGridView; it stays null until the box is
        /// attached to a grid.
        /// </summary>
        private DataGridView MyGrid;
        private int RowIndex;
        /// <summary>
        /// Reported to the grid as EditingControlValueChanged; SetUp clears it for each new edit.
        /// </summary>
        private bool ValueChanged;
        private Selector sel;               //代码表选择（与 MyComTextBox、MyComBox 共用），设置取自所在列，见 SetUp
        private bool Loading;               //正在由单元格填入初值

        public DataWindow()
        {
            this.BorderStyle = BorderStyle.None;
            sel = new Selector(this, new Action<DataRowView>(MyList_Picked));
        }

        /// <summary>开始编辑时由单元格调用：取所在列的代码表设置，填入单元格的值。</summary>
        internal void SetUp(DataGridViewDataWindowColumn argColumn, object argValue)
        {
            // A list left open from an earlier cell is closed first; a null column gives empty
            // settings and no code table.
            sel.Close();
            sel.Dt = argColumn == null ? null : argColumn.Dt;
            sel.DisplayField = argColumn == null ? "" : argColumn.DisplayField;
            sel.SetColName = argColumn == null ? "" : argColumn.SetColName;
            sel.SetFilterCol = argColumn == null ? "" : argColumn.SetFilterCol;
            Loading = true;
            this.Text = argValue == null ? "" : argValue.ToString();
            Loading = false;
            ValueChanged = false;
        }

        private void MyList_Picked(DataRowView argRow)
        {
            // AfterSelector handlers run after Selector.Write has been called for the picked row.
            sel.Write(argRow);
            if (AfterSelector != null) AfterSelector(this, new AfterSelectorEventArgs(argRow));
        }

        // 代码表列表的按键由 Selector 处理，它处理了的不再交给本控件与表格。
        protected override bool IsInputKey(Keys keyData) { return sel.IsListKey(keyData) || base.IsInputKey(keyData); }
        protected override void OnKeyDown(KeyEventArgs e) { if (!sel.KeyDown(e)) base.OnKeyDown(e); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            sel.KeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Loading)
                return;
            ValueChanged = true;
            // Marking the current cell dirty makes the grid treat the typed text as a pending
            // change, to be committed when the cell is left or EndEdit is called.
            if (MyGrid != null)
                MyGrid.NotifyCurrentCellDirty(true);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // 结束编辑时编辑控件被隐藏，列表随之关闭。
            if (!this.Visible)
                sel.Close();
            base.OnVisibleChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                sel.Dispose();
            base.Dispose(disposing);
        }

        #region IDataGridViewEditingControl
        DataGridView IDataGridViewEditingControl.EditingControlDataGridView
        {
            get { return MyGrid; }
            set { MyGrid = value; }
        }

        object IDataGridViewEditingControl.EditingControlFormattedValue
        {
            get { return this.Text; }
            // A null value from the grid becomes an empty text.
            set { this.Text = value == null ? "" : value.ToString(); }
        }

        int IDataGridViewEditingControl.EditingControlRowIndex
        {
            get { return RowIndex; }
            set { RowIndex = value; }
        }

        bool IDataGridViewEditingControl.EditingControlValueChanged
        {
            get { return ValueChanged; }
            set { ValueChanged = value; }
        }

        Cursor IDataGridViewEditingControl.EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        bool IDataGridViewEditingControl.RepositionEditingControlOnValueChange
        {
            // The grid never moves or resizes this box because its value changed.
            get { return false; }
        }

        void IDataGridViewEditingControl.ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            // 文本框不能用半透明底色。
            this.BackColor = dataGridViewCellStyle.BackColor.A < 255 ? Color.FromArgb(255, dataGridViewCellStyle.BackColor) : dataGridViewCellStyle.BackColor;
            // Only the horizontal part of the cell alignment is used; e.g. MiddleRight gives
            // Right, and NotSet or any left alignment gives Left.
            switch (dataGridViewCellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    this.TextAlign = HorizontalAlignment.Center;
                    break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    this.TextAlign = HorizontalAlignment.Right;
                    break;
                default:
                    this.TextAlign = HorizontalAlignment.Left;
                    break;
            }
        }

        bool IDataGridViewEditingControl.EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Modifier bits are masked out, so Shift+Down is handled like Down.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Enter:
                case Keys.Escape:
                    // 列表打开时由本控件移动、选中或关闭列表，否则交给表格。
                    return sel.IsOpen;
                case Keys.Left:
                    // Left stays in the box unless the caret is at position 0 with nothing
                    // selected; only then does the grid move to the left cell. Right works the
                    // same at the end of the text.
                    return !(this.SelectionLength == 0 && this.SelectionStart == 0);
                case Keys.Right:
                    return !(this.SelectionLength == 0 && this.SelectionStart == this.Text.Length);
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                // These keys always stay in the box; F4 is among them as the key that opens the
                // list.
                case Keys.F4:
                    return true;
                default:
                    // Any other key stays in the box unless the grid wants it for itself.
                    return !dataGridViewWantsInputKey;
            }
        }

        object IDataGridViewEditingControl.GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }

        void IDataGridViewEditingControl.PrepareEditingControlForEdit(bool selectAll)
        {
            // With selectAll the whole text is selected; otherwise the caret goes to the end of
            // the text.
            if (selectAll)
                this.SelectAll();
            else
                this.SelectionStart = this.Text.Length;
        }
        #endregion
    }
}
