using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// When the data collection or the auto refresh last finished reading the ratings and
        /// insider trading pages; DateTime.MinValue until the first data collection has read them.
        /// Counted from the end of a read, so that with both intervals at 5 minutes the next data
        /// collection comes first.
        /// </summary>
        private DateTime lastAutoRefreshTime = DateTime.MinValue;

        #region Data Collection

        /// <summary>
        /// Every 5 minutes (MainForm_Load starts the timer): starts the data collection on
        /// processBackgroundWorker, unless the worker is still busy with the last one or with an
        /// auto refresh.
        /// </summary>
        internal void processSchedulingTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!processBackgroundWorker.IsBusy)
                {
                    processBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The data collection: the files on the data collection server that DataCollection
        /// picks, downloaded and processed oldest first, then the ratings page and the insider
        /// trading pages of the ticker tape's tickers. Started with PROCESS_TYPE_AUTO_REFRESH
        /// (autoRefreshDataTimer), only the pages are read.
        /// </summary>
        internal void processBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool autoRefresh = RapidFireTickerTapeConstants.PROCESS_TYPE_AUTO_REFRESH.Equals(e.Argument);

                if (!autoRefresh)
                {
                    LogMessage("Checking for new data collection files...");
                    List<string> fileNames = new List<string>();

                    try
                    {
                        // The file list is read once first, so that a server that can't be reached
                        // is told in the log; GetDataCollectionFileNamesFromServer reads it again
                        // and picks the files.
                        DataCollection.LoadSiteContent(DataCollection.SERVER_DATA_COLLECTION_FILE_PATH + "data_collection.txt", HTTPConstants.TIMEOUT_PERIOD / 1000);
                        fileNames = dataCollection.GetDataCollectionFileNamesFromServer();

                        if (fileNames.Count == 0)
                        {
                            LogMessage("No new data collection files.");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMessage("Unable to download the data collection file list: " + ex.Message);
                    }

                    for (int index = 0; index < fileNames.Count; index++)
                    {
                        LogMessage("Data collection file [" + fileNames[index] + "]:");

                        // Finviz Data, Prospects, Patterns and Candlesticks hold the latest state
                        // only; they are taken from the first and the last file.
                        dataCollection.DownloadAndProcessFile(fileNames[index], index == 0 || index == fileNames.Count - 1);
                    }
                }

                LogMessage("Updating Ratings and Insider Trading from the web...");
                new RatingsAutoRefresh(dataCollection).Run();
                new InsiderTradingAutoRefresh(dataCollection).Run(DBLayer.RapidFireTickerTapeDAO.RetrieveRapidFireTickerTapeTickers(e));
                lastAutoRefreshTime = DateTime.Now;

                if (!autoRefresh)
                {
                    LogMessage("Data collection complete.");
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// On this form's thread: writes what the data collection logs on the worker's thread.
        /// </summary>
        internal void processBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            LogMessage(Convert.ToString(e.UserState));
        }

        /// <summary>
        /// Adds the message, with the time, to the Data Collection tab's log, and to its detached
        /// window's, and scrolls to it.
        /// Called on processBackgroundWorker's thread (DataCollection), the message goes through
        /// the worker's ProgressChanged to this form's thread.
        /// </summary>
        internal void LogMessage(string message)
        {
            try
            {
                if (InvokeRequired)
                {
                    processBackgroundWorker.ReportProgress(0, message);
                }
                else
                {
                    foreach (ListBox listBox in new ListBox[] { logListBox, dataCollectionForm == null ? null : dataCollectionForm.logListBox })
                    {
                        if (listBox != null)
                        {
                            listBox.Items.Add(DateTime.Now.ToString() + "  " + message);
                            listBox.TopIndex = listBox.Items.Count - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Every second, while no data collection runs: starts the calculations that the data
        /// collection, the database updates or the settings ask for (pendingIndicatorCalculation:
        /// the four indicator workers, each on its range of tickers; pendingYTDCalculation: the
        /// YTD worker; pendingNotificationGeneration: the notifications), and, with the ticker
        /// tape on, reads the ratings and insider trading pages again once [Auto Refresh Data
        /// Interval] minutes have passed since they were last read.
        /// </summary>
        internal void autoRefreshDataTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (processBackgroundWorker.IsBusy)
                {
                    return;
                }

                if (pendingIndicatorCalculation &&
                    !calculateIndicators1BackgroundWorker.IsBusy && !calculateIndicators2BackgroundWorker.IsBusy &&
                    !calculateIndicators3BackgroundWorker.IsBusy && !calculateIndicators4BackgroundWorker.IsBusy)
                {
                    pendingIndicatorCalculation = false;
                    LogMessage("Calculating Indicators...");
                    calculateIndicators1BackgroundWorker.RunWorkerAsync();
                    calculateIndicators2BackgroundWorker.RunWorkerAsync();
                    calculateIndicators3BackgroundWorker.RunWorkerAsync();
                    calculateIndicators4BackgroundWorker.RunWorkerAsync();
                }

                if (pendingYTDCalculation && !calculateYTDTotalsBackgroundWorker.IsBusy)
                {
                    pendingYTDCalculation = false;
                    LogMessage("Calculating YTD Totals...");
                    calculateYTDTotalsBackgroundWorker.RunWorkerAsync();
                }

                if (pendingNotificationGeneration &&
                    !generateNotificationsBackgroundWorker.IsBusy && !notificationsBackgroundWorker.IsBusy)
                {
                    pendingNotificationGeneration = false;
                    notificationsBackgroundWorker.RunWorkerAsync();
                }

                if (settings.RapidFireTickerTapeSettings.Enabled && lastAutoRefreshTime != DateTime.MinValue &&
                    DateTime.Now >= lastAutoRefreshTime.AddMinutes(settings.RapidFireTickerTapeSettings.AutoRefreshInterval))
                {
                    processBackgroundWorker.RunWorkerAsync(RapidFireTickerTapeConstants.PROCESS_TYPE_AUTO_REFRESH);
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void calculateIndicators1BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalculateIndicatorsOfTickerRange(1);
        }

        internal void calculateIndicators1BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LogMessage("Indicator calculation complete.");
        }

        internal void calculateIndicators2BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalculateIndicatorsOfTickerRange(2);
        }

        internal void calculateIndicators3BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalculateIndicatorsOfTickerRange(3);
        }

        internal void calculateIndicators4BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalculateIndicatorsOfTickerRange(4);
        }

        /// <summary>
        /// The indicators of one of the four ranges of tickers: 1 below DRN, 2 from DRN up to
        /// KBWP, 3 from KBWP up to REDF, 4 from REDF on.
        /// </summary>
        private void CalculateIndicatorsOfTickerRange(int threadNumber)
        {
            try
            {
                new CalculateIndicators(dataCollection).Run(threadNumber);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Fills [Financial Data Differences] for every ticker that is not blacklisted: the last
        /// five quarters, the last four years, and the fiscal year to date (the quarters after
        /// the latest annual report).
        /// </summary>
        internal void calculateYTDTotalsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                foreach (string ticker in dataCollection.GetNonBlackListedTickers())
                {
                    DBLayer.CalculateYTDDAO.CalculateQuarterlyDataDifferenceFields(ticker);
                    DBLayer.CalculateYTDDAO.CalculateAnnualDataDifferenceFields(ticker);
                    DBLayer.CalculateYTDDAO.CalculateFiscalYTDTotals(ticker, DBLayer.CalculateYTDDAO.GetDateOfLatestAnnualReport(ticker));
                }

                pendingTickerDataGridViewRefresh = true;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        #endregion
    }
}
