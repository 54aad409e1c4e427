/*
 * Implements a query dialog that turns the user's filter entries into an SQL WHERE fragment kept
 * in the public field ls_where. Pressing Query appends one clause per non-empty field and closes
 * with DialogResult.OK; Cancel closes with DialogResult.No. Every clause starts with " and ", so
 * the caller appends the fragment after an existing condition, and its query must define the
 * aliases a, b and c. Lookup combo boxes fill their data tables on first focus, and the date
 * combos pass themselves to BaseOp.SelectDate when their drop-down opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public class FrmAccreditationQry : FrmBase
    {
        /// <summary>
        /// Result read by the caller after the dialog returns OK; it holds only the appended
        /// clauses, or stays empty when no filter was filled in.
        /// </summary>
        public string ls_where = "";
        string is_type = "";
        #region Initialize and Dispose

        private IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyComBox declarationdate_bg;
        private System.Windows.Forms.Label label10;
        private MyControls.MyComBox declarationdate_ed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_tradeunit;
        private MyControls.MyTextBox numerical_no;
        private System.Windows.Forms.Label label6;
        private MyControls.MyButton mybutton1;
        private MyControls.MyButton mybutton2;
        private System.Windows.Forms.Label label8;
        private MyControls.MyTextBox carryno;
        private System.Windows.Forms.Label label9;
        private MyControls.MyTextBox customsno;
        private MyControls.MyComBox tradeunit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyControls.MyTextBox goodsname;
        private MyControls.MyComBox customstype;
        private System.Windows.Forms.Label Lbl_arrive;
        private System.Windows.Forms.Label Lbl_port;
        private MyControls.MyTextBox consigno;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComBox exportdate_ed;
        private System.Windows.Forms.Label label16;
        private MyControls.MyComBox exportdate_bg;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyTextBox contractno;
        private System.Windows.Forms.Label label15;
        private MyControls.MyComBox client_name;
        private MyControls.MyComBox trademethod;

        public FrmAccreditationQry()
        {
            ls_where = "";
            is_type = "";
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores arg_type in is_type after the controls are built.
        /// </summary>
        public FrmAccreditationQry(string arg_type)
        {
            ls_where = "";
            is_type = "";
            this.InitializeComponent();
            this.is_type = arg_type;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when called from Dispose(); the base form then
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.carryno = new MyControls.MyTextBox();
            this.declarationdate_bg = new MyControls.MyComBox();
            this.label1 = new System.Windows.Forms.Label();
            this.consigno = new MyControls.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.trademethod = new MyControls.MyComBox();
            this.customstype = new MyControls.MyComBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Lbl_arrive = new System.Windows.Forms.Label();
            this.exportdate_bg = new MyControls.MyComBox();
            this.label10 = new System.Windows.Forms.Label();
            this.client_name = new MyControls.MyComBox();
            this.tradeunit = new MyControls.MyComBox();
            this.Lbl_port = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.declarationdate_ed = new MyControls.MyComBox();
            this.exportdate_ed = new MyControls.MyComBox();
            this.label9 = new System.Windows.Forms.Label();
            this.customsno = new MyControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.contractno = new MyControls.MyTextBox();
            this.goodsname = new MyControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numerical_no = new MyControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_tradeunit = new System.Windows.Forms.Label();
            this.mybutton1 = new MyControls.MyButton();
            this.mybutton2 = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.groupBox1.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.carryno);
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.consigno);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.trademethod);
            this.groupBox1.Controls.Add(this.customstype);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.Lbl_arrive);
            this.groupBox1.Controls.Add(this.exportdate_bg);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.client_name);
            this.groupBox1.Controls.Add(this.tradeunit);
            this.groupBox1.Controls.Add(this.Lbl_port);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.exportdate_ed);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.customsno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.contractno);
            this.groupBox1.Controls.Add(this.goodsname);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.numerical_no);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbl_tradeunit);
            this.groupBox1.Location = new System.Drawing.Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(547, 221);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // carryno
            // 
            this.carryno.Border.Class = "TextBoxBorder";
            this.carryno.Location = new System.Drawing.Point(339, 43);
            this.carryno.Name = "carryno";
            this.carryno.Number = false;
            this.carryno.Size = new System.Drawing.Size(195, 21);
            this.carryno.TabIndex = 8;
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declarationdate_bg.Dt = null;
            this.declarationdate_bg.FormattingEnabled = true;
            this.declarationdate_bg.IsExists = true;
            this.declarationdate_bg.ItemHeight = 15;
            this.declarationdate_bg.Location = new System.Drawing.Point(75, 186);
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.PopAutosize = true;
            this.declarationdate_bg.Size = new System.Drawing.Size(195, 21);
            this.declarationdate_bg.TabIndex = 2;
            this.declarationdate_bg.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "To";
            // 
            // consigno
            // 
            this.consigno.Border.Class = "TextBoxBorder";
            this.consigno.Location = new System.Drawing.Point(75, 98);
            this.consigno.Name = "consigno";
            this.consigno.Number = false;
            this.consigno.Size = new System.Drawing.Size(195, 21);
            this.consigno.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "Consign No.";
            // 
            // trademethod
            // 
            this.trademethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.trademethod.Dt = null;
            this.trademethod.ForeColor = System.Drawing.Color.Black;
            this.trademethod.FormattingEnabled = true;
            this.trademethod.IsExists = true;
            this.trademethod.ItemHeight = 15;
            this.trademethod.Location = new System.Drawing.Point(339, 126);
            this.trademethod.Name = "trademethod";
            this.trademethod.PopAutosize = true;
            this.trademethod.Size = new System.Drawing.Size(195, 21);
            this.trademethod.TabIndex = 49;
            this.trademethod.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // customstype
            // 
            this.customstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customstype.Dt = null;
            this.customstype.ForeColor = System.Drawing.Color.Black;
            this.customstype.FormattingEnabled = true;
            this.customstype.IsExists = true;
            this.customstype.ItemHeight = 15;
            this.customstype.Location = new System.Drawing.Point(75, 126);
            this.customstype.Name = "customstype";
            this.customstype.PopAutosize = true;
            this.customstype.Size = new System.Drawing.Size(195, 21);
            this.customstype.TabIndex = 49;
            this.customstype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 156);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "To";
            // 
            // Lbl_arrive
            // 
            this.Lbl_arrive.AutoSize = true;
            this.Lbl_arrive.Location = new System.Drawing.Point(277, 102);
            this.Lbl_arrive.Name = "Lbl_arrive";
            this.Lbl_arrive.Size = new System.Drawing.Size(53, 12);
            this.Lbl_arrive.TabIndex = 18;
            this.Lbl_arrive.Text = "Contract No.";
            // 
            // exportdate_bg
            // 
            this.exportdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exportdate_bg.Dt = null;
            this.exportdate_bg.FormattingEnabled = true;
            this.exportdate_bg.IsExists = true;
            this.exportdate_bg.ItemHeight = 15;
            this.exportdate_bg.Location = new System.Drawing.Point(75, 155);
            this.exportdate_bg.Name = "exportdate_bg";
            this.exportdate_bg.PopAutosize = true;
            this.exportdate_bg.Size = new System.Drawing.Size(195, 21);
            this.exportdate_bg.TabIndex = 2;
            this.exportdate_bg.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 190);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "Declare Date";
            // 
            // client_name
            // 
            this.client_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.client_name.Dt = null;
            this.client_name.ForeColor = System.Drawing.Color.Black;
            this.client_name.FormattingEnabled = true;
            this.client_name.IsExists = true;
            this.client_name.ItemHeight = 15;
            this.client_name.Location = new System.Drawing.Point(339, 14);
            this.client_name.Name = "client_name";
            this.client_name.PopAutosize = true;
            this.client_name.Size = new System.Drawing.Size(195, 21);
            this.client_name.TabIndex = 6;
            this.client_name.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // tradeunit
            // 
            this.tradeunit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tradeunit.Dt = null;
            this.tradeunit.ForeColor = System.Drawing.Color.Black;
            this.tradeunit.FormattingEnabled = true;
            this.tradeunit.IsExists = true;
            this.tradeunit.ItemHeight = 15;
            this.tradeunit.Location = new System.Drawing.Point(75, 70);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.PopAutosize = true;
            this.tradeunit.Size = new System.Drawing.Size(195, 21);
            this.tradeunit.TabIndex = 6;
            this.tradeunit.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Lbl_port
            // 
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.Location = new System.Drawing.Point(13, 130);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.Size = new System.Drawing.Size(53, 12);
            this.Lbl_port.TabIndex = 18;
            this.Lbl_port.Text = "Customs Type";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 159);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "Export Date";
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declarationdate_ed.Dt = null;
            this.declarationdate_ed.FormattingEnabled = true;
            this.declarationdate_ed.IsExists = true;
            this.declarationdate_ed.ItemHeight = 15;
            this.declarationdate_ed.Location = new System.Drawing.Point(339, 186);
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.PopAutosize = true;
            this.declarationdate_ed.Size = new System.Drawing.Size(195, 21);
            this.declarationdate_ed.TabIndex = 3;
            this.declarationdate_ed.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // exportdate_ed
            // 
            this.exportdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exportdate_ed.Dt = null;
            this.exportdate_ed.FormattingEnabled = true;
            this.exportdate_ed.IsExists = true;
            this.exportdate_ed.ItemHeight = 15;
            this.exportdate_ed.Location = new System.Drawing.Point(339, 155);
            this.exportdate_ed.Name = "exportdate_ed";
            this.exportdate_ed.PopAutosize = true;
            this.exportdate_ed.Size = new System.Drawing.Size(195, 21);
            this.exportdate_ed.TabIndex = 3;
            this.exportdate_ed.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(277, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "Carry No.";
            // 
            // customsno
            // 
            this.customsno.Border.Class = "TextBoxBorder";
            this.customsno.Location = new System.Drawing.Point(75, 43);
            this.customsno.Name = "customsno";
            this.customsno.Number = false;
            this.customsno.Size = new System.Drawing.Size(195, 21);
            this.customsno.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "Trade Unit";
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Location = new System.Drawing.Point(339, 98);
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size(195, 21);
            this.contractno.TabIndex = 7;
            // 
            // goodsname
            // 
            this.goodsname.Border.Class = "TextBoxBorder";
            this.goodsname.Location = new System.Drawing.Point(339, 70);
            this.goodsname.Name = "goodsname";
            this.goodsname.Number = false;
            this.goodsname.Size = new System.Drawing.Size(195, 21);
            this.goodsname.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "Goods Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(276, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "Client";
            // 
            // numerical_no
            // 
            this.numerical_no.Border.Class = "TextBoxBorder";
            this.numerical_no.Location = new System.Drawing.Point(75, 14);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.Number = false;
            this.numerical_no.Size = new System.Drawing.Size(195, 21);
            this.numerical_no.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "il_s_trademethod";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "Numerical No.";
            // 
            // lbl_tradeunit
            // 
            this.lbl_tradeunit.AutoSize = true;
            this.lbl_tradeunit.Location = new System.Drawing.Point(13, 47);
            this.lbl_tradeunit.Name = "lbl_tradeunit";
            this.lbl_tradeunit.Size = new System.Drawing.Size(53, 12);
            this.lbl_tradeunit.TabIndex = 9;
            this.lbl_tradeunit.Text = "Customs No.";
            // 
            // mybutton1
            // 
            this.mybutton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton1.ForeColor = System.Drawing.Color.Black;
            this.mybutton1.Location = new System.Drawing.Point(423, 231);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new System.Drawing.Size(58, 25);
            this.mybutton1.TabIndex = 12;
            this.mybutton1.Text = "Query";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new System.EventHandler(this.mybutton1_Click);
            // 
            // mybutton2
            // 
            this.mybutton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton2.ForeColor = System.Drawing.Color.Black;
            this.mybutton2.Location = new System.Drawing.Point(486, 231);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new System.Drawing.Size(58, 25);
            this.mybutton2.TabIndex = 13;
            this.mybutton2.Text = "Cancel";
            this.mybutton2.UseVisualStyleBackColor = false;
            this.mybutton2.Click += new System.EventHandler(this.mybutton2_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.mybutton2);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.mybutton1);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(566, 263);
            this.MyPanel.TabIndex = 101;
            // 
            // FrmAccreditationQry
            // 
            this.AcceptButton = this.mybutton1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(568, 290);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmAccreditationQry";
            this.Text = "Accreditation Query";
            this.Load += new System.EventHandler(this.FrmAccreditationQry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null gives an empty string. The characters % and _ pass through
        /// unchanged, so inside LIKE they still act as wildcards.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void mybutton2_Click(object sender, EventArgs e)
        {
            // No tells the caller to ignore ls_where; nothing is appended on this path.
            this.DialogResult =  DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Builds ls_where from the filled fields in a fixed order; empty fields add nothing.
        /// Number fields use prefix matching, so customsno "123" appends " and a.customsno like
        /// '123%'". Dates are compared as the text in the combo boxes.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {

            #region logic

            if (declarationdate_bg.Text.Length > 0) { this.ls_where = this.ls_where + " and a.declarationdate>='" + SqlText(declarationdate_bg.Text) + "'"; }
            if (declarationdate_ed.Text.Length > 0) { this.ls_where = this.ls_where + " and a.declarationdate<='" + SqlText(declarationdate_ed.Text) + "'"; }
            if (exportdate_bg.Text.Length > 0) { this.ls_where = this.ls_where + " and a.exportdate>='" + SqlText(exportdate_bg.Text) + "'"; }
            if (exportdate_ed.Text.Length > 0) { this.ls_where = this.ls_where + " and a.exportdate<='" + SqlText(exportdate_ed.Text) + "'"; }
            if (this.customsno.Text.Length > 0) { this.ls_where = this.ls_where + " and a.customsno like '" + SqlText(this.customsno.Text) + "%'"; }
            // The trade unit and client combos match on the code column of the joined b and c
            // tables.
            if (this.tradeunit.Text.Length > 0) { this.ls_where = this.ls_where + " and b.code like '" + SqlText(this.tradeunit.Text) + "%'"; }
            if (this.numerical_no.Text.Length > 0) { this.ls_where = this.ls_where + " and a.numerical_no like '" + SqlText(this.numerical_no.Text) + "%'"; }
            if (this.client_name.Text.Length > 0) { this.ls_where = this.ls_where + " and c.code like '" + SqlText(this.client_name.Text) + "%'"; }
            if (this.carryno.Text.Length > 0) { this.ls_where = this.ls_where + " and a.carryno like '" + SqlText(this.carryno.Text) + "%'"; }
            if (this.customstype.Text.Length > 0) { this.ls_where = this.ls_where + " and a.customstype ='" + SqlText(this.customstype.Text) + "'"; }

            // A goods name matches if it appears anywhere in a.cgoodsname, or if a row in
            // il_s_diffcommodity with the same cgoodsno has a name starting with the entered text.
            if (this.goodsname.Text.Length > 0) { this.ls_where = this.ls_where + " and (a.cgoodsname like '%" + SqlText(this.goodsname.Text) + "%' or exists (select * from il_s_diffcommodity p where p.cgoodsno=a.cgoodsno and p.cgoodsname like '" + SqlText(this.goodsname.Text) + "%'))"; }
            if (this.customstype.Text.Length > 0) { this.ls_where = this.ls_where + " and a.customstype ='" + SqlText(this.customstype.Text) + "'"; }
            // The contract number is matched anywhere in the value, not only as a prefix.
            if (this.contractno.Text.Length > 0) { this.ls_where = this.ls_where + " and a.contractno like '%" + SqlText(this.contractno.Text) + "%'"; }
            if (this.trademethod.Text.Length > 0) { this.ls_where = this.ls_where + " and a.trademethod = '" + SqlText(this.trademethod.Text) + "'"; }
            if (this.consigno.Text.Length > 0) { this.ls_where = this.ls_where + " and a.consigno like '" + SqlText(this.consigno.Text) + "%'"; }

            #endregion

            // OK signals the caller that ls_where is ready to be read.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
        #region  Events


        private void FrmAccreditationQry_Load(object sender, EventArgs e)
        {
            // Puts focus in the numerical number box when the form opens.
            ActiveControl = numerical_no;
            // The leading empty item lets the user clear the customs type filter. customstype has
            // no case in Combox_Enter, so this list is its only content.
            customstype.Items.AddRange(new object[] { "", "一般贸易出口", "来料加工出口", "进料加工出口" });
        }

        #endregion

        /// <summary>
        /// Shared DropDown handler for the four date combos; the sender is cast to ComboBox and
        /// handed to BaseOp.SelectDate.
        /// </summary>
        private void SelectDate(object sender, System.EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            BaseOp.SelectDate(c);
        }
        /// <summary>
        /// Shared Enter handler. Each combo loads its table only while Dt is null, so the lookup
        /// runs once, on first focus.
        /// </summary>
        private void Combox_Enter(object sender, System.EventArgs e)
        {
            System.Data.DataTable dt = null;
            MyControls.MyComBox MyComBox = sender as MyControls.MyComBox;
            if (MyComBox == null)
            {
                return;
            }

            switch (MyComBox.Name)
            {
                case "trademethod":
                    #region 
                    if (trademethod.Dt == null)
                    {
                        // The trade method list comes from the il_s_trademethod code view, turned
                        // into a table.
                        dt = BaseOp.CodeView("il_s_trademethod").ToTable();
                        this.trademethod.Dt = dt;
                    }

                    #endregion
                    break;
                case "client_name":
                    #region CheckInOut
                    //加载收发货人单位           
                    if (client_name.Dt == null)
                    {
                        // Loads the consignor or consignee unit list. The display field is set to
                        // code, matching the c.code filter built in mybutton1_Click.
                        dt = BaseOp.SelectCs();
                        this.client_name.DisplayField = "code";
                        this.client_name.SetFilterCol = "Code";
                        this.client_name.SetColName = " Code,Cname,tradecode, addr, addrcode, fax,country, tel,sh_area,isunusual,isdomestic,regno,vatno,artificial,telepnone,email,atype";
                        this.client_name.IsExists = true;
                        this.client_name.PopAutosize = false;
                        this.client_name.Dt = dt;
                    }
                    #endregion
                    break;
                case "tradeunit":
                    #region CheckInOut
                    if (tradeunit.Dt == null)
                    {
                        // The same setup as client_name, but BaseOp.SelectCs is called again, so
                        // each combo gets its own table.
                        dt = BaseOp.SelectCs();
                        this.tradeunit.DisplayField = "code";
                        this.tradeunit.SetFilterCol = "Code";
                        this.tradeunit.SetColName = " Code,Cname,tradecode, addr, addrcode, fax,country, tel,sh_area,isunusual,isdomestic,regno,vatno,artificial,telepnone,email,atype";
                        this.tradeunit.IsExists = true;
                        this.tradeunit.PopAutosize = false;
                        this.tradeunit.Dt = dt;
                    }
                    #endregion
                    break;
            }

        }
    }
}
