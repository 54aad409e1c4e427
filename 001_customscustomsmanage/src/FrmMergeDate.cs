/*
 * Lets the user pick one date in a small dialog. The field starts at today's date, and dropping it
 * down opens a calendar popup placed next to it. OK checks the text and rewrites it as yyyy/MM/dd,
 * stores it in MergeDate and sets DialogResult.OK. Close leaves MergeDate as the empty string set
 * in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    public class FrmMergeDate : FrmBase
    {
        /// <summary>
        /// Empty until OK succeeds; after that it holds the rewritten date text.
        /// </summary>
        public string MergeDate;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyComBox declarationdate;

        public FrmMergeDate()
        {
            InitializeComponent();
            MergeDate = "";
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty field keeps the dialog open, moves focus back to the combo and shows a
                // message.
                if (declarationdate.Text == "")
                {
                    this.ActiveControl = declarationdate;
                    BaseOp.Msg("急送料業種が選択されていません。");
                    return;
                }
                // Any text DateTime.Parse accepts is rewritten with zero-padded month and day; the
                // "/" takes the current culture's date separator.
                declarationdate.Text = DateTime.Parse(declarationdate.Text).ToString("yyyy/MM/dd");
            }
            catch (Exception)
            {

                // A parse failure clears the field and refocuses it so the user can type the date
                // again.
                declarationdate.Text = "";
                this.ActiveControl = declarationdate;
                BaseOp.Msg("入力した日付は正しくないです。");
                return;
            }
            MergeDate = declarationdate.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 日期选择器
        /// </summary>
        public static void SelectDate(System.Windows.Forms.ComboBox arg_combox)
        {
            FrmDate frmData = new FrmDate(arg_combox);
            int x;
            int y;


            System.Drawing.Point point = arg_combox.Parent.PointToScreen(arg_combox.Location);
            x = point.X;
            y = point.Y + arg_combox.Height;
            // The popup is right-aligned with the combo if it would pass the working area's right
            // edge; e.g. combo at x=900, width 176, popup 300, screen 1024: 1200>1024, so x=776.
            if (point.X + frmData.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
            {
                x = point.X - frmData.Width + arg_combox.Width;
            }
            // The popup opens above the combo if it would pass the bottom edge.
            if (point.Y + arg_combox.Height + frmData.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
            {
                y = point.Y - frmData.Height;
            }
            frmData.Location = new System.Drawing.Point(x, y);
            // Making the combo's form the owner keeps the popup in front of the dialog.
            frmData.Owner = arg_combox.FindForm();
            frmData.Show();
            SendKeys.Send("{F2}"); //弹出日历时，先让日历选择日期为空。
        }

        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            SelectDate(declarationdate);
        }

        private void FrmMergeDate_Load(object sender, EventArgs e)
        {
            declarationdate.Text = DateTime.Now.ToString("yyyy/MM/dd");
        }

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.declarationdate = new MyControls.MyComBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.groupBox1.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.declarationdate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // declarationdate
            // 
            this.declarationdate.DisplayField = "";
            this.declarationdate.DisplayMember = "";
            this.declarationdate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declarationdate.Dt = null;
            this.declarationdate.ForeColor = System.Drawing.Color.Black;
            this.declarationdate.FormattingEnabled = true;
            this.declarationdate.IsExists = true;
            this.declarationdate.ItemHeight = 15;
            this.declarationdate.Location = new System.Drawing.Point(80, 26);
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.PopAutosize = true;
            this.declarationdate.SetColName = "";
            this.declarationdate.SetFilterCol = "";
            this.declarationdate.Size = new System.Drawing.Size(176, 21);
            this.declarationdate.TabIndex = 81;
            this.declarationdate.DropDown += new System.EventHandler(this.declarationdate_DropDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(107, 85);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(73, 23);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(187, 85);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(73, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(307, 122);
            this.MyPanel.TabIndex = 2;
            // 
            // FrmMergeDate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(309, 149);
            this.Controls.Add(this.MyPanel);
            this.Name = "FrmMergeDate";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmMergeDate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
