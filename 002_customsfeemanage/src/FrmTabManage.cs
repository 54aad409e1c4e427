/*
 * Edits the fee rows of one customsid and one fee kind in a single grid. The constructor only
 * stores its arguments, and Load reads the rows and binds them, so Mytable is null until the form
 * has loaded. New rows take the bill's client from the opening list's row. Deletes only mark rows.
 * A save commits grid edits, rejects blank fee names among current rows and writes the table
 * through BaseOp.SaveRow for this customsid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.feemanage
{
    /// <summary>
    /// 费用管理: the fee lines (customsfee) of one kind of one business bill, added, changed and deleted.
    /// </summary>
    public partial class FrmTabManage : FrmBase
    {
        DataTable Mytable = null;
        long Customsid = 0;
        string Feetype = "";
        /// <summary>
        /// The bill's row in the opening list; it is only read here, for client_no.
        /// </summary>
        DataRow Billrow = null;

        /// <summary>
        /// 费用管理
        /// </summary>
        /// <param name="arg_customsid">the bill's customsid</param>
        /// <param name="arg_feetype">the kind of fee, as the opening list names it (应收费, 应付费, I, O ...)</param>
        /// <param name="arg_row">the bill's row of the opening list</param>
        public FrmTabManage(long arg_customsid, string arg_feetype, DataRow arg_row)
        {
            InitializeComponent();
            GridList.AutoGenerateColumns = false;
            Customsid = arg_customsid;
            Feetype = arg_feetype;
            Billrow = arg_row;
        }

        private void FrmTabManage_Load(object sender, EventArgs e)
        {
            lbl_client.Text = "客户：" + Billrow["client_no"].ToString();
            Mytable = BaseOp.GetDt("select * from customsfee where customsid = @customsid and feetype = @feetype order by feeid", "@customsid", Customsid, "@feetype", Feetype);
            GridList.DataSource = Mytable;
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            DataRow row = Mytable.NewRow();
            row["feeid"] = BaseOp.GetTableId("customsfee");
            row["customsid"] = Customsid;
            row["feetype"] = Feetype;
            row["client_no"] = Billrow["client_no"];
            row["isdf"] = "N";
            row["createuser"] = GlobaVariable.Var.Username;
            row["createdate"] = DateTime.Now;
            Mytable.Rows.Add(row);
            // Focus goes to the fee name cell of the last grid row, the first field to fill in.
            GridList.CurrentCell = GridList["feename", GridList.Rows.Count - 1];
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (GridList.CurrentRow == null)
            {
                return;
            }
            if (BaseOp.Msg("是否确认删除当前费用？", 2) == DialogResult.Yes)
            {
                ((DataRowView)GridList.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            GridList.EndEdit();
            this.BindingContext[Mytable].EndCurrentEdit();
            // CurrentRows skips deleted rows, and DBNull.ToString() is empty, so a null name fails
            // the same check as a blank one.
            foreach (DataRow row in Mytable.Select("", "", DataViewRowState.CurrentRows))
            {
                if (row["feename"].ToString().Trim() == "")
                {
                    BaseOp.Msg("费用名称不能为空！");
                    return;
                }
            }
            if (BaseOp.SaveRow(Mytable, "customsfee", "where customsid = " + Customsid) >= 0)
            {
                BaseOp.OpenSaved();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
