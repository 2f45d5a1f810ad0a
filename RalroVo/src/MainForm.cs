using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Resources;
using System.Windows.Forms;

namespace RalroVo
{
   /// <summary>
   /// MainForm Window
   /// </summary>
   internal partial class MainForm : System.Windows.Forms.Form
   {
      #region Constants

      /// <summary>
      /// MainForm_Load writes this text to Settings.DbVersion and saves the settings when a
      /// database update has raised pendingDBVersionUpdate. Changing it changes the version that
      /// the next update records.
      /// </summary>
      internal const string VERSION_NUMBER                   = "4.54";
      /// <summary>
      /// Used in the message shown when start-up fails, which reads "Unable to start " followed by
      /// this name and a full stop.
      /// </summary>
      internal const string APPLICATION_NAME                 = "BelleRo Trade Planning";
      internal const string DATABASE_INSTANCE_NAME           = "SQLEXPRESS";
      /// <summary>
      /// MainForm_Load points DBLayer.DatabaseName back to this name right after CreateNewDatabase.
      /// CreateTables, ImportDefaults and ApplyDatabaseUpdates therefore all run against this
      /// database and not against master.
      /// </summary>
      internal const string DATABASE_NAME                    = "RalroVo";
      /// <summary>
      /// DBLayer is switched to this database only around CreateNewDatabase, because a database
      /// cannot be created from inside the database that is being created.
      /// </summary>
      internal const string MASTER_DATABASE_NAME             = "master";
      /// <summary>
      /// The five custom filter grid column names below use the same words as the grid's column
      /// fields Help, FieldName, Operator, Value and SecondFieldName, declared further down.
      /// Renaming one side without the other breaks the match between them.
      /// </summary>
      private  const string HELP_COLUMN_NAME                 = "Help";
      private  const string FIELD_NAME_COLUMN_NAME           = "FieldName";
      private  const string OPERATOR_COLUMN_NAME             = "Operator";
      private  const string VALUE_COLUMN_NAME                = "Value";
      private  const string SECOND_FIELD_NAME_COLUMN_NAME    = "SecondFieldName";
      /// <summary>
      /// Each N Days Ago constant from here down to AVERAGE_TRUE_RANGE is a key of
      /// nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary and a value of
      /// nDaysAgoByStandardFieldNameCrossReferenceDictionary. Editing a text here changes what both
      /// lookups match, and dictionary keys must stay distinct or the field initializer throws when
      /// the form is created.
      /// </summary>
      internal const string OPEN_N_DAYS_AGO_FIELD_NAME                             = "Open N Days Ago";
      /// <summary>
      /// The close is paired with the grid field "[Price]", not "[Close]", in the standard-field
      /// dictionary, while the column it reads is HistoricalPricesTableConstants.CLOSE_FIELD_NAME.
      /// </summary>
      internal const string CLOSE_N_DAYS_AGO_FIELD_NAME                            = "Close N Days Ago";
      internal const string HIGH_N_DAYS_AGO_FIELD_NAME                             = "High N Days Ago";
      internal const string LOW_N_DAYS_AGO_FIELD_NAME                              = "Low N Days Ago";
      /// <summary>
      /// Open, close, high, low and volume are the five N Days Ago fields read from columns listed
      /// in historicalPricesTableFieldNames; the rest map to [Historical Calculated Indicators]
      /// columns.
      /// </summary>
      internal const string VOLUME_N_DAYS_AGO_FIELD_NAME                           = "Volume N Days Ago";
      internal const string FULL_STOCHASTICS_K_FIELD_NAME_N_DAYS_AGO_FIELD_NAME    = "Full Stochastics %K N Days Ago";
      internal const string FULL_STOCHASTICS_D_FIELD_NAME_N_DAYS_AGO_FIELD_NAME    = "Full Stochastics %D N Days Ago";
      /// <summary>
      /// The three user-defined stochastics, moving-average and Williams %R sets each come in
      /// numbered copies 1 to 3, and every copy has its own entry in both cross-reference
      /// dictionaries.
      /// </summary>
      internal const string USER_DEFINED_STOCHASTICS_1_K_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %K 1 N Days Ago";
      internal const string USER_DEFINED_STOCHASTICS_1_D_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %D 1 N Days Ago";
      internal const string USER_DEFINED_STOCHASTICS_2_K_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %K 2 N Days Ago";
      internal const string USER_DEFINED_STOCHASTICS_2_D_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %D 2 N Days Ago";
      internal const string USER_DEFINED_STOCHASTICS_3_K_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %K 3 N Days Ago";
      internal const string USER_DEFINED_STOCHASTICS_3_D_N_DAYS_AGO_FIELD_NAME     = "User Defined Stochastics %D 3 N Days Ago";
      internal const string EMA_20_DAY_N_DAYS_AGO_FIELD_NAME                       = "20 Day EMA N Days Ago";
      internal const string EMA_50_DAY_N_DAYS_AGO_FIELD_NAME                       = "50 Day EMA N Days Ago";
      internal const string EMA_200_DAY_N_DAYS_AGO_FIELD_NAME                      = "200 Day EMA N Days Ago";
      internal const string SMA_20_DAY_N_DAYS_AGO_FIELD_NAME                       = "20 Day SMA N Days Ago";
      internal const string SMA_50_DAY_N_DAYS_AGO_FIELD_NAME                       = "50 Day SMA N Days Ago";
      internal const string SMA_200_DAY_N_DAYS_AGO_FIELD_NAME                      = "200 Day SMA N Days Ago";
      internal const string USER_DEFINED_MOVING_AVERAGE_1_N_DAYS_AGO_FIELD_NAME    = "User Defined Moving Average 1 N Days Ago";
      internal const string USER_DEFINED_MOVING_AVERAGE_2_N_DAYS_AGO_FIELD_NAME    = "User Defined Moving Average 2 N Days Ago";
      internal const string USER_DEFINED_MOVING_AVERAGE_3_N_DAYS_AGO_FIELD_NAME    = "User Defined Moving Average 3 N Days Ago";
      internal const string LOWER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME         = "Lower Bollinger Band SMA N Days Ago";
      internal const string UPPER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME         = "Upper Bollinger Band SMA N Days Ago";
      internal const string LOWER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME         = "Lower Bollinger Band EMA N Days Ago";
      internal const string UPPER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME         = "Upper Bollinger Band EMA N Days Ago";
      internal const string LOWER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME            = "Lower Keltner Channel N Days Ago";
      internal const string UPPER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME            = "Upper Keltner Channel N Days Ago";
      internal const string MIDDLE_LINE_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME      = "Middle Line Keltner Channel N Days Ago";
      internal const string MACD_N_DAYS_AGO_FIELD_NAME                             = "MACD N Days Ago";
      internal const string MACD_N_DAYS_AGO_SIGNAL_FIELD_NAME                      = "MACD Signal N Days Ago";
      internal const string MACD_N_DAYS_AGO_HISTOGRAM_FIELD_NAME                   = "MACD Histogram N Days Ago";
      internal const string FORCE_INDEX_N_DAYS_AGO_FIELD_NAME                      = "Force Index N Days Ago";
      internal const string STANDARD_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME             = "Standard Pivot Point N Days Ago";
      internal const string STANDARD_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME          = "Standard Pivot Point S1 N Days Ago";
      internal const string STANDARD_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME          = "Standard Pivot Point S2 N Days Ago";
      internal const string STANDARD_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME          = "Standard Pivot Point R1 N Days Ago";
      internal const string STANDARD_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME          = "Standard Pivot Point R2 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME            = "Fibonacci Pivot Point N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point S1 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point S2 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_S3_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point S3 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point R1 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point R2 N Days Ago";
      internal const string FIBONACCI_PIVOT_POINT_R3_N_DAYS_AGO_FIELD_NAME         = "Fibonacci Pivot Point R3 N Days Ago";
      internal const string CCI_N_DAYS_AGO_FIELD_NAME                              = "CCI N Days Ago";
      internal const string DPO_N_DAYS_AGO_FIELD_NAME                              = "DPO N Days Ago";
      internal const string AROON_UP_N_DAYS_AGO_FIELD_NAME                         = "Aroon Up N Days Ago";
      internal const string AROON_DOWN_N_DAYS_AGO_FIELD_NAME                       = "Aroon Down N Days Ago";
      internal const string ROC_N_DAYS_AGO_FIELD_NAME                              = "ROC N Days Ago";
      internal const string ADX_N_DAYS_AGO_FIELD_NAME                              = "ADX N Days Ago";
      internal const string ADX_DI_PLUS_N_DAYS_AGO_FIELD_NAME                      = "+DI N Days Ago";
      internal const string ADX_DI_MINUS_N_DAYS_AGO_FIELD_NAME                     = "-DI N Days Ago";
      internal const string WILLIAMS_PERCENT_R_N_DAYS_AGO_FIELD_NAME               = "Williams %R N Days Ago";
      internal const string USER_DEFINED_WILLIAMS_PERCENT_R_1_N_DAYS_AGO_FIELD_NAME = "User Defined Williams %R 1 N Days Ago";
      internal const string USER_DEFINED_WILLIAMS_PERCENT_R_2_N_DAYS_AGO_FIELD_NAME = "User Defined Williams %R 2 N Days Ago";
      internal const string USER_DEFINED_WILLIAMS_PERCENT_R_3_N_DAYS_AGO_FIELD_NAME = "User Defined Williams %R 3 N Days Ago";
      internal const string OBV_TREND_DIRECTION_N_DAYS_AGO_FIELD_NAME              = "OBV Trend Direction N Days Ago";
      internal const string OBV_TREND_DURATION_N_DAYS_AGO_FIELD_NAME               = "OBV Trend Duration N Days Ago";
      internal const string AVERAGE_TRUE_RANGE_N_DAYS_AGO_FIELD_NAME               = "Average True Range N Days Ago";
      /// <summary>
      /// The constructor compares this name with the family the form's font actually got, to set
      /// useArialNarrowFont.
      /// </summary>
      internal const string PREFERRED_FONT_NAME                                    = "Arial Narrow";
      internal const string DATE_TIME_FRAME                                        = "Date";
      internal const string WEEK_TIME_FRAME                                        = "Week";
      internal const string MONTH_TIME_FRAME                                       = "Month";
      internal const string YEAR_TIME_FRAME                                        = "Year";
      
      private const char   IMPORT_GAINS_AND_LOSSES_DELIMITER                       = '@';

      #endregion Constants	

      #region Variables

