/*
 * Reads and stores analyst ratings in [Ratings], and every lookup and update matches a rating on
 * ticker, date and analyst. Ratings come back either as a full list or as an HTML table section
 * for one ticker. They go in one at a time through UpsertRecord, or in bulk through a temp file
 * loaded by DBLayer.ExecuteBulkInsertFile. When a bulk load hits a primary-key violation, the
 * private count method checks each row, so the caller gets back the rows still missing. Apart from
 * the closing-price update, each method reports its own failures through MainForm.SendErrorReport
 * and returns whatever it built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Threading;
using System.IO;

namespace RalroVo
{
    // ~/Ratings
    internal class RatingsDAO
    {
        /// <summary>
        /// DBLayer set by the constructor. Some methods use it directly, and others reach
        /// connections through parent.Parent.DBLayer.
        /// </summary>
        private DBLayer parent;
        internal RatingsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Loads every rating with no filter and no order. Rows read before an error remain in the
        /// returned list.
        /// </summary>
        internal List<RatingRow> GetRatingList()
        {
            List<RatingRow> ratingRows = new List<RatingRow>();

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT ");
                sqlText.AppendLine("[Ticker],");
                sqlText.AppendLine("[Date],");
                sqlText.AppendLine("[Analyst],");
                sqlText.AppendLine("[Type],");
                sqlText.AppendLine("[Range]");
                sqlText.AppendLine(" FROM [Ratings] WITH (NOLOCK) ");
                
                // This connection comes from parent.Parent.DBLayer rather than from parent itself.
                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.Parent.DBLayer.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string ticker = DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]");
                                DateTime date = DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]");
                                string analyst = DBLayer.GetReaderValueStringByColumnName(reader, "[Analyst]");
                                string type = DBLayer.GetReaderValueStringByColumnName(reader, "[Type]");
                                string range = DBLayer.GetReaderValueStringByColumnName(reader, "[Range]");
                                
                                ratingRows.Add(new RatingRow(
                                    ticker,
                                    date,
                                    analyst,
                                    type,
                                    range
                                ));
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return ratingRows;
        }

        /// <summary>
        /// Builds an HTML fragment for one ticker, newest rating first because of ORDER BY [Date]
        /// DESC. With no matching rows the result is an empty string, with no heading and no table.
        /// </summary>
        internal string GetRatingsTickerDetailsReportSection(string ticker)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT ");
                sqlText.AppendLine("[Date],");
                sqlText.AppendLine("[Analyst],");
                sqlText.AppendLine("[Type],");
                sqlText.AppendLine("[Range]");
                sqlText.AppendLine(" FROM [Ratings] WITH (NOLOCK) ");
                sqlText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
                sqlText.AppendLine(" ORDER BY [Date] DESC ");

                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            int count = 0;
                            while (reader.Read())
                            {
                                // The heading and header row are written only before the first
                                // data row, so a ticker with no ratings produces no empty table.
                                if (count == 0)
                                {
                                    sb.AppendLine("<h3>Ratings:</h3>");
                                    sb.AppendLine("<table border=\"1\">");
                                    sb.AppendLine("<tr>");
                                    sb.AppendLine("<th>Date</th>");
                                    sb.AppendLine("<th>Analyst</th>");
                                    sb.AppendLine("<th>Type</th>");
                                    sb.AppendLine("<th>Range</th>");
                                    sb.AppendLine("</tr>");
                                }
                                
                                DateTime date = DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]");
                                string analyst = DBLayer.GetReaderValueStringByColumnName(reader, "[Analyst]");
                                string type = DBLayer.GetReaderValueStringByColumnName(reader, "[Type]");
                                string range = DBLayer.GetReaderValueStringByColumnName(reader, "[Range]");
                                
                                sb.AppendLine("<tr>");
                                // ToShortDateString follows the current culture, so the report's
                                // date format depends on the machine's settings.
                                sb.AppendLine("<td>" + date.ToShortDateString() + "</td>");
                                sb.AppendLine("<td>" + analyst + "</td>");
                                sb.AppendLine("<td>" + type + "</td>");
                                sb.AppendLine("<td>" + range + "</td>");
                                sb.AppendLine("</tr>");

                                count++;
                            }

                            // The closing tag is written only when the opening one was, which
                            // keeps the fragment balanced.
                            if (count > 0)
                            {
                                sb.AppendLine("</table>");
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return sb.ToString();
        }
        
        /// <summary>
        /// Counts the ratings that match ticker, date and analyst. A failed query is retried at
        /// once, without waiting, up to five times, for six attempts in all. After the sixth
        /// failure the error is reported and 0 is returned, the same value as "no match".
        /// </summary>
        private int RetrieveExistingRatingRecordCount(string ticker, DateTime date, string analyst)
        {
            int count = 0;

            try
            {
                int retryCount = 0;
                while (true)
                {
                    // The SQL and command are rebuilt on every pass, so each retry asks
                    // GetOpenSQLConnection again.
                    StringBuilder sqlText = new StringBuilder();
                    sqlText.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("*"));
                    sqlText.AppendLine(" FROM [Ratings] WITH (NOLOCK) ");
                    sqlText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
                    sqlText.AppendLine(" AND [Date] = " + DBLayer.AddDateTimeValue(date, false));
                    sqlText.AppendLine(" AND [Analyst] = " + DBLayer.AddStringValue(analyst));

                    using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.Parent.DBLayer.GetOpenSQLConnection()))
                    {
                        command.CommandTimeout = 240;
                        try
                        {
                            count = Convert.ToInt32(command.ExecuteScalar());

                            break;
                        }
                        catch (Exception exception)
                        {
                            // Trace: the first five failures raise retryCount from 0 to 5. The
                            // sixth failure finds it at 5, reports the error and leaves the loop.
                            if (retryCount < 5)
                            {
                                retryCount++;
                            }
                            else
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return count;
        }

        /// <summary>
        /// Inserts the rating only when no row already has the same ticker, date and analyst. An
        /// existing match is left unchanged, so its Type and Range are not updated by this method.
        /// </summary>
        internal void UpsertRecord(RatingRow ratingRow)
        {
            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("[Ticker]"));
                sqlText.AppendLine(" FROM [Ratings] WITH (NOLOCK) ");
                sqlText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ratingRow.Ticker));
                sqlText.AppendLine(" AND [Date] = " + DBLayer.AddDateTimeValue(ratingRow.Date, false));
                sqlText.AppendLine(" AND [Analyst] = " + DBLayer.AddStringValue(ratingRow.Analyst));

                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    try
                    {
                        int count = Convert.ToInt32(command.ExecuteScalar());
                        if (count == 0)
                        {
                            List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Ticker]", ratingRow.Ticker));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Date]", ratingRow.Date));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Analyst]", ratingRow.Analyst));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Type]", ratingRow.Type));
                            // An empty Range is left out of the INSERT, so that column is not
                            // written. A null Range throws here, and the inner catch reports it.
                            if (ratingRow.Range.Length > 0)
                            {
                                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Range]", ratingRow.Range));
                            }
                            parent.BuildAndExecuteInsertStatement("[Ratings]", fieldNameAndValueRows);
                        }
                    }
                    catch (Exception exception)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Unlike the rest of the class, this method has no try/catch, so a failure from the update
        /// reaches the caller. It matches the row on ticker, date and analyst and sets only the
        /// closing-price column.
        /// </summary>
        internal void UpdateClosingPriceWhenRatingWasIssued(RatingRow ratingRow, decimal closingPrice)
        {
            List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Closing Price When Opinion Issued]", closingPrice));

            List<FieldNameAndValueRow> whereFieldNameAndValueRows = new List<FieldNameAndValueRow>();
            whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Ticker]", ratingRow.Ticker));
            whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Date]", ratingRow.Date));
            whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Analyst]", ratingRow.Analyst));

            parent.BuildAndExecuteUpdateStatement("[Ratings]", fieldNameAndValueRows, whereFieldNameAndValueRows);
        }
        
        /// <summary>
        /// Writes all rows to one temp file and loads it in one step. The returned list is empty
        /// when the load succeeds, or when it fails for any reason other than a primary-key
        /// violation. After such a violation, the list holds the rows that the count query then
        /// finds absent.
        /// </summary>
        internal List<RatingRow> WriteAndExecuteBulkInsertFile(List<RatingRow> ratingRows)
        {
            List<RatingRow> resultRatingList = new List<RatingRow>();
            try
            {
                int retryCount = 0;
                while (true)
                {
                    try
                    {
                        // Each record is Ticker,Date,Analyst,Type,Range followed by three empty
                        // fields, and records are joined by '|'. For example, ticker X, analyst Y,
                        // type Up and an empty range give "X,<date>,Y,Up,,,," and the next record
                        // follows after a '|'.
                        StringBuilder sb = new StringBuilder();
                        foreach (RatingRow ratingRow in ratingRows)
                        {
                            // The length test keeps a '|' off the front of the first record. Every
                            // later record gets one before it.
                            if (sb.ToString().Length > 0)
                            {
                                sb.Append("|");
                            }
                            sb.Append(ratingRow.Ticker + ",");
                            sb.Append(DateFormatInfo.GetDBStringForBulkInsertFromDateTime(ratingRow.Date) + ",");
                            sb.Append(ratingRow.Analyst + ",");
                            sb.Append(ratingRow.Type + ",");
                            sb.Append(ratingRow.Range + ",");
                            sb.Append(",");
                            sb.Append(",");
                        }
                        // One newline ends the whole content; records are not written one per
                        // line.
                        sb.AppendLine();
                        
                        string tempPath = System.IO.Path.GetTempPath();
                        // Each attempt gets a new GUID name, so retried or parallel calls never
                        // write to the same temp path.
                        tempPath += Guid.NewGuid();
                        using (StreamWriter outFile = new StreamWriter(tempPath, false))
                        {
                            outFile.Write(sb.ToString());
                        }
                        try
                        {
                            parent.Parent.DBLayer.ExecuteBulkInsertFile("[Ratings]", tempPath);
                        }
                        catch (Exception exception)
                        {
                            // Only a primary-key violation, recognised by its message text, leads
                            // to the per-row check. Any other load error is reported, and the
                            // result stays empty.
                            if (exception.Message.ToUpper().Contains("VIOLATION OF PRIMARY KEY"))
                            {
                                // Each row is counted again by ticker, date and analyst. A row
                                // whose count is 0 is added to the result, and this includes a
                                // count query that failed after its retries.
                                foreach (RatingRow ratingRow in ratingRows)
                                {
                                    if (RetrieveExistingRatingRecordCount(ratingRow.Ticker, ratingRow.Date, ratingRow.Analyst) == 0)
                                    {
                                        resultRatingList.Add(ratingRow);
                                    }
                                }
                            }
                            else
                            {
                                MainForm.SendErrorReport(exception);
                            }
                        }

                        // Deletion is retried once a second. Trace: retryCount1 reaches 501 on the
                        // 501st failure, which exceeds 500, so the loop gives up and the temp file
                        // stays on disk.
                        int retryCount1 = 0;
                        while (true)
                        {
                            try
                            {
                                if (System.IO.File.Exists(tempPath))
                                {
                                    System.IO.File.Delete(tempPath);
                                }
                                break;
                            }
                            catch
                            {
                                Thread.Sleep(1000);
                                retryCount1++;
                                if (retryCount1 > 500)
                                {
                                    break;
                                }
                            }
                        }

                        // Leaving the outer loop here means a retry happens only after an
                        // exception that escapes the load's own catch, such as a failure while
                        // writing the temp file.
                        break;
                    }
                    catch (Exception exception)
                    {
                        // Allows up to ten two-second waits, so eleven attempts in all, and each
                        // attempt rebuilds the content and writes a new temp file. After that the
                        // error is reported and the list is returned as it stands.
                        if (retryCount < 10)
                        {
                            Thread.Sleep(2000);
                            retryCount++;
                        }
                        else
                        {
                            MainForm.SendErrorReport(exception);
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return resultRatingList;
        }
    }
}
