using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Financial Data Differences table.
    /// This table holds quarterly and yearly changes in sales, net income, cash and total debt.
    /// Rows are created at the very start of updates to other financial data tables, and deleted before the
    /// update finishes, some user interfaces are affected by this set of tables/views, so consider this before
    /// making changes.
    /// </summary>
    static class FinancialDataDifferencesTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Financial data differences table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Financial Data Differences]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Financial Data Differences]";

        /// <summary>
        /// Ticker field's name.
        /// </summary>
        internal const String TICKER_FIELD_NAME = "[Ticker]";

        /// <summary>
        /// Year 1 sales field's name.
        /// </summary>
        internal const String YEAR_1_SALES_FIELD_NAME = "[Year 1 Sales]";

        /// <summary>
        /// Year 2 sales field's name.
        /// </summary>
        internal const String YEAR_2_SALES_FIELD_NAME = "[Year 2 Sales]";

        /// <summary>
        /// Year 3 sales field's name.
        /// </summary>
        internal const String YEAR_3_SALES_FIELD_NAME = "[Year 3 Sales]";

        /// <summary>
        /// Year 4 sales field's name.
        /// </summary>
        internal const String YEAR_4_SALES_FIELD_NAME = "[Year 4 Sales]";

        /// <summary>
        /// Year 1 net income field's name.
        /// </summary>
        internal const String YEAR_1_NET_INCOME_FIELD_NAME = "[Year 1 Net Income]";

        /// <summary>
        /// Year 2 net income field's name.
        /// </summary>
        internal const String YEAR_2_NET_INCOME_FIELD_NAME = "[Year 2 Net Income]";

        /// <summary>
        /// Year 3 net income field's name.
        /// </summary>
        internal const String YEAR_3_NET_INCOME_FIELD_NAME = "[Year 3 Net Income]";

        /// <summary>
        /// Year 4 net income field's name.
        /// </summary>
        internal const String YEAR_4_NET_INCOME_FIELD_NAME = "[Year 4 Net Income]";

        /// <summary>
        /// Year 1 cash field's name.
        /// </summary>
        internal const String YEAR_1_CASH_FIELD_NAME = "[Year 1 Cash]";

        /// <summary>
        /// Year 2 cash field's name.
        /// </summary>
        internal const String YEAR_2_CASH_FIELD_NAME = "[Year 2 Cash]";

        /// <summary>
        /// Year 3 cash field's name.
        /// </summary>
        internal const String YEAR_3_CASH_FIELD_NAME = "[Year 3 Cash]";

        /// <summary>
        /// Year 4 cash field's name.
        /// </summary>
        internal const String YEAR_4_CASH_FIELD_NAME = "[Year 4 Cash]";

        /// <summary>
        /// Year 1 total debt field's name.
        /// </summary>
        internal const String YEAR_1_TOTAL_DEBT_FIELD_NAME = "[Year 1 Total Debt]";

        /// <summary>
        /// Year 2 total debt field's name.
        /// </summary>
        internal const String YEAR_2_TOTAL_DEBT_FIELD_NAME = "[Year 2 Total Debt]";

        /// <summary>
        /// Year 3 total debt field's name.
        /// </summary>
        internal const String YEAR_3_TOTAL_DEBT_FIELD_NAME = "[Year 3 Total Debt]";

        /// <summary>
        /// Year 4 total debt field's name.
        /// </summary>
        internal const String YEAR_4_TOTAL_DEBT_FIELD_NAME = "[Year 4 Total Debt]";

        /// <summary>
        /// Quarter 1 sales field's name.
        /// </summary>
        internal const String QUARTER_1_SALES_FIELD_NAME = "[Quarter 1 Sales]";

        /// <summary>
        /// Quarter 2 sales field's name.
        /// </summary>
        internal const String QUARTER_2_SALES_FIELD_NAME = "[Quarter 2 Sales]";

        /// <summary>
        /// Quarter 3 sales field's name.
        /// </summary>
        internal const String QUARTER_3_SALES_FIELD_NAME = "[Quarter 3 Sales]";

        /// <summary>
        /// Quarter 4 sales field's name.
        /// </summary>
        internal const String QUARTER_4_SALES_FIELD_NAME = "[Quarter 4 Sales]";

        /// <summary>
        /// Quarter 5 sales field's name.
        /// </summary>
        internal const String QUARTER_5_SALES_FIELD_NAME = "[Quarter 5 Sales]";

        /// <summary>
        /// Quarter 1 net income field's name.
        /// </summary>
        internal const String QUARTER_1_NET_INCOME_FIELD_NAME = "[Quarter 1 Net Income]";

        /// <summary>
        /// Quarter 2 net income field's name.
        /// </summary>
        internal const String QUARTER_2_NET_INCOME_FIELD_NAME = "[Quarter 2 Net Income]";

        /// <summary>
        /// Quarter 3 net income field's name.
        /// </summary>
        internal const String QUARTER_3_NET_INCOME_FIELD_NAME = "[Quarter 3 Net Income]";

        /// <summary>
        /// Quarter 4 net income field's name.
        /// </summary>
        internal const String QUARTER_4_NET_INCOME_FIELD_NAME = "[Quarter 4 Net Income]";

        /// <summary>
        /// Quarter 5 net income field's name.
        /// </summary>
        internal const String QUARTER_5_NET_INCOME_FIELD_NAME = "[Quarter 5 Net Income]";

        /// <summary>
        /// Quarter 1 cash field's name.
        /// </summary>
        internal const String QUARTER_1_CASH_FIELD_NAME = "[Quarter 1 Cash]";

        /// <summary>
        /// Quarter 2 cash field's name.
        /// </summary>
        internal const String QUARTER_2_CASH_FIELD_NAME = "[Quarter 2 Cash]";

        /// <summary>
        /// Quarter 3 cash field's name.
        /// </summary>
        internal const String QUARTER_3_CASH_FIELD_NAME = "[Quarter 3 Cash]";

        /// <summary>
        /// Quarter 4 cash field's name.
        /// </summary>
        internal const String QUARTER_4_CASH_FIELD_NAME = "[Quarter 4 Cash]";

        /// <summary>
        /// Quarter 5 cash field's name.
        /// </summary>
        internal const String QUARTER_5_CASH_FIELD_NAME = "[Quarter 5 Cash]";

        /// <summary>
        /// Quarter 1 total debt field's name.
        /// </summary>
        internal const String QUARTER_1_TOTAL_DEBT_FIELD_NAME = "[Quarter 1 Total Debt]";

        /// <summary>
        /// Quarter 2 total debt field's name.
        /// </summary>
        internal const String QUARTER_2_TOTAL_DEBT_FIELD_NAME = "[Quarter 2 Total Debt]";

        /// <summary>
        /// Quarter 3 total debt field's name.
        /// </summary>
        internal const String QUARTER_3_TOTAL_DEBT_FIELD_NAME = "[Quarter 3 Total Debt]";

        /// <summary>
        /// Quarter 4 total debt field's name.
        /// </summary>
        internal const String QUARTER_4_TOTAL_DEBT_FIELD_NAME = "[Quarter 4 Total Debt]";

        /// <summary>
        /// Quarter 5 total debt field's name.
        /// </summary>
        internal const String QUARTER_5_TOTAL_DEBT_FIELD_NAME = "[Quarter 5 Total Debt]";

        /// <summary>
        /// Fiscal YTD sales field's name.
        /// </summary>
        internal const String FISCAL_YTD_SALES_FIELD_NAME = "[Fiscal YTD Sales]";

        /// <summary>
        /// Fiscal YTD net income field's name.
        /// </summary>
        internal const String FISCAL_YTD_NET_INCOME_FIELD_NAME = "[Fiscal YTD Net Income]";

        /// <summary>
        /// Fiscal YTD number of quarters field's name.
        /// </summary>
        internal const String FISCAL_YTD_NUMBER_OF_QUARTERS_FIELD_NAME = "[Fiscal YTD Number Of Quarters]";
        #endregion
    }
}
