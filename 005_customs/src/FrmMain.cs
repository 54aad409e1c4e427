/*
 * Builds the main window from one static table that maps each screen code to a menu title and a
 * delegate that builds the form, with one menu item per entry and the UserFee work panel filling
 * the rest. Menu clicks and the handlers handed to BaseOp all go through ButtonItem_Click to Open,
 * which looks up the sender's Tag. So a code opens a screen only if it is a key of that table.
 * Open builds, tags and shows the form; it reports an unknown code or a failing constructor in a
 * message box and returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// The main window: one menu item per top-level screen, and the work panel UserFee.
	/// </summary>
	public class FrmMain : Form
	{
		/// <summary>The one table of screen codes: its menu and the work panel's buttons (by Tag) open them.</summary>
		public static readonly Dictionary<string, KeyValuePair<string, Func<Form>>> Screens = new Dictionary<string, KeyValuePair<string, Func<Form>>>
		{
			{ "FrmCustomsList", Screen("报关单作业列表", () => new customsmanage.FrmCustomsList()) },
			{ "FrmCheckApprove", Screen("FrmCheckApprove", () => new customsmanage.FrmCheckApprove(false)) },
			{ "FrmHzCustoms", Screen("报关合同", () => new customsmanage.FrmHzCustoms()) },
			{ "FrmAppChangeBillList", Screen("补充通关单", () => new customsmanage.FrmAppChangeBillList()) },
			{ "FrmAccreditationList", Screen("委托报关列表", () => new customsmanage.FrmAccreditationList()) },
			{ "FrmAgentList", Screen("代理报关单", () => new customsmanage.FrmAgentList()) },
			{ "FrmCarryList", Screen("报关列表", () => new customsmanage.FrmCarryList()) },
			{ "FrmTruckList", Screen("Truck List", () => new customsmanage.FrmTruckList()) },
			{ "FrmRoadBillList", Screen("陆地路单列表", () => new customsmanage.FrmRoadBillList()) },
			{ "FrmRoadDefault", Screen("FrmRoadDefault", () => new customsmanage.FrmRoadDefault()) },
			{ "FrmWmsList", Screen("仓储管理", () => new customsmanage.FrmWmsList()) },
			{ "FrmSeaExitList", Screen("海运出口", () => new customsmanage.FrmSeaExitList()) },
			{ "FrmAirExitList", Screen("空运出口", () => new customsmanage.FrmAirExitList()) },
			{ "FrmAirCheckList", Screen("空运报检", () => new customsmanage.FrmAirCheckList()) },
			{ "FrmJzxList", Screen("核注清单处理", () => new customsmanage.FrmJzxList()) },
			{ "FrmInCustomsXmlList", Screen("报关单报文收发", () => new customsmanage.FrmInCustomsXmlList()) },
			{ "FrmDownDataFromSingleWindow", Screen("从单一窗口下载数据", () => new customsmanage.FrmDownDataFromSingleWindow(new System.Data.DataTable(), "I")) },
			{ "FrmDownSetUp", Screen("参数设置", () => new customsmanage.FrmDownSetUp()) },
			{ "FrmCustomsDetailQry", Screen("FrmCustomsDetailQry", () => new customsmanage.FrmCustomsDetailQry()) },
			{ "FrmChecCustomQry", Screen("自定义查询", () => new customsmanage.FrmChecCustomQry("E")) },
			{ "FrmDefaultCheckData", Screen("默认参数设置", () => new customsmanage.FrmDefaultCheckData()) },
			{ "FrmSetCustomStstus", Screen("客户设置", () => new customsmanage.FrmSetCustomStstus("企业性质")) },
			{ "FrmMergeDate", Screen("FrmMergeDate", () => new customsmanage.FrmMergeDate()) },
			{ "FrmChartShow", Screen("FrmChartShow", () => new customsmanage.FrmChartShow()) },
			{ "FrmImportList", Screen("报关单模版", () => new setsystem.FrmImportList()) },
			{ "FrmExportList", Screen("导出规则列表", () => new setsystem.FrmExportList()) },
			{ "FrmSetAudit", Screen("审核配置", () => new setsystem.FrmSetAudit()) },
			{ "FrmSysArg", Screen("系统参数", () => new setsystem.FrmSysArg()) },
			{ "FrmAamT", Screen("FrmAamT", () => new feemanage.FrmAamT()) },
			{ "FrmBankEdit", Screen("编辑开户行", () => new feemanage.FrmBankEdit((System.Data.DataTable)null)) },
		};

		/// <summary>
		/// Pairs a menu title with the delegate that makes its screen; the delegate runs only
		/// inside Open, so every Open builds a new form instance.
		/// </summary>
		private static KeyValuePair<string, Func<Form>> Screen(string title, Func<Form> open)
		{
			return new KeyValuePair<string, Func<Form>>(title, open);
		}

		public readonly MenuStrip ScreenMenu = new MenuStrip();
		public readonly UserFee WorkPanel = new UserFee();

		public FrmMain()
		{
			Text = "报关管理系统 - " + GlobaVariable.Var.Username;
			Size = new System.Drawing.Size(1280, 800);
			WindowState = FormWindowState.Maximized;
			ScreenMenu.LayoutStyle = ToolStripLayoutStyle.Flow;    // Mono's MenuStrip does not overflow: its rows hold every item
			foreach (KeyValuePair<string, KeyValuePair<string, Func<Form>>> screen in Screens)
				ScreenMenu.Items.Add(new ToolStripMenuItem(screen.Value.Key, null, ButtonItem_Click) { Tag = screen.Key, Name = screen.Key });
			WorkPanel.Dock = DockStyle.Fill;
			// The panel is added before the menu because WinForms docks controls in reverse
			// z-order: the menu, added last, takes its top strip first and the Fill panel gets the
			// rest. In the other order the panel would lie under the menu.
			Controls.Add(WorkPanel);
			Controls.Add(ScreenMenu);
			MainMenuStrip = ScreenMenu;
			// Both BaseOp hooks point at the same handler, so screens that raise them open their
			// targets through this table by the sender's Tag.
			BaseOp.ButtonItem_Click = ButtonItem_Click;
			BaseOp.ButtonItem_Open = ButtonItem_Click;
		}

		private void ButtonItem_Click(object sender, EventArgs e)
		{
			// ToolStripItem does not derive from Control, so the Tag is read through whichever of
			// the two types the sender is.
			object tag = sender is ToolStripItem ? ((ToolStripItem)sender).Tag : ((Control)sender).Tag;
			// Convert.ToString turns a null Tag into an empty string, which matches no key, so
			// Open shows its no-such-function message.
			Open(Convert.ToString(tag));
		}

		/// <summary>Opens the screen of this code, its Tag set to the code; null where this program has no such screen.</summary>
		public static Form Open(string code)
		{
			KeyValuePair<string, Func<Form>> screen;
			// Keys are matched exactly and case-sensitively by the dictionary's default comparer.
			if (!Screens.TryGetValue(code, out screen))
			{
				MessageBox.Show("本程序没有此功能：" + code, "提示");
				return null;
			}
			try
			{
				Form form = screen.Value();
				// The Tag is set before Show, so the form's Load handlers can already read their
				// screen code.
				form.Tag = code;
				form.Show();
				return form;
			}
			catch (Exception ex)
			{
				// The title comes from the table, so a failing constructor or Show is reported
				// with the screen's menu text rather than its code.
				MessageBox.Show(screen.Key + "：" + ex.Message, "错误");
				return null;
			}
		}
	}
}
