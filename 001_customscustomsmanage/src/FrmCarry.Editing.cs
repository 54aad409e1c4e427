/*
 * Loads, edits and saves a customs carry document held in MySet, where table 0 is a single header
 * row and table 1 holds the detail lines bound to MainList. RetrieveRow or Insertrow fills MySet.
 * FrmCarry_Load then reads the header row to apply the approval lock, fills the lookup pickers and
 * attaches the ColumnChanged handlers, so MySet must already hold a header row when the form
 * loads. Editing the header or a detail line sets DataChanged and disables save-as, new, approve
 * and print. Detail edits to product number, name, quantity, unit price or total start a goods
 * lookup or a recalculation. Saving checks required fields, copies totals from the grid into the
 * header, assigns a bill code if none exists, and re-enables the buttons once the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using customs_bll;
using MyControls;

namespace customs.customsmanage {
    public partial class FrmCarry : FrmBase {

        #region 检索方法



        /// <summary>
        /// 检索数据
        /// </summary>
        private void RetrieveRow() {
            //载入数据
            MySet = Logic.RetrieveRow(this.Customsid);
            //绑定显示
            MainList.DataSource = MySet.Tables[1];
            this.DataBings();
            // These header values are cached in form fields for later use: isInOut feeds
            // SelectConsigno, and Subtype is passed to every goods lookup in DetailColumnChanged.
            // Rows[0] assumes table 0 has at least one row; an empty header table throws here.
            this.isInOut = MySet.Tables[0].Rows[0]["customstypeid"].ToString();
            this.CusTitle = MySet.Tables[0].Rows[0]["cusTitle"].ToString();
            this.Type = MySet.Tables[0].Rows[0]["type"].ToString();
            this.DeclTrnRel = MySet.Tables[0].Rows[0]["decltrnrel"].ToString();
            this.Subtype= MySet.Tables[0].Rows[0]["subtype"].ToString();
            
        }
        /// <summary>
        /// 新增一条
        /// </summary>
        private void Insertrow(string arg_type) 
        {
            // InsertRow replaces the whole DataSet, so any rows loaded earlier are dropped and the
            // grid is rebound to the new detail table.
            MySet = Logic.InsertRow(arg_type);
            MainList.DataSource = MySet.Tables[1];
            this.DataBings();
            // Customsid takes the id of the new header row, so later code that uses Customsid
            // works on the inserted record.
            Customsid = Convert.ToInt64(MySet.Tables[0].Rows[0]["id"].ToString());
            MySet.Tables[0].Rows[0]["billtype"] = "出区核注清单";
            // The document is unsaved at this point, so the general buttons are switched off and
            // Approve is also turned off explicitly.
            BtnEnbled(false);
            Btn_Approve.Enabled = false;
            this.ActiveControl = this.client_name;
        }       

        private void SelectCs()
        {
           
            // One customer table feeds several pickers. Each picker gets its own DataView with its
            // own RowFilter, and ToTable copies the filtered rows, so each picker holds a separate
            // table.
            DataTable dt = BaseOp.SelectCs();
            DataView dv = new DataView(dt);
            dv.RowFilter = BaseOp.Filter("opc");
            this.client_name.DisplayField = "name";
            this.client_name.SetFilterCol = "fullname";
            this.client_name.SetColName = "code";
            this.client_name.IsExists = false;
            this.client_name.PopAutosize = false;
            this.client_name.Dt = dv.ToTable();

            DataView dv2 = new DataView(dt);
            dv2.RowFilter = BaseOp.Filter("growcs");
            this.tradeunit.DisplayField = "name";
            this.tradeunit.SetFilterCol = "fullname";
            this.tradeunit.SetColName = "code";
            this.tradeunit.IsExists = false;
            this.tradeunit.PopAutosize = false;
            this.tradeunit.Dt = dv2.ToTable();

            DataView dv5 = new DataView(dt);
            // The filter "1 = 1" keeps every row, so whsname lists the whole customer table
            // unfiltered.
            dv5.RowFilter = "1 = 1 ";
            this.whsname.DisplayField = "name";
            this.whsname.SetFilterCol = "fullname";
            this.whsname.SetColName = "code";
            this.whsname.IsExists = false;
            this.whsname.PopAutosize = false;
            DataTable whsNameTable = dv5.ToTable();
            this.whsname.Dt = whsNameTable;

            this.OverseasConsignorEname.DisplayField = "fullname";
            this.OverseasConsignorEname.SetFilterCol = "fullname";
            this.OverseasConsignorEname.SetColName = "code";
            this.OverseasConsignorEname.IsExists = false;
            this.OverseasConsignorEname.PopAutosize = false;
            // This picker takes its rows from SelectExCs rather than the shared customer table,
            // and it shows fullname instead of name.
            this.OverseasConsignorEname.Dt = BaseOp.SelectExCs();

            this.truckcol.DisplayField = "name";
            this.truckcol.SetFilterCol = "fullname";
            this.truckcol.SetColName = "code";
            this.truckcol.IsExists = false;
            this.truckcol.PopAutosize = false;
            // truckcol gets a second ToTable copy from the same unfiltered view, so it lists the
            // same rows as whsname in a separate table.
            DataTable dkTable = dv5.ToTable();
            this.truckcol.Dt = dkTable;
        }
         /// <summary>
        /// 下拉海关单号列表
        /// </summary>
        private void SelectCustomsNo() {
            DataTable dt = Logic.GetCustomNo();
            this.customsno.DisplayField = "CustomsNo";
            this.customsno.SetFilterCol = "CustomsNo";
            this.customsno.SetColName = "CustomsNo";
            this.customsno.PopAutosize = true;
            this.customsno.Dt = dt;
        }

        /// <summary>
        /// 下拉进出口备案列表
        /// </summary>
        private void SelectConsigno() {
            // The list depends on isInOut, which RetrieveRow sets. It is reloaded every time the
            // consigno box gains focus, not only once.
            DataTable dt = Logic.GetConsigno(isInOut);
            this.consigno.DisplayField = "eportNo";
            this.consigno.SetFilterCol = "eportNo";
            this.consigno.SetColName = "eportNo";
            this.consigno.PopAutosize = true;
            this.consigno.IsExists = true;
            this.consigno.Dt = dt;
        }

        #endregion

        #region 单证方法



        /// <summary>
        /// 获取焦点
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e) {
            // This one Enter handler is shared by many text boxes, and it branches on the
            // control's Name.
            DataTable dtTem = null;
            TextBox t = sender as TextBox;
            // Read-only boxes keep their grey or locked colour; only editable boxes are
            // highlighted on entry.
            if (!t.ReadOnly) {
                t.BackColor = Color.LightSteelBlue;
            }
            switch (t.Name) {
                case "consigno":
                    SelectConsigno();
                    break;
                case "area":
                    // Each code table is loaded lazily the first time its box gains focus; later
                    // entries reuse it because Dt is no longer null.
                    if (this.area.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("B03").ToTable();
                        this.area.PopAutosize = false;
                        this.area.Dt = dtTem;
                    }
                    break;
                case "conveyance":
                    if (this.conveyance.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("B06").ToTable();
                        this.conveyance.PopAutosize = false;
                        this.conveyance.Dt = dtTem;
                    }
                    break;
                case "woodSx":
                    if (this.woodSx.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("B15").ToTable();
                        this.woodSx.PopAutosize = false;
                        this.woodSx.Dt = dtTem;
                    }
                    break;

                case "ToCity":
                    if (this.ToCity.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("D60").ToTable();
                        this.ToCity.PopAutosize = false;
                        this.ToCity.Dt = dtTem;
                    }
                    // When no detail line exists and goodno is editable, entering a goods field
                    // first creates a detail line through Btn_InsertPd_Click. ToCity, SendCity,
                    // unit, country, currency, goodno and goodname all repeat this check.
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

                case "SendCity":
                    if (this.SendCity.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("D60").ToTable();
                        this.SendCity.PopAutosize = false;
                        this.SendCity.Dt = dtTem;
                    }
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

                case "packtype":
                    if (this.packtype.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("B08").ToTable();
                        this.packtype.PopAutosize = false;
                        this.packtype.Dt = dtTem;
                    }
                    break;

                case "unit":
                    if (this.unit.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("B10").ToTable();
                        this.unit.PopAutosize = false;
                        this.unit.Dt = dtTem;
                    }
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;


                case "country":
                    if (this.country.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView("D70").ToTable();
                        this.country.PopAutosize = false;
                        this.country.Dt = dtTem;
                    }
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

                case "currency":
                    if (this.currency.Dt == null) {
                        //编码
                        dtTem = BaseOp.CodeView(CodeAlias.CustomsFirmCurrency).ToTable();
                        this.currency.PopAutosize = false;
                        this.currency.Dt = dtTem;
                    }
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

                case "goodno":
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

                case "goodname":
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

            }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e) {
            // Leaving a box resets its colour: an editable box whose Tag is set gets the pale
            // yellow (250, 255, 189), and any other editable box returns to the window colour.
            TextBox t = sender as TextBox;
            if (!t.ReadOnly) {
                if (t.Tag != null) {
                    t.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
                } else {
                    t.BackColor = SystemColors.Window;
                }
            }
        }
        #endregion

        #region 重载方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmCarry_Load(object sender, EventArgs e) {
            // The order matters: isAuditing reads the header row, SelectCs fills the pickers, and
            // the ColumnChanged handlers are attached last. As a result, changes made to MySet
            // before load, such as billtype in Insertrow, do not mark the document as changed.
            this.isAuditing();
            this.SetAutoSize(this);
            // With AutoGenerateColumns off, the grid shows only the columns defined in the
            // designer, not every column in table 1.
            MainList.AutoGenerateColumns = false;
            SelectCs();
            MySet.Tables[0].ColumnChanged += MainColumnChanged;
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }

        private void isAuditing()
        {
            string statu = MySet.Tables[0].Rows[0]["isAuditing"].ToString();
            // isAuditing "Y" means approved; only TextBoxes directly on MainPanel are locked, and
            // printing and starting a new document stay available.
            if (statu == "Y") //审核完成
            {
                foreach (Control c in MainPanel.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox t = c as TextBox;
                        t.ReadOnly = true;
                        t.BackColor = System.Drawing.Color.Gainsboro;
                    }
                }
                // btn_newgon and Btn_Print are set after BtnEnbled(false), so they end up enabled
                // no matter what that call switched off.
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

        /// <summary>
        /// 表头数据变化
        /// </summary>
        private void MainColumnChanged(object sender, DataColumnChangeEventArgs e) {
            // The handler detaches itself so that its own writes, the CoumputeVol update and
            // EndCurrentEdit, do not call it again; it is reattached on the last line.
            MySet.Tables[0].ColumnChanged -= MainColumnChanged;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            DataChanged = true;
            // Only a change to fobvalue recalculates the header through CoumputeVol; every other
            // column only marks the data as changed.
            if (e.Column.ColumnName == "fobvalue") {
                CoumputeVol(MySet.Tables[0].Rows[0]);
            }
           
            CustomsBinding.EndCurrentEdit();
            MySet.Tables[0].ColumnChanged += MainColumnChanged;
        }

        /// <summary>
        /// 表体的字段改变
        /// </summary>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e) {
            // The handler is detached for the same reason as in MainColumnChanged. The body runs
            // inside try, so an exception shows a message and the handler is still reattached at
            // the end.
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            DataChanged = true;
            BtnEnbled(false);
            try {
                string str = e.Column.ColumnName.ToLower();
                if (str == "pdno") {
                    // The edited row is taken from the grid's current row, not from e.Row, so this
                    // relies on the change coming from the row the user is on.
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dr.EndEdit();
                    string pdno = dr["pdno"].ToString();
                    // The number of goods matching pdno decides the path: 0 tries a web lookup, 1
                    // fills the row directly, and more than 1 opens a dialog to pick one.
                    int iCount = Logic.GoodsNoCount(pdno, Subtype, false);
                    if (iCount == 0) {
                        GetWebData gw = new GetWebData();
                        // The web lookup is keyed on goodno.Text, not on the pdno read from the
                        // row, and only the first result row is used.
                        DataTable dt = gw.DataContent(goodno.Text);
                        if (dt != null)
                        {
                            DataRow dtRow = dt.Rows[0];
                            dr["pdname"] = dtRow["pdname"].ToString();
                            string tbtax = dtRow["tbtax"].ToString();
                            // A tbtax of "&nbsp" is skipped, so dutypym keeps its earlier value in
                            // that case.
                            if (tbtax != "&nbsp") {
                                dr["dutypym"] = tbtax;
                            }
                            // pdno is overwritten with the returned code. Because the handler is
                            // detached, this write does not start a second lookup.
                            dr["pdno"] = dtRow["code"];
                            string gunit = dtRow["unit"].ToString();
                            dr["pdunit"] = gunit;
                            dr["tbtax"] = dtRow["tax"];
                            dr["gprice"] = dtRow["price"];
                        } else{
                            // When nothing is found, pdno is cleared and focus moves to goodno, so
                            // the user has to enter the number again.
                            dr["pdno"] = "";
                            dr.EndEdit();
                            this.ActiveControl = this.goodno;
                            BaseOp.Msg("未找到账册料号!");
                        }
                    } else if (iCount == 1) {
                        Logic.SelectGoodsFromPdno(MySet.Tables[1], pdno, dr, Subtype, false);
                    } else if (iCount > 1) {
                        using (FrmSelectGoodOne frm = new FrmSelectGoodOne(pdno, Subtype, false)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                // If the picker dialog is cancelled, the row is left as it was.
                                Logic.CopyRows(MySet.Tables[1], frm.SelectRow, dr, Subtype, false);
                            }
                        }
                    }
                } else if (str == "pdname") {
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dr.EndEdit();
                    string pdname = dr["pdname"].ToString();
                    // For a product name, a count of 0 does nothing; only exactly one match or
                    // several matches change the row.
                    int iCount = Logic.GoodsNameCount(pdname, Subtype, false);
                    if (iCount == 1) {
                        Logic.SelectGoodsFromPdname(MySet.Tables[1], pdname, dr, Subtype, false);
                    } else if (iCount > 1) {
                        using (FrmSelectGoodOne frm = new FrmSelectGoodOne(pdname, Subtype, false)) {
                            if (frm.ShowDialog() == DialogResult.OK) {

                                Logic.CopyRows(MySet.Tables[1], frm.SelectRow, dr, Subtype, false);
                            }
                        }
                    }
                } else if (str == "gqty" || str == "gprice") {
                    double gqty = 0;
                    double gprice = 0;
                    double gtotalprice = 0;
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // An empty price or quantity counts as 0. For example, price 12.5 and quantity
                    // 4 give totalprice "50.00"; if either is empty the total is "0.00".
                    gprice = ( dr["gprice"] == DBNull.Value) ? 0 : Convert.ToDouble(dr["gprice"]);
                    gqty =   (dr["gqty"] == DBNull.Value) ? 0 : Convert.ToDouble(dr["gqty"]);
                    gtotalprice = gprice * gqty;
                    dr["totalprice"] = gtotalprice.ToString("0.00");
                    // Only a quantity change also runs LogicComput on the row, and when packtype
                    // is 1A01 it copies gqty into npack.
                    if (str == "gqty") {
                        DataRow currentRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                        currentRow.EndEdit();
                        Logic.LogicComput(currentRow);
                        if (currentRow["packtype"].ToString() == "1A01") {
                            currentRow["npack"] = currentRow["gqty"];
                        }
                    } 
                } else if (str == "totalprice") {
                    double gqty = 0;
                    double gprice = 0;
                    double gtotalprice = 0;
                    DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // Editing the total works backwards to a unit price: total 100 with quantity 3
                    // gives gprice "33.333". A zero or empty quantity sets gprice to "0.000" to
                    // avoid dividing by zero.
                    gtotalprice = (dr["totalprice"] == DBNull.Value) ? 0 : Convert.ToDouble(dr["totalprice"]);
                    gqty = (dr["gqty"] == DBNull.Value) ? 0 : Convert.ToDouble(dr["gqty"]);
                    if (gqty > 0) {
                        gprice = gtotalprice / gqty;
                    }
                    dr["gprice"] = gprice.ToString("0.000");

                }
            } catch (Exception ex) {
                BaseOp.Msg(ex.Message);
            }
            // The detail edit is committed and the same four buttons as the header handler are
            // disabled, whichever branch ran and even after an error.
            CustomsDetailBinding.EndCurrentEdit();
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Print.Enabled = false;
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }

        #endregion

        #region 保存

        private bool MustInput() 
        {
            double totalprice = 0;
            double totalcount = 0;
            // Required header fields are checked in order; the first empty one shows its message,
            // gets focus and stops the save.
            if (this.client_name.Text == "") {
                BaseOp.Msg("转栏人不能为空!");
                this.ActiveControl = this.client_name;
                return false;
            }
            if (this.exportdate.Text == "") {
                BaseOp.Msg("转栏日期不能为空!");
                this.ActiveControl = this.exportdate;
                return false;
            }
            if (this.tradeunit.Text == "") {
                BaseOp.Msg("转栏单位不能为空!");
                this.ActiveControl = this.tradeunit;
                return false;
            }
            // Across all grid rows, giwt is summed into grosswt and gtotalvalue into netwt, with
            // empty cells counted as 0. For example, giwt values of 10 and 5.5 give grosswt 15.5.
            // An empty grid leaves these header values unchanged.
            if (this.MainList.Rows.Count > 0) {
                for (int i = 0; i < MainList.Rows.Count; i++) {
                    double giwt = (MainList["giwt", i].Value == DBNull.Value) ? 0 : Convert.ToDouble(MainList["giwt", i].Value);
                    totalprice += giwt;
                    double totalvalue = (MainList["gtotalvalue", i].Value == DBNull.Value) ? 0 : Convert.ToDouble(MainList["gtotalvalue", i].Value);
                    totalcount += totalvalue;
                }
                // pdqty, piece and jx are copied into the header from the first grid row only;
                // later rows have no effect on these three fields.
                MySet.Tables[0].Rows[0]["cgetnSendCitye"] = MainList["pdqty", 0].Value;
                MySet.Tables[0].Rows[0]["nPacnSendCitykage"] = MainList["piece", 0].Value;
                MySet.Tables[0].Rows[0]["warnsnSendCiteno"] = MainList["jx", 0].Value;
                MySet.Tables[0].Rows[0]["grosswt"] = totalprice;
                MySet.Tables[0].Rows[0]["netwt"] = totalcount;
            }
            return true;
        }

        /// <summary>
        /// <para>保存异常检查</para>
        /// <para>保存方法</para>
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e) {
            // Pending edits in both bindings are committed first, so the value in the control
            // being edited reaches the DataSet before validation reads it.
            this.CustomsBinding.EndCurrentEdit();
            this.CustomsDetailBinding.EndCurrentEdit();
            if(!this.MustInput()){
                return;
            }
            string str = MySet.Tables[0].Rows[0]["code"].ToString();
            // A bill code is requested from CallService with "EXD" only when the header has none.
            // If the save then fails, the new code stays in the header row.
            if (str == "") {
                CallService cs = new CallService();
                MySet.Tables[0].Rows[0]["code"] = cs.GetBillNo("EXD");
            }
            // rNo records how many detail lines the document has.
            MySet.Tables[0].Rows[0]["rNo"] = MainList.Rows.Count;
            // Save stays disabled while the data is written and is re-enabled at the end, whatever
            // the result.
            btn_save.Enabled = false;
            // SetSortNo runs before SaveData, so the stored lines carry the current sort numbers.
            this.SetSortNo();
            int count = Logic.SaveData(MySet);
            // A negative count from SaveData means failure; zero and above count as success.
            if (count >= 0) {
                BaseOp.OpenSaved();
                BtnEnbled(true);
                // The list that opened this form gets the saved header row, matched by customsid.
                if (TableList != null) {
                    // The list that opened this form gets the saved header row, matched by
                    // customsid.
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
                }
                DataChanged = false;
            } else {
                BaseOp.Msg("保存失败");
            }
            btn_save.Enabled = true;
            // Approve becomes available only after a successful save, and it stays off after a
            // failure.
            Btn_Approve.Enabled = count >= 0;
        }
        #endregion

        #region 事件

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Handling DataError stops the grid's default error dialog from appearing; apart from
            // setting Cancel, the error is ignored.
            e.Cancel = false;
        }

        #endregion

    }
}
