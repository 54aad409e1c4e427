using System;
using System.Drawing;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// The wait notice that a list screen shows while its BackgroundWorker loads: the screen creates it,
	/// sets Owner, shows it, and closes it when the worker completes.
	/// </summary>
	public class FrmMessage : Form
	{
		private Label LblMessage;

		public FrmMessage()
		{
			LblMessage = new Label();
			LblMessage.Dock = DockStyle.Fill;
			LblMessage.TextAlign = ContentAlignment.MiddleCenter;
			LblMessage.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
			LblMessage.Text = "正在加载数据，请稍候...";
			Controls.Add(LblMessage);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(260, 70);
			Text = "提示";
		}

		/// <summary>Stands in the middle of the form it waits for (the owner, or the active form when the owner is set after Show).</summary>
		protected override void OnLoad(EventArgs e)
		{
			Form parent = Owner ?? Form.ActiveForm;
			if (parent != null && parent != this)
				Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
			base.OnLoad(e);
		}
	}
}
