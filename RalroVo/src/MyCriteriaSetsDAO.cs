/*
 * Reads and writes rows of [My Criteria Sets], each holding one condition (field, operator, value)
 * under a set name. All database work goes through the parent DBLayer, which supplies the open
 * connection and the statement builders. Retrieve looks up a name with a parameterized query and
 * hands the value to MyFiltersDAO to split out a second field. UpsertRecord checks whether the
 * name exists, then updates that row or inserts a new one. Both methods report errors themselves
 * rather than throwing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Data access for [My Criteria Sets].
    /// </summary>
    internal partial class MyCriteriaSetsDAO
    {
        /// <summary>
        /// Set once by the constructor; every query and statement below runs through it.
        /// </summary>
        private DBLayer parent = null;

        internal MyCriteriaSetsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The condition kept under the name; an empty row when there is none. A second field kept
        /// in the value as "[Field]|value" comes back split out, as MyFiltersDAO gives the saved
        /// filters' conditions.
        /// </summary>
        internal SavedFilterCustomValueRow Retrieve(string name)
        {
            // Made before the try, so a missing name or a failed query still returns an empty row
            // rather than null.
            SavedFilterCustomValueRow row = new SavedFilterCustomValueRow();
            StringBuilder selectSQL = new StringBuilder();

            try
            {
                selectSQL.AppendLine(" SELECT ");
                selectSQL.AppendLine(MyCriteriaSetsTableConstants.FIELD_NAME_FIELD_NAME + ",");
                selectSQL.AppendLine(MyCriteriaSetsTableConstants.OPERATOR_FIELD_NAME + ",");
                selectSQL.AppendLine(MyCriteriaSetsTableConstants.VALUE_FIELD_NAME);
                selectSQL.AppendLine(" FROM " + MyCriteriaSetsTableConstants.TABLE_NAME + " WITH (NOLOCK) ");
                selectSQL.AppendLine(" WHERE " + MyCriteriaSetsTableConstants.NAME_FIELD_NAME + " = @Name");

                using (SqlCommand command = new SqlCommand(selectSQL.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    // The name is sent as a parameter, so quotes or brackets in it never change
                    // the SQL text.
                    command.Parameters.AddWithValue("@Name", name);

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read; any other rows with the same name
                        // are ignored.
                        if (reader.Read())
                        {
                            row.FieldName = DBLayer.GetReaderValueStringByColumnName(reader, MyCriteriaSetsTableConstants.FIELD_NAME_FIELD_NAME);
                            row.Operator = DBLayer.GetReaderValueStringByColumnName(reader, MyCriteriaSetsTableConstants.OPERATOR_FIELD_NAME);
                            row.Value = DBLayer.GetReaderValueStringByColumnName(reader, MyCriteriaSetsTableConstants.VALUE_FIELD_NAME);
                            // Must run after Value is set, since the split works on the value just
                            // read.
                            MyFiltersDAO.SplitSecondFieldNameFromValue(row);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The SQL text goes with the report; the caller still gets whatever the row held
                // when the error occurred.
                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(selectSQL.ToString(), e), e);
            }

            return row;
        }

        /// <summary>
        /// Keeps the condition under the name: the set's row is replaced when the name is taken,
        /// else a row is added.
        /// </summary>
        internal void UpsertRecord(string name, string columnName, string fieldOperator, string customValue)
        {
            try
            {
                List<FieldNameAndValueRow> fieldList = new List<FieldNameAndValueRow>();
                fieldList.Add(new FieldNameAndValueRow(MyCriteriaSetsTableConstants.FIELD_NAME_FIELD_NAME, columnName));
                fieldList.Add(new FieldNameAndValueRow(MyCriteriaSetsTableConstants.OPERATOR_FIELD_NAME, fieldOperator));
                fieldList.Add(new FieldNameAndValueRow(MyCriteriaSetsTableConstants.VALUE_FIELD_NAME, customValue));

                List<FieldNameAndValueRow> nameList = new List<FieldNameAndValueRow>();
                nameList.Add(new FieldNameAndValueRow(MyCriteriaSetsTableConstants.NAME_FIELD_NAME, name));

                if (parent.DatabaseStringValueExists(MyCriteriaSetsTableConstants.TABLE_NAME, MyCriteriaSetsTableConstants.NAME_FIELD_NAME, name))
                {
                    // The name list serves as the update's match condition, so only that set's row
                    // changes.
                    parent.BuildAndExecuteUpdateStatement(MyCriteriaSetsTableConstants.TABLE_NAME, fieldList, nameList);
                }
                else
                {
                    // On insert the name leads the field list, e.g. ("Growth", "[P/E]", "<", "15")
                    // becomes a row with all four columns, the name among them.
                    nameList.AddRange(fieldList);
                    parent.BuildAndExecuteInsertStatement(MyCriteriaSetsTableConstants.TABLE_NAME, nameList);
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("Criteria Set Name [" + name + "].", e);
            }
        }
    }
}
