// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlDataReader, the rows of a query
// (read from SQLite when the command runs), with the .NET types SQL Server gives its columns.
namespace System.Data.SqlClient
{
    /// <summary>
    /// Holds one result set and has no NextResult, unlike SqlClient's reader, which steps through
    /// each result set of a batch.
    /// </summary>
    public sealed class SqlDataReader : IDisposable
    {
        readonly ResultSet result;
        int row = -1;
        bool closed;

        internal SqlDataReader(ResultSet result)
        {
            this.result = result;
        }

        public int FieldCount
        {
            get { return result.Names.Length; }
        }

        public bool HasRows
        {
            get { return result.Rows.Count > 0; }
        }

        public bool IsClosed
        {
            get { return closed; }
        }

        public int RecordsAffected
        {
            get { return result.RecordsAffected; }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public bool Read()
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            if (row < result.Rows.Count) row++;
            return row < result.Rows.Count;
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        public string GetName(int i)
        {
            return result.Names[i];
        }

        public int GetOrdinal(string name)
        {
            int i = Array.IndexOf(result.Names, name);
            if (i < 0) i = Array.FindIndex(result.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public Type GetFieldType(int i)
        {
            return result.FieldType(i);
        }

        public object GetValue(int i)
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to call MetaData when reader is closed.");
            if (row < 0 || row >= result.Rows.Count)
                throw new InvalidOperationException("Invalid attempt to read when no data is present.");
            return result.Rows[row][i];
        }

        public bool IsDBNull(int i)
        {
            return GetValue(i) is DBNull;
        }

        /// <summary>
        /// On a DBNull value this and the typed getters below throw InvalidCastException from the
        /// cast, where SqlClient throws SqlNullValueException.
        /// </summary>
        public string GetString(int i)
        {
            return (string)GetValue(i);
        }

        public int GetInt32(int i)
        {
            return (int)GetValue(i);
        }

        public long GetInt64(int i)
        {
            return (long)GetValue(i);
        }

        public decimal GetDecimal(int i)
        {
            return (decimal)GetValue(i);
        }

        public double GetDouble(int i)
        {
            return (double)GetValue(i);
        }

        public DateTime GetDateTime(int i)
        {
            return (DateTime)GetValue(i);
        }

        public bool GetBoolean(int i)
        {
            return (bool)GetValue(i);
        }
    }
}
