/*
 * Names the Help Videos table, its primary key and its columns as bracket-quoted identifiers.
 */
namespace RalroVo
{
    static class HelpVideosTableConstants
    {
        internal const string TABLE_NAME = "[Help Videos]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Help Videos]";
        /// <summary>
        /// Topic and order carry the same bracketed names as in the help video topics constants.
        /// </summary>
        internal const string TOPIC_FIELD_NAME = "[Topic]";
        internal const string ORDER_FIELD_NAME = "[Order]";
        internal const string VIDEO_TITLE_FIELD_NAME = "[Video Title]";
        internal const string URL_FIELD_NAME = "[URL]";
    }
}
