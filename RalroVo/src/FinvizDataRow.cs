/*
 * Holds one row of stock screening data as a flat record: six text fields, fifty-three decimal
 * measures, two double volumes and one date. Each field sits behind an internal get/set property
 * with no checks. The parameterless constructor writes a type-specific sentinel into every field,
 * so a field left unassigned reads as that sentinel rather than as zero. There are no other
 * methods. Whatever fills a row assigns the properties one at a time, in any order, and readers
 * must compare against the sentinel that matches each field's type.
 */
using System;

namespace RalroVo
{
    class FinvizDataRow
    {
        #region lambda properties

        /// <summary>
        /// Text fields. The constructor sets each one to String.Empty, so they read as empty rather
        /// than null unless a caller assigns null through the setter.
        /// </summary>
        string ticker;
        string exchange;
        string companyName;
        string sector;
        string industry;
        string country;
        /// <summary>
        /// Market cap and the ratios below start at -1M. The setters store whatever they are given,
        /// including negative numbers, so -1 is only the marker written by the constructor.
        /// </summary>
        decimal marketCap;
        decimal pERatio;
        decimal forwardPERatio;
        decimal pEGRatio;
        decimal pSRatio;
        decimal pBRatio;
        decimal pCashRatio;
        decimal pFreeCashFlowRatio;
        /// <summary>
        /// Dividend and payout figures. Like every decimal in this class, an unset value here is
        /// -1M.
        /// </summary>
        decimal dividendYield;
        decimal payoutRatio;
        /// <summary>
        /// Earnings-per-share and sales growth figures can be negative. Code reading them should
        /// compare with -1M exactly rather than treating any negative value as unset.
        /// </summary>
        decimal ePSTrailing12Months;
        decimal ePSGrowthYTD;
        decimal ePSGrowthNextYear;
        decimal ePSGrowthPast5Years;
        decimal ePSGrowthNext5Years;
        decimal salesGrowthPast5Years;
        decimal ePSGrowthQuarterOverQuarter;
        decimal salesGrowthQuarterOverQuarter;
        /// <summary>
        /// Share counts are decimal, not integer, so very large or fractional counts fit without
        /// overflow.
        /// </summary>
        decimal sharesOutstanding;
        decimal sharesFloat;
        /// <summary>
        /// Ownership and transaction figures are stored exactly as set. No range, such as 0 to 100,
        /// is enforced.
        /// </summary>
        decimal insiderOwnership;
        decimal insiderTransactions;
        decimal institutionalOwnership;
        decimal institutionalTransactions;
        decimal floatShort;
        decimal shortRatio;
        /// <summary>
        /// Return, liquidity, debt and margin figures. Each is a plain decimal with the same -1M
        /// unset marker.
        /// </summary>
        decimal returnOnAssets;
        decimal returnOnEquity;
        decimal returnOnInvestment;
        decimal currentRatio;
        decimal quickRatio;
        decimal longTermDebtToEquity;
        decimal totalDebtToEquity;
        decimal grossMargin;
        decimal operatingMargin;
        decimal profitMargin;
        /// <summary>
        /// Performance over several periods can be negative, as growth can. Only an exact -1M is
        /// the constructor's unset marker.
        /// </summary>
        decimal performanceWeek;
        decimal performanceMonth;
        decimal performanceQuarter;
        decimal performanceHalfYear;
        decimal performanceYear;
        decimal performanceYTD;
        /// <summary>
        /// Beta and the volatility figures follow the same decimal, -1M-when-unset rule as the
        /// ratios above.
        /// </summary>
        decimal beta;
        decimal volatilityWeek;
        decimal volatilityMonth;
        /// <summary>
        /// Price extremes over 50 days and 52 weeks. Nothing checks that a high is at least its
        /// matching low.
        /// </summary>
        decimal high50Day;
        decimal low50Day;
        decimal high52Week;
        decimal low52Week;
        /// <summary>
        /// Both of these start at -1M. The setters impose no scale or range.
        /// </summary>
        decimal relativeStrengthIndex;
        decimal analystRecommendation;
        /// <summary>
        /// This is one of only two double fields. Its unset marker is double.MinValue, not -1, so a
        /// test written for the decimal fields would miss it.
        /// </summary>
        double averageVolume;
        decimal relativeVolume;
        decimal price;
        /// <summary>
        /// Uses the same double type and double.MinValue marker as averageVolume. Combining it with
        /// the decimal fields in arithmetic needs an explicit cast, since C# has no implicit
        /// conversion between double and decimal.
        /// </summary>
        double volume;
        /// <summary>
        /// Starts at DateTime.MinValue, so a row with no date assigned carries that value instead
        /// of a real date.
        /// </summary>
        System.DateTime nextEarningsDate;
        
