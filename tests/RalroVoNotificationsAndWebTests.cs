/*
 * Tests of the notifications, the rapid-fire ticker tape and My Web Pages, each run against the
 * real application with a database of its own. The constructor points SQLSERVER_DATA_DIR at a
 * fresh temporary directory, and Dispose clears the variable and deletes the directory.
 * RunMainForm waits for the ticker grid to load, inserts the three tickers, waits for the grid to
 * reload and then runs the test's steps on the forms thread. It also rethrows any failure and
 * checks that no error report was taken. Answer drives modal dialogs from a timer while a call
 * blocks, and Rows reads the database directly to check what the app wrote.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
    // Notifications, the rapid-fire ticker tape and My Web Pages, in RalroVo started as Main starts
    // it, on three tickers put into [Finviz Data] and [Prospects]: AAA (NYSE, 100.00) and BBB
    // (NASDAQ, 50.00) in the portfolio, CCC (20.00) in no view.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoNotificationsAndWebTests : IDisposable
    {
        /// <summary>
        /// Unique to each test instance; Rows opens RalroVo.db inside this directory.
        /// </summary>
        private readonly string dataDir;

        public RalroVoNotificationsAndWebTests()
        {
            // A settings test before may have asked for notifications.
            MainForm.pendingNotificationGeneration = false;
            // The "N" format gives 32 hex digits with no dashes, so no two tests share a directory
            // or a database.
            dataDir = Path.Combine(Path.GetTempPath(), "notify-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The variable is process-wide, so it only stays correct while the tests of the
            // SQLSERVER_DATA_DIR collection run one at a time, which xUnit does within a
            // collection.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // RunMainForm ends by asserting ErrorReports.Taken is empty, so the reports must be
            // collected from before Main starts.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            // Cleared so that a later test cannot pick up a directory that is about to be deleted.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // An IOException, such as one from a file still held open, is swallowed and leaves the
            // directory behind rather than failing the test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void ATimerTickNotifiesAStopNearThePriceAndTheTabShowsSelectsAndDeletesIt()
        {
            RunMainForm(mainForm =>
            {
                // A stop of 97 against AAA's close of 100 is 3% away, inside the 5% seen in the
                // next test; listing PF includes the portfolio view, where AAA sits.
                Execute(mainForm, "UPDATE [Prospects] SET [Position 1: Stop Loss] = 97 WHERE [Ticker] = 'AAA';" +
                    "INSERT INTO [Notifications View List] ([Type]) VALUES ('PF')");
                DataGridView notifications = Field<DataGridView>(mainForm, "notificationsDataGridView");
                // The test checks that the settings enable the timer, but it calls the tick
                // handler itself rather than waiting for an interval.
                Assert.True(Field<System.Windows.Forms.Timer>(mainForm, "notificationsTimer").Enabled, "the settings turn notifications on");

                mainForm.notificationsTimer_Tick(null, EventArgs.Empty);
                // The row appears only after the tick's work finishes, so WaitFor pumps messages
                // until the single notification is in the grid.
                WaitFor(() => notifications.Rows.Count == 1);
                mainForm.mainTabControl.SelectedTab = mainForm.notificationsTabPage;
                Application.DoEvents();
                // Setting CurrentCell makes this row the CurrentRow that the following asserts
                // read.
                notifications.CurrentCell = notifications.Rows[0].Cells["Message"];

                Assert.Equal("Notifications (1)", mainForm.notificationsTabPage.Text);
                Assert.Equal("Stop Loss", Convert.ToString(notifications.CurrentRow.Cells["Type"].Value));
                Assert.StartsWith("Ticker [AAA] - Stop Loss", Convert.ToString(notifications.CurrentRow.Cells["Message"].Value));
                // Each notification row keeps an ID column in the database, but the grid must not
                // show it.
                Assert.False(notifications.Columns.Contains("ID"));

                // Row 0 shows AAA, as the web page test finds, so starting from row 2 means the
                // double click itself has to move the selection to AAA.
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[2].Cells[0];
                mainForm.notificationsDataGridView_DoubleClick(notifications, EventArgs.Empty);
                Assert.Equal("AAA", mainForm.GetSelectedTickerInDataGrid());

                notifications.Rows[0].Selected = true;
                // Delete removes the selected row from the grid and from the table, and the tab
                // caption loses its count.
                mainForm.notificationsDataGridView_KeyDown(notifications, new KeyEventArgs(Keys.Delete));
                Assert.Equal(0, notifications.Rows.Count);
                Assert.Equal("Notifications", mainForm.notificationsTabPage.Text);
                // Rows joins no rows into an empty string, so "" means the table is empty.
                Assert.Equal("", Rows("SELECT [Message] FROM [Notifications]"));
            });
        }

        [Fact]
        public void NotificationsAreForPricesWithinTheirPercentageOfTheCloseInTheIncludedViews()
        {
            RunMainForm(mainForm =>
            {
                // AAA closes at 100.00 and BBB at 50.00, each within 5%; objective 2 is turned off.
                Execute(mainForm, "UPDATE [Prospects] SET [Position 1: Entry Price] = 105, [Position 1: Stop Loss] = 94.99, [Position 1: Objective 1] = 0, " +
                    "[Position 1: Objective 2] = 100, [Position 3: Stop Loss] = 95 WHERE [Ticker] = 'AAA';" +
                    "UPDATE [Prospects] SET [Position 5: Objective 1] = 52.5, [Position 2: Entry Price] = 47.49 WHERE [Ticker] = 'BBB';" +
                    "UPDATE [Prospects] SET [Position 1: Entry Price] = 20 WHERE [Ticker] = 'CCC';" +
                    "INSERT INTO [Notifications View List] ([Type]) VALUES ('PF')");
                mainForm.Settings.Objective2Notification = false;

                // A second run adds nothing.
                Field<Notifications>(mainForm, "notifications").Generate();
                // Only three rows are expected after two runs, so a second Generate must not add
                // duplicates.
                Field<Notifications>(mainForm, "notifications").Generate();

                // Expected texts use the app's own currency formatting, so they hold whatever the
                // current culture is.
                Func<decimal, string> money = DBLayer.FormatCurrencyString;
                // Ordering by Message puts "Ticker [AAA] - Entry" before "Ticker [AAA] - Stop"
                // before "Ticker [BBB]", which fixes the order of the three rows.
                Assert.Equal("Entry Price Ticker [AAA] - Entry Price " + money(105) + " of Position 1 is within 5% of the Closing Price " + money(100) + ".|" +
                    "Stop Loss Ticker [AAA] - Stop Loss " + money(95) + " of Position 3 is within 5% of the Closing Price " + money(100) + ".|" +
                    "Objective 1 Ticker [BBB] - Objective 1 " + money(52.5m) + " of Position 5 is within 5% of the Closing Price " + money(50) + ".",
                    Rows("SELECT [Type], [Message] FROM [Notifications] ORDER BY [Message]"));
            });
        }

        [Fact]
        public void TheTickerTapeShowsTheInsiderTradesAndRatingsOfItsViewsOneAfterAnother()
        {
            RunMainForm(mainForm =>
            {
                // The returned value is a SQL date literal and is concatenated straight into the
                // statements below.
                string today = DBLayer.AddDateTimeValue(DateTime.Today, false);
                // CCC's rating also dates from today, but CCC is in no view, so only the BBB trade
                // and the AAA rating may reach the tape.
                Execute(mainForm, "INSERT INTO [Insider Trading] ([Ticker], [Owner], [Relationship], [Date], [Transaction], [Shares], [Value]) " +
                    "VALUES ('BBB', 'Lee Ann', 'Director', " + today + ", 'Buy', 100, 5000);" +
                    "INSERT INTO [Ratings] ([Ticker], [Date], [Analyst], [Type], [Range]) VALUES ('AAA', " + today + ", 'Harbor', 'Upgrade', '$90 - $110');" +
                    "INSERT INTO [Ratings] ([Ticker], [Date], [Analyst], [Type], [Range]) VALUES ('CCC', " + today + ", 'Harbor', 'Upgrade', '')");
                mainForm.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList.Add("PF");
                // The added view only takes effect once the settings are applied, which is what
                // enables rapidFireTimer.
                mainForm.ApplyNotificationsTickerTapeAndNewsVideoSettings();
                Label label = Field<Label>(mainForm, "rapidFireLabel");
                System.Windows.Forms.Timer rapidFireTimer = Field<System.Windows.Forms.Timer>(mainForm, "rapidFireTimer");
                Assert.True(rapidFireTimer.Enabled, "the settings turn the tape on");

                // The test ticks in the timer's place: the first tick reads the messages, the next
                // ones show them, and the first again after the last.
                rapidFireTimer.Stop();
                // Waiting both before and after the first tick means the messages are fully loaded
                // before any later tick shows one.
                WaitFor(() => !mainForm.rapidFireMessagesBackgroundWorker.IsBusy);
                mainForm.rapidFireTimer_Tick(null, EventArgs.Empty);
                WaitFor(() => !mainForm.rapidFireMessagesBackgroundWorker.IsBusy);
                List<string> shown = new List<string>();
                for (int tick = 0; tick < 3; tick++)
                {
                    mainForm.rapidFireTimer_Tick(null, EventArgs.Empty);
                    shown.Add(label.Text);
                }

                // The third tick shows the first message again, which proves the tape holds
                // exactly two messages and wraps after the last.
                Assert.Equal(new[] { "[BBB] - [INSIDER BUY] OF " + DBLayer.FormatCurrencyString(5000) + " BY DIRECTOR Lee Ann ON " + DateTime.Today.ToShortDateString(),
                    "[AAA] - RATING UPGRADE ISSUED BY HARBOR [$90 - $110] ON " + DateTime.Today.ToShortDateString(), shown[0] }, shown.ToArray());

                // A click selects the ticker of the message shown.
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[2].Cells[0];
                // After the ticks BBB, AAA, BBB, the label shows BBB, so the click must select
                // BBB.
                mainForm.rapidFireLabel_Click(label, EventArgs.Empty);
                Assert.Equal("BBB", mainForm.GetSelectedTickerInDataGrid());
            });
        }

        [Fact]
        public void AMyWebPageOpensForTheSelectedTickerAndIsCreatedEditedAndDeleted()
        {
            RunMainForm(mainForm =>
            {
                ComboBox pages = mainForm.myWebPagesComboBox;
                // The seven built-in pages, in the order the combo box lists them.
                Assert.Equal(new object[] { "Finviz", "Free Stock Charts", "Google Finance (Financials)", "MSN StockScouter",
                    "StockCharts.com (Daily)", "StockCharts.com (Weekly)", "TheStreet Rating Summary" }, ToArray(pages.Items));

                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[0].Cells[0];
                pages.SelectedItem = "Google Finance (Financials)";
                // Row 0 is AAA on NYSE, and both values are filled into the Google Finance
                // address.
                Assert.Equal("http://www.google.com/finance?q=NYSE:AAA&fstype=ii", mainForm.webBrowserURLTextBox.Text);

                // A page is made from the address shown; an empty name is refused first. The ticker
                // and exchange become placeholders only where they stand alone after the host.
                mainForm.webBrowserURLTextBox.Text = "http://nyse.quotes.example/q?s=AAA&x=NYSE&list=nysearca";
                // The first answer saves an empty name, which brings up the refusal box; once that
                // box is answered Yes, the second answer saves "Quotes". After "q?s=" and "x=",
                // AAA and NYSE become #ticker# and #exchange#, while the host
                // "nyse.quotes.example" and "nysearca" stay as typed.
                List<string> messages = Answer(() => mainForm.CreateNewMyWebPage(),
                    form => Save(form, string.Empty, null),
                    form => Save(form, "Quotes", null));
                Assert.Equal(new[] { "Name is required." }, messages.ToArray());
                Assert.Equal("Quotes http://nyse.quotes.example/q?s=#ticker#&x=#exchange#&list=nysearca", Rows("SELECT [Name], [URL] FROM [My Web Pages] WHERE [Name] = 'Quotes'"));
                // After saving, the combo box selects the new page.
                Assert.Equal("Quotes", pages.Text);

                // An empty address is refused; the page keeps its new name and address.
                messages = Answer(() => mainForm.EditSelectedMyWebPage(),
                    form => Save(form, null, string.Empty),
                    form => Save(form, "Quote Page", "http://quotes.example/p/#ticker#"));
                // A null name leaves "Quotes" in the box, so only the empty URL is refused before
                // the rename to "Quote Page".
                Assert.Equal(new[] { "URL (Web Address) is required." }, messages.ToArray());
                Assert.Equal("Quote Page http://quotes.example/p/#ticker#", Rows("SELECT [Name], [URL] FROM [My Web Pages] WHERE [Name] LIKE 'Quote%'"));

                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[1].Cells[0];
                pages.SelectedItem = "Finviz";
                Assert.Equal("http://finviz.com/quote.ashx?t=BBB", mainForm.webBrowserURLTextBox.Text);
                pages.SelectedItem = "Quote Page";
                // The #ticker# placeholder is filled with the selected ticker, BBB.
                Assert.Equal("http://quotes.example/p/BBB", mainForm.webBrowserURLTextBox.Text);

                // No form answers are needed; the confirmation box is the only dialog, and Answer
                // replies Yes to it.
                messages = Answer(() => mainForm.DeleteSelectedMyWebPage(true));
                Assert.Equal(new[] { "Are you sure you want to delete the [Quote Page] My Web Page?" }, messages.ToArray());
                Assert.Equal("", Rows("SELECT [Name] FROM [My Web Pages] WHERE [Name] LIKE 'Quote%'"));
                // The deleted page is also taken out of the combo box, not only out of the table.
                Assert.DoesNotContain("Quote Page", ToArray(pages.Items));
            });
        }

        // Starts RalroVo as Main does; once its grid is loaded, puts the three tickers in, reloads
        // the grid and runs the steps on the forms thread, then closes the window.
        private void RunMainForm(Action<MainForm> steps)
        {
            // Set on the forms thread and read after WinFormsThread.Run returns.
            Exception failure = null;

            WinFormsThread.Run(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                // Polls every 100 ms until a MainForm exists and its grid has a DataTable bound,
                // which is when the grid has loaded.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        MainForm mainForm = open as MainForm;
                        if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable)
                        {
                            timer.Stop();
                            try
                            {
                                // The current source is kept so that the reload can be detected by
                                // the DataSource changing.
                                object dataSource = mainForm.tickerDataGridView.DataSource;
                                // AAA and BBB go into the PF view and CCC into none; the three
                                // tests above rely on these prices, 100, 50 and 20.
                                Execute(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Exchange], [Price]) VALUES ('AAA', 'NYSE', 100), ('BBB', 'NASDAQ', 50), ('CCC', 'NYSE', 20);" +
                                    "INSERT INTO [Prospects] ([Ticker], [Type]) VALUES ('AAA', 'PF'), ('BBB', 'PF'), ('CCC', NULL)");
                                // Requests a reload, so the grid picks up the tickers inserted
                                // just before.
                                mainForm.PendingTickerDataGridViewRefresh = true;
                                WaitFor(() => mainForm.tickerDataGridView.DataSource != dataSource);
                                steps(mainForm);
                            }
                            catch (Exception ex)
                            {
                                failure = ex;
                            }
                            // Closing the window happens whether the steps pass or fail, so Main
                            // can return.
                            mainForm.Close();
                            // The break is needed because closing the form changes
                            // Application.OpenForms while it is being enumerated.
                            break;
                        }
                    }
                };
                timer.Start();

                // Starter.Main is non-public, so it is reached through reflection, and the call
                // blocks while the app runs.
                typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                timer.Dispose();
            }, TimeSpan.FromMinutes(4));

            // ExceptionDispatchInfo rethrows the failure with its original stack trace, not one
            // starting here.
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Each error report the app took during the run is printed in the failure message.
            Assert.True(ErrorReports.Taken.Count == 0, "error report sent from:\n" + string.Join("\n\n", ErrorReports.Taken));
        }

        // Runs the action while the dialogs it opens are answered: each MyWebPagesForm by the next
        // answer, each message box kept and answered Yes.
        private static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> next = new Queue<Action<Form>>(answers);
            List<Form> seen = new List<Form>();
            bool answered = false;
            // A forms timer still ticks while action blocks in a modal dialog, because the dialog
            // pumps messages.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    // The loop iterates a copy, because answering closes forms and changes
                    // OpenForms.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        // The box's type and its text field are reached by name through
                        // reflection; seen keeps a box that is still closing from being counted
                        // twice.
                        if (form.GetType().Name == "MessageBoxForm" && !seen.Contains(form))
                        {
                            seen.Add(form);
                            messages.Add(Convert.ToString(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)));
                            form.DialogResult = DialogResult.Yes;
                            // A message box means the last answer was refused, so the next answer
                            // may be given on a later tick. For example, an empty name leads to a
                            // box, then Yes, and then the second answer.
                            answered = false;
                            return;
                        }
                    }
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        // The next answer waits for the message box that refuses the last one.
                        if (form is MyWebPagesForm && form.Visible && !answered && next.Count > 0)
                        {
                            answered = true;
                            // Only one answer is given per refusal, because answered stays true
                            // until a message box appears.
                            next.Dequeue()(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        // Fills in the name and the address (null leaves one as it is) and presses Save once the
        // dialog's answer has returned, as the user does.
        private static void Save(Form form, string name, string url)
        {
            if (name != null) Field<TextBox>(form, "nameTextBox").Text = name;
            if (url != null) Field<TextBox>(form, "urlTextBox").Text = url;
            // The click is posted rather than called, so the tick handler returns before Save runs
            // and before any message box that Save opens.
            form.BeginInvoke((Action)(() => Field<Button>(form, "saveButton").PerformClick()));
        }

        private static void Execute(MainForm mainForm, string sql)
        {
            // The app's own DBLayer runs the SQL; the tests pass several statements joined by ';'
            // in one call.
            mainForm.DBLayer.ExecuteDataModificationStatement(new StringBuilder(sql));
        }

        private static object[] ToArray(IList items)
        {
            // The items are copied into an object[] so that Assert.Equal can compare them element
            // by element.
            object[] array = new object[items.Count];
            items.CopyTo(array, 0);
            return array;
        }

        // The rows of a query, their values joined by spaces and the rows by "|".
        private string Rows(string sql)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "RalroVo.db") + ";Journal Mode=Default;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] values = new string[reader.FieldCount];
                        // The invariant culture prints decimals with a dot, so 52.5 reads "52.5"
                        // in every culture.
                        for (int i = 0; i < values.Length; i++) values[i] = Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
                        rows.Add(string.Join(" ", values));
                    }
                }
            }
            // For example, two rows ("a","b") and ("c","d") give "a b|c d", and no rows give "".
            return string.Join("|", rows.ToArray());
        }
    }
}
