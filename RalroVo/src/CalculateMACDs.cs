/*
 * Holds one series' running MACD state: the previous fast and slow EMAs, the MACD line, its signal
 * and histogram, and the price and MACD histories behind them. It has no logic of its own, so
 * whatever computes MACD reads and writes these values through the properties.
 */
using System.Collections.Generic;

namespace RalroVo
{
	class CalculateMACDs
	{
    #region Properties
    internal decimal LastMACDFastEMA
    {
      get { return lastMACDFastEMA; }
      set { lastMACDFastEMA = value; }
    }

    internal decimal LastMACDSlowEMA
    {
      get { return lastMACDSlowEMA; }
      set { lastMACDSlowEMA = value; }
    }

    internal decimal LastMACD
    {
      get { return lastMACD; }
      set { lastMACD = value; }
    }

    internal decimal LastMACDSignal
    {
      get { return lastMACDSignal; }
      set { lastMACDSignal = value; }
    }

    internal decimal LastMACDHistogram
    {
      get { return lastMACDHistogram; }
      set { lastMACDHistogram = value; }
    }

    /// <summary>
    /// The lists are getter-only, so they persist with the instance and are filled in place.
    /// </summary>
    internal List<decimal> MACDFastEMAPriceList
    {
      get { return macdFastEMAPriceList; }
    }

    internal List<decimal> MACDSlowEMAPriceList
    {
      get { return macdSlowEMAPriceList; }
    }

    internal List<decimal> MACDSmoothingMACDList
    {
      get { return macdSmoothingMACDList; }
    }
    #endregion

    #region Fields
    /// <summary>
    /// Every value starts at 0 and every list starts empty for each new instance.
    /// </summary>
    private decimal lastMACDFastEMA = 0;
    private decimal lastMACDSlowEMA = 0;
    private decimal lastMACD = 0;
    private decimal lastMACDSignal = 0;
    private decimal lastMACDHistogram = 0;
    private List<decimal> macdFastEMAPriceList = new List<decimal>();
    private List<decimal> macdSlowEMAPriceList = new List<decimal>();
    private List<decimal> macdSmoothingMACDList = new List<decimal>();
    #endregion
  }
}
