/*
 * Drives the fee adjustment screen and the bank account editor through their buttons, then reads
 * m_alex_mtadj, acctbank and acctshare to check what was saved. Open gives each screen its code as
 * Tag before showing it, and Unique makes account numbers and names that no other test uses.
 * FillAamT and FillBank fill the boxes the way a user would, including the F4/Enter pick of the
 * 监管点 and the validation run when a box is left. PickDate picks a day through the date box's own
 * drop-down calendar, so the box's date handling takes part.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.feemanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>The fee screens FrmAamT and FrmBankEdit 编辑开户行: their buttons, on customs_test.</summary>
	public class FeesTests
	{
		[Fact]
		public void AamTSavesTheAdjustment()
		{
			string point = Unique();
			// The customer row links the name "监管点" + point to the value point. Picking the name
			// on the screen is expected to replace the typed text with that value.
			BaseOp.ExcStr("insert into customer (cs, current_value) values (@cs, @v)", "@cs", "监管点" + point, "@v", point);
			using (Form f = Open(new FrmAamT(), "FrmAamT"))
			{
				FillAamT(f, point, "80.5");
				PickDate(Find(f, "bill_date_bg"), new DateTime(2024, 3, 1));
				Func<string> seen = Ui.Ok();
				Press(f, "mybutton1");
				Assert.Contains("保存成功", seen());
				Assert.True(f.IsDisposed);
			}
			DataRow row = BaseOp.GetDt("select * from m_alex_mtadj where others_name = @p", "@p", point).Rows.Cast<DataRow>().Single();
			Assert.Equal(80.5m, row["assignkub"]);
			Assert.Equal("报关费", row["stmk"]);
			// cs holds the old amount that FillAamT types, 100.
			Assert.Equal(100m, row["cs"]);
			Assert.Equal("i", row["others_type"]);
			Assert.Equal(new DateTime(2024, 3, 1), row["begin_date"]);
			// The end date comes from the date typed into billl_date_ed.
			Assert.Equal(new DateTime(2024, 3, 31), row["end_date"]);
		}

		[Fact]
		public void AamTWantsTheNewAmount()
		{
			string point = Unique();
			BaseOp.ExcStr("insert into customer (cs, current_value) values (@cs, @v)", "@cs", "监管点" + point, "@v", point);
			using (Form f = Open(new FrmAamT(), "FrmAamT"))
			{
				FillAamT(f, point, "");
				// Here the start date is typed rather than picked, so the only missing input is
				// the new amount.
				Find(f, "bill_date_bg").Text = "2024-03-01";
				Func<string> seen = Ui.Ok();
				Press(f, "mybutton1");
				Assert.Contains("请录入新金额", seen());
				Assert.False(f.IsDisposed);
				// After the refusal, focus is expected on newamt so that the user can enter the
				// amount.
				Assert.Same(Find(f, "newamt"), f.ActiveControl);
			}
			// A refused save must leave no adjustment row behind.
			Assert.Equal(0, BaseOp.GetDt("select * from m_alex_mtadj where others_name = @p", "@p", point).Rows.Count);
		}

		[Fact]
		public void AamTCloses()
		{
			Form f = Open(new FrmAamT(), "FrmAamT");
			Press(f, "mybutton2");
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void BankEditSavesANewAccountThenNewStartsAnother()
		{
			string first = Unique(), second = Unique();
			using (Form f = Open(new FrmBankEdit((DataTable)null), "FrmBankEdit"))
			{
				FillBank(f, "测试公司", first, "USD", "1000.5");
				Press(f, "Btn_Save");
				Assert.True(Find(f, "Btn_New").Enabled);
				// Btn_New is expected to clear the account number and set the currency back to
				// RMB. The second account is saved with that currency.
				Press(f, "Btn_New");
				Assert.Equal("", Find(f, "Accountno").Text);
				Assert.Equal("RMB", Find(f, "Currency").Text);
				FillBank(f, "测试公司二", second, null, "0");
				Press(f, "Btn_Save");
			}
			DataRow one = Bank(first), two = Bank(second);
			Assert.Equal("测试公司", one["Kai_name"]);
			Assert.Equal("中国银行", one["bank"]);
			Assert.Equal("USD", one["Currency"]);
			// IniAmt is compared with the text "1000.5".
			Assert.Equal("1000.5", one["IniAmt"]);
			Assert.Equal("RMB", two["Currency"]);
			Assert.NotEqual(one["id"], two["id"]);
		}

		[Fact]
		public void BankEditChangesTheAccountNoAlsoWhereItIsShared()
		{
			string old = Unique(), now = Unique();
			long id = BaseOp.GetTableId("acctbank");
			BaseOp.ExcStr("insert into acctbank (id, Kai_name, bank, Accountno, Currency, IniAmt) values (@id, '旧公司', '工商银行', @a, 'RMB', '5')", "@id", id, "@a", old);
			// acctshare refers to the account number; changing the number in acctbank is expected
			// to update this row too.
			BaseOp.ExcStr("insert into acctshare (accountno) values (@a)", "@a", old);
			DataTable list = BaseOp.GetDt("select * from acctbank where id = @id", "@id", id);
			using (Form f = Open(new FrmBankEdit(id.ToString(), list), "FrmBankEdit"))
			{
				Assert.Equal("旧公司", Find(f, "Kai_name").Text);
				Find(f, "Accountno").Text = now;
				// Validation writes the edited number into the bound row before Save reads it.
				f.ValidateChildren();
				Press(f, "Btn_Save");
			}
			Assert.Equal(id, Convert.ToInt64(Bank(now)["id"]));
			Assert.Equal(1, BaseOp.GetDt("select * from acctshare where accountno = @a", "@a", now).Rows.Count);
			// The list handed to the editor is expected to show the new number after the save.
			Assert.Equal(now, list.Rows[0]["Accountno"]);
		}

		[Fact]
		public void BankEditRefusesATakenAccountNo()
		{
			string taken = Unique();
			// The account number is already taken, so a new account with the same number must be
			// refused, and the table must keep one row for it.
			BaseOp.ExcStr("insert into acctbank (id, Kai_name, bank, Accountno, Currency) values (@id, '某公司', '工商银行', @a, 'RMB')", "@id", BaseOp.GetTableId("acctbank"), "@a", taken);
			using (Form f = Open(new FrmBankEdit((DataTable)null), "FrmBankEdit"))
			{
				FillBank(f, "另一公司", taken, null, "");
				Func<string> seen = Ui.Ok();
				Press(f, "Btn_Save");
				Assert.Contains("银行账号已经存在", seen());
				// After the refusal, focus is expected on the account number box so the user can
				// correct it.
				Assert.Same(Find(f, "Accountno"), f.ActiveControl);
			}
			Assert.Equal(1, BaseOp.GetDt("select * from acctbank where Accountno = @a", "@a", taken).Rows.Count);
		}

		[Fact]
		public void BankEditClosingWithChangesSavesOnYes()
		{
			string acc = Unique();
			Form f = Open(new FrmBankEdit((DataTable)null), "FrmBankEdit");
			FillBank(f, "关闭公司", acc, null, "");
			// Presses the Yes button of the "数据已经修改" prompt. The "&" is stripped because a
			// button's text may carry a mnemonic marker.
			Func<string> seen = Ui.Answer(m => Ui.Controls(m).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick());
			Press(f, "Btn_Close");
			Assert.Contains("数据已经修改", seen());
			Assert.Equal("关闭公司", Bank(acc)["Kai_name"]);
			Assert.True(f.IsDisposed);
		}

		private static string Unique()
		{
			// "T" followed by the first 12 hex digits of a new GUID.
			return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		/// <summary>Opens a screen as FrmMain.Open does: Tag set to its code, shown.</summary>
		private static Form Open(Form form, string code)
		{
			form.Tag = code;
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Type 减免, fee 报关费, the 监管点 picked from its list, amounts 100 and newamt, end date typed.</summary>
		private static void FillAamT(Form f, string point, string newamt)
		{
			((ComboBox)Find(f, "feetype")).SelectedIndex = 1;
			Find(f, "feename").Text = "报关费";
			Control others = Find(f, "others_name");
			others.Text = "监管点" + point;
			// F4 opens the pick list for the typed text, and Enter takes the match; the next
			// assertion expects the box to hold point afterwards.
			Call(others, "OnKeyDown", new KeyEventArgs(Keys.F4));
			Call(others, "OnKeyDown", new KeyEventArgs(Keys.Enter));
			Assert.Equal(point, others.Text);
			Find(f, "oldamt").Text = "100";
			Find(f, "newamt").Text = newamt;
			Find(f, "billl_date_ed").Text = "2024-03-31";
		}

		/// <summary>Drops the date box's calendar and picks a day on it.</summary>
		private static void PickDate(Control box, DateTime day)
		{
			// Raises the date box's drop-down, then finds the most recently opened form that holds
			// a MonthCalendar.
			Call(box, "OnDropDown", EventArgs.Empty);
			Form popup = Application.OpenForms.Cast<Form>().Last(p => Ui.Controls(p).OfType<MonthCalendar>().Any());
			MonthCalendar calendar = Ui.Controls(popup).OfType<MonthCalendar>().Single();
			calendar.SetDate(day);
			Call(calendar, "OnDateSelected", new DateRangeEventArgs(day, day));
			// Once a day is picked, the popup must be closed or hidden and the box must show the
			// day as yyyy-MM-dd.
			Assert.True(popup.IsDisposed || !popup.Visible);
			Assert.Equal(day.ToString("yyyy-MM-dd"), box.Text);
		}

		/// <summary>Fills the account as a user does, each box left (validated) in turn.</summary>
		private static void FillBank(Form f, string name, string accountno, string currency, string iniamt)
		{
			Find(f, "Kai_name").Text = name;
			Find(f, "bank").Text = "中国银行";
			Find(f, "Accountno").Text = accountno;
			if (currency != null)
				Find(f, "Currency").Text = currency;
			Find(f, "IniAmt").Text = iniamt;
			// Validating every child runs each box's handlers, as leaving the boxes one by one
			// would.
			f.ValidateChildren();
		}

		private static DataRow Bank(string accountno)
		{
			return BaseOp.GetDt("select * from acctbank where Accountno = @a", "@a", accountno).Rows.Cast<DataRow>().Single();
		}
	}
}
