/*
 * Turns up to four optional number filters on the 50-day and 52-week high and low columns into SQL
 * conditions on a caller's WHERE clause. The caller sets the text properties and then calls
 * AddFilterToWhereClause, which runs one private method per column. Each method skips an empty
 * value; otherwise it appends a pair of AND lines that keep the column between minus and plus the
 * value's magnitude. Errors are passed to MainForm.SendErrorReport instead of being thrown.
 */
using System;
using System.Text;

namespace RalroVo {
    class HighsAndLowsFilterCriteria {

        #region Private member variables

        /// <summary>
        /// Raw user text for each filter; an empty string turns the filter off and adds nothing to
        /// the clause.
        /// </summary>
        private string low52Week = string.Empty;
        private string high52Week = string.Empty;

        private string low50Day = string.Empty;
        private string high50Day = string.Empty;

        #endregion

        #region Properties
        internal string Low52Week { get { return low52Week; }  set { low52Week = value; } }
        internal string High52Week { get { return high52Week; } set { high52Week = value; } }
        internal string Low50Day { get { return low50Day; } set { low50Day = value; } }
        internal string High50Day { get { return high50Day; } set { high50Day = value; } }
        #endregion

        #region Public methods
        /// <summary>
        /// Appends in 50-day low, 50-day high, 52-week low, 52-week high order; since every line is
        /// joined with AND, this order shapes only the SQL text. Each line begins with AND, so the
        /// builder must already hold a condition to attach to.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                Add50DayLowFilterToWhereClause(whereClause);
                Add50DayHighFilterToWhereClause(whereClause);
                Add52WeekLowFilterToWhereClause(whereClause);
                Add52WeekHighFilterToWhereClause(whereClause);
            }
            catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Keeps [52 Week High] between minus and plus the entered number: "10" or "-10" adds
        /// "&lt;= 10" and "&gt;= -10". The other three methods repeat these steps on their own
        /// field and column.
        /// </summary>
        private void Add52WeekHighFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (high52Week.Length != 0)
                {
                    // If the conversion throws, control reaches the catch before either line is
                    // appended, so the clause never gets only half of the pair.
                    int convertedPercent = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(high52Week));
                    // The sign of the input is dropped so that the two bounds form a range centred
                    // on zero.
                    if (convertedPercent < 0)
                    {
                        convertedPercent *= -1;
                    }

                    whereClause.AppendLine(" AND [52 Week High] <= " + convertedPercent);
                    // An entry of zero gives "<= 0" and ">= -0", which keeps only rows whose
                    // column is exactly zero.
                    whereClause.AppendLine(" AND [52 Week High] >= " + "-" + convertedPercent);
                }
            }
            catch (System.Exception e)
            {
                // The failure is reported and swallowed, so AddFilterToWhereClause goes on to the
                // remaining filters.
                MainForm.SendErrorReport(e);
            }
        }

        private void Add52WeekLowFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (low52Week.Length != 0)
                {
                    int convertedPercent = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(low52Week));
                    if (convertedPercent < 0)
                    {
                        convertedPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [52 Week Low] <= " + convertedPercent);
                    whereClause.AppendLine(" AND [52 Week Low] >= " + "-" + convertedPercent);
                }
            }
            catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        private void Add50DayHighFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (high50Day.Length != 0)
                {
                    int convertedPercent = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(high50Day));
                    if (convertedPercent < 0)
                    {
                        convertedPercent *= -1;
                    }

                    whereClause.AppendLine(" AND [50 Day High] <= " + convertedPercent);
                    whereClause.AppendLine(" AND [50 Day High] >= " + "-" + convertedPercent);
                }
            }
            catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        private void Add50DayLowFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (low50Day.Length != 0)
                {
                    int convertedPercent = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(low50Day));
                    if (convertedPercent < 0)
                    {
                        convertedPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [50 Day Low] <= " + convertedPercent);
                    whereClause.AppendLine(" AND [50 Day Low] >= " + "-" + convertedPercent);
                }
            }
            catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }
        #endregion
    }
}
