/*
 * Holds plain-text notification type labels: one for software updates, one for new help videos and
 * four for timing events.
 */
namespace RalroVo
{
    static class NotificationConstants
    {
        internal const string SOFTWARE_UPDATE_NOTIFICATION_TYPE = "Software Update";
        internal const string NEW_HELP_VIDEO_NOTIFICATION_TYPE = "New Help Video";
        /// <summary>
        /// The four timing labels drop the TIMING_ prefix of their constant names.
        /// </summary>
        internal const string TIMING_ENTRY_PRICE_NOTIFICATION_TYPE = "Entry Price";
        internal const string TIMING_STOP_LOSS_NOTIFICATION_TYPE = "Stop Loss";
        internal const string TIMING_OBJECTIVE_1_NOTIFICATION_TYPE = "Objective 1";
        internal const string TIMING_OBJECTIVE_2_NOTIFICATION_TYPE = "Objective 2";
    }
}
