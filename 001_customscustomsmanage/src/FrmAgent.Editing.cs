/*
 * Edits one customs declaration held in MySet, where table 0 holds the single header row and table
 * 1 holds the detail lines bound to MainList. Column-change handlers on both tables set
 * DataChanged and turn off save-as, new, approve and print until a save succeeds. The detail
 * handler also fills in goods data from a goods name or part number, and keeps quantity, unit
 * price and total price consistent. Saving runs MustInput to check required fields and sum the
 * lines into the header, gives the sheet a bill number if it has none, renumbers sortno and calls
 * Logic.SaveData. Each handler detaches itself while it writes to its table, and btn_newgon_Click
 * attaches both handlers for a new sheet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmAgent : FrmBase
    {
        #region 窗体事件
        /// <summary>
        /// Reads the status from header row 0, so the header table must already hold a row. Only
        /// TextBoxes placed directly in MainPanel become read-only, and controls nested inside
        /// other containers are left as they are.
        /// </summary>
        private void isAuditing() //判断是否已经审核
        {
            string sheetstatus = MySet.Tables[0].Rows[0]["isAuditing"].ToString();
            // Status "2" (isAuditing) means the sheet is audited and may only be browsed. Every other status
            // leaves the controls unchanged.
            if (sheetstatus == "2") //该申报单已经审核完结，只能浏览
            {
                foreach (Control ctl in MainPanel.Controls)
                {
                    if (ctl is TextBox)
                    {
                        TextBox txt = ctl as TextBox;
                        txt.ReadOnly = true;
                        txt.BackColor = Color.Gainsboro;
                    }
                }
                // BtnEnbled(false) runs first, so the Enabled settings written after it decide the
                // final state of the new, save and print buttons.
                BtnEnbled(false);
                btn_newgon.Enabled = true;
                btn_save.Enabled = false;
                Btn_InsertPd.Enabled = false;
                Btn_AddPd.Enabled = false;
                Btn_CopyPd.Enabled = false;
                Btn_SelectPd.Enabled = false;
                Btn_DelPd.Enabled = false;
                Btn_MoveDown.Enabled = false;
                Btn_MoveUp.Enabled = false;
                Btn_Print.Enabled = true;
            }
        }
        private void MainColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e) //数据改变
        {
            // Detaching first stops EndCurrentEdit, and any column writes it causes, from calling
            // this handler again. It is attached again as the last step.
            MySet.Tables[0].ColumnChanged -= MainColumnChanged;
            //按钮状态控制
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            DataChanged = true;
            CustomsBinding.EndCurrentEdit(); //必须的
            MySet.Tables[0].ColumnChanged += MainColumnChanged;
        }

        /// <summary>
        /// Branches on the lower-cased name of the changed column. Each branch works on the row
        /// bound to MainList's current row. An exception in any branch is shown as a message
        /// instead of escaping, so the handler still reaches its last line and attaches itself
        /// again.
        /// </summary>
        private void DetailColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Detaching matters here because the branches below write goodname, goodsno, plcprice
            // and plctotalprice on this same table. While attached, each of those writes would run
            // this handler again.
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            DataChanged = true;
            BtnEnbled(false);
            try
            {
                string e_col = e.Column.ColumnName.ToLower();

                if (e_col == "goodname")
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // Ending the row edit commits the value just typed, so the lookup below reads
                    // the new name.
                    row.EndEdit();
                    string goodname = row["goodname"].ToString();
                    // The returned count picks the case. With 0 matches the row keeps what was
                    // typed, with 1 match the goods data is copied directly, and with more than 1
                    // a picker opens.
                    int index = Logic.GoodsNameCount(goodname, Subtype, false);
                    if (index == 1)
                    {
                        //复制一行数据到行
                        Logic.SelectGoodsFromPdname(MySet.Tables[1], goodname, row, Subtype, false);
                    }
                    if (index > 1)
                    {
                        // If the picker is cancelled, nothing is copied and the row keeps the
                        // typed name.
                        using (FrmSelectGoodOne frm = new FrmSelectGoodOne(goodname, Subtype, false))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], frm.SelectRow, row, Subtype, false);
                            }
                        }
                    }
                }
                if (e_col == "goodsno")
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    row.EndEdit();
                    string goodsno = row["goodsno"].ToString();
                    // Same dispatch by match count as for names, but here 0 matches starts a web
                    // lookup instead of doing nothing.
                    int index = Logic.GoodsNoCount(goodsno, Subtype, false);
                    if (index == 0) //新料号从ERP中复制过来，如果网络中断则提示手工输入
                    {
                        GetWebData getweb = new GetWebData();
                        DataTable mybasktable = getweb.DataContent(goodno.Text);
                        // A null table means the lookup gave no data, and the else branch then
                        // asks for manual entry.
                        if (mybasktable != null) //连网成功返回数据
                        {
                            // Only the first returned row is used. An empty table throws here, and
                            // the catch below shows that as a message.
                            DataRow basketrow = mybasktable.Rows[0];
                            row["goodname"] = basketrow["pd_name"].ToString();
                            string hscode = basketrow["hscode"].ToString();
                            // An empty hscode from the lookup keeps the hscode already on the row.
                            if (hscode!="")
                            {
                                row["hscode"] = hscode;
                            }
                            // 连网成功返回的数据
                            row["goodsno"] = basketrow["pd_no"];
                            string goodmodel = basketrow["g_model"].ToString();
                            row["spec"] = goodmodel;
                            row["country"] = basketrow["country"];
                            row["plcprice"] = basketrow["plcprice"];
                        }
                        else //没有连接网络的情况下
                        {
                            // Clearing goodsno leaves the line without a part number. Focus then
                            // moves to goodno for manual entry.
                            row["goodsno"] = "";
                            row.EndEdit();
                            this.ActiveControl = goodno;
                            BaseOp.Msg("料号不存在\n或网络关闭,\n请连接网络再操作\n或手工输入料号");
                        }
                    }
                    if (index == 1) //原料号在本地料号中
                    {
                        Logic.SelectGoodsFromPdno(MySet.Tables[1], goodsno, row, Subtype, false);
                    }
                    if (index > 1) //原料号重复
                    {
                        using (FrmSelectGoodOne frm = new FrmSelectGoodOne(goodsno, Subtype, false))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], frm.SelectRow, row, Subtype, false);
                            }
                        }
                    }
                }

                // The line total is plcprice times qty, with null taken as 0, stored with two
                // decimals. For example, qty 3 and plcprice 2.5 give "7.50". The handler is
                // detached, so this write does not start the plctotalprice branch below.
                if (e_col == "qty" || e_col == "plcprice")
                {
                    double qty = 0;
                    double unitprice = 0;
                    double totalprice = 0;
                   
                    //实际计算总价
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    qty = (row["plcprice"] == DBNull.Value) ? 0 : Convert.ToDouble(row["plcprice"]);
                    unitprice = (row["qty"] == DBNull.Value) ? 0 : Convert.ToDouble(row["qty"]);
                    totalprice = qty * unitprice;
                    row["plctotalprice"] = totalprice.ToString("#0.00");

                }
                // For a qty change this runs after the total above has been set. LogicComput then
                // works on the row, and for a gift line (isgift "1") the total is set to the
                // quantity itself, so qty 5 gives plctotalprice 5.
                if (e_col == "qty")  //计算数量，计算金额
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    row.EndEdit();

                    Logic.LogicComput(row);
                    if (row["isgift"].ToString() == "1") //是赠送品
                    {
                        row["plctotalprice"] = row["qty"];
                    }
                    
                }
                // The unit price is worked back from the total. Total 10 with qty 4 gives
                // "2.5000". A qty of 0 or null skips the division and stores "0.0000".
                if (e_col == "plctotalprice") //数量，单价的计算
                {
                    double qty = 0;
                    double unitprice = 0;
                    double totalprice = 0;

                    //实际单价的计算
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    totalprice = (row["plctotalprice"] == DBNull.Value) ? 0 : Convert.ToDouble(row["plctotalprice"]);
                    qty = (row["qty"] == DBNull.Value) ? 0 : Convert.ToDouble(row["qty"]);
                    if (qty > 0)
                    {
                        unitprice = totalprice / qty;
                    }
                    row["plcprice"] = unitprice.ToString("#0.0000");
                   
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
            // Commits the detail binding before the buttons are turned off again, following
            // BtnEnbled(false) at the start.
            CustomsDetailBinding.EndCurrentEdit(); //必须的

            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }

        #endregion

        #region 
        /// <summary>
        /// Returns false at the first missing field and moves focus to it where a control exists.
        /// When there are lines, qty and pkgnum are summed into the header's amount and pakagenum.
        /// In that case goodnum comes from the first line's sortno and tra_mode from the first
        /// line's Dgvunit. With no lines, Amount stays 0 and tra_mode is read as stored in the
        /// header.
        /// </summary>
        private bool MustInput()
        {
            //检查必输项的值
            //汇总表头
            
            
            double pkgnum = 0;
            double Amount = 0;

            if (client_name.Text == "")
            {
                BaseOp.Msg("没有输入客户名称");
                this.ActiveControl = client_name;
                return false;
            }
            if (exportdate.Text == "")
            {
                BaseOp.Msg("没有出货日期");
                this.ActiveControl = exportdate;
                return false;
            }
            if (MainList.Rows.Count > 0)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    double dRow1 = (MainList["Dgvqty", i].Value == DBNull.Value) ? 0 : Convert.ToDouble(MainList["Dgvqty", i].Value);
                    Amount += dRow1;
                    double dRow2 = (MainList["pkgnum", i].Value == DBNull.Value) ? 0 : Convert.ToDouble(MainList["pkgnum", i].Value);
                    pkgnum += dRow2;
                }
                MySet.Tables[0].Rows[0]["goodnum"] = MainList["sortno", 0].Value;  //数据共享
                MySet.Tables[0].Rows[0]["amount"] = Amount;
                MySet.Tables[0].Rows[0]["tra_mode"] = MainList["Dgvunit", 0].Value;
                MySet.Tables[0].Rows[0]["pakagenum"] = pkgnum;
            }

            string tra_mode = MySet.Tables[0].Rows[0]["tra_mode"].ToString();
            if (tra_mode == "")
            {
                BaseOp.Msg("没有输入贸易方式");
                return false;
            }
            // The agent total is the summed quantity times the rate GetExchange2 returns for
            // tra_mode. For example, Amount 100 at a rate of 6.5 gives 650.
            MySet.Tables[0].Rows[0]["agenttotalm"] = Amount * BaseOp.GetExchange2(tra_mode);

            return true;
        }
        /// <summary>
        /// Steps run in order: commit both bindings, validate, assign a bill number if customno is
        /// empty, set goodnum, renumber sortno, then save. SaveData results of 0 or more count as
        /// success. Only success clears DataChanged, which FormClosing relies on. Approve is
        /// enabled only after a successful save.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e) //保存数据
        {
            CustomsBinding.EndCurrentEdit(); //必须的
            CustomsDetailBinding.EndCurrentEdit();
            if (MustInput() == false) return;
            string customno = MySet.Tables[0].Rows[0]["customno"].ToString();
            if (customno == "") //如果编号为空自己动态生成
            {
                customs_bll.CallService getfno = new customs_bll.CallService();
                MySet.Tables[0].Rows[0]["customno"] = getfno.GetBillNo("GX-CS");
            }
            // goodnum ends up as the grid's line count, replacing the value MustInput copied from
            // the first line's sortno.
            MySet.Tables[0].Rows[0]["goodnum"] = MainList.Rows.Count;
            // Save is disabled while the save runs and enabled again afterwards, whatever the
            // result.
            this.btn_save.Enabled = false;
            SetSortNo();
            int res = Logic.SaveData(MySet);
            if (res >= 0)
            {
                BaseOp.OpenSaved();
                BtnEnbled(true);
                // When a list table was supplied, the saved header row is copied into the row with
                // the same customsid.
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid"); //按customsid找列表中的同一行
                }
                DataChanged = false;
            }
            else
            {
                BaseOp.Msg("申报单保存失败");
            }
            this.btn_save.Enabled = true;
            this.Btn_Approve.Enabled = res >= 0;
        }
        #endregion
        #region 数据网格
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's default error dialog for cell values that
            // cannot be converted.
            e.Cancel = false;
        }
        #endregion
        #region 窗体关闭前的事件
        /// <summary>
        /// Asks only when there are unsaved changes and save is enabled. No closes without saving,
        /// and Cancel keeps the form open.
        /// </summary>
        private void FrmAgent_FormClosing(object sender, FormClosingEventArgs e)
        {
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();
            if (DataChanged && btn_save.Enabled)
            {
                DialogResult res = BaseOp.Msg("申报单内容已改变\n保存更改吗?", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    // If the user answers Yes, the form saves and stays open when the save did not
                    // go through.
                    btn_save_Click(null, null);
                    e.Cancel = DataChanged;
                }
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 工具栏
        /// <summary>
        /// Clears the header, detail and the two other tables, inserts a fresh header row through
        /// Insertrow(isInOut), then attaches both column handlers. TextBoxes with a Tag get a pale
        /// yellow background and the others the system window color. spec stays read-only.
        /// </summary>
        private void btn_newgon_Click(object sender, System.EventArgs e) //新申报单操作
        {
            MySet.Tables[0].Rows.Clear();
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            MySet.Tables[3].Rows.Clear();
            Insertrow(isInOut);
            this.ActiveControl = client_name;
            client_name.ReadOnly = false;
            BtnEnbled(false);
            MySet.Tables[0].ColumnChanged += MainColumnChanged;
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
            foreach (Control ctl in MainPanel.Controls)
            {
                if (ctl is TextBox)
                {
                    TextBox txt = ctl as TextBox;
                    txt.ReadOnly = false;
                    if (txt.Tag != null)
                    {
                        txt.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txt.BackColor = SystemColors.Window;
                    }
                }
            }

            btn_newgon.Enabled = false;
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;
            spec.ReadOnly = true;
            spec.BackColor = Color.FromArgb(224, 224, 224);
            this.Refresh();
        }
        private void btn_close_Click(object sender, System.EventArgs e) //关闭窗口
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick goods and adds them to the detail table starting at arg_rowindex. Any
        /// exception is swallowed, so a failed pick or add leaves the form unchanged and gives no
        /// message.
        /// </summary>
        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex, bool is_history)
        {
            int rows = 0;
            try
            {
                using (FrmSelectGoods frmSelect = new FrmSelectGoods(Subtype, "", is_history))
                {
                    if (frmSelect.ShowDialog(this) == DialogResult.OK)
                    {
                        this.Refresh();
                        rows = Logic.AddGoods(MySet.Tables[1], arg_row, Customsid, arg_rowindex, frmSelect.SelectRow, Subtype, is_history);
                        // AddGoods returns how many rows it added, so this gives the index of the
                        // last new row. Adding 3 rows at index 4 gives 4 + 3 - 1 = 6, and the
                        // current cell moves to column 5 of row 6.
                        rows = rows + arg_rowindex - 1;  //滚屏到新
                        MainList.CurrentCell = MainList[5, rows];
                        this.BindingContext[MySet.Tables[1]].EndCurrentEdit();  //必须的
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Of the three arguments, only arg_clientno reaches the search form. Returns null when the
        /// dialog is cancelled.
        /// </summary>
        private DataRow[] OpenclientSearch(string arg_ctype, string arg_supper_type, string arg_clientno)
        {
            DataRow[] s = null;
            using (var frmCusSearch = new FrmCsFind(arg_clientno))
            {
                if (frmCusSearch.ShowDialog(this) == DialogResult.OK)
                {
                    s = frmCusSearch.selectrow;
                }
            }
            return s;
        }
        private void declarationdate_DropDown(object sender, System.EventArgs e) //申报日期
        {
            ComboBox cbo = sender as ComboBox;          
            BaseOp.SelectDate(cbo);
        }
        /// <summary>
        /// Text that parses as a date under the current culture is rewritten as a zero-padded
        /// year-month-day. Empty text is left alone. Text that does not parse is cleared, focus
        /// returns to the box and a message is shown.
        /// </summary>
        private void DatetimeOk(object sender, System.EventArgs e) //判断日期输入是否正确
        {
            MyComTextBox txt = sender as MyComTextBox;
            if (txt.Text.Length > 0)
            {
                try
                {
                    txt.Text = DateTime.Parse(txt.Text).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                {
                    txt.Text = "";
                    this.ActiveControl = txt;
                    BaseOp.Msg("日期格式不正确");
                    return;
                }
            }
        }

        /// <summary>
        /// Logic.SaveAs prepares MySet as a new sheet. The controls are then unlocked in the same
        /// way as for a new sheet, but btn_newgon is left as it is.
        /// </summary>
        private void btn_saveas_Click(object sender, EventArgs e) //另存为新申报单
        {
            Btn_Approve.Enabled = false;
            btn_saveas.Enabled = false;
            Logic.SaveAs(MySet);
            foreach (Control ctl in MainPanel.Controls)
            {
                if (ctl is TextBox)
                {
                    TextBox txt = ctl as TextBox;
                    txt.ReadOnly = false;
                    if (txt.Tag != null)
                    {
                        txt.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txt.BackColor = SystemColors.Window;
                    }
                }
            }
            btn_save.Enabled = true;
            Btn_InsertPd.Enabled = true;
            Btn_CopyPd.Enabled = true;
            Btn_SelectPd.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            Btn_MoveDown.Enabled = true;
            Btn_MoveUp.Enabled = true;
            spec.ReadOnly = true;
            spec.BackColor = Color.FromArgb(224, 224, 224);
            this.Refresh();
        }

        private void SetSortNo()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["sortno", i].Value = i + 1;
            }
        }

        /// <summary>
        /// Pressing Down in a text box hands that box to BaseOp.MulInput.
        /// </summary>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TextBox txt = sender as TextBox;
                BaseOp.MulInput(txt);
            }
        }

        #endregion
        #region 申报单详细处理
        /// <summary>
        /// The header's customsid becomes declare_id, which links the new line to the header.
        /// Defaults for the line depend on isInOut. The sortno values are rewritten afterwards to
        /// cover the inserted position.
        /// </summary>
        private void InsertCustomsdetail()
        {
            int irow = MainList.Rows.Count;
            // The header id (customsid) must be an integer string here, because int.Parse throws on an
            // empty or non-numeric value.
            int goodnum = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow row = BaseOp.InsertRow(MainList, MySet.Tables[1], "custom_detail_id", "rowno");
            row["declare_id"] = goodnum;
            customs_bll.GetDefaultData getdefault = new customs_bll.GetDefaultData();
            getdefault.GetDetailData(isInOut,row);
            SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();  //必须的
            this.ActiveControl = goodno;            //料号还不能为空

        }

        /// <summary>
        /// If DeleteRow throws, the method returns early and sortno is not rewritten.
        /// </summary>
        private void DelCustomsdetail()
        {
            try
            {
                BaseOp.DeleteRow(MainList);
            }
            catch
            { return; }
            SetSortNo();
        }

        private void Btn_AddPd_Click(object sender, System.EventArgs e)
        {
            InsertCustomsdetail();
            this.ActiveControl = Txtsortno;
        }
        /// <summary>
        /// The handler is detached during the copy. Otherwise, writing each column would start
        /// goods lookups and price recalculation for the new line.
        /// </summary>
        private void Btn_CopyPd_Click(object sender, System.EventArgs e)
        {
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            if (MainList.Rows.Count > 0)
            {
                DataRow row_old = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                int irow = MainList.Rows.Count;
                int goodnum = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
                DataRow row = BaseOp.AddRow(MainList, MySet.Tables[1], "custom_detail_id", "rowno");
                //赋初值
                int custom_detail_id = int.Parse(row["rowno"].ToString());
                DataColumn col;
                foreach (DataColumn column in MySet.Tables[1].Columns)
                {
                    col = column;
                    // Every column is copied, including the key and rowno columns. This is why
                    // declare_id and rowno are set again afterwards.
                    row[col.ColumnName] = row_old[col.ColumnName];
                }
                row["declare_id"] = goodnum;
                row["rowno"] = custom_detail_id;
                // the copy is a new line: it takes no line number (no) of the line copied
                row["no"] = DBNull.Value;
                SetSortNo();
                CustomsDetailBinding.EndCurrentEdit();  //必须的
                this.ActiveControl = goodno;            //料号还不能为空
            }
            else BaseOp.Msg("无法复制");
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }

        private void Btn_DelPd_Click(object sender, System.EventArgs e)
        {
            if (BaseOp.Msg("确信删除当前记录吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DelCustomsdetail();
            }
        }

        /// <summary>
        /// Sorting the default view by SORTNO makes grid order follow sortno before BaseOp.MoveUp
        /// swaps it with the line above.
        /// </summary>
        private void Btn_MoveUp_Click(object sender, System.EventArgs e)
        {
            MySet.Tables[1].DefaultView.Sort = "SORTNO";
            BaseOp.MoveUp(MainList, "SORTNO");

        }

        /// <summary>
        /// Same ordering step as MoveUp, then BaseOp.MoveDown swaps the current line with the one
        /// below.
        /// </summary>
        private void Btn_MoveDown_Click(object sender, System.EventArgs e)
        {
            MySet.Tables[1].DefaultView.Sort = "SORTNO";
            BaseOp.MoveDown(MainList, "SORTNO");
        }
        #endregion
    }
}
