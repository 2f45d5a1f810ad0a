// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlDataAdapter, which fills a
// DataTable with the rows of its SELECT command (run through the SQLite-backed SqlCommand).
namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        /// <summary>Adds the result's rows (and any missing columns, named as SqlClient names them) to dataTable.</summary>
        public int Fill(DataTable dataTable)
        {
            ResultSet result = SelectCommand.Run("Fill");
            int[] map = new int[result.Names.Length];
            for (int i = 0; i < result.Names.Length; i++)
            {
                string name = result.Names[i].Length == 0 ? "Column" : result.Names[i];
                string unique = name;
                for (int n = 1; dataTable.Columns.Contains(unique) && Array.IndexOf(map, dataTable.Columns.IndexOf(unique), 0, i) >= 0; n++)
                    unique = name + n;
                if (!dataTable.Columns.Contains(unique))
                    dataTable.Columns.Add(unique, result.FieldType(i));
                map[i] = dataTable.Columns.IndexOf(unique);
            }
            dataTable.BeginLoadData();
            foreach (object[] values in result.Rows)
            {
                object[] rowValues = new object[dataTable.Columns.Count];
                for (int i = 0; i < values.Length; i++) rowValues[map[i]] = values[i];
                dataTable.LoadDataRow(rowValues, true);
            }
            dataTable.EndLoadData();
            return result.Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
