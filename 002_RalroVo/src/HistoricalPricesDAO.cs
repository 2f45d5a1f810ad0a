using System.Collections.Generic;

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
