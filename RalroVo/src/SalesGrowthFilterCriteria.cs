/*
 * Adds a minimum quarter-over-quarter sales growth condition to the caller's WHERE clause when
 * QuarteOverQuarter is set; empty adds nothing.
 */
using System;
using System.Text;

namespace RalroVo
{
    class SalesGrowthFilterCriteria
    {
        internal string QuarteOverQuarter
        {
            get { return quarterOverQuarter; }
            set { quarterOverQuarter = value; }
        }

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (quarterOverQuarter.Length > 0)
                {
                    // "15" yields " AND [Sales Growth Quarter Over Quarter] >= 15"; a value
                    // Convert.ToInt32 rejects, such as "12.5", is reported and nothing is
                    // appended.
                    int qoqValue = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(quarterOverQuarter));
                    whereClause.AppendLine(" AND [Sales Growth Quarter Over Quarter] >= " + qoqValue);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private string quarterOverQuarter = string.Empty;
    }
}
