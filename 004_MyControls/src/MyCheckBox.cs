/*
 * Draws its own check box over the standard painting. After base.OnPaint, it places a 13-pixel box
 * using CheckAlign, fills it, and outlines it. Then it draws nothing for Unchecked, a filled
 * square for Indeterminate, or a tick for Checked. The color is BaseColor when enabled and the
 * system gray-text color when disabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 复选框：勾选框的边框和勾以 BaseColor 绘制。
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        private const int BoxSize = 13;
        private Color baseColor = Color.SteelBlue;

        [Description("勾选框边框与勾的颜色"), Category("外观")]
        public Color BaseColor
        {
            get { return baseColor; }
            // Invalidate makes the new color show at once.
            set { baseColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle box = Shapes.Align(new Rectangle(0, 0, ClientSize.Width, ClientSize.Height), new Size(BoxSize, BoxSize), CheckAlign);
            Color color = Enabled ? baseColor : SystemColors.GrayText;
            g.FillRectangle(Enabled ? SystemBrushes.Window : SystemBrushes.Control, box);
            using (Pen pen = new Pen(color))
                g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            if (CheckState == CheckState.Unchecked) return;
            if (CheckState == CheckState.Indeterminate)
            {
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillRectangle(brush, box.X + 3, box.Y + 3, box.Width - 6, box.Height - 6);
                return;
            }
            // Anti-aliasing is turned on only after the border is drawn, so the border stays crisp
            // and only the tick is smoothed.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(color, 2f))
                g.DrawLines(pen, new[] {
                    new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
        }
    }
}
