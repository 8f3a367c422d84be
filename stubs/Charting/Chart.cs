// A small stand-in for the framework's chart control (System.Windows.Forms.DataVisualization),
// written for this program because Mono's is an empty shell. This file is the control itself:
// its collections, painting, SaveImage, HitTest, and the mouse handling of cursors and
// drag-to-zoom. The drawing is in ChartPainter.cs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Drag selection in progress (read by ChartPainter to draw it).
        internal ChartArea selectionArea;
        internal RectangleF Selection { get; private set; }
        private PointF selectionStart;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection { chart = this };
            Series = new SeriesCollection { chart = this };
            Legends = new LegendCollection { chart = this };
            Images = new NamedImagesCollection { chart = this };
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public NamedImagesCollection Images { get; }

        protected override Size DefaultSize
        {
            get { return new Size(300, 300); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ChartPainter.Paint(this, e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart at the control's size into an image file.</summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    ChartPainter.Paint(this, g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                ImageFormat f = format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg
                    : format == ChartImageFormat.Bmp ? ImageFormat.Bmp
                    : format == ChartImageFormat.Gif ? ImageFormat.Gif
                    : ImageFormat.Png;
                bmp.Save(imageFileName, f);
            }
        }

        /// <summary>
        /// The data point within a few pixels of (x, y), nearest first; otherwise the plotting area
        /// under (x, y); otherwise Nothing.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            ChartPainter.Measure(this, ClientRectangle);
            HitTestResult result = new HitTestResult();
            double best = 6 * 6;
            foreach (ChartArea area in ChartAreas)
            {
                foreach (Series s in ChartPainter.SeriesIn(this, area))
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        double px, py;
                        if (ChartPainter.ToPixel(area, s.Points[i], out px, out py) && ChartPainter.Inside(area.plot, px, py))
                        {
                            double d = (px - x) * (px - x) + (py - y) * (py - y);
                            if (d <= best)
                            {
                                best = d;
                                result.ChartElementType = ChartElementType.DataPoint;
                                result.Series = s;
                                result.PointIndex = i;
                                result.ChartArea = area;
                            }
                        }
                    }
                }
            }
            if (result.ChartElementType == ChartElementType.Nothing)
            {
                foreach (ChartArea area in ChartAreas)
                {
                    if (area.plot.Contains(x, y))
                    {
                        result.ChartElementType = ChartElementType.PlottingArea;
                        result.ChartArea = area;
                        break;
                    }
                }
            }
            return result;
        }

        private ChartArea AreaAt(Point pt)
        {
            foreach (ChartArea area in ChartAreas)
            {
                if (!area.polar && area.scaleX != null && area.plot.Contains(pt))
                {
                    return area;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ChartArea area = e.Button == MouseButtons.Left ? AreaAt(e.Location) : null;
            if (area != null)
            {
                if (area.CursorX.IsUserEnabled)
                {
                    area.CursorX.Position = ChartPainter.PixelToAxis(area, e.X, true);
                }
                if (area.CursorY.IsUserEnabled)
                {
                    area.CursorY.Position = ChartPainter.PixelToAxis(area, e.Y, false);
                }
                if (area.CursorX.IsUserSelectionEnabled || area.CursorY.IsUserSelectionEnabled)
                {
                    selectionArea = area;
                    selectionStart = e.Location;
                    Selection = RectangleF.Empty;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selectionArea != null)
            {
                RectangleF p = selectionArea.plot;
                float x = Math.Max(p.Left, Math.Min(p.Right, e.X)), y = Math.Max(p.Top, Math.Min(p.Bottom, e.Y));
                bool zx = selectionArea.CursorX.IsUserSelectionEnabled, zy = selectionArea.CursorY.IsUserSelectionEnabled;
                Selection = RectangleF.FromLTRB(zx ? Math.Min(selectionStart.X, x) : p.Left, zy ? Math.Min(selectionStart.Y, y) : p.Top,
                    zx ? Math.Max(selectionStart.X, x) : p.Right, zy ? Math.Max(selectionStart.Y, y) : p.Bottom);
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>Ends a drag selection: each axis with selection enabled zooms to the selected range.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (selectionArea != null)
            {
                ChartArea area = selectionArea;
                RectangleF r = Selection;
                selectionArea = null;
                Selection = RectangleF.Empty;
                if (area.CursorX.IsUserSelectionEnabled && r.Width > 4)
                {
                    area.AxisX.ScaleView.Zoom(ChartPainter.PixelToAxis(area, r.Left, true), ChartPainter.PixelToAxis(area, r.Right, true));
                }
                if (area.CursorY.IsUserSelectionEnabled && r.Height > 4)
                {
                    area.AxisY.ScaleView.Zoom(ChartPainter.PixelToAxis(area, r.Bottom, false), ChartPainter.PixelToAxis(area, r.Top, false));
                }
                Invalidate();
            }
            base.OnMouseUp(e);
        }
    }
}
