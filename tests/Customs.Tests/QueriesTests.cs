/*
 * Drives the query, default-data and date dialogs through their buttons against the test database
 * and checks what each hands back. Each test opens its screen with Open, fills named controls with
 * Find and clicks with Press. For the two query screens it runs the WHERE fragment the form builds
 * on inline SQL rows, which proves the fragment parses and filters as intended. The default-data
 * tests seed rows in H2k_Customs_BaseData with Seed, pick them in the grid with Select and read
 * the stored columns back with Row. Modal messages are answered by Ui's timer helpers, which must
 * be started before the click that opens them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>Queries and defaults: FrmCustomsDetailQry, FrmChecCustomQry 自定义查询, FrmDefaultCheckData 默认参数设置,
	/// FrmSetCustomStstus 客户设置, FrmMergeDate; their buttons, on customs_test.</summary>
	public class QueriesTests
	{
		[Fact]
		public void CustomsDetailQryFilterRunsOnTheDatabase()
		{
			// Ten hex characters of a new GUID, so the invoice filter matches only this test's
			// rows.
			string inv = Unique();
			FrmCustomsDetailQry f = Open(() => new FrmCustomsDetailQry("C"));
			Find(f, "numerical_no").Text = inv;
			Find(f, "BGlx").Text = "出口清关";
			// Only the start of the declaration range is filled, so the form should add no 申报日期
			// condition at all.
			Find(f, "declarationdate_bg").Text = "2024/01/01";     // one end alone: no condition
			Press(f, "mybutton1");
			Assert.Equal(DialogResult.OK, f.DialogResult);
			Assert.Contains("发票号码 like '%" + inv + "%'", f.ls_where);
			Assert.Contains("记录类型 = 'C'", f.ls_where);
			Assert.DoesNotContain("申报日期", f.ls_where);
			// The bill dates default to the last 30 days; the 物流系统 rows only within 45.
			DataTable found = BaseOp.GetDt("select * from (select @inv as 发票号码, 'C' as 记录类型, now() as 制票日期, '物流系统' as 规格成交单位"
				+ " union all select @inv, 'E', now(), '报关行' union all select @inv, 'C', now() - interval 10 day, '报关行') t where 1=1" + f.ls_where, "@inv", "X" + inv + "Y");
			// Of the three rows, the 'E' one fails 记录类型 = 'C'; both 'C' rows survive, including
			// the one dated ten days back, which lies inside the 30-day default.
			Assert.Equal(2, found.Rows.Count);
			Assert.All(found.Rows.Cast<DataRow>(), r => Assert.Equal("C", r["记录类型"]));
		}

		[Fact]
		public void ChecCustomQryFilterRunsOnTheDatabase()
		{
			string no = Unique();
			FrmChecCustomQry f = Open(() => new FrmChecCustomQry("I"));
			Assert.Equal("自定义查询", f.Text);
			Find(f, "csname").Text = "O'Neil" + no;
			Find(f, "numerical_no").Text = no;
			Press(f, "Btn_OK");
			Assert.Equal(DialogResult.OK, f.DialogResult);
			// No % wildcards here, so the like compares the whole name.
			Assert.Contains("a.cop_name like 'O''Neil" + no + "'", f.StrWhere);
			// The job date range defaults to the last 30 days, today's records with it.
			string now = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
			// The 2000-01-01 row lies outside the default 30-day range, so Single() proves exactly
			// today's row is kept.
			DataTable found = BaseOp.GetDt("select * from (select @name as cop_name, @day as note_s union all select @name, '2000-01-01') a"
				+ " join (select @no as numerical_no) b on 1=1 where 1=1" + f.StrWhere, "@name", "O'Neil" + no, "@day", now, "@no", no);
			Assert.Equal(now, found.Rows.Cast<DataRow>().Single()["note_s"]);
		}

		[Fact]
		public void DefaultCheckDataSavesTheChosenRow()
		{
			// Two rows are seeded so the save can be shown to touch only the selected one.
			long first = Seed("一般报关清单"), second = Seed("分册清单");
			string config = Path.Combine(Application.StartupPath, "config");
			// made records whether this test created config, so finally removes the folder only in
			// that case.
			bool made = !Directory.Exists(config);
			Directory.CreateDirectory(config);      // the program's folder has config\ beside it
			try
			{
				using (FrmDefaultCheckData f = Open(() => new FrmDefaultCheckData()))
				{
					Select(f, second);
					Assert.Equal("原收货人" + second, Find(f, "Consignee").Text);
					Find(f, "Consignee").Text = "深圳收货人";
					Find(f, "BondinvttypeCd").Text = "1";
					// Validation pushes the edited text into the bound row before the save reads
					// it.
					f.ValidateChildren();
					Func<string> seen = Ui.Ok();
					Press(f, "Btn_Ok");
					// Null means no modal message appeared during the save.
					Assert.Null(seen());
				}
				Assert.Equal("深圳收货人", Row(second)["Consignee"]);
				Assert.Equal("1", Row(second)["BondinvttypeCd"]);
				// The other seeded row keeps its original consignee.
				Assert.Equal("原收货人" + first, Row(first)["Consignee"]);
				// Saving also writes DefaultCheckData.xml into the config folder created above.
				Assert.True(File.Exists(Path.Combine(config, "DefaultCheckData.xml")));
			}
			finally
			{
				File.Delete(Path.Combine(config, "DefaultCheckData.xml"));
				if (made)
					Directory.Delete(config);
			}
		}

		[Fact]
		public void DefaultCheckDataClearsOnlyAfterYes()
		{
			// Seeded with Port 'CHN', so the clear can be seen emptying Port too.
			long id = Seed("清空");
			using (FrmDefaultCheckData f = Open(() => new FrmDefaultCheckData()))
			{
				Select(f, id);
				Ui.Answer(m => Ui.Controls(m).OfType<Button>().Last().PerformClick());     // 否
				// Answered with the last button, so nothing on the page is cleared.
				Press(f, "Btn_Clear");
				Assert.Equal("原收货人" + id, Find(f, "Consignee").Text);
				// Ok clicks the first button, so this time the clear goes ahead.
				Func<string> seen = Ui.Ok();
				Press(f, "Btn_Clear");
				Assert.Contains("确定清空当前页内容？", seen());
				Assert.Equal("", Find(f, "Consignee").Text);
				Assert.Equal("", Find(f, "Port").Text);
			}
			// Clearing empties only the page; the stored row is untouched because nothing was
			// saved.
			Assert.Equal("原收货人" + id, Row(id)["Consignee"]);
		}

		[Fact]
		public void SetCustomStstusTakesTheStatus()
		{
			FrmSetCustomStstus f = Open(() => new FrmSetCustomStstus("企业经营类型"));
			Find(f, "txt").Text = "一般贸易";
			Press(f, "btn_ok");
			Assert.Equal(DialogResult.OK, f.DialogResult);
			Assert.Equal("一般贸易", f.Status);
		}

		[Fact]
		public void SetCustomStstusWantsAStatus()
		{
			using (FrmSetCustomStstus f = Open(() => new FrmSetCustomStstus("企业性质")))
			{
				Func<string> seen = Ui.Ok();
				Press(f, "btn_ok");
				// The prompt is built from the label's text, so the test reads the label rather
				// than a fixed string.
				Assert.Contains("请输入" + Find(f, "lbl_Status").Text, seen());
				// The form stays open after refusing the empty status.
				Assert.False(f.IsDisposed);
				Assert.Equal("", f.Status);
			}
		}

		[Fact]
		public void MergeDateGivesTheDateAsYearMonthDay()
		{
			using (FrmMergeDate f = Open(() => new FrmMergeDate()))
			{
				Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), Find(f, "declarationdate").Text);
				// An unpadded date with dashes comes back as yyyy/MM/dd: 2024-3-5 gives
				// 2024/03/05.
				Find(f, "declarationdate").Text = "2024-3-5";
				Press(f, "Btn_Ok");
				Assert.Equal("2024/03/05", f.MergeDate);
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
		}

		[Fact]
		public void MergeDateRefusesAnEmptyOrWrongDate()
		{
			using (FrmMergeDate f = Open(() => new FrmMergeDate()))
			{
				Control box = Find(f, "declarationdate");
				box.Text = "";
				Func<string> seen = Ui.Ok();
				Press(f, "Btn_Ok");
				Assert.Contains("急送料業種が選択されていません。", seen());
				// Month 13 and day 45 are rejected; the box is emptied and MergeDate stays "".
				box.Text = "2024-13-45";
				seen = Ui.Ok();
				Press(f, "Btn_Ok");
				Assert.Contains("入力した日付は正しくないです。", seen());
				Assert.Equal("", box.Text);
				Assert.Equal("", f.MergeDate);
			}
		}

		[Fact]
		public void MergeDateDropsTheCalendar()
		{
			using (FrmMergeDate f = Open(() => new FrmMergeDate()))
			{
				Control box = Find(f, "declarationdate");
				// The non-public OnDropDown opens a FrmDate popup owned by the dialog.
				Call(box, "OnDropDown", EventArgs.Empty);
				Form popup = Application.OpenForms.Cast<Form>().Last(p => p is FrmDate);
				Assert.Same(f, popup.Owner);
				MonthCalendar calendar = Ui.Controls(popup).OfType<MonthCalendar>().Single();
				DateTime day = new DateTime(2024, 3, 5);
				calendar.SetDate(day);
				// Selecting 5 March 2024 writes 2024/03/05 back into the box.
				Call(calendar, "OnDateSelected", new DateRangeEventArgs(day, day));
				Assert.Equal("2024/03/05", box.Text);
			}
		}

		[Fact]
		public void CloseButtonsLeaveNoResult()
		{
			FrmCustomsDetailQry detail = Open(() => new FrmCustomsDetailQry());
			Find(detail, "numerical_no").Text = "x";
			Press(detail, "mybutton2");
			// mybutton2 ends with DialogResult.No and leaves ls_where empty even though text was
			// typed.
			Assert.Equal(DialogResult.No, detail.DialogResult);
			Assert.Equal("", detail.ls_where);
			FrmChecCustomQry check = Open(() => new FrmChecCustomQry("E"));
			Find(check, "numerical_no").Text = "x";
			Press(check, "Btn_Close");
			Assert.True(check.IsDisposed);
			Assert.Equal("", check.StrWhere);
			FrmSetCustomStstus status = Open(() => new FrmSetCustomStstus("企业性质"));
			Find(status, "txt").Text = "x";
			Press(status, "btn_close");
			Assert.True(status.IsDisposed);
			Assert.Equal("", status.Status);
			FrmMergeDate merge = Open(() => new FrmMergeDate());
			Press(merge, "Btn_Close");
			Assert.True(merge.IsDisposed);
			Assert.Equal("", merge.MergeDate);
			long id = Seed("关闭");
			FrmDefaultCheckData defaults = Open(() => new FrmDefaultCheckData());
			Select(defaults, id);
			Find(defaults, "Consignee").Text = "不保存";
			defaults.ValidateChildren();
			Press(defaults, "Btn_Close");
			Assert.True(defaults.IsDisposed);
			Assert.Equal("原收货人" + id, Row(id)["Consignee"]);
		}

		/// <summary>Opens a screen as the program does: from FrmMain's table where it is there, else made, Tag set to its code, shown.</summary>
		private static T Open<T>(Func<T> make) where T : Form
		{
			string code = typeof(T).Name;
			// If the form is registered in FrmMain.Screens it is opened the program's way; when
			// that returns null the form is made here.
			T form = FrmMain.Screens.ContainsKey(code) ? (T)FrmMain.Open(code) : null;
			if (form == null)
			{
				form = make();
				// Tag is set to the type name, the same code FrmMain's table uses.
				form.Tag = code;
				form.Show();
			}
			// Lets Load and the first layout run before the test touches controls.
			Application.DoEvents();
			return form;
		}

		private static long Seed(string type)
		{
			long id = BaseOp.GetTableId("H2k_Customs_BaseData");
			// BondinvtnoType gets the id appended so each seeded row is distinct.
			BaseOp.ExcStr("insert into H2k_Customs_BaseData (ID, BondinvtnoType, Consignee, Port) values (@id, @t, @c, 'CHN')", "@id", id, "@t", type + id, "@c", "原收货人" + id);
			return id;
		}

		private static DataRow Row(long id)
		{
			// Rows[0] throws if the ID is missing.
			return BaseOp.GetDt("select * from H2k_Customs_BaseData where ID = @id", "@id", id).Rows[0];
		}

		/// <summary>Clicks the row of this ID in the list.</summary>
		private static void Select(Form f, long id)
		{
			DataGridView grid = (DataGridView)Find(f, "MainList");
			// Single fails unless exactly one grid row carries this ID.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["ID"]) == id);
			grid.CurrentCell = row.Cells[0];
		}

		private static string Unique()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 10);
		}
	}
}
