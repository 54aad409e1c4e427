using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 查询: the query dialog of the checking lists (FrmCheckApprove, FrmHzCustoms, FrmAppChangeBillList). OK leaves the
    /// conditions in ls_where, on the list's columns (bare names); values are written into it as quoted text.
    /// </summary>
    public class FrmCustomQry : Form
    {
        /// <summary>The conditions chosen, joined by and; empty where none is.</summary>
        public string ls_where = "";

        public FrmCustomQry(string arg_stype)
        {
            QueryDialogs.Column(this, "查询", true, new string[] { "numerical_no", "内部编号", "customsno", "报关单号", "client_name", "客户名称", "consigner", "收发货人", "goodsname", "货物名称", "tradeunit", "经营单位" },
                270, "declarationdate >= '{0}' and declarationdate <= '{1}'", "", delegate (List<string> where) { ls_where = string.Join(" and ", where); });
        }
    }
}
