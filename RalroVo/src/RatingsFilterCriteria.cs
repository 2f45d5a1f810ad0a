using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Builds a subquery that keeps only tickers with matching rows in [Ratings]: the analysts
    /// picked in filterRatingsAnalystListBox, the types picked in filterRatingsTypeListBox and the
    /// days picked in filterRatingsTimePeriodComboBox ("Within Days"). All chosen conditions must
    /// hold on the same row. Empty lists and an empty string mean no limit.
    /// </summary>
    class RatingsFilterCriteria
    {
        internal List<string> AnalystList
        {
            get { return analystList; }
        }

        internal List<string> TypeList
        {
            get { return typeList; }
        }

        internal string WithinDays
        {
            get { return withinDays; }
            set { withinDays = value; }
        }

        private List<string> analystList = new List<string>();
        private List<string> typeList = new List<string>();
        private string withinDays = string.Empty;

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                StringBuilder ratingsWhereClause = new StringBuilder();

                // Each helper adds its term to the shared clause, putting AND before it only when
                // the clause already has text.
                AddListFilterToWhereClause(ratingsWhereClause, "[Analyst]", analystList);
                AddListFilterToWhereClause(ratingsWhereClause, "[Type]", typeList);
                AddTimePeriodFilterToWhereClause(ratingsWhereClause);

                // The subquery is added only when at least one limit produced a term, so it is
                // never emitted with an empty WHERE.
                if (ratingsWhereClause.ToString().Length > 0)
                {
                    whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
                    whereClause.AppendLine("  (");
                    whereClause.AppendLine(" SELECT [Ticker]");
                    whereClause.AppendLine(" FROM [Ratings] WITH (NOLOCK) ");
                    whereClause.AppendLine(" WHERE " + ratingsWhereClause.ToString());
                    whereClause.AppendLine("  )");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddListFilterToWhereClause(StringBuilder ratingsWhereClause, string fieldName, List<string> valueList)
        {
            try
            {
                if (valueList.Count > 0)
                {
                    StringBuilder listOfValues = new StringBuilder();

                    // Works on a copy so the public list is left alone while the clause is built.
                    List<string> tempList = new List<string>(valueList);
                    foreach (string value in tempList)
                    {
                        if (listOfValues.ToString().Length > 0)
                        {
                            listOfValues.AppendLine(",");
                        }
                        listOfValues.AppendLine(DBLayer.AddStringValue(value));
                    }

                    if (ratingsWhereClause.ToString().Length > 0)
                    {
                        ratingsWhereClause.Append(" AND ");
                    }
                    ratingsWhereClause.AppendLine(fieldName + " IN " + DBLayer.AddParenthesis(listOfValues.ToString()));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddTimePeriodFilterToWhereClause(StringBuilder ratingsWhereClause)
        {
            try
            {
                if (withinDays.Length > 0)
                {
                    // The day count is counted back from today's date, so 0 means issued today
                    // and 7 means the past seven days plus today.
                    int numberOfDaysBack = Convert.ToInt32(withinDays);

                    if (ratingsWhereClause.ToString().Length > 0)
                    {
                        ratingsWhereClause.Append(" AND ");
                    }
                    ratingsWhereClause.AppendLine("[Date] >= " +
                        DBLayer.AddDateTimeValue(DateTime.Today.AddDays(-numberOfDaysBack), false));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
