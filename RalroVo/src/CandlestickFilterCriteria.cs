/*
 * Adds an AND condition to a SQL where clause that keeps only tickers with at least one of the
 * listed candlesticks in the Candlesticks table.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo  
{
	/// <summary>
	/// Summary description for CandlestickFilterCriteria.
	/// </summary>
	internal class CandlestickFilterCriteria
	{
        /// <summary>
        /// Callers fill this live list through the getter; it is never replaced.
        /// </summary>
        private System.Collections.Generic.List<string> candlestickList = new System.Collections.Generic.List<string>();

        internal System.Collections.Generic.List<string> CandlestickList
        {
            get
            {
                return candlestickList;
            } // get
        } // CandlestickList

		/// <summary>
		/// Create the candlestick filter criteria clause.
		/// </summary>
		/// <param name="whereClause"></param>
		internal void AddFilterToWhereClause(StringBuilder whereClause)
		{
			try 
			{
				// An empty list leaves the where clause untouched, meaning no candlestick filter.
				if (candlestickList.Count > 0)
				{ 
					StringBuilder candlestickStringBuilder = new StringBuilder();
                    // Loops over a copy, so changes to the live list during the loop do not break
                    // the enumerator.
                    System.Collections.Generic.List<string> tmpCandlestickList = new System.Collections.Generic.List<string>(candlestickList);
                    foreach (string candlestick in tmpCandlestickList)
					{
						// Commas go only between items: ["A","B"] gives each quoted value joined
						// by one comma.
						if (candlestickStringBuilder.ToString().Length > 0)
						{
							candlestickStringBuilder.Append(",");
						}
						candlestickStringBuilder.Append(DBLayer.AddStringValue(candlestick));
					}
					// Starts with AND, so the caller's clause must already hold a condition;
					// finvizdata must be an alias in the outer query.
					whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
					whereClause.AppendLine("  (");
					whereClause.AppendLine(" SELECT [Ticker]");
					whereClause.AppendLine(" FROM [Candlesticks] WITH (NOLOCK) ");
					whereClause.AppendLine(" WHERE [Candlestick] IN " + DBLayer.AddParenthesis(candlestickStringBuilder.ToString()));
					whereClause.AppendLine("  )");
				}
			} 
			catch (Exception ex) 
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // AddFilterToWhereClause
	} // CandlestickFilterCriteria
} // RalroVo namespace 
