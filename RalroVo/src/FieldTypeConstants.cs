using System;

namespace RalroVo
{
    /// <summary>
    /// Miscellaneous constants.
    /// </summary>
    static class FieldTypeConstants
    {
        /// <summary>
        /// Column nvarchar (string) type
        /// </summary>
        internal const String NVARCHAR = "nvarchar";

        /// <summary>
        /// Column date time type
        /// </summary>
        internal const String DATETIME = "datetime";

        /// <summary>
        /// Column decimal type
        /// </summary>
        internal const String DECIMAL = "decimal";

        /// <summary>
        /// Column float (double) type
        /// </summary>
        internal const String FLOAT = "float";

        /// <summary>
        /// Column big integer type
        /// </summary>
        internal const String BIGINT = "bigint";

        /// <summary>
        /// Column integer type
        /// </summary>
        internal const String INT = "int";

        /// <summary>
        /// Column is nullable
        /// </summary>
        internal const String NULLABLE = "NULL";

        /// <summary>
        /// Column is not nullable
        /// </summary>
        internal const String NOT_NULLABLE = "NOT NULL";

        /// <summary>
        /// Column length max
        /// </summary>
        internal const String LENGTH_MAX = "MAX";

        /// <summary>
        /// Boolean column length (5 is long enough to hold 'false')
        /// </summary>
        internal const String LENGTH_BOOLEAN = "5";

        /// <summary>
        /// Decimal column numeric places for decimals of form ddddddddddddddddd.dd
        /// </summary>
        internal const String LENGTH_18_2 = "18,2";

        /// <summary>
        /// NULL value
        /// </summary>
        internal const String NULL_VALUE = "NULL";
    }
}
