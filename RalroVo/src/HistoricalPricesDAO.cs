using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Data access for [Historical Prices].
    /// </summary>
    internal partial class HistoricalPricesDAO
    {
        private DBLayer parent = null;

        internal HistoricalPricesDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Writes the ticker's prices, oldest first, to "&lt;ticker&gt;.csv" in the folder that
        /// fileName names, after a header line; a file of that name is replaced. It runs on the
        /// worker of importExportForm: a cancel stops it between days, and the lines written stay.
        /// Numbers and dates are written the same in every culture (2010-03-05,10.50,...).
        /// </summary>
        internal void ExportHistoricalPrices(ImportExportForm importExportForm, string ticker, DoWorkEventArgs e, string fileName)
        {
            StringBuilder sql = new StringBuilder();

            try
            {
                sql.AppendLine(" SELECT [Date], [Open], [High], [Low], [Close], [Volume]");
                sql.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Ticker] = @Ticker");
                sql.AppendLine(" ORDER BY [Date]");

                using (TextWriter textWriter = new StreamWriter(Path.Combine(fileName, ticker + ".csv")))
                using (SqlCommand command = new SqlCommand(sql.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    command.Parameters.AddWithValue("@Ticker", ticker);

                    textWriter.WriteLine("Date,Open,High,Low,Close,Volume");

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (importExportForm.importExportBackgroundWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }

                            StringBuilder line = new StringBuilder();
                            line.Append(DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]").ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                            foreach (string priceFieldName in new string[] { "[Open]", "[High]", "[Low]", "[Close]" })
                            {
                                line.Append("," + DBLayer.GetReaderValueDecimalByColumnName(reader, priceFieldName).ToString("0.00", CultureInfo.InvariantCulture));
                            }
                            line.Append("," + DBLayer.GetReaderValueStringByColumnName(reader, "[Volume]"));
                            textWriter.WriteLine(line.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
            }
        }

        /// <summary>
        /// Bulk-loads the prices (Ticker, Date, Open, High, Low, Close, Volume); returns the rows
        /// still missing when the load failed on a primary-key violation, else an empty list.
        /// </summary>
        internal List<HistoricalPriceRow> WriteAndExecuteBulkInsertFile(List<HistoricalPriceRow> historicalPriceRowList)
        {
            return parent.WriteAndExecuteBulkInsertFile("[Historical Prices]", historicalPriceRowList, row => row.Ticker, row => row.Date,
                row => DBLayer.AddDecimalValue(row.Open) + "," + DBLayer.AddDecimalValue(row.High) + "," + DBLayer.AddDecimalValue(row.Low) + "," +
                    DBLayer.AddDecimalValue(row.Close) + "," + DBLayer.AddLongValue(row.Volume));
        }
    }
}
