/*
 * Turns the user's gains-and-losses filter settings into SQL text that is appended to a caller's
 * WHERE clause. When the filter is enabled, AddFilterToWhereClause adds a subquery that limits
 * finvizdata tickers to those found in [Gains & Losses]. The four helper methods write that
 * subquery's own conditions into a separate builder. Each helper opens with " WHERE " if that
 * builder is still empty and with " AND " otherwise, so whichever active filter runs first
 * supplies the WHERE. Every method reports exceptions through MainForm.SendErrorReport and returns
 * normally.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    internal class GainsAndLossesFilterCriteria
    {
        internal bool                   ShowOnlyGainsAndLosses
        {
            get { return showOnlyGainsAndLosses; }
            set { showOnlyGainsAndLosses = value; }
        }

        internal DateTime               StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        internal DateTime               EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        internal List<string>           BrokerageList
        {
            get { return brokerageList; }
        }

        internal List<string>           AccountNameList
        {
            get { return accountNameList; }
        }

        /// <summary>
        /// When this is false, AddFilterToWhereClause appends nothing at all, whatever the dates
        /// and lists hold.
        /// </summary>
        private bool                    showOnlyGainsAndLosses = false;
        /// <summary>
        /// DateTime.MinValue here and DateTime.MaxValue below are sentinels meaning no lower or
        /// upper closing-date bound; only other values produce a comparison.
        /// </summary>
        private DateTime                startDate = DateTime.MinValue;
        private DateTime                endDate = DateTime.MaxValue;
        /// <summary>
        /// Both lists are exposed get-only, so callers fill them in place; an empty list adds no
        /// condition.
        /// </summary>
        private List<string>            brokerageList = new List<string>();
        private List<string>            accountNameList = new List<string>();

        /// <summary>
        /// The appended text starts with " AND ", so whereClause must already hold a WHERE with at
        /// least one condition before this is called.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (showOnlyGainsAndLosses)
                {
                    StringBuilder   gainsAndLossesWhereClause = new StringBuilder();

                    whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
                    whereClause.AppendLine("  (");
                    whereClause.AppendLine(" SELECT [Ticker]");
                    whereClause.AppendLine(" FROM [Gains & Losses] WITH (NOLOCK) ");

                    // The helpers run in this order against the same empty builder. For example,
                    // with startDate set, endDate left at MaxValue and brokerages A and B, the
                    // result is " WHERE ", then the [Closing Date] >= comparison, then " AND ",
                    // then "[Brokerage] IN" followed by the two values joined by a comma and
                    // wrapped by DBLayer.AddParenthesis.
                    AddStartDateFilterToWhereClause(gainsAndLossesWhereClause);
                    AddEndDateFilterToWhereClause(gainsAndLossesWhereClause);

                    AddBrokerageFilterToWhereClause(gainsAndLossesWhereClause);
                    AddAccountNameFilterToWhereClause(gainsAndLossesWhereClause);

                    // With no active sub-filter the subquery has no WHERE and matches every ticker
                    // in [Gains & Losses].
                    if (gainsAndLossesWhereClause.ToString().Length != 0)
                    {
                        whereClause.AppendLine(gainsAndLossesWhereClause.ToString());
                    }

                    // The closing parenthesis is written whether or not any condition was added,
                    // which keeps the IN subquery balanced.
                    whereClause.AppendLine("  )");
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Adds an inclusive lower bound on [Closing Date], formatted by DBLayer.AddDateTimeValue,
        /// only when startDate differs from its MinValue default.
        /// </summary>
        internal void AddStartDateFilterToWhereClause(StringBuilder gainsAndLossesWhereClause)
        {
            try
            {
                if (startDate != DateTime.MinValue)
                {
                    StringBuilder   startDateWhereComparison = new StringBuilder();

                    startDateWhereComparison.AppendLine("[Closing Date] >= " + DBLayer.AddDateTimeValue(startDate, false));

                    if (gainsAndLossesWhereClause.ToString().Length == 0)
                    {
                        gainsAndLossesWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        gainsAndLossesWhereClause.AppendLine(" AND ");
                    }

                    gainsAndLossesWhereClause.AppendLine(startDateWhereComparison.ToString());
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Mirrors the start-date helper: it adds an inclusive upper bound on [Closing Date] unless
        /// endDate is still DateTime.MaxValue.
        /// </summary>
        internal void AddEndDateFilterToWhereClause(StringBuilder gainsAndLossesWhereClause)
        {
            try
            {
                if (endDate != DateTime.MaxValue)
                {
                    StringBuilder   endDateWhereComparison = new StringBuilder();

                    endDateWhereComparison.AppendLine("[Closing Date] <= " + DBLayer.AddDateTimeValue(endDate, false));

                    if (gainsAndLossesWhereClause.ToString().Length == 0)
                    {
                        gainsAndLossesWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        gainsAndLossesWhereClause.AppendLine(" AND ");
                    }

                    gainsAndLossesWhereClause.AppendLine(endDateWhereComparison.ToString());
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Builds a comma-separated list of brokerage names, each passed through
        /// DBLayer.AddStringValue, and appends a [Brokerage] IN condition. An empty brokerageList
        /// adds nothing.
        /// </summary>
        internal void AddBrokerageFilterToWhereClause(StringBuilder gainsAndLossesWhereClause)
        {
            try
            {
                if (brokerageList.Count > 0)
                {
                    StringBuilder   listOfBrokeragesValues = new StringBuilder();

                    List<string>    sortedList = new List<string>(brokerageList);

                    foreach (string brokerageName in sortedList)
                    {
                        // A comma is written before every value except the first; the first is
                        // detected by the list builder still being empty.
                        if (listOfBrokeragesValues.ToString().Length != 0)
                        {
                            listOfBrokeragesValues.AppendLine(",");
                        }

                        listOfBrokeragesValues.AppendLine(DBLayer.AddStringValue(brokerageName));
                    }

                    if (gainsAndLossesWhereClause.ToString().Length == 0)
                    {
                        gainsAndLossesWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        gainsAndLossesWhereClause.AppendLine(" AND ");
                    }

                    gainsAndLossesWhereClause.AppendLine("[Brokerage] IN " + DBLayer.AddParenthesis(listOfBrokeragesValues.ToString()));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Uses the same scheme as the brokerage helper, applied to accountNameList and the
        /// [Account Name] column.
        /// </summary>
        internal void AddAccountNameFilterToWhereClause(StringBuilder gainsAndLossesWhereClause)
        {
            try
            {
                if (accountNameList.Count > 0)
                {
                    StringBuilder   listOfAccountNameValues = new StringBuilder();

                    List<string>    sortedList = new List<string>(accountNameList);

                    foreach (string accountName in sortedList)
                    {
                        if (listOfAccountNameValues.ToString().Length != 0)
                        {
                            listOfAccountNameValues.AppendLine(",");
                        }

                        listOfAccountNameValues.AppendLine(DBLayer.AddStringValue(accountName));
                    }

                    if (gainsAndLossesWhereClause.ToString().Length == 0)
                    {
                        gainsAndLossesWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        gainsAndLossesWhereClause.AppendLine(" AND ");
                    }

                    gainsAndLossesWhereClause.AppendLine("[Account Name] IN " + DBLayer.AddParenthesis(listOfAccountNameValues.ToString()));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
    }
}
