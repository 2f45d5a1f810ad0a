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

        internal void generateNotificationsBbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void myWebPagesComboBox_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void myWebPagesComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void myWebPagesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void myWebPagesSlideShowTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void myWebPagesSlideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notificationsTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void rapidFireLabel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void rapidFireLabel_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void rapidFireMessagesBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void rapidFireTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowserBackButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowserForwardButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowserURLTextBox_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowserURLTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void webBrowserURLTextBox_Leave(object sender, EventArgs e)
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

        internal void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void RefreshNotificationsTabName()
        {
            throw new NotImplementedException();
        }

        internal void EditSelectedMyWebPage()
        {
            throw new NotImplementedException();
        }

        internal void DeleteSelectedMyWebPage(bool confirm)
        {
            throw new NotImplementedException();
        }

        internal void CreateNewMyWebPage()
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
