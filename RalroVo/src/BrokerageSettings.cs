/*
 * Holds brokerage cost settings (commission rate, additional fees and their basis strings) plus a
 * list of commission rate tiers, and writes those tiers to the database. Tiers are gathered with
 * AddCommissionRateTier or by replacing the whole list, then SaveCommissionRateTiers clears the
 * tier table and saves each tier in list order, reaching the database layer through the parent's
 * own parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    class BrokerageSettings
    {
        private decimal commissionRate = 0;
        private decimal additionalFees = 0;
        private string commissionRateBasis = string.Empty;
        private string additionalFeesBasis = string.Empty;
        private List<CommissionRateTier> commissionRateTierList = new List<CommissionRateTier>();

        private Settings parent;
        internal Settings Parent { get { return this.parent; } }
        internal decimal CommissionRate { get { return this.commissionRate; } set { this.commissionRate = value; } }
        internal decimal AdditionalFees { get { return this.additionalFees; } set { this.additionalFees = value; } }
        internal string CommissionRateBasis { get { return this.commissionRateBasis; } set { this.commissionRateBasis = value; } }
        internal string AdditionalFeesBasis { get { return this.additionalFeesBasis; } set { this.additionalFeesBasis = value; } }
        internal List<CommissionRateTier> CommissionRateTierList { get { return this.commissionRateTierList; } set { this.commissionRateTierList = value; } }

        internal BrokerageSettings(Settings parent)
        {
            this.parent = parent;
        }

        internal void AddCommissionRateTier(CommissionRateTier commissionRateTier)
        {
            this.commissionRateTierList.Add(commissionRateTier);
        }

        internal void SaveCommissionRateTiers()
        {
            try
            {
                // The table is emptied first so the stored rows match the current list rather than
                // adding to earlier saves.
                this.Parent.Parent.DBLayer.TruncateTable("[Commission Rate Tiers]");

                foreach (CommissionRateTier commissionRateTier in this.commissionRateTierList)
                    commissionRateTier.Save();
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so tiers after the failing one are not saved; the
                // error is reported rather than rethrown.
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
