using System;

namespace RalroVo
{
    /// <summary>
    /// This class holds the definition of a row from the Insider Trading table.
    /// </summary>
    internal class InsiderTradingRow
    {
        /// <summary>
        /// Read-only once built: there are no setters, and the constructor assigns every field, so
        /// the starting values below are never seen by callers. Strings are stored as passed, null
        /// included.
        /// </summary>
        private string ticker = string.Empty;
        private string owner = string.Empty;
        private string relationship = string.Empty;
        private DateTime date = DateTime.MinValue;
        private string transaction = string.Empty;
        /// <summary>
        /// Shares is a long, so counts above int.MaxValue fit.
        /// </summary>
        private long shares = int.MinValue;
        private decimal value = -9999.99M;

        /// <summary>
        /// Gets the ticker.
        /// </summary>
        /// <value>The ticker.</value>
        internal string Ticker
        {
            get { return ticker; }
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>The owner.</value>
        internal string Owner
        {
            get { return owner; }
        }

        /// <summary>
        /// Gets the relationship.
        /// </summary>
        /// <value>The relationship.</value>
        internal string Relationship
        {
            get { return relationship; }
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        /// <value>The date.</value>
        internal DateTime Date
        {
            get { return date; }
        }

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <value>The transaction.</value>
        internal string Transaction
        {
            get { return transaction; }
        }

        /// <summary>
        /// Gets the shares.
        /// </summary>
        /// <value>The shares.</value>
        internal long Shares
        {
            get { return shares; }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        internal decimal Value
        {
            get { return value; }
        }

        /// <summary>
        /// Initializes a new instance of the InsiderTradingRow class.
        /// </summary>
        internal InsiderTradingRow(string ticker,
                                    string owner,
                                    string relationship,
                                    DateTime date,
                                    string transaction,
                                    long shares,
                                    decimal value)
        {
            this.ticker = ticker;
            this.owner = owner;
            this.relationship = relationship;
            this.date = date;
            this.transaction = transaction;
            this.shares = shares;
            this.value = value;
        }
    }
}
