namespace customs
{
	/// <summary>
	/// The program's fixed message texts.
	/// </summary>
	public static class MessageDefine
	{
		/// <summary>A job on the ticked rows of a list found none ticked.</summary>
		public const string MsgTypeWarn = "请您至少选择一条记录后,重新操作！";
	}
}
