namespace customs.customsmanage
{
    partial class FrmSetItemNo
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
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.TxtSortNo = new MyControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_OK = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.MyGroup);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_OK);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = ProtectedStrings.Decoder.Get(5624);
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(342, 118);
            this.MyPanel.TabIndex = 3;
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.TxtSortNo);
            this.MyGroup.Controls.Add(this.label6);
            this.MyGroup.Location = new System.Drawing.Point(13, 4);
            this.MyGroup.Name = ProtectedStrings.Decoder.Get(20972);
            this.MyGroup.Size = new System.Drawing.Size(317, 71);
            this.MyGroup.TabIndex = 306;
            this.MyGroup.TabStop = false;
            // 
            // TxtSortNo
            // 
            this.TxtSortNo.Border.Class = ProtectedStrings.Decoder.Get(5516);
            this.TxtSortNo.ForeColor = System.Drawing.Color.Black;
            this.TxtSortNo.Location = new System.Drawing.Point(88, 29);
            this.TxtSortNo.Name = ProtectedStrings.Decoder.Get(82694);
            this.TxtSortNo.Number = false;
            this.TxtSortNo.Size = new System.Drawing.Size(202, 21);
            this.TxtSortNo.TabIndex = 91;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 33);
            this.label6.Name = ProtectedStrings.Decoder.Get(38318);
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = ProtectedStrings.Decoder.Get(82716);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 87);
            this.label1.Name = ProtectedStrings.Decoder.Get(3058);
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 303;
            this.label1.Text = ProtectedStrings.Decoder.Get(82730);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(242, 81);
            this.Btn_Close.Name = ProtectedStrings.Decoder.Get(19038);
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 305;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = ProtectedStrings.Decoder.Get(3230);
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(179, 81);
            this.Btn_OK.Name = ProtectedStrings.Decoder.Get(20788);
            this.Btn_OK.Size = new System.Drawing.Size(58, 25);
            this.Btn_OK.TabIndex = 304;
            this.Btn_OK.Text = ProtectedStrings.Decoder.Get(5198);
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // FrmSetItemNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 145);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = ProtectedStrings.Decoder.Get(82752);
            this.Text = ProtectedStrings.Decoder.Get(82780);
            this.Load += new System.EventHandler(this.FrmSetItemNo_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        private MyControls.MyPanel MyPanel;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyTextBox TxtSortNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
    }
}
