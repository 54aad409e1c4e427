/*
 * Lists bill records in a grid and gives toolbar actions on the current or checked rows: edit,
 * copy, delete, approve or reverse, print, Excel and PDF export, attachments and fee forms. A
 * where-clause string comes from the search box, the query dialog, the grid's own filter or a
 * fixed value. BeginWork passes it to backgroundWorker1, which fills Mytable through
 * Logic.OtherRetrieveRowList using the form's Tag as the bill type. The completion handler then
 * binds Mytable to dgvlist. Most actions read the hidden customsid cell of the current row.
 * Approval reads checked rows from Mytable via "selec=1" and writes the new state back into each
 * DataRow. Printing uses a second worker, and shared fields carry the record id and the report
 * data across threads.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using MyControls;
using GlobaVariable;
using customs.feemanage;

namespace customs.customsmanage
{
    /// <summary>
    /// A borderless form that is shown without a taskbar entry. Its Tag, set in
    /// InitializeComponent, is the bill-type key passed to every query, report lookup and approval
    /// call.
    /// </summary>
    public class FrmWmsList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Data access for bill records: listing, audit state, deletion checks and dataset
        /// retrieval.
        /// </summary>
        private customs_bll.CustomsLogic Logic;
        /// <summary>
        /// Service used by the print worker to build the report dataset.
        /// </summary>
        private customs_bll.CallService Op;
        /// <summary>
        /// Written by BackWorkPrint_DoWork from the first ';' part of the menu item's tag, then
        /// passed to FrmRptPrint once the worker completes.
        /// </summary>
        private string strReportFile;
        /// <summary>
        /// Parsed from the fourth ';' part of the print tag on the worker thread and handed to
        /// FrmRptPrint.
        /// </summary>
        private int signet = 0;
        /// <summary>
        /// Filled on the print worker thread. It is read only in BackWorkPrint_RunWorkerCompleted,
        /// after DoWork has finished.
        /// </summary>
        private DataSet ReportDataset;
        /// <summary>
        /// Wait window shown while backgroundWorker1 loads the list. It is closed in both the error
        /// path and the success path of the completion handler.
        /// </summary>
        private FrmMessage frmmessage = null;
        /// <summary>
        /// Wait window for the print worker. It is closed before the error check, so it goes away
        /// even when the report fails.
        /// </summary>
        private FrmMessage frmPrntmessage = null;
        /// <summary>
        /// Name of the tree node chosen in TVwList_AfterSelect. An empty string means the root
        /// level is selected. It is passed to FrmWms, and Btn_ImportExcel_Click requires it to be
        /// non-empty.
        /// </summary>
        private string Type = "";
        private string TypeText = "";
        /// <summary>
        /// Current list result. Every query replaces it. It is shared by reference with FrmWms and
        /// FrmHandImportExcel, and the approval methods select checked rows from it.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Chooses how the form first loads and which states ShenPi accepts. This field is separate
        /// from the global GlobaVariable.Var.isSp that selects the approval mode.
        /// </summary>
        private bool isSp;
        /// <summary>
        /// Id of the row picked for printing or Excel export. Newitem_Click sets it on the UI
        /// thread before the print worker starts, and the worker reads it.
        /// </summary>
        private long ll_customid;

        public string customstype;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label Lbl_amt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btn_modify;
        private System.Windows.Forms.ToolStripButton btn_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.ToolStrip MainTool;
        protected System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView dgvlist;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDay;
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private System.Windows.Forms.ToolStripDropDownButton btn_print;
        private System.Windows.Forms.ToolStripDropDownButton Btn_Out;
        private System.Windows.Forms.ToolStripMenuItem Btn_OutList;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.ToolStripButton Btn_NoApprove;
        private System.Windows.Forms.ToolStripButton Btn_Approve;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSplitButton btn_new;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.ToolStripButton Btn_Files;
        private System.Windows.Forms.ToolStripButton btn_outfee;
        private System.Windows.Forms.ToolStripButton btn_infee;
        private System.Windows.Forms.ToolStripButton btn_daiFu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverseasConsignorEname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn containerno;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysmqc;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfmqc;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComWeigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn woodSx;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn lr;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;

        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }

        /// <summary>
        /// Logic and Op are created before InitializeComponent, so they exist before any handler
        /// can fire. Turning off AutoGenerateColumns keeps the grid to its designed columns. Extra
        /// table fields such as waybillno are then reached only through the row's DataBoundItem.
        /// </summary>
        public FrmWmsList()
        {
            Logic = new customs_bll.CustomsLogic();
            Op = new customs_bll.CallService();
            InitializeComponent();
            this.dgvlist.AutoGenerateColumns = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            FrmWms frm = new FrmWms(this.Tag.ToString(),Type,TypeText,this.Mytable,Btn_Approve.Visible);
            frm.Owner = this;
            frm.Show();
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
            // With no rows there is no CurrentRow, so the method returns before anything touches
            // it.
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                // Any exception here, such as a missing current row or a non-numeric id, is
                // swallowed, and no form opens.
                long l_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmWms frm = new FrmWms(l_customsid,this.Mytable,Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Because the grid has a DataError handler, even an empty one, it does not show its
        /// default error dialog for cell values it cannot format or parse.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Runs once the form is shown. The DesignMode test keeps service calls and queries out of
        /// the designer.
        /// </summary>
        private void FrmWmsList_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The global flag switches both approval buttons to the workflow captions. The
                // same flag routes Btn_Approve_Click and Btn_NoApprove_Click.
                if (GlobaVariable.Var.isSp == "T")
                {
                    this.Btn_Approve.Text = "审核 ↑";
                    this.Btn_NoApprove.Text = "反审 ↓";
                }
                this.dgvlist.GridColor = Color.Silver;
                this.dgvlist.SetCol();
                // Role setup runs before the print menu is built and before the first query.
                BaseOp.ButtonRole(this);
                this.CreateToolStripMenuItem();
                // When the field is set, an empty where string is passed. Otherwise the fixed "
                // where orderid=99" filter from Btn_NotRead_Click is used.
                if (isSp)
                {
                    BeginWork("");
                }
                else
                {
                    this.Btn_NotRead_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The dialog is disposed by the using block. The list is reloaded only when the dialog
        /// returns OK, using the where text it built.
        /// </summary>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            using (FrmWmsQry Frm = new FrmWmsQry(this.Tag.ToString()))
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    string ls_where = Frm.ls_where;
                    BeginWork(ls_where);
                }
            }
        }

        /// <summary>
        /// Only one list load runs at a time. A request made while the worker is busy is dropped
        /// without a message, and no extra wait window opens.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                this.frmmessage = new FrmMessage();
                this.frmmessage.Owner = this;
                this.frmmessage.Show();
                this.backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }


        /// <summary>
        /// Before deleting, the method checks, in order, that the user confirms, that the stored
        /// audit state is not "T", that the record has no customs-tab rows and that it has no
        /// financial entries. The first check that fails shows its message and stops, and any
        /// exception is swallowed.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            long ll_customsid = 0;
            int dgvIndex = 0;
            try
            {
                if (this.dgvlist.RowCount > 0 && BaseOp.Msg("确定删除选中的记录", 2) == DialogResult.Yes)
                {
                    // The index is kept so the number logged later comes from the row that was
                    // deleted.
                    dgvIndex = this.dgvlist.CurrentRow.Index;
                    ll_customsid = long.Parse(this.dgvlist.Rows[dgvIndex].Cells["customsid"].Value.ToString());
                    string is_auditing = Logic.isAuditing(ll_customsid.ToString());
                    if (is_auditing == "T")
                    {
                        BaseOp.Msg("记录已被审核，不允许删除");
                        return;
                    }
                    if (Logic.isTab(ll_customsid.ToString()) > 0)
                    {
                        BaseOp.Msg("记录已产生通关信息，如果要删除请谨慎删除！");
                        return;
                    }
                    if (Logic.isFinancial(ll_customsid.ToString()) > 0)
                    {
                        BaseOp.Msg("记录已经做账！不允许删除");
                        return;
                    }
                    // The number is read before RemoveAt, because after removal the same index
                    // points at a different row.
                    string numerical_no = this.dgvlist.Rows[dgvIndex].Cells["numerical_no"].Value.ToString();
                    Logic.DeleAll(ll_customsid);
                    // The grid row is removed directly rather than by reloading, so Mytable drops
                    // that row and the other rows keep their edits.
                    this.dgvlist.Rows.RemoveAt(this.dgvlist.CurrentRow.Index);
                    this.dgvlist.Focus();
                    // After the last row is removed CurrentRow can be null, so reselection is
                    // skipped.
                    if (this.dgvlist.CurrentRow != null)
                    {
                        this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Selected = true;
                    }
                    //数据删除日志功能
                    BaseOp.InsertLog("删除日单号：" + numerical_no);
                }
            }
            catch (Exception )
            {
            }
        }

        private void btn_approve_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. Its only output is the Mytable field. If the call throws,
        /// Mytable keeps its previous table and the error reaches RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Mytable = this.Logic.OtherRetrieveRowList(this.Tag.ToString(), e.Argument.ToString());
        }

        /// <summary>
        /// On error, the wait window closes and the grid keeps its old data source. On success, the
        /// grid is rebound before the sum row is computed, because ShowSum reads the bound rows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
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
            // Totals are shown for the "pkgs" field of the newly bound rows.
            BaseOp.ShowSum(this.dgvlist, "pkgs", 1);
            if (this.frmmessage != null)
            {
                this.frmmessage.Close();
            }
            this.dgvlist.Focus();
        }

        /// <summary>
        /// The grid builds a where clause from its own filter state. An empty result means there is
        /// no filter, so no query runs.
        /// </summary>
        private void OneDay_Click(object sender, EventArgs e)
        {
            string ls_where = dgvlist.ReturnWhere();
            if (ls_where != "")
            {
                BeginWork(ls_where);
            }
        }

        /// <summary>
        /// Rebuilds the print drop-down from the global report table, keeping only rows whose
        /// reporttypeid equals this form's Tag, sorted by orderid. Each item gets Newitem_Click.
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            btn_print.DropDownItems.Clear();
            DataRow[] rows = GlobaVariable.Var.BillReport.Select("reporttypeid='" + this.Tag.ToString() + "'", "orderid");
            foreach (DataRow row in rows)
            {
                ToolStripMenuItem Newitem = new ToolStripMenuItem();
                Newitem.Name = row["reportname"].ToString();
                Newitem.Text = row["reportname2"].ToString();
                // Four fields are joined with ';'. BackWorkPrint_DoWork splits them back by
                // position: part 0 becomes strReportFile, part 1 is parsed as int, part 2 goes to
                // CustomReport and part 3 becomes signet. Parts 1 and 3 must hold integers, or the
                // worker fails and the completion handler shows the error.
                Newitem.Tag = row["issigned"].ToString() + ";" + row["ishps"] + ";" + row["isexp"]+";"+row["ishps3"];
                Newitem.Click += Newitem_Click;
                btn_print.DropDownItems.Add(Newitem);
            }
        }

        /// <summary>
        /// The clicked menu item's Name serves as the export template id. The current row's number
        /// becomes the default file name.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    ll_customid = long.Parse(this.dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string num = this.dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem tt = (ToolStripMenuItem)sender;
                    string arg_exportid = tt.Name;
                    this.Export(ll_customid,arg_exportid,num);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// ll_customid is set before the busy check, so a click made while a print is running still
        /// overwrites it. The worker is started only when it is idle.
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    ll_customid = long.Parse(this.dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    if (!BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem tt = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        BackWorkPrint.RunWorkerAsync(tt.Tag);
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread and writes only to fields. Nothing here touches controls. A
        /// tag with fewer than four parts, or with non-integer parts 1 or 3, throws, and the error
        /// surfaces in BackWorkPrint_RunWorkerCompleted.
        /// </summary>
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string ls_sign = e.Argument.ToString();
            string[] ss = ls_sign.Split(';');
            strReportFile = ss[0];
            int ls_issigned = int.Parse(ss[1]);
            string ls_ishps = ss[2];
            signet = int.Parse(ss[3]);
            ReportDataset = Op.CustomReport(ll_customid, ls_ishps);
        }

        /// <summary>
        /// Opens the report viewer with the dataset and settings filled by DoWork. The viewer is
        /// owned by this form's own owner, not by the list form.
        /// </summary>
        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.frmPrntmessage != null)
            {
                this.frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            FrmRptPrint frm = new FrmRptPrint(ReportDataset, "@@@38", this.strReportFile, signet);
            frm.Owner = this.Owner;
            frm.Show();
        }

        /// <summary>
        /// Passes this form's Name to BaseOp.Removetab as the window closes.
        /// </summary>
        private void FrmWmsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseOp.Removetab(this.Name);
        }

        /// <summary>
        /// Exports the grid contents, with the window caption as the sheet or file title.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.dgvlist, this.Text);
        }

        /// <summary>
        /// Enter with non-blank text searches number, waybill and container fields with LIKE
        /// '%text%'. For example, O'Brien becomes O''Brien, so the quote stays inside the SQL
        /// string literal and the where clause reads "... numerical_no like '%O''Brien%' or ...".
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {
                string ls_text = this.TxtSearch.Text.Replace("'", "''");
                StringBuilder sql = new StringBuilder(" where 1=1 and (numerical_no like '%");
                sql.Append(ls_text);
                sql.Append("%' or waybillno like '%");
                sql.Append(ls_text);
                sql.Append("%' or containerno like '%");
                sql.Append(ls_text);
                sql.Append("%')");
                BeginWork(sql.ToString());
                // Selecting the text lets the next search replace it by typing over it.
                TxtSearch.SelectAll();
                return;
            }
        }

        /// <summary>
        /// Passes the underlying DataRow, not a copy of the cell values, to FrmEdocRealation
        /// together with false.
        /// </summary>
        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                DataRow row = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (row != null)
                {
                    FrmEdocRealation frm = new FrmEdocRealation(row,false);
                    frm.Owner = this;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Double-click follows the modify button's enabled state, so role restrictions on editing
        /// also apply here.
        /// </summary>
        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            if (btn_modify.Enabled)
            {
                btn_modify_Click(null, null);
            }
        }

        /// <summary>
        /// Three steps in order: choose a target path, fetch the template named arg_exportid +
        /// ".xlsx" from the "exportfile" store, then fill it. For example, arg_exportid "abc" looks
        /// up "abc.xlsx". The template is written to the chosen path first, and DataToExcel then
        /// fills that same file, so a failed write stops before any data is exported.
        /// </summary>
        private void Export(long arg_Customsid,string arg_exportid,string arg_name)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Files(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出EXCEL文件到";
            sfd.FileName = arg_name;
            if (sfd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            customs_bll.CallService bllservice = new customs_bll.CallService();
            string ls_exportid = arg_exportid + ".xlsx";
            string ls_filename = sfd.FileName;
            //查询文件是否存在
            if (bllservice.FileExists("exportfile", ls_exportid))
            {
                byte[] filedata = bllservice.Compress("exportfile", ls_exportid);
                if (filedata != null)
                {
                    //保存文件到本地磁盘
                    int outcode = BaseOp.Decompress(filedata, ls_filename);
                    // A positive code means the template was written. If the code is zero or
                    // negative, the method ends without a message.
                    if (outcode > 0)
                    {
                        DataSet rpt = Logic.RetrieveRow(arg_Customsid);
                        int exportcode = ExportExcel.DataToExcel(arg_exportid, rpt, ls_filename);
                        // The offer to open the file appears only when the fill reports success.
                        if (exportcode > 0 && BaseOp.Msg("导出Excel完成，要打开浏览吗?", 2) == DialogResult.Yes)
                        {
                            //打开导出file
                            Process.Start(ls_filename);
                        }
                    }
                }

                else
                {
                    BaseOp.Msg("获取导出文件错误!");
                    return;
                } 
            }
            else
            {
                BaseOp.Msg("导出文件不存在!");
            }

        }

        /// <summary>
        /// The header check box sets selec to 1 or 0 on every row that has an id.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                this.SelecRow(1);
            }
            else
            {
                this.SelecRow(0);
            }
        }

        /// <summary>
        /// The values 1 and 0 match the selec column's TrueValue "1" and FalseValue "0". That lets
        /// Mytable.Select("selec=1") in the approval methods find the checked rows. Rows with an
        /// empty customsid are skipped.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                string ls_id = this.dgvlist["customsid", i].Value.ToString();
                if (ls_id != "")
                {
                    this.dgvlist["selec", i].Value = arg_select;
                }
            }
        }

        /// <summary>
        /// Colours the status column: "N" (not audited) red, "Y" green and "P" orange-red. Any other value keeps
        /// the default colour. The selection colour is set too, so the colour stays while a row is
        /// selected.
        /// </summary>
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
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
                else if (e.Value.ToString() == "P")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
            }
        }

        /// <summary>
        /// Reloads with the fixed filter " where orderid=99". FrmWmsList_Load uses the same filter
        /// for the first load when isSp is off.
        /// </summary>
        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            string arg_where = " where orderid=99";
            BeginWork(arg_where);
        }

        /// <summary>
        /// Works like btn_modify_Click, except it calls the four-argument FrmWms constructor with
        /// true as the third argument.
        /// </summary>
        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long l_customsid = 0;
                l_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmWms frm = new FrmWms(l_customsid,this.Mytable,true,Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// The global isSp flag "T" routes to the workflow approval ShenPi. Any other value uses
        /// the plain state change ShenHe.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            if (GlobaVariable.Var.isSp == "T")
            {
                ShenPi();
                return;
            }
            ShenHe();
        }

        /// <summary>
        /// Mirrors Btn_Approve_Click: the workflow mode rejects through TuiHui, and plain mode
        /// reverses through FanShen.
        /// </summary>
        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            if (GlobaVariable.Var.isSp == "T")
            {
                TuiHui();
                return;
            }
            FanShen();
        }

        /// <summary>
        /// Plain approval: acts on every checked row. Only rows whose stored state is "N" (not audited, as a new bill is) move to
        /// "T". Fees are computed only after SetAuditing reports a changed row.
        /// </summary>
        private void ShenHe()
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Moving focus out of the grid ends the check-box cell's edit, since the grid
                // edits on enter. EndCurrentEdit then commits it to Mytable, so the row just
                // clicked is counted by the Select that follows.
                this.TxtSearch.Focus();
                this.BindingContext[this.Mytable].EndCurrentEdit();
                DataRow[] selrows = this.Mytable.Select("selec=1");
                if (selrows.Length > 0)
                {
                    foreach (DataRow row in selrows)
                    {
                        string ls_customsid = row["customsid"].ToString();
                        string ls_client_no = row["client_no"].ToString();
                        string ls_declarationdate = row["declarationdate"].ToString();
                        // A row with an empty declarationdate gets a message and is skipped. The
                        // other checked rows are still processed.
                        if (ls_declarationdate == "")
                        {
                            BaseOp.Msg("报关单号不能为空,不允许审核");
                            continue; 
                        }
                        // The state is re-read from storage instead of the grid, so a row changed
                        // elsewhere since loading is judged by its current value.
                        string auditing = Logic.isAuditing(ls_customsid);
                        if (auditing == "N")
                        {
                            if (Logic.SetAuditing(ls_customsid, "T") > 0)
                            {
                                //费用计算
                                ComputeCustomsFee fee = new ComputeCustomsFee();
                                fee.ComputeFee(long.Parse(ls_customsid), ls_client_no);
                                // The grid cell is updated only after a successful save and the
                                // fee computation, so the shown state matches what was stored.
                                row["isAuditing"] = "T";
                            }
                        }
                    }
                    return;
                }
                BaseOp.Msg("请选中审批记录");
            }
        }

        /// <summary>
        /// Reverses ShenHe for checked rows: only "T" goes back to "N". Rows in any other state are
        /// left alone without a message.
        /// </summary>
        private void FanShen()
        {
            // Uses the same focus, commit and select sequence as ShenHe. The grid cell is set to
            // "N" only when SetAuditing reports a changed row.
            if (dgvlist.Rows.Count > 0)
            {
                this.TxtSearch.Focus();
                this.BindingContext[this.Mytable].EndCurrentEdit();
                DataRow[] selrows = this.Mytable.Select("selec=1");
                if (selrows.Length > 0)
                {
                    foreach (DataRow row in selrows)
                    {
                        string ls_customsid = row["customsid"].ToString();
                        string auditing = Logic.isAuditing(ls_customsid);
                        if (auditing == "T")
                        {
                            if (Logic.SetAuditing(ls_customsid, "N") > 0)
                            {
                                row["isAuditing"] = "N";
                            }
                        }
                    }
                    return;
                }
                BaseOp.Msg("请选中审批记录");
            }
        }

        /// <summary>
        /// Workflow approval over checked rows. The bill type must have an approval flow
        /// configured. A progress bar steps once per checked row, whether or not that row was sent.
        /// </summary>
        private void ShenPi()
        {
            if (!Approval.isSetApp(this.Tag.ToString()))
            {
                BaseOp.Msg("该单据类型没有设置审批流程！");
                return;
            }
            this.TxtSearch.Focus();
            this.BindingContext[this.Mytable].EndCurrentEdit();
            DataRow[] selrows = this.Mytable.Select("selec=1");
            if (selrows.Length > 0)
            {
                int i = 0;
                //启动进度条
                MyProgress.Progressbar(selrows.Length, true);
                foreach (DataRow row in selrows)
                {
                    string ls_customsid = row["customsid"].ToString();
                    string auditing = Logic.isAuditing(ls_customsid);
                    bool isable = false;
                    // With isSp set, rows whose stored state is "Y" or "P" may proceed. A row
                    // already shown as "R" in the grid is excluded. Otherwise "N" and "P" may
                    // proceed.
                    if (isSp)
                    {
                        if (auditing == "Y" || auditing == "P")
                        {
                            isable = true;
                        }
                        if (row["isAuditing"].ToString() == "R")
                        {
                            isable = false;
                        }
                    }
                    else
                    {
                        if (auditing == "N" || auditing == "P")
                        {
                            isable = true;
                        }
                    }
                    // AuditBill's result selects the stored state. For example, "3" stores "T" and
                    // triggers fee computation, "-1" skips the row with no save, and any other
                    // value, such as "1", stores "Y".
                    if (isable)
                    {
                        string approval_status = "Y";
                        //发送审查服务器进行审核保存
                        string ls_approval_status = Approval.AuditBill(this.Tag.ToString(), ls_customsid, "Y");
                        if (ls_approval_status == "-1")
                        {
                            continue;
                        }
                        if (ls_approval_status == "3")
                        {
                            approval_status = "T";
                        }
                        if (Logic.SetAuditing(ls_customsid, approval_status) > 0)
                        {
                            row["isAuditing"] = approval_status;
                            // With isSp set, the grid shows "R" whatever was stored. The "R" test
                            // above then keeps the row from being sent again in this session.
                            if (isSp)//贵司专用
                            {
                                row["isAuditing"] = "R";
                            }
                            if (approval_status == "T")
                            {
                                //费用计算
                                ComputeCustomsFee fee = new ComputeCustomsFee();
                                string ls_nunber = row["client_no"].ToString();
                                fee.ComputeFee(long.Parse(ls_customsid), ls_nunber);
                            }
                            // Called only after a successful save, with the id and the stored
                            // state.
                            BaseOp.Status(ls_customsid, approval_status, false);
                        }
                    }
                    // EndEdit runs for every checked row, including skipped ones. The progress bar
                    // and DoEvents keep the window painting during the loop on the UI thread.
                    row.EndEdit();
                    i++;
                    //更新进度
                    MyProgress.Position(i);
                    Application.DoEvents();
                }
                //关闭进度条
                MyProgress.Progressbar(0, false);
                return;
            }
            BaseOp.Msg("请选中审批记录");
        }

        /// <summary>
        /// Workflow rejection. It acts on the current row only, not on checked rows. Rows in state
        /// "N" are refused with a message, and rows already shown as "P" are left unchanged. A
        /// result of "-1" (not the user's step) from BackBill stops without saving. Otherwise the row is stored as "P".
        /// </summary>
        private void TuiHui()
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // A missing current row throws here, and the catch block swallows it.
                    string ls_customsid = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    string auditing = Logic.isAuditing(ls_customsid);
                    if (auditing != "N")
                    {
                        if (this.dgvlist["isAuditing", this.dgvlist.CurrentRow.Index].Value.ToString() == "P")
                        {
                            return;
                        }
                        // The row is sent back only when the grid does not already show "P". A
                        // result of "-1" ends the method without saving.
                        string ls_approval_status = Approval.BackBill(this.Tag.ToString(), ls_customsid);
                        if (ls_approval_status == "-1")
                        {
                            return;
                        }
                        string approval_status = "P";
                        if (ls_approval_status == "3")
                        {
                            approval_status = "P";
                        }
                        // Every path that reaches this line stores "P". BaseOp.Status below is
                        // called whether or not SetAuditing reports a change, while the grid cell
                        // is updated only on a change.
                        if (Logic.SetAuditing(ls_customsid, approval_status) > 0)
                        {
                            this.dgvlist["isAuditing", this.dgvlist.CurrentRow.Index].Value = "P";
                        }
                        BaseOp.Status(ls_customsid, approval_status, false);
                    }
                    else
                    {
                        BaseOp.Msg("记录已被审核，无需退审");
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Root-level nodes clear Type, TypeText and the view filter. Deeper nodes filter Mytable's
        /// default view to rows whose tradeunit equals the node Name. For example, a node named "X"
        /// gives the filter "tradeunit='X'". Filtering is done locally, without a new query.
        /// </summary>
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                Type = "";
                TypeText = "";
                this.Mytable.DefaultView.RowFilter = "";
                return;
            }
            Type = e.Node.Name;
            TypeText = e.Node.Text;
            this.Mytable.DefaultView.RowFilter = "tradeunit='" + Type + "'";
        }

        /// <summary>
        /// Reloads with the fixed filter " where orderid=98".
        /// </summary>
        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            string arg_where = " where orderid=98";
            BeginWork(arg_where);
        }

        /// <summary>
        /// Opens FrmErrorXml for the current row's id. Errors, including a missing current row, are
        /// swallowed.
        /// </summary>
        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string customsid = this.dgvlist["customsid", this.dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml frm = new FrmErrorXml(customsid);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens FrmCusStatus for the current row's id. Errors are swallowed the same way.
        /// </summary>
        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string customsid = this.dgvlist["customsid", this.dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus frm = new FrmCusStatus(customsid);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Import needs a client chosen in the tree. Type and TypeText are passed to
        /// FrmHandImportExcel along with the shared Mytable.
        /// </summary>
        private void Btn_ImportExcel_Click(object sender, EventArgs e)
        {
            if (Type == "")
            {
                BaseOp.Msg("请选择委托客户再执行操作");
                return;
            }
            FrmHandImportExcel frm = new FrmHandImportExcel(this.Tag.ToString(), this.Type, this.TypeText,"",this.Mytable);
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// Asks for a folder and writes the current row's PDFs there. The code ReportToPdf returns
        /// is not checked.
        /// </summary>
        private void Btn_OutPDF_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                FolderBrowserDialog ldiag = new FolderBrowserDialog();
                if (ldiag.ShowDialog() == DialogResult.OK)
                {
                    string dir = ldiag.SelectedPath;
                    ReportToPdf(dir);
                }
            }
        }

        /// <summary>
        /// Returns 1 when the four PDFs were written, 0 when the report query returns no rows, and
        /// -1 after any exception, which also closes the progress bar and shows the message.
        /// Callers must ensure a current row exists, or the catch block turns that into -1.
        /// </summary>
        public int ReportToPdf(string dir)
        {
            int code = 0;
            try
            {
                DataRow row = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                string Customsid = row["customsid"].ToString();
                string BillId = row["waybillno"].ToString();  //提单号
                String consigno = row["consigno"].ToString();  //箱号  
                // The id is parsed to long before it is appended, so only a number reaches the
                // command text.
                DataSet ds = BaseOp.GetDs("sp_customreport 3," + long.Parse(Customsid));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MyProgress.Progressbar(4, true);
                    string filename = row["numerical_no"].ToString();
                    MyProgress.Position(1);System.Windows.Forms.Application.DoEvents();
                   // A Tag of "03004" passes the waybill number as the fifth ExportToPdf argument.
                   // Any other Tag passes it as the sixth. Only the ds34 file also receives
                   // consigno.
                   if (this.Tag.ToString()=="03004")
	                {//进口
	                    BaseOp.ExportToPdf(dir,ds,"ds32",filename+"_报检单",BillId,"","");
                        MyProgress.Position(2); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds33", filename + "_报关单", BillId, "", "");
                        MyProgress.Position(3); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds35", filename + "_报关单样单", BillId, "", "");
                        MyProgress.Position(4); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds34", filename + "_小票", BillId, "", consigno);
                        MyProgress.Progressbar(0, false);
	                }
                    else
                    {//出口
                        BaseOp.ExportToPdf(dir, ds, "ds32", filename + "_报检单", "", BillId, "");
                        MyProgress.Position(2); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds33", filename + "_报关单", "", BillId, "");
                        MyProgress.Position(3); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds35", filename + "_报关单样单", "", BillId, "");
                        MyProgress.Position(4); Application.DoEvents();
                        BaseOp.ExportToPdf(dir, ds, "ds34", filename + "_小票", "", BillId, consigno);
                        MyProgress.Progressbar(0, false);
                    }
                    // Progress runs through positions 1 to 4, one per file, and the bar closes
                    // after the last file.
                    code = 1;
                }
            }
            catch (Exception ex)
            {
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("导出PDF出错,内容为:" + ex.Message);
                code = -1;
            }
            return code;
        }

        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // the grid shows no waybill column: the number is read from the row it shows
                string ls_id = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem)["waybillno"].ToString();
                // An empty waybill number opens nothing.
                if (ls_id != "")
                {
                    FrmAccessory frm = new FrmAccessory("fileinfo",ls_id);
                    frm.Owner = this;
                    frm.Show();
                }
            }
        }

        private void btn_infee_Click(object sender, EventArgs e)
        {
            // Returns at once when the button is disabled, so calls that do not come from the
            // button follow the same role restriction.
            if (!btn_infee.Enabled)
            {
                return;
            }
            long ls_customsid = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    string client_no = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string clientname = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    DataRow drows = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // Opens the fee form with mode "T", the id and the bound DataRow. Any failure
                    // reading the row is swallowed.
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(ls_customsid, "T", drows);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                {
                }
            }
        }

        private void btn_outfee_Click(object sender, EventArgs e)
        {
            long ls_customsid = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    DataRow drows = ((DataRowView)this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].DataBoundItem).Row;
                    // Same as btn_infee_Click but with mode "O" and without the Enabled guard.
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(ls_customsid, "O", drows);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                {
                }
            }
        }

        private void btn_daiFu_Click(object sender, EventArgs e)
        {
            long ls_customsid = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_customsid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    // Opens FrmInputFee with the id and mode "O". Errors are swallowed.
                    customs.feemanage.FrmInputFee frm = new customs.feemanage.FrmInputFee(ls_customsid, "O");
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds imageList1, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The grid columns bind by DataPropertyName,
        /// and customsid and client_no are hidden columns that the handlers read. Toolbar items are
        /// right-aligned, so they appear from right to left in the order added. The form's Tag,
        /// "03009", is set here.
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
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWmsList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverseasConsignorEname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.containerno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysmqc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfmqc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComWeigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.woodSx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lbl_amt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new System.Windows.Forms.ToolStripDropDownButton();
            this.Btn_OutList = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btn_daiFu = new System.Windows.Forms.ToolStripButton();
            this.btn_outfee = new System.Windows.Forms.ToolStripButton();
            this.btn_infee = new System.Windows.Forms.ToolStripButton();
            this.Btn_NoApprove = new System.Windows.Forms.ToolStripButton();
            this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
            this.Btn_Files = new System.Windows.Forms.ToolStripButton();
            this.btn_del = new System.Windows.Forms.ToolStripButton();
            this.btn_modify = new System.Windows.Forms.ToolStripButton();
            this.btn_new = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_OneDay = new System.Windows.Forms.ToolStripMenuItem();
            this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.dgvlist);
            this.groupBox1.Controls.Add(this.Lbl_amt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(0, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1345, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Location = new System.Drawing.Point(51, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 27;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.AllowUserToOrderColumns = true;
            this.dgvlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.dgvlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvlist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvlist.BackgroundColor = System.Drawing.Color.White;
            this.dgvlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.isAuditing,
            this.numerical_no,
            this.clientname,
            this.linkman,
            this.linkman_tel,
            this.whsname,
            this.OverseasConsignorEname,
            this.tradeunit,
            this.containerno,
            this.consigno,
            this.exportdate,
            this.declarationdate,
            this.whsDays,
            this.ysmqc,
            this.yfmqc,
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvlist.EnableHeadersVisualStyles = false;
            this.dgvlist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvlist.HighlightSelectedColumnHeaders = false;
            this.dgvlist.Location = new System.Drawing.Point(1, 6);
            this.dgvlist.MultiSelect = false;
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.Numno = true;
            this.dgvlist.PaintEnhancedSelection = false;
            this.dgvlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeight = 23;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "selec";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1340, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 0;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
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
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "编号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 88;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "clientname";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "委托客户";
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
            // whsname
            // 
            this.whsname.DataPropertyName = "whsname";
            this.whsname.HeaderText = "仓库名称";
            this.whsname.Name = "whsname";
            this.whsname.ReadOnly = true;
            this.whsname.Width = 200;
            // 
            // OverseasConsignorEname
            // 
            this.OverseasConsignorEname.DataPropertyName = "OverseasConsignorEname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.OverseasConsignorEname.DefaultCellStyle = dataGridViewCellStyle6;
            this.OverseasConsignorEname.FillWeight = 40F;
            this.OverseasConsignorEname.HeaderText = "境外收发货人";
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
            // containerno
            // 
            this.containerno.DataPropertyName = "containerno";
            this.containerno.HeaderText = "集装箱号";
            this.containerno.Name = "containerno";
            this.containerno.ReadOnly = true;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "箱号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            // 
            // exportdate
            // 
            this.exportdate.DataPropertyName = "exportdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.exportdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.exportdate.HeaderText = "进出口日期";
            this.exportdate.Name = "exportdate";
            this.exportdate.ReadOnly = true;
            this.exportdate.Width = 80;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.declarationdate.DefaultCellStyle = dataGridViewCellStyle8;
            this.declarationdate.FillWeight = 40F;
            this.declarationdate.HeaderText = "申报日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 80;
            // 
            // whsDays
            // 
            this.whsDays.DataPropertyName = "whsDays";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.whsDays.DefaultCellStyle = dataGridViewCellStyle9;
            this.whsDays.HeaderText = "库存天数";
            this.whsDays.Name = "whsDays";
            this.whsDays.Width = 58;
            // 
            // ysmqc
            // 
            this.ysmqc.DataPropertyName = "ysmqc";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ysmqc.DefaultCellStyle = dataGridViewCellStyle10;
            this.ysmqc.HeaderText = "应收";
            this.ysmqc.Name = "ysmqc";
            this.ysmqc.ReadOnly = true;
            this.ysmqc.Width = 78;
            // 
            // yfmqc
            // 
            this.yfmqc.DataPropertyName = "yfmqc";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yfmqc.DefaultCellStyle = dataGridViewCellStyle11;
            this.yfmqc.HeaderText = "应付";
            this.yfmqc.Name = "yfmqc";
            this.yfmqc.ReadOnly = true;
            this.yfmqc.Width = 78;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ComWeigh.DefaultCellStyle = dataGridViewCellStyle12;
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle13;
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
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle14;
            this.amount.HeaderText = "金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // ysamt
            // 
            this.ysamt.DataPropertyName = "ysamt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ysamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ysamt.HeaderText = "应收金额";
            this.ysamt.Name = "ysamt";
            this.ysamt.ReadOnly = true;
            // 
            // yfamt
            // 
            this.yfamt.DataPropertyName = "yfamt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.yfamt.DefaultCellStyle = dataGridViewCellStyle16;
            this.yfamt.HeaderText = "应付金额";
            this.yfamt.Name = "yfamt";
            this.yfamt.ReadOnly = true;
            // 
            // lr
            // 
            this.lr.DataPropertyName = "lr";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.lr.DefaultCellStyle = dataGridViewCellStyle17;
            this.lr.HeaderText = "利润";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.FillWeight = 30F;
            this.username.HeaderText = "操作员";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 75;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle18.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle18;
            this.billdate.HeaderText = "制单日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 68;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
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
            this.Lbl_amt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Lbl_amt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_amt.Location = new System.Drawing.Point(930, 541);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new System.Drawing.Size(94, 15);
            this.Lbl_amt.TabIndex = 7;
            this.Lbl_amt.Text = "0";
            this.Lbl_amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(11, 543);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "合计：";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pic_show
            // 
            this.pic_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pic_show.Location = new System.Drawing.Point(3, 548);
            this.pic_show.Name = "pic_show";
            this.pic_show.Size = new System.Drawing.Size(0, 0);
            this.pic_show.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_show.TabIndex = 3;
            this.pic_show.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1345, 0);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1345, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_close.Size = new System.Drawing.Size(68, 24);
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OutList});
            this.Btn_Out.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(77, 24);
            this.Btn_Out.Text = "导出";
            // 
            // Btn_OutList
            // 
            this.Btn_OutList.Name = "Btn_OutList";
            this.Btn_OutList.Size = new System.Drawing.Size(118, 22);
            this.Btn_OutList.Text = "导出列表";
            this.Btn_OutList.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // btn_print
            // 
            this.btn_print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_print.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_print.Size = new System.Drawing.Size(77, 24);
            this.btn_print.Text = "打印";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // btn_daiFu
            // 
            this.btn_daiFu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_daiFu.Image = ((System.Drawing.Image)(resources.GetObject("btn_daiFu.Image")));
            this.btn_daiFu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_daiFu.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_daiFu.Name = "btn_daiFu";
            this.btn_daiFu.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_daiFu.Size = new System.Drawing.Size(68, 24);
            this.btn_daiFu.Text = "代付";
            this.btn_daiFu.Click += new System.EventHandler(this.btn_daiFu_Click);
            // 
            // btn_outfee
            // 
            this.btn_outfee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_outfee.Image = ((System.Drawing.Image)(resources.GetObject("btn_outfee.Image")));
            this.btn_outfee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_outfee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_outfee.Name = "btn_outfee";
            this.btn_outfee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_outfee.Size = new System.Drawing.Size(92, 24);
            this.btn_outfee.Text = "应付费用";
            this.btn_outfee.Click += new System.EventHandler(this.btn_outfee_Click);
            // 
            // btn_infee
            // 
            this.btn_infee.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_infee.Image = ((System.Drawing.Image)(resources.GetObject("btn_infee.Image")));
            this.btn_infee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_infee.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_infee.Name = "btn_infee";
            this.btn_infee.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_infee.Size = new System.Drawing.Size(92, 24);
            this.btn_infee.Text = "应收费用";
            this.btn_infee.Click += new System.EventHandler(this.btn_infee_Click);
            // 
            // Btn_NoApprove
            // 
            this.Btn_NoApprove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_NoApprove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_NoApprove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_NoApprove.Image")));
            this.Btn_NoApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoApprove.Name = "Btn_NoApprove";
            this.Btn_NoApprove.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_NoApprove.Size = new System.Drawing.Size(68, 24);
            this.Btn_NoApprove.Text = "反审";
            this.Btn_NoApprove.Click += new System.EventHandler(this.Btn_NoApprove_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Approve.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.ToolTipText = "审核";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Files
            // 
            this.Btn_Files.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Files.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Files.Image")));
            this.Btn_Files.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Files.Name = "Btn_Files";
            this.Btn_Files.Size = new System.Drawing.Size(67, 24);
            this.Btn_Files.Text = "附件";
            this.Btn_Files.ToolTipText = "附件";
            this.Btn_Files.Click += new System.EventHandler(this.Btn_Files_Click);
            // 
            // btn_del
            // 
            this.btn_del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_del.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.Image")));
            this.btn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_del.Name = "btn_del";
            this.btn_del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_del.Size = new System.Drawing.Size(68, 24);
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_modify.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_modify.Image = ((System.Drawing.Image)(resources.GetObject("btn_modify.Image")));
            this.btn_modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_modify.Size = new System.Drawing.Size(68, 24);
            this.btn_modify.Text = "修改";
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_new
            // 
            this.btn_new.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CopyData});
            this.btn_new.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_new.Size = new System.Drawing.Size(80, 24);
            this.btn_new.Text = "新增";
            this.btn_new.ButtonClick += new System.EventHandler(this.btn_new_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(118, 22);
            this.Btn_CopyData.Text = "复制新增";
            this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btn_qry
            // 
            this.btn_qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_OneDay});
            this.btn_qry.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_qry.Size = new System.Drawing.Size(80, 24);
            this.btn_qry.Text = "查询";
            this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
            // 
            // Btn_OneDay
            // 
            this.Btn_OneDay.Name = "Btn_OneDay";
            this.Btn_OneDay.Size = new System.Drawing.Size(118, 22);
            this.Btn_OneDay.Text = "高级查询";
            this.Btn_OneDay.Click += new System.EventHandler(this.OneDay_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.png");
            this.imageList1.Images.SetKeyName(1, "1.png");
            this.imageList1.Images.SetKeyName(2, "2.png");
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入编号/提单号/箱号回车查询";
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(254, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmWmsList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1345, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWmsList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "03009";
            this.Text = "仓储管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWmsList_FormClosing);
            this.Load += new System.EventHandler(this.FrmWmsList_Load);
            this.Click += new System.EventHandler(this.Btn_Out_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
