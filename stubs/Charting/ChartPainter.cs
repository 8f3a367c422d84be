// A small stand-in for the framework's chart control (System.Windows.Forms.DataVisualization),
// written for this program because Mono's is an empty shell. This file lays out and draws a
// chart: legends, then each chart area with its axes, grids, background image, series, point
// labels and cursor lines. The screen (OnPaint), SaveImage and HitTest all use this one routine.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The visible range of one axis, in axis units (logarithms on a logarithmic axis).</summary>
    internal sealed class Scale
    {
        public bool Log;
        public double Base = 10;
        public double Lo;
        public double Hi;
        public double Step;

        public double ToAxis(double v)
        {
            if (!Log)
            {
                return v;
            }
            return v > 0 ? Math.Log(v, Base) : double.NaN;
        }

        public double FromAxis(double a)
        {
            return Log ? Math.Pow(Base, a) : a;
        }

        public double Frac(double a)
        {
            return (a - Lo) / (Hi - Lo);
        }
    }

    internal static class ChartPainter
    {
        private static readonly Font TextFont = new Font("Microsoft Sans Serif", 8f);
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(150, 150, 150), Color.FromArgb(26, 59, 105),
            Color.FromArgb(230, 200, 60), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75),
            Color.FromArgb(0, 150, 80), Color.FromArgb(130, 60, 160), Color.FromArgb(80, 99, 129)
        };
        private static readonly Dictionary<string, Image> fileImages = new Dictionary<string, Image>();

        private sealed class LegendBox
        {
            public RectangleF Rect;
            public List<Series> Items;
            public bool Vertical;
            public int PerLine;
            public float ColWidth;
            public float ItemHeight;
        }

        // ---------- helpers shared with Chart ----------

        internal static Color SeriesColor(Chart chart, Series s)
        {
            if (!s.Color.IsEmpty)
            {
                return s.Color;
            }
            return Palette[Math.Max(0, chart.Series.IndexOf(s)) % Palette.Length];
        }

        internal static List<Series> SeriesIn(Chart chart, ChartArea area)
        {
            List<Series> list = new List<Series>();
            foreach (Series s in chart.Series)
            {
                ChartArea a = chart.ChartAreas.Find(s.ChartArea) ?? chart.ChartAreas[0];
                if (a == area)
                {
                    list.Add(s);
                }
            }
            return list;
        }

        /// <summary>Pixel position of a point; false when it cannot be placed (NaN, or not positive on a log axis).</summary>
        internal static bool ToPixel(ChartArea area, DataPoint pt, out double px, out double py)
        {
            double y = pt.YValues != null && pt.YValues.Length > 0 ? pt.YValues[0] : double.NaN;
            RectangleF p = area.plot;
            if (area.polar)
            {
                double f = area.scaleY.Frac(y);
                double angle = pt.XValue * Math.PI / 180;
                px = p.Left + p.Width / 2 + p.Width / 2 * f * Math.Sin(angle);
                py = p.Top + p.Height / 2 - p.Height / 2 * f * Math.Cos(angle);
                return f >= 0 && IsFinite(px) && IsFinite(py);
            }
            px = p.Left + area.scaleX.Frac(area.scaleX.ToAxis(pt.XValue)) * p.Width;
            py = p.Bottom - area.scaleY.Frac(area.scaleY.ToAxis(y)) * p.Height;
            return IsFinite(px) && IsFinite(py);
        }

        internal static bool Inside(RectangleF r, double x, double y)
        {
            return x >= r.Left - 0.5 && x <= r.Right + 0.5 && y >= r.Top - 0.5 && y <= r.Bottom + 0.5;
        }

        internal static double PixelToAxis(ChartArea area, float pixel, bool isX)
        {
            RectangleF p = area.plot;
            Scale sc = isX ? area.scaleX : area.scaleY;
            double f = isX ? (pixel - p.Left) / p.Width : (p.Bottom - pixel) / p.Height;
            return sc.Lo + f * (sc.Hi - sc.Lo);
        }

        private static bool IsFinite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }

        // ---------- layout ----------

        /// <summary>Places the legends and chart areas inside bounds; fills each area's box, plot and scales.</summary>
        private static List<LegendBox> Layout(Chart chart, Graphics g, Rectangle bounds)
        {
            RectangleF rest = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
            List<LegendBox> boxes = new List<LegendBox>();
            foreach (Legend legend in chart.Legends)
            {
                LegendBox box = MeasureLegend(chart, g, legend, ref rest);
                if (box != null)
                {
                    boxes.Add(box);
                }
            }
            int n = chart.ChartAreas.Count;
            for (int i = 0; i < n; i++)
            {
                float h = rest.Height / n;
                LayoutArea(chart, g, chart.ChartAreas[i], new RectangleF(rest.X, rest.Y + i * h, rest.Width, h));
            }
            return boxes;
        }

        private static LegendBox MeasureLegend(Chart chart, Graphics g, Legend legend, ref RectangleF rest)
        {
            LegendBox box = new LegendBox { Items = new List<Series>() };
            float textWidth = 0;
            foreach (Series s in chart.Series)
            {
                Legend owner = chart.Legends.Find(s.Legend) ?? chart.Legends[0];
                if (owner == legend && s.IsVisibleInLegend && s.Points.Count > 0)
                {
                    box.Items.Add(s);
                    textWidth = Math.Max(textWidth, g.MeasureString(LegendText(s), TextFont).Width);
                }
            }
            if (box.Items.Count == 0)
            {
                return null;
            }
            int count = box.Items.Count;
            box.ItemHeight = TextFont.Height + 4;
            box.ColWidth = 34 + textWidth;
            box.Vertical = legend.Docking == Docking.Left || legend.Docking == Docking.Right;
            float w, h;
            if (box.Vertical)
            {
                box.PerLine = Math.Max(1, (int)((rest.Height - 8) / box.ItemHeight));
                int cols = (count + box.PerLine - 1) / box.PerLine;
                w = Math.Min(cols * box.ColWidth + 8, rest.Width / 2);
                h = Math.Min(count, box.PerLine) * box.ItemHeight + 8;
            }
            else
            {
                box.PerLine = Math.Max(1, (int)((rest.Width - 8) / box.ColWidth));
                int rows = (count + box.PerLine - 1) / box.PerLine;
                w = Math.Min(count, box.PerLine) * box.ColWidth + 8;
                h = Math.Min(rows * box.ItemHeight + 8, rest.Height / 2);
            }
            float along = box.Vertical ? rest.Height - h : rest.Width - w;
            float offset = legend.Alignment == StringAlignment.Near ? 0 : legend.Alignment == StringAlignment.Center ? along / 2 : along;
            switch (legend.Docking)
            {
                case Docking.Right:
                    box.Rect = new RectangleF(rest.Right - w, rest.Top + offset, w, h);
                    rest.Width -= w + 4;
                    break;
                case Docking.Left:
                    box.Rect = new RectangleF(rest.Left, rest.Top + offset, w, h);
                    rest.X += w + 4;
                    rest.Width -= w + 4;
                    break;
                case Docking.Top:
                    box.Rect = new RectangleF(rest.Left + offset, rest.Top, w, h);
                    rest.Y += h + 4;
                    rest.Height -= h + 4;
                    break;
                default:
                    box.Rect = new RectangleF(rest.Left + offset, rest.Bottom - h, w, h);
                    rest.Height -= h + 4;
                    break;
            }
            return box;
        }

        private static void LayoutArea(Chart chart, Graphics g, ChartArea area, RectangleF box)
        {
            List<Series> series = SeriesIn(chart, area);
            area.box = box;
            area.polar = series.Exists(s => s.ChartType == SeriesChartType.Polar);
            area.scaleX = MakeScale(area.AxisX, series, true, area.polar, box.Width / 70);
            area.scaleY = MakeScale(area.AxisY, series, false, area.polar, box.Height / 40);
            float lh = TextFont.Height;
            if (area.polar)
            {
                float d = Math.Max(10, Math.Min(box.Width, box.Height) - 2 * (lh + 30));
                area.plot = new RectangleF(box.X + (box.Width - d) / 2, box.Y + (box.Height - d) / 2, d, d);
                return;
            }
            float labelWidth = 0;
            foreach (double a in Ticks(area.scaleY))
            {
                labelWidth = Math.Max(labelWidth, g.MeasureString(AxisLabel(area.AxisY, area.scaleY, a), TextFont).Width);
            }
            float left = labelWidth + 12 + (area.AxisY.Title != "" ? lh + 4 : 0);
            float bottom = lh + 10 + (area.AxisX.Title != "" ? lh + 4 : 0);
            float top = lh / 2 + 4;
            float right = 24;
            area.plot = new RectangleF(box.X + left, box.Y + top, Math.Max(10, box.Width - left - right), Math.Max(10, box.Height - top - bottom));
        }

        private static Scale MakeScale(Axis axis, List<Series> series, bool isX, bool polar, float targetTicks)
        {
            targetTicks = Math.Max(2, Math.Min(10, targetTicks));
            Scale sc = new Scale { Log = axis.IsLogarithmic && !polar, Base = axis.LogarithmBase > 1 ? axis.LogarithmBase : 10 };
            if (polar && isX)
            {
                sc.Lo = 0;
                sc.Hi = 360;
                sc.Step = axis.Interval > 0 ? axis.Interval : 30;
                return sc;
            }
            double dmin = double.MaxValue, dmax = double.MinValue;
            foreach (Series s in series)
            {
                foreach (DataPoint p in s.Points)
                {
                    double v = isX ? p.XValue : (p.YValues != null && p.YValues.Length > 0 ? p.YValues[0] : double.NaN);
                    double a = sc.ToAxis(v);
                    if (IsFinite(a))
                    {
                        dmin = Math.Min(dmin, a);
                        dmax = Math.Max(dmax, a);
                    }
                }
            }
            double lo = sc.ToAxis(axis.Minimum), hi = sc.ToAxis(axis.Maximum);
            bool autoLo = !IsFinite(lo), autoHi = !IsFinite(hi);
            if (dmin > dmax)
            {
                dmin = autoLo ? (autoHi ? 0 : hi - (sc.Log ? 1 : 100)) : lo;
                dmax = autoHi ? dmin + (sc.Log ? 1 : 100) : hi;
            }
            if (sc.Log)
            {
                if (autoLo)
                {
                    lo = Math.Floor(dmin);
                }
                if (autoHi)
                {
                    hi = Math.Ceiling(dmax);
                }
                if (hi <= lo)
                {
                    if (autoHi) hi = lo + 1; else lo = hi - 1;
                }
                sc.Step = axis.Interval > 0 ? axis.Interval : Math.Max(1, Math.Ceiling((hi - lo) / 12));
            }
            else
            {
                if (!isX)
                {
                    // Like the framework's value axis, the automatic range starts from zero.
                    dmin = Math.Min(dmin, 0);
                    dmax = Math.Max(dmax, 0);
                }
                if (dmax <= dmin)
                {
                    dmin -= 1;
                    dmax += 1;
                }
                double step = NiceStep((dmax - dmin) / targetTicks);
                if (autoLo)
                {
                    lo = Math.Floor(dmin / step) * step;
                }
                if (autoHi)
                {
                    hi = Math.Ceiling(dmax / step) * step;
                }
                if (hi <= lo)
                {
                    if (autoHi) hi = lo + step; else lo = hi - step;
                }
            }
            if (axis.ScaleView.IsZoomed && axis.ScaleView.ViewMaximum > axis.ScaleView.ViewMinimum)
            {
                lo = axis.ScaleView.ViewMinimum;
                hi = axis.ScaleView.ViewMaximum;
            }
            sc.Lo = lo;
            sc.Hi = hi;
            if (!sc.Log)
            {
                sc.Step = axis.Interval > 0 ? axis.Interval : NiceStep((hi - lo) / targetTicks);
            }
            if ((hi - lo) / sc.Step > 200)
            {
                sc.Step = NiceStep((hi - lo) / targetTicks);
            }
            return sc;
        }

        private static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
            {
                return 1;
            }
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        /// <summary>Major tick positions, in axis units.</summary>
        private static List<double> Ticks(Scale sc)
        {
            List<double> list = new List<double>();
            double first = Math.Ceiling(sc.Lo / sc.Step - 1e-9);
            for (int k = 0; k < 500; k++)
            {
                double a = (first + k) * sc.Step;
                if (a > sc.Hi + sc.Step * 1e-9)
                {
                    break;
                }
                list.Add(Math.Abs(a) < sc.Step * 1e-9 ? 0 : a);
            }
            if (sc.Log && list.Count < 2)
            {
                // A view narrower than two decades (a zoom): the 1..9 multiples get labels too.
                list = MinorTicks(sc);
                for (double d = Math.Ceiling(sc.Lo); d <= sc.Hi; d++)
                {
                    list.Add(d);
                }
                list.Sort();
                if (list.Count < 2)
                {
                    list = new List<double> { sc.Lo, sc.Hi };
                }
            }
            return list;
        }

        /// <summary>Minor grid positions: 2..9 of each decade on a base-10 log axis, fifths of a step otherwise.</summary>
        private static List<double> MinorTicks(Scale sc)
        {
            List<double> list = new List<double>();
            if (sc.Log)
            {
                if (sc.Base == 10 && sc.Hi - sc.Lo <= 40)
                {
                    for (double d = Math.Floor(sc.Lo); d <= sc.Hi; d++)
                    {
                        for (int m = 2; m <= 9; m++)
                        {
                            double a = d + Math.Log10(m);
                            if (a >= sc.Lo && a <= sc.Hi)
                            {
                                list.Add(a);
                            }
                        }
                    }
                }
                return list;
            }
            double minor = sc.Step / 5;
            double first = Math.Ceiling(sc.Lo / minor - 1e-9);
            for (int k = 0; k < 2500; k++)
            {
                double a = (first + k) * minor;
                if (a > sc.Hi)
                {
                    break;
                }
                list.Add(a);
            }
            return list;
        }

        private static string AxisLabel(Axis axis, Scale sc, double a)
        {
            double v = sc.FromAxis(a);
            return axis.LabelStyle.Format != "" ? v.ToString(axis.LabelStyle.Format) : v.ToString(sc.Log ? "G9" : "G10");
        }

        private static string LegendText(Series s)
        {
            return s.LegendText != "" ? s.LegendText : s.Name;
        }

        // ---------- drawing ----------

        internal static void Paint(Chart chart, Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(chart.BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            List<LegendBox> boxes = Layout(chart, g, bounds);
            bool anyArea = false;
            foreach (ChartArea area in chart.ChartAreas)
            {
                if (area.Visible)
                {
                    DrawArea(chart, g, area);
                    anyArea = true;
                }
            }
            if (!anyArea && boxes.Count > 0)
            {
                // With no chart area shown, the legends alone are scaled up to fill the picture.
                RectangleF all = boxes[0].Rect;
                foreach (LegendBox box in boxes)
                {
                    all = RectangleF.Union(all, box.Rect);
                }
                float scale = Math.Min((bounds.Width - 8) / all.Width, (bounds.Height - 8) / all.Height);
                g.TranslateTransform(bounds.X + (bounds.Width - all.Width * scale) / 2, bounds.Y + (bounds.Height - all.Height * scale) / 2);
                g.ScaleTransform(scale, scale);
                g.TranslateTransform(-all.X, -all.Y);
            }
            foreach (LegendBox box in boxes)
            {
                DrawLegend(chart, g, box);
            }
        }

        /// <summary>Recomputes the layout without drawing (for HitTest before the first paint).</summary>
        internal static void Measure(Chart chart, Rectangle bounds)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Layout(chart, g, bounds);
            }
        }

        private static void DrawArea(Chart chart, Graphics g, ChartArea area)
        {
            RectangleF p = area.plot;
            g.FillRectangle(Brushes.White, p);
            Image image = BackImageOf(chart, area);
            GraphicsState state = g.Save();
            g.SetClip(p);
            if (image != null)
            {
                // Tiled from the top left corner, the framework's default wrap mode.
                for (float y = p.Top; y < p.Bottom; y += image.Height)
                {
                    for (float x = p.Left; x < p.Right; x += image.Width)
                    {
                        g.DrawImage(image, new RectangleF(x, y, image.Width, image.Height));
                    }
                }
            }
            g.Restore(state);
            if (area.polar)
            {
                DrawPolarFrame(g, area);
            }
            else
            {
                DrawAxes(g, area);
            }
            List<Series> series = SeriesIn(chart, area);
            state = g.Save();
            g.SetClip(RectangleF.Inflate(p, 1, 1));
            foreach (Series s in series)
            {
                DrawSeries(chart, g, area, s);
            }
            g.Restore(state);
            foreach (Series s in series)
            {
                DrawLabels(g, area, s);
            }
            if (!area.polar)
            {
                using (Pen cursorPen = new Pen(Color.Red, 1))
                {
                    double cx = area.scaleX.Frac(area.CursorX.Position);
                    if (cx >= 0 && cx <= 1)
                    {
                        float x = (float)(p.Left + cx * p.Width);
                        g.DrawLine(cursorPen, x, p.Top, x, p.Bottom);
                    }
                    double cy = area.scaleY.Frac(area.CursorY.Position);
                    if (cy >= 0 && cy <= 1)
                    {
                        float y = (float)(p.Bottom - cy * p.Height);
                        g.DrawLine(cursorPen, p.Left, y, p.Right, y);
                    }
                }
            }
            if (chart.selectionArea == area && chart.Selection.Width > 0 && chart.Selection.Height > 0)
            {
                using (SolidBrush sel = new SolidBrush(Color.FromArgb(90, Color.SteelBlue)))
                {
                    g.FillRectangle(sel, chart.Selection);
                }
            }
        }

        private static Image BackImageOf(Chart chart, ChartArea area)
        {
            if (area.BackImage == "")
            {
                return null;
            }
            NamedImage named = chart.Images.Find(area.BackImage);
            if (named != null)
            {
                return named.Image;
            }
            Image image;
            if (!fileImages.TryGetValue(area.BackImage, out image))
            {
                try
                {
                    image = Image.FromFile(area.BackImage);
                }
                catch (Exception)
                {
                    image = null;
                }
                fileImages[area.BackImage] = image;
            }
            return image;
        }

        private static Pen GridPen(Grid grid)
        {
            return new Pen(grid.LineColor, 1) { DashStyle = Dash(grid.LineDashStyle) };
        }

        private static DashStyle Dash(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash: return DashStyle.Dash;
                case ChartDashStyle.DashDot: return DashStyle.DashDot;
                case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot;
                case ChartDashStyle.Dot: return DashStyle.Dot;
                default: return DashStyle.Solid;
            }
        }

        private static void DrawAxes(Graphics g, ChartArea area)
        {
            RectangleF p = area.plot;
            Scale sx = area.scaleX, sy = area.scaleY;
            List<double> ticksX = Ticks(sx), ticksY = Ticks(sy);
            g.SmoothingMode = SmoothingMode.None;
            foreach (Axis axis in new[] { area.AxisX, area.AxisY })
            {
                bool isX = axis == area.AxisX;
                Scale sc = isX ? sx : sy;
                foreach (Grid grid in new[] { axis.MinorGrid, axis.MajorGrid })
                {
                    if (!grid.Enabled)
                    {
                        continue;
                    }
                    using (Pen pen = GridPen(grid))
                    {
                        foreach (double a in grid == axis.MajorGrid ? (isX ? ticksX : ticksY) : MinorTicks(sc))
                        {
                            float f = (float)sc.Frac(a);
                            if (isX)
                            {
                                g.DrawLine(pen, p.Left + f * p.Width, p.Top, p.Left + f * p.Width, p.Bottom);
                            }
                            else
                            {
                                g.DrawLine(pen, p.Left, p.Bottom - f * p.Height, p.Right, p.Bottom - f * p.Height);
                            }
                        }
                    }
                }
            }
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, p.Bottom, p.Right, p.Bottom);
            float lh = TextFont.Height;
            float lastRight = float.MinValue;
            foreach (double a in ticksX)
            {
                float x = p.Left + (float)sx.Frac(a) * p.Width;
                g.DrawLine(Pens.Black, x, p.Bottom, x, p.Bottom + 4);
                string text = AxisLabel(area.AxisX, sx, a);
                float w = g.MeasureString(text, TextFont).Width;
                if (x - w / 2 > lastRight)
                {
                    g.DrawString(text, TextFont, Brushes.Black, x - w / 2, p.Bottom + 5);
                    lastRight = x + w / 2 + 2;
                }
            }
            float lastTop = float.MaxValue;
            foreach (double a in ticksY)
            {
                float y = p.Bottom - (float)sy.Frac(a) * p.Height;
                g.DrawLine(Pens.Black, p.Left - 4, y, p.Left, y);
                string text = AxisLabel(area.AxisY, sy, a);
                float w = g.MeasureString(text, TextFont).Width;
                if (y + lh / 2 < lastTop)
                {
                    g.DrawString(text, TextFont, Brushes.Black, p.Left - 6 - w, y - lh / 2);
                    lastTop = y - lh / 2;
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                if (area.AxisX.Title != "")
                {
                    g.DrawString(area.AxisX.Title, TextFont, Brushes.Black, p.Left + p.Width / 2, p.Bottom + lh + 8, center);
                }
                if (area.AxisY.Title != "")
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(area.box.Left + 2, p.Top + p.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(area.AxisY.Title, TextFont, Brushes.Black, 0, 0, center);
                    g.Restore(state);
                }
            }
        }

        /// <summary>Polar area: angle 0 at the top, growing clockwise; circles at the radius ticks.</summary>
        private static void DrawPolarFrame(Graphics g, ChartArea area)
        {
            RectangleF p = area.plot;
            float cx = p.Left + p.Width / 2, cy = p.Top + p.Height / 2, r = p.Width / 2;
            Scale sy = area.scaleY;
            using (Pen pen = GridPen(area.AxisY.MajorGrid))
            {
                foreach (double a in Ticks(sy))
                {
                    float rr = r * (float)sy.Frac(a);
                    if (area.AxisY.MajorGrid.Enabled && rr > 0)
                    {
                        g.DrawEllipse(pen, cx - rr, cy - rr, 2 * rr, 2 * rr);
                    }
                    g.DrawString(AxisLabel(area.AxisY, sy, a), TextFont, Brushes.Black, cx + 2, cy - rr);
                }
            }
            using (Pen pen = GridPen(area.AxisX.MajorGrid))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (double a in Ticks(area.scaleX))
                {
                    if (a >= 360)
                    {
                        continue;
                    }
                    double t = a * Math.PI / 180;
                    float sin = (float)Math.Sin(t), cos = (float)Math.Cos(t);
                    if (area.AxisX.MajorGrid.Enabled)
                    {
                        g.DrawLine(pen, cx, cy, cx + r * sin, cy - r * cos);
                    }
                    g.DrawString(AxisLabel(area.AxisX, area.scaleX, a), TextFont, Brushes.Black, cx + (r + 14) * sin, cy - (r + 10) * cos, center);
                }
            }
            g.DrawEllipse(Pens.Black, p);
        }

        private static void DrawSeries(Chart chart, Graphics g, ChartArea area, Series s)
        {
            Color color = SeriesColor(chart, s);
            RectangleF p = area.plot;
            bool pointType = s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint;
            if (s.ChartType == SeriesChartType.Column)
            {
                double zero = area.scaleY.Log ? 0 : Math.Max(0, Math.Min(1, area.scaleY.Frac(0)));
                float baseY = (float)(p.Bottom - zero * p.Height);
                using (SolidBrush brush = new SolidBrush(color))
                {
                    foreach (DataPoint pt in s.Points)
                    {
                        double x, y;
                        if (ToPixel(area, pt, out x, out y) && x >= p.Left && x <= p.Right)
                        {
                            float top = (float)Math.Max(p.Top, Math.Min(y, baseY)), bottom = (float)Math.Min(p.Bottom, Math.Max(y, baseY));
                            g.FillRectangle(brush, (float)x - 4, top, 8, Math.Max(0, bottom - top));
                        }
                    }
                }
                return;
            }
            if (!pointType && s.BorderWidth > 0)
            {
                using (Pen pen = new Pen(color, s.BorderWidth) { DashStyle = Dash(s.BorderDashStyle), LineJoin = LineJoin.Round })
                {
                    DrawLines(g, area, s, pen);
                }
            }
            if (pointType || s.MarkerStyle != MarkerStyle.None)
            {
                MarkerStyle style = s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle;
                using (SolidBrush brush = new SolidBrush(color))
                using (Pen pen = new Pen(color, 2))
                {
                    foreach (DataPoint pt in s.Points)
                    {
                        double x, y;
                        if (ToPixel(area, pt, out x, out y) && Inside(p, x, y))
                        {
                            DrawMarker(g, style, s.MarkerSize, (float)x, (float)y, brush, pen);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Straight segments between consecutive points, each clipped to the plotting area, so a
        /// curve running past the axis range still shows its visible part. A point that cannot be
        /// placed (not positive on a log axis) breaks the line.
        /// </summary>
        private static void DrawLines(Graphics g, ChartArea area, Series s, Pen pen)
        {
            RectangleF clip = RectangleF.Inflate(area.plot, 2, 2);
            List<PointF> run = new List<PointF>();
            bool havePrev = false;
            double px = 0, py = 0;
            foreach (DataPoint pt in s.Points)
            {
                double x, y;
                if (!ToPixel(area, pt, out x, out y))
                {
                    Flush(g, pen, run);
                    havePrev = false;
                    continue;
                }
                if (havePrev)
                {
                    double x0 = px, y0 = py, x1 = x, y1 = y;
                    bool startCut, endCut;
                    if (Clip(clip, ref x0, ref y0, ref x1, ref y1, out startCut, out endCut))
                    {
                        if (startCut || run.Count == 0)
                        {
                            Flush(g, pen, run);
                            run.Add(new PointF((float)x0, (float)y0));
                        }
                        run.Add(new PointF((float)x1, (float)y1));
                        if (endCut)
                        {
                            Flush(g, pen, run);
                        }
                    }
                    else
                    {
                        Flush(g, pen, run);
                    }
                }
                px = x;
                py = y;
                havePrev = true;
            }
            Flush(g, pen, run);
        }

        private static void Flush(Graphics g, Pen pen, List<PointF> run)
        {
            if (run.Count >= 2)
            {
                g.DrawLines(pen, run.ToArray());
            }
            run.Clear();
        }

        /// <summary>Liang-Barsky clipping of a segment to r.</summary>
        private static bool Clip(RectangleF r, ref double x0, ref double y0, ref double x1, ref double y1, out bool startCut, out bool endCut)
        {
            double t0 = 0, t1 = 1, dx = x1 - x0, dy = y1 - y0;
            double[] pp = { -dx, dx, -dy, dy };
            double[] qq = { x0 - r.Left, r.Right - x0, y0 - r.Top, r.Bottom - y0 };
            startCut = endCut = false;
            for (int i = 0; i < 4; i++)
            {
                if (pp[i] == 0)
                {
                    if (qq[i] < 0)
                    {
                        return false;
                    }
                    continue;
                }
                double t = qq[i] / pp[i];
                if (pp[i] < 0)
                {
                    if (t > t1) return false;
                    if (t > t0) t0 = t;
                }
                else
                {
                    if (t < t0) return false;
                    if (t < t1) t1 = t;
                }
            }
            double sx = x0, sy = y0;
            x0 = sx + t0 * dx;
            y0 = sy + t0 * dy;
            x1 = sx + t1 * dx;
            y1 = sy + t1 * dy;
            startCut = t0 > 0;
            endCut = t1 < 1;
            return true;
        }

        private static void DrawMarker(Graphics g, MarkerStyle style, int size, float x, float y, Brush brush, Pen pen)
        {
            float h = Math.Max(1, size) / 2f;
            switch (style)
            {
                case MarkerStyle.Square:
                    g.FillRectangle(brush, x - h, y - h, 2 * h, 2 * h);
                    break;
                case MarkerStyle.Diamond:
                    g.FillPolygon(brush, new[] { new PointF(x, y - h), new PointF(x + h, y), new PointF(x, y + h), new PointF(x - h, y) });
                    break;
                case MarkerStyle.Triangle:
                    g.FillPolygon(brush, new[] { new PointF(x, y - h), new PointF(x + h, y + h), new PointF(x - h, y + h) });
                    break;
                case MarkerStyle.Cross:
                    g.DrawLine(pen, x - h, y - h, x + h, y + h);
                    g.DrawLine(pen, x - h, y + h, x + h, y - h);
                    break;
                default:
                    g.FillEllipse(brush, x - h, y - h, 2 * h, 2 * h);
                    break;
            }
        }

        /// <summary>Each point's Label, centred just above the point, in its LabelForeColor.</summary>
        private static void DrawLabels(Graphics g, ChartArea area, Series s)
        {
            float lift = 3 + (s.MarkerStyle != MarkerStyle.None ? s.MarkerSize / 2f : 0);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            {
                foreach (DataPoint pt in s.Points)
                {
                    double x, y;
                    if (pt.Label != "" && ToPixel(area, pt, out x, out y) && Inside(area.plot, x, y))
                    {
                        using (SolidBrush brush = new SolidBrush(pt.LabelForeColor.IsEmpty ? Color.Black : pt.LabelForeColor))
                        {
                            g.DrawString(pt.Label, s.Font ?? TextFont, brush, (float)x, (float)y - lift, format);
                        }
                    }
                }
            }
        }

        private static void DrawLegend(Chart chart, Graphics g, LegendBox box)
        {
            GraphicsState state = g.Save();
            g.SetClip(box.Rect);
            g.FillRectangle(Brushes.White, box.Rect);
            for (int i = 0; i < box.Items.Count; i++)
            {
                Series s = box.Items[i];
                int col = box.Vertical ? i / box.PerLine : i % box.PerLine;
                int row = box.Vertical ? i % box.PerLine : i / box.PerLine;
                float x = box.Rect.Left + 4 + col * box.ColWidth, y = box.Rect.Top + 4 + row * box.ItemHeight;
                float mid = y + box.ItemHeight / 2;
                Color color = SeriesColor(chart, s);
                using (SolidBrush brush = new SolidBrush(color))
                using (Pen pen = new Pen(color, Math.Max(1, Math.Min(4, s.BorderWidth))) { DashStyle = Dash(s.BorderDashStyle) })
                {
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        g.FillRectangle(brush, x + 4, mid - 4, 16, 8);
                    }
                    else if (s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint)
                    {
                        DrawMarker(g, s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle, Math.Max(s.MarkerSize, 5), x + 12, mid, brush, pen);
                    }
                    else
                    {
                        g.DrawLine(pen, x + 2, mid, x + 24, mid);
                    }
                }
                g.DrawString(LegendText(s), TextFont, Brushes.Black, x + 30, mid - TextFont.Height / 2f);
            }
            g.Restore(state);
        }
    }
}
