// Stand-in for the NinjaTrader 8 host's indicator base: the settings, plots, lines, drawn
// objects, the DoubleStochastics indicator, and the host's loop that feeds the bars.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript.DrawingTools;

namespace NinjaTrader.NinjaScript.Indicators
{
    public abstract class Indicator : NinjaScriptBase
    {
        private readonly Dictionary<int, Series<double>> stochastics = new Dictionary<int, Series<double>>();

        public Calculate Calculate { get; set; }
        public bool IsOverlay { get; set; }
        public bool DisplayInDataBox { get; set; }
        public bool DrawOnPricePanel { get; set; } = true;
        public bool DrawHorizontalGridLines { get; set; }
        public bool DrawVerticalGridLines { get; set; }
        public bool PaintPriceMarkers { get; set; }
        public ScaleJustification ScaleJustification { get; set; }
        public bool IsSuspendedWhileInactive { get; set; }
        public bool ArePlotsConfigurable { get; set; }
        public bool AreLinesConfigurable { get; set; }

        [XmlIgnore]
        public List<(Stroke Stroke, PlotStyle PlotStyle, string Name)> Plots { get; } = new List<(Stroke, PlotStyle, string)>();
        [XmlIgnore]
        public List<(Stroke Stroke, double Value, string Name)> Lines { get; } = new List<(Stroke, double, string)>();
        [XmlIgnore]
        public Dictionary<string, DrawingTool> DrawObjects { get; } = new Dictionary<string, DrawingTool>();
        [XmlIgnore]
        public Bars Bars { get; private set; }
        [XmlIgnore]
        public Series<double>[] Values { get; private set; }
        [XmlIgnore]
        public Series<Brush>[] PlotBrushes { get; private set; }
        [XmlIgnore]
        public Series<DateTime> Time { get; private set; }
        [XmlIgnore]
        public Series<double> High { get; private set; }
        [XmlIgnore]
        public Series<double> Low { get; private set; }
        [XmlIgnore]
        public Series<double> Close { get; private set; }

        protected void AddPlot(Stroke stroke, PlotStyle plotStyle, string name)
        {
            Plots.Add((stroke, plotStyle, name));
        }

        protected void AddLine(Stroke stroke, double value, string name)
        {
            Lines.Add((stroke, value, name));
        }

        protected virtual void OnBarUpdate()
        {
        }

        /// <summary>
        /// The host's part: calls OnBarUpdate once per bar, in order.
        /// </summary>
        public void Run(Bars bars)
        {
            // Unlike the NinjaTrader host, which moves State past Configure before bars arrive,
            // this loop leaves State as it was, and the plot series are sized from whatever plots
            // were added by then.
            Bars = bars;
            Time = new Series<DateTime>(this, bars.Times);
            High = new Series<double>(this, bars.Highs);
            Low = new Series<double>(this, bars.Lows);
            Close = new Series<double>(this, bars.Closes);
            Values = Plots.Select(p => new Series<double>(this, new double[bars.Count])).ToArray();
            PlotBrushes = Plots.Select(p => new Series<Brush>(this, new Brush[bars.Count])).ToArray();
            stochastics.Clear();
            for (int bar = 0; bar < bars.Count; bar++)
            {
                CurrentBar = bar;
                OnBarUpdate();
            }
        }

        /// <summary>
        /// The double-smoothed stochastic (0 to 100) of the same bars: the stochastic of Close in
        /// the period's High-Low range, smoothed by a 3-bar EMA, then the stochastic of that series
        /// in its own range over the period, smoothed again.
        /// </summary>
        public Series<double> DoubleStochastics(int period)
        {
            // The whole series is computed from all bars at the first call and cached by period,
            // while NinjaTrader updates an indicator bar by bar; Run clears the cache so new bars
            // get new values.
            if (!stochastics.TryGetValue(period, out Series<double> series))
            {
                double[] first = Ema3(Stochastic(Bars.Closes, Bars.Highs, Bars.Lows, period));
                series = stochastics[period] = new Series<double>(this, Ema3(Stochastic(first, first, first, period)));
            }
            return series;
        }

        private static double[] Stochastic(double[] values, double[] highs, double[] lows, int period)
        {
            return values.Select((value, i) =>
            {
                int from = Math.Max(0, i - period + 1);
                double low = lows[from..(i + 1)].Min();
                double range = highs[from..(i + 1)].Max() - low;
                return range > 0 ? 100 * (value - low) / range : 50;
            }).ToArray();
        }

        private static double[] Ema3(double[] values)
        {
            double[] ema = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
                ema[i] = i == 0 ? values[0] : ema[i - 1] + (values[i] - ema[i - 1]) / 2;
            return ema;
        }
    }
}
