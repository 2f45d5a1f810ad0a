using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Column Order table.
    /// This table keeps field names and their positions for each component (i.e. grid, shapshot view, etc.)
    /// </summary>
    static class ColumnOrderTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Column Order table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Column Order]";

        /// <summary>
        /// Primary constraint name.
        /// </summary>
        internal const String PRIMARY_CONSTRAINT_NAME = "[PK_Column Order]";

        /// <summary>
        /// Control name field's name.
        /// </summary>
        internal const String CONTROL_NAME_FIELD_NAME = "[Control Name]";

        /// <summary>
        /// Column name field's name.
        /// </summary>
        internal const String COLUMN_NAME_FIELD_NAME = "[Column Name]";

        /// <summary>
        /// Order field's name.
        /// </summary>
        internal const String ORDER_FIELD_NAME = "[Order]";
        #endregion
    }
}
