namespace RalroVo
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Text;

    internal class NotificationsDAO
    {
        DBLayer parent;

        internal NotificationsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns true only when at least one matching row is counted.
        /// </summary>
        bool NotificationExist(NotificationRow notificationRow)
        {
            bool returnValue = false;

            try
            {
                int intResult = 0;
                StringBuilder sbDBQuery = new StringBuilder();

                sbDBQuery.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("*"));
                // NOLOCK lets the count include uncommitted rows from other sessions.
                sbDBQuery.AppendLine(" FROM [Notifications] WITH (NOLOCK) ");
                sbDBQuery.AppendLine(" WHERE [Type] = @Type ");
                sbDBQuery.AppendLine(" AND [Message] = @Message ");

                using (SqlCommand objCommandDBQuery = new SqlCommand(
                                        sbDBQuery.ToString(),
                                        parent.GetOpenSQLConnection()))
                {
                    objCommandDBQuery.CommandTimeout = 240;
                    objCommandDBQuery.Parameters.AddWithValue("@Type", (object)notificationRow.Type ?? DBNull.Value);
                    objCommandDBQuery.Parameters.AddWithValue("@Message", (object)notificationRow.Message ?? DBNull.Value);

                    try
                    {
                        // If this query fails, intResult stays 0, so the row is treated as absent
                        // and InsertRecord goes on to insert it.
                        intResult = Convert.ToInt32(objCommandDBQuery.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(
                                                    sbDBQuery.ToString(),
                                                    ex), ex);
                    }
                }

                if (intResult > 0)
                {
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return returnValue;
        }


        /// <summary>
        /// Saves the notification only when no row has the same Type and Message. Date is not part
        /// of the match, so a repeat with a newer date is dropped.
        /// </summary>
        internal void InsertRecord(NotificationRow notificationRow)
        {
            try
            {
                if (!NotificationExist(notificationRow))
                {
                    List<FieldNameAndValueRow> fieldNameAndValueColumn = new List<FieldNameAndValueRow>();
                    fieldNameAndValueColumn.Add(new FieldNameAndValueRow("[Date]", notificationRow.Date));
                    fieldNameAndValueColumn.Add(new FieldNameAndValueRow("[Type]", notificationRow.Type));
                    fieldNameAndValueColumn.Add(new FieldNameAndValueRow("[Message]", notificationRow.Message));

                    parent.BuildAndExecuteInsertStatement("[Notifications]",
                                                                fieldNameAndValueColumn);

                    // Set only when a row is inserted, so a duplicate leaves the refresh flag
                    // unchanged.
                    parent.Parent.PendingNotificationsDataGridViewRefresh = true;
                }

            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
