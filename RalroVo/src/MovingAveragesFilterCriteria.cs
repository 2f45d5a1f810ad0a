/*
 * Builds SQL conditions that keep a stock only when a moving average lies within a percentage
 * band, taken either from the price or from another moving average, and appends them to a caller's
 * WHERE clause. The caller fills any of the eighteen text properties and then calls
 * AddFilterToWhereClause, which invokes one private method per property. Each method skips an
 * empty value; otherwise it parses the text, turns it into a positive fraction and appends a lower
 * and an upper bound, each joined with AND. A failure is reported through MainForm.SendErrorReport
 * and drops only the filter that failed.
 */
using System;
using System.Text;

namespace RalroVo {

    /// <summary>
    /// This class generates the SQL query for querying in the SQL Lite database for stocks that meet the filter criteria for moving average growth
    /// </summary>
    class MovingAveragesFilterCriteria {

        #region Private member variables

        /// <summary>
        /// Percentages for how far [20 Day SMA], [50 Day SMA] and [200 Day SMA] may sit from
        /// finvizdata.[Price]; an empty string turns that filter off.
        /// </summary>
        private string sma20Percent = string.Empty;
        private string sma50Percent = string.Empty;
        private string sma200Percent = string.Empty;

        /// <summary>
        /// Percentages for how far the longer SMA may sit from the shorter one, with the band
        /// measured as a share of the shorter average's value.
        /// </summary>
        private string sma20And50CrossoverPercent = string.Empty;
        private string sma20And200CrossoverPercent = string.Empty;
        private string sma50And200CrossoverPercent = string.Empty;

        /// <summary>
        /// Price bands for the EMA columns, read the same way as the SMA percentages.
        /// </summary>
        private string ema20 = string.Empty;
        private string ema50 = string.Empty;
        private string ema200 = string.Empty;

        /// <summary>
        /// EMA crossover bands: the longer EMA must sit within the given share of the shorter EMA.
        /// </summary>
        private string ema20And50Crossover = string.Empty;
        private string ema20And200Crossover = string.Empty;
        private string ema50And200Crossover = string.Empty;

        /// <summary>
        /// Price bands for the three user-defined moving average columns.
        /// </summary>
        private string userDefinedMovingAverage1 = string.Empty;
        private string userDefinedMovingAverage2 = string.Empty;
        private string userDefinedMovingAverage3 = string.Empty;

        /// <summary>
        /// The 1-and-2 and 1-and-3 bands are measured from [User Defined Moving Average 1], the
        /// 2-and-3 band from [User Defined Moving Average 2].
        /// </summary>
        private string userDefinedMovingAverage1And2Crossover = string.Empty;
        private string userDefinedMovingAverage1And3Crossover = string.Empty;
        private string userDefinedMovingAverage2And3Crossover = string.Empty;

        #endregion

        #region Properties
        /// <summary>
        /// Plain pass-through properties with no checks. Assigning null makes the matching filter
        /// method throw when it reads Length; that exception is caught and reported, and that
        /// filter is left out of the clause.
        /// </summary>
        internal string SMA20Percent { get { return sma20Percent; } set { sma20Percent = value; } }
        internal string SMA50Percent { get { return sma50Percent; } set { sma50Percent = value; } }
        internal string SMA200Percent { get { return sma200Percent; } set { sma200Percent = value; } }

        internal string SMA20And50CrossoverPercent { get { return sma20And50CrossoverPercent; } set { sma20And50CrossoverPercent = value; } }
        internal string SMA20And200CrossoverPercent { get { return sma20And200CrossoverPercent; } set { sma20And200CrossoverPercent = value; } }
        internal string SMA50And200CrossoverPercent { get { return sma50And200CrossoverPercent; } set { sma50And200CrossoverPercent = value; } }
        
        internal string EMA20 { get { return ema20; } set { ema20 = value; } }
        internal string EMA50 { get { return ema50; } set { ema50 = value; } }
        internal string EMA200 { get { return ema200; } set { ema200 = value; } }

        internal string EMA20And50Crossover { get { return ema20And50Crossover; } set { ema20And50Crossover = value; } }
        internal string EMA20And200Crossover { get { return ema20And200Crossover; } set { ema20And200Crossover = value; } }
        internal string EMA50And200Crossover { get { return ema50And200Crossover; } set { ema50And200Crossover = value; } }

