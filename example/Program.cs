using System;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators.OBVIVAN;

// The host loads the indicator and first asks for its defaults.
try
{
    new BraneNor().SetState(State.SetDefaults);
    return 0;
}
catch (InvalidOperationException refusal)
{
    Console.WriteLine(refusal.Message);
    return 1;
}
