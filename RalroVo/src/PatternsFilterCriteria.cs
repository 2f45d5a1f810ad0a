/*
 * Adds an AND condition to a SQL where clause that keeps only tickers with at least one of the
 * listed patterns in the Patterns table.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo  
{
	/// <summary>
	/// Summary description for PatternsFilterCriteria.
	/// </summary>
	internal class PatternsFilterCriteria
	{
        /// <summary>
        /// Callers fill this live list through PatternList; it is never reassigned.
        /// </summary>
        private System.Collections.Generic.List<string> patternList = new System.Collections.Generic.List<string>();

        internal System.Collections.Generic.List<string> PatternList
        {
            get
            {
                return patternList;
            } // get
        } // PatternList

		/// <summary>
		/// Create the patterns filter criteria clause.
		/// </summary>
		/// <param name="whereClause"></param>
		internal void AddFilterToWhereClause(StringBuilder whereClause)
		{
			try 
			{
				// No patterns means no condition is added.
				if (patternList.Count > 0)
				{ 
					System.Text.StringBuilder patternStringBuilder = new System.Text.StringBuilder();
                    // Looping over a copy keeps the loop valid if the live list changes meanwhile.
                    System.Collections.Generic.List<string> tmpPatternList = new System.Collections.Generic.List<string>(patternList);
                    foreach (string pattern in tmpPatternList)
					{
						// Commas only between values, so ["A","B"] gives two quoted values and one
						// comma.
						if (patternStringBuilder.ToString().Length > 0)
						{
							patternStringBuilder.Append(",");
						}
						patternStringBuilder.Append(DBLayer.AddStringValue(pattern));
					}
					// The leading AND expects an earlier condition, and finvizdata must be an
					// alias in the outer query.
					whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
					whereClause.AppendLine("  (");
					whereClause.AppendLine(" SELECT [Ticker]");
					whereClause.AppendLine(" FROM [Patterns] WITH (NOLOCK) ");
					whereClause.AppendLine(" WHERE [Pattern] IN " + DBLayer.AddParenthesis(patternStringBuilder.ToString()));
					whereClause.AppendLine("  )");
				}
			} 
			catch (System.Exception ex) 
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // AddFilterToWhereClause
	} // PatternsFilterCriteria
} // RalroVo namespace 
