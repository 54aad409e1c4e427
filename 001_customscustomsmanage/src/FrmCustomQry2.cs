using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 报关单查询: the query dialog of FrmCustomsList. OK leaves the conditions in ls_where, for the list's declarations
    /// (customs a); values are written into it as quoted text.
    /// </summary>
    public class FrmCustomQry2 : Form
    {
        /// <summary>The conditions chosen, joined by and; empty where none is.</summary>
        public string ls_where = "";

        private ComboBox isAuditing;

        public FrmCustomQry2(string arg_stype)
        {
            QueryDialogs.Column(this, "报关单查询", true, new string[] { "numerical_no", "内部编号", "customsno", "报关单号", "client_name", "客户名称", "customstype", "报关类型", "consigno", "托运单号", "tradeunit", "经营单位" },
                270, "a.declarationdate >= '{0}' and a.declarationdate <= '{1}'", "a.", delegate (List<string> where)
                {
                    if (isAuditing.SelectedIndex == 1)
                    {
                        where.Add("a.isAuditing = 'Y'");
                    }
                    if (isAuditing.SelectedIndex == 2)
                    {
                        where.Add("isnull(a.isAuditing,'N') <> 'Y'");
                    }
                    ls_where = string.Join(" and ", where);
                });
            Controls.Add(new Label() { Text = "复核", Location = new System.Drawing.Point(20, 233), Size = new System.Drawing.Size(90, 15), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            isAuditing = new ComboBox() { Name = "isAuditing", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(115, 230), Size = new System.Drawing.Size(120, 21) };
            isAuditing.Items.AddRange(new object[] { "全部", "已复核", "未复核" });
            Controls.Add(isAuditing);
            isAuditing.SelectedIndex = 0;
        }
    }
}