        internal string UserDefinedMovingAverage1 { get { return userDefinedMovingAverage1; } set { userDefinedMovingAverage1 = value; } }
        internal string UserDefinedMovingAverage2 { get { return userDefinedMovingAverage2; } set { userDefinedMovingAverage2 = value; } }
        internal string UserDefinedMovingAverage3 { get { return userDefinedMovingAverage3; } set { userDefinedMovingAverage3 = value; } }

        internal string UserDefinedMovingAverage1And2Crossover { get { return userDefinedMovingAverage1And2Crossover; } set { userDefinedMovingAverage1And2Crossover = value; } }
        internal string UserDefinedMovingAverage1And3Crossover { get { return userDefinedMovingAverage1And3Crossover; } set { userDefinedMovingAverage1And3Crossover = value; } }
        internal string UserDefinedMovingAverage2And3Crossover { get { return userDefinedMovingAverage2And3Crossover; } set { userDefinedMovingAverage2And3Crossover = value; } }

        #endregion

        #region Public methods

        /// <summary>
        /// This method generates the SQL query for querying the filter critera
        /// </summary>
        internal void AddFilterToWhereClause(StringBuilder whereClause)
        {
            // All crossover conditions are appended before the price bands. Every line is joined
            // with AND, so this order changes the text but not which rows match. Each line starts
            // with AND, so the builder must already hold a condition for these to attach to.
            try
            {
                AddSMA20And200CrossoverFilterToWhereClause(whereClause);
                AddSMA20And50CrossoverFilterToWhereClause(whereClause);
                AddSMA50And200CrossoverFilterToWhereClause(whereClause);

                AddEMA20And200CrossoverFilterToWhereClause(whereClause);
                AddEMA20And50CrossoverFilterToWhereClause(whereClause);
                AddEMA50And200CrossoverFilterToWhereClause(whereClause);

                AddUserDefinedMovingAverage1And2CrossoverFilterToWhereClause(whereClause);
                AddUserDefinedMovingAverage1And3CrossoverFilterToWhereClause(whereClause);
                AddUserDefinedMovingAverage2And3CrossoverFilterToWhereClause(whereClause);

                AddSMA20FilterToWhereClause(whereClause);
                AddSMA50FilterToWhereClause(whereClause);
                AddSMA200FilterToWhereClause(whereClause);

                AddEMA20FilterToWhereClause(whereClause);
                AddEMA50FilterToWhereClause(whereClause);
                AddEMA200FilterToWhereClause(whereClause);

                AddUserDefinedMovingAverage1FilterToWhereClause(whereClause);
                AddUserDefinedMovingAverage2FilterToWhereClause(whereClause);
                AddUserDefinedMovingAverage3FilterToWhereClause(whereClause);
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Keeps rows whose [20 Day SMA] lies between Price × (1 − f) and Price × (1 + f), where f
        /// is the entered percentage divided by 100. For "5" and a price of 40, f is 0.05 and the
        /// average must fall between 38 and 42. The band scales with each row's own price and is
        /// not a fixed amount.
        /// </summary>
        private void AddSMA20FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                // An empty string skips the filter entirely; nothing is appended.
                if (sma20Percent.Length != 0)
                {
                    // If parsing throws, the catch runs before anything is appended, so the clause
                    // never holds only one of the two bounds.
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma20Percent));
                    // Dividing by 100 turns the percentage into the fraction that is multiplied by
                    // the price; decimal holds values such as 0.05 exactly.
                    decimal divisorPercent = convertedPercent / 100;

                    // A negative entry counts as its magnitude, so "-5" and "5" give the same
                    // band. Zero gives a band of width zero, which keeps only rows where the
                    // average equals the price.
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }

