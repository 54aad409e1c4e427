using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 面板；ShowBorder 为真时在四周画一道主题色边框。
    /// </summary>
    public class MyPanel : Panel
    {
        private static readonly Color FrameColor = Color.FromArgb(119, 162, 199);
        private bool showBorder;

        public MyPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Description("是否显示边框"), DefaultValue(false), Category("外观")]
        public bool ShowBorder
        {
            get { return showBorder; }
            set { showBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showBorder) return;
            using (Pen pen = new Pen(FrameColor))
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
