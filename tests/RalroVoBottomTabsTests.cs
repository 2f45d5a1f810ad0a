/*
 * Runs RalroVo's MainForm against a seeded SQLite database and checks its lower tabs through their
 * grids, their text boxes and the rows saved underneath. The first Run in the process builds a
 * template database by letting a MainForm start on an empty folder. Every test then copies that
 * template into its own folder, which SQLSERVER_DATA_DIR names to the form, adds the sample rows,
 * and hands a loaded MainForm to the test body on the forms thread. Edits are replayed by setting
 * a cell and calling the form's end-edit handler, and message boxes are closed by a polling timer
 * that passes their text on. A run fails if any error report was taken.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The lower tabs of RalroVo's MainForm on sample rows: the grids of the selected or the
    // displayed tickers, the sector/industry analysis, the editable gains and losses and dividends
    // grids with their totals and aggregates, and the button that maximizes the lower part.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoBottomTabsTests : IDisposable
    {
        // A database made by a first start, copied for each test.
        private static string templateFile;
        /// <summary>
        /// The test's own folder, which Dispose deletes. Run points SQLSERVER_DATA_DIR at it, so
        /// the form opens the RalroVo.db copied there.
        /// </summary>
        private readonly string dataDir;
        /// <summary>
        /// Read once per test, so the dates written by Date and the dates typed through Edit count
        /// from the same day.
        /// </summary>
        private readonly DateTime today = DateTime.Today;

        public RalroVoBottomTabsTests()
        {
            // A GUID without dashes keeps each test's folder apart from every other in the temp
            // directory.
            dataDir = Path.Combine(Path.GetTempPath(), "bottomtabs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Clears the reports taken so far, so the check at the end of Run sees only this
            // test's.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            // Unset so that nothing run after this test opens the folder that is about to be
            // deleted.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // An IOException, as when a file in the folder is still held open, leaves the folder
            // behind instead of failing the test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void TickerGridsShowTheDisplayedTickersOrTheSelectedOne()
        {
            Run(form =>
            {
                DataGridView insiderTrading = Find<DataGridView>(form, "insiderTradingDataGridView");
                // The expected order is newest first: AAA three days ago, BBB five, AAA eight.
                // ZZZ's row must not show because ZZZ is in no view.
                WaitFor(() => Tickers(insiderTrading) == "AAA,BBB,AAA");
                // BBB's rating is two days old and AAA's four, so BBB comes first.
                WaitFor(() => Tickers(Find<DataGridView>(form, "ratingsDataGridView")) == "BBB,AAA");
                // Among the displayed tickers only AAA has a buyback; ZZZ's buyback stays hidden
                // like its other rows.
                WaitFor(() => Tickers(Find<DataGridView>(form, "stockBuybacksDataGridView")) == "AAA");
                // Two rows is AAA's count of prices; once BBB is picked below, the count drops to
                // BBB's one.
                WaitFor(() => Find<DataGridView>(form, "historicalPricesDataGridView").Rows.Count == 2);

                // Display: Selected Ticker, and BBB picked in the screener grid.
                Find<RadioButton>(form, "filterDisplaySelectedTickerRadioButton").Checked = true;
                // Row 1 of the screener grid holds BBB. Setting the current cell moves the
                // screener's current row as a click does.
                form.tickerDataGridView.CurrentCell = form.tickerDataGridView.Rows[1].Cells[0];
                WaitFor(() => Tickers(insiderTrading) == "BBB");
                WaitFor(() => Find<DataGridView>(form, "historicalPricesDataGridView").Rows.Count == 1);

                // Double-clicking a row selects its ticker in the screener grid.
                Find<RadioButton>(form, "filterDisplayAllTickersRadioButton").Checked = true;
                // Back on all tickers, the insider grid must be full again before a row is picked
                // in it.
                WaitFor(() => Tickers(insiderTrading) == "AAA,BBB,AAA");
                // Row 0 is AAA's newest trade, while the screener's current row is still BBB, so
                // the double click has to move it.
                insiderTrading.CurrentCell = insiderTrading.Rows[0].Cells[0];
                // Called directly, as the grid would call it on a double click, with the insider
                // grid as sender.
                form.insiderTradingDataGridView_DoubleClick(insiderTrading, EventArgs.Empty);
                Assert.Equal("AAA", Convert.ToString(form.tickerDataGridView.CurrentRow.Cells[0].Value));
            });
        }

        [Fact]
        public void IndustryPeersAreTheStocksOfTheSelectedTickersIndustry()
        {
            Run(form =>
            {
                DataGridView industryPeers = Find<DataGridView>(form, "industryPeersDataGridView");
                // AAA's industry, Software, also holds CCC; BBB and DDD are in other industries.
                WaitFor(() => Tickers(industryPeers) == "AAA,CCC");

                form.tickerDataGridView.CurrentCell = form.tickerDataGridView.Rows[1].Cells[0];
                // BBB is the only Semiconductors stock in the sample rows.
                WaitFor(() => Tickers(industryPeers) == "BBB");
            });
        }

        [Fact]
        public void SectorLeadsToItsIndustriesAndTheirTickers()
        {
            Run(form =>
            {
                DataGridView sectors = Find<DataGridView>(form, "analyticsSectorDataGridView");
                DataGridView industries = Find<DataGridView>(form, "analyticsIndustryDataGridView");
                DataGridView tickers = Find<DataGridView>(form, "analyticsTickerDataGridView");
                // The sample rows have two sectors: Financial with DDD, and Technology with AAA,
                // BBB and CCC.
                WaitFor(() => sectors.Rows.Count == 2);
                Assert.Equal("Financial", Convert.ToString(sectors.Rows[0].Cells["Sector"].Value));
                // Financial comes first, so Technology is row 1, with its three stocks.
                Assert.Equal(3L, Convert.ToInt64(sectors.Rows[1].Cells["Stocks"].Value));

                // Cleared first, so the picked sector is the only one selected.
                sectors.ClearSelection();
                sectors.Rows[1].Selected = true;
                // Picking Technology lists its two industries and all three of its tickers before
                // any industry is picked.
                WaitFor(() => industries.Rows.Count == 2 && Tickers(tickers) == "AAA,BBB,CCC");
                // Semiconductors is listed first, so row 1 is Software.
                Assert.Equal("Semiconductors", Convert.ToString(industries.Rows[0].Cells["Industry"].Value));

                industries.ClearSelection();
                industries.Rows[1].Selected = true;
                // Software narrows the tickers to AAA and CCC.
                WaitFor(() => Tickers(tickers) == "AAA,CCC");

                // Column 0 of row 1 in the narrowed grid is CCC.
                form.analyticsTickerDataGridView_CellDoubleClick(tickers, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("CCC", Convert.ToString(form.tickerDataGridView.CurrentRow.Cells[0].Value));
            });
        }

        [Fact]
        public void GainsAndLossesAreAddedEditedAndDeletedAndTheTotalsFollow()
        {
            Run(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "gainsAndLossesDataGridView");
                TextBox totalGains = Find<TextBox>(form, "gainsAndLossesTotalGainsTextBox");
                TextBox totalNet = Find<TextBox>(form, "gainsAndLossesTotalNetGainsAndLossesTextBox");
                // The expected order is the latest closing first: BBB closed five days ago and AAA
                // twenty. ZZZ's trade is not shown.
                WaitFor(() => Tickers(grid) == "BBB,AAA");
                // 250 is AAA's gain alone; ZZZ's gain of 50 stays out of the totals, as it stays
                // out of the grid.
                Assert.Equal(DBLayer.FormatCurrencyString(250), totalGains.Text);
                // Net is AAA's gain of 250 plus BBB's loss of −50, which gives 200.
                Assert.Equal(DBLayer.FormatCurrencyString(200), totalNet.Text);

                // A new row, typed cell by cell; the net amounts and the gain are worked out.
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                // Typed in lower case; the queries below look for CCC.
                Edit(form, row, "Ticker", "ccc");
                Edit(form, row, "Shares", 10);
                Edit(form, row, "Opening Date", today.AddDays(-9));
                Edit(form, row, "Opening Price", 5m);
                Edit(form, row, "Closing Date", today.AddDays(-2));
                Edit(form, row, "Closing Price", 7m);
                // The gain is shares times the price change: 10 × (7 − 5) = 20.
                Assert.Equal(20m, Convert.ToDecimal(Scalar("SELECT [Gain] FROM [Gains & Losses] WHERE [Ticker] = 'CCC'")));
                // The closing net amount is shares times the closing price: 10 × 7 = 70.
                Assert.Equal(70m, Convert.ToDecimal(Scalar("SELECT [Closing Net Amount] FROM [Gains & Losses] WHERE [Ticker] = 'CCC'")));
                // Total gains go from 250 to 250 + 20 = 270.
                Assert.Equal(DBLayer.FormatCurrencyString(270), totalGains.Text);

                // An edit turns the gain of the new row into a loss.
                Edit(form, row, "Closing Price", 4m);
                // At a closing price of 4 the change is 10 × (4 − 5) = −10, which is now stored as
                // a loss.
                Assert.Equal(-10m, Convert.ToDecimal(Scalar("SELECT [Loss] FROM [Gains & Losses] WHERE [Ticker] = 'CCC'")));
                Assert.Equal(DBLayer.FormatCurrencyString(250), totalGains.Text);
                // Total gains fall back to 250, and net is 250 − 50 − 10 = 190.
                Assert.Equal(DBLayer.FormatCurrencyString(190), totalNet.Text);

                // A letter in an amount is refused with the message the imports give.
                string message = null;
                // Armed before the handler runs, because the message box it opens holds the
                // handler until the box is closed.
                CloseValidationWindow(text => message = text);
                // A FormatException raised while committing the new row's Opening Price cell, as
                // the grid reports a letter typed into a decimal column.
                DataGridViewDataErrorEventArgs dataError = new DataGridViewDataErrorEventArgs(new FormatException(),
                    grid.Columns["Opening Price"].Index, row.Index, DataGridViewDataErrorContexts.Commit);
                form.gainsAndLossesDataGridView_DataError(grid, dataError);
                Assert.Equal("Opening Price: Not in expected decimal format.", message);
                // ThrowException false keeps the grid from raising the error again after the
                // handler has shown its message.
                Assert.False(dataError.ThrowException);

                // Removing the row deletes it.
                grid.Rows.Remove(row);
                // Removing the row from the grid deletes it from the table, and its loss of 10
                // leaves the net, which goes from 190 back to 200.
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM [Gains & Losses] WHERE [Ticker] = 'CCC'")));
                Assert.Equal(DBLayer.FormatCurrencyString(200), totalNet.Text);
            });
        }

        [Fact]
        public void AfterARefusedRowDeleteRemovesItAndNotTheSavedRowClicked()
        {
            Run(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "gainsAndLossesDataGridView");
                WaitFor(() => Tickers(grid) == "BBB,AAA");

                // A new row without dates, left by a click on BBB's Shares cell, then Delete.
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                // No dates are set, so the row cannot be saved when it is left.
                Edit(form, row, "Ticker", "zeno");
                Edit(form, row, "Shares", 10);
                // The new row is made current, so that the click below is what leaves it.
                grid.CurrentCell = row.Cells["Shares"];
                string message = null;
                CloseValidationWindow(text => message = text);
                // Row 0 is BBB. A point two pixels in from the cell's corner lands inside its
                // Shares cell.
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["Shares"].Index, 0, false);
                // OnMouseDown is protected, so it is invoked through reflection. It reaches
                // DataGridView's own click handling, which tries to leave the unsaved row.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
                // The refusal names the missing opening date.
                Assert.Equal("Opening Date is required.", message);
                // Delete is pressed while the refused row is still the one being edited.
                form.gainsAndLossesDataGridView_KeyDown(grid, new KeyEventArgs(Keys.Delete));

                Assert.Equal("BBB,AAA", Tickers(grid));
                // BBB's saved row is still in the table, so the Delete took the refused row and
                // not the row that was clicked.
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM [Gains & Losses] WHERE [Ticker] = 'BBB'")));
            });
        }

        [Fact]
        public void TheGainsAndLossesFilterListsHoldTheBrokeragesAndAccountsAndNarrowTheGrid()
        {
            Run(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "gainsAndLossesDataGridView");
                ListBox brokerages = Find<ListBox>(form, "filterGainsAndLossesBrokerageListBox");
                ListBox accountNames = Find<ListBox>(form, "filterGainsAndLossesAccountNameListBox");
                // Only BBB gets a brokerage and an account. The sample rows leave AAA's unset, so
                // each list starts with a single entry.
                Execute("UPDATE [Gains & Losses] SET [Brokerage] = 'Beta Bank', [Account Name] = 'Cash' WHERE [Ticker] = 'BBB'");
                // The flag makes the form reload the grid and its filter lists from the changed
                // table.
                form.PendingGainsAndLossesDataGridViewRefresh = true;
                WaitFor(() => brokerages.Items.Count == 1 && accountNames.Items.Count == 1);

                // A trade typed in adds its brokerage and account.
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                Edit(form, row, "Ticker", "ccc");
                Edit(form, row, "Opening Date", today.AddDays(-9));
                Edit(form, row, "Closing Date", today.AddDays(-2));
                Edit(form, row, "Brokerage", "Alpha Brokers");
                Edit(form, row, "Account Name", "IRA");
                // Alpha Brokers and IRA join Beta Bank and Cash without a reload.
                Assert.Equal(2, brokerages.Items.Count);
                Assert.Equal(2, accountNames.Items.Count);

                // Picking Cash leaves only BBB's trade.
                accountNames.SetSelected(accountNames.FindStringExact("Cash"), true);
                WaitFor(() => Tickers(grid) == "BBB");
                // The account pick is cleared first, so the brokerage pick alone narrows the grid
                // to the new CCC trade.
                accountNames.ClearSelected();
                brokerages.SetSelected(brokerages.FindStringExact("Alpha Brokers"), true);
                WaitFor(() => Tickers(grid) == "CCC");
            });
        }

        [Fact]
        public void DividendsAreSavedAndNarrowedByTheirDateRange()
        {
            Run(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dividendsDataGridView");
                TextBox total = Find<TextBox>(form, "dividendsTotalAmountTextBox");
                // AAA's two dividends, three and thirty days old; ZZZ's dividend is not shown.
                WaitFor(() => Tickers(grid) == "AAA,AAA");
                // 12.5 + 12.5 = 25; ZZZ's 7 is not counted.
                Assert.Equal(DBLayer.FormatCurrencyString(25), total.Text);

                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                Edit(form, row, "Ticker", "bbb");
                Edit(form, row, "Date", today.AddDays(-1));
                Edit(form, row, "Amount", 4.5m);
                // The amount is saved when the edit of its cell ends.
                Assert.Equal(4.5m, Convert.ToDecimal(Scalar("SELECT [Amount] FROM [Dividends] WHERE [Ticker] = 'BBB'")));
                // The total grows from 25 to 25 + 4.5 = 29.5.
                Assert.Equal(DBLayer.FormatCurrencyString(29.5m), total.Text);

                // Predefined: Week leaves the dividends of the last seven days.
                Find<ComboBox>(form, "filterDividendsDateRangeComboBox").Text = MainForm.WEEK_TIME_FRAME;
                // The last seven days hold BBB's dividend from yesterday and AAA's from three days
                // ago, newest first. AAA's thirty-day-old dividend drops out.
                WaitFor(() => Tickers(grid) == "BBB,AAA");
                // 4.5 + 12.5 = 17.
                Assert.Equal(DBLayer.FormatCurrencyString(17), total.Text);
            });
        }

        [Fact]
        public void AggregatesSumByTickerAndPeriodOrOverAllTickers()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Ticker", typeof(string));
            dataTable.Columns.Add("Date", typeof(DateTime));
            dataTable.Columns.Add("Amount", typeof(decimal));
            dataTable.Rows.Add("AAA", new DateTime(2024, 3, 4), 1m);      // a Monday
            // The lower-case ticker must be summed together with AAA.
            dataTable.Rows.Add("aaa", new DateTime(2024, 3, 9), 2m);      // the Saturday after
            dataTable.Rows.Add("AAA", new DateTime(2024, 4, 1), 4m);
            // A null amount sits in the same group as 8 and must not change that group's sum.
            dataTable.Rows.Add("BBB", new DateTime(2025, 1, 2), DBNull.Value);
            dataTable.Rows.Add("BBB", new DateTime(2025, 1, 2), 8m);
            // AcceptChanges marks the rows unchanged, so the Delete below marks a row Deleted
            // instead of removing an added row outright.
            dataTable.AcceptChanges();
            // The amount of 4 is now deleted and must not be counted.
            dataTable.Rows[2].Delete();

            // Grouped by ticker and week; false keeps the ticker column.
            DataTable week = MainForm.AggregateDataTable(dataTable, AggregateConstants.WEEK, false, "Date", "Amount");
            Assert.Equal(2, week.Rows.Count);
            // The Monday and the Saturday after it share the week that starts on the Sunday
            // before, so 1 + 2 = 3, listed under the first spelling of the ticker.
            Assert.Equal(new object[] { "AAA", new DateTime(2024, 3, 3), 3m }, week.Rows[0].ItemArray);
            // BBB's date maps back to the Sunday that starts its week, which falls in the year
            // before. The null is skipped, so the sum is 8.
            Assert.Equal(new object[] { "BBB", new DateTime(2024, 12, 29), 8m }, week.Rows[1].ItemArray);

            // true sums over all tickers, so each row holds only the period and the amount.
            DataTable year = MainForm.AggregateDataTable(dataTable, AggregateConstants.YEAR, true, "Date", "Amount");
            // Each year is keyed by its first day: AAA's remaining 3 falls in the first year and
            // BBB's 8 in the second.
            Assert.Equal(new object[] { new DateTime(2024, 1, 1), 3m }, year.Rows[0].ItemArray);
            Assert.Equal(new object[] { new DateTime(2025, 1, 1), 8m }, year.Rows[1].ItemArray);

            DataTable total = MainForm.AggregateDataTable(dataTable, AggregateConstants.TOTAL, true, "Date", "Amount");
            Assert.Single(total.Columns);
            // 3 + 8 = 11; the deleted 4 and the null stay out.
            Assert.Equal(11m, total.Rows[0][0]);
        }

        [Fact]
        public void TheLowerPartIsMaximizedAndRestored()
        {
            Run(form =>
            {
                Panel topPanel = Find<Panel>(form, "topPanel");
                Button maximize = Find<Button>(form, "maximizeBottomPanelButton");

                // The first click hides the top panel and gives the lower part the form; a second
                // click shows the panel again.
                maximize.PerformClick();
                Assert.False(topPanel.Visible);
                maximize.PerformClick();
                Assert.True(topPanel.Visible);
            });
        }

        // Copies the template database into the test's folder, puts the sample rows in, and shows
        // MainForm on the forms thread until the screener grid is loaded; then the test runs.
        private void Run(Action<MainForm> test)
        {
            // Set before the forms thread starts, so the form made there opens this test's folder.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);

            WinFormsThread.Run(() =>
            {
                // Static, so the template is built once and every later test in the process copies
                // it.
                if (templateFile == null)
                {
                    string templateDir = Path.Combine(dataDir, "template");
                    Directory.CreateDirectory(templateDir);
                    // The first start points at an empty folder, where it creates RalroVo.db.
                    Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", templateDir);
                    // Shown until its grid loads and then disposed at once; only the database it
                    // leaves behind is used.
                    using (MainForm first = Show()) { }
                    string file = Path.Combine(Path.GetTempPath(), "bottomtabs-template-" + Guid.NewGuid().ToString("N") + ".db");
                    // SQLite's VACUUM INTO writes a compacted copy of the whole database to a new
                    // file. That file lies outside the test folder, which Dispose deletes.
                    Execute(Path.Combine(templateDir, "RalroVo.db"), "VACUUM INTO '" + file + "'");
                    // Set only after the copy is complete, so a build that fails is tried again by
                    // the next test.
                    templateFile = file;
                    // Pointed back at this test's folder before its own form starts.
                    Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
                }

                File.Copy(templateFile, Path.Combine(dataDir, "RalroVo.db"), true);
                AddSampleRows();

                // The using disposes the form even when the test body throws.
                using (MainForm form = Show())
                {
                    test(form);
                    form.Close();
                }
            }, TimeSpan.FromMinutes(3));

            // Checked after the forms thread returns, so any attempt during the run to send an
            // error report fails the test.
            Assert.Empty(ErrorReports.Taken);
        }

        private static MainForm Show()
        {
            MainForm form = new MainForm();
            form.Show();
            // The screener grid gets a DataTable only when its load has finished, and only then is
            // the form ready for a test.
            WaitFor(() => form.tickerDataGridView.DataSource is DataTable);
            return form;
        }

        // Sectors: Technology (AAA Software, BBB Semiconductors, CCC Software), Financial (DDD
        // Banks). ZZZ has rows but is in no view, so the screener grid doesn't show it.
        private void AddSampleRows()
        {
            // Moves the gains and losses filter start far back, so the trades of twenty to forty
            // days ago fall inside it.
            Execute("UPDATE [Settings] SET [Default Gains & Losses Filter Start Date] = '2000-01-01 00:00:00'");
            // The tests rely on these four being the screener's rows, with BBB as row 1.
            Execute("INSERT INTO [Finviz Data] ([Ticker], [Company Name], [Sector], [Industry], [Market Cap], [Price]) VALUES " +
                "('AAA', 'Alpha', 'Technology', 'Software', 100, 10), ('BBB', 'Beta', 'Technology', 'Semiconductors', 200, 20), " +
                "('CCC', 'Gamma', 'Technology', 'Software', 300, 30), ('DDD', 'Delta', 'Financial', 'Banks', 400, 40)");
            // ZZZ is not added here, so its rows in the tables below must stay hidden.
            Execute("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB'), ('CCC'), ('DDD')");
            // Inserted without a column list, so the values follow the table's column order.
            Execute("INSERT INTO [Insider Trading] VALUES ('AAA', 'Ann', 'CEO', " + Date(3) + ", 'Sale', 100, 1000), " +
                "('AAA', 'Bob', 'CFO', " + Date(8) + ", 'Purchase', 50, 600), ('BBB', 'Cy', 'Director', " + Date(5) + ", 'Sale', 10, 90), " +
                "('ZZZ', 'Di', 'CEO', " + Date(1) + ", 'Sale', 1, 1)");
            Execute("INSERT INTO [Ratings] ([Ticker], [Date], [Analyst], [Type], [Range]) VALUES ('AAA', " + Date(4) + ", 'X', 'Upgrade', 'Buy'), " +
                "('BBB', " + Date(2) + ", 'Y', 'Downgrade', 'Hold')");
            Execute("INSERT INTO [Stock Buybacks] VALUES ('AAA', " + Date(9) + ", 1000, 50000, 'Plan'), ('ZZZ', " + Date(9) + ", 1, 1, 'Plan')");
            Execute("INSERT INTO [Historical Prices] VALUES ('AAA', " + Date(1) + ", 1, 2, 1, 2, 100), ('AAA', " + Date(2) + ", 1, 2, 1, 2, 100), " +
                "('BBB', " + Date(1) + ", 1, 2, 1, 2, 100)");
            // Gain and loss are given already worked out: AAA 100 × (10.5 − 8) = 250, BBB 10 × (20
            // − 25) = −50.
            Execute("INSERT INTO [Gains & Losses] ([Ticker], [Shares], [Opening Date], [Opening Price], [Opening Net Amount], [Closing Date], " +
                "[Closing Price], [Closing Net Amount], [Gain], [Loss]) VALUES " +
                "('AAA', 100, " + Date(40) + ", 8, 800, " + Date(20) + ", 10.5, 1050, 250, 0), " +
                "('BBB', 10, " + Date(30) + ", 25, 250, " + Date(5) + ", 20, 200, 0, -50), " +
                "('ZZZ', 10, " + Date(30) + ", 25, 250, " + Date(5) + ", 30, 300, 50, 0)");
            Execute("INSERT INTO [Dividends] ([Ticker], [Date], [Amount], [Account Name]) VALUES ('AAA', " + Date(3) + ", 12.5, 'IRA'), " +
                "('AAA', " + Date(30) + ", 12.5, 'IRA'), ('ZZZ', " + Date(3) + ", 7, 'IRA')");
        }

        private string Date(int daysAgo)
        {
            // Gives a quoted SQL literal at midnight; Date(3) is today less three days.
            return "'" + today.AddDays(-daysAgo).ToString("yyyy-MM-dd 00:00:00") + "'";
        }

        // What the grid does when the user ends the edit of a cell.
        private static void Edit(MainForm form, DataGridViewRow row, string columnName, object value)
        {
            // Setting Value skips the editing control, so the end-edit handler has to be called by
            // hand.
            row.Cells[columnName].Value = value;
            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(row.Cells[columnName].ColumnIndex, row.Index);

            // The gains and losses grid has its own handler; any other grid is treated as the
            // dividends grid.
            if (row.DataGridView.Name == "gainsAndLossesDataGridView")
                form.gainsAndLossesDataGridView_CellEndEdit(row.DataGridView, e);
            else
                form.dividendsDataGridView_CellEndEdit(row.DataGridView, e);
        }

        // Closes the next Validation message box, handing its text on (read from the field of
        // Mono's message box form that holds it).
        private static void CloseValidationWindow(Action<string> text)
        {
            // A forms timer ticks on the forms thread, and the message box's modal loop keeps it
            // ticking while the box is open.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Text == "Validation")
                    {
                        // Disposed at the first box found, so only the next message box is closed.
                        timer.Dispose();
                        FieldInfo field = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        text(Convert.ToString(field.GetValue(open)));
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
        }

        private static string Tickers(DataGridView grid)
        {
            System.Collections.Generic.List<string> tickers = new System.Collections.Generic.List<string>();

            foreach (DataGridViewRow row in grid.Rows)
            {
                // The empty new-row placeholder of an editable grid is skipped.
                if (!row.IsNewRow)
                    tickers.Add(Convert.ToString(row.Cells["Ticker"].Value));
            }

            return string.Join(",", tickers.ToArray());
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls; a name that is not found ends in an
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private object Scalar(string sql)
        {
            return Execute(Path.Combine(dataDir, "RalroVo.db"), sql);
        }

        private void Execute(string sql)
        {
            Scalar(sql);
        }

        private static object Execute(string file, string sql)
        {
            // Opens a new connection for each statement. The 60-second timeout makes a statement
            // wait on a lock the form holds instead of failing at once.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    // Returns the first column of the first row, which is how counts and single
                    // values are read.
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