      /// <summary>
      /// Variable used to track what text box/combobox / list box has focus
      /// </summary>
      private Form            formWithFocus                                        = null;
      /// <summary>
      /// Database Layer object used to manipulate the data in the database we use
      /// </summary>
      private DBLayer         dbLayer                                              = null;
      /// <summary>
      /// Database Updates object used to create/update the database with sql files
      /// </summary>
      private DBUpdates       dbUpdates                                            = null;
      /// <summary>
      /// Data Collection object used to collect and save financial data from the internet
      /// </summary>
      private DataCollection  dataCollection                                       = null;
      /// <summary>
      /// Gains and Losses Import object used to import our gains and losses to our database and calculate values
      /// </summary>
      private GainsAndLossesImport gainsAndLossesImport                            = null;
      /// <summary>
      /// CNBCVideo Popup window
      /// </summary>
      private CNBCVideoForm cnbcVideoForm                                          = null;
      /// <summary>
      /// Color for dialog Fore color
      /// </summary>
      private Color           dialogForeColor                                      = Color.Black;
      /// <summary>
      /// Color for dialog Back color
      /// </summary>
      private Color           dialogBackColor                                      = Color.Beige;
      /// <summary>
      /// Color for detached windows Fore color
      /// </summary>
      private Color           detachedScreensForeColor                             = Color.SteelBlue;
      /// <summary>
      /// Color for detached windows Back color
      /// </summary>
      private Color           detachedScreensBackColor                             = Color.WhiteSmoke;
      /// <summary>
      /// The only filter criteria object built with the form as an argument; the others are built
      /// without one.
      /// </summary>
      private CustomFilterCriteria customFilterCriteria                            = null;
      /// <summary>
      /// Dashboard Form used to diaplay dashboard
      /// </summary>
      private DashboardForm dashboardForm                                          = null;
      /// <summary>
      /// Data Collection Form used to diaplay raw collected data.
      /// </summary>
      private DataCollectionForm dataCollectionForm                                = null;
      /// <summary>
      /// Like the other detached-window form fields, this starts null; the constructor creates none
      /// of them.
      /// </summary>
      private DividendsForm   dividendsForm                                        = null;
      /// <summary>
      /// Dividends Data Table from the database
      /// </summary>
      private DataTable       dividendsDataTable                                   = null;
      /// <summary>
      /// EPS Trends Form used to display EPS trends
      /// </summary>
      private EPSTrendsForm   epsTrendsForm                                        = null;
      private FundamentalsForm fundamentalsForm                                    = null;
      private GainsAndLossesForm gainsAndLossesForm                                = null;
      /// <summary>
      /// Gains and Losses Data Table from the database
      /// </summary>
      private DataTable       gainsAndLossesDataTable                              = null;
      /// <summary>
      /// Help Videos Form used to display the help videos
      /// </summary>
      private HelpVideosForm  helpVideosForm                                       = null;
      /// <summary>
      /// Help Video Topics Data Table from the database
      /// </summary>
      private DataTable       helpVideoTopicsDataTable                             = null;
      /// <summary>
      /// Help Videos Data Table from the database
      /// </summary>
      private DataTable       helpVideosDataTable                                  = null;
      private HistoricalPricesForm historicalPricesForm                            = null;
      /// <summary>
      /// Historical Prices Data Table from the database
      /// </summary>
      private DataTable       historicalPricesDataTable                            = null;
      private IndustryPeersForm industryPeersForm                                  = null;
      /// <summary>
      /// Industry Peers Data Table from the database
      /// </summary>
      private DataTable       industryPeersDataTable                               = null;
      private InsiderTradingForm insiderTradingForm                                = null;
      /// <summary>
      /// Insider Trading Data Table from the database
      /// </summary>
      private DataTable       insiderTradingDataTable                              = null;
      /// <summary>
      /// Used to remember what tab we last selected so when we show up again we select that tab.
      /// </summary>
      internal static volatile int currentMyWebPagesSelectedIndex                  = Starter.NO_VALUE;
      /// <summary>
      /// Notes Form used to display notes related to the ticker
      /// </summary>
      private NotesForm        notesForm                                           = null;
      /// <summary>
      /// Notifications Form used to display notifications related to the ticker
      /// </summary>
      private NotificationsForm notificationsForm                                  = null;
      /// <summary>
      /// Notifications Data Table from the database
      /// </summary>
      private DataTable       notificationsDataTable                               = null;
      private ObservationsAndTimingForm observationsAndTimingForm                  = null;
      /// <summary>
      /// Used in our filter page to remember the initial value prior to change
      /// </summary>
      private string          initialValue                                         = Starter.EMPTY_STRING;
      /// <summary>
      /// The ticker selected when the box in lastActiveControl was entered, which its value is stored for
      /// </summary>
      private string          enteredTicker                                        = Starter.EMPTY_STRING;
      /// <summary>
      /// The order by ticker data grid we last ran
      /// </summary>
      private static volatile string filterOrderByComboBoxText                     = Starter.EMPTY_STRING;
      private PivotPointsForm pivotPointsForm                                      = null;
      /// <summary>
      /// Rapid Fire ticker tape control used to scroll messages across the screen
      /// </summary>
      private RapidFireTickerTape rapidFireTickerTape                              = null;
      private RatingsForm ratingsForm                                              = null;
      /// <summary>
      /// Ratings Data Table from the database
      /// </summary>
      private DataTable       ratingsDataTable                                     = null;
      private SectorIndustryAnalysisForm sectorIndustryAnalysisForm                = null;
      /// <summary>
      /// Analytics sector Data Table from the database
      /// </summary>
      private DataTable       analyticsSectorDataTable                             = null;
      /// <summary>
      /// Analytics industry Data Table from the database
      /// </summary>
      private DataTable       analyticsIndustryDataTable                           = null;
      /// <summary>
      /// Analytics ticker Data Table from the database
      /// </summary>
      private DataTable       analyticsTickerDataTable                             = null;
      /// <summary>
      /// Status form
      /// </summary>
      internal static StatusForm statusForm                                        = null;
      private       StockBuybacksForm stockBuybacksForm                            = null;
      /// <summary>
      /// Stock Buybacks Data Table from the database
      /// </summary>
      private       DataTable       stockBuybacksDataTable                         = null;
      /// <summary>
      /// Tab Control used to power our detachable tab windows
      /// </summary>
      private TabControl      detachTabControl                                     = null;
      /// <summary>
      /// Ticker/ImportFinviz Data Table from the database
      /// </summary>
      private DataTable       tickerDataTable                                      = null;
      /// <summary>
      /// Ticker Assignment History Data Table from the database
      /// </summary>
      private DataTable       viewAssignmentHistoryDataTable                       = null;
      /// <summary>
      /// The selected view combo box text we last selected
      /// </summary>
      internal static string filterViewSelectionComboBoxText                       = Starter.EMPTY_STRING;
      /// <summary>
      /// Keep track of the last active control
      /// </summary>
      internal Control        lastActiveControl                                    = null;
      private WebBrowserForm  webBrowserForm                                       = null;
      /// <summary>
      /// The window's controls from here on have no initializer, so each is null until
      /// InitializeComponent runs. That is why the constructor calls it before touching
      /// tickerDataGridView or the form's font.
      /// </summary>
      private System.Windows.Forms.Panel                  topPanel;
      private System.Windows.Forms.Panel                  gridAndBrowserParentPanel;
      private System.Windows.Forms.TabControl             topTabControl;
      private System.Windows.Forms.TabPage                filterTabPage;
      private System.Windows.Forms.TabPage                dataCollectionTabPage;
      /// <summary>
      /// FinvizImportData filter binding source
      /// </summary>
      private System.Windows.Forms.BindingSource          finvizDataBindingSource;
      private System.Windows.Forms.TabPage                observationsAndTimingTabPage;
      private System.Windows.Forms.Panel                  filterInnerTopPanel;
      private System.Windows.Forms.Label                  filterViewSelectionLabel;
      private System.Windows.Forms.ComboBox               filterOrderByComboBox;
      private System.Windows.Forms.TextBox                findTickerTextBox;
      private System.Windows.Forms.TabPage                fundamentalsTabPage;
      private System.Windows.Forms.Label                  label21;
      private System.Windows.Forms.Label                  label20;
      private System.Windows.Forms.Label                  label10;
      private System.Windows.Forms.Label                  label9;
      private System.Windows.Forms.TabPage                notesTabPage;
      private System.Windows.Forms.Label                  filterOrderByLabel;
      private System.Windows.Forms.TabControl             filterTabControl;
      private System.Windows.Forms.TabPage                filterTechnicalTabPage;
      private System.Windows.Forms.ListBox                filterPatternListBox;
      private System.Windows.Forms.TabPage                filterInsiderTradingTabPage;
      private System.Windows.Forms.ListBox                filterInsiderTradingTransactionTypeListBox;
      private System.Windows.Forms.Label                  label24;
      private System.Windows.Forms.Label                  label28;
      private System.Windows.Forms.ListBox                filterInsiderTradingRelationshipListBox;
      private System.Windows.Forms.TabPage                filterHighsAndLowsTabPage;
      private System.Windows.Forms.TabPage                filterFundamentalsTabPage;
      private System.Windows.Forms.TabPage                filterCountryTabPage;
      private System.Windows.Forms.ListBox                filterCountryListBox;
      private System.Windows.Forms.TabPage                filterSectorAndIndustryTabPage;
      private System.Windows.Forms.ListBox                filterSectorListBox;
      private System.Windows.Forms.Label                  label3;
      private System.Windows.Forms.Label                  label23;
      private System.Windows.Forms.Label                  label29;
      private System.Windows.Forms.Label                  label43;
      private System.Windows.Forms.Label                  label38;
      private System.Windows.Forms.Label                  label37;
      private System.Windows.Forms.ListBox                filterIndustryListBox;
      private System.Windows.Forms.Button                clearButton;
      private System.Windows.Forms.TabPage                filterRatingsTabPage;
      private System.Windows.Forms.Label                  label57;
      private System.Windows.Forms.ListBox                filterRatingsTypeListBox;
      private System.Windows.Forms.Panel                  quarterlyActualsPanel;
      private System.Windows.Forms.TextBox                quarter1TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter1CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter1NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter1SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter2TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter2CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter2NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter2SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter3TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter3CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter3NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter3SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter4TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter4CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter4NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                quarter4SalesDifferenceTextBox;
      private System.Windows.Forms.Label                  quarter1Label;
      private System.Windows.Forms.TextBox                quarter5TotalDebtTextBox;
      private System.Windows.Forms.TextBox                quarter5CashTextBox;
      private System.Windows.Forms.TextBox                quarter5NetIncomeTextBox;
      private System.Windows.Forms.TextBox                quarter5SalesTextBox;
      private System.Windows.Forms.Label                  quarter5Label;
      private System.Windows.Forms.TextBox                quarter4TotalDebtTextBox;
      private System.Windows.Forms.TextBox                quarter4CashTextBox;
      private System.Windows.Forms.TextBox                quarter4NetIncomeTextBox;
      private System.Windows.Forms.TextBox                quarter4SalesTextBox;
      private System.Windows.Forms.Label                  quarter4Label;
      private System.Windows.Forms.TextBox                quarter3TotalDebtTextBox;
      private System.Windows.Forms.TextBox                quarter3CashTextBox;
      private System.Windows.Forms.TextBox                quarter3NetIncomeTextBox;
      private System.Windows.Forms.TextBox                quarter3SalesTextBox;
      private System.Windows.Forms.Label                  quarter3Label;
      private System.Windows.Forms.TextBox                quarter2TotalDebtTextBox;
      private System.Windows.Forms.TextBox                quarter2CashTextBox;
      private System.Windows.Forms.TextBox                quarter2NetIncomeTextBox;
      private System.Windows.Forms.TextBox                quarter2SalesTextBox;
      private System.Windows.Forms.Label                  quarter2Label;
      private System.Windows.Forms.TextBox                quarter1TotalDebtTextBox;
      private System.Windows.Forms.TextBox                quarter1CashTextBox;
      private System.Windows.Forms.TextBox                quarter1NetIncomeTextBox;
      private System.Windows.Forms.TextBox                quarter1SalesTextBox;
      private System.Windows.Forms.Panel                  annualActualsPanel;
      private System.Windows.Forms.TextBox                year3TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                year2TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                year1TotalDebtDifferenceTextBox;
      private System.Windows.Forms.TextBox                year3CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                year2CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                year1CashDifferenceTextBox;
      private System.Windows.Forms.TextBox                year3NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                year2NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                year1NetIncomeDifferenceTextBox;
      private System.Windows.Forms.TextBox                year3SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                year2SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                year1SalesDifferenceTextBox;
      private System.Windows.Forms.TextBox                year4TotalDebtTextBox;
      private System.Windows.Forms.TextBox                year4CashTextBox;
      private System.Windows.Forms.TextBox                year4NetIncomeTextBox;
      private System.Windows.Forms.TextBox                year4SalesTextBox;
      private System.Windows.Forms.Label                  year4Label;
      private System.Windows.Forms.TextBox                year3TotalDebtTextBox;
      private System.Windows.Forms.TextBox                year3CashTextBox;
      private System.Windows.Forms.TextBox                year3NetIncomeTextBox;
      private System.Windows.Forms.TextBox                year3SalesTextBox;
      private System.Windows.Forms.Label                  year3Label;
      private System.Windows.Forms.TextBox                year2TotalDebtTextBox;
      private System.Windows.Forms.TextBox                year2CashTextBox;
      private System.Windows.Forms.TextBox                year2NetIncomeTextBox;
      private System.Windows.Forms.TextBox                year2SalesTextBox;
      private System.Windows.Forms.Label                  year2Label;
      private System.Windows.Forms.TextBox                year1TotalDebtTextBox;
      private System.Windows.Forms.TextBox                year1CashTextBox;
      private System.Windows.Forms.TextBox                year1NetIncomeTextBox;
      private System.Windows.Forms.TextBox                year1SalesTextBox;
      private System.Windows.Forms.Label                  year1Label;
      private System.Windows.Forms.Panel                  forecastPanel;
      private System.Windows.Forms.TextBox                fiscalYTDNetIncomeTextBox;
      private System.Windows.Forms.TextBox                fiscalYTDSalesTextBox;
      private System.Windows.Forms.Label                  fiscalYTDLabel;
      private System.Windows.Forms.Panel                  timingPanel;
      private System.Windows.Forms.TextBox                position1RiskToRewardRatio1TextBox;
      private System.Windows.Forms.Label                  label22;
      private System.Windows.Forms.Label                  label18;
      private System.Windows.Forms.Label                  label17;
      private System.Windows.Forms.Label                  label16;
      private System.Windows.Forms.TextBox                position1MarketValueTextBox;
      private System.Windows.Forms.Label                  label15;
      private System.Windows.Forms.TextBox                position1Profit2PercentageTextBox;
      private System.Windows.Forms.TextBox                position1Profit1PercentageTextBox;
      private System.Windows.Forms.TextBox                position1LossPercentageTextBox;
      private System.Windows.Forms.Label                  label14;
      private System.Windows.Forms.TextBox                position1Profit2TextBox;
      private System.Windows.Forms.Label                  label11;
      private System.Windows.Forms.TextBox                position1Profit1TextBox;
      private System.Windows.Forms.Label                  label12;
      private System.Windows.Forms.TextBox                position1LossTextBox;
      private System.Windows.Forms.Label                  label13;
      private System.Windows.Forms.Label                  label7;
      private System.Windows.Forms.Label                  label6;
      private System.Windows.Forms.Label                  label5;
      private System.Windows.Forms.Label                  label4;
      private System.Windows.Forms.Panel                  observationsPanel;
      private System.Windows.Forms.TextBox                observationsLongTermTrendTextBox;
      private System.Windows.Forms.Label                  label59;
      private System.Windows.Forms.TextBox                observationsMediumTermTrendTextBox;
      private System.Windows.Forms.Label                  label56;
      private System.Windows.Forms.TextBox                observationsShortTermTrendTextBox;
      private System.Windows.Forms.Label                  label58;
      private System.Windows.Forms.TextBox                observationsRisksTextBox;
      private System.Windows.Forms.Label                  label61;
      /// <summary>
      /// Filter BindingSource
      /// </summary>
      private System.Windows.Forms.BindingSource          ralroVoDataSetBindingSource;
      private System.Windows.Forms.Splitter               horizontalSplitter;
      private System.Windows.Forms.DataGridView           insiderTradingDataGridView;
      private System.Windows.Forms.DataGridView           ratingsDataGridView;
      private System.Windows.Forms.DataGridView           industryPeersDataGridView;
      /// <summary>
      /// Internal, as are the filter group boxes after it, so other classes can reach them through
      /// a MainForm reference.
      /// </summary>
      internal System.Windows.Forms.ErrorProvider         errorProvider;
      internal System.Windows.Forms.GroupBox              filterInsiderTradingInsiderOwnershipGroupBox;
      internal System.Windows.Forms.GroupBox              filterInsiderTradingInstitutionalOwnershipGroupBox;
      /// <summary>
      /// Gains and Losses totals panel on Gains and Losses screen
      /// </summary>
      private System.Windows.Forms.Panel gainsAndLossesTotalsPanel;
      /// <summary>
      /// Gains and Losses average loss
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesAverageLossTextBox;
      /// <summary>
      /// Gains and Losses total losses
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesTotalLossesTextBox;
      /// <summary>
      /// Gains and Losses total net gains and losses
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesTotalNetGainsAndLossesTextBox;
      /// <summary>
      /// Gains and Losses average gain
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesAverageGainTextBox;
      /// <summary>
      /// Gains and Losses total gains
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesTotalGainsTextBox;
      /// <summary>
      /// Gains and Losses tab page
      /// </summary>
      private System.Windows.Forms.TabPage filterGainsAndLossesTabPage;
      /// <summary>
      /// Gains and Losses combo box
      /// </summary>
      internal System.Windows.Forms.ComboBox filterGainsAndLossesDateRangeComboBox;
      /// <summary>
      /// Gains and Losses end date
      /// </summary>
      private System.Windows.Forms.DateTimePicker filterGainsAndLossesEndDateTimePicker;
      /// <summary>
      /// Gains and Losses start date
      /// </summary>
      private System.Windows.Forms.DateTimePicker filterGainsAndLossesStartDateTimePicker;
      private System.Windows.Forms.RadioButton filterDisplaySelectedTickerRadioButton;
      internal System.Windows.Forms.ComboBox filterGainsAndLossesAggregateComboBox;
      /// <summary>
      /// Gains and Losses average net gains and losses percent
      /// </summary>
      private System.Windows.Forms.TextBox gainsAndLossesAverageNetGainsAndLossesPercentTextBox;
      /// <summary>
      /// Gains and Losses date range group box
      /// </summary>
      private GroupBox gainsAndLossesDateRangeGroupBox;
      private System.Windows.Forms.Label label8;
      /// <summary>
      /// Insider Trading tab page
      /// </summary>
      private System.Windows.Forms.TabPage insiderTradingTabPage;
      /// <summary>
      /// Ratings tab page
      /// </summary>
      private System.Windows.Forms.TabPage ratingsTabPage;
      /// <summary>
      /// Industry Peers tab page
      /// </summary>
      private System.Windows.Forms.TabPage industryPeersTabPage;
      /// <summary>
      /// Gains and Losses tab page
      /// </summary>
      private System.Windows.Forms.TabPage gainsAndLossesTabPage;
      /// <summary>
      /// Historical Prices tab page
      /// </summary>
      private System.Windows.Forms.TabPage historicalPricesTabPage;
      private System.Windows.Forms.DataGridView historicalPricesDataGridView;
      private System.Windows.Forms.MenuStrip mainMenuStrip;
      /// <summary>
      /// Dashboard tab page
      /// </summary>
      private System.Windows.Forms.TabPage dashboardTabPage;
      private System.Windows.Forms.TextBox dashboardGroupBox1TextBox1;
      private System.Windows.Forms.ContextMenuStrip dashboardContextMenuStrip;
      private System.Windows.Forms.ToolStripMenuItem changeLabelToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem changeRulesToolStripMenuItem;
      private System.Windows.Forms.GroupBox dashboardGroupBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox5;
      private System.Windows.Forms.TextBox dashboardGroupBox5TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox5TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox5TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox5TextBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox6;
      private System.Windows.Forms.TextBox dashboardGroupBox6TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox6TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox6TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox6TextBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox7;
      private System.Windows.Forms.TextBox dashboardGroupBox7TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox7TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox7TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox7TextBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox4TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox4TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox4TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox4TextBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox3TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox3TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox3TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox3TextBox1;
      private System.Windows.Forms.GroupBox dashboardGroupBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox2TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox2TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox2TextBox2;
      private System.Windows.Forms.TextBox dashboardGroupBox2TextBox1;
      private System.Windows.Forms.TextBox dashboardGroupBox1TextBox4;
      private System.Windows.Forms.TextBox dashboardGroupBox1TextBox3;
      private System.Windows.Forms.TextBox dashboardGroupBox1TextBox2;
      private System.Windows.Forms.Label label41;
      /// <summary>
      /// The filter combo boxes are internal, so code outside the form in the same assembly can
      /// read their selections directly.
      /// </summary>
      internal System.Windows.Forms.ComboBox filterNextEarningsReportWithinComboBox;
      internal System.Windows.Forms.ComboBox filter50DaySMAComboBox;
      private System.Windows.Forms.GroupBox filterFullStochasticsGroupBox;
      private System.Windows.Forms.Label label47;
      private System.Windows.Forms.Label label42;
      internal System.Windows.Forms.ComboBox filterFullStochasticsKValueLessThanComboBox;
      internal System.Windows.Forms.ComboBox filterFullStochasticsKValueGreaterThanComboBox;
      private System.Windows.Forms.GroupBox filterCriteriaSMAGroupBox;
      internal System.Windows.Forms.ComboBox filter50And200SMACrossoverComboBox;
      internal System.Windows.Forms.ComboBox filter200DaySMAComboBox;
      private System.Windows.Forms.GroupBox filterPriceGroupBox;
      private System.Windows.Forms.Label label48;
      private System.Windows.Forms.Label label49;
      internal System.Windows.Forms.ComboBox filterPriceLessThanComboBox;
      internal System.Windows.Forms.ComboBox filterPriceGreaterThanComboBox;
      private System.Windows.Forms.GroupBox filterVolumeGroupBox;
      private System.Windows.Forms.Label label44;
      private System.Windows.Forms.Label label45;
      internal System.Windows.Forms.ComboBox filterDailyVolumeGreaterThanComboBox;
      internal System.Windows.Forms.ComboBox filterAverageVolumeGreaterThanComboBox;
      internal System.Windows.Forms.ComboBox filterInsiderTradingTimePeriodComboBox;
      internal System.Windows.Forms.ComboBox filterInsiderTradingTransactionValueGreaterThanPeriodComboBox;
      private System.Windows.Forms.Label label46;
      internal System.Windows.Forms.ComboBox filterInstitutionalOwnershipGreaterThanComboBox;
      internal System.Windows.Forms.ComboBox filterInstitutionalOwnershipLessThanComboBox;
      private System.Windows.Forms.Label label50;
      private System.Windows.Forms.Label label32;
      internal System.Windows.Forms.ComboBox filterInsiderOwnershipGreaterThanComboBox;
      private System.Windows.Forms.Label label40;
      internal System.Windows.Forms.ComboBox filterInsiderOwnershipLessThanComboBox;
      internal System.Windows.Forms.ComboBox filterRatingsTimePeriodComboBox;
      private System.Windows.Forms.GroupBox filterCriteriaNextEarningsReportGroupBox;
      private System.Windows.Forms.GroupBox filterCriteriaInsiderTradingTransactionValueGroupBox;
      private System.Windows.Forms.GroupBox filterCriteriaInsiderTradingWithinDaysGroupBox;
      private System.Windows.Forms.GroupBox groupBox7;
      private System.Windows.Forms.GroupBox filterCriteria52WeekLowGroupBox;
      private System.Windows.Forms.Label label27;
      internal System.Windows.Forms.ComboBox filter52WeekLowPercentComboBox;
      private System.Windows.Forms.GroupBox filterCriteria52WeekHighGroupBox;
      private System.Windows.Forms.Label label26;
      internal System.Windows.Forms.ComboBox filter52WeekHighPercentComboBox;
      private System.Windows.Forms.GroupBox filterCriteria50DayHighGroupBox;
      private System.Windows.Forms.Label label30;
      internal System.Windows.Forms.ComboBox filter50DayHighPercentComboBox;
      private System.Windows.Forms.GroupBox filterCriteria50DayLowGroupBox;
      private System.Windows.Forms.Label label25;
      internal System.Windows.Forms.ComboBox filter50DayLowPercentComboBox;
      private System.Windows.Forms.GroupBox filterCriteriaSalesGrowthGroupBox;
      private System.Windows.Forms.Label label31;
      internal System.Windows.Forms.ComboBox filterQuarterOverQuarterSalesGrowthComboBox;
      private System.Windows.Forms.ContextMenuStrip filterValuesContextMenuStrip;
      private System.Windows.Forms.ToolStripMenuItem changeValuesToolStripMenuItem;
      private System.Windows.Forms.TabPage filterCustomTabPage;
      private System.Windows.Forms.DataGridView filterCustomDataGridView;
      private System.Windows.Forms.ComboBox myFiltersComboBox;
      private System.Windows.Forms.Panel bottomRightPanel;
      private System.Windows.Forms.Panel centerPanel;
      private System.Windows.Forms.Label label34;
      private System.Windows.Forms.Label myWebPagesLabel;
      /// <summary>
      /// The one background worker that MainForm_FormClosing cancels when it is busy.
      /// </summary>
      private System.ComponentModel.BackgroundWorker tickerDataGridViewRefreshBackgroundWorker;
      private System.Windows.Forms.Panel bottomLeftPanel;
      private System.Windows.Forms.Panel bottomPanel;
      private System.Windows.Forms.Splitter verticalSplitter;
      /// <summary>
      /// A Windows Forms timer, like the other timers here, so its Tick handler runs on the UI
      /// thread and can touch the controls directly. It is the first timer stopped when the form
      /// closes.
      /// </summary>
      private System.Windows.Forms.Timer tickerDataGridViewRefreshTimer;
      private System.Windows.Forms.CheckBox filterGainsAndLossesShowCheckBox;
      private System.ComponentModel.BackgroundWorker insiderTradingDataGridViewRefreshBackgroundWorker;
      private System.ComponentModel.BackgroundWorker ratingsDataGridViewRefreshBackgroundWorker;
      private System.ComponentModel.BackgroundWorker gainsAndLossesRefreshBackgroundWorker;
      private System.ComponentModel.BackgroundWorker historicalPricesDataGridViewRefreshBackgroundWorker;
      private System.ComponentModel.BackgroundWorker industryPeersDataGridViewRefreshBackgroundWorker;
      private System.Windows.Forms.Label label39;
      private System.Windows.Forms.Label label51;
      private System.Windows.Forms.Label label52;
      private System.Windows.Forms.Label label53;
      internal System.Windows.Forms.ComboBox filterFullStochasticsDValueLessThanComboBox;
      internal System.Windows.Forms.ComboBox filterFullStochasticsDValueGreaterThanComboBox;
      private System.Windows.Forms.TabPage smasAndEmasTabPage;
      private System.Windows.Forms.GroupBox filterCriteriaEMAGroupBox;
      internal System.Windows.Forms.ComboBox filter200DayEMAComboBox;
      internal System.Windows.Forms.ComboBox filter50DayEMAComboBox;
      internal System.Windows.Forms.ComboBox filter20DayEMAComboBox;
      private System.Windows.Forms.Label label54;
      private System.Windows.Forms.Label label55;
      private System.Windows.Forms.Label label60;
      internal System.Windows.Forms.ComboBox filter20DaySMAComboBox;
      private System.Windows.Forms.Label label62;
      internal System.Windows.Forms.ComboBox filter20And200EMACrossoverComboBox;
      private System.Windows.Forms.Label label65;
      internal System.Windows.Forms.ComboBox filter20And50EMACrossoverComboBox;
      private System.Windows.Forms.Label label66;
      internal System.Windows.Forms.ComboBox filter50And200EMACrossoverComboBox;
      private System.Windows.Forms.Label label67;
      internal System.Windows.Forms.ComboBox filter20And200SMACrossoverComboBox;
      private System.Windows.Forms.Label label64;
      internal System.Windows.Forms.ComboBox filter20And50SMACrossoverComboBox;
      private System.Windows.Forms.Label label63;
      /// <summary>
      /// Filter Tab Panel
      /// </summary>
      private System.Windows.Forms.Panel filterTabPanel;
      /// <summary>
      /// Filter Sector Panel
      /// </summary>
      private System.Windows.Forms.Panel filterSectorPanel;
      /// <summary>
      /// Filter Industry Panel
      /// </summary>
      private System.Windows.Forms.Panel filterIndustryPanel;
      /// <summary>
      /// Observations And Timing Panel
      /// </summary>
      private System.Windows.Forms.Panel observationsAndTimingPanel;
      private System.Windows.Forms.Panel panel3;
      private System.Windows.Forms.Panel panel2;
      private System.Windows.Forms.Panel panel5;
      private System.Windows.Forms.Panel panel4;
      /// <summary>
      /// Ticker Web Pages Panel
      /// </summary>
      private System.Windows.Forms.Panel myWebPagesPanel;
      private System.Windows.Forms.Panel displayPanel;
      /// <summary>
      /// Web Browser on Browser Tab
      /// </summary>
      internal System.Windows.Forms.WebBrowser webBrowser1;
      private System.Windows.Forms.ToolStripMenuItem columnDesignerToolStripMenuItem;
      private System.Windows.Forms.Timer rapidFireTimer;
      private System.Windows.Forms.Label rapidFireLabel;
      /// <summary>
      /// Internal, unlike most of the workers, so other classes can start it or check whether it is
      /// busy.
      /// </summary>
      internal System.ComponentModel.BackgroundWorker rapidFireMessagesBackgroundWorker;
      private System.Windows.Forms.Label label68;
      private System.Windows.Forms.ListBox filterMSNStockScouterRatingListBox;
      /// <summary>
      /// Import Tab page
      /// </summary>
      private System.Windows.Forms.TabPage importTabPage;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.ComboBox myExportsComboBox;
      private System.Windows.Forms.Label label69;
      private System.Windows.Forms.ListBox filterCandlestickListBox;
      private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
      private System.Windows.Forms.Label label70;
      private System.Windows.Forms.Label label71;
      /// <summary>
      /// CNBC Video Tab Page
      /// </summary>
      private System.Windows.Forms.TabPage cnbcVideoTabPage;
      /// <summary>
      /// CNBC Video web browser
      /// </summary>
      internal System.Windows.Forms.WebBrowser webBrowser2;
      private System.Windows.Forms.Panel panel8;
      private System.Windows.Forms.Panel webBrowserNavigationAndAddressPanel;
      private System.Windows.Forms.Panel panel10;
      private System.Windows.Forms.Panel browserNavigationButtonPanel;
      private System.Windows.Forms.Button webBrowserBackButton;
      private System.Windows.Forms.Button webBrowserForwardButton;
      private System.Windows.Forms.Panel maximizeButtonPanel;
      private System.Windows.Forms.Button maximizeBottomPanelButton;
      /// <summary>
      /// Filter Bollinger Bands Tab Page
      /// </summary>
      private System.Windows.Forms.TabPage filterBollingerBandsTabPage;
      private System.Windows.Forms.GroupBox groupBox3;
      internal System.Windows.Forms.ComboBox filter20DaySMABollingerBandCrossoverComboBox;
      private System.Windows.Forms.Label label79;
      private System.Windows.Forms.Label label80;
      internal System.Windows.Forms.ComboBox filter20DaySMALowerBollingerBandComboBox;
      private System.Windows.Forms.Label label83;
      private System.Windows.Forms.GroupBox groupBox2;
      internal System.Windows.Forms.ComboBox filter20DayEMABollingerBandCrossoverComboBox;
      private System.Windows.Forms.Label label72;
      internal System.Windows.Forms.ComboBox filter20DayEMAUpperBollingerBandComboBox;
      private System.Windows.Forms.Label label73;
      internal System.Windows.Forms.ComboBox filter20DayEMALowerBollingerBandComboBox;
      private System.Windows.Forms.Label label74;
      /// <summary>
      /// Started in MainForm_Load only after every start-up step has succeeded, right after
      /// processSchedulingTimer. Both are stopped when the form closes.
      /// </summary>
      private System.Windows.Forms.Timer autoRefreshDataTimer;
      private System.Windows.Forms.Panel filterRatingsMSNStockScouterRatingPanel;
      private Panel panel17;
      private Panel panel15;
      private Panel filterRatingsTypePanel;
      private Panel panel16;
      private Panel filterRatingsTypeTopPanel;
      private Panel filterRatingsWithDaysPanel;
      private Panel filterCandlesticksPanel;
      private Panel filtersPatternsPanel;
      private Panel panel13;
      private Panel panel12;
      private Panel panel19;
      private Panel panel18;
      /// <summary>
      /// Declared through the System.Windows.Forms using, so this Timer is the Windows Forms timer
      /// that ticks on the UI thread.
      /// </summary>
      private Timer processSchedulingTimer;
      private Panel filterRatingsAnalystPanel;
      private Panel panel20;
      private ListBox filterRatingsAnalystListBox;
      private Panel filterRatingsAnalystTopPanel;
      private Label label75;
      private ContextMenuStrip listComboBoxContextMenuStrip;
      private ToolStripMenuItem editToolStripMenuItem;
      private ToolStripMenuItem deleteToolStripMenuItem;
      private GroupBox groupBox4;
      private ComboBox exportTickersComboBox;
      private GroupBox groupBox5;
      private ComboBox exportHistoricalPricesComboBox;
      private GroupBox groupBox6;
      private ComboBox importTickersComboBox;
      /// <summary>
      /// Internal, so the classes that run scheduled work can use it through a MainForm reference.
      /// </summary>
      internal System.ComponentModel.BackgroundWorker processBackgroundWorker;
      /// <summary>
      /// Help Videos Tab page
      /// </summary>
      private TabPage helpVideosTabPage;
      private Panel helpTopicsPanel;
      private Panel helpVideosPanel;
      private TextBox position1RiskToRewardRatio2TextBox;
      private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
      private GroupBox userDefinedMovingAveragesGroupBox;
      internal System.Windows.Forms.ComboBox filterUDMA1And3CrossoverComboBox;
      private Label userDefinedMA1And3CrossoverLabel;
      internal System.Windows.Forms.ComboBox filterUDMA1And2CrossoverComboBox;
      private Label userDefinedMA1And2CrossoverLabel;
      internal System.Windows.Forms.ComboBox filterUDMA2And3CrossoverComboBox;
      private Label userDefinedMA2And3CrossoverLabel;
      internal System.Windows.Forms.ComboBox filterUDMA3ComboBox;
      internal System.Windows.Forms.ComboBox filterUDMA2ComboBox;
      private Label userDefinedMA3Label;
      private Label userDefinedMA2Label;
      private Label userDefinedMA1Label;
      private ToolStripMenuItem updateCriteriaToolStripMenuItem;
      private ToolStripMenuItem printToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem2;
      private ToolStripMenuItem reportsToolStripMenuItem;
      private ToolStripMenuItem tickerDetailsToolStripMenuItem;
      private ToolStripMenuItem renameToolStripMenuItem;
      private ToolStripMenuItem createToolStripMenuItem;
      private DataGridView helpVideosDataGridView;
      /// <summary>
      /// Data Grid View Button Column for help 
      /// </summary>
      private DataGridViewButtonColumn Help;
      /// <summary>
      /// Data Grid View Combo box column listing available filters
      /// </summary>
      private DataGridViewComboBoxColumn FieldName;
      /// <summary>
      /// Data Grid View Combo box column listing available operators
      /// </summary>
      private DataGridViewComboBoxColumn Operator;
      /// <summary>
      /// Data Grid View text box column listing values for comparison
      /// </summary>
      private DataGridViewTextBoxColumn Value;
      /// <summary>
      /// Data Grid View Combo box column listing available filters
      /// </summary>
      private DataGridViewComboBoxColumn SecondFieldName;
      /// <summary>
      /// The five position tab pages repeat the same set of controls, numbered 1 to 5 in their
      /// names, each under its own page of timingTabControl.
      /// </summary>
      private NumericUpDown position1SharesNumericUpDown;
      private NumericUpDown position1EntryPriceNumericUpDown;
      private NumericUpDown position1StopLossNumericUpDown;
      private NumericUpDown position1Objective2NumericUpDown;
      private NumericUpDown position1Objective1NumericUpDown;
      private TabPage exportTabPage;
      private GroupBox groupBox9;
      private ComboBox importGainsAndLossesComboBox;
      /// <summary>
      /// Filter dates tab page
      /// </summary>
      private TabPage filterDatesTabPage;
      private GroupBox groupBox10;
      private Label label76;
      private TabControl timingTabControl;
      private TabPage position1TabPage;
      private TabPage position2TabPage;
      private TabPage position3TabPage;
      private TabPage position4TabPage;
      private TabPage position5TabPage;
      private TextBox position1AverageCostTextBox;
      private Label label77;
      private TextBox position2AverageCostTextBox;
      private Label label78;
      private NumericUpDown position2Objective2NumericUpDown;
      private TextBox position2RiskToRewardRatio1TextBox;
      private NumericUpDown position2Objective1NumericUpDown;
      private Label label81;
      private NumericUpDown position2StopLossNumericUpDown;
      private Label label82;
      private NumericUpDown position2EntryPriceNumericUpDown;
      private Label label84;
      private NumericUpDown position2SharesNumericUpDown;
      private Label label85;
      private TextBox position2RiskToRewardRatio2TextBox;
      private Label label86;
      private TextBox position2LossTextBox;
      private Label label87;
      private Label label88;
      private Label label89;
      private TextBox position2Profit1TextBox;
      private Label label90;
      private Label label91;
      private Label label92;
      private TextBox position2Profit2TextBox;
      private TextBox position2MarketValueTextBox;
      private Label label93;
      private Label label94;
      private TextBox position2LossPercentageTextBox;
      private TextBox position2Profit2PercentageTextBox;
      private TextBox position2Profit1PercentageTextBox;
      private TextBox position3AverageCostTextBox;
      private Label label95;
      private NumericUpDown position3Objective2NumericUpDown;
      private TextBox position3RiskToRewardRatio1TextBox;
      private NumericUpDown position3Objective1NumericUpDown;
      private Label label96;
      private NumericUpDown position3StopLossNumericUpDown;
      private Label label97;
      private NumericUpDown position3EntryPriceNumericUpDown;
      private Label label98;
      private NumericUpDown position3SharesNumericUpDown;
      private Label label99;
      private TextBox position3RiskToRewardRatio2TextBox;
      private Label label100;
      private TextBox position3LossTextBox;
      private Label label101;
      private Label label102;
      private Label label103;
      private TextBox position3Profit1TextBox;
      private Label label104;
      private Label label105;
      private Label label106;
      private TextBox position3Profit2TextBox;
      private TextBox position3MarketValueTextBox;
      private Label label107;
      private Label label108;
      private TextBox position3LossPercentageTextBox;
      private TextBox position3Profit2PercentageTextBox;
      private TextBox position3Profit1PercentageTextBox;
      private TextBox position4AverageCostTextBox;
      private Label label109;
      private NumericUpDown position4Objective2NumericUpDown;
      private TextBox position4RiskToRewardRatio1TextBox;
      private NumericUpDown position4Objective1NumericUpDown;
      private Label label110;
      private NumericUpDown position4StopLossNumericUpDown;
      private Label label111;
      private NumericUpDown position4EntryPriceNumericUpDown;
      private Label label112;
      private NumericUpDown position4SharesNumericUpDown;
      private Label label113;
      private TextBox position4RiskToRewardRatio2TextBox;
      private Label label114;
      private TextBox position4LossTextBox;
      private Label label115;
      private Label label116;
      private Label label117;
      private TextBox position4Profit1TextBox;
      private Label label118;
      private Label label119;
      private Label label120;
      private TextBox position4Profit2TextBox;
      private TextBox position4MarketValueTextBox;
      private Label label121;
      private Label label122;
      private TextBox position4LossPercentageTextBox;
      private TextBox position4Profit2PercentageTextBox;
      private TextBox position4Profit1PercentageTextBox;
      private TextBox position5AverageCostTextBox;
      private Label label123;
      private NumericUpDown position5Objective2NumericUpDown;
      private TextBox position5RiskToRewardRatio1TextBox;
      private NumericUpDown position5Objective1NumericUpDown;
      private Label label124;
      private NumericUpDown position5StopLossNumericUpDown;
      private Label label125;
      private NumericUpDown position5EntryPriceNumericUpDown;
      private Label label126;
      private NumericUpDown position5SharesNumericUpDown;
      private Label label127;
      private TextBox position5RiskToRewardRatio2TextBox;
      private Label label128;
      private TextBox position5LossTextBox;
      private Label label129;
      private Label label130;
      private Label label131;
      private TextBox position5Profit1TextBox;
      private Label label132;
      private Label label133;
      private Label label134;
      private TextBox position5Profit2TextBox;
      private TextBox position5MarketValueTextBox;
      private Label label135;
      private Label label136;
      private TextBox position5LossPercentageTextBox;
      private TextBox position5Profit2PercentageTextBox;
      private TextBox position5Profit1PercentageTextBox;
      private TabPage positionSummaryTabPage;
      private Button clearAllPositionsButton;
      private Label label137;
      private NumericUpDown summaryClosingPriceNumericUpDown;
      private TextBox totalSharesTextBox;
      private Label label138;
      private TextBox totalMarketValueTextBox;
      private Label label139;
      private TextBox summaryAverageCostTextBox;
      private Label label140;
      private Label label141;
      private TextBox netGainOrLossTextBox;
      /// <summary>
      /// Custom datagrid view of type MyDataGridView so we can display rows and columns and perform functions on the datagrid
      /// </summary>
      private MyDataGridView gainsAndLossesDataGridView;
      /// <summary>
      /// Timer to control the slide show of Ticker Web Pages
      /// </summary>
      private Timer tickerDataGridViewSlideShowTimer;
      /// <summary>
      /// Timer to control the slide show of MyWebPages Web Pages
      /// </summary>
      private Timer myWebPagesSlideShowTimer;
      private ToolStripMenuItem tickerDataGridViewSlideShowEnabledToolStripMenuItem;
      private ToolStripMenuItem myWebPagesSlideShowToolStripMenuItem;
      private ToolStripSeparator myWebPagesSlideShowSpacerToolStripMenuItem;
      private ToolStripSeparator tickerDataGridViewSlideShowSpacerToolStripMenuItem;
      private Label label36;
      private TextBox netGainOrLossPercentageTextBox;
      private GroupBox groupBox15;
      private Label label150;
      private Label label151;
      internal System.Windows.Forms.ComboBox filterROELessThanComboBox;
      internal System.Windows.Forms.ComboBox filterROEGreaterThanComboBox;
      private GroupBox groupBox13;
      private Label label146;
      private Label label147;
      internal System.Windows.Forms.ComboBox filterPEGRatioLessThanComboBox;
      internal System.Windows.Forms.ComboBox filterPEGRatioGreaterThanComboBox;
      private GroupBox groupBox12;
      private Label label144;
      private Label label145;
      internal System.Windows.Forms.ComboBox filterForwardPERatioLessThanComboBox;
      private GroupBox groupBox11;
      private Label label142;
      private Label label143;
      internal System.Windows.Forms.ComboBox filterPERatioLessThanComboBox;
      private Button position1CreateGainsOrLossesRecordButton;
      private Button position2CreateGainsOrLossesRecordButton;
      private Button position3CreateGainsOrLossesRecordButton;
      private Button position4CreateGainsOrLossesRecordButton;
      private Button position5CreateGainsOrLossesRecordButton;
      private DataGridView notificationsDataGridView;
      /// <summary>
      /// Notifications datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker notificationsDataGridViewRefreshBackgroundWorker;
      /// <summary>
      /// Timer to display notifications
      /// </summary>
      private Timer notificationsTimer;
      /// <summary>
      /// Background Worker to check for notifications
      /// </summary>
      private System.ComponentModel.BackgroundWorker notificationsBackgroundWorker;
      /// <summary>
      /// Analysis tab page
      /// </summary>
      private TabPage analysisTabPage;
      private SplitContainer splitContainer1;
      private DataGridView analyticsSectorDataGridView;
      private DataGridView analyticsIndustryDataGridView;
      /// <summary>
      /// Sector analysis datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker analyticsSectorDataGridViewRefreshBackgroundWorker;
      /// <summary>
      /// Industry analysis datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker analyticsIndustryDataGridViewRefreshBackgroundWorker;
      private ToolStripMenuItem visitTheCommunityForumToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem3;
      private ToolStripMenuItem SubmitFeedbackToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem4;
      private ToolStripMenuItem clearToolStripMenuItem;
      /// <summary>
      /// EPS Trends tab page
      /// </summary>
      private TabPage epsTrendsTabPage;
      private TextBox epsTrendCurrentQuarter90DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentQuarter60DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentQuarter30DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentQuarter7DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentQuarterCurrentEstimateTextBox;
      private Label label148;
      private TextBox epsTrendNextYear90DaysAgoEstimateTextBox;
      private TextBox epsTrendNextYear60DaysAgoEstimateTextBox;
      private TextBox epsTrendNextYear30DaysAgoEstimateTextBox;
      private TextBox epsTrendNextYear7DaysAgoEstimateTextBox;
      private TextBox epsTrendNextYearCurrentEstimateTextBox;
      private Label label158;
      private TextBox epsTrendCurrentYear90DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentYear60DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentYear30DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentYear7DaysAgoEstimateTextBox;
      private TextBox epsTrendCurrentYearCurrentEstimateTextBox;
      private Label label157;
      private TextBox epsTrendNextQuarter90DaysAgoEstimateTextBox;
      private TextBox epsTrendNextQuarter60DaysAgoEstimateTextBox;
      private TextBox epsTrendNextQuarter30DaysAgoEstimateTextBox;
      private TextBox epsTrendNextQuarter7DaysAgoEstimateTextBox;
      private TextBox epsTrendNextQuarterCurrentEstimateTextBox;
      private Label label156;
      private Panel panel7;
      private SplitContainer splitContainer2;
      private DataGridView analyticsTickerDataGridView;
      /// <summary>
      /// Ticker analysis datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker analyticsTickerDataGridViewBackgroundWorker;
      private Panel panel1;
      private Label label159;
      private ContextMenuStrip dashboardCopyMoveContextMenuStrip;
      private ToolStripMenuItem copyToolStripMenuItem;
      private ToolStripMenuItem moveToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem5;
      private ToolStripMenuItem cancelToolStripMenuItem;
      private TextBox epsTrendNextYear60DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox;
      private GroupBox groupBox18;
      private TextBox epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox;
      private TextBox epsTrendNextYearCurrentEstimateDifferenceTextBox;
      private TextBox epsTrendNextQuarterCurrentEstimateDifferenceTextBox;
      private TextBox epsTrendCurrentYearCurrentEstimateDifferenceTextBox;
      private GroupBox groupBox17;
      private TextBox epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendNextYear7DaysAgoEstimateDifferenceTextBox;
      private GroupBox groupBox16;
      private TextBox epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox;
      private TextBox epsTrendNextYear30DaysAgoEstimateDifferenceTextBox;
      private GroupBox groupBox14;
      private GroupBox groupBox8;
      private ToolStripSeparator toolStripMenuItem6;
      /// <summary>
      /// Menu item used to allow user to submit product order registration code
      /// </summary>
      private ToolStripMenuItem orderRegistrationCodeToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem7;
      /// <summary>
      /// Context menu for detaching windows
      /// </summary>
      private ContextMenuStrip detachWindowsContextMenuStrip;
      private ToolStripMenuItem peelOffToolStripMenuItem;
      /// <summary>
      /// The context menu for our data grid views.
      /// </summary>
      internal ContextMenuStrip dataGridViewContextMenuStrip;
      /// <summary>
      /// Our main tab control allowing us to switch between different views to ticker data
      /// such as charts, the web browser, the grid view of the ticker and other
      /// screens like notebook, dashboard, analysis, etc.
      /// </summary>
      internal TabControl mainTabControl;
      /// <summary>
      /// Internal like the controls after it, so other classes can change the browser page, notes,
      /// log or the selected web page through a MainForm reference.
      /// </summary>
      internal TabPage webBrowserTabPage;
      internal DataGridView helpVideoTopicsDataGridView;
      internal TabPage notificationsTabPage;
      internal TextBox notesTextBox;
      internal ListBox logListBox;
      internal TextBox webBrowserURLTextBox;
      internal RadioButton filterDisplayAllTickersRadioButton;
      internal Button printButton;
      internal ComboBox myWebPagesComboBox;
      internal ImageList imageList1;
      private ToolStripSeparator toolStripMenuItem8;
      private ToolStripMenuItem removeTickerFromToolStripMenuItem;
      private ToolStripMenuItem addTickerToViewToolStripMenuItem;
      private ToolStripComboBox assignTickersToolStripComboBox;
      internal TextBox gainsAndLossesTotalClosingNetAmountTextBox;
      internal TextBox gainsAndLossesTotalOpeningNetAmountTextBox;
      private GroupBox groupBox19;
      private TextBox myRatingTextBox;
      private Panel filterRatingsMyRatingPanel;
      private Panel panel9;
      private ListBox filterMyRatingListBox;
      private Panel panel11;
      private Label label33;
      private ToolStripMenuItem viewUserGuideToolStripMenuItem;
      private ToolStripMenuItem viewQuickStartGuideToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem9;
      private ToolStripSeparator toolStripMenuItem1;
      private ToolStripMenuItem deleteRowToolStripMenuItem;
      /// <summary>
      /// Pivot Points Tab Page
      /// </summary>
      private TabPage pivotPointsTabPage;
      private GroupBox fibonacciPivotPointGroupBox;
      private TextBox fibonacciPivotPointR3TextBox;
      private TextBox fibonacciPivotPointR3PercentageTextBox;
      private Label label154;
      private TextBox fibonacciPivotPointR2TextBox;
      private TextBox fibonacciPivotPointR2PercentageTextBox;
      private Label label155;
      private TextBox fibonacciPivotPointR1TextBox;
      private TextBox fibonacciPivotPointR1PercentageTextBox;
      private Label label160;
      private TextBox fibonacciPivotPointS3TextBox;
      private TextBox fibonacciPivotPointS3PercentageTextBox;
      private Label label153;
      private TextBox fibonacciPivotPointS2TextBox;
      private TextBox fibonacciPivotPointS2PercentageTextBox;
      private Label label152;
      private TextBox fibonacciPivotPointS1TextBox;
      private TextBox fibonacciPivotPointS1PercentageTextBox;
      private Label label1;
      private TextBox fibonacciPivotPointTextBox;
      private TextBox fibonacciPivotPointPercentageTextBox;
      private Label label149;
      private GroupBox standardPivotPointGroupBox;
      private TextBox standardPivotPointR2TextBox;
      private TextBox standardPivotPointR2PercentageTextBox;
      private Label label162;
      private TextBox standardPivotPointR1TextBox;
      private TextBox standardPivotPointR1PercentageTextBox;
      private Label label163;
      private TextBox standardPivotPointS2TextBox;
      private TextBox standardPivotPointS2PercentageTextBox;
      private Label label165;
      private TextBox standardPivotPointS1TextBox;
      private TextBox standardPivotPointS1PercentageTextBox;
      private Label label166;
      private TextBox standardPivotPointTextBox;
      private TextBox standardPivotPointPercentageTextBox;
      private Label label167;
      /// <summary>
      /// Menu item for controlling our data collection settings
      /// </summary>
      private ToolStripMenuItem dataAdministrationToolStripMenuItem;
      /// <summary>
      /// Timer used to close and free the status form if it is displayed
      /// </summary>
      private Timer closeStatusFormTimer;
      /// <summary>
      /// Stock Buybacks Tab Page
      /// </summary>
      private TabPage stockBuybacksTabPage;
      private DataGridView stockBuybacksDataGridView;
      private TabPage filterStockBuybacksTabPage;
      private GroupBox groupBox22;
      internal System.Windows.Forms.ComboBox filterStockBuybacksValueGreaterThanPeriodComboBox;
      private GroupBox groupBox20;
      internal System.Windows.Forms.ComboBox filterStockBuybacksSharesGreaterThanPeriodComboBox;
      private GroupBox groupBox21;
      /// <summary>
      /// Stock Buybacks datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker stockBuybacksDataGridViewRefreshBackgroundWorker;
      private Button reverseSortButton;
      private Button filterGainsAndLossesHideTickersButton;
      /// <summary>
      /// Custom datagrid view of type MyTickerDataGridView so we can display rows and columns and perform functions on the datagrid
      /// </summary>
      internal MyTickerDataGridView tickerDataGridView;
      /// <summary>
      /// Menu command for showing / hiding row numbers in our datagrid
      /// </summary>
      private ToolStripMenuItem showRowNumbersToolStripMenuItem;
      /// <summary>
      /// View Assignment History page
      /// </summary>
      private TabPage viewAssignmentHistoryTabPage;
      private DataGridView viewAssignmentHistoryDataGridView;
      /// <summary>
      /// View Ticker Assignment History datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker viewAssignmentHistoryDataGridViewRefreshBackgroundWorker;
      /// <summary>
      /// The current information displayed on our data grid
      /// </summary>
      internal ComboBox filterViewSelectionComboBox;
      private Panel panel6;
      private Panel panel14;
      private ListBox filterTheStreetRatingListBox;
      private Panel panel21;
      private Label label161;
      /// <summary>
      /// Background worker used to generate notifications
      /// </summary>
      private System.ComponentModel.BackgroundWorker generateNotificationsBackgroundWorker;
      /// <summary>
      /// Used to calculate indicators if the user has any missing
      /// </summary>
      private System.ComponentModel.BackgroundWorker calculateIndicators1BackgroundWorker;
      /// <summary>
      /// Background worker used to calculate YTD dividends totals
      /// </summary>
      private System.ComponentModel.BackgroundWorker calculateYTDTotalsBackgroundWorker;
      private System.ComponentModel.BackgroundWorker calculateIndicators2BackgroundWorker;
      private System.ComponentModel.BackgroundWorker calculateIndicators3BackgroundWorker;
      private System.ComponentModel.BackgroundWorker calculateIndicators4BackgroundWorker;
      private Panel filterAccountNameTabPanel;
      private Panel panel27;
      private Panel panel28;
      private Label label168;
      private Panel filterBrokerageTabPanel;
      private Panel panel24;
      private Panel panel25;
      private Label label164;
      internal System.Windows.Forms.ComboBox filterExDividendDateComboBox;
      internal System.Windows.Forms.ComboBox filterDividendDateComboBox;
      internal System.Windows.Forms.ComboBox filterStockBuybacksTimePeriodComboBox;
      internal System.Windows.Forms.ComboBox filterForwardPERatioGreaterThanComboBox;
      internal System.Windows.Forms.ComboBox filterPERatioGreaterThanComboBox;
      internal System.Windows.Forms.ComboBox filterUDMA1ComboBox;
      internal System.Windows.Forms.ComboBox filter20DaySMAUpperBollingerBandComboBox;
      private Panel panel22;
      /// <summary>
      /// Dividends tab page
      /// </summary>
      private TabPage dividendsTabPage;
      /// <summary>
      /// Custom datagrid view of type MyDataGridView so we can display rows and columns and perform functions on the datagrid
      /// </summary>
      private MyDataGridView dividendsDataGridView;
      private Panel panel23;
      /// <summary>
      /// Filter Dividends by Hide tickers button
      /// </summary>
      private Button filterDividendsHideTickersButton;
      private Label label169;
      internal System.Windows.Forms.ComboBox filterDividendsAggregateComboBox;
      /// <summary>
      /// Dividends total amount
      /// </summary>
      private TextBox dividendsTotalAmountTextBox;
      /// <summary>
      /// Filter dividends tab page
      /// </summary>
      private TabPage filterDividendsTabPage;
      private Panel panel29;
      private Panel panel30;
      private ListBox filterDividendsAccountNameListBox;
      private Panel panel31;
      private Label label173;
      private Panel panel26;
      private CheckBox filterDividendsShowCheckBox;
      private GroupBox groupBox23;
      private Label label170;
      private Label label171;
      private Label label172;
      private DateTimePicker filterDividendsStartDateTimePicker;
      private DateTimePicker filterDividendsEndDateTimePicker;
      internal System.Windows.Forms.ComboBox filterDividendsDateRangeComboBox;
      internal ListBox filterGainsAndLossesAccountNameListBox;
      internal ListBox filterGainsAndLossesBrokerageListBox;
      /// <summary>
      /// Dividends datagridview refresh background worker
      /// </summary>
      private System.ComponentModel.BackgroundWorker dividendsRefreshBackgroundWorker;
      private Label label174;
      private GroupBox groupBox24;
      private Label label175;
      private Panel tickerPanel;
      private Panel FindLabelAndTextBoxPanel;
      private DataGridViewTextBoxColumn ticker;
      private Panel findTickerPanel;
      private Panel panel34;
      private Panel sortOrderPanel;
      private Panel myFiltersPanel;
      private Label myFiltersLabel;
      private Panel viewPanel;
      /// <summary>
      /// Components of the form (timers, tool tips, context menus ...)
      /// </summary>
      private System.ComponentModel.IContainer components                          = null;
      /// <summary>
      /// The user's settings, kept in the [Settings] table
      /// </summary>
      private Settings        settings                                             = null;
      /// <summary>
      /// Dashboard object used to evaluate and colour the dashboard
      /// </summary>
      private Dashboard       dashboard                                            = null;
      /// <summary>
      /// The dashboard box dragged and the box it was dropped on, while Copy Here / Move Here is asked
      /// </summary>
      private TextBox         dashboardDragSourceTextBox                           = null;
      private TextBox         dashboardDropTargetTextBox                           = null;
      /// <summary>
      /// The dashboard box or group box whose context menu is open
      /// </summary>
      private Control         dashboardContextMenuSourceControl                    = null;
      /// <summary>
      /// Notifications object used to generate the notifications
      /// </summary>
      private Notifications   notifications                                        = null;
      /// <summary>
      /// Date formats used to read and write dates
      /// </summary>
      private static DateFormatInfo dateFormatInfo                                 = new DateFormatInfo();
      /// <summary>
      /// Exceptions already reported, so each is reported once
      /// </summary>
      private static System.Collections.Generic.List<Int64> reportedExceptionList  = new System.Collections.Generic.List<Int64>();
      /// <summary>
      /// Set when the status form should be closed by closeStatusFormTimer
      /// </summary>
      internal static bool lookForStatusFormToClose                                = false;
      /// <summary>
      /// Work waiting for the background workers: set by data collection, settings and database updates
      /// </summary>
      internal static volatile bool pendingIndicatorCalculation                    = false;
      internal static volatile bool pendingMyRatingCalculation                     = false;
      internal static volatile bool pendingNotificationGeneration                  = false;
      internal static volatile bool pendingYTDCalculation                          = false;
      /// <summary>
      /// An instance flag, unlike the four static ones above. MainForm_Load reads it right after
      /// creating the settings, writes VERSION_NUMBER to the settings when it is set, then clears
      /// it so the version is written once.
      /// </summary>
      internal bool           pendingDBVersionUpdate                               = false;
      /// <summary>
      /// Set by MainForm_Load when start-up fails, and by the database creation step when it fails.
      /// MainForm_Load returns early when it is set after creation, and MainForm_FormClosing then
      /// skips saving the column order.
      /// </summary>
      internal bool           pendingFormClose                                     = false;
      internal bool           pendingSaveColumnOrder                               = false;
      /// <summary>
      /// Raised at the end of MainForm_Load and reachable through PendingTickerDataGridViewRefresh.
      /// </summary>
      private  bool           pendingTickerDataGridViewRefresh                     = false;
      /// <summary>
      /// Private with no property, unlike the other grid flags, so only MainForm itself can raise
      /// it.
      /// </summary>
      private  bool           pendingAnalyticsIndustryDataGridViewRefresh          = false;
      /// <summary>
      /// Grid row of the ticker found by the find ticker box, kept across a refresh; int.MinValue when none
      /// </summary>
      private int             findTickerRowIndex                                   = int.MinValue;
      /// <summary>
      /// Sort direction of the grid's ordering column
      /// </summary>
      private bool            filterDescending                                     = false;
      /// <summary>
      /// Set while the user picks sectors in the sector analysis grid, or clears the selection
      /// </summary>
      private bool            userSelectedSector                                   = false;
      private bool            ClearingSelectionCriteria                            = false;
      /// <summary>
      /// Filter criteria objects; each adds the conditions of its filter tab to the grid's WHERE clause
      /// </summary>
      private GainsAndLossesFilterCriteria gainsAndLossesFilterCriteria = null;
      private DividendsFilterCriteria dividendsFilterCriteria = null;
      private PatternsFilterCriteria patternFilterCriteria = null;
      private CandlestickFilterCriteria candlestickFilterCriteria = null;
      private RatingsFilterCriteria ratingsFilterCriteria = null;
      private MSNStockScouterRatingFilterCriteria msnStockScouterRatingFilterCriteria = null;
      private MyRatingFilterCriteria myRatingFilterCriteria = null;
      private TheStreetRatingFilterCriteria theStreetRatingFilterCriteria = null;
      private StochasticsFilterCriteria stochasticsFilterCriteria = null;
      private CountryFilterCriteria countryFilterCriteria = null;
      private SectorFilterCriteria sectorFilterCriteria = null;
      private IndustryFilterCriteria industryFilterCriteria = null;
      private InsiderTradingFilterCriteria insiderTradingFilterCriteria = null;
      private StockBuybacksFilterCriteria stockBuybacksFilterCriteria = null;
      private OwnershipFilterCriteria ownershipFilterCriteria = null;
      private EarningsReportFilterCriteria earningsReportFilterCriteria = null;
      private PriceRangeFilterCriteria priceRangeFilterCritera = null;
      private HighsAndLowsFilterCriteria highsAndLowsFilterCriteria = null;
      private VolumeFilterCriteria volumeFilterCriteria = null;
      private SalesGrowthFilterCriteria salesGrowthFilterCriteria = null;
      private MovingAveragesFilterCriteria movingAveragesFilterCriteria = null;
      private BollingerBandFilterCriteria bollingerBandFilterCriteria = null;
      private DividendDatesFilterCriteria dividendDatesFilterCriteria = null;
      private PERatioFilterCriteria peRatioFilterCriteria = null;
      private ForwardPERatioFilterCriteria forwardPERatioFilterCriteria = null;
      private PEGRatioFilterCriteria pegRatioFilterCriteria = null;
      private ROEFilterCriteria roeFilterCriteria = null;
      /// <summary>
      /// Filter list boxes and lower grids waiting to be reloaded: set when data collection brings new
      /// data or the selected ticker changes; the list boxes' are set at the start, to be filled first
      /// </summary>
      private  bool           pendingCandlestickListBoxRefresh                     = true;
      private  bool           pendingPatternListBoxRefresh                         = true;
      private  bool           pendingSectorListBoxRefresh                          = true;
      private  bool           pendingIndustryListBoxRefresh                        = true;
      private  bool           pendingTheStreetRatingListBoxRefresh                 = true;
      private  bool           pendingCountryListBoxRefresh                         = true;
      private  bool           pendingRatingsListBoxRefresh                         = true;
      /// <summary>
      /// Unlike the list box flags above, the lower grid flags start false, so none of these grids
      /// loads until something raises its flag.
      /// </summary>
      private  bool           pendingHistoricalPricesDataGridViewRefresh           = false;
      private  bool           pendingIndustryPeerDataGridViewRefresh               = false;
      private  bool           pendingRatingsDataGridViewRefresh                    = false;
      private  bool           pendingStockBuybacksDataGridViewRefresh              = false;
      private  bool           pendingInsiderTradingDataGridViewRefresh             = false;
      private  bool           pendingDividendsDataGridViewRefresh                  = false;
      private  bool           pendingGainsAndLossesDataGridViewRefresh             = false;
      private  bool           pendingNotificationsDataGridViewRefresh              = false;
      /// <summary>
      /// True at the start, so that the first tick of the refresh timer loads the history tab
      /// </summary>
      private  bool           pendingViewAssignmentHistoryDataGridViewRefresh      = true;
      /// <summary>
      /// Set by a key in the Add Ticker to: box, so that the selection its typing makes assigns nothing
      /// </summary>
      private  bool           assignTickersToolStripComboBoxKeyPressed             = false;
      /// <summary>
      /// Sectors selected in the sector analysis grid; the industry grid is filtered by them
      /// </summary>
      private SectorFilterCriteria analyticsSectorFilterCriteria                   = null;
      /// <summary>
      /// Grid column names shown as currency, with thousand separators, and with thousand separators
      /// and two decimal places; filled by PopulateFormattingListForTickerDataGridView
      /// </summary>
      private List<string>    currencyFieldNameList                                = new List<string>();
      private List<string>    thousandSeparatorFieldNameList                       = new List<string>();
      private List<string>    thousandSeparatorAndTwoDecimalPlacesFieldNameList    = new List<string>();
      /// <summary>
      /// The user's views ([View Definitions]) by name; filled by RetrieveViewDefinitions
      /// </summary>
      private Dictionary<string, ViewDefinitionRow> viewDefinitionRowByNameDictionary= new Dictionary<string, ViewDefinitionRow>();
      /// <summary>
      /// Each N Days Ago field name and the [Historical Prices] or [Historical Calculated Indicators]
      /// column it reads on the day N trading days ago
      /// </summary>
      private Dictionary<string, string> nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary = new Dictionary<string, string>()
      {
         { OPEN_N_DAYS_AGO_FIELD_NAME, HistoricalPricesTableConstants.OPEN_FIELD_NAME },
         { CLOSE_N_DAYS_AGO_FIELD_NAME, HistoricalPricesTableConstants.CLOSE_FIELD_NAME },
         { HIGH_N_DAYS_AGO_FIELD_NAME, HistoricalPricesTableConstants.HIGH_FIELD_NAME },
         { LOW_N_DAYS_AGO_FIELD_NAME, HistoricalPricesTableConstants.LOW_FIELD_NAME },
         { VOLUME_N_DAYS_AGO_FIELD_NAME, HistoricalPricesTableConstants.VOLUME_FIELD_NAME },
         { FULL_STOCHASTICS_K_FIELD_NAME_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FULL_STOCHASTICS_K_FIELD_NAME },
         { FULL_STOCHASTICS_D_FIELD_NAME_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FULL_STOCHASTICS_D_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_1_K_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_1_K_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_1_D_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_1_D_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_2_K_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_2_K_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_2_D_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_2_D_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_3_K_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_3_K_FIELD_NAME },
         { USER_DEFINED_STOCHASTICS_3_D_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_3_D_FIELD_NAME },
         { EMA_20_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.EMA_20_DAY_FIELD_NAME },
         { EMA_50_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.EMA_50_DAY_FIELD_NAME },
         { EMA_200_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.EMA_200_DAY_FIELD_NAME },
         { SMA_20_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.SMA_20_DAY_FIELD_NAME },
         { SMA_50_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.SMA_50_DAY_FIELD_NAME },
         { SMA_200_DAY_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.SMA_200_DAY_FIELD_NAME },
         { USER_DEFINED_MOVING_AVERAGE_1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_1_FIELD_NAME },
         { USER_DEFINED_MOVING_AVERAGE_2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_2_FIELD_NAME },
         { USER_DEFINED_MOVING_AVERAGE_3_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_3_FIELD_NAME },
         { LOWER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.LOWER_BOLLINGER_BAND_SMA_FIELD_NAME },
         { UPPER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.UPPER_BOLLINGER_BAND_SMA_FIELD_NAME },
         { LOWER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.LOWER_BOLLINGER_BAND_EMA_FIELD_NAME },
         { UPPER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.UPPER_BOLLINGER_BAND_EMA_FIELD_NAME },
         { LOWER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.LOWER_KELTNER_CHANNEL_FIELD_NAME },
         { UPPER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.UPPER_KELTNER_CHANNEL_FIELD_NAME },
         { MIDDLE_LINE_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.MIDDLE_LINE_KELTNER_CHANNEL_FIELD_NAME },
         { MACD_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.MACD_FIELD_NAME },
         { MACD_N_DAYS_AGO_SIGNAL_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.MACD_SIGNAL_FIELD_NAME },
         { MACD_N_DAYS_AGO_HISTOGRAM_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.MACD_HISTOGRAM_FIELD_NAME },
         { FORCE_INDEX_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FORCE_INDEX_FIELD_NAME },
         { STANDARD_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_FIELD_NAME },
         { STANDARD_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_S1_FIELD_NAME },
         { STANDARD_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_S2_FIELD_NAME },
         { STANDARD_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_R1_FIELD_NAME },
         { STANDARD_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_R2_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S1_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S2_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_S3_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S3_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R1_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R2_FIELD_NAME },
         { FIBONACCI_PIVOT_POINT_R3_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R3_FIELD_NAME },
         { CCI_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.CCI_FIELD_NAME },
         { DPO_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.DPO_FIELD_NAME },
         { AROON_UP_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.AROON_UP_FIELD_NAME },
         { AROON_DOWN_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.AROON_DOWN_FIELD_NAME },
         { ROC_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.ROC_FIELD_NAME },
         { ADX_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.ADX_FIELD_NAME },
         { ADX_DI_PLUS_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.ADX_DI_PLUS_FIELD_NAME },
         { ADX_DI_MINUS_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.ADX_DI_MINUS_FIELD_NAME },
         { WILLIAMS_PERCENT_R_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.WILLIAMS_PERCENT_R_FIELD_NAME },
         { USER_DEFINED_WILLIAMS_PERCENT_R_1_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_1_FIELD_NAME },
         { USER_DEFINED_WILLIAMS_PERCENT_R_2_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_2_FIELD_NAME },
         { USER_DEFINED_WILLIAMS_PERCENT_R_3_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_3_FIELD_NAME },
         { OBV_TREND_DIRECTION_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.OBV_TREND_DIRECTION_FIELD_NAME },
         { OBV_TREND_DURATION_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.OBV_TREND_DURATION_FIELD_NAME },
         { AVERAGE_TRUE_RANGE_N_DAYS_AGO_FIELD_NAME, HistoricalCalculatedIndicatorsTableConstants.AVERAGE_TRUE_RANGE_FIELD_NAME }
      };
      /// <summary>
      /// Each field of the grid that has an N Days Ago counterpart, and that counterpart; the
      /// closing price is [Price]
      /// </summary>
      private Dictionary<string, string> nDaysAgoByStandardFieldNameCrossReferenceDictionary = new Dictionary<string, string>()
      {
         { "[Open]", OPEN_N_DAYS_AGO_FIELD_NAME },
         { "[Price]", CLOSE_N_DAYS_AGO_FIELD_NAME },
         { "[High]", HIGH_N_DAYS_AGO_FIELD_NAME },
         { "[Low]", LOW_N_DAYS_AGO_FIELD_NAME },
         { "[Volume]", VOLUME_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FULL_STOCHASTICS_K_FIELD_NAME, FULL_STOCHASTICS_K_FIELD_NAME_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FULL_STOCHASTICS_D_FIELD_NAME, FULL_STOCHASTICS_D_FIELD_NAME_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_1_K_FIELD_NAME, USER_DEFINED_STOCHASTICS_1_K_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_1_D_FIELD_NAME, USER_DEFINED_STOCHASTICS_1_D_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_2_K_FIELD_NAME, USER_DEFINED_STOCHASTICS_2_K_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_2_D_FIELD_NAME, USER_DEFINED_STOCHASTICS_2_D_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_3_K_FIELD_NAME, USER_DEFINED_STOCHASTICS_3_K_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_STOCHASTICS_3_D_FIELD_NAME, USER_DEFINED_STOCHASTICS_3_D_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.EMA_20_DAY_FIELD_NAME, EMA_20_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.EMA_50_DAY_FIELD_NAME, EMA_50_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.EMA_200_DAY_FIELD_NAME, EMA_200_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.SMA_20_DAY_FIELD_NAME, SMA_20_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.SMA_50_DAY_FIELD_NAME, SMA_50_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.SMA_200_DAY_FIELD_NAME, SMA_200_DAY_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_1_FIELD_NAME, USER_DEFINED_MOVING_AVERAGE_1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_2_FIELD_NAME, USER_DEFINED_MOVING_AVERAGE_2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_MOVING_AVERAGE_3_FIELD_NAME, USER_DEFINED_MOVING_AVERAGE_3_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.LOWER_BOLLINGER_BAND_SMA_FIELD_NAME, LOWER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.UPPER_BOLLINGER_BAND_SMA_FIELD_NAME, UPPER_BOLLINGER_BAND_SMA_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.LOWER_BOLLINGER_BAND_EMA_FIELD_NAME, LOWER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.UPPER_BOLLINGER_BAND_EMA_FIELD_NAME, UPPER_BOLLINGER_BAND_EMA_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.LOWER_KELTNER_CHANNEL_FIELD_NAME, LOWER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.UPPER_KELTNER_CHANNEL_FIELD_NAME, UPPER_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.MIDDLE_LINE_KELTNER_CHANNEL_FIELD_NAME, MIDDLE_LINE_KELTNER_CHANNEL_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.MACD_FIELD_NAME, MACD_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.MACD_SIGNAL_FIELD_NAME, MACD_N_DAYS_AGO_SIGNAL_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.MACD_HISTOGRAM_FIELD_NAME, MACD_N_DAYS_AGO_HISTOGRAM_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FORCE_INDEX_FIELD_NAME, FORCE_INDEX_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_FIELD_NAME, STANDARD_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_S1_FIELD_NAME, STANDARD_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_S2_FIELD_NAME, STANDARD_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_R1_FIELD_NAME, STANDARD_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.STANDARD_PIVOT_POINT_R2_FIELD_NAME, STANDARD_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_FIELD_NAME, FIBONACCI_PIVOT_POINT_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S1_FIELD_NAME, FIBONACCI_PIVOT_POINT_S1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S2_FIELD_NAME, FIBONACCI_PIVOT_POINT_S2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_S3_FIELD_NAME, FIBONACCI_PIVOT_POINT_S3_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R1_FIELD_NAME, FIBONACCI_PIVOT_POINT_R1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R2_FIELD_NAME, FIBONACCI_PIVOT_POINT_R2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.FIBONACCI_PIVOT_POINT_R3_FIELD_NAME, FIBONACCI_PIVOT_POINT_R3_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.CCI_FIELD_NAME, CCI_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.DPO_FIELD_NAME, DPO_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.AROON_UP_FIELD_NAME, AROON_UP_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.AROON_DOWN_FIELD_NAME, AROON_DOWN_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.ROC_FIELD_NAME, ROC_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.ADX_FIELD_NAME, ADX_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.ADX_DI_PLUS_FIELD_NAME, ADX_DI_PLUS_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.ADX_DI_MINUS_FIELD_NAME, ADX_DI_MINUS_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.WILLIAMS_PERCENT_R_FIELD_NAME, WILLIAMS_PERCENT_R_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_1_FIELD_NAME, USER_DEFINED_WILLIAMS_PERCENT_R_1_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_2_FIELD_NAME, USER_DEFINED_WILLIAMS_PERCENT_R_2_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.USER_DEFINED_WILLIAMS_PERCENT_R_3_FIELD_NAME, USER_DEFINED_WILLIAMS_PERCENT_R_3_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.OBV_TREND_DIRECTION_FIELD_NAME, OBV_TREND_DIRECTION_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.OBV_TREND_DURATION_FIELD_NAME, OBV_TREND_DURATION_N_DAYS_AGO_FIELD_NAME },
         { HistoricalCalculatedIndicatorsTableConstants.AVERAGE_TRUE_RANGE_FIELD_NAME, AVERAGE_TRUE_RANGE_N_DAYS_AGO_FIELD_NAME }
      };
      /// <summary>
      /// The dates in [Historical Prices], newest first, so index N is the day N trading days ago;
      /// filled by PopulateNDaysAgoDateReferenceList
      /// </summary>
      private static List<DateTime> nDaysAgoDateReferenceList                      = new List<DateTime>();
      /// <summary>
      /// The columns of [Historical Prices]; an N Days Ago column not among them is read from
      /// [Historical Calculated Indicators]
      /// </summary>
      private List<string>    historicalPricesTableFieldNames                      = new List<string>()
      {
         HistoricalPricesTableConstants.TICKER_FIELD_NAME,
         HistoricalPricesTableConstants.DATE_FIELD_NAME,
         HistoricalPricesTableConstants.OPEN_FIELD_NAME,
         HistoricalPricesTableConstants.HIGH_FIELD_NAME,
         HistoricalPricesTableConstants.LOW_FIELD_NAME,
         HistoricalPricesTableConstants.CLOSE_FIELD_NAME,
         HistoricalPricesTableConstants.VOLUME_FIELD_NAME
      };
      /// <summary>
      /// Dashboard rule fields whose values come from other tables than the grid's ([Patterns],
      /// [Candlesticks])
      /// </summary>
      internal List<string>   externalFieldNameList                                = new List<string>() { "Pattern", "Candlestick" };
      /// <summary>
      /// False when Arial Narrow is not installed and the form font fell back to another family
      /// </summary>
      private bool            useArialNarrowFont                                   = true;
      /// <summary>
      /// The tab picked with the left button, which moving the mouse drags to another place
      /// </summary>
      private TabPage         dragTabPage                                          = null;
      #endregion Variables

