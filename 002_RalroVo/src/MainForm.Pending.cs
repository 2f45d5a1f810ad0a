using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm
    {
        internal void detachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void SetFormPosition(Form form)
        {
            throw new NotImplementedException();
        }

        internal void SaveFormPosition(Form form)
        {
            throw new NotImplementedException();
        }

        internal void SetFormFocus(Form form)
        {
            throw new NotImplementedException();
        }

        internal void AttachWebBrowserTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachRatingsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachPivotPointsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachObservationsAndTimingTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachNotificationsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachNotesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachInsiderTradingTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachIndustryPeerTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachHistoricalPricesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachGainsAndLossesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachFundamentalsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachEPSTrendsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachDividendsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachDashboardTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachCNBCVideoTabPage()
        {
            throw new NotImplementedException();
        }

    }
}
