/*
 * Runs the app's real entry point twice on an empty temporary data folder and checks what each
 * start leaves behind. The constructor points SQLSERVER_DATA_DIR at a new folder and starts
 * ErrorReports before any start, and Dispose clears the variable and deletes the folder. RunMain
 * invokes the non-public Starter.Main on the forms thread, while a timer closes the main window
 * once its grid is bound and records what it saw in a Started object. Scalar opens its own SQLite
 * connection for each statement, so the test can inspect and seed the database between the two
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;

namespace Tests
{
    // The start of RalroVo as Main runs it (Application.Run(new MainForm())), on an empty
    // SQLSERVER_DATA_DIR: the first start makes the database, a second start finds it, applies
    // the updates again and shows the rows put into [Finviz Data] and [Prospects].
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoStartTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder for each test class instance, so no two runs share a database file.
        /// </summary>
        private readonly string dataDir;

        public RalroVoStartTests()
        {
            // The "N" format gives 32 hex digits with no hyphens, so the folder name holds only
            // letters and digits.
            dataDir = Path.Combine(Path.GetTempPath(), "ralrovo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // This environment variable is process-wide. Test classes in the same xunit collection
            // don't run in parallel, so they can't overwrite each other's value.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // Called before either start, so ErrorReports.Taken, which must be empty after each
            // start, covers both of them.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // The IOException is swallowed so that a file still held open never turns cleanup into
            // a test failure.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void FirstStartMakesTheDatabaseAndTheSecondShowsItsRows()
        {
            string file = Path.Combine(dataDir, "RalroVo.db");

            // First start: the folder is empty, so Main must create the database.
            Started first = RunMain();

            Assert.Empty(ErrorReports.Taken);
            Assert.Empty(first.Unhandled);
            Assert.True(first.Shown, "the window is shown");
            Assert.True(first.Closed, "closing the window ends Main");
            // Zero rows means the grid was bound but no tickers exist yet. Rows stays -1 only if
            // the grid never bound.
            Assert.Equal(0, first.Rows);
            Assert.True(File.Exists(file));
            foreach (string table in new[] { "[Settings]", "[Prospects]", "[Finviz Data]", "[Financial Data Differences]",
                "[View Definitions]", "[Column Order]", "[Hidden Columns]", "[My Web Pages]", "[Notifications]" })
            {
                // Only the existence of each table is checked: a missing table makes ExecuteScalar
                // throw and fails the test.
                Scalar(file, "SELECT COUNT(*) FROM " + table);
            }
            Assert.True(Convert.ToInt64(Scalar(file, "SELECT COUNT(*) FROM [Dashboard Rules]")) > 0);
            Assert.True(Convert.ToInt64(Scalar(file, "SELECT COUNT(*) FROM [Filter Values]")) > 0);
            // The version stored in the settings row must equal the application's version
            // constant.
            Assert.Equal(MainForm.VERSION_NUMBER, Convert.ToString(Scalar(file, "SELECT [DB Version] FROM [Settings]")));

            // Scalar serves for inserts too, and its result is ignored. These rows give the second
            // start something to show.
            Scalar(file, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 10.5), ('BBB', 20)");
            Scalar(file, "INSERT INTO [Prospects] ([Ticker], [Type]) VALUES ('AAA', 'PF'), ('BBB', NULL)");

            Started second = RunMain();

            Assert.Empty(ErrorReports.Taken);
            Assert.Empty(second.Unhandled);
            Assert.True(second.Shown);
            Assert.True(second.Closed);
            // Both inserted tickers reach the grid, and AAA is the first row.
            Assert.Equal(2, second.Rows);
            Assert.Equal("AAA", second.FirstTicker);
            // Applying the updates again on the second start must not add another settings row.
            Assert.Equal(1L, Convert.ToInt64(Scalar(file, "SELECT COUNT(*) FROM [Settings]")));
        }

        /// <summary>
        /// Written on the forms thread and read after Run returns. Rows starts at -1 to tell a grid
        /// that never loaded apart from an empty one.
        /// </summary>
        private class Started
        {
            internal bool Shown;
            internal bool Closed;
            internal int Rows = -1;
            internal string FirstTicker;
            internal readonly List<Exception> Unhandled = new List<Exception>();
        }

        // Runs Starter.Main on the forms thread; once the grid is loaded, the window is closed as
        // the user closes it, which must end Main.
        private static Started RunMain()
        {
            Started started = new Started();

            WinFormsThread.Run(() =>
            {
                // An exception that escapes an event handler (a pending one, say) ends here.
                System.Threading.ThreadExceptionEventHandler unhandled = (sender, e) => started.Unhandled.Add(e.Exception);
                // Subscribed before Main runs and removed after it returns, so exceptions from
                // handlers are gathered over the whole start.
                Application.ThreadException += unhandled;
                int ticks = 0;
                MainForm mainForm = null;
                // A forms timer ticks on the UI thread inside Main's message loop, so it can read
                // and close the form without marshalling across threads.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // Main creates the form itself, so the timer finds it through OpenForms.
                        if (open is MainForm) mainForm = (MainForm)open;
                    }
                    // A DataTable as the grid's DataSource marks the grid as loaded.
                    if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable)
                    {
                        timer.Stop();
                        started.Shown = mainForm.Visible && mainForm.Opacity == 1;
                        started.Rows = mainForm.tickerDataGridView.Rows.Count;
                        if (started.Rows > 0)
                            started.FirstTicker = Convert.ToString(mainForm.tickerDataGridView.Rows[0].Cells["Ticker"].Value);
                        // Closing the main form ends Application.Run, so Main returns and the code
                        // after main.Invoke runs.
                        mainForm.Close();
                    }
                    else if (++ticks > 1800)
                    {
                        // Reached after 1800 ticks of 100 ms, about three minutes, which is under
                        // the four-minute limit given to Run. Application.Exit ends the loop so a
                        // start that never loads can't hang the test.
                        timer.Stop();
                        Application.Exit();
                    }
                };
                timer.Start();

                // Starter isn't public, so Main is found by reflection. Invoke runs it
                // synchronously until its message loop ends.
                MethodInfo main = typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, null);
                timer.Dispose();
                Application.ThreadException -= unhandled;
                // IsDisposed tells a form that was closed from one left open when Main returned.
                started.Closed = mainForm != null && mainForm.IsDisposed;
            }, TimeSpan.FromMinutes(4));

            return started;
        }

        internal static object Scalar(string file, string sql)
        {
            // The WAL journal and a 60-second busy timeout let these statements run beside the
            // app's own connection to the same file.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }

    }
}
