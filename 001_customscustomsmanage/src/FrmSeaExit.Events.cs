/*
 * Event handlers for a sea-export declaration form. The header record lives in
 * MySet.Tables[0].Rows[0] and the detail lines in MySet.Tables[1], which is shown through
 * CustomsDetailBinding. Lookup selectors copy the chosen values into the header or into every
 * detail row, then end the binding edit so bound controls show them. Buttons open date pickers,
 * multi-line editors, report windows and the approval step. Most handlers read the header row
 * directly, so they assume one is loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmSeaExit : FrmBase
    {
        /// <summary>
        /// The menu item's Tag holds a semicolon-separated spec: report name, a count, a table map
        /// for CustomReport, and a print count. For example, "Invoice;1;Map;2" prints report
        /// "Invoice" from table map "Map" with a print count of 2. A Tag with fewer than four
        /// fields, or with non-numeric counts, throws.
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            CallService Service = new CallService();
            long ID = long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
            ToolStripMenuItem TM = (ToolStripMenuItem)sender;
            string Report = TM.Tag.ToString();
            string StrReport = Report;
            string[] rpt = StrReport.Split(';');
            string sReportName = rpt[0];
            int iFileCount = int.Parse(rpt[1]);
            string sTableMap = rpt[2];
            int iPrintCount = int.Parse(rpt[3]);

            DataSet ds = null;

            ds = Service.CustomReport(ID, sTableMap);

            FrmRptPrint frmRptPrint = new FrmRptPrint(ds, "词库", sReportName, iPrintCount);
            frmRptPrint.Owner = this;
            frmRptPrint.Show();
        }
        /// <summary>
        /// Resets the background when focus leaves: boxes with a Tag get pale yellow, the rest get
        /// the window colour.
        /// </summary>
        private void Txt_Leave(object sender, System.EventArgs e)
        {
            MyControls.MyComTextBox Txt = sender as MyComTextBox;
            if (Txt.Tag != null)
            {
                Txt.BackColor = ColorTranslator.FromHtml(@"#FAFFBD");
            }
            else
            {
                Txt.BackColor = System.Drawing.SystemColors.Window;
            }

            // An emptied box writes DBNull into the current detail row's column of the same name
            // as the box. Errors are swallowed, for example when there is no current row or no
            // such column.
            try
            {
                DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                if (Txt.Text == "")
                    dr[Txt.Name] = DBNull.Value;
            }
            catch (Exception)
            {
            }
        }
        private void Btn_PromiseItmes_Click(object sender, System.EventArgs e)
		{
			// A null PromiseItmes value becomes an empty string. The dialog is read-only whenever
			// the remarks box is, and its result is saved only on OK.
			string Note = MySet.Tables[0].Rows[0]["PromiseItmes"] == DBNull.Value ? "" : MySet.Tables[0].Rows[0]["PromiseItmes"].ToString();
			using (FrmPromiseItmes dlg = new FrmPromiseItmes(Note, this.remarks.ReadOnly))
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					MySet.Tables[0].Rows[0]["PromiseItmes"] = dlg.PromiseItmes;
				}
			}
		}
        /// <summary>
        /// The date picker opens only while the field is editable. The same applies to the
        /// declaration and despatch date buttons.
        /// </summary>
        private void Btn_exportdate_Click(object sender, EventArgs e)
        {
            if (!exportdate.ReadOnly)
            {
                BaseOp.SelectDate(this.exportdate);
            }
        }
        private void Btn_declarationdate_Click(object sender, EventArgs e)
        {
            if (!declarationdate.ReadOnly)
            {
                BaseOp.SelectDate(this.declarationdate);
            }
        }

        private void exportdate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the declaration date.
            if (e.KeyCode == Keys.Return)
            {
                this.ActiveControl = this.declarationdate;
            }
        }
        private void destination_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			// The chosen country's "dichina" value is written into every detail line, not just the
			// current one.
			string CN = e.Row["dichina"].ToString();
			foreach (DataRow row in MySet.Tables[1].Rows)
			{
				row["destinationstate"] = CN;
			}
			CustomsDetailBinding.EndCurrentEdit();
		}
		private void impose_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			string CN = e.Row["dichina"].ToString();
			foreach (DataRow row in MySet.Tables[1].Rows)
			{
				row["imposeCountry"] = CN;
			}
			CustomsDetailBinding.EndCurrentEdit();
		}

		private void Btn_Approve_Click(object sender, EventArgs e)
		{
			DataRow dr = this.MySet.Tables[0].Rows[0];
			string Id = dr["ID"].ToString();
			string RegistrationNo = dr["RegistrationNo"].ToString();
			// Approval needs a saved record (non-empty ID) whose stored status is still "N".
			if (Id != "")
			{
				string Auditing = this.Logic.isAuditing(Id);
				if (Auditing == "N")
				{
					// Fees are computed only after SetAuditing reports at least one updated row.
					if (this.Logic.SetAuditing(Id, "Y") > 0)
					{
						ComputeCustomsFee com = new ComputeCustomsFee();
						com.ComputeFee(Int64.Parse(Id), RegistrationNo);

						dr["Auditing"] = "Y";
						this.isAuditing();
						if (this.TableList != null)
						{
							BaseOp.ShareData(this.TableList, this.MySet.Tables[0].Rows[0], "BillNo");
						}
						// Clearing DataChanged and accepting changes keeps the local "Y" flag from
						// being treated as an unsaved edit.
						this.DataChanged = false;
						this.MySet.AcceptChanges();
					}
				}
				else
				{
					BaseOp.Msg("单据已经被审核了，禁止再次审核!");
				}
			}
		}
		private void Btn_MulMarkNo_Click(object sender, EventArgs e)
		{
			FrmMulInput dlg = new FrmMulInput(this.MarkNo);
			dlg.Owner = this;
			dlg.Show();
		}
		private void Btn_AddPd_Click_1(object sender, EventArgs e)
		{
			// A new detail line inherits the header BillNo. It is parsed as int, so a non-numeric
			// BillNo throws before the row is added.
			int Num = int.Parse(this.MySet.Tables[0].Rows[0]["BillNo"].ToString());
			DataRow dr = BaseOp.InsertRow(this.MainList, this.MySet.Tables[1], "ID", "Auto");
			dr["BillNo"] = Num;
			// Renumbers sort order now that a row has been added.
			this.SetSortNo();
			this.CustomsDetailBinding.EndCurrentEdit();
			this.ActiveControl = this.goodname;
		}
		private void btn_remarks_Click(object sender, EventArgs e)
		{
			FrmMulInput dlg = new FrmMulInput(this.remarks);
			dlg.Owner = this;
			dlg.Show();
		}
		private void Btn_UpRow_Click(object sender, EventArgs e)
		{
			// Steps the current detail line back and returns focus to the goods name field.
			if (this.CustomsDetailBinding.Position >= 0)
			{
				this.CustomsDetailBinding.Position--;
				this.ActiveControl = this.goodname;
			}
		}
		private void Btn_DownRow_Click(object sender, EventArgs e)
		{
			if (this.CustomsDetailBinding.Position <= this.CustomsDetailBinding.Count)
			{
				this.CustomsDetailBinding.Position++;
				this.ActiveControl = this.goodname;
			}
		}

		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down arrows move between detail lines. Other keys are ignored.
			switch (e.KeyCode)
			{
			case Keys.Down:
				if (this.CustomsDetailBinding.Position <= this.CustomsDetailBinding.Count)
				{
					this.CustomsDetailBinding.Position++;
				}
				return;
			case Keys.Up:
				if (this.CustomsDetailBinding.Position >= 0)
				{
					this.CustomsDetailBinding.Position--;
				}
				return;
			default:
				return;
			}
		}
		private void btn_DespDate_Click(object sender, EventArgs e)
		{
			if (!this.DespDate.ReadOnly)
			{
				BaseOp.SelectDate(this.DespDate);
			}
		}
		/// <summary>
		/// MarkNo is a comma-separated list of dimension products, each evaluated as a DataColumn
		/// expression, summed and divided by 1,000,000.
		/// </summary>
		private void CoumputeVol(DataRow arg_Row)
		{
			try
			{
				decimal vCount = new decimal(0);
				arg_Row.EndEdit();
				string m_MarkNo = arg_Row["MarkNo"].ToString();
				if (m_MarkNo != "")
				{
					// Full-width asterisks, lowercase x and full-width commas are normalised
					// first, so "100x200x300，50*50*40" gives 6,000,000 + 100,000 = 6,100,000,
					// stored as "6.100000".
					m_MarkNo = m_MarkNo.Replace("＊", "*").Replace("x", "*").Replace("，", ",");
					string[] matarr = m_MarkNo.Split(',');
					string[] array = matarr;
					for (int i = 0; i < array.Length; i++)
					{
						string mat = array[i];
						DataTable tab = new DataTable();
						m_MarkNo = mat;
						tab.Columns.Add("v", System.Type.GetType("System.Decimal"), m_MarkNo);
						DataRow r = tab.NewRow();
						tab.Rows.Add(r);
						decimal V = decimal.Parse(r["v"].ToString());
						vCount += V;
					}
				}
				// An empty MarkNo leaves the sum at zero and stores "0.000000".
				arg_Row["MarkVal"] = Convert.ToDecimal(vCount / 1000000).ToString("F6");
			}
			catch (Exception)
			{
				// Any malformed piece sets MarkVal to 0 for the whole row.
				arg_Row["MarkVal"] = 0;
			}
		}
		private void consigno_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			string Id = e.Row["ID"].ToString();
			// The account fields are blanked before GetCustomData loads data for the new ID, so
			// values from the previous selection stay only if that call writes them again.
			this.MySet.Tables[0].Rows[0]["CustomsCode"] = Id;
			this.MySet.Tables[0].Rows[0]["SAAccount"] = "";
			this.MySet.Tables[0].Rows[0]["PayAccount"] = "";
			this.MySet.Tables[0].Rows[0]["ApprovedNo"] = "";
			this.Logic.GetCustomData(Id, this.MySet);
		}
        private void tradeunit_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["ID_Trade"] = e.Row["ID"];
            // Stores the party's ID and a display text "ECName->Convey". The three handlers below
            // do the same for the overseas consignor, domestic consignee and notifier.
            MySet.Tables[0].Rows[0]["Trade"] = e.Row["ECName"].ToString() + "->" + e.Row["Convey"].ToString();
            CustomsBinding.EndCurrentEdit();
        }
        private void OverseasConsignorEname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["OverseasConsignorID"] = e.Row["ID"];
            MySet.Tables[0].Rows[0]["OverseasConsignor"] = e.Row["ECName"].ToString() + "->" + e.Row["Convey"].ToString();
            CustomsBinding.EndCurrentEdit();
        }
        private void DomesticConsigneeEname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["DomesticConsigneeID"] = e.Row["ID"];
            MySet.Tables[0].Rows[0]["DomesticConsignee"] = e.Row["ECName"].ToString() + "->" + e.Row["Convey"].ToString();
            CustomsBinding.EndCurrentEdit();
        }
        private void Notifier_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["NotifierID"] = e.Row["ID"];
            MySet.Tables[0].Rows[0]["Notifier"] = e.Row["ECName"].ToString() + "->" + e.Row["Convey"].ToString();
            CustomsBinding.EndCurrentEdit();
        }
		private void shippingInstructionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string Code = this.MySet.Tables[0].Rows[0]["ID"].ToString();
			// Both fee reports load the same OtherBussReport data for the header ID. They differ
			// only in the report name, "CustomsFee" here and "PayWill" below.
			DataSet ds = this.Logic.OtherBussReport(Code);
			FrmRptPrint frmGoodsReport = new FrmRptPrint(ds, "词库", "CustomsFee", "");
			frmGoodsReport.Owner = this;
			frmGoodsReport.Show();
		}
		private void Btn_PayWill_Click(object sender, EventArgs e)
		{
			string Code = this.MySet.Tables[0].Rows[0]["ID"].ToString();
			DataSet ds = this.Logic.OtherBussReport(Code);
			FrmRptPrint frmGoodsReport = new FrmRptPrint(ds, "词库", "PayWill", "");
			frmGoodsReport.Owner = this;
			frmGoodsReport.Show();
		}
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only when called from Dispose, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
