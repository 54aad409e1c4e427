/*
 * Lists customs contracts in a grid and runs toolbar actions on the current row or on the ticked
 * rows. A list load goes through BeginWork. It shows a waiting window and passes a where-text to
 * backgroundWorker1, whose DoWork fills Mytable off the UI thread; the completed handler binds
 * Mytable to dgvlist. Printing follows the same pattern with BackWorkPrint: a menu item's packed
 * Tag becomes report fields, ReportDataset is built for ll_customid, and a print form opens on
 * completion. On load the form builds the print and export menus from global tables, then queries
 * rows whose isRead is '0'. Delete, audit and message generation call Logic first, then change the
 * grid or Mytable in place without a new query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;


namespace customs.customsmanage
{
    public partial class FrmHzCustoms : Form
    {
        //查询表名字变量
        private customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        /// <summary>
        /// Service object used only by the print worker to build the report data set.
        /// </summary>
        private customs_bll.CallService Op = new customs_bll.CallService();
        /// <summary>
        /// strReportFile and signet are written by BackWorkPrint_DoWork on the worker thread and
        /// read by its completion handler, so they are valid only after a print run finishes.
        /// </summary>
        private string strReportFile;
        /// <summary>
        /// Signature flag parsed from the fourth ';' field of a print item's Tag and handed to
        /// FrmRptPrint.
        /// </summary>
        private Int32 signet = 0;

        //打印数据
        private DataSet ReportDataset;
        /// <summary>
        /// Waiting window for list queries, created new for each query that starts and closed by
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private FrmMessage frmmessage;
        /// <summary>
        /// Waiting window for print runs, created in Newitem_Click and closed by
        /// BackWorkPrint_RunWorkerCompleted.
        /// </summary>
        private FrmMessage frmPrntmessage;
        // 数据列表源
        public DataTable Mytable;
        /// <summary>
        /// Type holds the selected tree node's Name and TypeText its Text. Both are empty while the
        /// root is selected, and btn_new refuses to open while Type is empty.
        /// </summary>
        private string Type = "";
        private string TypeText = "";

        // 当前选择客户的ID
        private long ll_customid = 0;

        /// <summary>
        /// Exposes the public customstype field; the property and the field read and write the same
        /// value.
        /// </summary>
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }
        public string customstype;

        public FrmHzCustoms()
        {
            InitializeComponent();
            // Without this, binding a DataTable would add a grid column for every table column not
            // matched by a designer column's DataPropertyName.
            dgvlist.AutoGenerateColumns = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 添加新合同
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            //是否选择客户类型
            if (Type == "")
            {
                // Shows "Please choose a customer type first!".
                BaseOp.Msg("请先选择客户类型！");
                return;
            }
            // Passes the form Tag, the chosen type's node name and text, and Mytable. The false
            // flag is what separates this from the copy path; see Btn_CopyData_Click.
            FrmCustomNew frmnew = new FrmCustomNew(this.Tag.ToString(), Type, TypeText, Mytable,false);
            frmnew.Owner = this;
            frmnew.Show();
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
            // On an empty grid there is no current row to edit.
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long clientid = 0;
                // Reads the hidden customsid column of the current row. If the parse throws, the
                // empty catch ends the click with no message.
                clientid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmCustomNew frmm = new FrmCustomNew(clientid, Mytable,false);
                frmm.Owner = this;
                frmm.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handling this event with an empty body stops the grid from showing its default error
        /// dialog for cell data errors.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void FrmHzCustoms_Load(object sender, EventArgs e)
        {
            // Skips data and service calls while the form is hosted in the designer.
            if (!this.DesignMode)
            {
                TVwList.ExpandAll();
                dgvlist.GridColor = Color.Silver;
                dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                // The print and export menus are built before the first query, so they exist even
                // if that query fails.
                CreateToolStripMenuItem();
                // Starts the initial load: the same query as the "not yet generated" menu item.
                Btn_NotRead_Click(null,null);
            }
            
        }

        private void btn_qry_Click(object sender, EventArgs e)
        {
            String QryWhere = "";
            // The query dialog builds a where-text from the form Tag; the using block disposes the
            // dialog after it closes.
            FrmCustomQry FrmQry = new FrmCustomQry(this.Tag.ToString());
            using (FrmQry)
            {
                // Only OK runs a query; cancel leaves the grid as it was.
                if (FrmQry.ShowDialog() == DialogResult.OK)
                {
                    QryWhere = FrmQry.ls_where;
                    BeginWork(QryWhere);
                }
            }
        }

        private void BeginWork(string arg_where)
        {
            // While a query is running, a new request is dropped, not queued, so at most one
            // waiting window exists at a time.
            if (!backgroundWorker1.IsBusy)
            {
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                // The where-text comes back as e.Argument in backgroundWorker1_DoWork.
                backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            long customid = 0;
            Int32 rowindex = 0;
            try
            {
                //是否选中行
                if (dgvlist.RowCount > 0)
                {
                    if (BaseOp.Msg("是否删除选中的合同", 2) == DialogResult.Yes)
                    {
                        // The row index is captured once, so the id and the logged number both
                        // come from the same row.
                        rowindex = dgvlist.CurrentRow.Index;
                        customid = long.Parse(dgvlist.Rows[rowindex].Cells["customsid"].Value.ToString());
                        //检查是否已审核转个别报关
                        string Auditing = Logic.isAuditing(customid.ToString());
                        // Deletion is refused in this order: already audited (isAuditing "1"), any
                        // preparation record found by isTab, then any financial link found by
                        // isFinancial. The first match shows its message and stops.
                        if (Auditing == "1")
                        {
                            BaseOp.Msg("选择的合同已经审核过，不能删除！");
                            return;
                        }
                        //检查是否有预制单
                        if (Logic.isTab(customid.ToString()) > 0)
                        {
                            BaseOp.Msg("选择的合同已建立分运单预录，不能删除！");
                            return;
                        }
                        //是否已有财务单号
                        if (Logic.isFinancial(customid.ToString()) > 0)
                        {
                            BaseOp.Msg("选择的合同已连接财务，不能删除！");
                            return;
                        }

                        // The number is read before the row is removed, because the log line needs
                        // it afterwards.
                        string clientname = dgvlist.Rows[rowindex].Cells["numerical_no"].Value.ToString();
                        // The back end deletes the record first; the grid row is then removed
                        // locally instead of being re-queried.
                        Logic.DeleAll(customid);
                        dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                        dgvlist.Focus();
                        // Deleting the last remaining row leaves no current row, hence the null
                        // check before reselecting.
                        if (dgvlist.CurrentRow != null)
                            dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                        BaseOp.InsertLog("删除合同" + clientname);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_approve_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only assigns Mytable without touching controls. An
            // exception here reaches the completed handler as e.Error.
            Mytable = Logic.RetrieveRowList(this.Tag.ToString(), e.Argument.ToString());
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the waiting window closes and Mytable is not rebound, so the grid keeps its
            // previous rows.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces the whole grid contents; ShowSum runs after each bind so its
            // result follows the new rows.
            dgvlist.DataSource = Mytable;
            BaseOp.ShowSum(dgvlist, "客户金额", 1);
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            dgvlist.Focus();
        }

        private void OneDay_Click(object sender, EventArgs e)
        {
            // The condition comes from the grid control; an empty string means no condition, and
            // then no query runs.
            string QRyWhere = dgvlist.ReturnWhere();
            if (QRyWhere != "")
            {
                BeginWork(QRyWhere);
            }
        }

        #region 打印
        /// <summary>
        /// 生成打印和数据下载选项
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            //清空数据关系
            btn_print.DropDownItems.Clear();
            //载入打印选项
            DataRow[] rows = GlobaVariable.Var.BillReport.Select("role='Customs'", "ordery");
            // Only BillReport rows with role 'Customs' become print items, sorted by the ordery
            // column.
            foreach (DataRow row in rows)
            {
                var ToolStripMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem.Name = row["id"].ToString();
                ToolStripMenuItem.Text = row["reportname"].ToString();
                // Packs reportfile;orientation;billtitle;signname, the order BackWorkPrint_DoWork
                // splits on. A ';' inside any field would shift every later field.
                ToolStripMenuItem.Tag = "" + row["reportfile"].ToString() + ";" + row["orientation"].ToString() + ";" + row["billtitle"].ToString() + ";" + row["signname"].ToString() + "";
                ToolStripMenuItem.Click += new EventHandler(Newitem_Click);
                btn_print.DropDownItems.Add(ToolStripMenuItem);
            }
            //生成数据下载选项
            DataRow[] rows1 = GlobaVariable.Var.ExPort.Select("Tag='Customs'", "text");
            // Export items come from ExPort rows tagged 'Customs', sorted by text. Each item's
            // Name is the row id, which Excel_Click uses as the template name.
            foreach (DataRow row in rows1)
            {
                var ToolStripMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem.Name = row["id"].ToString();
                ToolStripMenuItem.Text = row["text"].ToString();
                ToolStripMenuItem.Click += new EventHandler(Excel_Click);
                // These items are appended after the fixed "export list" item set up in the
                // designer.
                Btn_Out.DropDownItems.Add(ToolStripMenuItem);
            }
        }

        /// <summary>
        /// 生成Excel
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // Stores the current row's id in the shared ll_customid before the export
                    // runs.
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string returnname = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem op = (ToolStripMenuItem)sender;
                    // The clicked item's Name, which is the export row id, selects both the
                    // template and the data layout.
                    string BillName = op.Name;
                    Export(ll_customid, BillName, returnname);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // ll_customid must be set before the worker starts, because
                    // BackWorkPrint_DoWork reads it from the worker thread.
                    ll_customid = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    // A click while a print run is busy is ignored.
                    if (!BackWorkPrint.IsBusy)
                    {
                        //生成数据集
                        ToolStripMenuItem op = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        BackWorkPrint.RunWorkerAsync(op.Tag);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 后台运算数据集
        /// </summary>
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            // Example: Tag "R1;1;T;0" gives strReportFile "R1", orientation 1, title "T" and
            // signet 0. A non-numeric second or fourth field throws, and the error surfaces in the
            // completed handler.
            string arg = e.Argument.ToString();
            //报表名;打印方向;报表标题;打印签名
            string[] sArray = arg.Split(';');
            strReportFile = sArray[0];
            Int32 Orientation = Int32.Parse(sArray[1]);
            string comment = sArray[2];
            signet = Int32.Parse(sArray[3]);
            // Builds the report data for the stored contract id, with the title field passed as
            // the comment argument.
            ReportDataset = Op.CustomReport(ll_customid, comment);
        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting window closes whether the run failed or succeeded.
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The print form gets the data set, a fixed title, the report file and the signature
            // flag. It is owned by this form's owner, not by this form.
            FrmRptPrint p = new FrmRptPrint(ReportDataset, "客户付汇合同", strReportFile, signet);
            p.Owner = this.Owner;
            p.Show();
        }
        #endregion

        private void FrmHzCustoms_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab entry, keyed by the form Name.
            BaseOp.Removetab(this.Name);
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the whole grid as shown, using the form's title text.
            BaseOp.ExportToExcel(dgvlist, this.Text);
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search, and blank or whitespace-only text is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled so the text stays inside the quoted LIKE patterns;
                    // for example ab'c becomes ab''c.
                    string searchText = TxtSearch.Text.Replace("'", "''");
                    // Builds a condition of the form (declarationno like '%x%' or consigner like
                    // '%x%' or goodsname like '%x%').
                    StringBuilder QueryWhere = new StringBuilder("(declarationno like '%");
                    QueryWhere.Append(searchText);
                    QueryWhere.Append("%' or consigner like '%");
                    QueryWhere.Append(searchText);
                    QueryWhere.Append("%' or goodsname like '%");
                    QueryWhere.Append(searchText);
                    QueryWhere.Append("%')");
                    BeginWork(QueryWhere.ToString());
                    // Selecting the text lets the next typed keyword replace the old one.
                    TxtSearch.SelectAll();
                }
            }
        }

        //导入附件
        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                //自编单证号
                string NumericalNo = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();

                // NumericalNo holds the row's customsid value. The attachment form opens with
                // category "02" and that id, and only when the id is non-empty.
                if (NumericalNo != "")
                {
                    FrmAccessory Frm = new FrmAccessory("02", NumericalNo);
                    Frm.Owner = this;
                    Frm.Show();
                }
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Because double-click goes through the modify button's enabled state, disabling that
            // button also blocks this path.
            if (btn_modify.Enabled)
            {
                btn_modify_Click(null, null);
            }
        }


        private void Export(long arg_Customsid, string arg_exportid, string arg_name)
        {
            // Offers only .xls files, and proposes the contract's numerical_no as the file name.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "文件另存为";
            saveFileDialog.FileName = arg_name;
            // Cancelling stops the export before any service call is made.
            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            customs_bll.CallService Svr = new customs_bll.CallService();

            string FileName = arg_exportid;
            // The template name is the export id with ".xls" appended, the one type the dialog
            // offers; the filled file is written to the user's chosen path.
            string Filepath = FileName + ".xls";
            string NewFileName = saveFileDialog.FileName;
            //检查是否存在文件，并解压
            if (Svr.FileExists("Templates", Filepath))
            {
                byte[] bytes = Svr.Compress("Templates", Filepath);
                if (bytes != null)
                {
                    int ret = BaseOp.Decompress(bytes, NewFileName);
                    if (ret > 0)
                    {
                        //提取数据
                        DataSet ds = Logic.RetrieveRow(arg_Customsid);
                        int ret1 = ExportExcel.DataToExcel(arg_exportid, ds, NewFileName);
                        if (ret1 > 0)
                        {
                            if (BaseOp.Msg("是否打开文件?", 2) == DialogResult.Yes)
                            {
                                // Opens the saved file with the program associated with its
                                // extension.
                                System.Diagnostics.Process.Start(NewFileName);
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("生成Excel文件错误！");
                    return;
                }
            }
            else
            {
                BaseOp.Msg("没有找到Excel文件，请检查数据是否正确！");
            }
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // Checked writes 1 into every row's selec cell and unchecked writes 0; Btn_Xml_Click
            // later picks rows where selec equals 1.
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
        /// 选择单据
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                // Rows with an empty customsid are left unticked.
                string ls_flag = dgvlist["customsid", i].Value.ToString();
                if (ls_flag != "")
                {
                    dgvlist["selec", i].Value = arg_select;
                }
            }
        }
        /// <summary>
        /// 格式化颜色
        /// </summary>
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //申请书状态着色
            if (dgvlist.Columns[e.ColumnIndex].Name == "isRead")
            {
                // isRead colouring: "0" is black, "1" is green, and any other value (for example
                // "4" from the receipt query) is red. The selection colour is set the same way so
                // it stays visible on the highlighted row.
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else if (e.Value.ToString() == "1")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            //是否审核
            if (dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                // Unaudited rows ("0") are shown in red; other values keep the default colour.
                if (e.Value.ToString() == "0")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 是否阅读
        /// </summary>
        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // The condition carries its own order by clause, so the newest billdate comes first.
            string QryWhere = "isRead='0' order by billdate desc";
            BeginWork(QryWhere);
        }

        /// <summary>
        /// 生成报关数据
        /// </summary>
        private void Btn_Xml_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (dgvlist.Rows.Count > 0)
            {
                // Moving focus off the grid and calling EndCurrentEdit push a pending check-box
                // edit into Mytable. Without this, Select could miss the box ticked last.
                TxtSearch.Focus();
                if (BaseOp.Msg("是否生成报关数据？", 2) == DialogResult.Yes)
                {
                    this.BindingContext[Mytable].EndCurrentEdit();
                    // Works from Mytable rows with selec equal to 1, whether ticked by hand or by
                    // the select-all box.
                    DataRow[] rows = Mytable.Select("selec=1");
                    if (rows.Length > 0)
                    {
                        // The button stays disabled for the whole loop, so a second click cannot
                        // start an overlapping run.
                        Btn_Xml.Enabled = false;
                        foreach (DataRow row in rows)
                        {
                            long customid = long.Parse(row["customsid"].ToString());
                            //检查是否已审核转个别报关
                            string Auditing = Logic.isAuditing(customid.ToString());
                            // Each failed check shows its own message and moves to the next row;
                            // audited rows are skipped first.
                            if (Auditing == "1")
                            {
                                BaseOp.Msg("选择的合同已经审核过，不能生成！");
                                continue;
                            }
                            //检查表体数据
                            string iscomplete = Logic.isDeclare(customid);
                            string isRead = Logic.isRead(customid);
                            // Only rows whose body data is reported complete ("yes") go on to
                            // generation.
                            if (iscomplete != "yes")
                            {
                                BaseOp.Msg("选择的合同，表体数据不完整不允许报关，禁止生成报关数据！");
                                continue;
                            }
                            // A row whose regeneration the user declines is left as it is.
                            if (isRead == "0")
                            {
                                // A row not yet generated ("0") is prepared directly. Any other
                                // isRead value asks before regenerating with ReReadyXml.
                                ret = Logic.ReadyXml(customid.ToString());
                            }
                            else if (BaseOp.Msg("该合同已生成报文，是否重新生成报文数据？", 2) == DialogResult.Yes)
                            {
                                ret = Logic.ReReadyXml(customid.ToString());
                            }
                            else
                            {
                                continue;
                            }
                            if (ret > 0)
                            {
                                // Marking the Mytable row "1" turns its status cell green without
                                // a new query; the log line uses numerical_no.
                                row["isRead"] = "1";
                                string clientname = row["numerical_no"].ToString();
                                BaseOp.InsertLog("生成报关数据：" + clientname);
                            }
                            else
                            {
                                BaseOp.Msg("生成合同报文数据错误！");
                            }
                        }
                        Btn_Xml.Enabled = true;
                        return;
                    }
                    // Reached only when the confirmation was given but no row was ticked.
                    BaseOp.Msg("请先选择要生成报关数据的合同！");
                }
            }
        }

        /// <summary>
        /// 复制新建合同
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long customsid = 0;
                customsid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // The same constructor as modify, with the flag set to true to copy the current
                // contract into a new one.
                FrmCustomNew frmm = new FrmCustomNew(customsid, Mytable,true);
                frmm.Owner = this;
                frmm.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 生成审核金额
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Reads both ids from the current row; client_no is needed later for the fee
                // calculation.
                string customsid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                string client_no= dgvlist["client_no", dgvlist.CurrentRow.Index].Value.ToString();
                if (customsid != "")
                {
                    string Auditing = Logic.isAuditing(customsid);
                    // Approval goes ahead only from "0". The flag is saved as "1" first; only if
                    // that save reports success are fees computed and the grid cell updated. Any
                    // other status shows the already-audited message.
                    if (Auditing == "0")
                    {
                        if (Logic.SetAuditing(customsid, "1") > 0)
                        {
                            ComputeCustomsFee chg = new ComputeCustomsFee();
                            chg.ComputeFee(long.Parse(customsid), client_no);
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "1";
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该合同已经审核过，不能通过！");
                    }
                }
            }
        }
        /// <summary>
        /// 退回审核
        /// </summary>
        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                string customsid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                if (customsid != "")
                {
                    string Auditing = Logic.isAuditing(customsid);
                    // Reversal goes ahead only from "1" and saves "0". No fee call is made on this
                    // path, and any other status shows the not-yet-audited message.
                    if (Auditing == "1")
                    {
                        if (Logic.SetAuditing(customsid, "0") > 0)
                        {
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "0";
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该合同还没有审核过，不能退回！");
                    }
                }
            }
        }

        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting the root clears the chosen type and removes any row filter.
            if (e.Node.Level == 0)
            {
                Type = "";
                TypeText = "";
                // Mytable is null until the first query finishes; before that there is no filter
                // to clear.
                if (Mytable != null)
                {
                    Mytable.DefaultView.RowFilter = "";
                }
            }
            else
            {
                // The node Name becomes Type. For example, Type "2" in an "or" case gives the
                // filter "isRead=2 or isRead=1". Node texts not listed leave the current filter
                // unchanged.
                Type = e.Node.Name;
                TypeText = e.Node.Text;
                switch (e.Node.Text)
                {
                    case "A-出口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + " or isRead=1";
                        break;
                    case "A-进口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + " or isRead=1";
                        break;
                    case "B-出口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + "";
                        break;
                    case "B-进口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + "";
                        break;
                    case "C-出口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + " or isRead=1";
                        break;
                    case "C-进口":
                        Mytable.DefaultView.RowFilter = "isRead=" + Type + " or isRead=1";
                        break;
                    default:
                        break;
                }
            }
        }

        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            string QryWhere = "";
            // Lists receipt rows with isRead '4'; the formatting shows their status cells in red.
            QryWhere = "isRead='4'";
            BeginWork(QryWhere);
        }

        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                //是否选中回执
                if (dgvlist.Rows.Count > 0)
                {
                    // Opens the send-failure view for the current row's id; any exception is
                    // dropped by the empty catch.
                    string customsid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml frmm = new FrmErrorXml(customsid);
                    frmm.Owner = this;
                    frmm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                //是否选中回执
                if (dgvlist.Rows.Count > 0)
                {
                    // Opens the processing-status view for the current row's id.
                    string customsid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus frmm = new FrmCusStatus(customsid);
                    frmm.Owner = this;
                    frmm.Show();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
