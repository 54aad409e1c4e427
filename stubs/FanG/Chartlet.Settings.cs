// Stand-in for FanG.Chartlet (a chart control), which no package registry serves: its style enums and
// the setting groups (title, labels, legend, fill ...) that FrmChartShow's designer code sets.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FanG
{
    public partial class Chartlet
    {
        /// <summary>SpecLine_* and GridLine draw lines, BevelBar_* bars.</summary>
        public enum AppearanceStyles { SpecLine_DotLine, SpecLine_Curve, BevelBar_Cylinder, GridLine }
        public enum ChartTypes { BarGraph }
        public enum ChartDimensions { TwoDimension }
        public enum ColorStyles { Bar }
        public enum Direction { Narrow }
        public enum LineConnectionTypes { Solid_Line }
        public enum TimeSpanTypes { Days }

        /// <summary>A text part of the chart (legend, tips).</summary>
        public class TextStyle
        {
            public Color BackColor { get; set; } = Color.White;
            public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 11f, GraphicsUnit.Pixel);
            public Color ForeColor { get; set; } = Color.Black;
            public bool Show { get; set; } = true;
        }

        public class TitleStyle : TextStyle
        {
            public int OffsetY { get; set; }
            public string Text { get; set; } = "";
        }

        /// <summary>The labels of an axis: LabelCount steps, values written with ValueFormat, UnitText at the axis end.</summary>
        public class LabelStyle : TextStyle
        {
            public int LabelCount { get; set; } = 5;
            public Font UnitFont { get; set; } = new Font(FontFamily.GenericSansSerif, 12f, GraphicsUnit.Pixel);
            public string UnitText { get; set; } = "";
            public string ValueFormat { get; set; } = "";
        }

        public class XLabelStyle : LabelStyle
        {
            public float RotateAngle { get; set; }
            public int SampleSize { get; set; } = 1;
        }

        public class BackgroundStyle
        {
            public Color Highlight { get; set; }
            public Color Lowlight { get; set; }
            public Color Paper { get; set; } = Color.White;
        }

        public class CrystalStyle
        {
            public int Contraction { get; set; }
            public bool CoverFull { get; set; }
            public Direction Direction { get; set; }
            public bool Enable { get; set; }
        }

        public class FillStyle
        {
            public Color Color1 { get; set; }
            public Color Color2 { get; set; }
            public Color Color3 { get; set; }
            public ColorStyles ColorStyle { get; set; }
            public int ShiftStep { get; set; }
            public bool TextureEnable { get; set; }
            public HatchStyle TextureStyle { get; set; }
        }

        public class StrokeStyle : FillStyle
        {
            public int Width { get; set; }
        }

        public class ShadowStyle
        {
            public int Alpha { get; set; }
            public float Angle { get; set; }
            public Color Color { get; set; }
            public int Distance { get; set; }
            public bool Enable { get; set; }
            public bool Hollow { get; set; }
            public int Radius { get; set; }
        }

        public class SpecLineStyle
        {
            public Color Color { get; set; }
            public bool EnableTexture { get; set; }
            public int HighLimit { get; set; }
            public int LowLimit { get; set; }
            public bool Show { get; set; }
            public HatchStyle TextureStyle { get; set; }
            public int Width { get; set; }
        }

        public class TrendStyle
        {
            public DateTime End { get; set; }
            public string EndString { get; set; }
            public DateTime Start { get; set; }
            public string StartString { get; set; }
            public TimeSpanTypes TimeSpan { get; set; }
            public string ValueFormat { get; set; }
        }
    }
}