        /// <summary>
        /// Every property from here down reads and writes its field directly, with no validation,
        /// conversion or change notification. Changing a field's type means changing both the field
        /// and its property.
        /// </summary>
        internal string Ticker
        {
            get { return ticker; }
            set { ticker = value; }
        }
        internal string Exchange
        {
            get { return exchange; }
            set { exchange = value; }
        }
        internal string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        internal string Sector
        {
            get { return sector; }
            set { sector = value; }
        }
        internal string Industry
        {
            get { return industry; }
            set { industry = value; }
        }
        internal string Country
        {
            get { return country; }
            set { country = value; }
        }
        internal decimal MarketCap
        {
            get { return marketCap; }
            set { marketCap = value; }
        }
        internal decimal PERatio
        {
            get { return pERatio; }
            set { pERatio = value; }
        }
        internal decimal ForwardPERatio
        {
            get { return forwardPERatio; }
            set { forwardPERatio = value; }
        }
        internal decimal PEGRatio
        {
            get { return pEGRatio; }
            set { pEGRatio = value; }
        }
        internal decimal PSRatio
        {
            get { return pSRatio; }
            set { pSRatio = value; }
        }
        internal decimal PBRatio
        {
            get { return pBRatio; }
            set { pBRatio = value; }
        }
        internal decimal PCashRatio
        {
            get { return pCashRatio; }
            set { pCashRatio = value; }
        }
        internal decimal PFreeCashFlowRatio
        {
            get { return pFreeCashFlowRatio; }
            set { pFreeCashFlowRatio = value; }
        }
        internal decimal DividendYield
        {
            get { return dividendYield; }
            set { dividendYield = value; }
        }
        internal decimal PayoutRatio
        {
            get { return payoutRatio; }
            set { payoutRatio = value; }
        }
        internal decimal EPSTrailing12Months
        {
            get { return ePSTrailing12Months; }
            set { ePSTrailing12Months = value; }
        }
        internal decimal EPSGrowthYTD
        {
            get { return ePSGrowthYTD; }
            set { ePSGrowthYTD = value; }
        }
        internal decimal EPSGrowthNextYear
        {
            get { return ePSGrowthNextYear; }
            set { ePSGrowthNextYear = value; }
        }
        internal decimal EPSGrowthPast5Years
        {
            get { return ePSGrowthPast5Years; }
            set { ePSGrowthPast5Years = value; }
        }
        internal decimal EPSGrowthNext5Years
        {
            get { return ePSGrowthNext5Years; }
            set { ePSGrowthNext5Years = value; }
        }
        internal decimal SalesGrowthPast5Years
        {
            get { return salesGrowthPast5Years; }
            set { salesGrowthPast5Years = value; }
        }
        internal decimal EPSGrowthQuarterOverQuarter
        {
            get { return ePSGrowthQuarterOverQuarter; }
            set { ePSGrowthQuarterOverQuarter = value; }
        }
        internal decimal SalesGrowthQuarterOverQuarter
        {
            get { return salesGrowthQuarterOverQuarter; }
            set { salesGrowthQuarterOverQuarter = value; }
        }
        internal decimal SharesOutstanding
        {
            get { return sharesOutstanding; }
            set { sharesOutstanding = value; }
        }
        internal decimal SharesFloat
        {
            get { return sharesFloat; }
            set { sharesFloat = value; }
        }
        internal decimal InsiderOwnership
        {
            get { return insiderOwnership; }
            set { insiderOwnership = value; }
        }
        internal decimal InsiderTransactions
        {
            get { return insiderTransactions; }
            set { insiderTransactions = value; }
        }
        internal decimal InstitutionalOwnership
        {
            get { return institutionalOwnership; }
            set { institutionalOwnership = value; }
        }
        internal decimal InstitutionalTransactions
        {
            get { return institutionalTransactions; }
            set { institutionalTransactions = value; }
        }
        internal decimal FloatShort
        {
            get { return floatShort; }
            set { floatShort = value; }
        }
        internal decimal ShortRatio
        {
            get { return shortRatio; }
            set { shortRatio = value; }
        }
        internal decimal ReturnOnAssets
        {
            get { return returnOnAssets; }
            set { returnOnAssets = value; }
        }
        internal decimal ReturnOnEquity
        {
            get { return returnOnEquity; }
            set { returnOnEquity = value; }
        }
        internal decimal ReturnOnInvestment
        {
            get { return returnOnInvestment; }
            set { returnOnInvestment = value; }
        }
        internal decimal CurrentRatio
        {
            get { return currentRatio; }
            set { currentRatio = value; }
        }
        internal decimal QuickRatio
        {
            get { return quickRatio; }
            set { quickRatio = value; }
        }
        internal decimal LongTermDebtToEquity
        {
            get { return longTermDebtToEquity; }
            set { longTermDebtToEquity = value; }
        }
        internal decimal TotalDebtToEquity
        {
            get { return totalDebtToEquity; }
            set { totalDebtToEquity = value; }
        }
        internal decimal GrossMargin
        {
            get { return grossMargin; }
            set { grossMargin = value; }
        }
        internal decimal OperatingMargin
        {
            get { return operatingMargin; }
            set { operatingMargin = value; }
        }
        internal decimal ProfitMargin
        {
            get { return profitMargin; }
            set { profitMargin = value; }
        }
        internal decimal PerformanceWeek
        {
            get { return performanceWeek; }
            set { performanceWeek = value; }
        }
        internal decimal PerformanceMonth
        {
            get { return performanceMonth; }
            set { performanceMonth = value; }
        }
        internal decimal PerformanceQuarter
        {
            get { return performanceQuarter; }
            set { performanceQuarter = value; }
        }
        internal decimal PerformanceHalfYear
        {
            get { return performanceHalfYear; }
            set { performanceHalfYear = value; }
        }
        internal decimal PerformanceYear
        {
            get { return performanceYear; }
            set { performanceYear = value; }
        }
        internal decimal PerformanceYTD
        {
            get { return performanceYTD; }
            set { performanceYTD = value; }
        }
        internal decimal Beta
        {
            get { return beta; }
            set { beta = value; }
        }
        internal decimal VolatilityWeek
        {
            get { return volatilityWeek; }
            set { volatilityWeek = value; }
        }
        internal decimal VolatilityMonth
        {
            get { return volatilityMonth; }
            set { volatilityMonth = value; }
        }
        internal decimal High50Day
        {
            get { return high50Day; }
            set { high50Day = value; }
        }
        internal decimal Low50Day
        {
            get { return low50Day; }
            set { low50Day = value; }
        }
        internal decimal High52Week
        {
            get { return high52Week; }
            set { high52Week = value; }
        }
        internal decimal Low52Week
        {
            get { return low52Week; }
            set { low52Week = value; }
        }
        internal decimal RelativeStrengthIndex
        {
            get { return relativeStrengthIndex; }
            set { relativeStrengthIndex = value; }
        }
        internal decimal AnalystRecommendation
        {
            get { return analystRecommendation; }
            set { analystRecommendation = value; }
        }
        internal double AverageVolume
        {
            get { return averageVolume; }
            set { averageVolume = value; }
        }
        internal decimal RelativeVolume
        {
            get { return relativeVolume; }
            set { relativeVolume = value; }
        }
        internal decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        internal double Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        internal System.DateTime NextEarningsDate
        {
            get { return nextEarningsDate; }
            set { nextEarningsDate = value; }
        }

