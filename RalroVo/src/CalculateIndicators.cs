/*
 * Computes a set of technical indicators for each ticker assigned to one worker thread and writes
 * the results to the database. For every ticker, Run first counts its usable price rows. It then
 * streams those rows oldest first and feeds each row through a fixed sequence of per-ticker
 * calculator objects, whose running state carries from one row to the next. The last 30 rows are
 * stored per date, and the values left after the final row are written as the ticker's current
 * snapshot. The static helpers at the end provide rolling windows, high/low scans and rounding
 * that respects the decimal.MinValue "no value" sentinel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    /// <summary>
    /// Keeps no indicator state in fields: every calculator object and running value lives in
    /// locals inside Run, so the only thing concurrent Run calls on instances share is what parent
    /// hands out.
    /// </summary>
    internal class CalculateIndicators
    {
        /// <summary>
        /// Source of this worker's ticker list and, through parent.Parent, of the database layer,
        /// the user settings and the grid-refresh flag that Run sets when it finishes.
        /// </summary>
        private DataCollection parent;

        /// <summary>
        /// Only stores the reference and does no checks. A null parent surfaces as an exception on
        /// the first access inside Run, where the outer catch treats it as a failed pass.
        /// </summary>
        internal CalculateIndicators(DataCollection parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Processes every ticker returned for threadNumber. An exception that escapes the
        /// per-ticker work aborts the whole pass, and the pass is retried from the beginning up to
        /// three times. After the fourth failure a system error is shown and the method returns. A
        /// successful pass sets the refresh flag and exits through the break at the bottom of the
        /// loop.
        /// </summary>
        internal void Run(int threadNumber)
        {
            // Counts failed passes, not failed tickers. It is never reset, so the retry budget
            // covers the whole call.
            int sqlErrorCount = 0;

            // The loop only repeats through the continue in the catch block. Every other path
            // reaches the break at the end of the body.
            while (true)
            {
                try
                {
                    // The list is fetched again on each attempt, so a retry starts over from the
                    // first ticker and recomputes and rewrites tickers that were already finished
                    // before the failure.
                    List<string> tickerList = parent.GetNonBlackListedTickersForFourThreads(threadNumber);

                    foreach (string ticker in tickerList)
                    {
                        // All calculators are created fresh for each ticker, so windows, lists and
                        // "last" values never carry over from the previous ticker's price series.
                        CalculateSMAs calculateSMA = new CalculateSMAs();
                        CalculateEMAs calculateEMA = new CalculateEMAs();
                        CalculateMACDs calculateMACD = new CalculateMACDs();
                        CalculateBollingerBands calculateBollingerBands = new CalculateBollingerBands();
                        CalculateStochastics calculateStochastics = new CalculateStochastics();
                        CalculateADXs calculateADX = new CalculateADXs();
                        CalculateOBVs calculateOBV = new CalculateOBVs();
                        CalculateCCIs calculateCCI = new CalculateCCIs();
                        CalculateDPOs calculateDPO = new CalculateDPOs();
                        CalculateAroons calculateAroons = new CalculateAroons();
                        CalculateROCs calculateROC = new CalculateROCs();
                        CalculatePriceTrends calculatePriceTrend = new CalculatePriceTrends();
                        CalculateVolumeTrend calculateVolume = new CalculateVolumeTrend();
                        // These three CalculateADXs instances are used only for their Williams %R
                        // fields and high/low lists, one per user-defined Williams %R window
                        // length from settings.
                        CalculateADXs calculateUserDefinedWilliamsPercentR1 = new CalculateADXs();
                        CalculateADXs calculateUserDefinedWilliamsPercentR2 = new CalculateADXs();
                        CalculateADXs calculateUserDefinedWilliamsPercentR3 = new CalculateADXs();
                        CalculateKeltnerChannels calculateKeltnerChannels = new CalculateKeltnerChannels();
                        CalculateForceIndex calculateForceIndex = new CalculateForceIndex();
                        CalculatePivotPoints calculatePivotPoints = new CalculatePivotPoints();
                        int priceCount = 0;
                        // The price variables are declared outside the row loop so that, after the
                        // loop, they hold the last row's values for the snapshot written at 593.
                        decimal closingPrice = 0;
                        decimal openPrice = 0;
                        decimal closingHighPrice = 0;
                        decimal closingLowPrice = 0;
                        // Starts at 0 for every ticker. It is only updated at the end of each row,
                        // so on the first row the true-range steps compare against 0.
                        decimal previousClosePrice = 0;

                        // Counts the same rows that sql2 later reads: same ticker and same Close
                        // filter. The day-based windows below rely on this count matching the
                        // number of rows the reader returns.
                        StringBuilder sql1 = new StringBuilder();
                        sql1.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("[Date]"));
                        sql1.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                        sql1.AppendLine(" WHERE [Ticker] = @ticker");
                        sql1.AppendLine(" AND [Close] > @close");

                        // A new command is built and disposed for each query. The connection
                        // returned by GetOpenSQLConnection is not disposed inside this using
                        // block.
                        using (SqlCommand cmd1 = new SqlCommand(sql1.ToString(), parent.Parent.DBLayer.GetOpenSQLConnection()))
                        {
                            // Timeout in seconds for this single command, allowing up to four
                            // minutes for the count on large price tables.
                            cmd1.CommandTimeout = 240;

                            try
                            {
                                cmd1.Parameters.AddWithValue("@ticker", ticker);
                                // The value -1 is used in both queries, so the count and the row
                                // read apply the identical "[Close] > -1" filter.
                                cmd1.Parameters.AddWithValue("@close", -1);

                                // The count is converted with Convert.ToInt32. If this throws, the
                                // exception is reported here and not rethrown, so it does not
                                // trigger the outer retry, and priceCount remains 0.
                                priceCount = Convert.ToInt32(cmd1.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                // If we get here, either we didn't log in the connection OR there is a communications error with the database.
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql1.ToString(), ex), ex);
                            }
                        }

                        // With no counted rows, none of the indicators run and neither Prospects
                        // update is issued for this ticker. Only the count update at 725 happens.
                        if (priceCount > 0)
                        {
                            // First row index from which each fixed SMA is computed. For example,
                            // with priceCount 300, the 20-day SMA starts at row 275 and the
                            // 200-day SMA at row 95. With short histories the result can be
                            // negative, which lets every row qualify.
                            int sma20DayBeginningCount = priceCount - 20 - 5; //(Add 5 because plot of 20-day SMA require 18-20 days, plus some extra to cover us in case of pricing lag.
                            int sma50DayBeginningCount = priceCount - 50 - 5; //(Add 5 because plot of 50-day SMA require 48-50 days, plus some extra to cover us in case of pricing lag.
                            int sma200DayBeginningCount = priceCount - 200 - 5; //(Add 5 because plot of 200-day SMA require 198-200 days, plus some extra to cover us in case of pricing lag.
                            // Start rows for the settings-driven indicators, each being the last N
                            // rows of the series. For example, CCIDays 20 with priceCount 300
                            // starts CCI at row 280.
                            int ccibeginningCount = priceCount - parent.Parent.Settings.CCIDays;
                            int dpoBeginningCount = priceCount - parent.Parent.Settings.DPODays;
                            int aroonBeginningCount = priceCount - parent.Parent.Settings.AroonDays;
                            // ROC needs one row more than its period. With ROCDays 12 and
                            // priceCount 300 it starts at row 287, and its guard at 464 needs
                            // priceCount of at least 13.
                            int rocBeginningCount = priceCount - (parent.Parent.Settings.ROCDays + 1);
                            int userDefinedMovingAverage1Count = priceCount - parent.Parent.Settings.UserDefinedMovingAverage1Days;
                            int userDefinedMovingAverage2Count = priceCount - parent.Parent.Settings.UserDefinedMovingAverage2Days;
                            int userDefinedMovingAverage3Count = priceCount - parent.Parent.Settings.UserDefinedMovingAverage3Days;
                            // 34 equals 14 * 2 + 3 + 3, the same formula used for the user-defined
                            // full stochastics with K 14, D 3 and smoothing 3.
                            int ourFullStochasticsCount = priceCount - 34;
                            // Fast stochastics start 2K + 3 rows before the end. For example, K 10
                            // gives priceCount − 23.
                            int userDefinedFastStochastics1Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics1KDays * 2) + 3);
                            int userDefinedFastStochastics2Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics2KDays * 2) + 3);
                            int userDefinedFastStochastics3Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics3KDays * 2) + 3);
                            // Full stochastics start 2K + D + smoothing rows before the end. For
                            // example, K 14, D 3 and smoothing 3 give priceCount − 34, matching
                            // ourFullStochasticsCount.
                            int userDefinedFullStochastics1Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics1KDays * 2) + parent.Parent.Settings.UserDefinedStochastics1DDays + parent.Parent.Settings.UserDefinedStochastics1SmoothingFactor);
                            int userDefinedFullStochastics2Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics2KDays * 2) + parent.Parent.Settings.UserDefinedStochastics2DDays + parent.Parent.Settings.UserDefinedStochastics2SmoothingFactor);
                            int userDefinedFullStochastics3Count = priceCount - ((parent.Parent.Settings.UserDefinedStochastics3KDays * 2) + parent.Parent.Settings.UserDefinedStochastics3DDays + parent.Parent.Settings.UserDefinedStochastics3SmoothingFactor);

                            // 1-based position of the current row within the ordered series. It is
                            // incremented before anything else in the row, so the first row is day
                            // 1 and the last is day priceCount when the counts agree.
                            int day = 0;
                            // sma20Day, sma50Day and sma200Day receive user-defined moving
                            // averages 1, 2 and 3, whose lengths and Simple/EMA type come from
                            // settings. Each also feeds its own previous value back into the EMA
                            // call.
                            decimal sma20Day = 0;
                            decimal sma50Day = 0;
                            decimal sma200Day = 0;
                            // Per-average windows handed to the SMA and EMA helpers, which
                            // maintain them across rows. Each average has its own list so the
                            // windows do not interfere.
                            List<decimal> sma20DayPriceList = new List<decimal> { };
                            List<decimal> sma50DayPriceList = new List<decimal> { };
                            List<decimal> sma200DayPriceList = new List<decimal> { };

                            ///Query all historical prices for the ticker, oldest first.
                            StringBuilder sql2 = new StringBuilder();
                            // Selects exactly the columns read below by name through the DBLayer
                            // getters, which look them up using the bracketed names.
                            sql2.AppendLine(" SELECT ");
                            sql2.AppendLine("[Date],");
                            sql2.AppendLine("[Open],");
                            sql2.AppendLine("[Close],");
                            sql2.AppendLine("[High],");
                            sql2.AppendLine("[Low],");
                            sql2.AppendLine("[Volume]");
                            sql2.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                            sql2.AppendLine(" WHERE [Ticker] = @ticker");
                            sql2.AppendLine(" AND [Close] > @close");
                            // Ascending date order is required because every running calculation
                            // in the loop treats each row as the day after the previous one.
                            sql2.AppendLine(" ORDER BY [Date]");

                            using (SqlCommand cmd2 = new SqlCommand(sql2.ToString(), parent.Parent.DBLayer.GetOpenSQLConnection()))
                            {
                                cmd2.CommandTimeout = 240;
                                cmd2.Parameters.AddWithValue("@ticker", ticker);
                                cmd2.Parameters.AddWithValue("@close", -1);

                                // Failures in ExecuteReader or Read are not caught locally. They
                                // reach the outer catch and count as a failed pass, restarting the
                                // ticker list.
                                using (SqlDataReader reader = cmd2.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // Incremented first so that every window test in this row
                                        // sees the current 1-based index.
                                        day = day + 1;

                                        DateTime date = DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]");
                                        openPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Open]");
                                        closingPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Close]");
                                        closingHighPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[High]");
                                        closingLowPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Low]");
                                        // Read through the Int getter and held as a long for the
                                        // volume-based calculations.
                                        long volume = DBLayer.GetReaderValueIntByColumnName(reader, "[Volume]");

                                        // Each indicator group has its own try/catch, so an
                                        // exception is reported and the remaining indicators for
                                        // the row still run. The failed group's objects keep
                                        // whatever state they had reached.
                                        try
                                        {
                                            // Exact string comparison: "Simple" selects the gated
                                            // SMA path, and every other value, including null,
                                            // selects the EMA path.
                                            if (parent.Parent.Settings.UserDefinedMovingAverage1Type == "Simple")
                                            {
                                                // The SMA is computed only inside its last-N window
                                                // and only when the series is at least as long as
                                                // the average. Outside that window the previous
                                                // value is kept.
                                                if (day >= userDefinedMovingAverage1Count && priceCount >= parent.Parent.Settings.UserDefinedMovingAverage1Days)
                                                {
                                                    sma20Day = CalculateSMAs.CalculateDailySMA(parent.Parent.Settings.UserDefinedMovingAverage1Days, sma20DayPriceList, day, closingPrice);
                                                }
                                            }
                                            else
                                            {
                                                // The EMA branch has no window test and runs from
                                                // the first row, feeding the previous EMA back in so
                                                // that it accumulates over the whole history.
                                                sma20Day = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMovingAverage1Days, sma20Day, sma20DayPriceList, day, closingPrice);
                                            }
                                            // Same Simple-versus-EMA choice and gating as average
                                            // 1, using setting set 2 and writing into sma50Day and
                                            // its list.
                                            if (parent.Parent.Settings.UserDefinedMovingAverage2Type == "Simple")
                                            {
                                                if (day >= userDefinedMovingAverage2Count && priceCount >= parent.Parent.Settings.UserDefinedMovingAverage2Days)
                                                {
                                                    sma50Day = CalculateSMAs.CalculateDailySMA(parent.Parent.Settings.UserDefinedMovingAverage2Days, sma50DayPriceList, day, closingPrice);
                                                }
                                            }
                                            else
                                            {
                                                sma50Day = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMovingAverage2Days, sma50Day, sma50DayPriceList, day, closingPrice);
                                            }
                                            // Same pattern for average 3, writing into sma200Day
                                            // and its list.
                                            if (parent.Parent.Settings.UserDefinedMovingAverage3Type == "Simple")
                                            {
                                                if (day >= userDefinedMovingAverage3Count && priceCount >= parent.Parent.Settings.UserDefinedMovingAverage3Days)
                                                {
                                                    sma200Day = CalculateSMAs.CalculateDailySMA(parent.Parent.Settings.UserDefinedMovingAverage3Days, sma200DayPriceList, day, closingPrice);
                                                }
                                            }
                                            else
                                            {
                                                sma200Day = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMovingAverage3Days, sma200Day, sma200DayPriceList, day, closingPrice);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // The report names the ticker. The loop continues with
                                            // the next indicator group for the same row.
                                            MainForm.SendErrorReport("Exception Calculating User Defined MAs.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate EMAs
                                        try
                                        {
                                            // The fixed 20, 50 and 200-period EMAs run on every
                                            // row, each with its own list and previous value. They
                                            // must run before the Bollinger step, which reads
                                            // Last20DayEMA from this same row.
                                            calculateEMA.Last20DayEMA = CalculateEMAs.CalculateDailyEMA(20, calculateEMA.Last20DayEMA, calculateEMA.EMA20DayPriceList, day, closingPrice);
                                            calculateEMA.Last50DayEMA = CalculateEMAs.CalculateDailyEMA(50, calculateEMA.Last50DayEMA, calculateEMA.EMA50DayPriceList, day, closingPrice);
                                            calculateEMA.Last200DayEMA = CalculateEMAs.CalculateDailyEMA(200, calculateEMA.Last200DayEMA, calculateEMA.EMA200DayPriceList, day, closingPrice);
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating EMAs.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate old school ("ourFull"), fast, and full stochastics (14-3-3).
                                        //Although we are coding in settings for 14, 3, 3, more SENSIBLE values would be probably 10-3-3.
                                        if (day >= ourFullStochasticsCount && priceCount >= 14)
                                        {
                                            // Hard-coded 14-3-3 full stochastics, computed only in
                                            // the last 34 rows and only when at least 14 rows
                                            // exist. The result object supplies the KValue and
                                            // DValue written later.
                                            calculateStochastics.FullStochastics = CalculateStochastics.CalculateDailyFullStochastics(14, 3, 3, calculateStochastics.FastStochasticsList, calculateStochastics.FullStochasticsList, calculateStochastics.High14DayPriceList, calculateStochastics.Low14DayPriceList, closingPrice, closingHighPrice, closingLowPrice, day);
                                        }
                                        try
                                        {
                                            // Any type other than "Full", including "Slow", takes
                                            // the fast branch on every row. For "Slow", the value
                                            // computed here is replaced after the loop, at 553, by
                                            // a slow value built from the fast list.
                                            if (parent.Parent.Settings.UserDefinedStochastics1Type == "Full")
                                            {
                                                if (day >= userDefinedFullStochastics1Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics1KDays)
                                                {
                                                    // Full stochastics use K, D and smoothing from
                                                    // setting set 1, with dedicated high, low, fast and
                                                    // full lists so that the three user-defined
                                                    // stochastics stay independent.
                                                    calculateStochastics.UserDefinedStochastics1 = CalculateStochastics.CalculateDailyFullStochastics(parent.Parent.Settings.UserDefinedStochastics1KDays, parent.Parent.Settings.UserDefinedStochastics1DDays,
                                                                    parent.Parent.Settings.UserDefinedStochastics1SmoothingFactor, calculateStochastics.UserDefinedFastStochastics1List, calculateStochastics.UserDefinedFullStochastics1List, calculateStochastics.UserDefinedStochastics1HighPriceList,
                                                                    calculateStochastics.UserDefinedStochastics1LowPriceList, closingPrice, closingHighPrice, closingLowPrice, day);
                                                }
                                            }
                                            else
                                            {
                                                // The fast window needs 2K + 3 rows before the end,
                                                // plus a series at least K rows long.
                                                if (day >= userDefinedFastStochastics1Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics1KDays)
                                                {
                                                    calculateStochastics.UserDefinedStochastics1 = CalculateStochastics.CalculateDailyFastStochastics(parent.Parent.Settings.UserDefinedStochastics1KDays, day, calculateStochastics.UserDefinedFastStochastics1List,
                                                                    calculateStochastics.UserDefinedStochastics1HighPriceList, calculateStochastics.UserDefinedStochastics1LowPriceList, closingPrice,
                                                                    closingHighPrice, closingLowPrice);
                                                }
                                            }

                                            // Same Full-versus-fast choice as set 1, using setting
                                            // set 2 and its own lists.
                                            if (parent.Parent.Settings.UserDefinedStochastics2Type == "Full")
                                            {
                                                if (day >= userDefinedFullStochastics2Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics2KDays)
                                                {
                                                    calculateStochastics.UserDefinedStochastics2 = CalculateStochastics.CalculateDailyFullStochastics(parent.Parent.Settings.UserDefinedStochastics2KDays, parent.Parent.Settings.UserDefinedStochastics2DDays,
                                                                    parent.Parent.Settings.UserDefinedStochastics2SmoothingFactor, calculateStochastics.UserDefinedFastStochastics2List, calculateStochastics.UserDefinedFullStochastics2List, calculateStochastics.UserDefinedStochastics2HighPriceList,
                                                                    calculateStochastics.UserDefinedStochastics2LowPriceList, closingPrice, closingHighPrice, closingLowPrice, day);
                                                }
                                            }
                                            else
                                            {
                                                if (day >= userDefinedFastStochastics2Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics2KDays)
                                                {
                                                    calculateStochastics.UserDefinedStochastics2 = CalculateStochastics.CalculateDailyFastStochastics(parent.Parent.Settings.UserDefinedStochastics2KDays, day, calculateStochastics.UserDefinedFastStochastics2List,
                                                                    calculateStochastics.UserDefinedStochastics2HighPriceList, calculateStochastics.UserDefinedStochastics2LowPriceList, closingPrice,
                                                                    closingHighPrice, closingLowPrice);
                                                }
                                            }

                                            // Same Full-versus-fast choice for set 3.
                                            if (parent.Parent.Settings.UserDefinedStochastics3Type == "Full")
                                            {
                                                if (day >= userDefinedFullStochastics3Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics3KDays)
                                                {
                                                    calculateStochastics.UserDefinedStochastics3 = CalculateStochastics.CalculateDailyFullStochastics(parent.Parent.Settings.UserDefinedStochastics3KDays, parent.Parent.Settings.UserDefinedStochastics3DDays,
                                                                    parent.Parent.Settings.UserDefinedStochastics3SmoothingFactor, calculateStochastics.UserDefinedFastStochastics3List, calculateStochastics.UserDefinedFullStochastics3List, calculateStochastics.UserDefinedStochastics3HighPriceList,
                                                                    calculateStochastics.UserDefinedStochastics3LowPriceList, closingPrice, closingHighPrice, closingLowPrice, day);
                                                }
                                            }
                                            else
                                            {
                                                if (day >= userDefinedFastStochastics3Count && priceCount >= parent.Parent.Settings.UserDefinedStochastics3KDays)
                                                {
                                                    calculateStochastics.UserDefinedStochastics3 = CalculateStochastics.CalculateDailyFastStochastics(parent.Parent.Settings.UserDefinedStochastics3KDays, day, calculateStochastics.UserDefinedFastStochastics3List,
                                                                    calculateStochastics.UserDefinedStochastics3HighPriceList, calculateStochastics.UserDefinedStochastics3LowPriceList, closingPrice,
                                                                    closingHighPrice, closingLowPrice);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure here leaves all three user-defined
                                            // stochastics at whatever state they reached on
                                            // earlier rows.
                                            MainForm.SendErrorReport("Exception Calculating User Defined Stochastics.  Ticker [" + ticker + "].", ex);
                                        }

                                        //Calculate SMA
                                        try
                                        {
                                            // The 20-day SMA updates only from
                                            // sma20DayBeginningCount on, and only if the series
                                            // has at least 20 rows.
                                            if (day >= sma20DayBeginningCount && priceCount >= 20)
                                            {
                                                //Calculate SMA.
                                                calculateSMA.Last20DaySMA = CalculateSMAs.CalculateDailySMA(20, calculateSMA.SMA20DayPriceList, day, closingPrice);
                                            }

                                            //Calculate Bollinger Bands (uses Last20DaySMA, SMA20DayPriceList and Last20DayEMA).
                                            if (day >= 20)
                                            {
                                                // Bollinger runs from row 20 on, while the SMA above
                                                // only updates inside its window. On earlier rows it
                                                // receives the SMA object's current, not yet
                                                // updated, values together with this row's 20-day
                                                // EMA.
                                                calculateBollingerBands.CalculateBollingerBandValues(calculateSMA.Last20DaySMA, calculateSMA.SMA20DayPriceList, calculateEMA.Last20DayEMA);
                                            }

                                            // The 50-day SMA uses its own window and list. It is
                                            // skipped entirely for series shorter than 50 rows.
                                            if (day >= sma50DayBeginningCount && priceCount >= 50)
                                            {
                                                //Calculate SMA
                                                calculateSMA.Last50DaySMA = CalculateSMAs.CalculateDailySMA(50, calculateSMA.SMA50DayPriceList, day, closingPrice);

                                            }

                                            // The 200-day SMA is skipped for series shorter than
                                            // 200 rows, so its value stays at the object's initial
                                            // value for those tickers.
                                            if (day >= sma200DayBeginningCount && priceCount >= 200)
                                            {
                                                //Calculate SMA
                                                calculateSMA.Last200DaySMA = CalculateSMAs.CalculateDailySMA(200, calculateSMA.SMA200DayPriceList, day, closingPrice);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating Bollinger Bands and SMAs.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate OBV
                                        calculateOBV.CalculateOBV(day, closingPrice, volume);

                                        ///Calculate MACD
                                        try
                                        {
                                            // The fast and slow EMAs use periods from settings and
                                            // run on every row with their own lists.
                                            calculateMACD.LastMACDFastEMA = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMACDFast, calculateMACD.LastMACDFastEMA, calculateMACD.MACDFastEMAPriceList, day, closingPrice);
                                            calculateMACD.LastMACDSlowEMA = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMACDSlow, calculateMACD.LastMACDSlowEMA, calculateMACD.MACDSlowEMAPriceList, day, closingPrice);
                                            // The MACD line is the fast EMA minus the slow EMA
                                            // from this row. For example, 10.40 − 10.10 gives
                                            // 0.30.
                                            calculateMACD.LastMACD = calculateMACD.LastMACDFastEMA - calculateMACD.LastMACDSlowEMA;
                                            calculateMACD.LastMACDSignal = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedMACDSmoothing, calculateMACD.LastMACDSignal, calculateMACD.MACDSmoothingMACDList, day, calculateMACD.LastMACD);
                                            // The histogram is MACD minus signal. For example,
                                            // 0.30 − 0.25 gives 0.05, which is stored to 3 decimal
                                            // places like the other MACD values.
                                            calculateMACD.LastMACDHistogram = calculateMACD.LastMACD - calculateMACD.LastMACDSignal;
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating MACD.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate Keltner Channels
                                        try
                                        {
                                            // The middle-line EMA uses the Keltner EMA period from
                                            // settings and its own price list.
                                            calculateKeltnerChannels.LastEMA = CalculateEMAs.CalculateDailyEMA(parent.Parent.Settings.UserDefinedKeltnerChannelEMADays, calculateKeltnerChannels.LastEMA, calculateKeltnerChannels.EMAPriceList, day, closingPrice);
                                            // True range is max(high, previous close) − min(low,
                                            // previous close). For example, high 12, low 10 and
                                            // previous close 9 give 12 − 9 = 3. On row 1 the
                                            // previous close is 0.
                                            decimal trueRange1 = Math.Max(closingHighPrice, previousClosePrice);
                                            decimal trueRange2 = Math.Min(closingLowPrice, previousClosePrice);
                                            calculateKeltnerChannels.LastTrueRange = trueRange1 - trueRange2;
                                            calculateKeltnerChannels.LastTrueRange = calculateKeltnerChannels.LastTrueRange * (Convert.ToDecimal(.1)); //Multiple by .1 because there seems to be an issue that gold is traded in increments of 10, as opposed to increments of 1.
                                            // Wilder-style average of the scaled true range, using
                                            // the ATR day setting and that setting plus one as the
                                            // two period arguments, with its own true-range list.
                                            calculateKeltnerChannels.LastAverageTrueRange = CalculateADXs.CalculateWellesWilderAverage(parent.Parent.Settings.UserDefinedKeltnerChannelATRDays, parent.Parent.Settings.UserDefinedKeltnerChannelATRDays + 1, calculateKeltnerChannels.LastAverageTrueRange, calculateKeltnerChannels.TrueRangeList, day, calculateKeltnerChannels.LastTrueRange);
                                            calculateKeltnerChannels.CalculateKeltnerBandValues(parent.Parent.Settings.UserDefinedKeltnerChannelMultiplier);
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating Keltner Channel.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate ADX
                                        try
                                        {
                                            // Directional movement needs the previous row's high
                                            // and low, which are first stored at 391 on row 1, so
                                            // the movement steps start on row 2.
                                            if (day > 1)
                                            {
                                                decimal upMove = 0;
                                                decimal downMove = 0;

                                                // upMove is positive only when the high rose above
                                                // the previous high, and downMove only when the low
                                                // fell below the previous low. Otherwise each stays
                                                // 0.
                                                if (closingHighPrice > calculateADX.ADXLastHigh)
                                                {
                                                    upMove = Math.Abs(closingHighPrice - calculateADX.ADXLastHigh);
                                                }

                                                if (closingLowPrice < calculateADX.ADXLastLow)
                                                {
                                                    downMove = Math.Abs(closingLowPrice - calculateADX.ADXLastLow);
                                                }

                                                // Ties, including both zero, clear both DMs.
                                                // Otherwise the larger move wins. For example,
                                                // previous high 10 and low 8 with today's high 11
                                                // and low 7.5 give upMove 1 and downMove 0.5, so +DM
                                                // is 1 and −DM is 0.
                                                if ((upMove < 0 && downMove < 0) || (upMove == downMove))
                                                {
                                                    calculateADX.LastMinusDM = 0;
                                                    calculateADX.LastPlusDM = 0;
                                                }
                                                else if (upMove > downMove)
                                                {
                                                    calculateADX.LastPlusDM = upMove;
                                                    calculateADX.LastMinusDM = 0;
                                                }
                                                else if (upMove < downMove)
                                                {
                                                    calculateADX.LastPlusDM = 0;
                                                    calculateADX.LastMinusDM = downMove;
                                                }

                                                // The DMs and true range are each smoothed by
                                                // CalculateWellesWilderAverage with the arguments 14
                                                // and 15, using separate lists.
                                                calculateADX.LastPlusDM14 = CalculateADXs.CalculateWellesWilderAverage(14, 15, calculateADX.LastPlusDM14, calculateADX.ADXDMPlus14DayEMAList, day, calculateADX.LastPlusDM);
                                                calculateADX.LastMinusDM14 = CalculateADXs.CalculateWellesWilderAverage(14, 15, calculateADX.LastMinusDM14, calculateADX.ADXDMMinus14DayEMAList, day, calculateADX.LastMinusDM);
                                                // Same true-range formula as the Keltner step, but
                                                // without the 0.1 scaling, so the ADX and Keltner
                                                // ranges differ by a factor of ten.
                                                decimal trueRange1 = Math.Max(closingHighPrice, previousClosePrice);
                                                decimal trueRange2 = Math.Min(closingLowPrice, previousClosePrice);
                                                calculateADX.LastTrueRange = trueRange1 - trueRange2;
                                                calculateADX.LastTrueRange14 = CalculateADXs.CalculateWellesWilderAverage(14, 15, calculateADX.LastTrueRange14, calculateADX.ADXTRList, day, calculateADX.LastTrueRange);
                                            }

                                            // Guards the division. When the smoothed true range is
                                            // 0, both DIs keep their values from the previous row.
                                            if (calculateADX.LastTrueRange14 != 0)
                                            {
                                                // Each DI is rounded to a whole number. For example,
                                                // a smoothed +DM of 2 over a smoothed TR of 8 gives
                                                // 25.
                                                calculateADX.LastPlusDI14 = Math.Round((100 * (calculateADX.LastPlusDM14 / calculateADX.LastTrueRange14)), 0);
                                                calculateADX.LastMinusDI14 = Math.Round((100 * (calculateADX.LastMinusDM14 / calculateADX.LastTrueRange14)), 0);
                                            }

                                            // The difference and sum of the two DIs feed the DX
                                            // step. For example, +DI 25 and −DI 15 give a
                                            // difference of 10 and a sum of 40.
                                            calculateADX.LastDIDiff = Math.Abs(Math.Round((calculateADX.LastPlusDI14 - calculateADX.LastMinusDI14), 0));
                                            calculateADX.LastDISumm = Math.Round((calculateADX.LastPlusDI14 + calculateADX.LastMinusDI14), 0);

                                            if (calculateADX.LastDISumm != 0)
                                            {
                                                // With the values above, DX = round(100 × 10 / 40) =
                                                // 25. When the sum is 0, DX keeps its previous
                                                // value.
                                                calculateADX.LastDX = Math.Round((100 * (calculateADX.LastDIDiff / calculateADX.LastDISumm)), 0);
                                            }

                                            if (day >= 15) // 15 is the first day we can calculate the first ADX value (since we need at least 28 trading days for the second ADX.
                                            {
                                                // ADX is built by CalculateWellesWilderADX from each
                                                // row's DX, using the arguments 14 and 28 and the
                                                // ADX list.
                                                calculateADX.LastADX = CalculateADXs.CalculateWellesWilderADX(14, 28, calculateADX.LastADX, calculateADX.ADXList, day, calculateADX.LastDX);
                                            }

                                            // Stored last, so the next row compares against
                                            // today's high and low. This must stay after the
                                            // movement comparisons above.
                                            calculateADX.ADXLastHigh = closingHighPrice;
                                            calculateADX.ADXLastLow = closingLowPrice;
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating ADX.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate Williams %R
                                        try
                                        {
                                            // The fixed 14-period Williams %R uses the high and
                                            // low lists on the calculateADX object.
                                            calculateADX.LastWilliamsPercentR = CalculateADXs.CalculateDailyWilliamsPercentR(14, calculateADX.WilliamsRPercentHighList,
                                                                                        calculateADX.WilliamsRPercentLowList, closingPrice, closingHighPrice, closingLowPrice, day);
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating Williams %R.  Ticker [" + ticker + "].", ex);
                                        }

                                        ///Calculate User-Defined Williams %R and add values to respective lists (i.e. 1 through 3).
                                        try
                                        {
                                            // The user-defined Williams %R 1 uses its own
                                            // CalculateADXs instance and the window length from
                                            // settings. It runs on every row without a window
                                            // test.
                                            calculateUserDefinedWilliamsPercentR1.LastWilliamsPercentR = CalculateADXs.CalculateDailyWilliamsPercentR(parent.Parent.Settings.UserDefinedWilliamsPercentR1Days, calculateUserDefinedWilliamsPercentR1.WilliamsRPercentHighList,
                                                                                        calculateUserDefinedWilliamsPercentR1.WilliamsRPercentLowList, closingPrice, closingHighPrice, closingLowPrice, day);

                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating User Defined Williams %R 1.  Ticker [" + ticker + "].", ex);
                                        }

                                        try
                                        {
                                            // Williams %R 2 follows the same pattern with its own
                                            // instance and period setting.
                                            calculateUserDefinedWilliamsPercentR2.LastWilliamsPercentR = CalculateADXs.CalculateDailyWilliamsPercentR(parent.Parent.Settings.UserDefinedWilliamsPercentR2Days, calculateUserDefinedWilliamsPercentR2.WilliamsRPercentHighList,
                                                                                        calculateUserDefinedWilliamsPercentR2.WilliamsRPercentLowList, closingPrice, closingHighPrice, closingLowPrice, day);

                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating User Defined Williams %R 2.  Ticker [" + ticker + "].", ex);
                                        }

                                        try
                                        {
                                            // Williams %R 3 follows the same pattern with its own
                                            // instance and period setting.
                                            calculateUserDefinedWilliamsPercentR3.LastWilliamsPercentR = CalculateADXs.CalculateDailyWilliamsPercentR(parent.Parent.Settings.UserDefinedWilliamsPercentR3Days, calculateUserDefinedWilliamsPercentR3.WilliamsRPercentHighList,
                                                                                        calculateUserDefinedWilliamsPercentR3.WilliamsRPercentLowList, closingPrice, closingHighPrice, closingLowPrice, day);

                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.SendErrorReport("Exception Calculating User Defined Williams %R 3.  Ticker [" + ticker + "].", ex);
                                        }

                                        //Calculate CCI
                                        if (day >= ccibeginningCount && priceCount >= parent.Parent.Settings.CCIDays)
                                        {
                                            // CCI runs only in the last CCIDays rows, and only if
                                            // the series is at least that long. It has no
                                            // try/catch of its own, so an exception here escapes
                                            // to the outer retry.
                                            calculateCCI.CalculateCCI(parent.Parent.Settings.CCIDays, closingHighPrice, closingLowPrice, closingPrice, day);
                                        }

                                        //Calculate DPO
                                        if (day >= dpoBeginningCount && priceCount >= parent.Parent.Settings.DPODays)
                                        {
                                            // DPO receives priceCount in addition to the row index
                                            // and is limited to the last DPODays rows. Like CCI,
                                            // it is not wrapped in its own try/catch.
                                            calculateDPO.CalculateDPO(parent.Parent.Settings.DPODays, closingPrice, day, priceCount);
                                        }

                                        //Calculate AroonUp and AroonDown indicator.
                                        if (day >= aroonBeginningCount && priceCount >= parent.Parent.Settings.AroonDays)
                                        {
                                            //Check for a new high.
                                            calculateAroons.CalculateAroon(parent.Parent.Settings.AroonDays, closingHighPrice, closingLowPrice);
                                        }

                                        //Calculate ROC
                                        if (day >= rocBeginningCount && priceCount >= parent.Parent.Settings.ROCDays + 1)
                                        {
                                            // ROC is limited to the last ROCDays + 1 rows,
                                            // matching the beginning count computed at 88.
                                            calculateROC.CalculateROC(parent.Parent.Settings.ROCDays, closingPrice);
                                        }

                                        ///Calculate Force Index
                                        calculateForceIndex.Calculate(day, closingPrice, Convert.ToInt64(volume), parent.Parent.Settings.UserDefinedForceIndexDays);

                                        ///Calculate Pivot Points
                                        if (day > priceCount - 1) //if we only want to calculate Pivot points on the most recent day.
                                        {
                                            // Only the row where day exceeds priceCount − 1, which
                                            // is the final row when the counts agree, computes the
                                            // standard and Fibonacci pivots from that row's high,
                                            // low and close. On earlier rows the pivot fields hold
                                            // the object's initial values.
                                            calculatePivotPoints.CalculateStandardPivotPoints(closingHighPrice, closingLowPrice, closingPrice);
                                            calculatePivotPoints.CalculateFibonacciPivotPoints(closingHighPrice, closingLowPrice, closingPrice);
                                        }

                                        ///Calculate Price trend.
                                        calculatePriceTrend.Calculate(openPrice, closingHighPrice, closingLowPrice);

                                        ///Calculate Volume trend.
                                        calculateVolume.Calculate(volume);

                                        // Per-date history is written for rows after priceCount −
                                        // 30, and only when the series has more than 30 rows. For
                                        // example, with priceCount 300, rows 271 to 300 are
                                        // written, which is 30 rows. A series of exactly 30 rows
                                        // writes none.
                                        if (day > priceCount - 30 && priceCount > 30) //Update database with data for the most recent 30 day's prices.
                                        {
                                            // Writes one row of indicator values keyed by ticker
                                            // and date. Values are rounded through
                                            // RoundDecimalValue (2 places, 3 for MACD, 4 for DPO),
                                            // which leaves any decimal.MinValue sentinel
                                            // unchanged.
                                            parent.Parent.DBLayer.HistoricalCalculatedIndictatorsDAO.UpdateIndicatorFields(ticker, date,
                                                                                                    RoundDecimalValue(calculateStochastics.FullStochastics.KValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.FullStochastics.DValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics1.KValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics1.DValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics2.KValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics2.DValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics3.KValue, 2),
                                                                                                    RoundDecimalValue(calculateStochastics.UserDefinedStochastics3.DValue, 2),
                                                                                                    RoundDecimalValue(calculateBollingerBands.LastSMALowerBollingerBand, 2),
                                                                                                    RoundDecimalValue(calculateBollingerBands.LastSMAUpperBollingerBand, 2),
                                                                                                    RoundDecimalValue(calculateBollingerBands.LastEMALowerBollingerBand, 2),
                                                                                                    RoundDecimalValue(calculateBollingerBands.LastEMAUpperBollingerBand, 2),
                                                                                                    RoundDecimalValue(calculateEMA.Last20DayEMA, 2),
                                                                                                    RoundDecimalValue(calculateEMA.Last50DayEMA, 2),
                                                                                                    RoundDecimalValue(calculateEMA.Last200DayEMA, 2),
                                                                                                    RoundDecimalValue(calculateSMA.Last20DaySMA, 2),
                                                                                                    RoundDecimalValue(calculateSMA.Last50DaySMA, 2),
                                                                                                    RoundDecimalValue(calculateSMA.Last200DaySMA, 2),
                                                                                                    RoundDecimalValue(sma20Day, 2),
                                                                                                    RoundDecimalValue(sma50Day, 2),
                                                                                                    RoundDecimalValue(sma200Day, 2),
                                                                                                    RoundDecimalValue(calculateKeltnerChannels.LastLowerChannel, 2),
                                                                                                    RoundDecimalValue(calculateKeltnerChannels.LastUpperChannel, 2),
                                                                                                    RoundDecimalValue(calculateKeltnerChannels.LastMiddleLine, 2),
                                                                                                    RoundDecimalValue(calculateMACD.LastMACD, 3),
                                                                                                    RoundDecimalValue(calculateMACD.LastMACDSignal, 3),
                                                                                                    RoundDecimalValue(calculateMACD.LastMACDHistogram, 3),
                                                                                                    RoundDecimalValue(calculateForceIndex.LastForceIndex, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastStandardPivotPoint, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointS1, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointS2, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointR1, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointR2, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPoint, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS1, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS2, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS3, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR1, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR2, 2),
                                                                                                    RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR3, 2),
                                                                                                    RoundDecimalValue(calculateCCI.LastCCI, 2),
                                                                                                    RoundDecimalValue(calculateDPO.LastDPO, 4),
                                                                                                    Convert.ToInt32(calculateAroons.LastAroonUp),
                                                                                                    Convert.ToInt32(calculateAroons.LastAroonDown),
                                                                                                    RoundDecimalValue(calculateROC.LastROC, 2),
                                                                                                    RoundDecimalValue(calculateADX.LastWilliamsPercentR, 2),
                                                                                                    RoundDecimalValue(calculateADX.LastADX, 2),
                                                                                                    RoundDecimalValue(calculateADX.LastPlusDI14, 2),
                                                                                                    RoundDecimalValue(calculateADX.LastMinusDI14, 2),
                                                                                                    RoundDecimalValue(calculateUserDefinedWilliamsPercentR1.LastWilliamsPercentR, 2),
                                                                                                    RoundDecimalValue(calculateUserDefinedWilliamsPercentR2.LastWilliamsPercentR, 2),
                                                                                                    RoundDecimalValue(calculateUserDefinedWilliamsPercentR3.LastWilliamsPercentR, 2),
                                                                                                    calculateOBV.ClosingPriceTrendDirection,
                                                                                                    calculateOBV.ClosingPriceTrendDuration,
                                                                                                    RoundDecimalValue(calculateKeltnerChannels.LastAverageTrueRange, 2)
                                            );
                                        }

                                        // Must remain the last statement of the row, because the
                                        // Keltner and ADX true-range steps above need the previous
                                        // row's close, not today's.
                                        previousClosePrice = closingPrice;
                                    }

                                    // Writes real stochastics only when the fixed 14-3-3 fast list
                                    // holds exactly three entries after the last row. Otherwise
                                    // the else branch stores sentinels for all eight fields.
                                    if (calculateStochastics.FastStochasticsList.Count == 3)
                                    {
                                        if (parent.Parent.Settings.UserDefinedStochastics1Type == "Slow")
                                        {
                                            // For a "Slow" type, the value from the final row is
                                            // replaced by a slow stochastic computed from the fast
                                            // list accumulated for that set, using the D setting
                                            // as its period.
                                            calculateStochastics.UserDefinedStochastics1 = CalculateStochastics.CalculateSlowStochastics(parent.Parent.Settings.UserDefinedStochastics1DDays, calculateStochastics.UserDefinedFastStochastics1List);
                                        }

                                        if (parent.Parent.Settings.UserDefinedStochastics2Type == "Slow")
                                        {
                                            calculateStochastics.UserDefinedStochastics2 = CalculateStochastics.CalculateSlowStochastics(parent.Parent.Settings.UserDefinedStochastics2DDays, calculateStochastics.UserDefinedFastStochastics2List);
                                        }

                                        if (parent.Parent.Settings.UserDefinedStochastics3Type == "Slow")
                                        {
                                            calculateStochastics.UserDefinedStochastics3 = CalculateStochastics.CalculateSlowStochastics(parent.Parent.Settings.UserDefinedStochastics3DDays, calculateStochastics.UserDefinedFastStochastics3List);
                                        }

                                        // Writes the final K and D pairs for the fixed stochastic
                                        // and the three user-defined stochastics to the ticker's
                                        // Prospects record.
                                        parent.Parent.DBLayer.ProspectsDAO.UpdateStochasticsFields(ticker,
                                                                                                   RoundDecimalValue(calculateStochastics.FullStochastics.KValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.FullStochastics.DValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics1.KValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics1.DValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics2.KValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics2.DValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics3.KValue, 2),
                                                                                                   RoundDecimalValue(calculateStochastics.UserDefinedStochastics3.DValue, 2));
                                    }
                                    else
                                    {
                                        // All eight stochastic fields receive decimal.MinValue,
                                        // the sentinel that RoundDecimalValue leaves untouched.
                                        parent.Parent.DBLayer.ProspectsDAO.UpdateStochasticsFields(ticker,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue,
                                                       decimal.MinValue);
                                    }

                                    //Write the most current values to the app's database.
                                    //We're comparing in decimals, so we want to make sure that we don't use our instantiated zero value.
                                    if (closingPrice != 0)
                                    {
                                        // Writes the snapshot left after the final row: the last
                                        // values of every indicator object plus the last row's
                                        // open, high and low. Trend directions and durations are
                                        // passed through without rounding.
                                        parent.Parent.DBLayer.ProspectsDAO.UpdateIndicatorFields(ticker,
                                                                                                 RoundDecimalValue(calculateBollingerBands.LastSMALowerBollingerBand, 2),
                                                                                                 RoundDecimalValue(calculateBollingerBands.LastSMAUpperBollingerBand, 2),
                                                                                                 RoundDecimalValue(calculateBollingerBands.LastEMALowerBollingerBand, 2),
                                                                                                 RoundDecimalValue(calculateBollingerBands.LastEMAUpperBollingerBand, 2),
                                                                                                 RoundDecimalValue(sma20Day, 2),
                                                                                                 RoundDecimalValue(sma50Day, 2),
                                                                                                 RoundDecimalValue(sma200Day, 2),
                                                                                                 RoundDecimalValue(calculateADX.LastWilliamsPercentR, 2),
                                                                                                 RoundDecimalValue(calculateADX.LastADX, 2),
                                                                                                 RoundDecimalValue(calculateADX.LastPlusDI14, 2),
                                                                                                 RoundDecimalValue(calculateADX.LastMinusDI14, 2),
                                                                                                 RoundDecimalValue(calculateMACD.LastMACD, 3),
                                                                                                 RoundDecimalValue(calculateMACD.LastMACDSignal, 3),
                                                                                                 RoundDecimalValue(calculateMACD.LastMACDHistogram, 3),
                                                                                                 RoundDecimalValue(calculateEMA.Last20DayEMA, 2),
                                                                                                 RoundDecimalValue(calculateEMA.Last50DayEMA, 2),
                                                                                                 RoundDecimalValue(calculateEMA.Last200DayEMA, 2),
                                                                                                 RoundDecimalValue(calculateSMA.Last20DaySMA, 2),
                                                                                                 RoundDecimalValue(calculateSMA.Last50DaySMA, 2),
                                                                                                 RoundDecimalValue(calculateSMA.Last200DaySMA, 2),
                                                                                                 RoundDecimalValue(calculateCCI.LastCCI, 2),
                                                                                                 RoundDecimalValue(calculateDPO.LastDPO, 4),
                                                                                                 calculateOBV.ClosingPriceTrendDirection,
                                                                                                 calculateOBV.ClosingPriceTrendDuration,
                                                                                                 calculateOBV.OBVTrendDirection,
                                                                                                 calculateOBV.OBVTrendDuration,
                                                                                                 Convert.ToInt32(calculateAroons.LastAroonUp),
                                                                                                 Convert.ToInt32(calculateAroons.LastAroonDown),
                                                                                                 RoundDecimalValue(calculateROC.LastROC, 2),
                                                                                                 calculatePriceTrend.OpeningPriceTrendDirection,
                                                                                                 calculatePriceTrend.OpeningPriceTrendDuration,
                                                                                                 calculatePriceTrend.HighPriceTrendDirection,
                                                                                                 calculatePriceTrend.HighPriceTrendDuration,
                                                                                                 calculatePriceTrend.LowPriceTrendDirection,
                                                                                                 calculatePriceTrend.LowPriceTrendDuration,
                                                                                                 calculateVolume.VolumeTrendDirection,
                                                                                                 calculateVolume.VolumeTrendDuration,
                                                                                                 RoundDecimalValue(openPrice, 2),
                                                                                                 RoundDecimalValue(closingHighPrice, 2),
                                                                                                 RoundDecimalValue(closingLowPrice, 2),
                                                                                                 RoundDecimalValue(calculateUserDefinedWilliamsPercentR1.LastWilliamsPercentR, 2),
                                                                                                 RoundDecimalValue(calculateUserDefinedWilliamsPercentR2.LastWilliamsPercentR, 2),
                                                                                                 RoundDecimalValue(calculateUserDefinedWilliamsPercentR3.LastWilliamsPercentR, 2),
                                                                                                 RoundDecimalValue(calculateKeltnerChannels.LastLowerChannel, 2),
                                                                                                 RoundDecimalValue(calculateKeltnerChannels.LastUpperChannel, 2),
                                                                                                 RoundDecimalValue(calculateKeltnerChannels.LastMiddleLine, 2),
                                                                                                 RoundDecimalValue(calculateForceIndex.LastForceIndex, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastStandardPivotPoint, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointS1, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointS2, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointR1, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastStandardPivotPointR2, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPoint, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS1, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS2, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointS3, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR1, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR2, 2),
                                                                                                 RoundDecimalValue(calculatePivotPoints.LastFibonacciPivotPointR3, 2),
                                                                                                 RoundDecimalValue(calculateKeltnerChannels.LastAverageTrueRange, 2)
                                        );
                                    }
                                    else
                                    {
                                        // Mirrors the argument list at 593 with sentinels by type:
                                        // decimal.MinValue for decimals, string.Empty for trend
                                        // directions and int.MinValue for durations and the Aroon
                                        // values. The argument order must stay aligned with the
                                        // call above.
                                        parent.Parent.DBLayer.ProspectsDAO.UpdateIndicatorFields(ticker,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 int.MinValue,
                                                                                                 int.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 string.Empty,
                                                                                                 int.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue,
                                                                                                 decimal.MinValue
                                        );
                                    }
                                }
                            }
                        }

                        // Runs for every ticker, including when the count query failed and
                        // priceCount is 0.
                        parent.Parent.DBLayer.ProspectsDAO.UpdateHistoricalPricesCount(ticker, priceCount);
                    }

                    // Set only after the whole ticker list has been processed without an exception
                    // escaping.
                    parent.Parent.PendingTickerDataGridViewRefresh = true;
                }
                catch (Exception ex)
                {
                    // Allows three retries, for four passes in total. For example, after three
                    // failures sqlErrorCount is 3, so the fourth failure falls through to the
                    // error display instead of continuing.
                    if (sqlErrorCount < 3)
                    {
                        sqlErrorCount = sqlErrorCount + 1;
                        continue;
                        //try again
                    }
                    else
                    {
                        // After the error is shown, control reaches the break and Run returns
                        // without setting the refresh flag.
                        MainForm.ShowSystemError("Failed to Calculate Indicators.", ex);
                    }
                }
                // Reached after a successful pass or after the final failure. It is the only way
                // out of the loop.
                break;
            }
        }

        /// <summary>
        /// Keeps a rolling window of at most numberOfPeriods items, oldest first. A non-positive
        /// period leaves the list untouched, so it stays empty.
        /// </summary>
        internal static void ConditionallyAddItemToPriceList(int numberOfPeriods, List<decimal> priceList, Decimal price)
        {
            //We only want to add item to the list if number of periods specified is greater than 0.
            if (numberOfPeriods > 0)
            {
                priceList.Add(price);

                // Removes at most one item per call. For example, with period 3, [1, 2, 3] plus 4
                // becomes [1, 2, 3, 4] and then [2, 3, 4].
                if (priceList.Count > numberOfPeriods)
                {
                    priceList.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Linear scan for the maximum. An empty list returns decimal.MinValue, which is also the
        /// "no value" sentinel that RoundDecimalValue passes through unrounded.
        /// </summary>
        internal static decimal GetHighestHigh(List<decimal> priceList)
        {
            decimal highestHigh = decimal.MinValue;

            foreach (decimal closingHighPrice in priceList)
            {
                if (closingHighPrice > highestHigh)
                {
                    highestHigh = closingHighPrice;
                }
            }

            return highestHigh;
        }

        /// <summary>
        /// Linear scan for the minimum. An empty list returns decimal.MaxValue, which, unlike
        /// decimal.MinValue, is not treated as a sentinel elsewhere in this class.
        /// </summary>
        internal static decimal GetLowestLow(List<decimal> priceList)
        {
            decimal lowestLow = decimal.MaxValue;

            foreach (decimal closingLowPrice in priceList)
            {
                if (closingLowPrice < lowestLow)
                {
                    lowestLow = closingLowPrice;
                }
            }

            return lowestLow;
        }

        /// <summary>
        /// Rounds to decimalPositions but returns the sentinel unchanged. For example, 12.3456 with
        /// 2 places becomes 12.35.
        /// </summary>
        internal static decimal RoundDecimalValue(decimal value, int decimalPositions)
        {
            if (value != decimal.MinValue)//we use decimal.MinValue to represent a nonsense (or no need) value for decimal fields.  We need to conduct checks, because strings and integers follow different instantiation rules.
            {
                // Math.Round on a decimal without a MidpointRounding argument rounds halves to
                // even. For example, 2.345 becomes 2.34 and 2.355 becomes 2.36.
                value = Math.Round(value, decimalPositions);
            }

            return value;
        }
    }
}
