using System;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// Search dialog of FrmAgentList 代理报关单: the list reads ls_where after OK.
    /// </summary>
    public class FrmAgentQry : FrmBase
    {
        /// <summary>The conditions entered, joined by " and " (no leading "and"); empty where none was entered.</summary>
        public string ls_where = "";
        private string is_type = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_numerical_no;
        private MyControls.MyTextBox numerical_no;
        private System.Windows.Forms.Label lbl_clientname;
        private MyControls.MyTextBox clientname;
        private System.Windows.Forms.Label lbl_tradeunit;
        private MyControls.MyTextBox tradeunit;
        private System.Windows.Forms.Label lbl_customsno;
        private MyControls.MyTextBox customsno;
        private System.Windows.Forms.Label lbl_trademethod;
        private MyControls.MyTextBox trademethod;
        private System.Windows.Forms.Label lbl_goodsname;
        private MyControls.MyTextBox goodsname;
        private System.Windows.Forms.Label lbl_exportdate_bg;
        private MyControls.MyTextBox exportdate_bg;
        private System.Windows.Forms.Label lbl_exportdate_ed;
        private MyControls.MyTextBox exportdate_ed;
        private System.Windows.Forms.Label lbl_declarationdate_bg;
        private MyControls.MyTextBox declarationdate_bg;
        private System.Windows.Forms.Label lbl_declarationdate_ed;
        private MyControls.MyTextBox declarationdate_ed;
        private MyControls.MyButton mybutton1;
        private MyControls.MyButton mybutton2;

        public FrmAgentQry(string arg_type)
        {
            InitializeComponent();
            is_type = arg_type;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_numerical_no = new System.Windows.Forms.Label();
            this.numerical_no = new MyControls.MyTextBox();
            this.lbl_clientname = new System.Windows.Forms.Label();
            this.clientname = new MyControls.MyTextBox();
            this.lbl_tradeunit = new System.Windows.Forms.Label();
            this.tradeunit = new MyControls.MyTextBox();
            this.lbl_customsno = new System.Windows.Forms.Label();
            this.customsno = new MyControls.MyTextBox();
            this.lbl_trademethod = new System.Windows.Forms.Label();
            this.trademethod = new MyControls.MyTextBox();
            this.lbl_goodsname = new System.Windows.Forms.Label();
            this.goodsname = new MyControls.MyTextBox();
            this.lbl_exportdate_bg = new System.Windows.Forms.Label();
            this.exportdate_bg = new MyControls.MyTextBox();
            this.lbl_exportdate_ed = new System.Windows.Forms.Label();
            this.exportdate_ed = new MyControls.MyTextBox();
            this.lbl_declarationdate_bg = new System.Windows.Forms.Label();
            this.declarationdate_bg = new MyControls.MyTextBox();
            this.lbl_declarationdate_ed = new System.Windows.Forms.Label();
            this.declarationdate_ed = new MyControls.MyTextBox();
            this.mybutton1 = new MyControls.MyButton();
            this.mybutton2 = new MyControls.MyButton();
            this.SuspendLayout();
            this.lbl_numerical_no.Location = new System.Drawing.Point(12, 14);
            this.lbl_numerical_no.Size = new System.Drawing.Size(90, 21);
            this.lbl_numerical_no.Name = "lbl_numerical_no";
            this.lbl_numerical_no.Text = "编号：";
            this.lbl_numerical_no.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.numerical_no.Location = new System.Drawing.Point(104, 14);
            this.numerical_no.Size = new System.Drawing.Size(170, 21);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.TabIndex = 0;
            this.Controls.Add(this.lbl_numerical_no);
            this.Controls.Add(this.numerical_no);
            this.lbl_clientname.Location = new System.Drawing.Point(292, 14);
            this.lbl_clientname.Size = new System.Drawing.Size(90, 21);
            this.lbl_clientname.Name = "lbl_clientname";
            this.lbl_clientname.Text = "客户名称：";
            this.lbl_clientname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clientname.Location = new System.Drawing.Point(384, 14);
            this.clientname.Size = new System.Drawing.Size(170, 21);
            this.clientname.Name = "clientname";
            this.clientname.TabIndex = 1;
            this.Controls.Add(this.lbl_clientname);
            this.Controls.Add(this.clientname);
            this.lbl_tradeunit.Location = new System.Drawing.Point(12, 44);
            this.lbl_tradeunit.Size = new System.Drawing.Size(90, 21);
            this.lbl_tradeunit.Name = "lbl_tradeunit";
            this.lbl_tradeunit.Text = "经营单位：";
            this.lbl_tradeunit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tradeunit.Location = new System.Drawing.Point(104, 44);
            this.tradeunit.Size = new System.Drawing.Size(170, 21);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.TabIndex = 2;
            this.Controls.Add(this.lbl_tradeunit);
            this.Controls.Add(this.tradeunit);
            this.lbl_customsno.Location = new System.Drawing.Point(292, 44);
            this.lbl_customsno.Size = new System.Drawing.Size(90, 21);
            this.lbl_customsno.Name = "lbl_customsno";
            this.lbl_customsno.Text = "报关单号：";
            this.lbl_customsno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customsno.Location = new System.Drawing.Point(384, 44);
            this.customsno.Size = new System.Drawing.Size(170, 21);
            this.customsno.Name = "customsno";
            this.customsno.TabIndex = 3;
            this.Controls.Add(this.lbl_customsno);
            this.Controls.Add(this.customsno);
            this.lbl_trademethod.Location = new System.Drawing.Point(12, 74);
            this.lbl_trademethod.Size = new System.Drawing.Size(90, 21);
            this.lbl_trademethod.Name = "lbl_trademethod";
            this.lbl_trademethod.Text = "贸易方式：";
            this.lbl_trademethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.trademethod.Location = new System.Drawing.Point(104, 74);
            this.trademethod.Size = new System.Drawing.Size(170, 21);
            this.trademethod.Name = "trademethod";
            this.trademethod.TabIndex = 4;
            this.Controls.Add(this.lbl_trademethod);
            this.Controls.Add(this.trademethod);
            this.lbl_goodsname.Location = new System.Drawing.Point(292, 74);
            this.lbl_goodsname.Size = new System.Drawing.Size(90, 21);
            this.lbl_goodsname.Name = "lbl_goodsname";
            this.lbl_goodsname.Text = "商品名称：";
            this.lbl_goodsname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.goodsname.Location = new System.Drawing.Point(384, 74);
            this.goodsname.Size = new System.Drawing.Size(170, 21);
            this.goodsname.Name = "goodsname";
            this.goodsname.TabIndex = 5;
            this.Controls.Add(this.lbl_goodsname);
            this.Controls.Add(this.goodsname);
            this.lbl_exportdate_bg.Location = new System.Drawing.Point(12, 104);
            this.lbl_exportdate_bg.Size = new System.Drawing.Size(90, 21);
            this.lbl_exportdate_bg.Name = "lbl_exportdate_bg";
            this.lbl_exportdate_bg.Text = "出口日期从：";
            this.lbl_exportdate_bg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportdate_bg.Location = new System.Drawing.Point(104, 104);
            this.exportdate_bg.Size = new System.Drawing.Size(170, 21);
            this.exportdate_bg.Name = "exportdate_bg";
            this.exportdate_bg.TabIndex = 6;
            this.exportdate_bg.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_exportdate_bg);
            this.Controls.Add(this.exportdate_bg);
            this.lbl_exportdate_ed.Location = new System.Drawing.Point(292, 104);
            this.lbl_exportdate_ed.Size = new System.Drawing.Size(90, 21);
            this.lbl_exportdate_ed.Name = "lbl_exportdate_ed";
            this.lbl_exportdate_ed.Text = "至：";
            this.lbl_exportdate_ed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportdate_ed.Location = new System.Drawing.Point(384, 104);
            this.exportdate_ed.Size = new System.Drawing.Size(170, 21);
            this.exportdate_ed.Name = "exportdate_ed";
            this.exportdate_ed.TabIndex = 7;
            this.exportdate_ed.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_exportdate_ed);
            this.Controls.Add(this.exportdate_ed);
            this.lbl_declarationdate_bg.Location = new System.Drawing.Point(12, 134);
            this.lbl_declarationdate_bg.Size = new System.Drawing.Size(90, 21);
            this.lbl_declarationdate_bg.Name = "lbl_declarationdate_bg";
            this.lbl_declarationdate_bg.Text = "申报日期从：";
            this.lbl_declarationdate_bg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.declarationdate_bg.Location = new System.Drawing.Point(104, 134);
            this.declarationdate_bg.Size = new System.Drawing.Size(170, 21);
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.TabIndex = 8;
            this.declarationdate_bg.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_declarationdate_bg);
            this.Controls.Add(this.declarationdate_bg);
            this.lbl_declarationdate_ed.Location = new System.Drawing.Point(292, 134);
            this.lbl_declarationdate_ed.Size = new System.Drawing.Size(90, 21);
            this.lbl_declarationdate_ed.Name = "lbl_declarationdate_ed";
            this.lbl_declarationdate_ed.Text = "至：";
            this.lbl_declarationdate_ed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.declarationdate_ed.Location = new System.Drawing.Point(384, 134);
            this.declarationdate_ed.Size = new System.Drawing.Size(170, 21);
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.TabIndex = 9;
            this.declarationdate_ed.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_declarationdate_ed);
            this.Controls.Add(this.declarationdate_ed);
            this.mybutton1.Location = new System.Drawing.Point(364, 174);
            this.mybutton1.Size = new System.Drawing.Size(80, 26);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Text = "确定";
            this.mybutton1.Click += new System.EventHandler(this.mybutton1_Click);
            this.mybutton2.Location = new System.Drawing.Point(456, 174);
            this.mybutton2.Size = new System.Drawing.Size(80, 26);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Text = "取消";
            this.mybutton2.Click += new System.EventHandler(this.mybutton2_Click);
            this.Controls.Add(this.mybutton1);
            this.Controls.Add(this.mybutton2);
            this.AcceptButton = this.mybutton1;
            this.CancelButton = this.mybutton2;
            this.ClientSize = new System.Drawing.Size(560, 214);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmAgentQry";
            this.Text = "代理报关单查询";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Doubles single quotes so the input stays inside its SQL literal.</summary>
        private static string SqlText(string value)
        {
            return value.Trim().Replace("'", "''");
        }

        private void Add(string condition)
        {
            ls_where = ls_where == "" ? condition : ls_where + " and " + condition;
        }

        private void mybutton1_Click(object sender, EventArgs e)
        {
            ls_where = "";
            if (numerical_no.Text.Trim() != "") { Add("numerical_no like '" + SqlText(numerical_no.Text) + "%'"); }
            if (clientname.Text.Trim() != "") { Add("clientname like '%" + SqlText(clientname.Text) + "%'"); }
            if (tradeunit.Text.Trim() != "") { Add("tradeunit like '%" + SqlText(tradeunit.Text) + "%'"); }
            if (customsno.Text.Trim() != "") { Add("customsno like '" + SqlText(customsno.Text) + "%'"); }
            if (trademethod.Text.Trim() != "") { Add("trademethod = '" + SqlText(trademethod.Text) + "'"); }
            if (goodsname.Text.Trim() != "") { Add("goodsname like '%" + SqlText(goodsname.Text) + "%'"); }
            if (exportdate_bg.Text.Trim() != "") { Add("exportdate >= '" + SqlText(exportdate_bg.Text) + "'"); }
            if (exportdate_ed.Text.Trim() != "") { Add("exportdate <= '" + SqlText(exportdate_ed.Text) + "'"); }
            if (declarationdate_bg.Text.Trim() != "") { Add("declarationdate >= '" + SqlText(declarationdate_bg.Text) + "'"); }
            if (declarationdate_ed.Text.Trim() != "") { Add("declarationdate <= '" + SqlText(declarationdate_ed.Text) + "'"); }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Double-click on a date box drops the calendar.</summary>
        private void SelectDate(object sender, EventArgs e)
        {
            BaseOp.SelectDate((Control)sender);
        }
    }
}
