/*
 * Shows its value like a text cell but edits it with a DataWindow, giving that editor its column's
 * code-table settings when editing starts. When the value is parsed and the column has IsExists
 * set, a non-blank text that is not in the code table becomes empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// DataGridViewDataWindowColumn 的单元格：显示同文本单元格，编辑控件是 DataWindow；
    /// 所在列 IsExists 时，代码表中没有的输入在提交时清空。
    /// </summary>
    internal class DataGridViewDataWindowCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataWindow); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono 的文本单元格会换上它自己的编辑控件，所以只在 .NET 上调用基类。
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            // The grid has created this editor from EditType; the as-cast leaves box null if it is
            // some other control.
            DataWindow box = this.DataGridView.EditingControl as DataWindow;
            if (box != null)
            {
                box.SetUp(this.OwningColumn as DataGridViewDataWindowColumn, initialFormattedValue);
                ((IDataGridViewEditingControl)box).ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataGridViewDataWindowColumn col = this.OwningColumn as DataGridViewDataWindowColumn;
            string text = formattedValue == null ? "" : formattedValue.ToString();
            // The check runs only for a column with IsExists and a code table, and only on
            // non-blank text; for example, typing a code missing from Dt stores an empty value
            // instead.
            if (col != null && col.IsExists && col.Dt != null && text.Trim() != "")
            {
                if (!SelectorList.Exists(col.Dt, SelectorList.ValueCol(col.Dt, col.SetColName, col.DisplayField), text))
                    formattedValue = "";
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
