namespace customs.customsmanage
{
    partial class FrmAppCarry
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppCarry));
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.driver = new MyControls.MyComBox();
            this.TruckLinker = new MyControls.MyComBox();
            this.Shtype = new MyControls.MyComBox();
            this.TruckCol = new MyControls.MyComBox();
            this.Chetype = new MyControls.MyComBox();
            this.SendType = new MyControls.MyComBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CarryFee_Bj = new MyControls.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Carry_Fee = new MyControls.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.area = new MyControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.carno = new MyControls.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.drivertel = new MyControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TruckTel = new MyControls.MyTextBox();
            this.btn_close = new MyControls.MyButton();
            this.btn_save = new MyControls.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MyTool = new System.Windows.Forms.ToolTip(this.components);
            this.BackPanel = new MyControls.MyPanel();
            this.Btn_Bd = new MyControls.MyButton();
            this.groupBox1.SuspendLayout();
            this.BackPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(265, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "运输公司";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(9, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "联系电话";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(9, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 16;
            this.label22.Text = "联  系  人";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.driver);
            this.groupBox1.Controls.Add(this.TruckLinker);
            this.groupBox1.Controls.Add(this.Shtype);
            this.groupBox1.Controls.Add(this.TruckCol);
            this.groupBox1.Controls.Add(this.Chetype);
            this.groupBox1.Controls.Add(this.SendType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.CarryFee_Bj);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Carry_Fee);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.area);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.carno);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.drivertel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TruckTel);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // driver
            // 
            this.driver.DisplayField = null;
            this.driver.DisplayMember = "Text";
            this.driver.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driver.Dt = null;
            this.driver.FormattingEnabled = true;
            this.driver.IsExists = true;
            this.driver.ItemHeight = 15;
            this.driver.Location = new System.Drawing.Point(74, 72);
            this.driver.Name = "driver";
            this.driver.PopAutosize = true;
            this.driver.SetColName = null;
            this.driver.SetFilterCol = null;
            this.driver.Size = new System.Drawing.Size(177, 21);
            this.driver.TabIndex = 40;
            this.driver.Enter += new System.EventHandler(this.driver_Enter);
            this.driver.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.driver_AfterSelector);
            // 
            // TruckLinker
            // 
            this.TruckLinker.DisplayField = null;
            this.TruckLinker.DisplayMember = "Text";
            this.TruckLinker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TruckLinker.Dt = null;
            this.TruckLinker.ForeColor = System.Drawing.Color.Blue;
            this.TruckLinker.FormattingEnabled = true;
            this.TruckLinker.IsExists = true;
            this.TruckLinker.ItemHeight = 15;
            this.TruckLinker.Location = new System.Drawing.Point(330, 16);
            this.TruckLinker.Name = "TruckLinker";
            this.TruckLinker.PopAutosize = true;
            this.TruckLinker.SetColName = null;
            this.TruckLinker.SetFilterCol = null;
            this.TruckLinker.Size = new System.Drawing.Size(177, 21);
            this.TruckLinker.TabIndex = 10;
            this.TruckLinker.Enter += new System.EventHandler(this.TruckLinker_Enter);
            this.TruckLinker.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.TruckLinker_AfterSelector);
            // 
            // Shtype
            // 
            this.Shtype.DisplayField = null;
            this.Shtype.DisplayMember = "Text";
            this.Shtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Shtype.Dt = null;
            this.Shtype.ForeColor = System.Drawing.Color.Blue;
            this.Shtype.FormattingEnabled = true;
            this.Shtype.IsExists = true;
            this.Shtype.ItemHeight = 15;
            this.Shtype.Location = new System.Drawing.Point(74, 160);
            this.Shtype.Name = "Shtype";
            this.Shtype.PopAutosize = true;
            this.Shtype.SetColName = null;
            this.Shtype.SetFilterCol = null;
            this.Shtype.Size = new System.Drawing.Size(177, 21);
            this.Shtype.TabIndex = 100;
            // 
            // TruckCol
            // 
            this.TruckCol.DisplayField = null;
            this.TruckCol.DisplayMember = "Text";
            this.TruckCol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TruckCol.Dt = null;
            this.TruckCol.ForeColor = System.Drawing.Color.Blue;
            this.TruckCol.FormattingEnabled = true;
            this.TruckCol.IsExists = true;
            this.TruckCol.ItemHeight = 15;
            this.TruckCol.Location = new System.Drawing.Point(74, 16);
            this.TruckCol.Name = "TruckCol";
            this.TruckCol.PopAutosize = true;
            this.TruckCol.SetColName = null;
            this.TruckCol.SetFilterCol = null;
            this.TruckCol.Size = new System.Drawing.Size(177, 21);
            this.TruckCol.TabIndex = 0;
            this.TruckCol.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.TruckCol_AfterSelector);
            // 
            // Chetype
            // 
            this.Chetype.DisplayField = null;
            this.Chetype.DisplayMember = "Text";
            this.Chetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Chetype.Dt = null;
            this.Chetype.ForeColor = System.Drawing.Color.Blue;
            this.Chetype.FormattingEnabled = true;
            this.Chetype.IsExists = true;
            this.Chetype.ItemHeight = 15;
            this.Chetype.Location = new System.Drawing.Point(330, 129);
            this.Chetype.Name = "Chetype";
            this.Chetype.PopAutosize = true;
            this.Chetype.SetColName = null;
            this.Chetype.SetFilterCol = null;
            this.Chetype.Size = new System.Drawing.Size(177, 21);
            this.Chetype.TabIndex = 90;
            // 
            // SendType
            // 
            this.SendType.DisplayField = null;
            this.SendType.DisplayMember = "Text";
            this.SendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendType.Dt = null;
            this.SendType.ForeColor = System.Drawing.Color.Blue;
            this.SendType.FormattingEnabled = true;
            this.SendType.IsExists = true;
            this.SendType.ItemHeight = 15;
            this.SendType.Location = new System.Drawing.Point(74, 129);
            this.SendType.Name = "SendType";
            this.SendType.PopAutosize = true;
            this.SendType.SetColName = null;
            this.SendType.SetFilterCol = null;
            this.SendType.Size = new System.Drawing.Size(177, 21);
            this.SendType.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(9, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "承运类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(265, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "承运车型";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(9, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "司机姓名";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(9, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "交货方式";
            // 
            // CarryFee_Bj
            // 
            this.CarryFee_Bj.Border.Class = "TextBoxBorder";
            this.CarryFee_Bj.ForeColor = System.Drawing.Color.Blue;
            this.CarryFee_Bj.Location = new System.Drawing.Point(330, 71);
            this.CarryFee_Bj.Name = "CarryFee_Bj";
            this.CarryFee_Bj.Number = false;
            this.CarryFee_Bj.Size = new System.Drawing.Size(177, 21);
            this.CarryFee_Bj.TabIndex = 50;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(265, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "报        酬";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Carry_Fee
            // 
            this.Carry_Fee.Border.Class = "TextBoxBorder";
            this.Carry_Fee.ForeColor = System.Drawing.Color.Blue;
            this.Carry_Fee.Location = new System.Drawing.Point(330, 44);
            this.Carry_Fee.Name = "Carry_Fee";
            this.Carry_Fee.Number = false;
            this.Carry_Fee.Size = new System.Drawing.Size(177, 21);
            this.Carry_Fee.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(265, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "运        费";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // area
            // 
            this.area.Border.Class = "TextBoxBorder";
            this.area.Location = new System.Drawing.Point(330, 160);
            this.area.Name = "area";
            this.area.Number = false;
            this.area.ReadOnly = true;
            this.area.Size = new System.Drawing.Size(177, 21);
            this.area.TabIndex = 100;
            this.area.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "辖        区";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carno
            // 
            this.carno.Border.Class = "TextBoxBorder";
            this.carno.Location = new System.Drawing.Point(74, 100);
            this.carno.Name = "carno";
            this.carno.Number = false;
            this.carno.Size = new System.Drawing.Size(177, 21);
            this.carno.TabIndex = 60;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "车牌号码";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drivertel
            // 
            this.drivertel.Border.Class = "TextBoxBorder";
            this.drivertel.Location = new System.Drawing.Point(330, 100);
            this.drivertel.Name = "drivertel";
            this.drivertel.Number = false;
            this.drivertel.Size = new System.Drawing.Size(177, 21);
            this.drivertel.TabIndex = 70;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(265, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "驾驶证号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TruckTel
            // 
            this.TruckTel.Border.Class = "TextBoxBorder";
            this.TruckTel.ForeColor = System.Drawing.Color.Blue;
            this.TruckTel.Location = new System.Drawing.Point(74, 44);
            this.TruckTel.Name = "TruckTel";
            this.TruckTel.Number = false;
            this.TruckTel.Size = new System.Drawing.Size(177, 21);
            this.TruckTel.TabIndex = 20;
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btn_close.Location = new System.Drawing.Point(458, 202);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(58, 25);
            this.btn_close.TabIndex = 10;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "取消(&C)";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btn_save.Location = new System.Drawing.Point(316, 202);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(58, 25);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "确认(&S)";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewImageColumn1.FillWeight = 19.67721F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 23;
            // 
            // MyTool
            // 
            this.MyTool.AutoPopDelay = 5000;
            this.MyTool.InitialDelay = 10;
            this.MyTool.ReshowDelay = 10;
            // 
            // BackPanel
            // 
            this.BackPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.groupBox1);
            this.BackPanel.Controls.Add(this.btn_close);
            this.BackPanel.Controls.Add(this.Btn_Bd);
            this.BackPanel.Controls.Add(this.btn_save);
            this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPanel.ForeColor = System.Drawing.Color.Black;
            this.BackPanel.Location = new System.Drawing.Point(1, 26);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.Size = new System.Drawing.Size(540, 240);
            this.BackPanel.TabIndex = 55;
            // 
            // Btn_Bd
            // 
            this.Btn_Bd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Bd.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Bd.Location = new System.Drawing.Point(377, 202);
            this.Btn_Bd.Name = "Btn_Bd";
            this.Btn_Bd.Size = new System.Drawing.Size(78, 25);
            this.Btn_Bd.TabIndex = 0;
            this.Btn_Bd.Text = "数据绑定(&D)";
            this.Btn_Bd.UseVisualStyleBackColor = false;
            this.Btn_Bd.Click += new System.EventHandler(this.Btn_Bd_Click);
            // 
            // FrmAppCarry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(542, 267);
            this.Controls.Add(this.BackPanel);
            this.MinimizeBox = false;
            this.Name = "FrmAppCarry";
            this.Text = "运输公司资料";
            this.Load += new System.EventHandler(this.FrmAppCarry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAppCarry_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BackPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