                    // finvizdata.[Price] is qualified with a source name while the average column
                    // is not, so the surrounding query needs a source named finvizdata in scope
                    // and an unambiguous [20 Day SMA].
                    whereClause.AppendLine(" AND [20 Day SMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    // The decimal is turned into text using the invariant culture, so the fraction
                    // always shows up in the SQL with a dot as the decimal separator.
                    whereClause.AppendLine(" AND [20 Day SMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Applies the same price band to [50 Day SMA]. With "10" and a price of 200, the average
        /// must lie between 180 and 220.
        /// </summary>
        private void AddSMA50FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sma50Percent.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma50Percent));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [50 Day SMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [50 Day SMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Applies the price band to [200 Day SMA], using finvizdata.[Price] as the reference in
        /// the same way as the two shorter SMA methods.
        /// </summary>
        private void AddSMA200FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sma200Percent.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma200Percent));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [200 Day SMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day SMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }


        /// <summary>
        /// Keeps rows whose [200 Day SMA] lies within the band around [50 Day SMA], with the width
        /// taken as a share of the 50-day value. With "2" and a 50-day SMA of 100, the 200-day SMA
        /// must fall between 98 and 102.
        /// </summary>
        private void AddSMA50And200CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sma50And200CrossoverPercent.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma50And200CrossoverPercent));
                    decimal divisorPercent = convertedPercent / 100;

                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    // The 50-day column appears in both bounds, so a row where it is NULL makes
                    // both comparisons unknown, and the AND chain leaves that row out.
                    whereClause.AppendLine(" AND [200 Day SMA] >= " + DBLayer.AddParenthesis("[50 Day SMA] - " + DBLayer.AddParenthesis("[50 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day SMA] <= " + DBLayer.AddParenthesis("[50 Day SMA] + " + DBLayer.AddParenthesis("[50 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [50 Day SMA] must fall within the entered share of [20 Day SMA]. For "5" and a 20-day
        /// value of 60, the limits are 57 and 63. Because the band comes from the 20-day value,
        /// swapping the two columns would give slightly different limits.
        /// </summary>
        private void AddSMA20And50CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sma20And50CrossoverPercent.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma20And50CrossoverPercent));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [50 Day SMA] >= " + DBLayer.AddParenthesis("[20 Day SMA] - " + DBLayer.AddParenthesis("[20 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [50 Day SMA] <= " + DBLayer.AddParenthesis("[20 Day SMA] + " + DBLayer.AddParenthesis("[20 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [200 Day SMA] must fall within the band around [20 Day SMA]. An entry of "0" requires
        /// the two averages to be equal.
        /// </summary>
        private void AddSMA20And200CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (sma20And200CrossoverPercent.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(sma20And200CrossoverPercent));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [200 Day SMA] >= " + DBLayer.AddParenthesis("[20 Day SMA] - " + DBLayer.AddParenthesis("[20 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day SMA] <= " + DBLayer.AddParenthesis("[20 Day SMA] + " + DBLayer.AddParenthesis("[20 Day SMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [20 Day EMA], built like the SMA version from the ema20 text. With "3"
        /// and a price of 50, the EMA must lie between 48.5 and 51.5.
        /// </summary>
        private void AddEMA20FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema20.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema20));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [20 Day EMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [20 Day EMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [50 Day EMA]; a negative entry is folded to its magnitude before the
        /// bounds are built.
        /// </summary>
        private void AddEMA50FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema50.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema50));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [50 Day EMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [50 Day EMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [200 Day EMA]; a parse failure is reported and adds no lines for this
        /// column.
        /// </summary>
        private void AddEMA200FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema200.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema200));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [200 Day EMA] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day EMA] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }


        /// <summary>
        /// [200 Day EMA] must sit within the share of [50 Day EMA] given in ema50And200Crossover.
        /// Zero demands exact equality between the two EMAs.
        /// </summary>
        private void AddEMA50And200CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema50And200Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema50And200Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [200 Day EMA] >= " + DBLayer.AddParenthesis("[50 Day EMA] - " + DBLayer.AddParenthesis("[50 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day EMA] <= " + DBLayer.AddParenthesis("[50 Day EMA] + " + DBLayer.AddParenthesis("[50 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Band around [20 Day EMA] that [50 Day EMA] must fall into. With "1" and a 20-day EMA of
        /// 250, the limits are 247.5 and 252.5.
        /// </summary>
        private void AddEMA20And50CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema20And50Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema20And50Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [50 Day EMA] >= " + DBLayer.AddParenthesis("[20 Day EMA] - " + DBLayer.AddParenthesis("[20 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [50 Day EMA] <= " + DBLayer.AddParenthesis("[20 Day EMA] + " + DBLayer.AddParenthesis("[20 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [200 Day EMA] must fall within the band around [20 Day EMA], with the width measured
        /// from the 20-day value.
        /// </summary>
        private void AddEMA20And200CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (ema20And200Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(ema20And200Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [200 Day EMA] >= " + DBLayer.AddParenthesis("[20 Day EMA] - " + DBLayer.AddParenthesis("[20 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [200 Day EMA] <= " + DBLayer.AddParenthesis("[20 Day EMA] + " + DBLayer.AddParenthesis("[20 Day EMA] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [User Defined Moving Average 1]. The column name contains spaces, so it
        /// stays inside square brackets in the SQL.
        /// </summary>
        private void AddUserDefinedMovingAverage1FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage1.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage1));
                    decimal divisorPercent = convertedPercent / 100;
                    
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 1] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 1] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [User Defined Moving Average 2], built the same way as the first
        /// user-defined average.
        /// </summary>
        private void AddUserDefinedMovingAverage2FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage2.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage2));
                    decimal divisorPercent = convertedPercent / 100;
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 2] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 2] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// Price band for [User Defined Moving Average 3]; with "20" and a price of 10, the allowed
        /// range is 8 to 12.
        /// </summary>
        private void AddUserDefinedMovingAverage3FilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage3.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage3));
                    decimal divisorPercent = convertedPercent / 100;
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] >= " + DBLayer.AddParenthesis("finvizdata.[Price] - " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] <= " + DBLayer.AddParenthesis("finvizdata.[Price] + " + DBLayer.AddParenthesis("finvizdata.[Price] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [User Defined Moving Average 3] must lie within the band around [User Defined Moving
        /// Average 2]. This is the only crossover here whose reference is the second user-defined
        /// column.
        /// </summary>
        private void AddUserDefinedMovingAverage2And3CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage2And3Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage2And3Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] >= " + DBLayer.AddParenthesis("[User Defined Moving Average 2] - " + DBLayer.AddParenthesis("[User Defined Moving Average 2] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] <= " + DBLayer.AddParenthesis("[User Defined Moving Average 2] + " + DBLayer.AddParenthesis("[User Defined Moving Average 2] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [User Defined Moving Average 3] must lie within the band around [User Defined Moving
        /// Average 1], measured as a share of the first average.
        /// </summary>
        private void AddUserDefinedMovingAverage1And3CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage1And3Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage1And3Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] >= " + DBLayer.AddParenthesis("[User Defined Moving Average 1] - " + DBLayer.AddParenthesis("[User Defined Moving Average 1] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 3] <= " + DBLayer.AddParenthesis("[User Defined Moving Average 1] + " + DBLayer.AddParenthesis("[User Defined Moving Average 1] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        /// <summary>
        /// [User Defined Moving Average 2] must lie within the band around [User Defined Moving
        /// Average 1]. For "4" and a first average of 25, the second must fall between 24 and 26.
        /// </summary>
        private void AddUserDefinedMovingAverage1And2CrossoverFilterToWhereClause(StringBuilder whereClause)
        {
            try
            {
                if (userDefinedMovingAverage1And2Crossover.Length != 0)
                {
                    decimal convertedPercent = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(userDefinedMovingAverage1And2Crossover));
                    decimal divisorPercent = convertedPercent / 100;
                    if (divisorPercent < 0)
                    {
                        divisorPercent *= -1;
                    }
                    whereClause.AppendLine(" AND [User Defined Moving Average 2] >= " + DBLayer.AddParenthesis("[User Defined Moving Average 1] - " + DBLayer.AddParenthesis("[User Defined Moving Average 1] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                    whereClause.AppendLine(" AND [User Defined Moving Average 2] <= " + DBLayer.AddParenthesis("[User Defined Moving Average 1] + " + DBLayer.AddParenthesis("[User Defined Moving Average 1] * " + DBLayer.AddDecimalValue(divisorPercent))) + "");
                }
            } catch (System.Exception e)
            {
                // The failure is reported and swallowed, and lines already appended by earlier
                // filters stay in the builder.
                MainForm.SendErrorReport(e);
            }
        }
        #endregion
    }
}
