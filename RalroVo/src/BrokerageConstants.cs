using System;

namespace RalroVo
{
    /// <summary>
    /// Miscellaneous constants.
    /// </summary>
    static class BrokerageConstants
    {
        /// <summary>
        /// E*Trade
        /// </summary>
        internal const String BROKERAGE_ETRADE = "E*Trade";

        /// <summary>
        /// TradeKing
        /// </summary>
        internal const String BROKERAGE_TRADEKING = "TradeKing";

        /// <summary>
        /// TD Ameritrade
        /// </summary>
        internal const String BROKERAGE_TD_AMERITRADE = "TD Ameritrade";

        /// <summary>
        /// Interactive Brokers
        /// </summary>
        internal const String BROKERAGE_INTERACTIVE_BROKERS = "Interactive Brokers";

        /// <summary>
        /// Generic CSV
        /// </summary>
        internal const String BROKERAGE_GENERIC_CSV = "CSV (See User Guide)";

        /// <summary>
        /// thinkorswim
        /// </summary>
        internal const String BROKERAGE_THINK_OR_SWIM = "thinkorswim";

        /// <summary>
        /// Zecco
        /// </summary>
        internal const String BROKERAGE_ZECCO = "Zecco";

        /// <summary>
        /// Lightspeed
        /// </summary>
        internal const String BROKERAGE_LIGHTSPEED = "Lightspeed";

        /// <summary>
        /// Shares
        /// </summary>
        internal const String BASIS_PER_SHARE = "Shares";

        /// <summary>
        /// Trade
        /// </summary>
        internal const String BASIS_PER_TRADE = "Trade";

        /// <summary>
        /// Shares (Tiered)
        /// </summary>
        internal const String BASIS_PER_SHARE_TIERED = "Shares (Tiered)";
    }
}
