/*
 * Handles the user-facing events of a two-level customs document held in MySet. Table 0 holds a
 * single header row, and Table 1 holds the detail lines that MainList shows. Selector callbacks
 * copy fields of the picked row into the header, or into every detail line, and commit them
 * through CustomsBinding or CustomsDetailBinding. Line buttons add, insert, copy, select, delete
 * and move detail rows, and most of them then call SetSortNo so that sortno follows grid order.
 * New and save-as unlock the panel's text boxes, the print menu is built from report rows, and
 * closing asks to save pending changes.
 */
namespace customs.customsmanage
{
    using customs_bll;
    using MyControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmWms : FrmBase
    {
        /// <summary>
        /// Copies the picked row's code, name and both state columns into the header's supervent
        /// fields. EndCurrentEdit commits the edit so the bound controls and the change tracking
        /// see the new values.
        /// </summary>
        private void AgentCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            this.MySet.Tables[0].Rows[0]["supervent_code"] = e.Row["ccode"];
            this.MySet.Tables[0].Rows[0]["supervent_name"] = e.Row["cname"];
            this.MySet.Tables[0].Rows[0]["supervent_cpcode"] = e.Row["cstate1"];
            this.MySet.Tables[0].Rows[0]["supervent_cpname"] = e.Row["cstate"];
            this.CustomsBinding.EndCurrentEdit();
        }

        private void Btn_AddPd_Click(object sender, EventArgs e)
        {
            // A new line is added through InsertCustomsdetail, and focus is then put on Txtsortno
            // rather than on goodno, where that method leaves it.
            this.InsertCustomsdetail();
            base.ActiveControl = this.Txtsortno;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Btn_CopyPd_Click(object sender, EventArgs e)
        {
            // DetailColumnChanged is detached while the copy fills the row column by column. The
            // handler is attached again at the end, on both the copy branch and the empty-grid
            // branch.
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailColumnChanged);
            if (this.MainList.Rows.Count > 0)
            {
                // The source is the data row behind the grid's current row. The grid's order can
                // differ from the table's order, so the row is taken from the grid and not from
                // the table.
                DataRow arg_row = ((DataRowView) this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                int num = int.Parse(this.MySet.Tables[0].Rows[0]["customsid"].ToString());
                DataRow row = BaseOp.AddRow(this.MainList, this.MySet.Tables[1], "autoid", "id");
                int num2 = int.Parse(row["id"].ToString());
                // Every column is copied by name, including id and no. The lines after the loop
                // overwrite those two, which is why the new row's id is read before the loop.
                foreach (DataColumn column in this.MySet.Tables[1].Columns)
                {
                    row[column.ColumnName] = arg_row[column.ColumnName];
                }
                // The bill (declare_id) always comes from the header row, not from the copied row. The
                // id is then put back so the copy keeps its own key.
                row["declare_id"] = num;
                row["id"] = num2;
                row["no"] = DBNull.Value;    // a new line: SaveData numbers it
                this.SetSortNo();
                this.CustomsDetailBinding.EndCurrentEdit();
                base.ActiveControl = this.goodno;
            }
            else
            {
                BaseOp.Msg("表中并没有物料清单。");
            }
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
        }

        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            // Style 2 is a yes/no question, and only Yes deletes the line.
            if (BaseOp.Msg("是否删除该条物料信息？", 2) == DialogResult.Yes)
            {
                this.DelCustomsdetail();
            }
        }

        private void Btn_declarationdate_Click(object sender, EventArgs e)
        {
            // The date picker opens only while the field is editable, so a read-only document
            // cannot have its dates changed this way.
            if (!this.declarationdate.ReadOnly)
            {
                BaseOp.SelectDate(this.declarationdate);
            }
        }

        private void Btn_exportdate_Click(object sender, EventArgs e)
        {
            if (!this.exportdate.ReadOnly)
            {
                BaseOp.SelectDate(this.exportdate);
            }
        }

