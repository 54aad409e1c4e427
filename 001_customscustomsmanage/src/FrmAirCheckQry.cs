using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 空运报检查询 (FrmAirCheckList): OK puts the conditions filled in into ls_where, each " and ..." on the list's columns.
    /// </summary>
    public class FrmAirCheckQry : FrmBase
    {
        public string ls_where = "";
        private string is_type = "";

        // field, label: the text fields, each a "like" condition on the list's column of its name
        private static readonly string[,] Fields =
        {
            { "numerical_no", "提单号" }, { "clientname", "客户名称" }, { "customsno", "报关单号" },
            { "consigno", "委托编号" }, { "signo", "签号" }, { "signo_Hg", "海关签号" }
        };

        private ComboBox isAuditing;
        private MyDate signotime_bg;
        private MyDate signotime_ed;
        private MyButton mybutton1;
        private MyButton mybutton2;

        public FrmAirCheckQry(string arg_type)
        {
            InitializeComponent();
            is_type = arg_type;
        }

        private void mybutton1_Click(object sender, EventArgs e)
        {
            string where = "";
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                string text = Controls[Fields[i, 0]].Text.Trim();
                if (text != "")
                    where += " and " + Fields[i, 0] + " like '%" + text.Replace("'", "''") + "%'";
            }
            if (Convert.ToString(isAuditing.SelectedValue) != "")
                where += " and isAuditing = '" + isAuditing.SelectedValue + "'";
            DateTime date;
            foreach (MyDate box in new[] { signotime_bg, signotime_ed })
            {
                if (box.Text.Trim() == "")
                    continue;
                if (!DateTime.TryParse(box.Text.Trim(), out date))
                {
                    BaseOp.Msg("签发时间不是正确的日期！");
                    box.Focus();
                    return;
                }
                where += box == signotime_bg ? " and signotime >= '" + date.ToString("yyyy-MM-dd") + "'" : " and signotime < '" + date.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }
            ls_where = where;
            DialogResult = DialogResult.OK;
        }

        private void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                AddField(Fields[i, 1], new MyTextBox { Name = Fields[i, 0] }, i);
            }
            DataTable states = new DataTable();
            states.Columns.Add("code");
            states.Columns.Add("name");
            states.Rows.Add("", "");
            states.Rows.Add("0", "未审核");
            states.Rows.Add("1", "已审核");
            states.Rows.Add("2", "退回");
            states.Rows.Add("3", "审批中");
            isAuditing = new ComboBox { Name = "isAuditing", DropDownStyle = ComboBoxStyle.DropDownList, DataSource = states, DisplayMember = "name", ValueMember = "code" };
            AddField("状态", isAuditing, 6);
            signotime_bg = new MyDate { Name = "signotime_bg" };
            AddField("签发时间", signotime_bg, 8);
            signotime_ed = new MyDate { Name = "signotime_ed" };
            AddField("至", signotime_ed, 9);
            mybutton1 = new MyButton { Name = "mybutton1", Text = "确定(&O)", Location = new Point(400, 170), Size = new Size(85, 27), TabIndex = 20 };
            mybutton1.Click += mybutton1_Click;
            mybutton2 = new MyButton { Name = "mybutton2", Text = "取消(&X)", Location = new Point(495, 170), Size = new Size(85, 27), TabIndex = 21 };
            mybutton2.Click += mybutton2_Click;
            Controls.Add(mybutton1);
            Controls.Add(mybutton2);
            AcceptButton = mybutton1;
            CancelButton = mybutton2;
            ClientSize = new Size(610, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAirCheckQry";
            StartPosition = FormStartPosition.CenterParent;
            Text = "空运报检查询";
            ResumeLayout(false);
        }

        /// <summary>A labelled field at place i of the two columns.</summary>
        private void AddField(string label, Control field, int i)
        {
            int x = 12 + (i % 2) * 300, y = 14 + (i / 2) * 30;
            Controls.Add(new Label { Text = label, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(x, y), Size = new Size(90, 21) });
            field.Location = new Point(x + 95, y);
            field.Size = new Size(190, 21);
            field.TabIndex = i;
            Controls.Add(field);
        }
    }
}
