/*
 * Edits one customs bill and its two kinds of fee rows, then returns the saved bill to the list
 * that opened the form. The constructor reads the customs row and its receivable and payable fee
 * rows for the given id. When no customs row matches, or a copy is asked for, every row is
 * re-keyed under a new customsid with new feeids and marked as added. Header row 0 is bound to the
 * field controls and each fee table to its grid, and the add and delete buttons change those
 * tables in memory only. A save commits pending edits and validates them. It then writes the
 * header and both fee tables, and pushes a copy of the header with the fee sums into the list
 * table by customsid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.feemanage
{
    /// <summary>
    /// 报关单资料: a declaration bill (customs) with its receivable (应收费) and payable (应付费) fee lines
    /// (customsfee), new, modified or copied from the declaration list; a save shows the bill in that list.
    /// </summary>
    public partial class FrmMulInputFee : FrmBase
    {
        /// <summary>
        /// The opening list's table; it is written only by ShareData after a successful save.
        /// </summary>
        DataTable Mytable = null;
        DataTable Header = null;
        DataTable YsTable = null;
        DataTable YfTable = null;
        /// <summary>
        /// The customsid that every saved row carries; for a new or copied bill it is a fresh id
        /// rather than the constructor's argument.
        /// </summary>
        long Customsid = 0;
        const string Ys = "应收费";
        const string Yf = "应付费";

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="arg_list">the list's table, that takes the saved bill</param>
        public FrmMulInputFee(DataTable arg_list)
            : this(0, arg_list, false)
        {
        }

        /// <summary>
        /// 修改
        /// </summary>
        public FrmMulInputFee(long arg_customsid, DataTable arg_list)
            : this(arg_customsid, arg_list, false)
        {
        }

        /// <summary>
        /// 修改, or 复制生成 when arg_copy is true: a new bill with the values and fees of arg_customsid
        /// </summary>
        public FrmMulInputFee(long arg_customsid, DataTable arg_list, bool arg_copy)
        {
            InitializeComponent();
            // Without this, each grid would also build columns for every customsfee field, not
            // just the designed ones.
            GridYs.AutoGenerateColumns = false;
            GridYf.AutoGenerateColumns = false;
            Mytable = arg_list;
            Header = BaseOp.GetDt("select * from customs where customsid = @customsid", "@customsid", arg_customsid);
            YsTable = BaseOp.GetDt("select * from customsfee where customsid = @customsid and feetype = @feetype order by feeid", "@customsid", arg_customsid, "@feetype", Ys);
            YfTable = BaseOp.GetDt("select * from customsfee where customsid = @customsid and feetype = @feetype order by feeid", "@customsid", arg_customsid, "@feetype", Yf);
            Customsid = arg_customsid;
            // Bindings, validation and saving all read Header.Rows[0], so an empty result gets one
            // blank row, and arg_copy is forced so that row gets a fresh id.
            if (Header.Rows.Count == 0)
            {
                Header.Rows.Add(Header.NewRow());
                arg_copy = true;
            }
            if (arg_copy)
            {
                // A new bill: the rows read are saved as new ones under a new id.
                Customsid = BaseOp.GetTableId("customs");
                foreach (DataTable dt in new DataTable[] { Header, YsTable, YfTable })
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // SetAdded works only on Unchanged rows, so the blank row added above,
                        // which is already Added, is skipped here.
                        if (row.RowState == DataRowState.Unchanged)
                        {
                            row.SetAdded();
                        }
                        row["customsid"] = Customsid;
                        // Only fee rows get a new feeid; the header row is re-keyed through
                        // customsid alone.
                        if (dt != Header)
                        {
                            row["feeid"] = BaseOp.GetTableId("customsfee");
                        }
                    }
                }
                // A copy starts unaudited and undeleted whatever flags the source bill had.
                Header.Rows[0]["isAuditing"] = "N";
                Header.Rows[0]["deleted"] = "N";
            }
            Bind();
        }

        private void Bind()
        {
            customstypeid.DisplayMember = "name";
            customstypeid.ValueMember = "code";
            // DisplayMember and ValueMember are set before DataSource, so the list is built once
            // with the right fields; SelectedValue is then bound to Header's customstypeid code.
            customstypeid.DataSource = BaseOp.CodeView("customstype");
            customstypeid.DataBindings.Add("SelectedValue", Header, "customstypeid", true, DataSourceUpdateMode.OnPropertyChanged);
            client_no.Dt = BaseOp.GetDt("select client_no, client_name from client");
            client_no.DisplayField = "client_no";
            client_no.SetColName = "client_no";
            client_no.SetFilterCol = "client_no,client_name";
            client_no.AfterSelector += client_no_AfterSelector;
            client_name.ReadOnly = true;
            // Each control binds Text to the Header column of the same name as the control, so
            // renaming a control breaks its binding; DBNull is shown as an empty text.
            foreach (Control c in new Control[] { numerical_no, client_no, client_name, declarationdate, customsno, tradeunit, linkman, linkman_tel, consigno, containerno, truckcount, trucktype, sumcount, goodsname, remarks })
            {
                c.DataBindings.Add(new Binding("Text", Header, c.Name, true, DataSourceUpdateMode.OnPropertyChanged, ""));
            }
            GridYs.DataSource = YsTable;
            GridYf.DataSource = YfTable;
        }

        private void client_no_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            // Writing the picked name into the row also updates the read-only client_name box
            // through its binding.
            Header.Rows[0]["client_name"] = e.Row["client_name"];
        }

        /// <summary>
        /// Builds a fee row with its id, owner, kind and creation stamp filled in; only receivable
        /// fees default their settlement client to the bill's client, then the current cell moves
        /// to the grid's last row.
        /// </summary>
        private void AddFee(DataTable dt, string arg_feetype, DataGridView grid)
        {
            DataRow row = dt.NewRow();
            row["feeid"] = BaseOp.GetTableId("customsfee");
            row["customsid"] = Customsid;
            row["feetype"] = arg_feetype;
            row["isdf"] = "N";
            row["createuser"] = GlobaVariable.Var.Username;
            row["createdate"] = DateTime.Now;
            if (arg_feetype == Ys)
            {
                row["client_no"] = Header.Rows[0]["client_no"];
            }
            dt.Rows.Add(row);
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
        }

        private void DelFee(DataGridView grid)
        {
            // Delete only marks the row (an unsaved Added row is removed outright); the grid hides
            // it, and the database changes only at save.
            if (grid.CurrentRow != null && BaseOp.Msg("是否确认删除当前费用？", 2) == DialogResult.Yes)
            {
                ((DataRowView)grid.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void Btn_AddYs_Click(object sender, EventArgs e)
        {
            AddFee(YsTable, Ys, GridYs);
        }

        private void Btn_AddYf_Click(object sender, EventArgs e)
        {
            AddFee(YfTable, Yf, GridYf);
        }

        private void Btn_DelYs_Click(object sender, EventArgs e)
        {
            DelFee(GridYs);
        }

        private void Btn_DelYf_Click(object sender, EventArgs e)
        {
            DelFee(GridYf);
        }

        private decimal Sum(DataTable dt)
        {
            decimal ldec_sum = 0;
            // CurrentRows leaves out deleted rows, and a null amount counts as 0; e.g. amounts
            // 100, null and 50, plus a deleted 30, sum to 150.
            foreach (DataRow row in dt.Select("", "", DataViewRowState.CurrentRows))
            {
                ldec_sum += row["amount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["amount"]);
            }
            return ldec_sum;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Edits still in a grid cell or a bound control are committed into the tables first;
            // otherwise the value being typed would be missed by the checks and the save.
            GridYs.EndEdit();
            GridYf.EndEdit();
            this.BindingContext[Header].EndCurrentEdit();
            this.BindingContext[YsTable].EndCurrentEdit();
            this.BindingContext[YfTable].EndCurrentEdit();
            string ls_clientname = BaseOp.GetValue("select client_name from client where client_no = @client_no", "@client_no", Header.Rows[0]["client_no"].ToString());
            // An empty result means the client number is not in the client table, so the save
            // stops and focus returns to client_no.
            if (ls_clientname == "")
            {
                BaseOp.Msg("客户不存在，请重新选择！");
                this.ActiveControl = client_no;
                return;
            }
            foreach (DataTable dt in new DataTable[] { YsTable, YfTable })
            {
                // Select with only a filter searches current rows, so deleted fees are not
                // checked; the filter catches both null and blank-only names.
                if (dt.Select("feename is null or trim(feename) = ''").Length > 0)
                {
                    BaseOp.Msg("费用名称不能为空！");
                    return;
                }
            }
            // client_name is refreshed from the client table, and customstype stores the combo's
            // displayed name next to its code.
            Header.Rows[0]["client_name"] = ls_clientname;
            Header.Rows[0]["customstype"] = customstypeid.Text;
            // The writes run header first, then receivable, then payable fees; || stops at the
            // first negative result, skipping the later writes and the list update.
            if (BaseOp.SaveRow(Header, "customs", "where customsid = " + Customsid) < 0
                || BaseOp.SaveRow(YsTable, "customsfee", "where customsid = " + Customsid) < 0
                || BaseOp.SaveRow(YfTable, "customsfee", "where customsid = " + Customsid) < 0)
            {
                return;
            }
            // The list's row takes the bill's values and the fee sums.
            DataTable share = Header.Copy();
            share.Columns.Add("ysamt", typeof(decimal));
            share.Columns.Add("yfamt", typeof(decimal));
            share.Columns.Add("lr", typeof(decimal));
            share.Rows[0]["ysamt"] = Sum(YsTable);
            share.Rows[0]["yfamt"] = Sum(YfTable);
            share.Rows[0]["lr"] = Sum(YsTable) - Sum(YfTable);
            BaseOp.ShareData(Mytable, share.Rows[0], "customsid");
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
