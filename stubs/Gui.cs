// Stand-in for the NinjaTrader 8 host's GUI types that the scripts use: strokes, plot and dash
// styles, category order, brush serialization, scale justification, fonts and the resource texts.
using System;
using System.Globalization;
using System.Windows.Media;

namespace NinjaTrader.Cbi { }

namespace NinjaTrader.Core.FloatingPoint { }

namespace NinjaTrader.Custom
{
    public static class Resource
    {
        public static string Period => "Period";
    }
}

namespace NinjaTrader.Gui
{
    /// <summary>
    /// Only Dash and Solid exist here; NinjaTrader's DashStyleHelper also has Dot, DashDot and
    /// DashDotDot.
    /// </summary>
    public enum DashStyleHelper { Dash, Solid }

    /// <summary>
    /// Only two plot styles exist here; NinjaTrader's PlotStyle has more, such as Dot and Hash.
    /// </summary>
    public enum PlotStyle { Line, Bar }

    public class Stroke
    {
        public Stroke(Brush brush, float width) : this(brush, DashStyleHelper.Solid, width)
        {
        }

        public Stroke(Brush brush, DashStyleHelper dashStyleHelper, float width)
        {
            Brush = brush;
            DashStyleHelper = dashStyleHelper;
            Width = width;
        }

        public Brush Brush { get; }
        public DashStyleHelper DashStyleHelper { get; }
        public float Width { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategoryOrderAttribute : Attribute
    {
        public CategoryOrderAttribute(string category, int order)
        {
            Category = category;
            Order = order;
        }

        public string Category { get; }
        public int Order { get; }
    }

    /// <summary>
    /// Writes a brush as #AARRGGBB and reads it back.
    /// </summary>
    public static class Serialize
    {
        public static string BrushToString(Brush brush)
        {
            return "#" + brush.Argb.ToString("X8");
        }

        public static Brush StringToBrush(string text)
        {
            return new Brush(uint.Parse(text.TrimStart('#'), NumberStyles.HexNumber));
        }
    }
}

namespace NinjaTrader.Gui.Chart
{
    public enum ScaleJustification { Right }
}

namespace NinjaTrader.Gui.Tools
{
    public class SimpleFont
    {
        public SimpleFont(string family, double size)
        {
            Family = family;
            Size = size;
        }

        public string Family { get; }
        public double Size { get; set; }
        public bool Bold { get; set; }
    }
}
