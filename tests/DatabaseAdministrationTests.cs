/*
 * Drives the Database Administration MainForm as a user would, against database files that each
 * test writes into its own temporary folder named by SQLSERVER_DATA_DIR. The constructor makes the
 * folder and sets the variable, and Dispose clears it and deletes the folder. The variable is
 * process-wide, so the xUnit collection keeps these tests from running in parallel with one
 * another. Most tests build a database with CreateDatabase and then, inside RunSta, open the form
 * with StartMainForm. They run jobs through Run, which returns the results text only after
 * checking that no error report was taken and no status form remains.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DatabaseAdministration;
using Mono.Data.Sqlite;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The jobs of Database Administration, run through MainForm as Main starts it, on a
    // database that the SQL Server stand-in holds in a fresh SQLSERVER_DATA_DIR.
    [Collection("SQLSERVER_DATA_DIR")]
    public class DatabaseAdministrationTests : IDisposable
    {
        /// <summary>
        /// Must match a combo box item exactly, since Run finds the action with Items.IndexOf and
        /// asserts that it is present.
        /// </summary>
        private const string DeleteAction = "Delete BelleRo Trade Planning Database";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and never
        /// sees another test's files.
        /// </summary>
        private readonly string dataDir;

        public DatabaseAdministrationTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "dbadm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Set before any form is created, so that the jobs work on the same folder that
            // CreateDatabase writes into.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // Started here as well as in Run, because UninstallStartShowsUninstallForm never calls
            // Run but still asserts that ErrorReports.Taken is empty.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // An IOException from the delete is ignored, so that cleanup cannot turn a passed test
            // into a failed one.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void MaintenanceJobsRunOnTheDatabase()
        {
            // 300 filler rows of 2000 characters each are inserted and deleted again, leaving free
            // pages, so the shrink has something to give back to the size check below.
            string file = CreateDatabase("RalroVo", 300);
            long sizeBefore = new FileInfo(file).Length;

            RunSta(() =>
            {
                MainForm form = StartMainForm();
                try
                {
                    Assert.Contains("Shrink Transaction Log File Action completed successfully.", Run(form, "Shrink Transaction Log File"));

                    Assert.Contains("Shrink Database Action completed successfully.", Run(form, "Shrink Database"));
                    Assert.True(new FileInfo(file).Length < sizeBefore, "the free pages are given back");

                    Assert.Contains("0 consistency errors in database 'RalroVo'", Run(form, "Check Databae Integrity"));

                    Assert.Contains("Usage has been updated successfully.", Run(form, "Update Usage"));

                    // Both repair variants run on the same healthy database, and each must report
                    // no consistency errors.
                    foreach (string repair in new[] { "Repair Database", "Repair Database (Allow Data Loss)" })
                    {
                        Assert.Contains("0 consistency errors in database 'RalroVo'", Run(form, repair));
                    }

                    // The two real rows survive every job, so none of the maintenance steps
                    // removed data; CreateDatabase had already deleted the filler rows.
                    Assert.Equal(2, CountRows(file, "[Prospects]"));
                }
                finally
                {
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void DeleteDatabaseDropsTheFileAndThenSaysItDoesNotExist()
        {
            // No filler rows are needed here: the delete needs only an existing file, not free
            // pages.
            string file = CreateDatabase("RalroVo", 0);

            RunSta(() =>
            {
                MainForm form = StartMainForm();
                try
                {
                    Assert.Contains("Database successfully dropped from Microsoft SQL Server.", Run(form, DeleteAction));
                    Assert.False(File.Exists(file));

                    // A second delete exercises the case where the file is already gone.
                    Assert.Contains("Database does not exist.", Run(form, DeleteAction));
                }
                finally
                {
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void DeleteDatabaseRefusesWhileAnotherConnectionUsesIt()
        {
            string file = CreateDatabase("RalroVo", 0);

            RunSta(() =>
            {
                MainForm form = StartMainForm();
                // A second DBLayer opens its own connection to the same database, which the delete
                // must recognise as another user.
                DBLayer otherUser = new DBLayer(form);
                try
                {
                    otherUser.OpenDatabaseConnection(form.DatabaseServerName, form.DatabaseInstanceName, "RalroVo");

                    Assert.Contains("Please close all programs using the database and try again.", Run(form, DeleteAction));
                    Assert.True(File.Exists(file));

                    otherUser.CloseDatabaseConnection();
                    // Once that connection is closed, the same delete succeeds, which shows the
                    // refusal came from that connection alone.
                    Assert.Contains("Database successfully dropped from Microsoft SQL Server.", Run(form, DeleteAction));
                    Assert.False(File.Exists(file));
                }
                finally
                {
                    // Also reached when an assert fails before the explicit close, so the
                    // connection does not outlive the test.
                    otherUser.CloseDatabaseConnection();
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void DeleteAndRepairRefuseWhileAnotherProcessHoldsTheDatabaseOpen()
        {
            string file = CreateDatabase("RalroVo", 0);

            // A second process that holds the database's file open, as a running RalroVo.exe does.
            ProcessStartInfo start = new ProcessStartInfo("/bin/sh", "-c \"exec 3< '" + file + "'; echo open; exec sleep 120\"");
            // The shell opens the file as descriptor 3, prints "open", then execs sleep, which
            // keeps that descriptor open for up to 120 seconds. UseShellExecute must be false for
            // RedirectStandardOutput to be allowed.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process otherProgram = Process.Start(start))
            {
                try
                {
                    // Waiting for "open" ensures the file is already held before the form tries to
                    // repair or delete it; without this wait, the test would race the child
                    // process.
                    Assert.Equal("open", otherProgram.StandardOutput.ReadLine());

                    RunSta(() =>
                    {
                        MainForm form = StartMainForm();
                        try
                        {
                            foreach (string action in new[] { "Repair Database", DeleteAction })
                            {
                                Assert.Contains("The database is in use.", Run(form, action));
                            }
                            Assert.True(File.Exists(file));

                            otherProgram.Kill();
                            // Waiting for exit ensures the descriptor is released before the
                            // delete is tried again.
                            otherProgram.WaitForExit();
                            Assert.Contains("Database successfully dropped from Microsoft SQL Server.", Run(form, DeleteAction));
                            Assert.False(File.Exists(file));
                        }
                        finally
                        {
                            form.Dispose();
                        }
                    });
                }
                finally
                {
                    // Kill only if still running, since the passing path has already killed it;
                    // otherwise sleep would outlive the test.
                    if (!otherProgram.HasExited) otherProgram.Kill();
                }
            }
        }

        [Fact]
        public void FileExitClosesTheWindow()
        {
            RunSta(() =>
            {
                MainForm form = StartMainForm();
                Assert.True(form.Visible);

                Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                // DoEvents processes pending window messages before IsDisposed is checked.
                Application.DoEvents();

                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void DatabaseConfigFileNextToTheProgramChoosesTheDatabase()
        {
            string file = CreateDatabase("ConfigDb", 0);

            // The very path that MainForm.CheckForDatabaseConfigurationFile reads.
            string config = Path.GetDirectoryName(Application.ExecutablePath) + @"\database.config";
            // SERVERNAME is left empty and InstanceName has mixed case and spaces around "=". The
            // asserts below expect the machine name for the empty server and expect the spacing
            // and case to be accepted.
            File.WriteAllLines(config, new[] { "SERVERNAME=", "InstanceName = OTHERINSTANCE", "DATABASENAME=ConfigDb" });
            try
            {
                RunSta(() =>
                {
                    MainForm form = StartMainForm();
                    try
                    {
                        Assert.Equal(Environment.MachineName, form.DatabaseServerName);
                        Assert.Equal("OTHERINSTANCE", form.DatabaseInstanceName);
                        Assert.Equal("ConfigDb", form.FENRELIADatabaseName);

                        Assert.Contains("Database successfully dropped from Microsoft SQL Server.", Run(form, DeleteAction));
                        Assert.False(File.Exists(file));
                    }
                    finally
                    {
                        form.Dispose();
                    }
                });
            }
            finally
            {
                // Removed in a finally block because the file sits beside the executable, where it
                // could change the database chosen by later tests that start MainForm.
                File.Delete(config);
            }
        }

        [Fact]
        public void UninstallStartShowsUninstallForm()
        {
            string file = CreateDatabase("RalroVo", 0);
            string shown = null;

            RunSta(() =>
            {
                int ticks = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                // Ticks are handled only while a message loop pumps on this thread, which is why
                // the timer starts before Main is invoked rather than after. After 200 ticks of
                // 100 ms (about 20 seconds), it stops waiting and calls Application.Exit, so the
                // test fails on the assert instead of hanging.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is UninstallForm)
                        {
                            shown = open.Text;
                            timer.Stop();
                            // Cancel is pressed so the uninstall goes no further; the assert after
                            // RunSta checks that the database file is still there.
                            Field<Button>(open, "cancelButton").PerformClick();
                            return;
                        }
                    }
                    if (++ticks > 200)
                    {
                        timer.Stop();
                        Application.Exit();
                    }
                };
                timer.Start();

                // Program and Main are not public, so reflection with NonPublic and Static finds
                // them. The string array is wrapped in an object array because it is Main's single
                // argument.
                MethodInfo main = typeof(MainForm).Assembly.GetType("DatabaseAdministration.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, new object[] { new[] { "/Uninstall" } });
                timer.Dispose();
            });

            // This assert and the two after it run after the WinForms thread has finished; shown
            // was captured by the tick handler.
            Assert.Equal("Database Administration - Uninstall", shown);
            Assert.True(File.Exists(file), "Cancel leaves the database alone");
            Assert.Empty(ErrorReports.Taken);
        }

        #region Helpers

        // Creates <dataDir>/<name>.db with two tables; rows of filler are added and
        // deleted again so that the file holds free pages for the shrink.
        private string CreateDatabase(string name, int fillerRows)
        {
            // The file is written directly with SQLite, before any form opens it.
            string file = Path.Combine(dataDir, name + ".db");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                // The bracket-quoted names are SQL Server syntax, which SQLite also accepts.
                Execute(connection, "CREATE TABLE [Settings] ([DB Version] int, [Name] nvarchar(50))");
                Execute(connection, "INSERT INTO [Settings] VALUES (109, 'default')");
                Execute(connection, "CREATE TABLE [Prospects] ([Ticker] nvarchar(10) PRIMARY KEY, [Notes] ntext)");
                Execute(connection, "INSERT INTO [Prospects] VALUES ('AAA', 'first'), ('BBB', 'second')");
                for (int i = 0; i < fillerRows; i++)
                {
                    Execute(connection, "INSERT INTO [Prospects] VALUES ('F" + i + "', '" + new string('x', 2000) + "')");
                }
                // SQLite by default keeps freed pages inside the file after a DELETE, so this
                // removal leaves free space without shrinking the file. The real tickers AAA and
                // BBB do not start with F, so they stay.
                Execute(connection, "DELETE FROM [Prospects] WHERE [Ticker] LIKE 'F%'");
            }
            return file;
        }

        private static void Execute(SqliteConnection connection, string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// table is pasted into the SQL text as given, so callers pass it already bracketed.
        /// </summary>
        private static long CountRows(string file, string table)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM " + table, connection))
                {
                    // Convert.ToInt64 accepts whatever numeric type ExecuteScalar returns for
                    // COUNT(*).
                    return Convert.ToInt64(command.ExecuteScalar());
                }
            }
        }

        private static MainForm StartMainForm()
        {
            MainForm form = new MainForm(false);
            form.Show();
            // Processes the messages pending from showing the form before the test touches its
            // controls.
            Application.DoEvents();
            return form;
        }

        // Picks the action in the combo box and presses Run, as the user does; returns the
        // results box and checks that the job sent no error report and left no status form open.
        private static string Run(MainForm form, string action)
        {
            // Started again before each job; the check after the click expects Taken to be empty
            // for this job.
            ErrorReports.Start();
            ComboBox actionComboBox = Field<ComboBox>(form, "actionComboBox");
            actionComboBox.SelectedIndex = actionComboBox.Items.IndexOf(action);
            // IndexOf gives -1 for text that is not an item, which leaves nothing selected; this
            // assert catches a misspelt action name before Run is pressed.
            Assert.NotEqual(-1, actionComboBox.SelectedIndex);

            Field<Button>(form, "runButton").PerformClick();
            // PerformClick raises the click handler on this thread; DoEvents then processes any
            // messages it queued, before the results are read.
            Application.DoEvents();

            Assert.True(ErrorReports.Taken.Count == 0, "error report sent from:\n" + string.Join("\n\n", ErrorReports.Taken));
            Assert.Null(MainForm.statusForm);
            return Field<TextBox>(form, "resultsTextBox").Text;
        }

        private static void RunSta(Action action)
        {
            // WinForms controls need a single-threaded apartment thread that handles their
            // messages, so every form in these tests is created and used inside this action.
            WinFormsThread.Run(action, TimeSpan.FromMinutes(3));
        }

        #endregion
    }
}
