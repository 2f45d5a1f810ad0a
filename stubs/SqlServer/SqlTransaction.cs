// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlTransaction, a local transaction
// of a SqlConnection, handed on to a SQLite transaction (BEGIN IMMEDIATE).
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction : IDisposable
    {
        SqlConnection connection;
        SqliteTransaction transaction;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        public SqlConnection Connection
        {
            get { return connection; }
        }

        public void Commit()
        {
            Complete().Commit();
        }

        public void Rollback()
        {
            Complete().Rollback();
        }

        public void Dispose()
        {
            if (transaction != null) Rollback();
        }

        SqliteTransaction Complete()
        {
            if (transaction == null)
                throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            SqliteTransaction t = transaction;
            transaction = null;
            connection.ActiveTransaction = null;
            connection = null;
            return t;
        }
    }
}
