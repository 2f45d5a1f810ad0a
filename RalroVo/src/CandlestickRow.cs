/*
 * Pairs a ticker string with a candlestick string, both set once by the constructor and exposed
 * only through read-only properties.
 */
namespace RalroVo
{
    class CandlestickRow
    {
        private string ticker = string.Empty;
        internal string Ticker { get { return ticker; } }
        private string candlestick = string.Empty;
        internal string Candlestick { get { return candlestick; } }
        /// <summary>
        /// Arguments are stored unchecked, so passing null overrides the empty-string defaults and
        /// the properties then return null.
        /// </summary>
        internal CandlestickRow(string ticker, string candlestick)
        {
            this.ticker = ticker;
            this.candlestick = candlestick;
        }
    }
}
