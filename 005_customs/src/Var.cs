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
	}
}
