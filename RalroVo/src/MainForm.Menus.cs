using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region Constants for the Menus

        /// <summary>
        /// The database maintenance program, which the build puts beside this one.
        /// </summary>
        private const string DATABASE_ADMINISTRATION_FILE_NAME = "DatabaseAdministration.exe";

        /// <summary>
        /// The trade plan columns of the screener grid that the ticker details report shows for
        /// each of the five positions, after "Position N: ".
        /// </summary>
        private static readonly string[] TRADING_PLAN_FIELD_NAMES = { "Entry Price", "Shares", "Market Value", "Stop Loss", "Loss", "Loss %",
                                                                      "Objective 1", "Profit 1", "Profit 1 %", "Objective 2", "Profit 2", "Profit 2 %",
                                                                      "Risk To Reward Ratio 1", "Risk To Reward Ratio 2" };

        #endregion

        #region Event Handlers for the Main Menu

        /// <summary>
        /// Ends the program the way closing the window does.
        /// </summary>
        internal void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Asks for the tickers and sections of the report, then shows it in the web browser, from
        /// where File > Print prints it.
        /// </summary>
        internal void tickerDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (TickerDetailsReportOptionsForm tickerDetailsReportOptionsForm = new TickerDetailsReportOptionsForm(this))
                {
                    if (tickerDetailsReportOptionsForm.ShowDialog(this) == DialogResult.OK)
                    {
                        string report = RetrieveTickerDetailsReport(tickerDetailsReportOptionsForm);

                        ShowWebBrowser().DocumentText = report;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Opens the settings; once they are closed, the saved colours and font are applied, and
        /// the notifications, the ticker tape and the news video follow them.
        /// </summary>
        internal void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SettingsForm settingsForm = new SettingsForm(this))
                {
                    settingsForm.ShowDialog(this);
                }

                SetScreenColors();
                ApplyNotificationsTickerTapeAndNewsVideoSettings();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Starts the database maintenance program from this program's folder.
        /// </summary>
        internal void dataAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, DATABASE_ADMINISTRATION_FILE_NAME));
            }
            catch (Exception caught)
            {
                ShowSystemError("Unable to start " + DATABASE_ADMINISTRATION_FILE_NAME + ".", caught);
            }
        }

        internal void viewQuickStartGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        internal void viewUserGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        internal void visitTheCommunityForumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        internal void orderRegistrationCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        internal void submitFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        internal void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWebPage(MyWebPagesConstants.WELCOME_URL);
        }

        /// <summary>
        /// Asks for the e-mail address and the registration code, starting from the ones kept, and
        /// keeps them in [Registration]. Nothing is checked here; leaving either one blank keeps
        /// nothing.
        /// </summary>
        internal void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RegistrationRow registrationRow = DBLayer.RegistrationDAO.RetrieveRegistrationRow();

                string emailAddress = Interaction.InputBox("E-mail Address:", "Register", registrationRow.EmailAddress, -1, -1).Trim();
                if (emailAddress.Length == 0)
                    return;

                string registrationCode = Interaction.InputBox("Registration Code:", "Register", registrationRow.RegistrationCode, -1, -1).Trim();
                if (registrationCode.Length == 0)
                    return;

                DBLayer.RegistrationDAO.InsertRecord(emailAddress, registrationCode);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Shows the program's name and version number.
        /// </summary>
        internal void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(APPLICATION_NAME + Environment.NewLine + "Version " + VERSION_NUMBER, "About " + APPLICATION_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Event Handlers for the Help Videos Tab

        /// <summary>
        /// Lists the videos of the picked topic, in their order, beside the topics of the tab or
        /// of its detached window.
        /// </summary>
        internal void helpVideoTopicsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridView helpVideoTopicsDataGridView = (DataGridView)sender;
                DataGridView helpVideosDataGridView = (helpVideosForm != null && sender == helpVideosForm.helpVideoTopicsDataGridView ?
                    helpVideosForm.helpVideosDataGridView : this.helpVideosDataGridView);

                helpVideosDataTable = new DataTable();
                helpVideosDataTable.Columns.Add(DBLayer.RemoveBrackets(HelpVideosTableConstants.VIDEO_TITLE_FIELD_NAME));
                helpVideosDataTable.Columns.Add(DBLayer.RemoveBrackets(HelpVideosTableConstants.URL_FIELD_NAME));

                if (helpVideoTopicsDataGridView.CurrentRow != null)
                {
                    string topic = Convert.ToString(helpVideoTopicsDataGridView.CurrentRow.Cells[0].Value);
                    List<HelpVideoRow> helpVideoRowList = DBLayer.HelpVideosDAO.RetrieveExistingHelpVideos();

                    helpVideoRowList.Sort(delegate(HelpVideoRow helpVideoRow1, HelpVideoRow helpVideoRow2) { return helpVideoRow1.Order.CompareTo(helpVideoRow2.Order); });

                    foreach (HelpVideoRow helpVideoRow in helpVideoRowList)
                    {
                        if (helpVideoRow.Topic == topic)
                            helpVideosDataTable.Rows.Add(helpVideoRow.VideoTitle, helpVideoRow.URL);
                    }
                }

                helpVideosDataGridView.DataSource = helpVideosDataTable;
                helpVideosDataGridView.Columns[DBLayer.RemoveBrackets(HelpVideosTableConstants.URL_FIELD_NAME)].Visible = false;
                helpVideosDataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Plays the double-clicked video in the web browser.
        /// </summary>
        internal void helpVideosDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                    ShowWebPage(Convert.ToString(((DataGridView)sender)[DBLayer.RemoveBrackets(HelpVideosTableConstants.URL_FIELD_NAME), e.RowIndex].Value));
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Private Methods for the Menus and the Help Videos Tab

        /// <summary>
        /// Shows an address in the web browser.
        /// </summary>
        private void ShowWebPage(string url)
        {
            try
            {
                FindWebBrowserControl<TextBox>("webBrowserURLTextBox").Text = url;
                ShowWebBrowser().Navigate(url);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The web browser, shown: the detached window's, brought to the front, while it is open,
        /// else the Web Browser tab's, selected.
        /// </summary>
        private WebBrowser ShowWebBrowser()
        {
            if (webBrowserForm != null)
                webBrowserForm.Activate();
            else
                mainTabControl.SelectedTab = webBrowserTabPage;

            return FindWebBrowserControl<WebBrowser>("webBrowser1");
        }

        /// <summary>
        /// Lists [Help Video Topics] in their order in the Help Videos tab and in its detached
        /// window.
        /// </summary>
        internal void RetrieveHelpVideoTopics()
        {
            StringBuilder commandText = new StringBuilder();

            try
            {
                commandText.AppendLine(" SELECT " + HelpVideoTopicsTableConstants.TOPIC_FIELD_NAME);
                commandText.AppendLine(" FROM " + HelpVideoTopicsTableConstants.TABLE_NAME + " WITH (NOLOCK) ");
                commandText.AppendLine(" ORDER BY " + HelpVideoTopicsTableConstants.ORDER_FIELD_NAME);

                using (SqlCommand sqlCommand = new SqlCommand(commandText.ToString(), DBLayer.GetOpenSQLConnection()))
                {
                    sqlCommand.CommandTimeout = 240;

                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                    {
                        helpVideoTopicsDataTable = new DataTable();
                        sqlDataAdapter.Fill(helpVideoTopicsDataTable);
                    }
                }

                foreach (DataGridView dataGridView in new DataGridView[] { helpVideoTopicsDataGridView, helpVideosForm == null ? null : helpVideosForm.helpVideoTopicsDataGridView })
                {
                    if (dataGridView != null)
                    {
                        dataGridView.DataSource = helpVideoTopicsDataTable;
                        dataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(DBLayer.SQLErrorMessage(commandText.ToString(), caught), caught);
            }
        }

        /// <summary>
        /// Builds the ticker details report as one HTML document: for the selected ticker, or for
        /// every ticker the grid displays, the sections that the options name, with a page break
        /// between the tickers when asked.
        /// </summary>
        internal string RetrieveTickerDetailsReport(TickerDetailsReportOptionsForm options)
        {
            StringBuilder report = new StringBuilder();

            try
            {
                List<int> rowIndexList = new List<int>();

                if (options.allDisplayedTickersRadioButton.Checked)
                {
                    foreach (DataGridViewRow row in tickerDataGridView.Rows)
                    {
                        if (!row.IsNewRow)
                            rowIndexList.Add(row.Index);
                    }
                }
                else if (GetSelectedRowIndexInDataGrid() >= 0)
                {
                    rowIndexList.Add(GetSelectedRowIndexInDataGrid());
                }

                report.AppendLine("<html>");
                report.AppendLine("<head><title>Ticker Details</title></head>");
                report.AppendLine("<body>");

                foreach (int rowIndex in rowIndexList)
                {
                    string ticker = Convert.ToString(tickerDataGridView.Rows[rowIndex].Cells[0].Value);

                    if (options.pageBreaksCheckBox.Checked && rowIndex != rowIndexList[0])
                        report.AppendLine("<p style=\"page-break-before: always\"></p>");

                    report.AppendLine("<h2>" + ticker + " - " + WebUtility.HtmlEncode(RetrieveGridText("[Company Name]", rowIndex)) + "</h2>");

                    if (options.includeInsiderTradingCheckBox.Checked)
                        report.Append(DBLayer.InsiderTradingDAO.RetrieveInsiderTradingTickerDetailsReportSection(ticker));
                    if (options.includeRatingsCheckBox.Checked)
                        report.Append(DBLayer.RatingsDAO.GetRatingsTickerDetailsReportSection(ticker));
                    if (options.includeGainsAndLossesCheckBox.Checked)
                        report.Append(DBLayer.GainsAndLossesDAO.RetrieveGainsAndLossesTickerDetailsReportSection(ticker));
                    if (options.includeNotesCheckBox.Checked && RetrieveGridText("[Notes]", rowIndex).Length != 0)
                    {
                        report.AppendLine("<h3>Notes:</h3>");
                        report.AppendLine("<p>" + WebUtility.HtmlEncode(RetrieveGridText("[Notes]", rowIndex)).Replace("\n", "<br>") + "</p>");
                    }
                    if (options.includeObservationsCheckBox.Checked)
                        report.Append(RetrieveObservationsTickerDetailsReportSection(rowIndex));
                    if (options.includeTradingPlanCheckBox.Checked)
                        report.Append(RetrieveTradingPlanTickerDetailsReportSection(rowIndex));
                    if (options.includeStockBuybacksCheckBox.Checked)
                        report.Append(DBLayer.StockBuybackDAO.RetrieveStockBuybackTickerDetailsReportSection(ticker));
                    if (options.includeDividendsCheckBox.Checked)
                        report.Append(DBLayer.DividendsDAO.RetrieveDividendsTickerDetailsReportSection(ticker));
                }

                report.AppendLine("</body>");
                report.AppendLine("</html>");
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }

            return report.ToString();
        }

        /// <summary>
        /// The trends and observations of a grid row as a report section; empty when none is
        /// filled in.
        /// </summary>
        private string RetrieveObservationsTickerDetailsReportSection(int rowIndex)
        {
            StringBuilder section = new StringBuilder();

            foreach (string fieldName in new string[] { "[Short Term Trend]", "[Medium Term Trend]", "[Long Term Trend]", "[Observations]" })
            {
                string value = RetrieveGridText(fieldName, rowIndex);

                if (value.Length != 0)
                    section.AppendLine("<tr><th align=\"left\">" + DBLayer.RemoveBrackets(fieldName) + "</th><td>" + WebUtility.HtmlEncode(value).Replace("\n", "<br>") + "</td></tr>");
            }

            if (section.Length == 0)
                return string.Empty;

            return "<h3>Observations:</h3>" + Environment.NewLine + "<table border=\"1\">" + Environment.NewLine + section + "</table>" + Environment.NewLine;
        }

        /// <summary>
        /// The positions of a grid row's trade plan that have an entry price, one table row each,
        /// as the grid shows the values; empty when there is none.
        /// </summary>
        private string RetrieveTradingPlanTickerDetailsReportSection(int rowIndex)
        {
            StringBuilder section = new StringBuilder();

            for (int position = 1; position <= 5; position++)
            {
                string prefix = "[Position " + position + ": ";

                if (RetrieveGridText(prefix + "Entry Price]", rowIndex).Length != 0)
                {
                    section.Append("<tr><td>" + position + "</td>");

                    foreach (string fieldName in TRADING_PLAN_FIELD_NAMES)
                        section.Append("<td align=\"right\">" + RetrieveGridText(prefix + fieldName + "]", rowIndex) + "</td>");

                    section.AppendLine("</tr>");
                }
            }

            if (section.Length == 0)
                return string.Empty;

            return "<h3>Trading Plan:</h3>" + Environment.NewLine + "<table border=\"1\">" + Environment.NewLine +
                "<tr><th>Position</th><th>" + String.Join("</th><th>", TRADING_PLAN_FIELD_NAMES) + "</th></tr>" + Environment.NewLine +
                section + "</table>" + Environment.NewLine;
        }

        /// <summary>
        /// A screener grid cell as the grid shows it, empty when the column is not there or the
        /// value is empty.
        /// </summary>
        private string RetrieveGridText(string fieldName, int rowIndex)
        {
            string columnName = DBLayer.RemoveBrackets(fieldName);

            if (!tickerDataGridView.Columns.Contains(columnName))
                return string.Empty;

            return Convert.ToString(tickerDataGridView[columnName, rowIndex].FormattedValue).Trim();
        }

        #endregion
    }
}
