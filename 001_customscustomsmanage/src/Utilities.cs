/*
 * Static image helper; the private constructor keeps the class from being instantiated.
 * RotateImage turns the angle into radians in the range [0, 2π), sizes a new bitmap to the rotated
 * image's bounding box, then draws the original into it through three mapped corner points chosen
 * by quadrant.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;


namespace customs.customsmanage
{
    /// <summary>
    /// 实用工具
    /// </summary>
    public sealed class Utilities
    {
        private Utilities()
        {
        }
        /// <summary>
        /// 旋转指定图片
        /// </summary>
        /// <param name="image">要被旋转的图片</param>
        /// <param name="angle">旋转角度，单位为度（°）</param>
        /// <returns>旋转后的位图</returns>
        public static Bitmap RotateImage(Image image, float angle)
        {
            if (image == null)
            {
                throw new ArgumentNullException("image");
            }
            // Degrees become radians, e.g. 90° gives π/2 and -90° gives -π/2.
            double w = (double)image.Width, h = (double)image.Height;
            double radian = angle * Math.PI / 180.0;
            // 有些情况下可能是负数，转换下
            double radian2 = radian;
            // Both loops bring the angle into [0, 2π), so -π/2 becomes 3π/2 and 5π/2 becomes π/2;
            // the quadrant tests below rely on this range.
            while (radian2 < 0)
            {
                radian2 += 2 * Math.PI;
            }
            while (radian2 >= 2 * Math.PI)
            {
                radian2 -= 2 * Math.PI;
            }
            // 这几行代码求的是正好能容纳下原图片的矩形
            double neww, newh;
            // Both branches give width = |cos|·w + |sin|·h and height = |cos|·h + |sin|·w, only
            // with terms in a different order. For w=100, h=50 at 30°: width 86.6+25=111.6 and
            // height 43.3+50=93.3.
            if ((radian2 >= 0 && radian2 < Math.PI / 2) || (radian2 >= Math.PI && radian2 < Math.PI * 3 / 2))
            {
                neww = Math.Abs(Math.Cos(radian2)) * w + Math.Abs(Math.Sin(radian2)) * h;
                newh = Math.Abs(Math.Cos(radian2)) * h + Math.Abs(Math.Sin(radian2)) * w;
            }
            else
            {
                neww = Math.Abs(Math.Sin(radian2)) * h + Math.Abs(Math.Cos(radian2)) * w;
                newh = Math.Abs(Math.Sin(radian2)) * w + Math.Abs(Math.Cos(radian2)) * h;
            }
            // Rounding up keeps the box from clipping a fractional edge, so the example becomes
            // 112 by 94.
            int intNewWidth = (int)Math.Ceiling(neww);
            int intNewHeight = (int)Math.Ceiling(newh);
            Bitmap bitmap = new Bitmap(intNewWidth, intNewHeight);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // 根据弧度计算绘图坐标系，这一段比较晦涩，不过这类图形矫正的代码都是这样的
                Point[] points;
                // The three points are where the source's upper-left, upper-right and lower-left
                // corners land, and GDI+ infers the fourth as a parallelogram. At 0° they are
                // (0,0), (w,0), (0,h), an unrotated copy; at 30° in the example they are (25,0),
                // (112,50), (0,43).
                if (radian2 >= 0 && radian2 < Math.PI / 2)
                {
                    points = new Point[]{
                        new Point((int)(Math.Abs(Math.Sin(radian2)) * h), 0),
                        new Point(intNewWidth, (int)(Math.Abs(Math.Sin(radian2)) * w)),
                        new Point(0, (int)(Math.Abs(Math.Cos(radian2)) * h))
                    };
                }
                else if (radian2 >= Math.PI / 2 && radian2 < Math.PI)
                {
                    points = new Point[]{
                        new Point(intNewWidth, (int)(Math.Abs(Math.Cos(radian2)) * h)),
                        new Point((int)(Math.Abs(Math.Sin(radian2)) * h), intNewHeight),
                        new Point((int)(Math.Abs(Math.Cos(radian2)) * w), 0)
                    };
                }
                else if (radian2 >= Math.PI && radian2 < Math.PI * 3 / 2)
                {
                    points = new Point[]{
                        new Point((int)(Math.Abs(Math.Cos(radian2)) * w), intNewHeight),
                        new Point(0, (int)(Math.Abs(Math.Cos(radian2)) * h)),
                        new Point(intNewWidth, (int)(Math.Abs(Math.Sin(radian2)) * w))
                    };
                }
                else
                {
                    points = new Point[]{
                        new Point(0, (int)(Math.Abs(Math.Sin(radian2)) * w)),
                        new Point((int)(Math.Abs(Math.Cos(radian2)) * w), 0),
                        new Point((int)(Math.Abs(Math.Sin(radian2)) * h), intNewHeight)
                    };
                }
                graphics.DrawImage(image, points);
            }
            // The Graphics object is disposed here but the returned bitmap is not, so the caller
            // must dispose it.
            return bitmap;
        }


    }
}
