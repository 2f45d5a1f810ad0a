/*
 * Pulls data-collection files from a web server into the local SQL Server database and keeps
 * derived columns and UI refresh flags current. GetDataCollectionFileNamesFromServer reads a
 * server index and compares it with the newest stored historical price date. From that it picks
 * either dated incremental files or a single initial file. Each name then goes through
 * DownloadAndProcessFile, which downloads the file to the temp folder, gunzips it and parses it
 * section by section, routing each '^'-delimited line to a per-table handler that either buffers
 * rows for bulk insert or upserts them one at a time. The row buffers and bulk-insert flags are
 * instance state shared across sections and files, so WriteLeftOverEntries must run at each
 * section change and at the end of a file. After each file the cached maximum price date is
 * reloaded and the ratings and prospect percentage columns are recalculated.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Threading;

namespace RalroVo
{
    /// <summary>
    /// One instance carries the row buffers, bulk flags, download counters and cached price date
    /// used while applying files, so calls on it are expected to run one file at a time.
    /// </summary>
    class DataCollection
    {
        #region DataMembers & PublicProperites

        /// <summary>
        /// Used for both the file index and the data files; it ends with a slash, so a file name is
        /// appended to it directly.
        /// </summary>
        internal const string SERVER_DATA_COLLECTION_FILE_PATH =
        @"http://www.stockdata.example/Private/data_collection/";

        const string TIMING_ENTRY_PRICE_NOTIFICATION_TYPE = "Entry Price";
        const string TIMING_STOP_LOSS_NOTIFICATION_TYPE = "Stop Loss";
        const string TIMING_OBJECTIVE_1_NOTIFICATION_TYPE = "Objective 1";
        const string TIMING_OBJECTIVE_2_NOTIFICATION_TYPE = "Objective 2";

        /// <summary>
        /// Supplies logging, the DBLayer and the pending-refresh flags; every database call in this
        /// class goes through it.
        /// </summary>
        MainForm parent;
        FinvizDataCollection finvizData;
        ProspectsDataCollection prospects;

        internal MainForm Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// Row buffers for bulk insert, filled by the Add...ToListAndConditionallyExecute handlers,
        /// flushed once a list passes 1000 rows and by WriteLeftOverEntries; they survive across
        /// sections and files until flushed.
        /// </summary>
        List<HistoricalPriceRow> historicalPriceRowBulkInsertList = new List<HistoricalPriceRow>();
        List<CandlestickRow> candlestickRowBulkInsertList = new List<CandlestickRow>();
        List<PatternRow> patternRowBulkInsertList = new List<PatternRow>();
        List<AnnualFinancialDataRow> annualFinancialDataRowBulkInsertList = new List<AnnualFinancialDataRow>();
        List<QuarterlyFinancialDataRow> quarterlyFinancialDataRowBulkInsertList = new List<QuarterlyFinancialDataRow>();
        List<RatingRow> ratingsRowBulkInsertList = new List<RatingRow>();
        List<InsiderTradingRow> insiderTradingRowBulkInsertList = new List<InsiderTradingRow>();

        // Stock Buybacks
        List<StockBuybackRow> stockBuybackRowBulkInsertList = new List<StockBuybackRow>();

        /// <summary>
        /// Newest [Historical Prices] date known here; DateTime.MinValue means it has not been read
        /// yet. GetDataCollectionFileNamesFromServer filters server files against it and
        /// ProcessFile reloads it after every file.
        /// </summary>
        internal DateTime maxHistoricalPricesDate = DateTime.MinValue;
        /// <summary>
        /// These flags are set per file by DetermineIfBulkInsertCanBeUsed: true only when the
        /// target table was empty when the file started, in which case rows are buffered for bulk
        /// insert; otherwise each row is upserted.
        /// </summary>
        bool useBulkInsertOnRatings = false;
        bool useBulkInsertOnInsiderTrading = false;
        bool useBulkInsertOnQuarterlyFinancialData = false;
        bool useBulkInsertOnAnnualFinancialData = false;

        bool useBulkInsertOnStockBuybacks = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Path.GetTempPath returns a path ending in a directory separator, so later code builds
        /// local paths by appending the bare file name. The value is stored in a static, so it is
        /// shared by every user of DataCollectionConstants.
        /// </summary>
        internal DataCollection(MainForm parent)
        {
            this.parent = parent;
            // Both collectors receive this instance; ProcessFile feeds them only the lines of the
            // Finviz Data and Prospects sections.
            finvizData = new FinvizDataCollection(this);
            prospects = new ProspectsDataCollection(this);
            DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH = Path.GetTempPath();
        }

        #endregion

        /// <summary>
        /// Returns the body decoded as UTF-8, or an empty string on any failure, so callers cannot
        /// tell an empty page from a failed request. Failures whose message contains "500" or
        /// "redirect" in any case are dropped silently; all others are sent as error reports and
        /// not rethrown.
        /// </summary>
        internal static string GetWebPage(string url)
        {
            string result = string.Empty;

            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                req.Method = "GET";

                using (System.Net.WebResponse response = req.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("500") || ex.Message.ToUpper().Contains("REDIRECT"))
                {
                    // Ignore the error
                }
                else
                {
                    MainForm.SendErrorReport("Unable to load web page url [" + url + "].", ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike GetWebPage, this lets every exception reach the caller, since the catch only
        /// rethrows. The timeout is given in seconds and converted to milliseconds, so 30 becomes
        /// 30000. The reader uses StreamReader's default UTF-8 decoding with byte-order-mark
        /// detection.
        /// </summary>
        internal static string LoadSiteContent(string url, int timeout)
        {
            try
            {
                var request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.Timeout = timeout * 1000;
                var response = (HttpWebResponse)request.GetResponse();
                var stream = response.GetResponseStream();
                var reader = new StreamReader(stream);
                var content = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                response.Close();
                return content;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region LogTickerChange

        /// <summary>
        /// Holds the last ticker that started a new first letter; only its first character is ever
        /// compared.
        /// </summary>
        string lastFirstLetterOfTicker = string.Empty;

        /// <summary>
        /// Logs a change
        /// </summary>
        /// <param name="ticker"></param>
        internal void LogTickerChange(string ticker)
        {
            // Logs once per run of a first letter: for the sequence AA, AB, BA only AA and BA
            // produce messages, for "A" and "B".
            if (DidTickerFirstCharacterChange(ticker))
            {
                parent.LogMessage("Processing Tickers starting with " + ticker.Substring(0, 1) + "...");
            }
        }

        #endregion

        #region DidTickerFirstCharacterChange

        /// <summary>
        /// Checks to see if the ticker first character changed
        /// </summary>
        /// <param name="ticker"></param>
        internal bool DidTickerFirstCharacterChange(string ticker)
        {
            bool result = false;

            // An empty ticker never counts as a change and leaves the stored ticker untouched.
            if (ticker.Length == 0)
            {
                //Do Nothing
            }
            else
            {
                // The first non-empty ticker always counts because nothing is stored yet; the
                // string comparison is ordinal and case-sensitive, so "a" after "A" counts as a
                // change.
                if (lastFirstLetterOfTicker.Length == 0 || ticker.Substring(0, 1) != lastFirstLetterOfTicker.Substring(0, 1))
                {
                    result = true;
                    lastFirstLetterOfTicker = ticker;
                }
            }

            return result;
        }

        #endregion

        #region GetNonBlackListedTickers

        /// <summary>
        /// Returns [Finviz Data] tickers in ascending order that have at least one [Prospects] row
        /// whose Type is NULL or not "BL". A ticker with no [Prospects] row is left out, and one
        /// with both a "BL" row and another row is kept, because IN matches any qualifying row. On
        /// a query error the failure is reported and whatever was read so far is returned.
        /// </summary>
        internal List<string> GetNonBlackListedTickers()
        {
            List<string> result = new List<string>();

            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine(" SELECT [Finviz Data].[Ticker]");
            // NOLOCK reads without taking shared locks, so rows being written by a concurrent load
            // may appear or be missed.
            commandText.AppendLine(" FROM [Finviz Data] WITH (NOLOCK) ");
            commandText.AppendLine(" WHERE ");

            commandText.AppendLine("[Finviz Data].[Ticker] IN ");
            commandText.AppendLine("         (");

            commandText.AppendLine(" SELECT [Ticker]");
            commandText.AppendLine(" FROM [Prospects] WITH (NOLOCK) ");
            commandText.AppendLine(" WHERE [Prospects].[Type] != " + DBLayer.AddStringValue(@"BL"));
            commandText.AppendLine(" OR [Prospects].[Type] IS NULL ");
            commandText.AppendLine("         )");

            commandText.AppendLine(" ORDER BY [Finviz Data].[Ticker]");

            using (SqlCommand command = new SqlCommand(commandText.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {

                command.CommandTimeout = 240;

                try
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]"));
                        }
                    }
                }
                catch (Exception exception)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(commandText.ToString(), exception), exception);
                }

            }

            return result;
        }

        #endregion

        #region GetNonBlackListedTickersForFourThreads

        /// <summary>
        /// Same query as GetNonBlackListedTickers, but limited to one of four ticker ranges so four
        /// workers can each take a separate slice. Range 1 is below DRN, 2 is DRN up to KBWP, 3 is
        /// KBWP up to REDF and 4 is REDF and above; each upper bound is the next range's inclusive
        /// lower bound, so every ticker falls into exactly one of the four. Ordering and comparison
        /// follow the database collation.
        /// </summary>
        internal List<string> GetNonBlackListedTickersForFourThreads(int threadNumber)
        {
            List<string> result = new List<string>();

            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine(" SELECT [Finviz Data].[Ticker]");
            commandText.AppendLine(" FROM [Finviz Data] WITH (NOLOCK) ");
            commandText.AppendLine(" WHERE ");

            switch (threadNumber)
            {
                case 1:
                    commandText.AppendLine("[Finviz Data].[Ticker] < " + DBLayer.AddStringValue(@"DRN"));
                    break;
                case 2:
                    commandText.AppendLine("[Finviz Data].[Ticker] >= " + DBLayer.AddStringValue(@"DRN"));
                    commandText.AppendLine(" AND ");
                    commandText.AppendLine("[Finviz Data].[Ticker] < " + DBLayer.AddStringValue(@"KBWP"));
                    break;
                case 3:
                    commandText.AppendLine("[Finviz Data].[Ticker] >= " + DBLayer.AddStringValue(@"KBWP"));
                    commandText.AppendLine(" AND ");
                    commandText.AppendLine("[Finviz Data].[Ticker] < " + DBLayer.AddStringValue(@"REDF"));
                    break;
                case 4:
                    commandText.AppendLine("[Finviz Data].[Ticker] >= " + DBLayer.AddStringValue(@"REDF"));
                    break;
                default:
                    break;
            }

            commandText.AppendLine(" AND ");


            commandText.AppendLine("[Finviz Data].[Ticker] IN ");
            commandText.AppendLine("         (");

            commandText.AppendLine(" SELECT [Ticker]");
            commandText.AppendLine(" FROM [Prospects] WITH (NOLOCK) ");
            commandText.AppendLine(" WHERE [Prospects].[Type] != " + DBLayer.AddStringValue(@"BL"));
            commandText.AppendLine(" OR [Prospects].[Type] IS NULL ");
            commandText.AppendLine("         )");

            commandText.AppendLine(" ORDER BY [Finviz Data].[Ticker]");

            using (SqlCommand command = new SqlCommand(commandText.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {

            command.CommandTimeout = 240;

            try
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]"));
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(commandText.ToString(), exception), exception);
            }

            }

            return result;
        }

        #endregion

        #region GetDataCollectionFileNamesFromServer

        /// <summary>
        /// Counts DownloadFile calls per file name; DownloadFile refuses a name once its count has
        /// reached 3. The only place it is cleared is ProcessFile, when an initial file is
        /// processed.
        /// </summary>
        Dictionary<string, int> downloadAttemptToFileNameDictionary = new Dictionary<string, int>();

        internal Dictionary<string, int> DownloadAttemptToFileNameDictionary
        {
            get { return downloadAttemptToFileNameDictionary; }
        }

        /// <summary>
        /// Reads data_collection.txt from the server and returns the file names to apply, oldest
        /// first. Every line must begin with a 10-character date, and lines not newer than
        /// maxHistoricalPricesDate are ignored. Names containing ".initial" in any case compete for
        /// a single initial file, and the newest one wins; all other names are incremental files
        /// ordered by date.
        /// </summary>
        internal List<string> GetDataCollectionFileNamesFromServer()
        {
            List<string> result = new List<string>();

            SortedDictionary<DateTime, string> sortedFileListToReturn = new SortedDictionary<DateTime, string>();

            string initialFileName = string.Empty;

            // Read once on demand; after that, ProcessFile keeps it current.
            if (maxHistoricalPricesDate == DateTime.MinValue)
            {
                maxHistoricalPricesDate = parent.DBLayer.RetrieveMaxValue("[Historical Prices]", "[Date]");
            }

            int count = 0;

            // Each pass re-reads the whole index from empty lists. The first five failures each
            // wait one second and retry, so the sixth failure is reported and the loop ends,
            // keeping whatever that last attempt had already added.
            while (true)
            {
                try
                {
                    result = new List<string>();
                    sortedFileListToReturn.Clear();
                    bool returnInitialFile = false;

                    // An empty [Finviz Data] table means there is no base data yet, so an initial
                    // file is wanted.
                    if (parent.DBLayer.RetrieveCount("[Finviz Data]") == 0)
                    {
                        returnInitialFile = true;
                    }

                    System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(SERVER_DATA_COLLECTION_FILE_PATH + @"data_collection.txt");
                    req.Method = "GET";

                    using (System.Net.WebResponse response = req.GetResponse())
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            while (!reader.EndOfStream)
                            {
                                // The first ten characters carry the date parsed here;
                                // ExtractDateFromDataCollectionServerFileName reads the same
                                // prefix again to order the files.
                                string fileName = reader.ReadLine().Trim();
                                DateTime potentialFileDate = DateFormatInfo.ConvertDelimitedDateTimeStringToDate(fileName.Substring(0, 10));

                                if (potentialFileDate > maxHistoricalPricesDate)
                                {
                                    if (fileName.ToUpper().Contains(@".initial".ToUpper()) && fileName.Length > 0)
                                    {
                                        if (initialFileName.Length > 0)
                                        {
                                            // Keeps only the newest initial file; on an equal date
                                            // the one listed first stays.
                                            if (potentialFileDate > DateFormatInfo.ConvertDelimitedDateTimeStringToDate(initialFileName.Substring(0, 10)))
                                            {
                                                initialFileName = fileName;
                                            }
                                        }
                                        else
                                        {
                                            initialFileName = fileName;
                                        }
                                    }
                                    else
                                    {
                                        // Keyed by date so the result comes out in date order. Two
                                        // incremental files with the same date make Add throw, and
                                        // the catch treats that as a failed attempt.
                                        sortedFileListToReturn.Add(ExtractDateFromDataCollectionServerFileName(fileName), fileName);
                                    }
                                }
                            }

                            // Incremental files are dropped in favour of a full reload when five
                            // or more are pending or the stored prices are more than seven days
                            // old. For example, with prices last dated ten days ago the
                            // incremental list is cleared even if it held a single file. The
                            // result is then the newest initial file if the index listed one newer
                            // than that date, and otherwise empty.
                            if (sortedFileListToReturn.Count >= 5 || maxHistoricalPricesDate < DateTime.Today.AddDays(-7))
                            {
                                sortedFileListToReturn.Clear();
                                returnInitialFile = true;
                            }

                            // When an initial file is wanted only because [Finviz Data] is empty
                            // and none is listed, this branch is skipped and the incremental files
                            // are still returned.
                            if (returnInitialFile && initialFileName.Length > 0)
                            {
                                sortedFileListToReturn.Clear();
                                sortedFileListToReturn.Add(ExtractDateFromDataCollectionServerFileName(initialFileName), initialFileName);
                            }

                            break;
                        }
                    }
                }
                catch (Exception exception)
                {
                    if (count < 5)
                    {
                        System.Threading.Thread.Sleep(1000);
                        count++;
                    }
                    else
                    {
                        MainForm.SendErrorReport("Unable to get data collection file names from the Data Collection Server.", exception);
                        break;
                    }
                }
            }

            // SortedDictionary enumerates in ascending key order, so names come back oldest first.
            foreach (string dataCollectionFile in sortedFileListToReturn.Values)
            {
                string fileName = dataCollectionFile;
                result.Add(fileName);
            }

            return result;
        }

        /// <summary>
        /// Extracts the date from the fileName of the format MM-DD-YYYY
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        static DateTime ExtractDateFromDataCollectionServerFileName(string fileName)
        {
            // Reads the month from characters 0-1, the day from 3-4 and the year from 6-9,
            // skipping the separators at 2 and 5. Non-digits or an impossible day make Convert or
            // the DateTime constructor throw.
            return new DateTime(Convert.ToInt32(fileName.Substring(6, 4)), Convert.ToInt32(fileName.Substring(0, 2)), Convert.ToInt32(fileName.Substring(3, 2))); ;
        }

        #endregion

        #region DownloadFile

        /// <summary>
        /// Downloads the file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal bool DownloadFile(string fileName)
        {
            // Downloads one server file into the temp folder and returns true only when the whole
            // body has been written. The name is first checked by IsPlainFileName, then gated by
            // the per-name call counter, then fetched with up to six attempts one second apart.
            parent.LogMessage("Downloading...");

            // The same string is appended to both the server address and the temp folder path, so
            // anything other than a single plain file name is rejected before either is built.
            if (!IsPlainFileName(fileName))
            {
                parent.LogMessage("Unable to download data collection file name [" + fileName + "].");
                return false;
            }

            bool downloadFile = true;

            // The counter counts calls whether or not earlier ones succeeded: the first call
            // records 1, the second 2, the third 3, and the fourth is refused without contacting
            // the server.
            if (downloadAttemptToFileNameDictionary.ContainsKey(fileName))
            {
                int downloadAttempts = downloadAttemptToFileNameDictionary[fileName];
                if (downloadAttempts == 3)
                {
                    parent.LogMessage("There have been 3 failed attempts to download file [" + fileName + "].  Please email support@stockdata.example for further assistance.");
                    downloadFile = false;
                }
                else
                {
                    downloadAttempts = downloadAttempts + 1;
                    downloadAttemptToFileNameDictionary[fileName] = downloadAttempts;
                }
            }
            else
            {
                downloadAttemptToFileNameDictionary.Add(fileName, 1);
            }

            bool resultSuccess = false;

            // Download the file
            if (downloadFile)
            {
                int count = 0;

                System.Net.HttpWebRequest req = null;
                
                while (true)
                {
                    try
                    {
                        string serverDataFile_File = SERVER_DATA_COLLECTION_FILE_PATH + fileName;
                        string localFilePath = DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH + fileName;

                        // Removes any earlier copy before writing. An IOException, for example
                        // when the file is held open elsewhere, is retried at once up to five
                        // times and then rethrown to the outer retry loop.
                        int deleteCount = 0;
                        while (true)
                        {
                            try
                            {
                                if (File.Exists(localFilePath))
                                {
                                    File.Delete(localFilePath);
                                }
                                break;
                            }
                            catch (IOException)
                            {
                                if (deleteCount < 5)
                                {
                                    deleteCount = deleteCount + 1;
                                }
                                else
                                {
                                    throw;
                                }
                            }

                        }

                        req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(serverDataFile_File);
                        // Both timeouts are 1200000 ms, which is 20 minutes: one for obtaining the
                        // response and one for each read from the stream. KeepAlive is off, so
                        // each attempt opens a fresh connection.
                        req.KeepAlive = false;
                        req.ReadWriteTimeout = 1200000;
                        req.Timeout = 1200000;

                        // The local file is created, truncating any existing one, before the
                        // request is sent. A failed request therefore leaves an empty or partial
                        // file, whose size the final error message reports.
                        using (FileStream fileWriter = new FileStream(localFilePath, FileMode.Create))
                        {
                            using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)req.GetResponse())
                            {
                                using (Stream stream = response.GetResponseStream())
                                {
                                    int bufferSize = 2048;

                                    int bytesDownloaded;
                                    byte[] buffer = new byte[bufferSize];
                                    // Copies 2048-byte chunks until Read returns 0, which marks
                                    // the end of the response.
                                    bytesDownloaded = stream.Read(buffer, 0, bufferSize);

                                    while (bytesDownloaded > 0)
                                    {
                                        fileWriter.Write(buffer, 0, bytesDownloaded);
                                        bytesDownloaded = stream.Read(buffer, 0, bufferSize);
                                    }
                                    resultSuccess = true;
                                    // Leaves the retry loop; the using blocks then dispose the
                                    // stream, the response and the file as they unwind.
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any exception during the delete, the request or the copy restarts the
                        // attempt from the delete. Attempts with count 0 to 4 wait a second and
                        // retry, so the sixth failure is reported and resultSuccess stays false.
                        if (count < 5)
                        {
                            System.Threading.Thread.Sleep(1000);
                            count++;
                        }
                        else
                        {
                            long fileSize = 0;
                            if (File.Exists(DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH + fileName))
                            {
                                FileInfo info = new FileInfo(DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH + fileName);
                                fileSize = info.Length;
                            }

                            MainForm.ShowSystemError("Unable to download data collection file name [" + fileName + "].  Size = [" + fileSize + "] after 5 attempts.", exception);
                            break;
                        }
                    }
                }
            }

            return resultSuccess;
        }

        /// <summary>
        /// True only for a non-empty name containing no character from
        /// Path.GetInvalidFileNameChars, which includes the directory separators, and which is
        /// neither "." nor "..".
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && fileName != "."
                && fileName != "..";
        }

        #endregion

        #region DecompressFile

        /// <summary>
        /// Decompresses the file
        /// </summary>
        /// <param name="fileInfo"></param>
        internal bool DecompressFile(FileInfo fileInfo)
        {
            // Gunzips the file to a sibling path with the last extension removed, so "a.txt.gz"
            // becomes "a.txt", overwriting any existing output. Failures are retried the same way
            // as in DownloadFile, six attempts one second apart, and false is returned after the
            // last failure is reported.
            Parent.LogMessage("Decompressing...");

            bool result = false;

            int count = 0;
            while (true)
            {
                try
                {
                    using (FileStream inFile = fileInfo.OpenRead())
                    {
                        string curFile = fileInfo.FullName;
                        // FileInfo.Extension is the text from the last dot onward, so the output
                        // path is the full path with that suffix cut off.
                        string origName = curFile.Remove(curFile.Length - fileInfo.Extension.Length);

                        using (FileStream outFile = File.Create(origName))
                        {
                            using (GZipStream Decompress = new GZipStream(inFile, CompressionMode.Decompress))
                            {
                                byte[] buffer = new byte[2048];
                                int bytesRead;
                                //read the bytes into Decompress decompressed
                                while ((bytesRead = Decompress.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    outFile.Write(buffer, 0, bytesRead);
                                }
                            }
                        }
                    }
                    result = true;
                    break;
                }
                catch (Exception exception)
                {
                    if (count < 5)
                    {
                        System.Threading.Thread.Sleep(1000);
                        count++;
                    }
                    else
                    {
                        MainForm.ShowSystemError("Unable to decompress file [" + fileInfo.Name + "] after 5 attempts.", exception);
                        break;
                    }
                }
            }

            return result;
        }

        #endregion

        #region DownloadAndProcessFile

        /// <summary>
        /// Downloads and processes the file
        /// </summary>
        /// <param name="fileName"></param>
        internal void DownloadAndProcessFile(string fileName, bool lastOrFirstFileToProcess)
        {
            // Runs download, decompression and parsing in order and stops at the first step that
            // fails. DownloadFile and DecompressFile report their own failures, so the catch
            // covers what escapes from them and from ProcessFile. lastOrFirstFileToProcess is
            // passed through and decides whether the snapshot sections are loaded.
            try
            {
                if (DownloadFile(fileName))
                {
                    string downloadedFilePath = DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH + fileName;

                    if (File.Exists(downloadedFilePath))
                    {
                        if (DecompressFile(new FileInfo(downloadedFilePath)))
                        {
                            ProcessFile(fileName, lastOrFirstFileToProcess);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Unable to download and process file [" + fileName + "].", exception);
            }
        }

        #endregion

        #region ProcessFile
        /// <summary>
        /// Processes the file
        /// </summary>
        void ProcessFile(string fileName, bool lastOrFirstFileToProcess)
        {
            // Strips ".gz" to reach the file DecompressFile wrote. When the name ends in .gz both
            // produce the same path; otherwise the File.Exists check below finds nothing and the
            // file is skipped.
            fileName = fileName.Replace(@".gz", string.Empty);

            try
            {
                string localFilePath = DataCollectionConstants.LOCAL_DISTRIBUTION_FILE_PATH + fileName;

                if (File.Exists(localFilePath))
                {
                    // A name containing "INITIAL" in any case means a full reload: the data
                    // collection tables are emptied, the cached price date is reset to MinValue
                    // and the download counters are cleared.
                    if (fileName.ToUpper().Contains(@"INITIAL"))
                    {
                        parent.DBLayer.TruncateDataCollectionTables();
                        parent.DataCollection.maxHistoricalPricesDate = System.DateTime.MinValue;
                        parent.DataCollection.DownloadAttemptToFileNameDictionary.Clear();
                    }

                    // Only the flagged file rebuilds these three tables. The Finviz Data,
                    // Prospects, Patterns and Candlesticks sections below are read only for that
                    // file; Prospects is read without being truncated here.
                    if (lastOrFirstFileToProcess)
                    {
                        parent.DBLayer.TruncateTable("[Candlesticks]");
                        parent.DBLayer.TruncateTable("[Patterns]");
                        parent.DBLayer.TruncateTable("[Finviz Data]");
                    }

                    // Must come after the truncations so that tables just emptied take the bulk
                    // path. The flags stay fixed for the whole file even after rows have been
                    // added.
                    DetermineIfBulkInsertCanBeUsed();

                    // section holds the name from the latest header line. Lines before the first
                    // header match no case and are ignored, and so are lines in a section the
                    // switch does not list.
                    string section = string.Empty;
                    string line = string.Empty;

                    using (StreamReader fileReader = new StreamReader(localFilePath))
                    {
                        while ((line = fileReader.ReadLine()) != null)
                        {
                            line = line.Replace("\r\n", string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty).Replace(Environment.NewLine, string.Empty);

                            if (line.Contains(@"SECTION_HEADER"))
                            {
                                // Header lines are split on '^' into the marker, the section name
                                // in field 1 and, for the version header, the required version in
                                // field 2.
                                string[] lineFields = line.Split(@"^".ToCharArray());
                                section = lineFields[1];

                                if (section == "Minimum Version Number")
                                {
                                    // Compares the hard-coded 4.54 with field 2 as decimals. When
                                    // the file asks for a higher version, a message is logged and
                                    // processing continues. Convert.ToDecimal uses the current
                                    // culture, so both strings must parse under it.
                                    if (Convert.ToDecimal("4.54") < Convert.ToDecimal(lineFields[2]))
                                    {
                                        parent.LogMessage("You must be running at least version: " + lineFields[2] +
                                            ".  Please update the software by either using the Automatic Updates or visiting the Downloads page at www.stockdata.example.");
                                    }
                                }
                                else
                                {
                                    parent.LogMessage("Updating " + section + "...");
                                    // Flushes the rows buffered for the previous section before
                                    // switching, so each section's bulk insert finishes before the
                                    // next section starts.
                                    WriteLeftOverEntries();
                                    SetPendingDataRefreshForAffectedTables();
                                }
                            }
                            else
                            {
                                switch (section)
                                {
                                    case "Finviz Data":
                                        if (lastOrFirstFileToProcess)
                                        {
                                            finvizData.ProcessLine(line);
                                        }
                                        break;

                                    case "Prospects":
                                        if (lastOrFirstFileToProcess)
                                        {
                                            prospects.ProcessLine(line);
                                        }
                                        break;

                                    case "Patterns":
                                        if (lastOrFirstFileToProcess)
                                        {
                                            AddPatternRecordToListAndConditionallyExecute(line);
                                        }
                                        break;

                                    case "Candlesticks":
                                        if (lastOrFirstFileToProcess)
                                        {
                                            AddCandlestickRecordToListAndConditionallyExecute(line);
                                        }
                                        break;

                                    case "Insider Trading":
                                        AddInsiderTradingRecordToListAndConditionallyExecute(line);
                                        break;

                                    case "Historical Prices":
                                        AddHistoricalPriceRecordToListAndConditionallyExecute(line);
                                        // These static MainForm flags only mark indicator and YTD
                                        // recalculation as due; nothing here performs the
                                        // calculation.
                                        MainForm.pendingIndicatorCalculation = true;
                                        break;

                                    case "Annual Financials":
                                        AddAnnualFinancialDataRecordToListAndConditionallyExecute(line);
                                        MainForm.pendingYTDCalculation = true;
                                        break;

                                    case "Quarterly Financials":
                                        AddQuarterlyFinancialDataRecordToListAndConditionallyExecute(line);
                                        MainForm.pendingYTDCalculation = true;
                                        break;

                                    case "Ratings":
                                        AddRatingsRecordToListAndConditionallyExecute(line);
                                        break;

                                    case "Stock Buybacks":
                                        AddStockBuybacksRecordToListAndConditionallyExecute(line);
                                        break;
                                }
                            }
                        }
                    }

                    // Flushes the last section's rows; without this, up to 1000 rows per buffer
                    // would stay in memory until some later file flushed them.
                    WriteLeftOverEntries();
                    MainForm.pendingNotificationGeneration = true;

                    parent.PopulateNDaysAgoDateReferenceList();
                    SetPendingDataRefreshForAffectedTables();

                    if (File.Exists(localFilePath))
                    {
                        // Deletes the decompressed file. The downloaded .gz copy stays in place
                        // until DownloadFile deletes it before the next download of the same name.
                        File.Delete(localFilePath);
                    }

                    // Reloading the date after every file lets the next call to
                    // GetDataCollectionFileNamesFromServer skip what was just applied.
                    maxHistoricalPricesDate = parent.DBLayer.RetrieveMaxValue("[Historical Prices]", "[Date]");

                    // Runs only after all rows are in, because both updates read the freshly
                    // loaded prices.
                    CalculateRatingsBacktesting();
                    UpdateViewAssignmentPriceChangePercentages();

                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Unable to process file [" + fileName + "].", exception);
                // Even after a failure the date is reloaded, so rows already inserted from this
                // file are treated as applied.
                maxHistoricalPricesDate = parent.DBLayer.RetrieveMaxValue("[Historical Prices]", "[Date]");
            }
        }

        private void DetermineIfBulkInsertCanBeUsed()
        {
            // A table that is empty when the file starts is loaded by bulk insert; a non-empty one
            // gets per-row upserts so existing rows can be updated. Patterns, candlesticks and
            // historical prices have no flag and are always bulk inserted.
            if (parent.DBLayer.RetrieveCount(@"[Ratings]") == 0)
            {
                useBulkInsertOnRatings = true;
            }
            else
            {
                useBulkInsertOnRatings = false;
            }

            if (parent.DBLayer.RetrieveCount(@"[Stock Buybacks]") == 0)
            {
                useBulkInsertOnStockBuybacks = true;
            }
            else
            {
                useBulkInsertOnStockBuybacks = false;
            }

            if (parent.DBLayer.RetrieveCount(@"[Insider Trading]") == 0)
            {
                useBulkInsertOnInsiderTrading = true;
            }
            else
            {
                useBulkInsertOnInsiderTrading = false;
            }

            if (parent.DBLayer.RetrieveCount(@"[Quarterly Financial Data]") == 0)
            {
                useBulkInsertOnQuarterlyFinancialData = true;
            }
            else
            {
                useBulkInsertOnQuarterlyFinancialData = false;
            }

            if (parent.DBLayer.RetrieveCount(@"[Annual Financial Data]") == 0)
            {
                useBulkInsertOnAnnualFinancialData = true;
            }
            else
            {
                useBulkInsertOnAnnualFinancialData = false;
            }
        }

        void SetPendingDataRefreshForAffectedTables()
        {
            // Every pending-refresh flag on the parent is set, whichever section actually changed.
            parent.PendingTickerDataGridViewRefresh = true;

            parent.PendingCandlestickListBoxRefresh = true;
            parent.PendingPatternListBoxRefresh = true;
            parent.PendingSectorListBoxRefresh = true;
            parent.PendingIndustryListBoxRefresh = true;
            parent.PendingTheStreetRatingListBoxRefresh = true;
            parent.PendingCountryListBoxRefresh = true;
            parent.PendingRatingsListBoxRefresh = true;

            parent.PendingHistoricalPricesDataGridViewRefresh = true;
            parent.PendingIndustryPeerDataGridViewRefresh = true;
            parent.PendingRatingsDataGridViewRefresh = true;
            parent.PendingStockBuybacksDataGridViewRefresh = true;
            parent.PendingInsiderTradingDataGridViewRefresh = true;
        }

        /// <summary>
        /// Calculates Ratings Backtesting Fields
        /// </summary>
        void CalculateRatingsBacktesting()
        {
            // The opinion-day closing price is filled first, because the percentage computed below
            // divides by it.
            GetClosingPricesFromDayBeforeOpinionWasIssued();

            // Uses the newest price date across all tickers. A rating whose ticker has no price
            // row on exactly that date keeps its previous Current Closing Price.
            DateTime maxClosingPriceHistoricalPricesDate = parent.DBLayer.RetrieveMaxValue("[Historical Prices]", "[Date]");

            StringBuilder commandText = new StringBuilder();

            // Current Closing Price
            commandText = new StringBuilder();
            commandText.AppendLine(" UPDATE [Ratings]");
            commandText.AppendLine(" SET [Ratings].[Current Closing Price] = [Historical Prices].[Close]");
            commandText.AppendLine(" FROM [Ratings],[Historical Prices]");
            commandText.AppendLine(" WHERE [Ratings].[Ticker] = [Historical Prices].[Ticker]");
            commandText.AppendLine(" AND [Historical Prices].[Date] = " + DBLayer.AddDateTimeValue(maxClosingPriceHistoricalPricesDate, false));
            parent.DBLayer.ExecuteDataModificationStatement(commandText);

            // Change Since Opinion Issued
            commandText = new StringBuilder();
            commandText.AppendLine(" UPDATE [Ratings]");
            // Percent change since issue: with 50 when issued and 55 now, (55 / 50 - 1) * 100 =
            // 10. NULLIF turns a zero issue price into NULL, so the result is NULL instead of a
            // divide-by-zero error.
            commandText.AppendLine(" SET [Change Since Opinion Issued] = (([Current Closing Price] /  NULLIF ([Closing Price When Opinion Issued],0)) - 1) * 100");
            commandText.AppendLine(" FROM [Ratings]");
            parent.DBLayer.ExecuteDataModificationStatement(commandText);
        }

        private void GetClosingPricesFromDayBeforeOpinionWasIssued()
        {
             try
            {
                // Iterates a copy of the DAO's rating list and runs one price query per rating.
                List<RatingRow> list = new List<RatingRow>(parent.DBLayer.RatingsDAO.GetRatingList());

                foreach (RatingRow ratingRow in list)
                {
                    StringBuilder commandText = new StringBuilder();

                    commandText.AppendLine(" SELECT ");
                    commandText.AppendLine(@"[Close]");
                    commandText.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                    commandText.AppendLine(" WHERE [Ticker] = " + DBLayer.AddStringValue(ratingRow.Ticker));
                    // The window is the five days before the rating date, excluding the date
                    // itself, and DESC puts the latest day first. For a rating dated on a Monday
                    // the window runs from the previous Wednesday through Sunday, so the Friday
                    // close is normally taken. If no price falls in the window, the rating is not
                    // updated.
                    commandText.AppendLine(" AND [Date] < " + DBLayer.AddDateTimeValue(ratingRow.Date, false));
                    commandText.AppendLine(" AND [Date] >= " + DBLayer.AddDateTimeValue(ratingRow.Date.AddDays(-5), false));
                    commandText.AppendLine(" ORDER BY [Date] DESC ");

                    using (SqlCommand command = new SqlCommand(commandText.ToString(), parent.DBLayer.GetOpenSQLConnection()))
                    {
                        command.CommandTimeout = 240;

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            try
                            {
                                while (reader.Read())
                                {
                                    decimal closingPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Close]");
                                    parent.DBLayer.RatingsDAO.UpdateClosingPriceWhenRatingWasIssued(ratingRow, closingPrice);
                                    // Only the first row is used, which is the most recent close
                                    // before the rating date.
                                    break;
                                }
                            }
                            catch (Exception exception)
                            {
                                // A failure while reading one rating's prices is reported and the
                                // loop continues with the next rating. A failure outside this
                                // inner try ends the whole pass through the outer catch.
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(commandText.ToString(), exception), exception);
                            }
                        }

                    }
                }
            }
             catch (Exception exception)
             {
                 MainForm.SendErrorReport(exception);
             }

        }

        internal void UpdateViewAssignmentPriceChangePercentages()
        {
            // Recomputes Change Since Assigned To View for prospects whose Type is neither NULL
            // nor the empty-string value, comparing the current [Finviz Data] price with the
            // stored assignment price. For example, 40 at assignment and 30 now gives (30 / 40 -
            // 1) * 100 = -25. The inner join leaves prospects without a [Finviz Data] row
            // untouched, and a zero stored price yields NULL.
            StringBuilder commandText = new StringBuilder();

            // Change Since Assigned To View
            commandText = new StringBuilder();
            commandText.AppendLine(" UPDATE p");
            commandText.AppendLine(" SET ");
            commandText.AppendLine("p.[Change Since Assigned To View] = ((f.[Price] /  NULLIF (p.[Closing Price When Assigned To View],0)) - 1) * 100");
            commandText.AppendLine(" FROM [Prospects]p");
            commandText.AppendLine(" INNER JOIN [Finviz Data]f");
            commandText.AppendLine(" ON f.[Ticker] = p.[Ticker]");
            commandText.AppendLine(" WHERE p.[Type] IS NOT NULL ") ;
            commandText.AppendLine(" AND p.[Type] != " + DBLayer.AddStringValue(@""));
            parent.DBLayer.ExecuteDataModificationStatement(commandText);
        }

        private void WriteLeftOverEntries()
        {
            // Flushes each non-empty buffer in a fixed order. All flushes share one try block, so
            // an exception in one skips the buffers after it for this call, and the error is
            // reported rather than rethrown.
            try
            {
                if (ratingsRowBulkInsertList.Count > 0)
                {
                    ExecuteRatingsBulkInsert();
                }

                if (insiderTradingRowBulkInsertList.Count > 0)
                {
                    parent.DBLayer.InsiderTradingDAO.WriteAndExecuteBulkInsertFile(insiderTradingRowBulkInsertList);
                    insiderTradingRowBulkInsertList.Clear();
                }

                if (candlestickRowBulkInsertList.Count > 0)
                {
                    parent.DBLayer.CandlesticksDAO.WriteAndExecuteBulkInsertFile(candlestickRowBulkInsertList);
                    candlestickRowBulkInsertList.Clear();
                }

                if (patternRowBulkInsertList.Count > 0)
                {
                    parent.DBLayer.PatternsDAO.WriteAndExecuteBulkInsertFile(patternRowBulkInsertList);
                    patternRowBulkInsertList.Clear();
                }

                if (historicalPriceRowBulkInsertList.Count > 0)
                {
                    ExecuteHistoricalPricesBulkInsert();
                }

                if (annualFinancialDataRowBulkInsertList.Count > 0)
                {
                    ExecuteAnnualFinancialDataBulkInsert();
                }

                if (quarterlyFinancialDataRowBulkInsertList.Count > 0)
                {
                    ExecuteQuarterlyFinancialDataBulkInsert();
                }

                if (stockBuybackRowBulkInsertList.Count > 0)
                {
                    ExecuteStockBuybacksBulkInsert();
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        private void ExecuteQuarterlyFinancialDataBulkInsert()
        {
            // The DAO bulk inserts the buffer and returns the rows it rejected, which are
            // resubmitted up to three more times. The buffer is cleared whatever the outcome, so
            // rows still rejected after the fourth pass are not kept.
            List<QuarterlyFinancialDataRow> rejectedRecords = parent.DBLayer.FundamentalsDAO.WriteAndExecuteQuarterlyFinaicialDataBulkInsertFile(quarterlyFinancialDataRowBulkInsertList);
            int count = 0;

            while (rejectedRecords.Count > 0)
            {
                rejectedRecords = parent.DBLayer.FundamentalsDAO.WriteAndExecuteQuarterlyFinaicialDataBulkInsertFile(rejectedRecords);
                count++;

                // count reaches 3 after the third resubmission, which caps the work at four
                // passes.
                if (count == 3)
                {
                    break;
                }
            }

            quarterlyFinancialDataRowBulkInsertList.Clear();
        }

        private void ExecuteAnnualFinancialDataBulkInsert()
        {
            // Same four-pass retry as the quarterly version, applied to the annual buffer.
            List<AnnualFinancialDataRow> rejectedRecords = parent.DBLayer.FundamentalsDAO.WriteAndExecuteAnnualFinaicialDataBulkInsertFile(annualFinancialDataRowBulkInsertList);
            int count = 0;

            while (rejectedRecords.Count > 0)
            {
                rejectedRecords = parent.DBLayer.FundamentalsDAO.WriteAndExecuteAnnualFinaicialDataBulkInsertFile(rejectedRecords);
                count++;

                if (count == 3)
                {
                    break;
                }
            }

            annualFinancialDataRowBulkInsertList.Clear();
        }

        private void ExecuteRatingsBulkInsert()
        {
            // Same four-pass retry, applied to the ratings buffer; reached both from
            // WriteLeftOverEntries and when the buffer passes 1000 rows.
            List<RatingRow> rejectedRecords = parent.DBLayer.RatingsDAO.WriteAndExecuteBulkInsertFile(ratingsRowBulkInsertList);
            int count = 0;

            while (rejectedRecords.Count > 0)
            {
                rejectedRecords = parent.DBLayer.RatingsDAO.WriteAndExecuteBulkInsertFile(rejectedRecords);
                count++;

                if (count == 3)
                {
                    break;
                }
            }

            ratingsRowBulkInsertList.Clear();
        }

        private void ExecuteHistoricalPricesBulkInsert()
        {
            // Same four-pass retry, applied to historical prices. This buffer is filled on every
            // file whatever the table holds, so this path carries most of the price rows.
            List<HistoricalPriceRow> rejectedRecords = parent.DBLayer.HistoricalPricesDAO.WriteAndExecuteBulkInsertFile(historicalPriceRowBulkInsertList);
            int count = 0;

            while (rejectedRecords.Count > 0)
            {
                rejectedRecords = parent.DBLayer.HistoricalPricesDAO.WriteAndExecuteBulkInsertFile(rejectedRecords);
                count++;

                if (count == 3)
                {
                    break;
                }
            }

            historicalPriceRowBulkInsertList.Clear();
        }

        private void ExecuteStockBuybacksBulkInsert()
        {
            // Same four-pass retry, applied to the stock buyback buffer.
            List<StockBuybackRow> rejectedRecords = parent.DBLayer.StockBuybackDAO.WriteAndExecuteBulkInsertFile(stockBuybackRowBulkInsertList);
            int count = 0;

            while (rejectedRecords.Count > 0)
            {
                rejectedRecords = parent.DBLayer.StockBuybackDAO.WriteAndExecuteBulkInsertFile(rejectedRecords);
                count++;

                if (count == 3)
                {
                    break;
                }
            }

            stockBuybackRowBulkInsertList.Clear();
        }

        /// <summary>
        /// Adds a Stock Buybacks record to the insert list and if necessary executes the
        /// collated stock buyback list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddStockBuybacksRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Needs at least five '^' fields: field 0 is used as is, 1 is parsed as a date, 2
                // and 3 as decimals, and 4 is text with commas removed and trailing whitespace
                // trimmed. A parse or index error reports the line and skips it without stopping
                // the file.
                string[] lineFields = line.Split(@"^".ToCharArray());

                StockBuybackRow stockBuybackRow = new StockBuybackRow(lineFields[0], 
                                                                      DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[1]), 
                                                                      Convert.ToDecimal(lineFields[2]), 
                                                                      Convert.ToDecimal(lineFields[3]), 
                                                                      lineFields[4].Replace(@",", string.Empty).TrimEnd());
                // Batch it!
                if (useBulkInsertOnStockBuybacks)
                {
                    stockBuybackRowBulkInsertList.Add(stockBuybackRow);

                    // The size check comes after the add, so a flush happens at 1001 buffered
                    // rows.
                    if (stockBuybackRowBulkInsertList.Count > 1000)
                    {
                        ExecuteStockBuybacksBulkInsert();
                    }
                }
                else
                {
                    parent.DBLayer.StockBuybackDAO.UpsertRecord(stockBuybackRow);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }
        
        /// <summary>
        /// Adds a financial data record to the insert list and if necessary executes the
        /// collated financial data list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddQuarterlyFinancialDataRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Needs six fields: field 0 is used as is, 1 is a date, and 2 to 5 are decimals
                // parsed with the current culture. A bad line is reported and skipped.
                string[] lineFields = line.Split(@"^".ToCharArray());
                QuarterlyFinancialDataRow quarterlyFinancialDataRow = new QuarterlyFinancialDataRow(lineFields[0], DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[1]), 
                    Convert.ToDecimal(lineFields[2]), Convert.ToDecimal(lineFields[3]), Convert.ToDecimal(lineFields[4]), Convert.ToDecimal(lineFields[5]));

                // Batch it!
                if (useBulkInsertOnQuarterlyFinancialData)
                {
                    quarterlyFinancialDataRowBulkInsertList.Add(quarterlyFinancialDataRow);

                    // Flushes at 1001 rows; anything left over waits for WriteLeftOverEntries.
                    if (quarterlyFinancialDataRowBulkInsertList.Count > 1000)
                    {
                        ExecuteQuarterlyFinancialDataBulkInsert();
                    }
                }
                else
                {
                    parent.DBLayer.FundamentalsDAO.UpsertQuarterlyFinancialDataRecord(quarterlyFinancialDataRow);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }

        /// <summary>
        /// Adds a financial data record to the insert list and if necessary executes the
        /// collated financial data list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddAnnualFinancialDataRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Same field layout and flow as the quarterly handler, feeding the annual buffer
                // or the annual upsert.
                string[] lineFields = line.Split(@"^".ToCharArray());
                AnnualFinancialDataRow annualFinancialDataRow = new AnnualFinancialDataRow(lineFields[0], DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[1]),
                    Convert.ToDecimal(lineFields[2]), Convert.ToDecimal(lineFields[3]), Convert.ToDecimal(lineFields[4]), Convert.ToDecimal(lineFields[5]));

                // Batch it!
                if (useBulkInsertOnAnnualFinancialData)
                {
                    annualFinancialDataRowBulkInsertList.Add(annualFinancialDataRow);

                    if (annualFinancialDataRowBulkInsertList.Count > 1000)
                    {
                        ExecuteAnnualFinancialDataBulkInsert();
                    }
                }
                else
                {
                    parent.DBLayer.FundamentalsDAO.UpsertAnnualFinancialDataRecord(annualFinancialDataRow);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }

        /// <summary>
        /// Adds an insider trading record to the insert list and if necessary executes the
        /// collated insider trading list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddInsiderTradingRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Needs seven fields: 1, 2 and 4 are text with commas removed and trailing
                // whitespace trimmed, 3 is a date, 5 an Int32 and 6 a decimal.
                string[] lineFields = line.Split(@"^".ToCharArray());
                InsiderTradingRow insiderTradingRow = new InsiderTradingRow(lineFields[0],
                                                                            lineFields[1].Replace(@",",string.Empty).TrimEnd(),
                                                                            lineFields[2].Replace(@",",string.Empty).TrimEnd(),
                                                                            DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[3]),
                                                                            lineFields[4].Replace(@",",string.Empty).TrimEnd(),
                                                                            Convert.ToInt32(lineFields[5]),
                                                                            Convert.ToDecimal(lineFields[6]));

                if (useBulkInsertOnInsiderTrading)
                {
                    insiderTradingRowBulkInsertList.Add(insiderTradingRow);

                    if (insiderTradingRowBulkInsertList.Count > 1000)
                    {
                        // Flushes straight through the DAO, without the rejected-row resubmission
                        // used for ratings, prices, financials and buybacks.
                        parent.DBLayer.InsiderTradingDAO.WriteAndExecuteBulkInsertFile(insiderTradingRowBulkInsertList);
                        insiderTradingRowBulkInsertList.Clear();
                    }
                }
                else
                {
                    parent.DBLayer.InsiderTradingDAO.UpsertRecord(insiderTradingRow);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line +"].",exception);
            }
        }

        /// <summary>
        /// Adds a ratings data record to the insert list and if necessary executes the
        /// collated ratings list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddRatingsRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Field 0 has commas removed but is not trimmed; fields 2 to 4 have commas removed
                // and trailing whitespace trimmed; field 1 is a date.
                string[] lineFields = line.Split(@"^".ToCharArray());
                RatingRow ratingsRow = new RatingRow(lineFields[0].Replace(@",",string.Empty),
                                                     DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[1]),
                                                     lineFields[2].Replace(@",",string.Empty).TrimEnd(),
                                                     lineFields[3].Replace(@",",string.Empty).TrimEnd(),
                                                     lineFields[4].Replace(@",",string.Empty).TrimEnd());

                // Batch it!
                if (useBulkInsertOnRatings)
                {
                    ratingsRowBulkInsertList.Add(ratingsRow);

                    if (ratingsRowBulkInsertList.Count > 1000)
                    {
                        ExecuteRatingsBulkInsert();
                    }
                }
                else
                {
                    parent.DBLayer.RatingsDAO.UpsertRecord(ratingsRow);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }

        /// <summary>
        /// Adds the pattern record to the insert list and if necessary executes the
        /// collated pattern list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddPatternRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Runs only after ProcessFile has truncated [Patterns] for the same file, so rows
                // always go to the bulk buffer and there is no upsert branch.
                string[] lineFields = line.Split(@"^".ToCharArray());

                // Batch it!
                patternRowBulkInsertList.Add(new PatternRow(lineFields[0].TrimEnd(), lineFields[1].TrimEnd()));

                if (patternRowBulkInsertList.Count > 1000)
                {
                    parent.DBLayer.PatternsDAO.WriteAndExecuteBulkInsertFile(patternRowBulkInsertList);
                    patternRowBulkInsertList.Clear();
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line +"].",exception);
            }
        }

        /// <summary>
        /// Adds the candlestick record to the insert list and if necessary executes the
        /// collated candlestick list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddCandlestickRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Like the pattern handler, this runs only after [Candlesticks] was truncated for
                // the same file, so every row is buffered.
                string[] lineFields = line.Split(@"^".ToCharArray());
                candlestickRowBulkInsertList.Add(new CandlestickRow(lineFields[0].TrimEnd(), lineFields[1].TrimEnd()));

                if (candlestickRowBulkInsertList.Count > 1000)
                {
                    parent.DBLayer.CandlesticksDAO.WriteAndExecuteBulkInsertFile(candlestickRowBulkInsertList);
                    candlestickRowBulkInsertList.Clear();
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }

        /// <summary>
        /// Adds the price record to the insert list and if necessary executes the
        /// collated price list to the database
        /// </summary>
        /// <param name="line"></param>
        private void AddHistoricalPriceRecordToListAndConditionallyExecute(string line)
        {
            try
            {
                // Price rows are always buffered whatever the table holds. Each line also goes to
                // LogTickerChange, which logs progress per first letter of field 0.
                string[] lineFields = line.Split(@"^".ToCharArray());

                LogTickerChange(lineFields[0]);

                // Lines whose field 3 parses as negative are dropped, and the 1000-row check below
                // still runs for them.
                if (Convert.ToDecimal(lineFields[3]) < 0)
                {
                    // Filter out errornous records
                }
                else
                {
                    // Batch it!
                    historicalPriceRowBulkInsertList.Add(new HistoricalPriceRow(lineFields[0], DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineFields[1]), Convert.ToDecimal(lineFields[2]),
                                                                                Convert.ToDecimal(lineFields[3]), Convert.ToDecimal(lineFields[4]), Convert.ToDecimal(lineFields[5]), Convert.ToInt64(lineFields[6])));
                }

                // Needs seven fields for the row above: 1 is a date, 2 to 5 are decimals and 6 is
                // an Int64; a flush happens at 1001 buffered rows.
                if (historicalPriceRowBulkInsertList.Count > 1000)
                {
                    ExecuteHistoricalPricesBulkInsert();
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }
        #endregion
    }
}
