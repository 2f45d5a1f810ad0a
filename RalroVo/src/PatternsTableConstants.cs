/*
 * Names the Patterns table, its primary key and its two columns, a ticker and a pattern.
 */
namespace RalroVo
{
    static class PatternsTableConstants
    {
        internal const string TABLE_NAME = "[Patterns]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Patterns]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string PATTERN_FIELD_NAME = "[Pattern]";
    }
}
