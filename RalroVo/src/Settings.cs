/*
 * Holds the program's user preferences in memory and moves them to and from the database through
 * the main form's data layer. The constructor stores the owning form, creates the ticker-tape and
 * brokerage sub-settings with a reference back to this object, and then calls Load. Load fills the
 * scalar values through the settings DAO and reassigns the three row lists and the notification
 * view list to what the DAOs return. Save writes the settings record and then each list, clearing
 * its table (or its type's rows) and inserting the in-memory rows again, so after a save the lists
 * are what the database holds. The field initializers supply the values that stay in effect for
 * anything Load does not set, or when loading fails. Each database step reports its exceptions
 * through MainForm.SendErrorReport and does not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RalroVo
{
    internal class Settings
    {
        /// <summary>
        /// Owning form. Load and every save method reach the database only through its DBLayer, so
        /// it must be set before Load runs.
        /// </summary>
        private MainForm parent;

        /// <summary>
        /// Starts empty and is only given a value from outside this class; nothing in this class
        /// reads it.
        /// </summary>
        private string dbVersion = string.Empty;
        /// <summary>
        /// The size is kept as a word, not as a number of points; the default is the string Large.
        /// </summary>
        private string fontSize = "Large";
        /// <summary>
        /// Colors are kept as 32-bit ARGB integers so they can be stored as plain numbers;
        /// Color.FromArgb turns one back into a Color. The SystemColors defaults are read from the
        /// Windows theme that is active when this object is created.
        /// </summary>
        private int mainScreenForeColor = SystemColors.ControlText.ToArgb();
        /// <summary>
        /// The main screen, filter tabs and detached screens default to the scroll bar color as
        /// background, while dialog screens use the ordinary control color.
        /// </summary>
        private int mainScreenBackColor = SystemColors.ScrollBar.ToArgb();
        private int filterTabsForeColor = SystemColors.ControlText.ToArgb();
        private int filterTabsBackColor = SystemColors.ScrollBar.ToArgb();
        private int dialogScreensForeColor = SystemColors.ControlText.ToArgb();
        private int dialogScreensBackColor = SystemColors.Control.ToArgb();
        private int detachedScreensForeColor = SystemColors.ControlText.ToArgb();
        private int detachedScreensBackColor = SystemColors.ScrollBar.ToArgb();
        private bool showRowNumbers = false;

        /// <summary>
        /// Midnight on January 1 of the year in which this object is created. The year is fixed at
        /// that moment and does not advance while the program keeps running.
        /// </summary>
        private DateTime defaultGainsAndLossesFilterStartDate = new DateTime(DateTime.Today.Year, 1, 1);
        private string defaultMyWebPagesName = string.Empty;
        private int sharesIncrement = 10;
        /// <summary>
        /// Convert.ToDecimal of the double 0.1 gives exactly 0.1m, because the conversion rounds
        /// the double to 15 significant digits.
        /// </summary>
        private decimal priceIncrement = Convert.ToDecimal(0.1);
        private decimal defaultPositionSize = 0;
        private string defaultPositionSizeType = string.Empty;

        /// <summary>
        /// Each price notification pairs an on/off flag with a whole-number percentage; all of them
        /// default to on and 5.
        /// </summary>
        private bool newHelpVideosNotification = true;
        private bool softwareUpdatesNotification = true;
        private bool entryPriceNotification = true;
        private int entryPriceNotificationPercentage = 5;
        private bool stopLossNotification = true;
        private int stopLossNotificationPercentage = 5;
        private bool objective1Notification = true;
        private int objective1NotificationPercentage = 5;
        private bool objective2Notification = true;
        private int objective2NotificationPercentage = 5;
        /// <summary>
        /// Names of views that take part in notifications. Load reassigns this field to the DAO
        /// result, and AddViewName is the only member that checks for duplicates before adding.
        /// </summary>
        private List<string> notificationsViewNameInclusionList = new List<string>();

        /// <summary>
        /// Each user-defined indicator has three numbered slots. The type strings start empty and
        /// every period starts at 1 until loaded values replace them.
        /// </summary>
        private string userDefinedMovingAverage1Type = string.Empty;
        private string userDefinedMovingAverage2Type = string.Empty;
        private string userDefinedMovingAverage3Type = string.Empty;
        private int userDefinedMovingAverage1Days = 1;
        private int userDefinedMovingAverage2Days = 1;
        private int userDefinedMovingAverage3Days = 1;
        private int userDefinedWilliamsPercentR1Days = 1;
        private int userDefinedWilliamsPercentR2Days = 1;
        private int userDefinedWilliamsPercentR3Days = 1;
        private string userDefinedStochastics1Type = string.Empty;
        private string userDefinedStochastics2Type = string.Empty;
        private string userDefinedStochastics3Type = string.Empty;
        private int userDefinedStochastics1KDays = 1;
        private int userDefinedStochastics2KDays = 1;
        private int userDefinedStochastics3KDays = 1;
        private int userDefinedStochastics1DDays = 1;
        private int userDefinedStochastics2DDays = 1;
        private int userDefinedStochastics3DDays = 1;
        private int userDefinedStochastics1SmoothingFactor = 1;
        private int userDefinedStochastics2SmoothingFactor = 1;
        private int userDefinedStochastics3SmoothingFactor = 1;
        /// <summary>
        /// These defaults of 26, 12 and 9 are the usual slow, fast and signal periods for MACD.
        /// </summary>
        private int userDefinedMACDSlow = 26;
        private int userDefinedMACDFast = 12;
        private int userDefinedMACDSmoothing = 9;
        private int userDefinedForceIndexDays = 13;
        private int userDefinedKeltnerChannelEMADays = 20;
        /// <summary>
        /// This is a decimal, unlike the other indicator parameters, so a fractional multiplier
        /// such as 1.5 can be kept.
        /// </summary>
        private decimal userDefinedKeltnerChannelMultiplier = 2;
        private int userDefinedKeltnerChannelATRDays = 10;
        private int cciDays = 20;
        private int dpoDays = 20;
        private int aroonDays = 20;
        private int rocDays = 12;

        private int tickerDataGridViewSlideShowInterval = 5;
        private int myWebPagesSlideShowInterval = 5;

        private bool calculateGainsAndLossesEnabled = true;
        private bool calculateOpeningAndClosingNetAmountsEnabled = true;

        private bool showDetachedWindowsInTaskBar = true;

        /// <summary>
        /// One flag per screen that can be shown in its own window; all of them start as false,
        /// meaning attached.
        /// </summary>
        private bool webBrowserDetached = false;
        private bool sectorIndustryAnalysisDetached = false;
        private bool ratingsDetached = false;
        private bool notificationsDetached = false;
        private bool insiderTradingDetached = false;
        private bool stockBuybacksDetached = false;
        private bool industryPeersDetached = false;
        private bool historicalPricesDetached = false;
        private bool gainsAndLossesDetached = false;
        private bool dashboardDetached = false;
        private bool dividendsDetached = false;
        private bool fundamentalsDetached = false;
        private bool epsTrendsDetached = false;
        private bool pivotPointsDetached = false;
        private bool observationsAndTimingDetached = false;
        private bool notesDetached = false;
        private bool helpVideosDetached = false;
        private bool dataCollectionDetached = false;
        private bool cnbcVideoDetached = false;

        private string newsVideoSource = "CNBC";

        /// <summary>
        /// Created in the constructor with this object as its owner. Load asks it to retrieve its
        /// view inclusion list and Save asks it to save itself. There is no setter, so the same
        /// instance is kept for the life of this object.
        /// </summary>
        private RapidFireTickerTapeSettings rapidFireTickerTapeSettings;
        internal RapidFireTickerTapeSettings RapidFireTickerTapeSettings
        {
            get { return rapidFireTickerTapeSettings; }
        }

        /// <summary>
        /// Created in the constructor. Load fills its commission rate tiers through the DAO, and
        /// Save writes them back through its SaveCommissionRateTiers method.
        /// </summary>
        private BrokerageSettings brokerageSettings;
        internal BrokerageSettings BrokerageSettings
        {
            get { return brokerageSettings; }
        }

        /// <summary>
        /// Written by truncating the import definitions table and reinserting every entry, so after
        /// a save this list is the whole table.
        /// </summary>
        private List<GainsAndLossesImportDefinitionRow> gainsAndLossesImportDefinitionList = new List<GainsAndLossesImportDefinitionRow>();

        /// <summary>
        /// Both saved-file-name lists live in one table and are told apart by the Type column. The
        /// same type strings are used by the Retrieve calls in Load and by the deletes in the
        /// matching save methods.
        /// </summary>
        private List<SavedFileNameRow> importTickerViewAssignmentsSavedFileNamesList = new List<SavedFileNameRow>();
        
        private List<SavedFileNameRow> exportTickersSavedFileNamesList = new List<SavedFileNameRow>();

        #region Constructor
        /// <summary>
        /// The order matters. parent must be set before the sub-settings and Load use it, and both
        /// sub-settings must exist before Load, which calls into them. Any exception is reported
        /// and swallowed, so the caller still gets an object that may hold some loaded values and
        /// defaults for the rest.
        /// </summary>
        internal Settings(MainForm parent)
        {
            try
            {
                this.parent = parent;

                rapidFireTickerTapeSettings = new RapidFireTickerTapeSettings(this);
                brokerageSettings = new BrokerageSettings(this);

                this.Load();
            }
            catch (Exception error)
            {
                // This is a static call, so reporting still works even if parent was never
                // assigned.
                MainForm.SendErrorReport(error);
            }
        }
        #endregion

        /// <summary>
        /// Exposes the owning form to anything that holds this object, such as the two sub-settings
        /// created in the constructor.
        /// </summary>
        internal MainForm Parent
        {
            get { return parent; }
        }

        #region Methods
        /// <summary>
        /// Reloads everything from the database. All steps share one try block, so if one step
        /// throws, the later steps are skipped and their fields keep their earlier values. The list
        /// fields are reassigned, so a list reference obtained before calling Load may no longer be
        /// the one this object holds afterwards.
        /// </summary>
        internal void Load()
        {
            try
            {
                // Passes this object and uses no return value, so loaded scalar values can reach
                // these fields only through this instance.
                parent.DBLayer.SettingsDAO.RetrieveRecord(this);

                // The tiers are filled into the existing brokerage settings object rather than
                // returned, so that object must already exist.
                parent.DBLayer.CommissionRateTiersDAO.RetrieveCommissionRateTiers(brokerageSettings);

                // The result is assigned directly. If it were null, later Add and save calls on
                // this list would throw.
                gainsAndLossesImportDefinitionList = parent.DBLayer.BrokerageDAO.RetrieveGainsAndLossesImportDefinitions();

                // This type string selects which rows of the shared saved-file-names table belong
                // to this list.
                importTickerViewAssignmentsSavedFileNamesList = parent.DBLayer.SavedFileNamesDAO.Retrieve("Import Ticker View Assignments");
                
                exportTickersSavedFileNamesList = parent.DBLayer.SavedFileNamesDAO.Retrieve("Export Tickers");

                this.rapidFireTickerTapeSettings.RetrieveViewInclusionList();

                this.RetrieveNotificationsViewInclusionList();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Writes every part of the settings back to the database. As in Load, the steps share one
        /// try block, so a failure in an early step leaves the later parts unsaved. The error is
        /// reported and not rethrown, so the caller cannot tell that the save was incomplete.
        /// </summary>
        internal void Save()
        {
            try
            {
                // Takes no argument, so which values are written is decided inside the DAO.
                parent.DBLayer.SettingsDAO.UpsertSettingsRecord();

                // The steps run in this fixed order; the settings record comes first, so it is
                // written even if a later list fails.
                this.BrokerageSettings.SaveCommissionRateTiers();

                this.SaveGainsAndLossesImportDefinitions();

                this.SaveImportTickerViewAssignmentSavedFileNamesList();

                this.SaveExportTickersSavedFileNameList();

                this.rapidFireTickerTapeSettings.Save();

                this.SaveNotificationsViewInclusionList();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #region Properties
        /// <summary>
        /// The setter replaces the whole list, and the next save writes exactly the assigned list.
        /// </summary>
        internal List<GainsAndLossesImportDefinitionRow> GainsAndLossesImportDefinitionList
        {
            get { return gainsAndLossesImportDefinitionList; }
            set { gainsAndLossesImportDefinitionList = value; }
        }
        #endregion

        /// <summary>
        /// There is no duplicate check, so adding the same definition twice stores two rows on the
        /// next save.
        /// </summary>
        internal void AddGainsAndLossesImportDefinition(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinition)
        {
            gainsAndLossesImportDefinitionList.Add(gainsAndLossesImportDefinition);
        }

        /// <summary>
        /// Clears the whole table first, then inserts one row per list entry, so entries removed
        /// from the list disappear from the database. If an insert throws, the loop stops, the
        /// error is reported, and the entries after it are not written.
        /// </summary>
        internal void SaveGainsAndLossesImportDefinitions()
        {
            try
            {
                parent.DBLayer.TruncateTable("[Gains & Losses Import Definitions]");

                foreach (GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinition in gainsAndLossesImportDefinitionList)
                {
                    parent.DBLayer.BrokerageDAO.InsertBrokerageImportRecord(gainsAndLossesImportDefinition.BrokerageName, gainsAndLossesImportDefinition.AccountName, gainsAndLossesImportDefinition.ImportFileName, gainsAndLossesImportDefinition.Incremental);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #region Properties
        internal List<SavedFileNameRow> ImportTickerViewAssignmentsSavedFileNamesList
        {
            get { return importTickerViewAssignmentsSavedFileNamesList; }
            set { importTickerViewAssignmentsSavedFileNamesList = value; }
        }
        #endregion

        internal void AddImportTickerViewAssignmentSavedFileName(SavedFileNameRow savedFileNameRow)
        {
            importTickerViewAssignmentsSavedFileNamesList.Add(savedFileNameRow);
        }

        /// <summary>
        /// Deletes only the rows whose Type is this list's type, leaving the export list's rows in
        /// the same table untouched, then inserts each row.
        /// </summary>
        internal void SaveImportTickerViewAssignmentSavedFileNamesList()
        {
            try
            {
                parent.DBLayer.DeleteRecords("[Saved File Names]", "[Type]", "Import Ticker View Assignments");

                foreach (SavedFileNameRow savedFileNameRow in importTickerViewAssignmentsSavedFileNamesList)
                {
                    // Each row is inserted with its own Type value. A row whose Type differs from
                    // the deleted type would not come back into this list on the next Load.
                    parent.DBLayer.SavedFileNamesDAO.InsertRecord(savedFileNameRow.Type, savedFileNameRow.ViewName, savedFileNameRow.FileName);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #region Properties
        internal List<SavedFileNameRow> ExportTickersSavedFileNamesList
        {
            get { return exportTickersSavedFileNamesList; }
            set { exportTickersSavedFileNamesList = value; }
        }
        #endregion

        internal void AddExportTickerSavedFileName(SavedFileNameRow savedFileNameRow)
        {
            exportTickersSavedFileNamesList.Add(savedFileNameRow);
        }

        /// <summary>
        /// Follows the same delete-then-insert pattern as the import list, limited to rows of the
        /// export type.
        /// </summary>
        internal void SaveExportTickersSavedFileNameList()
        {
            try
            {
                parent.DBLayer.DeleteRecords("[Saved File Names]", "[Type]", "Export Tickers");

                foreach (SavedFileNameRow savedFileNameRow in exportTickersSavedFileNamesList)
                {
                    parent.DBLayer.SavedFileNamesDAO.InsertRecord(savedFileNameRow.Type, savedFileNameRow.ViewName, savedFileNameRow.FileName);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #region Properties
        /// <summary>
        /// The properties below are plain get/set pairs over the fields above, with no validation.
        /// Values set here reach the database only when Save runs.
        /// </summary>
        internal string DbVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        internal string FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        internal int MainScreenForeColor
        {
            get { return mainScreenForeColor; }
            set { mainScreenForeColor = value; }
        }

        internal int MainScreenBackColor
        {
            get { return mainScreenBackColor; }
            set { mainScreenBackColor = value; }
        }

        internal int FilterTabsForeColor
        {
            get { return filterTabsForeColor; }
            set { filterTabsForeColor = value; }
        }

        internal int FilterTabsBackColor
        {
            get { return filterTabsBackColor; }
            set { filterTabsBackColor = value; }
        }

        internal int DialogScreensForeColor
        {
            get { return dialogScreensForeColor; }
            set { dialogScreensForeColor = value; }
        }

        internal int DialogScreensBackColor
        {
            get { return dialogScreensBackColor; }
            set { dialogScreensBackColor = value; }
        }

        internal int DetachedScreensForeColor
        {
            get { return detachedScreensForeColor; }
            set { detachedScreensForeColor = value; }
        }

        internal int DetachedScreensBackColor
        {
            get { return detachedScreensBackColor; }
            set { detachedScreensBackColor = value; }
        }

        internal bool ShowRowNumbers
        {
            get { return showRowNumbers; }
            set { showRowNumbers = value; }
        }

        internal DateTime DefaultGainsAndLossesFilterStartDate
        {
            get { return defaultGainsAndLossesFilterStartDate; }
            set { defaultGainsAndLossesFilterStartDate = value; }
        }

        internal string DefaultMyWebPagesName
        {
            get { return defaultMyWebPagesName; }
            set { defaultMyWebPagesName = value; }
        }

        internal int SharesIncrement
        {
            get { return sharesIncrement; }
            set { sharesIncrement = value; }
        }

        internal decimal PriceIncrement
        {
            get { return priceIncrement; }
            set { priceIncrement = value; }
        }

        internal decimal DefaultPositionSize
        {
            get { return defaultPositionSize; }
            set { defaultPositionSize = value; }
        }

        internal string DefaultPositionSizeType
        {
            get { return defaultPositionSizeType; }
            set { defaultPositionSizeType = value; }
        }

        internal bool NewHelpVideosNotification
        {
            get { return newHelpVideosNotification; }
            set { newHelpVideosNotification = value; }
        }

        internal bool SoftwareUpdatesNotification
        {
            get { return softwareUpdatesNotification; }
            set { softwareUpdatesNotification = value; }
        }

        internal bool EntryPriceNotification
        {
            get { return entryPriceNotification; }
            set { entryPriceNotification = value; }
        }

        internal int EntryPriceNotificationPercentage
        {
            get { return entryPriceNotificationPercentage; }
            set { entryPriceNotificationPercentage = value; }
        }

        internal bool StopLossNotification
        {
            get { return stopLossNotification; }
            set { stopLossNotification = value; }
        }

        internal int StopLossNotificationPercentage
        {
            get { return stopLossNotificationPercentage; }
            set { stopLossNotificationPercentage = value; }
        }

        internal bool Objective1Notification
        {
            get { return objective1Notification; }
            set { objective1Notification = value; }
        }

        internal int Objective1NotificationPercentage
        {
            get { return objective1NotificationPercentage; }
            set { objective1NotificationPercentage = value; }
        }

        internal bool Objective2Notification
        {
            get { return objective2Notification; }
            set { objective2Notification = value; }
        }

        internal int Objective2NotificationPercentage
        {
            get { return objective2NotificationPercentage; }
            set { objective2NotificationPercentage = value; }
        }

        /// <summary>
        /// The setter accepts any list, including one with duplicates that AddViewName would have
        /// prevented. A null list would make the next save throw inside its try block, where the
        /// error is reported.
        /// </summary>
        internal List<string> NotificationsViewNameInclusionList
        {
            get { return notificationsViewNameInclusionList; }
            set { notificationsViewNameInclusionList = value; }
        }

        internal string UserDefinedMovingAverage1Type
        {
            get { return userDefinedMovingAverage1Type; }
            set { userDefinedMovingAverage1Type = value; }
        }

        internal string UserDefinedMovingAverage2Type
        {
            get { return userDefinedMovingAverage2Type; }
            set { userDefinedMovingAverage2Type = value; }
        }

        internal string UserDefinedMovingAverage3Type
        {
            get { return userDefinedMovingAverage3Type; }
            set { userDefinedMovingAverage3Type = value; }
        }

        internal int UserDefinedMovingAverage1Days
        {
            get { return userDefinedMovingAverage1Days; }
            set { userDefinedMovingAverage1Days = value; }
        }

        internal int UserDefinedMovingAverage2Days
        {
            get { return userDefinedMovingAverage2Days; }
            set { userDefinedMovingAverage2Days = value; }
        }

        internal int UserDefinedMovingAverage3Days
        {
            get { return userDefinedMovingAverage3Days; }
            set { userDefinedMovingAverage3Days = value; }
        }

        internal int UserDefinedWilliamsPercentR1Days
        {
            get { return userDefinedWilliamsPercentR1Days; }
            set { userDefinedWilliamsPercentR1Days = value; }
        }

        internal int UserDefinedWilliamsPercentR2Days
        {
            get { return userDefinedWilliamsPercentR2Days; }
            set { userDefinedWilliamsPercentR2Days = value; }
        }

        internal int UserDefinedWilliamsPercentR3Days
        {
            get { return userDefinedWilliamsPercentR3Days; }
            set { userDefinedWilliamsPercentR3Days = value; }
        }

        internal string UserDefinedStochastics1Type
        {
            get { return userDefinedStochastics1Type; }
            set { userDefinedStochastics1Type = value; }
        }

        internal string UserDefinedStochastics2Type
        {
            get { return userDefinedStochastics2Type; }
            set { userDefinedStochastics2Type = value; }
        }

        internal string UserDefinedStochastics3Type
        {
            get { return userDefinedStochastics3Type; }
            set { userDefinedStochastics3Type = value; }
        }

        internal int UserDefinedStochastics1KDays
        {
            get { return userDefinedStochastics1KDays; }
            set { userDefinedStochastics1KDays = value; }
        }

        internal int UserDefinedStochastics2KDays
        {
            get { return userDefinedStochastics2KDays; }
            set { userDefinedStochastics2KDays = value; }
        }

        internal int UserDefinedStochastics3KDays
        {
            get { return userDefinedStochastics3KDays; }
            set { userDefinedStochastics3KDays = value; }
        }

        internal int UserDefinedStochastics1DDays
        {
            get { return userDefinedStochastics1DDays; }
            set { userDefinedStochastics1DDays = value; }
        }

        internal int UserDefinedStochastics2DDays
        {
            get { return userDefinedStochastics2DDays; }
            set { userDefinedStochastics2DDays = value; }
        }

        internal int UserDefinedStochastics3DDays
        {
            get { return userDefinedStochastics3DDays; }
            set { userDefinedStochastics3DDays = value; }
        }

        internal int UserDefinedStochastics1SmoothingFactor
        {
            get { return userDefinedStochastics1SmoothingFactor; }
            set { userDefinedStochastics1SmoothingFactor = value; }
        }

        internal int UserDefinedStochastics2SmoothingFactor
        {
            get { return userDefinedStochastics2SmoothingFactor; }
            set { userDefinedStochastics2SmoothingFactor = value; }
        }

        internal int UserDefinedStochastics3SmoothingFactor
        {
            get { return userDefinedStochastics3SmoothingFactor; }
            set { userDefinedStochastics3SmoothingFactor = value; }
        }

        internal int UserDefinedMACDSlow
        {
            get { return userDefinedMACDSlow; }
            set { userDefinedMACDSlow = value; }
        }

        internal int UserDefinedMACDFast
        {
            get { return userDefinedMACDFast; }
            set { userDefinedMACDFast = value; }
        }

        internal int UserDefinedMACDSmoothing
        {
            get { return userDefinedMACDSmoothing; }
            set { userDefinedMACDSmoothing = value; }
        }

        internal int UserDefinedForceIndexDays
        {
            get { return userDefinedForceIndexDays; }
            set { userDefinedForceIndexDays = value; }
        }

        internal int UserDefinedKeltnerChannelEMADays
        {
            get { return userDefinedKeltnerChannelEMADays; }
            set { userDefinedKeltnerChannelEMADays = value; }
        }

        internal decimal UserDefinedKeltnerChannelMultiplier
        {
            get { return userDefinedKeltnerChannelMultiplier; }
            set { userDefinedKeltnerChannelMultiplier = value; }
        }

        internal int UserDefinedKeltnerChannelATRDays
        {
            get { return userDefinedKeltnerChannelATRDays; }
            set { userDefinedKeltnerChannelATRDays = value; }
        }

        internal int CCIDays
        {
            get { return cciDays; }
            set { cciDays = value; }
        }

        internal int DPODays
        {
            get { return dpoDays; }
            set { dpoDays = value; }
        }

        internal int AroonDays
        {
            get { return aroonDays; }
            set { aroonDays = value; }
        }

        internal int ROCDays
        {
            get { return rocDays; }
            set { rocDays = value; }
        }

        internal int TickerDataGridViewSlideShowInterval
        {
            get { return tickerDataGridViewSlideShowInterval; }
            set { tickerDataGridViewSlideShowInterval = value; }
        }

        internal int MyWebPagesSlideShowInterval
        {
            get { return myWebPagesSlideShowInterval; }
            set { myWebPagesSlideShowInterval = value; }
        }

        internal bool CalculateGainsAndLossesEnabled
        {
            get { return calculateGainsAndLossesEnabled; }
            set { calculateGainsAndLossesEnabled = value; }
        }

        internal bool CalculateOpeningAndClosingNetAmountsEnabled
        {
            get { return calculateOpeningAndClosingNetAmountsEnabled; }
            set { calculateOpeningAndClosingNetAmountsEnabled = value; }
        }

        internal bool ShowDetachedWindowsInTaskBar
        {
            get { return showDetachedWindowsInTaskBar; }
            set { showDetachedWindowsInTaskBar = value; }
        }

        /// <summary>
        /// Each Detached flag only records a state; nothing in this class opens or closes windows.
        /// </summary>
        internal bool WebBrowserDetached
        {
            get { return webBrowserDetached; }
            set { webBrowserDetached = value; }
        }

        internal bool SectorIndustryAnalysisDetached
        {
            get { return sectorIndustryAnalysisDetached; }
            set { sectorIndustryAnalysisDetached = value; }
        }

        internal bool RatingsDetached
        {
            get { return ratingsDetached; }
            set { ratingsDetached = value; }
        }

        internal bool NotificationsDetached
        {
            get { return notificationsDetached; }
            set { notificationsDetached = value; }
        }

        internal bool InsiderTradingDetached
        {
            get { return insiderTradingDetached; }
            set { insiderTradingDetached = value; }
        }

        internal bool StockBuybacksDetached
        {
            get { return stockBuybacksDetached; }
            set { stockBuybacksDetached = value; }
        }

        internal bool IndustryPeersDetached
        {
            get { return industryPeersDetached; }
            set { industryPeersDetached = value; }
        }

        internal bool HistoricalPricesDetached
        {
            get { return historicalPricesDetached; }
            set { historicalPricesDetached = value; }
        }

        internal bool GainsAndLossesDetached
        {
            get { return gainsAndLossesDetached; }
            set { gainsAndLossesDetached = value; }
        }

        internal bool DashboardDetached
        {
            get { return dashboardDetached; }
            set { dashboardDetached = value; }
        }

        internal bool DividendsDetached
        {
            get { return dividendsDetached; }
            set { dividendsDetached = value; }
        }

        internal bool FundamentalsDetached
        {
            get { return fundamentalsDetached; }
            set { fundamentalsDetached = value; }
        }

        internal bool EPSTrendsDetached
        {
            get { return epsTrendsDetached; }
            set { epsTrendsDetached = value; }
        }

        internal bool PivotPointsDetached
        {
            get { return pivotPointsDetached; }
            set { pivotPointsDetached = value; }
        }

        internal bool ObservationsAndTimingDetached
        {
            get { return observationsAndTimingDetached; }
            set { observationsAndTimingDetached = value; }
        }

        internal bool NotesDetached
        {
            get { return notesDetached; }
            set { notesDetached = value; }
        }

        internal bool HelpVideosDetached
        {
            get { return helpVideosDetached; }
            set { helpVideosDetached = value; }
        }

        internal bool DataCollectionDetached
        {
            get { return dataCollectionDetached; }
            set { dataCollectionDetached = value; }
        }

        internal bool CNBCVideoDetached
        {
            get { return cnbcVideoDetached; }
            set { cnbcVideoDetached = value; }
        }

        internal string NewsVideoSource
        {
            get { return newsVideoSource; }
            set { newsVideoSource = value; }
        }
        #endregion

        /// <summary>
        /// Adds a view name only if it is not already present. The check uses ordinary
        /// case-sensitive string equality, so names that differ only in case are both added.
        /// </summary>
        internal void AddViewName(string viewName)
        {
            if (!notificationsViewNameInclusionList.Contains(viewName))
            {
                notificationsViewNameInclusionList.Add(viewName);
            }
        }

        /// <summary>
        /// Reassigns the list to the DAO result. If the call throws, the previous list stays in
        /// place and the error is reported.
        /// </summary>
        internal void RetrieveNotificationsViewInclusionList()
        {
            try
            {
                notificationsViewNameInclusionList = parent.DBLayer.NotificationsViewListDAO.RetrieveNotificationsIncludedViews();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Called only from Save. Empties the table, then inserts, for each view name, the value
        /// MainForm.GetProspectType returns for it rather than the name itself, so the stored rows
        /// hold that converted form.
        /// </summary>
        private void SaveNotificationsViewInclusionList()
        {
            try
            {
                parent.DBLayer.TruncateTable("[Notifications View List]");

                foreach (string viewName in notificationsViewNameInclusionList)
                {
                    parent.DBLayer.NotificationsViewListDAO.InsertRecord(MainForm.GetProspectType(viewName));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
        #endregion
    }
}
