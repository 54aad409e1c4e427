namespace customs.customsmanage
{
    partial class FrmTruckQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTruckQry));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TruckCol = new MyControls.MyComBox();
            this.voyageur_no = new System.Windows.Forms.PictureBox();
            this.Chetype = new MyControls.MyComBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Shtype = new MyControls.MyComBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SendType = new MyControls.MyComBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Btn_Mul = new MyControls.MyFlatButton();
            this.isZt = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.label36 = new System.Windows.Forms.Label();
            this.truck_no = new MyControls.MyTextBox();
            this.Sdate_bg = new MyControls.MyComBox();
            this.customstype = new MyControls.MyComBox();
            this.label13 = new System.Windows.Forms.Label();
            this.client_name = new MyControls.MyComBox();
            this.consignee = new MyControls.MyComBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Sdate_ed = new MyControls.MyComBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.customsno = new MyControls.MyTextBox();
            this.lbl_tradeunit = new System.Windows.Forms.Label();
            this.consigno = new MyControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numerical_no = new MyControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_customsno = new System.Windows.Forms.Label();
            this.mybutton1 = new MyControls.MyButton();
            this.mybutton2 = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.billdate_ed = new MyControls.MyComBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.billdate_bg = new MyControls.MyComBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voyageur_no)).BeginInit();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.TruckCol);
            this.groupBox1.Controls.Add(this.voyageur_no);
            this.groupBox1.Controls.Add(this.Chetype);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Shtype);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SendType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Btn_Mul);
            this.groupBox1.Controls.Add(this.isZt);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.truck_no);
            this.groupBox1.Controls.Add(this.billdate_bg);
            this.groupBox1.Controls.Add(this.Sdate_bg);
            this.groupBox1.Controls.Add(this.customstype);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.client_name);
            this.groupBox1.Controls.Add(this.consignee);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.billdate_ed);
            this.groupBox1.Controls.Add(this.Sdate_ed);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.customsno);
            this.groupBox1.Controls.Add(this.lbl_tradeunit);
            this.groupBox1.Controls.Add(this.consigno);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.numerical_no);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbl_customsno);
            this.groupBox1.Location = new System.Drawing.Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(517, 242);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // TruckCol
            // 
            this.TruckCol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TruckCol.Dt = null;
            this.TruckCol.ForeColor = System.Drawing.Color.Blue;
            this.TruckCol.FormattingEnabled = true;
            this.TruckCol.IsExists = true;
            this.TruckCol.ItemHeight = 15;
            this.TruckCol.Location = new System.Drawing.Point(78, 126);
            this.TruckCol.Name = "TruckCol";
            this.TruckCol.PopAutosize = true;
            this.TruckCol.Size = new System.Drawing.Size(177, 21);
            this.TruckCol.TabIndex = 589;
            // 
            // voyageur_no
            // 
            this.voyageur_no.Cursor = System.Windows.Forms.Cursors.Hand;
            this.voyageur_no.Image = ((System.Drawing.Image)(resources.GetObject("voyageur_no.Image")));
            this.voyageur_no.Location = new System.Drawing.Point(486, 16);
            this.voyageur_no.Name = "voyageur_no";
            this.voyageur_no.Size = new System.Drawing.Size(14, 17);
            this.voyageur_no.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.voyageur_no.TabIndex = 104;
            this.voyageur_no.TabStop = false;
            this.voyageur_no.Click += new System.EventHandler(this.voyageur_no_Click);
            // 
            // Chetype
            // 
            this.Chetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Chetype.Dt = null;
            this.Chetype.FormattingEnabled = true;
            this.Chetype.IsExists = true;
            this.Chetype.ItemHeight = 15;
            this.Chetype.Location = new System.Drawing.Point(324, 154);
            this.Chetype.Name = "Chetype";
            this.Chetype.PopAutosize = true;
            this.Chetype.Size = new System.Drawing.Size(177, 21);
            this.Chetype.TabIndex = 588;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(259, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 587;
            this.label4.Text = "运输方式";
            // 
            // Shtype
            // 
            this.Shtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Shtype.Dt = null;
            this.Shtype.FormattingEnabled = true;
            this.Shtype.IsExists = true;
            this.Shtype.ItemHeight = 15;
            this.Shtype.Location = new System.Drawing.Point(78, 154);
            this.Shtype.Name = "Shtype";
            this.Shtype.PopAutosize = true;
            this.Shtype.Size = new System.Drawing.Size(177, 21);
            this.Shtype.TabIndex = 586;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(14, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 585;
            this.label3.Text = "货运标志";
            // 
            // SendType
            // 
            this.SendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendType.Dt = null;
            this.SendType.FormattingEnabled = true;
            this.SendType.IsExists = true;
            this.SendType.ItemHeight = 15;
            this.SendType.Location = new System.Drawing.Point(324, 126);
            this.SendType.Name = "SendType";
            this.SendType.PopAutosize = true;
            this.SendType.Size = new System.Drawing.Size(177, 21);
            this.SendType.TabIndex = 586;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(260, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 585;
            this.label2.Text = "车辆标志";
            // 
            // Btn_Mul
            // 
            this.Btn_Mul.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Mul.AlwaysShowBorder = true;
            this.Btn_Mul.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Mul.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Mul.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Mul.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_Mul.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Mul.Image")));
            this.Btn_Mul.ImageHeight = 12;
            this.Btn_Mul.ImageWidth = 12;
            this.Btn_Mul.Location = new System.Drawing.Point(234, 70);
            this.Btn_Mul.Name = "Btn_Mul";
            this.Btn_Mul.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Mul.Size = new System.Drawing.Size(21, 21);
            this.Btn_Mul.TabIndex = 584;
            this.Btn_Mul.TabStop = false;
            this.Btn_Mul.UseVisualStyleBackColor = false;
            this.Btn_Mul.Click += new System.EventHandler(this.Btn_Mul_Click);
            // 
            // isZt
            // 
            this.isZt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.isZt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.isZt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.isZt.Dt = null;
            this.isZt.ForeColor = System.Drawing.Color.Black;
            this.isZt.FormattingEnabled = true;
            this.isZt.IsExists = true;
            this.isZt.ItemHeight = 15;
            this.isZt.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.isZt.Location = new System.Drawing.Point(78, 98);
            this.isZt.Name = "isZt";
            this.isZt.PopAutosize = true;
            this.isZt.Size = new System.Drawing.Size(177, 21);
            this.isZt.TabIndex = 102;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(14, 102);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 12);
            this.label36.TabIndex = 101;
            this.label36.Text = "状态";
            // 
            // truck_no
            // 
            this.truck_no.Border.Class = "TextBoxBorder";
            this.truck_no.Location = new System.Drawing.Point(78, 70);
            this.truck_no.Name = "truck_no";
            this.truck_no.Number = false;
            this.truck_no.Size = new System.Drawing.Size(161, 21);
            this.truck_no.TabIndex = 13;
            // 
            // Sdate_bg
            // 
            this.Sdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Sdate_bg.Dt = null;
            this.Sdate_bg.FormattingEnabled = true;
            this.Sdate_bg.IsExists = true;
            this.Sdate_bg.ItemHeight = 15;
            this.Sdate_bg.Location = new System.Drawing.Point(78, 181);
            this.Sdate_bg.Name = "Sdate_bg";
            this.Sdate_bg.PopAutosize = true;
            this.Sdate_bg.Size = new System.Drawing.Size(177, 21);
            this.Sdate_bg.TabIndex = 5;
            this.Sdate_bg.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // customstype
            // 
            this.customstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customstype.Dt = null;
            this.customstype.ForeColor = System.Drawing.Color.RoyalBlue;
            this.customstype.FormattingEnabled = true;
            this.customstype.IsExists = true;
            this.customstype.ItemHeight = 15;
            this.customstype.Location = new System.Drawing.Point(324, 70);
            this.customstype.Name = "customstype";
            this.customstype.PopAutosize = true;
            this.customstype.Size = new System.Drawing.Size(177, 21);
            this.customstype.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(267, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "至";
            // 
            // client_name
            // 
            this.client_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.client_name.Dt = null;
            this.client_name.FormattingEnabled = true;
            this.client_name.IsExists = true;
            this.client_name.ItemHeight = 15;
            this.client_name.Location = new System.Drawing.Point(325, 14);
            this.client_name.Name = "client_name";
            this.client_name.PopAutosize = true;
            this.client_name.Size = new System.Drawing.Size(177, 21);
            this.client_name.TabIndex = 11;
            // 
            // consignee
            // 
            this.consignee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.consignee.Dt = null;
            this.consignee.FormattingEnabled = true;
            this.consignee.IsExists = true;
            this.consignee.ItemHeight = 15;
            this.consignee.Location = new System.Drawing.Point(324, 42);
            this.consignee.Name = "consignee";
            this.consignee.PopAutosize = true;
            this.consignee.Size = new System.Drawing.Size(177, 21);
            this.consignee.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 185);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "申请日期";
            // 
            // Sdate_ed
            // 
            this.Sdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Sdate_ed.Dt = null;
            this.Sdate_ed.FormattingEnabled = true;
            this.Sdate_ed.IsExists = true;
            this.Sdate_ed.ItemHeight = 15;
            this.Sdate_ed.Location = new System.Drawing.Point(324, 181);
            this.Sdate_ed.Name = "Sdate_ed";
            this.Sdate_ed.PopAutosize = true;
            this.Sdate_ed.Size = new System.Drawing.Size(177, 21);
            this.Sdate_ed.TabIndex = 6;
            this.Sdate_ed.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(260, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "进出口";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "车牌号";
            // 
            // customsno
            // 
            this.customsno.Border.Class = "TextBoxBorder";
            this.customsno.Location = new System.Drawing.Point(78, 42);
            this.customsno.Name = "customsno";
            this.customsno.Number = false;
            this.customsno.Size = new System.Drawing.Size(177, 21);
            this.customsno.TabIndex = 9;
            // 
            // lbl_tradeunit
            // 
            this.lbl_tradeunit.AutoSize = true;
            this.lbl_tradeunit.Location = new System.Drawing.Point(260, 45);
            this.lbl_tradeunit.Name = "lbl_tradeunit";
            this.lbl_tradeunit.Size = new System.Drawing.Size(59, 12);
            this.lbl_tradeunit.TabIndex = 18;
            this.lbl_tradeunit.Text = "提运单号";
            // 
            // consigno
            // 
            this.consigno.Border.Class = "TextBoxBorder";
            this.consigno.Location = new System.Drawing.Point(324, 98);
            this.consigno.Name = "consigno";
            this.consigno.Number = false;
            this.consigno.Size = new System.Drawing.Size(177, 21);
            this.consigno.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "承运商";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(260, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "发货人";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "客户名称";
            // 
            // numerical_no
            // 
            this.numerical_no.Border.Class = "TextBoxBorder";
            this.numerical_no.Location = new System.Drawing.Point(78, 14);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.Number = false;
            this.numerical_no.Size = new System.Drawing.Size(177, 21);
            this.numerical_no.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "自编码";
            // 
            // lbl_customsno
            // 
            this.lbl_customsno.AutoSize = true;
            this.lbl_customsno.Location = new System.Drawing.Point(14, 46);
            this.lbl_customsno.Name = "lbl_customsno";
            this.lbl_customsno.Size = new System.Drawing.Size(59, 12);
            this.lbl_customsno.TabIndex = 9;
            this.lbl_customsno.Text = "报关单号";
            // 
            // mybutton1
            // 
            this.mybutton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton1.ForeColor = System.Drawing.Color.Black;
            this.mybutton1.Location = new System.Drawing.Point(389, 252);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new System.Drawing.Size(58, 25);
            this.mybutton1.TabIndex = 12;
            this.mybutton1.Text = "确定";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new System.EventHandler(this.mybutton1_Click);
            // 
            // mybutton2
            // 
            this.mybutton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mybutton2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.mybutton2.ForeColor = System.Drawing.Color.Black;
            this.mybutton2.Location = new System.Drawing.Point(451, 252);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new System.Drawing.Size(58, 25);
            this.mybutton2.TabIndex = 13;
            this.mybutton2.Text = "取消";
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
            this.MyPanel.Size = new System.Drawing.Size(536, 286);
            this.MyPanel.TabIndex = 101;
            // 
            // billdate_ed
            // 
            this.billdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.billdate_ed.Dt = null;
            this.billdate_ed.FormattingEnabled = true;
            this.billdate_ed.IsExists = true;
            this.billdate_ed.ItemHeight = 15;
            this.billdate_ed.Location = new System.Drawing.Point(323, 210);
            this.billdate_ed.Name = "billdate_ed";
            this.billdate_ed.PopAutosize = true;
            this.billdate_ed.Size = new System.Drawing.Size(177, 21);
            this.billdate_ed.TabIndex = 6;
            this.billdate_ed.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "申报日期";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "至";
            // 
            // billdate_bg
            // 
            this.billdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.billdate_bg.Dt = null;
            this.billdate_bg.FormattingEnabled = true;
            this.billdate_bg.IsExists = true;
            this.billdate_bg.ItemHeight = 15;
            this.billdate_bg.Location = new System.Drawing.Point(77, 210);
            this.billdate_bg.Name = "billdate_bg";
            this.billdate_bg.PopAutosize = true;
            this.billdate_bg.Size = new System.Drawing.Size(177, 21);
            this.billdate_bg.TabIndex = 5;
            this.billdate_bg.DropDown += new System.EventHandler(this.SelectDate);
            // 
            // FrmTruckQry
            // 
            this.AcceptButton = this.mybutton1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(538, 313);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmTruckQry";
            this.Text = "车辆查询";
            this.Load += new System.EventHandler(this.FrmTruckQry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voyageur_no)).EndInit();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_customsno;
        private MyControls.MyTextBox numerical_no;
        private System.Windows.Forms.Label label6;
        private MyControls.MyButton mybutton1;
        private MyControls.MyButton mybutton2;
        private System.Windows.Forms.Label label8;
        private MyControls.MyTextBox truck_no;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private MyControls.MyTextBox customsno;
        private MyControls.MyComBox consignee;
        private System.Windows.Forms.Label lbl_tradeunit;
        private MyControls.MyComBox customstype;
        private MyControls.MyTextBox consigno;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private MyControls.MyComBox Sdate_ed;
        private MyControls.MyComBox Sdate_bg;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyComBox isZt;
        private System.Windows.Forms.Label label36;
        private MyControls.MyFlatButton Btn_Mul;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComBox Shtype;
        private System.Windows.Forms.Label label3;
        private MyControls.MyComBox SendType;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComBox Chetype;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComBox client_name;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.PictureBox voyageur_no;
        private MyControls.MyComBox TruckCol;
        private MyControls.MyComBox billdate_bg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private MyControls.MyComBox billdate_ed;
    }
}
