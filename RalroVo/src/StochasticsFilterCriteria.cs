using System;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Holds the full stochastics bounds of the Technical filter tab: K% and D%, each with a
    /// "&lt;=" and a "&gt;=" combo (filterFullStochasticsKValueLessThanComboBox and so on). An
    /// empty bound means no limit.
    /// </summary>
    class StochasticsFilterCriteria
    {
        internal string KValueLessThan
        {
            get { return kValueLessThan; }
            set { kValueLessThan = value; }
        }

        internal string KValueGreaterThan
        {
            get { return kValueGreaterThan; }
            set { kValueGreaterThan = value; }
        }

        internal string DValueLessThan
        {
            get { return dValueLessThan; }
            set { dValueLessThan = value; }
        }

        internal string DValueGreaterThan
        {
            get { return dValueGreaterThan; }
            set { dValueGreaterThan = value; }
        }

        /// <summary>
        /// Compares the [Prospects] snapshot that the indicator calculation writes. All bounds are
        /// inclusive, and each one set appends its own AND line.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                AddBoundFilterToWhereClause(whereClause, "[Prospects].[Full Stochastics %K]", " <= ", kValueLessThan);
                AddBoundFilterToWhereClause(whereClause, "[Prospects].[Full Stochastics %K]", " >= ", kValueGreaterThan);
                AddBoundFilterToWhereClause(whereClause, "[Prospects].[Full Stochastics %D]", " <= ", dValueLessThan);
                AddBoundFilterToWhereClause(whereClause, "[Prospects].[Full Stochastics %D]", " >= ", dValueGreaterThan);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A value that won't convert is reported and adds no condition; the other bounds still
        /// apply.
        /// </summary>
        private void AddBoundFilterToWhereClause(StringBuilder whereClause, string fieldName, string comparisonOperator, string value)
        {
            try
            {
                if (value.Length > 0)
                {
                    decimal boundValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(value));
                    whereClause.AppendLine(" AND " + fieldName + comparisonOperator + DBLayer.AddDecimalValue(boundValue));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private string kValueLessThan = string.Empty;
        private string kValueGreaterThan = string.Empty;
        private string dValueLessThan = string.Empty;
        private string dValueGreaterThan = string.Empty;
    }
}
