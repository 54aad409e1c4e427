namespace customs.customsmanage
{
    /// <summary>
    /// Search dialog of FrmCarryList 报关列表: the list reads ls_where after OK.
    /// </summary>
    public class FrmCarryQry : FrmQryBoxes
    {
        public FrmCarryQry(string arg_type)
            : base("报关列表查询", "编号：client_no like '{0}%'", "客户名称：ClientName like '%{0}%'", "经营单位：tradeunit like '%{0}%'", "托运单号：ConsignNo like '{0}%'", "运单号：carryno like '{0}%'",
                "报关单号：customsno like '{0}%'", "起运城市：SendCity = '{0}'", "目的城市：ToCity = '{0}'", "出口日期从：exportdate >= '{0}'", "至：exportdate <= '{0}'")
        {
        }
    }
}
