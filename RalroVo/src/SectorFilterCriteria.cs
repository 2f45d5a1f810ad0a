using System.Text;
using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Holds the selected sector filter criteria for database retrieval: the sectors picked in
    /// filterSectorListBox, or in the sector grid of the Sector/Industry Analysis tab.
    /// </summary>
    internal class SectorFilterCriteria
    {
        #region Private member variables

        /// <summary>
        /// An empty list adds no condition. The appended text begins with AND, so the caller's
        /// where clause must already hold a condition.
        /// </summary>
        private List<string> sectorList = new List<string>();

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the sector list.
        /// </summary>
        /// <value>The sector list.</value>
        internal List<string> SectorList
        {
            get { return sectorList; }
        }

        /// <summary>
        /// Appends the filter criteria to the database retrieval where clause.
        /// </summary>
        /// <param name="whereClause">The existing where clause.</param>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sectorList.Count > 0)
                {
                    StringBuilder cs = new StringBuilder();
                    // Iterates a copy of the list.
                    List<string> removeList = new List<string>(sectorList);
                    foreach (string sector in removeList)
                    {
                        if (cs.ToString().Length > 0)
                        {
                            cs.AppendLine(",");
                        }
                        cs.AppendLine(DBLayer.AddStringValue(sector));
                    }
                    whereClause.AppendLine(" AND [Sector] IN " + DBLayer.AddParenthesis(cs.ToString()));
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
