/*
 * Keeps a running commodity channel index for one price series. Each call adds a bar's typical
 * price to the kept history. Once enough closes have been seen, it recomputes LastCCI from the
 * moving average and mean deviation of that history.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
	internal class CalculateCCIs
	{
		/// <summary>
		/// Holds the last computed value; it stays unchanged on any call that cannot compute a new
		/// one.
		/// </summary>
		private decimal lastCCI = 0;
		private List<decimal> typicalPriceList = new List<decimal>();
		
		internal decimal LastCCI
		{
			get { return this.lastCCI; }
		}
		
		internal void CalculateCCI(int numberOfPeriods, decimal high, decimal low, decimal close, int closeCount)
		{
			try
			{
				if (numberOfPeriods > 0)
				{
					decimal typicalPrice = (high + low + close) / 3;
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, typicalPriceList, typicalPrice);

					if (closeCount >= numberOfPeriods)
					{
						//An Advanced CCI System, Futures, May 1998
	
						//Where
						//PML represents the previous moving average of the typical price.
						decimal tradingDayTypicalPriceMovingAverage = CalculateSMAs.CalculateSMA(this.typicalPriceList, numberOfPeriods);
						//MD represents the mean deviation.
						decimal meanDeviation = CalculateMeanDeviation(tradingDayTypicalPriceMovingAverage, this.typicalPriceList, numberOfPeriods);
						//and 0.015 is a scaling factor used to make the results more readily comparable.
						
						if (Convert.ToDecimal(0.015) * meanDeviation != 0)
						{
							// Example: typical price 11, average 10 and mean deviation 0.5 give 1
							// / 0.0075 = 133.33 after rounding to two places.
							lastCCI = Math.Round((typicalPrice - tradingDayTypicalPriceMovingAverage) / (Convert.ToDecimal(0.015) * meanDeviation), 2);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
		
		private static decimal CalculateMeanDeviation(decimal smaOfTypicalPrice, List<decimal> typicalPriceList, int numberOfPeriods)
		{
			decimal meanDeviation = 0;

			try
			{
				decimal sumOfTypicalPriceDifferences = 0;
				// Returns 0 unless the history holds exactly numberOfPeriods prices, and a zero
				// deviation in turn leaves lastCCI untouched.
				if (typicalPriceList.Count == numberOfPeriods)
				{
					foreach (decimal periodTypicalPrice in typicalPriceList)
					{
						sumOfTypicalPriceDifferences += Math.Abs(smaOfTypicalPrice - periodTypicalPrice);
					}

					meanDeviation = sumOfTypicalPriceDifferences / numberOfPeriods;
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
				
			return meanDeviation;
		}
	}
}
