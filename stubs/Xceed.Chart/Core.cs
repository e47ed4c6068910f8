// Stand-in for the Xceed chart library (Xceed.Chart.Core), written for this project.
using System.Collections.Generic;
using System.Drawing;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Core
{
    public enum AppearanceFillMode { Individual, Multicolored }

    public enum ChartWallType { XYPlane, Right }

    public enum DataLabelsMode { None }

    public enum LegendMarkShape { Triangle }

    public enum LegendMode { ByPointOfView }

    public enum MultiLineMode { Series }

    public enum PointStyle { Square, Rectangle }

    public enum PredefinedLegendStyle { ColorSquare, KeyAboveRight, Minimal }

    public enum SeriesTooltipMode { Point, SeriesPoint }

    public enum SeriesType { Bar, Line }

    /// <summary>The axes of a chart. Dimension is the X axis, Value the Y axis and Depth the Z axis.</summary>
    public enum StandardAxis
    {
        PrimaryY,
        PrimaryX,
        PrimaryZ,
        PrimaryValue = PrimaryY,
        PrimaryDimension = PrimaryX,
        Depth = PrimaryZ
    }

    /// <summary>Colour and width of a line or border; a width of 0 draws nothing.</summary>
    public class LineProperties
    {
        public LineProperties(int width, Color color)
        {
            Width = width;
            Color = color;
        }

        public Color Color { get; set; }

        public float Width { get; set; }
    }

    /// <summary>A solid fill colour.</summary>
    public class FillEffect
    {
        public FillEffect(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public void SetSolidColor(Color color)
        {
            Color = color;
        }
    }

    /// <summary>Frame border of a backplane.</summary>
    public class StandardFrame
    {
        public LineProperties Border { get; } = new LineProperties(1, Color.Gray);
    }

    /// <summary>The framed box behind a label or legend.</summary>
    public class Backplane
    {
        public StandardFrame StandardFrame { get; } = new StandardFrame();

        public bool Visible { get; set; } = true;
    }

    /// <summary>Drawing settings of a chart control.</summary>
    public class Settings
    {
        public RenderDevice RenderDevice { get; set; } = RenderDevice.GDIPlus;
    }

    /// <summary>Mouse operations of a chart control; the stand-in has none.</summary>
    public class InteractivityOperationsCollection
    {
    }

    /// <summary>Point of view of a chart; the stand-in draws flat and ignores it.</summary>
    public class ChartView
    {
        public float Zoom { get; set; } = 100f;

        public void SetPredefinedProjection(PredefinedProjection projection)
        {
        }
    }

    public class AxisScale
    {
        /// <summary>True numbers the categories 1, 2, 3…; false shows the axis' Labels.</summary>
        public bool AutoLabels { get; set; } = true;
    }

    public class DimensionAxisScale : AxisScale
    {
    }

    /// <summary>Texts shown under the categories of the dimension axis, one per category.</summary>
    public class AxisLabelCollection : List<object>
    {
    }

    /// <summary>A horizontal line across the plot at a value of the value axis.</summary>
    public class AxisConstLine
    {
        public LineProperties LineProperties { get; } = new LineProperties(1, Color.Black);

        public double Value { get; set; }
    }

    public class AxisConstLineCollection : List<AxisConstLine>
    {
        public AxisConstLine Add()
        {
            AxisConstLine line = new AxisConstLine();
            Add(line);
            return line;
        }
    }

    public class Axis
    {
        public LineProperties Border { get; } = new LineProperties(1, Color.Black);

        public AxisConstLineCollection ConstLines { get; } = new AxisConstLineCollection();

        public DimensionAxisScale DimensionScale { get; } = new DimensionAxisScale();

        /// <summary>Kept for the callers; the stand-in draws no tick marks.</summary>
        public LineProperties InnerTickLine { get; } = new LineProperties(1, Color.Black);

        public AxisLabelCollection Labels { get; } = new AxisLabelCollection();

        public bool Visible { get; set; } = true;

        /// <summary>Walls belong to the 3D view, which the stand-in does not draw.</summary>
        public void SetMajorShowAtWall(ChartWallType wall, bool show)
        {
        }
    }

    public class DataLabels
    {
        public DataLabelsMode Mode { get; set; }
    }

    /// <summary>The values of a series, one per category.</summary>
    public class DataSeries : List<double>
    {
    }

    public class StringList : List<string>
    {
    }

    public class SeriesInteractivity
    {
        public SeriesTooltipMode TooltipMode { get; set; }

        /// <summary>One tooltip per data point, in point order.</summary>
        public StringList Tooltips { get; } = new StringList();
    }

    public class SeriesAppearance
    {
        public AppearanceFillMode FillMode { get; set; }
    }

    /// <summary>What bar and line series share: values, name, labels and tooltips.</summary>
    public abstract class SeriesBase
    {
        public DataLabels DataLabels { get; } = new DataLabels();

        public SeriesInteractivity Interactivity { get; } = new SeriesInteractivity();

        /// <summary>Shown in the legend when the legend has no items of its own.</summary>
        public string Name { get; set; }

        public DataSeries Values { get; } = new DataSeries();
    }

    /// <summary>A bar per value; each bar keeps the fill and border it was added with.</summary>
    public class BarSeries : SeriesBase
    {
        internal readonly List<FillEffect> Fills = new List<FillEffect>();
        internal readonly List<LineProperties> Borders = new List<LineProperties>();

        public SeriesAppearance Appearance { get; } = new SeriesAppearance();

        /// <summary>Border of bars added without one.</summary>
        public LineProperties BarBorder { get; } = new LineProperties(1, Color.Black);

        /// <summary>Adds a bar; the label is not drawn (data labels are off).</summary>
        public void Add(double value, string label, FillEffect fill, LineProperties border)
        {
            Values.Add(value);
            Fills.Add(fill);
            Borders.Add(border);
        }
    }

    /// <summary>A polyline through the values, with a marker at each point.</summary>
    public class LineSeries : SeriesBase
    {
        public bool InflateMargins { get; set; }

        public LineProperties LineBorder { get; } = new LineProperties(1, Color.Black);

        public FillEffect LineFillEffect { get; } = new FillEffect(Color.Black);

        public Markers Markers { get; } = new Markers();

        public MultiLineMode MultiLineMode { get; set; }

        /// <summary>Adds a point; the label is not drawn (data labels are off).</summary>
        public void Add(double value, string label)
        {
            Values.Add(value);
        }
    }

    /// <summary>The markers drawn at the points of a line series.</summary>
    public class Markers
    {
        public LineProperties Border { get; } = new LineProperties(1, Color.Black);

        /// <summary>Fill of the markers; while its colour is empty they take the line's fill.</summary>
        public FillEffect FillEffect { get; } = new FillEffect(Color.Empty);

        public float Height { get; set; } = 2f;

        public PointStyle Style { get; set; }

        public bool Visible { get; set; }

        public float Width { get; set; } = 2f;
    }

    public class SeriesCollection : List<SeriesBase>
    {
        /// <summary>Creates a series of the given type, adds it and returns it.</summary>
        public SeriesBase Add(SeriesType type)
        {
            SeriesBase series = type == SeriesType.Bar ? (SeriesBase)new BarSeries() : new LineSeries();
            Add(series);
            return series;
        }
    }

    /// <summary>
    /// A chart drawn inside a chart control. The plot fills Margins (left, top, width and height in
    /// percent of the control); Width widens or narrows it around its default of 200.
    /// </summary>
    public class Chart
    {
        private readonly Axis[] axes = { new Axis(), new Axis(), new Axis() };

        public Axis Axis(StandardAxis axis)
        {
            return axes[(int)axis];
        }

        public float Depth { get; set; } = 15f;

        public float Height { get; set; } = 80f;

        public MarginMode MarginMode { get; set; }

        public RectangleF Margins { get; set; } = new RectangleF(10f, 10f, 80f, 80f);

        public SeriesCollection Series { get; } = new SeriesCollection();

        public ChartView View { get; } = new ChartView();

        public float Width { get; set; } = 200f;
    }

    public class ChartCollection : List<Chart>
    {
    }

    /// <summary>A legend entry drawn as a triangle in its fill colour; the border is not drawn.</summary>
    public class LegendDataItem
    {
        public LegendDataItem(string text, LegendMarkShape shape, LineProperties border, FillEffect fill)
        {
            Text = text;
            Fill = fill;
        }

        internal string Text { get; }

        internal FillEffect Fill { get; }
    }

    public class LegendDataItemCollection : List<LegendDataItem>
    {
    }

    /// <summary>Entries of a legend and the lines of its grid (the stand-in draws no grid).</summary>
    public class LegendData
    {
        public LineProperties HorizontalLinesProps { get; } = new LineProperties(1, Color.Gray);

        public LegendDataItemCollection Items { get; } = new LegendDataItemCollection();

        public LineProperties OutlineHorizontalLinesProps { get; } = new LineProperties(1, Color.Gray);

        public LineProperties OutlineVerticalLinesProps { get; } = new LineProperties(1, Color.Gray);

        public LineProperties VerticalLinesProps { get; } = new LineProperties(1, Color.Gray);
    }

    /// <summary>
    /// A legend at the top right of the control. It lists Data.Items when there are any, else the
    /// named series.
    /// </summary>
    public class Legend
    {
        public Backplane Backplane { get; } = new Backplane();

        public LegendData Data { get; } = new LegendData();

        public LegendMode Mode { get; set; }

        /// <summary>The stand-in has one legend layout.</summary>
        public void SetPredefinedLegendStyle(PredefinedLegendStyle style)
        {
        }
    }

    public class LegendCollection : List<Legend>
    {
    }

    /// <summary>What lies under a point of the control.</summary>
    public class HitTestResult
    {
        internal HitTestResult(int dataPointIndex)
        {
            DataPointIndex = dataPointIndex;
        }

        /// <summary>Index of the bar under the point, or -1.</summary>
        public int DataPointIndex { get; }
    }
}
