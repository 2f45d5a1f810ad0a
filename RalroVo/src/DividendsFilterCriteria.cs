using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Restricts tickers to those that have rows in [Dividends]; the Dividends filter tab feeds
    /// it (filterDividendsShowCheckBox, the start and end date pickers and the date range combo
    /// that sets them, filterDividendsAccountNameListBox). DateTime.MinValue, DateTime.MaxValue
    /// and an empty list each mean no limit on that field.
    /// </summary>
    internal class DividendsFilterCriteria
    {
        internal bool                   ShowOnlyDividends
        {
            get { return showOnlyDividends; }
            set { showOnlyDividends = value; }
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

        internal List<string>           AccountNameList
        {
            get { return accountNameList; }
        }

        private bool                    showOnlyDividends = false;
        private DateTime                startDate = DateTime.MinValue;
        private DateTime                endDate = DateTime.MaxValue;
        private List<string>            accountNameList = new List<string>();

        /// <summary>
        /// Does nothing unless showOnlyDividends is set. With no sub-filters, the subquery still
        /// limits the tickers to those with at least one dividend row.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (showOnlyDividends)
                {
                    StringBuilder   dividendsWhereClause = new StringBuilder();

                    whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
                    whereClause.AppendLine("  (");
                    whereClause.AppendLine(" SELECT [Ticker]");
                    whereClause.AppendLine(" FROM [Dividends] WITH (NOLOCK) ");

                    // The helpers share one builder. The first condition added writes WHERE and
                    // later ones write AND.
                    AddStartDateFilterToWhereClause(dividendsWhereClause);
                    AddEndDateFilterToWhereClause(dividendsWhereClause);

                    AddAccountNameFilterToWhereClause(dividendsWhereClause);

                    if (dividendsWhereClause.ToString().Length != 0)
                    {
                        whereClause.AppendLine(dividendsWhereClause.ToString());
                    }

                    whereClause.AppendLine("  )");
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// The start date is inclusive on the dividend's [Date]. DateTime.MinValue means it is
        /// unset and adds nothing.
        /// </summary>
        internal void AddStartDateFilterToWhereClause(StringBuilder dividendsWhereClause)
        {
            try
            {
                if (startDate != DateTime.MinValue)
                {
                    StringBuilder   startDateWhereComparison = new StringBuilder();

                    startDateWhereComparison.AppendLine("[Date] >= " + DBLayer.AddDateTimeValue(startDate, false));

                    if (dividendsWhereClause.ToString().Length == 0)
                    {
                        dividendsWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        dividendsWhereClause.AppendLine(" AND ");
                    }

                    dividendsWhereClause.AppendLine(startDateWhereComparison.ToString());
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        internal void AddEndDateFilterToWhereClause(StringBuilder dividendsWhereClause)
        {
            try
            {
                // The end date is inclusive on [Date]. DateTime.MaxValue means it is unset and
                // adds nothing.
                if (endDate != DateTime.MaxValue)
                {
                    StringBuilder   endDateWhereComparison = new StringBuilder();

                    endDateWhereComparison.AppendLine("[Date] <= " + DBLayer.AddDateTimeValue(endDate, false));

                    if (dividendsWhereClause.ToString().Length == 0)
                    {
                        dividendsWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        dividendsWhereClause.AppendLine(" AND ");
                    }

                    dividendsWhereClause.AppendLine(endDateWhereComparison.ToString());
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        internal void AddAccountNameFilterToWhereClause(StringBuilder dividendsWhereClause)
        {
            try
            {
                // An empty list adds no condition.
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

                    if (dividendsWhereClause.ToString().Length == 0)
                    {
                        dividendsWhereClause.AppendLine(" WHERE ");
                    }
                    else
                    {
                        dividendsWhereClause.AppendLine(" AND ");
                    }

                    dividendsWhereClause.AppendLine("[Account Name] IN " + DBLayer.AddParenthesis(listOfAccountNameValues.ToString()));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
    }
}