      #region Properties

      /// <summary>
      /// Read-only: returns the DBLayer created in the constructor, so it exists before
      /// MainForm_Load and is the object whose DatabaseName is switched while the database is
      /// created.
      /// </summary>
      internal DBLayer DBLayer
      {
         get { return dbLayer; }
      }

      /// <summary>
      /// Read-only access to the object that creates the database, its tables and defaults and
      /// applies the updates in MainForm_Load.
      /// </summary>
      internal DBUpdates DBUpdates
      {
         get { return dbUpdates; }
      }

      /// <summary>
      /// Read-only; created in the constructor with the form, before the settings exist.
      /// </summary>
      internal DataCollection DataCollection
      {
         get { return dataCollection; }
      }

      /// <summary>
      /// Returns null until MainForm_Load has created the Settings object. Code that runs earlier,
      /// or after a failed start, must allow for that.
      /// </summary>
      internal Settings Settings
      {
         get { return settings; }
      }

      /// <summary>
      /// Static, so dates can be read and written through MainForm.DateFormatInfo without a form
      /// instance.
      /// </summary>
      internal static DateFormatInfo DateFormatInfo
      {
         get { return dateFormatInfo; }
      }

      /// <summary>
      /// The four colour properties can be set as well as read, unlike the object properties above.
      /// Their starting values are black on beige for dialogs and steel blue on white smoke for
      /// detached windows.
      /// </summary>
      internal Color DialogForeColor
      {
         get { return dialogForeColor; }
         set { dialogForeColor = value; }
      }

