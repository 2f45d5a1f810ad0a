using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// The one way into the RalroVo database. It hands out the open connection that every query
    /// of the program runs on, builds and runs the common statements (insert, update, delete,
    /// count, truncate, bulk insert) from table and field names, quotes values for the SQL text
    /// that callers build themselves, and reads values out of data readers by column name. It
    /// also holds one instance of each DAO class; they all reach the database through it. Table
    /// and field names may be passed with or without brackets and are always written bracketed.
    /// Statements built here take their values as parameters (@p0, @p1 ...).
    /// </summary>
    class DBLayer
    {
        /// <summary>
        /// The connection of the calling thread. The UI thread and each background worker get
        /// their own, so that no connection runs commands from two threads at once. Callers never
        /// close it; it stays open for the next call on the same thread.
        /// </summary>
        [ThreadStatic]
        private static SqlConnection threadConnection = null;

        /// <summary>
        /// The DBLayer and the connection string threadConnection was opened for. Another DBLayer
        /// or another connection string (DatabaseName changed) makes GetOpenSQLConnection drop the
        /// connection and open a new one.
        /// </summary>
        [ThreadStatic]
        private static DBLayer threadConnectionOwner = null;
        [ThreadStatic]
        private static string threadConnectionString = null;

        private MainForm parent = null;
        internal MainForm Parent { get { return parent; } }

        private string databaseName = MainForm.DATABASE_NAME;
        /// <summary>
        /// The database GetOpenSQLConnection connects to: MainForm.DATABASE_NAME, or
        /// MainForm.MASTER_DATABASE_NAME while the RalroVo database is being made (CREATE DATABASE
        /// runs on master). Setting it closes the calling thread's connection; the other threads
        /// open a new one on their next call.
        /// </summary>
        internal string DatabaseName
        {
            get { return databaseName; }
            set
            {
                databaseName = value;
                CloseThreadConnection();
            }
        }

        internal DBLayer(MainForm parent)
        {
            this.parent = parent;
            this.brokerageDAO = new BrokerageDAO(this);
            this.candlesticksDAO = new CandlesticksDAO(this);
            this.commissionRateTiersDAO = new CommissionRateTiersDAO(this);
            this.dashboardDAO = new DashboardDAO(this);
            this.filterValuesDAO = new FilterValuesDAO(this);
            this.finvizDataDAO = new FinvizDataDAO(this);
            this.fundamentalsDAO = new FundamentalsDAO(this);
            this.gainsAndLossesDAO = new GainsAndLossesDAO(this);
            this.hiddenColumnsDAO = new HiddenColumnsDAO(this);
            this.historicalCalculatedIndictatorsDAO = new HistoricalCalculatedIndictatorsDAO(this);
            this.historicalPricesDAO = new HistoricalPricesDAO(this);
            this.insiderTradingDAO = new InsiderTradingDAO(this);
            this.myCriteriaSetsDAO = new MyCriteriaSetsDAO(this);
            this.myExportsDAO = new MyExportsDAO(this);
            this.myFavoriteCriteriaDAO = new MyFavoriteCriteriaDAO(this);
            this.myWebPagesDAO = new MyWebPagesDAO(this);
            this.notificationsDAO = new NotificationsDAO(this);
            this.notificationsViewListDAO = new NotificationsViewListDAO(this);
            this.patternsDAO = new PatternsDAO(this);
            this.prospectsDAO = new ProspectsDAO(this);
            this.rapidFireTickerTapeDAO = new RapidFireTickerTapeDAO(this);
            this.ratingsDAO = new RatingsDAO(this);
            this.savedFileNamesDAO = new SavedFileNamesDAO(this);
            this.settingsDAO = new SettingsDAO(this);
            this.stockBuybackDAO = new StockBuybackDAO(this);
            this.calculateYTDDAO = new CalculateYTDDAO(this);
            this.columnOrderDAO = new ColumnOrderDAO(this);
            this.dividendsDAO = new DividendsDAO(this);
            this.helpVideosDAO = new HelpVideosDAO(this);
            this.myFiltersDAO = new MyFiltersDAO(this);
            this.registrationDAO = new RegistrationDAO(this);
            this.viewAssignmentHistoryDAO = new ViewAssignmentHistoryDAO(this);
            this.viewDefinitionsDAO = new ViewDefinitionsDAO(this);
            this.windowInfoDAO = new WindowInfoDAO(this);
        }

        private BrokerageDAO brokerageDAO = null;
        internal BrokerageDAO BrokerageDAO { get { return brokerageDAO; } }
        private CandlesticksDAO candlesticksDAO = null;
        internal CandlesticksDAO CandlesticksDAO { get { return candlesticksDAO; } }
        private CommissionRateTiersDAO commissionRateTiersDAO = null;
        internal CommissionRateTiersDAO CommissionRateTiersDAO { get { return commissionRateTiersDAO; } }
        private DashboardDAO dashboardDAO = null;
        internal DashboardDAO DashboardDAO { get { return dashboardDAO; } }
        private FilterValuesDAO filterValuesDAO = null;
        internal FilterValuesDAO FilterValuesDAO { get { return filterValuesDAO; } }
        private FinvizDataDAO finvizDataDAO = null;
        internal FinvizDataDAO FinvizDataDAO { get { return finvizDataDAO; } }
        private FundamentalsDAO fundamentalsDAO = null;
        internal FundamentalsDAO FundamentalsDAO { get { return fundamentalsDAO; } }
        private GainsAndLossesDAO gainsAndLossesDAO = null;
        internal GainsAndLossesDAO GainsAndLossesDAO { get { return gainsAndLossesDAO; } }
        private HiddenColumnsDAO hiddenColumnsDAO = null;
        internal HiddenColumnsDAO HiddenColumnsDAO { get { return hiddenColumnsDAO; } }
        private HistoricalCalculatedIndictatorsDAO historicalCalculatedIndictatorsDAO = null;
        internal HistoricalCalculatedIndictatorsDAO HistoricalCalculatedIndictatorsDAO { get { return historicalCalculatedIndictatorsDAO; } }
        private HistoricalPricesDAO historicalPricesDAO = null;
        internal HistoricalPricesDAO HistoricalPricesDAO { get { return historicalPricesDAO; } }
        private InsiderTradingDAO insiderTradingDAO = null;
        internal InsiderTradingDAO InsiderTradingDAO { get { return insiderTradingDAO; } }
        private MyCriteriaSetsDAO myCriteriaSetsDAO = null;
        internal MyCriteriaSetsDAO MyCriteriaSetsDAO { get { return myCriteriaSetsDAO; } }
        private MyExportsDAO myExportsDAO = null;
        internal MyExportsDAO MyExportsDAO { get { return myExportsDAO; } }
        private MyFavoriteCriteriaDAO myFavoriteCriteriaDAO = null;
        internal MyFavoriteCriteriaDAO MyFavoriteCriteriaDAO { get { return myFavoriteCriteriaDAO; } }
        private MyWebPagesDAO myWebPagesDAO = null;
        internal MyWebPagesDAO MyWebPagesDAO { get { return myWebPagesDAO; } }
        private NotificationsDAO notificationsDAO = null;
        internal NotificationsDAO NotificationsDAO { get { return notificationsDAO; } }
        private NotificationsViewListDAO notificationsViewListDAO = null;
        internal NotificationsViewListDAO NotificationsViewListDAO { get { return notificationsViewListDAO; } }
        private PatternsDAO patternsDAO = null;
        internal PatternsDAO PatternsDAO { get { return patternsDAO; } }
        private ProspectsDAO prospectsDAO = null;
        internal ProspectsDAO ProspectsDAO { get { return prospectsDAO; } }
        private RapidFireTickerTapeDAO rapidFireTickerTapeDAO = null;
        internal RapidFireTickerTapeDAO RapidFireTickerTapeDAO { get { return rapidFireTickerTapeDAO; } }
        private RatingsDAO ratingsDAO = null;
        internal RatingsDAO RatingsDAO { get { return ratingsDAO; } }
        private SavedFileNamesDAO savedFileNamesDAO = null;
        internal SavedFileNamesDAO SavedFileNamesDAO { get { return savedFileNamesDAO; } }
        private SettingsDAO settingsDAO = null;
        internal SettingsDAO SettingsDAO { get { return settingsDAO; } }
        private StockBuybackDAO stockBuybackDAO = null;
        internal StockBuybackDAO StockBuybackDAO { get { return stockBuybackDAO; } }
        private CalculateYTDDAO calculateYTDDAO = null;
        internal CalculateYTDDAO CalculateYTDDAO { get { return calculateYTDDAO; } }
        private ColumnOrderDAO columnOrderDAO = null;
        internal ColumnOrderDAO ColumnOrderDAO { get { return columnOrderDAO; } }
        private DividendsDAO dividendsDAO = null;
        internal DividendsDAO DividendsDAO { get { return dividendsDAO; } }
        private HelpVideosDAO helpVideosDAO = null;
        internal HelpVideosDAO HelpVideosDAO { get { return helpVideosDAO; } }
        private MyFiltersDAO myFiltersDAO = null;
        internal MyFiltersDAO MyFiltersDAO { get { return myFiltersDAO; } }
        private RegistrationDAO registrationDAO = null;
        internal RegistrationDAO RegistrationDAO { get { return registrationDAO; } }
        private ViewAssignmentHistoryDAO viewAssignmentHistoryDAO = null;
        internal ViewAssignmentHistoryDAO ViewAssignmentHistoryDAO { get { return viewAssignmentHistoryDAO; } }
        private ViewDefinitionsDAO viewDefinitionsDAO = null;
        internal ViewDefinitionsDAO ViewDefinitionsDAO { get { return viewDefinitionsDAO; } }
        private WindowInfoDAO windowInfoDAO = null;
        internal WindowInfoDAO WindowInfoDAO { get { return windowInfoDAO; } }

        #region Names And Values In SQL Text
        /// <summary>
        /// Wraps the text in parentheses, e.g. "18,2" gives "(18,2)" and "[Ticker]" gives
        /// "([Ticker])". The text is not checked, so a nested call adds a second pair.
        /// </summary>
        internal static string AddParenthesis(string value)
        {
            return "(" + value + ")";
        }

        /// <summary>
        /// Removes every bracket, so "[Finviz Data]" gives "Finviz Data". A name without brackets
        /// comes back unchanged.
        /// </summary>
        internal static string RemoveBrackets(string value)
        {
            return value.Replace("[", string.Empty).Replace("]", string.Empty);
        }

        /// <summary>
        /// Brackets a name for use as an identifier, so "Finviz Data" gives "[Finviz Data]". A
        /// name that already starts with "[" and ends with "]" comes back unchanged.
        /// </summary>
        internal static string AddBrackets(string value)
        {
            if (value.StartsWith("[") && value.EndsWith("]"))
            {
                return value;
            }

            return "[" + value + "]";
        }

        /// <summary>
        /// Makes a string literal: the text in single quotes, with each single quote in it
        /// doubled, so O'Neil gives 'O''Neil'.
        /// </summary>
        internal static string AddStringValue(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// A date and time literal, e.g. CONVERT(datetime,'2009-02-10 15:05:00').
        /// </summary>
        internal static string AddDateTimeValue(DateTime value)
        {
            return AddDateTimeValue(value, true);
        }

        /// <summary>
        /// A date literal built by DateFormatInfo, the same whatever the system culture. With
        /// includeTime false the time of day is dropped: CONVERT(datetime,'2009-02-10').
        /// </summary>
        internal static string AddDateTimeValue(DateTime value, bool includeTime)
        {
            if (includeTime)
            {
                return DateFormatInfo.GetDBStringWithConvertMethodFromDateTime(value);
            }

            return DateFormatInfo.GetDBStringWithConvertMethodFromDate(value);
        }

        /// <summary>
        /// A number literal with a point as decimal separator and no group separators, whatever
        /// the system culture, e.g. 1234.5 gives 1234.5.
        /// </summary>
        internal static string AddDecimalValue(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        internal static string AddLongValue(long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        internal static string AddIntegerValue(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Booleans are stored as the text True or False, so this gives 'True' or 'False'.
        /// </summary>
        internal static string AddBooleanValue(bool value)
        {
            return AddStringValue(value ? Boolean.TrueString : Boolean.FalseString);
        }

        /// <summary>
        /// The text that goes with a failed statement into MainForm.SendErrorReport.
        /// </summary>
        internal static string SQLErrorMessage(string sql, Exception ex)
        {
            StringBuilder messageBuilder = new StringBuilder();
            messageBuilder.AppendLine("SQL Error: " + ex.Message);
            messageBuilder.AppendLine("SQL Statement:");
            messageBuilder.AppendLine(sql);
            return messageBuilder.ToString();
        }
        #endregion

        #region Reader Values
        // Each reader helper takes the column name with or without brackets ("[Ticker]" or
        // "Ticker"). A NULL in the column gives the default: the one passed in, else string.Empty,
        // 0 or DateTime.MinValue. A column missing from the result throws to the caller.

        internal static string GetReaderValueStringByColumnName(SqlDataReader reader, string columnName)
        {
            return GetReaderValueStringByColumnName(reader, columnName, string.Empty);
        }

        internal static string GetReaderValueStringByColumnName(SqlDataReader reader, string columnName, string defaultValue)
        {
            object value = reader[RemoveBrackets(columnName)];

            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return value.ToString();
        }

        internal static int GetReaderValueIntByColumnName(SqlDataReader reader, string columnName)
        {
            return GetReaderValueIntByColumnName(reader, columnName, 0);
        }

        internal static int GetReaderValueIntByColumnName(SqlDataReader reader, string columnName, int defaultValue)
        {
            return ConvertToInt32(reader[RemoveBrackets(columnName)], defaultValue);
        }

        /// <summary>
        /// Reads a True/False text column (in any letter case). Any other text gives the default.
        /// </summary>
        internal static bool GetReaderValueBooleanByColumnName(SqlDataReader reader, string columnName, bool defaultValue)
        {
            object value = reader[RemoveBrackets(columnName)];

            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            bool result;
            if (Boolean.TryParse(value.ToString().Trim(), out result))
            {
                return result;
            }

            return defaultValue;
        }

        internal static decimal GetReaderValueDecimalByColumnName(SqlDataReader reader, string columnName)
        {
            return GetReaderValueDecimalByColumnName(reader, columnName, 0);
        }

        internal static decimal GetReaderValueDecimalByColumnName(SqlDataReader reader, string columnName, decimal defaultValue)
        {
            return ConvertToDecimal(reader[RemoveBrackets(columnName)], defaultValue);
        }

        internal static DateTime GetReaderValueDateTimeByColumnName(SqlDataReader reader, string columnName)
        {
            return GetReaderValueDateTimeByColumnName(reader, columnName, DateTime.MinValue);
        }

        internal static DateTime GetReaderValueDateTimeByColumnName(SqlDataReader reader, string columnName, DateTime defaultValue)
        {
            return ConvertToDateTime(reader[RemoveBrackets(columnName)], defaultValue);
        }

        internal static double GetReaderValueDoubleByColumnName(SqlDataReader reader, string columnName)
        {
            return ConvertToDouble(reader[RemoveBrackets(columnName)], 0);
        }

        // Values read from the database (a reader column or a query's single value), or the
        // default for NULL or no value at all. Numbers and dates that come as text are read with
        // a point as decimal separator and in yyyy-MM-dd order, whatever the system culture.

        private static int ConvertToInt32(object value, int defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private static long ConvertToInt64(object value, long defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        private static decimal ConvertToDecimal(object value, decimal defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        private static double ConvertToDouble(object value, double defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private static DateTime ConvertToDateTime(object value, DateTime defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Number Text
        /// <summary>
        /// Strips the formatting the program shows numbers with ("$" or the system culture's
        /// currency symbol, ",", "%" and spaces), so "$1,234.50" gives "1234.50" and "100,000"
        /// gives "100000". The result goes to Convert.ToDecimal/ToInt32 or into SQL text; an empty
        /// result means there was no number.
        /// </summary>
        internal static string RemoveNumericStringFormatting(string value)
        {
            return value.Replace("$", string.Empty).Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, string.Empty).Replace(",", string.Empty).Replace("%", string.Empty).Replace(" ", string.Empty);
        }

        /// <summary>
        /// Currency text in the system culture, e.g. $1,234.50. A negative amount gets a leading
        /// minus (-$240.05) rather than parentheses, so that RemoveNumericStringFormatting turns
        /// the text back into a number (CreateGainOrLossRecordForm reads its net amount back).
        /// </summary>
        internal static string FormatCurrencyString(decimal value)
        {
            NumberFormatInfo currencyFormat = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            currencyFormat.CurrencyNegativePattern = 1;
            return value.ToString("C", currencyFormat);
        }

        /// <summary>
        /// A whole number with group separators, e.g. 1234567 gives 1,234,567.
        /// </summary>
        internal static string FormatThousandsString(decimal value)
        {
            return value.ToString("N0", NumberFormatInfo.CurrentInfo);
        }

        /// <summary>
        /// The number in text shown with "$", "," or "%". Text that is no number throws.
        /// </summary>
        internal static decimal ConvertFormattedStringToDecimal(string value)
        {
            return Convert.ToDecimal(RemoveNumericStringFormatting(value));
        }

        // The Is... checks accept what the matching Convert.To... call accepts in the system
        // culture, as the callers convert the text that way after the check. Empty or blank text
        // passes only when allowEmpty is true.

        internal static bool IsDecimal(string value, bool allowEmpty)
        {
            if (value.Trim().Length == 0)
            {
                return allowEmpty;
            }

            decimal result;
            return Decimal.TryParse(value, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out result);
        }

        internal static bool IsInteger(string value)
        {
            return IsInteger(value, false);
        }

        internal static bool IsInteger(string value, bool allowEmpty)
        {
            if (value.Trim().Length == 0)
            {
                return allowEmpty;
            }

            int result;
            return Int32.TryParse(value, NumberStyles.Integer, NumberFormatInfo.CurrentInfo, out result);
        }

        internal static bool IsDateTime(string value, bool allowEmpty)
        {
            if (value.Trim().Length == 0)
            {
                return allowEmpty;
            }

            DateTime result;
            return DateTime.TryParse(value, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out result);
        }

        internal static bool IsDouble(string value, bool allowEmpty)
        {
            if (value.Trim().Length == 0)
            {
                return allowEmpty;
            }

            double result;
            return Double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.CurrentInfo, out result);
        }

        internal static bool IsFloat(string value, bool allowEmpty)
        {
            if (value.Trim().Length == 0)
            {
                return allowEmpty;
            }

            float result;
            return Single.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.CurrentInfo, out result);
        }
        #endregion

        #region Connection
        /// <summary>
        /// The open connection of the calling thread to DatabaseName. It is opened on the first
        /// call and again after it was closed (GetDatabaseVersion disposes it) or after
        /// DatabaseName changed. Callers don't close it. A failure to open throws to the caller,
        /// e.g. SqlException when the database does not exist.
        /// </summary>
        internal SqlConnection GetOpenSQLConnection()
        {
            string connectionString = BuildConnectionString(this.databaseName);

            if (threadConnection == null ||
                threadConnection.State != ConnectionState.Open ||
                threadConnectionOwner != this ||
                threadConnectionString != connectionString)
            {
                CloseThreadConnection();

                threadConnection = new SqlConnection(connectionString);
                threadConnectionOwner = this;
                threadConnectionString = connectionString;
                threadConnection.Open();
            }

            return threadConnection;
        }

        /// <summary>
        /// True when the database named by DatabaseName exists on the server. It asks master, so
        /// it works before the database is made; MainForm_Load uses it to decide whether to run
        /// CreateNewDatabase. A failed check is reported and gives false.
        /// </summary>
        internal bool DatabaseExists()
        {
            bool exists = false;

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendLine(@"select * from sys.databases where name = @databaseName");

            try
            {
                using (SqlConnection masterConnection = new SqlConnection(BuildConnectionString(MainForm.MASTER_DATABASE_NAME)))
                {
                    masterConnection.Open();

                    using (SqlCommand command = new SqlCommand(sqlBuilder.ToString(), masterConnection))
                    {
                        command.CommandTimeout = 240;
                        command.Parameters.AddWithValue("@databaseName", this.databaseName);
                        try
                        {
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    exists = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlBuilder.ToString(), ex), ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return exists;
        }

        /// <summary>
        /// The local SQL Server instance (MainForm.DATABASE_INSTANCE_NAME) with Windows
        /// authentication.
        /// </summary>
        private static string BuildConnectionString(string database)
        {
            StringBuilder connectionBuilder = new StringBuilder();
            connectionBuilder.Append(@"Data Source=" + Environment.MachineName + @"\" + MainForm.DATABASE_INSTANCE_NAME + ";");
            connectionBuilder.Append(@"Initial Catalog=" + database + ";");
            connectionBuilder.Append(@"Integrated Security=True");
            return connectionBuilder.ToString();
        }

        private static void CloseThreadConnection()
        {
            if (threadConnection != null)
            {
                threadConnection.Dispose();
                threadConnection = null;
                threadConnectionOwner = null;
                threadConnectionString = null;
            }
        }
        #endregion

        #region Statements
        /// <summary>
        /// Runs a statement the caller built. A failure is reported with the statement text and
        /// not thrown, so the caller goes on with its next step.
        /// </summary>
        internal void ExecuteDataModificationStatement(StringBuilder sql)
        {
            ExecuteDataModificationStatement(sql, new List<object>());
        }

        /// <summary>
        /// The rows of a query, in a new table. A failure is reported with the query text, and
        /// the table comes back empty.
        /// </summary>
        internal DataTable RetrieveDataTable(StringBuilder sql)
        {
            DataTable dataTable = new DataTable();

            try
            {
                using (SqlCommand command = new SqlCommand(sql.ToString(), GetOpenSQLConnection()))
                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                {
                    command.CommandTimeout = 240;
                    dataAdapter.Fill(dataTable);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
            }

            return dataTable;
        }

        /// <summary>
        /// Runs a statement whose values are the parameters @p0, @p1 ... in list order.
        /// </summary>
        private void ExecuteDataModificationStatement(StringBuilder sql, List<object> parameterValues)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(sql.ToString(), GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    AddParameters(command, parameterValues);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// INSERT INTO [table] ([field], ...) VALUES (@p0, ...), one column per row of the list.
        /// </summary>
        internal void BuildAndExecuteInsertStatement(string tableName, List<FieldNameAndValueRow> fieldNameAndValueRowList)
        {
            try
            {
                List<object> parameterValues = new List<object>();
                StringBuilder fieldNames = new StringBuilder();
                StringBuilder parameterNames = new StringBuilder();

                foreach (FieldNameAndValueRow fieldNameAndValueRow in fieldNameAndValueRowList)
                {
                    if (fieldNames.Length != 0)
                    {
                        fieldNames.Append(",");
                        parameterNames.Append(",");
                    }
                    fieldNames.Append(AddBrackets(fieldNameAndValueRow.FieldName));
                    parameterNames.Append(AddParameterValue(parameterValues, fieldNameAndValueRow.Value));
                }

                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" INSERT INTO " + AddBrackets(tableName));
                sql.AppendLine(AddParenthesis(fieldNames.ToString()));
                sql.AppendLine(" VALUES " + AddParenthesis(parameterNames.ToString()));
                ExecuteDataModificationStatement(sql, parameterValues);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// UPDATE [table] SET [field] = @p0, ... WHERE [whereField] = @pN AND ...; the set list
        /// gives the new values, the where list the values the rows must have. An empty where list
        /// updates every row (the one-row [Settings] table is saved that way).
        /// </summary>
        internal void BuildAndExecuteUpdateStatement(string tableName, List<FieldNameAndValueRow> setFieldNameAndValueRowList, List<FieldNameAndValueRow> whereFieldNameAndValueRowList)
        {
            try
            {
                List<object> parameterValues = new List<object>();
                StringBuilder setClause = new StringBuilder();
                StringBuilder whereClause = new StringBuilder();

                foreach (FieldNameAndValueRow fieldNameAndValueRow in setFieldNameAndValueRowList)
                {
                    if (setClause.Length != 0)
                    {
                        setClause.AppendLine(",");
                    }
                    setClause.Append(AddBrackets(fieldNameAndValueRow.FieldName) + " = " + AddParameterValue(parameterValues, fieldNameAndValueRow.Value));
                }

                foreach (FieldNameAndValueRow fieldNameAndValueRow in whereFieldNameAndValueRowList)
                {
                    whereClause.Append(whereClause.Length == 0 ? " WHERE " : " AND ");
                    whereClause.AppendLine(AddBrackets(fieldNameAndValueRow.FieldName) + " = " + AddParameterValue(parameterValues, fieldNameAndValueRow.Value));
                }

                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" UPDATE " + AddBrackets(tableName));
                sql.AppendLine(" SET " + setClause.ToString());
                sql.Append(whereClause.ToString());
                ExecuteDataModificationStatement(sql, parameterValues);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Adds a value to the parameter list and gives its name (@p0, @p1 ...). Null, the text
        /// " NULL " (which the DAOs pass to clear a column) and the MinValue markers that the
        /// calculations use for "no value" (see CalculateIndicators.RoundDecimalValue) are written
        /// as NULL; a boolean is written as the text True or False, the way booleans are stored.
        /// </summary>
        private static string AddParameterValue(List<object> parameterValues, object value)
        {
            object parameterValue = value;

            if (value == null || (value is string && ((string)value).Trim() == "NULL") ||
                (value is decimal && (decimal)value == decimal.MinValue) ||
                (value is int && (int)value == int.MinValue) ||
                (value is DateTime && (DateTime)value == DateTime.MinValue))
            {
                parameterValue = DBNull.Value;
            }
            else if (value is bool)
            {
                parameterValue = (bool)value ? Boolean.TrueString : Boolean.FalseString;
            }

            parameterValues.Add(parameterValue);
            return "@p" + (parameterValues.Count - 1);
        }

        private static void AddParameters(SqlCommand command, List<object> parameterValues)
        {
            for (int index = 0; index < parameterValues.Count; index++)
            {
                command.Parameters.AddWithValue("@p" + index, parameterValues[index] ?? DBNull.Value);
            }
        }

        /// <summary>
        /// DELETE FROM [table] WHERE [field] = value.
        /// </summary>
        internal void DeleteRecords(string tableName, string fieldName, string value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" DELETE FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE " + AddBrackets(fieldName) + " = @p0");
            ExecuteDataModificationStatement(sql, new List<object> { value });
        }

        /// <summary>
        /// Sets the field to newValue on every row where it holds oldValue (a rename of a stored
        /// name).
        /// </summary>
        internal void UpdateRecords(string tableName, string fieldName, string oldValue, string newValue)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" UPDATE " + AddBrackets(tableName));
            sql.AppendLine(" SET " + AddBrackets(fieldName) + " = @p0");
            sql.AppendLine(" WHERE " + AddBrackets(fieldName) + " = @p1");
            ExecuteDataModificationStatement(sql, new List<object> { newValue, oldValue });
        }

        /// <summary>
        /// Empties the table.
        /// </summary>
        internal void TruncateTable(string tableName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" TRUNCATE TABLE " + AddBrackets(tableName));
            ExecuteDataModificationStatement(sql);
        }

        /// <summary>
        /// Empties the tables that data collection fills from the data files, so that an initial
        /// file (or a database older than version 2.12) starts them afresh. [Prospects] stays: it
        /// holds the user's view assignments and notes, and the data files only update it.
        /// </summary>
        internal void TruncateDataCollectionTables()
        {
            TruncateTable("[Finviz Data]");
            TruncateTable("[Patterns]");
            TruncateTable("[Candlesticks]");
            TruncateTable("[Insider Trading]");
            TruncateTable("[Historical Prices]");
            TruncateTable("[Annual Financial Data]");
            TruncateTable("[Quarterly Financial Data]");
            TruncateTable("[Ratings]");
            TruncateTable("[Stock Buybacks]");
        }

        /// <summary>
        /// Loads a file written by the DAOs' WriteAndExecuteBulkInsertFile methods: records
        /// separated by '|', fields by ',', in the table's column order. Errors are not caught
        /// here; the callers retry, or look for "Violation of PRIMARY KEY" and fall back to
        /// loading the rows one by one.
        /// </summary>
        internal void ExecuteBulkInsertFile(string tableName, string filePath)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" BULK INSERT " + AddBrackets(tableName));
            sql.AppendLine(" FROM " + AddStringValue(filePath));
            sql.AppendLine(" WITH (FIELDTERMINATOR = ',', ROWTERMINATOR = '|')");

            using (SqlCommand command = new SqlCommand(sql.ToString(), GetOpenSQLConnection()))
            {
                command.CommandTimeout = 240;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the rows of a table keyed by [Ticker] and [Date] to a temporary file, each
        /// record "ticker,M/d/yyyy," followed by the rest of its fields in the table's column
        /// order, and bulk-loads it. When the load fails on a primary-key violation nothing is
        /// loaded, and the rows whose ticker and date are not in the table yet are returned, so
        /// that the caller can load them again; otherwise the list is empty.
        /// </summary>
        internal List<T> WriteAndExecuteBulkInsertFile<T>(string tableName, List<T> rows, Func<T, string> tickerOf, Func<T, DateTime> dateOf, Func<T, string> otherFieldsOf)
        {
            List<T> rejectedRows = new List<T>();
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (T row in rows)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("|");
                    }
                    sb.Append(tickerOf(row) + "," + DateFormatInfo.GetDBStringForBulkInsertFromDateTime(dateOf(row)) + "," + otherFieldsOf(row));
                }

                // A fresh GUID as the file name keeps concurrent loads apart.
                string tempPath = System.IO.Path.GetTempPath() + Guid.NewGuid();
                System.IO.File.WriteAllText(tempPath, sb.ToString());
                try
                {
                    ExecuteBulkInsertFile(tableName, tempPath);
                }
                catch (Exception exception)
                {
                    if (!exception.Message.ToUpper().Contains("VIOLATION OF PRIMARY KEY"))
                    {
                        throw;
                    }

                    foreach (T row in rows)
                    {
                        if (RetrieveCount(tableName, tickerOf(row), "[Date]", dateOf(row)) == 0)
                        {
                            rejectedRows.Add(row);
                        }
                    }
                }
                finally
                {
                    System.IO.File.Delete(tempPath);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Unable to bulk insert into " + tableName + ".", exception);
            }

            return rejectedRows;
        }
        #endregion

        #region Retrieves
        /// <summary>
        /// Number of rows in the table; 0 when the query fails.
        /// </summary>
        internal int RetrieveCount(string tableName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT COUNT(*) FROM " + AddBrackets(tableName));
            return ConvertToInt32(RetrieveScalar(sql, new List<object>()), 0);
        }

        /// <summary>
        /// Number of rows where the field holds the value.
        /// </summary>
        internal int RetrieveCount(string tableName, string fieldName, string value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT COUNT(*) FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE " + AddBrackets(fieldName) + " = @p0");
            return ConvertToInt32(RetrieveScalar(sql, new List<object> { value }), 0);
        }

        /// <summary>
        /// Number of rows of the ticker on the date (the date field compared with the whole
        /// DateTime, time included).
        /// </summary>
        internal int RetrieveCount(string tableName, string ticker, string dateFieldName, DateTime date)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT COUNT(*) FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE [Ticker] = @p0");
            sql.AppendLine(" AND " + AddBrackets(dateFieldName) + " = @p1");
            return ConvertToInt32(RetrieveScalar(sql, new List<object> { ticker, date }), 0);
        }

        /// <summary>
        /// True when at least one row has the value in the field.
        /// </summary>
        internal bool DatabaseStringValueExists(string tableName, string fieldName, string value)
        {
            return RetrieveCount(tableName, fieldName, value) > 0;
        }

        /// <summary>
        /// The latest date in the field; DateTime.MinValue when the table is empty.
        /// </summary>
        internal DateTime RetrieveMaxValue(string tableName, string fieldName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT MAX(" + AddBrackets(fieldName) + ") FROM " + AddBrackets(tableName));
            return ConvertToDateTime(RetrieveScalar(sql, new List<object>()), DateTime.MinValue);
        }

        /// <summary>
        /// The highest number in the field (e.g. the IDENTITY [ID] just given to a new row); 0
        /// when the table is empty.
        /// </summary>
        internal long RetrieveMaxLongValue(string tableName, string fieldName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT MAX(" + AddBrackets(fieldName) + ") FROM " + AddBrackets(tableName));
            return ConvertToInt64(RetrieveScalar(sql, new List<object>()), 0);
        }

        /// <summary>
        /// The number of decimal places of a decimal column, e.g. 2 for decimal(18,2); 0 when the
        /// column is not found.
        /// </summary>
        internal int RetrieveDecimalNumericScale(string tableName, string fieldName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT NUMERIC_SCALE FROM INFORMATION_SCHEMA.COLUMNS");
            sql.AppendLine(" WHERE TABLE_NAME = @p0 AND COLUMN_NAME = @p1");
            return ConvertToInt32(RetrieveScalar(sql, new List<object> { RemoveBrackets(tableName), RemoveBrackets(fieldName) }), 0);
        }

        /// <summary>
        /// The field of the first row; string.Empty when the table is empty or the value is NULL.
        /// </summary>
        internal string RetrieveString(string tableName, string fieldName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT " + AddBrackets(fieldName) + " FROM " + AddBrackets(tableName));
            return FirstOrEmpty(ReadStringList(sql, new List<object>(), fieldName));
        }

        /// <summary>
        /// The field of the first row whose whereField holds whereValue; string.Empty when there
        /// is none.
        /// </summary>
        internal string RetrieveString(string tableName, string fieldName, string whereFieldName, string whereValue)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT " + AddBrackets(fieldName) + " FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE " + AddBrackets(whereFieldName) + " = @p0");
            return FirstOrEmpty(ReadStringList(sql, new List<object> { whereValue }, fieldName));
        }

        /// <summary>
        /// The field of every row whose whereField holds whereValue, sorted by orderByField
        /// (descending when the flag is set).
        /// </summary>
        internal List<string> RetrieveStringList(string tableName, string fieldName, string whereFieldName, string whereValue, string orderByFieldName, bool descending)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT " + AddBrackets(fieldName) + " FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE " + AddBrackets(whereFieldName) + " = @p0");
            sql.AppendLine(" ORDER BY " + AddBrackets(orderByFieldName) + (descending ? " DESC" : " ASC"));
            return ReadStringList(sql, new List<object> { whereValue }, fieldName);
        }

        /// <summary>
        /// The different values of the field, sorted.
        /// </summary>
        internal List<string> RetrieveStringListDistinct(string tableName, string fieldName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT DISTINCT " + AddBrackets(fieldName) + " FROM " + AddBrackets(tableName));
            sql.AppendLine(" ORDER BY " + AddBrackets(fieldName));
            return ReadStringList(sql, new List<object>(), fieldName);
        }

        /// <summary>
        /// The different values of the field in the rows whose whereField holds whereValue (e.g.
        /// the patterns of one ticker), sorted.
        /// </summary>
        internal List<string> RetrieveStringListDistinct(string tableName, string fieldName, string whereFieldName, string whereValue)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT DISTINCT " + AddBrackets(fieldName) + " FROM " + AddBrackets(tableName));
            sql.AppendLine(" WHERE " + AddBrackets(whereFieldName) + " = @p0");
            sql.AppendLine(" ORDER BY " + AddBrackets(fieldName));
            return ReadStringList(sql, new List<object> { whereValue }, fieldName);
        }

        /// <summary>
        /// Runs a query and gives its first value, or DBNull.Value when it has no row or fails
        /// (the failure is reported).
        /// </summary>
        private object RetrieveScalar(StringBuilder sql, List<object> parameterValues)
        {
            object value = DBNull.Value;

            try
            {
                using (SqlCommand command = new SqlCommand(sql.ToString(), GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    AddParameters(command, parameterValues);
                    try
                    {
                        value = command.ExecuteScalar() ?? DBNull.Value;
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return value;
        }

        /// <summary>
        /// Runs a query and gives the column of every row as text (NULL as string.Empty). A
        /// failure is reported and gives the rows read so far.
        /// </summary>
        private List<string> ReadStringList(StringBuilder sql, List<object> parameterValues, string columnName)
        {
            List<string> values = new List<string>();

            try
            {
                using (SqlCommand command = new SqlCommand(sql.ToString(), GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    AddParameters(command, parameterValues);
                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                values.Add(GetReaderValueStringByColumnName(reader, columnName));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return values;
        }

        private static string FirstOrEmpty(List<string> values)
        {
            return values.Count > 0 ? values[0] : string.Empty;
        }
        #endregion
    }
}
