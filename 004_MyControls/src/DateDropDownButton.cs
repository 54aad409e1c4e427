/*
 * Stores the drop-down button settings of one MyDateTimePaicker and keeps a reference to it, so
 * changing Visible calls the owner's ApplyDropDownButton at once.
 */
using System.ComponentModel;
using DevComponents.DotNetBar;

namespace MyControls
{
    /// <summary>
    /// MyDateTimePaicker 的下拉按钮设置：Visible 为假时不弹月历（改为上下微调），Shortcut 为打开月历的快捷键。
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DateDropDownButton
    {
        private readonly MyDateTimePaicker owner;
        private bool visible = true;

        internal DateDropDownButton(MyDateTimePaicker owner)
        {
            this.owner = owner;
        }

        public bool Visible
        {
            get { return visible; }
            // The owner is notified after the field is written, so ApplyDropDownButton already
            // reads the new value.
            set { visible = value; owner.ApplyDropDownButton(); }
        }

        /// <summary>
        /// Only stored here; nothing in this class acts on the shortcut.
        /// </summary>
        public eShortcut Shortcut { get; set; }
    }
}
