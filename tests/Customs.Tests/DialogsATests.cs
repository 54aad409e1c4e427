/*
 * Opens each shared dialog with the owner, arguments or bound control its callers supply, then
 * checks what the dialog shows and what it writes back. Owner builds a plain 800 by 600 form at
 * the screen origin to act as parent, and it can hold the controls a dialog writes into. Step
 * inserts rows into Customs_CusMsgData under one bill id; the error dialog and the status dialog
 * both read these rows. For dialogs shown modally, the answer is set up before ShowDialog or
 * before the call that opens them, because that call does not return until the dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>Shared dialogs, opened as their callers open them: FrmMessage, FrmShowError, FrmErrorXml, FrmCusStatus, FrmDate, FrmMulInput, FrmCsFind, FrmPromiseItmes.</summary>
	public class DialogsATests
	{
		[Fact]
		public void MessageWaitsOverItsListUntilClosed()
		{
			using (Form list = Owner())
			{
				FrmMessage frmmessage = new FrmMessage();
				frmmessage.Owner = list;
				frmmessage.Show();
				Assert.True(frmmessage.Visible);
				// The message box is expected to sit inside its owner's bounds.
				Assert.True(list.Bounds.Contains(frmmessage.Bounds));
				Assert.Contains(Ui.Controls(frmmessage), c => c.Text.Contains("请稍候"));
				frmmessage.Close();
				// A form opened with Show is disposed when it is closed, which is how the test
				// sees that Close went through.
				Assert.True(frmmessage.IsDisposed);
			}
		}

		[Fact]
		public void ShowErrorShowsTitleAndDetail()
		{
			// Set up before ShowDialog, which blocks until the dialog is closed. Both the title
			// and the detail are then looked for in the text that was seen.
			Func<string> seen = Ui.Ok();
			using (FrmShowError frm = new FrmShowError("保存申报单失败！", "Duplicate entry 'x'"))
			{
				frm.ShowDialog();
			}
			Assert.Contains("保存申报单失败！", seen());
			Assert.Contains("Duplicate entry 'x'", seen());
		}

		[Fact]
		public void ErrorXmlListsTheBillsMessageErrors()
		{
			string id = Unique();
			// One step is a normal send and one is flagged as an error (IsError 1). Only the
			// flagged step is expected in the grid.
			Step(id, "发送", "已发送", 0, new DateTime(2024, 3, 1, 9, 0, 0));
			Step(id, "回执", "表头申报单位不存在", 1, new DateTime(2024, 3, 1, 10, 0, 0));
			using (Form list = Owner())
			{
				FrmErrorXml frm = new FrmErrorXml(id);
				frm.Owner = list;
				frm.Show();
				DataTable shown = (DataTable)((DataGridView)Find(frm, "GridList")).DataSource;
				Assert.Equal("表头申报单位不存在", shown.Rows.Cast<DataRow>().Single()["DateCli"]);
			}
		}

		[Fact]
		public void CusStatusListsEveryStepInTimeOrder()
		{
			string id = Unique();
			// The steps are inserted in reverse time order, so a grid listing them in time order
			// shows that the dialog sorts by Survey_Time.
			Step(id, "回执", "海关入库成功", 0, new DateTime(2024, 3, 1, 10, 0, 0));
			Step(id, "发送", "已发送", 0, new DateTime(2024, 3, 1, 9, 0, 0));
			using (Form list = Owner())
			{
				FrmCusStatus frm = new FrmCusStatus(id);
				frm.Owner = list;
				frm.Show();
				DataTable shown = (DataTable)frm.GridList.DataSource;
				Assert.Equal(new object[] { "发送", "回执" }, shown.Rows.Cast<DataRow>().Select(r => r["Operation"]).ToArray());
				Assert.Equal("admin", shown.Rows[0]["OperatorName"]);
			}
		}

		[Fact]
		public void DatePutsThePickedDayIntoTheBox()
		{
			// The date already in the box is expected to be selected when the calendar opens.
			ComboBox declarationdate = new ComboBox { Text = "2024/03/01" };
			using (Form f = Owner(declarationdate))
			{
				FrmDate frmData = new FrmDate(declarationdate);
				frmData.Owner = f;
				frmData.Show();
				MonthCalendar calendar = (MonthCalendar)Find(frmData, "Calendar");
				Assert.Equal(new DateTime(2024, 3, 1), calendar.SelectionStart);
				calendar.SetDate(new DateTime(2024, 3, 5));
				// Raises DateSelected the way a user's click would; the dialog is expected to
				// write the day into the box and then close.
				Call(calendar, "OnDateSelected", new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd));
				Assert.Equal("2024/03/05", declarationdate.Text);
				Assert.True(frmData.IsDisposed);
			}
		}

		[Fact]
		public void MulInputWritesTheTextIntoTheBoundField()
		{
			DataTable customs = new DataTable();
			customs.Columns.Add("remarks");
			customs.Rows.Add("第一行");
			TextBox remarks = new TextBox();
			// Binds the box to the row, so the text the dialog sets ends up in
			// customs.Rows[0]["remarks"].
			remarks.DataBindings.Add("Text", customs, "remarks");
			using (Form f = Owner(remarks))
			{
				BaseOp.MulInput(remarks);
				Form frm = Application.OpenForms.OfType<FrmMulInput>().Single();
				Assert.Equal("第一行", Find(frm, "Txt_Input").Text);
				Find(frm, "Txt_Input").Text = "第一行\r\n第二行";
				Press(frm, "Btn_Ok");
				Assert.True(frm.IsDisposed);
			}
			// Checked after the owner is disposed: the value stays in the DataTable, not only in
			// the box.
			Assert.Equal("第一行\r\n第二行", customs.Rows[0]["remarks"]);
		}

		[Fact]
		public void FindCsReturnsTheChosenClient()
		{
			string no = Unique();
			BaseOp.ExcStr("insert into client (client_no, client_name) values (@no, @name)", "@no", no, "@name", "客户" + no);
			Ui.Answer(f =>
			{
				Find(f, "Txt_Find").Text = no;
				Press(f, "Btn_Query");
				DataGridView grid = (DataGridView)Find(f, "GridList");
				grid.CurrentCell = grid[0, 0];
				Press(f, "Btn_Ok");
			});
			// The empty search text leaves the choice to the lambda above, which queries by the
			// new client number and picks the first row.
			DataRow[] dr = BaseOp.FindCs("");
			Assert.Equal("客户" + no, dr[0]["CLIENT_CNAME"]);
			Assert.Equal(no, dr[0]["client_no"]);
		}

		[Fact]
		public void FindCsWantsAClientChosen()
		{
			// Captured inside the handler because the "请选择客户" message box opens only while Btn_Ok
			// is being pressed.
			Func<string> message = null;
			Func<string> seen = Ui.Answer(f =>
			{
				Find(f, "Txt_Find").Text = Unique();
				Press(f, "Btn_Query");
				message = Ui.Ok();
				Press(f, "Btn_Ok");
				// Confirming with nothing chosen must leave the dialog open; the handler then
				// closes it with Btn_Close.
				Assert.False(f.IsDisposed);
				Press(f, "Btn_Close");
			});
			// Closing without a choice makes FindCs return null.
			Assert.Null(BaseOp.FindCs(""));
			Assert.Contains("客户查询", seen());
			Assert.Contains("请选择客户", message());
		}

		[Fact]
		public void PromiseItmesCodesTheBoxes()
		{
			string value = null;
			Ui.Answer(f =>
			{
				// The boxes are expected to start out filled from the "1212" passed in. Swapping
				// two of them must yield the value asserted below.
				Assert.Equal("E:已报文", Find(f, "Txt0").Text);
				Assert.Equal("C:已批", Find(f, "Txt3").Text);
				Find(f, "Txt0").Text = "C:已批";
				Find(f, "Txt4").Text = "E:已报文";
				Press(f, "Btn_Ok");
			});
			using (FrmPromiseItmes frm = new FrmPromiseItmes("1212", false))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					value = frm.PromiseItmes;
			}
			Assert.Equal("221212", value);
		}

		private static void Step(string id, string operation, string content, int error, DateTime time)
		{
			// IsError separates error steps from normal ones; all rows carry the operator 'admin',
			// which the status test checks.
			BaseOp.ExcStr("insert into Customs_CusMsgData (customsid, Operation, Survey_Time, OperatorName, DateCli, IsError) values (@id, @op, @t, 'admin', @c, @e)",
				"@id", id, "@op", operation, "@t", time, "@c", content, "@e", error);
		}

		private static Form Owner(params Control[] controls)
		{
			Form f = new Form { ClientSize = new System.Drawing.Size(800, 600), StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) };
			f.Controls.AddRange(controls);
			f.Show();
			return f;
		}
	}
}
