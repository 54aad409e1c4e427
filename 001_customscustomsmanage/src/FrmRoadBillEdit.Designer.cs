using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmRoadBillEdit
    {
        /// <summary>
        /// Builds the layout; the grids are read-only, with edits made through the fields below
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoadBillEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.myColorPanel3 = new MyControls.MyColorPanel();
            this.PdList = new MyControls.MyDataGridView();
            this.dgvsortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvpdDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myColorPanel2 = new MyControls.MyColorPanel();
            this.TruckList = new MyControls.MyDataGridView();
            this.dgvtruckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtanktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlytype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvkxtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_DelPd = new MyControls.MyFlatButton();
            this.Btn_AddPd = new MyControls.MyFlatButton();
            this.Btn_DelTruck = new MyControls.MyFlatButton();
            this.Btn_AddTruck = new MyControls.MyFlatButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.MainList = new MyControls.MyDataGridView();
            this.Btn_DelBill = new MyControls.MyFlatButton();
            this.Btn_AddBill = new MyControls.MyFlatButton();
            this.myLabel28 = new MyControls.MyLabel();
            this.sortno = new MyControls.MyComTextBox();
            this.kxtype = new MyControls.MyComTextBox();
            this.lytype = new MyControls.MyComTextBox();
            this.tanktype = new MyControls.MyComTextBox();
            this.jcontry = new MyControls.MyComTextBox();
            this.sumvol = new MyControls.MyComTextBox();
            this.CxrCode = new MyControls.MyComTextBox();
            this.sumgrossweight = new MyControls.MyComTextBox();
            this.consigner = new MyControls.MyComTextBox();
            this.consignee = new MyControls.MyComTextBox();
            this.billcur = new MyControls.MyComTextBox();
            this.Sumcost = new MyControls.MyComTextBox();
            this.feepacktype = new MyControls.MyComTextBox();
            this.sumfeeqty = new MyControls.MyComTextBox();
            this.paytype = new MyControls.MyComTextBox();
            this.trucktype = new MyControls.MyComTextBox();
            this.zyd = new MyControls.MyComTextBox();
            this.cuscode = new MyControls.MyComTextBox();
            this.carriageno = new MyControls.MyComTextBox();
            this.truckno = new MyControls.MyComTextBox();
            this.pdpacktype = new MyControls.MyComTextBox();
            this.myLabel23 = new MyControls.MyLabel();
            this.myLabel27 = new MyControls.MyLabel();
            this.myLabel40 = new MyControls.MyLabel();
            this.myLabel26 = new MyControls.MyLabel();
            this.myLabel36 = new MyControls.MyLabel();
            this.myLabel39 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel35 = new MyControls.MyLabel();
            this.myLabel38 = new MyControls.MyLabel();
            this.myLabel32 = new MyControls.MyLabel();
            this.myLabel34 = new MyControls.MyLabel();
            this.myLabel37 = new MyControls.MyLabel();
            this.myLabel22 = new MyControls.MyLabel();
            this.myLabel33 = new MyControls.MyLabel();
            this.myLabel31 = new MyControls.MyLabel();
            this.myLabel30 = new MyControls.MyLabel();
            this.myLabel29 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel25 = new MyControls.MyLabel();
            this.myLabel21 = new MyControls.MyLabel();
            this.myLabel24 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel20 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.bpddescrible = new MyControls.MyTextBox();
            this.wxpcode = new MyControls.MyTextBox();
            this.pdDescribe = new MyControls.MyTextBox();
            this.grossweight = new MyControls.MyTextBox();
            this.Sumcount = new MyControls.MyTextBox();
            this.conveyancecode = new MyControls.MyTextBox();
            this.ApplyNo = new MyControls.MyTextBox();
            this.myLabel61 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.declareciq = new MyControls.MyComTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.conveyancetype = new MyControls.MyComTextBox();
            this.unloaddate = new MyControls.MyTextBox();
            this.CompanyOrgCode = new MyControls.MyTextBox();
            this.unloadport = new MyControls.MyTextBox();
            this.CompanyOrg = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.port = new MyControls.MyComTextBox();
            this.truckcode = new MyControls.MyTextBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.comedate = new MyControls.MyTextBox();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel19 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.Btn_Close = new MyControls.MyFlatButton();
            this.Btn_Save = new MyControls.MyFlatButton();
            this.Btn_New = new MyControls.MyFlatButton();
            this.Btn_Import = new MyControls.MyFlatButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Lbl_Title = new MyControls.MyLabel();
            this.PanrentPanel = new MyControls.MyPanel();
            this.dgvsealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcarriageno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcuscode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvsumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvfeepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvsumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbillcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvconsignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoadCusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvconsigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvsumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvpaytype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupMain.SuspendLayout();
            this.myColorPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).BeginInit();
            this.myColorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupMain
            // 
            this.GroupMain.Controls.Add(this.myColorPanel3);
            this.GroupMain.Controls.Add(this.myColorPanel2);
            this.GroupMain.Controls.Add(this.Btn_DelPd);
            this.GroupMain.Controls.Add(this.Btn_AddPd);
            this.GroupMain.Controls.Add(this.Btn_DelTruck);
            this.GroupMain.Controls.Add(this.Btn_AddTruck);
            this.GroupMain.Controls.Add(this.groupBox1);
            this.GroupMain.Controls.Add(this.myLabel28);
            this.GroupMain.Controls.Add(this.sortno);
            this.GroupMain.Controls.Add(this.kxtype);
            this.GroupMain.Controls.Add(this.lytype);
            this.GroupMain.Controls.Add(this.tanktype);
            this.GroupMain.Controls.Add(this.jcontry);
            this.GroupMain.Controls.Add(this.sumvol);
            this.GroupMain.Controls.Add(this.CxrCode);
            this.GroupMain.Controls.Add(this.sumgrossweight);
            this.GroupMain.Controls.Add(this.consigner);
            this.GroupMain.Controls.Add(this.consignee);
            this.GroupMain.Controls.Add(this.billcur);
            this.GroupMain.Controls.Add(this.Sumcost);
            this.GroupMain.Controls.Add(this.feepacktype);
            this.GroupMain.Controls.Add(this.sumfeeqty);
            this.GroupMain.Controls.Add(this.paytype);
            this.GroupMain.Controls.Add(this.trucktype);
            this.GroupMain.Controls.Add(this.zyd);
            this.GroupMain.Controls.Add(this.cuscode);
            this.GroupMain.Controls.Add(this.carriageno);
            this.GroupMain.Controls.Add(this.truckno);
            this.GroupMain.Controls.Add(this.pdpacktype);
            this.GroupMain.Controls.Add(this.myLabel23);
            this.GroupMain.Controls.Add(this.myLabel27);
            this.GroupMain.Controls.Add(this.myLabel40);
            this.GroupMain.Controls.Add(this.myLabel26);
            this.GroupMain.Controls.Add(this.myLabel36);
            this.GroupMain.Controls.Add(this.myLabel39);
            this.GroupMain.Controls.Add(this.myLabel15);
            this.GroupMain.Controls.Add(this.myLabel35);
            this.GroupMain.Controls.Add(this.myLabel38);
            this.GroupMain.Controls.Add(this.myLabel32);
            this.GroupMain.Controls.Add(this.myLabel34);
            this.GroupMain.Controls.Add(this.myLabel37);
            this.GroupMain.Controls.Add(this.myLabel22);
            this.GroupMain.Controls.Add(this.myLabel33);
            this.GroupMain.Controls.Add(this.myLabel31);
            this.GroupMain.Controls.Add(this.myLabel30);
            this.GroupMain.Controls.Add(this.myLabel29);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel25);
            this.GroupMain.Controls.Add(this.myLabel21);
            this.GroupMain.Controls.Add(this.myLabel24);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.myLabel20);
            this.GroupMain.Controls.Add(this.myLabel8);
            this.GroupMain.Controls.Add(this.myLabel7);
            this.GroupMain.Controls.Add(this.myLabel6);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.bpddescrible);
            this.GroupMain.Controls.Add(this.wxpcode);
            this.GroupMain.Controls.Add(this.pdDescribe);
            this.GroupMain.Controls.Add(this.grossweight);
            this.GroupMain.Controls.Add(this.Sumcount);
            this.GroupMain.Location = new System.Drawing.Point(9, 127);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(1090, 494);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            this.GroupMain.Text = "基本信息";
            // 
            // myColorPanel3
            // 
            this.myColorPanel3.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel3.Controls.Add(this.PdList);
            this.myColorPanel3.Location = new System.Drawing.Point(398, 277);
            this.myColorPanel3.Name = "myColorPanel3";
            this.myColorPanel3.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel3.Pencolor = System.Drawing.Color.Black;
            this.myColorPanel3.Radius = 1;
            this.myColorPanel3.Size = new System.Drawing.Size(603, 121);
            this.myColorPanel3.TabIndex = 425;
            // 
            // PdList
            // 
            this.PdList.AllowUserToAddRows = false;
            this.PdList.AllowUserToOrderColumns = true;
            this.PdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PdList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.PdList.BackgroundColor = System.Drawing.Color.White;
            this.PdList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PdList.ColumnHeadersHeight = 27;
            this.PdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvsortno,
            this.dgvSumcount,
            this.dgvpdDescribe,
            this.dgvgrossweight});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PdList.DefaultCellStyle = dataGridViewCellStyle18;
            this.PdList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PdList.GridColor = System.Drawing.Color.Silver;
            this.PdList.HighlightSelectedColumnHeaders = false;
            this.PdList.Location = new System.Drawing.Point(2, 1);
            this.PdList.MultiSelect = false;
            this.PdList.Name = "PdList";
            this.PdList.Numno = false;
            this.PdList.PaintEnhancedSelection = false;
            this.PdList.ReadOnly = true;
            this.PdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.PdList.RowHeadersWidth = 30;
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.Color.Black;
            this.PdList.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.PdList.RowTemplate.Height = 21;
            this.PdList.SelectColName = "";
            this.PdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PdList.Size = new System.Drawing.Size(600, 119);
            this.PdList.TabIndex = 331;
            this.PdList.TabStop = false;
            // 
            // dgvsortno
            // 
            this.dgvsortno.DataPropertyName = "sortno";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvsortno.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvsortno.FillWeight = 20F;
            this.dgvsortno.HeaderText = "项号";
            this.dgvsortno.Name = "dgvsortno";
            this.dgvsortno.ReadOnly = true;
            this.dgvsortno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvSumcount
            // 
            this.dgvSumcount.DataPropertyName = "Sumcount";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvSumcount.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvSumcount.FillWeight = 20F;
            this.dgvSumcount.HeaderText = "数量";
            this.dgvSumcount.Name = "dgvSumcount";
            this.dgvSumcount.ReadOnly = true;
            this.dgvSumcount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvpdDescribe
            // 
            this.dgvpdDescribe.DataPropertyName = "pdDescribe";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.Format = "N0";
            dataGridViewCellStyle38.NullValue = null;
            this.dgvpdDescribe.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgvpdDescribe.FillWeight = 40F;
            this.dgvpdDescribe.HeaderText = "品名";
            this.dgvpdDescribe.Name = "dgvpdDescribe";
            this.dgvpdDescribe.ReadOnly = true;
            this.dgvpdDescribe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvgrossweight
            // 
            this.dgvgrossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvgrossweight.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvgrossweight.FillWeight = 30F;
            this.dgvgrossweight.HeaderText = "重量";
            this.dgvgrossweight.Name = "dgvgrossweight";
            this.dgvgrossweight.ReadOnly = true;
            this.dgvgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // myColorPanel2
            // 
            this.myColorPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel2.Controls.Add(this.TruckList);
            this.myColorPanel2.Location = new System.Drawing.Point(398, 406);
            this.myColorPanel2.Name = "myColorPanel2";
            this.myColorPanel2.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel2.Pencolor = System.Drawing.Color.Black;
            this.myColorPanel2.Radius = 1;
            this.myColorPanel2.Size = new System.Drawing.Size(603, 80);
            this.myColorPanel2.TabIndex = 425;
            // 
            // TruckList
            // 
            this.TruckList.AllowUserToAddRows = false;
            this.TruckList.AllowUserToOrderColumns = true;
            this.TruckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TruckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TruckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.TruckList.BackgroundColor = System.Drawing.Color.White;
            this.TruckList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TruckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.TruckList.ColumnHeadersHeight = 27;
            this.TruckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TruckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtruckno,
            this.dgvtanktype,
            this.dgvlytype,
            this.dgvkxtype});
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TruckList.DefaultCellStyle = dataGridViewCellStyle43;
            this.TruckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TruckList.GridColor = System.Drawing.Color.Silver;
            this.TruckList.HighlightSelectedColumnHeaders = false;
            this.TruckList.Location = new System.Drawing.Point(2, 1);
            this.TruckList.MultiSelect = false;
            this.TruckList.Name = "TruckList";
            this.TruckList.Numno = false;
            this.TruckList.PaintEnhancedSelection = false;
            this.TruckList.ReadOnly = true;
            this.TruckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TruckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.TruckList.RowHeadersWidth = 30;
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.Black;
            this.TruckList.RowsDefaultCellStyle = dataGridViewCellStyle45;
            this.TruckList.RowTemplate.Height = 21;
            this.TruckList.SelectColName = "";
            this.TruckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TruckList.Size = new System.Drawing.Size(600, 78);
            this.TruckList.TabIndex = 331;
            this.TruckList.TabStop = false;
            // 
            // dgvtruckno
            // 
            this.dgvtruckno.DataPropertyName = "truckno";
            this.dgvtruckno.FillWeight = 20F;
            this.dgvtruckno.HeaderText = "车牌号码";
            this.dgvtruckno.Name = "dgvtruckno";
            this.dgvtruckno.ReadOnly = true;
            this.dgvtruckno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvtanktype
            // 
            this.dgvtanktype.DataPropertyName = "tanktype";
            this.dgvtanktype.FillWeight = 20F;
            this.dgvtanktype.HeaderText = "罐体号";
            this.dgvtanktype.Name = "dgvtanktype";
            this.dgvtanktype.ReadOnly = true;
            this.dgvtanktype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvlytype
            // 
            this.dgvlytype.DataPropertyName = "lytype";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.Format = "N0";
            dataGridViewCellStyle46.NullValue = null;
            this.dgvlytype.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgvlytype.FillWeight = 40F;
            this.dgvlytype.HeaderText = "罐车类型";
            this.dgvlytype.Name = "dgvlytype";
            this.dgvlytype.ReadOnly = true;
            this.dgvlytype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvkxtype
            // 
            this.dgvkxtype.DataPropertyName = "kxtype";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvkxtype.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvkxtype.FillWeight = 30F;
            this.dgvkxtype.HeaderText = "空重状态";
            this.dgvkxtype.Name = "dgvkxtype";
            this.dgvkxtype.ReadOnly = true;
            this.dgvkxtype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_DelPd
            // 
            this.Btn_DelPd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelPd.AlwaysShowBorder = true;
            this.Btn_DelPd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelPd.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelPd.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelPd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_DelPd.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelPd.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelPd.Location = new System.Drawing.Point(1007, 302);
            this.Btn_DelPd.Name = "Btn_DelPd";
            this.Btn_DelPd.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_DelPd.Size = new System.Drawing.Size(72, 21);
            this.Btn_DelPd.TabIndex = 423;
            this.Btn_DelPd.TabStop = false;
            this.Btn_DelPd.Text = "清除";
            this.Btn_DelPd.UseVisualStyleBackColor = false;
            this.Btn_DelPd.Click += new System.EventHandler(this.Btn_DelPd_Click);
            // 
            // Btn_AddPd
            // 
            this.Btn_AddPd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddPd.AlwaysShowBorder = true;
            this.Btn_AddPd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddPd.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_AddPd.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_AddPd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_AddPd.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddPd.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddPd.Location = new System.Drawing.Point(1007, 276);
            this.Btn_AddPd.Name = "Btn_AddPd";
            this.Btn_AddPd.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_AddPd.Size = new System.Drawing.Size(72, 21);
            this.Btn_AddPd.TabIndex = 423;
            this.Btn_AddPd.TabStop = false;
            this.Btn_AddPd.Text = "新增";
            this.Btn_AddPd.UseVisualStyleBackColor = false;
            this.Btn_AddPd.Click += new System.EventHandler(this.Btn_AddPd_Click);
            // 
            // Btn_DelTruck
            // 
            this.Btn_DelTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelTruck.AlwaysShowBorder = true;
            this.Btn_DelTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelTruck.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_DelTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelTruck.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelTruck.Location = new System.Drawing.Point(1007, 433);
            this.Btn_DelTruck.Name = "Btn_DelTruck";
            this.Btn_DelTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_DelTruck.Size = new System.Drawing.Size(72, 21);
            this.Btn_DelTruck.TabIndex = 423;
            this.Btn_DelTruck.TabStop = false;
            this.Btn_DelTruck.Text = "清除";
            this.Btn_DelTruck.UseVisualStyleBackColor = false;
            this.Btn_DelTruck.Click += new System.EventHandler(this.Btn_DelTruck_Click);
            // 
            // Btn_AddTruck
            // 
            this.Btn_AddTruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddTruck.AlwaysShowBorder = true;
            this.Btn_AddTruck.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddTruck.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_AddTruck.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_AddTruck.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_AddTruck.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddTruck.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddTruck.Location = new System.Drawing.Point(1007, 407);
            this.Btn_AddTruck.Name = "Btn_AddTruck";
            this.Btn_AddTruck.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_AddTruck.Size = new System.Drawing.Size(72, 21);
            this.Btn_AddTruck.TabIndex = 423;
            this.Btn_AddTruck.TabStop = false;
            this.Btn_AddTruck.Text = "新增";
            this.Btn_AddTruck.UseVisualStyleBackColor = false;
            this.Btn_AddTruck.Click += new System.EventHandler(this.Btn_AddTruck_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myColorPanel1);
            this.groupBox1.Controls.Add(this.Btn_DelBill);
            this.groupBox1.Controls.Add(this.Btn_AddBill);
            this.groupBox1.Location = new System.Drawing.Point(8, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1071, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报关单列表";
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Controls.Add(this.MainList);
            this.myColorPanel1.Location = new System.Drawing.Point(11, 18);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.Black;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(977, 139);
            this.myColorPanel1.TabIndex = 1;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvsealno,
            this.dgvcarriageno,
            this.dgvcuscode,
            this.dgvsumfeeqty,
            this.dgvfeepacktype,
            this.dgvsumgrossweight,
            this.dgvbillcur,
            this.dgvSumcost,
            this.dgvconsignee,
            this.RoadCusID,
            this.dgvconsigner,
            this.dgvsumvol,
            this.dgvpaytype});
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle50;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(2, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = false;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.MainList.RowHeadersWidth = 30;
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle52;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(974, 137);
            this.MainList.TabIndex = 331;
            this.MainList.TabStop = false;
            this.MainList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_RowEnter);
            // 
            // Btn_DelBill
            // 
            this.Btn_DelBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DelBill.AlwaysShowBorder = true;
            this.Btn_DelBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelBill.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_DelBill.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_DelBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_DelBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_DelBill.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_DelBill.Location = new System.Drawing.Point(993, 46);
            this.Btn_DelBill.Name = "Btn_DelBill";
            this.Btn_DelBill.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_DelBill.Size = new System.Drawing.Size(72, 21);
            this.Btn_DelBill.TabIndex = 423;
            this.Btn_DelBill.TabStop = false;
            this.Btn_DelBill.Text = "清除";
            this.Btn_DelBill.UseVisualStyleBackColor = false;
            this.Btn_DelBill.Click += new System.EventHandler(this.Btn_DelBill_Click);
            // 
            // Btn_AddBill
            // 
            this.Btn_AddBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_AddBill.AlwaysShowBorder = true;
            this.Btn_AddBill.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddBill.BaseColor = System.Drawing.Color.LightBlue;
            this.Btn_AddBill.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_AddBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.Btn_AddBill.ForeColor = System.Drawing.Color.Black;
            this.Btn_AddBill.InnerBorderColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_AddBill.Location = new System.Drawing.Point(993, 19);
            this.Btn_AddBill.Name = "Btn_AddBill";
            this.Btn_AddBill.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_AddBill.Size = new System.Drawing.Size(72, 21);
            this.Btn_AddBill.TabIndex = 423;
            this.Btn_AddBill.TabStop = false;
            this.Btn_AddBill.Text = "新增";
            this.Btn_AddBill.UseVisualStyleBackColor = false;
            this.Btn_AddBill.Click += new System.EventHandler(this.Btn_AddBill_Click);
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel28.Location = new System.Drawing.Point(147, 278);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = false;
            this.myLabel28.Size = new System.Drawing.Size(80, 21);
            this.myLabel28.TabIndex = 7;
            this.myLabel28.Tag = "查询";
            this.myLabel28.Text = "最大项号";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sortno
            // 
            this.sortno.BackColor = System.Drawing.SystemColors.Info;
            this.sortno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sortno.DisplayField = "Code";
            this.sortno.Dt = null;
            this.sortno.IsExists = false;
            this.sortno.Location = new System.Drawing.Point(76, 278);
            this.sortno.Name = "sortno";
            this.sortno.Number = false;
            this.sortno.PopAutosize = true;
            this.sortno.SetColName = "CodeT";
            this.sortno.SetFilterCol = "CodeT+Code+Name";
            this.sortno.Size = new System.Drawing.Size(72, 21);
            this.sortno.TabIndex = 270;
            // 
            // kxtype
            // 
            this.kxtype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kxtype.DisplayField = "Code";
            this.kxtype.Dt = null;
            this.kxtype.IsExists = false;
            this.kxtype.Location = new System.Drawing.Point(147, 466);
            this.kxtype.Name = "kxtype";
            this.kxtype.Number = false;
            this.kxtype.PopAutosize = true;
            this.kxtype.SetColName = "CodeT";
            this.kxtype.SetFilterCol = "CodeT+Code+Name";
            this.kxtype.Size = new System.Drawing.Size(245, 21);
            this.kxtype.TabIndex = 370;
            // 
            // lytype
            // 
            this.lytype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lytype.DisplayField = "Code";
            this.lytype.Dt = null;
            this.lytype.IsExists = false;
            this.lytype.Location = new System.Drawing.Point(147, 446);
            this.lytype.Name = "lytype";
            this.lytype.Number = false;
            this.lytype.PopAutosize = true;
            this.lytype.SetColName = "CodeT";
            this.lytype.SetFilterCol = "CodeT+Code+Name";
            this.lytype.Size = new System.Drawing.Size(245, 21);
            this.lytype.TabIndex = 360;
            // 
            // tanktype
            // 
            this.tanktype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tanktype.DisplayField = "Code";
            this.tanktype.Dt = null;
            this.tanktype.IsExists = false;
            this.tanktype.Location = new System.Drawing.Point(147, 426);
            this.tanktype.Name = "tanktype";
            this.tanktype.Number = false;
            this.tanktype.PopAutosize = true;
            this.tanktype.SetColName = "CodeT";
            this.tanktype.SetFilterCol = "CodeT+Code+Name";
            this.tanktype.Size = new System.Drawing.Size(245, 21);
            this.tanktype.TabIndex = 350;
            // 
            // jcontry
            // 
            this.jcontry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jcontry.DisplayField = "Code";
            this.jcontry.Dt = null;
            this.jcontry.IsExists = false;
            this.jcontry.Location = new System.Drawing.Point(119, 244);
            this.jcontry.Name = "jcontry";
            this.jcontry.Number = false;
            this.jcontry.PopAutosize = true;
            this.jcontry.SetColName = "CodeT";
            this.jcontry.SetFilterCol = "CodeT+Code+Name";
            this.jcontry.Size = new System.Drawing.Size(137, 21);
            this.jcontry.TabIndex = 230;
            // 
            // sumvol
            // 
            this.sumvol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sumvol.DisplayField = "Code";
            this.sumvol.Dt = null;
            this.sumvol.IsExists = false;
            this.sumvol.Location = new System.Drawing.Point(119, 224);
            this.sumvol.Name = "sumvol";
            this.sumvol.Number = false;
            this.sumvol.PopAutosize = true;
            this.sumvol.SetColName = "CodeT";
            this.sumvol.SetFilterCol = "CodeT+Code+Name";
            this.sumvol.Size = new System.Drawing.Size(137, 21);
            this.sumvol.TabIndex = 190;
            // 
            // CxrCode
            // 
            this.CxrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CxrCode.DisplayField = "Code";
            this.CxrCode.Dt = null;
            this.CxrCode.IsExists = false;
            this.CxrCode.Location = new System.Drawing.Point(354, 244);
            this.CxrCode.Name = "CxrCode";
            this.CxrCode.Number = false;
            this.CxrCode.PopAutosize = true;
            this.CxrCode.SetColName = "CodeT";
            this.CxrCode.SetFilterCol = "CodeT+Code+Name";
            this.CxrCode.Size = new System.Drawing.Size(143, 21);
            this.CxrCode.TabIndex = 240;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.BackColor = System.Drawing.SystemColors.Info;
            this.sumgrossweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sumgrossweight.DisplayField = "Code";
            this.sumgrossweight.Dt = null;
            this.sumgrossweight.IsExists = false;
            this.sumgrossweight.Location = new System.Drawing.Point(354, 224);
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.Number = false;
            this.sumgrossweight.PopAutosize = true;
            this.sumgrossweight.SetColName = "CodeT";
            this.sumgrossweight.SetFilterCol = "CodeT+Code+Name";
            this.sumgrossweight.Size = new System.Drawing.Size(143, 21);
            this.sumgrossweight.TabIndex = 200;
            // 
            // consigner
            // 
            this.consigner.BackColor = System.Drawing.SystemColors.Info;
            this.consigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.consigner.DisplayField = "Code";
            this.consigner.Dt = null;
            this.consigner.IsExists = false;
            this.consigner.Location = new System.Drawing.Point(861, 244);
            this.consigner.Name = "consigner";
            this.consigner.Number = false;
            this.consigner.PopAutosize = true;
            this.consigner.SetColName = "CodeT";
            this.consigner.SetFilterCol = "CodeT+Code+Name";
            this.consigner.Size = new System.Drawing.Size(217, 21);
            this.consigner.TabIndex = 260;
            // 
            // consignee
            // 
            this.consignee.BackColor = System.Drawing.SystemColors.Info;
            this.consignee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.consignee.DisplayField = "Code";
            this.consignee.Dt = null;
            this.consignee.IsExists = false;
            this.consignee.Location = new System.Drawing.Point(595, 244);
            this.consignee.Name = "consignee";
            this.consignee.Number = false;
            this.consignee.PopAutosize = true;
            this.consignee.SetColName = "CodeT";
            this.consignee.SetFilterCol = "CodeT+Code+Name";
            this.consignee.Size = new System.Drawing.Size(168, 21);
            this.consignee.TabIndex = 250;
            // 
            // billcur
            // 
            this.billcur.BackColor = System.Drawing.SystemColors.Info;
            this.billcur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.billcur.DisplayField = "Code";
            this.billcur.Dt = null;
            this.billcur.IsExists = false;
            this.billcur.Location = new System.Drawing.Point(861, 224);
            this.billcur.Name = "billcur";
            this.billcur.Number = false;
            this.billcur.PopAutosize = true;
            this.billcur.SetColName = "CodeT";
            this.billcur.SetFilterCol = "CodeT+Code+Name";
            this.billcur.Size = new System.Drawing.Size(217, 21);
            this.billcur.TabIndex = 220;
            this.billcur.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Sumcost
            // 
            this.Sumcost.BackColor = System.Drawing.SystemColors.Info;
            this.Sumcost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sumcost.DisplayField = "Code";
            this.Sumcost.Dt = null;
            this.Sumcost.IsExists = false;
            this.Sumcost.Location = new System.Drawing.Point(595, 224);
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.Number = false;
            this.Sumcost.PopAutosize = true;
            this.Sumcost.SetColName = "CodeT";
            this.Sumcost.SetFilterCol = "CodeT+Code+Name";
            this.Sumcost.Size = new System.Drawing.Size(168, 21);
            this.Sumcost.TabIndex = 210;
            // 
            // feepacktype
            // 
            this.feepacktype.BackColor = System.Drawing.SystemColors.Info;
            this.feepacktype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.feepacktype.DisplayField = "Code";
            this.feepacktype.Dt = null;
            this.feepacktype.IsExists = false;
            this.feepacktype.Location = new System.Drawing.Point(861, 204);
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.Number = false;
            this.feepacktype.PopAutosize = true;
            this.feepacktype.SetColName = "CodeT";
            this.feepacktype.SetFilterCol = "CodeT+Code+Name";
            this.feepacktype.Size = new System.Drawing.Size(217, 21);
            this.feepacktype.TabIndex = 180;
            this.feepacktype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.BackColor = System.Drawing.SystemColors.Info;
            this.sumfeeqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sumfeeqty.DisplayField = "Code";
            this.sumfeeqty.Dt = null;
            this.sumfeeqty.IsExists = false;
            this.sumfeeqty.Location = new System.Drawing.Point(595, 204);
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.Number = false;
            this.sumfeeqty.PopAutosize = true;
            this.sumfeeqty.SetColName = "CodeT";
            this.sumfeeqty.SetFilterCol = "CodeT+Code+Name";
            this.sumfeeqty.Size = new System.Drawing.Size(168, 21);
            this.sumfeeqty.TabIndex = 170;
            // 
            // paytype
            // 
            this.paytype.BackColor = System.Drawing.SystemColors.Info;
            this.paytype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paytype.DisplayField = "Code";
            this.paytype.Dt = null;
            this.paytype.IsExists = false;
            this.paytype.Location = new System.Drawing.Point(861, 184);
            this.paytype.Name = "paytype";
            this.paytype.Number = false;
            this.paytype.PopAutosize = true;
            this.paytype.SetColName = "CodeT";
            this.paytype.SetFilterCol = "CodeT+Code+Name";
            this.paytype.Size = new System.Drawing.Size(217, 21);
            this.paytype.TabIndex = 140;
            this.paytype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // trucktype
            // 
            this.trucktype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trucktype.DisplayField = "Code";
            this.trucktype.Dt = null;
            this.trucktype.IsExists = false;
            this.trucktype.Location = new System.Drawing.Point(595, 184);
            this.trucktype.Name = "trucktype";
            this.trucktype.Number = false;
            this.trucktype.PopAutosize = true;
            this.trucktype.SetColName = "CodeT";
            this.trucktype.SetFilterCol = "CodeT+Code+Name";
            this.trucktype.Size = new System.Drawing.Size(168, 21);
            this.trucktype.TabIndex = 130;
            this.trucktype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // zyd
            // 
            this.zyd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zyd.DisplayField = "Code";
            this.zyd.Dt = null;
            this.zyd.IsExists = false;
            this.zyd.Location = new System.Drawing.Point(354, 204);
            this.zyd.Name = "zyd";
            this.zyd.Number = false;
            this.zyd.PopAutosize = true;
            this.zyd.SetColName = "CodeT";
            this.zyd.SetFilterCol = "CodeT+Code+Name";
            this.zyd.Size = new System.Drawing.Size(143, 21);
            this.zyd.TabIndex = 160;
            // 
            // cuscode
            // 
            this.cuscode.BackColor = System.Drawing.SystemColors.Info;
            this.cuscode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cuscode.DisplayField = "Code";
            this.cuscode.Dt = null;
            this.cuscode.IsExists = false;
            this.cuscode.Location = new System.Drawing.Point(119, 204);
            this.cuscode.Name = "cuscode";
            this.cuscode.Number = false;
            this.cuscode.PopAutosize = true;
            this.cuscode.SetColName = "CodeT";
            this.cuscode.SetFilterCol = "CodeT+Code+Name";
            this.cuscode.Size = new System.Drawing.Size(137, 21);
            this.cuscode.TabIndex = 150;
            this.cuscode.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // carriageno
            // 
            this.carriageno.BackColor = System.Drawing.SystemColors.Info;
            this.carriageno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carriageno.DisplayField = "Code";
            this.carriageno.Dt = null;
            this.carriageno.IsExists = false;
            this.carriageno.Location = new System.Drawing.Point(119, 184);
            this.carriageno.Name = "carriageno";
            this.carriageno.Number = false;
            this.carriageno.PopAutosize = true;
            this.carriageno.SetColName = "CodeT";
            this.carriageno.SetFilterCol = "CodeT+Code+Name";
            this.carriageno.Size = new System.Drawing.Size(236, 21);
            this.carriageno.TabIndex = 120;
            // 
            // truckno
            // 
            this.truckno.BackColor = System.Drawing.SystemColors.Info;
            this.truckno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.truckno.DisplayField = "Code";
            this.truckno.Dt = null;
            this.truckno.IsExists = false;
            this.truckno.Location = new System.Drawing.Point(147, 406);
            this.truckno.Name = "truckno";
            this.truckno.Number = false;
            this.truckno.PopAutosize = true;
            this.truckno.SetColName = "CodeT";
            this.truckno.SetFilterCol = "CodeT+Code+Name";
            this.truckno.Size = new System.Drawing.Size(245, 21);
            this.truckno.TabIndex = 340;
            // 
            // pdpacktype
            // 
            this.pdpacktype.BackColor = System.Drawing.SystemColors.Info;
            this.pdpacktype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdpacktype.DisplayField = "Code";
            this.pdpacktype.Dt = null;
            this.pdpacktype.IsExists = false;
            this.pdpacktype.Location = new System.Drawing.Point(147, 298);
            this.pdpacktype.Name = "pdpacktype";
            this.pdpacktype.Number = false;
            this.pdpacktype.PopAutosize = true;
            this.pdpacktype.SetColName = "CodeT";
            this.pdpacktype.SetFilterCol = "CodeT+Code+Name";
            this.pdpacktype.Size = new System.Drawing.Size(245, 21);
            this.pdpacktype.TabIndex = 290;
            this.pdpacktype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel23
            // 
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel23.Location = new System.Drawing.Point(30, 278);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new System.Drawing.Size(47, 21);
            this.myLabel23.TabIndex = 7;
            this.myLabel23.Tag = "查询";
            this.myLabel23.Text = "+/-";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel27
            // 
            this.myLabel27.BackColor = System.Drawing.Color.Transparent;
            this.myLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel27.Location = new System.Drawing.Point(8, 278);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.ShowBordColor = false;
            this.myLabel27.Size = new System.Drawing.Size(23, 121);
            this.myLabel27.TabIndex = 7;
            this.myLabel27.Tag = "查询";
            this.myLabel27.Text = "箱|SMD|(";
            this.myLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel40
            // 
            this.myLabel40.BackColor = System.Drawing.Color.Transparent;
            this.myLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel40.Location = new System.Drawing.Point(762, 244);
            this.myLabel40.Name = "myLabel40";
            this.myLabel40.ShowBordColor = false;
            this.myLabel40.Size = new System.Drawing.Size(100, 21);
            this.myLabel40.TabIndex = 7;
            this.myLabel40.Tag = "查询";
            this.myLabel40.Text = "消费使用单位：";
            this.myLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel26
            // 
            this.myLabel26.BackColor = System.Drawing.Color.Transparent;
            this.myLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel26.Location = new System.Drawing.Point(8, 406);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = false;
            this.myLabel26.Size = new System.Drawing.Size(23, 81);
            this.myLabel26.TabIndex = 7;
            this.myLabel26.Tag = "查询";
            this.myLabel26.Text = "车";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel36
            // 
            this.myLabel36.BackColor = System.Drawing.Color.Transparent;
            this.myLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel36.Location = new System.Drawing.Point(496, 244);
            this.myLabel36.Name = "myLabel36";
            this.myLabel36.ShowBordColor = false;
            this.myLabel36.Size = new System.Drawing.Size(100, 21);
            this.myLabel36.TabIndex = 7;
            this.myLabel36.Tag = "查询";
            this.myLabel36.Text = "收货单位：";
            this.myLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel39
            // 
            this.myLabel39.BackColor = System.Drawing.Color.Transparent;
            this.myLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel39.Location = new System.Drawing.Point(762, 224);
            this.myLabel39.Name = "myLabel39";
            this.myLabel39.ShowBordColor = false;
            this.myLabel39.Size = new System.Drawing.Size(100, 21);
            this.myLabel39.TabIndex = 7;
            this.myLabel39.Tag = "查询";
            this.myLabel39.Text = "币制";
            this.myLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel15.Location = new System.Drawing.Point(30, 406);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(118, 21);
            this.myLabel15.TabIndex = 7;
            this.myLabel15.Tag = "查询";
            this.myLabel15.Text = "车牌号码/船名：";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel35
            // 
            this.myLabel35.BackColor = System.Drawing.Color.Transparent;
            this.myLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel35.Location = new System.Drawing.Point(496, 224);
            this.myLabel35.Name = "myLabel35";
            this.myLabel35.ShowBordColor = false;
            this.myLabel35.Size = new System.Drawing.Size(100, 21);
            this.myLabel35.TabIndex = 7;
            this.myLabel35.Tag = "查询";
            this.myLabel35.Text = "货物总价：";
            this.myLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel38
            // 
            this.myLabel38.BackColor = System.Drawing.Color.Transparent;
            this.myLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel38.Location = new System.Drawing.Point(762, 204);
            this.myLabel38.Name = "myLabel38";
            this.myLabel38.ShowBordColor = false;
            this.myLabel38.Size = new System.Drawing.Size(100, 21);
            this.myLabel38.TabIndex = 7;
            this.myLabel38.Tag = "查询";
            this.myLabel38.Text = "费用币制";
            this.myLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel32
            // 
            this.myLabel32.BackColor = System.Drawing.Color.Transparent;
            this.myLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel32.Location = new System.Drawing.Point(255, 244);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.ShowBordColor = false;
            this.myLabel32.Size = new System.Drawing.Size(100, 21);
            this.myLabel32.TabIndex = 7;
            this.myLabel32.Tag = "查询";
            this.myLabel32.Text = "起运国家/地区：";
            this.myLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel34
            // 
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel34.Location = new System.Drawing.Point(496, 204);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.ShowBordColor = false;
            this.myLabel34.Size = new System.Drawing.Size(100, 21);
            this.myLabel34.TabIndex = 7;
            this.myLabel34.Tag = "查询";
            this.myLabel34.Text = "运杂费：";
            this.myLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel37
            // 
            this.myLabel37.BackColor = System.Drawing.Color.Transparent;
            this.myLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel37.Location = new System.Drawing.Point(762, 184);
            this.myLabel37.Name = "myLabel37";
            this.myLabel37.ShowBordColor = false;
            this.myLabel37.Size = new System.Drawing.Size(100, 21);
            this.myLabel37.TabIndex = 7;
            this.myLabel37.Tag = "查询";
            this.myLabel37.Text = "付汇方式：";
            this.myLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel22
            // 
            this.myLabel22.BackColor = System.Drawing.Color.Transparent;
            this.myLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel22.Location = new System.Drawing.Point(30, 298);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowBordColor = false;
            this.myLabel22.Size = new System.Drawing.Size(118, 21);
            this.myLabel22.TabIndex = 7;
            this.myLabel22.Tag = "查询";
            this.myLabel22.Text = "费用币制";
            this.myLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel33
            // 
            this.myLabel33.BackColor = System.Drawing.Color.Transparent;
            this.myLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel33.Location = new System.Drawing.Point(496, 184);
            this.myLabel33.Name = "myLabel33";
            this.myLabel33.ShowBordColor = false;
            this.myLabel33.Size = new System.Drawing.Size(100, 21);
            this.myLabel33.TabIndex = 7;
            this.myLabel33.Tag = "查询";
            this.myLabel33.Text = "过境运输企业：";
            this.myLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel31
            // 
            this.myLabel31.BackColor = System.Drawing.Color.Transparent;
            this.myLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel31.Location = new System.Drawing.Point(255, 224);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = false;
            this.myLabel31.Size = new System.Drawing.Size(100, 21);
            this.myLabel31.TabIndex = 7;
            this.myLabel31.Tag = "查询";
            this.myLabel31.Text = "件数：";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel30
            // 
            this.myLabel30.BackColor = System.Drawing.Color.Transparent;
            this.myLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel30.Location = new System.Drawing.Point(255, 204);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.ShowBordColor = false;
            this.myLabel30.Size = new System.Drawing.Size(100, 21);
            this.myLabel30.TabIndex = 7;
            this.myLabel30.Tag = "查询";
            this.myLabel30.Text = "海关生成子单编码：";
            this.myLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel29
            // 
            this.myLabel29.BackColor = System.Drawing.Color.Transparent;
            this.myLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel29.Location = new System.Drawing.Point(354, 184);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowBordColor = false;
            this.myLabel29.Size = new System.Drawing.Size(143, 21);
            this.myLabel29.TabIndex = 7;
            this.myLabel29.Tag = "查询";
            this.myLabel29.Text = "/DLH报关委托周转号：";
            this.myLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel1.Location = new System.Drawing.Point(8, 184);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(112, 21);
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Tag = "查询";
            this.myLabel1.Text = "载货清单号：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel10.Location = new System.Drawing.Point(30, 426);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(118, 21);
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Tag = "查询";
            this.myLabel10.Text = "罐体号";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel25
            // 
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel25.Location = new System.Drawing.Point(30, 378);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = false;
            this.myLabel25.Size = new System.Drawing.Size(118, 21);
            this.myLabel25.TabIndex = 7;
            this.myLabel25.Tag = "查询";
            this.myLabel25.Text = "保税物流单号：";
            this.myLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel21
            // 
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel21.Location = new System.Drawing.Point(30, 338);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new System.Drawing.Size(118, 21);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Tag = "查询";
            this.myLabel21.Text = "物品总项数：";
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel24.Location = new System.Drawing.Point(30, 358);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = false;
            this.myLabel24.Size = new System.Drawing.Size(118, 21);
            this.myLabel24.TabIndex = 7;
            this.myLabel24.Tag = "查询";
            this.myLabel24.Text = "物品数量：";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel3.Location = new System.Drawing.Point(8, 204);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(112, 21);
            this.myLabel3.TabIndex = 7;
            this.myLabel3.Tag = "查询";
            this.myLabel3.Text = "成交方式：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel20
            // 
            this.myLabel20.BackColor = System.Drawing.Color.Transparent;
            this.myLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel20.Location = new System.Drawing.Point(30, 318);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = false;
            this.myLabel20.Size = new System.Drawing.Size(118, 21);
            this.myLabel20.TabIndex = 7;
            this.myLabel20.Tag = "查询";
            this.myLabel20.Text = "物品毛重：";
            this.myLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel8.Location = new System.Drawing.Point(30, 466);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(118, 21);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Tag = "查询";
            this.myLabel8.Text = "空重状态：";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel7
            // 
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel7.Location = new System.Drawing.Point(30, 446);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(118, 21);
            this.myLabel7.TabIndex = 7;
            this.myLabel7.Tag = "查询";
            this.myLabel7.Text = "罐车类型";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel6.Location = new System.Drawing.Point(8, 244);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(112, 21);
            this.myLabel6.TabIndex = 7;
            this.myLabel6.Tag = "查询";
            this.myLabel6.Text = "进口国家/地区：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel4.Location = new System.Drawing.Point(8, 224);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(112, 21);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Tag = "查询";
            this.myLabel4.Text = "运费：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bpddescrible
            // 
            this.bpddescrible.BackColor = System.Drawing.SystemColors.Window;
            this.bpddescrible.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bpddescrible.Border.Class = "TextBoxBorder";
            this.bpddescrible.ForeColor = System.Drawing.Color.Black;
            this.bpddescrible.Location = new System.Drawing.Point(147, 378);
            this.bpddescrible.Name = "bpddescrible";
            this.bpddescrible.Number = false;
            this.bpddescrible.Size = new System.Drawing.Size(245, 21);
            this.bpddescrible.TabIndex = 330;
            this.bpddescrible.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // wxpcode
            // 
            this.wxpcode.BackColor = System.Drawing.SystemColors.Window;
            this.wxpcode.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.wxpcode.Border.Class = "TextBoxBorder";
            this.wxpcode.ForeColor = System.Drawing.Color.Black;
            this.wxpcode.Location = new System.Drawing.Point(147, 358);
            this.wxpcode.Name = "wxpcode";
            this.wxpcode.Number = false;
            this.wxpcode.Size = new System.Drawing.Size(245, 21);
            this.wxpcode.TabIndex = 320;
            this.wxpcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // pdDescribe
            // 
            this.pdDescribe.BackColor = System.Drawing.SystemColors.Info;
            this.pdDescribe.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pdDescribe.Border.Class = "TextBoxBorder";
            this.pdDescribe.ForeColor = System.Drawing.Color.Black;
            this.pdDescribe.Location = new System.Drawing.Point(147, 338);
            this.pdDescribe.Name = "pdDescribe";
            this.pdDescribe.Number = false;
            this.pdDescribe.Size = new System.Drawing.Size(245, 21);
            this.pdDescribe.TabIndex = 310;
            this.pdDescribe.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // grossweight
            // 
            this.grossweight.BackColor = System.Drawing.SystemColors.Info;
            this.grossweight.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grossweight.Border.Class = "TextBoxBorder";
            this.grossweight.ForeColor = System.Drawing.Color.Black;
            this.grossweight.Location = new System.Drawing.Point(147, 318);
            this.grossweight.Name = "grossweight";
            this.grossweight.Number = false;
            this.grossweight.Size = new System.Drawing.Size(245, 21);
            this.grossweight.TabIndex = 300;
            this.grossweight.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Sumcount
            // 
            this.Sumcount.BackColor = System.Drawing.SystemColors.Info;
            this.Sumcount.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Sumcount.Border.Class = "TextBoxBorder";
            this.Sumcount.ForeColor = System.Drawing.Color.Black;
            this.Sumcount.Location = new System.Drawing.Point(226, 278);
            this.Sumcount.Name = "Sumcount";
            this.Sumcount.Number = false;
            this.Sumcount.Size = new System.Drawing.Size(166, 21);
            this.Sumcount.TabIndex = 280;
            this.Sumcount.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // conveyancecode
            // 
            this.conveyancecode.BackColor = System.Drawing.SystemColors.Window;
            this.conveyancecode.Border.BorderColor = System.Drawing.SystemColors.WindowText;
            this.conveyancecode.Border.Class = "TextBoxBorder";
            this.conveyancecode.ForeColor = System.Drawing.Color.Black;
            this.conveyancecode.Location = new System.Drawing.Point(139, 62);
            this.conveyancecode.Name = "conveyancecode";
            this.conveyancecode.Number = false;
            this.conveyancecode.Size = new System.Drawing.Size(203, 21);
            this.conveyancecode.TabIndex = 40;
            this.conveyancecode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // ApplyNo
            // 
            this.ApplyNo.BackColor = System.Drawing.SystemColors.Info;
            this.ApplyNo.Border.BorderColor = System.Drawing.Color.Black;
            this.ApplyNo.Border.Class = "TextBoxBorder";
            this.ApplyNo.ForeColor = System.Drawing.Color.Black;
            this.ApplyNo.Location = new System.Drawing.Point(139, 42);
            this.ApplyNo.Name = "ApplyNo";
            this.ApplyNo.Number = false;
            this.ApplyNo.Size = new System.Drawing.Size(203, 21);
            this.ApplyNo.TabIndex = 0;
            this.ApplyNo.TabStop = false;
            // 
            // myLabel61
            // 
            this.myLabel61.BackColor = System.Drawing.Color.Transparent;
            this.myLabel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel61.Location = new System.Drawing.Point(9, 42);
            this.myLabel61.Name = "myLabel61";
            this.myLabel61.ShowBordColor = false;
            this.myLabel61.Size = new System.Drawing.Size(131, 21);
            this.myLabel61.TabIndex = 7;
            this.myLabel61.Tag = "查询";
            this.myLabel61.Text = "申请单编号：";
            this.myLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel2.Location = new System.Drawing.Point(9, 62);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(131, 21);
            this.myLabel2.TabIndex = 7;
            this.myLabel2.Tag = "查询";
            this.myLabel2.Text = "运输工具代码：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // declareciq
            // 
            this.declareciq.BackColor = System.Drawing.SystemColors.Info;
            this.declareciq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.declareciq.DisplayField = "Code";
            this.declareciq.Dt = null;
            this.declareciq.IsExists = false;
            this.declareciq.Location = new System.Drawing.Point(139, 82);
            this.declareciq.Name = "declareciq";
            this.declareciq.Number = false;
            this.declareciq.PopAutosize = true;
            this.declareciq.SetColName = "CodeT";
            this.declareciq.SetFilterCol = "CodeT+Code+Name";
            this.declareciq.Size = new System.Drawing.Size(203, 21);
            this.declareciq.TabIndex = 80;
            this.declareciq.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel5
            // 
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel5.Location = new System.Drawing.Point(9, 82);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(131, 21);
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Tag = "查询";
            this.myLabel5.Text = "口岸检验检疫机构：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel9.Location = new System.Drawing.Point(341, 42);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(112, 21);
            this.myLabel9.TabIndex = 7;
            this.myLabel9.Tag = "查询";
            this.myLabel9.Text = "运输工具类型：";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel11.Location = new System.Drawing.Point(341, 62);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(112, 21);
            this.myLabel11.TabIndex = 7;
            this.myLabel11.Tag = "查询";
            this.myLabel11.Text = "预计承运时间：";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel12.Location = new System.Drawing.Point(341, 82);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(112, 21);
            this.myLabel12.TabIndex = 7;
            this.myLabel12.Tag = "查询";
            this.myLabel12.Text = "承运公司组织机构代码：";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            this.conveyancetype.BackColor = System.Drawing.SystemColors.Info;
            this.conveyancetype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.conveyancetype.DisplayField = "Code";
            this.conveyancetype.Dt = null;
            this.conveyancetype.IsExists = false;
            this.conveyancetype.Location = new System.Drawing.Point(452, 42);
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.Number = false;
            this.conveyancetype.PopAutosize = true;
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.SetColName = "CodeT";
            this.conveyancetype.SetFilterCol = "CodeT+Code+Name";
            this.conveyancetype.Size = new System.Drawing.Size(147, 21);
            this.conveyancetype.TabIndex = 10;
            this.conveyancetype.Text = "1-水路";
            this.conveyancetype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // unloaddate
            // 
            this.unloaddate.BackColor = System.Drawing.SystemColors.Info;
            this.unloaddate.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.unloaddate.Border.Class = "TextBoxBorder";
            this.unloaddate.ForeColor = System.Drawing.Color.Black;
            this.unloaddate.Location = new System.Drawing.Point(452, 62);
            this.unloaddate.MaxLength = 14;
            this.unloaddate.Name = "unloaddate";
            this.unloaddate.Number = true;
            this.unloaddate.Size = new System.Drawing.Size(147, 21);
            this.unloaddate.TabIndex = 50;
            this.unloaddate.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // CompanyOrgCode
            // 
            this.CompanyOrgCode.BackColor = System.Drawing.SystemColors.Info;
            this.CompanyOrgCode.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CompanyOrgCode.Border.Class = "TextBoxBorder";
            this.CompanyOrgCode.ForeColor = System.Drawing.Color.Black;
            this.CompanyOrgCode.Location = new System.Drawing.Point(452, 82);
            this.CompanyOrgCode.Name = "CompanyOrgCode";
            this.CompanyOrgCode.Number = false;
            this.CompanyOrgCode.Size = new System.Drawing.Size(147, 21);
            this.CompanyOrgCode.TabIndex = 90;
            this.CompanyOrgCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // unloadport
            // 
            this.unloadport.BackColor = System.Drawing.SystemColors.Info;
            this.unloadport.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.unloadport.Border.Class = "TextBoxBorder";
            this.unloadport.ForeColor = System.Drawing.Color.Black;
            this.unloadport.Location = new System.Drawing.Point(719, 62);
            this.unloadport.Name = "unloadport";
            this.unloadport.Number = false;
            this.unloadport.Size = new System.Drawing.Size(133, 21);
            this.unloadport.TabIndex = 60;
            this.unloadport.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // CompanyOrg
            // 
            this.CompanyOrg.BackColor = System.Drawing.SystemColors.Info;
            this.CompanyOrg.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CompanyOrg.Border.Class = "TextBoxBorder";
            this.CompanyOrg.ForeColor = System.Drawing.Color.Black;
            this.CompanyOrg.Location = new System.Drawing.Point(719, 82);
            this.CompanyOrg.Name = "CompanyOrg";
            this.CompanyOrg.Number = false;
            this.CompanyOrg.Size = new System.Drawing.Size(378, 21);
            this.CompanyOrg.TabIndex = 100;
            this.CompanyOrg.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel13
            // 
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel13.Location = new System.Drawing.Point(598, 42);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(122, 21);
            this.myLabel13.TabIndex = 7;
            this.myLabel13.Tag = "查询";
            this.myLabel13.Text = "申报口岸海关代码：";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel14
            // 
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel14.Location = new System.Drawing.Point(598, 62);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(122, 21);
            this.myLabel14.TabIndex = 7;
            this.myLabel14.Tag = "查询";
            this.myLabel14.Text = "卸货口岸代码：";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel16.Location = new System.Drawing.Point(598, 82);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(122, 21);
            this.myLabel16.TabIndex = 7;
            this.myLabel16.Tag = "查询";
            this.myLabel16.Text = "企业组织机构代码：";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // port
            // 
            this.port.BackColor = System.Drawing.SystemColors.Info;
            this.port.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.port.DisplayField = "Code";
            this.port.Dt = null;
            this.port.IsExists = false;
            this.port.Location = new System.Drawing.Point(719, 42);
            this.port.Name = "port";
            this.port.Number = false;
            this.port.PopAutosize = true;
            this.port.SetColName = "CodeT";
            this.port.SetFilterCol = "CodeT+Code+Name";
            this.port.Size = new System.Drawing.Size(133, 21);
            this.port.TabIndex = 20;
            this.port.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // truckcode
            // 
            this.truckcode.BackColor = System.Drawing.SystemColors.Window;
            this.truckcode.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.truckcode.Border.Class = "TextBoxBorder";
            this.truckcode.ForeColor = System.Drawing.Color.Black;
            this.truckcode.Location = new System.Drawing.Point(953, 42);
            this.truckcode.Name = "truckcode";
            this.truckcode.Number = false;
            this.truckcode.Size = new System.Drawing.Size(144, 21);
            this.truckcode.TabIndex = 30;
            this.truckcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel17
            // 
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel17.Location = new System.Drawing.Point(851, 42);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(103, 21);
            this.myLabel17.TabIndex = 7;
            this.myLabel17.Tag = "查询";
            this.myLabel17.Text = "集装箱规格：";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comedate
            // 
            this.comedate.BackColor = System.Drawing.SystemColors.Window;
            this.comedate.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comedate.Border.Class = "TextBoxBorder";
            this.comedate.ForeColor = System.Drawing.Color.Black;
            this.comedate.Location = new System.Drawing.Point(953, 62);
            this.comedate.Name = "comedate";
            this.comedate.Number = false;
            this.comedate.Size = new System.Drawing.Size(144, 21);
            this.comedate.TabIndex = 70;
            this.comedate.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel18
            // 
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel18.Location = new System.Drawing.Point(851, 62);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new System.Drawing.Size(103, 21);
            this.myLabel18.TabIndex = 7;
            this.myLabel18.Tag = "查询";
            this.myLabel18.Text = "集装箱加封日期：";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel19
            // 
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel19.Location = new System.Drawing.Point(9, 102);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(131, 21);
            this.myLabel19.TabIndex = 7;
            this.myLabel19.Tag = "查询";
            this.myLabel19.Text = "备注：";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo
            // 
            this.memo.BackColor = System.Drawing.SystemColors.Window;
            this.memo.Border.BorderColor = System.Drawing.Color.Black;
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.ForeColor = System.Drawing.Color.Black;
            this.memo.Location = new System.Drawing.Point(139, 102);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(958, 21);
            this.memo.TabIndex = 110;
            this.memo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageHeight = 16;
            this.Btn_Close.ImageWidth = 16;
            this.Btn_Close.Location = new System.Drawing.Point(1027, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Close.Size = new System.Drawing.Size(69, 23);
            this.Btn_Close.TabIndex = 434;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Save.ForeColor = System.Drawing.Color.Black;
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageHeight = 16;
            this.Btn_Save.ImageTextSpace = 0;
            this.Btn_Save.ImageWidth = 16;
            this.Btn_Save.Location = new System.Drawing.Point(863, 8);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Save.Size = new System.Drawing.Size(69, 23);
            this.Btn_Save.TabIndex = 433;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_New.ForeColor = System.Drawing.Color.Black;
            this.Btn_New.Image = ((System.Drawing.Image)(resources.GetObject("Btn_New.Image")));
            this.Btn_New.ImageHeight = 16;
            this.Btn_New.ImageTextSpace = 1;
            this.Btn_New.ImageWidth = 16;
            this.Btn_New.Location = new System.Drawing.Point(794, 8);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_New.Size = new System.Drawing.Size(69, 23);
            this.Btn_New.TabIndex = 432;
            this.Btn_New.TabStop = false;
            this.Btn_New.Text = "新增";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_Import
            // 
            this.Btn_Import.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Import.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Import.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Import.ForeColor = System.Drawing.Color.Black;
            this.Btn_Import.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Import.Image")));
            this.Btn_Import.ImageHeight = 16;
            this.Btn_Import.ImageWidth = 16;
            this.Btn_Import.Location = new System.Drawing.Point(932, 8);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Import.Size = new System.Drawing.Size(95, 23);
            this.Btn_Import.TabIndex = 433;
            this.Btn_Import.TabStop = false;
            this.Btn_Import.Text = "提单数据导入";
            this.Btn_Import.UseVisualStyleBackColor = true;
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(4, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1106, 1);
            this.label1.TabIndex = 435;
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.AutoSize = true;
            this.Lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Title.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(106)))), ((int)(((byte)(198)))));
            this.Lbl_Title.Location = new System.Drawing.Point(7, 7);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.ShowBordColor = false;
            this.Lbl_Title.Size = new System.Drawing.Size(98, 21);
            this.Lbl_Title.TabIndex = 436;
            this.Lbl_Title.Text = "公路舱单录入";
            this.Lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanrentPanel.Controls.Add(this.Lbl_Title);
            this.PanrentPanel.Controls.Add(this.label1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Import);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.port);
            this.PanrentPanel.Controls.Add(this.conveyancetype);
            this.PanrentPanel.Controls.Add(this.declareciq);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.myLabel19);
            this.PanrentPanel.Controls.Add(this.myLabel5);
            this.PanrentPanel.Controls.Add(this.myLabel16);
            this.PanrentPanel.Controls.Add(this.myLabel12);
            this.PanrentPanel.Controls.Add(this.myLabel18);
            this.PanrentPanel.Controls.Add(this.myLabel17);
            this.PanrentPanel.Controls.Add(this.myLabel14);
            this.PanrentPanel.Controls.Add(this.myLabel11);
            this.PanrentPanel.Controls.Add(this.myLabel13);
            this.PanrentPanel.Controls.Add(this.myLabel9);
            this.PanrentPanel.Controls.Add(this.myLabel61);
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.ApplyNo);
            this.PanrentPanel.Controls.Add(this.CompanyOrg);
            this.PanrentPanel.Controls.Add(this.comedate);
            this.PanrentPanel.Controls.Add(this.truckcode);
            this.PanrentPanel.Controls.Add(this.memo);
            this.PanrentPanel.Controls.Add(this.CompanyOrgCode);
            this.PanrentPanel.Controls.Add(this.unloadport);
            this.PanrentPanel.Controls.Add(this.unloaddate);
            this.PanrentPanel.Controls.Add(this.conveyancecode);
            this.PanrentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanrentPanel.ForeColor = System.Drawing.Color.Black;
            this.PanrentPanel.Location = new System.Drawing.Point(1, 26);
            this.PanrentPanel.Name = "PanrentPanel";
            this.PanrentPanel.ShowBorder = true;
            this.PanrentPanel.Size = new System.Drawing.Size(1110, 628);
            this.PanrentPanel.TabIndex = 3;
            // 
            // dgvsealno
            // 
            this.dgvsealno.DataPropertyName = "SEALNO";
            this.dgvsealno.FillWeight = 40F;
            this.dgvsealno.HeaderText = "封条";
            this.dgvsealno.Name = "dgvsealno";
            this.dgvsealno.ReadOnly = true;
            this.dgvsealno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcarriageno
            // 
            this.dgvcarriageno.DataPropertyName = "carriageno";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.Format = "N0";
            dataGridViewCellStyle58.NullValue = null;
            this.dgvcarriageno.DefaultCellStyle = dataGridViewCellStyle58;
            this.dgvcarriageno.FillWeight = 40F;
            this.dgvcarriageno.HeaderText = "车次";
            this.dgvcarriageno.Name = "dgvcarriageno";
            this.dgvcarriageno.ReadOnly = true;
            this.dgvcarriageno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcuscode
            // 
            this.dgvcuscode.DataPropertyName = "cuscode";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcuscode.DefaultCellStyle = dataGridViewCellStyle59;
            this.dgvcuscode.FillWeight = 40F;
            this.dgvcuscode.HeaderText = "报关单位";
            this.dgvcuscode.Name = "dgvcuscode";
            this.dgvcuscode.ReadOnly = true;
            this.dgvcuscode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvsumfeeqty
            // 
            this.dgvsumfeeqty.DataPropertyName = "sumfeeqty";
            this.dgvsumfeeqty.FillWeight = 20F;
            this.dgvsumfeeqty.HeaderText = "费用金额";
            this.dgvsumfeeqty.Name = "dgvsumfeeqty";
            this.dgvsumfeeqty.ReadOnly = true;
            this.dgvsumfeeqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsumfeeqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvfeepacktype
            // 
            this.dgvfeepacktype.DataPropertyName = "feepacktype";
            this.dgvfeepacktype.FillWeight = 20F;
            this.dgvfeepacktype.HeaderText = "费用币制";
            this.dgvfeepacktype.Name = "dgvfeepacktype";
            this.dgvfeepacktype.ReadOnly = true;
            // 
            // dgvsumgrossweight
            // 
            this.dgvsumgrossweight.DataPropertyName = "sumgrossweight";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle60.NullValue = null;
            this.dgvsumgrossweight.DefaultCellStyle = dataGridViewCellStyle60;
            this.dgvsumgrossweight.FillWeight = 30F;
            this.dgvsumgrossweight.HeaderText = "总重";
            this.dgvsumgrossweight.Name = "dgvsumgrossweight";
            this.dgvsumgrossweight.ReadOnly = true;
            this.dgvsumgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvbillcur
            // 
            this.dgvbillcur.DataPropertyName = "billcur";
            this.dgvbillcur.FillWeight = 20F;
            this.dgvbillcur.HeaderText = "币制";
            this.dgvbillcur.Name = "dgvbillcur";
            this.dgvbillcur.ReadOnly = true;
            // 
            // dgvSumcost
            // 
            this.dgvSumcost.DataPropertyName = "Sumcost";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvSumcost.DefaultCellStyle = dataGridViewCellStyle61;
            this.dgvSumcost.FillWeight = 30F;
            this.dgvSumcost.HeaderText = "货值";
            this.dgvSumcost.Name = "dgvSumcost";
            this.dgvSumcost.ReadOnly = true;
            this.dgvSumcost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvconsignee
            // 
            this.dgvconsignee.DataPropertyName = "consignee";
            this.dgvconsignee.FillWeight = 68F;
            this.dgvconsignee.HeaderText = "收货单位";
            this.dgvconsignee.Name = "dgvconsignee";
            this.dgvconsignee.ReadOnly = true;
            this.dgvconsignee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvconsignee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RoadCusID
            // 
            this.RoadCusID.DataPropertyName = "RoadCusID";
            this.RoadCusID.HeaderText = "RoadCusID";
            this.RoadCusID.Name = "RoadCusID";
            this.RoadCusID.ReadOnly = true;
            this.RoadCusID.Visible = false;
            // 
            // dgvconsigner
            // 
            this.dgvconsigner.DataPropertyName = "consigner";
            this.dgvconsigner.HeaderText = "consigner";
            this.dgvconsigner.Name = "dgvconsigner";
            this.dgvconsigner.ReadOnly = true;
            this.dgvconsigner.Visible = false;
            // 
            // dgvsumvol
            // 
            this.dgvsumvol.DataPropertyName = "sumvol";
            this.dgvsumvol.HeaderText = "sumvol";
            this.dgvsumvol.Name = "dgvsumvol";
            this.dgvsumvol.ReadOnly = true;
            this.dgvsumvol.Visible = false;
            // 
            // dgvpaytype
            // 
            this.dgvpaytype.DataPropertyName = "paytype";
            this.dgvpaytype.HeaderText = "paytype";
            this.dgvpaytype.Name = "dgvpaytype";
            this.dgvpaytype.ReadOnly = true;
            this.dgvpaytype.Visible = false;
            // 
            // FrmRoadBillEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1112, 655);
            this.Controls.Add(this.PanrentPanel);
            this.Name = "FrmRoadBillEdit";
            this.Text = "公路舱单录入";
            this.Load += new System.EventHandler(this.FrmRoadBillEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            this.myColorPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).EndInit();
            this.myColorPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TruckList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
