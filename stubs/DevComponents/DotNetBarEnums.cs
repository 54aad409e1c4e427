// Stand-in for DevComponents DotNetBar (its style and key enums), which no package registry serves.
// Only the members that the program's designer code names.
namespace DevComponents.DotNetBar
{
    public enum eWatermarkBehavior
    {
        HideNonEmpty
    }

    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        PanelBackground,
        PanelBackground2
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eShortcut
    {
        AltDown
    }
}
