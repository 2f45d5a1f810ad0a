using System;

namespace RalroVo
{
    /// <summary>
    /// Comparison parameters
    /// </summary>
    static class FieldComparisonOperatorsConstants
    {
        /// <summary>
        /// Equals
        /// </summary>
        internal const String EQUALS = "=";

        /// <summary>
        /// Does not equal
        /// </summary>
        internal const String DOES_NOT_EQUAL = "NOT =";

        /// <summary>
        /// Less than
        /// </summary>
        internal const String LESS_THAN = "<";

        /// <summary>
        /// Less than or equal to
        /// </summary>
        internal const String LESS_THAN_OR_EQUAL_TO = "<=";

        /// <summary>
        /// Greater than
        /// </summary>
        internal const String GREATER_THAN = ">";

        /// <summary>
        /// Greater than or equal to
        /// </summary>
        internal const String GREATER_THAN_OR_EQUAL_TO = ">=";

    }
}
