/*
 * Queries records for one stype, shows them in a grid with a check column, and hands the checked
 * rows back to the caller. The query button turns the four text boxes into a filter fragment, and
 * BeginWork passes it to the background worker. MyWork_DoWork runs SelectStore off the UI thread
 * and stores the result in Mytable, which the completed handler binds to GridList. Ok, or a double
 * click on the grid, copies the rows whose selec is 1 into SelectRow and closes with
 * DialogResult.OK. The header check box sets selec on every row of Mytable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmSelectStore : FrmBase
    {
        /// <summary>
        /// Filled only by Btn_Ok_Click. The caller reads it after the dialog returns OK, and its
        /// rows belong to Mytable.
        /// </summary>
        public DataRow[] SelectRow;
        /// <summary>
        /// Written on the worker thread and read by UI handlers after completion. It stays null
        /// until the first query succeeds.
        /// </summary>
        DataTable Mytable = null;
        FrmMessage FrmMessage=null;
        string Stype = "";
        /// <summary>
        /// 选择仓库
        /// </summary>
        /// <param name="arg_stype">I/E</param>
        public FrmSelectStore(string arg_stype)
        {
            InitializeComponent();
            Stype = arg_stype;
             
        }
        private void Btn_qry_Click(object sender, EventArgs e)
        {
            // Each non-empty box adds an "and M.column like '%text%'" clause, with single quotes
            // doubled, so O'Neil becomes O''Neil inside the literal. With all four boxes empty the
            // filter is empty and every row for Stype is returned.
            string Where = "";
            if (Txt_consigno.Text.Length > 0)
            {
                Where = Where + " and M.consigno like '%" + Txt_consigno.Text.Replace("'", "''") + "%'";
            }
            if (Txt_contractno.Text.Length > 0)
            {
                Where = Where + " and M.contractno like '%" + Txt_contractno.Text.Replace("'", "''") + "%'";
            }
            if (Txt_numerical_no.Text.Length > 0)
            {
                Where = Where + " and M.numerical_no like '%" + Txt_numerical_no.Text.Replace("'", "''") + "%'";
            }
            if (Txt_voy.Text.Length > 0)
            {
                Where = Where + " and M.voy like '%" + Txt_voy.Text.Replace("'", "''") + "%'";
            }
            BeginWork(Where);
        }
        private void BeginWork(string Arg_where)
        {
            // While a query is still running, a new click is ignored, so no second loading form is
            // opened.
            if (MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();//显示加载页面
                FrmMessage.Owner = this;//让FrmMessage显示在父级窗口的中央
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. An exception from SelectStore reaches the completed
            // handler as e.Error.
            Mytable = SelectStore(e.Argument.ToString());
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error Mytable keeps the previous result because the assignment never ran, and the
            // grid is not rebound.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            GridList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Mytable == null)
            {
                return;
            }
            if (GridList.Rows.Count == 0)
            {
                return;
            }
            // Commits a pending check-box edit to the DataRow. With EditOnEnter the last click may
            // still be in the cell, and without this step Select would miss it.
            this.BindingContext[Mytable].EndCurrentEdit();
            // The SQL creates selec as a float 0. The filter matches rows set to 1 through the
            // column's TrueValue "1" or through SelecRow.
            SelectRow = Mytable.Select("selec=1");
            // When nothing is checked, the current row is checked and committed, so Ok or a double
            // click takes the highlighted row.
            if (SelectRow.Length == 0)
            {
                //当前行的“选择”选项自动选中
                GridList["selec", GridList.CurrentRow.Index].Value = 1;
                this.BindingContext[Mytable].EndCurrentEdit();
                SelectRow = Mytable.Select("selec=1");
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmSelectStore_Load(object sender, EventArgs e)
        {
            this.ActiveControl = Txt_numerical_no;
        }

        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            this.Btn_Ok_Click(null, null);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="arg_where"></param>
        /// <returns></returns>
        DataTable SelectStore(string arg_where)
        {
            // loopno numbers rows from 0 within each stype, numerical_no and voy group. The inner
            // query keeps only rows with a non-empty Taxation_date and the given stype. {1}
            // follows "where 1=1", so every filter clause can begin with "and". The left join to
            // the focus table can return one packout row several times.
            string Sql = @" select ROW_NUMBER() OVER(partition by M.stype,numerical_no,voy order by M.stype,numerical_no,voy)-1 as loopno,
                            cast(0 as float) as  selec,M.stype,M.client_id,c.client_name,M.randtimestar,isnull(M.customsman,'') as customsman,
                            cast(0 as int) as IsSpecialPackout,convert(varchar(10),M.inportdate,20) as inportdate,convert(varchar(5),M.inporttime,108) as inporttime,M.taxno,M.numerical_no,
                            case when M.stype='E' and M.inportdate>'1980-01-01' and M.inportmanner<>'' then isnull((select top 1 value_desc from t_dic_info where alias=M.inportmanner),'') else '' end as trans_mode,
                            case when M.stype='I' then M.inportmanner else '' end as trans_mode2,M.port,M.consigno,M.voy,M.masterbillno,M.contractno,M.masterwaybill,M.voy,convert(varchar(10),M.batcadate,20) as batcadate,convert(varchar(5),M.batchour,108) as batchour,M.iocflag,M.internal_no,
                            M.currency,M.amount,M.packages,M.grossweight,keepOnfile,M.keepfilebill,M.ctneturl,M.obtainfileman,M.rectime,M.modifyman,M.LCLCode from (
                             select 'SelectStore' as Tabname,'' as selec,A.stype,A.client_id,A.punishdate,A.randtimestar,A.batcadate,A.batchour,A.IsSpecialPackout,A.imcode,A.customsman,A.inportdate,A.inporttime,A.taxno,A.numerical_no,A.inportmanner,ISNULL(A.extendstag, '') as extendstag,
                             ISNULL((select SUM(extendstag |1) from t_tr_declaration_packoutback_focus where isconfirm='0' and stype=E.stype and numerical_no=E.numerical_no and voy=E.voy and chkftf=0),0) as extendstag1,
                             '' as transport_mode,A.port,A.consigno,A.voy,A.masterbillno,A.contractno,A.masterwaybill,A.IsSpecialPackout as focus_flag,'' as syncflag,A.iocflag,'' as delivery_count,
                             case when A.stype='E' then '航空运输' else'' end as trans_mode2,A.internal_no,A.currency,amount,A.packages,A.grossweight,A.remark,A.keepOnfile,A.keepfilebill,A.ctneturl,
                             A.obtainfileman,A.rectime,A.modifyman,A.modifytime,A.LCLCode from t_tr_declaration_packout A
                             left join t_tr_declaration_packoutback_focus E on A.stype = E.stype and A.numerical_no = E.numerical_no and A.voy = E.voy
                             where  length(isnull(A.Taxation_date,''))>0 and A.stype='{0}'
                            ) as m 
                            left join t_cf_client c on m.client_id=c.client_id     
                            where 1=1 {1}";
            // A null Stype is treated as an empty string and has its quotes doubled. arg_where is
            // inserted as is, because its quotes were already doubled in Btn_qry_Click.
            Sql = string.Format(Sql, (Stype ?? "").Replace("'", "''"), arg_where);
            return BaseOp.GetDt(Sql);
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }
        /// <summary>
        /// 选择/取消选中
        /// </summary>
        /// <param name="arg_select"></param>
        void SelecRow(int arg_select)
        {
            // Before the first query this does nothing. The values go straight into the DataRows,
            // and the bound grid shows the change.
            if (Mytable != null)
            {
                foreach (DataRow Dr in Mytable.Rows)
                {
                    Dr["selec"] = arg_select;
                }
            }
        }
    }
}
