/*
 * Dialog that prompts for one text value, with the label picked from the constructor argument: a
 * value equal to the field's default shows that text, any other value shows the alternate label.
 * OK refuses empty input, then stores the text in the public Status field and returns
 * DialogResult.OK, so a caller should read Status only after that result. Closing leaves Status
 * empty.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace customs.customsmanage
{
    /// <summary>
    /// 客户设置
    /// </summary>
    public partial class FrmSetCustomStstus : FrmBase
    {

        public string Status = "";
        private string Stype = "企业性质";
        public FrmSetCustomStstus(string arg_type)
        {
            InitializeComponent();
            Stype = arg_type;

        }

        private void FrmSetCustomStstus_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txt;

            if (Stype == "企业性质")
            {
                lbl_Status.Text = "企业性质";
            }
            else
            {
                lbl_Status.Text = "企业经营类型";
            }
 
           

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Only the empty string is refused; whitespace-only input passes and is stored as
            // typed.
            if (txt.Text == "")
            {
                BaseOp.Msg("请输入" + lbl_Status.Text);
                this.ActiveControl = txt;
                return;
            }

            Status = txt.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
