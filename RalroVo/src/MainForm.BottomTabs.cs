using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// The lower tabs: the insider trading, ratings, industry peers, historical prices and stock
    /// buybacks grids, the editable gains and losses and dividends grids with their totals,
    /// aggregates and filter sub-tabs, and the button that gives the lower part the whole window.
    /// </summary>
    internal partial class MainForm
    {
        #region Private Fields

        /// <summary>
        /// Set by Hide Tickers: the aggregates of the gains and losses and dividends grids are then
        /// summed over all tickers.
        /// </summary>
        private bool hideGainsAndLossesTickers = false;
        private bool hideDividendsTickers = false;
        /// <summary>
        /// The column the user last sorted the gains and losses and dividends grids on, and the
        /// order; kept when the grids are loaded again.
        /// </summary>
        private string gainsAndLossesSortColumnName = Starter.EMPTY_STRING;
        private SortOrder gainsAndLossesSortOrder = SortOrder.None;
        private string dividendsSortColumnName = Starter.EMPTY_STRING;
        private SortOrder dividendsSortOrder = SortOrder.None;
        /// <summary>
        /// The table of the screener grid whose tickers the lower grids showed last with Display
        /// set to All Tickers; null while they show the selected ticker.
        /// </summary>
        private object displayedTickersDataSource = null;
        /// <summary>
        /// Set while FillEditableDataGridView empties and fills a grid, whose rows are then not
        /// removed by the user.
        /// </summary>
        private bool fillingEditableDataGridView = false;
        /// <summary>
        /// The columns a gains and losses row and a dividends row need before they are saved.
        /// </summary>
        private static readonly string[] GainsAndLossesRequiredFieldNames = new string[] { GainsAndLossesTableConstants.TICKER_FIELD_NAME,
            GainsAndLossesTableConstants.OPENING_DATE_FIELD_NAME, GainsAndLossesTableConstants.CLOSING_DATE_FIELD_NAME };
        private static readonly string[] DividendsRequiredFieldNames = new string[] { DividendsTableConstants.TICKER_FIELD_NAME,
            DividendsTableConstants.DATE_FIELD_NAME, DividendsTableConstants.AMOUNT_FIELD_NAME };

        #endregion

        #region Refresh of the Lower DataGridViews

        /// <summary>
        /// Starts the refresh of each lower grid that has been asked for (its pending flag) and
        /// isn't running; dataGridViewRefreshTimer_Tick calls it. The grids that can show all
        /// tickers are asked for when Display changes, and, with All Tickers, when the screener
        /// grid shows a new table. The sector grid of the analysis tab is loaded the first time
        /// only.
        /// </summary>
        private void StartPendingLowerDataGridViewRefreshes()
        {
            bool pendingAnalyticsSectorDataGridViewRefresh = (analyticsSectorDataTable == null);
            object dataSource = (filterDisplayAllTickersRadioButton.Checked ? tickerDataGridView.DataSource : null);

            if (dataSource != displayedTickersDataSource)
            {
                displayedTickersDataSource = dataSource;
                pendingInsiderTradingDataGridViewRefresh = true;
                pendingRatingsDataGridViewRefresh = true;
                pendingStockBuybacksDataGridViewRefresh = true;
                pendingGainsAndLossesDataGridViewRefresh = true;
                pendingDividendsDataGridViewRefresh = true;
            }

            StartPendingRefresh(ref pendingInsiderTradingDataGridViewRefresh, insiderTradingDataGridViewRefreshBackgroundWorker, true);
            StartPendingRefresh(ref pendingRatingsDataGridViewRefresh, ratingsDataGridViewRefreshBackgroundWorker, true);
            StartPendingRefresh(ref pendingStockBuybacksDataGridViewRefresh, stockBuybacksDataGridViewRefreshBackgroundWorker, true);
            StartPendingRefresh(ref pendingGainsAndLossesDataGridViewRefresh, gainsAndLossesRefreshBackgroundWorker, true);
            StartPendingRefresh(ref pendingDividendsDataGridViewRefresh, dividendsRefreshBackgroundWorker, true);
            StartPendingRefresh(ref pendingIndustryPeerDataGridViewRefresh, industryPeersDataGridViewRefreshBackgroundWorker, false);
            StartPendingRefresh(ref pendingHistoricalPricesDataGridViewRefresh, historicalPricesDataGridViewRefreshBackgroundWorker, false);
            StartPendingRefresh(ref pendingAnalyticsSectorDataGridViewRefresh, analyticsSectorDataGridViewRefreshBackgroundWorker, false);
            StartPendingRefresh(ref pendingAnalyticsIndustryDataGridViewRefresh, analyticsIndustryDataGridViewRefreshBackgroundWorker, false);
            StartPendingRefresh(ref pendingAnalyticsTickerDataGridViewRefresh, analyticsTickerDataGridViewBackgroundWorker, false);
        }

        /// <summary>
        /// Runs the worker when its flag is set and it is free, and clears the flag. The worker is
        /// given the selected ticker, or, for a grid that can show all tickers while Display is set
        /// to All Tickers, the tickers the screener grid shows.
        /// </summary>
        private void StartPendingRefresh(ref bool pendingRefresh, BackgroundWorker backgroundWorker, bool allTickers)
        {
            if (pendingRefresh && !backgroundWorker.IsBusy)
            {
                pendingRefresh = false;

                if (allTickers && filterDisplayAllTickersRadioButton.Checked)
                {
                    HashSet<string> tickers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                    foreach (DataGridViewRow dataGridViewRow in tickerDataGridView.Rows)
                    {
                        tickers.Add(Convert.ToString(dataGridViewRow.Cells[0].Value));
                    }

                    backgroundWorker.RunWorkerAsync(tickers);
                }
                else
                {
                    backgroundWorker.RunWorkerAsync(GetSelectedTickerInDataGrid());
                }
            }
        }

        /// <summary>
        /// Fills a new table with the rows of a query on a table with a [Ticker] column, for the
        /// tickers that the refresh was started with (see RetrieveDataTable).
        /// </summary>
        private DataTable RetrieveTickerDataTable(string selectAndFromClause, StringBuilder whereClause, string orderByClause, object tickers)
        {
            if (tickers is string)
            {
                whereClause.AppendLine((whereClause.Length == 0 ? " WHERE " : " AND ") + "[Ticker] = @Ticker");
            }

            return RetrieveDataTable(selectAndFromClause + whereClause.ToString() + orderByClause, tickers);
        }

        /// <summary>
        /// Fills a new table with the rows of a query. A string is the selected ticker, which the
        /// query reads as @Ticker; of a set of tickers (the ones the screener grid shows), only
        /// their rows are kept. A failed query is reported and gives an empty table.
        /// </summary>
        private DataTable RetrieveDataTable(string sql, object tickers)
        {
            DataTable dataTable = new DataTable();

            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql, DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;

                if (tickers is string)
                {
                    command.Parameters.AddWithValue("@Ticker", tickers);
                }

                using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(command))
                {
                    try
                    {
                        sqlDataAdapter.Fill(dataTable);
                    }
                    catch (Exception ex)
                    {
                        SendErrorReport(DBLayer.SQLErrorMessage(sql, ex), ex);
                    }
                }
            }

            HashSet<string> tickerSet = tickers as HashSet<string>;

            if (tickerSet != null)
            {
                DataTable displayedDataTable = dataTable.Clone();

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (tickerSet.Contains(Convert.ToString(dataRow[DBLayer.RemoveBrackets("[Ticker]")])))
                    {
                        displayedDataTable.ImportRow(dataRow);
                    }
                }

                dataTable = displayedDataTable;
            }

            return dataTable;
        }

        /// <summary>
        /// The FROM of the screener grid's query, and the first condition of its WHERE, which
        /// pairs each [Finviz Data] row (finvizdata) with its [Prospects] row; conditions that
        /// follow start with AND.
        /// </summary>
        private static void AppendTickerFromClause(StringBuilder sql)
        {
            sql.AppendLine(" FROM ");
            sql.AppendLine("[Prospects],");
            sql.AppendLine("[Finviz Data] AS finvizdata WITH (NOLOCK) ");
            sql.AppendLine(" LEFT OUTER JOIN [Financial Data Differences]");
            sql.AppendLine(" ON finvizdata.[Ticker] = [Financial Data Differences].[Ticker]");
            sql.AppendLine(" WHERE finvizdata.[Ticker] = [Prospects].[Ticker]");
        }

        /// <summary>
        /// Shows the table that a grid's refresh loaded in the grid and in the grid of its detached
        /// window (null when it isn't detached), and gives it back; the grid keeps its table when
        /// the refresh brought none or the window is closing.
        /// </summary>
        private DataTable BindLowerDataGridView(RunWorkerCompletedEventArgs e, DataTable dataTable, DataGridView dataGridView, DataGridView detachedDataGridView)
        {
            try
            {
                if (e.Result is DataTable && !pendingFormClose && !this.IsDisposed)
                {
                    dataTable = (DataTable)e.Result;
                    dataGridView.DataSource = dataTable;

                    if (detachedDataGridView != null)
                    {
                        detachedDataGridView.DataSource = dataTable;
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }

            return dataTable;
        }

        #endregion

        #region Insider Trading, Ratings, Industry Peers, Historical Prices and Stock Buybacks

        internal void insiderTradingDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = RetrieveTickerDataTable(" SELECT [Ticker], [Date], [Owner], [Relationship], [Transaction], [Shares], [Value] FROM [Insider Trading] WITH (NOLOCK) ",
                    new StringBuilder(), " ORDER BY [Date] DESC, [Ticker]", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void insiderTradingDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            insiderTradingDataTable = BindLowerDataGridView(e, insiderTradingDataTable, insiderTradingDataGridView,
                insiderTradingForm == null ? null : insiderTradingForm.insiderTradingDataGridView);
        }

        internal void insiderTradingDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void insiderTradingDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        internal void ratingsDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = RetrieveTickerDataTable(" SELECT [Ticker], [Date], [Analyst], [Type], [Range], [Closing Price When Opinion Issued], [Current Closing Price], [Change Since Opinion Issued] FROM [Ratings] WITH (NOLOCK) ",
                    new StringBuilder(), " ORDER BY [Date] DESC, [Ticker]", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void ratingsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ratingsDataTable = BindLowerDataGridView(e, ratingsDataTable, ratingsDataGridView,
                ratingsForm == null ? null : ratingsForm.ratingsDataGridView);
        }

        internal void ratingsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void ratingsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        /// <summary>
        /// The stocks of the selected ticker's industry, with the screener grid's columns.
        /// </summary>
        internal void industryPeersDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                BuildTickerSQLSelectStatement(sql, false);
                AppendTickerFromClause(sql);
                sql.AppendLine(" AND finvizdata.[Industry] IN (SELECT [Industry] FROM [Finviz Data] WITH (NOLOCK) WHERE [Ticker] = @Ticker)");
                sql.AppendLine(" ORDER BY finvizdata.[Ticker]");

                e.Result = RetrieveDataTable(sql.ToString(), e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void industryPeersDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            industryPeersDataTable = BindLowerDataGridView(e, industryPeersDataTable, industryPeersDataGridView,
                industryPeersForm == null ? null : industryPeersForm.industryPeersDataGridView);
        }

        internal void industryPeersDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            analyticsSectorDataGridView_CellFormatting(sender, e);
        }

        internal void industryPeersDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        internal void historicalPricesDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = RetrieveTickerDataTable(" SELECT [Date], [Open], [High], [Low], [Close], [Volume] FROM [Historical Prices] WITH (NOLOCK) ",
                    new StringBuilder(), " ORDER BY [Date] DESC", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void historicalPricesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            historicalPricesDataTable = BindLowerDataGridView(e, historicalPricesDataTable, historicalPricesDataGridView,
                historicalPricesForm == null ? null : historicalPricesForm.historicalPricesDataGridView);
        }

        internal void historicalPricesDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void stockBuybacksDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = RetrieveTickerDataTable(" SELECT [Ticker], [Date], [Shares], [Value], [Notes] FROM [Stock Buybacks] WITH (NOLOCK) ",
                    new StringBuilder(), " ORDER BY [Date] DESC, [Ticker]", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void stockBuybacksDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            stockBuybacksDataTable = BindLowerDataGridView(e, stockBuybacksDataTable, stockBuybacksDataGridView,
                stockBuybacksForm == null ? null : stockBuybacksForm.stockBuybacksDataGridView);
        }

        internal void stockBuybacksDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void stockBuybacksDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        /// <summary>
        /// Dates without their time; numbers right-aligned with group separators, shares and
        /// volumes whole, amounts and prices with two decimals.
        /// </summary>
        private void FormatLowerDataGridViewCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.Value is DateTime)
                {
                    e.CellStyle.Format = "d";
                }
                else if (e.Value is decimal || e.Value is double || e.Value is int || e.Value is long)
                {
                    string columnName = ((DataGridView)sender).Columns[e.ColumnIndex].Name;

                    e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                    if (columnName == DBLayer.RemoveBrackets("[Shares]") || columnName == DBLayer.RemoveBrackets("[Volume]") ||
                        e.Value is int || e.Value is long)
                        e.CellStyle.Format = "#,0";
                    else
                        e.CellStyle.Format = "#,0.00";
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Double-clicking a row selects its ticker in the screener grid.
        /// </summary>
        private void SelectCurrentRowTickerInDataGrid(object sender)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;

                if (dataGridView.CurrentRow != null && dataGridView.Columns.Contains(DBLayer.RemoveBrackets("[Ticker]")))
                {
                    SelectTickerInDataGrid(Convert.ToString(dataGridView.CurrentRow.Cells[DBLayer.RemoveBrackets("[Ticker]")].Value));
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Makes the ticker the current row of the screener grid, when the grid shows it.
        /// </summary>
        private void SelectTickerInDataGrid(string ticker)
        {
            foreach (DataGridViewRow dataGridViewRow in tickerDataGridView.Rows)
            {
                if (string.Compare(Convert.ToString(dataGridViewRow.Cells[0].Value), ticker, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    tickerDataGridView.CurrentCell = dataGridViewRow.Cells[0];
                    break;
                }
            }
        }

        #endregion

        #region Gains and Losses

        /// <summary>
        /// The trades that the Gains &amp; Losses filter sub-tab picks (closing date range,
        /// brokerages, account names), for the selected or the displayed tickers.
        /// </summary>
        internal void gainsAndLossesDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StringBuilder whereClause = new StringBuilder();
                gainsAndLossesFilterCriteria.AddStartDateFilterToWhereClause(whereClause);
                gainsAndLossesFilterCriteria.AddEndDateFilterToWhereClause(whereClause);
                gainsAndLossesFilterCriteria.AddBrokerageFilterToWhereClause(whereClause);
                gainsAndLossesFilterCriteria.AddAccountNameFilterToWhereClause(whereClause);

                e.Result = RetrieveTickerDataTable(" SELECT [ID], [Ticker], [Shares], [Opening Date], [Opening Price], [Opening Net Amount], [Closing Date], [Closing Price], [Closing Net Amount], [Gain], [Loss], [Brokerage], [Account Name] FROM [Gains & Losses] WITH (NOLOCK) ",
                    whereClause, " ORDER BY [Closing Date] DESC, [Ticker]", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows the trades loaded, and adds the brokerages and account names of [Gains &amp; Losses]
        /// to the lists of the Gains &amp; Losses filter sub-tab.
        /// </summary>
        internal void gainsAndLossesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is DataTable && !pendingFormClose && !this.IsDisposed)
                {
                    gainsAndLossesDataTable = (DataTable)e.Result;
                    ShowGainsAndLossesDataGridView();
                }

                AddNewListBoxItems(filterGainsAndLossesBrokerageListBox, GainsAndLossesTableConstants.TABLE_NAME, GainsAndLossesTableConstants.BROKERAGE_FIELD_NAME);
                AddNewListBoxItems(filterGainsAndLossesAccountNameListBox, GainsAndLossesTableConstants.TABLE_NAME, GainsAndLossesTableConstants.ACCOUNT_NAME_FIELD_NAME);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows the loaded trades, in the grid and in its detached window: as they are, for
        /// editing, or summed by the aggregate picked; then the totals.
        /// </summary>
        private void ShowGainsAndLossesDataGridView()
        {
            try
            {
                if (gainsAndLossesDataTable != null)
                {
                    bool aggregated = (filterGainsAndLossesAggregateComboBox.Text.Length != 0);
                    DataTable dataSource = gainsAndLossesDataTable;

                    if (aggregated)
                    {
                        dataSource = AggregateDataTable(gainsAndLossesDataTable, filterGainsAndLossesAggregateComboBox.Text, hideGainsAndLossesTickers,
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.CLOSING_DATE_FIELD_NAME),
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.SHARES_FIELD_NAME),
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME),
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME),
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.GAIN_FIELD_NAME),
                            DBLayer.RemoveBrackets(GainsAndLossesTableConstants.LOSS_FIELD_NAME));
                    }

                    FillEditableDataGridView(gainsAndLossesDataGridView, filterGainsAndLossesHideTickersButton, dataSource, aggregated,
                        hideGainsAndLossesTickers, gainsAndLossesSortColumnName, gainsAndLossesSortOrder);

                    if (gainsAndLossesForm != null)
                    {
                        FillEditableDataGridView(gainsAndLossesForm.gainsAndLossesDataGridView, gainsAndLossesForm.filterGainsAndLossesHideTickersButton,
                            dataSource, aggregated, hideGainsAndLossesTickers, gainsAndLossesSortColumnName, gainsAndLossesSortOrder);
                    }

                    RecalculateGainsAndLossesTotals();
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The totals boxes: the gains and the losses (kept as negative amounts) with their
        /// averages over the trades that had one, the net of both, that net as a percent of the
        /// opening net amounts, and the opening and closing net amounts.
        /// </summary>
        private void RecalculateGainsAndLossesTotals()
        {
            try
            {
                decimal totalGains = 0;
                decimal totalLosses = 0;
                decimal totalOpeningNetAmount = 0;
                decimal totalClosingNetAmount = 0;
                int gainCount = 0;
                int lossCount = 0;

                foreach (DataRow dataRow in gainsAndLossesDataTable.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        decimal gain = GetDecimalValue(dataRow, GainsAndLossesTableConstants.GAIN_FIELD_NAME);
                        decimal loss = GetDecimalValue(dataRow, GainsAndLossesTableConstants.LOSS_FIELD_NAME);

                        if (gain > 0)
                        {
                            totalGains += gain;
                            gainCount++;
                        }

                        if (loss < 0)
                        {
                            totalLosses += loss;
                            lossCount++;
                        }

                        totalOpeningNetAmount += GetDecimalValue(dataRow, GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME);
                        totalClosingNetAmount += GetDecimalValue(dataRow, GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME);
                    }
                }

                decimal totalNetGainsAndLosses = totalGains + totalLosses;

                string[] totals = new string[]
                {
                    DBLayer.FormatCurrencyString(totalGains),
                    DBLayer.FormatCurrencyString(gainCount == 0 ? 0 : totalGains / gainCount),
                    DBLayer.FormatCurrencyString(totalLosses),
                    DBLayer.FormatCurrencyString(lossCount == 0 ? 0 : totalLosses / lossCount),
                    DBLayer.FormatCurrencyString(totalNetGainsAndLosses),
                    (totalOpeningNetAmount == 0 ? 0 : totalNetGainsAndLosses / totalOpeningNetAmount * 100).ToString("N2") + "%",
                    DBLayer.FormatCurrencyString(totalOpeningNetAmount),
                    DBLayer.FormatCurrencyString(totalClosingNetAmount)
                };

                SetTotalsTextBoxes(totals, gainsAndLossesTotalGainsTextBox, gainsAndLossesAverageGainTextBox, gainsAndLossesTotalLossesTextBox,
                    gainsAndLossesAverageLossTextBox, gainsAndLossesTotalNetGainsAndLossesTextBox, gainsAndLossesAverageNetGainsAndLossesPercentTextBox,
                    gainsAndLossesTotalOpeningNetAmountTextBox, gainsAndLossesTotalClosingNetAmountTextBox);

                if (gainsAndLossesForm != null)
                {
                    SetTotalsTextBoxes(totals, gainsAndLossesForm.gainsAndLossesTotalGainsTextBox, gainsAndLossesForm.gainsAndLossesAverageGainTextBox,
                        gainsAndLossesForm.gainsAndLossesTotalLossesTextBox, gainsAndLossesForm.gainsAndLossesAverageLossTextBox,
                        gainsAndLossesForm.gainsAndLossesTotalNetGainsAndLossesTextBox, gainsAndLossesForm.gainsAndLossesAverageNetGainsAndLossesPercentTextBox,
                        gainsAndLossesForm.gainsAndLossesTotalOpeningNetAmountTextBox, gainsAndLossesForm.gainsAndLossesTotalClosingNetAmountTextBox);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The ticker is kept in capitals. With the settings that ask for it, an edited
        /// share count or price works out the opening and closing net amounts (shares times
        /// price), and an edited amount the gain or loss (closing less opening net amount; a net of
        /// zero is a zero loss, as in CreateGainOrLossRecordForm). The row is saved as soon as it
        /// can be (the DataGridView of Mono raises no RowValidated).
        /// </summary>
        internal void gainsAndLossesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;
                DataGridViewRow dataGridViewRow = dataGridView.Rows[e.RowIndex];
                string columnName = DBLayer.AddBrackets(dataGridView.Columns[e.ColumnIndex].Name);

                // The DataGridView of Mono ends the first edit of its new row before the value
                // typed is in the cell; writing the cell would lose it.
                if (dataGridViewRow.IsNewRow)
                {
                    return;
                }

                DataGridViewCell tickerCell = dataGridViewRow.Cells[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.TICKER_FIELD_NAME)];
                tickerCell.Value = Convert.ToString(tickerCell.Value).ToUpper();

                decimal shares = GetDecimalValue(dataGridViewRow, GainsAndLossesTableConstants.SHARES_FIELD_NAME);

                if (settings.CalculateOpeningAndClosingNetAmountsEnabled &&
                    (columnName == GainsAndLossesTableConstants.SHARES_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME))
                {
                    dataGridViewRow.Cells[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME)].Value =
                        Math.Round(shares * GetDecimalValue(dataGridViewRow, GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME), 2);
                    dataGridViewRow.Cells[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME)].Value =
                        Math.Round(shares * GetDecimalValue(dataGridViewRow, GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME), 2);
                }

                if (settings.CalculateGainsAndLossesEnabled &&
                    (columnName == GainsAndLossesTableConstants.SHARES_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME ||
                     columnName == GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME))
                {
                    decimal netGainOrLoss = GetDecimalValue(dataGridViewRow, GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME) -
                        GetDecimalValue(dataGridViewRow, GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME);

                    dataGridViewRow.Cells[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.GAIN_FIELD_NAME)].Value = (netGainOrLoss > 0 ? netGainOrLoss : 0);
                    dataGridViewRow.Cells[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.LOSS_FIELD_NAME)].Value = (netGainOrLoss > 0 ? 0 : netGainOrLoss);
                }

                SaveGainsAndLossesRow(dataGridViewRow);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void gainsAndLossesDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void gainsAndLossesDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateEditedCell(sender, e);
        }

        internal void gainsAndLossesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowDataError(sender, e);
        }

        internal void gainsAndLossesDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        internal void gainsAndLossesDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            DeleteSelectedRows(sender, e);
        }

        /// <summary>
        /// A trade needs its ticker and both dates.
        /// </summary>
        internal void gainsAndLossesDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            ValidateRequiredFields(sender, e, gainsAndLossesDataTable, GainsAndLossesRequiredFieldNames);
        }

        internal void gainsAndLossesDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            SaveGainsAndLossesRow(((DataGridView)sender).Rows[e.RowIndex]);
        }

        /// <summary>
        /// Saves a row the user added or changed through GainsAndLossesDAO, once it holds a
        /// ticker and both dates, and the totals and the filter sub-tab's lists follow. A row
        /// without an [ID] is new, and gets the one that the table gave it.
        /// </summary>
        private void SaveGainsAndLossesRow(DataGridViewRow dataGridViewRow)
        {
            try
            {
                DataRow dataRow = GetEditedDataRow(dataGridViewRow, gainsAndLossesDataTable, GainsAndLossesRequiredFieldNames);

                if (dataRow != null)
                {
                    GainsAndLossesRow gainsAndLossesRow = new GainsAndLossesRow(
                        Convert.ToString(dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.TICKER_FIELD_NAME)]).ToUpper(),
                        Convert.ToInt32(GetDecimalValue(dataRow, GainsAndLossesTableConstants.SHARES_FIELD_NAME)),
                        (DateTime)dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.OPENING_DATE_FIELD_NAME)],
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME),
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME),
                        (DateTime)dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.CLOSING_DATE_FIELD_NAME)],
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME),
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME),
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.GAIN_FIELD_NAME),
                        GetDecimalValue(dataRow, GainsAndLossesTableConstants.LOSS_FIELD_NAME),
                        Convert.ToString(dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.BROKERAGE_FIELD_NAME)]),
                        Convert.ToString(dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.ACCOUNT_NAME_FIELD_NAME)]));

                    if (dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.ID_FIELD_NAME)] is DBNull)
                    {
                        DBLayer.GainsAndLossesDAO.InsertRecord(gainsAndLossesRow);
                        dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.ID_FIELD_NAME)] =
                            DBLayer.RetrieveMaxLongValue(GainsAndLossesTableConstants.TABLE_NAME, GainsAndLossesTableConstants.ID_FIELD_NAME);
                    }
                    else
                    {
                        DBLayer.GainsAndLossesDAO.UpdateRecord(gainsAndLossesRow,
                            Convert.ToInt64(dataRow[DBLayer.RemoveBrackets(GainsAndLossesTableConstants.ID_FIELD_NAME)]));
                    }

                    dataRow.AcceptChanges();
                    RecalculateGainsAndLossesTotals();
                    AddNewListBoxItems(filterGainsAndLossesBrokerageListBox, GainsAndLossesTableConstants.TABLE_NAME, GainsAndLossesTableConstants.BROKERAGE_FIELD_NAME);
                    AddNewListBoxItems(filterGainsAndLossesAccountNameListBox, GainsAndLossesTableConstants.TABLE_NAME, GainsAndLossesTableConstants.ACCOUNT_NAME_FIELD_NAME);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void gainsAndLossesDataGridView_Sorted(object sender, EventArgs e)
        {
            RememberSort(sender, ref gainsAndLossesSortColumnName, ref gainsAndLossesSortOrder);
        }

        internal void filterGainsAndLossesAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAggregatePicked(sender, filterGainsAndLossesAggregateComboBox, gainsAndLossesForm == null ? null : gainsAndLossesForm.filterGainsAndLossesAggregateComboBox);
            ShowGainsAndLossesDataGridView();
        }

        internal void filterGainsAndLossesHideTickersButton_Click(object sender, EventArgs e)
        {
            hideGainsAndLossesTickers = !hideGainsAndLossesTickers;
            ShowGainsAndLossesDataGridView();
        }

        internal void PopulateGainsAndLossesAggregateComboBox()
        {
            PopulateAggregateComboBox(filterGainsAndLossesAggregateComboBox);

            if (gainsAndLossesForm != null)
            {
                PopulateAggregateComboBox(gainsAndLossesForm.filterGainsAndLossesAggregateComboBox);
            }
        }

        /// <summary>
        /// Show Only Gains &amp; Losses limits the screener grid to tickers with trades.
        /// </summary>
        internal void filterGainsAndLossesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gainsAndLossesFilterCriteria.ShowOnlyGainsAndLosses = filterGainsAndLossesShowCheckBox.Checked;
            pendingTickerDataGridViewRefresh = true;
        }

        internal void filterGainsAndLossesDateRangeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPredefinedDateRange(filterGainsAndLossesDateRangeComboBox, filterGainsAndLossesStartDateTimePicker, filterGainsAndLossesEndDateTimePicker);
        }

        internal void filterGainsAndLossesStartDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            SetGainsAndLossesDateRange();
        }

        internal void filterGainsAndLossesStartDateTimePicker_Leave(object sender, EventArgs e)
        {
            SetGainsAndLossesDateRange();
        }

        internal void filterGainsAndLossesEndDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            SetGainsAndLossesDateRange();
        }

        internal void filterGainsAndLossesEndDateTimePicker_Leave(object sender, EventArgs e)
        {
            SetGainsAndLossesDateRange();
        }

        /// <summary>
        /// The closing dates of the trades shown, inclusive, when they changed; the screener grid
        /// follows when it shows only tickers with trades. MainForm_Load starts them at the
        /// default start date of the settings and today.
        /// </summary>
        private void SetGainsAndLossesDateRange()
        {
            if (gainsAndLossesFilterCriteria.StartDate != filterGainsAndLossesStartDateTimePicker.Value.Date ||
                gainsAndLossesFilterCriteria.EndDate != filterGainsAndLossesEndDateTimePicker.Value.Date)
            {
                gainsAndLossesFilterCriteria.StartDate = filterGainsAndLossesStartDateTimePicker.Value.Date;
                gainsAndLossesFilterCriteria.EndDate = filterGainsAndLossesEndDateTimePicker.Value.Date;
                pendingGainsAndLossesDataGridViewRefresh = true;

                if (gainsAndLossesFilterCriteria.ShowOnlyGainsAndLosses)
                {
                    pendingTickerDataGridViewRefresh = true;
                }
            }
        }

        #endregion

        #region Dividends

        /// <summary>
        /// The dividends that the Dividends filter sub-tab picks (date range, account names), for
        /// the selected or the displayed tickers.
        /// </summary>
        internal void dividendsRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StringBuilder whereClause = new StringBuilder();
                dividendsFilterCriteria.AddStartDateFilterToWhereClause(whereClause);
                dividendsFilterCriteria.AddEndDateFilterToWhereClause(whereClause);
                dividendsFilterCriteria.AddAccountNameFilterToWhereClause(whereClause);

                e.Result = RetrieveTickerDataTable(" SELECT [ID], [Ticker], [Date], [Amount], [Account Name] FROM [Dividends] WITH (NOLOCK) ",
                    whereClause, " ORDER BY [Date] DESC, [Ticker]", e.Argument);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows the dividends loaded, and adds the account names they bring to the account name
        /// list of the Dividends filter sub-tab.
        /// </summary>
        internal void dividendsRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is DataTable && !pendingFormClose && !this.IsDisposed)
                {
                    dividendsDataTable = (DataTable)e.Result;
                    ShowDividendsDataGridView();
                }

                AddNewListBoxItems(filterDividendsAccountNameListBox, DividendsTableConstants.TABLE_NAME, DividendsTableConstants.ACCOUNT_NAME_FIELD_NAME);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Adds to a filter list the values of a column that it doesn't hold yet.
        /// </summary>
        private void AddNewListBoxItems(ListBox listBox, string tableName, string fieldName)
        {
            foreach (string value in DBLayer.RetrieveStringListDistinct(tableName, fieldName))
            {
                if (value.Length != 0 && !listBox.Items.Contains(value))
                {
                    listBox.Items.Add(value);
                }
            }
        }

        /// <summary>
        /// Shows the loaded dividends as ShowGainsAndLossesDataGridView shows the trades.
        /// </summary>
        private void ShowDividendsDataGridView()
        {
            try
            {
                if (dividendsDataTable != null)
                {
                    bool aggregated = (filterDividendsAggregateComboBox.Text.Length != 0);
                    DataTable dataSource = dividendsDataTable;

                    if (aggregated)
                    {
                        dataSource = AggregateDataTable(dividendsDataTable, filterDividendsAggregateComboBox.Text, hideDividendsTickers,
                            DBLayer.RemoveBrackets(DividendsTableConstants.DATE_FIELD_NAME), DBLayer.RemoveBrackets(DividendsTableConstants.AMOUNT_FIELD_NAME));
                    }

                    FillEditableDataGridView(dividendsDataGridView, filterDividendsHideTickersButton, dataSource, aggregated,
                        hideDividendsTickers, dividendsSortColumnName, dividendsSortOrder);

                    if (dividendsForm != null)
                    {
                        FillEditableDataGridView(dividendsForm.dividendsDataGridView, dividendsForm.filterDividendsHideTickersButton,
                            dataSource, aggregated, hideDividendsTickers, dividendsSortColumnName, dividendsSortOrder);
                    }

                    RecalculateDividendsTotals();
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The total of the dividends loaded.
        /// </summary>
        private void RecalculateDividendsTotals()
        {
            try
            {
                decimal totalAmount = 0;

                foreach (DataRow dataRow in dividendsDataTable.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        totalAmount += GetDecimalValue(dataRow, DividendsTableConstants.AMOUNT_FIELD_NAME);
                    }
                }

                string[] totals = new string[] { DBLayer.FormatCurrencyString(totalAmount) };

                SetTotalsTextBoxes(totals, dividendsTotalAmountTextBox);

                if (dividendsForm != null)
                {
                    SetTotalsTextBoxes(totals, dividendsForm.dividendsTotalAmountTextBox);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The ticker is kept in capitals. The row is saved as soon as it can be (the
        /// DataGridView of Mono raises no RowValidated).
        /// </summary>
        internal void dividendsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCell dataGridViewCell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];

                // As for the gains and losses grid: the first value typed into the new row isn't
                // in its cell yet.
                if (dataGridViewCell.OwningRow.IsNewRow)
                {
                    return;
                }

                DataGridViewCell tickerCell = dataGridViewCell.OwningRow.Cells[DBLayer.RemoveBrackets(DividendsTableConstants.TICKER_FIELD_NAME)];
                tickerCell.Value = Convert.ToString(tickerCell.Value).ToUpper();

                SaveDividendsRow(dataGridViewCell.OwningRow);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void dividendsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatLowerDataGridViewCell(sender, e);
        }

        internal void dividendsDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateEditedCell(sender, e);
        }

        internal void dividendsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowDataError(sender, e);
        }

        internal void dividendsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrentRowTickerInDataGrid(sender);
        }

        internal void dividendsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            DeleteSelectedRows(sender, e);
        }

        /// <summary>
        /// A dividend needs its ticker, date and amount.
        /// </summary>
        internal void dividendsDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            ValidateRequiredFields(sender, e, dividendsDataTable, DividendsRequiredFieldNames);
        }

        internal void dividendsDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            SaveDividendsRow(((DataGridView)sender).Rows[e.RowIndex]);
        }

        /// <summary>
        /// Saves a row the user added or changed through DividendsDAO, once it holds a ticker, a
        /// date and an amount, and the total follows.
        /// </summary>
        private void SaveDividendsRow(DataGridViewRow dataGridViewRow)
        {
            try
            {
                DataRow dataRow = GetEditedDataRow(dataGridViewRow, dividendsDataTable, DividendsRequiredFieldNames);

                if (dataRow != null)
                {
                    DividendsRow dividendsRow = new DividendsRow(
                        Convert.ToString(dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.TICKER_FIELD_NAME)]),
                        (DateTime)dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.DATE_FIELD_NAME)],
                        GetDecimalValue(dataRow, DividendsTableConstants.AMOUNT_FIELD_NAME),
                        Convert.ToString(dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.ACCOUNT_NAME_FIELD_NAME)]));

                    if (dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.ID_FIELD_NAME)] is DBNull)
                    {
                        dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.ID_FIELD_NAME)] = DBLayer.DividendsDAO.InsertRecord(dividendsRow);
                    }
                    else
                    {
                        DBLayer.DividendsDAO.UpdateRecord(dividendsRow, Convert.ToInt32(dataRow[DBLayer.RemoveBrackets(DividendsTableConstants.ID_FIELD_NAME)]));
                    }

                    dataRow.AcceptChanges();
                    RecalculateDividendsTotals();
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void dividendsDataGridView_Sorted(object sender, EventArgs e)
        {
            RememberSort(sender, ref dividendsSortColumnName, ref dividendsSortOrder);
        }

        internal void filterDividendsAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAggregatePicked(sender, filterDividendsAggregateComboBox, dividendsForm == null ? null : dividendsForm.filterDividendsAggregateComboBox);
            ShowDividendsDataGridView();
        }

        internal void filterDividendsHideTickersButton_Click(object sender, EventArgs e)
        {
            hideDividendsTickers = !hideDividendsTickers;
            ShowDividendsDataGridView();
        }

        internal void PopulateDividendsAggregateComboBox()
        {
            PopulateAggregateComboBox(filterDividendsAggregateComboBox);

            if (dividendsForm != null)
            {
                PopulateAggregateComboBox(dividendsForm.filterDividendsAggregateComboBox);
            }
        }

        /// <summary>
        /// Show Only Dividends limits the screener grid to tickers with dividends.
        /// </summary>
        internal void filterDividendsShowCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dividendsFilterCriteria.ShowOnlyDividends = filterDividendsShowCheckBox.Checked;
            pendingTickerDataGridViewRefresh = true;
        }

        internal void filterDividendsAccountNameListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dividendsFilterCriteria.AccountNameList.Clear();

            foreach (object accountName in filterDividendsAccountNameListBox.SelectedItems)
            {
                dividendsFilterCriteria.AccountNameList.Add(Convert.ToString(accountName));
            }

            pendingDividendsDataGridViewRefresh = true;

            if (dividendsFilterCriteria.ShowOnlyDividends)
            {
                pendingTickerDataGridViewRefresh = true;
            }
        }

        internal void filterDividendsDateRangeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPredefinedDateRange(filterDividendsDateRangeComboBox, filterDividendsStartDateTimePicker, filterDividendsEndDateTimePicker);
        }

        internal void filterDividendsStartDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            SetDividendsDateRange();
        }

        internal void filterDividendsStartDateTimePicker_Leave(object sender, EventArgs e)
        {
            SetDividendsDateRange();
        }

        internal void filterDividendsEndDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            SetDividendsDateRange();
        }

        internal void filterDividendsEndDateTimePicker_Leave(object sender, EventArgs e)
        {
            SetDividendsDateRange();
        }

        /// <summary>
        /// The dates of the dividends shown, inclusive, when they changed; the screener grid
        /// follows when it shows only tickers with dividends.
        /// </summary>
        private void SetDividendsDateRange()
        {
            if (dividendsFilterCriteria.StartDate != filterDividendsStartDateTimePicker.Value.Date ||
                dividendsFilterCriteria.EndDate != filterDividendsEndDateTimePicker.Value.Date)
            {
                dividendsFilterCriteria.StartDate = filterDividendsStartDateTimePicker.Value.Date;
                dividendsFilterCriteria.EndDate = filterDividendsEndDateTimePicker.Value.Date;
                pendingDividendsDataGridViewRefresh = true;

                if (dividendsFilterCriteria.ShowOnlyDividends)
                {
                    pendingTickerDataGridViewRefresh = true;
                }
            }
        }

        #endregion

        #region Shared by the Gains and Losses and Dividends Grids

        /// <summary>
        /// The aggregate picked in the grid's box or in its detached window's box (null when it
        /// isn't detached) is shown in both.
        /// </summary>
        private static void ShowAggregatePicked(object sender, ComboBox aggregateComboBox, ComboBox detachedAggregateComboBox)
        {
            aggregateComboBox.Text = ((ComboBox)sender).Text;

            if (detachedAggregateComboBox != null)
            {
                detachedAggregateComboBox.Text = aggregateComboBox.Text;
            }
        }

        /// <summary>
        /// Keeps the column the user sorted the grid on, and the order, for the next filling.
        /// </summary>
        private static void RememberSort(object sender, ref string sortColumnName, ref SortOrder sortOrder)
        {
            DataGridView dataGridView = (DataGridView)sender;

            if (dataGridView.SortedColumn != null)
            {
                sortColumnName = dataGridView.SortedColumn.Name;
                sortOrder = dataGridView.SortOrder;
            }
        }

        /// <summary>
        /// No aggregate (the rows as they are, for editing), then the aggregates.
        /// </summary>
        private static void PopulateAggregateComboBox(ComboBox comboBox)
        {
            if (comboBox.Items.Count == 0)
            {
                comboBox.Items.AddRange(new object[] { Starter.EMPTY_STRING, AggregateConstants.DATE, AggregateConstants.WEEK,
                    AggregateConstants.MONTH, AggregateConstants.YEAR, AggregateConstants.TOTAL });
            }
        }

        /// <summary>
        /// A predefined date range ends today and starts a week, a month or a year back; Date is
        /// today alone. The date pickers' handlers take the range over.
        /// </summary>
        private static void SetPredefinedDateRange(ComboBox dateRangeComboBox, DateTimePicker startDateTimePicker, DateTimePicker endDateTimePicker)
        {
            DateTime endDate = DateTime.Today;
            DateTime startDate = endDate;

            if (dateRangeComboBox.Text == WEEK_TIME_FRAME)
                startDate = endDate.AddDays(-7);
            else if (dateRangeComboBox.Text == MONTH_TIME_FRAME)
                startDate = endDate.AddMonths(-1);
            else if (dateRangeComboBox.Text == YEAR_TIME_FRAME)
                startDate = endDate.AddYears(-1);

            startDateTimePicker.Value = startDate;
            endDateTimePicker.Value = endDate;
        }

        /// <summary>
        /// Fills the grid with the rows, or with their aggregate, which is read only and can hide
        /// its tickers; the user's sort is kept. Each grid row holds its DataRow in its Tag. The
        /// grid is filled rather than bound, since the DataGridView of Mono adds no rows to a
        /// bound table.
        /// </summary>
        private void FillEditableDataGridView(DataGridView dataGridView, Button hideTickersButton, DataTable dataSource, bool aggregated,
            bool hideTickers, string sortColumnName, SortOrder sortOrder)
        {
            fillingEditableDataGridView = true;
            dataGridView.Rows.Clear();
            dataGridView.Columns.Clear();
            dataGridView.ReadOnly = aggregated;
            dataGridView.AllowUserToAddRows = !aggregated;
            dataGridView.AllowUserToDeleteRows = !aggregated;

            foreach (DataColumn dataColumn in dataSource.Columns)
            {
                DataGridViewColumn dataGridViewColumn = dataGridView.Columns[dataGridView.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName)];
                dataGridViewColumn.ValueType = dataColumn.DataType;
                dataGridViewColumn.Visible = (dataColumn.ColumnName != DBLayer.RemoveBrackets("[ID]"));
            }

            foreach (DataRow dataRow in dataSource.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    object[] values = dataRow.ItemArray;

                    for (int index = 0; index < values.Length; index++)
                    {
                        if (values[index] is DBNull)
                            values[index] = null;
                    }

                    dataGridView.Rows[dataGridView.Rows.Add(values)].Tag = dataRow;
                }
            }

            fillingEditableDataGridView = false;

            if (sortOrder != SortOrder.None && dataGridView.Columns.Contains(sortColumnName))
            {
                dataGridView.Sort(dataGridView.Columns[sortColumnName], sortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }

            hideTickersButton.Enabled = aggregated;
            hideTickersButton.Text = (hideTickers ? "S&how Tickers" : "H&ide Tickers");
        }

        /// <summary>
        /// The rows summed by the aggregate: per ticker (unless the tickers are hidden) and per
        /// day, week (from Sunday), month or year of the date column, or over all dates for Total.
        /// </summary>
        internal static DataTable AggregateDataTable(DataTable dataTable, string aggregate, bool hideTickers, string dateColumnName, params string[] sumColumnNames)
        {
            string tickerColumnName = DBLayer.RemoveBrackets("[Ticker]");
            DataTable aggregateDataTable = new DataTable();
            Dictionary<string, DataRow> aggregateDataRowByKey = new Dictionary<string, DataRow>();

            if (!hideTickers)
                aggregateDataTable.Columns.Add(tickerColumnName, typeof(string));
            if (aggregate != AggregateConstants.TOTAL)
                aggregateDataTable.Columns.Add(dateColumnName, typeof(DateTime));
            foreach (string sumColumnName in sumColumnNames)
                aggregateDataTable.Columns.Add(sumColumnName, typeof(decimal));

            foreach (DataRow dataRow in dataTable.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    object period = DBNull.Value;

                    if (aggregate != AggregateConstants.TOTAL && dataRow[dateColumnName] is DateTime)
                    {
                        DateTime date = ((DateTime)dataRow[dateColumnName]).Date;

                        if (aggregate == AggregateConstants.WEEK)
                            period = date.AddDays(-(int)date.DayOfWeek);
                        else if (aggregate == AggregateConstants.MONTH)
                            period = new DateTime(date.Year, date.Month, 1);
                        else if (aggregate == AggregateConstants.YEAR)
                            period = new DateTime(date.Year, 1, 1);
                        else
                            period = date;
                    }

                    string key = (hideTickers ? Starter.EMPTY_STRING : Convert.ToString(dataRow[tickerColumnName]).ToUpper()) + "|" + Convert.ToString(period);
                    DataRow aggregateDataRow;

                    if (!aggregateDataRowByKey.TryGetValue(key, out aggregateDataRow))
                    {
                        aggregateDataRow = aggregateDataTable.NewRow();

                        if (!hideTickers)
                            aggregateDataRow[tickerColumnName] = Convert.ToString(dataRow[tickerColumnName]).ToUpper();
                        if (aggregate != AggregateConstants.TOTAL)
                            aggregateDataRow[dateColumnName] = period;
                        foreach (string sumColumnName in sumColumnNames)
                            aggregateDataRow[sumColumnName] = 0M;

                        aggregateDataTable.Rows.Add(aggregateDataRow);
                        aggregateDataRowByKey.Add(key, aggregateDataRow);
                    }

                    foreach (string sumColumnName in sumColumnNames)
                    {
                        aggregateDataRow[sumColumnName] = (decimal)aggregateDataRow[sumColumnName] + GetDecimalValue(dataRow, sumColumnName);
                    }
                }
            }

            aggregateDataTable.AcceptChanges();

            return aggregateDataTable;
        }

        private static void SetTotalsTextBoxes(string[] totals, params TextBox[] textBoxes)
        {
            for (int index = 0; index < textBoxes.Length; index++)
            {
                textBoxes[index].Text = totals[index];
            }
        }

        /// <summary>
        /// The value of a column (named with or without brackets) as a decimal, 0 when empty.
        /// </summary>
        private static decimal GetDecimalValue(DataRow dataRow, string columnName)
        {
            object value = dataRow[DBLayer.RemoveBrackets(columnName)];

            return (value is DBNull ? 0 : Convert.ToDecimal(value));
        }

        private static decimal GetDecimalValue(DataGridViewRow dataGridViewRow, string columnName)
        {
            object value = dataGridViewRow.Cells[DBLayer.RemoveBrackets(columnName)].Value;

            return (value == null || value is DBNull ? 0 : Convert.ToDecimal(value));
        }

        /// <summary>
        /// Copies a grid row the user edited into its row of the loaded table (a new row of the
        /// table for a row added in the grid), and gives that row when it has changes to save and
        /// every required field; null otherwise, as for the rows of an aggregate.
        /// </summary>
        private static DataRow GetEditedDataRow(DataGridViewRow dataGridViewRow, DataTable dataTable, string[] requiredFieldNames)
        {
            DataRow dataRow = dataGridViewRow.Tag as DataRow;

            if (dataGridViewRow.IsNewRow || (dataRow != null && dataRow.Table != dataTable))
            {
                return null;
            }

            if (dataRow == null)
            {
                dataRow = dataTable.NewRow();
                dataTable.Rows.Add(dataRow);
                dataGridViewRow.Tag = dataRow;
            }

            foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
            {
                string columnName = dataGridViewCell.OwningColumn.Name;
                object value = (Convert.ToString(dataGridViewCell.Value).Length == 0 ? DBNull.Value : dataGridViewCell.Value);

                if (dataGridViewCell.OwningColumn.Visible && !value.Equals(dataRow[columnName]))
                {
                    dataRow[columnName] = value;

                    // The DataGridView of Mono keeps what was typed as text; the cell takes the
                    // value that the table made of it.
                    dataGridViewCell.Value = (dataRow[columnName] is DBNull ? null : dataRow[columnName]);
                }
            }

            foreach (string requiredFieldName in requiredFieldNames)
            {
                if (Convert.ToString(dataRow[DBLayer.RemoveBrackets(requiredFieldName)]).Trim().Length == 0)
                {
                    return null;
                }
            }

            return (dataRow.RowState == DataRowState.Unchanged ? null : dataRow);
        }

        /// <summary>
        /// Keeps the user on a row of the loaded table (or one added) until each of the required
        /// columns holds a value.
        /// </summary>
        private static void ValidateRequiredFields(object sender, DataGridViewCellCancelEventArgs e, DataTable dataTable, string[] requiredFieldNames)
        {
            try
            {
                DataGridViewRow dataGridViewRow = ((DataGridView)sender).Rows[e.RowIndex];
                DataRow dataRow = dataGridViewRow.Tag as DataRow;

                if (!dataGridViewRow.IsNewRow && (dataRow == null || dataRow.Table == dataTable))
                {
                    foreach (string requiredFieldName in requiredFieldNames)
                    {
                        if (Convert.ToString(dataGridViewRow.Cells[DBLayer.RemoveBrackets(requiredFieldName)].Value).Trim().Length == 0)
                        {
                            ShowValidationMessage(DBLayer.RemoveBrackets(requiredFieldName) + " is required.");
                            e.Cancel = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Refuses text typed into a number or date column that is not one, with the message the
        /// imports give for such a field. An empty cell is allowed.
        /// </summary>
        private static void ValidateEditedCell(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;
                Type valueType = dataGridView.Columns[e.ColumnIndex].ValueType;
                string value = Convert.ToString(e.FormattedValue);

                if (dataGridView.IsCurrentCellInEditMode &&
                    ((valueType == typeof(decimal) && !DBLayer.IsDecimal(value, true)) ||
                     ((valueType == typeof(int) || valueType == typeof(long)) && !DBLayer.IsInteger(value, true)) ||
                     (valueType == typeof(DateTime) && !DBLayer.IsDateTime(value, true))))
                {
                    ShowValidationMessage(GetNotInExpectedFormatMessage(dataGridView.Columns[e.ColumnIndex]));
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A value the grid could not make a number or date of (the DataGridView of Mono tries
        /// before it raises CellValidating) is refused with the same message; other data errors
        /// are not raised further.
        /// </summary>
        private static void ShowDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0)
            {
                ShowValidationMessage(GetNotInExpectedFormatMessage(((DataGridView)sender).Columns[e.ColumnIndex]));
            }

            e.ThrowException = false;
        }

        private static string GetNotInExpectedFormatMessage(DataGridViewColumn dataGridViewColumn)
        {
            string expectedFormat = "decimal";

            if (dataGridViewColumn.ValueType == typeof(int) || dataGridViewColumn.ValueType == typeof(long))
                expectedFormat = "integer";
            else if (dataGridViewColumn.ValueType == typeof(DateTime))
                expectedFormat = "date";

            return dataGridViewColumn.HeaderText + ": Not in expected " + expectedFormat + " format.";
        }

        /// <summary>
        /// Delete removes the rows of the selected cells (the grid alone removes whole selected
        /// rows only); RowsRemoved deletes them from the database.
        /// </summary>
        private static void DeleteSelectedRows(object sender, KeyEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;

                if (e.KeyCode == Keys.Delete && dataGridView.AllowUserToDeleteRows && !dataGridView.IsCurrentCellInEditMode)
                {
                    foreach (DataGridViewRow dataGridViewRow in GetSelectedCellRows(dataGridView))
                    {
                        dataGridView.Rows.Remove(dataGridViewRow);
                    }

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The rows of the selected cells, but the new row.
        /// </summary>
        private static List<DataGridViewRow> GetSelectedCellRows(DataGridView dataGridView)
        {
            List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();

            foreach (DataGridViewCell dataGridViewCell in dataGridView.SelectedCells)
            {
                if (!dataGridViewCell.OwningRow.IsNewRow && !dataGridViewRowList.Contains(dataGridViewCell.OwningRow))
                {
                    dataGridViewRowList.Add(dataGridViewCell.OwningRow);
                }
            }

            return dataGridViewRowList;
        }

        /// <summary>
        /// Marks deleted the rows of the loaded table that the user removed from the grid, which
        /// holds each one's DataRow in its Tag; RowsRemoved then deletes them from the database.
        /// Nothing is marked while the grid is being filled or its window closes (which empties
        /// it), nor for the rows of an aggregate. True when rows were marked.
        /// </summary>
        private bool MarkRemovedDataRowsDeleted(object sender, DataTable dataTable)
        {
            DataGridView dataGridView = (DataGridView)sender;
            Form form = dataGridView.FindForm();
            HashSet<DataRow> shownDataRowSet = new HashSet<DataRow>();
            bool marked = false;

            if (!fillingEditableDataGridView && !dataGridView.ReadOnly && form != null && !form.Disposing && !form.IsDisposed)
            {
                foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
                {
                    if (dataGridViewRow.Tag is DataRow)
                    {
                        shownDataRowSet.Add((DataRow)dataGridViewRow.Tag);
                    }
                }

                foreach (DataRow dataRow in dataTable.Select())
                {
                    if (!shownDataRowSet.Contains(dataRow))
                    {
                        dataRow.Delete();
                        marked = true;
                    }
                }
            }

            return marked;
        }

        #endregion

        #region Maximize Bottom Panel

        /// <summary>
        /// Gives the lower part (the screener grid and the lower tabs) the whole window by hiding
        /// the upper tabs, and brings them back; the arrow turns to show which it will do.
        /// </summary>
        internal void maximizeBottomPanelButton_Click(object sender, EventArgs e)
        {
            try
            {
                topPanel.Visible = !topPanel.Visible;
                horizontalSplitter.Visible = topPanel.Visible;
                maximizeBottomPanelButton.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                maximizeBottomPanelButton.Invalidate();
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        #endregion
    }
}
