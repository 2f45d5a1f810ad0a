using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the dashboard labels table.
    /// </summary>
    static class DashboardLabelsTableConstants
    {
        /// <summary>
        /// Dashboard labels table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Dashboard Labels]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Dashboard Labels]";

        /// <summary>
        /// Control name field's name.
        /// </summary>
        internal const String CONTROL_NAME_FIELD_NAME = "[Control Name]";

        /// <summary>
        /// Label field's name.
        /// </summary>
        internal const String LABEL_NAME_FIELD_NAME = "[Label]";
    }
}
