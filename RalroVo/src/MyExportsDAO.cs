/*
 * Stores and reads export definitions. A [My Exports] row holds an export's name, delimiter and
 * header flag, and [My Export Columns] holds one row per column of that export, linked by [Name].
 * Inserts go through DBLayer.BuildAndExecuteInsertStatement, and deletion removes a name from both
 * tables together. Errors are reported through MainForm.SendErrorReport and never reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    // ~/MyExports
    internal class MyExportsDAO
    {
        private DBLayer parent;
        internal MyExportsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns false when the export is missing or the read fails. Convert.ToString turns a
        /// null or DBNull scalar into an empty string, so the length test tells "no matching row"
        /// apart from a stored value.
        /// </summary>
        internal bool RetrieveMyExportWriteHeaderRow(string myExportName)
        {
            bool writeHeaderRow = false;

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT [Write Header Row]");
                sqlText.AppendLine(" FROM [My Exports] WITH (NOLOCK) ");
                sqlText.AppendLine(" WHERE [Name] = " + DBLayer.AddStringValue(myExportName));

                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;

                    try
                    {
                        string resultValue = Convert.ToString(command.ExecuteScalar());
                        if (resultValue.Length > 0)
                        {
                            // The query runs a second time here, and that result is converted with
                            // Convert.ToBoolean. A stored value it cannot convert throws, is
                            // reported by the catch below, and leaves the result false.
                            writeHeaderRow = Convert.ToBoolean(command.ExecuteScalar());
                        }
                    }
                    catch (Exception exception)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Export Name [" + myExportName + "].", exception);
            }

            return writeHeaderRow;
        }

        /// <summary>
        /// writeHeaderRow arrives as a string and is stored unchanged.
        /// RetrieveMyExportWriteHeaderRow reads this column back through Convert.ToBoolean.
        /// </summary>
        internal void InsertRecord(string exportName, string delimiter, string writeHeaderRow)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Name]", exportName));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Delimiter]", delimiter));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Write Header Row]", writeHeaderRow));

                parent.BuildAndExecuteInsertStatement("[My Exports]", fieldNameAndValueRows);
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// There is no duplicate check: each call adds one column row under the export name, with
        /// the given order.
        /// </summary>
        internal void InsertMyExportsColumnsRecord(string exportName, string columnName, int order)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Name]", exportName));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Column Name]", columnName));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Order]", order));

                parent.BuildAndExecuteInsertStatement("[My Export Columns]", fieldNameAndValueRows);
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Deletes only when a [My Exports] row with that name exists, so column rows under a name
        /// with no main row are left in place. The main row is removed first; if the second delete
        /// fails, the columns remain without their export, and the error is reported with the name.
        /// </summary>
        internal void DeleteRecord(string name)
        {
            try
            {
                int recordCount = parent.RetrieveCount("[My Exports]", "[Name]", name);
                if (recordCount > 0)
                {
                    parent.DeleteRecords("[My Exports]", "[Name]", name);
                    parent.DeleteRecords("[My Export Columns]", "[Name]", name);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport("Name [" + name + "].", exception);
            }
        }
    }
}
