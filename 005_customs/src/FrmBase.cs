using System.Drawing;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// The base form of the program's screens.
	/// </summary>
	public class FrmBase : Form
	{
		/// <summary>The kind of bill the screen works on.</summary>
		public string Billtype { get; set; }

		/// <summary>Fits a form that is larger than the screen into the screen's working area, scrolling its content.</summary>
		public void SetAutoSize(Form form)
		{
			Rectangle area = Screen.GetWorkingArea(form);
			if (form.Width > area.Width || form.Height > area.Height)
			{
				form.AutoScroll = true;
				form.Size = new Size(System.Math.Min(form.Width, area.Width), System.Math.Min(form.Height, area.Height));
			}
		}
	}
}