      internal Color DialogBackColor
      {
         get { return dialogBackColor; }
         set { dialogBackColor = value; }
      }

      internal Color DetachedScreensForeColor
      {
         get { return detachedScreensForeColor; }
         set { detachedScreensForeColor = value; }
      }

      internal Color DetachedScreensBackColor
      {
         get { return detachedScreensBackColor; }
         set { detachedScreensBackColor = value; }
      }

      /// <summary>
      /// Returns the form's own list, not a copy, so a caller that adds or removes names changes
      /// the formatting the form itself uses. The same holds for the two lists after it.
      /// </summary>
      internal List<string> CurrencyFieldNameList
      {
         get { return currencyFieldNameList; }
      }

      internal List<string> ThousandSeparatorFieldNameList
      {
         get { return thousandSeparatorFieldNameList; }
      }

      internal List<string> ThousandSeparatorAndTwoDecimalPlacesFieldNameList
      {
         get { return thousandSeparatorAndTwoDecimalPlacesFieldNameList; }
      }

      /// <summary>
      /// Returns the live dictionary; a lookup with a name that is not a key throws
      /// KeyNotFoundException, so callers that may miss should use TryGetValue.
      /// </summary>
      internal Dictionary<string, ViewDefinitionRow> ViewDefinitionRowByNameDictionary
      {
         get { return viewDefinitionRowByNameDictionary; }
      }

