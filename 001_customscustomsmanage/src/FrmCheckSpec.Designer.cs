namespace customs.customsmanage
{
    partial class FrmCheckSpec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckSpec));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_goodsTarget = new MyControls.MyFlatButton();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.PdEname = new MyControls.MyComTextBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.syscodeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syscodename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zbcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fbcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.CmplDschrgDt = new MyControls.MyComTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.OverseasConsignorAddr = new MyControls.MyComTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OverseasConsignorCname = new MyControls.MyComTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DomesticConsigneeEname = new MyControls.MyComTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_goodsTarget);
            this.MyPanel.Controls.Add(this.Btn_Select);
            this.MyPanel.Controls.Add(this.PdEname);
            this.MyPanel.Controls.Add(this.dgvlist);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.CmplDschrgDt);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.OverseasConsignorAddr);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.OverseasConsignorCname);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.DomesticConsigneeEname);
            this.MyPanel.Controls.Add(this.label30);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1148, 680);
            this.MyPanel.TabIndex = 3;
            // 
            // Btn_goodsTarget
            // 
            this.Btn_goodsTarget.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Btn_goodsTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_goodsTarget.BackgroundImage")));
            this.Btn_goodsTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_goodsTarget.BaseColor = System.Drawing.SystemColors.ButtonFace;
            this.Btn_goodsTarget.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_goodsTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_goodsTarget.ForeColor = System.Drawing.Color.White;
            this.Btn_goodsTarget.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Btn_goodsTarget.ImageHeight = 16;
            this.Btn_goodsTarget.ImageWidth = 16;
            this.Btn_goodsTarget.Location = new System.Drawing.Point(1112, 610);
            this.Btn_goodsTarget.Name = "Btn_goodsTarget";
            this.Btn_goodsTarget.Size = new System.Drawing.Size(19, 17);
            this.Btn_goodsTarget.TabIndex = 172;
            this.Btn_goodsTarget.TabStop = false;
            this.Btn_goodsTarget.Text = "English";
            this.Btn_goodsTarget.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.Btn_goodsTarget.UseVisualStyleBackColor = false;
            this.Btn_goodsTarget.Click += new System.EventHandler(this.Btn_goodsTarget_Click);
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Location = new System.Drawing.Point(47, 19);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 28;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // PdEname
            // 
            this.PdEname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PdEname.DisplayField = "syscodename";
            this.PdEname.Dt = null;
            this.PdEname.ForeColor = System.Drawing.Color.Black;
            this.PdEname.IsExists = false;
            this.PdEname.Location = new System.Drawing.Point(156, 608);
            this.PdEname.Name = "PdEname";
            this.PdEname.Number = false;
            this.PdEname.PopAutosize = true;
            this.PdEname.ReadOnly = true;
            this.PdEname.SetColName = "syscodename";
            this.PdEname.SetFilterCol = "gno";
            this.PdEname.Size = new System.Drawing.Size(980, 21);
            this.PdEname.TabIndex = 4;
            this.PdEname.TabStop = false;
            this.PdEname.Enter += new System.EventHandler(this.Combox_Enter);
            this.PdEname.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvlist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = System.Drawing.Color.White;
            this.dgvlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.syscodeno,
            this.syscodename,
            this.Zbcount,
            this.Fbcount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new System.Drawing.Point(11, 13);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RectColor = System.Drawing.Color.Black;
            this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeadersWidth = 30;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.Size = new System.Drawing.Size(1125, 516);
            this.dgvlist.StripeEvenColor = System.Drawing.Color.Empty;
            this.dgvlist.StripeOddColor = System.Drawing.Color.White;
            this.dgvlist.TabIndex = 3;
            this.dgvlist.TabStop = false;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // syscodeno
            // 
            this.syscodeno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.syscodeno.DataPropertyName = "syscodeno";
            dataGridViewCellStyle6.NullValue = null;
            this.syscodeno.DefaultCellStyle = dataGridViewCellStyle6;
            this.syscodeno.FillWeight = 65.5697F;
            this.syscodeno.HeaderText = "商品编码";
            this.syscodeno.Name = "syscodeno";
            this.syscodeno.ReadOnly = true;
            this.syscodeno.Width = 120;
            // 
            // syscodename
            // 
            this.syscodename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.syscodename.DataPropertyName = "syscodename";
            this.syscodename.FillWeight = 158F;
            this.syscodename.HeaderText = "商品名称";
            this.syscodename.Name = "syscodename";
            this.syscodename.ReadOnly = true;
            this.syscodename.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Zbcount
            // 
            this.Zbcount.DataPropertyName = "zbcount";
            this.Zbcount.HeaderText = "主　条　码";
            this.Zbcount.Name = "zbcount";
            // 
            // Fbcount
            // 
            this.Fbcount.DataPropertyName = "fbcount";
            this.Fbcount.HeaderText = "辅　条　码";
            this.Fbcount.Name = "fbcount";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 608);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 21);
            this.label4.TabIndex = 171;
            this.label4.Text = "申报要素型号说明";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmplDschrgDt
            // 
            this.CmplDschrgDt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CmplDschrgDt.DisplayField = "syscodename";
            this.CmplDschrgDt.Dt = null;
            this.CmplDschrgDt.ForeColor = System.Drawing.Color.Black;
            this.CmplDschrgDt.IsExists = false;
            this.CmplDschrgDt.Location = new System.Drawing.Point(156, 588);
            this.CmplDschrgDt.Name = "CmplDschrgDt";
            this.CmplDschrgDt.Number = false;
            this.CmplDschrgDt.PopAutosize = true;
            this.CmplDschrgDt.SetColName = "syscodename";
            this.CmplDschrgDt.SetFilterCol = "gno";
            this.CmplDschrgDt.Size = new System.Drawing.Size(980, 21);
            this.CmplDschrgDt.TabIndex = 3;
            this.CmplDschrgDt.Click += new System.EventHandler(this.CmplDschrgDt_Enter);
            this.CmplDschrgDt.Enter += new System.EventHandler(this.CmplDschrgDt_Enter);
            this.CmplDschrgDt.Leave += new System.EventHandler(this.Combox_Leav);
            this.CmplDschrgDt.Validated += new System.EventHandler(this.DatetimeOk);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 588);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 21);
            this.label3.TabIndex = 171;
            this.label3.Text = "结关日期(YYYY-MM-DD)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OverseasConsignorAddr
            // 
            this.OverseasConsignorAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorAddr.DisplayField = "syscodename";
            this.OverseasConsignorAddr.Dt = null;
            this.OverseasConsignorAddr.ForeColor = System.Drawing.Color.Black;
            this.OverseasConsignorAddr.IsExists = false;
            this.OverseasConsignorAddr.Location = new System.Drawing.Point(156, 568);
            this.OverseasConsignorAddr.Name = "OverseasConsignorAddr";
            this.OverseasConsignorAddr.Number = false;
            this.OverseasConsignorAddr.PopAutosize = true;
            this.OverseasConsignorAddr.SetColName = "syscodename";
            this.OverseasConsignorAddr.SetFilterCol = "gno";
            this.OverseasConsignorAddr.Size = new System.Drawing.Size(980, 21);
            this.OverseasConsignorAddr.TabIndex = 2;
            this.OverseasConsignorAddr.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorAddr.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 568);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 21);
            this.label2.TabIndex = 171;
            this.label2.Text = "境外发货人地址";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OverseasConsignorCname
            // 
            this.OverseasConsignorCname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorCname.DisplayField = "syscodename";
            this.OverseasConsignorCname.Dt = null;
            this.OverseasConsignorCname.ForeColor = System.Drawing.Color.Black;
            this.OverseasConsignorCname.IsExists = false;
            this.OverseasConsignorCname.Location = new System.Drawing.Point(156, 548);
            this.OverseasConsignorCname.Name = "OverseasConsignorCname";
            this.OverseasConsignorCname.Number = false;
            this.OverseasConsignorCname.PopAutosize = true;
            this.OverseasConsignorCname.SetColName = "syscodename";
            this.OverseasConsignorCname.SetFilterCol = "gno";
            this.OverseasConsignorCname.Size = new System.Drawing.Size(980, 21);
            this.OverseasConsignorCname.TabIndex = 1;
            this.OverseasConsignorCname.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorCname.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 548);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 21);
            this.label1.TabIndex = 171;
            this.label1.Text = "境外收货人中文表述";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DomesticConsigneeEname
            // 
            this.DomesticConsigneeEname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DomesticConsigneeEname.DisplayField = "syscodename";
            this.DomesticConsigneeEname.Dt = null;
            this.DomesticConsigneeEname.ForeColor = System.Drawing.Color.Black;
            this.DomesticConsigneeEname.IsExists = false;
            this.DomesticConsigneeEname.Location = new System.Drawing.Point(156, 528);
            this.DomesticConsigneeEname.Name = "DomesticConsigneeEname";
            this.DomesticConsigneeEname.Number = false;
            this.DomesticConsigneeEname.PopAutosize = true;
            this.DomesticConsigneeEname.SetColName = "syscodename";
            this.DomesticConsigneeEname.SetFilterCol = "gno";
            this.DomesticConsigneeEname.Size = new System.Drawing.Size(980, 21);
            this.DomesticConsigneeEname.TabIndex = 0;
            this.DomesticConsigneeEname.Enter += new System.EventHandler(this.Combox_Enter);
            this.DomesticConsigneeEname.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(11, 528);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(146, 21);
            this.label30.TabIndex = 171;
            this.label30.Text = "境内收货人英文表述";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1073, 640);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(1011, 640);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 50;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // FrmCheckSpec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmCheckSpec";
            this.Text = "商品申报要素确认";
            this.Load += new System.EventHandler(this.FrmCheckSpec_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyPanel MyPanel;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        public MyControls.MyDataGridView dgvlist;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn syscodeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn syscodename;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zbcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fbcount;
        private MyControls.MyComTextBox OverseasConsignorAddr;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComTextBox OverseasConsignorCname;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComTextBox DomesticConsigneeEname;
        private System.Windows.Forms.Label label30;
        private MyControls.MyComTextBox PdEname;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox CmplDschrgDt;
        private System.Windows.Forms.Label label3;
        private MyControls.MyFlatButton Btn_goodsTarget;
    }
}
