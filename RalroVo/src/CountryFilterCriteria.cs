/*
 * Adds an AND condition to a SQL where clause that keeps only rows whose Country is one of the
 * listed values.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo  
{
	/// <summary>
	/// Summary description for CountryFilterCriteria.
	/// </summary>
	internal class CountryFilterCriteria
	{
        /// <summary>
        /// Filled by callers through CountryList; the list object itself never changes.
        /// </summary>
        private System.Collections.Generic.List<string> countryList = new System.Collections.Generic.List<string>();

        internal System.Collections.Generic.List<string> CountryList
        {
            get
            {
                return countryList;
            } // get
        } // CountryList

		/// <summary>
		/// Create the country filter criteria clause.
		/// </summary>
		/// <param name="whereClause"></param>
		internal void AddFilterToWhereClause(System.Text.StringBuilder whereClause)
		{
			try 
			{
				// An empty list adds nothing, so no country filter applies.
				if (countryList.Count > 0)
				{ 
					System.Text.StringBuilder countryStringBuilder = new System.Text.StringBuilder();
                    // A copy is iterated so changes to the live list do not break the loop.
                    System.Collections.Generic.List<string> tmpCountryList = new System.Collections.Generic.List<string>(countryList);
                    foreach (string country in tmpCountryList)
					{
						if (countryStringBuilder.ToString().Length > 0)
						{
							// AppendLine puts each comma and value on its own line: ["A","B"]
							// yields value A, newline, comma, newline, value B, newline.
							countryStringBuilder.AppendLine(",");
						}
						countryStringBuilder.AppendLine(DBLayer.AddStringValue(country));
					}
					// The clause starts with AND, so some earlier condition must already be in
					// whereClause.
					whereClause.AppendLine(" AND [Country] IN " + DBLayer.AddParenthesis(countryStringBuilder.ToString()));
				}
			} 
			catch (System.Exception ex) 
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // AddFilterToWhereClause
    } // CountryFilterCriteria
} // RalroVo namespace 
