namespace customs
{
	/// <summary>
	/// SQL of the screens, as constants.
	/// </summary>
	public static class Sqlhelp
	{
		/// <summary>acctbank's columns and no row: the head of a new bank account (FrmBankEdit).</summary>
		public const string GetSqlBankEmptyHead = "select * from acctbank where 1=2";

		/// <summary>One bank account; the caller appends its id.</summary>
		public const string GetSqlBankHead = "select * from acctbank where id = ";

		/// <summary>How many bank accounts have an account number; the caller appends the number and its closing quote.</summary>
		public const string GetSqlBankCount = "select count(*) from acctbank where accountno = '";
	}
}
