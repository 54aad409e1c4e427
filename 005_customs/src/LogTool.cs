using System;
using System.IO;
using System.Windows.Forms;

namespace customs_bll
{
	/// <summary>
	/// The program's error log: a text file a day in the log folder beside the program.
	/// </summary>
	public static class LogTool
	{
		public static void WriteEduAppLog(string message, string stackTrace)
		{
			string dir = Path.Combine(Application.StartupPath, "log");
			Directory.CreateDirectory(dir);
			File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine + stackTrace + Environment.NewLine);
		}
	}
}
