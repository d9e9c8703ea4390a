// Stand-in for the NinjaTrader 8 host's drawing tools: each Draw call records what it was given
// under its tag in the indicator's DrawObjects instead of rendering it.
using System;
using System.Windows;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript.Indicators;

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public class DrawingTool
    {
        public string Tag { get; set; }
        public DateTime StartTime { get; set; }
        public double StartY { get; set; }
        public DateTime EndTime { get; set; }
        public double EndY { get; set; }
        public Brush Brush { get; set; }
        public string DisplayText { get; set; }
        public bool IsOnPricePanel { get; set; }
        public int ZOrder { get; set; }
    }

    public class Line : DrawingTool
    {
    }

    public class VerticalLine : DrawingTool
    {
    }

    public class Text : DrawingTool
    {
    }

    public class PriceLevel : DrawingTool
    {
    }

    public static class Draw
    {
        /// <summary>
        /// Dash style and width are accepted but not stored, while NinjaTrader draws the line with
        /// them.
        /// </summary>
        public static VerticalLine VerticalLine(Indicator owner, string tag, DateTime time, Brush brush, DashStyleHelper dashStyle, int width)
        {
            return Add(owner, new VerticalLine { Tag = tag, StartTime = time, EndTime = time, Brush = brush });
        }

        public static Line Line(Indicator owner, string tag, bool isAutoScale, DateTime startTime, double startY, DateTime endTime, double endY, Brush brush, DashStyleHelper dashStyle, int width)
        {
            return Add(owner, new Line { Tag = tag, StartTime = startTime, StartY = startY, EndTime = endTime, EndY = endY, Brush = brush });
        }

        /// <summary>
        /// Font, alignment, pixel offset, outline and area brushes and opacity are dropped here,
        /// while NinjaTrader renders the text with them.
        /// </summary>
        public static Text Text(Indicator owner, string tag, bool isAutoScale, string text, DateTime time, double y, int yPixelOffset, Brush textBrush, SimpleFont font, TextAlignment alignment, Brush outlineBrush, Brush areaBrush, int areaOpacity)
        {
            return Add(owner, new Text { Tag = tag, DisplayText = text, StartTime = time, StartY = y, Brush = textBrush });
        }

        private static T Add<T>(Indicator owner, T tool) where T : DrawingTool
        {
            tool.IsOnPricePanel = owner.DrawOnPricePanel;
            owner.DrawObjects[tool.Tag] = tool;
            return tool;
        }
    }
}
