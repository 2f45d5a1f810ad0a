/*
 * Holds one closed trade as a read-only record. The constructor takes every value at once, and the
 * properties expose them without setters, so a row cannot change after it is built. Gain and loss
 * are stored as given rather than computed from the prices or net amounts. The second constructor
 * simply forwards to the first.
 */
using System;

namespace RalroVo
{
    class GainsAndLossesRow
    {
        #region Variables

        /// <summary>
        /// None of these fields has a setter. Only the constructors write them.
        /// </summary>
        private string ticker;
        private int shares;
        private DateTime openingDate;
        private decimal openingPrice;
        private decimal openingNetAmount;
        private DateTime closingDate;
        private decimal closingPrice;
        private decimal closingNetAmount;
        /// <summary>
        /// Gain and loss are separate fields, and nothing here ties them to the opening and closing
        /// amounts. If a caller passes both as nonzero, the row keeps both.
        /// </summary>
        private decimal gain;
        private decimal loss;
        private string brokerage;
        private string accountName;
        
        #endregion

        #region Properties

        internal string Ticker
        {
            get { return ticker; }
        }
        internal int Shares
        {
            get { return shares; }
        }
        internal DateTime OpeningDate
        {
            get { return openingDate; }
        }
        internal decimal OpeningPrice
        {
            get { return openingPrice; }
        }
        internal decimal OpeningNetAmount
        {
            get { return openingNetAmount; }
        }
        internal DateTime ClosingDate
        {
            get { return closingDate; }
        }
        internal decimal ClosingPrice
        {
            get { return closingPrice; }
        }
        internal decimal ClosingNetAmount
        {
            get { return closingNetAmount; }
        }
        internal decimal Gain
        {
            get { return gain; }
        }
        internal decimal Loss
        {
            get { return loss; }
        }
        internal string Brokerage
        {
            get { return brokerage; }
        }
        internal string AccountName
        {
            get { return accountName; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Takes all twelve values by position. Several neighbouring parameters share a type, such
        /// as the three decimals for price and net amounts, so swapping two arguments still
        /// compiles.
        /// </summary>
        internal GainsAndLossesRow(string ticker, int shares, DateTime openingDate, decimal openingPrice, decimal openingNetAmount,
            DateTime closingDate, decimal closingPrice, decimal closingNetAmount,
            decimal gain, decimal loss, string brokerage,
            string accountName)
        {
            // The assignments just below overwrite these defaults, so no instance keeps them. A
            // null string argument is stored as null, not as String.Empty.
            this.ticker = String.Empty;
            this.shares = Int32.MinValue;
            this.openingDate = DateTime.MinValue;
            this.openingPrice = -1M;
            this.openingNetAmount = -1M;
            this.closingDate = DateTime.MinValue;
            this.closingPrice = -1M;
            this.closingNetAmount = -1M;
            this.gain = -1M;
            this.loss = -1M;
            this.brokerage = String.Empty;
            this.accountName = String.Empty;

            this.ticker = ticker;
            this.shares = shares;
            this.openingDate = openingDate;
            this.openingPrice = openingPrice;
            this.openingNetAmount = openingNetAmount;
            this.closingDate = closingDate;
            this.closingPrice = closingPrice;
            this.closingNetAmount = closingNetAmount;
            this.gain = gain;
            this.loss = loss;
            this.brokerage = brokerage;
            this.accountName = accountName;
        }

        /// <summary>
        /// The form written by imports whose files say whether the trade was in a foreign market.
        /// The flag has no column in [Gains & Losses], so the row is the same as the one above.
        /// </summary>
        internal GainsAndLossesRow(string ticker, int shares, DateTime openingDate, decimal openingPrice, decimal openingNetAmount,
            DateTime closingDate, decimal closingPrice, decimal closingNetAmount,
            decimal gain, decimal loss, bool isForeign, string brokerage,
            string accountName)
            : this(ticker, shares, openingDate, openingPrice, openingNetAmount, closingDate, closingPrice, closingNetAmount,
                   gain, loss, brokerage, accountName)
        {
        }
        #endregion
    }
}
