/*
 * Holds one dividend payment as a read-only record whose four values are set once by the
 * constructor and returned unchanged by the getters.
 */
using System;
using RalroVo;

namespace RalroVo
{
	/// <summary>
	/// Summary description for DividendsRow.
	/// </summary>
	internal class DividendsRow
	{
		#region Private member variables
		private string ticker = string.Empty;
		private DateTime date = DateTime.MinValue;
		private decimal amount = decimal.MinValue;
		string accountName = string.Empty;
		#endregion Private member variables

		#region Constructor
		/// <summary>
		/// Assigns every field, so the MinValue and empty defaults are never visible; null strings
		/// are kept as given.
		/// </summary>
		internal DividendsRow(string ticker, System.DateTime date, decimal amount, string accountName)
		{
			this.ticker = ticker;
			this.date = date;
			this.amount = amount;
			this.accountName = accountName;
		}
		#endregion Constructor

		#region Properties

		internal string Ticker { get{ return ticker; } }
		internal DateTime Date { get{ return date; } }
		internal decimal Amount { get{ return amount; } }
		internal string AccountName { get{ return accountName; } }

		#endregion Properties

	}
}
