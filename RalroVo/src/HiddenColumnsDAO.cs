/*
 * Records which columns of which grid controls are hidden, as [Control Name] and [Column Name]
 * rows in the [Hidden Columns] table, using the parent DBLayer's connection. Adding and removing
 * both call RetrieveHiddenColumnCount first. As a result, a pair that is already counted is not
 * inserted again, and the delete runs only when a matching row is found. All three methods report
 * exceptions through MainForm.SendErrorReport instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    internal class HiddenColumnsDAO
    {
        private DBLayer         parent;

        internal HiddenColumnsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the number of rows in the given table that match both names. It returns 0 when
        /// the query or anything before it fails, and AddHiddenColumnToDatabase then reads that 0
        /// as no row.
        /// </summary>
        internal int RetrieveHiddenColumnCount(string tableName, string dataGridViewName, string columnName)
        {
            int                 hiddenColumnCount = 0;

            try
            {
                // The table name goes through DBLayer.RemoveBrackets before DBLayer.AddBrackets
                // wraps it for the FROM clause; callers in this file pass the bracketed "[Hidden
                // Columns]".
                tableName = DBLayer.RemoveBrackets(tableName);

                StringBuilder       hiddenColumnCountCommand = new StringBuilder();
                hiddenColumnCountCommand.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("*"));
                hiddenColumnCountCommand.AppendLine(" FROM " + DBLayer.AddBrackets(tableName) + " WITH (NOLOCK) ");
                hiddenColumnCountCommand.AppendLine(" WHERE [Control Name] = @ControlName");
                hiddenColumnCountCommand.AppendLine(" AND [Column Name] = @ColumnName");

                using (SqlCommand command = new SqlCommand(hiddenColumnCountCommand.ToString(), parent.GetOpenSQLConnection()))
                {
                    // CommandTimeout is in seconds, so 4 * 60 allows 240 seconds.
                    command.CommandTimeout = 4 * 60;
                    // Null names are sent as DBNull.Value, the ADO.NET representation of SQL NULL.
                    command.Parameters.AddWithValue("@ControlName", (object)dataGridViewName ?? DBNull.Value);
                    command.Parameters.AddWithValue("@ColumnName", (object)columnName ?? DBNull.Value);

                    try
                    {
                        hiddenColumnCount = Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (Exception error)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(hiddenColumnCountCommand.ToString(), error), error);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport("Table Name [" + tableName + "], dataGridViewName [" + dataGridViewName + "], ColumnName [" + columnName + "].", error);
            }

            return hiddenColumnCount;
        }

        internal void AddHiddenColumnToDatabase(string dataGridViewName, string columnName)
        {
            try
            {
                // Inserts only when the count is 0, so calling this twice for the same pair leaves
                // one row.
                if (RetrieveHiddenColumnCount("[Hidden Columns]", dataGridViewName, columnName) == 0)
                {
                    List<FieldNameAndValueRow>  fieldNameAndValueRowList = new List<FieldNameAndValueRow>();

                    fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Control Name]", dataGridViewName));
                    fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Column Name]", columnName));

                    parent.BuildAndExecuteInsertStatement("[Hidden Columns]", fieldNameAndValueRowList);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        internal void RemoveHiddenColumnFromDatabase(string dataGridViewName, string columnName)
        {
            try
            {
                 int    recordCount = RetrieveHiddenColumnCount("[Hidden Columns]", dataGridViewName, columnName);

                // The DELETE statement is built only after the count shows at least one matching
                // row. Both names are formatted by DBLayer.AddStringValue, and the statement runs
                // through the parent's ExecuteDataModificationStatement.
                if (recordCount > 0)
                {
                    StringBuilder   deleteSQL = new StringBuilder();

                    deleteSQL.AppendLine(" DELETE  FROM [Hidden Columns]");
                    deleteSQL.AppendLine(" WHERE [Control Name] = " + DBLayer.AddStringValue(dataGridViewName));
                    deleteSQL.AppendLine(" AND [Column Name] = " + DBLayer.AddStringValue(columnName));

                    parent.ExecuteDataModificationStatement(deleteSQL);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport("Data Grid View Name [" + dataGridViewName + "], Column Name [" + columnName + "].", error);
            }
        }
    }
}
