/*
 * Computes stochastic oscillator values from daily high, low and close prices. The static methods
 * hold no state of their own: callers pass in the high, low and result lists, which the methods
 * append to or trim, so the same lists must be passed on every call for one series. The instance
 * fields give each series a home, one set named for a 14-day window and three user-defined sets,
 * exposed through getters so callers can feed them back into the static methods. K places the
 * close within the period's range on a 0 to 100 scale, and D smooths K.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
	internal class CalculateStochastics
	{
		private List<decimal> high14DayPriceList = new List<decimal>();
		private List<decimal> low14DayPriceList = new List<decimal>();
		private List<StochasticsRow> fastStochasticsList = new List<StochasticsRow>();
		private List<StochasticsRow> fullStochasticsList = new List<StochasticsRow>();
		/// <summary>
		/// The row properties have setters, so callers can store the latest result for each series
		/// alongside its lists.
		/// </summary>
		private StochasticsRow fullStochastics = new StochasticsRow();
		private StochasticsRow userDefinedStochastics1 = new StochasticsRow();
		private List<decimal> userDefinedStochastics1HighPriceList = new List<decimal>();
		private List<decimal> userDefinedStochastics1LowPriceList = new List<decimal>();
		private List<StochasticsRow> userDefinedFastStochastics1List = new List<StochasticsRow>();
		private List<StochasticsRow> userDefinedFullStochastics1List = new List<StochasticsRow>();
		private StochasticsRow userDefinedStochastics2 = new StochasticsRow();
		private List<decimal> userDefinedStochastics2HighPriceList = new List<decimal>();
		private List<decimal> userDefinedStochastics2LowPriceList = new List<decimal>();
		private List<StochasticsRow> userDefinedFastStochastics2List = new List<StochasticsRow>();
		private List<StochasticsRow> userDefinedFullStochastics2List = new List<StochasticsRow>();
		private StochasticsRow userDefinedStochastics3 = new StochasticsRow();
		private List<decimal> userDefinedStochastics3HighPriceList = new List<decimal>();
		private List<decimal> userDefinedStochastics3LowPriceList = new List<decimal>();
		private List<StochasticsRow> userDefinedFastStochastics3List = new List<StochasticsRow>();
		private List<StochasticsRow> userDefinedFullStochastics3List = new List<StochasticsRow>();

		internal List<decimal> High14DayPriceList
		{
			get { return this.high14DayPriceList; }
		}

		internal List<decimal> Low14DayPriceList
		{
			get { return this.low14DayPriceList; }
		}

		internal List<StochasticsRow> FastStochasticsList
		{
			get { return this.fastStochasticsList; }
		}

		internal List<StochasticsRow> FullStochasticsList
		{
			get { return this.fullStochasticsList; }
		}

		internal StochasticsRow FullStochastics
		{
			get { return this.fullStochastics; }
			set { this.fullStochastics = value; }
		}

		internal StochasticsRow UserDefinedStochastics1
		{
			get { return this.userDefinedStochastics1; }
			set { this.userDefinedStochastics1 = value; }
		}
		
		internal List<decimal> UserDefinedStochastics1HighPriceList
		{
			get { return this.userDefinedStochastics1HighPriceList; }
		}
	
		internal List<decimal> UserDefinedStochastics1LowPriceList
		{
			get { return this.userDefinedStochastics1LowPriceList; }
		}

		internal List<StochasticsRow> UserDefinedFastStochastics1List
		{
			get { return this.userDefinedFastStochastics1List; }
		}

		internal List<StochasticsRow> UserDefinedFullStochastics1List
		{
			get { return this.userDefinedFullStochastics1List; }
		}
		
		internal StochasticsRow UserDefinedStochastics2
		{
			get { return this.userDefinedStochastics2; }
			set { this.userDefinedStochastics2 = value; }
		}
		
		internal List<decimal> UserDefinedStochastics2HighPriceList
		{
			get { return this.userDefinedStochastics2HighPriceList; }
		}
	
		internal List<decimal> UserDefinedStochastics2LowPriceList
		{
			get { return this.userDefinedStochastics2LowPriceList; }
		}

		internal List<StochasticsRow> UserDefinedFastStochastics2List
		{
			get { return this.userDefinedFastStochastics2List; }
		}

		internal List<StochasticsRow> UserDefinedFullStochastics2List
		{
			get { return this.userDefinedFullStochastics2List; }
		}

		internal StochasticsRow UserDefinedStochastics3
		{
			get { return this.userDefinedStochastics3; }
			set { this.userDefinedStochastics3 = value; }
		}
		
		internal List<decimal> UserDefinedStochastics3HighPriceList
		{
			get { return this.userDefinedStochastics3HighPriceList; }
		}
	
		internal List<decimal> UserDefinedStochastics3LowPriceList
		{
			get { return this.userDefinedStochastics3LowPriceList; }
		}

		internal List<StochasticsRow> UserDefinedFastStochastics3List
		{
			get { return this.userDefinedFastStochastics3List; }
		}

		internal List<StochasticsRow> UserDefinedFullStochastics3List
		{
			get { return this.userDefinedFullStochastics3List; }
		}

		/// <summary>
		/// Returns the fast K and, when enough history exists, D for one bar. The bar's high and
		/// low go into the price lists first, and nothing more happens until closeCount reaches
		/// numberOfPeriods. A row is appended to fastStochasticsList only when both period extremes
		/// are valid; otherwise the returned row is left as constructed.
		/// </summary>
		internal static StochasticsRow CalculateDailyFastStochastics(int numberOfPeriods, int closeCount, List<StochasticsRow> fastStochasticsList, List<decimal> highPriceList, List<decimal> lowPriceList, decimal close, decimal high, decimal low)
		{
			StochasticsRow stochasticsRow = new StochasticsRow();

			try
			{
				if (numberOfPeriods > 0)
				{
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, highPriceList, high);
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, lowPriceList, low);

					if (closeCount >= numberOfPeriods)
					{
						decimal periodLow = CalculateIndicators.GetLowestLow(lowPriceList);
						decimal periodHigh = CalculateIndicators.GetHighestHigh(highPriceList);
					
						//===[REF: 1]===//
						if ((periodLow != -1) && (periodLow != SecurityAndDailyPriceRow.None) && (periodHigh != -1) && (periodHigh != SecurityAndDailyPriceRow.None))
						{
							// K starts at 0, so a flat range where high equals low yields 0
							// instead of a division by zero.
							stochasticsRow.KValue = Convert.ToDecimal(0);
							if ((periodHigh - periodLow) != 0)
							{
								// Example: period low 10, high 20 and close 15 give 100 * 5 / 10 =
								// 50.
								stochasticsRow.KValue = 100 * ((close - periodLow) / (periodHigh - periodLow));
							}
		
							// D averages the current K with the two most recently stored K values,
							// which are read before this row is added; with fewer than three
							// stored rows, D is not set.
							if (fastStochasticsList.Count >= 3)
							{
								stochasticsRow.DValue = ( stochasticsRow.KValue + fastStochasticsList[fastStochasticsList.Count - 1].KValue + fastStochasticsList[fastStochasticsList.Count - 2].KValue ) / 3;
							}
							
							fastStochasticsList.Add(stochasticsRow);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
				
			return stochasticsRow;
		}

		/// <summary>
		/// Derives a slow row from the fast rows: K is the newest fast D, or -1 when none exist,
		/// and D is the mean of the newest numberOfPeriods fast D values. Values equal to
		/// StochasticsRow.None are skipped in the sum but still counted in the divisor, so with
		/// three periods and D values 40, None and 60 the result is 100 / 3, about 33.33. With too
		/// little history, D is 0.
		/// </summary>
		internal static StochasticsRow CalculateSlowStochastics(int numberOfPeriods, List<StochasticsRow> fastStochasticsList)
		{
			StochasticsRow stochasticsRow = new StochasticsRow();

			try
			{
				if (numberOfPeriods > 0)
				{
					if (fastStochasticsList.Count == 0)
					{
						stochasticsRow.KValue = -1;
					}
					else
					{
						stochasticsRow.KValue = fastStochasticsList[fastStochasticsList.Count - 1].DValue;
					}

					if (fastStochasticsList.Count >= numberOfPeriods)
					{		
						decimal periodDSum = 0;
						for (int index = 0; index < numberOfPeriods; index++)
						{
							decimal periodDValue = fastStochasticsList[fastStochasticsList.Count - 1 - index].DValue;
							if (periodDValue != StochasticsRow.None)
							{
								periodDSum += periodDValue;
							}
						}
		
						stochasticsRow.DValue = periodDSum / numberOfPeriods;
					}
					else
					{
						//===[REF: 1 (history containing 0 closes)]===//
						stochasticsRow.DValue = 0;
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
				
			return stochasticsRow;
		}

		/// <summary>
		/// Computes K alone from the lists as they stand, without adding prices or checking
		/// closeCount. K is 0 when either extreme is invalid or the range is zero, and D is not
		/// set.
		/// </summary>
		internal static StochasticsRow CalculateFastStochastics(List<decimal> highPriceList, List<decimal> lowPriceList, decimal close)
		{
			StochasticsRow stochasticsRow = new StochasticsRow();

			try
			{
				decimal userDefinedStochastics1KValue = Convert.ToDecimal(0);

				decimal periodLow = CalculateIndicators.GetLowestLow(lowPriceList);
				decimal periodHigh = CalculateIndicators.GetHighestHigh(highPriceList);

				//===[REF: 1]===//
				if ((periodLow != -1) && (periodLow != SecurityAndDailyPriceRow.None) && (periodHigh != -1) && (periodHigh != SecurityAndDailyPriceRow.None))
				{
					if ((periodHigh - periodLow) != 0)
					{
						userDefinedStochastics1KValue = 100 * ((close - periodLow) / (periodHigh - periodLow));
					}
				}
				
				stochasticsRow.KValue = userDefinedStochastics1KValue;
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
				
			return stochasticsRow;
		}

		/// <summary>
		/// Computes full stochastics with three window sizes. The bar's high and low go into the
		/// price lists. Once closeCount reaches the fast K period, a fast K is appended to
		/// fastStochasticsKValueList, which is kept as a sliding window of the full K period. The
		/// full K is the mean of that window when it is full, or the raw fast K before then. That
		/// row is appended to fullStochasticsKValueList, which is trimmed to the D period, and D is
		/// the mean of that window once it is full.
		/// </summary>
		internal static StochasticsRow CalculateDailyFullStochastics(int numberOfFastStochasticsKPeriods, int numberOfFullStochasticsKPeriods, int numberOfFullStochasticsDPeriods, List<StochasticsRow> fastStochasticsKValueList, List<StochasticsRow> fullStochasticsKValueList, List<decimal> highPriceList, List<decimal> lowPriceList, decimal close, decimal high, decimal low, int closeCount)
		{
			StochasticsRow stochasticsRow = new StochasticsRow();

			try
			{
				if ((numberOfFastStochasticsKPeriods > 0) && (numberOfFullStochasticsKPeriods > 0) && (numberOfFullStochasticsDPeriods > 0))
				{
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfFastStochasticsKPeriods, highPriceList, high);
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfFastStochasticsKPeriods, lowPriceList, low);

					if (closeCount >= numberOfFastStochasticsKPeriods)
					{
						StochasticsRow fastStochasticsRow = CalculateFastStochastics(highPriceList, lowPriceList, close);

						fastStochasticsKValueList.Add(fastStochasticsRow);
		
						//Exclude fast stochastics items past lookback period
						if (fastStochasticsKValueList.Count > numberOfFullStochasticsKPeriods)
						{
							fastStochasticsKValueList.RemoveAt(0);
						}
						
						if (fastStochasticsKValueList.Count == numberOfFullStochasticsKPeriods)
						{
							//Calculate simple average
							decimal periodSum = 0;
							for (int index = 0; index < numberOfFullStochasticsKPeriods; index++)
							{
								periodSum += fastStochasticsKValueList[index].KValue;
							}
							
							// Example: with three periods and fast K values 20, 50 and 80, the
							// full K is 150 / 3 = 50.
							stochasticsRow.KValue = periodSum / numberOfFullStochasticsKPeriods;
							// The same object is stored and returned, so the D assigned below is
							// also visible in the stored row.
							fullStochasticsKValueList.Add(stochasticsRow);
						}
						else
						{
							//===[REF: 1 (history containing 0 closes)]===//
							stochasticsRow.KValue = fastStochasticsRow.KValue;
							fullStochasticsKValueList.Add(stochasticsRow);
						}
						
						//Exclude Slow stochastics items past lookback period
						if (fullStochasticsKValueList.Count > numberOfFullStochasticsDPeriods)
						{
							fullStochasticsKValueList.RemoveAt(0);
						}
						
						if (fullStochasticsKValueList.Count == numberOfFullStochasticsDPeriods)
						{
							//Calculate simple average
							decimal slowStochasticsPeriodSum = 0;
							for (int index = 0; index < numberOfFullStochasticsDPeriods; index++)
							{
								slowStochasticsPeriodSum += fullStochasticsKValueList[index].KValue;
							}
							
							// Example: with three D periods and full K values 40, 45 and 50, D is
							// 45.
							stochasticsRow.DValue = slowStochasticsPeriodSum / numberOfFullStochasticsDPeriods;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
				
			return stochasticsRow;
		}
	}
}
