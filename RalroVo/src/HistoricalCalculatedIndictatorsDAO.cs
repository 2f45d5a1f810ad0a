/*
 * Writes one row of calculated indicator values for a ticker and date into the Historical
 * Calculated Indicators table. Each value is paired with its column name in a list of
 * FieldNameAndValueRow. The method then counts existing rows for that ticker and date to choose
 * between an insert and an update. The count runs through parent.Parent.DBLayer, while the write
 * uses the parent DBLayer. Errors are reported through MainForm and not rethrown, so the caller
 * cannot tell whether the row was written.
 */
namespace RalroVo
{
	/// <summary>
	/// Summary description for HistoricalCalculatedIndictatorsDAO.
	/// </summary>
	internal class HistoricalCalculatedIndictatorsDAO
	{
		/// <summary>
		/// Supplies the insert and update builders; its Parent property reaches the object used for
		/// the existence count.
		/// </summary>
		private DBLayer parent = null;

		/// <param name="parent"></param>
		internal HistoricalCalculatedIndictatorsDAO(DBLayer parent)
		{
			// Keeps the DBLayer for later calls; nothing is validated here.
			this.parent = parent;
		}

		/// <summary>
		/// Update historical calculated indicators.
        /// </summary>
        /// <param name="ticker"></param>
        /// <param name="date"></param>
        /// <param name="fullStochasticsKValue"></param>
        /// <param name="fullstochasticsDValue"></param>
        /// <param name="stochastics1KValue"></param>
        /// <param name="stochastics1DValue"></param>
        /// <param name="stochastics2KValue"></param>
        /// <param name="stochastics2DValue"></param>
        /// <param name="stochastics3KValue"></param>
        /// <param name="stochastics3DValue"></param>
        /// <param name="smaLowerBollingerBand"></param>
        /// <param name="smaUpperBollingerBand"></param>
        /// <param name="emaLowerBollingerBand"></param>
        /// <param name="emaUpperBollingerBand"></param>
        /// <param name="ema20Day"></param>
        /// <param name="ema50Day"></param>
        /// <param name="ema200Day"></param>
        /// <param name="sma20Day"></param>
        /// <param name="sma50Day"></param>
        /// <param name="sma200Day"></param>
        /// <param name="UserDefinedMovingAverage1"></param>
        /// <param name="UserDefinedMovingAverage2"></param>
        /// <param name="UserDefinedMovingAverage3"></param>
        /// <param name="keltnerLowerChannel"></param>
        /// <param name="keltnerUpperChannel"></param>
        /// <param name="keltnerMiddleLine"></param>
        /// <param name="macd"></param>
        /// <param name="macdSignal"></param>
        /// <param name="macdHistogram"></param>
        /// <param name="forceIndex"></param>
        /// <param name="standardPivotPoint"></param>
        /// <param name="standardPivotPointS1"></param>
        /// <param name="standardPivotPointS2"></param>
        /// <param name="standardPivotPointR1"></param>
        /// <param name="standardPivotPointR2"></param>
        /// <param name="fibonacciPivotPoint"></param>
        /// <param name="fibonacciPivotPointS1"></param>
        /// <param name="fibonacciPivotPointS2"></param>
        /// <param name="fibonacciPivotPointS3"></param>
        /// <param name="fibonacciPivotPointR1"></param>
        /// <param name="fibonacciPivotPointR2"></param>
        /// <param name="fibonacciPivotPointR3"></param>
        /// <param name="cci"></param>
        /// <param name="dpo"></param>
        /// <param name="aroonUp"></param>
        /// <param name="aroonDown"></param>
        /// <param name="roc"></param>
        /// <param name="williamsPercentR"></param>
        /// <param name="adx"></param>
        /// <param name="adxDIPlus"></param>
        /// <param name="adxDIMinus"></param>
        /// <param name="userDefinedWilliamsPercentR1"></param>
        /// <param name="userDefinedWilliamsPercentR2"></param>
        /// <param name="userDefinedWilliamsPercentR3"></param>
        /// <param name="obvTrendDirection"></param>
        /// <param name="obvTrendDuration"></param>
        /// <param name="averageTrueRange"></param>
        internal void UpdateIndicatorFields(string ticker, System.DateTime date,
			decimal fullStochasticsKValue, decimal fullstochasticsDValue, decimal stochastics1KValue, decimal stochastics1DValue, decimal stochastics2KValue, decimal stochastics2DValue, decimal stochastics3KValue, decimal stochastics3DValue, // Stochastics
            decimal smaLowerBollingerBand, decimal smaUpperBollingerBand, decimal emaLowerBollingerBand, decimal emaUpperBollingerBand, // Bollinger Bands
            decimal ema20Day, decimal ema50Day, decimal ema200Day, decimal sma20Day, decimal sma50Day, decimal sma200Day,
			decimal UserDefinedMovingAverage1, decimal UserDefinedMovingAverage2, decimal UserDefinedMovingAverage3,
			decimal keltnerLowerChannel, decimal keltnerUpperChannel, decimal keltnerMiddleLine, // Keltner Channels
			decimal macd, decimal macdSignal, decimal macdHistogram, // MACD
            decimal forceIndex, // Force Index
            decimal standardPivotPoint, decimal standardPivotPointS1, decimal standardPivotPointS2, decimal standardPivotPointR1, decimal standardPivotPointR2,  // Standard Pivot Points
            decimal fibonacciPivotPoint, decimal fibonacciPivotPointS1, decimal fibonacciPivotPointS2, decimal fibonacciPivotPointS3, decimal fibonacciPivotPointR1, decimal fibonacciPivotPointR2, decimal fibonacciPivotPointR3, // Fibonacci Pivot Points
            decimal cci, // CCI
            decimal dpo, // DPO
            int aroonUp, int aroonDown, // Aroon
            decimal roc, // ROC
			decimal williamsPercentR, // Williams %R
            decimal adx, decimal adxDIPlus, decimal adxDIMinus, // Directional Movement
			decimal userDefinedWilliamsPercentR1, decimal userDefinedWilliamsPercentR2, decimal userDefinedWilliamsPercentR3, // Williams %R
			string obvTrendDirection, int obvTrendDuration, // On Balance Volume Trend
			decimal averageTrueRange // Volatility
		)
		{
			// Nearly sixty indicator values arrive in groups, and each is added below with its
			// column name. The list order follows column groups, not the parameter order, so
			// adding an indicator means a new parameter plus a matching Add with the exact
			// bracketed column name.
			try 
			{
                // Built once and used as the column set for either the insert or the update; on
                // the insert path Ticker and Date are added to it, on the update path they become
                // the match conditions instead.
                System.Collections.Generic.List<FieldNameAndValueRow> fieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
				// Note the parameter for %D is spelled fullstochasticsDValue with a lowercase s;
				// the three user-defined stochastic pairs follow, numbered 1 to 3 in both
				// parameter and column names.
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Full Stochastics %K]", fullStochasticsKValue));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Full Stochastics %D]", fullstochasticsDValue));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 1]", stochastics1KValue));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 1]", stochastics1DValue));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 2]", stochastics2KValue));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 2]", stochastics2DValue));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 3]", stochastics3KValue));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 3]", stochastics3DValue));
				// The fixed 20, 50 and 200 day averages come first, then the three user-defined
				// moving averages, whose parameters start with a capital letter.
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[20 Day EMA]", ema20Day));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[50 Day EMA]", ema50Day));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[200 Day EMA]", ema200Day));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[20 Day SMA]", sma20Day));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[50 Day SMA]", sma50Day));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[200 Day SMA]", sma200Day));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Moving Average 1]", UserDefinedMovingAverage1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Moving Average 2]", UserDefinedMovingAverage2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Moving Average 3]", UserDefinedMovingAverage3));
                // Bollinger values are passed earlier in the signature than the moving averages
                // but are written after them; each column is matched by name, not by position.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Lower Bollinger Band SMA]", smaLowerBollingerBand));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Upper Bollinger Band SMA]", smaUpperBollingerBand));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Lower Bollinger Band EMA]", emaLowerBollingerBand));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Upper Bollinger Band EMA]", emaUpperBollingerBand));
                // Keltner parameters come lower, upper, middle, and the columns match that order.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Lower Keltner Channel]", keltnerLowerChannel));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Upper Keltner Channel]", keltnerUpperChannel));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Middle Line Keltner Channel]", keltnerMiddleLine));
				// The three MACD values share one parameter group and go to three separate
				// columns.
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[MACD]", macd));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[MACD Signal]", macdSignal));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[MACD Histogram]", macdHistogram));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Force Index]", forceIndex));
                // Standard pivot points have two support and two resistance levels; the Fibonacci
                // set below has three of each.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Standard Pivot Point]", standardPivotPoint));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Standard Pivot Point S1]", standardPivotPointS1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Standard Pivot Point S2]", standardPivotPointS2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Standard Pivot Point R1]", standardPivotPointR1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Standard Pivot Point R2]", standardPivotPointR2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point]", fibonacciPivotPoint));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S1]", fibonacciPivotPointS1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S2]", fibonacciPivotPointS2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S3]", fibonacciPivotPointS3));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R1]", fibonacciPivotPointR1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R2]", fibonacciPivotPointR2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R3]", fibonacciPivotPointR3));
                // CCI and DPO are single decimals with a column each.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[CCI]", cci));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[DPO]", dpo));
                // Aroon values are int, not decimal, so FieldNameAndValueRow is given an int here.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Aroon Up]", aroonUp));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Aroon Down]", aroonDown));
                // ROC arrives already computed; this method only stores it.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[ROC]", roc));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Williams %R]", williamsPercentR));
                // ADX and its two directional values go to the ADX, +DI and -DI columns.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[ADX]", adx));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[+DI]", adxDIPlus));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[-DI]", adxDIMinus));
                // Three user-defined Williams %R values follow the fixed one above.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Williams %R 1]", userDefinedWilliamsPercentR1));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Williams %R 2]", userDefinedWilliamsPercentR2));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[User Defined Williams %R 3]", userDefinedWilliamsPercentR3));
                // Mixed types here: the OBV direction is a string and its duration an int.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[OBV Trend Direction]", obvTrendDirection));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[OBV Trend Duration]", obvTrendDuration));
                // Average True Range is the last column and the last parameter.
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Average True Range]", averageTrueRange));

                // A count of zero means no row exists for this ticker and date; any other count,
                // including more than one, takes the update path.
                if (parent.Parent.DBLayer.RetrieveCount("[Historical Calculated Indicators]", ticker, "[Date]", date) == 0)
				{
                    // Ticker and Date are added only for the insert, since the new row needs its
                    // key columns set.
                    fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Date]", date));
					// insert the record
					parent.BuildAndExecuteInsertStatement("[Historical Calculated Indicators]", fieldNameAndValueRows);
				}
				else 
				{
                    // On update, ticker and date match the row and are not rewritten.
                    System.Collections.Generic.List<FieldNameAndValueRow> whereFieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Date]", date));
					// Update the record
					parent.BuildAndExecuteUpdateStatement("[Historical Calculated Indicators]", fieldNameAndValueRows, whereFieldNameAndValueRows);
				}
			} 
			catch (System.Exception ex) 
			{
				// A failure in either the count or the write is reported here, so the method
				// returns normally.
				MainForm.SendErrorReport(ex);
			} // catch
		}
	} //HistoricalCalculatedIndictatorsDAO
}
