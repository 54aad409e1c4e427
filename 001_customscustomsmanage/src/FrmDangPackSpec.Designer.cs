namespace customs.customsmanage
{
    partial class FrmDangPackSpec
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
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCiqName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jyjyjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvimpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCustomsdetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DangPackSpec = new MyControls.MyComTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DangPackType = new MyControls.MyComTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DangName = new MyControls.MyComTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Uncode = new MyControls.MyComTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NoDangFlag = new MyControls.MyComTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Up);
            this.MyPanel.Controls.Add(this.Btn_Down);
            this.MyPanel.Controls.Add(this.CheckList);
            this.MyPanel.Controls.Add(this.DangPackSpec);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.DangPackType);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.DangName);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.Uncode);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.NoDangFlag);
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
            // Btn_Up
            // 
            this.Btn_Up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.Location = new System.Drawing.Point(892, 643);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 25);
            this.Btn_Up.TabIndex = 60;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上一条";
            this.Btn_Up.UseVisualStyleBackColor = false;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(954, 643);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 70;
            this.Btn_Down.Text = "下一条";
            this.Btn_Down.UseVisualStyleBackColor = false;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // CheckList
            // 
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CheckList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = System.Drawing.Color.White;
            this.CheckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortno,
            this.Dgvgoodno,
            this.Dgvgoodname,
            this.DgvCiqName,
            this.Dgvspec,
            this.GoodsSpecList,
            this.supervise,
            this.Jyjyjg,
            this.Dgvimpose,
            this.DgvCustomsdetailID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.CheckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = System.Drawing.Color.DarkGray;
            this.CheckList.Location = new System.Drawing.Point(12, 12);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.ReadOnly = true;
            this.CheckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.CheckList.RowHeadersVisible = false;
            this.CheckList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.CheckList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new System.Drawing.Size(1125, 522);
            this.CheckList.TabIndex = 885;
            this.CheckList.TabStop = false;
            // 
            // sortno
            // 
            this.sortno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle6;
            this.sortno.HeaderText = "";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            this.Dgvgoodno.DataPropertyName = "GoodNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvgoodno.FillWeight = 60F;
            this.Dgvgoodno.HeaderText = "商品编号";
            this.Dgvgoodno.Name = "goodno";
            this.Dgvgoodno.ReadOnly = true;
            this.Dgvgoodno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodno.Width = 80;
            // 
            // Dgvgoodname
            // 
            this.Dgvgoodname.DataPropertyName = "GoodName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvgoodname.FillWeight = 60F;
            this.Dgvgoodname.HeaderText = "商品名称";
            this.Dgvgoodname.Name = "goodname";
            this.Dgvgoodname.ReadOnly = true;
            this.Dgvgoodname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodname.Width = 168;
            // 
            // DgvCiqName
            // 
            this.DgvCiqName.DataPropertyName = "CiqName";
            this.DgvCiqName.HeaderText = "检验检疫名称";
            this.DgvCiqName.Name = "DgvCiqName";
            this.DgvCiqName.ReadOnly = true;
            this.DgvCiqName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DgvCiqName.Width = 158;
            // 
            // Dgvspec
            // 
            this.Dgvspec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dgvspec.DataPropertyName = "Spec";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvspec.FillWeight = 80F;
            this.Dgvspec.HeaderText = "规格型号";
            this.Dgvspec.Name = "spec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsSpecList
            // 
            this.GoodsSpecList.DataPropertyName = "GoodsSpecList";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GoodsSpecList.DefaultCellStyle = dataGridViewCellStyle10;
            this.GoodsSpecList.FillWeight = 32.79535F;
            this.GoodsSpecList.HeaderText = "货物属性";
            this.GoodsSpecList.Name = "GoodsSpecList";
            this.GoodsSpecList.ReadOnly = true;
            this.GoodsSpecList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodsSpecList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodsSpecList.Width = 258;
            // 
            // supervise
            // 
            this.supervise.DataPropertyName = "supervise";
            this.supervise.FillWeight = 40F;
            this.supervise.HeaderText = "监管条件";
            this.supervise.Name = "supervise";
            this.supervise.ReadOnly = true;
            this.supervise.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supervise.Width = 60;
            // 
            // Jyjyjg
            // 
            this.Jyjyjg.DataPropertyName = "jyjyjg";
            this.Jyjyjg.FillWeight = 50F;
            this.Jyjyjg.HeaderText = "检验检疫类别";
            this.Jyjyjg.Name = "jyjyjg";
            this.Jyjyjg.ReadOnly = true;
            this.Jyjyjg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jyjyjg.Width = 60;
            // 
            // Dgvimpose
            // 
            this.Dgvimpose.DataPropertyName = "Impose";
            this.Dgvimpose.HeaderText = "征免";
            this.Dgvimpose.Name = "impose";
            this.Dgvimpose.ReadOnly = true;
            this.Dgvimpose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvimpose.Width = 60;
            // 
            // DgvCustomsdetailID
            // 
            this.DgvCustomsdetailID.DataPropertyName = "CustomsDetailID";
            this.DgvCustomsdetailID.HeaderText = "CustomsDetailID";
            this.DgvCustomsdetailID.Name = "CustomsdetailID";
            this.DgvCustomsdetailID.ReadOnly = true;
            this.DgvCustomsdetailID.Visible = false;
            // 
            // DangPackSpec
            // 
            this.DangPackSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DangPackSpec.DisplayField = "code";
            this.DangPackSpec.Dt = null;
            this.DangPackSpec.ForeColor = System.Drawing.Color.Black;
            this.DangPackSpec.IsExists = false;
            this.DangPackSpec.Location = new System.Drawing.Point(111, 613);
            this.DangPackSpec.Name = "dangpackspec";
            this.DangPackSpec.Number = false;
            this.DangPackSpec.PopAutosize = true;
            this.DangPackSpec.SetColName = "code,name";
            this.DangPackSpec.SetFilterCol = "code";
            this.DangPackSpec.Size = new System.Drawing.Size(1026, 21);
            this.DangPackSpec.TabIndex = 50;
            this.DangPackSpec.Leave += new System.EventHandler(this.Combox_Leav);
            this.DangPackSpec.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 613);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 21);
            this.label4.TabIndex = 171;
            this.label4.Text = "危包规格";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DangPackType
            // 
            this.DangPackType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DangPackType.DisplayField = "code";
            this.DangPackType.Dt = null;
            this.DangPackType.ForeColor = System.Drawing.Color.Black;
            this.DangPackType.IsExists = false;
            this.DangPackType.Location = new System.Drawing.Point(111, 593);
            this.DangPackType.Name = "dangpacktype";
            this.DangPackType.Number = false;
            this.DangPackType.PopAutosize = true;
            this.DangPackType.SetColName = "code,name";
            this.DangPackType.SetFilterCol = "code";
            this.DangPackType.Size = new System.Drawing.Size(1026, 21);
            this.DangPackType.TabIndex = 40;
            this.DangPackType.Leave += new System.EventHandler(this.Combox_Leav);
            this.DangPackType.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 593);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 21);
            this.label3.TabIndex = 171;
            this.label3.Text = "危包类别";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DangName
            // 
            this.DangName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DangName.DisplayField = "code";
            this.DangName.Dt = null;
            this.DangName.ForeColor = System.Drawing.Color.Black;
            this.DangName.IsExists = false;
            this.DangName.Location = new System.Drawing.Point(111, 573);
            this.DangName.Name = "dangname";
            this.DangName.Number = false;
            this.DangName.PopAutosize = true;
            this.DangName.SetColName = "code,name";
            this.DangName.SetFilterCol = "code";
            this.DangName.Size = new System.Drawing.Size(1026, 21);
            this.DangName.TabIndex = 30;
            this.DangName.Leave += new System.EventHandler(this.Combox_Leav);
            this.DangName.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 573);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 21);
            this.label2.TabIndex = 171;
            this.label2.Text = "危险货物名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Uncode
            // 
            this.Uncode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Uncode.DisplayField = "code";
            this.Uncode.Dt = null;
            this.Uncode.ForeColor = System.Drawing.Color.Black;
            this.Uncode.IsExists = false;
            this.Uncode.Location = new System.Drawing.Point(111, 553);
            this.Uncode.Name = "uncode";
            this.Uncode.Number = false;
            this.Uncode.PopAutosize = true;
            this.Uncode.SetColName = "code,name";
            this.Uncode.SetFilterCol = "code";
            this.Uncode.Size = new System.Drawing.Size(1026, 21);
            this.Uncode.TabIndex = 20;
            this.Uncode.Leave += new System.EventHandler(this.Combox_Leav);
            this.Uncode.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 553);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 171;
            this.label1.Text = "UN编码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NoDangFlag
            // 
            this.NoDangFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoDangFlag.DisplayField = "code";
            this.NoDangFlag.Dt = null;
            this.NoDangFlag.ForeColor = System.Drawing.Color.Black;
            this.NoDangFlag.IsExists = false;
            this.NoDangFlag.Location = new System.Drawing.Point(111, 533);
            this.NoDangFlag.Name = "nodangflag";
            this.NoDangFlag.Number = false;
            this.NoDangFlag.PopAutosize = true;
            this.NoDangFlag.SetColName = "code,name";
            this.NoDangFlag.SetFilterCol = "code";
            this.NoDangFlag.Size = new System.Drawing.Size(1026, 21);
            this.NoDangFlag.TabIndex = 10;
            this.NoDangFlag.Leave += new System.EventHandler(this.Combox_Leav);
            this.NoDangFlag.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(12, 533);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 21);
            this.label30.TabIndex = 171;
            this.label30.Text = "非危险化学品";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1078, 643);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 90;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(1016, 643);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 80;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // FrmDangPackSpec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmDangPackSpec";
            this.Text = "危险货物包装";
            this.Load += new System.EventHandler(this.FrmDangPackSpec_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyPanel MyPanel;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyComTextBox DangName;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComTextBox Uncode;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComTextBox NoDangFlag;
        private System.Windows.Forms.Label label30;
        private MyControls.MyComTextBox DangPackSpec;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox DangPackType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView CheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodname;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvCiqName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecList;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervise;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jyjyjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvimpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvCustomsdetailID;
        private MyControls.MyButton Btn_Up;
        private MyControls.MyButton Btn_Down;
    }
}
