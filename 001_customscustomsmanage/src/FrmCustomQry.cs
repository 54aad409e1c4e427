using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 查询: the query dialog of the checking lists (FrmCheckApprove, FrmHzCustoms, FrmAppChangeBillList). OK leaves the
    /// conditions in ls_where, on the list's columns (bare names); values are written into it as quoted text.
    /// </summary>
    public class FrmCustomQry : Form
    {
        /// <summary>The conditions chosen, joined by and; empty where none is.</summary>
        public string ls_where = "";
        /// <summary>The code of the list that opened the dialog.</summary>
        private string Stype;

        private CheckBox chk_date;
        private DateTimePicker DateBegin;
        private DateTimePicker DateEnd;
        private TextBox numerical_no;
        private TextBox customsno;
        private TextBox client_name;
        private TextBox consigner;
        private TextBox goodsname;
        private TextBox tradeunit;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FrmCustomQry(string arg_stype)
        {
            Stype = arg_stype;
            InitializeComponent();
            DateEnd.Value = DateTime.Today;
            DateBegin.Value = DateTime.Today.AddDays(-GlobaVariable.Var.defaltDays);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> where = new List<string>();
            if (chk_date.Checked)
            {
                where.Add("declarationdate >= '" + DateBegin.Value.ToString("yyyy-MM-dd") + "' and declarationdate <= '" + DateEnd.Value.ToString("yyyy-MM-dd") + "'");
            }
            foreach (TextBox box in new TextBox[] { numerical_no, customsno, client_name, consigner, goodsname, tradeunit })
            {
                if (box.Text.Trim() != "")
                {
                    where.Add(box.Name + " like '%" + box.Text.Trim().Replace("'", "''") + "%'");
                }
            }
            ls_where = string.Join(" and ", where);
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            chk_date = new CheckBox() { Name = "chk_date", Text = "申报日期", Checked = true, Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(90, 21) };
            DateBegin = new DateTimePicker() { Name = "DateBegin", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(115, 20), Size = new System.Drawing.Size(120, 21) };
            DateEnd = new DateTimePicker() { Name = "DateEnd", Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(265, 20), Size = new System.Drawing.Size(120, 21) };
            Controls.Add(chk_date);
            Controls.Add(DateBegin);
            Controls.Add(new Label() { Text = "至", Location = new System.Drawing.Point(240, 24), Size = new System.Drawing.Size(20, 15) });
            Controls.Add(DateEnd);
            numerical_no = Field("numerical_no", "内部编号", 50);
            customsno = Field("customsno", "报关单号", 80);
            client_name = Field("client_name", "客户名称", 110);
            consigner = Field("consigner", "收发货人", 140);
            goodsname = Field("goodsname", "货物名称", 170);
            tradeunit = Field("tradeunit", "经营单位", 200);
            Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(115, 270), Size = new System.Drawing.Size(75, 25) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(210, 270), Size = new System.Drawing.Size(75, 25) };
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Cancel);
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(410, 315);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCustomQry";
            StartPosition = FormStartPosition.CenterParent;
            Text = "查询";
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
