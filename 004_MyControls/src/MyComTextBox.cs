using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 带代码表选择的文本框：输入时（或按 F4）在下方列出代码表 Dt 中按 SetFilterCol 筛选的行，
    /// 显示 DisplayField/SetColName 的字段；选中一行后把该行 SetColName 字段的值写入文本并触发 AfterSelector。
    /// </summary>
    public class MyComTextBox : TextBox
    {
        public delegate void AfterSelectorEventHandler(object sender, AfterSelectorEventArgs e);

        /// <summary>选中代码表中一行后触发，e.Row 为选中的行</summary>
        [Description("选中代码表中一行后触发")]
        public event AfterSelectorEventHandler AfterSelector;

        public class AfterSelectorEventArgs : EventArgs
        {
            private DataRowView row;
            internal AfterSelectorEventArgs(DataRowView argRow)
            {
                row = argRow;
            }
            /// <summary>选中的行</summary>
            public DataRowView Row
            {
                get { return row; }
            }
        }

        private DataTable dt;
        [Browsable(false), Description("代码表"), DefaultValue(null)]
        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        private string displayField = "";
        [Browsable(true), Description("列表显示的字段，多个以逗号分隔")]
        public string DisplayField
        {
            get { return displayField; }
            set { displayField = value; }
        }

        private string setColName = "";
        [Browsable(true), Description("选中后写入文本的字段")]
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

        private bool popAutosize = true;
        [Browsable(true), Description("列表宽度是否随内容，否则与文本框同宽"), DefaultValue(true)]
        public bool PopAutosize
        {
            get { return popAutosize; }
            set { popAutosize = value; }
        }

        private bool number;
        [Browsable(true), Description("是否只能输入数字"), DefaultValue(false)]
        public bool Number
        {
            get { return number; }
            set { number = value; }
        }

        public MyComTextBox()
        {
            // 清空的数字字段写回为空值（DBNull）：Mono 的绑定把空文本按数字解析会出错。
            this.DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding b = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && b != null)
                    b.Parse += EmptyToNull;
            };
        }

        private static void EmptyToNull(object sender, ConvertEventArgs e)
        {
            if (e.Value is string && ((string)e.Value).Trim() == "" && e.DesiredType != typeof(string) && e.DesiredType != typeof(object))
                e.Value = DBNull.Value;
        }

        private SelectorList MyList;    //下拉列表，第一次打开时创建
        private bool KeyTyped;          //文本的改变来自键盘输入
        private bool Picking;           //正在写入选中的值

        private void OpenList()
        {
            if (dt == null || this.ReadOnly || !this.Enabled)
                return;
            if (MyList == null)
            {
                MyList = new SelectorList(this, new Action<DataRowView>(MyList_Picked));
            }
            System.Collections.Generic.List<string> cols = SelectorList.ShowCols(dt, displayField, setColName);
            MyList.Open(dt, cols, SelectorList.FilterOf(dt, setFilterCol, cols, this.Text), popAutosize);
        }

        private bool ListOpen
        {
            get { return MyList != null && MyList.IsOpen; }
        }

        private void MyList_Picked(DataRowView argRow)
        {
            Picking = true;
            this.Text = argRow[SelectorList.ValueCol(dt, setColName, displayField)].ToString();
            Picking = false;
            // 选中即写回绑定的数据。
            foreach (Binding b in this.DataBindings)
            {
                if (b.PropertyName == "Text")
                    b.WriteValue();
            }
            this.SelectAll();
            if (AfterSelector != null)
            {
                AfterSelector(this, new AfterSelectorEventArgs(argRow));
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // 列表打开时上下键、回车、Esc 由本控件处理，不交给窗体。
            if (ListOpen && (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Enter || keyData == Keys.Escape))
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                OpenList();
                e.Handled = true;
                return;
            }
            if (ListOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape))
            {
                if (e.KeyCode == Keys.Up)
                    MyList.MoveRow(-1);
                else if (e.KeyCode == Keys.Down)
                    MyList.MoveRow(1);
                else if (e.KeyCode == Keys.Enter)
                    MyList.Pick();
                else
                    MyList.Close();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Delete)
                KeyTyped = true;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // 列表中移动时不把上下键交给窗体（窗体的 KeyUp 会把下键当作多行输入）。
            if (ListOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                return;
            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (number && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
            if (!e.Handled && (!char.IsControl(e.KeyChar) || e.KeyChar == '\b'))
                KeyTyped = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // 只有键盘输入才打开列表，绑定或代码改写文本时不打开。
            if (KeyTyped && !Picking)
            {
                KeyTyped = false;
                OpenList();
            }
            base.OnTextChanged(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (ListOpen)
            {
                MyList.MoveRow(e.Delta > 0 ? -3 : 3);
                return;
            }
            base.OnMouseWheel(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (ListOpen && !MyList.ContainsFocus)
                MyList.Close();
            base.OnLeave(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // IsExists：不在代码表中的输入不接受，清空后再交给绑定。
            if (isExists && dt != null && !this.ReadOnly && this.Text.Trim() != "" && !(ListOpen && MyList.ContainsFocus))
            {
                if (!SelectorList.Exists(dt, SelectorList.ValueCol(dt, setColName, displayField), this.Text))
                {
                    this.Text = "";
                }
            }
            base.OnValidating(e);
        }
    }
}
