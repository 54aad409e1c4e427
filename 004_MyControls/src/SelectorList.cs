using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 选择器（MyComTextBox、MyComBox、DataWindow）共用的下拉列表：放在控件所在窗体上、控件下方，
    /// 列出代码表中按输入内容筛选后的行。列表不取焦点，焦点始终留在输入控件上，
    /// 由输入控件把上下键、回车、Esc 交给它；鼠标点中一行即选中该行。
    /// </summary>
    internal class SelectorList : DataGridView
    {
        private Control MyBox;                      //列表所属的输入控件
        private Action<DataRowView> MyPicked;       //选中一行后的回调
        private DataView MyView;
        private const int MaxRows = 12;             //最多同时显示的行数

        public SelectorList(Control argBox, Action<DataRowView> argPicked)
        {
            MyBox = argBox;
            MyPicked = argPicked;
            // 不可选中：点击列表时焦点不离开输入控件，输入控件的 Leave/Validating 不会被触发。
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
            this.Visible = false;
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.RowHeadersVisible = false;
            this.MultiSelect = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.GridColor = Color.Silver;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 22;
            this.RowTemplate.Height = 20;
            this.AutoGenerateColumns = true;
            this.Leave += new EventHandler(SelectorList_Leave);
        }

        /// <summary>列表是否正在显示</summary>
        public bool IsOpen
        {
            get { return this.Visible && this.Parent != null; }
        }

        /// <summary>
        /// 拆分字段串：逗号、分号、竖线与加号都算分隔符（"Code,Name"、"a;b"、"代码|名称"、"CodeT+Code+Name"），
        /// 去掉两端的空格、单引号和方括号。
        /// </summary>
        public static string[] SplitCols(string argCols)
        {
            List<string> cols = new List<string>();
            if (argCols != null)
            {
                foreach (string s in argCols.Split(',', ';', '|', '+'))
                {
                    string col = s.Trim().Trim('\'', '[', ']').Trim();
                    if (col != "")
                    {
                        cols.Add(col);
                    }
                }
            }
            return cols.ToArray();
        }

        /// <summary>
        /// 选中后写回的字段：SetColName 中第一个代码表里有的字段，没有则取 DisplayField 中的，再没有取第一列。
        /// </summary>
        public static string ValueCol(DataTable argDt, string argSetColName, string argDisplayField)
        {
            foreach (string col in SplitCols(argSetColName))
            {
                if (argDt.Columns.Contains(col))
                    return argDt.Columns[col].ColumnName;
            }
            foreach (string col in SplitCols(argDisplayField))
            {
                if (argDt.Columns.Contains(col))
                    return argDt.Columns[col].ColumnName;
            }
            return argDt.Columns.Count > 0 ? argDt.Columns[0].ColumnName : "";
        }

        /// <summary>列表显示的字段：DisplayField 与 SetColName 中代码表里有的字段，一个都没有时显示全部列。</summary>
        public static List<string> ShowCols(DataTable argDt, string argDisplayField, string argSetColName)
        {
            List<string> cols = new List<string>();
            foreach (string col in SplitCols(argDisplayField + "," + argSetColName))
            {
                if (argDt.Columns.Contains(col) && !cols.Contains(argDt.Columns[col].ColumnName))
                    cols.Add(argDt.Columns[col].ColumnName);
            }
            if (cols.Count == 0)
            {
                foreach (DataColumn c in argDt.Columns)
                    cols.Add(c.ColumnName);
            }
            return cols;
        }

        /// <summary>
        /// 筛选条件：SetFilterCol 中任一字段包含输入内容的行（不分大小写）；SetFilterCol 中没有可用字段时按显示的字段筛选。
        /// 输入为空时不筛选。
        /// </summary>
        public static string FilterOf(DataTable argDt, string argFilterCol, List<string> argShowCols, string argText)
        {
            if (argText == null || argText.Trim() == "")
                return "";
            List<string> cols = new List<string>();
            foreach (string col in SplitCols(argFilterCol))
            {
                if (argDt.Columns.Contains(col))
                    cols.Add(argDt.Columns[col].ColumnName);
            }
            if (cols.Count == 0)
                cols.AddRange(argShowCols);

            string like = LikeText(argText.Trim());
            string filter = "";
            foreach (string col in cols)
            {
                if (filter != "")
                    filter += " OR ";
                filter += "Convert([" + col.Replace("]", @"\]") + "], 'System.String') LIKE '%" + like + "%'";
            }
            return filter;
        }

        /// <summary>把输入内容转成 LIKE 中的字面文字：单引号成对，通配符与方括号放进方括号。</summary>
        public static string LikeText(string argText)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in argText)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append("[").Append(c).Append("]");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>代码表的 argCol 字段中有没有值等于 argText 的行（两端空格不计）。</summary>
        public static bool Exists(DataTable argDt, string argCol, string argText)
        {
            if (argCol == "")
                return false;
            string text = argText.Trim();
            foreach (DataRow row in argDt.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[argCol].ToString().Trim() == text)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 打开（或刷新）列表：列出 argDt 中按 argFilter 筛选的行，只显示 argShowCols；argAutosize 为真时列宽随内容，
        /// 否则与输入控件同宽。
        /// </summary>
        public void Open(DataTable argDt, List<string> argShowCols, string argFilter, bool argAutosize)
        {
            Form form = MyBox.FindForm();
            if (form == null)
                return;
            if (this.Parent != form)
            {
                form.Controls.Add(this);
            }
            if (MyView == null || MyView.Table != argDt)
            {
                MyView = new DataView(argDt);
                MyView.RowFilter = argFilter;
                this.DataSource = MyView;
            }
            else if (MyView.RowFilter != argFilter)
            {
                MyView.RowFilter = argFilter;
            }
            foreach (DataGridViewColumn col in this.Columns)
            {
                col.Visible = argShowCols.Contains(col.DataPropertyName);
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 大小：最多显示 MaxRows 行；宽度随内容或与输入控件同宽，都不超出窗体。
            int rows = Math.Max(1, Math.Min(MaxRows, MyView.Count));
            int height = this.ColumnHeadersHeight + rows * this.RowTemplate.Height + 3;
            int width;
            if (argAutosize)
            {
                this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                width = SystemInformation.VerticalScrollBarWidth + 3;
                foreach (DataGridViewColumn col in this.Columns)
                {
                    if (col.Visible)
                        width += col.Width;
                }
                width = Math.Max(width, MyBox.Width);
            }
            else
            {
                this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                width = MyBox.Width;
            }
            width = Math.Min(width, form.ClientSize.Width);
            height = Math.Min(height, form.ClientSize.Height);

            // 位置：控件下方，放不下时放到上方。
            Point top = form.PointToClient(MyBox.PointToScreen(Point.Empty));
            int x = Math.Max(0, Math.Min(top.X, form.ClientSize.Width - width));
            int y = top.Y + MyBox.Height;
            if (y + height > form.ClientSize.Height)
            {
                y = Math.Max(0, top.Y - height);
            }
            this.SetBounds(x, y, width, height);
            this.Visible = true;
            this.BringToFront();
            if (MyView.Count > 0)
            {
                MoveTo(0);
            }
        }

        /// <summary>关闭列表</summary>
        public void Close()
        {
            this.Visible = false;
        }

        /// <summary>当前行上移（负数）或下移（正数）argStep 行</summary>
        public void MoveRow(int argStep)
        {
            if (MyView == null || MyView.Count == 0)
                return;
            int index = this.CurrentRow == null ? 0 : this.CurrentRow.Index + argStep;
            MoveTo(Math.Max(0, Math.Min(MyView.Count - 1, index)));
        }

        private void MoveTo(int argIndex)
        {
            // 不用 Columns.GetFirstColumn：Mono 中它总返回 null。
            foreach (DataGridViewColumn col in this.Columns)
            {
                if (col.Visible && argIndex < this.Rows.Count)
                {
                    this.CurrentCell = this[col.Index, argIndex];
                    return;
                }
            }
        }

        /// <summary>选中当前行：关闭列表后把该行交给输入控件。没有当前行时只关闭列表。</summary>
        public void Pick()
        {
            DataRowView row = this.CurrentRow == null ? null : this.CurrentRow.DataBoundItem as DataRowView;
            Close();
            if (row != null)
            {
                MyPicked(row);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // 不调用基类：基类会把焦点移到列表上。点中数据行即选中。
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.RowIndex >= 0)
            {
                MoveTo(hit.RowIndex);
                Pick();
            }
        }

        private void SelectorList_Leave(object sender, EventArgs e)
        {
            // 滚动条取得过焦点时，焦点离开列表且不回到输入控件就关闭。
            if (!MyBox.Focused)
            {
                Close();
            }
        }
    }
}
