/*
 * Reads, adds and relabels rows of the [My Favorite Criteria] table, each pairing a column name
 * with a display label. Reading builds its own SELECT and maps each record into a
 * MyFavoriteCriteriaRow. Inserts and updates pass field/value lists to the owning DBLayer, which
 * builds and runs the statement. Every method reports exceptions through MainForm.SendErrorReport
 * instead of throwing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    class MyFavoriteCriteriaDAO
    {
        /// <summary>
        /// The DBLayer that created this object; insert and update statements are delegated to it.
        /// </summary>
        private DBLayer parent;

        internal MyFavoriteCriteriaDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the rows sorted by label; after an error the list holds only the rows read
        /// before the failure, possibly none.
        /// </summary>
        internal List<MyFavoriteCriteriaRow> RetreiveRows()
        {
            List<MyFavoriteCriteriaRow> list = new List<MyFavoriteCriteriaRow>();

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ");
                sb.AppendLine("[Column Name],");
                sb.AppendLine("[Label]");
                // NOLOCK lets the read skip waiting on other transactions' locks, so it may see
                // uncommitted changes.
                sb.AppendLine(" FROM [My Favorite Criteria] WITH (NOLOCK) ");
                sb.AppendLine(" ORDER BY [Label]");

                using (SqlCommand command = new SqlCommand(sb.ToString(), parent.Parent.DBLayer.GetOpenSQLConnection()))
                {
                    // The timeout is in seconds, so the query may run up to four minutes before
                    // failing.
                    command.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string columnName = DBLayer.GetReaderValueStringByColumnName(reader, "[Column Name]");
                                string label = DBLayer.GetReaderValueStringByColumnName(reader, "[Label]");

                                list.Add(new MyFavoriteCriteriaRow(columnName, label));
                            }
                        }
                    }
                    catch (Exception reader)
                    {
                        // Query failures are reported with the SQL text, unlike the setup failures
                        // caught by the outer handler.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), reader), reader);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }

            return list;
        }

        internal void InsertRecord(MyFavoriteCriteriaRow myFavoriteCriteriaRow)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameandValueList = new List<FieldNameAndValueRow>();

                fieldNameandValueList.Add(new FieldNameAndValueRow("[Column Name]", myFavoriteCriteriaRow.ColumnName));
                fieldNameandValueList.Add(new FieldNameAndValueRow("[Label]", myFavoriteCriteriaRow.Label));

                parent.BuildAndExecuteInsertStatement("[My Favorite Criteria]", fieldNameandValueList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        internal void RenameRecord(string columnName, string label)
        {
            try
            {
                List<FieldNameAndValueRow> setList = new List<FieldNameAndValueRow>();

                // Only the label is set; rows are matched by their [Column Name] through the WHERE
                // list.
                setList.Add(new FieldNameAndValueRow("[Label]", label));

                List<FieldNameAndValueRow> whereList = new List<FieldNameAndValueRow>();

                whereList.Add(new FieldNameAndValueRow("[Column Name]", columnName));

                parent.BuildAndExecuteUpdateStatement("[My Favorite Criteria]", setList, whereList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }
    }
}
