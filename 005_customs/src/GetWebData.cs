using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The goods data of the platform (ERP) for a goods number that the local goods lack: webgoods, looked up by its code.
	/// </summary>
	public class GetWebData
	{
		/// <summary>The platform's rows of this goods number; null where the platform has none.</summary>
		public DataTable DataContent(string code)
		{
			DataTable table = BaseOp.GetDt("select * from webgoods where code = @c", "@c", code ?? "");
			return table.Rows.Count == 0 ? null : table;
		}
	}
}