      /// <summary>
      /// The two cross-reference dictionaries are used in a chain. "[Price]" in the standard-field
      /// dictionary gives "Close N Days Ago", and "Close N Days Ago" here gives
      /// HistoricalPricesTableConstants.CLOSE_FIELD_NAME, the column read on the chosen earlier
      /// day.
      /// </summary>
      internal Dictionary<string, string> NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary
      {
         get { return nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary; }
      }

      /// <summary>
      /// Returns the live dictionary. A grid field with no entry, such as a fundamentals column,
      /// has no N Days Ago counterpart and is absent here.
      /// </summary>
      internal Dictionary<string, string> NDaysAgoByStandardFieldNameCrossReferenceDictionary
      {
         get { return nDaysAgoByStandardFieldNameCrossReferenceDictionary; }
      }

      /// <summary>
      /// Static and returned by reference. With newest-first dates Friday, Thursday, Wednesday,
      /// element 0 is Friday and element 2 is Wednesday, the date used for N = 2. An N at or past
      /// the count is out of range for the list.
      /// </summary>
      internal static List<DateTime> NDaysAgoDateReferenceList
      {
         get { return nDaysAgoDateReferenceList; }
      }

      /// <summary>
      /// Used with Contains, which compares exactly and with case. CLOSE_FIELD_NAME is in the list,
      /// so Close N Days Ago reads [Historical Prices]; the MACD column is not, so MACD N Days Ago
      /// reads [Historical Calculated Indicators].
      /// </summary>
      internal List<string> HistoricalPricesTableFieldNames
      {
         get { return historicalPricesTableFieldNames; }
      }

