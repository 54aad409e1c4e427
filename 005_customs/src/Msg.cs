using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// The buttons of a question asked through BaseOp.Msg(text, buttons): Msg.Yes_No, Msg.Yes_No_Cancel.
	/// </summary>
	public static class Msg
	{
		public const MessageBoxButtons Yes_No = MessageBoxButtons.YesNo;
		public const MessageBoxButtons Yes_No_Cancel = MessageBoxButtons.YesNoCancel;
	}
}
