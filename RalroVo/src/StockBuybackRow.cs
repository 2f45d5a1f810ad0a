/*
 * Read-only record of one stock buyback for a ticker: the constructor sets the date, share count,
 * value and notes, and the properties return them unchanged.
 */
namespace RalroVo
{
    using System;
    using System.Windows.Forms;

    internal class StockBuybackRow
    {
        private string ticker = string.Empty;
        private string notes = string.Empty;
        /// <summary>
        /// The DateTime.MinValue and decimal.MinValue defaults are always overwritten by the single
        /// constructor, so a row holds them only when they are passed in.
        /// </summary>
        private DateTime date = DateTime.MinValue;
        private decimal shares = decimal.MinValue;
        private decimal value = decimal.MinValue;

        internal string Ticker
        { get { return this.ticker; } }

        internal string Notes
        { get { return this.notes; } }

        internal DateTime Date
        { get { return this.date; } }

        internal decimal Shares
        { get { return this.shares; } }

        internal decimal Value
        { get { return this.value; } }

        internal StockBuybackRow(string ticker, DateTime date, decimal shares, decimal value, string notes)
        {
            this.ticker = ticker;
            this.date = date;
            this.shares = shares;
            this.value = value;
            this.notes = notes;
        }
    }
}
