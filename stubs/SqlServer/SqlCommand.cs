// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlCommand. Its T-SQL is rewritten
// to SQLite (TSqlEngine) and run on the connection's SQLite database.
namespace System.Data.SqlClient
{
    /// <summary>
    /// Unlike the real SqlCommand, which derives from DbCommand and so is also an IDbCommand, this
    /// class implements only IDisposable. Code that takes a DbCommand or IDbCommand cannot be given
    /// it.
    /// </summary>
    public sealed class SqlCommand : IDisposable
    {
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
            CommandText = string.Empty;
            CommandType = CommandType.Text;
            CommandTimeout = 30;
        }

        public SqlCommand(string cmdText)
            : this()
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
            : this(cmdText)
        {
            Connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
            : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        /// <summary>Seconds to wait (here: for other writers of the SQLite file); 0 waits without limit.</summary>
        public int CommandTimeout { get; set; }

        public SqlConnection Connection { get; set; }

        public SqlTransaction Transaction { get; set; }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Run("ExecuteReader"));
        }

        public object ExecuteScalar()
        {
            ResultSet result = Run("ExecuteScalar");
            return result.Rows.Count > 0 && result.Names.Length > 0 ? result.Rows[0][0] : null;
        }

        public int ExecuteNonQuery()
        {
            return Run("ExecuteNonQuery").RecordsAffected;
        }

        public void Dispose()
        {
        }

        internal ResultSet Run(string method)
        {
            if (Connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            if (Connection.ActiveTransaction != null && Transaction != Connection.ActiveTransaction)
                throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
            return TSqlEngine.Execute(this);
        }
    }
}
