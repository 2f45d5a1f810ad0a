using System.Text;
using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Holds the selected industry filter criteria for database retrieval.
    /// </summary>
    internal class IndustryFilterCriteria
    {
        #region Private member variables

        /// <summary>
        /// An empty list adds no condition. The appended text begins with AND, so the caller's
        /// where clause must already hold a condition.
        /// </summary>
        private List<string> industryList = new List<string>();

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the industry list.
        /// </summary>
        /// <value>The industry list.</value>
        internal List<string> IndustryList
        {
            get { return industryList; }
        }

        /// <summary>
        /// Appends the filter criteria to the database retrieval where clause.
        /// </summary>
        /// <param name="whereClause">The existing where clause.</param>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (industryList.Count > 0)
                {
                    StringBuilder cs = new StringBuilder();
                    // Iterates a copy of the list.
                    List<string> removeList = new List<string>(industryList);
                    foreach (string industry in removeList)
                    {
                        // Puts a comma before every value but the first. Duplicate entries are
                        // emitted as repeated values in the IN list.
                        if (cs.ToString().Length > 0)
                        {
                            cs.AppendLine(",");
                        }
                        cs.AppendLine(DBLayer.AddStringValue(industry));
                    }
                    whereClause.AppendLine(" AND [Industry] IN " + DBLayer.AddParenthesis(cs.ToString()));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #endregion
    }
}
