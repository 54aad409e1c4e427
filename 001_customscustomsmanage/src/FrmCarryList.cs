/*
 * Lists customs declaration records in a grid and runs record actions from a toolbar. Loads run on
 * backgroundWorker1: a where-clause from the query dialog, the search box, the "today" item or a
 * fixed unfinished-records filter is passed in, the result is stored in Mytable, and Mytable is
 * bound to the grid on the UI thread. Mytable is the shared state. The audit, approval and print
 * handlers read its "Selected" column to find ticked rows and write status values back into it.
 * The edit forms receive it as a constructor argument. Edit, fee, attachment, export and PDF
 * actions act on the grid's current row. A second worker, BackWorkPrint, fetches report data for
 * print menu items built from a global report table.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using customs.feemanage;

namespace customs.customsmanage
{
    /// <summary>
    /// 报关列表
    /// </summary>
    public class FrmCarryList : System.Windows.Forms.Form
    {

        /// <summary>
        /// Designer container that owns imageList1; it is disposed in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;

        #region 初始化设置
        /// <summary>
        /// InitializeComponent must run first, because it creates dgvlist, which the last line of
        /// the constructor configures.
        /// </summary>
        public FrmCarryList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Logic and Op are the business-layer objects that every handler on this form calls;
            // they are created once per form instance.
            Logic = new customs_bll.CustomsLogic();
            Op = new customs_bll.CallService();
            // An empty Type means no client-type node is chosen; Btn_ImportExcel_Click refuses to
            // open the import form until TVwList_AfterSelect sets it.
            Type = "";
            TypeText = "";
            // With auto-generation off, the grid shows only the designer columns, and each column
            // finds its Mytable field through its DataPropertyName.
            dgvlist.AutoGenerateColumns = false;//必须将AutoGenerateColumns 属性的值从 true 更改为 false
        }

        #endregion

        #region 窗体变量

        public MyControls.MyDataGridView dgvlist;

        public PictureBox pic_show;
        protected MyControls.WatermarkSearchBox TxtSearch;

        public PictureBox pictureBox1;	
        private BackgroundWorker backgroundWorker1;
        private Label Lbl_amt;

        private Label label1;
        private ToolStripButton btn_modify;

        private ToolStripButton btn_del;

        private ToolStripSeparator toolStripSeparator;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton btn_close;
        private ToolStripSplitButton btn_qry;
        private ToolStripSeparator toolStripSeparator2;

        protected ToolStrip MainTool;


        protected GroupBox groupBox1;
        private ToolStripMenuItem Btn_OneDay;

        private customs_bll.CustomsLogic Logic;
        private customs_bll.CallService Op;
        /// <summary>
        /// strReportFile, signet and ReportDataset are written by BackWorkPrint_DoWork on the
        /// worker thread and read by BackWorkPrint_RunWorkerCompleted on the UI thread; the IsBusy
        /// check in Newitem_Click keeps two print jobs from writing them at once.
        /// </summary>
        private string strReportFile;
        private int signet;
        private DataSet ReportDataset;
        private BackgroundWorker BackWorkPrint;
        /// <summary>
        /// Wait window for the list load, created in BeginWork and closed in
        /// backgroundWorker1_RunWorkerCompleted on both the success and the error path.
        /// </summary>
        FrmMessage frmmessage;
        FrmMessage frmPrntmessage;
        string Type;
        string TypeText;
        /// <summary>
        /// Result of the latest load, replaced as a whole on each load; the grid binds to it, and
        /// the audit, approval and print handlers select rows from it with "Selected=1".
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// A form-level switch, separate from GlobaVariable.Var.isSp. When it is true, the first
        /// load uses an empty where-clause instead of the unfinished filter, and ShenPi shows
        /// approved rows as "B".
        /// </summary>
        bool isSp;
        /// <summary>
        /// Set from the current row just before a print or Excel export starts, so
        /// BackWorkPrint_DoWork can read the id on the worker thread.
        /// </summary>
        long ll_customid;//打印需 

        public string customstype; //选择报关单种类型
        private ToolStripDropDownButton Btn_Out;
        private ToolStripMenuItem Btn_OutList;
        private MyControls.MyCheckBox Btn_Select;
        private ToolStripButton Btn_NoApprove;
        private ToolStripButton Btn_Approve;
        private ImageList imageList1;
        private ToolStripSplitButton btn_new;
        private ToolStripMenuItem Btn_CopyData;
        private ToolStripButton Btn_Files;
        private ToolStripButton btn_outfee;
        private ToolStripButton btn_infee;
        private ToolStripButton btn_print;
        private ToolStripButton btn_daiFu;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn isAuditing;
        private DataGridViewTextBoxColumn numerical_no;
        private DataGridViewTextBoxColumn clientname;
        private DataGridViewTextBoxColumn linkman;
        private DataGridViewTextBoxColumn linkman_tel;
        private DataGridViewTextBoxColumn OverseasConsignorEname;
        private DataGridViewTextBoxColumn tradeunit;
        private DataGridViewTextBoxColumn consigno;
        private DataGridViewTextBoxColumn carryno;
        private DataGridViewTextBoxColumn SendCity;
        private DataGridViewTextBoxColumn ToCity;
        private DataGridViewTextBoxColumn exportdate;
        private DataGridViewTextBoxColumn declarationdate;
        private DataGridViewTextBoxColumn goodsname;
        private DataGridViewTextBoxColumn customsno;
        private DataGridViewTextBoxColumn packages;
        private DataGridViewTextBoxColumn ComWeigh;
        private DataGridViewTextBoxColumn grossweight;
        private DataGridViewTextBoxColumn woodSx;
        private DataGridViewTextBoxColumn sumcount;
        private DataGridViewTextBoxColumn currency;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn ysamt;
        private DataGridViewTextBoxColumn yfamt;
        private DataGridViewTextBoxColumn lr;
        private DataGridViewTextBoxColumn username;
        private DataGridViewTextBoxColumn billdate;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn customsid;
        private DataGridViewTextBoxColumn client_no;
        #endregion

        #region 窗体属性
        /// <summary>
        /// Plain get/set wrapper over the public customstype field.
        /// </summary>
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }
        #endregion

        #region 操作按钮事件

        //关闭窗体
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //新增
        private void btn_new_Click(object sender, EventArgs e)
        {
            // The new record form gets the module tag, the chosen client type, the shared table
            // and whether the approve button is visible.
            FrmCarry frm = new FrmCarry(this.Tag.ToString(), Type, TypeText, Mytable, Btn_Approve.Visible);
            frm.Owner = this;
            frm.Show();
        }

        //修改
        private void btn_modify_Click(object sender, EventArgs e)
        {
            // An empty grid has no CurrentRow, so the method returns before indexing it.
            if (dgvlist.Rows.Count == 0) return;
            // Any failure while parsing the hidden id or opening the form is swallowed, so the
            // click simply does nothing.
            try
            {
                // The record key comes from the hidden "customsid" column, not from a visible
                // cell.
                long lcustomsid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmCarry frm = new FrmCarry(lcustomsid, Mytable, Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handling DataError with an empty body stops the grid from raising its default error
        /// dialog when a cell value cannot be formatted or parsed.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void FrmCarryList_Load(object sender, EventArgs e)
        {
            // Skips the global lookups and the data load when the form is hosted in the designer.
            if (!this.DesignMode)
            {
                // When the global isSp flag is "Y", the two buttons are relabelled for the
                // approval workflow; the same flag routes their clicks to ShenPi/TuiHui instead of
                // ShenHe/FanShen.
                if (GlobaVariable.Var.isSp == "Y")
                {
                    Btn_Approve.Text = "审批(A)";
                    Btn_NoApprove.Text = "反审(F)";
                }
                dgvlist.GridColor = Color.Silver;

                dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                // Chooses the first load: with isSp set, every record is requested (empty where);
                // otherwise the unfinished-records filter of Btn_NotRead_Click is applied.
                if (isSp)
                {
                    BeginWork("");
                }
                else
                {
                    Btn_NotRead_Click(null, null);
                }
            }

        }

        /// <summary>
        /// 报关查询
        /// </summary>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            string where;
            // The using block disposes the query dialog; only an OK result starts a load with the
            // dialog's ls_where.
            using (FrmCarryQry frm = new FrmCarryQry(this.Tag.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    where = frm.ls_where;
                    BeginWork(where);
                }
            }
        }

        /// <summary>
        /// 开始运行
        /// </summary>
        private void BeginWork(string arg_where)
        {
            // While a load is running, a new request is dropped rather than queued, so frmmessage
            // is never replaced by a second wait window.
            if (!backgroundWorker1.IsBusy)
            {
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                // The where-clause travels to DoWork as e.Argument.
                backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }

        //删除操作
        private void btn_del_Click(object sender, EventArgs e)
        {
            long customsid = 0;
            int rowindex = 0;
            try
            {
                if (dgvlist.RowCount > 0)
                {
                    // Nothing is read or checked until the user confirms the deletion.
                    if (BaseOp.Msg("ConfirmDelete", MyMsgBox.MyButtons.YesNo) == DialogResult.Yes)
                    {
                        rowindex = dgvlist.CurrentRow.Index;
                        customsid = long.Parse(dgvlist.Rows[rowindex].Cells["customsid"].Value.ToString());
                        //审核中不能删除
                        string auditing = Logic.isAuditing(customsid.ToString());
                        // Three guards run in turn against the database: a record under audit
                        // ("Y"), a record with isTab > 0, or a record with isFinancial > 0 is
                        // refused with its own message, and nothing is deleted.
                        if (auditing == "Y")
                        {
                            BaseOp.Msg("IsAuditing");
                            return;
                        }
                        if (Logic.isTab(customsid.ToString()) > 0)
                        {
                            BaseOp.Msg("confirmFeedeled");
                            return;
                        }
                        if (Logic.isFinancial(customsid.ToString()) > 0)
                        {
                            BaseOp.Msg("confirmFinanceOutDele");
                            return;
                        }
                        // client_no is read before the row is removed, because after RemoveAt the
                        // index no longer points at this record; it is needed for the log entry.
                        string clientno = dgvlist.Rows[rowindex].Cells["client_no"].Value.ToString();
                        Logic.DeleAll(customsid);
                        // The grid row is removed locally after DeleAll, so the list updates
                        // without a reload.
                        dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                        dgvlist.Focus();
                        // After removal the new current row, if any rows remain, is selected so
                        // keyboard focus stays on a visible record.
                        if (dgvlist.CurrentRow != null) dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                        //输入日志
                        BaseOp.InsertLog("删除报关单号:" + clientno);
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// 审批操作
        /// </summary>
        private void btn_approve_Click(object sender, EventArgs e)
        {

        }
        #region 工作线程后台操作
        /// <summary>
        /// 分线程后台操作
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only fills Mytable; the grid is bound in the completed
            // handler on the UI thread. The form Tag (default "ir_client") is passed to the query
            // alongside the where-clause.
            Mytable = Logic.OtherRetrieveRowList(this.Tag.ToString(), e.Argument.ToString());
        }

        /// <summary>
        /// 分线程后结束
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the query threw, Mytable was not reassigned, so the grid keeps its previous data
            // and only the error text is shown.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread, after the worker has finished replacing
            // Mytable.
            dgvlist.DataSource = Mytable;
            BaseOp.ShowSum(dgvlist, "sumcount", 1);
            if (frmmessage != null) frmmessage.Close();
            dgvlist.Focus();
        }

        #endregion

        /// <summary>
        /// 当日操作
        /// </summary>
        private void OneDay_Click(object sender, EventArgs e)
        {
            // The grid builds the "today" clause itself; an empty string means there is nothing to
            // filter, and no load is started.
            string ls_where = dgvlist.ReturnWhere();
            if (ls_where != "") BeginWork(ls_where);
        }

        #region 打印操作
        /// <summary>
        /// 生成子菜单项导出Excel
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            // Takes the rows of the global report table whose reportModuleType is 客户报关单, ordered
            // by sort_no.
            DataRow[] MyRow = GlobaVariable.Var.BillReport.Select("reportModuleType='客户报关单'", "sort_no");
            foreach (DataRow row in MyRow)
            {
                // The Tag packs four fields joined by ";": style file, use class, dll, isSignet.
                // BackWorkPrint_DoWork splits them back by position, so the second and fourth
                // fields must parse as integers. For example, "a.frx;1;M;0" gives file "a.frx",
                // module "M" and signet 0.
                ToolStripMenuItem Newitem = new ToolStripMenuItem
                {
                    Name = row["reportModuleCode"].ToString(),
                    Text = row["reportModuleName"].ToString(),
                    Tag = row["reportStyleFile"].ToString() + ";" + row["reportUseClass"].ToString()
                          + ";" + row["reportDll"].ToString() + ";" +
                          row["isSignet"].ToString()
                };
                Newitem.Click += Newitem_Click;
            }
        }

        /// <summary>
        /// 生成子菜单项导出Excel
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // The export works on the current row; its id and client_no become the
                    // template data key and the suggested file name.
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string clientNo = dgvlist["client_no", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem tempftrip = (ToolStripMenuItem)sender;
                    // The clicked menu item's Name is the export id, which Export turns into the
                    // server template name.
                    string exportid = tempftrip.Name;
                    Export(ll_customid, exportid, clientNo);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 报表菜单项生成的事件
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // The id is captured on the UI thread before the worker starts, since DoWork
                    // reads ll_customid instead of touching the grid.
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    // While a print job is running, further clicks are ignored and no second wait
                    // window opens.
                    if (!BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem tempftrip = (ToolStripMenuItem)sender;
                        //在线程中生成语句
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        // The packed Tag string becomes e.Argument for BackWorkPrint_DoWork.
                        BackWorkPrint.RunWorkerAsync(tempftrip.Tag);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 线程中生成报表语句
        /// </summary>
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string str = e.Argument.ToString();
            // Fields are taken by position from the Tag layout built in CreateToolStripMenuItem; a
            // Tag with fewer than four parts or a non-numeric count or signet throws here, and the
            // error is reported in the completed handler.
            string[] list = str.Split(';');
            strReportFile = list[0];
            int Count = int.Parse(list[1]);//打印份数没用到
            string strModule = list[2];
            signet = int.Parse(list[3]);
            // Report data is fetched for the id captured before the worker started, using the
            // module taken from the third Tag field.
            ReportDataset = Op.CustomReport(ll_customid, strModule);
        }

        /// <summary>
        /// 工作线程完成
        /// </summary>
        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window is closed before the error check, so it disappears on both paths.
            if (frmPrntmessage != null) frmPrntmessage.Close();
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report viewer gets the fetched data, the style file and the signet flag from the
            // menu item's Tag.
            FrmRptPrint frm = new FrmRptPrint(ReportDataset, "pts_custom", strReportFile, signet);
            // The viewer is owned by this list's own Owner, not by the list itself.
            frm.Owner = Owner;
            frm.Show();
        }
        #endregion

        #region 导出操作

        //窗体关闭时
        private void FrmCarryList_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseOp.Removetab(this.Name);
        }
        #endregion

        /// <summary>
        /// Wired both to the "导出列表" menu item and to the form's own Click event in
        /// InitializeComponent.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(dgvlist, this.Text);
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search; other keys pass through.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Single quotes are doubled so the key stays inside the filter's string literal;
                // O'Neil becomes O''Neil.
                string key = TxtSearch.Text.Replace("'", "''");
                // Builds a contains-match on three fields. The key "abc" gives: ClientName like
                // '%abc%' OR Linkman like '%abc%' OR  client_no like '%abc%'.
                StringBuilder sb = new StringBuilder("ClientName like '%");
                sb.Append(key);
                sb.Append("%' OR Linkman like '%");
                sb.Append(key);
                sb.Append("%' OR  client_no like '%");
                sb.Append(key);
                sb.Append("%'");
                BeginWork(sb.ToString());
                // The text is selected after the search starts, so the next keystrokes replace it.
                TxtSearch.SelectAll();
            }
        }

        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Passes the whole bound DataRow of the current grid row, not just its id.
                DataRow drcurr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (drcurr != null)
                {
                    FrmEdocRealation frm = new FrmEdocRealation(drcurr, false);
                    frm.Owner = this;
                    frm.Show();
                }
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the modify button is enabled, so whatever disables that
            // button also blocks double-click editing.
            if (btn_modify.Enabled) btn_modify_Click(null, null);
        }

        #region 导出貌似客户端不用
        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="arg_Customsid"></param>
        /// <param name="arg_exportid"></param>
        private void Export(long arg_Customsid, string arg_exportid, string arg_name)
        {
            // Asks for the target .xls path first; cancelling leaves the server untouched.
            SaveFileDialog myFile = new SaveFileDialog();
            myFile.Filter = "Excel文件(*.xls)|*.xls";
            myFile.FilterIndex = 0;
            myFile.RestoreDirectory = true;
            myFile.CreatePrompt = true;
            myFile.Title = "导出Excel文件到";
            myFile.FileName = arg_name;
            if (myFile.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                // This local Op shadows the form field for the rest of the method.
                customs_bll.CallService Op = new customs_bll.CallService();

                string ls_str = arg_exportid;
                // The server template is named after the export id, e.g. id "E1" looks for
                // "E1.xls" in the "XLS" store.
                string ls_xls = ls_str + ".xls";
                string mstrPath = myFile.FileName;

                // The steps are ordered: the template must exist on the server, its bytes are
                // fetched, and they are written to the chosen path; only then is the record data
                // filled into that copy.
                if (Op.FileExists("XLS", ls_xls))
                {
                    byte[] myByte = Op.Compress("XLS", ls_xls);
                    if (myByte != null)
                    {
                        int intRet = BaseOp.Decompress(myByte, mstrPath);
                        // A Decompress result of zero or less ends the export with no message.
                        if (intRet > 0)
                        {
                            //进入线程保存结果
                            DataSet ds = Logic.RetrieveRow(arg_Customsid);
                            int ret = ExportExcel.DataToExcel(arg_exportid, ds, mstrPath);
                            // Only a positive DataToExcel result offers to open the file.
                            if (ret > 0)
                            {
                                if (BaseOp.Msg("ConfirmExcel", MyMsgBox.MyButtons.YesNo) == DialogResult.Yes)
                                {
                                    System.Diagnostics.Process.Start(mstrPath);//打开可保存内容的文件
                                }
                            }
                        }
                    }
                    else
                    {
                        BaseOp.Msg("CompressErr");
                        return;
                    }
                }
                else
                {
                    BaseOp.Msg("NoExport");
                }
            }
        }

        #endregion

        #region 选择客户操作

        /// <summary>
        /// 选择全部操作
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the header checkbox to the 1/0 values that the "selected" column uses as
            // true/false.
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        //把所有行设置于选择状态
        private void SelecRow(int arg_select)
        {
            // Ticks or clears every row that has a record id; rows with an empty customsid keep
            // their current value.
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                string billno = dgvlist["customsid", i].Value.ToString();
                if (billno != "")
                {
                    dgvlist["selected", i].Value = arg_select;
                }
            }
        }
        #endregion

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the status column by code: "Y" red, "N" green, "S" orange-red; any other
            // code, such as "B", keeps the default colour. SelectionForeColor is set too, so the
            // colour survives when the row is selected.
            if (dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "Y")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "N")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "S")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
            }
        }

        #region 未完成、已完成按钮操作
        /// <summary>
        /// 未完成按钮
        /// </summary>
        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // Unfinished means not audited ("N") and either with no DecFlag or with a DecFlag
            // outside the FX_CLIENTDECFLAG codes whose DefFlag1 is 'Y'; isNULL counts a missing
            // DefFlag1 as 'Y'.
            string where = "(DecFlag Not in(SELECT CODE FROM PUB_CODE WHERE CTYPE='FX_CLIENTDECFLAG' AND isNULL(DefFlag1,'Y')='Y') or DecFlag is null) and isAuditing='N' ";
            BeginWork(where);
        }
        #endregion

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0) return;
            try
            {
                long lcustomsid = 0;
                lcustomsid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // Same as modify, but with the extra true argument that opens the form as a copy
                // of the current record.
                FrmCarry frm = new FrmCarry(lcustomsid, Mytable, true, Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception)
            { }
        }

        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // The global isSp flag picks the approval-workflow path or the simple audit path; the
            // same choice is made for the rollback button.
            if (GlobaVariable.Var.isSp == "Y")
            {
                ShenPi();
            }
            else
            {
                ShenHe();
            }
        }

        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            if (GlobaVariable.Var.isSp == "Y")
            {
                TuiHui();
            }
            else
            {
                FanShen();
            }
        }

        #region 审核功能

        private void ShenHe()
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Moving focus off the grid and ending the current edit commits a checkbox the
                // user just ticked into Mytable before Select reads "Selected=1".
                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();
                DataRow[] rowlist = Mytable.Select("Selected=1");
                if (rowlist.Length > 0)
                {
                    foreach (DataRow row in rowlist)
                    {
                        string CustomsId = row["CustomsId"].ToString();
                        string client_no = row["client_no"].ToString();
                        // The status is re-read from the database, so only records still "N" are
                        // audited and rows audited elsewhere are skipped.
                        string temp = Logic.isAuditing(CustomsId);
                        if (temp == "N")
                        {
                            // Fees are computed (with "DD" and "SD") and the grid cell is set to
                            // "Y" only after the database update reports at least one changed row.
                            if (Logic.SetAuditing(CustomsId, "Y") > 0)
                            {
                                ComputeCustomsFee computerFee = new ComputeCustomsFee();
                                computerFee.ComputeFee(long.Parse(CustomsId), client_no, "DD", "SD");
                                row["isAuditing"] = "Y";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("MoreRow");
                }
            }
        }

        private void FanShen()
        {
            if (dgvlist.Rows.Count > 0)
            {
                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();
                DataRow[] rowlist = Mytable.Select("Selected=1");
                if (rowlist.Length > 0)
                {
                    foreach (DataRow row in rowlist)
                    {
                        string CustomsId = row["CustomsId"].ToString();
                        string temp = Logic.isAuditing(CustomsId);
                        // Only records currently "Y" in the database are set back to "N"; fees are
                        // not recomputed on this path.
                        if (temp == "Y")
                        {
                            if (Logic.SetAuditing(CustomsId, "N") > 0)
                            {
                                row["isAuditing"] = "N";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("MorepassRow");
                }
            }
        }

        private void ShenPi()
        {
            // Approval configuration for "BG" must exist, or the method stops before touching any
            // row.
            bool isSetApp = Approval.isSetApp("BG");
            if (!isSetApp)
            {
                BaseOp.Msg("Appisset");
                return;
            }
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rowlist = Mytable.Select("Selected=1");
            if (rowlist.Length > 0)
            {

                int myNmun = 0;
                MyProgress.Progressbar(rowlist.Length, true);
                foreach (DataRow row in rowlist)
                {
                    string CustomsId = row["CustomsId"].ToString();
                    string temp = Logic.isAuditing(CustomsId);
                    bool canupdate = false;
                    // A row qualifies when its database status is "N" or "S". With the form-level
                    // isSp set, a grid status of "B" (already approved here) vetoes it.
                    if (isSp)
                    {
                        if (temp == "N" || temp == "S")
                        {
                            canupdate = true;
                        }
                        if (row["isAuditing"].ToString() == "B")
                        {
                            canupdate = false;
                        }
                    }
                    else
                    {
                        if (temp == "N" || temp == "S")
                        {
                            canupdate = true;
                        }
                    }

                    if (canupdate)
                    {
                        string statustr = "Y";
                        // AuditBill returns "-1" to skip the row, "2" for a status of "S", and
                        // anything else leaves "Y". Example: database status "S", isSp false and a
                        // return of "2" give SetAuditing(id, "S"), the grid shows "S", and no fee
                        // is computed.
                        string ret = Approval.AuditBill("BG", CustomsId, "Y");
                        if (ret == "-1")
                        {
                            continue;
                        }
                        else if (ret == "2")
                        {
                            statustr = "S";
                        }

                        //进行审核修改
                        if (Logic.SetAuditing(CustomsId, statustr) > 0)
                        {
                            row["isAuditing"] = statustr;
                            if (isSp)
                            {
                                row["isAuditing"] = "B";
                            }
                            //审核成功更新状态
                            if (statustr == "Y")
                            {
                                ComputeCustomsFee computerFee = new ComputeCustomsFee();
                                string client_no = row["client_no"].ToString();
                                computerFee.ComputeFee(long.Parse(CustomsId), client_no, "DD", "SD");
                            }
                            BaseOp.Status(CustomsId, statustr, false);
                        }
                    }
                    // Each row, whether updated or skipped, advances the progress bar; DoEvents
                    // keeps the window painting during the loop.
                    row.EndEdit();
                    myNmun++;
                    MyProgress.Position(myNmun);
                    Application.DoEvents();
                }
                MyProgress.Progressbar(0, false);
            }
            else
            {
                BaseOp.Msg("MorepassRow");
            }
        }

        private void TuiHui()
        {

            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // Rollback works on the current grid row only, not on the ticked rows.
                    string CustomsId = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    string temp = Logic.isAuditing(CustomsId);
                    if (temp != "N")
                    {
                        // A row already showing "S" in the grid is left alone.
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "S") return;
                        // BackBill returning "-1" cancels the rollback before any status is
                        // written.
                        string ret = Approval.BackBill("BG", CustomsId);
                        if (ret == "-1")
                        {
                            return;
                        }
                        string statustr = "S";
                        if (ret == "N")
                        {
                            statustr = "S";//N状态是未审核，S是提交（BackBill只返回-1或3）
                        }
                        // The grid cell becomes "S" only when the database write succeeds;
                        // BaseOp.Status is called after the write either way.
                        if (Logic.SetAuditing(CustomsId, statustr) > 0)
                        {
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "S";
                        }
                        BaseOp.Status(CustomsId, statustr, false);
                    }
                    else
                    {
                        // A record whose database status is "N" is refused with the IsFanShen
                        // message.
                        BaseOp.Msg("IsFanShen");
                    }

                }
            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        #region 审批处理
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Choosing the root node clears the type and the view filter; a child node sets Type
            // to the node Name and filters on ClientCode. For example, a node named "A1" gives
            // "ClientCode = 'A1'". The filter applies to Mytable's DefaultView, which the grid
            // shows, so no reload is needed.
            if (e.Node.Level == 0)
            {
                Type = "";
                TypeText = "";
                Mytable.DefaultView.RowFilter = "";
                return;
            }
            else
            {
                Type = e.Node.Name;
                TypeText = e.Node.Text;
                Mytable.DefaultView.RowFilter = "ClientCode = '" + Type + "'";
            }
        }
        #endregion

        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            // Repeats the unfinished-records where-clause of Btn_NotRead_Click.
            string where = "(DecFlag Not in(SELECT CODE FROM PUB_CODE WHERE CTYPE='FX_CLIENTDECFLAG' AND isNULL(DefFlag1,'Y')='Y') or DecFlag is null) and isAuditing='N' ";
            BeginWork(where);
        }

        //发送失败
        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // The record id from the CustomsId column is what the error viewer receives.
                    string clientno = dgvlist["CustomsId", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml frm = new FrmErrorXml(clientno);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            { }
        }

        //发送过程
        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string clientno = dgvlist["CustomsId", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus frm = new FrmCusStatus(clientno);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 新内贸报关中Excel导入
        /// </summary>
        private void Btn_ImportExcel_Click(object sender, EventArgs e)
        {
            // Import needs a client type chosen in the tree first; Type and TypeText are passed to
            // the import form.
            if (Type == "") { BaseOp.Msg("BussTypeWidth"); return; }
            FrmHandImportExcel frf = new FrmHandImportExcel(this.Tag.ToString(), Type, TypeText, "", Mytable);
            frf.Owner = this;
            frf.Show();
        }
        /// <summary>
        /// 输出PDF文件
        /// </summary>
        private void Btn_OutPDF_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // PDFs are written into a folder chosen by the user; cancelling writes nothing.
                FolderBrowserDialog path = new FolderBrowserDialog();
                //打开文件夹选择窗口
                if (path.ShowDialog() == DialogResult.OK)
                {
                    //得到选择文件的路径
                    string dir = path.SelectedPath;
                    ReportToPdf(dir); ;
                }
            }
        }

        /// <summary>
        /// 生成PDF文件
        /// </summary>
        public int ReportToPdf(string dir)
        {
            int result = 0;
            try
            {
                // Works on the current row's bound DataRow; its Def_13 and Def_14 fields feed the
                // edoc and region arguments.
                DataRow row = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                string customid = row["CustomsId"].ToString();
                string edocno = row["Def_13"].ToString();
                string region = row["Def_14"].ToString();
                // Fetches the record's ClientCode and DecFlag joined to the LC_CUSORDER code name
                // for that ClientCode.
                DataSet Reportds = BaseOp.GetDs("SELECT * FROM (SELECT CustomsId,ClientCode,DecFlag FROM FX_Customs WHERE CustomsId in(" + customid + ")) A LEFT JOIN (SELECT Code,CodeName FROM PUB_CODE WHERE CTYPE='LC_CUSORDER' ) B ON A.ClientCode=B.Code");
                // If the record is not found, no PDF is written and the result stays 0.
                if (Reportds.Tables[0].Rows.Count > 0)
                {
                    // Four steps, one per document; each position update is followed by DoEvents
                    // so the bar repaints.
                    MyProgress.Progressbar(4, true);
                    string client_no = row["client_no"].ToString();
                    MyProgress.Position(1);
                    Application.DoEvents();
                    // The module tag decides the argument slot: for "ir_client" edocno goes in the
                    // fifth argument, otherwise in the sixth. Region is passed only for the
                    // packing list. File names are client_no plus a suffix, e.g. "C001" gives
                    // "C001发票".
                    if (this.Tag.ToString() == "ir_client")
                    {
                        BaseOp.ExportToPdf(dir, Reportds, "客户报关单", client_no + "申报单", edocno, "", "");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "购销合同", client_no + "合同", edocno, "", "");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "发票", client_no + "发票", edocno, "", "");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "装箱单", client_no + "装箱单", edocno, "", region);
                        MyProgress.Progressbar(0, false);
                    }
                    else
                    {
                        BaseOp.ExportToPdf(dir, Reportds, "客户报关单", client_no + "申报单", "", edocno, "");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "购销合同", client_no + "合同", "", edocno, "");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "发票", client_no + "发票", "", edocno, "");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, Reportds, "装箱单", client_no + "装箱单", "", edocno, region);
                        MyProgress.Progressbar(0, false);
                    }

                    // Return codes are 1 for all four written, 0 for no record and -1 for an
                    // exception.
                    result = 1;
                }
            }
            catch (Exception ex)
            {
                // On failure the progress bar is hidden and the message is shown; PDFs already
                // written stay in the folder.
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("生成PDF文件失败:" + ex.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// 附件管理
        /// </summary>
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // The record id is the key for the attachment form opened in "FILE" mode; an empty
                // id opens nothing.
                string filepath = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                if (filepath != "")
                {
                    FrmAccessory frf = new FrmAccessory("FILE", filepath);
                    frf.Owner = this;
                    frf.Show();
                }
            }
        }

        #region 对外收费单功能按钮
        /// <summary>
        /// 代垫费用
        /// </summary>
        private void btn_infee_Click(object sender, EventArgs e)
        {
            // Returns at once while the button is disabled.
            if (!btn_infee.Enabled)
                return;
            long MyCustomsId = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    MyCustomsId = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    string clientno = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string clientName = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    DataRow CustomsRow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // "DD" opens the fee manager on the advance-fee side, with the current row's
                    // DataRow passed along.
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(MyCustomsId, "DD",CustomsRow);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// 当前客户对外收费单
        /// </summary>
        private void btn_outfee_Click(object sender, EventArgs e)
        {

            long MyCustomsId = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    MyCustomsId = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    DataRow CustomsRow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // "SD" opens the same fee manager on the external-charge side.
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(MyCustomsId, "SD", CustomsRow);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                { }
            }
        }
        #endregion
        #region 打印报表功能

        private void btn_print_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                TxtSearch.Focus();
                // "SD" is a start marker: the first ticked id replaces it and later ids are
                // appended with commas, so ids 5, 7 and 9 give "5,7,9". With none ticked, only the
                // current row's id is printed.
                string billno = "SD";
                this.BindingContext[Mytable].EndCurrentEdit();
                DataRow[] rowlist = Mytable.Select("Selected=1");
                if (rowlist.Length > 0)
                {
                    foreach (DataRow row in rowlist)
                    {
                        string str = row["CustomsId"].ToString();
                        if (billno == "SD")
                        {
                            billno = str;
                        }
                        else
                        {
                            billno = billno + "," + str;
                        }
                    }
                }
                else
                {
                    billno = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                }
                // The comma list goes to OtherBussReport, and the result is shown with the fixed
                // CunstomBill_Print.frx template and an empty signet argument.
                DataSet ds = Logic.OtherBussReport(billno);
                FrmRptPrint frm = new FrmRptPrint(ds, "pts_custom", "CunstomBill_Print.frx", "");
                frm.Owner = this;
                frm.Show();
            }
        }
        #endregion

        private void btn_daiFu_Click(object sender, EventArgs e)
        {
            long MyCustomsId = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    MyCustomsId = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    // Opens the fee input form for the current record with "SD".
                    customs.feemanage.FrmInputFee frm = new customs.feemanage.FrmInputFee(MyCustomsId, "SD");
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, including imageList1, before the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout and event wiring. Several settings are load-bearing. The "selected"
        /// column uses "1"/"0" as true/false, which the "Selected=1" selects rely on. The form Tag
        /// "ir_client" is the default module key passed to the loader and tested in ReportToPdf.
        /// The form's Click event is wired to the list export.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarryList));
            this.groupBox1 = new GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new DataGridViewCheckBoxColumn();
            this.isAuditing = new DataGridViewTextBoxColumn();
            this.numerical_no = new DataGridViewTextBoxColumn();
            this.clientname = new DataGridViewTextBoxColumn();
            this.linkman = new DataGridViewTextBoxColumn();
            this.linkman_tel = new DataGridViewTextBoxColumn();
            this.OverseasConsignorEname = new DataGridViewTextBoxColumn();
            this.tradeunit = new DataGridViewTextBoxColumn();
            this.consigno = new DataGridViewTextBoxColumn();
            this.carryno = new DataGridViewTextBoxColumn();
            this.SendCity = new DataGridViewTextBoxColumn();
            this.ToCity = new DataGridViewTextBoxColumn();
            this.exportdate = new DataGridViewTextBoxColumn();
            this.declarationdate = new DataGridViewTextBoxColumn();
            this.goodsname = new DataGridViewTextBoxColumn();
            this.customsno = new DataGridViewTextBoxColumn();
            this.packages = new DataGridViewTextBoxColumn();
            this.ComWeigh = new DataGridViewTextBoxColumn();
            this.grossweight = new DataGridViewTextBoxColumn();
            this.woodSx = new DataGridViewTextBoxColumn();
            this.sumcount = new DataGridViewTextBoxColumn();
            this.currency = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.ysamt = new DataGridViewTextBoxColumn();
            this.yfamt = new DataGridViewTextBoxColumn();
            this.lr = new DataGridViewTextBoxColumn();
            this.username = new DataGridViewTextBoxColumn();
            this.billdate = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.customsid = new DataGridViewTextBoxColumn();
            this.client_no = new DataGridViewTextBoxColumn();
            this.Lbl_amt = new Label();
            this.label1 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.pic_show = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.MainTool = new ToolStrip();
            this.btn_close = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new ToolStripDropDownButton();
            this.Btn_OutList = new ToolStripMenuItem();
            this.btn_print = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.btn_daiFu = new ToolStripButton();
            this.btn_outfee = new ToolStripButton();
            this.btn_infee = new ToolStripButton();
            this.Btn_NoApprove = new ToolStripButton();
            this.Btn_Approve = new ToolStripButton();
            this.Btn_Files = new ToolStripButton();
            this.btn_del = new ToolStripButton();
            this.btn_modify = new ToolStripButton();
            this.btn_new = new ToolStripSplitButton();
            this.Btn_CopyData = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btn_qry = new ToolStripSplitButton();
            this.Btn_OneDay = new ToolStripMenuItem();
            this.BackWorkPrint = new BackgroundWorker();
            this.imageList1 = new ImageList(this.components);
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.dgvlist);
            this.groupBox1.Controls.Add(this.Lbl_amt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Location = new Point(0, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1345, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = Color.SteelBlue;
            this.Btn_Select.Location = new Point(51, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new Size(15, 14);
            this.Btn_Select.TabIndex = 27;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvlist.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = Color.White;
            this.dgvlist.BorderStyle = BorderStyle.None;
            this.dgvlist.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new DataGridViewColumn[] {
            this.selec,
            this.isAuditing,
            this.numerical_no,
            this.clientname,
            this.linkman,
            this.linkman_tel,
            this.OverseasConsignorEname,
            this.tradeunit,
            this.consigno,
            this.carryno,
            this.SendCity,
            this.ToCity,
            this.exportdate,
            this.declarationdate,
            this.goodsname,
            this.customsno,
            this.packages,
            this.ComWeigh,
            this.grossweight,
            this.woodSx,
            this.sumcount,
            this.currency,
            this.amount,
            this.ysamt,
            this.yfamt,
            this.lr,
            this.username,
            this.billdate,
            this.Column1,
            this.customsid,
            this.client_no});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlist.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new Point(1, 6);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeight = 23;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "selected";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new Size(1340, 553);
            this.dgvlist.StripeOddColor = SystemColors.Window;
            this.dgvlist.TabIndex = 0;
            this.dgvlist.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selected";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selected";
            this.selec.TrueValue = "1";
            this.selec.Width = 35;
            // 
            // isAuditing
            // 
            this.isAuditing.DataPropertyName = "isAuditing";
            this.isAuditing.HeaderText = "状态";
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.ReadOnly = true;
            this.isAuditing.Width = 45;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "client_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "编号";
            this.numerical_no.Name = "client_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 88;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "ClientName";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "客户名称";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // linkman
            // 
            this.linkman.DataPropertyName = "linkman";
            this.linkman.HeaderText = "联系人";
            this.linkman.Name = "linkman";
            this.linkman.ReadOnly = true;
            this.linkman.Width = 80;
            // 
            // linkman_tel
            // 
            this.linkman_tel.DataPropertyName = "linkman_tel";
            this.linkman_tel.HeaderText = "联系电话";
            this.linkman_tel.Name = "linkman_tel";
            this.linkman_tel.ReadOnly = true;
            // 
            // OverseasConsignorEname
            // 
            this.OverseasConsignorEname.DataPropertyName = "OverseasConsignorEname";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.OverseasConsignorEname.DefaultCellStyle = dataGridViewCellStyle6;
            this.OverseasConsignorEname.FillWeight = 40F;
            this.OverseasConsignorEname.HeaderText = "境外发货人";
            this.OverseasConsignorEname.Name = "OverseasConsignorEname";
            this.OverseasConsignorEname.ReadOnly = true;
            this.OverseasConsignorEname.Width = 200;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "经营单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 200;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "ConsignNo";
            this.consigno.HeaderText = "托运单号";
            this.consigno.Name = "ConsignNo";
            this.consigno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "运单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            this.carryno.Width = 120;
            // 
            // SendCity
            // 
            this.SendCity.DataPropertyName = "SendCity";
            this.SendCity.HeaderText = "起运城市";
            this.SendCity.Name = "SendCity";
            this.SendCity.ReadOnly = true;
            // 
            // ToCity
            // 
            this.ToCity.DataPropertyName = "ToCity";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ToCity.DefaultCellStyle = dataGridViewCellStyle7;
            this.ToCity.HeaderText = "目的城市";
            this.ToCity.Name = "ToCity";
            this.ToCity.ReadOnly = true;
            // 
            // exportdate
            // 
            this.exportdate.DataPropertyName = "exportdate";
            this.exportdate.HeaderText = "出口日期";
            this.exportdate.Name = "exportdate";
            this.exportdate.ReadOnly = true;
            this.exportdate.Width = 68;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            this.declarationdate.FillWeight = 40F;
            this.declarationdate.HeaderText = "申报日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 80;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "商品名称";
            this.goodsname.Name = "goodsname";
            this.goodsname.ReadOnly = true;
            this.goodsname.Width = 130;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            this.customsno.FillWeight = 38F;
            this.customsno.HeaderText = "报关单号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 58;
            // 
            // ComWeigh
            // 
            this.ComWeigh.DataPropertyName = "ComWeigh";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ComWeigh.DefaultCellStyle = dataGridViewCellStyle8;
            this.ComWeigh.HeaderText = "计费重量";
            this.ComWeigh.Name = "ComWeigh";
            this.ComWeigh.ReadOnly = true;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            this.grossweight.Width = 78;
            // 
            // woodSx
            // 
            this.woodSx.DataPropertyName = "woodSx";
            this.woodSx.HeaderText = "木质包装";
            this.woodSx.Name = "woodSx";
            this.woodSx.Width = 88;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle9;
            this.sumcount.HeaderText = "数量";
            this.sumcount.Name = "sumcount";
            this.sumcount.ReadOnly = true;
            this.sumcount.Width = 58;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            this.currency.HeaderText = "币制";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.Width = 60;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // ysamt
            // 
            this.ysamt.DataPropertyName = "ysamt";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ysamt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ysamt.HeaderText = "应收金额";
            this.ysamt.Name = "ysamt";
            // 
            // yfamt
            // 
            this.yfamt.DataPropertyName = "yfamt";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.yfamt.DefaultCellStyle = dataGridViewCellStyle12;
            this.yfamt.HeaderText = "应付金额";
            this.yfamt.Name = "yfamt";
            this.yfamt.ReadOnly = true;
            // 
            // lr
            // 
            this.lr.DataPropertyName = "lr";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.lr.DefaultCellStyle = dataGridViewCellStyle13;
            this.lr.HeaderText = "利润";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.FillWeight = 30F;
            this.username.HeaderText = "制单人";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 75;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle14.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle14;
            this.billdate.HeaderText = "制单日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 68;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.ReadOnly = true;
            this.customsid.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.ReadOnly = true;
            this.client_no.Visible = false;
            // 
            // Lbl_amt
            // 
            this.Lbl_amt.Anchor = AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = Color.DodgerBlue;
            this.Lbl_amt.Location = new Point(930, 541);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new Size(94, 15);
            this.Lbl_amt.TabIndex = 7;
            this.Lbl_amt.Text = "0.00";
            this.Lbl_amt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(11, 543);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "合计:";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pic_show
            // 
            this.pic_show.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pic_show.Location = new Point(3, 548);
            this.pic_show.Name = "pic_show";
            this.pic_show.Size = new Size(0, 0);
            this.pic_show.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_show.TabIndex = 3;
            this.pic_show.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(1345, 0);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new ToolStripItem[] {
            this.btn_close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.btn_print,
            this.toolStripSeparator,
            this.btn_daiFu,
            this.btn_outfee,
            this.btn_infee,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.Btn_Files,
            this.btn_del,
            this.btn_modify,
            this.btn_new,
            this.toolStripSeparator2,
            this.btn_qry});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(1345, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Alignment = ToolStripItemAlignment.Right;
            this.btn_close.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.Image = ((Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new Padding(0, 0, 1, 0);
            this.btn_close.Size = new Size(68, 24);
            this.btn_close.Text = "关闭(X)";
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.DropDownItems.AddRange(new ToolStripItem[] {
            this.Btn_OutList});
            this.Btn_Out.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Out.Image = ((Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new Size(77, 24);
            this.Btn_Out.Text = "导出(E)";
            // 
            // Btn_OutList
            // 
            this.Btn_OutList.Name = "Btn_OutList";
            this.Btn_OutList.Size = new Size(118, 22);
            this.Btn_OutList.Text = "导出列表";
            this.Btn_OutList.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // btn_print
            // 
            this.btn_print.Alignment = ToolStripItemAlignment.Right;
            this.btn_print.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_print.Image = ((Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new Padding(0, 0, 1, 0);
            this.btn_print.Size = new Size(68, 24);
            this.btn_print.Text = "打印(P)";
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 27);
            // 
            // btn_daiFu
            // 
            this.btn_daiFu.Alignment = ToolStripItemAlignment.Right;
            this.btn_daiFu.Image = ((Image)(resources.GetObject("btn_daiFu.Image")));
            this.btn_daiFu.ImageTransparentColor = Color.Magenta;
            this.btn_daiFu.Margin = new Padding(2, 1, 2, 2);
            this.btn_daiFu.Name = "btn_daiFu";
            this.btn_daiFu.Padding = new Padding(0, 0, 1, 0);
            this.btn_daiFu.Size = new Size(68, 24);
            this.btn_daiFu.Text = "代付";
            this.btn_daiFu.Click += new EventHandler(this.btn_daiFu_Click);
            // 
            // btn_outfee
            // 
            this.btn_outfee.Alignment = ToolStripItemAlignment.Right;
            this.btn_outfee.Image = ((Image)(resources.GetObject("btn_outfee.Image")));
            this.btn_outfee.ImageTransparentColor = Color.Magenta;
            this.btn_outfee.Margin = new Padding(2, 1, 2, 2);
            this.btn_outfee.Name = "btn_outfee";
            this.btn_outfee.Padding = new Padding(0, 0, 1, 0);
            this.btn_outfee.Size = new Size(92, 24);
            this.btn_outfee.Text = "对外收费";
            this.btn_outfee.Click += new EventHandler(this.btn_outfee_Click);
            // 
            // btn_infee
            // 
            this.btn_infee.Alignment = ToolStripItemAlignment.Right;
            this.btn_infee.Image = ((Image)(resources.GetObject("btn_infee.Image")));
            this.btn_infee.ImageTransparentColor = Color.Magenta;
            this.btn_infee.Margin = new Padding(2, 1, 2, 2);
            this.btn_infee.Name = "btn_infee";
            this.btn_infee.Padding = new Padding(0, 0, 1, 0);
            this.btn_infee.Size = new Size(92, 24);
            this.btn_infee.Text = "代垫费用";
            this.btn_infee.Click += new EventHandler(this.btn_infee_Click);
            // 
            // Btn_NoApprove
            // 
            this.Btn_NoApprove.Alignment = ToolStripItemAlignment.Right;
            this.Btn_NoApprove.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_NoApprove.Image = ((Image)(resources.GetObject("Btn_NoApprove.Image")));
            this.Btn_NoApprove.ImageTransparentColor = Color.Magenta;
            this.Btn_NoApprove.Name = "Btn_NoApprove";
            this.Btn_NoApprove.Padding = new Padding(0, 0, 1, 0);
            this.Btn_NoApprove.Size = new Size(68, 24);
            this.Btn_NoApprove.Text = "反审";
            this.Btn_NoApprove.Click += new EventHandler(this.Btn_NoApprove_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Approve.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Approve.Image = ((Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = Color.Magenta;
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new Size(68, 24);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.ToolTipText = "审核";
            this.Btn_Approve.Click += new EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Files
            // 
            this.Btn_Files.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Files.Image = ((Image)(resources.GetObject("Btn_Files.Image")));
            this.Btn_Files.ImageTransparentColor = Color.Magenta;
            this.Btn_Files.Name = "Btn_Files";
            this.Btn_Files.Size = new Size(67, 24);
            this.Btn_Files.Text = "附件";
            this.Btn_Files.ToolTipText = "附件管理";
            this.Btn_Files.Click += new EventHandler(this.Btn_Files_Click);
            // 
            // btn_del
            // 
            this.btn_del.Alignment = ToolStripItemAlignment.Right;
            this.btn_del.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.Image = ((Image)(resources.GetObject("btn_del.Image")));
            this.btn_del.ImageTransparentColor = Color.Magenta;
            this.btn_del.Name = "btn_del";
            this.btn_del.Padding = new Padding(0, 0, 1, 0);
            this.btn_del.Size = new Size(68, 24);
            this.btn_del.Text = "删除(D)";
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Alignment = ToolStripItemAlignment.Right;
            this.btn_modify.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_modify.Image = ((Image)(resources.GetObject("btn_modify.Image")));
            this.btn_modify.ImageTransparentColor = Color.Magenta;
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Padding = new Padding(0, 0, 1, 0);
            this.btn_modify.Size = new Size(68, 24);
            this.btn_modify.Text = "修改(M)";
            this.btn_modify.Click += new EventHandler(this.btn_modify_Click);
            // 
            // btn_new
            // 
            this.btn_new.Alignment = ToolStripItemAlignment.Right;
            this.btn_new.DropDownItems.AddRange(new ToolStripItem[] {
            this.Btn_CopyData});
            this.btn_new.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_new.Image = ((Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.ImageTransparentColor = Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new Padding(0, 0, 1, 0);
            this.btn_new.Size = new Size(80, 24);
            this.btn_new.Text = "新增(N)";
            this.btn_new.ButtonClick += new EventHandler(this.btn_new_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new Size(118, 22);
            this.Btn_CopyData.Text = "复制新增";
            this.Btn_CopyData.Click += new EventHandler(this.Btn_CopyData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 27);
            // 
            // btn_qry
            // 
            this.btn_qry.Alignment = ToolStripItemAlignment.Right;
            this.btn_qry.DropDownItems.AddRange(new ToolStripItem[] {
            this.Btn_OneDay});
            this.btn_qry.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_qry.Image = ((Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = Color.Magenta;
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new Padding(0, 0, 1, 0);
            this.btn_qry.Size = new Size(80, 24);
            this.btn_qry.Text = "查询(Q)";
            this.btn_qry.ButtonClick += new EventHandler(this.btn_qry_Click);
            // 
            // Btn_OneDay
            // 
            this.Btn_OneDay.Name = "Btn_OneDay";
            this.Btn_OneDay.Size = new Size(118, 22);
            this.Btn_OneDay.Text = "当日";
            this.Btn_OneDay.Click += new EventHandler(this.OneDay_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.png");
            this.imageList1.Images.SetKeyName(1, "1.png");
            this.imageList1.Images.SetKeyName(2, "2.png");
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.EmptyTextTip = "客户名称/联系人/单号";
            this.TxtSearch.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(254, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmCarryList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1345, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCarryList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Tag = "ir_client";
            this.Text = "报关列表";
            this.FormClosing += new FormClosingEventHandler(this.FrmCarryList_FormClosing);
            this.Load += new EventHandler(this.FrmCarryList_Load);
            this.Click += new EventHandler(this.Btn_Out_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
