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

        public class AfterSelectorEventArgs : SelectorEventArgs
        {
            internal AfterSelectorEventArgs(DataRowView argRow) : base(argRow) { }
        }

        private Selector sel;           //代码表选择（与 MyComBox、DataWindow 共用）

        [Browsable(false), Description("代码表"), DefaultValue(null)]
        public DataTable Dt { get { return sel.Dt; } set { sel.Dt = value; } }

        [Browsable(true), Description("列表显示的字段，多个以逗号分隔")]
        public string DisplayField { get { return sel.DisplayField; } set { sel.DisplayField = value; } }

        [Browsable(true), Description("选中后写入文本的字段")]
        public string SetColName { get { return sel.SetColName; } set { sel.SetColName = value; } }

        [Browsable(true), Description("按输入内容筛选的字段，多个以逗号分隔")]
        public string SetFilterCol { get { return sel.SetFilterCol; } set { sel.SetFilterCol = value; } }

        [Browsable(true), Description("输入值是否必须在代码表中"), DefaultValue(false)]
        public bool IsExists { get { return sel.IsExists; } set { sel.IsExists = value; } }

        [Browsable(true), Description("列表宽度是否随内容，否则与文本框同宽"), DefaultValue(true)]
        public bool PopAutosize { get { return sel.PopAutosize; } set { sel.PopAutosize = value; } }

        private bool number;
        [Browsable(true), Description("是否只能输入数字"), DefaultValue(false)]
        public bool Number
        {
            get { return number; }
            set { number = value; }
        }

        public MyComTextBox()
        {
            sel = new Selector(this, new Action<DataRowView>(MyList_Picked));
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

        private void MyList_Picked(DataRowView argRow)
        {
            sel.Write(argRow);
            if (AfterSelector != null) AfterSelector(this, new AfterSelectorEventArgs(argRow));
        }

        // 代码表列表的按键与滚轮由 Selector 处理，它处理了的不再交给本控件与窗体。
        protected override bool IsInputKey(Keys keyData) { return sel.IsListKey(keyData) || base.IsInputKey(keyData); }
        protected override void OnKeyDown(KeyEventArgs e) { if (!sel.KeyDown(e)) base.OnKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { if (!sel.KeyUp(e)) base.OnKeyUp(e); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (number && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
            sel.KeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e) { if (!sel.MouseWheel(e)) base.OnMouseWheel(e); }
    }
}
