/*
 * Keeps view names consistent across tables and records which view a ticker was assigned to. It
 * writes dated rows to [View Assignment History] and renames view names there. When a view
 * definition is renamed or deleted, it repoints or clears the [Type] of matching [Prospects] rows
 * and then removes the old [View Definitions] row. All four methods report exceptions through
 * MainForm.SendErrorReport rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    class ViewAssignmentHistoryDAO
    {
        private DBLayer parent;

        internal ViewAssignmentHistoryDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every history row whose [View Name] is oldName gets newName; rows with other names are
        /// untouched.
        /// </summary>
        internal void UpdateViewDefinitionName(string oldName, string newName)
        {
            try
            {
                List<FieldNameAndValueRow> updateValuesList = new List<FieldNameAndValueRow>();
                updateValuesList.Add(new FieldNameAndValueRow("[View Name]", newName));

                // Where clauses.
                List<FieldNameAndValueRow> whereEqualOperatorList = new List<FieldNameAndValueRow>();
                whereEqualOperatorList.Add(new FieldNameAndValueRow("[View Name]", oldName));

                parent.BuildAndExecuteUpdateStatement("[View Assignment History]", updateValuesList, whereEqualOperatorList);
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Builds its own INSERT text instead of using the pair-list builder. It stamps [Date] with
        /// the local DateTime.Now at the time of the call.
        /// </summary>
        internal void InsertRecord(string ticker, string viewName, decimal closingPrice)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO [View Assignment History]");

                sb.AppendLine("(");
                sb.AppendLine("[Ticker],");
                sb.AppendLine("[View Name],");
                sb.AppendLine("[Date],");
                sb.AppendLine("[Closing Price]");
                sb.AppendLine(")");

                sb.AppendLine(" VALUES ");
                sb.AppendLine("(");
                sb.AppendLine(DBLayer.AddStringValue(ticker) + ",");
                sb.AppendLine(DBLayer.AddStringValue(viewName) + ",");
                sb.AppendLine(DBLayer.AddDateTimeValue(DateTime.Now, true) + ",");
                sb.AppendLine(DBLayer.AddDecimalValue(closingPrice));
                sb.AppendLine(")");

                parent.ExecuteDataModificationStatement(sb);

            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Does nothing unless a [View Definitions] row named oldName exists. In that case,
        /// prospects whose [Type] is oldName get newName, and the old definition row is deleted.
        /// </summary>
        internal void UpdateViewDefinitionAssignments(string oldName, string newName)
        {
            try
            {
                int count = parent.RetrieveCount("[View Definitions]", "[Name]", oldName);

                if (count > 0)
                {
                    List<FieldNameAndValueRow> updateValuesList = new List<FieldNameAndValueRow>();
                    updateValuesList.Add(new FieldNameAndValueRow("[Type]", newName));

                    // Where clauses.
                    List<FieldNameAndValueRow> whereEqualOperatorList = new List<FieldNameAndValueRow>();
                    whereEqualOperatorList.Add(new FieldNameAndValueRow("[Type]", oldName));

                    // The update runs before the delete. If it throws, the catch skips the delete
                    // and the definition row stays.
                    parent.BuildAndExecuteUpdateStatement("[Prospects]", updateValuesList, whereEqualOperatorList);

                    parent.DeleteRecords("[View Definitions]", "[Name]", oldName);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Works like UpdateViewDefinitionAssignments, except that the matching [Prospects] rows
        /// get the text " NULL " passed as their new [Type] value.
        /// </summary>
        internal void DeleteViewDefinition(string name)
        {
            try
            {
                // A count of zero skips both the update and the delete.
                int count = parent.RetrieveCount("[View Definitions]", "[Name]", name);

                if (count > 0)
                {
                    List<FieldNameAndValueRow> updateValuesList = new List<FieldNameAndValueRow>();
                    updateValuesList.Add(new FieldNameAndValueRow("[Type]", " NULL "));

                    // Where clauses.
                    List<FieldNameAndValueRow> whereEqualOperatorList = new List<FieldNameAndValueRow>();
                    whereEqualOperatorList.Add(new FieldNameAndValueRow("[Type]", name));

                    parent.BuildAndExecuteUpdateStatement("[Prospects]", updateValuesList, whereEqualOperatorList);

                    parent.DeleteRecords("[View Definitions]", "[Name]", name);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }
    }
}
