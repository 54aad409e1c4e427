/*
 * Shows customs truck records in a grid and lets the user query, mark, update and print them.
 * Loading runs on backgroundWorker1: RunMul stores an operation name in is_oparetetype, DoWork
 * picks a loader that fills Mytable through Logic.ZtList using a where clause kept in is_where,
 * and RunWorkerCompleted binds Mytable to dgvlist on the UI thread. Most toolbar actions commit
 * the pending grid edit, take the rows whose selec_cw is 1, change columns on them and pass the
 * whole Mytable to Logic.SaveTruckData. Printing goes either through BackWorkPrint, which fills
 * ReportDataset for MyKeyID, or through Logic.SendRpt, and both end in FrmRptPrint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 自定义窗体功能：车辆明细列表
    /// </summary>
    public class FrmJzxList : System.Windows.Forms.Form
    {


        /// <summary>
        /// Wraps the public field customstype; no method in this class reads either of them.
        /// </summary>
        public string Customstype
        {
            set { customstype = value; }
            get { return customstype; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmJzxList()
        {
            // Both helper objects are created before InitializeComponent, so handlers wired there
            // can rely on them. The two strings start empty, so a "qry" run before any filter is
            // set calls ZtList with an empty where clause.
            Logic = new customs_bll.CustomsLogic();
            op = new customs_bll.CallService();
            is_where = "";
            is_oparetetype = "";
            InitializeComponent();
            // With auto generation off, only the designer columns appear, and each one binds to
            // Mytable through its DataPropertyName.
            dgvlist.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 关闭本窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_new_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 装车确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();//处理datagridview中修改字段
            // EndCurrentEdit pushes the current row's edit into Mytable. Without it, the checkbox
            // the user ticked last could still be pending and Select would miss that row.
            this.BindingContext[Mytable].EndCurrentEdit();
            // The tick column stores "1" and "0" (its TrueValue and FalseValue), so this filter
            // returns exactly the ticked rows. An empty result leads to the warning branch.
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                foreach (DataRow row in Rows)
                {
                    // Each ticked row gets the literal "回装" in column dc_col. Btn_CancelZy_Click
                    // writes "装车" into the same column.
                    row["dc_col"] = "回装";
                }
                // The whole table is passed, not just Rows, so any other edits still pending in
                // Mytable go along with it.
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                // Nothing is ticked, so only the generic warning is shown and nothing is saved.
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
        }
        /// <summary>
        /// dgv 错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmJzxList_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the designer from running styling and data loading when
            // it hosts the form.
            if (!this.DesignMode)
            {
                this.dgvlist.GridColor = Color.Silver;
                this.dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                // The first load uses the three-day window, so a fresh form shows recent records
                // rather than everything.
                RunMul("threeday");    
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            // The dialog gets the form's Tag, which the designer sets to "A37". The using block
            // disposes the dialog after its ls_where has been read.
            using (FrmTruckQry f = new FrmTruckQry(this.Tag.ToString()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    string arg_where = f.ls_where;
                    this.is_where = arg_where;
                    // The dialog's where clause replaces is_where before the run, and Qry reads it
                    // on the worker thread.
                    RunMul("qry");
                }
            }
        }
        /// <summary>
        /// 列表行变换时，序号颜色保持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvlist_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Draws the 1-based row number near the row's top-left corner. RowIndex 0 draws
                // "1" at 10 px right and 6 px down from the row bounds.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }


        private customs_bll.CustomsLogic Logic;
        private customs_bll.CallService op;
        /// <summary>
        /// Holds the last where clause. The preset loaders overwrite it, and Qry reuses it as it
        /// stands.
        /// </summary>
        private string is_where;
        /// <summary>
        /// Names the loader for the next background run. RunMul writes it on the UI thread before
        /// the worker starts, and DoWork reads it.
        /// </summary>
        private string is_oparetetype;

        private void ToDay()
        {
            // The empty filter makes ZtList return the same set as AllData, and is_where is reset
            // so a later Qry is unfiltered too.
            string arg_where = "";
            Mytable = Logic.ZtList(this.Tag.ToString(), arg_where);
            this.is_where = arg_where;
        }
        private void ThreeDay()
        {
            // The cut-off comes from op.GetServerDate() rather than the local clock. If that date
            // is the 10th, rows with send_time on or after the 7th are kept. Only the yyyy-MM-dd
            // part is compared as text in the clause.
            string arg_where = "where  send_time>='"+op.GetServerDate().AddDays(-3).ToString("yyyy-MM-dd")+"'";
            Mytable = Logic.ZtList(this.Tag.ToString(), arg_where);
            this.is_where = arg_where;
        }
        private void OneMonth()
        {
            // AddMonths clamps to the last valid day. The 31st of a month whose previous month has
            // 30 days gives a cut-off on the 30th.
            string arg_where = "where  send_time>='" + op.GetServerDate().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            Mytable = Logic.ZtList(this.Tag.ToString(), arg_where);
            this.is_where = arg_where;
        }
        private void AllData()
        {
            string arg_where = "";
            Mytable = Logic.ZtList(this.Tag.ToString(), arg_where);
            this.is_where = arg_where;
        }
        private void Qry()
        {
            // Unlike the presets, Qry does not touch is_where. It runs whatever the query dialog,
            // the search box or the self query last stored there.
            Mytable = Logic.ZtList(this.Tag.ToString(), this.is_where);
        }

        private void RunMul(string arg_type)
        {
            // A request made while a load is running is dropped, not queued. This also keeps
            // is_oparetetype from changing under a running DoWork.
            if (backgroundWorker1.IsBusy != true)
            {
                this.is_oparetetype = arg_type;
                // A new FrmMessage, owned by this form, is shown for each run and closed in
                // RunWorkerCompleted on both the success path and the error path.
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                // Start the asynchronous operation.
                backgroundWorker1.RunWorkerAsync();
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The checks are independent ifs, but each name matches one case at most. An unknown
            // name leaves Mytable unchanged, and the completed handler rebinds the old table.
            if (this.is_oparetetype == "today")
            {
                ToDay();
            }
            if (this.is_oparetetype == "threeday")
            {
                ThreeDay();
            }
            if (this.is_oparetetype == "onemonth")
            {
                OneMonth();
            }
            if (this.is_oparetetype == "all")
            {
                AllData();
            }
            if (this.is_oparetetype == "qry")
            {
                Qry();
            }
            
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from a loader arrives here as e.Error. The waiting window is closed,
            // the message is shown, and the grid keeps its previous DataSource.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread, because the loaders assigned Mytable on the
            // worker thread.
            this.dgvlist.DataSource = Mytable;
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            dgvlist.Focus();
        }
        private void ThreeDay_Click(object sender, EventArgs e)
        {
            // Same preset as the initial load, started from the dropdown.
            RunMul("threeday");
        }

        private void OneMonth_Click(object sender, EventArgs e)
        {
            // Loads the last month, measured from the server date.
            RunMul("onemonth");
        }

        private void AllData_Click(object sender, EventArgs e)
        {
            // Loads every record with an empty where clause.
            RunMul("all");
        }


        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count  > 0)
                {
                    // The key comes from the hidden CustomstruckID column of the current row and
                    // is kept in MyKeyID for BackWorkPrint_DoWork.
                    this.MyKeyID = long.Parse(dgvlist["CustomstruckID", dgvlist.CurrentRow.Index].Value.ToString());
                    if (this.BackWorkPrint.IsBusy != true)
                    {
                        // The menu item's Tag is passed as the worker argument.
                        // BackWorkPrint_DoWork splits it on ';'. A busy print worker means the
                        // click does nothing.
                        var item = (ToolStripMenuItem)sender;
                        // 打印运单
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        this.BackWorkPrint.RunWorkerAsync(item.Tag);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            // The Tag needs at least four ';'-separated parts, with integers in the second and
            // fourth. For example "a.frx;1;P;0" gives strReportFile "a.frx" and signet 0. Fewer
            // parts or non-numeric values throw here and reach the completed handler as e.Error.
            string[] items = e.Argument.ToString().Split(';');
            this.strReportFile = items[0];
            int arg_slj = int.Parse(items[1]);
            string arg_pagename = items[2];
            this.signet = int.Parse(items[3]);
            // Appends MyKeyID to the procedure call. Because it is a long, only digits and a
            // possible minus sign can enter the text.
            this.ReportDataset = op.GetDs("exec pr_printcustomstruck " + this.MyKeyID.ToString());
        }
        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting window is closed before the error check, so it never stays open after a
            // failed print.
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }

            // The viewer gets ReportDataset, the report file and signet taken from the Tag. It is
            // owned by this form's owner, not by this form.
            FrmRptPrint frm = new FrmRptPrint(ReportDataset, "568", strReportFile, signet);
            frm.Owner = this.Owner;
            frm.Show();

            return;
        }

        private string strReportFile;
        private int signet;
        private DataSet ReportDataset;
        FrmMessage frmmessage;
        FrmMessage frmPrntmessage;

        /// <summary>
        /// This table is shared: the loaders replace it, the grid binds to it, the actions select
        /// from it, and FrmCheckEdit receives it.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Set by Newitem_Click before BackWorkPrint starts, and read by its DoWork.
        /// </summary>
        private long MyKeyID;

        public string customstype;
        /// <summary>
        /// 表单关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmJzxList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes this form's Name, "FrmJzxList", to BaseOp.Removetab while closing.
            BaseOp.Removetab(this.Name);
        }
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // The designer also wires the form's own Click to this handler, so clicking the form
            // surface starts an export as well.
            BaseOp.ExportToExcel(this.dgvlist, this.Text);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Enter with non-blank text runs a search. The pattern itself is not trimmed,
                // so leading or trailing spaces stay in it.
                if (this.TxtSearch.Text.Trim() != "")
                {
                    // Doubling quotes keeps the keyword inside the SQL literals: O'B becomes O''B.
                    // The text "AB" yields where numerical_no like '%AB%' or customsno like '%AB%'
                    // or consigno like '%AB%' or contractno like '%AB%'.
                    string keyword = this.TxtSearch.Text.Replace("'", "''");
                    StringBuilder cmdtext = new StringBuilder("where numerical_no like '%");
                    cmdtext.Append(keyword);
                    cmdtext.Append("%' or customsno  like '%");
                    cmdtext.Append(keyword);
                    cmdtext.Append("%' or consigno  like '%");
                    cmdtext.Append(keyword);
                    cmdtext.Append("%' or contractno  like '%");
                    cmdtext.Append(keyword);
                    cmdtext.Append("%'");
                    is_where = cmdtext.ToString();
                    RunMul("qry");
                    // Selecting the text lets the next search replace it by typing.
                    this.TxtSearch.SelectAll();
                }
            }
        }
        /// <summary>
        /// 自查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // MyDataGridView.ReturnWhere supplies the clause. An empty string means no query runs
            // and is_where is left as it was.
            string arg_where = this.dgvlist.ReturnWhere();
            if (arg_where != "")
            {
                this.is_where = arg_where;
                RunMul("qry");
            }
        }

        /// <summary>
        /// 格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DgvsjFx is bound to checktype. A row is shown blue when its value is "用户端已放行", which
            // Btn_CancelFx_Click writes. Otherwise the row is set back to black, because row
            // styles persist between formatting calls.
            if (this.dgvlist.Columns[e.ColumnIndex].Name == "DgvsjFx")
            {
                if (e.Value.ToString() == "用户端已放行")
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// 报告单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Bgd_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Null arguments are fine here, because Btn_Xiug_Click ignores them. Its own guard
            // covers an empty grid or a disabled button.
            this.Btn_Xiug_Click(null, null);
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // The header checkbox ticks or clears every row at once.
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
        /// 行选择
        /// </summary>
        /// <param name="arg_select"></param>
        private void SelectRow(int arg_select)
        {
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                // Writes 1 or 0 into the tick cell of every grid row. Actions still commit the
                // edit before Select, so these values reach Mytable.
                this.dgvlist["selec_cw",i].Value = arg_select;
            }
        }
        /// <summary>
        /// 结关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cancle_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                // FrmAppCy supplies a one-row table with the values to apply. Disposal is handled
                // by the using block.
                using (FrmAppCy frm = new FrmAppCy())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (DataRow row in Rows)
                        {
                            this.SetSjItem(row, frm.Mytable);
                        }
                    }
                }
                // The save runs whether or not the dialog was confirmed. On cancel this method has
                // left the ticked rows unchanged.
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
        }
        /// <summary>
        /// 设置结关
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="arg_table"></param>
        private void SetSjItem(DataRow Row, DataTable arg_table)
        {
            // Each field is filled from the first template row only when it is empty. DBNull
            // prints as "", so null counts as empty. A row whose signo is already set keeps it,
            // while its empty signotime takes the template's value. The template must have at
            // least one row.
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
            if (Row["GetBilldz"].ToString() == "")
            {
                Row["GetBilldz"] = arg_table.Rows[0]["GetBilldz"];
            }
            if (Row["notice"].ToString() == "")
            {
                Row["notice"] = arg_table.Rows[0]["notice"];
            }
            if (Row["DcCol"].ToString() == "")
            {
                Row["DcCol"] = arg_table.Rows[0]["DcCol"];
            }
            if (Row["Hdate"].ToString() == "")
            {
                Row["Hdate"] = arg_table.Rows[0]["Hdate"];
            }
            if (Row["appplan"].ToString() == "")
            {
                Row["appplan"] = arg_table.Rows[0]["appplan"];
            }
        }
        /// <summary>
        /// Same rule as SetSjItem for the five Hg fields, filled from the first row of the
        /// FrmAppHgCy table.
        /// </summary>
        private void SetHgItem(DataRow Row, DataTable arg_table)
        {
            if (Row["Hgsignotime"].ToString() == "")
            {
                Row["Hgsignotime"] = arg_table.Rows[0]["Hgsignotime"];
            }
            if (Row["HgFxtime"].ToString() == "")
            {
                Row["HgFxtime"] = arg_table.Rows[0]["HgFxtime"];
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
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Xiug_Click(object sender, EventArgs e)
        {
            // Returns when the button is disabled or the grid is empty. Without this guard, the
            // double-click path could open the editor where the toolbar would not.
            if ((!this.Btn_Xiug.Enabled)||(this.dgvlist.Rows.Count==0))
            {
                return;
            }
            try
            {
                // The editor gets the current row's CustomstruckID and the shared Mytable, and it
                // opens modeless, owned by this form.
                long arg_customstruckid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["CustomstruckID"].Value.ToString());
                FrmCheckEdit frm = new FrmCheckEdit(arg_customstruckid, Mytable);
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception)
            { 
            }
        }


        /// <summary>
        ///  换改超结关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_HgCj_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                // The same flow as Btn_Cancle_Click, using the Hg template dialog and SetHgItem.
                using (FrmAppHgCy frm = new FrmAppHgCy())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (DataRow row in Rows)
                        {
                            this.SetHgItem(row, frm.Mytable);
                        }
                    }
                }
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
            
        }

        /// <summary>
        /// 设置放行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SjFx_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                foreach (DataRow row in Rows)
                {
                    // Writes "探测机放行" into checktype. This does not match the blue test in
                    // CellFormatting, so these rows show black.
                    row["checktype"] = "探测机放行";
                }
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }            
        }
        /// <summary>
        /// 报文发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SendRpt_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                string arg_keyid = "";
                // Joins the ticked IDs with ';' and no leading separator. IDs 12, 15 and 20 give
                // "12;15;20".
                foreach (DataRow row in Rows)
                {
                    string sj_keyid = row["CustomstruckID"].ToString();
                    if (arg_keyid == "")
                    {
                        arg_keyid = sj_keyid;
                    }
                    else
                    {
                        arg_keyid = arg_keyid + ";" + sj_keyid;
                    }

                }
                // One SendRpt call covers all ticked rows, and its dataset feeds a single viewer.
                ReportDataset = Logic.SendRpt(arg_keyid);
                FrmRptPrint frm = new FrmRptPrint(ReportDataset, "568", "进口面单");
                frm.Owner = this.Owner;
                frm.Show();
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
        }
        /// <summary>
        /// 单独发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Pingz_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                // Uses only the current row's CustomstruckID; ticks are ignored here.
                string arg_keyid = dgvlist["CustomstruckID", dgvlist.CurrentRow.Index].Value.ToString();
                ReportDataset = Logic.SendRpt(arg_keyid);
                FrmRptPrint frm = new FrmRptPrint(ReportDataset, "568", "出口面单");
                frm.Owner = this.Owner;
                frm.Show();
            }
        }

        private void 进口面单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                string arg_keyid = dgvlist["CustomstruckID", dgvlist.CurrentRow.Index].Value.ToString();
                // The same single-row flow as Btn_Pingz_Click, but the viewer gets an .frx report
                // path instead of a title.
                ReportDataset = Logic.SendRpt(arg_keyid);
                FrmRptPrint frm = new FrmRptPrint(ReportDataset, "568", @"Report\Report_hxmd_jk.frx");
                frm.Owner = this.Owner;
                frm.Show();
            }
        }

        private void 出口面单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvlist.Rows.Count > 0)
            {
                string arg_keyid = dgvlist["CustomstruckID", dgvlist.CurrentRow.Index].Value.ToString();
                ReportDataset = Logic.SendRpt(arg_keyid);
                // Matches the handler above, but uses the export report file.
                FrmRptPrint frm = new FrmRptPrint(ReportDataset, "568", @"Report\Report_hxmd_ck.frx");
                frm.Owner = this.Owner;
                frm.Show();
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Any answer except Yes stops before the grid edit is committed or any row changes.
            if (BaseOp.Msg("是否确定清空回放数据？",2)!=DialogResult.Yes)
            {
                return;
            }
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                foreach (DataRow row in Rows)
                {
                    this.SetNull(row);
                }
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
        }


        /// <summary>
        /// 设置空
        /// </summary>
        /// <param name="Row"></param>
        private void SetNull(DataRow Row)
        {
            // Clears 16 columns: the eleven that SetSjItem fills and the five that SetHgItem
            // fills. Because they are empty afterwards, a later template apply refills all of
            // them.
            Row["DcCol"] = DBNull.Value;
            Row["appplan"] = DBNull.Value;
            Row["Hdate"] = DBNull.Value;
            Row["signo"] = DBNull.Value;
            Row["signotime"] = DBNull.Value;
            Row["signoYq"] = DBNull.Value;
            Row["Checktype"] = DBNull.Value;
            Row["Jypt"] = DBNull.Value;
            Row["custodytel"] = DBNull.Value;
            Row["GetBilldz"] = DBNull.Value;
            Row["notice"] = DBNull.Value;
            Row["Hgsignotime"] = DBNull.Value;
            Row["HgFxtime"] = DBNull.Value;
            Row["HgChecktype"] = DBNull.Value;
            Row["Hgjl"] = DBNull.Value;
            Row["HgMemo"] = DBNull.Value;
        }

        /// <summary>
        /// 放行改圈存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CancelFx_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length>0)
            {
                foreach (DataRow row in Rows)
                {
                    // Writes "用户端已放行", so CellFormatting draws these rows blue after saving and
                    // repainting.
                    row["checktype"] = "用户端已放行";
                }
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
            
        }

        /// <summary>
        /// 改园区回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CancelZy_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Rows = Mytable.Select("selec_cw=1");
            if (Rows.Length > 0)
            {
                foreach (DataRow row in Rows)
                {
                    // Writes "装车" into dc_col, the counterpart of the "回装" written by
                    // btn_modify_Click.
                    row["dc_col"] = "装车";
                }
                Logic.SaveTruckData(Mytable);
            }
            else
            {
                BaseOp.Msg(MessageDefine.MsgTypeWarn);
            }
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is disposed here. The forms opened with Show are owned
            // elsewhere and are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the components created in InitializeComponent, so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJzxList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.dgvlist = new MyControls.MyDataGridView();
            this.selec_cw = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DgvsjFx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aimport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truck_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truck_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mqtyday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DcCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signoYq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custodytel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GetBilldz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hgsignotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HgFxtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HgChecktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hgjl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HgMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomstruckID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_in_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pic_show = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.Btn_Out = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripDropDownButton();
            this.Btn_SendRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Pingz = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Xiug = new System.Windows.Forms.ToolStripButton();
            this.Btn_Cancel = new System.Windows.Forms.ToolStripButton();
            this.Btn_HgCj = new System.Windows.Forms.ToolStripButton();
            this.Btn_SjFx = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_CancelFx = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Cancle = new System.Windows.Forms.ToolStripButton();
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
            this.groupBox1.Size = new System.Drawing.Size(1260, 562);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlist.ColumnHeadersHeight = 27;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec_cw,
            this.DgvsjFx,
            this.clientname,
            this.numerical_no,
            this.custom_stype,
            this.customsno,
            this.port,
            this.consigno,
            this.aimport,
            this.goodsname,
            this.packages,
            this.declarationdate,
            this.tradeunit,
            this.trademethod,
            this.contractno,
            this.amount,
            this.grossweight,
            this.truck_no,
            this.truck_type,
            this.shipcol,
            this.Hddate,
            this.Mqtyday,
            this.Mt,
            this.AppPlan,
            this.DcCol,
            this.Hdate,
            this.signo,
            this.signotime,
            this.signoYq,
            this.Checktype,
            this.Jypt,
            this.custodytel,
            this.GetBilldz,
            this.notice,
            this.Hgsignotime,
            this.HgFxtime,
            this.HgChecktype,
            this.Hgjl,
            this.HgMemo,
            this.Column1,
            this.customsid,
            this.CustomstruckID,
            this.client_no,
            this.is_in_out});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dgvlist.SelectColName = "selec_cw";
            this.dgvlist.SelectedIndex = -1;
            this.dgvlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlist.ShowGridLine = true;
            this.dgvlist.ShowRect = false;
            this.dgvlist.Size = new System.Drawing.Size(1256, 553);
            this.dgvlist.StripeOddColor = System.Drawing.SystemColors.Window;
            this.dgvlist.TabIndex = 9;
            this.dgvlist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvlist_CellFormatting);
            this.dgvlist.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvlist_DataError);
            this.dgvlist.DoubleClick += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // selec_cw
            // 
            this.selec_cw.DataPropertyName = "selec_cw";
            this.selec_cw.FalseValue = "0";
            this.selec_cw.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box cell refuses Popup
            this.selec_cw.Frozen = true;
            this.selec_cw.HeaderText = "";
            this.selec_cw.Name = "selec_cw";
            this.selec_cw.TrueValue = "1";
            this.selec_cw.Width = 30;
            // 
            // DgvsjFx
            // 
            this.DgvsjFx.DataPropertyName = "checktype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DgvsjFx.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgvsjFx.HeaderText = "放行状态";
            this.DgvsjFx.Name = "DgvsjFx";
            this.DgvsjFx.ReadOnly = true;
            this.DgvsjFx.Width = 58;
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
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "理单号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "custom_stype";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle7;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "监管方式";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle8;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "核注清单号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.FillWeight = 38F;
            this.port.HeaderText = "成交方式";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "电子册登记号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            this.consigno.Width = 120;
            // 
            // aimport
            // 
            this.aimport.DataPropertyName = "aimport";
            this.aimport.FillWeight = 38F;
            this.aimport.HeaderText = "出口国(地区)";
            this.aimport.Name = "aimport";
            this.aimport.ReadOnly = true;
            this.aimport.Width = 70;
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
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle9;
            this.packages.FillWeight = 30F;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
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
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "单位编码及名称";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 165;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.FillWeight = 40F;
            this.trademethod.HeaderText = "发货方式";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 90;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "提单号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "n";
            dataGridViewCellStyle10.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.amount.HeaderText = "币制";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Visible = false;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle11;
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            // 
            // truck_no
            // 
            this.truck_no.DataPropertyName = "truck_no";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.truck_no.DefaultCellStyle = dataGridViewCellStyle12;
            this.truck_no.HeaderText = "车牌号码";
            this.truck_no.Name = "truck_no";
            this.truck_no.ReadOnly = true;
            this.truck_no.Width = 88;
            // 
            // truck_type
            // 
            this.truck_type.DataPropertyName = "truck_type";
            this.truck_type.HeaderText = "车辆类型";
            this.truck_type.Name = "truck_type";
            this.truck_type.ReadOnly = true;
            // 
            // shipcol
            // 
            this.shipcol.DataPropertyName = "shipcol";
            this.shipcol.HeaderText = "船舶名称";
            this.shipcol.Name = "shipcol";
            this.shipcol.ReadOnly = true;
            this.shipcol.Width = 150;
            // 
            // Hddate
            // 
            this.Hddate.DataPropertyName = "Hddate";
            this.Hddate.HeaderText = "核放单号";
            this.Hddate.Name = "Hddate";
            this.Hddate.ReadOnly = true;
            this.Hddate.Width = 80;
            // 
            // Mqtyday
            // 
            this.Mqtyday.DataPropertyName = "Mqtyday";
            this.Mqtyday.HeaderText = "件数";
            this.Mqtyday.Name = "Mqtyday";
            this.Mqtyday.ReadOnly = true;
            this.Mqtyday.Width = 50;
            // 
            // Mt
            // 
            this.Mt.DataPropertyName = "Mt";
            this.Mt.HeaderText = "超重";
            this.Mt.Name = "Mt";
            this.Mt.ReadOnly = true;
            this.Mt.Width = 80;
            // 
            // AppPlan
            // 
            this.AppPlan.DataPropertyName = "AppPlan";
            this.AppPlan.HeaderText = "是否开启核放";
            this.AppPlan.Name = "AppPlan";
            this.AppPlan.ReadOnly = true;
            this.AppPlan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AppPlan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AppPlan.Width = 110;
            // 
            // DcCol
            // 
            this.DcCol.DataPropertyName = "DcCol";
            this.DcCol.HeaderText = "地磅出核状态";
            this.DcCol.Name = "DcCol";
            this.DcCol.ReadOnly = true;
            this.DcCol.Width = 150;
            // 
            // Hdate
            // 
            this.Hdate.DataPropertyName = "Hdate";
            this.Hdate.HeaderText = "核放日期";
            this.Hdate.Name = "Hdate";
            this.Hdate.ReadOnly = true;
            this.Hdate.Width = 80;
            // 
            // signo
            // 
            this.signo.DataPropertyName = "signo";
            this.signo.HeaderText = "结关指令号";
            this.signo.Name = "signo";
            this.signo.ReadOnly = true;
            // 
            // signotime
            // 
            this.signotime.DataPropertyName = "signotime";
            this.signotime.HeaderText = "结关指令时间";
            this.signotime.Name = "signotime";
            // 
            // signoYq
            // 
            this.signoYq.DataPropertyName = "signoYq";
            this.signoYq.HeaderText = "结关要求";
            this.signoYq.Name = "signoYq";
            this.signoYq.ReadOnly = true;
            // 
            // Checktype
            // 
            this.Checktype.DataPropertyName = "Checktype";
            this.Checktype.HeaderText = "查验判定";
            this.Checktype.Name = "Checktype";
            this.Checktype.ReadOnly = true;
            // 
            // Jypt
            // 
            this.Jypt.DataPropertyName = "Jypt";
            this.Jypt.HeaderText = "查验平台";
            this.Jypt.Name = "Jypt";
            this.Jypt.ReadOnly = true;
            // 
            // custodytel
            // 
            this.custodytel.DataPropertyName = "custodytel";
            this.custodytel.HeaderText = "监管手机";
            this.custodytel.Name = "custodytel";
            this.custodytel.ReadOnly = true;
            // 
            // GetBilldz
            // 
            this.GetBilldz.DataPropertyName = "GetBilldz";
            this.GetBilldz.HeaderText = "领单地址";
            this.GetBilldz.Name = "GetBilldz";
            this.GetBilldz.ReadOnly = true;
            // 
            // notice
            // 
            this.notice.DataPropertyName = "notice";
            this.notice.HeaderText = "海关公告";
            this.notice.Name = "notice";
            this.notice.ReadOnly = true;
            this.notice.Width = 150;
            // 
            // Hgsignotime
            // 
            this.Hgsignotime.DataPropertyName = "Hgsignotime";
            this.Hgsignotime.HeaderText = "换柜指令时间";
            this.Hgsignotime.Name = "Hgsignotime";
            this.Hgsignotime.ReadOnly = true;
            // 
            // HgFxtime
            // 
            this.HgFxtime.DataPropertyName = "HgFxtime";
            this.HgFxtime.HeaderText = "换柜放行时间";
            this.HgFxtime.Name = "HgFxtime";
            this.HgFxtime.ReadOnly = true;
            // 
            // HgChecktype
            // 
            this.HgChecktype.DataPropertyName = "HgChecktype";
            this.HgChecktype.HeaderText = "换柜判定";
            this.HgChecktype.Name = "HgChecktype";
            this.HgChecktype.ReadOnly = true;
            // 
            // Hgjl
            // 
            this.Hgjl.DataPropertyName = "Hgjl";
            this.Hgjl.HeaderText = "换柜指令号";
            this.Hgjl.Name = "Hgjl";
            this.Hgjl.ReadOnly = true;
            // 
            // HgMemo
            // 
            this.HgMemo.DataPropertyName = "HgMemo";
            this.HgMemo.HeaderText = "换柜指令内容";
            this.HgMemo.Name = "HgMemo";
            this.HgMemo.ReadOnly = true;
            this.HgMemo.Width = 150;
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
            // CustomstruckID
            // 
            this.CustomstruckID.DataPropertyName = "CustomstruckID";
            this.CustomstruckID.HeaderText = "CustomstruckID";
            this.CustomstruckID.Name = "CustomstruckID";
            this.CustomstruckID.Visible = false;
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
            this.pictureBox1.Size = new System.Drawing.Size(1260, 0);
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
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.Btn_Out,
            this.btn_print,
            this.Btn_Xiug,
            this.Btn_Cancel,
            this.Btn_HgCj,
            this.Btn_SjFx,
            this.Btn_Cancle,
            this.btn_qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1260, 27);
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
            // btn_print
            // 
            this.btn_print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SendRpt,
            this.Btn_Pingz});
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_print.Size = new System.Drawing.Size(79, 24);
            this.btn_print.Text = "打印";
            // 
            // Btn_SendRpt
            // 
            this.Btn_SendRpt.Name = "Btn_SendRpt";
            this.Btn_SendRpt.Size = new System.Drawing.Size(154, 22);
            this.Btn_SendRpt.Text = "进口面单";
            this.Btn_SendRpt.Click += new System.EventHandler(this.Btn_SendRpt_Click);
            // 
            // Btn_Pingz
            // 
            this.Btn_Pingz.Name = "Btn_Pingz";
            this.Btn_Pingz.Size = new System.Drawing.Size(154, 22);
            this.Btn_Pingz.Text = "出口面单";
            this.Btn_Pingz.Click += new System.EventHandler(this.Btn_Pingz_Click);
            // 
            // Btn_Xiug
            // 
            this.Btn_Xiug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Xiug.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Xiug.Image")));
            this.Btn_Xiug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Xiug.Name = "Btn_Xiug";
            this.Btn_Xiug.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Xiug.Size = new System.Drawing.Size(70, 24);
            this.Btn_Xiug.Text = "修改";
            this.Btn_Xiug.ToolTipText = "修改报关单号、报检号、船名、件毛、升绂时间";
            this.Btn_Xiug.Click += new System.EventHandler(this.Btn_Xiug_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Cancel.Size = new System.Drawing.Size(94, 24);
            this.Btn_Cancel.Text = "放行回改";
            this.Btn_Cancel.ToolTipText = "取消部分放行数据状态";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_HgCj
            // 
            this.Btn_HgCj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_HgCj.Image = ((System.Drawing.Image)(resources.GetObject("Btn_HgCj.Image")));
            this.Btn_HgCj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_HgCj.Name = "Btn_HgCj";
            this.Btn_HgCj.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_HgCj.Size = new System.Drawing.Size(94, 24);
            this.Btn_HgCj.Text = "调柜超结回单";
            this.Btn_HgCj.ToolTipText = "超结回单操作";
            this.Btn_HgCj.Click += new System.EventHandler(this.Btn_HgCj_Click);
            // 
            // Btn_SjFx
            // 
            this.Btn_SjFx.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_SjFx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CancelFx});
            this.Btn_SjFx.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SjFx.Image")));
            this.Btn_SjFx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_SjFx.Name = "Btn_SjFx";
            this.Btn_SjFx.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_SjFx.Size = new System.Drawing.Size(106, 24);
            this.Btn_SjFx.Text = "设置部分放行";
            this.Btn_SjFx.ToolTipText = "探测机放行功能";
            this.Btn_SjFx.ButtonClick += new System.EventHandler(this.Btn_SjFx_Click);
            // 
            // Btn_CancelFx
            // 
            this.Btn_CancelFx.Name = "Btn_CancelFx";
            this.Btn_CancelFx.Size = new System.Drawing.Size(142, 22);
            this.Btn_CancelFx.Text = "放行状态改圈存";
            this.Btn_CancelFx.Click += new System.EventHandler(this.Btn_CancelFx_Click);
            // 
            // Btn_Cancle
            // 
            this.Btn_Cancle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Cancle.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancle.Image")));
            this.Btn_Cancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Cancle.Name = "Btn_Cancle";
            this.Btn_Cancle.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Btn_Cancle.Size = new System.Drawing.Size(94, 24);
            this.Btn_Cancle.Text = "设置结关时限";
            this.Btn_Cancle.ToolTipText = "探测机放行功能";
            this.Btn_Cancle.Click += new System.EventHandler(this.Btn_Cancle_Click);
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
            this.btn_qry.Text = "今日数据";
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
            this.Btn_ThreeDay.Text = "三天数据";
            this.Btn_ThreeDay.Click += new System.EventHandler(this.ThreeDay_Click);
            // 
            // Btn_OneMonth
            // 
            this.Btn_OneMonth.Name = "Btn_OneMonth";
            this.Btn_OneMonth.Size = new System.Drawing.Size(130, 22);
            this.Btn_OneMonth.Text = "一个月数据";
            this.Btn_OneMonth.Click += new System.EventHandler(this.OneMonth_Click);
            // 
            // BackWorkPrint
            // 
            this.BackWorkPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkPrint_DoWork);
            this.BackWorkPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkPrint_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.EmptyTextTip = "输入合同列表、提单号、报关单号、核注清单号快速匹配";
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(1, 2);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(340, 23);
            this.TxtSearch.TabIndex = 21;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmJzxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1260, 584);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic_show);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmJzxList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "A37";
            this.Text = "核注清单处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmJzxList_FormClosing);
            this.Load += new System.EventHandler(this.FrmJzxList_Load);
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
        #endregion

        private System.Windows.Forms.ToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSplitButton btn_qry;
        private System.Windows.Forms.ToolStripMenuItem Btn_ThreeDay;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneMonth;
        public System.Windows.Forms.PictureBox pic_show;
        public System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Runs the data loads. Its IsBusy state is what RunMul checks before starting another
        /// load.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        protected MyControls.WatermarkSearchBox TxtSearch;
        protected System.Windows.Forms.ToolStrip MainTool;
        protected System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Runs print data fetches separately from backgroundWorker1, so a print and a load can run
        /// at the same time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackWorkPrint;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private System.Windows.Forms.ToolStripButton Btn_Cancle;
        private MyControls.MyCheckBox Btn_Select;
        /// <summary>
        /// MyDataGridView supplies SetCol and ReturnWhere. Its SelectColName is set to "selec_cw"
        /// in the designer.
        /// </summary>
        public MyControls.MyDataGridView dgvlist;
        private System.Windows.Forms.ToolStripButton Btn_Xiug;
        private System.Windows.Forms.ToolStripDropDownButton btn_print;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendRpt;
        private System.Windows.Forms.ToolStripMenuItem Btn_Pingz;
        private System.Windows.Forms.ToolStripButton Btn_HgCj;
        private System.Windows.Forms.ToolStripButton Btn_Cancel;
        private System.Windows.Forms.ToolStripSplitButton Btn_SjFx;
        private System.Windows.Forms.ToolStripMenuItem Btn_CancelFx;
        /// <summary>
        /// The tick column whose "1"/"0" values every batch action filters on.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec_cw;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvsjFx;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn aimport;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn trademethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn truck_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn truck_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mqtyday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn DcCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn signo;
        private System.Windows.Forms.DataGridViewTextBoxColumn signotime;
        private System.Windows.Forms.DataGridViewTextBoxColumn signoYq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn custodytel;
        private System.Windows.Forms.DataGridViewTextBoxColumn GetBilldz;
        private System.Windows.Forms.DataGridViewTextBoxColumn notice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hgsignotime;
        private System.Windows.Forms.DataGridViewTextBoxColumn HgFxtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn HgChecktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hgjl;
        private System.Windows.Forms.DataGridViewTextBoxColumn HgMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        /// <summary>
        /// A hidden column, yet the edit, print and send handlers all read their record key from
        /// it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomstruckID;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_in_out;
    }
}
