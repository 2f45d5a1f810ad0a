/*
 * Holds the TheStreet rating values chosen as a filter and appends them to a SQL WHERE clause as a
 * single IN condition.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    internal class TheStreetRatingFilterCriteria
    {
        private List<string> ratingList = new List<string>();

        internal List<string> RatingList
        {
            get { return ratingList; }
        }

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // An empty list adds nothing, leaving ratings unfiltered.
                if (ratingList.Count > 0)
                {
                    StringBuilder listBuilder = new StringBuilder();
                    List<string> tempList = new List<string>(ratingList);
                    foreach (string ratingItem in tempList)
                    {
                        // A comma goes before every item but the first, so two ratings give value,
                        // comma, value on separate lines.
                        if (listBuilder.ToString().Length != 0)
                        {
                            listBuilder.AppendLine(",");
                        }
                        listBuilder.AppendLine(DBLayer.AddStringValue(ratingItem));
                    }
                    // The leading AND requires an earlier condition already in whereClause.
                    whereClause.AppendLine(" AND [TheStreet Rating] IN " + DBLayer.AddParenthesis(listBuilder.ToString()));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
