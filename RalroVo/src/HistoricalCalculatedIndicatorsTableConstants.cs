/*
 * Names the Historical Calculated Indicators table, its primary key, its index and one column per
 * stored indicator value, each bracket-quoted for T-SQL. Ticker and date come first, then the
 * indicator columns in groups: stochastics, moving averages, bands and channels, MACD, pivot
 * points, then single oscillators and trend values. Brackets are needed because many names hold
 * spaces, '%', '+' or '-', which a bare identifier cannot.
 */
namespace RalroVo
{
    static class HistoricalCalculatedIndicatorsTableConstants
    {
        internal const string TABLE_NAME = "[Historical Calculated Indicators]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Historical Calculated Indicators]";
        internal const string INDEX_NAME = "[IX_Historical Calculated Indicators]";
        /// <summary>
        /// Ticker and date carry the same bracketed names as in the historical prices constants.
        /// </summary>
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string FULL_STOCHASTICS_K_FIELD_NAME = "[Full Stochastics %K]";
        internal const string FULL_STOCHASTICS_D_FIELD_NAME = "[Full Stochastics %D]";
        /// <summary>
        /// For the user-defined stochastics the constant names put the number before K or D, but
        /// the values put it last, after %K or %D; follow the values, not the constant names, when
        /// adding another set.
        /// </summary>
        internal const string USER_DEFINED_STOCHASTICS_1_K_FIELD_NAME = "[User Defined Stochastics %K 1]";
        internal const string USER_DEFINED_STOCHASTICS_1_D_FIELD_NAME = "[User Defined Stochastics %D 1]";
        internal const string USER_DEFINED_STOCHASTICS_2_K_FIELD_NAME = "[User Defined Stochastics %K 2]";
        internal const string USER_DEFINED_STOCHASTICS_2_D_FIELD_NAME = "[User Defined Stochastics %D 2]";
        internal const string USER_DEFINED_STOCHASTICS_3_K_FIELD_NAME = "[User Defined Stochastics %K 3]";
        internal const string USER_DEFINED_STOCHASTICS_3_D_FIELD_NAME = "[User Defined Stochastics %D 3]";
        /// <summary>
        /// The fixed averages come in 20, 50 and 200 day EMA and SMA forms; these column names
        /// begin with a digit, which T-SQL only accepts inside brackets.
        /// </summary>
        internal const string EMA_20_DAY_FIELD_NAME = "[20 Day EMA]";
        internal const string EMA_50_DAY_FIELD_NAME = "[50 Day EMA]";
        internal const string EMA_200_DAY_FIELD_NAME = "[200 Day EMA]";
        internal const string SMA_20_DAY_FIELD_NAME = "[20 Day SMA]";
        internal const string SMA_50_DAY_FIELD_NAME = "[50 Day SMA]";
        internal const string SMA_200_DAY_FIELD_NAME = "[200 Day SMA]";
        /// <summary>
        /// Three user-defined moving averages are numbered 1 to 3, with the number at the end of
        /// both the constant and the value.
        /// </summary>
        internal const string USER_DEFINED_MOVING_AVERAGE_1_FIELD_NAME = "[User Defined Moving Average 1]";
        internal const string USER_DEFINED_MOVING_AVERAGE_2_FIELD_NAME = "[User Defined Moving Average 2]";
        internal const string USER_DEFINED_MOVING_AVERAGE_3_FIELD_NAME = "[User Defined Moving Average 3]";
        /// <summary>
        /// Bollinger band columns come in SMA and EMA variants, each with a lower and an upper
        /// value; the Keltner channel that follows has lower, upper and middle lines.
        /// </summary>
        internal const string LOWER_BOLLINGER_BAND_SMA_FIELD_NAME = "[Lower Bollinger Band SMA]";
        internal const string UPPER_BOLLINGER_BAND_SMA_FIELD_NAME = "[Upper Bollinger Band SMA]";
        internal const string LOWER_BOLLINGER_BAND_EMA_FIELD_NAME = "[Lower Bollinger Band EMA]";
        internal const string UPPER_BOLLINGER_BAND_EMA_FIELD_NAME = "[Upper Bollinger Band EMA]";
        internal const string LOWER_KELTNER_CHANNEL_FIELD_NAME = "[Lower Keltner Channel]";
        internal const string UPPER_KELTNER_CHANNEL_FIELD_NAME = "[Upper Keltner Channel]";
        internal const string MIDDLE_LINE_KELTNER_CHANNEL_FIELD_NAME = "[Middle Line Keltner Channel]";
        /// <summary>
        /// MACD takes three columns: MACD, signal and histogram.
        /// </summary>
        internal const string MACD_FIELD_NAME = "[MACD]";
        internal const string MACD_SIGNAL_FIELD_NAME = "[MACD Signal]";
        internal const string MACD_HISTOGRAM_FIELD_NAME = "[MACD Histogram]";
        internal const string FORCE_INDEX_FIELD_NAME = "[Force Index]";
        /// <summary>
        /// The standard pivot point set has S1, S2, R1 and R2 columns, while the Fibonacci set
        /// below adds S3 and R3.
        /// </summary>
        internal const string STANDARD_PIVOT_POINT_FIELD_NAME = "[Standard Pivot Point]";
        internal const string STANDARD_PIVOT_POINT_S1_FIELD_NAME = "[Standard Pivot Point S1]";
        internal const string STANDARD_PIVOT_POINT_S2_FIELD_NAME = "[Standard Pivot Point S2]";
        internal const string STANDARD_PIVOT_POINT_R1_FIELD_NAME = "[Standard Pivot Point R1]";
        internal const string STANDARD_PIVOT_POINT_R2_FIELD_NAME = "[Standard Pivot Point R2]";
        internal const string FIBONACCI_PIVOT_POINT_FIELD_NAME = "[Fibonacci Pivot Point]";
        internal const string FIBONACCI_PIVOT_POINT_S1_FIELD_NAME = "[Fibonacci Pivot Point S1]";
        internal const string FIBONACCI_PIVOT_POINT_S2_FIELD_NAME = "[Fibonacci Pivot Point S2]";
        internal const string FIBONACCI_PIVOT_POINT_S3_FIELD_NAME = "[Fibonacci Pivot Point S3]";
        internal const string FIBONACCI_PIVOT_POINT_R1_FIELD_NAME = "[Fibonacci Pivot Point R1]";
        internal const string FIBONACCI_PIVOT_POINT_R2_FIELD_NAME = "[Fibonacci Pivot Point R2]";
        internal const string FIBONACCI_PIVOT_POINT_R3_FIELD_NAME = "[Fibonacci Pivot Point R3]";
        internal const string CCI_FIELD_NAME = "[CCI]";
        internal const string DPO_FIELD_NAME = "[DPO]";
        internal const string AROON_UP_FIELD_NAME = "[Aroon Up]";
        internal const string AROON_DOWN_FIELD_NAME = "[Aroon Down]";
        internal const string ROC_FIELD_NAME = "[ROC]";
        internal const string ADX_FIELD_NAME = "[ADX]";
        /// <summary>
        /// The +DI and -DI names begin with a sign character, which T-SQL only accepts inside
        /// brackets.
        /// </summary>
        internal const string ADX_DI_PLUS_FIELD_NAME = "[+DI]";
        internal const string ADX_DI_MINUS_FIELD_NAME = "[-DI]";
        internal const string WILLIAMS_PERCENT_R_FIELD_NAME = "[Williams %R]";
        /// <summary>
        /// Three user-defined Williams %R columns follow the fixed one, numbered 1 to 3 at the end.
        /// </summary>
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_1_FIELD_NAME = "[User Defined Williams %R 1]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_2_FIELD_NAME = "[User Defined Williams %R 2]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_3_FIELD_NAME = "[User Defined Williams %R 3]";
        /// <summary>
        /// OBV is kept as two columns, a trend direction and a trend duration, rather than as a
        /// single value.
        /// </summary>
        internal const string OBV_TREND_DIRECTION_FIELD_NAME = "[OBV Trend Direction]";
        internal const string OBV_TREND_DURATION_FIELD_NAME = "[OBV Trend Duration]";
        internal const string AVERAGE_TRUE_RANGE_FIELD_NAME = "[Average True Range]";
    }
}
