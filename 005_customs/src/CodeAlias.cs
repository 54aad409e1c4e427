namespace customs
{
	/// <summary>
	/// Names of the code types (codecollect.codetype) that the selectors read through BaseOp.CodeView.
	/// </summary>
	public static class CodeAlias
	{
		/// <summary>监管方式（贸易方式）</summary>
		public const string CustomsAlopoly_type = "监管方式代码表";
		/// <summary>国别（地区）</summary>
		public const string CustomsCountryCode_text = "世界国家(地区)代码表";
		/// <summary>币制</summary>
		public const string CustomsFirmCurrency = "货币代码";
	}
}