      /// <summary>
      /// The column names of the screener grid's data, as the dashboard rules name their fields
      /// </summary>
      internal IEnumerable<string> FieldNameList
      {
         // Built on every read, so the result reflects the columns of the grid's last query, and
         // changing it never changes the table.
         get
         {
            // A new list each time, so callers own what they get.
            List<string> fieldNameList = new List<string>();

            // Before the grid's first load tickerDataTable is null, and the property then yields
            // an empty sequence rather than null, so callers can enumerate it without a check.
            if (tickerDataTable != null)
            {
               // The names come in the table's column order, which is the order of the columns in
               // the grid's query, not the order the user dragged them into on screen.
               foreach (DataColumn dataColumn in tickerDataTable.Columns)
               {
                  fieldNameList.Add(dataColumn.ColumnName);
               }
            }

            // Returned as IEnumerable<string>, so callers are not meant to add to it even though
            // the object is a list.
            return fieldNameList;
         }
      }

      /// <summary>
      /// Read-only: set once in the constructor from the font the form actually received.
      /// </summary>
      internal bool UseArialNarrowFont
      {
         get { return useArialNarrowFont; }
      }

      /// <summary>
      /// Private and read-only; it is the separate sector selection built last in the constructor.
      /// </summary>
      private SectorFilterCriteria AnalyticsSectorFilterCriteria
      {
         get { return analyticsSectorFilterCriteria; }
      }

