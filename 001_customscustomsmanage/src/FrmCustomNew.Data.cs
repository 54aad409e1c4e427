using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmCustomNew : FrmBase
    {
        /// <summary>A new declaration of the list arg_type (customstypeid), titled CusTitle; print, confirm and report wait for its first save.</summary>
        private void Insertrow(string arg_type)
        {
            MySet = Logic.InsertRow(arg_type);
            MySet.Tables[0].Rows[0]["customstype"] = CusTitle;
            MySet.Tables[0].Rows[0]["isRead"] = "0";    // unread, as the lists count it
            MySet.Tables[0].Rows[0]["declarationdate"] = DateTime.Now.ToString("yyyy-MM-dd");
            ShowData();
            BtnEnbled(false);
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Topdf.Enabled = false;
        }

        /// <summary>Loads a declaration; with arg_copy it becomes a new one (Logic.SaveAs), written by the next save.</summary>
        private void RetrieveRow(long arg_customsid, bool arg_copy)
        {
            MySet = Logic.RetrieveRow(arg_customsid);
            CusTitle = MySet.Tables[0].Rows[0]["customstype"].ToString();
            if (arg_copy)
            {
                Logic.SaveAs(MySet);
            }
            ShowData();
            if (arg_copy)
            {
                DataChanged = true;
                BtnEnbled(false);
                Btn_Approve.Enabled = false;
                Btn_Report.Enabled = false;
                Btn_Topdf.Enabled = false;
            }
        }

        /// <summary>Binds the form to MySet and shows it as its kind (export titles hold 出).</summary>
        private void ShowData()
        {
            Customsid = Convert.ToInt64(MySet.Tables[0].Rows[0]["customsid"]);
            isInOut = CusTitle.Contains("出") ? "0" : "1";
            MainList.DataSource = MySet.Tables[1];
            JzxList.DataSource = MySet.Tables[2];
            AssistbillList.DataSource = MySet.Tables[3];
            DecCopLimit = MySet.Tables[4];
            EcoRelation = MySet.Tables[6];
            DecGoodsLimitVin = MySet.Tables[8];
            DataBings();
            SetSelectors();
            ShowLblText();
            ShowColText();
            ShowSum();
            CreateToolStripMenuItem();
            Cks_History.Checked = BaseOp.ReadIniData("Customs", "ShowHistoryList", "0") == "1";
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
            MySet.Tables[2].ColumnChanged += TruckColumnChanged;
            MySet.Tables[3].ColumnChanged += BillColumnChanged;
            for (int i = 0; i < 4; i++)
            {
                MySet.Tables[i].ColumnChanged += (table, e) => BaseOp.ShowChangedValue(BindingContext[table], e);
            }
            isAuditing();
        }

        /// <summary>The grids start on their first row, as on .NET (Mono's start on none).</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            foreach (DataGridView grid in new DataGridView[] { MainList, JzxList, AssistbillList })
            {
                if (grid.CurrentRow == null && grid.Rows.Count > 0)
                {
                    foreach (DataGridViewColumn col in grid.Columns)
                    {
                        if (col.Visible)
                        {
                            grid.CurrentCell = grid[col.Index, 0];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>The code tables of the selectors whose choice fills other fields.</summary>
        private void SetSelectors()
        {
            client_name.Dt = BaseOp.GetDt("select client_no as code, client_name as name, client_ename as ename, coucode, ifrdelivery, ifrelativetr, agentcode_scc, agentcode, agentname from client");
            client_name.SetColName = "name";
            DataTable company = BaseOp.GetDt("select client_no as code, client_name as name, client_ename as ename, coucode from client");
            foreach (MyComTextBox box in new MyComTextBox[] { TradeCoScc, OwnerCodeScc, AgentCodeScc })
            {
                box.Dt = company;
                box.SetColName = "code";
            }
            currency.Dt = Codes(CodeAlias.CustomsFirmCurrency);
            destination.Dt = Codes(CodeAlias.CustomsCountryCode_text);
            bargainon.Dt = Codes("成交方式代码表");
            impose.Dt = Codes("征免方式代码表");
            foreach (MyComTextBox box in new MyComTextBox[] { carryfeesigo, protectfeesigo, sundryfeesigo })
            {
                box.Dt = Codes("运保杂费标记");
            }
            orgname.Dt = Codes("关区代码-关别自编码");
            Txtassistcodename.Dt = BaseOp.GetDt("select code as prcode, name, code as codets from codecollect where codetype = @t", "@t", "随附单证代码表");
            Txtassistcodename.SetColName = "name";
        }

        /// <summary>A code type as the selectors read it: code, name, and the code again as codets.</summary>
        private static DataTable Codes(string codetype)
        {
            return BaseOp.GetDt("select code, name, code as codets from codecollect where codetype = @t", "@t", codetype);
        }

        private void BtnEnbled(bool arg_bool)
        {
            btn_saveas.Enabled = arg_bool;
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }

        /// <summary>A confirmed declaration (isconfirm "1") can only be looked at.</summary>
        private void isAuditing()
        {
            if (MySet.Tables[0].Rows[0]["isconfirm"].ToString() != "1")
            {
                return;
            }
            SetReadOnly(this);
            btn_save.Enabled = false;
            Btn_OnlySave.Enabled = false;
            Btn_Approve.Enabled = false;
            foreach (Control btn in new Control[] { Btn_AddPd, Btn_InsertPd, Btn_CopyPd, Btn_DelPd, Btn_SelectPd, Btn_MoveUp, Btn_MoveDown, Btn_DelYouhui,
                Btn_TruckAdd, Btn_TruckInser, Btn_TruckDel, Btn_CopyTruckno, Btn_CodeAdd, Btn_CodeInsert, Btn_CodeDel, Btn_CopyBill })
            {
                btn.Enabled = false;
            }
        }

        private static void SetReadOnly(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is TextBox)
                {
                    ((TextBox)ctl).ReadOnly = true;
                    ctl.BackColor = Color.Gainsboro;
                }
                SetReadOnly(ctl);
            }
        }

        /// <summary>Numbers the goods lines 1, 2 ... as the grid shows them.</summary>
        private void SetSortNo()
        {
            Renumber(MainList);
        }

        /// <summary>Numbers the containers 1, 2 ... as the grid shows them.</summary>
        private void GetSortTruckNo()
        {
            Renumber(JzxList);
        }

        private static void Renumber(DataGridView grid)
        {
            DataRow[] rows = new DataRow[grid.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = ((DataRowView)grid.Rows[i].DataBoundItem).Row;
            }
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i]["sortno"].ToString() != (i + 1).ToString())
                {
                    rows[i]["sortno"] = i + 1;
                }
            }
        }

        private void DelCustomsdetail()
        {
            BaseOp.DeleteRow(MainList);
            SetSortNo();
        }

        private void DelCustomstruck()
        {
            BaseOp.DeleteRow(JzxList);
            GetSortTruckNo();
        }

        private void DelCustomsbill()
        {
            BaseOp.DeleteRow(AssistbillList);
        }

        /// <summary>插入集装箱 before the current one, with the defaults of 新增 (20GP).</summary>
        private void InsertCustomstruck()
        {
            DataRow row = BaseOp.AddRow(JzxList, MySet.Tables[2], "declare_id", "no", true, true);
            row["declare_id"] = Customsid;
            row["containertype"] = "1";
            row["containerspec"] = "22G1";
            row["packagetype"] = "CT";
            row["packagenum"] = 0;
            row["containerweight"] = 0;
            GetSortTruckNo();
            ActiveControl = Txttruckno;
        }

        /// <summary>插入随附单证 before the current one.</summary>
        private void InsertCustomsbill()
        {
            DataRow row = BaseOp.AddRow(AssistbillList, MySet.Tables[3], "declare_id", "no", true, true);
            row["declare_id"] = Customsid;
            row["othdoumark"] = 0;
            ActiveControl = Txtassistcodename;
        }

        /// <summary>The units' 海关统一编码 (unified social credit codes), where given, have 18 characters.</summary>
        private bool Becom18Code()
        {
            foreach (MyComTextBox box in new MyComTextBox[] { TradeCoScc, OwnerCodeScc, AgentCodeScc })
            {
                if (box.Text.Trim() != "" && box.Text.Trim().Length != 18)
                {
                    BaseOp.Msg("海关统一编码必须是18位!");
                    ActiveControl = box;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The fees the terms of the deal (isincludecode) leave to declare: CIF (1) neither freight nor insurance, C&amp;F (2)
        /// no freight; the others both. A fee not to declare is emptied and locked.
        /// </summary>
        private void SetZaFee()
        {
            string code = MySet.Tables[0].Rows[0]["isincludecode"].ToString();
            LockFee(carryfee, carryfeecur, carryfeesigo, code == "1" || code == "2");
            LockFee(protectfee, protectfeecur, protectfeesigo, code == "1");
            CustomsBinding.EndCurrentEdit();
        }

        private static void LockFee(MyComTextBox fee, MyComTextBox cur, MyComTextBox sigo, bool locked)
        {
            foreach (MyComTextBox box in new MyComTextBox[] { fee, cur, sigo })
            {
                if (locked)
                {
                    box.Text = "";
                }
                box.ReadOnly = locked;
                box.BackColor = locked ? Color.FromArgb(224, 224, 224) : SystemColors.Window;
            }
        }

        /// <summary>The spec field shows that it is being edited, as the other fields do.</summary>
        private void SetSpec()
        {
            if (!spec.ReadOnly)
            {
                spec.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>选择商品: the goods picked in FrmSelectGoods fill the line arg_row and the lines after it.</summary>
        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex, bool is_history)
        {
            using (FrmSelectGoods frmSelect = new FrmSelectGoods(Subtype, "", is_history))
            {
                if (frmSelect.ShowDialog(this) == DialogResult.OK)
                {
                    int rows = Logic.AddGoods(MySet.Tables[1], arg_row, Customsid, arg_rowindex, frmSelect.SelectRow, Subtype, is_history);
                    if (rows > 0)
                    {
                        MainList.CurrentCell = MainList[MainList.CurrentCell == null ? 0 : MainList.CurrentCell.ColumnIndex, Math.Min(arg_rowindex + rows - 1, MainList.Rows.Count - 1)];
                    }
                    CustomsDetailBinding.EndCurrentEdit();
                }
            }
        }
    }
}
