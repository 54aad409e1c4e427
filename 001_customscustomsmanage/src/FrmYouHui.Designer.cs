namespace customs.customsmanage
{
    partial class FrmYouHui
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
            this.MyPanel = new MyControls.MyPanel();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Cancle = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Rad_cdzD = new System.Windows.Forms.RadioButton();
            this.Rad_cdzC = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CertCode = new MyControls.MyComTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EcoGNo = new MyControls.MyComTextBox();
            this.CertType = new MyControls.MyComTextBox();
            this.RcepOrigPlaceCode = new MyControls.MyComTextBox();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Cancle);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Rad_cdzD);
            this.MyPanel.Controls.Add(this.Rad_cdzC);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.CertCode);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.EcoGNo);
            this.MyPanel.Controls.Add(this.CertType);
            this.MyPanel.Controls.Add(this.RcepOrigPlaceCode);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(508, 252);
            this.MyPanel.TabIndex = 2;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(403, 205);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 80;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click_1);
            // 
            // Btn_Cancle
            // 
            this.Btn_Cancle.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancle.Location = new System.Drawing.Point(333, 205);
            this.Btn_Cancle.Name = "Btn_Cancle";
            this.Btn_Cancle.Size = new System.Drawing.Size(67, 25);
            this.Btn_Cancle.TabIndex = 70;
            this.Btn_Cancle.TabStop = false;
            this.Btn_Cancle.Text = "";
            this.Btn_Cancle.UseVisualStyleBackColor = true;
            this.Btn_Cancle.Click += new System.EventHandler(this.Btn_Cancle_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(263, 205);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(67, 25);
            this.Btn_Ok.TabIndex = 60;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Rad_cdzD
            // 
            this.Rad_cdzD.AutoSize = true;
            this.Rad_cdzD.Checked = true;
            this.Rad_cdzD.Location = new System.Drawing.Point(362, 168);
            this.Rad_cdzD.Name = "Rad_cdzD";
            this.Rad_cdzD.Size = new System.Drawing.Size(101, 16);
            this.Rad_cdzD.TabIndex = 50;
            this.Rad_cdzD.TabStop = true;
            this.Rad_cdzD.Text = "";
            this.Rad_cdzD.UseVisualStyleBackColor = true;
            // 
            // Rad_cdzC
            // 
            this.Rad_cdzC.AutoSize = true;
            this.Rad_cdzC.Location = new System.Drawing.Point(191, 168);
            this.Rad_cdzC.Name = "Rad_cdzC";
            this.Rad_cdzC.Size = new System.Drawing.Size(113, 16);
            this.Rad_cdzC.TabIndex = 40;
            this.Rad_cdzC.Text = "";
            this.Rad_cdzC.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(94, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "";
            // 
            // CertCode
            // 
            this.CertCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.CertCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CertCode.DisplayField = "";
            this.CertCode.Dt = null;
            this.CertCode.IsExists = false;
            this.CertCode.Location = new System.Drawing.Point(191, 23);
            this.CertCode.Name = "CertCode";
            this.CertCode.Number = false;
            this.CertCode.PopAutosize = true;
            this.CertCode.SetColName = "";
            this.CertCode.SetFilterCol = "";
            this.CertCode.Size = new System.Drawing.Size(270, 21);
            this.CertCode.TabIndex = 0;
            this.CertCode.Leave += new System.EventHandler(this.Combox_Leav);
            this.CertCode.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "";
            // 
            // EcoGNo
            // 
            this.EcoGNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EcoGNo.DisplayField = "";
            this.EcoGNo.Dt = null;
            this.EcoGNo.IsExists = false;
            this.EcoGNo.Location = new System.Drawing.Point(191, 131);
            this.EcoGNo.Name = "EcoGNo";
            this.EcoGNo.Number = false;
            this.EcoGNo.PopAutosize = true;
            this.EcoGNo.SetColName = "";
            this.EcoGNo.SetFilterCol = "";
            this.EcoGNo.Size = new System.Drawing.Size(270, 21);
            this.EcoGNo.TabIndex = 30;
            this.EcoGNo.Leave += new System.EventHandler(this.Combox_Leav);
            this.EcoGNo.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // CertType
            // 
            this.CertType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.CertType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CertType.DisplayField = "";
            this.CertType.Dt = null;
            this.CertType.IsExists = false;
            this.CertType.Location = new System.Drawing.Point(191, 60);
            this.CertType.Name = "CertType";
            this.CertType.Number = false;
            this.CertType.PopAutosize = true;
            this.CertType.SetColName = "";
            this.CertType.SetFilterCol = "";
            this.CertType.Size = new System.Drawing.Size(270, 21);
            this.CertType.TabIndex = 10;
            this.CertType.Leave += new System.EventHandler(this.Combox_Leav);
            this.CertType.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // RcepOrigPlaceCode
            // 
            this.RcepOrigPlaceCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.RcepOrigPlaceCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcepOrigPlaceCode.DisplayField = "";
            this.RcepOrigPlaceCode.Dt = null;
            this.RcepOrigPlaceCode.IsExists = false;
            this.RcepOrigPlaceCode.Location = new System.Drawing.Point(191, 95);
            this.RcepOrigPlaceCode.Name = "RcepOrigPlaceCode";
            this.RcepOrigPlaceCode.Number = false;
            this.RcepOrigPlaceCode.PopAutosize = true;
            this.RcepOrigPlaceCode.SetColName = "";
            this.RcepOrigPlaceCode.SetFilterCol = "";
            this.RcepOrigPlaceCode.Size = new System.Drawing.Size(270, 21);
            this.RcepOrigPlaceCode.TabIndex = 20;
            this.RcepOrigPlaceCode.Leave += new System.EventHandler(this.Combox_Leav);
            this.RcepOrigPlaceCode.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // FrmYouHui
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 279);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmYouHui";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmYouHui_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private MyControls.MyPanel MyPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComTextBox CertCode;
        private System.Windows.Forms.Label label3;
        private MyControls.MyComTextBox RcepOrigPlaceCode;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox EcoGNo;
        private System.Windows.Forms.RadioButton Rad_cdzD;
        private System.Windows.Forms.RadioButton Rad_cdzC;
        private System.Windows.Forms.Label label5;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Cancle;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyComTextBox CertType;
    }
}
