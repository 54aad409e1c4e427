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
        [Browsable(true), Description("列表宽度是否随内容，否则与组合框同宽"), DefaultValue(true)]
        public bool PopAutosize
        {
            get { return popAutosize; }
            set { popAutosize = value; }
        }

        /// <summary>没有数据源时（各项是 ComboItem）为选中项的文字，设置时选中文字相同的项，供绑定读写。</summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get { return this.DataSource != null ? base.SelectedValue : this.SelectedIndex < 0 ? null : this.GetItemText(this.SelectedItem); }
            set { if (this.DataSource != null) base.SelectedValue = value; else this.SelectedIndex = this.FindStringExact(Convert.ToString(value)); }
        }

        private SelectorList MyList;    //下拉列表，第一次打开时创建
        private bool KeyTyped;          //文本的改变来自键盘输入
        private bool Picking;           //正在写入选中的值

        private void OpenList(string argText)
        {
            if (dt == null || !this.Enabled)
                return;
            if (MyList == null)
            {
                MyList = new SelectorList(this, new Action<DataRowView>(MyList_Picked));
            }
            System.Collections.Generic.List<string> cols = SelectorList.ShowCols(dt, displayField, setColName);
            MyList.Open(dt, cols, SelectorList.FilterOf(dt, setFilterCol, cols, argText), popAutosize);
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
            if (AfterSelector != null)
            {
                AfterSelector(this, new AfterSelectorEventArgs(argRow));
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (dt != null)
            {
                // 有代码表时用代码表列表代替组合框自己的下拉框。
                OpenList("");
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

        protected override bool IsInputKey(Keys keyData)
        {
            // 列表打开时上下键、回车、Esc 由本控件处理，不交给窗体。
            if (ListOpen && (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Enter || keyData == Keys.Escape))
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && dt != null)
            {
                OpenList(this.Text);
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
            if (ListOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                return;
            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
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
                OpenList(this.Text);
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
            if (isExists && dt != null && this.Text.Trim() != "" && !(ListOpen && MyList.ContainsFocus))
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
