using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary> Data container class for Annual Financial Data </summary>
    internal class AnnualFinancialDataRow 
    {
        /// <summary> Getter for the ticker symbol </summary>
        internal string Ticker
        {
            get { return this.ticker; }
        }

        /// <summary> Getter for the date </summary>
        internal DateTime Date
        {
            get { return this.date; }
        }

        /// <summary> Getter for the sales </summary>
        internal decimal Sales
        {
            get { return this.sales; }
        }

        /// <summary> Getter for the net income </summary>
        internal decimal NetIncome
        {
            get { return this.netIncome; }
        }

        /// <summary> Getter for the total debt </summary>
        internal decimal TotalDebt
        {
            get { return this.totalDebt; }
        }

        /// <summary> Getter for the cash </summary>
        internal decimal Cash
        {
            get { return this.cash; }
        }

        /// <summary> The ticker symbol </summary>
        private string ticker = string.Empty;

        /// <summary> The report date </summary>
        private DateTime date = DateTime.MinValue;

        /// <summary> The sales </summary>
        private decimal sales = decimal.MinValue;

        /// <summary> The net income </summary>
        private decimal netIncome = decimal.MinValue;

        /// <summary> The total debt </summary>
        private decimal totalDebt = decimal.MinValue;

        /// <summary> The cash </summary>
        private decimal cash = decimal.MinValue;

        /// <summary> Initializes a new instance of the AnnualFinancialData class </summary>
        /// <param name="ticker"></param>
        /// <param name="date"></param>
        /// <param name="sales"></param>
        /// <param name="netIncome"></param>
        /// <param name="cash"></param>
        /// <param name="totalDebt"></param>
        internal AnnualFinancialDataRow(string ticker, DateTime date, decimal sales, decimal netIncome, decimal cash, decimal totalDebt)
	    {
            // The fields are all set here, so the decimal.MinValue defaults never outlast this
            // constructor.
            this.ticker = ticker;
            this.date = date;
            this.sales = sales;
            this.netIncome = netIncome;
            // Cash comes before totalDebt in the argument list but after it in the field order.
            // Callers must pass cash fifth and total debt sixth.
            this.totalDebt = totalDebt;
            this.cash = cash;
	    }
    }
}
