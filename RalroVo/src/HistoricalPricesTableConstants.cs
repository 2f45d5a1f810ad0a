/*
 * Names the Historical Prices table, its primary key, its index and its per-ticker, per-date price
 * and volume columns as bracket-quoted T-SQL identifiers.
 */
namespace RalroVo
{
    static class HistoricalPricesTableConstants
    {
        internal const string TABLE_NAME = "[Historical Prices]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Historical Prices]";
        internal const string INDEX_NAME = "[IX_Historical Prices]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string DATE_FIELD_NAME = "[Date]";
        /// <summary>
        /// OPEN and CLOSE are T-SQL reserved words, so these two column names only work in
        /// brackets.
        /// </summary>
        internal const string OPEN_FIELD_NAME = "[Open]";
        internal const string HIGH_FIELD_NAME = "[High]";
        internal const string LOW_FIELD_NAME = "[Low]";
        internal const string CLOSE_FIELD_NAME = "[Close]";
        internal const string VOLUME_FIELD_NAME = "[Volume]";
    }
}
