using System.Drawing;
using MyControls;
namespace customs.customsmanage
{
    partial class FrmVin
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVin));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_BillLadDate = new MyControls.MyFlatButton();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.DgvGoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvgLicTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicenceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofDetailNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcustomsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcustomsdetailid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvDecGoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_QualityQgp = new MyControls.MyFlatButton();
            this.ChassisNo = new MyControls.MyComTextBox();
            this.Btn_Up = new MyControls.MyButton();
            this.ProdCnnm = new MyControls.MyComTextBox();
            this.Btn_Down = new MyControls.MyButton();
            this.VinCode = new MyControls.MyComTextBox();
            this.Btn_Close = new MyControls.MyButton();
            this.ModelEn = new MyControls.MyComTextBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.InvoiceNum = new MyControls.MyComTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.QualityQgp = new MyControls.MyComTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.InvoiceNo = new MyControls.MyComTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.BillLadDate = new MyControls.MyComTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PricePerUnit = new MyControls.MyComTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ProdEnnm = new MyControls.MyComTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.MotorNo = new MyControls.MyComTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.VinNo = new MyControls.MyComTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_BillLadDate);
            this.MyPanel.Controls.Add(this.CheckList);
            this.MyPanel.Controls.Add(this.Btn_QualityQgp);
            this.MyPanel.Controls.Add(this.ChassisNo);
            this.MyPanel.Controls.Add(this.Btn_Up);
            this.MyPanel.Controls.Add(this.ProdCnnm);
            this.MyPanel.Controls.Add(this.Btn_Down);
            this.MyPanel.Controls.Add(this.VinCode);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.ModelEn);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.InvoiceNum);
            this.MyPanel.Controls.Add(this.label12);
            this.MyPanel.Controls.Add(this.QualityQgp);
            this.MyPanel.Controls.Add(this.label10);
            this.MyPanel.Controls.Add(this.InvoiceNo);
            this.MyPanel.Controls.Add(this.label16);
            this.MyPanel.Controls.Add(this.label15);
            this.MyPanel.Controls.Add(this.label13);
            this.MyPanel.Controls.Add(this.BillLadDate);
            this.MyPanel.Controls.Add(this.label20);
            this.MyPanel.Controls.Add(this.label11);
            this.MyPanel.Controls.Add(this.label14);
            this.MyPanel.Controls.Add(this.PricePerUnit);
            this.MyPanel.Controls.Add(this.label17);
            this.MyPanel.Controls.Add(this.ProdEnnm);
            this.MyPanel.Controls.Add(this.label18);
            this.MyPanel.Controls.Add(this.MotorNo);
            this.MyPanel.Controls.Add(this.label21);
            this.MyPanel.Controls.Add(this.VinNo);
            this.MyPanel.Controls.Add(this.label22);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1148, 680);
            this.MyPanel.TabIndex = 3;
            // 
            // Btn_BillLadDate
            // 
            this.Btn_BillLadDate.BackColor = System.Drawing.Color.Transparent;
            this.Btn_BillLadDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_BillLadDate.BackgroundImage")));
            this.Btn_BillLadDate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_BillLadDate.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_BillLadDate.Location = new System.Drawing.Point(572, 581);
            this.Btn_BillLadDate.Name = "Btn_BillLadDate";
            this.Btn_BillLadDate.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_BillLadDate.Size = new System.Drawing.Size(15, 13);
            this.Btn_BillLadDate.TabIndex = 173;
            this.Btn_BillLadDate.TabStop = false;
            this.Btn_BillLadDate.UseVisualStyleBackColor = true;
            this.Btn_BillLadDate.Click += new System.EventHandler(this.Btn_BillLadDate_Click);
            // 
            // CheckList
            // 
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CheckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = System.Drawing.Color.White;
            this.CheckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgvGoodsNo,
            this.DgvLicTypeCode,
            this.DvgLicTypeName,
            this.DgvLicenceNo,
            this.DgvLicWrtofDetailNo,
            this.DgvLicWrtofQty,
            this.DgvLicWrtofQtyUnit,
            this.Dgvcustomsid,
            this.Dgvcustomsdetailid,
            this.DgvDecGoodsID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.CheckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = System.Drawing.Color.Silver;
            this.CheckList.Location = new System.Drawing.Point(7, 3);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.ReadOnly = true;
            this.CheckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.CheckList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.CheckList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new System.Drawing.Size(1135, 575);
            this.CheckList.TabIndex = 887;
            this.CheckList.TabStop = false;
            this.CheckList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CheckList_RowEnter);
            // 
            // DgvGoodsNo
            // 
            this.DgvGoodsNo.DataPropertyName = "g_no";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DgvGoodsNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgvGoodsNo.FillWeight = 33.89669F;
            this.DgvGoodsNo.HeaderText = "序号";
            this.DgvGoodsNo.Name = "DgvGoodsNo";
            this.DgvGoodsNo.ReadOnly = true;
            this.DgvGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvLicTypeCode
            // 
            this.DgvLicTypeCode.DataPropertyName = "LicTypeCode";
            this.DgvLicTypeCode.FillWeight = 50.84503F;
            this.DgvLicTypeCode.HeaderText = "证件类型代码";
            this.DgvLicTypeCode.Name = "DgvLicTypeCode";
            this.DgvLicTypeCode.ReadOnly = true;
            // 
            // DvgLicTypeName
            // 
            this.DvgLicTypeName.DataPropertyName = "LicTypeName";
            this.DvgLicTypeName.FillWeight = 84.74171F;
            this.DvgLicTypeName.HeaderText = "证件类型";
            this.DvgLicTypeName.Name = "DvgLicTypeName";
            this.DvgLicTypeName.ReadOnly = true;
            // 
            // DgvLicenceNo
            // 
            this.DgvLicenceNo.DataPropertyName = "LicenceNo";
            this.DgvLicenceNo.FillWeight = 50.84503F;
            this.DgvLicenceNo.HeaderText = "证件编号/配额证明编号";
            this.DgvLicenceNo.Name = "DgvLicenceNo";
            this.DgvLicenceNo.ReadOnly = true;
            // 
            // DgvLicWrtofDetailNo
            // 
            this.DgvLicWrtofDetailNo.DataPropertyName = "LicWrtofDetailNo";
            this.DgvLicWrtofDetailNo.FillWeight = 33.89669F;
            this.DgvLicWrtofDetailNo.HeaderText = "备案或核注清单序号";
            this.DgvLicWrtofDetailNo.Name = "DgvLicWrtofDetailNo";
            this.DgvLicWrtofDetailNo.ReadOnly = true;
            // 
            // DgvLicWrtofQty
            // 
            this.DgvLicWrtofQty.DataPropertyName = "LicWrtofQty";
            this.DgvLicWrtofQty.FillWeight = 33.89669F;
            this.DgvLicWrtofQty.HeaderText = "本次核扣数量";
            this.DgvLicWrtofQty.Name = "DgvLicWrtofQty";
            this.DgvLicWrtofQty.ReadOnly = true;
            // 
            // DgvLicWrtofQtyUnit
            // 
            this.DgvLicWrtofQtyUnit.DataPropertyName = "LicWrtofQtyUnit";
            this.DgvLicWrtofQtyUnit.FillWeight = 30F;
            this.DgvLicWrtofQtyUnit.HeaderText = "计量单位";
            this.DgvLicWrtofQtyUnit.Name = "DgvLicWrtofQtyUnit";
            this.DgvLicWrtofQtyUnit.ReadOnly = true;
            // 
            // Dgvcustomsid
            // 
            this.Dgvcustomsid.DataPropertyName = "customsid";
            this.Dgvcustomsid.HeaderText = "customsid";
            this.Dgvcustomsid.Name = "Dgvcustomsid";
            this.Dgvcustomsid.ReadOnly = true;
            this.Dgvcustomsid.Visible = false;
            // 
            // Dgvcustomsdetailid
            // 
            this.Dgvcustomsdetailid.DataPropertyName = "customsdetailid";
            this.Dgvcustomsdetailid.HeaderText = "customsdetailid";
            this.Dgvcustomsdetailid.Name = "Dgvcustomsdetailid";
            this.Dgvcustomsdetailid.ReadOnly = true;
            this.Dgvcustomsdetailid.Visible = false;
            // 
            // DgvDecGoodsID
            // 
            this.DgvDecGoodsID.DataPropertyName = "DecGoodsID";
            this.DgvDecGoodsID.HeaderText = "DecGoodsID";
            this.DgvDecGoodsID.Name = "DgvDecGoodsID";
            this.DgvDecGoodsID.ReadOnly = true;
            this.DgvDecGoodsID.Visible = false;
            // 
            // Btn_QualityQgp
            // 
            this.Btn_QualityQgp.BackColor = System.Drawing.Color.Transparent;
            this.Btn_QualityQgp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_QualityQgp.BackgroundImage")));
            this.Btn_QualityQgp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_QualityQgp.BaseColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_QualityQgp.Location = new System.Drawing.Point(834, 581);
            this.Btn_QualityQgp.Name = "Btn_QualityQgp";
            this.Btn_QualityQgp.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_QualityQgp.Size = new System.Drawing.Size(15, 13);
            this.Btn_QualityQgp.TabIndex = 172;
            this.Btn_QualityQgp.TabStop = false;
            this.Btn_QualityQgp.UseVisualStyleBackColor = true;
            this.Btn_QualityQgp.Click += new System.EventHandler(this.Btn_QualityQgp_Click);
            // 
            // ChassisNo
            // 
            this.ChassisNo.BackColor = System.Drawing.SystemColors.Window;
            this.ChassisNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChassisNo.DisplayField = "D";
            this.ChassisNo.Dt = null;
            this.ChassisNo.IsExists = false;
            this.ChassisNo.Location = new System.Drawing.Point(674, 617);
            this.ChassisNo.Name = "ChassisNo";
            this.ChassisNo.Number = false;
            this.ChassisNo.PopAutosize = true;
            this.ChassisNo.SetColName = "VALUE";
            this.ChassisNo.SetFilterCol = "D";
            this.ChassisNo.Size = new System.Drawing.Size(179, 21);
            this.ChassisNo.TabIndex = 110;
            this.ChassisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // Btn_Up
            // 
            this.Btn_Up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.Location = new System.Drawing.Point(960, 646);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 25);
            this.Btn_Up.TabIndex = 122;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上一条";
            this.Btn_Up.UseVisualStyleBackColor = false;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // ProdCnnm
            // 
            this.ProdCnnm.BackColor = System.Drawing.SystemColors.Window;
            this.ProdCnnm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProdCnnm.DisplayField = "D";
            this.ProdCnnm.Dt = null;
            this.ProdCnnm.IsExists = false;
            this.ProdCnnm.Location = new System.Drawing.Point(942, 597);
            this.ProdCnnm.Name = "ProdCnnm";
            this.ProdCnnm.Number = false;
            this.ProdCnnm.PopAutosize = true;
            this.ProdCnnm.SetColName = "VALUE";
            this.ProdCnnm.SetFilterCol = "D";
            this.ProdCnnm.Size = new System.Drawing.Size(200, 21);
            this.ProdCnnm.TabIndex = 70;
            this.ProdCnnm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // Btn_Down
            // 
            this.Btn_Down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(899, 646);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 121;
            this.Btn_Down.Text = "下一条";
            this.Btn_Down.UseVisualStyleBackColor = false;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // VinCode
            // 
            this.VinCode.BackColor = System.Drawing.SystemColors.Window;
            this.VinCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VinCode.DisplayField = "D";
            this.VinCode.Dt = null;
            this.VinCode.IsExists = false;
            this.VinCode.Location = new System.Drawing.Point(942, 577);
            this.VinCode.Name = "VinCode";
            this.VinCode.Number = false;
            this.VinCode.PopAutosize = true;
            this.VinCode.SetColName = "VALUE";
            this.VinCode.SetFilterCol = "D";
            this.VinCode.Size = new System.Drawing.Size(200, 21);
            this.VinCode.TabIndex = 30;
            this.VinCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1082, 646);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 124;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "退出";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // ModelEn
            // 
            this.ModelEn.BackColor = System.Drawing.SystemColors.Window;
            this.ModelEn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ModelEn.DisplayField = "D";
            this.ModelEn.Dt = null;
            this.ModelEn.IsExists = false;
            this.ModelEn.Location = new System.Drawing.Point(327, 617);
            this.ModelEn.Name = "ModelEn";
            this.ModelEn.Number = false;
            this.ModelEn.PopAutosize = true;
            this.ModelEn.SetColName = "VALUE";
            this.ModelEn.SetFilterCol = "D";
            this.ModelEn.Size = new System.Drawing.Size(264, 21);
            this.ModelEn.TabIndex = 100;
            this.ModelEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(1021, 646);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 123;
            this.Btn_Ok.Text = "保存";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // InvoiceNum
            // 
            this.InvoiceNum.BackColor = System.Drawing.SystemColors.Window;
            this.InvoiceNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvoiceNum.DisplayField = "D";
            this.InvoiceNum.Dt = null;
            this.InvoiceNum.IsExists = false;
            this.InvoiceNum.Location = new System.Drawing.Point(674, 597);
            this.InvoiceNum.Name = "InvoiceNum";
            this.InvoiceNum.Number = false;
            this.InvoiceNum.PopAutosize = true;
            this.InvoiceNum.SetColName = "VALUE";
            this.InvoiceNum.SetFilterCol = "D";
            this.InvoiceNum.Size = new System.Drawing.Size(179, 21);
            this.InvoiceNum.TabIndex = 60;
            this.InvoiceNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(590, 577);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "品质检验证明";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QualityQgp
            // 
            this.QualityQgp.BackColor = System.Drawing.SystemColors.Window;
            this.QualityQgp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QualityQgp.DisplayField = "D";
            this.QualityQgp.Dt = null;
            this.QualityQgp.IsExists = false;
            this.QualityQgp.Location = new System.Drawing.Point(674, 577);
            this.QualityQgp.Name = "QualityQgp";
            this.QualityQgp.Number = false;
            this.QualityQgp.PopAutosize = true;
            this.QualityQgp.SetColName = "VALUE";
            this.QualityQgp.SetFilterCol = "D";
            this.QualityQgp.Size = new System.Drawing.Size(179, 21);
            this.QualityQgp.TabIndex = 20;
            this.QualityQgp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(7, 577);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "  车架号 ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.BackColor = System.Drawing.SystemColors.Window;
            this.InvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvoiceNo.DisplayField = "D";
            this.InvoiceNo.Dt = null;
            this.InvoiceNo.IsExists = false;
            this.InvoiceNo.Location = new System.Drawing.Point(327, 597);
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Number = false;
            this.InvoiceNo.PopAutosize = true;
            this.InvoiceNo.SetColName = "VALUE";
            this.InvoiceNo.SetFilterCol = "D";
            this.InvoiceNo.Size = new System.Drawing.Size(264, 21);
            this.InvoiceNo.TabIndex = 50;
            this.InvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(590, 597);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 21);
            this.label16.TabIndex = 0;
            this.label16.Text = "商检证号";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(239, 597);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 21);
            this.label15.TabIndex = 0;
            this.label15.Text = "  发动机号 ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(852, 577);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 21);
            this.label13.TabIndex = 0;
            this.label13.Text = "  型号 ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BillLadDate
            // 
            this.BillLadDate.BackColor = System.Drawing.SystemColors.Window;
            this.BillLadDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BillLadDate.DisplayField = "D";
            this.BillLadDate.Dt = null;
            this.BillLadDate.IsExists = false;
            this.BillLadDate.Location = new System.Drawing.Point(327, 577);
            this.BillLadDate.Name = "BillLadDate";
            this.BillLadDate.Number = false;
            this.BillLadDate.PopAutosize = true;
            this.BillLadDate.SetColName = "VALUE";
            this.BillLadDate.SetFilterCol = "D";
            this.BillLadDate.Size = new System.Drawing.Size(264, 21);
            this.BillLadDate.TabIndex = 10;
            this.BillLadDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(239, 617);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 21);
            this.label20.TabIndex = 0;
            this.label20.Text = "  商品名称 ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(239, 577);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "提单日期";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(7, 597);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "发票号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PricePerUnit
            // 
            this.PricePerUnit.BackColor = System.Drawing.SystemColors.Window;
            this.PricePerUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PricePerUnit.DisplayField = "D";
            this.PricePerUnit.Dt = null;
            this.PricePerUnit.IsExists = false;
            this.PricePerUnit.Location = new System.Drawing.Point(942, 617);
            this.PricePerUnit.Name = "PricePerUnit";
            this.PricePerUnit.Number = false;
            this.PricePerUnit.PopAutosize = true;
            this.PricePerUnit.SetColName = "VALUE";
            this.PricePerUnit.SetFilterCol = "D";
            this.PricePerUnit.Size = new System.Drawing.Size(200, 21);
            this.PricePerUnit.TabIndex = 120;
            this.PricePerUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(852, 597);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 21);
            this.label17.TabIndex = 0;
            this.label17.Text = "入境货物通关单号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProdEnnm
            // 
            this.ProdEnnm.BackColor = System.Drawing.SystemColors.Window;
            this.ProdEnnm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProdEnnm.DisplayField = "D";
            this.ProdEnnm.Dt = null;
            this.ProdEnnm.IsExists = false;
            this.ProdEnnm.Location = new System.Drawing.Point(87, 617);
            this.ProdEnnm.Name = "ProdEnnm";
            this.ProdEnnm.Number = false;
            this.ProdEnnm.PopAutosize = true;
            this.ProdEnnm.SetColName = "VALUE";
            this.ProdEnnm.SetFilterCol = "D";
            this.ProdEnnm.Size = new System.Drawing.Size(153, 21);
            this.ProdEnnm.TabIndex = 80;
            this.ProdEnnm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(7, 617);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 21);
            this.label18.TabIndex = 0;
            this.label18.Text = "商品品名";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MotorNo
            // 
            this.MotorNo.BackColor = System.Drawing.SystemColors.Window;
            this.MotorNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MotorNo.DisplayField = "D";
            this.MotorNo.Dt = null;
            this.MotorNo.IsExists = false;
            this.MotorNo.Location = new System.Drawing.Point(87, 597);
            this.MotorNo.Name = "MotorNo";
            this.MotorNo.Number = false;
            this.MotorNo.PopAutosize = true;
            this.MotorNo.SetColName = "VALUE";
            this.MotorNo.SetFilterCol = "D";
            this.MotorNo.Size = new System.Drawing.Size(153, 21);
            this.MotorNo.TabIndex = 40;
            this.MotorNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(590, 617);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 21);
            this.label21.TabIndex = 0;
            this.label21.Text = "  车辆VIN码 ";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VinNo
            // 
            this.VinNo.BackColor = System.Drawing.SystemColors.Window;
            this.VinNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VinNo.DisplayField = "D";
            this.VinNo.Dt = null;
            this.VinNo.IsExists = false;
            this.VinNo.Location = new System.Drawing.Point(87, 577);
            this.VinNo.Name = "VinNo";
            this.VinNo.Number = false;
            this.VinNo.PopAutosize = true;
            this.VinNo.SetColName = "VALUE";
            this.VinNo.SetFilterCol = "D";
            this.VinNo.Size = new System.Drawing.Size(153, 21);
            this.VinNo.TabIndex = 0;
            this.VinNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomsTextBox_KeyDown);
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(852, 617);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 21);
            this.label22.TabIndex = 0;
            this.label22.Text = "  单价 ";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmVin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmVin";
            this.Text = "车辆Vin码等级信息";
            this.Load += new System.EventHandler(this.FrmVin_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private MyPanel MyPanel;
        private MyButton Btn_Close;
        private MyButton Btn_Ok;
        private MyButton Btn_Up;
        private MyButton Btn_Down;
        private MyComTextBox ChassisNo;
        private MyComTextBox ProdCnnm;
        private MyComTextBox VinCode;
        private MyComTextBox ModelEn;
        private MyComTextBox InvoiceNum;
        private MyComTextBox QualityQgp;
        private MyComTextBox InvoiceNo;
        private System.Windows.Forms.Label label15;
        private MyComTextBox BillLadDate;
        private System.Windows.Forms.Label label11;
        private MyComTextBox PricePerUnit;
        private MyComTextBox ProdEnnm;
        private MyComTextBox MotorNo;
        private MyComTextBox VinNo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private MyFlatButton Btn_BillLadDate;
        private MyFlatButton Btn_QualityQgp;
        private System.Windows.Forms.DataGridView CheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvGoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvLicTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvgLicTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvLicenceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvLicWrtofDetailNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvLicWrtofQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvLicWrtofQtyUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvcustomsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvcustomsdetailid;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvDecGoodsID;
    }
}
