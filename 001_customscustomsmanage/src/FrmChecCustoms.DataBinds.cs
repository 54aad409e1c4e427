/*
 * Ties the header and goods-line controls of the customs form to the two tables of MySet and keeps
 * a binding manager for each table. Controls bound to MySet.Tables[0] show the current header row,
 * and those bound to MySet.Tables[1] show the current goods line. Each control's old bindings are
 * cleared before the new one is added, so DataBinds can run again once MySet holds fresh tables.
 * After each group is bound, the form's BindingContext hands back the manager for that table and
 * stores it in CustomsBinding or CustomsDetailBinding. Moving either manager's Position then moves
 * every control of that group to the same row.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmChecCustoms : FrmBase
    {
		/// <summary>
		/// Rebuilds every binding from the current MySet, so MySet must already hold at least two
		/// tables that have these columns. NoInlining stops the JIT from folding this method into
		/// its caller, so it keeps its own stack frame. The attribute does not change what the
		/// method does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataBinds()
		{
		    // A control's DataBindings throws if a second binding targets the same property.
		    // Clearing first is what lets "Text" be bound again on every later call, and the same
		    // pairing is repeated for every control below.
		    customstype.DataBindings.Clear();
		    // Plain bindings like this one use no format string and the default OnValidation
		    // update mode. Edited text is written back to the row only when the control validates,
		    // for example when focus leaves it.
		    customstype.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CUSTOMS_CODE"));
		    client_name.DataBindings.Clear();
		    client_name.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CLIENT_CODE"));
		    subscribedate.DataBindings.Clear();
		    subscribedate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "SUBSCRIBE_DATE"));
		    carryno.DataBindings.Clear();
		    carryno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "VOYAGENO"));
		    CompleteSata.DataBindings.Clear();
		    CompleteSata.DataBindings.Add(new Binding("Text", MySet.Tables[0], "FinishStatus"));
		    declarationdate.DataBindings.Clear();
		    declarationdate.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DECLARE_DATE"));
		    port.DataBindings.Clear();
		    port.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TRADEPORT"));
		    filingno.DataBindings.Clear();
		    filingno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "FilingNo"));
		    consigner.DataBindings.Clear();
		    consigner.DataBindings.Add(new Binding("Text", MySet.Tables[0], "SendCorp"));
		    consigner_no.DataBindings.Clear();
		    consigner_no.DataBindings.Add(new Binding("Text", MySet.Tables[0], "SendCorpScc"));
		    tradeunit.DataBindings.Clear();
		    tradeunit.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TradeCorp"));
		    tradeunit_no.DataBindings.Clear();
		    tradeunit_no.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TradeCorpScc"));
		    consignee.DataBindings.Clear();
		    consignee.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sShr"));
		    consignee_no.DataBindings.Clear();
		    consignee_no.DataBindings.Add(new Binding("Text", MySet.Tables[0], "sShrScc"));
		    remarks.DataBindings.Clear();
		    remarks.DataBindings.Add(new Binding("Text", MySet.Tables[0], "LocationScc"));
		    carrybillno.DataBindings.Clear();
		    carrybillno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "BLNO"));
		    tybm.DataBindings.Clear();
		    tybm.DataBindings.Add(new Binding("Text", MySet.Tables[0], "CUST_NO"));
		    conveyance.DataBindings.Clear();
		    conveyance.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TRAF_MODE"));
		    trademethod.DataBindings.Clear();
		    trademethod.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TRADE_MODE"));
		    arrive.DataBindings.Clear();
		    arrive.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DestinationPort"));
		    TradeCoScc.DataBindings.Clear();
		    TradeCoScc.DataBindings.Add(new Binding("Text", MySet.Tables[0], "TradeCoScc"));
		    OwnerCodeScc.DataBindings.Clear();
		    OwnerCodeScc.DataBindings.Add(new Binding("Text", MySet.Tables[0], "OwnerCodeScc"));
		    AgentCodeScc.DataBindings.Clear();
		    AgentCodeScc.DataBindings.Add(new Binding("Text", MySet.Tables[0], "AgentCodeScc"));
		    BondinvtNo.DataBindings.Clear();
		    BondinvtNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "BondInvtNo"));
		    BondinvttypeCd.DataBindings.Clear();
		    BondinvttypeCd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "BondInvtType"));
		    InputCode.DataBindings.Clear();
		    InputCode.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InputCode"));
		    InputSccd.DataBindings.Clear();
		    InputSccd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InputScc"));
		    InputName.DataBindings.Clear();
		    InputName.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InputName"));
		    EtpspreentNo.DataBindings.Clear();
		    EtpspreentNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EtpsPreentNo"));
		    InputTime.DataBindings.Clear();
		    InputTime.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InputTime"));
		    MtpckendprdTypeCd.DataBindings.Clear();
		    MtpckendprdTypeCd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "MtpckEndprdType"));
		    Hksign.DataBindings.Clear();
		    Hksign.DataBindings.Add(new Binding("Text", MySet.Tables[0], "HKSign"));
		    InvtiochkptStucd.DataBindings.Clear();
		    InvtiochkptStucd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InputRcvgdTime"));
		    SasdclNO.DataBindings.Clear();
		    SasdclNO.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EmsNo"));
		    ListType.DataBindings.Clear();
		    ListType.DataBindings.Add(new Binding("Text", MySet.Tables[0], "ListType"));
		    DclcusFlag.DataBindings.Clear();
		    DclcusFlag.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DeclType"));
		    DclcusTypeCd.DataBindings.Clear();
		    DclcusTypeCd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DecTypecd"));
		    DecType.DataBindings.Clear();
		    DecType.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DECTYPE"));
		    EntryNo.DataBindings.Clear();
		    EntryNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "EntryId"));
		    CorrentryDcletpsNo.DataBindings.Clear();
		    CorrentryDcletpsNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RetDeclarer"));
		    CorrentryDcletpssccd.DataBindings.Clear();
		    CorrentryDcletpssccd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RetDeclarerScc"));
		    CorrentryDcletpsNm.DataBindings.Clear();
		    CorrentryDcletpsNm.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RetDeclarerName"));
		    customsno.DataBindings.Clear();
		    customsno.DataBindings.Add(new Binding("Text", MySet.Tables[0], "ENTRY_ID"));
		    RltinvtNo.DataBindings.Clear();
		    RltinvtNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltInvtNo"));
		    RltputrecNo.DataBindings.Clear();
		    RltputrecNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltPutrecNo"));
		    RltentryRcvgdetpsNo.DataBindings.Clear();
		    RltentryRcvgdetpsNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryRcvgdetpsNo"));
		    RltentryRvsngdetpssccd.DataBindings.Clear();
		    RltentryRvsngdetpssccd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryRvsngdetpsScc"));
		    RltentryRcvgdetpsNm.DataBindings.Clear();
		    RltentryRcvgdetpsNm.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryRcvgdetpsNm"));
		    RltentryBizopetsNo.DataBindings.Clear();
		    RltentryBizopetsNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryBizopetsNo"));
		    RltentryBlzopetpssccd.DataBindings.Clear();
		    RltentryBlzopetpssccd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryBizopetsScc"));
		    RltentryBizopetsNm.DataBindings.Clear();
		    RltentryBizopetsNm.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryBizopetsNm"));
		    RltentryDcletpsNo.DataBindings.Clear();
		    RltentryDcletpsNo.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryDcletpsNo"));
		    RltentryDcletpssccd.DataBindings.Clear();
		    RltentryDcletpssccd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryDcletpsScc"));
		    RltentryDcletpsNm.DataBindings.Clear();
		    RltentryDcletpsNm.DataBindings.Add(new Binding("Text", MySet.Tables[0], "RltEntryDcletpsNm"));
		    RMK.DataBindings.Clear();
		    RMK.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DATA_INFO"));
		    DclTypecd.DataBindings.Clear();
		    DclTypecd.DataBindings.Add(new Binding("Text", MySet.Tables[0], "DeclTypecd"));
		    GenDecFlag.DataBindings.Clear();
		    GenDecFlag.DataBindings.Add(new Binding("Text", MySet.Tables[0], "GenDecFlag"));
		    InvtdclTime.DataBindings.Clear();
		    InvtdclTime.DataBindings.Add(new Binding("Text", MySet.Tables[0], "InvtDclTime"));
			// BindingContext returns one manager per data source. Controls that take their
			// BindingContext from the form share this manager for Tables[0], so setting
			// CustomsBinding.Position to 2 shows the third header row in every control above. With
			// an empty table the manager's Count is 0 and its Position is -1.
			CustomsBinding = this.BindingContext[MySet.Tables[0]];

		    // The goods controls bind straight to Tables[1] and not through a relation from
		    // Tables[0]. Their current row therefore moves on its own and is not filtered by the
		    // header row that CustomsBinding points at.
		    sortno.DataBindings.Clear();
		    sortno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GoodsNo"));
		    GdsSeqNo.DataBindings.Clear();
		    GdsSeqNo.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GdsSeqNo"));
		    qty.DataBindings.Clear();
		    // These numeric bindings turn on formatting, write back on every Text change
		    // (OnPropertyChanged), and store DBNull.Value when the box is cleared. With "F2", a
		    // Qty of 3.5 shows as "3.50", and an empty box saves DBNull instead of failing to
		    // parse. The same settings apply to qty1 and qty2.
		    qty.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Qty", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
		    qty1.DataBindings.Clear();
		    qty1.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Qty1", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
		    qty2.DataBindings.Clear();
		    qty2.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Qty2", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
		    prc.DataBindings.Clear();
		    // Price uses "F4", so 12.3 shows as "12.3000" and 0.12345 shows as "0.1235". The other
		    // quantity and amount fields keep two decimals.
		    prc.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Prc", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F4"));
		    amt.DataBindings.Clear();
		    // The amt control shows the DeclTotal column with two decimals, so 1234.5 appears as
		    // "1234.50". Clearing the box stores DBNull.Value in DeclTotal.
		    amt.DataBindings.Add(new Binding("Text", MySet.Tables[1], "DeclTotal", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "F2"));
		    goodno.DataBindings.Clear();
		    // From here on, the bindings are plain again, with no format and no null value. Each
		    // text box shows the column's value as converted to a string.
		    goodno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "HsNo"));
		    goodname.DataBindings.Clear();
		    goodname.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GoodsName"));
		    spec.DataBindings.Clear();
		    spec.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GoodsSpec"));
		    unit.DataBindings.Clear();
		    unit.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Unit"));
		    currency.DataBindings.Clear();
		    currency.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Currency"));
		    country.DataBindings.Clear();
		    country.DataBindings.Add(new Binding("Text", MySet.Tables[1], "OriginCountry"));
		    unit1.DataBindings.Clear();
		    unit1.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Unit1"));
		    unit2.DataBindings.Clear();
		    unit2.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Unit2"));
		    editionno.DataBindings.Clear();
		    editionno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Edition"));
		    impose.DataBindings.Clear();
		    impose.DataBindings.Add(new Binding("Text", MySet.Tables[1], "Duty"));
		    GdsMtno.DataBindings.Clear();
		    GdsMtno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GoodsMtNo"));
		    destination.DataBindings.Clear();
		    destination.DataBindings.Add(new Binding("Text", MySet.Tables[1], "FinalDestCountry"));
		    ApplytbseqNo.DataBindings.Clear();
		    ApplytbseqNo.DataBindings.Add(new Binding("Text", MySet.Tables[1], "ApplytbSeqNo"));
		    WtsfVal.DataBindings.Clear();
		    WtsfVal.DataBindings.Add(new Binding("Text", MySet.Tables[1], "WtSfVal"));
		    FstsfVal.DataBindings.Clear();
		    FstsfVal.DataBindings.Add(new Binding("Text", MySet.Tables[1], "FstSfVal"));
		    SecdsfVal.DataBindings.Clear();
		    SecdsfVal.DataBindings.Add(new Binding("Text", MySet.Tables[1], "SecdSfVal"));
		    gweight.DataBindings.Clear();
		    gweight.DataBindings.Add(new Binding("Text", MySet.Tables[1], "grossweight"));
		    nweigt.DataBindings.Clear();
		    nweigt.DataBindings.Add(new Binding("Text", MySet.Tables[1], "netweight"));
		    Cussortno.DataBindings.Clear();
		    // Cussortno is bound to the same GoodsNo column as sortno. Both show the value of the
		    // current goods line, and a value written back through either one appears in the other
		    // once the row changes.
		    Cussortno.DataBindings.Add(new Binding("Text", MySet.Tables[1], "GoodsNo"));
		    ApplytbseqNo.DataBindings.Clear();
		    ApplytbseqNo.DataBindings.Add(new Binding("Text", MySet.Tables[1], "ApplytbSeqNo"));
		    ClyMarkcd.DataBindings.Clear();
		    ClyMarkcd.DataBindings.Add(new Binding("Text", MySet.Tables[1], "RATECODE"));
		    remark.DataBindings.Clear();
		    remark.DataBindings.Add(new Binding("Text", MySet.Tables[1], "remark"));
		    // Stores the form's manager for Tables[1], just as CustomsBinding was stored for
		    // Tables[0]. Setting CustomsDetailBinding.Position selects which goods line all the
		    // detail controls above display.
		    CustomsDetailBinding = this.BindingContext[MySet.Tables[1]];
		}
    }
}
