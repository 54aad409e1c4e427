using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWms));
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            MainList = new System.Windows.Forms.DataGridView();
            sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvcountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Dgvcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MainTool = new System.Windows.Forms.ToolStrip();
            btn_close = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            Btn_Print = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            Btn_Approve = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btn_saveas = new System.Windows.Forms.ToolStripButton();
            btn_save = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btn_newgon = new System.Windows.Forms.ToolStripButton();
            label5 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            remarks = new MyControls.MyComTextBox();
            label19 = new System.Windows.Forms.Label();
            tradeunit = new MyControls.MyComTextBox();
            tradeunitAddress = new MyControls.MyComTextBox();
            OverseasConsignorEname = new MyControls.MyComTextBox();
            OverseasConsignorAddress = new MyControls.MyComTextBox();
            tradeunitTel = new MyControls.MyComTextBox();
            OverseasConsignorTel = new MyControls.MyComTextBox();
            consigno = new MyControls.MyComTextBox();
            declarationdate = new MyControls.MyComTextBox();
            exportdate = new MyControls.MyComTextBox();
            isCheck = new MyControls.MyComTextBox();
            customsno = new MyControls.MyComTextBox();
            volume = new MyControls.MyComTextBox();
            Btn_exportdate = new MyControls.MyFlatButton();
            Btn_declarationdate = new MyControls.MyFlatButton();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            client_name = new MyControls.MyComTextBox();
            label11 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            Panel_PdOp = new System.Windows.Forms.Panel();
            Btn_AddPd = new MyControls.MyFlatButton();
            Btn_DelPd = new MyControls.MyFlatButton();
            Btn_DownRow = new MyControls.MyFlatButton();
            Btn_UpRow = new MyControls.MyFlatButton();
            Btn_MoveDown = new MyControls.MyFlatButton();
            Btn_MoveUp = new MyControls.MyFlatButton();
            Btn_SelectPd = new MyControls.MyFlatButton();
            Btn_CopyPd = new MyControls.MyFlatButton();
            Btn_InsertPd = new MyControls.MyFlatButton();
            label37 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            Txtsortno = new MyControls.MyComTextBox();
            goodno = new MyControls.MyComTextBox();
            goodname = new MyControls.MyComTextBox();
            label44 = new System.Windows.Forms.Label();
            spec = new MyControls.MyComTextBox();
            label65 = new System.Windows.Forms.Label();
            country = new MyControls.MyComTextBox();
            label38 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            qty = new MyControls.MyComTextBox();
            unit = new MyControls.MyComTextBox();
            prc = new MyControls.MyComTextBox();
            amt = new MyControls.MyComTextBox();
            currency = new MyControls.MyComTextBox();
            whsname = new MyControls.MyComTextBox();
            label17 = new System.Windows.Forms.Label();
            packages = new MyControls.MyComTextBox();
            label23 = new System.Windows.Forms.Label();
            grossweight = new MyControls.MyComTextBox();
            label52 = new System.Windows.Forms.Label();
            ComWeigh = new MyControls.MyComTextBox();
            Lbl_DespPortCode = new System.Windows.Forms.Label();
            DespPortCode = new MyControls.MyComTextBox();
            Lbl_ladeport = new System.Windows.Forms.Label();
            EntyPortCode = new MyControls.MyComTextBox();
            label35 = new System.Windows.Forms.Label();
            woodSx = new MyControls.MyComTextBox();
            this.MainPanel = new MyControls.MyPanel();
            Dimensions = new MyControls.MyComTextBox();
            label15 = new System.Windows.Forms.Label();
            yfmqc = new MyControls.MyComTextBox();
            label21 = new System.Windows.Forms.Label();
            ysmqc = new MyControls.MyComTextBox();
            label20 = new System.Windows.Forms.Label();
            remark = new MyControls.MyComTextBox();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            whstel = new MyControls.MyComTextBox();
            whsaddress = new MyControls.MyComTextBox();
            label22 = new System.Windows.Forms.Label();
            containerno = new MyControls.MyComTextBox();
            ((System.ComponentModel.ISupportInitialize)MainList).BeginInit();
            MainTool.SuspendLayout();
            Panel_PdOp.SuspendLayout();
            this.MainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewImageColumn1.FillWeight = 19.67721F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Name = "marksImg";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewImageColumn1.Width = 23;
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToDeleteRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.White;
            MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { sortno, Dgvgoodno, Dgvgoodname, Dgvspec, Dgvcountry, Dgvqty, Dgvunit, Dgvprc, Dgvamt, Dgvcur });
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = dataGridViewCellStyle6;
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.DarkGray;
            MainList.Location = new Point(7, 225);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            MainList.RowHeadersVisible = false;
            MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            MainList.RowTemplate.Height = 23;
            MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(1013, 305);
            MainList.TabIndex = 0;
            MainList.TabStop = false;
            MainList.DataError += MainList_DataError;
            // 
            // sortno
            // 
            sortno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            sortno.DefaultCellStyle = dataGridViewCellStyle4;
            sortno.HeaderText = "";
            sortno.Name = "sortno";
            sortno.ReadOnly = true;
            sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            Dgvgoodno.DataPropertyName = "goodno";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle5;
            Dgvgoodno.FillWeight = 60F;
            Dgvgoodno.HeaderText = "物料编码";
            Dgvgoodno.Name = "Dgvgoodno";
            Dgvgoodno.ReadOnly = true;
            Dgvgoodno.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvgoodname
            // 
            Dgvgoodname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Dgvgoodname.DataPropertyName = "goodname";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle13;
            Dgvgoodname.FillWeight = 60F;
            Dgvgoodname.HeaderText = "商品名称";
            Dgvgoodname.Name = "Dgvgoodname";
            Dgvgoodname.ReadOnly = true;
            Dgvgoodname.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            Dgvspec.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvspec.DefaultCellStyle = dataGridViewCellStyle14;
            Dgvspec.FillWeight = 80F;
            Dgvspec.HeaderText = "规格型号";
            Dgvspec.Name = "Dgvspec";
            Dgvspec.ReadOnly = true;
            Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvcountry
            // 
            Dgvcountry.DataPropertyName = "country";
            Dgvcountry.HeaderText = "原产国";
            Dgvcountry.Name = "Dgvcountry";
            Dgvcountry.ReadOnly = true;
            // 
            // Dgvqty
            // 
            Dgvqty.DataPropertyName = "qty";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            Dgvqty.DefaultCellStyle = dataGridViewCellStyle9;
            Dgvqty.FillWeight = 40F;
            Dgvqty.HeaderText = "数量";
            Dgvqty.Name = "Dgvqty";
            Dgvqty.ReadOnly = true;
            Dgvqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Dgvqty.Width = 68;
            // 
            // Dgvunit
            // 
            Dgvunit.DataPropertyName = "unit";
            Dgvunit.HeaderText = "商品单位";
            Dgvunit.Name = "Dgvunit";
            Dgvunit.ReadOnly = true;
            Dgvunit.Width = 58;
            // 
            // Dgvprc
            // 
            Dgvprc.DataPropertyName = "prc";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            Dgvprc.DefaultCellStyle = dataGridViewCellStyle10;
            Dgvprc.FillWeight = 65.59069F;
            Dgvprc.HeaderText = "单价";
            Dgvprc.Name = "Dgvprc";
            Dgvprc.ReadOnly = true;
            Dgvprc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvamt
            // 
            Dgvamt.DataPropertyName = "amt";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "0.00";
            dataGridViewCellStyle11.NullValue = null;
            Dgvamt.DefaultCellStyle = dataGridViewCellStyle11;
            Dgvamt.FillWeight = 65.59069F;
            Dgvamt.HeaderText = "金额";
            Dgvamt.Name = "Dgvamt";
            Dgvamt.ReadOnly = true;
            Dgvamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Dgvamt.Width = 120;
            // 
            // Dgvcur
            // 
            Dgvcur.DataPropertyName = "currency";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvcur.DefaultCellStyle = dataGridViewCellStyle12;
            Dgvcur.FillWeight = 32.79535F;
            Dgvcur.HeaderText = "币制";
            Dgvcur.Name = "Dgvcur";
            Dgvcur.ReadOnly = true;
            Dgvcur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Dgvcur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Dgvcur.Width = 68;
            // 
            // MainTool
            // 
            MainTool.AutoSize = false;
            MainTool.BackColor = Color.FromArgb(237, 244, 249);
            MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            MainTool.CanOverflow = false;
            MainTool.Dock = DockStyle.None;
            MainTool.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MainTool.GripStyle = ToolStripGripStyle.Hidden;
            MainTool.Items.AddRange(new ToolStripItem[] { btn_close, toolStripSeparator1, Btn_Print, toolStripSeparator, Btn_Approve, toolStripSeparator4, btn_saveas, btn_save, toolStripSeparator2, btn_newgon });
            MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            MainTool.Location = new Point(2, 5);
            MainTool.Name = "MainTool";
            MainTool.RenderMode = ToolStripRenderMode.Professional;
            MainTool.Size = new Size(1016, 29);
            MainTool.TabIndex = 110;
            // 
            // btn_close
            // 
            btn_close.Alignment = ToolStripItemAlignment.Right;
            btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            btn_close.ImageTransparentColor = Color.Magenta;
            btn_close.Margin = new Padding(1, 0, 1, 2);
            btn_close.Name = "btn_close";
            btn_close.Padding = new Padding(0, 0, 1, 0);
            btn_close.Size = new Size(69, 27);
            btn_close.Text = "关闭F12";
            btn_close.Click += btn_close_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 29);
            // 
            // Btn_Print
            // 
            Btn_Print.Alignment = ToolStripItemAlignment.Right;
            Btn_Print.Image = (Image)resources.GetObject("Btn_Print.Image");
            Btn_Print.ImageTransparentColor = Color.Magenta;
            Btn_Print.Margin = new Padding(1, 0, 1, 2);
            Btn_Print.Name = "Btn_Print";
            Btn_Print.Padding = new Padding(0, 0, 1, 0);
            Btn_Print.Size = new Size(77, 27);
            Btn_Print.Text = "打印(&P)";
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new Size(6, 29);
            // 
            // Btn_Approve
            // 
            Btn_Approve.Alignment = ToolStripItemAlignment.Right;
            Btn_Approve.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_Approve.Image = (Image)resources.GetObject("Btn_Approve.Image");
            Btn_Approve.ImageTransparentColor = Color.Magenta;
            Btn_Approve.Margin = new Padding(1, 0, 1, 2);
            Btn_Approve.Name = "Btn_Approve";
            Btn_Approve.Padding = new Padding(0, 0, 1, 0);
            Btn_Approve.Size = new Size(68, 27);
            Btn_Approve.Text = "审核(F9)";
            Btn_Approve.ToolTipText = "审核";
            Btn_Approve.Click += Btn_Approve_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 29);
            // 
            // btn_saveas
            // 
            btn_saveas.Alignment = ToolStripItemAlignment.Right;
            btn_saveas.Image = (Image)resources.GetObject("btn_saveas.Image");
            btn_saveas.ImageTransparentColor = Color.Magenta;
            btn_saveas.Margin = new Padding(1, 0, 1, 2);
            btn_saveas.Name = "btn_saveas";
            btn_saveas.Padding = new Padding(0, 0, 3, 0);
            btn_saveas.Size = new Size(70, 27);
            btn_saveas.Text = "另存为(&T)";
            btn_saveas.ToolTipText = "另存为(Y)";
            btn_saveas.Click += btn_saveas_Click;
            // 
            // btn_save
            // 
            btn_save.Alignment = ToolStripItemAlignment.Right;
            btn_save.Image = (Image)resources.GetObject("btn_save.Image");
            btn_save.ImageTransparentColor = Color.Magenta;
            btn_save.Margin = new Padding(1, 0, 1, 2);
            btn_save.Name = "btn_save";
            btn_save.Padding = new Padding(0, 0, 1, 0);
            btn_save.Size = new Size(68, 27);
            btn_save.Text = "保存(&S)";
            btn_save.Click += btn_save_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 29);
            // 
            // btn_newgon
            // 
            btn_newgon.Alignment = ToolStripItemAlignment.Right;
            btn_newgon.Image = (Image)resources.GetObject("btn_newgon.Image");
            btn_newgon.ImageTransparentColor = Color.Magenta;
            btn_newgon.Margin = new Padding(1, 0, 1, 2);
            btn_newgon.Name = "btn_newgon";
            btn_newgon.Padding = new Padding(0, 0, 1, 0);
            btn_newgon.Size = new Size(71, 27);
            btn_newgon.Text = "新增(&N)";
            btn_newgon.Click += btn_newgon_Click;
            // 
            // label5
            // 
            label5.AutoEllipsis = true;
            label5.BackColor = Color.Transparent;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(765, 38);
            label5.Name = "label5";
            label5.Size = new Size(103, 21);
            label5.TabIndex = 1;
            label5.Text = "海关编号";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            label28.BackColor = Color.FromArgb(239, 239, 239);
            label28.BorderStyle = BorderStyle.FixedSingle;
            label28.ForeColor = Color.Black;
            label28.Location = new Point(303, 178);
            label28.Name = "label28";
            label28.Size = new Size(72, 21);
            label28.TabIndex = 33;
            label28.Text = "备注:";
            label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.BackColor = Color.FromArgb(239, 239, 239);
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.ForeColor = Color.Black;
            label6.Location = new Point(303, 138);
            label6.Name = "label6";
            label6.Size = new Size(72, 21);
            label6.TabIndex = 1;
            label6.Text = "征税性质";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(239, 239, 239);
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Location = new Point(303, 158);
            label1.Name = "label1";
            label1.Size = new Size(72, 21);
            label1.TabIndex = 1;
            label1.Text = "异地免查";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.BackColor = Color.FromArgb(239, 239, 239);
            label18.BorderStyle = BorderStyle.FixedSingle;
            label18.ForeColor = Color.Black;
            label18.Location = new Point(303, 38);
            label18.Name = "label18";
            label18.Size = new Size(72, 21);
            label18.TabIndex = 1;
            label18.Text = "出口日期";
            label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // remarks
            // 
            remarks.BorderStyle = BorderStyle.FixedSingle;
            remarks.DisplayField = "code_ts";
            remarks.Dt = null;
            remarks.ForeColor = Color.Black;
            remarks.IsExists = true;
            remarks.Location = new Point(374, 178);
            remarks.MaxLength = 255;
            remarks.Name = "remarks";
            remarks.Number = false;
            remarks.PopAutosize = true;
            remarks.SetColName = "name";
            remarks.SetFilterCol = "name";
            remarks.Size = new Size(646, 21);
            remarks.TabIndex = 220;
            remarks.Leave += Combox_Leav;
            remarks.KeyUp += Text_KeyUp;
            remarks.Enter += Combox_Enter;
            // 
            // label19
            // 
            label19.BackColor = Color.FromArgb(239, 239, 239);
            label19.BorderStyle = BorderStyle.FixedSingle;
            label19.ForeColor = Color.Black;
            label19.Location = new Point(303, 118);
            label19.Name = "label19";
            label19.Size = new Size(72, 21);
            label19.TabIndex = 1;
            label19.Text = "备案编号";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tradeunit
            // 
            tradeunit.BorderStyle = BorderStyle.FixedSingle;
            tradeunit.DisplayField = "code_ts";
            tradeunit.Dt = null;
            tradeunit.ForeColor = Color.Black;
            tradeunit.IsExists = true;
            tradeunit.Location = new Point(78, 78);
            tradeunit.Name = "tradeunit";
            tradeunit.Number = false;
            tradeunit.PopAutosize = true;
            tradeunit.SetColName = "name";
            tradeunit.SetFilterCol = "name";
            tradeunit.Size = new Size(226, 21);
            tradeunit.TabIndex = 80;
            tradeunit.Leave += Combox_Leav;
            tradeunit.Enter += Combox_Enter;
            tradeunit.AfterSelector += tradeunit_AfterSelector;
            // 
            // tradeunitAddress
            // 
            tradeunitAddress.BorderStyle = BorderStyle.FixedSingle;
            tradeunitAddress.DisplayField = "code_ts";
            tradeunitAddress.Dt = null;
            tradeunitAddress.ForeColor = Color.Black;
            tradeunitAddress.IsExists = true;
            tradeunitAddress.Location = new Point(374, 78);
            tradeunitAddress.Name = "tradeunitAddress";
            tradeunitAddress.Number = false;
            tradeunitAddress.PopAutosize = true;
            tradeunitAddress.SetColName = "name";
            tradeunitAddress.SetFilterCol = "name";
            tradeunitAddress.Size = new Size(392, 21);
            tradeunitAddress.TabIndex = 90;
            tradeunitAddress.Leave += Combox_Leav;
            tradeunitAddress.Enter += Combox_Enter;
            // 
            // OverseasConsignorEname
            // 
            OverseasConsignorEname.BorderStyle = BorderStyle.FixedSingle;
            OverseasConsignorEname.DisplayField = "code_ts";
            OverseasConsignorEname.Dt = null;
            OverseasConsignorEname.ForeColor = Color.Black;
            OverseasConsignorEname.IsExists = true;
            OverseasConsignorEname.Location = new Point(78, 58);
            OverseasConsignorEname.Name = "OverseasConsignorEname";
            OverseasConsignorEname.Number = false;
            OverseasConsignorEname.PopAutosize = true;
            OverseasConsignorEname.SetColName = "name";
            OverseasConsignorEname.SetFilterCol = "name";
            OverseasConsignorEname.Size = new Size(226, 21);
            OverseasConsignorEname.TabIndex = 50;
            OverseasConsignorEname.Leave += Combox_Leav;
            OverseasConsignorEname.Enter += Combox_Enter;
            OverseasConsignorEname.AfterSelector += OverseasConsignorEname_AfterSelector;
            // 
            // OverseasConsignorAddress
            // 
            OverseasConsignorAddress.BorderStyle = BorderStyle.FixedSingle;
            OverseasConsignorAddress.DisplayField = "code_ts";
            OverseasConsignorAddress.Dt = null;
            OverseasConsignorAddress.ForeColor = Color.Black;
            OverseasConsignorAddress.IsExists = true;
            OverseasConsignorAddress.Location = new Point(374, 58);
            OverseasConsignorAddress.Name = "OverseasConsignorAddress";
            OverseasConsignorAddress.Number = false;
            OverseasConsignorAddress.PopAutosize = true;
            OverseasConsignorAddress.SetColName = "name";
            OverseasConsignorAddress.SetFilterCol = "name";
            OverseasConsignorAddress.Size = new Size(392, 21);
            OverseasConsignorAddress.TabIndex = 60;
            OverseasConsignorAddress.Leave += Combox_Leav;
            OverseasConsignorAddress.Enter += Combox_Enter;
            // 
            // tradeunitTel
            // 
            tradeunitTel.BorderStyle = BorderStyle.FixedSingle;
            tradeunitTel.DisplayField = "code_ts";
            tradeunitTel.Dt = null;
            tradeunitTel.ForeColor = Color.Black;
            tradeunitTel.IsExists = true;
            tradeunitTel.Location = new Point(867, 78);
            tradeunitTel.Name = "tradeunitTel";
            tradeunitTel.Number = false;
            tradeunitTel.PopAutosize = true;
            tradeunitTel.SetColName = "name";
            tradeunitTel.SetFilterCol = "name";
            tradeunitTel.Size = new Size(153, 21);
            tradeunitTel.TabIndex = 100;
            tradeunitTel.Leave += Combox_Leav;
            tradeunitTel.Enter += Combox_Enter;
            // 
            // OverseasConsignorTel
            // 
            OverseasConsignorTel.BorderStyle = BorderStyle.FixedSingle;
            OverseasConsignorTel.DisplayField = "code_ts";
            OverseasConsignorTel.Dt = null;
            OverseasConsignorTel.ForeColor = Color.Black;
            OverseasConsignorTel.IsExists = true;
            OverseasConsignorTel.Location = new Point(867, 58);
            OverseasConsignorTel.Name = "OverseasConsignorTel";
            OverseasConsignorTel.Number = false;
            OverseasConsignorTel.PopAutosize = true;
            OverseasConsignorTel.SetColName = "name";
            OverseasConsignorTel.SetFilterCol = "name";
            OverseasConsignorTel.Size = new Size(153, 21);
            OverseasConsignorTel.TabIndex = 70;
            OverseasConsignorTel.Leave += Combox_Leav;
            OverseasConsignorTel.Enter += Combox_Enter;
            // 
            // consigno
            // 
            consigno.BorderStyle = BorderStyle.FixedSingle;
            consigno.DisplayField = "code_ts";
            consigno.Dt = null;
            consigno.ForeColor = Color.Black;
            consigno.IsExists = true;
            consigno.Location = new Point(374, 38);
            consigno.MaxLength = 32;
            consigno.Name = "consigno";
            consigno.Number = false;
            consigno.PopAutosize = true;
            consigno.SetColName = "name";
            consigno.SetFilterCol = "name";
            consigno.Size = new Size(169, 21);
            consigno.TabIndex = 20;
            consigno.Leave += Combox_Leav;
            consigno.Enter += Combox_Enter;
            consigno.AfterSelector += consigno_AfterSelector;
            // 
            // declarationdate
            // 
            declarationdate.BorderStyle = BorderStyle.FixedSingle;
            declarationdate.DisplayField = "code_ts";
            declarationdate.Dt = null;
            declarationdate.ForeColor = Color.Black;
            declarationdate.IsExists = true;
            declarationdate.Location = new Point(867, 38);
            declarationdate.Name = "declarationdate";
            declarationdate.Number = false;
            declarationdate.PopAutosize = true;
            declarationdate.SetColName = "name";
            declarationdate.SetFilterCol = "name";
            declarationdate.Size = new Size(153, 21);
            declarationdate.TabIndex = 40;
            declarationdate.Validated += DatetimeOk;
            declarationdate.Leave += Combox_Leav;
            declarationdate.Enter += Combox_Enter;
            // 
            // exportdate
            // 
            exportdate.BackColor = Color.FromArgb(250, 255, 189);
            exportdate.BorderStyle = BorderStyle.FixedSingle;
            exportdate.DisplayField = "code_ts";
            exportdate.Dt = null;
            exportdate.ForeColor = Color.Black;
            exportdate.IsExists = true;
            exportdate.Location = new Point(617, 38);
            exportdate.Name = "exportdate";
            exportdate.Number = false;
            exportdate.PopAutosize = true;
            exportdate.SetColName = "name";
            exportdate.SetFilterCol = "name";
            exportdate.Size = new Size(149, 21);
            exportdate.TabIndex = 30;
            exportdate.Tag = "1900-01-01 00:00:00";
            exportdate.Validated += DatetimeOk;
            exportdate.Leave += Combox_Leav;
            exportdate.Enter += Combox_Enter;
            // 
            // isCheck
            // 
            isCheck.BorderStyle = BorderStyle.FixedSingle;
            isCheck.DisplayField = "code_ts";
            isCheck.Dt = null;
            isCheck.ForeColor = Color.Black;
            isCheck.IsExists = false;
            isCheck.Location = new Point(374, 138);
            isCheck.Name = "isCheck";
            isCheck.Number = false;
            isCheck.PopAutosize = true;
            isCheck.SetColName = "name";
            isCheck.SetFilterCol = "name";
            isCheck.Size = new Size(169, 21);
            isCheck.TabIndex = 200;
            isCheck.Leave += Combox_Leav;
            isCheck.Enter += Combox_Enter;
            // 
            // customsno
            // 
            customsno.BorderStyle = BorderStyle.FixedSingle;
            customsno.DisplayField = "code_ts";
            customsno.Dt = null;
            customsno.IsExists = false;
            customsno.Location = new Point(374, 158);
            customsno.MaxLength = 18;
            customsno.Name = "customsno";
            customsno.Number = false;
            customsno.PopAutosize = true;
            customsno.SetColName = "name";
            customsno.SetFilterCol = "name";
            customsno.Size = new Size(169, 21);
            customsno.TabIndex = 204;
            customsno.Leave += Combox_Leav;
            customsno.Enter += Combox_Enter;
            // 
            // volume
            // 
            volume.BorderStyle = BorderStyle.FixedSingle;
            volume.DisplayField = "code_ts";
            volume.Dt = null;
            volume.ForeColor = Color.Black;
            volume.IsExists = false;
            volume.Location = new Point(374, 118);
            volume.MaxLength = 18;
            volume.Name = "volume";
            volume.Number = false;
            volume.PopAutosize = true;
            volume.SetColName = "name";
            volume.SetFilterCol = "name";
            volume.Size = new Size(169, 21);
            volume.TabIndex = 160;
            volume.Leave += Combox_Leav;
            volume.Enter += Combox_Enter;
            // 
            // Btn_exportdate
            // 
            Btn_exportdate.BackColor = Color.FromArgb(250, 255, 189);
            Btn_exportdate.BackgroundImage = (Image)resources.GetObject("Btn_exportdate.BackgroundImage");
            Btn_exportdate.BaseColor = Color.FromArgb(250, 255, 189);
            Btn_exportdate.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_exportdate.Location = new Point(749, 42);
            Btn_exportdate.Name = "Btn_exportdate";
            Btn_exportdate.RoundStyl = MyFlatButton.RoundStyle.None;
            Btn_exportdate.Size = new Size(15, 13);
            Btn_exportdate.TabIndex = 109;
            Btn_exportdate.TabStop = false;
            Btn_exportdate.UseVisualStyleBackColor = false;
            Btn_exportdate.Click += Btn_exportdate_Click;
            // 
            // Btn_declarationdate
            // 
            Btn_declarationdate.BackColor = Color.Transparent;
            Btn_declarationdate.BackgroundImage = (Image)resources.GetObject("Btn_declarationdate.BackgroundImage");
            Btn_declarationdate.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_declarationdate.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_declarationdate.Location = new Point(999, 42);
            Btn_declarationdate.Name = "Btn_declarationdate";
            Btn_declarationdate.RoundStyl = MyFlatButton.RoundStyle.None;
            Btn_declarationdate.Size = new Size(15, 13);
            Btn_declarationdate.TabIndex = 109;
            Btn_declarationdate.TabStop = false;
            Btn_declarationdate.UseVisualStyleBackColor = true;
            Btn_declarationdate.Click += Btn_declarationdate_Click;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label3.Location = new Point(7, 38);
            label3.Name = "label3";
            label3.Size = new Size(72, 21);
            label3.TabIndex = 1;
            label3.Text = "企业内部编号";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label2.Location = new Point(7, 98);
            label2.Name = "label2";
            label2.Size = new Size(72, 21);
            label2.TabIndex = 1;
            label2.Text = "进仓单位";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.BorderStyle = BorderStyle.FixedSingle;
            label16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label16.Location = new Point(7, 58);
            label16.Name = "label16";
            label16.Size = new Size(72, 21);
            label16.TabIndex = 1;
            label16.Text = "境外发货人";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.BorderStyle = BorderStyle.FixedSingle;
            label12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label12.Location = new Point(7, 78);
            label12.Name = "label12";
            label12.Size = new Size(72, 21);
            label12.TabIndex = 1;
            label12.Text = "进仓单位海关编码";
            label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label10.Location = new Point(303, 58);
            label10.Name = "label10";
            label10.Size = new Size(72, 21);
            label10.TabIndex = 1;
            label10.Text = "境外发货人类型";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.BackColor = Color.Transparent;
            label13.BorderStyle = BorderStyle.FixedSingle;
            label13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label13.Location = new Point(303, 78);
            label13.Name = "label13";
            label13.Size = new Size(72, 21);
            label13.TabIndex = 1;
            label13.Text = "联系方式";
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label9.Location = new Point(542, 38);
            label9.Name = "label9";
            label9.Size = new Size(76, 21);
            label9.TabIndex = 1;
            label9.Text = "海关状态";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // client_name
            // 
            client_name.BackColor = Color.FromArgb(250, 255, 189);
            client_name.BorderStyle = BorderStyle.FixedSingle;
            client_name.DisplayField = "code_ts";
            client_name.Dt = null;
            client_name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            client_name.IsExists = true;
            client_name.Location = new Point(78, 38);
            client_name.Name = "client_name";
            client_name.Number = false;
            client_name.PopAutosize = true;
            client_name.SetColName = "name";
            client_name.SetFilterCol = "name";
            client_name.Size = new Size(226, 21);
            client_name.TabIndex = 10;
            client_name.Tag = "1900-01-01 00:00:00";
            client_name.Leave += Combox_Leav;
            client_name.Enter += Combox_Enter;
            client_name.AfterSelector += client_name_AfterSelector;
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.BorderStyle = BorderStyle.FixedSingle;
            label11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.Location = new Point(765, 58);
            label11.Name = "label11";
            label11.Size = new Size(103, 21);
            label11.TabIndex = 1;
            label11.Text = "境外发货人城市";
            label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.BorderStyle = BorderStyle.FixedSingle;
            label14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label14.Location = new Point(765, 78);
            label14.Name = "label14";
            label14.Size = new Size(103, 21);
            label14.TabIndex = 1;
            label14.Text = "进仓单位海关注册号";
            label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Panel_PdOp
            // 
            Panel_PdOp.BorderStyle = BorderStyle.FixedSingle;
            Panel_PdOp.Controls.Add(Btn_AddPd);
            Panel_PdOp.Controls.Add(Btn_DelPd);
            Panel_PdOp.Controls.Add(Btn_DownRow);
            Panel_PdOp.Controls.Add(Btn_UpRow);
            Panel_PdOp.Controls.Add(Btn_MoveDown);
            Panel_PdOp.Controls.Add(Btn_MoveUp);
            Panel_PdOp.Controls.Add(Btn_SelectPd);
            Panel_PdOp.Controls.Add(Btn_CopyPd);
            Panel_PdOp.Controls.Add(Btn_InsertPd);
            Panel_PdOp.Location = new Point(7, 198);
            Panel_PdOp.Name = "Panel_PdOp";
            Panel_PdOp.Size = new Size(1013, 28);
            Panel_PdOp.TabIndex = 114;
            // 
            // Btn_AddPd
            // 
            Btn_AddPd.AlwaysShowBorder = true;
            Btn_AddPd.BackColor = Color.Transparent;
            Btn_AddPd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_AddPd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_AddPd.BorderColor = Color.Silver;
            Btn_AddPd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_AddPd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_AddPd.Location = new Point(54, 3);
            Btn_AddPd.Name = "Btn_AddPd";
            Btn_AddPd.Size = new Size(49, 20);
            Btn_AddPd.TabIndex = 2;
            Btn_AddPd.TabStop = false;
            Btn_AddPd.Text = "添加↓";
            Btn_AddPd.UseVisualStyleBackColor = true;
            Btn_AddPd.Click += Btn_AddPd_Click_1;
            // 
            // Btn_DelPd
            // 
            Btn_DelPd.AlwaysShowBorder = true;
            Btn_DelPd.BackColor = Color.Transparent;
            Btn_DelPd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_DelPd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_DelPd.BorderColor = Color.Silver;
            Btn_DelPd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_DelPd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_DelPd.Location = new Point(207, 3);
            Btn_DelPd.Name = "Btn_DelPd";
            Btn_DelPd.Size = new Size(49, 20);
            Btn_DelPd.TabIndex = 0;
            Btn_DelPd.TabStop = false;
            Btn_DelPd.Text = "删除╳";
            Btn_DelPd.UseVisualStyleBackColor = true;
            Btn_DelPd.Click += Btn_DelPd_Click;
            // 
            // Btn_DownRow
            // 
            Btn_DownRow.AlwaysShowBorder = true;
            Btn_DownRow.ArrowColor = Color.Silver;
            Btn_DownRow.BackColor = Color.Transparent;
            Btn_DownRow.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_DownRow.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_DownRow.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_DownRow.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_DownRow.Location = new Point(411, 3);
            Btn_DownRow.Name = "Btn_DownRow";
            Btn_DownRow.Size = new Size(49, 20);
            Btn_DownRow.TabIndex = 0;
            Btn_DownRow.TabStop = false;
            Btn_DownRow.Text = "第二";
            Btn_DownRow.UseVisualStyleBackColor = true;
            Btn_DownRow.Click += Btn_DownRow_Click;
            // 
            // Btn_UpRow
            // 
            Btn_UpRow.AlwaysShowBorder = true;
            Btn_UpRow.ArrowColor = Color.Silver;
            Btn_UpRow.BackColor = Color.Transparent;
            Btn_UpRow.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_UpRow.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_UpRow.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_UpRow.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_UpRow.Location = new Point(360, 3);
            Btn_UpRow.Name = "Btn_UpRow";
            Btn_UpRow.Size = new Size(49, 20);
            Btn_UpRow.TabIndex = 0;
            Btn_UpRow.TabStop = false;
            Btn_UpRow.Text = "顶部";
            Btn_UpRow.UseVisualStyleBackColor = true;
            Btn_UpRow.Click += Btn_UpRow_Click;
            // 
            // Btn_MoveDown
            // 
            Btn_MoveDown.AlwaysShowBorder = true;
            Btn_MoveDown.ArrowColor = Color.Silver;
            Btn_MoveDown.BackColor = Color.Transparent;
            Btn_MoveDown.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_MoveDown.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_MoveDown.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_MoveDown.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_MoveDown.Location = new Point(309, 3);
            Btn_MoveDown.Name = "Btn_MoveDown";
            Btn_MoveDown.Size = new Size(49, 20);
            Btn_MoveDown.TabIndex = 0;
            Btn_MoveDown.TabStop = false;
            Btn_MoveDown.Text = "下移";
            Btn_MoveDown.UseVisualStyleBackColor = true;
            Btn_MoveDown.Click += Btn_MoveDown_Click;
            // 
            // Btn_MoveUp
            // 
            Btn_MoveUp.AlwaysShowBorder = true;
            Btn_MoveUp.ArrowColor = Color.Silver;
            Btn_MoveUp.BackColor = Color.Transparent;
            Btn_MoveUp.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_MoveUp.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_MoveUp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_MoveUp.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_MoveUp.Location = new Point(258, 3);
            Btn_MoveUp.Name = "Btn_MoveUp";
            Btn_MoveUp.Size = new Size(49, 20);
            Btn_MoveUp.TabIndex = 0;
            Btn_MoveUp.TabStop = false;
            Btn_MoveUp.Text = "上移";
            Btn_MoveUp.UseVisualStyleBackColor = true;
            Btn_MoveUp.Click += Btn_MoveUp_Click;
            // 
            // Btn_SelectPd
            // 
            Btn_SelectPd.AlwaysShowBorder = true;
            Btn_SelectPd.ArrowColor = Color.Silver;
            Btn_SelectPd.BackColor = Color.Transparent;
            Btn_SelectPd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_SelectPd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_SelectPd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_SelectPd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_SelectPd.Location = new Point(156, 3);
            Btn_SelectPd.Name = "Btn_SelectPd";
            Btn_SelectPd.Size = new Size(49, 20);
            Btn_SelectPd.TabIndex = 0;
            Btn_SelectPd.TabStop = false;
            Btn_SelectPd.Text = "选择";
            Btn_SelectPd.UseVisualStyleBackColor = true;
            Btn_SelectPd.Click += Btn_SelectPd_Click;
            // 
            // Btn_CopyPd
            // 
            Btn_CopyPd.AlwaysShowBorder = true;
            Btn_CopyPd.ArrowColor = Color.Silver;
            Btn_CopyPd.BackColor = Color.Transparent;
            Btn_CopyPd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_CopyPd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_CopyPd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_CopyPd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_CopyPd.Location = new Point(105, 3);
            Btn_CopyPd.Name = "Btn_CopyPd";
            Btn_CopyPd.Size = new Size(49, 20);
            Btn_CopyPd.TabIndex = 0;
            Btn_CopyPd.TabStop = false;
            Btn_CopyPd.Text = "复制 ↓";
            Btn_CopyPd.UseVisualStyleBackColor = true;
            Btn_CopyPd.Click += Btn_CopyPd_Click;
            // 
            // Btn_InsertPd
            // 
            Btn_InsertPd.AlwaysShowBorder = true;
            Btn_InsertPd.ArrowColor = Color.Silver;
            Btn_InsertPd.BackColor = Color.Transparent;
            Btn_InsertPd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_InsertPd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_InsertPd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Btn_InsertPd.ForeColor = Color.FromArgb(9, 106, 198);
            Btn_InsertPd.Location = new Point(3, 3);
            Btn_InsertPd.Name = "Btn_InsertPd";
            Btn_InsertPd.Size = new Size(49, 20);
            Btn_InsertPd.TabIndex = 0;
            Btn_InsertPd.TabStop = false;
            Btn_InsertPd.Text = "插入 ↓";
            Btn_InsertPd.UseVisualStyleBackColor = true;
            Btn_InsertPd.Click += Btn_InsertPd_Click;
            // 
            // label37
            // 
            label37.BackColor = Color.FromArgb(239, 239, 239);
            label37.BorderStyle = BorderStyle.FixedSingle;
            label37.ForeColor = Color.Black;
            label37.Location = new Point(376, 529);
            label37.Name = "label37";
            label37.Size = new Size(66, 21);
            label37.TabIndex = 633;
            label37.Text = "商品名称";
            label37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.BackColor = Color.FromArgb(239, 239, 239);
            label31.BorderStyle = BorderStyle.FixedSingle;
            label31.ForeColor = Color.Black;
            label31.Location = new Point(7, 529);
            label31.Name = "label31";
            label31.Size = new Size(85, 21);
            label31.TabIndex = 632;
            label31.Text = "商品序号:";
            label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            label29.BackColor = Color.FromArgb(239, 239, 239);
            label29.BorderStyle = BorderStyle.FixedSingle;
            label29.ForeColor = Color.Black;
            label29.Location = new Point(197, 529);
            label29.Name = "label29";
            label29.Size = new Size(62, 21);
            label29.TabIndex = 631;
            label29.Text = "物料编码";
            label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Txtsortno
            // 
            Txtsortno.BackColor = Color.FromArgb(224, 224, 224);
            Txtsortno.BorderStyle = BorderStyle.FixedSingle;
            Txtsortno.DisplayField = "code_ts";
            Txtsortno.Dt = null;
            Txtsortno.ForeColor = Color.Black;
            Txtsortno.IsExists = true;
            Txtsortno.Location = new Point(91, 529);
            Txtsortno.Name = "Txtsortno";
            Txtsortno.Number = false;
            Txtsortno.PopAutosize = true;
            Txtsortno.ReadOnly = true;
            Txtsortno.SetColName = "name";
            Txtsortno.SetFilterCol = "name";
            Txtsortno.Size = new Size(107, 21);
            Txtsortno.TabIndex = 280;
            Txtsortno.TabStop = false;
            // 
            // goodno
            // 
            goodno.BorderStyle = BorderStyle.FixedSingle;
            goodno.DisplayField = "code_ts";
            goodno.Dt = null;
            goodno.ForeColor = Color.Black;
            goodno.IsExists = true;
            goodno.Location = new Point(258, 529);
            goodno.MaxLength = 10;
            goodno.Name = "goodno";
            goodno.Number = false;
            goodno.PopAutosize = true;
            goodno.SetColName = "name";
            goodno.SetFilterCol = "name";
            goodno.Size = new Size(119, 21);
            goodno.TabIndex = 290;
            goodno.KeyDown += TextBox_KeyDown;
            goodno.Leave += Combox_Leav;
            goodno.Enter += Combox_Enter;
            // 
            // goodname
            // 
            goodname.BorderStyle = BorderStyle.FixedSingle;
            goodname.DisplayField = "code_ts";
            goodname.Dt = null;
            goodname.ForeColor = Color.Black;
            goodname.IsExists = true;
            goodname.Location = new Point(441, 529);
            goodname.MaxLength = 200;
            goodname.Name = "goodname";
            goodname.Number = false;
            goodname.PopAutosize = true;
            goodname.SetColName = "name";
            goodname.SetFilterCol = "name";
            goodname.Size = new Size(270, 21);
            goodname.TabIndex = 300;
            goodname.KeyDown += TextBox_KeyDown;
            goodname.Leave += Combox_Leav;
            goodname.Enter += Combox_Enter;
            // 
            // label44
            // 
            label44.BackColor = Color.FromArgb(239, 239, 239);
            label44.BorderStyle = BorderStyle.FixedSingle;
            label44.ForeColor = Color.Black;
            label44.Location = new Point(710, 529);
            label44.Name = "label44";
            label44.Size = new Size(62, 21);
            label44.TabIndex = 661;
            label44.Text = "规格型号";
            label44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // spec
            // 
            spec.BorderStyle = BorderStyle.FixedSingle;
            spec.DisplayField = "code_ts";
            spec.Dt = null;
            spec.ForeColor = Color.Black;
            spec.IsExists = true;
            spec.Location = new Point(771, 529);
            spec.Name = "spec";
            spec.Number = false;
            spec.PopAutosize = true;
            spec.SetColName = "name";
            spec.SetFilterCol = "name";
            spec.Size = new Size(249, 21);
            spec.TabIndex = 310;
            spec.KeyDown += TextBox_KeyDown;
            spec.Leave += Combox_Leav;
            spec.Enter += Combox_Enter;
            // 
            // label65
            // 
            label65.BackColor = Color.FromArgb(239, 239, 239);
            label65.BorderStyle = BorderStyle.FixedSingle;
            label65.ForeColor = Color.Black;
            label65.Location = new Point(7, 549);
            label65.Name = "label65";
            label65.Size = new Size(85, 21);
            label65.TabIndex = 791;
            label65.Text = "原产国";
            label65.TextAlign = ContentAlignment.MiddleRight;
            // 
            // country
            // 
            country.BorderStyle = BorderStyle.FixedSingle;
            country.DisplayField = "country";
            country.Dt = null;
            country.ForeColor = Color.Black;
            country.IsExists = false;
            country.Location = new Point(91, 549);
            country.Name = "country";
            country.Number = false;
            country.PopAutosize = true;
            country.SetColName = "name";
            country.SetFilterCol = "name";
            country.Size = new Size(107, 21);
            country.TabIndex = 320;
            country.Leave += Combox_Leav;
            country.Enter += Combox_Enter;
            // 
            // label38
            // 
            label38.BackColor = Color.FromArgb(239, 239, 239);
            label38.BorderStyle = BorderStyle.FixedSingle;
            label38.ForeColor = Color.Black;
            label38.Location = new Point(197, 549);
            label38.Name = "label38";
            label38.Size = new Size(62, 21);
            label38.TabIndex = 796;
            label38.Text = "数量";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            label55.BackColor = Color.FromArgb(239, 239, 239);
            label55.BorderStyle = BorderStyle.FixedSingle;
            label55.ForeColor = Color.Black;
            label55.Location = new Point(376, 549);
            label55.Name = "label55";
            label55.Size = new Size(66, 21);
            label55.TabIndex = 797;
            label55.Text = "商品单位";
            label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            label56.BackColor = Color.FromArgb(239, 239, 239);
            label56.BorderStyle = BorderStyle.FixedSingle;
            label56.ForeColor = Color.Black;
            label56.Location = new Point(512, 549);
            label56.Name = "label56";
            label56.Size = new Size(32, 21);
            label56.TabIndex = 795;
            label56.Text = "单价";
            label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            label57.BackColor = Color.FromArgb(239, 239, 239);
            label57.BorderStyle = BorderStyle.FixedSingle;
            label57.ForeColor = Color.Black;
            label57.Location = new Point(710, 549);
            label57.Name = "label57";
            label57.Size = new Size(62, 21);
            label57.TabIndex = 793;
            label57.Text = "金额";
            label57.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            label58.BackColor = Color.FromArgb(239, 239, 239);
            label58.BorderStyle = BorderStyle.FixedSingle;
            label58.ForeColor = Color.Black;
            label58.Location = new Point(905, 549);
            label58.Name = "label58";
            label58.Size = new Size(38, 21);
            label58.TabIndex = 794;
            label58.Text = "币制";
            label58.TextAlign = ContentAlignment.MiddleRight;
            // 
            // qty
            // 
            qty.BorderStyle = BorderStyle.FixedSingle;
            qty.DisplayField = "code_ts";
            qty.Dt = null;
            qty.ForeColor = Color.Black;
            qty.IsExists = true;
            qty.Location = new Point(258, 549);
            qty.Name = "qty";
            qty.Number = true;
            qty.PopAutosize = true;
            qty.SetColName = "name";
            qty.SetFilterCol = "name";
            qty.Size = new Size(119, 21);
            qty.TabIndex = 330;
            qty.KeyDown += TextBox_KeyDown;
            qty.Leave += Combox_Leav;
            qty.Enter += Combox_Enter;
            // 
            // unit
            // 
            unit.BorderStyle = BorderStyle.FixedSingle;
            unit.DisplayField = "code_ts";
            unit.Dt = null;
            unit.ForeColor = Color.Black;
            unit.IsExists = false;
            unit.Location = new Point(441, 549);
            unit.Name = "unit";
            unit.Number = false;
            unit.PopAutosize = true;
            unit.SetColName = "name";
            unit.SetFilterCol = "name";
            unit.Size = new Size(72, 21);
            unit.TabIndex = 340;
            unit.Leave += Combox_Leav;
            unit.Enter += Combox_Enter;
            // 
            // prc
            // 
            prc.BorderStyle = BorderStyle.FixedSingle;
            prc.DisplayField = "code_ts";
            prc.Dt = null;
            prc.ForeColor = Color.Black;
            prc.IsExists = true;
            prc.Location = new Point(543, 549);
            prc.Name = "prc";
            prc.Number = true;
            prc.PopAutosize = true;
            prc.SetColName = "name";
            prc.SetFilterCol = "name";
            prc.Size = new Size(168, 21);
            prc.TabIndex = 350;
            prc.KeyDown += TextBox_KeyDown;
            prc.Leave += Combox_Leav;
            prc.Enter += Combox_Enter;
            // 
            // amt
            // 
            amt.BorderStyle = BorderStyle.FixedSingle;
            amt.DisplayField = "code_ts";
            amt.Dt = null;
            amt.ForeColor = Color.Black;
            amt.IsExists = true;
            amt.Location = new Point(771, 549);
            amt.Name = "amt";
            amt.Number = true;
            amt.PopAutosize = true;
            amt.SetColName = "name";
            amt.SetFilterCol = "name";
            amt.Size = new Size(135, 21);
            amt.TabIndex = 360;
            amt.KeyDown += TextBox_KeyDown;
            amt.Leave += Combox_Leav;
            amt.Enter += Combox_Enter;
            // 
            // currency
            // 
            currency.BorderStyle = BorderStyle.FixedSingle;
            currency.DisplayField = "country";
            currency.Dt = null;
            currency.ForeColor = Color.Black;
            currency.IsExists = false;
            currency.Location = new Point(942, 549);
            currency.Name = "currency";
            currency.Number = false;
            currency.PopAutosize = true;
            currency.SetColName = "name";
            currency.SetFilterCol = "name";
            currency.Size = new Size(78, 21);
            currency.TabIndex = 370;
            currency.Leave += Combox_Leav;
            currency.Enter += Combox_Enter;
            // 
            // whsname
            // 
            whsname.BorderStyle = BorderStyle.FixedSingle;
            whsname.DisplayField = "code_ts";
            whsname.Dt = null;
            whsname.ForeColor = Color.Black;
            whsname.IsExists = true;
            whsname.Location = new Point(78, 98);
            whsname.Name = "whsname";
            whsname.Number = false;
            whsname.PopAutosize = true;
            whsname.SetColName = "name";
            whsname.SetFilterCol = "name";
            whsname.Size = new Size(226, 21);
            whsname.TabIndex = 110;
            whsname.Leave += Combox_Leav;
            whsname.Enter += Combox_Enter;
            whsname.AfterSelector += whsname_AfterSelector;
            // 
            // label17
            // 
            label17.BackColor = Color.FromArgb(239, 239, 239);
            label17.BorderStyle = BorderStyle.FixedSingle;
            label17.ForeColor = Color.Black;
            label17.Location = new Point(542, 118);
            label17.Name = "label17";
            label17.Size = new Size(76, 21);
            label17.TabIndex = 799;
            label17.Text = "件数";
            label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // packages
            // 
            packages.BorderStyle = BorderStyle.FixedSingle;
            packages.DisplayField = "code_ts";
            packages.Dt = null;
            packages.ForeColor = Color.Black;
            packages.IsExists = true;
            packages.Location = new Point(617, 118);
            packages.Name = "packages";
            packages.Number = true;
            packages.PopAutosize = true;
            packages.SetColName = "name";
            packages.SetFilterCol = "name";
            packages.Size = new Size(149, 21);
            packages.TabIndex = 161;
            packages.Leave += Combox_Leav;
            packages.Enter += Combox_Enter;
            // 
            // label23
            // 
            label23.BackColor = Color.FromArgb(239, 239, 239);
            label23.BorderStyle = BorderStyle.FixedSingle;
            label23.ForeColor = Color.Black;
            label23.Location = new Point(765, 118);
            label23.Name = "label23";
            label23.Size = new Size(103, 21);
            label23.TabIndex = 801;
            label23.Text = "毛重(KG)";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grossweight
            // 
            grossweight.BorderStyle = BorderStyle.FixedSingle;
            grossweight.DisplayField = "code_ts";
            grossweight.Dt = null;
            grossweight.ForeColor = Color.Black;
            grossweight.IsExists = true;
            grossweight.Location = new Point(867, 118);
            grossweight.Name = "grossweight";
            grossweight.Number = true;
            grossweight.PopAutosize = true;
            grossweight.SetColName = "name";
            grossweight.SetFilterCol = "name";
            grossweight.Size = new Size(153, 21);
            grossweight.TabIndex = 162;
            grossweight.Leave += Combox_Leav;
            grossweight.Enter += Combox_Enter;
            // 
            // label52
            // 
            label52.BackColor = Color.FromArgb(239, 239, 239);
            label52.BorderStyle = BorderStyle.FixedSingle;
            label52.ForeColor = Color.Black;
            label52.Location = new Point(7, 158);
            label52.Name = "label52";
            label52.Size = new Size(72, 21);
            label52.TabIndex = 803;
            label52.Text = "包装种类";
            label52.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ComWeigh
            // 
            ComWeigh.BorderStyle = BorderStyle.FixedSingle;
            ComWeigh.DisplayField = "code_ts";
            ComWeigh.Dt = null;
            ComWeigh.ForeColor = Color.Black;
            ComWeigh.IsExists = true;
            ComWeigh.Location = new Point(78, 158);
            ComWeigh.MaxLength = 400;
            ComWeigh.Name = "ComWeigh";
            ComWeigh.Number = false;
            ComWeigh.PopAutosize = true;
            ComWeigh.SetColName = "name";
            ComWeigh.SetFilterCol = "name";
            ComWeigh.Size = new Size(226, 21);
            ComWeigh.TabIndex = 203;
            ComWeigh.Leave += Combox_Leav;
            ComWeigh.Enter += Combox_Enter;
            // 
            // Lbl_DespPortCode
            // 
            Lbl_DespPortCode.BackColor = Color.FromArgb(239, 239, 239);
            Lbl_DespPortCode.BorderStyle = BorderStyle.FixedSingle;
            Lbl_DespPortCode.ForeColor = Color.Black;
            Lbl_DespPortCode.Location = new Point(542, 138);
            Lbl_DespPortCode.Name = "Lbl_DespPortCode";
            Lbl_DespPortCode.Size = new Size(76, 21);
            Lbl_DespPortCode.TabIndex = 805;
            Lbl_DespPortCode.Text = "启运港";
            Lbl_DespPortCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DespPortCode
            // 
            DespPortCode.BorderStyle = BorderStyle.FixedSingle;
            DespPortCode.DisplayField = "code_ts";
            DespPortCode.Dt = null;
            DespPortCode.ForeColor = Color.Black;
            DespPortCode.IsExists = false;
            DespPortCode.Location = new Point(617, 138);
            DespPortCode.Name = "DespPortCode";
            DespPortCode.Number = false;
            DespPortCode.PopAutosize = true;
            DespPortCode.SetColName = "name";
            DespPortCode.SetFilterCol = "name";
            DespPortCode.Size = new Size(149, 21);
            DespPortCode.TabIndex = 201;
            DespPortCode.Leave += Combox_Leav;
            DespPortCode.Enter += Combox_Enter;
            // 
            // Lbl_ladeport
            // 
            Lbl_ladeport.BackColor = Color.FromArgb(239, 239, 239);
            Lbl_ladeport.BorderStyle = BorderStyle.FixedSingle;
            Lbl_ladeport.ForeColor = Color.Black;
            Lbl_ladeport.Location = new Point(765, 138);
            Lbl_ladeport.Name = "Lbl_ladeport";
            Lbl_ladeport.Size = new Size(103, 21);
            Lbl_ladeport.TabIndex = 807;
            Lbl_ladeport.Text = "装货港";
            Lbl_ladeport.TextAlign = ContentAlignment.MiddleRight;
            // 
            // EntyPortCode
            // 
            EntyPortCode.BorderStyle = BorderStyle.FixedSingle;
            EntyPortCode.DisplayField = "code_ts";
            EntyPortCode.Dt = null;
            EntyPortCode.ForeColor = Color.Black;
            EntyPortCode.IsExists = false;
            EntyPortCode.Location = new Point(867, 138);
            EntyPortCode.Name = "EntyPortCode";
            EntyPortCode.Number = false;
            EntyPortCode.PopAutosize = true;
            EntyPortCode.SetColName = "name";
            EntyPortCode.SetFilterCol = "name";
            EntyPortCode.Size = new Size(153, 21);
            EntyPortCode.TabIndex = 201;
            EntyPortCode.Leave += Combox_Leav;
            EntyPortCode.Enter += Combox_Enter;
            // 
            // label35
            // 
            label35.BackColor = Color.FromArgb(239, 239, 239);
            label35.BorderStyle = BorderStyle.FixedSingle;
            label35.ForeColor = Color.Black;
            label35.Location = new Point(7, 138);
            label35.Name = "label35";
            label35.Size = new Size(72, 21);
            label35.TabIndex = 809;
            label35.Text = "木材边角料";
            label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // woodSx
            // 
            woodSx.BorderStyle = BorderStyle.FixedSingle;
            woodSx.DisplayField = "code_ts";
            woodSx.Dt = null;
            woodSx.ForeColor = Color.Black;
            woodSx.IsExists = false;
            woodSx.Location = new Point(78, 138);
            woodSx.Name = "woodSx";
            woodSx.Number = false;
            woodSx.PopAutosize = true;
            woodSx.SetColName = "name";
            woodSx.SetFilterCol = "name";
            woodSx.Size = new Size(226, 21);
            woodSx.TabIndex = 190;
            woodSx.Leave += Combox_Leav;
            woodSx.Enter += Combox_Enter;
            // 
            // MainPanel
            // 
            MainPanel.BackColor = Color.WhiteSmoke;
            MainPanel.Controls.Add(Dimensions);
            MainPanel.Controls.Add(OverseasConsignorTel);
            MainPanel.Controls.Add(whsname);
            MainPanel.Controls.Add(OverseasConsignorEname);
            MainPanel.Controls.Add(customsno);
            MainPanel.Controls.Add(OverseasConsignorAddress);
            MainPanel.Controls.Add(label15);
            MainPanel.Controls.Add(label1);
            MainPanel.Controls.Add(label2);
            MainPanel.Controls.Add(woodSx);
            MainPanel.Controls.Add(label35);
            MainPanel.Controls.Add(EntyPortCode);
            MainPanel.Controls.Add(Lbl_ladeport);
            MainPanel.Controls.Add(DespPortCode);
            MainPanel.Controls.Add(Lbl_DespPortCode);
            MainPanel.Controls.Add(ComWeigh);
            MainPanel.Controls.Add(label22);
            MainPanel.Controls.Add(label52);
            MainPanel.Controls.Add(grossweight);
            MainPanel.Controls.Add(label23);
            MainPanel.Controls.Add(yfmqc);
            MainPanel.Controls.Add(label21);
            MainPanel.Controls.Add(ysmqc);
            MainPanel.Controls.Add(label20);
            MainPanel.Controls.Add(packages);
            MainPanel.Controls.Add(label17);
            MainPanel.Controls.Add(currency);
            MainPanel.Controls.Add(amt);
            MainPanel.Controls.Add(prc);
            MainPanel.Controls.Add(unit);
            MainPanel.Controls.Add(qty);
            MainPanel.Controls.Add(label58);
            MainPanel.Controls.Add(label57);
            MainPanel.Controls.Add(label56);
            MainPanel.Controls.Add(label55);
            MainPanel.Controls.Add(label38);
            MainPanel.Controls.Add(country);
            MainPanel.Controls.Add(label65);
            MainPanel.Controls.Add(spec);
            MainPanel.Controls.Add(label44);
            MainPanel.Controls.Add(remark);
            MainPanel.Controls.Add(goodname);
            MainPanel.Controls.Add(goodno);
            MainPanel.Controls.Add(Txtsortno);
            MainPanel.Controls.Add(label29);
            MainPanel.Controls.Add(label4);
            MainPanel.Controls.Add(label31);
            MainPanel.Controls.Add(label37);
            MainPanel.Controls.Add(Panel_PdOp);
            MainPanel.Controls.Add(label8);
            MainPanel.Controls.Add(label14);
            MainPanel.Controls.Add(label11);
            MainPanel.Controls.Add(client_name);
            MainPanel.Controls.Add(label9);
            MainPanel.Controls.Add(label7);
            MainPanel.Controls.Add(label13);
            MainPanel.Controls.Add(label10);
            MainPanel.Controls.Add(label12);
            MainPanel.Controls.Add(label16);
            MainPanel.Controls.Add(label3);
            MainPanel.Controls.Add(Btn_declarationdate);
            MainPanel.Controls.Add(Btn_exportdate);
            MainPanel.Controls.Add(volume);
            MainPanel.Controls.Add(isCheck);
            MainPanel.Controls.Add(exportdate);
            MainPanel.Controls.Add(declarationdate);
            MainPanel.Controls.Add(whstel);
            MainPanel.Controls.Add(whsaddress);
            MainPanel.Controls.Add(tradeunitTel);
            MainPanel.Controls.Add(tradeunitAddress);
            MainPanel.Controls.Add(tradeunit);
            MainPanel.Controls.Add(label19);
            MainPanel.Controls.Add(containerno);
            MainPanel.Controls.Add(remarks);
            MainPanel.Controls.Add(label6);
            MainPanel.Controls.Add(label28);
            MainPanel.Controls.Add(label5);
            MainPanel.Controls.Add(MainTool);
            MainPanel.Controls.Add(MainList);
            MainPanel.Controls.Add(consigno);
            MainPanel.Controls.Add(label18);
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.ForeColor = Color.Black;
            MainPanel.Location = new Point(1, 26);
            MainPanel.Name = "MainPanel";
            MainPanel.ShowBorder = true;
            MainPanel.Size = new Size(1026, 600);
            MainPanel.TabIndex = 55;
            // 
            // Dimensions
            // 
            Dimensions.BorderStyle = BorderStyle.FixedSingle;
            Dimensions.DisplayField = "code_ts";
            Dimensions.Dt = null;
            Dimensions.ForeColor = Color.Black;
            Dimensions.IsExists = true;
            Dimensions.Location = new Point(78, 118);
            Dimensions.Name = "Dimensions";
            Dimensions.Number = false;
            Dimensions.PopAutosize = true;
            Dimensions.SetColName = "name";
            Dimensions.SetFilterCol = "name";
            Dimensions.Size = new Size(226, 21);
            Dimensions.TabIndex = 113;
            Dimensions.Leave += Combox_Leav;
            Dimensions.Enter += Combox_Enter;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.BorderStyle = BorderStyle.FixedSingle;
            label15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label15.Location = new Point(7, 118);
            label15.Name = "label15";
            label15.Size = new Size(72, 21);
            label15.TabIndex = 1;
            label15.Text = "长X宽X高";
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // yfmqc
            // 
            yfmqc.BorderStyle = BorderStyle.FixedSingle;
            yfmqc.DisplayField = "code_ts";
            yfmqc.Dt = null;
            yfmqc.ForeColor = Color.Black;
            yfmqc.IsExists = true;
            yfmqc.Location = new Point(867, 158);
            yfmqc.Name = "yfmqc";
            yfmqc.Number = true;
            yfmqc.PopAutosize = true;
            yfmqc.SetColName = "name";
            yfmqc.SetFilterCol = "name";
            yfmqc.Size = new Size(153, 21);
            yfmqc.TabIndex = 206;
            yfmqc.Leave += Combox_Leav;
            yfmqc.Enter += Combox_Enter;
            // 
            // label21
            // 
            label21.BackColor = Color.FromArgb(239, 239, 239);
            label21.BorderStyle = BorderStyle.FixedSingle;
            label21.ForeColor = Color.Black;
            label21.Location = new Point(765, 158);
            label21.Name = "label21";
            label21.Size = new Size(103, 21);
            label21.TabIndex = 799;
            label21.Text = "原产地区";
            label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ysmqc
            // 
            ysmqc.BorderStyle = BorderStyle.FixedSingle;
            ysmqc.DisplayField = "code_ts";
            ysmqc.Dt = null;
            ysmqc.ForeColor = Color.Black;
            ysmqc.IsExists = true;
            ysmqc.Location = new Point(617, 158);
            ysmqc.Name = "ysmqc";
            ysmqc.Number = true;
            ysmqc.PopAutosize = true;
            ysmqc.SetColName = "name";
            ysmqc.SetFilterCol = "name";
            ysmqc.Size = new Size(149, 21);
            ysmqc.TabIndex = 205;
            ysmqc.Leave += Combox_Leav;
            ysmqc.Enter += Combox_Enter;
            // 
            // label20
            // 
            label20.BackColor = Color.FromArgb(239, 239, 239);
            label20.BorderStyle = BorderStyle.FixedSingle;
            label20.ForeColor = Color.Black;
            label20.Location = new Point(542, 158);
            label20.Name = "label20";
            label20.Size = new Size(76, 21);
            label20.TabIndex = 799;
            label20.Text = "运输方式";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // remark
            // 
            remark.BorderStyle = BorderStyle.FixedSingle;
            remark.DisplayField = "code_ts";
            remark.Dt = null;
            remark.ForeColor = Color.Black;
            remark.IsExists = true;
            remark.Location = new Point(91, 569);
            remark.MaxLength = 200;
            remark.Name = "remark";
            remark.Number = false;
            remark.PopAutosize = true;
            remark.SetColName = "name";
            remark.SetFilterCol = "name";
            remark.Size = new Size(929, 21);
            remark.TabIndex = 380;
            remark.KeyDown += TextBox_KeyDown;
            remark.Leave += Combox_Leav;
            remark.Enter += Combox_Enter;
            // 
            // label4
            // 
            label4.BackColor = Color.FromArgb(239, 239, 239);
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.ForeColor = Color.Black;
            label4.Location = new Point(7, 569);
            label4.Name = "label4";
            label4.Size = new Size(85, 21);
            label4.TabIndex = 633;
            label4.Text = "估价方式:";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label8.Location = new Point(765, 98);
            label8.Name = "label8";
            label8.Size = new Size(103, 21);
            label8.TabIndex = 1;
            label8.Text = "仓库电话";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.BorderStyle = BorderStyle.FixedSingle;
            label7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label7.Location = new Point(303, 98);
            label7.Name = "label7";
            label7.Size = new Size(72, 21);
            label7.TabIndex = 1;
            label7.Text = "仓库地址";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // whstel
            // 
            whstel.BorderStyle = BorderStyle.FixedSingle;
            whstel.DisplayField = "code_ts";
            whstel.Dt = null;
            whstel.ForeColor = Color.Black;
            whstel.IsExists = true;
            whstel.Location = new Point(867, 98);
            whstel.Name = "whstel";
            whstel.Number = false;
            whstel.PopAutosize = true;
            whstel.SetColName = "name";
            whstel.SetFilterCol = "name";
            whstel.Size = new Size(153, 21);
            whstel.TabIndex = 112;
            whstel.Leave += Combox_Leav;
            whstel.Enter += Combox_Enter;
            // 
            // whsaddress
            // 
            whsaddress.BorderStyle = BorderStyle.FixedSingle;
            whsaddress.DisplayField = "code_ts";
            whsaddress.Dt = null;
            whsaddress.ForeColor = Color.Black;
            whsaddress.IsExists = true;
            whsaddress.Location = new Point(374, 98);
            whsaddress.Name = "whsaddress";
            whsaddress.Number = false;
            whsaddress.PopAutosize = true;
            whsaddress.SetColName = "name";
            whsaddress.SetFilterCol = "name";
            whsaddress.Size = new Size(392, 21);
            whsaddress.TabIndex = 111;
            whsaddress.Leave += Combox_Leav;
            whsaddress.Enter += Combox_Enter;
            // 
            // label22
            // 
            label22.BackColor = Color.FromArgb(239, 239, 239);
            label22.BorderStyle = BorderStyle.FixedSingle;
            label22.ForeColor = Color.Black;
            label22.Location = new Point(7, 178);
            label22.Name = "label22";
            label22.Size = new Size(72, 21);
            label22.TabIndex = 803;
            label22.Text = "指运港";
            label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // containerno
            // 
            containerno.BorderStyle = BorderStyle.FixedSingle;
            containerno.DisplayField = "code_ts";
            containerno.Dt = null;
            containerno.ForeColor = Color.Black;
            containerno.IsExists = true;
            containerno.Location = new Point(78, 178);
            containerno.MaxLength = 255;
            containerno.Name = "containerno";
            containerno.Number = false;
            containerno.PopAutosize = true;
            containerno.SetColName = "name";
            containerno.SetFilterCol = "name";
            containerno.Size = new Size(226, 21);
            containerno.TabIndex = 210;
            containerno.Leave += Combox_Leav;
            containerno.KeyUp += Text_KeyUp;
            containerno.Enter += Combox_Enter;
            // 
            // Fwms
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1028, 627);
            Controls.Add(this.MainPanel);
            Name = "Fwms";
            Text = "标准WMS业务标记";
            this.Load += FrmWms_Load;
            this.FormClosing += FrmWms_FormClosing;
            ((System.ComponentModel.ISupportInitialize)MainList).EndInit();
            MainTool.ResumeLayout(false);
            MainTool.PerformLayout();
            Panel_PdOp.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
