namespace customs.customsmanage
{
    partial class FrmSelectGoodOne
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
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.GridList = new MyControls.MyDataGridView();
            this.goodscode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codets = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filingno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(12, 10);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(70, 23);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "确 定";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(92, 10);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodscode,
            this.gname,
            this.codets,
            this.model,
            this.unit,
            this.price,
            this.filingno,
            this.gno});
            this.GridList.ReadOnly = true;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Location = new System.Drawing.Point(12, 42);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Size = new System.Drawing.Size(860, 460);
            this.GridList.TabIndex = 4;
            this.GridList.DoubleClick += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // goodscode
            // 
            this.goodscode.DataPropertyName = "goodscode";
            this.goodscode.HeaderText = "商品编号";
            this.goodscode.Name = "goodscode";
            this.goodscode.ReadOnly = true;
            // 
            // gname
            // 
            this.gname.DataPropertyName = "gname";
            this.gname.HeaderText = "商品名称";
            this.gname.Name = "gname";
            this.gname.ReadOnly = true;
            // 
            // codets
            // 
            this.codets.DataPropertyName = "codets";
            this.codets.HeaderText = "HS编码";
            this.codets.Name = "codets";
            this.codets.ReadOnly = true;
            // 
            // model
            // 
            this.model.DataPropertyName = "model";
            this.model.HeaderText = "规格型号";
            this.model.Name = "model";
            this.model.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "单价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // filingno
            // 
            this.filingno.DataPropertyName = "filingno";
            this.filingno.HeaderText = "备案号";
            this.filingno.Name = "filingno";
            this.filingno.ReadOnly = true;
            // 
            // gno
            // 
            this.gno.DataPropertyName = "gno";
            this.gno.HeaderText = "项号";
            this.gno.Name = "gno";
            this.gno.ReadOnly = true;
            // 
            // FrmSelectGoodOne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 514);
            this.Controls.Add(this.GridList);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Ok);
            this.Name = "FrmSelectGoodOne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择商品";
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyDataGridView GridList;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodscode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gname;
        private System.Windows.Forms.DataGridViewTextBoxColumn codets;
        private System.Windows.Forms.DataGridViewTextBoxColumn model;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn filingno;
        private System.Windows.Forms.DataGridViewTextBoxColumn gno;
    }
}
