namespace customs
{
	/// <summary>
	/// The fixed texts and values of the declaration editor (FrmCustomNew).
	/// </summary>
	public static class StaticPhrase
	{
		/// <summary>Asks before a line is deleted.</summary>
		public const string DELETEFORM = "确定要删除当前记录吗？";
		/// <summary>Tells that a line must exist first.</summary>
		public const string ADDSPECIALDATAFIRST = "请先添加商品数据！";
		/// <summary>isInOut of an import declaration.</summary>
		public const string IE_I = "1";
		/// <summary>A set flag (the client's ifrdelivery, ifrelativetr).</summary>
		public const string ONE = "1";
	}
}
