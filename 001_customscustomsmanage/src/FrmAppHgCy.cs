using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 调柜超结回单: the container-change data to put on the ticked rows of a list (FrmJzxList, FrmAirCheckList). OK hands them
    /// back in Mytable, one row; the list fills each empty field of its rows from it.
    /// </summary>
    public class FrmAppHgCy : FrmBase
    {
        /// <summary>The values entered (empty fields as DBNull); the dates as dates.</summary>
        public DataTable Mytable;

        // field, label, date; the last one has no field here (FrmAirCheckList reads it too).
        private static readonly object[,] Fields =
        {
            { "Hgsignotime", "换柜指令时间", true }, { "HgFxtime", "换柜放行时间", true }, { "HgChecktype", "换柜判定", false },
            { "Hgjl", "换柜指令号", false }, { "HgMemo", "换柜指令内容", false }
        };
        private static readonly string[] OtherDates = { "signotime_Hg" };
        private static readonly string[] OtherTexts = { };

        private MyButton btn_ok;
        private MyButton btn_close;

        public FrmAppHgCy()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable("AppHgCy");
            for (int i = 0; i < Fields.GetLength(0); i++)
                table.Columns.Add((string)Fields[i, 0], (bool)Fields[i, 2] ? typeof(DateTime) : typeof(string));
            foreach (string name in OtherDates)
                table.Columns.Add(name, typeof(DateTime));
            foreach (string name in OtherTexts)
                table.Columns.Add(name, typeof(string));
            DataRow row = table.NewRow();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                string name = (string)Fields[i, 0];
                string text = Controls[name].Text.Trim();
                DateTime date;
                if (text == "")
                    continue;
                if (!(bool)Fields[i, 2])
                    row[name] = text;
                else if (DateTime.TryParse(text, out date))
                    row[name] = date;
                else
                {
                    BaseOp.Msg((string)Fields[i, 1] + "不是正确的日期！");
                    Controls[name].Focus();
                    return;
                }
            }
            table.Rows.Add(row);
            Mytable = table;
            DialogResult = DialogResult.OK;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                int x = 12 + (i % 2) * 300, y = 14 + (i / 2) * 30;
                Controls.Add(new Label { Text = (string)Fields[i, 1], AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(x, y), Size = new Size(90, 21) });
                Control field = (bool)Fields[i, 2] ? (Control)new MyDate { Myformat = "yyyy-MM-dd HH:mm:ss" } : new MyTextBox();
                field.Name = (string)Fields[i, 0];
                field.Location = new Point(x + 95, y);
                field.Size = new Size(190, 21);
                field.TabIndex = i;
                Controls.Add(field);
            }
            btn_ok = new MyButton { Name = "btn_ok", Text = "确定(&O)", Location = new Point(400, 110), Size = new Size(85, 27), TabIndex = 20 };
            btn_ok.Click += btn_ok_Click;
            btn_close = new MyButton { Name = "btn_close", Text = "取消(&X)", Location = new Point(495, 110), Size = new Size(85, 27), TabIndex = 21 };
            btn_close.Click += btn_close_Click;
            Controls.Add(btn_ok);
            Controls.Add(btn_close);
            AcceptButton = btn_ok;
            CancelButton = btn_close;
            ClientSize = new Size(610, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAppHgCy";
            StartPosition = FormStartPosition.CenterParent;
            Text = "调柜超结回单";
            ResumeLayout(false);
        }
    }
}
