// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlParameter and
// SqlParameterCollection, the @name values of a SqlCommand (bound as SQLite parameters).
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        internal SqlParameterCollection()
        {
        }

        public int Count
        {
            get { return items.Count; }
        }

        public SqlParameter this[int index]
        {
            get { return items[index]; }
        }

        public SqlParameter this[string parameterName]
        {
            get
            {
                SqlParameter p = Find(parameterName);
                if (p == null)
                    throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
                return p;
            }
        }

        public SqlParameter Add(SqlParameter value)
        {
            // Takes null, or a parameter already in another collection, without complaint, where
            // SqlClient throws ArgumentNullException or ArgumentException.
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public void AddRange(SqlParameter[] values)
        {
            items.AddRange(values);
        }

        public void Clear()
        {
            items.Clear();
        }

        /// <summary>The parameter named name, with or without its leading @, or null.</summary>
        internal SqlParameter Find(string name)
        {
            return items.Find(p => string.Equals((p.ParameterName ?? string.Empty).TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }
    }
}
