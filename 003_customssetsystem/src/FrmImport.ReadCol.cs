/*
 * Header reading requires a chosen document type and branches on it; a helper copies the '单耗类型'
 * system codes into a new table sorted by Code.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {

        /// <summary>
        /// 筛选单耗类型代码并按代码排序
        /// </summary>
        private void FilterAndSortSysCodes()
        {
            DataView dv = new DataView(GlobaVariable.Var.SysCodeTable);
            dv.RowFilter = "CodeType='单耗类型'";
            // ToTable copies the filtered rows, so the sort affects this copy, not the shared code
            // table.
            DataTable dt = dv.ToTable();
            dt.DefaultView.Sort = "Code";
        }


        /// <summary>
        /// 读取表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ReadCol_Click(object sender, EventArgs e)
        {
            if (storetype.Text == "")
            {
                BaseOp.Msg("请选择单据类型！");
                storetype.Focus();
                return;
            }
            // Only this exact type text takes Customstype; any other non-empty type goes to
            // CheckCustomstype.
            if (storetype.Text == "进口唛头单")
            {
                Customstype();
            }
            else
            {
                CheckCustomstype();
            }


        }
    }
}
