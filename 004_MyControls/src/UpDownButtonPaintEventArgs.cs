using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 绘制微调按钮箭头时的参数：画布、按钮区域，以及鼠标是否在上面、是否按下、是否在“上”按钮上。
    /// </summary>
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        private readonly bool mouseOver;
        private readonly bool mousePress;
        private readonly bool mouseInUpButton;

        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect, bool mouseOver, bool mousePress, bool mouseInUpButton)
            : base(graphics, clipRect)
        {
            this.mouseOver = mouseOver;
            this.mousePress = mousePress;
            this.mouseInUpButton = mouseInUpButton;
        }

        public bool MouseOver
        {
            get { return mouseOver; }
        }

        public bool MousePress
        {
            get { return mousePress; }
        }

        public bool MouseInUpButton
        {
            get { return mouseInUpButton; }
        }
    }
}
