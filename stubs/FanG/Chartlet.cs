// Stand-in for FanG.Chartlet (a chart control), which no package registry serves. A WinForms control
// that draws, with GDI+, a bar or line chart of the DataTable bound to it (BindChartData): the first
// column names the groups along X, every numeric column after it is one series. The members are those
// FrmChartShow uses; settings it only stores (3D, shadow, crystal, web output ...) change nothing here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;

namespace FanG
{
    public partial class Chartlet : Control
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple,
            Color.Goldenrod, Color.Teal, Color.HotPink, Color.SlateGray, Color.OliveDrab
        };

        private DataTable data;

        public Chartlet()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public TitleStyle ChartTitle { get; } = new TitleStyle();
        public TextStyle ColorGuider { get; } = new TextStyle();
        public TextStyle Tips { get; } = new TextStyle();
        public XLabelStyle XLabels { get; } = new XLabelStyle();
        public LabelStyle YLabels { get; } = new LabelStyle();
        public BackgroundStyle Background { get; } = new BackgroundStyle();
        public CrystalStyle Crystal { get; } = new CrystalStyle();
        public FillStyle Fill { get; } = new FillStyle();
        public StrokeStyle Stroke { get; } = new StrokeStyle();
        public ShadowStyle Shadow { get; } = new ShadowStyle();
        public SpecLineStyle SpecLine { get; } = new SpecLineStyle();
        public TrendStyle Trend { get; } = new TrendStyle();

        public AppearanceStyles AppearanceStyle { get; set; }
        public ChartTypes ChartType { get; set; }
        public ChartDimensions Dimension { get; set; }
        public LineConnectionTypes LineConnectionType { get; set; }
        public int Alpha3D { get; set; }
        public bool AutoBarWidth { get; set; }
        public double BaseLineX { get; set; }
        public string ClientClick { get; set; }
        public string ClientMouseMove { get; set; }
        public string ClientMouseOut { get; set; }
        public string ClientMouseOver { get; set; }
        public string ClientUseMap { get; set; }
        /// <summary>A single series takes one color per group.</summary>
        public bool Colorful { get; set; }
        public string CopyrightText { get; set; }
        public int Depth3D { get; set; }
        public int GroupSize { get; set; }
        public int ImageBorder { get; set; }
        public string ImageFolder { get; set; }
        public string ImageStyle { get; set; }
        public int InflateBottom { get; set; }
        public int InflateLeft { get; set; }
        public int InflateRight { get; set; }
        public int InflateTop { get; set; }
        public int LineConnectionRadius { get; set; }
        /// <summary>The Y range; where MaxValueY is not above MinValueY the data sets it.</summary>
        public double MaxValueY { get; set; }
        public double MinValueY { get; set; }
        public ImageFormat OutputFormat { get; set; }
        public string RootPath { get; set; }
        public int RoundRadius { get; set; }
        public bool RoundRectangle { get; set; }
        public bool ShowCopyright { get; set; }
        public bool ShowErrorInfo { get; set; }

        /// <summary>Takes the data to draw and repaints.</summary>
        public void BindChartData(DataTable table)
        {
            data = table;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Background.Paper);
            Rectangle area = new Rectangle(InflateLeft + 10, InflateTop + 8, Width - InflateLeft - InflateRight - 20, Height - InflateTop - InflateBottom - 16);
            if (ChartTitle.Show && !string.IsNullOrEmpty(ChartTitle.Text))
            {
                SizeF size = g.MeasureString(ChartTitle.Text, ChartTitle.Font);
                using (Brush brush = new SolidBrush(ChartTitle.ForeColor))
                    g.DrawString(ChartTitle.Text, ChartTitle.Font, brush, area.Left + (area.Width - size.Width) / 2, area.Top + ChartTitle.OffsetY);
                area.Y += (int)size.Height + 8;
                area.Height -= (int)size.Height + 8;
            }

            List<string> groups = new List<string>();
            List<DataColumn> series = new List<DataColumn>();
            if (data != null && data.Columns.Count > 1)
            {
                foreach (DataRow row in data.Rows)
                    groups.Add(Convert.ToString(row[0]));
                for (int i = 1; i < data.Columns.Count; i++)
                    if (IsNumeric(data.Columns[i]))
                        series.Add(data.Columns[i]);
            }
            if (groups.Count == 0 || series.Count == 0 || area.Width < 40 || area.Height < 40)
                return;

            // The legend on the right, one line per series.
            if (ColorGuider.Show && series.Count > 1)
            {
                float legend = 0;
                foreach (DataColumn column in series)
                    legend = Math.Max(legend, g.MeasureString(column.ColumnName, ColorGuider.Font).Width + 18);
                area.Width -= (int)legend + 6;
                using (Brush text = new SolidBrush(ColorGuider.ForeColor))
                    for (int s = 0; s < series.Count; s++)
                    {
                        float y = area.Top + s * (ColorGuider.Font.Height + 4);
                        using (Brush mark = new SolidBrush(Palette[s % Palette.Length]))
                            g.FillRectangle(mark, area.Right + 6, y + 2, 12, ColorGuider.Font.Height - 4);
                        g.DrawString(series[s].ColumnName, ColorGuider.Font, text, area.Right + 22, y);
                    }
            }

            // The Y range, from the settings or the data (always including 0).
            double min = 0, max = 0;
            foreach (DataRow row in data.Rows)
                foreach (DataColumn column in series)
                {
                    double v = Value(row[column]);
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            if (MaxValueY > MinValueY)
            {
                min = MinValueY;
                max = MaxValueY;
            }
            if (max <= min)
                max = min + 1;
            int steps = Math.Max(1, YLabels.LabelCount);

            // Margins for the Y labels on the left and the rotated X labels below.
            float yLabelWidth = 0;
            for (int i = 0; i <= steps; i++)
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(Format(min + (max - min) * i / steps, YLabels.ValueFormat), YLabels.Font).Width);
            float xLabelHeight = 0;
            foreach (string group in groups)
            {
                SizeF size = g.MeasureString(group, XLabels.Font);
                double angle = XLabels.RotateAngle * Math.PI / 180;
                xLabelHeight = Math.Max(xLabelHeight, (float)(Math.Abs(size.Width * Math.Sin(angle)) + Math.Abs(size.Height * Math.Cos(angle))));
            }
            Rectangle plot = Rectangle.FromLTRB(area.Left + (YLabels.Show ? (int)yLabelWidth + 6 : 0), area.Top + YLabels.UnitFont.Height + 4,
                area.Right - 4, area.Bottom - (XLabels.Show ? (int)xLabelHeight + 6 : 0));
            if (plot.Width < 20 || plot.Height < 20)
                return;
            Func<double, float> toY = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            float slot = plot.Width / (float)groups.Count;

            using (Pen grid = new Pen(Color.Gainsboro))
            using (Pen axis = new Pen(Color.DimGray))
            using (Brush yText = new SolidBrush(YLabels.ForeColor))
            {
                for (int i = 0; i <= steps; i++)
                {
                    double v = min + (max - min) * i / steps;
                    float y = toY(v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    if (YLabels.Show)
                    {
                        string text = Format(v, YLabels.ValueFormat);
                        SizeF size = g.MeasureString(text, YLabels.Font);
                        g.DrawString(text, YLabels.Font, yText, plot.Left - size.Width - 4, y - size.Height / 2);
                    }
                }
                if (AppearanceStyle == AppearanceStyles.GridLine)
                    for (int i = 0; i <= groups.Count; i++)
                        g.DrawLine(grid, plot.Left + i * slot, plot.Top, plot.Left + i * slot, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, toY(Math.Max(min, 0)), plot.Right, toY(Math.Max(min, 0)));
                if (!string.IsNullOrEmpty(YLabels.UnitText))
                    g.DrawString(YLabels.UnitText, YLabels.UnitFont, yText, area.Left, area.Top);
            }

            if (AppearanceStyle == AppearanceStyles.BevelBar_Cylinder)
                DrawBars(g, plot, groups.Count, series, slot, toY, Math.Max(min, 0));
            else
                DrawLines(g, groups.Count, series, plot.Left, slot, toY);

            if (XLabels.Show)
                using (Brush xText = new SolidBrush(XLabels.ForeColor))
                    for (int i = 0; i < groups.Count; i += Math.Max(1, XLabels.SampleSize))
                    {
                        SizeF size = g.MeasureString(groups[i], XLabels.Font);
                        GraphicsState state = g.Save();
                        g.TranslateTransform(plot.Left + (i + 0.5f) * slot, plot.Bottom + 4);
                        g.RotateTransform(XLabels.RotateAngle);
                        g.DrawString(groups[i], XLabels.Font, xText, XLabels.RotateAngle == 0 ? -size.Width / 2 : 0, 0);
                        g.Restore(state);
                    }
        }

        private void DrawBars(Graphics g, Rectangle plot, int count, List<DataColumn> series, float slot, Func<double, float> toY, double baseValue)
        {
            float width = slot * 0.7f / series.Count;
            for (int i = 0; i < count; i++)
                for (int s = 0; s < series.Count; s++)
                {
                    float top = toY(Value(data.Rows[i][series[s]])), bottom = toY(baseValue);
                    RectangleF bar = new RectangleF(plot.Left + i * slot + slot * 0.15f + s * width, Math.Min(top, bottom), width, Math.Max(1, Math.Abs(bottom - top)));
                    Color color = SeriesColor(s, i, series.Count);
                    // The cylinder: light in the middle, darker at both sides.
                    using (LinearGradientBrush brush = new LinearGradientBrush(new RectangleF(bar.Left, bar.Top, bar.Width + 1, bar.Height), ControlPaint.Dark(color), ControlPaint.Light(color), LinearGradientMode.Horizontal))
                    {
                        brush.SetBlendTriangularShape(0.5f);
                        g.FillRectangle(brush, bar);
                    }
                }
        }

        private void DrawLines(Graphics g, int count, List<DataColumn> series, float left, float slot, Func<double, float> toY)
        {
            for (int s = 0; s < series.Count; s++)
            {
                PointF[] points = new PointF[count];
                for (int i = 0; i < count; i++)
                    points[i] = new PointF(left + (i + 0.5f) * slot, toY(Value(data.Rows[i][series[s]])));
                Color color = Palette[s % Palette.Length];
                using (Pen pen = new Pen(color, 2))
                {
                    if (count > 1 && AppearanceStyle == AppearanceStyles.SpecLine_Curve)
                        g.DrawCurve(pen, points);
                    else if (count > 1)
                        g.DrawLines(pen, points);
                }
                using (Brush dot = new SolidBrush(color))
                    foreach (PointF p in points)
                        g.FillEllipse(dot, p.X - 3, p.Y - 3, 6, 6);
            }
        }

        private Color SeriesColor(int s, int group, int seriesCount)
        {
            return Palette[(Colorful && seriesCount == 1 ? group : s) % Palette.Length];
        }

        private bool IsNumeric(DataColumn column)
        {
            Type t = column.DataType;
            if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong))
                return true;
            // A text column counts where every value reads as a number.
            foreach (DataRow row in column.Table.Rows)
            {
                double v;
                if (!(row[column] is DBNull) && !double.TryParse(Convert.ToString(row[column], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out v))
                    return false;
            }
            return column.Table.Rows.Count > 0;
        }

        private static double Value(object value)
        {
            double v;
            return value is DBNull || !double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out v) ? 0 : v;
        }

        private static string Format(double value, string format)
        {
            return value.ToString(string.IsNullOrEmpty(format) ? "0.##" : format);
        }
    }
}
