using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;

namespace customs.setsystem
{
    public partial class FrmExport : FrmBase
    {
        private System.Windows.Forms.DataGridViewCheckBoxColumn R_Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HeadOrBody;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Andpont;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_AndType;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Length;

        /// <summary>
        /// Grid columns bind by DataPropertyName; enable flag stores strings "1"/"0", not booleans.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.createtime = new MyControls.MyTextBox();
            this.creater = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.sname = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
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
            this.ExportDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.R_HeadOrBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Andpont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_AndType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_ReadCol = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_SaveAs = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanelBorder = new MyControls.MyColorPanel();
            this.Bnt_SelectAll = new MyControls.MyCheckBox();
            this.Btn_SelectHead = new MyControls.MyCheckBox();
            this.Btn_ClearData = new MyControls.MyButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.Btn_SelectFile = new MyControls.MyFlatButton();
            this.filepath = new MyControls.MyTextBox();
            this.Btn_Open = new MyControls.MyFlatButton();
            this.MytoolTip = new System.Windows.Forms.ToolTip(this.components);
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
            this.groupBox1.Controls.Add(this.createtime);
            this.groupBox1.Controls.Add(this.creater);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.sname);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1109, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // createtime
            // 
            this.createtime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.createtime.Border.Class = "TextBoxBorder";
            this.createtime.Location = new System.Drawing.Point(953, 17);
            this.createtime.Name = "createtime";
            this.createtime.Number = false;
            this.createtime.ReadOnly = true;
            this.createtime.Size = new System.Drawing.Size(148, 21);
            this.createtime.TabIndex = 33;
            this.createtime.TabStop = false;
            // 
            // creater
            // 
            this.creater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creater.Border.Class = "TextBoxBorder";
            this.creater.Location = new System.Drawing.Point(752, 17);
            this.creater.Name = "creater";
            this.creater.Number = false;
            this.creater.ReadOnly = true;
            this.creater.Size = new System.Drawing.Size(134, 21);
            this.creater.TabIndex = 34;
            this.creater.TabStop = false;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(894, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 31;
            this.myLabel1.Text = "创建时间：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(703, 21);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(47, 12);
            this.myLabel5.TabIndex = 32;
            this.myLabel5.Text = "建单人：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo
            // 
            this.memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(341, 17);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(356, 21);
            this.memo.TabIndex = 30;
            // 
            // sname
            // 
            this.sname.Border.Class = "TextBoxBorder";
            this.sname.Location = new System.Drawing.Point(79, 17);
            this.sname.Name = "sname";
            this.sname.Number = false;
            this.sname.Size = new System.Drawing.Size(215, 21);
            this.sname.TabIndex = 20;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(300, 21);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "备注:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(18, 21);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "名    称:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ExportDetailID,
            this.ExportID,
            this.R_Checked,
            this.R_HeadOrBody,
            this.R_Code,
            this.R_Andpont,
            this.R_AndType,
            this.R_Offset,
            this.R_Length});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.stype.DefaultCellStyle = dataGridViewCellStyle5;
            this.stype.HeaderText = "序号";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "filed";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "产品标准文件";
            this.dataGridViewTextBoxColumn1.Name = "FEDescription";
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
            this.isimp.HeaderText = "启用";
            this.isimp.Name = "isimp";
            this.isimp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isimp.TrueValue = "1";
            this.isimp.Width = 70;
            // 
            // tableID
            // 
            this.tableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tableID.DataPropertyName = "tableID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tableID.DefaultCellStyle = dataGridViewCellStyle7;
            this.tableID.HeaderText = "表名";
            this.tableID.Name = "tableID";
            this.tableID.ToolTipText = "如：DECLARATIONTABLE,表示此项对应的数据来源报关单表设置下的报关单表中";
            this.tableID.Width = 70;
            // 
            // Excelcol
            // 
            this.Excelcol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelcol.DataPropertyName = "Excelcol";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.Excelcol.DefaultCellStyle = dataGridViewCellStyle8;
            this.Excelcol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Excelcol.FillWeight = 70F;
            this.Excelcol.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Excelcol.HeaderText = "列";
            this.Excelcol.Name = "Excelcol";
            this.Excelcol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Excelcol.Width = 76;
            // 
            // Excelrow
            // 
            this.Excelrow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Excelrow.DataPropertyName = "Excelrow";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Excelrow.DefaultCellStyle = dataGridViewCellStyle9;
            this.Excelrow.FillWeight = 118F;
            this.Excelrow.HeaderText = "行";
            this.Excelrow.MinimumWidth = 30;
            this.Excelrow.Name = "Excelrow";
            this.Excelrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Excelrow.Width = 76;
            // 
            // defValue
            // 
            this.defValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.defValue.DataPropertyName = "defValue";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.defValue.DefaultCellStyle = dataGridViewCellStyle10;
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
            // ExportDetailID
            // 
            this.ExportDetailID.DataPropertyName = "ExportDetailID";
            this.ExportDetailID.HeaderText = "ExportDetailID";
            this.ExportDetailID.Name = "ExportDetailID";
            this.ExportDetailID.Visible = false;
            // 
            // ExportID
            // 
            this.ExportID.DataPropertyName = "ExportID";
            this.ExportID.HeaderText = "ExportID";
            this.ExportID.Name = "ExportID";
            this.ExportID.Visible = false;
            // 
            // R_Checked
            // 
            this.R_Checked.DataPropertyName = "R_Checked";
            this.R_Checked.FalseValue = "0";
            this.R_Checked.TrueValue = "1";
            this.R_Checked.HeaderText = "选择";
            this.R_Checked.Name = "R_Checked";
            // 
            // R_HeadOrBody
            // 
            this.R_HeadOrBody.DataPropertyName = "R_HeadOrBody";
            this.R_HeadOrBody.HeaderText = "表头/表体";
            this.R_HeadOrBody.Name = "R_HeadOrBody";
            // 
            // R_Code
            // 
            this.R_Code.DataPropertyName = "R_Code";
            this.R_Code.HeaderText = "代码类型";
            this.R_Code.Name = "R_Code";
            // 
            // R_Andpont
            // 
            this.R_Andpont.DataPropertyName = "R_Andpont";
            this.R_Andpont.HeaderText = "定位点";
            this.R_Andpont.Name = "R_Andpont";
            // 
            // R_AndType
            // 
            this.R_AndType.DataPropertyName = "R_AndType";
            this.R_AndType.HeaderText = "定位位置";
            this.R_AndType.Name = "R_AndType";
            // 
            // R_Offset
            // 
            this.R_Offset.DataPropertyName = "R_Offset";
            this.R_Offset.HeaderText = "偏移量";
            this.R_Offset.Name = "R_Offset";
            // 
            // R_Length
            // 
            this.R_Length.DataPropertyName = "R_Length";
            this.R_Length.HeaderText = "截取长度";
            this.R_Length.Name = "R_Length";
            // 
            // Btn_ReadCol
            // 
            this.Btn_ReadCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ReadCol.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ReadCol.Location = new System.Drawing.Point(773, 617);
            this.Btn_ReadCol.Name = "Btn_ReadCol";
            this.Btn_ReadCol.Size = new System.Drawing.Size(78, 25);
            this.Btn_ReadCol.TabIndex = 17;
            this.Btn_ReadCol.TabStop = false;
            this.Btn_ReadCol.Text = "读取列";
            this.Btn_ReadCol.UseVisualStyleBackColor = true;
            this.Btn_ReadCol.Click += new System.EventHandler(this.Btn_ReadCol_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(935, 617);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 50;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_SaveAs
            // 
            this.Btn_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_SaveAs.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SaveAs.Location = new System.Drawing.Point(996, 617);
            this.Btn_SaveAs.Name = "Btn_SaveAs";
            this.Btn_SaveAs.Size = new System.Drawing.Size(58, 25);
            this.Btn_SaveAs.TabIndex = 17;
            this.Btn_SaveAs.TabStop = false;
            this.Btn_SaveAs.Text = "另存格式";
            this.Btn_SaveAs.UseVisualStyleBackColor = true;
            this.Btn_SaveAs.Click += new System.EventHandler(this.Btn_SaveAs_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1057, 617);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 17;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // PanelBorder
            // 
            this.PanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBorder.Controls.Add(this.MainList);
            this.PanelBorder.Location = new System.Drawing.Point(8, 53);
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
            this.Bnt_SelectAll.Location = new System.Drawing.Point(15, 621);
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
            this.Btn_SelectHead.Location = new System.Drawing.Point(66, 621);
            this.Btn_SelectHead.Name = "Btn_SelectHead";
            this.Btn_SelectHead.Size = new System.Drawing.Size(72, 16);
            this.Btn_SelectHead.TabIndex = 54;
            this.Btn_SelectHead.Text = "选表头";
            this.Btn_SelectHead.UseVisualStyleBackColor = true;
            this.Btn_SelectHead.CheckedChanged += new System.EventHandler(this.Btn_SelectHead_CheckedChanged);
            // 
            // Btn_ClearData
            // 
            this.Btn_ClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ClearData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ClearData.Location = new System.Drawing.Point(854, 617);
            this.Btn_ClearData.Name = "Btn_ClearData";
            this.Btn_ClearData.Size = new System.Drawing.Size(78, 25);
            this.Btn_ClearData.TabIndex = 17;
            this.Btn_ClearData.TabStop = false;
            this.Btn_ClearData.Text = "清空列数据";
            this.Btn_ClearData.UseVisualStyleBackColor = true;
            this.Btn_ClearData.Click += new System.EventHandler(this.Btn_ClearData_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(154, 624);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 409;
            this.myLabel4.Text = "选择文件：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_SelectFile
            // 
            this.Btn_SelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectFile.AlwaysShowBorder = true;
            this.Btn_SelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_SelectFile.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_SelectFile.BackgroundImage")));
            this.Btn_SelectFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SelectFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_SelectFile.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_SelectFile.BorderColor = System.Drawing.Color.Gray;
            this.Btn_SelectFile.Location = new System.Drawing.Point(720, 620);
            this.Btn_SelectFile.Name = "Btn_SelectFile";
            this.Btn_SelectFile.Radius = 6;
            this.Btn_SelectFile.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_SelectFile.Size = new System.Drawing.Size(24, 21);
            this.Btn_SelectFile.TabIndex = 410;
            this.Btn_SelectFile.TabStop = false;
            this.Btn_SelectFile.UseVisualStyleBackColor = false;
            this.Btn_SelectFile.Click += new System.EventHandler(this.Btn_SelectFile_Click);
            // 
            // filepath
            // 
            this.filepath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filepath.Border.Class = "TextBoxBorder";
            this.filepath.ForeColor = System.Drawing.Color.Black;
            this.filepath.Location = new System.Drawing.Point(219, 620);
            this.filepath.Name = "filepath";
            this.filepath.Number = false;
            this.filepath.ReadOnly = true;
            this.filepath.Size = new System.Drawing.Size(500, 21);
            this.filepath.TabIndex = 11;
            this.filepath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // Btn_Open
            // 
            this.Btn_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Open.AlwaysShowBorder = true;
            this.Btn_Open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Open.BackgroundImage")));
            this.Btn_Open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Open.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Open.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Open.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Open.Location = new System.Drawing.Point(743, 620);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Radius = 6;
            this.Btn_Open.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_Open.Size = new System.Drawing.Size(24, 21);
            this.Btn_Open.TabIndex = 410;
            this.Btn_Open.TabStop = false;
            this.Btn_Open.UseVisualStyleBackColor = false;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.filepath);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.Btn_SelectHead);
            this.MyPanel.Controls.Add(this.Btn_ReadCol);
            this.MyPanel.Controls.Add(this.Btn_Open);
            this.MyPanel.Controls.Add(this.Btn_ClearData);
            this.MyPanel.Controls.Add(this.Btn_SelectFile);
            this.MyPanel.Controls.Add(this.Btn_Save);
            this.MyPanel.Controls.Add(this.myLabel4);
            this.MyPanel.Controls.Add(this.Btn_SaveAs);
            this.MyPanel.Controls.Add(this.Bnt_SelectAll);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.PanelBorder);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1127, 653);
            this.MyPanel.TabIndex = 411;
            // 
            // FrmExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(160)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(1129, 680);
            this.Controls.Add(this.MyPanel);
            this.MaximizeBox = true;
            this.Name = "FrmExport";
            this.Text = "导出Excel格式";
            this.Load += new System.EventHandler(this.FrmExport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmExport_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanelBorder.ResumeLayout(false);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
