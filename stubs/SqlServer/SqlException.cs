// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlException, the error the server
// reports, here raised by the SQLite-backed stand-in with SQL Server's message text and number.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        readonly int number;

        internal SqlException(int number, string message, Exception inner = null)
            : base(message, inner)
        {
            this.number = number;
        }

        /// <summary>The SQL Server error number (e.g. 2627 for a primary key violation).</summary>
        public int Number
        {
            get { return number; }
        }
    }
}
