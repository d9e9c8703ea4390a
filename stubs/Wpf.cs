// Stand-in for the WPF types that the NinjaTrader 8 host brings: a brush that holds one colour
// and the text alignment, with only the members the scripts use.
namespace System.Windows
{
    public enum TextAlignment { Center }
}

namespace System.Windows.Media
{
    /// <summary>
    /// A solid colour as 0xAARRGGBB.
    /// </summary>
    public record Brush(uint Argb);

    public static class Brushes
    {
        public static readonly Brush White = new Brush(0xFFFFFFFF);
        public static readonly Brush Green = new Brush(0xFF008000);
        public static readonly Brush Red = new Brush(0xFFFF0000);
        public static readonly Brush Gray = new Brush(0xFF808080);
        public static readonly Brush LimeGreen = new Brush(0xFF32CD32);
        public static readonly Brush Tomato = new Brush(0xFFFF6347);
        public static readonly Brush Transparent = new Brush(0x00FFFFFF);
    }
}
