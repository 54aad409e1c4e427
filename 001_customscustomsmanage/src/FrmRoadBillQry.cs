/*
 * Collects road-bill search criteria and turns them into a SQL WHERE fragment in StrWhere. On
 * load, the form focuses the bill-number box and sets the declaration-date range to the three
 * months up to the server's date. Pressing OK, or Enter in any input, appends one clause per
 * non-empty field, joined by " and ". It then closes with DialogResult.OK so the caller can read
 * StrWhere. The port combo fills its code list the first time it gets focus.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public partial class FrmRoadBillQry : FrmBase
    {
        /// <summary>
        /// 条件 
        /// </summary>
        public string StrWhere ;

        public FrmRoadBillQry()
        {
            InitializeComponent();
            // Starts empty so each clause in Btn_OK_Click can be appended with +=.
            StrWhere = "";
        }

        //Load初始化
        private void FrmRoadBillQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = ApplyNo;//设置焦点

            // Both dates come from the server clock rather than the local machine, so the default
            // range does not depend on the client's clock.
            declarationdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");//申报日期起始
            declarationdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");//申报日期结束

        }


        //查询
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            //发单路单号
            if (ApplyNo.Text.Length > 0)
            {
                // Doubling each quote keeps typed text inside the SQL literal, so O'Neil becomes
                // 'O''Neil'.
                StrWhere += " itnessconal.ApplyNo Like '%" + ApplyNo.Text.Replace("'", "''") + "%' and ";
            }
            //车牌号
            if (carriageno.Text.Length > 0)
            {
                StrWhere += " itnessconal.carriageno Like '%" + carriageno.Text.Replace("'", "''") + "%' and ";
            }
            //进口口岸
            if (port.Text.Length > 0)
            {
                StrWhere += "itnessconal.port Like '%" + port.Text.Replace("'", "''") + "%' and ";
            }
            //铅封号
            if (sealno.Text.Length > 0)
            {
                StrWhere += "itnessconal.sealno Like '%" + sealno.Text.Replace("'", "''") + "%' and ";
            }
            //收货人
            if (consignee.Text.Length > 0)
            {
                StrWhere += "itnessconal.consignee Like '%" + consignee.Text.Replace("'", "''") + "%' and ";
            }
            //成交合同号
            if (contractno.Text.Length > 0)
            {
                StrWhere += "itnessconal.contractno Like '%" + contractno.Text.Replace("'", "''") + "%' and ";
            }
            //申报日期
            if (declarationdate_bg.Text.Length > 0)
            {
                // The start and end times stretch the picked dates over whole days, so 2013-01-05
                // to 2013-01-05 matches the full day.
                StrWhere += "itnessconal.indate >='" + declarationdate_bg.Text.Replace("'", "''") + " 00:00:00' and ";
            }
            //申报日期
            if (declarationdate_ed.Text.Length > 0)
            {
                StrWhere += "itnessconal.indate <='" + declarationdate_ed.Text.Replace("'", "''") + " 23:59:59'";
            }

            // Only the end-date clause lacks a trailing " and ". If that date is empty, the last
            // clause's connector is cut off here; for example, only ApplyNo A1 gives "
            // itnessconal.ApplyNo Like '%A1%'".
            if (StrWhere.EndsWith(" and "))
                StrWhere = StrWhere.Substring(0, StrWhere.Length - 5);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Close_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }




        //进口口岸鼠标点中显示
        private void Combox_Enter(object sender, EventArgs e)
        {
            System.Data.DataTable Dt = null;
            
            MyControls.MyComBox mb = sender as MyControls.MyComBox;
            switch (mb.Name)
            {
                case "port"://进口口岸
                    // The list is fetched only while port.Dt is null, so later focus entries reuse
                    // the loaded table.
                    if (port.Dt == null)
                    {
                        System.Data.DataView StrSql = BaseOp.CodeView("61");
                        Dt = StrSql.ToTable();
                        //加载Combox数据
                        port.Dt = Dt;
                    }
                    break;

                default:
                    break;
            }
        }


        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
             

        }





        #region 界面按回车键执行查询
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Nulls are passed because Btn_OK_Click reads neither sender nor e.
                this.Btn_OK_Click(null,null);
            }
        }
        #endregion



    }
}
