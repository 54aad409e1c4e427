namespace customs.feemanage
{
    partial class FrmMulInputFee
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
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.lbl_numerical_no = new MyControls.MyLabel();
            this.numerical_no = new MyControls.MyTextBox();
            this.lbl_customstypeid = new MyControls.MyLabel();
            this.customstypeid = new System.Windows.Forms.ComboBox();
            this.lbl_client_no = new MyControls.MyLabel();
            this.client_no = new MyControls.MyComTextBox();
            this.lbl_client_name = new MyControls.MyLabel();
            this.client_name = new MyControls.MyTextBox();
            this.lbl_declarationdate = new MyControls.MyLabel();
            this.declarationdate = new MyControls.MyTextBox();
            this.lbl_customsno = new MyControls.MyLabel();
            this.customsno = new MyControls.MyTextBox();
            this.lbl_tradeunit = new MyControls.MyLabel();
            this.tradeunit = new MyControls.MyTextBox();
            this.lbl_linkman = new MyControls.MyLabel();
            this.linkman = new MyControls.MyTextBox();
            this.lbl_linkman_tel = new MyControls.MyLabel();
            this.linkman_tel = new MyControls.MyTextBox();
            this.lbl_consigno = new MyControls.MyLabel();
            this.consigno = new MyControls.MyTextBox();
            this.lbl_containerno = new MyControls.MyLabel();
            this.containerno = new MyControls.MyTextBox();
            this.lbl_truckcount = new MyControls.MyLabel();
            this.truckcount = new MyControls.MyTextBox();
            this.lbl_trucktype = new MyControls.MyLabel();
            this.trucktype = new MyControls.MyTextBox();
            this.lbl_sumcount = new MyControls.MyLabel();
            this.sumcount = new MyControls.MyTextBox();
            this.lbl_goodsname = new MyControls.MyLabel();
            this.goodsname = new MyControls.MyTextBox();
            this.lbl_remarks = new MyControls.MyLabel();
            this.remarks = new MyControls.MyTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_AddYs = new MyControls.MyButton();
            this.Btn_DelYs = new MyControls.MyButton();
            this.GridYs = new MyControls.MyDataGridView();
            this.ys_feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ys_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ys_currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ys_client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ys_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_AddYf = new MyControls.MyButton();
            this.Btn_DelYf = new MyControls.MyButton();
            this.GridYf = new MyControls.MyDataGridView();
            this.yf_feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yf_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yf_currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yf_client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yf_remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridYs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridYf)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(12, 10);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(70, 23);
            this.Btn_Save.TabIndex = 0;
            this.Btn_Save.Text = "保 存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(92, 10);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // lbl_numerical_no
            // 
            this.lbl_numerical_no.AutoSize = true;
            this.lbl_numerical_no.Location = new System.Drawing.Point(12, 49);
            this.lbl_numerical_no.Name = "lbl_numerical_no";
            this.lbl_numerical_no.Text = "内部编号";
            // 
            // numerical_no
            // 
            this.numerical_no.Location = new System.Drawing.Point(87, 45);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.Size = new System.Drawing.Size(160, 21);
            this.numerical_no.TabIndex = 2;
            // 
            // lbl_customstypeid
            // 
            this.lbl_customstypeid.AutoSize = true;
            this.lbl_customstypeid.Location = new System.Drawing.Point(262, 49);
            this.lbl_customstypeid.Name = "lbl_customstypeid";
            this.lbl_customstypeid.Text = "报关类型";
            // 
            // customstypeid
            // 
            this.customstypeid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customstypeid.Location = new System.Drawing.Point(337, 45);
            this.customstypeid.Name = "customstypeid";
            this.customstypeid.Size = new System.Drawing.Size(160, 21);
            this.customstypeid.TabIndex = 3;
            // 
            // lbl_client_no
            // 
            this.lbl_client_no.AutoSize = true;
            this.lbl_client_no.Location = new System.Drawing.Point(512, 49);
            this.lbl_client_no.Name = "lbl_client_no";
            this.lbl_client_no.Text = "客户编号";
            // 
            // client_no
            // 
            this.client_no.Location = new System.Drawing.Point(587, 45);
            this.client_no.Name = "client_no";
            this.client_no.Size = new System.Drawing.Size(160, 21);
            this.client_no.TabIndex = 4;
            // 
            // lbl_client_name
            // 
            this.lbl_client_name.AutoSize = true;
            this.lbl_client_name.Location = new System.Drawing.Point(762, 49);
            this.lbl_client_name.Name = "lbl_client_name";
            this.lbl_client_name.Text = "客户名称";
            // 
            // client_name
            // 
            this.client_name.Location = new System.Drawing.Point(837, 45);
            this.client_name.Name = "client_name";
            this.client_name.Size = new System.Drawing.Size(160, 21);
            this.client_name.TabIndex = 5;
            // 
            // lbl_declarationdate
            // 
            this.lbl_declarationdate.AutoSize = true;
            this.lbl_declarationdate.Location = new System.Drawing.Point(12, 79);
            this.lbl_declarationdate.Name = "lbl_declarationdate";
            this.lbl_declarationdate.Text = "申报日期";
            // 
            // declarationdate
            // 
            this.declarationdate.Location = new System.Drawing.Point(87, 75);
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.Size = new System.Drawing.Size(160, 21);
            this.declarationdate.TabIndex = 6;
            // 
            // lbl_customsno
            // 
            this.lbl_customsno.AutoSize = true;
            this.lbl_customsno.Location = new System.Drawing.Point(262, 79);
            this.lbl_customsno.Name = "lbl_customsno";
            this.lbl_customsno.Text = "报关单号";
            // 
            // customsno
            // 
            this.customsno.Location = new System.Drawing.Point(337, 75);
            this.customsno.Name = "customsno";
            this.customsno.Size = new System.Drawing.Size(160, 21);
            this.customsno.TabIndex = 7;
            // 
            // lbl_tradeunit
            // 
            this.lbl_tradeunit.AutoSize = true;
            this.lbl_tradeunit.Location = new System.Drawing.Point(512, 79);
            this.lbl_tradeunit.Name = "lbl_tradeunit";
            this.lbl_tradeunit.Text = "经营单位";
            // 
            // tradeunit
            // 
            this.tradeunit.Location = new System.Drawing.Point(587, 75);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.Size = new System.Drawing.Size(160, 21);
            this.tradeunit.TabIndex = 8;
            // 
            // lbl_linkman
            // 
            this.lbl_linkman.AutoSize = true;
            this.lbl_linkman.Location = new System.Drawing.Point(762, 79);
            this.lbl_linkman.Name = "lbl_linkman";
            this.lbl_linkman.Text = "联系人";
            // 
            // linkman
            // 
            this.linkman.Location = new System.Drawing.Point(837, 75);
            this.linkman.Name = "linkman";
            this.linkman.Size = new System.Drawing.Size(160, 21);
            this.linkman.TabIndex = 9;
            // 
            // lbl_linkman_tel
            // 
            this.lbl_linkman_tel.AutoSize = true;
            this.lbl_linkman_tel.Location = new System.Drawing.Point(12, 109);
            this.lbl_linkman_tel.Name = "lbl_linkman_tel";
            this.lbl_linkman_tel.Text = "联系电话";
            // 
            // linkman_tel
            // 
            this.linkman_tel.Location = new System.Drawing.Point(87, 105);
            this.linkman_tel.Name = "linkman_tel";
            this.linkman_tel.Size = new System.Drawing.Size(160, 21);
            this.linkman_tel.TabIndex = 10;
            // 
            // lbl_consigno
            // 
            this.lbl_consigno.AutoSize = true;
            this.lbl_consigno.Location = new System.Drawing.Point(262, 109);
            this.lbl_consigno.Name = "lbl_consigno";
            this.lbl_consigno.Text = "托运单号";
            // 
            // consigno
            // 
            this.consigno.Location = new System.Drawing.Point(337, 105);
            this.consigno.Name = "consigno";
            this.consigno.Size = new System.Drawing.Size(160, 21);
            this.consigno.TabIndex = 11;
            // 
            // lbl_containerno
            // 
            this.lbl_containerno.AutoSize = true;
            this.lbl_containerno.Location = new System.Drawing.Point(512, 109);
            this.lbl_containerno.Name = "lbl_containerno";
            this.lbl_containerno.Text = "柜号";
            // 
            // containerno
            // 
            this.containerno.Location = new System.Drawing.Point(587, 105);
            this.containerno.Name = "containerno";
            this.containerno.Size = new System.Drawing.Size(160, 21);
            this.containerno.TabIndex = 12;
            // 
            // lbl_truckcount
            // 
            this.lbl_truckcount.AutoSize = true;
            this.lbl_truckcount.Location = new System.Drawing.Point(762, 109);
            this.lbl_truckcount.Name = "lbl_truckcount";
            this.lbl_truckcount.Text = "车数";
            // 
            // truckcount
            // 
            this.truckcount.Location = new System.Drawing.Point(837, 105);
            this.truckcount.Name = "truckcount";
            this.truckcount.Size = new System.Drawing.Size(160, 21);
            this.truckcount.TabIndex = 13;
            // 
            // lbl_trucktype
            // 
            this.lbl_trucktype.AutoSize = true;
            this.lbl_trucktype.Location = new System.Drawing.Point(12, 139);
            this.lbl_trucktype.Name = "lbl_trucktype";
            this.lbl_trucktype.Text = "车型";
            // 
            // trucktype
            // 
            this.trucktype.Location = new System.Drawing.Point(87, 135);
            this.trucktype.Name = "trucktype";
            this.trucktype.Size = new System.Drawing.Size(160, 21);
            this.trucktype.TabIndex = 14;
            // 
            // lbl_sumcount
            // 
            this.lbl_sumcount.AutoSize = true;
            this.lbl_sumcount.Location = new System.Drawing.Point(262, 139);
            this.lbl_sumcount.Name = "lbl_sumcount";
            this.lbl_sumcount.Text = "件数";
            // 
            // sumcount
            // 
            this.sumcount.Location = new System.Drawing.Point(337, 135);
            this.sumcount.Name = "sumcount";
            this.sumcount.Size = new System.Drawing.Size(160, 21);
            this.sumcount.TabIndex = 15;
            // 
            // lbl_goodsname
            // 
            this.lbl_goodsname.AutoSize = true;
            this.lbl_goodsname.Location = new System.Drawing.Point(512, 139);
            this.lbl_goodsname.Name = "lbl_goodsname";
            this.lbl_goodsname.Text = "货物名称";
            // 
            // goodsname
            // 
            this.goodsname.Location = new System.Drawing.Point(587, 135);
            this.goodsname.Name = "goodsname";
            this.goodsname.Size = new System.Drawing.Size(160, 21);
            this.goodsname.TabIndex = 16;
            // 
            // lbl_remarks
            // 
            this.lbl_remarks.AutoSize = true;
            this.lbl_remarks.Location = new System.Drawing.Point(762, 139);
            this.lbl_remarks.Name = "lbl_remarks";
            this.lbl_remarks.Text = "备注";
            // 
            // remarks
            // 
            this.remarks.Location = new System.Drawing.Point(837, 135);
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(160, 21);
            this.remarks.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_AddYs);
            this.groupBox1.Controls.Add(this.Btn_DelYs);
            this.groupBox1.Controls.Add(this.GridYs);
            this.groupBox1.Location = new System.Drawing.Point(12, 175);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 330);
            this.groupBox1.Text = "应收费";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_AddYf);
            this.groupBox2.Controls.Add(this.Btn_DelYf);
            this.groupBox2.Controls.Add(this.GridYf);
            this.groupBox2.Location = new System.Drawing.Point(510, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(490, 330);
            this.groupBox2.Text = "应付费";
            // 
            // Btn_AddYs
            // 
            this.Btn_AddYs.Location = new System.Drawing.Point(8, 18);
            this.Btn_AddYs.Name = "Btn_AddYs";
            this.Btn_AddYs.Size = new System.Drawing.Size(70, 23);
            this.Btn_AddYs.TabIndex = 18;
            this.Btn_AddYs.Text = "新 增";
            this.Btn_AddYs.Click += new System.EventHandler(this.Btn_AddYs_Click);
            // 
            // Btn_DelYs
            // 
            this.Btn_DelYs.Location = new System.Drawing.Point(88, 18);
            this.Btn_DelYs.Name = "Btn_DelYs";
            this.Btn_DelYs.Size = new System.Drawing.Size(70, 23);
            this.Btn_DelYs.TabIndex = 19;
            this.Btn_DelYs.Text = "删 除";
            this.Btn_DelYs.Click += new System.EventHandler(this.Btn_DelYs_Click);
            // 
            // GridYs
            // 
            this.GridYs.AllowUserToAddRows = false;
            this.GridYs.AllowUserToDeleteRows = false;
            this.GridYs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridYs.BackgroundColor = System.Drawing.Color.White;
            this.GridYs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ys_feename,
            this.ys_amount,
            this.ys_currency,
            this.ys_client_no,
            this.ys_remarks});
            this.GridYs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridYs.MultiSelect = false;
            this.GridYs.RowHeadersWidth = 40;
            this.GridYs.Location = new System.Drawing.Point(8, 46);
            this.GridYs.Name = "GridYs";
            this.GridYs.Size = new System.Drawing.Size(474, 276);
            this.GridYs.TabIndex = 20;
            // 
            // ys_feename
            // 
            this.ys_feename.DataPropertyName = "feename";
            this.ys_feename.HeaderText = "费用名称";
            this.ys_feename.Name = "ys_feename";
            // 
            // ys_amount
            // 
            this.ys_amount.DataPropertyName = "amount";
            this.ys_amount.HeaderText = "金额";
            this.ys_amount.Name = "ys_amount";
            // 
            // ys_currency
            // 
            this.ys_currency.DataPropertyName = "currency";
            this.ys_currency.HeaderText = "币制";
            this.ys_currency.Name = "ys_currency";
            // 
            // ys_client_no
            // 
            this.ys_client_no.DataPropertyName = "client_no";
            this.ys_client_no.HeaderText = "结算单位";
            this.ys_client_no.Name = "ys_client_no";
            // 
            // ys_remarks
            // 
            this.ys_remarks.DataPropertyName = "remarks";
            this.ys_remarks.HeaderText = "备注";
            this.ys_remarks.Name = "ys_remarks";
            // 
            // Btn_AddYf
            // 
            this.Btn_AddYf.Location = new System.Drawing.Point(8, 18);
            this.Btn_AddYf.Name = "Btn_AddYf";
            this.Btn_AddYf.Size = new System.Drawing.Size(70, 23);
            this.Btn_AddYf.TabIndex = 21;
            this.Btn_AddYf.Text = "新 增";
            this.Btn_AddYf.Click += new System.EventHandler(this.Btn_AddYf_Click);
            // 
            // Btn_DelYf
            // 
            this.Btn_DelYf.Location = new System.Drawing.Point(88, 18);
            this.Btn_DelYf.Name = "Btn_DelYf";
            this.Btn_DelYf.Size = new System.Drawing.Size(70, 23);
            this.Btn_DelYf.TabIndex = 22;
            this.Btn_DelYf.Text = "删 除";
            this.Btn_DelYf.Click += new System.EventHandler(this.Btn_DelYf_Click);
            // 
            // GridYf
            // 
            this.GridYf.AllowUserToAddRows = false;
            this.GridYf.AllowUserToDeleteRows = false;
            this.GridYf.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridYf.BackgroundColor = System.Drawing.Color.White;
            this.GridYf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yf_feename,
            this.yf_amount,
            this.yf_currency,
            this.yf_client_no,
            this.yf_remarks});
            this.GridYf.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridYf.MultiSelect = false;
            this.GridYf.RowHeadersWidth = 40;
            this.GridYf.Location = new System.Drawing.Point(8, 46);
            this.GridYf.Name = "GridYf";
            this.GridYf.Size = new System.Drawing.Size(474, 276);
            this.GridYf.TabIndex = 23;
            // 
            // yf_feename
            // 
            this.yf_feename.DataPropertyName = "feename";
            this.yf_feename.HeaderText = "费用名称";
            this.yf_feename.Name = "yf_feename";
            // 
            // yf_amount
            // 
            this.yf_amount.DataPropertyName = "amount";
            this.yf_amount.HeaderText = "金额";
            this.yf_amount.Name = "yf_amount";
            // 
            // yf_currency
            // 
            this.yf_currency.DataPropertyName = "currency";
            this.yf_currency.HeaderText = "币制";
            this.yf_currency.Name = "yf_currency";
            // 
            // yf_client_no
            // 
            this.yf_client_no.DataPropertyName = "client_no";
            this.yf_client_no.HeaderText = "结算单位";
            this.yf_client_no.Name = "yf_client_no";
            // 
            // yf_remarks
            // 
            this.yf_remarks.DataPropertyName = "remarks";
            this.yf_remarks.HeaderText = "备注";
            this.yf_remarks.Name = "yf_remarks";
            // 
            // FrmMulInputFee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1012, 515);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.remarks);
            this.Controls.Add(this.lbl_remarks);
            this.Controls.Add(this.goodsname);
            this.Controls.Add(this.lbl_goodsname);
            this.Controls.Add(this.sumcount);
            this.Controls.Add(this.lbl_sumcount);
            this.Controls.Add(this.trucktype);
            this.Controls.Add(this.lbl_trucktype);
            this.Controls.Add(this.truckcount);
            this.Controls.Add(this.lbl_truckcount);
            this.Controls.Add(this.containerno);
            this.Controls.Add(this.lbl_containerno);
            this.Controls.Add(this.consigno);
            this.Controls.Add(this.lbl_consigno);
            this.Controls.Add(this.linkman_tel);
            this.Controls.Add(this.lbl_linkman_tel);
            this.Controls.Add(this.linkman);
            this.Controls.Add(this.lbl_linkman);
            this.Controls.Add(this.tradeunit);
            this.Controls.Add(this.lbl_tradeunit);
            this.Controls.Add(this.customsno);
            this.Controls.Add(this.lbl_customsno);
            this.Controls.Add(this.declarationdate);
            this.Controls.Add(this.lbl_declarationdate);
            this.Controls.Add(this.client_name);
            this.Controls.Add(this.lbl_client_name);
            this.Controls.Add(this.client_no);
            this.Controls.Add(this.lbl_client_no);
            this.Controls.Add(this.customstypeid);
            this.Controls.Add(this.lbl_customstypeid);
            this.Controls.Add(this.numerical_no);
            this.Controls.Add(this.lbl_numerical_no);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Save);
            this.Name = "FrmMulInputFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报关单资料";
            ((System.ComponentModel.ISupportInitialize)(this.GridYs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridYf)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel lbl_numerical_no;
        private MyControls.MyTextBox numerical_no;
        private MyControls.MyLabel lbl_customstypeid;
        private System.Windows.Forms.ComboBox customstypeid;
        private MyControls.MyLabel lbl_client_no;
        private MyControls.MyComTextBox client_no;
        private MyControls.MyLabel lbl_client_name;
        private MyControls.MyTextBox client_name;
        private MyControls.MyLabel lbl_declarationdate;
        private MyControls.MyTextBox declarationdate;
        private MyControls.MyLabel lbl_customsno;
        private MyControls.MyTextBox customsno;
        private MyControls.MyLabel lbl_tradeunit;
        private MyControls.MyTextBox tradeunit;
        private MyControls.MyLabel lbl_linkman;
        private MyControls.MyTextBox linkman;
        private MyControls.MyLabel lbl_linkman_tel;
        private MyControls.MyTextBox linkman_tel;
        private MyControls.MyLabel lbl_consigno;
        private MyControls.MyTextBox consigno;
        private MyControls.MyLabel lbl_containerno;
        private MyControls.MyTextBox containerno;
        private MyControls.MyLabel lbl_truckcount;
        private MyControls.MyTextBox truckcount;
        private MyControls.MyLabel lbl_trucktype;
        private MyControls.MyTextBox trucktype;
        private MyControls.MyLabel lbl_sumcount;
        private MyControls.MyTextBox sumcount;
        private MyControls.MyLabel lbl_goodsname;
        private MyControls.MyTextBox goodsname;
        private MyControls.MyLabel lbl_remarks;
        private MyControls.MyTextBox remarks;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_AddYs;
        private MyControls.MyButton Btn_DelYs;
        private MyControls.MyDataGridView GridYs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ys_feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn ys_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ys_currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn ys_client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn ys_remarks;
        private MyControls.MyButton Btn_AddYf;
        private MyControls.MyButton Btn_DelYf;
        private MyControls.MyDataGridView GridYf;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf_feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf_currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf_client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn yf_remarks;
    }
}
