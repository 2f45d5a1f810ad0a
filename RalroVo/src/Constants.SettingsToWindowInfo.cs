/*
 * Holds the SQL Server table, column and constraint names, a few fixed text values and some page
 * addresses that the program refers to, grouped as internal const strings in one small static
 * class per table or topic. Names wrapped in square brackets are quoted identifiers, so they can
 * hold spaces and characters such as &, % and /, and they can be joined straight into SQL text. C#
 * copies const values into every place that uses them, so each schema name here must match the
 * database exactly, and editing one changes every query built from it.
 */
using System;

namespace RalroVo {

    /// <summary>
    /// Column names for the settings table. Every value already carries its brackets, so callers
    /// join it into SQL as it is and must not add another pair of brackets.
    /// </summary>
    internal static class SettingsTableConstants {
        /// <summary>
        /// The table name keeps its brackets too. For example, "SELECT * FROM " + TABLE_NAME gives
        /// SELECT * FROM [Settings].
        /// </summary>
        internal const string TABLE_NAME = "[Settings]";
        internal const string DB_VERSION_FIELD_NAME = "[DB Version]";
        internal const string COMMISSION_RATE_FIELD_NAME = "[Commission Rate]";
        internal const string COMMISSION_RATE_BASIS_FIELD_NAME = "[Commission Rate Basis]";
        internal const string ADDITIONAL_FEES_FIELD_NAME = "[Additional Fees]";
        internal const string ADDITIONAL_FEES_BASIS_FIELD_NAME = "[Additional Fees Basis]";
        /// <summary>
        /// The ampersand is legal here only because the square brackets make the whole text a
        /// single identifier.
        /// </summary>
        internal const string DEFAULT_GAINS_AND_LOSSES_FILTER_START_DATE_FIELD_NAME = "[Default Gains & Losses Filter Start Date]";
        internal const string DEFAULT_MY_WEB_PAGE_NAME_FIELD_NAME = "[Default My Web Pages Name]";
        internal const string PRICE_INCREMENT_FIELD_NAME = "[Price Increment]";
        internal const string SHARES_INCREMENT_FIELD_NAME = "[Shares Increment]";
        /// <summary>
        /// The constant name mentions help videos, but the column is "[New Educational Videos
        /// Notification]". Only the value reaches the database.
        /// </summary>
        internal const string NEW_HELP_VIDEOS_NOTIFICATION_FIELD_NAME = "[New Educational Videos Notification]";
        internal const string RAPID_FIRE_TICKER_TAPE_ENABLED_FIELD_NAME = "[Rapid Fire Ticker Tape Enabled]";
        internal const string RAPID_FIRE_TICKER_TAPE_INTERVAL_FIELD_NAME = "[Rapid Fire Ticker Tape Interval]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_NEXT_EARNINGS_DATE_FIELD_NAME = "[Rapid Fire Ticker Tape Include Next Earnings Date]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_NEXT_EARNINGS_DATE_DAYS_FIELD_NAME = "[Rapid Fire Ticker Tape Include Next Earnings Date Days]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_RATINGS_FIELD_NAME = "[Rapid Fire Ticker Tape Include Ratings]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_RATINGS_DAYS_FIELD_NAME = "[Rapid Fire Ticker Tape Include Ratings Days]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_INSIDER_TRADING_FIELD_NAME = "[Rapid Fire Ticker Tape Include Insider Trading]";
        internal const string RAPID_FIRE_TICKER_TAPE_INCLUDE_INSIDER_TRADING_DAYS_FIELD_NAME = "[Rapid Fire Ticker Tape Include Insider Trading Days]";
        /// <summary>
        /// Despite the ticker tape prefix in the constant name, the column is named "[Auto Refresh
        /// Data Interval]".
        /// </summary>
        internal const string RAPID_FIRE_TICKER_TAPE_AUTO_REFRESH_DATA_INTERVAL_FIELD_NAME = "[Auto Refresh Data Interval]";
        /// <summary>
        /// Each numbered moving average slot, 1 to 3, has its own type column and days column. A
        /// fourth slot would need new columns in the table as well as new constants here.
        /// </summary>
        internal const string USER_DEFINED_MOVING_AVERAGE_1_TYPE_FIELD_NAME = "[User Defined Moving Average 1 Type]";
        internal const string USER_DEFINED_MOVING_AVERAGE_2_TYPE_FIELD_NAME = "[User Defined Moving Average 2 Type]";
        internal const string USER_DEFINED_MOVING_AVERAGE_3_TYPE_FIELD_NAME = "[User Defined Moving Average 3 Type]";
        internal const string USER_DEFINED_MOVING_AVERAGE_1_DAYS_FIELD_NAME = "[User Defined Moving Average 1 Days]";
        internal const string USER_DEFINED_MOVING_AVERAGE_2_DAYS_FIELD_NAME = "[User Defined Moving Average 2 Days]";
        internal const string USER_DEFINED_MOVING_AVERAGE_3_DAYS_FIELD_NAME = "[User Defined Moving Average 3 Days]";
        /// <summary>
        /// Stochastics use four columns per slot (type, K days, D days and smoothing factor) across
        /// slots 1 to 3. That makes twelve columns in all.
        /// </summary>
        internal const string USER_DEFINED_STOCHASTICS_1_TYPE_FIELD_NAME = "[User Defined Stochastics 1 Type]";
        internal const string USER_DEFINED_STOCHASTICS_2_TYPE_FIELD_NAME = "[User Defined Stochastics 2 Type]";
        internal const string USER_DEFINED_STOCHASTICS_3_TYPE_FIELD_NAME = "[User Defined Stochastics 3 Type]";
        internal const string USER_DEFINED_STOCHASTICS_1_K_DAYS_FIELD_NAME = "[User Defined Stochastics 1 K Days]";
        internal const string USER_DEFINED_STOCHASTICS_2_K_DAYS_FIELD_NAME = "[User Defined Stochastics 2 K Days]";
        internal const string USER_DEFINED_STOCHASTICS_3_K_DAYS_FIELD_NAME = "[User Defined Stochastics 3 K Days]";
        internal const string USER_DEFINED_STOCHASTICS_1_D_DAYS_FIELD_NAME = "[User Defined Stochastics 1 D Days]";
        internal const string USER_DEFINED_STOCHASTICS_2_D_DAYS_FIELD_NAME = "[User Defined Stochastics 2 D Days]";
        internal const string USER_DEFINED_STOCHASTICS_3_D_DAYS_FIELD_NAME = "[User Defined Stochastics 3 D Days]";
        internal const string USER_DEFINED_STOCHASTICS_1_SMOOTHING_FACTOR_FIELD_NAME = "[User Defined Stochastics 1 Smoothing Factor]";
        internal const string USER_DEFINED_STOCHASTICS_2_SMOOTHING_FACTOR_FIELD_NAME = "[User Defined Stochastics 2 Smoothing Factor]";
        internal const string USER_DEFINED_STOCHASTICS_3_SMOOTHING_FACTOR_FIELD_NAME = "[User Defined Stochastics 3 Smoothing Factor]";
        /// <summary>
        /// The % sign sits inside the brackets, so SQL reads it as part of the identifier and not
        /// as the modulo operator.
        /// </summary>
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_1_DAYS_FIELD_NAME = "[User Defined Williams %R 1 Days]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_2_DAYS_FIELD_NAME = "[User Defined Williams %R 2 Days]";
        internal const string USER_DEFINED_WILLIAMS_PERCENT_R_3_DAYS_FIELD_NAME = "[User Defined Williams %R 3 Days]";
        /// <summary>
        /// These constant names carry a USER_DEFINED_ prefix, but the column text is just "[MACD
        /// Slow]", "[MACD Fast]" and "[MACD Smoothing]".
        /// </summary>
        internal const string USER_DEFINED_MACD_SLOW_FIELD_NAME = "[MACD Slow]";
        internal const string USER_DEFINED_MACD_FAST_FIELD_NAME = "[MACD Fast]";
        internal const string USER_DEFINED_MACD_SMOOTHING_FIELD_NAME = "[MACD Smoothing]";
        internal const string USER_DEFINED_FORCE_INDEX_DAYS_FIELD_NAME = "[Force Index Days]";
        /// <summary>
        /// These four days columns use the same bracketed form, although their constant names have
        /// no USER_DEFINED_ prefix.
        /// </summary>
        internal const string CCI_DAYS_FIELD_NAME = "[CCI Days]";
        internal const string DPO_DAYS_FIELD_NAME = "[DPO Days]";
        internal const string AROON_DAYS_FIELD_NAME = "[Aroon Days]";
        internal const string ROC_DAYS_FIELD_NAME = "[ROC Days]";
        internal const string USER_DEFINED_KELTNER_CHANNEL_EMA_DAYS_FIELD_NAME = "[Keltner Channel EMA Days]";
        internal const string USER_DEFINED_KELTNER_CHANNEL_MULTIPLIER_FIELD_NAME = "[Keltner Channel Multiplier]";
        internal const string USER_DEFINED_KELTNER_CHANNEL_ATR_DAYS_FIELD_NAME = "[Keltner Channel ATR Days]";
        /// <summary>
        /// From here on, several constants drop the _FIELD_NAME suffix. Their values are still
        /// bracketed column names, used the same way as the rest.
        /// </summary>
        internal const string DEFAULT_POSITION_SIZE = "[Default Position Size]";
        internal const string DEFAULT_POSITION_SIZE_TYPE = "[Default Position Size Type]";
        internal const string TICKER_DATA_GRID_VIEW_SLIDE_SHOW_INTERVAL = "[Ticker Data Grid View Slide Show Interval]";
        internal const string MY_WEB_PAGES_SLIDE_SHOW_INTERVAL = "[My Web Pages Slide Show Interval]";
        /// <summary>
        /// Both of these names contain &amp;, so the brackets are needed here as well.
        /// </summary>
        internal const string CALCULATE_GAINS_AND_LOSSES_ENABLED = "[Calculate Gains & Losses Enabled]";
        internal const string CALCULATE_OPENING_AND_CLOSING_NET_AMOUNTS_ENABLED = "[Calculate Opening & Closing Net Amounts Enabled]";
        internal const string SOFTWARE_UPDATES_NOTIFICATION_FIELD_NAME = "[Software Updates Notification]";
        internal const string ENTRY_PRICE_NOTIFICATION_FIELD_NAME = "[Entry Price Notification]";
        /// <summary>
        /// Each of the four alerts (entry price, stop loss, objective 1 and objective 2) is stored
        /// as a pair of columns: an on/off column and a separate percentage column whose name ends
        /// in %.
        /// </summary>
        internal const string ENTRY_PRICE_NOTIFICATION_PERCENTAGE_FIELD_NAME = "[Entry Price Notification %]";
        internal const string STOP_LOSS_NOTIFICATION_FIELD_NAME = "[Stop Loss Notification]";
        internal const string STOP_LOSS_NOTIFICATION_PERCENTAGE_FIELD_NAME = "[Stop Loss Notification %]";
        internal const string OBJECTIVE_1_NOTIFICATION_FIELD_NAME = "[Objective 1 Notification]";
        internal const string OBJECTIVE_1_NOTIFICATION_PERCENTAGE_FIELD_NAME = "[Objective 1 Notification %]";
        internal const string OBJECTIVE_2_NOTIFICATION_FIELD_NAME = "[Objective 2 Notification]";
        internal const string OBJECTIVE_2_NOTIFICATION_PERCENTAGE_FIELD_NAME = "[Objective 2 Notification %]";
        internal const string FONT_SIZE_FIELD_NAME = "[Font Size]";
        internal const string NEWS_VIDEO_SOURCE_FIELD_NAME = "[News Video Source]";
        /// <summary>
        /// One detached column for each named screen follows. The slash in "[Sector/Industry
        /// Analysis Detached]" also depends on the brackets to stay inside one identifier.
        /// </summary>
        internal const string WEB_BROWSER_DETACHED_FIELD_NAME = "[Web Browser Detached]";
        internal const string SECTOR_INDUSTRY_ANALYSIS_DETACHED_FIELD_NAME = "[Sector/Industry Analysis Detached]";
        internal const string RATINGS_DETACHED_FIELD_NAME = "[Ratings Detached]";
        internal const string NOTIFICATIONS_DETACHED_FIELD_NAME = "[Notifications Detached]";
        internal const string INSIDER_TRADING_DETACHED_FIELD_NAME = "[Insider Trading Detached]";
        internal const string STOCK_BUYBACKS_DETACHED_FIELD_NAME = "[Stock Buybacks Detached]";
        internal const string INDUSTRY_PEERS_DETACHED_FIELD_NAME = "[Industry Peers Detached]";
        internal const string HISTORICAL_PRICES_DETACHED_FIELD_NAME = "[Historical Prices Detached]";
        internal const string GAINS_AND_LOSSES_DETACHED_FIELD_NAME = "[Gains & Losses Detached]";
        internal const string DIVIDENDS_DETACHED_FIELD_NAME = "[Dividends Detached]";
        internal const string DASHBOARD_DETACHED_FIELD_NAME = "[Dashboard Detached]";
        internal const string FUNDAMENTALS_DETACHED_FIELD_NAME = "[Fundamentals Detached]";
        internal const string EPS_TRENDS_DETACHED_FIELD_NAME = "[EPS Trends Detached]";
        internal const string PIVOT_POINTS_DETACHED_FIELD_NAME = "[Pivot Points Detached]";
        internal const string OBSERVATIONS_AND_TIMING_DETACHED_FIELD_NAME = "[Observations & Timing Detached]";
        internal const string NOTES_DETACHED_FIELD_NAME = "[Notes Detached]";
        internal const string HELP_VIDEOS_DETACHED_FIELD_NAME = "[Help Videos Detached]";
        internal const string DATA_COLLECTION_DETACHED_FIELD_NAME = "[Data Collection Detached]";
        internal const string CNBC_VIDEO_DETACHED_FIELD_NAME = "[CNBC Video Detached]";
        /// <summary>
        /// This single column sits apart from the per-screen detached columns above it.
        /// </summary>
        internal const string SHOW_DETACHED_FORMS_IN_TASK_BAR_FIELD_NAME = "[Show Detached Forms In Task Bar]";
        /// <summary>
        /// The color columns come in fore and back pairs for four kinds of screen: main, filter
        /// tabs, dialog and detached. That gives eight columns.
        /// </summary>
        internal const string MAIN_SCREEN_FORE_COLOR = "[Main Screen Fore Color]";
        internal const string MAIN_SCREEN_BACK_COLOR = "[Main Screen Back Color]";
        internal const string FILTER_TABS_FORE_COLOR = "[Filter Tabs Fore Color]";
        internal const string FILTER_TABS_BACK_COLOR = "[Filter Tabs Back Color]";
        internal const string DIALOG_SCREENS_FORE_COLOR = "[Dialog Screens Fore Color]";
        internal const string DIALOG_SCREENS_BACK_COLOR = "[Dialog Screens Back Color]";
        internal const string DETACHED_SCREENS_FORE_COLOR = "[Detached Screens Fore Color]";
        internal const string DETACHED_SCREENS_BACK_COLOR = "[Detached Screens Back Color]";
        /// <summary>
        /// This is the last settings column. Adding a setting means adding a column with the same
        /// bracketed text to the table.
        /// </summary>
        internal const string SHOW_ROW_NUMBERS_FIELD_NAME = "[Show Row Numbers]";
    }

