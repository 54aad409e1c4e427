namespace GlobaVariable.GlobaInterface
{
	/// <summary>
	/// Named codes of the template columns: RuleColumn is the code (R_Code) of an export column whose default value is
	/// one of the export rules (af_ex_rule) rather than a code of the code table.
	/// </summary>
	public static class TableColumn
	{
		public const string RuleColumn = "导出规则";
	}
}
