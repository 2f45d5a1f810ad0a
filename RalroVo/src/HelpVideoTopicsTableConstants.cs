/*
 * Names the Help Video Topics table, key and columns; ORDER is a T-SQL reserved word, so its
 * brackets are required.
 */
namespace RalroVo
{
    static class HelpVideoTopicsTableConstants
    {
        internal const string TABLE_NAME = "[Help Video Topics]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Help Video Topics]";
        internal const string ORDER_FIELD_NAME = "[Order]";
        internal const string TOPIC_FIELD_NAME = "[Topic]";
    }
}
