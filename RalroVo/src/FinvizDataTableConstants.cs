using System;
using System.Linq;

namespace RalroVo
{
    /// <summary>
    /// Information about the Finviz Data table.
    /// This table holds equity security and company information acquired from finviz.com (http://www.finviz.com/screener.ashx?v=152&ft=3&c=0,1,79,2,3,4,5,6,7,10,11,13,14,45,46,47,48,49,50,51,52,53,54,55,56,57,58,59,60,61,62,63,64,65,66,67,68,69,70,72,73,74,75,76,77,81,82,83).
    /// Each row represents a unique stock listing and its current fundamental and fundamental derived values.
    /// </summary>
    static class FinvizDataTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Finviz data table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Finviz Data]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Finviz Data]";

        /// <summary>
        /// Ticker industry index name.
        /// </summary>
        internal const String INDEX_TICKER_INDUSTRY_NAME = "[IX_Finviz Data_Ticker_Industry]";

        /// <summary>
        /// Ticker sector index name.
        /// </summary>
        internal const String INDEX_TICKER_SECTOR_NAME = "[IX_Finviz Data_Ticker_Sector]";

        /// <summary>
        /// ticker field's name.
        /// </summary>
        internal const String TICKER_FIELD_NAME = "[Ticker]";

        /// <summary>
        /// exchange field's name.
        /// </summary>
        internal const String EXCHANGE_FIELD_NAME = "[Exchange]";

        /// <summary>
        /// company name field's name.
        /// </summary>
        internal const String COMPANY_NAME_FIELD_NAME = "[Company Name]";

        /// <summary>
        /// sector field's name.
        /// </summary>
        internal const String SECTOR_FIELD_NAME = "[Sector]";

        /// <summary>
        /// industry field's name.
        /// </summary>
        internal const String INDUSTRY_FIELD_NAME = "[Industry]";

        /// <summary>
        /// country field's name.
        /// </summary>
        internal const String COUNTRY_FIELD_NAME = "[Country]";

        /// <summary>
        /// capitalization field's name.
        /// </summary>
        internal const String MARKET_CAP_FIELD_NAME = "[Market Cap]";

        /// <summary>
        /// price to earnings ratio field's name.
        /// </summary>
        internal const String PE_RATIO_FIELD_NAME = "[PE Ratio]";

        /// <summary>
        /// forward price to earnings ratio field's name.
        /// </summary>
        internal const String FORWARD_PE_RATIO_FIELD_NAME = "[Forward PE Ratio]";

        /// <summary>
        /// price to earnings growth ratio field's name.
        /// </summary>
        internal const String PEG_RATIO_FIELD_NAME = "[PEG Ratio]";

        /// <summary>
        /// price to sales ratio field's name.
        /// </summary>
        internal const String PS_RATIO_FIELD_NAME = "[PS Ratio]";

        /// <summary>
        /// price to book ratio field's name.
        /// </summary>
        internal const String PB_RATIO_FIELD_NAME = "[PB Ratio]";

        /// <summary>
        /// price to cash ratio field's name.
        /// </summary>
        internal const String P_CASH_RATIO_FIELD_NAME = "[P Cash Ratio]";

        /// <summary>
        /// price to free cash flow ratio field's name.
        /// </summary>
        internal const String P_FREE_CASH_FLOW_RATIO_FIELD_NAME = "[P Free Cash Flow Ratio]";

        /// <summary>
        /// dividend yield field's name.
        /// </summary>
        internal const String DIVIDEND_YIELD_FIELD_NAME = "[Dividend Yield]";

        /// <summary>
        /// payout ratio field's name.
        /// </summary>
        internal const String PAYOUT_RATIO_FIELD_NAME = "[Payout Ratio]";

        /// <summary>
        /// eps trailing 12 months field's name.
        /// </summary>
        internal const String EPS_TRAILING_12_MONTHS_FIELD_NAME = "[EPS Trailing 12 Months]";

        /// <summary>
        /// eps growth year to date field's name.
        /// </summary>
        internal const String EPS_GROWTH_YTD_FIELD_NAME = "[EPS Growth YTD]";

        /// <summary>
        /// eps growth next year field's name.
        /// </summary>
        internal const String EPS_GROWTH_NEXT_YEAR_FIELD_NAME = "[EPS Growth Next Year]";

        /// <summary>
        /// eps growth past 5 years field's name.
        /// </summary>
        internal const String EPS_GROWTH_PAST_5_YEARS_FIELD_NAME = "[EPS Growth Past 5 Years]";

        /// <summary>
        /// eps growth next 5 years field's name.
        /// </summary>
        internal const String EPS_GROWTH_NEXT_5_YEARS_FIELD_NAME = "[EPS Growth Next 5 Years]";

        /// <summary>
        /// eps growth quarter over quarter field's name.
        /// </summary>
        internal const String EPS_GROWTH_QUARTER_OVER_QUARTER_FIELD_NAME = "[EPS Growth Quarter Over Quarter]";

        /// <summary>
        /// sales growth past 5 years field's name.
        /// </summary>
        internal const String SALES_GROWTH_PAST_5_YEARS_FIELD_NAME = "[Sales Growth Past 5 Years]";

        /// <summary>
        /// sales growth quarter over quarter field's name.
        /// </summary>
        internal const String SALES_GROWTH_QUARTER_OVER_QUARTER_FIELD_NAME = "[Sales Growth Quarter Over Quarter]";

        /// <summary>
        /// shares outstanding field's name.
        /// </summary>
        internal const String SHARES_OUTSTANDING_FIELD_NAME = "[Shares Outstanding]";

        /// <summary>
        /// shares float field's name.
        /// </summary>
        internal const String SHARES_FLOAT_FIELD_NAME = "[Shares Float]";

        /// <summary>
        /// insider ownership field's name.
        /// </summary>
        internal const String INSIDER_OWNERSHIP_FIELD_NAME = "[Insider Ownership]";

        /// <summary>
        /// insider transactions field's name.
        /// </summary>
        internal const String INSIDER_TRANSACTIONS_FIELD_NAME = "[Insider Transactions]";

        /// <summary>
        /// institutional ownership field's name.
        /// </summary>
        internal const String INSTITUTIONAL_OWNERSHIP_FIELD_NAME = "[Institutional Ownership]";

        /// <summary>
        /// institutional transactions field's name.
        /// </summary>
        internal const String INSTITUTIONAL_TRANSACTIONS_FIELD_NAME = "[Institutional Transactions]";

        /// <summary>
        /// float short field's name.
        /// </summary>
        internal const String FLOAT_SHORT_FIELD_NAME = "[Float Short]";

        /// <summary>
        /// short ratio field's name.
        /// </summary>
        internal const String SHORT_RATIO_FIELD_NAME = "[Short Ratio]";

        /// <summary>
        /// return on assets field's name.
        /// </summary>
        internal const String RETURN_ON_ASSETS_FIELD_NAME = "[Return On Assets]";

        /// <summary>
        /// return on equity field's name.
        /// </summary>
        internal const String RETURN_ON_EQUITY_FIELD_NAME = "[Return On Equity]";

        /// <summary>
        /// return on investment field's name.
        /// </summary>
        internal const String RETURN_ON_INVESTMENT_FIELD_NAME = "[Return On Investment]";

        /// <summary>
        /// current ratio field's name.
        /// </summary>
        internal const String CURRENT_RATIO_FIELD_NAME = "[Current Ratio]";

        /// <summary>
        /// quick ratio field's name.
        /// </summary>
        internal const String QUICK_RATIO_FIELD_NAME = "[Quick Ratio]";

        /// <summary>
        /// long term debt to equity field's name.
        /// </summary>
        internal const String LONG_TERM_DEBT_TO_EQUITY_FIELD_NAME = "[Long Term Debt To Equity]";

        /// <summary>
        /// total debt to equity field's name.
        /// </summary>
        internal const String TOTAL_DEBT_TO_EQUITY_FIELD_NAME = "[Total Debt To Equity]";

        /// <summary>
        /// gross margin field's name.
        /// </summary>
        internal const String GROSS_MARGIN_FIELD_NAME = "[Gross Margin]";

        /// <summary>
        /// operating margin field's name.
        /// </summary>
        internal const String OPERATING_MARGIN_FIELD_NAME = "[Operating Margin]";

        /// <summary>
        /// profit margin field's name.
        /// </summary>
        internal const String PROFIT_MARGIN_FIELD_NAME = "[Profit Margin]";

        /// <summary>
        /// performance week field's name.
        /// </summary>
        internal const String PERFORMANCE_WEEK_FIELD_NAME = "[Performance Week]";

        /// <summary>
        /// performance month field's name.
        /// </summary>
        internal const String PERFORMANCE_MONTH_FIELD_NAME = "[Performance Month]";

        /// <summary>
        /// performance quarter field's name.
        /// </summary>
        internal const String PERFORMANCE_QUARTER_FIELD_NAME = "[Performance Quarter]";

        /// <summary>
        /// performance 6 months field's name.
        /// </summary>
        internal const String PERFORMANCE_6_MONTHS_FIELD_NAME = "[Performance 6 Months]";

        /// <summary>
        /// performance year to date field's name.
        /// </summary>
        internal const String PERFORMANCE_YTD_FIELD_NAME = "[Performance YTD]";

        /// <summary>
        /// performance year field's name.
        /// </summary>
        internal const String PERFORMANCE_YEAR_FIELD_NAME = "[Performance Year]";

        /// <summary>
        /// beta field's name.
        /// </summary>
        internal const String BETA_FIELD_NAME = "[Beta]";

        /// <summary>
        /// volatility week field's name.
        /// </summary>
        internal const String VOLATILITY_WEEK_FIELD_NAME = "[Volatility Week]";

        /// <summary>
        /// volatility month field's name.
        /// </summary>
        internal const String VOLATILITY_MONTH_FIELD_NAME = "[Volatility Month]";

        /// <summary>
        /// relative strength index field's name.
        /// </summary>
        internal const String RELATIVE_STRENGTH_INDEX_FIELD_NAME = "[Relative Strength Index]";

        /// <summary>
        /// 50 day high field's name.
        /// </summary>
        internal const String HIGH_50_DAY_FIELD_NAME = "[50 Day High]";

        /// <summary>
        /// 50 day low field's name.
        /// </summary>
        internal const String LOW_50_DAY_FIELD_NAME = "[50 Day Low]";

        /// <summary>
        /// 52 week high field's name.
        /// </summary>
        internal const String HIGH_52_WEEK_FIELD_NAME = "[52 Week High]";

        /// <summary>
        /// 52 week low field's name.
        /// </summary>
        internal const String LOW_52_WEEK_FIELD_NAME = "[52 Week Low]";

        /// <summary>
        /// analyst recommendation field's name.
        /// </summary>
        internal const String ANALYST_RECOMMENDATION_FIELD_NAME = "[Analyst Recommendation]";

        /// <summary>
        /// average volume field's name.
        /// </summary>
        internal const String AVERAGE_VOLUME_FIELD_NAME = "[Average Volume]";

        /// <summary>
        /// relative volume field's name.
        /// </summary>
        internal const String RELATIVE_VOLUME_FIELD_NAME = "[Relative Volume]";

        /// <summary>
        /// volume field's name.
        /// </summary>
        internal const String VOLUME_FIELD_NAME = "[Volume]";

        /// <summary>
        /// price field's name.
        /// </summary>
        internal const String PRICE_FIELD_NAME = "[Price]";

        /// <summary>
        /// next earnings date field's name.
        /// </summary>
        internal const String NEXT_EARNINGS_DATE_FIELD_NAME = "[Next Earnings Date]";
        #endregion
    }
}
