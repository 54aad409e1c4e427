/*
 * Keeps the customs form's grid data and captions consistent as the user edits. Three
 * ColumnChanged handlers react to edits in MySet's detail, truck and bill tables. Each handler
 * detaches itself while it runs, marks the form as changed, disables the output buttons, commits
 * the binding edit and then reattaches. The detail handler also fills goods data from Logic
 * lookups, a web lookup or pick dialogs, and recomputes linked price and quantity columns. Two
 * caption helpers relabel controls from isInOut, CusTitle and the header row's importexportflag.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using customs_bll;


namespace customs.customsmanage
{
    public partial class FrmCustomNew : FrmBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DetailColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            // Detached first because every branch below writes back into columns of this same
            // table, which would otherwise raise this event again and recurse.
            MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
            // Marks unsaved edits; together with the disabled buttons further down, output actions
            // stay off until the data is saved.
            DataChanged = true;
            BtnEnbled(false);
            try
            {
                // Lowercased so the branch tests below can compare against lowercase literals
                // whatever the column's declared casing.
                string mycolName = e.Column.ColumnName.ToLower();
                if (mycolName == "goodno")
                {
                    // The row is taken from the grid's current row rather than from e.Row, so this
                    // assumes the edited row is the one selected in MainList.
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    row.EndEdit();

                    string getgoodno = row["goodno"].ToString();
                    // Looks up known goods by code for the current Subtype; Cks_History.Checked is
                    // passed through to widen or narrow the source, and the result count picks one
                    // of the three branches below.
                    DataTable mydt = Logic.SelectRows("goodno", getgoodno, Subtype, Cks_History.Checked);
                    int rcount = mydt.Rows.Count;
                    if (rcount == 0)
                    {
                        // With no local match, a web lookup is tried using the goodno control's
                        // text, not the row value read above.
                        GetWebData getdatalogic = new GetWebData();
                        DataTable webdt = getdatalogic.DataContent(goodno.Text);
                        if (webdt != null)
                        {
                            // A non-null result is assumed to hold at least one row; only the
                            // first is used.
                            DataRow webrow = webdt.Rows[0];
                            row["goodname"] = webrow["goodname"].ToString();
                            string gunit = webrow["goodunit"].ToString();
                            // The literal 无 is stored as an empty unit; any other value is copied
                            // as is.
                            if (gunit != "无")
                            {
                                row["goodunit"] = gunit;
                            }
                            else
                            {
                                row["goodunit"] = "";
                            }
                            row["goodno"] = webrow["goodno"];
                            string tempgname = webrow["spec"].ToString();
                            row["spec"] = tempgname;
                            row["dopartycode"] = webrow["dopartycode"];
                            row["countryname"] = webrow["countryname"];
                            // Lets the user edit the spec before it is kept; if the dialog is
                            // cancelled, the web value written just above stays.
                            using (FrmDeclarekey dlgkey = new FrmDeclarekey(goodno.Text, goodname.Text, tempgname, isInOut, true))
                            {
                                if (dlgkey.ShowDialog() == DialogResult.OK)
                                {
                                    row["spec"] = dlgkey.Spec;
                                }
                            }
                        }
                        else
                        {
                            // A failed web lookup clears the code, commits the row and moves focus
                            // back to the code box so the user can retry.
                            row["goodno"] = "";
                            row.EndEdit();
                            ActiveControl = goodno;
                            BaseOp.Msg("请选择正确编码");
                        }

                    }

                    // rcount is not changed by the zero branch, so at most one of these three
                    // cases runs per edit.
                    if (rcount == 1)
                    {
                        Logic.CopyRows(MySet.Tables[1], mydt.Rows[0], row, Subtype, Cks_History.Checked);
                    }
                    if (rcount > 1)
                    {
                        // With several matches the user picks one; cancelling leaves the row as
                        // typed.
                        using (FrmSelectGoodOne selectrow = new FrmSelectGoodOne(mydt, getgoodno, Subtype, Cks_History.Checked))
                        {
                            if (selectrow.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], selectrow.SelectRow, row, Subtype, Cks_History.Checked);
                            }
                        }
                    }
                }
                if (mycolName == "goodname")
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    row.EndEdit();
                    string getgoodname = row["goodname"].ToString();
                    // Same lookup by name, but there is no web fallback here: with zero matches
                    // the row is left untouched.
                    DataTable mydt = Logic.SelectRows("goodname", getgoodname, Subtype, Cks_History.Checked);
                    int rcount = mydt.Rows.Count;
                    if (rcount == 1)
                    {
                        Logic.CopyRows(MySet.Tables[1], mydt.Rows[0], row, Subtype, Cks_History.Checked);
                    }
                    if (rcount > 1)
                    {
                        using (FrmSelectGoodOne selectrow = new FrmSelectGoodOne(mydt, getgoodname, Subtype, Cks_History.Checked))
                        {
                            if (selectrow.ShowDialog() == DialogResult.OK)
                            {
                                Logic.CopyRows(MySet.Tables[1], selectrow.SelectRow, row, Subtype, Cks_History.Checked);
                            }
                        }
                    }

                }
                if (mycolName == "quantity")
                {
                    decimal getquantity = 0;
                    decimal getunitprice = 0;
                    decimal getsum = 0;

                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // DBNull counts as 0, so a blank price gives a total of 0 rather than an
                    // exception; for example 3 × 2.5 stores "7.50".
                    getquantity = row["quantity"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["quantity"]);
                    getunitprice = row["unitprice"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["unitprice"]);
                    getsum = getquantity * getunitprice;
                    row["totalprice"] = getsum.ToString("0.00");
                    ShowSum();
                }
                if (mycolName == "unitprice")
                {
                    decimal getsumprice = 0;
                    decimal getunitprice = 0;
                    decimal getquantity = 0;

                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // Divides totalprice by unitprice and writes the result into quantity with
                    // five decimals, e.g. 10 / 4 stores "2.50000"; a unitprice of 0 or less stores
                    // "0.00000".
                    getunitprice = row["totalprice"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["totalprice"]);
                    getquantity = row["unitprice"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["unitprice"]);
                    if (getquantity > 0)
                    {
                        getsumprice = getunitprice / getquantity;
                    }
                    row["quantity"] = getsumprice.ToString("0.00000");
                    // Committed before LogicComput so that call sees the freshly written quantity.
                    row.EndEdit();
                    #region 单价变动，数量也要变动（报关数量，法定数量公式）
                    this.Logic.LogicComput(row);
                    // Only when the row's country column holds "502" is gstax set to the unit
                    // price; this branch reads "country" while the two lower branches read
                    // "gcountry".
                    if (row["country"].ToString() == "502")
                    {
                        row["gstax"] = row["unitprice"];
                    }
                    #endregion
                    ShowSum();
                }
                if (mycolName == "totalprice")
                {
                    decimal getsumprice = 0;
                    decimal getunitprice = 0;
                    decimal getquantity = 0;

                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // Same division as the unitprice branch, but without EndEdit, LogicComput or
                    // the gstax copy.
                    getsumprice = row["totalprice"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["totalprice"]);
                    getquantity = row["unitprice"] == System.DBNull.Value ? 0 : Convert.ToDecimal(row["unitprice"]);
                    if (getquantity > 0)
                    {
                        getunitprice = getsumprice / getquantity;
                    }
                    row["quantity"] = getunitprice.ToString("0.00000");
                    ShowSum();
                }
                if (mycolName == "quantity9")
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    // As above, gstax follows the edited column only for rows whose gcountry is
                    // "502".
                    if (row["gcountry"].ToString() == "502")
                    {
                        row["gstax"] = row["quantity9"];
                    }
                    ShowSum();
                }
                if (mycolName == "unitprice9")
                {
                    DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    if (row["gcountry"].ToString() == "502")
                    {
                        row["gstax"] = row["unitprice9"];
                    }
                    ShowSum();
                }
                // gstax has no derived columns; only the totals are refreshed.
                if (mycolName == "gstax")
                {
                    ShowSum();
                }
            }
            catch (Exception ee)
            {
                // Errors are logged and swallowed, so a failed lookup or conversion leaves the row
                // partly updated but the steps below still run.
                LogTool.WriteEduAppLog(ee.Message, ee.StackTrace);
            }
            // Runs after the try/catch, so the binding is committed and the handler reattached
            // even when a branch threw.
            CustomsDetailBinding.EndCurrentEdit();
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Topdf.Enabled = false;
            Btn_Print.Enabled = false;
            // Reattached last so that every write made above, including those inside the dialogs,
            // happens without re-entering this handler.
            MySet.Tables[1].ColumnChanged += DetailColumnChanged;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TruckColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            // Same guard as the detail handler: detach, mark changed, disable output buttons,
            // commit the truck binding, reattach. No column-specific logic runs here.
            MySet.Tables[2].ColumnChanged -= TruckColumnChanged;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Topdf.Enabled = false;
            Btn_Print.Enabled = false;
            DataChanged = true;
            CustomstruckBinding.EndCurrentEdit();

            MySet.Tables[2].ColumnChanged += TruckColumnChanged;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BillColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            // Bill-table counterpart of the truck handler, using Tables[3] and CustomsbillBinding.
            MySet.Tables[3].ColumnChanged -= BillColumnChanged;
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Topdf.Enabled = false;
            Btn_Print.Enabled = false;
            DataChanged = true;
            CustomsbillBinding.EndCurrentEdit();

            MySet.Tables[3].ColumnChanged += BillColumnChanged;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowLblText()
        {
            Lbl_Back.Text = CusTitle;

            // An isInOut of "0" switches the header captions to the set used for that direction
            // and shows the DespPortCode field and its label.
            if (isInOut == "0")
            {
                lbl_exportdate.Text = "申报日期";
                lbl_port.Text = "起运口岸";
                lbl_arrive.Text = "到达口岸";
                Lbl_ladeport.Text = "装货口岸";
                Lbl_aimport.Text = "目的地口岸";
                Lbl_consigner.Text = "发货单位";
                // Only sibling Labels under the consigner label's parent are scanned, and only
                // those whose text starts with the given prefix are rewritten.
                foreach (Control caption in Lbl_consigner.Parent.Controls)
                {
                    if (caption is Label && caption.Text.StartsWith("收货单位"))
                        caption.Text = caption.Text.Replace("收货单位", "发货单位");    // the row's other captions, as the save's messages name them
                }
                Lbl_EntyPortCode.Text = "境内收货人";
                DespPortCode.Visible = true;
                Lbl_DespPortCode.Visible = true;
                // EntyPortCode is resized, presumably to make room for the DespPortCode field made
                // visible just above it.
                EntyPortCode.Size = new Size(140, 21);
            }
            // Runs after the isInOut block, so for these two titles the date caption set there is
            // replaced by one of the two below.
            if (CusTitle.Contains("出口提单") || CusTitle.Contains("进口提单"))
            {
                Lbl_BillType.Text = "单据类型";
                BillType.Visible = true;
                Lbl_BillType.Visible = true;
                if (isInOut == "0")
                {
                    lbl_exportdate.Text = "开航日期";
                }
                else
                {
                    lbl_exportdate.Text = "进境日期";
                }

            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowColText()
        {
            // Reads the header row directly, so Tables[0] must already hold at least one row or
            // this throws.
            string declarationType = this.MySet.Tables[0].Rows[0]["importexportflag"].ToString();
            if (declarationType == "C")
            {
                // Only flag "C" gets a caption, whose wording depends on isInOut; any other flag
                // clears it.
                if (isInOut == "0")
                {
                    DeclaratioMaterialCode.Text = "报关单随附单证(进口)";
                }
                else
                {
                    DeclaratioMaterialCode.Text = "报关单随附单证(出口)";
                }
            }
            else
            {
                DeclaratioMaterialCode.Text = "";
            }
        }

    }
}
