/*
 * Seeds the second table of the shared MySet data set with a fixed list of 80 entries, then fills
 * key columns of grid rows that have no identifier yet. It reads one id from the first row of
 * table 0. It builds each entry as a new row of table 1 with FCLASS, FNAME, FDCCODE and FFLAG set,
 * and passes each to IsInsert in turn. It then walks MainList, requests a new id from
 * BaseOp.GetTableId for each row whose 唯一标识 cell is DBNull, and stamps that id, the table id and
 * default flags into the row. MySet must already hold at least two tables, and table 0 at least
 * one row, before the call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using customs_bll;
using System.Data.OleDb;
using GlobaVariable;
using System.Runtime.CompilerServices;
namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {
        /// <summary>
        ///将数据添加到检查要点存储组织
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCustomstype()
        {
            // Reads the table id from the first row of MySet.Tables[0], in the column whose name
            // comes from StringLookup.Get(14336). This single value is later written into the
            // binding column of every grid row that gets a new id. long.Parse throws if the cell
            // text is empty or not an integer, and Rows[0] throws if table 0 has no rows, so both
            // must hold before the call.
            long TableID = long.Parse(MySet.Tables[0].Rows[0][StringLookup.Get(14336)].ToString());
            DataRow dr = null;
            // Holds the id most recently issued by BaseOp.GetTableId in the loop below; it stays 0
            // when every grid row already has an identifier.
            long ParentId = 0;
            string sum = MySet.Tables[0].Rows[0]["FDCCODE"].ToString();
            // NewRow builds a row with table 1's column schema but does not attach it to the
            // table; each entry below is filled into such a row and then handed to IsInsert.
            dr = MySet.Tables[1].NewRow();
            // Entries from here through the one with FCLASS lookup 9248 and FNAME 17082 carry
            // FFLAG "Y", 44 in all. FDCCODE gets an empty string when an entry has no code, so
            // that column is set explicitly for every entry.
            dr["FCLASS"] = StringLookup.Get(6980); dr["FNAME"] = StringLookup.Get(6992); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            // A fresh row is created right after each IsInsert call, so every entry is its own
            // DataRow instance and no later assignment changes a row already passed in.
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(6928); dr["FNAME"] = StringLookup.Get(6940); dr["FDCCODE"] = StringLookup.Get(6966); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(7090); dr["FNAME"] = StringLookup.Get(7102); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15474); dr["FNAME"] = StringLookup.Get(15484); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(9274); dr["FNAME"] = StringLookup.Get(15508); dr["FDCCODE"] = StringLookup.Get(15540); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15552); dr["FNAME"] = StringLookup.Get(7212); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15570); dr["FNAME"] = StringLookup.Get(7426); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15586); dr["FNAME"] = StringLookup.Get(7378); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // FDCCODE lookup 7544 is shared by this entry and the ones with FCLASS 15664 and
            // 15720, each with a different FNAME, so FDCCODE is not unique across entries.
            dr["FCLASS"] = StringLookup.Get(15606); dr["FNAME"] = StringLookup.Get(7522); dr["FDCCODE"] = StringLookup.Get(7544); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15622); dr["FNAME"] = StringLookup.Get(7790); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15638); dr["FNAME"] = StringLookup.Get(7724); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15664); dr["FNAME"] = StringLookup.Get(7914); dr["FDCCODE"] = StringLookup.Get(7544); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15680); dr["FNAME"] = StringLookup.Get(8008); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15696); dr["FNAME"] = StringLookup.Get(7960); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // FCLASS lookup 15720 appears twice, here with FNAME 8094 and again with FNAME 15820,
            // so FCLASS alone does not tell those two entries apart.
            dr["FCLASS"] = StringLookup.Get(15720); dr["FNAME"] = StringLookup.Get(8094); dr["FDCCODE"] = StringLookup.Get(7544); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15736); dr["FNAME"] = StringLookup.Get(15752); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15774); dr["FNAME"] = StringLookup.Get(15798); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15720); dr["FNAME"] = StringLookup.Get(15820); dr["FDCCODE"] = StringLookup.Get(7544); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15842); dr["FNAME"] = StringLookup.Get(15858); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // Here, and in the entries for lookups 8116, 16012 and 8616, the same lookup supplies
            // both FCLASS and FDCCODE.
            dr["FCLASS"] = StringLookup.Get(15886); dr["FNAME"] = StringLookup.Get(15898); dr["FDCCODE"] = StringLookup.Get(15886); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15920); dr["FNAME"] = StringLookup.Get(15938); dr["FDCCODE"] = StringLookup.Get(15976); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(8252); dr["FNAME"] = StringLookup.Get(8264); dr["FDCCODE"] = StringLookup.Get(8290); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(8116); dr["FNAME"] = StringLookup.Get(8128); dr["FDCCODE"] = StringLookup.Get(8116); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // This entry and the next share FDCCODE lookup 6894 while their FCLASS and FNAME
            // lookups differ.
            dr["FCLASS"] = StringLookup.Get(15988); dr["FNAME"] = StringLookup.Get(7190); dr["FDCCODE"] = StringLookup.Get(6894); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16000); dr["FNAME"] = StringLookup.Get(6868); dr["FDCCODE"] = StringLookup.Get(6894); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // FDCCODE lookup 8402 is reused later by two FFLAG "N" entries (FCLASS 10440 and
            // 17246), so one code spans both flag groups.
            dr["FCLASS"] = StringLookup.Get(8360); dr["FNAME"] = StringLookup.Get(8386); dr["FDCCODE"] = StringLookup.Get(8402); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16012); dr["FNAME"] = StringLookup.Get(16024); dr["FDCCODE"] = StringLookup.Get(16012); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16048); dr["FNAME"] = StringLookup.Get(16070); dr["FDCCODE"] = StringLookup.Get(16094); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(9218); dr["FNAME"] = StringLookup.Get(16106); dr["FDCCODE"] = StringLookup.Get(16134); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(6966); dr["FNAME"] = StringLookup.Get(16150); dr["FDCCODE"] = StringLookup.Get(16168); dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16186); dr["FNAME"] = StringLookup.Get(16212); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16252); dr["FNAME"] = StringLookup.Get(16286); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16330); dr["FNAME"] = StringLookup.Get(16356); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16396); dr["FNAME"] = StringLookup.Get(16418); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16444); dr["FNAME"] = StringLookup.Get(16470); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16510); dr["FNAME"] = StringLookup.Get(16544); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16590); dr["FNAME"] = StringLookup.Get(16616); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16656); dr["FNAME"] = StringLookup.Get(16684); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16726); dr["FNAME"] = StringLookup.Get(16760); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16808); dr["FNAME"] = StringLookup.Get(16836); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16878); dr["FNAME"] = StringLookup.Get(16904); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(16942); dr["FNAME"] = StringLookup.Get(16976); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17018); dr["FNAME"] = StringLookup.Get(17044); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // FCLASS lookup 9248 is used here with FFLAG "Y" and again in the final entry with
            // FFLAG "N", each time paired with a different FNAME.
            dr["FCLASS"] = StringLookup.Get(9248); dr["FNAME"] = StringLookup.Get(17082); dr["FDCCODE"] = ""; dr["FFLAG"] = "Y";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // From this entry to the end of the list every entry carries FFLAG "N", 36 in all.
            // Together with the 44 "Y" entries above, 80 rows reach IsInsert in this fixed order.
            dr["FCLASS"] = StringLookup.Get(9868); dr["FNAME"] = StringLookup.Get(9876); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(9900); dr["FNAME"] = StringLookup.Get(17092); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17112); dr["FNAME"] = StringLookup.Get(17124); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(15128); dr["FNAME"] = StringLookup.Get(17142); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17164); dr["FNAME"] = StringLookup.Get(17182); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17210); dr["FNAME"] = StringLookup.Get(9940); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10024); dr["FNAME"] = StringLookup.Get(10036); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14462); dr["FNAME"] = StringLookup.Get(10068); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14462); dr["FNAME"] = StringLookup.Get(10068); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14462); dr["FNAME"] = StringLookup.Get(10068); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14462); dr["FNAME"] = StringLookup.Get(10068); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14476); dr["FNAME"] = StringLookup.Get(14490); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14504); dr["FNAME"] = StringLookup.Get(14518); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14532); dr["FNAME"] = StringLookup.Get(14546); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14560); dr["FNAME"] = StringLookup.Get(14574); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14588); dr["FNAME"] = StringLookup.Get(14602); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14616); dr["FNAME"] = StringLookup.Get(14630); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14644); dr["FNAME"] = StringLookup.Get(14658); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14672); dr["FNAME"] = StringLookup.Get(14686); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(14700); dr["FNAME"] = StringLookup.Get(14716); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10080); dr["FNAME"] = StringLookup.Get(10092); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // FDCCODE lookup 10126 is shared by this entry and by those with FCLASS 17234 and
            // 10362.
            dr["FCLASS"] = StringLookup.Get(10102); dr["FNAME"] = StringLookup.Get(10114); dr["FDCCODE"] = StringLookup.Get(10126); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10138); dr["FNAME"] = StringLookup.Get(10150); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10160); dr["FNAME"] = StringLookup.Get(10172); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            // Lookup 8616 fills both FCLASS and FDCCODE here, while FNAME comes from a different
            // lookup.
            dr["FCLASS"] = StringLookup.Get(8616); dr["FNAME"] = StringLookup.Get(1742); dr["FDCCODE"] = StringLookup.Get(8616); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17222); dr["FNAME"] = StringLookup.Get(10194); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17234); dr["FNAME"] = StringLookup.Get(10218); dr["FDCCODE"] = StringLookup.Get(10126); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10338); dr["FNAME"] = StringLookup.Get(10350); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10362); dr["FNAME"] = StringLookup.Get(10374); dr["FDCCODE"] = StringLookup.Get(10126); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(10440); dr["FNAME"] = StringLookup.Get(10458); dr["FDCCODE"] = StringLookup.Get(8402); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17246); dr["FNAME"] = StringLookup.Get(10312); dr["FDCCODE"] = StringLookup.Get(8402); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(8914); dr["FNAME"] = StringLookup.Get(10406); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(8948); dr["FNAME"] = StringLookup.Get(10424); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17264); dr["FNAME"] = StringLookup.Get(10242); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(17278); dr["FNAME"] = StringLookup.Get(10632); dr["FDCCODE"] = StringLookup.Get(10648); dr["FFLAG"] = "N";
            IsInsert(dr); dr = MySet.Tables[1].NewRow();
            dr["FCLASS"] = StringLookup.Get(9248); dr["FNAME"] = StringLookup.Get(1828); dr["FDCCODE"] = ""; dr["FFLAG"] = "N";
            // All 80 entries have been passed to IsInsert before the grid loop starts, so seeding
            // is finished before any new id is issued.
            IsInsert(dr);
            // The bar's range is the grid's row count plus 20, and loop positions are offset by
            // 20, so the bar starts partly filled. With 5 grid rows the range is 25 and positions
            // run from 20 to 24.
            MyProgress.Progressbar(MainList.Rows.Count + 20, true);
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MyProgress.Position(i + 20);
                // DoEvents lets the form process pending messages on each pass so the progress bar
                // repaints. It also lets other UI events run while the loop is still in progress.
                Application.DoEvents();
                // Only rows whose identifier cell holds DBNull.Value are filled. Rows that already
                // have an id keep it, so running the import again leaves them unchanged. A cell
                // whose Value is a C# null rather than DBNull does not match this test.
                if (MainList["唯一标识", i].Value == DBNull.Value)
                {
                    // One id is requested per empty row, inside the loop, so each filled row gets
                    // its own value from BaseOp.GetTableId.
                    ParentId = BaseOp.GetTableId("CS_GROUPTABLE");
                    // Every filled row receives the same TableID read at the start, so all rows
                    // filled in one run share that value.
                    MainList["绑定关系", i].Value = TableID;			//绑定表
                    MainList["唯一标识", i].Value = ParentId;			//唯一标识
                    // Newly filled rows default to 1 in 是否做案 and 0 in 是否限定条件, and 序号 is set to an
                    // empty string.
                    MainList["是否做案", i].Value = 1;			//是否做案
                    MainList["是否限定条件", i].Value = 0;			//是否限定条件
                    MainList["序号", i].Value = "";
                    // Setting CurrentCell moves the grid's current cell to column 0 of the row
                    // just filled and scrolls it into view. After the loop, the current cell sits
                    // on the last row that needed an id.
                    MainList.CurrentCell = MainList[0, i];
                }
            }
            // The UI thread is blocked for 100 ms after the last position is set and before the
            // bar is switched off.
            System.Threading.Thread.Sleep(100);
            // Called with false once the work is done, matching the call with true that started
            // the bar.
            MyProgress.Progressbar(0, false);
        }
    }
}
