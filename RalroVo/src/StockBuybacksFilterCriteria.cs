/*
 * Builds the Stock Buybacks part of a SQL WHERE clause from three optional text inputs: a day
 * window, a minimum value and a minimum share count. AddFilterToWhereClause runs one helper per
 * input, in the order days, value, shares. Each helper with a non-empty input writes its test into
 * its own builder and also adds it to one shared builder, joined by AND. If any test was produced,
 * the shared conditions become the WHERE of a subquery that selects Tickers from [Stock Buybacks],
 * and finvizdata.[Ticker] is limited to that set.
 */
using System;
using System.Text;

namespace RalroVo
{
    class StockBuybacksFilterCriteria
    {
        /// <summary>
        /// Inputs are kept as raw strings and parsed only when the clause is built. An empty string
        /// leaves that criterion out.
        /// </summary>
        String withinDays = String.Empty;
        String valueGreaterThan = String.Empty;
        String sharesGreaterThan = String.Empty;

        internal String WithinDays
        {
            get { return this.withinDays; }
            set { this.withinDays = value; }
        }

        internal String ValueGreaterThan
        {
            get { return this.valueGreaterThan; }
            set { this.valueGreaterThan = value; }
        }

        internal String SharesGreaterThan
        {
            get { return this.sharesGreaterThan; }
            set { this.sharesGreaterThan = value; }
        }

        /// <summary>
        /// Returns the shared buyback conditions. The result is empty when no criterion applies and
        /// may be partial if a step failed. An exception here is reported and not rethrown.
        /// </summary>
        internal StringBuilder AddFilterToWhereClause(StringBuilder whereClause)
        {
            StringBuilder stockBuybackswhereClause = new StringBuilder();

            try
            {
                StringBuilder withinDaysWhereClause = new StringBuilder();
                StringBuilder valueGreaterThanWhereClause = new StringBuilder();
                StringBuilder sharesGreaterThanWhereClause = new StringBuilder();

                this.AddTimePeriodFilterToWhereClause(stockBuybackswhereClause, withinDaysWhereClause);
                this.AddMinimumValueFilterToWhereClause(stockBuybackswhereClause, valueGreaterThanWhereClause);
                this.AddMinimumSharesFilterToWhereClause(stockBuybackswhereClause, sharesGreaterThanWhereClause);

                // Each per-criterion builder that holds a test was also copied into the shared
                // builder, so the subquery's WHERE has at least one condition.
                if (withinDaysWhereClause.ToString().Length > 0 ||
                    valueGreaterThanWhereClause.ToString().Length > 0 ||
                    sharesGreaterThanWhereClause.ToString().Length > 0)
                {
                    whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
                    whereClause.AppendLine("  (");
                    whereClause.AppendLine(" SELECT [Ticker]");
                    whereClause.AppendLine(" FROM [Stock Buybacks] WITH (NOLOCK) ");
                    whereClause.AppendLine(" WHERE " + stockBuybackswhereClause.ToString());
                    whereClause.AppendLine("  )");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return stockBuybackswhereClause;
        }

        private void AddMinimumValueFilterToWhereClause(StringBuilder stockBuybacksWhereClause,
                                                        StringBuilder valueGreaterThanWhereClause)
        {
            try
            {
                if (this.valueGreaterThan.Length > 0)
                {
                    // If Convert.ToDecimal cannot parse the text, it throws before anything is
                    // appended. The exception is reported below, this criterion is left out, and
                    // the other criteria still apply.
                    decimal minimumValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(this.valueGreaterThan));

                    valueGreaterThanWhereClause.AppendLine("[Value] >= " + DBLayer.AddDecimalValue(minimumValue));

                    // The first criterion added carries no AND and later ones are prefixed with
                    // it. For example, days followed by value gives [Date] >= … AND [Value] >= ….
                    if (stockBuybacksWhereClause.ToString().Length > 0)
                    {
                        stockBuybacksWhereClause.Append(" AND ");
                    }
                    stockBuybacksWhereClause.AppendLine(valueGreaterThanWhereClause.ToString());
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddMinimumSharesFilterToWhereClause(StringBuilder stockBuybacksWhereClause,
                                                         StringBuilder sharesGreaterThanWhereClause)
        {
            try
            {
                // Follows the same pattern as the value filter, with the test applied to [Shares].
                if (this.sharesGreaterThan.Length > 0)
                {
                    decimal minimumShares = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(this.sharesGreaterThan));

                    sharesGreaterThanWhereClause.AppendLine("[Shares] >= " + DBLayer.AddDecimalValue(minimumShares));

                    if (stockBuybacksWhereClause.ToString().Length > 0)
                    {
                        stockBuybacksWhereClause.Append(" AND ");
                    }
                    stockBuybacksWhereClause.AppendLine(sharesGreaterThanWhereClause.ToString());
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }


        private void AddTimePeriodFilterToWhereClause(StringBuilder stockBuybacksWhereClause,
                                                     StringBuilder withinDaysWhereClause)
        {
            try
            {
                if (this.withinDays.Length > 0)
                {
                    // Example: "30" keeps buybacks dated on or after today minus 30 days.
                    // Non-integer text such as "30.5" throws, so this criterion is skipped.
                    int numberOfDaysBack = Convert.ToInt32(this.withinDays);

                    withinDaysWhereClause.AppendLine("[Date] >= " +
                        DBLayer.AddDateTimeValue(DateTime.Today.AddDays(-numberOfDaysBack), false));

                    if (stockBuybacksWhereClause.ToString().Length > 0)
                    {
                        stockBuybacksWhereClause.Append(" AND ");
                    }

                    stockBuybacksWhereClause.AppendLine(withinDaysWhereClause.ToString());
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
