/*
 * Reads and stores stock buybacks in [Stock Buybacks], where every lookup identifies a row by
 * ticker and date. One method renders a ticker's buybacks as an HTML table section. UpsertRecord
 * inserts a single buyback when its ticker and date are new. The bulk method writes many rows to a
 * temp file for DBLayer.ExecuteBulkInsertFile and returns the rows still missing after a
 * primary-key violation. Failures are reported through MainForm.SendErrorReport rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Threading;
using System.IO;

namespace RalroVo
{
    // ~/Stock Buybacks
    internal class StockBuybackDAO
    {
        /// <summary>
        /// DBLayer set once by the constructor. The bulk method reaches its helpers through
        /// parent.Parent.DBLayer.
        /// </summary>
        private DBLayer parent;
        internal StockBuybackDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the ticker's buybacks newest first, or an empty string when it has none. An
        /// outer failure is reported with the ticker named in the message.
        /// </summary>
        internal string RetrieveStockBuybackTickerDetailsReportSection(string ticker)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT ");
                sqlText.AppendLine("[Date],");
                sqlText.AppendLine("[Value],");
                sqlText.AppendLine("[Shares],");
                sqlText.AppendLine("[Notes]");
                sqlText.AppendLine(" FROM [Stock Buybacks] WITH (NOLOCK) ");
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
                                // data row, so no empty table appears.
                                if (count == 0)
                                {
                                    sb.AppendLine("<h3>Stock Buybacks:</h3>");
                                    sb.AppendLine("<table border=\"1\">");
                                    sb.AppendLine("<tr>");
                                    // The header lists Shares before Value, which matches the cell
                                    // order below rather than the SELECT column order.
                                    sb.AppendLine("<th>Date</th>");
                                    sb.AppendLine("<th>Shares</th>");
                                    sb.AppendLine("<th>Value</th>");
                                    sb.AppendLine("<th>Notes</th>");
                                    sb.AppendLine("</tr>");
                                }
                                DateTime date = DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]");
                                decimal shares = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Shares]");
                                decimal value = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Value]");
                                string notes = DBLayer.GetReaderValueStringByColumnName(reader, "[Notes]");

                                sb.AppendLine("<tr>");
                                sb.AppendLine("<td>" + date.ToShortDateString() + "</td>");
                                // Shares and Value are right-aligned and formatted by the DBLayer
                                // thousands and currency helpers; the Notes cell is also
                                // right-aligned.
                                sb.AppendLine("<td align=\"right\">" + DBLayer.FormatThousandsString(shares) + "</td>");
                                sb.AppendLine("<td align=\"right\">" + DBLayer.FormatCurrencyString(value) + "</td>");
                                sb.AppendLine("<td align=\"right\">" + notes + "</td>");
                                sb.AppendLine("</tr>");

                                count++;
                            }

                            // The closing tag is written only when a table was opened.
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
                MainForm.SendErrorReport("Ticker [" + ticker + "].", exception);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Inserts only when no row has the same ticker and date. An existing buyback on that date
        /// is left as it is, even if its shares, value or notes differ, so only the first buyback
        /// for a ticker on a given day is kept.
        /// </summary>
        internal void UpsertRecord(StockBuybackRow stockBuybackRow)
        {
            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("[Ticker]"));
                sqlText.AppendLine(" FROM [Stock Buybacks] WITH (NOLOCK) ");
                sqlText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(stockBuybackRow.Ticker));
                sqlText.AppendLine(" AND [Date] = " + DBLayer.AddDateTimeValue(stockBuybackRow.Date, false));

                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    try
                    {
                        // A non-zero COUNT over [Ticker] means the ticker/date pair already
                        // exists.
                        int count = Convert.ToInt32(command.ExecuteScalar());
                        if (count == 0)
                        {
                            List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Ticker]", stockBuybackRow.Ticker));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Date]", stockBuybackRow.Date));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Shares]", stockBuybackRow.Shares));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Value]", stockBuybackRow.Value));
                            fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Notes]", stockBuybackRow.Notes));
                            parent.BuildAndExecuteInsertStatement("[Stock Buybacks]", fieldNameAndValueRows);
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
        /// Follows the same flow as the ratings bulk method: one temp file, one load, and a result
        /// list that is empty on success or after any load error other than a primary-key
        /// violation.
        /// </summary>
        internal List<StockBuybackRow> WriteAndExecuteBulkInsertFile(List<StockBuybackRow> stockBuybackRows)
        {
            List<StockBuybackRow> resultStockBuybackRowList = new List<StockBuybackRow>();
            try
            {
                int retryCount = 0;
                while (true)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (StockBuybackRow stockBuybackRow in stockBuybackRows)
                        {
                            // Records are separated by '|' and fields by ',', so no field may
                            // contain either character: the data collection drops the commas of
                            // Notes, and its '|' is dropped here. Each record is
                            // Ticker,Date,Shares,Value,Notes with no trailing comma, unlike the
                            // ratings file, and the file has no final newline.
                            if (sb.ToString().Length > 0)
                            {
                                sb.Append("|");
                            }
                            sb.Append(stockBuybackRow.Ticker + ",");
                            sb.Append(DateFormatInfo.GetDBStringForBulkInsertFromDateTime(stockBuybackRow.Date) + ",");
                            // Shares and Value use the default decimal-to-string conversion. For
                            // example, ticker X, shares 1000, value 2500000 and notes "a|b" become
                            // "X,<date>,1000,2500000,ab".
                            sb.Append(stockBuybackRow.Shares + ",");
                            sb.Append(stockBuybackRow.Value + ",");
                            // Replace is called on Notes, so a null Notes throws. The outer catch
                            // treats that as a retryable failure and reports it only after ten
                            // two-second waits, about twenty seconds.
                            sb.Append(stockBuybackRow.Notes.Replace("|", string.Empty));
                        }

                        string tempPath = System.IO.Path.GetTempPath();
                        // Each attempt gets a new GUID name, so retried or parallel calls never
                        // share a temp path.
                        tempPath += Guid.NewGuid();
                        using (StreamWriter outFile = new StreamWriter(tempPath, false))
                        {
                            outFile.Write(sb.ToString());
                        }
                        try
                        {
                            parent.Parent.DBLayer.ExecuteBulkInsertFile("[Stock Buybacks]", tempPath);
                        }
                        catch (Exception exception)
                        {
                            // Only a primary-key violation leads to the per-row check. Any other
                            // load error is reported here, and the result stays empty.
                            if (exception.Message.ToUpper().Contains("VIOLATION OF PRIMARY KEY"))
                            {
                                foreach (StockBuybackRow stockBuybackRow in stockBuybackRows)
                                {
                                    // Each row is checked again through DBLayer.RetrieveCount with
                                    // its ticker and date, and rows whose count is 0 go into the
                                    // result.
                                    if (parent.Parent.DBLayer.RetrieveCount("[Stock Buybacks]", stockBuybackRow.Ticker, "[Date]", stockBuybackRow.Date) == 0)
                                    {
                                        resultStockBuybackRowList.Add(stockBuybackRow);
                                    }
                                }
                            }
                            else
                            {
                                MainForm.SendErrorReport(exception);
                            }
                        }

                        // Deletion is retried after one-second waits. After 501 failures the loop
                        // gives up and the temp file is left behind.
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

                        // Leaves the outer loop after one pass; only exceptions that escape the
                        // inner handlers reach the retry below.
                        break;
                    }
                    catch (Exception exception)
                    {
                        // Allows eleven attempts with ten two-second waits. After that the error
                        // is reported and the current list is returned.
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

            return resultStockBuybackRowList;
        }
    }
}
