/*
 * Dialog that edits a remark string holding seven semicolon-separated "0"/"1" flags, each bound to
 * one checkbox. The constructor parses the incoming string into checkbox states. OK rebuilds the
 * string in the same order, stores it in CusRemark and returns DialogResult.OK, so the caller
 * reads CusRemark after the dialog closes. The read-only flag disables the checkbox panel and the
 * OK button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public class FrmCusRemark : FrmBase
    {
        /// <summary>
        /// Holds the string passed in and, after OK, the rebuilt one.
        /// </summary>
        public string CusRemark = "";

        private System.ComponentModel.IContainer components = null;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;
        private MyPanel MyPanel;
        private MyCheckBox Chk_dbfx;
        private MyCheckBox Chk_zbzj;
        private MyCheckBox Chk_zzbs;
        private MyCheckBox Chk_sdwzh;
        private MyCheckBox Chk_syzz;
        private MyCheckBox Chk_kjdshwc;
        private MyCheckBox Chk_tstd;
        private Panel LayoutPanel;

        public FrmCusRemark(string arg_CusRemark,bool arg_bool)
        {
            InitializeComponent();

            CusRemark = arg_CusRemark;

            try
            {
                // An empty string leaves every box unchecked.
                if (CusRemark.Length > 0)
                { 
                   // Only an exact "1" checks a box. If the string has fewer than seven parts,
                   // indexing past the end throws and the empty catch stops parsing. For example,
                   // "1;0;1" checks Chk_sdwzh and Chk_zbzj and leaves the rest unchecked.
                   string[] List = CusRemark.Split(';');
                   if (List[0]== "1")
                   {
                       Chk_sdwzh.Checked = true;
                   }
                   if (List[1] == "1")
                   {
                       Chk_zzbs.Checked = true;
                   }
                   if (List[2] == "1")
                   {
                       Chk_zbzj.Checked = true;
                   }
                   if (List[3] == "1")
                   {
                       Chk_dbfx.Checked = true;
                   }
                   if (List[4] == "1")
                   {
                       Chk_syzz.Checked = true;
                   }
                   if (List[5] == "1")
                   {
                       Chk_kjdshwc.Checked = true;
                   }
                   if (List[6] == "1")
                   {
                       Chk_tstd.Checked = true;
                   }
                }
            }
            catch { }
            // Disabling the container greys out every checkbox at once. Disabling OK means
            // CusRemark cannot be overwritten in this mode.
            if (arg_bool)
            {
                LayoutPanel.Enabled = false;
                Btn_Ok.Enabled = false;
            }
        }

        private void FrmCusRemark_Load(object sender, EventArgs e)
        {
            DataTable SDT = new DataTable();

        }


        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string a = "0";
            string b = "0";
            string c = "0";
            string d = "0";
            string f = "0";
            string g = "0";
            string h = "0";
            if (Chk_sdwzh.Checked == true)
            {
                a = "1";
            }
            if (Chk_zzbs.Checked == true)
            {
                b = "1";
            }
            if (Chk_zbzj.Checked == true)
            {
                c = "1";
            }
            if (Chk_dbfx.Checked == true)
            {
                d = "1";
            }
            if (Chk_syzz.Checked == true)
            {
                f = "1";
            }
            if (Chk_kjdshwc.Checked == true)
            {
                g = "1";
            }
            if (Chk_tstd.Checked == true)
            {
                h = "1";
            }
            // The order must match the constructor's parse order. For example, with only Chk_sdwzh
            // and Chk_tstd checked, this gives "1;0;0;0;0;0;1".
            CusRemark = a + ";" + b + ";" + c + ";" + d + ";"+f+";"+g+";"+h;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, so CusRemark keeps the value passed in.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Chk_tstd and Chk_kjdshwc start disabled, so the user cannot change the last two flags.
        /// They still show the parsed values and are written back unchanged on OK.
        /// </summary>
        private void InitializeComponent()
        {
            Btn_Ok = new MyButton();
            Btn_Close = new MyButton();
            MyPanel = new MyPanel();
            LayoutPanel = new Panel();
            Chk_tstd = new MyCheckBox();
            Chk_kjdshwc = new MyCheckBox();
            Chk_dbfx = new MyCheckBox();
            Chk_zbzj = new MyCheckBox();
            Chk_zzbs = new MyCheckBox();
            Chk_sdwzh = new MyCheckBox();
            Chk_syzz = new MyCheckBox();
            MyPanel.SuspendLayout();
            LayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // Btn_Ok
            // 
            Btn_Ok.BackColor = Color.Transparent;
            Btn_Ok.Location = new Point(355, 173);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(58, 25);
            Btn_Ok.TabIndex = 3;
            Btn_Ok.Text = "";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.Location = new Point(416, 173);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 25);
            Btn_Close.TabIndex = 4;
            Btn_Close.TabStop = false;
            Btn_Close.Text = "";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            // 
            // MyPanel
            // 
            MyPanel.BackColor = Color.WhiteSmoke;
            MyPanel.Controls.Add(LayoutPanel);
            MyPanel.Controls.Add(Btn_Close);
            MyPanel.Controls.Add(Btn_Ok);
            MyPanel.Dock = DockStyle.Fill;
            MyPanel.ForeColor = Color.Black;
            MyPanel.Location = new Point(1, 26);
            MyPanel.Name = "MyPanel";
            MyPanel.ShowBorder = true;
            MyPanel.Size = new Size(502, 222);
            MyPanel.TabIndex = 5;
            // 
            // LayoutPanel
            // 
            LayoutPanel.Controls.Add(Chk_tstd);
            LayoutPanel.Controls.Add(Chk_kjdshwc);
            LayoutPanel.Controls.Add(Chk_dbfx);
            LayoutPanel.Controls.Add(Chk_zbzj);
            LayoutPanel.Controls.Add(Chk_zzbs);
            LayoutPanel.Controls.Add(Chk_sdwzh);
            LayoutPanel.Controls.Add(Chk_syzz);
            LayoutPanel.Location = new Point(20, 32);
            LayoutPanel.Name = "LayoutPanel";
            LayoutPanel.Size = new Size(463, 110);
            LayoutPanel.TabIndex = 7;
            // 
            // Chk_tstd
            // 
            Chk_tstd.AutoSize = true;
            Chk_tstd.BaseColor = Color.DodgerBlue;
            Chk_tstd.Enabled = false;
            Chk_tstd.Location = new Point(257, 60);
            Chk_tstd.Margin = new Padding(10, 3, 10, 3);
            Chk_tstd.Name = "Chk_tstd";
            Chk_tstd.Size = new Size(72, 16);
            Chk_tstd.TabIndex = 5;
            Chk_tstd.Text = "";
            Chk_tstd.UseVisualStyleBackColor = true;
            // 
            // Chk_kjdshwc
            // 
            Chk_kjdshwc.AutoSize = true;
            Chk_kjdshwc.BaseColor = Color.DodgerBlue;
            Chk_kjdshwc.Enabled = false;
            Chk_kjdshwc.Location = new Point(127, 60);
            Chk_kjdshwc.Margin = new Padding(10, 3, 10, 3);
            Chk_kjdshwc.Name = "Chk_kjdshwc";
            Chk_kjdshwc.Size = new Size(108, 16);
            Chk_kjdshwc.TabIndex = 5;
            Chk_kjdshwc.Text = "";
            Chk_kjdshwc.UseVisualStyleBackColor = true;
            // 
            // Chk_dbfx
            // 
            Chk_dbfx.AutoSize = true;
            Chk_dbfx.BaseColor = Color.DodgerBlue;
            Chk_dbfx.Location = new Point(10, 60);
            Chk_dbfx.Margin = new Padding(10, 3, 10, 3);
            Chk_dbfx.Name = "Chk_dbfx";
            Chk_dbfx.Size = new Size(102, 16);
            Chk_dbfx.TabIndex = 5;
            Chk_dbfx.Text = "";
            Chk_dbfx.UseVisualStyleBackColor = true;
            // 
            // Chk_zbzj
            // 
            Chk_zbzj.AutoSize = true;
            Chk_zbzj.BaseColor = Color.DodgerBlue;
            Chk_zbzj.Location = new Point(371, 18);
            Chk_zbzj.Margin = new Padding(10, 3, 10, 3);
            Chk_zbzj.Name = "Chk_zbzj";
            Chk_zbzj.Size = new Size(72, 16);
            Chk_zbzj.TabIndex = 5;
            Chk_zbzj.Text = "";
            Chk_zbzj.UseVisualStyleBackColor = true;
            // 
            // Chk_zzbs
            // 
            Chk_zzbs.AutoSize = true;
            Chk_zzbs.BaseColor = Color.DodgerBlue;
            Chk_zzbs.Location = new Point(127, 18);
            Chk_zzbs.Margin = new Padding(10, 3, 10, 3);
            Chk_zzbs.Name = "Chk_zzbs";
            Chk_zzbs.Size = new Size(72, 16);
            Chk_zzbs.TabIndex = 5;
            Chk_zzbs.Text = "";
            Chk_zzbs.UseVisualStyleBackColor = true;
            // 
            // Chk_sdwzh
            // 
            Chk_sdwzh.AutoSize = true;
            Chk_sdwzh.BaseColor = Color.DodgerBlue;
            Chk_sdwzh.Location = new Point(10, 18);
            Chk_sdwzh.Margin = new Padding(10, 3, 10, 3);
            Chk_sdwzh.Name = "Chk_sdwzh";
            Chk_sdwzh.Size = new Size(102, 16);
            Chk_sdwzh.TabIndex = 5;
            Chk_sdwzh.Text = "";
            Chk_sdwzh.UseVisualStyleBackColor = true;
            // 
            // Chk_syzz
            // 
            Chk_syzz.AutoSize = true;
            Chk_syzz.BaseColor = Color.DodgerBlue;
            Chk_syzz.Location = new Point(257, 18);
            Chk_syzz.Margin = new Padding(10, 3, 10, 3);
            Chk_syzz.Name = "Chk_syzz";
            Chk_syzz.Size = new Size(108, 16);
            Chk_syzz.TabIndex = 5;
            Chk_syzz.Text = "";
            Chk_syzz.UseVisualStyleBackColor = true;
            // 
            // FrmCusRemark
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(110, 160, 200);
            ClientSize = new Size(504, 249);
            Controls.Add(MyPanel);
            MinimizeBox = false;
            Name = "FrmCusRemark";
            Text = "";
            Load += new EventHandler(FrmCusRemark_Load);
            MyPanel.ResumeLayout(false);
            LayoutPanel.ResumeLayout(false);
            LayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
