using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Detached windows: Detach on a top or bottom tab's context menu shows the tab in a window of
    /// its own, and closing the window puts the tab back in its place. The windows' places and
    /// sizes are kept in [Window Info], the order of the tabs in [Tab Page Order], and the windows
    /// left open at exit open again at the next start.
    /// </summary>
    internal partial class MainForm : Form
    {
        #region Detach

        /// <summary>
        /// Detaches the tab that was right-clicked (ShowDetachWindowsContextMenuStrip selected it).
        /// </summary>
        internal void detachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DetachTabPage(detachTabControl.SelectedTab);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A right-click on a tab that can be detached selects it and offers Detach.
        /// </summary>
        private void ShowDetachWindowsContextMenuStrip(TabControl tabControl, Point location)
        {
            for (int i = 0; i < tabControl.TabCount; i++)
            {
                if (tabControl.GetTabRect(i).Contains(location) && GetDetachedTabPages().ContainsKey(tabControl.TabPages[i]))
                {
                    tabControl.SelectedIndex = i;
                    detachTabControl = tabControl;
                    detachWindowsContextMenuStrip.Show(tabControl, location);
                    break;
                }
            }
        }

        /// <summary>
        /// Each tab that can be detached, with its Settings flag, which is set while its window is
        /// open.
        /// </summary>
        private Dictionary<TabPage, bool> GetDetachedTabPages()
        {
            return new Dictionary<TabPage, bool>
            {
                { dashboardTabPage, settings.DashboardDetached },
                { fundamentalsTabPage, settings.FundamentalsDetached },
                { epsTrendsTabPage, settings.EPSTrendsDetached },
                { pivotPointsTabPage, settings.PivotPointsDetached },
                { observationsAndTimingTabPage, settings.ObservationsAndTimingDetached },
                { notesTabPage, settings.NotesDetached },
                { dataCollectionTabPage, settings.DataCollectionDetached },
                { helpVideosTabPage, settings.HelpVideosDetached },
                { webBrowserTabPage, settings.WebBrowserDetached },
                { insiderTradingTabPage, settings.InsiderTradingDetached },
                { ratingsTabPage, settings.RatingsDetached },
                { industryPeersTabPage, settings.IndustryPeersDetached },
                { stockBuybacksTabPage, settings.StockBuybacksDetached },
                { historicalPricesTabPage, settings.HistoricalPricesDetached },
                { gainsAndLossesTabPage, settings.GainsAndLossesDetached },
                { dividendsTabPage, settings.DividendsDetached },
                { analysisTabPage, settings.SectorIndustryAnalysisDetached },
                { notificationsTabPage, settings.NotificationsDetached },
                { cnbcVideoTabPage, settings.CNBCVideoDetached }
            };
        }

        /// <summary>
        /// The detached windows, null where a tab is not detached.
        /// </summary>
        private Form[] GetDetachedForms()
        {
            return new Form[] { cnbcVideoForm, dashboardForm, dataCollectionForm, dividendsForm, epsTrendsForm, fundamentalsForm,
                                gainsAndLossesForm, helpVideosForm, historicalPricesForm, industryPeersForm, insiderTradingForm,
                                notesForm, notificationsForm, observationsAndTimingForm, pivotPointsForm, ratingsForm,
                                sectorIndustryAnalysisForm, stockBuybacksForm, webBrowserForm };
        }

        /// <summary>
        /// Opens the tab's window, whose constructor sets the tab's Settings flag, takes the tab
        /// out of its tab control and shows the selected ticker in the window.
        /// </summary>
        private void DetachTabPage(TabPage tabPage)
        {
            Form form = CreateDetachedForm(tabPage);

            if (form != null)
            {
                TabControl tabControl = (TabControl)tabPage.Parent;
                int index = tabControl.TabPages.IndexOf(tabPage);

                form.Show();

                // The tab before it, or the next one, is selected first: Mono's tab control shows
                // no tab when the selected one is removed.
                if (tabControl.SelectedTab == tabPage)
                    tabControl.SelectedIndex = (index > 0 ? index - 1 : index + 1);

                tabControl.TabPages.Remove(tabPage);
                ShowSelectedTicker();
            }
        }

        /// <summary>
        /// The window of a tab, with the same controls as the tab; null for a tab that has none.
        /// </summary>
        private Form CreateDetachedForm(TabPage tabPage)
        {
            if (tabPage == dashboardTabPage)
                return dashboardForm = new DashboardForm(this);
            else if (tabPage == fundamentalsTabPage)
                return fundamentalsForm = new FundamentalsForm(this);
            else if (tabPage == epsTrendsTabPage)
                return epsTrendsForm = new EPSTrendsForm(this);
            else if (tabPage == pivotPointsTabPage)
                return pivotPointsForm = new PivotPointsForm(this);
            else if (tabPage == observationsAndTimingTabPage)
                return observationsAndTimingForm = new ObservationsAndTimingForm(this);
            else if (tabPage == notesTabPage)
                return notesForm = new NotesForm(this);
            else if (tabPage == dataCollectionTabPage)
                return dataCollectionForm = new DataCollectionForm(this);
            else if (tabPage == helpVideosTabPage)
                return helpVideosForm = new HelpVideosForm(this);
            else if (tabPage == webBrowserTabPage)
                return webBrowserForm = new WebBrowserForm(this, webBrowserURLTextBox.Text);
            else if (tabPage == insiderTradingTabPage)
                return insiderTradingForm = new InsiderTradingForm(this);
            else if (tabPage == ratingsTabPage)
                return ratingsForm = new RatingsForm(this);
            else if (tabPage == industryPeersTabPage)
                return industryPeersForm = new IndustryPeersForm(this);
            else if (tabPage == stockBuybacksTabPage)
                return stockBuybacksForm = new StockBuybacksForm(this);
            else if (tabPage == historicalPricesTabPage)
                return historicalPricesForm = new HistoricalPricesForm(this);
            else if (tabPage == gainsAndLossesTabPage)
                return gainsAndLossesForm = new GainsAndLossesForm(this);
            else if (tabPage == dividendsTabPage)
                return dividendsForm = new DividendsForm(this);
            else if (tabPage == analysisTabPage)
                return sectorIndustryAnalysisForm = new SectorIndustryAnalysisForm(this);
            else if (tabPage == notificationsTabPage)
                return notificationsForm = new NotificationsForm(this);
            else if (tabPage == cnbcVideoTabPage)
                return cnbcVideoForm = new CNBCVideoForm(this);
            else
                return null;
        }

        /// <summary>
        /// The windows that were open at the last exit open again (MainForm_Load).
        /// </summary>
        private void DetachTabPagesDetachedAtExit()
        {
            foreach (KeyValuePair<TabPage, bool> detachedTabPage in GetDetachedTabPages())
            {
                if (detachedTabPage.Value)
                    DetachTabPage(detachedTabPage.Key);
            }
        }

        /// <summary>
        /// At exit each open window keeps its place and is put away without being closed, so that
        /// its Settings flag stays set and it opens again at the next start.
        /// </summary>
        private void DisposeDetachedForms()
        {
            foreach (Form form in GetDetachedForms())
            {
                if (form != null && !form.IsDisposed)
                {
                    SaveFormPosition(form);
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// The tabs and the detached windows show the selected ticker again.
        /// </summary>
        private void ShowSelectedTicker()
        {
            int rowIndex = GetSelectedRowIndexInDataGrid();

            if (rowIndex >= 0)
                RowEnter(GetSelectedTickerInDataGrid(), rowIndex);
        }

        #endregion

        #region Attach

        /// <summary>
        /// Puts a tab back in its tab control, where [Tab Page Order] has it among the tabs that
        /// are not detached, selects it and shows the selected ticker in it.
        /// </summary>
        private void AttachTabPage(TabControl tabControl, TabPage tabPage)
        {
            try
            {
                int index = 0;

                foreach (string tabPageName in RetrieveTabPageOrder(tabControl))
                {
                    if (tabPageName == tabPage.Name)
                        break;
                    if (tabControl.TabPages.ContainsKey(tabPageName))
                        index++;
                }

                TabPage selectedTabPage = tabControl.SelectedTab;

                tabControl.TabPages.Insert(index, tabPage);
                // Mono's tab control keeps the selected index, not the tab: the tab selected before
                // is selected again where it now stands, so that selecting the tab put back hides it.
                tabControl.SelectedTab = selectedTabPage;
                tabControl.SelectedTab = tabPage;
                ShowSelectedTicker();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void AttachDashboardTabPage()
        {
            dashboardForm = null;
            AttachTabPage(topTabControl, dashboardTabPage);
        }

        internal void AttachFundamentalsTabPage()
        {
            fundamentalsForm = null;
            AttachTabPage(topTabControl, fundamentalsTabPage);
        }

        internal void AttachEPSTrendsTabPage()
        {
            epsTrendsForm = null;
            AttachTabPage(topTabControl, epsTrendsTabPage);
        }

        internal void AttachPivotPointsTabPage()
        {
            pivotPointsForm = null;
            AttachTabPage(topTabControl, pivotPointsTabPage);
        }

        internal void AttachObservationsAndTimingTabPage()
        {
            observationsAndTimingForm = null;
            AttachTabPage(topTabControl, observationsAndTimingTabPage);
        }

        internal void AttachNotesTabPage()
        {
            notesForm = null;
            AttachTabPage(topTabControl, notesTabPage);
        }

        internal void AttachDataCollectionTabPage()
        {
            dataCollectionForm = null;
            AttachTabPage(topTabControl, dataCollectionTabPage);
        }

        internal void AttachHelpVideosTabPage()
        {
            helpVideosForm = null;
            AttachTabPage(topTabControl, helpVideosTabPage);
        }

        internal void AttachWebBrowserTabPage()
        {
            webBrowserForm = null;
            AttachTabPage(mainTabControl, webBrowserTabPage);
        }

        internal void AttachInsiderTradingTabPage()
        {
            insiderTradingForm = null;
            AttachTabPage(mainTabControl, insiderTradingTabPage);
        }

        internal void AttachRatingsTabPage()
        {
            ratingsForm = null;
            AttachTabPage(mainTabControl, ratingsTabPage);
        }

        internal void AttachIndustryPeerTabPage()
        {
            industryPeersForm = null;
            AttachTabPage(mainTabControl, industryPeersTabPage);
        }

        internal void AttachStockBuybacksTabPage()
        {
            stockBuybacksForm = null;
            AttachTabPage(mainTabControl, stockBuybacksTabPage);
        }

        internal void AttachHistoricalPricesTabPage()
        {
            historicalPricesForm = null;
            AttachTabPage(mainTabControl, historicalPricesTabPage);
        }

        internal void AttachGainsAndLossesTabPage()
        {
            gainsAndLossesForm = null;
            AttachTabPage(mainTabControl, gainsAndLossesTabPage);
        }

        internal void AttachDividendsTabPage()
        {
            dividendsForm = null;
            AttachTabPage(mainTabControl, dividendsTabPage);
        }

        internal void AttachSectorIndustryAnalysisTabPage()
        {
            sectorIndustryAnalysisForm = null;
            AttachTabPage(mainTabControl, analysisTabPage);
        }

        internal void AttachNotificationsTabPage()
        {
            notificationsForm = null;
            AttachTabPage(mainTabControl, notificationsTabPage);
        }

        internal void AttachCNBCVideoTabPage()
        {
            cnbcVideoForm = null;
            AttachTabPage(mainTabControl, cnbcVideoTabPage);
        }

        #endregion

        #region Window Positions

        /// <summary>
        /// Gives a window the place and size kept for it in [Window Info], maximized if it was
        /// closed maximized; a window with none kept keeps its designer's place.
        /// </summary>
        internal void SetFormPosition(Form form)
        {
            try
            {
                WindowInfoRow windowInfoRow = DBLayer.WindowInfoDAO.RetrieveWindowInfo(form.Name);

                if (windowInfoRow != null)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = (Point)new PointConverter().ConvertFromInvariantString(windowInfoRow.Position);
                    form.Size = (Size)new SizeConverter().ConvertFromInvariantString(windowInfoRow.Size);

                    if (windowInfoRow.State == FormWindowState.Maximized.ToString())
                        form.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Keeps a window's place and size in [Window Info] under its name, those it has when it
        /// is neither maximized nor minimized, with its state.
        /// </summary>
        internal void SaveFormPosition(Form form)
        {
            try
            {
                Rectangle bounds = (form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds);

                DBLayer.WindowInfoDAO.UpsertRecord(form.Name, new PointConverter().ConvertToInvariantString(bounds.Location),
                    new SizeConverter().ConvertToInvariantString(bounds.Size), form.WindowState.ToString());
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Remembers the detached window the user works in, and gives back the box entered in
        /// another window (EnterTextBox stores what was typed in it when the next box is entered),
        /// to be entered again when the user goes back to it.
        /// </summary>
        internal Control SetFormFocus(Form form)
        {
            Control control = null;

            if (lastActiveControl != null && lastActiveControl.FindForm() != form)
                control = lastActiveControl;

            formWithFocus = form;
            return control;
        }

        #endregion

        #region Tab Page Order

        /// <summary>
        /// Puts the tabs of the three tab controls in the order kept in [Tab Page Order] (tabs it
        /// doesn't name follow), and keeps the whole order, which AttachTabPage reads (MainForm_Load).
        /// </summary>
        private void ApplyTabPageOrder()
        {
            foreach (TabControl tabControl in new TabControl[] { topTabControl, filterTabControl, mainTabControl })
            {
                TabPage selectedTabPage = tabControl.SelectedTab;
                int index = 0;

                foreach (string tabPageName in RetrieveTabPageOrder(tabControl))
                {
                    if (tabControl.TabPages.ContainsKey(tabPageName))
                    {
                        TabPage tabPage = tabControl.TabPages[tabPageName];

                        if (tabControl.TabPages.IndexOf(tabPage) != index)
                        {
                            tabControl.TabPages.Remove(tabPage);
                            tabControl.TabPages.Insert(index, tabPage);
                        }
                        index++;
                    }
                }

                // The tab selected before stays selected where it now stands; with the selected
                // index unchanged, Mono's tab control would go on showing the tab that stood there.
                tabControl.SelectedTab = selectedTabPage;
                SaveTabPageOrder(tabControl);
            }
        }

        /// <summary>
        /// The names of a tab control's tabs in the order kept in [Tab Page Order].
        /// </summary>
        private List<string> RetrieveTabPageOrder(TabControl tabControl)
        {
            string tabOrder = DBLayer.RetrieveString(TabPageOrderTableConstants.TABLE_NAME, TabPageOrderTableConstants.TAB_ORDER_FIELD_NAME,
                TabPageOrderTableConstants.TAB_CONTROL_NAME_FIELD_NAME, tabControl.Name);

            return new List<string>(tabOrder.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Keeps the order of a tab control's tabs in [Tab Page Order]; a detached tab keeps its
        /// place after the tab that it followed in the order kept before.
        /// </summary>
        private void SaveTabPageOrder(TabControl tabControl)
        {
            try
            {
                List<string> tabOrder = new List<string>();
                string previousTabPageName = null;

                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    tabOrder.Add(tabPage.Name);
                }

                foreach (string tabPageName in RetrieveTabPageOrder(tabControl))
                {
                    if (!tabControl.TabPages.ContainsKey(tabPageName))
                        tabOrder.Insert(tabOrder.IndexOf(previousTabPageName) + 1, tabPageName);
                    previousTabPageName = tabPageName;
                }

                DBLayer.DeleteRecords(TabPageOrderTableConstants.TABLE_NAME, TabPageOrderTableConstants.TAB_CONTROL_NAME_FIELD_NAME, tabControl.Name);
                DBLayer.BuildAndExecuteInsertStatement(TabPageOrderTableConstants.TABLE_NAME, new List<FieldNameAndValueRow>
                {
                    new FieldNameAndValueRow(TabPageOrderTableConstants.FORM_NAME_FIELD_NAME, this.Name),
                    new FieldNameAndValueRow(TabPageOrderTableConstants.TAB_CONTROL_NAME_FIELD_NAME, tabControl.Name),
                    new FieldNameAndValueRow(TabPageOrderTableConstants.TAB_ORDER_FIELD_NAME, string.Join(",", tabOrder.ToArray()))
                });
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion
    }
}
