/*
 * Runs the editing, validation, saving and closing logic for the accreditation form, which works
 * on the shared MySet data set: table 0 holds the single header row and table 1 the detail rows
 * bound to MainList. Load attaches MainColumnChanged and DetailColumnChanged, and any edit then
 * sets DataChanged and disables the follow-on buttons. Detail edits look goods up by code or name
 * and recompute amount or unit price. Save commits both bindings, validates through MustInput,
 * assigns a bill number if needed, numbers the rows and calls Logic.SaveData. New, save-as and
 * approved-state handling lock or unlock the MainPanel text boxes and the detail buttons together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using System.Web;

namespace customs.customsmanage
{
    public partial class FrmAccreditation : FrmBase
    {
        /// <summary>
        /// Highlights editable boxes on focus, and the first time a code-list box is entered loads
        /// its pick list from BaseOp.CodeView. The list loads only while Dt is null, so later
        /// entries reuse the same table.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable TableLit = null;
            TextBox ComBox = sender as TextBox;
            if (!ComBox.ReadOnly)
            {
                ComBox.BackColor = Color.LightSteelBlue;
            }
            // Dispatch is by control Name, so a box whose Name matches no case only gets the
            // highlight.
            switch (ComBox.Name)
            {
                case "consigno":
                    this.SelectConsigno();
                    break;
                case "CompleteSata":
                    if (CompleteSata.Dt == null)
                    {
                        // The argument is a quoted, comma-separated list of codes passed through
                        // as one string; every code-list case below uses the same format.
                        TableLit = BaseOp.CodeView("'27', '230'").ToTable();
                        CompleteSata.PopAutosize = false;
                        CompleteSata.Dt = TableLit;
                    }
                    break;
                case "conveyance":
                    if (conveyance.Dt == null)
                    {
                        TableLit = BaseOp.CodeView("'04'").ToTable();
                        conveyance.PopAutosize = false;
                        conveyance.Dt = TableLit;
                    }
                    break;
                case "trademethod":
                    if (trademethod.Dt == null)
                    {
                        TableLit = BaseOp.CodeView("'11'").ToTable();
                        trademethod.PopAutosize = false;
                        trademethod.Dt = TableLit;
                    }
                    break;
                case "unit":
                    if (unit.Dt == null)
                    {
                        TableLit = BaseOp.CodeView("'81', '170'").ToTable();
                        unit.PopAutosize = false;
                        unit.Dt = TableLit;
                    }
                    break;
                case "country":
                    if (country.Dt == null)
                    {
                        TableLit = BaseOp.CodeView("'142'").ToTable();
                        country.PopAutosize = false;
                        country.Dt = TableLit;
                    }
                    break;
                case "currency":
                    if (currency.Dt == null)
                    {
                        TableLit = BaseOp.CodeView("'24'").ToTable();
                        currency.PopAutosize = false;
                        currency.Dt = TableLit;
                    }
                    break;
                // Entering the goods number or pdid box on an empty, editable grid creates the
                // first detail row through Btn_InsertPd_Click, called with null sender and
                // arguments.
                case "goodno":
                case "pdid":
                    if (MainList.Rows.Count == 0 && !((TextBox)goodno).ReadOnly)
                    {
                        this.Btn_InsertPd_Click(null, null);
                    }
                    break;

            }

        }

        /// <summary>
        /// Reverses the focus highlight: tagged boxes return to pale yellow and the rest to the
        /// default window colour, the same colours the new and save-as handlers use. Read-only
        /// boxes are left as they are.
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox ComBox = sender as TextBox;
            if (!ComBox.ReadOnly)
            {
                if (ComBox.Tag != null)
                {
                    ComBox.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    ComBox.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// isAuditing reads header row 0, so MySet must already be filled when the form loads. The
        /// change handlers are attached last, so values set by the calls above do not mark the form
        /// as changed.
        /// </summary>
        private void FrmAccreditation_Load(object sender, EventArgs e)
        {
            // With this isSp setting the approve button is hidden altogether, not just disabled.
            if (GlobaVariable.Var.isSp == "常规")
            {
                Btn_Approve.Visible = false;
            }
            isAuditing();
            base.SetAutoSize(this);
            MainList.AutoGenerateColumns = false;
            this.CreateToolStripMenuItem();
            this.SelectCs();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }

        private void isAuditing()
        {
            // Assumes table 0 always has a row; "Y" marks an approved record, which locks every
            // text box and editing button while still allowing a new record and printing.
            string isauditing = MySet.Tables[0].Rows[0]["isauditing"].ToString();
            if (isauditing == "Y")
            {
                TextBox txtBox;
                // Only direct children of MainPanel are scanned, so text boxes inside nested
                // containers stay editable.
                foreach (Control ctrl in this.MainPanel.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        txtBox = ctrl as TextBox;
                        txtBox.ReadOnly = true;
                        txtBox.BackColor = Color.Gainsboro;
                    }
                }
                BtnEnbled(false);
                this.btn_newgon.Enabled = true;
                this.btn_save.Enabled = false;
                this.Btn_InsertPd.Enabled = false;
                this.Btn_AddPd.Enabled = false;
                this.Btn_CopyPd.Enabled = false;
                this.Btn_SelectPd.Enabled = false;
                this.Btn_DelPd.Enabled = false;
                this.Btn_MoveDown.Enabled = false;
                this.Btn_MoveUp.Enabled = false;
                this.Btn_Print.Enabled = true;
            }
        }

        /// <summary>
        /// Detaches itself while it works so that EndCurrentEdit, which can write column values,
        /// does not re-enter it, then attaches again. Any header edit sets DataChanged and disables
        /// save-as, new, approve and print; btn_save_Click turns approve back on only after a
        /// successful save.
        /// </summary>
        private void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(MainColumnChanged);
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            DataChanged = true;
            CustomsBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
        }

        /// <summary>
        /// Uses the same detach and reattach pattern as MainColumnChanged. The writes to other
        /// columns in the branches below therefore do not raise this handler again. Reattachment
        /// sits after the try/catch, so an exception is shown as a message and the handler still
        /// stays attached.
        /// </summary>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            DataChanged = true;
            BtnEnbled(false);
            try
            {
                string strname = e.Column.ColumnName.ToLower();
                if (strname == "goodscode")
                {
                    // The row is taken from the grid's current row, not from e.Row, so this relies
                    // on the edit coming from the row that has focus.
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dr.EndEdit();

                    string goodscode = dr["goodscode"].ToString();

                    // The match count picks the path: 0 asks the platform service, 1 fills the row
                    // straight away, more than 1 opens FrmSelectGoodOne. For example, three
                    // matches show the picker, and Cancel leaves the row as typed.
                    int Count = Logic.GoodsNoCount(goodscode, Subtype, false);
                    if (Count == 0)
                    {
                        GetWebData configurationAppSettings = new GetWebData();
                        // The platform lookup is keyed by the goodno text box; a null result
                        // counts as not found.
                        DataTable GoodsView = configurationAppSettings.DataContent(goodno.Text);
                        if (GoodsView != null)
                        {
                            DataRow GoodsRow = GoodsView.Rows[0];
                            dr["ciq"] = GoodsRow["hscodeshow"].ToString();
                            string hscodeshw = GoodsRow["hscodeshow"].ToString();
                           
                            if (hscodeshw != "")
                            {
                                dr["ciq"] = hscodeshw;
                            }

                            // Platform columns map as goodno to goodscode, pdname to goodsname,
                            // pdspec to spec and unit to unicode.
                            dr["goodscode"] = GoodsRow["goodno"];
                            string pdname = GoodsRow["pdname"].ToString();
                            dr["goodsname"] = pdname;
                            dr["spec"] = GoodsRow["pdspec"];
                            dr["unicode"] = GoodsRow["unit"];
                        }
                        else
                        {
                            // On no match the typed code is cleared and focus returns to goodno
                            // before the message, so the user re-enters it in place.
                            dr["goodscode"] = "";
                            dr.EndEdit();
                            this.ActiveControl = goodno;
                            BaseOp.Msg("平台中没有此商品编号！");
                        }
                    }
                    if (Count == 1)
                    {
                        Logic.SelectGoodsFromPdno(MySet.Tables[1], goodscode, dr, Subtype, false);
                    }
                    if (Count > 1)
                    {
                        using (FrmSelectGoodOne drCauses = new FrmSelectGoodOne(goodscode, Subtype, false))
                        {
                            if (drCauses.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], drCauses.SelectRow, dr, Subtype, false);
                            }
                        }
                    }
                }
                // The name lookup mirrors the code lookup but has no platform fallback, so a name
                // with zero matches leaves the row unchanged.
                if (strname == "goodsname")
                {
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row; 
                    dr.EndEdit();
                    string goodsname = dr["goodsname"].ToString();
                    int Count = Logic.GoodsNameCount(goodsname, Subtype, false);
                    if (Count == 1)
                    {
                        Logic.SelectGoodsFromPdname(MySet.Tables[1], goodsname, dr, Subtype, false);
                    }
                    if (Count > 1)
                    {
                        using (FrmSelectGoodOne drCauses = new FrmSelectGoodOne(goodsname, Subtype, false))
                        {
                            if (drCauses.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], drCauses.SelectRow, dr, Subtype, false);
                            }
                        }
                    }
                }
                // Stores amount as unitprice times total, formatted to two decimals as a string,
                // with DBNull counted as 0; for example unitprice 2.5 and total 4 give "10.00".
                if (strname == "total" || strname == "unitprice")
                {
                    double dunitprice = 0;
                    double dthisqty = 0;
                    double dTotal = 0;
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dthisqty = dr["unitprice"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr["unitprice"]);
                    dunitprice = dr["total"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr["total"]);
                    dTotal = dunitprice * dthisqty;
                    dr["amount"] = dTotal.ToString("f2");
                }
                // Runs after the amount step above when total changes. When isoem is "0",
                // unitprice is overwritten with total. Because this handler is detached, that
                // write does not recompute amount from the new unit price.
                if (strname == "total")
                {
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dr.EndEdit();
                    Logic.LogicComput(dr);
                    if (dr["isoem"].ToString() == "0")
                    {
                        dr["unitprice"] = dr["total"];
                    }
                }

                // Derives unitprice as amount divided by total to two decimals; for example amount
                // 10 and total 4 give "2.50". A total of zero or less leaves the result at "0.00".
                if (strname == "amount")
                {
                    double damount = 0;
                    double dtotal = 0;
                    double ddutyrate = 0;
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    damount = dr["amount"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr["amount"]);
                    dtotal = dr["total"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr["total"]);
                    if (dtotal > 0)
                    {
                        ddutyrate = damount / dtotal;
                    }
                    dr["unitprice"] = ddutyrate.ToString("f2");
                }
            }
            catch (Exception excErr) { BaseOp.Msg(excErr.Message); }
            // Whatever branch ran, the pending grid edit is committed and the follow-on buttons
            // are disabled before the handler is reattached.
            CustomsDetailBinding.EndCurrentEdit();
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }

        /// <summary>
        /// Checks the three required header fields in this order, focusing the first empty one and
        /// returning false. With detail rows it also sums thisqty and otherfee over every grid row,
        /// counting DBNull as 0, and copies the first row's consigno, goodsname and measurement
        /// into the header. For example, rows with thisqty 3 and 5 give stotalamount 8. With no
        /// rows the header is left untouched and the result is still true.
        /// </summary>
        private bool MustInput()
        {

            double tol_amount = 0;
            double tol_other_fee = 0;
            if (customstype.Text == "")
            {
                BaseOp.Msg("报关单类型不能为空!");
                this.ActiveControl = customstype;
                return false;
            }
            if (client_name.Text == "")
            {
                BaseOp.Msg("委托单位不能为空!");
                this.ActiveControl = client_name;
                return false;
            }
            if (exportdate.Text == "")
            {
                BaseOp.Msg("合同签订日不能为空!");
                this.ActiveControl = exportdate;
                return false;
            }
            if (MainList.Rows.Count > 0)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    double dblQty = MainList["thisqty", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["thisqty", i].Value);
                    tol_amount = tol_amount + dblQty;
                    double otherfee = MainList["otherfee", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["otherfee", i].Value);
                    tol_other_fee = tol_other_fee + otherfee;
                }
                MySet.Tables[0].Rows[0]["ciqgoodsno"] = MainList["consigno", 0].Value; //消耗品序号
                MySet.Tables[0].Rows[0]["goodsname"] = MainList["goodsname", 0].Value; //消耗品名称
                MySet.Tables[0].Rows[0]["measurement"] = MainList["measurement", 0].Value; //计量单位
                MySet.Tables[0].Rows[0]["stotalamount"] = tol_amount;
                MySet.Tables[0].Rows[0]["otherfeecost"] = tol_other_fee;
            }
            return true;
        }

        /// <summary>
        /// Both bindings are committed first so typed values reach MySet before validation reads
        /// them. A bill number from GetBillNo("KF") is assigned only when pdid is empty, so saving
        /// again keeps the number. goodsmount records the grid row count, and SetSortNo runs just
        /// before SaveData so the stored order matches the grid.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();
            if (!MustInput())
            {
                return;
            }
            string FinDocno = MySet.Tables[0].Rows[0]["pdid"].ToString();
            if (FinDocno == "")
            {
                CallService WebCallService = new CallService();
                MySet.Tables[0].Rows[0]["pdid"] = WebCallService.GetBillNo("KF");
            }
            MySet.Tables[0].Rows[0]["goodsmount"] = MainList.Rows.Count;

            // Save is disabled during the call to stop a second click and re-enabled afterwards
            // whatever the result; approve only after a successful save.
            btn_save.Enabled = false;
            SetSortNo();
            int Msg = Logic.SaveData(MySet);
            // A negative result from SaveData means failure; DataChanged then stays true, which
            // FrmAccreditation_FormClosing uses to keep the form open.
            if (Msg >= 0)
            {
                BaseOp.OpenSaved();
                BtnEnbled(true);
                // When the form was opened from a list, the saved header row is pushed back into
                // that list, matched on customsid.
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
                }
                DataChanged = false;
            }
            else
            {
                BaseOp.Msg("数据库保存数据失败！");
            }
            btn_save.Enabled = true;
            Btn_Approve.Enabled = Msg >= 0;
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default error dialog for cell values
        /// it cannot convert.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }


        /// <summary>
        /// Prompts only when there are unsaved changes and save is enabled, so an approved record
        /// with save disabled closes without asking. Yes saves and cancels the close if the save
        /// failed; No closes without saving.
        /// </summary>
        private void FrmAccreditation_FormClosing(object sender, FormClosingEventArgs e)
        {
            CustomsBinding.EndCurrentEdit();
            CustomsDetailBinding.EndCurrentEdit();

            if (DataChanged && btn_save.Enabled)
            {
                DialogResult Msg = BaseOp.Msg("是否保存?", MessageBoxButtons.YesNoCancel);
                if (Msg == DialogResult.Yes)
                {
                    btn_save_Click(null, null);
                    if (DataChanged)
                    {
                        e.Cancel = true;
                    }
                }

                if (Msg == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clears all four tables and lets Insertrow add a fresh record for isInOut. It then
        /// unlocks and recolours the MainPanel text boxes with the Combox_Leav colours and enables
        /// the detail editing buttons.
        /// </summary>
        private void btn_newgon_Click(object sender, EventArgs e)
        {
            MySet.Tables[0].Rows.Clear();
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            MySet.Tables[3].Rows.Clear();
            Insertrow(isInOut);
            this.ActiveControl = client_name;
            client_name.ReadOnly = false;

            BtnEnbled(false);

            // Handlers are detached and attached again here, so each change runs them only once.
            MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(MainColumnChanged);
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);


            TextBox txtBox;
            foreach (Control ctrl in this.MainPanel.Controls)
            {
                if (ctrl is TextBox)
                {
                    txtBox = ctrl as TextBox;
                    txtBox.ReadOnly = false;
                    if (txtBox.Tag != null)
                    {
                        txtBox.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txtBox.BackColor = SystemColors.Window;
                    }
                }
            }
            // New stays disabled until the record is saved. After the loop spec is locked again in
            // gray, since the loop above unlocked it with the other boxes.
            btn_newgon.Enabled = false;
            btn_save.Enabled = true;
            this.Btn_InsertPd.Enabled = true;
            this.Btn_AddPd.Enabled = true;
            this.Btn_CopyPd.Enabled = true;
            this.Btn_SelectPd.Enabled = true;
            this.Btn_DelPd.Enabled = true;
            this.Btn_MoveDown.Enabled = true;
            this.Btn_MoveUp.Enabled = true;
            ((TextBox)spec).ReadOnly = true;
            ((TextBox)spec).BackColor = Color.FromArgb(224, 224, 224);
            this.Refresh();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the goods picker, and on OK Logic.AddGoods inserts the chosen goods into table 1
        /// relative to arg_rowindex. Focus then moves to column 5 of row returned value +
        /// arg_rowindex − 1; for example a return of 2 at row index 3 selects row 4. Any exception
        /// is caught and ignored, leaving the grid as it stands.
        /// </summary>
        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex, bool is_history)
        {
            #region
            int Tindex = 0;
            try
            {
                using (FrmSelectGoods FrmSelectGoodsObj = new FrmSelectGoods(Subtype, "", is_history))
                {
                    if (FrmSelectGoodsObj.ShowDialog(this) == DialogResult.OK)
                    {
                        this.Refresh();
                        Tindex = Logic.AddGoods(MySet.Tables[1], arg_row, Customsid, arg_rowindex, FrmSelectGoodsObj.SelectRow, Subtype, is_history);
                        Tindex = Tindex + arg_rowindex - 1;
                        MainList.CurrentCell = MainList[5, Tindex];
                        this.BindingContext[MySet.Tables[1]].EndCurrentEdit();
                    }
                }
            }
            catch (Exception) { }
            #endregion
        }


        /// <summary>
        /// Returns the rows picked in FrmCsFind, or null when the dialog is cancelled, so callers
        /// must check for null.
        /// </summary>
        private DataRow[] OpenclientSearch(string arg_ctype, string arg_supper_type, string arg_clientno)
        {
            DataRow[] ll = null;
            using (FrmCsFind drClientSearch = new FrmCsFind(arg_clientno))
            {
                if (drClientSearch.ShowDialog(this) == DialogResult.OK)
                {
                    ll = drClientSearch.selectrow;
                }
            }
            return ll;
        }


        /// <summary>
        /// The date picker is opened by BaseOp.SelectDate for the combo box that raised the
        /// drop-down.
        /// </summary>
        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            ComboBox CmrBox = sender as ComboBox;
            BaseOp.SelectDate(CmrBox);
        }

        /// <summary>
        /// Rewrites any text DateTime.Parse accepts under the current culture into yyyy-MM-dd form.
        /// Text that fails to parse is cleared, focused and reported; empty text is skipped.
        /// </summary>
        private void DatetimeOk(object sender, EventArgs e)
        {
            MyControls.MyComTextBox ComBox = sender as MyControls.MyComTextBox;
            if (ComBox.Text.Length > 0)
            {
                try
                {
                    ComBox.Text = DateTime.Parse(ComBox.Text).ToString("yyyy-MM-dd");
                }
                catch (Exception) { ComBox.Text = ""; this.ActiveControl = ComBox; BaseOp.Msg("日期格式错误，请根据日历控件重新录入！"); }
            }
        }

        /// <summary>
        /// Calls Logic.SaveAs on MySet, then unlocks the boxes and detail buttons as new-record
        /// does. It does not clear the tables, so the copy starts from the current values. Approve
        /// and save-as stay disabled until the next save.
        /// </summary>
        private void btn_saveas_Click(object sender, EventArgs e)
        {
            Btn_Approve.Enabled = false;
            btn_saveas.Enabled = false;
            Logic.SaveAs(MySet);
            TextBox txtBox;
            foreach (Control ctrl in this.MainPanel.Controls)
            {
                if (ctrl is TextBox)
                {
                    txtBox = ctrl as TextBox;
                    txtBox.ReadOnly = false;
                    if (txtBox.Tag != null)
                    {
                        txtBox.BackColor = Color.FromArgb(250, 255, 189);
                    }
                    else
                    {
                        txtBox.BackColor = SystemColors.Window;
                    }
                }
            }
            btn_save.Enabled = true;
            this.Btn_InsertPd.Enabled = true;
            this.Btn_CopyPd.Enabled = true;
            this.Btn_SelectPd.Enabled = true;
            this.Btn_AddPd.Enabled = true;
            this.Btn_DelPd.Enabled = true;
            this.Btn_MoveDown.Enabled = true;
            this.Btn_MoveUp.Enabled = true;
            ((TextBox)spec).ReadOnly = true;
            ((TextBox)spec).BackColor = Color.FromArgb(224, 224, 224);
            this.Refresh();
        }

        /// <summary>
        /// Numbers rows from 1 in grid display order, so rows moved up or down are saved in their
        /// new order; three rows get 1, 2 and 3.
        /// </summary>
        private void SetSortNo()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["sortno", i].Value = i + 1;
            }
        }


        /// <summary>
        /// Only the Down key reacts, handing the box to BaseOp.MulInput; every other key is
        /// ignored.
        /// </summary>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TextBox ComBox = sender as TextBox;
                BaseOp.MulInput(ComBox);
            }
        }





    }
}
