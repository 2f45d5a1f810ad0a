/*
 * Names the My Exports table, its primary key and its columns for an export's name, delimiter and
 * header-row setting.
 */
namespace RalroVo
{
    static class MyExportsTableConstants
    {
        internal const string TABLE_NAME = "[My Exports]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_My Exports]";
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string DELIMITER_FIELD_NAME = "[Delimiter]";
        internal const string WRITE_HEADER_ROW_FIELD_NAME = "[Write Header Row]";
    }
}
