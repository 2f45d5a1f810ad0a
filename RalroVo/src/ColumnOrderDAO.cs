/*
 * Stores and reads the display order of grid columns in the [Column Order] table, keyed by a
 * control name, through the shared DBLayer. RetrieveColumnOrder returns one control's column names
 * sorted by their [Order] value. AddColumnToColumnOrderTable inserts a single name-and-position
 * row. Both report failures through MainForm.SendErrorReport instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    class ColumnOrderDAO
    {
        /// <summary>
        /// DBLayer that supplies the open connection and the statement helpers; set once by the
        /// constructor.
        /// </summary>
        private DBLayer parent;

        internal ColumnOrderDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns an empty list when the control has no rows or a failure is reported. If reading
        /// stops partway, it returns the names read up to that point.
        /// </summary>
        internal List<string> RetrieveColumnOrder(string dataGridViewName)
        {
            List<string> dataSet = new List<string>();
            StringBuilder sb;

            try
            {
                sb = new StringBuilder();
                sb.AppendLine(" SELECT [Column Name]");
                sb.AppendLine(" FROM [Column Order] WITH (NOLOCK) ");
                sb.AppendLine(" WHERE [Control Name] = " + DBLayer.AddStringValue(dataGridViewName));
                sb.AppendLine(" ORDER BY [Order]");

                using (SqlCommand cmd = new SqlCommand(sb.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dataSet.Add(DBLayer.GetReaderValueStringByColumnName(reader, "[Column Name]"));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This inner handler adds the SQL text to the report. The outer handler
                        // covers failures before the command runs, such as getting the connection.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return dataSet;
        }

        internal void AddColumnToColumnOrderTable(string dataGridViewName, string columnName, int order)
        {
            try
            {
                List<FieldNameAndValueRow> pairList = new List<FieldNameAndValueRow>();
                pairList.Add(new FieldNameAndValueRow("[Control Name]", dataGridViewName));
                pairList.Add(new FieldNameAndValueRow("[Column Name]", columnName));
                pairList.Add(new FieldNameAndValueRow("[Order]", order));

                parent.BuildAndExecuteInsertStatement("[Column Order]", pairList);

            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

    }
}
