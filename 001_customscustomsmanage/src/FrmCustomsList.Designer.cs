namespace customs.customsmanage
{
    partial class FrmCustomsList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomsList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customstype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trucktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Btn_Out = new System.Windows.Forms.ToolStripButton();
            this.Btn_Files = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btn_return = new System.Windows.Forms.ToolStripButton();
            this.btn_outfee = new System.Windows.Forms.ToolStripButton();
            this.btn_infee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.declarationdate,
            this.numerical_no,
            this.customstype,
            this.clientname,
            this.linkman,
            this.linkman_tel,
            this.customsno,
            this.tradeunit,
            this.consigno,
            this.truckcount,
            this.containerno,
            this.trucktype,
            this.sumcount,
            this.goodsname,
            this.ysamt,
            this.yfamt,
            this.lr,
            this.remarks,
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
            this.selec.FalseValue = false;
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = true;
            this.selec.Width = 35;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "isAuditing";
            this.isAuditing.HeaderText = "复核";
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 45;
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
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "内部编号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            // 
            // customstype
            // 
            this.customstype.DataPropertyName = "customstype";
            this.customstype.FillWeight = 68F;
            this.customstype.HeaderText = "报关类型";
            this.customstype.Name = "customstype";
            this.customstype.ReadOnly = true;
            this.customstype.Width = 88;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "client_name";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "客户名称";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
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
            this.linkman_tel.HeaderText = "联系电话";
            this.linkman_tel.Name = "linkman_tel";
            this.linkman_tel.ReadOnly = true;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle6;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "报关单号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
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
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "托运单号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            // 
            // truckcount
            // 
            this.truckcount.DataPropertyName = "truckcount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.truckcount.DefaultCellStyle = dataGridViewCellStyle7;
            this.truckcount.HeaderText = "车数";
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
            this.trucktype.HeaderText = "车型";
            this.trucktype.Name = "trucktype";
            this.trucktype.ReadOnly = true;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle8;
            this.sumcount.HeaderText = "件数";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 40;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "货物名称";
            this.goodsname.Name = "goodsname";
            this.goodsname.ReadOnly = true;
            this.goodsname.Width = 130;
            // 
            // ysamt
            // 
            this.ysamt.DataPropertyName = "ysamt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ysamt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ysamt.HeaderText = "应收金额";
            this.ysamt.Name = "ysamt";
            this.ysamt.ReadOnly = true;
            this.ysamt.Width = 88;
            // 
            // yfamt
            // 
            this.yfamt.DataPropertyName = "yfamt";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.yfamt.DefaultCellStyle = dataGridViewCellStyle10;
            this.yfamt.HeaderText = "应付金额";
            this.yfamt.Name = "yfamt";
            this.yfamt.ReadOnly = true;
            // 
            // lr
            // 
            this.lr.DataPropertyName = "lr";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.lr.DefaultCellStyle = dataGridViewCellStyle11;
            this.lr.HeaderText = "利润";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            this.lr.Width = 88;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.FillWeight = 30F;
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            this.remarks.Width = 168;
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
            this.Btn_Files,
            this.toolStripSeparator,
            this.btn_return,
            this.btn_outfee,
            this.btn_infee,
            this.toolStripSeparator3,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.btn_del,
            this.btn_modify,
            this.btn_new,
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
            this.Btn_Out.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Files
            // 
            this.Btn_Files.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Files.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Files.Image")));
            this.Btn_Files.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Files.Name = "Btn_Files";
            this.Btn_Files.Size = new System.Drawing.Size(49, 24);
            this.Btn_Files.Text = "附件";
            this.Btn_Files.ToolTipText = "查看附件资料";
            this.Btn_Files.Click += new System.EventHandler(this.Btn_Files_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // btn_return
            // 
            this.btn_return.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_return.Image = ((System.Drawing.Image)(resources.GetObject("btn_return.Image")));
            this.btn_return.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_return.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_return.Name = "btn_return";
            this.btn_return.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_return.Size = new System.Drawing.Size(92, 24);
            this.btn_return.Text = "打印资料卡";
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // btn_outfee
            // 
            this.btn_outfee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_outfee.Image = ((System.Drawing.Image)(resources.GetObject("btn_outfee.Image")));
            this.btn_outfee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_outfee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_outfee.Name = "btn_outfee";
            this.btn_outfee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_outfee.Size = new System.Drawing.Size(92, 24);
            this.btn_outfee.Text = "应付费用";
            this.btn_outfee.Click += new System.EventHandler(this.btn_outfee_Click);
            // 
            // btn_infee
            // 
            this.btn_infee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_infee.Image = ((System.Drawing.Image)(resources.GetObject("btn_infee.Image")));
            this.btn_infee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_infee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_infee.Name = "btn_infee";
            this.btn_infee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_infee.Size = new System.Drawing.Size(92, 24);
            this.btn_infee.Text = "应收费用";
            this.btn_infee.Click += new System.EventHandler(this.btn_infee_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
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
            this.Btn_NoApprove.Text = "取消复核";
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
            this.Btn_Approve.Text = "复核";
            this.Btn_Approve.ToolTipText = "复核选中的单据";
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
            this.btn_new.Text = "新增";
            this.btn_new.ButtonClick += new System.EventHandler(this.btn_new_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(118, 22);
            this.Btn_CopyData.Text = "复制生成";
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
            this.Btn_OneDay.Text = "快速过滤";
            this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
            // 
            // Btn_NotRead
            // 
            this.Btn_NotRead.Name = "Btn_NotRead";
            this.Btn_NotRead.Size = new System.Drawing.Size(130, 22);
            this.Btn_NotRead.Text = "未读资料";
            this.Btn_NotRead.Click += new System.EventHandler(this.Btn_NotRead_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入编号或单号快速查询";
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(254, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.png");
            this.imageList1.Images.SetKeyName(1, "1.png");
            this.imageList1.Images.SetKeyName(2, "2.png");
            // 
            // FrmCustomsList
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
            this.Name = "FrmCustomsList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "customs";
            this.Text = "报关单作业列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomsList_FormClosing);
            this.Load += new System.EventHandler(this.FrmCustomsList_Load);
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
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.ToolStripMenuItem Btn_NotRead;
        private System.Windows.Forms.ToolStripButton Btn_NoApprove;
        private System.Windows.Forms.ToolStripButton Btn_Approve;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSplitButton btn_new;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.ToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripButton btn_return;
        private System.Windows.Forms.ToolStripButton btn_outfee;
        private System.Windows.Forms.ToolStripButton btn_infee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn customstype;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerno;
        private System.Windows.Forms.DataGridViewTextBoxColumn trucktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn lr;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.ToolStripButton Btn_Files;
    }
}
