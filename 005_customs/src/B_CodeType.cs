namespace customs
{
	/// <summary>
	/// Code types (codecollect.codetype) of the selectors of the declaration's dialogs (FrmYouHui), read through BaseOp.CodeView.
	/// </summary>
	public static class B_CodeType
	{
		/// <summary>自贸协定证明类型</summary>
		public const string FTAZMLX = "自贸协定证明类型";
		/// <summary>原产国（地区）</summary>
		public const string CountryCode = "世界国家(地区)代码表";
	}
}
