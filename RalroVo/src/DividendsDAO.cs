/*
 * Reads, exports, inserts, updates and deletes rows of the [Dividends] table through the shared
 * DBLayer. One read renders a ticker's dividends as an HTML fragment for a details report; another
 * loads every row into DividendsRow objects for export. Inserts and updates store tickers
 * upper-cased and pass field name and value pairs to DBLayer builders. Deletion assembles its own
 * IN list. Every method reports exceptions through MainForm.SendErrorReport and returns a default
 * or partial result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    class DividendsDAO
    {
        private DBLayer parent;

        internal DividendsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Builds the fragment row by row while reading, newest date first. For a ticker with no
        /// dividends it returns an empty string, so no heading or empty table appears.
        /// </summary>
        internal String RetrieveDividendsTickerDetailsReportSection(string ticker)
        {
            StringBuilder dataSet = new StringBuilder();
            StringBuilder sb;

            try
            {
                sb = new StringBuilder();
                sb.AppendLine(" SELECT ");
                sb.AppendLine("[Date],");
                sb.AppendLine("[Amount],");
                sb.AppendLine("[Account Name]");
                sb.AppendLine(" FROM [Dividends] WITH (NOLOCK) ");
                sb.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
                sb.AppendLine(" ORDER BY [Date] DESC ");

                using (SqlCommand cmd = new SqlCommand(sb.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            int recordCount = 0;

                            while (reader.Read())
                            {
                                // The heading and header row are written only before the first
                                // data row. Example: two dividends yield the heading, the table
                                // tag, the header row, two data rows and one closing tag.
                                if (recordCount == 0)
                                {
                                    dataSet.AppendLine("<h3>Dividends:</h3>");

                                    dataSet.AppendLine("<table border=\"1\">");

                                    dataSet.AppendLine("<tr>");
                                    dataSet.AppendLine("<th>Date</th>");
                                    dataSet.AppendLine("<th>Amount</th>");
                                    dataSet.AppendLine("<th>Account Name</th>");
                                    dataSet.AppendLine("</tr>");
                                }

                                dataSet.AppendLine("<tr>");
                                dataSet.AppendLine("<td>" + DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]").ToShortDateString() + "</td>");
                                // The amount is right-aligned and formatted as currency by
                                // DBLayer.FormatCurrencyString.
                                dataSet.AppendLine("<td align=\"right\">" + DBLayer.FormatCurrencyString(DBLayer.GetReaderValueDecimalByColumnName(reader, "[Amount]")) + "</td>");
                                dataSet.AppendLine("<td>" + DBLayer.GetReaderValueStringByColumnName(reader, "[Account Name]") + "</td>");
                                dataSet.AppendLine("</tr>");

                                recordCount += 1;
                            }

                            // The closing tag is written only when an opening tag was written,
                            // which keeps the fragment balanced.
                            if (recordCount > 0)
                            {
                                dataSet.AppendLine("</table>");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Whatever was appended before the failure is still returned to the
                        // caller.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception exception)
            {
                // The ticker is added to the report to identify which lookup failed.
                MainForm.SendErrorReport("Ticker [" + ticker + "].", exception);
            }

            return dataSet.ToString();
        }

        /// <summary>
        /// Loads the whole table sorted by ticker, one DividendsRow per record. Rows that share a
        /// ticker have no defined order among themselves.
        /// </summary>
        internal List<DividendsRow> RetrieveDividendsForExport()
        {
            List<DividendsRow> returnList = new List<DividendsRow>();

            StringBuilder sb;

            String ticker;
            DateTime date;
            decimal amount;
            String accountName;

            try
            {
                sb = new StringBuilder();
                sb.AppendLine(" SELECT ");
                sb.AppendLine("[Ticker],");
                sb.AppendLine("[Date],");
                sb.AppendLine("[Amount],");
                sb.AppendLine("[Account Name]");
                sb.AppendLine(" FROM [Dividends] WITH (NOLOCK) ");
                sb.AppendLine(" ORDER BY [Ticker]");

                using (SqlCommand cmd = new SqlCommand(sb.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                ticker = DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]");
                                date = DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]");
                                amount = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Amount]");
                                accountName = DBLayer.GetReaderValueStringByColumnName(reader, "[Account Name]");

                                returnList.Add(new DividendsRow(ticker, date, amount, accountName));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return returnList;
        }

        /// <summary>
        /// Returns the largest [ID] in the table after the insert, taken as the new row's
        /// identifier. Returns 0 when anything fails, including a null Ticker that makes ToUpper
        /// throw.
        /// </summary>
        internal long InsertRecord(DividendsRow dividendsRow)
        {
            long identifier = 0;

            try
            {
                List<FieldNameAndValueRow> pairList = new List<FieldNameAndValueRow>();
                // The ticker is upper-cased here and in UpdateRecord, so tickers written through
                // this class are stored in uppercase whatever the input case.
                pairList.Add(new FieldNameAndValueRow("[Ticker]", dividendsRow.Ticker.ToUpper()));
                pairList.Add(new FieldNameAndValueRow("[Date]", dividendsRow.Date));
                pairList.Add(new FieldNameAndValueRow("[Amount]", dividendsRow.Amount));
                pairList.Add(new FieldNameAndValueRow("[Account Name]", dividendsRow.AccountName));
                
                parent.BuildAndExecuteInsertStatement("[Dividends]", pairList);

                // Runs only after the insert returns; an exception from the insert skips this step
                // and leaves identifier at 0.
                identifier = parent.RetrieveMaxLongValue("[Dividends]", "[ID]");
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return identifier;
        }

        /// <summary>
        /// Overwrites all four data columns of the row whose [ID] equals identifier. An identifier
        /// that matches no row changes nothing.
        /// </summary>
        internal void UpdateRecord(DividendsRow dividendsRow, int identifier)
        {
            try
            {
                List<FieldNameAndValueRow> updateValuesList = new List<FieldNameAndValueRow>();
                updateValuesList.Add(new FieldNameAndValueRow("[Ticker]", dividendsRow.Ticker.ToUpper()));
                updateValuesList.Add(new FieldNameAndValueRow("[Date]", dividendsRow.Date));
                updateValuesList.Add(new FieldNameAndValueRow("[Amount]", dividendsRow.Amount));
                updateValuesList.Add(new FieldNameAndValueRow("[Account Name]", dividendsRow.AccountName));

                // Where clauses.
                List<FieldNameAndValueRow> whereEqualOperatorList = new List<FieldNameAndValueRow>();
                whereEqualOperatorList.Add(new FieldNameAndValueRow("[ID]", identifier));

                parent.BuildAndExecuteUpdateStatement("[Dividends]", updateValuesList, whereEqualOperatorList);

            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Removes all listed IDs in one statement; an empty list sends nothing to the database.
        /// </summary>
        internal void DeleteRecords(List<long> idList)
        {
            try
            {
                if (idList.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" DELETE  FROM [Dividends]");
                    sb.AppendLine(" WHERE [ID] IN ");

                    StringBuilder sbWhereClause = new StringBuilder();
                    foreach (long pair in idList)
                    {
                        // A comma goes before every value except the first, because the builder is
                        // empty only then. Example: IDs 3 and 7 give the two formatted values
                        // joined by one comma, which AddParenthesis then wraps.
                        if (sbWhereClause.ToString().Length != 0)
                        {
                            sbWhereClause.Append(",");
                        }

                        sbWhereClause.Append(DBLayer.AddLongValue(pair));
                    }

                    sb.AppendLine(DBLayer.AddParenthesis(sbWhereClause.ToString()));

                    parent.ExecuteDataModificationStatement(sb);
                }

            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }
    }
}
