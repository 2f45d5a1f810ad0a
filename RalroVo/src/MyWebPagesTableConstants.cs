/*
 * Names the My Web Pages table, its primary key and its two columns, a page name and its URL.
 */
namespace RalroVo
{
    static class MyWebPagesTableConstants
    {
        internal const string TABLE_NAME = "[My Web Pages]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_My Web Pages]";
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string URL_FIELD_NAME = "[URL]";
    }
}
