using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Dividends table.
    /// </summary>
    static class DividendsTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Dividends table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Dividends]";

        /// <summary>
        /// Ticker date index name.
        /// </summary>
        internal const String INDEX_TICKER_DATE_NAME = "[IX_Dividends_Ticker_Date]";

        /// <summary>
        /// ID field's name.
        /// </summary>
        internal const String ID_FIELD_NAME = "[ID]";

        /// <summary>
        /// Ticker field's name.
        /// </summary>
        internal const String TICKER_FIELD_NAME = "[Ticker]";

        /// <summary>
        /// Date field's name.
        /// </summary>
        internal const String DATE_FIELD_NAME = "[Date]";

        /// <summary>
        /// Amount field's name.
        /// </summary>
        internal const String AMOUNT_FIELD_NAME = "[Amount]";

        /// <summary>
        /// Account name field's name.
        /// </summary>
        internal const String ACCOUNT_NAME_FIELD_NAME = "[Account Name]";
        #endregion
    }
}
