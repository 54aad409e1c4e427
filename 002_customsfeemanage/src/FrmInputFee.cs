using System;
using System.Windows.Forms;

namespace customs.feemanage
{
    /// <summary>
    /// 代垫费用录入: enters one advance payment (代付) of a business bill as a fee line (customsfee, isdf Y).
    /// </summary>
    public partial class FrmInputFee : FrmBase
    {
        long Customsid = 0;
        string Feetype = "";

        /// <summary>
        /// 代垫费用录入
        /// </summary>
        /// <param name="arg_customsid">the bill's customsid</param>
        /// <param name="arg_feetype">the payable kind of fee of the opening list</param>
        public FrmInputFee(long arg_customsid, string arg_feetype)
        {
            InitializeComponent();
            Customsid = arg_customsid;
            Feetype = arg_feetype;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            decimal ldec_amount;
            if (feename.Text.Trim() == "")
            {
                BaseOp.Msg("费用名称不能为空！");
                return;
            }
            if (!decimal.TryParse(amount.Text.Trim(), out ldec_amount))
            {
                BaseOp.Msg("请输入正确的金额！");
                this.ActiveControl = amount;
                return;
            }
            ComputeCustomsFee.Book(Customsid, Feetype, feename.Text.Trim(), ldec_amount, currency.Text.Trim(), client_no.Text.Trim(), "Y", remarks.Text);
            BaseOp.OpenSaved();
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
