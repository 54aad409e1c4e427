namespace customs.feemanage
{
    partial class FrmTabManage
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
            this.Btn_Add = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.lbl_client = new MyControls.MyLabel();
            this.GridList = new MyControls.MyDataGridView();
            this.feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(12, 10);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(70, 23);
            this.Btn_Add.TabIndex = 0;
            this.Btn_Add.Text = "新 增";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Location = new System.Drawing.Point(92, 10);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(70, 23);
            this.Btn_Del.TabIndex = 1;
            this.Btn_Del.Text = "删 除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(172, 10);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(70, 23);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "保 存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(252, 10);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // lbl_client
            // 
            this.lbl_client.AutoSize = true;
            this.lbl_client.Location = new System.Drawing.Point(340, 15);
            this.lbl_client.Name = "lbl_client";
            this.lbl_client.Text = "";
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.feename,
            this.amount,
            this.currency,
            this.client_no,
            this.isdf,
            this.remarks});
            this.GridList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridList.MultiSelect = false;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Location = new System.Drawing.Point(12, 42);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(760, 400);
            this.GridList.TabIndex = 4;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.HeaderText = "费用名称";
            this.feename.Name = "feename";
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            this.currency.HeaderText = "币制";
            this.currency.Name = "currency";
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "结算单位";
            this.client_no.Name = "client_no";
            // 
            // isdf
            // 
            this.isdf.DataPropertyName = "isdf";
            this.isdf.HeaderText = "代付";
            this.isdf.Name = "isdf";
            this.isdf.ReadOnly = true;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "备注";
            this.remarks.Name = "remarks";
            // 
            // FrmTabManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 454);
            this.Controls.Add(this.GridList);
            this.Controls.Add(this.lbl_client);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Del);
            this.Controls.Add(this.Btn_Add);
            this.Name = "FrmTabManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "费用管理";
            this.Load += new System.EventHandler(this.FrmTabManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyControls.MyButton Btn_Add;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel lbl_client;
        private MyControls.MyDataGridView GridList;
        private System.Windows.Forms.DataGridViewTextBoxColumn feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdf;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
    }
}
