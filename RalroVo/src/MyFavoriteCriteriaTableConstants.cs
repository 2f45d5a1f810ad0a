/*
 * Names the My Favorite Criteria table, its primary key and its two columns, a column name and its
 * label.
 */
namespace RalroVo
{
    static class MyFavoriteCriteriaTableConstants
    {
        internal const string TABLE_NAME = "[My Favorite Criteria]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_My Favorite Criteria]";
        internal const string COLUMN_NAME_FIELD_NAME = "[Column Name]";
        internal const string LABEL_FIELD_NAME = "[Label]";
    }
}
