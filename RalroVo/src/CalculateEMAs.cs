/*
 * Computes exponential moving averages of closing prices and holds the latest 20, 50 and 200
 * period values with a price list for each. CalculateDailyEMA is called once per new close with a
 * running count of closes. It hands the close to CalculateIndicators for the price list, seeds the
 * average from CalculateSMAs once the count reaches the period, and from then on feeds each result
 * back in as the previous value. Exceptions go to MainForm.SendErrorReport instead of propagating.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    class CalculateEMAs //Exponential Moving Average
    {
        private decimal last20DayEMA = 0M;
        internal decimal Last20DayEMA
        {
            get
            {
                return last20DayEMA;
            }
            set
            {
                last20DayEMA = value;
            }
        }

        private decimal last50DayEMA = 0M;
        internal decimal Last50DayEMA
        {
            get
            {
                return last50DayEMA;
            }
            set
            {
                last50DayEMA = value;
            }
        }

        private decimal last200DayEMA = 0M;
        internal decimal Last200DayEMA
        {
            get
            {
                return last200DayEMA;
            }
            set
            {
                last200DayEMA = value;
            }
        }

        private List<decimal> ema20DayPriceList = new List<decimal>();
        internal List<decimal> EMA20DayPriceList
        {
            get
            {
                return ema20DayPriceList;
            }
        }

        private List<decimal> ema50DayPriceList = new List<decimal>();
        internal List<decimal> EMA50DayPriceList
        {
            get
            {
                return ema50DayPriceList;
            }
        }


        private List<decimal> ema200DayPriceList = new List<decimal>();
        internal List<decimal> EMA200DayPriceList
        {
            get
            {
                return ema200DayPriceList;
            }
        }

        /// <summary>
        /// Standard EMA step: moves the previous EMA toward today's close by the weight 2/(n+1).
        /// </summary>
        internal static decimal CalculateEMA(decimal todaysClosingPrice, decimal numberOfPeriods, decimal EMAFromPreviousDay)
        {
            decimal CurrentEMA = 0M;
            try
            {
                // Zero or negative periods skip the calculation, so 0 is returned.
                if (numberOfPeriods > 0M)
                {
                    decimal x = (2 / (numberOfPeriods + 1));
                    // Example: close 110, previous 100, n 20 gives 10 × 2/21 + 100 ≈ 100.95.
                    CurrentEMA = (((todaysClosingPrice - EMAFromPreviousDay) * x) + EMAFromPreviousDay);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            return CurrentEMA;
        }

        internal static decimal CalculateDailyEMA(int numberOfPeriods, decimal lastEMA, List<decimal> priceList, int closeCount, decimal close)
        {
            try
            {
                if (numberOfPeriods > 0)
                {
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, priceList, close);
                    // Below the period count, lastEMA comes back unchanged because no average
                    // exists yet.
                    if (closeCount == numberOfPeriods)
                    {
                        // On the first full window, the simple average of the price list stands in
                        // for the previous day's EMA.
                        lastEMA = CalculateEMAs.CalculateEMA(close, numberOfPeriods,
                            CalculateSMAs.CalculateSMA(priceList, numberOfPeriods));
                    }
                    else if (closeCount > numberOfPeriods)
                    {
                        lastEMA = CalculateEMAs.CalculateEMA(close, numberOfPeriods, lastEMA);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            return lastEMA;
        }
    }
}
