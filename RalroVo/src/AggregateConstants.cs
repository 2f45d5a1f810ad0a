namespace RalroVo
{
    /// <summary>
    /// Constants used by the aggregate subsystem.
    /// </summary>
    internal static class AggregateConstants
    {
        /// <summary>
        /// Label strings shared by the aggregate subsystem.
        /// </summary>
        internal const string DATE = "Date";
        internal const string WEEK = "Week";
        internal const string MONTH = "Month";
        internal const string YEAR = "Year";
        internal const string TOTAL = "Total";
    }
}
