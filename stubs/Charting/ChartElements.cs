// A small stand-in for the framework's chart control (System.Windows.Forms.DataVisualization),
// written for this program because Mono's is an empty shell. This file holds the chart's parts:
// areas, axes, cursors, series, points, legends, images and their collections. Only the members
// that MemoDesc calls or that its designer code sets are here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point,
        FastPoint,
        Line,
        Spline,
        FastLine,
        Column,
        Polar
    }

    public enum ChartElementType
    {
        Nothing,
        PlottingArea,
        DataPoint
    }

    public enum ChartImageFormat
    {
        Jpeg,
        Png,
        Bmp,
        Gif
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        DashDot,
        DashDotDot,
        Dot,
        Solid
    }

    public enum MarkerStyle
    {
        None,
        Square,
        Circle,
        Diamond,
        Triangle,
        Cross
    }

    public enum Docking
    {
        Top,
        Right,
        Bottom,
        Left
    }

    /// <summary>Base of every chart part: knows its parent so that a change repaints the chart.</summary>
    public abstract class ChartElement
    {
        internal ChartElement parent;
        internal Chart chart;

        internal Chart Owner
        {
            get
            {
                ChartElement e = this;
                while (e.chart == null && e.parent != null)
                {
                    e = e.parent;
                }
                return e.chart;
            }
        }

        internal void Changed()
        {
            Chart c = Owner;
            if (c != null)
            {
                c.Invalidate();
            }
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Collection indexed by position or by Name, as the framework's.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartElement
    {
        internal Chart chart;

        public T this[string name]
        {
            get
            {
                T item = Find(name);
                if (item == null)
                {
                    throw new ArgumentException("A chart element with the name '" + name + "' could not be found.");
                }
                return item;
            }
        }

        internal T Find(string name)
        {
            foreach (T item in this)
            {
                if ((item as ChartNamedElement)?.Name == name)
                {
                    return item;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, T item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
    }

    public class NamedImagesCollection : ChartNamedElementCollection<NamedImage>
    {
    }

    /// <summary>An image that a chart area's BackImage can name.</summary>
    public class NamedImage : ChartNamedElement
    {
        public NamedImage()
        {
        }

        public NamedImage(string name, Image image)
        {
            Name = name;
            Image = image;
        }

        public Image Image { get; set; }
    }

    public class Grid : ChartElement
    {
        internal Grid(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class LabelStyle : ChartElement
    {
        /// <summary>.NET format string for the axis labels; empty means the general format.</summary>
        public string Format { get; set; } = "";
    }

    /// <summary>
    /// The zoomed view of an axis. Like the framework's, a zoom is held in axis units (the
    /// logarithm of the value on a logarithmic axis). Each zoom is kept so that ZoomReset can undo
    /// them one at a time.
    /// </summary>
    public class AxisScaleView : ChartElement
    {
        private readonly Collection<double[]> views = new Collection<double[]>();

        public bool IsZoomed
        {
            get { return views.Count > 0; }
        }

        internal double ViewMinimum
        {
            get { return views[views.Count - 1][0]; }
        }

        internal double ViewMaximum
        {
            get { return views[views.Count - 1][1]; }
        }

        internal void Zoom(double viewStart, double viewEnd)
        {
            views.Add(new double[] { Math.Min(viewStart, viewEnd), Math.Max(viewStart, viewEnd) });
            Changed();
        }

        /// <summary>Undoes the last zoom.</summary>
        public void ZoomReset()
        {
            ZoomReset(1);
        }

        /// <summary>Undoes the last numberOfViews zooms; 0 undoes them all.</summary>
        public void ZoomReset(int numberOfViews)
        {
            if (numberOfViews <= 0 || numberOfViews >= views.Count)
            {
                views.Clear();
            }
            else
            {
                for (int i = 0; i < numberOfViews; i++)
                {
                    views.RemoveAt(views.Count - 1);
                }
            }
            Changed();
        }
    }

    public class Axis : ChartElement
    {
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area)
        {
            parent = area;
            MajorGrid = new Grid(true) { parent = this };
            MinorGrid = new Grid(false) { parent = this };
            LabelStyle = new LabelStyle { parent = this };
            ScaleView = new AxisScaleView { parent = this };
        }

        public string Title { get; set; } = "";

        /// <summary>Lowest value shown; NaN (the default) means taken from the data.</summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Changed(); }
        }

        /// <summary>Highest value shown; NaN (the default) means taken from the data.</summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Changed(); }
        }

        public bool IsLogarithmic { get; set; }
        public double LogarithmBase { get; set; } = 10;

        /// <summary>Distance between labels and major grid lines, in axis units; 0 means automatic.</summary>
        public double Interval { get; set; }

        public Grid MajorGrid { get; }
        public Grid MinorGrid { get; }
        public LabelStyle LabelStyle { get; }
        public AxisScaleView ScaleView { get; }
    }

    /// <summary>
    /// A cursor line of a chart area. Position is in axis units (the logarithm of the value on a
    /// logarithmic axis), as in the framework; NaN or a position outside the view draws nothing.
    /// </summary>
    public class Cursor : ChartElement
    {
        private double position = double.NaN;

        public double Position
        {
            get { return position; }
            set { position = value; Changed(); }
        }

        /// <summary>A click in the plotting area moves the cursor there.</summary>
        public bool IsUserEnabled { get; set; }

        /// <summary>Dragging over the plotting area selects a range and zooms this axis to it.</summary>
        public bool IsUserSelectionEnabled { get; set; }

        public void SetCursorPosition(double newPosition)
        {
            Position = newPosition;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        private string backImage = "";

        // Filled by each layout pass and used by HitTest and the mouse handlers.
        internal RectangleF box;
        internal RectangleF plot;
        internal Scale scaleX;
        internal Scale scaleY;
        internal bool polar;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            CursorX = new Cursor { parent = this };
            CursorY = new Cursor { parent = this };
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }

        private bool visible = true;

        /// <summary>When false the area is not drawn (the legend still is).</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>Name of an image in the chart's Images, or a file path; drawn tiled behind the plot.</summary>
        public string BackImage
        {
            get { return backImage; }
            set { backImage = value ?? ""; Changed(); }
        }
    }

    public class Legend : ChartNamedElement
    {
        public Legend()
        {
        }

        public Legend(string name)
        {
            Name = name;
        }

        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
    }

    public class Series : ChartNamedElement
    {
        internal static readonly Font DefaultFont = new Font("Microsoft Sans Serif", 8f);

        private Color color = Color.Empty;
        private int borderWidth = 1;
        private bool isVisibleInLegend = true;

        public Series()
        {
            Points = new DataPointCollection { parent = this };
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        /// <summary>Name of the chart area; empty or unknown means the first area.</summary>
        public string ChartArea { get; set; } = "";

        /// <summary>Name of the legend; empty or unknown means the first legend.</summary>
        public string Legend { get; set; } = "";

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;

        /// <summary>Empty (the default) means a colour from the chart's palette.</summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Changed(); }
        }

        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public int MarkerSize { get; set; } = 5;

        public bool IsVisibleInLegend
        {
            get { return isVisibleInLegend; }
            set { isVisibleInLegend = value; Changed(); }
        }

        public string LegendText { get; set; } = "";

        /// <summary>Font of the point labels.</summary>
        public Font Font { get; set; } = DefaultFont;

        public DataPointCollection Points { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal ChartElement parent;

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.parent = parent;
            base.InsertItem(index, item);
            item.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            parent?.Changed();
        }
    }

    public class DataPoint : ChartElement
    {
        private string label = "";
        private Color labelForeColor = Color.Black;

        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }

        /// <summary>Text drawn just above the point.</summary>
        public string Label
        {
            get { return label; }
            set { label = value ?? ""; Changed(); }
        }

        public Color LabelForeColor
        {
            get { return labelForeColor; }
            set { labelForeColor = value; Changed(); }
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; } = ChartElementType.Nothing;
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
        public ChartArea ChartArea { get; internal set; }
    }
}

namespace System.Windows.Forms.DataVisualization.Charting.Utilities
{
    // MemoDesc has a using directive for this namespace but uses nothing from it; this type only
    // makes the namespace exist.
    internal static class NamespacePlaceholder
    {
    }
}
