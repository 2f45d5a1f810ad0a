using System;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Holds the P/E ratio bounds picked in filterPERatioLessThanComboBox and
    /// filterPERatioGreaterThanComboBox. An empty bound means no limit.
    /// </summary>
    class PERatioFilterCriteria
    {
        #region Lambda Properties

        string lessThan = String.Empty;
        string greaterThan = String.Empty;

        internal string LessThan
        {
            get { return lessThan; }
            set { lessThan = value; }
        }
        internal string GreaterThan
        {
            get { return greaterThan; }
            set { greaterThan = value; }
        }

        #endregion

        #region Methods/Contructors

        /// <summary>
        /// Both bounds are inclusive. LessThan "40" appends " AND [PE Ratio] &lt;= 40".
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (this.lessThan.Length > 0)
                    whereClause.AppendLine(" AND [PE Ratio] <= "
                        + DBLayer.AddDecimalValue(Convert.ToDecimal(this.lessThan)));
                if (this.greaterThan.Length > 0)
                    whereClause.AppendLine(" AND [PE Ratio] >= "
                        + DBLayer.AddDecimalValue(Convert.ToDecimal(this.greaterThan)));
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        #endregion
    }
}