    /// <summary>
    /// The buybacks table has ticker, date, shares, value and notes columns, plus a named primary
    /// key constraint.
    /// </summary>
    internal static class StockBuybacksTableConstants {
        internal const string TABLE_NAME = "[Stock Buybacks]";
        /// <summary>
        /// The constraint name is the PK_ prefix followed by the table text, all inside one pair of
        /// brackets. So "[PK_Stock Buybacks]" is a single identifier that contains a space.
        /// </summary>
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Stock Buybacks]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string SHARES_FIELD_NAME = "[Shares]";
        internal const string VALUE_FIELD_NAME = "[Value]";
        internal const string NOTES_FIELD_NAME = "[Notes]";
    }

    /// <summary>
    /// These are SQL Server catalog views, written as schema-qualified names with no brackets.
    /// Their column names are plain lowercase words, so they are also left unbracketed.
    /// </summary>
    internal static class SystemIndexesTableConstants {
        /// <summary>
        /// Both sys.indexes and sys.objects expose object_id, so a query can join the two views on
        /// that column.
        /// </summary>
        internal const string TABLE_NAME = "sys.indexes";
        internal const string OBJECT_ID_FIELD_NAME = "object_id";
        internal const string NAME_FIELD_NAME = "name";
    }

    internal static class SystemObjectsTableConstants {
        internal const string TABLE_NAME = "sys.objects";
        internal const string OBJECT_ID_FIELD_NAME = "object_id";
        /// <summary>
        /// In sys.objects, type holds SQL Server's short object type code.
        /// </summary>
        internal const string TYPE_FIELD_NAME = "type";
    }

    /// <summary>
    /// The tab page order table keeps a form name, a tab control name and an order value, plus a
    /// named primary key constraint.
    /// </summary>
    internal static class TabPageOrderTableConstants {
        internal const string TABLE_NAME = "[Tab Page Order]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Tab Page Order]";
        internal const string FORM_NAME_FIELD_NAME = "[Form Name]";
        internal const string TAB_CONTROL_NAME_FIELD_NAME = "[Tab Control Name]";
        internal const string TAB_ORDER_FIELD_NAME = "[Tab Order]";
    }

    /// <summary>
    /// These are plain words with no brackets, so they are text values rather than identifiers. If
    /// they are placed in SQL, they must be quoted as string literals.
    /// </summary>
    internal static class UserDefinedCalculationConstants {
        /// <summary>
        /// There are two moving average kinds here and three stochastics kinds below. A comparison
        /// against any other text matches none of them.
        /// </summary>
        internal const string MOVING_AVERAGE_TYPE_SIMPLE = "Simple";
        internal const string MOVING_AVERAGE_TYPE_EXPONENTIAL = "Exponential";
        internal const string STOCHASTICS_TYPE_FAST = "Fast";
        internal const string STOCHASTICS_TYPE_SLOW = "Slow";
        internal const string STOCHASTICS_TYPE_FULL = "Full";
    }

    /// <summary>
    /// A single caption string, shared by every place that uses this constant.
    /// </summary>
    internal static class ValidationConstants {
        internal const string VALIDATION_TITLE = "Validation";
    }

    /// <summary>
    /// Complete page addresses kept as ordinary strings. They are not database names, so they have
    /// no brackets.
    /// </summary>
    internal static class VideoURLConstants {
        internal const string CNBC_URL = "http://www.cnbc.com/id/24596546/";
        internal const string IBD_URL = "http://www.investors.com/MediaCenter/";
        internal const string BNN_URL = "http://watch.bnn.ca";
    }

    /// <summary>
    /// This class lists only the table and its columns, with no constraint name: ticker, view name,
    /// date and closing price.
    /// </summary>
    internal static class ViewAssignmentHistoryTableConstants {
        internal const string TABLE_NAME = "[View Assignment History]";
        internal const string TICKER_FIELD_NAME = "[Ticker]";
        internal const string VIEW_NAME_FIELD_NAME = "[View Name]";
        internal const string DATE_FIELD_NAME = "[Date]";
        internal const string CLOSING_PRICE_FIELD_NAME = "[Closing Price]";
    }

    /// <summary>
    /// The view definitions table has a name column, a key code with separate shift and control key
    /// columns, and two color columns.
    /// </summary>
    internal static class ViewDefinitionsTableConstants {
        internal const string TABLE_NAME = "[View Definitions]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_View Definitions]";
        internal const string NAME_FIELD_NAME = "[Name]";
        internal const string KEY_CODE_FIELD_NAME = "[Key Code]";
        internal const string SHIFT_KEY_FIELD_NAME = "[Shift Key]";
        internal const string CONTROL_KEY_FIELD_NAME = "[Control Key]";
        /// <summary>
        /// Unlike most names in this file, "[BackColor]" and "[ForeColor]" have no space, so
        /// queries must use exactly this spelling.
        /// </summary>
        internal const string BACKCOLOR_FIELD_NAME = "[BackColor]";
        internal const string FORECOLOR_FIELD_NAME = "[ForeColor]";
    }

    /// <summary>
    /// The class name is singular, unlike the other table classes, so references must use
    /// WindowInfoTableConstant as spelled.
    /// </summary>
    internal static class WindowInfoTableConstant {
        internal const string TABLE_NAME = "[Window Info]";
        internal const string PRIMARY_CONSTRAINT_NAME = "[PK_Window Info]";
        internal const string NAME_FIELD_NAME = "[Name]";
        /// <summary>
        /// Position, size and state are stored as three separate columns next to the name column.
        /// The named primary key constraint above belongs to this table.
        /// </summary>
        internal const string POSITION_FIELD_NAME = "[Position]";
        internal const string SIZE_FIELD_NAME = "[Size]";
        internal const string STATE_FIELD_NAME = "[State]";
    }

}
