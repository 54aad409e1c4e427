/*
 * Builds a list of conditions over a DataGridView's columns and turns them into one condition
 * string. Load collects the selectable fields from the grid and binds the in-memory condition
 * table to the editor grid. On OK, each row goes through Condition, the results are joined in row
 * order with and/or, and the whole string is wrapped in parentheses. In filter mode that string
 * becomes the RowFilter of the bound table's DefaultView; otherwise it is kept in strWhere for the
 * caller. MyData is shared by Load, Condition and Clear: it gives column types, and it is the
 * table that gets filtered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 表格的条件设置：每行一个条件（关系、字段、条件、值），字段取表格中可见且绑定了数据列的列。
    /// argFilter 为 true 时“确定”把条件作为筛选直接加到表格绑定的数据表上；
    /// 为 false 时“确定”把条件拼成 SQL 条件放在 strWhere 中，窗口返回 DialogResult.OK（自定义查询用）。
    /// </summary>
    public class FrmSetFilter : Form
    {
        private DataGridView MyView = null;
        private bool IsFilter;
        private DataTable MyData = null;                            //表格绑定的数据表，可能为空
        private DataTable Mytable = new DataTable("MyFilter");      //条件：andor、field、op、value
        private DataTable FieldTable = new DataTable("MyField");    //可选字段：text、name
        /// <summary>
        /// Condition and Btn_Ok_Click match these exact texts, so a wording change here needs the
        /// same change there.
        /// </summary>
        private static readonly string[] Ops = { "等于", "不等于", "包含", "不包含", "开头是", "大于", "大于等于", "小于", "小于等于", "为空", "不为空" };
        /// <summary>
        /// Btn_Ok_Click checks only for "或者"; any other value joins with and.
        /// </summary>
        private static readonly string[] AndOrs = { "并且", "或者" };

        /// <summary>“确定”后的条件；筛选时为数据表的筛选表达式，否则为 SQL 条件。没有条件时为空串。</summary>
        public string strWhere = "";

        private IContainer components;
        private GroupBox MyGrid;
        private DataGridView MainList;
        private DataGridViewComboBoxColumn ColAndOr;
        private DataGridViewComboBoxColumn ColField;
        private DataGridViewComboBoxColumn ColOp;
        private DataGridViewTextBoxColumn ColValue;
        private MyButton Btn_Ok;
        private MyButton Btn_Clear;
        private MyButton Btn_Close;

        public FrmSetFilter(DataGridView argView, bool argFilter)
        {
            InitializeComponent();
            MyView = argView;
            IsFilter = argFilter;
            // Only a DataTable or a DataView source yields a table. Any other source leaves MyData
            // null: filter mode then offers no fields, and Condition treats every field as text.
            MyData = argView.DataSource as DataTable;
            if (MyData == null && argView.DataSource is DataView)
            {
                MyData = ((DataView)argView.DataSource).Table;
            }
            // Set after InitializeComponent so it overrides the designer's title.
            this.Text = argFilter ? "设置筛选项" : "自定义查询";
        }

        private void FrmSetFilter_Load(object sender, EventArgs e)
        {
            #region--可选字段
            FieldTable.Columns.Add("text", typeof(string));
            FieldTable.Columns.Add("name", typeof(string));
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            // In query mode, MyData is not required, so any visible, titled, bound column is
            // offered.
            foreach (DataGridViewColumn item in MyView.Columns)
            {
                // 只列可见、有标题、绑定了数据列的列；筛选时数据表中还要有这一列。
                if (item.Visible && item.HeaderText != "" && item.DataPropertyName != ""
                    && (!IsFilter || (MyData != null && MyData.Columns.Contains(item.DataPropertyName))))
                {
                    cols.Add(item);
                }
            }
            // Sorting by DisplayIndex makes the field list follow the on-screen column order
            // instead of the collection order.
            cols.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            foreach (DataGridViewColumn item in cols)
            {
                // Two grid columns bound to the same data column appear once, under the header of
                // the one shown first. Quotes are doubled to keep the Select expression valid.
                if (FieldTable.Select("name='" + item.DataPropertyName.Replace("'", "''") + "'").Length == 0)
                {
                    FieldTable.Rows.Add(item.HeaderText, item.DataPropertyName);
                }
            }
            #endregion

            // The defaults make each new editor row start as "并且" with "包含".
            Mytable.Columns.Add("andor", typeof(string)).DefaultValue = AndOrs[0];
            Mytable.Columns.Add("field", typeof(string));
            Mytable.Columns.Add("op", typeof(string)).DefaultValue = "包含";
            Mytable.Columns.Add("value", typeof(string));

            ColAndOr.DataSource = AndOrs;
            ColOp.DataSource = Ops;
            // The field cell stores the name (the data property), which is what Condition reads;
            // the text is only displayed.
            ColField.DataSource = FieldTable;
            ColField.DisplayMember = "text";
            ColField.ValueMember = "name";
            // Columns are not generated, so the designer columns bind to Mytable through their
            // DataPropertyName.
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
        }

        #region--确定
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being typed in and EndCurrentEdit pushes the pending row
            // into Mytable. Without both, the last entry would be missing from Mytable.Rows.
            MainList.EndEdit();
            this.BindingContext[Mytable].EndCurrentEdit();

            string where = "";
            try
            {
                foreach (DataRow row in Mytable.Rows)
                {
                    // Query mode (not filter) asks Condition for SQL; filter mode asks for a
                    // DataTable expression.
                    string one = Condition(row, !IsFilter);
                    // An incomplete row is dropped along with its and/or, so it does not break the
                    // chain.
                    if (one == "")
                        continue;
                    // The first kept row's and/or is ignored. No inner parentheses are added, so
                    // and binds tighter than or. Example: rows A, B (or), C (and) give "(A or B
                    // and C)", which means A or (B and C).
                    if (where == "")
                        where = one;
                    else
                        where = where + (row["andor"].ToString() == "或者" ? " or " : " and ") + one;
                }
                if (where != "")
                {
                    where = "(" + where + ")";
                }

                // In filter mode an empty result sets RowFilter to "", which removes any earlier
                // filter.
                if (IsFilter)
                {
                    if (MyData != null)
                    {
                        // An invalid expression throws here. The catch below reports it, the form
                        // stays open, and strWhere keeps its old value.
                        MyData.DefaultView.RowFilter = where;
                    }
                    strWhere = where;
                    this.Close();
                }
                else
                {
                    if (where == "")
                    {
                        MessageBox.Show("请设置查询条件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    strWhere = where;
                    // Setting DialogResult closes a form shown with ShowDialog, and the caller
                    // then reads strWhere.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("条件设置有误！" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 一行条件：argSql 为真时拼 SQL（字段名原样、字符串用单引号），否则拼数据表的筛选表达式。
        /// 字段、条件没选或值为空（“为空”“不为空”除外）时返回空串。
        /// 例：字段 customsno、包含、123 得 SQL “customsno like '%123%'”，筛选 “Convert([customsno], 'System.String') LIKE '%123%'”。
        /// </summary>
        private string Condition(DataRow argRow, bool argSql)
        {
            string name = argRow["field"].ToString();
            string op = argRow["op"].ToString();
            // The value is trimmed, so a value of spaces only counts as empty.
            string value = argRow["value"].ToString().Trim();
            if (name == "" || op == "" || (value == "" && op != "为空" && op != "不为空"))
                return "";

            // The column type comes from the bound table; a field not found there is treated as a
            // string.
            Type type = (MyData != null && MyData.Columns.Contains(name)) ? MyData.Columns[name].DataType : typeof(string);
            bool isText = type == typeof(string);
            // SQL uses the field name as is. The filter expression brackets it and escapes ']'
            // with a backslash, as DataColumn expressions require.
            string col = argSql ? name : "[" + name.Replace("]", @"\]") + "]";
            // The text form maps null to '' and, in filter mode, converts to string, so LIKE and
            // the empty checks also work on non-string columns.
            string text = argSql ? "isnull(" + col + ", '')" : "IsNull(Convert(" + col + ", 'System.String'), '')";
            string quoted = "'" + value.Replace("'", "''") + "'";
            string like = argSql ? value.Replace("'", "''") : SelectorList.LikeText(value);

            switch (op)
            {
                case "为空":
                    // For non-text columns in SQL this tests for null. Otherwise null and '' both
                    // match, because the coalesced text is compared with ''.
                    return argSql && !isText ? col + " is null" : text + " = ''";
                case "不为空":
                    return argSql && !isText ? col + " is not null" : text + " <> ''";
                case "包含":
                    return text + " like '%" + like + "%'";
                case "不包含":
                    return text + " not like '%" + like + "%'";
                case "开头是":
                    return text + " like '" + like + "%'";
            }

            // Only the comparison ops reach this line; the final "<=" branch covers 小于等于.
            string sign = op == "等于" ? "=" : op == "不等于" ? "<>" : op == "大于" ? ">" : op == "大于等于" ? ">=" : op == "小于" ? "<" : "<=";
            double number;
            DateTime date;
            // The date is parsed with the current culture.
            if (type == typeof(DateTime) && DateTime.TryParse(value, out date))
            {
                // A midnight time with at most 10 characters counts as a bare date, for example
                // "2024-01-05". 大于 then becomes col >= the next day (2024-01-06), and 小于等于 becomes
                // col < 2024-01-06. 大于等于 and 小于 need no change, since comparing with the day's
                // start already covers whole days.
                if (date.TimeOfDay == TimeSpan.Zero && value.Length <= 10)
                {
                    // 只填了日期：按整天比较，例如等于 2024-01-05 即 2024-01-05 当天的任何时刻。
                    string d0 = DateText(date, argSql);
                    string d1 = DateText(date.AddDays(1), argSql);
                    switch (op)
                    {
                        case "等于": return "(" + col + " >= " + d0 + " and " + col + " < " + d1 + ")";
                        case "不等于": return "(" + col + " < " + d0 + " or " + col + " >= " + d1 + ")";
                        case "大于": return col + " >= " + d1;
                        case "小于等于": return col + " < " + d1;
                    }
                }
                // A value that includes a time is compared exactly.
                return col + " " + sign + " " + DateText(date, argSql);
            }
            // Numbers are parsed and written in invariant culture, so "1.5" is accepted and
            // emitted with a dot whatever the machine's culture.
            if (type != typeof(DateTime) && !isText && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return col + " " + sign + " " + number.ToString(CultureInfo.InvariantCulture);
            }
            // 字符串字段，或值不是该字段类型的：按文字比较。
            return (isText || argSql ? col : text) + " " + sign + " " + quoted;
        }

        /// <summary>
        /// SQL gets a quoted yyyy-MM-dd HH:mm:ss literal. Filter expressions get a #MM/dd/yyyy ...#
        /// literal, which DataColumn expressions read as an invariant-culture date.
        /// </summary>
        private static string DateText(DateTime argDate, bool argSql)
        {
            if (argSql)
                return "'" + argDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return "#" + argDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
        }
        #endregion

        //清除条件；筛选时同时取消表格的筛选
        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // The pending cell edit is cancelled first so it is not written into a row that is
            // about to be removed.
            MainList.CancelEdit();
            Mytable.Rows.Clear();
            if (IsFilter && MyData != null)
            {
                // The filter is removed at once, without waiting for OK.
                MyData.DefaultView.RowFilter = "";
            }
            strWhere = "";
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // 下拉列中的值不在可选项里时不提示。
            e.ThrowException = false;
        }

        #region--窗体释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region
        /// <summary>
        /// The column DataPropertyName values here must match the column names that Load gives
        /// Mytable. The Load and DataError handlers are also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            MyGrid = new GroupBox();
            MainList = new DataGridView();
            ColAndOr = new DataGridViewComboBoxColumn();
            ColField = new DataGridViewComboBoxColumn();
            ColOp = new DataGridViewComboBoxColumn();
            ColValue = new DataGridViewTextBoxColumn();
            Btn_Ok = new MyButton();
            Btn_Clear = new MyButton();
            Btn_Close = new MyButton();
            ((ISupportInitialize)MainList).BeginInit();
            MyGrid.SuspendLayout();
            SuspendLayout();
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = true;
            MainList.AllowUserToDeleteRows = true;
            MainList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            MainList.ColumnHeadersHeight = 22;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] { ColAndOr, ColField, ColOp, ColValue });
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.Silver;
            MainList.Location = new Point(3, 8);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.RowHeadersWidth = 25;
            MainList.RowTemplate.Height = 21;
            MainList.Size = new Size(545, 260);
            MainList.TabIndex = 0;
            MainList.DataError += MainList_DataError;
            // 
            // ColAndOr
            // 
            ColAndOr.DataPropertyName = "andor";
            ColAndOr.FlatStyle = FlatStyle.Popup;
            ColAndOr.HeaderText = "关系";
            ColAndOr.Name = "andor";
            ColAndOr.Width = 70;
            // 
            // ColField
            // 
            ColField.DataPropertyName = "field";
            ColField.FlatStyle = FlatStyle.Popup;
            ColField.HeaderText = "字段";
            ColField.Name = "field";
            ColField.Width = 160;
            // 
            // ColOp
            // 
            ColOp.DataPropertyName = "op";
            ColOp.FlatStyle = FlatStyle.Popup;
            ColOp.HeaderText = "条件";
            ColOp.Name = "op";
            ColOp.Width = 90;
            // 
            // ColValue
            // 
            ColValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColValue.DataPropertyName = "value";
            ColValue.HeaderText = "值";
            ColValue.Name = "value";
            // 
            // MyGrid
            // 
            MyGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            MyGrid.Controls.Add(MainList);
            MyGrid.Location = new Point(10, 2);
            MyGrid.Name = "MyGrid";
            MyGrid.Size = new Size(551, 271);
            MyGrid.TabIndex = 0;
            MyGrid.TabStop = false;
            // 
            // Btn_Ok
            // 
            Btn_Ok.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Btn_Ok.Location = new Point(327, 282);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(74, 24);
            Btn_Ok.TabIndex = 1;
            Btn_Ok.Text = "确定(&O)";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Clear
            // 
            Btn_Clear.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Btn_Clear.Location = new Point(407, 282);
            Btn_Clear.Name = "Btn_Clear";
            Btn_Clear.Size = new Size(74, 24);
            Btn_Clear.TabIndex = 2;
            Btn_Clear.Text = "清除(&R)";
            Btn_Clear.UseVisualStyleBackColor = true;
            Btn_Clear.Click += Btn_Clear_Click;
            // 
            // Btn_Close
            // 
            Btn_Close.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Btn_Close.Location = new Point(487, 282);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(74, 24);
            Btn_Close.TabIndex = 3;
            Btn_Close.Text = "关闭(&C)";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += Btn_Close_Click;
            // 
            // FrmSetFilter
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(571, 316);
            Controls.Add(Btn_Close);
            Controls.Add(Btn_Clear);
            Controls.Add(Btn_Ok);
            Controls.Add(MyGrid);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetFilter";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "设置筛选项";
            Load += FrmSetFilter_Load;
            ((ISupportInitialize)MainList).EndInit();
            MyGrid.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
