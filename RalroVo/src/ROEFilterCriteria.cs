using System.Text;
using System;

namespace RalroVo
{
    /// <summary>
    /// Holds the selected roe filter criteria for database retrieval.
    /// </summary>
    internal class ROEFilterCriteria
    {
        #region Member variables

        /// <summary>
        /// Empty text means no bound on that side; both bounds are inclusive.
        /// </summary>
        private string lessThan = string.Empty;
        private string greaterThan = string.Empty;

        #endregion

        #region Public methods

        /// <summary>
        /// Gets or sets the value to filter on for less than.
        /// </summary>
        /// <value>The value to filter on for less than.</value>
        internal string LessThan
        {
            get { return lessThan; }
            set { lessThan = value; }
        }

        /// <summary>
        /// Gets or sets the value to filter on for greater than.
        /// </summary>
        /// <value>The value to filter on for greater than.</value>
        internal string GreaterThan
        {
            get { return greaterThan; }
            set { greaterThan = value; }
        }

        /// <summary>
        /// Appends the filter criteria to the database retrieval where clause.
        /// </summary>
        /// <param name="whereClause">The existing where clause.</param>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (lessThan.Length > 0)
                {
                    // Converted to decimal before being placed in the SQL, so text that is not a
                    // number throws, is reported, and adds no condition. "25" and "10" give <= 25
                    // and >= 10. If LessThan converts but GreaterThan does not, the first
                    // condition has already been appended.
                    whereClause.AppendLine(" AND [Return On Equity] <= " + DBLayer.AddDecimalValue(Convert.ToDecimal(lessThan)));
                }
                if (greaterThan.Length > 0)
                {
                    whereClause.AppendLine(" AND [Return On Equity] >= " + DBLayer.AddDecimalValue(Convert.ToDecimal(greaterThan)));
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
