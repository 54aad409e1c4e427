/*
 * Edits the detail lines of a customs declaration, which are held in the 报关子表 table of MySet and
 * shown in the MainList grid. DetailColumnChanged reacts to edits in that table: it looks up goods
 * by code, name or item sequence number, recomputes quantity and value fields, and refreshes
 * totals. MainList_CellValueChanged recomputes the USD columns straight in the grid, with the
 * cellUpdating flag stopping its own writes from re-entering it. Adding and deleting lines
 * renumber pidsortno. The DataChanged flag, set on every detail edit, is what Frm_FormClosing
 * checks before offering to save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmChecCustoms : FrmBase
    {
        void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself so that its own writes to Row do not raise ColumnChanged
            // again, and it reattaches at the end. Every exception is caught below, so the
            // reattach still runs after a failed lookup.
            MySet.Tables["报关子表"].ColumnChanged -= DetailColumnChanged;
            DataChanged = true;
            try
            {
                switch (e.Column.ColumnName.ToLower())
                {
                    case "gno":
                        {
                            // The row to update comes from the grid's current row, not from e.Row,
                            // so the edited line is taken to be the one under the cursor.
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            Row.EndEdit();
                            string CodeTS = Row["codets"].ToString();
                            if (CodeTS.Trim() != "")
                            {
                                // The number of matches for the tariff code picks the path: 0
                                // tries the web lookup, 1 copies the single match, and more than 1
                                // asks the user to pick one.
                                DataTable tab = Logic.SelectRows("codets", CodeTS, Subtype, Cks_History.Checked);
                                int k = tab.Rows.Count;
                                if(k == 0)
                                {
                                    customs_bll.GetWebData gd = new GetWebData();
                                    // The web query uses the goodno text box, not the row's
                                    // codets. A null result sends control to the manual-entry
                                    // branch.
                                    DataTable gtab =gd.DataContent(goodno.Text);
                                    if (gtab != null)
                                    {
                                        // Only the first returned row is used, and its columns are
                                        // mapped across under other names (ggname to gname, Ncode
                                        // to codets, fUnit to Funits).
                                        DataRow gRow = gtab.Rows[0];
                                        Row["gname"] = gRow["ggname"].ToString();
                                        string conte = gRow["conte"].ToString();
                                        // The value 暂无 ("none yet") is stored as an empty model
                                        // instead of being copied.
                                        if (conte != "暂无")
                                        {
                                            Row["model"] = conte;
                                        }
                                        else
                                        {
                                            Row["model"] = "";
                                        }
                                        Row["codets"] = gRow["Ncode"];
                                        string Unit = gRow["Unit"].ToString();
                                        Row["Unit"] = Unit;
                                        Row["Funits"]= gRow["fUnit"];
                                        Row["price"]= gRow["price"];
                                        // The spec dialog opens with the looked-up unit, and
                                        // produce is filled only when the user confirms with OK.
                                        using (FrmDeclarekey frm = new FrmDeclarekey(goodno.Text,goodname.Text,Unit, isInOut, true))
                                        {
                                            if (frm.ShowDialog() == DialogResult.OK)
                                            {
                                                Row["produce"] = frm.Spec;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no web result, the code is cleared and focus goes
                                        // back to goodno so the user can type the details by hand.
                                        Row["codets"] = "";
                                        Row.EndEdit();
                                        this.ActiveControl = goodno;
                                        BaseOp.Msg("未找到商品编号请手动录入!");
                                    }
                                }

                                // k still holds the original match count, so after the zero-match
                                // branch neither of the following blocks runs.
                                if (k == 1)
                                {
                                    Logic.CopyRows(MySet.Tables["报关子表"], tab.Rows[0], Row, Subtype, Cks_History.Checked);
                                }
                                if (k > 1)
                                {
                                    using (FrmSelectGoodOne frm = new FrmSelectGoodOne(tab, CodeTS, Subtype, Cks_History.Checked))
                                    {
                                        if (frm.ShowDialog() == DialogResult.OK)
                                        {
                                            Logic.CopyRows(MySet.Tables["报关子表"], frm.SelectRow, Row, Subtype, Cks_History.Checked);
                                        }
                                    }
                                }
                            }
                        }

                        break;
                    case "gname":
                        {
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            Row.EndEdit();
                            string gname = Row["Gname"].ToString();
                            if (gname.Trim() != "")
                            {
                                // This works like the tariff-code lookup but matches on name, and
                                // a name with no match leaves the row as it is.
                                DataTable tab = Logic.SelectRows("Gname", gname, Subtype, Cks_History.Checked);
                                int k = tab.Rows.Count;
                                if (k == 1)
                                {
                                    Logic.CopyRows(MySet.Tables["报关子表"], tab.Rows[0], Row, Subtype, Cks_History.Checked);
                                }
                                if (k > 1)
                                {
                                    using (FrmSelectGoodOne frm = new FrmSelectGoodOne(tab, gname, Subtype, Cks_History.Checked))
                                    {
                                        if (frm.ShowDialog() == DialogResult.OK)
                                        {
                                            Logic.CopyRows(MySet.Tables["报关子表"], frm.SelectRow, Row, Subtype, Cks_History.Checked);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "gdsseqno":
                        {
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            Row.EndEdit();
                            string gsq = Row["gdsSeqno"].ToString();
                            // Matches the item sequence number within the current filing number
                            // and copies eight fields from the first match. No match leaves the
                            // row unchanged.
                            DataTable tabs = Logic.GetGdsSeqNo(Subtype, filingno.Text, gsq);
                            if (tabs.Rows.Count > 0)
                            {
                                Row["codets"] = tabs.Rows[0]["codets"];
                                Row["Gno"] = tabs.Rows[0]["Gno"];
                                Row["Gname"] = tabs.Rows[0]["Gname"];
                                Row["produce"] = tabs.Rows[0]["produce"];
                                Row["model"] = tabs.Rows[0]["model"];
                                Row["gStno"] = tabs.Rows[0]["gStno"];
                                Row["Funits"] = tabs.Rows[0]["Funits"];
                                Row["Unit"] = tabs.Rows[0]["Unit"];
                            }
                        }

                        break;

                    case "totalprice":
                        {
                            double n = 0, pr = 0, rer;
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            // A missing Qty or price counts as 0. For example, Qty 3 and price 2.5
                            // give TotalForeignValue "7.50", which is stored as text with two
                            // decimals.
                            n = Row["Qty"] == DBNull.Value ? 0 : Convert.ToDouble(Row["Qty"]);
                            pr = Row["price"] == DBNull.Value ? 0 : Convert.ToDouble(Row["price"]);
                            rer = n * pr;
                            Row["TotalForeignValue"] = rer.ToString("0.00");
                            Logic.LogicComput(Row);
                            ShowSum();
                        }
                        break;
                    case "price":
                        {
                            // When price is edited, quantity is worked out backwards from the
                            // total value. For example, 100 / 3 is stored as "33", because "0"
                            // formatting drops the decimals. A price of zero or below leaves Qty
                            // at 0.
                            decimal tro = 0, price = 0, qy = 0;
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            qy = Row["TotalForeignValue"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["TotalForeignValue"]);
                            price = Row["price"] == DBNull.Value ? 0 : Convert.ToDecimal(Row["price"]);
                            if (price > 0)
                                tro = qy / price;
                            Row["Qty"] = tro.ToString("0");
                            Row.EndEdit();
                            Logic.LogicComput(Row);
                            // For USD lines the new price also becomes the USD price, and the
                            // computation runs again so values derived from fiusdprice pick it up.
                            if(Row["vcoinid"].ToString() =="USD")
                            {
                                Row["fiusdprice"] = Row["price"];
                            }
                            Logic.LogicComput(Row);
                            ShowSum();
                        }
                        break;
                    case "rebaterate":
                        {
                            // This is the same back-calculation of Qty as for price, but in double
                            // and without LogicComput.
                            double tro = 0, price = 0, qy = 0;
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            qy = Row["TotalForeignValue"] == DBNull.Value ? 0 : Convert.ToDouble(Row["TotalForeignValue"]);
                            price = Row["price"] == DBNull.Value ? 0 : Convert.ToDouble(Row["price"]);
                            if (price > 0)
                                tro = qy / price;
                            Row["Qty"] = tro.ToString("0");
                            ShowSum();
                        }
                        break;
                    case "netweight":
                        {
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            if (Row["cnsale"].ToString() == "是")
                            {
                                Row["Netweight"] = Row["netweight"];
                            }
                            ShowSum();
                        }
                        break;
                    case "grossweight":
                        {
                            DataRow Row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                            // When cupload is "是" (yes), net weight is set to the gross weight
                            // before the totals are refreshed.
                            if (Row["cupload"].ToString() == "是")
                            {
                                Row["Netweight"] = Row["grossweight"];
                            }
                            ShowSum();
                        }
                        break;
                    case "totalnetweight":
                        ShowSum();
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
            // These actions are disabled after any detail change, including one that ended in an
            // error.
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Print.Enabled = false;
            // The grid binding's pending edit is committed while the handler is still detached.
            CustomsDetailBinding.EndCurrentEdit();
            MySet.Tables["报关子表"].ColumnChanged += DetailColumnChanged;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Offers to save unsaved changes. Yes saves and closes (stays open when the save did not
        /// go through), No closes without saving, Cancel keeps the form open.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits any pending header edit first, so that DataChanged and the save reflect it.
            CustomsBinding.EndCurrentEdit();
            // The prompt only appears when there are unsaved changes and saving is possible;
            // otherwise the form closes without asking. Answering No sets nothing, so the form
            // closes.
            if (DataChanged && btn_save.Enabled)
            {
                DialogResult dr = BaseOp.Msg("数据已被改变，是否需要保存", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    e.Cancel = DataChanged;
                }
                if (dr == DialogResult.Cancel)
                    e.Cancel = true;

            }
        }

        private void Btn_AddPd_Click(object sender, EventArgs e)
        {
            int k = MainList.Rows.Count;
            // maxgnum is read from the single header row and must parse as an integer, otherwise
            // int.Parse throws.
            int maxnum = int.Parse(MySet.Tables["报关"].Rows[0]["maxgnum"].ToString());
            DataRow Row = BaseOp.InsertRow(MainList, MySet.Tables["报关子表"], "license", "license");
            Row["maxgnum"] = maxnum;
            // The new line's gNo starts out as the license value that InsertRow filled in.
            Row["gNo"] = Row["license"];
            this.SetSortNo();
        }

        private void SetSortNo()
        {
            // Numbers rows 1..n in grid display order. For example, after the second of three rows
            // is deleted, the remaining two become 1 and 2.
            for(int i = 0;i<this.MainList.RowCount;i++)
            {
                this.MainList["pidsortno",i].Value = i+1;
            }
        }
        private void SumPdInfo()
        {
            double n = 0, i = 0, q = 0,qty=0,fi=0,nw=0;
            for (int j = 0; j < this.MainList.RowCount; j++)
            {

                // DBNull.ToString() is empty, so the empty-string checks also treat DBNull cells
                // as 0, the same as the DBNull check on FiUsdPrice.
                nw = MainList.Rows[j].Cells["netweight"].Value.ToString() == "" ? 0 : double.Parse(this.MainList.Rows[j].Cells["netweight"].Value.ToString());
                qty = MainList.Rows[j].Cells["totalprice"].Value.ToString() == "" ? 0 : double.Parse(this.MainList.Rows[j].Cells["totalprice"].Value.ToString());
                fi = this.MainList.Rows[j].Cells["FiUsdPrice"].Value == DBNull.Value ? 0 : double.Parse(MainList.Rows[j].Cells["FiUsdPrice"].Value.ToString());
                n += nw;
                q += qty;
                i += fi;
            }
            this.MySet.Tables["报关"].Rows[0]["totalnetweight"] = n;
            // The sum of the grid's totalprice column is written to the header's
            // TotalForeignValue, and the sum of FiUsdPrice to totalUSDvalue.
            this.MySet.Tables["报关"].Rows[0]["TotalForeignValue"] = q;
            this.MySet.Tables["报关"].Rows[0]["totalUSDvalue"] = i;
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// Having a handler at all stops the grid from showing its default error dialog. With an
        /// empty body, the bad value is dropped without any message.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// This is true only while MainList_CellValueChanged writes cells itself, so the change
        /// events raised by those writes return at once.
        /// </summary>
        private bool cellUpdating = false;

        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (cellUpdating)
                return;
            string colname = this.MainList.Columns[e.ColumnIndex].Name.ToLower();
            decimal count, price, fi, qty, rate;
            if (colname == "fiusdrate")
            {
                // All five values are read before any write, so every product below uses the
                // values from before the edit. For example, totalprice 2 and FiUsdRate 3 give
                // price 6.
                count = this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value);
                fi = this.MainList.Rows[e.RowIndex].Cells["FiUsdRate"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["FiUsdRate"].Value);
                qty = this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value);
                price = this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value);
                rate = this.MainList.Rows[e.RowIndex].Cells["price"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["price"].Value);
                try
                {
                    cellUpdating = true;
                    this.MainList.Rows[e.RowIndex].Cells["price"].Value = count * fi;
                    this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value = count * qty;
                    this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value = count * price;
                    this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value = count * rate;
                }
                catch (Exception)
                {
                    // A conversion or arithmetic failure ends the handler, and finally still
                    // clears the guard.
                    return;
                }
                finally
                {
                    cellUpdating = false;
                }

            }
            // Editing price sets FiUsdPrice to totalprice times TotalForeignValue, then falls
            // through into the division block below.
            if (colname == "price")
            {
                count = this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value);
                qty = this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value);
                try
                {
                    cellUpdating = true;
                    this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value = count * qty;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    cellUpdating = false;
                }
            }

            // Each value is divided by totalprice. For example, FiUsdPrice 10 and totalprice 4
            // give FiUsdRate 2.5. When totalprice is 0, the first division throws, the catch
            // returns, and nothing in this block is written.
            if (colname == "fiusdprice" || colname == "totalforeignvalue" || colname == "price")
            {
                count = this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["totalprice"].Value);
                decimal fius = this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["FiUsdPrice"].Value);
                decimal TotalForeignValue = this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value);
                decimal pr = this.MainList.Rows[e.RowIndex].Cells["price"].Value == DBNull.Value ? 0 : Convert.ToDecimal(this.MainList.Rows[e.RowIndex].Cells["price"].Value);
                try
                {
                    cellUpdating = true;
                    this.MainList.Rows[e.RowIndex].Cells["FiUsdRate"].Value = fius / count;
                    this.MainList.Rows[e.RowIndex].Cells["TotalForeignValue"].Value = TotalForeignValue / count;
                    this.MainList.Rows[e.RowIndex].Cells["price"].Value = pr / count;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    cellUpdating = false;
                }
            }
        }

        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete runs only after the user confirms with Yes, and the lines are
                // renumbered afterwards. Any exception here is swallowed without a message.
                if (BaseOp.Msg("确认删除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BaseOp.DeleteRow(MainList);
                    SetSortNo();
                }
            }
            catch (Exception)
            {
            }
        }

        #region "*************** 右键菜单 ***************"
        private void AddPd()
        {
            int k = MainList.Rows.Count;
            int maxnum = int.Parse(MySet.Tables["报关"].Rows[0]["maxgnum"].ToString());
            // Unlike Btn_AddPd_Click, this path uses AddRow, sets a default net weight of 1, and
            // lets GetDefaultData fill defaults chosen by isInOut.
            DataRow Row = BaseOp.AddRow(MainList, MySet.Tables["报关子表"], "license", "license");
            Row["maxgnum"] = maxnum;
            Row["netweight"] = 1;
            customs_bll.GetDefaultData dd = new GetDefaultData();
            dd.GetDetailData(isInOut, Row);
            this.SetSortNo();
            // Commits the new row to the binding before focus moves to the sequence-number field,
            // where the next entry starts.
            CustomsDetailBinding.EndCurrentEdit();
            this.ActiveControl = this.GdsSeqNo;
        }
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            AddPd();
        }

        #endregion
    }
}
