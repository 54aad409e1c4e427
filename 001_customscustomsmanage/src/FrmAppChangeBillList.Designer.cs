namespace customs.customsmanage
{
    partial class FrmAppChangeBillList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppChangeBillList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mqtyday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subscribedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrybillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyancetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trucktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mianprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TradeCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntyPortCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DespPortCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_ChangeBill = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_NotRead = new System.Windows.Forms.ToolStripMenuItem();
            this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.MainTool.SuspendLayout();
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
            this.groupBox1.Location = new System.Drawing.Point(0, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1345, 562);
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
            this.Btn_Select.Visible = false;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvlist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = System.Drawing.Color.White;
            this.dgvlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.numerical_no,
            this.clientname,
            this.shipcol,
            this.Hddate,
            this.Mt,
            this.Mqtyday,
            this.AppPlan,
            this.linkman,
            this.linkman_tel,
            this.custom_stype,
            this.subscribedate,
            this.carrybillno,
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
            this.trademethod,
            this.conveyance,
            this.conveyancetype,
            this.consigno,
            this.truckcount,
            this.containerno,
            this.trucktype,
            this.goodsname,
            this.currency,
            this.mianprc,
            this.packages,
            this.amount,
            this.grossweight,
            this.netweight,
            this.TradeCountry,
            this.GoodsPlace,
            this.EntyPortCode,
            this.DespPortCode,
            this.CusTitle,
            this.sumcount,
            this.CompleteSata,
            this.username,
            this.billdate,
            this.Column1,
            this.customsid,
            this.client_no});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvlist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new System.Drawing.Point(1, 6);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvlist.RowHeight = 23;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "selec";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1340, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 0;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            // Mono's check-box cell refuses FlatStyle.Popup (it throws); Flat looks alike.
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Visible = false;
            this.selec.Width = 35;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "流水号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 88;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "clientname";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "委托单位";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // shipcol
            // 
            this.shipcol.DataPropertyName = "shipcol";
            this.shipcol.HeaderText = "送货车牌";
            this.shipcol.Name = "shipcol";
            this.shipcol.ReadOnly = true;
            this.shipcol.Width = 150;
            // 
            // Hddate
            // 
            this.Hddate.DataPropertyName = "Hddate";
            this.Hddate.HeaderText = "申报预约日";
            this.Hddate.Name = "Hddate";
            this.Hddate.ReadOnly = true;
            // 
            // Mt
            // 
            this.Mt.DataPropertyName = "Mt";
            this.Mt.HeaderText = "预提柜状态";
            this.Mt.Name = "Mt";
            this.Mt.ReadOnly = true;
            // 
            // Mqtyday
            // 
            this.Mqtyday.DataPropertyName = "Mqtyday";
            this.Mqtyday.HeaderText = "免柜期";
            this.Mqtyday.Name = "Mqtyday";
            this.Mqtyday.ReadOnly = true;
            // 
            // AppPlan
            // 
            this.AppPlan.DataPropertyName = "AppPlan";
            this.AppPlan.HeaderText = "放行方式";
            this.AppPlan.Name = "AppPlan";
            this.AppPlan.ReadOnly = true;
            // 
            // linkman
            // 
            this.linkman.DataPropertyName = "linkman";
            this.linkman.HeaderText = "联系人";
            this.linkman.Name = "linkman";
            this.linkman.ReadOnly = true;
            this.linkman.Width = 80;
            // 
            // linkman_tel
            // 
            this.linkman_tel.DataPropertyName = "linkman_tel";
            this.linkman_tel.HeaderText = "联系方式";
            this.linkman_tel.Name = "linkman_tel";
            this.linkman_tel.ReadOnly = true;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "custom_stype";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.Format = "d";
            dataGridViewCellStyle26.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle26;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "通关方式";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // subscribedate
            // 
            this.subscribedate.DataPropertyName = "subscribedate";
            this.subscribedate.HeaderText = "预录入日期";
            this.subscribedate.Name = "subscribedate";
            this.subscribedate.ReadOnly = true;
            this.subscribedate.Width = 78;
            // 
            // carrybillno
            // 
            this.carrybillno.DataPropertyName = "carrybillno";
            this.carrybillno.HeaderText = "运单号";
            this.carrybillno.Name = "carrybillno";
            this.carrybillno.ReadOnly = true;
            this.carrybillno.Width = 78;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle27;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "通关号码";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // exportdate
            // 
            this.exportdate.DataPropertyName = "exportdate";
            this.exportdate.HeaderText = "汇总清单";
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
            this.port.HeaderText = "报关口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "收货人";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 200;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "发货人";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 200;
            // 
            // arrive
            // 
            this.arrive.DataPropertyName = "arrive";
            this.arrive.FillWeight = 35F;
            this.arrive.HeaderText = "抵运港";
            this.arrive.Name = "arrive";
            this.arrive.ReadOnly = true;
            // 
            // ladeport
            // 
            this.ladeport.DataPropertyName = "ladeport";
            this.ladeport.HeaderText = "成交方式";
            this.ladeport.Name = "ladeport";
            this.ladeport.ReadOnly = true;
            // 
            // bargainon
            // 
            this.bargainon.DataPropertyName = "bargainon";
            this.bargainon.FillWeight = 38F;
            this.bargainon.HeaderText = "成交价格";
            this.bargainon.Name = "bargainon";
            this.bargainon.ReadOnly = true;
            this.bargainon.Width = 70;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.FillWeight = 40F;
            this.trademethod.HeaderText = "贸易国别";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 90;
            // 
            // conveyance
            // 
            this.conveyance.DataPropertyName = "conveyance";
            this.conveyance.HeaderText = "运输方式";
            this.conveyance.Name = "conveyance";
            this.conveyance.ReadOnly = true;
            this.conveyance.Width = 88;
            // 
            // conveyancetype
            // 
            this.conveyancetype.DataPropertyName = "conveyancetype";
            this.conveyancetype.HeaderText = "货柜状态";
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.ReadOnly = true;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "海运提单";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            // 
            // truckcount
            // 
            this.truckcount.DataPropertyName = "truckcount";
            this.truckcount.HeaderText = "拖车数";
            this.truckcount.Name = "truckcount";
            this.truckcount.ReadOnly = true;
            this.truckcount.Width = 58;
            // 
            // containerno
            // 
            this.containerno.DataPropertyName = "containerno";
            this.containerno.HeaderText = "柜号";
            this.containerno.Name = "containerno";
            this.containerno.ReadOnly = true;
            this.containerno.Width = 200;
            // 
            // trucktype
            // 
            this.trucktype.DataPropertyName = "trucktype";
            this.trucktype.HeaderText = "送货方式";
            this.trucktype.Name = "trucktype";
            this.trucktype.ReadOnly = true;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "报关品名";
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
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mianprc.DefaultCellStyle = dataGridViewCellStyle28;
            this.mianprc.HeaderText = "成交价";
            this.mianprc.Name = "mianprc";
            this.mianprc.ReadOnly = true;
            this.mianprc.Width = 80;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle29;
            this.packages.FillWeight = 30F;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle31;
            this.amount.HeaderText = "报关总价";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle32;
            this.grossweight.HeaderText = "毛料重量";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            this.grossweight.Width = 88;
            // 
            // netweight
            // 
            this.netweight.DataPropertyName = "netweight";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netweight.DefaultCellStyle = dataGridViewCellStyle33;
            this.netweight.HeaderText = "净重";
            this.netweight.Name = "netweight";
            this.netweight.ReadOnly = true;
            this.netweight.Width = 88;
            // 
            // TradeCountry
            // 
            this.TradeCountry.DataPropertyName = "TradeCountry";
            this.TradeCountry.HeaderText = "运抵国别";
            this.TradeCountry.Name = "TradeCountry";
            this.TradeCountry.ReadOnly = true;
            this.TradeCountry.Width = 88;
            // 
            // GoodsPlace
            // 
            this.GoodsPlace.DataPropertyName = "GoodsPlace";
            this.GoodsPlace.HeaderText = "生产国";
            this.GoodsPlace.Name = "GoodsPlace";
            this.GoodsPlace.ReadOnly = true;
            // 
            // EntyPortCode
            // 
            this.EntyPortCode.DataPropertyName = "EntyPortCode";
            this.EntyPortCode.HeaderText = "进境口岸";
            this.EntyPortCode.Name = "EntyPortCode";
            this.EntyPortCode.ReadOnly = true;
            this.EntyPortCode.Width = 88;
            // 
            // DespPortCode
            // 
            this.DespPortCode.DataPropertyName = "DespPortCode";
            this.DespPortCode.HeaderText = "出境口岸";
            this.DespPortCode.Name = "DespPortCode";
            this.DespPortCode.ReadOnly = true;
            this.DespPortCode.Width = 88;
            // 
            // CusTitle
            // 
            this.CusTitle.DataPropertyName = "CusTitle";
            this.CusTitle.HeaderText = "表头备注";
            this.CusTitle.Name = "CusTitle";
            this.CusTitle.ReadOnly = true;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle34;
            this.sumcount.HeaderText = "表体数";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 58;
            // 
            // CompleteSata
            // 
            this.CompleteSata.DataPropertyName = "CompleteSata";
            this.CompleteSata.HeaderText = "完成进度";
            this.CompleteSata.Name = "CompleteSata";
            this.CompleteSata.ReadOnly = true;
            this.CompleteSata.Width = 68;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.FillWeight = 30F;
            this.username.HeaderText = "客服姓名";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 75;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle35.Format = "yyyy/MM/dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle35;
            this.billdate.HeaderText = "制单日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 68;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.ReadOnly = true;
            this.customsid.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.ReadOnly = true;
            this.client_no.Visible = false;
            // 
            // Lbl_amt
            // 
            this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_amt.Location = new System.Drawing.Point(930, 541);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new System.Drawing.Size(94, 15);
            this.Lbl_amt.TabIndex = 7;
            this.Lbl_amt.Text = "00.00";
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
            this.label1.Text = "申报合计：";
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
            this.toolStripSeparator,
            this.Btn_ChangeBill,
            this.toolStripSeparator2,
            this.btn_qry});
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
            this.btn_close.Text = "关闭(&C)";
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
            this.Btn_Out.Text = "导出(&Z)";
            // 
            // Btn_OutList
            // 
            this.Btn_OutList.Name = "Btn_OutList";
            this.Btn_OutList.Size = new System.Drawing.Size(118, 22);
            this.Btn_OutList.Text = "导出为新Excel";
            this.Btn_OutList.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_ChangeBill
            // 
            this.Btn_ChangeBill.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_ChangeBill.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ChangeBill.Image")));
            this.Btn_ChangeBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_ChangeBill.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_ChangeBill.Name = "Btn_ChangeBill";
            this.Btn_ChangeBill.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_ChangeBill.Size = new System.Drawing.Size(70, 24);
            this.Btn_ChangeBill.Text = "变更单(&G)";
            this.Btn_ChangeBill.Click += new System.EventHandler(this.Btn_ChangeBill_Click);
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
            this.btn_qry.Text = "查询(&Q)";
            this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
            // 
            // Btn_OneDay
            // 
            this.Btn_OneDay.Name = "Btn_OneDay";
            this.Btn_OneDay.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneDay.Text = "一键点揪";
            this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
            // 
            // Btn_NotRead
            // 
            this.Btn_NotRead.Name = "Btn_NotRead";
            this.Btn_NotRead.Size = new System.Drawing.Size(130, 22);
            this.Btn_NotRead.Text = "当天录入委托";
            this.Btn_NotRead.Click += new System.EventHandler(this.Btn_NotRead_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon_warning32.png");
            this.imageList1.Images.SetKeyName(1, "icon_warning.png");
            this.imageList1.Images.SetKeyName(2, "arrowup.png");
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "快捷查询关键词:提运单号 | 报关单号 | 委托单位等";
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(254, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmAppChangeBillList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1345, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAppChangeBillList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "AppChangeBill";
            this.Text = "补充通关单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAppChangeBillList_FormClosing);
            this.Load += new System.EventHandler(this.FrmAppChangeBillList_Load);
            this.Click += new System.EventHandler(this.Btn_Out_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public MyControls.MyDataGridView dgvlist;
        private System.Windows.Forms.Label Lbl_amt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.ToolStrip MainTool;
        protected System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDay;
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripDropDownButton Btn_Out;
        private System.Windows.Forms.ToolStripMenuItem Btn_OutList;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.ToolStripMenuItem Btn_NotRead;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton Btn_ChangeBill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mqtyday;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn subscribedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn carrybillno;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn trademethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyance;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyancetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerno;
        private System.Windows.Forms.DataGridViewTextBoxColumn trucktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn mianprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn netweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn TradeCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntyPortCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DespPortCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompleteSata;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
    }
}
