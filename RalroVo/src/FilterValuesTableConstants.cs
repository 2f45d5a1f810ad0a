using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Filter Values table.
    /// This table stores the values for filters.
    /// </summary>
    static class FilterValuesTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Filter Values table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Filter Values]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Filter Values]";

        /// <summary>
        /// Value field's name.
        /// </summary>
        internal const String VALUE_FIELD_NAME = "[Value]";

        /// <summary>
        /// Control name field's name.
        /// </summary>
        internal const String CONTROL_NAME_FIELD_NAME = "[Control Name]";
        #endregion
    }
}
