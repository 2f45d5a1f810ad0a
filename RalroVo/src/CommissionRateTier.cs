/*
 * Describes one commission band by share-count limits and a rate, and saves it as a row through
 * the data layer reached from its owning brokerage settings.
 */
using System;

namespace RalroVo
{
    internal class CommissionRateTier
    {
        private BrokerageSettings parent;

        /// <summary>
        /// The defaults Int32.MinValue and Int32.MaxValue leave the band open on both sides until
        /// limits are set.
        /// </summary>
        private int minimumShares = Int32.MinValue;
        internal int MinimumShares
        {
            get { return minimumShares; }
            set { minimumShares = value; }
        }

        private int maximumShares = Int32.MaxValue;
        internal int MaximumShares
        {
            get { return maximumShares; }
            set { maximumShares = value; }
        }

        private decimal rate;
        internal decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        internal CommissionRateTier(BrokerageSettings parent)
        { this.parent = parent; }

        internal void Save()
        {
            try
            {
                // Climbs three Parent links to reach the data layer; any failure is reported, not
                // thrown.
                parent.Parent.Parent.DBLayer.CommissionRateTiersDAO.InsertCommissionRateTiersRow(minimumShares, maximumShares, rate);
            }
            catch (Exception e)
            { MainForm.SendErrorReport(e); }
        }
    } // internal class CommissionRateTier
}
