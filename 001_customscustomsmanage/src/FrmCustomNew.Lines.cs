/*
 * Event handlers for a customs declaration form. The single header row (MySet.Tables[0].Rows[0])
 * owns three child tables: goods lines in Tables[1] shown in MainList, containers in Tables[2]
 * shown in JzxList, and attached documents in Tables[3] shown in AssistbillList. Party selectors
 * copy code, name, English name and country from the chosen row into header columns, then call
 * CustomsBinding.EndCurrentEdit so bound controls see them. Goods-line handlers add rows through
 * BaseOp.AddRow and then call SetSortNo and ShowSum to renumber and retotal. The print menu packs
 * four report fields into each item's Tag, which the click handler splits apart again.
 */
using customs_bll;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
namespace customs.customsmanage
{
    public partial class FrmCustomNew : FrmBase
    {
        #region 按钮及右键菜单

        /// <summary>
        /// Copies the current goods line into a new one. DetailColumnChanged is detached for the
        /// whole method so the column-by-column copy does not fire it once per column; it is
        /// reattached at the end in both branches.
        /// </summary>
        private void Btn_CopyPd_Click(object sender, EventArgs e)
        {
            //临时取消物品编号更新后改变必填项颜色的事件
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            if (MainList.Rows.Count > 0)
            {
                // The copy source is the row bound to the grid's current row, taken before AddRow
                // adds the new row.
                DataRow DataNewItem = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                int declare_id = int.Parse(MySet.Tables[0].Rows[0]["declare_id"].ToString());
                DataRow newrow = BaseOp.AddRow(MainList, MySet.Tables[1], "emsno", "no");
                // The "no" value that AddRow gave the new row is saved here because the loop below
                // overwrites every column, "no" included, with the source values. It is restored
                // afterwards, and declare_id is forced back to the header's value.
                int no = int.Parse(newrow["no"].ToString());
                foreach (DataColumn c in MySet.Tables[1].Columns)
                {
                    newrow[c.ColumnName] = DataNewItem[c.ColumnName];
                }
                newrow["declare_id"] = declare_id;
                newrow["no"] = no;
                // Renumbers sortno across all lines and refreshes the totals, since the copy also
                // carried over the source's sortno.
                SetSortNo();
                ShowSum();
                CustomsDetailBinding.EndCurrentEdit();
                this.ActiveControl = goodno;
            }
            else
            {
                // With no lines there is no current row to copy, so the user is only told to add
                // one first.
                BaseOp.Msg(StaticPhrase.ADDSPECIALDATAFIRST);
            }
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }

        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            if (BaseOp.Msg(StaticPhrase.DELETEFORM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Runs only after a Yes to the confirmation. The totals are recomputed afterwards
                // because the deleted line no longer counts.
                DelCustomsdetail();
                ShowSum();
            }
        }

        private void Btn_MoveUp_Click(object sender, EventArgs e)
        {
            // Sorting the view by sortno makes the grid order follow the same column that
            // BaseOp.MoveUp is given, so moving a row and its displayed position stay consistent.
            MySet.Tables[1].DefaultView.Sort = "sortno";
            BaseOp.MoveUp(MainList, "sortno");
        }

        private void Btn_MoveDown_Click(object sender, EventArgs e)
        {
            MySet.Tables[1].DefaultView.Sort = "sortno";
            BaseOp.MoveDown(MainList, "sortno");
        }

        #endregion 按钮及右键菜单




