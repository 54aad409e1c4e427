namespace customs.feemanage
{
    partial class FrmInputFee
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
            this.lbl_feename = new MyControls.MyLabel();
            this.feename = new MyControls.MyTextBox();
            this.lbl_amount = new MyControls.MyLabel();
            this.amount = new MyControls.MyTextBox();
            this.lbl_currency = new MyControls.MyLabel();
            this.currency = new MyControls.MyTextBox();
            this.lbl_client_no = new MyControls.MyLabel();
            this.client_no = new MyControls.MyTextBox();
            this.lbl_remarks = new MyControls.MyLabel();
            this.remarks = new MyControls.MyTextBox();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.SuspendLayout();
            // 
            // lbl_feename
            // 
            this.lbl_feename.AutoSize = true;
            this.lbl_feename.Location = new System.Drawing.Point(12, 19);
            this.lbl_feename.Name = "lbl_feename";
            this.lbl_feename.Text = "费用名称";
            // 
            // feename
            // 
            this.feename.Location = new System.Drawing.Point(90, 15);
            this.feename.Name = "feename";
            this.feename.Size = new System.Drawing.Size(220, 21);
            this.feename.TabIndex = 0;
            // 
            // lbl_amount
            // 
            this.lbl_amount.AutoSize = true;
            this.lbl_amount.Location = new System.Drawing.Point(12, 49);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Text = "金额";
            // 
            // amount
            // 
            this.amount.Location = new System.Drawing.Point(90, 45);
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(220, 21);
            this.amount.TabIndex = 1;
            // 
            // lbl_currency
            // 
            this.lbl_currency.AutoSize = true;
            this.lbl_currency.Location = new System.Drawing.Point(12, 79);
            this.lbl_currency.Name = "lbl_currency";
            this.lbl_currency.Text = "币制";
            // 
            // currency
            // 
            this.currency.Location = new System.Drawing.Point(90, 75);
            this.currency.Name = "currency";
            this.currency.Size = new System.Drawing.Size(220, 21);
            this.currency.TabIndex = 2;
            // 
            // lbl_client_no
            // 
            this.lbl_client_no.AutoSize = true;
            this.lbl_client_no.Location = new System.Drawing.Point(12, 109);
            this.lbl_client_no.Name = "lbl_client_no";
            this.lbl_client_no.Text = "收款单位";
            // 
            // client_no
            // 
            this.client_no.Location = new System.Drawing.Point(90, 105);
            this.client_no.Name = "client_no";
            this.client_no.Size = new System.Drawing.Size(220, 21);
            this.client_no.TabIndex = 3;
            // 
            // lbl_remarks
            // 
            this.lbl_remarks.AutoSize = true;
            this.lbl_remarks.Location = new System.Drawing.Point(12, 139);
            this.lbl_remarks.Name = "lbl_remarks";
            this.lbl_remarks.Text = "备注";
            // 
            // remarks
            // 
            this.remarks.Location = new System.Drawing.Point(90, 135);
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(220, 21);
            this.remarks.TabIndex = 4;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(90, 170);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(70, 23);
            this.Btn_Save.TabIndex = 5;
            this.Btn_Save.Text = "保 存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(180, 170);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 6;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmInputFee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(340, 210);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.remarks);
            this.Controls.Add(this.lbl_remarks);
            this.Controls.Add(this.client_no);
            this.Controls.Add(this.lbl_client_no);
            this.Controls.Add(this.currency);
            this.Controls.Add(this.lbl_currency);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.lbl_amount);
            this.Controls.Add(this.feename);
            this.Controls.Add(this.lbl_feename);
            this.Name = "FrmInputFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "代垫费用录入";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyControls.MyLabel lbl_feename;
        private MyControls.MyTextBox feename;
        private MyControls.MyLabel lbl_amount;
        private MyControls.MyTextBox amount;
        private MyControls.MyLabel lbl_currency;
        private MyControls.MyTextBox currency;
        private MyControls.MyLabel lbl_client_no;
        private MyControls.MyTextBox client_no;
        private MyControls.MyLabel lbl_remarks;
        private MyControls.MyTextBox remarks;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_Close;
    }
}
