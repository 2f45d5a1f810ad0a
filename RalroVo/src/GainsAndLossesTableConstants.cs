/*
 * Names the Gains & Losses table, its ticker-and-date index and its columns as bracket-quoted
 * T-SQL identifiers, so each value can stand in query text as is despite spaces or the ampersand.
 */
namespace RalroVo
{
    static class GainsAndLossesTableConstants
    {
        internal const string TABLE_NAME = "[Gains & Losses]";
        /// <summary>
        /// Only an index name is defined here, with no primary-key constraint name as most other
        /// table constants have.
        /// </summary>
        internal const string INDEX_TICKER_DATE_NAME = "[IX_Gains & Losses_Ticker_Date]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string SHARES_FIELD_NAME = "[Shares]";
        internal const string OPENING_DATE_FIELD_NAME = "[Opening Date]";
        internal const string OPENING_PRICE_FIELD_NAME = "[Opening Price]";
        internal const string OPENING_NET_AMOUNT_FIELD_NAME = "[Opening Net Amount]";
        internal const string CLOSING_DATE_FIELD_NAME = "[Closing Date]";
        internal const string CLOSING_PRICE_FIELD_NAME = "[Closing Price]";
        internal const string CLOSING_NET_AMOUNT_FIELD_NAME = "[Closing Net Amount]";
        /// <summary>
        /// Gain and loss are two separate columns rather than one signed amount.
        /// </summary>
        internal const string GAIN_FIELD_NAME = "[Gain]";
        internal const string LOSS_FIELD_NAME = "[Loss]";
        internal const string BROKERAGE_FIELD_NAME = "[Brokerage]";
        internal const string ACCOUNT_NAME_FIELD_NAME = "[Account Name]";
        internal const string ID_FIELD_NAME = "[ID]";
    }
}
