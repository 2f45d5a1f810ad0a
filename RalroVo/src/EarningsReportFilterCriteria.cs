using System;
using System.Text;

namespace RalroVo
{
	/// <summary>
	/// Holds the days picked in filterNextEarningsReportWithinComboBox ("Next Earnings Report",
	/// "In Days").
	/// </summary>
	internal class EarningsReportFilterCriteria
	{
		#region Private member variables

		/// <summary>
		/// Empty means no earnings report filter; a non-empty value must parse as a whole number
		/// of days.
		/// </summary>
		private string withinDays = string.Empty;

		#endregion Private member variables

		#region Constructor

		public EarningsReportFilterCriteria()
		{
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the withinDays.
		/// </summary>
		internal string WithinDays
		{
			get { return withinDays; }
			set { withinDays = value; }
		}

		#endregion Properties

		#region Screener-related methods

		/// <summary>
		/// Keeps stocks whose next earnings report falls between today and today plus N days,
		/// both ends included. A bad number is reported and adds nothing.
		/// </summary>
		internal void AddFilterToWhereClause(StringBuilder whereClause)
		{
			try
			{
				if (withinDays.Length > 0)
				{
					// Convert the text to an integer.
					int days = System.Convert.ToInt32(withinDays);

					whereClause.AppendLine(" AND [Next Earnings Date] IS NOT NULL ");
					whereClause.AppendLine(" AND [Next Earnings Date] >= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
					whereClause.AppendLine(" AND [Next Earnings Date] <= " + DBLayer.AddDateTimeValue(System.DateTime.Today.AddDays(days), false));
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}

		#endregion Screener-related methods
	}
}
