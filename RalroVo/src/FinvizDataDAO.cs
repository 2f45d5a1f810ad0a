/*
 * Reads tickers and company names from the [Finviz Data] table, inserts one full row per
 * FinvizDataRow, and writes a delimited export file of chosen columns. Rows are selected by
 * matching tickers in [Prospects], whose Type comes from a view name through
 * MainForm.GetProspectType. The export runs on the ImportExportForm background worker: it polls
 * CancellationPending, reports progress, and asks parent.Parent.DBUpdates which table owns each
 * column and what its SQL type is. As in the other DAO methods, errors are reported through
 * MainForm.SendErrorReport and swallowed, so callers get an empty or partial result instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Data access for [Finviz Data], plus the export that joins it with [Prospects] and [Financial
    /// Data Differences].
    /// </summary>
    class FinvizDataDAO
    {
        #region Members

        // Parent
        private DBLayer parent;

        #endregion

        #region Constructor(s)

        // Constructor
        internal FinvizDataDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        #endregion

        #region Methods
        #region 'Select' Methods

        /// <summary>
        /// Returns the tickers in [Finviz Data] whose ticker appears in [Prospects] with the type
        /// mapped from viewName, sorted by ticker. The IN subquery means a ticker listed several
        /// times in [Prospects] is still returned once per [Finviz Data] row.
        /// </summary>
        internal List<string> RetrieveTickersForView(string viewName)
        {
            List<string> papersList = new List<string>();

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT [Finviz Data].[Ticker]");
                sql.AppendLine(" FROM [Finviz Data] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Ticker] IN ");
                sql.AppendLine(" (");
                sql.AppendLine(" SELECT [Ticker]");
                sql.AppendLine(" FROM [Prospects] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Prospects].[Type] = " + DBLayer.AddStringValue(MainForm.GetProspectType(viewName)));
                sql.AppendLine(" )");
                sql.AppendLine(" ORDER BY [Finviz Data].[Ticker]");
                using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    sqlCommand.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                papersList.Add(DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Ticker]"));
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("View Name [" + viewName + "].", e);
            }

            return papersList;
        }

        /// <summary>
        /// Builds a caption fragment such as " [ABC - Alpha]" for ticker "ABC" whose company name
        /// is "Alpha", including the leading space. It returns an empty string when no row matches.
        /// If several rows match, the loop overwrites each time, so the last one read wins.
        /// </summary>
        internal string RetrieveCompanyString(string ticker)
        {
            string companyString = string.Empty;

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT [Company Name]");
                sql.AppendLine(" FROM [Finviz Data] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
                using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    sqlCommand.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                string companyName = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Company Name]");
                                companyString = " [" + ticker + " - " + companyName + "]";
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }

            return companyString;
        }

        #endregion 'Select' Methods

        #region 'Insert' Methods

        /// <summary>
        /// Maps every FinvizDataRow property to its bracketed column and hands the list to
        /// BuildAndExecuteInsertStatement. Some names differ between property and column, such as
        /// PerformanceHalfYear and [Performance 6 Months], or High50Day and [50 Day High]. Adding a
        /// column means adding a pair here.
        /// </summary>
        internal void InsertRecord(FinvizDataRow finvizDataRow)
        {
            try
            {
                List<FieldNameAndValueRow> rowList = new List<FieldNameAndValueRow>();
                rowList.Add(new FieldNameAndValueRow("[Ticker]", finvizDataRow.Ticker));
                rowList.Add(new FieldNameAndValueRow("[Exchange]", finvizDataRow.Exchange));
                rowList.Add(new FieldNameAndValueRow("[Company Name]", finvizDataRow.CompanyName));
                rowList.Add(new FieldNameAndValueRow("[Sector]", finvizDataRow.Sector));
                rowList.Add(new FieldNameAndValueRow("[Industry]", finvizDataRow.Industry));
                rowList.Add(new FieldNameAndValueRow("[Country]", finvizDataRow.Country));
                rowList.Add(new FieldNameAndValueRow("[Market Cap]", finvizDataRow.MarketCap));
                rowList.Add(new FieldNameAndValueRow("[PE Ratio]", finvizDataRow.PERatio));
                rowList.Add(new FieldNameAndValueRow("[Forward PE Ratio]", finvizDataRow.ForwardPERatio));
                rowList.Add(new FieldNameAndValueRow("[PEG Ratio]", finvizDataRow.PEGRatio));
                rowList.Add(new FieldNameAndValueRow("[PS Ratio]", finvizDataRow.PSRatio));
                rowList.Add(new FieldNameAndValueRow("[PB Ratio]", finvizDataRow.PBRatio));
                rowList.Add(new FieldNameAndValueRow("[P Cash Ratio]", finvizDataRow.PCashRatio));
                rowList.Add(new FieldNameAndValueRow("[P Free Cash Flow Ratio]", finvizDataRow.PFreeCashFlowRatio));
                rowList.Add(new FieldNameAndValueRow("[Dividend Yield]", finvizDataRow.DividendYield));
                rowList.Add(new FieldNameAndValueRow("[Payout Ratio]", finvizDataRow.PayoutRatio));
                rowList.Add(new FieldNameAndValueRow("[EPS Trailing 12 Months]", finvizDataRow.EPSTrailing12Months));
                rowList.Add(new FieldNameAndValueRow("[EPS Growth YTD]", finvizDataRow.EPSGrowthYTD));
                rowList.Add(new FieldNameAndValueRow("[EPS Growth Next Year]", finvizDataRow.EPSGrowthNextYear));
                rowList.Add(new FieldNameAndValueRow("[EPS Growth Past 5 Years]", finvizDataRow.EPSGrowthPast5Years));
                rowList.Add(new FieldNameAndValueRow("[EPS Growth Next 5 Years]", finvizDataRow.EPSGrowthNext5Years));
                rowList.Add(new FieldNameAndValueRow("[Sales Growth Past 5 Years]", finvizDataRow.SalesGrowthPast5Years));
                rowList.Add(new FieldNameAndValueRow("[EPS Growth Quarter Over Quarter]", finvizDataRow.EPSGrowthQuarterOverQuarter));
                rowList.Add(new FieldNameAndValueRow("[Sales Growth Quarter Over Quarter]", finvizDataRow.SalesGrowthQuarterOverQuarter));
                rowList.Add(new FieldNameAndValueRow("[Shares Outstanding]", finvizDataRow.SharesOutstanding));
                rowList.Add(new FieldNameAndValueRow("[Shares Float]", finvizDataRow.SharesFloat));
                rowList.Add(new FieldNameAndValueRow("[Insider Ownership]", finvizDataRow.InsiderOwnership));
                rowList.Add(new FieldNameAndValueRow("[Insider Transactions]", finvizDataRow.InsiderTransactions));
                rowList.Add(new FieldNameAndValueRow("[Institutional Ownership]", finvizDataRow.InstitutionalOwnership));
                rowList.Add(new FieldNameAndValueRow("[Institutional Transactions]", finvizDataRow.InstitutionalTransactions));
                rowList.Add(new FieldNameAndValueRow("[Float Short]", finvizDataRow.FloatShort));
                rowList.Add(new FieldNameAndValueRow("[Short Ratio]", finvizDataRow.ShortRatio));
                rowList.Add(new FieldNameAndValueRow("[Return On Assets]", finvizDataRow.ReturnOnAssets));
                rowList.Add(new FieldNameAndValueRow("[Return On Equity]", finvizDataRow.ReturnOnEquity));
                rowList.Add(new FieldNameAndValueRow("[Return On Investment]", finvizDataRow.ReturnOnInvestment));
                rowList.Add(new FieldNameAndValueRow("[Current Ratio]", finvizDataRow.CurrentRatio));
                rowList.Add(new FieldNameAndValueRow("[Quick Ratio]", finvizDataRow.QuickRatio));
                rowList.Add(new FieldNameAndValueRow("[Long Term Debt To Equity]", finvizDataRow.LongTermDebtToEquity));
                rowList.Add(new FieldNameAndValueRow("[Total Debt To Equity]", finvizDataRow.TotalDebtToEquity));
                rowList.Add(new FieldNameAndValueRow("[Gross Margin]", finvizDataRow.GrossMargin));
                rowList.Add(new FieldNameAndValueRow("[Operating Margin]", finvizDataRow.OperatingMargin));
                rowList.Add(new FieldNameAndValueRow("[Profit Margin]", finvizDataRow.ProfitMargin));
                rowList.Add(new FieldNameAndValueRow("[Performance Week]", finvizDataRow.PerformanceWeek));
                rowList.Add(new FieldNameAndValueRow("[Performance Month]", finvizDataRow.PerformanceMonth));
                rowList.Add(new FieldNameAndValueRow("[Performance Quarter]", finvizDataRow.PerformanceQuarter));
                rowList.Add(new FieldNameAndValueRow("[Performance 6 Months]", finvizDataRow.PerformanceHalfYear));
                rowList.Add(new FieldNameAndValueRow("[Performance Year]", finvizDataRow.PerformanceYear));
                rowList.Add(new FieldNameAndValueRow("[Performance YTD]", finvizDataRow.PerformanceYTD));
                rowList.Add(new FieldNameAndValueRow("[Beta]", finvizDataRow.Beta));
                rowList.Add(new FieldNameAndValueRow("[Volatility Week]", finvizDataRow.VolatilityWeek));
                rowList.Add(new FieldNameAndValueRow("[Volatility Month]", finvizDataRow.VolatilityMonth));
                rowList.Add(new FieldNameAndValueRow("[50 Day High]", finvizDataRow.High50Day));
                rowList.Add(new FieldNameAndValueRow("[50 Day Low]", finvizDataRow.Low50Day));
                rowList.Add(new FieldNameAndValueRow("[52 Week High]", finvizDataRow.High52Week));
                rowList.Add(new FieldNameAndValueRow("[52 Week Low]", finvizDataRow.Low52Week));
                rowList.Add(new FieldNameAndValueRow("[Relative Strength Index]", finvizDataRow.RelativeStrengthIndex));
                rowList.Add(new FieldNameAndValueRow("[Analyst Recommendation]", finvizDataRow.AnalystRecommendation));
                rowList.Add(new FieldNameAndValueRow("[Average Volume]", finvizDataRow.AverageVolume));
                rowList.Add(new FieldNameAndValueRow("[Relative Volume]", finvizDataRow.RelativeVolume));
                rowList.Add(new FieldNameAndValueRow("[Price]", finvizDataRow.Price));
                rowList.Add(new FieldNameAndValueRow("[Volume]", finvizDataRow.Volume));
                rowList.Add(new FieldNameAndValueRow("[Next Earnings Date]", finvizDataRow.NextEarningsDate));

                parent.BuildAndExecuteInsertStatement("[Finviz Data]", rowList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Writes the rows selected by viewName to fileName, one line per row, with the columns in
        /// columnList order and an optional quoted header line. e and importExportForm tie the loop
        /// to the calling BackgroundWorker for cancellation and progress. StreamWriter(fileName)
        /// creates the file or overwrites an existing one.
        /// </summary>
        internal void WriteMyExportFile(ImportExportForm importExportForm, string delimiter, bool writeHeaderRow, List<string> columnList, DoWorkEventArgs e, string fileName, string viewName)
        {
            try
            {
                using (TextWriter textWriter = new StreamWriter(fileName))
                {
                    // "Comma" and "Tab" are translated to their characters. Any other value is
                    // used literally as the separator, for example ";".
                    switch (delimiter)
                    {
                        case "Comma":
                            delimiter = ",";
                            break;
                        case "Tab":
                            delimiter = "\t";
                            break;
                        default:
                            break;
                    }

                    StringBuilder columnNamesStringBuilder = new StringBuilder();
                    // Bracket-stripped names of the three tables in the query. RetrieveTableName
                    // and RetrieveFieldType search them to find the table that owns each column.
                    List<string> tableNamesList = new List<string>();
                    tableNamesList.Add(DBLayer.RemoveBrackets("[Finviz Data]"));
                    tableNamesList.Add(DBLayer.RemoveBrackets("[Prospects]"));
                    tableNamesList.Add(DBLayer.RemoveBrackets("[Financial Data Differences]"));

                    StringBuilder sql = new StringBuilder();
                    StringBuilder columnsStringBuilder = new StringBuilder();
                    StringBuilder whereClauseStringBuilder = new StringBuilder();
                    foreach (string columnName in columnList)
                    {
                        // Cancellation requested while building the column list stops adding
                        // columns and sets e.Cancel, which the worker reports as cancelled once
                        // DoWork returns.
                        if (importExportForm.importExportBackgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        // Each column is qualified with its owning table, because the joined
                        // tables share columns such as [Ticker].
                        string tableName = this.parent.Parent.DBUpdates.RetrieveTableName(columnName, tableNamesList);

                        // Separators go only between items. For example, columns Ticker and Price
                        // with "Comma" give the header "\"Ticker\",\"Price\"" and select "[Finviz
                        // Data].[Ticker], [Finviz Data].[Price]", assuming both resolve to that
                        // table.
                        if (columnsStringBuilder.ToString().Length > 0)
                        {
                            columnsStringBuilder.Append(", ");
                        }
                        columnsStringBuilder.Append("[" + tableName + "].[" + columnName + "]");

                        if (columnNamesStringBuilder.ToString().Length > 0)
                        {
                            columnNamesStringBuilder.Append(delimiter);
                        }
                        columnNamesStringBuilder.Append("\"" + columnName + "\"");
                    }
                    sql.AppendLine(" SELECT " + columnsStringBuilder.ToString());
                    // [Prospects] and [Finviz Data] are joined through the WHERE clause on
                    // [Ticker]. The LEFT OUTER JOIN keeps tickers that have no [Financial Data
                    // Differences] row, and that table's columns then come back null.
                    sql.AppendLine(" FROM [Prospects],");
                    sql.AppendLine("[Finviz Data] WITH (NOLOCK) ");
                    sql.AppendLine(" LEFT OUTER JOIN [Financial Data Differences]");
                    sql.AppendLine(" ON [Finviz Data].[Ticker] = [Financial Data Differences].[Ticker]");
                    whereClauseStringBuilder.AppendLine(" WHERE [Finviz Data].[Ticker] = [Prospects].[Ticker]");

                    // An empty view name exports every prospect except those of type "BL". Any
                    // other name exports only the type GetProspectType maps it to.
                    if (viewName.Length == 0)
                    {
                        whereClauseStringBuilder.AppendLine(" AND [Prospects].[Type] != " + DBLayer.AddStringValue("BL"));
                    }
                    else
                    {
                        whereClauseStringBuilder.AppendLine(" AND [Prospects].[Type] = " + DBLayer.AddStringValue(MainForm.GetProspectType(viewName)));
                    }
                    sql.AppendLine(whereClauseStringBuilder.ToString());

                    using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                    {
                        sqlCommand.CommandTimeout = 240;
                        try
                        {
                            // The header is written before the query runs, so a query that fails
                            // leaves a file holding just the header line.
                            if (writeHeaderRow)
                            {
                                textWriter.WriteLine(columnNamesStringBuilder.ToString());
                            }

                            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                // Zero-based, so the first row's progress message reads "Exporting
                                // Record Number 0...".
                                int recordCount = 0;
                                while (sqlDataReader.Read())
                                {
                                    // Cancellation is checked once per row. Lines already written
                                    // stay in the file and are flushed when the writer is
                                    // disposed.
                                    if (importExportForm.importExportBackgroundWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        break;
                                    }

                                    StringBuilder line = new StringBuilder();
                                    bool firstField = true;
                                    foreach (string columnName in columnList)
                                    {
                                        if (!firstField)
                                        {
                                            line.Append(delimiter);
                                        }
                                        firstField = false;

                                        // Called once per column of every row, always with percent
                                        // 0. Only the message text changes, and only from one row
                                        // to the next.
                                        importExportForm.importExportBackgroundWorker.ReportProgress(0, "Exporting Record Number " + recordCount + "...");

                                        // Read by the plain column name from columnList, the same
                                        // name used in the SELECT list.
                                        string fieldValue = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, columnName);
                                        string fieldType = this.parent.Parent.DBUpdates.RetrieveFieldType(columnName, tableNamesList);
                                        // Text columns (nvarchar, matched case-insensitively) are
                                        // wrapped in double quotes, except [Ticker]. Ticker and
                                        // all other types go through
                                        // RemoveNumericStringFormatting. For example, a company
                                        // name Alpha is written as "Alpha" with its quotes, while
                                        // a price field is written unquoted.
                                        if (string.Compare(fieldType, "nvarchar", StringComparison.OrdinalIgnoreCase) == 0 && columnName != DBLayer.RemoveBrackets("[Ticker]"))
                                        {
                                            line.Append("\"" + fieldValue + "\"");
                                        }
                                        else
                                        {
                                            line.Append(DBLayer.RemoveNumericStringFormatting(fieldValue));
                                        }
                                    }
                                    textWriter.WriteLine(line);
                                    recordCount++;
                                }
                            }
                        }
                        catch (Exception e1)
                        {
                            // Writes happen inside this try, so a folder the user may not write to
                            // shows a message box instead of sending an error report. Other
                            // failures are reported together with the SQL text.
                            if (e1 is UnauthorizedAccessException)
                            {
                                MessageBox.Show("Unable to write file [" + fileName + "].  Access to folder is denied.  Please specify a different folder for the file such as the Desktop or the My Documents folder.", "Error");
                            }
                            else
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Catches failures that occur before the query runs, chiefly when StreamWriter
                // cannot create the file. Access denied is again shown to the user and everything
                // else is reported.
                if (e1 is UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to write file [" + fileName + "].  Access to folder is denied.  Suggested locations would be the Desktop or your Documents Folders.", "Error");
                }
                else
                {
                    MainForm.SendErrorReport(e1);
                }
            }
        }

        #endregion 'Insert' Methods
        #endregion
    }
}
