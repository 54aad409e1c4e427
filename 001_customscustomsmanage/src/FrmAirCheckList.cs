/*
 * Shows air inspection business records in a grid and runs single-row and batch actions on them.
 * Each load sends an SQL condition fragment to Logic.AirCheckList on backgroundWorker1, and the
 * completed handler binds the result to dgvlist. Mytable is that loaded table. It is shared by the
 * grid, by every batch handler, and by the edit forms that receive it. Batch handlers first commit
 * the pending grid edit, then pick rows whose selec is '1', change them, and save the whole table
 * with Logic.SaveTruckData. Approval runs in one of two modes, chosen by comparing
 * GlobaVariable.Var.isSp with IsSp[0]: workflow approval and return, or a direct audit and reverse
 * audit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GlobaVariable;
namespace customs.customsmanage
{
    public class FrmAirCheckList : Form
    {
        /// <summary>
        /// Business layer used to load the list, save edited rows, read and set audit status, run
        /// the delete checks and fetch report data.
        /// </summary>
        customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        /// <summary>
        /// Used for the server date in the date filters and for the raw stored-procedure query
        /// behind the print worker.
        /// </summary>
        customs_bll.CallService op = new customs_bll.CallService();
        /// <summary>
        /// Condition built by the quick search box and handed to backgroundWorker1 through RunMul.
        /// </summary>
        private string is_where = "";
        private string is_oparetetype = ""; //操作类型 新增、维护、复制
        /// <summary>
        /// Report file name taken from the print menu Tag by BackWorkPrint_DoWork and read back in
        /// its completed handler.
        /// </summary>
        private string strReportFile;
        /// <summary>
        /// Integer parsed from the fourth part of the print menu Tag and passed on to FrmRptPrint.
        /// </summary>
        private int signet;
        /// <summary>
        /// Holds the dataset for whichever report was opened last, whether it came from the print
        /// worker or from one of the report buttons.
        /// </summary>
        private DataSet ReportDataset;
        /// <summary>
        /// Wait window for list loads; the load-completed handler closes it on both success and
        /// error.
        /// </summary>
        FrmMessage frmmessage;
        /// <summary>
        /// Wait window for the print worker, kept apart from frmmessage because the two workers can
        /// run at the same time.
        /// </summary>
        FrmMessage frmPrntmessage;
        /// <summary>
        /// The table behind dgvlist, replaced on every completed load; batch handlers select from
        /// it and the edit forms receive it.
        /// </summary>
        public System.Data.DataTable Mytable;
        /// <summary>
        /// Key of the current row, set on the UI thread before BackWorkPrint starts and read in its
        /// DoWork.
        /// </summary>
        private long MyKeyID;
        /// <summary>
        /// Switches ShenPi between its two eligibility rules: when true, status "3" or "2"
        /// qualifies and rows shown as 已过期 are skipped; when false, status "0" or "2" qualifies.
        /// </summary>
        private bool isSp = false;

        public string customstype;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripMenuItem Btn_ThreeDay;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneMonth;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.ToolStrip MainTool;
        protected System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private MyControls.MyCheckBox Btn_Select;
        public MyControls.MyDataGridView dgvlist;
        private System.Windows.Forms.ToolStripButton btn_outfee;
        private System.Windows.Forms.ToolStripButton btn_infee;
        private System.Windows.Forms.ToolStripButton Btn_NoApprove;
        private System.Windows.Forms.ToolStripButton Btn_Approve;
        private System.Windows.Forms.ToolStripButton Btn_Files;
        private System.Windows.Forms.ToolStripButton btn_del;
        private System.Windows.Forms.ToolStripButton btn_modify;
        private System.Windows.Forms.ToolStripSplitButton btn_new;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.ToolStripButton btn_daiFu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAuditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn DcCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn signo_Hg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hgsignotime;
        private System.Windows.Forms.DataGridViewTextBoxColumn HgChecktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hgjl;
        private System.Windows.Forms.DataGridViewTextBoxColumn HgMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KdNo_Gh;
        private System.Windows.Forms.DataGridViewTextBoxColumn signo;
        private System.Windows.Forms.DataGridViewTextBoxColumn signotime;
        private System.Windows.Forms.DataGridViewTextBoxColumn signoYq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn custodytel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sjjl;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn notice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn lr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_in_out;

        /// <summary>
        /// Property over the public customstype field; the getter and setter read and write the
        /// same value.
        /// </summary>
        public string Customstype
        {
            set { customstype = value; }
            get { return customstype; }
        }

        public FrmAirCheckList()
        {
            InitializeComponent();
            // Set after InitializeComponent because dgvlist is created there; with this off, only
            // the designer columns appear, each bound through its DataPropertyName.
            dgvlist.AutoGenerateColumns = false;
        }




        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An attached handler suppresses the grid's default data-error dialog, so cells whose
        /// values fail to format or parse show no message.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void FrmAirCheckList_Load(object sender, EventArgs e)
        {
            // Skips server calls and the initial load while the form is hosted in the designer.
            if (!this.DesignMode)
            {
                // In workflow mode the two approval buttons are relabelled for approve and return,
                // and their click handlers dispatch to ShenPi and TuiHui.
                if (GlobaVariable.Var.isSp == GlobaVariable.Var.IsSp[0])
                {
                    Btn_Approve.Text = "审批";
                    Btn_NoApprove.Text = "反审批";
                }
                dgvlist.GridColor = Color.Silver;
                dgvlist.SetCol();
                // Applied before the first load so button visibility and enabled state are in
                // place before any handler reads them, such as the double-click check of
                // btn_modify.Enabled.
                BaseOp.ButtonRole(this);
                Wsh();
            }
        }

        /// <summary>
        /// Opens the query dialog with the form Tag; only an OK result starts a load, using the
        /// condition the dialog built.
        /// </summary>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            string ls_where;
            using (FrmAirCheckQry Qry = new FrmAirCheckQry(this.Tag.ToString()))
            {
                if (Qry.ShowDialog() == DialogResult.OK)
                {
                    ls_where = Qry.ls_where;
                    BeginWork(ls_where);
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the row header; RowIndex 0 prints "1", 10 pixels right
        /// of and 6 pixels below the row's top-left corner.
        /// </summary>
        private void dgvlist_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, brush,
                    e.RowBounds.Location.X + 10
                   , e.RowBounds.Location.Y + 6);
            }
        }

        /// <summary>
        /// Default load: every fragment starts with " and " because AirCheckList appends it to its
        /// own condition; here only rows with isAuditing '0' are kept.
        /// </summary>
        private void Wsh()
        {
            string ls_where = " and  isAuditing='0' ";
            BeginWork(ls_where);
        }

        private void ThreeDay()
        {
            // The cut-off comes from the server clock, not the client clock: server date minus
            // three days, formatted yyyy-MM-dd with " 00:00" appended, compared as a string with
            // signotime; signo_Hg>'' drops rows whose signo_Hg is empty.
            string ls_where = " and isAuditing='0'  and " + GlobaVariable.Var.CustomerNo_OP + " and signo_Hg>'' AND signotime>'" + op.GetServerDate().AddDays(-3).ToString("yyyy-MM-dd") + " 00:00'";
            BeginWork(ls_where);
        }

        private void OneMonth()
        {
            // Same filter as ThreeDay but one month back; AddMonths keeps the day of month unless
            // the earlier month is shorter, in which case it uses that month's last day.
            string ls_where = " and isAuditing='0'  and " + GlobaVariable.Var.CustomerNo_OP + " and signo_Hg>'' AND signotime>'" + op.GetServerDate().AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00'";
            BeginWork(ls_where);
        }

        private void AllData()
        {
            // An empty fragment adds no condition, so AirCheckList returns rows without the status
            // filter.
            string ls_where = "";
            BeginWork(ls_where);
        }

        /// <summary>
        /// Synchronous load into Mytable using is_where; it does not rebind the grid or show a wait
        /// window.
        /// </summary>
        private void Qry()
        {
            Mytable = Logic.AirCheckList(is_where);
        }

        /// <summary>
        /// Starts only while the worker is idle, so pressing Enter again during a load is ignored;
        /// the worker receives the current is_where.
        /// </summary>
        private void RunMul(string arg_type)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                is_oparetetype = arg_type;
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                this.backgroundWorker1.RunWorkerAsync(is_where);
            }
        }

        /// <summary>
        /// Same as RunMul but with the caller's condition; a request made while a load is running
        /// is dropped rather than queued.
        /// </summary>
        private void BeginWork(string arg_where)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                this.backgroundWorker1.RunWorkerAsync(arg_where);
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and only fills Mytable; binding waits for the completed
            // handler on the UI thread, and any exception thrown here arrives there as e.Error.
            Mytable = Logic.AirCheckList(e.Argument.ToString());

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous binding and the wait window is closed before
            // the message box so the box is not left behind it.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding replaces the grid rows with the new table, which clears any earlier selec
            // ticks and totals.
            dgvlist.DataSource = Mytable;
            // Column key passed is "a" followed by the global Sum_Col value.
            BaseOp.ShowSum(dgvlist, "a" + GlobaVariable.Var.Sum_Col, 1);
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            dgvlist.Focus();
        }

        private void ThreeDay_Click(object sender, EventArgs e)
        {
            ThreeDay();
        }

        private void OneMonth_Click(object sender, EventArgs e)
        {
            OneMonth();
        }

        private void AllData_Click(object sender, EventArgs e)
        {
            AllData();
        }

        /// <summary>
        /// Print from a menu item whose Tag encodes the report; the current row's customsid goes
        /// into MyKeyID before the worker starts because DoWork cannot read the grid. Any
        /// exception, such as a non-numeric id, is caught and nothing happens.
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    MyKeyID = long.Parse(dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString());
                    if (!BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        BackWorkPrint.RunWorkerAsync(mnu.Tag);
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Tag is split on ';': part 0 is the report file and part 3 is the signet number, so Tag
        /// needs at least four parts. For example, "X;1;a;2" gives strReportFile "X" and signet 2.
        /// A shorter Tag throws here and reaches the completed handler as e.Error.
        /// </summary>
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] ls_value = e.Argument.ToString().Split(';');
            strReportFile = ls_value[0];
            int.Parse(ls_value[1]);
            signet = int.Parse(ls_value[3]);

            // The key is appended as the stored-procedure argument, so the returned dataset covers
            // only the row recorded when printing began.
            ReportDataset = op.GetDs("exec Sp_Customs_AirCheck_Fast_Report " + MyKeyID.ToString());


        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window closes first so that it disappears on both the error path and the
            // success path.
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            FrmRptPrint rpt = new FrmRptPrint(ReportDataset, GlobaVariable.Var.RptDataName, strReportFile, signet);
            // Owned by this form's owner rather than by this list, so the report window stays tied
            // to the main window when this list closes.
            rpt.Owner = this.Owner;//父类窗口
            rpt.Show();
        }

        private void FrmAirCheckList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab by its Name.
            BaseOp.Removetab(this.Name);
        }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports dgvlist with the form's Text as the title.
            BaseOp.ExportToExcel(dgvlist, this.Text);
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled so the typed text stays inside the SQL string
                    // literals; for example, O'Neil becomes O''Neil.
                    string ls_text = TxtSearch.Text.Replace("'", "''");
                    // Builds a condition for unaudited rows where any one of numerical_no,
                    // signo_Hg, signo or clientname contains the text.
                    StringBuilder sb = new StringBuilder(" and isAuditing='0' and (numerical_no like '%");
                    sb.Append(ls_text);
                    sb.Append("%' or signo_Hg like '%");
                    sb.Append(ls_text);
                    sb.Append("%' or signo like '%");
                    sb.Append(ls_text);
                    sb.Append("%' or clientname like '%");
                    sb.Append(ls_text);
                    sb.Append("%')");

                    is_where = sb.ToString();
                    RunMul("QySingle");
                    // Selects the search text so the next query can be typed straight over it.
                    this.TxtSearch.SelectAll();
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // The grid builds the condition itself; an empty result means nothing was chosen and
            // no load starts.
            string ls_where = dgvlist.ReturnWhere();
            if (ls_where != "")
            {
                BeginWork(ls_where);

            }
        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours only the status column: "0" red, "3" green, "2" orange-red, and any other
            // value keeps the default colours. The selection colour is set too, so the colour
            // holds while the row is highlighted.
            if (dgvlist.Columns[e.ColumnIndex].Name == "isAuditing")
            {
                if (e.Value.ToString() == "0")       //未提交
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "3")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;

                }
                else if (e.Value.ToString() == "2")  //退回
                {
                    e.CellStyle.ForeColor = Color.OrangeRed;
                    e.CellStyle.SelectionForeColor = Color.OrangeRed;
                }
            }
        }

        private void Btn_Bgd_Click(object sender, EventArgs e)
        {
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the modify button is enabled; btn_modify_Click ignores
            // its sender and args, so passing null is enough.
            if (btn_modify.Enabled)
            {
                btn_modify_Click(null, null);
            }
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelectRow(1);
            }
            else
            {
                SelectRow(0);
            }

        }

        /// <summary>
        /// Writes 1 or 0 into the selec cell of every grid row; the batch handlers later filter
        /// Mytable on selec='1'.
        /// </summary>
        private void SelectRow(int arg_select)
        {
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                dgvlist["selec", i].Value = arg_select;
            }
        }

        private void Btn_Cancle_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid and then ending the current edit pushes a just-clicked
            // checkbox into its DataRow; without these two steps the last tick would be missing
            // from the Select below.
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                //提取 
                using (FrmAppCy frm = new FrmAppCy())
                {
                    // Only an OK result copies values; SaveTruckData below runs whether or not the
                    // dialog was confirmed.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (DataRow arg_row in rows)
                        {
                            // Each checked row gets the values from the dialog's first row, but
                            // only in fields that are still blank.
                            SetSjItem(arg_row, frm.Mytable);
                        }
                    }
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        /// <summary>
        /// Fills only blank fields from arg_table's first row; DBNull converts to "" and counts as
        /// blank. For example, a row with signo "A" and an empty notice takes only notice.
        /// arg_table must hold at least one row or Rows[0] throws.
        /// </summary>
        private void SetSjItem(DataRow Row, DataTable arg_table)
        {
            if (Row["DcCol"].ToString() == "")
            {
                Row["DcCol"] = arg_table.Rows[0]["DcCol"];
            }
            if (Row["CustodyBegDate"].ToString() == "")
            {
                Row["CustodyBegDate"] = arg_table.Rows[0]["CustodyBegDate"];
            }
            if (Row["CustodyEndDate"].ToString() == "")
            {
                Row["CustodyEndDate"] = arg_table.Rows[0]["CustodyEndDate"];
            }
            if (Row["signo"].ToString() == "")
            {
                Row["signo"] = arg_table.Rows[0]["signo"];
            }
            if (Row["signotime"].ToString() == "")
            {
                Row["signotime"] = arg_table.Rows[0]["signotime"];
            }
            if (Row["signoYq"].ToString() == "")
            {
                Row["signoYq"] = arg_table.Rows[0]["signoYq"];
            }
            if (Row["Checktype"].ToString() == "")
            {
                Row["Checktype"] = arg_table.Rows[0]["Checktype"];
            }
            if (Row["Jypt"].ToString() == "")
            {
                Row["Jypt"] = arg_table.Rows[0]["Jypt"];
            }
            if (Row["custodytel"].ToString() == "")
            {
                Row["custodytel"] = arg_table.Rows[0]["custodytel"];
            }
            if (Row["tel"].ToString() == "")
            {
                Row["tel"] = arg_table.Rows[0]["tel"];
            }
            if (Row["notice"].ToString() == "")
            {
                Row["notice"] = arg_table.Rows[0]["notice"];
            }


        }

        /// <summary>
        /// The customs counterpart of SetSjItem: the same blank-only copy from the first row, over
        /// five customs fields.
        /// </summary>
        private void SetHgItem(DataRow Row, DataTable arg_table)
        {
            if (Row["Hgsignotime"].ToString() == "")
            {
                Row["Hgsignotime"] = arg_table.Rows[0]["Hgsignotime"];
            }
            if (Row["signotime_Hg"].ToString() == "")
            {
                Row["signotime_Hg"] = arg_table.Rows[0]["signotime_Hg"];
            }
            if (Row["HgChecktype"].ToString() == "")
            {
                Row["HgChecktype"] = arg_table.Rows[0]["HgChecktype"];
            }
            if (Row["Hgjl"].ToString() == "")
            {
                Row["Hgjl"] = arg_table.Rows[0]["Hgjl"];
            }
            if (Row["HgMemo"].ToString() == "")
            {
                Row["HgMemo"] = arg_table.Rows[0]["HgMemo"];
            }




        }

        /// <summary>
        /// Same flow as Btn_Cancle_Click, but it uses FrmAppHgCy and SetHgItem for the customs
        /// fields.
        /// </summary>
        private void Btn_HgCj_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                //提取 
                using (FrmAppHgCy frm = new FrmAppHgCy())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (DataRow arg_row in rows)
                        {
                            SetHgItem(arg_row, frm.Mytable);
                        }
                    }
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        /// <summary>
        /// Sets AirSignFlag to "1" on every checked row, then saves; Btn_CancelFx_Click reverses
        /// it.
        /// </summary>
        private void Btn_SjFx_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                foreach (DataRow arg_row in rows)
                {
                    arg_row["AirSignFlag"] = "1";       //是否空运已录空签标志1、表示录过
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        private void Btn_SendRpt_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                //发送通知
                string LIds = "";
                // Joins the checked ids with commas and no trailing comma; for example, ids 5, 7
                // and 9 give "5,7,9".
                foreach (DataRow arg_row in rows)
                {
                   string ss = arg_row["customsid"].ToString();
                    if (LIds == "") 
                    {
                        LIds = ss;
                    }
                    else 
                    {
                        LIds = LIds + "," + ss;
                    }
                }
                // A single SendRpt call fetches the report data for all checked rows at once.
                ReportDataset = Logic.SendRpt(LIds);

                FrmRptPrint frm = new FrmRptPrint(ReportDataset, GlobaVariable.Var.RptDataName, "空运报关委托书");
                frm.Owner = this.Owner;
                frm.Show();
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }


        //进出口报检批准报关单
        private void Btn_Pingz_Click(object sender, EventArgs e)
        {
            // Uses only the current row, not the checked ones, and passes its single id to SendRpt
            // for this fixed report.
            if (dgvlist.Rows.Count > 0)
            {
                string ls_keyid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                ReportDataset = Logic.SendRpt(ls_keyid);
                FrmRptPrint rpt = new FrmRptPrint(ReportDataset, GlobaVariable.Var.RptDataName, "进出口报检批准报关单");
                rpt.Owner = this.Owner;
                rpt.Show();
            }
        }


        //进口委托书
        private void 进口面单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-row report flow as Btn_Pingz_Click, with the 进口委托书 report.
            if (dgvlist.Rows.Count > 0)
            {
                string ls_keyid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                ReportDataset = Logic.SendRpt(ls_keyid);
                FrmRptPrint rpt = new FrmRptPrint(ReportDataset, GlobaVariable.Var.RptDataName, "进口委托书");
                rpt.Owner = this.Owner;
                rpt.Show();
            }
        }

        //出口委托书
        private void 出口面单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-row report flow, with the 出口委托书 report.
            if (dgvlist.Rows.Count > 0)
            {
                string ls_keyid = dgvlist["customsid", dgvlist.CurrentRow.Index].Value.ToString();
                ReportDataset = Logic.SendRpt(ls_keyid);
                FrmRptPrint rpt = new FrmRptPrint(ReportDataset, GlobaVariable.Var.RptDataName, "出口委托书");
                rpt.Owner = this.Owner;
                rpt.Show();
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the rows untouched.
            DialogResult res = BaseOp.Msg("您真的要进行提取操作吗?这将自动覆盖提取项目中的数据？", 2);

            if (res != DialogResult.Yes)
            {
                return;
            }
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                foreach (DataRow arg_row in rows)
                {
                    SetNull(arg_row);
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        /// <summary>
        /// Clears to DBNull exactly the eleven fields SetSjItem fills and the five fields SetHgItem
        /// fills, so a later fill replaces every one of them.
        /// </summary>
        private void SetNull(DataRow Row)
        {
            Row["DcCol"] = System.DBNull.Value;
            Row["CustodyBegDate"] = System.DBNull.Value;
            Row["CustodyEndDate"] = System.DBNull.Value;
            Row["signo"] = System.DBNull.Value;
            Row["signotime"] = System.DBNull.Value;
            Row["signoYq"] = System.DBNull.Value;
            Row["Checktype"] = System.DBNull.Value;
            Row["Jypt"] = System.DBNull.Value;
            Row["custodytel"] = System.DBNull.Value;
            Row["tel"] = System.DBNull.Value;
            Row["notice"] = System.DBNull.Value;

            Row["Hgsignotime"] = System.DBNull.Value;
            Row["signotime_Hg"] = System.DBNull.Value;
            Row["HgChecktype"] = System.DBNull.Value;
            Row["Hgjl"] = System.DBNull.Value;
            Row["HgMemo"] = System.DBNull.Value;

        }

        private void Btn_CancelFx_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            // Commits the pending checkbox edit as the other batch handlers do, then clears
            // AirSignFlag to an empty string, undoing Btn_SjFx_Click.
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                foreach (DataRow arg_row in rows)
                {
                    arg_row["AirSignFlag"] = "";       //是否空运已录空签标志1、表示录过
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        private void Btn_CancelZy_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                foreach (DataRow arg_row in rows)
                {
                    // Sets isAirSign to "N" on each checked row before the save.
                    arg_row["isAirSign"] = "N";           //已空运已生成空签标志Y标志生成
                }

                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg("请您至少选择一条记录后,重新操作！");
            }
        }

        //进口开单
        private void btn_infee_Click(object sender, EventArgs e)
        {
            // Returns at once when the button is disabled, for example when the handler is called
            // directly.
            if (btn_infee.Enabled == false)
            {
                return;
            }
            long ls_ID = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_ID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    string client_no = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string clientname = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    DataRow row = (dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem as DataRowView).Row;
                    // The import fee form gets IsSp[0] and the bound DataRow itself, so it works
                    // on the same row object the grid shows.
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(ls_ID, GlobaVariable.Var.IsSp[0],row);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (System.Exception)
                { }
            }
        }
        //出口开单
        private void btn_outfee_Click(object sender, EventArgs e)
        {
            // Export counterpart of btn_infee_Click: it passes IsSp[1] and has no Enabled check.
            long ls_ID = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_ID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    DataRow row = (dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem as DataRowView).Row;
                    customs.feemanage.FrmTabManage frm = new customs.feemanage.FrmTabManage(ls_ID, GlobaVariable.Var.IsSp[1], row);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (System.Exception)
                { }
            }
        }

        private void btn_new_ButtonClick(object sender, EventArgs e)
        {
            // A new record starts from the form Tag and two empty strings, receives Mytable, and
            // gets the approve button's visibility.
            FrmAirCheck frm = new FrmAirCheck(this.Tag.ToString(), "", "", Mytable, Btn_Approve.Visible);
            frm.Owner = this;
            frm.Show();
        }

        private void Btn_CopyData_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count==0)
            {
                return;
            }
            try
            {
                long ls_ID = 0;
                ls_ID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // The extra true argument makes the edit form open as a copy of the current row's
                // record rather than as an edit of it.
                FrmAirCheck frm = new FrmAirCheck(ls_ID, Mytable, true, Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (System.Exception)
            {

            }
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count == 0)
            {
                return;
            }
            try
            {
                long ls_ID = 0;
                ls_ID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                // Opens the current row's record for editing; a parse failure or a missing current
                // row is caught and nothing opens.
                FrmAirCheck frm = new FrmAirCheck(ls_ID, Mytable,  Btn_Approve.Visible);
                frm.Owner = this;
                frm.Show();
            }
            catch (System.Exception)
            {

            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {


            long ls_ID = 0;
            int li_row = 0;
            try
            {
                if (dgvlist.RowCount > 0)
                {
                    // Asks for confirmation first, and runs the three server checks only after
                    // Yes.
                    DialogResult res = BaseOp.Msg("真的要删除该笔业务吗?", 2);
                    if (res == DialogResult.Yes)
                    {
                        li_row = dgvlist.CurrentRow.Index;

                        ls_ID = long.Parse(dgvlist.Rows[li_row].Cells["customsid"].Value.ToString());
                        // The checks run in this order against live server data: audit status "1",
                        // any fee bills, then any receipt or payment entries; the first one that
                        // applies shows its message and stops the delete.
                        string ls_aud = Logic.isAuditing(ls_ID.ToString());
                        if (ls_aud == "1")           //已财务审核
                        {
                            BaseOp.Msg("已财务审核的’业务资料’不允许删除！");
                            return;
                        }
                        if (Logic.isTab(ls_ID.ToString()) > 0)          //已开单费用
                        {
                            BaseOp.Msg("该’业务资料’已开单费用不允许删除！");
                            return;
                        }

                        if (Logic.isFinancial(ls_ID.ToString()) > 0)          //已收付单证费用
                        {
                            BaseOp.Msg("该’业务资料’已进行收付单证录入，不允许删除！");
                            return;
                        }

                        // Read before the grid row is removed, because the log text needs it
                        // afterwards.
                        string ls_blno = dgvlist.Rows[li_row].Cells["numerical_no"].Value.ToString();
                        Logic.DeleAll(ls_ID);
                        // Only the grid row is removed; Mytable is not reloaded.
                        dgvlist.Rows.RemoveAt(dgvlist.CurrentRow.Index);
                        dgvlist.Focus();
                        // After removing the last row there is no current row, so the reselect is
                        // skipped.
                        if (dgvlist.CurrentRow != null)
                        {
                            dgvlist.Rows[dgvlist.CurrentRow.Index].Selected = true;
                        }

                        BaseOp.InsertLog("删除本次业务资料，提单号或柜号为" + ls_blno);

                    }
                }
            }
            catch (System.Exception)
            {

            }

        }



        private void Btn_Files_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Files are keyed by the row's guid; an empty guid opens nothing.
                string ls_arg = ((DataRowView)dgvlist.Rows[dgvlist.CurrentRow.Index].DataBoundItem)["guid"].ToString();   // guid is the list's, not a grid column
                if (ls_arg != "")
                {

                    FrmAccessory frm = new FrmAccessory(this.Name, ls_arg);
                    frm.Owner = this;
                    frm.Show();

                }
            }

        }

        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // Same mode test as in Load, so the button labels and the actions stay in step.
            if (GlobaVariable.Var.isSp == GlobaVariable.Var.IsSp[0])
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
            if (GlobaVariable.Var.isSp == GlobaVariable.Var.IsSp[0])
            {
                TuiHui();
            }
            else
            {
                FanShen();
            }
        }

        /// <summary>
        /// Each checked row's status is re-read from the server rather than the grid. Only "0"
        /// moves to "1", and on success fees are computed automatically with client_no as the type.
        /// Other rows are skipped without a message.
        /// </summary>
        private void ShenHe()
        {
            if (dgvlist.Rows.Count > 0)
            {

                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();


                DataRow[] rows = Mytable.Select("selec='1'");
                if (rows.Length > 0)
                {
                    string ls_blno;
                    string ls_aud;
                    string arg_customstype;
                    foreach (DataRow arg_row in rows)
                    {
                        ls_blno = arg_row["customsid"].ToString();
                        arg_customstype = arg_row["client_no"].ToString();
                        ls_aud = Logic.isAuditing(ls_blno);
                        if (ls_aud == "0")      //当前未审核
                        {
                            if (Logic.SetAuditing(ls_blno, "1") > 0)
                            {
                                ComputeCustomsFee op = new ComputeCustomsFee();              //自动开单
                                op.ComputeFee(long.Parse(ls_blno), arg_customstype);
                                // Updates the visible status only after the server update
                                // succeeds.
                                arg_row["isAuditing"] = "1";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("请您将操作数据细选择后再审核！");
                }
            }
        }
        /// <summary>
        /// Only rows whose server status is "1" go back to "0", and fees already computed are left
        /// alone.
        /// </summary>
        private void FanShen()
        {
            if (dgvlist.Rows.Count > 0)
            {


                TxtSearch.Focus();
                this.BindingContext[Mytable].EndCurrentEdit();

                DataRow[] rows = Mytable.Select("selec='1'");
                if (rows.Length > 0)
                {
                    string ls_blno;
                    string ls_aud;
                    foreach (DataRow arg_row in rows)
                    {
                        ls_blno = arg_row["customsid"].ToString();
                        ls_aud = Logic.isAuditing(ls_blno);
                        if (ls_aud == "1")      //当前财务审核
                        {
                            if (Logic.SetAuditing(ls_blno, "0") > 0)
                            {
                                arg_row["isAuditing"] = "0";
                            }
                        }
                    }
                }
                else
                {
                    BaseOp.Msg("请您将操作数据细选择后再反审核！");
                }
            }
        }

        private void ShenPi()
        {
            // Refuses to run unless an approval flow is set up for "MainForm".
            if (!Approval.isSetApp("MainForm"))
            {
                BaseOp.Msg("本功能模块未设置审批流程，不能审批，请联系管理员进行相关设置！");
                return;
            }
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();

            DataRow[] rows = Mytable.Select("selec='1'");
            if (rows.Length > 0)
            {
                int i = 0;

                // Shows a progress bar sized to the checked-row count, advanced once per row,
                // including rows that are skipped.
                MyProgress.Progressbar(rows.Length, true);
                string ss;
                foreach (DataRow arg_row in rows)
                {
                    ss = arg_row["customsid"].ToString();
                    string ls_aud = Logic.isAuditing(ss);
                    bool canSP = false;
                    if (isSp)
                    {
                        if (ls_aud == "3" || ls_aud == "2")
                        {
                            canSP = true;
                        }
                        // A row shown as 已过期 is excluded even when its server status qualifies.
                        if (arg_row["isAuditing"].ToString() == "已过期")
                        {
                            canSP = false;
                        }
                    }
                    else
                    {
                        if (ls_aud == "0" || ls_aud == "2")      //当前未审核
                        {
                            canSP = true;
                        }
                    }

                    if (canSP)
                    {
                        string newStatus = "3";
                        // A result of "-1" skips the row. A result of "3" means the flow finished,
                        // so the record becomes "1" and fees are computed; any other result leaves
                        // it at "3". For example, server status "2" with isSp false qualifies, and
                        // AuditBill "3" then sets "1" and calls ComputeFee.
                        string result = Approval.AuditBill("MainForm", ss, "3");
                        if (result == "-1")
                        {
                            continue;
                        }
                        else if (result == "3")
                        {
                            newStatus = "1";
                        }
                        if (Logic.SetAuditing(ss, newStatus) > 0)
                        {
                            arg_row["isAuditing"] = newStatus;
                            if (isSp)
                            {
                                // In isSp mode the grid shows 已过期 instead of the new code, which
                                // also keeps the row out of a repeat run.
                                arg_row["isAuditing"] = "已过期";
                            }

                            if (newStatus == "1")
                            {
                                ComputeCustomsFee op = new ComputeCustomsFee();              //自动开单
                                string newcustype = arg_row["client_no"].ToString();
                                op.ComputeFee(long.Parse(ss), newcustype);
                            }

                            BaseOp.Status(ss, newStatus, false);
                        }


                    }
                    // Ends edits on every row, approved or not, before the progress bar moves.
                    arg_row.EndEdit();
                    i++;
                    MyProgress.Position(i);
                    // Lets the progress bar repaint, because the loop runs on the UI thread.
                    Application.DoEvents();
                }
                MyProgress.Progressbar(0, false);
            }
            else
            {
                BaseOp.Msg("请您将操作数据细选择后再审核！");
            }

        }

        /// <summary>
        /// Returns only the current row, not the checked ones. It needs a server status other than
        /// "0", stops if the grid already shows "2" or BackBill returns "-1", and otherwise sets
        /// "2". BaseOp.Status runs even if SetAuditing changed nothing, and exceptions are caught
        /// and ignored.
        /// </summary>
        private void TuiHui()
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    string ls_keyid = dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString();
                    string ls_aud = Logic.isAuditing(ls_keyid);
                    if (ls_aud != "0")
                    {
                        if (dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value.ToString() == "2")
                        {
                            return;
                        }
                        string ls_result = Approval.BackBill("MainForm", ls_keyid);
                        if (ls_result == "-1")
                        {
                            return;
                        }
                        string newstatus = "2";
                        if (ls_result == "3")
                        {
                            newstatus = "2";
                        }
                        if (Logic.SetAuditing(ls_keyid, newstatus) > 0)
                        {
                            dgvlist["isAuditing", dgvlist.CurrentRow.Index].Value = "2";
                        }
                        BaseOp.Status(ls_keyid, newstatus, false);
                    }
                    else
                    {
                        BaseOp.Msg("此单已经财务审核，请与财务联系退单！");
                    }
                }
            }
            catch (System.Exception)
            {

            }

        }

        //代付        
        private void btn_daiFu_Click(object sender, EventArgs e)
        {
            long ls_ID = 0;
            if (dgvlist.Rows.Count > 0)
            {
                try
                {
                    ls_ID = long.Parse(dgvlist.Rows[dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());
                    // Opens the fee input form for the current row's id with IsSp[1].
                    customs.feemanage.FrmInputFee frm = new customs.feemanage.FrmInputFee(ls_ID, GlobaVariable.Var.IsSp[1]);
                    frm.Owner = this;
                    frm.Show();
                }
                catch (System.Exception)
                { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the grid and its columns, and wires every handler. The selec
        /// column's true and false values come from IsSp[0] and IsSp[1]. The hidden columns
        /// customsid, client_no and is_in_out carry the keys the handlers read. Handlers look cells
        /// up by column Name, for example clientname, which binds client_name, so renaming a column
        /// breaks those lookups.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAirCheckList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isAuditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DcCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signo_Hg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hgsignotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HgChecktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hgjl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HgMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KdNo_Gh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signoYq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custodytel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sjjl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_in_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.Btn_Out = new System.Windows.Forms.ToolStripButton();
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
            this.btn_qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ThreeDay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OneMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.BackWorkPrint = new System.ComponentModel.BackgroundWorker();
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
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(0, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1452, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.Btn_Select.Location = new System.Drawing.Point(48, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 8;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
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
            this.custom_stype,
            this.customsno,
            this.port,
            this.consigno,
            this.DcCol,
            this.signo_Hg,
            this.Hgsignotime,
            this.HgChecktype,
            this.Hgjl,
            this.HgMemo,
            this.KdNo_Gh,
            this.signo,
            this.signotime,
            this.signoYq,
            this.Checktype,
            this.Jypt,
            this.custodytel,
            this.Sjjl,
            this.KDNO,
            this.notice,
            this.ysamt,
            this.yfamt,
            this.lr,
            this.Column1,
            this.customsid,
            this.client_no,
            this.is_in_out});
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
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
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
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvlist.RowHeight = 23;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvlist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvlist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.SelectColName = "selec";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1448, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 9;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = GlobaVariable.Var.IsSp[1];
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = GlobaVariable.Var.IsSp[0];
            this.selec.Width = 30;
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
            this.numerical_no.HeaderText = "提单号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "client_name";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "客户名称";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "customstype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle6;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "报关方式";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle7;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "报关单号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.FillWeight = 38F;
            this.port.HeaderText = "口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "委托编号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            this.consigno.Width = 120;
            // 
            // DcCol
            // 
            this.DcCol.DataPropertyName = "DcCol";
            this.DcCol.HeaderText = "单册";
            this.DcCol.Name = "DcCol";
            this.DcCol.ReadOnly = true;
            this.DcCol.Width = 150;
            // 
            // signo_Hg
            // 
            this.signo_Hg.DataPropertyName = "signo_Hg";
            this.signo_Hg.HeaderText = "海关签号";
            this.signo_Hg.Name = "signo_Hg";
            this.signo_Hg.ReadOnly = true;
            // 
            // Hgsignotime
            // 
            this.Hgsignotime.DataPropertyName = "Hgsignotime";
            this.Hgsignotime.HeaderText = "海关签发时间";
            this.Hgsignotime.Name = "Hgsignotime";
            this.Hgsignotime.ReadOnly = true;
            // 
            // HgChecktype
            // 
            this.HgChecktype.DataPropertyName = "HgChecktype";
            this.HgChecktype.HeaderText = "海关查验方式";
            this.HgChecktype.Name = "HgChecktype";
            this.HgChecktype.ReadOnly = true;
            // 
            // Hgjl
            // 
            this.Hgjl.DataPropertyName = "Hgjl";
            this.Hgjl.HeaderText = "海关结论";
            this.Hgjl.Name = "Hgjl";
            this.Hgjl.ReadOnly = true;
            // 
            // HgMemo
            // 
            this.HgMemo.DataPropertyName = "HgMemo";
            this.HgMemo.HeaderText = "海关备注";
            this.HgMemo.Name = "HgMemo";
            this.HgMemo.ReadOnly = true;
            this.HgMemo.Width = 150;
            // 
            // KdNo_Gh
            // 
            this.KdNo_Gh.DataPropertyName = "KdNo_Gh";
            this.KdNo_Gh.HeaderText = "归还快递单号";
            this.KdNo_Gh.Name = "KdNo_Gh";
            this.KdNo_Gh.ReadOnly = true;
            // 
            // signo
            // 
            this.signo.DataPropertyName = "signo";
            this.signo.HeaderText = "签号";
            this.signo.Name = "signo";
            this.signo.ReadOnly = true;
            // 
            // signotime
            // 
            this.signotime.DataPropertyName = "signotime";
            this.signotime.HeaderText = "签发时间";
            this.signotime.Name = "signotime";
            // 
            // signoYq
            // 
            this.signoYq.DataPropertyName = "signoYq";
            this.signoYq.HeaderText = "签发延期";
            this.signoYq.Name = "signoYq";
            this.signoYq.ReadOnly = true;
            // 
            // Checktype
            // 
            this.Checktype.DataPropertyName = "Checktype";
            this.Checktype.HeaderText = "查验方式";
            this.Checktype.Name = "Checktype";
            this.Checktype.ReadOnly = true;
            // 
            // Jypt
            // 
            this.Jypt.DataPropertyName = "Jypt";
            this.Jypt.HeaderText = "检验平台";
            this.Jypt.Name = "Jypt";
            this.Jypt.ReadOnly = true;
            // 
            // custodytel
            // 
            this.custodytel.DataPropertyName = "custodytel";
            this.custodytel.HeaderText = "联系电话";
            this.custodytel.Name = "custodytel";
            this.custodytel.ReadOnly = true;
            // 
            // Sjjl
            // 
            this.Sjjl.DataPropertyName = "Sjjl";
            this.Sjjl.HeaderText = "商检结论";
            this.Sjjl.Name = "Sjjl";
            this.Sjjl.ReadOnly = true;
            // 
            // KDNO
            // 
            this.KDNO.DataPropertyName = "KDNO";
            this.KDNO.HeaderText = "快递单号";
            this.KDNO.Name = "KDNO";
            this.KDNO.ReadOnly = true;
            // 
            // notice
            // 
            this.notice.DataPropertyName = "notice";
            this.notice.HeaderText = "通知";
            this.notice.Name = "notice";
            this.notice.ReadOnly = true;
            this.notice.Width = 150;
            // 
            // ysamt
            // 
            this.ysamt.DataPropertyName = "ysamt";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ysamt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ysamt.HeaderText = "应收";
            this.ysamt.Name = "ysamt";
            // 
            // yfamt
            // 
            this.yfamt.DataPropertyName = "yfamt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.yfamt.DefaultCellStyle = dataGridViewCellStyle9;
            this.yfamt.HeaderText = "应付";
            this.yfamt.Name = "yfamt";
            this.yfamt.ReadOnly = true;
            // 
            // lr
            // 
            this.lr.DataPropertyName = "lr";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.lr.DefaultCellStyle = dataGridViewCellStyle10;
            this.lr.HeaderText = "利润";
            this.lr.Name = "lr";
            this.lr.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.Visible = false;
            // 
            // client_no
            // 
            this.client_no.DataPropertyName = "client_no";
            this.client_no.HeaderText = "client_no";
            this.client_no.Name = "client_no";
            this.client_no.Visible = false;
            // 
            // is_in_out
            // 
            this.is_in_out.DataPropertyName = "is_in_out";
            this.is_in_out.HeaderText = "is_in_out";
            this.is_in_out.Name = "is_in_out";
            this.is_in_out.Visible = false;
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
            this.pictureBox1.Size = new System.Drawing.Size(1452, 0);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.Btn_Out,
            this.btn_daiFu,
            this.btn_outfee,
            this.btn_infee,
            this.Btn_NoApprove,
            this.Btn_Approve,
            this.Btn_Files,
            this.btn_del,
            this.btn_modify,
            this.btn_new,
            this.btn_qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1452, 27);
            this.MainTool.TabIndex = 6;
            this.MainTool.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_close.Size = new System.Drawing.Size(70, 24);
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Out.Size = new System.Drawing.Size(70, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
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
            this.btn_outfee.Text = "出口开单";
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
            this.btn_infee.Text = "进口开单";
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
            this.btn_new.ButtonClick += new System.EventHandler(this.btn_new_ButtonClick);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(118, 22);
            this.Btn_CopyData.Text = "复制新增";
            this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
            // 
            // btn_qry
            // 
            this.btn_qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SelfQry,
            this.Btn_ThreeDay,
            this.Btn_OneMonth});
            this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_qry.Size = new System.Drawing.Size(82, 24);
            this.btn_qry.Text = "查询";
            this.btn_qry.ButtonClick += new System.EventHandler(this.btn_qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(130, 22);
            this.Btn_SelfQry.Text = "自定义查询";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // Btn_ThreeDay
            // 
            this.Btn_ThreeDay.Name = "Btn_ThreeDay";
            this.Btn_ThreeDay.Size = new System.Drawing.Size(130, 22);
            this.Btn_ThreeDay.Text = "近三天";
            this.Btn_ThreeDay.Click += new System.EventHandler(this.ThreeDay_Click);
            // 
            // Btn_OneMonth
            // 
            this.Btn_OneMonth.Name = "Btn_OneMonth";
            this.Btn_OneMonth.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneMonth.Text = "近一个月";
            this.Btn_OneMonth.Click += new System.EventHandler(this.OneMonth_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入提单号、签号或客户名称回车查询";
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(340, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmAirCheckList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1452, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAirCheckList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "空运报检";
            this.Text = "空运报检";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAirCheckList_FormClosing);
            this.Load += new System.EventHandler(this.FrmAirCheckList_Load);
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
