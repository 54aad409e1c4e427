// Stand-in for DevComponents DotNetBar (the ComboItem of its combo boxes), which no package registry
// serves. An item that a combo box lists by its Text (DisplayMember "Text", or ToString).
namespace DevComponents.Editors
{
    public class ComboItem
    {
        private string text = "";
        public string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
