/*
 * Computes a detrended price oscillator over a growing list of closes, but sets the stored value
 * only when the final close of the series arrives. Errors are passed to the error report instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    internal class CalculateDPOs
    {
        private List<decimal> priceList = new List<decimal>();

        /// <summary>
        /// Stays 0 until the last close arrives and the list holds more prices than
        /// periodsPerCycle; an exception leaves the previous value in place.
        /// </summary>
        private decimal lastDPO = 0;
        internal decimal LastDPO
        {
            get { return lastDPO; }
        }

        // Detrended Price Oscillator
        internal void CalculateDPO(int numberOfPeriods, decimal close, int closeCount, int totalCloseCount)
        {
            try
            {
                if (numberOfPeriods > 0)
                {
                    CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, priceList, close);

                    // Integer division: for 20 periods this gives 20/2 + 1 = 11, so the price
                    // compared with the SMA sits 11 places before the newest.
                    int periodsPerCycle = ((numberOfPeriods / 2) + 1);

                    if (closeCount == totalCloseCount) // past last time period
                    {
                        decimal sma = Math.Round(CalculateSMAs.CalculateSMA(priceList, numberOfPeriods), 4);
                        // DPO = Price - Simple Moving Average

                        if (priceList.Count > periodsPerCycle)
                        { lastDPO = Math.Round(priceList[priceList.Count - 1 - periodsPerCycle] - sma, 4); }
                    }
                }
            }
            catch (Exception e)
            { MainForm.SendErrorReport(e); }
        }
    } // internal class CalculateDPOs
}
