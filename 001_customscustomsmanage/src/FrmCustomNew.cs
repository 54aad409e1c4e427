#pragma warning disable 108

namespace customs.customsmanage
{
    using System;
    using System.Windows.Forms;
    using GlobaVariable;
    using customs.customsmanage;
    using System.Drawing.Printing;
    using System.Net.NetworkInformation;
    using System.Web.Security;

    using System.Web;
    using System.Security;


    /// <summary>
    /// FrmCustomNew
    /// </summary>
    public partial class FrmCustomNew : FrmBase
    {

		/// <summary>
		/// NoInlining stops the JIT from inlining DataBings into its callers, so it always runs as
		/// its own frame. The method needs MySet to already hold at least four tables with the
		/// columns named below. It can be called again after MySet is refilled or replaced, because
		/// every control's bindings are cleared before the new one is added.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DataBings()
		{
			// Clear is required before Add. ControlBindingsCollection throws an ArgumentException
			// if a second binding targets the same Text property, so a repeated call would fail on
			// this first control. Clearing also drops any binding to a table from an earlier
			// MySet.
			OwnerCodeScc.DataBindings.Clear();
			// The short constructor leaves formatting off and uses the default OnValidation mode.
			// The edited text is written back to the row only when the control validates, for
			// example when it loses focus. A column name missing from the table makes the binding
			// fail with an ArgumentException once it is resolved.
			OwnerCodeScc.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "OWNERCODE_SCC"));
			this.truckcount.DataBindings.Clear();
			// Formatting is on and the mode is OnPropertyChanged, so each change to Text is parsed
			// and pushed into the row immediately rather than on validation. DBNull.Value is the
			// nullValue the control receives when the column holds DBNull. The "n2" format shows
			// two decimals with group separators, so 1234.5 displays as "1,234.50" under a culture
			// that uses commas for groups and a period for decimals.
			this.truckcount.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRUCKCOUNT", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n2"));
			this.packages.DataBindings.Clear();
			// Packages uses the same two-decimal numeric format and immediate write-back as the
			// truck count above.
			this.packages.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PACKAGES", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n2"));
			this.grossweight.DataBindings.Clear();
			// "n5".Replace("5", "4") evaluates to "n4", so gross weight shows four decimals. For
			// example, 12.34567 is rounded to "12.3457" and 8 becomes "8.0000".
			this.grossweight.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "GROSSWEIGHT", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n5".Replace("5", "4")));
			this.netweight.DataBindings.Clear();
			// Net weight gets the same four-decimal format as gross weight, so the two always
			// display at matching precision.
			this.netweight.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "NETWEIGHT", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n5".Replace("5", "4")));
			this.carryfee.DataBindings.Clear();
			// The fee amounts use the plain constructor, not a numeric format string. They show
			// the column value's default string form and write back on validation, unlike the
			// weights and counts above.
			this.carryfee.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CARRYFEE"));
			this.protectfee.DataBindings.Clear();
			this.protectfee.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PROTECTFEE"));
			this.sundryfee.DataBindings.Clear();
			this.sundryfee.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "SUNDRYFEE"));
			this.customstype.DataBindings.Clear();
			this.customstype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CUSTOMSTYPE"));
			this.client_name.DataBindings.Clear();
			this.client_name.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CLIENT_NAME"));
			this.customsno.DataBindings.Clear();
			this.customsno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CUSTOMSNO"));
			this.sundryfeecur.DataBindings.Clear();
			this.sundryfeecur.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "SUNDRYFEECUR"));
			this.TradeCountry.DataBindings.Clear();
			this.TradeCountry.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADECOUNTRY"));
			this.GLBGD.DataBindings.Clear();
			this.GLBGD.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "GLBGD"));
			this.GLBA.DataBindings.Clear();
			this.GLBA.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "GLBA"));
			this.JGCH.DataBindings.Clear();
			this.JGCH.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "JGCH"));
			this.HCDM.DataBindings.Clear();
			this.HCDM.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "HCDM"));
			this.carryfeesigo.DataBindings.Clear();
			this.carryfeesigo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CARRYFEESIGO"));
			this.carryfeecur.DataBindings.Clear();
			this.carryfeecur.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CARRYFEECUR"));
			this.protectfeesigo.DataBindings.Clear();
			this.protectfeesigo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PROTECTFEESIGO"));
			this.protectfeecur.DataBindings.Clear();
			this.protectfeecur.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PROTECTFEECUR"));
			this.sundryfeesigo.DataBindings.Clear();
			this.sundryfeesigo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "SUNDRYFEESIGO"));
			this.tybm.DataBindings.Clear();
			this.tybm.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TYBM"));
			this.ylrno.DataBindings.Clear();
			this.ylrno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "YLRNO"));
			this.TradeCoScc.DataBindings.Clear();
			this.TradeCoScc.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADECOSCC"));
			this.AgentCodeScc.DataBindings.Clear();
			this.AgentCodeScc.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "AGENTCODESCC"));
			this.voy.DataBindings.Clear();
			this.voy.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "VOY"));
			this.remarks.DataBindings.Clear();
			this.remarks.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "REMARKS"));
			this.contractno.DataBindings.Clear();
			this.contractno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONTRACTNO"));
			this.licenseno.DataBindings.Clear();
			this.licenseno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "LICENSENO"));
			this.packtype.DataBindings.Clear();
			this.packtype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PACKTYPE"));
			this.currency.DataBindings.Clear();
			this.currency.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CURRENCY"));
			this.carrybillno.DataBindings.Clear();
			this.carrybillno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CARRYBILLNO"));
			this.arrive.DataBindings.Clear();
			this.arrive.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ARRIVE"));
			this.conveyance.DataBindings.Clear();
			this.conveyance.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONVEYANCE"));
			this.conveyancetype.DataBindings.Clear();
			this.conveyancetype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONVEYANCETYPE"));
			this.consignee_no.DataBindings.Clear();
			this.consignee_no.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONSIGNEE_NO"));
			this.consignee.DataBindings.Clear();
			this.consignee.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONSIGNEE"));
			this.tradeunit_no.DataBindings.Clear();
			this.tradeunit_no.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADEUNIT_NO"));
			this.tradeunit.DataBindings.Clear();
			this.tradeunit.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADEUNIT"));
			this.consigner_no.DataBindings.Clear();
			this.consigner_no.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONSIGNER_NO"));
			this.consigner.DataBindings.Clear();
			this.consigner.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONSIGNER"));
			this.assistbill.DataBindings.Clear();
			this.assistbill.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ASSISTBILL"));
			this.consigno.DataBindings.Clear();
			this.consigno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CONSIGNO"));
			this.kind.DataBindings.Clear();
			this.kind.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "KIND"));
			this.bargainon.DataBindings.Clear();
			this.bargainon.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "BARGAINON"));
			this.trademethod.DataBindings.Clear();
			this.trademethod.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADEMETHOD"));
			this.filingno.DataBindings.Clear();
			this.filingno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "FILINGNO"));
			this.declarationdate.DataBindings.Clear();
			// The date columns are bound without a format string. The control shows the value's
			// default string form, and typed text is converted back only when the control
			// validates.
			this.declarationdate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "DECLARATIONDATE"));
			this.port.DataBindings.Clear();
			this.port.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PORT"));
			this.ladeport.DataBindings.Clear();
			this.ladeport.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "LADEPORT"));
			this.exportdate.DataBindings.Clear();
			this.exportdate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "EXPORTDATE"));
			this.custype.DataBindings.Clear();
			this.custype.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CUSTYPE"));
			this.ComWeigh.DataBindings.Clear();
			this.ComWeigh.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "COMP_WEIGH"));
			this.subscribedate.DataBindings.Clear();
			this.subscribedate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "SUBSCRIBEDATE"));
			this.carryno.DataBindings.Clear();
			this.carryno.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CARRYNO"));
			this.OverseasConsignorCode.DataBindings.Clear();
			this.OverseasConsignorCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "OVERSEAS_CONSIGNOR_CODE"));
			this.OverseasConsignorEname.DataBindings.Clear();
			this.OverseasConsignorEname.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "OVERSEAS_CONSIGNOR_ENAME"));
			this.GoodsPlace.DataBindings.Clear();
			this.GoodsPlace.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "GOODSPLACE"));
			this.EntyPortCode.DataBindings.Clear();
			this.EntyPortCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ENTY_PORT_CODE"));
			this.DespPortCode.DataBindings.Clear();
			this.DespPortCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "DESP_PORT_CODE"));
			this.MarkNo.DataBindings.Clear();
			this.MarkNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "MARKNO"));
			this.TradeCiqCode.DataBindings.Clear();
			this.TradeCiqCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "TRADE_CIQ_CODE"));
			this.OwnerCiqCode.DataBindings.Clear();
			this.OwnerCiqCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "OWNER_CIQ_CODE"));
			this.DeclCiqCode.DataBindings.Clear();
			this.DeclCiqCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "DECL_CIQ_CODE"));
			this.OrgCode.DataBindings.Clear();
			this.OrgCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ORG_CODE"));
			this.EntQualifNo.DataBindings.Clear();
			this.EntQualifNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ENT_QUALIF_NO"));
			this.EntQualifTypeCode.DataBindings.Clear();
			this.EntQualifTypeCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ENT_QUALIF_TYPE_CODE"));
			this.VsaOrgCode.DataBindings.Clear();
			this.VsaOrgCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "VSA_ORG_CODE"));
			this.DespDate.DataBindings.Clear();
			this.DespDate.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "DESP_DATE"));
			this.BLNo.DataBindings.Clear();
			this.BLNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "BL_NO"));
			this.PurpOrgCode.DataBindings.Clear();
			this.PurpOrgCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "PURP_ORG_CODE"));
			this.CorrelationNo.DataBindings.Clear();
			this.CorrelationNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CORRELATION_NO"));
			this.CorrelationReasonFlag.DataBindings.Clear();
			this.CorrelationReasonFlag.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "CORRELATION_REASON_FLAG"));
			this.OrigBoxFlag.DataBindings.Clear();
			this.OrigBoxFlag.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "ORIG_BOX_FLAG"));
			this.SpecDeclFlag.DataBindings.Clear();
			this.SpecDeclFlag.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "SPEC_DECL_FLAG"));
			this.AppBillShow.DataBindings.Clear();
			this.AppBillShow.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "APP_BILL_SHOW"));
			this.InspOrgCode.DataBindings.Clear();
			this.InspOrgCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "INSP_ORG_CODE"));
			this.BillType.DataBindings.Clear();
			this.BillType.DataBindings.Add(new Binding("Text", this.MySet.Tables[0], "BILL_TYPE"));
			// The indexer returns the manager (a CurrencyManager for a DataTable) that all the
			// header controls above share, because they were bound to the same table object on the
			// form's BindingContext. Its Position selects which header row every one of them
			// shows. It is read after the bindings are added so that it governs them.
			this.CustomsBinding = this.BindingContext[this.MySet.Tables[0]];
			this.Txtsortno.DataBindings.Clear();
			// From here the controls bind to the detail table. Their current row follows the
			// detail manager stored below and moves independently of the header's Position.
			this.Txtsortno.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "SORTNO"));
			this.caseno.DataBindings.Clear();
			this.caseno.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CASENO"));
			this.qty.DataBindings.Clear();
			// The three quantity columns use "n4", so a quantity of 3 displays as "3.0000" and
			// 0.12345 rounds to "0.1235".
			this.qty.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "QTY", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n4"));
			this.qty1.DataBindings.Clear();
			this.qty1.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "QTY1", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n4"));
			this.qty2.DataBindings.Clear();
			this.qty2.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "QTY2", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n4"));
			this.prc.DataBindings.Clear();
			// Price uses "n5", which is one more decimal than the amount column. A price of 2.5
			// shows as "2.50000", while an amount of 2.5 shows as "2.5000".
			this.prc.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "PRC", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n5"));
			this.amt.DataBindings.Clear();
			// The amount is formatted like the quantities and written to the row on every text
			// change. Because of that, the row value updates while the user types rather than on
			// leaving the field.
			this.amt.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "AMT", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n4"));
			this.goodno.DataBindings.Clear();
			this.goodno.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODSNO"));
			this.goodname.DataBindings.Clear();
			this.goodname.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODSNAME"));
			this.spec.DataBindings.Clear();
			this.spec.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "SPEC"));
			this.unit.DataBindings.Clear();
			this.unit.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "UNIT"));
			this.unit1.DataBindings.Clear();
			this.unit1.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "UNIT1"));
			this.unit2.DataBindings.Clear();
			this.unit2.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "UNIT2"));
			this.country.DataBindings.Clear();
			this.country.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "ORIGCOUNTRY"));
			this.editionno.DataBindings.Clear();
			this.editionno.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "EDITIONNO"));
			this.cargono.DataBindings.Clear();
			this.cargono.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CARGONO"));
			// Currency was bound to the header table's CURRENCY column earlier in this method.
			// This Clear removes that binding, so from here on the control shows and edits the
			// current detail row's CURRENCY, and no control stays bound to the header's CURRENCY
			// column.
			this.currency.DataBindings.Clear();
			this.currency.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CURRENCY"));
			this.destination.DataBindings.Clear();
			this.destination.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "DEST_COUNTRY"));
			this.impose.DataBindings.Clear();
			this.impose.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "TARIFFTAX"));
			this.CiqName.DataBindings.Clear();
			this.CiqName.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CIQ_NAME"));
			this.aimport.DataBindings.Clear();
			this.aimport.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "IMPORTTAXRATETYPE"));
			this.DestCode.DataBindings.Clear();
			this.DestCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "DEST_CODE"));
			this.OrigPlaceCode.DataBindings.Clear();
			this.OrigPlaceCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "ORIG_PLACE_CODE"));
			this.GoodsSpecList.DataBindings.Clear();
			this.GoodsSpecList.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODS_SPEC_LIST"));
			this.GoodsAttrShow.DataBindings.Clear();
			this.GoodsAttrShow.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODS_ATTR_SHOW"));
			this.UseTo.DataBindings.Clear();
			this.UseTo.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "USE_TO"));
			this.CiqCode.DataBindings.Clear();
			this.CiqCode.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "CIQ_CODE"));
			this.nweigt.DataBindings.Clear();
			// The goods net and gross weights use the plain constructor, unlike the header
			// weights. They get no "n4" rounding in the display and write back only on validation.
			this.nweigt.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODSNETWEIGHT"));
			this.gweight.DataBindings.Clear();
			this.gweight.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "GOODSGROSSWEIGHT"));
			this.packqty.DataBindings.Clear();
			this.packqty.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "PACKQTY"));
			this.ProduceDate.DataBindings.Clear();
			this.ProduceDate.DataBindings.Add(new Binding("Text", this.MySet.Tables[1], "PRODUCE_DATE"));
			// This stores the detail table's manager. Setting its Position moves every detail
			// control bound above to that goods row together, while the header controls stay on
			// their own row.
			this.CustomsDetailBinding = this.BindingContext[this.MySet.Tables[1]];
			this.TxttruckWeight.DataBindings.Clear();
			// The truck table's controls follow, all with plain bindings that write back on
			// validation.
			this.TxttruckWeight.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "TRUCKWEIGHT"));
			this.Txttruckno.DataBindings.Clear();
			this.Txttruckno.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "TRUCKNO"));
			this.Txttruckspec.DataBindings.Clear();
			this.Txttruckspec.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "TRUCKSPEC"));
			this.LclFlag.DataBindings.Clear();
			this.LclFlag.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "LCL_FLAG"));
			this.GoodsNo.DataBindings.Clear();
			this.GoodsNo.DataBindings.Add(new Binding("Text", this.MySet.Tables[2], "GOODS_NO"));
			// This stores the truck table's manager. Its Position chooses which truck row the five
			// truck controls above display.
			this.CustomstruckBinding = this.BindingContext[this.MySet.Tables[2]];
			this.Txtassistcodename.DataBindings.Clear();
			// Tables[3] requires a fourth table. DataTableCollection's integer indexer throws an
			// IndexOutOfRangeException when fewer tables exist, which would leave the earlier
			// tables bound but the assist bill controls without bindings.
			this.Txtassistcodename.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "ASSISTCODENAME"));
			this.Txtassistbillno.DataBindings.Clear();
			this.Txtassistbillno.DataBindings.Add(new Binding("Text", this.MySet.Tables[3], "ASSISTBILLNO"));
			// This stores the last manager, for the assist bill table. Both assist bill controls
			// move together when its Position changes.
			this.CustomsbillBinding = this.BindingContext[this.MySet.Tables[3]];
		}
    }
} 
