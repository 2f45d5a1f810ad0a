/*
 * Implements a modal settings dialog that copies the values held in the parent MainForm's Settings
 * object into tabbed controls, lets the user edit them, and writes them back. On load it first
 * fills every list-type control (combo boxes and grid columns), then copies the stored values in
 * through RetrieveSettings and its per-tab Retrieve helpers, then sets dependent enabled states
 * and builds the control lists used later for change detection. The Save button runs three
 * validators and returns early, leaving the dialog open, if any fails. Otherwise SaveSettings
 * copies each tab back into parent.Settings and calls Settings.Save, after which the main form's
 * My Web Pages list is refreshed and two static MainForm flags record whether calculations or
 * notifications changed. Most methods catch every exception and hand it to
 * MainForm.SendErrorReport, so a failing step is reported and the rest of that method is skipped
 * rather than crashing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    //---------------------------------------------------------------------------
    // Application Settings Form
    //---------------------------------------------------------------------------
    internal partial class SettingsForm : Form
    {
        // ------------------------------------
        // Control constants
        // ------------------------------------
        private const string MIN_SHARES_COLUMN_NAME = "MinShares";
        /// <summary>
        /// These strings are used as keys into the grid's Columns and Cells collections, so each
        /// must equal the Name of a column defined in the designer; the column fields below carry
        /// the same names, and renaming a column without changing its constant breaks the lookup.
        /// </summary>
        private const string MAX_SHARES_COLUMN_NAME = "MaxShares";
        private const string RATE_COLUMN_NAME = "Rate";
        private const string INCLUDE_COLUMN_NAME = "Include";
        private const string VIEW_NAME_COLUMN_NAME = "ViewName";

        /// <summary>
        /// Keys for the importing and exporting grids, used the same way as the tier keys above;
        /// the brokerage key is used to look up and cast the combo box column that is filled when
        /// the form loads.
        /// </summary>
        private const string IMPORTING_GAINS_AND_LOSSES_BROKERAGE_COLUMN_NAME = "importingGainsAndLossesBrokerage";
        private const string IMPORTING_GAINS_AND_LOSSES_ACCOUNT_NAME_COLUMN_NAME = "importingGainsAndLossesAccountName";
        private const string IMPORTING_GAINS_AND_LOSSES_FIND_FILE_BUTTON_COLUMN_NAME = "importingGainsAndLossesFindFileButton";
        private const string IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME = "importingGainsAndLossesFileName";
        private const string IMPORTING_GAINS_AND_LOSSES_INCREMENTAL_COLUMN_NAME = "importingGainsAndLossesIncremental";
        private const string IMPORTING_TICKER_VIEW_ASSIGNMENTS_VIEW_NAME_COLUMN_NAME = "importingTickerViewAssignmentsViewName";
        private const string IMPORTING_TICKER_VIEW_ASSIGNMENTS_FIND_FILE_BUTTON = "importingTickerViewAssignmentsFindFileButton";
        private const string IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME = "importingTickerViewAssignmentsFileName";
        /// <summary>
        /// Despite the EXPORTING_TICKERS prefix, these hold the exportingTickerViewAssignments
        /// column names, which match the exporting grid's column fields declared further down.
        /// </summary>
        private const string EXPORTING_TICKERS_VIEW_NAME_COLUMN_NAME = "exportingTickerViewAssignmentsViewName";
        private const string EXPORTING_TICKERS_FIND_FILE_BUTTON = "exportingTickerViewAssignmentsFindFileButton";
        private const string EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME = "exportingTickerViewAssignmentsFileName";

        /// <summary>
        /// Keys for the timing-notification view grid, which SaveSettings reads row by row to
        /// rebuild the list of included views.
        /// </summary>
        private const string NOTIFICATIONS_INCLUDE_COLUMN_NAME = "NotificationsInclude";
        private const string NOTIFICATIONS_VIEW_NAME_COLUMN_NAME = "NotificationsViewName";

        //----------------
        // Instance fields
        //----------------
        private MainForm parent;

        //-----------
        // Controls
        //-----------
        private Button cancelButton;
        private Button saveButton;
        private TabControl tabControl;
        private TabPage brokerageTabPage;
        private TextBox commissionRateTextBox;
        private Label commissionRateLabel;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private Label label3;
        private DateTimePicker defaultGainsAndLossesFilterStartDate;
        private TabPage defaultsTabPage;
        private TabPage exportingTabPage;
        private TabPage appearanceTabPage;
        private ComboBox commissionRateBasisComboBox;
        private ComboBox additionalFeesBasisComboBox;
        private TextBox additionalFeesTextBox;
        private Label label10;
        /// <summary>
        /// Filled on load by LoadCalculationsControlList, which runs only after RetrieveSettings,
        /// so it is built once the controls already hold the stored values; the notifications list
        /// on the next line is filled the same way.
        /// </summary>
        private List<Control> calculationsControlList = new List<Control>();
        private List<Control> notificationsControlList = new List<Control>();
        private DataGridView commissionRateTiersDataGridView;
        private GroupBox commissionRateTiersGroupBox;
        private TabPage rapidFireTickerTapeTabPage;
        private GroupBox groupBox3;
        private CheckBox rapidFireTickerTapeIncludeInsiderTradingCheckBox;
        private CheckBox rapidFireTickerTapeIncludeRatingsCheckBox;
        private CheckBox rapidFireTickerTapeIncludeNextEarningsDateCheckBox;
        private GroupBox groupBox4;
        private CheckBox rapidFireTickerTapeEnabledCheckBox;
        private Label label11;
        private NumericUpDown rapidFireTickerTapeIntervalNumericUpDown;
        private NumericUpDown rapidFireTickerTapeInsiderTradingDaysWithinNumericUpDown;
        private NumericUpDown rapidFireTickerTapeRatingWithinDaysNumericUpDown;
        private NumericUpDown rapidFireTickerTapeNextEarningsDateWithinDaysNumericUpDown;
        /// <summary>
        /// Designer-generated grid column fields whose names are the same strings as the column
        /// name constants at the top of the class.
        /// </summary>
        private DataGridViewTextBoxColumn MinShares;
        private DataGridViewTextBoxColumn MaxShares;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewCheckBoxColumn Include;
        private TabPage importingGainsAndLossesTabPage;
        private DataGridView gainsAndLossesImportDataGridView;
        private TabControl importingTabControl;
        private TabPage tabPage1;
        private DataGridView rapidFireTickerTapeViewDataGridView;
        private GroupBox groupBox5;
        private Label label14;
        private NumericUpDown rapidFireTickerTapeDataRefreshNumericUpDown;
        private DataGridViewTextBoxColumn ViewName;
        private Label label16;
        private ComboBox defaultMyWebPagesNameComboBox;
        private TabPage notificationsTabPage;
        private CheckBox newHelpVideosNotificationCheckBox;
        private TabPage calculationsTabPage;
        private GroupBox groupBox7;
        private ComboBox userDefinedMovingAverage1TypeComboBox;
        private NumericUpDown userDefinedMovingAverage1DaysNumericUpDown;
        private Label label18;
        private Label label17;
        private NumericUpDown userDefinedMovingAverage3DaysNumericUpDown;
        private ComboBox userDefinedMovingAverage3TypeComboBox;
        private NumericUpDown userDefinedMovingAverage2DaysNumericUpDown;
        private ComboBox userDefinedMovingAverage2TypeComboBox;
        private GroupBox groupBox8;
        private NumericUpDown userDefinedStochasticsK3DaysNumericUpDown;
        private ComboBox userDefinedStochastics3TypeComboBox;
        private NumericUpDown userDefinedStochasticsK2DaysNumericUpDown;
        private ComboBox userDefinedStochastics2TypeComboBox;
        private NumericUpDown userDefinedStochasticsK1DaysNumericUpDown;
        private Label label19;
        private Label label20;
        private ComboBox userDefinedStochastics1TypeComboBox;
        private Label label21;
        private NumericUpDown userDefinedStochasticsD3DaysNumericUpDown;
        private NumericUpDown userDefinedStochasticsD2DaysNumericUpDown;
        private NumericUpDown userDefinedStochasticsD1DaysNumericUpDown;
        private NumericUpDown userDefinedStochasticsSmoothingFactor3DaysNumericUpDown;
        private NumericUpDown userDefinedStochasticsSmoothingFactor2DaysNumericUpDown;
        private NumericUpDown userDefinedStochasticsSmoothingFactor1DaysNumericUpDown;
        private Label label22;
        private GroupBox groupBox9;
        private NumericUpDown userDefinedMACDSmoothingNumericUpDown;
        private Label label23;
        private NumericUpDown userDefinedMACDSlowNumericUpDown;
        private Label label24;
        private NumericUpDown userDefinedMACDFastNumericUpDown;
        private Label label25;
        private GroupBox groupBox10;
        private Label label26;
        private NumericUpDown sharesIncrementNumericUpDown;
        private Label label1;
        private NumericUpDown priceIncrementNumericUpDown;
        private NumericUpDown defaultPositionSizeNumericUpDown;
        private ComboBox defaultPositionSizeTypeComboBox;
        private Label label2;
        private TabPage slideShowTabPage;
        private Label label15;
        private NumericUpDown myWebPagesSlideShowIntervalNumericUpDown;
        private Label label5;
        private NumericUpDown tickerDataGridViewSlideShowIntervalNumericUpDown;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private DataGridViewComboBoxColumn importingGainsAndLossesBrokerage;
        private DataGridViewTextBoxColumn importingGainsAndLossesAccountName;
        private DataGridViewButtonColumn importingGainsAndLossesFindFileButton;
        private DataGridViewTextBoxColumn importingGainsAndLossesFileName;
        private DataGridViewCheckBoxColumn importingGainsAndLossesIncremental;
        private CheckBox calculateOpeningAndClosingNetAmountsCheckBox;
        private CheckBox calculateGainsAndLossesCheckBox;
        private GroupBox groupBox11;
        private NumericUpDown cciDaysNumericUpDown;
        private Label label29;
        private GroupBox groupBox12;
        private NumericUpDown dpoDaysNumericUpDown;
        private Label label27;
        private GroupBox groupBox13;
        private NumericUpDown aroonDaysNumericUpDown;
        private Label label28;
        private GroupBox groupBox14;
        private NumericUpDown rocDaysNumericUpDown;
        private Label label30;
        private CheckBox softwareUpdatesNotificationCheckBox;
        private GroupBox groupBox15;
        private DataGridView timingNotificationsViewDataGridView;
        private NumericUpDown objective2NotificationPercentageNumericUpDown;
        private NumericUpDown objective1NotificationPercentageNumericUpDown;
        private NumericUpDown stopLossNotificationPercentageNumericUpDown;
        private NumericUpDown entryPriceNotificationPercentageNumericUpDown;
        private CheckBox objective2NotificationCheckBox;
        private CheckBox objective1NotificationCheckBox;
        private CheckBox stopLossNotificationCheckBox;
        private CheckBox entryPriceNotificationCheckBox;
        private GroupBox timingNotificationsGroupBox;
        private GroupBox groupBox16;
        private DataGridViewCheckBoxColumn NotificationsInclude;
        private DataGridViewTextBoxColumn NotificationsViewName;
        private GroupBox groupBox17;
        private NumericUpDown userDefinedWilliamsPercentR3DaysNumericUpDown;
        private NumericUpDown userDefinedWilliamsPercentR2DaysNumericUpDown;
        private NumericUpDown userDefinedWilliamsPercentR1DaysNumericUpDown;
        private Label label33;
        private ComboBox fontSizeComboBox;
        private Label label31;
        private CheckBox ShowDetachableFormsInTaskBarCheckBox;
        private ComboBox newsVideoSourceComboBox;
        private Label label32;
        /// <summary>
        /// Internal rather than private, so other types in the assembly can reach this menu strip
        /// directly.
        /// </summary>
        internal ContextMenuStrip dataGridViewContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        private GroupBox groupBox18;
        private Label label36;
        private Label label35;
        private NumericUpDown userDefinedKeltnerChannelATRDaysNumericUpDown;
        private NumericUpDown userDefinedKeltnerChannelMultiplierNumericUpDown;
        private NumericUpDown userDefinedKeltnerChannelEMADaysNumericUpDown;
        private Label label34;
        private GroupBox groupBox19;
        private NumericUpDown forceIndexDaysNumericUpDown;
        private Label label37;
        private GroupBox colorsGroupBox;
        private Button dialogScreensBackColorButton;
        private Label dialogScreensColorSampleLabel;
        private Button dialogScreensForeColorButton;
        private Button filterTabsBackColorButton;
        private Label filterTabsColorSampleLabel;
        private Button filterTabsForeColorButton;
        private ColorDialog colorDialog1;
        private Button detachedScreensBackColorButton;
        private Label detachedScreensColorSampleLabel;
        private Button detachedScreensForeColorButton;
        private Button mainScreenBackColorButton;
        private Label mainScreenColorSampleLabel;
        private Button mainScreenForeColorButton;
        private Button restoreDefaultColorsButton;
        private TabPage importTickerViewAssignmentsTabPage;
        private DataGridView importingTickerViewAssignmentsDataGridView;
        private TabControl exportingTabControl;
        private TabPage exportingTickersTabPage;
        private DataGridView exportingTickersDataGridView;
        private DataGridViewComboBoxColumn importingTickerViewAssignmentsViewName;
        private DataGridViewButtonColumn importingTickerViewAssignmentsFindFileButton;
        private DataGridViewTextBoxColumn importingTickerViewAssignmentsFileName;
        private DataGridViewComboBoxColumn exportingTickerViewAssignmentsViewName;
        private DataGridViewButtonColumn exportingTickerViewAssignmentsFindFileButton;
        private DataGridViewTextBoxColumn exportingTickerViewAssignmentsFileName;
        private System.ComponentModel.IContainer components = null;



        //-------------
        // Constructor
        //-------------
        internal SettingsForm(MainForm parent)
        {
            // InitializeComponent must run first, because it creates every control field that the
            // Load handler and the save path dereference.
            InitializeComponent();

            // The parent must not be null, since the Load handler, RetrieveSettings and
            // SaveSettings all read parent.Settings and call parent methods without checking.
            this.parent = parent;
        }

        //---------------
        // Event handlers
        //---------------
        private void Settings_Load(object sender, EventArgs e)
        {
            // The order matters. List controls are populated before RetrieveSettings so that the
            // stored combo box text and grid values can match existing entries. Dependent enabled
            // states are set after retrieval so they reflect the loaded values. The
            // change-detection control lists are built last. If any step throws, every later step
            // is skipped and the dialog opens partly filled.
            try
            {
                // Set the font for the dialog - note: we are using the main form for this
                parent.SetFont((Form)this);

                // Set the screen colors
                parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);

                // Make sure the basis list for the different list boxes are populated
                PopulateBasisComboBoxLists();

                // Populate the brokerage list in the Importing>Gains & Losses tab
                PopulateBrokerageListInGainsAndLossesImportDataGridView();
                // Populate the view name lists in the Importing>Ticker View Assignment tab
                PopulateViewNameListInImportTickerViewAssignmentsDataGridView();
                // Populate the view name list in the Exporting>Tickers tab
                PopulateViewNameListInExportTickersDataGridView();
                // Populate the rapid-fire ticker tape view list with all available views
                PopulateRapidFireTickerTapeViewDataGridView();
                // Populate the tabs for the data columns to be used on timing notifications
                PopulateNotificationsViewDataGridView();
                // Populate My Web Pages list
                PopulateDefaultMyWebPagesNameComboBox();
                // Populate the user-defined moving average types
                PopulateUserDefinedMovingAverageTypeComboBoxes();
                // Populate the user-defined stochastics types
                PopulateUserDefinedStochasticsTypeComboBoxes();
                // Populate the default position size type
                PopulateDefaultPositionSizeTypeComboBox();

                // Retrieve the current settings from the database           
                RetrieveSettings();

                // Set the form control states
                SetRapidFireTickerTapeCheckBoxStates();
                // These state setters read the checkbox and combo values that RetrieveSettings has
                // just loaded, so calling them before retrieval would base the enabled states on
                // designer defaults.
                SetCommissionRateTiersState();
                SetMovingAverageDayStates();
                SetStochasticsDayStates();

                // Place the calculations controls in a list
                LoadCalculationsControlList();

                // Place the notification controls in a list
                LoadNotificationsControlList();

                // Set the initial form control to have the focus
                commissionRateTextBox.Focus();
            }
            catch (System.Exception error)
            {
                // The error is reported and the form still opens, so the user can see a partially
                // initialised dialog.
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Copies each stored setting into its control, tab by tab, and ends with the per-tab
        /// helpers for the brokerage, calculations, tier, importing, exporting and ticker tape
        /// tabs. An exception in any assignment skips every later one, including all of those
        /// helpers.
        /// </summary>
        private void RetrieveSettings()
        {
            try
            {
                // Default View Tab
                ShowDetachableFormsInTaskBarCheckBox.Checked = parent.Settings.ShowDetachedWindowsInTaskBar;
                // Only a FontSize equal to "Large" (ignoring case) selects index 0. Any other
                // value selects index 1, including null, since string.Compare treats null as
                // unequal. For example, "large" gives 0 and "Medium" gives 1.
                if (string.Compare(parent.Settings.FontSize, "Large", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    fontSizeComboBox.SelectedIndex = 0;
                }
                else
                {
                    fontSizeComboBox.SelectedIndex = 1;
                }
                // Colors are stored as ARGB integers, and the sample labels hold the live color;
                // SaveSettings reads the same labels back with ToArgb, so the values round-trip
                // unchanged unless the user picks a new color.
                mainScreenColorSampleLabel.ForeColor = Color.FromArgb(parent.Settings.MainScreenForeColor);
                mainScreenColorSampleLabel.BackColor = Color.FromArgb(parent.Settings.MainScreenBackColor);
                filterTabsColorSampleLabel.ForeColor = Color.FromArgb(parent.Settings.FilterTabsForeColor);
                filterTabsColorSampleLabel.BackColor = Color.FromArgb(parent.Settings.FilterTabsBackColor);
                dialogScreensColorSampleLabel.ForeColor = Color.FromArgb(parent.Settings.DialogScreensForeColor);
                dialogScreensColorSampleLabel.BackColor = Color.FromArgb(parent.Settings.DialogScreensBackColor);
                detachedScreensColorSampleLabel.ForeColor = Color.FromArgb(parent.Settings.DetachedScreensForeColor);
                detachedScreensColorSampleLabel.BackColor = Color.FromArgb(parent.Settings.DetachedScreensBackColor);

                // Notifications Tab
                newHelpVideosNotificationCheckBox.Checked = parent.Settings.NewHelpVideosNotification;
                softwareUpdatesNotificationCheckBox.Checked = parent.Settings.SoftwareUpdatesNotification;
                entryPriceNotificationCheckBox.Checked = parent.Settings.EntryPriceNotification;
                // Assigning a NumericUpDown Value outside the control's Minimum to Maximum range
                // throws ArgumentOutOfRangeException, which here would abandon the rest of
                // RetrieveSettings; stored percentages must therefore fit the designer ranges.
                entryPriceNotificationPercentageNumericUpDown.Value = parent.Settings.EntryPriceNotificationPercentage;
                stopLossNotificationCheckBox.Checked = parent.Settings.StopLossNotification;
                stopLossNotificationPercentageNumericUpDown.Value = parent.Settings.StopLossNotificationPercentage;
                objective1NotificationCheckBox.Checked = parent.Settings.Objective1Notification;
                objective1NotificationPercentageNumericUpDown.Value = parent.Settings.Objective1NotificationPercentage;
                objective2NotificationCheckBox.Checked = parent.Settings.Objective2Notification;
                objective2NotificationPercentageNumericUpDown.Value = parent.Settings.Objective2NotificationPercentage;

                // Defaults Tab
                defaultMyWebPagesNameComboBox.Text = parent.Settings.DefaultMyWebPagesName;
                // A DateTimePicker likewise throws if the stored date falls outside its MinDate to
                // MaxDate range.
                defaultGainsAndLossesFilterStartDate.Value = parent.Settings.DefaultGainsAndLossesFilterStartDate;
                priceIncrementNumericUpDown.Value = parent.Settings.PriceIncrement;
                sharesIncrementNumericUpDown.Value = parent.Settings.SharesIncrement;
                // Setting Text on the combo box relies on PopulateDefaultPositionSizeTypeComboBox
                // having already run in the Load handler, so the stored type can match a listed
                // item.
                defaultPositionSizeTypeComboBox.Text = parent.Settings.DefaultPositionSizeType;
                defaultPositionSizeNumericUpDown.Value = parent.Settings.DefaultPositionSize;
                newsVideoSourceComboBox.Text = parent.Settings.NewsVideoSource;
                tickerDataGridViewSlideShowIntervalNumericUpDown.Value = parent.Settings.TickerDataGridViewSlideShowInterval;
                myWebPagesSlideShowIntervalNumericUpDown.Value = parent.Settings.MyWebPagesSlideShowInterval;
                calculateGainsAndLossesCheckBox.Checked = parent.Settings.CalculateGainsAndLossesEnabled;
                calculateOpeningAndClosingNetAmountsCheckBox.Checked = parent.Settings.CalculateOpeningAndClosingNetAmountsEnabled;

                // Brokerage Tab
                RetrieveBrokerageSettings();

                // Calculations Tab
                RetrieveUserDefinedCalculationSettings();

                // Commission Tiers Tab
                RetrieveCommissionRateTiersSettings();

                // Importing - Gains and Losses Tab
                RetrieveGainsAndLossesImportDataSettings();

                // Importing - Ticker View Assignments Tab
                RetrieveImportTickerViewAssignmentsSettings();

                // Exporting - Tickers Tab
                RetrieveExportTickersSettings();

                // Rapid-Fire Ticker Tape Tab
                RetrieveRapidFireTickerTapeSettings();
            }
            catch (System.Exception error)
            {
                // Reported errors leave whatever controls were already filled in place.
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Writes every tab back into parent.Settings and calls Settings.Save only as the final
        /// step. If something throws partway, the catch skips Save, but the fields already assigned
        /// stay changed on the in-memory Settings object.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // Brokerage Tab
                SaveBrokerageSettings();

                // Default View Tab
                parent.Settings.ShowDetachedWindowsInTaskBar = ShowDetachableFormsInTaskBarCheckBox.Checked;
                // The combo box text is stored verbatim; RetrieveSettings later treats only
                // "Large" specially, so any other text reloads as index 1.
                parent.Settings.FontSize = fontSizeComboBox.Text;
                // ToArgb produces the integer form that RetrieveSettings converts back with
                // Color.FromArgb.
                parent.Settings.MainScreenForeColor = mainScreenColorSampleLabel.ForeColor.ToArgb();
                parent.Settings.MainScreenBackColor = mainScreenColorSampleLabel.BackColor.ToArgb();
                parent.Settings.FilterTabsForeColor = filterTabsColorSampleLabel.ForeColor.ToArgb();
                parent.Settings.FilterTabsBackColor = filterTabsColorSampleLabel.BackColor.ToArgb();
                parent.Settings.DialogScreensForeColor = dialogScreensColorSampleLabel.ForeColor.ToArgb();
                parent.Settings.DialogScreensBackColor = dialogScreensColorSampleLabel.BackColor.ToArgb();
                parent.Settings.DetachedScreensForeColor = detachedScreensColorSampleLabel.ForeColor.ToArgb();
                parent.Settings.DetachedScreensBackColor = detachedScreensColorSampleLabel.BackColor.ToArgb();

                // Notifications Tab
                parent.Settings.NewHelpVideosNotification = newHelpVideosNotificationCheckBox.Checked;
                parent.Settings.SoftwareUpdatesNotification = softwareUpdatesNotificationCheckBox.Checked;
                parent.Settings.EntryPriceNotification = entryPriceNotificationCheckBox.Checked;
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even value, so 2.5 would become 2 and 3.5 would become 4.
                parent.Settings.EntryPriceNotificationPercentage = Convert.ToInt32(entryPriceNotificationPercentageNumericUpDown.Value);
                parent.Settings.StopLossNotification = stopLossNotificationCheckBox.Checked;
                parent.Settings.StopLossNotificationPercentage = Convert.ToInt32(stopLossNotificationPercentageNumericUpDown.Value);
                parent.Settings.Objective1Notification = objective1NotificationCheckBox.Checked;
                parent.Settings.Objective1NotificationPercentage = Convert.ToInt32(objective1NotificationPercentageNumericUpDown.Value);
                parent.Settings.Objective2Notification = objective2NotificationCheckBox.Checked;
                parent.Settings.Objective2NotificationPercentage = Convert.ToInt32(objective2NotificationPercentageNumericUpDown.Value);

                // Save the view names that should be included in timing notification generation
                parent.Settings.NotificationsViewNameInclusionList = new List<string>();
                foreach (DataGridViewRow row in timingNotificationsViewDataGridView.Rows)
                {
                    // The null test skips rows whose checkbox was never set. For a checkbox cell
                    // the formatted value prints as "True" or "False", which is compared against
                    // Boolean.TrueString ignoring case.
                    if (row.Cells[NOTIFICATIONS_INCLUDE_COLUMN_NAME].Value != null &&
                        String.Compare(row.Cells[NOTIFICATIONS_INCLUDE_COLUMN_NAME].FormattedValue.ToString(), Boolean.TrueString, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // The displayed view name is converted by MainForm.GetProspectType before
                        // it is passed to AddViewName, so the settings receive that converted
                        // value rather than the raw grid text.
                        string viewName = row.Cells[NOTIFICATIONS_VIEW_NAME_COLUMN_NAME].FormattedValue.ToString();
                        parent.Settings.AddViewName(MainForm.GetProspectType(viewName));
                    }
                }
                
                // Calculations Tab
                SaveUserDefinedCalculationSettings();
                
                // Defaults Tab
                parent.Settings.DefaultGainsAndLossesFilterStartDate = defaultGainsAndLossesFilterStartDate.Value;
                parent.Settings.DefaultMyWebPagesName = defaultMyWebPagesNameComboBox.Text;
                parent.Settings.PriceIncrement = Convert.ToDecimal(priceIncrementNumericUpDown.Value);
                parent.Settings.SharesIncrement = Convert.ToInt32(sharesIncrementNumericUpDown.Value);

                // If the default position size is a negative number, then we must make sure it remains negative, since the 
                // change might have been from a positive number to a negative number.
                if (defaultPositionSizeTypeComboBox.Text == "Max Potential Loss")
                {
                    if (defaultPositionSizeNumericUpDown.Value > 0)
                    {
                        defaultPositionSizeNumericUpDown.Value = defaultPositionSizeNumericUpDown.Value * -1;
                    }
                }
                else
                {
                    if (defaultPositionSizeNumericUpDown.Value < 0)
                    {
                        defaultPositionSizeNumericUpDown.Value = defaultPositionSizeNumericUpDown.Value * -1;
                    }
                }
                
                // Read after the sign correction above, so the stored size always agrees with the
                // stored type.
                parent.Settings.DefaultPositionSize = defaultPositionSizeNumericUpDown.Value;
                parent.Settings.DefaultPositionSizeType = defaultPositionSizeTypeComboBox.Text;
                
                parent.Settings.NewsVideoSource = newsVideoSourceComboBox.Text;
                parent.Settings.TickerDataGridViewSlideShowInterval = Convert.ToInt32(tickerDataGridViewSlideShowIntervalNumericUpDown.Value);
                parent.Settings.MyWebPagesSlideShowInterval = Convert.ToInt32(myWebPagesSlideShowIntervalNumericUpDown.Value);
                parent.Settings.CalculateGainsAndLossesEnabled = calculateGainsAndLossesCheckBox.Checked;
                parent.Settings.CalculateOpeningAndClosingNetAmountsEnabled = calculateOpeningAndClosingNetAmountsCheckBox.Checked;

                // Commission Tiers Tab
                SaveCommissionRateTiersSettings();

                // Importing - Gains and Losses Tab
                SaveGainsAndLossesImportDataSettings();

                // Importing - Ticker View Assignments Tab
                SaveImportTickerViewAssignmentsSettings();

                // Exporting - Tickers Tab
                SaveExportTickersSettings();

                // Rapid-Fire Ticker Tape Tab
                SaveRapidFireTickerTapeSettings();

                // Only reached when every earlier step succeeded; errors that the per-tab helpers
                // catch themselves do not stop this call.
                parent.Settings.Save();
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// The three validators are checked in order, and the first failure returns from inside the
        /// try block. That return also skips the Close call at the end, so the dialog stays open
        /// for correction.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Make sure the lower and upper bounds are valid before saving the 
                // commission rate tiers configuration
                if (!AreBrokerageSettingsValid())
                {
                    return;
                }
                if (!IsUserDefinedMovingAveragesValid())
                {
                    return;
                }
                if (!IsDefaultPositionSizeValid())
                {
                    return;
                }
                // The main form's My Web Pages list is refreshed after saving, so a newly chosen
                // default name is reflected there.
                SaveSettings();
                // Populate the My Web Pages Tab
                parent.PopulateMyWebPagesComboBox();
                // Both flags are static fields on MainForm and are overwritten on every successful
                // save, so a save with no relevant change sets them to whatever these checks
                // return.
                MainForm.pendingIndicatorCalculation = DidCalculationsChange();
                MainForm.pendingNotificationGeneration = DidNotificationsChange();
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
            // Close sits after the try/catch. The dialog therefore closes after a successful save
            // and also after a reported exception, but not after a validator's early return.
            this.Close();
        }

        /// <summary>
        /// Closes without copying anything back; parent.Settings is only written in SaveSettings,
        /// so every edit made in the dialog is discarded.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //-------------------
        // Instance Methods
        //-------------------
        private void GetOpenDialogFileName(Control control)
        {
            // The shared openFileDialog1 is pre-filled from the control only when the control has
            // text. With empty text, the dialog keeps whatever FileName it held from its previous
            // use.
            try
            {
                // Retrieve the file name
                if (control.Text.Length != 0)
                {
                    openFileDialog1.FileName = control.Text;
                }
                // Present the Open Dialog to the user.
                DialogResult result = openFileDialog1.ShowDialog();

                // If the user clicked the OK button, then set the name into the text box.
                if (result == DialogResult.OK)
                {
                    // Only an OK result updates the control; cancelling the dialog leaves the
                    // existing text as it was.
                    control.Text = openFileDialog1.FileName;
                }
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Works like GetOpenDialogFileName but with the shared save dialog, so an empty control
        /// again leaves the previous FileName in place.
        /// </summary>
        private void GetSaveDialogFileName(Control control)
        {
            try
            {
                // Present the Save Dialog to the user.
                // Retrieve the file name
                if (control.Text.Length != 0)
                {
                    saveFileDialog1.FileName = control.Text;
                }

                DialogResult result = saveFileDialog1.ShowDialog();

                // If the user clicked the OK button, then set the name into the text box.
                if (result == DialogResult.OK)
                {
                    // Only an OK result writes the chosen path back into the target control.
                    control.Text = saveFileDialog1.FileName;
                }
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Shared Enter handler for numeric up-down controls. It highlights the value text from the
        /// start so the next keystroke replaces the number instead of inserting into it.
        /// </summary>
        private void numericUpDown_Enter(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a NumericUpDown yields null, and the resulting exception is
                // caught and reported.
                NumericUpDown numericUpDown = sender as NumericUpDown;
                numericUpDown.Select(0, numericUpDown.ToString().Length);
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        //======================
        // Private Methods
        //======================
        //-----------------------
        // Gains and Losses Tab
        //----------------------- 
        private void PopulateBrokerageListInGainsAndLossesImportDataGridView()
        {
            try
            {
                // The column is found by its name constant and cast to a combo box column; the
                // names must match, or the lookup and cast fail and are reported.
                DataGridViewComboBoxColumn column = ((DataGridViewComboBoxColumn)(this.gainsAndLossesImportDataGridView.Columns[IMPORTING_GAINS_AND_LOSSES_BROKERAGE_COLUMN_NAME]));
                List<string> supportedBrokerageList = BrokerageDAO.RetrieveSupportedBrokerageList();
                // Entries are appended, not replaced, so this must run only once per form
                // instance, as the Load handler does; a second call would list every brokerage
                // twice.
                foreach (String brokerageName in supportedBrokerageList)
                {
                    column.Items.Add(brokerageName);
                }
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        //-----------------
        // Brokerage Tab
        //-----------------
        private void RetrieveBrokerageSettings()
        {
            // A stored zero leaves the text box as the designer created it. This mirrors
            // SaveBrokerageSettings, which turns empty text back into zero, so an unset rate or
            // fee round-trips as zero.
            try
            {
                // Brokerage Tab
                if (parent.Settings.BrokerageSettings.CommissionRate != 0)
                {
                    commissionRateTextBox.Text = parent.Settings.BrokerageSettings.CommissionRate.ToString();
                }
                commissionRateBasisComboBox.Text = parent.Settings.BrokerageSettings.CommissionRateBasis;

                if (parent.Settings.BrokerageSettings.AdditionalFees != 0)
                {
                    additionalFeesTextBox.Text = parent.Settings.BrokerageSettings.AdditionalFees.ToString();
                }
                additionalFeesBasisComboBox.Text = parent.Settings.BrokerageSettings.AdditionalFeesBasis;
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Both text boxes are parsed before any setting is assigned. A value that is not numeric
        /// in the current culture makes Convert.ToDecimal throw FormatException, in which case none
        /// of the four brokerage settings change. Because the exception is caught here,
        /// SaveSettings still goes on to the other tabs and calls Settings.Save.
        /// </summary>
        private void SaveBrokerageSettings()
        {
            try
            {
                decimal commissionRateValue = 0;
                decimal additionalFeesValue = 0;
                // Brokerage Tab
                if (commissionRateTextBox.Text.Length != 0)
                {
                    // An empty box keeps the initial value of 0 instead of being parsed, since
                    // Convert.ToDecimal would reject an empty string.
                    commissionRateValue = Convert.ToDecimal(commissionRateTextBox.Text);
                }
                if (additionalFeesTextBox.Text.Length != 0)
                {
                    additionalFeesValue = Convert.ToDecimal(additionalFeesTextBox.Text);
                }
                // The two basis values are copied from the combo box text exactly as shown, with
                // no check against the listed items.
                parent.Settings.BrokerageSettings.CommissionRate = commissionRateValue;
                parent.Settings.BrokerageSettings.CommissionRateBasis = commissionRateBasisComboBox.Text;
                parent.Settings.BrokerageSettings.AdditionalFees = additionalFeesValue;
                parent.Settings.BrokerageSettings.AdditionalFeesBasis = additionalFeesBasisComboBox.Text;
            }
            catch (System.Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
    }
}
