/*
 * Shows the whole product catalogue in a grid with check boxes, ticks the products already
 * recorded in a passed-in data row, and lets the user edit their primary and secondary barcode
 * values and a few declaration text fields. On load, semicolon-separated lists read from that row
 * are matched against the catalogue. On confirm, the ticked rows are joined back into those lists,
 * and they and the text fields are written into the same row before the form closes. A third
 * constructor argument of "0" makes the form view-only, and the English description field is
 * rebuilt from a detail table after a separate English-name dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmCheckSpec : FrmBase
    {
        /// <summary>
        /// The caller's row, read in Load and overwritten in place by Btn_Ok_Click, so the caller
        /// sees the edits through its own reference.
        /// </summary>
        DataRow Myrow = null;
        /// <summary>
        /// Catalogue table bound to the grid; its selec, zbcount and fbcount columns carry the
        /// user's choices until confirm.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Detail table handed to the English-name dialog and summarised by SetSum.
        /// </summary>
        DataTable CustomsDetail;
        string isAuditing;
        /// <summary>
        /// When arg_bool is "0", the grid and four of the five text fields become read-only and
        /// confirm is disabled, so nothing can be written back; any other value leaves the form
        /// editable.
        /// </summary>
        public FrmCheckSpec(DataRow arg_Myrow, DataTable arg_customsdetail, string arg_bool)
        {
            isAuditing = "";
            InitializeComponent();
            Myrow = arg_Myrow;
            isAuditing = arg_bool;
            CustomsDetail = arg_customsdetail;
            if (arg_bool == "0")
            {
                dgvlist.ReadOnly = true;
                DomesticConsigneeEname.ReadOnly = true;
                OverseasConsignorCname.ReadOnly = true;
                OverseasConsignorAddr.ReadOnly = true;
                CmplDschrgDt.ReadOnly = true;
                Btn_Ok.Enabled = false;
            }
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        /// <summary>
        /// Writes 1 or 0 into the selec cell of every row; these match the column's TrueValue "1"
        /// and FalseValue "0".
        /// </summary>
        private void SelecRow(int arg_select)
        {
            for (int i = 0; i < dgvlist.Rows.Count; i++)
            {
                dgvlist["selec", i].Value = arg_select;
            }
        }

        private void FrmCheckSpec_Load(object sender, EventArgs e)
        {
            // An empty goodscode splits into a single empty item, which matches no catalogue code,
            // so nothing is pre-ticked.
            string cdata = Myrow["goodscode"].ToString();
            string[] citem = cdata.Split(';');
            string cdata1 = Myrow["zbcount"].ToString();
            string[] citem1 = cdata1.Split(';');
            string cdata2 = Myrow["fbcount"].ToString();
            string[] citem2 = cdata2.Split(';');
            // Every catalogue product starts unticked with both barcode values 0; the loop below
            // ticks only the stored ones.
            Mytable = BaseOp.GetDt("select goodscode as syscodeno,gname as syscodename,0 as selec,0 as zbcount,0 as fbcount from customs_l_itemproduct ");
            dgvlist.DataSource = Mytable;
            int i = 0;
            foreach (string item in citem)
            {
                // The three stored lists are parallel: the i-th barcode pair belongs to the i-th
                // stored code. A code no longer in the catalogue is skipped, and its pair with it.
                DataRow[] row = Mytable.Select("syscodeno='" + item.Replace("'", "''") + "'");
                if (row.Length > 0)
                {
                    row[0]["selec"] = 1;
                    row[0]["zbcount"] = citem1[i];
                    row[0]["fbcount"] = citem2[i];
                }
                i++;
            }
            DomesticConsigneeEname.Text = Myrow["domesticconsigneeename"].ToString();
            OverseasConsignorCname.Text = Myrow["overseasconsignorcname"].ToString();
            OverseasConsignorAddr.Text = Myrow["overseasconsignoraddr"].ToString();
            PdEname.Text = Myrow["pdename"].ToString();
            CmplDschrgDt.Text = Myrow["cmpldschrgdt"].ToString();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string cgoodsno = "";
            string cgoodsname = "";
            string cgoodscount = "";
            string cgoodscount2 = "";
            // Both end-edit calls push a check box still being edited into Mytable; without them
            // the Select below could miss the last click.
            dgvlist.EndEdit();
            this.BindingContext[Mytable].EndCurrentEdit();
            DataRow[] row = Mytable.Select("selec=1");
            // More than 17 ticked rows blocks saving and leaves the row untouched.
            if (row.Length > 17)
            {
                BaseOp.Msg("所选的言简单明细最多为17项，请重新调整！");
                return;
            }
            else if (row.Length > 0)
            {
                foreach (DataRow item in row)
                {
                    string sGoodsCode = item["syscodeno"].ToString();
                    if (cgoodsno == "")
                    {
                        cgoodsno = sGoodsCode;
                    }
                    else
                    {
                        cgoodsno = cgoodsno + ";" + sGoodsCode;
                    }
                    string sGoodsName = item["syscodename"].ToString();
                    if (cgoodsname == "")
                    {
                        cgoodsname = sGoodsName;
                    }
                    else
                    {
                        cgoodsname = cgoodsname + "*、*" + sGoodsName;
                    }
                    string cgoodscount1 = item["zbcount"].ToString();
                    if (cgoodscount == "")
                    {
                        cgoodscount = cgoodscount1;
                    }
                    else
                    {
                        cgoodscount = cgoodscount + ";" + cgoodscount1;
                    }
                    string cgoodscount3 = item["fbcount"].ToString();
                    if (cgoodscount2 == "")
                    {
                        cgoodscount2 = cgoodscount3;
                    }
                    else
                    {
                        cgoodscount2 = cgoodscount2 + ";" + cgoodscount3;
                    }
                }
            }
            // With nothing ticked, all four list columns are saved as empty strings.
            Myrow["goodscode"] = cgoodsno;
            Myrow["zbcount"] = cgoodscount;
            Myrow["fbcount"] = cgoodscount2;
            Myrow["gname"] = cgoodsname;
            Myrow["domesticconsigneeename"] = DomesticConsigneeEname.Text;
            Myrow["overseasconsignorcname"] = OverseasConsignorCname.Text;
            Myrow["overseasconsignoraddr"] = OverseasConsignorAddr.Text;
            Myrow["cmpldschrgdt"] = CmplDschrgDt.Text;
            Myrow["pdename"] = PdEname.Text;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on Validated: a non-empty entry is reparsed and rewritten as yyyy-MM-dd; one that
        /// fails to parse is cleared, focus is returned to the box and a message is shown. Empty
        /// text is left as it is.
        /// </summary>
        private void DatetimeOk(object sender, EventArgs e)
        {
            MyComTextBox txt = sender as MyComTextBox;
            if (txt.Text.Length > 0)
            {
                try
                {
                    txt.Text = DateTime.Parse(txt.Text).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                {
                    txt.Text = "";
                    ActiveControl = txt;
                    BaseOp.Msg("输入的日期格式不正确");
                }
            }
        }

        /// <summary>
        /// Wired to both Click and Enter; in read-only mode it neither calls the date selector nor
        /// highlights.
        /// </summary>
        private void CmplDschrgDt_Enter(object sender, EventArgs e)
        {
            if (!CmplDschrgDt.ReadOnly)
            {
                BaseOp.SelectDate(CmplDschrgDt);
                CmplDschrgDt.BackColor = Color.LightSteelBlue;
            }
        }

        private void Btn_goodsTarget_Click(object sender, EventArgs e)
        {
            // The dialog edits CustomsDetail and receives the same read-only flag; only an OK
            // result refreshes PdEname.
            using (FrmEnglisName frm = new FrmEnglisName(CustomsDetail,isAuditing))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetSum();
                }
            }
        }

        /// <summary>
        /// Joins "name:englishname" pairs with "*、*", skipping deleted rows, whose fields cannot be
        /// read, and rows without an English name. Rows (X, x), (Y, empty), (Z, z) give
        /// "X:x*、*Z:z"; if none qualify, PdEname is cleared.
        /// </summary>
        private void SetSum()
        {
            string cename = "";
            foreach (DataRow row in CustomsDetail.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    string cname = row["gname"].ToString();
                    string cename2 = row["goodname_en"].ToString();  // the English-name dialog writes goodname_en
                    if (cename2 != "")
                    {
                        if (cename == "")
                        {
                            cename = cname + ":" + cename2;
                        }
                        else
                        {
                            cename = cename + "*、*" + cname + ":" + cename2;
                        }
                    }
                }
            }
            PdEname.Text = cename;
        }

        /// <summary>
        /// Shared Enter handler: highlights only editable boxes.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (!txt.ReadOnly)
            {
                txt.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// On leaving an editable box, a non-null Tag picks the pale yellow background, otherwise
        /// the normal window colour.
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (!txt.ReadOnly)
            {
                if (txt.Tag != null)
                {
                    txt.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    txt.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Colours the whole row red, including when selected, when the selec cell's value text is
        /// "有", and black otherwise.
        /// </summary>
        private void dgvlist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvlist.Columns[e.ColumnIndex].Name == "selec")
            {
                string cdata = e.Value.ToString();
                if (cdata == "有")
                {
                    dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    dgvlist.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    dgvlist.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
        }
    }
}
