using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
	/// <summary>
	/// Summary description for DividendDatesFilterCriteria.
	/// </summary>
	internal class DividendDatesFilterCriteria
	{
		#region Private member variables

		/// <summary>
		/// Empty means no ex-dividend filter; a non-empty value must parse as a whole number of
		/// days.
		/// </summary>
		private string exDividendWithinDays = string.Empty;
		private string dividendWithinDays = string.Empty;

		#endregion Private member variables

		#region Constructor

		public DividendDatesFilterCriteria()
		{
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the exDividendWithinDays.
		/// </summary>
		internal string ExDividendWithinDays
		{
			get { return exDividendWithinDays; }
			set { exDividendWithinDays = value; }
		}

		/// <summary>
		/// Gets or sets the dividendWithinDays.
		/// </summary>
		internal string DividendWithinDays
		{
			get { return dividendWithinDays; }
			set { dividendWithinDays = value; }
		}

		#endregion Properties

		#region Screener-related methods

		/// <summary>
		/// Appends an inclusive date window from today to today plus N days for each filled-in
		/// field, each line starting with AND so the clause must already hold a condition. A bad
		/// number is reported and stops any later filters.
		/// </summary>
		internal void AddFilterToWhereClause(StringBuilder whereClause)
		{
			try
			{
				// Example: a value of 30 keeps stocks whose date falls between today and 30 days
				// from today, both ends included.
				int days;

				// See if there's any filter criteria for Ex-Dividend Date
				if (exDividendWithinDays.Length > 0)
				{
					// Convert the text to an integer.
					days = System.Convert.ToInt32(exDividendWithinDays);

					// The NULL check drops stocks with no known date before the range comparison.
					whereClause.AppendLine(" AND [Ex-Dividend Date] IS NOT NULL ");
					whereClause.AppendLine(" AND [Ex-Dividend Date] >= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
					whereClause.AppendLine(" AND [Ex-Dividend Date] <= " + DBLayer.AddDateTimeValue(System.DateTime.Today.AddDays(days), false));
				}

				// See if there's any filter criteria for Dividend Date
				if (dividendWithinDays.Length > 0)
				{
					// Convert the text to an integer.
					days = System.Convert.ToInt32(dividendWithinDays);

					whereClause.AppendLine(" AND [Dividend Date] IS NOT NULL ");
					whereClause.AppendLine(" AND [Dividend Date] >= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
					whereClause.AppendLine(" AND [Dividend Date] <= " + DBLayer.AddDateTimeValue(System.DateTime.Today.AddDays(days), false));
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
