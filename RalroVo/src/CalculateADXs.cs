/*
 * Holds the running state of one price series for a directional-movement average and a Williams %R
 * reading, and supplies static helpers that turn a new bar's value plus prior state into the next
 * indicator value. Each helper takes its history list, previous result and a close counter as
 * arguments, so the caller chooses which stored list and last value to pass in and where to keep
 * the result. The helpers return 0 until the counter reaches their threshold or period, and on any
 * exception they report it through MainForm and also return 0.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
	class CalculateADXs
	{
    #region Properties
    internal decimal LastPlusDM
    {
      get { return lastPlusDM; }
      set { lastPlusDM = value; }
    }

    internal decimal LastMinusDM
    {
      get { return lastMinusDM; }
      set { lastMinusDM = value; }
    }

    internal decimal LastPlusDM14
    {
      get { return lastPlusDM14; }
      set { lastPlusDM14 = value; }
    }

    internal decimal LastMinusDM14
    {
      get { return lastMinusDM14; }
      set { lastMinusDM14 = value; }
    }

    internal decimal LastTrueRange
    {
      get { return lastTrueRange; }
      set { lastTrueRange = value; }
    }

    internal decimal LastTrueRange14
    {
      get { return lastTrueRange14; }
      set { lastTrueRange14 = value; }
    }

    internal decimal LastPlusDI14
    {
      get { return lastPlusDI14; }
      set { lastPlusDI14 = value; }
    }

    internal decimal LastMinusDI14
    {
      get { return lastMinusDI14; }
      set { lastMinusDI14 = value; }
    }

    internal decimal LastDIDiff
    {
      get { return lastDIDiff; }
      set { lastDIDiff = value; }
    }

    internal decimal LastDISumm
    {
      get { return lastDISumm; }
      set { lastDISumm = value; }
    }

    internal decimal LastDX
    {
      get { return lastDX; }
      set { lastDX = value; }
    }

    internal decimal LastADX
    {
      get { return lastADX; }
      set { lastADX = value; }
    }

    internal decimal ADXLastHigh
    {
      get { return adxLastHigh; }
      set { adxLastHigh = value; }
    }

    internal decimal ADXLastLow
    {
      get { return adxLastLow; }
      set { adxLastLow = value; }
    }

    /// <summary>
    /// The lists have no setters, so callers can add to or clear a history in place but cannot swap
    /// in a different list.
    /// </summary>
    internal List<decimal> ADXDMPlus14DayEMAList
    {
      get { return adxDMPlus14DayEMAList; }
    }

    internal List<decimal> ADXDMMinus14DayEMAList
    {
      get { return adxDMMinus14DayEMAList; }
    }

    internal List<decimal> ADXTRList
    {
      get { return adxTRList; }
    }

    internal List<decimal> ADXList
    {
      get { return adxList; }
    }

    internal decimal LastWilliamsPercentR
    {
      get { return lastWilliamsPercentR; }
      set { lastWilliamsPercentR = value; }
    }

    internal List<decimal> WilliamsRPercentHighList
    {
      get { return williamsRPercentHighList; }
    }

    internal List<decimal> WilliamsRPercentLowList
    {
      get { return williamsRPercentLowList; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Seeds with a rounded mean of the collected values when closeCount equals threshold, then
    /// switches to smoothing that weights the previous result 13 to 1 against the new value. The 13
    /// and 14 are fixed in the code, while numberOfPeriods only gates the work and goes to the list
    /// helper. Results are whole numbers, rounded with the default to-even rule of Math.Round.
    /// </summary>
    internal static decimal CalculateWellesWilderADX(int numberOfPeriods, int threshold, decimal lastValue, List<decimal> valueList, int closeCount, decimal currentValue)
    {
      decimal result = new decimal(0);

      try
      {
        if (numberOfPeriods > 0)
        {
          // Values are collected up to and including the threshold bar, so the seeding mean at the
          // threshold takes in the current value.
          if (closeCount <= threshold)
          {
            CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, valueList, currentValue);
          }

          if (closeCount == threshold)
          {
            result = Math.Round(CalculateSMAs.CalculateSMA(valueList, 14), 0);
          }
          else if (closeCount > threshold)
          {
            // Example: lastValue 20 and currentValue 34 give (260 + 34) / 14 = 21.
            result = Math.Round(((lastValue * 13) + currentValue) / 14, 0);
          }
        }
      }
      catch (Exception e)
      {
        MainForm.SendErrorReport(e);
      }

      return result;
    }

    /// <summary>
    /// Produces a smoothed running total rather than an average, because nothing is divided by
    /// numberOfPeriods. Each step removes one nth of the previous total and adds the new value,
    /// rounded to two places.
    /// </summary>
    internal static decimal CalculateWellesWilderAverage(int numberOfPeriods, int threshold, decimal lastValue, List<decimal> valueList, int closeCount, decimal currentValue)
    {
      decimal result = new decimal(0);

      try
      {
        if (numberOfPeriods > 0)
        {
          if (closeCount == threshold)
          {
            decimal sum = new decimal(0);
            foreach (decimal value in valueList)
            {
              sum = sum + value;
            }
            // Here the list holds only earlier bars, because the append below runs only before the
            // threshold. Example: n 14, a list summing to 140 and current 12 give 140 - 10 + 12 =
            // 142.
            result = Math.Round((sum - (sum / numberOfPeriods) + currentValue), 2);
          }
          else if (closeCount > threshold)
          {
            // Continuing the example, lastValue 142 and current 12 give 142 - 10.142857... + 12 =
            // 143.857..., rounded to 143.86.
            result = Math.Round((lastValue - (lastValue / numberOfPeriods) + currentValue), 2);
          }

          // Only bars before the threshold are collected. From the threshold on, the list is left
          // alone and lastValue carries the history.
          if (closeCount < threshold)
          {
            CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, valueList, currentValue);
          }
        }
      }
      catch (Exception e)
      {
        MainForm.SendErrorReport(e);
      }

      return result;
    }

    /// <summary>
    /// Returns how far the close sits below the highest high, as a share of the high-low range over
    /// the collected bars, scaled to between -100 (close at the lowest low) and 0 (close at the
    /// highest high) and left unrounded. Each call hands its high and low to the list helper before
    /// the period check, so the lists fill even while the result is still 0.
    /// </summary>
    internal static decimal CalculateDailyWilliamsPercentR(int numberOfPeriods, List<decimal> highPriceList, List<decimal> lowPriceList, decimal close, decimal high, decimal low, int closeCount)
    {
      decimal result = new decimal(0);

      try
      {
        if (numberOfPeriods > 0)
        {
          CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, highPriceList, high);
          CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, lowPriceList, low);

          if (closeCount >= numberOfPeriods)
          {
            decimal highestHigh = CalculateIndicators.GetHighestHigh(highPriceList);
            decimal lowestLow = CalculateIndicators.GetLowestLow(lowPriceList);

            // If either extreme equals one of the sentinel constants, no reading is made and the
            // result stays 0.
            if ((lowestLow != Constants.defaultDecimal)
              && (lowestLow != Constants.negativeDefault)
              && (highestHigh != Constants.defaultDecimal)
              && (highestHigh != Constants.negativeDefault))
            {
              // When highestHigh equals lowestLow the range is zero and the division would fail,
              // so 0 is returned instead.
              if ((highestHigh - lowestLow) != 0)
              {
                // Example: highest high 50, lowest low 40 and close 45 give (5 / 10) * -100 = -50.
                result = ((highestHigh - close) / (highestHigh - lowestLow)) * (-100);
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        MainForm.SendErrorReport(e);
      }

      return result;
    }
    #endregion

    #region Fields
    /// <summary>
    /// Each "last" field holds one stage's value from the previous bar, starting at 0 for a new
    /// instance.
    /// </summary>
    private decimal lastPlusDM = 0;
    private decimal lastMinusDM = 0;
    private decimal lastPlusDM14 = 0;
    private decimal lastMinusDM14 = 0;
    private decimal lastTrueRange = 0;
    private decimal lastTrueRange14 = 0;
    private decimal lastPlusDI14 = 0;
    private decimal lastMinusDI14 = 0;
    private decimal lastDIDiff = 0;
    private decimal lastDISumm = 0;
    private decimal lastDX = 0;
    private decimal lastADX = 0;
    private decimal adxLastHigh = 0;
    private decimal adxLastLow = 0;
    /// <summary>
    /// Each history list starts empty with every new instance.
    /// </summary>
    private List<decimal> adxDMPlus14DayEMAList = new List<decimal>();
    private List<decimal> adxDMMinus14DayEMAList = new List<decimal>();
    private List<decimal> adxTRList = new List<decimal>();
    private List<decimal> adxList = new List<decimal>();

    /// <summary>
    /// The Williams %R state is kept apart from the ADX state. Its high and low lists match the two
    /// lists that CalculateDailyWilliamsPercentR takes.
    /// </summary>
    private decimal lastWilliamsPercentR = 0;
    private List<decimal> williamsRPercentHighList = new List<decimal>();
    private List<decimal> williamsRPercentLowList = new List<decimal>();
    #endregion
  }
}
