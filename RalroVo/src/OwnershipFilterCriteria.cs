/*
 * Appends optional inclusive bounds on [Insider Ownership] and [Institutional Ownership] to a
 * caller's WHERE clause. Each bound is written as an " AND " condition, so the clause must already
 * contain a WHERE. Bounds are held as user-entered strings, where an empty string means no bound,
 * and every non-empty one is normalised by FormatOwnershipValue before it is written. Insider
 * bounds are written before institutional ones.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace RalroVo
{
    internal class OwnershipFilterCriteria
    {
        internal string InsiderOwnershipGreaterThan
        {
            get { return insiderOwnershipGreaterThan; }
            set { insiderOwnershipGreaterThan = value; }
        }

        internal string InsiderOwnershipLessThan
        {
            get { return insiderOwnershipLessThan; }
            set { insiderOwnershipLessThan = value; }
        }

        internal string InstitutionalOwnershipGreaterThan
        {
            get { return institutionalOwnershipGreaterThan; }
            set { institutionalOwnershipGreaterThan = value; }
        }

        internal string InstitutionalOwnershipLessThan
        {
            get { return institutionalOwnershipLessThan; }
            set { institutionalOwnershipLessThan = value; }
        }
        /// <summary>
        /// Each bound defaults to String.Empty, which the Length checks treat as unset.
        /// </summary>
        private string insiderOwnershipGreaterThan = String.Empty;
        private string insiderOwnershipLessThan = String.Empty;
        private string institutionalOwnershipGreaterThan = String.Empty;
        private string institutionalOwnershipLessThan = String.Empty;

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // Each helper has its own try, so a bad insider value stops only the insider
                // bounds and the institutional ones are still added.
                AddInsiderOwnershipFilterToWhereClause(whereClause);
                AddInstitutionalOwnershipFilterToWhereClause(whereClause);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void AddInstitutionalOwnershipFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (institutionalOwnershipGreaterThan.Length != 0)
                {
                    whereClause.AppendLine(" AND [Institutional Ownership] >= " + FormatOwnershipValue(institutionalOwnershipGreaterThan));
                }

                if (institutionalOwnershipLessThan.Length != 0)
                {
                    whereClause.AppendLine(" AND [Institutional Ownership] <= " + FormatOwnershipValue(institutionalOwnershipLessThan));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void AddInsiderOwnershipFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (insiderOwnershipGreaterThan.Length != 0)
                {
                    whereClause.AppendLine(" AND [Insider Ownership] >= " + FormatOwnershipValue(insiderOwnershipGreaterThan));
                }

                if (insiderOwnershipLessThan.Length != 0)
                {
                    whereClause.AppendLine(" AND [Insider Ownership] <= " + FormatOwnershipValue(insiderOwnershipLessThan));
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Strips formatting with DBLayer.RemoveNumericStringFormatting, parses the rest with
        /// Convert.ToDecimal, and prints it with the invariant culture, so the SQL gets '.' as the
        /// decimal separator. For example, text that is "12.50" after stripping, parsed under a
        /// '.'-decimal culture, stays "12.50" because decimal keeps its scale. Unparsable text
        /// throws to the calling helper.
        /// </summary>
        private static string FormatOwnershipValue(string value)
        {
            return Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(value)).ToString(CultureInfo.InvariantCulture);
        }
    }
}
