namespace customs.feemanage
{
    partial class FrmAamT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mybutton2 = new MyControls.MyButton();
            this.mybutton1 = new MyControls.MyButton();
            this.feetype = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.others_name = new MyControls.MyComBox();
            this.feename = new MyControls.MyComBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.newamt = new MyControls.MyTextBox();
            this.oldamt = new MyControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Lbl_remark = new System.Windows.Forms.Label();
            this.lbl_sumamt = new System.Windows.Forms.Label();
            this.billl_date_ed = new MyControls.MyComBox();
            this.bill_date_bg = new MyControls.MyComBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.MyPanel = new MyControls.MyPanel();
            this.myLine1 = new MyControls.MyLine();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mybutton2
            // 
            this.mybutton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton2.ForeColor = System.Drawing.Color.Black;
            this.mybutton2.Location = new System.Drawing.Point(341, 180);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new System.Drawing.Size(58, 25);
            this.mybutton2.TabIndex = 8;
            this.mybutton2.TabStop = false;
            this.mybutton2.Text = "";
            this.mybutton2.UseVisualStyleBackColor = false;
            this.mybutton2.Click += new System.EventHandler(this.mybutton2_Click);
            // 
            // mybutton1
            // 
            this.mybutton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton1.ForeColor = System.Drawing.Color.Black;
            this.mybutton1.Location = new System.Drawing.Point(279, 180);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new System.Drawing.Size(58, 25);
            this.mybutton1.TabIndex = 7;
            this.mybutton1.Text = "";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new System.EventHandler(this.mybutton1_Click);
            // 
            // feetype
            // 
            this.feetype.DisplayField = "";
            this.feetype.DisplayMember = "";
            this.feetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feetype.Dt = null;
            this.feetype.FormattingEnabled = true;
            this.feetype.IsExists = true;
            this.feetype.ItemHeight = 15;
            this.feetype.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.feetype.Location = new System.Drawing.Point(108, 12);
            this.feetype.Name = "feetype";
            this.feetype.PopAutosize = true;
            this.feetype.SetColName = "";
            this.feetype.SetFilterCol = "";
            this.feetype.Size = new System.Drawing.Size(280, 21);
            this.feetype.TabIndex = 0;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "减免";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.myLine1);
            this.groupBox1.Controls.Add(this.others_name);
            this.groupBox1.Controls.Add(this.feename);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.feetype);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.newamt);
            this.groupBox1.Controls.Add(this.oldamt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Lbl_remark);
            this.groupBox1.Controls.Add(this.lbl_sumamt);
            this.groupBox1.Controls.Add(this.billl_date_ed);
            this.groupBox1.Controls.Add(this.bill_date_bg);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbl_date);
            this.groupBox1.Location = new System.Drawing.Point(15, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 172);
            this.groupBox1.TabIndex = 120;
            this.groupBox1.TabStop = false;
            // 
            // others_name
            // 
            this.others_name.DisplayField = "";
            this.others_name.DisplayMember = "";
            this.others_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.others_name.Dt = null;
            this.others_name.FormattingEnabled = true;
            this.others_name.IsExists = true;
            this.others_name.ItemHeight = 15;
            this.others_name.Location = new System.Drawing.Point(108, 61);
            this.others_name.Name = "others_name";
            this.others_name.PopAutosize = true;
            this.others_name.SetColName = "";
            this.others_name.SetFilterCol = "";
            this.others_name.Size = new System.Drawing.Size(280, 21);
            this.others_name.TabIndex = 2;
            // 
            // feename
            // 
            this.feename.DisplayField = "";
            this.feename.DisplayMember = "";
            this.feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feename.Dt = null;
            this.feename.FormattingEnabled = true;
            this.feename.IsExists = true;
            this.feename.ItemHeight = 15;
            this.feename.Location = new System.Drawing.Point(108, 36);
            this.feename.Name = "feename";
            this.feename.PopAutosize = true;
            this.feename.SetColName = "";
            this.feename.SetFilterCol = "";
            this.feename.Size = new System.Drawing.Size(280, 21);
            this.feename.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "";
            // 
            // newamt
            // 
            this.newamt.Border.Class = "";
            this.newamt.ForeColor = System.Drawing.Color.Red;
            this.newamt.Location = new System.Drawing.Point(107, 142);
            this.newamt.Name = "newamt";
            this.newamt.Number = true;
            this.newamt.Size = new System.Drawing.Size(280, 21);
            this.newamt.TabIndex = 4;
            // 
            // oldamt
            // 
            this.oldamt.Border.Class = "";
            this.oldamt.ForeColor = System.Drawing.Color.Blue;
            this.oldamt.Location = new System.Drawing.Point(108, 116);
            this.oldamt.Name = "oldamt";
            this.oldamt.Number = true;
            this.oldamt.Size = new System.Drawing.Size(280, 21);
            this.oldamt.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(46, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "";
            // 
            // Lbl_remark
            // 
            this.Lbl_remark.AutoSize = true;
            this.Lbl_remark.Location = new System.Drawing.Point(46, 15);
            this.Lbl_remark.Name = "Lbl_remark";
            this.Lbl_remark.Size = new System.Drawing.Size(59, 12);
            this.Lbl_remark.TabIndex = 11;
            this.Lbl_remark.Text = "";
            // 
            // lbl_sumamt
            // 
            this.lbl_sumamt.AutoSize = true;
            this.lbl_sumamt.ForeColor = System.Drawing.Color.Blue;
            this.lbl_sumamt.Location = new System.Drawing.Point(46, 119);
            this.lbl_sumamt.Name = "lbl_sumamt";
            this.lbl_sumamt.Size = new System.Drawing.Size(59, 12);
            this.lbl_sumamt.TabIndex = 11;
            this.lbl_sumamt.Text = "";
            // 
            // billl_date_ed
            // 
            this.billl_date_ed.DisplayField = "";
            this.billl_date_ed.DisplayMember = "";
            this.billl_date_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.billl_date_ed.Dt = null;
            this.billl_date_ed.FormattingEnabled = true;
            this.billl_date_ed.IsExists = true;
            this.billl_date_ed.ItemHeight = 15;
            this.billl_date_ed.Location = new System.Drawing.Point(258, 86);
            this.billl_date_ed.Name = "billl_date_ed";
            this.billl_date_ed.PopAutosize = true;
            this.billl_date_ed.SetColName = "";
            this.billl_date_ed.SetFilterCol = "";
            this.billl_date_ed.Size = new System.Drawing.Size(130, 21);
            this.billl_date_ed.TabIndex = 6;
            this.billl_date_ed.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // bill_date_bg
            // 
            this.bill_date_bg.DisplayField = "";
            this.bill_date_bg.DisplayMember = "";
            this.bill_date_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bill_date_bg.Dt = null;
            this.bill_date_bg.FormattingEnabled = true;
            this.bill_date_bg.IsExists = true;
            this.bill_date_bg.ItemHeight = 15;
            this.bill_date_bg.Location = new System.Drawing.Point(108, 86);
            this.bill_date_bg.Name = "bill_date_bg";
            this.bill_date_bg.PopAutosize = true;
            this.bill_date_bg.SetColName = "";
            this.bill_date_bg.SetFilterCol = "";
            this.bill_date_bg.Size = new System.Drawing.Size(126, 21);
            this.bill_date_bg.TabIndex = 5;
            this.bill_date_bg.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "";
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Location = new System.Drawing.Point(46, 89);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(59, 12);
            this.lbl_date.TabIndex = 6;
            this.lbl_date.Text = "";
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
            this.MyPanel.Size = new System.Drawing.Size(434, 214);
            this.MyPanel.TabIndex = 121;
            // 
            // myLine1
            // 
            this.myLine1.LineColor = System.Drawing.Color.FromArgb(158, 182, 206);
            this.myLine1.LineWidth = 1;
            this.myLine1.Location = new System.Drawing.Point(17, 111);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(368, 1);
            this.myLine1.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label5.Location = new System.Drawing.Point(17, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 106);
            this.label5.TabIndex = 11;
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label6.Location = new System.Drawing.Point(17, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 56);
            this.label6.TabIndex = 11;
            this.label6.Text = "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmAamT
            // 
            this.AcceptButton = this.mybutton1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 241);
            this.Controls.Add(this.MyPanel);
            this.Name = "FrmAamT";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmOtherFeeQry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MyControls.MyButton mybutton2;
        private MyControls.MyButton mybutton1;
        private MyControls.MyComBox feetype;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyComBox billl_date_ed;
        private MyControls.MyComBox bill_date_bg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_date;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyTextBox oldamt;
        private System.Windows.Forms.Label Lbl_remark;
        private System.Windows.Forms.Label lbl_sumamt;
        private MyControls.MyComBox others_name;
        private MyControls.MyComBox feename;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private MyControls.MyTextBox newamt;
        private System.Windows.Forms.Label label4;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private MyControls.MyLine myLine1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
