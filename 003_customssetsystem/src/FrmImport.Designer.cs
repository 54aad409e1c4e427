namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {
        #region WinForm Designer generated code

        private System.Windows.Forms.DataGridViewTextBoxColumn FInName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FContName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FValName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FValBefor;
        private System.Windows.Forms.DataGridViewTextBoxColumn FValAfter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FImpType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.impType = new MyControls.MyComBox();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.storetype = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.creater = new MyControls.MyTextBox();
            this.ExcelrowHeight = new MyControls.MyTextBox();
            this.memo = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.sname = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.MainList = new MyControls.MyDataGridView();
            this.stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isimp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Excelcol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Excelrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defValue = new MyControls.DataGridViewDataWindowColumn();
            this.codetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FInName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FContName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FValName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FValBefor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FValAfter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FImpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_ReadCol = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_SaveAs = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanelBorder = new MyControls.MyColorPanel();
            this.Bnt_SelectAll = new MyControls.MyCheckBox();
            this.Btn_SelectHead = new MyControls.MyCheckBox();
            this.Btn_ClearData = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanelBorder.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.impType);
            this.groupBox1.Controls.Add(this.storetype);
            this.groupBox1.Controls.Add(this.creater);
            this.groupBox1.Controls.Add(this.ExcelrowHeight);
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.sname);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Location = new System.Drawing.Point(1, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1116, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // impType
            // 
            this.impType.DisplayField = "";
            this.impType.DisplayMember = "Text";
            this.impType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.impType.Dt = null;
            this.impType.ForeColor = System.Drawing.Color.Blue;
            this.impType.FormattingEnabled = true;
            this.impType.IsExists = true;
            this.impType.ItemHeight = 15;
            this.impType.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.impType.Location = new System.Drawing.Point(456, 14);
            this.impType.Name = "comboX1";
            this.impType.PopAutosize = true;
            this.impType.SetColName = "";
            this.impType.SetFilterCol = "";
            this.impType.Size = new System.Drawing.Size(121, 21);
            this.impType.TabIndex = 31;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "加载原型文件";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "加载xml文件";
            // 
            // storetype
            // 
            this.storetype.DisplayField = "";
            this.storetype.DisplayMember = "Text";
            this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.ForeColor = System.Drawing.Color.Blue;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = true;
            this.storetype.ItemHeight = 15;
            this.storetype.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.storetype.Location = new System.Drawing.Point(65, 14);
            this.storetype.Name = "comboX1";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "";
            this.storetype.SetFilterCol = "";
            this.storetype.Size = new System.Drawing.Size(121, 21);
            this.storetype.TabIndex = 10;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Excel";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "XML";
            // 
            // creater
            // 
            this.creater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creater.Border.Class = "TextBoxBorder";
            this.creater.Location = new System.Drawing.Point(1013, 14);
            this.creater.Name = "creater";
            this.creater.Number = false;
            this.creater.ReadOnly = true;
            this.creater.Size = new System.Drawing.Size(94, 21);
            this.creater.TabIndex = 30;
            this.creater.TabStop = false;
            // 
            // ExcelrowHeight
            // 
            this.ExcelrowHeight.Border.Class = "TextBoxBorder";
            this.ExcelrowHeight.Location = new System.Drawing.Point(628, 14);
            this.ExcelrowHeight.Name = "ExcelrowHeight";
            this.ExcelrowHeight.Number = true;
            this.ExcelrowHeight.Size = new System.Drawing.Size(66, 21);
            this.ExcelrowHeight.TabIndex = 40;
            this.ExcelrowHeight.Text = "1";
            // 
            // memo
            // 
            this.memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(734, 14);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(228, 21);
            this.memo.TabIndex = 40;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(968, 14);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "创建人:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sname
            // 
            this.sname.Border.Class = "TextBoxBorder";
            this.sname.ForeColor = System.Drawing.Color.Blue;
            this.sname.Location = new System.Drawing.Point(253, 14);
            this.sname.Name = "sname";
            this.sname.Number = false;
            this.sname.Size = new System.Drawing.Size(135, 21);
            this.sname.TabIndex = 20;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(583, 14);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "首行数:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(397, 14);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "导入方式:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(700, 14);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "备注:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(6, 14);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "导入类型:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Blue;
            this.myLabel2.Location = new System.Drawing.Point(196, 14);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "格式名称:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stype,
            this.dataGridViewTextBoxColumn1,
            this.isimp,
            this.tableID,
            this.Excelcol,
            this.Excelrow,
            this.defValue,
            this.codetype,
            this.isdel,
            this.ImportDetailID,
            this.ImportID,
            this.FInName,
            this.FContName,
            this.FValName,
            this.FValBefor,
            this.FValAfter,
            this.FImpType,
            this.Flag,
            this.Code});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1108, 555);
            this.MainList.TabIndex = 40;
            this.MainList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellValueChanged);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            this.MainList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellEnter);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // stype
            // 
            this.stype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.stype.DataPropertyName = "stype";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.stype.DefaultCellStyle = dataGridViewCellStyle8;
            this.stype.HeaderText = "类型";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SetName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "栏目名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 288;
            // 
            // isimp
            // 
            this.isimp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isimp.DataPropertyName = "isimp";
            this.isimp.FalseValue = "0";
            this.isimp.FillWeight = 60F;
            this.isimp.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.isimp.HeaderText = "是否导入";
            this.isimp.Name = "isimp";
            this.isimp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isimp.TrueValue = "1";
            this.isimp.Width = 70;
            // 
            // tableID
            // 
            this.tableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tableID.DataPropertyName = "tableID";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tableID.DefaultCellStyle = dataGridViewCellStyle10;
            this.tableID.HeaderText = "字段栏目名";
            this.tableID.Name = "tableID";
            this.tableID.ToolTipText = "此处填写数据库中的字段技术名";
            this.tableID.Width = 70;
            // 
            // Excelcol
            // 
            this.Excelcol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelcol.DataPropertyName = "Excelcol";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.Excelcol.DefaultCellStyle = dataGridViewCellStyle11;
            this.Excelcol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Excelcol.FillWeight = 70F;
            this.Excelcol.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excelcol.HeaderText = "列名";
            this.Excelcol.Name = "Excelcol";
            this.Excelcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Excelcol.Width = 76;
            // 
            // Excelrow
            // 
            this.Excelrow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelrow.DataPropertyName = "Excelrow";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Excelrow.DefaultCellStyle = dataGridViewCellStyle12;
            this.Excelrow.FillWeight = 118F;
            this.Excelrow.HeaderText = "行数";
            this.Excelrow.MinimumWidth = 30;
            this.Excelrow.Name = "Excelrow";
            this.Excelrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Excelrow.Width = 76;
            // 
            // defValue
            // 
            this.defValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.defValue.DataPropertyName = "defValue";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.defValue.DefaultCellStyle = dataGridViewCellStyle13;
            this.defValue.DisplayField = "";
            this.defValue.Dt = null;
            this.defValue.FillWeight = 36F;
            this.defValue.HeaderText = "默认值";
            this.defValue.IsExists = true;
            this.defValue.Name = "defValue";
            this.defValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.defValue.SetColName = "";
            this.defValue.SetFilterCol = "";
            // 
            // codetype
            // 
            this.codetype.DataPropertyName = "codetype";
            this.codetype.HeaderText = "codetype";
            this.codetype.Name = "codetype";
            this.codetype.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // ImportDetailID
            // 
            this.ImportDetailID.DataPropertyName = "ImportDetailID";
            this.ImportDetailID.HeaderText = "ImportDetailID";
            this.ImportDetailID.Name = "ImportDetailID";
            this.ImportDetailID.Visible = false;
            // 
            // ImportID
            // 
            this.ImportID.DataPropertyName = "ImportID";
            this.ImportID.HeaderText = "ImportID";
            this.ImportID.Name = "ImportID";
            this.ImportID.Visible = false;
            // 
            // FInName
            // 
            this.FInName.DataPropertyName = "FInName";
            this.FInName.HeaderText = "导入栏目";
            this.FInName.Name = "FInName";
            // 
            // FContName
            // 
            this.FContName.DataPropertyName = "FContName";
            this.FContName.HeaderText = "固定值";
            this.FContName.Name = "FContName";
            // 
            // FValName
            // 
            this.FValName.DataPropertyName = "FValName";
            this.FValName.HeaderText = "映射字段";
            this.FValName.Name = "FValName";
            // 
            // FValBefor
            // 
            this.FValBefor.DataPropertyName = "FValBefor";
            this.FValBefor.HeaderText = "映射码值前";
            this.FValBefor.Name = "FValBefor";
            // 
            // FValAfter
            // 
            this.FValAfter.DataPropertyName = "FValAfter";
            this.FValAfter.HeaderText = "映射码值后";
            this.FValAfter.Name = "FValAfter";
            // 
            // FImpType
            // 
            this.FImpType.DataPropertyName = "FImpType";
            this.FImpType.HeaderText = "类型";
            this.FImpType.Name = "FImpType";
            // 
            // Flag
            // 
            this.Flag.DataPropertyName = "Flag";
            this.Flag.FalseValue = "0";
            this.Flag.TrueValue = "1";
            this.Flag.HeaderText = "选择";
            this.Flag.Name = "Flag";
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "代码";
            this.Code.Name = "Code";
            // 
            // Btn_ReadCol
            // 
            this.Btn_ReadCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ReadCol.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ReadCol.Location = new System.Drawing.Point(771, 617);
            this.Btn_ReadCol.Name = "Btn_ReadCol";
            this.Btn_ReadCol.Size = new System.Drawing.Size(78, 25);
            this.Btn_ReadCol.TabIndex = 17;
            this.Btn_ReadCol.TabStop = false;
            this.Btn_ReadCol.Text = "加载xls文件";
            this.Btn_ReadCol.UseVisualStyleBackColor = true;
            this.Btn_ReadCol.Click += new System.EventHandler(this.Btn_ReadCol_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(933, 617);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 50;
            this.Btn_Save.Text = "保存(S)";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_SaveAs
            // 
            this.Btn_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_SaveAs.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SaveAs.Location = new System.Drawing.Point(994, 617);
            this.Btn_SaveAs.Name = "Btn_SaveAs";
            this.Btn_SaveAs.Size = new System.Drawing.Size(58, 25);
            this.Btn_SaveAs.TabIndex = 17;
            this.Btn_SaveAs.TabStop = false;
            this.Btn_SaveAs.Text = "另存(A)";
            this.Btn_SaveAs.UseVisualStyleBackColor = true;
            this.Btn_SaveAs.Click += new System.EventHandler(this.Btn_SaveAs_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1055, 617);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 17;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭(X)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // PanelBorder
            // 
            this.PanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBorder.Controls.Add(this.MainList);
            this.PanelBorder.Location = new System.Drawing.Point(7, 49);
            this.PanelBorder.Name = "PanelBorder";
            this.PanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PanelBorder.Pathcolor = System.Drawing.Color.Empty;
            this.PanelBorder.Pencolor = System.Drawing.Color.DarkGray;
            this.PanelBorder.Radius = 1;
            this.PanelBorder.Size = new System.Drawing.Size(1110, 557);
            this.PanelBorder.TabIndex = 51;
            // 
            // Bnt_SelectAll
            // 
            this.Bnt_SelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Bnt_SelectAll.AutoSize = true;
            this.Bnt_SelectAll.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Bnt_SelectAll.Location = new System.Drawing.Point(14, 620);
            this.Bnt_SelectAll.Name = "Bnt_SelectAll";
            this.Bnt_SelectAll.Size = new System.Drawing.Size(48, 16);
            this.Bnt_SelectAll.TabIndex = 54;
            this.Bnt_SelectAll.Text = "全选";
            this.Bnt_SelectAll.UseVisualStyleBackColor = true;
            this.Bnt_SelectAll.CheckedChanged += new System.EventHandler(this.Bnt_SelectAll_CheckedChanged);
            // 
            // Btn_SelectHead
            // 
            this.Btn_SelectHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_SelectHead.AutoSize = true;
            this.Btn_SelectHead.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Btn_SelectHead.Location = new System.Drawing.Point(68, 620);
            this.Btn_SelectHead.Name = "Btn_SelectHead";
            this.Btn_SelectHead.Size = new System.Drawing.Size(72, 16);
            this.Btn_SelectHead.TabIndex = 54;
            this.Btn_SelectHead.Text = "存在表头";
            this.Btn_SelectHead.UseVisualStyleBackColor = true;
            this.Btn_SelectHead.CheckedChanged += new System.EventHandler(this.Btn_SelectHead_CheckedChanged);
            // 
            // Btn_ClearData
            // 
            this.Btn_ClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ClearData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ClearData.Location = new System.Drawing.Point(852, 617);
            this.Btn_ClearData.Name = "Btn_ClearData";
            this.Btn_ClearData.Size = new System.Drawing.Size(78, 25);
            this.Btn_ClearData.TabIndex = 17;
            this.Btn_ClearData.TabStop = false;
            this.Btn_ClearData.Text = "清除数据库";
            this.Btn_ClearData.UseVisualStyleBackColor = true;
            this.Btn_ClearData.Click += new System.EventHandler(this.Btn_ClearData_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_SelectHead);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.Bnt_SelectAll);
            this.MyPanel.Controls.Add(this.Btn_ReadCol);
            this.MyPanel.Controls.Add(this.PanelBorder);
            this.MyPanel.Controls.Add(this.Btn_ClearData);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Save);
            this.MyPanel.Controls.Add(this.Btn_SaveAs);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1127, 653);
            this.MyPanel.TabIndex = 55;
            // 
            // FrmImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(160)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(1129, 680);
            this.Controls.Add(this.MyPanel);
            this.MaximizeBox = true;
            this.Name = "FrmImport";
            this.Text = "导入规格";
            this.Load += new System.EventHandler(this.FrmImport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImport_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanelBorder.ResumeLayout(false);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
