/*
 * Names the My Criteria Sets table, its primary key and its columns; each row holds a set name
 * with a field name, an operator and a value.
 */
namespace RalroVo
{
    static class MyCriteriaSetsTableConstants
    {
        internal const string TABLE_NAME = "[My Criteria Sets]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_My Criteria Sets]";
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string FIELD_NAME_FIELD_NAME = "[Field Name]";
        internal const string OPERATOR_FIELD_NAME = "[Operator]";
        internal const string VALUE_FIELD_NAME = "[Value]";
    }
}
