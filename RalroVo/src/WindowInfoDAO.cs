/*
 * Saves and restores window placement as three strings (position, size and state) in the [Window
 * Info] table, keyed by [Name], through the parent DBLayer. RetrieveWindowInfo reads them back
 * with a parameterised query. UpsertRecord chooses between insert and update by first counting
 * rows with that name.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace RalroVo
{
    internal class WindowInfoDAO
    {
        private DBLayer     parent;

        internal WindowInfoDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns null when no row matches or any error occurs. If several rows share the name,
        /// each read overwrites windowInfoRow, so the last one returned wins.
        /// </summary>
        internal WindowInfoRow RetrieveWindowInfo(string name)
        {
            WindowInfoRow   windowInfoRow = null;

            try
            {
                System.Text.StringBuilder   windowInfoCommand;

                windowInfoCommand = new System.Text.StringBuilder();
                windowInfoCommand.AppendLine(" SELECT ");
                windowInfoCommand.AppendLine("[Position],");
                windowInfoCommand.AppendLine("[Size],");
                windowInfoCommand.AppendLine("[State]");
                windowInfoCommand.AppendLine(" FROM [Window Info] WITH (NOLOCK) ");
                windowInfoCommand.AppendLine(" WHERE [Name] = @Name");

                using (SqlCommand command = new SqlCommand(windowInfoCommand.ToString(), parent.GetOpenSQLConnection()))
                {
                    // CommandTimeout is in seconds, giving 240 seconds.
                    command.CommandTimeout = 4 * 60;
                    // A null name is passed as DBNull.Value, the ADO.NET form of SQL NULL.
                    command.Parameters.AddWithValue("@Name", (object)name ?? DBNull.Value);

                    try
                    {
                        using (SqlDataReader dataReader = command.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                // Columns are looked up by their bracketed names through
                                // DBLayer.GetReaderValueStringByColumnName and passed in position,
                                // size, state order.
                                windowInfoRow =
                                    new WindowInfoRow(
                                        DBLayer.GetReaderValueStringByColumnName(dataReader, "[Position]"),
                                        DBLayer.GetReaderValueStringByColumnName(dataReader, "[Size]"),
                                        DBLayer.GetReaderValueStringByColumnName(dataReader, "[State]")
                                    );
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(windowInfoCommand.ToString(), error), error);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }

            return windowInfoRow;
        }

        internal void UpsertRecord(string name, string position, string size, string state)
        {
            try
            {
                // The three value fields are listed first because both branches write them. [Name]
                // is added only for the insert, since the update uses it in its WHERE list instead
                // of setting it.
                List<FieldNameAndValueRow>  fieldNameAndValueRowList = new List<FieldNameAndValueRow>();

                fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Position]", position));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Size]", size));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[State]", state));

                // A count of 0 leads to an insert; any other count, including more than one, leads
                // to an update keyed on [Name].
                if (parent.RetrieveCount("[Window Info]", "[Name]", name) == 0)
                {
                    fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Name]", name));
                    parent.BuildAndExecuteInsertStatement("[Window Info]", fieldNameAndValueRowList);
                }
                else
                {
                    List<FieldNameAndValueRow>  whereFieldNameAndValueRowList = new List<FieldNameAndValueRow>();

                    whereFieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Name]", name));
                    parent.BuildAndExecuteUpdateStatement("[Window Info]", fieldNameAndValueRowList, whereFieldNameAndValueRowList);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
    }
}
