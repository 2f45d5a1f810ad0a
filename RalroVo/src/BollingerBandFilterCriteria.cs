/*
 * Turns six user-entered percentage strings into SQL conditions for Bollinger band screening and
 * appends them to a where clause the caller supplies. AddFilterToWhereClause is the one entry
 * point and runs six appenders in a fixed order: SMA and EMA crossovers, then SMA bands, then EMA
 * bands. Each appender skips an empty input; otherwise it strips formatting through DBLayer,
 * converts the text to decimal, divides by 100 and makes it non-negative. It then appends a pair
 * of lines bounding a band column within that fraction of price or, for crossovers, of the lower
 * band. Conversion happens before anything is appended, so unparsable text is reported through
 * MainForm.SendErrorReport and only that filter is dropped.
 */
using System;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Holds the filter inputs as raw text; an empty string means that filter is off.
    /// </summary>
    class BollingerBandFilterCriteria
    {
        /// <summary>
        /// The setter stores text exactly as given; parsing is deferred until the where clause is
        /// built, so invalid text is not rejected here.
        /// </summary>
        internal String UpperBand20DaySMAPercent
        {
            get { return upperBand20DaySMAPercent; }
            set { upperBand20DaySMAPercent = value; }
        }
        internal String LowerBand20DaySMAPercent
        {
            get { return lowerBand20DaySMAPercent; }
            set { lowerBand20DaySMAPercent = value; }
        }
        internal String Crossover20DaySMAPercent
        {
            get { return crossover20DaySMAPercent; }
            set { crossover20DaySMAPercent = value; }
        }
        internal String UpperBand20DayEMA
        {
            get { return upperBand20DayEMA; }
            set { upperBand20DayEMA = value; }
        }
        internal String LowerBand20DayEMA
        {
            get { return lowerBand20DayEMA; }
            set { lowerBand20DayEMA = value; }
        }
        internal String Crossover20DayEMA
        {
            get { return crossover20DayEMA; }
            set { crossover20DayEMA = value; }
        }
        /// <summary>
        /// Each appender catches its own exceptions, so one failing input does not stop the later
        /// ones. The call order fixes the order of the lines in the SQL. Every line starts with "
        /// AND", so the builder should already hold a condition for them to join.
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                AddSMACrossoverFilterToWhereClause(whereClause);
                AddEMACrossoverFilterToWhereClause(whereClause);
                AddUpperBollingerBandSMAPercentFilterToWhereClause(whereClause);
                AddLowerBollingerBandSMAPercentFilterToWhereClause(whereClause);
                AddUpperBollingerBandEMAPercentFilterToWhereClause(whereClause);
                AddLowerBollingerBandEMAPercentFilterToWhereClause(whereClause);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// Keeps rows whose lower SMA band lies within the given fraction of price, on either side.
        /// </summary>
        private void AddLowerBollingerBandSMAPercentFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // A null value would make this Length check throw, and the catch below would
                // report it.
                if (lowerBand20DaySMAPercent.Length > 0)
                {
                    // Despite its name, this local holds the lower-band input. For example, "5"
                    // becomes 0.05.
                    Decimal upperBollingerBand20DaySMAPercent =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.lowerBand20DaySMAPercent)) / 100;
                    // Flipping the sign makes "-5" and "5" give the same symmetric window, so the
                    // lower bound never rises above the upper one.
                    if (upperBollingerBand20DaySMAPercent < 0)
                    {
                        upperBollingerBand20DaySMAPercent *= -1;
                    }
                    // Example with a price of 40 and 5%: the lower band must fall within 38 to 42.
                    // The decimal is placed in the SQL text with invariant culture formatting.
                    whereClause.AppendLine(" AND [Lower Bollinger Band SMA] >= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] - " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DaySMAPercent))));
                    // Upper edge of the window; together with the line above this forms an
                    // inclusive range.
                    whereClause.AppendLine(" AND [Lower Bollinger Band SMA] <= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] + " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DaySMAPercent))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// Same window test as the lower SMA filter, applied to the upper SMA band. For example,
        /// "10" gives 0.1, so with a price of 50 the upper band must be between 45 and 55.
        /// </summary>
        private void AddUpperBollingerBandSMAPercentFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // An empty string adds no condition.
                if (upperBand20DaySMAPercent.Length > 0)
                {
                    Decimal upperBollingerBand20DaySMAPercent =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.upperBand20DaySMAPercent)) / 100;
                    // A negative entry is treated as its absolute value.
                    if (upperBollingerBand20DaySMAPercent < 0)
                    {
                        upperBollingerBand20DaySMAPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [Upper Bollinger Band SMA] >= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] - " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DaySMAPercent))));
                    whereClause.AppendLine(" AND [Upper Bollinger Band SMA] <= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] + " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DaySMAPercent))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// Tests how close the two SMA bands are to each other rather than to price. With "2" and a
        /// lower band of 20, the upper band must lie between 19.6 and 20.4.
        /// </summary>
        private void AddSMACrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // Skipped when no crossover percentage was entered.
                if (crossover20DaySMAPercent.Length > 0)
                {
                    Decimal crossover20DaySMAPercentDecimal =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.crossover20DaySMAPercent)) / 100;
                    if (crossover20DaySMAPercentDecimal < 0)
                    {
                        crossover20DaySMAPercentDecimal *= -1;
                    }
                    // These columns are unqualified, unlike finvizdata.[Price] in the band
                    // filters, so they must resolve without a table prefix in the final query.
                    whereClause.AppendLine(" AND [Upper Bollinger Band SMA] >= " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band SMA] - " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band SMA] * " +
                        DBLayer.AddDecimalValue(crossover20DaySMAPercentDecimal))));
                    // Closes the inclusive range around the lower band.
                    whereClause.AppendLine(" AND [Upper Bollinger Band SMA] <= " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band SMA] + " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band SMA] * " +
                        DBLayer.AddDecimalValue(crossover20DaySMAPercentDecimal))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// EMA counterpart of the lower SMA filter: the lower EMA band must lie within the fraction
        /// of price. For example, "3" with a price of 100 allows 97 to 103.
        /// </summary>
        private void AddLowerBollingerBandEMAPercentFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (lowerBand20DayEMA.Length > 0)
                {
                    // The local's name says upper, but it carries lowerBand20DayEMA divided by
                    // 100.
                    Decimal upperBollingerBand20DayEMAPercent =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.lowerBand20DayEMA)) / 100;
                    if (upperBollingerBand20DayEMAPercent < 0)
                    {
                        upperBollingerBand20DayEMAPercent *= -1;
                    }
                    // Lower edge of the window around price.
                    whereClause.AppendLine(" AND [Lower Bollinger Band EMA] >= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] - " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DayEMAPercent))));
                    // Upper edge of the window around price.
                    whereClause.AppendLine(" AND [Lower Bollinger Band EMA] <= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] + " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DayEMAPercent))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// EMA counterpart of the upper SMA filter, bounding the upper EMA band within the fraction
        /// of price.
        /// </summary>
        private void AddUpperBollingerBandEMAPercentFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // An empty string adds no condition.
                if (upperBand20DayEMA.Length > 0)
                {
                    Decimal upperBollingerBand20DayEMAPercent =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.upperBand20DayEMA)) / 100;
                    // A negative entry is treated as its absolute value.
                    if (upperBollingerBand20DayEMAPercent < 0)
                    {
                        upperBollingerBand20DayEMAPercent *= -1;
                    }
                    // The decimal goes through DBLayer.AddDecimalValue rather than plain string
                    // concatenation, as in every other filter here.
                    whereClause.AppendLine(" AND [Upper Bollinger Band EMA] >= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] - " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DayEMAPercent))));
                    whereClause.AppendLine(" AND [Upper Bollinger Band EMA] <= " +
                        DBLayer.AddParenthesis("finvizdata.[Price] + " +
                        DBLayer.AddParenthesis("finvizdata.[Price] * " +
                        DBLayer.AddDecimalValue(upperBollingerBand20DayEMAPercent))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// EMA crossover test: the upper EMA band must lie within the fraction of the lower EMA
        /// band. For example, "1" with a lower band of 50 allows 49.5 to 50.5.
        /// </summary>
        private void AddEMACrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // Skipped when no crossover percentage was entered.
                if (crossover20DayEMA.Length > 0)
                {
                    Decimal crossover20DayEMAPercentDecimal =
                        Convert.ToDecimal(
                        DBLayer.RemoveNumericStringFormatting(
                        this.crossover20DayEMA)) / 100;
                    // A negative entry is treated as its absolute value.
                    if (crossover20DayEMAPercentDecimal < 0)
                    {
                        crossover20DayEMAPercentDecimal *= -1;
                    }
                    // Lower bound, measured from the lower EMA band rather than from price.
                    whereClause.AppendLine(" AND [Upper Bollinger Band EMA] >= " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band EMA] - " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band EMA] * " +
                        DBLayer.AddDecimalValue(crossover20DayEMAPercentDecimal))));
                    // Upper bound of the same range.
                    whereClause.AppendLine(" AND [Upper Bollinger Band EMA] <= " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band EMA] + " +
                        DBLayer.AddParenthesis("[Lower Bollinger Band EMA] * " +
                        DBLayer.AddDecimalValue(crossover20DayEMAPercentDecimal))));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        /// <summary>
        /// All six fields start empty, so a new instance adds no conditions until its properties
        /// are set.
        /// </summary>
        private String upperBand20DaySMAPercent = String.Empty;
        private String lowerBand20DaySMAPercent = String.Empty;
        private String crossover20DaySMAPercent = String.Empty;
        private String upperBand20DayEMA = String.Empty;
        private String lowerBand20DayEMA = String.Empty;
        private String crossover20DayEMA = String.Empty;
    }
}
