// Stand-in for the Xceed chart library (Xceed.Chart.Standard), written for this project.
using System.Collections.Generic;
using System.Drawing;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Standard
{
    /// <summary>Background of the control; the stand-in fills it with the control's BackColor.</summary>
    public class Background
    {
    }

    /// <summary>Watermarks of the control; the stand-in draws none.</summary>
    public class WatermarkCollection
    {
    }

    /// <summary>Font, colour, frame and alignment of a chart label.</summary>
    public class TextProperties
    {
        public Backplane Backplane { get; } = new Backplane();

        /// <summary>Colour of the text.</summary>
        public FillEffect FillEffect { get; } = new FillEffect(Color.Black);

        public Font Font { get; set; } = new Font("Arial", 10f);

        public HorzAlign HorzAlign { get; set; } = HorzAlign.Center;

        public VertAlign VertAlign { get; set; } = VertAlign.Center;
    }

    /// <summary>
    /// A text drawn on the control. Its anchor lies HorizontalMargin percent of the control's width
    /// from the left and VerticalMargin percent of its height from the top.
    /// </summary>
    public class ChartLabel
    {
        public ChartLabel(string text)
        {
            Text = text;
        }

        internal string Text { get; }

        public float HorizontalMargin { get; set; } = 50f;

        public float VerticalMargin { get; set; } = 50f;

        public TextProperties TextProps { get; } = new TextProperties();
    }

    /// <summary>The labels of a chart control, drawn in order.</summary>
    public class ChartLabelCollection : List<ChartLabel>
    {
        /// <summary>Adds a bold title label centred at the top of the control.</summary>
        public ChartLabel AddHeader(string text)
        {
            ChartLabel label = new ChartLabel(text) { VerticalMargin = 2f };
            label.TextProps.Font = new Font("Arial", 12f, FontStyle.Bold);
            label.TextProps.VertAlign = VertAlign.Top;
            Add(label);
            return label;
        }
    }
}
