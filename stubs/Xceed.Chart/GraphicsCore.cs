// Stand-in for the Xceed chart library (Xceed.Chart.GraphicsCore), written for this project.
namespace Xceed.Chart.GraphicsCore
{
    /// <summary>Horizontal side of a chart label that sits on its anchor point.</summary>
    public enum HorzAlign { Left, Center, Right }

    /// <summary>Vertical side of a chart label that sits on its anchor point.</summary>
    public enum VertAlign { Top, Center, Bottom, Baseline }

    /// <summary>How the plot area is fitted; the stand-in always uses the chart's Margins.</summary>
    public enum MarginMode { AutoFit, Fit, Manual, Weighted }

    /// <summary>3D view of the chart; the stand-in always draws flat.</summary>
    public enum PredefinedProjection { IsometricTopRight, ThreePointSimple, TopFrontLeftIso }

    /// <summary>Drawing back end; the stand-in always draws with GDI+.</summary>
    public enum RenderDevice { GDI, GDIPlus }
}
