namespace customs
{
	/// <summary>
	/// The server's file folders (CallService.FileExists / Compress) by their use.
	/// </summary>
	public static class Customs2DclEmum
	{
		/// <summary>The folder of the Excel export templates.</summary>
		public const string 模板文件夹 = "Templates";
	}
}
