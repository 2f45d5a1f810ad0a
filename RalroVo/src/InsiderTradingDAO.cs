/*
 * Stores and reports insider trading records through the owning DBLayer. One method builds an HTML
 * table of a ticker's trades, newest first, for a details report. Another inserts a single record
 * only when an identical one is absent. The third bulk loads many records through a temporary file
 * in the same way as the candlestick loader. Errors are reported through MainForm and not
 * rethrown, so callers receive whatever was produced before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;

namespace RalroVo
{
	internal class InsiderTradingDAO
	{
		private DBLayer parent;
		
		internal InsiderTradingDAO(DBLayer parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns an empty string when the ticker has no trades, because the heading and table
		/// start are written only with the first row, and the closing tag only when at least one
		/// row was read.
		/// </summary>
		internal string RetrieveInsiderTradingTickerDetailsReportSection(string ticker)
		{
			StringBuilder selectClause = new StringBuilder();
			
			try
			{
				StringBuilder fromClause = new StringBuilder();
				fromClause.AppendLine(" SELECT ");
				fromClause.AppendLine("[Date],");
				fromClause.AppendLine("[Transaction],");
				fromClause.AppendLine("[Owner],");
				fromClause.AppendLine("[Relationship],");
				fromClause.AppendLine("[Value],");
				fromClause.AppendLine("[Shares]");
				fromClause.AppendLine(" FROM [Insider Trading] WITH (NOLOCK) ");
				fromClause.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ticker));
				fromClause.AppendLine(" ORDER BY [Date] DESC ");

				using (SqlCommand cmd = new SqlCommand(fromClause.ToString(), parent.GetOpenSQLConnection()))
				{
					cmd.CommandTimeout = 240;

					try
					{
						using (SqlDataReader rdr = cmd.ExecuteReader())
						{
							// rowIndex counts the rows read; it controls both the one-time header
							// and the closing tag.
							int rowIndex = 0;
							
							while (rdr.Read())
							{
								if (rowIndex == 0)
								{
									selectClause.AppendLine("<h3>Insider Trading:</h3>");
									selectClause.AppendLine("<table border=\"1\">");
									selectClause.AppendLine("<tr>");
									selectClause.AppendLine("<th>Date</th>");
									selectClause.AppendLine("<th>Transaction</th>");
									selectClause.AppendLine("<th>Owner</th>");
									selectClause.AppendLine("<th>Relationship</th>");
									selectClause.AppendLine("<th>Shares</th>");
									selectClause.AppendLine("<th>Value</th>");
									selectClause.AppendLine("</tr>");
								}

								selectClause.AppendLine("<tr>");
								// Dates are shown in the short date format of the current culture.
								selectClause.AppendLine("<td>" + DBLayer.GetReaderValueDateTimeByColumnName(rdr, "[Date]").ToShortDateString() + "</td>");
								selectClause.AppendLine("<td>" + DBLayer.GetReaderValueStringByColumnName(rdr, "[Transaction]") + "</td>");
								selectClause.AppendLine("<td>" + DBLayer.GetReaderValueStringByColumnName(rdr, "[Owner]") + "</td>");
								selectClause.AppendLine("<td>" + DBLayer.GetReaderValueStringByColumnName(rdr, "[Relationship]") + "</td>");
								// Cells follow the header order, Shares before Value, although the
								// query selects them the other way round; both numbers are
								// formatted through DBLayer helpers.
								selectClause.AppendLine("<td align=\"right\">" + DBLayer.FormatThousandsString(DBLayer.GetReaderValueIntByColumnName(rdr, "[Shares]")) + "</td>");
								selectClause.AppendLine("<td align=\"right\">" + DBLayer.FormatCurrencyString(DBLayer.GetReaderValueDecimalByColumnName(rdr, "[Value]")) + "</td>");
								selectClause.AppendLine("</tr>");

								rowIndex++;
							}
						
							if (rowIndex > 0)
							{
								selectClause.AppendLine("</table>");
							}
						}
					}
					catch (Exception ex)
					{
						// Reader failures include the query text in the report.
						MainForm.SendErrorReport(DBLayer.SQLErrorMessage(fromClause.ToString(), ex), ex);
					}
				}
			}
			catch (Exception ex)
			{
				// The ticker is put in the report so that a failure can be traced to its input.
				MainForm.SendErrorReport("Ticker [" + ticker + "].", ex);
			}
	
			return selectClause.ToString();
		}

		/// <summary>
		/// No row is ever updated: a COUNT over all seven fields decides whether the record already
		/// exists, and the insert runs only when the count is zero. Owner, Relationship and
		/// Transaction are stored with trailing whitespace removed.
		/// </summary>
		internal void UpsertRecord(InsiderTradingRow insiderTradingRow)
		{
			try
			{
				StringBuilder sqlText = new StringBuilder();
				sqlText.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("[Ticker]"));
				sqlText.AppendLine(" FROM [Insider Trading] WITH (NOLOCK) ");
				sqlText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(insiderTradingRow.Ticker));
				sqlText.AppendLine(" AND [Owner] = " + DBLayer.AddStringValue(insiderTradingRow.Owner));
				sqlText.AppendLine(" AND [Relationship] = " + DBLayer.AddStringValue(insiderTradingRow.Relationship));
				sqlText.AppendLine(" AND [Date] = " + DBLayer.AddDateTimeValue(insiderTradingRow.Date, false));
				sqlText.AppendLine(" AND [Transaction] = " + DBLayer.AddStringValue(insiderTradingRow.Transaction));
				sqlText.AppendLine(" AND [Shares] = " + DBLayer.AddLongValue(insiderTradingRow.Shares));
				sqlText.AppendLine(" AND [Value] = " + DBLayer.AddDecimalValue(insiderTradingRow.Value));

				using (SqlCommand cmd = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
				{
					cmd.CommandTimeout = 240;

					try
					{
						int count = Convert.ToInt32(cmd.ExecuteScalar());
						if (count == 0)
						{
							List<FieldNameAndValueRow> fieldNameAndValueRowList = new List<FieldNameAndValueRow>();
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Ticker]", insiderTradingRow.Ticker));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Owner]", insiderTradingRow.Owner.TrimEnd()));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Relationship]", insiderTradingRow.Relationship.TrimEnd()));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Date]", insiderTradingRow.Date));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Transaction]", insiderTradingRow.Transaction.TrimEnd()));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Shares]", insiderTradingRow.Shares));
							fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Value]", insiderTradingRow.Value));

							parent.BuildAndExecuteInsertStatement("[Insider Trading]", fieldNameAndValueRowList);
						}
					}
					catch (Exception ex)
					{
						MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), ex), ex);
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}

		/// <summary>
		/// Each record becomes seven comma-separated fields: ticker, owner, relationship, date in
		/// the bulk-insert date format, transaction, shares and value. Records are separated by
		/// '|', and the block is written to a GUID-named temp file and bulk inserted into the
		/// insider trading table. Unlike UpsertRecord, this method makes no duplicate check.
		/// </summary>
		internal void WriteAndExecuteBulkInsertFile(List<InsiderTradingRow> insiderTradingRows)
		{
			try
			{
				int tryCount = 0;

				while (true)
				{
					try
					{
						StringBuilder allInsiderTradingRows = new StringBuilder();
						foreach (InsiderTradingRow insiderTradingRow in insiderTradingRows)
						{
							if (allInsiderTradingRows.ToString().Length != 0)
							{
								allInsiderTradingRows.Append('|');
							}
							// Owner, Relationship and Transaction are trimmed at the end; Ticker
							// is written as given.
							allInsiderTradingRows.Append(insiderTradingRow.Ticker + ',');
							allInsiderTradingRows.Append(insiderTradingRow.Owner.TrimEnd() + ',');
							allInsiderTradingRows.Append(insiderTradingRow.Relationship.TrimEnd() + ',');
							allInsiderTradingRows.Append(DateFormatInfo.GetDBStringForBulkInsertFromDateTime(insiderTradingRow.Date) + ',');
							allInsiderTradingRows.Append(insiderTradingRow.Transaction.TrimEnd() + ',');
							allInsiderTradingRows.Append(insiderTradingRow.Shares + ",");
							allInsiderTradingRows.Append(insiderTradingRow.Value);
						}
		
						string tempDir = Path.GetTempPath();
						string tempFilePath = tempDir + Guid.NewGuid();
						using (StreamWriter writer = new StreamWriter(tempFilePath,false))
						{
							writer.Write(allInsiderTradingRows.ToString());
						}
		
						parent.Parent.DBLayer.ExecuteBulkInsertFile("[Insider Trading]", tempFilePath);
		
						// File deletion is retried every second and stops after 501 failed
						// attempts; the record load itself is not repeated for this.
						int fileDeleteFilePathCount = 0;
						while (true)
						{
							try
							{
								if (File.Exists(tempFilePath))
								{
									File.Delete(tempFilePath);
								}
								
								break;
							}
							catch
							{
								Thread.Sleep(1000);
								fileDeleteFilePathCount++;
		
								if (fileDeleteFilePathCount > 500)
									break;
							}
						}

						break;
					}
					catch (Exception ex)
					{
						// Up to ten retries run two seconds apart, each rebuilding the text and
						// writing a new temp file; the eleventh failure is reported and the method
						// returns.
						if (tryCount < 10)
						{
							Thread.Sleep(2000);
							tryCount++;
						}
						else
						{
							MainForm.SendErrorReport(ex);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
	}
}
