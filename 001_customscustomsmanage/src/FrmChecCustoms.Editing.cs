/*
 * Drives the customs declaration edit form. Loading relabels the form for export or import and
 * locks the header when the record is audited. It then subscribes to column changes on MySet,
 * whose table 0 holds a single header row and table 1 the detail rows shown in MainList. Saving
 * checks the header controls and every detail row, rolls the detail totals into header row 0,
 * assigns a bill number if none exists, and passes MySet to Logic.SaveData; button states reset
 * only on success. Save-as re-marks all rows of tables 0 to 3 as added under fresh ids, so the
 * next save inserts a copy. Any header edit raises MainColumnChanged, which disables actions that
 * need saved data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobaVariable;
using customs_bll;
using MyControls;

namespace customs.customsmanage {
	public partial class FrmChecCustoms : FrmBase {
		private void FrmJob_Load(object sender, EventArgs e) {
            this .SetAutoSize (this );
            // When isSp is "1", the approve button is hidden for this whole session of the form.
            if (GlobaVariable.Var.isSp == "1")
            {
                Btn_Approve.Visible = false;
            }
			Lbl_Back.Text=CusTitle;
            // Only Stype "E" counts as export; any other value is treated as import and gets the
            // import labels and title.
            if (Stype == "E")
            {
                this.Text = "出口报关";
            }
            else
            {
                Lbl_arrive.Text = "提运单号";
                Lbl_port.Text = "指运港";
                this.Text = "进口报关";
            }
			isAuditing();
			CreateToolStripMenuItem();
			SelectCs();
			this.ActiveControl=customstype;
			// The handlers are attached only after the setup calls above, so table changes made
			// before this point do not raise DataChanged or disable buttons.
			MySet.Tables[0].ColumnChanged+=new DataColumnChangeEventHandler(MainColumnChanged);
			MySet.Tables[1].ColumnChanged+=new DataColumnChangeEventHandler(DetailColumnChanged);
            // Reads Rows[0] directly, so the header table must already hold its row when the form
            // loads.
            string markFlag = MySet.Tables[0].Rows[0]["markFlag"].ToString();
            if (markFlag == "手册编号" || markFlag == "账册编号")
            {
                ClyMarkcd.ReadOnly = true;
            }
            //历史数据
            string isHis = BaseOp.ReadIniData("Data", "isHisData", "");
            if (isHis == "1")
            {
                Cks_History.Checked = true;
            }
            //单价不能录入
            _PrcNotInput = BaseOp.ReadIniData("Data", "prcNotInput", "");
            if (_PrcNotInput == "1")
            {
                prc.ReadOnly = true;
                prc.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            }
        }
        #region 状态判断
		void isAuditing() {
			// An op_flag of "0" puts the form in the locked, audited state; every other value
			// leaves it editable.
			string status=MySet.Tables[0].Rows[0]["op_flag"].ToString();
            if (status == "0")
            {
				// Walks only the direct children of MainPanel, so text boxes nested in inner
				// containers stay editable.
				foreach (Control c in MainPanel.Controls) {
					if (c is TextBox) {
						TextBox t = c as TextBox;
						t.ReadOnly=true;
						t.BackColor=Color.Gainsboro;
					}
				}
				BtnEnbled(false);
                // These individual settings come after BtnEnbled(false), so new, print and report
                // end up enabled and the editing buttons disabled whatever BtnEnbled did.
                btn_newgon.Enabled = true;
				btn_save.Enabled=false;
				Btn_InsertPd.Enabled=false;
				Btn_AddPd.Enabled=false;
                Cks_History.Enabled = false;
                Btn_CopyPd.Enabled = false;
                Btn_SelectPd.Enabled = false;
				Btn_DelPd.Enabled=false;
				Btn_MoveDown.Enabled=false;
				Btn_MoveUp.Enabled=false;
				Btn_Print.Enabled=true;
				Btn_Report.Enabled=true;
			}
		}
        #endregion
        #region 增加表体显示行
        void Btn_Add_Click(object sender, EventArgs e) {
			Insertrow(Stype);
		}
        #endregion
        #region 检查必须录入项
        bool MustInput() {
            // Checks six fields in a fixed order; the first empty one shows its message, takes
            // focus and returns false, so later fields are not checked.
            if (port.Text == "")
            {
                BaseOp.Msg("请填写启运国/起运港");
                this.ActiveControl = port;
                return false;
            }
            if (carrybillno.Text == "")
            {
                BaseOp.Msg("请填写提单号");
                this.ActiveControl = carrybillno;
                return false;
            }
            if (consigner_no.Text == "")
            {
                BaseOp.Msg("请填报送货户");
                this.ActiveControl = consigner_no;
                return false;
            }
            if (tradeunit_no.Text == "")
            {
                BaseOp.Msg("请填写生产厂家");
                this.ActiveControl = tradeunit_no;
                return false;
            }
            if (consignee_no.Text == "")
            {
                BaseOp.Msg("请填写收获单位");
                this.ActiveControl = consignee_no;
                return false;
            }
            if (trademethod.Text == "")
            {
                BaseOp.Msg("请填写贸易方式");
                this.ActiveControl = trademethod;
                return false;
            }
            return true;
        }
        #endregion
        #region 保存
        void Btn_Save_Click(object sender, EventArgs e) {
            int i;
            double AmtSum = 0, BillSum=0;
            // Moving focus away lets the control being edited finish its edit, and the two
            // EndCurrentEdit calls then commit pending values to the DataRows before they are
            // read.
            tybm.Focus();
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();
            // Validation stops at the first empty required control, focuses it and returns without
            // saving, so only one message shows per click.
            if (customstype.Text == "")
            {
                BaseOp.Msg("请选择报关类型");
                this.ActiveControl = customstype;
                return;
            }
            if (client_name.Text == "")
            {
                BaseOp.Msg("请选择合同公司");
                this.ActiveControl = client_name;
                return;
            }
            if (BondinvttypeCd.Text == "")
            {
                BaseOp.Msg("请选择清关方式");
                this.ActiveControl = BondinvttypeCd;
                return;
            }
            if (filingno.Text == "")
            {
                BaseOp.Msg("请录入合同备案编号");
                this.ActiveControl = filingno;
                return;
            }
            if (tradeunit_no.Text == "")
            {
                BaseOp.Msg("请录入生产厂家信息");
                this.ActiveControl = tradeunit_no;
                return;
            }
            if (consigner_no.Text == "")
            {
                BaseOp.Msg("请录入报送货户信息");
                this.ActiveControl = consigner_no;
                return;
            }
            if (consignee_no.Text == "")
            {
                BaseOp.Msg("请录入收获单位信息");
                this.ActiveControl = consignee_no;
                return;
            }
            if (MtpckendprdTypeCd.Text=="")
            {
                BaseOp.Msg("请选择监管模式");
                this.ActiveControl = MtpckendprdTypeCd;
                return;
            }
            if (trademethod.Text == "")
            {
                BaseOp.Msg("请选择贸易方式");
                this.ActiveControl = trademethod;
                return;
            }
            if (conveyance.Text == "")
            {
                BaseOp.Msg("请录入运输方式");
                this.ActiveControl = conveyance;
                return;
            }
            if (port.Text == "")
            {
                BaseOp.Msg("请录入启运国/起运港");
                this.ActiveControl = port;
                return;
            }
            if (carrybillno.Text == "")
            {
                BaseOp.Msg("请录入提单号");
                this.ActiveControl = carrybillno;
                return;
            }
            if (arrive.Text == "")
            {
                BaseOp.Msg("请录入提运单号");
                this.ActiveControl = arrive;
                return;
            }
            if (DclcusFlag.Text == "")
            {
                BaseOp.Msg("请选择申报类型");
                this.ActiveControl = DclcusFlag;
                return;
            }
            // A declaration flag of "0" also requires the two declaration-type fields; other flag
            // values skip them.
            if (DclcusFlag.Text == "0")
            {
                if (DclcusTypeCd.Text == "")
                {
                    BaseOp.Msg("请选择报关类型");
                    this.ActiveControl = DclcusTypeCd;
                    return;
                }
                if (DecType.Text == "")
                {
                    BaseOp.Msg("请选择进,出口类型");
                    this.ActiveControl = DecType;
                    return;
                }
            }
            if (MainList.Rows.Count > 0) {
                // Each detail row must have a goods code of exactly 10 characters, a name, a spec
                // and a non-zero total. A 9-character code or a DBNull total (read as 0) stops the
                // save at that row.
                for (i = 0; i < MainList.Rows.Count; i++) {
                    string goods_code = MainList["goods_code", i].Value.ToString();
                    if (goods_code == "")
                    {
                        BaseOp.Msg("请录入第" + (i + 1) + "行料件");
                        MainList.CurrentCell = MainList["goods_code", i];
                        this.ActiveControl = goodno;
                        return;
                    }
                    else if (goods_code.Length != 10)
                    {
                        BaseOp.Msg("第" + (i + 1) + "行料件编码长度不符");
                        MainList.CurrentCell = MainList["goods_code", i];
                        this.ActiveControl = goodno;
                        return;
                    }
                    string goods_name = MainList["goods_name", i].Value.ToString();
                    if (goods_name == "")
                    {
                        BaseOp.Msg("请录入第" + (i+1) + "行料件描述");
                        MainList.CurrentCell = MainList["goods_name", i];
                        this.ActiveControl = goodname;
                        return;
                    }
                    string spec_mdl = MainList["spec_mdl", i].Value.ToString();
                    if (spec_mdl == "")
                    {
                        BaseOp.Msg("请录入第" + (i+1) + "行规格描述");
                        MainList.CurrentCell = MainList["spec_mdl", i];
                        this.ActiveControl = spec;
                        return;
                    }
                    double tot_val = MainList["tot_val", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["tot_val", i].Value);
                    if (tot_val == 0)
                    {
                        BaseOp.Msg("请录入第" + (i+1) + "行总价");
                        MainList.CurrentCell = MainList["tot_val", i];
                        this.ActiveControl = amt;
                        return;
                    }
                    AmtSum = AmtSum + tot_val;
                    // Empty bill quantities are skipped, not summed.
                    if (MainList["bill_nbr", i].Value.ToString() != "")
                    {
                        double BillNbr = MainList["bill_nbr", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["bill_nbr", i].Value);
                        BillSum = BillSum + BillNbr;
                    }
                }
                // Header totals mix first-row values and sums. With totals 100 and 50 and bill
                // quantities 3 and 4, amt is 150 and net_wt is 7, while gross_wt and total are 3,
                // taken from row 0.
                MySet.Tables[0].Rows[0]["ctrl_no"] = MainList["goods_name", 0].Value;
                MySet.Tables[0].Rows[0]["gross_wt"] = MainList["bill_nbr", 0].Value;
                MySet.Tables[0].Rows[0]["total"] = MainList["bill_nbr", 0].Value;
                MySet.Tables[0].Rows[0]["amt"] = AmtSum;
                MySet.Tables[0].Rows[0]["net_wt"] = BillSum;
            }
            else
            {
                // A declaration with no detail rows is never saved.
                BaseOp.Msg("没有表体信息");
                this.ActiveControl = goodno;
                return;
            }
            string Bl_num = MySet.Tables[0].Rows[0]["bl_num"].ToString();
            // A bill number is requested only while bl_num is empty, so resaving keeps the
            // existing number. Export uses "E" and every other type uses "M".
            if (Bl_num == "")
            {
                CallService encode = new CallService();
                if (Stype == "E")
                {
                    MySet.Tables[0].Rows[0]["bl_num"] = encode.GetBillNo("E");
                }
                else
                {
                    MySet.Tables[0].Rows[0]["bl_num"] = encode.GetBillNo("M");
                }
                
            }
            // good_total is the grid row count, which includes rows of any value checked above.
            MySet.Tables[0].Rows[0]["good_total"] = MainList.Rows.Count;

            SumPdInfo();
            // A negative result is treated as failure; zero or any positive value counts as
            // success.
            int rntInt = Logic.SaveData(MySet);
            if (rntInt >= 0)
            {
                BaseOp.OpenSaved();
                string Op_id = MySet.Tables[0].Rows[0]["op_id"].ToString();
                string Ex_id=MySet.Tables[0].Rows[0]["ex_id"].ToString();
                // UpdateBussID runs only when ex_id is a non-empty string. A copy from save-as
                // carries 0, which is non-empty, so it still runs.
                if (Ex_id != "")
                {
                    Logic.UpdateBussID(Op_id, Ex_id);
                }
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "op_id");
                }
            }
            else
            {
                BaseOp.Msg("保存时出错");
                return;
            }
            // These lines run only after a successful save.
            DataChanged = false;
            // Re-enables the actions that MainColumnChanged disables while edits are pending.
            btn_newgon.Enabled = true;
            btn_save.Enabled = true;
            Btn_Approve.Enabled = true;
            Btn_Report.Enabled = true;
            btn_saveas.Enabled = true;
            Btn_Print.Enabled = true;
        }
        #endregion
        #region 另存新拷贝没有保存的单证数据
        void Btn_SaveAs_Click(object sender, EventArgs e) {
			// One new id serves as the key of the copied header and as the parent key for every
			// copied detail row.
			long opid=BaseOp.GetTableId("VIK");
			DateTime CreateDate=BaseOp.GetServerDateTime();
			DataChanged=true;
			// SetAdded makes the next SaveData insert the row instead of updating it. It is called
			// before the column writes so the row stays in the Added state.
			MySet.Tables[0].Rows[0].SetAdded();
			// These writes raise MainColumnChanged, which disables save-as, new, approve, report
			// and print until the copy is saved.
			MySet.Tables[0].Rows[0]["infNoid"]=opid;
			MySet.Tables[0].Rows[0]["infNo"]="";
			// Clearing bl_num makes the next save request a fresh bill number for the copy.
			MySet.Tables[0].Rows[0]["bl_num"]="";
			MySet.Tables[0].Rows[0]["ex_id"]=0;
			MySet.Tables[0].Rows[0]["op_id"]=GlobaVariable.Var.Username;
			MySet.Tables[0].Rows[0]["usrId"]=GlobaVariable.Var.Userid;
			MySet.Tables[0].Rows[0]["TimeStamp"]=CreateDate.ToString("yyyy-MM-dd HH:mm:ss");
			DataBinds();
			// Tables 1 to 3 get the same treatment: each row gets its own new OpSid, is
			// re-parented to the new header id and is stamped "RG0". Each of these rows makes a
			// separate id request.
			foreach (DataRow Dr in MySet.Tables[1].Rows) {
				long OpSid=BaseOp.GetTableId("VIK");
				Dr.SetAdded();
				Dr["OpSid"]=OpSid;
				Dr["infNoid"]=opid;
				Dr["tableName"]="RG0";
			}
			foreach (DataRow Dr in MySet.Tables[2].Rows) {
				long OpSid=BaseOp.GetTableId("VIK");
				Dr.SetAdded();
				Dr["OpSid"]=OpSid;
				Dr["infNoid"]=opid;
				Dr["tableName"]="RG0";
			}
			foreach (DataRow Dr in MySet.Tables[3].Rows) {
				long OpSid=BaseOp.GetTableId("VIK");
				Dr.SetAdded();
				Dr["OpSid"]=OpSid;
				Dr["infNoid"]=opid;
				Dr["tableName"]="RG0";
			}
			CustomsBinding.EndCurrentEdit();
			CustomsDetailBinding.EndCurrentEdit();
			// Printing stays off until the copy has been saved; the successful save path turns it
			// back on.
			Btn_Print.Enabled=false;
			btn_save.Enabled=true;
		}
        #endregion
        #region 主体数据发生改变
        void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself before EndCurrentEdit, which can push values into table
            // 0 and raise ColumnChanged again. Without this the handler would re-enter itself. It
            // reattaches at the end so later edits are still tracked.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(MainColumnChanged);
            DataChanged = true;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Print.Enabled = false;
            CustomsBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
        }
        #endregion
    }
}
