using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 报文查询: the query dialog of FrmInCustomsXmlList. OK leaves the conditions in StrWhere, each after "and", for the
    /// list's declarations (c); values are written into it as quoted text.
    /// </summary>
    public class FrmInCustomsXmlQry : Form
    {
        /// <summary>The conditions chosen, each as " and ..."; empty where none is.</summary>
        public string StrWhere = "";

        private CheckBox chk_date;
        private DateTimePicker DateBegin;
        private DateTimePicker DateEnd;
        private TextBox numerical_no;
        private TextBox tybm;
        private TextBox customsno;
        private TextBox client_name;
        private TextBox consigno;
        private TextBox status;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        /// <summary>arg_title: the list's name of the declarations it queries (the dialog's title).</summary>
        public FrmInCustomsXmlQry(string arg_title)
        {
            InitializeComponent();
            Text = "报文查询 - " + arg_title;
            DateEnd.Value = DateTime.Today;
            DateBegin.Value = DateTime.Today.AddDays(-GlobaVariable.Var.defaltDays);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> where = new List<string>();
            if (chk_date.Checked)
            {
                // 申报日期 (exportdate, yyyy-MM-dd HH:mm:ss): from the first day to the end of the last
                where.Add("c.exportdate >= '" + DateBegin.Value.ToString("yyyy-MM-dd") + "' and c.exportdate < '" + DateEnd.Value.AddDays(1).ToString("yyyy-MM-dd") + "'");
            }
            foreach (TextBox box in new TextBox[] { numerical_no, tybm, customsno, client_name, consigno, status })
            {
                if (box.Text.Trim() != "")
                {
                    where.Add("c." + box.Name + " like '%" + box.Text.Trim().Replace("'", "''") + "%'");
                }
            }
            StrWhere = "";
            foreach (string one in where)
            {
                StrWhere += " and " + one;
            }
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            chk_date = new CheckBox() { Name = "chk_date", Text = "申报日期", Checked = false, Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(90, 21) };
            DateBegin = new DateTimePicker() { Name = "DateBegin", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(115, 20), Size = new System.Drawing.Size(120, 21) };
            DateEnd = new DateTimePicker() { Name = "DateEnd", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(265, 20), Size = new System.Drawing.Size(120, 21) };
            Controls.Add(chk_date);
            Controls.Add(DateBegin);
            Controls.Add(new Label() { Text = "至", Location = new System.Drawing.Point(240, 24), Size = new System.Drawing.Size(20, 15) });
            Controls.Add(DateEnd);
            numerical_no = Field("numerical_no", "单据编号", 50);
            tybm = Field("tybm", "统一编号", 80);
            customsno = Field("customsno", "海关编号", 110);
            client_name = Field("client_name", "客户名称", 140);
            consigno = Field("consigno", "提运单号", 170);
            status = Field("status", "单据状态", 200);
            Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(115, 240), Size = new System.Drawing.Size(75, 25) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(210, 240), Size = new System.Drawing.Size(75, 25) };
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Cancel);
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(410, 285);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmInCustomsXmlQry";
            StartPosition = FormStartPosition.CenterParent;
            Text = "报文查询";
        }

        private TextBox Field(string name, string caption, int y)
        {
            Controls.Add(new Label() { Text = caption, Location = new System.Drawing.Point(20, y + 3), Size = new System.Drawing.Size(90, 15), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            TextBox box = new TextBox() { Name = name, Location = new System.Drawing.Point(115, y), Size = new System.Drawing.Size(270, 21) };
            Controls.Add(box);
            return box;
        }
    }
}
