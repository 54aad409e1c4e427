using System;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// Search dialog of FrmCarryList 报关列表: the list reads ls_where after OK.
    /// </summary>
    public class FrmCarryQry : FrmBase
    {
        /// <summary>The conditions entered, joined by " and " (no leading "and"); empty where none was entered.</summary>
        public string ls_where = "";
        private string is_type = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_client_no;
        private MyControls.MyTextBox client_no;
        private System.Windows.Forms.Label lbl_ClientName;
        private MyControls.MyTextBox ClientName;
        private System.Windows.Forms.Label lbl_tradeunit;
        private MyControls.MyTextBox tradeunit;
        private System.Windows.Forms.Label lbl_ConsignNo;
        private MyControls.MyTextBox ConsignNo;
        private System.Windows.Forms.Label lbl_carryno;
        private MyControls.MyTextBox carryno;
        private System.Windows.Forms.Label lbl_customsno;
        private MyControls.MyTextBox customsno;
        private System.Windows.Forms.Label lbl_SendCity;
        private MyControls.MyTextBox SendCity;
        private System.Windows.Forms.Label lbl_ToCity;
        private MyControls.MyTextBox ToCity;
        private System.Windows.Forms.Label lbl_exportdate_bg;
        private MyControls.MyTextBox exportdate_bg;
        private System.Windows.Forms.Label lbl_exportdate_ed;
        private MyControls.MyTextBox exportdate_ed;
        private MyControls.MyButton mybutton1;
        private MyControls.MyButton mybutton2;

        public FrmCarryQry(string arg_type)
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
            this.lbl_client_no = new System.Windows.Forms.Label();
            this.client_no = new MyControls.MyTextBox();
            this.lbl_ClientName = new System.Windows.Forms.Label();
            this.ClientName = new MyControls.MyTextBox();
            this.lbl_tradeunit = new System.Windows.Forms.Label();
            this.tradeunit = new MyControls.MyTextBox();
            this.lbl_ConsignNo = new System.Windows.Forms.Label();
            this.ConsignNo = new MyControls.MyTextBox();
            this.lbl_carryno = new System.Windows.Forms.Label();
            this.carryno = new MyControls.MyTextBox();
            this.lbl_customsno = new System.Windows.Forms.Label();
            this.customsno = new MyControls.MyTextBox();
            this.lbl_SendCity = new System.Windows.Forms.Label();
            this.SendCity = new MyControls.MyTextBox();
            this.lbl_ToCity = new System.Windows.Forms.Label();
            this.ToCity = new MyControls.MyTextBox();
            this.lbl_exportdate_bg = new System.Windows.Forms.Label();
            this.exportdate_bg = new MyControls.MyTextBox();
            this.lbl_exportdate_ed = new System.Windows.Forms.Label();
            this.exportdate_ed = new MyControls.MyTextBox();
            this.mybutton1 = new MyControls.MyButton();
            this.mybutton2 = new MyControls.MyButton();
            this.SuspendLayout();
            this.lbl_client_no.Location = new System.Drawing.Point(12, 14);
            this.lbl_client_no.Size = new System.Drawing.Size(90, 21);
            this.lbl_client_no.Name = "lbl_client_no";
            this.lbl_client_no.Text = "编号：";
            this.lbl_client_no.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.client_no.Location = new System.Drawing.Point(104, 14);
            this.client_no.Size = new System.Drawing.Size(170, 21);
            this.client_no.Name = "client_no";
            this.client_no.TabIndex = 0;
            this.Controls.Add(this.lbl_client_no);
            this.Controls.Add(this.client_no);
            this.lbl_ClientName.Location = new System.Drawing.Point(292, 14);
            this.lbl_ClientName.Size = new System.Drawing.Size(90, 21);
            this.lbl_ClientName.Name = "lbl_ClientName";
            this.lbl_ClientName.Text = "客户名称：";
            this.lbl_ClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClientName.Location = new System.Drawing.Point(384, 14);
            this.ClientName.Size = new System.Drawing.Size(170, 21);
            this.ClientName.Name = "ClientName";
            this.ClientName.TabIndex = 1;
            this.Controls.Add(this.lbl_ClientName);
            this.Controls.Add(this.ClientName);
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
            this.lbl_ConsignNo.Location = new System.Drawing.Point(292, 44);
            this.lbl_ConsignNo.Size = new System.Drawing.Size(90, 21);
            this.lbl_ConsignNo.Name = "lbl_ConsignNo";
            this.lbl_ConsignNo.Text = "托运单号：";
            this.lbl_ConsignNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConsignNo.Location = new System.Drawing.Point(384, 44);
            this.ConsignNo.Size = new System.Drawing.Size(170, 21);
            this.ConsignNo.Name = "ConsignNo";
            this.ConsignNo.TabIndex = 3;
            this.Controls.Add(this.lbl_ConsignNo);
            this.Controls.Add(this.ConsignNo);
            this.lbl_carryno.Location = new System.Drawing.Point(12, 74);
            this.lbl_carryno.Size = new System.Drawing.Size(90, 21);
            this.lbl_carryno.Name = "lbl_carryno";
            this.lbl_carryno.Text = "运单号：";
            this.lbl_carryno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carryno.Location = new System.Drawing.Point(104, 74);
            this.carryno.Size = new System.Drawing.Size(170, 21);
            this.carryno.Name = "carryno";
            this.carryno.TabIndex = 4;
            this.Controls.Add(this.lbl_carryno);
            this.Controls.Add(this.carryno);
            this.lbl_customsno.Location = new System.Drawing.Point(292, 74);
            this.lbl_customsno.Size = new System.Drawing.Size(90, 21);
            this.lbl_customsno.Name = "lbl_customsno";
            this.lbl_customsno.Text = "报关单号：";
            this.lbl_customsno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customsno.Location = new System.Drawing.Point(384, 74);
            this.customsno.Size = new System.Drawing.Size(170, 21);
            this.customsno.Name = "customsno";
            this.customsno.TabIndex = 5;
            this.Controls.Add(this.lbl_customsno);
            this.Controls.Add(this.customsno);
            this.lbl_SendCity.Location = new System.Drawing.Point(12, 104);
            this.lbl_SendCity.Size = new System.Drawing.Size(90, 21);
            this.lbl_SendCity.Name = "lbl_SendCity";
            this.lbl_SendCity.Text = "起运城市：";
            this.lbl_SendCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SendCity.Location = new System.Drawing.Point(104, 104);
            this.SendCity.Size = new System.Drawing.Size(170, 21);
            this.SendCity.Name = "SendCity";
            this.SendCity.TabIndex = 6;
            this.Controls.Add(this.lbl_SendCity);
            this.Controls.Add(this.SendCity);
            this.lbl_ToCity.Location = new System.Drawing.Point(292, 104);
            this.lbl_ToCity.Size = new System.Drawing.Size(90, 21);
            this.lbl_ToCity.Name = "lbl_ToCity";
            this.lbl_ToCity.Text = "目的城市：";
            this.lbl_ToCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToCity.Location = new System.Drawing.Point(384, 104);
            this.ToCity.Size = new System.Drawing.Size(170, 21);
            this.ToCity.Name = "ToCity";
            this.ToCity.TabIndex = 7;
            this.Controls.Add(this.lbl_ToCity);
            this.Controls.Add(this.ToCity);
            this.lbl_exportdate_bg.Location = new System.Drawing.Point(12, 134);
            this.lbl_exportdate_bg.Size = new System.Drawing.Size(90, 21);
            this.lbl_exportdate_bg.Name = "lbl_exportdate_bg";
            this.lbl_exportdate_bg.Text = "出口日期从：";
            this.lbl_exportdate_bg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportdate_bg.Location = new System.Drawing.Point(104, 134);
            this.exportdate_bg.Size = new System.Drawing.Size(170, 21);
            this.exportdate_bg.Name = "exportdate_bg";
            this.exportdate_bg.TabIndex = 8;
            this.exportdate_bg.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_exportdate_bg);
            this.Controls.Add(this.exportdate_bg);
            this.lbl_exportdate_ed.Location = new System.Drawing.Point(292, 134);
            this.lbl_exportdate_ed.Size = new System.Drawing.Size(90, 21);
            this.lbl_exportdate_ed.Name = "lbl_exportdate_ed";
            this.lbl_exportdate_ed.Text = "至：";
            this.lbl_exportdate_ed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportdate_ed.Location = new System.Drawing.Point(384, 134);
            this.exportdate_ed.Size = new System.Drawing.Size(170, 21);
            this.exportdate_ed.Name = "exportdate_ed";
            this.exportdate_ed.TabIndex = 9;
            this.exportdate_ed.DoubleClick += new System.EventHandler(this.SelectDate);
            this.Controls.Add(this.lbl_exportdate_ed);
            this.Controls.Add(this.exportdate_ed);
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
            this.Name = "FrmCarryQry";
            this.Text = "报关列表查询";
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
            if (client_no.Text.Trim() != "") { Add("client_no like '" + SqlText(client_no.Text) + "%'"); }
            if (ClientName.Text.Trim() != "") { Add("ClientName like '%" + SqlText(ClientName.Text) + "%'"); }
            if (tradeunit.Text.Trim() != "") { Add("tradeunit like '%" + SqlText(tradeunit.Text) + "%'"); }
            if (ConsignNo.Text.Trim() != "") { Add("ConsignNo like '" + SqlText(ConsignNo.Text) + "%'"); }
            if (carryno.Text.Trim() != "") { Add("carryno like '" + SqlText(carryno.Text) + "%'"); }
            if (customsno.Text.Trim() != "") { Add("customsno like '" + SqlText(customsno.Text) + "%'"); }
            if (SendCity.Text.Trim() != "") { Add("SendCity = '" + SqlText(SendCity.Text) + "'"); }
            if (ToCity.Text.Trim() != "") { Add("ToCity = '" + SqlText(ToCity.Text) + "'"); }
            if (exportdate_bg.Text.Trim() != "") { Add("exportdate >= '" + SqlText(exportdate_bg.Text) + "'"); }
            if (exportdate_ed.Text.Trim() != "") { Add("exportdate <= '" + SqlText(exportdate_ed.Text) + "'"); }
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
