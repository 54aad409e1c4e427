/*
 * Handler signature for events that carry UpDownButtonPaintEventArgs.
 */
namespace MyControls
{
	public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
