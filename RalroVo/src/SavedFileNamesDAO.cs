/*
 * Reads and writes rows of the [Saved File Names] table through the DBLayer given to the
 * constructor, which supplies the open connection, the column reader and the insert builder.
 * Retrieve returns every row of one type as SavedFileNameRow objects, and InsertRecord adds one
 * row. Both report exceptions through MainForm.SendErrorReport instead of throwing them.
 */
namespace RalroVo
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    internal class SavedFileNamesDAO
    {

        private DBLayer parent;

        internal SavedFileNamesDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns an empty list, never null, when nothing matches or a failure occurs; rows
        /// already read before a failure during reading stay in the returned list.
        /// </summary>
        internal List<SavedFileNameRow> Retrieve(string type)
        {
            List<SavedFileNameRow> values = new List<SavedFileNameRow>();
            StringBuilder sql;
            SavedFileNameRow row;
            try
            {
                sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Type],");
                sql.AppendLine("[View Name],");
                sql.AppendLine("[File Name]");
                // NOLOCK lets the query read without waiting on other transactions' locks, so it
                // can see rows that are not yet committed.
                sql.AppendLine(" FROM [Saved File Names] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Type] = @Type");
                using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql.ToString(),
                    this.parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    // A null type is sent as DBNull so the parameter is still supplied; a plain
                    // null value would leave it reported as missing when the command runs.
                    command.Parameters.AddWithValue("@Type", (object)type ?? DBNull.Value);
                    try
                    {
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                row = new SavedFileNameRow();
                                row.Type = DBLayer.GetReaderValueStringByColumnName(reader, "[Type]");
                                row.ViewName = DBLayer.GetReaderValueStringByColumnName(reader, "[View Name]");
                                row.FileName = DBLayer.GetReaderValueStringByColumnName(reader, "[File Name]");
                                values.Add(row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Execution and reading failures are reported with the SQL text attached;
                        // a failure while opening the connection happens outside this try and
                        // reaches the outer catch without it.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
            return values;
        }

        /// <summary>
        /// Builds column-name and value pairs and hands them to the parent's insert builder; errors
        /// are reported rather than thrown, and the method returns no status.
        /// </summary>
        internal void InsertRecord(string type, string viewName, string fileName)
        {
            try
            {
                List<FieldNameAndValueRow> record = new List<FieldNameAndValueRow>();
                record.Add(new FieldNameAndValueRow("[Type]", type));
                record.Add(new FieldNameAndValueRow("[View Name]", viewName));
                record.Add(new FieldNameAndValueRow("[File Name]", fileName));
                this.parent.BuildAndExecuteInsertStatement("[Saved File Names]", record);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }
    }
}
