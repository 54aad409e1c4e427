/*
 * Handles the line-editing and header-editing actions of the accreditation form. The header lives
 * in the single row of MySet.Tables[0], and goods lines live in MySet.Tables[1]; these are bound
 * through CustomsBinding and CustomsDetailBinding to MainList and the edit boxes. Line actions
 * add, insert, copy, delete or reorder detail rows through BaseOp, then call SetSortNo and
 * EndCurrentEdit so the numbering and the bound row catch up. Selector handlers copy fields from a
 * chosen organisation or country row into the header or into every detail row. Approval and
 * printing work from the header's customsid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using customs.customsmanage;
using customs_bll;
using GlobaVariable;
using MyControls;

namespace customs.customsmanage
{
	public partial class FrmAccreditation : FrmBase
	{
		/// <summary>
		/// Adds a detail line and stamps it with the header's customsid as declare_id. The
		/// customsid is parsed first, so an empty value (DBNull gives "") throws FormatException
		/// before any row is added.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InsertCustomsdetail()
		{
			checked
			{
				int num = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
				DataRow dataRow = BaseOp.InsertRow(MainList, MySet.Tables[1], "customs_id", "goodsno");
				dataRow["declare_id"] = RuntimeHelpers.GetObjectValue(num);
				GetDefaultData getDefaultData = new GetDefaultData();
				// Defaults come from the isInOut field, not from the header id read above.
				getDefaultData.GetDetailData(isInOut, dataRow);
				// Renumbering happens after the defaults are filled in, and EndCurrentEdit then
				// pushes pending binding edits into the row before focus moves to goodno.
				SetSortNo();
				CustomsDetailBinding.EndCurrentEdit();
				ActiveControl = goodno;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DelCustomsdetail()
		{
			// Any exception from DeleteRow returns early, so SetSortNo only renumbers after a
			// delete that succeeded.
			try
			{
				BaseOp.DeleteRow(MainList);
			}
			catch (Exception)
			{
				return;
			}
			SetSortNo();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_AddPd_Click(object sender, EventArgs e)
		{
			InsertCustomsdetail();
			// Overrides the focus on goodno that InsertCustomsdetail sets, so the user starts at
			// the sort number.
			ActiveControl = Txtsortno;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_CopyPd_Click(object sender, EventArgs e)
		{
			// ColumnChanged fires on each column assignment, so the detail handler is detached
			// while the row is copied. It is attached again after either branch.
			MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
			checked
			{
				if (MainList.Rows.Count > 0)
				{
					// The source row is read from the selected grid line before AddRow adds the
					// new one.
					DataRow dataRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
					int num = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
					DataRow dataRow2 = BaseOp.AddRow(MainList, MySet.Tables[1], "customs_id", "goodsno");
					// Worked example: copying a line with goodsno 3 when AddRow assigned 5. The
					// loop writes 3, and then this saved 5 is put back.
					int num2 = int.Parse(dataRow2["goodsno"].ToString());
					// Every column is copied from the current row, including declare_id and goodsno,
					// so both are written back afterwards and this copy does not become a second
					// line with the same goods number.
					foreach (DataColumn column in MySet.Tables[1].Columns)
					{
						dataRow2[column.ColumnName] = RuntimeHelpers.GetObjectValue(dataRow[column.ColumnName]);
					}
					dataRow2["declare_id"] = RuntimeHelpers.GetObjectValue(num);
					dataRow2["goodsno"] = num2;
					// the copy is a new line: it takes no line number (no) of the line copied
					dataRow2["no"] = DBNull.Value;
					SetSortNo();
					CustomsDetailBinding.EndCurrentEdit();
					ActiveControl = goodno;
				}
				else
				{
					// With no lines there is nothing to copy, so only a message is shown.
					BaseOp.Msg("无可复制记录!");
				}
				MySet.Tables[1].ColumnChanged += DetailColumnChanged;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_DelPd_Click(object sender, EventArgs e)
		{
			// BaseOp.Msg with mode 2 asks a question; only a Yes answer deletes the current line.
			if (BaseOp.Msg("您真的要删除本商品吗?", 2) == DialogResult.Yes)
			{
				DelCustomsdetail();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_MoveUp_Click(object sender, EventArgs e)
		{
			// The view is sorted on sortno before the move, so the grid order matches the column
			// that MoveUp is given.
			MySet.Tables[1].DefaultView.Sort = "sortno";
			BaseOp.MoveUp(MainList, "sortno");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_MoveDown_Click(object sender, EventArgs e)
		{
			MySet.Tables[1].DefaultView.Sort = "sortno";
			BaseOp.MoveDown(MainList, "sortno");
		}

		/// <summary>
		/// Fills the header's client fields from the chosen organisation row, plus its customs
		/// organisation fields. When orgtype equals the given code, the trade block and the owner
		/// block are both filled with the same orgname/oldorgname/contactman/contactadd mapping
		/// that their own selectors use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void client_name_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["client_name"] = e.Row["orgname"];
			MySet.Tables[0].Rows[0]["client_code"] = e.Row["orgcode"];
			string text = e.Row["orgtype"].ToString();
			if (text == "AAAY002")
			{
				MySet.Tables[0].Rows[0]["trade_id"] = e.Row["orgname"];
				MySet.Tables[0].Rows[0]["trade_name"] = e.Row["oldorgname"];
				MySet.Tables[0].Rows[0]["trade_tel"] = e.Row["contactman"];
				MySet.Tables[0].Rows[0]["trade_address"] = e.Row["contactadd"];
			}
			string text2 = e.Row["orgtype"].ToString();
			if (text2 == "AAAY002")
			{
				MySet.Tables[0].Rows[0]["owner_code"] = e.Row["orgname"];
				MySet.Tables[0].Rows[0]["owner_name"] = e.Row["oldorgname"];
				MySet.Tables[0].Rows[0]["owner_tel"] = e.Row["contactman"];
				MySet.Tables[0].Rows[0]["owner_address"] = e.Row["contactadd"];
			}
			MySet.Tables[0].Rows[0]["customsorg"] = e.Row["customsorg"];
			MySet.Tables[0].Rows[0]["cusorgcode"] = e.Row["cusorgcode"];
			MySet.Tables[0].Rows[0]["cuscode"] = e.Row["cuscode"];
			CustomsBinding.EndCurrentEdit();
		}

		/// <summary>
		/// Uses the same field mapping as the owner and agent selectors below: orgname goes to the
		/// id/code column, oldorgname to the name, contactman to the tel and contactadd to the
		/// address.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TradeCoScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["trade_id"] = e.Row["orgname"];
			MySet.Tables[0].Rows[0]["trade_name"] = e.Row["oldorgname"];
			MySet.Tables[0].Rows[0]["trade_tel"] = e.Row["contactman"];
			MySet.Tables[0].Rows[0]["trade_address"] = e.Row["contactadd"];
			CustomsBinding.EndCurrentEdit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OwnerCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["owner_code"] = e.Row["orgname"];
			MySet.Tables[0].Rows[0]["owner_name"] = e.Row["oldorgname"];
			MySet.Tables[0].Rows[0]["owner_tel"] = e.Row["contactman"];
			MySet.Tables[0].Rows[0]["owner_address"] = e.Row["contactadd"];
			CustomsBinding.EndCurrentEdit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AgentCodeScc_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			MySet.Tables[0].Rows[0]["agent_code"] = e.Row["orgname"];
			MySet.Tables[0].Rows[0]["agent_name"] = e.Row["oldorgname"];
			MySet.Tables[0].Rows[0]["agent_tel"] = e.Row["contactman"];
			MySet.Tables[0].Rows[0]["agent_address"] = e.Row["contactadd"];
			CustomsBinding.EndCurrentEdit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void orgname_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			// The orgcode column receives the row's orgname value, not its orgcode.
			MySet.Tables[0].Rows[0]["orgcode"] = e.Row["orgname"];
			MySet.Tables[0].Rows[0]["orgoldname"] = e.Row["oldorgname"];
			CustomsBinding.EndCurrentEdit();
		}

		/// <summary>
		/// Adds a line at the current position with goodscount 1 and filled-in defaults, then puts
		/// the cursor back on the grid at the old index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_InsertPd_Click(object sender, EventArgs e)
		{
			checked
			{
				// Captured before AddRow changes the grid. With no current row it falls back to
				// Rows.Count; with the third line selected it is 2.
				int count = MainList.CurrentRow == null ? MainList.Rows.Count : MainList.CurrentRow.Index;
				int num = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
				DataRow dataRow = BaseOp.AddRow(MainList, MySet.Tables[1], "customs_id", "goodsno", false, true);
				dataRow["declare_id"] = RuntimeHelpers.GetObjectValue(num);
				// The new row's sortno starts as the line count after it was added, and SetSortNo
				// then renumbers all lines as the grid shows them.
				dataRow["sortno"] = MainList.Rows.Count;
				dataRow["goodscount"] = 1;
				GetDefaultData getDefaultData = new GetDefaultData();
				getDefaultData.GetDetailData(isInOut, dataRow);
				SetSortNo();
				CustomsDetailBinding.EndCurrentEdit();
				// The cursor moves to the row at the old current index, which is the index of the
				// inserted row (AddRow inserts before the current one).
				MainList.CurrentCell = MainList[0, count];
				ActiveControl = goodname;
			}
		}

		/// <summary>
		/// Opens goods selection for the current line. If the grid is empty, a line is inserted
		/// first so that CurrentRow exists. Btn_InsertPd_Click does not use its arguments, so nulls
		/// are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_SelectPd_Click(object sender, EventArgs e)
		{
			MySet.Tables[1].ColumnChanged -= DetailColumnChanged;
			checked
			{
				if (MainList.Rows.Count == 0)
				{
					Btn_InsertPd_Click(null, null);
				}
				// The detail handler stays detached while SelectGoods writes the row, and is
				// attached again after SetSortNo.
				int index = MainList.CurrentRow.Index;
				DataRow row = ((DataRowView)MainList.Rows[index].DataBoundItem).Row;
				SelectGoods(row, index, false);
				SetSortNo();
				MySet.Tables[1].ColumnChanged += DetailColumnChanged;
			}
		}

		/// <summary>
		/// Rebuilds the print drop-down from the report rows with businessType '20' and isShow 1,
		/// in sortId order. Clearing first keeps repeated calls from stacking duplicate items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateToolStripMenuItem()
		{
			Btn_Print.DropDownItems.Clear();
			checked
			{
				DataRow[] array = null;
				array = GlobaVariable.Var.BillReport.Select("businessType='20' and isShow=1", "sortId");
				foreach (DataRow dataRow in array)
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					toolStripMenuItem.Name = dataRow["reportID"].ToString();
					toolStripMenuItem.Text = dataRow["reportName"].ToString();
					// Packs file, id, name and type into one ';'-separated tag, which
					// Newitem_Click splits back by position.
					toolStripMenuItem.Tag = dataRow["reportFile"].ToString() + ";" + dataRow["reportID"].ToString() + ";" + dataRow["reportName"].ToString() + ";" + dataRow["reportType"].ToString();
					toolStripMenuItem.Click += Newitem_Click;
					Btn_Print.DropDownItems.Add(toolStripMenuItem);
				}
			}
		}

		/// <summary>
		/// Runs the chosen report for the header's customsid and opens the print form modeless,
		/// owned by this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Newitem_Click(object sender, EventArgs e)
		{
			CallService callService = new CallService();
			long customsId = long.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
			string tag = toolStripMenuItem.Tag.ToString();
			char[] array = new char[1]
			{
				';'
			};
			// For a tag "a.rpt;7;Name;1", the report file is "a.rpt", the name passed to
			// CustomReport is "Name", and the print number parsed from the type is 1.
			string[] array2 = tag.Split(array);
			string item = array2[0];
			int.Parse(array2[1]);
			string item2 = array2[2];
			int printNumber = int.Parse(array2[3]);
			DataSet data = null;
			checked
			{
				data = callService.CustomReport(customsId, item2);
				new FrmRptPrint(data, "客户号:", item, printNumber)
				{
					Owner = this
				}.Show();
			}
		}

		/// <summary>
		/// When leaving a detail text box, its colour is restored (highlighted if it has a Tag,
		/// otherwise the window colour). Emptied text is stored as DBNull in the current row's
		/// column named like the box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Txt_Leave(object sender, EventArgs e)
		{
			MyComTextBox myComTextBox = sender as MyComTextBox;
			if (RuntimeHelpers.GetObjectValue(myComTextBox.Tag) != null)
			{
				myComTextBox.BackColor = Color.FromArgb(250, 255, 189);
			}
			else
			{
				myComTextBox.BackColor = SystemColors.Window;
			}
			// Exceptions are swallowed here, for example a NullReferenceException when there is no
			// current row or an ArgumentException when no column matches the box name.
			try
			{
				DataRow row = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
				if (myComTextBox.Text == "")
				{
					row[myComTextBox.Name] = DBNull.Value;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Does the same for header boxes against the single header row. Read-only boxes are
		/// skipped entirely, so neither their colour nor their value is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainTxt_Leave(object sender, EventArgs e)
		{
			MyComTextBox myComTextBox = sender as MyComTextBox;
			if (!myComTextBox.ReadOnly)
			{
				if (RuntimeHelpers.GetObjectValue(myComTextBox.Tag) != null)
				{
					myComTextBox.BackColor = Color.FromArgb(250, 255, 189);
				}
				else
				{
					myComTextBox.BackColor = SystemColors.Window;
				}
				try
				{
					if (myComTextBox.Text == "")
					{
						MySet.Tables[0].Rows[0][myComTextBox.Name] = DBNull.Value;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_PromiseItmes_Click(object sender, EventArgs e)
		{
			// A null other_promise is passed to the dialog as an empty string. The dialog opens
			// read-only when remarks is read-only.
			string text = (MySet.Tables[0].Rows[0]["other_promise"] == DBNull.Value) ? "" : MySet.Tables[0].Rows[0]["other_promise"].ToString();
			checked
			{
				using (FrmPromiseItmes frmPromiseItmes = new FrmPromiseItmes(text, remarks.ReadOnly))
                {
                    // Only an OK result writes the edited text back. The using block disposes the
                    // dialog either way.
                    if (frmPromiseItmes.ShowDialog() == DialogResult.OK)
                    {
                        MySet.Tables[0].Rows[0]["other_promise"] = frmPromiseItmes.PromiseItmes;
                    }
                }
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_exportdate_Click(object sender, EventArgs e)
		{
			// The date picker is offered only while the field is editable.
			if (!exportdate.ReadOnly)
			{
				BaseOp.SelectDate(exportdate);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_declarationdate_Click(object sender, EventArgs e)
		{
			if (!declarationdate.ReadOnly)
			{
				BaseOp.SelectDate(declarationdate);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exportdate_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter moves focus from the export date to the declaration date.
			if (e.KeyCode == Keys.Return)
			{
				ActiveControl = declarationdate;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void destination_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			// The chosen country code is written into dest_country on each detail row, not just
			// the current one.
			string text = e.Row["cncontry_code"].ToString();
			checked
			{
				foreach (DataRow dataRow in MySet.Tables[1].Rows)
				{
					dataRow["dest_country"] = text;
				}
				CustomsDetailBinding.EndCurrentEdit();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void impose_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
		{
			// The same applies to the origin country: the code goes into mak_country_code on each
			// detail row.
			string text = e.Row["cncontry_code"].ToString();
			checked
			{
				foreach (DataRow dataRow in MySet.Tables[1].Rows)
				{
					dataRow["mak_country_code"] = text;
				}
				CustomsDetailBinding.EndCurrentEdit();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Approve_Click(object sender, EventArgs e)
		{
			DataRow dataRow = MySet.Tables[0].Rows[0];
			string text = dataRow["customsid"].ToString();
			string text2 = dataRow["client_code"].ToString();
			checked
			{
				// A header without a customsid has not been saved yet, so it cannot be approved
				// and the button does nothing.
				if (text != "")
				{
					// Approval proceeds only when the stored status is "N"; any other status shows
					// a refusal message.
					string value = Logic.isAuditing(text);
					if (value == "N")
					{
						// A result above zero means the status update took effect. Only then are
						// fees computed, the local status set to "Y" and the controls refreshed by
						// isAuditing(). If the result is zero, nothing changes and no message is
						// shown.
						if (Logic.SetAuditing(text, "Y") > 0)
						{
							ComputeCustomsFee computeCustomsFee = new ComputeCustomsFee();
							computeCustomsFee.ComputeFee(long.Parse(text), text2, "IN", "OUT");
							dataRow["isAuditing"] = "Y";
							isAuditing();
							if (TableList != null)
							{
								// The updated header is shared back into the list the form was
								// opened from, matched on customsid.
								BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "customsid");
							}
							// The row already matches the stored state, so the changes are
							// accepted and the form is no longer marked as changed.
							DataChanged = false;
							MySet.AcceptChanges();
						}
					}
					else
					{
						BaseOp.Msg("不是未审状态,不能审批!");
					}
				}
			}
		}

		/// <summary>
		/// Works like InsertCustomsdetail but skips the default data and focuses goodname instead
		/// of goodno.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_AddPd_Click_1(object sender, EventArgs e)
		{
			checked
			{
				int num = int.Parse(MySet.Tables[0].Rows[0]["customsid"].ToString());
				DataRow dataRow = BaseOp.InsertRow(MainList, MySet.Tables[1], "customs_id", "goodsno");
				dataRow["declare_id"] = RuntimeHelpers.GetObjectValue(num);
				SetSortNo();
				CustomsDetailBinding.EndCurrentEdit();
				ActiveControl = goodname;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_UpRow_Click(object sender, EventArgs e)
		{
			checked
			{
				// Steps the detail binding back one line and returns focus to goodname, so the
				// bound edit boxes show the previous line.
				if (CustomsDetailBinding.Position >= 0)
				{
					CustomsDetailBinding.Position--;
					ActiveControl = goodname;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_DownRow_Click(object sender, EventArgs e)
		{
			checked
			{
				if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
				{
					CustomsDetailBinding.Position++;
					ActiveControl = goodname;
				}
			}
		}

		/// <summary>
		/// Lets the Down and Up keys in a text box step through detail lines, like the row buttons.
		/// Other keys are ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			checked
			{
				switch (e.KeyCode)
				{
				case Keys.Down:
					if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
					{
						CustomsDetailBinding.Position++;
					}
					break;
				case Keys.Up:
					if (CustomsDetailBinding.Position >= 0)
					{
						CustomsDetailBinding.Position--;
					}
					break;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Vailedate_Click(object sender, EventArgs e)
		{
			// Like the other date buttons, the picker opens only when Vailedate is editable.
			if (!Vailedate.ReadOnly)
			{
				BaseOp.SelectDate(Vailedate);
			}
		}
	}
}
