/*
 * Shows a red bold heading and a read-only, scrolling detail text, both set by the constructor.
 * The one OK button is both the accept and the cancel button, so Enter and Esc also close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// Shows an error that a screen caught: the heading it gives (a message or an error code) and the
    /// exception's message beneath it.
    /// </summary>
    public class FrmShowError : FrmBase
    {
        private Label Lbl_Title;
        private TextBox Txt_Detail;
        private MyButton Btn_Ok;

        public FrmShowError(string arg_title, string arg_detail)
        {
            InitializeComponent();
            Lbl_Title.Text = arg_title;
            Txt_Detail.Text = arg_detail;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Lbl_Title = new Label();
            Txt_Detail = new TextBox();
            Btn_Ok = new MyButton();
            SuspendLayout();
            Lbl_Title.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            Lbl_Title.ForeColor = Color.Red;
            Lbl_Title.Location = new Point(12, 9);
            Lbl_Title.Name = "Lbl_Title";
            Lbl_Title.Size = new Size(456, 40);
            Lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
            Txt_Detail.Location = new Point(12, 52);
            Txt_Detail.Multiline = true;
            Txt_Detail.Name = "Txt_Detail";
            Txt_Detail.ReadOnly = true;
            Txt_Detail.ScrollBars = ScrollBars.Vertical;
            Txt_Detail.Size = new Size(456, 150);
            Txt_Detail.TabStop = false;
            Btn_Ok.Location = new Point(410, 210);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(58, 25);
            Btn_Ok.Text = "确定";
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Ok;
            ClientSize = new Size(480, 245);
            Controls.Add(Btn_Ok);
            Controls.Add(Lbl_Title);
            Controls.Add(Txt_Detail);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmShowError";
            StartPosition = FormStartPosition.CenterParent;
            Text = "错误信息";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
