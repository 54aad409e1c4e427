using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// The search dialogs of the lists (FrmAgentQry, FrmCarryQry): labelled boxes two a row; the list reads ls_where after OK.
    /// </summary>
    public class FrmQryBoxes : FrmBase
    {
        /// <summary>The conditions entered, joined by " and " (no leading "and"); empty where none was entered.</summary>
        public string ls_where = "";

        /// <summary>
        /// One box a field, given as caption (up to its "：") and condition ({0}: the text entered, its quotes doubled). The
        /// box is named after the condition's column; a date bound (>= from, &lt;= to) adds _bg or _ed, and its box drops the
        /// calendar on a double-click.
        /// </summary>
        protected FrmQryBoxes(string text, params string[] fields)
        {
            SuspendLayout();
            List<TextBox> boxes = new List<TextBox>();
            for (int i = 0; i < fields.Length; i++)
            {
                string caption = fields[i].Substring(0, fields[i].IndexOf('：') + 1), condition = fields[i].Substring(caption.Length);
                string date = condition.Contains(">=") ? "_bg" : condition.Contains("<=") ? "_ed" : "", name = condition.Split(' ')[0] + date;
                System.Drawing.Point at = new System.Drawing.Point(12 + i % 2 * 280, 14 + i / 2 * 30);
                MyControls.MyTextBox box = new MyControls.MyTextBox() { Name = name, Location = new System.Drawing.Point(at.X + 92, at.Y), Size = new System.Drawing.Size(170, 21), TabIndex = i, Tag = condition };
                if (date != "")
                {
                    box.DoubleClick += delegate { BaseOp.SelectDate(box); };
                }
                Controls.Add(new Label() { Name = "lbl_" + name, Text = caption, Location = at, Size = new System.Drawing.Size(90, 21), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
                Controls.Add(box);
                boxes.Add(box);
            }
            int y = 24 + (boxes.Count + 1) / 2 * 30;
            MyControls.MyButton mybutton1 = new MyControls.MyButton() { Name = "mybutton1", Text = "确定", Location = new System.Drawing.Point(364, y), Size = new System.Drawing.Size(80, 26) };
            MyControls.MyButton mybutton2 = new MyControls.MyButton() { Name = "mybutton2", Text = "取消", Location = new System.Drawing.Point(456, y), Size = new System.Drawing.Size(80, 26) };
            mybutton1.Click += delegate
            {
                List<string> where = new List<string>();
                foreach (TextBox box in boxes)
                {
                    if (box.Text.Trim() != "") { where.Add(string.Format((string)box.Tag, box.Text.Trim().Replace("'", "''"))); }
                }
                ls_where = string.Join(" and ", where);
                DialogResult = DialogResult.OK;
                Close();
            };
            mybutton2.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            QueryDialogs.Finish(this, text, mybutton1, mybutton2, new System.Drawing.Size(560, y + 40));
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
