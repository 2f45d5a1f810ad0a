/*
 * Turns the selected My Rating values into one parenthesised group of OR-joined equality tests on
 * [Prospects].[My Rating] and appends that group to the caller's WHERE clause with a leading AND.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    class MyRatingFilterCriteria
    {
        List<String> myRatingList = new List<String>();

        internal List<String> MyRatingList
        {
            get { return this.myRatingList; }
        }

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // An empty list appends nothing, so rating then places no limit on the query.
                if (this.myRatingList.Count > 0)
                {
                    StringBuilder myRatingWhereClause = new StringBuilder();

                    List<String> tempValues = new List<String>(this.myRatingList); // Prevents collection was modified error

                    foreach (String item in tempValues)
                    {
                        // Only items after the first get an OR prefix, and duplicate values
                        // produce repeated tests.
                        if (myRatingWhereClause.ToString().Length > 0)
                        {
                            myRatingWhereClause.AppendLine(" OR ");
                        }

                        myRatingWhereClause.AppendLine("[Prospects].[My Rating] = " + DBLayer.AddStringValue(item));
                    }

                    whereClause.AppendLine(" AND " + DBLayer.AddParenthesis(myRatingWhereClause.ToString()));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
