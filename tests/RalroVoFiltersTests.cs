/*
 * Drives the running application end to end, and separately checks the filter criteria classes on
 * their own. The UI tests start the app through RunMain against an empty temporary data directory
 * and seed tables by writing straight into its SQLite file with Sql. They then run one step per
 * grid reload, and every ticker list shown is recorded in grids, which each test compares in full
 * at the end. Combo choices go through Pick, and controls are reached by name with Field. The
 * other tests build WHERE text through Where under the invariant culture and compare it whole or
 * in part. The data directory is passed through a process-wide environment variable, which is why
 * the class shares a collection with the other SQLSERVER_DATA_DIR tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The screener's filter tabs and filter bar as the user works them, on MainForm started by
    // Starter.Main on a fresh SQLSERVER_DATA_DIR, and the rules of the criteria classes that
    // carry the filters into the grid's WHERE clause.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoFiltersTests : IDisposable
    {
        /// <summary>
        /// The directory is unique to each test instance, so each test starts on an empty database.
        /// Both RunMain calls in one test share it, which is what lets changed values survive a
        /// restart.
        /// </summary>
        private readonly string dataDir;

        public RalroVoFiltersTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "ralrovo-filters-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The started app and Sql both reach the database through this directory. The variable
            // belongs to the whole process, so tests that use it must not overlap.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // If a file is still held open, the delete throws IOException. The test result stands
            // and the folder is left behind.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void FilterValuesNarrowTheGridViewsOrderFindAndClear()
        {
            // Expected contents of grids: empty before any data; AAA to DDD once rows load (EEE,
            // typed BL, is not in the default view); BBB and CCC at Price >= 15, since AAA is 10
            // and DDD is 3; CCC alone once Technology is also picked; all four after Clear; AAA
            // alone in the Portfolio view, as the only PF row; all four again with the blank view.
            RunMain(
                mainForm =>
                {
                    // Rows as data collection brings them; it flags the grid and the lists.
                    Sql("INSERT INTO [Finviz Data] ([Ticker], [Sector], [Price]) VALUES ('AAA', 'Technology', 10), " +
                        "('BBB', 'Energy', 20), ('CCC', 'Technology', 55), ('DDD', 'Healthcare', 3), ('EEE', 'Financial', 15)");
                    Sql("INSERT INTO [Prospects] ([Ticker], [Type]) VALUES ('AAA', 'PF'), ('BBB', NULL), ('CCC', 'LT'), ('DDD', 'ST'), ('EEE', 'BL')");
                    // The sector list has to be refreshed too, because a later step picks
                    // Technology from it.
                    mainForm.PendingSectorListBoxRefresh = true;
                    mainForm.PendingTickerDataGridViewRefresh = true;
                },
                mainForm => Pick(mainForm.filterPriceGreaterThanComboBox, "15.00"),
                mainForm =>
                {
                    ListBox sectors = Field<ListBox>(mainForm, "filterSectorListBox");
                    // If Technology never reached the list, FindStringExact returns -1,
                    // SetSelected throws, and the exception lands in RunMain's unhandled list.
                    sectors.SetSelected(sectors.FindStringExact("Technology"), true);
                },
                mainForm => Field<Button>(mainForm, "clearButton").PerformClick(),
                mainForm => Pick(mainForm.filterViewSelectionComboBox, "[Portfolio]"),
                mainForm => Pick(mainForm.filterViewSelectionComboBox, string.Empty),
                mainForm =>
                {
                    // Sorting and finding need no new query.
                    Pick(Field<ComboBox>(mainForm, "filterOrderByComboBox"), "Price");
                    // Ordering by Price gives DDD (3), AAA (10), BBB (20), CCC (55), and the
                    // reverse button flips this to CCC, BBB, AAA, DDD. These three entries are
                    // added here rather than by RunMain.
                    grids.Add(Tickers(mainForm));
                    Field<Button>(mainForm, "reverseSortButton").PerformClick();
                    grids.Add(Tickers(mainForm));
                    // Typing BB moves the current row to BBB, the only ticker containing it, while
                    // leaving the rows in place.
                    Field<TextBox>(mainForm, "findTickerTextBox").Text = "BB";
                    grids.Add(Convert.ToString(mainForm.tickerDataGridView.CurrentRow.Cells["Ticker"].Value));
                    mainForm.Close();
                });

            Assert.Empty(ErrorReports.Taken);
            // There are ten entries: seven recorded by RunMain, one before each of the seven
            // steps, and three added by the last step.
            Assert.Equal(new[] { "", "AAA,BBB,CCC,DDD", "BBB,CCC", "CCC", "AAA,BBB,CCC,DDD", "AAA", "AAA,BBB,CCC,DDD",
                "DDD,AAA,BBB,CCC", "CCC,BBB,AAA,DDD", "BBB" }, grids);
        }

        [Fact]
        public void TheInsiderTradingValueBoundsEachTransactionTypePicked()
        {
            RunMain(
                mainForm =>
                {
                    Sql("INSERT INTO [Finviz Data] ([Ticker]) VALUES ('AAA'), ('BBB'), ('CCC')");
                    Sql("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB'), ('CCC')");
                    // AAA's buy at 300000 and CCC's sale at 400000 are above the later 250,000
                    // bound, while BBB's buy at 190200 is below it.
                    Sql("INSERT INTO [Insider Trading] VALUES ('AAA', 'Ann', 'CEO', '2026-12-01 00:00:00', 'Buy', 1000, 300000), " +
                        "('BBB', 'Bob', 'CFO', '2026-12-01 00:00:00', 'Buy', 1000, 190200), ('CCC', 'Cy', 'CEO', '2026-12-01 00:00:00', 'Sale', 1000, 400000)");
                    mainForm.PendingTickerDataGridViewRefresh = true;
                },
                mainForm =>
                {
                    ListBox transactionTypes = Field<ListBox>(mainForm, "filterInsiderTradingTransactionTypeListBox");
                    // Picking the first two transaction types without a value bound still keeps
                    // all three tickers, as the third grid shows.
                    transactionTypes.SetSelected(0, true);
                    transactionTypes.SetSelected(1, true);
                },
                mainForm => Pick(mainForm.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox, (250000).ToString("N0")),
                mainForm => mainForm.Close());

            Assert.Empty(ErrorReports.Taken);
            // The fourth grid is read after the value bound is set: AAA and CCC stay, each with a
            // trade of a picked type at 250,000 or more.
            Assert.Equal(new[] { "", "AAA,BBB,CCC", "AAA,BBB,CCC", "AAA,CCC" }, grids);
        }

        [Fact]
        public void ChangedValuesAreKeptAndListedOnTheNextStart()
        {
            RunMain(mainForm =>
            {
                // Change Values from the Price >= combo's context menu (the menu key, WM_CONTEXTMENU);
                // the window gets one more value (RunMain).
                ComboBox comboBox = mainForm.filterPriceGreaterThanComboBox;
                // WndProc is protected on Control, so it is reached through reflection and given
                // the message as the combo's own window would receive it.
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(comboBox, new object[] { Message.Create(comboBox.Handle, 0x007B, comboBox.Handle, new IntPtr(-1)) });
                // PerformClick opens the Change Values window modally, so this step waits inside
                // the main timer's Tick until dialogTimer adds 12.5 and presses OK.
                Field<ToolStripMenuItem>(mainForm, "changeValuesToolStripMenuItem").PerformClick();
                // 12.5 comes back as 12.50 between 10.00 and 15.00, so the list stays sorted and
                // in two-decimal form. The first item is the blank choice, which gives the leading
                // comma.
                grids.Add(string.Join(",", Items(mainForm.filterPriceGreaterThanComboBox)));
                mainForm.Close();
            });
            // The second start uses the same dataDir. Its first grid is empty again, and the combo
            // already lists 12.50, so the added value was saved with the data.
            RunMain(mainForm =>
            {
                grids.Add(string.Join(",", Items(mainForm.filterPriceGreaterThanComboBox)));
                mainForm.Close();
            });

            Assert.Empty(ErrorReports.Taken);
            Assert.Equal(new[] { "", ",1.00,5.00,10.00,12.50,15.00,20.00,25.00", "", ",1.00,5.00,10.00,12.50,15.00,20.00,25.00" }, grids);
        }

        [Fact]
        public void UnsetFiltersAddNothing()
        {
            // Setting the invariant culture keeps these checks independent of whatever culture an
            // earlier test left on the thread.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            List<Action<StringBuilder>> criteria = new List<Action<StringBuilder>>
            {
                new CandlestickFilterCriteria().AddFilterToWhereClause, new PatternsFilterCriteria().AddFilterToWhereClause,
                new CountryFilterCriteria().AddFilterToWhereClause, new IndustryFilterCriteria().AddFilterToWhereClause,
                w => new InsiderTradingFilterCriteria().AddFilterToWhereClause(w), w => new StockBuybacksFilterCriteria().AddFilterToWhereClause(w),
                new MSNStockScouterRatingFilterCriteria().AddFilterToWhereClause, new MyRatingFilterCriteria().AddFilterToWhereClause,
                new TheStreetRatingFilterCriteria().AddFilterToWhereClause, new OwnershipFilterCriteria().AddFilterToWhereClause,
                new ForwardPERatioFilterCriteria().AddFilterToWhereClause, new PEGRatioFilterCriteria().AddFilterToWhereClause,
                new ROEFilterCriteria().AddFilterToWhereClause, new SalesGrowthFilterCriteria().AddFilterToWhereClause,
                new VolumeFilterCriteria().AddFilterToWhereClause, new HighsAndLowsFilterCriteria().AddFilterToWhereClause,
                new MovingAveragesFilterCriteria().AddFilterToWhereClause, new BollingerBandFilterCriteria().AddFilterToWhereClause,
                new DividendDatesFilterCriteria().AddFilterToWhereClause
            };

            // An empty result means the filter is fully off, with not even a leading AND.
            foreach (Action<StringBuilder> addFilterToWhereClause in criteria)
            {
                Assert.Equal(string.Empty, Where(addFilterToWhereClause));
            }
        }

        [Fact]
        public void PercentFiltersKeepAWindowOnBothSides()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string nl = Environment.NewLine;

            // A moving average within 5% of the price; a negative percent is the same window.
            MovingAveragesFilterCriteria movingAverages = new MovingAveragesFilterCriteria();
            // -5 and 5 both give 0.05, so at a price of 100 the 20 day SMA must lie between 95 and
            // 105.
            movingAverages.SMA20Percent = "-5";
            Assert.Equal(" AND [20 Day SMA] >= (finvizdata.[Price] - (finvizdata.[Price] * 0.05))" + nl +
                         " AND [20 Day SMA] <= (finvizdata.[Price] + (finvizdata.[Price] * 0.05))" + nl, Where(movingAverages.AddFilterToWhereClause));

            // A crossover is measured from the shorter average.
            movingAverages = new MovingAveragesFilterCriteria();
            // With 2, the third average must lie within 2% of the first, for example between 98
            // and 102 when the first is 100.
            movingAverages.UserDefinedMovingAverage1And3Crossover = "2";
            Assert.Equal(" AND [User Defined Moving Average 3] >= ([User Defined Moving Average 1] - ([User Defined Moving Average 1] * 0.02))" + nl +
                         " AND [User Defined Moving Average 3] <= ([User Defined Moving Average 1] + ([User Defined Moving Average 1] * 0.02))" + nl,
                         Where(movingAverages.AddFilterToWhereClause));

            BollingerBandFilterCriteria bollingerBand = new BollingerBandFilterCriteria();
            // The window has the same shape here: the upper EMA band must lie within 3% of the
            // lower one.
            bollingerBand.Crossover20DayEMA = "3";
            Assert.Equal(" AND [Upper Bollinger Band EMA] >= ([Lower Bollinger Band EMA] - ([Lower Bollinger Band EMA] * 0.03))" + nl +
                         " AND [Upper Bollinger Band EMA] <= ([Lower Bollinger Band EMA] + ([Lower Bollinger Band EMA] * 0.03))" + nl,
                         Where(bollingerBand.AddFilterToWhereClause));

            // The distance from a high or low is a percentage column already.
            HighsAndLowsFilterCriteria highsAndLows = new HighsAndLowsFilterCriteria();
            // 10 becomes a band from -10 to 10 on the column itself, with no price factor applied.
            highsAndLows.High52Week = "10";
            Assert.Equal(" AND [52 Week High] <= 10" + nl + " AND [52 Week High] >= -10" + nl, Where(highsAndLows.AddFilterToWhereClause));

            // 250% of the average volume is 2.5 times it.
            VolumeFilterCriteria volume = new VolumeFilterCriteria();
            // 250 is divided by 100 to give the multiplier 2.5, and "1,000,000" loses its group
            // commas. The != 0 line drops tickers with no average volume, which would otherwise
            // pass Volume >= 0.
            volume.AverageGreaterThan = "250";
            volume.DailyVolumeGreaterThan = "1,000,000";
            Assert.Equal(" AND [Volume] >= 1000000" + nl + " AND [Average Volume] != 0" + nl +
                         " AND [Volume] >= ([Average Volume] * (2.5))" + nl, Where(volume.AddFilterToWhereClause));
        }

        [Fact]
        public void BoundsAreInclusiveAndListsKeepTheChosenValues()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string nl = Environment.NewLine;

            OwnershipFilterCriteria ownership = new OwnershipFilterCriteria();
            // The insider bound comes out before the institutional one, even though it is set
            // second.
            ownership.InstitutionalOwnershipGreaterThan = "80";
            ownership.InsiderOwnershipLessThan = "10";
            Assert.Equal(" AND [Insider Ownership] <= 10" + nl + " AND [Institutional Ownership] >= 80" + nl, Where(ownership.AddFilterToWhereClause));

            ROEFilterCriteria roe = new ROEFilterCriteria();
            // A negative bound is written as typed.
            roe.LessThan = "-5";
            Assert.Equal(" AND [Return On Equity] <= -5" + nl, Where(roe.AddFilterToWhereClause));

            SalesGrowthFilterCriteria salesGrowth = new SalesGrowthFilterCriteria();
            // Quarter over quarter sales growth is used as a lower bound.
            salesGrowth.QuarteOverQuarter = "25";
            Assert.Equal(" AND [Sales Growth Quarter Over Quarter] >= 25" + nl, Where(salesGrowth.AddFilterToWhereClause));

            CountryFilterCriteria country = new CountryFilterCriteria();
            country.CountryList.Add("Canada");
            country.CountryList.Add("USA");
            // This is the list layout written out in full: each value in single quotes, newline,
            // comma, newline between values, and the closing parenthesis on its own line.
            Assert.Equal(" AND [Country] IN ('Canada'" + nl + "," + nl + "'USA'" + nl + ")" + nl, Where(country.AddFilterToWhereClause));

            MSNStockScouterRatingFilterCriteria msn = new MSNStockScouterRatingFilterCriteria();
            msn.MsnStockScouterRatingList.Add("9");
            msn.MsnStockScouterRatingList.Add("10");
            // Ratings are matched one by one with OR inside parentheses and compared as quoted
            // text, so '9' and '10' are exact strings rather than a range.
            Assert.Equal(" AND ([Prospects].[MSN StockScouter Rating] = '9'" + nl + " OR " + nl +
                         "[Prospects].[MSN StockScouter Rating] = '10'" + nl + ")" + nl, Where(msn.AddFilterToWhereClause));

            PatternsFilterCriteria patterns = new PatternsFilterCriteria();
            patterns.PatternList.Add("Triangle");
            Assert.Contains(" FROM [Patterns] WITH (NOLOCK) " + nl + " WHERE [Pattern] IN ('Triangle')", Where(patterns.AddFilterToWhereClause));
        }

        [Fact]
        public void InsiderTradingAndBuybacksAskForOneMatchingRow()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            // Institutions are the rows whose relationship ends in no insider title; picking both
            // relationships is no filter.
            InsiderTradingFilterCriteria insiderTrading = new InsiderTradingFilterCriteria();
            insiderTrading.RelationshipList.Add("Institutions");
            insiderTrading.TransactionTypeList.Add("Buy");
            // "100,000" loses its group comma and becomes 100000.
            insiderTrading.TransactionValueGreaterThan = "100,000";
            string insiderWhere = Where(w => insiderTrading.AddFilterToWhereClause(w));
            Assert.Contains(" FROM [Insider Trading] WITH (NOLOCK) ", insiderWhere);
            // The column is upper-cased and compared with 'BUY', so Buy, buy and BUY in the table
            // all match.
            Assert.Contains("{ fn  UCASE ([Transaction])}  = 'BUY'", insiderWhere);
            Assert.Contains(" NOT ", insiderWhere);
            Assert.Contains("LIKE '%CEO'", insiderWhere);
            Assert.Contains("[Value] >= 100000", insiderWhere);
            // With both relationships picked, no title test is added at all.
            insiderTrading.RelationshipList.Add("Insiders");
            Assert.DoesNotContain("LIKE", Where(w => insiderTrading.AddFilterToWhereClause(w)));

            StockBuybacksFilterCriteria stockBuybacks = new StockBuybacksFilterCriteria();
            // Buybacks dated five days ago or later, with at least 250000 shares once the group
            // comma is dropped.
            stockBuybacks.WithinDays = "5";
            stockBuybacks.SharesGreaterThan = "250,000";
            string buybacksWhere = Where(w => stockBuybacks.AddFilterToWhereClause(w));
            Assert.Contains(" FROM [Stock Buybacks] WITH (NOLOCK) ", buybacksWhere);
            Assert.Contains(" WHERE [Date] >= " + DBLayer.AddDateTimeValue(DateTime.Today.AddDays(-5), false), buybacksWhere);
            Assert.Contains(" AND [Shares] >= 250000", buybacksWhere);

            DividendDatesFilterCriteria dividendDates = new DividendDatesFilterCriteria();
            // Only the ex-dividend bound is set, so the clause reaches today plus three days and
            // adds nothing on [Dividend Date].
            dividendDates.ExDividendWithinDays = "3";
            string datesWhere = Where(dividendDates.AddFilterToWhereClause);
            Assert.Contains(" AND [Ex-Dividend Date] <= " + DBLayer.AddDateTimeValue(DateTime.Today.AddDays(3), false), datesWhere);
            Assert.DoesNotContain("[Dividend Date]", datesWhere);
        }

        /// <summary>
        /// Filled in order by RunMain and by the steps. Each test instance starts it empty, and a
        /// second RunMain appends after the first.
        /// </summary>
        private readonly List<string> grids = new List<string>();

        /// <summary>
        /// Runs the criteria method on a fresh builder and fails the test if building it left
        /// anything in ErrorReports.Taken.
        /// </summary>
        private static string Where(Action<StringBuilder> addFilterToWhereClause)
        {
            StringBuilder whereClause = new StringBuilder();
            addFilterToWhereClause(whereClause);
            Assert.Empty(ErrorReports.Taken);
            return whereClause.ToString();
        }

        // Runs Starter.Main on the forms thread. Each time the grid has loaded again, its tickers
        // are noted and the next step runs; a Change Values window that is open gets 12.5 added
        // and is closed with OK. The last step closes the window.
        private void RunMain(params Action<MainForm>[] steps)
        {
            // Exceptions on the forms thread are collected through Application.ThreadException
            // instead of ending the run. They are checked once the thread is done.
            List<Exception> unhandled = new List<Exception>();

            WinFormsThread.Run(() =>
            {
                ThreadExceptionEventHandler onException = (sender, e) => unhandled.Add(e.Exception);
                Application.ThreadException += onException;
                // step counts the steps already run, ticks counts timer ticks, and shown holds the
                // last DataTable a step was run for.
                int step = 0;
                int ticks = 0;
                object shown = null;
                MainForm mainForm = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // The main window is looked up on every tick, because Starter.Main creates
                        // it only after this timer has started.
                        if (open is MainForm) mainForm = (MainForm)open;
                    }
                    // 1800 ticks of 100 ms is 180 seconds. Past that the application exits, so a
                    // stuck run ends within the four minutes given to WinFormsThread.Run and fails
                    // on the asserts.
                    if (++ticks > 1800)
                    {
                        timer.Stop();
                        Application.Exit();
                    }
                    else if (mainForm != null && step < steps.Length && mainForm.tickerDataGridView.DataSource is DataTable &&
                        mainForm.tickerDataGridView.DataSource != shown && !mainForm.PendingTickerDataGridViewRefresh)
                    {
                        // A step runs only for a DataTable not seen before, compared by reference,
                        // and only when no refresh is pending. Each step therefore sees the grid
                        // after the reload its previous step caused. A step that never causes a
                        // reload stalls the run until the tick limit, unless it is the last step
                        // and closes the window.
                        shown = mainForm.tickerDataGridView.DataSource;
                        grids.Add(Tickers(mainForm));
                        // Steps run inside Tick. Once step equals steps.Length, no further step
                        // runs.
                        steps[step++](mainForm);
                    }
                };
                timer.Start();

                // A timer doesn't tick again while its Tick waits for a window.
                System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();
                dialogTimer.Interval = 100;
                dialogTimer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is FilterValuesForm && open.Visible)
                        {
                            // The timer stops first, so only the first Change Values window in a
                            // run gets filled in.
                            dialogTimer.Stop();
                            // Find with true searches nested controls. Indexing [0] throws if a
                            // name is missing, and that exception ends up in unhandled.
                            TextBox values = (TextBox)open.Controls.Find("valuesTextBox", true)[0];
                            values.Text = values.Text + Environment.NewLine + "12.5";
                            ((Button)open.Controls.Find("okButton", true)[0]).PerformClick();
                            return;
                        }
                    }
                };
                dialogTimer.Start();

                // Starter is not public, so Main is found by name through reflection. Invoke
                // returns only after the message loop ends, either because the last step closed
                // the window or because the tick limit called Exit.
                MethodInfo main = typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, null);
                timer.Dispose();
                dialogTimer.Dispose();
                Application.ThreadException -= onException;
            }, TimeSpan.FromMinutes(4));

            // This is checked after the thread has ended, so an exception thrown in any step fails
            // the test here.
            Assert.Empty(unhandled);
        }

        private static string Tickers(MainForm mainForm)
        {
            // Rows are read in display order, so sorting shows in the result, and an empty grid
            // gives the empty string.
            List<string> tickers = new List<string>();
            foreach (DataGridViewRow row in mainForm.tickerDataGridView.Rows)
            {
                tickers.Add(Convert.ToString(row.Cells["Ticker"].Value));
            }
            return string.Join(",", tickers);
        }

        private static List<string> Items(ComboBox comboBox)
        {
            // Each item is turned into text as it is, so a blank first item stays as an empty
            // entry.
            List<string> items = new List<string>();
            foreach (object item in comboBox.Items)
            {
                items.Add(Convert.ToString(item));
            }
            return items;
        }

        private static void Pick(ComboBox comboBox, string text)
        {
            // FindStringExact returns -1 when no item matches, and SelectedIndex -1 leaves nothing
            // chosen, so an unmatched text clears the combo instead of throwing. string.Empty
            // picks the blank item.
            comboBox.SelectedIndex = comboBox.FindStringExact(text);
        }

        private void Sql(string sql)
        {
            // Each call opens its own connection to RalroVo.db in dataDir, in WAL mode and with a
            // timeout set, since the running app has the same file open.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "RalroVo.db") + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
