/*
 * Modal prompt that reads a non-empty value from TxtSortNo and hands it back through the public
 * SortNo field. OK sets DialogResult.OK only after validation, so callers should check it before
 * reading SortNo.
 */
using System;
using System.Windows.Forms;
namespace customs.customsmanage
{
    public partial class FrmSetItemNo : FrmBase
    {
        public string SortNo;
        public FrmSetItemNo()
        {
            // Stays empty unless OK succeeds.
            SortNo = "";
            InitializeComponent();
        }

        private void FrmSetItemNo_Load(object sender, EventArgs e)
        {
            this.ActiveControl = TxtSortNo;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; whitespace-only text passes.
            if (TxtSortNo.Text == "")
            {
                BaseOp.Msg(ProtectedStrings.Decoder.Get(82674));
                this.ActiveControl = TxtSortNo;
                return;
            }
            // One fixed substring is replaced by another before storing.
            SortNo = TxtSortNo.Text.Replace(ProtectedStrings.Decoder.Get(63408), ProtectedStrings.Decoder.Get(61054));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
