namespace customs.customsmanage
{
    partial class FrmDbCarryfee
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
            this.myLabel1 = new MyControls.MyLabel();
            this.Txt_area = new MyControls.MyTextBox();
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.GridList = new MyControls.MyDataGridView();
            this.area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckLinker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TruckTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carry_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "卸货区域";
            // 
            // Txt_area
            // 
            this.Txt_area.Location = new System.Drawing.Point(80, 11);
            this.Txt_area.Name = "Txt_area";
            this.Txt_area.Size = new System.Drawing.Size(200, 21);
            this.Txt_area.TabIndex = 0;
            this.Txt_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_area_KeyDown);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Location = new System.Drawing.Point(290, 10);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(70, 23);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "查 询";
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(370, 10);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(70, 23);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "确 定";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(450, 10);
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
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.area,
            this.TruckCol,
            this.TruckLinker,
            this.TruckTel,
            this.SendType,
            this.Carry_Fee,
            this.Chetype,
            this.Shtype});
            this.GridList.ReadOnly = true;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.MultiSelect = false;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Location = new System.Drawing.Point(12, 42);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(760, 400);
            this.GridList.TabIndex = 4;
            this.GridList.DoubleClick += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // area
            // 
            this.area.DataPropertyName = "area";
            this.area.HeaderText = "卸货区域";
            this.area.Name = "area";
            this.area.ReadOnly = true;
            // 
            // TruckCol
            // 
            this.TruckCol.DataPropertyName = "TruckCol";
            this.TruckCol.HeaderText = "车队";
            this.TruckCol.Name = "TruckCol";
            this.TruckCol.ReadOnly = true;
            // 
            // TruckLinker
            // 
            this.TruckLinker.DataPropertyName = "TruckLinker";
            this.TruckLinker.HeaderText = "联系人";
            this.TruckLinker.Name = "TruckLinker";
            this.TruckLinker.ReadOnly = true;
            // 
            // TruckTel
            // 
            this.TruckTel.DataPropertyName = "TruckTel";
            this.TruckTel.HeaderText = "联系电话";
            this.TruckTel.Name = "TruckTel";
            this.TruckTel.ReadOnly = true;
            // 
            // SendType
            // 
            this.SendType.DataPropertyName = "SendType";
            this.SendType.HeaderText = "提货方式";
            this.SendType.Name = "SendType";
            this.SendType.ReadOnly = true;
            // 
            // Carry_Fee
            // 
            this.Carry_Fee.DataPropertyName = "Carry_Fee";
            this.Carry_Fee.HeaderText = "运费";
            this.Carry_Fee.Name = "Carry_Fee";
            this.Carry_Fee.ReadOnly = true;
            // 
            // Chetype
            // 
            this.Chetype.DataPropertyName = "Chetype";
            this.Chetype.HeaderText = "车型";
            this.Chetype.Name = "Chetype";
            this.Chetype.ReadOnly = true;
            // 
            // Shtype
            // 
            this.Shtype.DataPropertyName = "Shtype";
            this.Shtype.HeaderText = "送货方式";
            this.Shtype.Name = "Shtype";
            this.Shtype.ReadOnly = true;
            // 
            // FrmDbCarryfee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 454);
            this.Controls.Add(this.GridList);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Qry);
            this.Controls.Add(this.Txt_area);
            this.Controls.Add(this.myLabel1);
            this.Name = "FrmDbCarryfee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标准运费";
            this.Load += new System.EventHandler(this.FrmDbCarryfee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox Txt_area;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyDataGridView GridList;
        private System.Windows.Forms.DataGridViewTextBoxColumn area;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckLinker;
        private System.Windows.Forms.DataGridViewTextBoxColumn TruckTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SendType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carry_Fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shtype;
    }
}
