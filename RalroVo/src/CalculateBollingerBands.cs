/*
 * Computes Bollinger Bands around a 20-day simple and a 20-day exponential moving average from the
 * same price list, and stores the four band values in fields that the properties read. The
 * properties return zero until CalculateBollingerBandValues has run. Each band is its average plus
 * or minus twice a standard deviation measured around that average. Exceptions go to
 * MainForm.SendErrorReport rather than to the caller.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Class for calculating Bollinger Bands
    /// </summary>
    class CalculateBollingerBands
    {

        internal decimal LastSMALowerBollingerBand
        {
            get { return lastSMALowerBollingerBand; }
        }
        internal decimal LastSMAUpperBollingerBand
        {
            get { return lastSMAUpperBollingerBand; }
        }
        internal decimal LastEMALowerBollingerBand
        {
            get { return lastEMALowerBollingerBand; }
        }
        internal decimal LastEMAUpperBollingerBand
        {
            get { return lastEMAUpperBollingerBand; }
        }

        private decimal lastSMALowerBollingerBand = 0;
        private decimal lastSMAUpperBollingerBand = 0;
        private decimal lastEMALowerBollingerBand = 0;
        private decimal lastEMAUpperBollingerBand = 0;

        /// <summary>
        /// Calculates Bollinger bands.
        /// </summary>
        internal void CalculateBollingerBandValues(decimal last20DaySMA, List<decimal> SMA20DayPriceList, decimal last20DayEMA)
        {
            try
            {
                //Calculating Bollinger Bands data for SMA
                decimal lastSMAStandardDeviation = CalculateStandardDeviation(SMA20DayPriceList, last20DaySMA, 20);
                // For example, an SMA of 100 with a deviation of 3 gives a lower band of 94 and an
                // upper band of 106.
                lastSMALowerBollingerBand = last20DaySMA - (2 * lastSMAStandardDeviation);
                lastSMAUpperBollingerBand = last20DaySMA + (2 * lastSMAStandardDeviation);
                //Ccalculating Bollinger Bands data for EMA
                decimal lastEMAStandardDeviation = CalculateStandardDeviation(SMA20DayPriceList, last20DayEMA, 20);
                // The EMA bands use the same prices, but their spread is measured around the EMA,
                // so their width can differ from the SMA bands.
                lastEMALowerBollingerBand = last20DayEMA - (2 * lastEMAStandardDeviation);
                lastEMAUpperBollingerBand = last20DayEMA + (2 * lastEMAStandardDeviation);
            }
            catch (Exception ex)
            {
                // After an exception, fields assigned earlier in this call keep their new values
                // and later fields keep their previous ones.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Calculates Standard Deviation.
        /// </summary>
        static decimal CalculateStandardDeviation(List<decimal> closingPriceList, decimal movingAverage, int numberOfPeriods)
        {
            double standardDeviation = 0;
            try
            {
                if (numberOfPeriods > 0)
                {
                    double sumOfSquaredAverageDifferences = 0;

                    // Every list item is summed whatever the list length, but the divisor comes
                    // only from numberOfPeriods.
                    foreach (decimal dayClosingPrice in closingPriceList)
                    {
                        double closingPrice = (double)dayClosingPrice;
                        sumOfSquaredAverageDifferences += Math.Pow(Convert.ToDouble(closingPrice) - Convert.ToDouble(movingAverage), 2);
                    }
                    // With one period the divisor would be zero, so the deviation stays 0.
                    if ((numberOfPeriods - 1) != 0)
                    {
                        standardDeviation = Math.Sqrt(sumOfSquaredAverageDifferences / (numberOfPeriods - 1));
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            // Returns 0 when numberOfPeriods is 1 or less or an error occurred. For example,
            // prices 98, 100 and 102 around 100 with 20 periods give a sum of 8, and the square
            // root of 8/19 is about 0.65.
            return Convert.ToDecimal(standardDeviation);
        }
    }
}
