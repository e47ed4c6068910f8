// Stand-in for the DevComponents DotNetBar style types (ElementStyle, StyleManager, the item
// styles of ExpandablePanel and the e* enums), written for this project. They hold values only;
// the stand-in controls read a few of the colours and fonts when they draw.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBorderSide { None }
    public enum eBorderType { None, SingleLine, RaisedInner, RaisedOuter, RoundedRectangle }
    public enum eButtonColor { Flat, Magenta, Office2007WithBackground, OrangeWithBackground }
    public enum eColorSchemePart { None, BarDockedBorder, ButtonFaceDockedBorder, ItemPressedBorder, ItemText, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled, Metro, Office2007 }
    public enum eHotTrackingStyle { Color, Image }
    public enum eItemAlignment { Near, Center, Far }
    public enum eStyleBorderType { None, Dotted }
    public enum eStyle { Metro }
    public enum eStyleTextTrimming { None }
    public enum eSuperTabStyle { OfficeMobile2014 }
    public enum eTitleButtonAlignment { Left, Right }

    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }

        internal Color Or(Color fallback)
        {
            return Color.IsEmpty ? fallback : Color;
        }
    }

    /// <summary>Look of an ExpandablePanel's body or title bar.</summary>
    public class ItemStyleEx
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public Font Font { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public StringTrimming TextTrimming { get; set; }
    }

    /// <summary>Look of an AdvTree node or of the tree's background.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public Color BorderBottomColor { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColorLight { get; set; }
        public Color BorderColorLight2 { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public Color BorderTopColor { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public string Description { get; set; }
        public bool HideMnemonic { get; set; }
        public string Name { get; set; }
        public Color TextColor { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
    }

    /// <summary>Form-wide style setting; the stand-in controls keep their own plain look.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class SuperTabColorStates
    {
        public SuperTabItemStateColorTable MouseOver { get; set; }
        public SuperTabItemStateColorTable Normal { get; set; }
        public SuperTabItemStateColorTable Selected { get; set; }
        public SuperTabItemStateColorTable SelectedMouseOver { get; set; }
    }

    public class SuperTabColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxDefault { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxMouseOver { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxPressed { get; set; }
        public Color InnerBorder { get; set; }
        public Color InsertMarker { get; set; }
        public Color OuterBorder { get; set; }
        public Color SelectionMarker { get; set; }
    }

    public class SuperTabControlBoxStateColorTable
    {
        public Color Background { get; set; }
    }

    public class SuperTabItemColorTable
    {
        public SuperTabColorStates Default { get; set; }
    }

    public class SuperTabItemStateColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public Color CloseMarker { get; set; }
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
        public Color SelectionMarker { get; set; }
        public Color Text { get; set; }
    }

    public class SuperTabLinearGradientColorTable
    {
        public bool AdaptiveGradient { get; set; }
        public Color[] Colors { get; set; }
        public float[] Positions { get; set; }

        /// <summary>The first colour, or <paramref name="fallback"/> when none is given.</summary>
        internal static Color First(SuperTabLinearGradientColorTable table, Color fallback)
        {
            return table != null && table.Colors != null && table.Colors.Length > 0 ? table.Colors[0] : fallback;
        }
    }

    public class SuperTabPanelColorTable
    {
        public SuperTabPanelItemColorTable Default { get; set; }
    }

    public class SuperTabPanelItemColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
    }
}

// Namespaces the program imports without using a type from them.
namespace DevComponents { internal static class NamespaceMarker { } }
namespace DevComponents.Editors { internal static class NamespaceMarker { } }
namespace DevComponents.Instrumentation { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Controls { internal static class NamespaceMarker { } }
