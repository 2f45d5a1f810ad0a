using System;

namespace RalroVo
{
    /// <summary>
    /// Miscellaneous constants.
    /// </summary>
    static class DemoConstants
    {
        /// <summary>
        /// Demo version substring (used for checking if a version is a demo)
        /// </summary>
        internal const String DEMO_SUBSTRING = "DEMO";

        /// <summary>
        /// Demo version demo end date
        /// </summary>
        internal const String DEMO_WILL_EXPIRE_ON = " - DEMO VERSION WILL EXPIRE ON ";

        /// <summary>
        /// Demo version has expired message
        /// </summary>
        internal const String DEMO_EXPIRED_ON = " - PLEASE ENTER REGISTRATION KEY ";
    }
}
