/*
 * Names the Hidden Columns table, its primary key and its two columns, which pair a control name
 * with a column name.
 */
namespace RalroVo
{
    static class HiddenColumnsTableConstants
    {
        internal const string TABLE_NAME = "[Hidden Columns]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Hidden Columns]";
        internal const string CONTROL_NAME_FIELD_NAME = "[Control Name]";
        internal const string COLUMN_NAME_FIELD_NAME = "[Column Name]";
    }
}
