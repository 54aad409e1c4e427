using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>选择器（MyComTextBox、MyComBox、DataWindow）选中代码表中一行后的事件参数</summary>
    public class SelectorEventArgs : EventArgs
    {
        private DataRowView row;
        internal SelectorEventArgs(DataRowView argRow)
        {
            row = argRow;
        }
        /// <summary>选中的行</summary>
        public DataRowView Row
        {
            get { return row; }
        }
    }

    /// <summary>
    /// 选择器（MyComTextBox、MyComBox、DataWindow）共用的选择：代码表设置、下拉列表，列表的按键（F4、上下键、回车、Esc、滚轮），
    /// 键盘输入时打开列表，选中一行后写入文本与绑定，以及 IsExists 的检查。
    /// </summary>
    internal class Selector
    {
        public DataTable Dt;
        public string DisplayField = "";
        public string SetColName = "";
        public string SetFilterCol = "";
        public bool IsExists;
        public bool PopAutosize = true;
        private Control MyBox;                      //输入控件
        private Action<DataRowView> MyPicked;       //列表中选中一行时的回调（输入控件的 MyList_Picked，它调用 Write）
        private SelectorList MyList;                //下拉列表，第一次打开时创建
        private bool KeyTyped;                      //文本的改变来自键盘输入

        public Selector(Control argBox, Action<DataRowView> argPicked)
        {
            MyBox = argBox;
            MyPicked = argPicked;
            // 输入控件自己的事件先于窗体的：只有键盘输入才打开列表，绑定或代码改写文本时不打开；
            // 焦点离开（不是到列表上）时关闭列表；IsExists 时不在代码表中的输入不接受，清空后再交给绑定。
            MyBox.TextChanged += delegate
            {
                if (KeyTyped)
                {
                    KeyTyped = false;
                    Open(MyBox.Text);
                }
            };
            MyBox.Leave += delegate
            {
                if (IsOpen && !MyList.ContainsFocus)
                    MyList.Close();
            };
            MyBox.Validating += delegate
            {
                if (Refuses())
                    MyBox.Text = "";
            };
        }

        /// <summary>列表是否正在显示</summary>
        public bool IsOpen
        {
            get { return MyList != null && MyList.IsOpen; }
        }

        private bool ReadOnly
        {
            get { return MyBox is TextBoxBase && ((TextBoxBase)MyBox).ReadOnly; }
        }

        /// <summary>打开（或刷新）列表，按 argText 筛选</summary>
        public void Open(string argText)
        {
            if (Dt == null || ReadOnly || !MyBox.Enabled)
                return;
            if (MyList == null)
            {
                MyList = new SelectorList(MyBox, MyPicked);
            }
            List<string> cols = SelectorList.ShowCols(Dt, DisplayField, SetColName);
            MyList.Open(Dt, cols, SelectorList.FilterOf(Dt, SetFilterCol, cols, argText), PopAutosize);
        }

        /// <summary>关闭列表</summary>
        public void Close()
        {
            KeyTyped = false;
            if (MyList != null)
                MyList.Close();
        }

        /// <summary>把选中行的值写入输入控件的文本与绑定的数据</summary>
        public void Write(DataRowView argRow)
        {
            KeyTyped = false;
            MyBox.Text = argRow[SelectorList.ValueCol(Dt, SetColName, DisplayField)].ToString();
            // 选中即写回绑定的数据。
            foreach (Binding b in MyBox.DataBindings)
            {
                if (b.PropertyName == "Text")
                    b.WriteValue();
            }
            if (MyBox is TextBoxBase)
                ((TextBoxBase)MyBox).SelectAll();
        }

        /// <summary>列表打开时上下键、回车、Esc 由输入控件处理，不交给窗体或表格。</summary>
        public bool IsListKey(Keys keyData)
        {
            return IsOpen && (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Enter || keyData == Keys.Escape);
        }

        /// <summary>
        /// 输入控件的 KeyDown：F4 打开列表（组合框没有代码表时留给组合框），列表打开时上下键移动、回车选中、Esc 关闭。
        /// 返回真时按键已处理，不再交给输入控件。
        /// </summary>
        public bool KeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && (Dt != null || !(MyBox is ComboBox)))
            {
                Open(MyBox.Text);
                e.Handled = true;
                return true;
            }
            if (IsListKey(e.KeyCode))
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
                return true;
            }
            if (e.KeyCode == Keys.Delete)
                KeyTyped = true;
            return false;
        }

        /// <summary>列表中移动时不把上下键的 KeyUp 交给窗体（窗体的 KeyUp 会把下键当作多行输入）。</summary>
        public bool KeyUp(KeyEventArgs e)
        {
            return IsOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down);
        }

        /// <summary>输入控件的 KeyPress（在基类之后）：输入的字符与退格算键盘输入。</summary>
        public void KeyPress(KeyPressEventArgs e)
        {
            if (!e.Handled && (!char.IsControl(e.KeyChar) || e.KeyChar == '\b'))
                KeyTyped = true;
        }

        /// <summary>列表打开时滚轮移动列表的当前行；返回真时已处理。</summary>
        public bool MouseWheel(MouseEventArgs e)
        {
            if (!IsOpen)
                return false;
            MyList.MoveRow(e.Delta > 0 ? -3 : 3);
            return true;
        }

        private bool Refuses()
        {
            return IsExists && Dt != null && !ReadOnly && MyBox.Text.Trim() != "" && !(IsOpen && MyList.ContainsFocus)
                && !SelectorList.Exists(Dt, SelectorList.ValueCol(Dt, SetColName, DisplayField), MyBox.Text);
        }

        public void Dispose()
        {
            if (MyList != null)
            {
                MyList.Dispose();
                MyList = null;
            }
        }
    }
}
