/*
 * Enumerations for text drawing styles, control interaction states and gradient fill directions.
 */
namespace MyControls
{
	public enum ArtTextStyle
	{
		None,
		Border,
		Relievo,
		Forme
	}

	/// <summary>
	/// Internal, so visible only within this assembly.
	/// </summary>
	internal enum ControlState
	{
		Normal,
		Hover,
		Pressed,
		Focused
	}

	public enum GradientMode
	{
		Vertical,
		VerticalCenter,
		Horizontal,
		HorizontalCenter,
		Diagonal
	}
}
