using System;
using System.Collections.Generic;
using System.Linq;

namespace RalroVo
{
    /// <summary>
    /// Keeps a rolling window of closing prices and reports the latest close minus the close
    /// numberOfPeriods calls earlier. The object carries state between calls, so each instance must
    /// be fed one ticker's closes in date order.
    /// </summary>
    class CalculateMomentum
    {
        /// <summary>
        /// Stays 0 until the window first fills, then keeps the last computed value whenever a
        /// later call cannot compute.
        /// </summary>
        private decimal lastMomentum = 0;
        private List<decimal> closingPriceList = new List<decimal>();

        internal decimal LastMomentum
        {
            get { return lastMomentum; }
        }

        /// <summary>
        /// Momentum is the difference in price from one period to the next.
        /// A 10-day momentum oscillator measures the difference between the last index value and the index value 10 days ago
        /// </summary>
        /// <param name="numberOfPeriods"></param>
        /// <param name="close"></param>
        internal void Calculate(int numberOfPeriods, decimal close)
        {
            try
            {
                // Parameter validation
                if (numberOfPeriods > 0)
                {
                    // The window holds numberOfPeriods + 1 prices so that both ends of the span
                    // are present.
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods + 1, closingPriceList, close);

                    // Don't calculate unless we've completed a full period (length of list reaches numberOfPeriods + 1)
                    if (closingPriceList.Count >= (numberOfPeriods + 1))
                    {
                        // With numberOfPeriods 10 and 11 prices held, this reads index 0. A close
                        // of 105.37 against 100.00 gives 5.37, rounded to two decimals.
                        lastMomentum = Math.Round(close - closingPriceList[closingPriceList.Count - (numberOfPeriods + 1)], 2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are reported and swallowed, so LastMomentum keeps its previous value.
                MainForm.SendErrorReport(numberOfPeriods + ":" + close, ex);
            }
        }
    }
}
