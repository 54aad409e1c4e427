/*
 * Lists agent customs declarations in a grid and runs the record actions from its toolbar. Rows
 * are fetched on backgroundWorker1 into Mytable, which is then bound to dgvlist. Search box, query
 * dialog and grid filter all build a where-clause string and pass it to BeginWork. Checked rows
 * (the "selec" column of Mytable) drive audit and approval, which re-read each record's status
 * from the server before changing it. Print menus are built from the global BillReport table, and
 * print data is fetched on BackWorkPrint. Fee, attachment, export and PDF actions work on the
 * grid's current row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using customs_bll;
using customs.feemanage;

namespace customs.customsmanage
{
	public class FrmAgentList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Server-side logic used for list retrieval, status checks and changes, deletion and Excel
		/// data.
		/// </summary>
		private CustomsLogic Logic=new CustomsLogic();
		/// <summary>
		/// Service used by the print worker to fetch report data; Export creates its own instance.
		/// </summary>
		private CallService Op=new CallService();
		/// <summary>
		/// Set by BackWorkPrint_DoWork from the first Tag field (client_no) and passed to
		/// FrmRptPrint as the report file when the worker completes.
		/// </summary>
		private string strReportFile;
		/// <summary>
		/// Fourth Tag field of a print menu item, parsed on the print worker and passed to
		/// FrmRptPrint.
		/// </summary>
		private int signet;
		/// <summary>
		/// Filled on the print worker thread and read only in BackWorkPrint_RunWorkerCompleted, so
		/// it is valid only after that worker finishes.
		/// </summary>
		private DataSet ReportDataset;
		/// <summary>
		/// Wait popup shown by BeginWork and closed when the load completes, whether or not it
		/// failed.
		/// </summary>
		private FrmMessage frmmessage;
		private FrmMessage frmPrntmessage;
		/// <summary>
		/// Class filter set by TVwList_AfterSelect; empty means no filter. Passed to the edit form
		/// on add and required by Btn_ImportExcel_Click.
		/// </summary>
		private string Type = "";
		private string TypeText = "";
		/// <summary>
		/// Last loaded list. The grid binds to it, and the audit and approval methods select
		/// checked rows from it with "selec=1", so the checkbox state must be committed into this
		/// table first.
		/// </summary>
		public DataTable Mytable;
		/// <summary>
		/// When true, Load fetches with an empty condition instead of the 60-day default, and
		/// ShenPi uses its other status rules.
		/// </summary>
		private bool isSp = false;
		/// <summary>
		/// Record id of the current row, captured on the UI thread so the print worker can use it
		/// without touching the grid.
		/// </summary>
		private Int64 ll_customid;
        public string customstype;
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }
		#region 设计器产生的代码
		private System.ComponentModel.IContainer components;
        public PictureBox pic_show;
        public PictureBox pictureBox1;
        private BackgroundWorker backgroundWorker1;
        private Label Lbl_amt;
        private Label label1;
        private ToolStripButton btn_modify;
        private ToolStripButton btn_del;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btn_close;
        private ToolStripSplitButton btn_qry;
        private ToolStripSeparator toolStripSeparator2;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected ToolStrip MainTool;
        protected GroupBox groupBox1;
        public MyControls.MyDataGridView dgvlist;
		private ToolStripMenuItem Btn_OneDay;
		private BackgroundWorker BackWorkPrint;
		private ToolStripDropDownButton btn_print;
		private ToolStripDropDownButton Btn_Out;
		private ToolStripMenuItem Btn_OutList;
		private MyControls.MyCheckBox Btn_Select;
		private ToolStripButton Btn_NoApprove;
		private ToolStripButton Btn_Approve;
		private ImageList imageList1;
		private ToolStripSplitButton btn_new;
		private ToolStripMenuItem Btn_CopyData;
		private ToolStripButton Btn_Files;
		private ToolStripButton btn_outfee;
		private ToolStripButton btn_infee;
        private ToolStripButton btn_daiFu;
        /// <summary>
        /// Bound to the "selec" data column with TrueValue "1" and FalseValue "0", matching the
        /// "selec=1" filter used by ShenHe, FanShen and ShenPi.
        /// </summary>
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn isAuditing;
        private DataGridViewTextBoxColumn numerical_no;
        private DataGridViewTextBoxColumn clientname;
        private DataGridViewTextBoxColumn tradeunit;
        private DataGridViewTextBoxColumn linkman;
        private DataGridViewTextBoxColumn linkman_tel;
        private DataGridViewTextBoxColumn exportdate;
        private DataGridViewTextBoxColumn customsno;
        private DataGridViewTextBoxColumn packages;
        private DataGridViewTextBoxColumn grossweight;
        private DataGridViewTextBoxColumn declarationdate;
        private DataGridViewTextBoxColumn trademethod;
        private DataGridViewTextBoxColumn goodsname;
        private DataGridViewTextBoxColumn sumcount;
        private DataGridViewTextBoxColumn currency;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn ysamt;
        private DataGridViewTextBoxColumn yfamt;
        private DataGridViewTextBoxColumn lr;
        private DataGridViewTextBoxColumn username;
        private DataGridViewTextBoxColumn billdate;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden record key; every per-row action reads it from here and parses it as Int64.
        /// </summary>
        private DataGridViewTextBoxColumn customsid;
        private DataGridViewTextBoxColumn client_no;

		#endregion
        
		public FrmAgentList()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Must follow InitializeComponent because dgvlist is created there. With this set,
			// only the designer columns (bound by DataPropertyName) are shown, and extra DataTable
			// columns never appear.
			dgvlist.AutoGenerateColumns=false;
		}

		/// <summary>
		/// Disposes the designer container, which owns imageList1, then lets the base form release
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: toolbar items are right-aligned and listed in reverse display order.
		/// The form Tag "11" is the key passed to queries, reports and the query dialog. The form's
		/// own Click event is also wired to Btn_Out_Click, so a click on the bare form exports the
		/// grid.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgentList));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Btn_Select = new MyControls.MyCheckBox();
			this.dgvlist = new MyControls.MyDataGridView();
			this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.btn_daiFu = new System.Windows.Forms.ToolStripButton();
			this.btn_outfee = new System.Windows.Forms.ToolStripButton();
			this.btn_infee = new System.Windows.Forms.ToolStripButton();
			this.Btn_NoApprove = new System.Windows.Forms.ToolStripButton();
			this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
			this.Btn_Files = new System.Windows.Forms.ToolStripButton();
			this.btn_del = new System.Windows.Forms.ToolStripButton();
			this.btn_modify = new System.Windows.Forms.ToolStripButton();
			this.btn_new = new System.Windows.Forms.ToolStripSplitButton();
			this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
			this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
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
			this.numerical_no,
			this.clientname,
			this.tradeunit,
			this.linkman,
			this.linkman_tel,
			this.exportdate,
			this.customsno,
			this.packages,
			this.grossweight,
			this.declarationdate,
			this.trademethod,
			this.goodsname,
			this.sumcount,
			this.currency,
			this.amount,
			this.ysamt,
			this.yfamt,
			this.lr,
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
			this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
			this.selec.HeaderText = "";
			this.selec.Name = "selec";
			this.selec.TrueValue = "1";
			this.selec.Width = 35;
			// 
			// isAuditing
			// 
			this.isAuditing.DataPropertyName = "isAuditing";
			this.isAuditing.HeaderText = "状态";
			this.isAuditing.Name = "isAuditing";
			this.isAuditing.ReadOnly = true;
			this.isAuditing.Width = 45;
			// 
			// numerical_no
			// 
			this.numerical_no.DataPropertyName = "numerical_no";
			this.numerical_no.FillWeight = 40F;
			this.numerical_no.HeaderText = "编号";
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
			// tradeunit
			// 
			this.tradeunit.DataPropertyName = "tradeunit";
			this.tradeunit.FillWeight = 55F;
			this.tradeunit.HeaderText = "经营单位";
			this.tradeunit.Name = "tradeunit";
			this.tradeunit.ReadOnly = true;
			this.tradeunit.Width = 200;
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
			// exportdate
			// 
			this.exportdate.DataPropertyName = "exportdate";
			this.exportdate.HeaderText = "出口日期";
			this.exportdate.Name = "exportdate";
			this.exportdate.ReadOnly = true;
			this.exportdate.Width = 68;
			// 
			// customsno
			// 
			this.customsno.DataPropertyName = "customsno";
			this.customsno.FillWeight = 38F;
			this.customsno.HeaderText = "报关单号";
			this.customsno.Name = "customsno";
			this.customsno.ReadOnly = true;
			this.customsno.Width = 120;
			// 
			// packages
			// 
			this.packages.DataPropertyName = "packages";
			this.packages.HeaderText = "件数";
			this.packages.Name = "packages";
			this.packages.ReadOnly = true;
			// 
			// grossweight
			// 
			this.grossweight.DataPropertyName = "grossweight";
			this.grossweight.HeaderText = "毛重";
			this.grossweight.Name = "grossweight";
			this.grossweight.ReadOnly = true;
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
			// trademethod
			// 
			this.trademethod.DataPropertyName = "trademethod";
			this.trademethod.HeaderText = "贸易方式";
			this.trademethod.Name = "trademethod";
			this.trademethod.ReadOnly = true;
			this.trademethod.Width = 68;
			// 
			// goodsname
			// 
			this.goodsname.DataPropertyName = "goodsname";
			this.goodsname.FillWeight = 55F;
			this.goodsname.HeaderText = "品名";
			this.goodsname.Name = "goodsname";
			this.goodsname.ReadOnly = true;
			this.goodsname.Width = 130;
			// 
			// sumcount
			// 
			this.sumcount.DataPropertyName = "sumcount";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sumcount.DefaultCellStyle = dataGridViewCellStyle6;
			this.sumcount.HeaderText = "数量";
			this.sumcount.Name = "sumcount";
			this.sumcount.ReadOnly = true;
			this.sumcount.Width = 58;
			// 
			// currency
			// 
			this.currency.DataPropertyName = "currency";
			this.currency.HeaderText = "币制";
			this.currency.Name = "currency";
			this.currency.ReadOnly = true;
			this.currency.Width = 60;
			// 
			// amount
			// 
			this.amount.DataPropertyName = "amount";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.amount.DefaultCellStyle = dataGridViewCellStyle7;
			this.amount.HeaderText = "金额";
			this.amount.Name = "amount";
			this.amount.ReadOnly = true;
			// 
			// ysamt
			// 
			this.ysamt.DataPropertyName = "ysamt";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			this.ysamt.DefaultCellStyle = dataGridViewCellStyle8;
			this.ysamt.HeaderText = "应收金额";
			this.ysamt.Name = "ysamt";
			this.ysamt.ReadOnly = true;
			// 
			// yfamt
			// 
			this.yfamt.DataPropertyName = "yfamt";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.yfamt.DefaultCellStyle = dataGridViewCellStyle9;
			this.yfamt.HeaderText = "应付金额";
			this.yfamt.Name = "yfamt";
			this.yfamt.ReadOnly = true;
			// 
			// lr
			// 
			this.lr.DataPropertyName = "lr";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.lr.DefaultCellStyle = dataGridViewCellStyle10;
			this.lr.HeaderText = "利润";
			this.lr.Name = "lr";
			this.lr.ReadOnly = true;
			// 
			// username
			// 
			this.username.DataPropertyName = "username";
			this.username.FillWeight = 30F;
			this.username.HeaderText = "制单人";
			this.username.Name = "username";
			this.username.ReadOnly = true;
			this.username.Width = 75;
			// 
			// billdate
			// 
			this.billdate.DataPropertyName = "billdate";
			dataGridViewCellStyle11.Format = "yyyy-MM-dd";
			this.billdate.DefaultCellStyle = dataGridViewCellStyle11;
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
			this.label1.Text = "记录数:";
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
			this.btn_print,
			this.toolStripSeparator,
			this.btn_daiFu,
			this.btn_outfee,
			this.btn_infee,
			this.Btn_NoApprove,
			this.Btn_Approve,
			this.Btn_Files,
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
			this.MainTool.Text = "MainTool";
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
			// btn_daiFu
			// 
			this.btn_daiFu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btn_daiFu.Image = ((System.Drawing.Image)(resources.GetObject("btn_daiFu.Image")));
			this.btn_daiFu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_daiFu.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.btn_daiFu.Name = "btn_daiFu";
			this.btn_daiFu.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btn_daiFu.Size = new System.Drawing.Size(68, 24);
			this.btn_daiFu.Text = "代付";
			this.btn_daiFu.Click += new System.EventHandler(this.btn_daiFu_Click);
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
			// Btn_NoApprove
			// 
			this.Btn_NoApprove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_NoApprove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn_NoApprove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_NoApprove.Image")));
			this.Btn_NoApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_NoApprove.Name = "Btn_NoApprove";
			this.Btn_NoApprove.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_NoApprove.Size = new System.Drawing.Size(68, 24);
			this.Btn_NoApprove.Text = "反审";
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
			this.Btn_Approve.ToolTipText = "审核选中的单据";
			this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
			// 
			// Btn_Files
			// 
			this.Btn_Files.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Files.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Files.Image")));
			this.Btn_Files.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Files.Name = "Btn_Files";
			this.Btn_Files.Size = new System.Drawing.Size(67, 24);
			this.Btn_Files.Text = "附件";
			this.Btn_Files.ToolTipText = "附件管理";
			this.Btn_Files.Click += new System.EventHandler(this.Btn_Files_Click);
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
			this.Btn_CopyData.Text = "复制新增";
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
			this.Btn_OneDay});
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
			this.Btn_OneDay.Size = new System.Drawing.Size(118, 22);
			this.Btn_OneDay.Text = "条件查询";
			this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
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
			this.imageList1.Images.SetKeyName(0, "image0.png");
			this.imageList1.Images.SetKeyName(1, "image1.png");
			this.imageList1.Images.SetKeyName(2, "image2.png");
			// 
			// TxtSearch
			// 
			this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
			this.TxtSearch.EmptyTextTip = "输入单号或客户名称回车查询";
			this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
			this.TxtSearch.Location = new System.Drawing.Point(1, 2);
			this.TxtSearch.Name = "TxtSearch";
			this.TxtSearch.Size = new System.Drawing.Size(254, 23);
			this.TxtSearch.TabIndex = 21;
			this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
			// 
			// FrmAgentList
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
			this.Name = "FrmAgentList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Tag = "11";
			this.Text = "代理报关单";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAgentList_FormClosing);
			this.Load += new System.EventHandler(this.FrmAgentList_Load);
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

		//关闭
		private void btn_close_Click(object sender, System.EventArgs e)
		{
			// Closing raises FormClosing, which removes this form's tab.
			this.Close();
		}
		//新增
		private void btn_new_Click(object sender, System.EventArgs e)
		{
			// The new-record form gets the form key, the current class filter, the loaded table
			// and whether the approve button is visible; with Owner set it can reach this list.
			FrmAgent Frm=new FrmAgent(this.Tag.ToString(),Type,TypeText,Mytable,Btn_Approve.Visible);
			Frm.Owner=this;
			Frm.Show();
		}
		//修改
		private void btn_modify_Click(object sender, System.EventArgs e)
		{
			// Nothing to edit on an empty grid.
			if(dgvlist.Rows.Count==0)
			{
				return;
			}
            try
            {
                // If CurrentRow is null or customsid does not parse, the empty catch below makes
                // the click do nothing.
                Int64 li_id = Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmAgent Frm = new FrmAgent(li_id, Mytable, Btn_Approve.Visible);
                Frm.Owner = this;
                Frm.Show();
            }
            catch (Exception)
            { }
		}
		/// <summary>
		/// Having a handler, even an empty one, stops DataGridView showing its default error dialog
		/// for bad cell values.
		/// </summary>
		private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}

		private void FrmAgentList_Load(object sender, System.EventArgs e)
		{
            // DesignMode keeps the designer from running data access and role checks.
            if (!DesignMode)
            {
                // In mode "2", the approve and unapprove buttons route to ShenPi and TuiHui (see
                // Btn_Approve_Click), so their captions are changed to match.
                if(GlobaVariable.Var.isSp=="2")
                {
                    Btn_Approve.Text = "设置审批";
                    Btn_NoApprove.Text = "取消审批";
                }
                dgvlist.GridColor = Color.Silver;
                dgvlist.SetCol();
                // Role rules are applied before the print menu is built and before any data loads.
                BaseOp.ButtonRole(this);
                CreateToolStripMenuItem();
                if (isSp)
                {
                    BeginWork("");
                    return;
                }
                // Default load: records declared in the last 60 days, newest id first.
                Btn_NotRead_Click(null, null);
            }
		}
		
		private void btn_qry_Click(object sender, EventArgs e)
		{
			string ls_where="";
			// The using block disposes the dialog only after its ls_where has been read; Cancel
			// leaves the grid as it is.
			using(FrmAgentQry Form=new FrmAgentQry(this.Tag.ToString()))
			{
				if(Form.ShowDialog()==System.Windows.Forms.DialogResult.OK)
				{
					ls_where=Form.ls_where;
                    BeginWork(ls_where);
				}
			}
        }

		/// <summary>
		/// 开始多线程处理
		/// </summary>
		/// <param name="arg_where">查询条件</param>
        private void BeginWork(string arg_where)
		{
			// If a load is already running, the new query is dropped.
			if(!this.backgroundWorker1.IsBusy)
			{
				// A new popup is created for each load; backgroundWorker1_RunWorkerCompleted
				// closes it.
				frmmessage=new FrmMessage();
				frmmessage.Owner=this;
				frmmessage.Show();
				this.backgroundWorker1.RunWorkerAsync(arg_where);
			}
		}
		//删除当前主单
		private void btn_del_Click(object sender, EventArgs e)
		{
			Int64 li_payId=0;
			int li_currentindex=0;
			try
			{
                // The confirmation comes first; the server checks below stop the deletion with a
                // message, in this order: audited status "2", existing tab records, linked fee
                // records.
                if (dgvlist.RowCount > 0 && BaseOp.Msg("是否确定要删除该报关单？？", 2) == DialogResult.Yes)
				{
					li_currentindex=dgvlist.CurrentRow.Index;
					li_payId=Int64.Parse(dgvlist.Rows[li_currentindex].Cells["customsid"].Value.ToString());
					string ls_auditing=Logic.isAuditing(li_payId.ToString());
					if(ls_auditing=="2")
					{
                        BaseOp.Msg("不能删除已审核单据");
						return; //已审核
					}
                    if (Logic.isTab(li_payId.ToString()) > 0)
                    {
                        BaseOp.Msg("不能删除已生成报关单单据");
                        return; 
                    }
                    if (Logic.isFinancial(li_payId.ToString()) > 0)
                    {
                        BaseOp.Msg("不能删除已有关联费用单据");
                        return; 
                    }
                    // Client name is read before the row is removed, because after RemoveAt the
                    // current index points to another row; it is used for the log entry.
                    string dw = dgvlist.Rows[li_currentindex].Cells["clientname"].Value.ToString();
			        Logic.DeleAll(li_payId);
		
                    // Removes the row locally instead of reloading, then reselects whatever row
                    // becomes current, if any.
                    dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                    dgvlist.Focus();
                    if (dgvlist.CurrentRow != null)
                        dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                    BaseOp.InsertLog("删除报关单:" + dw);
				}
			}
			catch (Exception)
			{
			
			}
		}
		//审核当前主单
		private void btn_approve_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Runs on the worker thread: it only stores the result in Mytable and does not touch
		/// controls. The argument is the where-clause from BeginWork, which may be empty.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Mytable=Logic.OtherRetrieveRowList(this.Tag.ToString(),e.Argument.ToString());
		}

		/// <summary>
		/// Runs on the UI thread. On error the grid keeps its previous data source and only the
		/// message is shown.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				if (frmmessage != null)
				{
					frmmessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			dgvlist.DataSource=Mytable;
            // Shows totals for the quantity and amount columns.
            BaseOp.ShowSum(dgvlist, "sumcount,amount", 1);
			if(frmmessage!=null)frmmessage.Close();
			dgvlist.Focus();
		}

		private void OneDay_Click(object sender, System.EventArgs e)
		{
            // Uses the grid's own filter input; an empty result means no query is run.
            string strwhere = dgvlist.ReturnWhere();
            if (strwhere != "") BeginWork(strwhere);
		}

		//创建上传菜单选项
		private void CreateToolStripMenuItem()
		{
			// Cleared first so repeated calls do not add the same items twice.
			btn_print.DropDownItems.Clear();
			// Only report rows whose client_no equals this form's Tag, sorted by menu text and
			// then report name.
			DataRow[] dra=GlobaVariable.Var.BillReport.Select("client_no = '"+this.Tag+"'","printmenu,billreport");
			foreach(DataRow dr in dra)
			{
				ToolStripMenuItem Newitem=new ToolStripMenuItem();
				Newitem.Name=dr["billreport"].ToString();
				Newitem.Text=dr["printmenu"].ToString();
                // Tag packs four fields separated by ";", in the order BackWorkPrint_DoWork splits
                // them: client_no, billreport_id, billreport, signet.
                Newitem.Tag = dr["client_no"].ToString() + ";" + dr["billreport_id"].ToString() + ";" +
                              dr["billreport"].ToString() + ";" + dr["signet"].ToString();
				Newitem.Click+=new EventHandler(Newitem_Click);
				btn_print.DropDownItems.Add(Newitem);
			}
		}
		
		//导出excel
		private void Excel_Click(object sender, EventArgs e)
		{
			try
			{
                if (dgvlist.Rows.Count > 0)
                {
                    // The menu item's Name (the billreport value) is used as the export template
                    // id.
                    ll_customid = Int64.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string UName = dgvlist["clientname", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem Menu = (ToolStripMenuItem)sender;
                    string exportid = Menu.Name;
                    Export(ll_customid, exportid,UName);
                }
			}
			catch (Exception)
			{
			}
		}

		//报表打印
		private void Newitem_Click(object sender, EventArgs e)
		{
			try
			{
				if(dgvlist.Rows.Count>0)
				{
					// Captured before the worker starts, because DoWork must not read the grid.
					ll_customid=Int64.Parse(dgvlist["customsid",dgvlist.CurrentRow.Index].Value.ToString());
					// If a print is already running the click is ignored, so the shared report
					// fields are not overwritten mid-print.
					if(!BackWorkPrint.IsBusy)
					{
						ToolStripMenuItem Menu=(ToolStripMenuItem)sender;
						frmPrntmessage=new FrmMessage();
						frmPrntmessage.Owner=this;
						frmPrntmessage.Show();
						BackWorkPrint.RunWorkerAsync(Menu.Tag);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void BackWorkPrint_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			//找出报表
			string ls_setting=e.Argument.ToString();
			// Field 0 becomes the report file and field 2 the data name passed to CustomReport;
			// fields 1 and 3 must be integers or int.Parse throws, which surfaces as e.Error in
			// the completed handler.
			string[] arraysetting=ls_setting.Split(';');
			strReportFile=arraysetting[0];
			int li_billreportid=int.Parse(arraysetting[1]);
			string dataname=arraysetting[2];
			signet=int.Parse(arraysetting[3]);
			ReportDataset=Op.CustomReport(ll_customid,dataname);         
		}

		private void BackWorkPrint_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            // The popup is closed first so it does not stay open when the print fails.
            if (frmPrntmessage != null) frmPrntmessage.Close();
            if (e.Error != null)
            {
                BaseOp.Msg("打印出错,错误信息:" + e.Error.Message);
                return;
            }
			FrmRptPrint Frm=new FrmRptPrint(ReportDataset,"客户资料清单",strReportFile,signet);
			// The preview is owned by this form's owner, not by the list itself.
			Frm.Owner=this.Owner;
			Frm.Show();
		}

		private void FrmAgentList_FormClosing(object sender, FormClosingEventArgs e)
		{
			//刷新数据window菜单
			BaseOp.Removetab(this.Name);
		}

		private void Btn_Out_Click(object sender, EventArgs e)
		{
            BaseOp.ExportToExcel(dgvlist, this.Text);
		}

		private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled because the key is placed inside SQL string literals.
                string key = TxtSearch.Text.Replace("'", "''");
                // For key "A1" this builds: packageno='' and billno like '%A1%' or exportno like
                // '%A1%' or customsno like '%A1%'. As SQL binds and before or, the packageno test
                // qualifies only the billno match.
                StringBuilder sb = new StringBuilder("packageno='' and billno like '%");
                sb.Append(key);
                sb.Append("%' or exportno like '%");
                sb.Append(key);
                sb.Append("%' or customsno like '%");
                sb.Append(key);
                sb.Append("%'");
                BeginWork(sb.ToString());
                // Selects the text so the next typed search replaces it.
                TxtSearch.SelectAll();
            }
		}

		private void Btn_ImportQp_Click_1(object sender, EventArgs e)
		{
			if(dgvlist.Rows.Count>0)
			{
				// Takes the underlying DataRow, so the form sees every column of the record,
				// including those not shown in the grid.
				DataRow dr=((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
				if(dr!=null)
				{
					FrmEdocRealation Frm=new FrmEdocRealation(dr,false);
					Frm.Owner=this;
					Frm.Show();
				}
			}
		}
		//双击修改
		private void dgvlist_DoubleClick(object sender, EventArgs e)
		{
			// The enabled state of the modify button, set by role rules, also gates double-click
			// editing.
			if(btn_modify.Enabled)
			{
				btn_modify_Click(null,null);
			}
		}

		private void Export(Int64 arg_Customsid,string arg_exportid,string arg_name)
		{
			// The user's chosen name and path become the Excel file; the template is written there
			// first and then filled.
			SaveFileDialog SaveDg = new SaveFileDialog();
            SaveDg.Filter = "Excel文件(*.xls)|*.xls";
			SaveDg.FilterIndex = 0;
			SaveDg.RestoreDirectory = true;
			SaveDg.CreatePrompt = true;
			SaveDg.Title = "导出文件保存路径";
            SaveDg.FileName = arg_name;
			if(SaveDg.ShowDialog()==DialogResult.Cancel)
			{
				return;
			}
			CallService op=new CallService();
			// The server template is named after the export id with a .tmp suffix in the Templates
			// folder.
			string filename=arg_exportid+".tmp";
			string excelfile=SaveDg.FileName;
			
			if(op.FileExists("Templates",filename))
			{
				byte[] myByte=op.Compress("Templates",filename);
				if(myByte!=null)
				{
					// The downloaded bytes are unpacked straight into the chosen file. A result of
					// 0 or less, or a failed fill below, ends without a message.
					int flag=BaseOp.Decompress(myByte,excelfile);
					if(flag>0)
					{
						DataSet ds=Logic.RetrieveRow(arg_Customsid);
						int returnflag=ExportExcel.DataToExcel(arg_exportid,ds,excelfile);
						if(returnflag>0)
						{
						    if (BaseOp.Msg("是否查看该Excel文件？？", 2) == DialogResult.Yes)
						    {
                                // Opens the file with its associated program.
                                System.Diagnostics.Process.Start(excelfile);
                                return;
						    }
						}
					}
				}
				else
				{
                    BaseOp.Msg("下载文件有错!");
					return ;
				}
			}
			else
			{
                BaseOp.Msg("模板文件不存在，需要生成！");
			}
		}

		//全选
		private void Btn_Select_CheckedChanged(object sender, EventArgs e)
		{
			if(Btn_Select.Checked)
			{
				SelecRow(1);
			}
			else
			{
				SelecRow(0);
			}
		}
		
		/// <summary>
		/// Writes 1 or 0 into the selec cell of every row whose customsid is not empty, which
		/// updates the bound Mytable rows.
		/// </summary>
		private void SelecRow(int arg_select)
		{
			for(int i=0;i<dgvlist.Rows.Count;i++)
			{
				string strid=dgvlist["customsid",i].Value.ToString();
				if(strid!="")
				{
					dgvlist["selec",i].Value=arg_select;
				}
			}
		}
		/// <summary>
		/// 显示审核颜色
		/// </summary>
		private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if(dgvlist.Columns[e.ColumnIndex].Name=="isAuditing")
			{
				// Red marks unaudited ("N"), green audited, orange-red declared; other values
				// keep default colours.
				if(e.Value.ToString()=="N")
				{
					e.CellStyle.ForeColor =Color.Red;
					e.CellStyle.SelectionForeColor=Color.Red;
				}
				else if(e.Value.ToString()=="已审核")
				{
					e.CellStyle.ForeColor =Color.Green;	
					e.CellStyle.SelectionForeColor=Color.Green;
				}
				else if(e.Value.ToString()=="已申报")
				{
					e.CellStyle.ForeColor =Color.OrangeRed;	
					e.CellStyle.SelectionForeColor=Color.OrangeRed;
				}
			}

		}

		private void Btn_NotRead_Click(object sender, EventArgs e)
		{
			//正常权限
			string ls_wherestr="declarationdate>getdate()-60 order by customsid desc";
			BeginWork(ls_wherestr);
		}

		private void Btn_CopyData_Click(object sender, EventArgs e)
		{
			if(dgvlist.Rows.Count==0)
			{
				return;
			}
            try
            {
                Int64 li_id = 0;
                li_id = Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // Same inputs as modify, but uses the four-argument FrmAgent constructor with true
                // as its third argument.
                FrmAgent Frm = new FrmAgent(li_id, Mytable, true, Btn_Approve.Visible);
                Frm.Owner = this;
                Frm.Show();
            }
            catch (Exception)
            { }
		}

		private void Btn_Approve_Click(object sender, EventArgs e)
		{
			// Mode "2" switches both buttons from single-step audit to the approval workflow.
			if(GlobaVariable.Var.isSp=="2")
			{
				ShenPi();
				return;
			}
			ShenHe();
		}

		private void Btn_NoApprove_Click(object sender, EventArgs e)
		{
			if(GlobaVariable.Var.isSp=="2")
			{
				TuiHui();
				return;
			}
			FanShen();
		}
		//审核
		private void ShenHe()
		{
			if(dgvlist.Rows.Count > 0)
			{
				// Moving focus out of the grid, then ending the binding edit, commits a pending
				// checkbox change into Mytable before it is queried.
				TxtSearch.Focus();
				this.BindingContext[Mytable].EndCurrentEdit();
				DataRow[] dr=Mytable.Select("selec=1");
				if(dr.Length>0)
				{
                    foreach (DataRow drv in dr)
					{
                        string customsid = drv["customsid"].ToString();
                        string customsno = drv["customsno"].ToString();
						// Status comes from the server, not the grid, so a row audited elsewhere
						// since loading is skipped.
						string li_auditing=Logic.isAuditing(customsid);
						if(li_auditing=="N")
						{
							// Fees are computed only after the status update succeeds, and the
							// grid cell is set afterwards.
							if(Logic.SetAuditing(customsid,"2") > 0)
							{  

                                ComputeCustomsFee cpf=new ComputeCustomsFee();
                                cpf.ComputeFee(Int64.Parse(customsid),customsno, "1", "3");
								drv["isAuditing"]="2";
							}
						}
					}
				}
				else
				{
					BaseOp.Msg("请选择要审核的报关单数据!");
				}
			}
		}
		//反审
		private void FanShen()
		{
			if(dgvlist.Rows.Count > 0)
			{
				TxtSearch.Focus();
				this.BindingContext[Mytable].EndCurrentEdit();
				DataRow[] dr=Mytable.Select("selec=1");
				if(dr.Length>0)
				{
                    foreach (DataRow drv in dr)
                    {
                        string customsid = drv["customsid"].ToString();
                        string li_auditing = Logic.isAuditing(customsid);
                        // Only records whose server status is "2" are returned to "N"; fees are
                        // not touched here.
                        if (li_auditing == "2")
                        {
                            if (Logic.SetAuditing(customsid, "N") > 0)
                            {
                                drv["isAuditing"] = "N";
                            }
                        }
                    }
				}
				else
				{
					BaseOp.Msg("请选择要反审批的报关单数据!");
				}
			}
		}
		//审批
		private void ShenPi()
		{
			// Approval needs a workflow set up for key "100"; without one nothing is changed.
			if (!Approval.isSetApp("100"))
			{
				BaseOp.Msg("没有审批设置,请先设置审批!");
				return;
			}
			TxtSearch.Focus();
			this.BindingContext[Mytable].EndCurrentEdit();
			DataRow[] dr=Mytable.Select("selec=1");
			if(dr.Length>0)
			{
				int li_i=0;
                // The progress bar counts checked rows; DoEvents keeps the window painting during
                // this UI-thread loop.
                MyProgress.Progressbar(dr.Length, true);
				foreach(DataRow drv in dr)
				{
                    string customsid = drv["customsid"].ToString();
					string li_auditing=Logic.isAuditing(customsid);
					bool ib_flag=false;
					if(isSp)
					{
						if(li_auditing=="3" || li_auditing=="4")
						{
							ib_flag=true; 
						}
						// A row already showing "2" in the grid is excluded even if the server
						// reports "3" or "4".
						if(drv["isAuditing"].ToString()=="2")
						{
							ib_flag=false;  
						}
					}
					else
					{
						// Outside isSp mode only unaudited ("N") or returned ("4") records can
						// enter approval.
						if(li_auditing=="N" || li_auditing=="4")
						{
							ib_flag=true; 
						}
					}
					if(ib_flag) //未审核
					{
						string ls_status="3"; 
						// A result of "-1" skips the record. "3" means the last step is done, so
						// the record becomes "2"; any other result stores "3".
						string status=Approval.AuditBill("100",customsid,"3");
						if(status=="-1")
						{
							continue;
						}
						if(status=="3")
						{
							ls_status="2";
						}
						if(Logic.SetAuditing(customsid,ls_status) > 0)
						{
							drv["isAuditing"]=ls_status;
							if(isSp)  
							{
								// In isSp mode the grid always shows "2" after a successful
								// update, whatever status was stored.
								drv["isAuditing"]="2";
							}
                            if (ls_status == "2")
                            {
                                ComputeCustomsFee cpf = new ComputeCustomsFee();
                                // Fees are computed only when AuditBill reports the final step
                                // ("3", status "2"); an intermediate step leaves fees untouched.
                                string customsno = drv["customsno"].ToString();
                                cpf.ComputeFee(Int64.Parse(customsid), customsno, "1", "3");
                            }
							// Run only when SetAuditing succeeds; records whose update fails keep
							// their row unchanged.
							BaseOp.Status(customsid,ls_status,false);
						}
					}
					// Counted toward progress whether or not the record qualified.
					drv.EndEdit();
					//执行进度
					li_i+=1;
                    MyProgress.Position(li_i);
					Application.DoEvents();
				}
                MyProgress.Progressbar(0, false);
			}
			else
			{
				BaseOp.Msg("请选择要审批的数据!");
			}
		}
		//退回
		private void TuiHui()
		{
			try
			{
                if (dgvlist.Rows.Count > 0)
                {
                    // Works on the current row only, not on checked rows.
                    string customsid = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    string li_auditing = Logic.isAuditing(customsid);
                    if (li_auditing != "N")
                    {
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "4") return; //已退回
                        string status = Approval.BackBill("100", customsid);
                        if (status == "-1") return;
                        string ls_status = "4";  //退回
                        // Both branches store "4", so BackBill's result matters only for the "-1"
                        // exit.
                        if (status == "2")
                        {
                            ls_status = "4";
                        }
                        if (Logic.SetAuditing(customsid, ls_status) > 0)
                        {
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "4";
                        }
                        // Called after any non-failing BackBill, even when SetAuditing reported no
                        // change.
                        BaseOp.Status(customsid, ls_status, false);
                    }
                    else
                    {
                        BaseOp.Msg("该单据已审核!");
                    }
                }
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// 品名分类tab
		/// </summary>
		private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The root node clears the filter; other nodes filter Mytable's default view by
			// class_type without reloading.
			if (e.Node.Level == 0)
			{
				Type="";
				TypeText = "";
				Mytable.DefaultView.RowFilter = "";
				return;
			}
            Type = e.Node.Name;
            TypeText = e.Node.Text;
			Mytable.DefaultView.RowFilter="class_type='"+Type+"'";
		}

		private void Btn_refesh_ButtonClick(object sender, EventArgs e)
		{
			// Condition that matches every record with a positive id.
			string ls_where="customsid>0";
			BeginWork(ls_where);
		}

        #region 海关一检
        private void Btn_SendFail_Click(object sender, EventArgs e)
		{
			try
			{
                if (dgvlist.Rows.Count > 0)
                {
                    // The numerical_no column is passed as the passport number to both status
                    // forms.
                    string passportNo = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml Frm = new FrmErrorXml(passportNo);
                    Frm.Owner = this;
                    Frm.Show();
                }
			}
			catch (Exception)
			{
			}
		}

		private void Btn_SendProce_Click(object sender, EventArgs e)
		{
			try
			{
                if (dgvlist.Rows.Count > 0)
                {
                    string passportNo = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus frmf = new FrmCusStatus(passportNo);
                    frmf.Owner = this;
                    frmf.Show();
                }
			}
			catch (Exception)
			{
			}
        }
        #endregion

		private void Btn_ImportExcel_Click(object sender, EventArgs e)
		{
			// Import needs a class chosen in the tree, because Type and TypeText are handed to the
			// import form.
			if(Type=="")
			{
                BaseOp.Msg("请选择要导入的品名类型!");
				return;
			}
			//处理对应表不存在的问题
			FrmHandImportExcel Frm=new FrmHandImportExcel(this.Tag.ToString(),Type,TypeText,"",Mytable);
			Frm.Owner=this;
			Frm.Show();
		}

		private void Btn_OutPDF_Click(object sender, EventArgs e)
		{
			if(dgvlist.Rows.Count > 0)
			{
				FolderBrowserDialog Folderdialog=new FolderBrowserDialog();
                if (Folderdialog.ShowDialog() == DialogResult.OK)
				{
                    string dir = Folderdialog.SelectedPath;
					ReportToPdf(dir);
				}
			}
		}

		/// <summary>
		/// Returns 1 when all four PDFs are written, 0 when the print procedure returns no rows,
		/// and -1 after an exception, which is also shown to the user.
		/// </summary>
		public int ReportToPdf(string dir)
		{
			int flag=0;
			try
			{
                DataRow dr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                string customsid = dr["customsid"].ToString();
                // Here passportNo holds the declaration date value.
                string passportNo = dr["declarationdate"].ToString();
                string customsNo= dr["customsno"].ToString();
                //查询数据
                DataSet printData = BaseOp.GetDs("exec p_GetPrint " + customsid);
                if (printData.Tables[0].Rows.Count > 0)
                {
                    MyProgress.Progressbar(4, true);
                
                    string dw = dr["clientname"].ToString();
                    MyProgress.Position(1);
                    Application.DoEvents();
                    // For Tag "12" the date goes in the fifth ExportToPdf argument; otherwise it
                    // goes in the sixth. The customs number is passed only for the declaration
                    // report.
                    if (this.Tag.ToString()=="12")
                    {
                        //ReportToPdfAgent
                        BaseOp.ExportToPdf(dir, printData, "BillReport00006", dw + "单一窗口委托书明细表", passportNo, "","");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        //海关委托书
                        BaseOp.ExportToPdf(dir, printData, "BillReport00007", dw + "海关委托书明细表", passportNo, "","");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        //报关金额确认书
                        BaseOp.ExportToPdf(dir, printData,"BillReport00008", dw + "报关金额确认书明细表", passportNo, "","");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        //报关单
                        BaseOp.ExportToPdf(dir, printData, "BillReport00010", dw + "出口报关单", passportNo, "", customsNo);
                        MyProgress.Progressbar(0, false);
                    }
                    else
                    {
                        //ReportToPdfAgent
                        BaseOp.ExportToPdf(dir, printData, "BillReport00006", dw + "单一窗口委托书明细表", "", passportNo,  "");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        //海关委托书
                        BaseOp.ExportToPdf(dir, printData, "BillReport00007", dw + "海关委托书明细表", "", passportNo,  "");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        //报关金额确认书
                        BaseOp.ExportToPdf(dir, printData, "BillReport00008", dw + "报关金额确认书明细表", "", passportNo,  "");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        //报关单
                        BaseOp.ExportToPdf(dir, printData,  "BillReport00010", dw + "出口报关单", "", passportNo, customsNo);
                        MyProgress.Progressbar(0, false);
                    }
						flag=1;
					}
			}
			catch(Exception E)
			{
                // Clears the progress bar so it does not stay visible after a failure.
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("导出PDF出错,错误信息:" + E.Message);
				flag=-1;
			}
			return flag;
		}

		private void Btn_Files_Click(object sender, EventArgs e)
		{
			if(dgvlist.Rows.Count > 0)
			{
                // Attachments are keyed by customs number; records without one open nothing.
                string foreign_no = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsno"].Value.ToString();
                if (foreign_no != "")
                {
                    FrmAccessory Frm = new FrmAccessory("DocumentFile", foreign_no);
                    Frm.Owner = this;
                    Frm.Show();
                }
			}
		}

		private void btn_infee_Click(object sender, EventArgs e)
		{
			// Guards against calls made while the button is disabled.
			if(!btn_infee.Enabled)
			{
				return;
			}
			Int64 li_customsId=0;
			if(dgvlist.Rows.Count>0)
			{
				try
				{
					li_customsId=Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
					string passportNo=dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
					string ar_no=dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["numerical_no"].Value.ToString();
                    DataRow dr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
					// Receivable fees open FrmTabManage with "1" and the bound row;
					// btn_outfee_Click uses "3" for payables.
					FrmTabManage Frm=new FrmTabManage(li_customsId,"1",dr);
					Frm.Owner=this;
					Frm.Show();
				}
				catch (Exception)
				{
				}
			}
		}

		private void btn_outfee_Click(object sender, EventArgs e)
		{
			Int64 li_customsId=0;
			if(dgvlist.Rows.Count>0)
			{
				try
				{
					li_customsId=Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    DataRow dr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
					FrmTabManage Frm=new FrmTabManage(li_customsId,"3",dr);
					Frm.Owner=this;
					Frm.Show();
				}
				catch (Exception)
				{
				}
			}
		}

        private void btn_daiFu_Click(object sender, EventArgs e)
        {
            Int64 li_customsId = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    li_customsId = Int64.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    // Opens fee input for the current record with type "3"; parse failures or a
                    // missing current row are swallowed.
                    FrmInputFee Frm = new FrmInputFee(li_customsId, "3");
                    Frm.Owner = this;
                    Frm.Show();
                }
                catch (Exception)
                {
                }
            }
        }
	}
}
