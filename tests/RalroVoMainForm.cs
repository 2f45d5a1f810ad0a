using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;

namespace Tests
{
    // RalroVo as the user runs it, for the tests of its jobs.
    internal static class RalroVoMainForm
    {
        // Starts RalroVo as Main does; once the grid is loaded the script runs on the forms
        // thread, and then the window is closed. Meanwhile a timer calls answer every 100 ms, to
        // answer each dialog that opens. What the script or an event handler throws is thrown here.
        internal static void Run(Action<MainForm> script, Action answer)
        {
            Exception failure = null;

            WinFormsThread.Run(() =>
            {
                System.Threading.ThreadExceptionEventHandler unhandled = (sender, e) => failure = failure ?? e.Exception;
                Application.ThreadException += unhandled;
                Timer answerer = new Timer { Interval = 100 };
                answerer.Tick += (sender, e) => answer();
                Timer starter = new Timer { Interval = 100 };
                int ticks = 0;
                starter.Tick += (sender, e) =>
                {
                    MainForm mainForm = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable)
                    {
                        starter.Stop();
                        try { script(mainForm); }
                        catch (Exception ex) { failure = ex; }
                        mainForm.Close();
                    }
                    else if (++ticks > 1800)
                    {
                        starter.Stop();
                        Application.Exit();
                    }
                };
                answerer.Start();
                starter.Start();

                typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                answerer.Dispose();
                starter.Dispose();
                Application.ThreadException -= unhandled;
            }, TimeSpan.FromMinutes(4));

            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // Each row's values of the RalroVo database in dataDir, invariant and joined by spaces.
        internal static List<string> Rows(string dataDir, string sql)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "RalroVo.db") + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))));
                    }
                }
            }
            return rows;
        }

        // A field of a form, such as one of its controls, by name.
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Lets the forms' timers and background workers run until the condition holds.
        internal static void WaitFor(Func<bool> condition)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();

            while (!condition())
            {
                Assert.True(stopwatch.Elapsed < TimeSpan.FromSeconds(60), "waited a minute in vain");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
