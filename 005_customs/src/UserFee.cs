/*
 * Forwards each button click to a shared BaseOp delegate: Btn_YC goes to ButtonItem_Open, every
 * other button to ButtonItem_Click.
 */
using System;
using System.Windows.Forms;

namespace customs
{
	public partial class UserFee : System.Windows.Forms.UserControl
	{
		public UserFee()
		{
			InitializeComponent();
		}

		private void UserFee_Load(object sender, EventArgs e)
		{
		}

		private void ButtonItem_Click(object sender, EventArgs e)
		{
			// BaseOp.ButtonItem_Click must be assigned before any click, since Invoke on a null
			// delegate throws.
			BaseOp.ButtonItem_Click.Invoke(sender, e);
		}

		private void Btn_YC_Click(object sender, EventArgs e)
		{
			BaseOp.ButtonItem_Open.Invoke(sender, e);
		}
	}
}
