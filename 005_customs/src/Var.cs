using System.Configuration;
using System.Data;

namespace GlobaVariable
{
	/// <summary>
	/// The signed-in user and the program's shared settings.
	/// </summary>
	public static class Var
	{
		public static string Username = ConfigurationManager.AppSettings["Username"];
		public static string Userid = ConfigurationManager.AppSettings["Userid"];
		public static string Orgid = ConfigurationManager.AppSettings["Orgid"];
		/// <summary>The code table: codetype, code, name, also as CodeValue and CodeName, and as EDOC_CODE and EDOC_NOTE (随附单证's types) (BaseOp.CodeView filters it).</summary>
		public static DataTable SysCodeTable = customs.BaseOp.GetDt("select *, code as CodeValue, name as CodeName, code as EDOC_CODE, name as EDOC_NOTE from codecollect");
		/// <summary>The fee items (feename), for the fee selectors.</summary>
		public static DataTable Feetable = customs.BaseOp.GetDt("select * from feecode");
		/// <summary>The currencies (Currency).</summary>
		public static DataTable Curtable = customs.BaseOp.GetDt("select * from currency");
		/// <summary>The reports of the screens' print menus (each screen filters it by its own columns).</summary>
		public static DataTable BillReport = customs.BaseOp.GetDt("select * from billreport");
		/// <summary>"1" where a wrong container number may not be kept (系统参数 ischecktruckno).</summary>
		public static string isCheckTruckno = customs.BaseOp.GetValue("select if(ischecktruckno, '1', '0') from j_pub_recept");
		/// <summary>The name under which the report's data is handed to the print preview.</summary>
		public static string RptDataName = "RptData";
		/// <summary>How many days back the query dialogs' date ranges start by default.</summary>
		public static int defaltDays = 30;
		/// <summary>The audit mode of the lists (App.config isSp): the value a list names for approval by the audit chain (Approval), else plain audit.</summary>
		public static string isSp = ConfigurationManager.AppSettings["isSp"] ?? "N";
		/// <summary>The server folder (CallService) of the Excel export templates.</summary>
		public static string AppPathService = "Templates";
		/// <summary>The two values of the lists' tick columns and audit modes: [0] "1" (ticked; isSp set to it: approval), [1] "0".</summary>
		public static readonly string[] IsSp = { "1", "0" };
		/// <summary>The lists' condition on the clients the user works for: this program keeps no clients per user, so every one.</summary>
		public static string CustomerNo_OP = "1=1";
		/// <summary>The fee columns whose sums a list shows (ShowSum); the lists put a first name of their own before it.</summary>
		public static string Sum_Col = ",ysamt,yfamt,lr";
		/// <summary>The operator: the signed-in user's name (V_UserInfo.username).</summary>
		public static string Operator = Username;
		/// <summary>The single window's session cookies ("name=value;..."), for its browser (FrmDownDataFromSingleWindow).</summary>
		public static string SingleCookieString = "";
		/// <summary>The web address of the server's seal folder (CallService's folder Seal; App.config SealUrl).</summary>
		public static string SealUrl = ConfigurationManager.AppSettings["SealUrl"] ?? "";
		/// <summary>The key column of the declaration lists (FrmCheckApprove's grid and table).</summary>
		public static string FieldID = "customsid";
		/// <summary>The column of the declaration lists that names a bill (the export file's name).</summary>
		public static string TitleName = "numerical_no";
		/// <summary>The Excel export menus of the lists (exportmenu): each list picks its items by its own columns.</summary>
		public static DataTable ExPort = customs.BaseOp.GetDt("select * from exportmenu");
	}
}
