/*
 * Checks the BraneNor indicator against the stub host. Each test sets properties, moves it to
 * Configure, feeds it made-up bars through Indicator.Run, and then reads plots, plot brushes and
 * drawn objects back by absolute bar index. The expected crossings, run extremes and
 * forward-shifted positions are worked out again from the STOCK plot itself. STOCK2 must equal
 * STOCK, and STOCK1 holds STOCK values repeated a number of days later. The last tests cover XML
 * settings, value clamping and the licence refusal at SetDefaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.NinjaScript.Indicators.OBVIVAN;
using Xunit;

public class BraneNorTests
{
    /// <summary>
    /// Sixty bars give enough zero crossings for the tests that require at least four.
    /// </summary>
    private const int Count = 60;
    private static readonly DateTime Start = new DateTime(2026, 3, 2, 9, 0, 0);

    // Configures the indicator and feeds it a rising price wave that crosses zero several times.
    private static BraneNor Run(BraneNor indicator, int minutesPerBar = 60)
    {
        // Configure must come first: Run builds one value series per plot already added, so plots
        // added later would have none.
        indicator.SetState(State.Configure);
        indicator.Run(new Bars(Enumerable.Range(0, Count).Select(i =>
        {
            // For example, i = 0 gives a close of 100 with high 101 and low 99, and i = 6 gives
            // about 100 + 9.97 + 0.6 = 110.57.
            double close = 100 + 10 * Math.Sin(i / 4.0) + i * 0.1;
            return (Start.AddMinutes(i * minutesPerBar), close + 1, close - 1, close);
        }).ToArray()));
        return indicator;
    }

    private static T At<T>(BraneNor indicator, Series<T> series, int bar)
    {
        // After Run, CurrentBar is Count - 1 = 59, so bar 10 is read as series[49], which indexes
        // values[59 - 49] = values[10].
        return series[indicator.CurrentBar - bar];
    }

    [Fact]
    public void ConfigureAddsThePlotsAndTheLines()
    {
        var indicator = new BraneNor { ScanColor = Brushes.Tomato, HistogramColor = Brushes.Red, HistogramWidth = 5, UpperBandValue = 30, UpperBandStyle = DashStyleHelper.Solid, LowerBandValue = -20, LowerBandColor = Brushes.Gray, LowerBandWidth = 4 };
        indicator.SetState(State.Configure);

        Assert.Equal(new[] { ("STOCK1", PlotStyle.Line, Brushes.Tomato, 2f), ("STOCK", PlotStyle.Line, Brushes.Green, 2f), ("STOCK2", PlotStyle.Bar, Brushes.Red, 5f) },
            indicator.Plots.Select(p => (p.Name, p.PlotStyle, p.Stroke.Brush, p.Stroke.Width)));
        // UpperLine keeps a red brush and LowerLine a Dash style, the values expected when those
        // fields are left unset.
        Assert.Equal(new[] { ("MiddleLine", 0.0, Brushes.White, DashStyleHelper.Solid, 1f), ("UpperLine", 30.0, Brushes.Red, DashStyleHelper.Solid, 2f), ("LowerLine", -20.0, Brushes.Gray, DashStyleHelper.Dash, 4f) },
            indicator.Lines.Select(l => (l.Name, l.Value, l.Stroke.Brush, l.Stroke.DashStyleHelper, l.Stroke.Width)));
    }

    [Fact]
    public void ValueIsTheDoubleStochasticsCentredOnZero()
    {
        var indicator = Run(new BraneNor { StochasticPeriod = 9 });

        for (int bar = 0; bar < Count; bar++)
        {
            // STOCK is DoubleStochastics(9) minus 50, so it spans -50 to 50 with zero at the
            // stochastic's midpoint.
            Assert.Equal(At(indicator, indicator.DoubleStochastics(9), bar) - 50, At(indicator, indicator.STOCK, bar));
            Assert.Equal(At(indicator, indicator.STOCK, bar), At(indicator, indicator.STOCK2, bar));
        }
    }

    [Fact]
    public void ValueIsColouredByWhetherItRose()
    {
        var indicator = Run(new BraneNor { StrengthColor = Brushes.LimeGreen, WeakColor = Brushes.Tomato });

        // PlotBrushes[1] belongs to the second plot, STOCK; a value equal to the previous one is
        // not a rise and takes WeakColor.
        for (int bar = 2; bar < Count; bar++)
            Assert.Equal(At(indicator, indicator.STOCK, bar) > At(indicator, indicator.STOCK, bar - 1) ? Brushes.LimeGreen : Brushes.Tomato,
                At(indicator, indicator.PlotBrushes[1], bar));
    }

    [Fact]
    public void CrossoversDrawVerticalLinesWhenDisplayed()
    {
        var indicator = Run(new BraneNor { DisplayCrossover = true, UpTrendColor = Brushes.Green, DownTrendColor = Brushes.Red });

        var expected = new List<(string, DateTime, Brush)>();
        for (int bar = 2; bar < Count; bar++)
        {
            double value = At(indicator, indicator.STOCK, bar), previous = At(indicator, indicator.STOCK, bar - 1);
            // The comparisons are strict, so a value of exactly zero on either bar is not a
            // crossing.
            if (value > 0 && previous < 0)
                expected.Add(("VUP" + bar, At(indicator, indicator.Time, bar), Brushes.Green));
            else if (value < 0 && previous > 0)
                expected.Add(("VDSownP" + bar, At(indicator, indicator.Time, bar), Brushes.Red));
        }
        // Guards against an empty expected list, which would let the equality pass with no lines
        // drawn.
        Assert.True(expected.Count >= 4);
        Assert.Equal(expected, indicator.DrawObjects.Values.OfType<VerticalLine>().Select(v => (v.Tag, v.StartTime, v.Brush)));
        // With default settings no crossover lines are drawn.
        Assert.DoesNotContain(Run(new BraneNor()).DrawObjects.Values, d => d is VerticalLine);
    }

    [Fact]
    public void PeakTimesMarkEachFinishedRunShiftedForward()
    {
        var indicator = Run(new BraneNor { TimeLineDaysBack = 2, TimeLineColor = Brushes.Tomato });

        // Each run between crossings keeps its highest (above zero) or lowest value; the run open
        // at the drawing bar, the one before the last, is left out.
        var peaks = new List<(double Value, int Bar)>();
        double extreme = At(indicator, indicator.STOCK, 0);
        int extremeBar = 0;
        for (int bar = 2; bar <= Count - 2; bar++)
        {
            double value = At(indicator, indicator.STOCK, bar), previous = At(indicator, indicator.STOCK, bar - 1);
            bool crossed = value > 0 && previous < 0 || value < 0 && previous > 0;
            if (crossed)
                peaks.Add((extreme, extremeBar));
            // On a tie, >= and <= move the extreme to the later bar; an extreme of exactly zero
            // counts as not above zero and tracks minimums.
            if (crossed || (extreme > 0 ? value >= extreme : value <= extreme))
                (extreme, extremeBar) = (value, bar);
        }
        // Pins the data: bar 1 is never visited, and bar 0's value stays the first run's extreme
        // until the first crossing.
        Assert.Equal(0, peaks[0].Bar);
        Assert.True(peaks.Count >= 4);
        for (int i = 0; i < peaks.Count; i++)
        {
            DateTime time = At(indicator, indicator.Time, peaks[i].Bar).AddDays(2);
            // The tags are numbered by run order, not by bar.
            DrawingTool line = indicator.DrawObjects["Peak" + i], label = indicator.DrawObjects["Tme" + i];
            // Each peak line is vertical, at the peak's time plus two days, from the peak value
            // down to zero, and off the price panel.
            Assert.Equal((time, peaks[i].Value, time, 0.0, Brushes.Tomato, false), (line.StartTime, line.StartY, line.EndTime, line.EndY, line.Brush, line.IsOnPricePanel));
            // The label shows the shifted time as H:mm, so with hourly bars from 9:00, bar 5 gives
            // "14:00". It sits at 60 for a positive peak and at -60 otherwise.
            Assert.Equal((time.ToString("H:mm"), time, peaks[i].Value > 0 ? 60.0 : -60.0, Brushes.Tomato, false), (label.DisplayText, label.StartTime, label.StartY, label.Brush, label.IsOnPricePanel));
        }
        // Exactly one label per finished run, so the open run gets none.
        Assert.Equal(peaks.Count, indicator.DrawObjects.Values.OfType<Text>().Count());
        Assert.DoesNotContain(Run(new BraneNor { DisplayPeakTime = false }).DrawObjects.Values, d => d is Text);
    }

    [Fact]
    public void ScanRepeatsValuesShiftedForward()
    {
        // Half-hour bars and one day back: the first values land in the plot, the rest past the end.
        var indicator = Run(new BraneNor { TimeLineDaysBack = 1, ScanColor = Brushes.Tomato }, 30);

        // With 30-minute bars one day is 48 bars. Bars 0 to 10 land at bars 48 to 58 of STOCK1.
        // From bar 11 on, the target (11 + 48 = 59) is beyond Count - 2, so a line is drawn
        // instead.
        for (int bar = 0; bar <= Count - 2; bar++)
        {
            double value = At(indicator, indicator.STOCK, bar);
            if (bar + 48 <= Count - 2)
            {
                Assert.Equal(value, At(indicator, indicator.STOCK1, bar + 48));
                Assert.False(indicator.DrawObjects.ContainsKey("Stock" + bar));
                continue;
            }
            DateTime time = At(indicator, indicator.Time, bar).AddDays(1);
            DrawingTool line = indicator.DrawObjects["Stock" + bar];
            // The line stands at the bar's time plus one day and rises from zero to the value.
            Assert.Equal((time, 0.0, time, value, Brushes.Tomato, -32768, false), (line.StartTime, line.StartY, line.EndTime, line.EndY, line.Brush, line.ZOrder, line.IsOnPricePanel));
        }

        var hidden = Run(new BraneNor { DisplayScan = false, ScanColor = Brushes.Tomato }, 30);
        Assert.DoesNotContain(hidden.DrawObjects.Values, d => d.Brush == Brushes.Tomato);
        // With the scan hidden, STOCK1 keeps the array default of zero on every bar and nothing is
        // drawn in ScanColor.
        Assert.All(Enumerable.Range(0, Count), bar => Assert.Equal(0, At(hidden, hidden.STOCK1, bar)));
    }

    [Fact]
    public void SettingsRoundTripThroughXmlAndClamp()
    {
        var serializer = new XmlSerializer(typeof(BraneNor));
        var xml = new StringWriter();
        serializer.Serialize(xml, new BraneNor { StrengthColor = Brushes.Tomato, ZeroLineColor = Brushes.Gray, StochasticPeriod = 9, TimeLineDaysBack = 3, LowerBandStyle = DashStyleHelper.Solid, DisplayScan = false, DisplayCrossover = true });
        // Brush is a record, so a deserialized brush equals Brushes.Tomato by value.
        var loaded = (BraneNor)serializer.Deserialize(new StringReader(xml.ToString()));

        Assert.Equal((Brushes.Tomato, Brushes.Gray, 9, 3, DashStyleHelper.Solid, false, true),
            (loaded.StrengthColor, loaded.ZeroLineColor, loaded.StochasticPeriod, loaded.TimeLineDaysBack, loaded.LowerBandStyle, loaded.DisplayScan, loaded.DisplayCrossover));
        // A period below 1 is raised to 1, and a lower band above zero reads back as -1.
        Assert.Equal(1, new BraneNor { StochasticPeriod = 0 }.StochasticPeriod);
        Assert.Equal(-1, new BraneNor { LowerBandValue = 5 }.LowerBandValue);
    }

    [Fact]
    public void DefaultsAreRefusedByTheLicenceCheck()
    {
        // SetDefaults reaches the stub licence check, which always throws with the vendor and
        // product names.
        var refusal = Assert.Throws<InvalidOperationException>(() => new BraneNor().SetState(State.SetDefaults));
        Assert.Contains("ABC123SingleIndicator", refusal.Message);
    }
}
