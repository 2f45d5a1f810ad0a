/*
 * Runs the program's daily data collection end to end and checks what it writes. Each test gets
 * its own temporary folder through SQLSERVER_DATA_DIR, and the class fixture starts the local web
 * server process and routes the program's HTTP traffic to it through http_proxy. RunMain runs the
 * program's own entry point on a forms thread, where a 100 ms timer hands the open MainForm to a
 * step function until that function returns true. Scalar reads the resulting SQLite file directly.
 * ErrorReports records every error report the program sends, so each test can assert how many
 * there were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;

namespace Tests
{
    // The daily data collection against the stand-in for the data server and the web sites
    // (stubs/WebServer), which the program reaches as the README says, through http_proxy: the
    // timers of MainForm start the collection and then the indicator and YTD calculations.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoDataCollectionTests : IDisposable, IClassFixture<RalroVoDataCollectionTests.WebServerStandIn>
    {
        /// <summary>
        /// Path of the data collection folder relative to the sites copy; WriteFileList and
        /// WriteDataFile join it to that folder.
        /// </summary>
        private const string DataCollectionFolder = "www.stockdata.example/Private/data_collection/";
        private readonly string dataDir;

        public RalroVoDataCollectionTests()
        {
            // xUnit makes a new instance for each fact, so each test gets a fresh folder and
            // starts from an empty database.
            dataDir = Path.Combine(Path.GetTempPath(), "collection-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The database file lands in this folder (see RalroVo.db below). The variable is
            // process-wide, which is why the class is in the SQLSERVER_DATA_DIR collection: xUnit
            // does not run tests of one collection in parallel.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            // Clears the reports taken so far, so the counts asserted later cover this test alone.
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // A delete that fails with IOException leaves the folder behind instead of failing the
            // test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheTimersCollectTheSampleFileAndCalculateFromItsPrices()
        {
            WebServerStandIn.WriteFileList("12-09-2026.initial.txt.gz");
            string file = Path.Combine(dataDir, "RalroVo.db");
            int step = 0;
            int gridRows = 0;

            RunMain(mainForm =>
            {
                List<string> log = new List<string>();
                foreach (object item in mainForm.logListBox.Items) log.Add(item.ToString());

                // Each tick runs one step of this state machine; returning false keeps polling,
                // and only the default branch can end the run.
                switch (step)
                {
                    case 0:
                        // MainForm_Load started the timers; the collection comes at the scheduling
                        // timer's first tick, here made to come at once.
                        Assert.True(Timer(mainForm, "processSchedulingTimer").Enabled);
                        // 300000 ms is five minutes; setting the interval to 100 makes the first
                        // tick come almost at once.
                        Assert.Equal(300000, Timer(mainForm, "processSchedulingTimer").Interval);
                        Assert.True(Timer(mainForm, "autoRefreshDataTimer").Enabled);
                        Timer(mainForm, "processSchedulingTimer").Interval = 100;
                        step = 1;
                        return false;
                    case 1:
                        // Once the log reports completion, the long interval is restored so the
                        // scheduling timer does not start another collection while the
                        // calculations run.
                        if (!log.Exists(line => line.EndsWith("Data collection complete."))) return false;
                        Timer(mainForm, "processSchedulingTimer").Interval = 300000;
                        step = 2;
                        return false;
                    case 2:
                        // Then the calculations that the collection asked for.
                        if (MainForm.pendingIndicatorCalculation || MainForm.pendingYTDCalculation || Busy(mainForm)) return false;
                        gridRows = mainForm.tickerDataGridView.Rows.Count;
                        // A second run finds nothing newer than the prices loaded.
                        mainForm.processSchedulingTimer_Tick(null, EventArgs.Empty);
                        step = 3;
                        return false;
                    default:
                        return log.Exists(line => line.EndsWith("No new data collection files.")) && !Busy(mainForm);
                }
            });

            Assert.Empty(ErrorReports.Taken);
            // Reaching 3 shows that every earlier step ran before the window closed.
            Assert.Equal(3, step);
            Assert.Equal(8, gridRows);
            foreach (KeyValuePair<string, long> table in new Dictionary<string, long> {
                { "[Finviz Data]", 8 }, { "[Prospects]", 8 }, { "[Historical Prices]", 1250 }, { "[Annual Financial Data]", 32 },
                { "[Quarterly Financial Data]", 48 }, { "[Patterns]", 6 }, { "[Candlesticks]", 4 }, { "[Insider Trading]", 6 },
                { "[Stock Buybacks]", 3 }, { "[Ratings]", 6 + 5 }, { "[Historical Calculated Indicators]", 8 * 30 }, { "[Financial Data Differences]", 8 } })
            {
                // Both sides carry the table name, so a failing count shows which table differed.
                Assert.Equal(table.Key + " " + table.Value, table.Key + " " + Convert.ToInt64(Scalar(file, "SELECT COUNT(*) FROM " + table.Key)));
            }

            // The 20 closes of ALPH from 11/12/2026 to 12/9/2026 in the initial file add up to
            // 1339.74: a 20-day SMA of 66.987.
            Assert.Equal(66.99m, Decimal(Scalar(file, "SELECT [20 Day SMA] FROM [Prospects] WHERE [Ticker] = 'ALPH'")));
            // The dated history row keeps the same SMA as the snapshot; both are compared after
            // Decimal rounds them to two places.
            Assert.Equal(66.99m, Decimal(Scalar(file, "SELECT [20 Day SMA] FROM [Historical Calculated Indicators] WHERE [Ticker] = 'ALPH' AND [Date] = '2026-12-09 00:00:00'")));
            // The three quarters after the annual report of 12/31/2025.
            Assert.Equal(3L, Convert.ToInt64(Scalar(file, "SELECT [Fiscal YTD Number Of Quarters] FROM [Financial Data Differences] WHERE [Ticker] = 'ALPH'")));
            Assert.Equal(508.85m, Decimal(Scalar(file, "SELECT [Quarter 1 Sales] FROM [Financial Data Differences] WHERE [Ticker] = 'ALPH'")));
            // The close before the rating of 11/16/2026 (a Monday) is that of Friday 11/13.
            Assert.Equal(65.60m, Decimal(Scalar(file, "SELECT [Closing Price When Opinion Issued] FROM [Ratings] WHERE [Ticker] = 'ALPH' AND [Date] = '2026-11-16 00:00:00'")));
            // The ratings page gives today's ratings.
            Assert.Equal("Hold - Buy", Scalar(file, "SELECT [Type] FROM [Ratings] WHERE [Ticker] = 'ALPH' AND [Analyst] = 'Keystone Securities' AND [Date] = '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "'"));
        }

        [Fact]
        public void FilesAreChosenByTheDateRulesAndAMalformedLineIsSkipped()
        {
            string file = Path.Combine(dataDir, "RalroVo.db");
            Func<int, string> daily = days => DateTime.Today.AddDays(-days).ToString("MM-dd-yyyy") + ".txt.gz";
            Func<int, string> initial = days => DateTime.Today.AddDays(-days).ToString("MM-dd-yyyy") + ".initial.txt.gz";

            RunMain(mainForm =>
            {
                // fileNames sets maxHistoricalPricesDate directly before each request, so every
                // case can test a different last price date without loading any prices.
                DataCollection dataCollection = mainForm.DataCollection;
                Func<DateTime, List<string>> fileNames = maxPriceDate =>
                {
                    dataCollection.maxHistoricalPricesDate = maxPriceDate;
                    return dataCollection.GetDataCollectionFileNamesFromServer();
                };

                // Nothing loaded yet: the newest initial file alone.
                WebServerStandIn.WriteFileList(initial(9), daily(2), initial(3), daily(1));
                // With the list initial(9), daily(2), initial(3), daily(1) and nothing loaded,
                // only the newer initial file, initial(3), is chosen.
                Assert.Equal(new[] { initial(3) }, fileNames(DateTime.MinValue));

                // Loaded up to 3 days ago: the dailies after that, oldest first.
                Scalar(file, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('ALPH', 10)");
                // The row inserted above means the database is no longer empty; with prices up to
                // three days ago, daily(2) and daily(1) are chosen, oldest first.
                Assert.Equal(new[] { daily(2), daily(1) }, fileNames(DateTime.Today.AddDays(-3)));

                // Five dailies waiting: the newest initial file instead.
                WebServerStandIn.WriteFileList(daily(5), daily(4), daily(3), daily(2), daily(1), initial(2));
                // With five dailies waiting, the newest initial file is taken. With four (the next
                // case), the dailies themselves are chosen.
                Assert.Equal(new[] { initial(2) }, fileNames(DateTime.Today.AddDays(-6)));
                WebServerStandIn.WriteFileList(daily(4), daily(3), daily(2), daily(1), initial(2));
                Assert.Equal(new[] { daily(4), daily(3), daily(2), daily(1) }, fileNames(DateTime.Today.AddDays(-6)));

                // Prices more than seven days old: the initial file, or nothing when none is newer.
                WebServerStandIn.WriteFileList(daily(9), initial(9), daily(8));
                // Prices ten days old: initial(9) is newer and is chosen. Prices nine days old:
                // initial(9) is not newer, so the list is empty.
                Assert.Equal(new[] { initial(9) }, fileNames(DateTime.Today.AddDays(-10)));
                Assert.Empty(fileNames(DateTime.Today.AddDays(-9)));

                // A line that doesn't convert is reported and skipped; the others are loaded. (An
                // exception is reported once a run: the list of those reported starts empty.)
                ((List<long>)typeof(MainForm).GetField("reportedExceptionList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
                // Fields are separated by "^". The second price line has "ten" where a price
                // belongs.
                WebServerStandIn.WriteDataFile(daily(1),
                    "SECTION_HEADER^Historical Prices",
                    "ALPH^12/1/2026^10.00^10.50^9.90^10.20^120000",
                    "ALPH^12/2/2026^10.20^ten^10.00^10.40^90000",
                    "ALPH^12/3/2026^10.40^10.60^10.30^10.50^80000",
                    // A note with a pipe, which separates the records of the bulk file.
                    "SECTION_HEADER^Stock Buybacks",
                    "ALPH^12/2/2026^100000^5000000^Repurchase of 100,000 shares | open market");
                // Downloads and loads the file directly, outside the timers.
                dataCollection.DownloadAndProcessFile(daily(1), true);
                // Returning true closes the window after this single step, so the assertions below
                // read the finished database.
                return true;
            });

            // Exactly one report is expected, and its stack trace must pass through the method
            // that adds historical price records.
            Assert.Equal(1, ErrorReports.Taken.Count);
            Assert.Contains("AddHistoricalPriceRecordToListAndConditionallyExecute", ErrorReports.Taken[0]);
            // Two of the three price lines are stored: the malformed one is dropped, and the line
            // after it still loads.
            Assert.Equal(2L, Convert.ToInt64(Scalar(file, "SELECT COUNT(*) FROM [Historical Prices] WHERE [Ticker] = 'ALPH'")));
            Assert.Equal(10.50m, Decimal(Scalar(file, "SELECT [Close] FROM [Historical Prices] WHERE [Date] = '2026-12-03 00:00:00'")));
            // The stored note loses its comma and its pipe: "100,000" becomes "100000", and " | "
            // becomes two spaces.
            Assert.Equal("Repurchase of 100000 shares  open market", Scalar(file, "SELECT [Notes] FROM [Stock Buybacks] WHERE [Ticker] = 'ALPH'"));
        }

        // Runs Starter.Main on the forms thread; once the grid is first loaded, step is called
        // every 100 ms on that thread until it returns true, and the window is then closed.
        private static void RunMain(Func<MainForm, bool> step)
        {
            // Written on the forms thread and read here only after WinFormsThread.Run returns.
            Exception failure = null;

            WinFormsThread.Run(() =>
            {
                // Keeps only the first unhandled exception of the forms thread.
                ThreadExceptionEventHandler unhandled = (sender, e) => failure = failure ?? e.Exception;
                Application.ThreadException += unhandled;
                int ticks = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    MainForm mainForm = null;
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is MainForm) mainForm = (MainForm)open;
                    }
                    try
                    {
                        // 1800 ticks of 100 ms is 180 seconds, within the four-minute limit given
                        // to WinFormsThread.Run.
                        if (++ticks > 1800) throw new TimeoutException("the collection did not finish");
                        // The step function is not called until the grid has first been filled
                        // with a DataTable.
                        if (mainForm != null && mainForm.tickerDataGridView.DataSource is DataTable && step(mainForm))
                        {
                            timer.Stop();
                            // Closing the main form ends Application.Run, so the invoked Main
                            // returns.
                            mainForm.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        timer.Stop();
                        // Exit also ends the message loop, letting Main return so that the failure
                        // can be rethrown below.
                        Application.Exit();
                    }
                };
                timer.Start();

                // Reflection is needed because Starter and its Main are not public.
                MethodInfo main = typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, null);
                timer.Dispose();
                Application.ThreadException -= unhandled;
            }, TimeSpan.FromMinutes(4));

            // The original failure is kept as the inner exception.
            if (failure != null) throw new Exception("RunMain", failure);
        }

        private static System.Windows.Forms.Timer Timer(MainForm mainForm, string name)
        {
            // The timers are private instance fields of MainForm.
            return (System.Windows.Forms.Timer)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm);
        }

        // Whether the process worker or a calculation worker is still running.
        private static bool Busy(MainForm mainForm)
        {
            foreach (string name in new[] { "processBackgroundWorker", "calculateIndicators1BackgroundWorker", "calculateIndicators2BackgroundWorker",
                "calculateIndicators3BackgroundWorker", "calculateIndicators4BackgroundWorker", "calculateYTDTotalsBackgroundWorker" })
            {
                // The program counts as busy while any one of these six workers is running.
                if (((BackgroundWorker)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm)).IsBusy) return true;
            }
            return false;
        }

        private static decimal Decimal(object value)
        {
            // The value is rounded to two places, so a double read back from SQLite compares equal
            // to a decimal literal.
            return Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), 2);
        }

        private static object Scalar(string file, string sql)
        {
            // The timeout makes a read that arrives while the program is writing wait instead of
            // failing.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Journal Mode=Wal;Default Timeout=60"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }

        // The stand-in, started as the README says for the tests of this class, answering from a
        // copy of stubs/WebServer/sites that the tests change; http_proxy points the program at it.
        public class WebServerStandIn : IDisposable
        {
            private static string sites;
            private readonly Process process = new Process();

            public WebServerStandIn()
            {
                // If the tests run from tests/bin/Debug/net48, the four ".." steps reach the
                // repository root, and the configuration is "Debug".
                string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
                string configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
                // Static, so that the static Write methods can reach the copy the tests change.
                sites = Path.Combine(Path.GetTempPath(), "sites-" + Guid.NewGuid().ToString("N"));
                foreach (string source in Directory.GetFiles(Path.Combine(root, "stubs/WebServer/sites"), "*", SearchOption.AllDirectories))
                {
                    // Each copy keeps its path relative to the sites folder.
                    string copy = sites + source.Substring(Path.Combine(root, "stubs/WebServer/sites").Length);
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(source, copy);
                }

                // Port 0 lets the system choose a free port; the listener is stopped so the server
                // process can bind that port.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();

                ManualResetEvent listening = new ManualResetEvent(false);
                process.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs/WebServer/bin", configuration, "net48/WebServer.exe") + "\" " + port + " \"" + sites + "\"");
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                // Any output line sets the event. The server prints its first line only after its
                // listener has started, so the port is open by then.
                process.OutputDataReceived += (sender, e) => listening.Set();
                process.Start();
                process.BeginOutputReadLine();
                Assert.True(listening.WaitOne(TimeSpan.FromSeconds(30)), "the web server stand-in starts");

                // Process-wide, so the program's web requests go through the server until Dispose
                // clears the variable.
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            }

            public void Dispose()
            {
                Environment.SetEnvironmentVariable("http_proxy", null);
                // The server accepts connections in an endless loop, so it has to be killed.
                process.Kill();
                process.WaitForExit();
                Directory.Delete(sites, true);
            }

            internal static void WriteFileList(params string[] fileNames)
            {
                // Names are separated and ended by CRLF.
                File.WriteAllText(Path.Combine(sites, DataCollectionFolder + "data_collection.txt"), string.Join("\r\n", fileNames) + "\r\n");
            }

            internal static void WriteDataFile(string fileName, params string[] lines)
            {
                using (GZipStream gzip = new GZipStream(File.Create(Path.Combine(sites, DataCollectionFolder + fileName)), CompressionMode.Compress))
                {
                    // The lines are written as ASCII, each ended by CRLF, and the whole text is
                    // gzip-compressed.
                    byte[] text = Encoding.ASCII.GetBytes(string.Join("\r\n", lines) + "\r\n");
                    gzip.Write(text, 0, text.Length);
                }
            }
        }
    }
}
