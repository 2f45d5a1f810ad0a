using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// The Notifications tab and the timer that generates its rows, the rapid-fire ticker tape, the
    /// web browser with My Web Pages and its slide show, the news video tab, and File > Print.
    /// The web browser's handlers serve the detached web browser window too.
    /// </summary>
    internal partial class MainForm : Form
    {
        #region Notifications, Ticker Tape and News Video Settings

        /// <summary>
        /// Runs the notifications timer while Settings turn on one of the four kinds of
        /// notification, and the ticker tape, at its interval and from freshly read messages, while
        /// Settings turn it on; the CNBC Video tab opens the news video that Settings choose.
        /// MainForm_Load and Tools > Settings call it.
        /// </summary>
        internal void ApplyNotificationsTickerTapeAndNewsVideoSettings()
        {
            try
            {
                notificationsTimer.Enabled = settings.EntryPriceNotification || settings.StopLossNotification ||
                    settings.Objective1Notification || settings.Objective2Notification;

                rapidFireTimer.Stop();
                rapidFireLabel.Text = string.Empty;
                RapidFireTickerTape.NaviationTicker = string.Empty;

                if (settings.RapidFireTickerTapeSettings.Enabled)
                {
                    rapidFireTimer.Interval = settings.RapidFireTickerTapeSettings.Interval * 1000;
                    RapidFireTickerTape.PendingRefresh = true;
                    rapidFireTimer.Start();
                }

                string newsVideoURL = VideoURLConstants.CNBC_URL;
                cnbcVideoTabPage.Text = "CNBC Video";

                if (settings.NewsVideoSource == SettingsConstants.BNN_NEWS_VIDEO_SOURCE)
                {
                    newsVideoURL = VideoURLConstants.BNN_URL;
                    cnbcVideoTabPage.Text = "BNN Video";
                }
                else if (settings.NewsVideoSource == SettingsConstants.IBD_TV_NEWS_VIDEO_SOURCE)
                {
                    newsVideoURL = VideoURLConstants.IBD_URL;
                    cnbcVideoTabPage.Text = "IBD TV";
                }

                webBrowser2.Navigate(newsVideoURL);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Every 5 minutes while notifications are on: generates the notifications of the prices
        /// near the trade plans, unless a generation is running.
        /// </summary>
        internal void notificationsTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!generateNotificationsBackgroundWorker.IsBusy && !notificationsBackgroundWorker.IsBusy)
                {
                    generateNotificationsBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Adds a row to [Notifications] for each entry, stop loss and objective of a trade plan in
        /// the views of [Notifications View List] that is within the percentage of Settings of its
        /// closing price; a new row asks for the Notifications tab to be loaded again.
        /// </summary>
        internal void generateNotificationsBbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            notifications.Generate();
        }

        /// <summary>
        /// The notifications asked for by a data collection or a change of the notification
        /// settings (pendingNotificationGeneration; autoRefreshDataTimer_Tick starts it).
        /// </summary>
        internal void notificationsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            notifications.Generate();
        }

        /// <summary>
        /// Reads every row of [Notifications], newest first; the grid is bound in
        /// RunWorkerCompleted.
        /// </summary>
        internal void notificationsDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine(" SELECT [ID], [Date], [Type], [Message]");
            sql.AppendLine(" FROM [Notifications] WITH (NOLOCK) ");
            sql.AppendLine(" ORDER BY [Date] DESC, [ID] DESC");

            e.Result = DBLayer.RetrieveDataTable(sql);
        }

        /// <summary>
        /// Shows the rows in the tab and in the detached window, without their ID, which is kept
        /// for deleting them, and the count in the tab's name.
        /// </summary>
        internal void notificationsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is DataTable && !pendingFormClose && !this.IsDisposed)
                {
                    notificationsDataTable = (DataTable)e.Result;
                    notificationsDataTable.Columns[DBLayer.RemoveBrackets(NotificationsTableConstants.ID_FIELD_NAME)].ColumnMapping = MappingType.Hidden;

                    foreach (DataGridView dataGridView in new DataGridView[] { notificationsDataGridView,
                        notificationsForm == null ? null : notificationsForm.notificationsDataGridView })
                    {
                        if (dataGridView != null)
                        {
                            // Mono makes the columns of a grid whose window isn't made yet again
                            // when the grid is first shown, and sizes none to its cells by itself.
                            IntPtr handle = dataGridView.Handle;
                            dataGridView.DataSource = notificationsDataTable;
                            dataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                        }
                    }

                    RefreshNotificationsTabName();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The tab's name tells how many notifications there are.
        /// </summary>
        internal void RefreshNotificationsTabName()
        {
            try
            {
                int count = (notificationsDataTable == null ? 0 : notificationsDataTable.DefaultView.Count);

                notificationsTabPage.Text = "Notifications" + (count > 0 ? " (" + count + ")" : string.Empty);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Double-clicking a notification selects its ticker (the one in brackets in its message)
        /// in the screener grid.
        /// </summary>
        internal void notificationsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;

                if (dataGridView.CurrentRow != null)
                {
                    string message = Convert.ToString(dataGridView.CurrentRow.Cells[DBLayer.RemoveBrackets(NotificationsTableConstants.MESSAGE_FIELD_NAME)].Value);
                    int start = message.IndexOf('[') + 1;
                    int end = message.IndexOf(']', start);

                    if (start > 0 && end > start)
                    {
                        SelectTickerInDataGrid(message.Substring(start, end - start));
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Delete removes the selected notifications from the table that the grid shows, as Delete
        /// Selected Row(s) does.
        /// </summary>
        internal void notificationsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    foreach (DataGridViewRow row in ((DataGridView)sender).SelectedRows)
                    {
                        ((DataRowView)row.DataBoundItem).Row.Delete();
                    }

                    // Mono's grid deletes the selected rows after this whatever e.Handled says,
                    // and the deleted row's successor is selected by now.
                    ((DataGridView)sender).ClearSelection();
                    e.Handled = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The notifications removed from the grid (here or in the detached window, which shows
        /// the same table) are deleted from [Notifications] by ID. Rows removed by loading the grid
        /// again are not deleted rows and are left alone.
        /// </summary>
        internal void notificationsDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                if (notificationsDataTable != null)
                {
                    bool deleted = false;

                    foreach (DataRow dataRow in notificationsDataTable.Rows)
                    {
                        if (dataRow.RowState == DataRowState.Deleted)
                        {
                            DBLayer.DeleteRecords(NotificationsTableConstants.TABLE_NAME, NotificationsTableConstants.ID_FIELD_NAME,
                                Convert.ToString(dataRow[DBLayer.RemoveBrackets(NotificationsTableConstants.ID_FIELD_NAME), DataRowVersion.Original]));
                            deleted = true;
                        }
                    }

                    if (deleted)
                    {
                        notificationsDataTable.AcceptChanges();
                        RefreshNotificationsTabName();
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Rapid-Fire Ticker Tape

        /// <summary>
        /// At the tape's interval: reads the messages again when that has been asked for (by
        /// ApplyNotificationsTickerTapeAndNewsVideoSettings or an auto refresh of the ratings and
        /// insider trading), else shows the next message, and the first after the last.
        /// </summary>
        internal void rapidFireTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (rapidFireMessagesBackgroundWorker.IsBusy)
                {
                    return;
                }

                if (RapidFireTickerTape.PendingRefresh)
                {
                    RapidFireTickerTape.PendingRefresh = false;
                    RapidFireTickerTape.MessageIndex = 0;
                    rapidFireMessagesBackgroundWorker.RunWorkerAsync();
                }
                else if (RapidFireTickerTape.MessageList.Count == 0)
                {
                    rapidFireLabel.Text = string.Empty;
                    RapidFireTickerTape.NaviationTicker = string.Empty;
                }
                else
                {
                    if (RapidFireTickerTape.MessageIndex >= RapidFireTickerTape.MessageList.Count)
                    {
                        RapidFireTickerTape.MessageIndex = 0;
                    }

                    RapidFireTickerTapeMessageRow rapidFireTickerTapeMessageRow = RapidFireTickerTape.MessageList[RapidFireTickerTape.MessageIndex];
                    RapidFireTickerTape.MessageIndex = RapidFireTickerTape.MessageIndex + 1;

                    rapidFireLabel.Text = rapidFireTickerTapeMessageRow.Message;
                    RapidFireTickerTape.NaviationTicker = rapidFireTickerTapeMessageRow.Ticker;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The next earnings dates, insider trades and ratings of the tickers in the views that
        /// Settings include in the tape.
        /// </summary>
        internal void rapidFireMessagesBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DBLayer.RapidFireTickerTapeDAO.RetrieveRapidFireTickerTapeMessages(e);
        }

        /// <summary>
        /// A click on the tape selects the ticker of the message shown in the screener grid.
        /// </summary>
        internal void rapidFireLabel_Click(object sender, EventArgs e)
        {
            try
            {
                if (RapidFireTickerTape.NaviationTicker.Length != 0)
                {
                    SelectTickerInDataGrid(RapidFireTickerTape.NaviationTicker);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// As a click.
        /// </summary>
        internal void rapidFireLabel_DoubleClick(object sender, EventArgs e)
        {
            rapidFireLabel_Click(sender, e);
        }

        #endregion

        #region Web Browser

        /// <summary>
        /// While the address is opened, the address box shows it.
        /// </summary>
        internal void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            try
            {
                FindWebBrowserControl<TextBox>("webBrowserURLTextBox").Text = e.Url.ToString();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Once a page is opened, the address box shows where it was found, and Back and Forward
        /// are enabled as the browser's history allows.
        /// </summary>
        internal void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            try
            {
                FindWebBrowserControl<TextBox>("webBrowserURLTextBox").Text = e.Url.ToString();
                webBrowser_DocumentCompleted(sender, null);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Back and Forward are enabled as the browser's history allows.
        /// </summary>
        internal void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser webBrowser = (WebBrowser)sender;

                FindWebBrowserControl<Button>("webBrowserBackButton").Enabled = webBrowser.CanGoBack;
                FindWebBrowserControl<Button>("webBrowserForwardButton").Enabled = webBrowser.CanGoForward;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void webBrowserBackButton_Click(object sender, EventArgs e)
        {
            try
            {
                FindWebBrowserControl<WebBrowser>("webBrowser1").GoBack();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void webBrowserForwardButton_Click(object sender, EventArgs e)
        {
            try
            {
                FindWebBrowserControl<WebBrowser>("webBrowser1").GoForward();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The address is selected, so that what is typed replaces it.
        /// </summary>
        internal void webBrowserURLTextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Enter opens the address typed.
        /// </summary>
        internal void webBrowserURLTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && ((TextBox)sender).Text.Trim().Length != 0)
                {
                    FindWebBrowserControl<WebBrowser>("webBrowser1").Navigate(((TextBox)sender).Text.Trim());
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// An address typed but not opened gives way to the address of the page shown, when a
        /// page is shown.
        /// </summary>
        internal void webBrowserURLTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                WebBrowser webBrowser = FindWebBrowserControl<WebBrowser>("webBrowser1");

                if (webBrowser.Url != null)
                {
                    ((TextBox)sender).Text = webBrowser.Url.ToString();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// File > Print and the print button: the page of the web browser, through the print
        /// dialog.
        /// </summary>
        internal void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FindWebBrowserControl<WebBrowser>("webBrowser1").ShowPrintDialog();
            }
            catch (Exception caught)
            {
                ShowSystemError("Unable to print the web page.", caught);
            }
        }

        /// <summary>
        /// The control of that name in the window that shows the web browser: the detached one
        /// while it is open, else this one.
        /// </summary>
        private T FindWebBrowserControl<T>(string name) where T : Control
        {
            Form form = (webBrowserForm != null && !webBrowserForm.IsDisposed) ? (Form)webBrowserForm : this;

            return (T)form.Controls.Find(name, true)[0];
        }

        #endregion

        #region My Web Pages

        /// <summary>
        /// Lists Finviz, which always stays, and the names of [My Web Pages], in this window and in
        /// the detached web browser, and picks the default page of Settings, which opens it.
        /// </summary>
        internal void PopulateMyWebPagesComboBox()
        {
            try
            {
                foreach (ComboBox comboBox in new ComboBox[] { myWebPagesComboBox, webBrowserForm == null ? null : webBrowserForm.myWebPagesComboBox })
                {
                    if (comboBox != null)
                    {
                        comboBox.Items.Clear();
                        comboBox.Items.Add(MyWebPagesConstants.FINVIZ_NAME);

                        foreach (MyWebPagesRow myWebPagesRow in DBLayer.MyWebPagesDAO.RetrieveMyWebPages())
                        {
                            comboBox.Items.Add(myWebPagesRow.Name);
                        }

                        comboBox.SelectedItem = settings.DefaultMyWebPagesName;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Picking a page opens its address, with #ticker# and #exchange# replaced by the selected
        /// ticker's.
        /// </summary>
        internal void myWebPagesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;

                if (comboBox.SelectedIndex >= 0)
                {
                    string url = DBLayer.MyWebPagesDAO.RetrieveSelectedMyWebPageURL(comboBox.Text);
                    url = MyWebPages.ReplaceString(url, MyWebPagesConstants.TICKER_SEARCH_AND_REPLACE_TEXT, GetSelectedTickerInDataGrid());
                    url = MyWebPages.ReplaceString(url, MyWebPagesConstants.EXCHANGE_SEARCH_AND_REPLACE_TEXT, GetSelectedExchangeInDataGrid());

                    FindWebBrowserControl<TextBox>("webBrowserURLTextBox").Text = url;
                    FindWebBrowserControl<WebBrowser>("webBrowser1").Navigate(url);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The name shown is selected, so that the letters typed next find a page from its start.
        /// </summary>
        internal void myWebPagesComboBox_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectAll();
        }

        internal void myWebPagesComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            UseIntelliSense((ComboBox)sender, e);
        }

        /// <summary>
        /// Starts or stops the slide show, which opens the next page every N seconds (Settings).
        /// </summary>
        internal void myWebPagesSlideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                myWebPagesSlideShowToolStripMenuItem.Checked = StartOrStopSlideShow(myWebPagesSlideShowTimer, settings.MyWebPagesSlideShowInterval);

                if (webBrowserForm != null)
                {
                    webBrowserForm.myWebPagesSlideShowToolStripMenuItem.Checked = myWebPagesSlideShowTimer.Enabled;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Picks the next page, and the first after the last, which opens it.
        /// </summary>
        internal void myWebPagesSlideShowTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = FindWebBrowserControl<ComboBox>("myWebPagesComboBox");

                if (comboBox.Items.Count > 0)
                {
                    comboBox.SelectedIndex = (comboBox.SelectedIndex + 1) % comboBox.Items.Count;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Keeps the address shown, under a name asked for in MyWebPagesForm, as a page of every
        /// ticker: the selected ticker and its exchange in it become #ticker# and #exchange#.
        /// </summary>
        internal void CreateNewMyWebPage()
        {
            try
            {
                using (MyWebPagesForm myWebPagesForm = new MyWebPagesForm(this, string.Empty, FindWebBrowserControl<TextBox>("webBrowserURLTextBox").Text))
                {
                    myWebPagesForm.ShowDialog(this);

                    if (myWebPagesForm.MyWebPageName.Length != 0)
                    {
                        SaveMyWebPage(myWebPagesForm);
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Changes the name or the address of the page picked, in MyWebPagesForm; Finviz stays as
        /// it is.
        /// </summary>
        internal void EditSelectedMyWebPage()
        {
            try
            {
                string name = FindWebBrowserControl<ComboBox>("myWebPagesComboBox").Text;

                if (name.Length != 0 && name != MyWebPagesConstants.FINVIZ_NAME)
                {
                    string url = DBLayer.MyWebPagesDAO.RetrieveSelectedMyWebPageURL(name);

                    using (MyWebPagesForm myWebPagesForm = new MyWebPagesForm(this, name, url))
                    {
                        myWebPagesForm.ShowDialog(this);

                        if (myWebPagesForm.MyWebPageName != name || myWebPagesForm.MyWebPageURL != url)
                        {
                            DeleteSelectedMyWebPage(false);
                            SaveMyWebPage(myWebPagesForm);
                        }
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Deletes the page picked from [My Web Pages], after asking when confirm is set, and lists
        /// the pages again.
        /// </summary>
        internal void DeleteSelectedMyWebPage(bool confirm)
        {
            try
            {
                string name = FindWebBrowserControl<ComboBox>("myWebPagesComboBox").Text;

                if (name.Length != 0 &&
                    (!confirm || MessageBox.Show("Are you sure you want to delete the [" + name + "] My Web Page?",
                        "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    DBLayer.DeleteRecords(MyWebPagesTableConstants.TABLE_NAME, MyWebPagesTableConstants.NAME_FIELD_NAME, name);
                    PopulateMyWebPagesComboBox();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Keeps the page of MyWebPagesForm for every ticker, lists the pages again and opens it.
        /// </summary>
        private void SaveMyWebPage(MyWebPagesForm myWebPagesForm)
        {
            DBLayer.MyWebPagesDAO.ReplaceGenericTextAndInsertRecord(myWebPagesForm.MyWebPageName, myWebPagesForm.MyWebPageURL,
                GetSelectedTickerInDataGrid(), GetSelectedExchangeInDataGrid());
            PopulateMyWebPagesComboBox();
            FindWebBrowserControl<ComboBox>("myWebPagesComboBox").SelectedItem = myWebPagesForm.MyWebPageName;
        }

        /// <summary>
        /// The selected ticker's exchange, empty when no row is selected.
        /// </summary>
        private string GetSelectedExchangeInDataGrid()
        {
            int rowIndex = GetSelectedRowIndexInDataGrid();

            if (rowIndex >= 0 && tickerDataGridView.Columns.Contains(DBLayer.RemoveBrackets(FinvizDataTableConstants.EXCHANGE_FIELD_NAME)))
                return Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets(FinvizDataTableConstants.EXCHANGE_FIELD_NAME), rowIndex].Value);
            else
                return string.Empty;
        }

        #endregion
    }
}
