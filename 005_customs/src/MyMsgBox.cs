namespace customs
{
	/// <summary>
	/// The buttons of a message asked through BaseOp.Msg(text, MyMsgBox.MyButtons).
	/// </summary>
	public static class MyMsgBox
	{
		public enum MyButtons
		{
			OK,
			YesNo,
			YesNoCancel
		}
	}
}
