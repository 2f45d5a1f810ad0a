/*
 * Drives the whole program through its views, view definitions, context menu and column designer,
 * and checks the outcome both in the grids and by reading the SQLite database directly. Every test
 * calls RunMainForm, which starts the program on the shared forms thread, seeds three tickers once
 * the grid has first loaded, and then runs the test's steps on that thread. Steps reach private
 * handlers and controls by reflection, and WaitForReload blocks until the grid holds a newly
 * loaded table. Each test gets a new data directory, so its database starts fresh.
 */
using System;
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
    // Views and ticker assignment, the view definitions, the View Assignment History tab and the
    // screener grid's context menu, in RalroVo started as Main starts it, on three tickers put
    // into [Finviz Data] and [Prospects].
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoViewsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory; Rows
        /// reads RalroVo.db from it.
        /// </summary>
        private readonly string dataDir;
        /// <summary>
        /// Captions of the Validation and Confirmation boxes answered while a test's steps run, in
        /// the order they appeared.
        /// </summary>
        private readonly List<string> messageBoxes = new List<string>();

        public RalroVoViewsTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "views-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The variable is process-wide, so tests that set it must not run side by side; the
            // shared Collection attribute keeps xUnit from running them in parallel.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // RunMainForm ends by asserting that ErrorReports.Taken is empty, so anything it
            // records during a test fails that test.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            // The field is static and outlives the form, so a view picked in one test, such as
            // [Portfolio], would otherwise carry into the next test.
            MainForm.filterViewSelectionComboBoxText = string.Empty;
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // An IOException here, for example from a file still held open, is swallowed so that
            // cleanup cannot fail a test that passed.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void KeyPAssignsTheSelectedTickersToThePortfolioWithTheirHistory()
        {
            RunMainForm(mainForm =>
            {
                MyTickerDataGridView grid = mainForm.tickerDataGridView;
                // Selects AAA and BBB and makes AAA the current row, so the key press applies to
                // two tickers.
                Select(grid, 0, 1);
                Invoke(mainForm, "tickerDataGridView_KeyDown", grid, new KeyEventArgs(Keys.P));
                WaitForReload(mainForm, grid.DataSource);
                DataGridView history = Field<DataGridView>(mainForm, "viewAssignmentHistoryDataGridView");
                WaitFor(() => history.DataSource is DataTable && history.Rows.Count == 2);

                // Each assigned ticker keeps the Finviz price it had when assigned. CCC's null
                // Type and price become empty strings, giving "CCC" followed by two spaces.
                Assert.Equal("AAA PF 10.5|BBB PF 20|CCC  ", Rows("SELECT [Ticker], [Type], [Closing Price When Assigned To View] FROM [Prospects] ORDER BY [Ticker]"));
                Assert.Equal("AAA PF 10.5|BBB PF 20", Rows("SELECT [Ticker], [View Name], [Closing Price] FROM [View Assignment History] ORDER BY [Ticker]"));
                // Row 0 is AAA, and after the reload the grid shows its new view type.
                Assert.Equal("PF", Convert.ToString(grid.Rows[0].Cells["Type"].Value));

                // The View box asks for the reload; one that was under way already may come first.
                mainForm.filterViewSelectionComboBox.SelectedItem = "[Portfolio]";
                // Only the two Portfolio tickers pass the view filter.
                WaitFor(() => grid.Rows.Count == 2);
            });
        }

        [Fact]
        public void AViewMadeInViewDefinitionsFormTakesItsHotkeyAndARenameTakesItsTickersAndHistory()
        {
            RunMainForm(mainForm =>
            {
                MyTickerDataGridView grid = mainForm.tickerDataGridView;
                using (ViewDefinitionsForm form = new ViewDefinitionsForm(mainForm))
                {
                    form.Show();
                    // Key Code stores the key's name, and both modifier flags are false because
                    // none was given.
                    Save(form, "Watch", "W");
                    Assert.Equal("Watch W False False", Rows("SELECT [Name], [Key Code], [Control Key], [Shift Key] FROM [View Definitions]"));
                    Assert.True(mainForm.ViewDefinitionRowByNameDictionary.ContainsKey("Watch"));

                    // Selects only CCC, the third row.
                    Select(grid, 2);
                    Invoke(mainForm, "tickerDataGridView_KeyDown", grid, new KeyEventArgs(Keys.W));
                    WaitForReload(mainForm, grid.DataSource);
                    Assert.Equal("CCC Watch", Rows("SELECT [Ticker], [Type] FROM [Prospects] WHERE [Type] IS NOT NULL"));

                    // An empty name, a name in use and a built-in view's name are refused.
                    Field<Button>(form, "newButton").PerformClick();
                    // Each refused save opens a modal Validation box. The forms thread keeps
                    // pumping messages inside that box, so the answer timer still ticks and closes
                    // it.
                    Save(form, string.Empty, string.Empty);
                    Save(form, "Watch", string.Empty);
                    Save(form, "[Portfolio]", string.Empty);
                    Assert.Equal(new[] { "Validation", "Validation", "Validation" }, messageBoxes.ToArray());
                    Assert.Equal("Watch", Rows("SELECT [Name] FROM [View Definitions]"));

                    // Selecting the existing view loads it for editing, so the next Save renames
                    // it instead of adding a view.
                    Field<ListBox>(form, "viewsListBox").SelectedItem = "Watch";
                    Save(form, "Watch List", "L");
                    Assert.Equal("Watch List L", Rows("SELECT [Name], [Key Code] FROM [View Definitions]"));
                    Assert.Equal("CCC Watch List", Rows("SELECT [Ticker], [Type] FROM [Prospects] WHERE [Type] IS NOT NULL"));
                    Assert.Equal("CCC Watch List", Rows("SELECT [Ticker], [View Name] FROM [View Assignment History]"));

                    // Delete asks for confirmation, which the answer timer accepts with Yes, and
                    // the view's ticker assignments go with it.
                    Field<Button>(form, "deleteButton").PerformClick();
                    Assert.Equal("", Rows("SELECT [Name] FROM [View Definitions]"));
                    Assert.Equal("", Rows("SELECT [Ticker] FROM [Prospects] WHERE [Type] IS NOT NULL"));
                    Assert.Empty(mainForm.ViewDefinitionRowByNameDictionary);
                    Assert.Equal("Confirmation", messageBoxes[3]);
                }
            });
        }

        [Fact]
        public void TheContextMenuServesTheGridItWasOpenedOn()
        {
            RunMainForm(mainForm =>
            {
                MyTickerDataGridView grid = mainForm.tickerDataGridView;
                ContextMenuStrip menu = mainForm.dataGridViewContextMenuStrip;
                ToolStripComboBox views = Field<ToolStripComboBox>(mainForm, "assignTickersToolStripComboBox");

                // The view items are for the screener grid, whose rows can't be deleted.
                Select(grid, 1);
                OpenMenu(menu, grid);
                Assert.True(Field<ToolStripMenuItem>(mainForm, "addTickerToViewToolStripMenuItem").Available);
                Assert.False(Field<ToolStripMenuItem>(mainForm, "deleteRowToolStripMenuItem").Available);
                // Only the four built-in views are listed, because this test's database holds no
                // user-defined view.
                Assert.Equal(new object[] { "[Portfolio]", "[ST Prospects]", "[Favorites]", "[Black List]" }, ToArray(views.Items));

                // Picking a view assigns the selected ticker to it.
                views.SelectedItem = "[Favorites]";
                WaitForReload(mainForm, grid.DataSource);
                Assert.Equal("BBB LT", Rows("SELECT [Ticker], [Type] FROM [Prospects] WHERE [Type] IS NOT NULL"));

                // Removing from the views clears the assignment and adds no history.
                Select(grid, 1);
                Field<ToolStripMenuItem>(mainForm, "removeTickerFromToolStripMenuItem").PerformClick();
                WaitForReload(mainForm, grid.DataSource);
                // Both the Type and the assignment date become null, which prints as two trailing
                // spaces.
                Assert.Equal("BBB  ", Rows("SELECT [Ticker], [Type], [View Assignment Date] FROM [Prospects] WHERE [Ticker] = 'BBB'"));
                Assert.Equal("BBB LT", Rows("SELECT [Ticker], [View Name] FROM [View Assignment History]"));

                // Delete Selected Row(s) removes the selected rows of a grid that allows it.
                DataGridView other = new DataGridView();
                other.Columns.Add("Name", "Name");
                other.Rows.Add("one");
                other.Rows.Add("two");
                mainForm.Controls.Add(other);
                OpenMenu(menu, other);
                Assert.True(Field<ToolStripMenuItem>(mainForm, "deleteRowToolStripMenuItem").Available);
                Assert.False(Field<ToolStripMenuItem>(mainForm, "addTickerToViewToolStripMenuItem").Available);
                // Column 0, row 1 ("two"), pressed with the right button, as the grid's
                // CellMouseDown would report it, so the menu targets that row.
                mainForm.rightMouseClick_CellMouseDown(other, new DataGridViewCellMouseEventArgs(0, 1, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
                Field<ToolStripMenuItem>(mainForm, "deleteRowToolStripMenuItem").PerformClick();
                menu.Close();
                Assert.Equal("one", Convert.ToString(other.Rows[0].Cells[0].Value));
                // Only "one" is left, plus the new-row placeholder when that is enabled.
                Assert.Equal(other.AllowUserToAddRows ? 2 : 1, other.Rows.Count);

                // The slide show moves to the next row, and from the last to the first.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                mainForm.tickerDataGridViewSlideShowTimer_Tick(null, EventArgs.Empty);
                Assert.Equal(0, grid.CurrentRow.Index);
                mainForm.tickerDataGridViewSlideShowTimer_Tick(null, EventArgs.Empty);
                Assert.Equal(1, grid.CurrentRow.Index);

                // Show Row Numbers is kept in the settings.
                mainForm.showRowNumbersToolStripMenuItem_Click(null, EventArgs.Empty);
                Assert.Equal("True", Rows("SELECT [Show Row Numbers] FROM [Settings]"));
            });
        }

        [Fact]
        public void TheColumnDesignersLayoutIsKeptAndTheNextLoadShowsIt()
        {
            RunMainForm(mainForm =>
            {
                MyTickerDataGridView grid = mainForm.tickerDataGridView;
                using (ColumnDesignerForm form = new ColumnDesignerForm(mainForm, grid))
                {
                    form.Show();
                    CheckedListBox columns = Field<CheckedListBox>(form, "columnsCheckedListBox");
                    // Every column but the ticker starts hidden; Price is shown and moved first.
                    Assert.DoesNotContain("Ticker", ToArray(columns.Items));
                    columns.SelectedItem = "Price";
                    columns.SetItemChecked(columns.SelectedIndex, true);
                    // Moves Price up one place per click until it is first in the list.
                    while (columns.SelectedIndex > 0)
                        Field<Button>(form, "moveUpButton").PerformClick();
                    Field<Button>(form, "okButton").PerformClick();
                }

                Assert.Equal("0", Rows("SELECT COUNT(*) FROM [Hidden Columns] WHERE [Column Name] = 'Price'"));
                // Ticker keeps order 0, so the list's first place is stored as order 1.
                Assert.Equal("Ticker 0|Price 1", Rows("SELECT [Column Name], [Order] FROM [Column Order] WHERE [Control Name] = 'tickerDataGridView' AND [Order] < 2 ORDER BY [Order]"));

                WaitForReload(mainForm, grid.DataSource);
                Assert.True(grid.Columns["Price"].Visible);
                // The saved order is applied on the next load.
                Assert.Equal(1, grid.Columns["Price"].DisplayIndex);
                Assert.False(grid.Columns["Sector"].Visible);
            });
        }

        // Starts RalroVo as Main does; once its grid is loaded, puts the three tickers in, reloads
        // the grid and runs the steps on the forms thread, then closes the window. Message boxes
        // are answered Yes (and their captions kept) while the steps run.
        private void RunMainForm(Action<MainForm> steps)
        {
            Exception failure = null;

            // All forms must live on the one lasting forms thread. Four minutes bounds a program
            // that never closes.
            WinFormsThread.Run(() =>
            {
                // Polls every 100 ms for the main window whose grid has finished its first load.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                answer.Interval = 100;
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // break answers one box per tick; a second open box waits for the next
                        // tick.
                        if (open.Text == "Validation" || open.Text == "Confirmation")
                        {
                            messageBoxes.Add(open.Text);
                            // Setting DialogResult on a modal form closes it with that answer.
                            open.DialogResult = DialogResult.Yes;
                            break;
                        }
                    }
                };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        MainForm mainForm = open as MainForm;
                        if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable)
                        {
                            // Stopped before the steps start: modal boxes in the steps pump
                            // messages, and another tick could start a second run.
                            timer.Stop();
                            try
                            {
                                StringBuilder sql = new StringBuilder();
                                // The prices 10.5 and 20 are what the portfolio test later expects
                                // as closing prices.
                                sql.AppendLine("INSERT INTO [Finviz Data] ([Ticker], [Price], [Sector]) VALUES ('AAA', 10.5, 'Energy'), ('BBB', 20, 'Energy'), ('CCC', 30, 'Utilities');");
                                sql.AppendLine("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB'), ('CCC')");
                                mainForm.DBLayer.ExecuteDataModificationStatement(sql);
                                WaitForReload(mainForm, mainForm.tickerDataGridView.DataSource);
                                Assert.Equal(3, mainForm.tickerDataGridView.Rows.Count);
                                // Started only now, so no box raised during startup or seeding is
                                // answered or recorded.
                                answer.Start();
                                steps(mainForm);
                            }
                            catch (Exception ex)
                            {
                                // Kept and thrown again on the test thread once Main has returned.
                                failure = ex;
                            }
                            answer.Stop();
                            // The window is closed even after a failure, so the run can end and
                            // the failure be reported.
                            mainForm.Close();
                            break;
                        }
                    }
                };
                timer.Start();

                // Starter.Main is non-public, so it is reached by reflection in MainForm's
                // assembly. The timers started above tick inside its message loop.
                MethodInfo main = typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, null);
                timer.Dispose();
                answer.Dispose();
            }, TimeSpan.FromMinutes(4));

            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Empty(ErrorReports.Taken);
        }

        // Asks for the grid to be reloaded (unless the step did) and waits for the new table.
        private static void WaitForReload(MainForm mainForm, object dataSource)
        {
            // Requests a reload even when the step already did; a second request is harmless.
            mainForm.PendingTickerDataGridViewRefresh = true;
            // A reload that was running already ends first, with the rows from before the step.
            System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(mainForm, "tickerDataGridViewRefreshBackgroundWorker");
            // A new DataSource alone is not enough, because a reload already under way may swap in
            // a table first. The request flag must also be cleared and the worker idle.
            WaitFor(() => mainForm.tickerDataGridView.DataSource != dataSource && !mainForm.PendingTickerDataGridViewRefresh && !worker.IsBusy);
        }

        // As a right click on the grid opens it: Mono's menu takes its SourceControl from the
        // click, .NET's from Show.
        private static void OpenMenu(ContextMenuStrip menu, Control control)
        {
            // GetMethod returns null where no such method exists, and then only Show sets the
            // source.
            MethodInfo setSourceControl = typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance);
            if (setSourceControl != null) setSourceControl.Invoke(menu, new object[] { control });
            menu.Show(control, new System.Drawing.Point(5, 5));
        }

        private static void Select(DataGridView grid, params int[] rowIndexes)
        {
            // Setting CurrentCell changes the selection, so it comes before ClearSelection. The
            // first index given becomes the current row.
            grid.CurrentCell = grid.Rows[rowIndexes[0]].Cells[0];
            grid.ClearSelection();
            foreach (int rowIndex in rowIndexes) grid.Rows[rowIndex].Selected = true;
        }

        // Fills in the name and key of ViewDefinitionsForm and presses Save.
        private static void Save(ViewDefinitionsForm form, string name, string key)
        {
            Field<TextBox>(form, "nameTextBox").Text = name;
            Field<TextBox>(form, "keyTextBox").Text = key;
            Field<Button>(form, "saveButton").PerformClick();
        }

        private static void Invoke(object owner, string name, params object[] arguments)
        {
            // Calls private handlers such as tickerDataGridView_KeyDown the way the control's
            // event would.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        private static object[] ToArray(System.Collections.IList items)
        {
            // Copies a WinForms item collection into an array so Assert.Equal compares the items
            // one by one.
            object[] array = new object[items.Count];
            items.CopyTo(array, 0);
            return array;
        }

        // The rows of a query, their values joined by spaces and the rows by "|".
        private string Rows(string sql)
        {
            List<string> rows = new List<string>();
            // A new connection per query reads what the program has committed; the timeout lets a
            // read wait on the program's lock instead of failing.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "RalroVo.db") + ";Journal Mode=Default;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] values = new string[reader.FieldCount];
                        // InvariantCulture prints 10.5 with a dot; DBNull becomes an empty string,
                        // and booleans print as True or False.
                        for (int i = 0; i < values.Length; i++) values[i] = Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
                        rows.Add(string.Join(" ", values));
                    }
                }
            }
            // A query with no rows yields an empty string.
            return string.Join("|", rows.ToArray());
        }
    }
}
