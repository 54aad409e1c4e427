using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 带代码表选择的组合框：设了代码表 Dt 时，输入、按 F4 或点下拉按钮都在下方列出 Dt 中按 SetFilterCol 筛选的行，
    /// 显示 DisplayField/SetColName 的字段；选中一行后把该行 SetColName 字段的值写入文本并触发 AfterSelector。
    /// 没有代码表时是普通组合框（自绘时画出各项的文字）。
    /// </summary>
    public class MyComBox : ComboBox
    {
        public delegate void AfterSelectorEventHandler(object sender, AfterSelectorEventArgs e);

        /// <summary>选中代码表中一行后触发，e.Row 为选中的行</summary>
        [Description("选中代码表中一行后触发")]
        public event AfterSelectorEventHandler AfterSelector;

        public class AfterSelectorEventArgs : SelectorEventArgs
        {
            internal AfterSelectorEventArgs(DataRowView argRow) : base(argRow) { }
        }

        private Selector sel;           //代码表选择（与 MyComTextBox、DataWindow 共用）

        public MyComBox()
        {
            sel = new Selector(this, new Action<DataRowView>(MyList_Picked));
        }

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

        [Browsable(true), Description("列表宽度是否随内容，否则与组合框同宽"), DefaultValue(true)]
        public bool PopAutosize { get { return sel.PopAutosize; } set { sel.PopAutosize = value; } }

        /// <summary>没有数据源时（各项是 ComboItem）为选中项（未选中时为文本所指的项）的文字，设置时选中文字相同的项，供绑定读写。</summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get
            {
                if (this.DataSource != null) return base.SelectedValue;
                int index = this.SelectedIndex < 0 ? this.FindStringExact(this.Text) : this.SelectedIndex;
                return index < 0 ? null : this.GetItemText(this.Items[index]);
            }
            set { if (this.DataSource != null) base.SelectedValue = value; else this.SelectedIndex = this.FindStringExact(Convert.ToString(value)); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (sel.Dt != null)
            {
                // 有代码表时用代码表列表代替组合框自己的下拉框。
                sel.Open("");
                if (this.IsHandleCreated)
                    this.BeginInvoke(new MethodInvoker(delegate { this.DroppedDown = false; }));
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // 设计器把 DrawMode 设成了自绘，这里画出各项的文字。
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                Color color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : this.ForeColor;
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font ?? this.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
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
            base.OnKeyPress(e);
            sel.KeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e) { if (!sel.MouseWheel(e)) base.OnMouseWheel(e); }
    }
}