        /// <summary>
        /// Client name and code are always copied. If ifrdelivery equals StaticPhrase.ONE, the
        /// client also becomes the trade party; if ifrelativetr equals ONE, it also becomes the
        /// owner. For example, with both flags set, the client, trade and owner codes all get the
        /// same e.Row["code"].
        /// </summary>
        private void client_name_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["client_name"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["client_code"] = e.Row["code"];
            string shr = e.Row["ifrdelivery"].ToString();
            if (shr == StaticPhrase.ONE)
            {
                MySet.Tables[0].Rows[0]["trade_code"] = e.Row["code"];
                MySet.Tables[0].Rows[0]["trade_name"] = e.Row["name"];
                MySet.Tables[0].Rows[0]["trade_enname"] = e.Row["ename"];
                MySet.Tables[0].Rows[0]["trade_country"] = e.Row["coucode"];
            }
            string skq = e.Row["ifrelativetr"].ToString();
            if (skq == StaticPhrase.ONE)
            {
                MySet.Tables[0].Rows[0]["owner_code"] = e.Row["code"];
                MySet.Tables[0].Rows[0]["owner_name"] = e.Row["name"];
                MySet.Tables[0].Rows[0]["owner_enname"] = e.Row["ename"];
                MySet.Tables[0].Rows[0]["owner_country"] = e.Row["coucode"];
            }
            // The agent columns are copied from the client row's own agent fields, whatever the
            // two flags above are.
            MySet.Tables[0].Rows[0]["agentcode_scc"] = e.Row["agentcode_scc"];
            MySet.Tables[0].Rows[0]["agentcode"] = e.Row["agentcode"];
            MySet.Tables[0].Rows[0]["agentname"] = e.Row["agentname"];
            // Commits the pending edit on the header binding so controls bound to the changed
            // columns refresh.
            CustomsBinding.EndCurrentEdit();
        }

        private void TradeCoScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Fills all four trade-party header columns from the selected row. This is the same
            // mapping the client selector uses when ifrdelivery is ONE.
            MySet.Tables[0].Rows[0]["trade_code"] = e.Row["code"];
            MySet.Tables[0].Rows[0]["trade_name"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["trade_enname"] = e.Row["ename"];
            MySet.Tables[0].Rows[0]["trade_country"] = e.Row["coucode"];
            CustomsBinding.EndCurrentEdit();
        }

        private void OwnerCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Fills the four owner columns from the selected row, as the client selector does when
            // ifrelativetr is ONE.
            MySet.Tables[0].Rows[0]["owner_code"] = e.Row["code"];
            MySet.Tables[0].Rows[0]["owner_name"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["owner_enname"] = e.Row["ename"];
            MySet.Tables[0].Rows[0]["owner_country"] = e.Row["coucode"];
            CustomsBinding.EndCurrentEdit();
        }

        private void AgentCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Here the agent columns take the selected row's plain code/name/ename/coucode, unlike
            // the client selector, which reads its agentcode* fields.
            MySet.Tables[0].Rows[0]["agentcode"] = e.Row["code"];
            MySet.Tables[0].Rows[0]["agentname"] = e.Row["name"];
            MySet.Tables[0].Rows[0]["agentenname"] = e.Row["ename"];
            MySet.Tables[0].Rows[0]["agentcountry"] = e.Row["coucode"];
            CustomsBinding.EndCurrentEdit();
        }

