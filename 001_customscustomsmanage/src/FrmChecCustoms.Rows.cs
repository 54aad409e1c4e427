namespace customs.customsmanage
{
    public partial class FrmChecCustoms : FrmBase
    {
        private void Btn_UpRow_Click(object sender, System.EventArgs e)
        {
            if (this.CustomsDetailBinding.Position >= 0)
            {
                this.CustomsDetailBinding.Position -= 1;
                this.ActiveControl = this.goodname;
            }
        }

        private void Btn_DownRow_Click(object sender, System.EventArgs e)
        {
            if (this.CustomsDetailBinding.Position <= this.CustomsDetailBinding.Count)
            {
                this.CustomsDetailBinding.Position += 1;
                this.ActiveControl = this.goodname;
            }
        }

        private void Cks_History_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.CheckBox)Cks_History).Checked)
            {
                BaseOp.WriteIniData(Setting.StaffsetPath, "History", "1");
            }
            else
            {
                BaseOp.WriteIniData(Setting.StaffsetPath, "History", "0");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
