/*
 * Keeps one quarter's financial figures for a ticker as a read-only record, set once by the
 * constructor and read through getters.
 */
using System;

namespace RalroVo
{
	/// <summary>
	/// Summary description for QuarterlyFinancialDataRow.
	/// </summary>
	internal class QuarterlyFinancialDataRow
	{
		#region Private member variables
		private string ticker = string.Empty;
		private DateTime date = DateTime.MinValue;
		private decimal sales = decimal.MinValue;
		private decimal netIncome = decimal.MinValue;
		private decimal totalDebt = decimal.MinValue;
		private decimal cash = decimal.MinValue;
		#endregion Private member variables

		#region Constructor
		/// <summary>
		/// The parameters put cash before totalDebt, while the fields list totalDebt first, so
		/// callers must pass cash fifth and debt sixth; both are decimal, so passing them in the
		/// wrong order still compiles.
		/// </summary>
		internal QuarterlyFinancialDataRow(string ticker, System.DateTime date, decimal sales, decimal netIncome, decimal cash, decimal totalDebt)
		{
			this.ticker = ticker;
			this.date = date;
			this.sales = sales;
			this.netIncome = netIncome;
			this.totalDebt = totalDebt;
			this.cash = cash;
		}
		#endregion Constructor

		#region Properties

		internal string Ticker { get{ return ticker; } }
		internal DateTime Date { get{ return date; } }
		internal decimal Sales { get{ return sales; } }
		internal decimal NetIncome { get{ return netIncome; } }
		internal decimal TotalDebt { get{ return totalDebt; } }
		internal decimal Cash{ get{ return cash; } }

		#endregion Properties
	}
}
