/*
 * Drives RalroVo's detachable windows through its own handlers, the way a user would, and checks
 * what reaches the database. RalroVoMainForm.Run is given a callback that works on the started
 * main form. Field, WaitFor and Rows, from the static import, reach private members by name, poll
 * for a condition and read the database in this test's directory. Detach plays the right-click and
 * the menu pick, and AssertAttachedOnClose closes the window and checks where its tab went back.
 * Raise calls protected On… methods to replay activation and Enter in the order Mono delivers
 * them. Each test gets its own SQLSERVER_DATA_DIR, so each one starts on a new database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // Detach on a tab's context menu, as the user uses it: RalroVo is started by Starter.Main, a
    // tab is right-clicked and detached, its window is used and closed; the windows' places, the
    // windows left open at exit and the order of the tabs are kept for the next start.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoDetachTests : IDisposable
    {
        /// <summary>
        /// This is a new directory for each test instance. The second Run in the window-place test
        /// reads the same database because of it.
        /// </summary>
        private readonly string dataDir;

        public RalroVoDetachTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "detach-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // The tests end by asserting that ErrorReports.Taken is empty, so anything RalroVo
            // reported during the run fails the test.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void ATabsWindowShowsTheSelectedTickerAndClosingItPutsTheTabBack()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                // Prices give AAA one row and BBB two, so the row count in the prices window tells
                // which ticker it shows.
                Sql("INSERT INTO [Finviz Data] ([Ticker], [Industry]) VALUES ('AAA', 'Software'), ('BBB', 'Banks')");
                Sql("INSERT INTO [Prospects] ([Ticker], [Notes]) VALUES ('AAA', 'Alpha notes'), ('BBB', 'Beta notes')");
                Sql("INSERT INTO [Historical Prices] VALUES ('AAA', '2024-07-01 00:00:00', 1, 2, 1, 2, 100), ('BBB', '2024-07-01 00:00:00', 1, 2, 1, 2, 100), " +
                    "('BBB', '2024-07-02 00:00:00', 1, 2, 1, 2, 100)");
                Sql("INSERT INTO [Stock Buybacks] VALUES ('AAA', '2024-07-01 00:00:00', 1000, 50000, 'Plan')");
                // Setting the flag asks the main form to reload the ticker grid, which picks up
                // the rows just inserted.
                mainForm.PendingTickerDataGridViewRefresh = true;
                // A reload still under way would select its first row again after the test picks one,
                // and so would the reload that a calculation asks for when it ends: the new database's
                // updates ask for the indicators' at the start, an earlier test may have left a
                // calculation's static flag set, and a test host that has run other tests shows the
                // grid before the one-second timer has started them.
                BackgroundWorker worker = Field<BackgroundWorker>(mainForm, "tickerDataGridViewRefreshBackgroundWorker");
                // The workers are found by their private field names. Renaming any of these fields
                // breaks the lookup.
                BackgroundWorker[] calculations = new[] { "calculateIndicators1BackgroundWorker", "calculateIndicators2BackgroundWorker",
                    "calculateIndicators3BackgroundWorker", "calculateIndicators4BackgroundWorker", "calculateYTDTotalsBackgroundWorker" }
                    .Select(name => Field<BackgroundWorker>(mainForm, name)).ToArray();
                WaitFor(() => !MainForm.pendingIndicatorCalculation && !MainForm.pendingYTDCalculation && !calculations.Any(calculation => calculation.IsBusy) &&
                    mainForm.tickerDataGridView.Rows.Count == 2 && !mainForm.PendingTickerDataGridViewRefresh && !worker.IsBusy);
                // Row 1 is BBB here, as the "Beta notes" expected next shows.
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[1].Cells[0];

                // A top tab: the notes of the selected ticker, which follow the ticker picked.
                NotesForm notesForm = Detach<NotesForm>(mainForm, "topTabControl", "notesTabPage");
                Assert.Equal("Beta notes", notesForm.notesTextBox.Text);
                // While the window is open, the Settings row records it as detached.
                Assert.Equal(new[] { "True" }, Rows("SELECT [Notes Detached] FROM [Settings]"));
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[0].Cells[0];
                Assert.Equal("Alpha notes", notesForm.notesTextBox.Text);
                // Closing the window stores False again and puts the tab back at index 6,
                // selected.
                AssertAttachedOnClose(mainForm, notesForm, "topTabControl", "notesTabPage", 6);
                Assert.Equal(new[] { "False" }, Rows("SELECT [Notes Detached] FROM [Settings]"));

                // A bottom tab.
                HistoricalPricesForm historicalPricesForm = Detach<HistoricalPricesForm>(mainForm, "mainTabControl", "historicalPricesTabPage");
                // The prices grid fills after the window opens, so its count is polled: one row
                // for AAA, then two once BBB is picked.
                WaitFor(() => historicalPricesForm.historicalPricesDataGridView.Rows.Count == 1);
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[1].Cells[0];
                WaitFor(() => historicalPricesForm.historicalPricesDataGridView.Rows.Count == 2);
                AssertAttachedOnClose(mainForm, historicalPricesForm, "mainTabControl", "historicalPricesTabPage", 5);

                // One of the four windows that the first commit lacked.
                StockBuybacksForm stockBuybacksForm = Detach<StockBuybacksForm>(mainForm, "mainTabControl", "stockBuybacksTabPage");
                WaitFor(() => stockBuybacksForm.stockBuybacksDataGridView.Rows.Count == 1);
                Assert.Equal(new[] { "True" }, Rows("SELECT [Stock Buybacks Detached] FROM [Settings]"));
                // The stock buybacks tab goes back at index 4 of the bottom tab control.
                AssertAttachedOnClose(mainForm, stockBuybacksForm, "mainTabControl", "stockBuybacksTabPage", 4);
            }, () => { });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void WindowsKeepTheirPlacesAndThoseLeftOpenAtExitAndTheTabOrderComeBack()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                // No place kept yet: the designer's.
                DashboardForm dashboardForm = Detach<DashboardForm>(mainForm, "topTabControl", "dashboardTabPage");
                // No Window Info row exists yet for this window, so it keeps the designer's
                // CenterScreen.
                Assert.Equal(FormStartPosition.CenterScreen, dashboardForm.StartPosition);
                dashboardForm.Bounds = new Rectangle(40, 50, 700, 300);
                dashboardForm.Close();
                // Rows joins the columns with single spaces. Position is stored as "x, y" and Size
                // as "width, height", followed by the state.
                Assert.Equal(new[] { "40, 50 700, 300 Normal" }, Rows("SELECT [Position], [Size], [State] FROM [Window Info] WHERE [Name] = 'DashboardForm'"));

                // Maximized, a window keeps the place it is restored to; minimized, it comes back
                // restored.
                using (Form form = new Form { Name = "PivotPointsForm", Bounds = new Rectangle(60, 70, 500, 200), WindowState = FormWindowState.Maximized })
                {
                    mainForm.SaveFormPosition(form);
                }
                Assert.Equal(new[] { "60, 70 500, 200 Maximized" }, Rows("SELECT [Position], [Size], [State] FROM [Window Info] WHERE [Name] = 'PivotPointsForm'"));
                using (Form form = new Form { Name = "PivotPointsForm" })
                {
                    // SetFormPosition reads the row by Name. It sets a Manual start, the stored
                    // state, and the stored rectangle as the place the window is restored to.
                    mainForm.SetFormPosition(form);
                    Assert.Equal(FormStartPosition.Manual, form.StartPosition);
                    Assert.Equal(FormWindowState.Maximized, form.WindowState);
                    Assert.Equal(new Rectangle(60, 70, 500, 200), form.RestoreBounds);
                }
                // The row is edited straight in the database to check how a Minimized state is
                // read back.
                Sql("UPDATE [Window Info] SET [State] = 'Minimized' WHERE [Name] = 'PivotPointsForm'");
                using (Form form = new Form { Name = "PivotPointsForm" })
                {
                    mainForm.SetFormPosition(form);
                    Assert.Equal(FormWindowState.Normal, form.WindowState);
                }

                // Opened again where it was, and left open at exit with the notes; the
                // Notifications tab dragged to the front.
                dashboardForm = Detach<DashboardForm>(mainForm, "topTabControl", "dashboardTabPage");
                // The second detach does not use the designer's place but the bounds saved when
                // the window first closed.
                Assert.Equal(new Rectangle(40, 50, 700, 300), dashboardForm.Bounds);
                Detach<NotesForm>(mainForm, "topTabControl", "notesTabPage");
                Drag(mainForm, "mainTabControl", "notificationsTabPage", "webBrowserTabPage");
            }, () => { });

            // Run has returned and the program has exited, yet both flags are still True, because
            // both windows were still open at exit.
            Assert.Equal(new[] { "True True" }, Rows("SELECT [Dashboard Detached], [Notes Detached] FROM [Settings]"));

            // A second start on the same directory must reopen both windows and keep the dragged
            // tab order.
            RalroVoMainForm.Run(mainForm =>
            {
                // Single fails if the start opened no dashboard window or more than one.
                DashboardForm dashboardForm = Application.OpenForms.OfType<DashboardForm>().Single();
                Assert.Single(Application.OpenForms.OfType<NotesForm>());
                Assert.Equal(new Rectangle(40, 50, 700, 300), dashboardForm.Bounds);
                TabControl topTabControl = Field<TabControl>(mainForm, "topTabControl");
                Assert.False(topTabControl.TabPages.Contains(Field<TabPage>(mainForm, "dashboardTabPage")));
                Assert.Equal("notificationsTabPage", Field<TabControl>(mainForm, "mainTabControl").TabPages[0].Name);

                AssertAttachedOnClose(mainForm, dashboardForm, "topTabControl", "dashboardTabPage", 1);
            }, () => { });

            // Only the dashboard was closed this time, so only its flag goes back to False.
            Assert.Equal(new[] { "False True" }, Rows("SELECT [Dashboard Detached], [Notes Detached] FROM [Settings]"));
            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void ANoteTypedInTheNotesWindowIsStoredEachTimeTheWindowIsLeftOrClosed()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                Sql("INSERT INTO [Finviz Data] ([Ticker]) VALUES ('AAA'), ('BBB')");
                Sql("INSERT INTO [Prospects] ([Ticker], [Notes]) VALUES ('AAA', 'Alpha'), ('BBB', 'Beta')");
                mainForm.PendingTickerDataGridViewRefresh = true;
                WaitFor(() => mainForm.tickerDataGridView.Rows.Count == 2 && !mainForm.PendingTickerDataGridViewRefresh);
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[1].Cells[0];
                NotesForm notesForm = Detach<NotesForm>(mainForm, "topTabControl", "notesTabPage");

                // A trend typed in the main window, then the notes window activated and typed in.
                TextBox shortTermTrend = Field<TextBox>(mainForm, "observationsShortTermTrendTextBox");
                // The handlers are called directly, as focus would call them. Entering the trend
                // box starts tracking it before the notes window is activated.
                mainForm.EnterTextBox(shortTermTrend, EventArgs.Empty);
                shortTermTrend.Text = "Up";
                Raise(notesForm, "OnActivated");
                notesForm.notesTextBox.Text = "Beta, more";
                Raise(notesForm, "OnDeactivate");
                // By the time the notes window is deactivated, both the notes and the trend typed
                // in the main window are in BBB's row.
                Assert.Equal(new[] { "Beta, more Up" }, Rows("SELECT [Notes], [Short Term Trend] FROM [Prospects] WHERE [Ticker] = 'BBB'"));
                // Back in the trend box, typing goes on.
                shortTermTrend.Text = "Up, more";
                // Validating the trend box stores the later text, so the box kept being tracked
                // after the detour through the notes window.
                mainForm.ValidatedTextBox(shortTermTrend, EventArgs.Empty);
                Assert.Equal(new[] { "Up, more" }, Rows("SELECT [Short Term Trend] FROM [Prospects] WHERE [Ticker] = 'BBB'"));

                // The grid reloaded on another ticker while the window is active.
                Raise(notesForm, "OnActivated");
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[0].Cells[0];
                notesForm.notesTextBox.Text = "Alpha, more";
                Raise(notesForm, "OnDeactivate");
                // The text typed after the grid moved to AAA is stored for AAA, not for BBB, where
                // the window was activated.
                Assert.Equal(new[] { "Alpha, more" }, Rows("SELECT [Notes] FROM [Prospects] WHERE [Ticker] = 'AAA'"));

                Raise(notesForm, "OnActivated");
                notesForm.notesTextBox.Text = "Alpha, closed";
                notesForm.Close();
                // Closing the window copies its text back into the main form's notes box, as well
                // as storing it.
                Assert.Equal("Alpha, closed", mainForm.notesTextBox.Text);
                Assert.Equal(new[] { "Alpha, closed" }, Rows("SELECT [Notes] FROM [Prospects] WHERE [Ticker] = 'AAA'"));
            }, () => { });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void ABoxClickedInAnotherWindowBeforeTheWindowLeftIsDeactivatedStoresWhatIsTypedInBoth()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                Sql("INSERT INTO [Finviz Data] ([Ticker]) VALUES ('AAA')");
                Sql("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA')");
                mainForm.PendingTickerDataGridViewRefresh = true;
                WaitFor(() => mainForm.tickerDataGridView.Rows.Count == 1 && !mainForm.PendingTickerDataGridViewRefresh);
                ObservationsAndTimingForm observationsAndTimingForm = Detach<ObservationsAndTimingForm>(mainForm, "topTabControl", "observationsAndTimingTabPage");

                // Under Mono the box clicked is entered before the window left is deactivated.
                Raise(observationsAndTimingForm.observationsShortTermTrendTextBox, "OnEnter");
                observationsAndTimingForm.observationsShortTermTrendTextBox.Text = "ot1";
                Raise(mainForm.notesTextBox, "OnEnter");
                // The main form's box is entered before this window is deactivated, yet "ot1" is
                // still stored for the box left behind.
                Raise(observationsAndTimingForm, "OnDeactivate");
                mainForm.notesTextBox.Text = "n1";
                mainForm.ValidatedTextBox(mainForm.notesTextBox, EventArgs.Empty);
                Assert.Equal(new[] { "n1 ot1" }, Rows("SELECT [Notes], [Short Term Trend] FROM [Prospects]"));

                // The notes window, activated twice as it opens, is left by a click on an empty part
                // of the other window, then by a click straight into one of its boxes.
                Raise(observationsAndTimingForm.observationsMediumTermTrendTextBox, "OnEnter");
                NotesForm notesForm = Detach<NotesForm>(mainForm, "topTabControl", "notesTabPage");
                Raise(notesForm, "OnActivated");
                Raise(notesForm, "OnActivated");
                notesForm.notesTextBox.Text = "n1 w3";
                Raise(notesForm, "OnDeactivate");
                observationsAndTimingForm.observationsMediumTermTrendTextBox.Text = "m3";
                Raise(notesForm, "OnActivated");
                notesForm.notesTextBox.Text = "n1 w3 w4";
                // As before, the box in the other window is entered before the notes window is
                // deactivated.
                Raise(observationsAndTimingForm.observationsLongTermTrendTextBox, "OnEnter");
                Raise(notesForm, "OnDeactivate");
                observationsAndTimingForm.observationsLongTermTrendTextBox.Text = "l4";
                mainForm.ValidatedTextBox(observationsAndTimingForm.observationsLongTermTrendTextBox, EventArgs.Empty);

                // The four columns are joined by spaces, and every piece typed in either window is
                // there.
                Assert.Equal(new[] { "n1 w3 w4 ot1 m3 l4" }, Rows("SELECT [Notes], [Short Term Trend], [Medium Term Trend], [Long Term Trend] FROM [Prospects]"));
            }, () => { });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void ARowClickedOrABoxVisitedAgainFromTheDetachedWindowStoresWhatIsTypedThere()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                Sql("INSERT INTO [Finviz Data] ([Ticker]) VALUES ('AAA'), ('BBB')");
                Sql("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB')");
                mainForm.PendingTickerDataGridViewRefresh = true;
                WaitFor(() => mainForm.tickerDataGridView.Rows.Count == 2 && !mainForm.PendingTickerDataGridViewRefresh);
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[0].Cells[0];
                ObservationsAndTimingForm observationsAndTimingForm = Detach<ObservationsAndTimingForm>(mainForm, "topTabControl", "observationsAndTimingTabPage");
                TextBox shortTermTrend = observationsAndTimingForm.observationsShortTermTrendTextBox;

                // Under Mono the row clicked is entered before the window left is deactivated.
                Raise(shortTermTrend, "OnEnter");
                // "a6" is typed while AAA is current. The grid then moves to BBB before the window
                // is deactivated.
                shortTermTrend.Text = "a6";
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[1].Cells[0];
                Raise(observationsAndTimingForm, "OnDeactivate");
                // "a6" is stored for AAA, the ticker it was typed for. BBB's trend stays empty,
                // which is the trailing space in "BBB ".
                Assert.Equal(new[] { "AAA a6", "BBB " }, Rows("SELECT [Ticker], [Short Term Trend] FROM [Prospects] ORDER BY [Ticker]"));

                // A box clicked again, still its window's box, raises no Enter.
                Raise(mainForm.notesTextBox, "OnEnter");
                Raise(observationsAndTimingForm, "OnDeactivate");
                mainForm.notesTextBox.Text = "p2";
                Raise(observationsAndTimingForm, "OnActivated");
                shortTermTrend.Text = "p3";
                Raise(observationsAndTimingForm, "OnDeactivate");
                mainForm.notesTextBox.Text = "p2 p4";
                mainForm.ValidatedTextBox(mainForm.notesTextBox, EventArgs.Empty);
                // BBB gets both the notes typed around the detour ("p2 p4") and "p3", typed on the
                // second activation with no new Enter.
                Assert.Equal(new[] { "p2 p4 p3" }, Rows("SELECT [Notes], [Short Term Trend] FROM [Prospects] WHERE [Ticker] = 'BBB'"));
            }, () => { });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void WhatIsTypedInTheDetachedWindowIsStoredForItsTickerWhenTheGridIsSortedBeforeItsRowLeave()
        {
            RalroVoMainForm.Run(mainForm =>
            {
                Sql("INSERT INTO [Finviz Data] ([Ticker]) VALUES ('AAA'), ('BBB')");
                // The entry prices of 10 and 20 are what the market value is worked out from
                // below.
                Sql("INSERT INTO [Prospects] ([Ticker], [Short Term Trend], [Position 1: Entry Price]) VALUES ('AAA', 'aS', 10), ('BBB', 'bS', 20)");
                mainForm.PendingTickerDataGridViewRefresh = true;
                WaitFor(() => mainForm.tickerDataGridView.Rows.Count == 2 && !mainForm.PendingTickerDataGridViewRefresh);
                mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[0].Cells[0];
                ObservationsAndTimingForm observationsAndTimingForm = Detach<ObservationsAndTimingForm>(mainForm, "topTabControl", "observationsAndTimingTabPage");

                // Under Mono a column header or Z-A sorts the rows before RowLeave is raised for the
                // current row index, which then holds the other ticker.
                Raise(observationsAndTimingForm.observationsShortTermTrendTextBox, "OnEnter");
                observationsAndTimingForm.observationsShortTermTrendTextBox.Text = "aSH3";
                // After the descending sort, row 0 holds BBB, and the box shows BBB's stored trend
                // instead of the text typed for AAA.
                mainForm.tickerDataGridView.Sort(mainForm.tickerDataGridView.Columns[0], ListSortDirection.Descending);
                Assert.Equal("BBB", mainForm.GetSelectedTickerInDataGrid());
                Assert.Equal("bS", observationsAndTimingForm.observationsShortTermTrendTextBox.Text);

                // The shares typed are stored with the figures worked out from them.
                NumericUpDown shares = observationsAndTimingForm.position1SharesNumericUpDown;
                Raise(shares, "OnEnter");
                // The digits go in through the control's inner TextBox, as typing does, rather
                // than through Value.
                shares.Controls.OfType<TextBox>().Single().Clear();
                shares.Controls.OfType<TextBox>().Single().AppendText("5");
                mainForm.tickerDataGridView.Sort(mainForm.tickerDataGridView.Columns[0], ListSortDirection.Ascending);
                Raise(observationsAndTimingForm, "OnDeactivate");
                // The shares are stored for BBB with a market value of 5 × 20 = 100. AAA keeps
                // "aSH3", and its two empty columns give the two trailing spaces.
                Assert.Equal(new[] { "AAA aSH3  ", "BBB bS 5 100" },
                    Rows("SELECT [Ticker], [Short Term Trend], [Position 1: Shares], [Position 1: Market Value] FROM [Prospects] ORDER BY [Ticker]"));
                // After the ascending sort, row 0 is AAA again, and its grid cell shows the stored
                // trend as well.
                Assert.Equal("aSH3", mainForm.tickerDataGridView["Short Term Trend", 0].Value);
            }, () => { });

            Assert.Empty(ErrorReports.Taken);
        }

        // The window manager activates or deactivates a window, or a click enters a box.
        private static void Raise(Control control, string method)
        {
            // The protected method is looked up on the control's runtime type, so any override
            // runs and the event is raised. A wrong name gives null and then a
            // NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // The user right-clicks the tab and picks Detach: its window opens and the tab leaves.
        private static T Detach<T>(MainForm mainForm, string tabControlName, string tabPageName) where T : Form
        {
            TabControl tabControl = Field<TabControl>(mainForm, tabControlName);
            TabPage tabPage = Field<TabPage>(mainForm, tabPageName);
            // The point used below lies 5 pixels inside the tab's rectangle, so the mouse handler
            // finds this tab under it.
            Rectangle tabRect = tabControl.GetTabRect(tabControl.TabPages.IndexOf(tabPage));

            typeof(MainForm).GetMethod("tabControl_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(mainForm, new object[] { tabControl, new MouseEventArgs(MouseButtons.Right, 1, tabRect.X + 5, tabRect.Y + 5, 0) });
            // Detach is picked from the context menu. The menu is then closed the way it would
            // close after a pick.
            Field<ToolStripMenuItem>(mainForm, "peelOffToolStripMenuItem").PerformClick();
            Field<ContextMenuStrip>(mainForm, "detachWindowsContextMenuStrip").Close();

            Assert.False(tabControl.TabPages.Contains(tabPage));
            // Single fails if the detach opened no window of this type or more than one.
            T form = Application.OpenForms.OfType<T>().Single();
            Assert.True(form.Visible);
            return form;
        }

        // Closing the window puts the tab back at its place, selected.
        private static void AssertAttachedOnClose(MainForm mainForm, Form form, string tabControlName, string tabPageName, int index)
        {
            form.Close();
            TabControl tabControl = Field<TabControl>(mainForm, tabControlName);
            Assert.Equal(index, tabControl.TabPages.IndexOf(Field<TabPage>(mainForm, tabPageName)));
            Assert.Equal(tabPageName, tabControl.SelectedTab.Name);
            // The window is disposed on close rather than hidden, so a new detach always opens a
            // new window.
            Assert.True(form.IsDisposed);
        }

        // A tab is dragged over another tab, whose place it takes.
        private static void Drag(MainForm mainForm, string tabControlName, string tabPageName, string overTabPageName)
        {
            TabControl tabControl = Field<TabControl>(mainForm, tabControlName);
            Rectangle tabRect = tabControl.GetTabRect(tabControl.TabPages.IndexOf(Field<TabPage>(mainForm, overTabPageName)));
            // DragEventArgs carries screen coordinates, so the point is converted from the tab
            // control's client area.
            Point point = tabControl.PointToScreen(new Point(tabRect.X + 5, tabRect.Y + 5));

            // Only DragOver is called, with the dragged TabPage inside the DataObject. The new tab
            // order checked after the restart comes from this handler alone.
            typeof(MainForm).GetMethod("tabControl_DragOver", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(mainForm, new object[] { tabControl, new DragEventArgs(new DataObject(Field<TabPage>(mainForm, tabPageName)), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        private void Sql(string sql)
        {
            // The statement runs through Rows and its result is thrown away.
            Rows(sql);
        }

        private List<string> Rows(string sql)
        {
            return RalroVoMainForm.Rows(dataDir, sql);
        }
    }
}
