using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Commission Rate Tiers table.
    /// </summary>
    static class CommissionRateTiersTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Commission Rate Tiers table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Commission Rate Tiers]";

        /// <summary>
        /// Minimum shares field's name.
        /// </summary>
        internal const String MINIMUM_SHARES_FIELD_NAME = "[Minimum Shares]";

        /// <summary>
        /// Maximum shares field's name.
        /// </summary>
        internal const String MAXIMUM_SHARES_FIELD_NAME = "[Maximum Shares]";

        /// <summary>
        /// Rate field's name.
        /// </summary>
        internal const String RATE_FIELD_NAME = "[Rate]";
        #endregion
    }
}
