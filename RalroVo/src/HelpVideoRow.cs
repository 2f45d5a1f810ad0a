/*
 * Carries one help video entry, with its topic, title, address and order, all fixed by the
 * constructor and exposed through getters with nothing to change them afterwards.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalroVo
{
	/// <summary>
	/// Summary description for HelpVideoRow.
	/// </summary>
	internal class HelpVideoRow
	{
		#region Private member variables

		private string topic = string.Empty;
		private string videoTitle = string.Empty;
		private string url = string.Empty;
		private int order = int.MinValue;

		#endregion Private member variables

		#region Properties

		internal string Topic { get { return topic; } }
		internal string VideoTitle { get { return videoTitle; } }
		internal string URL { get { return url; } }
		internal int Order { get { return order; } }

		#endregion Properties

		#region Constructor

		/// <summary>
		/// No argument is checked here, and the int.MinValue starting value of order is always
		/// replaced.
		/// </summary>
		internal HelpVideoRow(string topic, string videoTitle, string url, int order)
		{
			this.topic = topic;
			this.videoTitle = videoTitle;
			this.url = url;
			this.order = order;
		}

		#endregion Constructor
	}
}
