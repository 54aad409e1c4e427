using System;
using System.Drawing;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// The progress bar window of the long jobs (audit of the ticked rows, PDF export): Progressbar(max, true) shows it with
	/// max steps, Position(i) moves it to step i, Progressbar(0, false) closes it.
	/// </summary>
	public static class MyProgress
	{
		private static Form Window;
		private static ProgressBar Bar;

		public static void Progressbar(int max, bool show)
		{
			if (!show)
			{
				if (Window != null)
				{
					Window.Close();
					Window.Dispose();
				}
				Window = null;
				Bar = null;
				return;
			}
			if (Window == null)
			{
				Bar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0 };
				Window = new Form
				{
					Text = "正在处理，请稍候...",
					FormBorderStyle = FormBorderStyle.FixedToolWindow,
					ControlBox = false,
					ShowInTaskbar = false,
					TopMost = true,
					StartPosition = FormStartPosition.CenterScreen,
					ClientSize = new Size(320, 26)
				};
				Window.Controls.Add(Bar);
				Window.Show();
			}
			Bar.Maximum = Math.Max(max, 1);
			Bar.Value = 0;
			Window.Refresh();
		}

		public static void Position(int i)
		{
			if (Bar == null)
				return;
			Bar.Value = Math.Max(Bar.Minimum, Math.Min(i, Bar.Maximum));
			Window.Refresh();
		}
	}
}
