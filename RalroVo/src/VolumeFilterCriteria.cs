/*
 * Appends volume conditions to the caller's WHERE clause: an absolute minimum on [Volume] and a
 * minimum relative to [Average Volume]. An empty input is skipped, and each helper catches its own
 * conversion errors, so one bad input drops only its own condition.
 */
using System;
using System.Globalization;
using System.Text;

namespace RalroVo
{
    class VolumeFilterCriteria
    {
        internal string AverageGreaterThan
        {
            get { return averageGreaterThan; }
            set { averageGreaterThan = value; }
        }

        internal string DailyVolumeGreaterThan
        {
            get { return dailyVolumeGreaterThan; }
            set { dailyVolumeGreaterThan = value; }
        }

        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                AddDailyVolumeGreaterThanFilterToWhereClause(whereClause);
                AddAverageGreaterThanFilterToWhereClause(whereClause);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddAverageGreaterThanFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (averageGreaterThan.Length > 0)
                {
                    // The input is a percentage of average volume, made a multiplier: "250" gives
                    // 2.5.
                    decimal averageValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(averageGreaterThan)) / 100;


                    // Rows with zero average volume are excluded first, since any non-negative
                    // [Volume] would otherwise pass the multiplied comparison against zero.
                    whereClause.AppendLine(" AND [Average Volume] != 0");
                    // With "250" this keeps rows whose [Volume] is at least 2.5 times their
                    // [Average Volume].
                    whereClause.AppendLine(" AND [Volume] >= " + DBLayer.AddParenthesis("[Average Volume] * " + DBLayer.AddParenthesis(DBLayer.AddDecimalValue(averageValue)))); 
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddDailyVolumeGreaterThanFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (dailyVolumeGreaterThan.Length > 0)
                {
                    double dailyVolumeValue = Convert.ToDouble(DBLayer.RemoveNumericStringFormatting(dailyVolumeGreaterThan));
                    // Invariant culture keeps a period as the decimal separator in the SQL text
                    // whatever the machine's culture; "500000" gives " AND [Volume] >= 500000".
                    whereClause.AppendLine(" AND [Volume] >= " + dailyVolumeValue.ToString(CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private string averageGreaterThan = string.Empty;
        private string dailyVolumeGreaterThan = string.Empty;
    }
}
