using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using GlobaVariable;

namespace customs.customsmanage
{
    /// <summary>
    /// 进出口代理协议
    /// </summary>
    public partial class FrmAgent : FrmBase
    {
        private DataGridViewTextBoxColumn Dgvpkgnum;

        /// <summary>
        /// Builds every control with layout suspended until all are set. The grid is read-only, so
        /// goods lines are edited in the boxes below it.
        /// </summary>
        private void InitializeComponent()
        {
            var Dgvcomno = new DataGridViewCellStyle();
            var dgvchangno = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle94 = new DataGridViewCellStyle();
            var dataGridViewCellStyle95 = new DataGridViewCellStyle();
            var dataGridViewCellStyle96 = new DataGridViewCellStyle();
            var dataGridViewCellStyle97 = new DataGridViewCellStyle();
            var dataGridViewCellStyle98 = new DataGridViewCellStyle();
            var dataGridViewCellStyle99 = new DataGridViewCellStyle();
            var dataGridViewCellStyle100 = new DataGridViewCellStyle();
            var dataGridViewCellStyle101 = new DataGridViewCellStyle();
            var dataGridViewCellStyle102 = new DataGridViewCellStyle();
            var dataGridViewCellStyle103 = new DataGridViewCellStyle();
            var dataGridViewCellStyle105 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgent));
            label3 = new Label();
            label5 = new Label();
            label6 = new Label();
            label28 = new Label();
            exportdate = new MyControls.MyComTextBox();
            declarationdate = new MyControls.MyComTextBox();
            tradeunit = new MyControls.MyComTextBox();
            remarks = new MyControls.MyComTextBox();
            client_name = new MyControls.MyComTextBox();
            trademethod = new MyControls.MyComTextBox();
            MainList = new DataGridView();
            sortno = new DataGridViewTextBoxColumn();
            Dgvgoodno = new DataGridViewTextBoxColumn();
            Dgvgoodname = new DataGridViewTextBoxColumn();
            Dgvspec = new DataGridViewTextBoxColumn();
            Dgvcountry = new DataGridViewTextBoxColumn();
            Dgvqty = new DataGridViewTextBoxColumn();
            Dgvunit = new DataGridViewTextBoxColumn();
            Dgvprc = new DataGridViewTextBoxColumn();
            Dgvamt = new DataGridViewTextBoxColumn();
            Dgvcur = new DataGridViewTextBoxColumn();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            MainPanel = new MyControls.MyPanel();
            mianprc = new MyControls.MyComTextBox();
            label11 = new Label();
            amount = new MyControls.MyComTextBox();
            label2 = new Label();
            grossweight = new MyControls.MyComTextBox();
            label23 = new Label();
            packages = new MyControls.MyComTextBox();
            label17 = new Label();
            currency = new MyControls.MyComTextBox();
            amt = new MyControls.MyComTextBox();
            prc = new MyControls.MyComTextBox();
            unit = new MyControls.MyComTextBox();
            qty = new MyControls.MyComTextBox();
            label58 = new Label();
            label57 = new Label();
            label56 = new Label();
            label55 = new Label();
            label38 = new Label();
            country = new MyControls.MyComTextBox();
            label65 = new Label();
            spec = new MyControls.MyComTextBox();
            label44 = new Label();
            remark = new MyControls.MyComTextBox();
            goodname = new MyControls.MyComTextBox();
            goodno = new MyControls.MyComTextBox();
            Txtsortno = new MyControls.MyComTextBox();
            label29 = new Label();
            label10 = new Label();
            label31 = new Label();
            label37 = new Label();
            Panel_PdOp = new Panel();
            Btn_AddPd = new MyControls.MyFlatButton();
            Btn_DelPd = new MyControls.MyFlatButton();
            Btn_DownRow = new MyControls.MyFlatButton();
            Btn_UpRow = new MyControls.MyFlatButton();
            Btn_MoveDown = new MyControls.MyFlatButton();
            Btn_MoveUp = new MyControls.MyFlatButton();
            Btn_SelectPd = new MyControls.MyFlatButton();
            Btn_CopyPd = new MyControls.MyFlatButton();
            Btn_InsertPd = new MyControls.MyFlatButton();
            label9 = new Label();
            label16 = new Label();
            Btn_declarationdate = new MyControls.MyFlatButton();
            Btn_exportdate = new MyControls.MyFlatButton();
            carryfee = new MyControls.MyComTextBox();
            tradeunitTel = new MyControls.MyComTextBox();
            consigno = new MyControls.MyComTextBox();
            customsno = new MyControls.MyComTextBox();
            label8 = new Label();
            label4 = new Label();
            label7 = new Label();
            label1 = new Label();
            MainTool = new ToolStrip();
            btn_close = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Btn_Print = new ToolStripDropDownButton();
            toolStripSeparator = new ToolStripSeparator();
            Btn_Approve = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            btn_saveas = new ToolStripButton();
            btn_save = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btn_newgon = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(MainList)).BeginInit();
            MainPanel.SuspendLayout();
            Panel_PdOp.SuspendLayout();
            MainTool.SuspendLayout();
            SuspendLayout();
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label3.Location = new Point(10, 38);
            label3.Name = "label3";
            label3.Size = new Size(67, 21);
            label3.TabIndex = 1;
            label3.Text = "委托单位：";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoEllipsis = true;
            label5.BackColor = Color.Transparent;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(794, 38);
            label5.Name = "label5";
            label5.Size = new Size(60, 21);
            label5.TabIndex = 1;
            label5.Text = "签订日期：";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.BackColor = Color.FromArgb(239, 239, 239);
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.ForeColor = Color.Black;
            label6.Location = new Point(10, 78);
            label6.Name = "label6";
            label6.Size = new Size(67, 21);
            label6.TabIndex = 1;
            label6.Text = "成交方式：";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            label28.BackColor = Color.FromArgb(239, 239, 239);
            label28.BorderStyle = BorderStyle.FixedSingle;
            label28.ForeColor = Color.Black;
            label28.Location = new Point(301, 98);
            label28.Name = "label28";
            label28.Size = new Size(81, 21);
            label28.TabIndex = 33;
            label28.Text = "备    注：";
            label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // exportdate
            // 
            exportdate.BackColor = Color.FromArgb(250, 255, 189);
            exportdate.BorderStyle = BorderStyle.FixedSingle;
            exportdate.DisplayField = "Name";
            exportdate.Dt = null;
            exportdate.ForeColor = Color.Black;
            exportdate.IsExists = true;
            exportdate.Location = new Point(631, 38);
            exportdate.Name = "exportdate";
            exportdate.Number = false;
            exportdate.PopAutosize = true;
            exportdate.SetColName = "Name";
            exportdate.SetFilterCol = "";
            exportdate.Size = new Size(164, 21);
            exportdate.TabIndex = 30;
            exportdate.Tag = "DateTime";
            exportdate.Validated += DatetimeOk;
            exportdate.Leave += Combox_Leav;
            exportdate.Enter += Combox_Enter;
            // 
            // declarationdate
            // 
            declarationdate.BorderStyle = BorderStyle.FixedSingle;
            declarationdate.DisplayField = "Name";
            declarationdate.Dt = null;
            declarationdate.ForeColor = Color.Black;
            declarationdate.IsExists = true;
            declarationdate.Location = new Point(853, 38);
            declarationdate.Name = "declarationdate";
            declarationdate.Number = false;
            declarationdate.PopAutosize = true;
            declarationdate.SetColName = "Name";
            declarationdate.SetFilterCol = "";
            declarationdate.Size = new Size(164, 21);
            declarationdate.TabIndex = 40;
            declarationdate.Validated += DatetimeOk;
            declarationdate.Leave += Combox_Leav;
            declarationdate.Enter += Combox_Enter;
            // 
            // tradeunit
            // 
            tradeunit.BorderStyle = BorderStyle.FixedSingle;
            tradeunit.DisplayField = "Name";
            tradeunit.Dt = null;
            tradeunit.ForeColor = Color.Black;
            tradeunit.IsExists = true;
            tradeunit.Location = new Point(76, 58);
            tradeunit.Name = "tradeunit";
            tradeunit.Number = false;
            tradeunit.PopAutosize = true;
            tradeunit.SetColName = "Name";
            tradeunit.SetFilterCol = "";
            tradeunit.Size = new Size(226, 21);
            tradeunit.TabIndex = 50;
            tradeunit.Leave += Combox_Leav;
            tradeunit.Enter += Combox_Enter;
            tradeunit.AfterSelector += tradeunit_AfterSelector;
            // 
            // remarks
            // 
            remarks.BorderStyle = BorderStyle.FixedSingle;
            remarks.DisplayField = "Name";
            remarks.Dt = null;
            remarks.ForeColor = Color.Black;
            remarks.IsExists = true;
            remarks.Location = new Point(381, 98);
            remarks.MaxLength = 255;
            remarks.Name = "remarks";
            remarks.Number = false;
            remarks.PopAutosize = true;
            remarks.SetColName = "Name";
            remarks.SetFilterCol = "";
            remarks.Size = new Size(636, 21);
            remarks.TabIndex = 110;
            remarks.Leave += Combox_Leav;
            remarks.KeyUp += Text_KeyUp;
            remarks.Enter += Combox_Enter;
            // 
            // client_name
            // 
            client_name.BackColor = Color.FromArgb(250, 255, 189);
            client_name.BorderStyle = BorderStyle.FixedSingle;
            client_name.DisplayField = "Name";
            client_name.Dt = null;
            client_name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            client_name.IsExists = true;
            client_name.Location = new Point(76, 38);
            client_name.Name = "client_name";
            client_name.Number = false;
            client_name.PopAutosize = true;
            client_name.SetColName = "Name";
            client_name.SetFilterCol = "";
            client_name.Size = new Size(226, 21);
            client_name.TabIndex = 10;
            client_name.Tag = "DateTime";
            client_name.Leave += Combox_Leav;
            client_name.Enter += Combox_Enter;
            client_name.AfterSelector += client_name_AfterSelector;
            // 
            // trademethod
            // 
            trademethod.BorderStyle = BorderStyle.FixedSingle;
            trademethod.DisplayField = "Name";
            trademethod.Dt = null;
            trademethod.ForeColor = Color.Black;
            trademethod.IsExists = false;
            trademethod.Location = new Point(76, 78);
            trademethod.Name = "trademethod";
            trademethod.Number = false;
            trademethod.PopAutosize = true;
            trademethod.SetColName = "Name";
            trademethod.SetFilterCol = "";
            trademethod.Size = new Size(226, 21);
            trademethod.TabIndex = 90;
            trademethod.Leave += Combox_Leav;
            trademethod.Enter += Combox_Enter;
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToDeleteRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.AllowUserToResizeRows = false;
            Dgvcomno.BackColor = Color.White;
            MainList.AlternatingRowsDefaultCellStyle = Dgvcomno;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvchangno.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvchangno.BackColor = Color.FromArgb(237, 244, 249);
            dgvchangno.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dgvchangno.ForeColor = Color.Black;
            dgvchangno.SelectionBackColor = SystemColors.Highlight;
            dgvchangno.SelectionForeColor = SystemColors.HighlightText;
            dgvchangno.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dgvchangno;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Dgvpkgnum = new DataGridViewTextBoxColumn();
            MainList.Columns.AddRange(new DataGridViewColumn[] { sortno, Dgvgoodno, Dgvgoodname, Dgvspec, Dgvcountry, Dgvqty, Dgvunit, Dgvprc, Dgvamt, Dgvcur, Dgvpkgnum });
            dataGridViewCellStyle105.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle105.BackColor = SystemColors.Window;
            dataGridViewCellStyle105.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle105.ForeColor = Color.Black;
            dataGridViewCellStyle105.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle105.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle105.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = dataGridViewCellStyle105;
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.DarkGray;
            MainList.Location = new Point(10, 145);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle16.SelectionForeColor = Color.Black;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            MainList.RowHeadersVisible = false;
            MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle103.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle103.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle103;
            MainList.RowTemplate.Height = 23;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(1007, 383);
            MainList.TabIndex = 0;
            MainList.TabStop = false;
            MainList.DataError += MainList_DataError;
            // 
            // sortno
            // 
            sortno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle94.Alignment = DataGridViewContentAlignment.MiddleCenter;
            sortno.DefaultCellStyle = dataGridViewCellStyle94;
            sortno.HeaderText = "";
            sortno.Name = "sortno";
            sortno.ReadOnly = true;
            sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            Dgvgoodno.DataPropertyName = "goodno";
            dataGridViewCellStyle95.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle95;
            Dgvgoodno.FillWeight = 60F;
            Dgvgoodno.HeaderText = "商品序号";
            Dgvgoodno.Name = "Dgvgoodno";
            Dgvgoodno.ReadOnly = true;
            Dgvgoodno.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvgoodname
            // 
            Dgvgoodname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Dgvgoodname.DataPropertyName = "goodname";
            dataGridViewCellStyle96.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle96;
            Dgvgoodname.FillWeight = 60F;
            Dgvgoodname.HeaderText = "品   名";
            Dgvgoodname.Name = "Dgvgoodname";
            Dgvgoodname.ReadOnly = true;
            Dgvgoodname.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            Dgvspec.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle97.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvspec.DefaultCellStyle = dataGridViewCellStyle97;
            Dgvspec.FillWeight = 80F;
            Dgvspec.HeaderText = "规格和质量";
            Dgvspec.Name = "Dgvspec";
            Dgvspec.ReadOnly = true;
            Dgvspec.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            dataGridViewCellStyle98.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle98.NullValue = null;
            Dgvqty.DefaultCellStyle = dataGridViewCellStyle98;
            Dgvqty.FillWeight = 40F;
            Dgvqty.HeaderText = "数   量";
            Dgvqty.Name = "Dgvqty";
            Dgvqty.ReadOnly = true;
            Dgvqty.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvqty.Width = 68;
            // 
            // Dgvunit
            // 
            Dgvunit.DataPropertyName = "unit";
            Dgvunit.HeaderText = "单位";
            Dgvunit.Name = "Dgvunit";
            Dgvunit.ReadOnly = true;
            Dgvunit.Width = 58;
            // 
            // Dgvprc
            // 
            Dgvprc.DataPropertyName = "prc";
            dataGridViewCellStyle99.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle99.NullValue = null;
            Dgvprc.DefaultCellStyle = dataGridViewCellStyle99;
            Dgvprc.FillWeight = 65.59069F;
            Dgvprc.HeaderText = "单   价";
            Dgvprc.Name = "Dgvprc";
            Dgvprc.ReadOnly = true;
            Dgvprc.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvamt
            // 
            Dgvamt.DataPropertyName = "amt";
            dataGridViewCellStyle100.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle100.Format = "N4";
            dataGridViewCellStyle100.NullValue = null;
            Dgvamt.DefaultCellStyle = dataGridViewCellStyle100;
            Dgvamt.FillWeight = 65.59069F;
            Dgvamt.HeaderText = "总   价";
            Dgvamt.Name = "Dgvamt";
            Dgvamt.ReadOnly = true;
            Dgvamt.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvamt.Width = 120;
            // 
            // Dgvcur
            // 
            Dgvcur.DataPropertyName = "currency";
            dataGridViewCellStyle101.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Dgvcur.DefaultCellStyle = dataGridViewCellStyle101;
            Dgvcur.FillWeight = 32.79535F;
            Dgvcur.HeaderText = "币   制";
            Dgvcur.Name = "Dgvcur";
            Dgvcur.ReadOnly = true;
            Dgvcur.Resizable = DataGridViewTriState.True;
            Dgvcur.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvcur.Width = 68;
            // 
            // Dgvpkgnum: the line's packages, summed into the header on save
            // 
            Dgvpkgnum.DataPropertyName = "pkgnum";
            Dgvpkgnum.HeaderText = "件   数";
            Dgvpkgnum.Name = "pkgnum";
            Dgvpkgnum.ReadOnly = true;
            Dgvpkgnum.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgvpkgnum.Width = 68;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle102.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle102.BackColor = Color.White;
            dataGridViewCellStyle102.NullValue = null;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle102;
            dataGridViewImageColumn1.FillWeight = 19.67721F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.Width = 23;
            // 
            // MainPanel
            // 
            MainPanel.BackColor = Color.WhiteSmoke;
            MainPanel.Controls.Add(mianprc);
            MainPanel.Controls.Add(label11);
            MainPanel.Controls.Add(amount);
            MainPanel.Controls.Add(label2);
            MainPanel.Controls.Add(grossweight);
            MainPanel.Controls.Add(label23);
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
            MainPanel.Controls.Add(label10);
            MainPanel.Controls.Add(label31);
            MainPanel.Controls.Add(label37);
            MainPanel.Controls.Add(Panel_PdOp);
            MainPanel.Controls.Add(client_name);
            MainPanel.Controls.Add(label9);
            MainPanel.Controls.Add(label16);
            MainPanel.Controls.Add(label3);
            MainPanel.Controls.Add(Btn_declarationdate);
            MainPanel.Controls.Add(Btn_exportdate);
            MainPanel.Controls.Add(carryfee);
            MainPanel.Controls.Add(tradeunitTel);
            MainPanel.Controls.Add(consigno);
            MainPanel.Controls.Add(customsno);
            MainPanel.Controls.Add(trademethod);
            MainPanel.Controls.Add(exportdate);
            MainPanel.Controls.Add(declarationdate);
            MainPanel.Controls.Add(tradeunit);
            MainPanel.Controls.Add(label8);
            MainPanel.Controls.Add(label4);
            MainPanel.Controls.Add(label7);
            MainPanel.Controls.Add(remarks);
            MainPanel.Controls.Add(label1);
            MainPanel.Controls.Add(label6);
            MainPanel.Controls.Add(label28);
            MainPanel.Controls.Add(label5);
            MainPanel.Controls.Add(MainTool);
            MainPanel.Controls.Add(MainList);
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.ForeColor = Color.Black;
            MainPanel.Location = new Point(1, 26);
            MainPanel.Name = "MainPanel";
            MainPanel.ShowBorder = true;
            MainPanel.Size = new Size(1026, 600);
            MainPanel.TabIndex = 55;
            // 
            // mianprc
            // 
            mianprc.BorderStyle = BorderStyle.FixedSingle;
            mianprc.DisplayField = "Name";
            mianprc.Dt = null;
            mianprc.ForeColor = Color.Black;
            mianprc.IsExists = true;
            mianprc.Location = new Point(853, 78);
            mianprc.Name = "mianprc";
            mianprc.Number = true;
            mianprc.PopAutosize = true;
            mianprc.ReadOnly = true;
            mianprc.SetColName = "Name";
            mianprc.SetFilterCol = "";
            mianprc.Size = new Size(164, 21);
            mianprc.TabIndex = 92;
            mianprc.TabStop = false;
            // 
            // label11
            // 
            label11.BackColor = Color.FromArgb(239, 239, 239);
            label11.BorderStyle = BorderStyle.FixedSingle;
            label11.ForeColor = Color.Black;
            label11.Location = new Point(794, 78);
            label11.Name = "label11";
            label11.Size = new Size(60, 21);
            label11.TabIndex = 805;
            label11.Text = "换汇成本：";
            label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // amount
            // 
            amount.BorderStyle = BorderStyle.FixedSingle;
            amount.DisplayField = "Name";
            amount.Dt = null;
            amount.ForeColor = Color.Black;
            amount.IsExists = true;
            amount.Location = new Point(631, 78);
            amount.Name = "amount";
            amount.Number = true;
            amount.PopAutosize = true;
            amount.ReadOnly = true;
            amount.SetColName = "Name";
            amount.SetFilterCol = "";
            amount.Size = new Size(164, 21);
            amount.TabIndex = 92;
            amount.TabStop = false;
            // 
            // label2
            // 
            label2.BackColor = Color.FromArgb(239, 239, 239);
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.ForeColor = Color.Black;
            label2.Location = new Point(563, 78);
            label2.Name = "label2";
            label2.Size = new Size(69, 21);
            label2.TabIndex = 805;
            label2.Text = "合同总价：";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grossweight
            // 
            grossweight.BorderStyle = BorderStyle.FixedSingle;
            grossweight.DisplayField = "Name";
            grossweight.Dt = null;
            grossweight.ForeColor = Color.Black;
            grossweight.IsExists = true;
            grossweight.Location = new Point(853, 58);
            grossweight.Name = "grossweight";
            grossweight.Number = true;
            grossweight.PopAutosize = true;
            grossweight.SetColName = "Name";
            grossweight.SetFilterCol = "";
            grossweight.Size = new Size(164, 21);
            grossweight.TabIndex = 80;
            // 
            // label23
            // 
            label23.BackColor = Color.FromArgb(239, 239, 239);
            label23.BorderStyle = BorderStyle.FixedSingle;
            label23.ForeColor = Color.Black;
            label23.Location = new Point(794, 58);
            label23.Name = "label23";
            label23.Size = new Size(60, 21);
            label23.TabIndex = 805;
            label23.Text = "毛 重(kg)：";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // packages
            // 
            packages.BorderStyle = BorderStyle.FixedSingle;
            packages.DisplayField = "Name";
            packages.Dt = null;
            packages.ForeColor = Color.Black;
            packages.IsExists = true;
            packages.Location = new Point(631, 58);
            packages.Name = "packages";
            packages.Number = true;
            packages.PopAutosize = true;
            packages.SetColName = "Name";
            packages.SetFilterCol = "";
            packages.Size = new Size(164, 21);
            packages.TabIndex = 70;
            // 
            // label17
            // 
            label17.BackColor = Color.FromArgb(239, 239, 239);
            label17.BorderStyle = BorderStyle.FixedSingle;
            label17.ForeColor = Color.Black;
            label17.Location = new Point(563, 58);
            label17.Name = "label17";
            label17.Size = new Size(69, 21);
            label17.TabIndex = 804;
            label17.Text = "包    装：";
            label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // currency
            // 
            currency.BorderStyle = BorderStyle.FixedSingle;
            currency.DisplayField = "currency";
            currency.Dt = null;
            currency.ForeColor = Color.Black;
            currency.IsExists = false;
            currency.Location = new Point(940, 547);
            currency.Name = "currency";
            currency.Number = false;
            currency.PopAutosize = true;
            currency.SetColName = "Name";
            currency.SetFilterCol = "";
            currency.Size = new Size(77, 21);
            currency.TabIndex = 210;
            currency.Leave += Combox_Leav;
            currency.Enter += Combox_Enter;
            // 
            // amt
            // 
            amt.BorderStyle = BorderStyle.FixedSingle;
            amt.DisplayField = "Name";
            amt.Dt = null;
            amt.ForeColor = Color.Black;
            amt.IsExists = true;
            amt.Location = new Point(769, 547);
            amt.Name = "amt";
            amt.Number = true;
            amt.PopAutosize = true;
            amt.SetColName = "Name";
            amt.SetFilterCol = "";
            amt.Size = new Size(135, 21);
            amt.TabIndex = 200;
            amt.KeyDown += TextBox_KeyDown;
            amt.Leave += Combox_Leav;
            amt.Enter += Combox_Enter;
            // 
            // prc
            // 
            prc.BorderStyle = BorderStyle.FixedSingle;
            prc.DisplayField = "Name";
            prc.Dt = null;
            prc.ForeColor = Color.Black;
            prc.IsExists = true;
            prc.Location = new Point(541, 547);
            prc.Name = "prc";
            prc.Number = true;
            prc.PopAutosize = true;
            prc.SetColName = "Name";
            prc.SetFilterCol = "";
            prc.Size = new Size(168, 21);
            prc.TabIndex = 190;
            prc.KeyDown += TextBox_KeyDown;
            prc.Leave += Combox_Leav;
            prc.Enter += Combox_Enter;
            // 
            // unit
            // 
            unit.BorderStyle = BorderStyle.FixedSingle;
            unit.DisplayField = "Name";
            unit.Dt = null;
            unit.ForeColor = Color.Black;
            unit.IsExists = false;
            unit.Location = new Point(439, 547);
            unit.Name = "unit";
            unit.Number = false;
            unit.PopAutosize = true;
            unit.SetColName = "Name";
            unit.SetFilterCol = "";
            unit.Size = new Size(72, 21);
            unit.TabIndex = 180;
            unit.Leave += Combox_Leav;
            unit.Enter += Combox_Enter;
            // 
            // qty
            // 
            qty.BorderStyle = BorderStyle.FixedSingle;
            qty.DisplayField = "Name";
            qty.Dt = null;
            qty.ForeColor = Color.Black;
            qty.IsExists = true;
            qty.Location = new Point(256, 547);
            qty.Name = "qty";
            qty.Number = true;
            qty.PopAutosize = true;
            qty.SetColName = "Name";
            qty.SetFilterCol = "";
            qty.Size = new Size(119, 21);
            qty.TabIndex = 170;
            qty.KeyDown += TextBox_KeyDown;
            qty.Leave += Combox_Leav;
            qty.Enter += Combox_Enter;
            // 
            // label58
            // 
            label58.BackColor = Color.FromArgb(239, 239, 239);
            label58.BorderStyle = BorderStyle.FixedSingle;
            label58.ForeColor = Color.Black;
            label58.Location = new Point(903, 547);
            label58.Name = "label58";
            label58.Size = new Size(38, 21);
            label58.TabIndex = 794;
            label58.Text = "币   制";
            label58.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            label57.BackColor = Color.FromArgb(239, 239, 239);
            label57.BorderStyle = BorderStyle.FixedSingle;
            label57.ForeColor = Color.Black;
            label57.Location = new Point(708, 547);
            label57.Name = "label57";
            label57.Size = new Size(62, 21);
            label57.TabIndex = 793;
            label57.Text = "总   价";
            label57.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            label56.BackColor = Color.FromArgb(239, 239, 239);
            label56.BorderStyle = BorderStyle.FixedSingle;
            label56.ForeColor = Color.Black;
            label56.Location = new Point(510, 547);
            label56.Name = "label56";
            label56.Size = new Size(32, 21);
            label56.TabIndex = 795;
            label56.Text = "单   价";
            label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            label55.BackColor = Color.FromArgb(239, 239, 239);
            label55.BorderStyle = BorderStyle.FixedSingle;
            label55.ForeColor = Color.Black;
            label55.Location = new Point(374, 547);
            label55.Name = "label55";
            label55.Size = new Size(66, 21);
            label55.TabIndex = 797;
            label55.Text = "单位";
            label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            label38.BackColor = Color.FromArgb(239, 239, 239);
            label38.BorderStyle = BorderStyle.FixedSingle;
            label38.ForeColor = Color.Black;
            label38.Location = new Point(200, 547);
            label38.Name = "label38";
            label38.Size = new Size(57, 21);
            label38.TabIndex = 796;
            label38.Text = "数   量";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // country
            // 
            country.BorderStyle = BorderStyle.FixedSingle;
            country.DisplayField = "currency";
            country.Dt = null;
            country.ForeColor = Color.Black;
            country.IsExists = false;
            country.Location = new Point(94, 547);
            country.Name = "country";
            country.Number = false;
            country.PopAutosize = true;
            country.SetColName = "Name";
            country.SetFilterCol = "";
            country.Size = new Size(107, 21);
            country.TabIndex = 160;
            country.Leave += Combox_Leav;
            country.Enter += Combox_Enter;
            // 
            // label65
            // 
            label65.BackColor = Color.FromArgb(239, 239, 239);
            label65.BorderStyle = BorderStyle.FixedSingle;
            label65.ForeColor = Color.Black;
            label65.Location = new Point(10, 547);
            label65.Name = "label65";
            label65.Size = new Size(85, 21);
            label65.TabIndex = 791;
            label65.Text = "原产国";
            label65.TextAlign = ContentAlignment.MiddleRight;
            // 
            // spec
            // 
            spec.BorderStyle = BorderStyle.FixedSingle;
            spec.DisplayField = "Name";
            spec.Dt = null;
            spec.ForeColor = Color.Black;
            spec.IsExists = true;
            spec.Location = new Point(769, 527);
            spec.Name = "spec";
            spec.Number = false;
            spec.PopAutosize = true;
            spec.SetColName = "Name";
            spec.SetFilterCol = "";
            spec.Size = new Size(248, 21);
            spec.TabIndex = 150;
            spec.KeyDown += TextBox_KeyDown;
            spec.Leave += Combox_Leav;
            spec.Enter += Combox_Enter;
            // 
            // label44
            // 
            label44.BackColor = Color.FromArgb(239, 239, 239);
            label44.BorderStyle = BorderStyle.FixedSingle;
            label44.ForeColor = Color.Black;
            label44.Location = new Point(708, 527);
            label44.Name = "label44";
            label44.Size = new Size(62, 21);
            label44.TabIndex = 661;
            label44.Text = "规格和质量";
            label44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // remark
            // 
            remark.BorderStyle = BorderStyle.FixedSingle;
            remark.DisplayField = "Name";
            remark.Dt = null;
            remark.ForeColor = Color.Black;
            remark.IsExists = true;
            remark.Location = new Point(94, 567);
            remark.MaxLength = 200;
            remark.Name = "remark";
            remark.Number = false;
            remark.PopAutosize = true;
            remark.SetColName = "Name";
            remark.SetFilterCol = "";
            remark.Size = new Size(923, 21);
            remark.TabIndex = 220;
            remark.KeyDown += TextBox_KeyDown;
            remark.Leave += Combox_Leav;
            remark.Enter += Combox_Enter;
            // 
            // goodname
            // 
            goodname.BorderStyle = BorderStyle.FixedSingle;
            goodname.DisplayField = "Name";
            goodname.Dt = null;
            goodname.ForeColor = Color.Black;
            goodname.IsExists = true;
            goodname.Location = new Point(439, 527);
            goodname.MaxLength = 200;
            goodname.Name = "goodname";
            goodname.Number = false;
            goodname.PopAutosize = true;
            goodname.SetColName = "Name";
            goodname.SetFilterCol = "";
            goodname.Size = new Size(270, 21);
            goodname.TabIndex = 140;
            goodname.KeyDown += TextBox_KeyDown;
            goodname.Leave += Combox_Leav;
            goodname.Enter += Combox_Enter;
            // 
            // goodno
            // 
            goodno.BorderStyle = BorderStyle.FixedSingle;
            goodno.DisplayField = "Name";
            goodno.Dt = null;
            goodno.ForeColor = Color.Black;
            goodno.IsExists = true;
            goodno.Location = new Point(256, 527);
            goodno.MaxLength = 10;
            goodno.Name = "goodno";
            goodno.Number = false;
            goodno.PopAutosize = true;
            goodno.SetColName = "Name";
            goodno.SetFilterCol = "";
            goodno.Size = new Size(119, 21);
            goodno.TabIndex = 130;
            goodno.KeyDown += TextBox_KeyDown;
            goodno.Leave += Combox_Leav;
            goodno.Enter += Combox_Enter;
            // 
            // Txtsortno
            // 
            Txtsortno.BackColor = Color.FromArgb(224, 224, 224);
            Txtsortno.BorderStyle = BorderStyle.FixedSingle;
            Txtsortno.DisplayField = "Name";
            Txtsortno.Dt = null;
            Txtsortno.ForeColor = Color.Black;
            Txtsortno.IsExists = true;
            Txtsortno.Location = new Point(94, 527);
            Txtsortno.Name = "Txtsortno";
            Txtsortno.Number = false;
            Txtsortno.PopAutosize = true;
            Txtsortno.ReadOnly = true;
            Txtsortno.SetColName = "Name";
            Txtsortno.SetFilterCol = "";
            Txtsortno.Size = new Size(107, 21);
            Txtsortno.TabIndex = 120;
            Txtsortno.TabStop = false;
            // 
            // label29
            // 
            label29.BackColor = Color.FromArgb(239, 239, 239);
            label29.BorderStyle = BorderStyle.FixedSingle;
            label29.ForeColor = Color.Black;
            label29.Location = new Point(200, 527);
            label29.Name = "label29";
            label29.Size = new Size(57, 21);
            label29.TabIndex = 631;
            label29.Text = "商品序号";
            label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.BackColor = Color.FromArgb(239, 239, 239);
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.ForeColor = Color.Black;
            label10.Location = new Point(10, 567);
            label10.Name = "label10";
            label10.Size = new Size(85, 21);
            label10.TabIndex = 633;
            label10.Text = "备   注";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.BackColor = Color.FromArgb(239, 239, 239);
            label31.BorderStyle = BorderStyle.FixedSingle;
            label31.ForeColor = Color.Black;
            label31.Location = new Point(10, 527);
            label31.Name = "label31";
            label31.Size = new Size(85, 21);
            label31.TabIndex = 632;
            label31.Text = "序  号";
            label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            label37.BackColor = Color.FromArgb(239, 239, 239);
            label37.BorderStyle = BorderStyle.FixedSingle;
            label37.ForeColor = Color.Black;
            label37.Location = new Point(374, 527);
            label37.Name = "label37";
            label37.Size = new Size(66, 21);
            label37.TabIndex = 633;
            label37.Text = "品   名";
            label37.TextAlign = ContentAlignment.MiddleRight;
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
            Panel_PdOp.Location = new Point(10, 118);
            Panel_PdOp.Name = "Panel_PdOp";
            Panel_PdOp.Size = new Size(1007, 28);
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
            Btn_AddPd.Text = "增加";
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
            Btn_DelPd.Text = "删除";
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
            Btn_DownRow.Text = "下移";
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
            Btn_UpRow.Text = "上移";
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
            Btn_MoveDown.Text = "用下移";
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
            Btn_MoveUp.Text = "用上移";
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
            Btn_SelectPd.Text = "选取";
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
            Btn_CopyPd.Text = "复制";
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
            Btn_InsertPd.Text = "插入";
            Btn_InsertPd.UseVisualStyleBackColor = true;
            Btn_InsertPd.Click += Btn_InsertPd_Click;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label9.Location = new Point(563, 38);
            label9.Name = "label9";
            label9.Size = new Size(69, 21);
            label9.TabIndex = 1;
            label9.Text = "出口日期：";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.BorderStyle = BorderStyle.FixedSingle;
            label16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label16.Location = new Point(10, 58);
            label16.Name = "label16";
            label16.Size = new Size(67, 21);
            label16.TabIndex = 1;
            label16.Text = "承运人：";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Btn_declarationdate
            // 
            Btn_declarationdate.BackColor = Color.Transparent;
            Btn_declarationdate.BackgroundImage = (Image)resources.GetObject("Btn_declarationdate.BackgroundImage");
            Btn_declarationdate.BaseColor = Color.FromArgb(10, 66, 204, 255);
            Btn_declarationdate.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_declarationdate.Location = new Point(997, 42);
            Btn_declarationdate.Name = "Btn_declarationdate";
            Btn_declarationdate.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            Btn_declarationdate.Size = new Size(15, 13);
            Btn_declarationdate.TabIndex = 109;
            Btn_declarationdate.TabStop = false;
            Btn_declarationdate.UseVisualStyleBackColor = true;
            Btn_declarationdate.Click += Btn_declarationdate_Click;
            // 
            // Btn_exportdate
            // 
            Btn_exportdate.BackColor = Color.FromArgb(250, 255, 189);
            Btn_exportdate.BackgroundImage = (Image)resources.GetObject("Btn_exportdate.BackgroundImage");
            Btn_exportdate.BaseColor = Color.FromArgb(250, 255, 189);
            Btn_exportdate.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            Btn_exportdate.Location = new Point(776, 42);
            Btn_exportdate.Name = "Btn_exportdate";
            Btn_exportdate.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            Btn_exportdate.Size = new Size(15, 13);
            Btn_exportdate.TabIndex = 109;
            Btn_exportdate.TabStop = false;
            Btn_exportdate.UseVisualStyleBackColor = false;
            Btn_exportdate.Click += Btn_exportdate_Click;
            // 
            // carryfee
            // 
            carryfee.BorderStyle = BorderStyle.FixedSingle;
            carryfee.DisplayField = "Name";
            carryfee.Dt = null;
            carryfee.ForeColor = Color.Black;
            carryfee.IsExists = false;
            carryfee.Location = new Point(76, 98);
            carryfee.MaxLength = 18;
            carryfee.Name = "carryfee";
            carryfee.Number = true;
            carryfee.PopAutosize = true;
            carryfee.SetColName = "Name";
            carryfee.SetFilterCol = "";
            carryfee.Size = new Size(226, 21);
            carryfee.TabIndex = 100;
            carryfee.Leave += Combox_Leav;
            carryfee.Enter += Combox_Enter;
            // 
            // tradeunitTel
            // 
            tradeunitTel.BorderStyle = BorderStyle.FixedSingle;
            tradeunitTel.DisplayField = "Name";
            tradeunitTel.Dt = null;
            tradeunitTel.ForeColor = Color.Black;
            tradeunitTel.IsExists = false;
            tradeunitTel.Location = new Point(381, 58);
            tradeunitTel.MaxLength = 18;
            tradeunitTel.Name = "tradeunitTel";
            tradeunitTel.Number = false;
            tradeunitTel.PopAutosize = true;
            tradeunitTel.SetColName = "Name";
            tradeunitTel.SetFilterCol = "";
            tradeunitTel.Size = new Size(183, 21);
            tradeunitTel.TabIndex = 60;
            tradeunitTel.Leave += Combox_Leav;
            tradeunitTel.Enter += Combox_Enter;
            // 
            // consigno
            // 
            consigno.BorderStyle = BorderStyle.FixedSingle;
            consigno.DisplayField = "Name";
            consigno.Dt = null;
            consigno.ForeColor = Color.Black;
            consigno.IsExists = false;
            consigno.Location = new Point(381, 38);
            consigno.MaxLength = 18;
            consigno.Name = "consigno";
            consigno.Number = false;
            consigno.PopAutosize = true;
            consigno.SetColName = "Name";
            consigno.SetFilterCol = "";
            consigno.Size = new Size(183, 21);
            consigno.TabIndex = 20;
            consigno.Leave += Combox_Leav;
            consigno.Enter += Combox_Enter;
            consigno.AfterSelector += consigno_AfterSelector;
            // 
            // customsno
            // 
            customsno.BorderStyle = BorderStyle.FixedSingle;
            customsno.DisplayField = "Name";
            customsno.Dt = null;
            customsno.ForeColor = Color.Black;
            customsno.IsExists = false;
            customsno.Location = new Point(381, 78);
            customsno.MaxLength = 18;
            customsno.Name = "customsno";
            customsno.Number = false;
            customsno.PopAutosize = true;
            customsno.SetColName = "Name";
            customsno.SetFilterCol = "";
            customsno.Size = new Size(183, 21);
            customsno.TabIndex = 91;
            customsno.Leave += Combox_Leav;
            customsno.Enter += Combox_Enter;
            // 
            // label8
            // 
            label8.BackColor = Color.FromArgb(239, 239, 239);
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.ForeColor = Color.Black;
            label8.Location = new Point(301, 58);
            label8.Name = "label8";
            label8.Size = new Size(81, 21);
            label8.TabIndex = 1;
            label8.Text = "承运人电话：";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.BackColor = Color.FromArgb(239, 239, 239);
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.ForeColor = Color.Black;
            label4.Location = new Point(10, 98);
            label4.Name = "label4";
            label4.Size = new Size(67, 21);
            label4.TabIndex = 1;
            label4.Text = "运 费：";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.BackColor = Color.FromArgb(239, 239, 239);
            label7.BorderStyle = BorderStyle.FixedSingle;
            label7.ForeColor = Color.Black;
            label7.Location = new Point(301, 38);
            label7.Name = "label7";
            label7.Size = new Size(81, 21);
            label7.TabIndex = 1;
            label7.Text = "委托书号：";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(239, 239, 239);
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(301, 78);
            label1.Name = "label1";
            label1.Size = new Size(81, 21);
            label1.TabIndex = 1;
            label1.Text = "客户合同号：";
            label1.TextAlign = ContentAlignment.MiddleRight;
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
            btn_close.Text = "返回(Esc)";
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
            Btn_Print.Text = "打印(Alt+P)";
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
            Btn_Approve.Text = "审核(F3)";
            Btn_Approve.ToolTipText = "审核【F3】";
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
            btn_saveas.Text = "另存为";
            btn_saveas.ToolTipText = "另存为(Alt+3)";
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
            btn_save.Text = "保存(F2)";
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
            btn_newgon.Text = "新建(F7)";
            btn_newgon.Click += btn_newgon_Click;
            // 
            // FrmAgent
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1028, 627);
            Controls.Add(MainPanel);
            Name = "FrmAgent";
            Text = "进出口代理协议";
            Load += FrmAgent_Load;
            FormClosing += FrmAgent_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(MainList)).EndInit();
            MainPanel.ResumeLayout(false);
            MainPanel.PerformLayout();
            Panel_PdOp.ResumeLayout(false);
            MainTool.ResumeLayout(false);
            MainTool.PerformLayout();
            ResumeLayout(false);
        }
    }
}
