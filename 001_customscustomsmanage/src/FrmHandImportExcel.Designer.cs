namespace customs.customsmanage
{
    partial class FrmHandImportExcel
    {
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyButton Btn_Start;
        private System.Windows.Forms.Label lbl_cs_no;
        private System.Windows.Forms.Label lbl_date;
        private MyControls.MyButton btn_close;
        private MyControls.MyComBox FileName;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyTextBox Filepath;
        private MyControls.MyLabel Lbl_Show;
        private MyControls.MyButton btn_selectpath;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComBox client_name;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComBox customstype;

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
            this.Btn_Start = new MyControls.MyButton();
            this.lbl_cs_no = new System.Windows.Forms.Label();
            this.FileName = new MyControls.MyComBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.btn_close = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.btn_selectpath = new MyControls.MyButton();
            this.Lbl_Show = new MyControls.MyLabel();
            this.Filepath = new MyControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.customstype = new MyControls.MyComBox();
            this.client_name = new MyControls.MyComBox();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Start
            // 
            this.Btn_Start.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Start.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Start.ForeColor = System.Drawing.Color.Black;
            this.Btn_Start.Location = new System.Drawing.Point(266, 138);
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Size = new System.Drawing.Size(58, 25);
            this.Btn_Start.TabIndex = 50;
            this.Btn_Start.Text = "导入";
            this.Btn_Start.UseVisualStyleBackColor = false;
            this.Btn_Start.Click += new System.EventHandler(this.Btn_Start_Click);
            // 
            // lbl_cs_no
            // 
            this.lbl_cs_no.AutoSize = true;
            this.lbl_cs_no.ForeColor = System.Drawing.Color.Blue;
            this.lbl_cs_no.Location = new System.Drawing.Point(31, 74);
            this.lbl_cs_no.Name = "lbl_cs_no";
            this.lbl_cs_no.Size = new System.Drawing.Size(53, 12);
            this.lbl_cs_no.TabIndex = 50;
            this.lbl_cs_no.Text = "模板名称";
            this.lbl_cs_no.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FileName
            // 
            this.FileName.DisplayField = "Code";
            this.FileName.DisplayMember = "Name";
            this.FileName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FileName.Dt = null;
            this.FileName.ForeColor = System.Drawing.Color.Blue;
            this.FileName.FormattingEnabled = true;
            this.FileName.IsExists = true;
            this.FileName.ItemHeight = 15;
            this.FileName.Location = new System.Drawing.Point(88, 71);
            this.FileName.Name = "FileName";
            this.FileName.PopAutosize = true;
            this.FileName.SetColName = "Name";
            this.FileName.SetFilterCol = "Code,Name";
            this.FileName.Size = new System.Drawing.Size(296, 21);
            this.FileName.TabIndex = 20;
            this.FileName.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.FileName_AfterSelector);
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.ForeColor = System.Drawing.Color.Blue;
            this.lbl_date.Location = new System.Drawing.Point(31, 107);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(53, 12);
            this.lbl_date.TabIndex = 6;
            this.lbl_date.Text = "文件路径";
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btn_close.ForeColor = System.Drawing.Color.Black;
            this.btn_close.Location = new System.Drawing.Point(327, 138);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(58, 25);
            this.btn_close.TabIndex = 60;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.btn_selectpath);
            this.MyPanel.Controls.Add(this.Lbl_Show);
            this.MyPanel.Controls.Add(this.Filepath);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.lbl_cs_no);
            this.MyPanel.Controls.Add(this.Btn_Start);
            this.MyPanel.Controls.Add(this.customstype);
            this.MyPanel.Controls.Add(this.client_name);
            this.MyPanel.Controls.Add(this.FileName);
            this.MyPanel.Controls.Add(this.btn_close);
            this.MyPanel.Controls.Add(this.lbl_date);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(415, 177);
            this.MyPanel.TabIndex = 125;
            // 
            // btn_selectpath
            // 
            this.btn_selectpath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_selectpath.BackColor = System.Drawing.Color.LightBlue;
            this.btn_selectpath.Location = new System.Drawing.Point(354, 104);
            this.btn_selectpath.Name = "btn_selectpath";
            this.btn_selectpath.Size = new System.Drawing.Size(29, 21);
            this.btn_selectpath.TabIndex = 40;
            this.btn_selectpath.Text = "...";
            this.btn_selectpath.UseVisualStyleBackColor = false;
            this.btn_selectpath.Click += new System.EventHandler(this.btn_selectpath_Click);
            // 
            // Lbl_Show
            // 
            this.Lbl_Show.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Show.ForeColor = System.Drawing.Color.Green;
            this.Lbl_Show.Location = new System.Drawing.Point(31, 142);
            this.Lbl_Show.Name = "Lbl_Show";
            this.Lbl_Show.ShowBordColor = false;
            this.Lbl_Show.Size = new System.Drawing.Size(149, 16);
            this.Lbl_Show.TabIndex = 52;
            this.Lbl_Show.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Filepath
            // 
            this.Filepath.Border.Class = "TextBoxBorder";
            this.Filepath.ForeColor = System.Drawing.Color.Blue;
            this.Filepath.Location = new System.Drawing.Point(87, 104);
            this.Filepath.Name = "Filepath";
            this.Filepath.Number = false;
            this.Filepath.ReadOnly = true;
            this.Filepath.Size = new System.Drawing.Size(297, 21);
            this.Filepath.TabIndex = 30;
            this.Filepath.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(30, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "报关单类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "委托客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customstype
            // 
            this.customstype.DisplayField = "Code";
            this.customstype.DisplayMember = "Name";
            this.customstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customstype.Dt = null;
            this.customstype.ForeColor = System.Drawing.Color.Blue;
            this.customstype.FormattingEnabled = true;
            this.customstype.IsExists = true;
            this.customstype.ItemHeight = 15;
            this.customstype.Location = new System.Drawing.Point(88, 41);
            this.customstype.Name = "customstype";
            this.customstype.PopAutosize = true;
            this.customstype.SetColName = "Name";
            this.customstype.SetFilterCol = "Code,Name";
            this.customstype.Size = new System.Drawing.Size(296, 21);
            this.customstype.TabIndex = 10;
            // 
            // client_name
            // 
            this.client_name.DisplayField = "Code";
            this.client_name.DisplayMember = "Name";
            this.client_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.client_name.Dt = null;
            this.client_name.FormattingEnabled = true;
            this.client_name.IsExists = true;
            this.client_name.ItemHeight = 15;
            this.client_name.Location = new System.Drawing.Point(89, 12);
            this.client_name.Name = "client_name";
            this.client_name.PopAutosize = true;
            this.client_name.SetColName = "Name";
            this.client_name.SetFilterCol = "Code,Name";
            this.client_name.Size = new System.Drawing.Size(296, 21);
            this.client_name.TabIndex = 0;
            this.client_name.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.client_name_AfterSelector);
            // 
            // FrmHandImportExcel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(417, 204);
            this.Controls.Add(this.MyPanel);
            this.Name = "FrmHandImportExcel";
            this.Text = "Excel导入";
            this.Load += new System.EventHandler(this.FrmHandImportExcel_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
