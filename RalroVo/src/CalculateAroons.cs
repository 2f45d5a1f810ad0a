/*
 * Computes Aroon Up and Aroon Down from a stream of bars, one high/low pair per call, keeping its
 * own high and low price histories between calls. Each call hands the new prices to
 * CalculateIndicators.ConditionallyAddItemToPriceList with a window of numberOfPeriods + 1. Once
 * the high list holds that many entries, it finds the extremes and how many bars back each last
 * occurred. Results are exposed through LastAroonUp and LastAroonDown, which stay 0 until the
 * first full window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;

namespace RalroVo
{
    internal class CalculateAroons
    {

        internal decimal LastAroonUp
        {
            get { return lastAroonUp; }
        }

        internal decimal LastAroonDown
        {
            get { return lastAroonDown; }
        }

        /// <summary>
        /// Does nothing when numberOfPeriods is zero or negative. Any exception goes to
        /// MainForm.SendErrorReport, and the previous Aroon values are kept.
        /// </summary>
        internal void CalculateAroon(int numberOfPeriods, decimal high, decimal low)
        {
            decimal lowPeriod = 0;
            decimal highPeriod = 0;
            decimal lowestLow;
            decimal highestHigh;

            try
            {
                if (numberOfPeriods > 0)
                {
                    //add high price to list
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods + 1, highPriceList, high);

                    //add low price to list
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods + 1, lowPriceList, low);

                    if (highPriceList.Count >= numberOfPeriods + 1)
                    {
                        lowestLow = CalculateIndicators.GetLowestLow(lowPriceList);
                        highestHigh = CalculateIndicators.GetHighestHigh(highPriceList);

                        // Skips the update if either extreme comes back as decimal.MinValue or
                        // decimal.MaxValue.
                        if (lowestLow != decimal.MinValue && lowestLow != decimal.MaxValue && highestHigh != decimal.MinValue && highestHigh != decimal.MaxValue)
                        {
                            // Scans from the newest entry backwards, so i is the number of bars
                            // since the high and the first match is its most recent occurrence.
                            for (decimal i = 0; i < highPriceList.Count; i++)
                            {
                                if (highestHigh == highPriceList[highPriceList.Count - 1 - Convert.ToInt32(i)])
                                {
                                    highPeriod = i;
                                    break;
                                }
                            }

                            for (decimal i = 0; i < lowPriceList.Count; i++)
                            {
                                if (lowestLow == lowPriceList[lowPriceList.Count - 1 - Convert.ToInt32(i)])
                                {
                                    lowPeriod = i;
                                    break;
                                }
                            }

                            // For example, with numberOfPeriods 14 and the high 3 bars back, 100 *
                            // 11 / 14 = 78.57, which rounds to 79. Math.Round on decimal rounds
                            // midpoints to even.
                            lastAroonUp = Math.Round(Convert.ToDecimal(100 * Convert.ToDecimal(Convert.ToDecimal(numberOfPeriods - highPeriod) / Convert.ToDecimal(numberOfPeriods))), 0);
                            lastAroonDown = Math.Round(Convert.ToDecimal(100 * Convert.ToDecimal(Convert.ToDecimal(numberOfPeriods - lowPeriod) / Convert.ToDecimal(numberOfPeriods))), 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        decimal lastAroonUp = 0;
        decimal lastAroonDown = 0;
        List<decimal> highPriceList = new List<decimal>();
        List<decimal> lowPriceList = new List<decimal>();
    }
}
