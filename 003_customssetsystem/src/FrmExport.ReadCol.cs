/*
 * Handles the read-column button in two stages: it first builds a long, fixed series of rows for
 * MySet.Tables[1], then stamps every MainList grid row that has no LB value yet. The declaration
 * number and the avalue text come from the first row of MySet.Tables[0]. Each seeded row gets four
 * strings fetched by number from StringLookup, for sigt, defval, avalue and IsNull, and is then
 * passed to IsInsert. The grid stage runs under MyProgress: each blank row gets an id from
 * BaseOp.GetTableId, the parsed number and fixed status values. A parse failure on the first
 * statement ends the click before anything is seeded or stamped.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.setsystem
{
    public partial class FrmExport : FrmBase
    {
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ReadCol_Click(object sender, EventArgs e)
        {
            // Reads the number that every blank grid row will later receive in BGD_NO. Rows[0]
            // needs table 0 to hold at least one row. long.Parse throws on an empty, non-numeric
            // or out-of-range value, so a bad cell stops the handler before any settings row is
            // built or any grid cell changes. A cell holding "42" gives num = 42.
            long num = long.Parse(MySet.Tables[0].Rows[0]["出口报关单号"].ToString());
            // da is pointed at a new detached row in each block below. Reassigning it does not
            // affect rows already handed to IsInsert, because each call received its own row
            // reference.
            DataRow da = null;
            // Holds the id fetched for the grid row currently being stamped. It starts at 0 and is
            // overwritten only inside the loop, once per blank row.
            long baoid = 0;
            // Takes the avalue text from the same first row of table 0. ToString on a DBNull cell
            // returns an empty string rather than throwing, so a null avalue does not stop the
            // click here.
            string datastr = MySet.Tables[0].Rows[0]["avalue"].ToString();
            // NewRow builds a row with the columns of MySet.Tables[1] but does not add it to that
            // table's Rows, so whether the row is kept is up to IsInsert. The columns sigt,
            // defval, avalue and IsNull must exist in that table, or the string indexers below
            // throw.
            da = MySet.Tables[1].NewRow();
            // Each number is a key into StringLookup, not a value stored in the row. The row
            // receives whatever text the lookup returns for that key, so changing the text behind
            // one key changes every row that uses it.
            da["sigt"] = StringLookup.Get(6836); da["defval"] = StringLookup.Get(6868); da["avalue"] = StringLookup.Get(6894); da["IsNull"] = StringLookup.Get(6920);
            // IsInsert runs once per built row, in the order the blocks are written. Reordering
            // the blocks therefore changes the order in which rows reach it.
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(6928); da["defval"] = StringLookup.Get(6940); da["avalue"] = StringLookup.Get(6966); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Where avalue is the literal empty string, the row gets no preset value. Other rows
            // take avalue from a lookup key, which is sometimes the same key as their sigt.
            da["sigt"] = StringLookup.Get(6980); da["defval"] = StringLookup.Get(6992); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7018); da["defval"] = StringLookup.Get(7030); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7060); da["defval"] = StringLookup.Get(7072); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7090); da["defval"] = StringLookup.Get(7102); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7114); da["defval"] = StringLookup.Get(7128); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7142); da["defval"] = StringLookup.Get(7154); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // avalue reuses key 6894 from the first seeded row, so these two rows share one avalue
            // string while their sigt and defval keys differ.
            da["sigt"] = StringLookup.Get(7176); da["defval"] = StringLookup.Get(7190); da["avalue"] = StringLookup.Get(6894); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7202); da["defval"] = StringLookup.Get(7212); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7232); da["defval"] = StringLookup.Get(7246); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7270); da["defval"] = StringLookup.Get(7284); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7308); da["defval"] = StringLookup.Get(7320); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7354); da["defval"] = StringLookup.Get(7378); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7402); da["defval"] = StringLookup.Get(7426); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7454); da["defval"] = StringLookup.Get(7478); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Key 7544 is also the avalue key of several later rows. Changing its lookup text
            // alters all of them together.
            da["sigt"] = StringLookup.Get(7506); da["defval"] = StringLookup.Get(7522); da["avalue"] = StringLookup.Get(7544); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7556); da["defval"] = StringLookup.Get(7576); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7622); da["defval"] = StringLookup.Get(7638); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7686); da["defval"] = StringLookup.Get(7724); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7752); da["defval"] = StringLookup.Get(7790); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7818); da["defval"] = StringLookup.Get(7856); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7884); da["defval"] = StringLookup.Get(7914); da["avalue"] = StringLookup.Get(7544); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7936); da["defval"] = StringLookup.Get(7960); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(7988); da["defval"] = StringLookup.Get(8008); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8036); da["defval"] = StringLookup.Get(8056); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8082); da["defval"] = StringLookup.Get(8094); da["avalue"] = StringLookup.Get(7544); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // The same key, 8116, fills both sigt and avalue, so this row's avalue equals its
            // sigt. Several later rows follow the same pattern with their own keys.
            da["sigt"] = StringLookup.Get(8116); da["defval"] = StringLookup.Get(8128); da["avalue"] = StringLookup.Get(8116); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8152); da["defval"] = StringLookup.Get(8168); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8200); da["defval"] = StringLookup.Get(8210); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8220); da["defval"] = StringLookup.Get(8232); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8252); da["defval"] = StringLookup.Get(8264); da["avalue"] = StringLookup.Get(8290); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8302); da["defval"] = StringLookup.Get(8314); da["avalue"] = StringLookup.Get(8302); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8326); da["defval"] = StringLookup.Get(8338); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Key 8402 recurs as avalue in later rows, including rows seeded under the later
            // IsNull keys. The same text is therefore shared across those groups.
            da["sigt"] = StringLookup.Get(8360); da["defval"] = StringLookup.Get(8386); da["avalue"] = StringLookup.Get(8402); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8414); da["defval"] = StringLookup.Get(8432); da["avalue"] = StringLookup.Get(8452); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8464); da["defval"] = StringLookup.Get(8476); da["avalue"] = StringLookup.Get(8464); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Key 8538 is the avalue here and in two of the following rows, interleaved with rows
            // whose avalue is key 8616.
            da["sigt"] = StringLookup.Get(8498); da["defval"] = StringLookup.Get(8510); da["avalue"] = StringLookup.Get(8538); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8550); da["defval"] = StringLookup.Get(8558); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8578); da["defval"] = StringLookup.Get(8590); da["avalue"] = StringLookup.Get(8616); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8624); da["defval"] = StringLookup.Get(8636); da["avalue"] = StringLookup.Get(8538); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8668); da["defval"] = StringLookup.Get(8676); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8700); da["defval"] = StringLookup.Get(8712); da["avalue"] = StringLookup.Get(8616); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8742); da["defval"] = StringLookup.Get(8754); da["avalue"] = StringLookup.Get(8538); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8784); da["defval"] = StringLookup.Get(8792); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8814); da["defval"] = StringLookup.Get(8826); da["avalue"] = StringLookup.Get(8616); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8854); da["defval"] = StringLookup.Get(8862); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8882); da["defval"] = StringLookup.Get(8894); da["avalue"] = StringLookup.Get(8882); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8914); da["defval"] = StringLookup.Get(8922); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8948); da["defval"] = StringLookup.Get(8956); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8978); da["defval"] = StringLookup.Get(8988); da["avalue"] = StringLookup.Get(8402); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9016); da["defval"] = StringLookup.Get(9028); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9052); da["defval"] = StringLookup.Get(9064); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9088); da["defval"] = StringLookup.Get(9104); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9128); da["defval"] = StringLookup.Get(9144); da["avalue"] = StringLookup.Get(9172); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9180); da["defval"] = StringLookup.Get(9190); da["avalue"] = StringLookup.Get(8452); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9218); da["defval"] = StringLookup.Get(9230); da["avalue"] = StringLookup.Get(9218); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9248); da["defval"] = StringLookup.Get(9256); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9274); da["defval"] = StringLookup.Get(9286); da["avalue"] = StringLookup.Get(9274); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9306); da["defval"] = StringLookup.Get(9318); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9334); da["defval"] = StringLookup.Get(9354); da["avalue"] = StringLookup.Get(9372); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // defval reuses key 9354 from the row just before, so two consecutive rows carry the
            // same defval string under different sigt keys.
            da["sigt"] = StringLookup.Get(9384); da["defval"] = StringLookup.Get(9354); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9412); da["defval"] = StringLookup.Get(9424); da["avalue"] = StringLookup.Get(9372); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9448); da["defval"] = StringLookup.Get(9468); da["avalue"] = StringLookup.Get(9372); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9494); da["defval"] = StringLookup.Get(9506); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9526); da["defval"] = StringLookup.Get(9538); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9550); da["defval"] = StringLookup.Get(9572); da["avalue"] = StringLookup.Get(9372); da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9598); da["defval"] = StringLookup.Get(9616); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9646); da["defval"] = StringLookup.Get(9658); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9684); da["defval"] = StringLookup.Get(9700); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9728); da["defval"] = StringLookup.Get(9740); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9766); da["defval"] = StringLookup.Get(9782); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9796); da["defval"] = StringLookup.Get(9808); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9820); da["defval"] = StringLookup.Get(9832); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9844); da["defval"] = StringLookup.Get(9856); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(6920);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // The IsNull key switches from 6920 to 9892 here. Every row seeded before this point
            // carries the 6920 string, and the rows that follow carry the 9892 string until the
            // next switch.
            da["sigt"] = StringLookup.Get(9868); da["defval"] = StringLookup.Get(9876); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9900); da["defval"] = StringLookup.Get(9912); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9928); da["defval"] = StringLookup.Get(9940); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9956); da["defval"] = StringLookup.Get(9972); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(9990); da["defval"] = StringLookup.Get(10006); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10024); da["defval"] = StringLookup.Get(10036); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10056); da["defval"] = StringLookup.Get(10068); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10080); da["defval"] = StringLookup.Get(10092); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Key 10126 is the avalue of three rows in this 9892 group, this one and two further
            // down.
            da["sigt"] = StringLookup.Get(10102); da["defval"] = StringLookup.Get(10114); da["avalue"] = StringLookup.Get(10126); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10138); da["defval"] = StringLookup.Get(10150); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10160); da["defval"] = StringLookup.Get(10172); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // sigt and avalue both use key 8616, which earlier rows use only as avalue, and defval
            // uses key 1742.
            da["sigt"] = StringLookup.Get(8616); da["defval"] = StringLookup.Get(1742); da["avalue"] = StringLookup.Get(8616); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10182); da["defval"] = StringLookup.Get(10194); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10206); da["defval"] = StringLookup.Get(10218); da["avalue"] = StringLookup.Get(10126); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10232); da["defval"] = StringLookup.Get(10242); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10264); da["defval"] = StringLookup.Get(10272); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10290); da["defval"] = StringLookup.Get(10312); da["avalue"] = StringLookup.Get(8402); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10338); da["defval"] = StringLookup.Get(10350); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10362); da["defval"] = StringLookup.Get(10374); da["avalue"] = StringLookup.Get(10126); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // sigt keys 8854, 8914 and 8948, here and in the next two rows, already appeared in
            // the 6920 group. Paired now with new defval keys and the 9892 IsNull key, these rows
            // differ from the earlier ones in defval and IsNull while sharing sigt.
            da["sigt"] = StringLookup.Get(8854); da["defval"] = StringLookup.Get(10388); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8914); da["defval"] = StringLookup.Get(10406); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(8948); da["defval"] = StringLookup.Get(10424); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10440); da["defval"] = StringLookup.Get(10458); da["avalue"] = StringLookup.Get(8402); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10440); da["defval"] = StringLookup.Get(10458); da["avalue"] = StringLookup.Get(8402); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10476); da["defval"] = StringLookup.Get(10488); da["avalue"] = StringLookup.Get(10476); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10518); da["defval"] = StringLookup.Get(10540); da["avalue"] = StringLookup.Get(10558); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10570); da["defval"] = StringLookup.Get(10594); da["avalue"] = StringLookup.Get(10614); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10624); da["defval"] = StringLookup.Get(10632); da["avalue"] = StringLookup.Get(10648); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10656); da["defval"] = StringLookup.Get(10676); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10690); da["defval"] = StringLookup.Get(10704); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10730); da["defval"] = StringLookup.Get(10750); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10768); da["defval"] = StringLookup.Get(10784); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10812); da["defval"] = StringLookup.Get(10828); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10850); da["defval"] = StringLookup.Get(10866); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10890); da["defval"] = StringLookup.Get(10906); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10930); da["defval"] = StringLookup.Get(10942); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(10968); da["defval"] = StringLookup.Get(10980); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11006); da["defval"] = StringLookup.Get(11046); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // Key 11068 fills both sigt and avalue. This is the last row seeded with the 9892
            // IsNull key.
            da["sigt"] = StringLookup.Get(11068); da["defval"] = StringLookup.Get(11076); da["avalue"] = StringLookup.Get(11068); da["IsNull"] = StringLookup.Get(9892);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // The IsNull key switches again, to 11122, for this row and the next four.
            da["sigt"] = StringLookup.Get(11090); da["defval"] = StringLookup.Get(11102); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(11122);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11132); da["defval"] = StringLookup.Get(11162); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(11122);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11186); da["defval"] = StringLookup.Get(11194); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(11122);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11222); da["defval"] = StringLookup.Get(11234); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(11122);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11252); da["defval"] = StringLookup.Get(11268); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(11122);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            // The final two seeded rows use key 9052 for IsNull, the same key that an earlier row
            // in the 6920 group uses for its sigt.
            da["sigt"] = StringLookup.Get(11286); da["defval"] = StringLookup.Get(11294); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9052);
            IsInsert(da);
            da = MySet.Tables[1].NewRow();
            da["sigt"] = StringLookup.Get(11326); da["defval"] = StringLookup.Get(11342); da["avalue"] = ""; da["IsNull"] = StringLookup.Get(9052);
            IsInsert(da);
            // Passes the grid row count plus 20, with true, to MyProgress.Progressbar. This
            // matches the +20 offset on each Position call below. With 5 grid rows the value is 25
            // and the loop reports positions 20 to 24. On an empty grid it is 20 and the loop does
            // not run.
            MyProgress.Progressbar(MainList.Rows.Count + 20, true);
            // Visits every grid row by index, including rows that already have an LB value. Those
            // rows only advance the progress position and are not changed.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                // Offsets the reported position by the same 20 added to the total, so row 0
                // reports 20 and row 9 reports 29.
                MyProgress.Position(i + 20);
                // Processes pending window messages on each pass. The loop runs on the UI thread,
                // so the form can repaint the progress bar while it works.
                Application.DoEvents();
                // Only rows whose LB cell holds DBNull.Value are stamped, so a second click leaves
                // rows stamped earlier as they are. The comparison is by reference: a cell holding
                // null instead of DBNull.Value fails it and is skipped too.
                if (MainList["LB", i].Value == DBNull.Value)
                {
                    // Asks BaseOp.GetTableId for one id per blank row, passing the table name.
                    // What value comes back is decided by that method.
                    baoid = BaseOp.GetTableId("TBD_BG_D_REPORT");
                    // Every row stamped in this click gets the same num read from table 0, so all
                    // of them share one BGD_NO.
                    MainList["BGD_NO", i].Value = num;
                    // Storing the id in LB is what makes this row fail the DBNull test on a later
                    // click, keeping it from being stamped twice.
                    MainList["LB", i].Value = baoid;
                    // STATUS gets the integer 1 for every stamped row, with no dependence on the
                    // row's existing cells.
                    MainList["STATUS", i].Value = 1;
                    // IS_FLAG is set to 0 and CHK_SIGN to the literal text PENDING. Like STATUS,
                    // these values are the same for every row stamped here.
                    MainList["IS_FLAG", i].Value = 0; MainList["CHK_SIGN", i].Value = "PENDING";
                    // Moves the grid's current cell to column 0 of the row just stamped. When
                    // several rows are stamped, the last one becomes the current row when the loop
                    // ends.
                    MainList.CurrentCell = MainList[0, i];
                }
            }
            // Blocks the UI thread for 100 milliseconds after the loop and before the bar is
            // switched off. No window messages are processed during that pause.
            System.Threading.Thread.Sleep(100);
            // Calls Progressbar with 0 and false once the loop has finished. This line is reached
            // only if nothing above threw; an exception in the loop leaves the bar in its last
            // state.
            MyProgress.Progressbar(0, false);
        }
    }
}
