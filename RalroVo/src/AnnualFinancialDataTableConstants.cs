using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Annual Financial Data table.
    /// </summary>
    static class AnnualFinancialDataTableConstants
    {
        /// <summary>
        /// Annual Financial Data table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Annual Financial Data]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Annual Financial Data]";

        /// <summary>
        /// Ticker field's name.
        /// </summary>
        internal const String TICKER_FIELD_NAME = "[Ticker]";

        /// <summary>
        /// Date field's name.
        /// </summary>
        internal const String DATE_FIELD_NAME = "[Date]";

        /// <summary>
        /// Sales field's name.
        /// </summary>
        internal const String SALES_FIELD_NAME = "[Sales]";

        /// <summary>
        /// Net income field's name.
        /// </summary>
        internal const String NET_INCOME_FIELD_NAME = "[Net Income]";

        /// <summary>
        /// Total debt field's name.
        /// </summary>
        internal const String TOTAL_DEBT_FIELD_NAME = "[Total Debt]";

        /// <summary>
        /// Cash field's name.
        /// </summary>
        internal const String CASH_FIELD_NAME = "[Cash]";
    }
}
