/*
 * Checks a customs declaration form before it is accepted, and copies a few derived values into
 * the header row of the bound data set. MustInput runs in a fixed order: header text boxes first,
 * then every goods line in MainList, then the container grid JzxList, then the document grid
 * AssistbillList. At the first failed rule it shows a message through BaseOp.Msg, moves focus to
 * the matching editor (and, for grids, the current cell to the bad row), and returns false. Once
 * the goods lines pass, it writes summary fields into MySet.Tables[0].Rows[0]; while walking the
 * document rows it also writes the joined document numbers there.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using customs_bll;
using Microsoft.VisualBasic;
using MyControls;
namespace customs.customsmanage
{
    public partial class FrmCustomNew : FrmBase
    {
        /// <summary>
        /// Returns true only when every rule passes. Callers should treat false as "stop". Header
        /// values may already have been written to MySet by then, because the goods summary is
        /// stored before the container and document grids are checked.
        /// </summary>
        private bool MustInput()
        {
            // Running totals over all goods lines. They are stored in the header row as Material
            // and Goods_Total once the goods loop finishes.
            decimal totalAmount = 0m;
            decimal totalQty = 0m;
            // Header checks compare Text with "" exactly, so a field holding only spaces passes.
            // Each check returns at once, so the user sees one message per call, for the first
            // empty field in this order.
            if (this.carrybillno.Text == "")
            {
                BaseOp.Msg("提运单号不能为空!");
                base.ActiveControl = this.carrybillno;
                return false;
            }
            if (this.customstype.Text == "")
            {
                BaseOp.Msg("报关类型不能为空!");
                base.ActiveControl = this.customstype;
                return false;
            }
            if (this.client_name.Text == "")
            {
                BaseOp.Msg("客户名称不能为空!");
                base.ActiveControl = this.client_name;
                return false;
            }
            if (this.port.Text == "")
            {
                // The message is built from the label's current caption rather than a fixed
                // string, so it follows whatever text the form shows for this field. The same
                // pattern is used for the consigner, arrive, ladeport, entry port and aimport
                // fields.
                BaseOp.Msg(this.lbl_port.Text + "不能为空!");
                base.ActiveControl = this.port;
                return false;
            }
            // This and the other checks that also test isInOut == "0" apply only when isInOut
            // holds exactly "0". With any other value, an empty field passes.
            if (this.exportdate.Text == "" && this.isInOut == "0")
            {
                BaseOp.Msg("出口日期不能为空!");
                base.ActiveControl = this.exportdate;
                return false;
            }
            
            if (this.TradeCoScc.Text == "")
            {
                BaseOp.Msg("经营单位海关统一编码不能为空!");
                base.ActiveControl = this.TradeCoScc;
                return false;
            }
            if (this.tradeunit_no.Text == "")
            {
                BaseOp.Msg("经营单位注册号码不能为空!");
                base.ActiveControl = this.tradeunit_no;
                return false;
            }
            if (this.tradeunit.Text == "")
            {
                BaseOp.Msg("经营单位中文名称不能为空!");
                base.ActiveControl = this.tradeunit;
                return false;
            }
            if (this.OverseasConsignorEname.Text == "")
            {
                BaseOp.Msg("境外收货人英文企业名称不能为空!");
                base.ActiveControl = this.OverseasConsignorEname;
                return false;
            }
            if (this.OwnerCodeScc.Text == "")
            {
                BaseOp.Msg(this.Lbl_consigner.Text + "海关统一编码不能为空!");
                base.ActiveControl = this.OwnerCodeScc;
                return false;
            }
            if (this.consigner_no.Text == "")
            {
                BaseOp.Msg(this.Lbl_consigner.Text + "注册号码不能为空!");
                base.ActiveControl = this.consigner_no;
                return false;
            }
            if (this.consigner.Text == "")
            {
                BaseOp.Msg(this.Lbl_consigner.Text + "不能为空!");
                base.ActiveControl = this.consigner;
                return false;
            }
            if (this.AgentCodeScc.Text == "")
            {
                BaseOp.Msg("申报单位海关统一编码不能为空!");
                base.ActiveControl = this.AgentCodeScc;
                return false;
            }
            if (this.consignee_no.Text == "")
            {
                BaseOp.Msg("申报单位注册号码不能为空!");
                base.ActiveControl = this.consignee_no;
                return false;
            }
            if (this.consignee.Text == "")
            {
                BaseOp.Msg("申报单位中文名称不能为空!");
                base.ActiveControl = this.consignee;
                return false;
            }
            if (this.conveyance.Text == "")
            {
                BaseOp.Msg("运输方式不能为空!");
                base.ActiveControl = this.conveyance;
                return false;
            }
            if (this.trademethod.Text == "")
            {
                BaseOp.Msg("成交方式不能为空!");
                base.ActiveControl = this.trademethod;
                return false;
            }
            if (this.arrive.Text == "")
            {
                BaseOp.Msg(this.lbl_arrive.Text + "不能为空!");
                base.ActiveControl = this.arrive;
                return false;
            }
            if (this.ladeport.Text == "")
            {
                BaseOp.Msg(this.Lbl_ladeport.Text + "不能为空!");
                base.ActiveControl = this.ladeport;
                return false;
            }
            if (this.bargainon.Text == "")
            {
                BaseOp.Msg("成交国不能为空!");
                base.ActiveControl = this.bargainon;
                return false;
            }
            if (this.bargainon.Text == "")
            {
                BaseOp.Msg("成交国不能为空!");
                base.ActiveControl = this.bargainon;
                return false;
            }
            if (this.packages.Text == "")
            {
                BaseOp.Msg("件数不能为空!");
                base.ActiveControl = this.packages;
                return false;
            }
            if (this.packtype.Text == "")
            {
                BaseOp.Msg("包装种类不能为空!");
                base.ActiveControl = this.packtype;
                return false;
            }
            if (this.grossweight.Text == "")
            {
                BaseOp.Msg("毛重(公斤)不能为空!");
                base.ActiveControl = this.grossweight;
                return false;
            }
            if (this.netweight.Text == "")
            {
                BaseOp.Msg("净重(公斤)不能为空!");
                base.ActiveControl = this.netweight;
                return false;
            }
            // Both fields are known to be non-empty here, but decimal.Parse still throws a
            // FormatException on non-numeric text such as "12kg", rather than returning false.
            // Example: net 120.5 against gross 100 fails and focuses netweight; equal weights
            // pass.
            if (decimal.Parse(this.netweight.Text) > decimal.Parse(this.grossweight.Text))
            {
                BaseOp.Msg("净重不能大于毛重!");
                base.ActiveControl = this.netweight;
                return false;
            }
            if (TradeCountry.Text == "")
            {
                BaseOp.Msg("起运国不能为空!");
                base.ActiveControl = this.TradeCountry;
                return false;
            }
            if (TradeCountry.Text == "")
            {
                BaseOp.Msg("起运国不能为空!");
                base.ActiveControl = this.TradeCountry;
                return false;
            }
            if (this.GoodsPlace.Text == "" && this.isInOut == "0")
            {
                BaseOp.Msg("商品存放地点不能为空!");
                base.ActiveControl = this.GoodsPlace;
                return false;
            }
            if (this.EntyPortCode.Text == "")
            {
                BaseOp.Msg(this.Lbl_EntyPortCode.Text + "不能为空!");
                base.ActiveControl = this.EntyPortCode;
                return false;
            }
            if (this.DespPortCode.Text == "" && this.isInOut == "0")
            {
                BaseOp.Msg("离开中国港! ");
                base.ActiveControl = this.DespPortCode;
                return false;
            }
            if (this.custype.Text == "")
            {
                BaseOp.Msg("报关类型不能为空!");
                base.ActiveControl = this.custype;
                return false;
            }
            // Bill type is required only while its control is visible. A hidden BillType is
            // skipped even when empty.
            if (this.BillType.Visible && this.BillType.Text == "")
            {
                BaseOp.Msg("报关单单证类别不能为空!");
                base.ActiveControl = this.BillType;
                return false;
            }
            if (this.MarkNo.Text == "")
            {
                BaseOp.Msg("标记唛码及备注不能为空!");
                base.ActiveControl = this.MarkNo;
                return false;
            }
            // An empty goods grid is rejected in the else branch, so at least one goods line is
            // always present when row 0 is read for the header summary.
            if (this.MainList.Rows.Count > 0)
            {
                for (int i = 0; i < this.MainList.Rows.Count; i++)
                {
                    // DBNull.Value.ToString() returns an empty string, so database nulls count as
                    // empty in these cell checks. A cell whose Value is null (not DBNull) would
                    // throw on ToString instead.
                    string goodsNoValue = this.MainList["GoodsNo", i].Value.ToString();
                    if (goodsNoValue == "")
                    {
                        BaseOp.Msg("商品编码不能为空!");
                        // On every goods-line error, the grid's current cell goes to the GoodsNo
                        // column of the failing row, while focus goes to the detail editor for the
                        // field at fault. This lets the row be edited through the form controls.
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.goodno;
                        return false;
                    }
                    // Only the character count is compared. "0101210010" passes, and an
                    // 8-character code fails with the ten-digit message.
                    if (goodsNoValue.Length != 10)
                    {
                        BaseOp.Msg("商品编码必须是十位数字!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.goodno;
                        return false;
                    }
                    string goodsName = this.MainList["GoodsName", i].Value.ToString();
                    if (goodsName == "")
                    {
                        BaseOp.Msg("商品中文名称不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.goodname;
                        return false;
                    }
                    string goodsSpec = this.MainList["GoodsSpec", i].Value.ToString();
                    if (goodsSpec == "")
                    {
                        BaseOp.Msg("商品规格型号不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.spec;
                        return false;
                    }
                    string goodsQty = this.MainList["GQty", i].Value.ToString();
                    if (goodsQty == "")
                    {
                        BaseOp.Msg("数量不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.qty;
                        return false;
                    }
                    string declPrice = this.MainList["DeclPrice", i].Value.ToString();
                    if (declPrice == "")
                    {
                        BaseOp.Msg("单位不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.unit;
                        return false;
                    }
                    string curr = this.MainList["Curr", i].Value.ToString();
                    if (curr == "")
                    {
                        BaseOp.Msg("币制不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.currency;
                        return false;
                    }
                    string legalQty = this.MainList["Stqty", i].Value.ToString();
                    string legalUnit = this.MainList["legalUnit", i].Value.ToString();
                    // The legal quantity and its unit must both be filled or both be empty.
                    // Quantity "5" with no unit fails the next check, and a unit with no quantity
                    // fails this one.
                    if (legalQty == "" && legalUnit != "")
                    {
                        BaseOp.Msg("计量单位数量不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.qty2;
                        return false;
                    }
                    if (legalQty != "" && legalUnit == "")
                    {
                        BaseOp.Msg("输入计量单位数量,请选择计量单位!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.qty2;
                        return false;
                    }
                    string secondQty = this.MainList["SeconedQty", i].Value.ToString();
                    string secondUnit = this.MainList["SeconedLegalUnit", i].Value.ToString();
                    // The second quantity and its unit follow the same pairing rule as the legal
                    // quantity and unit above, with focus going to qty1 instead of qty2.
                    if (secondQty == "" && secondUnit != "")
                    {
                        BaseOp.Msg("第二计量单位数量不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.qty1;
                        return false;
                    }
                    if (secondQty != "" && secondUnit == "")
                    {
                        BaseOp.Msg("输入第二计量单位数量,请选择第二计量单位!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.qty1;
                        return false;
                    }
                    string destinationCountry = this.MainList["DestinationCountryCode", i].Value.ToString();
                    if (destinationCountry == "")
                    {
                        BaseOp.Msg("最终目的国不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.destination;
                        return false;
                    }
                    string originCountry = this.MainList["OriginCountryCode", i].Value.ToString();
                    if (originCountry == "")
                    {
                        BaseOp.Msg("原产国不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.country;
                        return false;
                    }
                    string district = this.MainList["DistrictCode", i].Value.ToString();
                    if (district == "")
                    {
                        BaseOp.Msg(this.Lbl_aimport.Text + "不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.aimport;
                        return false;
                    }
                    string destDistrict = this.MainList["DestCode", i].Value.ToString();
                    // The line's destination is required only when isInOut is "0", matching the
                    // header-level conditions on export date, goods place and departure port.
                    if (destDistrict == "" && this.isInOut == "0")
                    {
                        BaseOp.Msg("目的地不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.DestCode;
                        return false;
                    }
                    string ieFlag = MainList["IeFlag", i].Value.ToString();
                    if (ieFlag == "")
                    {
                        BaseOp.Msg("征免性质不能为空!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.impose;
                        return false;
                    }
                    // A null DeclTotal becomes 0 and is rejected by the next check, as is an
                    // explicit zero. A negative amount is not zero, so it passes and is added to
                    // the total as is.
                    decimal lineAmount = (!(this.MainList["DeclTotal", i].Value == DBNull.Value)) ? Convert.ToDecimal(this.MainList["DeclTotal", i].Value) : 0m;
                    if (lineAmount == 0m)
                    {
                        BaseOp.Msg("金额不能为0!");
                        this.MainList.CurrentCell = this.MainList["GoodsNo", i];
                        base.ActiveControl = this.amt;
                        return false;
                    }
                    // Example: two lines with DeclTotal 150 and 250 and GQty 3 and 5 end with
                    // totalAmount 400 and totalQty 8.
                    totalAmount += lineAmount;
                    decimal lineQty = (!(this.MainList["GQty", i].Value == DBNull.Value)) ? Convert.ToDecimal(this.MainList["GQty", i].Value) : 0m;
                    totalQty += lineQty;
                }
                // Reached only after every goods line passed. F_Wrapper, F_Unit and Manufacturer
                // take the first line's GoodsName, GoodsSpec and Curr values, while Material and
                // Goods_Total take the two sums. This assumes MySet has at least one table with at
                // least one row.
                this.MySet.Tables[0].Rows[0]["F_Wrapper"] = this.MainList["GoodsName", 0].Value;
                this.MySet.Tables[0].Rows[0]["F_Unit"] = this.MainList["GoodsSpec", 0].Value;
                this.MySet.Tables[0].Rows[0]["Manufacturer"] = this.MainList["Curr", 0].Value;
                this.MySet.Tables[0].Rows[0]["Material"] = totalAmount;
                this.MySet.Tables[0].Rows[0]["Goods_Total"] = totalQty;
            }
            else
            {
                BaseOp.Msg("商品列表无数据,请先输入商品数据!");
                base.ActiveControl = this.goodno;
                return false;
            }
            // The container grid may be empty, in which case none of these checks run. For
            // container errors, the current cell always goes to the TrafNo column of the failing
            // row.
            for (int j = 0; j < this.JzxList.Rows.Count; j++)
            {
                string trafNo = this.JzxList["TrafNo", j].Value.ToString();
                if (trafNo == "")
                {
                    BaseOp.Msg("运输工具名称不能为空!");
                    this.JzxList.CurrentCell = this.JzxList["TrafNo", j];
                    base.ActiveControl = this.Txttruckno;
                    return false;
                }
                string containerId = this.JzxList["ContainerId", j].Value.ToString();
                if (containerId == "")
                {
                    BaseOp.Msg("集装箱号不能为空!");
                    this.JzxList.CurrentCell = this.JzxList["TrafNo", j];
                    base.ActiveControl = this.Txttruckspec;
                    return false;
                }
                string containerGoodsNo = this.JzxList["GoodsNo", j].Value.ToString();
                // The container's goods code is not required when the TrafNo cell holds exactly
                // "62". Any other value, including one checked non-empty above, requires it.
                if (containerGoodsNo == "" && trafNo != "62")
                {
                    BaseOp.Msg("商品编码不能为空!");
                    this.JzxList.CurrentCell = this.JzxList["TrafNo", j];
                    base.ActiveControl = this.GoodsNo;
                    return false;
                }
            }
            // Accumulates the AcceptID values of the document rows as a comma-separated list, for
            // the header's AdditionalInfo field.
            string text = "";
            // With no document rows, the loop body never runs and AdditionalInfo is left as it
            // was.
            for (int k = 0; k < this.AssistbillList.Rows.Count; k++)
            {
                string assistNo = this.AssistbillList["No", k].Value.ToString();
                if (assistNo == "")
                {
                    BaseOp.Msg("单证名称不能为空!");
                    // Unlike the other grids, the document grid points the current cell at the
                    // column that failed: No here and AcceptID below.
                    this.AssistbillList.CurrentCell = this.AssistbillList["No", k];
                    base.ActiveControl = this.Txtassistcodename;
                    return false;
                }
                string acceptId = this.AssistbillList["AcceptID", k].Value.ToString();
                if (acceptId == "")
                {
                    BaseOp.Msg("单证编号不能为空!");
                    this.AssistbillList.CurrentCell = this.AssistbillList["AcceptID", k];
                    base.ActiveControl = this.Txtassistbillno;
                    return false;
                }
                // The first value is taken alone, and later ones are appended after a comma.
                // Example: rows "A1" then "B2" give "A1" and then "A1,B2".
                text = ((!(text == "")) ? (text + "," + acceptId) : acceptId);
                // AdditionalInfo is rewritten on every pass, so after the loop it holds the full
                // list. If a later row fails its checks, the field keeps the partial list built up
                // to the row before it.
                this.MySet.Tables[0].Rows[0]["AdditionalInfo"] = text;
            }
            // Reached only when every header field, goods line, container row and document row has
            // passed.
            return true;
        }
    }
}
