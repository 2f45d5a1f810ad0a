/*
 * Names the Insider Trading table, its ticker-and-date index and its columns as bracket-quoted
 * identifiers; no primary-key constraint name is defined.
 */
namespace RalroVo
{
    static class InsiderTradingTableConstants
    {
        internal const string TABLE_NAME = "[Insider Trading]";
        internal const string INDEX_TICKER_DATE_NAME = "[IX_Insider Trading_Ticker_Date]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string OWNER_FIELD_NAME = "[Owner]";
        internal const string RELATIONSHIP_FIELD_NAME = "[Relationship]";
        internal const string DATE_FIELD_NAME = "[Date]";
        /// <summary>
        /// TRANSACTION is a T-SQL reserved word, so this column name needs its brackets.
        /// </summary>
        internal const string TRANSACTION_FIELD_NAME = "[Transaction]";
        internal const string SHARES_FIELD_NAME = "[Shares]";
        internal const string VALUE_FIELD_NAME = "[Value]";
    }
}
