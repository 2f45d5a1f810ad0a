/*
 * Reads and writes closed trades in the [Gains & Losses] table through the DBLayer given to the
 * constructor, which supplies the open connection and builds the insert and update statements.
 * Insert and update share the column list built by GetFieldNameAndValueRowList, so both write the
 * same twelve columns and never [ID]; the update selects its row by [ID] alone. The report method
 * runs a parameterized query for one ticker and renders each row as HTML. Each method catches any
 * exception and passes it to MainForm.SendErrorReport without rethrowing, so a failed write
 * returns normally and the caller cannot tell it failed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Data access for [Gains & Losses].
    /// </summary>
    internal partial class GainsAndLossesDAO
    {
        /// <summary>
        /// Set once by the constructor; every method goes through it for the connection or the
        /// statement builders.
        /// </summary>
        private DBLayer parent = null;

        internal GainsAndLossesDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Adds one closed trade; [ID] is given by the table.
        /// </summary>
        internal void InsertRecord(GainsAndLossesRow gainsAndLossesRow)
        {
            try
            {
                // The column list carries no [ID], so the table assigns the new row's key.
                parent.BuildAndExecuteInsertStatement(GainsAndLossesTableConstants.TABLE_NAME, GetFieldNameAndValueRowList(gainsAndLossesRow));
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so the caller carries on as if the row was
                // added.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Returns an HTML fragment with a heading and a table of the ticker's closed trades,
        /// newest closing date first. A ticker without trades yields an empty string.
        /// </summary>
        internal string RetrieveGainsAndLossesTickerDetailsReportSection(string ticker)
        {
            // Holds the HTML; its length doubles as the flag that the heading and table opening
            // have been written.
            StringBuilder dataSet = new StringBuilder();
            // Declared outside the try so the catch can put the SQL text into the error report.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" SELECT ");
                sb.AppendLine("[Opening Date],");
                sb.AppendLine("[Closing Date],");
                sb.AppendLine("[Shares],");
                sb.AppendLine("[Opening Price],");
                sb.AppendLine("[Closing Price],");
                sb.AppendLine("[Opening Net Amount],");
                sb.AppendLine("[Closing Net Amount],");
                sb.AppendLine("[Gain],");
                sb.AppendLine("[Loss],");
                sb.AppendLine("[Account Name]");
                sb.AppendLine(" FROM [Gains & Losses] WITH (NOLOCK) ");
                sb.AppendLine(" WHERE [Ticker] = @Ticker");
                // Newest closing date first, so the most recent trade heads the table.
                sb.AppendLine(" ORDER BY [Closing Date] DESC ");

                using (SqlCommand cmd = new SqlCommand(sb.ToString(), parent.GetOpenSQLConnection()))
                {
                    // Seconds; the command may wait up to four minutes before it fails into the
                    // catch.
                    cmd.CommandTimeout = 240;
                    // The ticker goes in as a parameter, so its text is never spliced into the
                    // SQL.
                    cmd.Parameters.AddWithValue("@Ticker", ticker);

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The heading and table opening come with the first row only.
                            if (dataSet.Length == 0)
                            {
                                dataSet.AppendLine("<h3>Gains & Losses:</h3>");
                                dataSet.AppendLine("<table border=\"1\">");
                                dataSet.AppendLine("<tr><th>Opening Date</th><th>Closing Date</th><th>Shares</th><th>Opening Price</th><th>Closing Price</th>" +
                                                   "<th>Opening Net Amount</th><th>Closing Net Amount</th><th>Gain</th><th>Loss</th><th>Account Name</th></tr>");
                            }

                            dataSet.AppendLine("<tr>");
                            // ToShortDateString follows the current culture, so the date layout
                            // varies with the machine's settings.
                            dataSet.AppendLine("<td>" + DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Opening Date]").ToShortDateString() + "</td>");
                            dataSet.AppendLine("<td>" + DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Closing Date]").ToShortDateString() + "</td>");
                            dataSet.AppendLine("<td align=\"right\">" + DBLayer.FormatThousandsString(DBLayer.GetReaderValueIntByColumnName(reader, "[Shares]")) + "</td>");
                            // Six decimal columns share one currency format; their order must
                            // match header cells four to nine, or values land under the wrong
                            // headings.
                            foreach (string amountFieldName in new string[] { "[Opening Price]", "[Closing Price]", "[Opening Net Amount]", "[Closing Net Amount]", "[Gain]", "[Loss]" })
                            {
                                dataSet.AppendLine("<td align=\"right\">" + DBLayer.FormatCurrencyString(DBLayer.GetReaderValueDecimalByColumnName(reader, amountFieldName)) + "</td>");
                            }
                            // [Brokerage] is not selected, so the report has ten columns although
                            // the table row holds twelve fields.
                            dataSet.AppendLine("<td>" + DBLayer.GetReaderValueStringByColumnName(reader, "[Account Name]") + "</td>");
                            dataSet.AppendLine("</tr>");
                        }

                        // The closing tag is added only when a row opened the table; with no rows
                        // the method returns an empty string.
                        if (dataSet.Length > 0)
                        {
                            dataSet.AppendLine("</table>");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the fragment built so far is returned.
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
            }

            return dataSet.ToString();
        }

        /// <summary>
        /// Overwrites every field of the trade with this [ID] (an edit in the gains and losses
        /// grid).
        /// </summary>
        internal void UpdateRecord(GainsAndLossesRow gainsAndLossesRow, long identifier)
        {
            try
            {
                List<FieldNameAndValueRow> whereFieldNameAndValueRowList = new List<FieldNameAndValueRow>();
                // The only filter is [ID], so at most the one row with that key is changed.
                whereFieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.ID_FIELD_NAME, identifier));

                // All twelve columns are rewritten from gainsAndLossesRow, so any field left at
                // its default overwrites the stored value.
                parent.BuildAndExecuteUpdateStatement(GainsAndLossesTableConstants.TABLE_NAME, GetFieldNameAndValueRowList(gainsAndLossesRow), whereFieldNameAndValueRowList);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Every column of the trade but [ID], with its value.
        /// </summary>
        private static List<FieldNameAndValueRow> GetFieldNameAndValueRowList(GainsAndLossesRow gainsAndLossesRow)
        {
            List<FieldNameAndValueRow> fieldNameAndValueRowList = new List<FieldNameAndValueRow>();
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.TICKER_FIELD_NAME, gainsAndLossesRow.Ticker));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.SHARES_FIELD_NAME, gainsAndLossesRow.Shares));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_DATE_FIELD_NAME, gainsAndLossesRow.OpeningDate));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME, gainsAndLossesRow.OpeningPrice));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME, gainsAndLossesRow.OpeningNetAmount));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_DATE_FIELD_NAME, gainsAndLossesRow.ClosingDate));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME, gainsAndLossesRow.ClosingPrice));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME, gainsAndLossesRow.ClosingNetAmount));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.GAIN_FIELD_NAME, gainsAndLossesRow.Gain));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.LOSS_FIELD_NAME, gainsAndLossesRow.Loss));
            // Written on insert and update although the report does not show it.
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.BROKERAGE_FIELD_NAME, gainsAndLossesRow.Brokerage));
            fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.ACCOUNT_NAME_FIELD_NAME, gainsAndLossesRow.AccountName));
            return fieldNameAndValueRowList;
        }
    }
}
