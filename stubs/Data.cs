// Stand-in for the NinjaTrader 8 host's bar data: bars made in code instead of a data feed.
using System;
using System.Linq;

namespace NinjaTrader.Data
{
    public class Bars
    {
        public Bars(params (DateTime Time, double High, double Low, double Close)[] bars)
        {
            Times = bars.Select(b => b.Time).ToArray();
            Highs = bars.Select(b => b.High).ToArray();
            Lows = bars.Select(b => b.Low).ToArray();
            Closes = bars.Select(b => b.Close).ToArray();
        }

        public DateTime[] Times { get; }
        public double[] Highs { get; }
        public double[] Lows { get; }
        public double[] Closes { get; }
        public int Count => Times.Length;

        /// <summary>
        /// The index of the first bar at or after the time, or of the last bar when the time is
        /// past the end.
        /// </summary>
        public int GetBar(DateTime time)
        {
            int index = Array.FindIndex(Times, t => t >= time);
            return index < 0 ? Count - 1 : index;
        }
    }
}
