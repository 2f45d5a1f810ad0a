/*
 * Keeps running Ichimoku values for one price series across repeated calls, one bar at a time.
 * Tenkan-sen, Kijun-sen and Senkou Span B are each the midpoint of the highest high and lowest low
 * taken from their own high and low lists. Senkou Span A averages the latest Tenkan-sen and
 * Kijun-sen. Callers read the results through the Last* properties. Failures are passed to
 * MainForm.SendErrorReport rather than thrown.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    class CalculateIchimoku
    {
        /// <summary>
        /// All four results start at 0. Each keeps its previous value whenever a calculation is
        /// skipped or fails, so the properties return 0 until enough data has produced a result.
        /// </summary>
        private decimal lastTenkanSen = 0;
        private decimal lastKijunSen = 0;
        private decimal lastSenkouSpanA = 0;
        private decimal lastSenkouSpanB = 0;

        /// <summary>
        /// Each indicator owns its own pair of lists, so the three windows, sized by the
        /// numberOfPeriods passed to each method, never share entries.
        /// </summary>
        private List<decimal> tenkanSenHighPriceList = new List<decimal>();
        private List<decimal> tenkanSenLowPriceList = new List<decimal>();

        private List<decimal> kijunSenHighPriceList = new List<decimal>();
        private List<decimal> kijunSenLowPriceList = new List<decimal>();

        private List<decimal> SenkouSpanHighPriceList = new List<decimal>();
        private List<decimal> SenkouSpanLowPriceList = new List<decimal>();

        internal decimal LastTenkanSen
        {
            get { return lastTenkanSen; }
        }

        internal decimal LastKijunSen
        {
            get { return lastKijunSen; }
        }

        internal decimal LastSenkouSpanA
        {
            get
            {
                return lastSenkouSpanA; }
        }

        internal decimal LastSenkouSpanB
        {
            get { return lastSenkouSpanB; }
        }

        /// <summary>
        /// closeCount is used only in the error report text. A numberOfPeriods of zero or less
        /// leaves the lists and lastTenkanSen untouched.
        /// </summary>
        internal void CalculateTenkanSen(int numberOfPeriods, decimal high, decimal low, int closeCount)
        {
            try
            {
                // Parameter validation
                if (numberOfPeriods > 0)
                {
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, tenkanSenHighPriceList, high);
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, tenkanSenLowPriceList, low);

                    decimal lowestLow = CalculateIndicators.GetLowestLow(tenkanSenLowPriceList);
                    decimal highestHigh = CalculateIndicators.GetHighestHigh(tenkanSenHighPriceList);

                    // The midpoint is stored only when neither extreme equals decimal.MinValue or
                    // decimal.MaxValue; otherwise lastTenkanSen keeps its earlier value. Example:
                    // a highest high of 12 and a lowest low of 8 give (12 + 8) / 2 = 10.
                    if ((lowestLow != decimal.MinValue) && (lowestLow != decimal.MaxValue) &&
                        (highestHigh != decimal.MinValue) && (highestHigh != decimal.MaxValue))
                    {
                        lastTenkanSen = (highestHigh + lowestLow) / 2;
                    }
                } // if numberOfPeriods
            }
            catch (Exception ex)
            {
                // The inputs are joined with colons, for example 9:12.5:8:3, so the failing call
                // can be reproduced. The exception is not rethrown.
                MainForm.SendErrorReport(numberOfPeriods + ":" + high + ":" + low + ":" + closeCount, ex);
            }
        }

        /// <summary>
        /// Same steps as CalculateTenkanSen, but on the Kijun-sen lists, so the two lines can use
        /// different period counts.
        /// </summary>
        internal void CalculateKijunSen(int numberOfPeriods, decimal high, decimal low, int closeCount)
        {

            try
            {
                // Parameter validation
                if (numberOfPeriods > 0)
                {
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, kijunSenHighPriceList, high);
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, kijunSenLowPriceList, low);

                    decimal lowestLow = CalculateIndicators.GetLowestLow(kijunSenLowPriceList);
                    decimal highestHigh = CalculateIndicators.GetHighestHigh(kijunSenHighPriceList);

                    if ((lowestLow != decimal.MinValue) && (lowestLow != decimal.MaxValue) &&
                        (highestHigh != decimal.MinValue) && (highestHigh != decimal.MaxValue))
                    {
                        lastKijunSen = (highestHigh + lowestLow) / 2;
                    }
                } // if numberOfPeriods
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(numberOfPeriods + ":" + high + ":" + low + ":" + closeCount, ex);
            }
        }

        /// <summary>
        /// Uses whatever lastTenkanSen and lastKijunSen hold now, so call it after
        /// CalculateTenkanSen and CalculateKijunSen for the same bar. Calling it first pairs this
        /// bar's Span A with the previous bar's lines. Example: 10 and 11 give 10.5.
        /// </summary>
        internal void CalculateSenkouSpanA()
        {
            try
            {
                lastSenkouSpanA = (lastTenkanSen + lastKijunSen) / 2;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(this.lastTenkanSen + ":" + this.lastKijunSen, ex);
            }
        }

        /// <summary>
        /// Applies the same midpoint rule to its own lists. Unlike Span A, it does not read the
        /// other two lines, so its call order relative to them does not matter.
        /// </summary>
        internal void CalculateSenkouSpanB(int numberOfPeriods, decimal high, decimal low, int closeCount)
        {

            try
            {
                // Parameter validation
                if (numberOfPeriods > 0)
                {
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, SenkouSpanHighPriceList, high);
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, SenkouSpanLowPriceList, low);

                    decimal lowestLow = CalculateIndicators.GetLowestLow(SenkouSpanLowPriceList);
                    decimal highestHigh = CalculateIndicators.GetHighestHigh(SenkouSpanHighPriceList);

                    if ((lowestLow != decimal.MinValue) && (lowestLow != decimal.MaxValue) &&
                        (highestHigh != decimal.MinValue) && (highestHigh != decimal.MaxValue))
                    {
                        lastSenkouSpanB = (highestHigh + lowestLow) / 2;
                    }
                } // if numberOfPeriods
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(numberOfPeriods + ":" + high + ":" + low + ":" + closeCount, ex);
            }
        }
    }
}
