using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// Lays out the query dialogs of the lists (Column: those of the declaration lists; Finish: their buttons and frame, FrmQryBoxes's too).
    /// </summary>
    public static class QueryDialogs
    {
        /// <summary>
        /// FrmCustomQry, FrmCustomQry2, FrmInCustomsXmlQry: the date span (chk_date, ticked where dated; DateBegin the
        /// default days back, DateEnd today), one text box a field (name, caption) in a column, Btn_Ok at okY and Btn_Cancel.
        /// OK hands ok the span's condition where ticked (span: {0} its first day, {1} its last, {2} the day after), then
        /// "prefix + name like '%text%'" for each box filled.
        /// </summary>
        public static void Column(Form form, string text, bool dated, string[] fields, int okY, string span, string prefix, Action<List<string>> ok)
        {
            CheckBox chk_date = new CheckBox() { Name = "chk_date", Text = "申报日期", Checked = dated, Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(90, 21) };
            DateTimePicker DateBegin = new DateTimePicker() { Name = "DateBegin", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(115, 20), Size = new System.Drawing.Size(120, 21), Value = DateTime.Today.AddDays(-GlobaVariable.Var.defaltDays) };
            DateTimePicker DateEnd = new DateTimePicker() { Name = "DateEnd", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(265, 20), Size = new System.Drawing.Size(120, 21), Value = DateTime.Today };
            form.Controls.Add(chk_date);
            form.Controls.Add(DateBegin);
            form.Controls.Add(new Label() { Text = "至", Location = new System.Drawing.Point(240, 24), Size = new System.Drawing.Size(20, 15) });
            form.Controls.Add(DateEnd);
            List<TextBox> boxes = new List<TextBox>();
            for (int i = 0; i < fields.Length / 2; i++)
            {
                form.Controls.Add(new Label() { Text = fields[2 * i + 1], Location = new System.Drawing.Point(20, 53 + 30 * i), Size = new System.Drawing.Size(90, 15), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
                boxes.Add(new TextBox() { Name = fields[2 * i], Location = new System.Drawing.Point(115, 50 + 30 * i), Size = new System.Drawing.Size(270, 21) });
                form.Controls.Add(boxes[i]);
            }
            Button Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(115, okY), Size = new System.Drawing.Size(75, 25) };
            Button Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(210, okY), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            Btn_Ok.Click += delegate
            {
                List<string> where = new List<string>();
                if (chk_date.Checked)
                {
                    where.Add(string.Format(span, DateBegin.Value.ToString("yyyy-MM-dd"), DateEnd.Value.ToString("yyyy-MM-dd"), DateEnd.Value.AddDays(1).ToString("yyyy-MM-dd")));
                }
                foreach (TextBox box in boxes)
                {
                    if (box.Text.Trim() != "") { where.Add(prefix + box.Name + " like '%" + box.Text.Trim().Replace("'", "''") + "%'"); }
                }
                ok(where);
                form.DialogResult = DialogResult.OK;
            };
            Finish(form, text, Btn_Ok, Btn_Cancel, new System.Drawing.Size(410, okY + 45));
        }

        /// <summary>Adds OK and Cancel and sets the dialog's frame, size, name (its class's) and title.</summary>
        internal static void Finish(Form form, string text, Button ok, Button cancel, System.Drawing.Size size)
        {
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.ClientSize = size;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Name = form.GetType().Name;
            form.Text = text;
        }
    }
}
