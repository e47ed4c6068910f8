// Stand-in for the Xceed chart library (Xceed.Chart), written for this project.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart.Utilities;

namespace Xceed.Chart
{
    /// <summary>
    /// A control that draws its first chart, its labels and its first legend, flat, with GDI+.
    /// The collection setters keep the current object when given null (the designer feeds them
    /// from resources that may hold nothing).
    /// </summary>
    public class ChartControl : Control
    {
        private Background background = new Background();
        private ChartCollection charts = new ChartCollection { new Core.Chart() };
        private InteractivityOperationsCollection interactivityOperations = new InteractivityOperationsCollection();
        private ChartLabelCollection labels = new ChartLabelCollection();
        private LegendCollection legends = new LegendCollection { new Legend() };
        private Settings settings = new Settings();
        private WatermarkCollection watermarks = new WatermarkCollection();

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ImageExport = new ImageExport(this);
        }

        public Background Background { get { return background; } set { background = value ?? background; } }

        public ChartCollection Charts { get { return charts; } set { charts = value ?? charts; } }

        public ImageExport ImageExport { get; }

        public InteractivityOperationsCollection InteractivityOperations { get { return interactivityOperations; } set { interactivityOperations = value ?? interactivityOperations; } }

        public ChartLabelCollection Labels { get { return labels; } set { labels = value ?? labels; } }

        public LegendCollection Legends { get { return legends; } set { legends = value ?? legends; } }

        public Settings Settings { get { return settings; } set { settings = value ?? settings; } }

        public WatermarkCollection Watermarks { get { return watermarks; } set { watermarks = value ?? watermarks; } }

        /// <summary>Finds the bar under a point of the control.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height)))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                foreach (var bar in ChartPainter.Paint(this, graphics, ClientSize))
                {
                    if (bar.Value.Contains(x, y))
                    {
                        return new HitTestResult(bar.Key);
                    }
                }
            }
            return new HitTestResult(-1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ChartPainter.Paint(this, e.Graphics, ClientSize);
        }
    }

    /// <summary>Saves a chart control's drawing to an image file.</summary>
    public class ImageExport
    {
        private readonly ChartControl control;

        internal ImageExport(ChartControl control)
        {
            this.control = control;
        }

        /// <summary>
        /// Draws the control at its own size into a bitmap of the given pixel format, stamps it with
        /// the given resolution and saves it in the given format. The last argument is accepted for
        /// the callers; the stand-in has no use for it.
        /// </summary>
        public void SaveToImageFile(string fileName, PixelFormat pixelFormat, ImageFormat imageFormat, int dpi, bool unused)
        {
            Size size = new Size(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height));
            using (Bitmap bitmap = new Bitmap(size.Width, size.Height, pixelFormat))
            {
                bitmap.SetResolution(dpi, dpi);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    ChartPainter.Paint(control, graphics, size);
                }
                bitmap.Save(fileName, imageFormat);
            }
        }
    }
}
