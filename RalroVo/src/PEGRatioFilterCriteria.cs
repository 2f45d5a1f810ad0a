/*
 * Turns optional upper and lower PEG ratio bounds, held as text, into extra AND conditions. These
 * are appended to a SQL WHERE clause that the caller has already started.
 */
using System;
using System.Text;

namespace RalroVo
{
    class PEGRatioFilterCriteria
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

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // Empty text means no bound, and both bounds are inclusive. For example, LessThan
                // "2" with GreaterThan "0.5" appends two lines that keep rows with [PEG Ratio]
                // from 0.5 to 2.
                if (this.lessThan.Length > 0)
                    whereClause.AppendLine(" AND [PEG Ratio] <= "
                        + DBLayer.AddDecimalValue(Convert.ToDecimal(this.lessThan)));
                if (this.greaterThan.Length > 0)
                    whereClause.AppendLine(" AND [PEG Ratio] >= "
                        + DBLayer.AddDecimalValue(Convert.ToDecimal(this.greaterThan)));
            }
            catch (Exception ex)
            {
                // Text that Convert.ToDecimal cannot parse ends up here. A bad LessThan stops
                // GreaterThan from being tried, while a bad GreaterThan leaves the LessThan line
                // already appended.
                MainForm.SendErrorReport(ex);
            }
        }

        #endregion
    }
}
