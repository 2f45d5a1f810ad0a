using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the dashboard rules table.
    /// </summary>
    static class DashboardRulesTableConstants
    {
        /// <summary>
        /// Dashboard rules table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Dashboard Rules]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Dashboard Rules]";

        /// <summary>
        /// Control name field's name.
        /// </summary>
        internal const String CONTROL_NAME_FIELD_NAME = "[Control Name]";

        /// <summary>
        /// Type field's name.
        /// </summary>
        internal const String TYPE_FIELD_NAME = "[Type]";

        /// <summary>
        /// Field name field's name.
        /// </summary>
        internal const String FIELD_NAME_FIELD_NAME = "[Field Name]";

        /// <summary>
        /// Operator field's name.
        /// </summary>
        internal const String OPERATOR_FIELD_NAME = "[Operator]";

        /// <summary>
        /// Value field's name.
        /// </summary>
        internal const String VALUE_FIELD_NAME = "[Value]";
    }
}
