/*
 * Turns a list of selected MSN StockScouter ratings into an OR'ed, parenthesised condition and
 * appends it with AND to a caller's SQL where clause.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    class MSNStockScouterRatingFilterCriteria
    {
        internal List<string> MsnStockScouterRatingList
        {
            get { return msnStockScouterRatingList; }
        }

        List<string> msnStockScouterRatingList = new List<string>();

        /// <summary>
        /// An empty list appends nothing. Otherwise the leading " AND " assumes the clause already
        /// holds a condition to join to. Exceptions go to MainForm.SendErrorReport.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (msnStockScouterRatingList.Count > 0)
                {
                    System.Text.StringBuilder tempResultWhereClause = new System.Text.StringBuilder();

                    List<string> tempExpressionList = new List<string>(msnStockScouterRatingList);

                    foreach (string item in tempExpressionList)
                    {
                        // Puts " OR " between terms, so two ratings give two equality tests joined
                        // by a single OR.
                        if (tempResultWhereClause.ToString().Length > 0)
                        {
                            tempResultWhereClause.AppendLine(" OR ");
                        }
                        // Each rating is passed through DBLayer.AddStringValue rather than being
                        // concatenated raw.
                        tempResultWhereClause.AppendLine("[Prospects].[MSN StockScouter Rating] = " + DBLayer.AddStringValue(item));
                    }
                    whereClause.AppendLine(" AND " + DBLayer.AddParenthesis(tempResultWhereClause.ToString()));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
