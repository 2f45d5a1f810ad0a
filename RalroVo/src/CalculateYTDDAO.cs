/*
 * Reads each ticker's rows from the quarterly and annual financial tables and copies the newest
 * figures into a single row per ticker in [Financial Data Differences]. The two DifferenceFields
 * methods walk the rows newest first. They hand each of the first five quarters or first four
 * years, numbered from 1, to UpsertQuarterTotals or UpsertAnnualTotals, which turn that number
 * into column names. CalculateFiscalYTDTotals sums quarterly sales and net income dated after a
 * cut-off date, which GetDateOfLatestAnnualReport can supply, and stores the sums through
 * UpsertFiscalYTDTotals. Every upsert first checks whether the ticker already has a row and then
 * inserts or updates it, all through the DBLayer given to the constructor.
 */
using System;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    internal class CalculateYTDDAO
    {
        /// <summary>
        /// Source of connections, row counts and insert/update builders for every method here; set
        /// once by the constructor.
        /// </summary>
        private DBLayer parent = null;

        internal CalculateYTDDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Stores the newest five quarterly rows of the ticker into the Quarter 1..5 columns,
        /// retrying the read when it fails.
        /// </summary>
        internal void CalculateQuarterlyDataDifferenceFields(string ticker)
        {
            try
            {
                int attempts = 0;
                do
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendLine(" SELECT ");
                    sbSQL.AppendLine("[Sales],");
                    sbSQL.AppendLine("[Net Income],");
                    sbSQL.AppendLine("[Total Debt],");
                    sbSQL.AppendLine("[Cash]");
                    sbSQL.AppendLine(" FROM [Quarterly Financial Data] WITH (NOLOCK) ");
                    sbSQL.AppendLine(" WHERE [Ticker] = @Ticker");
                    // Newest first, so the counter below gives the latest quarter the number 1.
                    sbSQL.AppendLine(" ORDER BY [Date] DESC ");
                    using (SqlCommand cmdSQL = new SqlCommand(sbSQL.ToString(), parent.GetOpenSQLConnection()))
                    {
                        cmdSQL.CommandTimeout = 240;
                        // A null ticker is passed as DBNull so that the @Ticker parameter is still
                        // supplied.
                        cmdSQL.Parameters.AddWithValue("@Ticker", (object)ticker ?? DBNull.Value);

                        try
                        {
                            using (SqlDataReader dataInput = cmdSQL.ExecuteReader())
                            {
                                // Position in the date-descending result, starting at 1 for the
                                // newest row.
                                int count = 1;
                                while (dataInput.Read())
                                {
                                    decimal sales = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Sales]");
                                    decimal netIncome = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Net Income]");
                                    decimal totalDebt = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Total Debt]");
                                    decimal cash = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Cash]");

                                    // Only rows 1 to 5 are stored, matching the five Quarter N
                                    // column sets. With eight rows, rows 6 to 8 are read but
                                    // ignored. With three rows, the Quarter 4 and 5 columns are
                                    // not part of any write.
                                    if (count <= 5)
                                        UpsertQuarterTotals(ticker, count, sales, netIncome, totalDebt, cash);

                                    count++;
                                }
                            }
                            // Reached only when the whole read finished without an exception,
                            // which ends the retry loop.
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Over the first three failures, attempts goes 0, 1, 2, 3, and each
                            // failure reruns the whole query. The fourth failure is reported with
                            // the SQL text and ends the loop. Exceptions raised inside
                            // UpsertQuarterTotals are caught there and never reach this handler,
                            // so they cause no retry.
                            if (attempts < 3)
                                attempts += 1;
                            else
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sbSQL.ToString(), ex), ex);
                                break;
                            }
                        }
                    }
                }
                while (true);
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as getting the connection or
                // building the command, and reports them once with no retry.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Same read-and-retry pattern as the quarterly method, but over the annual table, keeping
        /// the newest four rows as years 1 to 4.
        /// </summary>
        internal void CalculateAnnualDataDifferenceFields(string ticker)
        {
            try
            {
                int attempts = 0;
                do
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendLine(" SELECT ");
                    sbSQL.AppendLine("[Sales],");
                    sbSQL.AppendLine("[Net Income],");
                    sbSQL.AppendLine("[Total Debt],");
                    sbSQL.AppendLine("[Cash]");
                    sbSQL.AppendLine(" FROM [Annual Financial Data] WITH (NOLOCK) ");
                    sbSQL.AppendLine(" WHERE [Ticker] = @Ticker");
                    sbSQL.AppendLine(" ORDER BY [Date] DESC ");
                    using (SqlCommand cmdSQL = new SqlCommand(sbSQL.ToString(), parent.GetOpenSQLConnection()))
                    {
                        cmdSQL.CommandTimeout = 240;
                        cmdSQL.Parameters.AddWithValue("@Ticker", (object)ticker ?? DBNull.Value);

                        try
                        {
                            using (SqlDataReader dataInput = cmdSQL.ExecuteReader())
                            {
                                int count = 1;
                                while (dataInput.Read())
                                {
                                    decimal sales = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Sales]");
                                    decimal netIncome = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Net Income]");
                                    decimal totalDebt = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Total Debt]");
                                    decimal cash = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Cash]");

                                    // Stops at four because UpsertAnnualTotals names only Year
                                    // 1..4 columns.
                                    if (count <= 4)
                                        UpsertAnnualTotals(ticker, count, sales, netIncome, totalDebt, cash);

                                    count++;
                                }
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Up to four runs in all: the first three failures loop again, and the
                            // fourth is reported and ends the loop.
                            if (attempts < 3)
                                attempts += 1;
                            else
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sbSQL.ToString(), ex), ex);
                                break;
                            }
                        }
                    }
                }
                while (true);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Counts and sums the quarterly rows dated strictly after lastAnnualDate. Example: if
        /// three quarterly rows fall after the cut-off, with sales of 10, 20 and 30, the stored YTD
        /// sales are 60 and the quarter count is 3.
        /// </summary>
        internal void CalculateFiscalYTDTotals(string ticker, DateTime lastAnnualDate)
        {
            try
            {
                int attempts = 0;
                do
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendLine(" SELECT ");
                    // COUNT is aliased as [Date], so the reader below takes the number of quarters
                    // from a column of that name.
                    sbSQL.AppendLine(" COUNT " + DBLayer.AddParenthesis("[Date]") + " AS [Date],");
                    sbSQL.AppendLine(" SUM " + DBLayer.AddParenthesis("[Sales]") + " AS [Sales],");
                    sbSQL.AppendLine(" SUM " + DBLayer.AddParenthesis("[Net Income]") + " AS [Net Income]");
                    sbSQL.AppendLine(" FROM [Quarterly Financial Data] WITH (NOLOCK) ");
                    sbSQL.AppendLine(" WHERE [Ticker] = @Ticker");
                    // The cut-off is put into the SQL text through AddDateTimeValue rather than as
                    // a parameter. The strict '>' leaves out a quarter dated exactly on the
                    // cut-off.
                    sbSQL.AppendLine(" AND [Date] > " + DBLayer.AddDateTimeValue(lastAnnualDate, false));
                    using (SqlCommand cmdSQL = new SqlCommand(sbSQL.ToString(), parent.GetOpenSQLConnection()))
                    {
                        cmdSQL.CommandTimeout = 240;
                        cmdSQL.Parameters.AddWithValue("@Ticker", (object)ticker ?? DBNull.Value);

                        try
                        {
                            using (SqlDataReader dataInput = cmdSQL.ExecuteReader())
                            {
                                // An aggregate query without GROUP BY returns one row, so the loop
                                // below assigns these values once.
                                decimal dtSales = 0;
                                decimal dtNetIncome = 0;
                                int quarter = 0;
                                while (dataInput.Read())
                                {
                                    quarter = DBLayer.GetReaderValueIntByColumnName(dataInput, "[Date]");
                                    dtSales = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Sales]");
                                    dtNetIncome = DBLayer.GetReaderValueDecimalByColumnName(dataInput, "[Net Income]");
                                }

                                // Runs after the loop, inside the inner try, so a successful query
                                // writes exactly once; the quarter count is stored as text.
                                UpsertFiscalYTDTotals(ticker, dtSales, dtNetIncome, quarter.ToString());
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            if (attempts < 3)
                                attempts += 1;
                            else
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sbSQL.ToString(), ex), ex);
                                break;
                            }
                        }
                    }
                }
                while (true);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Writes the three fiscal year-to-date columns for the ticker. It inserts a new row when
        /// the ticker has none and otherwise updates the existing row matched on [Ticker].
        /// </summary>
        internal void UpsertFiscalYTDTotals(string ticker, decimal toDateSales, decimal toDateNetIncome, string numberOfQuarters)
        {
            try
            {
                System.Collections.Generic.List<FieldNameAndValueRow> fieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Fiscal YTD Sales]", toDateSales));
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Fiscal YTD Net Income]", toDateNetIncome));
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Fiscal YTD Number Of Quarters]", numberOfQuarters));
                // The existence check and the write are separate calls, so the choice between
                // insert and update rests on the count returned at this moment.
                if (parent.RetrieveCount("[Financial Data Differences]", "[Ticker]", ticker) == 0)
                    parent.BuildAndExecuteInsertStatement("[Financial Data Differences]", fieldNamesAndValues);
                else
                {
                    // This list becomes the update's match condition; [Ticker] is also in the
                    // value list, so it is written back with the same value.
                    System.Collections.Generic.List<FieldNameAndValueRow> lookupFieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    lookupFieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    parent.BuildAndExecuteUpdateStatement("[Financial Data Differences]", fieldNamesAndValues, lookupFieldNamesAndValues);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Returns the newest annual report date for the ticker. It returns DateTime.MinValue when
        /// there are no rows or the query fails, and unlike the other readers it does not retry.
        /// </summary>
        internal DateTime GetDateOfLatestAnnualReport(string ticker)
        {
            DateTime dateOfReport = DateTime.MinValue;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT ");
                sbSQL.AppendLine("[Date]");
                sbSQL.AppendLine(" FROM [Annual Financial Data] WITH (NOLOCK) ");
                sbSQL.AppendLine(" WHERE [Ticker] = @Ticker");
                sbSQL.AppendLine(" ORDER BY [Date] DESC ");
                using (SqlCommand cmdSQL = new SqlCommand(sbSQL.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmdSQL.CommandTimeout = 240;
                    cmdSQL.Parameters.AddWithValue("@Ticker", (object)ticker ?? DBNull.Value);

                    try
                    {
                        using (SqlDataReader dataInput = cmdSQL.ExecuteReader())
                        {
                            // Rows are ordered newest first, so the first row is the answer and
                            // the break stops reading after it.
                            while (dataInput.Read())
                            {
                                dateOfReport = DBLayer.GetReaderValueDateTimeByColumnName(dataInput, "[Date]");
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sbSQL.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            return dateOfReport;
        }

        /// <summary>
        /// Maps quarter numbers 1 to 5 onto the four Quarter N columns and upserts them together
        /// with the ticker. Number 1 is the newest quarter, as counted by
        /// CalculateQuarterlyDataDifferenceFields.
        /// </summary>
        internal void UpsertQuarterTotals(string ticker, int quarter, decimal sales, decimal netIncome, decimal totalDebt, decimal cash)
        {
            try
            {
                string salesFieldName = string.Empty;
                string netIncomeFieldName = string.Empty;
                string totalDebtFieldName = string.Empty;
                string cashFieldName = string.Empty;
                switch (quarter)
                {
                    case 1:
                        salesFieldName = "[Quarter 1 Sales]";
                        netIncomeFieldName = "[Quarter 1 Net Income]";
                        totalDebtFieldName = "[Quarter 1 Total Debt]";
                        cashFieldName = "[Quarter 1 Cash]";

                        break;
                    case 2:
                        salesFieldName = "[Quarter 2 Sales]";
                        netIncomeFieldName = "[Quarter 2 Net Income]";
                        totalDebtFieldName = "[Quarter 2 Total Debt]";
                        cashFieldName = "[Quarter 2 Cash]";

                        break;
                    case 3:
                        salesFieldName = "[Quarter 3 Sales]";
                        netIncomeFieldName = "[Quarter 3 Net Income]";
                        totalDebtFieldName = "[Quarter 3 Total Debt]";
                        cashFieldName = "[Quarter 3 Cash]";

                        break;
                    case 4:
                        salesFieldName = "[Quarter 4 Sales]";
                        netIncomeFieldName = "[Quarter 4 Net Income]";
                        totalDebtFieldName = "[Quarter 4 Total Debt]";
                        cashFieldName = "[Quarter 4 Cash]";

                        break;
                    case 5:
                        salesFieldName = "[Quarter 5 Sales]";
                        netIncomeFieldName = "[Quarter 5 Net Income]";
                        totalDebtFieldName = "[Quarter 5 Total Debt]";
                        cashFieldName = "[Quarter 5 Cash]";

                        break;
                    default:
                        break;
                }

                // Each call carries only one quarter's four columns plus the ticker, so columns of
                // other quarters are not part of this write.
                System.Collections.Generic.List<FieldNameAndValueRow> fieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(salesFieldName, sales));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(netIncomeFieldName, netIncome));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(totalDebtFieldName, totalDebt));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(cashFieldName, cash));
                // Same insert-or-update rule as UpsertFiscalYTDTotals. For a ticker with no row
                // yet, the call for quarter 1 inserts it, and the calls for quarters 2 to 5 then
                // update that row.
                if (parent.RetrieveCount("[Financial Data Differences]", "[Ticker]", ticker) == 0)
                    parent.BuildAndExecuteInsertStatement("[Financial Data Differences]", fieldNamesAndValues);
                else
                {
                    System.Collections.Generic.List<FieldNameAndValueRow> lookupFieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    lookupFieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    parent.BuildAndExecuteUpdateStatement("[Financial Data Differences]", fieldNamesAndValues, lookupFieldNamesAndValues);
                }
            }
            catch (Exception ex)
            {
                // Reported and not rethrown, so the calling read loop carries on with the next
                // row.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Annual counterpart of UpsertQuarterTotals: year numbers 1 to 4 select the Year N
        /// columns, and year 1 is the newest annual row.
        /// </summary>
        internal void UpsertAnnualTotals(string ticker, int year, decimal sales, decimal netIncome, decimal totalDebt, decimal cash)
        {
            try
            {
                string salesFieldName = string.Empty;
                string netIncomeFieldName = string.Empty;
                string totalDebtFieldName = string.Empty;
                string cashFieldName = string.Empty;
                switch (year)
                {
                    case 1:
                        salesFieldName = "[Year 1 Sales]";
                        netIncomeFieldName = "[Year 1 Net Income]";
                        totalDebtFieldName = "[Year 1 Total Debt]";
                        cashFieldName = "[Year 1 Cash]";

                        break;
                    case 2:
                        salesFieldName = "[Year 2 Sales]";
                        netIncomeFieldName = "[Year 2 Net Income]";
                        totalDebtFieldName = "[Year 2 Total Debt]";
                        cashFieldName = "[Year 2 Cash]";

                        break;
                    case 3:
                        salesFieldName = "[Year 3 Sales]";
                        netIncomeFieldName = "[Year 3 Net Income]";
                        totalDebtFieldName = "[Year 3 Total Debt]";
                        cashFieldName = "[Year 3 Cash]";

                        break;
                    case 4:
                        salesFieldName = "[Year 4 Sales]";
                        netIncomeFieldName = "[Year 4 Net Income]";
                        totalDebtFieldName = "[Year 4 Total Debt]";
                        cashFieldName = "[Year 4 Cash]";

                        break;
                    default:
                        break;
                }

                System.Collections.Generic.List<FieldNameAndValueRow> fieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                fieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(salesFieldName, sales));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(netIncomeFieldName, netIncome));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(totalDebtFieldName, totalDebt));
                fieldNamesAndValues.Add(new FieldNameAndValueRow(cashFieldName, cash));
                // This row keyed by ticker is shared with the quarterly and YTD upserts, so
                // whichever of them runs first inserts it.
                if (parent.RetrieveCount("[Financial Data Differences]", "[Ticker]", ticker) == 0)
                    parent.BuildAndExecuteInsertStatement("[Financial Data Differences]", fieldNamesAndValues);
                else
                {
                    System.Collections.Generic.List<FieldNameAndValueRow> lookupFieldNamesAndValues = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    lookupFieldNamesAndValues.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                    parent.BuildAndExecuteUpdateStatement("[Financial Data Differences]", fieldNamesAndValues, lookupFieldNamesAndValues);
                }
            }
            catch (Exception ex)
            {
                // Errors end here without being rethrown, so a failed upsert does not trigger the
                // caller's retry.
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
