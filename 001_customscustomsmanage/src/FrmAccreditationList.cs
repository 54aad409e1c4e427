/*
 * Lists customs declaration entrustment records in a grid and drives the create, edit, delete,
 * audit, fee, print and export actions on them. A query starts in BeginWork, which shows a
 * progress form and hands a SQL condition fragment to backgroundWorker1. DoWork fills the shared
 * Mytable through Logic.OtherRetrieveRowList, keyed by the form's Tag, and RunWorkerCompleted
 * binds the table to dgvlist. Most actions read the current row's hidden customsid cell as a long,
 * while ShenHe, FanShen and ShenPi act on the Mytable rows whose selec column is 1. The type tree
 * sets Type and TypeText, which filter Mytable's default view and must be set before a record can
 * be created. Printing runs on a second worker, BackWorkPrint, which passes ll_customid,
 * strReportFile, signet and ReportDataset between the click handler, DoWork and the completion
 * handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MyControls;
using System.Diagnostics;

namespace customs.customsmanage
{
    public partial class FrmAccreditationList : Form
    {
        /// <summary>
        /// Handles audit-state lookups and changes, the fee and financial checks before a delete,
        /// the delete itself, and list and record retrieval.
        /// </summary>
        customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        /// <summary>
        /// Used only by BackWorkPrint_DoWork, to fetch the data set for a printed report.
        /// </summary>
        customs_bll.CallService Op = new customs_bll.CallService();
        /// <summary>
        /// Report file name taken from the clicked print item's Tag; written on the worker thread
        /// and read by BackWorkPrint_RunWorkerCompleted.
        /// </summary>
        string strReportFile = "";
        /// <summary>
        /// Fourth field of the print item's Tag, parsed to int in BackWorkPrint_DoWork and passed
        /// on to FrmRptPrint.
        /// </summary>
        int signet;
        /// <summary>
        /// Report data filled by BackWorkPrint_DoWork and shown by the completion handler; it holds
        /// meaning only between those two calls.
        /// </summary>
        DataSet ReportDataset;
        /// <summary>
        /// Progress form shown while a list query runs; BeginWork creates a new one for each query
        /// and the completion handler closes it.
        /// </summary>
        FrmMessage frmmessage;
        /// <summary>
        /// Progress form for a print job, kept separate so a list query and a print job can overlap
        /// without closing each other's form.
        /// </summary>
        FrmMessage frmPrntmessage;
        /// <summary>
        /// Type holds the selected tree node's Name and TypeText its Text. Both are "" while the
        /// root node is selected, and btn_new and Btn_ImportExcel refuse to continue in that state.
        /// </summary>
        string Type = "", TypeText = "";
        /// <summary>
        /// Result of the last query, replaced each time DoWork runs. It is bound to dgvlist, passed
        /// to the edit and import forms, and searched with Select("selec=1") by the audit methods.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Starts false. When true, Load runs an unfiltered query, and ShenPi treats Y and Z
        /// records as eligible and labels sent rows "已送审".
        /// </summary>
        bool isSp = false;

        /// <summary>
        /// Wraps the public customstype field with no extra logic.
        /// </summary>
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }

        /// <summary>
        /// Set from the current row just before BackWorkPrint starts, because BackWorkPrint_DoWork
        /// reads it on the worker thread.
        /// </summary>
        private long ll_customid;//报关编号
        public string customstype;//报关类型

        public FrmAccreditationList()
        {
            InitializeComponent();
            // With auto-generation off, binding fills only the designer columns, matched by
            // DataPropertyName. Any extra result columns, such as forbidPrice, stay reachable
            // through the bound DataRow but never appear in the grid.
            dgvlist.AutoGenerateColumns = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the entry form for a new record of the selected business type, passing the loaded
        /// table and whether the approve button is visible.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            //打开录入窗体
            if (Type == "")
            {
                // Reached when the root node or nothing is selected, because a new record needs a
                // concrete customstype.
                BaseOp.Msg("请选择业务类型");
                return;
            }
            FrmAccreditation frmaccreditation = new FrmAccreditation(this.Tag.ToString(), Type, TypeText, Mytable, Btn_Approve.Visible);
            frmaccreditation.Owner = this;
            frmaccreditation.Show();
        }
        /// <summary>
        /// Opens the current row for editing. Any failure, such as no current row or an empty or
        /// non-numeric customsid, falls into the empty catch, and then no form opens.
        /// </summary>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            //打开编辑窗体
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long LiD = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmAccreditation frmaccreditation = new FrmAccreditation(LiD, Mytable, Btn_Approve.Visible);
                frmaccreditation.Owner = this;
                frmaccreditation.Show();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handling DataError, even with an empty body, stops DataGridView from showing its default
        /// error dialog when a bound value cannot be displayed.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //数据绑定错误
        }
        /// <summary>
        /// Runs the setup only at run time. It renames the audit buttons, expands the tree, applies
        /// button roles, builds the print menu, and then starts the first query.
        /// </summary>
        private void FrmAccreditationList_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode) //设计状态判断
            {
                // The same global flag later sends the two audit buttons to ShenPi and TuiHui
                // instead of ShenHe and FanShen.
                if (GlobaVariable.Var.isSp == "Y") //审批状态
                {
                    Btn_Approve.Text = "审批";
                    Btn_NoApprove.Text = "反审";
                }

                TVwList.ExpandAll();//类型树展开
                dgvlist.GridColor = Color.Silver;

                dgvlist.SetCol();
                BaseOp.ButtonRole(this); //功能按钮
                // The print menu is built from the global report list before the first query, so
                // it does not depend on which rows are loaded.
                CreateToolStripMenuItem();//打印单据报表
                // With isSp false, the start-up list is the pending-audit set from
                // Btn_NotRead_Click rather than every record.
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
        /// Shows the modal query form for this Tag and, only on OK, runs a query with the condition
        /// it built. The using block disposes the dialog afterwards.
        /// </summary>
        private void        btn_qry_Click(object sender, EventArgs e)
        {
            //打开查询窗体
            string ls_where;
            using (FrmAccreditationQry frmaccrdetationqry = new FrmAccreditationQry(Tag.ToString()))
            {
                if (frmaccrdetationqry.ShowDialog() == DialogResult.OK)
                {
                    ls_where = frmaccrdetationqry.ls_where;
                    BeginWork(ls_where);
                }
            }
        }
        /// <summary>
        /// Every caller passes a condition fragment that starts with " and ", or an empty string
        /// for no extra condition.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            //进度条框及后台线程
            if (!this.backgroundWorker1.IsBusy)
            {
                // Reached only when no query is running. A request made while the worker is busy
                // is dropped with no message, and the fragment is lost.
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                // The fragment reaches backgroundWorker1_DoWork as e.Argument.
                this.backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }
        /// <summary>
        /// Deletes the current record after the user confirms. Three database checks run in order,
        /// and the first one that fails shows its message and stops. Every exception is swallowed.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            //删除
            long l_customsid = 0;
            int rowindex = 0;
            try
            {
                if (dgvlist.RowCount > 0 && BaseOp.Msg("是否删除此记录", 2) == System.Windows.Forms.DialogResult.Yes)
                {
                    rowindex = dgvlist.CurrentRow.Index;
                    l_customsid = long.Parse(dgvlist.Rows[rowindex].Cells["customsid"].Value.ToString());

                    // Reads the audit state from the database rather than from the grid cell, so a
                    // record audited elsewhere since the last query is still refused.
                    string auditing = Logic.isAuditing(l_customsid.ToString());
                    if (auditing == "Y")
                    {
                        BaseOp.Msg("已审核纪录不能删除");
                        return;
                    }
                    if (Logic.isTab(l_customsid.ToString()) > 0)
                    {
                        BaseOp.Msg("此委托报关有费用不能删除");
                        return;
                    }
                    if (Logic.isFinancial(l_customsid.ToString()) > 0)//已生成财务单据
                    {
                        BaseOp.Msg("已生成财务单据不能删除");
                        return;
                    }
                    // Read before DeleAll and RemoveAt so the log entry can still name the record
                    // after its row has gone.
                    string Numerical_No = dgvlist.Rows[rowindex].Cells["Numerical_No"].Value.ToString();
                    Logic.DeleAll(l_customsid);
                    // Removing the bound grid row takes it out of the list locally, so no re-query
                    // is needed after a delete.
                    dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                    dgvlist.Focus();
                    // After the last remaining row is removed CurrentRow is null, and then no row
                    // is reselected.
                    if (dgvlist.CurrentRow != null)
                    {
                        dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                    }
                    BaseOp.InsertLog("删除：" + Numerical_No);
                }
            }
            catch (Exception)
            {
            }
        }
        private void btn_approve_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it only assigns Mytable and touches no control. An
        /// exception thrown here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //线程内获取数据
            Mytable = Logic.OtherRetrieveRowList(this.Tag.ToString(),e.Argument.ToString());
        }
        /// <summary>
        /// Runs on the UI thread. On error it closes the progress form and returns before binding,
        /// so the grid keeps its previous rows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            //绑定数据
            dgvlist.DataSource = Mytable;
            BaseOp.ShowSum(dgvlist, "clientname", 1);
            if (frmmessage != null)
            {
                frmmessage.Close();
            }

            dgvlist.Focus();
        }
        /// <summary>
        /// Uses the grid's own ReturnWhere condition. An empty result means no criteria, and then
        /// no query starts.
        /// </summary>
        private void OneDay_Click(object sender, EventArgs e)
        {
            //快捷查询
            string arg_where = dgvlist.ReturnWhere();
            if (arg_where != "")
            {
                BeginWork(arg_where);
            }
        }
        /// <summary>
        /// Rebuilds the print drop-down from the global BillReport rows for table code 297, sorted
        /// by TabOrder. Each item's Tag packs four ';'-separated fields that BackWorkPrint_DoWork
        /// splits by position.
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            //按钮菜单打印单据报表
            btn_print.DropDownItems.Clear();
            DataRow[] dr = GlobaVariable.Var.BillReport.Select("tablecode='297'", "TabOrder");
            foreach (DataRow d in dr)
            {
                // Example: reportname "R", sumfield "amt" and signet "1" give the Tag
                // "R;297;amt;1". A field that itself contains ';' would shift the positions read
                // later.
                ToolStripMenuItem newitem = new ToolStripMenuItem
                {
                    Name = d["reportcode"].ToString(),
                    Text = d["rparam"].ToString(),
                    Tag = d["reportname"].ToString() + ";" + "297" + ";" + d["sumfield"].ToString() + ";" + d["signet"].ToString()
                };
                newitem.Click += Newitem_Click;
                btn_print.DropDownItems.Add(newitem);
            }
        }
        /// <summary>
        /// Fills an Excel template for the current record. The clicked item's Name is the template
        /// id, and Numerical_No is the default file name. Errors are swallowed.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            //按模板导出Excel
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string arg_name = dgvlist["Numerical_No", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
                    string arg_exportid = tsmi.Name;
                    Export(ll_customid, arg_exportid, arg_name);
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Starts a print of the current record. ll_customid is set before the worker starts, and a
        /// click while a print is running is ignored.
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            //打印单据
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    if (!this.BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        // The item's packed Tag becomes e.Argument for BackWorkPrint_DoWork.
                        BackWorkPrint.RunWorkerAsync(tsmi.Tag);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Splits the packed Tag back into report name, table code, sum field and signet. A Tag
        /// with fewer than four parts, or a non-numeric signet, throws here and surfaces as
        /// e.Error.
        /// </summary>
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            //线程内获取打印数据
            string arg_rparam = e.Argument.ToString();
            string[] strWay = arg_rparam.Split(';');
            strReportFile = strWay[0];
            int tablecode = int.Parse(strWay[1]);
            string sumfield = strWay[2];
            signet = int.Parse(strWay[3]);
            ReportDataset = Op.CustomReport(ll_customid, sumfield);
        }
        /// <summary>
        /// Closes the print progress form before checking for errors, so it closes whether the
        /// fetch worked or not.
        /// </summary>
        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //打印并显示
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg("获取报表数据错误：" + e.Error.Message);
                return;
            }
            FrmRptPrint frmrptprint = new FrmRptPrint(ReportDataset, "委托报关单", strReportFile, signet);
            // The report window is owned by this form's owner rather than by this list form.
            frmrptprint.Owner = this.Owner;
            frmrptprint.Show();
        }
        /// <summary>
        /// Lets the host drop the tab registered under this form's Name when the form closes.
        /// </summary>
        private void FrmAccreditationList_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseOp.Removetab(this.Name);
        }
        /// <summary>
        /// Exports the grid as it is, so a tree filter in force limits the rows, and the form's
        /// Text names the sheet.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            //导出窗体列表
            BaseOp.ExportToExcel(this.dgvlist, this.Text);
        }
        /// <summary>
        /// On Enter with non-blank text, searches four columns with LIKE. Single quotes are doubled
        /// so the keyword stays inside the SQL literal, so O'Neil becomes O''Neil. SelectAll lets
        /// the next typing replace the term.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            //简单查询
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                string key = TxtSearch.Text.Replace("'", "''");
                // Produces " and (user_code like '%k%' or simplename like '%k%' or clientname like
                // '%k%' or numerical_no like '%k%') " for the keyword k.
                StringBuilder builder = new StringBuilder(" and (user_code like '%");
                builder.Append(key);
                builder.Append("%' or simplename like '%");
                builder.Append(key);
                builder.Append("%' or clientname like '%");
                builder.Append(key);
                builder.Append("%' or  numerical_no like '%");
                builder.Append(key);
                builder.Append("%') ");
                BeginWork(builder.ToString());
                TxtSearch.SelectAll();
            }
        }
        /// <summary>
        /// Opens the electronic document link form on the DataRow behind the current grid row.
        /// </summary>
        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            //关联电子单证
            if (dgvlist.Rows.Count > 0)
            {
                DataRow dr = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (dr != null)
                {
                    FrmEdocRealation frm = new FrmEdocRealation(dr, false);
                    frm.Owner = this;
                    frm.Show();
                }
            }
        }
        /// <summary>
        /// Checks btn_modify.Enabled first, so a double-click cannot open the editor when the role
        /// settings have disabled editing.
        /// </summary>
        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            //编辑窗体
            if (btn_modify.Enabled)
            {
                btn_modify_Click(null, null);
            }
        }
        /// <summary>
        /// Asks for a target file first, then gets "&lt;exportid&gt;.template" from the service
        /// path and writes it to that file, then fills it with the record's data and offers to open
        /// it.
        /// </summary>
        private void Export(long arg_Customsid, string arg_exportid, string arg_name)
        {
            //导出到模板Excel
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel File(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
            saveFileDialog1.Title = "导出Excel文件到";
            saveFileDialog1.FileName = arg_name;
            // Cancelling the dialog ends the export before any request to the service.
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            customs_bll.CallService Oper = new customs_bll.CallService();
            string sFileName = arg_exportid;
            // A template id of "T1" looks for "T1.template".
            string FileExtName = sFileName + ".template";
            string ls_File = saveFileDialog1.FileName;
            if (Oper.FileExists(GlobaVariable.Var.AppPathService, FileExtName))
            {
                byte[] outbyte = Oper.Compress(GlobaVariable.Var.AppPathService, FileExtName);
                if (outbyte != null)
                {
                    // A result above zero means the template was written to ls_File. Otherwise the
                    // export stops with no message.
                    int i = BaseOp.Decompress(outbyte, ls_File);
                    if (i > 0)
                    {
                        DataSet ds = Logic.RetrieveRow(arg_Customsid);
                        int li_return = ExportExcel.DataToExcel(arg_exportid, ds, ls_File);
                        // The offer to open the file appears only when DataToExcel reports success
                        // with a value above zero.
                        if (li_return > 0 && BaseOp.Msg("是否打开此文件", 2) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(ls_File);
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("未找到模板文件，导出失败");
                    return;
                }
            }
            else
            {
                BaseOp.Msg("不存在此模板文件，");
            }
        }
        /// <summary>
        /// The header check box sets or clears selec on every row. The audit methods read this
        /// flag.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            //选择行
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
        /// Writes 1 or 0 into selec, which matches the column's TrueValue "1" and FalseValue "0".
        /// Rows whose customsid cell is empty are left unchanged.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            //更改行选择状态
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                string lk_vocno = dgvlist["customsid", i].Value.ToString();
                if (lk_vocno != "")
                {
                    dgvlist["selec", i].Value = arg_select;
                }
            }
        }
        /// <summary>
        /// Colours the status cell by code: N red, Y green, Z orange-red. Any other value keeps the
        /// default colours. SelectionForeColor is set too, so the colour survives row selection.
        /// </summary>
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //字段判断显示颜色
            if (dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "N")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "Y")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "Z")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
            }
        }
        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            string ls_where = " and id in(SELECT id FROM t_audit WHERE   to_single=1 AND optr=@op) and isauditing='N'";
            BeginWork(ls_where);
        }
        /// <summary>
        /// Opens the current record in the entry form with the extra true argument, which makes it
        /// the source for a new copy. Failures are swallowed.
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            //打开编辑窗体（复制数据为新数据）
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long LiD = 0;
                LiD = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmAccreditation frmaccreditation = new FrmAccreditation(LiD, Mytable, true, Btn_Approve.Visible);
                frmaccreditation.Owner = this;
                frmaccreditation.Show();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The global isSp flag picks the approval workflow, ShenPi, or the plain audit, ShenHe.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            //审核
            if (GlobaVariable.Var.isSp == "Y")
            {
                ShenPi();
            }
            else
            {
                ShenHe();
            }
        }
        /// <summary>
        /// The same flag picks the workflow rollback, TuiHui, on the current row, or the plain
        /// reverse audit, FanShen, on the checked rows.
        /// </summary>
        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            //还原审核
            if (GlobaVariable.Var.isSp == "Y")
            {
                TuiHui();
            }
            else
            {
                FanShen();
            }
        }
        /// <summary>
        /// Audits every checked row that the database still shows as N, then computes its IN and
        /// OUT fees and updates the row's status. Rows already audited are skipped with no message.
        /// </summary>
        private void ShenHe()
        {
            //审核
            if (dgvlist.Rows.Count > 0)
            {
                // Moving focus out of the grid ends an open check box edit, and EndCurrentEdit
                // then commits it to Mytable. Without these steps Select would miss the last box
                // ticked.
                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();
                DataRow[] dr = Mytable.Select("selec=1");
                if (dr.Length > 0)
                {
                    foreach (DataRow d in dr)
                    {
                        string LiD = d["customsid"].ToString();
                        string client_no = d["client_no"].ToString();
                        string auditin = Logic.isAuditing(LiD);

                        if (auditin == "N")
                        {
                            // Fees are computed only when the status update reports changed rows,
                            // so a failed update leaves the record's fees as they were.
                            if (Logic.SetAuditing(LiD, "Y") > 0)
                            {
                                ComputeCustomsFee compute = new ComputeCustomsFee();
                                compute.ComputeFee(long.Parse(LiD), client_no, "IN", "OUT");
                                d["isAuditing"] = "Y";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("请先勾选要审核的客户");
                }
            }
        }
        /// <summary>
        /// Mirror of ShenHe. It resets checked rows that the database shows as Y back to N and does
        /// not recompute fees.
        /// </summary>
        private void FanShen()
        {
            //反审核
            if (dgvlist.Rows.Count > 0)
            {
                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();
                DataRow[] dr = Mytable.Select("selec=1");
                if (dr.Length > 0)
                {
                    foreach (DataRow d in dr)
                    {
                        string LiD = d["customsid"].ToString();
                        string auditin = Logic.isAuditing(LiD);
                        if (auditin == "Y")
                        {
                            if (Logic.SetAuditing(LiD, "N") > 0)
                            {
                                d["isAuditing"] = "N";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("请先勾选要反审核的客户");
                }
            }
        }
        /// <summary>
        /// Runs the approval workflow for checked rows, but only when an approval rule exists for
        /// bill 297. A progress bar advances per row and DoEvents keeps the window painting.
        /// </summary>
        private void ShenPi()
        {
            //审批
            if (!Approval.isSetApp("297"))
            {
                BaseOp.Msg("未启用此单据自动审核规则");
                return;
            }
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] dr = Mytable.Select("selec=1");
            if (dr.Length > 0)
            {
                int kk = 0;
                MyProgress.Progressbar(dr.Length, true);
                foreach (DataRow d in dr)
                {
                    string LiD = d["customsid"].ToString();
                    string auditin = Logic.isAuditing(LiD);
                    bool isaudit = false;
                    // Eligibility: with isSp, a database Y or Z qualifies unless the row already
                    // shows "已送审". Otherwise N or Z qualifies.
                    if (isSp)
                    {
                        if (auditin == "Y" || auditin == "Z")
                        {
                            isaudit = true;
                        }
                        if (d["isAuditing"].ToString() == "已送审")
                        {
                            isaudit = false;
                        }
                    }
                    else
                    {
                        if (auditin == "N" || auditin == "Z")
                        {
                            isaudit = true;
                        }
                    }

                    if (isaudit)
                    {
                        string sql_set = "Y";
                        // A result of "2" hands the record to the approval flow and skips it. Any
                        // other result goes on to set Y.
                        string ret = Approval.AuditBill("297", LiD, "Y");
                        if (ret == "2")//进入审批流程
                        {
                            continue;//进入审批流程跳过此单据
                        }
                        else if (ret == "3")
                        {
                            sql_set = "Y";
                        }
                        if (Logic.SetAuditing(LiD, sql_set) > 0)
                        {
                            d["isAuditing"] = sql_set;
                            if (isSp)
                            {
                                // With isSp, the row shows "已送审" instead of the code, and the
                                // check above uses that label to skip the row on a later pass.
                                d["isAuditing"] = "已送审";
                            }
                            if (sql_set == "Y")
                            {
                                ComputeCustomsFee aa = new ComputeCustomsFee();
                                string client_no = d["client_no"].ToString();
                                aa.ComputeFee(long.Parse(LiD), client_no, "IN", "OUT");
                            }
                            BaseOp.Status(LiD, sql_set, false);
                        }
                    }
                    // A row skipped by continue above never reaches EndEdit or kk++. For example,
                    // with 3 checked rows where the second enters the workflow, the bar ends at
                    // position 2.
                    d.EndEdit();
                    kk++;
                    MyProgress.Position(kk);
                    Application.DoEvents();
                }
                MyProgress.Progressbar(0, false); //关闭进度条
            }
            else
            {
                BaseOp.Msg("请先勾选要审核的客户单证");
            }
        }
        /// <summary>
        /// Rolls back only the current row, not the checked ones. A database N shows a message, a
        /// grid status of Z or a BackBill result of "2" returns silently, and otherwise the record
        /// is set to Z. Exceptions are swallowed.
        /// </summary>
        private void TuiHui()
        {
            //还原审核
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string li = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    string auditin = Logic.isAuditing(li);
                    if (auditin != "N")
                    {
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "Z")
                        {
                            return;
                        }
                        string opinion = Approval.BackBill("297", li);
                        if (opinion == "2")
                        {
                            return;
                        }
                        string sql_set = "Z";
                        if (opinion == "3")
                        {
                            sql_set = "Z";
                        }
                        if (Logic.SetAuditing(li, sql_set) > 0)
                        {
                            // The grid cell changes only when the update reports changed rows, but
                            // BaseOp.Status below runs either way.
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "Z";
                        }
                        BaseOp.Status(li, sql_set, false);
                    }
                    else
                    {
                        BaseOp.Msg("单据已还原");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The root node (level 0) clears Type, TypeText and the filter. A child node sets Type
        /// from its Name and filters Mytable's view, so "来料加工" gives RowFilter
        /// "customstype='来料加工'".
        /// </summary>
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //树选项
            if (e.Node.Level == 0)
            {
                Type = "";
                TypeText = "";
                if (Mytable != null)
                {
                    Mytable.DefaultView.RowFilter = "";
                }
                return;
            }
            Type = e.Node.Name;
            TypeText = e.Node.Text;
            if (Mytable != null)
            {
                Mytable.DefaultView.RowFilter = "customstype='" + Type + "'";
            }
        }
        /// <summary>
        /// Queries unaudited records whose client_no is '999999' or whose numerical_no is empty or
        /// null.
        /// </summary>
        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            //刷新数据
            string ls_where = " and (client_no='999999' or numerical_no='' or numerical_no is null) and isAuditing='N'";
            BeginWork(ls_where);
        }
        /// <summary>
        /// Opens the send-error view keyed by the current row's clearance_no cell. Any failure to
        /// read that cell is swallowed.
        /// </summary>
        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            //查看发送错误
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string LiD = dgvlist["clearance_no", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml frmerrorxml = new FrmErrorXml(LiD);
                    frmerrorxml.Owner = this;
                    frmerrorxml.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the send-progress view keyed by the current row's clearance_no cell. Failures are
        /// swallowed.
        /// </summary>
        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            //查看发送进度
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string LiD = dgvlist["clearance_no", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus frmustatus = new FrmCusStatus(LiD);
                    frmustatus.Owner = this;
                    frmustatus.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the custom-format import for the selected type, and like btn_new it requires a
        /// type to be chosen first.
        /// </summary>
        private void Btn_ImportExcel_Click(object sender, EventArgs e)
        {
            //自定义格式导入委托
            if (Type == "")
            {
                BaseOp.Msg("请选择业务类型");
                return;
            }
            FrmHandImportExcel frmhandimportexcel = new FrmHandImportExcel(this.Tag.ToString(), Type, TypeText, "", Mytable);
            frmhandimportexcel.Owner = this;
            frmhandimportexcel.Show();
        }
        /// <summary>
        /// Asks for a folder and exports the current record's reports to it, and only when the grid
        /// has rows.
        /// </summary>
        private void Btn_OutPDF_Click(object sender, EventArgs e)
        {
            //报表导出PDF
            if (dgvlist.Rows.Count > 0)
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    string dir = fd.SelectedPath;
                    ReportToPdf(dir);
                }
            }
        }
        /// <summary>
        /// Returns 1 after exporting four PDFs, 0 when no inspection input rows match this
        /// customsid, and -1 after an error, closing the progress bar and showing the message.
        /// </summary>
        public int ReportToPdf(string dir)
        {
            int li_ret = 0;
            try
            {
                DataRow drow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                string _plat_id = drow["customsid"].ToString();
                string forbidPrice = drow["forbidPrice"].ToString();
                string printadress = drow["printadress"].ToString();
                // The id goes straight into the SQL text, so the query relies on customsid holding
                // a plain number.
                DataSet ds = BaseOp.GetDs("SELECT * FROM T_InspectQuarantineElectron_INPUT WHERE APPRECORD_NO=" + _plat_id);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MyProgress.Progressbar(4, true);
                    string NumericalNo = drow["Numerical_No"].ToString();
                    MyProgress.Position(1);
                    Application.DoEvents();
                    // Tag "报检委托书" passes forbidPrice as the fifth argument to ExportToPdf, and
                    // every other Tag passes it as the sixth. Only "换证凭条" receives printadress.
                    if (this.Tag.ToString() == "报检委托书")
                    {
                        BaseOp.ExportToPdf(dir, ds, "报检委托书打印", NumericalNo + "报检委托书", forbidPrice, "", "");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "出境货物包装性能", NumericalNo + "出境货物包装性能", forbidPrice, "", "");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "出境货物明细单", NumericalNo + "出境货物明细单", forbidPrice, "", "");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "换证凭条", NumericalNo + "换证凭条", forbidPrice, "", printadress);
                        MyProgress.Progressbar(0, false);
                    }
                    else
                    {
                        BaseOp.ExportToPdf(dir, ds, "报检委托书打印", NumericalNo + "报检委托书", "", forbidPrice, "");
                        MyProgress.Position(2);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "出境货物包装性能", NumericalNo + "出境货物包装性能", "", forbidPrice, "");
                        MyProgress.Position(3);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "出境货物明细单", NumericalNo + "出境货物明细单", "", forbidPrice, "");
                        MyProgress.Position(4);
                        Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "换证凭条", NumericalNo + "换证凭条", "", forbidPrice, printadress);
                        MyProgress.Progressbar(0, false);
                    }
                    li_ret = 1;
                }
            }
            catch (Exception ex)
            {
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("导出pdf错误：" + ex.Message);
                li_ret = -1;
            }
            return li_ret;
        }

        /// <summary>
        /// Opens the attachment list keyed by "Customs." and Numerical_No. A record without a
        /// number opens nothing.
        /// </summary>
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            //查看关联文件
            if (dgvlist.Rows.Count > 0)
            {
                string numeric = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["Numerical_No"].Value.ToString();
                if (numeric != "")
                {
                    FrmAccessory frmaccessory = new FrmAccessory("Customs.", numeric);
                    frmaccessory.Owner = this;
                    frmaccessory.Show();
                }
            }
        }
        /// <summary>
        /// Opens the fee manager in IN mode for the current record, passing its bound DataRow. A
        /// disabled button returns at once, and failures are swallowed.
        /// </summary>
        private void btn_infee_Click(object sender, EventArgs e)
        {
            //打开费用-代理应收
            if (!btn_infee.Enabled)
            {
                return;
            }
            long li_id = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    li_id = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    string client_no = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string clientname = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    DataRow drrow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    feemanage.FrmTabManage frmfee = new feemanage.FrmTabManage(li_id, "IN", drrow);
                    frmfee.Owner = this;
                    frmfee.Show();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Same as btn_infee_Click but opens the fee manager in OUT mode, with no Enabled check.
        /// </summary>
        private void btn_outfee_Click(object sender, EventArgs e)
        {
            //打开费用-委托应付
            long li_id = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    li_id = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    DataRow drrow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    feemanage.FrmTabManage frmfee = new feemanage.FrmTabManage(li_id, "OUT", drrow);
                    frmfee.Owner = this;
                    frmfee.Show();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Opens the fee entry form in OUT mode for the current record's id. Failures are
        /// swallowed.
        /// </summary>
        private void btn_daiFu_Click(object sender, EventArgs e)
        {
            //代理预付款
            long li_id = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    li_id = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    feemanage.FrmInputFee frmfee = new feemanage.FrmInputFee(li_id, "OUT");
                    frmfee.Owner = this;
                    frmfee.Show();
                }
                catch (Exception)
                {
                }
            }
        }
        }
}
