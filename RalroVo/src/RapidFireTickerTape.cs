namespace RalroVo 
{
    /// <summary>
    /// Class grouping items relating to displaying messages to the user in rapid fire mode.
    /// </summary>   
	internal class RapidFireTickerTape
	{
		/// <summary>
		/// These fields are static, so every caller shares one ticker tape. Volatile makes each
		/// read see the latest write, but a read followed by a write of MessageIndex is not one
		/// atomic step.
		/// </summary>
		private static volatile bool pendingRefresh = false;
		/// <summary>
		/// Volatile covers only the list reference, not the list's contents.
		/// </summary>
		private static volatile System.Collections.Generic.List<RapidFireTickerTapeMessageRow> messageList = new System.Collections.Generic.List<RapidFireTickerTapeMessageRow>();
		private static volatile int messageIndex = 0;
        private static volatile string naviationTicker = string.Empty;

		internal static bool PendingRefresh
		{
			get 
			{
					return pendingRefresh;
			} // get
			set 
			{
					pendingRefresh = value;
			} // set
		} // PendingRefresh

		/// <summary>
		/// There is no setter: callers change the shared list in place, so the reference they hold
		/// stays current.
		/// </summary>
		internal static System.Collections.Generic.List<RapidFireTickerTapeMessageRow> MessageList
		{
			get 
			{
					return messageList;
			} // get
		} // MessageList

		internal static int MessageIndex
		{
			get 
			{
					return messageIndex;
			} // get
			set 
			{
					messageIndex = value;
			} // set
		} // MessageIndex

        internal static string NaviationTicker
        {
            get
            {
                return naviationTicker;
            } // get
            set
            {
                naviationTicker = value;
            } // set
        } // NaviationTicker
	} // RapidFireTickerTape
} // RalroVo Namespace
