/*
 * Exercises the declaration editor FrmCustomNew one job at a time. Each test seeds a declaration
 * and the rows it needs straight into the database, then opens the editor with Open and drives a
 * button or the dialog it opens. It saves through Save and reads the result back with SQL. Get
 * reaches the editor's and the dialogs' fields by reflection, and Find prefers a named control but
 * falls back to a field. DoubleClick raises a protected event by reflection as well. Seed, Unique
 * and Type come from DeclarationsTests through the static import.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.DeclarationsTests;

namespace Customs.Tests
{
	/// <summary>The declaration editor FrmCustomNew's own jobs (goods lines, containers, documents, approve, report) and the dialogs it opens, on customs_test.</summary>
	public class DeclarationEditorTests
	{
		/// <summary>
		/// A line inserted before the current one, a copy of the second line and the deletion of
		/// the first leave two 电脑 lines, which the save numbers 1 and 2.
		/// </summary>
		[Fact]
		public void GoodsLinesInsertCopyDeleteAndSave()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_InsertPd");
			Type(f, "goodname", "鼠标");
			f.ActiveControl = Get<DataGridView>(f, "MainList");      // the user picks the line to copy in the grid
			Get<DataGridView>(f, "MainList").CurrentCell = Get<DataGridView>(f, "MainList")[0, 1];
			Assert.Equal("鼠标|电脑", string.Join("|", Get<DataSet>(f, "MySet").Tables[1].Rows.Cast<DataRow>().Select(r => r["goodsname"])));    // 插入 goes before the current line
			// The copy is added after the existing lines, so 鼠标|电脑 becomes 鼠标|电脑|电脑, and the grid
			// shows all three rows.
			Ui.Press(f, "Btn_CopyPd");
			Assert.Equal("鼠标|电脑|电脑", string.Join("|", Get<DataSet>(f, "MySet").Tables[1].Rows.Cast<DataRow>().Select(r => r["goodsname"])));
			Assert.Equal(3, Get<DataGridView>(f, "MainList").Rows.Count);
			// Row 0 is 鼠标, so the delete removes the inserted line and neither 电脑 line.
			Get<DataGridView>(f, "MainList").CurrentCell = Get<DataGridView>(f, "MainList")[0, 0];
			Func<string> seen = Ui.Ok();
			Ui.Press(f, "Btn_DelPd");
			seen();
			Save(f);
			DataTable lines = BaseOp.GetDt("select goodsname, sortno from customs_detail where declare_id = @id order by sortno", "@id", id);
			// Trace: after the delete, the two 电脑 lines are left, and the save gives them sortno 1
			// and 2 with no gap.
			Assert.Equal(new[] { "电脑|1", "电脑|2" }, lines.Rows.Cast<DataRow>().Select(r => r["goodsname"] + "|" + r["sortno"]).ToArray());
			f.Close();
		}

		/// <summary>
		/// Three head dialogs feed one save: the remark ticks, the user info, and the document
		/// requirements dialog. The last must pair the stored counts with their goods codes.
		/// </summary>
		[Fact]
		public void HeadDialogsFillTheHead()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d => { Get<CheckBox>(d, "Chk_sdwzh").Checked = true; Get<CheckBox>(d, "Chk_dbfx").Checked = true; Get<Button>(d, "Btn_Ok").PerformClick(); });
			Ui.Press(f, "Btn_cusRemark");
			seen();
			seen = Ui.Answer(d => { Get<TextBox>(d, "UseOrgPersonCode").Text = "U01"; Get<TextBox>(d, "UseOrgPersonTel").Text = "13800000000"; Get<Button>(d, "Btn_Ok").PerformClick(); });
			Ui.Press(f, "Btn_userInfo");
			seen();
			string code = "H5" + id;
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, goodscode, gname) values ('', @c, '显示器')", "@c", code);
			// The codes, zbcount and fbcount are parallel ";"-separated lists: "H5GONE" takes 9
			// and 8, and the catalogue code takes 2 and 3.
			Get<DataSet>(f, "MySet").Tables[0].Rows[0]["goodscode"] = "H5GONE;" + code;    // a stored code no longer in the catalogue, then one that is
			Get<DataSet>(f, "MySet").Tables[0].Rows[0]["zbcount"] = "9;2";
			Get<DataSet>(f, "MySet").Tables[0].Rows[0]["fbcount"] = "8;3";
			Ui.Press(f, "Btn_docReq");
			Form spec = Application.OpenForms.OfType<FrmCheckSpec>().Single();
			DataRow kept = Get<DataTable>(spec, "Mytable").Rows.Cast<DataRow>().Single(r => r["syscodeno"].ToString() == code);
			// Only the code still in the catalogue is shown. It is ticked, with its own counts 2
			// and 3, and the 9 and 8 of the missing code are not shifted onto it.
			Assert.Equal("1|2|3", kept["selec"] + "|" + kept["zbcount"] + "|" + kept["fbcount"]);
			Find(spec, "DomesticConsigneeEname").Text = "ACME TRADING";
			Ui.Press(spec, "Btn_Ok");
			Save(f);
			DataRow head = BaseOp.GetDt("select cusremark, useorgpersoncode, useorgpersontel from customs where customsid = @id", "@id", id).Rows[0];
			// The two ticked boxes come out as the first and fourth of the seven ";"-separated
			// flags.
			Assert.Equal("1;0;0;1;0;0;0", head["cusremark"]);
			Assert.Equal("U01", head["useorgpersoncode"]);
			Assert.Equal("13800000000", head["useorgpersontel"]);
			Assert.Equal("ACME TRADING", BaseOp.GetValue("select domesticconsigneeename from customs where customsid = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A container can't be deleted once the bill has a customsfee row, but a new one can still
		/// be added and saved beside it.
		/// </summary>
		[Fact]
		public void ContainerAddSavesAndABilledOneStays()
		{
			string no = Unique();
			long id = Seed(no);
			BaseOp.ExcStr("insert into customs_truck (no, declare_id, truckno) values (@no, @id, @t)", "@no", BaseOp.GetTableId("declare_id"), "@id", id, "@t", "CSQU3054383");
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype) values (@f, @id, 'H5')", "@f", BaseOp.GetTableId("customsfee"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok(true);
			Ui.Press(f, "Btn_TruckDel");
			Assert.Contains("已经计算账单", seen());
			Ui.Press(f, "Btn_TruckAdd");
			Type(f, "Txttruckno", "TGHU1234567");
			Save(f);
			DataTable trucks = BaseOp.GetDt("select truckno, containerspec from customs_truck where declare_id = @id order by no", "@id", id);
			// Ordered by no, the seeded container keeps an empty containerspec, while the added
			// TGHU1234567 is saved with 22G1.
			Assert.Equal(new[] { "CSQU3054383|", "TGHU1234567|22G1" }, trucks.Rows.Cast<DataRow>().Select(r => r["truckno"] + "|" + r["containerspec"]).ToArray());
			f.Close();
		}

		/// <summary>
		/// Deleting the only document and adding one leaves just the new code "a" in customs_bill
		/// after saving.
		/// </summary>
		[Fact]
		public void DocumentsAddAndDelete()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_bill (no, declare_id, assistbillcode) values (@no, @id, 'Y')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok();
			Ui.Press(f, "Btn_CodeDel");
			seen();
			Ui.Press(f, "Btn_CodeAdd");
			// Last skips rows marked Deleted, whose fields can't be read, and so reaches the row
			// that Btn_CodeAdd added.
			Get<DataSet>(f, "MySet").Tables[3].Rows.Cast<DataRow>().Last(r => r.RowState != DataRowState.Deleted)["assistbillcode"] = "a";
			Save(f);
			Assert.Equal("a", BaseOp.GetValue("select group_concat(assistbillcode) from customs_bill where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Approval is refused with "请先预录" until isAuditing is 1. After that it sets isconfirm to
		/// "1" on the head row and enables save-as.
		/// </summary>
		[Fact]
		public void ApproveNeedsThePreEntryAndThenConfirms()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "Btn_Approve").PerformClick();
			Assert.Contains("请先预录", seen());
			f.Close();
			// The value is changed in the database while no editor is open, so the reopened editor
			// loads it.
			BaseOp.ExcStr("update customs set isAuditing = '1' where customsid = @id", "@id", id);
			f = Open(id);
			Get<ToolStripButton>(f, "Btn_Approve").PerformClick();
			Assert.Equal("1", Get<DataSet>(f, "MySet").Tables[0].Rows[0]["isconfirm"]);
			Assert.True(Get<ToolStripButton>(f, "btn_saveas").Enabled);
			f.Close();
		}

		/// <summary>
		/// The first report makes the data and sets isRead to 1; a second report asks "重新计算" before
		/// making it again.
		/// </summary>
		[Fact]
		public void ReportMakesTheDataOnceAndAgainOnRequest()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			Get<ToolStripButton>(f, "Btn_Report").PerformClick();
			Assert.Equal("1", BaseOp.GetValue("select isRead from customs where customsid = @id", "@id", id));
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "Btn_Report").PerformClick();
			Assert.Contains("重新计算", seen());
			f.Close();
		}

		/// <summary>
		/// A bondinvtno of NOBOOK is refused with "电子账册无效", and the bill's isRead is not set to 1.
		/// </summary>
		[Fact]
		public void ReportRefusesAnInvalidEAccount()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("update customs set bondinvtno = 'NOBOOK' where customsid = @id", "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "Btn_Report").PerformClick();
			Assert.Contains("电子账册无效", seen());
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs where customsid = @id and isRead = '1'", "@id", id));
			f.Close();
		}

		/// <summary>
		/// The editor opens on the first line, so moving it down swaps it with 键盘, and the saved
		/// sortno order becomes 键盘, 电脑.
		/// </summary>
		[Fact]
		public void MoveDownSwapsTheLineNumbers()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			Line(id, 2, "8471607100", "键盘");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_MoveDown");
			Save(f);
			DataTable lines = BaseOp.GetDt("select goodsname from customs_detail where declare_id = @id order by sortno", "@id", id);
			Assert.Equal(new[] { "键盘", "电脑" }, lines.Rows.Cast<DataRow>().Select(r => r["goodsname"].ToString()).ToArray());
			f.Close();
		}

		/// <summary>
		/// Lines inserted as sortno 2 then 1 must come back 电脑 then 键盘 after a save, so the order
		/// follows sortno and not insertion.
		/// </summary>
		[Fact]
		public void ReopenedLinesKeepTheirOrder()
		{
			long id = Seed(Unique());
			Line(id, 2, "8471607100", "键盘");
			Line(id, 1, "8471300000", "电脑");
			FrmCustomNew f = Open(id);
			Save(f);
			Assert.Equal(new[] { "电脑", "键盘" }, Ui.Lines(id).Rows.Cast<DataRow>().Select(r => r["goodsname"].ToString()).ToArray());
			f.Close();
		}

		/// <summary>
		/// A contract list is passed in. Save writes the head, and save-as makes a copy with a new
		/// id, its goods line included, which is added to that list. New then hides this editor and
		/// opens an empty one.
		/// </summary>
		[Fact]
		public void ToolbarSaveSaveAsAndNew()
		{
			string no = Unique();
			long id = Seed(no);
			Line(id, 1, "8471300000", "电脑");
			BaseOp.ExcStr("update customs set customstypeid = 'FrmHzCustoms', packages = 5, carryfee = 12 where customsid = @id", "@id", id);
			DataTable list = new customs_bll.CustomsLogic().RetrieveRowList("FrmHzCustoms", "");     // 报关合同's list, where the editor shows its saves
			FrmCustomNew f = new FrmCustomNew(id, list, false);
			f.Show();
			Type(f, "carrybillno", "B" + no);
			Get<ToolStripButton>(f, "btn_save").PerformClick();
			Assert.Equal("B" + no, BaseOp.GetValue("select carrybillno from customs where customsid = @id", "@id", id));
			Get<ToolStripButton>(f, "btn_saveas").PerformClick();
			object copy = Get<DataSet>(f, "MySet").Tables[0].Rows[0]["customsid"];
			Assert.NotEqual(id.ToString(), copy.ToString());
			// The copy's id must appear in the id column of the passed-in list, so save-as adds to
			// the caller's DataTable itself.
			Assert.Contains(copy.ToString(), list.Rows.Cast<DataRow>().Select(r => r["id"].ToString()));
			Assert.Equal("B" + no + "|电脑", BaseOp.GetValue("select concat(c.carrybillno, '|', d.goodsname) from customs c join customs_detail d on d.declare_id = c.customsid where c.customsid = @id", "@id", copy));
			Get<ToolStripButton>(f, "btn_newgon").PerformClick();
			// After btn_newgon the first editor is hidden. The fresh one starts with carrybillno
			// and packages empty, though the bill had packages 5.
			Assert.False(f.Visible);
			f = Ui.Editor<FrmCustomNew>();
			Assert.Equal("", Find(f, "carrybillno").Text);
			Assert.Equal("", Find(f, "packages").Text);
			Type(f, "customsno", no + "N");
			Get<ToolStripButton>(f, "btn_save").PerformClick();
			// The bill saved from the blank editor is stored with customstype "进口".
			Assert.Equal("进口", BaseOp.GetValue("select customstype from customs where customsno = @no", "@no", no + "N"));
			f.Close();
		}

		/// <summary>
		/// Uncode and DangName typed in the danger dialog are saved onto the goods line.
		/// </summary>
		[Fact]
		public void DangerDialogWritesTheLine()
		{
			long id = Seed(Unique());
			Line(id, 1, "3824999999", "化工品");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_danger");
			Form d = Application.OpenForms.OfType<FrmDangPackSpec>().Single();
			Type(d, "Uncode", "1993");
			Type(d, "DangName", "易燃液体");
			((Button)Find(d, "Btn_Ok")).PerformClick();
			Save(f);
			DataRow line = BaseOp.GetDt("select uncode, dangname from customs_detail where declare_id = @id", "@id", id).Rows[0];
			Assert.Equal("1993|易燃液体", line["uncode"] + "|" + line["dangname"]);
			f.Close();
		}

		/// <summary>
		/// One eco relation and one code bill are seeded. Confirming "确定删除所有优惠" gives the first row
		/// of MySet tables 6 and 7 an operationname of "del", and those rows remain in the set.
		/// </summary>
		[Fact]
		public void DelYouhuiMarksEveryItem()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_ecorelation (no, declare_id) values (@no, @id)", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			BaseOp.ExcStr("insert into customs_codebill (no, declare_id) values (@no, @id)", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok();
			Ui.Press(f, "Btn_DelYouhui");
			Assert.Contains("确定删除所有优惠", seen());
			DataSet set = Get<DataSet>(f, "MySet");
			Assert.Equal("del|del", set.Tables[6].Rows[0]["operationname"] + "|" + set.Tables[7].Rows[0]["operationname"]);
			f.Close();
		}

		[Fact]
		public void ContainerTakesTheTickedGoodsLines()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			Line(id, 2, "8471607100", "键盘");
			BaseOp.ExcStr("insert into customs_truck (no, declare_id, truckno) values (@no, @id, 'CSQU3054383')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d =>
			{
				DataGridView grid = Get<DataGridView>(d, "MainList");
				grid.Rows.Cast<DataGridViewRow>().Last().Cells["selec"].Value = 1;    // ticks line 2
				Get<Button>(d, "Btn_Ok").PerformClick();
			});
			Ui.Press(f, "Btn_GoodsNo");
			seen();
			Save(f);
			Assert.Equal("2", BaseOp.GetValue("select goods_no from customs_truck where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Btn_Add in the document dialog makes exactly one eco relation from the DOC document.
		/// CertCode comes from assistbillno, CertType from assistbillcode, and CustomsID is the
		/// bill id.
		/// </summary>
		[Fact]
		public void YuancdAddsAnEcoRelationOfTheDocument()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_bill (no, declare_id, assistbillcode, assistbillno) values (@no, @id, 'DOC', 'D100')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d => { Get<Button>(d, "Btn_Add").PerformClick(); Get<Button>(d, "Btn_Close").PerformClick(); });
			Ui.Press(f, "Btn_Yuancd");
			seen();
			Save(f);
			DataRow eco = BaseOp.GetDt("select CertCode, CertType, CustomsID from customs_ecorelation where declare_id = @id", "@id", id).Rows.Cast<DataRow>().Single();
			Assert.Equal("D100|DOC|" + id, eco["CertCode"] + "|" + eco["CertType"] + "|" + eco["CustomsID"]);
			f.Close();
		}

		/// <summary>
		/// OK without a tariff policy code is refused with "请输入关税政策代码". With RCEP, type 1 and
		/// origin JPN, the save writes an eco relation, a code bill whose CaseNum is RCEP, and the
		/// origin on the goods line.
		/// </summary>
		[Fact]
		public void YouhuiNeedsTheCodeThenWritesBothItems()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_Youhui");
			Form d = Application.OpenForms.OfType<FrmYouHui>().Single();
			Func<string> seen = Ui.Ok();
			((Button)Find(d, "Btn_Ok")).PerformClick();
			Assert.Contains("请输入关税政策代码", seen());
			Find(d, "CertCode").Text = "RCEP";
			Find(d, "CertType").Text = "1";
			Find(d, "RcepOrigPlaceCode").Text = "JPN";
			((Button)Find(d, "Btn_Ok")).PerformClick();
			Save(f);
			Assert.Equal("RCEP|1", BaseOp.GetValue("select concat(CertCode, '|', CertType) from customs_ecorelation where CustomsID = @id", "@id", id));
			Assert.Equal("RCEP", BaseOp.GetValue("select CaseNum from customs_codebill where CustomsID = @id", "@id", id));
			Assert.Equal("JPN", BaseOp.GetValue("select rceporigplacecode from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A qualification row added in the dialog is written both to the head's ent_qualif columns
		/// and to customs_coplimit.
		/// </summary>
		[Fact]
		public void QualificationDialogFillsTheHead()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d =>
			{
				Get<Button>(d, "Btn_Add").PerformClick();
				DataGridView grid = Get<DataGridView>(d, "CopList");
				grid.Rows[0].Cells["EntQualifTypeCode"].Value = "101";
				grid.Rows[0].Cells["EntQualifNo"].Value = "Q-77";
				Get<Button>(d, "Btn_Ok").PerformClick();
			});
			Ui.Press(f, "Btn_EntQualifTypeCode");
			seen();
			Save(f);
			Assert.Equal("101|Q-77", BaseOp.GetValue("select concat(ent_qualif_type_code, '|', ent_qualif_no) from customs where customsid = @id", "@id", id));
			Assert.Equal("101|Q-77", BaseOp.GetValue("select concat(EntQualifTypeCode, '|', EntQualifNo) from customs_coplimit where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A VIN added in the dialog is saved in customs_goodslimitvin and linked to the goods line
		/// through customsdetailid, which equals the line's no.
		/// </summary>
		[Fact]
		public void VinDialogAddsAVinOfTheLine()
		{
			long id = Seed(Unique());
			Line(id, 1, "8703230000", "轿车");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_Vin");
			Form d = Application.OpenForms.OfType<FrmCarInfo>().Single();
			((Button)Find(d, "Btn_Add")).PerformClick();
			Get<DataGridView>(d, "VinList").Rows[0].Cells["VinNo"].Value = "LVIN0000000000001";
			((Button)Find(d, "Btn_Close")).PerformClick();
			Save(f);
			Assert.Equal("LVIN0000000000001", BaseOp.GetValue("select v.VinNo from customs_goodslimitvin v join customs_detail d on d.no = v.customsdetailid where d.declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Saving an empty licence row is refused with "不能为空". Once name and number are filled, it
		/// saves into customs_goodslimit, linked to the goods line the same way.
		/// </summary>
		[Fact]
		public void LicenceNeedsItsFieldsThenSaves()
		{
			long id = Seed(Unique());
			Line(id, 1, "8703230000", "轿车");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_goodsLicence");
			Form d = Application.OpenForms.OfType<FrmGoodsLicence>().Single();
			Ui.Press(d, "Btn_TruckAdd");
			Func<string> seen = Ui.Ok();
			Ui.Press(d, "Btn_Save");
			Assert.Contains("不能为空", seen());
			Type(d, "LicTypeName", "自动进口许可证");
			Type(d, "LicenceNo", "L-2026-1");
			Ui.Press(d, "Btn_Save");
			Save(f);
			Assert.Equal("自动进口许可证|L-2026-1", BaseOp.GetValue("select concat(l.licence_name, '|', l.Licence_no) from customs_goodslimit l join customs_detail d on d.no = l.customsdetailid where d.declare_id = @id", "@id", id));
			f.Close();
		}

		[Fact]
		public void DefaultDataSavesTheDefaults()
		{
			// The id is a million past GetTableId's value, and Stype is built from the same
			// number, so the row belongs to this test.
			long def = BaseOp.GetTableId("CusDef") + 1000000;
			BaseOp.ExcStr("insert into CusDef (id, Stype) values (@id, @t)", "@id", def, "@t", "H5" + def);
			FrmCustomNew f = Open(Seed(Unique()));
			Ui.Press(f, "Btn_Default");
			Form d = Application.OpenForms.OfType<FrmDefaultData>().Single();
			DataGridView grid = Get<DataGridView>(d, "MainList");
			d.ActiveControl = grid;
			// CurrentCell must be a visible cell, so the seeded row's first visible cell is
			// chosen, which makes that row the one edited.
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["id"].ToString() == def.ToString()).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Type(d, "MarkNo", "N/M");
			d.ActiveControl = Find(d, "GoodsAttr");    // its list is the goods attributes
			Assert.Contains(((MyControls.MyComBox)Find(d, "GoodsAttr")).Dt.Rows.Cast<DataRow>(), r => r["code"].ToString() == "19");
			Func<string> seen = Ui.Ok(true);
			// Btn_Ok asks for confirmation; once that is answered, MarkNo is saved on the seeded
			// CusDef row.
			Ui.Press(d, "Btn_Ok");
			seen();
			Assert.Equal("N/M", BaseOp.GetValue("select MarkNo from CusDef where id = @id", "@id", def));
			d.Close();
			f.Close();
		}

		/// <summary>
		/// A document code outside those named in the refusal stops Btn_Yuancd before any FrmChandz
		/// opens.
		/// </summary>
		[Fact]
		public void YuancdRefusesAnotherDocumentCode()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_bill (no, declare_id, assistbillcode) values (@no, @id, 'Y')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Ok();
			Ui.Press(f, "Btn_Yuancd");
			Assert.Contains("CYD，DIM，DOC", seen());
			Assert.Empty(Application.OpenForms.OfType<FrmChandz>());
			f.Close();
		}

		/// <summary>
		/// A billreport row is titled with the unique number and reloaded into
		/// GlobaVariable.Var.BillReport before the editor opens. It becomes a Btn_Print item whose
		/// report data carries this bill's customsno in the "报关" table.
		/// </summary>
		[Fact]
		public void PrintMenuShowsTheReport()
		{
			string no = Unique();
			long id = Seed(no);
			BaseOp.ExcStr("insert into billreport (billtype, sortno, report_id, title, report_fast, declare_remark, printpage) values ('I', 1, 951, @t, 'Customs.frx', 'customs', 1)", "@t", no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			FrmCustomNew f = Open(id);
			Get<ToolStripDropDownButton>(f, "Btn_Print").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == no).PerformClick();
			// Pending messages are processed before the report form is looked up in OpenForms.
			Application.DoEvents();
			FrmRptPrint report = Application.OpenForms.OfType<FrmRptPrint>().Last();
			Assert.Equal(no, Get<DataSet>(report, "ReportData").Tables["报关"].Rows[0]["customsno"]);
			report.Close();
			f.Close();
		}

		[Fact]
		public void PromiseItemsWriteTheHead()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			// Txt0 and Txt1 get "C:已批" and "E:已报文", and after the save the head's PromiseItmes
			// holds "212".
			Func<string> seen = Ui.Answer(d => { Find(d, "Txt0").Text = "C:已批"; Find(d, "Txt1").Text = "E:已报文"; Ui.Press(d, "Btn_Ok"); });
			Ui.Press(f, "Btn_PromiseItmes");
			seen();
			Save(f);
			Assert.Equal("212", BaseOp.GetValue("select PromiseItmes from customs where customsid = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A file stored under the folder "DecMarkLob/" + the bill id must be listed by the
		/// mark-picture dialog.
		/// </summary>
		[Fact]
		public void MarkPicturesListTheDeclarationsFiles()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into serverfile (folder, filename, content, uptime) values (@f, 'mark.png', 'x', now())", "@f", "DecMarkLob/" + id);
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_UpMarkNoPic");
			Form d = Application.OpenForms.OfType<FrmDecMarkLob>().Single();
			Assert.Equal("mark.png", Get<DataGridView>(d, "FileList").Rows[0].Cells["filename"].Value);
			d.Close();
			f.Close();
		}

		[Fact]
		public void PasteAddsContainersAndDocuments()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			// Clipboard access needs an STA thread. Each line of the text becomes one container
			// through Btn_CopyTruckno and one document number through Btn_CopyBill, kept in order.
			Clipboard.SetText("TGHU0000001\r\nTGHU0000002");
			Ui.Press(f, "Btn_CopyTruckno");
			Ui.Press(f, "Btn_CopyBill");
			Save(f);
			Assert.Equal("TGHU0000001,TGHU0000002", BaseOp.GetValue("select group_concat(truckno order by sortno) from customs_truck where declare_id = @id", "@id", id));
			Assert.Equal("TGHU0000001,TGHU0000002", BaseOp.GetValue("select group_concat(billno order by no) from customs_bill where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Ticking a library product in the selection dialog adds a goods line carrying its code
		/// and name.
		/// </summary>
		[Fact]
		public void SelectPdFillsTheLineFromTheLibrary()
		{
			long id = Seed(Unique());
			string code = "H5" + id;
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, goodscode, gname, unit) values ('', @c, '显示器', '台')", "@c", code);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d =>
			{
				DataGridView grid = Get<DataGridView>(d, "GridList");
				grid.EndEdit();
				grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["goodscode"].ToString() == code).Cells["selec"].Value = true;
				Ui.Press(d, "Btn_Ok");
			});
			Ui.Press(f, "Btn_SelectPd");
			seen();
			Save(f);
			Assert.Equal(code + "|显示器", BaseOp.GetValue("select concat(goodsno, '|', goodsname) from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Btn_CodeInsert and Btn_TruckInser put the new row before the existing one. The new
		/// document is grid row 0, and the new container is saved ahead of CSQU3054383 by sortno.
		/// </summary>
		[Fact]
		public void InsertPutsDocumentAndContainerFirst()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_bill (no, declare_id, assistbillcode) values (@no, @id, 'Y')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			BaseOp.ExcStr("insert into customs_truck (no, declare_id, truckno, sortno) values (@no, @id, 'CSQU3054383', 1)", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_CodeInsert");
			Get<DataGridView>(f, "AssistbillList").CurrentRow.Cells["assistbillcode"].Value = "a";
			Ui.Press(f, "Btn_TruckInser");
			Type(f, "Txttruckno", "TGHU1234567");
			Assert.Equal("a", Get<DataGridView>(f, "AssistbillList").Rows[0].Cells["assistbillcode"].Value);
			Save(f);
			Assert.Equal("a,Y", BaseOp.GetValue("select group_concat(assistbillcode order by assistbillcode) from customs_bill where declare_id = @id", "@id", id));
			Assert.Equal("TGHU1234567,CSQU3054383", BaseOp.GetValue("select group_concat(truckno order by sortno) from customs_truck where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Btn_DownRow and Btn_UpRow move the current line, which goodname shows. Moving down to 键盘
		/// and then pressing Btn_MoveUp saves 键盘 before 电脑.
		/// </summary>
		[Fact]
		public void MoveUpAndNextPreviousLine()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			Line(id, 2, "8471607100", "键盘");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_DownRow");
			Assert.Equal("键盘", Find(f, "goodname").Text);
			Ui.Press(f, "Btn_UpRow");
			Assert.Equal("电脑", Find(f, "goodname").Text);
			Ui.Press(f, "Btn_DownRow");
			Ui.Press(f, "Btn_MoveUp");
			Save(f);
			DataTable rows = BaseOp.GetDt("select goodsname from customs_detail where declare_id = @id order by sortno", "@id", id);
			Assert.Equal(new[] { "键盘", "电脑" }, rows.Rows.Cast<DataRow>().Select(r => r["goodsname"].ToString()).ToArray());
			f.Close();
		}

		/// <summary>
		/// Each date button opens a calendar, and the picked day is written to its field. One save
		/// then stores all four dates.
		/// </summary>
		[Fact]
		public void DateButtonsPutThePickedDay()
		{
			long id = Seed(Unique());
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_JyMian");     // the inspection panel holds the dispatch date
			foreach (string[] date in new[] { new[] { "Btn_exportdate", "exportdate", "2026-03-01" }, new[] { "Btn_declarationdate", "declarationdate", "2026-03-02" },
				new[] { "Btn_subscribedate", "subscribedate", "2026-03-03" }, new[] { "btn_DespDate", "DespDate", "2026-03-04" } })
			{
				Ui.Press(f, date[0]);
				// Single requires exactly one MonthCalendar across all open forms, the one the
				// button just opened.
				MonthCalendar calendar = Application.OpenForms.Cast<Form>().SelectMany(p => p.Controls.OfType<MonthCalendar>()).Single();
				calendar.SetDate(DateTime.Parse(date[2]));
				// SetDate only moves the selection, so OnDateSelected is invoked to raise
				// DateSelected as a user's click would.
				typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd) });
				Application.DoEvents();
				Assert.Equal(date[2], Find(f, date[1]).Text);
			}
			Save(f);
			// The DespDate field is saved to the desp_date column.
			Assert.Equal("2026-03-01|2026-03-02|2026-03-03|2026-03-04", BaseOp.GetValue("select concat(exportdate, '|', declarationdate, '|', subscribedate, '|', desp_date) from customs where customsid = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Double-clicking spec opens the declare-key dialog, whose two values are joined into
		/// "ACME|X1". Double-clicking CiqName opens the CIQ list, whose only code gives ciq_code
		/// 999 and its name.
		/// </summary>
		[Fact]
		public void SpecAndCiqDoubleClicksPickTheirValues()
		{
			long id = Seed(Unique());
			// The code stays at most ten characters, e.g. id 4500012345 gives "H5" + "12345".
			string code = "H5" + (id % 100000000);
			Line(id, 1, code, "电脑");
			BaseOp.ExcStr("insert into customs_declarekey (hscode, sortno, keyname) values (@c, 1, '品牌'), (@c, 2, '型号')", "@c", code);
			BaseOp.ExcStr("insert into ciqcode (HSCODE, CIQCODE, CIQNAME_C) values (@c, '999', '其他电脑')", "@c", code);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d =>
			{
				DataGridView keys = Get<DataGridView>(d, "KeyList");
				keys.Rows[0].Cells["keyvalue"].Value = "ACME";
				keys.Rows[1].Cells["keyvalue"].Value = "X1";
				Ui.Press(d, "Btn_Ok");
			});
			DoubleClick(Find(f, "spec"));
			seen();
			seen = Ui.Answer(d => DoubleClick(Find(d, "CiqList")));     // picks the current (only) code
			DoubleClick(Find(f, "CiqName"));
			seen();
			Save(f);
			Assert.Equal("ACME|X1#999#其他电脑", BaseOp.GetValue("select concat(spec, '#', ciq_code, '#', ciq_name) from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// The inspection detail panel is shown, a catalogue code is ticked, and an English name is
		/// given to the goods line. The head then saves the code, its catalogue name and
		/// "电脑:COMPUTER".
		/// </summary>
		[Fact]
		public void InspectionPanelAndEnglishNamesFillTheHead()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			string code = "H5" + id;
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, goodscode, gname, unit) values ('', @c, '显示器', '台')", "@c", code);
			// gname takes the goods name, so 电脑 is the name that pairs with the English name in
			// pdename.
			BaseOp.ExcStr("update customs_detail set gname = goodsname where declare_id = @id", "@id", id);
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_JyDetail");
			Assert.True(Find(f, "Panel_JyDetail").Visible);
			Ui.Press(f, "Btn_docReq");
			Form spec = Application.OpenForms.OfType<FrmCheckSpec>().Single();
			DataGridView grid = Get<DataGridView>(spec, "dgvlist");
			grid.EndEdit();
			grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["syscodeno"].ToString() == code).Cells["selec"].Value = 1;
			Func<string> seen = Ui.Answer(d =>
			{
				DataGridView names = Get<DataGridView>(d, "CheckList");
				names.EndEdit();
				names.Rows[0].Cells["Dgvgoodname_en"].Value = "COMPUTER";
				Ui.Press(d, "Btn_Ok");
			});
			Ui.Press(spec, "Btn_goodsTarget");
			seen();
			Ui.Press(spec, "Btn_Ok");
			Save(f);
			Assert.Equal(code + "|显示器|电脑:COMPUTER", BaseOp.GetValue("select concat(goodscode, '|', gname, '|', pdename) from customs where customsid = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A pack type with codename otherdocpacktype, ticked in the package dialog, is saved as
		/// the head's otherpactype and otherpacname.
		/// </summary>
		[Fact]
		public void OtherPackWritesTheTickedTypes()
		{
			long id = Seed(Unique());
			string code = "H5" + (id % 100000000);
			BaseOp.ExcStr("insert into cus_systemtype (id, codename, syscodeno, syscodename, ischeck, isdisable) values (@id, 'otherdocpacktype', @c, '木箱', 0, 0)", "@id", id, "@c", code);
			FrmCustomNew f = Open(id);
			Func<string> seen = Ui.Answer(d =>
			{
				DataGridView grid = Get<DataGridView>(d, "dgvlist");
				grid.EndEdit();
				grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["syscodeno"].ToString() == code).Cells["selec"].Value = 1;
				Ui.Press(d, "Btn_Ok");
			});
			Ui.Press(f, "Btn_packageInfo");
			seen();
			Save(f);
			Assert.Equal(code + "|木箱", BaseOp.GetValue("select concat(otherpactype, '|', otherpacname) from customs where customsid = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// A syscode row flagged hs_quality_seal_feature is listed in the goods attribute dialog,
		/// and its tick is saved to the line as goodsattr and goodsattrshow.
		/// </summary>
		[Fact]
		public void GoodsAttributeTickWritesTheLine()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			string code = "H5" + (id % 100000000);
			BaseOp.ExcStr("insert into syscode (syscodeno, syscodename, flagno) values (@c, '保质期', 'hs_quality_seal_feature')", "@c", code);
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_showBussinessPosDiv");
			Form d = Application.OpenForms.OfType<FrmGoodShux>().Single();
			DataGridView grid = Get<DataGridView>(d, "dgvlist");
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["syscodeno"].ToString() == code);
			grid.EndEdit();
			row.Cells["selec"].Value = 1;           // the user's click on the tick box
			// Setting the value alone raises no click, so OnCellContentClick is invoked to run the
			// grid's handler for the tick.
			typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(row.Cells["selec"].ColumnIndex, row.Index) });
			Ui.Press(d, "Btn_Ok");
			Save(f);
			Assert.Equal(code + "|保质期", BaseOp.GetValue("select concat(goodsattr, '|', goodsattrshow) from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Spec fields typed in the dialog are joined with CRLF into the line's goodsspeclist,
		/// stuff first and then brand.
		/// </summary>
		[Fact]
		public void GoodsSpecFieldsBuildTheSpecList()
		{
			long id = Seed(Unique());
			Line(id, 1, "8471300000", "电脑");
			FrmCustomNew f = Open(id);
			Ui.Press(f, "Btn_goodsTarget");
			Form d = Application.OpenForms.OfType<FrmGoodSpecList>().Single();
			Type(d, "stuff", "铝合金");
			Type(d, "goodsbrand", "ACME");
			Ui.Press(d, "Btn_Ok");
			Save(f);
			Assert.Equal("铝合金\r\nACME", BaseOp.GetValue("select goodsspeclist from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		/// <summary>
		/// Checking Btn_Select sets SelectCol to 1 on every container row, and unchecking sets it
		/// back to 0.
		/// </summary>
		[Fact]
		public void SelectAllTicksEveryContainer()
		{
			long id = Seed(Unique());
			BaseOp.ExcStr("insert into customs_truck (no, declare_id, truckno) values (@no, @id, 'CSQU3054383')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			BaseOp.ExcStr("insert into customs_truck (no, declare_id, truckno) values (@no, @id, 'TGHU1234567')", "@no", BaseOp.GetTableId("declare_id"), "@id", id);
			FrmCustomNew f = Open(id);
			Get<CheckBox>(f, "Btn_Select").Checked = true;
			Assert.Equal("1|1", string.Join("|", Get<DataSet>(f, "MySet").Tables[2].Rows.Cast<DataRow>().Select(r => r["SelectCol"])));
			Get<CheckBox>(f, "Btn_Select").Checked = false;
			Assert.Equal("0|0", string.Join("|", Get<DataSet>(f, "MySet").Tables[2].Rows.Cast<DataRow>().Select(r => r["SelectCol"])));
			f.Close();
		}

		/// <summary>
		/// Each change of the history box is written to the ini under Customs/ShowHistoryList. The
		/// test ends by restoring the value it read at the start.
		/// </summary>
		[Fact]
		public void HistoryChoiceIsKeptInTheIni()
		{
			string before = BaseOp.ReadIniData("Customs", "ShowHistoryList", "0");
			FrmCustomNew f = Open(Seed(Unique()));
			CheckBox history = Get<CheckBox>(f, "Cks_History");
			history.Checked = !history.Checked;
			Assert.Equal(history.Checked ? "1" : "0", BaseOp.ReadIniData("Customs", "ShowHistoryList", "0"));
			history.Checked = before == "1";
			Assert.Equal(before, BaseOp.ReadIniData("Customs", "ShowHistoryList", "0"));
			f.Close();
		}

		/// <summary>
		/// The electronic-document dialog lists the seeded row by its code name. Deleting it and
		/// then saving leaves no EdocRelationDetail row for the bill.
		/// </summary>
		[Fact]
		public void EdocListDeletesAndSaves()
		{
			long id = Seed(Unique());
			string edoc = "H5" + id;
			BaseOp.ExcStr("insert into EdocRelationDetail (EdocID, Customsid, EdocCode, EdocCodeName, EdocCopId) values (@e, @id, '000', '发票', 'inv.pdf')", "@e", edoc, "@id", id);
			FrmCustomNew f = Open(id);
			Get<ToolStripButton>(f, "Btn_Topdf").PerformClick();
			Application.DoEvents();
			Form d = Application.OpenForms.OfType<FrmEdocRealation>().Single();
			Assert.Equal("发票", Get<DataGridView>(d, "MainList").Rows[0].Cells["DgvEdocCodeName"].Value);
			Func<string> seen = Ui.Ok(true);
			Ui.Press(d, "Btn_TruckDel");
			Ui.Press(d, "Btn_Save");
			seen();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from EdocRelationDetail where Customsid = @id", "@id", id));
			d.Close();
			f.Close();
		}

		/// <summary>A goods line; its no is far above the editor's own numbering (emsno) and other tests' seeds.</summary>
		private static void Line(long id, int sortno, string code, string name)
		{
			BaseOp.ExcStr("insert into customs_detail (no, declare_id, sortno, goodsno, goodsname) values (@no, @id, @s, @c, @n)", "@no", BaseOp.GetTableId("emsno"), "@id", id, "@s", sortno, "@c", code, "@n", name);
		}

		/// <summary>The editor as the list opens a declaration.</summary>
		private static FrmCustomNew Open(long id)
		{
			// The null is cast to DataTable to choose that constructor overload, and DoEvents
			// processes pending messages before the test touches the form.
			FrmCustomNew f = new FrmCustomNew(id, (DataTable)null, false);
			f.Show();
			Application.DoEvents();
			return f;
		}

		private static void Save(FrmCustomNew f)
		{
			// After Btn_OnlySave, DoEvents processes pending messages before the test reads the
			// database.
			Get<ToolStripButton>(f, "Btn_OnlySave").PerformClick();
			Application.DoEvents();
		}

		private static void DoubleClick(Control c)
		{
			// OnDoubleClick is protected, so it is called by reflection; it raises the control's
			// DoubleClick event as a user's double-click would.
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
		}

		private static Control Find(Form f, string name)
		{
			// Controls.Find searches nested containers by Name, and when nothing matches, the
			// form's field of that name is used.
			return f.Controls.Find(name, true).FirstOrDefault() ?? Get<Control>(f, name);
		}

		private static T Get<T>(Form f, string name)
		{
			// Reads an instance field of the form's runtime type, public or not. A name with no
			// such field makes GetField return null and the call throw, and private fields
			// declared on a base class are not found.
			return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
		}
	}
}