        #endregion

        /// <summary>
        /// Seeds every field with its type's unset marker: String.Empty for text, -1M for decimals,
        /// double.MinValue for the two volumes and DateTime.MinValue for the date. A new field
        /// added above needs a line here too, or it falls back to the C# default of 0 or null and
        /// breaks the pattern.
        /// </summary>
        public FinvizDataRow()
	    {
            // Empty strings rather than null let callers use Length or other string members on a
            // fresh row without a null check.
            ticker = String.Empty;
            exchange = String.Empty;
            companyName = String.Empty;
            sector = String.Empty;
            industry = String.Empty;
            country = String.Empty;
            // Every decimal gets the same -1M marker, so one comparison value serves all
            // fifty-three of them.
            marketCap = -1M;
            pERatio = -1M;
            forwardPERatio = -1M;
            pEGRatio = -1M;
            pSRatio = -1M;
            pBRatio = -1M;
            pCashRatio = -1M;
            pFreeCashFlowRatio = -1M;
            dividendYield = -1M;
            payoutRatio = -1M;
            ePSTrailing12Months = -1M;
            ePSGrowthYTD = -1M;
            ePSGrowthNextYear = -1M;
            ePSGrowthPast5Years = -1M;
            ePSGrowthNext5Years = -1M;
            salesGrowthPast5Years = -1M;
            ePSGrowthQuarterOverQuarter = -1M;
            salesGrowthQuarterOverQuarter = -1M;
            sharesOutstanding = -1M;
            sharesFloat = -1M;
            insiderOwnership = -1M;
            insiderTransactions = -1M;
            institutionalOwnership = -1M;
            institutionalTransactions = -1M;
            floatShort = -1M;
            shortRatio = -1M;
            returnOnAssets = -1M;
            returnOnEquity = -1M;
            returnOnInvestment = -1M;
            currentRatio = -1M;
            quickRatio = -1M;
            longTermDebtToEquity = -1M;
            totalDebtToEquity = -1M;
            grossMargin = -1M;
            operatingMargin = -1M;
            profitMargin = -1M;
            performanceWeek = -1M;
            performanceMonth = -1M;
            performanceQuarter = -1M;
            performanceHalfYear = -1M;
            performanceYear = -1M;
            performanceYTD = -1M;
            beta = -1M;
            volatilityWeek = -1M;
            volatilityMonth = -1M;
            high50Day = -1M;
            low50Day = -1M;
            high52Week = -1M;
            low52Week = -1M;
            relativeStrengthIndex = -1M;
            analystRecommendation = -1M;
            // double.MinValue is about -1.8E308. Displaying or summing it unchecked gives huge
            // negative results rather than an error.
            averageVolume = double.MinValue;
            relativeVolume = -1M;
            price = -1M;
            volume = double.MinValue;
            // Sorting rows ascending by this field puts those with no date set ahead of every real
            // date.
            nextEarningsDate = DateTime.MinValue;
        }
    }
}
