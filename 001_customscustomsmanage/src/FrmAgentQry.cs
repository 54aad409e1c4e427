namespace customs.customsmanage
{
    /// <summary>
    /// Search dialog of FrmAgentList 代理报关单: the list reads ls_where after OK.
    /// </summary>
    public class FrmAgentQry : FrmQryBoxes
    {
        public FrmAgentQry(string arg_type)
            : base("代理报关单查询", "编号：numerical_no like '{0}%'", "客户名称：clientname like '%{0}%'", "经营单位：tradeunit like '%{0}%'", "报关单号：customsno like '{0}%'", "贸易方式：trademethod = '{0}'",
                "商品名称：goodsname like '%{0}%'", "出口日期从：exportdate >= '{0}'", "至：exportdate <= '{0}'", "申报日期从：declarationdate >= '{0}'", "至：declarationdate <= '{0}'")
        {
        }
    }
}
