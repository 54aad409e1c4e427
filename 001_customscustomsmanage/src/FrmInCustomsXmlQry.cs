using System.Collections.Generic;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 报文查询: the query dialog of FrmInCustomsXmlList. OK leaves the conditions in StrWhere, each after "and", for the
    /// list's declarations (c); values are written into it as quoted text.
    /// </summary>
    public class FrmInCustomsXmlQry : Form
    {
        /// <summary>The conditions chosen, each as " and ..."; empty where none is.</summary>
        public string StrWhere = "";

        /// <summary>arg_title: the list's name of the declarations it queries (the dialog's title).</summary>
        public FrmInCustomsXmlQry(string arg_title)
        {
            // 申报日期 (exportdate, yyyy-MM-dd HH:mm:ss): from the first day to the end of the last
            QueryDialogs.Column(this, "报文查询 - " + arg_title, false, new string[] { "numerical_no", "单据编号", "tybm", "统一编号", "customsno", "海关编号", "client_name", "客户名称", "consigno", "提运单号", "status", "单据状态" },
                240, "c.exportdate >= '{0}' and c.exportdate < '{2}'", "c.", delegate (List<string> where) { StrWhere = where.Count == 0 ? "" : " and " + string.Join(" and ", where); });
        }
    }
}
