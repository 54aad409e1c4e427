/*
 * A settings dialog that loads the non-deleted rows of j_pub_recept and binds four check boxes to
 * flag columns of the current row. On OK, it commits the edits and passes the table to
 * BaseOp.SaveRow. Load must run before OK, because it sets both the table and the binding manager
 * that OK uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.setsystem
{
    public class FrmSysArg : FrmBase
    {
        private DataTable Mytable;
        BindingManagerBase MyBinding;
        private IContainer components;
        private MyButton mybutton1;
        private MyPanel MyPanel;
        private MyCheckBox isSp;
        private MyButton Btn_OK;
        private MyCheckBox isCheckTruckno;
        private MyCheckBox isFileTis;
        private MyCheckBox isYanz;

        public FrmSysArg()
        {
            InitializeComponent();
        }
        private void FrmSysArg_Load(object sender, EventArgs e)
        {

            // isnull(isdel,0)=0 keeps rows whose isdel is null or zero.
            string sql = "select  * from j_pub_recept where isnull(isdel,0)=0";
            Mytable = BaseOp.GetDt(sql);
            isSp.DataBindings.Clear();
            isSp.DataBindings.Add(new Binding("Checked", Mytable, "isshangp"));
            isCheckTruckno.DataBindings.Clear();
            isCheckTruckno.DataBindings.Add(new Binding("Checked", Mytable, "ischecktruckno"));
            isFileTis.DataBindings.Clear();
            isFileTis.DataBindings.Add(new Binding("Checked", Mytable, "isfiletis"));
            isYanz.DataBindings.Clear();
            isYanz.DataBindings.Add(new Binding("Checked", Mytable, "isyanz"));
            // This is the same manager the check-box bindings use, so OK can commit their pending
            // edits.
            MyBinding = this.BindingContext[Mytable];
        }
       
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            
            // Without this, the last check-box change may not reach the row before saving.
            MyBinding.EndCurrentEdit();
            // A result of zero or more closes the dialog; a negative result shows the failure
            // message and keeps it open.
            if (BaseOp.SaveRow(Mytable, "j_pub_recept", "") >= 0) this.Close();
            else BaseOp.Msg("设置失败！");
        }               
        
        private void mybutton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mybutton1 = new MyButton();
            this.MyPanel = new MyPanel();
            this.isFileTis = new MyCheckBox();
            this.isCheckTruckno = new MyCheckBox();
            this.isSp = new MyCheckBox();
            this.Btn_OK = new MyButton();
            this.isYanz = new MyCheckBox();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mybutton1
            // 
            this.mybutton1.AccessibleRole = AccessibleRole.PushButton;
            this.mybutton1.BackColor = Color.FromArgb(239, 239, 239);
            this.mybutton1.ForeColor = Color.Black;
            this.mybutton1.Location = new Point(298, 110);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new Size(58, 25);
            this.mybutton1.TabIndex = 0;
            this.mybutton1.Text = "关闭";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new EventHandler(this.mybutton1_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.isYanz);
            this.MyPanel.Controls.Add(this.isFileTis);
            this.MyPanel.Controls.Add(this.isCheckTruckno);
            this.MyPanel.Controls.Add(this.isSp);
            this.MyPanel.Controls.Add(this.Btn_OK);
            this.MyPanel.Controls.Add(this.mybutton1);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(382, 147);
            this.MyPanel.TabIndex = 1;
            // 
            // isFileTis
            // 
            this.isFileTis.AutoSize = true;
            this.isFileTis.BaseColor = Color.FromArgb(51, 161, 224);
            this.isFileTis.Location = new Point(20, 57);
            this.isFileTis.Name = "isfiletis";
            this.isFileTis.Size = new Size(156, 16);
            this.isFileTis.TabIndex = 1;
            this.isFileTis.Text = "文件提示";
            this.isFileTis.UseVisualStyleBackColor = true;
            // 
            // isCheckTruckno
            // 
            this.isCheckTruckno.AutoSize = true;
            this.isCheckTruckno.BaseColor = Color.FromArgb(51, 161, 224);
            this.isCheckTruckno.Location = new Point(20, 22);
            this.isCheckTruckno.Name = "ischecktruckno";
            this.isCheckTruckno.Size = new Size(120, 16);
            this.isCheckTruckno.TabIndex = 1;
            this.isCheckTruckno.Text = "检查车牌号";
            this.isCheckTruckno.UseVisualStyleBackColor = true;
            // 
            // isSp
            // 
            this.isSp.AutoSize = true;
            this.isSp.BaseColor = Color.FromArgb(51, 161, 224);
            this.isSp.Location = new Point(194, 22);
            this.isSp.Name = "isshangp";
            this.isSp.Size = new Size(96, 16);
            this.isSp.TabIndex = 1;
            this.isSp.Text = "商品";
            this.isSp.UseVisualStyleBackColor = true;
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_OK.BackColor = Color.FromArgb(239, 239, 239);
            this.Btn_OK.ForeColor = Color.Black;
            this.Btn_OK.Location = new Point(236, 110);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(58, 25);
            this.Btn_OK.TabIndex = 0;
            this.Btn_OK.Text = "确定";
            this.Btn_OK.UseVisualStyleBackColor = false;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // isYanz
            // 
            this.isYanz.AutoSize = true;
            this.isYanz.BackColor = Color.Transparent;
            this.isYanz.BaseColor = Color.FromArgb(51, 161, 224);
            this.isYanz.Location = new Point(194, 57);
            this.isYanz.Name = "isyanz";
            this.isYanz.Size = new Size(168, 16);
            this.isYanz.TabIndex = 2;
            this.isYanz.Text = "验证";
            this.isYanz.UseVisualStyleBackColor = false;
            // 
            // FrmSysArg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(384, 174);
            this.Controls.Add(this.MyPanel);
            this.Name = "FrmSysArg";
            this.Text = "系统参数";
            this.Load += new EventHandler(this.FrmSysArg_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
