/*
 * Holds the two trend-direction text labels, Up and Down, as shared constants.
 */
namespace RalroVo
{
    internal static class CalculateIndicatorsConstants
    {
        #region Class-wide constants
        internal const string TREND_UP = "Up";
        internal const string TREND_DOWN = "Down";
        #endregion
    }
}
