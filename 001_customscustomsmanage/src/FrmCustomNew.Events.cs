/*
 * Event handlers for a customs declaration form, working on the DataSet MySet: Tables[0] holds the
 * single header row (always read as Rows[0]), Tables[1] the detail lines that MainList and
 * CustomsDetailBinding edit, and Tables[2] and Tables[3] the truck-number and bill-number lists.
 * Selector handlers copy a chosen code into the header or into every live detail row, and then
 * commit the pending binding edit. The approve, report and save buttons check status through Logic
 * before changing anything. On success, they copy the header row into TableList with
 * BaseOp.ShareData and clear DataChanged, so the list and the form stay in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace customs.customsmanage
{
	public partial class FrmCustomNew : FrmBase
	{
        /// <summary>
        /// Applies the chosen currency code to the curr column of every detail line, so the whole
        /// declaration ends up with one currency.
        /// </summary>
        private void currency_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            // Rows in the Deleted state are skipped here.
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                // A deleted DataRow throws if its fields are written, so such rows must be skipped
                // before the assignment.
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["curr"] = str;
            }
            // Commits the current grid row's edit so the bound controls show the value just
            // written to the table.
            CustomsDetailBinding.EndCurrentEdit();
        }
        /// <summary>
        /// Same pattern as the currency selector, but writes the destination country into every
        /// non-deleted detail row.
        /// </summary>
        private void destination_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["destinationcountry"] = str;
            }
            CustomsDetailBinding.EndCurrentEdit();
        }
        /// <summary>
        /// Same pattern again, filling dutypaytypecode on every live detail line from the selected
        /// code.
        /// </summary>
        private void impose_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["dutypaytypecode"] = str;
            }
            CustomsDetailBinding.EndCurrentEdit();
        }
        /// <summary>
        /// Confirms a declaration. Nothing happens when basesid is empty, and Int64.Parse on that
        /// value throws if it isn't numeric.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            DataRow dr = MySet.Tables[0].Rows[0];
            String BaseSID = dr["basesid"].ToString();
            string declatetype = dr["declatetype"].ToString();
            if (BaseSID != "")
            {
                string confirm = Logic.isAuditing(BaseSID);
                // The remote audit flag must read "1" before confirmation proceeds; any other
                // value only shows a message.
                if (confirm == "1")
                {
                    // The fee calculation and the local isconfirm flag are only updated if
                    // SetAuditing reports at least one affected row.
                    if (Logic.SetAuditing(BaseSID, "1") > 0)
                    {
                        ComputeCustomsFee compute = new ComputeCustomsFee();
                        compute.ComputeFee(Int64.Parse(BaseSID), declatetype);
                        dr["isconfirm"] = "1";
                        // Refreshes the form's audit state after the header row has been marked
                        // confirmed.
                        isAuditing();
                        if (TableList != null)
                        {
                            BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ID");
                        }
                        DataChanged = false;
                        // AcceptChanges makes the confirmed values the baseline, so a later save
                        // does not treat them as pending edits.
                        MySet.AcceptChanges();
                        btn_saveas.Enabled = true;
                    }
                }
                else
                {
                    BaseOp.Msg("请先预录.");
                }
            }
        }
        /// <summary>
        /// Generates the declaration data. It refuses if the record is still confirmed, the bond
        /// account no longer resolves, or the record is already declared.
        /// </summary>
        private void Btn_Report_Click(object sender, EventArgs e)
        {
            int ret = 0;
            DataRow dr = MySet.Tables[0].Rows[0];
            // Parsing assumes basesid holds a number; an empty or non-numeric value throws before
            // any check runs.
            Int64 baseSid = Int64.Parse(dr["basesid"].ToString());
            // Here an audit flag of "1" blocks the operation, the reverse of the approve handler,
            // which requires it.
            string confirm = Logic.isAuditing(baseSid.ToString());
            if (confirm == "1")
            {
                BaseOp.Msg("当前报关单必须先取消确认才能操作，操作取消.");
                return;
            }
            String bondNo = dr["bondinvtno"].ToString();
            if (bondNo != "")
            {
                // A non-empty bond number is looked up again, and an empty lookup result aborts.
                // The looked-up value is not used after this check.
                bondNo = Logic.BondinvtNo(bondNo);
                if (bondNo.Length < 1)
                {
                    BaseOp.Msg("电子账册无效，请选择电子账册.");
                    return;
                }
            }
            string isdeclare = Logic.isDeclare(baseSid);
            string isread = Logic.isRead(baseSid);
            // Only isdeclare "0" lets generation continue.
            if (isdeclare != "0")
            {
                BaseOp.Msg("当前报关单已申报，操作取消.");
                return;
            }
            // When isread is "0", the data is built for the first time. Otherwise the user is
            // asked before ReReadyXml rebuilds it. If they answer No, ret stays 0 and the failure
            // message below is shown.
            if (isread == "0")
            {
                ret = Logic.ReadyXml(baseSid.ToString());
            }
            else if (BaseOp.Msg("已生成需要重新计算吗？", 2) == DialogResult.Yes)
            {
                ret = Logic.ReReadyXml(baseSid.ToString());
            }
            if (ret > 0)
            {
                // Marks the header as generated and logs the ctnno value before syncing the list
                // row.
                dr["isread"] = "1";
                String hgh = MySet.Tables[0].Rows[0]["ctnno"].ToString();
                BaseOp.InsertLog("生成报关数据，集装箱号：" + hgh);
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ID");
                }
                DataChanged = false;
                MySet.AcceptChanges();
            }
            else
            {
                BaseOp.Msg("生成报关数据失败，请检查字段.");
            }
        }
        /// <summary>
        /// Adds a detail line. When the grid is empty, porttype "0" or "1" picks a default
        /// exgversion value, and any other porttype leaves it empty. Otherwise the grid's current
        /// row supplies both values.
        /// </summary>
        private void Btn_AddPd_Click_1(object sender, EventArgs e)
        {
            int Customsid = Int32.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
            String exgversion = "", tradeamount = "";
            String dr = MySet.Tables[0].Rows[0]["porttype"].ToString();
            if (MainList.Rows.Count == 0)
            {
                if (dr == "0")
                {
                    exgversion = "4.91";
                }
                if (dr == "1")
                {
                    exgversion = "4.92";
                }
            }
            else
            {
                // Requires MainList.CurrentRow to be set whenever the grid has rows.
                exgversion = MainList["exgversion", MainList.CurrentRow.Index].Value.ToString();
                tradeamount = MainList["tradeamount", MainList.CurrentRow.Index].Value.ToString();
            }
            // InsertRow adds the row through the grid. The header id links it to its declaration,
            // and the copied values go into dutypaytypecode and curr.
            DataRow nr = BaseOp.InsertRow(MainList, MySet.Tables[1], "NO", "id");
            nr["id"] = Customsid;
            nr["dutypaytypecode"] = exgversion;
            nr["curr"] = tradeamount;
            // Renumbers the lines so the new row gets its sequence number before focus moves to
            // the goods name.
            SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();
            ActiveControl = goodname;
        }
        /// <summary>
        /// Totals the grid columns into the summary labels. tradetotal and qty treat DBNull as 0.
        /// qty1, qty2 and nweight skip cells whose text is empty, which also covers DBNull. Any
        /// non-numeric text makes decimal.Parse throw.
        /// </summary>
        private void ShowSum()
        {
            decimal amount = 0, amountSum = 0, fee = 0, qty1toatal = 0, qtytotal = 0,
                qty1sum = 0, qtysum = 0, nweigtsum = 0, feesum = 0, nweigt = 0;
            for (int i = 0; i < MainList.RowCount; i++)
            {
                amount = MainList["tradetotal", i].Value == (object)DBNull.Value ? 0 : decimal.Parse(MainList["tradetotal", i].Value.ToString());
                amountSum += amount;
                fee = MainList["qty", i].Value == (object)DBNull.Value ? 0 : decimal.Parse(MainList["qty", i].Value.ToString());
                feesum += fee;
                if (MainList["qty1", i].Value.ToString() != "")
                {
                    qty1toatal = decimal.Parse(MainList["qty1", i].Value.ToString());
                    qty1sum += qty1toatal;
                }
                if (MainList["qty2", i].Value.ToString() != "")
                {
                    qtytotal = decimal.Parse(MainList["qty2", i].Value.ToString());
                    qtysum += qtytotal;
                }
                if (MainList["nweight", i].Value.ToString() != "")
                {
                    nweigt = decimal.Parse(MainList["nweight", i].Value.ToString());
                    nweigtsum += nweigt;
                }
            }
            Lblamt.Text = amountSum.ToString();
            Lblqty.Text = feesum.ToString();
            Lblqty1.Text = qty1sum.ToString();
            // The qty1, qty2 and weight labels go blank when their total is 0; amount and qty
            // always show a number. For example, nweight cells of 1.5 and empty give "1.5", while
            // two empty cells give a blank label.
            if (qty1sum == 0)
            {
                Lblqty1.Text = "";
            }
            Lblqty2.Text = qtysum.ToString();
            if (qtysum == 0)
            {
                Lblqty2.Text = "";
            }
            Lblnweigt.Text = nweigtsum.ToString();
            if (nweigtsum == 0)
            {
                Lblnweigt.Text = "";
            }
        }
        /// <summary>
        /// A fee code of "99" locks the matching currency box and greys it. Any other code unlocks
        /// it and restores the window colour.
        /// </summary>
        private void carryfeesigo_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            if (str=="99")
            {
                carryfeecur.ReadOnly = true;
                carryfeecur.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                carryfeecur.ReadOnly = false;
                carryfeecur.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Same rule for the insurance fee currency box.
        /// </summary>
        private void protectfeesigo_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            if (str=="99")
            {
                protectfeecur.ReadOnly = true;
                protectfeecur.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                protectfeecur.ReadOnly = false;
                protectfeecur.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Same rule for the miscellaneous fee currency box.
        /// </summary>
        private void sundryfeesigo_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            if (str=="99")
            {
                sundryfeecur.ReadOnly = true;
                sundryfeecur.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                sundryfeecur.ReadOnly = false;
                sundryfeecur.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Pastes truck numbers into Tables[2], then stamps the Customsid field on each live row so
        /// the pasted rows belong to this declaration. Sorting runs last so the pasted rows are
        /// numbered too.
        /// </summary>
        private void Btn_CopyTruckno_Click(object sender, EventArgs e)
        {
            BaseOp.PasteData(MySet.Tables[2], "truckno", "气柜车牌号");
            foreach (DataRow dr in MySet.Tables[2].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["id"] = Customsid;
                }
            }
            GetSortTruckNo();
        }
        /// <summary>
        /// Moves the detail binding one row up and returns focus to the goods name box.
        /// </summary>
        private void Btn_UpRow_Click(object sender, EventArgs e)
        {
            if (CustomsDetailBinding.Position + 0 >= 0)
            {
                CustomsDetailBinding.Position = CustomsDetailBinding.Position - 1;
                ActiveControl = goodname;
            }
        }
        /// <summary>
        /// Moves the detail binding one row down, with focus handled the same way.
        /// </summary>
        private void Btn_DownRow_Click(object sender, EventArgs e)
        {
            if (CustomsDetailBinding.Position + 0 <= CustomsDetailBinding.Count)
            {
                CustomsDetailBinding.Position = CustomsDetailBinding.Position + 1;
                ActiveControl = goodname;
            }
        }
        /// <summary>
        /// Same paste-and-stamp step as for truck numbers, for the bill numbers in Tables[3],
        /// without renumbering.
        /// </summary>
        private void Btn_CopyBill_Click(object sender, EventArgs e)
        {
            BaseOp.PasteData(MySet.Tables[3], "billno", "气柜装箱单号");
            foreach (DataRow dr in MySet.Tables[3].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["id"] = Customsid;
                }
            }
        }
        /// <summary>
        /// Copies both the overseas consignor code and its name from the chosen row into the
        /// header, and commits the header binding.
        /// </summary>
        private void OverseasConsignorCode_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["overseasconsignorcode"] = e.Row["overseasconsignorcode"];
            MySet.Tables[0].Rows[0]["overseasconsignorname"] = e.Row["overseasconsignorname"];
            CustomsBinding.EndCurrentEdit();
        }
        /// <summary>
        /// Pressing Enter in an empty CIQ code box, when candidate rows are loaded, opens a modal
        /// picker for the current detail row. After the dialog closes, focus moves to CiqName.
        /// </summary>
        private void CiqCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (CiqCode.Dt != null)
            {
                if (e.KeyCode == Keys.Enter && CiqCode.Text == "" && CiqCode.Dt.Rows.Count > 0)
                {
                    // Uses the DataRow behind the grid's current row, so the picker can write into
                    // the same row the grid shows.
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    using (FrmSelectCiqno Frm = new FrmSelectCiqno(CiqCode.Dt, dr))
                    {
                        Frm.ShowDialog();
                        ActiveControl = CiqName;
                    }
                }
            }
        }
        /// <summary>
        /// Double-clicking an editable CIQ name looks up candidates by the goods number. Nothing
        /// opens when goodno is empty.
        /// </summary>
        private void CiqName_DoubleClick(object sender, EventArgs e)
        {
            if (CiqName.ReadOnly == false)
            {
                if (goodno.Text != "")
                {
                    DataTable tab = CiqClass.GetCiqNo2(goodno.Text);
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    using (FrmSelectCiqno Frm = new FrmSelectCiqno(tab, dr))
                    {
                        Frm.ShowDialog();
                        ActiveControl = CiqName;
                    }
                }
            }
        }
        /// <summary>
        /// Handles the accompanying-document selector. If the list is empty and still editable, a
        /// row is added first so the chosen code has somewhere to go.
        /// </summary>
        private void Txtassistbillcode_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            if (AssistbillList.Rows.Count == 0 && Txtassistcodename.ReadOnly == false)
            {
                Btn_CodeAdd_Click(null, null);
            }
            if (AssistbillList.Rows.Count > 0)
            {
                DataRow dr = ((DataRowView)AssistbillList.Rows[AssistbillList.CurrentRow.Index].DataBoundItem).Row;
                string ctext = e.Row["prcode"].ToString();
                // A code already present in another row is rejected: the text and the row's code
                // are cleared and focus returns for re-entry.
                if (BaseOp.Repetion(AssistbillList, "assistbillcode", AssistbillList.CurrentRow.Index, ctext))
                {
                    BaseOp.Msg("称重清单已经存在，不能重复，请重新输入");
                    Txtassistcodename.Text = "";
                    dr["assistbillcode"] = "";
                    ActiveControl = Txtassistcodename;
                }
                else
                {
                    // Stores the code together with its codets flag, then ends the row edit so the
                    // grid commits both.
                    dr["assistbillcode"] = ctext;
                    dr["assistbillflag"] = e.Row["codets"];
                    dr.EndEdit();
                }
            }
        }
        private void spec_Enter(object sender, System.EventArgs e)
        {
            SetSpec();
        }
        /// <summary>
        /// Opens the detail dialog only for the nine document codes listed in the check; any other
        /// code shows a message. The header's isconfirm value is passed in as the third argument.
        /// </summary>
        private void Btn_Yuancd_Click(object sender, EventArgs e)
        {
            if (AssistbillList.RowCount > 0)
            {
                DataRow drc = ((DataRowView)AssistbillList.Rows[AssistbillList.CurrentRow.Index].DataBoundItem).Row;
                string fw = drc["assistbillcode"].ToString();
                if (fw != "CYD" && fw != "DIM" && fw != "DOC" && fw != "FUM" && fw != "ITC" && fw != "PDC" && fw != "PPT" && fw != "TRS" && fw != "VGM")
                {
                    BaseOp.Msg("请选择随附单据代码为CYD，DIM，DOC，FUM，ITC，PDC，PPT，TRS，VGM之一后再操作！");
                    return;
                }
                string declatetype = MySet.Tables[0].Rows[0]["isconfirm"].ToString();
                using (FrmChandz Frm = new FrmChandz(drc, EcoRelation, declatetype))
                {
                    Frm.Owner = this;
                    Frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Writes the selected code to isincludecode and then recalculates with SetZaFee, so the
        /// recalculation sees the new value.
        /// </summary>
        private void bargainon_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["codets"].ToString();
            MySet.Tables[0].Rows[0]["isincludecode"] = str;
            SetZaFee();
        }
        /// <summary>
        /// Opens a non-modal multi-line editor for remarks, owned by this form so it stays on top.
        /// </summary>
        private void Btn_Mulremarks_Click(object sender, EventArgs e)
        {
            FrmMulInput Frm = new FrmMulInput(remarks);
            Frm.Owner = this;
            Frm.Show();
        }
        private void Btn_MulMarkNo_Click(object sender, EventArgs e)
        {
            FrmMulInput Frm = new FrmMulInput(MarkNo);
            Frm.Owner = this;
            Frm.Show();
        }
        /// <summary>
        /// Passes the header id and MarkNo's read-only state, so the image window follows the
        /// form's edit mode.
        /// </summary>
        private void Btn_UpMarkNoPic_Click(object sender, EventArgs e)
        {
            string baseSId = MySet.Tables[0].Rows[0]["id"].ToString();
            FrmDecMarkLob Frm = new FrmDecMarkLob(baseSId, MarkNo.ReadOnly);
            Frm.Owner = this;
            Frm.Show();
        }
        /// <summary>
        /// When the weigh box is editable, its colour is reset, and clearing the text stores DBNull
        /// in idname instead of an empty string.
        /// </summary>
        private void ComWeigh_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.ReadOnly == false)
            {
                ComWeigh.BackColor = SystemColors.Window;
                if (ComWeigh.Text == "")
                {
                    MySet.Tables[0].Rows[0]["idname"] = DBNull.Value;
                }
            }
        }
        /// <summary>
        /// Saves without confirming. Validation runs first, and any failed check returns before
        /// SaveData is called.
        /// </summary>
        private void Btn_OnlySave_Click(object sender, EventArgs e)
        {
            // Moving focus away first makes the active editor push its text into the binding. The
            // four EndCurrentEdit calls then commit every bound table.
            tybm.Focus();
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();
            CustomstruckBinding.EndCurrentEdit();
            CustomsbillBinding.EndCurrentEdit();
            // The duplicate second-mark check runs only when consigno is non-empty and changed.
            // The user may still choose to save.
            if (consigno.Text != "" && BaseOp.IsDataChanged(MySet.Tables[0].Rows[0], "consigno"))
            {
                if (Logic.isExistConsigno(consigno.Text) > 0)
                {
                    if (BaseOp.Msg("第二标记已存在，还要保存数据吗?", 2) != DialogResult.Yes)
                    {
                        ActiveControl = consigno;
                        return;
                    }
                }
            }
            if (!Becom18Code())
            {
                return;
            }
            // A changed customs number that already exists on another record blocks the save
            // outright.
            if (customsno.Text != "" && BaseOp.IsDataChanged(MySet.Tables[0].Rows[0], "customsno"))
            {
                String id = MySet.Tables[0].Rows[0]["id"].ToString();
                if (Logic.isExistCustomsNo(customsno.Text, id) > 0)
                {
                    BaseOp.Msg("报关单号已经存在，请重新录入报关单号.");
                    ActiveControl = customsno;
                    return;
                }
            }
            String reportid = MySet.Tables[0].Rows[0]["ctnno"].ToString();
            // A record without ctnno gets a new number from the service, based on isInOut, before
            // saving.
            if (reportid == "")
            {
                customs_bll.CallService cs = new customs_bll.CallService();
                MySet.Tables[0].Rows[0]["ctnno"] = cs.GetBillNo(isInOut);
            }
            // Stores the container row count and the detail row count in the header.
            MySet.Tables[0].Rows[0]["countlineno"] = JzxList.Rows.Count;
            MySet.Tables[0].Rows[0]["boxsum"] = MainList.Rows.Count;
            // The save buttons stay disabled during the call. They are re-enabled afterwards
            // whatever the result, while approve is enabled only when result is at least 0.
            btn_save.Enabled = false;
            Btn_OnlySave.Enabled = false;
            GetSortTruckNo();
            SetSortNo();
            int result = Logic.SaveData(MySet);
            if (result >= 0)
            {
                BaseOp.OpenSaved();
                BtnEnbled(true);
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ID");
                }
                DataChanged = false;
            }
            else
            {
                BaseOp.Msg("保存失败.");
            }
            btn_save.Enabled = true;
            Btn_OnlySave.Enabled = true;
            Btn_Approve.Enabled = result >= 0;
            Btn_Report.Enabled = true;
            Btn_Topdf.Enabled = true;
        }
	}
}
