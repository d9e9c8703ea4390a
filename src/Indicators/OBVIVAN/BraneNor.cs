/*
 * Computes the platform's DoubleStochastics for each closed bar and subtracts 50 so that it is
 * centred on zero. The result goes into a line plot coloured by direction and into an identical
 * histogram plot. Each bar's value is also stored with its time moved forward by TimeLineDaysBack
 * days. Between zero crossings the code tracks the most extreme value of the current run, and at
 * each crossing it records that peak. When CurrentBar reaches Bars.Count - 2, it replays the
 * stored values once into the scan plot or as line segments, then draws the recorded peaks as
 * labelled lines. All of this state lives in fields that carry over between calls, so bars must
 * arrive in order starting from bar 0.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using NinjaTrader.Data;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Gui.Tools;
using System.Windows.Media;
using NinjaTrader.NinjaScript.DrawingTools;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.Indicators.OBVIVAN
{
    /// <summary>
    /// 
    /// OBVIVAN Double Stochastics Scan Indicator:
    /// 
    /// Plots the double stochastics value shifted so that it is centred on zero.
    /// 
    /// Inputs:
    /// 
    /// - Stochastics period (default 14) is the lookback period for the double stochastics.
    /// - Timeline days back (default 7) is the number of days by which the scan and the peak times are shifted forward.
    /// 
    /// - The indicator also plots users specified horizontal lines at upper and lower bound that may be used to identify overbought/oversold condition.
    /// 
    /// - Visual Aids:
    ///     - Histogram value and colour reflect whether the value is rising or falling.
    ///     - The gray scan plot repeats the values shifted forward by the timeline days.
    ///     - The vertical lines show where the value has crossed the middle line.
    ///     - The time line markers show, shifted forward, when the value peaked between crossovers.
    /// </summary>
    [CategoryOrder("Parameters", 1)]
    [CategoryOrder("Time Line", 2)]
    [CategoryOrder("Histogram", 3)]
    [CategoryOrder("Scan", 4)]
    [CategoryOrder("Time", 5)]
    [CategoryOrder("Cross Over", 6)]
    [CategoryOrder("Upper Band", 7)]
    [CategoryOrder("Lower Band", 8)]
    [CategoryOrder("Zero", 11)]
    public class BraneNor : Indicator
    {
        /// <summary>
        /// Pairs a centred stochastic value with a time. The time is already shifted forward when
        /// an entry is created, and the type is used both for per-bar scan entries and for recorded
        /// peaks.
        /// </summary>
        public class StockValue
		{
			public double StockStrength;
			public DateTime Time;

			public StockValue(double dStockStrength, DateTime tStockTime)
			{
				StockStrength = dStockStrength;
				Time = tStockTime;
			}
		}
		
		/// <summary>
		/// Gets one entry for every processed bar, including bars 0 and 1; it is only read by the
		/// one-time drawing block.
		/// </summary>
		private List<StockValue>		ScanList				= new List<StockValue>();
		/// <summary>
		/// Keeps the final drawing block from running more than once per instance.
		/// </summary>
		private bool					bListPrinted 			= false;
		/// <summary>
		/// Holds only the most recently drawn scan segment, which is kept so its ZOrder can be set.
		/// </summary>
		private Line 					ScanLine;
		/// <summary>
		/// Receives one entry at each zero crossing, holding the peak of the run that just ended.
		/// </summary>
		private List<StockValue>		 				PeakTimelist = new List<StockValue>();
		SimpleFont 		fPeakTimeFont 	= new SimpleFont("Arial", 10) { Size = 10, Bold = true };
		/// <summary>
		/// These flags mark which side of zero the current run is on. Both start false, bar 0 sets
		/// one of them, and every crossing sets one and clears the other.
		/// </summary>
		bool bAboveZero						= false;
		bool bBelowZero						= false;
		/// <summary>
		/// tPeakTime and dPeakStrength hold the running extreme of the current run and the shifted
		/// time of the bar where it occurred.
		/// </summary>
		private DateTime				tPeakTime;
		private	double					dPeakStrength;
		#region User Variables
		// Indicators
		private	int						nStochasticPeriod		= 14;
		
		private		bool 				bDisplayPeakTime		= true;
		private	Brush					eTimeLineColor			= Brushes.White;
		/// <summary>
		/// Number of days added to bar times for scan entries and peak times.
		/// </summary>
		private	int						nTimeLineDaysBack		= 7;
		
		private	Brush					eStrengthColor			= Brushes.Green;
		private	Brush					eWeakColor				= Brushes.Red;
		private	Brush					eHistogramColor			= Brushes.White;
		private	int						nHistogramWidth			= 3;
		
		private		bool 				bDisplayScan			= true;
		private	Brush					eScanColor				= Brushes.Gray;
		/// <summary>
		/// Upper band is kept positive and the lower band negative by their property setters.
		/// </summary>
		private		int					nUpperBandValue			= 40;
		private	Brush					eUpperBandColor			= Brushes.Red;
		private 	DashStyleHelper 	eUpperBandStyle			= DashStyleHelper.Dash;
		private		int					nUpperBandWidth			= 2;
		private		int					nLowerBandValue			= -40;
		private	Brush					eLowerBandColor			= Brushes.Green;
		private 	DashStyleHelper 	eLowerBandStyle			= DashStyleHelper.Dash;
		private		int					nLowerBandWidth			= 2;
		private 	bool 				bDisplayCrossover		= false;
		private	Brush					eUpTrendColor			= Brushes.LimeGreen;
		private	Brush					eDownTrendColor			= Brushes.Tomato;
		private		DashStyleHelper		eCrossoverStyle			= DashStyleHelper.Dash;
		private		int					nCrossOverLineWidth	= 1;
		
		private	Brush					eZeroLineColor			= Brushes.White;
		#endregion

		#region OnStateChange
		/// <summary>
		/// In SetDefaults it sets chart behaviour and licensing. In Configure it adds the three
		/// plots and the three horizontal lines, using the current field values.
		/// </summary>
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Description									= @"Enter the description for your new custom Indicator here.";
				Name										= "BraneNor";
				Calculate									= Calculate.OnBarClose;
				IsOverlay									= false;
				DisplayInDataBox							= true;
				DrawOnPricePanel							= true;
				DrawHorizontalGridLines						= true;
				DrawVerticalGridLines						= true;
				PaintPriceMarkers							= true;
				ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
				//Disable this property if your indicator requires custom values that cumulate with each new market data event. 
				//See Help Guide for additional information.
				IsSuspendedWhileInactive					= true;
				ArePlotsConfigurable						= false;
				AreLinesConfigurable						= false;
													
				// Used for distributors who want to control license validation
				string 	productName	= "ABC123SingleIndicator";
				string	vendorName	= @"ABC123Trader";
				string	vendorEmail = @"register@vendor.example";
				string	vendorURL	= @"https://vendor.example";
				// Passes the vendor and product details declared just above to the platform's
				// licensing check.
				VendorLicense(vendorName, productName, vendorURL, vendorEmail, null);
			}
			else if (State == State.Configure)
			{
				// The order of these calls sets the Values indexes: STOCK1 is Values[0], STOCK is
				// Values[1] and STOCK2 is Values[2]. Reordering them would change what the
				// properties below return.
				AddPlot(new Stroke(eScanColor, 2), PlotStyle.Line, "STOCK1");				
				AddPlot(new Stroke(Brushes.Green, 2), PlotStyle.Line, "STOCK");
				AddPlot(new Stroke(eHistogramColor, nHistogramWidth), PlotStyle.Bar, "STOCK2");
				
				// Middle Line   -------------------------------------------
				AddLine(new Stroke(eZeroLineColor, DashStyleHelper.Solid, 1), 0, "MiddleLine");

				
				// Add levels of indicator
				AddLine(new Stroke(eUpperBandColor, eUpperBandStyle, nUpperBandWidth), nUpperBandValue, "UpperLine"); 
				AddLine(new Stroke(eLowerBandColor, eLowerBandStyle, nLowerBandWidth), nLowerBandValue, "LowerLine"); 

				
				Name = "";
			}
		}
		#endregion

		//   Bar Update   --------------------------------------------------------------------------	
		protected override void OnBarUpdate()
		{
			// Seeds the run side and peak from the first bar. Crossing and peak tracking only
			// start at bar 2, because they need STOCK[1], so bar 1 never updates the peak.
			if (CurrentBar == 0)
			{
				// Seeds the first run. Subtracting 50 centres the 0 to 100 stochastic on zero,
				// e.g. 73 becomes 23.
				dPeakStrength = DoubleStochastics(nStochasticPeriod)[0] - 50;
				tPeakTime = Time[0].AddDays(nTimeLineDaysBack);
				if (DoubleStochastics(nStochasticPeriod)[0] - 50 > 0)
					bAboveZero = true;
				else
					bBelowZero = true;
			}
			// Compares this bar's centred value with the previous plotted STOCK value. For
			// example, a previous value of 10 and a new value of 12 gives the strength colour,
			// while a new value of 10 gives the weak colour because an equal value counts as
			// weakening. Only the line plot is coloured.
			if (CurrentBar > 1){
				if( DoubleStochastics(nStochasticPeriod)[0] - 50 > STOCK[1]){
					PlotBrushes[1][0] = eStrengthColor;
				}
				else{
					PlotBrushes[1][0] = eWeakColor;
				}
				}
			// STOCK and STOCK2 hold the same value; they differ only in plot style, line versus
			// bar.
			STOCK[0] = DoubleStochastics(nStochasticPeriod)[0] - 50;
			STOCK2[0] = STOCK[0];
			
			// For example, with days back 7 a bar at 10:30 is stored with a time of 10:30 seven
			// days later.
			ScanList.Add(new StockValue(STOCK[0], Time[0].AddDays(nTimeLineDaysBack)));
						
			// Find Crossover 
			if (CurrentBar > 1)
			{
				// A crossing needs a strict sign change. In a sequence such as -5, 0, 5 no pair
				// qualifies, so no crossing is recorded and the run stays marked below zero.
				if ((STOCK[0] > 0 && STOCK[1] < 0)){					
					if (bDisplayCrossover == true){
						Draw.VerticalLine(this,"VUP" + CurrentBar.ToString(), Time[0], eUpTrendColor, eCrossoverStyle, nCrossOverLineWidth);		
					}
					// Stores the finished run's peak before resetting, so that the new run's peak
					// starts at the crossing bar itself.
					PeakTimelist.Add(new StockValue(dPeakStrength, tPeakTime));						
					tPeakTime = Time[0].AddDays(nTimeLineDaysBack);
					dPeakStrength = STOCK[0];
					bAboveZero = true;
					bBelowZero = false;
				}
				else if(STOCK[0] < 0 && STOCK[1] > 0){
					if (bDisplayCrossover == true){

						// Tags include the bar number and a prefix different from the up-crossing
						// tag, so each crossing keeps its own line.
						Draw.VerticalLine(this,"VDSownP" + CurrentBar.ToString(), Time[0], eDownTrendColor, eCrossoverStyle, nCrossOverLineWidth);		
					}
					PeakTimelist.Add(new StockValue(dPeakStrength, tPeakTime));	
					tPeakTime = Time[0].AddDays(nTimeLineDaysBack);
					dPeakStrength = STOCK[0];
					bAboveZero = false;
					bBelowZero = true;
				}
				else if(bAboveZero){
					// Using >= means that a later bar with an equal value moves the peak time to
					// that later bar.
					if (STOCK[0] >= dPeakStrength)
					{
						tPeakTime = Time[0].AddDays(nTimeLineDaysBack);
						dPeakStrength = STOCK[0];
					}
				}
				else if(bBelowZero){
					// Below zero, the peak is the most negative value, and ties again move the
					// time to the later bar.
					if (STOCK[0] <= dPeakStrength)
					{
						tPeakTime = Time[0].AddDays(nTimeLineDaysBack);
						dPeakStrength = STOCK[0];
					}
				}
			}			

/////////////////////////////////  Draw Scan at end of indicator  /////////////////////////////////////////	
			if (CurrentBar == Bars.Count - 2 && !bListPrinted)
			{
				bListPrinted = true;
				for (int i = 0; i < ScanList.Count; i++){
					if (bDisplayScan ==true){
						// Shifted times that fall at or before this bar are written into the scan
						// plot by bars-ago offset. For example, if CurrentBar is 500 and GetBar
						// returns 480, then STOCK1[20] is set.
						if (ScanList[i].Time <= Time[0])
						{
							int offset = CurrentBar - Bars.GetBar(ScanList[i].Time);
							STOCK1[offset] = ScanList[i].StockStrength;
						}
						else{
							// Shifted times past the last bar cannot go into a plot, so each is
							// drawn as a segment from 0 up to its value at that future time.
							// DrawOnPricePanel is switched off so the segment lands in the
							// indicator panel, then switched back on.
							DrawOnPricePanel = false;
							ScanLine = Draw.Line(this, 
									"Stock" + i, 
									false,
									ScanList[i].Time, 0, 
									ScanList[i].Time, ScanList[i].StockStrength, 
									eScanColor, 
									DashStyleHelper.Solid, 2);
							// The lowest ZOrder used here places these segments behind other chart
							// objects.
							ScanLine.ZOrder = -32768;											
							DrawOnPricePanel = true;
						}
					}
				}
				// Each peak gets a segment from its value down to zero at its shifted time, plus
				// an hour:minute label. The label sits at 60 for positive peaks and at -60
				// otherwise, including a peak of exactly 0; for example, a peak time of 14:05
				// prints "14:05".
				if (bDisplayPeakTime == true){
					for (int i = 0; i < PeakTimelist.Count; i++)
						{
							DrawOnPricePanel = false;
							
							Draw.Line(this, "Peak" + i, false, PeakTimelist[i].Time, PeakTimelist[i].StockStrength, PeakTimelist[i].Time, 0, eTimeLineColor, DashStyleHelper.Solid, 2);
							if (PeakTimelist[i].StockStrength > 0)
								Draw.Text(this, "Tme" + i.ToString(), false, String.Format("{0:H:mm}", PeakTimelist[i].Time), PeakTimelist[i].Time, 60, 0, eTimeLineColor, fPeakTimeFont, TextAlignment.Center, Brushes.Transparent, Brushes.Transparent, 0);
							else
								Draw.Text(this, "Tme" + i.ToString(), false, String.Format("{0:H:mm}", PeakTimelist[i].Time), PeakTimelist[i].Time, -60, 0, eTimeLineColor, fPeakTimeFont, TextAlignment.Center, Brushes.Transparent, Brushes.Transparent, 0);
							DrawOnPricePanel = true;
						}
				}
			}
		}

		#region Properties
		/// <summary>
		/// These hidden, unserialized properties expose the plot series by index, matching the
		/// AddPlot order.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public Series<double> STOCK
		{
			get { return Values[1]; }
		}
		[Browsable(false)]
		[XmlIgnore()]
		public Series<double> STOCK1
		{
			get { return Values[0]; }
		}
		[Browsable(false)]
		[XmlIgnore()]
		public Series<double> STOCK2
		{
			get { return Values[2]; }
		}
		
		#region Inputs
		
		/// <summary>
		/// The setter clamps the period to at least 1, so values such as 0 or -3 become 1.
		/// </summary>
		[NinjaScriptProperty]
		[Display(ResourceType = typeof(Custom.Resource), Name = "Period", GroupName = "Parameters", Order = 1)]
		public int StochasticPeriod
		{ get { return nStochasticPeriod; } set { nStochasticPeriod = Math.Max(1, value); } }		

		
		[NinjaScriptProperty]
		[Display(Name="Display Peak Time", Description="", Order=0, GroupName="Time")]
		public bool DisplayPeakTime
		{ get { return bDisplayPeakTime; } set { bDisplayPeakTime = value; } }		

		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Time Line Color", Description="", Order=1, GroupName="Time")]
		public Brush TimeLineColor
		{
			get { return eTimeLineColor; }
			set { eTimeLineColor = value; }
		}

		/// <summary>
		/// The Brush properties are XmlIgnore, so each colour is saved and restored through a
		/// string companion like this one.
		/// </summary>
		[Browsable(false)]
		public string TimeLineColorSerialize
		{
			get { return Serialize.BrushToString(eTimeLineColor); }
			set { eTimeLineColor = Serialize.StringToBrush(value); }
		}
		
		/// <summary>
		/// With at least 1 day, shifted times always fall later than the bar times they come from.
		/// </summary>
		[NinjaScriptProperty]
		[Display(Name="Time Line Days Back", Description="", Order=3, GroupName="Time Line")]
		public int TimeLineDaysBack
		{ get { return nTimeLineDaysBack; } set { nTimeLineDaysBack = Math.Max(1, value); } }		

		
		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Strength Color", Description="", Order=0, GroupName="Histogram")]
		public Brush StrengthColor
		{
			get { return eStrengthColor; }
			set { eStrengthColor = value; }
		}

		[Browsable(false)]
		public string StrengthColorSerialize
		{
			get { return Serialize.BrushToString(eStrengthColor); }
			set { eStrengthColor = Serialize.StringToBrush(value); }
		}
		
		[XmlIgnore]
		[Display(Name="Weakening Color", Description="", Order=1, GroupName="Histogram")]
		[NinjaScriptProperty]
		public Brush WeakColor
		{
			get { return eWeakColor; }
			set { eWeakColor = value; }
		}

		[Browsable(false)]
		public string WeakColorSerialize
		{
			get { return Serialize.BrushToString(eWeakColor); }
			set { eWeakColor = Serialize.StringToBrush(value); }
		}
		
		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Histogram Color", Description="", Order=3, GroupName="Histogram")]
		public Brush HistogramColor
		{
			get { return eHistogramColor; }
			set { eHistogramColor = value; }
		}

		[Browsable(false)]
		public string HistogramColorSerialize
		{
			get { return Serialize.BrushToString(eHistogramColor); }
			set { eHistogramColor = Serialize.StringToBrush(value); }
		}
		
		/// <summary>
		/// Used as the stroke width of the histogram plot when it is added in Configure.
		/// </summary>
		[NinjaScriptProperty]
		[Display(Name="Histogram Width", Description="", Order=4, GroupName="Histogram")]
		public int HistogramWidth
		{ get { return nHistogramWidth; } set { nHistogramWidth = Math.Max(1, value); } }		

		
		[NinjaScriptProperty]
		[Display(Name="Display Scan", Description="", Order=0, GroupName="Scan")]
		public bool DisplayScan
		{ get { return bDisplayScan; } set { bDisplayScan = value; } }		

		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Scan Color", Description="", Order=1, GroupName="Scan")]
		public Brush ScanColor
		{
			get { return eScanColor; }
			set { eScanColor = value; }
		}

		[Browsable(false)]
		public string ScanColorSerialize
		{
			get { return Serialize.BrushToString(eScanColor); }
			set { eScanColor = Serialize.StringToBrush(value); }
		}
		
		/// <summary>
		/// Clamped to at least 1 so the upper band stays above the zero line.
		/// </summary>
		[NinjaScriptProperty]
		[Display(Name="Upper Value", Description="", Order=0, GroupName="Upper Band")]
		public int UpperBandValue
		{ get { return nUpperBandValue; } set { nUpperBandValue = Math.Max(1, value); } }		

		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Upper Line Color", Description="", Order=1, GroupName="Upper Band")]
		public Brush UpperBandColor
		{
			get { return eUpperBandColor; }
			set { eUpperBandColor = value; }
		}

		[Browsable(false)]
		public string UpperBandColorSerialize
		{
			get { return Serialize.BrushToString(eUpperBandColor); }
			set { eUpperBandColor = Serialize.StringToBrush(value); }
		}
		
		[NinjaScriptProperty]
		[Display(Name="Dash Style", Description="", Order=2, GroupName="Upper Band")]
		public DashStyleHelper UpperBandStyle
		{
			get { return eUpperBandStyle; }
			set { eUpperBandStyle = value; }
		}
		
		[NinjaScriptProperty]
		[Display(Name="Width", Description="", Order=3, GroupName="Upper Band")]
		public int UpperBandWidth
		{ get { return nUpperBandWidth; } set { nUpperBandWidth = Math.Max(1, value); } }		

		
		/// <summary>
		/// Clamped to at most -1, so setting 5 gives -1 and the lower band stays below zero.
		/// </summary>
		[NinjaScriptProperty]
		[Display(Name="Width", Description="", Order=0, GroupName="Lower Band")]
		public int LowerBandValue
		{ get { return nLowerBandValue; } set { nLowerBandValue = Math.Min(-1, value); } }		

		
		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Lower Value Color", Description="", Order=1, GroupName="Lower Band")]
		public Brush LowerBandColor
		{
			get { return eLowerBandColor; }
			set { eLowerBandColor = value; }
		}

		[Browsable(false)]
		public string LowerBandColorSerialize
		{
			get { return Serialize.BrushToString(eLowerBandColor); }
			set { eLowerBandColor = Serialize.StringToBrush(value); }
		}
		[NinjaScriptProperty]
		[Display(Name="Dash Style", Description="", Order=2, GroupName="Lower Band")]
		public DashStyleHelper LowerBandStyle
		{
			get { return eLowerBandStyle; }
			set { eLowerBandStyle = value; }
		}
		
		[NinjaScriptProperty]
		[Display(Name="Width", Description="", Order=3, GroupName="Lower Band")]
		public int LowerBandWidth
		{ get { return nLowerBandWidth; } set { nLowerBandWidth = Math.Max(1, value); } }		

		
		/// <summary>
		/// Controls only the vertical crossing lines; peaks are recorded at crossings whatever this
		/// setting is.
		/// </summary>
		[NinjaScriptProperty]
		[Display(Name="Display Cross Over", Description="", Order=-1, GroupName="Scan")]
		public bool DisplayCrossover
		{ get { return bDisplayCrossover; } set { bDisplayCrossover = value; } }		

		
		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Cross Up Color", Description="", Order=0, GroupName="Cross Over")]
		public Brush UpTrendColor
		{
			get { return eUpTrendColor; }
			set { eUpTrendColor = value; }
		}

		[Browsable(false)]
		public string UpTrendColorSerialize
		{
			get { return Serialize.BrushToString(eUpTrendColor); }
			set { eUpTrendColor = Serialize.StringToBrush(value); }
		}

		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Cross Down Color", Description="", Order=1, GroupName="Cross Over")]
		public Brush DownTrendColor
		{
			get { return eDownTrendColor; }
			set { eDownTrendColor = value; }
		}

		[Browsable(false)]
		public string DownTrendColorSerialize
		{
			get { return Serialize.BrushToString(eDownTrendColor); }
			set { eDownTrendColor = Serialize.StringToBrush(value); }
		}
		[NinjaScriptProperty]
		[Display(Name="Dash Style", Description="", Order=2, GroupName="Cross Over")]
		public DashStyleHelper CrossoverStyle
		{
			get { return eCrossoverStyle; }
			set { eCrossoverStyle = value; }
		}
		
		[NinjaScriptProperty]
		[Display(Name="Width", Description="", Order=3, GroupName="Cross Over")]
		public int CrossOverLineWidth
		{ get { return nCrossOverLineWidth; } set { nCrossOverLineWidth = Math.Max(1, value); } }		

		
		/// <summary>
		/// Used for the middle line at 0, which is added in Configure.
		/// </summary>
		[NinjaScriptProperty]
		[XmlIgnore]
		[Display(Name="Zero Line Color", Description="", Order=0, GroupName="Zero")]
		public Brush ZeroLineColor
		{
			get { return eZeroLineColor; }
			set { eZeroLineColor = value; }
		}

		[Browsable(false)]
		public string ZeroLineColorSerialize
		{
			get { return Serialize.BrushToString(eZeroLineColor); }
			set { eZeroLineColor = Serialize.StringToBrush(value); }
		}
		#endregion
		
		#endregion
	}
}
