using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 标签；ShowBordColor 为真时在四周画一道主题色边框。
    /// </summary>
    public class MyLabel : Label
    {
        private static readonly Color FrameColor = Color.FromArgb(119, 162, 199);
        private bool showBordColor;

        [Description("是否显示彩色边框"), DefaultValue(false), Category("外观")]
        public bool ShowBordColor
        {
            get { return showBordColor; }
            set { showBordColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showBordColor) return;
            using (Pen pen = new Pen(FrameColor))
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