      /// <summary>
      /// The pending flag properties are plain get and set with no event. Setting one to true only
      /// leaves a request; nothing reloads until the code that checks the flag next runs and clears
      /// it.
      /// </summary>
      internal bool PendingTickerDataGridViewRefresh
      {
         get { return pendingTickerDataGridViewRefresh; }
         set { pendingTickerDataGridViewRefresh = value; }
      }

      /// <summary>
      /// The list box flags start true, so reading one before the first refresh returns true even
      /// though nothing has changed.
      /// </summary>
      internal bool PendingCandlestickListBoxRefresh
      {
         get { return pendingCandlestickListBoxRefresh; }
         set { pendingCandlestickListBoxRefresh = value; }
      }

      internal bool PendingPatternListBoxRefresh
      {
         get { return pendingPatternListBoxRefresh; }
         set { pendingPatternListBoxRefresh = value; }
      }

      internal bool PendingSectorListBoxRefresh
      {
         get { return pendingSectorListBoxRefresh; }
         set { pendingSectorListBoxRefresh = value; }
      }

      internal bool PendingIndustryListBoxRefresh
      {
         get { return pendingIndustryListBoxRefresh; }
         set { pendingIndustryListBoxRefresh = value; }
      }

      internal bool PendingTheStreetRatingListBoxRefresh
      {
         get { return pendingTheStreetRatingListBoxRefresh; }
         set { pendingTheStreetRatingListBoxRefresh = value; }
      }

