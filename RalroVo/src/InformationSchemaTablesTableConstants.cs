/*
 * Names the INFORMATION_SCHEMA.TABLES view and its table name column, unbracketed like the columns
 * view.
 */
namespace RalroVo
{
    static class InformationSchemaTablesTableConstants
    {
        internal const string TABLE_NAME = @"INFORMATION_SCHEMA.TABLES";
        internal const string TABLE_NAME_FIELD_NAME = @"TABLE_NAME";
    }
}
