namespace customs
{
	/// <summary>
	/// The button sets of BaseOp.Msg by their names (its style numbers).
	/// </summary>
	public static class MsgButtons
	{
		/// <summary>Yes and No.</summary>
		public const int YesNo = 2;
	}
}
