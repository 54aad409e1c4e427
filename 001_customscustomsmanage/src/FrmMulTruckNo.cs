/*
 * Splits the typed text into truck numbers. If any remain, it returns them in Txt, without
 * duplicates and joined by ",", with DialogResult OK. Otherwise it warns and the dialog stays
 * open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 多车牌号 (FrmTruckQry): truck numbers, one a line (or pasted separated by , or spaces); OK hands them back in Txt,
    /// separated by ",".
    /// </summary>
    public class FrmMulTruckNo : FrmBase
    {
        public string Txt = "";

        private TextBox TruckNos;
        private MyButton btn_ok;
        private MyButton btn_close;

        public FrmMulTruckNo()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Separators include the ASCII and the full-width comma, and RemoveEmptyEntries drops
            // the blanks left by CRLF pairs and repeated spaces, so "A1\r\n\r\nB2, C3" gives A1,
            // B2 and C3.
            string[] nos = TruckNos.Text.Split(new[] { '\r', '\n', ',', '，', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (nos.Length == 0)
            {
                BaseOp.Msg("请输入车牌号！");
                return;
            }
            // Distinct keeps first occurrences in order and compares case-sensitively, so
            // "B2,A1,B2" becomes "B2,A1", while "a1" and "A1" both stay.
            Txt = string.Join(",", nos.Select(n => n.Trim()).Distinct().ToArray());
            DialogResult = DialogResult.OK;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Controls.Add(new Label { Text = "车牌号（每行一个）", AutoSize = true, Location = new Point(12, 10) });
            TruckNos = new TextBox { Name = "TruckNos", Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Location = new Point(12, 30), Size = new Size(260, 200), TabIndex = 0 };
            btn_ok = new MyButton { Name = "btn_ok", Text = "确定(&O)", Location = new Point(96, 240), Size = new Size(85, 27), TabIndex = 1 };
            btn_ok.Click += btn_ok_Click;
            btn_close = new MyButton { Name = "btn_close", Text = "取消(&X)", Location = new Point(187, 240), Size = new Size(85, 27), TabIndex = 2 };
            btn_close.Click += btn_close_Click;
            Controls.Add(TruckNos);
            Controls.Add(btn_ok);
            Controls.Add(btn_close);
            CancelButton = btn_close;
            ClientSize = new Size(284, 280);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMulTruckNo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "多车牌号";
            ResumeLayout(false);
        }
    }
}
