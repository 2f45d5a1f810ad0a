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
    }
}
