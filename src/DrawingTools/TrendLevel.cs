/*
 * Declares a drawing tool that derives from PriceLevel and adds nothing of its own, so all its
 * behaviour comes from that base class.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Xml.Serialization;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript.DrawingTools;

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public class TrendLevel : PriceLevel
    {
        public TrendLevel()
		{
        }
    }
}
