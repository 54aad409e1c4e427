/*
 * Lists export customs declaration records in a grid and drives creating, editing, copying,
 * deleting, approving, printing and exporting them to Excel or PDF. Queries run on
 * backgroundWorker1. A caller builds a where string, and BeginWork shows a wait form and starts
 * the worker. DoWork fills the shared Mytable from Logic.RetrieveRowList using the form's Tag, and
 * the completed handler binds that table to dgvlist. Printing follows the same pattern on
 * BackWorkPrint: the clicked menu item's packed Tag flows into fields read when the worker
 * completes. Approval actions take the ticked rows of Mytable, re-read each status from the server
 * and write the new status to the server and to the DataRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using customs_bll;
using GlobaVariable;
namespace customs.customsmanage
{
    /// <summary>
    /// Shares two kinds of state. Mytable is rebound on every query. The print fields are written
    /// by BackWorkPrint on its worker thread and read back on the UI thread once that worker
    /// completes.
    /// </summary>
    public class FrmAirExitList : Form
    {
        /// <summary>
        /// Logic serves status reads and writes, deletes and the list and single-record queries. Op
        /// is used here only to fetch print data; Export creates its own CallService.
        /// </summary>
        CustomsLogic Logic = new CustomsLogic();
        private CallService Op = new CallService();
   
        /// <summary>
        /// Set in BackWorkPrint_DoWork from the menu item's tag and read in
        /// BackWorkPrint_RunWorkerCompleted, so it is valid only after that worker finishes.
        /// </summary>
        private string strReportFile;                       //报关单打印模版文件名
        private int signet;                                 //打印标识

        /// <summary>
        /// Filled by Op.CustomReport on the print worker thread and handed to FrmRptPrint in the
        /// completed handler.
        /// </summary>
        private DataSet ReportDataset;                      //存储报关单打印数据

        /// <summary>
        /// A new instance is created for each query in BeginWork and closed by the completed
        /// handler on both the error and the success path.
        /// </summary>
        private FrmMessage frmmessage;                      //后台颜色框
        private FrmMessage frmPrntmessage;                  //打印加载
        private string Type = "";
        private string TypeText = "";
        /// <summary>
        /// Replaced as a whole by each query on the worker thread. The grid, the approval routines,
        /// the tree filter and the child forms all use whichever instance is current. It stays null
        /// until the first query completes, so those users depend on a query having finished.
        /// </summary>
        public DataTable Mytable;

        /// <summary>
        /// Starts false. It decides which query Load runs and which server statuses ShenPi accepts.
        /// </summary>
        private bool isSp = false;
        /// <summary>
        /// Taken from the current row just before an export or print. The print worker reads it to
        /// fetch that record's report data.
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverseasConsignorEname;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipname;
        private System.Windows.Forms.DataGridViewTextBoxColumn voy;
        private System.Windows.Forms.DataGridViewTextBoxColumn trucktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn bargainon;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyance;
        private System.Windows.Forms.DataGridViewTextBoxColumn isCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn mianprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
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

        public FrmAirExitList()
        {
            InitializeComponent();
            
            // With auto-generation off, only the designer columns appear. Other columns of
            // Mytable, such as type, crkmode and invoice, can still be reached through the bound
            // DataRow without being shown.
            dgvlist.AutoGenerateColumns =false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

   

        private void btn_new_Click(object sender, EventArgs e)
        {
            // The editor receives the business key in Tag, the tree-selected Type and TypeText
            // (empty when the root node or nothing is selected), the shared Mytable, and whether
            // the approve button is visible.
            FrmSeaExit sea_exit = new FrmSeaExit(this.Tag.ToString(), Type, TypeText, Mytable,Btn_Approve.Visible);
            sea_exit.Owner = this;
            sea_exit.Show();
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
            // An empty grid returns at once. A missing current row or an unparsable hidden
            // customsid is swallowed by the catch below, so the click then does nothing.
            if (dgvlist.Rows.Count == 0) { return; }
            try
            {
                long customid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmSeaExit sea_exit = new FrmSeaExit(customid,Mytable,Btn_Approve.Visible);
                sea_exit.Owner = this;
                sea_exit.Show();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// An empty handler stops DataGridView from showing its default error dialog when a bound
        /// value cannot be formatted or parsed.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }

        private void FrmAirExitList_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the designer from running queries or reading the global
            // Var settings.
            if (!this.DesignMode)
            {
                // When Var.isSp is "0", the buttons are relabelled, and Btn_Approve_Click and
                // Btn_NoApprove_Click route to ShenPi and TuiHui instead of ShenHe and FanShen.
                if (Var.isSp == "0")
                {
                    Btn_Approve.Text = "审批";
                    Btn_NoApprove.Text = "NO审批";
                }
                dgvlist.GridColor = Color.Silver;
                this.dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                // The print drop-down must exist before any print click. It is rebuilt from
                // Var.BillReport on each load.
                CreateToolStripMenuItem();
                // With isSp false, the default, the first query goes through Btn_NotRead_Click
                // with a bare " where ".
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

        private void btn_qry_Click(object sender, EventArgs e)
        {//查询
            // FrmSeaExitQry hands back its condition in ls_where, and that is read only when the
            // dialog returns OK. The using block disposes the dialog either way.
            using (FrmSeaExitQry frm = new FrmSeaExitQry(this.Tag.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string ls_where = frm.ls_where;
                    BeginWork(ls_where);
                }
            }

        }

     
        /// <summary>
        /// When the worker is already busy the request is dropped, not queued, so a search started
        /// during a running query has no effect. The wait form is shown before the worker starts so
        /// it stays up for the whole query.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            if (!backgroundWorker1.IsBusy)
            {
                frmmessage = new FrmMessage(); 
                frmmessage.Owner = this; frmmessage.Show();
                backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }
 
        private void btn_del_Click(object sender, EventArgs e)
        {
            Int64 customid = 0;
            int index = 0;
            try
            {
                if (dgvlist.RowCount > 0)
                {
                    // The checks run in order after the user confirms. Server status "0" blocks
                    // deletion, then a link counted by isTab, then a link counted by isFinancial.
                    // DeleAll runs only when all three pass.
                    if (BaseOp.Msg("你确定要删除吗？", 2) == DialogResult.Yes)
                    {
                        index = dgvlist.CurrentRow.Index;
                        customid = long.Parse(dgvlist.Rows[index].Cells["customsid"].Value.ToString());
                        string ISok = Logic.isAuditing(customid.ToString());

                        if (ISok == "0")
                        { BaseOp.Msg("已经审核的不能删除。"); return; }
                        else if (Logic.isTab(customid.ToString()) > 0)
                        { BaseOp.Msg("此数据已经关联订仓单，请确认。"); return; }
                        else if (Logic.isFinancial(customid.ToString()) > 0)
                        {
                            BaseOp.Msg("此数据已经关联财务单，请先删除财务单。"); return;
                        }

                        // numerical_no is read before the row is removed, because the log message
                        // below needs it and the row is gone afterwards.
                        string client_no = dgvlist.Rows[index].Cells["numerical_no"].Value.ToString();
                        Logic.DeleAll(customid);
                        // The list is not re-queried. The grid row is removed locally once the
                        // server delete has been called.
                        dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                        dgvlist.Focus();
                        // Deleting the last remaining row leaves no current row, so the selection
                        // is restored only when one exists.
                        if (dgvlist.CurrentRow != null)
                        { dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true; }
                        BaseOp.InsertLog("删除海运出口报关单【" + client_no + "】");
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void btn_approve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a worker thread and only assigns Mytable without touching controls. An exception
        /// from RetrieveRowList is delivered as e.Error to the completed handler.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = Logic.RetrieveRowList(this.Tag.ToString(), e.Argument.ToString());
          
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error Mytable is not reassigned and the grid keeps its previous data. Only the
            // wait form is closed and the message is shown.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread. ShowSum then totals the "amount" column of
            // the freshly bound rows.
            this.dgvlist.DataSource = Mytable;
            BaseOp.ShowSum(dgvlist, "amount", 1);
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            dgvlist.Focus();
        }

        private void OneDay_Click(object sender, EventArgs e)
        {//查询

            // The condition comes from the custom grid's ReturnWhere. An empty result starts no
            // query.
            string where = dgvlist.ReturnWhere();
            if (where != "")
            { BeginWork(where); }
        }

        /// <summary>
        /// Each report row becomes one menu item. Its Name is cak_index, and its Tag packs four
        /// fields with ';'. For example, cak_reportfile "r.rpt", cak_signet "1", cak_no "A" and
        /// reporttype "B" give the tag "r.rpt;1;A;B". A ';' inside any value would shift the fields
        /// that BackWorkPrint_DoWork splits out.
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            // Clearing first keeps repeated loads from duplicating menu items.
            this.btn_print.DropDownItems.Clear();

            DataRow[] rows = Var.BillReport.Select("type='SeaForeign'", "cak_index");
            foreach (DataRow row in rows)
            {
                ToolStripMenuItem newitem = new ToolStripMenuItem();
                newitem.Name = (row["cak_index"]).ToString();
                newitem.Text = (row["cak_name"]).ToString();
                newitem.Tag = (row["cak_reportfile"]).ToString() + ";" + (row["cak_signet"]).ToString() + ";" + (row["cak_no"]).ToString() + ";" + (row["reporttype"]).ToString();

                newitem.Click += new EventHandler(Newitem_Click);
                btn_print.DropDownItems.Add(newitem);
            }
        }

        /// <summary>
        /// The clicked item's Name serves as the export id and the template name, and the current
        /// row's numerical_no becomes the suggested file name. Any failure is swallowed.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    ll_customid = Int64.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    string no = dgvlist["numerical_no", dgvlist.CurrentRow.Index].Value.ToString();
                    ToolStripMenuItem newitem = (ToolStripMenuItem)sender;
                    string arg_exportid = newitem.Name;
                    Export(ll_customid, arg_exportid, no);
                }
            }
            catch (Exception)
            { return; }
        }

        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // ll_customid is set on the UI thread before the worker starts, so DoWork
                    // reads the record that was current at click time.
                    ll_customid = Int64.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    // While a print is still running, further clicks start nothing.
                    if (!BackWorkPrint.IsBusy)
                
                    {
                        ToolStripMenuItem newitem = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();

                        BackWorkPrint.RunWorkerAsync(newitem.Tag);
                    }                
                }
            }
            catch (Exception)
            { return; }
        }

        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string owerview = e.Argument.ToString();
          
            // Split by position: [0] is the template file, [1] the signet flag and [2] the second
            // argument to CustomReport. For "r.rpt;1;A;B" this gives strReportFile "r.rpt", signet
            // 1 and CustomReport(ll_customid, "A"). A non-integer signet or fewer than three
            // fields throws here, and the error surfaces through e.Error.
            string[] tempstr = owerview.Split(new char[] { ';' });
            strReportFile = tempstr[0];               //报关单模版文件名
        
            int.Parse(tempstr[1]);
            string ownerview= tempstr[2];                   //原样打印标志	
            signet = int.Parse(tempstr[1]);  
            //得到打印数据
            ReportDataset = Op.CustomReport(ll_customid, ownerview);

        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed before the error check so it also disappears when printing
            // failed.
            if (frmPrntmessage != null)
            { frmPrntmessage.Close(); }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            FrmRptPrint newForm = new FrmRptPrint(ReportDataset, "print", strReportFile, signet);
            // The report window is owned by this form's Owner rather than by this form.
            newForm.Owner = this.Owner;
            newForm.Show();
        }
  

        private void FrmAirExitList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab entry, found by the form's Name.
            BaseOp.Removetab(this.Name);
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {


            BaseOp.ExportToExcel(dgvlist, this.Text);
        }


        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search. Single quotes are doubled so the
            // text stays inside the SQL literals.
            if ((e.KeyCode == Keys.Enter) && (TxtSearch.Text.Trim().ToString() != ""))
            {
                string ls_text = TxtSearch.Text.Replace("'", "''");
                // For input O'Neil the filter becomes Customsno like '%O''Neil%' or ShipName like
                // '%O''Neil%' or clientname like '%O''Neil%'. Unlike the menu queries, this
                // condition has no leading where keyword.
                StringBuilder Filter = new StringBuilder("Customsno like '%");
                Filter.Append(ls_text); Filter.Append("%' or ShipName like '%");
                Filter.Append(ls_text); Filter.Append("%' or clientname like '%");
                Filter.Append(ls_text); Filter.Append("%'");
                BeginWork(Filter.ToString());
                TxtSearch.SelectAll();
            }
        }

        private void Btn_ImportQp_Click_1(object sender, EventArgs e)
        { //导入
            if (dgvlist.Rows.Count > 0)
            {
                // Passes the DataRow behind the current grid row straight to FrmEdocRealation, so
                // that form sees the same row object as Mytable.
                DataRow row = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;
                if (row != null)
                {
                    FrmEdocRealation win = new FrmEdocRealation(row, false);
                    win.Owner = this;
                    win.Show();
                }
            
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // A double click edits only while btn_modify is enabled, so whatever disables that
            // button also blocks this path.
            if (btn_modify.Enabled)
            { btn_modify_Click(null, null); }
        }

         /// <summary>
        /// 出口导出数据
        /// </summary>
        /// <param name="arg_Customsid"></param>
        /// <param name="arg_exportid"></param>
        private void Export(long arg_Customsid,string arg_exportid,string arg_name)
        {
            // The user picks the target file first. A .xls template named after the export id, for
            // example "3.xls" for id "3", is then fetched from the service folder "ExcelMould" and
            // written to that file, and only then is the record's data filled in.
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel工作簿（*.xls）|*.xls";
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            fileDialog.CreatePrompt = true;
            fileDialog.Title = "保存为";
            fileDialog.FileName = arg_name;
            // Cancelling returns before any service call is made.
            if (fileDialog.ShowDialog() == DialogResult.Cancel) { return; }
         
            CallService cs = new CallService();
            string fileName = arg_exportid;       
            string filePath = fileName + ".xls";
            string savefile =  fileDialog.FileName;


            if (cs.FileExists("ExcelMould", filePath))
            {
                // Compress returns the template bytes, and Decompress writes them to the chosen
                // path. A positive return is treated as success.
                byte[] ret = cs.Compress("ExcelMould", filePath);
                if (ret != null)
                {
                    int t = BaseOp.Decompress(ret, savefile);
                    if (t > 0)
                    {
                        // Record data is loaded only after the template file was written. A
                        // DataToExcel result of 0 or less ends the export silently.
                        DataSet Ds = Logic.RetrieveRow(arg_Customsid);
                        int fh = ExportExcel.DataToExcel(arg_exportid, Ds, savefile);
                        if (fh > 0)
                        {
                            if (BaseOp.Msg("导出完成,是否打开excel文件?", 2) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(savefile);
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("ERROR MSH 下载模版信息失败，请补充完整资料。");
                    return;
                }
            }
            else
            {
                BaseOp.Msg("下载模版文件失败。");                
            }            
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks every row or clears every row to match the header checkbox.
            if (Btn_Select.Checked)
            { SelecRow(1); }
            else
            { SelecRow(0); }
        }

        /// <summary>
        /// Writes 1 or 0, which match the selec column's TrueValue "1" and FalseValue "0". Rows
        /// with an empty customsid are skipped. The ticks sit in the cells until an approval
        /// routine commits them to Mytable.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                 string customsid=dgvlist["customsid",i].Value.ToString();
                 if (customsid != "")
                 { dgvlist["selec", i].Value = arg_select; }
            }
        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets SelectionForeColor together with ForeColor so the status colour stays visible
            // on the selected row, which would otherwise take the black selection colour from
            // RowsDefaultCellStyle.
            if (dgvlist.Columns[e.ColumnIndex].Name == "cus_status")
            {
                if (e.Value.ToString() == "未建报关单")
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else if (e.Value.ToString() == "数据已保存")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "审核通过")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
            // For isAuditing only the three listed texts are coloured. Every other value keeps the
            // default style.
            if (dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "提交不成功")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "已发送")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else if (e.Value.ToString() == "未发送")
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }                      
            }

        }

        private void Btn_NotRead_Click(object sender, EventArgs e)
        {
            // Passes a bare " where " with no condition. Load uses this for the initial list.
            string where = " where " ;
            BeginWork(where);
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0) { return; }
            try
            {
                long _customid = 0;
                _customid = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // The same editor as modify, with an extra true argument that selects copy mode.
                FrmSeaExit sea_exit = new FrmSeaExit(_customid, Mytable,true, Btn_Approve.Visible);
                sea_exit.Owner = this;
                sea_exit.Show();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // Var.isSp "0" selects the ShenPi path. Any other value selects ShenHe.
            if (Var.isSp == "0")
            {
                ShenPi();
                return;
            }
            ShenHe();
        }

        private void Btn_NoApprove_Click(object sender, EventArgs e)
        {
            if (Var.isSp == "0")
            {
                TuiHui();
                return;
            }
            FanShen();
        }

        /// <summary>
        /// 审核订单
        /// </summary>
        private void ShenHe()
        {
            // For each ticked row the status is re-read from the server rather than trusted from
            // the grid. Only status "1" moves to "0", and the fee is computed only when
            // SetAuditing reports a positive count. For example, a ticked row whose server status
            // is "1" becomes "0" and gets its fee computed. A row already at "0" is left
            // untouched.
            if (dgvlist.Rows.Count == 0) { return; }
            TxtSearch.Focus();
            dgvlist.EndEdit();    // Mono's grid keeps a clicked tick pending when the focus moves
            // Commits the pending edit of the current row into Mytable, so the Select below sees
            // its tick.
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] myrow = Mytable.Select("selec=1");
            if (myrow.Length > 0)
            {
                foreach (DataRow dr in myrow)
                {
                    string customsid = dr["customsid"].ToString();
                    string client_no = dr["client_no"].ToString();
                    string ISok = Logic.isAuditing(customsid);
                    if (ISok == "1")
                    {
                        if (Logic.SetAuditing(customsid, "0") > 0)
                        {
                            ComputeCustomsFee compute = new ComputeCustomsFee();
                            compute.ComputeFee(long.Parse(customsid),client_no);
                            dr["isAuditing"] = "0";

                        }
                    }
                }
                // Returns without a message even when no ticked row qualified.
                return;
            }
            else
            { BaseOp.Msg("请选择需要审核订单"); }
        }

        /// <summary>
        /// 反审核订单
        /// </summary>
        private void FanShen()
        {
            // Mirrors ShenHe in reverse. Server status "0" moves to "1", and no fee step is run.
            if (dgvlist.Rows.Count == 0) { return; }
            TxtSearch.Focus();
            dgvlist.EndEdit();    // Mono's grid keeps a clicked tick pending when the focus moves
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] myrow = Mytable.Select("selec=1");
            if (myrow.Length > 0)
            {
                foreach (DataRow dr in myrow)
                {
                    //工作单编号
                    string customsid = dr["customsid"].ToString();
                    string ISok = Logic.isAuditing(customsid);
                    if (ISok == "0")
                    {
                        if (Logic.SetAuditing(customsid, "1") > 0)
                        {
                            dr["isAuditing"] = "1";                            
                        }
                    }
                }
                return;              
            }
            else
            { BaseOp.Msg("请选择需要反审核订单"); }
        }

        /// <summary>
        /// 总部审批
        /// </summary>
        private void ShenPi()
        {
            // Nothing runs until the "ZengSh" approval setting exists.
            if (!Approval.isSetApp("ZengSh"))
            { BaseOp.Msg("你未设置审批通过时，订单的操作民族！请先设置再操作"); return; }
            TxtSearch.Focus();
            dgvlist.EndEdit();    // Mono's grid keeps a clicked tick pending when the focus moves
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] myrow = Mytable.Select("selec=1");
            if (myrow.Length > 0)
            {
                int p = 0;
                MyProgress.Progressbar(myrow.Length,true);
                foreach (DataRow dr in myrow)
                {
                    string customsid = dr["customsid"].ToString();
                    string ISok = Logic.isAuditing(customsid);
                    bool bl = false;
                    // With isSp set, server statuses "3" and "5" qualify unless the row already
                    // shows "7" locally. Otherwise statuses "1" and "5" qualify.
                    if (isSp)
                    {
                        if (ISok == "3" || ISok == "5")
                        { bl = true; }
                        if (dr["isAuditing"].ToString() == "7")
                        {
                            bl = false;
                        }
                         
                    }
                    else
                    {
                        if (ISok == "1" || ISok == "5")
                        { bl = true; }
                    }
                    if (bl)
                    {
                        string par = "3";
                        // A result of "-1" skips the row. A result of "3" makes this the final
                        // step and writes "0". Any other result writes "3". For example, with isSp
                        // false, server status "1" and AuditBill returning "3", the row becomes
                        // "0", its fee is computed and BaseOp.Status receives "0". A result of "2"
                        // writes "3" and computes no fee.
                        string res = Approval.AuditBill("ZengSh", customsid, "3");
                        if (res == "-1") { continue; }
                        if (res == "3")  
                        { par = "0"; }
                        if (Logic.SetAuditing(customsid, par) > 0)
                        {
                            dr["isAuditing"] = par;
                            // With isSp set, the row is marked "7" locally, whatever was written
                            // to the server. That mark excludes the row on the next pass.
                            if (isSp)
                            {
                                dr["isAuditing"] = "7";
                            }
                            if (par == "0")
                            {
                                ComputeCustomsFee compute = new ComputeCustomsFee();
                                string client_no = dr["client_no"].ToString();
                                compute.ComputeFee(long.Parse(customsid), client_no);
                            }
                            BaseOp.Status(customsid, par, false);
                        }
                    }
                    // Each row is committed and the progress bar advanced. DoEvents lets the bar
                    // repaint during the loop.
                    dr.EndEdit();
                    ++p;
                    MyProgress.Position(p );Application.DoEvents();
                }
                MyProgress.Progressbar(0, false);
                return;           
            }
            else
            { BaseOp.Msg("请选择需要审核的民族！"); }
        }
        /// <summary>
        /// 总部推回
        /// </summary>
        private void TuiHui()
        {
            try
            {
                // Works on the current row only, not on the ticked rows. Exceptions are swallowed.
                if (dgvlist.Rows.Count > 0)
                {
                    string customsid = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();

                    string ISok = Logic.isAuditing(customsid);
                    // Server status "0" refuses the return with a message. A grid value already at
                    // "6" stops silently.
                    if (ISok != "0")
                    {
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "6")
                        {
                            return; 
                        }

                        string aduitStatus = Approval.BackBill("ZengSh", customsid);
                        if (aduitStatus == "-1") { return; }
                        // Both branches produce "6", so any BackBill result other than "-1" writes
                        // "6".
                        string par = "6";
                        if (aduitStatus == "3")
                        { par = "6"; }
                        if (Logic.SetAuditing(customsid, par) > 0)
                        {
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "6";
                        }
                        // BaseOp.Status is called even when SetAuditing reported no change.
                        BaseOp.Status(customsid,par, false);
                    }
                    else
                    { BaseOp.Msg("请先审批再退回！"); }

                }

            }
            catch (Exception)
            {

            }
        }

      
        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node clears the type and shows all rows. Any other node filters on its
            // Name; for example, a node named X gives the filter type ='X'. Type and TypeText are
            // then reused by btn_new and Btn_ImportExcel.
            if (e.Node.Level == 0) 
            {
                Type = "";
                TypeText = "";
                // The grid bound to Mytable displays through its DefaultView, so changing this
                // RowFilter filters the grid without a new query.
                this.Mytable.DefaultView.RowFilter = ""; return; 
            } 
            Type = e.Node.Name;
            TypeText = e.Node.Text;
            this.Mytable.DefaultView.RowFilter = "type ='" + Type + "'";
        }

        private void Btn_refesh_ButtonClick(object sender, EventArgs e)
        {
            // Queries only records whose Clearance.unloadPort is null or empty.
            string where = " where  isnull(Clearance.unloadPort,'')=''";
            BeginWork(where);
        }

        /// <summary>
        /// 发送失败原因
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string customsid = this.dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmErrorXml newForm = new FrmErrorXml(customsid);
                    newForm.Owner = this;
                    newForm.Show();
                }
            }
            catch (Exception)
            { return; }
        }

        /// <summary>
        /// 海关处理状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string customsid = this.dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                    FrmCusStatus newForm = new FrmCusStatus(customsid);
                    newForm.Owner = this;
                    newForm.Show();
                }
            }
            catch (Exception)
            { return; }
        }

        private void Btn_ImportExcel_Click(object sender, EventArgs e)
        {
            // The import needs a type picked in the tree first. An empty Type stops here with a
            // message.
            if (Type == "")
            {
                BaseOp.Msg("你没有选择批次类型，\n请点击左面批次类型后再操作！"); return;
            }
            FrmHandImportExcel newForm = new FrmHandImportExcel(this.Tag.ToString(), Type, TypeText, "", Mytable);
            newForm.Owner = this;
            newForm.Show();
        }

        /// <summary>
        /// 导出pdf文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OutPDF_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid or a cancelled folder dialog. The PDFs are written
            // into the chosen directory.
            if (dgvlist.Rows.Count > 0)
            {           
                FolderBrowserDialog fbd = new FolderBrowserDialog();
              
                if(fbd.ShowDialog()==DialogResult.OK)
                {
                    string dir=fbd.SelectedPath;
                    ReportToPdf(dir);
                }
            }
        }

        /// <summary>
        ///得到报表数据并直接生成pdf文件
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public int ReportToPdf(string dir)
        {
            // Returns 1 after writing the four PDFs, 0 when the report query returns no rows, and
            // -1 after an exception, which is also shown to the user and hides the progress bar.
            int p = 0;

            try
            {
                DataRow myrow = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem).Row;

                string customsid = myrow["customsid"].ToString();
                string signal = myrow["crkmode"].ToString();                           //点标签
                string ownerview = myrow["invoice"].ToString();                        //原样打印

                long docId;
                // An unparsable customsid leaves docId at 0, and the query then runs with 0.
                long.TryParse(customsid, out docId);
                string sql = "exec DocReport_FV " + docId;

                DataSet rpDataSet = BaseOp.GetDs(sql);

                // Only the first table is checked for rows. With none, nothing is exported and the
                // progress bar is never shown.
                if (rpDataSet.Tables[0].Rows.Count > 0)
                {
                    MyProgress.Progressbar(4, true);
                    string no = myrow["numerical_no"].ToString();
                    MyProgress.Position(1); Application.DoEvents();
                    // With Tag "FV", crkmode goes in the fifth argument of ExportToPdf. Otherwise
                    // it goes in the sixth. With the "AE" Tag set in InitializeComponent, the
                    // second branch runs unless the Tag is changed after construction.
                    if (this.Tag.ToString() == "FV")
                    {
                        #region 福建

                        BaseOp.ExportToPdf(dir, rpDataSet, "catalog", no + "_清单", signal, "", "");
                        MyProgress.Position(2); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "JuanBan", no + "_卷板清单", signal, "", "");
                        MyProgress.Position(3); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "PiBanShi", no + "_批板式", signal, "", "");
                        MyProgress.Position(4); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "CustomsInstrol", no + "_报关委托书", signal, "", ownerview);
                        MyProgress.Progressbar(0, false);

                        #endregion
                    }
                    else
                    {
                        #region 非福建

                        BaseOp.ExportToPdf(dir, rpDataSet, "catalog", no + "_清单", "", signal, "");
                        MyProgress.Position(2); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "JuanBan", no + "_卷板清单", "", signal, "");
                        MyProgress.Position(3); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "PiBanShi", no + "_批板式", "", signal, "");
                        MyProgress.Position(4); Application.DoEvents();

                        BaseOp.ExportToPdf(dir, rpDataSet, "CustomsInstrol", no + "_报关委托书", "", signal, ownerview);
                        MyProgress.Progressbar(0, false);

                        #endregion
                    }

                    // Reached only after all four exports returned without throwing.
                    p = 1;
                }
            }
            catch (Exception ex)
            {
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("导出pdf文件失败，请校对是否是正常数据。 ERROR MSG：" + ex.Message);
                p = -1;
            }

            return p;
        }

        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Attachments are keyed by the row's numerical_no. An empty number opens nothing.
                string rootpath = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["numerical_no"].Value.ToString();
                if (rootpath != "")
                {   
                    string str_js = "000";
                    FrmAccessory newForm=new FrmAccessory(str_js,rootpath);
                    newForm.Owner = this;
                    newForm.Show();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the components registered with it, such as
            // imageList1, on explicit disposal only.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each grid column binds to the Mytable column named in its
        /// DataPropertyName. selec maps ticks to "1" and "0". customsid and client_no are hidden
        /// but read by the code. The form's Tag "AE" becomes the key passed to queries and editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAirExitList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverseasConsignorEname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trucktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bargainon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mianprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.consignee,
            this.tradeunit,
            this.OverseasConsignorEname,
            this.consigno,
            this.exportdate,
            this.declarationdate,
            this.goodsname,
            this.customsno,
            this.shipname,
            this.voy,
            this.trucktype,
            this.packages,
            this.grossweight,
            this.bargainon,
            this.conveyance,
            this.isCheck,
            this.sumcount,
            this.currency,
            this.mianprc,
            this.amount,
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
            // consignee
            // 
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收货人";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 200;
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
            // OverseasConsignorEname
            // 
            this.OverseasConsignorEname.DataPropertyName = "OverseasConsignorEname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.OverseasConsignorEname.DefaultCellStyle = dataGridViewCellStyle6;
            this.OverseasConsignorEname.FillWeight = 40F;
            this.OverseasConsignorEname.HeaderText = "境外收货人";
            this.OverseasConsignorEname.Name = "OverseasConsignorEname";
            this.OverseasConsignorEname.ReadOnly = true;
            this.OverseasConsignorEname.Width = 120;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "委托单号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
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
            // shipname
            // 
            this.shipname.DataPropertyName = "shipname";
            this.shipname.HeaderText = "运输工具";
            this.shipname.Name = "shipname";
            this.shipname.ReadOnly = true;
            // 
            // voy
            // 
            this.voy.DataPropertyName = "voy";
            this.voy.HeaderText = "航次";
            this.voy.Name = "voy";
            this.voy.ReadOnly = true;
            this.voy.Width = 68;
            // 
            // trucktype
            // 
            this.trucktype.DataPropertyName = "trucktype";
            this.trucktype.HeaderText = "柜型";
            this.trucktype.Name = "trucktype";
            this.trucktype.ReadOnly = true;
            this.trucktype.Width = 58;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 58;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            this.grossweight.Width = 78;
            // 
            // bargainon
            // 
            this.bargainon.DataPropertyName = "bargainon";
            this.bargainon.HeaderText = "成交方式";
            this.bargainon.Name = "bargainon";
            this.bargainon.Width = 68;
            // 
            // conveyance
            // 
            this.conveyance.DataPropertyName = "conveyance";
            this.conveyance.HeaderText = "运输方式";
            this.conveyance.Name = "conveyance";
            this.conveyance.ReadOnly = true;
            this.conveyance.Width = 68;
            // 
            // isCheck
            // 
            this.isCheck.DataPropertyName = "isCheck";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isCheck.DefaultCellStyle = dataGridViewCellStyle7;
            this.isCheck.HeaderText = "查验";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 50;
            // 
            // sumcount
            // 
            this.sumcount.DataPropertyName = "sumcount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumcount.DefaultCellStyle = dataGridViewCellStyle8;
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
            // mianprc
            // 
            this.mianprc.DataPropertyName = "mianprc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mianprc.DefaultCellStyle = dataGridViewCellStyle9;
            this.mianprc.HeaderText = "单价";
            this.mianprc.Name = "mianprc";
            this.mianprc.ReadOnly = true;
            this.mianprc.Width = 80;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.amount.HeaderText = "总价";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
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
            dataGridViewCellStyle11.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle11;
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
            this.Lbl_amt.Text = "0.00";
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
            // Btn_NoApprove
            // 
            this.Btn_NoApprove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_NoApprove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_NoApprove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_NoApprove.Image")));
            this.Btn_NoApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoApprove.Name = "Btn_NoApprove";
            this.Btn_NoApprove.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_NoApprove.Size = new System.Drawing.Size(68, 24);
            this.Btn_NoApprove.Text = "反审核";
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
            this.Btn_OneDay.Text = "当天";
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
            this.TxtSearch.EmptyTextTip = "请输入查询内容";
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(254, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmAirExitList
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
            this.Name = "FrmAirExitList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "AE";
            this.Text = "空运出口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAirExitList_FormClosing);
            this.Load += new System.EventHandler(this.FrmAirExitList_Load);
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
