using System.Data;

namespace customs
{
	/// <summary>
	/// The inspection (CIQ) codes of the goods codes: ciqcode, one row per CIQ code of an HS code.
	/// </summary>
	public static class CiqClass
	{
		/// <summary>The CIQ codes of a goods code (HSCODE): CIQCODE, CIQNAME_C, GOODSNAME_C.</summary>
		public static DataTable GetCiqNo2(string goodsno)
		{
			return BaseOp.GetDt("select HSCODE, CIQCODE, CIQNAME_C, GOODSNAME_C from ciqcode where HSCODE = @h order by CIQCODE", "@h", goodsno ?? "");
		}
	}
}
