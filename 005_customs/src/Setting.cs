namespace customs
{
	/// <summary>
	/// The sections of the user's settings file (BaseOp.ReadIniData / WriteIniData).
	/// </summary>
	public static class Setting
	{
		/// <summary>The section of the user's own choices (e.g. History: list history goods).</summary>
		public static string StaffsetPath = "Staffset";
	}
}
