namespace customs.customsmanage
{
    partial class FrmTruckList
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

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTruckList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec_cw = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isZt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aimport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truck_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truck_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mqtyday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DcCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signoYq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custodytel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Slinker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PdWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PdVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckLinker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trucktel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivertel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carry_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarryFee_Bj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomstruckID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_in_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lbl_amt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Bgd = new System.Windows.Forms.ToolStripButton();
            this.Btn_Xiug = new System.Windows.Forms.ToolStripButton();
            this.Btn_Cancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ThreeDay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OneMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.Btn_SendRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.货主签收单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出口装货通知单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Carry = new System.Windows.Forms.ToolStripButton();
            this.btn_Send = new System.Windows.Forms.ToolStripButton();
            this.btn_modify = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_CancelZy = new System.Windows.Forms.ToolStripMenuItem();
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
            this.groupBox1.Size = new System.Drawing.Size(1304, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.Btn_Select.Location = new System.Drawing.Point(48, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 8;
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
            this.selec_cw,
            this.isZt,
            this.isSend,
            this.clientname,
            this.numerical_no,
            this.custom_stype,
            this.customsno,
            this.port,
            this.consigno,
            this.aimport,
            this.goodsname,
            this.packages,
            this.declarationdate,
            this.tradeunit,
            this.trademethod,
            this.contractno,
            this.amount,
            this.grossweight,
            this.truck_no,
            this.truck_type,
            this.shipcol,
            this.Hddate,
            this.Mqtyday,
            this.Mt,
            this.AppPlan,
            this.DcCol,
            this.Hdate,
            this.signo,
            this.signotime,
            this.signoYq,
            this.Checktype,
            this.Jypt,
            this.custodytel,
            this.notice,
            this.Saddress,
            this.area,
            this.Slinker,
            this.Stel,
            this.Sdate,
            this.Gls,
            this.PdWeight,
            this.PdVol,
            this.Yq,
            this.TruckCol,
            this.TruckLinker,
            this.Trucktel,
            this.driver,
            this.drivertel,
            this.carno,
            this.SendType,
            this.Carry_Fee,
            this.CarryFee_Bj,
            this.Chetype,
            this.Shtype,
            this.Column1,
            this.customsid,
            this.CustomstruckID,
            this.client_no,
            this.is_in_out});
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
            this.dgvlist.Numno = false;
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
            this.dgvlist.SelectColName = "selec_cw";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1299, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 0;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvlist_RowPostPaint);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec_cw
            // 
            this.selec_cw.DataPropertyName = "selec_cw";
            this.selec_cw.FalseValue = "0";
            this.selec_cw.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec_cw.Frozen = true;
            this.selec_cw.HeaderText = "";
            this.selec_cw.Name = "selec_cw";
            this.selec_cw.TrueValue = "1";
            this.selec_cw.Width = 30;
            // 
            // isZt
            // 
            this.isZt.DataPropertyName = "isZt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isZt.DefaultCellStyle = dataGridViewCellStyle6;
            this.isZt.Frozen = true;
            this.isZt.HeaderText = "Confirmed";
            this.isZt.Name = "isZt";
            this.isZt.ReadOnly = true;
            this.isZt.Width = 40;
            // 
            // isSend
            // 
            this.isSend.DataPropertyName = "isSend";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isSend.DefaultCellStyle = dataGridViewCellStyle7;
            this.isSend.Frozen = true;
            this.isSend.HeaderText = "Sent";
            this.isSend.Name = "isSend";
            this.isSend.ReadOnly = true;
            this.isSend.Width = 40;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "turntype";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "Client";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "Number";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "customstype";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle8;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "Declaration Type";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle9;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "Declaration No.";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.FillWeight = 38F;
            this.port.HeaderText = "Port";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "Consignment No.";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            this.consigno.Width = 120;
            // 
            // aimport
            // 
            this.aimport.DataPropertyName = "aimport";
            this.aimport.FillWeight = 38F;
            this.aimport.HeaderText = "Destination Port";
            this.aimport.Name = "aimport";
            this.aimport.ReadOnly = true;
            this.aimport.Width = 70;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "Goods";
            this.goodsname.Name = "goodsname";
            this.goodsname.ReadOnly = true;
            this.goodsname.Width = 130;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle10;
            this.packages.FillWeight = 30F;
            this.packages.HeaderText = "Packages";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            this.declarationdate.FillWeight = 40F;
            this.declarationdate.HeaderText = "Declaration Date";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 80;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "Trading Unit";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 165;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.FillWeight = 40F;
            this.trademethod.HeaderText = "Trade Method";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 90;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "Contract No.";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle11;
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Visible = false;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle12;
            this.grossweight.HeaderText = "Gross Weight";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            // 
            // truck_no
            // 
            this.truck_no.DataPropertyName = "truck_no";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.truck_no.DefaultCellStyle = dataGridViewCellStyle13;
            this.truck_no.HeaderText = "Trucks";
            this.truck_no.Name = "truck_no";
            this.truck_no.ReadOnly = true;
            this.truck_no.Width = 88;
            // 
            // truck_type
            // 
            this.truck_type.DataPropertyName = "trucktype";
            this.truck_type.HeaderText = "Truck Type";
            this.truck_type.Name = "truck_type";
            this.truck_type.ReadOnly = true;
            // 
            // shipcol
            // 
            this.shipcol.DataPropertyName = "shipcol";
            this.shipcol.HeaderText = "Shipping Company";
            this.shipcol.Name = "shipcol";
            this.shipcol.ReadOnly = true;
            this.shipcol.Width = 150;
            // 
            // Hddate
            // 
            this.Hddate.DataPropertyName = "Hddate";
            this.Hddate.HeaderText = "Cargo Date";
            this.Hddate.Name = "Hddate";
            this.Hddate.ReadOnly = true;
            this.Hddate.Width = 80;
            // 
            // Mqtyday
            // 
            this.Mqtyday.DataPropertyName = "Mqtyday";
            this.Mqtyday.HeaderText = "Days";
            this.Mqtyday.Name = "Mqtyday";
            this.Mqtyday.ReadOnly = true;
            this.Mqtyday.Width = 50;
            // 
            // Mt
            // 
            this.Mt.DataPropertyName = "Mt";
            this.Mt.HeaderText = "Terminal";
            this.Mt.Name = "Mt";
            this.Mt.ReadOnly = true;
            this.Mt.Width = 80;
            // 
            // AppPlan
            // 
            this.AppPlan.DataPropertyName = "AppPlan";
            this.AppPlan.HeaderText = "Plan";
            this.AppPlan.Name = "AppPlan";
            this.AppPlan.ReadOnly = true;
            this.AppPlan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AppPlan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AppPlan.Width = 110;
            // 
            // DcCol
            // 
            this.DcCol.DataPropertyName = "DcCol";
            this.DcCol.HeaderText = "Warehouse";
            this.DcCol.Name = "DcCol";
            this.DcCol.ReadOnly = true;
            this.DcCol.Width = 150;
            // 
            // Hdate
            // 
            this.Hdate.DataPropertyName = "Hdate";
            this.Hdate.HeaderText = "Date";
            this.Hdate.Name = "Hdate";
            this.Hdate.ReadOnly = true;
            this.Hdate.Width = 80;
            // 
            // signo
            // 
            this.signo.DataPropertyName = "signo";
            this.signo.HeaderText = "Signer";
            this.signo.Name = "signo";
            this.signo.ReadOnly = true;
            // 
            // signotime
            // 
            this.signotime.DataPropertyName = "signotime";
            this.signotime.HeaderText = "Sign Time";
            this.signotime.Name = "signotime";
            // 
            // signoYq
            // 
            this.signoYq.DataPropertyName = "signoYq";
            this.signoYq.HeaderText = "Sign Requirement";
            this.signoYq.Name = "signoYq";
            this.signoYq.ReadOnly = true;
            this.signoYq.Width = 120;
            // 
            // Checktype
            // 
            this.Checktype.DataPropertyName = "Checktype";
            this.Checktype.HeaderText = "Check Type";
            this.Checktype.Name = "Checktype";
            this.Checktype.ReadOnly = true;
            // 
            // Jypt
            // 
            this.Jypt.DataPropertyName = "Jypt";
            this.Jypt.HeaderText = "Inspection";
            this.Jypt.Name = "Jypt";
            this.Jypt.ReadOnly = true;
            // 
            // custodytel
            // 
            this.custodytel.DataPropertyName = "custodytel";
            this.custodytel.HeaderText = "Custody Tel";
            this.custodytel.Name = "custodytel";
            this.custodytel.ReadOnly = true;
            // 
            // notice
            // 
            this.notice.DataPropertyName = "notice";
            this.notice.HeaderText = "Notice";
            this.notice.Name = "notice";
            this.notice.Width = 150;
            // 
            // Saddress
            // 
            this.Saddress.DataPropertyName = "Saddress";
            this.Saddress.HeaderText = "Delivery Address";
            this.Saddress.Name = "Saddress";
            this.Saddress.ReadOnly = true;
            this.Saddress.Width = 160;
            // 
            // area
            // 
            this.area.DataPropertyName = "area";
            this.area.HeaderText = "Area";
            this.area.Name = "area";
            this.area.ReadOnly = true;
            // 
            // Slinker
            // 
            this.Slinker.DataPropertyName = "Slinker";
            this.Slinker.HeaderText = "Delivery Contact";
            this.Slinker.Name = "Slinker";
            this.Slinker.ReadOnly = true;
            // 
            // Stel
            // 
            this.Stel.DataPropertyName = "Stel";
            this.Stel.HeaderText = "Delivery Tel";
            this.Stel.Name = "Stel";
            this.Stel.ReadOnly = true;
            // 
            // Sdate
            // 
            this.Sdate.DataPropertyName = "Sdate";
            this.Sdate.HeaderText = "Delivery Date";
            this.Sdate.Name = "Sdate";
            this.Sdate.ReadOnly = true;
            this.Sdate.Width = 120;
            // 
            // Gls
            // 
            this.Gls.DataPropertyName = "Gls";
            this.Gls.HeaderText = "Distance";
            this.Gls.Name = "Gls";
            this.Gls.ReadOnly = true;
            this.Gls.Width = 60;
            // 
            // PdWeight
            // 
            this.PdWeight.DataPropertyName = "PdWeight";
            this.PdWeight.HeaderText = "Weight";
            this.PdWeight.Name = "PdWeight";
            this.PdWeight.ReadOnly = true;
            // 
            // PdVol
            // 
            this.PdVol.DataPropertyName = "PdVol";
            this.PdVol.HeaderText = "Volume";
            this.PdVol.Name = "PdVol";
            this.PdVol.ReadOnly = true;
            // 
            // Yq
            // 
            this.Yq.DataPropertyName = "Yq";
            this.Yq.HeaderText = "Requirement";
            this.Yq.Name = "Yq";
            this.Yq.ReadOnly = true;
            this.Yq.Width = 200;
            // 
            // TruckCol
            // 
            this.TruckCol.DataPropertyName = "TruckCol";
            this.TruckCol.HeaderText = "Trucking Company";
            this.TruckCol.Name = "TruckCol";
            this.TruckCol.ReadOnly = true;
            this.TruckCol.Width = 150;
            // 
            // TruckLinker
            // 
            this.TruckLinker.DataPropertyName = "TruckLinker";
            this.TruckLinker.HeaderText = "Contact";
            this.TruckLinker.Name = "TruckLinker";
            this.TruckLinker.ReadOnly = true;
            // 
            // Trucktel
            // 
            this.Trucktel.DataPropertyName = "TruckTel";
            this.Trucktel.HeaderText = "Tel";
            this.Trucktel.Name = "Trucktel";
            this.Trucktel.ReadOnly = true;
            // 
            // driver
            // 
            this.driver.DataPropertyName = "driver";
            this.driver.HeaderText = "Driver";
            this.driver.Name = "driver";
            this.driver.ReadOnly = true;
            // 
            // drivertel
            // 
            this.drivertel.DataPropertyName = "drivertel";
            this.drivertel.HeaderText = "Driver Tel";
            this.drivertel.Name = "drivertel";
            this.drivertel.ReadOnly = true;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "carno";
            this.carno.HeaderText = "Plate No.";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            // 
            // SendType
            // 
            this.SendType.DataPropertyName = "SendType";
            this.SendType.HeaderText = "Send Type";
            this.SendType.Name = "SendType";
            this.SendType.ReadOnly = true;
            this.SendType.Width = 66;
            // 
            // Carry_Fee
            // 
            this.Carry_Fee.DataPropertyName = "Carry_Fee";
            this.Carry_Fee.HeaderText = "Freight";
            this.Carry_Fee.Name = "Carry_Fee";
            this.Carry_Fee.ReadOnly = true;
            this.Carry_Fee.Width = 70;
            // 
            // CarryFee_Bj
            // 
            this.CarryFee_Bj.DataPropertyName = "CarryFee_Bj";
            this.CarryFee_Bj.HeaderText = "Quoted Freight";
            this.CarryFee_Bj.Name = "CarryFee_Bj";
            this.CarryFee_Bj.ReadOnly = true;
            this.CarryFee_Bj.Width = 70;
            // 
            // Chetype
            // 
            this.Chetype.DataPropertyName = "Chetype";
            this.Chetype.HeaderText = "Vehicle Type";
            this.Chetype.Name = "Chetype";
            this.Chetype.ReadOnly = true;
            this.Chetype.Width = 80;
            // 
            // Shtype
            // 
            this.Shtype.DataPropertyName = "Shtype";
            this.Shtype.HeaderText = "Delivery Type";
            this.Shtype.Name = "Shtype";
            this.Shtype.ReadOnly = true;
            this.Shtype.Width = 80;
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
            // CustomstruckID
            // 
            this.CustomstruckID.DataPropertyName = "CustomstruckID";
            this.CustomstruckID.HeaderText = "CustomstruckID";
            this.CustomstruckID.Name = "CustomstruckID";
            this.CustomstruckID.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.Visible = false;
            // 
            // is_in_out
            // 
            this.is_in_out.DataPropertyName = "is_in_out";
            this.is_in_out.HeaderText = "is_in_out";
            this.is_in_out.Name = "is_in_out";
            this.is_in_out.Visible = false;
            // 
            // Lbl_amt
            // 
            this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_amt.Location = new System.Drawing.Point(910, 541);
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
            this.label1.Text = "Total";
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
            this.pictureBox1.Size = new System.Drawing.Size(1303, 0);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // btn_close
            // 
            this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_close.Size = new System.Drawing.Size(70, 24);
            this.btn_close.Text = "Close";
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
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Out.Size = new System.Drawing.Size(70, 24);
            this.Btn_Out.Text = "Export";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Bgd
            // 
            this.Btn_Bgd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Bgd.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Bgd.Image")));
            this.Btn_Bgd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Bgd.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Bgd.Name = "Btn_Bgd";
            this.Btn_Bgd.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Bgd.Size = new System.Drawing.Size(82, 24);
            this.Btn_Bgd.Text = "Declaration";
            this.Btn_Bgd.Click += new System.EventHandler(this.Btn_Bgd_Click);
            // 
            // Btn_Xiug
            // 
            this.Btn_Xiug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Xiug.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Xiug.Image")));
            this.Btn_Xiug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Xiug.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Xiug.Name = "Btn_Xiug";
            this.Btn_Xiug.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Xiug.Size = new System.Drawing.Size(70, 24);
            this.Btn_Xiug.Text = "Edit";
            this.Btn_Xiug.Click += new System.EventHandler(this.Btn_Xiug_Click);
            // 
            // Btn_Cancle
            // 
            this.Btn_Cancle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Cancle.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancle.Image")));
            this.Btn_Cancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Cancle.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Cancle.Name = "Btn_Cancle";
            this.Btn_Cancle.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Cancle.Size = new System.Drawing.Size(94, 24);
            this.Btn_Cancle.Text = "Cancel Dispatch";
            this.Btn_Cancle.ToolTipText = "Clear the dispatch of the selected trucks";
            this.Btn_Cancle.Click += new System.EventHandler(this.Btn_Cancle_Click);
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
            this.Btn_SelfQry,
            this.Btn_OneDay,
            this.Btn_ThreeDay,
            this.Btn_OneMonth});
            this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_qry.Size = new System.Drawing.Size(82, 24);
            this.btn_qry.Text = "Query";
            this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(130, 22);
            this.Btn_SelfQry.Text = "Custom Query";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // Btn_OneDay
            // 
            this.Btn_OneDay.Name = "Btn_OneDay";
            this.Btn_OneDay.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneDay.Text = "Today";
            this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
            // 
            // Btn_ThreeDay
            // 
            this.Btn_ThreeDay.Name = "Btn_ThreeDay";
            this.Btn_ThreeDay.Size = new System.Drawing.Size(130, 22);
            this.Btn_ThreeDay.Text = "Three Days";
            this.Btn_ThreeDay.Click += new System.EventHandler(this.ThreeDay_Click);
            // 
            // Btn_OneMonth
            // 
            this.Btn_OneMonth.Name = "Btn_OneMonth";
            this.Btn_OneMonth.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneMonth.Text = "One Month";
            this.Btn_OneMonth.Click += new System.EventHandler(this.OneMonth_Click);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.btn_print,
            this.toolStripSeparator,
            this.Btn_Bgd,
            this.Btn_Xiug,
            this.Btn_Cancle,
            this.Btn_Carry,
            this.btn_Send,
            this.toolStripSeparator2,
            this.btn_modify,
            this.btn_qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1303, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "MainTool";
            // 
            // btn_print
            // 
            this.btn_print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SendRpt,
            this.货主签收单ToolStripMenuItem,
            this.出口装货通知单ToolStripMenuItem});
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_print.Size = new System.Drawing.Size(79, 24);
            this.btn_print.Text = "Print";
            // 
            // Btn_SendRpt
            // 
            this.Btn_SendRpt.Name = "Btn_SendRpt";
            this.Btn_SendRpt.Size = new System.Drawing.Size(166, 22);
            this.Btn_SendRpt.Text = "Dispatch Order";
            this.Btn_SendRpt.Click += new System.EventHandler(this.Btn_SendRpt_Click);
            // 
            // 货主签收单ToolStripMenuItem
            // 
            this.货主签收单ToolStripMenuItem.Name = "货主签收单ToolStripMenuItem";
            this.货主签收单ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.货主签收单ToolStripMenuItem.Text = "货主签收单";
            this.货主签收单ToolStripMenuItem.Click += new System.EventHandler(this.货主签收单ToolStripMenuItem_Click);
            // 
            // 出口装货通知单ToolStripMenuItem
            // 
            this.出口装货通知单ToolStripMenuItem.Name = "出口装货通知单ToolStripMenuItem";
            this.出口装货通知单ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.出口装货通知单ToolStripMenuItem.Text = "出口装货通知单";
            this.出口装货通知单ToolStripMenuItem.Click += new System.EventHandler(this.出口装货通知单ToolStripMenuItem_Click);
            // 
            // Btn_Carry
            // 
            this.Btn_Carry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Carry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Carry.Image")));
            this.Btn_Carry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Carry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Carry.Name = "Btn_Carry";
            this.Btn_Carry.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Carry.Size = new System.Drawing.Size(94, 24);
            this.Btn_Carry.Text = "Assign Trucks";
            this.Btn_Carry.ToolTipText = "Assign transport to the selected trucks";
            this.Btn_Carry.Click += new System.EventHandler(this.Btn_Carry_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_Send.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send.Image")));
            this.btn_Send.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Send.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_Send.Size = new System.Drawing.Size(94, 24);
            this.btn_Send.Text = "Dispatch";
            this.btn_Send.ToolTipText = "Send dispatch instructions for the selected trucks";
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_modify.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CancelZy});
            this.btn_modify.Image = ((System.Drawing.Image)(resources.GetObject("btn_modify.Image")));
            this.btn_modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_modify.Size = new System.Drawing.Size(82, 24);
            this.btn_modify.Text = "Confirm";
            this.btn_modify.ButtonClick += new System.EventHandler(this.btn_modify_ButtonClick);
            // 
            // Btn_CancelZy
            // 
            this.Btn_CancelZy.Name = "Btn_CancelZy";
            this.Btn_CancelZy.Size = new System.Drawing.Size(118, 22);
            this.Btn_CancelZy.Text = "Unconfirm";
            this.Btn_CancelZy.Click += new System.EventHandler(this.Btn_CancelZy_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "Search";
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(340, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmTruckList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1303, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTruckList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "2";
            this.Text = "Truck List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTruckList_FormClosing);
            this.Load += new System.EventHandler(this.FrmTruckList_Load);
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

        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label Lbl_amt;
        private System.Windows.Forms.Label label1;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView dgvlist;
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton Btn_Bgd;
        private System.Windows.Forms.ToolStripButton Btn_Xiug;
        private System.Windows.Forms.ToolStripButton Btn_Cancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDay;
        private System.Windows.Forms.ToolStripMenuItem Btn_ThreeDay;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneMonth;
        protected System.Windows.Forms.ToolStrip MainTool;
        private System.Windows.Forms.ToolStripDropDownButton btn_print;
        private System.Windows.Forms.ToolStripButton btn_Send;
        private System.Windows.Forms.ToolStripButton Btn_Carry;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendRpt;
        private System.Windows.Forms.ToolStripMenuItem 货主签收单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出口装货通知单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton btn_modify;
        private System.Windows.Forms.ToolStripMenuItem Btn_CancelZy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec_cw;
        private System.Windows.Forms.DataGridViewTextBoxColumn isZt;
        private System.Windows.Forms.DataGridViewTextBoxColumn isSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn aimport;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn trademethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn truck_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn truck_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mqtyday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn DcCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn signo;
        private System.Windows.Forms.DataGridViewTextBoxColumn signotime;
        private System.Windows.Forms.DataGridViewTextBoxColumn signoYq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn custodytel;
        private System.Windows.Forms.DataGridViewTextBoxColumn notice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn area;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slinker;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gls;
        private System.Windows.Forms.DataGridViewTextBoxColumn PdWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn PdVol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yq;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckLinker;
        private System.Windows.Forms.DataGridViewTextBoxColumn Trucktel;
        private System.Windows.Forms.DataGridViewTextBoxColumn driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivertel;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn SendType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carry_Fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarryFee_Bj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomstruckID;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_in_out;
    }
}
