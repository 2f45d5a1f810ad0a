/*
 * Evaluates dashboard rules against a stock's field values and paints the outcome onto WinForms
 * text boxes. Each Evaluate…DashboardOperator method takes one DashboardRuleDefinitionRow, the
 * field's text value and, optionally, a second field's name and value. It returns whether the
 * rule's comparison holds. The four ordering operators try the text as a number first and then as
 * a date. The two equality operators try dates first, then flags, arrow words, comma lists and
 * pattern tables counted in SQL Server. AddProsWarningsAndErrors takes three builders of pros,
 * warnings and errors text, chooses a background colour and sets the ErrorProvider tooltip through
 * the owning MainForm. Every method reports exceptions through MainForm.SendErrorReport instead of
 * letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace RalroVo
{
    /// <summary>
    /// Keeps no state of its own beyond the owning form. Its methods read the detached-screen
    /// colour, the error provider, the n-days-ago cross-reference dictionary and the database layer
    /// from that form as they need them.
    /// </summary>
    class Dashboard
    {
        /// <summary>
        /// The owning form; set once in the constructor and read by most methods, so it must be
        /// non-null before any of them runs.
        /// </summary>
        MainForm parent;
        internal Dashboard(MainForm parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Colours the box first and then sets its tooltip text. Each call has its own try/catch,
        /// so a failure while colouring still lets the messages be set, and the reverse also holds.
        /// </summary>
        internal void AddProsWarningsAndErrors(TextBox textBox, StringBuilder warnings, StringBuilder errors, StringBuilder pros)
        {
            try
            {
                SetDashboardTextBoxColor(textBox, warnings, errors, pros);
                SetErrorProviderMessages(textBox, warnings, errors, pros);
            }

            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);

            }

        }

        /// <summary>
        /// Builds one tooltip string from up to three sections, in the order pros, warnings,
        /// errors, each headed by its label. A section whose builder is empty is left out entirely.
        /// </summary>
        internal void SetErrorProviderMessages(TextBox textBox, StringBuilder warnings, StringBuilder errors, StringBuilder pros)
        {
            try
            {
                // A fresh builder is used on every call, so the tooltip is replaced rather than
                // appended to earlier text.
                StringBuilder applyRules = new StringBuilder();

                // Each builder is converted to a string only to test its length. A builder that
                // holds just a line break still counts as non-empty and produces a section.
                if (pros.ToString().Length != 0)
                {
                    applyRules.AppendLine("PROS: ");
                    applyRules.AppendLine(pros.ToString());

                }

                if (warnings.ToString().Length != 0)
                {
                    applyRules.AppendLine("WARNINGS: ");
                    applyRules.AppendLine(warnings.ToString());

                }

                if (errors.ToString().Length != 0)
                {
                    applyRules.AppendLine("ERRORS: ");
                    applyRules.AppendLine(errors.ToString());

                }
                // When all three builders are empty the text set here is empty. WinForms
                // ErrorProvider removes its icon for an empty error string, so a box with no rule
                // results shows no icon.
                parent.errorProvider.SetError(textBox, applyRules.ToString());

            }

            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);

            }

        }
        /// <summary>
        /// Chooses one of four colours from which builders are non-empty, with errors taking
        /// priority over warnings and warnings over pros. Example: pros and warnings present with
        /// no errors gives Gold. Errors present gives Pink whatever else is there. Only pros gives
        /// DarkSeaGreen. Nothing gives the form's detached-screen colour.
        /// </summary>
        internal void SetDashboardTextBoxColor(TextBox textBox, StringBuilder warnings, StringBuilder errors, StringBuilder pros)
        {
            try
            {
                // The four conditions together cover every combination of empty and non-empty
                // builders, so some colour is always assigned unless an exception occurs.
                if (warnings.ToString().Length == 0
                    && errors.ToString().Length == 0
                    && pros.ToString().Length == 0)
                    textBox.BackColor = parent.DetachedScreensBackColor;
                else if (pros.ToString().Length != 0
                    && warnings.ToString().Length == 0
                    && errors.ToString().Length == 0)
                    textBox.BackColor = Color.DarkSeaGreen;
                else if (warnings.ToString().Length != 0
                    && errors.ToString().Length == 0)
                    textBox.BackColor = Color.Gold;
                else if (errors.ToString().Length != 0)
                    textBox.BackColor = Color.Pink;

            }

            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);

            }

        }
        #region dashboard rules


        /// <summary>
        /// Returns true when the field value satisfies a &lt;= rule. A numeric value is tested
        /// against one of three rule shapes: another field's value, an n-days-ago field whose rule
        /// lists several comma items, or a single number in the rule text. A '%' in the rule
        /// changes each shape into a tolerance-band test around the target. A non-numeric value
        /// that parses as a date is compared by calendar day. Text that is neither a number nor a
        /// date gives false.
        /// </summary>
        internal bool EvaluateLessThanOrEqualToDashboardOperator(DashboardRuleDefinitionRow dashboardRuleDefinitionRow, string value, string secondValue, string secondFieldName)
        {

            // Stays false unless a branch explicitly sets it, so unmatched shapes and caught
            // exceptions both produce false.
            bool conditionTrue = false;
            try
            {
                //<= operator - first value

                double d;
                DateTime date;

                // Numbers are tried before dates, so a plain number never reaches the date branch.
                // Parsing uses the current culture. A double too large for decimal makes the next
                // conversion throw into the catch.
                if (double.TryParse(value, out d))
                {
                    decimal firstDecimal = Convert.ToDecimal(value);


                    // A non-empty second field name means the comparison target is the other
                    // column's value in secondValue, not a number written in the rule text.
                    if (secondFieldName.Length != 0)
                    {
                        //<= second value

                        if (dashboardRuleDefinitionRow.Value.Contains("%"))
                        {
                            //<= first value&second value - e.g. < [%20|SMA,100]

                            string[] splitPercentBar = dashboardRuleDefinitionRow.Value.Split('|');
                            // -1 means no percentage was found. A rule whose percentage is
                            // literally -1 is therefore treated as having none, and the result
                            // stays false.
                            decimal percent = -1;
                            // Only the segment after the first '|' is searched for the percentage.
                            // Rule text without a '|' makes this index throw, which the catch
                            // reports, and the result is false. With a comma list, the first item
                            // containing '%' supplies the percentage and later items are skipped.
                            if (splitPercentBar[1].Contains(","))
                            {
                                string[] splitCommaPercentBar = splitPercentBar[1].Split(',');
                                foreach (string word in splitCommaPercentBar)
                                    if (word.Contains("%"))
                                    {
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                        break;
                                    }
                            }
                            else
                                percent = Convert.ToDecimal(splitPercentBar[1].Replace("%", ""));
                            // If no '%' item was found in the segment after the bar, the band test
                            // is skipped and the result stays false even though the rule text
                            // contains '%' elsewhere.
                            if (percent != -1)
                            {
                                //<= first value&second value%each value
                                if (percent < 0)
                                    percent = percent * -1;
                                // The sign is dropped before the percentage is scaled to a
                                // fraction, so %20 and %-20 both give 0.20.
                                percent = percent / 100;



                                decimal firstTextBoxValue = Convert.ToDecimal(value);
                                decimal secondTextBoxValue = Convert.ToDecimal(secondValue);
                                decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                // Passes when the value lies inside the closed band secondValue ±
                                // margin, with both edges included. Example: %20 with secondValue
                                // 100 gives a margin of 20, so 80 through 120 pass and 79.9 or
                                // 120.1 fail. A negative secondValue gives a negative margin,
                                // which puts the lower bound above the upper, so no value passes.
                                if (firstTextBoxValue >= (secondTextBoxValue - secondTextBoxPercent)
                                    && firstTextBoxValue <= (secondTextBoxValue + secondTextBoxPercent))
                                    conditionTrue = true;
                            }

                        }
                        else if (double.TryParse(secondValue, out d))
                        {
                            //<= first value&second value only
                            decimal secondDecimal = Convert.ToDecimal(secondValue);
                            // Plain comparison for a rule without '%'. A second value that does
                            // not parse as a number leaves the result false.
                            if (firstDecimal <= secondDecimal)
                                conditionTrue = true;

                        }




                    }
                    else
                    {

                        //<= first value without second value

                        string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                        // The "and in between" form is used only when the rule's field name is a
                        // key in the parent form's n-days-ago dictionary and the rule text splits
                        // into at least two comma items. Otherwise the rule text is read as one
                        // number or as a percentage paired with a target.
                        if (parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(dashboardRuleDefinitionRow.FieldName)
                            && splitComma.Length > 1)
                        {
                            //<= first value without second value: yes
                            //Logic for "and in between"



                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //<= first value without second value - e.g. < [%20,100]

                                decimal percent = -1;
                                // Any item that contains '%' sets the percentage, and any other
                                // item sets the target. When an item kind repeats, the last one
                                // wins, and a target item that is not numeric throws into the
                                // catch.
                                decimal tarNDaysAgo = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        tarNDaysAgo = Convert.ToDecimal(word);
                                }
                                // Example: rule "%10,50" with a value of 47 gives percent 0.10,
                                // target 50, margin 5 and band 45 to 55, so 47 passes and 44
                                // fails. Without a '%', the code below compares against the second
                                // comma item, so "40,50" with 47 passes because 47 <= 50.
                                if (percent != -1)
                                {
                                    //<= first value without second value%this value
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    // firstDecimal is already a decimal, so this conversion and
                                    // the next one only copy the values.
                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = Convert.ToDecimal(tarNDaysAgo);
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    if (firstTextBoxValue >= (secondTextBoxValue - secondTextBoxPercent)
                                        && firstTextBoxValue <= (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }


                            }
                            else
                            {
                                //<= first value without second value%this value and end "and in between"
                                if (firstDecimal <= Convert.ToDecimal(Convert.ToDecimal(splitComma[1])))
                                    conditionTrue = true;

                            }

                        }
                        else
                        {
                            //<= first value without second value: no


                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //<= first value without second value%fieldName - e.g. Last27Close <= [%20,Last28Close]

                                decimal percent = -1;
                                // Every item in the rule text must be a number here. The '%' item
                                // is the tolerance and the other item is the target. A non-numeric
                                // item throws, and the catch reports the inputs.
                                decimal value2 = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        value2 = Convert.ToDecimal(word);
                                }

                                // Example: rule "%5,200" with a value of 195 gives margin 10 and
                                // band 190 to 210, so 195 passes. Without '%', the whole rule text
                                // must parse as one decimal for the plain <= test that follows.
                                if (percent != -1)
                                {
                                    //<= first value without second value%fieldName
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = Convert.ToDecimal(value2);
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    // Same inclusive band as the second-field case, but built from
                                    // the target written in the rule text rather than from
                                    // secondValue.
                                    if (firstTextBoxValue >= (secondTextBoxValue - secondTextBoxPercent)
                                        && firstTextBoxValue <= (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }

                            }
                            else
                            {
                                //<= first value without second value
                                if (firstDecimal <= Convert.ToDecimal(dashboardRuleDefinitionRow.Value))
                                    conditionTrue = true;

                            }
                        }

                    }
                }
                else if (DateTime.TryParse(value, out date))
                {


                    // Reached only when the value is not numeric but parses as a date. Every
                    // comparison below uses .Date, so the time of day never matters.
                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    // With a second field, the second value must also parse as a date, otherwise
                    // the result stays false.
                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2
                        if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // Inclusive day comparison: the same calendar day passes.
                            if (textBoxDate.Date <= textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate <= yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // A numeric rule value is an offset in days from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Forms a window starting today. With offset 3, dates from today
                            // through three days ahead pass and past dates fail. With a negative
                            // offset the upper end lies before today, so no date passes.
                            if (textBoxDate.Date <= DateTime.Today.AddDays(doubleValue).Date
                                && textBoxDate.Date >= DateTime.Today.Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // An explicit date in the rule is also bounded below by today, so only
                            // dates from today up to that date pass. Rule text that is neither a
                            // number nor a date throws into the catch.
                            if (textBoxDate.Date <= Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date
                                        && textBoxDate.Date >= DateTime.Today.Date)
                                conditionTrue = true;
                        }

                    }

                }



            }
            catch (Exception ex)
            {
                // Joins the rule row's string form, the value, the second field name and the
                // second value with ':' so the failing input can be reproduced. The method then
                // returns its current result instead of rethrowing.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // A single exit point: every branch and the catch fall through to here.
            return conditionTrue;

        }



        /// <summary>
        /// Returns true when the field value satisfies a &lt; rule. It uses the same rule shapes
        /// and parsing order as the &lt;= evaluation. Plain comparisons are strict, and each
        /// percentage case is an open band around the target whose edges fail. An explicit date in
        /// the rule has no lower bound at today.
        /// </summary>
        internal bool EvaluateLessThanDashboardOperator(DashboardRuleDefinitionRow dashboardRuleDefinitionRow, string value, string secondValue, string secondFieldName)
        {
            // Stays false unless a branch sets it, so unmatched shapes and caught exceptions
            // return false.
            bool conditionTrue = false;
            try
            {
                //< operator - first value
                double d;

                DateTime date;
                // Numeric parsing comes first; only non-numeric text can reach the date branch
                // below.
                if (double.TryParse(value, out d))
                {

                    decimal firstDecimal = Convert.ToDecimal(value);


                    // A second field name switches the target to the other column's value held in
                    // secondValue.
                    if (secondFieldName.Length != 0)
                    {
                        //< second value

                        if (dashboardRuleDefinitionRow.Value.Contains("%"))
                        {
                            //< first value&second value - e.g. < [%20|SMA,100]

                            string[] splitPercentBar = dashboardRuleDefinitionRow.Value.Split('|');
                            // -1 marks a missing percentage, so a percentage of exactly -1 also
                            // disables the band test.
                            decimal percent = -1;
                            // Reads only the text after the first '|'. Rule text without a bar
                            // throws here, and the catch reports it, leaving false.
                            if (splitPercentBar[1].Contains(","))
                            {
                                string[] splitCommaPercentBar = splitPercentBar[1].Split(',');
                                foreach (string word in splitCommaPercentBar)
                                    if (word.Contains("%"))
                                    {
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                        break;
                                    }
                            }
                            else
                                percent = Convert.ToDecimal(splitPercentBar[1].Replace("%", ""));
                            // When no '%' item sits after the bar, the band is skipped and false
                            // is returned.
                            if (percent != -1)
                            {
                                //< first value&second value%each value
                                if (percent < 0)
                                    percent = percent * -1;
                                // Dropping the sign first makes %-20 and %20 identical, both 0.20.
                                percent = percent / 100;



                                decimal firstTextBoxValue = Convert.ToDecimal(value);
                                decimal secondTextBoxValue = Convert.ToDecimal(secondValue);
                                // Open band with both edges excluded. Example: %20 with
                                // secondValue 200 gives margin 40, so 160.01 through 239.99 pass
                                // while exactly 160 and 240 fail.
                                decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                //<% interpreted as ==.  If it were <% then it would be e.g. (< (200 + (200 * (20/100)))  || < (200 - (200 * (20/100)))
                                if (firstTextBoxValue > (secondTextBoxValue - secondTextBoxPercent)
                                    && firstTextBoxValue < (secondTextBoxValue + secondTextBoxPercent))
                                    conditionTrue = true;
                            }

                        }
                        else if (double.TryParse(secondValue, out d))
                        {
                            //< first value&second value only
                            decimal secondDecimal = Convert.ToDecimal(secondValue);
                            // Strict comparison when the rule has no '%'. A non-numeric second
                            // value leaves false.
                            if (firstDecimal < secondDecimal)
                                conditionTrue = true;

                        }


                    }
                    else
                    {

                        //< first value without second value
                        string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                        // The in-between form needs the field name in the parent form's n-days-ago
                        // dictionary and at least two comma items in the rule text.
                        if (parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(dashboardRuleDefinitionRow.FieldName)
                            && splitComma.Length > 1)
                        {
                            //< first value without second value: yes
                            //Logic for "and in between"



                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //< first value without second value - e.g. < [%20,100]

                                decimal percent = -1;
                                // Starts at -1 and is overwritten by each non-'%' item, so the
                                // last such item is the target. Non-numeric items throw into the
                                // catch.
                                decimal valueFromDatabase = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        valueFromDatabase = Convert.ToDecimal(word);
                                }
                                // Example: rule "%10,50" and value 55 gives band 45 to 55 with
                                // edges excluded, so 55 fails and 54.9 passes. Without '%', the
                                // value is compared strictly with the second comma item.
                                if (percent != -1)
                                {
                                    //< first value without second value%this value
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = valueFromDatabase;
                                    // The target comes straight from the rule text here, not from
                                    // another column.
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    //<% interpreted as ==.  If it were <% then it would be e.g. (< (200 + (200 * (20/100)))  || < (200 - (200 * (20/100)))
                                    if (firstTextBoxValue > (secondTextBoxValue - secondTextBoxPercent)
                                        && firstTextBoxValue < (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }


                            }
                            else
                            {
                                //< first value without second value%this value and end "and in between"
                                if (firstDecimal < Convert.ToDecimal(Convert.ToDecimal(splitComma[1])))
                                    conditionTrue = true;

                            }

                        }
                        else
                        {
                            //< first value without second value: no

                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //< first value without second value%fieldName - e.g. Last27Close < [%20,Last28Close]

                                decimal percent = -1;
                                // Same parsing as above: the '%' item gives the tolerance and
                                // every other item must be a number, the last one becoming the
                                // target.
                                decimal columnValue = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        columnValue = Convert.ToDecimal(word);
                                }

                                // Example: rule "%5,200" with value 190 gives an open band of 190
                                // to 210, so exactly 190 fails. Without '%', the whole rule text
                                // must be one number, compared strictly.
                                if (percent != -1)
                                {
                                    //< first value without second value%fieldName
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = Convert.ToDecimal(columnValue);
                                    // The band excludes both edges, matching the second-field case
                                    // above.
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    //<% interpreted as ==.  If it were <% then it would be e.g. (< (200 + (200 * (20/100)))  || < (200 - (200 * (20/100)))
                                    if (firstTextBoxValue > (secondTextBoxValue - secondTextBoxPercent)
                                        && firstTextBoxValue < (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }

                            }
                            else
                            {
                                //< first value without second value
                                if (firstDecimal < Convert.ToDecimal(dashboardRuleDefinitionRow.Value))
                                    conditionTrue = true;

                            }
                        }

                    }
                }
                else if (DateTime.TryParse(value, out date))
                {


                    // Reached for non-numeric text that parses as a date. Only the calendar day is
                    // compared.
                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    // A second value that is not a date leaves the result false.
                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2
                        if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // Strict: the same day does not pass.
                            if (textBoxDate.Date < textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate < yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // The numeric rule value is read as a day offset from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Window from today up to, but excluding, today plus the offset. With
                            // offset 3, today and the next two days pass. With offset 0 or less,
                            // nothing passes.
                            if (textBoxDate.Date < DateTime.Today.AddDays(doubleValue).Date
                                && textBoxDate.Date >= DateTime.Today.Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // An explicit date has no lower bound at today here, so any earlier
                            // date passes, including past ones.
                            if (textBoxDate.Date < Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date)
                                conditionTrue = true;
                        }

                    }

                }



            }
            catch (Exception ex)
            {
                // Reports the rule row, value, second field name and second value joined by ':'
                // and returns the current result.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // Single exit point for all branches and the catch.
            return conditionTrue;

        }
        /// <summary>
        /// Returns true when the field value satisfies a &gt;= rule. Parsing order and rule shapes
        /// match the &lt;= evaluation. Each percentage case, though, passes when the value lies
        /// outside the band or on its edges. Day-offset and explicit-date rules have only a lower
        /// bound, with no upper limit.
        /// </summary>
        internal bool EvaluateGreaterThanOrEqualToDashboardOperator(DashboardRuleDefinitionRow dashboardRuleDefinitionRow, string value, string secondValue, string secondFieldName)
        {
            // Stays false unless a branch sets it; exceptions leave it unchanged.
            bool conditionTrue = false;
            try
            {
                //>= operator - first value
                double d;

                DateTime date;

                // Numbers first, then dates; text that is neither gives false.
                if (double.TryParse(value, out d))
                {
                    decimal firstDecimal = Convert.ToDecimal(value);


                    // A non-empty second field name compares against the other column's value.
                    if (secondFieldName.Length != 0)
                    {
                        //>= second value

                        if (dashboardRuleDefinitionRow.Value.Contains("%"))
                        {
                            //>= first value&second value - e.g. > [%20|SMA,100]

                            string[] splitPercentBar = dashboardRuleDefinitionRow.Value.Split('|');
                            // -1 marks a missing percentage, so a stated percentage of -1 skips
                            // the band test.
                            decimal percent = -1;
                            // The percentage is sought only after the first '|'. Missing bar text
                            // throws into the catch, and with a comma list the first '%' item
                            // wins.
                            if (splitPercentBar[1].Contains(","))
                            {
                                string[] splitCommaPercentBar = splitPercentBar[1].Split(',');
                                foreach (string word in splitCommaPercentBar)
                                    if (word.Contains("%"))
                                    {
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                        break;
                                    }
                            }
                            else
                                percent = Convert.ToDecimal(splitPercentBar[1].Replace("%", ""));
                            // If nothing after the bar carries '%', the result stays false.
                            if (percent != -1)
                            {
                                //>= first value&second value%each value
                                if (percent < 0)
                                    percent = percent * -1;
                                // The sign is discarded and the value scaled, so %20 becomes 0.20.
                                percent = percent / 100;



                                decimal firstTextBoxValue = Convert.ToDecimal(value);
                                decimal secondTextBoxValue = Convert.ToDecimal(secondValue);
                                decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                // Passes at or beyond either edge of the band. Example: %20 with
                                // secondValue 100 passes for 80 or below and for 120 or above,
                                // while 100 fails.
                                if (firstTextBoxValue <= (secondTextBoxValue - secondTextBoxPercent)
                                    || firstTextBoxValue >= (secondTextBoxValue + secondTextBoxPercent))
                                    conditionTrue = true;
                            }

                        }
                        else if (double.TryParse(secondValue, out d))
                        {
                            //>= first value&second value only
                            decimal secondDecimal = Convert.ToDecimal(secondValue);
                            // Inclusive comparison for rules without '%'. A non-numeric second
                            // value gives false.
                            if (firstDecimal >= secondDecimal)
                                conditionTrue = true;

                        }


                    }
                    else
                    {

                        //>= first value without second value
                        string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                        // Uses the in-between form only for fields in the parent form's n-days-ago
                        // dictionary whose rule text has at least two comma items.
                        if (parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(dashboardRuleDefinitionRow.FieldName)
                            && splitComma.Length > 1)
                        {//>= rule has a comma
                            //>= first value without second value: yes
                            //Logic for "and in between"



                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //>= first value without second value - e.g. > [%20,100]

                                decimal percent = -1;
                                // Each non-'%' item replaces the target and each '%' item replaces
                                // the percentage. Non-numeric items throw into the catch.
                                decimal valueFromDatabase = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        valueFromDatabase = Convert.ToDecimal(word);
                                }
                                // Example: rule "%10,50" with value 45 gives band 45 to 55, and 45
                                // is on the lower edge, so it passes. Without '%', the value must
                                // be >= the second comma item.
                                if (percent != -1)
                                {
                                    //>= first value without second value%this value
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = valueFromDatabase;
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    // Edges included: values equal to either end of the band count
                                    // as outside and pass.
                                    if (firstTextBoxValue <= (secondTextBoxValue - secondTextBoxPercent)
                                        || firstTextBoxValue >= (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }


                            }
                            else
                            {
                                //>= first value without second value%this value and end "and in between"
                                if (firstDecimal >= Convert.ToDecimal(Convert.ToDecimal(splitComma[1])))
                                    conditionTrue = true;

                            }

                        }
                        else
                        {
                            //>= first value without second value: no


                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //>= first value without second value%fieldName - e.g. Last27Close >= [%20,Last28Close]

                                decimal percent = -1;
                                // The tolerance and the target both come from the rule text; the
                                // other item must be numeric.
                                decimal columnValue = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        columnValue = Convert.ToDecimal(word);
                                }

                                // Example: rule "%5,200" passes for 190 or less and for 210 or
                                // more. Without '%', the whole rule text must be a single number.
                                if (percent != -1)
                                {
                                    //>= first value without second value%fieldName
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = Convert.ToDecimal(columnValue);
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    // Same outside-or-edge test as the in-between case.
                                    if (firstTextBoxValue <= (secondTextBoxValue - secondTextBoxPercent)
                                        || firstTextBoxValue >= (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }

                            }
                            else
                            {
                                //>= first value without second value
                                if (firstDecimal >= Convert.ToDecimal(dashboardRuleDefinitionRow.Value))
                                    conditionTrue = true;

                            }
                        }

                    }
                }
                else if (DateTime.TryParse(value, out date))
                {


                    // Non-numeric text that parses as a date. Comparisons use calendar days only.
                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    // With a second field, a non-date second value leaves false.
                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2
                        if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // Inclusive: the same day passes.
                            if (textBoxDate.Date >= textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate >= yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // The numeric rule value is a day offset from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Lower bound only. With offset -1, yesterday and every later date
                            // pass. With offset 2, dates from two days ahead onward pass.
                            if (textBoxDate.Date >= DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // Any date on or after the rule's date passes. Rule text that is
                            // neither number nor date throws into the catch.
                            if (textBoxDate.Date >= Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date)
                                conditionTrue = true;
                        }

                    }

                }



            }
            catch (Exception ex)
            {
                // Same report format as the other operators, with the inputs joined by ':'.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // Single exit point for every branch and the catch.
            return conditionTrue;

        }
        /// <summary>
        /// Returns true when the field value satisfies a &gt; rule. Parsing order and rule shapes
        /// match the other ordering operators. Plain comparisons are strict, and percentage cases
        /// pass only strictly outside the band. In the second-field percentage case, secondValue
        /// must also pass DBLayer.IsDecimal.
        /// </summary>
        internal bool EvaluateGreaterThanDashboardOperator(DashboardRuleDefinitionRow dashboardRuleDefinitionRow, string value, string secondValue, string secondFieldName)
        {
            // Stays false unless a branch sets it.
            bool conditionTrue = false;
            try
            {
                //> operator - first value
                double d;

                DateTime date;

                // Numbers are tried before dates.
                if (double.TryParse(value, out d))
                {
                    decimal firstDecimal = Convert.ToDecimal(value);


                    // A second field name makes secondValue the target.
                    if (secondFieldName.Length != 0)
                    {
                        //> second value

                        if (dashboardRuleDefinitionRow.Value.Contains("%"))
                        {
                            //> first value&second value - e.g. > [%20|200,EMA21]

                            string[] splitPercentBar = dashboardRuleDefinitionRow.Value.Split('|');
                            // -1 marks a missing percentage, including a percentage written as -1.
                            decimal percent = -1;
                            // Only text after the first '|' is searched. A rule without a bar
                            // throws into the catch, and the first '%' item in a comma list wins.
                            if (splitPercentBar[1].Contains(","))
                            {
                                string[] splitCommaPercentBar = splitPercentBar[1].Split(',');
                                foreach (string word in splitCommaPercentBar)
                                    if (word.Contains("%"))
                                    {
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                        break;
                                    }
                            }
                            else
                                percent = Convert.ToDecimal(splitPercentBar[1].Replace("%", ""));
                            // Besides a found percentage, DBLayer.IsDecimal(secondValue, false)
                            // must return true. Otherwise the band is skipped and false is
                            // returned.
                            if (percent != -1 && DBLayer.IsDecimal(secondValue, false))
                            {
                                //> first value&second value%each value
                                if (percent < 0)
                                    percent = percent * -1;
                                // %-20 and %20 both become 0.20.
                                percent = percent / 100;



                                decimal firstTextBoxValue = Convert.ToDecimal(value);
                                decimal secondTextBoxValue = Convert.ToDecimal(secondValue);
                                decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                // Strictly outside the band. Example: %20 with secondValue 100
                                // passes below 80 or above 120, while exactly 80 or 120 fail.
                                if (firstTextBoxValue < (secondTextBoxValue - secondTextBoxPercent)
                                    || firstTextBoxValue > (secondTextBoxValue + secondTextBoxPercent))
                                    conditionTrue = true;
                            }

                        }
                        else if (double.TryParse(secondValue, out d))
                        {
                            //> first value&second value only
                            decimal secondDecimal = Convert.ToDecimal(secondValue);
                            // Strict comparison for rules without '%'. A non-numeric second value
                            // gives false.
                            if (firstDecimal > secondDecimal)
                                conditionTrue = true;

                        }


                    }
                    else
                    {

                        //> first value without second value
                        string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                        // The in-between form needs an n-days-ago field name in the parent's
                        // dictionary and a rule text with two or more comma items.
                        if (parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(dashboardRuleDefinitionRow.FieldName)
                            && splitComma.Length > 1)
                        {
                            //> first value without second value: yes
                            //Logic for "and in between"



                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //> first value without second value - e.g. > [%20,100]

                                decimal percent = -1;
                                // The last '%' item gives the percentage and the last other item
                                // gives the target. Non-numeric items throw into the catch.
                                decimal valueFromDatabase = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        valueFromDatabase = Convert.ToDecimal(word);
                                }
                                // Example: rule "%10,50" with value 56 gives band 45 to 55, and 56
                                // lies above it, so it passes; 55 fails. Without '%', the value
                                // must exceed the second comma item.
                                if (percent != -1)
                                {
                                    //> first value without second value%this value
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = valueFromDatabase;
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    // Edges count as inside here, so values exactly on them fail.
                                    if (firstTextBoxValue < (secondTextBoxValue - secondTextBoxPercent)
                                        || firstTextBoxValue > (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }


                            }
                            else
                            {
                                //> first value without second value%this value and end "and in between"
                                if (firstDecimal > Convert.ToDecimal(Convert.ToDecimal(splitComma[1])))
                                    conditionTrue = true;

                            }

                        }
                        else
                        {
                            //> first value without second value: no


                            if (dashboardRuleDefinitionRow.Value.Contains("%"))
                            {
                                //> first value without second value%fieldName - e.g. Last27Close > [%20,Last28Close]

                                decimal percent = -1;
                                // The tolerance and the target both come from the rule text, and
                                // every non-'%' item must be numeric.
                                decimal columnValue = -1;
                                foreach (string word in splitComma)
                                {
                                    if (word.Contains("%"))
                                        percent = Convert.ToDecimal(word.Replace("%", ""));
                                    else
                                        columnValue = Convert.ToDecimal(word);
                                }

                                // Example: rule "%5,200" passes below 190 or above 210. Without
                                // '%', the whole rule text must be one number and the value must
                                // exceed it.
                                if (percent != -1)
                                {
                                    //> first value without second value%fieldName
                                    if (percent < 0)
                                        percent = percent * -1;
                                    percent = percent / 100;

                                    decimal firstTextBoxValue = Convert.ToDecimal(firstDecimal);
                                    decimal secondTextBoxValue = Convert.ToDecimal(columnValue);
                                    decimal secondTextBoxPercent = secondTextBoxValue * percent;
                                    // Strict outside test, the same as the in-between case.
                                    if (firstTextBoxValue < (secondTextBoxValue - secondTextBoxPercent)
                                        || firstTextBoxValue > (secondTextBoxValue + secondTextBoxPercent))
                                        conditionTrue = true;
                                }

                            }
                            else
                            {
                                //> first value without second value
                                if (firstDecimal > Convert.ToDecimal(dashboardRuleDefinitionRow.Value))
                                    conditionTrue = true;

                            }
                        }

                    }
                }
                else if (DateTime.TryParse(value, out date))
                {


                    // Non-numeric text that parses as a date. Comparisons use calendar days.
                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    // A second value that is not a date leaves false.
                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2
                        if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // Strict: the same day fails.
                            if (textBoxDate.Date > textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate > yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // The numeric rule value is a day offset from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Lower bound only, and strict. With offset 0, tomorrow onward passes.
                            // With offset -1, today onward passes.
                            if (textBoxDate.Date > DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // Dates after the rule's date pass. Rule text that is neither a number
                            // nor a date throws into the catch.
                            if (textBoxDate.Date > Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date)
                                conditionTrue = true;
                        }

                    }

                }



            }
            catch (Exception ex)
            {
                // Reports the inputs joined by ':' and then returns the current result.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // Single exit point for all branches and the catch.
            return conditionTrue;

        }



        /// <summary>
        /// Returns true when the value differs from the rule. Checks run in a fixed order: dates
        /// first, then string inequality with a second field. Next, rule text containing UP or DOWN
        /// tests against "Up" or "Down". A "True" rule passes unless value is "True". A "False"
        /// rule passes for non-empty values other than "False", since an empty value counts as
        /// false. Then the pattern or candlestick table lookup, then a comma list, then plain
        /// ordinal inequality. value is passed by ref because the lookup replaces it.
        /// </summary>
        internal bool EvaluateNotEqualsDashboardOperator(string ticker, DashboardRuleDefinitionRow dashboardRuleDefinitionRow, ref string value, string secondValue, string secondFieldName)
        {
            // Stays false unless a branch sets it; a caught exception leaves it unchanged.
            bool conditionTrue = false;
            try
            {
                //!= operator - first value
                double d;

                DateTime date;

                // Tried before any other shape, so text that DateTime.TryParse accepts never
                // reaches the flag, arrow, lookup or list branches.
                if (DateTime.TryParse(value, out date))
                {
                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2

                        if (double.TryParse(secondValue, out d))
                        {
                            //date 1 ... with another column value
                            double doubleValue = Convert.ToDouble(secondValue);
                            // A numeric second value is read as a day offset from today. Example:
                            // secondValue 0 passes for any date other than today.
                            if (textBoxDate.Date != DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // A second value that is neither a number nor a date leaves false.
                            if (textBoxDate.Date != textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate != yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // A numeric rule value is a day offset from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Example: offset -1 passes for every date except yesterday.
                            if (textBoxDate.Date != DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // Rule text that is neither a number nor a date throws into the catch.
                            if (textBoxDate.Date != Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date)
                                conditionTrue = true;
                        }

                    }
                }
                else if (secondFieldName.Length != 0)
                {

                    //numeric column value != second column value
                    if (value != secondValue)
                        conditionTrue = true;

                }
                else if (dashboardRuleDefinitionRow.Value.ToUpper().Contains("UP"))
                {
                    //if the Value is an up arrow...

                    if (string.Compare(value, "Up", StringComparison.OrdinalIgnoreCase) != 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.Value.ToUpper().Contains("DOWN"))
                {
                    //if the Value is a down arrow...

                    if (string.Compare(value, "Down", StringComparison.OrdinalIgnoreCase) != 0)
                        conditionTrue = true;
                }
                else if (string.Compare(dashboardRuleDefinitionRow.Value, "True", StringComparison.OrdinalIgnoreCase) == 0
                    && string.Compare(value, "True", StringComparison.OrdinalIgnoreCase) != 0)
                    conditionTrue = true;
                else if (string.Compare(dashboardRuleDefinitionRow.Value, "False", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    //an empty field value counts as false
                    if (string.Compare(value, "False", StringComparison.OrdinalIgnoreCase) != 0
                        && value.Length != 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.FieldName == DBLayer.RemoveBrackets("[Pattern]"))
                {
                    // Passes only when the count of stored rows matching any listed pattern for
                    // this ticker is 0. A failed count query also returns 0 and so passes. The
                    // call overwrites value with the ticker's distinct stored patterns.
                    if (EvaluateExternalTableCondition(ticker, dashboardRuleDefinitionRow, "[Patterns]", "[Pattern]", ref value) == 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.FieldName == DBLayer.RemoveBrackets("[Candlestick]"))
                {
                    // Same lookup against the candlestick table: true only when none of the listed
                    // names is stored for the ticker, and value is overwritten with the ticker's
                    // distinct candlesticks.
                    if (EvaluateExternalTableCondition(ticker, dashboardRuleDefinitionRow, "[Candlesticks]", "[Candlestick]", ref value) == 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.Value.Contains(","))
                {

                    //numeric column value != any of the listed values
                    string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                    // Set as soon as any item equals value. The condition passes only if the whole
                    // list is checked without a match.
                    bool isEqual = false;
                    for (int i = 0; i < splitComma.Length; i++)
                    {
                        // When both sides pass DBLayer.IsDecimal they are compared as decimals, so
                        // "1.50" and "1.5" are equal. Otherwise the comparison is an exact,
                        // case-sensitive string match on untrimmed items, so a space after a comma
                        // becomes part of the next item.
                        if (DBLayer.IsDecimal(value, false)
                            && DBLayer.IsDecimal(splitComma[i], false))
                        {
                            decimal decimalVal = Convert.ToDecimal(value);
                            decimal decimalValue = Convert.ToDecimal(splitComma[i]);
                            if (decimalVal == decimalValue)
                            {
                                isEqual = true;
                                break;
                            }
                        }
                        else
                            if (splitComma[i] == value)
                            {
                                isEqual = true;
                                break;
                            }

                    }
                    // Example: rule "5,10,15" with value "10" matches the second item, so the
                    // result stays false. Value "12" matches none, so the result is true.
                    if (!(isEqual))
                        conditionTrue = true;

                }
                else if (value != dashboardRuleDefinitionRow.Value)
                    conditionTrue = true;



            }
            catch (Exception ex)
            {
                // Reports the rule row, value, second field name and second value. value may
                // already hold the lookup's replacement text.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // Single exit point for all branches and the catch.
            return conditionTrue;

        }




        /// <summary>
        /// Returns true when the value matches the rule. Dates are tried first, then string
        /// equality with a second field, then the pattern or candlestick lookup, then a comma list.
        /// After that come exact equality, an empty value against a "False" rule, "True" against
        /// "True", and finally a case-insensitive match. value is passed by ref because the lookup
        /// replaces it with the ticker's stored names.
        /// </summary>
        internal bool EvaluateEqualsDashboardOperator(string ticker, DashboardRuleDefinitionRow dashboardRuleDefinitionRow, ref string value, string secondValue, string secondFieldName)
        {
            // Stays false unless a branch sets it.
            bool conditionTrue = false;
            try
            {
                //== operator - first value
                double d;

                DateTime date;

                // Dates are checked before every other shape, so date-like text never reaches the
                // list or flag comparisons.
                if (DateTime.TryParse(value, out date))
                {


                    DateTime textBoxDate;
                    textBoxDate = Convert.ToDateTime(value);

                    if (secondFieldName.Length != 0)
                    {
                        //date 1 ... with date 2
                        if (double.TryParse(secondValue, out d))
                        {
                            //date 1 ... with another column value
                            double doubleValue = Convert.ToDouble(secondValue);
                            // A numeric second value is a day offset from today. Example:
                            // secondValue 1 passes only when the date is tomorrow.
                            if (textBoxDate.Date == DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else if (DateTime.TryParse(secondValue, out date))
                        {
                            //date 1 ... with date 2: date 2
                            DateTime textBoxDate2;
                            textBoxDate2 = Convert.ToDateTime(secondValue);
                            // Compared by calendar day; a second value that is neither number nor
                            // date leaves false.
                            if (textBoxDate.Date == textBoxDate2.Date)
                                conditionTrue = true;

                        }
                    }
                    else
                    {

                        //date 1 ... without date 2: e.g. StochDDate == yesterday
                        if (double.TryParse(dashboardRuleDefinitionRow.Value, out d))
                        {
                            // A numeric rule value is a day offset from today.
                            double doubleValue = Convert.ToDouble(dashboardRuleDefinitionRow.Value);
                            // Example: offset -1 passes only for yesterday.
                            if (textBoxDate.Date == DateTime.Today.AddDays(doubleValue).Date)
                                conditionTrue = true;
                        }
                        else
                        {
                            // Rule text that is neither a number nor a date throws into the catch.
                            if (textBoxDate.Date == Convert.ToDateTime(dashboardRuleDefinitionRow.Value).Date)
                                conditionTrue = true;
                        }

                    }
                }
                else if (secondFieldName.Length != 0)
                {

                    //numeric column value == second column value
                    if (value == secondValue)
                        conditionTrue = true;

                }
                else if (dashboardRuleDefinitionRow.FieldName == DBLayer.RemoveBrackets("[Pattern]"))
                {
                    // Passes when at least one listed pattern is stored for the ticker. A failed
                    // count query returns 0, so it fails. value is overwritten either way.
                    if (EvaluateExternalTableCondition(ticker, dashboardRuleDefinitionRow, "[Patterns]", "[Pattern]", ref value) != 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.FieldName == DBLayer.RemoveBrackets("[Candlestick]"))
                {
                    // Same as the pattern case but against the candlestick table and column.
                    if (EvaluateExternalTableCondition(ticker, dashboardRuleDefinitionRow, "[Candlesticks]", "[Candlestick]", ref value) != 0)
                        conditionTrue = true;
                }
                else if (dashboardRuleDefinitionRow.Value.Contains(","))
                {
                    //data resides within fieldname column.  since there is something in the Value to compare to, no need to do a market cap string comparison.

                    string[] splitComma = dashboardRuleDefinitionRow.Value.Split(',');
                    // Items are tried in order and the first match ends the loop. Without a match
                    // the result stays false.
                    for (int i = 0; i < splitComma.Length; i++)
                    {
                        // Case-insensitive substring test on both sides: any item containing UP
                        // matches any value containing UP, with DOWN handled the same way below.
                        if (splitComma[i].ToUpper().Contains("UP"))
                        {
                            if (value.ToUpper().Contains("UP"))
                            {
                                conditionTrue = true;
                                break;
                            }
                        }
                        else if (splitComma[i].ToUpper().Contains("DOWN"))
                        {
                            if (value.ToUpper().Contains("DOWN"))
                            {
                                conditionTrue = true;
                                break;
                            }
                        }
                        else if (DBLayer.IsDecimal(value, false)
                            && DBLayer.IsDecimal(splitComma[i], false))
                        {

                            // Decimal equality when both sides pass DBLayer.IsDecimal, so "2.0"
                            // equals "2". Otherwise the comparison is exact and case-sensitive on
                            // untrimmed items.
                            decimal decimalVal = Convert.ToDecimal(value);
                            decimal decimalValue = Convert.ToDecimal(splitComma[i]);
                            if (decimalVal == decimalValue)
                            {
                                conditionTrue = true;
                                break;
                            }
                        }
                        else
                            if (splitComma[i] == value)
                            {
                                conditionTrue = true;
                                break;
                            }

                    }

                }
                else if (value == dashboardRuleDefinitionRow.Value)
                    conditionTrue = true;
                else if (value.Length == 0
                    && string.Compare(dashboardRuleDefinitionRow.Value, "False", StringComparison.OrdinalIgnoreCase) == 0)
                    conditionTrue = true;
                else if (string.Compare(dashboardRuleDefinitionRow.Value, "True", StringComparison.OrdinalIgnoreCase) == 0
                     && string.Compare(value, "True", StringComparison.OrdinalIgnoreCase) == 0)
                    conditionTrue = true;
                else if (string.Compare(value, dashboardRuleDefinitionRow.Value, StringComparison.OrdinalIgnoreCase) == 0)
                    conditionTrue = true;


            }
            catch (Exception ex)
            {
                // Reports the inputs joined by ':'. value may already have been replaced by the
                // lookup.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + value + ":" + secondFieldName + ":" + secondValue, ex);
            }


            // Single exit point for all branches and the catch.
            return conditionTrue;

        }

        /// <summary>
        /// Counts rows in the given table for this ticker whose column equals any comma item of the
        /// rule text, and returns that count, or 0 on failure. As a side effect it rewrites value
        /// into a comma-joined list of the column's distinct values for the ticker, taken from
        /// DBLayer.RetrieveStringListDistinct. The equality operators read only whether the count
        /// is zero.
        /// </summary>
        private int EvaluateExternalTableCondition(string ticker, DashboardRuleDefinitionRow dashboardRuleDefinitionRow, string tableName, string fieldName, ref string value)
        {
            // Stays 0 if the query throws, so a failed lookup reads as no match.
            int matchCount = 0;
            try
            {
                // The names arrive in bracketed form, are passed through DBLayer.RemoveBrackets,
                // and are later wrapped again with DBLayer.AddBrackets when the query text is
                // built.
                fieldName = DBLayer.RemoveBrackets(fieldName);
                tableName = DBLayer.RemoveBrackets(tableName);

                StringBuilder query = new StringBuilder();
                // The finished text has the shape SELECT COUNT(*) FROM table WITH (NOLOCK) WHERE
                // column IN (@item0, @item1, …) AND [Ticker] = @ticker.
                query.AppendLine(" SELECT  COUNT " + DBLayer.AddParenthesis("*"));
                query.AppendLine(" FROM " + DBLayer.AddBrackets(tableName) + " WITH (NOLOCK) ");
                query.AppendLine(" WHERE " + DBLayer.AddBrackets(fieldName));
                query.AppendLine(" IN ");
                StringBuilder items = new StringBuilder();
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Each comma item becomes its own parameter, so the IN list grows with the rule.
                // Items are sent untrimmed, and an empty rule text still produces one empty-string
                // parameter.
                foreach (string item in dashboardRuleDefinitionRow.Value.Split(','))
                {
                    // Adds a comma before every name except the first, giving "@item0,@item1" for
                    // two items.
                    if (items.ToString().Length != 0)
                        items.Append(",");
                    // Parameter names are numbered by the list's current count, so they stay
                    // unique across the loop.
                    string parameterName = "@item" + parameters.Count;
                    items.Append(parameterName);
                    parameters.Add(new SqlParameter(parameterName, item));

                }
                query.Append(DBLayer.AddParenthesis(items.ToString()));
                query.AppendLine(" AND ");
                query.AppendLine("[Ticker] = @ticker");
                // A null ticker is sent as DBNull.Value because SqlParameter does not send a null
                // value.
                parameters.Add(new SqlParameter("@ticker", (object)ticker ?? DBNull.Value));

                // Uses the connection from parent.DBLayer.GetOpenSQLConnection; the using block
                // disposes only the command.
                using (SqlCommand cmd = new SqlCommand(query.ToString(), parent.DBLayer.GetOpenSQLConnection()))
                {
                    // The timeout is 240 seconds.
                    cmd.CommandTimeout = 240;
                    cmd.Parameters.AddRange(parameters.ToArray());
                    try
                    {
                        // ExecuteScalar returns the single COUNT value. On failure, the SQL text
                        // is reported together with the exception and matchCount remains 0.
                        matchCount = Convert.ToInt32(cmd.ExecuteScalar());

                    }

                    catch (Exception exc)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(query.ToString(), exc), exc);
                    }
                }


                // Runs whether or not the count query succeeded, so value is replaced even after a
                // failed count.
                List<string> distinctValues = parent.DBLayer.RetrieveStringListDistinct(tableName, fieldName, "[Ticker]", ticker);

                // Clears value before rebuilding it. If the list is empty, value ends up empty.
                // For distinct values A and B it becomes "A,B".
                value = string.Empty;//so we can put the text in the list of distinct values

                foreach (string distinctValue in distinctValues)
                {

                    if (value.Length != 0)
                        value = value + ",";
                    value = value + distinctValue;
                }

            }


            catch (Exception ex)
            {
                // Reports the rule row together with the bracket-stripped table and field names.
                MainForm.SendErrorReport(dashboardRuleDefinitionRow.ToString() + ":" + tableName + ":" + fieldName, ex);
            }


            // The count of rows matching any listed item for the ticker, or 0.
            return matchCount;

        }

        #endregion


        #region Personal


        /// <summary>
        /// Colours a rating box from its text. Empty text or a rating of 4 to 7 gives the
        /// detached-screen colour, 8 or more gives DarkSeaGreen, and 3 or less gives Pink. Text
        /// that is not an Int16 throws into the catch and leaves the colour unchanged.
        /// </summary>
        internal void SetMyRatingTextBoxColor(TextBox textBox)
        {
            try
            {

                // Checked first so that an empty box does not reach Convert.ToInt16, which would
                // throw on empty text.
                if (textBox.Text.Length == 0)//if null
                    textBox.BackColor = parent.DetachedScreensBackColor;
                else if (Convert.ToInt16(textBox.Text) >= 8)
                    textBox.BackColor = Color.DarkSeaGreen;
                else if (Convert.ToInt16(textBox.Text) <= 3)
                    textBox.BackColor = Color.Pink;
                else
                    textBox.BackColor = parent.DetachedScreensBackColor;

            }

            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);

            }

        }
        /// <summary>
        /// Sets the rating box's tooltip to counts of passed rules against totals for pros,
        /// warnings and errors. The text is never empty, so the ErrorProvider icon always shows.
        /// </summary>
        internal void SetMyRatingsErrorProviderMessages(TextBox textBox, int totalProCount, int totalWarningCount, int totalErrorCount, int trueProCount, int trueWarningCount, int trueErrorCount)
        {
            try

            {

                // Built fresh on each call, so earlier statistics are replaced.
                StringBuilder applyRules = new StringBuilder();

                applyRules.AppendLine("Rule Statistics:");
                // Example: 2 true out of 5 pros produces the line "PROS: 2 of 5" under the
                // heading.
                applyRules.AppendLine("   PROS: " + trueProCount + " of " + totalProCount);
                applyRules.AppendLine("   WARNINGS: " + trueWarningCount + " of " + totalWarningCount);
                applyRules.AppendLine("   ERRORS: " + trueErrorCount + " of " + totalErrorCount);
                // Replaces any tooltip text previously set on this box through the same
                // ErrorProvider.
                parent.errorProvider.SetError(textBox, applyRules.ToString());

            }


            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);

            }

        }


        #endregion

    }
}
