/*
 * Provides the editing behaviour of a customs declaration form. The header record lives in
 * MySet.Tables[0].Rows[0], and the detail lines live in MySet.Tables[1], which is bound to the
 * MainList grid. Lookup text boxes load their code tables when they first receive focus, and some
 * of them add a first detail line when the grid is empty. Two column-change handlers mark the form
 * as changed, derive values such as insured_amount, amount and unitprice, and disable follow-up
 * buttons until the record is saved. Saving validates the record, copies totals and first-line
 * values into the header, assigns a bill number once, and then calls Logic.SaveData. MySet must
 * already hold a header row before the form loads, because the load handler reads it.
 */
using System;
using System.Windows.Forms;
using customs_bll;
using System.Data;
using System.Drawing;

namespace customs.customsmanage
{
    public partial class FrmWms : FrmBase
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Insertrow(string arg_type)
        {
            // Replaces MySet with the blank record returned by the logic layer. The grid is
            // rebound to the new detail table so that it does not keep showing the previous
            // record's lines.
            MySet = Logic.InsertRow(arg_type);
            this.MainList.DataSource = MySet.Tables[1];
           DataBings();
            // The new header's id becomes Customsid. Int64.Parse throws if the id is empty or not
            // numeric.
            Customsid = Int64.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
            MySet.Tables[0].Rows[0]["declareflag"] = "未申报";
            // A record that has never been saved cannot be approved. The approve button is turned
            // off on top of whatever BtnEnbled(false) covers.
            BtnEnbled(false);
            this.Btn_Approve.Enabled = false;
            this.ActiveControl = client_name;
           
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectCs()
        {
            //发货公司
            DataTable dt = BaseOp.SelectCs();
            // Reads the company table once and cuts it into three filtered copies, one per lookup.
            // DataView.ToTable returns a new table, so each lookup owns its own rows.
            DataView dv = new DataView(dt);       //创建dataview对象
            // The sender-company lookup lists every company whose type is not 2.
            dv.RowFilter = "  1=1 and type <>2";
            client_name.DisplayField = "name";
            client_name.SetFilterCol = "cusrelationcompanyid";
            client_name.SetColName = "代码|名称";

            client_name.IsExists = false;
            client_name.PopAutosize = false;
            client_name.Dt = dv.ToTable();
                        
            //成交方
            DataView dv5 = new DataView(dt);       //创建dataview对象
            // The trading-party lookup lists companies of type 0 or 2 only. Type-2 companies can
            // therefore appear here as well as in whsname.
            dv5.RowFilter = "  1=1 and type in(0,2)";
            tradeunit.DisplayField = "name";
            tradeunit.SetFilterCol = "cusrelationcompanyid";
            tradeunit.SetColName = "代码|名称";
            tradeunit.IsExists = false;
            tradeunit.PopAutosize = false;
            tradeunit.Dt = dv5.ToTable();
            //海关代码

            DataView dv3 = new DataView(dt);       //创建dataview对象
            // whsname lists only type-2 companies, the same set that Combox_Enter reloads through
            // CompanyView(" type=2 ") when this table is missing or empty.
            dv3.RowFilter = " type =2 ";
            whsname.DisplayField = "name";
            whsname.SetFilterCol = "cusrelationcompanyid";
            whsname.SetColName = "代码|名称";
            whsname.IsExists = false;
            whsname.PopAutosize = false;
            whsname.Dt = dv3.ToTable();

            // The overseas consignor lookup is filled from a separate source and matches on the
            // ename column rather than cusrelationcompanyid.
            OverseasConsignorEname.DisplayField = "ename";
            OverseasConsignorEname.SetFilterCol = "ename";
            OverseasConsignorEname.SetColName = "代码|名称";
            OverseasConsignorEname.IsExists = false;
            OverseasConsignorEname.PopAutosize = false;
            OverseasConsignorEname.Dt = BaseOp.SelectExCs();
            
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectConsigno()
        {
            //境外收货人 
            DataTable ds = Logic.GetConsigno(isInOut);
            // Unlike the cached lookups, this list is fetched again on every entry into consigno,
            // filtered by isInOut. It therefore follows a change of direction without a reload.
            consigno.DisplayField = "ToCompanyName";
            consigno.SetFilterCol = "ToCompanyName";
            consigno.SetColName = "ToCompanyName";
            consigno.PopAutosize = true;
            consigno.IsExists = false;
            consigno.Dt = ds;
        }


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Combox_Enter(object sender, EventArgs e)
        {
            // Every lookup control is handled as a TextBox. Casting through "as" means a sender of
            // another type makes control null, and the first member access then throws.
            TextBox control = sender as TextBox;
            if (!control.ReadOnly)
            {

                // Only editable boxes are highlighted. Read-only boxes, such as those greyed out
                // by isAuditing, keep their colour.
                control.BackColor = System.Drawing.Color.LightSteelBlue;
            }
            // Dispatches on the control's Name to load a lookup table the first time its box is
            // entered. Later entries reuse the cached table.
            switch (control.Name)
            {
                case "consigno":
                    SelectConsigno();
                    break;
                case "whsname":
                    // If whsname has not been filled by SelectCs, it is reloaded from the same
                    // type-2 company filter.
                    if (whsname.Dt == null || whsname.Dt.Rows.Count == 0)
                    {
                        DataTable dt = BaseOp.CompanyView(" type=2 ").ToTable();
                        whsname.PopAutosize = false;
                        whsname.Dt = dt;
                    }
                    // With exactly one warehouse to choose from and an empty, editable detail
                    // grid, a first detail line is inserted automatically, as if Btn_InsertPd had
                    // been clicked.
                    if ( whsname.Dt.Rows.Count == 1 )
                    {
                        if (MainList.Rows.Count == 0 && !goodno.ReadOnly)
                        {
                            Btn_InsertPd_Click(null, null);
                        }
                    }
                    break;
                case "EntyPortCode":
                    // These three lookups reload only when Dt is null. An empty table that has
                    // already been loaded is kept as it is, unlike isCheck, unit, country and
                    // currency, which also reload when empty.
                    if (EntyPortCode.Dt == null)
                    {
                        DataTable dt = BaseOp.CodeView(" entyport ").ToTable();
                        EntyPortCode.PopAutosize = false;
                        EntyPortCode.Dt = dt;
                    }
                    break;
                case "DespPortCode":
                    if (DespPortCode.Dt == null)
                    {
                        DataTable dt = BaseOp.CodeView(" despport ").ToTable();
                        DespPortCode.PopAutosize = false;
                        DespPortCode.Dt = dt;
                    }
                    break;
                case "woodSx":
                    if (woodSx.Dt == null)
                    {
                        DataTable dt = BaseOp.CodeView(" wood ").ToTable();
                        woodSx.PopAutosize = false;
                        woodSx.Dt = dt;
                    }
                    break;
                case "isCheck":
                    if (isCheck.Dt == null || isCheck.Dt.Rows.Count == 0)
                    {
                        DataTable dt = BaseOp.CodeView(" checktype ").ToTable();
                        isCheck.PopAutosize = false;
                        isCheck.Dt = dt;
                    }
                    break;
                case "unit":
                    if (unit.Dt == null || unit.Dt.Rows.Count==0)
                    {
                        DataTable dt = BaseOp.CodeView(" unit ").ToTable();
                        unit.PopAutosize = false;
                        unit.Dt = dt;
                    }
                    break;
                case "country":
                    if (country.Dt == null || country.Dt.Rows.Count == 0)
                    {
                        DataTable dt = BaseOp.CodeView(" country ").ToTable();
                        country.PopAutosize = false;
                        country.Dt = dt;
                    }
                    break;
                case "currency":
                    if (currency.Dt == null || currency.Dt.Rows.Count == 0)
                    {
                        DataTable dt = BaseOp.CodeView(" currency ").ToTable();
                        currency.PopAutosize = false;
                        currency.Dt = dt;
                    }
                    // Entering currency also seeds the first detail line when the grid is empty
                    // and goodno is editable.
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly)
                    {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;
                case "goodno":
                case "goodsname":
                    // Entering either goods field on an empty, editable grid creates the first
                    // detail line, so the typed value has a row to land in.
                    if (MainList.Rows.Count == 0 && !goodno.ReadOnly)
                    {
                        Btn_InsertPd_Click(null, null);
                    }
                    break;

            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox control = sender as TextBox;
            if (!control.ReadOnly)
            {

                // Restores the background colour that Combox_Enter replaced. Boxes with a Tag get
                // a pale yellow (250, 255, 189) and untagged boxes return to the system window
                // colour. Read-only boxes are left untouched.
                if (control.Tag == null)
                {
                    control.BackColor = SystemColors.Window;
                }
                else
                {
                    control.BackColor = Color.FromArgb(250, 255, 189);
                }

            }


        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmWms_Load(object sender, EventArgs e)
        {
            // The order matters here. isAuditing reads the header row and may lock controls before
            // anything else is set up, so MySet must already contain Tables[0].Rows[0] at load
            // time.
            isAuditing();
            //设置列表框显示属性
            SetAutoSize(this);
            this.MainList.AutoGenerateColumns = false;
            CreateToolStripMenuItem();
            SelectCs();
            // The change handlers are attached to the tables MySet holds at load time. They mark
            // the form as changed as soon as the user edits any header or detail column.
            MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);

        }

        /// <summary>
        /// 判断是否审批
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void isAuditing()
        {
            // An audited record ("T", as the list and the approve button set it) locks the record: all text boxes in MainPanel become read-only and
            // gray, editing buttons are disabled, and only new and print stay enabled.
            string isAudited = MySet.Tables[0].Rows[0]["isAuditing"].ToString();
            // Only the exact, case-sensitive value "T" locks the form. Any other value, including
            // an empty one, leaves it editable.
            if (isAudited == "T")
            {
                foreach (Control control in this.MainPanel.Controls)
                {
                    if (control is TextBox)
                    {
                        TextBox txt = control as TextBox;
                        txt.ReadOnly = true;
                        txt.BackColor = System.Drawing.Color.Gainsboro;

                    }
                }
                // BtnEnbled(false) disables the shared buttons first. New and print are then
                // switched back on explicitly.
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
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler unsubscribes itself while it runs because CoumputeVol writes
            // insured_amount into the same table. Without this, that write would raise
            // ColumnChanged again and re-enter the handler.
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(MainColumnChanged);
            // Any header edit disables save-as, new, approve and print until the next successful
            // save, which is where btn_save_Click clears DataChanged.
            this.btn_saveas.Enabled = false;
            this.btn_newgon.Enabled = false;
            this.Btn_Approve.Enabled = false;
            this.Btn_Print.Enabled = false;
            this.DataChanged = true;
            // insured_amount is derived only from pact_no. Edits to other header columns do not
            // recompute it.
            if (e.Column.ColumnName == "pact_no")
            {
                CoumputeVol(this.MySet.Tables[0].Rows[0]);
            }
            // Commits the bound controls' pending edit so the header row and its bound controls
            // agree before the handler re-subscribes.
            CustomsBinding.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
        }

        /// <summary>
        /// PactNo计算体积
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CoumputeVol(DataRow arg_Row)
        {
            try
            {
                decimal Tnumber = 0;
                // Ends the row edit so the new pact_no value is the one that gets read.
                arg_Row.EndEdit();
                string pactno = arg_Row["pact_no"].ToString();
                if (pactno != "")
                {
                    // pact_no may list several entries separated by commas. Line breaks and the
                    // full-width exclamation mark are stripped before the text is split.
                    pactno = pactno.Replace("\n", "").Replace("\r", "").Replace("！", "");
                    foreach (var No in pactno.Split(','))
                    {
                        DataTable dt = new DataTable();
                        pactno = No;
                        // Each piece is evaluated as a DataColumn expression of type Double on a
                        // one-row table, so arithmetic such as "100*200*300" is allowed. The row
                        // has to be added before its computed value can be read.
                        dt.Columns.Add("pact_no", System.Type.GetType("System.Double"), pactno);
                        DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        decimal b = decimal.Parse(dr["pact_no"].ToString());
                        Tnumber = Tnumber + b;
                    }
                }
                // The pieces are summed and divided by 1,000,000, then formatted with four
                // decimals. For example, "100*200*300,50*100*200" gives 6,000,000 + 1,000,000 =
                // 7,000,000, which is stored as "7.0000". An empty pact_no stores "0.0000".
                arg_Row["insured_amount"] = Convert.ToDecimal(Tnumber / 1000000).ToString("0.0000");
            }
            catch (Exception)
            {
                // If any piece does not evaluate to a number, the whole result becomes 0 instead
                // of a partial sum.
                arg_Row["insured_amount"] = 0;
                return;
            }
            
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler unsubscribes while it writes derived columns into the same detail table.
            // Writing amount therefore does not fire the amount case, and rewriting goodno does
            // not trigger a second lookup.
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(DetailColumnChanged);
            this.DataChanged = true;
            BtnEnbled(false);
            // Any exception from a case is shown as a message. Execution then continues to the
            // re-subscription below, so the handler stays attached after a failure.
            try
            {
                string columnName = e.Column.ColumnName.ToLower();

                        switch (columnName)
                        {
                            case "goodno":

                                // Each case edits the row behind the grid's current row. The
                                // change is therefore assumed to belong to the row the user is on.
                                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                                dr.EndEdit();
                                //判断是否对应多条型号，对应单条直接弹出，对应多条弹出选择窗体
                                string gn = dr["goodno"].ToString();
                              
                                // The number of stored goods matching the entered goods number
                                // decides the path: zero matches queries the web service, one is
                                // copied directly, and more than one opens a picker dialog.
                                int counts = Logic.GoodsNoCount(gn, Subtype, false);
                                if (counts == 0)
                                {
                                    GetWebData Cw = new GetWebData();
                                    // The web lookup uses the goodno text box's text, not the row
                                    // value gn. Its first result row supplies the name, the
                                    // specification, the goods number itself, both unit1 fields
                                    // and gcountryorigin.
                                    DataTable dt = Cw.DataContent(this.goodno.Text);
                                    if (dt != null)
                                    {
                                        DataRow r1 = dt.Rows[0];
                                        dr["goodsname"] = r1["GoodsName"].ToString();
                                        string gsdcode = r1["GModel"].ToString();
                                        // The specification is copied only when it is not the
                                        // "未填写" placeholder, so an existing goodsspec is kept in
                                        // that case.
                                        if (gsdcode != "未填写")
                                        {
                                            dr["goodsspec"] = gsdcode;
                                        }
                                        dr["goodno"] = r1["CodeTS"];

                                        string unit = r1["GQty"].ToString();
                                        dr["unit1"] = unit;

                                        dr["unit1name"] = r1["GQty"];
                                        dr["gcountryorigin"] = r1["GoodsNoID"];

                                    }
                                    else
                                    {
                                        // With no web result, the goods number is cleared and
                                        // focus returns to goodno so the user can type it by hand.
                                        dr["goodno"] = "";
                                        dr.EndEdit();
                                        this.ActiveControl = goodno;
                                        BaseOp.Msg("没有查询到HS编码，请手工填写!");
                                    }
                                }
                                // After the zero-match branch, counts is unchanged, so at most one
                                // of the three branches runs.
                                if (counts == 1)
                                {
                                    Logic.SelectGoodsFromPdno(this.MySet.Tables[1], gn, dr, Subtype, false);
                                }
                                if (counts > 1)
                                {
                                    // The picker is disposed after closing. The row is filled only
                                    // when the user confirms with OK.
                                    using (FrmSelectGoodOne Ac = new FrmSelectGoodOne(gn, Subtype, false))
                                    {
                                        if (Ac.ShowDialog() == DialogResult.OK)
                                        {
                                            Logic.CopyRows(this.MySet.Tables[1], Ac.SelectRow, dr, Subtype, false);
                                        }
                                    }

                                }
                     
                                break;
                            case "goodsname":
                                DataRow dr9 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                                dr9.EndEdit();
                                string goodsname = dr9["goodsname"].ToString();
                                // This mirrors the goodno lookup but matches on the goods name.
                                // When nothing matches there is no web fallback, and the row is
                                // left as entered.
                                int count9s = Logic.GoodsNameCount(goodsname, Subtype, false);
                                if (count9s == 1)
                                {
                                    Logic.SelectGoodsFromPdname(this.MySet.Tables[1], goodsname, dr9, Subtype, false);
                                }
                                if (count9s > 1)
                                {
                                    using (FrmSelectGoodOne Ac = new FrmSelectGoodOne(goodsname, Subtype, false))
                                    {
                                        if (Ac.ShowDialog() == DialogResult.OK)
                                        {
                                            Logic.CopyRows(this.MySet.Tables[1], Ac.SelectRow, dr9, Subtype, false);
                                        }
                                    }

                                }
                                break;

                            case "unitprice":
                            case "quantity_again":
                                // Quantity and unit price are read with DBNull counted as 0, and
                                // amount is recomputed as their product. For example, 4 × 1.25 is
                                // stored as "5" and 3 × 0.333 as "1", because the "#0.##" format
                                // keeps at most two decimals.
                                double quantity_again_d = 0.0D, unitprice_d = 0.0D, amount = 0.0D;
                                DataRow dr5 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                                //数值转换
                                quantity_again_d = dr5["quantity_again"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr5["quantity_again"]);
                                unitprice_d = dr5["unitprice"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr5["unitprice"]);
                                amount = quantity_again_d * unitprice_d;
                                dr5["amount"] = amount.ToString("#0.##");
                                // Only a quantity change also calls Logic.LogicComput. When the
                                // unit is "千克", the quantity column is set to quantity_again as
                                // well.
                                if (columnName == "quantity_again")
                                {
                                    DataRow dr6 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                                    dr6.EndEdit();
                                    Logic.LogicComput(dr6);
                                    if (dr6["unit"].ToString() == "千克")
                                    {
                                        dr6["quantity"] = dr6["quantity_again"];
                                    }
                                }
                                break;

                            case "amount":
                                double amount_d, unitprice2_d, quantity_again2_d;
                                amount_d = unitprice2_d = quantity_again2_d = 0.0D;
                                DataRow dr7 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                                amount_d = dr7["amount"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr7["amount"]);
                                quantity_again2_d = dr7["quantity_again"] == System.DBNull.Value ? 0 : Convert.ToDouble(dr7["quantity_again"]);
                                unitprice2_d = 0.0D;
                                // Unit price is derived back from amount. For example, amount 10
                                // over quantity 3 gives "3.3333". When the quantity is missing or
                                // not positive, the unit price becomes "0.0000" instead of
                                // dividing by zero.
                                if (quantity_again2_d > 0)
                                {
                                    unitprice2_d = amount_d / quantity_again2_d;
                                }
                                dr7["unitprice"] = unitprice2_d.ToString("0.0000");
                                break;



                        }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
            // Commits the grid's pending edit and disables the follow-up buttons again, after any
            // dialogs or messages shown above.
            CustomsDetailBinding.EndCurrentEdit();
            this.btn_saveas.Enabled = false;
            this.btn_newgon.Enabled = false;
            this.Btn_Approve.Enabled = false;
            this.Btn_Print.Enabled = false;
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
        }

        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool MustInput()
        {
            double insured_amount = 0;
            double net_weight = 0;
          

            // Validation stops at the first empty required field, shows a message, and moves focus
            // to that field.
            if (client_name.Text == "")
            {
                BaseOp.Msg("请填写发货公司");
                this.ActiveControl = client_name;
                return false;
            }

            if (exportdate.Text == "")
            {
                BaseOp.Msg("请填写出口日期");
                this.ActiveControl = exportdate;
                return false;
            }

           
             // MustInput also writes to the header. The manual number, country and currency are
             // taken from the first grid line only, and the totals replace the stored values. With
             // an empty grid these header fields are left unchanged.
             if (this.MainList.Rows.Count > 0)
             {
                 for (int i = 0; i < MainList.Rows.Count; i++)
                 {
                     double mainNum;
                     // Header totals are the sums of amt and qty (Dgvamt, Dgvqty) over all grid
                     // rows, with a null cell counted as 0.
                     mainNum = MainList["Dgvamt", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["Dgvamt", i].Value);
                     insured_amount = insured_amount + mainNum;
                     double mainNet;
                     mainNet = MainList["Dgvqty", i].Value == System.DBNull.Value ? 0 : Convert.ToDouble(MainList["Dgvqty", i].Value);
                     net_weight = net_weight + mainNet;
                 }
                 this.MySet.Tables[0].Rows[0]["manualno"] = MainList["Dgvgoodno", 0].Value;
                 this.MySet.Tables[0].Rows[0]["country"] = MainList["Dgvcountry", 0].Value;
                 this.MySet.Tables[0].Rows[0]["currency"] = MainList["Dgvcur", 0].Value;
                 this.MySet.Tables[0].Rows[0]["total_amount"] = insured_amount;
                 this.MySet.Tables[0].Rows[0]["net_weight"] = net_weight;

             }
             return true;

        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Pending edits in the bound controls and grid are committed first, so validation and
            // the totals see the latest values.
            this.CustomsBinding.EndCurrentEdit();
            this.CustomsDetailBinding.EndCurrentEdit();
 
            if (!MustInput())
            {
                return;
            }
            string approveno = MySet.Tables[0].Rows[0]["approveno"].ToString();
            // A bill number with the "CRW" prefix is requested only while approveno is empty. A
            // record that has already been saved keeps its number on later saves.
            if (approveno == "")
            {
                customs_bll.CallService Cw = new customs_bll.CallService();

                MySet.Tables[0].Rows[0]["approveno"] = Cw.GetBillNo("CRW");

            }

            // fee_coin holds the inclusive day count from the export date to the declaration date.
            // For example, the 1st to the 3rd gives 2 + 1 = 3. It is 0 when either date is blank.
            int ndays = 0;
            if (exportdate.Text != "" && declarationdate.Text != "")
            {
                DateTime ks = System.DateTime.Parse(exportdate.Text);
                DateTime js = System.DateTime.Parse(declarationdate.Text);


                ndays = js.Subtract(ks).Days + 1;
            }
            MySet.Tables[0].Rows[0]["fee_coin"] = ndays;
            MySet.Tables[0].Rows[0]["details_quantity"] = this.MainList.Rows.Count;
            // Save is disabled while the save runs and is re-enabled afterwards whatever the
            // outcome. SetSortNo runs before SaveData so the line order is stored with the data.
            this.btn_save.Enabled = false;
            SetSortNo();



            int resule = Logic.SaveData(MySet);
            // A result of zero or more counts as success. On success the saved row is pushed back
            // to the calling list, matched on customsid, when one is present, and DataChanged is
            // cleared.
            if (resule >= 0)
            {
                BaseOp.OpenSaved();
                BtnEnbled(true);
                if (this.TableList != null)
                {
                    BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
                }
                this.DataChanged = false;
            }
            else
            {
                BaseOp.Msg("保存失败!");
            }
            this.btn_save.Enabled = true;
            // Approval becomes possible only after a successful save.
            this.Btn_Approve.Enabled = resule >= 0;

        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid from showing its default error dialog when a cell
            // value cannot be converted or committed.
            e.Cancel = false;
        }
    }
}
