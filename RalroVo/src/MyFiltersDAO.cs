/*
 * Reads and writes saved filters by filter name across three tables: a header in [Saved Filters],
 * control values in [Saved Filter Values], and custom conditions in [Saved Filter Custom Values].
 * The read methods share one pattern. Each runs a parameterised SELECT on a connection from the
 * parent DBLayer and maps each row into a row object. Inserts hand a list of column/value pairs to
 * the parent's insert builder, and deletes go through the parent's DeleteRecords. No method
 * rethrows: failures go to MainForm.SendErrorReport, and reads return whatever rows were
 * collected, possibly none.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    internal class MyFiltersDAO
    {
        /// <summary>
        /// Supplies the open SQL connection and the shared insert and delete helpers that every
        /// method here relies on.
        /// </summary>
        private DBLayer parent;


        internal MyFiltersDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the custom conditions of one filter, sorted by field name, each already split by
        /// SplitSecondFieldNameFromValue. If reading fails partway, the rows read before the error
        /// are still returned.
        /// </summary>
        internal List<SavedFilterCustomValueRow> RetrievedSavedFilterCustomValues(string filterName)
        {
            List<SavedFilterCustomValueRow> returnList = new List<SavedFilterCustomValueRow>();

            // The outer catch covers failures before the query runs, such as getting the
            // connection, and reports only the filter name. The inner catch reports the full SQL
            // text instead.
            try
            {
                StringBuilder selectSQL = new StringBuilder();
                selectSQL.AppendLine(" SELECT ");
                selectSQL.AppendLine("[Field Name],");
                selectSQL.AppendLine("[Operator],");
                selectSQL.AppendLine("[Value]");
                // NOLOCK lets the read see uncommitted rows, so a filter being rewritten at the
                // same moment can come back half-old, half-new.
                selectSQL.AppendLine(" FROM [Saved Filter Custom Values] WITH (NOLOCK) ");
                selectSQL.AppendLine(" WHERE [Name] = @Name");
                selectSQL.AppendLine(" ORDER BY [Field Name]");

                using (SqlCommand command = new SqlCommand(selectSQL.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    // A null name is sent as DBNull. Under the default ANSI_NULLS setting, "[Name]
                    // = NULL" matches nothing, so the result is an empty list.
                    command.Parameters.AddWithValue("@Name", (object)filterName ?? DBNull.Value);

                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SavedFilterCustomValueRow row = new SavedFilterCustomValueRow();
                                row.FieldName = DBLayer.GetReaderValueStringByColumnName(reader, "[Field Name]");
                                row.Operator = DBLayer.GetReaderValueStringByColumnName(reader, "[Operator]");
                                row.Value = DBLayer.GetReaderValueStringByColumnName(reader, "[Value]");
                                // The split happens before the row is added, so callers see the
                                // second field separately and never the raw stored value.
                                SplitSecondFieldNameFromValue(row);

                                returnList.Add(row);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(selectSQL.ToString(), e), e);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("Filter Name [" + filterName + "].", e);
            }

            return returnList;
        }

        /// <summary>
        /// Gives a row read with its second field inside the value its SecondFieldName and plain
        /// Value ([My Criteria Sets] keeps a condition the same way).
        /// </summary>
        internal static void SplitSecondFieldNameFromValue(SavedFilterCustomValueRow row)
        {
            // Starts empty so rows without a bracketed field carry an empty string rather than
            // null.
            row.SecondFieldName = string.Empty;

            // Only the presence of both bracket characters anywhere is checked, not their
            // position. For example, "[Ship Date]|5" splits into ["[Ship Date]", "5"],
            // SecondFieldName becomes RemoveBrackets("[Ship Date]") and Value becomes "5".
            if (row.Value.Contains("[") && row.Value.Contains("]"))
            {
                string[] split = row.Value.Split('|');                                    
                row.SecondFieldName = DBLayer.RemoveBrackets(split[0]);
                // With no pipe, for example "[Ship Date]", only one piece exists, so Value stays
                // empty. With more pipes, for example "[A]|1|2", everything after the second piece
                // is dropped and Value is "1".
                row.Value = string.Empty;

                if (split.Length > 1)
                {
                    row.Value = split[1];
                }
            }
        }

        /// <summary>
        /// Runs the same query as RetrievedSavedFilterCustomValues but also returns [Name] and
        /// leaves Value unsplit. Rows therefore keep the stored "[Field]|value" form, which can be
        /// passed straight back to InsertSavedFilterCustomValueRecord.
        /// </summary>
        internal List<SavedFilterCustomValueExportRow> RetrievedSavedFilterCustomValuesExportRowList(string filterName)
        {
            List<SavedFilterCustomValueExportRow> returnList = new List<SavedFilterCustomValueExportRow>();

            try
            {
                StringBuilder selectSQL = new StringBuilder();
                selectSQL.AppendLine(" SELECT ");
                selectSQL.AppendLine("[Name],");
                selectSQL.AppendLine("[Field Name],");
                selectSQL.AppendLine("[Operator],");
                selectSQL.AppendLine("[Value]");
                selectSQL.AppendLine(" FROM [Saved Filter Custom Values] WITH (NOLOCK) ");
                selectSQL.AppendLine(" WHERE [Name] = @Name");
                selectSQL.AppendLine(" ORDER BY [Field Name]");

                using (SqlCommand command = new SqlCommand(selectSQL.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    command.Parameters.AddWithValue("@Name", (object)filterName ?? DBNull.Value);

                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SavedFilterCustomValueExportRow row = new SavedFilterCustomValueExportRow();
                                row.Name = DBLayer.GetReaderValueStringByColumnName(reader, "[Name]");
                                row.FieldName = DBLayer.GetReaderValueStringByColumnName(reader, "[Field Name]");
                                row.Operator = DBLayer.GetReaderValueStringByColumnName(reader, "[Operator]");
                                row.Value = DBLayer.GetReaderValueStringByColumnName(reader, "[Value]"); ;

                                returnList.Add(row);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(selectSQL.ToString(), e), e);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("Filter Name [" + filterName + "].", e);
            }

            return returnList;
        }

        /// <summary>
        /// Returns one filter's control values. Ordering by control name then value keeps every row
        /// of one control together, since a control can have several value rows.
        /// </summary>
        internal List<SavedFilterControlsRow> RetrieveSavedFilterControls(string filterName)
        {
            List<SavedFilterControlsRow> returnList = new List<SavedFilterControlsRow>();

            try
            {
                StringBuilder selectSQL = new StringBuilder();
                selectSQL.AppendLine(" SELECT ");
                selectSQL.AppendLine("[Control Name],");
                selectSQL.AppendLine("[Value]");
                selectSQL.AppendLine(" FROM [Saved Filter Values] WITH (NOLOCK) ");
                selectSQL.AppendLine(" WHERE [Name] = @Name");
                selectSQL.AppendLine(" ORDER BY [Control Name],[Value]");

                using (SqlCommand command = new SqlCommand(selectSQL.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    command.Parameters.AddWithValue("@Name", (object)filterName ?? DBNull.Value);

                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SavedFilterControlsRow row = new SavedFilterControlsRow();
                                row.ControlName = DBLayer.GetReaderValueStringByColumnName(reader, "[Control Name]");
                                row.Value = DBLayer.GetReaderValueStringByColumnName(reader, "[Value]");

                                returnList.Add(row);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(selectSQL.ToString(), e), e);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("Filter Name [" + filterName + "].", e);
            }

            return returnList;
        }

        /// <summary>
        /// Stores one condition row as given. For the read side to recover a second field, value
        /// must already be in the "[Field]|value" form that SplitSecondFieldNameFromValue parses. A
        /// failed insert is only reported, so the caller cannot tell it happened.
        /// </summary>
        internal void InsertSavedFilterCustomValueRecord(string filterName, string fieldName, string filterOperator, string value)
        {
            try
            {
                List<FieldNameAndValueRow> fieldList = new List<FieldNameAndValueRow>();
                fieldList.Add(new FieldNameAndValueRow("[Name]", filterName));
                fieldList.Add(new FieldNameAndValueRow("[Field Name]", fieldName));
                fieldList.Add(new FieldNameAndValueRow("[Operator]", filterOperator));
                fieldList.Add(new FieldNameAndValueRow("[Value]", value));
                parent.BuildAndExecuteInsertStatement("[Saved Filter Custom Values]", fieldList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Adds one control value row. Calling it repeatedly for the same control name stores
        /// several rows, which RetrieveSavedFilterControls returns together.
        /// </summary>
        internal void InsertSavedFilterControlValue(string filterName, string controlName, string value)
        {
            try
            {
                List<FieldNameAndValueRow> fieldList = new List<FieldNameAndValueRow>();
                fieldList.Add(new FieldNameAndValueRow("[Name]", filterName));
                fieldList.Add(new FieldNameAndValueRow("[Control Name]", controlName));
                fieldList.Add(new FieldNameAndValueRow("[Value]", value));
                parent.BuildAndExecuteInsertStatement("[Saved Filter Values]", fieldList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Writes only the [Name] column of the header row. Any other header columns are left to
        /// whatever the table and the insert builder supply.
        /// </summary>
        internal void InsertSavedFilterHeaderRecord(string filterName)
        {
            try
            {
                List<FieldNameAndValueRow> fieldList = new List<FieldNameAndValueRow>();
                fieldList.Add(new FieldNameAndValueRow("[Name]", filterName));
                parent.BuildAndExecuteInsertStatement("[Saved Filters]", fieldList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Deletes all records from the specified table for the specified Filter [Name]. 
        /// Table name can be with or without brackets.
        /// Valid values are [Saved Filters], [Saved Filter Values], or [Saved Filter Custom Values].
        /// </summary>
        internal void DeleteSavedFilterRecords(string tableName, string filterName)
        {
            try
            {
                // Brackets are stripped first so "[Saved Filters]" and "Saved Filters" reach
                // DeleteRecords in the same form.
                tableName = DBLayer.RemoveBrackets(tableName);
                parent.DeleteRecords(tableName, "[Name]", filterName);
            }
            catch (Exception e)
            {
                // The reported table name is the one after brackets were stripped, since the
                // parameter was reassigned above.
                MainForm.SendErrorReport("Table Name [" + tableName + "], Filter Name [" + filterName + "].", e);
            }
        }
    }
}
