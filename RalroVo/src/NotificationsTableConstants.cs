/*
 * Names the Notifications table, its primary key and its ID, date, type and message columns as
 * bracket-quoted identifiers.
 */
namespace RalroVo
{
    static class NotificationsTableConstants
    {
        internal const string TABLE_NAME = "[Notifications]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Notifications]";
        internal const string ID_FIELD_NAME = "[ID]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string TYPE_FIELD_NAME = "[Type]";
        internal const string MESSAGE_FIELD_NAME = "[Message]";
    }
}
