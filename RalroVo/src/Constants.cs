using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Miscellaneous constants.
    /// </summary>
    static class Constants
    {
        /// <summary>
        /// List separator
        /// </summary>
        internal const String LIST_SEPARATOR = "-----";
        /// <summary>
        /// Marker for a decimal that holds no value (see CalculateIndicators.RoundDecimalValue)
        /// </summary>
        internal const decimal defaultDecimal = decimal.MinValue;
        /// <summary>
        /// Marker for a decimal that could not be calculated
        /// </summary>
        internal const decimal negativeDefault = -1;
    }
}
