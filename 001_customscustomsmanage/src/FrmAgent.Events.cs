/*
 * Handles user events on a customs declaration form whose data lives in MySet, where table 0 holds
 * a single header row and table 1 the goods rows shown in MainList through CustomsDetailBinding.
 * Selector callbacks copy fields from the chosen lookup row into the header or into every goods
 * row, then call EndCurrentEdit so the bound controls show the new values. Goods buttons add or
 * insert rows, stamp them with the header's customsid and renumber them through SetSortNo. Print
 * menu items are built from report rows with their settings packed into each item's Tag, which the
 * click handler unpacks. Approval sets the audit state through Logic, computes fees and then
 * accepts the local changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using customs_bll;
 
namespace customs.customsmanage
{
    public partial class FrmAgent : FrmBase
    {
        /// <summary>
        /// 动态给打印菜单上添加菜单
        /// </summary>
        private void CreateToolStripMenuItem()
        {
            // Clearing first means a repeat call rebuilds the menu instead of adding duplicate
            // items.
            Btn_Print.DropDownItems.Clear();
            DataRow[] brp;
            // Only rows whose BillType is 3 or 4 and whose EnterpriseCode is the ten-zero code are
            // used, and they are ordered by SortNo, which fixes the menu order.
            brp = GlobaVariable.Var.BillReport.Select("BillType in ('3','4') and EnterpriseCode='0000000000'", "SortNo");
            foreach (DataRow row in brp)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = row["ReportID"].ToString();
                item.Text = row["ReportName"].ToString();
                // The four values are joined with ';' in a fixed order (file, id, data source,
                // second id), and Newitem_Click reads them back by position, so the order must
                // match there and no field may contain a ';'.
                item.Tag = row["ReportFile1"].ToString() + ";" + row["ReportID1"].ToString() + ";"
                    + row["DataSource"].ToString() + ";" + row["ReportID2"].ToString();

                item.Click += Newitem_Click;
                Btn_Print.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// 按菜单上菜单的点击事件
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            CallService sc = new CallService();
            // The header's customsid must hold a number, or the parse throws before any report is
            // fetched.
            long customsnumberid = long.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string tp = item.Tag.ToString();
            string[] tps = tp.Split(';');
            string reportfile = tps[0];
            // Positions 1 and 3 must both parse as integers, or the click throws.
            int reportid = int.Parse(tps[1]);
            string datasource = tps[2];
            int reportid1 = int.Parse(tps[3]);
            DataSet Reportds = null;
            // The report data comes from CallService.CustomReport for this declaration and the
            // data source name stored in the Tag; the form then gets the file name and the fourth
            // Tag value.
            Reportds = sc.CustomReport(customsnumberid, datasource);      
            FrmRptPrint frp = new FrmRptPrint(Reportds, "Report", reportfile, reportid1);
            // Setting the owner ties the non-modal print window to this form while it is shown.
            frp.Owner = this;
            frp.Show();
        }

        #region TextBox其他事件
        /// <summary>
        /// Used by goods text boxes: the box's Name must match a column in the current MainList
        /// row, because that name is used as the column key.
        /// </summary>
        private void Txt_Leave(object sender, EventArgs e)
        {
            MyControls.MyComTextBox thisTxt = sender as MyControls.MyComTextBox;
            // A box with a Tag gets the pale yellow background, any other the default window
            // colour.
            if (thisTxt.Tag != null)
                thisTxt.BackColor = Color.FromArgb(0xfa, 0xff, 0xbd);
            else
                thisTxt.BackColor = SystemColors.Window;
            // If there is no current row or no matching column, the lookup throws and the
            // exception is ignored, so leaving the box never fails.
            try
            {
                DataRow r = (MainList.Rows[MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
                // A cleared box is stored as DBNull rather than an empty string.
                if (thisTxt.Text == "")
                    r[thisTxt.Name] = DBNull.Value;
            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// Header counterpart of Txt_Leave: the box's Name is used as a column of the single header
        /// row.
        /// </summary>
        private void MainTxt_Leave(object sender, EventArgs e)
        {
            MyControls.MyComTextBox thisTxt = sender as MyControls.MyComTextBox;
      
            // Read-only boxes are left untouched, so neither their colour nor their value changes.
            if (!thisTxt.ReadOnly)
            {
                #region 改变背景颜色
                if (thisTxt.Tag != null)
                    thisTxt.BackColor = Color.FromArgb(0xfa, 0xff, 0xbd);
                else
                    thisTxt.BackColor = SystemColors.Window;
                try
                {
                    if (thisTxt.Text == "")
                        MySet.Tables[0].Rows[0][thisTxt.Name] = DBNull.Value;
                }
                catch (System.Exception)
                {
                }
                #endregion
            }
        }
        #endregion

        #region 商品操作区
        private void Btn_InsertPd_Click(object sender, EventArgs e)
        {
            // The current row's index taken before the add is the index the new row will get
            // (AddRow inserts before it; the count where there is none).
            int SelectRow = MainList.CurrentRow == null ? MainList.Rows.Count : MainList.CurrentRow.Index;
            // The new row gets the header's customsid as its declare_id so it belongs to this
            // declaration.
            int customsnumberid = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow r = BaseOp.AddRow(MainList, MySet.Tables[1], "FrmAgent", "MyAutoID", false, true);
            r["declare_id"] = customsnumberid;
            // Set after the add, so it equals the new row count; with 3 rows before the add, the
            // new row gets 4.
            r["printnum"] = MainList.Rows.Count;
            r["declarationcount"] = 1;

            GetDefaultData gddata = new GetDefaultData();
            // Fills the remaining defaults for the row, depending on isInOut.
            gddata.GetDetailData(isInOut, r);

            // Renumbers after the add, since an insert in the middle shifts the rows after it.
            SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();
            // Puts the grid's cursor on column 0 of the new row, then focus goes to goodname to
            // start entry.
            MainList.CurrentCell = MainList[0, SelectRow];
            this.ActiveControl = goodname;
        }
        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            // DetailColumnChanged is detached while SelectGoods fills the row, so those writes do
            // not trigger it, and it is reattached at the end.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailColumnChanged);
            if (MainList.Rows.Count == 0)
            {
                // With an empty list a row is inserted first, so the current row used next exists.
                Btn_InsertPd_Click(null, null);
            }
            int SelectRow = MainList.CurrentRow.Index;
            DataRow SelectItemRow = (MainList.Rows[SelectRow].DataBoundItem as DataRowView).Row;
            // The chosen goods are written into the current row; the last argument is false.
            SelectGoods(SelectItemRow, SelectRow, false);
            SetSortNo();
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
        }
        #endregion

        #region 主单部分控件事件
        private void orgname_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // The selected customer's id goes into consigncode and its customcode into consigname.
            MySet.Tables[0].Rows[0]["consigncode"] = e.Row["custmasterid"];
            MySet.Tables[0].Rows[0]["consigname"] = e.Row["customcode"];
            CustomsBinding.EndCurrentEdit();
        }

        private void AgentCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["agentcode"] = e.Row["custmasterid"];
            MySet.Tables[0].Rows[0]["agentname"] = e.Row["customcode"];
            MySet.Tables[0].Rows[0]["agenteccode"] = e.Row["eccode"];
            MySet.Tables[0].Rows[0]["agentaddress"] = e.Row["customdesc"];
            CustomsBinding.EndCurrentEdit();
        }

        private void OwnerCodeScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["owncode"] = e.Row["custmasterid"];
            MySet.Tables[0].Rows[0]["ownname"] = e.Row["customcode"];
            MySet.Tables[0].Rows[0]["owneccode"] = e.Row["eccode"];
            MySet.Tables[0].Rows[0]["ownaddress"] = e.Row["customdesc"];
            CustomsBinding.EndCurrentEdit();
        }

        private void TradeCoScc_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["tradecode"] = e.Row["custmasterid"];
            MySet.Tables[0].Rows[0]["tradename"] = e.Row["customcode"];
            MySet.Tables[0].Rows[0]["tradeeccode"] = e.Row["eccode"];
            MySet.Tables[0].Rows[0]["tradeaddress"] = e.Row["customdesc"];
            CustomsBinding.EndCurrentEdit();
        }

        /// <summary>
        /// Always fills the client code and name plus agentcode, locationcode and iso2code; the
        /// trade unit and owner are filled only when the customer's flags allow it.
        /// </summary>
        private void client_name_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["client_code"] = e.Row["custmasterid"];
            MySet.Tables[0].Rows[0]["client_name"] = e.Row["customcode"];
            string customduty = e.Row["customduty"].ToString();
            // A customduty of "1" makes the client also the trade unit.
            if (customduty == "1")
            {
                MySet.Tables[0].Rows[0]["tradecode"] = e.Row["custmasterid"];
                MySet.Tables[0].Rows[0]["tradename"] = e.Row["customcode"];
                MySet.Tables[0].Rows[0]["tradeaddress"] = e.Row["customdesc"];
                MySet.Tables[0].Rows[0]["tradeeccode"] = e.Row["eccode"];
            }
            string customrole = e.Row["customrole"].ToString();
            // A customrole of "1" makes the client also the owner; with both flags "1" all three
            // parties point at the same customer.
            if (customrole == "1")
            {
                MySet.Tables[0].Rows[0]["owncode"] = e.Row["custmasterid"];
                MySet.Tables[0].Rows[0]["ownname"] = e.Row["customcode"];
                MySet.Tables[0].Rows[0]["ownaddress"] = e.Row["customdesc"];
                MySet.Tables[0].Rows[0]["owneccode"] = e.Row["eccode"];
            }
            MySet.Tables[0].Rows[0]["agentcode"] = e.Row["agentcode"];
            MySet.Tables[0].Rows[0]["locationcode"] = e.Row["locationcode"];
            MySet.Tables[0].Rows[0]["iso2code"] = e.Row["iso2code"];
            CustomsBinding.EndCurrentEdit();
        }
        /// <summary>
        /// 备注按钮
        /// </summary>
        private void Btn_PromiseItmes_Click(object sender, EventArgs e)
        {
            // A null remark is passed to the dialog as an empty string.
            string tmpPromiseItmes = MySet.Tables[0].Rows[0]["promiseitmes"] == DBNull.Value ? "" : MySet.Tables[0].Rows[0]["promiseitmes"].ToString();
            // The dialog opens read-only whenever remarks is read-only, and using disposes it when
            // it closes.
            using (FrmPromiseItmes frm = new FrmPromiseItmes(tmpPromiseItmes,remarks.ReadOnly))
            {
                // Only an OK result writes the edited text back; cancelling keeps the old value.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MySet.Tables[0].Rows[0]["promiseitmes"] = frm.PromiseItmes;
                }
            }
        }

        private void Btn_exportdate_Click(object sender, EventArgs e)
        {
            // Read-only date boxes ignore the picker button.
            if (!exportdate.ReadOnly)
            BaseOp.SelectDate(exportdate);
        }

        private void Btn_declarationdate_Click(object sender, EventArgs e)
        {
            if (!declarationdate.ReadOnly)
            BaseOp.SelectDate(declarationdate);
        }

        private void exportdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves straight on to the declaration date box.
                this.ActiveControl = this.declarationdate;
            }
        }
        #endregion

        #region  商品部分控件事件
        /// <summary>
        ///  原产国
        /// </summary>
        private void destination_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string locationcode = e.Row["iso2code"].ToString();
            // The country is applied to every goods row, not just the current one.
            foreach (DataRow row in MySet.Tables[1].Rows)
            {
                row["destinationcode"] = locationcode;
            }
            this.CustomsDetailBinding.EndCurrentEdit();
        }
        /// <summary>
        /// 最终目的国
        /// </summary>
        private void impose_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string locationcode = e.Row["iso2code"].ToString();
            foreach (DataRow row in MySet.Tables[1].Rows)
            {
                row["impose"] = locationcode;
            }
            this.CustomsDetailBinding.EndCurrentEdit();
        }
        #endregion

        #region 移动明细行
        private void Btn_UpRow_Click(object sender, EventArgs e)
        {
            // Steps the goods binding back one row and returns focus to goodname for editing.
            if (CustomsDetailBinding.Position >= 0)
            {
                CustomsDetailBinding.Position = CustomsDetailBinding.Position - 1;
                this.ActiveControl = this.goodname;
            }
        }

        private void Btn_DownRow_Click(object sender, EventArgs e)
        {
            // Steps the goods binding forward one row and returns focus to goodname.
            if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
            {
                CustomsDetailBinding.Position = CustomsDetailBinding.Position + 1;
                this.ActiveControl = this.goodname;
            }
        }
        #endregion

        #region 批准按钮
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            // Approval needs a saved header, since an empty customsid skips it silently.
            DataRow d = MySet.Tables[0].Rows[0];
            string customsnumberid = d["customsid"].ToString();
            string destinationportcode = d["destinationportcode"].ToString();
            if (customsnumberid != "")
            {
                // Approval goes ahead only while the audit state is "N"; any other state is
                // treated as already approved.
                if (Logic.isAuditing(customsnumberid) == "N")
                {
                    // Fees are computed and the local state changed only when SetAuditing reports
                    // at least one updated row.
                    if (Logic.SetAuditing(customsnumberid, "2") > 0)
                    {
                        ComputeCustomsFee CCF = new ComputeCustomsFee();
                        CCF.ComputeFee(long.Parse(customsnumberid), destinationportcode);
                        d["isAuditing"] = "2";
                        isAuditing();
                        // When the form was opened from a list, the updated header is copied back
                        // to the matching list row by customsid.
                        if (TableList != null)
                            BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
                        this.DataChanged = false;
                        // Clearing DataChanged and accepting changes marks the approved data as
                        // unchanged, so it is not treated as a pending edit.
                        MySet.AcceptChanges();
                    }
                }
                else
                    BaseOp.Msg("已经批准，不能再次批准");
            }
        }
        #endregion

        #region 移动光标
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {

            // Arrow keys move through the goods rows like the move buttons, but focus stays in the
            // box.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
                    {
                        CustomsDetailBinding.Position = CustomsDetailBinding.Position + 1;
                    }
                    break;
                case Keys.Up:
                    if (CustomsDetailBinding.Position >= 0)
                    {
                        CustomsDetailBinding.Position = CustomsDetailBinding.Position - 1;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 插入商品操作
        private void Btn_AddPd_Click_1(object sender, EventArgs e)
        {
            int SelectRow = MainList.Rows.Count;
            int customsnumberid = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
            // Unlike Btn_InsertPd_Click this uses InsertRow and sets only declare_id, with no
            // printnum, count or default data.
            DataRow r = BaseOp.InsertRow(MainList, MySet.Tables[1], "FrmAgent", "MyAutoID");
            r["declare_id"] = customsnumberid;
            // Renumbering follows the insert so sort numbers stay in sequence.
            SetSortNo();
            CustomsDetailBinding.EndCurrentEdit();
            this.ActiveControl = this.goodname;
        }
        #endregion

        #region  委托单位
        private void consigno_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string custmasterid = e.Row["custmasterid"].ToString();
            MySet.Tables[0].Rows[0]["entrustmentcode"] = custmasterid;
            // The selected id and the whole data set are handed to Logic.GetCustomData, which
            // receives both tables.
            Logic.GetCustomData(custmasterid, MySet);
        }
        #endregion

        //委托模式交易单位自动带出商品币制和起运国
        private void tradeunit_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["currcode"] = e.Row["currcode"];
            // The origin is the customer's iso2code and locationcode joined by a single space.
            MySet.Tables[0].Rows[0]["goodsorigin"] = e.Row["iso2code"].ToString() + " " + e.Row["locationcode"].ToString();
            this.CustomsBinding.EndCurrentEdit();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
