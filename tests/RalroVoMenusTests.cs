/*
 * Runs the menu items and the settings dialog in the program as started by Main on an empty data
 * folder, then checks what shows in the forms and what lands in RalroVo.db. Run starts Main on the
 * forms thread, waits on a timer for the ticker grid to load and calls the test's job there. It
 * then ends with File > Exit, rethrows the job's failure and asserts that no error report was
 * taken. Inside a job, a Dialogs scope answers the modal dialogs a menu item opens while it
 * blocks, and Scalar reads or seeds the database through a connection of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The menus and the settings, run in RalroVo as Main starts it on a fresh SQLSERVER_DATA_DIR;
    // each test ends the program with File > Exit, which must end Main. The dialogs that a job
    // opens are answered as the user answers them.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoMenusTests : IDisposable
    {
        /// <summary>
        /// The folder SQLSERVER_DATA_DIR points at during the test; Run starts the program on it
        /// and Scalar opens its RalroVo.db.
        /// </summary>
        private readonly string dataDir;

        public RalroVoMenusTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "menus-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Set before any Run, so both runs of a test share one database; the collection
            // attribute keeps classes that set this variable from running alongside.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // IOException from a file still in use is swallowed so cleanup cannot fail a passed
            // test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void SettingsAreKeptAndAppliedAfterARestart()
        {
            // The first run saves the settings; the second, a new start of Main on the same
            // folder, reads them back.
            Run(mainForm =>
            {
                // Dialogs answers the settings dialog that the menu item opens modally; the using
                // scope ends once PerformClick returns, after the dialog has closed.
                using (new Dialogs(form =>
                {
                    Field<TextBox>(form, "commissionRateTextBox").Text = "7.95";
                    Field<ComboBox>(form, "commissionRateBasisComboBox").Text = "Trade";
                    // What the colour dialog of the Back Color button leaves in the sample.
                    Field<Label>(form, "mainScreenColorSampleLabel").BackColor = Color.LightCyan;
                    Field<Label>(form, "dialogScreensColorSampleLabel").BackColor = Color.Beige;
                    // Index 1 is read back as Small in the second run, and the dialog shown then
                    // has an 8.25 point font.
                    Field<ComboBox>(form, "fontSizeComboBox").SelectedIndex = 1;
                    Field<NumericUpDown>(form, "userDefinedWilliamsPercentR1DaysNumericUpDown").Value = 14;
                    // Column 0, row 1 of the timing notifications grid; the second run expects it
                    // ticked for Favorites.
                    Field<DataGridView>(form, "timingNotificationsViewDataGridView")[0, 1].Value = true;
                    Click(form, "saveButton");
                }))
                {
                    Field<ToolStripMenuItem>(mainForm, "settingsToolStripMenuItem").PerformClick();
                }

                // The colours apply to the open main form at once, not only after a restart.
                Assert.Equal(Color.LightCyan.ToArgb(), mainForm.BackColor.ToArgb());
                Assert.Equal(Color.Beige.ToArgb(), mainForm.DialogBackColor.ToArgb());
            });

            // Read between the runs, with the program closed, so the rate is known to be in the
            // database and not only in memory.
            Assert.Equal(7.95m, Convert.ToDecimal(Scalar("SELECT [Commission Rate] FROM [Settings]")));

            Run(mainForm =>
            {
                Assert.Equal(Color.LightCyan.ToArgb(), mainForm.BackColor.ToArgb());
                Assert.Equal(Color.Beige.ToArgb(), mainForm.DialogBackColor.ToArgb());

                Form shown = null;
                string rate = null, basis = null, fontSize = null;
                decimal williams = 0;
                object favorites = null;
                // Only reads the fields the dialog opened with, then presses Cancel so nothing is
                // saved a second time.
                using (new Dialogs(form =>
                {
                    shown = form;
                    rate = Field<TextBox>(form, "commissionRateTextBox").Text;
                    basis = Field<ComboBox>(form, "commissionRateBasisComboBox").Text;
                    fontSize = Field<ComboBox>(form, "fontSizeComboBox").Text;
                    williams = Field<NumericUpDown>(form, "userDefinedWilliamsPercentR1DaysNumericUpDown").Value;
                    favorites = Field<DataGridView>(form, "timingNotificationsViewDataGridView")[0, 1].FormattedValue;
                    Click(form, "cancelButton");
                }))
                {
                    Field<ToolStripMenuItem>(mainForm, "settingsToolStripMenuItem").PerformClick();
                }

                Assert.Equal(7.95m, Convert.ToDecimal(rate));
                Assert.Equal("Trade", basis);
                Assert.Equal("Small", fontSize);
                Assert.Equal(14m, williams);
                Assert.True(Convert.ToBoolean(favorites), "Favorites stays ticked for the timing notifications");
                // The dialog's own font and back colour show that the saved font size and dialog
                // colour reach dialogs too.
                Assert.Equal(8.25f, shown.Font.Size);
                Assert.Equal(Color.Beige.ToArgb(), shown.BackColor.ToArgb());
            });
        }

        [Fact]
        public void SettingsRulesKeepTheDialogOpenWithTheirMessage()
        {
            Run(mainForm =>
            {
                // Shown with Show, not ShowDialog: Dialogs skips forms that are not modal, so only
                // the message boxes a Save raises are answered, and the form stays open between
                // checks.
                SettingsForm form = new SettingsForm(mainForm);
                form.Show();
                Application.DoEvents();
                TextBox rate = Field<TextBox>(form, "commissionRateTextBox");
                ComboBox basis = Field<ComboBox>(form, "commissionRateBasisComboBox");

                rate.Text = "7.95";
                // Each broken rule yields exactly one message box and nothing else.
                Assert.Equal(new[] { "The Basis must be selected when a Commission Rate is entered." }, Save(form));

                rate.Text = "";
                basis.Text = "Trade";
                Assert.Equal(new[] { "The Commission Rate must be entered if a Basis is selected." }, Save(form));

                // With Shares (Tiered) as the basis, the empty rate is not reported; the missing
                // tiers are.
                basis.Text = "Shares (Tiered)";
                Assert.Equal(new[] { "The Tiers must be entered if Commission Rate Basis is set to Shares (Tiered)." }, Save(form));

                DataGridView tiers = Field<DataGridView>(form, "commissionRateTiersDataGridView");
                tiers.Rows.Add("1", "100", "0.01");
                tiers.Rows.Add("50", "200", "0.005");
                // The Validating handler is called directly with a new CancelEventArgs; it refuses
                // the grid's contents by setting Cancel.
                CancelEventArgs leaving = new CancelEventArgs();
                List<string> messages = Answered(() => form.GetType().GetMethod("commissionRateTiersDataGridView_Validating", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { tiers, leaving }));
                // Ranges 1–100 and 50–200 overlap, so validation cancels.
                Assert.True(leaving.Cancel);
                Assert.Contains("Inconsistent Minimum and Maximum Share ranges detected.", messages);
                // Cleared so the later Save calls are not stopped by the overlapping tiers.
                tiers.Rows.Clear();

                basis.Text = "";
                Field<ComboBox>(form, "userDefinedMovingAverage1TypeComboBox").Text = "Simple";
                // A moving average with a type but 0 days breaks the period rule.
                Field<NumericUpDown>(form, "userDefinedMovingAverage1DaysNumericUpDown").Value = 0;
                Assert.Equal(new[] { "Period must be greater than 0 for Moving Average 1" }, Save(form));

                Field<ComboBox>(form, "userDefinedMovingAverage1TypeComboBox").Text = "";
                Field<ComboBox>(form, "defaultPositionSizeTypeComboBox").Text = "Market Value";
                Assert.Equal(new[] { "The Default Position Size must be specified when the Default Position Size Type is not blank." }, Save(form));
                // After five refused saves the form is still shown.
                Assert.True(form.Visible, "a broken rule keeps the dialog open");

                // A rate that is no number passes the rules; saving it fails and is reported, and
                // the rate kept stays as it was while the rest is saved.
                Field<ComboBox>(form, "defaultPositionSizeTypeComboBox").Text = "";
                rate.Text = "abc";
                basis.Text = "Trade";
                Field<ComboBox>(form, "fontSizeComboBox").SelectedIndex = 1;
                // No message box: the save goes through and closes the dialog.
                Assert.Empty(Save(form));
                Assert.True(form.IsDisposed);
                Assert.Single(ErrorReports.Taken);
                // Cleared so Run's closing check of no error reports holds despite the one report
                // expected here.
                ErrorReports.Taken.Clear();
                // The rate stays 0 because abc cannot be stored, while the font size Small from
                // the same save reaches [Settings].
                Assert.Equal(0m, mainForm.Settings.BrokerageSettings.CommissionRate);
                Assert.Equal("Small", Convert.ToString(Scalar("SELECT [Font Size] FROM [Settings]")));
            });
        }

        [Fact]
        public void TiersOfAThousandSharesOrMoreAreKeptWhenTheSettingsAreSavedAgain()
        {
            Run(mainForm =>
            {
                // The tiers are put straight into the settings object the dialog loads from; the
                // second has a minimum of 1000 and no maximum.
                BrokerageSettings brokerageSettings = mainForm.Settings.BrokerageSettings;
                brokerageSettings.CommissionRateBasis = "Shares (Tiered)";
                brokerageSettings.CommissionRateTierList = new List<CommissionRateTier> {
                    new CommissionRateTier(brokerageSettings) { MinimumShares = 1, MaximumShares = 999, Rate = 0.01m },
                    new CommissionRateTier(brokerageSettings) { MinimumShares = 1000, Rate = 0.005m } };
                SettingsForm form = new SettingsForm(mainForm);
                form.Show();
                Application.DoEvents();

                // Saving without touching the dialog must raise no message and write the tiers
                // back unchanged: both still there, with 1000 kept as the minimum.
                Assert.Empty(Save(form));
                Assert.Equal(2, brokerageSettings.CommissionRateTierList.Count);
                Assert.Equal(1000, brokerageSettings.CommissionRateTierList[1].MinimumShares);
            });
        }

        [Fact]
        public void TickerDetailsReportHoldsTheChosenSectionsOfEachDisplayedTicker()
        {
            Run(mainForm =>
            {
                // Scalar runs these inserts for their effect; it returns null for them.
                Scalar("INSERT INTO [Finviz Data] ([Ticker], [Company Name], [Price]) VALUES ('AAA', 'Alpha Corp', 10.5), ('BBB', 'Beta Inc', 20)");
                Scalar("INSERT INTO [Prospects] ([Ticker], [Type], [Notes], [Short Term Trend], [Observations], [Position 1: Entry Price], [Position 1: Shares])" +
                       " VALUES ('AAA', 'PF', 'Watch the call', 'Up', 'Strong <volume>', 10.25, 100), ('BBB', NULL, NULL, NULL, NULL, NULL, NULL)");
                Scalar("INSERT INTO [Insider Trading] VALUES ('AAA', 'Jane Doe', 'CEO', '2026-01-05 00:00:00', 'Purchase', 1000, 10250)");
                Scalar("INSERT INTO [Ratings] VALUES ('BBB', '2026-01-06 00:00:00', 'Big Bank', 'Upgrade', 'Buy', 19.5, 20, 2.5)");
                Scalar("INSERT INTO [Stock Buybacks] VALUES ('AAA', '2026-01-07 00:00:00', 50000, 500000, 'Open market')");
                Scalar("INSERT INTO [Dividends] ([Ticker], [Date], [Amount], [Account Name]) VALUES ('BBB', '2026-01-08 00:00:00', 12.5, 'IRA')");
                Scalar("INSERT INTO [Gains & Losses] ([Ticker], [Shares], [Opening Date], [Opening Price], [Opening Net Amount], [Closing Date], [Closing Price]," +
                       " [Closing Net Amount], [Gain], [Loss], [Brokerage], [Account Name]) VALUES ('AAA', 100, '2025-06-01 00:00:00', 8, 800, '2025-12-01 00:00:00', 10, 1000, 200, 0, 'TradeKing', 'Main')");
                // Asks the main form to reload its grid; the loop pumps messages until both
                // tickers appear.
                mainForm.PendingTickerDataGridViewRefresh = true;
                while (mainForm.tickerDataGridView.Rows.Count != 2)
                    Application.DoEvents();

                string report = null;
                using (new Dialogs(form =>
                {
                    // The options dialog: all displayed tickers, page breaks and all eight
                    // sections on.
                    TickerDetailsReportOptionsForm options = (TickerDetailsReportOptionsForm)form;
                    options.allDisplayedTickersRadioButton.Checked = true;
                    options.pageBreaksCheckBox.Checked = true;
                    foreach (CheckBox include in new[] { options.includeInsiderTradingCheckBox, options.includeRatingsCheckBox, options.includeGainsAndLossesCheckBox,
                        options.includeNotesCheckBox, options.includeObservationsCheckBox, options.includeTradingPlanCheckBox,
                        options.includeStockBuybacksCheckBox, options.includeDividendsCheckBox })
                    {
                        include.Checked = true;
                    }
                    // The report is built from the options while the dialog is still open, then OK
                    // lets the menu item show it.
                    report = mainForm.RetrieveTickerDetailsReport(options);
                    Click(form, "okButton");
                }))
                {
                    Field<ToolStripMenuItem>(mainForm, "tickerDetailsToolStripMenuItem").PerformClick();
                }

                // After OK the web browser tab is selected.
                Assert.Same(mainForm.webBrowserTabPage, mainForm.mainTabControl.SelectedTab);
                int alpha = report.IndexOf("<h2>AAA - Alpha Corp</h2>");
                int beta = report.IndexOf("<h2>BBB - Beta Inc</h2>");
                Assert.True(alpha >= 0 && beta > alpha, report);
                // The report is split at the BBB heading so each section can be checked against
                // the ticker it belongs to.
                string first = report.Substring(alpha, beta - alpha), second = report.Substring(beta);
                // AAA's sections: its insider trade, gains and losses with the closing net of 1000
                // formatted as currency, notes, observations with < and > escaped as HTML, the
                // trading plan's first position row and the buyback.
                foreach (string part in new[] { "Insider Trading:", "Jane Doe", "Gains & Losses:", DBLayer.FormatCurrencyString(1000m), "Notes:", "Watch the call",
                    "Observations:", "Strong &lt;volume&gt;", "Trading Plan:", "<tr><td>1</td>", "Stock Buybacks:", "Open market" })
                {
                    Assert.Contains(part, first);
                }
                // Ratings and dividends were inserted only for BBB, so they must show in its part
                // and not in AAA's.
                foreach (string part in new[] { "Ratings:", "Big Bank", "Dividends:", "IRA" })
                {
                    Assert.Contains(part, second);
                    Assert.DoesNotContain(part, first);
                }
                // BBB's notes are NULL, so no Notes section is written for it.
                Assert.DoesNotContain("Notes:", second);
                int pageBreak = report.IndexOf("page-break-before");
                // page-break-before appears exactly once, between the two headings, so the first
                // ticker starts without a break.
                Assert.True(pageBreak > alpha && pageBreak < beta && report.LastIndexOf("page-break-before") == pageBreak, "one page break, between the tickers");
            });
        }

        [Fact]
        public void RegisterKeepsTheEmailAddressAndCodeAsTyped()
        {
            Run(mainForm =>
            {
                // Typed in control order: the first text box gets the address, the second the
                // code.
                Queue<string> typed = new Queue<string>(new[] { "me@mail.example", "CODE-123" });
                using (new Dialogs(form =>
                {
                    foreach (Control control in form.Controls)
                    {
                        if (control is TextBox) control.Text = typed.Dequeue();
                    }
                    // Pressed through BeginInvoke so the click comes after this answer returns, as
                    // in Click.
                    form.BeginInvoke((Action)(() => ((Button)form.AcceptButton).PerformClick()));
                }))
                {
                    Field<ToolStripMenuItem>(mainForm, "registerToolStripMenuItem").PerformClick();
                }

                // Both values are read in one query, joined by '|', to compare them exactly as
                // typed.
                Assert.Equal("me@mail.example|CODE-123", Convert.ToString(Scalar("SELECT [Email Address] || '|' || [Registration Code] FROM [Registration]")));
            });
        }

        [Fact]
        public void HelpItemsShowTheVersionTheProductSiteAndTheHelpVideos()
        {
            Run(mainForm =>
            {
                // About shows a single message box, which must carry the version number.
                List<string> messages = Answered(() => Field<ToolStripMenuItem>(mainForm, "aboutToolStripMenuItem").PerformClick());
                Assert.Contains("Version " + MainForm.VERSION_NUMBER, Assert.Single(messages));

                // View User Guide loads the welcome page into the browser tab and selects it.
                Field<ToolStripMenuItem>(mainForm, "viewUserGuideToolStripMenuItem").PerformClick();
                Assert.Equal(MyWebPagesConstants.WELCOME_URL, mainForm.webBrowserURLTextBox.Text);
                Assert.Same(mainForm.webBrowserTabPage, mainForm.mainTabControl.SelectedTab);

                // Topics carry an order number; Getting Started has 1 and Filters 2, so the grid
                // lists Getting Started first despite the insert order.
                Scalar("INSERT INTO [Help Video Topics] VALUES ('Filters', 2), ('Getting Started', 1)");
                Scalar("INSERT INTO [Help Videos] VALUES ('Second steps', 'Getting Started', 'http://videos.example/2', 2)," +
                       " ('First steps', 'Getting Started', 'http://videos.example/1', 1), ('Using filters', 'Filters', 'http://videos.example/3', 1)");
                // Called directly to reload the topics after the inserts.
                typeof(MainForm).GetMethod("RetrieveHelpVideoTopics", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, null);
                DataGridView topics = mainForm.helpVideoTopicsDataGridView;
                DataGridView videos = Field<DataGridView>(mainForm, "helpVideosDataGridView");

                Assert.Equal(new[] { "Getting Started", "Filters" }, Column(topics, 0));
                // The videos grid follows the current topic, ordered by number: First steps (1)
                // before Second steps (2).
                Assert.Equal(new[] { "First steps", "Second steps" }, Column(videos, 0));
                // Moving to the Filters row reloads the videos for that topic.
                topics.CurrentCell = topics[0, 1];
                Assert.Equal(new[] { "Using filters" }, Column(videos, 0));

                // The double-click handler on row 0 of the Filters videos puts that video's link
                // in the browser's address box.
                typeof(MainForm).GetMethod("helpVideosDataGridView_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(mainForm, new object[] { videos, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("http://videos.example/3", mainForm.webBrowserURLTextBox.Text);
            });
        }

        #region Helpers

        // Starts the program as Main does; once the grid is loaded, runs the job and then File >
        // Exit, which must end Main. No error report may be sent.
        private void Run(Action<MainForm> job)
        {
            // What the job threw; carried out of the forms thread and rethrown with its stack
            // intact.
            Exception failure = null;
            // Whether the main form was disposed once Main returned.
            bool closed = false;

            WinFormsThread.Run(() =>
            {
                MainForm mainForm = null;
                int ticks = 0;
                // Polls every 100 ms because Main holds this thread in its message loop; the job
                // runs inside a tick.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is MainForm) mainForm = (MainForm)open;
                    }
                    // A DataTable as the grid's data source means the initial load has finished.
                    if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable)
                    {
                        timer.Stop();
                        // The job's failure is kept rather than thrown, so Exit still runs and
                        // Main returns.
                        try { job(mainForm); }
                        catch (Exception ex) { failure = ex; }
                        Field<ToolStripMenuItem>(mainForm, "exitToolStripMenuItem").PerformClick();
                    }
                    else if (++ticks > 1800)
                    {
                        timer.Stop();
                        Application.Exit();
                    }
                };
                timer.Start();

                // Starter.Main is not public, so it is invoked by reflection; it returns only once
                // the message loop ends.
                typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                timer.Dispose();
                // Exit must have disposed the main form; if the grid never loaded, mainForm may be
                // null and the check fails.
                closed = mainForm != null && mainForm.IsDisposed;
            }, TimeSpan.FromMinutes(4));

            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(closed, "File > Exit ends the program");
            // Every taken error report is joined into the failure message.
            Assert.True(ErrorReports.Taken.Count == 0, "error report sent from:\n" + string.Join("\n\n", ErrorReports.Taken));
        }

        // Answers the dialogs that open while it lives: a message box is noted and closed, any
        // other dialog is handed once to answer.
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Text of each message box closed, in the order shown.
            /// </summary>
            internal readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Forms already handled; each dialog is answered only once even if it stays open
            /// across ticks.
            /// </summary>
            private readonly List<Form> seen = new List<Form>();
            private readonly Timer timer = new Timer();

            internal Dialogs(Action<Form> answer)
            {
                // 50 ms ticks, which fire inside the modal loop of the dialog being waited on.
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    // A copy, since closing a form changes Application.OpenForms during the loop.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        // Non-modal forms, such as a SettingsForm opened with Show, are passed
                        // over.
                        if (form is MainForm || seen.Contains(form) || !form.Visible || !form.Modal) continue;
                        seen.Add(form);
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // The message text is read from the message box's private msgbox_text
                            // field.
                            Messages.Add(Convert.ToString(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)));
                            form.Close();
                        }
                        else
                        {
                            answer(form);
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stops the ticks so later dialogs are left to the next scope.
                timer.Dispose();
            }
        }

        // The message boxes that the action shows.
        private static List<string> Answered(Action action)
        {
            // A no-op answer: any non-message dialog is marked seen and left open, and only
            // message boxes are closed.
            using (Dialogs dialogs = new Dialogs(form => { }))
            {
                // Message boxes are modal, so action returns only after each one was closed by the
                // timer.
                action();
                return dialogs.Messages;
            }
        }

        private static List<string> Save(Form form)
        {
            // The messages the save button raises; empty when every rule passes.
            return Answered(() => Field<Button>(form, "saveButton").PerformClick());
        }

        // Presses the button once the dialog's answer has returned, as the user does.
        private static void Click(Form form, string button)
        {
            form.BeginInvoke((Action)(() => Field<Button>(form, button).PerformClick()));
        }

        /// <summary>
        /// Each cell of the column as a string, row by row in grid order.
        /// </summary>
        private static List<string> Column(DataGridView grid, int column)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                values.Add(Convert.ToString(row.Cells[column].Value));
            }
            return values;
        }

        private object Scalar(string sql)
        {
            // A connection of its own to the program's database, in WAL mode with a 60 second wait
            // on locks, so the test can read and write while the program has it open.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "RalroVo.db") + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    // The first column of the first row, or null for statements that return none.
                    return command.ExecuteScalar();
                }
            }
        }

        #endregion
    }
}
