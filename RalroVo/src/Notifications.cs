/*
 * Turns saved position prices into dated notification records when they lie close to a ticker's
 * latest price. Generate works only if at least one of four notification kinds is switched on in
 * the settings and at least one view is marked for inclusion. It then queries the prospects of
 * those views joined to their price row. For each row and each enabled kind it builds a percentage
 * band around the price and hands all five position columns to EvaluatePrice, which stores a
 * record whose text comes from GetPriceNotificationMessage. Errors are reported through
 * MainForm.SendErrorReport rather than thrown to the caller.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace RalroVo
{
    class Notifications
    {
        private MainForm parent;
        
        internal Notifications(MainForm parent)
        {
            this.parent = parent;
        }
        
        internal void Generate()
        {
            try
            {
                if (parent.Settings.EntryPriceNotification 
                    || parent.Settings.StopLossNotification 
                    || parent.Settings.Objective1Notification 
                    || parent.Settings.Objective2Notification)
                {
                    // The query's IN clause is built from this list, so the Count check below
                    // keeps the query from being run with an empty IN list.
                    List<string> viewNameInclusionList = parent.DBLayer.NotificationsViewListDAO.RetrieveNotificationsIncludedViews();
                    
                    if (viewNameInclusionList.Count > 0)
                    {
                        StringBuilder SQLQuery = new StringBuilder();
                        StringBuilder valuesList = new StringBuilder();

                        SQLQuery.AppendLine(" SELECT ");
                        SQLQuery.AppendLine("[Finviz Data].[Ticker],");
                        SQLQuery.AppendLine("[Finviz Data].[Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 1: Entry Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 1: Stop Loss],");
                        SQLQuery.AppendLine("[Prospects].[Position 1: Objective 1],");
                        SQLQuery.AppendLine("[Prospects].[Position 1: Objective 2],");
                        SQLQuery.AppendLine("[Prospects].[Position 2: Entry Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 2: Stop Loss],");
                        SQLQuery.AppendLine("[Prospects].[Position 2: Objective 1],");
                        SQLQuery.AppendLine("[Prospects].[Position 2: Objective 2],");
                        SQLQuery.AppendLine("[Prospects].[Position 3: Entry Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 3: Stop Loss],");
                        SQLQuery.AppendLine("[Prospects].[Position 3: Objective 1],");
                        SQLQuery.AppendLine("[Prospects].[Position 3: Objective 2],");
                        SQLQuery.AppendLine("[Prospects].[Position 4: Entry Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 4: Stop Loss],");
                        SQLQuery.AppendLine("[Prospects].[Position 4: Objective 1],");
                        SQLQuery.AppendLine("[Prospects].[Position 4: Objective 2],");
                        SQLQuery.AppendLine("[Prospects].[Position 5: Entry Price],");
                        SQLQuery.AppendLine("[Prospects].[Position 5: Stop Loss],");
                        SQLQuery.AppendLine("[Prospects].[Position 5: Objective 1],");
                        SQLQuery.AppendLine("[Prospects].[Position 5: Objective 2]");
                        // This is a comma join: the WHERE condition on Ticker is what pairs each
                        // prospect with its price row.
                        SQLQuery.AppendLine(" FROM [Prospects],[Finviz Data] WITH (NOLOCK) ");
                        SQLQuery.AppendLine(" WHERE ");
                        SQLQuery.AppendLine("[Finviz Data].[Ticker] = [Prospects].[Ticker]");
                        
                        // Each view name is turned into its prospect type and passed through
                        // DBLayer.AddStringValue. A comma goes before every value except the
                        // first, so the list has no leading or trailing separator.
                        foreach (string viewName in viewNameInclusionList)
                        {
                            if (valuesList.ToString().Length > 0)
                            {
                                valuesList.Append(",");
                            }
                            valuesList.Append(DBLayer.AddStringValue(MainForm.GetProspectType(viewName)));
                        }

                        SQLQuery.AppendLine(" AND [Type] IN ");
                        SQLQuery.AppendLine(DBLayer.AddParenthesis(valuesList.ToString()));

                        SqlCommand viewNamesCommand = new SqlCommand(SQLQuery.ToString(), parent.DBLayer.GetOpenSQLConnection());
                        // CommandTimeout is in seconds, so the query may run for up to four
                        // minutes.
                        viewNamesCommand.CommandTimeout = 240;
                        try
                        {
                            // The using block disposes the reader, and the finally block disposes
                            // the command whether or not the read failed.
                            using (SqlDataReader reader = viewNamesCommand.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Column names are passed with their brackets, matching how
                                    // they appear in the SELECT list.
                                    string Ticker = DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]");
                                    decimal closingPrice = DBLayer.GetReaderValueDecimalByColumnName(reader, "[Price]");

                                    #region Entry Price Notification

                                    if (parent.Settings.EntryPriceNotification)
                                    {
                                        // The integer percentage is converted to decimal before
                                        // dividing, so 10 becomes 0.10 instead of truncating to 0.
                                        // With a price of 50 and 10%, the band runs from 45 to 55,
                                        // and the same band is reused for all five positions.
                                        decimal MinimumEntryPriceRange = closingPrice * (1 - (Convert.ToDecimal(parent.Settings.EntryPriceNotificationPercentage) / 100));
                                        decimal MaximumEntryPriceRange = closingPrice * (1 + (Convert.ToDecimal(parent.Settings.EntryPriceNotificationPercentage) / 100));

                                        EvaluatePrice(reader, "[Position 1: Entry Price]", parent.Settings.EntryPriceNotificationPercentage, "Entry Price", Ticker, 1, closingPrice, MinimumEntryPriceRange, MaximumEntryPriceRange);
                                        EvaluatePrice(reader, "[Position 2: Entry Price]", parent.Settings.EntryPriceNotificationPercentage, "Entry Price", Ticker, 2, closingPrice, MinimumEntryPriceRange, MaximumEntryPriceRange);
                                        EvaluatePrice(reader, "[Position 3: Entry Price]", parent.Settings.EntryPriceNotificationPercentage, "Entry Price", Ticker, 3, closingPrice, MinimumEntryPriceRange, MaximumEntryPriceRange);
                                        EvaluatePrice(reader, "[Position 4: Entry Price]", parent.Settings.EntryPriceNotificationPercentage, "Entry Price", Ticker, 4, closingPrice, MinimumEntryPriceRange, MaximumEntryPriceRange);
                                        EvaluatePrice(reader, "[Position 5: Entry Price]", parent.Settings.EntryPriceNotificationPercentage, "Entry Price", Ticker, 5, closingPrice, MinimumEntryPriceRange, MaximumEntryPriceRange);
                                    }

                                    #endregion

                                    #region Stop Loss Notification

                                    // Same band logic as the entry price, using the stop-loss
                                    // percentage. The objective sections below follow the same
                                    // pattern with their own settings.
                                    if (parent.Settings.StopLossNotification)
                                    {
                                        decimal MinimumStopLossRange = closingPrice * (1 - (Convert.ToDecimal(parent.Settings.StopLossNotificationPercentage) / 100));
                                        decimal MaximumStopLossRange = closingPrice * (1 + (Convert.ToDecimal(parent.Settings.StopLossNotificationPercentage) / 100));

                                        EvaluatePrice(reader, "[Position 1: Stop Loss]", parent.Settings.StopLossNotificationPercentage, "Stop Loss", Ticker, 1, closingPrice, MinimumStopLossRange, MaximumStopLossRange);
                                        EvaluatePrice(reader, "[Position 2: Stop Loss]", parent.Settings.StopLossNotificationPercentage, "Stop Loss", Ticker, 2, closingPrice, MinimumStopLossRange, MaximumStopLossRange);
                                        EvaluatePrice(reader, "[Position 3: Stop Loss]", parent.Settings.StopLossNotificationPercentage, "Stop Loss", Ticker, 3, closingPrice, MinimumStopLossRange, MaximumStopLossRange);
                                        EvaluatePrice(reader, "[Position 4: Stop Loss]", parent.Settings.StopLossNotificationPercentage, "Stop Loss", Ticker, 4, closingPrice, MinimumStopLossRange, MaximumStopLossRange);
                                        EvaluatePrice(reader, "[Position 5: Stop Loss]", parent.Settings.StopLossNotificationPercentage, "Stop Loss", Ticker, 5, closingPrice, MinimumStopLossRange, MaximumStopLossRange);
                                    }

                                    #endregion

                                    #region Objective 1 Notification

                                    if (parent.Settings.Objective1Notification)
                                    {
                                        decimal MinimumObjective1Range = closingPrice * (1 - (Convert.ToDecimal(parent.Settings.Objective1NotificationPercentage) / 100));
                                        decimal MaximumObjective1Range = closingPrice * (1 + (Convert.ToDecimal(parent.Settings.Objective1NotificationPercentage) / 100));

                                        EvaluatePrice(reader, "[Position 1: Objective 1]", parent.Settings.Objective1NotificationPercentage, "Objective 1", Ticker, 1, closingPrice, MinimumObjective1Range, MaximumObjective1Range);
                                        EvaluatePrice(reader, "[Position 2: Objective 1]", parent.Settings.Objective1NotificationPercentage, "Objective 1", Ticker, 2, closingPrice, MinimumObjective1Range, MaximumObjective1Range);
                                        EvaluatePrice(reader, "[Position 3: Objective 1]", parent.Settings.Objective1NotificationPercentage, "Objective 1", Ticker, 3, closingPrice, MinimumObjective1Range, MaximumObjective1Range);
                                        EvaluatePrice(reader, "[Position 4: Objective 1]", parent.Settings.Objective1NotificationPercentage, "Objective 1", Ticker, 4, closingPrice, MinimumObjective1Range, MaximumObjective1Range);
                                        EvaluatePrice(reader, "[Position 5: Objective 1]", parent.Settings.Objective1NotificationPercentage, "Objective 1", Ticker, 5, closingPrice, MinimumObjective1Range, MaximumObjective1Range);
                                    }

                                    #endregion

                                    #region Objective 2 Notification

                                    if (parent.Settings.Objective2Notification)
                                    {
                                        decimal MinimumObjective2Range = closingPrice * (1 - (Convert.ToDecimal(parent.Settings.Objective2NotificationPercentage) / 100));
                                        decimal MaximumObjective2Range = closingPrice * (1 + (Convert.ToDecimal(parent.Settings.Objective2NotificationPercentage) / 100));

                                        EvaluatePrice(reader, "[Position 1: Objective 2]", parent.Settings.Objective2NotificationPercentage, "Objective 2", Ticker, 1, closingPrice, MinimumObjective2Range, MaximumObjective2Range);
                                        EvaluatePrice(reader, "[Position 2: Objective 2]", parent.Settings.Objective2NotificationPercentage, "Objective 2", Ticker, 2, closingPrice, MinimumObjective2Range, MaximumObjective2Range);
                                        EvaluatePrice(reader, "[Position 3: Objective 2]", parent.Settings.Objective2NotificationPercentage, "Objective 2", Ticker, 3, closingPrice, MinimumObjective2Range, MaximumObjective2Range);
                                        EvaluatePrice(reader, "[Position 4: Objective 2]", parent.Settings.Objective2NotificationPercentage, "Objective 2", Ticker, 4, closingPrice, MinimumObjective2Range, MaximumObjective2Range);
                                        EvaluatePrice(reader, "[Position 5: Objective 2]", parent.Settings.Objective2NotificationPercentage, "Objective 2", Ticker, 5, closingPrice, MinimumObjective2Range, MaximumObjective2Range);
                                    }

                                    #endregion
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A query or read failure is reported together with the SQL text. Rows
                            // already processed keep the notifications they produced.
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(SQLQuery.ToString(), ex), ex);
                        }
                        finally
                        {
                            viewNamesCommand.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures that happen before the query runs, such as reading the settings
                // or the view list.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A stored value of zero is skipped, so it never matches, even when the band reaches down
        /// to 0 at a percentage of 100 or more. Bounds are inclusive: with a band of 45 to 55, the
        /// values 45 and 55 notify and 55.01 does not. Each qualifying value inserts one record
        /// dated today, labelled with the field kind.
        /// </summary>
        private void EvaluatePrice(SqlDataReader reader, string fieldName, int percentage, string fieldLabel, string ticker, int positionNumber, decimal price, decimal minValue, decimal maxValue)
        {
            try
            {
                decimal dbValue = DBLayer.GetReaderValueDecimalByColumnName(reader, fieldName);
                if (dbValue != 0 && dbValue >= minValue && dbValue <= maxValue)
                {
                    parent.DBLayer.NotificationsDAO.InsertRecord(new NotificationRow(DateTime.Today, fieldLabel, GetPriceNotificationMessage(ticker, price, percentage, dbValue, fieldLabel, positionNumber)));
                }
            }
            catch (Exception ex)
            {
                // Catching here means one unreadable column or failed insert does not stop the
                // remaining positions of the row.
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Builds text of the form: Ticker, bracketed via DBLayer.AddBrackets, then the label and
        /// formatted value, the position number, the percentage and the formatted closing price. On
        /// failure the error is reported and an empty string is returned.
        /// </summary>
        private static string GetPriceNotificationMessage(string ticker, decimal closingPrice, int percentage, decimal fieldValue, string fieldLabel, int positionNumber)
        {
            string notificationMessage = string.Empty;
            try
            {
                notificationMessage = "Ticker " + DBLayer.AddBrackets(ticker) + " - " + fieldLabel + " " + DBLayer.FormatCurrencyString(fieldValue) + " of Position " + positionNumber + " is within " + percentage + "% of the Closing Price " + DBLayer.FormatCurrencyString(closingPrice) + ".";
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            return notificationMessage;
        }

    }
}
