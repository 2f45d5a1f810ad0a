/*
 * Names the My Export Columns table, its primary key and its columns, which tie an export name to
 * a column name and an order.
 */
namespace RalroVo
{
    static class MyExportColumnsTableConstants
    {
        internal const string TABLE_NAME = "[My Export Columns]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_My Export Columns]";
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string COLUMN_NAME_FIELD_NAME = "[Column Name]";
        internal const string ORDER_FIELD_NAME = "[Order]";
    }
}
