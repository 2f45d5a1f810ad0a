/*
 * Loads the stock screener grid: it builds one SQL query from a fixed column list, a view
 * selection and a series of filter criteria objects, runs it on a background worker and binds the
 * result on the UI thread. A designer-enabled timer polls pending flags; when
 * pendingTickerDataGridViewRefresh is set and the worker is idle, it starts the worker, whose
 * DoWork fills tickerDataTable through RefreshTickerDataGridView and whose completion hands that
 * table to FinishLoadingTickerDataGridView. Here tickerDataTable is the hand-off between the two
 * threads: it is written in DoWork and read in the completion handler. After binding, column order
 * and hidden columns are restored from the [Column Order] and [Hidden Columns] tables, keyed by
 * the grid's Name, then the grid is sorted, the remembered row is selected and the selected lower
 * tab is flagged for its own reload.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    partial class MainForm : Form
    {

        #region Public Constants

        #endregion

        #region Private Constants

        #endregion

        #region Enumerations

        #endregion

        #region Classes

        #endregion

        #region Structures

        #endregion

        #region Private Fields

        #endregion

        #region Private Backgrounder Workers

        #endregion

        #region Private Static Fields

        #endregion

        #region Public Properties

        #endregion

        #region Public Delegates

        #endregion

        #region Testing And Diagnostics

        #endregion

        #region Private Methods

        #region Refresh DataGridView

        /// <summary>
        /// Runs on the worker thread, called from tickerDataGridViewRefreshBackgroundWorker_DoWork,
        /// and leaves its result in tickerDataTable rather than returning it. The query is put
        /// together in order: select list, FROM with joins, WHERE (join predicate, view condition,
        /// then each filter's conditions), ORDER BY. Errors at any step go to SendErrorReport and
        /// are not rethrown; the completed handler then binds whatever tickerDataTable holds. If
        /// cancellation is seen before the query runs, the method returns with the previous
        /// tickerDataTable untouched.
        /// </summary>
        private void RefreshTickerDataGridView()
        {

            try
            {

                // The WHERE and ORDER BY parts are gathered apart from the select text and
                // appended to it only once every filter has added its conditions.
                StringBuilder sqlSelectCommand = new StringBuilder();
                StringBuilder whereClause = new StringBuilder();
                StringBuilder orderBy = new StringBuilder();

                // Passing true includes [Type], the trend and observation fields, the five
                // position blocks and [Notes]; the list ends without a trailing comma either way,
                // so FROM can follow directly.
                BuildTickerSQLSelectStatement(sqlSelectCommand, true);

                sqlSelectCommand.AppendLine(" FROM ");
                // [Prospects] and the aliased [Finviz Data] are joined with a comma, so their link
                // is the first WHERE predicate below; dropping it would pair every prospect with
                // every finviz row. The alias finvizdata must match the prefix used throughout
                // BuildTickerSQLSelectStatement.
                sqlSelectCommand.AppendLine("[Prospects],");
                // NOLOCK lets the read proceed without waiting on locks held by writers, and it
                // may return changes that are not yet committed.
                sqlSelectCommand.AppendLine("[Finviz Data] AS finvizdata WITH (NOLOCK) ");
                // The outer join keeps tickers that have no [Financial Data Differences] row;
                // their Year, Quarter and Fiscal YTD columns come back as DBNull.
                sqlSelectCommand.AppendLine(" LEFT OUTER JOIN [Financial Data Differences]");
                sqlSelectCommand.AppendLine(" ON finvizdata.[Ticker] = [Financial Data Differences].[Ticker]");

                // This predicate opens the WHERE, so every condition added afterwards here starts
                // with AND and narrows the already joined rows.
                whereClause.AppendLine(" WHERE finvizdata.[Ticker] = [Prospects].[Ticker]");

                // Where All Prospects Are Not View Specific, and don't have type BL, type = PF,
                // LT, C, ST, Blacklisted is used to cause new Tickers added during a previous
                // All Prospects download to turn white when the ones from that download turn
                // red.
                if (filterViewSelectionComboBoxText.Length == 0 ||
                    filterViewSelectionComboBoxText == "-----")
                {

                    // The two alternatives are wrapped in parentheses because AND binds tighter
                    // than OR in SQL; without them, OR [Type] IS NULL would stand on its own and
                    // let untyped prospects escape the join predicate, pairing them with every
                    // finviz row.
                    whereClause.AppendLine(" AND ");
                    whereClause.AppendLine("(");
                    whereClause.AppendLine(
                        "[Prospects].[Type] != " + DBLayer.AddStringValue("BL"));
                    // NULL != 'BL' is unknown in SQL rather than true, so prospects with no type
                    // would be dropped without this test. Example: a row with Type NULL fails the
                    // first test as unknown, passes this one, and is kept.
                    whereClause.AppendLine(" OR [Prospects].[Type] IS NULL ");
                    whereClause.AppendLine(")");

                }
                else if (filterViewSelectionComboBoxText == "[Portfolio]")
                {
                    // The four named views map to fixed type codes: [Portfolio] to PF, [Favorites]
                    // to LT, [ST Prospects] to ST and [Black List] to BL; only the all-prospects
                    // case above leaves BL rows out.
                    whereClause.AppendLine(" AND [Prospects].[Type] = " +
                        DBLayer.AddStringValue("PF"));
                }
                else if (filterViewSelectionComboBoxText == "[Favorites]")
                {
                    whereClause.AppendLine(" AND [Prospects].[Type] = " +
                        DBLayer.AddStringValue("LT"));
                }
                else if (filterViewSelectionComboBoxText == "[ST Prospects]")
                {
                    whereClause.AppendLine(" AND [Prospects].[Type] = " +
                        DBLayer.AddStringValue("ST"));
                }
                else if (filterViewSelectionComboBoxText == "[Black List]")
                {
                    whereClause.AppendLine(" AND [Prospects].[Type] = " +
                        DBLayer.AddStringValue("BL"));
                }
                else
                {
                    // Any other selection is compared with [Type] using its text as it stands, so
                    // the view text and the stored type value must hold the same text for rows to
                    // match.
                    whereClause.AppendLine(" AND [Prospects].[Type] = " +
                        DBLayer.AddStringValue(filterViewSelectionComboBoxText));
                }

                // Each criteria object is handed the same builder in turn, after the view
                // condition, and whatever it appends becomes part of this one WHERE clause. These
                // calls run on the worker thread, so the filter settings in effect when the worker
                // reaches them decide the rows.
                gainsAndLossesFilterCriteria.AddFilterToWhereClause(whereClause);
                dividendsFilterCriteria.AddFilterToWhereClause(whereClause);
                patternFilterCriteria.AddFilterToWhereClause(whereClause);
                candlestickFilterCriteria.AddFilterToWhereClause(whereClause);
                ratingsFilterCriteria.AddFilterToWhereClause(whereClause);
                msnStockScouterRatingFilterCriteria.AddFilterToWhereClause(whereClause);
                myRatingFilterCriteria.AddFilterToWhereClause(whereClause);
                theStreetRatingFilterCriteria.AddFilterToWhereClause(whereClause);
                stochasticsFilterCriteria.AddFilterToWhereClause(whereClause);
                countryFilterCriteria.AddFilterToWhereClause(whereClause);
                sectorFilterCriteria.AddFilterToWhereClause(whereClause);
                industryFilterCriteria.AddFilterToWhereClause(whereClause);
                insiderTradingFilterCriteria.AddFilterToWhereClause(whereClause);
                stockBuybacksFilterCriteria.AddFilterToWhereClause(whereClause);
                ownershipFilterCriteria.AddFilterToWhereClause(whereClause);
                earningsReportFilterCriteria.AddFilterToWhereClause(whereClause);
                priceRangeFilterCritera.AddFilterToWhereClause(whereClause);
                highsAndLowsFilterCriteria.AddFilterToWhereClause(whereClause);
                volumeFilterCriteria.AddFilterToWhereClause(whereClause);
                salesGrowthFilterCriteria.AddFilterToWhereClause(whereClause);
                movingAveragesFilterCriteria.AddFilterToWhereClause(whereClause);
                bollingerBandFilterCriteria.AddFilterToWhereClause(whereClause);
                dividendDatesFilterCriteria.AddFilterToWhereClause(whereClause);
                customFilterCriteria.AddFilterToWhereClause(whereClause);
                peRatioFilterCriteria.AddFilterToWhereClause(whereClause);
                forwardPERatioFilterCriteria.AddFilterToWhereClause(whereClause);
                pegRatioFilterCriteria.AddFilterToWhereClause(whereClause);
                roeFilterCriteria.AddFilterToWhereClause(whereClause);

                // Appended only when something was written to the builder.
                if (whereClause.ToString().Length != 0)
                    sqlSelectCommand.AppendLine(whereClause.ToString());

                // The query's own order is by ticker; SortTickerDataGridViewOnSelectedColumn may
                // re-sort the bound grid on a chosen column afterwards.
                orderBy.AppendLine(" ORDER BY finvizdata.[Ticker]");

                sqlSelectCommand.AppendLine(orderBy.ToString());

                // Checked after the text is built and before the database is touched; returning
                // here keeps the previous tickerDataTable, and DoWork then sets e.Cancel so the
                // completed handler skips binding.
                if (tickerDataGridViewRefreshBackgroundWorker.CancellationPending)
                    return;

                using (SqlCommand sqlSelectCommand2 = new SqlCommand(sqlSelectCommand.ToString(),
                    DBLayer.GetOpenSQLConnection()))
                {

                    // The value is in seconds: up to four minutes, in place of the 30-second
                    // default, for this wide select over three tables with many filter conditions.
                    sqlSelectCommand2.CommandTimeout = 240;

                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlSelectCommand2))
                    {

                        // The field is replaced before Fill runs, so from here on the earlier
                        // table is gone even if Fill fails; in that case the new, empty or partly
                        // filled table is what the completed handler binds.
                        tickerDataTable = new DataTable();

                        try
                        {

                            if (tickerDataTable != null)
                            {
                                // Fill creates the table's columns from the select list, in its
                                // order, then adds one row per result row.
                                sqlDataAdapter.Fill(tickerDataTable);
                                // The first column is finvizdata.[Ticker], first in the select
                                // list; making it unique and the primary key lets the table find
                                // rows by ticker. If the result held the same ticker twice,
                                // setting Unique throws and the catch below reports it with the
                                // SQL text, leaving the rows loaded but without a key.
                                if (tickerDataTable.Columns.Count > 0)
                                {
                                    DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                                    tickerDataTable.Columns[0].Unique = true;
                                    PrimaryKeyColumns[0] = tickerDataTable.Columns[0];
                                    tickerDataTable.PrimaryKey = PrimaryKeyColumns;
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // DBLayer.SQLErrorMessage is given the full command text and the
                            // exception, so the report carries the exact query that failed.
                            SendErrorReport(DBLayer.SQLErrorMessage(sqlSelectCommand.ToString(), ex), ex);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Catches failures outside the fill, such as getting the connection or a filter
                // object throwing while adding its conditions.
                SendErrorReport(ex);
            }

        }

        // static so it can be used by CopyPasteForm
        internal static void BuildTickerSQLSelectStatement(
            StringBuilder commandText, bool includeDataEntryFields)
        {
            // Writes only the SELECT keyword and the column list; the caller adds FROM and must
            // define the alias finvizdata, [Prospects] and [Financial Data Differences]. Every
            // column line ends in a comma except the last one written, which is [My Rating] when
            // includeDataEntryFields is false and [Notes] when it is true.
            commandText.AppendLine(" SELECT ");

            // Ticker must stay the first column: RefreshTickerDataGridView makes column 0 the
            // primary key and FinishLoadingTickerDataGridView names grid column 0 "Ticker".
            commandText.AppendLine("finvizdata.[Ticker],");
            commandText.AppendLine("finvizdata.[Exchange],");
            commandText.AppendLine("finvizdata.[Company Name],");
            commandText.AppendLine("finvizdata.[Sector],");
            commandText.AppendLine("finvizdata.[Industry],");
            commandText.AppendLine("finvizdata.[Country],");
            commandText.AppendLine("finvizdata.[Market Cap],");
            commandText.AppendLine("finvizdata.[PE Ratio],");
            commandText.AppendLine("finvizdata.[Forward PE Ratio],");
            commandText.AppendLine("finvizdata.[PEG Ratio],");
            commandText.AppendLine("finvizdata.[PS Ratio],");
            commandText.AppendLine("finvizdata.[PB Ratio],");
            commandText.AppendLine("finvizdata.[P Cash Ratio],");
            commandText.AppendLine("finvizdata.[P Free Cash Flow Ratio],");
            commandText.AppendLine("finvizdata.[Dividend Yield],");
            commandText.AppendLine("finvizdata.[Payout Ratio],");
            commandText.AppendLine("finvizdata.[EPS Trailing 12 Months],");
            commandText.AppendLine("finvizdata.[EPS Growth YTD],");
            commandText.AppendLine("finvizdata.[EPS Growth Next Year],");
            commandText.AppendLine("finvizdata.[EPS Growth Past 5 Years],");
            commandText.AppendLine("finvizdata.[EPS Growth Next 5 Years],");
            commandText.AppendLine("finvizdata.[EPS Growth Quarter Over Quarter],");
            commandText.AppendLine("finvizdata.[Sales Growth Past 5 Years],");
            commandText.AppendLine("finvizdata.[Sales Growth Quarter Over Quarter],");
            commandText.AppendLine("finvizdata.[Shares Outstanding],");
            commandText.AppendLine("finvizdata.[Shares Float],");
            commandText.AppendLine("finvizdata.[Insider Ownership],");
            commandText.AppendLine("finvizdata.[Insider Transactions],");
            commandText.AppendLine("finvizdata.[Institutional Ownership],");
            commandText.AppendLine("finvizdata.[Institutional Transactions],");
            commandText.AppendLine("finvizdata.[Float Short],");
            commandText.AppendLine("finvizdata.[Short Ratio],");
            commandText.AppendLine("finvizdata.[Return On Assets],");
            commandText.AppendLine("finvizdata.[Return On Equity],");
            commandText.AppendLine("finvizdata.[Return On Investment],");
            commandText.AppendLine("finvizdata.[Current Ratio],");
            commandText.AppendLine("finvizdata.[Quick Ratio],");
            commandText.AppendLine("finvizdata.[Long Term Debt To Equity],");
            commandText.AppendLine("finvizdata.[Total Debt To Equity],");
            commandText.AppendLine("finvizdata.[Gross Margin],");
            commandText.AppendLine("finvizdata.[Operating Margin],");
            commandText.AppendLine("finvizdata.[Profit Margin],");
            commandText.AppendLine("finvizdata.[Performance Week],");
            commandText.AppendLine("finvizdata.[Performance Month],");
            commandText.AppendLine("finvizdata.[Performance Quarter],");
            commandText.AppendLine("finvizdata.[Performance 6 Months],");
            commandText.AppendLine("finvizdata.[Performance YTD],");
            commandText.AppendLine("finvizdata.[Performance Year],");
            commandText.AppendLine("finvizdata.[Beta],");
            commandText.AppendLine("finvizdata.[Volatility Week],");
            commandText.AppendLine("finvizdata.[Volatility Month],");

            commandText.AppendLine("finvizdata.[50 Day High],");
            commandText.AppendLine("finvizdata.[50 Day Low],");
            commandText.AppendLine("finvizdata.[52 Week High],");
            commandText.AppendLine("finvizdata.[52 Week Low],");

            commandText.AppendLine("finvizdata.[Relative Strength Index],");
            commandText.AppendLine("finvizdata.[Analyst Recommendation],");
            commandText.AppendLine("finvizdata.[Average Volume],");
            commandText.AppendLine("finvizdata.[Relative Volume],");
            commandText.AppendLine("finvizdata.[Volume],");
            commandText.AppendLine("finvizdata.[Price],");

            // The day's open, high and low come from [Prospects], while price and volume above
            // come from finvizdata.
            commandText.AppendLine("[Prospects].[Open],");
            commandText.AppendLine("[Prospects].[High],");
            commandText.AppendLine("[Prospects].[Low],");

            commandText.AppendLine("finvizdata.[Next Earnings Date],");

            // Dividend

            commandText.AppendLine(
                "[Prospects].[Ex-Dividend Date],");
            commandText.AppendLine("[Prospects].[Dividend Date],");
            commandText.AppendLine("[Prospects].[Dividend Rate],");
            commandText.AppendLine("[Prospects].[Dividend Payout Ratio],");

            // End Dividend

            commandText.AppendLine("[Prospects].[MSN StockScouter Rating],");
            commandText.AppendLine("[Prospects].[TheStreet Rating],");

            // EPS Estimates

            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Year],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Year],");

            commandText.AppendLine("[Prospects].[EPS Low Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[EPS Low Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[EPS Low Estimate Current Year],");
            commandText.AppendLine("[Prospects].[EPS Low Estimate Next Year],");

            commandText.AppendLine("[Prospects].[EPS High Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[EPS High Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[EPS High Estimate Current Year],");
            commandText.AppendLine("[Prospects].[EPS High Estimate Next Year],");

            commandText.AppendLine(
                "[Prospects].[EPS Average Estimate Current Quarter 7 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Quarter 7 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Year 7 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Year 7 Days Ago],");
            commandText.AppendLine(
                "[Prospects].[EPS Average Estimate Current Quarter 30 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Quarter 30 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Year 30 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Year 30 Days Ago],");
            commandText.AppendLine(
                "[Prospects].[EPS Average Estimate Current Quarter 60 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Quarter 60 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Year 60 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Year 60 Days Ago],");
            commandText.AppendLine(
                "[Prospects].[EPS Average Estimate Current Quarter 90 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Quarter 90 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Current Year 90 Days Ago],");
            commandText.AppendLine("[Prospects].[EPS Average Estimate Next Year 90 Days Ago],");

            // Revenue Estimates

            commandText.AppendLine("[Prospects].[Revenue Average Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[Revenue Average Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[Revenue Average Estimate Current Year],");
            commandText.AppendLine("[Prospects].[Revenue Average Estimate Next Year],");

            commandText.AppendLine("[Prospects].[Revenue Low Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[Revenue Low Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[Revenue Low Estimate Current Year],");
            commandText.AppendLine("[Prospects].[Revenue Low Estimate Next Year],");

            commandText.AppendLine("[Prospects].[Revenue High Estimate Current Quarter],");
            commandText.AppendLine("[Prospects].[Revenue High Estimate Next Quarter],");
            commandText.AppendLine("[Prospects].[Revenue High Estimate Current Year],");
            commandText.AppendLine("[Prospects].[Revenue High Estimate Next Year],");

            // Analyst Price Target

            commandText.AppendLine("[Prospects].[Analyst Mean Price Target],");
            commandText.AppendLine("[Prospects].[Analyst Median Price Target],");
            commandText.AppendLine("[Prospects].[Analyst High Price Target],");
            commandText.AppendLine("[Prospects].[Analyst Low Price Target],");

            // Stochastics

            commandText.AppendLine("[Prospects].[Full Stochastics %K],");
            commandText.AppendLine("[Prospects].[Full Stochastics %D],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %K 1],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %D 1],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %K 2],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %D 2],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %K 3],");
            commandText.AppendLine("[Prospects].[User Defined Stochastics %D 3],");

            // Moving Averages

            commandText.AppendLine("[Prospects].[20 Day SMA],");
            commandText.AppendLine("[Prospects].[50 Day SMA],");
            commandText.AppendLine("[Prospects].[200 Day SMA],");
            commandText.AppendLine("[Prospects].[20 Day EMA],");
            commandText.AppendLine("[Prospects].[50 Day EMA],");
            commandText.AppendLine("[Prospects].[200 Day EMA],");

            commandText.AppendLine("[Prospects].[User Defined Moving Average 1],");
            commandText.AppendLine("[Prospects].[User Defined Moving Average 2],");
            commandText.AppendLine("[Prospects].[User Defined Moving Average 3],");

            commandText.AppendLine("[Prospects].[Lower Bollinger Band SMA],");
            commandText.AppendLine("[Prospects].[Upper Bollinger Band SMA],");
            commandText.AppendLine("[Prospects].[Lower Bollinger Band EMA],");
            commandText.AppendLine("[Prospects].[Upper Bollinger Band EMA],");

            commandText.AppendLine("[Prospects].[Lower Keltner Channel],");
            commandText.AppendLine("[Prospects].[Upper Keltner Channel],");
            commandText.AppendLine("[Prospects].[Middle Line Keltner Channel],");

            // Oscillators, Inidcators & Other Computations
            commandText.AppendLine("[Prospects].[MACD],");
            commandText.AppendLine("[Prospects].[MACD Signal],");
            commandText.AppendLine("[Prospects].[MACD Histogram],");
            commandText.AppendLine("[Prospects].[Force Index],");
            commandText.AppendLine("[Prospects].[ADX],");
            commandText.AppendLine("[Prospects].[+DI],");
            commandText.AppendLine("[Prospects].[-DI],");
            commandText.AppendLine("[Prospects].[Williams %R],");
            commandText.AppendLine("[Prospects].[User Defined Williams %R 1],");
            commandText.AppendLine("[Prospects].[User Defined Williams %R 2],");
            commandText.AppendLine("[Prospects].[User Defined Williams %R 3],");

            // Candlesticks

            commandText.AppendLine("[Prospects].[Opening Price Trend Direction],");
            commandText.AppendLine("[Prospects].[Opening Price Trend Duration],");

            commandText.AppendLine("[Prospects].[High Price Trend Direction],");
            commandText.AppendLine("[Prospects].[High Price Trend Duration],");

            commandText.AppendLine("[Prospects].[Low Price Trend Direction],");
            commandText.AppendLine("[Prospects].[Low Price Trend Duration],");

            commandText.AppendLine("[Prospects].[Closing Price Trend Direction],");
            commandText.AppendLine("[Prospects].[Closing Price Trend Duration],");

            commandText.AppendLine("[Prospects].[Volume Trend Direction],");
            commandText.AppendLine("[Prospects].[Volume Trend Duration],");

            commandText.AppendLine("[Prospects].[OBV Trend Direction],");
            commandText.AppendLine("[Prospects].[OBV Trend Duration],");

            commandText.AppendLine("[Prospects].[Average True Range],");

            commandText.AppendLine("[Prospects].[Standard Pivot Point],");
            commandText.AppendLine("[Prospects].[Standard Pivot Point S1],");
            commandText.AppendLine("[Prospects].[Standard Pivot Point S2],");
            commandText.AppendLine("[Prospects].[Standard Pivot Point R1],");
            commandText.AppendLine("[Prospects].[Standard Pivot Point R2],");

            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point S1],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point S2],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point S3],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point R1],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point R2],");
            commandText.AppendLine("[Prospects].[Fibonacci Pivot Point R3],");

            commandText.AppendLine("[Prospects].[CCI],");
            commandText.AppendLine("[Prospects].[DPO],");
            commandText.AppendLine("[Prospects].[Aroon Up],");
            commandText.AppendLine("[Prospects].[Aroon Down],");
            commandText.AppendLine("[Prospects].[ROC],");

            commandText.AppendLine("[Prospects].[Historical Price Count],");

            // Every name is bracketed; here the brackets are also what lets a name holding & and a
            // space be used as an identifier.
            commandText.AppendLine("[Prospects].[S&P 500],");
            commandText.AppendLine("[Prospects].[DJIA],");

            commandText.AppendLine("[Prospects].[Optionable],");
            commandText.AppendLine("[Prospects].[Shortable],");

            commandText.AppendLine("[Prospects].[View Assignment Date],");
            commandText.AppendLine("[Prospects].[Closing Price When Assigned To View],");
            commandText.AppendLine("[Prospects].[Change Since Assigned To View],");

            // Columns from [Financial Data Differences] are DBNull for tickers without a row
            // there, because of the outer join in RefreshTickerDataGridView.
            commandText.AppendLine("[Financial Data Differences].[Fiscal YTD Sales],");
            commandText.AppendLine("[Financial Data Differences].[Fiscal YTD Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Fiscal YTD Number Of Quarters],");

            commandText.AppendLine("[Financial Data Differences].[Year 1 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Year 2 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Year 3 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Year 4 Sales],");

            commandText.AppendLine("[Financial Data Differences].[Year 1 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Year 2 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Year 3 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Year 4 Net Income],");

            commandText.AppendLine("[Financial Data Differences].[Year 1 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Year 2 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Year 3 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Year 4 Cash],");

            commandText.AppendLine("[Financial Data Differences].[Year 1 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Year 2 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Year 3 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Year 4 Total Debt],");

            commandText.AppendLine("[Financial Data Differences].[Quarter 1 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 2 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 3 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 4 Sales],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 5 Sales],");

            commandText.AppendLine("[Financial Data Differences].[Quarter 1 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 2 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 3 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 4 Net Income],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 5 Net Income],");

            commandText.AppendLine("[Financial Data Differences].[Quarter 1 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 2 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 3 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 4 Cash],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 5 Cash],");

            commandText.AppendLine("[Financial Data Differences].[Quarter 1 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 2 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 3 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 4 Total Debt],");
            commandText.AppendLine("[Financial Data Differences].[Quarter 5 Total Debt],");

            // This is the last fixed column; a comma left after it would put a comma right before
            // FROM in the query when includeDataEntryFields is false, which SQL Server rejects.
            commandText.AppendLine("[Prospects].[My Rating]"); //best not have a comma here

            // The separator goes on its own line, and only when the data entry columns follow.
            if (includeDataEntryFields)
                commandText.AppendLine(",");

            // Fields Below Here Need Data Entry Fields

            if (includeDataEntryFields)
            {

                // The block below is written only for callers that pass true; callers passing
                // false get the list up to [My Rating].
                commandText.AppendLine("[Prospects].[Type],");

                commandText.AppendLine("[Prospects].[Short Term Trend],");
                commandText.AppendLine("[Prospects].[Medium Term Trend],");
                commandText.AppendLine("[Prospects].[Long Term Trend],");

                commandText.AppendLine("[Prospects].[Observations],");

                // Each of the five position blocks has the same fourteen columns in the same
                // order, numbered 1 to 5.
                commandText.AppendLine("[Prospects].[Position 1: Entry Price],");
                commandText.AppendLine("[Prospects].[Position 1: Shares],");
                commandText.AppendLine("[Prospects].[Position 1: Market Value],");
                commandText.AppendLine("[Prospects].[Position 1: Stop Loss],");
                commandText.AppendLine("[Prospects].[Position 1: Loss],");
                commandText.AppendLine("[Prospects].[Position 1: Loss %],");
                commandText.AppendLine("[Prospects].[Position 1: Objective 1],");
                commandText.AppendLine("[Prospects].[Position 1: Profit 1],");
                commandText.AppendLine("[Prospects].[Position 1: Profit 1 %],");
                commandText.AppendLine("[Prospects].[Position 1: Objective 2],");
                commandText.AppendLine("[Prospects].[Position 1: Profit 2],");
                commandText.AppendLine("[Prospects].[Position 1: Profit 2 %],");
                commandText.AppendLine("[Prospects].[Position 1: Risk To Reward Ratio 1],");
                commandText.AppendLine("[Prospects].[Position 1: Risk To Reward Ratio 2],");

                commandText.AppendLine("[Prospects].[Position 2: Entry Price],");
                commandText.AppendLine("[Prospects].[Position 2: Shares],");
                commandText.AppendLine("[Prospects].[Position 2: Market Value],");
                commandText.AppendLine("[Prospects].[Position 2: Stop Loss],");
                commandText.AppendLine("[Prospects].[Position 2: Loss],");
                commandText.AppendLine("[Prospects].[Position 2: Loss %],");
                commandText.AppendLine("[Prospects].[Position 2: Objective 1],");
                commandText.AppendLine("[Prospects].[Position 2: Profit 1],");
                commandText.AppendLine("[Prospects].[Position 2: Profit 1 %],");
                commandText.AppendLine("[Prospects].[Position 2: Objective 2],");
                commandText.AppendLine("[Prospects].[Position 2: Profit 2],");
                commandText.AppendLine("[Prospects].[Position 2: Profit 2 %],");
                commandText.AppendLine("[Prospects].[Position 2: Risk To Reward Ratio 1],");
                commandText.AppendLine("[Prospects].[Position 2: Risk To Reward Ratio 2],");

                commandText.AppendLine("[Prospects].[Position 3: Entry Price],");
                commandText.AppendLine("[Prospects].[Position 3: Shares],");
                commandText.AppendLine("[Prospects].[Position 3: Market Value],");
                commandText.AppendLine("[Prospects].[Position 3: Stop Loss],");
                commandText.AppendLine("[Prospects].[Position 3: Loss],");
                commandText.AppendLine("[Prospects].[Position 3: Loss %],");
                commandText.AppendLine("[Prospects].[Position 3: Objective 1],");
                commandText.AppendLine("[Prospects].[Position 3: Profit 1],");
                commandText.AppendLine("[Prospects].[Position 3: Profit 1 %],");
                commandText.AppendLine("[Prospects].[Position 3: Objective 2],");
                commandText.AppendLine("[Prospects].[Position 3: Profit 2],");
                commandText.AppendLine("[Prospects].[Position 3: Profit 2 %],");
                commandText.AppendLine("[Prospects].[Position 3: Risk To Reward Ratio 1],");
                commandText.AppendLine("[Prospects].[Position 3: Risk To Reward Ratio 2],");

                commandText.AppendLine("[Prospects].[Position 4: Entry Price],");
                commandText.AppendLine("[Prospects].[Position 4: Shares],");
                commandText.AppendLine("[Prospects].[Position 4: Market Value],");
                commandText.AppendLine("[Prospects].[Position 4: Stop Loss],");
                commandText.AppendLine("[Prospects].[Position 4: Loss],");
                commandText.AppendLine("[Prospects].[Position 4: Loss %],");
                commandText.AppendLine("[Prospects].[Position 4: Objective 1],");
                commandText.AppendLine("[Prospects].[Position 4: Profit 1],");
                commandText.AppendLine("[Prospects].[Position 4: Profit 1 %],");
                commandText.AppendLine("[Prospects].[Position 4: Objective 2],");
                commandText.AppendLine("[Prospects].[Position 4: Profit 2],");
                commandText.AppendLine("[Prospects].[Position 4: Profit 2 %],");
                commandText.AppendLine("[Prospects].[Position 4: Risk To Reward Ratio 1],");
                commandText.AppendLine("[Prospects].[Position 4: Risk To Reward Ratio 2],");

                commandText.AppendLine("[Prospects].[Position 5: Entry Price],");
                commandText.AppendLine("[Prospects].[Position 5: Shares],");
                commandText.AppendLine("[Prospects].[Position 5: Market Value],");
                commandText.AppendLine("[Prospects].[Position 5: Stop Loss],");
                commandText.AppendLine("[Prospects].[Position 5: Loss],");
                commandText.AppendLine("[Prospects].[Position 5: Loss %],");
                commandText.AppendLine("[Prospects].[Position 5: Objective 1],");
                commandText.AppendLine("[Prospects].[Position 5: Profit 1],");
                commandText.AppendLine("[Prospects].[Position 5: Profit 1 %],");
                commandText.AppendLine("[Prospects].[Position 5: Objective 2],");
                commandText.AppendLine("[Prospects].[Position 5: Profit 2],");
                commandText.AppendLine("[Prospects].[Position 5: Profit 2 %],");
                commandText.AppendLine("[Prospects].[Position 5: Risk To Reward Ratio 1],");
                commandText.AppendLine("[Prospects].[Position 5: Risk To Reward Ratio 2],");

                // No comma: this is the last column, and the caller appends FROM next.
                commandText.AppendLine("[Prospects].[Notes]");

            }

        }

        /// <summary>
        /// Runs on the UI thread from the completed handler, after the worker has replaced
        /// tickerDataTable. The steps are ordered: table column order before binding, binding
        /// before anything reads grid columns, order and visibility before sizing and saving,
        /// sorting before selecting a row by index, and the lower tab flagged last. Any exception
        /// stops the remaining steps and is reported.
        /// </summary>
        private void FinishLoadingTickerDataGridView()
        {

            try
            {

                // The grid makes its columns in the table's order, so the kept order is given to
                // the table first (ApplyColumnOrder below then finds each column in its place).
                ApplyColumnOrder(tickerDataTable, tickerDataGridView.Name);

                // Setting DataSource hands the new table to the grid; the top-left header then
                // shows the grid's Rows.Count as text.
                tickerDataGridView.DataSource = tickerDataTable;
                tickerDataGridView.TopLeftHeaderCell.Value =
                    Convert.ToString(tickerDataGridView.Rows.Count);

                // Column 0 is the ticker column because of the select order; naming it here pins
                // the name "Ticker" on it whatever name binding gave it.
                if (tickerDataGridView.Columns.Count > 0)
                    tickerDataGridView.Columns[0].Name = "Ticker";

                // Called after binding and before SortTickerDataGridViewOnSelectedColumn, which
                // sorts on the text of filterOrderByComboBox.
                PopulateFilterOrderByComboBox();

                // The table order set earlier decides the columns' initial places; this also sets
                // each saved column's DisplayIndex, and then the kept hidden columns are turned
                // off.
                ApplyColumnOrder(tickerDataGridView);
                ApplyHiddenColumns(tickerDataGridView);

                // Only visible columns are sized, to fit the cells currently on screen; hidden
                // columns keep their width.
                for (int i = 0; i < tickerDataGridView.Columns.Count; i++)
                {

                    if (tickerDataGridView.Columns[i].Visible)
                        tickerDataGridView.AutoResizeColumn(i,
                            DataGridViewAutoSizeColumnMode.DisplayedCells);

                }

                // The current row may have changed or gone with the new data source, so the detail
                // boxes' enabled state is set again here.
                SetDetailFieldStates();
                SetReadOnlyFalseOnColumns();
                PopulateCustomFilterDataGridViewLists();

                // Saving here, after the saved order has been applied, records the full current
                // list: columns new to the grid, which were placed after the saved ones, are added
                // to [Column Order] at those places. The flag is cleared so the save happens once
                // per request.
                if (pendingSaveColumnOrder)
                {
                    SaveColumnOrder(tickerDataGridView);
                    pendingSaveColumnOrder = false;
                }

                // Sorting happens before the remembered row index is used, so that index counts
                // rows in sorted order.
                SortTickerDataGridViewOnSelectedColumn();

                // int.MinValue marks "no row to find". The index is used only if such a row
                // exists, for example 12 when the grid has at least 13 rows, and it is cleared
                // either way so it applies to one refresh only.
                if (findTickerRowIndex != int.MinValue)
                {
                    if (tickerDataGridView.Rows.Count > findTickerRowIndex)
                    {
                        tickerDataGridView.CurrentCell =
                            tickerDataGridView.Rows[findTickerRowIndex].Cells[0];
                        tickerDataGridView.Focus();
                    }
                    findTickerRowIndex = int.MinValue;
                }

                // Done last so the lower tab reloads for the row that is current after binding,
                // sorting and selection.
                RefreshSelectedLowerTab();

            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }

        }

        /// <summary>
        /// Starts the grid's refresh when one has been asked for (pendingTickerDataGridViewRefresh)
        /// and none is running, the view assignment history's, the notifications' and those of
        /// the lower grids. The timer is enabled in the designer, so it runs from the start;
        /// MainForm_Load asks for the first load.
        /// </summary>
        private void dataGridViewRefreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs on every tick, before any pending flag is checked.
                RefreshFilterListBoxes();

                // Each refresh starts only if asked for and its worker is idle; a request that
                // finds the worker busy stays set and is started on a later tick.
                if (pendingTickerDataGridViewRefresh &&
                    !tickerDataGridViewRefreshBackgroundWorker.IsBusy)
                {
                    // Cleared before the refresh starts, so a request made while it runs starts
                    // one more refresh afterwards.
                    pendingTickerDataGridViewRefresh = false;
                    tickerDataGridViewRefreshBackgroundWorker.RunWorkerAsync();
                }

                // Same pattern for the view assignment history grid and, below, the notifications
                // grid.
                if (pendingViewAssignmentHistoryDataGridViewRefresh &&
                    !viewAssignmentHistoryDataGridViewRefreshBackgroundWorker.IsBusy)
                {
                    pendingViewAssignmentHistoryDataGridViewRefresh = false;
                    viewAssignmentHistoryDataGridViewRefreshBackgroundWorker.RunWorkerAsync();
                }

                if (pendingNotificationsDataGridViewRefresh &&
                    !notificationsDataGridViewRefreshBackgroundWorker.IsBusy)
                {
                    pendingNotificationsDataGridViewRefresh = false;
                    notificationsDataGridViewRefreshBackgroundWorker.RunWorkerAsync();
                }

                // The other lower grids' pending refreshes are started from here on each tick as
                // well.
                StartPendingLowerDataGridViewRefreshes();
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Runs the screener query off the UI thread; the grid itself is bound in
        /// RunWorkerCompleted.
        /// </summary>
        private void tickerDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions inside RefreshTickerDataGridView are reported there; this catch sees
                // only what escapes it.
                RefreshTickerDataGridView();

                // Sets e.Cancel when a cancel was asked for during the refresh; that becomes
                // e.Cancelled in the completed handler and keeps the grid from binding a table
                // nobody wants any more.
                if (tickerDataGridViewRefreshBackgroundWorker.CancellationPending)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Back on the UI thread: binds the new table unless the refresh was cancelled or the
        /// window is closing.
        /// </summary>
        private void tickerDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Binding is skipped when the form is closing or disposed, since the grid and its
                // controls are gone or going; the fetched table is then just left in
                // tickerDataTable.
                if (!e.Cancelled && !pendingFormClose && !this.IsDisposed)
                    FinishLoadingTickerDataGridView();
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Puts the columns of the screener grid in the order kept in [Column Order].
        /// </summary>
        private void ApplyColumnOrder(MyTickerDataGridView dataGridView)
        {
            // Uses the same DisplayIndex pass as any other grid; the table-level ordering is the
            // other overload, applied before binding.
            GetColumnOrderForDataGridView(dataGridView);
        }

        /// <summary>
        /// Puts the columns of a table in the order kept in [Column Order] for the grid that shows
        /// it. Columns that were never saved follow the saved ones. A grid column's DisplayIndex is
        /// not enough where Mono's grid sorts its columns anew on each change of one of them.
        /// </summary>
        private void ApplyColumnOrder(DataTable dataTable, string dataGridViewName)
        {
            try
            {
                // ordinal counts only columns found, so saved names missing from the table leave
                // no gap. Example: saved order Price, Ticker, Gone with table columns Ticker,
                // Exchange, Price: Price moves to 0, Ticker to 1, Gone is skipped and Exchange
                // ends up at 2.
                int ordinal = 0;

                foreach (string columnName in DBLayer.ColumnOrderDAO.RetrieveColumnOrder(dataGridViewName))
                {
                    if (dataTable.Columns.Contains(columnName))
                    {
                        // SetOrdinal shifts the columns between the old and new places by one, so
                        // placing saved columns from the front leaves the unsaved ones behind them
                        // in their previous relative order.
                        dataTable.Columns[columnName].SetOrdinal(ordinal);
                        ordinal++;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part way leaves the columns placed so far at their new ordinals.
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Puts the columns of a grid in the order kept for it (by its Name) in [Column Order].
        /// Saved columns the grid no longer has are skipped, and columns that were never saved
        /// keep their places after the saved ones.
        /// </summary>
        internal void GetColumnOrderForDataGridView(DataGridView dataGridView)
        {
            try
            {
                // Uses the same list and skipping rule as the DataTable overload, but moves
                // display positions instead of the columns' indices.
                List<string> columnOrderList =
                    DBLayer.ColumnOrderDAO.RetrieveColumnOrder(dataGridView.Name);

                int displayIndex = 0;

                foreach (string columnName in columnOrderList)
                {
                    if (dataGridView.Columns.Contains(columnName))
                    {
                        // Setting one column's DisplayIndex shifts the others' display indices to
                        // make room, so filling positions 0, 1, 2 in saved order leaves unsaved
                        // columns after them. Example: saved B, A on a grid showing A, B, C gives
                        // B, A, C.
                        dataGridView.Columns[columnName].DisplayIndex = displayIndex;
                        displayIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Keeps the order in which the grid shows its columns in [Column Order], replacing what
        /// was kept for the grid before.
        /// </summary>
        internal void SaveColumnOrder(DataGridView dataGridView)
        {
            try
            {
                // Columns is enumerated in index order, not display order, so the columns are
                // copied out and sorted by DisplayIndex before their names are saved. Example: A
                // at DisplayIndex 2, B at 0 and C at 1 saves B, C, A. Hidden columns are saved
                // too, at their display positions.
                List<DataGridViewColumn> columnList = new List<DataGridViewColumn>();

                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    columnList.Add(column);
                }

                columnList.Sort((first, second) => first.DisplayIndex.CompareTo(second.DisplayIndex));
                // ConvertAll keeps the sorted order, so each name's list index becomes its saved
                // position.
                SaveColumnOrder(dataGridView.Name, columnList.ConvertAll(column => column.Name));
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Keeps the given column order for the grid in [Column Order], replacing what was kept
        /// for the grid before.
        /// </summary>
        internal void SaveColumnOrder(string dataGridViewName, List<string> columnNameList)
        {
            try
            {
                // All rows kept for this control name are deleted first so columns no longer shown
                // or now in a new place leave no stale entry; each name is then added with its
                // 0-based position. If an add fails part way, only the names before it are kept,
                // and the rest follow them on the next apply.
                DBLayer.DeleteRecords("[Column Order]", "[Control Name]", dataGridViewName);

                for (int order = 0; order < columnNameList.Count; order++)
                {
                    DBLayer.ColumnOrderDAO.AddColumnToColumnOrderTable(dataGridViewName,
                        columnNameList[order], order);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Hides the columns kept for the grid in [Hidden Columns].
        /// </summary>
        private void ApplyHiddenColumns(MyTickerDataGridView dataGridView)
        {
            try
            {
                // One count query per column, each against [Hidden Columns] with the grid's name
                // and the column's name; a count above zero hides the column.
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    if (DBLayer.HiddenColumnsDAO.RetrieveHiddenColumnCount("[Hidden Columns]",
                        dataGridView.Name, column.Name) > 0)
                    {
                        // This method only hides columns; it never sets Visible back to true.
                        column.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Sorts the grid on the column named in the Order By box (set from the clicked column
        /// header), descending when filterDescending is set. With no such column the query's
        /// ticker order stays.
        /// </summary>
        private void SortTickerDataGridViewOnSelectedColumn()
        {
            try
            {
                // An empty box or a name the grid no longer has leaves the ticker order from the
                // query. Example: "PE Ratio" with filterDescending set sorts the grid descending
                // on that column.
                string columnName = filterOrderByComboBox.Text;

                if (columnName.Length != 0 && tickerDataGridView.Columns.Contains(columnName))
                {
                    tickerDataGridView.Sort(tickerDataGridView.Columns[columnName],
                        filterDescending ? ListSortDirection.Descending : ListSortDirection.Ascending);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Asks for the grid of the selected lower tab to be reloaded, by its pending refresh
        /// flag. The web browser, analysis and CNBC video tabs have no flag.
        /// </summary>
        private void RefreshSelectedLowerTab()
        {
            try
            {
                // Only a flag is set here; the matching grid loads when the refresh timer next
                // starts pending work.
                TabPage selectedTabPage = mainTabControl.SelectedTab;

                if (selectedTabPage == insiderTradingTabPage)
                    pendingInsiderTradingDataGridViewRefresh = true;
                else if (selectedTabPage == ratingsTabPage)
                    pendingRatingsDataGridViewRefresh = true;
                else if (selectedTabPage == industryPeersTabPage)
                    pendingIndustryPeerDataGridViewRefresh = true;
                else if (selectedTabPage == stockBuybacksTabPage)
                    pendingStockBuybacksDataGridViewRefresh = true;
                else if (selectedTabPage == historicalPricesTabPage)
                    pendingHistoricalPricesDataGridViewRefresh = true;
                else if (selectedTabPage == gainsAndLossesTabPage)
                    pendingGainsAndLossesDataGridViewRefresh = true;
                else if (selectedTabPage == dividendsTabPage)
                    pendingDividendsDataGridViewRefresh = true;
                else if (selectedTabPage == notificationsTabPage)
                    pendingNotificationsDataGridViewRefresh = true;
                else if (selectedTabPage == viewAssignmentHistoryTabPage)
                    pendingViewAssignmentHistoryDataGridViewRefresh = true;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The trend, observations and notes boxes edit the selected ticker's [Prospects] row, so
        /// they are open only while the grid has a current row; the detached windows follow.
        /// </summary>
        internal void SetDetailFieldStates()
        {
            try
            {
                // CurrentRow is null when the grid has no current row, for example after a refresh
                // whose filters match no ticker.
                bool enabled = (tickerDataGridView.CurrentRow != null);

                observationsShortTermTrendTextBox.Enabled = enabled;
                observationsMediumTermTrendTextBox.Enabled = enabled;
                observationsLongTermTrendTextBox.Enabled = enabled;
                observationsRisksTextBox.Enabled = enabled;
                notesTextBox.Enabled = enabled;

                // The detached forms are updated only when their references are set; they hold
                // their own copies of the same boxes, which must follow the main form's state.
                if (observationsAndTimingForm != null)
                {
                    observationsAndTimingForm.observationsShortTermTrendTextBox.Enabled = enabled;
                    observationsAndTimingForm.observationsMediumTermTrendTextBox.Enabled = enabled;
                    observationsAndTimingForm.observationsLongTermTrendTextBox.Enabled = enabled;
                    observationsAndTimingForm.observationsRisksTextBox.Enabled = enabled;
                }

                // notesForm carries only the notes box, so only that one is set.
                if (notesForm != null)
                    notesForm.notesTextBox.Enabled = enabled;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        #endregion

        #endregion

        #region Nested Classes

        #endregion

    }

}
