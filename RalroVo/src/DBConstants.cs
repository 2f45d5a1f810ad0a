/*
 * Holds T-SQL keyword and operator fragments that other code joins into statement strings. Most
 * values carry a leading and a trailing space, so pieces can be joined directly: SELECT +
 * "[Ticker]" + FROM gives " SELECT [Ticker] FROM ". The few unpadded values need the caller to add
 * the spacing.
 */
using System;

namespace RalroVo
{
    /// <summary>
    /// Constants to be used in conjunction with T-SQL language
    /// </summary>
    static class DBConstants
    {
        #region Keywords
        /// <summary>
        /// INSERT_INTO and VALUES go together: the table name and column list sit between them, and
        /// the parenthesized values come after VALUES.
        /// </summary>
        internal const String INSERT_INTO = " INSERT INTO ";
        internal const String VALUES = " VALUES ";

        internal const String UPDATE = " UPDATE ";
        internal const String SET = " SET ";

        internal const String TRUNCATE_TABLE = " TRUNCATE TABLE ";
        internal const String DELETE = " DELETE ";

        internal const String SELECT = " SELECT ";
        internal const String DISTINCT = " DISTINCT ";
        internal const String UPPER = " UPPER ";
        internal const String UCASE = " UCASE ";
        internal const String FN = " fn ";
        internal const String SUM = " SUM ";
        internal const String AS = " AS ";
        internal const String AVG = " AVG ";
        internal const String COUNT = " COUNT ";
        /// <summary>
        /// Arithmetic operators are padded like the keywords, so "[Sales]" + DIVIDED_BY + "[Cash]"
        /// gives "[Sales] / [Cash]" with no extra joining.
        /// </summary>
        internal const String DIVIDED_BY = " / ";
        internal const String DATEPART = " DATEPART ";
        internal const String CONVERT = " CONVERT ";
        internal const String RTRIM = " RTRIM ";
        internal const String RIGHT = " RIGHT ";
        internal const String MIN = " MIN ";
        internal const String MAX = " MAX ";
        internal const String FROM = " FROM ";
        internal const String INNER_JOIN = " INNER JOIN ";
        internal const String LEFT_OUTER_JOIN = " LEFT OUTER JOIN ";
        internal const String ON = " ON ";
        /// <summary>
        /// WITH_NO_LOCK is a table hint and goes right after a table name in a FROM or JOIN clause.
        /// </summary>
        internal const String WITH_NO_LOCK = " WITH (NOLOCK) ";
        internal const String WHERE = " WHERE ";
        internal const String ORDER_BY = " ORDER BY ";
        internal const String GROUP_BY = " GROUP BY ";
        internal const String NULLIF = " NULLIF ";

        internal const String AND = " AND ";
        internal const String OR = " OR ";
        internal const String IN = " IN ";
        internal const String NOT_IN = " NOT IN ";
        internal const String NOT = " NOT ";
        internal const String LIKE = " LIKE ";

        /// <summary>
        /// These are the SQL spellings; NOT_EQUALS is "!=", unlike the "NOT =" in
        /// FieldComparisonOperatorsConstants, so the two sets cannot be swapped for each other.
        /// </summary>
        internal const String EQUALS = " = ";
        internal const String NOT_EQUALS = " != ";
        internal const String GREATER_THAN = " > ";
        internal const String GREATER_THAN_OR_EQUAL_TO = " >= ";
        internal const String LESS_THAN = " < ";
        internal const String LESS_THAN_OR_EQUAL_TO = " <= ";

        internal const String ADD = " ADD ";

        internal const String CREATE_TABLE = " CREATE TABLE ";
        internal const String ALTER_TABLE = " ALTER TABLE ";
        internal const String ALTER_COLUMN = " ALTER COLUMN ";
        internal const String DROP_TABLE = " DROP TABLE ";
        internal const String CREATE_NONCLUSTERED_INDEX = " CREATE NONCLUSTERED INDEX ";
        internal const String DROP_COLUMN = " DROP COLUMN ";
        internal const String IDENTITY = " IDENTITY ";

        internal const String CONSTRAINT = " CONSTRAINT ";
        internal const String ADD_CONSTRAINT = " ADD CONSTRAINT ";
        internal const String DROP_CONSTRAINT = " DROP CONSTRAINT ";
        internal const String PRIMARY_KEY = " PRIMARY KEY ";
        /// <summary>
        /// PRIMARY_KEY_CLUSTERED and the WITH options two lines below have no surrounding spaces,
        /// so callers must pad them when joining.
        /// </summary>
        internal const String PRIMARY_KEY_CLUSTERED = "PRIMARY KEY CLUSTERED";
        internal const String ON_PRIMARY = " ON [PRIMARY] ";
        internal const String WITH_PAD_INDEX_OFF_AND_IGNORE_DUP_KEY_OFF = "WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF)";

        internal const String IF_EXISTS = " IF EXISTS ";

        internal const String BULK_INSERT = " BULK INSERT ";
        internal const String WITH = " WITH ";
        /// <summary>
        /// FIELD_TERMINATOR and ROW_TERMINATOR are option names inside the WITH (...) of a BULK
        /// INSERT, followed by = and the terminator literal.
        /// </summary>
        internal const String FIELD_TERMINATOR = "FIELDTERMINATOR";
        internal const String ROW_TERMINATOR = "ROWTERMINATOR";

        /// <summary>
        /// TRUE and FALSE match the output of Boolean.ToString(), and "False" has five characters,
        /// which is exactly FieldTypeConstants.LENGTH_BOOLEAN.
        /// </summary>
        internal const String TRUE = "True";
        internal const String FALSE = "False";

        internal const String NULL = " NULL ";
        /// <summary>
        /// IS_NULL and IS_NOT_NULL are the WHERE-clause predicate forms, because comparing with =
        /// NULL matches no rows under default ANSI_NULLS.
        /// </summary>
        internal const String IS_NULL = " IS NULL ";
        internal const String NOT_NULL = " NOT NULL ";
        internal const String IS_NOT_NULL = " IS NOT NULL ";

        internal const String ASC = " ASC ";
        internal const String DESC = " DESC ";

        /// <summary>
        /// This statement is unpadded and runs on its own before a query; it is the session-wide
        /// counterpart of the per-table WITH_NO_LOCK hint.
        /// </summary>
        internal const String SET_TRANS_ISOLATION_LEVEL_READ_UNCOMMITTED = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";

        /// <summary>
        /// DBO has a leading space and ends in a dot, so a bracketed table name attaches directly:
        /// DBO + "[Dividends]" gives " [dbo].[Dividends]".
        /// </summary>
        internal const String DBO = " [dbo].";
        #endregion
    }
}
