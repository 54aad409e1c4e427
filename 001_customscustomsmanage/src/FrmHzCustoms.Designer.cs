namespace customs.customsmanage
{
    partial class FrmHzCustoms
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHzCustoms));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("出口");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("进口");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("客户类型", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tybm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ladeport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bargainon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mianprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompleteSata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lbl_amt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new System.Windows.Forms.ToolStripDropDownButton();
            this.Btn_OutList = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ImportQp = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Xml = new System.Windows.Forms.ToolStripButton();
            this.Btn_NoApprove = new System.Windows.Forms.ToolStripButton();
            this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
            this.btn_del = new System.Windows.Forms.ToolStripButton();
            this.btn_modify = new System.Windows.Forms.ToolStripButton();
            this.btn_new = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_NotRead = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_refesh = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_SendFail = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_SendProce = new System.Windows.Forms.ToolStripMenuItem();
            this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GrbType = new System.Windows.Forms.GroupBox();
            this.TVwList = new System.Windows.Forms.TreeView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.MainTool.SuspendLayout();
            this.GrbType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.dgvlist);
            this.groupBox1.Controls.Add(this.Lbl_amt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(197, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1148, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Location = new System.Drawing.Point(51, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 27;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvlist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = System.Drawing.Color.White;
            this.dgvlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.isAuditing,
            this.isRead,
            this.numerical_no,
            this.clientname,
            this.custom_stype,
            this.tybm,
            this.customsno,
            this.exportdate,
            this.contractno,
            this.declarationdate,
            this.port,
            this.tradeunit,
            this.consigner,
            this.arrive,
            this.ladeport,
            this.bargainon,
            this.conveyance,
            this.consigno,
            this.containerno,
            this.goodsname,
            this.currency,
            this.mianprc,
            this.packages,
            this.amount,
            this.grossweight,
            this.netweight,
            this.trademethod,
            this.CusTitle,
            this.sumcount,
            this.CompleteSata,
            this.username,
            this.billdate,
            this.Column1,
            this.customsid,
            this.client_no});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new System.Drawing.Point(1, 6);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeight = 23;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "selec";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1143, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 0;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "yes";
            // Mono's check-box cell refuses FlatStyle.Popup (it throws); Flat looks alike.
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 35;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "isAuditing";
            this.isAuditing.HeaderText = "审核";
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 45;
            // 
            // isRead
            // 
            this.isRead.DataPropertyName = "isRead";
            this.isRead.HeaderText = "状态";
            this.isRead.Name = "isRead";
            this.isRead.ReadOnly = true;
            this.isRead.Width = 45;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "自编号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 88;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "clientname";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "客户名称";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "custom_stype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle6;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "报关类型";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // tybm
            // 
            this.tybm.DataPropertyName = "tybm";
            this.tybm.HeaderText = "统一编号";
            this.tybm.Name = "tybm";
            this.tybm.ReadOnly = true;
            this.tybm.Width = 120;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle7;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "报关单号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // exportdate
            // 
            this.exportdate.DataPropertyName = "exportdate";
            this.exportdate.HeaderText = "进出口日期";
            this.exportdate.Name = "exportdate";
            this.exportdate.ReadOnly = true;
            this.exportdate.Width = 68;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "合同号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            this.declarationdate.FillWeight = 40F;
            this.declarationdate.HeaderText = "申报日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 80;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.FillWeight = 38F;
            this.port.HeaderText = "口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "经营单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 200;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "收发货人";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 200;
            // 
            // arrive
            // 
            this.arrive.DataPropertyName = "arrive";
            this.arrive.FillWeight = 35F;
            this.arrive.HeaderText = "运抵国";
            this.arrive.Name = "arrive";
            this.arrive.ReadOnly = true;
            // 
            // ladeport
            // 
            this.ladeport.DataPropertyName = "ladeport";
            this.ladeport.HeaderText = "装货港";
            this.ladeport.Name = "ladeport";
            this.ladeport.ReadOnly = true;
            // 
            // bargainon
            // 
            this.bargainon.DataPropertyName = "bargainon";
            this.bargainon.FillWeight = 38F;
            this.bargainon.HeaderText = "成交方式";
            this.bargainon.Name = "bargainon";
            this.bargainon.ReadOnly = true;
            this.bargainon.Width = 70;
            // 
            // conveyance
            // 
            this.conveyance.DataPropertyName = "conveyance";
            this.conveyance.HeaderText = "运输工具";
            this.conveyance.Name = "conveyance";
            this.conveyance.ReadOnly = true;
            this.conveyance.Width = 88;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "提运单号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            // 
            // containerno
            // 
            this.containerno.DataPropertyName = "containerno";
            this.containerno.HeaderText = "集装箱号";
            this.containerno.Name = "containerno";
            this.containerno.Width = 200;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "商品名称";
            this.goodsname.Name = "goodsname";
            this.goodsname.ReadOnly = true;
            this.goodsname.Width = 130;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            this.currency.HeaderText = "币制";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.Width = 60;
            // 
            // mianprc
            // 
            this.mianprc.DataPropertyName = "mianprc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mianprc.DefaultCellStyle = dataGridViewCellStyle8;
            this.mianprc.HeaderText = "总价";
            this.mianprc.Name = "mianprc";
            this.mianprc.ReadOnly = true;
            this.mianprc.Width = 80;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle9;
            this.packages.FillWeight = 30F;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle11;
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            this.grossweight.Width = 88;
            // 
            // netweight
            // 
            this.netweight.DataPropertyName = "netweight";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netweight.DefaultCellStyle = dataGridViewCellStyle12;
            this.netweight.HeaderText = "净重";
            this.netweight.Name = "netweight";
            this.netweight.ReadOnly = true;
            this.netweight.Width = 88;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.FillWeight = 40F;
            this.trademethod.HeaderText = "贸易方式";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 90;
            // 
            // CusTitle
            // 
            this.CusTitle.DataPropertyName = "CusTitle";
            this.CusTitle.HeaderText = "客户类型";
            this.CusTitle.Name = "CusTitle";
            this.CusTitle.ReadOnly = true;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumcount.HeaderText = "项数";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 58;
            // 
            // CompleteSata
            // 
            this.CompleteSata.DataPropertyName = "CompleteSata";
            this.CompleteSata.HeaderText = "完成状态";
            this.CompleteSata.Name = "CompleteSata";
            this.CompleteSata.ReadOnly = true;
            this.CompleteSata.Width = 68;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.FillWeight = 30F;
            this.username.HeaderText = "录入人";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 75;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle14.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle14;
            this.billdate.HeaderText = "录入日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 68;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.Visible = false;
            // 
            // Lbl_amt
            // 
            this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_amt.Location = new System.Drawing.Point(832, 541);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new System.Drawing.Size(94, 15);
            this.Lbl_amt.TabIndex = 7;
            this.Lbl_amt.Text = "0.00";
            this.Lbl_amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(11, 543);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "合计：";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pic_show
            // 
            this.pic_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pic_show.Location = new System.Drawing.Point(3, 548);
            this.pic_show.Name = "pic_show";
            this.pic_show.Size = new System.Drawing.Size(0, 0);
            this.pic_show.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_show.TabIndex = 3;
            this.pic_show.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1345, 0);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_ImportQp,
            this.btn_print,
            this.toolStripSeparator,
            this.Btn_Xml,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.btn_del,
            this.btn_modify,
            this.btn_new,
            this.toolStripSeparator2,
            this.btn_qry,
            this.Btn_refesh});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1345, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_close.Size = new System.Drawing.Size(68, 24);
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OutList});
            this.Btn_Out.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(77, 24);
            this.Btn_Out.Text = "导出";
            // 
            // Btn_OutList
            // 
            this.Btn_OutList.Name = "Btn_OutList";
            this.Btn_OutList.Size = new System.Drawing.Size(118, 22);
            this.Btn_OutList.Text = "导出列表";
            this.Btn_OutList.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_ImportQp
            // 
            this.Btn_ImportQp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_ImportQp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_ImportQp.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ImportQp.Image")));
            this.Btn_ImportQp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_ImportQp.Name = "Btn_ImportQp";
            this.Btn_ImportQp.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_ImportQp.Size = new System.Drawing.Size(70, 24);
            this.Btn_ImportQp.Text = "附件";
            this.Btn_ImportQp.ToolTipText = "导入附件";
            this.Btn_ImportQp.Click += new System.EventHandler(this.Btn_ImportQp_Click_1);
            // 
            // btn_print
            // 
            this.btn_print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_print.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_print.Size = new System.Drawing.Size(77, 24);
            this.btn_print.Text = "打印";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Xml
            // 
            this.Btn_Xml.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Xml.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Xml.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Xml.Image")));
            this.Btn_Xml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Xml.Name = "Btn_Xml";
            this.Btn_Xml.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Xml.Size = new System.Drawing.Size(74, 24);
            this.Btn_Xml.Text = "报文";
            this.Btn_Xml.ToolTipText = "生成报关数据";
            this.Btn_Xml.Click += new System.EventHandler(this.Btn_Xml_Click);
            // 
            // Btn_NoApprove
            // 
            this.Btn_NoApprove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_NoApprove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_NoApprove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_NoApprove.Image")));
            this.Btn_NoApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoApprove.Name = "Btn_NoApprove";
            this.Btn_NoApprove.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_NoApprove.Size = new System.Drawing.Size(68, 24);
            this.Btn_NoApprove.Text = "退审";
            this.Btn_NoApprove.Click += new System.EventHandler(this.Btn_NoApprove_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Approve.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.ToolTipText = "生成审核金额";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // btn_del
            // 
            this.btn_del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_del.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.Image")));
            this.btn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_del.Name = "btn_del";
            this.btn_del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_del.Size = new System.Drawing.Size(68, 24);
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_modify.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_modify.Image = ((System.Drawing.Image)(resources.GetObject("btn_modify.Image")));
            this.btn_modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_modify.Size = new System.Drawing.Size(68, 24);
            this.btn_modify.Text = "修改";
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_new
            // 
            this.btn_new.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CopyData});
            this.btn_new.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_new.Size = new System.Drawing.Size(80, 24);
            this.btn_new.Text = "新建";
            this.btn_new.ButtonClick += new System.EventHandler(this.btn_new_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(118, 22);
            this.Btn_CopyData.Text = "复制新建";
            this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btn_qry
            // 
            this.btn_qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OneDay,
            this.Btn_NotRead});
            this.btn_qry.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_qry.Size = new System.Drawing.Size(80, 24);
            this.btn_qry.Text = "查询";
            this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
            // 
            // Btn_OneDay
            // 
            this.Btn_OneDay.Name = "Btn_OneDay";
            this.Btn_OneDay.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneDay.Text = "快速查询";
            this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
            // 
            // Btn_NotRead
            // 
            this.Btn_NotRead.Name = "Btn_NotRead";
            this.Btn_NotRead.Size = new System.Drawing.Size(130, 22);
            this.Btn_NotRead.Text = "未生成报文";
            this.Btn_NotRead.Click += new System.EventHandler(this.Btn_NotRead_Click);
            // 
            // Btn_refesh
            // 
            this.Btn_refesh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_refesh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SendFail,
            this.Btn_SendProce});
            this.Btn_refesh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_refesh.Image")));
            this.Btn_refesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_refesh.Name = "Btn_refesh";
            this.Btn_refesh.Size = new System.Drawing.Size(79, 24);
            this.Btn_refesh.Text = "回执";
            this.Btn_refesh.ToolTipText = "查看回执";
            this.Btn_refesh.ButtonClick += new System.EventHandler(this.Btn_refesh_ButtonClick);
            // 
            // Btn_SendFail
            // 
            this.Btn_SendFail.Name = "Btn_SendFail";
            this.Btn_SendFail.Size = new System.Drawing.Size(142, 22);
            this.Btn_SendFail.Text = "发送失败";
            this.Btn_SendFail.Click += new System.EventHandler(this.Btn_SendFail_Click);
            // 
            // Btn_SendProce
            // 
            this.Btn_SendProce.Name = "Btn_SendProce";
            this.Btn_SendProce.Size = new System.Drawing.Size(142, 22);
            this.Btn_SendProce.Text = "处理状态";
            this.Btn_SendProce.Click += new System.EventHandler(this.Btn_SendProce_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入关键字回车查询";
            this.TxtSearch.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(301, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "select.png");
            this.imageList1.Images.SetKeyName(1, "item.png");
            this.imageList1.Images.SetKeyName(2, "root.png");
            // 
            // GrbType
            // 
            this.GrbType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GrbType.Controls.Add(this.TVwList);
            this.GrbType.Location = new System.Drawing.Point(0, 23);
            this.GrbType.Name = "GrbType";
            this.GrbType.Size = new System.Drawing.Size(193, 562);
            this.GrbType.TabIndex = 26;
            this.GrbType.TabStop = false;
            // 
            // TVwList
            // 
            this.TVwList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TVwList.BackColor = System.Drawing.Color.White;
            this.TVwList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVwList.ImageIndex = 1;
            this.TVwList.ImageList = this.imageList1;
            this.TVwList.Location = new System.Drawing.Point(6, 12);
            this.TVwList.Name = "TVwList";
            treeNode1.BackColor = System.Drawing.Color.White;
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "2";
            treeNode1.Tag = "type";
            treeNode1.Text = "出口";
            treeNode2.BackColor = System.Drawing.Color.White;
            treeNode2.ForeColor = System.Drawing.Color.Black;
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "3";
            treeNode2.Tag = "type";
            treeNode2.Text = "进口";
            treeNode3.BackColor = System.Drawing.Color.White;
            treeNode3.ForeColor = System.Drawing.Color.Black;
            treeNode3.ImageIndex = 2;
            treeNode3.Name = "Root";
            treeNode3.SelectedImageIndex = 2;
            treeNode3.Tag = "";
            treeNode3.Text = "客户类型";
            this.TVwList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.TVwList.SelectedImageIndex = 0;
            this.TVwList.Size = new System.Drawing.Size(183, 544);
            this.TVwList.TabIndex = 3;
            this.TVwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVwList_AfterSelect);
            // 
            // FrmHzCustoms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1345, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.GrbType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHzCustoms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "HzCustoms";
            this.Text = "报关合同";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHzCustoms_FormClosing);
            this.Load += new System.EventHandler(this.FrmHzCustoms_Load);
            this.Click += new System.EventHandler(this.Btn_Out_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.GrbType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label Lbl_amt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btn_modify;
        private System.Windows.Forms.ToolStripButton btn_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.ToolStrip MainTool;
        protected System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView dgvlist;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDay;
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private System.Windows.Forms.ToolStripDropDownButton btn_print;
        private System.Windows.Forms.ToolStripButton Btn_ImportQp;
        private System.Windows.Forms.ToolStripDropDownButton Btn_Out;
        private System.Windows.Forms.ToolStripMenuItem Btn_OutList;
        private System.Windows.Forms.ToolStripButton Btn_Xml;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.ToolStripMenuItem Btn_NotRead;
        private System.Windows.Forms.ToolStripButton Btn_NoApprove;
        private System.Windows.Forms.ToolStripButton Btn_Approve;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox GrbType;
        private System.Windows.Forms.TreeView TVwList;
        private System.Windows.Forms.ToolStripSplitButton btn_new;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn isRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn tybm;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigner;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ladeport;
        private System.Windows.Forms.DataGridViewTextBoxColumn bargainon;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyance;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerno;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn mianprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn netweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn trademethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompleteSata;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.ToolStripSplitButton Btn_refesh;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendFail;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendProce;
    }
}
