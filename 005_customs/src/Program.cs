using System;
using System.Windows.Forms;

namespace customs
{
	internal static class Program
	{
		/// <summary>
		/// Reads the user from App.config (GlobaVariable.Var), connects to the database and runs the main window;
		/// an error out of a screen's handler is shown (BaseOp.Msg) and the program goes on.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (sender, e) => BaseOp.Msg(e.Exception.Message);
			try
			{
				BaseOp.GetServerDateTime();
			}
			catch (Exception ex)
			{
				MessageBox.Show("无法连接数据库：" + ex.Message, "错误");
				return;
			}
			Application.Run(new FrmMain());
		}
	}
}
