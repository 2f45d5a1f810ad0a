/*
 * Gathers shared strings for data collection: section header titles, a section header marker, a
 * caret delimiter and file name suffixes.
 */
namespace RalroVo
{
    internal static class DataCollectionConstants
    {
        internal const string SECTION_HEADER_FINVIZ_DATA = "Finviz Data";
        internal const string SECTION_HEADER_PROSPECTS = "Prospects";
        internal const string SECTION_HEADER_PATTERNS = "Patterns";
        internal const string SECTION_HEADER_INSIDER_TRADING = "Insider Trading";
        internal const string SECTION_HEADER_HISTORICAL_PRICES = "Historical Prices";
        internal const string SECTION_HEADER_CANDLESTICKS = "Candlesticks";
        internal const string SECTION_HEADER_RATINGS = "Ratings";
        internal const string SECTION_HEADER_QUARTERLY_FINANCIALS = "Quarterly Financials";
        internal const string SECTION_HEADER_ANNUAL_FINANCIALS = "Annual Financials";
        internal const string SECTION_HEADER_STOCK_BUYBACKS = "Stock Buybacks";

        internal const string SECTION_HEADER = "SECTION_HEADER";
        internal const string DELIMITER = "^";

        internal const string INITIAL = ".initial";
        internal const string TXT_EXTENSION = ".txt";
        internal const string GZ_EXTENSION = ".gz";

        /// <summary>
        /// Unlike the constants above, this path is a static field that code can change; it starts
        /// empty. The volatile keyword makes each read fetch the current value, so a change made on
        /// one thread is seen by others.
        /// </summary>
        internal static volatile string LOCAL_DISTRIBUTION_FILE_PATH = string.Empty;
    } // internal static class DataCollectionConstants
} // namespace RalroVo
