/*
 * Lists goods library rows for the trade mode given, narrowed to the filing number when one is
 * given, to non-history rows unless history was asked for, and to a goods number or name fragment
 * when one is typed, and lets the user tick several of them. Load runs the query once and puts the
 * focus in the text box. Enter in that box or the query button runs it again, which replaces the
 * table and drops every tick. OK gathers the ticked rows into SelectRow and closes with OK; with
 * none ticked it asks and stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 选择商品: ticks goods lines of the goods library (customs_l_itemproduct) for a declaration's detail.
    /// </summary>
    public partial class FrmSelectGoods : FrmBase
    {
        /// <summary>
        /// The ticked library rows once the dialog closes with OK.
        /// </summary>
        public DataRow[] SelectRow;
        /// <summary>
        /// Rebuilt by each query; OK reads the ticks from whichever table is current.
        /// </summary>
        DataTable Mytable = null;
        string Subtype = "";
        string Filingno = "";
        bool IsHistory = false;

        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="arg_subtype">trade mode of the goods</param>
        /// <param name="arg_filingno">filing (record) number; empty for all</param>
        /// <param name="arg_history">also list the history goods</param>
        public FrmSelectGoods(string arg_subtype, string arg_filingno, bool arg_history)
        {
            InitializeComponent();
            GridList.AutoGenerateColumns = false;
            // A null argument becomes "", so a null filing number is treated like an empty one,
            // meaning all filing numbers.
            Subtype = arg_subtype ?? "";
            Filingno = arg_filingno ?? "";
            IsHistory = arg_history;
        }

        private void FrmSelectGoods_Load(object sender, EventArgs e)
        {
            Btn_Qry_Click(null, null);
            this.ActiveControl = Txt_goods;
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            string sql = "select * from customs_l_itemproduct where subtype = @subtype";
            if (Filingno != "")
            {
                sql += " and filingno = @filingno";
            }
            if (!IsHistory)
            {
                sql += " and history = 0";
            }
            if (Txt_goods.Text.Trim() != "")
            {
                sql += " and (goodscode like @goods or gname like @goods)";
            }
            // All three parameters are passed even when the clause leaves one out; the like
            // pattern wraps the trimmed text in %, so "abc" becomes "%abc%".
            Mytable = BaseOp.GetDt(sql + " order by goodscode, itemid", "@subtype", Subtype, "@filingno", Filingno, "@goods", "%" + Txt_goods.Text.Trim() + "%");
            // The tick column exists only in this table, and the grid's check box column binds to
            // it by name; DefaultValue covers rows added later, so the fetched rows are set one by
            // one below.
            Mytable.Columns.Add("selec", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in Mytable.Rows)
            {
                row["selec"] = false;
            }
            Mytable.AcceptChanges();
            GridList.DataSource = Mytable;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Both commits push a check box still being edited into its row, or the last tick
            // could be missed by Select.
            GridList.EndEdit();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] rows = Mytable.Select("selec = true");
            if (rows.Length == 0)
            {
                BaseOp.Msg("请选择商品！");
                return;
            }
            SelectRow = rows;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Txt_goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Btn_Qry_Click(null, null);
            }
        }
    }
}