        private void Btn_InsertPd_Click(object sender, EventArgs e)
        {
            // This is the current row's index before the add (AddRow inserts before it; the count
            // where there is none). It is used later as the index of the new row when moving the cursor.
            int num = this.MainList.CurrentRow == null ? this.MainList.Rows.Count : this.MainList.CurrentRow.Index;
            int num2 = int.Parse(this.MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow row = BaseOp.AddRow(this.MainList, this.MySet.Tables[1], "autoid", "id", false, true);
            row["declare_id"] = num2;
            // autoid is read after the add, so it is the new line count: with 3 existing rows,
            // autoid 4.
            row["autoid"] = this.MainList.Rows.Count;
            // The quantity starts at 1. The row and isInOut are then passed to
            // GetDefaultData.GetDetailData.
            row["qty"] = 1;
            new GetDefaultData().GetDetailData(this.isInOut, row);
            this.SetSortNo();
            this.CustomsDetailBinding.EndCurrentEdit();
            // The cursor moves to the first column of the new row, using the index saved before
            // the add.
            this.MainList.CurrentCell = this.MainList[0, num];
            base.ActiveControl = this.goodname;
        }

        private void Btn_MoveDown_Click(object sender, EventArgs e)
        {
            // The view must be sorted by sortno before moving. Moving works by changing sortno
            // values, and the display only reorders when the view follows that column.
            this.MySet.Tables[1].DefaultView.Sort = "sortno";
            // BaseOp.MoveDown shifts the current line by changing sortno. Btn_MoveUp_Click does
            // the same in the other direction.
            BaseOp.MoveDown(this.MainList, "sortno");
        }

        private void Btn_MoveUp_Click(object sender, EventArgs e)
        {
            this.MySet.Tables[1].DefaultView.Sort = "sortno";
            BaseOp.MoveUp(this.MainList, "sortno");
        }

        private void btn_newgon_Click(object sender, EventArgs e)
        {
            // All four tables are emptied before Insertrow builds a fresh header row for isInOut.
            // Any unsaved lines of the previous document are dropped.
            this.MySet.Tables[0].Rows.Clear();
            this.MySet.Tables[1].Rows.Clear();
            this.MySet.Tables[2].Rows.Clear();
            this.MySet.Tables[3].Rows.Clear();
            this.Insertrow(this.isInOut);
            base.ActiveControl = this.client_name;
            this.client_name.ReadOnly = false;
            this.BtnEnbled(false);
            // The column handlers are attached here. The button disables itself further down, so
            // it cannot be pressed again until something enables it.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.MainColumnChanged);
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
            // Only direct children of MainPanel that are TextBox are unlocked. A box with a Tag
            // gets a pale yellow background, and the others get the normal window color, the same
            // rule that Txt_Leave uses.
            foreach (Control control in this.MainPanel.Controls)
            {
                if (control is TextBox)
                {
                    TextBox box = control as TextBox;
                    box.ReadOnly = false;
                    if (box.Tag != null)
                    {
                        box.BackColor = Color.FromArgb(250, 0xff, 0xbd);
                    }
                    else
                    {
                        box.BackColor = SystemColors.Window;
                    }
                }
            }
            this.btn_newgon.Enabled = false;
            this.btn_save.Enabled = true;
            this.Btn_InsertPd.Enabled = true;
            this.Btn_AddPd.Enabled = true;
            this.Btn_CopyPd.Enabled = true;
            this.Btn_SelectPd.Enabled = true;
            this.Btn_DelPd.Enabled = true;
            this.Btn_MoveDown.Enabled = true;
            this.Btn_MoveUp.Enabled = true;
            // spec stays read-only and grey even after the other boxes are unlocked.
            this.spec.ReadOnly = true;
            this.spec.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.Refresh();
        }

        private void Btn_PromiseItmes_Click(object sender, EventArgs e)
        {
            // A DBNull value is passed as an empty string. The editable state of remarks goes
            // along with it, and the header is written only when the dialog returns OK.
            string items = (this.MySet.Tables[0].Rows[0]["Promiseitems"] == DBNull.Value) ? "" : this.MySet.Tables[0].Rows[0]["Promiseitems"].ToString();
            using (FrmPromiseItmes frm = new FrmPromiseItmes(items, this.remarks.ReadOnly))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.MySet.Tables[0].Rows[0]["Promiseitems"] = frm.PromiseItmes;
                }
            }
        }

        private void btn_saveas_Click(object sender, EventArgs e)
        {
            // Approve and save-as are disabled before Logic.SaveAs works on MySet. The boxes are
            // then unlocked as in btn_newgon_Click, but no tables are cleared and no handlers are
            // attached.
            this.Btn_Approve.Enabled = false;
            this.btn_saveas.Enabled = false;
            this.Logic.SaveAs(this.MySet);
            foreach (Control control in this.MainPanel.Controls)
            {
                if (control is TextBox)
                {
                    TextBox box = control as TextBox;
                    box.ReadOnly = false;
                    if (box.Tag != null)
                    {
                        box.BackColor = Color.FromArgb(250, 0xff, 0xbd);
                    }
                    else
                    {
                        box.BackColor = SystemColors.Window;
                    }
                }
            }
            this.btn_save.Enabled = true;
            this.Btn_InsertPd.Enabled = true;
            this.Btn_CopyPd.Enabled = true;
            this.Btn_SelectPd.Enabled = true;
            this.Btn_AddPd.Enabled = true;
            this.Btn_DelPd.Enabled = true;
            this.Btn_MoveDown.Enabled = true;
            this.Btn_MoveUp.Enabled = true;
            this.spec.ReadOnly = true;
            this.spec.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.Refresh();
        }

        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailColumnChanged);
            // When the grid is empty, a line is first created through Btn_InsertPd_Click, so that
            // CurrentRow exists on the next line.
            if (this.MainList.Rows.Count == 0)
            {
                this.Btn_InsertPd_Click(null, null);
            }
            int currentRow = this.MainList.CurrentRow.Index;
            DataRow arg_row = ((DataRowView) this.MainList.Rows[currentRow].DataBoundItem).Row;
            // The picked goods go to the current line and its index, with is_history false.
            this.SelectGoods(arg_row, currentRow, false);
            this.SetSortNo();
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
        }

        private void client_name_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Five client fields of the header are filled from the selector row and committed in
            // one step.
            this.MySet.Tables[0].Rows[0]["client_name"] = e.Row["ccompany"];
            this.MySet.Tables[0].Rows[0]["client_code"] = e.Row["cunit"];
            this.MySet.Tables[0].Rows[0]["client_cpcode"] = e.Row["client_cpcode"];
            this.MySet.Tables[0].Rows[0]["client_cpname"] = e.Row["client_cpname"];
            this.MySet.Tables[0].Rows[0]["client_scc"] = e.Row["client_scc"];
            this.CustomsBinding.EndCurrentEdit();
        }

        private void CreateToolStripMenuItem()
        {
            // The print menu is rebuilt from scratch. Each BillReport row with billid
            // TransferManage becomes one item, in sortcol order. The Tag packs reportid, pagesize,
            // pagenumber and printcount joined by semicolons. Newitem_Click splits that Tag in the
            // same order, so the two methods must agree on it.
            this.Btn_Print.DropDownItems.Clear();
            DataRow[] rowArray = null;
            rowArray = GlobaVariable.Var.BillReport.Select("billid='TransferManage'", "sortcol");
            for (int i = 0; i <= (rowArray.Length - 1); i++)
            {
                DataRow row = rowArray[i];
                ToolStripMenuItem item = new ToolStripMenuItem {
                    Name = row["sortcol"].ToString(),
                    Text = row["reporttitle"].ToString(),
                    Tag = row["reportid"].ToString() + ";" + row["pagesize"] + ";" + row["pagenumber"] + ";" + row["printcount"]
                };
                item.Click += new EventHandler(this.Newitem_Click);
                this.Btn_Print.DropDownItems.Add(item);
            }
        }

        private void DatetimeOk(object sender, EventArgs e)
        {
            MyComTextBox box = sender as MyComTextBox;
            // Empty text is left alone. Other text is parsed with DateTime.Parse under the current
            // culture and rewritten as year/month/day, where the slash is the culture's date
            // separator. If parsing fails, the box is cleared, focus stays on it and a message is
            // shown.
            if (box.Text.Length > 0)
            {
                try
                {
                    box.Text = DateTime.Parse(box.Text).ToString("yyyy/MM/dd");
                }
                catch (Exception)
                {
                    box.Text = "";
                    base.ActiveControl = box;
                    BaseOp.Msg("您的输入不合法!");
                }
            }
        }

        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            ComboBox s = sender as ComboBox;
            BaseOp.SelectDate(s);
        }

        private void DelCustomsdetail()
        {
            // If BaseOp.DeleteRow throws, the method returns early and the lines are not
            // renumbered.
            try
            {
                BaseOp.DeleteRow(this.MainList);
            }
            catch (Exception)
            {
                return;
            }
            this.SetSortNo();
        }

        private void destination_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // The chosen country code is written to destination_country on every detail line, not
            // on the header. impose_AfterSelector does the same for impose_country.
            string str = e.Row["cnum"].ToString();
            foreach (DataRow row in this.MySet.Tables[1].Rows)
            {
                row["destination_country"] = str;
            }
            this.CustomsDetailBinding.EndCurrentEdit();
        }

        private void FrmWms_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits are committed first so that DataChanged reflects them. Yes saves and
            // then closes (stays open if the save did not go through), No closes without saving,
            // and Cancel keeps the form open. The prompt only appears while saving is possible.
            this.CustomsBinding.EndCurrentEdit();
            this.CustomsDetailBinding.EndCurrentEdit();
            if (this.DataChanged && this.btn_save.Enabled)
            {
                DialogResult result = BaseOp.Msg("数据已被改动，确定要保存？", 3);
                if (result == DialogResult.Yes)
                {
                    this.btn_save_Click(null, null);
                    e.Cancel = this.DataChanged;
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void impose_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            string str = e.Row["cnum"].ToString();
            foreach (DataRow row in this.MySet.Tables[1].Rows)
            {
                row["impose_country"] = str;
            }
            this.CustomsDetailBinding.EndCurrentEdit();
        }

        private void InsertCustomsdetail()
        {
            // Unlike Btn_InsertPd_Click, this uses BaseOp.InsertRow and sets neither autoid nor
            // qty. The header's customsid must parse as an int.
            int num = int.Parse(this.MySet.Tables[0].Rows[0]["customsid"].ToString());
            DataRow row = BaseOp.InsertRow(this.MainList, this.MySet.Tables[1], "autoid", "id");
            row["declare_id"] = num;
            new GetDefaultData().GetDetailData(this.isInOut, row);
            this.SetSortNo();
            this.CustomsDetailBinding.EndCurrentEdit();
            base.ActiveControl = this.goodno;
        }

        private void Newitem_Click(object sender, EventArgs e)
        {
            CallService service = new CallService();
            // The printed report is keyed by the header's customsid, which must parse as a long.
            long num = long.Parse(this.MySet.Tables[0].Rows[0]["customsid"].ToString());
            // Example: a Tag of rpt;1;A;2 gives report id rpt, 1 parsed from the second field, A
            // sent to CustomReport with the customsid, and 2 passed to FrmRptPrint. The print
            // window is modeless and owned by this form.
            ToolStripMenuItem item = (ToolStripMenuItem) sender;
            string[] strArray = item.Tag.ToString().Split(new char[] { ';' });
            string str = strArray[0];
            int num2 = int.Parse(strArray[1]);
            string str2 = strArray[2];
            int num3 = int.Parse(strArray[3]);
            DataSet contract = null;
            contract = service.CustomReport(num, str2);
            FrmRptPrint print = new FrmRptPrint(contract, "WmsReport", str, num3) {
                Owner = this
            };
            print.Show();
        }

        private DataRow[] OpenclientSearch(string arg_ctype, string arg_supper_type, string arg_clientno)
        {
            // Returns null unless the search dialog closes with OK. In that case it returns the
            // dialog's selectrow.
            DataRow[] selectrow = null;
            using (FrmCsFind find = new FrmCsFind(arg_clientno))
            {
                if (find.ShowDialog(this) == DialogResult.OK)
                {
                    selectrow = find.selectrow;
                }
            }
            return selectrow;
        }

        private void OwnerCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Code, SCC code, zip and country of the owner are set from one selector row.
            this.MySet.Tables[0].Rows[0]["owner_code"] = e.Row["ccode"];
            this.MySet.Tables[0].Rows[0]["owner_scc"] = e.Row["ccode1"];
            this.MySet.Tables[0].Rows[0]["owner_zip"] = e.Row["czip"];
            this.MySet.Tables[0].Rows[0]["owner_country"] = e.Row["cnum"];
            this.CustomsBinding.EndCurrentEdit();
        }

        private void orgname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Only the name and code of the producing unit are set here.
            this.MySet.Tables[0].Rows[0]["product_unit_name"] = e.Row["ccompany"];
            this.MySet.Tables[0].Rows[0]["product_unit_code"] = e.Row["cunit"];
            this.CustomsBinding.EndCurrentEdit();
        }

        protected virtual void SelectGoods(DataRow arg_row, int arg_rowindex, bool is_history)
        {
            try
            {
                using (FrmSelectGoods goods = new FrmSelectGoods(this.Subtype, "", is_history))
                {
                    if (goods.ShowDialog(this) == DialogResult.OK)
                    {
                        base.Refresh();
                        // AddGoods gets the detail table, the target line, Customsid, its index
                        // and the picked rows, and returns a number. The cursor goes to column 5
                        // of row number plus index minus 1. For example, a return of 3 at index 2
                        // puts it on row 4. Any exception in this block is caught with no message.
                        int num = this.Logic.AddGoods(this.MySet.Tables[1], arg_row, this.Customsid, arg_rowindex, goods.SelectRow, this.Subtype, is_history);
                        num = (num + arg_rowindex) - 1;
                        this.MainList.CurrentCell = this.MainList[5, num];
                        base.BindingContext[this.MySet.Tables[1]].EndCurrentEdit();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renumbers sortno as 1, 2, 3 and so on in the grid's current order. Every add, insert,
        /// copy, select and delete calls it so the stored order matches what is shown.
        /// </summary>
        private void SetSortNo()
        {
            for (int i = 0; i < this.MainList.RowCount; i++)
            {
                this.MainList["sortno", i].Value = i + 1;
            }
        }

        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Down key triggers BaseOp.MulInput on the text box.
            if (e.KeyCode == Keys.Down)
            {
                TextBox s = sender as TextBox;
                BaseOp.MulInput(s);
            }
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            // On leaving, the background color is reset by the same Tag rule used when unlocking.
            // If the box is then empty, the column of the current detail line that has the box's
            // name is set to DBNull. Errors, such as no current row or no column of that name, are
            // ignored.
            MyComTextBox box = sender as MyComTextBox;
            if (box.Tag != null)
            {
                box.BackColor = Color.FromArgb(250, 0xff, 0xbd);
            }
            else
            {
                box.BackColor = SystemColors.Window;
            }
            try
            {
                DataRow row = ((DataRowView) this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                if (box.Text == "")
                {
                    row[box.Name] = DBNull.Value;
                }
            }
            catch (Exception)
            {
            }
        }

        private void TradeCoScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // Name, SCC code, zip and country of the trading company go into the header's
            // product_co and sender fields, then the edit is committed.
            this.MySet.Tables[0].Rows[0]["product_co_name"] = e.Row["cname"];
            this.MySet.Tables[0].Rows[0]["product_co_scc"] = e.Row["ccode1"];
            this.MySet.Tables[0].Rows[0]["sender_zip"] = e.Row["czip"];
            this.MySet.Tables[0].Rows[0]["sender_country"] = e.Row["cnum"];
            this.CustomsBinding.EndCurrentEdit();
        }
    }
}
