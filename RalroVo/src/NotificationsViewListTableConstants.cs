/*
 * Names the Notifications View List table and its single type column.
 */
namespace RalroVo
{
    static class NotificationsViewListTableConstants
    {
        internal const string TABLE_NAME = "[Notifications View List]";
        internal const string TYPE_FIELD_NAME = "[Type]";
    }
}
