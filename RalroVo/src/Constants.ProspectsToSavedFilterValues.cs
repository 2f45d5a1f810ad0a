/*
 * Defines names and fixed values used across the program: table, primary-key constraint, index and
 * column names for the database, plus a few plain settings and detection values. Each table has
 * its own static class, so a caller writes, for example, ProspectsTableConstants.TABLE_NAME + "."
 * + ProspectsTableConstants.TICKER_FIELD_NAME and gets "[Prospects].[Ticker]". Every identifier is
 * already wrapped in square brackets, the T-SQL quoting form, so it can be put straight into
 * statement text even when it holds spaces or symbols. Because these are const, each use is
 * replaced by its literal when compiled, and changing a name here does not rename anything in an
 * existing database. There is no shared mutable state and no call order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    #region Database Table Contants

    /// <summary>
    /// Holds the table, constraint and column names for the prospects table, the largest schema in
    /// the program. Most groups follow a repeating pattern, so a new column should copy the naming
    /// of its neighbours. The column strings are the exact names stored in the database, while the
    /// constant names are only C# handles for them.
    /// </summary>
    internal static class ProspectsTableConstants
    {
        /// <summary>
        /// Concatenating this constant gives bracketed SQL directly: "SELECT * FROM " + TABLE_NAME
        /// produces "SELECT * FROM [Prospects]".
        /// </summary>
        internal const string TABLE_NAME = "[Prospects]";
        /// <summary>
        /// The constraint name is bracketed like the table name, so it can also be placed directly
        /// into statement text without extra quoting.
        /// </summary>
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Prospects]";

        internal const string TICKER_FIELD_NAME = "[Ticker]";
        /// <summary>
        /// The string "[Type]" is also used for a column in the ratings, ticker tape view list and
        /// saved file names classes below. A query that joins those tables must qualify it, as in
        /// [Prospects].[Type], or SQL Server reports an ambiguous column.
        /// </summary>
        internal const string TYPE_FIELD_NAME = "[Type]";
        internal const string NOTES_FIELD_NAME = "[Notes]";
        internal const string SHORT_TERM_TREND_FIELD_NAME = "[Short Term Trend]";
        internal const string MEDIUM_TERM_TREND_FIELD_NAME = "[Medium Term Trend]";
        internal const string LONG_TERM_TREND_FIELD_NAME = "[Long Term Trend]";
        internal const string OBSERVATIONS_FIELD_NAME = "[Observations]";

        /// <summary>
        /// Positions 1 to 5 each have the same 14 columns in the same order, and only the digit
        /// changes. For example, POSITION_3_LOSS_PERCENT_FIELD_NAME is "[Position 3: Loss %]". A
        /// sixth position would need all 14 names in this pattern, or code that loops over
        /// positions by building names would miss columns.
        /// </summary>
        internal const string POSITION_1_SHARES_FIELD_NAME = "[Position 1: Shares]";
        internal const string POSITION_1_ENTRY_PRICE_FIELD_NAME = "[Position 1: Entry Price]";
        internal const string POSITION_1_STOP_LOSS_FIELD_NAME = "[Position 1: Stop Loss]";
        internal const string POSITION_1_OBJECTIVE_1_FIELD_NAME = "[Position 1: Objective 1]";
        internal const string POSITION_1_OBJECTIVE_2_FIELD_NAME = "[Position 1: Objective 2]";
        internal const string POSITION_1_MARKET_VALUE_FIELD_NAME = "[Position 1: Market Value]";
        internal const string POSITION_1_LOSS_FIELD_NAME = "[Position 1: Loss]";
        /// <summary>
        /// The colon, spaces and percent sign in names like this one are legal only because of the
        /// brackets. Unbracketed, "Position 1: Loss %" would not parse as a column reference.
        /// </summary>
        internal const string POSITION_1_LOSS_PERCENT_FIELD_NAME = "[Position 1: Loss %]";
        internal const string POSITION_1_PROFIT_1_FIELD_NAME = "[Position 1: Profit 1]";
        internal const string POSITION_1_PROFIT_1_PERCENT_FIELD_NAME = "[Position 1: Profit 1 %]";
        internal const string POSITION_1_PROFIT_2_FIELD_NAME = "[Position 1: Profit 2]";
        internal const string POSITION_1_PROFIT_2_PERCENT_FIELD_NAME = "[Position 1: Profit 2 %]";
        internal const string POSITION_1_RISK_TO_REWARD_RATIO_1_FIELD_NAME = "[Position 1: Risk To Reward Ratio 1]";
        internal const string POSITION_1_RISK_TO_REWARD_RATIO_2_FIELD_NAME = "[Position 1: Risk To Reward Ratio 2]";

        internal const string POSITION_2_SHARES_FIELD_NAME = "[Position 2: Shares]";
        internal const string POSITION_2_ENTRY_PRICE_FIELD_NAME = "[Position 2: Entry Price]";
        internal const string POSITION_2_STOP_LOSS_FIELD_NAME = "[Position 2: Stop Loss]";
        internal const string POSITION_2_OBJECTIVE_1_FIELD_NAME = "[Position 2: Objective 1]";
        internal const string POSITION_2_OBJECTIVE_2_FIELD_NAME = "[Position 2: Objective 2]";
        internal const string POSITION_2_MARKET_VALUE_FIELD_NAME = "[Position 2: Market Value]";
        internal const string POSITION_2_LOSS_FIELD_NAME = "[Position 2: Loss]";
        internal const string POSITION_2_LOSS_PERCENT_FIELD_NAME = "[Position 2: Loss %]";
        internal const string POSITION_2_PROFIT_1_FIELD_NAME = "[Position 2: Profit 1]";
        internal const string POSITION_2_PROFIT_1_PERCENT_FIELD_NAME = "[Position 2: Profit 1 %]";
        internal const string POSITION_2_PROFIT_2_FIELD_NAME = "[Position 2: Profit 2]";
        internal const string POSITION_2_PROFIT_2_PERCENT_FIELD_NAME = "[Position 2: Profit 2 %]";
        internal const string POSITION_2_RISK_TO_REWARD_RATIO_1_FIELD_NAME = "[Position 2: Risk To Reward Ratio 1]";
        internal const string POSITION_2_RISK_TO_REWARD_RATIO_2_FIELD_NAME = "[Position 2: Risk To Reward Ratio 2]";

        internal const string POSITION_3_SHARES_FIELD_NAME = "[Position 3: Shares]";
        internal const string POSITION_3_ENTRY_PRICE_FIELD_NAME = "[Position 3: Entry Price]";
        internal const string POSITION_3_STOP_LOSS_FIELD_NAME = "[Position 3: Stop Loss]";
        internal const string POSITION_3_OBJECTIVE_1_FIELD_NAME = "[Position 3: Objective 1]";
        internal const string POSITION_3_OBJECTIVE_2_FIELD_NAME = "[Position 3: Objective 2]";
        internal const string POSITION_3_MARKET_VALUE_FIELD_NAME = "[Position 3: Market Value]";
        internal const string POSITION_3_LOSS_FIELD_NAME = "[Position 3: Loss]";
        internal const string POSITION_3_LOSS_PERCENT_FIELD_NAME = "[Position 3: Loss %]";
        internal const string POSITION_3_PROFIT_1_FIELD_NAME = "[Position 3: Profit 1]";
        internal const string POSITION_3_PROFIT_1_PERCENT_FIELD_NAME = "[Position 3: Profit 1 %]";
        internal const string POSITION_3_PROFIT_2_FIELD_NAME = "[Position 3: Profit 2]";
        internal const string POSITION_3_PROFIT_2_PERCENT_FIELD_NAME = "[Position 3: Profit 2 %]";
        internal const string POSITION_3_RISK_TO_REWARD_RATIO_1_FIELD_NAME = "[Position 3: Risk To Reward Ratio 1]";
        internal const string POSITION_3_RISK_TO_REWARD_RATIO_2_FIELD_NAME = "[Position 3: Risk To Reward Ratio 2]";

        internal const string POSITION_4_SHARES_FIELD_NAME = "[Position 4: Shares]";
        internal const string POSITION_4_ENTRY_PRICE_FIELD_NAME = "[Position 4: Entry Price]";
        internal const string POSITION_4_STOP_LOSS_FIELD_NAME = "[Position 4: Stop Loss]";
        internal const string POSITION_4_OBJECTIVE_1_FIELD_NAME = "[Position 4: Objective 1]";
        internal const string POSITION_4_OBJECTIVE_2_FIELD_NAME = "[Position 4: Objective 2]";
        internal const string POSITION_4_MARKET_VALUE_FIELD_NAME = "[Position 4: Market Value]";
        internal const string POSITION_4_LOSS_FIELD_NAME = "[Position 4: Loss]";
        internal const string POSITION_4_LOSS_PERCENT_FIELD_NAME = "[Position 4: Loss %]";
        internal const string POSITION_4_PROFIT_1_FIELD_NAME = "[Position 4: Profit 1]";
        internal const string POSITION_4_PROFIT_1_PERCENT_FIELD_NAME = "[Position 4: Profit 1 %]";
        internal const string POSITION_4_PROFIT_2_FIELD_NAME = "[Position 4: Profit 2]";
        internal const string POSITION_4_PROFIT_2_PERCENT_FIELD_NAME = "[Position 4: Profit 2 %]";
        internal const string POSITION_4_RISK_TO_REWARD_RATIO_1_FIELD_NAME = "[Position 4: Risk To Reward Ratio 1]";
        internal const string POSITION_4_RISK_TO_REWARD_RATIO_2_FIELD_NAME = "[Position 4: Risk To Reward Ratio 2]";

        internal const string POSITION_5_SHARES_FIELD_NAME = "[Position 5: Shares]";
        internal const string POSITION_5_ENTRY_PRICE_FIELD_NAME = "[Position 5: Entry Price]";
        internal const string POSITION_5_STOP_LOSS_FIELD_NAME = "[Position 5: Stop Loss]";
        internal const string POSITION_5_OBJECTIVE_1_FIELD_NAME = "[Position 5: Objective 1]";
        internal const string POSITION_5_OBJECTIVE_2_FIELD_NAME = "[Position 5: Objective 2]";
        internal const string POSITION_5_MARKET_VALUE_FIELD_NAME = "[Position 5: Market Value]";
        internal const string POSITION_5_LOSS_FIELD_NAME = "[Position 5: Loss]";
        internal const string POSITION_5_LOSS_PERCENT_FIELD_NAME = "[Position 5: Loss %]";
        internal const string POSITION_5_PROFIT_1_FIELD_NAME = "[Position 5: Profit 1]";
        internal const string POSITION_5_PROFIT_1_PERCENT_FIELD_NAME = "[Position 5: Profit 1 %]";
        internal const string POSITION_5_PROFIT_2_FIELD_NAME = "[Position 5: Profit 2]";
        internal const string POSITION_5_PROFIT_2_PERCENT_FIELD_NAME = "[Position 5: Profit 2 %]";
        internal const string POSITION_5_RISK_TO_REWARD_RATIO_1_FIELD_NAME = "[Position 5: Risk To Reward Ratio 1]";
        internal const string POSITION_5_RISK_TO_REWARD_RATIO_2_FIELD_NAME = "[Position 5: Risk To Reward Ratio 2]";

        /// <summary>
        /// The three rating columns keep the exact spelling and spacing shown. Any string
        /// comparison against column names must match it character for character.
        /// </summary>
        internal const string MSN_STOCKSCOUTER_RATING_FIELD_NAME = "[MSN StockScouter Rating]";
        internal const string THE_STREET_RATING_FIELD_NAME = "[TheStreet Rating]";
        internal const string MY_RATING_FIELD_NAME = "[My Rating]";

        /// <summary>
        /// The ampersand in "[S&amp;P 500]" is one reason the brackets cannot be dropped from any
        /// of these names when building SQL.
        /// </summary>
        internal const string SP_500_FIELD_NAME = "[S&P 500]";
        internal const string DJIA_FIELD_NAME = "[DJIA]";
        internal const string OPTIONABLE_FIELD_NAME = "[Optionable]";
        internal const string SHORTABLE_FIELD_NAME = "[Shortable]";

        /// <summary>
        /// There are four dividend columns. The ex-dividend column name includes a hyphen, which
        /// the brackets also allow.
        /// </summary>
        internal const string EX_DIVIDEND_DATE_FIELD_NAME = "[Ex-Dividend Date]";
        internal const string DIVIDEND_DATE_FIELD_NAME = "[Dividend Date]";
        internal const string DIVIDEND_RATE_FIELD_NAME = "[Dividend Rate]";
        internal const string DIVIDEND_PAYOUT_RATIO_FIELD_NAME = "[Dividend Payout Ratio]";

        internal const string GOOGLE_FINANCE_CSID_FIELD_NAME = "[Google Finance CSID]";

        /// <summary>
        /// The twelve EPS estimate columns form a grid: three levels (Average, Low, High) by four
        /// periods (Current Quarter, Next Quarter, Current Year, Next Year). The revenue block
        /// below repeats the same grid with "Revenue" in place of "EPS".
        /// </summary>
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[EPS Average Estimate Current Quarter]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[EPS Average Estimate Next Quarter]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[EPS Average Estimate Current Year]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[EPS Average Estimate Next Year]";
        internal const string EPS_LOW_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[EPS Low Estimate Current Quarter]";
        internal const string EPS_LOW_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[EPS Low Estimate Next Quarter]";
        internal const string EPS_LOW_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[EPS Low Estimate Current Year]";
        internal const string EPS_LOW_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[EPS Low Estimate Next Year]";
        internal const string EPS_HIGH_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[EPS High Estimate Current Quarter]";
        internal const string EPS_HIGH_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[EPS High Estimate Next Quarter]";
        internal const string EPS_HIGH_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[EPS High Estimate Current Year]";
        internal const string EPS_HIGH_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[EPS High Estimate Next Year]";

        /// <summary>
        /// The revenue estimate grid uses the same order as the EPS block, so the two can be
        /// handled in parallel.
        /// </summary>
        internal const string REVENUE_AVERAGE_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[Revenue Average Estimate Current Quarter]";
        internal const string REVENUE_AVERAGE_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[Revenue Average Estimate Next Quarter]";
        internal const string REVENUE_AVERAGE_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[Revenue Average Estimate Current Year]";
        internal const string REVENUE_AVERAGE_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[Revenue Average Estimate Next Year]";
        internal const string REVENUE_LOW_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[Revenue Low Estimate Current Quarter]";
        internal const string REVENUE_LOW_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[Revenue Low Estimate Next Quarter]";
        internal const string REVENUE_LOW_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[Revenue Low Estimate Current Year]";
        internal const string REVENUE_LOW_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[Revenue Low Estimate Next Year]";
        internal const string REVENUE_HIGH_ESTIMATE_CURRENT_QUARTER_FIELD_NAME = "[Revenue High Estimate Current Quarter]";
        internal const string REVENUE_HIGH_ESTIMATE_NEXT_QUARTER_FIELD_NAME = "[Revenue High Estimate Next Quarter]";
        internal const string REVENUE_HIGH_ESTIMATE_CURRENT_YEAR_FIELD_NAME = "[Revenue High Estimate Current Year]";
        internal const string REVENUE_HIGH_ESTIMATE_NEXT_YEAR_FIELD_NAME = "[Revenue High Estimate Next Year]";

        /// <summary>
        /// Historical estimates cover only the average EPS level. That gives four periods by four
        /// look-backs (7, 30, 60 and 90 days), or 16 columns, grouped here by look-back and then by
        /// period.
        /// </summary>
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_QUARTER_7_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Quarter 7 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_QUARTER_7_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Quarter 7 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_YEAR_7_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Year 7 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_YEAR_7_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Year 7 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_QUARTER_30_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Quarter 30 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_QUARTER_30_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Quarter 30 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_YEAR_30_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Year 30 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_YEAR_30_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Year 30 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_QUARTER_60_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Quarter 60 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_QUARTER_60_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Quarter 60 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_YEAR_60_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Year 60 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_YEAR_60_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Year 60 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_QUARTER_90_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Quarter 90 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_QUARTER_90_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Quarter 90 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_CURRENT_YEAR_90_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Current Year 90 Days Ago]";
        internal const string EPS_AVERAGE_ESTIMATE_NEXT_YEAR_90_DAYS_AGO_FIELD_NAME = "[EPS Average Estimate Next Year 90 Days Ago]";

        /// <summary>
        /// OPEN is a reserved word in T-SQL, so the brackets around "[Open]" are required for the
        /// statement to parse, not just kept for consistency.
        /// </summary>
        internal const string OPEN_FIELD_NAME = "[Open]";
        internal const string HIGH_FIELD_NAME = "[High]";
        internal const string LOW_FIELD_NAME = "[Low]";
        /// <summary>
        /// This is a count column, unlike the price columns above it.
        /// </summary>
        internal const string HISTORICAL_PRICE_COUNT_FIELD_NAME = "[Historical Price Count]";

        /// <summary>
        /// These three columns are tied to the date a prospect was assigned to a view: the date,
        /// the closing price on that date, and the change since.
        /// </summary>
        internal const string VIEW_ASSIGNMENT_DATE_FIELD_NAME = "[View Assignment Date]";
        internal const string CLOSING_PRICE_WHEN_ASSIGNED_TO_VIEW_FIELD_NAME = "[Closing Price When Assigned To View]";
        internal const string CHANGE_SINCE_ASSIGNED_TO_VIEW_FIELD_NAME = "[Change Since Assigned To View]";

        /// <summary>
        /// There are four analyst price-target columns: mean, median, high and low.
        /// </summary>
        internal const string ANALYST_MEAN_PRICE_TARGET_FIELD_NAME = "[Analyst Mean Price Target]";
        internal const string ANALYST_MEDIAN_PRICE_TARGET_FIELD_NAME = "[Analyst Median Price Target]";
        internal const string ANALYST_HIGH_PRICE_TARGET_FIELD_NAME = "[Analyst High Price Target]";
        internal const string ANALYST_LOW_PRICE_TARGET_FIELD_NAME = "[Analyst Low Price Target]";

        /// <summary>
        /// There is one full stochastics %K/%D pair, then three user-defined pairs. In the
        /// user-defined ones the constant name puts the number before K or D, but the column string
        /// puts it last. For example, USER_DEFINED_STOCHASTICS_1_K_FIELD_NAME is "[User Defined
        /// Stochastics %K 1]".
        /// </summary>
        internal const string FULL_STOCHASTICS_K_FIELD_NAME = "[Full Stochastics %K]";
        internal const string FULL_STOCHASTICS_D_FIELD_NAME = "[Full Stochastics %D]";
        internal const string USER_DEFINED_STOCHASTICS_1_K_FIELD_NAME = "[User Defined Stochastics %K 1]";
        internal const string USER_DEFINED_STOCHASTICS_1_D_FIELD_NAME = "[User Defined Stochastics %D 1]";
        internal const string USER_DEFINED_STOCHASTICS_2_K_FIELD_NAME = "[User Defined Stochastics %K 2]";
        internal const string USER_DEFINED_STOCHASTICS_2_D_FIELD_NAME = "[User Defined Stochastics %D 2]";
        internal const string USER_DEFINED_STOCHASTICS_3_K_FIELD_NAME = "[User Defined Stochastics %K 3]";
        internal const string USER_DEFINED_STOCHASTICS_3_D_FIELD_NAME = "[User Defined Stochastics %D 3]";

        /// <summary>
        /// The constant names put the period after the average type, as in EMA_20_DAY, but the
        /// column strings put the period first, as in "[20 Day EMA]". Check the string, not the
        /// constant name, when matching columns by text.
        /// </summary>
        internal const string EMA_20_DAY_FIELD_NAME = "[20 Day EMA]";
        internal const string EMA_50_DAY_FIELD_NAME = "[50 Day EMA]";
        internal const string EMA_200_DAY_FIELD_NAME = "[200 Day EMA]";
        internal const string SMA_20_DAY_FIELD_NAME = "[20 Day SMA]";
        internal const string SMA_50_DAY_FIELD_NAME = "[50 Day SMA]";
        internal const string SMA_200_DAY_FIELD_NAME = "[200 Day SMA]";
        /// <summary>
        /// There are three user-defined moving-average columns, numbered 1 to 3 at the end of both
        /// the constant name and the string.
        /// </summary>
        internal const string USER_DEFINED_MOVING_AVERAGE_1_FIELD_NAME = "[User Defined Moving Average 1]";
        internal const string USER_DEFINED_MOVING_AVERAGE_2_FIELD_NAME = "[User Defined Moving Average 2]";
        internal const string USER_DEFINED_MOVING_AVERAGE_3_FIELD_NAME = "[User Defined Moving Average 3]";

        /// <summary>
        /// Bollinger bands come in SMA-based and EMA-based lower/upper pairs. The Keltner channel
        /// has three columns, including a middle line.
        /// </summary>
        internal const string LOWER_BOLLINGER_BAND_SMA_FIELD_NAME = "[Lower Bollinger Band SMA]";
        internal const string UPPER_BOLLINGER_BAND_SMA_FIELD_NAME = "[Upper Bollinger Band SMA]";
        internal const string LOWER_BOLLINGER_BAND_EMA_FIELD_NAME = "[Lower Bollinger Band EMA]";
        internal const string UPPER_BOLLINGER_BAND_EMA_FIELD_NAME = "[Upper Bollinger Band EMA]";
        internal const string LOWER_KELTNER_CHANNEL_FIELD_NAME = "[Lower Keltner Channel]";
        internal const string UPPER_KELTNER_CHANNEL_FIELD_NAME = "[Upper Keltner Channel]";
        internal const string MIDDLE_LINE_KELTNER_CHANNEL_FIELD_NAME = "[Middle Line Keltner Channel]";

        /// <summary>
        /// The MACD group has three columns: the line, its signal and its histogram.
        /// </summary>
        internal const string MACD_FIELD_NAME = "[MACD]";
        internal const string MACD_SIGNAL_FIELD_NAME = "[MACD Signal]";
        internal const string MACD_HISTOGRAM_FIELD_NAME = "[MACD Histogram]";

        internal const string FORCE_INDEX_FIELD_NAME = "[Force Index]";

        /// <summary>
        /// Standard pivot points have two support (S1, S2) and two resistance (R1, R2) levels. The
        /// Fibonacci group below has three of each, so the two groups cannot be handled by one loop
        /// with the same bound.
        /// </summary>
        internal const string STANDARD_PIVOT_POINT_FIELD_NAME = "[Standard Pivot Point]";
        internal const string STANDARD_PIVOT_POINT_S1_FIELD_NAME = "[Standard Pivot Point S1]";
        internal const string STANDARD_PIVOT_POINT_S2_FIELD_NAME = "[Standard Pivot Point S2]";
        internal const string STANDARD_PIVOT_POINT_R1_FIELD_NAME = "[Standard Pivot Point R1]";
        internal const string STANDARD_PIVOT_POINT_R2_FIELD_NAME = "[Standard Pivot Point R2]";

        /// <summary>
        /// The Fibonacci pivot group has seven columns: the pivot itself, S1 to S3 and R1 to R3.
        /// </summary>
        internal const string FIBONACCI_PIVOT_POINT_FIELD_NAME = "[Fibonacci Pivot Point]";
        internal const string FIBONACCI_PIVOT_POINT_S1_FIELD_NAME = "[Fibonacci Pivot Point S1]";
        internal const string FIBONACCI_PIVOT_POINT_S2_FIELD_NAME = "[Fibonacci Pivot Point S2]";
        internal const string FIBONACCI_PIVOT_POINT_S3_FIELD_NAME = "[Fibonacci Pivot Point S3]";
        internal const string FIBONACCI_PIVOT_POINT_R1_FIELD_NAME = "[Fibonacci Pivot Point R1]";
        internal const string FIBONACCI_PIVOT_POINT_R2_FIELD_NAME = "[Fibonacci Pivot Point R2]";
        internal const string FIBONACCI_PIVOT_POINT_R3_FIELD_NAME = "[Fibonacci Pivot Point R3]";

        /// <summary>
        /// CCI, DPO and ROC each have a single column, so each sits in its own one-line group.
        /// </summary>
        internal const string CCI_FIELD_NAME = "[CCI]";

        internal const string DPO_FIELD_NAME = "[DPO]";

        /// <summary>
        /// The Aroon indicator has up and down columns.
        /// </summary>
        internal const string AROON_UP_FIELD_NAME = "[Aroon Up]";
        internal const string AROON_DOWN_FIELD_NAME = "[Aroon Down]";

        internal const string ROC_FIELD_NAME = "[ROC]";

        /// <summary>
        /// The strings "[+DI]" and "[-DI]" begin with operator characters. Without brackets, SQL
        /// would read them as an expression, not a column.
        /// </summary>
        internal const string ADX_FIELD_NAME = "[ADX]";
        internal const string ADX_DI_PLUS_FIELD_NAME = "[+DI]";
        internal const string ADX_DI_MINUS_FIELD_NAME = "[-DI]";

        /// <summary>
        /// There is one Williams %R column plus three user-defined ones. Here the number is last in
        /// both the constant name and the string, unlike the stochastics group.
        /// </summary>
        internal const string WILLIAMS_PERCENT_R_FIELD_NAME = "[Williams %R]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_1_FIELD_NAME = "[User Defined Williams %R 1]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_2_FIELD_NAME = "[User Defined Williams %R 2]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_3_FIELD_NAME = "[User Defined Williams %R 3]";

        /// <summary>
        /// Six series (closing price, OBV, opening price, high price, low price and volume) each
        /// have a direction and a duration column, making twelve in all.
        /// </summary>
        internal const string CLOSING_PRICE_TREND_DIRECTION_FIELD_NAME = "[Closing Price Trend Direction]";
        internal const string CLOSING_PRICE_TREND_DURATION_FIELD_NAME = "[Closing Price Trend Duration]";
        internal const string OBV_TREND_DIRECTION_FIELD_NAME = "[OBV Trend Direction]";
        internal const string OBV_TREND_DURATION_FIELD_NAME = "[OBV Trend Duration]";
        internal const string OPENING_PRICE_TREND_DIRECTION_FIELD_NAME = "[Opening Price Trend Direction]";
        internal const string OPENING_PRICE_TREND_DURATION_FIELD_NAME = "[Opening Price Trend Duration]";
        internal const string HIGH_PRICE_TREND_DIRECTION_FIELD_NAME = "[High Price Trend Direction]";
        internal const string HIGH_PRICE_TREND_DURATION_FIELD_NAME = "[High Price Trend Duration]";
        internal const string LOW_PRICE_TREND_DIRECTION_FIELD_NAME = "[Low Price Trend Direction]";
        internal const string LOW_PRICE_TREND_DURATION_FIELD_NAME = "[Low Price Trend Duration]";
        internal const string VOLUME_TREND_DIRECTION_FIELD_NAME = "[Volume Trend Direction]";
        internal const string VOLUME_TREND_DURATION_FIELD_NAME = "[Volume Trend Duration]";

        /// <summary>
        /// Average true range is the last column defined for the prospects table.
        /// </summary>
        internal const string AVERAGE_TRUE_RANGE_FIELD_NAME = "[Average True Range]";
    }

    /// <summary>
    /// Holds the names for the quarterly financial data table: the ticker and date columns, then
    /// four figures per row. Its "[Ticker]" and "[Date]" strings are the same as those in the
    /// ratings table.
    /// </summary>
    internal static class QuarterlyFinancialDataTableConstants
    {
        internal const string TABLE_NAME = "[Quarterly Financial Data]";
        /// <summary>
        /// The constraint string keeps the table's inner space inside one pair of brackets, so it
        /// is treated as a single identifier.
        /// </summary>
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Quarterly Financial Data]";

        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string SALES_FIELD_NAME = "[Sales]";
        internal const string NET_INCOME_FIELD_NAME = "[Net Income]";
        internal const string TOTAL_DEBT_FIELD_NAME = "[Total Debt]";
        internal const string CASH_FIELD_NAME = "[Cash]";
    }

    /// <summary>
    /// Holds plain values for the ticker tape feature, not database identifiers, so none of them
    /// are bracketed.
    /// </summary>
    internal static class RapidFireTickerTapeConstants
    {
        /// <summary>
        /// This is a literal value, not a column name, so it has no brackets. Code comparing
        /// against it must match "AutoRefresh" exactly.
        /// </summary>
        internal const string PROCESS_TYPE_AUTO_REFRESH = "AutoRefresh";

        /// <summary>
        /// The two defaults share the value 5 but are separate constants, so either can change
        /// without affecting the other.
        /// </summary>
        internal const int DEFAULT_INTERVAL = 5;
        internal const int DEFAULT_NUMBER_OF_DAYS = 5;
    }

    /// <summary>
    /// Only the table name and one column are defined for the ticker tape view list table. This
    /// class has no primary constraint constant, unlike most of the table classes here.
    /// </summary>
    internal static class RapidFireTickerTapeViewListTableConstants
    {
        internal const string TABLE_NAME = "[Rapid Fire Ticker Tape View List]";

        internal const string TYPE_FIELD_NAME = "[Type]";
    }

    /// <summary>
    /// Holds the names for the ratings table, which is the only table here with a named index
    /// constant as well as a primary constraint.
    /// </summary>
    internal static class RatingsTableConstants
    {
        internal const string TABLE_NAME = "[Ratings]";

        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Ratings]";
        /// <summary>
        /// The index name lists Ticker and Date, the two columns defined first below.
        /// </summary>
        internal const string INDEX_TICKER_DATE_NAME = "[IX_Ratings_Ticker_Date]";

        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string ANALYST_FIELD_NAME = "[Analyst]";
        internal const string TYPE_FIELD_NAME = "[Type]";
        internal const string RANGE_FIELD_NAME = "[Range]";

        /// <summary>
        /// There are three price columns: the close when an opinion was issued, the current close,
        /// and the change between them.
        /// </summary>
        internal const string CLOSING_PRICE_WHEN_OPINION_ISSUED_FIELD_NAME = "[Closing Price When Opinion Issued]";
        internal const string CURRENT_CLOSING_PRICE_FIELD_NAME = "[Current Closing Price]";
        internal const string CHANGE_SINCE_OPINION_ISSUED_FIELD_NAME = "[Change Since Opinion Issued]";
    }

    /// <summary>
    /// Holds a single integer rather than any identifier.
    /// </summary>
    internal static class RegistrationConstants
    {
        internal const int REGISTRATION_KEY_MULTIPLIER = 42;
    }

    /// <summary>
    /// Holds the names for the registration table and its two columns. Their spaces need the
    /// brackets.
    /// </summary>
    internal static class RegistrationTableConstants
    {
        internal const string TABLE_NAME = "[Registration]";

        internal const string EMAIL_ADDRESS_FIELD_NAME = "[Email Address]";
        internal const string REGISTRATION_CODE_FIELD_NAME = "[Registration Code]";
    }

    /// <summary>
    /// Holds unbracketed values that are compared as plain text or numbers, not used as SQL
    /// identifiers.
    /// </summary>
    internal static class SQLServerDetectionConstants
    {
        internal const string EDITION = "Express Edition";
        /// <summary>
        /// "MSSQL$SQLEXPRESS" follows the Windows service-name form for a named SQL Server
        /// instance, MSSQL$ followed by the instance name.
        /// </summary>
        internal const string INSTANCE = "MSSQL$SQLEXPRESS";

        /// <summary>
        /// This is an int rather than a string, so it can be compared numerically.
        /// </summary>
        internal const int SP_LEVEL = 1;
    }

    /// <summary>
    /// Holds the names for the saved file names table: a type, a view name and a file name column.
    /// </summary>
    internal static class SavedFileNamesTableConstants
    {
        internal const string TABLE_NAME = "[Saved File Names]";

        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Saved File Names]";

        internal const string TYPE_FIELD_NAME = "[Type]";
        internal const string VIEW_NAME_FIELD_NAME = "[View Name]";
        internal const string FILE_NAME_FIELD_NAME = "[File Name]";
    }

    /// <summary>
    /// Holds the names for the saved filter custom values table, which has four columns per row:
    /// name, field name, operator and value.
    /// </summary>
    internal static class SavedFilterCustomValuesTableConstants
    {
        internal const string TABLE_NAME = "[Saved Filter Custom Values]";

        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Saved Filter Custom Values]";

        internal const string NAME_FIELD_NAME = "[Name]";
        /// <summary>
        /// The constant name FIELD_NAME_FIELD_NAME follows the CONSTANT_FIELD_NAME pattern for a
        /// column whose own name is "[Field Name]".
        /// </summary>
        internal const string FIELD_NAME_FIELD_NAME = "[Field Name]";
        internal const string OPERATOR_FIELD_NAME = "[Operator]";
        internal const string VALUE_FIELD_NAME = "[Value]";
    }

    /// <summary>
    /// Holds the names for the saved filter values table, with three columns: name, control name
    /// and value.
    /// </summary>
    internal static class SavedFilterValuesTableConstants
    {
        internal const string TABLE_NAME = "[Saved Filter Values]";

        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Saved Filter Values]";

        /// <summary>
        /// The "[Name]" string is shared by all three saved filter classes. Joins between those
        /// tables need table-qualified references.
        /// </summary>
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string CONTROL_NAME_FIELD_NAME = "[Control Name]";
        internal const string VALUE_FIELD_NAME = "[Value]";
    }

    /// <summary>
    /// Holds the names for the saved filters table, which defines only a name column.
    /// </summary>
    internal static class SavedFiltersTableConstants
    {
        internal const string TABLE_NAME = "[Saved Filters]";

        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Saved Filters]";

        internal const string NAME_FIELD_NAME = "[Name]";
    }

    /// <summary>
    /// Holds unbracketed text values for user settings. They are compared as plain strings, so
    /// changing one stops it matching values saved earlier under the old text.
    /// </summary>
    internal static class SettingsConstants
    {
        /// <summary>
        /// These are the three news video source labels. The third has an inner space that must be
        /// kept for exact matches.
        /// </summary>
        internal const string CNBC_NEWS_VIDEO_SOURCE = "CNBC";
        internal const string BNN_NEWS_VIDEO_SOURCE = "BNN";
        internal const string IBD_TV_NEWS_VIDEO_SOURCE = "IBD TV";

        /// <summary>
        /// The two font size values are "Large" and "Small", with no other size defined here.
        /// </summary>
        internal const string FONT_SIZE_LARGE = "Large";
        internal const string FONT_SIZE_SMALL = "Small";

        /// <summary>
        /// These are three choices for the default position size. The third has no TYPE_ in its
        /// constant name, but it belongs to the same choice as the two above, and its stored text
        /// uses the shortened "Max".
        /// </summary>
        internal const string DEFAULT_POSITION_SIZE_TYPE_NUMBER_OF_SHARES = "Number Of Shares";
        internal const string DEFAULT_POSITION_SIZE_TYPE_MARKET_VALUE = "Market Value";
        internal const string DEFAULT_POSITION_SIZE_MAXIMUM_POTENTIAL_LOSS = "Max Potential Loss";
    }

    #endregion
}
