/*
 * Reads and writes dashboard rules and labels through the shared DBLayer parent, which supplies
 * the open SQL connection and the generic count, insert, update and truncate helpers. The select
 * methods build SQL text, run it with a 240-second timeout and map each reader row into a row
 * object. On any failure they report through MainForm.SendErrorReport and return the rows read so
 * far, so callers get a list, possibly empty, and never an exception. Labels are saved as an
 * upsert keyed by control name, while rules are only ever appended. The import-default methods
 * truncate their table before inserting a fixed set of rows, so running them replaces whatever the
 * user had stored.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    #region DashboardDAO
    /// <summary>
    /// Data access for the [Dashboard Rules] and [Dashboard Labels] tables. It holds no state of
    /// its own beyond the DBLayer that owns it.
    /// </summary>
    class DashboardDAO
    {
        #region Members

        // Parent
        private DBLayer parent;

        #endregion

        #region Constructor(s)

        // Constructor
        internal DashboardDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        #endregion

        #region Methods
        #region 'Select' Methods

        /// <summary>
        /// Returns the rules for one control name. They are sorted by field name, then type,
        /// operator and value, so rules on the same field come back next to each other. A rule
        /// whose value refers to another field is split here into SecondFieldName and an optional
        /// literal Value.
        /// </summary>
        internal List<DashboardRuleRow> RetrieveDashboardRuleRows(string controlName)
        {
            List<DashboardRuleRow> papersList = new List<DashboardRuleRow>();

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Type],");
                sql.AppendLine("[Field Name],");
                sql.AppendLine("[Operator],");
                sql.AppendLine("[Value]");
                // WITH (NOLOCK) lets the read run without waiting on other sessions' locks. It can
                // therefore also see rows that are not yet committed.
                sql.AppendLine(" FROM [Dashboard Rules] WITH (NOLOCK) ");
                sql.AppendLine(" WHERE [Control Name] = " + DBLayer.AddStringValue(controlName));
                sql.AppendLine(" ORDER BY ");
                sql.AppendLine("[Field Name],");
                sql.AppendLine("[Type],");
                sql.AppendLine("[Operator],");
                sql.AppendLine("[Value]");
                using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    // CommandTimeout is in seconds. This raises it from the SqlCommand default of
                    // 30.
                    sqlCommand.CommandTimeout = 240;
                    // The inner try catches failures while executing or reading, and its report
                    // includes the SQL text. Failures opening the connection or building the
                    // command fall through to the outer catch, which reports the control name
                    // instead.
                    try
                    {
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                DashboardRuleRow dashboardRuleRow = new DashboardRuleRow();
                                dashboardRuleRow.Type = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]");
                                dashboardRuleRow.FieldName = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Field Name]");
                                dashboardRuleRow.FieldOperator = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Operator]");
                                dashboardRuleRow.Value = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Value]");
                                // Empty unless the value below is recognised as a field reference.
                                // Consumers can test it to tell field-to-field comparisons from
                                // comparisons against a literal.
                                dashboardRuleRow.SecondFieldName = string.Empty;
                                // A value containing both '[' and ']' is treated as a field
                                // reference, optionally followed by '|' and a literal. For
                                // example, "[Price]|2" splits into "[Price]" and "2": the first
                                // part goes through RemoveBrackets into SecondFieldName and Value
                                // becomes "2". "[Price]" alone yields one element, so Value stays
                                // empty. The field name is always taken from the part before the
                                // first '|'.
                                if (dashboardRuleRow.Value.Contains("[") && dashboardRuleRow.Value.Contains("]"))
                                {
                                    string[] valueArray = dashboardRuleRow.Value.Split('|');
                                    dashboardRuleRow.SecondFieldName = DBLayer.RemoveBrackets(valueArray[0]);
                                    dashboardRuleRow.Value = string.Empty;
                                    if (valueArray.Length > 1)
                                    {
                                        dashboardRuleRow.Value = valueArray[1];
                                    }
                                }
                                papersList.Add(dashboardRuleRow);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport("Control Name [" + controlName + "].", e);
            }

            return papersList;
        }

        /// <summary>
        /// Returns every rule for every control, with no filter and no ORDER BY, so row order is
        /// whatever the server returns. Values are kept raw, without the bracket and '|' split done
        /// in RetrieveDashboardRuleRows.
        /// </summary>
        internal List<DashboardRuleDefinitionRow> RetrieveDashboardRuleList()
        {
            List<DashboardRuleDefinitionRow> dashboardRuleDefinitionRowList = new List<DashboardRuleDefinitionRow>();

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Control Name],");
                sql.AppendLine("[Type],");
                sql.AppendLine("[Field Name],");
                sql.AppendLine("[Operator],");
                sql.AppendLine("[Value]");
                sql.AppendLine(" FROM [Dashboard Rules] WITH (NOLOCK) ");
                using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    sqlCommand.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                string controlName = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Control Name]");
                                string type = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]");
                                string fieldName = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Field Name]");
                                string fieldOperator = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Operator]");
                                string value = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Value]");

                                DashboardRuleDefinitionRow dashboardRuleDefinitionRow = new DashboardRuleDefinitionRow();
                                dashboardRuleDefinitionRow.ControlName = controlName;
                                dashboardRuleDefinitionRow.Type = type;
                                dashboardRuleDefinitionRow.FieldName = fieldName;
                                dashboardRuleDefinitionRow.Operator = fieldOperator;
                                dashboardRuleDefinitionRow.Value = value;
                                dashboardRuleDefinitionRowList.Add(dashboardRuleDefinitionRow);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }

            return dashboardRuleDefinitionRowList;
        }

        /// <summary>
        /// Returns all control-name and label pairs, unordered. Each row maps the [Label] column to
        /// DashboardLabelRow.Text.
        /// </summary>
        internal List<DashboardLabelRow> RetrieveDashboardLabelRows()
        {
            List<DashboardLabelRow> dashboardLabelRowList = new List<DashboardLabelRow>();

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Control Name],");
                sql.AppendLine("[Label]");
                sql.AppendLine(" FROM [Dashboard Labels] WITH (NOLOCK) ");
                using (SqlCommand sqlCommand = new SqlCommand(sql.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    sqlCommand.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                DashboardLabelRow dashboardLabelRow = new DashboardLabelRow();
                                dashboardLabelRow.ControlName = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Control Name]");
                                dashboardLabelRow.Text = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Label]");
                                dashboardLabelRowList.Add(dashboardLabelRow);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), e1), e1);
                    }
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }

            return dashboardLabelRowList;
        }

        #endregion  'Select' Methods

        #region 'Insert' Methods

        /// <summary>
        /// Upsert of one label. If RetrieveCount reports fewer than one row for the control name, a
        /// row is inserted. Otherwise every row with that control name has its label updated.
        /// </summary>
        internal void SaveDashboardLabel(string controlName, string labelValue)
        {
            try
            {
                List<FieldNameAndValueRow> rowList = new List<FieldNameAndValueRow>();
                // [Label] is written in both branches. [Control Name] is added only for the
                // insert, because the update locates the row by it in the WHERE list.
                rowList.Add(new FieldNameAndValueRow("[Label]", labelValue));
                if (parent.RetrieveCount("[Dashboard Labels]", "[Control Name]", controlName) < 1)
                {
                    rowList.Add(new FieldNameAndValueRow("[Control Name]", controlName));
                    parent.BuildAndExecuteInsertStatement("[Dashboard Labels]", rowList);
                }
                else
                {
                    List<FieldNameAndValueRow> whereClauseList = new List<FieldNameAndValueRow>();
                    whereClauseList.Add(new FieldNameAndValueRow("[Control Name]", controlName));
                    parent.BuildAndExecuteUpdateStatement("[Dashboard Labels]", rowList, whereClauseList);
                }
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Appends one rule row with the values as given. Nothing checks for an existing identical
        /// rule, so calling this twice stores two rows.
        /// </summary>
        internal void InsertDashboardRulesRow(string controlName, string type, string fieldName, string fieldOperator, string value)
        {
            try
            {
                List<FieldNameAndValueRow> rowList = new List<FieldNameAndValueRow>();
                rowList.Add(new FieldNameAndValueRow("[Control Name]", controlName));
                rowList.Add(new FieldNameAndValueRow("[Type]", type));
                rowList.Add(new FieldNameAndValueRow("[Operator]", fieldOperator));
                rowList.Add(new FieldNameAndValueRow("[Field Name]", fieldName));
                rowList.Add(new FieldNameAndValueRow("[Value]", value));

                parent.BuildAndExecuteInsertStatement("[Dashboard Rules]", rowList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        #region 'Default' Insert Methods

        /// <summary>
        /// Resets labels to the defaults. The truncate must run first, or the default rows would be
        /// added alongside the existing ones.
        /// </summary>
        internal void ImportDefaultDashboardLabels()
        {
            try
            {
                this.parent.TruncateTable("[Dashboard Labels]");
                this.InsertDefaultDashboardLabels();
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Seven default labels: two group-box captions and the captions of the text boxes inside
        /// them. The names follow the pattern dashboardGroupBoxN and dashboardGroupBoxNTextBoxM.
        /// InsertDashboardLabelRecord catches its own errors, so one failed insert is reported and
        /// the remaining ones still run.
        /// </summary>
        private void InsertDefaultDashboardLabels()
        {
            try
            {
                this.InsertDashboardLabelRecord("dashboardGroupBox1", "Technical");
                this.InsertDashboardLabelRecord("dashboardGroupBox1TextBox1", "Price");
                this.InsertDashboardLabelRecord("dashboardGroupBox1TextBox2", "Volume");
                this.InsertDashboardLabelRecord("dashboardGroupBox1TextBox3", "Full Stochastics");

                this.InsertDashboardLabelRecord("dashboardGroupBox2", "Fundamentals");
                this.InsertDashboardLabelRecord("dashboardGroupBox2TextBox1", "PE Ratio");
                this.InsertDashboardLabelRecord("dashboardGroupBox2TextBox2", "Forward PE Ratio");
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Inserts one label row without the existence check done by SaveDashboardLabel. It is
        /// called here only after the table has been truncated.
        /// </summary>
        private void InsertDashboardLabelRecord(string controlName, string label)
        {
            try
            {
                List<FieldNameAndValueRow> rowList = new List<FieldNameAndValueRow>();
                rowList.Add(new FieldNameAndValueRow("[Control Name]", controlName));
                rowList.Add(new FieldNameAndValueRow("[Label]", label));

                parent.BuildAndExecuteInsertStatement("[Dashboard Labels]", rowList);
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Resets rules to the defaults. It truncates [Dashboard Rules] before inserting, for the
        /// same reason as ImportDefaultDashboardLabels.
        /// </summary>
        internal void ImportDefaultDashboardRules()
        {
            try
            {
                this.parent.TruncateTable("[Dashboard Rules]");
                this.InsertDefaultDashboardRules();
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Five default rules, one per default text box. Field names go through RemoveBrackets, and
        /// operators and values are stored as plain text, "50,000" included.
        /// InsertDashboardRulesRow catches its own errors, so each remaining rule is still
        /// attempted after a failure.
        /// </summary>
        private void InsertDefaultDashboardRules()
        {
            try
            {
                this.InsertDashboardRulesRow("dashboardGroupBox1TextBox1", "WARNING", DBLayer.RemoveBrackets("[Price]"), "<", "1");
                this.InsertDashboardRulesRow("dashboardGroupBox1TextBox2", "WARNING", DBLayer.RemoveBrackets("[Volume]"), "<", "50,000");
                this.InsertDashboardRulesRow("dashboardGroupBox1TextBox3", "PRO", DBLayer.RemoveBrackets("[Full Stochastics %K]"), "<", "30");

                this.InsertDashboardRulesRow("dashboardGroupBox2TextBox1", "PRO", DBLayer.RemoveBrackets("[PE Ratio]"), "<", "15");
                this.InsertDashboardRulesRow("dashboardGroupBox2TextBox2", "PRO", DBLayer.RemoveBrackets("[Forward PE Ratio]"), "<", "15");
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        #endregion  'Default' Insert Methods

        #endregion 'Insert' Methods
        #endregion
    }
    #endregion
}
