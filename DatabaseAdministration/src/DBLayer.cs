/*
 * Keeps one SQL Server connection for the administration program and runs its few statements on
 * it. OpenDatabaseConnection must run before CheckForUsers, which uses the stored connection. The
 * static statement and helper methods take their connection or reader from the caller instead.
 * Every database failure here goes to MainForm.SendErrorReport rather than being thrown, except a
 * missing column in GetReaderValueStringByColumnName, which reaches the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DatabaseAdministration
{
    internal class DBLayer
    {
        #region Data Members

        /// <summary>
        /// Supplies the database name for CheckForUsers and receives its results message.
        /// </summary>
        private MainForm parent                 = null;
        private SqlConnection sqlConnection     = null;

        #endregion

        #region Public Properties
        internal SqlConnection SqlConnection
        {
            get
            {
                return this.sqlConnection;
            }
        }
        #endregion

        #region Constructors
        internal DBLayer(MainForm parent)
        {
            this.parent = parent;
        }
        #endregion

        #region Connection
        internal void OpenDatabaseConnection(string server, string instance, string database)
        {
            // A failed open is reported, not thrown, so callers cannot assume the connection is
            // open afterwards.
            try
            {
                CloseDatabaseConnection();

                StringBuilder connectionBuilder = new StringBuilder();
                // With server SRV and instance INST this gives Data Source=SRV\INST; the
                // connection authenticates as the current Windows account.
                connectionBuilder.Append(@"Data Source=" + server + @"\" + instance + ";");
                connectionBuilder.Append(@"Initial Catalog=" + database + ";");
                connectionBuilder.Append(@"Integrated Security=True");

                this.sqlConnection = new SqlConnection(connectionBuilder.ToString());
                this.sqlConnection.Open();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal void CloseDatabaseConnection()
        {
            try
            {
                // The field is null before the first open, and an already closed connection is
                // skipped, so a second call does nothing.
                if (this.sqlConnection != null &&
                    this.sqlConnection.State != ConnectionState.Closed)
                {
                    this.sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region Statements
        internal bool CheckForUsers()
        {
            bool usersFound = false;

            StringBuilder sqlBuilder = new StringBuilder();
            // Counts the sessions in sys.sysprocesses on the named database, leaving out this
            // connection's own session (@@SPID), so the check itself never counts as a user.
            sqlBuilder.AppendLine(@"select count(*) from sys.sysprocesses where dbid = db_id(@databaseName) and spid <> @@SPID");

            try
            {
                using (SqlCommand command = new SqlCommand(sqlBuilder.ToString(), this.sqlConnection))
                {
                    command.CommandTimeout = 240;
                    command.Parameters.AddWithValue("@databaseName", this.parent.FENRELIADatabaseName);

                    int userCount = Convert.ToInt32(command.ExecuteScalar());
                    // One other session is enough for the message to be added and true to be
                    // returned.
                    if (userCount > 0)
                    {
                        this.parent.AddMessageToResults("The database is in use.  Please close all programs using the database and try again.");
                        usersFound = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query is reported with its text, and the method then returns false.
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlBuilder.ToString(), ex), ex);
            }

            return usersFound;
        }

        /// <summary>
        /// Runs the text with a 240-second timeout. A failure is reported with the statement and
        /// not thrown, and the void return gives the caller no sign of it.
        /// </summary>
        internal static void ExecuteDataModificationStatementWithoutTransaction(StringBuilder sql, SqlConnection connection)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(sql.ToString(), connection))
                {
                    command.CommandTimeout = 240;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
            }
        }
        #endregion

        #region Helpers
        internal static string GetReaderValueStringByColumnName(SqlDataReader reader, string columnName)
        {
            // The reader indexer throws for an unknown column name, and nothing here catches it.
            object value = reader[columnName];

            // SQL NULL arrives as DBNull.Value and becomes string.Empty.
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }

            return value.ToString();
        }

        internal static string SQLErrorMessage(string sql, Exception ex)
        {
            StringBuilder messageBuilder = new StringBuilder();
            // The message is the error text first, followed by the statement on its own lines.
            messageBuilder.AppendLine("SQL Error: " + ex.Message);
            messageBuilder.AppendLine("SQL Statement:");
            messageBuilder.AppendLine(sql);
            return messageBuilder.ToString();
        }
        #endregion
    }
}