      internal bool PendingCountryListBoxRefresh
      {
         get { return pendingCountryListBoxRefresh; }
         set { pendingCountryListBoxRefresh = value; }
      }

      internal bool PendingRatingsListBoxRefresh
      {
         get { return pendingRatingsListBoxRefresh; }
         set { pendingRatingsListBoxRefresh = value; }
      }

      /// <summary>
      /// The lower grid flags start false, so reading one returns false until something raises it.
      /// </summary>
      internal bool PendingHistoricalPricesDataGridViewRefresh
      {
         get { return pendingHistoricalPricesDataGridViewRefresh; }
         set { pendingHistoricalPricesDataGridViewRefresh = value; }
      }

      internal bool PendingIndustryPeerDataGridViewRefresh
      {
         get { return pendingIndustryPeerDataGridViewRefresh; }
         set { pendingIndustryPeerDataGridViewRefresh = value; }
      }

      internal bool PendingRatingsDataGridViewRefresh
      {
         get { return pendingRatingsDataGridViewRefresh; }
         set { pendingRatingsDataGridViewRefresh = value; }
      }

      internal bool PendingStockBuybacksDataGridViewRefresh
      {
         get { return pendingStockBuybacksDataGridViewRefresh; }
         set { pendingStockBuybacksDataGridViewRefresh = value; }
      }

      internal bool PendingInsiderTradingDataGridViewRefresh
      {
         get { return pendingInsiderTradingDataGridViewRefresh; }
         set { pendingInsiderTradingDataGridViewRefresh = value; }
      }

      internal bool PendingDividendsDataGridViewRefresh
      {
         get { return pendingDividendsDataGridViewRefresh; }
         set { pendingDividendsDataGridViewRefresh = value; }
      }

      internal bool PendingGainsAndLossesDataGridViewRefresh
      {
         get { return pendingGainsAndLossesDataGridViewRefresh; }
         set { pendingGainsAndLossesDataGridViewRefresh = value; }
      }

      internal bool PendingNotificationsDataGridViewRefresh
      {
         get { return pendingNotificationsDataGridViewRefresh; }
         set { pendingNotificationsDataGridViewRefresh = value; }
      }

      /// <summary>
      /// The one grid flag that starts true, so the history tab loads on the first refresh without
      /// being asked.
      /// </summary>
      internal bool PendingViewAssignmentHistoryDataGridViewRefresh
      {
         get { return pendingViewAssignmentHistoryDataGridViewRefresh; }
         set { pendingViewAssignmentHistoryDataGridViewRefresh = value; }
      }

      #endregion Properties

      #region Constructor

      /// <summary>
      /// Builds the window and the objects that the rest of the code reads from MainForm. Nothing
      /// here reads the database, which may not exist yet: MainForm_Load makes it on the first
      /// start, and creates Settings after it, since the Settings constructor loads the settings.
      /// </summary>
      internal MainForm()
      {
         // Must run first: every control field is null until it has run, and the next line uses
         // tickerDataGridView.
         InitializeComponent();

         // The designer turned column generation off for its Ticker column; the grid shows every
         // column of the screener query, and the hidden columns are hidden by name afterwards.
         this.tickerDataGridView.AutoGenerateColumns = true;

         // The Font constructor falls back to another family when Arial Narrow is missing.
         this.useArialNarrowFont = (this.Font.Name == PREFERRED_FONT_NAME);

         // DBLayer is built first, since DBUpdates and the start-up code in MainForm_Load reach
         // the database through it. The helpers get the form itself and can reach the others
         // through its properties, but settings is still null while they are built.
         this.dbLayer = new DBLayer(this);
         this.dbUpdates = new DBUpdates(this);
         this.dataCollection = new DataCollection(this);
         this.gainsAndLossesImport = new GainsAndLossesImport(this);
         // The ticker tape is built without the form, unlike the helpers around it.
         this.rapidFireTickerTape = new RapidFireTickerTape();
         // The dashboard and notifications objects get the form, so they can read its grid and
         // settings later; the settings exist only once MainForm_Load has run.
         this.dashboard = new Dashboard(this);
         this.notifications = new Notifications(this);

         // One criteria object per filter tab; each adds its conditions to the grid's WHERE clause.
         this.customFilterCriteria = new CustomFilterCriteria(this);
         // These criteria objects take no arguments; building them in a different order would
         // change nothing, since none depends on another.
         this.gainsAndLossesFilterCriteria = new GainsAndLossesFilterCriteria();
         this.dividendsFilterCriteria = new DividendsFilterCriteria();
         this.patternFilterCriteria = new PatternsFilterCriteria();
         this.candlestickFilterCriteria = new CandlestickFilterCriteria();
         this.ratingsFilterCriteria = new RatingsFilterCriteria();
         this.msnStockScouterRatingFilterCriteria = new MSNStockScouterRatingFilterCriteria();
         this.myRatingFilterCriteria = new MyRatingFilterCriteria();
         this.theStreetRatingFilterCriteria = new TheStreetRatingFilterCriteria();
         this.stochasticsFilterCriteria = new StochasticsFilterCriteria();
         this.countryFilterCriteria = new CountryFilterCriteria();
         this.sectorFilterCriteria = new SectorFilterCriteria();
         this.industryFilterCriteria = new IndustryFilterCriteria();
         this.insiderTradingFilterCriteria = new InsiderTradingFilterCriteria();
         this.stockBuybacksFilterCriteria = new StockBuybacksFilterCriteria();
         this.ownershipFilterCriteria = new OwnershipFilterCriteria();
         this.earningsReportFilterCriteria = new EarningsReportFilterCriteria();
         // Stored in priceRangeFilterCritera, the field name as declared.
         this.priceRangeFilterCritera = new PriceRangeFilterCriteria();
         this.highsAndLowsFilterCriteria = new HighsAndLowsFilterCriteria();
         this.volumeFilterCriteria = new VolumeFilterCriteria();
         this.salesGrowthFilterCriteria = new SalesGrowthFilterCriteria();
         this.movingAveragesFilterCriteria = new MovingAveragesFilterCriteria();
         this.bollingerBandFilterCriteria = new BollingerBandFilterCriteria();
         this.dividendDatesFilterCriteria = new DividendDatesFilterCriteria();
         this.peRatioFilterCriteria = new PERatioFilterCriteria();
         this.forwardPERatioFilterCriteria = new ForwardPERatioFilterCriteria();
         this.pegRatioFilterCriteria = new PEGRatioFilterCriteria();
         this.roeFilterCriteria = new ROEFilterCriteria();
         // A second SectorFilterCriteria, separate from the filter tab's sectorFilterCriteria
         // built above, so the sectors picked in the analysis grid and those picked on the sector
         // filter tab are kept apart.
         this.analyticsSectorFilterCriteria = new SectorFilterCriteria();
      }

      /// <summary>
      /// Disposes the components (timers, context menus, binding sources ...) with the form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // disposing is false when the call comes from finalization, and then the managed
         // components are left alone. components is null when the form has no components, so the
         // check avoids a NullReferenceException.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         // Called on every path, so the form's own handle and controls are released even when
         // there are no components.
         base.Dispose(disposing);
      }

      #endregion Constructor

      #region Events

      /// <summary>
      /// On the first start (no RalroVo database yet) makes the database, its tables and its
      /// default rows; on every start brings the database up to date, loads the settings and the
      /// view definitions, puts the tabs in the order kept and opens the windows left detached,
      /// shows the window (the designer starts it transparent) and asks for the screener grid to
      /// be loaded.
      /// </summary>
      private void MainForm_Load(object sender, EventArgs e)
      {
         // Any exception thrown during start-up, from the database work or from filling a control,
         // ends in the catch below, which reports it and exits the application.
         try
         {
            // The database is created only when DatabaseExists reports it missing; an existing
            // database goes straight to the updates.
            if (!this.dbLayer.DatabaseExists())
            {
               // CREATE DATABASE runs in master; everything after it in RalroVo.
               this.dbLayer.DatabaseName = MASTER_DATABASE_NAME;
               // On failure this does not throw here: it raises pendingFormClose, which is checked
               // below.
               this.dbUpdates.CreateNewDatabase();
               // Set back before the failure check, so DBLayer is left pointing at RalroVo whether
               // the creation worked or not.
               this.dbLayer.DatabaseName = DATABASE_NAME;

               // CreateNewDatabase has reported the failure and asked the application to exit.
               if (pendingFormClose)
               {
                  // Leaves settings null, the window transparent and no timer running, while the
                  // application exits.
                  return;
               }

               // Tables before defaults, since the default rows are written into those tables.
               this.dbUpdates.CreateTables();
               this.dbUpdates.ImportDefaults();
            }

            // Runs on every start, including right after a new database was made, so a new
            // database also receives every update.
            this.dbUpdates.ApplyDatabaseUpdates();

            // The Settings constructor loads the settings (Settings.Load).
            this.settings = new Settings(this);

            // The updates only raise the flag; the version they brought the database to is
            // written here, with the settings.
            if (pendingDBVersionUpdate)
            {
               // Written only when an update ran. On a start with nothing to apply, DbVersion
               // keeps its stored value.
               this.settings.DbVersion = VERSION_NUMBER;
               // Saved at once, so the version is stored even if a later start-up step fails.
               this.settings.Save();
               // Cleared so the same version is not written again if this path runs a second time.
               pendingDBVersionUpdate = false;
            }

            // Every step from here on runs after the settings exist, so each can read them.
            SetScreenColors();
            RetrieveHelpVideoTopics();
            PopulateFormattingListForTickerDataGridView();
            RetrieveViewDefinitions();
            PopulateFilterControls();
            PopulateNDaysAgoDateReferenceList();
            PopulateImportExportComboBoxes();
            SetDashboardLabels();
            PopulateGainsAndLossesAggregateComboBox();
            PopulateDividendsAggregateComboBox();
            // Both pickers take the gains and losses default, so the dividends filter starts on
            // the same date. DateTimePicker.Value throws ArgumentOutOfRangeException for a date
            // outside the picker's MinDate to MaxDate range, which would end start-up through the
            // catch.
            filterGainsAndLossesStartDateTimePicker.Value = settings.DefaultGainsAndLossesFilterStartDate;
            filterDividendsStartDateTimePicker.Value = settings.DefaultGainsAndLossesFilterStartDate;
            PopulateMyFiltersComboBox();
            PopulateMyWebPagesComboBox();
            ApplyNotificationsTickerTapeAndNewsVideoSettings();
            ApplyTabPageOrder();
            DetachTabPagesDetachedAtExit();

            // Form.Opacity takes a fraction from 0 to 1 and treats anything above 1 as fully
            // opaque, so this shows the window at full opacity. It runs only after every step
            // above has succeeded, so a failed start never shows a half-built window.
            this.Opacity = 100;

            // dataGridViewRefreshTimer_Tick loads the grid.
            pendingTickerDataGridViewRefresh = true;
            // The notifications grid is asked for at the same time as the screener grid, so both
            // load on the first refresh.
            pendingNotificationsDataGridViewRefresh = true;

            // The data collection runs every 5 minutes; the calculations that it asks for, and
            // the auto refresh of the ratings and insider trading pages, start from the
            // auto refresh timer.
            processSchedulingTimer.Start();
            // Both timers start last, inside the try, so neither runs when start-up has failed.
            autoRefreshDataTimer.Start();
         }
         catch (Exception ex)
         {
            // The message joins the text around APPLICATION_NAME, giving "Unable to start BelleRo
            // Trade Planning.", and passes the exception for its details.
            ShowSystemError("Unable to start " + APPLICATION_NAME + ".", ex);
            // Set before Exit, because Application.Exit raises FormClosing, and
            // MainForm_FormClosing checks this flag to skip saving a column order for a grid that
            // never loaded.
            pendingFormClose = true;
            // Exits from inside the Load handler. The rest of this method is skipped by the catch,
            // and the pending refresh flags were never raised.
            Application.Exit();
         }
      }

      /// <summary>
      /// Stops the timers and the grid's refresh, keeps the screener grid's column order, and puts
      /// the detached windows away so that they open again at the next start.
      /// </summary>
      private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Errors during closing are reported and swallowed; e.Cancel is never set, so the window
         // always closes.
         try
         {
            // The timers stop first, so no Tick can start new refresh, scheduling, notification or
            // slide show work while the form is being closed.
            tickerDataGridViewRefreshTimer.Stop();
            rapidFireTimer.Stop();
            autoRefreshDataTimer.Stop();
            processSchedulingTimer.Stop();
            notificationsTimer.Stop();
            tickerDataGridViewSlideShowTimer.Stop();
            myWebPagesSlideShowTimer.Stop();

            // CancelAsync only sets CancellationPending: the worker's DoWork has to notice it, and
            // this call does not wait for the work to end.
            if (tickerDataGridViewRefreshBackgroundWorker.IsBusy)
            {
               tickerDataGridViewRefreshBackgroundWorker.CancelAsync();
            }

            // The detached windows are put away before the column order is saved.
            DisposeDetachedForms();

            // Nothing is kept when the grid was never loaded (the start failed before).
            if (!pendingFormClose && tickerDataTable != null)
            {
               // tickerDataTable is null until the grid has been loaded once, so a form closed
               // before its first refresh saves nothing. A failed start, marked by
               // pendingFormClose, saves nothing either.
               SaveColumnOrder(tickerDataGridView);
            }
         }
         catch (Exception ex)
         {
            // Reported instead of shown, so a failure while closing does not hold the window open
            // with a dialog.
            SendErrorReport(ex);
         }
      }

      #endregion Events
   }
}
