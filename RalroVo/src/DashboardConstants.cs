using System;

namespace RalroVo
{
    /// <summary>
    /// Miscellaneous constants.
    /// </summary>
    static class DashboardConstants
    {
        /// <summary>
        /// Pro version
        /// </summary>
        internal const String PRO = "PRO";

        /// <summary>
        /// Warning
        /// </summary>
        internal const String WARNING = "WARNING";

        /// <summary>
        /// Error
        /// </summary>
        internal const String ERROR = "ERROR";
    }
}
