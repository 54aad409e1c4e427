/*
 * Edits six fields of one customstruck row found by its id. The Fields table drives the whole
 * form. InitializeComponent creates a label and a control named after each column: a MyDate for
 * kind "d" and a MyTextBox otherwise. Load fills them from a fresh read of the row, and save reads
 * them back through the same names and parses each one by its kind. Save then calls
 * Logic.SaveTruckData and, when rows are saved, copies the row into the caller's table with
 * BaseOp.ShareData, keyed on CustomstruckID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 修改 (FrmJzxList): a truck row's checklist number, registration number, ship, packages, weight and release date.
    /// Save writes them to the truck row (customstruck) and to the list's row.
    /// </summary>
    public class FrmCheckEdit : FrmBase
    {
        private customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        private long CustomstruckID;
        private DataTable TableList;
        private DataTable Mytable;

        // field, label, kind: "" text, "n" number, "d" date
        private static readonly string[,] Fields =
        {
            { "customsno", "核注清单号", "" }, { "consigno", "电子册登记号", "" }, { "shipcol", "船舶名称", "" },
            { "packages", "件数", "n" }, { "grossweight", "毛重", "n" }, { "Hdate", "核放日期", "d" }
        };

        private MyButton btn_save;
        private MyButton btn_close;

        public FrmCheckEdit(long arg_customstruckid, DataTable arg_table)
        {
            InitializeComponent();
            CustomstruckID = arg_customstruckid;
            TableList = arg_table;
        }

        private void FrmCheckEdit_Load(object sender, EventArgs e)
        {
            Mytable = BaseOp.GetDt("select * from customstruck where CustomstruckID = @id", "@id", CustomstruckID);
            // With no row, the save button is disabled, because btn_save_Click indexes Rows[0].
            if (Mytable.Rows.Count == 0)
            {
                BaseOp.Msg("该车辆资料已不存在！");
                btn_save.Enabled = false;
                return;
            }
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                object value = Mytable.Rows[0][Fields[i, 0]];
                // Dates show as yyyy-MM-dd; a DBNull value shows as an empty string through
                // Convert.ToString.
                Controls[Fields[i, 0]].Text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            DataRow row = Mytable.Rows[0];
            // An empty field stores DBNull whatever its kind. Number fields parse as decimal, so
            // "12.5" becomes 12.5, while "abc" gives 件数必须是数字！ and focuses that field. When that
            // happens, save returns and nothing is saved, but fields before it are already written
            // into the in-memory row.
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                string text = Controls[Fields[i, 0]].Text.Trim();
                decimal number;
                DateTime date;
                if (text == "")
                    row[Fields[i, 0]] = DBNull.Value;
                else if (Fields[i, 2] == "n" && decimal.TryParse(text, out number))
                    row[Fields[i, 0]] = number;
                else if (Fields[i, 2] == "d" && DateTime.TryParse(text, out date))
                    row[Fields[i, 0]] = date;
                else if (Fields[i, 2] == "")
                    row[Fields[i, 0]] = text;
                else
                {
                    BaseOp.Msg(Fields[i, 1] + (Fields[i, 2] == "n" ? "必须是数字！" : "不是正确的日期！"));
                    Controls[Fields[i, 0]].Focus();
                    return;
                }
            }
            // Only a positive saved count updates the list, shows the saved message and closes;
            // otherwise the form stays open.
            if (Logic.SaveTruckData(Mytable) > 0)
            {
                if (TableList != null)
                    BaseOp.ShareData(TableList, row, "CustomstruckID");
                BaseOp.OpenSaved();
                Close();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fields lay out two per row: x is 12 or 312 by i % 2, and y is 14 + 30 × (i / 2). For
        /// example, Hdate (i 5) sits at x 312, y 74. Each control's Name is the column name so
        /// Controls[name] finds it later.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                int x = 12 + (i % 2) * 300, y = 14 + (i / 2) * 30;
                Controls.Add(new Label { Text = Fields[i, 1], AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(x, y), Size = new Size(90, 21) });
                Control field = Fields[i, 2] == "d" ? (Control)new MyDate() : new MyTextBox();
                field.Name = Fields[i, 0];
                field.Location = new Point(x + 95, y);
                field.Size = new Size(190, 21);
                field.TabIndex = i;
                Controls.Add(field);
            }
            btn_save = new MyButton { Name = "btn_save", Text = "保存(&S)", Location = new Point(400, 110), Size = new Size(85, 27), TabIndex = 20 };
            btn_save.Click += btn_save_Click;
            btn_close = new MyButton { Name = "btn_close", Text = "关闭(&X)", Location = new Point(495, 110), Size = new Size(85, 27), TabIndex = 21 };
            btn_close.Click += btn_close_Click;
            Controls.Add(btn_save);
            Controls.Add(btn_close);
            ClientSize = new Size(610, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCheckEdit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "修改";
            Load += FrmCheckEdit_Load;
            ResumeLayout(false);
        }
    }
}
