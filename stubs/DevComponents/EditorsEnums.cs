// Stand-in for DevComponents DotNetBar (the enums of its date editor), which no package registry
// serves. Only the members that the program's designer code names.
namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat
    {
        Long
    }

    public enum eInputFieldNavigation
    {
        Arrow,
        Arrows
    }
}
