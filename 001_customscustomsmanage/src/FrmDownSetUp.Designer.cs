using MyControls;
namespace customs.customsmanage
{
    partial class FrmDownSetUp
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
            this.MyPanel = new MyControls.MyPanel();
            Btn_CustomsPath = new MyControls.MyButton();
            Btn_Close = new MyControls.MyButton();
            Btn_Seal2 = new MyControls.MyButton();
            Btn_Seal = new MyControls.MyButton();
            Btn_Save = new MyControls.MyButton();
            myLabel2 = new MyControls.MyLabel();
            myLabel9 = new MyControls.MyLabel();
            myLabel8 = new MyControls.MyLabel();
            myLabel7 = new MyControls.MyLabel();
            myLabel6 = new MyControls.MyLabel();
            myLabel4 = new MyControls.MyLabel();
            myLabel5 = new MyControls.MyLabel();
            myLabel3 = new MyControls.MyLabel();
            myLabel10 = new MyControls.MyLabel();
            myLabel1 = new MyControls.MyLabel();
            carpwd = new MyControls.MyTextBox();
            userpwd = new MyControls.MyTextBox();
            userno = new MyControls.MyTextBox();
            fxY = new MyControls.MyTextBox();
            fxX = new MyControls.MyTextBox();
            txtY = new MyControls.MyTextBox();
            txtX = new MyControls.MyTextBox();
            pdfpath = new MyControls.MyTextBox();
            myTextBox1 = new MyControls.MyTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            Pic_logo2 = new System.Windows.Forms.PictureBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            Pic_logo = new System.Windows.Forms.PictureBox();
            CustomsUrl = new MyControls.MyTextBox();
            myLabel11 = new MyControls.MyLabel();
            FxtUrl = new MyControls.MyTextBox();
            myLabel12 = new MyControls.MyLabel();
            this.MyPanel.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_logo2)).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(Btn_CustomsPath);
            this.MyPanel.Controls.Add(Btn_Close);
            this.MyPanel.Controls.Add(Btn_Seal2);
            this.MyPanel.Controls.Add(Btn_Seal);
            this.MyPanel.Controls.Add(Btn_Save);
            this.MyPanel.Controls.Add(myLabel2);
            this.MyPanel.Controls.Add(myLabel9);
            this.MyPanel.Controls.Add(myLabel8);
            this.MyPanel.Controls.Add(myLabel7);
            this.MyPanel.Controls.Add(myLabel6);
            this.MyPanel.Controls.Add(myLabel4);
            this.MyPanel.Controls.Add(myLabel5);
            this.MyPanel.Controls.Add(myLabel3);
            this.MyPanel.Controls.Add(myLabel10);
            this.MyPanel.Controls.Add(myLabel12);
            this.MyPanel.Controls.Add(myLabel11);
            this.MyPanel.Controls.Add(myLabel1);
            this.MyPanel.Controls.Add(carpwd);
            this.MyPanel.Controls.Add(userpwd);
            this.MyPanel.Controls.Add(userno);
            this.MyPanel.Controls.Add(fxY);
            this.MyPanel.Controls.Add(fxX);
            this.MyPanel.Controls.Add(txtY);
            this.MyPanel.Controls.Add(txtX);
            this.MyPanel.Controls.Add(pdfpath);
            this.MyPanel.Controls.Add(FxtUrl);
            this.MyPanel.Controls.Add(CustomsUrl);
            this.MyPanel.Controls.Add(myTextBox1);
            this.MyPanel.Controls.Add(groupBox1);
            this.MyPanel.Controls.Add(groupBox4);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(930, 478);
            this.MyPanel.TabIndex = 2;
            // 
            // Btn_CustomsPath
            // 
            this.Btn_CustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CustomsPath.Location = new System.Drawing.Point(898, 17);
            this.Btn_CustomsPath.Name = "Btn_CustomsPath";
            this.Btn_CustomsPath.Size = new System.Drawing.Size(20, 21);
            this.Btn_CustomsPath.TabIndex = 218;
            this.Btn_CustomsPath.TabStop = false;
            this.Btn_CustomsPath.Text = "...";
            this.Btn_CustomsPath.UseVisualStyleBackColor = false;
            this.Btn_CustomsPath.Click += new System.EventHandler(this.Btn_CustomsPath_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.Location = new System.Drawing.Point(860, 442);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 217;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭(E)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Seal2
            // 
            this.Btn_Seal2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Seal2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Seal2.ForeColor = System.Drawing.Color.Black;
            this.Btn_Seal2.Location = new System.Drawing.Point(286, 442);
            this.Btn_Seal2.Name = "Btn_Seal2";
            this.Btn_Seal2.Size = new System.Drawing.Size(115, 25);
            this.Btn_Seal2.TabIndex = 216;
            this.Btn_Seal2.TabStop = false;
            this.Btn_Seal2.Text = "更换海关专用章";
            this.Btn_Seal2.UseVisualStyleBackColor = false;
            this.Btn_Seal2.Click += new System.EventHandler(this.Btn_Seal2_Click);
            // 
            // Btn_Seal
            // 
            this.Btn_Seal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Seal.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Seal.ForeColor = System.Drawing.Color.Black;
            this.Btn_Seal.Location = new System.Drawing.Point(13, 442);
            this.Btn_Seal.Name = "Btn_Seal";
            this.Btn_Seal.Size = new System.Drawing.Size(115, 25);
            this.Btn_Seal.TabIndex = 216;
            this.Btn_Seal.TabStop = false;
            this.Btn_Seal.Text = "更换对外签章";
            this.Btn_Seal.UseVisualStyleBackColor = false;
            this.Btn_Seal.Click += new System.EventHandler(this.Btn_Seal_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.Btn_Save.ForeColor = System.Drawing.Color.Black;
            this.Btn_Save.Location = new System.Drawing.Point(799, 442);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 215;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(882, 46);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.TabIndex = 214;
            this.myLabel2.Text = "第2页";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.OrangeRed;
            this.myLabel9.Location = new System.Drawing.Point(600, 234);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 214;
            this.myLabel9.Text = "操作密码：";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.OrangeRed;
            this.myLabel8.Location = new System.Drawing.Point(628, 207);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.TabIndex = 214;
            this.myLabel8.Text = "账号：";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = System.Drawing.Color.OrangeRed;
            this.myLabel7.Location = new System.Drawing.Point(612, 180);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 214;
            this.myLabel7.Text = "客户号：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(558, 153);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(95, 12);
            this.myLabel6.TabIndex = 214;
            this.myLabel6.Text = "DLL初始化左边：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Green;
            this.myLabel4.Location = new System.Drawing.Point(558, 100);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(95, 12);
            this.myLabel4.TabIndex = 214;
            this.myLabel4.Text = "查看条码左边：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(558, 127);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(95, 12);
            this.myLabel5.TabIndex = 214;
            this.myLabel5.Text = "DLL初始化上边：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Green;
            this.myLabel3.Location = new System.Drawing.Point(558, 73);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(95, 12);
            this.myLabel3.TabIndex = 214;
            this.myLabel3.Text = "查看条码上边：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(16, 20);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(71, 12);
            this.myLabel10.TabIndex = 214;
            this.myLabel10.Text = "打印文件夹：";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(600, 46);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 214;
            this.myLabel1.Text = "第1页：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carpwd
            // 
            this.carpwd.Border.Class = "TextBoxBorder";
            this.carpwd.ForeColor = System.Drawing.Color.OrangeRed;
            this.carpwd.Location = new System.Drawing.Point(657, 231);
            this.carpwd.Name = "carpwd";
            this.carpwd.Number = false;
            this.carpwd.PasswordChar = '*';
            this.carpwd.Size = new System.Drawing.Size(258, 21);
            this.carpwd.TabIndex = 80;
            // 
            // userpwd
            // 
            this.userpwd.Border.Class = "TextBoxBorder";
            this.userpwd.ForeColor = System.Drawing.Color.OrangeRed;
            this.userpwd.Location = new System.Drawing.Point(657, 204);
            this.userpwd.Name = "userpwd";
            this.userpwd.Number = false;
            this.userpwd.PasswordChar = '*';
            this.userpwd.Size = new System.Drawing.Size(258, 21);
            this.userpwd.TabIndex = 70;
            // 
            // userno
            // 
            this.userno.Border.Class = "TextBoxBorder";
            this.userno.ForeColor = System.Drawing.Color.OrangeRed;
            this.userno.Location = new System.Drawing.Point(657, 177);
            this.userno.Name = "userno";
            this.userno.Number = false;
            this.userno.Size = new System.Drawing.Size(258, 21);
            this.userno.TabIndex = 60;
            // 
            // fxY
            // 
            this.fxY.Border.Class = "TextBoxBorder";
            this.fxY.ForeColor = System.Drawing.Color.Blue;
            this.fxY.Location = new System.Drawing.Point(657, 150);
            this.fxY.Name = "fxY";
            this.fxY.Number = false;
            this.fxY.Size = new System.Drawing.Size(258, 21);
            this.fxY.TabIndex = 50;
            this.fxY.Text = "1";
            // 
            // fxX
            // 
            this.fxX.Border.Class = "TextBoxBorder";
            this.fxX.ForeColor = System.Drawing.Color.Blue;
            this.fxX.Location = new System.Drawing.Point(657, 124);
            this.fxX.Name = "fxX";
            this.fxX.Number = false;
            this.fxX.Size = new System.Drawing.Size(258, 21);
            this.fxX.TabIndex = 40;
            this.fxX.Text = "1";
            // 
            // txtY
            // 
            this.txtY.Border.Class = "TextBoxBorder";
            this.txtY.ForeColor = System.Drawing.Color.Green;
            this.txtY.Location = new System.Drawing.Point(657, 97);
            this.txtY.Name = "txtY";
            this.txtY.Number = false;
            this.txtY.Size = new System.Drawing.Size(258, 21);
            this.txtY.TabIndex = 30;
            this.txtY.Text = "0.1";
            // 
            // txtX
            // 
            this.txtX.Border.Class = "TextBoxBorder";
            this.txtX.ForeColor = System.Drawing.Color.Green;
            this.txtX.Location = new System.Drawing.Point(657, 70);
            this.txtX.Name = "txtX";
            this.txtX.Number = false;
            this.txtX.Size = new System.Drawing.Size(258, 21);
            this.txtX.TabIndex = 20;
            this.txtX.Text = "0.1";
            // 
            // pdfpath
            // 
            this.pdfpath.Border.Class = "TextBoxBorder";
            this.pdfpath.Location = new System.Drawing.Point(91, 17);
            this.pdfpath.Name = "pdfpath";
            this.pdfpath.Number = false;
            this.pdfpath.Size = new System.Drawing.Size(807, 21);
            this.pdfpath.TabIndex = 10;
            // 
            // myTextBox1
            // 
            this.myTextBox1.Border.Class = "TextBoxBorder";
            this.myTextBox1.Location = new System.Drawing.Point(657, 43);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Number = false;
            this.myTextBox1.Size = new System.Drawing.Size(258, 21);
            this.myTextBox1.TabIndex = 10;
            this.myTextBox1.Text = "以下项目请谨慎修改，否则会海关报关系统无法正常使用";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(Pic_logo2);
            this.groupBox1.Location = new System.Drawing.Point(286, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 391);
            this.groupBox1.TabIndex = 212;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 海关专用章 ";
            // 
            // Pic_logo2
            // 
            Pic_logo2.Location = new System.Drawing.Point(12, 15);
            Pic_logo2.Name = "Pic_logo2";
            Pic_logo2.Size = new System.Drawing.Size(247, 367);
            Pic_logo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            Pic_logo2.TabIndex = 0;
            Pic_logo2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(Pic_logo);
            this.groupBox4.Location = new System.Drawing.Point(13, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(267, 391);
            this.groupBox4.TabIndex = 212;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " 对外签章 ";
            // 
            // Pic_logo
            // 
            Pic_logo.Location = new System.Drawing.Point(12, 15);
            Pic_logo.Name = "Pic_logo";
            Pic_logo.Size = new System.Drawing.Size(247, 367);
            Pic_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            Pic_logo.TabIndex = 0;
            Pic_logo.TabStop = false;
            // 
            // CustomsUrl
            // 
            this.CustomsUrl.Border.Class = "TextBoxBorder";
            this.CustomsUrl.Location = new System.Drawing.Point(657, 285);
            this.CustomsUrl.Name = "CustomsUrl";
            this.CustomsUrl.Number = false;
            this.CustomsUrl.Size = new System.Drawing.Size(258, 21);
            this.CustomsUrl.TabIndex = 10;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(564, 288);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(89, 12);
            this.myLabel11.TabIndex = 214;
            this.myLabel11.Text = "海关发送地址：";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FxtUrl
            // 
            this.FxtUrl.Border.Class = "TextBoxBorder";
            this.FxtUrl.Location = new System.Drawing.Point(657, 312);
            this.FxtUrl.Name = "FxtUrl";
            this.FxtUrl.Number = false;
            this.FxtUrl.Size = new System.Drawing.Size(258, 21);
            this.FxtUrl.TabIndex = 10;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(564, 315);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(89, 12);
            this.myLabel12.TabIndex = 214;
            this.myLabel12.Text = "发送方服务器：";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmDownSetUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(932, 505);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmDownSetUp";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.FrmDownSetUp_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_logo2)).EndInit();
            groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox Pic_logo;
        private MyPanel MyPanel;
        private MyTextBox myTextBox1;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyButton Btn_Close;
        private MyButton Btn_Seal;
        private MyButton Btn_Save;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private MyTextBox txtY;
        private MyTextBox txtX;
        private MyLabel myLabel6;
        private MyLabel myLabel5;
        private MyTextBox fxY;
        private MyTextBox fxX;
        private MyButton Btn_Seal2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox Pic_logo2;
        private MyLabel myLabel7;
        private MyTextBox userno;
        private MyLabel myLabel9;
        private MyLabel myLabel8;
        private MyTextBox carpwd;
        private MyTextBox userpwd;
        private MyLabel myLabel10;
        private MyTextBox pdfpath;
        private MyButton Btn_CustomsPath;
        private MyLabel myLabel12;
        private MyLabel myLabel11;
        private MyTextBox FxtUrl;
        private MyTextBox CustomsUrl;

    }
}
