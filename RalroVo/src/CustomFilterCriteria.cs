/*
 * Turns saved custom filter rows into SQL WHERE-clause fragments and appends them to a caller's
 * StringBuilder. AddFilterToWhereClause looks up which of three tables holds each row's field, and
 * which holds any bracketed second field named in the value, through the parent form's DBUpdates.
 * It then picks a helper based on whether n-days-ago fields are involved, whether a second field
 * is compared, and the field's type. Percent filters in every path share
 * SetPercentComparisonOperators to turn one operator into a band around a basis, and n-days-ago
 * values come from subselects built by BuildNDaysAgoSubSelectWhereClauseSQL. Each method catches
 * its own exceptions and reports them through MainForm.SendErrorReport, so text appended before a
 * failure stays in the builder.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Linq;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Holds the custom filter rows and the table names their fields are looked up in, and writes
    /// those rows as SQL conditions on request.
    /// </summary>
    internal class CustomFilterCriteria
    {
        /// <summary> Getter for the list of custom filters. </summary>
        internal List<SavedFilterCustomValueRow> CustomFilterRows
        {
            // Returns the field itself rather than a copy, so callers add and remove rows on the
            // same list that AddFilterToWhereClause reads.
            get { return this.customFilterRowList; }
        }

        /// <summary> List of table names. </summary>
        private List<string> tableList = new List<string>();

        /// <summary> List of custom fitler rows. </summary>
        private List<SavedFilterCustomValueRow> customFilterRowList = new List<SavedFilterCustomValueRow>();

        /// <summary> Parent form reference. </summary>
        private MainForm parent;

        /// <summary> Initializes a new instance of the CustomFilterCriteria class. </summary>
        /// <param name="parent"></param>
        internal CustomFilterCriteria(MainForm parent)
        {
            // The parent form supplies DBUpdates for table and type lookups, the n-days-ago
            // cross-reference dictionary and the historical price field names used throughout.
            this.parent = parent;

            // Replaces the list created by the field initializer, so the three names below are the
            // only entries.
            this.tableList = new List<string>();
            // Names are stored with their brackets removed, the same form used when comparing
            // against the result of RetrieveTableName.
            this.tableList.Add(DBLayer.RemoveBrackets("[Finviz Data]"));
            this.tableList.Add(DBLayer.RemoveBrackets("[Prospects]"));
            this.tableList.Add(DBLayer.RemoveBrackets("[Financial Data Differences]"));
        }

        /// <summary> Add the filter criteria to the SQL where clause </summary>
        /// <param name="whereClause"></param>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            // A single try wraps the whole loop, so an exception on one row stops every later row
            // from being added.
            try
            {
                // Iterates a snapshot so that changes to customFilterRowList during the loop
                // cannot invalidate the enumerator.
                List<SavedFilterCustomValueRow> customFilterRowListCopy = new List<SavedFilterCustomValueRow>(this.customFilterRowList);
                foreach (SavedFilterCustomValueRow customFilterRow in customFilterRowListCopy)
                {
                    // Starts as the row's own operator; only "NOT =" is rewritten below, and all
                    // other operators reach the SQL unchanged.
                    string filterOperator = customFilterRow.Operator;

                    // The part before '|' holds a bracketed second field name when one is used,
                    // and the part after holds a percentage or day indexes, for example
                    // "[SMA20]|5%".
                    string[] values = customFilterRow.Value.Split('|');

                    // The field name is passed as stored, while the second field name has its
                    // brackets removed before the same lookup.
                    string firstFieldTableName = this.parent.DBUpdates.RetrieveTableName(customFilterRow.FieldName, this.tableList);

                    string secondFieldTableName = string.Empty;
                    string secondFieldName = string.Empty;
                    // A value holding both '[' and ']' is taken to reference a second column, and
                    // everything before the first '|' becomes that column's name.
                    if (customFilterRow.Value.Contains("[") && customFilterRow.Value.Contains("]"))
                    {
                        // Keeps its brackets, which serve as SQL quoting when it is appended after
                        // the table name and a dot.
                        secondFieldName = values[0];
                        secondFieldTableName = this.parent.DBUpdates.RetrieveTableName(DBLayer.RemoveBrackets(secondFieldName), this.tableList);
                    }

                    // Both table names are normalized the same way: the Finviz Data table is
                    // written as its query alias and every other name is bracketed.
                    if (firstFieldTableName == DBLayer.RemoveBrackets("[Finviz Data]"))
                    {
                        firstFieldTableName = "finvizdata";    //finvizdata is always doing creating an alias
                    }
                    else
                    {
                        firstFieldTableName = DBLayer.AddBrackets(firstFieldTableName);
                    }

                    if (secondFieldTableName == DBLayer.RemoveBrackets("[Finviz Data]"))
                    {
                        secondFieldTableName = "finvizdata";    //finvizdata is always doing creating an alias
                    }
                    else
                    {
                        secondFieldTableName = DBLayer.AddBrackets(secondFieldTableName);
                    }

                    // SetPercentComparisonOperators matches " != " with its surrounding spaces, so
                    // this rewrite must happen before any percent path runs.
                    if (customFilterRow.Operator == "NOT =")
                    {
                        filterOperator = " != ";
                    }

                    // Used only to keep comma-separated values on numeric fields out of the
                    // IN-list branch below.
                    string fieldType = this.parent.DBUpdates.RetrieveFieldType(customFilterRow.FieldName, this.tableList);

                    // Routes to the two-subselect form when both the field and the second field
                    // appear in the cross-reference dictionary; with no second field,
                    // secondFieldName is empty and its lookup uses the stripped empty string.
                    if (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(customFilterRow.FieldName)) && this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(secondFieldName)))
                    {
                        this.AddTwoNDaysAgoConditionToWhereClause(whereClause, customFilterRow, filterOperator, secondFieldName);
                    }
                    else if (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(customFilterRow.FieldName)) || this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(secondFieldName)))
                    {
                        this.AddOneNDaysAgoConditionToWhereClause(whereClause, customFilterRow, filterOperator, firstFieldTableName, secondFieldTableName, secondFieldName);
                    }
                    else
                    {
                        // Holds the result of the same RetrieveFieldType call as fieldType; it is
                        // compared case-insensitively against "datetime" and "nvarchar" below,
                        // while fieldType is compared exactly.
                        string fieldTableName = this.parent.DBUpdates.RetrieveFieldType(customFilterRow.FieldName, this.tableList);

                        if (secondFieldName.Length > 0)
                        {
                            // Compares the field with a band around the second column; the
                            // percentage is read from the second '|' part, so a value such as
                            // "[SMA20]|5%" is required.
                            if (customFilterRow.Value.Contains("%"))
                            {
                                string[] percentValues = customFilterRow.Value.Split('|');
                                decimal percentValue= Convert.ToDecimal(percentValues[1].Replace("%", string.Empty));
                                // The sign is dropped, so "-5%" and "5%" build the same band.
                                if (percentValue < 0)
                                {
                                    percentValue = percentValue * -1;
                                }

                                // Converts a whole percentage to a fraction, for example 5 becomes
                                // 0.05.
                                percentValue = percentValue / 100;

                                string lowerBoundsOperator = string.Empty;
                                string upperBoundsOperator = string.Empty;
                                string joinOperator = " AND ";
                                // With "<" and 5% this writes field > (SMA20 - (SMA20 * 0.05)) AND
                                // field < (SMA20 + (SMA20 * 0.05)), meaning within 5%; with ">"
                                // the bounds flip and join with OR, meaning outside the band.
                                SetPercentComparisonOperators(filterOperator, ref lowerBoundsOperator, ref upperBoundsOperator, ref joinOperator);

                                whereClause.AppendLine(" AND (");
                                whereClause.AppendLine(firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + lowerBoundsOperator + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " - " + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " * " + DBLayer.AddDecimalValue(percentValue))));
                                whereClause.AppendLine(joinOperator);
                                whereClause.AppendLine(firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + upperBoundsOperator + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " + " + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " * " + DBLayer.AddDecimalValue(percentValue))));
                                whereClause.AppendLine(")");
                            }
                            else
                            {
                                // With no percentage the field is compared directly with the
                                // second column using the chosen operator.
                                whereClause.AppendLine(" AND " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + filterOperator + secondFieldTableName + "." + secondFieldName);
                            }
                        }
                        else
                        {
                            // Pattern and Candlestick values are not matched on the row's own
                            // table but through a ticker subselect on their own tables.
                            if (customFilterRow.FieldName == DBLayer.RemoveBrackets("[Pattern]"))
                            {
                                AddExternalTableInConditionToWhereClause(whereClause, customFilterRow, "[Pattern]", "[Patterns]");
                            }
                            else if (customFilterRow.FieldName == DBLayer.RemoveBrackets("[Candlestick]"))
                            {
                                AddExternalTableInConditionToWhereClause(whereClause, customFilterRow, "[Candlestick]", "[Candlesticks]");
                            }
                            else if ((customFilterRow.Operator == "NOT =" || customFilterRow.Operator == "=") && (fieldType != "decimal" && fieldType != "int" && fieldType != "float") && customFilterRow.Value.Contains(","))
                            {
                                AddInConditionToWhereClause(whereClause, customFilterRow, filterOperator, firstFieldTableName);
                            }
                            else if (string.Compare(fieldTableName, "datetime", System.StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                AddDateConditionToWhereClause(whereClause, customFilterRow, filterOperator, firstFieldTableName);
                            }
                            else if (string.Compare(fieldTableName, "nvarchar", System.StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // Convert.ToBoolean(0) is false, so this matches a value of
                                // "False" in any case; only with "=" does the helper also accept
                                // NULL as false.
                                if (string.Compare(customFilterRow.Value, Convert.ToString(Convert.ToBoolean(0)), System.StringComparison.OrdinalIgnoreCase) == 0 && filterOperator == "=")
                                {
                                    AddFalseBooleanConditionToWhereClause(whereClause, customFilterRow, filterOperator, firstFieldTableName);
                                }
                                else
                                {
                                    // Any other text value is compared as a quoted string literal.
                                    whereClause.AppendLine(" AND " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + filterOperator + DBLayer.AddStringValue(customFilterRow.Value));
                                }
                            }
                            else
                            {
                                // A numeric percent filter takes the form "basis,percent%", for
                                // example "100,10%", and builds a band around the basis instead of
                                // around a column.
                                if (customFilterRow.Value.Contains("%"))
                                {
                                    string[] percentValues = customFilterRow.Value.Split(',');
                                    decimal percentValue = decimal.MinValue;
                                    string basisValue = string.Empty;
                                    // Items holding '%' set the percentage and all other items set
                                    // the basis; if several are given, the last one of each kind
                                    // wins.
                                    foreach (string value in percentValues)
                                    {
                                        if (value.Contains("%"))
                                        {
                                            percentValue = Convert.ToDecimal(value.Replace("%", string.Empty));
                                        }
                                        else
                                        {
                                            basisValue = value;
                                        }
                                    }

                                    if (percentValue < 0)
                                    {
                                        percentValue = percentValue * -1;
                                    }

                                    percentValue = percentValue / 100;

                                    string lowerBoundsOperator = string.Empty;
                                    string upperBoundsOperator = string.Empty;
                                    string joinOperator = " AND ";
                                    SetPercentComparisonOperators(filterOperator, ref lowerBoundsOperator, ref upperBoundsOperator, ref joinOperator);

                                    whereClause.AppendLine(" AND (");
                                    // With "100,10%" and "<" the bounds evaluate to 90 and 110, so
                                    // the field must lie strictly between them.
                                    whereClause.AppendLine(firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + lowerBoundsOperator + DBLayer.AddParenthesis(DBLayer.RemoveNumericStringFormatting(basisValue) + " - " + DBLayer.AddParenthesis(DBLayer.RemoveNumericStringFormatting(basisValue) + " * " + DBLayer.AddDecimalValue(percentValue))));
                                    whereClause.AppendLine(joinOperator);
                                    whereClause.AppendLine(firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + upperBoundsOperator + DBLayer.AddParenthesis(DBLayer.RemoveNumericStringFormatting(basisValue) + " + " + DBLayer.AddParenthesis(DBLayer.RemoveNumericStringFormatting(basisValue) + " * " + DBLayer.AddDecimalValue(percentValue))));
                                    whereClause.AppendLine(")");
                                }
                                else
                                {
                                    // Plain numeric comparison; the value passes through
                                    // RemoveNumericStringFormatting before it is written into the
                                    // SQL.
                                    whereClause.AppendLine(" AND " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + filterOperator + DBLayer.RemoveNumericStringFormatting(customFilterRow.Value));
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed; rows after the failing one are not added.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Maps one user operator onto a percent band: "&lt;" and "&lt;=" mean inside the band
        /// joined with AND, and "&gt;" and "&gt;=" mean outside it joined with OR, since no value
        /// can be both below the low bound and above the high bound. "=" and " != " apply the same
        /// operator to both bounds. Any other operator leaves all three ref values as the caller
        /// set them, which is empty bounds and " AND ".
        /// </summary>
        internal static void SetPercentComparisonOperators(string filterOperator, ref string lowerBoundsOperator, ref string upperBoundsOperator, ref string joinOperator)
        {
            try
            {
                switch (filterOperator)
                {
                    case "<":
                        lowerBoundsOperator = " > ";
                        upperBoundsOperator = " < ";
                        break;

                    case "<=":
                        lowerBoundsOperator = " >= ";
                        upperBoundsOperator = " <= ";
                        break;

                    case ">":
                        lowerBoundsOperator = " < ";
                        upperBoundsOperator = " > ";
                        joinOperator = " OR ";
                        break;

                    case ">=":
                        lowerBoundsOperator = " <= ";
                        upperBoundsOperator = " >= ";
                        joinOperator = " OR ";
                        break;

                    case "=":
                        lowerBoundsOperator = " = ";
                        upperBoundsOperator = " = ";
                        break;

                    case " != ":
                        lowerBoundsOperator = " != ";
                        upperBoundsOperator = " != ";
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary> Add days to the date value and add a date time value to the where clause. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="filterOperator"></param>
        /// <param name="firstFieldTableName"></param>
        private static void AddDateConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string filterOperator, string firstFieldTableName)
        {
            // An integer value is read as a day offset from today, for example "-30" becomes
            // midnight thirty days ago; any other value is parsed as a date string.
            try
            {
                string oldDateValue = customFilterRow.Value;
                if (DBLayer.IsInteger(customFilterRow.Value))
                {
                    DateTime refenceDate = DateTime.Today;
                    refenceDate = refenceDate.AddDays(Convert.ToInt32(customFilterRow.Value));
                    refenceDate = refenceDate.Date;
                    // The offset date is turned back into a string so both cases go through the
                    // same GetDateTimeFromString call below.
                    oldDateValue = refenceDate.ToString();
                }

                whereClause.AppendLine(" AND " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + filterOperator + DBLayer.AddDateTimeValue(MainForm.DateFormatInfo.GetDateTimeFromString(oldDateValue)));
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary> Add the logic for dealing with false boolean values. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="filterOperator"></param>
        /// <param name="firstFieldTableName"></param>
        private static void AddFalseBooleanConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string filterOperator, string firstFieldTableName)
        {
            // Treats NULL as false, so the condition reads (field = 'False' OR field IS NULL)
            // inside its own parentheses so that the OR cannot escape the surrounding AND chain.
            try
            {
                whereClause.AppendLine(" AND ");
                whereClause.AppendLine("  (");
                whereClause.AppendLine(" " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] " + filterOperator + DBLayer.AddStringValue(customFilterRow.Value));
                whereClause.AppendLine(" OR  " + firstFieldTableName + ".[" + customFilterRow.FieldName + "]  IS NULL ");
                whereClause.AppendLine("  )");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary> Add the in condition to the where clause. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="filterOperator"></param>
        /// <param name="firstFieldTableName"></param>
        private static void AddInConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string filterOperator, string firstFieldTableName)
        {
            // Writes the field followed by IN when the operator is "=", and NOT IN for anything
            // else, which in practice is the rewritten " != ".
            try
            {
                whereClause.AppendLine(" AND ");
                whereClause.AppendLine("  (");
                whereClause.AppendLine(" " + firstFieldTableName + ".[" + customFilterRow.FieldName + "] ");

                if (filterOperator == "=")
                {
                    whereClause.AppendLine(" IN ");
                }
                else
                {
                    whereClause.AppendLine(" NOT IN ");
                }

                StringBuilder inClauseStringBuilder = new StringBuilder();
                // Split does not trim, so "A, B" keeps the leading space on its second item and
                // compares against " B".
                string[] inClauseValues = customFilterRow.Value.Split(',');

                foreach (string inClauseValue in inClauseValues)
                {
                    // Puts a comma before every item except the first.
                    if (inClauseStringBuilder.ToString().Length > 0)
                    {
                        inClauseStringBuilder.Append(",");
                    }
                    inClauseStringBuilder.Append(DBLayer.AddStringValue(inClauseValue));
                }

                whereClause.Append(DBLayer.AddParenthesis(inClauseStringBuilder.ToString()));

                // Closes the group opened after the leading AND.
                whereClause.AppendLine("  )");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary> Add where clause logic that has external references. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="fieldName"></param>
        /// <param name="tableName"></param>
        private static void AddExternalTableInConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string fieldName, string tableName)
        {
            // Matches tickers that have a row in the given table whose given column is in the
            // comma-separated value list, or lack one for "NOT =".
            try
            {
                // Callers pass bracketed names; the brackets are removed here and added again when
                // the names are written into the subselect.
                fieldName = DBLayer.RemoveBrackets(fieldName);
                tableName = DBLayer.RemoveBrackets(tableName);

                //Ticker is in fin viz data
                whereClause.AppendLine(" AND ");
                // The outer query must expose the Finviz Data table under the finvizdata alias for
                // this reference to resolve.
                whereClause.AppendLine("finvizdata.[Ticker]");
                // Tests the raw "NOT =" operator from the row rather than the rewritten " != "
                // form.
                if (customFilterRow.Operator == "NOT =")
                {
                    whereClause.AppendLine(" NOT IN ");
                }
                else
                {
                    whereClause.AppendLine(" IN ");
                }

                whereClause.AppendLine("(");
                whereClause.AppendLine(" SELECT [Ticker]");
                whereClause.AppendLine(" FROM " + DBLayer.AddBrackets(tableName) + " WITH (NOLOCK) ");
                whereClause.AppendLine(" WHERE " + DBLayer.AddBrackets(fieldName));
                whereClause.AppendLine(" IN ");

                StringBuilder inClauseStringBuilder = new StringBuilder();
                string[] inClauseValues = customFilterRow.Value.Split(',');

                foreach (string inClauseValue in inClauseValues)
                {
                    if (inClauseStringBuilder.ToString().Length > 0)
                    {
                        inClauseStringBuilder.Append(",");
                    }
                    inClauseStringBuilder.Append(DBLayer.AddStringValue(inClauseValue));
                }

                whereClause.Append(DBLayer.AddParenthesis(inClauseStringBuilder.ToString()));
                // Closes the subselect opened above, after the parenthesized value list.
                whereClause.AppendLine(")");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary> Add a condition to the where clause that used an n days ago value. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="filterOperator"></param>
        /// <param name="firstFieldTableName"></param>
        /// <param name="secondFieldTableName"></param>
        /// <param name="secondFieldName"></param>
        private void AddOneNDaysAgoConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string filterOperator, string firstFieldTableName, string secondFieldTableName, string secondFieldName)
        {
            // Handles conditions where exactly one side is an n-days-ago field. Percent values
            // read "days,percent%" after '|' when a second field is named, or
            // "days,basis,percent%" without one; plain values read a single index after '|', or
            // two comma-separated items otherwise.
            try
            { 
                string[] values = customFilterRow.Value.Split('|');
                if (customFilterRow.Value.Contains("%"))
                {
                    string[] percentValues;
                    if (values.Length > 1)
                    {
                        percentValues = values[1].Split(',');
                    }
                    else
                    {
                        percentValues = values[0].Split(',');
                    }

                    int days = int.MinValue;
                    decimal percentValue = decimal.MinValue;
                    decimal basisValue = decimal.MinValue;
                    // The first non-percent item is the day index and the second non-percent item
                    // is the numeric basis; for example "3,100,5%" gives days 3, basis 100 and 5%.
                    foreach (string value in percentValues)
                    {
                        if (value.Contains("%"))
                        {
                            percentValue = Convert.ToDecimal(value.Replace("%", string.Empty));
                        }
                        else
                        {
                            if (days == int.MinValue)
                            {
                                days = Convert.ToInt32(value);
                            }
                            else
                            {
                                basisValue = Convert.ToDecimal(value);
                            }
                        }
                    }

                    // Writes nothing unless both the day index and the percentage were found and
                    // the index lies inside NDaysAgoDateReferenceList.
                    if (days != int.MinValue && percentValue != decimal.MinValue && MainForm.NDaysAgoDateReferenceList.Count > days)
                    {
                        if (percentValue < 0)
                        {
                            percentValue = percentValue * -1;
                        }

                        percentValue = percentValue / 100;

                        string lowerBoundsOperator = string.Empty;
                        string upperBoundsOperator = string.Empty;
                        string joinOperator = " AND ";
                        SetPercentComparisonOperators(filterOperator, ref lowerBoundsOperator, ref upperBoundsOperator, ref joinOperator);

                        whereClause.AppendLine(" AND (");
                        // When the field itself is historical, its value n days back is compared
                        // with a band around the second column, or around the basis when no second
                        // field is given.
                        if (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(customFilterRow.FieldName)))
                        {
                            whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(DBLayer.RemoveBrackets(customFilterRow.FieldName), days));
                            if (secondFieldName.Length > 0)
                            {
                                whereClause.AppendLine(lowerBoundsOperator + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " - " + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " * " + DBLayer.AddDecimalValue(percentValue))));
                            }
                            else
                            {
                                whereClause.AppendLine(lowerBoundsOperator + DBLayer.AddParenthesis(DBLayer.AddDecimalValue(basisValue) + " - " + DBLayer.AddParenthesis(DBLayer.AddDecimalValue(basisValue) + " * " + DBLayer.AddDecimalValue(percentValue))));
                            }

                            whereClause.AppendLine(joinOperator);
                            whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(DBLayer.RemoveBrackets(customFilterRow.FieldName), days));
                            if (secondFieldName.Length > 0)
                            {
                                whereClause.AppendLine(upperBoundsOperator + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " + " + DBLayer.AddParenthesis(secondFieldTableName + "." + secondFieldName + " * " + DBLayer.AddDecimalValue(percentValue))));
                            }
                            else
                            {
                                whereClause.AppendLine(upperBoundsOperator + DBLayer.AddParenthesis(DBLayer.AddDecimalValue(basisValue) + " + " + DBLayer.AddParenthesis(DBLayer.AddDecimalValue(basisValue) + " * " + DBLayer.AddDecimalValue(percentValue))));
                            }
                        }
                        else
                        {
                            // Otherwise the second field is historical, so its value n days back
                            // is placed on the left and the band is built around the first field's
                            // current column.
                            whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, days));
                            whereClause.AppendLine(lowerBoundsOperator + DBLayer.AddParenthesis(firstFieldTableName + ".[" + DBLayer.RemoveBrackets(customFilterRow.FieldName) + "]  - " + DBLayer.AddParenthesis(firstFieldTableName + ".[" + DBLayer.RemoveBrackets(customFilterRow.FieldName) + "]  * " + DBLayer.AddDecimalValue(percentValue))));
                            whereClause.AppendLine(joinOperator);
                            whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, days));
                            whereClause.AppendLine(upperBoundsOperator + DBLayer.AddParenthesis(firstFieldTableName + ".[" + DBLayer.RemoveBrackets(customFilterRow.FieldName) + "]  + " + DBLayer.AddParenthesis(firstFieldTableName + ".[" + DBLayer.RemoveBrackets(customFilterRow.FieldName) + "]  * " + DBLayer.AddDecimalValue(percentValue))));
                        }

                        whereClause.AppendLine(")");
                    }
                }
                else
                {
                    // For a value such as "[SMA20]|3", index 3 is applied to whichever side is an
                    // n-days-ago field, while the other side is written as a plain column.
                    if (values.Length > 1)
                    {
                        int nDaysAgoIndex = Convert.ToInt32(values[1]);
                        if (MainForm.NDaysAgoDateReferenceList.Count > nDaysAgoIndex)
                        {
                            whereClause.AppendLine(" AND ");

                            if (!this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(customFilterRow.FieldName)))
                            {
                                whereClause.AppendLine(firstFieldTableName + ".[" + DBLayer.RemoveBrackets(customFilterRow.FieldName) + "] ");
                            }
                            else
                            {
                                whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(DBLayer.RemoveBrackets(customFilterRow.FieldName), nDaysAgoIndex));
                            }

                            whereClause.AppendLine(filterOperator);

                            if (!this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(secondFieldName)))
                            {
                                whereClause.AppendLine(secondFieldTableName + "." + secondFieldName);
                            }
                            else
                            {
                                whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, nDaysAgoIndex));
                            }
                        }
                    }
                    else if (values.Length == 1)
                    {
                        string[] indexes = values[0].Split(',');

                        // Assigned inside the branches below from the split value; the position of
                        // the index within the value depends on which side is historical.
                        int nDaysAgoIndex = int.MinValue;

                        string basisValue = string.Empty;
                        if (MainForm.NDaysAgoDateReferenceList.Count > nDaysAgoIndex)
                        {
                            whereClause.AppendLine(" AND ");
                            // When the field is not historical the value reads "basis,index", and
                            // the basis is written on the left as literal SQL.
                            if (!this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(customFilterRow.FieldName)))
                            {
                                nDaysAgoIndex = Convert.ToInt32(indexes[1]);
                                basisValue = indexes[0];
                                whereClause.AppendLine(basisValue);
                            }
                            else
                            {
                                // When the field is historical the value reads "index,basis", for
                                // example "3,UP" gives the subselect for three days back on the
                                // left.
                                nDaysAgoIndex = Convert.ToInt32(indexes[0]);
                                basisValue = indexes[1];
                                whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(DBLayer.RemoveBrackets(customFilterRow.FieldName), nDaysAgoIndex));
                            }

                            whereClause.AppendLine(filterOperator);

                            if (!this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(DBLayer.RemoveBrackets(secondFieldName)))
                            {
                                // A basis containing UP or DOWN in any case is quoted as a string
                                // literal; any other basis is written unquoted, as a number.
                                if (basisValue.ToUpper().Contains("UP") || basisValue.ToUpper().Contains("DOWN"))
                                {
                                    whereClause.AppendLine(DBLayer.AddStringValue(basisValue));
                                }
                                else
                                {
                                    whereClause.AppendLine(basisValue);
                                }
                            }
                            else
                            {
                                whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, nDaysAgoIndex));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The report includes the row's raw value, since parsing that value is the usual
                // point of failure here.
                MainForm.SendErrorReport("Custom Filter Row Value [" + customFilterRow.Value + "]", ex);
            }
        }

        /// <summary> Add a condition to the where clause that used an n days ago value. </summary>
        /// <param name="whereClause"></param>
        /// <param name="customFilterRow"></param>
        /// <param name="filterOperator"></param>
        /// <param name="secondFieldName"></param>
        private void AddTwoNDaysAgoConditionToWhereClause(StringBuilder whereClause, SavedFilterCustomValueRow customFilterRow, string filterOperator, string secondFieldName)
        {
            // Both sides are n-days-ago fields, and the value must contain '|', because the day
            // indexes are always read from the part after it.
            try
            {
                string[] values = customFilterRow.Value.Split('|');
                string[] percentValues = values[1].Split(',');
                if (customFilterRow.Value.Contains("%"))
                {
                    int firstDays = int.MinValue;
                    int secondDays = int.MinValue;
                    decimal percentValue = decimal.MinValue;
                    // The first non-percent item is the field's day index and the second is the
                    // second field's; for example "[SMA50]|0,5,10%" gives 0, 5 and 10%.
                    foreach (string value in percentValues)
                    {
                        if (value.Contains("%"))
                        {
                            percentValue = Convert.ToDecimal(value.Replace("%", string.Empty));
                        }
                        else
                        {
                            if (firstDays == int.MinValue)
                            {
                                firstDays = Convert.ToInt32(value);
                            }
                            else
                            {
                                secondDays = Convert.ToInt32(value);
                            }
                        }
                    }

                    // Writes nothing unless all three numbers were found in the value.
                    if (percentValue != decimal.MinValue && firstDays != int.MinValue && secondDays != int.MinValue)
                    {
                        if (percentValue < 0)
                        {
                            percentValue = percentValue * -1;
                        }

                        percentValue = percentValue / 100;

                        string lowerBoundsOperator = string.Empty;
                        string upperBoundsOperator = string.Empty;
                        string joinOperator = " AND ";
                        SetPercentComparisonOperators(filterOperator, ref lowerBoundsOperator, ref upperBoundsOperator, ref joinOperator);

                        whereClause.AppendLine(" AND (");
                        whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(customFilterRow.FieldName, firstDays));
                        // The second field's subselect is repeated inside each bound, so the band
                        // is built around its value secondDays back.
                        whereClause.AppendLine(lowerBoundsOperator + DBLayer.AddParenthesis(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, secondDays) + " - " + DBLayer.AddParenthesis(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, secondDays) + " * " + DBLayer.AddDecimalValue(percentValue))));
                        whereClause.AppendLine(joinOperator);
                        whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(customFilterRow.FieldName, firstDays));
                        whereClause.AppendLine(upperBoundsOperator + DBLayer.AddParenthesis(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, secondDays) + " + " + DBLayer.AddParenthesis(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, secondDays) + " * " + DBLayer.AddDecimalValue(percentValue))));
                        whereClause.AppendLine(")");
                    }
                }
                else
                {
                    // Without a percentage the value after '|' is read as
                    // "firstIndex,secondIndex", for example "0,5".
                    int nDaysAgoIndex = Convert.ToInt32(percentValues[0]);
                    int secondNDaysAgoIndex = Convert.ToInt32(percentValues[1]);

                    // Both indexes must lie inside NDaysAgoDateReferenceList before any text is
                    // appended.
                    if (MainForm.NDaysAgoDateReferenceList.Count > nDaysAgoIndex && MainForm.NDaysAgoDateReferenceList.Count > secondNDaysAgoIndex)
                    {
                        whereClause.AppendLine(" AND ");
                        whereClause.AppendLine("(");
                        whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(customFilterRow.FieldName, nDaysAgoIndex));
                        whereClause.AppendLine(filterOperator);
                        whereClause.AppendLine(this.BuildNDaysAgoSubSelectWhereClauseSQL(secondFieldName, secondNDaysAgoIndex));
                        whereClause.AppendLine(")");
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport("Custom Filter Row Value [" + customFilterRow.Value + "]", ex);
            }
        }

        /// <summary> Build the sub select clause for specific n days ago condition. </summary>
        private string BuildNDaysAgoSubSelectWhereClauseSQL(string fieldName, int numberOfDays)
        {
            // Returns a parenthesized scalar subselect giving one field's value for the outer
            // row's ticker on the date found at position numberOfDays in
            // NDaysAgoDateReferenceList.
            StringBuilder nDaysSelectStringBuilder = new StringBuilder();

            try
            {
                nDaysSelectStringBuilder.AppendLine("  (");
                // The cross-reference dictionary maps the bracket-stripped filter field name to
                // the history column to select; a missing key throws here and is caught below.
                nDaysSelectStringBuilder.AppendLine(" SELECT " + this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[DBLayer.RemoveBrackets(fieldName)]);

                // Columns listed in HistoricalPricesTableFieldNames are read from Historical
                // Prices; every other column is read from Historical Calculated Indicators.
                if (this.parent.HistoricalPricesTableFieldNames.Contains(this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[DBLayer.RemoveBrackets(fieldName)]))
                {
                    nDaysSelectStringBuilder.AppendLine(" FROM [Historical Prices]");
                }
                else
                {
                    nDaysSelectStringBuilder.AppendLine(" FROM [Historical Calculated Indicators]");
                }

                // Correlates with the outer query through its finvizdata alias, so this subselect
                // only works inside a query that defines that alias.
                nDaysSelectStringBuilder.AppendLine(" WHERE [Ticker] = finvizdata.[Ticker]");
                // numberOfDays is used as a list index, not as a day count; callers compare it
                // with the list's Count before calling.
                nDaysSelectStringBuilder.AppendLine(" AND [Date] = " + DBLayer.AddDateTimeValue(MainForm.NDaysAgoDateReferenceList[numberOfDays]));
                nDaysSelectStringBuilder.AppendLine("  )");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            // On an exception the text built so far is still returned, so callers can receive an
            // unfinished subselect.
            return nDaysSelectStringBuilder.ToString();
        }
    }
}
