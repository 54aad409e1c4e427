/*
 * A Panel that paints a rounded rectangle from the path returned by Shapes.Round. It fills the
 * path with Pathcolor and outlines it with Pencolor, skipping either one when it is Color.Empty.
 * Each property setter calls Invalidate, so changes show at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 圆角面板：以 Pathcolor 填充（Empty 则只留背景色）、以 Pencolor 描边，圆角半径 Radius。
    /// </summary>
    public class MyColorPanel : Panel
    {
        private Color pathcolor = Color.Empty;
        private Color pencolor = Color.DarkGray;
        private int radius = 1;

        public MyColorPanel()
        {
            // ResizeRedraw repaints the whole panel on resize, so the rounded outline is redrawn
            // to the new size; double buffering avoids flicker during that repaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Description("填充颜色，Empty 表示不填充"), Category("外观")]
        public Color Pathcolor
        {
            get { return pathcolor; }
            set { pathcolor = value; Invalidate(); }
        }

        [Description("边框颜色，Empty 表示不描边"), Category("外观")]
        public Color Pencolor
        {
            get { return pencolor; }
            set { pencolor = value; Invalidate(); }
        }

        [Description("圆角半径"), DefaultValue(1), Category("外观")]
        public int Radius
        {
            get { return radius; }
            // A negative radius is stored as 0.
            set { radius = Math.Max(0, value); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Subtracting 1 keeps the outline's right and bottom edges inside the client area; a
            // 100 by 50 panel gets a 99 by 49 rectangle.
            Rectangle rect = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            // A panel 1 pixel wide or high (or smaller) gives a zero-size rectangle and is not
            // drawn.
            if (rect.Width <= 0 || rect.Height <= 0) return;
            // Radius 0 or 1 is drawn without anti-aliasing so the straight edges stay sharp.
            e.Graphics.SmoothingMode = radius > 1 ? SmoothingMode.AntiAlias : SmoothingMode.None;
            using (GraphicsPath path = Shapes.Round(rect, radius))
            {
                if (!pathcolor.IsEmpty)
                    using (SolidBrush brush = new SolidBrush(pathcolor))
                        e.Graphics.FillPath(brush, path);
                if (!pencolor.IsEmpty)
                    using (Pen pen = new Pen(pencolor))
                        e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
