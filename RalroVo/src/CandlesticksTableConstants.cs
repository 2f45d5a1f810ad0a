using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Candlesticks table.
    /// </summary>
    static class CandlesticksTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Candlesticks table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Candlesticks]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Candlesticks]";

        /// <summary>
        /// Ticker field's name.
        /// </summary>
        internal const String TICKER_FIELD_NAME = "[Ticker]";

        /// <summary>
        /// Candlestick field's name.
        /// </summary>
        internal const String CANDLESTICK_FIELD_NAME = "[Candlestick]";
        #endregion
    }
}
