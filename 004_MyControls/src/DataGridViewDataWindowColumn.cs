/*
 * A grid column whose cells edit through DataWindow. It holds the code-table settings that the
 * cell reads when editing starts and when it parses a value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 带代码表选择的表格列：编辑时用 DataWindow，输入时在单元格下方列出代码表 Dt 中按 SetFilterCol 筛选的行，
    /// 显示 DisplayField/SetColName 的字段，选中一行后把该行 SetColName 字段（没有则 DisplayField 字段）的值写入单元格。
    /// </summary>
    public class DataGridViewDataWindowColumn : DataGridViewColumn
    {
        /// <summary>
        /// The cell passed to the base constructor becomes the CellTemplate, so every row of this
        /// column gets a DataGridViewDataWindowCell.
        /// </summary>
        public DataGridViewDataWindowColumn()
            : base(new DataGridViewDataWindowCell())
        {
        }

        private DataTable dt;
        [Browsable(false), Description("代码表"), DefaultValue(null)]
        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        private string displayField = "";
        [Browsable(true), Description("列表显示的字段，多个以逗号或分号分隔")]
        public string DisplayField
        {
            get { return displayField; }
            set { displayField = value; }
        }

        private string setColName = "";
        [Browsable(true), Description("选中后写入单元格的字段")]
        public string SetColName
        {
            get { return setColName; }
            set { setColName = value; }
        }

        private string setFilterCol = "";
        [Browsable(true), Description("按输入内容筛选的字段，多个以逗号分隔")]
        public string SetFilterCol
        {
            get { return setFilterCol; }
            set { setFilterCol = value; }
        }

        private bool isExists;
        [Browsable(true), Description("输入值是否必须在代码表中"), DefaultValue(false)]
        public bool IsExists
        {
            get { return isExists; }
            set { isExists = value; }
        }

        /// <summary>
        /// The base Clone copies only base-column settings, so a cloned column would lose its code
        /// table without these lines; Dt is copied by reference, so clones share one table.
        /// </summary>
        public override object Clone()
        {
            // 表格复制列时带上代码表设置。
            DataGridViewDataWindowColumn col = (DataGridViewDataWindowColumn)base.Clone();
            col.Dt = dt;
            col.DisplayField = displayField;
            col.SetColName = setColName;
            col.SetFilterCol = setFilterCol;
            col.IsExists = isExists;
            return col;
        }
    }
}
