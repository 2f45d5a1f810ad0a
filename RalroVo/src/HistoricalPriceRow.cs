/*
 * Holds one day's open, high, low, close and volume for a ticker. Every value is set by the
 * constructor and exposed through getters only, so a row never changes after creation; the field
 * defaults of an empty ticker and DateTime.MinValue are always overwritten.
 */
using System;

namespace RalroVo
{
    /// <summary>
    /// One day's prices of a ticker, as stored in [Historical Prices].
    /// </summary>
    class HistoricalPriceRow
    {
        private string ticker = string.Empty;
        internal string Ticker { get { return ticker; } }
        private DateTime date = DateTime.MinValue;
        internal DateTime Date { get { return date; } }
        private decimal open;
        internal decimal Open { get { return open; } }
        private decimal high;
        internal decimal High { get { return high; } }
        private decimal low;
        internal decimal Low { get { return low; } }
        private decimal close;
        internal decimal Close { get { return close; } }
        private long volume;
        internal long Volume { get { return volume; } }
        /// <summary>
        /// Stores the values as given, with no checks on the ticker, the date or the order of the
        /// prices.
        /// </summary>
        internal HistoricalPriceRow(string ticker, DateTime date, decimal open, decimal high, decimal low, decimal close, long volume)
        {
            this.ticker = ticker;
            this.date = date;
            this.open = open;
            this.high = high;
            this.low = low;
            this.close = close;
            this.volume = volume;
        }
    }
}
