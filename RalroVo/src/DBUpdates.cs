/*
 * Creates and migrates the SQL Server schema behind the RalroVo database, always going through the
 * parent form's DBLayer. CreateNewDatabase puts the data and log files in the folder that holds
 * master's primary data file. CreateTables builds the base tables, and ImportDefaults seeds
 * default rows into tables that are still empty. ApplyDatabaseUpdates then runs a long, fixed
 * sequence of migration steps, most guarded by TableExists, ColumnExists or IndexExists so that a
 * repeated run skips work already done. Steps report follow-up needs through flags on MainForm,
 * such as pendingSaveColumnOrder, pendingIndicatorCalculation and pendingDBVersionUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace RalroVo
{
    /// <summary>
    /// Holds no state of its own except the owning form. Every statement runs through
    /// parent.DBLayer, and every flag it raises is written onto MainForm, either on the parent
    /// instance or as a static member. Private helpers near the end of the class do the existence
    /// checks and column add and drop work that the migration steps share.
    /// </summary>
    class DBUpdates
    {
        /// <summary>
        /// The owning form. It supplies DBLayer for connections and statements, the control names
        /// used as keys in filter tables, and instance flags such as pendingSaveColumnOrder and
        /// pendingFormClose that the methods here set.
        /// </summary>
        MainForm parent;

        /// <summary>
        /// Only stores the reference. Every method reaches the server through parent.DBLayer, so
        /// the form's DBLayer must be usable before any of them is called.
        /// </summary>
        internal DBUpdates(MainForm parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Creates RalroVo with its data and log files in the same folder as master's data file.
        /// Both files are checked first because CREATE DATABASE fails when either file already
        /// exists on disk.
        /// </summary>
        internal void CreateNewDatabase()
        {
            // The returned folder keeps its trailing separator, so plain file names can be
            // appended directly. If the lookup fails, the value is string.Empty and both paths
            // become bare file names.
            string databasePhysicalPath = GetDatabasePhysicalPath();
            // Data and log file sit side by side. For example, a folder of C:\SQL\DATA\ gives
            // C:\SQL\DATA\RalroVo.mdf and C:\SQL\DATA\RalroVo.LDF.
            string databaseDataFilePath = databasePhysicalPath + "RalroVo.mdf";
            string databaseLogFilePath = databasePhysicalPath + "RalroVo.LDF";

            // Either file alone is enough to take this branch. Before Application.Exit requests
            // shutdown, pendingFormClose is set, which marks the close as forced for any form code
            // that reads the flag.
            if (System.IO.File.Exists(databaseDataFilePath) || System.IO.File.Exists(databaseLogFilePath))
            {
                MainForm.ShowSystemError("Database already exists.  If you have previously run BelleRo Trade Planning before.  You may want to restart Windows.  Sometimes the SQL Server Database can timeout when Windows starts if it can't start within 30 seconds.  This happens when too much stuff is loading at Windows Startup.");
                parent.pendingFormClose = true;
                Application.Exit();
            }

            // The sizes are fixed. The data file starts at 311744 KB, about 304 MB, and grows by
            // 1024 KB with no limit. The log starts at 11200 KB and grows by 10 percent up to 2048
            // GB. Both file paths are spliced into the statement as N'' string literals.
            string sql = "CREATE DATABASE [RalroVo] " +
                "ON PRIMARY (NAME = N'RalroVo', FILENAME = N'" +
                databaseDataFilePath +
                "', SIZE = 311744KB , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB ) " +
                "LOG ON (NAME = N'RalroVo_log', FILENAME = N'" +
                databaseLogFilePath +
                "', SIZE = 11200KB , MAXSIZE = 2048GB , FILEGROWTH = 10%) ";

            // CreateCommand supplies an open DBLayer connection and a 240-second timeout, which
            // gives the server time to allocate the initial data file.
            SqlCommand command = CreateCommand(sql);

            try
            {
                // CREATE DATABASE returns no rows, so ExecuteNonQuery is used and its count is
                // ignored.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failure is handled the same way as the existing-file case: the error and
                // exception are shown, the form is marked for a forced close, and application exit
                // is requested.
                MainForm.ShowSystemError("Unable to create the database.", ex);
                parent.pendingFormClose = true;
                Application.Exit();
            }

            //allow system to setup new db instance
            Thread.Sleep(2000);
        }

        /// <summary>
        /// Builds a text command on an open connection from DBLayer, with a 240-second timeout. The
        /// caller receives and owns the command; nothing here disposes it or its connection.
        /// </summary>
        private SqlCommand CreateCommand(string commandText)
        {
            SqlCommand command = new SqlCommand();
            command.Connection = parent.DBLayer.GetOpenSQLConnection();
            command.CommandType = CommandType.Text;
            command.CommandText = commandText;
            command.CommandTimeout = 240;
            return command;
        }

        /// <summary>
        /// Returns the folder that holds master's primary data file, including the trailing
        /// separator. If the query fails, the error is reported and string.Empty is returned.
        /// </summary>
        private string GetDatabasePhysicalPath()
        {
            string databasePhysicalPath = string.Empty;

            StringBuilder sb = new StringBuilder();
            // In master.sys.master_files, database_id 1 with file_id 1 is master's primary data
            // file. CHARINDEX finds master.mdf in the lower-cased path, and SUBSTRING keeps the
            // characters before it. For C:\SQL\DATA\master.mdf the match starts at position 13, so
            // characters 1 to 12 give C:\SQL\DATA\.
            sb.AppendLine("SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1) " +
                "FROM master.sys.master_files " +
                "WHERE database_id = 1 AND file_id = 1");

            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    // Convert.ToString turns a null or DBNull result into an empty string, so a
                    // query that returns no row also yields string.Empty instead of throwing.
                    databasePhysicalPath = Convert.ToString(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // The error is reported but not rethrown. The caller then builds the file
                    // paths from an empty folder string.
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            return databasePhysicalPath;
        }

        /// <summary>
        /// Creates the base tables in this order on a database made by CreateNewDatabase. Unlike
        /// the steps in ApplyDatabaseUpdates, none of these creators checks TableExists first, so
        /// they suit a database that has none of these tables yet. What happens when a table
        /// already exists depends on ExecuteDataModificationStatement.
        /// </summary>
        internal void CreateTables()
        {
            CreateAnnualFinancialDataTable();
            CreateQuarterlyFinancialDataTable();
            CreateFinancialDataDifferencesTable();
            CreatePatternsTable();
            CreateProspectsTable();
            CreateHistoricalPricesTable();
            CreateRatingsTable();
            CreateGainsAndLossesTable();
            CreateInsiderTradingTable();
            // Settings and Registration are created without primary keys. GetDatabaseVersion reads
            // Settings with ExecuteScalar, which takes the first row's value only.
            CreateSettingsTable();
            CreateRegistrationTable();
            CreateDashboardLabelsTable();
            CreateDashboardRulesTable();
            CreateFinvizDataTable();
            CreateFilterValuesTable();
            CreateHiddenColumnsTable();
            CreateSavedFiltersTable();
            CreateSavedFilterValuesTable();
            CreateSavedFilterCustomValuesTable();
        }

        /// <summary>
        /// Stores saved custom filter criteria as one row per name, field, operator and value. All
        /// four columns form the clustered key, so one name can hold the same field and operator
        /// with several values, while an exact duplicate row is rejected.
        /// AlterValueColumnsToMaxLength later drops this key.
        /// </summary>
        private void CreateSavedFilterCustomValuesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Saved Filter Custom Values]");
            sb.AppendLine("  (");
            sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            sb.AppendLine("[Field Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("75") + "NOT NULL,");
            sb.AppendLine("[Operator]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("25") + "NOT NULL,");
            sb.AppendLine("[Value]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Saved Filter Custom Values]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Name] ASC ,");
            sb.AppendLine("        [Field Name] ASC ,");
            sb.AppendLine("        [Operator] ASC ,");
            sb.AppendLine("        [Value] ASC ");
            sb.AppendLine("     ) ");
            // PAD_INDEX OFF leaves intermediate index pages at the default fill. IGNORE_DUP_KEY
            // OFF makes an insert with a duplicate key fail with an error instead of skipping the
            // row silently. Every keyed table in this class uses the same pair.
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            // ExecuteDataModificationStatement takes the StringBuilder itself and runs the text
            // built up in it. The table-creating methods all end this way.
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Names of saved filters. Name alone is the key, so each name can exist only once. Name is
        /// nvarchar(100), the same width as Name in Saved Filter Values and Saved Filter Custom
        /// Values.
        /// </summary>
        private void CreateSavedFiltersTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Saved Filters]");
            sb.AppendLine("  (");
            sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Saved Filters]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Name] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Saved control values per filter name. The key spans Name, Control Name and Value, so one
        /// control can hold several values under a single filter name.
        /// UpdateGainsAndLossesFilterFieldNames and RemoveGainsAndLossesAggregateCriteria rewrite
        /// and delete rows here by Control Name.
        /// </summary>
        private void CreateSavedFilterValuesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Saved Filter Values]");
            sb.AppendLine("  (");
            sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            sb.AppendLine("[Value]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Saved Filter Values]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Name] ASC ,");
            sb.AppendLine("        [Control Name] ASC ,");
            sb.AppendLine("        [Value] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Hidden grid columns per control, keyed on both columns.
        /// ConditionallyHideAllColumnsExceptTicker fills this table with the ticker grid's control
        /// name. Column Name is nvarchar(200), the same width as in Column Order and My Export
        /// Columns, whose rows are deleted and renamed together with this table's.
        /// </summary>
        private void CreateHiddenColumnsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Hidden Columns]");
            sb.AppendLine("  (");
            sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            sb.AppendLine("[Column Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("200") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Hidden Columns]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Control Name] ASC ,");
            sb.AppendLine("        [Column Name] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// The value choices offered per filter control, keyed on control name plus value. Value is
        /// decimal(18,2), so a choice such as 12.345 is stored rounded to two places, and two
        /// choices that round to the same value collide on the key.
        /// </summary>
        private void CreateFilterValuesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Filter Values]");
            sb.AppendLine("  (");
            sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("75") + "NOT NULL,");
            sb.AppendLine("[Value]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Filter Values]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Control Name] ASC ,");
            sb.AppendLine("        [Value] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Per-ticker market data, one row per Ticker. Every column except Ticker is nullable, so a
        /// row can hold only some of the figures. Average Volume and Volume are float rather than
        /// decimal, and Next Earnings Date is a datetime.
        /// </summary>
        private void CreateFinvizDataTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Finviz Data]");
            sb.AppendLine("  (");
            // Ticker is nvarchar(50) here, wider than the nvarchar(8) Ticker in most other tables
            // of this class.
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
            sb.AppendLine("[Exchange]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("6") + "NULL,");
            sb.AppendLine("[Company Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NULL,");
            sb.AppendLine("[Sector]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NULL,");
            sb.AppendLine("[Industry]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NULL,");
            sb.AppendLine("[Country]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Market Cap]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[PE Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Forward PE Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[PEG Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[PS Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[PB Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[P Cash Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[P Free Cash Flow Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Dividend Yield]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Payout Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Trailing 12 Months]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Growth YTD]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Growth Next Year]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Growth Past 5 Years]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Growth Next 5 Years]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Sales Growth Past 5 Years]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[EPS Growth Quarter Over Quarter]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Sales Growth Quarter Over Quarter]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Shares Outstanding]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Shares Float]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Insider Ownership]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Insider Transactions]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Institutional Ownership]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Institutional Transactions]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Float Short]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Short Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Return On Assets]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Return On Equity]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Return On Investment]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Current Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Quick Ratio]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Long Term Debt To Equity]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Total Debt To Equity]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Gross Margin]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Operating Margin]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Profit Margin]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance Week]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance Month]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance Quarter]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance 6 Months]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance Year]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Performance YTD]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Beta]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Volatility Week]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Volatility Month]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[50 Day High]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[50 Day Low]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[52 Week High]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[52 Week Low]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Relative Strength Index]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Analyst Recommendation]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Average Volume]" + DBLayer.AddBrackets("float") + "NULL,");
            sb.AppendLine("[Relative Volume]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Price]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Volume]" + DBLayer.AddBrackets("float") + "NULL,");
            sb.AppendLine("[Next Earnings Date]" + DBLayer.AddBrackets("datetime") + "NULL");
            sb.AppendLine(" CONSTRAINT [PK_Finviz Data]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Dashboard display rules. All five columns form the key, so one control can have many
        /// rules that differ in any single column. AlterValueColumnsToMaxLengthInDashboardRules
        /// later drops this key so that Value can become nvarchar(MAX).
        /// </summary>
        private void CreateDashboardRulesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Dashboard Rules]");
            sb.AppendLine("  (");
            sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("75") + "NOT NULL,");
            sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("10") + "NOT NULL,");
            sb.AppendLine("[Field Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("75") + "NOT NULL,");
            sb.AppendLine("[Operator]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("25") + "NOT NULL,");
            sb.AppendLine("[Value]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Dashboard Rules]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Control Name] ASC ,");
            sb.AppendLine("        [Type] ASC ,");
            sb.AppendLine("        [Field Name] ASC ,");
            sb.AppendLine("        [Operator] ASC ,");
            sb.AppendLine("        [Value] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// One label text per dashboard control. FixDashboardGroupBoxNames later rewrites some
        /// Control Name keys in this table.
        /// </summary>
        private void CreateDashboardLabelsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Dashboard Labels]");
            sb.AppendLine("  (");
            sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            // AddParenthesis is given " MAX " with spaces; the spaces inside the parentheses do
            // not change the resulting nvarchar(MAX) type.
            sb.AppendLine("[Label]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL");
            sb.AppendLine(" CONSTRAINT [PK_Dashboard Labels]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Control Name] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Heap table with two nvarchar(MAX) columns and no key, so nothing in the schema limits it
        /// to one row.
        /// </summary>
        private void CreateRegistrationTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Registration]");
            sb.AppendLine("  (");
            sb.AppendLine("[Email Address]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL,");
            sb.AppendLine("[Registration Code]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// The base Settings table has two columns. ApplyDatabaseUpdates adds the rest, including
        /// DB Version, which GetDatabaseVersion reads. The table has no key, and readers that use
        /// ExecuteScalar see the first row only.
        /// </summary>
        private void CreateSettingsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Settings]");
            sb.AppendLine("  (");
            sb.AppendLine("[Commission Rate]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Default Gains & Losses Filter Start Date]" + DBLayer.AddBrackets("datetime") + "NULL");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// No primary key, so two identical trades can both be stored. CreatePerformanceIndexes
        /// later adds a nonclustered Ticker, Date index for lookups.
        /// </summary>
        private void CreateInsiderTradingTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Insider Trading]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Owner]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("100") + "NOT NULL,");
            sb.AppendLine("[Relationship]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
            sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
            sb.AppendLine("[Transaction]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("15") + "NOT NULL,");
            sb.AppendLine("[Shares]" + DBLayer.AddBrackets("int") + "NOT NULL,");
            sb.AppendLine("[Value]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NOT NULL");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Created without a primary key. RemovePrimaryConstraintOnGainsAndLossesTable drops one if
        /// an older database has it, and AddIDColumnToGainsAndLossesTable adds an identity ID
        /// column.
        /// </summary>
        private void CreateGainsAndLossesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Gains & Losses]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Shares]" + DBLayer.AddBrackets("int") + "NULL,");
            sb.AppendLine("[Opening Date]" + DBLayer.AddBrackets("datetime") + "NULL,");
            sb.AppendLine("[Opening Price]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Opening Net Amount]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Closing Date]" + DBLayer.AddBrackets("datetime") + "NULL,");
            sb.AppendLine("[Closing Price]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Closing Net Amount]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Gain]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
            sb.AppendLine("[Loss]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// One opinion per ticker, date and analyst. A second rating by the same analyst on the
        /// same datetime violates the key and fails, because IGNORE_DUP_KEY is OFF.
        /// </summary>
        private void CreateRatingsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Ratings]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
            sb.AppendLine("[Analyst]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
            sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Range]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL");
            sb.AppendLine(" CONSTRAINT [PK_Ratings]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ,");
            sb.AppendLine("        [Date] ASC ,");
            sb.AppendLine("        [Analyst] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// One wide row per ticker with four yearly and five quarterly figures for each measure.
        /// The type size is written as the literal " (18,2) " instead of through AddParenthesis;
        /// either way the column is decimal(18,2).
        /// </summary>
        private void CreateFinancialDataDifferencesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Financial Data Differences]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Year 1 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 2 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 3 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 4 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 1 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 2 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 3 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 4 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 1 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 2 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 3 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 4 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 1 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 2 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 3 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Year 4 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 1 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 2 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 3 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 4 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 5 Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 1 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 2 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 3 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 4 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 5 Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 1 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 2 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 3 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 4 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 5 Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 1 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 2 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 3 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 4 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Quarter 5 Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL");
            sb.AppendLine(" CONSTRAINT [PK_Financial Data Differences]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Daily price bars keyed on ticker plus date, so one ticker has at most one bar per
        /// datetime. Volume is bigint, which holds values above int's limit of 2,147,483,647.
        /// </summary>
        private void CreateHistoricalPricesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Historical Prices]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
            sb.AppendLine("[Open]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[High]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Low]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Close]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Volume]" + DBLayer.AddBrackets("bigint") + "NULL");
            sb.AppendLine(" CONSTRAINT [PK_Historical Prices]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ,");
            sb.AppendLine("        [Date] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Not called from CreateTables. It runs only as a step of ApplyDatabaseUpdates, so it
        /// checks TableExists first and creates the table once.
        /// </summary>
        private void CreateStockBuybacksTable()
        {
            if (!TableExists("[Stock Buybacks]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Stock Buybacks]");
                sb.AppendLine("  (");
                sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
                sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
                // Shares is decimal(18,0), a whole number of up to 18 digits, while Value keeps
                // two decimal places.
                sb.AppendLine("[Shares]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,0") + "NULL,");
                sb.AppendLine("[Value]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Notes]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Stock Buybacks]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Ticker] ASC ,");
                sb.AppendLine("        [Date] ASC ");
                sb.AppendLine("     ) ");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);

                //backward compatable within same version because side loading defaults into this field via 2.87.
                if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filterStockBuybacksTimePeriodComboBox.Name) == 0)
                {
                    // This seeding is nested inside the table-creation branch, so it can only
                    // happen in the call that creates Stock Buybacks. It runs when the buyback
                    // period combo box has no Filter Values rows, and it is then skipped.
                    parent.DBLayer.FilterValuesDAO.InsertDefaultStockBuybacksFilterValues();
                }
            }
        }

        /// <summary>
        /// One row per ticker with free-text notes and trend labels. ApplyDatabaseUpdates later
        /// widens this table with many indicator, estimate and timing columns.
        /// </summary>
        private void CreateProspectsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Prospects]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Notes]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL,");
            sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Short Term Trend]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Medium Term Trend]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Long Term Trend]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NULL,");
            sb.AppendLine("[Observations]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis(" MAX ") + "NULL");
            sb.AppendLine(" CONSTRAINT [PK_Prospects]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Ticker and pattern together form the key, so a ticker can carry several patterns but
        /// each one only once.
        /// </summary>
        private void CreatePatternsTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Patterns]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Pattern]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL");
            sb.AppendLine(" CONSTRAINT [PK_Patterns]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ,");
            sb.AppendLine("        [Pattern] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// The annual and quarterly tables share this layout, each keyed on ticker plus period
        /// date, with all four figures nullable.
        /// </summary>
        private void CreateAnnualFinancialDataTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Annual Financial Data]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
            sb.AppendLine("[Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL");
            sb.AppendLine(" CONSTRAINT [PK_Annual Financial Data]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ,");
            sb.AppendLine("        [Date] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        private void CreateQuarterlyFinancialDataTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" CREATE TABLE  [dbo].[Quarterly Financial Data]");
            sb.AppendLine("  (");
            sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
            sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
            sb.AppendLine("[Sales]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Net Income]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Total Debt]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL,");
            sb.AppendLine("[Cash]" + DBLayer.AddBrackets("decimal") + " (18,2) NULL");
            sb.AppendLine(" CONSTRAINT [PK_Quarterly Financial Data]PRIMARY KEY CLUSTERED");
            sb.AppendLine("     (");
            sb.AppendLine("        [Ticker] ASC ,");
            sb.AppendLine("        [Date] ASC ");
            sb.AppendLine("     ) ");
            sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
            sb.AppendLine("  )");
            sb.AppendLine(" ON [PRIMARY] ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Seeds default dashboard and filter data into tables that have no rows yet. Because of
        /// the emptiness checks, a second call inserts nothing more.
        /// </summary>
        internal void ImportDefaults()
        {
            #region Query's Special Circumstances
            StringBuilder sb = new StringBuilder();
            // READ UNCOMMITTED applies to the session of the connection this command runs on.
            // Whether later DBLayer calls share that session depends on how GetOpenSQLConnection
            // hands out connections.
            sb.AppendLine("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    command.ExecuteNonQuery();
                }
                catch
                {
                    // The SQL error is not attached as an inner exception. Callers see only this
                    // message, and the default imports below do not run.
                    throw new Exception("Unable to set transaction isolation level.");
                }
            }
            #endregion

            // Labels and rules are seeded together, keyed on the rules count alone. If Dashboard
            // Rules is empty while Dashboard Labels still has rows, the labels are imported again
            // as well.
            if (parent.DBLayer.RetrieveCount("[Dashboard Rules]") == 0)
            {
                parent.DBLayer.DashboardDAO.ImportDefaultDashboardLabels();
                parent.DBLayer.DashboardDAO.ImportDefaultDashboardRules();
            }

            // Filter Values gets the bulk defaults only when it has no rows at all. Later
            // migration steps seed individual controls by checking for their own control name
            // instead.
            if (parent.DBLayer.RetrieveCount("[Filter Values]") == 0)
            {
                parent.DBLayer.FilterValuesDAO.ImportDefaultFilterValues();
            }
        }

        /// <summary>
        /// Returns the DB Version stored in Settings as a decimal, or -1 when the column does not
        /// exist, the value is empty or the text cannot be converted. For example, "2.12" gives
        /// 2.12, while a NULL value reads as an empty string and leaves -1.
        /// </summary>
        internal decimal GetDatabaseVersion()
        {
            decimal dbVersion = new decimal(-1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT [DB Version]");
            sb.AppendLine(" FROM [Settings]");

            // Unlike the other helpers here, which only dispose the command, this method disposes
            // the connection too through its using statement.
            using (SqlConnection connection = parent.DBLayer.GetOpenSQLConnection())
            using (SqlCommand command = new SqlCommand(sb.ToString(), connection))
            {
                command.CommandTimeout = 240;
                try
                {
                    // If the column is absent the query throws, and the catch below turns that
                    // into the -1 default.
                    string dbVersionString = Convert.ToString(command.ExecuteScalar());

                    if (dbVersionString.Length != 0)
                    {
                        dbVersion = Convert.ToDecimal(dbVersionString);
                    }
                }
                catch
                {
                    //no db version support
                }
            }

            return dbVersion;
        }

        /// <summary>
        /// Runs every migration step in a fixed order while a status form shows on its own thread.
        /// Each step is written to be repeatable, so the whole list runs on every call instead of
        /// starting from a stored version. An exception that escapes a step stops the rest, shows
        /// an error and leaves pendingDBVersionUpdate unset. Many helpers catch and report their
        /// own errors, so a failed ALTER inside one of them does not stop the run.
        /// </summary>
        internal void ApplyDatabaseUpdates()
        {
            // StartStatusForm receives the message as its thread start argument. CloseStatusForm
            // in the finally block closes the form whether the steps succeed or throw.
            Thread thread = new Thread(parent.StartStatusForm);
            thread.Start("Applying Database Updates...");

            try
            {
                #region EMA Updates
                // These three must run in this order. ClearHistoricalPrices and
                // ReloadDefaultDataForEMAUpdate recognize an old database by columns that
                // UpdatesProspectsAndFinvizDataForEMA then drops. After that drop they find
                // nothing and do nothing on later runs.
                ClearHistoricalPrices();
                ReloadDefaultDataForEMAUpdate();
                UpdatesProspectsAndFinvizDataForEMA();
                #endregion EMA Updates

                #region MyWebPage Updates
                // My Web Pages is created here, before the TheStreet Rating step further down
                // inserts a row into it.
                CreateMyWebPagesTable();
                #endregion MyWebPage Updates

                #region Commission Updates
                // When the stored commission rate scale is not 6, this step also rewrites the
                // operator text in Dashboard Rules and Saved Filter Custom Values through
                // FixOperators.
                CommissionTablesAndFields();
                #endregion Commission Updates

                #region Column Order Table
                // Column Order must exist before later steps rename or delete rows in it, such as
                // FixFiscalYTDColumnNames, the Bollinger band step and RemovePercentageFields.
                CreateColumnOrderTable();
                #endregion Column Order Table

                #region Rapid Fire Ticker Tape
                // Adds, among others, three Include columns that CreateViewDefinitionsTable drops
                // again a few steps later. On a database that lacks them, they exist only within
                // this run.
                AddRapidFireTickerTape();
                #endregion Rapid Fire Ticker Tape

                #region Dashboard Group Box Name Fixes
                // Rewrites generic group box names that are stored as Dashboard Labels keys.
                FixDashboardGroupBoxNames();
                #endregion

                #region Brokerage Import File Support
                // Creates Gains & Losses Import Definitions, which the Incremental and Account
                // Name steps later alter.
                ApplyMultipleBrokerageImportFileSupport();
                #endregion

                #region View Definitions
                // Besides View Definitions, this step creates Rapid Fire Ticker Tape View List and
                // removes three Settings columns.
                CreateViewDefinitionsTable();
                #endregion View Definitions

                #region MSN Stock Scouter Rating
                CreateMSNStockScouterRatingFieldOnProspects();
                #endregion MSN Stock Scouter Rating

                #region DJIA and S&P 500 Membership
                AddDJIAAndSP500MembershipFieldsToProspectsTable();
                #endregion DJIA and S&P 500 Membership

                #region My Export Tables
                // My Export Columns must exist before the Bollinger, Fiscal YTD, timing and
                // percentage steps rename or delete rows in it.
                CreateMyExportTables();
                #endregion My Export Tables

                #region Candlesticks Table
                CreateCandlesticksTable();
                #endregion Candlesticks Table

                #region Remove Gains and Losses filters
                // Deletes saved values for two Gains & Losses controls, matched by control name.
                RemoveGainsAndLossesAggregateCriteriaFromSavedFilterValuesTable();
                #endregion Remove Gains and Losses filters

                #region Optionable and Shortable Fields
                AddOptionableAndShortableFieldsToProspectsTable();
                #endregion Optionable and Shortable Fields

                #region Write Header Row
                AddWriteHeaderRowFieldToMyExportTable();
                #endregion

                #region Bollinger Bands
                AddBollingerBandFieldsToProspectsTable();
                #endregion Bollinger Bands

                #region Fiscal YTD Column Name Updates
                // Adds the Fiscal YTD columns and maps older projected-figure column names onto
                // them in the saved settings tables.
                FixFiscalYTDColumnNames();
                #endregion

                #region Auto Refresh Data Field
                AddDataAutoRefreshFieldToSettingsTable();
                #endregion Auto Refresh Data Field

                #region Default My Web Pages Field
                AddDefaultMyWebPagesNameFieldToSettingsTable();
                #endregion Default My Web Pages Field

                #region New Video Notifications Field
                AddNewHelpVideosNotificationFieldToSettingsTable();
                #endregion New Video Notifications Field

                #region Help Videos Table
                // Help Videos is created before the steps that add Order to it, drop Date Watched
                // from it and rebuild its primary key.
                CreateHelpVideosTable();
                #endregion Help Videos Table

                #region Fix Last Ratings Import
                // Works on Ticker Status, which DropTickerStatusTable removes later in this list.
                RemoveLastRatingsImportFieldFromSettingsTable();
                #endregion Fix Last Ratings Import

                #region Adjusted Close
                // Adjusted Close is dropped only if Historical Prices still has it.
                RemoveAdjustedCloseFromHistoricalPricesTable();
                #endregion Adjusted Close

                #region Google CSID
                AddGoogleCSIDToProspectsTable();
                #endregion Google CSID

                #region User Defined Moving Average
                // The settings step runs first and also seeds the UDMA filter values; the
                // Prospects step then adds the three value columns.
                AddUserDefinedMovingAverageFieldsToSettingsTable();
                AddUserDefinedMovingAverageFieldsToProspectsTable();
                #endregion User Defined Moving Average

                #region Full Stochastics
                AddUserDefinedStochasticsToSettingsTable();
                AddUserDefinedStochasticsFieldsToProspectsTable();
                #endregion Full Stochastics

                #region MACD
                AddMACDFieldsToProspectsTable();
                AddMACDFieldsToSettingsTable();
                #endregion MACD

                #region ADX
                AddADXFieldsToProspectsTable();
                #endregion ADX

                #region WilliamsPercentR
                AddWilliamsPercentRFieldToProspectsTable();
                #endregion WilliamsPercentR

                #region Help Videos Topic Table
                // Help Video Topics must exist before RemoveDateWatchedFieldFromHelpVideosTable
                // truncates it.
                CreateHelpVideoTopicsTable();
                #endregion Help Videos Topic Table

                #region Help Videos Order
                AddOrderFieldToHelpVideosTable();
                #endregion Help Videos Order

                #region NumericUpDownIncrements
                AddNumericUpDownIncrementFieldsToSettingsTable();
                #endregion

                #region DB Version Field
                // DB Version is added here so that GetDatabaseVersion can find the column when
                // ClearDataCollectionTablesIfOlderVersion runs near the end.
                AddDBVersionFieldToSettingsTable();
                #endregion DB Version Field

                #region Recreate Primary Key On Help Videos Table
                // Runs on every call: the Help Videos key is dropped and built again each time.
                RecreatePrimaryKeyOnHelpVideosTable();
                #endregion

                #region Remove Brokerage Field
                RemoveBrokerageFieldFromSettingsTable();
                #endregion Remove Brokerage Field

                #region Remove Process Scheduling Fields
                RemoveProcessSchedulingFieldsFromSettingsTable();
                #endregion Remove Process Scheduling Fields

                #region Ticker Status Table
                DropTickerStatusTable();
                #endregion Ticker Status Table

                #region Log File Name Field
                RemoveLogFileNameFieldFromSettingsTable();
                #endregion Log File Name Field

                #region Incremental Gains and Losses
                // Must run before RemoveClearGainsAndLossesFieldFromSettingsTable. It reads the
                // old Settings column to set Incremental, and that next step drops the column.
                AddIncrementalFieldToGainsAndLossesImportDefinitionsTable();
                #endregion

                #region Clear Gains and Loss During Import
                RemoveClearGainsAndLossesFieldFromSettingsTable();
                #endregion Clear Gains and Loss During Import

                #region Gains and Losses Brokerage
                AddBrokerageFieldToGainsAndLossesTable();
                #endregion Gains and Losses Brokerage

                #region Chart SMA
                // Drops the SMA columns from Finviz Data and adds SMA columns to Prospects.
                MoveSMAFieldsFromFinvizTableToProspectsTable();
                #endregion Chart SMA

                #region Dividend Fields
                AddDividendFieldsToProspectsTable();
                #endregion Dividend Fields

                #region Timing Updates
                // The Position columns must exist before the next call copies the old
                // single-position timing values into them and drops the old columns.
                AddAdditionalTimingFieldsToProspectsTable();
                MoveDataAndDropOldTimingFieldsFromProspectsTable();
                #endregion

                #region Gains and Losses Table Clean Up
                // Drops the old key before the identity ID column is added a few steps below.
                RemovePrimaryConstraintOnGainsAndLossesTable();
                #endregion Gains and Losses Table Clean Up

                #region Timing Position 1 Default Size
                AddDefaultPositionSizeFieldsToSettingsTable();
                #endregion Timing Position 1 Default Size

                #region Historical Prices Index
                // Adds a Date-only index to Historical Prices if none by that name exists.
                CreateDateIndexOnHistoricalPricesTable();
                #endregion Historical Prices Index

                #region Gains & Losses ID Column
                AddIDColumnToGainsAndLossesTable();
                #endregion Gains & Losses ID Column

                #region Main Window & My Web Pages Slide Show
                // The two slide show intervals are int columns on Settings.
                AddSlideShowFieldsToSettingsTable();
                #endregion Main Window & My Web Pages Slide Show

                #region Calculate Gains & Losses
                AddGainsAndLossesCalculationFieldsToSettingsTable();
                #endregion Calculate Gains & Losses

                #region OBV and Closing Price Trends
                AddOBVAndClosingPriceTrendFieldsToProspectTable();
                #endregion OBV and Closing Price Trends

                #region CCI
                // The CCI, DPO, Aroon and ROC steps each pair a Settings day count with a
                // Prospects value, and adding either one raises pendingIndicatorCalculation.
                AddCCIFieldsToSettingsAndProspectsTables();
                #endregion CCI

                #region DPO
                AddDPOFieldsToSettingsAndProspectsTables();
                #endregion DPO

                #region Fundamentals
                // Seeds the fundamental filter choices when they are not yet present.
                AddFundamentalTabFilterCriteria();
                #endregion Fundamentals

                #region Aroon
                AddAroonFieldsToSettingsAndProspectsTables();
                #endregion Aroon

                #region ROC
                AddROCFieldsToSettingsAndProspectsTables();
                #endregion ROC

                #region Notifications Tab
                // The new notification table, its view list and its settings are created first;
                // then the old excluded-tickers table is dropped.
                CreateNotificationsTable();
                CreateNotificationsViewListTable();
                AddNotificationFieldsToSettingsTable();
                DropNoticationsTickerExclusionTable();
                #endregion Notifications Tab

                #region Ratings Closing Price Change
                AddClosingPriceAndChangeFieldsToRatingsTable();
                #endregion Ratings Closing Price Change

                #region Opening, High and Low Price Trends
                AddHighAndLowPriceTrendFieldsToProspectTable();
                #endregion Opening, High and Low Price Trends

                #region Analyst EPS and Revenue Estimates
                // Adds forty EPS and revenue estimate columns to Prospects, with no indicator flag
                // raised.
                AddAnalystEPSAndRenenueEstimateFieldsToProspectsTable();
                AddAnalystEPSEstimateTrendsFieldsToProspectsTable();
                #endregion Analyst EPS and Revenue Estimates

                #region Performance Indexes
                // Adds nonclustered indexes on Finviz Data, Gains & Losses, Insider Trading and
                // Ratings, skipping any index whose name already exists.
                CreatePerformanceIndexes();
                #endregion Performance Indexes

                #region Volume Trends
                AddVolumeTrendFieldsToProspectsTable();
                #endregion Volume Trends

                #region Current Historical Price Values
                AddCurrentHistoricalPriceValuesToProspectsTable();
                #endregion Current Historical Price Values

                #region Added User Defined Williams %R
                AddedUserDefinedWilliamsPercentRFieldsToProspectsAndSettingsTables();
                #endregion Added User Defined Williams %R

                #region Alter Value Columns
                // Drops two primary keys and widens Value to nvarchar(MAX) on every run.
                AlterValueColumnsToMaxLengthInDashboardRulesAndSavedCustomFilterValuesTables();
                #endregion Alter Value Columns

                #region My Favorite Criteria
                // My Favorite Criteria here, and My Criteria Sets further down, must exist before
                // RemovePercentageFieldsFromTheProspectsAndFinvizTables deletes rows from them.
                CreateMyFavoriteCriteriaTable();
                #endregion My Favorite Criteria

                #region Remove Indicator Fields From Historical Prices
                // The columns dropped here carry the same names as columns that Historical
                // Calculated Indicators defines further down.
                RemoveIndicatorFieldsFromHistoricalPricesTable();
                #endregion

                #region Remove Read Field From Notications Table
                RemoveReadFieldFromNoticationsTable();
                #endregion

                #region Remove Date Watched Field From Help Videos Table
                RemoveDateWatchedFieldFromHelpVideosTable();
                #endregion

                #region Font Size Field on Settings Table
                AddFontSizeFieldToSettingsTable();
                #endregion

                #region Window & Detached Window Fields in Settings Table
                AddWindowDetachedWindowFieldsToSettingsTable();
                #endregion

                #region Window Info Table
                CreateWindowInfoTable();
                #endregion Window Info Table

                #region News & Videos Source Field on Settings Table
                AddNewsVideoSourceToSettingsTable();
                #endregion

                #region Tab Page Order Table
                CreateTabPageOrderTable();
                #endregion Tab Page Order Table

                #region My Criteria Sets
                CreateMyCriteriaSetsTable();
                #endregion My Criteria Sets

                #region Historical Price Count
                AddHistoricalPriceCountToProspectsTable();
                #endregion Historical Price Count

                #region My Rating
                AddMyRatingToProspectsTable();
                #endregion My Rating

                #region Keltner Channel Fields
                AddKeltnerChannelFields();
                #endregion Keltner Channel Fields

                #region Trim Filter Values
                // Right-trims every stored value in Saved Filter Values, on every run.
                TrimFilterValues();
                #endregion Trim Filter Values

                #region Force Index Fields
                AddForceIndexFieldToProspectAndSettingsTables();
                #endregion Force Index Fields

                #region Pivot Points
                AddPivotPointFieldsToProspectTable();
                #endregion Pivot Points

                #region Stock Buybacks
                // Stock Buybacks is not part of CreateTables; this step is the only one that
                // creates it.
                CreateStockBuybacksTable();
                #endregion Stock Buybacks

                #region Custom Colors
                AddColorFieldsToSettingsTable();
                #endregion Custom Colors

                #region Assignment Date
                AddViewAssignmentDateFieldsToProspectTable();
                #endregion Assignment Date

                #region Show Row Numbers
                AddShowRowNumberFieldToSettingsTable();
                #endregion

                #region View Definition Control & Shift Keys
                AddShiftAndControlKeyFieldsToViewDefinitionTable();
                #endregion View Definition Control & Shift Keys

                #region View Assignment History
                CreateViewAssignmentHistoryTable();
                #endregion View Assignment History

                #region Remove Export File Name Fields
                DropExportFileNameFieldsFromSettingsTable();
                #endregion Remove Export File Name Fields

                #region Saved File Names Table
                // Saved File Names is created once; its key is Type plus View Name.
                CreateSavedFileNamesTable();
                #endregion Saved File Names Table

                #region TheStreet Rating
                AddTheStreetRatingFieldToProspectsTable();
                #endregion TheStreet Rating

                #region Price Targets
                AddPriceTargetFieldsToProspectsTable();
                #endregion Price Targets

                #region Remove Percentage Fields From The Prospects and Finviz Tables
                RemovePercentageFieldsFromTheProspectsAndFinvizTables();
                #endregion Remove Percentage Fields From The Prospects and Finviz Tables

                #region Historical Calculated Indicators
                // Created before MoveAverageTrueRange, which adds Average True Range only if it is
                // absent. A table created here already has that column.
                CreateHistoricalCalculatedIndicatorsTable();
                #endregion Historical Calculated Indicators

                #region Account Name To Gains & Losses Tables
                AddAccountNameToGainsAndLossesTables();
                #endregion Account Name To Gains & Losses Tables

                #region Dividends Table
                CreateDividendsTable();
                #endregion Dividends Table

                #region Gains and Losses Filter Updates
                // Rewrites the saved control names so they match the current Gains & Losses list
                // box names.
                UpdateGainsAndLossesFilterFieldNames();
                #endregion Gains and Losses Filter Updates

                #region Move Average True Range From Finviz Table To Historical Values Table
                MoveAverageTrueRangeFromFinvizTableToHistoricalCalculatedIndicatorsTable();
                #endregion Move Average True Range From Finviz Table To Historical Values Table

                #region Clear Data Collect Tables
                // Compares the stored DB Version with 2.12. A database with no stored version
                // counts as older and has its data collection tables truncated.
                ClearDataCollectionTablesIfOlderVersion();
                #endregion Clear Data Collect Tables

                #region Conditionally Hide All Columns Except Ticker
                // Acts only when Finviz Data has no rows.
                ConditionallyHideAllColumnsExceptTicker();
                #endregion Conditionally Hide All Columns Except Ticker

                // Set only when every step above returned without throwing. Steps that caught and
                // reported their own errors still count as having returned.
                parent.pendingDBVersionUpdate = true;
            }
            catch (Exception ex)
            {
                // Shows the message together with the exception. Nothing is rethrown, so the
                // caller carries on after a failed update run.
                MainForm.ShowSystemError("Unable to apply database updates.  Exception: " + ex.Message, ex);
            }
            finally
            {
                MainForm.CloseStatusForm();
            }
        }

        /// <summary>
        /// Moves Average True Range out of Finviz Data. The old column is dropped, and the new
        /// columns are added wherever they are absent. Each add raises the static
        /// MainForm.pendingIndicatorCalculation flag, since the new columns start out holding NULL.
        /// </summary>
        private void MoveAverageTrueRangeFromFinvizTableToHistoricalCalculatedIndicatorsTable()
        {
            #region 2.09 Updates
            // The name is given without brackets. DropDatabaseColumn strips brackets anyway, so
            // both spellings behave the same.
            DropDatabaseColumn("[Finviz Data]", "Average True Range");
            #endregion

            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Historical Calculated Indicators]", "[Average True Range]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Average True Range]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                // ColumnExists guards each add, so a repeated run adds nothing and leaves the flag
                // unchanged.
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// UpdateRecords takes table, column, old value and new value. Every Saved Filter Values
        /// row whose Control Name is filterBrokerageListBox takes on the current Name of the Gains
        /// &amp; Losses brokerage list box, and the account name list box works the same way.
        /// </summary>
        private void UpdateGainsAndLossesFilterFieldNames()
        {
            parent.DBLayer.UpdateRecords("[Saved Filter Values]", "[Control Name]", "filterBrokerageListBox", parent.filterGainsAndLossesBrokerageListBox.Name);
            parent.DBLayer.UpdateRecords("[Saved Filter Values]", "[Control Name]", "filterAccountNameListBox", parent.filterGainsAndLossesAccountNameListBox.Name);
        }

        /// <summary>
        /// Dividends uses an identity ID and has no primary key. The index step sits outside the
        /// table check, so an existing Dividends table that lacks the index gets it too.
        /// </summary>
        private void CreateDividendsTable()
        {
            if (!TableExists("[Dividends]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Dividends]");
                sb.AppendLine("  (");
                // IDENTITY(1,1) numbers the rows 1, 2, 3 and so on. Rows with the same ticker,
                // date and amount therefore still carry different IDs.
                sb.AppendLine("[ID]" + DBLayer.AddBrackets("bigint") + "NOT NULL IDENTITY " + DBLayer.AddParenthesis("1,1") + ",");
                sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
                sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
                sb.AppendLine("[Amount]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NOT NULL,");
                sb.AppendLine("[Account Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("25") + "NULL");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }

            // IndexExists searches sys.indexes by name across all tables, so no index on another
            // table may use this name.
            if (!IndexExists("[IX_Dividends_Ticker_Date]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Dividends_Ticker_Date]");
                sb.AppendLine(" ON  [dbo].[Dividends]" );
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                sb.AppendLine("[Date] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }
        }

        /// <summary>
        /// Adds a 25-character Account Name to both the trade table and its import definitions.
        /// Each add is skipped when the column already exists.
        /// </summary>
        private void AddAccountNameToGainsAndLossesTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Gains & Losses]", "[Account Name]", "nvarchar", "25", "NULL"));
            addList.Add(GetFieldUpdates("[Gains & Losses Import Definitions]", "[Account Name]", "nvarchar", "25", "NULL"));
       
            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Per-ticker, per-date indicator values keyed on ticker plus date. The Date index and
        /// pendingIndicatorCalculation happen only in the call that creates the table, so a
        /// repeated run neither reindexes nor asks for a recalculation.
        /// </summary>
        private void CreateHistoricalCalculatedIndicatorsTable()
        {
            if (!TableExists("[Historical Calculated Indicators]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Historical Calculated Indicators]");
                sb.AppendLine("  (");
                sb.AppendLine("[Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
                sb.AppendLine("[Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
                sb.AppendLine("[Full Stochastics %K]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Full Stochastics %D]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %K 1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %D 1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %K 2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %D 2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %K 3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Stochastics %D 3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[20 Day EMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[50 Day EMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[200 Day EMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[20 Day SMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[50 Day SMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[200 Day SMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Moving Average 1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Moving Average 2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Moving Average 3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Lower Bollinger Band SMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Upper Bollinger Band SMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Lower Bollinger Band EMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Upper Bollinger Band EMA]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Lower Keltner Channel]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Upper Keltner Channel]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Middle Line Keltner Channel]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                // The MACD columns use three decimal places and DPO uses four, the same scales
                // their Prospects columns get; the other decimal columns keep two.
                sb.AppendLine("[MACD]" + DBLayer.AddBrackets("decimal") + " (18,3) NULL,");
                sb.AppendLine("[MACD Signal]" + DBLayer.AddBrackets("decimal") + " (18,3) NULL,");
                sb.AppendLine("[MACD Histogram]" + DBLayer.AddBrackets("decimal") + " (18,3) NULL,");
                sb.AppendLine("[Force Index]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Standard Pivot Point]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Standard Pivot Point S1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Standard Pivot Point S2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Standard Pivot Point R1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Standard Pivot Point R2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point S1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point S2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point S3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point R1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point R2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Fibonacci Pivot Point R3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[CCI]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[DPO]" + DBLayer.AddBrackets("decimal") + " (18,4) NULL,");
                // The Aroon values are bigint here, while AddAroonFields defines Aroon Up and
                // Aroon Down on Prospects as int.
                sb.AppendLine("[Aroon Up]" + DBLayer.AddBrackets("bigint") + "NULL,");
                sb.AppendLine("[Aroon Down]" + DBLayer.AddBrackets("bigint") + "NULL,");
                sb.AppendLine("[ROC]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[ADX]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[+DI]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[-DI]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[Williams %R]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Williams %R 1]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Williams %R 2]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                sb.AppendLine("[User Defined Williams %R 3]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL,");
                // Direction is nvarchar(4), the same width as the trend direction columns added to
                // Prospects.
                sb.AppendLine("[OBV Trend Direction]" + DBLayer.AddBrackets("nvarchar") + "(4)NULL,");
                sb.AppendLine("[OBV Trend Duration]" + DBLayer.AddBrackets("bigint") + "NULL,");
                sb.AppendLine("[Average True Range]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Historical Calculated Indicators]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Ticker] ASC ,");
                sb.AppendLine("        [Date] ASC ");
                sb.AppendLine("     ) ");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);

                if (!IndexExists("[IX_Historical Calculated Indicators]"))
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Historical Calculated Indicators]");
                    sb.AppendLine(" ON  [dbo].[Historical Calculated Indicators]");
                    // The clustered key leads with Ticker; this separate nonclustered index leads
                    // with Date.
                    sb.AppendLine(DBLayer.AddParenthesis("[Date] ASC "));
                    sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                    sb.AppendLine(" ON [PRIMARY] ");
                    parent.DBLayer.ExecuteDataModificationStatement(sb); 
                }

                // This is a static flag on MainForm, unlike the instance flags that are set
                // through parent.
                MainForm.pendingIndicatorCalculation = true;
            }
        }

        /// <summary>
        /// Removes the listed columns, first from every settings table that refers to them by name
        /// and then from the data table itself. The first list's columns are dropped from Finviz
        /// Data and the second list's from Prospects. Deleting the references before the drop means
        /// no saved column order, hidden column, export, criterion, dashboard rule or custom filter
        /// keeps naming a dropped column.
        /// </summary>
        private void RemovePercentageFieldsFromTheProspectsAndFinvizTables()
        {
            List<string> removeList = new List<string>();
            removeList.Add("Gap");
            removeList.Add("Change From Open");
            removeList.Add("Change");

            List<string> removeProspectsList = new List<string>();
            removeProspectsList.Add("20 Day EMA %");
            removeProspectsList.Add("50 Day EMA %");
            removeProspectsList.Add("200 Day EMA %");
            removeProspectsList.Add("20 Day SMA %");
            removeProspectsList.Add("50 Day SMA %");
            removeProspectsList.Add("200 Day SMA %");
            removeProspectsList.Add("User Defined Moving Average 1 %");
            removeProspectsList.Add("User Defined Moving Average 2 %");
            removeProspectsList.Add("User Defined Moving Average 3 %");
            removeProspectsList.Add("Lower Bollinger Band SMA %");
            removeProspectsList.Add("Upper Bollinger Band SMA %");
            removeProspectsList.Add("Lower Bollinger Band EMA %");
            removeProspectsList.Add("Upper Bollinger Band EMA %");
            removeProspectsList.Add("Lower Keltner Channel %");
            removeProspectsList.Add("Upper Keltner Channel %");
            removeProspectsList.Add("Middle Line Keltner Channel %");
            removeProspectsList.Add("Closing Price % Distance From High");
            removeProspectsList.Add("Closing Price % Distance From Low");
            removeProspectsList.Add("Opening Price % Distance From High");
            removeProspectsList.Add("Opening Price % Distance From Low");
             
            // For Gap, Column Order, Hidden Columns and My Export Columns lose the rows whose
            // Column Name is Gap. My Favorite Criteria loses rows whose Column Name is [Gap],
            // since that table is matched in bracketed form. The three field-name tables lose rows
            // whose Field Name is Gap.
            foreach (string item in removeList)
            {
                string removeName = item;                
                parent.DBLayer.DeleteRecords("[Column Order]", "[Column Name]", removeName);                
                parent.DBLayer.DeleteRecords("[Hidden Columns]", "[Column Name]", removeName);
                parent.DBLayer.DeleteRecords("[My Export Columns]", "[Column Name]", removeName);
                parent.DBLayer.DeleteRecords("[My Favorite Criteria]", "[Column Name]", DBLayer.AddBrackets(removeName));
                parent.DBLayer.DeleteRecords("[My Criteria Sets]", "[Field Name]", removeName);
                parent.DBLayer.DeleteRecords("[Dashboard Rules]", "[Field Name]", removeName);
                parent.DBLayer.DeleteRecords("[Saved Filter Custom Values]", "[Field Name]", removeName);
                // DropDatabaseColumn checks that the column exists, so a repeated run drops
                // nothing and only issues the deletes again.
                DropDatabaseColumn("[Finviz Data]", removeName);
            }

            // Same reference cleanup as the loop above, but these columns are dropped from
            // Prospects.
            foreach (string item in removeProspectsList)
            {
                string removeName = item;
                parent.DBLayer.DeleteRecords("[Column Order]", "[Column Name]", removeName);
                parent.DBLayer.DeleteRecords("[Hidden Columns]", "[Column Name]", removeName);
                parent.DBLayer.DeleteRecords("[My Export Columns]", "[Column Name]", removeName);
                parent.DBLayer.DeleteRecords("[My Favorite Criteria]", "[Column Name]", DBLayer.AddBrackets(removeName));
                parent.DBLayer.DeleteRecords("[My Criteria Sets]", "[Field Name]", removeName);
                parent.DBLayer.DeleteRecords("[Dashboard Rules]", "[Field Name]", removeName);
                parent.DBLayer.DeleteRecords("[Saved Filter Custom Values]", "[Field Name]", removeName);
                DropDatabaseColumn("[Prospects]", removeName);
            }
        }

        /// <summary>
        /// Four nullable decimal price target columns on Prospects, each added only when absent.
        /// </summary>
        private void AddPriceTargetFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Analyst Mean Price Target]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Analyst Median Price Target]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Analyst High Price Target]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Analyst Low Price Target]", "decimal", "18,2", "NULL"));
       
            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// When the rating column is newly added, a My Web Pages entry named TheStreet Rating
        /// Summary is inserted unless one already exists. Its URL contains a #ticker# token. On
        /// later runs the column exists, so neither step runs.
        /// </summary>
        private void AddTheStreetRatingFieldToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[TheStreet Rating]", "nvarchar", "10", "NULL"));
       
            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    // Name is the key of My Web Pages, so checking the count first avoids a key
                    // violation when the entry is already there.
                    if (parent.DBLayer.RetrieveCount("[My Web Pages]", "[Name]", "TheStreet Rating Summary") == 0)
                    {
                        parent.DBLayer.MyWebPagesDAO.InsertRecord("TheStreet Rating Summary", "http://www.thestreet.com/r/ratings/reports/summary/#ticker#.html");
                    }
                }
            }
        }

        /// <summary>
        /// Drops three Settings columns if present; each drop that happens sets
        /// pendingSaveColumnOrder.
        /// </summary>
        private void DropExportFileNameFieldsFromSettingsTable()
        {
            DropDatabaseColumn("[Settings]", "[Favorites List Export File Name]");
            DropDatabaseColumn("[Settings]", "[ST Prospects List Export File Name]");
            DropDatabaseColumn("[Settings]", "[Portfolio List Export File Name]");
        }

        /// <summary>
        /// History of view assignments, created with no primary key and no filegroup clause. The
        /// same ticker, view and date can therefore be recorded more than once.
        /// </summary>
        private void CreateViewAssignmentHistoryTable()
        {
            if (!TableExists("[View Assignment History]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[View Assignment History]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine("    [View Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine("    [Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
                sb.AppendLine("    [Closing Price]" + DBLayer.AddBrackets("decimal") + DBLayer.AddParenthesis("18,2") + "NULL");
                sb.AppendLine("  )");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Two five-character columns on View Definitions, each added only when absent.
        /// </summary>
        private void AddShiftAndControlKeyFieldsToViewDefinitionTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[View Definitions]", "[Shift Key]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[View Definitions]", "[Control Key]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// One five-character Settings column, added only when absent.
        /// </summary>
        private void AddShowRowNumberFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Show Row Numbers]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Adds three view assignment columns. If any of them was new, it then fills them for
        /// existing prospects through SetViewAssignmentDefaultValues. A run that adds nothing
        /// leaves the existing values alone.
        /// </summary>
        private void AddViewAssignmentDateFieldsToProspectTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[View Assignment Date]", "datetime", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Closing Price When Assigned To View]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Change Since Assigned To View]", "decimal", "18,2", "NULL"));

            bool newFieldAdded = false;
            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                    newFieldAdded = true;
                }
            }

            if (newFieldAdded)
            {
                //set default values
                SetViewAssignmentDefaultValues();
            }
        }

        /// <summary>
        /// For each prospect that has a non-empty Type and a Finviz Data row, sets the assignment
        /// date to now, the assignment price to the Finviz Price and the change to 0. Prospects
        /// without a Finviz row, or with a NULL or empty Type, keep NULL. Errors are reported, not
        /// thrown.
        /// </summary>
        private void SetViewAssignmentDefaultValues()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE p");
                sb.AppendLine(" SET ");
                // DateTime.Now is read from the clock of the machine running this code, not from
                // the server.
                sb.AppendLine("p.[View Assignment Date] = " + DBLayer.AddDateTimeValue(DateTime.Now, true) + ",");
                sb.AppendLine("p.[Closing Price When Assigned To View] = f.[Price],");
                sb.AppendLine("p.[Change Since Assigned To View] = " + DBLayer.AddDecimalValue(Convert.ToDecimal(0)));
                sb.AppendLine(" FROM [Prospects] p");
                sb.AppendLine(" INNER JOIN [Finviz Data] f");
                sb.AppendLine(" ON f.[Ticker] = p.[Ticker]");
                sb.AppendLine(" WHERE p.[Type] IS NOT NULL ");
                sb.AppendLine(" AND p.[Type] != " + DBLayer.AddStringValue(string.Empty));
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Eight int color columns on Settings, each added only when absent.
        /// </summary>
        private void AddColorFieldsToSettingsTable()
        {
            List<string> addList = new List<string>();
            addList.Add("[Main Screen Fore Color]");
            addList.Add("[Main Screen Back Color]");
            addList.Add("[Filter Tabs Fore Color]");
            addList.Add("[Filter Tabs Back Color]");
            addList.Add("[Dialog Screens Fore Color]");
            addList.Add("[Dialog Screens Back Color]");
            addList.Add("[Detached Screens Fore Color]");
            addList.Add("[Detached Screens Back Color]");

            foreach (string item in addList)
            {
                if (!ColumnExists("[Settings]", item))
                {
                    AddDatabaseColumn("[Settings]", item, "int", string.Empty, "NULL");
                }
            }
        }

        /// <summary>
        /// Twelve pivot point columns on Prospects. Adding any one of them raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddPivotPointFieldsToProspectTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Standard Pivot Point]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Standard Pivot Point S1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Standard Pivot Point S2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Standard Pivot Point R1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Standard Pivot Point R2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point S1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point S2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point S3]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point R1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point R2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Fibonacci Pivot Point R3]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// A Settings day count and a Prospects value. Adding either one raises
        /// pendingIndicatorCalculation, including the settings column.
        /// </summary>
        private void AddForceIndexFieldToProspectAndSettingsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Force Index Days]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Force Index]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Runs unconditionally on every call and touches every row. A Value of "10   " becomes
        /// "10". RTRIM removes trailing spaces only, so leading spaces stay.
        /// </summary>
        private void TrimFilterValues()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE [Saved Filter Values]");
                sb.AppendLine(" SET [Value] = ");
                sb.AppendLine(" RTRIM " + DBLayer.AddParenthesis("[Value]"));
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, so the update run continues.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Three Keltner settings and three Prospects columns. Adding any of them raises
        /// pendingIndicatorCalculation, even when only a settings column is new.
        /// </summary>
        private void AddKeltnerChannelFields()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Keltner Channel EMA Days]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Keltner Channel Multiplier]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Keltner Channel ATR Days]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Lower Keltner Channel]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Upper Keltner Channel]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Middle Line Keltner Channel]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Historical Price Count as an int on Prospects. A newly added column raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddHistoricalPriceCountToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Historical Price Count]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Adding My Rating raises pendingMyRatingCalculation rather than the indicator flag.
        /// </summary>
        private void AddMyRatingToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[My Rating]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingMyRatingCalculation = true;
                }
            }
        }

        /// <summary>
        /// Criteria set rows keyed on Name alone. Despite the field, operator and value columns,
        /// each set name can hold only one row.
        /// </summary>
        private void CreateMyCriteriaSetsTable()
        {
            if (!TableExists("[My Criteria Sets]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[My Criteria Sets]");
                sb.AppendLine("  (");
                // The type text is written inline as nvarchar, without AddBrackets; the column
                // type comes out the same.
                sb.AppendLine("    [Name]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [Field Name]nvarchar" + DBLayer.AddParenthesis("75") + "NOT NULL,");
                sb.AppendLine("    [Operator]nvarchar" + DBLayer.AddParenthesis("25") + "NOT NULL,");
                sb.AppendLine("    [Value]nvarchar" + DBLayer.AddParenthesis("MAX") + "NOT NULL");
                sb.AppendLine(" CONSTRAINT [PK_My Criteria Sets]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Name] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// One stored tab order per form and tab control. Tab Order holds the whole order as
        /// nvarchar(MAX) text.
        /// </summary>
        private void CreateTabPageOrderTable()
        {
            if (!TableExists("[Tab Page Order]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Tab Page Order]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Form Name]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [Tab Control Name]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [Tab Order]nvarchar" + DBLayer.AddParenthesis("MAX") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Tab Page Order]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Form Name] ASC ,");
                sb.AppendLine("[Tab Control Name] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// A 25-character Settings column, added only when absent.
        /// </summary>
        private void AddNewsVideoSourceToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[News Video Source]", "nvarchar", "25", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Window placement per window name, up to 200 characters. Position, Size and State are
        /// stored as short text, not as numeric columns.
        /// </summary>
        private void CreateWindowInfoTable()
        {
            if (!TableExists("[Window Info]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Window Info]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Name]nvarchar" + DBLayer.AddParenthesis("200") + "NOT NULL,");
                sb.AppendLine("    [Position]nvarchar" + DBLayer.AddParenthesis("25") + "NULL,");
                sb.AppendLine("    [Size]nvarchar" + DBLayer.AddParenthesis("25") + "NULL,");
                sb.AppendLine("    [State]nvarchar" + DBLayer.AddParenthesis("10") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Window Info]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Name] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Twenty nvarchar(5) flags on Settings. Five characters is the length of the text False,
        /// which SetIncrementalFieldValue compares against elsewhere in this class.
        /// </summary>
        private void AddWindowDetachedWindowFieldsToSettingsTable()
        {
            List<string> addList = new List<string>();
            addList.Add("[Web Browser Detached]");
            addList.Add("[Sector/Industry Analysis Detached]");
            addList.Add("[Ratings Detached]");
            addList.Add("[Notifications Detached]");
            addList.Add("[Insider Trading Detached]");
            addList.Add("[Stock Buybacks Detached]");
            addList.Add("[Industry Peers Detached]");
            addList.Add("[Historical Prices Detached]");
            addList.Add("[Gains & Losses Detached]");
            addList.Add("[Dividends Detached]");
            addList.Add("[Dashboard Detached]");
            addList.Add("[Fundamentals Detached]");
            addList.Add("[EPS Trends Detached]");
            addList.Add("[Pivot Points Detached]");
            addList.Add("[Observations & Timing Detached]");
            addList.Add("[Notes Detached]");
            addList.Add("[Help Videos Detached]");
            addList.Add("[Data Collection Detached]");
            addList.Add("[CNBC Video Detached]");
            addList.Add("[Show Detached Forms In Task Bar]");

            foreach (string item in addList)
            {
                if (!ColumnExists("[Settings]", item))
                {
                    AddDatabaseColumn("[Settings]", item, "nvarchar", "5", "NULL");
                }
            }
        }

        /// <summary>
        /// A five-character Settings column, added only when absent.
        /// </summary>
        private void AddFontSizeFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Font Size]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// DropDatabaseColumn does nothing when Notifications has no Read column.
        /// </summary>
        private void RemoveReadFieldFromNoticationsTable()
        {
            DropDatabaseColumn("[Notifications]", "[Read]");
        }

        /// <summary>
        /// Help Video Topics is emptied only in the call that actually drops Date Watched. That
        /// happens once, and later runs skip both steps.
        /// </summary>
        private void RemoveDateWatchedFieldFromHelpVideosTable()
        {
            if (ColumnExists("[Help Videos]", "[Date Watched]"))
            {
                DropDatabaseColumn("[Help Videos]", "[Date Watched]");

                //this has to recompile
                parent.DBLayer.TruncateTable("[Help Video Topics]");
            }
        }

        /// <summary>
        /// Drops fifty-four indicator columns from Historical Prices one by one, each after an
        /// existence check. The names match columns that Historical Calculated Indicators defines.
        /// </summary>
        private void RemoveIndicatorFieldsFromHistoricalPricesTable()
        {
            List<string> removeList = new List<string>();
            removeList.Add("[Full Stochastics %K]");
            removeList.Add("[Full Stochastics %D]");
            removeList.Add("[User Defined Stochastics %K 1]");
            removeList.Add("[User Defined Stochastics %D 1]");
            removeList.Add("[User Defined Stochastics %K 2]");
            removeList.Add("[User Defined Stochastics %D 2]");
            removeList.Add("[User Defined Stochastics %K 3]");
            removeList.Add("[User Defined Stochastics %D 3]");
            removeList.Add("[20 Day EMA]");
            removeList.Add("[50 Day EMA]");
            removeList.Add("[200 Day EMA]");
            removeList.Add("[20 Day SMA]");
            removeList.Add("[50 Day SMA]");
            removeList.Add("[200 Day SMA]");
            removeList.Add("[User Defined Moving Average 1]");
            removeList.Add("[User Defined Moving Average 2]");
            removeList.Add("[User Defined Moving Average 3]");
            removeList.Add("[Lower Bollinger Band SMA]");
            removeList.Add("[Upper Bollinger Band SMA]");
            removeList.Add("[Lower Bollinger Band EMA]");
            removeList.Add("[Upper Bollinger Band EMA]");
            removeList.Add("[Lower Keltner Channel]");
            removeList.Add("[Upper Keltner Channel]");
            removeList.Add("[Middle Line Keltner Channel]");
            removeList.Add("[MACD]");
            removeList.Add("[MACD Signal]");
            removeList.Add("[MACD Histogram]");
            removeList.Add("[Force Index]");
            removeList.Add("[Standard Pivot Point]");
            removeList.Add("[Standard Pivot Point S1]");
            removeList.Add("[Standard Pivot Point S2]");
            removeList.Add("[Standard Pivot Point R1]");
            removeList.Add("[Standard Pivot Point R2]");
            removeList.Add("[Fibonacci Pivot Point]");
            removeList.Add("[Fibonacci Pivot Point S1]");
            removeList.Add("[Fibonacci Pivot Point S2]");
            removeList.Add("[Fibonacci Pivot Point S3]");
            removeList.Add("[Fibonacci Pivot Point R1]");
            removeList.Add("[Fibonacci Pivot Point R2]");
            removeList.Add("[Fibonacci Pivot Point R3]");
            removeList.Add("[CCI]");
            removeList.Add("[DPO]");
            removeList.Add("[Aroon Up]");
            removeList.Add("[Aroon Down]");
            removeList.Add("[ROC]");
            removeList.Add("[ADX]");
            removeList.Add("[+DI]");
            removeList.Add("[-DI]");
            removeList.Add("[Williams %R]");
            removeList.Add("[User Defined Williams %R 1]");
            removeList.Add("[User Defined Williams %R 2]");
            removeList.Add("[User Defined Williams %R 3]");
            removeList.Add("[OBV Trend Duration]");
            removeList.Add("[OBV Trend Direction]");

            foreach (string item in removeList)
            {
                DropDatabaseColumn("[Historical Prices]", item);
            }
        }

        /// <summary>
        /// Favorite criteria keyed on Column Name.
        /// RemovePercentageFieldsFromTheProspectsAndFinvizTables matches rows here by the bracketed
        /// column name.
        /// </summary>
        private void CreateMyFavoriteCriteriaTable()
        {
            if (!TableExists("[My Favorite Criteria]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[My Favorite Criteria]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Column Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("200") + "NOT NULL,");
                sb.AppendLine("    [Label]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NOT NULL,");
                sb.AppendLine(" CONSTRAINT [PK_My Favorite Criteria]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Column Name] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Drops the primary keys of Saved Filter Custom Values and Dashboard Rules, then makes
        /// each Value column nvarchar(MAX) NOT NULL. The key must go first because SQL Server
        /// cannot use an nvarchar(MAX) column as an index key. The keys are not recreated, so both
        /// tables then accept duplicate rows. The method runs on every call: the drops are guarded
        /// by IF EXISTS, and ALTER COLUMN simply reapplies the same type.
        /// </summary>
        private void AlterValueColumnsToMaxLengthInDashboardRulesAndSavedCustomFilterValuesTables()
        {
            //drop existing pk constraint
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" IF EXISTS ");
            sb.AppendLine("(");
            sb.AppendLine(" SELECT *");
            sb.AppendLine(" FROM sys.indexes");
            sb.AppendLine(" WHERE ");
            // OBJECT_ID takes the schema-qualified name, and the key name is compared without
            // brackets because sys.indexes stores names without them.
            sb.AppendLine("object_id = OBJECT_ID" + DBLayer.AddParenthesis("N'[dbo].[Saved Filter Custom Values]'"));
            sb.AppendLine(" AND name = N'" + DBLayer.RemoveBrackets("[PK_Saved Filter Custom Values]") + "'");
            sb.AppendLine(")");
            sb.AppendLine(" ALTER TABLE  [dbo].[Saved Filter Custom Values]");
            sb.AppendLine(" DROP CONSTRAINT [PK_Saved Filter Custom Values]");
            parent.DBLayer.ExecuteDataModificationStatement(sb);

            sb = new StringBuilder();
            sb.AppendLine(" ALTER TABLE [Saved Filter Custom Values]");
            sb.AppendLine(" ALTER COLUMN [Value]");
            // ALTER COLUMN sets nullability afresh, so NOT NULL is stated again to keep the column
            // non-nullable.
            sb.AppendLine("nvarchar" + DBLayer.AddParenthesis("MAX") + " NOT NULL ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);

            //drop existing pk constraint
            sb = new StringBuilder();
            sb.AppendLine(" IF EXISTS ");
            sb.AppendLine("(");
            sb.AppendLine(" SELECT *");
            sb.AppendLine(" FROM sys.indexes");
            sb.AppendLine(" WHERE ");
            sb.AppendLine("object_id = OBJECT_ID" + DBLayer.AddParenthesis("N'[dbo].[Dashboard Rules]'"));
            sb.AppendLine(" AND name = N'" + DBLayer.RemoveBrackets("[PK_Dashboard Rules]") + "'");
            sb.AppendLine(")");
            sb.AppendLine(" ALTER TABLE  [dbo].[Dashboard Rules]");
            sb.AppendLine(" DROP CONSTRAINT [PK_Dashboard Rules]");
            parent.DBLayer.ExecuteDataModificationStatement(sb);

            sb = new StringBuilder();
            sb.AppendLine(" ALTER TABLE [Dashboard Rules]");
            sb.AppendLine(" ALTER COLUMN [Value]");
            sb.AppendLine("nvarchar" + DBLayer.AddParenthesis("MAX") + " NOT NULL ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Three int day counts on Settings and three decimal values on Prospects. Unlike most
        /// indicator steps, this one does not raise pendingIndicatorCalculation.
        /// </summary>
        private void AddedUserDefinedWilliamsPercentRFieldsToProspectsAndSettingsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Williams %R 1 Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Williams %R 2 Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Williams %R 3 Days]", "int", string.Empty, "NULL"));            
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Williams %R 1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Williams %R 2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Williams %R 3]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Open, Low and High columns on Prospects. Each newly added one raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddCurrentHistoricalPriceValuesToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Open]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Low]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[High]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Trend duration as int and direction as nvarchar(4). Either add raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddVolumeTrendFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Volume Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Volume Trend Direction]", "nvarchar", "4", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Five nonclustered indexes, each created only when sys.indexes has no index of that name.
        /// With ONLINE = OFF, each build holds a lock on its table while it runs.
        /// </summary>
        private void CreatePerformanceIndexes()
        {
            if (!IndexExists("[IX_Finviz Data_Ticker_Industry]"))
            {             
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Finviz Data_Ticker_Industry]");
                sb.AppendLine(" ON  [dbo].[Finviz Data]" );
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                sb.AppendLine("[Industry] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }

            if (!IndexExists("[IX_Finviz Data_Ticker_Sector]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Finviz Data_Ticker_Sector]");
                sb.AppendLine(" ON  [dbo].[Finviz Data]" );
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                sb.AppendLine("[Sector] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }

            if (!IndexExists("[IX_Gains & Losses_Ticker_Date]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Gains & Losses_Ticker_Date]");
                sb.AppendLine(" ON  [dbo].[Gains & Losses]" );
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                // The Gains & Losses index uses Closing Date, not Opening Date, as its second key
                // column.
                sb.AppendLine("[Closing Date] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }

            if (!IndexExists("[IX_Insider Trading_Ticker_Date]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Insider Trading_Ticker_Date]");
                sb.AppendLine(" ON  [dbo].[Insider Trading]");
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                sb.AppendLine("[Date] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }

            if (!IndexExists("[IX_Ratings_Ticker_Date]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Ratings_Ticker_Date]");
                sb.AppendLine(" ON  [dbo].[Ratings]" );
                sb.AppendLine("(");
                sb.AppendLine("[Ticker] ASC , ");
                sb.AppendLine("[Date] ASC ");
                sb.AppendLine(")");
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }
        }

        /// <summary>
        /// Sixteen EPS estimate snapshot columns, four estimates times four look-back periods, all
        /// decimal(18,2) on Prospects and each added only when absent.
        /// </summary>
        private void AddAnalystEPSEstimateTrendsFieldsToProspectsTable()
        {
            //7 Days Ago
            List<string> addList = new List<string>();
            addList.Add("[EPS Average Estimate Current Quarter 7 Days Ago]");
            addList.Add("[EPS Average Estimate Next Quarter 7 Days Ago]");
            addList.Add("[EPS Average Estimate Current Year 7 Days Ago]");
            addList.Add("[EPS Average Estimate Next Year 7 Days Ago]");
            //30 Days Ago
            addList.Add("[EPS Average Estimate Current Quarter 30 Days Ago]");
            addList.Add("[EPS Average Estimate Next Quarter 30 Days Ago]");
            addList.Add("[EPS Average Estimate Current Year 30 Days Ago]");
            addList.Add("[EPS Average Estimate Next Year 30 Days Ago]");
            //60 Days Ago
            addList.Add("[EPS Average Estimate Current Quarter 60 Days Ago]");
            addList.Add("[EPS Average Estimate Next Quarter 60 Days Ago]");
            addList.Add("[EPS Average Estimate Current Year 60 Days Ago]");
            addList.Add("[EPS Average Estimate Next Year 60 Days Ago]");
            //90 Days Ago
            addList.Add("[EPS Average Estimate Current Quarter 90 Days Ago]");
            addList.Add("[EPS Average Estimate Next Quarter 90 Days Ago]");
            addList.Add("[EPS Average Estimate Current Year 90 Days Ago]");
            addList.Add("[EPS Average Estimate Next Year 90 Days Ago]");

            foreach (string item in addList)
            {
                if (!ColumnExists("[Prospects]", item))
                {
                    AddDatabaseColumn("[Prospects]", item, "decimal", "18,2", "NULL");
                }
            }
        }

        /// <summary>
        /// Twenty-four estimate columns: EPS and revenue, each with average, low and high figures,
        /// each for the current and next quarter and year. All are decimal(18,2) on Prospects.
        /// </summary>
        private void AddAnalystEPSAndRenenueEstimateFieldsToProspectsTable()
        {
            List<string> addList = new List<string>();
            //Average Estimates
            addList.Add("[EPS Average Estimate Current Quarter]");
            addList.Add("[EPS Average Estimate Next Quarter]");
            addList.Add("[EPS Average Estimate Current Year]");
            addList.Add("[EPS Average Estimate Next Year]");
            //Low Estimates
            addList.Add("[EPS Low Estimate Current Quarter]");
            addList.Add("[EPS Low Estimate Next Quarter]");
            addList.Add("[EPS Low Estimate Current Year]");
            addList.Add("[EPS Low Estimate Next Year]");
            //High Estimates
            addList.Add("[EPS High Estimate Current Quarter]");
            addList.Add("[EPS High Estimate Next Quarter]");
            addList.Add("[EPS High Estimate Current Year]");
            addList.Add("[EPS High Estimate Next Year]");
            //Revenue
            //Average Estimates
            addList.Add("[Revenue Average Estimate Current Quarter]");
            addList.Add("[Revenue Average Estimate Next Quarter]");
            addList.Add("[Revenue Average Estimate Current Year]");
            addList.Add("[Revenue Average Estimate Next Year]");
            //Low Estimates
            addList.Add("[Revenue Low Estimate Current Quarter]");
            addList.Add("[Revenue Low Estimate Next Quarter]");
            addList.Add("[Revenue Low Estimate Current Year]");
            addList.Add("[Revenue Low Estimate Next Year]");
            //High Estimates
            addList.Add("[Revenue High Estimate Current Quarter]");
            addList.Add("[Revenue High Estimate Next Quarter]");
            addList.Add("[Revenue High Estimate Current Year]");
            addList.Add("[Revenue High Estimate Next Year]");

            foreach (string item in addList)
            {
                if (!ColumnExists("[Prospects]", item))
                {
                    AddDatabaseColumn("[Prospects]", item, "decimal", "18,2", "NULL");
                }
            }
        }

        /// <summary>
        /// Three price trend pairs, each a duration as int plus a direction as nvarchar(4). Adding
        /// any one raises pendingIndicatorCalculation.
        /// </summary>
        private void AddHighAndLowPriceTrendFieldsToProspectTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Opening Price Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Opening Price Trend Direction]", "nvarchar", "4", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[High Price Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[High Price Trend Direction]", "nvarchar", "4", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Low Price Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Low Price Trend Direction]", "nvarchar", "4", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Three decimal price columns on Ratings. Each newly added one raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddClosingPriceAndChangeFieldsToRatingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Ratings]", "[Closing Price When Opinion Issued]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Ratings]", "[Current Closing Price]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Ratings]", "[Change Since Opinion Issued]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// DropDatabaseTable strips the brackets and drops the table only if it exists.
        /// </summary>
        private void DropNoticationsTickerExclusionTable()
        {
            DropDatabaseTable("[Notifications Excluded Tickers]");
        }

        /// <summary>
        /// Five notification toggles as nvarchar(5) and four int percentage thresholds on Settings,
        /// each added only when absent.
        /// </summary>
        private void AddNotificationFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Software Updates Notification]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Entry Price Notification]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Entry Price Notification %]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Stop Loss Notification]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Stop Loss Notification %]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Objective 1 Notification]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Objective 1 Notification %]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Objective 2 Notification]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Objective 2 Notification %]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// A heap of view type names with no key, created once.
        /// </summary>
        private void CreateNotificationsViewListTable()
        {
            if (!TableExists("[Notifications View List]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Notifications View List]");
                sb.AppendLine("  (");
                sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// The identity ID is the clustered key, so rows are stored in the order they were
        /// inserted, and the Message text has no length limit.
        /// </summary>
        private void CreateNotificationsTable()
        {
            if (!TableExists("[Notifications]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Notifications]");
                sb.AppendLine("  (");
                sb.AppendLine("    [ID]" + DBLayer.AddBrackets("bigint") + "NOT NULL IDENTITY " + DBLayer.AddParenthesis("1,1") + ",");
                sb.AppendLine("    [Date]" + DBLayer.AddBrackets("datetime") + "NOT NULL,");
                sb.AppendLine("    [Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("25") + "NOT NULL,");
                sb.AppendLine("    [Message]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NOT NULL");
                sb.AppendLine(" CONSTRAINT [PK_Notifications]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[ID] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  ) ");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// ROC day count on Settings and ROC value on Prospects. Either add raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddROCFieldsToSettingsAndProspectsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[ROC Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[ROC]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Aroon day count on Settings, and Up and Down as int on Prospects. Each add raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddAroonFieldsToSettingsAndProspectsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Aroon Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Aroon Up]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Aroon Down]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Seeds the fundamental filter choices when the PE ratio combo box has no Filter Values
        /// rows. That single control's count stands for the whole group, and the check runs on
        /// every call.
        /// </summary>
        private void AddFundamentalTabFilterCriteria()
        {
            if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filterPERatioGreaterThanComboBox.Name) == 0)
            {
                parent.DBLayer.FilterValuesDAO.InsertDefaultFundamentalFilterValues();
            }
        }

        /// <summary>
        /// The DPO value uses four decimal places. Either add raises pendingIndicatorCalculation.
        /// </summary>
        private void AddDPOFieldsToSettingsAndProspectsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[DPO Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[DPO]", "decimal", "18,4", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// CCI day count on Settings and CCI value on Prospects. Either add raises
        /// pendingIndicatorCalculation.
        /// </summary>
        private void AddCCIFieldsToSettingsAndProspectsTables()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[CCI Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[CCI]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// OBV and closing price trends, each a duration as int plus a direction as nvarchar(4).
        /// Any add raises pendingIndicatorCalculation.
        /// </summary>
        private void AddOBVAndClosingPriceTrendFieldsToProspectTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[OBV Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[OBV Trend Direction]", "nvarchar", "4", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Closing Price Trend Duration]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Closing Price Trend Direction]", "nvarchar", "4", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Two five-character toggles on Settings, added only when absent.
        /// </summary>
        private void AddGainsAndLossesCalculationFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Calculate Gains & Losses Enabled]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Calculate Opening & Closing Net Amounts Enabled]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Two int intervals on Settings, added only when absent.
        /// </summary>
        private void AddSlideShowFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Ticker Data Grid View Slide Show Interval]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[My Web Pages Slide Show Interval]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Adds an identity bigint ID to Gains &amp; Losses. SQL Server fills an added IDENTITY
        /// column for existing rows, so the NOT NULL column can be added to a table that already
        /// holds data. Errors are reported, not thrown.
        /// </summary>
        private void AddIDColumnToGainsAndLossesTable()
        {
            try
            {
                if (!ColumnExists("[Gains & Losses]", "[ID]"))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" ALTER TABLE  [dbo].[Gains & Losses]");
                    sb.AppendLine(" ADD [ID]bigint"
                        + " NOT NULL "
                        + " IDENTITY " + DBLayer.AddParenthesis("1,1"));
                    parent.DBLayer.ExecuteDataModificationStatement(sb);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A Date-only nonclustered index on Historical Prices, whose clustered key leads with
        /// Ticker.
        /// </summary>
        private void CreateDateIndexOnHistoricalPricesTable()
        {
            if (!IndexExists("[IX_Historical Prices]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE NONCLUSTERED INDEX [IX_Historical Prices]");
                sb.AppendLine(" ON  [dbo].[Historical Prices]");
                sb.AppendLine(DBLayer.AddParenthesis("[Date] ASC "));
                sb.AppendLine(" WITH (PAD_INDEX  = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb); 
            }
        }

        /// <summary>
        /// Position size type as text and size as decimal on Settings, added only when absent.
        /// </summary>
        private void AddDefaultPositionSizeFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Default Position Size Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Default Position Size]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Drops the Gains &amp; Losses primary key if sys.indexes lists it. Without it the table
        /// accepts duplicate trade rows, and the ID column added later tells the rows apart.
        /// </summary>
        private void RemovePrimaryConstraintOnGainsAndLossesTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Gains & Losses]') AND name = N'PK_Gains & Losses')" + Environment.NewLine +
                    "ALTER TABLE [dbo].[Gains & Losses] DROP CONSTRAINT [PK_Gains & Losses]");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Builds seventy Prospects columns for five positions. Each position gets eight
        /// decimal(18,2) money columns, one int share count and five float percentage or ratio
        /// columns. Each column is added only when absent.
        /// </summary>
        private void AddAdditionalTimingFieldsToProspectsTable()
        {
            List<string> addList = new List<string>();
            //Position 1
            addList.Add("[Position 1: Entry Price]");
            addList.Add("[Position 1: Stop Loss]");
            addList.Add("[Position 1: Loss]");
            addList.Add("[Position 1: Objective 1]");
            addList.Add("[Position 1: Profit 1]");
            addList.Add("[Position 1: Objective 2]");
            addList.Add("[Position 1: Profit 2]");
            addList.Add("[Position 1: Market Value]");
            //Position 2
            addList.Add("[Position 2: Entry Price]");
            addList.Add("[Position 2: Stop Loss]");
            addList.Add("[Position 2: Loss]");
            addList.Add("[Position 2: Objective 1]");
            addList.Add("[Position 2: Profit 1]");
            addList.Add("[Position 2: Objective 2]");
            addList.Add("[Position 2: Profit 2]");
            addList.Add("[Position 2: Market Value]");
            //Position 3
            addList.Add("[Position 3: Entry Price]");
            addList.Add("[Position 3: Stop Loss]");
            addList.Add("[Position 3: Loss]");
            addList.Add("[Position 3: Objective 1]");
            addList.Add("[Position 3: Profit 1]");
            addList.Add("[Position 3: Objective 2]");
            addList.Add("[Position 3: Profit 2]");
            addList.Add("[Position 3: Market Value]");
            //Position 4
            addList.Add("[Position 4: Entry Price]");
            addList.Add("[Position 4: Stop Loss]");
            addList.Add("[Position 4: Loss]");
            addList.Add("[Position 4: Objective 1]");
            addList.Add("[Position 4: Profit 1]");
            addList.Add("[Position 4: Objective 2]");
            addList.Add("[Position 4: Profit 2]");
            addList.Add("[Position 4: Market Value]");
            //Position 5
            addList.Add("[Position 5: Entry Price]");
            addList.Add("[Position 5: Stop Loss]");
            addList.Add("[Position 5: Loss]");
            addList.Add("[Position 5: Objective 1]");
            addList.Add("[Position 5: Profit 1]");
            addList.Add("[Position 5: Objective 2]");
            addList.Add("[Position 5: Profit 2]");
            addList.Add("[Position 5: Market Value]");

            // All three lists feed a single FieldUpdatesRow list, so one loop at the end does
            // every add.
            List<FieldUpdatesRow> list = new List<FieldUpdatesRow>();
            foreach (string item in addList)
            {
                string fieldName = item;
                list.Add(GetFieldUpdates("[Prospects]", fieldName, "decimal", "18,2", "NULL"));
            }

            List<string> addIntegerList = new List<string>();
            addIntegerList.Add("[Position 1: Shares]");
            addIntegerList.Add("[Position 2: Shares]");
            addIntegerList.Add("[Position 3: Shares]");
            addIntegerList.Add("[Position 4: Shares]");
            addIntegerList.Add("[Position 5: Shares]");

            foreach (string item in addIntegerList)
            {
                string fieldName = item;
                list.Add(GetFieldUpdates("[Prospects]", fieldName, "int", string.Empty, "NULL"));
            }

            List<string> addPercentageList = new List<string>();
            //Position 1
            addPercentageList.Add("[Position 1: Loss %]");
            addPercentageList.Add("[Position 1: Profit 1 %]");
            addPercentageList.Add("[Position 1: Profit 2 %]");
            addPercentageList.Add("[Position 1: Risk To Reward Ratio 1]");
            addPercentageList.Add("[Position 1: Risk To Reward Ratio 2]");
            //Position 2
            addPercentageList.Add("[Position 2: Loss %]");
            addPercentageList.Add("[Position 2: Profit 1 %]");
            addPercentageList.Add("[Position 2: Profit 2 %]");
            addPercentageList.Add("[Position 2: Risk To Reward Ratio 1]");
            addPercentageList.Add("[Position 2: Risk To Reward Ratio 2]");
            //Position 3
            addPercentageList.Add("[Position 3: Loss %]");
            addPercentageList.Add("[Position 3: Profit 1 %]");
            addPercentageList.Add("[Position 3: Profit 2 %]");
            addPercentageList.Add("[Position 3: Risk To Reward Ratio 1]");
            addPercentageList.Add("[Position 3: Risk To Reward Ratio 2]");
            //Position 4
            addPercentageList.Add("[Position 4: Loss %]");
            addPercentageList.Add("[Position 4: Profit 1 %]");
            addPercentageList.Add("[Position 4: Profit 2 %]");
            addPercentageList.Add("[Position 4: Risk To Reward Ratio 1]");
            addPercentageList.Add("[Position 4: Risk To Reward Ratio 2]");
            //Position 5
            addPercentageList.Add("[Position 5: Loss %]");
            addPercentageList.Add("[Position 5: Profit 1 %]");
            addPercentageList.Add("[Position 5: Profit 2 %]");
            addPercentageList.Add("[Position 5: Risk To Reward Ratio 1]");
            addPercentageList.Add("[Position 5: Risk To Reward Ratio 2]");

            foreach (string item in addPercentageList)
            {
                string fieldName = item;
                list.Add(GetFieldUpdates("[Prospects]", fieldName, "float", string.Empty, "NULL"));
            }

            foreach (FieldUpdatesRow row in list)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Moves single-position timing data into the Position 1 columns. Each key names an old
        /// Prospects column and each value names the Position 1 column that replaces it. The values
        /// are copied, saved references in the settings tables are renamed, and then the old
        /// columns are dropped. On a repeated run the old columns are gone, so nothing is copied
        /// and the renames match no rows.
        /// </summary>
        private void MoveDataAndDropOldTimingFieldsFromProspectsTable()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("[Shares]", "[Position 1: Shares]");
            list.Add("[Entry Price]", "[Position 1: Entry Price]");
            list.Add("[Stop Loss]", "[Position 1: Stop Loss]");
            list.Add("[Objective 1]", "[Position 1: Objective 1]");
            list.Add("[Objective 2]", "[Position 1: Objective 2]");
            list.Add("[Market Value]", "[Position 1: Market Value]");
            list.Add("[Loss]", "[Position 1: Loss]");
            list.Add("[Loss %]", "[Position 1: Loss %]");
            list.Add("[Profit 1]", "[Position 1: Profit 1]");
            list.Add("[Profit 1 %]", "[Position 1: Profit 1 %]");
            list.Add("[Profit 2]", "[Position 1: Profit 2]");
            list.Add("[Profit 2 %]", "[Position 1: Profit 2 %]");
            list.Add("[Risk To Reward Ratio 1]", "[Position 1: Risk To Reward Ratio 1]");
            list.Add("[Risk To Reward Ratio 2]", "[Position 1: Risk To Reward Ratio 2]");

            foreach (KeyValuePair<string, string> item in list)
            {
                string newFieldName = item.Key;
                string oldFieldName = item.Value;

                // The copy runs only while the old column still exists. CopyColumnValues receives
                // the old name as its source and the Position 1 name as its target.
                if (ColumnExists("[Prospects]", newFieldName))
                {
                    //NOTE: If a url link ever points to a column name for an External web page
                    //it must be fixed and updated by hand.  Since old values are moving from this field.
                    CopyColumnValues("[Prospects]", newFieldName, oldFieldName);
                }

                // UpdateFieldNameValues takes the old name first and then the new one. For
                // [Shares], every Column Name of Shares becomes Position 1: Shares. In the Value
                // columns the bracketed forms are matched, so [Shares] becomes [Position 1:
                // Shares].
                UpdateFieldNameValues("[Column Order]", "[Column Name]", newFieldName, oldFieldName, false);
                UpdateFieldNameValues("[Hidden Columns]", "[Column Name]", newFieldName, oldFieldName, false);
                UpdateFieldNameValues("[My Export Columns]", "[Column Name]", newFieldName, oldFieldName, false);
                UpdateFieldNameValues("[Dashboard Rules]", "[Field Name]", newFieldName, oldFieldName, false);
                UpdateFieldNameValues("[Dashboard Rules]", "[Value]", newFieldName, oldFieldName, true);
                UpdateFieldNameValues("[Saved Filter Custom Values]", "[Field Name]", newFieldName, oldFieldName, false);
                UpdateFieldNameValues("[Saved Filter Custom Values]", "[Value]", newFieldName, oldFieldName, true);
            }

            // The old columns are dropped only after the copy and the renames; dropping first
            // would lose the values.
            DropDatabaseColumn("[Prospects]", "[Shares]");
            DropDatabaseColumn("[Prospects]", "[Entry Price]");
            DropDatabaseColumn("[Prospects]", "[Stop Loss]");
            DropDatabaseColumn("[Prospects]", "[Objective 1]");
            DropDatabaseColumn("[Prospects]", "[Objective 2]");
            DropDatabaseColumn("[Prospects]", "[Market Value]");            
            DropDatabaseColumn("[Prospects]", "[Loss]");
            DropDatabaseColumn("[Prospects]", "[Loss %]");
            DropDatabaseColumn("[Prospects]", "[Profit 1]");
            DropDatabaseColumn("[Prospects]", "[Profit 1 %]");
            DropDatabaseColumn("[Prospects]", "[Profit 2]");
            DropDatabaseColumn("[Prospects]", "[Profit 2 %]");
            DropDatabaseColumn("[Prospects]", "[Risk To Reward Ratio 1]");
            DropDatabaseColumn("[Prospects]", "[Risk To Reward Ratio 2]");
        }

        /// <summary>
        /// Copies one column into another for every row: UPDATE table SET new = old, with no WHERE
        /// clause. Nothing here adds brackets, so the caller passes names already bracketed.
        /// </summary>
        private void CopyColumnValues(string tableName, string oldColumnName, string newColumnName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" UPDATE " + tableName);
            sb.AppendLine(" SET ");
            sb.AppendLine(newColumnName + " = " + oldColumnName);
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Adds four dividend columns, then seeds the filter choices for the ex-dividend and
        /// dividend date combo boxes whenever either has no Filter Values rows. These seeding
        /// checks run on every call.
        /// </summary>
        private void AddDividendFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Ex-Dividend Date]", "datetime", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Dividend Date]", "datetime", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Dividend Rate]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Dividend Payout Ratio]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }

            //backward compatable within same version because side loading defaults into this field via 2.87.
            if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filterExDividendDateComboBox.Name) == 0)
            {
                parent.DBLayer.FilterValuesDAO.InsertDefaultExDividendDateFilterValues();
            }

            if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filterDividendDateComboBox.Name) == 0)
            {
                parent.DBLayer.FilterValuesDAO.InsertDefaultDividendDateFilterValues();
            }
        }

        /// <summary>
        /// Drops the old SMA columns from Finviz Data and adds decimal(12,2) SMA columns to
        /// Prospects, narrower than the 18,2 used by most later Prospects columns.
        /// </summary>
        private void MoveSMAFieldsFromFinvizTableToProspectsTable()
        {
            #region 2.02 Updates
            DropDatabaseColumn("[Finviz Data]", "[20 Day SMA]");
            DropDatabaseColumn("[Finviz Data]", "[50 Day SMA]");
            DropDatabaseColumn("[Finviz Data]", "[200 Day SMA]");
            #endregion 2.02 Updates

            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[20 Day SMA]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[50 Day SMA]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[200 Day SMA]", "decimal", "12,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// A 25-character Brokerage column on Gains &amp; Losses, added only when absent.
        /// </summary>
        private void AddBrokerageFieldToGainsAndLossesTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Gains & Losses]", "[Brokerage]", "nvarchar", "25", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// When Incremental is newly added, its value is derived from the old Settings column Clear
        /// Gains &amp; Losses During Import, if that column still exists. Later runs skip this
        /// because Incremental already exists.
        /// </summary>
        private void AddIncrementalFieldToGainsAndLossesImportDefinitionsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Gains & Losses Import Definitions]", "[Incremental]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    //fix settings through import defintion records for backward compatablity
                    if (ColumnExists("[Settings]", "Clear Gains & Losses During Import"))
                    {
                        string oldValue = parent.DBLayer.RetrieveString("[Settings]", "Clear Gains & Losses During Import");
                        SetIncrementalFieldValueOnGainsAndLossesImportDefinitionRecords(oldValue);
                    }
                }
            }
        }

        /// <summary>
        /// Sets Incremental on every import definition to the opposite of the old clear setting.
        /// False, in any letter case, or a blank value gives true; anything else gives false. For
        /// example, "false" gives true and "True" gives false.
        /// </summary>
        private void SetIncrementalFieldValueOnGainsAndLossesImportDefinitionRecords(string settingsClearFieldValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" UPDATE [Gains & Losses Import Definitions]");
            sb.AppendLine(" SET [Incremental] = ");
            if (string.Compare(settingsClearFieldValue, "False", StringComparison.OrdinalIgnoreCase) == 0
                || settingsClearFieldValue.Trim().Length == 0)
            {
                sb.Append(DBLayer.AddBooleanValue(true));
            }
            else
            {
                sb.Append(DBLayer.AddBooleanValue(false));
            }
            // The UPDATE has no WHERE clause, so every import definition row gets the same value.
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// Must run after AddIncrementalFieldToGainsAndLossesImportDefinitionsTable, which reads
        /// this column before it goes.
        /// </summary>
        private void RemoveClearGainsAndLossesFieldFromSettingsTable()
        {
            DropDatabaseColumn("[Settings]", "Clear Gains & Losses During Import");
        }

        /// <summary>
        /// The name is given unbracketed; DropDatabaseColumn accepts either form.
        /// </summary>
        private void RemoveLogFileNameFieldFromSettingsTable()
        {
            DropDatabaseColumn("[Settings]", "Log File Name");
        }

        /// <summary>
        /// GetDatabaseVersion returns -1 when no version is stored, so such a database counts as
        /// older and its data collection tables are truncated. For example, 2.11 truncates, while
        /// 2.12 or 2.5 does not.
        /// </summary>
        private void ClearDataCollectionTablesIfOlderVersion()
        {
            // Convert.ToDecimal(2.12) turns the double literal into exactly 2.12m for the
            // comparison.
            if (GetDatabaseVersion() < Convert.ToDecimal(2.12))
            {
                parent.DBLayer.TruncateDataCollectionTables();
            }
        }

        /// <summary>
        /// Ticker Status is given unbracketed; DropDatabaseTable accepts either form.
        /// </summary>
        private void DropTickerStatusTable()
        {
            DropDatabaseTable("Ticker Status");
        }

        /// <summary>
        /// Acts only when Finviz Data is empty. It then reads every column name of Finviz Data,
        /// Prospects and Financial Data Differences and adds each one except Ticker to Hidden
        /// Columns for the ticker grid. All three tables have a Ticker column, and it is skipped in
        /// each.
        /// </summary>
        private void ConditionallyHideAllColumnsExceptTicker()
        {
            if (parent.DBLayer.RetrieveCount("[Finviz Data]") == 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT COLUMN_NAME");
                sb.AppendLine(" FROM INFORMATION_SCHEMA.COLUMNS WITH (NOLOCK) ");
                sb.AppendLine(" WHERE TABLE_NAME IN ");
                sb.AppendLine("(");
                // INFORMATION_SCHEMA stores TABLE_NAME without brackets, so the brackets are
                // stripped before each name is quoted into the IN list.
                sb.AppendLine(DBLayer.AddStringValue(DBLayer.RemoveBrackets("[Finviz Data]")) + ",");
                sb.AppendLine(DBLayer.AddStringValue(DBLayer.RemoveBrackets("[Prospects]")) + ",");
                sb.AppendLine(DBLayer.AddStringValue(DBLayer.RemoveBrackets("[Financial Data Differences]")));
                sb.AppendLine(")");

                using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string columnName = DBLayer.GetReaderValueStringByColumnName(reader, "COLUMN_NAME");

                                // The comparison ignores case, so TICKER or ticker are skipped as
                                // well.
                                if (string.Compare(columnName, "Ticker", StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    // A column name present in more than one of the three tables
                                    // is offered once per table. Hidden Columns is keyed on
                                    // control and column name, so what a repeat does depends on
                                    // AddHiddenColumnToDatabase.
                                    parent.DBLayer.HiddenColumnsDAO.AddHiddenColumnToDatabase(parent.tickerDataGridView.Name, columnName);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported, the columns not yet read stay visible, and the
                        // step does not throw.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Three Settings columns, each dropped only if present.
        /// </summary>
        private void RemoveProcessSchedulingFieldsFromSettingsTable()
        {
            DropDatabaseColumn("[Settings]", "[Process Scheduling Enabled]");
            DropDatabaseColumn("[Settings]", "[Process Scheduling Start Time]");
            DropDatabaseColumn("[Settings]", "[Process Scheduling Last Run]");
        }

        /// <summary>
        /// The name is given unbracketed; DropDatabaseColumn accepts either form.
        /// </summary>
        private void RemoveBrokerageFieldFromSettingsTable()
        {
            DropDatabaseColumn("[Settings]", "Brokerage");
        }

        /// <summary>
        /// Rebuilds the Help Videos key as Topic, Video Title, the reverse of the order
        /// CreateHelpVideosTable uses. Each run drops the key if present, makes Topic nvarchar(100)
        /// NOT NULL and adds the key again. The drop has to come first because SQL Server refuses
        /// ALTER COLUMN on a column that a primary key uses.
        /// </summary>
        private void RecreatePrimaryKeyOnHelpVideosTable()
        {
            //drop existing pk constraint
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" IF EXISTS ");
            sb.AppendLine("(");
            sb.AppendLine(" SELECT *");
            sb.AppendLine(" FROM sys.indexes");
            sb.AppendLine(" WHERE ");
            sb.AppendLine("object_id = OBJECT_ID" + DBLayer.AddParenthesis("N'[dbo].[Help Videos]'"));
            sb.AppendLine(" AND name = N'" + DBLayer.RemoveBrackets("[PK_Help Videos]") + "'");
            sb.AppendLine(")");
            sb.AppendLine(" ALTER TABLE  [dbo].[Help Videos]");
            sb.AppendLine(" DROP CONSTRAINT [PK_Help Videos]");
            parent.DBLayer.ExecuteDataModificationStatement(sb);

            sb = new StringBuilder();
            sb.AppendLine(" ALTER TABLE [Help Videos]");
            sb.AppendLine(" ALTER COLUMN [Topic]");
            sb.AppendLine("nvarchar" + DBLayer.AddParenthesis("100") + " NOT NULL ");
            parent.DBLayer.ExecuteDataModificationStatement(sb);

            //recreate pk
            sb = new StringBuilder();
            sb.AppendLine(" ALTER TABLE [Help Videos]");
            sb.AppendLine(" ADD CONSTRAINT [PK_Help Videos]");
            // No CLUSTERED keyword is given. SQL Server makes a primary key clustered by default
            // when the table has no other clustered index.
            sb.AppendLine(" PRIMARY KEY ");
            sb.AppendLine("(");
            sb.AppendLine("[Topic],");
            sb.AppendLine("[Video Title]");
            sb.AppendLine(")");
            parent.DBLayer.ExecuteDataModificationStatement(sb);
        }

        /// <summary>
        /// DB Version is stored as text and converted by GetDatabaseVersion.
        /// </summary>
        private void AddDBVersionFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[DB Version]", "nvarchar", "25", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// A decimal price increment and an int share increment on Settings.
        /// </summary>
        private void AddNumericUpDownIncrementFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Price Increment]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Shares Increment]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// An int Order column on Help Videos, added only when absent.
        /// </summary>
        private void AddOrderFieldToHelpVideosTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Help Videos]", "[Order]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// A single Williams %R column. Unlike the ADX step below, it raises no indicator flag.
        /// </summary>
        private void AddWilliamsPercentRFieldToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Williams %R]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// ADX, +DI and -DI on Prospects. Each add raises pendingIndicatorCalculation.
        /// </summary>
        private void AddADXFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[ADX]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[+DI]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[-DI]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Three int MACD period settings, added only when absent.
        /// </summary>
        private void AddMACDFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[MACD Slow]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[MACD Fast]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[MACD Smoothing]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// MACD columns with three decimal places. Each add raises pendingIndicatorCalculation.
        /// </summary>
        private void AddMACDFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[MACD]", "decimal", "18,3", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[MACD Signal]", "decimal", "18,3", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[MACD Histogram]", "decimal", "18,3", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);

                    MainForm.pendingIndicatorCalculation = true;
                }
            }
        }

        /// <summary>
        /// Six stochastics value columns on Prospects, with no indicator flag raised.
        /// </summary>
        private void AddUserDefinedStochasticsFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %K 1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %D 1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %K 2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %D 2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %K 3]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Stochastics %D 3]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Twelve stochastics settings: the type as text plus K days, D days and a smoothing factor
        /// as int, for each of three user-defined sets.
        /// </summary>
        private void AddUserDefinedStochasticsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 1 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 2 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 3 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 1 K Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 2 K Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 3 K Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 1 D Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 2 D Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 3 D Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 1 Smoothing Factor]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 2 Smoothing Factor]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Stochastics 3 Smoothing Factor]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Three moving average value columns on Prospects, with no indicator flag raised.
        /// </summary>
        private void AddUserDefinedMovingAverageFieldsToProspectsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Moving Average 1]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Moving Average 2]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[User Defined Moving Average 3]", "decimal", "18,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Adds six moving average settings, then seeds the UDMA filter choices whenever the first
        /// UDMA combo box has no Filter Values rows. The seeding check runs on every call.
        /// </summary>
        private void AddUserDefinedMovingAverageFieldsToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 1 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 2 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 3 Type]", "nvarchar", "20", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 1 Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 2 Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[User Defined Moving Average 3 Days]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }

            //deal with backward compatibility of filter values
            if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filterUDMA1ComboBox.Name) == 0)
            {
                parent.DBLayer.FilterValuesDAO.InsertDefaultUserDefinedMovingAverageFilterValues();
            }
        }

        /// <summary>
        /// A five-character notification toggle on Settings, added only when absent.
        /// </summary>
        private void AddNewHelpVideosNotificationFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[New Educational Videos Notification]", "nvarchar", "5", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// The name is unbracketed before GetFieldUpdates strips brackets again, so the stored
        /// field name is the same.
        /// </summary>
        private void AddDefaultMyWebPagesNameFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", DBLayer.RemoveBrackets("[Default My Web Pages Name]"), "nvarchar", "50", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Help Video Topics keyed on Topic. RemoveDateWatchedFieldFromHelpVideosTable empties it
        /// once.
        /// </summary>
        private void CreateHelpVideoTopicsTable()
        {
            if (!TableExists("[Help Video Topics]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Help Video Topics]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Topic]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [Order]int NULL");
                sb.AppendLine(" CONSTRAINT [PK_Help Video Topics]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Topic] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// An int refresh interval on Settings, added only when absent.
        /// </summary>
        private void AddDataAutoRefreshFieldToSettingsTable()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Auto Refresh Data Interval]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Replaces the parenthesized Bollinger column names with short ones. The old columns are
        /// dropped and the new ones added. Filter choices are seeded only if a new column was added
        /// and the upper SMA band combo box has none, and saved Column Order names are renamed on
        /// every run.
        /// </summary>
        private void AddBollingerBandFieldsToProspectsTable()
        {
            DropDatabaseColumn("[Prospects]", "Lower Bollinger Band (SMA, 20, 2)");
            DropDatabaseColumn("[Prospects]", "Upper Bollinger Band (SMA, 20, 2)");
            DropDatabaseColumn("[Prospects]", "Lower Bollinger Band (EMA, 20, 2)");
            DropDatabaseColumn("[Prospects]", "Upper Bollinger Band (EMA, 20, 2)");
            DropDatabaseColumn("[Prospects]", "Lower Bollinger Band (SMA, 20, 2) %");
            DropDatabaseColumn("[Prospects]", "Upper Bollinger Band (SMA, 20, 2) %");
            DropDatabaseColumn("[Prospects]", "Lower Bollinger Band (EMA, 20, 2) %");
            DropDatabaseColumn("[Prospects]", "Upper Bollinger Band (EMA, 20, 2) %");

            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[Lower Bollinger Band SMA]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Upper Bollinger Band SMA]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Lower Bollinger Band EMA]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Upper Bollinger Band EMA]", "decimal", "18,2", "NULL"));

            bool newFieldAdded = false;
            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                    MainForm.pendingIndicatorCalculation = true;
                    newFieldAdded = true;
                }
            }

            //deal with backward compatibility of filter values
            if (newFieldAdded)
            {
                if (parent.DBLayer.RetrieveCount("[Filter Values]", "[Control Name]", parent.filter20DaySMAUpperBollingerBandComboBox.Name) == 0)
                {
                    parent.DBLayer.FilterValuesDAO.InsertDefaultBollingBandFilterValues();
                }
            }

            // Only Column Order is renamed here; Hidden Columns and My Export Columns keep any old
            // names.
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Lower Bollinger Band (SMA, 20, 2)", "Lower Bollinger Band SMA");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Upper Bollinger Band (SMA, 20, 2)", "Upper Bollinger Band SMA");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Lower Bollinger Band (EMA, 20, 2)", "Lower Bollinger Band EMA");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Upper Bollinger Band (EMA, 20, 2)", "Upper Bollinger Band EMA");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Lower Bollinger Band (SMA, 20, 2) %", "Lower Bollinger Band SMA %");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Upper Bollinger Band (SMA, 20, 2) %", "Upper Bollinger Band SMA %");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Lower Bollinger Band (EMA, 20, 2) %", "Lower Bollinger Band EMA %");
            parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Upper Bollinger Band (EMA, 20, 2) %", "Upper Bollinger Band EMA %");
        }

        /// <summary>
        /// A five-character Write Header Row flag on My Exports, added only when absent.
        /// </summary>
        private void AddWriteHeaderRowFieldToMyExportTable()
        {
            if (!ColumnExists("[My Exports]", "[Write Header Row]"))
            {
                AddDatabaseColumn("[My Exports]", "[Write Header Row]", "nvarchar", "5", "NULL");
            }
        }

        /// <summary>
        /// Removes the old price and volume difference tables and the replaced columns, then adds
        /// EMA and Full Stochastics %K and %D columns to Prospects as decimal(12,2).
        /// ClearHistoricalPrices and ReloadDefaultDataForEMAUpdate depend on the columns removed
        /// here, so they run before it.
        /// </summary>
        private void UpdatesProspectsAndFinvizDataForEMA()
        {
            DropDatabaseTable("Price Differences");
            DropDatabaseTable("Volume Differences");

            List<FieldUpdatesRow> removeList = new List<FieldUpdatesRow>();
            // The type, length and nullability are empty because these rows feed only
            // DropDatabaseColumn.
            removeList.Add(GetFieldUpdates("[Prospects]", "Full Stochastics", string.Empty, string.Empty, string.Empty));
            //Final Ticker Status being removed.
            removeList.Add(GetFieldUpdates("Ticker Status", "Last Historical Prices Import", string.Empty, string.Empty, string.Empty));
            removeList.Add(GetFieldUpdates("Ticker Status", "Last Full Stochastics Calculation", string.Empty, string.Empty, string.Empty));
            removeList.Add(GetFieldUpdates("Ticker Status", "Last Price & Volume Differences Calculation", string.Empty, string.Empty, string.Empty));
            removeList.Add(GetFieldUpdates("Ticker Status", "Last Forecast Calculation", string.Empty, string.Empty, string.Empty));
            //SMA Updates
            removeList.Add(GetFieldUpdates("[Finviz Data]", "20 Day Simple Moving Average", string.Empty, string.Empty, string.Empty));
            removeList.Add(GetFieldUpdates("[Finviz Data]", "50 Day Simple Moving Average", string.Empty, string.Empty, string.Empty));
            removeList.Add(GetFieldUpdates("[Finviz Data]", "200 Day Simple Moving Average", string.Empty, string.Empty, string.Empty));
            
            foreach (FieldUpdatesRow row in removeList)
            {
                DropDatabaseColumn(row.TableName, row.FieldName);
            }

            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[20 Day EMA]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[50 Day EMA]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[200 Day EMA]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Full Stochastics %K]", "decimal", "12,2", "NULL"));
            addList.Add(GetFieldUpdates("[Prospects]", "[Full Stochastics %D]", "decimal", "12,2", "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Historical Prices is emptied only while Ticker Status still has Last Historical Prices
        /// Import. UpdatesProspectsAndFinvizDataForEMA removes that column in the same run, so the
        /// truncate happens at most once.
        /// </summary>
        private void ClearHistoricalPrices()
        {
            if (ColumnExists("Ticker Status", "Last Historical Prices Import"))
            {
                parent.DBLayer.TruncateTable("[Historical Prices]");
            }
        }

        /// <summary>
        /// An old Full Stochastics column on Prospects marks a database whose default dashboard and
        /// filter data are imported again. The three imports run without checking whether the
        /// tables already hold rows.
        /// </summary>
        private void ReloadDefaultDataForEMAUpdate()
        {
            if (ColumnExists("[Prospects]", "Full Stochastics"))
            {
                parent.DBLayer.DashboardDAO.ImportDefaultDashboardLabels();
                parent.DBLayer.DashboardDAO.ImportDefaultDashboardRules();
                parent.DBLayer.FilterValuesDAO.ImportDefaultFilterValues();
            }
        }

        /// <summary>
        /// Makes Commission Rate a decimal with scale 6, adds fee and basis columns, and creates
        /// Commission Rate Tiers. If the scale reads anything other than 6, the column is dropped
        /// and created again empty, so a stored rate does not carry over, and FixOperators rewrites
        /// the operator text.
        /// </summary>
        private void CommissionTablesAndFields()
        {
            List<FieldUpdatesRow> newColumnList = new List<FieldUpdatesRow>();

            //fix scale
            int commissionScale = parent.DBLayer.RetrieveDecimalNumericScale("[Settings]", "[Commission Rate]");
            // A database already at scale 6 skips both the rebuild and FixOperators, so the
            // operator rewrite happens once per database.
            if (commissionScale != 6)
            {
                DropDatabaseColumn("[Settings]", "[Commission Rate]");

                AddDatabaseColumn("[Settings]", "[Commission Rate]", "decimal", "18,6", "NULL");

                FixOperators();
            }

            newColumnList.Add(GetFieldUpdates("[Settings]", "[Additional Fees]", "decimal", "18,6", "NULL"));
            newColumnList.Add(GetFieldUpdates("[Settings]", "[Commission Rate Basis]", "nvarchar", "20", "NULL"));
            newColumnList.Add(GetFieldUpdates("[Settings]", "[Additional Fees Basis]", "nvarchar", "20", "NULL"));

            foreach (FieldUpdatesRow row in newColumnList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }

            // The tiers table has no key. Minimum and Maximum Shares are float, and Rate uses the
            // same 18,6 scale as Commission Rate.
            if (!TableExists("[Commission Rate Tiers]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Commission Rate Tiers]");
                sb.AppendLine("  (");
                sb.AppendLine("[Minimum Shares]" + DBLayer.AddBrackets("float") + "NULL,");
                sb.AppendLine("[Maximum Shares]" + DBLayer.AddBrackets("float") + "NULL,");
                sb.AppendLine("[Rate]" + DBLayer.AddBrackets("decimal") + " (18,6) NULL");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Eleven Settings columns. Three are given unbracketed, and GetFieldUpdates normalizes
        /// them the same way. Those three are dropped again by CreateViewDefinitionsTable.
        /// </summary>
        private void AddRapidFireTickerTape()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Enabled]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "Rapid Fire Ticker Tape Include Portfolio", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "Rapid Fire Ticker Tape Include ST Prospects", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "Rapid Fire Ticker Tape Include Favorites", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Next Earnings Date]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Next Earnings Date Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Ratings]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Ratings Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Insider Trading]", "nvarchar", "5", "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Include Insider Trading Days]", "int", string.Empty, "NULL"));
            addList.Add(GetFieldUpdates("[Settings]", "[Rapid Fire Ticker Tape Interval]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// The presence of [S&amp;P 500] alone decides whether both the S&amp;P 500 and DJIA
        /// columns are added in this call.
        /// </summary>
        private void AddDJIAAndSP500MembershipFieldsToProspectsTable()
        {
            if (!ColumnExists("[Prospects]", "[S&P 500]"))
            {
                AddDatabaseColumn("[Prospects]", "[S&P 500]", "nvarchar", "5", "NULL");
                AddDatabaseColumn("[Prospects]", "[DJIA]", "nvarchar", "5", "NULL");
            }
        }

        /// <summary>
        /// The presence of [Optionable] alone decides whether both Optionable and Shortable are
        /// added in this call.
        /// </summary>
        private void AddOptionableAndShortableFieldsToProspectsTable()
        {
            if (!ColumnExists("[Prospects]", "[Optionable]"))
            {
                AddDatabaseColumn("[Prospects]", "[Optionable]", "nvarchar", "5", "NULL");
                AddDatabaseColumn("[Prospects]", "[Shortable]", "nvarchar", "5", "NULL");
            }
        }

        /// <summary>
        /// A 20-character column on Prospects, added only when absent.
        /// </summary>
        private void AddGoogleCSIDToProspectsTable()
        {
            if (!ColumnExists("[Prospects]", "[Google Finance CSID]"))
            {
                AddDatabaseColumn("[Prospects]", "[Google Finance CSID]", "nvarchar", "20", "NULL");
            }
        }

        /// <summary>
        /// Rewrites generic group box keys in Dashboard Labels to dashboard names. Every new name
        /// starts with dashboard, so no rename creates a key that another entry then matches, and
        /// the mapping works in any dictionary order. groupBox5 and groupBox6 map to
        /// dashboardGroupBox6 and dashboardGroupBox5.
        /// </summary>
        private void FixDashboardGroupBoxNames()
        {
            Dictionary<string, string> groupBoxList = new Dictionary<string, string>();
            groupBoxList.Add("groupBox2", "dashboardGroupBox3");
            groupBoxList.Add("groupBox3", "dashboardGroupBox4");
            groupBoxList.Add("groupBox6", "dashboardGroupBox5");
            groupBoxList.Add("groupBox5", "dashboardGroupBox6");
            groupBoxList.Add("groupBox4", "dashboardGroupBox7");

            foreach (KeyValuePair<string, string> item in groupBoxList)
            {
                string oldControlName = item.Key;
                string newControlName = item.Value;

                // Checked before renaming, so the update runs only for keys that are actually
                // stored.
                if (parent.DBLayer.DatabaseStringValueExists("[Dashboard Labels]", "[Control Name]", oldControlName))
                {
                    parent.DBLayer.UpdateRecords("[Dashboard Labels]", "[Control Name]", oldControlName, newControlName);
                }
            }
        }

        /// <summary>
        /// Drops the single import file name from Settings and creates a key-less definitions table
        /// that holds a brokerage name and an import file name per row.
        /// </summary>
        private void ApplyMultipleBrokerageImportFileSupport()
        {
            DropDatabaseColumn("[Settings]", "Gains & Losses Import File Name");

            if (!TableExists("[Gains & Losses Import Definitions]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Gains & Losses Import Definitions]");
                sb.AppendLine("  (");
                sb.AppendLine("[Brokerage]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("25") + "NULL,");
                sb.AppendLine("[Import File Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NULL");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Adds the Fiscal YTD columns, then handles two older naming schemes. If Projected Sales
        /// or 2010 Projected Sales exists, the old pair is dropped and saved column references are
        /// renamed to the Fiscal YTD names. Each branch runs once, because its trigger column is
        /// dropped inside it.
        /// </summary>
        private void FixFiscalYTDColumnNames()
        {
            //2.02 release
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Financial Data Differences]", "[Fiscal YTD Sales]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Financial Data Differences]", "[Fiscal YTD Net Income]", "decimal", "18,2", "NULL"));
            addList.Add(GetFieldUpdates("[Financial Data Differences]", "[Fiscal YTD Number Of Quarters]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }

            if (ColumnExists("[Financial Data Differences]", "Projected Sales"))
            {
                DropDatabaseColumn("[Financial Data Differences]", "Projected Sales");
                DropDatabaseColumn("[Financial Data Differences]", "Projected Net Income");

                parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "Projected Net Income", "Fiscal YTD Net Income");
                parent.DBLayer.UpdateRecords("[Hidden Columns]", "[Column Name]", "Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[Hidden Columns]", "[Column Name]", "Projected Net Income", "Fiscal YTD Net Income");
                parent.DBLayer.UpdateRecords("[My Export Columns]", "[Column Name]", "Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[My Export Columns]", "[Column Name]", "Projected Net Income", "Fiscal YTD Net Income");
            }

            //2.01 release
            if (ColumnExists("[Financial Data Differences]", "2010 Projected Sales"))
            {
                DropDatabaseColumn("[Financial Data Differences]", "2010 Projected Sales");
                DropDatabaseColumn("[Financial Data Differences]", "2010 Projected Net Income");

                parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "2010 Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[Column Order]", "[Column Name]", "2010 Projected Net Income", "Fiscal YTD Net Income");
                parent.DBLayer.UpdateRecords("[Hidden Columns]", "[Column Name]", "2010 Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[Hidden Columns]", "[Column Name]", "2010 Projected Net Income", "Fiscal YTD Net Income");
                parent.DBLayer.UpdateRecords("[My Export Columns]", "Column Name", "2010 Projected Sales", "Fiscal YTD Sales");
                parent.DBLayer.UpdateRecords("[My Export Columns]", "Column Name", "2010 Projected Net Income", "Fiscal YTD Net Income");
            }
        }

        /// <summary>
        /// Saved column order per grid control and column, keyed on both, with Order as an int
        /// position.
        /// </summary>
        private void CreateColumnOrderTable()
        {
            if (!TableExists("[Column Order]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Column Order]");
                sb.AppendLine("  (");
                sb.AppendLine("[Control Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("200") + "NOT NULL,");
                sb.AppendLine("[Column Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("200") + "NOT NULL,");
                sb.AppendLine("[Order]" + DBLayer.AddBrackets("int") + "NOT NULL");
                sb.AppendLine(" CONSTRAINT [PK_Column Order]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Control Name] ASC ,");
                sb.AppendLine("        [Column Name] ASC ");
                sb.AppendLine("     ) ");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// View definitions keyed on Name with a one-character Key Code. This step also creates the
        /// ticker tape view list and drops three Settings columns that AddRapidFireTickerTape adds.
        /// </summary>
        private void CreateViewDefinitionsTable()
        {
            if (!TableExists("[View Definitions]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[View Definitions]");
                sb.AppendLine("  (");
                sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine("[Key Code]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("1") + "NOT NULL,");
                sb.AppendLine("[BackColor]" + DBLayer.AddBrackets("int") + "NULL,");
                sb.AppendLine("[ForeColor]" + DBLayer.AddBrackets("int") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_View Definitions]PRIMARY KEY CLUSTERED");
                // The key columns come through AddParenthesis here and no WITH options follow, so
                // the server's defaults apply.
                sb.AppendLine(DBLayer.AddParenthesis("[Name] ASC "));
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }

            //change in version 2.01
            if (!TableExists("[Rapid Fire Ticker Tape View List]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Rapid Fire Ticker Tape View List]");
                sb.AppendLine("  (");
                sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }

            DropDatabaseColumn("[Settings]", "Rapid Fire Ticker Tape Include Portfolio");
            DropDatabaseColumn("[Settings]", "Rapid Fire Ticker Tape Include ST Prospects");
            DropDatabaseColumn("[Settings]", "Rapid Fire Ticker Tape Include Favorites");
        }

        /// <summary>
        /// An int rating column on Prospects, added only when absent.
        /// </summary>
        private void CreateMSNStockScouterRatingFieldOnProspects()
        {
            List<FieldUpdatesRow> addList = new List<FieldUpdatesRow>();
            addList.Add(GetFieldUpdates("[Prospects]", "[MSN StockScouter Rating]", "int", string.Empty, "NULL"));

            foreach (FieldUpdatesRow row in addList)
            {
                if (!ColumnExists(row.TableName, row.FieldName))
                {
                    AddDatabaseColumn(row.TableName, row.FieldName, row.Type, row.Length, row.Nullable);
                }
            }
        }

        /// <summary>
        /// Two export tables: My Exports keyed on Name, and My Export Columns keyed on Name, Column
        /// Name and Order, so one export may list the same column at different positions.
        /// </summary>
        private void CreateMyExportTables()
        {
            if (!TableExists("[My Exports]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[My Exports]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine("    [Delimiter]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("5") + "NOT NULL,");
                sb.AppendLine(" CONSTRAINT [PK_My Exports]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Name] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }

            if (!TableExists("[My Export Columns]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[My Export Columns]");
                sb.AppendLine("  (");
                sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine("[Column Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("200") + "NOT NULL,");
                sb.AppendLine("[Order]" + DBLayer.AddBrackets("int") + "NOT NULL,");
                sb.AppendLine(" CONSTRAINT [PK_My Export Columns]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Name] ASC ,");
                sb.AppendLine("        [Column Name] ASC ,");
                sb.AppendLine("        [Order] ASC ");
                sb.AppendLine("     )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// A remembered file name per type and view name, with the name itself nvarchar(MAX).
        /// </summary>
        private void CreateSavedFileNamesTable()
        {
            if (!TableExists("[Saved File Names]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Saved File Names]");
                sb.AppendLine("  (");
                sb.AppendLine("[Type]" + DBLayer.AddBrackets("nvarchar") + " (50) NOT NULL,");
                sb.AppendLine("[View Name]" + DBLayer.AddBrackets("nvarchar") + " (50) NOT NULL,");
                sb.AppendLine("[File Name]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Saved File Names]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Type] ASC ,");
                sb.AppendLine("        [View Name] ASC ");
                sb.AppendLine("     ) ");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("   ) ");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Seeds the default pages through RetrieveDefaultMyWebPages only right after creating the
        /// table, so an existing table is never seeded again here.
        /// </summary>
        private void CreateMyWebPagesTable()
        {
            if (!TableExists("[My Web Pages]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[My Web Pages]");
                sb.AppendLine("  (");
                sb.AppendLine("[Name]" + DBLayer.AddBrackets("nvarchar") + " (50) NOT NULL,");
                sb.AppendLine("[URL]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_My Web Pages]PRIMARY KEY CLUSTERED");
                sb.AppendLine("     (");
                sb.AppendLine("        [Name] ASC ");
                sb.AppendLine("     ) ");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("   ) ");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);

                parent.DBLayer.MyWebPagesDAO.RetrieveDefaultMyWebPages();
            }
        }

        /// <summary>
        /// Created with the key Video Title, Topic. RecreatePrimaryKeyOnHelpVideosTable rebuilds it
        /// as Topic, Video Title on every update run.
        /// </summary>
        private void CreateHelpVideosTable()
        {
            if (!TableExists("[Help Videos]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Help Videos]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Video Title]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [Topic]nvarchar" + DBLayer.AddParenthesis("100") + "NOT NULL,");
                sb.AppendLine("    [URL]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("MAX") + "NULL");
                sb.AppendLine(" CONSTRAINT [PK_Help Videos]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Video Title] ASC ,");
                sb.AppendLine("[Topic] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Ticker and candlestick pattern together form the key, so each pattern appears once per
        /// ticker.
        /// </summary>
        private void CreateCandlesticksTable()
        {
            if (!TableExists("[Candlesticks]"))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" CREATE TABLE  [dbo].[Candlesticks]");
                sb.AppendLine("  (");
                sb.AppendLine("    [Ticker]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("8") + "NOT NULL,");
                sb.AppendLine("    [Candlestick]" + DBLayer.AddBrackets("nvarchar") + DBLayer.AddParenthesis("50") + "NOT NULL,");
                sb.AppendLine(" CONSTRAINT [PK_Candlesticks]PRIMARY KEY CLUSTERED");
                sb.AppendLine("    (");
                sb.AppendLine("[Ticker] ASC ,");
                sb.AppendLine("[Candlestick] ASC ");
                sb.AppendLine("    )");
                sb.AppendLine("WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ");
                sb.AppendLine("  )");
                sb.AppendLine(" ON [PRIMARY] ");
                parent.DBLayer.ExecuteDataModificationStatement(sb);
            }
        }

        /// <summary>
        /// Replaces worded operators with symbols in both tables. Two tables times four mappings
        /// gives eight UPDATE statements; for example, a rule stored with is greater than becomes
        /// &gt;. Only exact matches change, and a repeated run finds none.
        /// </summary>
        private void FixOperators()
        {
            List<string> updateList = new List<string>();
            updateList.Add("[Dashboard Rules]");
            updateList.Add("[Saved Filter Custom Values]");

            //old text and then new text
            Dictionary<string, string> operatorList = new Dictionary<string, string>();
            operatorList.Add("equals", "=");
            operatorList.Add("does not equal", "NOT =");
            operatorList.Add("is greater than", ">");
            operatorList.Add("is less than", "<");

            foreach (string u in updateList)
            {
                foreach (KeyValuePair<string, string> o in operatorList)
                {
                    string oldOperatorText = o.Key;
                    string newOperatorText = o.Value;

                    //make current adjustment
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + u);
                    sb.AppendLine(" SET [Operator] = " + DBLayer.AddStringValue(newOperatorText));
                    sb.AppendLine(" WHERE [Operator] = " + DBLayer.AddStringValue(oldOperatorText));
                    parent.DBLayer.ExecuteDataModificationStatement(sb);
                }
            }
        }

        /// <summary>
        /// Deletes every saved value for two Gains &amp; Losses controls, matched by control name.
        /// </summary>
        private void RemoveGainsAndLossesAggregateCriteriaFromSavedFilterValuesTable()
        {
            parent.DBLayer.DeleteRecords("[Saved Filter Values]", "[Control Name]", "filterGainsAndLossesAggregateComboBox");
            parent.DBLayer.DeleteRecords("[Saved Filter Values]", "[Control Name]", "filterGainsAndLossesHideTickerCheckBox");
        }

        /// <summary>
        /// The name is given unbracketed; the drop happens only if the column exists.
        /// </summary>
        private void RemoveAdjustedCloseFromHistoricalPricesTable()
        {
            DropDatabaseColumn("[Historical Prices]", "Adjusted Close");
        }

        /// <summary>
        /// Drops Last Ratings Import from Ticker Status, not from Settings.
        /// </summary>
        private void RemoveLastRatingsImportFieldFromSettingsTable()
        {
            DropDatabaseColumn("Ticker Status", "Last Ratings Import");
        }

        /// <summary>
        /// Counts rows in INFORMATION_SCHEMA.TABLES with the unbracketed name, in any schema, and
        /// returns true when the count is above zero. A failed query is reported and returns false,
        /// so callers then go on to create the table.
        /// </summary>
        private bool TableExists(string tableName)
        {
            tableName = DBLayer.RemoveBrackets(tableName);

            int count = 0;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("TABLE_NAME"));
            sb.AppendLine(" FROM INFORMATION_SCHEMA.TABLES WITH (NOLOCK) ");
            sb.AppendLine(" WHERE TABLE_NAME = " + DBLayer.AddStringValue(tableName));
            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    count = Convert.ToInt32(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            if (count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the name of a table that has the column, optionally limited to the listed
        /// tables. With several matches the last row read wins; with no match or on an error the
        /// result is string.Empty.
        /// </summary>
        internal string RetrieveTableName(string columnName, List<string> whereInTableList)
        {
            columnName = DBLayer.RemoveBrackets(columnName);

            string tableName = string.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sbSubList = new StringBuilder();
                sb.AppendLine(" SELECT TABLE_NAME");
                sb.AppendLine(" FROM INFORMATION_SCHEMA.COLUMNS WITH (NOLOCK) ");
                sb.AppendLine(" WHERE COLUMN_NAME = " + DBLayer.AddStringValue(columnName));
                // An empty list adds no TABLE_NAME filter, so any table with the column qualifies.
                if (whereInTableList.Count > 0)
                {
                    foreach (string item in whereInTableList)
                    {
                        // A comma goes before every item except the first, so three items become
                        // three values from AddStringValue separated by commas inside the IN
                        // parentheses.
                        if (sbSubList.ToString().Length != 0)
                            sbSubList.Append(",");
                        sbSubList.Append(DBLayer.AddStringValue(item));
                    }

                    sb.AppendLine(" AND TABLE_NAME IN " + DBLayer.AddParenthesis(sbSubList.ToString()));
                }

                using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                tableName = DBLayer.GetReaderValueStringByColumnName(reader, "TABLE_NAME");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch reports errors thrown while building or running the query and
                // returns the empty name.
                MainForm.SendErrorReport(ex);
            }

            return tableName;
        }

        /// <summary>
        /// Drops a column if present, accepting names with or without brackets, and sets
        /// pendingSaveColumnOrder after a drop. Errors are reported, not thrown, so a failed drop
        /// does not stop ApplyDatabaseUpdates.
        /// </summary>
        private void DropDatabaseColumn(string tableName, string columnName)
        {
            try
            {
                tableName = DBLayer.RemoveBrackets(tableName);
                columnName = DBLayer.RemoveBrackets(columnName);

                if (ColumnExists(tableName, columnName))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" ALTER TABLE  [dbo]." + DBLayer.AddBrackets(tableName));
                    sb.AppendLine(" DROP COLUMN " + DBLayer.AddBrackets(columnName));
                    parent.DBLayer.ExecuteDataModificationStatement(sb);

                    parent.pendingSaveColumnOrder = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Drops a user table if present. The C# TableExists check and the T-SQL IF EXISTS on
        /// sys.objects with type U both guard the DROP.
        /// </summary>
        private void DropDatabaseTable(string tableName)
        {
            try
            {
                tableName = DBLayer.RemoveBrackets(tableName);

                if (TableExists(tableName))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" IF EXISTS ");
                    sb.AppendLine("(");
                    sb.AppendLine(" SELECT *");
                    sb.AppendLine(" FROM sys.objects");
                    // object_id is given N'[dbo].[name]', so only a dbo table of that name matches
                    // this check.
                    sb.AppendLine(" WHERE object_id = object_id" + DBLayer.AddParenthesis("N" + DBLayer.AddStringValue("[dbo]." + DBLayer.AddBrackets(tableName))));
                    sb.AppendLine(" AND type IN " + DBLayer.AddParenthesis("N" + DBLayer.AddStringValue(("U"))));
                    sb.AppendLine(")");
                    sb.AppendLine(" DROP TABLE [dbo]." + DBLayer.AddBrackets(tableName));
                    parent.DBLayer.ExecuteDataModificationStatement(sb);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Adds a column without checking whether it exists; callers check ColumnExists first. For
        /// example, Prospects, [ROC], decimal, 18,2, NULL gives ALTER TABLE [dbo].[Prospects] ADD
        /// [ROC][decimal] (18,2) NULL. After success it sets pendingSaveColumnOrder; errors are
        /// reported, not thrown.
        /// </summary>
        private void AddDatabaseColumn(string tableName, string columnName, string type, string length, string nullable)
        {
            try
            {
                tableName = DBLayer.RemoveBrackets(tableName);
                columnName = DBLayer.RemoveBrackets(columnName);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" ALTER TABLE  [dbo]." + DBLayer.AddBrackets(tableName));
                sb.AppendLine(" ADD " + DBLayer.AddBrackets(columnName) + DBLayer.AddBrackets(type));
                // An empty length, as passed for int, datetime or float, leaves out the size
                // clause entirely.
                if (length.Length != 0)
                {
                    sb.AppendLine(" (" + length + ") ");
                }
                sb.AppendLine(" " + nullable);
                parent.DBLayer.ExecuteDataModificationStatement(sb);
                parent.pendingSaveColumnOrder = true;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Returns CHARACTER_MAXIMUM_LENGTH for the column: its declared character length, -1 for a
        /// MAX type, or 0 when no row matches. A NULL length, as for a numeric column, makes
        /// Convert.ToInt32 throw; that is reported and also yields 0.
        /// </summary>
        private int RetrieveStringColumnLength(string tableName, string columnName)
        {
            tableName = DBLayer.RemoveBrackets(tableName);
            columnName = DBLayer.RemoveBrackets(columnName);

            int length = 0;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT CHARACTER_MAXIMUM_LENGTH");
            sb.AppendLine(" FROM INFORMATION_SCHEMA.COLUMNS WITH (NOLOCK) ");
            sb.AppendLine(" WHERE TABLE_NAME = " + DBLayer.AddStringValue(tableName));
            sb.AppendLine(" AND COLUMN_NAME = " + DBLayer.AddStringValue(columnName));
            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    length = Convert.ToInt32(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            return length;
        }

        /// <summary>
        /// Returns DATA_TYPE, such as decimal or nvarchar, for the column, optionally limited to
        /// the listed tables. The last matching row wins, and string.Empty means no match or an
        /// error.
        /// </summary>
        internal string RetrieveFieldType(string columnName, List<string> whereInTableList)
        {
            columnName = DBLayer.RemoveBrackets(columnName);

            string typeName = string.Empty;
            StringBuilder sb = new StringBuilder();
            StringBuilder sbSubList = new StringBuilder();
            sb.AppendLine(" SELECT DATA_TYPE");
            sb.AppendLine(" FROM INFORMATION_SCHEMA.COLUMNS WITH (NOLOCK) ");
            sb.AppendLine(" WHERE COLUMN_NAME = " + DBLayer.AddStringValue(columnName));
            if (whereInTableList.Count > 0)
            {
                foreach (string item in whereInTableList)
                {
                    if (sbSubList.ToString().Length != 0)
                        sbSubList.Append(",");
                    sbSubList.Append(DBLayer.AddStringValue(item));
                }

                sb.AppendLine(" AND TABLE_NAME IN " + DBLayer.AddParenthesis(sbSubList.ToString()));
            }

            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            typeName = DBLayer.GetReaderValueStringByColumnName(reader, "DATA_TYPE");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            return typeName;
        }

        /// <summary>
        /// Counts the column in INFORMATION_SCHEMA.COLUMNS by unbracketed table and column name,
        /// across all schemas. A query error is reported and returns false.
        /// </summary>
        internal bool ColumnExists(string tableName, string columnName)
        {
            tableName = DBLayer.RemoveBrackets(tableName);
            columnName = DBLayer.RemoveBrackets(columnName);

            int count = 0;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("COLUMN_NAME"));
            sb.AppendLine(" FROM INFORMATION_SCHEMA.COLUMNS WITH (NOLOCK) ");
            sb.AppendLine(" WHERE TABLE_NAME = " + DBLayer.AddStringValue(tableName));
            sb.AppendLine(" AND COLUMN_NAME = " + DBLayer.AddStringValue(columnName));

            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    count = Convert.ToInt32(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            if (count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Replaces one stored field name with another in a settings column. Names are stripped of
        /// brackets and, when valueFieldHasBrackets is true, wrapped again. For example, Dashboard
        /// Rules, Value, [Loss], [Position 1: Loss] updates rows whose Value is [Loss] to [Position
        /// 1: Loss].
        /// </summary>
        private void UpdateFieldNameValues(string tableName, string columnName, string oldFieldName, string newFieldName
            , bool valueFieldHasBrackets)
        {
            tableName = DBLayer.RemoveBrackets(tableName);
            columnName = DBLayer.RemoveBrackets(columnName);
            oldFieldName = DBLayer.RemoveBrackets(oldFieldName);
            newFieldName = DBLayer.RemoveBrackets(newFieldName);

            if (valueFieldHasBrackets)
            {
                oldFieldName = DBLayer.AddBrackets(oldFieldName);
                newFieldName = DBLayer.AddBrackets(newFieldName);
            }

            List<FieldNameAndValueRow> updateList = new List<FieldNameAndValueRow>();
            updateList.Add(new FieldNameAndValueRow(DBLayer.AddBrackets(columnName), newFieldName));
            
            List<FieldNameAndValueRow> whereList = new List<FieldNameAndValueRow>();
            whereList.Add(new FieldNameAndValueRow(DBLayer.AddBrackets(columnName), oldFieldName));

            // BuildAndExecuteUpdateStatement receives the bracketed table, one SET pair and one
            // WHERE pair, both on the same column.
            parent.DBLayer.BuildAndExecuteUpdateStatement(DBLayer.AddBrackets(tableName), updateList, whereList);
        }

        /// <summary>
        /// Counts sys.indexes rows with this name across the whole database, not per table. Errors
        /// are reported and return false.
        /// </summary>
        internal bool IndexExists(string indexName)
        {
            indexName = DBLayer.RemoveBrackets(indexName);

            int count = 0;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("name"));
            sb.AppendLine(" FROM sys.indexes WITH (NOLOCK) ");
            sb.AppendLine(" WHERE name = " + DBLayer.AddStringValue(indexName));
            using (SqlCommand command = new SqlCommand(sb.ToString(), parent.DBLayer.GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                try
                {
                    count = Convert.ToInt32(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                }
            }

            if (count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Packs one column change into a FieldUpdatesRow, with the table and field names stored
        /// unbracketed. Type, length and nullability pass through as given, and an empty length
        /// means AddDatabaseColumn writes no size clause.
        /// </summary>
        private static FieldUpdatesRow GetFieldUpdates(string tableName, string fieldName, string type, string length
           , string nullable)
        {
            tableName = DBLayer.RemoveBrackets(tableName);
            fieldName = DBLayer.RemoveBrackets(fieldName);

            FieldUpdatesRow item = new FieldUpdatesRow();
            item.TableName = tableName;
            item.FieldName = fieldName;
            item.Type = type;
            item.Length = length;
            item.Nullable = nullable;

            return item;
        }
    }
}
