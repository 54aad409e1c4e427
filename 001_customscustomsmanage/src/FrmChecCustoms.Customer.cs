using System.Data;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// The members of the declaration check editor that its other pieces call and none of them has.
    /// </summary>
    public partial class FrmChecCustoms : FrmBase
    {
        /// <summary>
        /// 单位下拉: the shared companies (BaseOp.SelectCs) for the declaring-unit selector that several fields share.
        /// </summary>
        private void SelectCs()
        {
            InputCode.Dt = BaseOp.SelectCs();
        }

        /// <summary>
        /// 手册/账册编号: the filing numbers of the goods library of the trade mode.
        /// </summary>
        private void GetHandNo()
        {
            filingno.Dt = BaseOp.GetDt("select distinct filingno from customs_l_itemproduct where subtype = @s and filingno <> ''", "@s", Subtype);
        }

        /// <summary>
        /// The document type of the bill (CustomsDocType) shown in the title; arg_changed: set by the user (not by loading).
        /// </summary>
        private void SetCusText(string arg_cusdoctype, bool arg_changed)
        {
            string ls_name = BaseOp.CodeName("CustomsDocType", arg_cusdoctype);
            if (ls_name != "")
                this.Text = ls_name;
            if (arg_changed)
                DataChanged = true;
        }

        /// <summary>
        /// The declaration relation (DeclTrnRelCd) of the bill; arg_changed: set by the user (not by loading).
        /// </summary>
        private void SetCusRelate(string arg_code, bool arg_changed)
        {
            if (arg_changed)
                DataChanged = true;
        }

        private void DclcusFlag_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            CustomsBinding.EndCurrentEdit();
        }

        private void DclcusTypeCd_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            CustomsBinding.EndCurrentEdit();
        }
    }
}
