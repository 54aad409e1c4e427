/*
 * Ties the form's input controls to rows of MySet, so that editing a control edits a cell of a
 * DataTable and moving to another row refreshes the controls. DataBings clears and re-adds one
 * binding per control, first for the record-level fields of MySet.Tables[0], then for the
 * line-level fields of MySet.Tables[1] such as goods number, quantity, price and amount. After
 * each group it stores the form's binding manager for that table in CustomsBinding or
 * CustomsDetailBinding. Every binding targets the same control property, named by
 * EncryptedText.Get(5312), and takes its column name from another EncryptedText key. MySet must
 * already hold at least two tables when this runs.
 */
#region

using customs_bll;
using System;
using System.Windows.Forms;

#endregion

namespace customs.customsmanage
{
    public partial class FrmSeaExit : FrmBase
    {
        #region 数据绑定

        /// <summary>
        ///     数据绑定
        /// </summary>
        private void DataBings()
        {
            // Each control's bindings are cleared before the Add because a
            // ControlBindingsCollection throws an ArgumentException when a second binding targets
            // the same control property. Clearing first lets DataBings run again, for example
            // after MySet has been refilled, without failing.
            client_name.DataBindings.Clear();
            // The binding has no navigation path, so it is driven by the CurrencyManager for
            // MySet.Tables[0] itself. Every control bound to that table below shares this manager,
            // so they all show the same row and move together when its Position changes.
            client_name.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(1576)));
            //-----------------------------------------------------------
            remarks.DataBindings.Clear();
            // Across these calls the property key 5312 stays fixed and only the column key
            // changes. To point a control at another column, change the second EncryptedText
            // number.
            remarks.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(21546)));
            //-----------------------------------------------------------
            currency.DataBindings.Clear();
            currency.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2516)));
            //---------------------------------------------------------------------------------------
            tradeunit.DataBindings.Clear();
            // A column key that does not name a column of the table makes the binding fail with an
            // ArgumentException once it becomes active, so a wrong key surfaces when the form
            // binds, not when data is saved.
            tradeunit.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2090)));
            //-----------------------------------------------------------------------------------------
            isCheck.DataBindings.Clear();
            isCheck.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(58580)));
            //-----------------------------------------------------------------------------------------
            declarationdate.DataBindings.Clear();
            // This three-argument Binding constructor leaves formatting disabled and uses the
            // default DataSourceUpdateMode, OnValidation. An edit in declarationdate, exportdate
            // or any other control in this group reaches the row only when that control validates,
            // for example when focus leaves it.
            declarationdate.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2018)));
            //-----------------------------------------------------------
            exportdate.DataBindings.Clear();
            exportdate.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(1946)));
            //-----------------------------------------------------------
            customsno.DataBindings.Clear();
            customsno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(1912)));
            //-----------------------------------------------------------
            consigno.DataBindings.Clear();
            consigno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2344)));
            //-----------------------------------------------------------
            bargainon.DataBindings.Clear();
            // The column keys are independent of the control order here. bargainon and conveyance
            // are bound in sequence but use keys 2188 and 2260, so the controls do not follow the
            // column layout of the table.
            bargainon.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2188)));
            //-----------------------------------------------------------
            conveyance.DataBindings.Clear();
            conveyance.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2260)));
            //-----------------------------------------------------------
            DespPortCode.DataBindings.Clear();
            DespPortCode.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32788)));
            //-----------------------------------------------------------
            ladeport.DataBindings.Clear();
            ladeport.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2158)));
            //-----------------------------------------------------------
            consignee.DataBindings.Clear();
            consignee.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(21378)));
            //-----------------------------------------------------------
            shipname.DataBindings.Clear();
            shipname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(62602)));
            //-----------------------------------------------------------
            voy.DataBindings.Clear();
            voy.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32568)));
            //-----------------------------------------------------------
            tradeunitAddress.DataBindings.Clear();
            tradeunitAddress.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(62882)));
            //-----------------------------------------------------------
            tradeunitTel.DataBindings.Clear();
            tradeunitTel.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(62918)));
            //-----------------------------------------------------------
            OverseasConsignorEname.DataBindings.Clear();
            OverseasConsignorEname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32740)));
            //-----------------------------------------------------------
            OverseasConsignorEname.DataBindings.Clear();
            OverseasConsignorEname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32740)));
            //-----------------------------------------------------------
            OverseasConsignorAddress.DataBindings.Clear();
            // OverseasConsignorAddress and OverseasConsignorAddr, bound further down, are two
            // separate controls on different columns, keys 62946 and 63202. Editing one does not
            // change what the other shows.
            OverseasConsignorAddress.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(62946)));
            //-----------------------------------------------------------
            OverseasConsignorTel.DataBindings.Clear();
            OverseasConsignorTel.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(62998)));
            //-----------------------------------------------------------
            trucktype.DataBindings.Clear();
            trucktype.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2446)));
            //-----------------------------------------------------------
            packages.DataBindings.Clear();
            packages.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2570)));
            //-----------------------------------------------------------
            grossweight.DataBindings.Clear();
            // packages, grossweight and volume go through the unformatted constructor like the
            // text fields. Their cells are shown and written back without a format string, unlike
            // the qty, prc and amt bindings on the second table.
            grossweight.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(2634)));
            //-----------------------------------------------------------
            Dimensions.DataBindings.Clear();
            Dimensions.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63042)));
            //-----------------------------------------------------------
            volume.DataBindings.Clear();
            volume.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63066)));
            //-----------------------------------------------------------
            DespDate.DataBindings.Clear();
            DespDate.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32938)));
            //-----------------------------------------------------------
            port.DataBindings.Clear();
            // port is bound the same way as the surrounding header fields. It follows the
            // record-level row selected through the manager later stored in CustomsBinding.
            port.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0], EncryptedText.Get(2064)));
            //-----------------------------------------------------------
            Notifier.DataBindings.Clear();
            Notifier.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63082)));
            //-----------------------------------------------------------
            Notifiaddress.DataBindings.Clear();
            Notifiaddress.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63102)));
            //-----------------------------------------------------------
            Notifitel.DataBindings.Clear();
            Notifitel.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63132)));
            //-----------------------------------------------------------
            DomesticConsigneeEname.DataBindings.Clear();
            DomesticConsigneeEname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63154)));
            //-----------------------------------------------------------
            OverseasConsignorAddr.DataBindings.Clear();
            OverseasConsignorAddr.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63202)));
            //-----------------------------------------------------------
            OverseasConsignorCname.DataBindings.Clear();
            // OverseasConsignorCname uses column key 63248, which no other control in this method
            // uses. Removing this pair leaves that column without a control on this form.
            OverseasConsignorCname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63248)));
            //-----------------------------------------------------------
            ComWeigh.DataBindings.Clear();
            ComWeigh.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32674)));
            //-----------------------------------------------------------
            packtype.DataBindings.Clear();
            packtype.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32600)));
            //-----------------------------------------------------------
            pdename.DataBindings.Clear();
            pdename.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(63296)));
            //-----------------------------------------------------------
            contractno.DataBindings.Clear();
            contractno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(1984)));
            //-----------------------------------------------------------
            carryno.DataBindings.Clear();
            carryno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(1818)));
            //-----------------------------------------------------------
            carryfeesigo.DataBindings.Clear();
            carryfeesigo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32408)));
            //-----------------------------------------------------------
            sundryfeesigo.DataBindings.Clear();
            sundryfeesigo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32524)));
            //-----------------------------------------------------------
            carryfeecur.DataBindings.Clear();
            carryfeecur.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32436)));
            //-----------------------------------------------------------
            carryfee.DataBindings.Clear();
            carryfee.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32264)));
            //-----------------------------------------------------------
            protectfeecur.DataBindings.Clear();
            protectfeecur.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32494)));
            //-----------------------------------------------------------
            VsaOrgCode.DataBindings.Clear();
            // VsaOrgCode, assistbill, licenseno and the related controls that follow all bind to
            // MySet.Tables[0]. They therefore change row only with the other header controls,
            // never with the detail fields bound later.
            VsaOrgCode.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32914)));
            //-----------------------------------------------------------
            assistbill.DataBindings.Clear();
            assistbill.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32620)));
            //-----------------------------------------------------------
            licenseno.DataBindings.Clear();
            licenseno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32578)));
            //-----------------------------------------------------------
            CorrelationNo.DataBindings.Clear();
            CorrelationNo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32996)));
            //-----------------------------------------------------------
            CorrelationReasonFlag.DataBindings.Clear();
            CorrelationReasonFlag.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(33026)));
            //-----------------------------------------------------------------------
            SpecDeclFlag.DataBindings.Clear();
            SpecDeclFlag.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(33098)));
            //-----------------------------------------------------------------------
            MarkNo.DataBindings.Clear();
            MarkNo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32816)));
            //-----------------------------------------------------------
            AppBillShow.DataBindings.Clear();
            AppBillShow.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(33126)));
            //-----------------------------------------------------------------------
            OrigBoxFlag.DataBindings.Clear();
            OrigBoxFlag.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(33072)));
            //-----------------------------------------------------------
            BLNo.DataBindings.Clear();
            BLNo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32958)));
            //-----------------------------------------------------------
            EntQualifNo.DataBindings.Clear();
            // A new header field can be added anywhere in this Tables[0] block. BindingContext
            // returns the same manager for the same table whenever it is asked, so its position
            // relative to the CustomsBinding assignment does not matter.
            EntQualifNo.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[0],
                EncryptedText.Get(32850)));
            //-----------------------------------------------------------
            CustomsBinding = BindingContext[MySet.Tables[0]];
            // CustomsBinding, assigned just above, is the manager the form's BindingContext keeps
            // for MySet.Tables[0]. The header controls use that same manager as long as they
            // inherit the form's BindingContext, which is the default, so setting its Position
            // selects the header row shown. From here on bindings point at MySet.Tables[1], which
            // gets its own manager.
            Txtsortno.DataBindings.Clear();
            // The second table has its own position, so moving between its rows changes Txtsortno
            // and the fields below it but leaves the header controls on their current row.
            Txtsortno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22412)));
            //-----------------------------------------------------------
            qty.DataBindings.Clear();
            // This overload turns formatting on and uses the format string from
            // EncryptedText.Get(2614) to display and parse the value. OnPropertyChanged writes
            // each change into the row at once instead of waiting for validation. DBNull.Value is
            // the NullValue, the value the control property receives when the cell holds DBNull.
            qty.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22448), true,
                DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, EncryptedText.Get(2614)));
            //-----------------------------------------------------------
            prc.DataBindings.Clear();
            // prc follows the qty pattern but takes a different format string, key 22492, while
            // qty and amt share key 2614. Changing key 2614 therefore changes how both quantity
            // and amount are shown.
            prc.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22482), true,
                DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, EncryptedText.Get(22492)));
            //-----------------------------------------------------------
            amt.DataBindings.Clear();
            // With formatting enabled, a value that does not parse is not written into the amt
            // cell. The Binding reports the failure through its BindingComplete event, and the row
            // keeps its previous amount.
            amt.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22500), true,
                DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, EncryptedText.Get(2614)));
            //-----------------------------------------------------------
            goodno.DataBindings.Clear();
            // goodno, goodname, spec, unit and country revert to the plain constructor. Unlike
            // qty, prc and amt, they write back only on validation and use no format string.
            goodno.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22510)));
            //-----------------------------------------------------------
            goodname.DataBindings.Clear();
            goodname.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22526)));
            //--------------------------
            spec.DataBindings.Clear();
            spec.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1], EncryptedText.Get(22546)));
            //-----------------------------------------------------------
            unit.DataBindings.Clear();
            unit.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1], EncryptedText.Get(22558)));
            //-----------------------------------------------------------
            country.DataBindings.Clear();
            // country is tied to a column of MySet.Tables[1], so each line of the second table can
            // carry its own country value as the detail position moves.
            country.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22570)));
            //-----------------------------------------------------------
            currency.DataBindings.Clear();
            // Clearing currency here drops its earlier binding to MySet.Tables[0], made with the
            // same column key 2516. From this point on the control follows the current row of
            // MySet.Tables[1] instead.
            currency.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(2516)));
            //-----------------------------------------------------------
            remark.DataBindings.Clear();
            // remark is a different control from remarks: remarks is bound to MySet.Tables[0] with
            // key 21546, remark to MySet.Tables[1] with key 22842. After this binding,
            // CustomsDetailBinding receives the manager for MySet.Tables[1], through which the
            // current detail row can be moved or counted once DataBings has run.
            remark.DataBindings.Add(new Binding(EncryptedText.Get(5312), MySet.Tables[1],
                EncryptedText.Get(22842)));
            //-----------------------------------------------------------
            CustomsDetailBinding = BindingContext[MySet.Tables[1]];
        }

        #endregion
    }
}
