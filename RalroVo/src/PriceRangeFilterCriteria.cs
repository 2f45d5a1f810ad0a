using System;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Holds the price range picked in filterPriceLessThanComboBox (&lt;=) and
    /// filterPriceGreaterThanComboBox (&gt;=). An empty bound means no limit.
    /// </summary>
    class PriceRangeFilterCriteria
    {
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

        /// <summary>
        /// Both bounds are inclusive and compare the [Finviz Data] price. The combo text may carry
        /// group separators ("1,000.00"), which are removed before the conversion.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (lessThan.Length > 0)
                {
                    decimal lessThanValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(lessThan));
                    whereClause.AppendLine(" AND finvizdata.[Price] <= " + DBLayer.AddDecimalValue(lessThanValue));
                }

                if (greaterThan.Length > 0)
                {
                    decimal greaterThanValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(greaterThan));
                    whereClause.AppendLine(" AND finvizdata.[Price] >= " + DBLayer.AddDecimalValue(greaterThanValue));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private string lessThan = string.Empty;
        private string greaterThan = string.Empty;
    }
}
