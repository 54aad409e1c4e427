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

		// The frame parts that list screens place and fill (their content's group box, under the list's toolbar
		// as the lists place it, the title label and picture); made, and added to the form, only when a screen uses them.
		private GroupBox frameBox;
		private Label frameTitle;
		private PictureBox framePicture;

		protected GroupBox groupBox1
		{
			get { return frameBox ?? (frameBox = AddFrame(new GroupBox { Name = "groupBox1", Location = new Point(0, 23), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right })); }
		}

		protected Label lbl_Title
		{
			get { return frameTitle ?? (frameTitle = AddFrame(new Label { Name = "lbl_Title", AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left })); }
		}

		protected PictureBox PicTitle
		{
			get { return framePicture ?? (framePicture = AddFrame(new PictureBox { Name = "PicTitle", Visible = false })); }
		}

		private T AddFrame<T>(T part) where T : Control
		{
			Controls.Add(part);
			return part;
		}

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
