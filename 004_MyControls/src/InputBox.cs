/*
 * Pastes tab-separated text into a DataGridView, starting at its current cell. Load prefills the
 * text box from the clipboard. OK maps each line to the next grid row and each tab-separated part
 * to the next visible column in display order. It writes each part through SetCell, then commits
 * the edit and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// MyDataGridView 右键“粘贴”打开的输入窗：文本框预先填入剪贴板文本，可修改；
    /// “粘贴”把文本从表格当前单元格起写入，每行对应一行记录，行内以 Tab 分隔的各段依次写入后面的可见列。
    /// 只读单元格、超出现有行或列的部分、解析不了的值跳过。
    /// </summary>
    public class InputBox : Form
    {
        private readonly DataGridView MyView;
        private TextBox Txt_Input;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public InputBox(DataGridView argView)
        {
            InitializeComponent();
            MyView = argView;
        }

        private void InitializeComponent()
        {
            this.Txt_Input = new TextBox();
            this.Btn_Ok = new MyButton();
            this.Btn_Close = new MyButton();
            this.SuspendLayout();
            // 
            // Txt_Input
            // 
            this.Txt_Input.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Input.Location = new Point(10, 10);
            this.Txt_Input.Multiline = true;
            this.Txt_Input.AcceptsTab = true;
            this.Txt_Input.ScrollBars = ScrollBars.Both;
            this.Txt_Input.WordWrap = false;
            this.Txt_Input.Name = "Txt_Input";
            this.Txt_Input.Size = new Size(364, 180);
            this.Txt_Input.TabIndex = 0;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Ok.Location = new Point(220, 200);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(74, 24);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "粘贴(&P)";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Close.Location = new Point(300, 200);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(74, 24);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += Btn_Close_Click;
            // 
            // InputBox
            // 
            this.ClientSize = new Size(384, 234);
            this.Controls.Add(this.Txt_Input);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "粘贴";
            this.Load += InputBox_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InputBox_Load(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText())
                    Txt_Input.Text = Clipboard.GetText();
            }
            catch (Exception)
            {
                // 剪贴板被别的程序占用时留空，由用户自己输入。
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (MyView.CurrentCell == null)
                return;
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in MyView.Columns)
                if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            // first is the current column's position among the visible columns in display order,
            // not its index in the Columns collection.
            int first = cols.IndexOf(MyView.Columns[MyView.CurrentCell.ColumnIndex]);
            int row = MyView.CurrentCell.RowIndex;
            // Line breaks are normalized and trailing newlines removed. Without this, text ending
            // in a newline would give one more empty line, which would write DBNull into the next
            // row's first cell. Example: "a\tb\r\n" becomes one line, "a\tb".
            string[] lines = Txt_Input.Text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            foreach (string line in lines)
            {
                // Rows are never added; pasting stops at the last existing row or at the new-row
                // placeholder.
                if (row >= MyView.Rows.Count || MyView.Rows[row].IsNewRow)
                    break;
                string[] parts = line.Split('\t');
                // Parts past the last visible column are dropped.
                for (int i = 0; i < parts.Length && first + i < cols.Count; i++)
                {
                    DataGridViewCell cell = MyView[cols[first + i].Index, row];
                    if (!cell.ReadOnly)
                        SetCell(cell, parts[i]);
                }
                row++;
            }
            // Commits the edit so the last written value reaches the data source before the form
            // closes.
            MyView.EndEdit();
            Close();
        }

        /// <summary>按单元格的类型与格式解析文本后写入；空串写 DBNull，解析不了的跳过。</summary>
        private static void SetCell(DataGridViewCell cell, string text)
        {
            try
            {
                // Parsing uses the cell's inherited style, so its format applies. Any exception
                // leaves the cell unchanged.
                cell.Value = text.Length == 0 ? DBNull.Value : cell.ParseFormattedValue(text, cell.InheritedStyle, null, null);
            }
            catch (Exception)
            {
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
