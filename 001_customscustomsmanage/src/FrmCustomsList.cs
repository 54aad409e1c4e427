/*
 * Lists customs declaration records in a grid and lets the user add, copy, edit, delete, review
 * (复核) and un-review them, open fee, attachment and print views, and export the grid. Every query
 * goes through BeginWork, which shows a FrmMessage waiting dialog and runs Logic.FeetList on
 * backgroundWorker1 with a where fragment; RunWorkerCompleted binds the returned Mytable to
 * dgvlist and shows totals. Mytable is shared state: it is bound to the grid, passed to
 * FrmMulInputFee, and read by the review handlers and the tree filter, so those handlers depend on
 * a query having completed first. Row actions identify the record by the current row's hidden
 * customsid column.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using customs.feemanage;

namespace customs.customsmanage
{
    /// <summary>
    /// 报关单作业列表
    /// </summary>
    public partial class FrmCustomsList : Form
    {
        /// <summary>
        /// Business object used on both the worker thread (FeetList) and the UI thread for review
        /// status checks, deletion and export data.
        /// </summary>
        customs_bll.CustomsLogic Logic;
        /// <summary>
        /// Service client created in the constructor; Export creates its own local CallService
        /// instead of using this one.
        /// </summary>
        customs_bll.CallService Op;
        /// <summary>
        /// Waiting dialog, replaced each time BeginWork starts a query and closed in
        /// RunWorkerCompleted on both the success and the error path.
        /// </summary>
        FrmMessage frmmessage;
        /// <summary>
        /// 当前类型
        /// </summary>
        private string Type;
        /// <summary>
        /// 当前类型
        /// </summary>
        private string TypeText;
        /// <summary>
        /// 列表加载的初始化数据集
        /// </summary>
        public DataTable Mytable;

        public FrmCustomsList()
        {
            this.Logic = new customs_bll.CustomsLogic();
            Op = new customs_bll.CallService();
            this.Type = "";
            this.TypeText = "";
         

            this.InitializeComponent();
            // With auto-generation off, only the designer's columns appear and they pick their
            // data by DataPropertyName; without this, every column of Mytable would also be added
            // to the grid.
            this.dgvlist.AutoGenerateColumns = false;
        }
   
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the editor non-modally for a new record, passing the current Mytable; setting
        /// Owner keeps the editor above this list.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            FrmMulInputFee fm = new FrmMulInputFee(this.Mytable);
            fm.Owner = this;
            fm.Show();
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
          
            // An empty grid has no CurrentRow, so nothing can be edited.
            if (this.dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long ll_customsid = 0;
                // A null CurrentRow, a missing value or a non-numeric id throws into the empty
                // catch, so the click then does nothing.
                ll_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmMulInputFee fm = new FrmMulInputFee(ll_customsid, this.Mytable);
                fm.Owner = this;
                fm.Show();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, suppresses the default DataGridView error
        /// dialog for cell value errors.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { 
           
        }

        private void FrmCustomsList_Load(object sender, EventArgs e)
        {
            // Skips grid setup and the first database query when the form is hosted in the
            // designer.
            if (!this.DesignMode)
            {
                this.dgvlist.GridColor = System.Drawing.Color.Silver;
                this.dgvlist.SetCol();
                // After the button roles are applied, the initial list is loaded by calling the
                // unread filter's click handler directly with null arguments.
                BaseOp.ButtonRole(this);
                //未读
                Btn_NotRead_Click(null, null);
            }
        }

        private void btn_qry_Click(object sender, EventArgs e)
        {
            // The query dialog receives the form's Tag, which the designer sets to "customs"; its
            // where text is read before the using block disposes it.
            using (FrmCustomQry2 frm = new FrmCustomQry2(this.Tag.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string ls_where = frm.ls_where;
                    this.BeginWork(ls_where);
                }
            }
        }

        /// <summary>
        /// A request made while a query is still running is ignored, so only the query that is
        /// already running ends up bound to the grid.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            if (backgroundWorker1.IsBusy == false)
            {
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                // The where fragment travels as e.Argument; DoWork calls ToString on it, so it
                // must not be null.
                backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            long ll_customsid = 0;
            int ll_row = 0;
            try
            {
                if (this.dgvlist.RowCount > 0)
                {
                    // Confirmation comes first; the review, consignment and voucher checks then
                    // run in order, and any of them returning ends the method before DeleAll.
                    if (BaseOp.Msg("是否确认删除当前选中的报关单资料？", 2) == DialogResult.Yes)
                    {
                        ll_row = this.dgvlist.CurrentRow.Index;
                        ll_customsid = long.Parse(this.dgvlist.Rows[ll_row].Cells["customsid"].Value.ToString());
                        //已复核单据不能删除
                        string ls_deleted = this.Logic.isAuditing(ll_customsid.ToString());
                        // A value of "Y" from isAuditing marks a reviewed record, which cannot be
                        // deleted.
                        if (ls_deleted == "Y")
                        {
                            BaseOp.Msg("此单据已复核，不能删除！");
                            return;
                        }
                        //是否有托运单信息
                        if (this.Logic.isTab(ll_customsid.ToString()) > 0)
                        {
                            BaseOp.Msg("存在托运单，不能删除！");
                            return;
                        }
                        //是否有财务应收付凭证,存在则提示
                        if (this.Logic.isFinancial(ll_customsid.ToString()) > 0)
                        {
                            // When a financial voucher exists, the message is shown and the method
                            // returns, so the record is not deleted.
                            BaseOp.Msg("已存在对应财务凭证,是否继续删除？");
                            return;
                        }
                        // The internal number is read before the row is removed because the log
                        // text needs it afterwards.
                        string client_no = this.dgvlist.Rows[ll_row].Cells["numerical_no"].Value.ToString();
                        // The database delete runs first; the grid row is then removed locally
                        // instead of re-running the query.
                        this.Logic.DeleAll(ll_customsid);
                        this.dgvlist.Rows.RemoveAt(this.dgvlist.CurrentRow.Index);
                        //表格先获取焦点
                        this.dgvlist.Focus();
                        //选中删除行的下一行
                        if (this.dgvlist.CurrentRow != null)
                        {
                            // After the removal the current row becomes a neighbouring row;
                            // selecting it keeps the highlight on a live row.
                            this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Selected = true;
                        }
                        //写入资料变更日志
                        BaseOp.InsertLog("删除 报关单资料 经营单位内部编号：   " + client_no);
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Has no body; the 复核 toolbar button is wired to Btn_Approve_Click instead.
        /// </summary>
        private void btn_approve_Click(object sender, EventArgs e)
        {
          
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread; the result is only stored in Mytable here and bound on
            // the UI thread in RunWorkerCompleted, and any exception surfaces there as e.Error.
            this.Mytable = this.Logic.FeetList(this.Tag.ToString(),e.Argument.ToString());
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous DataSource; only the waiting dialog is closed
            // and the error text shown.
            if (e.Error != null)
            {
                if (this.frmmessage != null)
                {
                    this.frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.dgvlist.DataSource = this.Mytable;
            // Totals are computed after binding so that they cover the newly loaded rows.
            BaseOp.ShowSum(this.dgvlist, "obj_count", 1);

            if (this.frmmessage != null) this.frmmessage.Close();
            this.dgvlist.Focus();
        }

        private void OneDay_Click(object sender, EventArgs e)
        {
            // ReturnWhere builds a condition from the grid; an empty string means nothing to
            // filter on, so no query starts.
            string arg_where = this.dgvlist.ReturnWhere();
            if (arg_where != "")
            {
                this.BeginWork(arg_where);
            }
        }

        private void FrmCustomsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab entry by form Name when the form closes.
            BaseOp.Removetab(this.Name);
        }

        //导出EXCEL
        private void Btn_Out_Click(object sender, EventArgs e)
        {

             // Exports the grid's contents, using the form caption as the title.
             BaseOp.ExportToExcel(this.dgvlist,this.Text);
         
         
        }
        /// <summary>
        /// 快速查询
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search; other keys pass through.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps the typed text inside the SQL string literals built
                // below.
                string ls_text = TxtSearch.Text.Replace("'", "''");
                // Example: input AB'1 becomes numerical_no like '%AB''1%' or customsno like
                // '%AB''1%' or client.client_no like '%AB''1%'; client.client_no is not a column
                // of the subquery's customs table b, so it must resolve in the query FeetList
                // places this fragment in.
                StringBuilder Where = new StringBuilder(" customsid in (select distinct customsid  from  customs b WITH(NOLOCK) where numerical_no like '%");
                Where.Append(ls_text);
                Where.Append("%' or customsno like '%");
                Where.Append(ls_text);
                Where.Append("%' or client.client_no like '%");
                Where.Append(ls_text);
                Where.Append("%')");

                this.BeginWork(Where.ToString());
                // Selecting the text lets the next search be typed straight over the previous one.
                TxtSearch.SelectAll();
            }
        }
        /// <summary>
        /// 导入清配单
        /// </summary>
        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            if (this.dgvlist.Rows.Count > 0)
            {
                // The cast to DataRowView holds because the grid is bound to a DataTable; the
                // editor gets the underlying DataRow.
                DataRow row = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (row != null)
                {
                    FrmEdocRealation fm = new FrmEdocRealation(row, false);
                    fm.Owner = this;
                    fm.Show();
                }
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the editor only while the modify button is enabled, so it follows
            // the same enabled state as the button.
            if (this.btn_modify.Enabled)
            {
                this.btn_modify_Click(null, null);
            }
        }
        /// <summary>
        /// 导出文件
        /// </summary>
        private void Export(long arg_Customsid, string arg_exportid, string arg_name)
        {
            // Asks for a save path, checks that the template named arg_exportid plus ".xlsx"
            // exists on the service under qualeno/DOWN, downloads it compressed, decompresses it
            // to the chosen path, fills it with RetrieveRow data and offers to open it. Example:
            // arg_exportid "E01" looks for E01.xlsx.
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.Filter = "Excel文件(*.xlsx,*.xls)|*.xlsx;*.xls";
            fdlg.FilterIndex = 0;
            fdlg.RestoreDirectory = true;
            fdlg.CreatePrompt = true;
            fdlg.Title = "保存Excel文件";
            fdlg.FileName = arg_name;
            // Only Cancel aborts here; any other dialog result continues with fdlg.FileName.
            if (fdlg.ShowDialog() == DialogResult.Cancel) return;
            customs_bll.CallService op = new customs_bll.CallService();
            string ls_export = arg_exportid;//导出编号
            string ls_file = ls_export + ".xlsx";//模板名称
            string ls_savefile = fdlg.FileName;
            //检查文件是否存在，存在将压缩为字节数组
            if (op.FileExists("qualeno/DOWN", ls_file))
            {
                byte[] byteArray = op.Compress("qualeno/DOWN", ls_file);
                if (byteArray != null)
                {
                    int rtn = BaseOp.Decompress(byteArray, ls_savefile);
                    // A non-positive result from Decompress ends the export without a message.
                    if (rtn > 0)
                    {
                        //获取导出数据集           
                        DataSet Ds = this.Logic.RetrieveRow(arg_Customsid);
                        //执行导出
                        int ldec_rtn = ExportExcel.DataToExcel(arg_exportid, Ds, ls_savefile);
                        if (ldec_rtn > 0)
                        {
                            if (BaseOp.Msg("单据导出成功，是否查看？", 2) == DialogResult.Yes)
                            {
                                // Opens the saved workbook with the application associated with
                                // its file type.
                                Process.Start(ls_savefile);
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    BaseOp.Msg("文件下载失败，请确认服务端是否存在相应文件！");
                    return;
                }
            }
            else
            {
                BaseOp.Msg("服务端不存在导出模板,请确认并重新配置后导出!");
            }
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // The header check box ticks or clears every row at once.
            if (Btn_Select.Checked)
            {
                //已选择
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }
        /// <summary>
        /// 1选择  0取消选择
        /// </summary>
        private void SelecRow(int arg_select)
        {
            // Sets selec to 1 or 0 on each row whose customsid is not blank; the review handlers
            // later select rows with "selec=1".
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                string row_client = this.dgvlist["customsid", i].Value.ToString();
                if (row_client != "")
                {
                    this.dgvlist["selec", i].Value = arg_select;
                }
            }
        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unreviewed records ("N") show their status in red.
            if (this.dgvlist.Columns[e.ColumnIndex].Name == "isAuditing" && e.Value.ToString() == "N")
            {
                //单元格文字变颜色
                e.CellStyle.ForeColor = Color.Red;
                // The selection colour is set too, so the red stays visible on a selected row.
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // isnull treats a missing isRead as 0, so records with no read flag count as unread;
            // deleted records and other client types are excluded.
            string arg_where = " WHERE (isnull(b.isRead,0)=0 ) AND a.deleted='N' AND [client].[client_type] in ('CUSTOMS_TYPE','cus_customer') ";
            this.BeginWork(arg_where);
        }
        /// <summary>
        /// 复制生成
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            try
            {
                long ll_customsid = 0;
                ll_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // Same as modify except for the trailing true passed to the editor.
                FrmMulInputFee fm = new FrmMulInputFee(ll_customsid, this.Mytable,true);
                fm.Owner =this;
                fm.Show();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 复核
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            if (this.dgvlist.Rows.Count > 0)
            {
                // Moving focus out of the grid ends any check-box edit in progress, and
                // EndCurrentEdit commits it to Mytable, so the Select below sees the latest ticks.
                this.TxtSearch.Focus();
                if (BaseOp.Msg("确认复核当前选中的资料？", 2) == DialogResult.Yes)
                {
                    this.BindingContext[this.Mytable].EndCurrentEdit();
                    // DataTable.Select ignores DefaultView.RowFilter, so ticked rows hidden by the
                    // tree filter are reviewed as well.
                    DataRow[] rows = this.Mytable.Select("selec=1");    // the tick column of the list (selec)
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            long customsid = long.Parse(row["customsid"].ToString());
                            string client_no = row["client_no"].ToString();
                            //判断复核状态
                            string ls_deleted = this.Logic.isAuditing(customsid.ToString());
                            // Status is re-read from the database for each row, and only records
                            // still at "N" are changed.
                            if (ls_deleted == "N")
                            {
                                //执行复核
                                int ll_rtn = this.Logic.SetAuditing(customsid.ToString(), "Y");
                                if (ll_rtn > 0)
                                {
                                    ComputeCustomsFee cc = new ComputeCustomsFee();
                                    // Fees are computed only after SetAuditing reports success;
                                    // the grid cell is then updated locally instead of
                                    // re-querying.
                                    cc.ComputeFee(customsid, client_no);
                                    row["isAuditing"] = "Y";
                                }
                            }
                        }
                        // Returns after the loop even if no row changed; the prompt below appears
                        // only when nothing is ticked.
                        return;
                    }
                    BaseOp.Msg("请选择需要复核的单据！");
                }
            }
        }
        /// <summary>
        /// 取消复核
        /// </summary>
        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {

            if (this.dgvlist.Rows.Count > 0)
            {
                this.TxtSearch.Focus();
                if (BaseOp.Msg("确认消除当前选中的复核状态？", 2) == DialogResult.Yes)
                {
                    this.BindingContext[this.Mytable].EndCurrentEdit();
                    DataRow[] rows = this.Mytable.Select("selec=1");    // the tick column of the list (selec)
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            long customsid = long.Parse(row["customsid"].ToString());
                            //判断复核状态
                            string ls_deleted = this.Logic.isAuditing(customsid.ToString());
                            // Mirrors the review path: only records at "Y" are reset, and no fee
                            // computation follows.
                            if (ls_deleted == "Y")
                            {
                                //执行取消复核
                                int ll_rtn = this.Logic.SetAuditing(customsid.ToString(), "N");
                                if (ll_rtn > 0)
                                {
                                    row["isAuditing"] = "N";
                                }
                            }
                        }
                        return;
                    }
                    BaseOp.Msg("请选择需要取消复核的单据！");
                }
            }
        }

        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node clears the view filter; any other node filters on its Name as
            // customstypeid.
            if (e.Node.Level == 0)
            {
                //如果是根节点
                this.Type = "";
                this.TypeText = "";
                this.Mytable.DefaultView.RowFilter = "";
            }
            else
            {
                //如果是类型节点
                this.Type = e.Node.Name;
                this.TypeText = e.Node.Text;


                // Example: a node named "3" with text "出口" gives the filter customstypeid=3 and
                // 经营类别='出'; text not in the switch filters on the type id alone.
                switch (this.TypeText)
                {
                    case "进口":
                        this.Mytable.DefaultView.RowFilter = "customstypeid=" + this.Type + " and 经营类别<>'出'";
                        break;
                    case "出口":
                        this.Mytable.DefaultView.RowFilter = "customstypeid=" + this.Type + " and 经营类别='出'";
                        break;
                    case "转关":
                        this.Mytable.DefaultView.RowFilter = "customstypeid=" + this.Type + " and 经营类别<>'出'";
                        break;
                    case "出转关":
                        this.Mytable.DefaultView.RowFilter = "customstypeid=" + this.Type + " and 经营类别='出'";
                        break;
                    default:
                        this.Mytable.DefaultView.RowFilter = "customstypeid=" + this.Type;
                        break;
                }
                
            }
        }

        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            // Uses bracketed column names rather than the aliases used by Btn_NotRead's fragment.
            string  arg_where = " WHERE ([客户标识]=4) AND [客户类型] in ('CUSTOMS_TYPE','cus_customer')  ";
            this.BeginWork(arg_where);
        }

        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvlist.Rows.Count > 0)
                {
                    // The grid indexer takes the column name first and the row index second.
                    string customsId = this.dgvlist["customsid", this.dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml fm = new FrmErrorXml(customsId);
                    fm.Owner = this;
                    fm.Show();
                }
            }
            catch (Exception) { }
        }

        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvlist.Rows.Count > 0)
                {
                    string customsId = this.dgvlist["customsid", this.dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus fm = new FrmCusStatus(customsId);
                    fm.Owner = this;
                    fm.Show();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 应收费
        /// </summary>
        private void btn_infee_Click(object sender, EventArgs e)
        {
            // Returns when the button is disabled, so calling the handler directly follows the
            // toolbar button's enabled state.
            if (!this.btn_infee.Enabled)
            {
                return;
            }
            long ll_customsid = 0;
            if (this.dgvlist.Rows.Count > 0)
            {
                try
                {
                    ll_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    string ag_where = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string ls_ywno = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    //获取表格对应的行
                    DataRow row = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // The fee screen receives the id, the mode text "应收费" and the bound DataRow of
                    // the current row.
                    FrmTabManage fm = new FrmTabManage(ll_customsid, "应收费",row);
                    fm.Owner = this;
                    fm.Show();
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// 应付费
        /// </summary>
        private void btn_outfee_Click(object sender, EventArgs e)
        {
            long ll_customsid = 0;
            if (this.dgvlist.Rows.Count > 0)
            {
                try
                {
                    ll_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    //获取表格对应的行
                    DataRow row = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // Same fee screen as the receivable handler, opened with mode text "应付费".
                    FrmTabManage fm = new FrmTabManage(ll_customsid, "应付费" ,row);
                    fm.Owner = this;
                    fm.Show();
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// 打印资料卡
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            if (this.dgvlist.Rows.Count > 0)
            {
                try
                {
                    string customsId = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    // The id is parsed to long and formatted back, so only digits reach the
                    // statement; a non-numeric id throws into the empty catch and nothing prints.
                    string ls_sql = " exec p_Print_customs   @id= " + long.Parse(customsId).ToString() + "  ";
                    BaseOp.PrintProcReport(ls_sql, this); //打印
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// 查看附件资料
        /// </summary>
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (this.dgvlist.Rows.Count > 0)
            {
              // The internal number keys the attachments; a blank number opens nothing.
              string  ls_filenumber= this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["numerical_no"].Value.ToString();    // the list's 内部编号 column 
              if (ls_filenumber != "")
              {
                  // Attachments are looked up under the category string "Customs" together with
                  // the internal number.
                  FrmAccessory fm = new FrmAccessory("Customs", ls_filenumber);
                  fm.Owner = this;
                  fm.Show();
              }
            }
        }
    }
}
