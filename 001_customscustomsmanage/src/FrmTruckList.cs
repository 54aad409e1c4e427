/*
 * Shows customs truck trips in a grid and applies batch actions to the rows the user ticks:
 * dispatch instructions, truck assignment, cancellation, confirmation, unconfirmation and
 * printing. Loading always goes through RunMul, which records a query kind in is_oparetetype and
 * starts backgroundWorker1. The worker's DoWork calls one loader, and that loader replaces Mytable
 * and, for the date ranges, is_where. The completion handler then binds Mytable to the grid on the
 * UI thread. Every batch action first commits pending grid edits, then picks the rows with
 * Mytable.Select("selec_cw=1"), changes those DataRows in place and saves the whole table through
 * Logic.SaveTruckData. Printing runs either synchronously through Logic.SendRpt or through
 * BackWorkPrint, using the report settings packed into each dynamic menu item's Tag.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using customs_bll;
using System.Data;
using GlobaVariable;
namespace customs.customsmanage
{
    public partial class FrmTruckList : System.Windows.Forms.Form
    {

        /// <summary>
        /// Business-logic object used for every load (TruckList), every save (SaveTruckData) and
        /// the synchronous print data (SendRpt).
        /// </summary>
        CustomsLogic Logic = new CustomsLogic();
        /// <summary>
        /// Supplies the server date for the date-range filters and runs the print procedure through
        /// GetDs.
        /// </summary>
        CallService op = new CallService();
        /// <summary>
        /// Holds the last WHERE text. Qry reuses it unchanged, the date loaders overwrite it, and
        /// the search box, query dialog and custom query set it before calling RunMul.
        /// </summary>
        private string is_where = "";
        //查询方式
        private string is_oparetetype = "";
        /// <summary>
        /// Written on the print worker thread in BackWorkPrint_DoWork and read back on the UI
        /// thread in BackWorkPrint_RunWorkerCompleted.
        /// </summary>
        private string strReportFile;
        //签收次数
        private int  signet;
        /// <summary>
        /// Filled either by the background print procedure or synchronously by Logic.SendRpt; each
        /// print path overwrites it before showing the report.
        /// </summary>
        private System.Data.DataSet ReportDataset;
        /// <summary>
        /// Progress window shown while backgroundWorker1 loads data and closed on completion,
        /// whether the load succeeds or fails.
        /// </summary>
        FrmMessage frmmessage;
        /// <summary>
        /// Progress window for BackWorkPrint; it is closed before any error message is shown.
        /// </summary>
        FrmMessage frmPrntmessage;
        /// <summary>
        /// The table the grid is bound to; each load replaces it. Batch actions edit its rows
        /// directly, and Btn_Xiug_Click passes the same instance to FrmTruckEdit.
        /// </summary>
        public System.Data.DataTable Mytable;
        /// <summary>
        /// Read on the UI thread from the current row before BackWorkPrint starts, then used inside
        /// DoWork to build the procedure call.
        /// </summary>
        long MyKeyID;//选定的主键ID
        /// <summary>
        /// Exposes the customstype field with no added logic.
        /// </summary>
        public string Customstype
        {
            get { return customstype; }
            set { customstype = value; }
        }
        public string customstype;

        public FrmTruckList()
        {
            // Turning off AutoGenerateColumns keeps the grid to the designer columns mapped by
            // DataPropertyName. Extra table columns that SetNull writes, such as createdate and
            // operator, therefore never appear in the grid.
            InitializeComponent();
            dgvlist.AutoGenerateColumns = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills blank dispatch-instruction fields on the ticked rows from FrmAppSend, saves the
        /// table, then computes the carry fee for each declaration number gathered in aa.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any open cell edit, and EndCurrentEdit pushes it into
            // the DataRow, so the selec_cw filter sees the latest ticks.
            this.TxtSearch.Focus();

            string  aa="";
            this.BindingContext[Mytable].EndCurrentEdit();
            // The check column stores "1" and "0" (its TrueValue and FalseValue), so this filter
            // matches ticked rows only.
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                //判断是否对应一个报关单
                if (isMulCs(rows))
                {
                    BaseOp.Msg("只能选择一个报关单的车次进行车次调度" );
                    return;
                }
                // The dialog is seeded from the first ticked row only: its client_no, turntype and
                // Mt values.
                string strCsid = rows[0]["client_no"].ToString();
                string strZt = rows[0]["turntype"].ToString();
                string strCstype = rows[0]["Mt"].ToString();
                //报关单号
                string strbgdno = rows[0]["customsno"].ToString();
                using (FrmAppSend frmloadin = new FrmAppSend(strCsid, strZt, strCstype))
                {
                    if (frmloadin.ShowDialog() == DialogResult.OK)
                    {
                        // Rows change only when the dialog returns OK; on Cancel aa stays empty,
                        // and the save below is skipped.
                        foreach (DataRow row in rows )
                        {
                            SetSendItem(row, frmloadin.Mytable);
                            if (aa == "")
                            {
                                aa = strbgdno;
                            }
                            else
                            {
                                if (!aa.Contains(strbgdno))
                                    aa += "," + strbgdno;
                            }
                        }
                        
                    }
                }
                // The && short-circuits: nothing is saved unless aa is non-empty, and fees are
                // computed only when the save reports more than zero affected rows.
                if (aa != "" && Logic.SaveTruckData(Mytable) > 0)
                {
                    ComputeCustomsFee customsfee = new ComputeCustomsFee();
                    // RemoveEmptyEntries drops empty pieces; long.Parse throws FormatException if
                    // a piece holds anything other than digits.
                    string[] tempaa = aa.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach(string temp in tempaa){
                        //计算出口车辆通知的报关费用
                        customsfee.ComputeCarryFee( long.Parse(temp), strCsid, "1");
                    }
                }
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        /// <summary>
        /// Assigns a trucking company and driver to ticked rows that are still unconfirmed (isZt
        /// '否'), saves, then records a carry fee for each of those rows.
        /// </summary>
        private void Btn_Carry_Click(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            // Confirmed rows are excluded here even when ticked, so btn_modify_ButtonClick
            // effectively locks rows against truck assignment.
            DataRow[] rows = Mytable.Select("selec_cw=1 and isZt='否'"); 
            if (rows.Length > 0)
            {
                string aa = "";
                // Builds a ';'-joined list of the selected rows' area values for FrmAppCarry,
                // skipping any value already contained in the list; areas A, B, A give "A;B".
                foreach (DataRow row in rows )
                {
                    string strkeyid = row["area"].ToString();
                    if (aa == "")
                    {
                        aa = strkeyid;
                    }
                    else
                    {
                        if (!aa.Contains(strkeyid))
                            aa += ";" + strkeyid;
                    }
                }
                // Set only when the dialog returns OK, so a cancelled dialog causes no save and no
                // fee records.
                bool carried = false;
                using (FrmAppCarry frmloadin = new FrmAppCarry(aa))
                {
                    if (frmloadin.ShowDialog() == DialogResult.OK)
                    {
                        foreach (DataRow row in rows )
                        {
                            SetCarryItem(row, frmloadin.Mytable);
                        }
                        carried = true;
                    }
                }
                if (carried && Logic.SaveTruckData(Mytable) > 0)
                {
                    // Fees are inserted row by row, and only after the save returned a positive
                    // count.
                    FeeLogic feeLogic = new FeeLogic();
                    foreach (DataRow row in rows )
                    {
                        //录入运费
                        feeLogic.InsertCarryFee(row, "0");
                    }
                }
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        /// <summary>
        /// 设置已发指示信息
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="arg_table"></param>
        private void SetSendItem(DataRow Row, DataTable arg_table)
        {

            // Only blank fields are filled; DBNull.ToString() is "", so null and empty values both
            // count as blank, and existing values are kept. arg_table must have at least one row,
            // or Rows[0] throws.
            if (Row["Saddress"].ToString() == "") Row["Saddress"] = arg_table.Rows[0]["Saddress"];
            if (Row["Slinker"].ToString() == "") Row["Slinker"] = arg_table.Rows[0]["Slinker"];
            if (Row["Stel"].ToString() == "") Row["Stel"] = arg_table.Rows[0]["Stel"];
            if (Row["Sdate"].ToString() == "") Row["Sdate"] = arg_table.Rows[0]["Sdate"];
            if (Row["Yq"].ToString() == "") Row["Yq"] = arg_table.Rows[0]["Yq"];
            if (Row["Gls"].ToString() == "") Row["Gls"] = arg_table.Rows[0]["Gls"];
            if (Row["PdWeight"].ToString() == "") Row["PdWeight"] = arg_table.Rows[0]["PdWeight"];
            if (Row["area"].ToString() == "") Row["area"] = arg_table.Rows[0]["area"];
            if (Row["PdVol"].ToString() == "") Row["PdVol"] = arg_table.Rows[0]["PdVol"];
            // isSend is set to '是' for every processed row, even if none of its fields were blank.
            Row["isSend"] = "是";
        }

        /// <summary>
        /// 设置派车信息
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="arg_table"></param>
        private void SetCarryItem(DataRow Row, DataTable arg_table)
        {
            // Same fill-only-blanks rule as SetSendItem, taking values from the first row of the
            // FrmAppCarry table; it leaves isSend and isZt untouched.
            if (Row["TruckCol"].ToString() == "") Row["TruckCol"] = arg_table.Rows[0]["TruckCol"];
            if (Row["TruckLinker"].ToString() == "") Row["TruckLinker"] = arg_table.Rows[0]["TruckLinker"];
            if (Row["TruckTel"].ToString() == "") Row["TruckTel"] = arg_table.Rows[0]["TruckTel"];
            if (Row["SendType"].ToString() == "") Row["SendType"] = arg_table.Rows[0]["SendType"];
            if (Row["Carry_Fee"].ToString() == "") Row["Carry_Fee"] = arg_table.Rows[0]["Carry_Fee"];
            if (Row["CarryFee_Bj"].ToString() == "") Row["CarryFee_Bj"] = arg_table.Rows[0]["CarryFee_Bj"];
            if (Row["Chetype"].ToString() == "") Row["Chetype"] = arg_table.Rows[0]["Chetype"];
            if (Row["Shtype"].ToString() == "") Row["Shtype"] = arg_table.Rows[0]["Shtype"];
            if (Row["driver"].ToString() == "") Row["driver"] = arg_table.Rows[0]["driver"];
            if (Row["drivertel"].ToString() == "") Row["drivertel"] = arg_table.Rows[0]["drivertel"];
            if (Row["carno"].ToString() == "") Row["carno"] = arg_table.Rows[0]["carno"];

        }

        /// <summary>
        /// 判断所选车次是否对应多个报关单
        /// </summary>
        /// <param name="Selectrow"></param>
        private bool isMulCs(DataRow[] Selectrow)
        {
            // The first non-empty client_no becomes the reference, and the method returns true at
            // the first later value that differs. Rows ["", "X"] give false, while ["X", ""] give
            // true, because a blank compared against "X" differs.
            string aa = "";
            foreach (DataRow row in Selectrow)
            {
                string PortCode = row["client_no"].ToString();
                if (aa == "")
                {
                    aa = PortCode;
                }
                else
                {
                    if (aa != PortCode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// 置空发指示项
        /// </summary>
        /// <param name="Row"></param>
        private void SetNull(DataRow Row)
        {
            // Clears the dispatch and truck fields to DBNull and resets isSend to '否'. isZt and
            // CarryFee_Bj are left as they are, and the columns createdate, operator and
            // signo_time must exist in Mytable or the indexer throws.
            Row["Saddress"] = System.DBNull.Value;
            Row["Slinker"] = System.DBNull.Value;
            Row["Stel"] = System.DBNull.Value;
            Row["Yq"] = System.DBNull.Value;
            Row["createdate"] = System.DBNull.Value;
            Row["operator"] = System.DBNull.Value;
            Row["Sdate"] = System.DBNull.Value;
            Row["signo_time"] = System.DBNull.Value;
            Row["Hdate"] = System.DBNull.Value;
            Row["notice"] = System.DBNull.Value;
            Row["area"] = System.DBNull.Value;
            Row["isSend"] = "否";
            Row["signoYq"] = System.DBNull.Value;
            Row["SendType"] = System.DBNull.Value;
            Row["Gls"] = System.DBNull.Value;
            Row["Carry_Fee"] = System.DBNull.Value;
            Row["PdWeight"] = System.DBNull.Value;
            Row["PdVol"] = System.DBNull.Value;
            Row["Chetype"] = System.DBNull.Value;
            Row["Shtype"] = System.DBNull.Value;
            Row["TruckCol"] = System.DBNull.Value;
            Row["TruckLinker"] = System.DBNull.Value;
            Row["Trucktel"] = System.DBNull.Value;
            Row["driver"] = System.DBNull.Value;
            Row["drivertel"] = System.DBNull.Value;
            Row["carno"] = System.DBNull.Value;
        }

        /// <summary>
        /// Handling DataError, even with no statements, stops the grid from showing its default
        /// error dialog when a cell value cannot be displayed.
        /// </summary>
        private void dgvlist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void FrmTruckList_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the designer from running role checks or starting a data
            // load.
            if (!this.DesignMode)
            {

                this.dgvlist.GridColor = System.Drawing.Color.Silver;
                // Layout and role setup run before CreateToolStripMenuItem adds its print items,
                // and the first background load starts last, with today's range.
                BaseOp.SetControlLocation(dgvlist, this.amount, Lbl_amt);
                this.dgvlist.SetCol();
                BaseOp.ButtonRole(this);
                CreateToolStripMenuItem();  
                RunMul(BaseOp.is_OneDay);
            }
        }



        private void btn_qry_Click(object sender, EventArgs e)
        {
            // FrmTruckQry hands back its filter in ls_where; it is stored in is_where so that Qry
            // can pick it up on the worker thread.
            using (FrmTruckQry frmsearch = new FrmTruckQry(""))
            {
                if (frmsearch.ShowDialog() == DialogResult.OK)
                {
                    string ls_where = frmsearch.ls_where;
                    is_where = ls_where;
                    RunMul(BaseOp.is_Qry);
                }
            }
        }

        private void dgvlist_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (System.Drawing.SolidBrush rowNumberColor = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
            {
                // Draws the 1-based row number 10 pixels right and 6 pixels down from the row's
                // top-left corner, so row index 0 shows "1".
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, rowNumberColor,
                                   e.RowBounds.Location.X + 10,
                                   e.RowBounds.Location.Y + 6);
            }
        }




        #region Toolbar事件
        /// <summary>今天</summary>
        private void ToDay()
        {
            // Uses the server's date rather than the local clock. turndate is cut to its
            // yyyy-MM-dd part by style 120, so every time on the same day matches.
            string ls_where = "where convert(datetime,convert(varchar(10),turndate,120)) = '" + op.GetServerDate().ToString("yyyy-MM-dd") + "'";
            // Runs on the worker thread. It assigns the shared Mytable and is_where, which the
            // completion handler reads on the UI thread.
            Mytable = Logic.TruckList(this.Tag.ToString(), ls_where);
            is_where = ls_where;
        }

        /// <summary>三天</summary>
        private void ThreeDay()
        {
            // Using >= with AddDays(-3) covers four calendar days: today and the three days before
            // it.
            string ls_where = "where convert(datetime,convert(varchar(10),turndate,120)) >= '" + op.GetServerDate().AddDays(-3).ToString("yyyy-MM-dd") + "'";
            Mytable = Logic.TruckList(this.Tag.ToString(), ls_where);
            is_where = ls_where;
        }

        /// <summary>一月</summary>
        private void OneMonth()
        {
            // AddMonths(-1) clamps to the last valid day, so the 31st of a month following a
            // 30-day month gives the 30th.
            string ls_where = "where convert(datetime,convert(varchar(10),turndate,120)) >= '" + op.GetServerDate().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            Mytable = Logic.TruckList(this.Tag.ToString(), ls_where);
            is_where = ls_where;
        }

        /// <summary>全部数据</summary>
        private void AllData()
        {
            // An empty filter loads whatever TruckList returns for this form's Tag with no WHERE
            // clause.
            string ls_where = "";
            Mytable = Logic.TruckList(this.Tag.ToString(), ls_where);
            is_where = ls_where;
        }


        /// <summary>按指定条件查询数据</summary>
        private void Qry()
        {
            // Reuses the stored is_where as it is; the callers set it before calling RunMul.
            Mytable = Logic.TruckList(this.Tag.ToString(), is_where);
        }

        #endregion
        #region 查询事件

        private void RunMul(string arg_type)
        {
            // While a load is running, further requests are dropped silently, and is_oparetetype
            // keeps its current value.
            if (!backgroundWorker1.IsBusy)
            {
                // Must be set before RunWorkerAsync, because DoWork reads this field to choose the
                // loader.
                is_oparetetype = arg_type;
                frmmessage = new FrmMessage();
                frmmessage.Owner = this;
                frmmessage.Show();
                backgroundWorker1.RunWorkerAsync();
            }
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The checks are independent ifs, so each branch whose constant matches runs. An
            // unknown kind leaves Mytable as it was, and the completion handler rebinds the old
            // table.
            if (is_oparetetype == BaseOp.is_OneDay)
            {
                ToDay();
            }
            if (is_oparetetype == BaseOp.is_ThreeDay)
            {
                ThreeDay();
            }

            if (is_oparetetype == BaseOp.is_OneMonth)
            {
                OneMonth();
            }
            if (is_oparetetype == BaseOp.is_AllData)
            {
                AllData();
            }
            if (is_oparetetype == BaseOp.is_Qry)
            {
                Qry();
            }
        }



        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by a loader arrives here as e.Error. The grid keeps its previous
            // data source, and only the message is shown.
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding happens here on the UI thread, not in DoWork, because controls must not be
            // touched from the worker thread.
            dgvlist.DataSource = Mytable;
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
            this.dgvlist.Focus();
        }


        #endregion
        private void OneDay_Click(object sender, EventArgs e)
        {
            RunMul(BaseOp.is_OneDay);
        }

        private void ThreeDay_Click(object sender, EventArgs e)
        {
            RunMul(BaseOp.is_ThreeDay);
        }

        private void OneMonth_Click(object sender, EventArgs e)
        {
            RunMul(BaseOp.is_OneMonth);
        }

        private void AllData_Click(object sender, EventArgs e)
        {
            RunMul(BaseOp.is_AllData);
        }

        /// <summary>
        /// 创建打印菜单项(代码加载)
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            // Adds one print item for each report row with reporttype '6', ordered by reportname.
            // The Tag packs file, language, url and signets joined by ';'; for example "R", "1",
            // "" and "2" become "R;1;;2".
            DataRow[] rows = GlobaVariable.Var.BillReport.Select("reporttype in('6')", "reportname");
            foreach (DataRow Row in rows)
            {
                ToolStripMenuItem tmpitem = new ToolStripMenuItem();
                tmpitem.Name = Row["reportname"].ToString();
                tmpitem.Text = Row["blltname"].ToString();
                tmpitem.Tag = Row["reportfile"].ToString() + ";" + Row["reportlang"].ToString() + ";" + Row["reporturl"].ToString()+";"+Row["signets"].ToString();
                tmpitem.Click += new EventHandler(Newitem_Click);
                this.btn_print.DropDownItems.Add(tmpitem);
            }
        }



        /// <summary>
        /// 打印菜单项点击
        /// </summary>
        private void Newitem_Click(object sender , EventArgs e)
        {
            try
            {
                if (dgvlist.Rows.Count > 0)
                {
                    // The key is taken from the current row before the worker starts, since DoWork
                    // cannot read the grid safely. Any exception, such as a null CurrentRow or a
                    // non-numeric id, ends the click silently.
                    MyKeyID = long.Parse(dgvlist["CustomstruckID", dgvlist.CurrentRow.Index].Value.ToString());
                    // If a print job is already running, the click is ignored, and only MyKeyID
                    // has been updated.
                    if (!this.BackWorkPrint.IsBusy)
                    {
                        ToolStripMenuItem ms = ((ToolStripMenuItem)sender);
                        frmPrntmessage = new FrmMessage();
                        frmPrntmessage.Owner = this;
                        frmPrntmessage.Show();
                        this.BackWorkPrint.RunWorkerAsync(ms.Tag);
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        private void BackWorkPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string strvalue =e.Argument.ToString();
            // Split positions follow the Tag layout built in CreateToolStripMenuItem. A field that
            // itself contains ';' shifts the later fields, and int.Parse on a non-numeric field
            // throws into e.Error.
            string[] values = strvalue.Split(new char[] { ';' });            
            strReportFile = values[0];
            int reportlang = int.Parse(values[1]);
            string ReportUrl = values[2].ToString();
            signet = int.Parse(values[3].ToString());
            // The procedure call is built by appending the numeric key to the procedure name.
            ReportDataset = op.GetDs("usp_Rpt_BillReport " + MyKeyID);
        }

        private void BackWorkPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress window closes first, so it never stays open behind an error message.
            if (frmPrntmessage != null)
            {
                frmPrntmessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The report window is owned by this form's owner, not by this form, and it is shown
            // modeless.
            FrmRptPrint frmrptregister = new FrmRptPrint(ReportDataset, "",strReportFile,signet);
            frmrptregister.Owner = this.Owner  ;
            frmrptregister.Show();
        }

        private void FrmTruckList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab by its Name when the form closes.
            BaseOp.Removetab(this.Name);
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid to Excel, using the form's title as the sheet or file caption.
            BaseOp.ExportToExcel(this.dgvlist, this.Text);
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Text that is blank after trimming is ignored. Single quotes are doubled before
                // the text goes into the LIKE filter, so O'Neil becomes O''Neil.
                if (TxtSearch.Text.Trim() != "")
                {
                    string ls_text = TxtSearch.Text.Replace("'", "''");
                    StringBuilder Sbd = new StringBuilder("WHERE (series_no like '%");
                    Sbd.Append(ls_text);
                    Sbd.Append("%' or goodsname like '%");
                    Sbd.Append(ls_text);
                    Sbd.Append("%' or truck_col like '%");
                    Sbd.Append(ls_text);
                    Sbd.Append("%' or customsno like '%");
                    Sbd.Append(ls_text);
                    Sbd.Append("%')");
                    // The search replaces is_where entirely, so earlier date or dialog filters are
                    // not combined with it.
                    is_where = Sbd.ToString();
                    RunMul(BaseOp.is_Qry);
                    // Selecting the text lets the next typed search replace it.
                    TxtSearch.SelectAll();
                }
            }
        }

        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty result from the grid's own condition builder means no condition was given,
            // and nothing is reloaded.
            string ls_strwhere = dgvlist.ReturnWhere();
            if (ls_strwhere != "")
            {
                is_where = ls_strwhere;
                RunMul(BaseOp.is_Qry);
            }

        }

        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colouring is done once per row, when its isSend cell is formatted. Rows with no
            // trucking company that are still unconfirmed (isZt '否') turn red, including when
            // selected; all others are black.
            if (this.dgvlist.Columns[e.ColumnIndex].Name == "isSend")
            {
                string str1 = this.dgvlist["TruckCol", e.RowIndex].Value.ToString();
                string str2 = this.dgvlist["isZt", e.RowIndex].Value.ToString();
                if (((str1 == "") && (str2 == "否")))
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    this.dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void Btn_Xiug_Click(object sender, EventArgs e)
        {
            // The Enabled check matters because dgvlist_DoubleClick calls this handler directly,
            // which would otherwise bypass a button disabled by role setup.
            if (Btn_Xiug.Enabled && this.dgvlist.Rows.Count > 0)
            {
                try
                {
                    long keyid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["CustomstruckID"].Value.ToString());
                    string strClientNo = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["client_no"].Value.ToString();
                    string strClientName = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["clientname"].Value.ToString();
                    string strMt = this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["Mt"].Value.ToString();
                    // The editor is modeless and receives Mytable itself, so any changes it makes
                    // go into the table the grid is bound to.
                    FrmTruckEdit FrmEdit = new FrmTruckEdit(keyid, strClientNo, strClientName, strMt, Mytable);
                    FrmEdit.Owner = this;
                    FrmEdit.Show();
                }
                catch (Exception)
                {
                }
            }
        }

        private void Btn_Bgd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvlist.Rows.Count > 0)
                {
                    // Opens the declaration form for the current row's customsid. Parse errors and
                    // a missing current row are swallowed by the catch.
                    long keyid = long.Parse(this.dgvlist.Rows[this.dgvlist.CurrentRow.Index].Cells["customsid"].Value.ToString());

                    //调用报关单
                    FrmCustomNew FrmEdit = new FrmCustomNew(keyid, (DataTable)null, false);
                    FrmEdit.Owner = this;
                    FrmEdit.Show();
                }
            }
            catch (Exception)
            {
            }
           
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves like the Edit button, subject to the same Enabled check.
            this.Btn_Xiug_Click(null, null);
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Btn_Select.Checked)
                this.SelectRow(1);
            else
                this.SelectRow(0);
        }
        private void SelectRow(int arg_select)
        {
            // Writes into every grid row, not just the visible ones. The int 1 or 0 is stored
            // through the column bound to selec_cw, which the "selec_cw=1" filter then matches.
            for (int i = 0; i < this.dgvlist.Rows.Count; i++)
            {
                this.dgvlist["selec_cw", i].Value = arg_select;
            }
        }

        private void Btn_Cancle_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the confirmation dialog returns Yes.
            if (BaseOp.Msg("确定要取消吗", 2) == DialogResult.Yes)
            {

                this.TxtSearch.Focus();
                
             
                this.BindingContext[Mytable].EndCurrentEdit();

                DataRow[] rows = Mytable.Select("selec_cw=1"); 
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        // Each ticked row loses its dispatch and truck data through SetNull, and
                        // the table is saved once. The save count is not checked, and fee records
                        // are left as they are.
                        SetNull(row);
                    }
                    Logic.SaveTruckData(Mytable);
                    
                }
                else
                {
                    BaseOp.Msg("请选择车辆");
                }
            }
        }

        private void Btn_SendRpt_Click(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                string aa = "";
                foreach (DataRow row in rows )
                {
                    // Joins the ticked rows' CustomstruckID values with commas and no
                    // de-duplication; ids 5 and 9 give "5,9".
                    string strkeyid = row["CustomstruckID"].ToString();
                    if (aa == "")
                    {
                        aa = strkeyid;
                    }
                    else
                    {
                        aa += "," + strkeyid;
                    }
                }
                // Fetched synchronously on the UI thread, unlike the dynamic print items that run
                // on BackWorkPrint.
                ReportDataset = Logic.SendRpt(aa);
                FrmRptPrint frmrptregister = new FrmRptPrint(ReportDataset, "", "CarryOrder");
                frmrptregister.Owner = this.Owner;
                frmrptregister.Show();
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        private void 出口装货通知单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                string aa = "";
                foreach (DataRow row in rows)
                {
                    string strkeyid = row["CustomstruckID"].ToString();
                    if (aa == "")
                    {
                        aa = strkeyid;
                    }
                    else
                    {
                        aa += "," + strkeyid;
                    }
                }
                // Uses the same SendRpt dataset as the dispatch order; only the report file name
                // passed to FrmRptPrint differs.
                ReportDataset = Logic.SendRpt(aa);
                FrmRptPrint frmrptregister = new FrmRptPrint(ReportDataset, "", "出口装货通知单");
                frmrptregister.Owner = this.Owner;
                frmrptregister.Show();
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        private void 货主签收单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                string aa = "";
                foreach (DataRow row in rows )
                {
                    string strkeyid = row["CustomstruckID"].ToString();
                    if (aa == "")
                    {
                        aa = strkeyid;
                    }
                    else
                    {
                        aa += "," + strkeyid;
                    }
                }
                // Same data path as the other fixed print items, with a different report file
                // name.
                ReportDataset = Logic.SendRpt(aa);
                FrmRptPrint frmrptregister = new FrmRptPrint(ReportDataset, "", "货主签收单");
                frmrptregister.Owner = this.Owner;
                frmrptregister.Show();
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        private void btn_modify_ButtonClick(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                foreach (DataRow row in rows )
                {
                    // Marking rows '是' excludes them from Btn_Carry_Click's filter and from the
                    // red highlight in dgvlist_CellFormatting.
                    row["isZt"] = "是";
                }
                Logic.SaveTruckData(Mytable);
                
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }

        private void Btn_CancelZy_Click(object sender, EventArgs e)
        {
            this.TxtSearch.Focus();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec_cw=1"); 
            if (rows.Length > 0)
            {
                foreach (DataRow row in rows )
                {
                    // Resetting isZt to '否' makes these rows eligible for truck assignment again.
                    // The save result is not checked.
                    row["isZt"] = "否";
                }
                Logic.SaveTruckData(Mytable);
                
            }
            else
            {
                BaseOp.Msg("请选择车辆");
            }
        }
    }
}
