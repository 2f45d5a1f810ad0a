using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.IO;

namespace RalroVo
{
    /// <summary>
    /// Data access for the Prospects table. Every method catches its own exceptions and passes them
    /// to MainForm.SendErrorReport without rethrowing, so callers cannot tell a failed write from a
    /// successful one. Apart from UpsertRecord, the methods only update, so a ticker with no
    /// Prospects row is silently left without data.
    /// </summary>
    internal class ProspectsDAO
    {
        #region Class Global Variables

        // Declare the Database Layer parent object.  
        // Which will give me access to the Database Layer Class for methods and properties.
        private DBLayer parent;

        #endregion

        #region Class Operations

        // Constructor for the ProspectsDAO class, which accepts the DBLayer as its parent class.
        internal ProspectsDAO(DBLayer parent)
        {
            // The parent is not checked for null. A null parent makes each later call throw inside
            // its try, and the exception ends in the error report.
            this.parent = parent;
        }

        #endregion

        #region Database Operations

        /// <summary>
        /// Inserts or updates the Prospects row for the ticker with every analyst, dividend and
        /// rating field below. Each value is paired with its column name, so the order of the Add
        /// calls does not matter. The parameter order does matter: most parameters are adjacent
        /// decimals, so two passed out of place still compile and are stored under the wrong
        /// columns. Columns outside this list, such as [Type], [My Rating] and the indicator
        /// fields, are never written here, so an update leaves them as they were.
        /// </summary>
        internal void UpsertRecord(string ticker, int msnStockScouterRating, bool sp500, bool djia,
                bool optionable, bool shortable, string googleFinanceCSID, DateTime exDividendDate,
                DateTime dividendDate, decimal dividendRate, decimal dividendPayoutRatio,
                decimal epsAverageEstimateCurrentQuarter, decimal epsAverageEstimateNextQuarter,
                decimal epsAverageEstimateCurrentYear, decimal epsAverageEstimateNextYear,
                decimal epsLowEstimateCurrentQuarter, decimal epsLowEstimateNextQuarter,
                decimal epsLowEstimateCurrentYear, decimal epsLowEstimateNextYear,
                decimal epsHighEstimateCurrentQuarter, decimal epsHighEstimateNextQuarter,
                decimal epsHighEstimateCurrentYear, decimal epsHighEstimateNextYear,
                decimal revenueAverageEstimateCurrentQuarter, decimal revenueAverageEstimateNextQuarter,
                decimal revenueAverageEstimateCurrentYear, decimal revenueAverageEstimateNextYear,
                decimal revenueLowEstimateCurrentQuarter, decimal revenueLowEstimateNextQuarter,
                decimal revenueLowEstimateCurrentYear, decimal revenueLowEstimateNextYear,
                decimal revenueHighEstimateCurrentQuarter, decimal revenueHighEstimateNextQuarter,
                decimal revenueHighEstimateCurrentYear, decimal revenueHighEstimateNextYear,
                decimal epsAverageEstimateCurrentQuarter7DaysAgo, decimal epsAverageEstimateNextQuarter7DaysAgo,
                decimal epsAverageEstimateCurrentYear7DaysAgo, decimal epsAverageEstimateNextYear7DaysAgo,
                decimal epsAverageEstimateCurrentQuarter30DaysAgo, decimal epsAverageEstimateNextQuarter30DaysAgo,
                decimal epsAverageEstimateCurrentYear30DaysAgo, decimal epsAverageEstimateNextYear30DaysAgo,
                decimal epsAverageEstimateCurrentQuarter60DaysAgo, decimal epsAverageEstimateNextQuarter60DaysAgo,
                decimal epsAverageEstimateCurrentYear60DaysAgo, decimal epsAverageEstimateNextYear60DaysAgo,
                decimal epsAverageEstimateCurrentQuarter90DaysAgo, decimal epsAverageEstimateNextQuarter90DaysAgo,
                decimal epsAverageEstimateCurrentYear90DaysAgo, decimal epsAverageEstimateNextYear90DaysAgo,
                string theStreetRating, decimal meanPriceTarget, decimal medianPriceTarget, decimal lowPriceTarget,
                decimal highPriceTarget)
        {
            try
            {
                // [Ticker] is added only in the insert branch. The update therefore never rewrites
                // the key in its SET list; there the ticker goes in the key list instead.
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();
                // Add the MSN StockScouter Rating to the list
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[MSN StockScouter Rating]", msnStockScouterRating));
                // Add the S&P 500 indicator to the list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[S&P 500]", sp500));
                // Add the DJIA indicator to the list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[DJIA]", djia));
                // Add the Optionable indicator to the list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Optionable]", optionable));
                // Add the Shortable indicator to the list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Shortable]", shortable));
                // Add the Google Finance CSID indicator to the list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Google Finance CSID]", googleFinanceCSID));
                // Add the Ex-Dividend Date to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Ex-Dividend Date]", exDividendDate));
                // Add the Dividend Date to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Dividend Date]", dividendDate));
                // Add the Dividend Rate to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Dividend Rate]", dividendRate));
                // Add the Dividend Payout Ratio to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Dividend Payout Ratio]", dividendPayoutRatio));
                // Add the EPS Average Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Quarter]",
                    epsAverageEstimateCurrentQuarter));
                // Add the EPS Average Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Quarter]", 
                    epsAverageEstimateNextQuarter));
                // Add the EPS Average Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Year]",
                    epsAverageEstimateCurrentYear));
                // Add the EPS Average Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Year]",
                    epsAverageEstimateNextYear));
                // Add the EPS Low Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Low Estimate Current Quarter]",
                    epsLowEstimateCurrentQuarter));
                // Add the EPS Low Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Low Estimate Next Quarter]",
                    epsLowEstimateNextQuarter));
                // Add the EPS Low Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Low Estimate Current Year]",
                    epsLowEstimateCurrentYear));
                // Add the EPS Low Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Low Estimate Next Year]",
                    epsLowEstimateNextYear));
                // Add the EPS High Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS High Estimate Current Quarter]",
                    epsHighEstimateCurrentQuarter));
                // Add the EPS High Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS High Estimate Next Quarter]", 
                    epsHighEstimateNextQuarter));
                // Add the EPS High Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS High Estimate Current Year]", 
                    epsHighEstimateCurrentYear));
                // Add the EPS High Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS High Estimate Next Year]",
                    epsHighEstimateNextYear));
                // Add the Revenue Average Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Average Estimate Current Quarter]",
                    revenueAverageEstimateCurrentQuarter));
                // Add the Revenue Average Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Average Estimate Next Quarter]",
                    revenueAverageEstimateNextQuarter));
                // Add the Revenue Average Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Average Estimate Current Year]",
                    revenueAverageEstimateCurrentYear));
                // Add the Revenue Average Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Average Estimate Next Year]",
                    revenueAverageEstimateNextYear));
                // Add the Revenue Low Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Low Estimate Current Quarter]",
                    revenueLowEstimateCurrentQuarter));
                // Add the Revenue Low Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Low Estimate Next Quarter]",
                    revenueLowEstimateNextQuarter));
                // Add the Revenue Low Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Low Estimate Current Year]",
                    revenueLowEstimateCurrentYear));
                // Add the Revenue Low Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue Low Estimate Next Year]",
                    revenueLowEstimateNextYear));
                // Add the Revenue High Estimate Current Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue High Estimate Current Quarter]",
                    revenueHighEstimateCurrentQuarter));
                // Add the Revenue High Estimate Next Quarter to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue High Estimate Next Quarter]",
                    revenueHighEstimateNextQuarter));
                // Add the Revenue High Estimate Current Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue High Estimate Current Year]",
                    revenueHighEstimateCurrentYear));
                // Add the Revenue High Estimate Next Year to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Revenue High Estimate Next Year]",
                    revenueHighEstimateNextYear));
                // Add the EPS Average Estimate Current Quarter 7 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Quarter 7 Days Ago]",
                    epsAverageEstimateCurrentQuarter7DaysAgo));
                // Add the EPS Average Estimate Next Quarter 7 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Quarter 7 Days Ago]",
                    epsAverageEstimateNextQuarter7DaysAgo));
                // Add the EPS Average Estimate Current Year 7 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Year 7 Days Ago]",
                    epsAverageEstimateCurrentYear7DaysAgo));
                // Add the EPS Average Estimate Next Year 7 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Year 7 Days Ago]",
                    epsAverageEstimateNextYear7DaysAgo));
                // Add the EPS Average Estimate Current Quarter 30 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Quarter 30 Days Ago]",
                    epsAverageEstimateCurrentQuarter30DaysAgo));
                // Add the EPS Average Estimate Next Quarter 30 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Quarter 30 Days Ago]",
                    epsAverageEstimateNextQuarter30DaysAgo));
                // Add the EPS Average Estimate Current Year 30 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Year 30 Days Ago]",
                    epsAverageEstimateCurrentYear30DaysAgo));
                // Add the EPS Average Estimate Next Year 30 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Year 30 Days Ago]",
                    epsAverageEstimateNextYear30DaysAgo));
                // Add the EPS Average Estimate Current Quarter 60 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Quarter 60 Days Ago]",
                    epsAverageEstimateCurrentQuarter60DaysAgo));
                // Add the EPS Average Estimate Next Quarter 60 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Quarter 60 Days Ago]",
                    epsAverageEstimateNextQuarter60DaysAgo));
                // Add the EPS Average Estimate Current Year 60 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Year 60 Days Ago]",
                    epsAverageEstimateCurrentYear60DaysAgo));
                // Add the EPS Average Estimate Next Year 60 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Year 60 Days Ago]",
                    epsAverageEstimateNextYear60DaysAgo));
                // Add the EPS Average Estimate Current Quarter 90 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Quarter 90 Days Ago]",
                    epsAverageEstimateCurrentQuarter90DaysAgo));
                // Add the EPS Average Estimate Next Quarter 90 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Quarter 90 Days Ago]",
                    epsAverageEstimateNextQuarter90DaysAgo));
                // Add the EPS Average Estimate Current Year 90 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Current Year 90 Days Ago]",
                    epsAverageEstimateCurrentYear90DaysAgo));
                // Add the EPS Average Estimate Next Year 90 Days Ago to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[EPS Average Estimate Next Year 90 Days Ago]",
                    epsAverageEstimateNextYear90DaysAgo));
                // Add the The Street Rating to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[TheStreet Rating]",
                    theStreetRating));
                // Add the Analyst Mean Price Target to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Analyst Mean Price Target]",
                    meanPriceTarget));
                // Add the Analyst Median Price Target to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Analyst Median Price Target]",
                    medianPriceTarget));
                // Add the Analyst Low Price Target to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Analyst Low Price Target]",
                    lowPriceTarget));
                // Add the Analyst High Price Target to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Analyst High Price Target]",
                    highPriceTarget));
                // Check to see if the ticker is already on the Prospects table.
                if (parent.RetrieveCount("[Prospects]", "[Ticker]", ticker) == 0)
                {
                    // Add the ticker to the field list.
                    fieldNameAndValueList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    // Insert a new record within the Prospects table.
                    parent.BuildAndExecuteInsertStatement("[Prospects]", fieldNameAndValueList);
                }
                else
                {
                    // Create a new List<T>
                    List<FieldNameAndValueRow> primaryKeyList = new List<FieldNameAndValueRow>();
                    // Add the primary key to the list.
                    primaryKeyList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    // Update a new record within the Prospects table.
                    parent.BuildAndExecuteUpdateStatement("[Prospects]", fieldNameAndValueList, primaryKeyList);
                }
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Updates the Prospect Type for the specified ticker.
        /// </summary>
        /// <param name="ticker">The ticker for the record.</param>
        /// <param name="type">The prospect type.</param>
        internal void UpdateRecordType(string ticker, string type)
        {
            // A type of "NULL" or an empty string removes the prospect from its view; any other
            // value assigns it. A null type throws at the length check and is reported instead of
            // clearing. An unknown ticker matches no row, and nothing changes.
            try
            {
                // Create the SQL Statement string builder.
                StringBuilder strbSQLStatement = new StringBuilder();
                // Check to see if we are removing set the prospect type to null.
                if (type == "NULL"
                    || type.Length == 0)
                {
                    // Append the statement.
                    strbSQLStatement.AppendLine(" UPDATE [Prospects]");
                    strbSQLStatement.AppendLine(" SET ");
                    // The four view columns are cleared together so a prospect leaving a view
                    // keeps no assignment date, price or change from it. The last SET line carries
                    // no trailing comma, so adding a column means moving the commas.
                    strbSQLStatement.AppendLine("[Type] =  NULL ,");
                    strbSQLStatement.AppendLine("[View Assignment Date] =  NULL ,");
                    strbSQLStatement.AppendLine("[Closing Price When Assigned To View] =  NULL ,");
                    strbSQLStatement.AppendLine("[Change Since Assigned To View] =  NULL ");
                }                    
                else
                {
                    // Append the statement.
                    strbSQLStatement.AppendLine(" UPDATE [Prospects]");
                    // The closing-price line is last and has no trailing comma because the WHERE
                    // clause is appended after the if/else for both branches.
                    strbSQLStatement.AppendLine(" SET ");
                    strbSQLStatement.AppendLine("[Type] = " + DBLayer.AddStringValue(type) + ",");
                    // The assignment date is local time from DateTime.Now, not UTC.
                    strbSQLStatement.AppendLine("[View Assignment Date] = " + DBLayer.AddDateTimeValue(DateTime.Now, true) + ",");
                    // At the moment of assignment, the change since assignment is zero.
                    strbSQLStatement.AppendLine("[Change Since Assigned To View] = " + DBLayer.AddDecimalValue(Convert.ToDecimal(0)) + ",");
                    // The subquery gives NULL when Finviz Data has no row for the ticker, so the
                    // prospect is still assigned to the view but has no closing price. If it
                    // returns more than one row, SQL Server raises an error, nothing is updated,
                    // and the exception goes to the error report.
                    strbSQLStatement.AppendLine("[Closing Price When Assigned To View] = ( SELECT [Price] FROM [Finviz Data] WHERE [Ticker] = "
                        + DBLayer.AddStringValue(ticker) + ")");
                }
                // Append the statement.
                strbSQLStatement.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
                // Execute the statement.
                parent.ExecuteDataModificationStatement(strbSQLStatement);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Updates the Prospect Type for the specified list of tickers.
        /// </summary>
        /// <param name="tickerList">The List of tickers for the records.</param>
        /// <param name="type">The prospect type.</param>
        internal void UpdateRecordTypes(List<string> tickerList, string type)
        {
            // All tickers go into one IN list, so the whole set is changed in a single statement.
            // Commas go only between items. A null tickerList or type throws inside the try and is
            // reported.
            try
            {
                // Create the Ticker List string builder.
                StringBuilder strbTickerList = new StringBuilder();
                // Loop through each ticker within the tickerList.
                foreach (string ticker in tickerList)
                {
                    // Check to see if we need to add a comman.
                    if (strbTickerList.ToString().Length != 0)
                    {
                        // Add a comma.
                        strbTickerList.Append(",");
                    }
                    // Add the ticker.
                    strbTickerList.Append(DBLayer.AddStringValue(ticker));
                }
                // Create the SQL Statement string builder.
                StringBuilder strbSQLStatement = new StringBuilder();
                // Check to see if we are removing set the prospect type to null.
                if (type == "NULL"
                    || type.Length == 0)
                {
                    // Append the statement.
                    strbSQLStatement.AppendLine(" UPDATE [Prospects]");
                    strbSQLStatement.AppendLine(" SET ");
                    strbSQLStatement.AppendLine("[Type] =  NULL ,");
                    strbSQLStatement.AppendLine("[View Assignment Date] =  NULL ,");
                    strbSQLStatement.AppendLine("[Closing Price When Assigned To View] =  NULL ,");
                    strbSQLStatement.AppendLine("[Change Since Assigned To View] =  NULL ");
                    // Clearing does not read Finviz Data, so every listed ticker present in
                    // Prospects is cleared, unlike in the assign branch below.
                    strbSQLStatement.AppendLine(" WHERE [Ticker] IN " + DBLayer.AddParenthesis(strbTickerList.ToString()));
                }
                else
                {
                    // Append the statement.
                    strbSQLStatement.AppendLine(" UPDATE p");
                    // The update targets the alias p so the FROM and JOIN below can supply each
                    // row's own price in the same statement.
                    strbSQLStatement.AppendLine(" SET ");
                    strbSQLStatement.AppendLine("p.[Type] = " + DBLayer.AddStringValue(type) + ",");
                    // All tickers in one call share the same assignment date because DateTime.Now
                    // is read once while the statement is built.
                    strbSQLStatement.AppendLine("p.[View Assignment Date] = " + DBLayer.AddDateTimeValue(DateTime.Now, true) + ",");
                    // Each ticker gets the price from its own joined Finviz Data row, not one
                    // shared value.
                    strbSQLStatement.AppendLine("p.[Closing Price When Assigned To View] = f.[Price],");
                    strbSQLStatement.AppendLine("p.[Change Since Assigned To View] = " + DBLayer.AddDecimalValue(Convert.ToDecimal(0)));
                    strbSQLStatement.AppendLine(" FROM [Prospects] p");
                    // The INNER JOIN means a ticker with no Finviz Data row is not updated at all.
                    // It keeps its old type, date and price. The single-ticker UpdateRecordType
                    // assigns such a ticker anyway, with a NULL closing price. If Finviz Data held
                    // more than one row for a ticker, SQL Server would take the price from one of
                    // them without saying which.
                    strbSQLStatement.AppendLine(" INNER JOIN [Finviz Data] f");
                    strbSQLStatement.AppendLine(" ON f.[Ticker] = p.[Ticker]");
                    strbSQLStatement.AppendLine(" WHERE p.[Ticker] IN " + DBLayer.AddParenthesis(strbTickerList.ToString()));
                }
                // Execute the statement.
                parent.ExecuteDataModificationStatement(strbSQLStatement);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Writes one user-edited value to the column named by control.Tag for the given ticker.
        /// The tag is pasted into the SET clause as it stands, so it must hold the full bracketed
        /// column name, such as "[Notes]". A null Tag throws at the SET line even when the value is
        /// empty, and a null fieldValue throws at the length check; both end in the error report.
        /// </summary>
        internal void UpdateFields(string ticker, Control control, string fieldValue)
        {
            try
            {
                StringBuilder strbSQLStatement = new StringBuilder();
                strbSQLStatement.AppendLine(" UPDATE [Prospects]");
                // Holds the value in its final SQL form, which is NULL, quoted text or a bare
                // number, ready to be placed after the equals sign.
                string updateValue = string.Empty;
                // An empty value clears the column to NULL whatever its type, so a blank box
                // erases the stored value rather than writing an empty string or zero.
                if (fieldValue.Length == 0)
                {
                    updateValue = "NULL";
                }
                else
                {
                    // Only these five columns are written as quoted text; any other tag goes
                    // through the numeric path and lands in the statement unquoted. A new text
                    // column has to be added to this list. The match ignores case but needs the
                    // brackets, so a tag of "Notes" without them would be treated as numeric.
                    if (string.Compare(control.Tag.ToString(),
                            "[Notes]", StringComparison.OrdinalIgnoreCase) == 0
                        || string.Compare(control.Tag.ToString(), "[Short Term Trend]", StringComparison.OrdinalIgnoreCase) == 0
                        || string.Compare(control.Tag.ToString(), "[Medium Term Trend]", StringComparison.OrdinalIgnoreCase) == 0
                        || string.Compare(control.Tag.ToString(), "[Long Term Trend]", StringComparison.OrdinalIgnoreCase) == 0
                        || string.Compare(control.Tag.ToString(), "[Observations]", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Single quotes are doubled so the text stays one SQL literal: it's up
                        // becomes 'it''s up'.
                        updateValue = "'" + fieldValue.Replace("'", "''") + "'";
                    }
                    else
                    {
                        // Remove any formatting performed on a number parsed from a string and return that number as a string.
                        updateValue = DBLayer.RemoveNumericStringFormatting(fieldValue);
                    }
                }
                strbSQLStatement.AppendLine(" SET "
                    + control.Tag.ToString()
                    + " = "
                    + updateValue);
                // If no Prospects row has this ticker, the update changes nothing and raises no
                // error.
                strbSQLStatement.AppendLine(" WHERE [Ticker] = "
                    + DBLayer.AddStringValue(ticker));
                // Execute the statement.
                parent.ExecuteDataModificationStatement(strbSQLStatement);
            }
            catch(Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Stores the full stochastic %K and %D and the three user-defined pairs for a ticker that
        /// must already have a Prospects row. Pair n of the parameters goes to the columns numbered
        /// n.
        /// </summary>
        internal void UpdateStochasticsFields(string ticker, decimal fullStochasticsKValue,
            decimal fullstochasticsDValue, decimal stochastics1KValue, decimal stochastics1DValue,
            decimal stochastics2KValue, decimal stochastics2DValue, decimal stochastics3KValue,
            decimal stochastics3DValue)
        {
            try
            {
                // Same pattern as the other updates: [Ticker] is only in the key list, never in
                // the SET list.
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Full Stochastics %K]", fullStochasticsKValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Full Stochastics %D]", fullstochasticsDValue));
                // Add User Defined Stochastics values to the list
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 1]",
                    stochastics1KValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 1]",
                    stochastics1DValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 2]",
                    stochastics2KValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 2]",
                    stochastics2DValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %K 3]",
                    stochastics3KValue));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Stochastics %D 3]",
                    stochastics3DValue));
                // Create a new List<T>
                List<FieldNameAndValueRow> primaryKeyList = new List<FieldNameAndValueRow>();
                // Add the primary key to the list.
                primaryKeyList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                // Update a new record within the Prospects table.
                parent.BuildAndExecuteUpdateStatement("[Prospects]", fieldNameAndValueList, primaryKeyList);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Writes only [My Rating]. UpsertRecord never sets this column, so a user's rating
        /// survives later upserts of the same ticker.
        /// </summary>
        internal void UpdateMyRatingField(string ticker, int myRating)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();
                // Add the My Rating to the list
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[My Rating]", myRating));
                // Create a new List<T>
                List<FieldNameAndValueRow> primaryKeyList = new List<FieldNameAndValueRow>();
                // Add the primary key to the list.
                primaryKeyList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                // Update a new record within the Prospects table.
                parent.BuildAndExecuteUpdateStatement("[Prospects]", fieldNameAndValueList, primaryKeyList);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Writes the computed indicator, pivot and trend fields for a ticker that must already
        /// have a Prospects row. The long run of decimal and int parameters means a caller passing
        /// two in the wrong order still compiles and stores values under the wrong columns.
        /// [Average True Range] is the last parameter but is added in the middle of the list; the
        /// order of the list does not matter because each value carries its column name.
        /// </summary>
        internal void UpdateIndicatorFields(string ticker, decimal smaLowerBollingerBand,
            decimal smaUpperBollingerBand, decimal emaLowerBollingerBand, decimal emaUpperBollingerBand,
            decimal UserDefinedMovingAverage1, decimal UserDefinedMovingAverage2,
            decimal UserDefinedMovingAverage3, decimal williamsPercentR, decimal adx, decimal adxDIPlus,
            decimal adxDIMinus, decimal macd, decimal macdSignal, decimal macdHistogram, decimal ema20Day,
            decimal ema50Day, decimal ema200Day, decimal sma20Day, decimal sma50Day, decimal sma200Day,
            decimal cci, decimal dpo, string closingPriceTrendDirection, int closingPriceTrendDuration,
            string obvTrendDirection, int obvTrendDuration, int aroonUp, int aroonDown, decimal roc,
            string openingPriceTrendDirection, int openingPriceTrendDuration, string highPriceTrendDirection,
            int highPriceTrendDuration, string lowPriceTrendDirection, int lowPriceTrendDuration,
            string volumeTrendDirection, int volumeTrendDuration, decimal open, decimal high, decimal low,
            decimal userDefinedWilliamsPercentR1, decimal userDefinedWilliamsPercentR2,
            decimal userDefinedWilliamsPercentR3, decimal keltnerLowerChannel, decimal keltnerUpperChannel,
            decimal keltnerMiddleLine, decimal forceIndex, decimal standardPivotPoint,
            decimal standardPivotPointS1, decimal standardPivotPointS2, decimal standardPivotPointR1,
            decimal standardPivotPointR2, decimal fibonacciPivotPoint, decimal fibonacciPivotPointS1,
            decimal fibonacciPivotPointS2, decimal fibonacciPivotPointS3, decimal fibonacciPivotPointR1,
            decimal fibonacciPivotPointR2, decimal fibonacciPivotPointR3, decimal averageTrueRange)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();
                // Add the Lower Bollinger Band SMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Lower Bollinger Band SMA]",
                    smaLowerBollingerBand));
                // Add the Upper Bollinger Band SMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Upper Bollinger Band SMA]",
                    smaUpperBollingerBand));
                // Add the Lower Bollinger Band EMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Lower Bollinger Band EMA]",
                    emaLowerBollingerBand));
                // Add the Upper Bollinger Band EMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Upper Bollinger Band EMA]",
                    emaUpperBollingerBand));
                // Add the User Defined MA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Moving Average 1]",
                    UserDefinedMovingAverage1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Moving Average 2]",
                    UserDefinedMovingAverage2));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Moving Average 3]",
                    UserDefinedMovingAverage3));
                // Add the User Defined Will%Rs to the list
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Williams %R 1]",
                    userDefinedWilliamsPercentR1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Williams %R 2]",
                    userDefinedWilliamsPercentR2));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[User Defined Williams %R 3]",
                    userDefinedWilliamsPercentR3));
                // Add the Williams %R to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Williams %R]", williamsPercentR));
                // Add the ADX to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[ADX]", adx));
                // Add the +DI to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[+DI]", adxDIPlus));
                // Add the -DI to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[-DI]", adxDIMinus));
                // Add the MACD to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[MACD]", macd));
                // Add the MACD Signal to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[MACD Signal]", macdSignal));
                // Add the MACD Histogram to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[MACD Histogram]", macdHistogram));
                // Add the EMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[20 Day EMA]", ema20Day));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[50 Day EMA]", ema50Day));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[200 Day EMA]", ema200Day));
                // Add the SMA to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[20 Day SMA]", sma20Day));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[50 Day SMA]", sma50Day));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[200 Day SMA]", sma200Day));
                // Add the CCI to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[CCI]", cci));
                // Add the DPO to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[DPO]", dpo));
                // Add the Closing Price Trend Direction to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Closing Price Trend Direction]",
                    closingPriceTrendDirection));
                // Add the Closing Price Trend Duration to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Closing Price Trend Duration]",
                    closingPriceTrendDuration));
                // Add the OBV Trend Direction to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[OBV Trend Direction]", obvTrendDirection));
                // Add the OBV Trend Duration to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[OBV Trend Duration]", obvTrendDuration));
                // Add the ATR to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Average True Range]", averageTrueRange));
                // Add the Aroon Up to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Aroon Up]", aroonUp));
                // Add the Aroon Down to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Aroon Down]", aroonDown));
                // Add the ROC to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[ROC]", roc));
                // Add the Force Index to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Force Index]", forceIndex));
                // Add the Standard Pivot Point second set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Standard Pivot Point]", standardPivotPoint));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Standard Pivot Point S1]", standardPivotPointS1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Standard Pivot Point S2]", standardPivotPointS2));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Standard Pivot Point R1]", standardPivotPointR1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Standard Pivot Point R2]", standardPivotPointR2));
                // Add the Fibonacci Pivot Point second set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point]", fibonacciPivotPoint));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S1]", fibonacciPivotPointS1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S2]", fibonacciPivotPointS2));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point S3]", fibonacciPivotPointS3));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R1]", fibonacciPivotPointR1));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R2]", fibonacciPivotPointR2));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Fibonacci Pivot Point R3]", fibonacciPivotPointR3));
                // Add the Keltner Channel second set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Lower Keltner Channel]", keltnerLowerChannel));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Upper Keltner Channel]", keltnerUpperChannel));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Middle Line Keltner Channel]", keltnerMiddleLine));
                // Add the Opening Price third set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Opening Price Trend Direction]",
                    openingPriceTrendDirection));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Opening Price Trend Duration]",
                    openingPriceTrendDuration));
                // Add the High Price third set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[High Price Trend Direction]",
                    highPriceTrendDirection));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[High Price Trend Duration]",
                    highPriceTrendDuration));
                // Add the Low Price third set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Low Price Trend Direction]",
                    lowPriceTrendDirection));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Low Price Trend Duration]", 
                    lowPriceTrendDuration));
                // Add the Volume third set to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Volume Trend Direction]",
                    volumeTrendDirection));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Volume Trend Duration]",
                    volumeTrendDuration));
                // Add the Open, High, Low to the field list.
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Open]",
                    open));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[High]",
                    high));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Low]",
                    low));
                // Create a new List<T>
                List<FieldNameAndValueRow> primaryKeyList = new List<FieldNameAndValueRow>();
                // Add the primary key to the list.
                primaryKeyList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                // Update a new record within the Prospects table.
                parent.BuildAndExecuteUpdateStatement("[Prospects]", fieldNameAndValueList, primaryKeyList);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Sets only [Historical Price Count], through a statement built directly. A ticker with no
        /// Prospects row gets nothing written, and no error is raised.
        /// </summary>
        internal void UpdateHistoricalPricesCount(string ticker, int historicalPriceCount)
        {
            try
            {
                StringBuilder strbSQLStatement = new StringBuilder();
                strbSQLStatement.AppendLine(" UPDATE [Prospects]");
                strbSQLStatement.AppendLine(" SET [Historical Price Count] = "
                    + DBLayer.AddIntegerValue(historicalPriceCount));
                strbSQLStatement.AppendLine(" WHERE [Ticker] = "
                    + DBLayer.AddStringValue(ticker));
                // Execute the statement.
                parent.ExecuteDataModificationStatement(strbSQLStatement);
            }
            catch (Exception ex)
            {
                // Send the error report.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Exports the tickers from the specified prospect Type to the given file name.
        /// </summary>
        /// <param name="viewName">The View Name for the prospects to export the tickers for.</param>
        /// <param name="fileName">The file name to export the tickers to.</param>
        internal void ExportTickers(ImportExportForm importExportForm, DoWorkEventArgs e, string viewName, string fileName)
        {
            // Runs on the BackgroundWorker of importExportForm, and e is that worker's DoWork
            // argument. The tickers are read first and the file is written after the loop. A
            // cancelled export therefore still writes a file holding only the tickers gathered
            // before the break, and any earlier file of that name is already deleted by then.
            // ReportProgress needs WorkerReportsProgress set on the worker, or it throws
            // InvalidOperationException into the inner catch. The percentage is always 0, so only
            // the message reaches the user. The outer catch handles failures that happen before
            // the command runs, such as in GetProspectType or in opening the connection.
            try
            {
                // Create a new list of strings for the tickers to be retrieved.
                List<string> tickerList = new List<string>();
                // Create the SQL statement.
                StringBuilder strbSQLStatement = new StringBuilder();
                strbSQLStatement.AppendLine(" SELECT [Ticker]");
                // NOLOCK reads without shared locks. The list can include rows from uncommitted
                // transactions and can miss or repeat rows being changed at the same moment.
                strbSQLStatement.AppendLine(" FROM [Prospects] WITH (NOLOCK) ");
                // The filter compares [Type] against the value MainForm.GetProspectType returns
                // for the view name, not against the view name itself.
                strbSQLStatement.AppendLine(" WHERE [Type] = "
                    + DBLayer.AddStringValue(MainForm.GetProspectType(viewName)));
                // This using disposes only the command; the connection from GetOpenSQLConnection
                // is not closed here.
                using (SqlCommand sqlCommand = new SqlCommand(strbSQLStatement.ToString(),
                    parent.GetOpenSQLConnection()))
                {
                    // Set the command time-out to 4 minutes.
                    sqlCommand.CommandTimeout = 240;
                    // Attempt to execute the SQL command.
                    try
                    {
                        // Execute the SQL Command against the SQL Server database.
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // Check the records returned from the reader.
                            while (sqlDataReader.Read())
                            {
                                // Retrieve the record from the reader.
                                tickerList.Add(DBLayer.GetReaderValueStringByColumnName(sqlDataReader, 
                                    "[Ticker]"));
                            }
                        }
                        // Check to see if the file exists.
                        if (File.Exists(fileName))
                        {
                            // Delete the file.
                            File.Delete(fileName);
                        }
                        // Create the file.
                        using (TextWriter textWriter = new StreamWriter(fileName))
                        {
                            // Create the StringBuilder for the text contents of the file.
                            StringBuilder strbTXTContents = new StringBuilder();
                            // Loop through each ticker within the list.
                            foreach (string ticker in tickerList) 
                            {
                                // Check if cancelation has been requested from the BackgroundWorker.
                                if (importExportForm.importExportBackgroundWorker.CancellationPending)
                                {
                                    // Cancel and exit the loop.
                                    e.Cancel = true;
                                    // Exit the loop.
                                    break;
                                }
                                // Report the progress to the User interface.
                                importExportForm.importExportBackgroundWorker.ReportProgress(0, 
                                    "Exporting Ticker [" + ticker + "]...");
                                // Check to see if need to add a comma.
                                if (strbTXTContents.ToString().Length != 0) 
                                {
                                    // A comma.
                                    strbTXTContents.Append(",");
                                }
                                // Tickers are joined in reader order with commas only between
                                // them. AAA, BBB and CCC give "AAA,BBB,CCC", with no trailing
                                // comma or line break. An empty result still creates an empty
                                // file.
                                strbTXTContents.Append(ticker);
                            }
                            // Write the file content.
                            textWriter.Write(strbTXTContents.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Check to see if this is an UnauthorizedAccessException exception.
                        if (ex is UnauthorizedAccessException)
                        {
                            // Display a message box.
                            MessageBox.Show("Unable to write file [" + fileName 
                                + "].  Access to folder is denied.  Please specify a different folder for the file "
                                + "such as the Desktop or the My Documents folder.", "Error");
                        }
                        else
                        {
                            // Send the error report.
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(strbSQLStatement.ToString(), ex), 
                                ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Check to see if this is an UnauthorizedAccessException exception.
                if (ex is UnauthorizedAccessException)
                {
                    // Display a message box.
                    MessageBox.Show("Unable to write file [" + fileName
                        + "].  Access to folder is denied.  Please specify a different folder for the file "
                        + "such as the Desktop or the My Documents folder.", "Error");
                }
                else
                {
                    // Send the error report.
                    MainForm.SendErrorReport(ex);
                }
            }
        }

        #endregion
    }
}
