/*
 * Builds a fixed set of rows against the second table of the form's shared data set MySet, then
 * fills in ids and default values for grid rows that have no key yet. All column names and cell
 * texts come from StringLookup by number. So the code shows structure, such as which rows share a
 * parent key or reuse a value, but not the text itself. MyMaxid must be read from the first table
 * before the grid loop, because every filled grid row gets that value. The progress display is
 * opened just before the grid loop and closed right after it. MySet, MainList, MyProgress and
 * BaseOp are members shared with the rest of the partial form class.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.setsystem
{
    public partial class FrmImport : customs.FrmBase
    {

        /// <summary>
        /// Works in two phases. First, a long run of rows is created from Tables[1]'s schema and
        /// passed one at a time to IsInsert. Then the grid is walked and each row whose key cell is
        /// DBNull gets a fresh id and fixed defaults. MySet must already hold at least two tables,
        /// and Tables[0] must have at least one row, or the first statement throws before anything
        /// else happens.
        /// </summary>
        private void Customstype()
        {
            //process for  加载类型 
            long MyMaxid = long.Parse(MySet.Tables[0].Rows[0][StringLookup.Get(14336)].ToString());
            // One variable is reused for every row. Each block assigns it a brand-new DataRow, so
            // the rows handed to IsInsert are separate objects.
            DataRow myrow = null;
            // Holds only the most recent id returned by GetTableId in the grid loop. Each filled
            // row overwrites it.
            long DelidNum = 0;
            // The four column names are resolved once and reused by every block below. Changing
            // one of these keys changes that column for all rows at once.
            string idColumn = StringLookup.Get(6818);
            string titleColumn = StringLookup.Get(6850);
            string valueColumn = StringLookup.Get(6798);
            string parentColumn = StringLookup.Get(6906);
            string ListNumInfo = MySet.Tables[0].Rows[0][valueColumn].ToString();

            // NewRow gives a row with Tables[1]'s columns and defaults but does not add it to the
            // table. Nothing here calls Rows.Add, so what becomes of each row is up to IsInsert.
            // Tables[1] must have columns with all four looked-up names, because assigning through
            // a column name the table lacks throws ArgumentException.
            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14356);
            myrow[titleColumn] = StringLookup.Get(14370);
            // Rows with no value text still get an explicit empty string here. Without it the cell
            // would keep whatever default NewRow gave it.
            myrow[valueColumn] = "";
            // The parent column groups the rows. This key is shared by every following block until
            // a block switches to a different parent key.
            myrow[parentColumn] = StringLookup.Get(6920);
            // Each block ends with this same hand-off: fill all four columns, then pass the row to
            // IsInsert before the variable is pointed at the next new row.
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(6836);
            myrow[titleColumn] = StringLookup.Get(6868);
            // Some rows carry value text from the lookup table instead of an empty string. This
            // key comes back on a later row, so both rows end up with the same value text.
            myrow[valueColumn] = StringLookup.Get(6894);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(6928);
            myrow[titleColumn] = StringLookup.Get(6940);
            myrow[valueColumn] = StringLookup.Get(6966);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(6980);
            myrow[titleColumn] = StringLookup.Get(6992);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7018);
            myrow[titleColumn] = StringLookup.Get(7030);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7060);
            myrow[titleColumn] = StringLookup.Get(7072);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7090);
            myrow[titleColumn] = StringLookup.Get(7102);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7114);
            myrow[titleColumn] = StringLookup.Get(7128);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7142);
            myrow[titleColumn] = StringLookup.Get(7154);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7176);
            myrow[titleColumn] = StringLookup.Get(7190);
            // Same value key as the second row above. Rows that differ in id and title can still
            // share one value.
            myrow[valueColumn] = StringLookup.Get(6894);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7202);
            myrow[titleColumn] = StringLookup.Get(7212);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7232);
            myrow[titleColumn] = StringLookup.Get(7246);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7270);
            myrow[titleColumn] = StringLookup.Get(7284);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7308);
            myrow[titleColumn] = StringLookup.Get(7320);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7354);
            myrow[titleColumn] = StringLookup.Get(7378);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7402);
            myrow[titleColumn] = StringLookup.Get(7426);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7454);
            myrow[titleColumn] = StringLookup.Get(7478);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7506);
            myrow[titleColumn] = StringLookup.Get(7522);
            // This value key is also used by two later rows in the same parent group.
            myrow[valueColumn] = StringLookup.Get(7544);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7556);
            myrow[titleColumn] = StringLookup.Get(7576);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7622);
            myrow[titleColumn] = StringLookup.Get(7638);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7686);
            myrow[titleColumn] = StringLookup.Get(7724);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7752);
            myrow[titleColumn] = StringLookup.Get(7790);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7818);
            myrow[titleColumn] = StringLookup.Get(7856);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7884);
            myrow[titleColumn] = StringLookup.Get(7914);
            // Reuses the value key from the row a few blocks earlier, so the two rows hold
            // identical value text under different ids.
            myrow[valueColumn] = StringLookup.Get(7544);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7936);
            myrow[titleColumn] = StringLookup.Get(7960);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(7988);
            myrow[titleColumn] = StringLookup.Get(8008);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8036);
            myrow[titleColumn] = StringLookup.Get(8056);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8082);
            myrow[titleColumn] = StringLookup.Get(8094);
            myrow[valueColumn] = StringLookup.Get(7544);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8116);
            myrow[titleColumn] = StringLookup.Get(8128);
            // The id and value columns are filled from the same lookup key, so this row holds the
            // same text in both. Several later rows follow the same pattern, and a change to one
            // of those keys changes both cells together.
            myrow[valueColumn] = StringLookup.Get(8116);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8152);
            myrow[titleColumn] = StringLookup.Get(8168);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8200);
            myrow[titleColumn] = StringLookup.Get(8210);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8220);
            myrow[titleColumn] = StringLookup.Get(8232);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8252);
            myrow[titleColumn] = StringLookup.Get(8264);
            // A value key used only here within this group.
            myrow[valueColumn] = StringLookup.Get(8290);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8302);
            myrow[titleColumn] = StringLookup.Get(8314);
            // Another row whose id and value come from one key.
            myrow[valueColumn] = StringLookup.Get(8302);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8326);
            myrow[titleColumn] = StringLookup.Get(8338);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8360);
            myrow[titleColumn] = StringLookup.Get(8386);
            // This value key recurs on later rows in this group and also in the second parent
            // group.
            myrow[valueColumn] = StringLookup.Get(8402);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14392);
            myrow[titleColumn] = StringLookup.Get(8432);
            // The value set here is also given to a row further down in this group.
            myrow[valueColumn] = StringLookup.Get(8452);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8464);
            myrow[titleColumn] = StringLookup.Get(8476);
            myrow[valueColumn] = StringLookup.Get(8464);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8498);
            myrow[titleColumn] = StringLookup.Get(8510);
            // This value key is shared by two more rows below, each of which has its own id and
            // title.
            myrow[valueColumn] = StringLookup.Get(8538);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8550);
            myrow[titleColumn] = StringLookup.Get(8558);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8578);
            myrow[titleColumn] = StringLookup.Get(8590);
            // This value key appears again on later rows. Further down it is also used as the id
            // of a row in the second parent group.
            myrow[valueColumn] = StringLookup.Get(8616);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8624);
            myrow[titleColumn] = StringLookup.Get(8636);
            // Same value as the row two blocks up.
            myrow[valueColumn] = StringLookup.Get(8538);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8668);
            myrow[titleColumn] = StringLookup.Get(8676);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8700);
            myrow[titleColumn] = StringLookup.Get(8712);
            // Same value key as the row a few blocks up.
            myrow[valueColumn] = StringLookup.Get(8616);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8742);
            myrow[titleColumn] = StringLookup.Get(8754);
            // Third row in this group with this value key.
            myrow[valueColumn] = StringLookup.Get(8538);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8784);
            myrow[titleColumn] = StringLookup.Get(8792);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8814);
            myrow[titleColumn] = StringLookup.Get(8826);
            // Another row with the value key that a later row in the second group uses as its id.
            myrow[valueColumn] = StringLookup.Get(8616);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // This id key is used again further down, with a different title and under the second
            // parent key.
            myrow[idColumn] = StringLookup.Get(8854);
            myrow[titleColumn] = StringLookup.Get(8862);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8882);
            myrow[titleColumn] = StringLookup.Get(8894);
            // Id and value drawn from the same key.
            myrow[valueColumn] = StringLookup.Get(8882);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // This id key is also used for a row in the second parent group.
            myrow[idColumn] = StringLookup.Get(8914);
            myrow[titleColumn] = StringLookup.Get(8922);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // Like the two rows above, this id key turns up again under the second parent key.
            myrow[idColumn] = StringLookup.Get(8948);
            myrow[titleColumn] = StringLookup.Get(8956);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(8978);
            myrow[titleColumn] = StringLookup.Get(8988);
            // Same value key as the earlier row that introduced it in this group.
            myrow[valueColumn] = StringLookup.Get(8402);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9016);
            myrow[titleColumn] = StringLookup.Get(9028);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // The two rows at the very end of the method use this same key for their parent
            // column. So this row's id text equals their parent text, which links them to it.
            myrow[idColumn] = StringLookup.Get(9052);
            myrow[titleColumn] = StringLookup.Get(9064);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9088);
            myrow[titleColumn] = StringLookup.Get(9104);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9128);
            myrow[titleColumn] = StringLookup.Get(9144);
            // A value key used only by this row.
            myrow[valueColumn] = StringLookup.Get(9172);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9180);
            myrow[titleColumn] = StringLookup.Get(9190);
            // Shares its value key with an earlier row in this group.
            myrow[valueColumn] = StringLookup.Get(8452);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9218);
            myrow[titleColumn] = StringLookup.Get(9230);
            // Id and value both come from this row's own key.
            myrow[valueColumn] = StringLookup.Get(9218);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9248);
            myrow[titleColumn] = StringLookup.Get(9256);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9274);
            myrow[titleColumn] = StringLookup.Get(9286);
            // Again one key fills both id and value.
            myrow[valueColumn] = StringLookup.Get(9274);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9306);
            myrow[titleColumn] = StringLookup.Get(9318);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9334);
            myrow[titleColumn] = StringLookup.Get(9354);
            // The first of several rows in this group given this value key.
            myrow[valueColumn] = StringLookup.Get(9372);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9384);
            myrow[titleColumn] = StringLookup.Get(14410);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9412);
            myrow[titleColumn] = StringLookup.Get(9424);
            // Same value key as the row two blocks up.
            myrow[valueColumn] = StringLookup.Get(9372);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9448);
            myrow[titleColumn] = StringLookup.Get(9468);
            // Third use of this value key in the group.
            myrow[valueColumn] = StringLookup.Get(9372);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9494);
            myrow[titleColumn] = StringLookup.Get(9506);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9526);
            myrow[titleColumn] = StringLookup.Get(9538);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9550);
            myrow[titleColumn] = StringLookup.Get(9572);
            // Last row in the group with this value key.
            myrow[valueColumn] = StringLookup.Get(9372);
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9598);
            myrow[titleColumn] = StringLookup.Get(9616);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9646);
            myrow[titleColumn] = StringLookup.Get(9658);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9684);
            myrow[titleColumn] = StringLookup.Get(9700);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9728);
            myrow[titleColumn] = StringLookup.Get(9740);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9766);
            myrow[titleColumn] = StringLookup.Get(9782);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9796);
            myrow[titleColumn] = StringLookup.Get(9808);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9820);
            myrow[titleColumn] = StringLookup.Get(9832);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9844);
            myrow[titleColumn] = StringLookup.Get(9856);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(6920);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9868);
            myrow[titleColumn] = StringLookup.Get(9876);
            myrow[valueColumn] = "";
            // The parent column switches to a second shared key here. Every block from this point
            // uses it until the parent key changes again.
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9900);
            myrow[titleColumn] = StringLookup.Get(9912);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9928);
            myrow[titleColumn] = StringLookup.Get(9940);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9956);
            myrow[titleColumn] = StringLookup.Get(9972);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(9990);
            myrow[titleColumn] = StringLookup.Get(10006);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10024);
            myrow[titleColumn] = StringLookup.Get(10036);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // The id comes from a key in a higher numeric range than its neighbors. The number
            // alone says nothing about the row's content.
            myrow[idColumn] = StringLookup.Get(14462);
            myrow[titleColumn] = StringLookup.Get(10068);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14462);
            myrow[titleColumn] = StringLookup.Get(10068);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14462);
            myrow[titleColumn] = StringLookup.Get(10068);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14462);
            myrow[titleColumn] = StringLookup.Get(10068);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14476);
            myrow[titleColumn] = StringLookup.Get(14490);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14504);
            myrow[titleColumn] = StringLookup.Get(14518);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14532);
            myrow[titleColumn] = StringLookup.Get(14546);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14560);
            myrow[titleColumn] = StringLookup.Get(14574);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14588);
            myrow[titleColumn] = StringLookup.Get(14602);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14616);
            myrow[titleColumn] = StringLookup.Get(14630);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14644);
            myrow[titleColumn] = StringLookup.Get(14658);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14672);
            myrow[titleColumn] = StringLookup.Get(14686);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14700);
            myrow[titleColumn] = StringLookup.Get(14716);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14730);
            myrow[titleColumn] = StringLookup.Get(14746);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14762);
            myrow[titleColumn] = StringLookup.Get(14778);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14794);
            myrow[titleColumn] = StringLookup.Get(14810);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14826);
            myrow[titleColumn] = StringLookup.Get(14842);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14858);
            myrow[titleColumn] = StringLookup.Get(14874);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10080);
            myrow[titleColumn] = StringLookup.Get(10092);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10102);
            myrow[titleColumn] = StringLookup.Get(10114);
            // This value key is used by several rows in this group, and later also by a row under
            // the third parent key.
            myrow[valueColumn] = StringLookup.Get(10126);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10138);
            myrow[titleColumn] = StringLookup.Get(10150);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10160);
            myrow[titleColumn] = StringLookup.Get(10172);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // Id and value both come from the key that earlier rows in the first group used only
            // as their value text. So this row's id matches those rows' value text.
            myrow[idColumn] = StringLookup.Get(8616);
            myrow[titleColumn] = StringLookup.Get(1742);
            myrow[valueColumn] = StringLookup.Get(8616);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10182);
            myrow[titleColumn] = StringLookup.Get(10194);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10206);
            myrow[titleColumn] = StringLookup.Get(10218);
            // Same value key as the row a few blocks up.
            myrow[valueColumn] = StringLookup.Get(10126);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10232);
            myrow[titleColumn] = StringLookup.Get(10242);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10264);
            myrow[titleColumn] = StringLookup.Get(10272);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10290);
            myrow[titleColumn] = StringLookup.Get(10312);
            // Reuses the value key first set in the first parent group, so rows under different
            // parents share this value text.
            myrow[valueColumn] = StringLookup.Get(8402);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10338);
            myrow[titleColumn] = StringLookup.Get(10350);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10362);
            myrow[titleColumn] = StringLookup.Get(10374);
            // Another row with the value key shared across this group.
            myrow[valueColumn] = StringLookup.Get(10126);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // This id key was used earlier for a row in the first parent group. Here it comes with
            // a different title and the second group's parent key, so the two rows differ only by
            // title, value and parent.
            myrow[idColumn] = StringLookup.Get(8854);
            myrow[titleColumn] = StringLookup.Get(10388);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // Same id reuse as the row above: an id from the first group paired with a new title
            // under this parent.
            myrow[idColumn] = StringLookup.Get(8914);
            myrow[titleColumn] = StringLookup.Get(10406);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            // Third id in a row taken over from the first group with a new title.
            myrow[idColumn] = StringLookup.Get(8948);
            myrow[titleColumn] = StringLookup.Get(10424);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10440);
            myrow[titleColumn] = StringLookup.Get(10458);
            // Value key shared with rows in both parent groups.
            myrow[valueColumn] = StringLookup.Get(8402);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10440);
            myrow[titleColumn] = StringLookup.Get(10458);
            myrow[valueColumn] = StringLookup.Get(8402);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10476);
            myrow[titleColumn] = StringLookup.Get(10488);
            // Id and value come from the same key.
            myrow[valueColumn] = StringLookup.Get(10476);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10518);
            myrow[titleColumn] = StringLookup.Get(10540);
            // A value key used only here.
            myrow[valueColumn] = StringLookup.Get(10558);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10570);
            myrow[titleColumn] = StringLookup.Get(10594);
            // A value key used only here.
            myrow[valueColumn] = StringLookup.Get(10614);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10624);
            myrow[titleColumn] = StringLookup.Get(10632);
            // A value key used only here.
            myrow[valueColumn] = StringLookup.Get(10648);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14890);
            myrow[titleColumn] = StringLookup.Get(14910);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10656);
            myrow[titleColumn] = StringLookup.Get(10676);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10690);
            myrow[titleColumn] = StringLookup.Get(10704);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10730);
            myrow[titleColumn] = StringLookup.Get(10750);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10768);
            myrow[titleColumn] = StringLookup.Get(10784);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10812);
            myrow[titleColumn] = StringLookup.Get(10828);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10850);
            myrow[titleColumn] = StringLookup.Get(10866);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10890);
            myrow[titleColumn] = StringLookup.Get(10906);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10930);
            myrow[titleColumn] = StringLookup.Get(10942);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(10968);
            myrow[titleColumn] = StringLookup.Get(10980);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11006);
            myrow[titleColumn] = StringLookup.Get(11046);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11068);
            myrow[titleColumn] = StringLookup.Get(11076);
            // The last row of the second group whose id and value are filled from one key.
            myrow[valueColumn] = StringLookup.Get(11068);
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14940);
            myrow[titleColumn] = StringLookup.Get(14956);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(14980);
            myrow[titleColumn] = StringLookup.Get(14992);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15008);
            myrow[titleColumn] = StringLookup.Get(15028);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15048);
            myrow[titleColumn] = StringLookup.Get(15060);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15088);
            myrow[titleColumn] = StringLookup.Get(15100);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9892);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15128);
            myrow[titleColumn] = StringLookup.Get(15140);
            myrow[valueColumn] = "";
            // The parent column switches to a third shared key for the next run of rows.
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15172);
            myrow[titleColumn] = StringLookup.Get(15186);
            // A value key used only by this row.
            myrow[valueColumn] = StringLookup.Get(15212);
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15222);
            myrow[titleColumn] = StringLookup.Get(15236);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15258);
            myrow[titleColumn] = StringLookup.Get(15274);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15310);
            myrow[titleColumn] = StringLookup.Get(15322);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(15348);
            myrow[titleColumn] = StringLookup.Get(15360);
            // Reuses the value key that several rows in the second group carry, so rows under the
            // second and third parents share this value text.
            myrow[valueColumn] = StringLookup.Get(10126);
            myrow[parentColumn] = StringLookup.Get(15160);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11090);
            myrow[titleColumn] = StringLookup.Get(11102);
            myrow[valueColumn] = "";
            // The parent column switches to a fourth shared key for the next few rows.
            myrow[parentColumn] = StringLookup.Get(11122);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11132);
            myrow[titleColumn] = StringLookup.Get(11162);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(11122);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11186);
            myrow[titleColumn] = StringLookup.Get(11194);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(11122);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11222);
            myrow[titleColumn] = StringLookup.Get(11234);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(11122);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11252);
            myrow[titleColumn] = StringLookup.Get(11268);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(11122);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11286);
            myrow[titleColumn] = StringLookup.Get(11294);
            myrow[valueColumn] = "";
            // These last two rows take their parent text from the key that gave an earlier row in
            // the first group its id. That makes the earlier row the one they point to.
            myrow[parentColumn] = StringLookup.Get(9052);
            IsInsert(myrow);

            myrow = MySet.Tables[1].NewRow();
            myrow[idColumn] = StringLookup.Get(11326);
            myrow[titleColumn] = StringLookup.Get(11342);
            myrow[valueColumn] = "";
            myrow[parentColumn] = StringLookup.Get(9052);
            IsInsert(myrow);


            // The maximum passed is the grid row count plus 20, and the loop reports i + 20. With
            // 80 grid rows the maximum is 100 and positions run from 20 to 99, so the first 20
            // units show as done before the loop starts.
            MyProgress.Progressbar(MainList.Rows.Count + 20, true);

            // Visits every grid row in order, including rows that already have a key. Those rows
            // only advance the progress position.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MyProgress.Position(i + 20);
                // Handles pending window messages between rows, so the progress display can
                // repaint during a long loop. Other UI handlers can also run at this point, while
                // the grid is only partly processed.
                Application.DoEvents();
                // Only rows whose key cell holds DBNull.Value are filled. This is a reference
                // comparison with the DBNull singleton, so a cell whose Value is plain null does
                // not match and is skipped.
                if (MainList[StringLookup.Get(15394), i].Value == DBNull.Value)
                {
                    // A separate id is requested for each row being filled. A grid with 3 rows
                    // lacking a key makes 3 calls, each result kept only until the next row.
                    DelidNum = BaseOp.GetTableId(StringLookup.Get(15426));
                    // Every filled row gets the same MyMaxid read at the start, not a number of
                    // its own. With MyMaxid 40 and two rows lacking a key, both get 40 here, while
                    // their key cells get two separate ids on the next line.
                    MainList[StringLookup.Get(15454), i].Value = MyMaxid;
                    // Writing the new id into the column that was just tested marks the row as
                    // done. On any later pass the cell is no longer DBNull and the row is skipped,
                    // so ids are not handed out twice for it.
                    MainList[StringLookup.Get(15394), i].Value = DelidNum;
                    // The next three assignments set two columns to the fixed numbers 1 and 0 and
                    // a third to a fixed lookup string. These are identical for every row filled
                    // in this loop.
                    MainList[StringLookup.Get(11450), i].Value = 1;
                    MainList[StringLookup.Get(11468), i].Value = 0;
                    MainList[StringLookup.Get(1002), i].Value = StringLookup.Get(834);
                    // Makes column 0 of the row just filled the current cell, which scrolls the
                    // grid to it. The DataGridView setter throws InvalidOperationException for a
                    // cell in a hidden column, so column 0 must stay visible.
                    MainList.CurrentCell = MainList[0, i];
                }

            }

            // Blocks the UI thread for 100 ms, holding the final position on screen.
            System.Threading.Thread.Sleep(100);
            // Called with 0 and false, the counterpart of the call made with true before the loop.
            MyProgress.Progressbar(0, false);
        }

    }
}
