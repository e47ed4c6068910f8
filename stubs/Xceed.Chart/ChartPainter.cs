// Stand-in for the Xceed chart library (Xceed.Chart.Utilities), written for this project.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

namespace Xceed.Chart.Utilities
{
    /// <summary>Draws a chart control flat with GDI+: plot, series, constant lines, labels and legend.</summary>
    internal static class ChartPainter
    {
        /// <summary>
        /// Draws the control over an area of the given size and returns every bar's rectangle with
        /// the index of its data point.
        /// </summary>
        internal static List<KeyValuePair<int, RectangleF>> Paint(ChartControl control, Graphics g, Size size)
        {
            List<KeyValuePair<int, RectangleF>> bars = new List<KeyValuePair<int, RectangleF>>();
            g.Clear(control.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush text = new SolidBrush(control.ForeColor))
            {
                if (control.Charts.Count > 0)
                {
                    PaintChart(control.Charts[0], g, size, control.Font, text, bars);
                    if (control.Legends.Count > 0)
                    {
                        PaintLegend(control.Legends[0], control.Charts[0], g, size, control.Font, text);
                    }
                }
            }
            foreach (ChartLabel label in control.Labels)
            {
                PaintLabel(label, g, size);
            }
            return bars;
        }

        private static void PaintChart(Core.Chart chart, Graphics g, Size size, Font font, Brush text, List<KeyValuePair<int, RectangleF>> bars)
        {
            Axis xAxis = chart.Axis(StandardAxis.PrimaryX);
            Axis yAxis = chart.Axis(StandardAxis.PrimaryY);
            RectangleF m = chart.Margins;
            RectangleF plot = new RectangleF(size.Width * m.X / 100f, size.Height * m.Y / 100f,
                size.Width * m.Width / 100f * chart.Width / 200f, size.Height * m.Height / 100f);

            // The value scale spans the values and constant lines (and zero, where bars stand),
            // widened to whole steps of 1, 2 or 5 times a power of ten.
            List<BarSeries> barSeries = chart.Series.OfType<BarSeries>().ToList();
            int count = chart.Series.Select(s => s.Values.Count).Concat(new[] { xAxis.Labels.Count }).Max();
            List<double> values = chart.Series.SelectMany(s => s.Values).Concat(yAxis.ConstLines.Select(l => l.Value)).ToList();
            if (values.Count == 0 || barSeries.Count > 0)
            {
                values.Add(0);
            }
            double min = values.Min(), max = values.Max();
            if (max <= min)
            {
                max = min + 1;
            }
            double raw = (max - min) / 8;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = power * (raw <= power ? 1 : raw <= 2 * power ? 2 : raw <= 5 * power ? 5 : 10);
            double lo = Math.Floor(min / step) * step;
            double hi = Math.Ceiling(max / step) * step;
            Func<double, float> toY = v => plot.Bottom - (float)((v - lo) / (hi - lo)) * plot.Height;
            float slot = plot.Width / Math.Max(count, 1);

            using (Pen grid = new Pen(Color.Gainsboro))
            {
                for (int i = 0; i <= (int)Math.Round((hi - lo) / step); i++)
                {
                    double v = lo + i * step;
                    float y = toY(v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    if (yAxis.Visible)
                    {
                        string s = v.ToString("G6");
                        SizeF ts = g.MeasureString(s, font);
                        g.DrawString(s, font, text, plot.Left - ts.Width - 4, y - ts.Height / 2);
                    }
                }
            }

            if (xAxis.Visible)
            {
                float lastRight = float.MinValue;
                for (int i = 0; i < count; i++)
                {
                    string s = xAxis.DimensionScale.AutoLabels ? (i + 1).ToString()
                        : i < xAxis.Labels.Count ? Convert.ToString(xAxis.Labels[i]) : "";
                    SizeF ts = g.MeasureString(s, font);
                    float x = plot.Left + slot * (i + 0.5f) - ts.Width / 2;
                    // A label that would overlap the one before it is left out.
                    if (x > lastRight)
                    {
                        g.DrawString(s, font, text, x, plot.Bottom + 4);
                        lastRight = x + ts.Width;
                    }
                }
            }

            float barWidth = slot * 0.7f / Math.Max(barSeries.Count, 1);
            float zero = toY(Math.Max(lo, Math.Min(hi, 0)));
            for (int k = 0; k < barSeries.Count; k++)
            {
                BarSeries bs = barSeries[k];
                for (int i = 0; i < bs.Values.Count; i++)
                {
                    float y = toY(bs.Values[i]);
                    RectangleF r = new RectangleF(plot.Left + slot * (i + 0.15f) + barWidth * k, Math.Min(y, zero), barWidth, Math.Abs(zero - y));
                    FillEffect fill = i < bs.Fills.Count ? bs.Fills[i] : null;
                    LineProperties border = (i < bs.Borders.Count ? bs.Borders[i] : null) ?? bs.BarBorder;
                    using (Brush brush = new SolidBrush(fill != null ? fill.Color : Color.SteelBlue))
                    {
                        g.FillRectangle(brush, r);
                    }
                    DrawRectangle(g, border, r);
                    bars.Add(new KeyValuePair<int, RectangleF>(i, r));
                }
            }

            foreach (LineSeries ls in chart.Series.OfType<LineSeries>())
            {
                PointF[] points = ls.Values.Select((v, i) => new PointF(plot.Left + slot * (i + 0.5f), toY(v))).ToArray();
                if (points.Length > 1 && ls.LineBorder.Width > 0)
                {
                    using (Pen pen = new Pen(ls.LineBorder.Color, ls.LineBorder.Width))
                    {
                        g.DrawLines(pen, points);
                    }
                }
                if (ls.Markers.Visible)
                {
                    float w = ls.Markers.Width * 2 + 2, h = ls.Markers.Height * 2 + 2;
                    foreach (PointF p in points)
                    {
                        RectangleF r = new RectangleF(p.X - w / 2, p.Y - h / 2, w, h);
                        using (Brush brush = new SolidBrush(ls.Markers.FillEffect.Color.IsEmpty ? ls.LineFillEffect.Color : ls.Markers.FillEffect.Color))
                        {
                            g.FillRectangle(brush, r);
                        }
                        DrawRectangle(g, ls.Markers.Border, r);
                    }
                }
            }

            foreach (AxisConstLine line in yAxis.ConstLines)
            {
                DrawLine(g, line.LineProperties, plot.Left, toY(line.Value), plot.Right, toY(line.Value));
            }
            if (yAxis.Visible)
            {
                DrawLine(g, yAxis.Border, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            if (xAxis.Visible)
            {
                DrawLine(g, xAxis.Border, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
        }

        /// <summary>
        /// The legend lists its own items, or else the named series, at the top right of the
        /// control, level with the top of the plot.
        /// </summary>
        private static void PaintLegend(Legend legend, Core.Chart chart, Graphics g, Size size, Font font, Brush text)
        {
            // Items come with a triangle mark, series with a square one.
            List<(string Text, Color Color, bool Triangle)> items = legend.Data.Items.Select(i => (i.Text, i.Fill.Color, true)).ToList();
            if (items.Count == 0)
            {
                foreach (SeriesBase series in chart.Series.Where(s => !string.IsNullOrEmpty(s.Name)))
                {
                    BarSeries bs = series as BarSeries;
                    Color color = bs == null ? ((LineSeries)series).LineBorder.Color : bs.Fills.Count > 0 && bs.Fills[0] != null ? bs.Fills[0].Color : Color.SteelBlue;
                    items.Add((series.Name, color, false));
                }
            }
            if (items.Count == 0)
            {
                return;
            }
            float row = font.Height + 4, mark = font.Height - 2;
            float width = mark + 12 + items.Max(i => g.MeasureString(i.Text, font).Width);
            RectangleF box = new RectangleF(size.Width - width - 4, size.Height * chart.Margins.Y / 100f, width, row * items.Count + 4);
            if (legend.Backplane.Visible)
            {
                DrawRectangle(g, legend.Backplane.StandardFrame.Border, box);
            }
            for (int i = 0; i < items.Count; i++)
            {
                float y = box.Top + 2 + row * i;
                RectangleF r = new RectangleF(box.Left + 4, y + (row - mark) / 2, mark, mark);
                using (Brush brush = new SolidBrush(items[i].Color))
                {
                    if (items[i].Triangle)
                    {
                        g.FillPolygon(brush, new[] { new PointF(r.Left, r.Bottom), new PointF(r.Left + mark / 2, r.Top), new PointF(r.Right, r.Bottom) });
                    }
                    else
                    {
                        g.FillRectangle(brush, r);
                    }
                }
                g.DrawString(items[i].Text, font, text, r.Right + 4, y + 2);
            }
        }

        /// <summary>
        /// A label's anchor lies at its margins in percent of the control; the aligned side of the
        /// text sits on it, and the text is then kept inside the control.
        /// </summary>
        private static void PaintLabel(ChartLabel label, Graphics g, Size size)
        {
            TextProperties tp = label.TextProps;
            SizeF ts = g.MeasureString(label.Text, tp.Font);
            float x = size.Width * label.HorizontalMargin / 100f;
            float y = size.Height * label.VerticalMargin / 100f;
            x -= tp.HorzAlign == HorzAlign.Center ? ts.Width / 2 : tp.HorzAlign == HorzAlign.Right ? ts.Width : 0;
            y -= tp.VertAlign == VertAlign.Center ? ts.Height / 2 : tp.VertAlign == VertAlign.Top ? 0 : ts.Height;
            RectangleF r = new RectangleF(Math.Max(0, Math.Min(x, size.Width - ts.Width)), Math.Max(0, Math.Min(y, size.Height - ts.Height)), ts.Width, ts.Height);
            if (tp.Backplane.Visible)
            {
                DrawRectangle(g, tp.Backplane.StandardFrame.Border, r);
            }
            using (Brush brush = new SolidBrush(tp.FillEffect.Color))
            {
                g.DrawString(label.Text, tp.Font, brush, r.Location);
            }
        }

        private static void DrawLine(Graphics g, LineProperties line, float x1, float y1, float x2, float y2)
        {
            if (line.Width > 0)
            {
                using (Pen pen = new Pen(line.Color, line.Width))
                {
                    g.DrawLine(pen, x1, y1, x2, y2);
                }
            }
        }

        private static void DrawRectangle(Graphics g, LineProperties line, RectangleF r)
        {
            if (line.Width > 0)
            {
                using (Pen pen = new Pen(line.Color, line.Width))
                {
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
            }
        }
    }
}
