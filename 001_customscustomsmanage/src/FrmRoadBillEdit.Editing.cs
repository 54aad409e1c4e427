/*
 * Edits a road cargo manifest held in MySet, whose tables are used here as the header (0), bill
 * rows (1), truck rows (2) and product rows (3), each shown through a grid and a binding source.
 * Bills are picked in a selection dialog and copied into table 1, and their truck and book records
 * are pulled from the database into tables 2 and 3. Saving first commits pending binding edits,
 * validates required header fields and every bill row, then hands MySet to Logic.SaveData. The
 * isDataChanged flag links saving and closing: the close prompt reads it after calling the save
 * handler to decide whether the form may close.
 */
using System;
using System.Data;
using System.Windows.Forms;

using customs_bll;


namespace customs.customsmanage
{
    public partial class FrmRoadBillEdit : FrmBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Commits any pending header edit before the unsaved-changes test, so a value still
            // being typed is part of the data that may be saved.
            RoadBillBinding.EndCurrentEdit();

            //判断如果有记录改变，提示是否保存
            if (isDataChanged && Btn_Save.Enabled)
            {
                DialogResult Mmessage = BaseOp.Msg("数据已修改,确认要保存吗?", 3);
                if (Mmessage == DialogResult.Yes)
                {
                    // Reuses the save button handler, so the same validation runs; it leaves
                    // isDataChanged true if a required field is empty or SaveData returns -1.
                    Btn_Save_Click(sender, e);
                    if (isDataChanged)
                    {
                        // The save did not complete, so the form stays open.
                        e.Cancel = true;
                    }
                }
                // Cancel keeps the form open; any other answer that is not Yes lets it close
                // without saving.
                if (Mmessage == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            #region 判断必填项
            // Checks stop at the first empty field, show a message and move focus to that field,
            // so only one problem is reported per click.
            if (this.ApplyNo.Text == "")
            {
                BaseOp.Msg("报文不能为空！");
                this.ActiveControl = this.ApplyNo;
                return;
            }
            if (this.conveyancetype.Text == "")
            {
                BaseOp.Msg("运输工具类型不能为空！");
                this.ActiveControl = this.conveyancetype;
                return;
            }
            if (this.port.Text == "")
            {
                BaseOp.Msg("进出口岸不能为空！");
                this.ActiveControl = this.port;
                return;
            }
            if (this.unloaddate.Text == "")
            {
                BaseOp.Msg("入区时间不能为空！");
                this.ActiveControl = this.unloaddate;
                return;
            }
            if (this.unloadport.Text == "")
            {
                BaseOp.Msg("入境口岸不能为空！");
                this.ActiveControl = this.unloadport;
                return;
            }
            if (this.declareciq.Text == "")
            {
                BaseOp.Msg("主管海关不能为空！");
                this.ActiveControl = this.declareciq;
                return;
            }
            if (this.CompanyOrgCode.Text == "")
            {
                BaseOp.Msg("经营单位代码不能为空！");
                this.ActiveControl = this.CompanyOrgCode;
                return;
            }
            if (this.CompanyOrg.Text == "")
            {
                BaseOp.Msg("经营单位名称不能为空！");
                this.ActiveControl = this.CompanyOrg;
                return;
            }


            // Each bill row is checked in grid order; DBNull cells count as empty. On failure the
            // row is made current so the matching editor below it is focused on that record.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string carriageno = MainList["dgvcarriageno", i].Value == DBNull.Value ? "" : MainList["dgvcarriageno", i].Value.ToString();
                if (carriageno == "")
                {
                    BaseOp.Msg("运输工具编码不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.carriageno;
                    return;
                }
                string paytype = MainList["dgvpaytype", i].Value == DBNull.Value ? "" : MainList["dgvpaytype", i].Value.ToString();
                if (paytype == "")
                {
                    BaseOp.Msg("货物费用支付方式不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.paytype;
                    return;
                }

                string cuscode = MainList["dgvcuscode", i].Value == DBNull.Value ? "" : MainList["dgvcuscode", i].Value.ToString();
                if (cuscode == "")
                {
                    BaseOp.Msg("商品项号不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.cuscode;
                    return;
                }
                string sumfeeqty = MainList["dgvsumfeeqty", i].Value == DBNull.Value ? "" : MainList["dgvsumfeeqty",i].Value.ToString();
                if (sumfeeqty == "")
                {
                    BaseOp.Msg("货物总件数不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.sumfeeqty;
                    return;
                }
                string feepacktype = MainList["dgvfeepacktype", i].Value == DBNull.Value ? "" : MainList["dgvfeepacktype",i].Value.ToString();
                if (feepacktype == "")
                {
                    BaseOp.Msg("件数单位不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.feepacktype;
                    return;
                }

                string sumgrossweight = MainList["dgvsumgrossweight", i].Value == DBNull.Value ? "" : MainList["dgvsumgrossweight",i].Value.ToString();
                if (sumgrossweight == "")
                {
                    BaseOp.Msg("货物毛重不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.sumgrossweight;
                    return;
                }
                string Sumcost = MainList["dgvSumcost", i].Value == DBNull.Value ? "" : MainList["dgvSumcost",i].Value.ToString();
                if (Sumcost == "")
                {
                    BaseOp.Msg("货物总价不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.Sumcost;
                    return;
                }

                string billcur = MainList["dgvbillcur", i].Value == DBNull.Value ? "" : MainList["dgvbillcur",i].Value.ToString();
                if (billcur == "")
                {
                    BaseOp.Msg("币制不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.billcur;
                    return;
                }
                string consignee = MainList["dgvconsignee", i].Value == DBNull.Value ? "" : MainList["dgvconsignee",i].Value.ToString();
                if (consignee == "")
                {
                    BaseOp.Msg("收货人不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.consignee;
                    return;
                }
                string consigner = MainList["dgvconsigner", i].Value == DBNull.Value ? "" : MainList["dgvconsigner",i].Value.ToString();
                if (consigner == "")
                {
                    BaseOp.Msg("发货人不能为空！");
                    MainList.CurrentCell = MainList[0, i];
                    this.ActiveControl = this.consigner;
                    return;
                }
            }

            #endregion

            // All four bindings are committed so edits still held in editor controls reach MySet
            // before it is saved.
            RoadBillBinding.EndCurrentEdit();
            RoadCusBinding.EndCurrentEdit();
            RoadTruckBinding.EndCurrentEdit();
            RoadPdBinding.EndCurrentEdit();
            int SaveError = Logic.SaveData(MySet);
            // Only -1 is treated as failure; any other return value counts as a successful save.
            if (SaveError == -1)
            {
                BaseOp.Msg("保存失败！系统数据异常");
                return;
            }

            BaseOp.OpenSaved();
            // Clearing the flag is what lets Frm_FormClosing proceed after it calls this handler.
            isDataChanged = false;
            Btn_New.Enabled = true;
            Btn_Import.Enabled = true;

            // When a list was supplied, the saved header row is passed back to it keyed by BILLID.
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "BILLID");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so unsaved changes are still prompted for here.
            this.Close();
        }

        /// <summary>
        /// 载货清单添加
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_AddBill_Click(object sender, EventArgs e)
        {

            string Help_Name = "";
            // Selects which selection list the dialog shows: the _OUT one when MessageType equals
            // "出", the other for every other value, null included.
            if (MessageType == "出")
            {
                Help_Name = "KG_ROAD_BILL_OUT";
            }
            else
            {
                Help_Name = "KG_ROAD_BILL";
            }

            using (FrmSelectStore StoreFrm = new FrmSelectStore(Help_Name))
            {
                if (StoreFrm.ShowDialog() == DialogResult.OK)
                {
                    DataRow[] myrows = StoreFrm.SelectRow;
                    foreach (DataRow myrow in myrows)
                    {
                        // Each selected row is added in turn; AddBILL skips bills already present,
                        // so picking a bill twice adds it once.
                        AddBILL(myrow);
                    }
                }

            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddBILL(DataRow Myrow)
        {
            // Loads default header values for the current message type; single quotes are doubled
            // to keep the literal intact.
            DataTable MyDTs = BaseOp.GetDt("Select * from T_MESSAGE_HEAD where EDI_ID='" + (MessageType ?? "").Replace("'", "''") + "' ");
            if (MyDTs.Rows.Count > 0)
            {
                MySet.Tables[0].Rows[0]["carriageno"] = MyDTs.Rows[0]["carriageno"];
                MySet.Tables[0].Rows[0]["port"] = MyDTs.Rows[0]["port"];
                MySet.Tables[0].Rows[0]["CompanyOrgCode"] = MyDTs.Rows[0]["CompanyOrgCode"];
                MySet.Tables[0].Rows[0]["CompanyOrg"] = MyDTs.Rows[0]["CompanyOrg"];
            }
            // Conveyance type and ApplyNo are overwritten on every call, including calls for a
            // bill that is already in the list.
            MySet.Tables[0].Rows[0]["conveyancetype"] = Myrow["conveyancetype"];
            MySet.Tables[0].Rows[0]["ApplyNo"] = Myrow["applyno"];

            #region 添加表头--载货清单
            string BillNo = Myrow["BillNo"].ToString();
            // A bill is added only when no row in table 1 already has this BillNo.
            DataRow[] Rows = MySet.Tables[1].Select("BillNo='" + BillNo + "'");
            if (Rows.Length == 0)
            {
                // Captured before AddRow so it is the index of the new grid row: with 3 existing
                // rows the new one is row 3. This depends on AddRow appending at the end.
                int MyRow = MainList.Rows.Count;

                DataRow RoadBillRow = BaseOp.AddRow(MainList, MySet.Tables[1], "", "", false);
                RoadBillRow["BILLID"] = RoadBillID;
                RoadBillRow["BillNo"] = BillNo;
                // VoyageNo defaults to "0" and is replaced by the message-head value when a head
                // row was found, as cuscode is.
                RoadBillRow["VoyageNo"] = "0";
                RoadBillRow["sumfeeqty"] = Myrow["feeqty"];
                RoadBillRow["feepacktype"] = Myrow["feepacktype"];
                RoadBillRow["sumgrossweight"] = Myrow["sumgrossweight"];
                RoadBillRow["sumfeeqty1"] = Myrow["cuscode"];
                RoadBillRow["cuscode"] = Myrow["cuscode"];
                RoadBillRow["sumgrossweight1"] = Myrow["billcur"];
                RoadBillRow["Sumcost"] = Myrow["cost"];
                RoadBillRow["gunittype"] = Myrow["unittype"];
                RoadBillRow["weightunittype"] = Myrow["weightunittype"];
                RoadBillRow["consignee"] = Myrow["consignee"];

                if (MyDTs.Rows.Count > 0)
                {
                    RoadBillRow["VoyageNo"] = MyDTs.Rows[0]["VoyageNo"];
                    RoadBillRow["feepacktype1"] = MyDTs.Rows[0]["feepacktype1"];
                    RoadBillRow["cuscode"] = MyDTs.Rows[0]["cuscode"];
                }

                MainList.CurrentCell = MainList[0, MyRow];
                RoadCusBinding.EndCurrentEdit();
                this.ActiveControl = this.carriageno;

                // isnull maps a NULL billno to an empty string, so a bill with an empty BillNo
                // also picks up trucks whose billno is NULL. One truck row is added for each row
                // returned.
                DataTable TruckDTs = BaseOp.GetDt("SELECT * FROM T_PAS_RMWBILL_ROAD_TRUCK WHERE isnull(billno,'')='" + BillNo.Replace("'", "''") + "'");
                foreach (DataRow dr in TruckDTs.Rows)
                {
                    DataRow TruckRow = BaseOp.AddRow(TruckList, MySet.Tables[2], "", "", false);
                    TruckRow["BILLID"] = RoadBillID;
                    TruckRow["VoyageNo"] = RoadBillRow["VoyageNo"];
                    TruckRow["truckno"] = dr["truckno"];
                }

                DataTable BookDTs = BaseOp.GetDt("SELECT * FROM T_PAS_RMWBILL_ROAD_BOOK WHERE isnull(billno,'')='" + BillNo.Replace("'", "''") + "'");
                // At most one product row is added, however many book rows match, and it takes
                // DeclTrnRel from the first of them.
                if (BookDTs.Rows.Count > 0)
                {
                    DataRow PdRow = BaseOp.AddRow(PdList, MySet.Tables[3], "", "", false);
                    PdRow["BILLID"] = RoadBillID;
                    PdRow["VoyageNo"] = RoadBillRow["VoyageNo"];
                    PdRow["sortno"] = 1;
                    PdRow["cuscode"] = Myrow["cuscode"];

                    if (MyDTs.Rows.Count > 0)
                    {
                        PdRow["cuscode"] = MyDTs.Rows[0]["cuscode"];
                    }

                    PdRow["billcur"] = Myrow["billcur"];
                    // A space is appended to the DeclTrnRel value; a NULL value becomes a single
                    // space.
                    PdRow["DeclTrnRel"] = BookDTs.Rows[0]["DeclTrnRel"].ToString() + " ";
                }

                RoadPdBinding.EndCurrentEdit();
            }
            #endregion
        }

        /// <summary>
        /// 载货清单删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_DelBill_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the confirmation returns Yes.
            if (BaseOp.Msg("确认要删除该载货清单吗", 2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removing index 0 once per original row empties both grids entirely, including
                // rows that belong to other bills, before the selected bill row itself is deleted.
                for (int i = TruckList.Rows.Count; i > 0; i--)
                {
                    TruckList.Rows.RemoveAt(0);
                }
                for (int i = PdList.Rows.Count; i > 0; i--)
                {
                    PdList.Rows.RemoveAt(0);
                }

                BaseOp.DeleteRow(MainList);
            }
        }


        /// <summary>
        /// 车辆添加
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_AddTruck_Click(object sender, EventArgs e)
        {
            // Truck rows can be added only when at least one bill exists, because the new row
            // copies VoyageNo from the current bill row.
            if (MainList.Rows.Count > 0)
            {
                // Read before AddRow so it indexes the appended row, which is then made current
                // and its truck number editor focused.
                int MyRow = TruckList.Rows.Count;
                
                DataRow TruckRow = BaseOp.AddRow(TruckList, MySet.Tables[2], "", "", false);
                TruckRow["BILLID"] = RoadBillID;
                TruckRow["VoyageNo"] = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem)["VoyageNo"];

                TruckList.CurrentCell = TruckList[0, MyRow];
                this.ActiveControl = this.truckno;
            }
        }

        /// <summary>
        /// 车辆删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_DelTruck_Click(object sender, EventArgs e)
        {
            // Deletes through the shared helper; which truck row goes is left to BaseOp.DeleteRow.
            BaseOp.DeleteRow(TruckList);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_AddPd_Click(object sender, EventArgs e)
        {
            // Mirrors the truck add: it needs a current bill row to copy VoyageNo from, but the
            // new row goes into table 3 and the product grid.
            if (MainList.Rows.Count > 0)
            {
                int MyRow = PdList.Rows.Count;

                DataRow TruckRow = BaseOp.AddRow(PdList, MySet.Tables[3], "", "", false);
                TruckRow["BILLID"] = RoadBillID;
                TruckRow["VoyageNo"] = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem)["VoyageNo"];

                // Makes the new row current and focuses the sort number editor so it can be filled
                // in at once.
                PdList.CurrentCell = PdList[0, MyRow];
                this.ActiveControl = this.sortno;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            // Removes a product row through the same helper used for bills and trucks.
            BaseOp.DeleteRow(PdList);
        }
    }
}
