/*
 * Reads and adds rows in the [Type] column of the [Notifications View List] table through the
 * DBLayer given to the constructor, which supplies the open connection and the insert builder.
 * Reading passes each stored value through MainForm.GetProspectType before returning it, while
 * inserting writes the given value as it is. Both methods report exceptions through
 * MainForm.SendErrorReport and do not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    class NotificationsViewListDAO
    {
        private DBLayer parent;

        internal NotificationsViewListDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Method to retrieve the notification
        /// </summary>
        /// <returns>List of strings</returns>
        internal List<string> RetrieveNotificationsIncludedViews()
        {
            // Created before the try so that a failure still returns a list, either empty or
            // holding the rows read before the error.
            List<string> notificationsViewsIncludedList = new List<string>();
            StringBuilder sqlCommandText;

            try
            {
                sqlCommandText = new StringBuilder();
                sqlCommandText.AppendLine(" SELECT [Type]");
                // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions
                // may appear.
                sqlCommandText.AppendLine(" FROM [Notifications View List] WITH (NOLOCK) ");

                using (SqlCommand cmd = new SqlCommand(sqlCommandText.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;

                    try
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                notificationsViewsIncludedList.Add(
                                    MainForm.GetProspectType(DBLayer.GetReaderValueStringByColumnName(
                                        reader, "[Type]")));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Query failures are reported with the SQL text. The outer catch covers
                        // earlier errors, such as getting the connection.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlCommandText.ToString(), ex), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return notificationsViewsIncludedList;
        }

        /// <summary>
        /// Method to insert a new record to the notification
        /// </summary>
        internal void InsertRecord(string type)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();

                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Type]", type));

                // Errors are reported but not rethrown, so the caller cannot tell whether the row
                // was written.
                parent.BuildAndExecuteInsertStatement("[Notifications View List]", fieldNameAndValueList);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
