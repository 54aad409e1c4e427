using System.Data;

namespace GlobaVariable
{
	/// <summary>
	/// Shared code lists loaded once: GS_CD_FIELDS holds the field codes of a template's header (row 0) and body (row 1),
	/// codetype GS_CD_FIELDS of the code table.
	/// </summary>
	public static class Global
	{
		public static DataTable GS_CD_FIELDS = customs.BaseOp.GetDt("select code, name from codecollect where codetype = 'GS_CD_FIELDS' order by code");
	}
}
