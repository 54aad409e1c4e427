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
		/// <summary>The code table: codetype, code, name (BaseOp.CodeView filters it).</summary>
		public static DataTable SysCodeTable = customs.BaseOp.GetDt("select * from codecollect");
		/// <summary>The fee items (feename), for the fee selectors.</summary>
		public static DataTable Feetable = customs.BaseOp.GetDt("select * from feecode");
		/// <summary>The currencies (Currency).</summary>
		public static DataTable Curtable = customs.BaseOp.GetDt("select * from currency");
		/// <summary>The reports of the screens' print menus (each screen filters it by its own columns).</summary>
		public static DataTable BillReport = customs.BaseOp.GetDt("select * from billreport");
		/// <summary>The name under which the report's data is handed to the print preview.</summary>
		public static string RptDataName = "RptData";
		/// <summary>How many days back the query dialogs' date ranges start by default.</summary>
		public static int defaltDays = 30;
		/// <summary>The audit mode of the lists (App.config isSp): the value a list names for approval by the audit chain (Approval), else plain audit.</summary>
		public static string isSp = ConfigurationManager.AppSettings["isSp"] ?? "N";
		/// <summary>The server folder (CallService) of the Excel export templates.</summary>
		public static string AppPathService = "Templates";
	}
}
