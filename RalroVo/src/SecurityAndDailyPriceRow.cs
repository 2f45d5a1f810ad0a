namespace RalroVo
{
    /// <summary>
    /// Values shared by the daily price calculations.
    /// </summary>
    static class SecurityAndDailyPriceRow
    {
        /// <summary>
        /// The no-value marker for a decimal price (see CalculateIndicators.RoundDecimalValue).
        /// </summary>
        internal const decimal None = decimal.MinValue;
    }
}