        private void orgname_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Only code and name are kept for the transport organisation.
            MySet.Tables[0].Rows[0]["trans_org_code"] = e.Row["code"];
            MySet.Tables[0].Rows[0]["trans_org_name"] = e.Row["name"];
            CustomsBinding.EndCurrentEdit();
        }



        #region 清单、随附单据、集装箱



        /// <summary>
        /// 插入商品记录
        /// </summary>
        private void Btn_InsertPd_Click(object sender, System.EventArgs e)
        {
            // The current row's index (the count where there is none) is the index the new row gets
            // (AddRow inserts before it). It is used below to move the current cell onto that row.
            int rowindex = MainList.CurrentRow == null ? MainList.Rows.Count : MainList.CurrentRow.Index;
            // Parsed as an integer, so the header must already hold a numeric declare_id;
            // otherwise int.Parse throws before any row is added.
            int declare_id = int.Parse(MySet.Tables[0].Rows[0]["declare_id"].ToString());
            string country = "";
            string repeatCustoms = "";
            string effective_date = MySet.Tables[0].Rows[0]["effective_date"].ToString();
            // The default origin country is set only for the first line, and only when
            // effective_date matches one of the two literal strings exactly. Any other date leaves
            // it empty.
            if (MainList.Rows.Count == 0)
            {
                //1.进口，新建：FW原产国为欧盟原产国，非FW原产国为欧盟启运国;2.出口国默认取抬头的启运国
                if (effective_date == "2015-01-01")
                {
                    country = PhrasesOp.StrEUCountry;       //欧盟
                }
                if (effective_date == "2016-07-01")
                {
                    // The stored value is this pattern text itself, not a single country code.
                    country = @"^(RU-|RUS-)";
                }
            }
            else
            {
                //2.进口，选中置沓：取本行的原产国;出口，选中置沓：取本行的启运国
                country = MainList[DETORIGINCOUNTRY, MainList.CurrentRow.Index].Value.ToString();
                // A further line inherits both the origin country and the repeat-customs value
                // from the currently selected line.
                repeatCustoms = MainList[DETREPEATCUSTOMS, MainList.CurrentRow.Index].Value.ToString();
            }

            DataRow DataChildItem = BaseOp.AddRow(MainList, MySet.Tables[1], "emsno", "no", false, true);
            DataChildItem["declare_id"] = declare_id;
            // The row count is only a provisional sortno; SetSortNo below renumbers all lines.
            DataChildItem["sortno"] = MainList.Rows.Count;
            DataChildItem["goodsqty"] = 1;

            DataChildItem["detorigincountry"] = country;
            DataChildItem[DETREPEATCUSTOMS] = repeatCustoms;

            customs_bll.GetDefaultData dft = new customs_bll.GetDefaultData();
            // Fills further default columns of the new row according to the import/export
            // direction in isInOut.
            dft.GetDetailData(isInOut, DataChildItem);
            SetSortNo();

            CustomsDetailBinding.EndCurrentEdit();

            MainList.CurrentCell = MainList[0, rowindex];
            this.ActiveControl = goodname;
        }

        //插入随附单证
        private void Btn_CodeAdd_Click(object sender, EventArgs e)
        {
            string declare_id = MySet.Tables[0].Rows[0]["declare_id"].ToString();
            // The attached document row is keyed by declare_id and numbered in "no" by AddRow,
            // then linked to the header's declare_id.
            DataRow DatachildItem = BaseOp.AddRow(AssistbillList, MySet.Tables[3], "declare_id", "no");
            DatachildItem["declare_id"] = declare_id;
            DatachildItem["othdoumark"] = 0;
            this.ActiveControl = Txtassistcodename;
        }

        private void Btn_CodeInsert_Click(object sender, EventArgs e)
        {
            //插入随附单证
            InsertCustomsbill();
        }

        private void Btn_CodeDel_Click(object sender, EventArgs e)
        {
            if (BaseOp.Msg(StaticPhrase.DELETEFORM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DelCustomsbill();
            }
        }

        //插入集装箱
        private void Btn_TruckAdd_Click(object sender, EventArgs e)
        {
            string declare_id = MySet.Tables[0].Rows[0]["declare_id"].ToString();
            //插入拖车费用时，集装箱类型和规格默认20GP
            DataRow DatachildItem = BaseOp.AddRow(JzxList, MySet.Tables[2], "declare_id", "no");
            DatachildItem["declare_id"] = declare_id;
            DatachildItem["containertype"] = "1";
            DatachildItem["containerspec"] = "22G1";
            DatachildItem["packagetype"] = "CT";
            DatachildItem["packagenum"] = 0;
            DatachildItem["containerweight"] = 0;

            this.ActiveControl = Txttruckno;
            // Called after the row is added so the new container is included in the truck
            // numbering.
            GetSortTruckNo();
        }

        private void Btn_TruckInser_Click(object sender, EventArgs e)
        {
            InsertCustomstruck();
        }

        //需要检查是否拖车费用已经生成账单，已经生成账单的集装箱不能删除
        private void Btn_TruckDel_Click(object sender, EventArgs e)
        {
            // Without this check, JzxList.CurrentRow would be null when the grid is empty.
            if (JzxList.Rows.Count > 0)
            {
                if (BaseOp.Msg(StaticPhrase.DELETEFORM, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string truckno = JzxList["truckno", JzxList.CurrentRow.Index].Value.ToString();
                    // A positive result from isTruckFee for this truck number blocks the deletion
                    // and returns before DelCustomstruck runs.
                    int ret = Logic.isTruckFee(truckno);
                    if (ret > 0)
                    {
                        BaseOp.Msg("该集装箱费用已经计算账单，不能删除！");
                        return;
                    }
                    DelCustomstruck();
                }
            }
        }

        #endregion 清单、随附单据、集装箱

        #region 单归管理

        private void Btn_Default_Click(object sender, EventArgs e)
        {
            FrmDefaultData frm = new FrmDefaultData();
            // The defaults form is owned by this form and shown modelessly, so this form stays
            // usable.
            frm.Owner = this;
            frm.Show();
        }

        #endregion 单归管理




        #region 申报要素窗口

        private void spec_DoubleClick(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // When the goods number box is read-only, the line is left unchanged and no dialog
                // opens.
                if (goodno.ReadOnly == true)
                {
                    return;
                }
                DataRow DataChildItem = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                string hscode = DataChildItem["gcode"].ToString();
                string speci = DataChildItem["specifications"].ToString();
                string goodname = DataChildItem["gname"].ToString();
                string goodsno = DataChildItem["gmodel"].ToString();
                // Strips the fixed marker text, then keeps at most the last 10 characters. For
                // example, "AB1234567890" (12 characters) becomes "1234567890".
                goodsno = goodsno.Trim().Replace("报关单录入", "");
                if (goodsno.Length >= 10)
                {
                    goodsno = goodsno.Substring(goodsno.Length - 10);
                }
                //报关历史申报要素
                if (hscode != "")
                {
                    using (FrmDeclarekey f = new FrmDeclarekey(goodsno, goodname, hscode, speci))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            DataChildItem["specifications"] = f.Spec;
                        }
                    }
                }
                else
                {
                    GetWebData getdata = new GetWebData();
                    // Without an HS code, the goods number is looked up through GetWebData. The
                    // first returned row's hscode is written into gcode before the dialog opens,
                    // so it stays even if the dialog is cancelled.
                    DataTable tb = getdata.DataContent(goodsno);
                    if (tb != null)
                    {
                        DataRow row = tb.Rows[0];
                        hscode = row["hscode"].ToString();
                        DataChildItem["gcode"] = hscode;
                        using (FrmDeclarekey f = new FrmDeclarekey(goodsno, goodname, hscode, isInOut, true))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                DataChildItem["specifications"] = f.Spec;
                            }
                        }
                    }
                }
                // Commits the edit so the grid and bound boxes show the new gcode and
                // specifications.
                CustomsDetailBinding.EndCurrentEdit();
            }
        }

        #endregion 申报要素窗口

        //选择商品库商品
        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            //临时取消物品编号更新后改变必填项颜色的事件
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            // Guarantees a current row exists by inserting an empty line first, so the selected
            // goods have a row to fill.
            if (MainList.Rows.Count == 0)
            {
                Btn_InsertPd_Click(null, null);
            }

            int row_index = MainList.CurrentRow.Index;
            DataRow DetailItem = ((DataRowView)MainList.Rows[row_index].DataBoundItem).Row;
            // The history checkbox is passed through to SelectGoods along with the target row and
            // its index.
            this.SelectGoods(DetailItem, row_index, Cks_History.Checked);
            SetSortNo();
            ShowSum();
            //选择商品后重新生效
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }

        #region 打印报表菜单项

        private void CreateToolStripMenuItem()
        {
            // The menu is cleared before it is rebuilt, so calling this again does not duplicate
            // items.
            Btn_Print.DropDownItems.Clear();
            DataRow[] ret = null;
            // Only reports whose billtype matches this form's direction are listed, in sortno
            // order.
            if (isInOut == StaticPhrase.IE_I)
            {
                ret = GlobaVariable.Var.BillReport.Select("billtype='I'", "sortno");
            }
            else
            {
                ret = GlobaVariable.Var.BillReport.Select("billtype='E'", "sortno");
            }
            ToolStripMenuItem NewItem;
            foreach (DataRow itemA in ret)
            {
                NewItem = new ToolStripMenuItem();
                NewItem.Name = itemA["report_id"].ToString();
                NewItem.Text = itemA["title"].ToString();
                // The order here (file, id, remark, print pages) must match the indexes
                // Newitem_Click reads after splitting on ';'. A ';' inside any field would shift
                // those indexes.
                NewItem.Tag = itemA["report_fast"].ToString() + ";" + itemA["report_id"].ToString() + ";" + itemA["declare_remark"].ToString() + ";" + itemA["printpage"].ToString();
                NewItem.Click += new EventHandler(Newitem_Click);
                Btn_Print.DropDownItems.Add(NewItem);
            }
        }

        private void Newitem_Click(object sender, EventArgs e)
        {
            CallService srv = new CallService();
            // The report is always for the single header row's declare_id, whichever line is
            // selected.
            long declare_id = long.Parse(MySet.Tables[0].Rows[0]["declare_id"].ToString());
            ToolStripMenuItem NewItem = (ToolStripMenuItem)sender;
            string param = NewItem.Tag.ToString();
            string[] paramList = param.Split(';');
            string buffalofile = paramList[0];
            int report_id = int.Parse(paramList[1]);
            string declare_remark = paramList[2];
            int printpage = int.Parse(paramList[3]);
            DataSet reportset = null;
            // The data set is fetched by declare_id and the remark stored in the menu item. It is
            // then printed using the report file from paramList[0] and the page setting from
            // paramList[3].
            reportset = srv.CustomReport(declare_id, declare_remark);
            FrmRptPrint frm = new FrmRptPrint(reportset, PhrasesOp.Portsofdelivery, buffalofile, printpage);
            frm.Owner = this;
            frm.Show();
        }

        #endregion 打印报表菜单项

        #region 显示拓展功能菜单

        private void Txt_Leave(object sender, EventArgs e)
        {
            // Boxes carrying a Tag get the pale yellow background back when focus leaves, and the
            // others get the normal window colour.
            MyComTextBox txt = sender as MyComTextBox;
            if (txt.Tag != null)
            {
                txt.BackColor = Color.FromArgb(250, 255, 189);
            }
            else
            {
                txt.BackColor = System.Drawing.SystemColors.Window;
            }
            try
            {
                // Writes to the column named after the text box in the current goods line. Any
                // exception, such as no current row or no column of that name, is swallowed, so
                // leaving the box never raises an error.
                DataRow DataChildItem = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                if (txt.Text == "")
                {
                    // Empty text becomes DBNull rather than an empty string, and so does
                    // non-numeric text in a numeric box. Any other text is not written here.
                    DataChildItem[txt.Name] = DBNull.Value;
                }
                else
                {
                    if (txt.Number)
                    {
                        if (!IsNumeric(txt.Text))
                        {
                            DataChildItem[txt.Name] = DBNull.Value;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private bool IsNumeric(string value)
        {
            double result = 0;
            // Uses double.TryParse with the current culture, so "12.5" gives true and "abc" gives
            // false.
            if (double.TryParse(value, out result))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion 显示拓展功能菜单



    }
}
