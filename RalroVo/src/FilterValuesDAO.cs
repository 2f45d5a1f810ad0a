/*
 * Stores and reads the preset choices offered by the form's filter drop-downs in a [Filter Values]
 * table, keyed by each combo box's Name. RetrieveFilterValueRows runs a parameterised SELECT for
 * one control name and turns each stored number into display text with thousands grouping and
 * either zero or two decimals. Writes go through InsertRecord, which hands a column/value list to
 * the owning DBLayer's insert helper. ImportDefaultFilterValues empties the table and then replays
 * a fixed list of defaults, spread across several InsertDefault methods that each call
 * InsertRecord once per value. Every method except the constructor catches its own exceptions and
 * reports them through MainForm.SendErrorReport instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Data-access helper for the [Filter Values] table. It keeps no state of its own beyond the
    /// DBLayer, which supplies open connections and the insert and truncate helpers, and through
    /// Parent the form whose combo boxes name the rows.
    /// </summary>
    class FilterValuesDAO
    {
        /// <summary>
        /// Owning DBLayer. Every query, insert and truncate here runs through it, and its Parent
        /// property is where the default lists read combo-box names from. With a null parent every
        /// method fails and only reports the error.
        /// </summary>
        private DBLayer parent;
        /// <summary>
        /// Only stores the reference. Nothing is opened or validated here, so a null parent
        /// surfaces later as an exception that the calling method catches and reports.
        /// </summary>
        internal FilterValuesDAO(DBLayer parent )
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the stored values for one control as formatted strings, in the order the
        /// database sorts [Value]. decimals only selects the format: 0 gives whole numbers, and any
        /// other value (1, 2, or even -1) gives exactly two decimals. On failure the error is
        /// reported and the rows read before it are still returned, so callers get an empty or
        /// partial list rather than an exception.
        /// </summary>
        internal List<SavedFilterControlsRow> RetrieveFilterValueRows(string controlName, int decimals)
        {
            // Created before the try blocks so the method can still return it, possibly empty,
            // when the query fails.
            List<SavedFilterControlsRow> result = new List<SavedFilterControlsRow>();
            // Declared outside the inner try so its catch can put the query text into the error
            // report.
            StringBuilder sb;
            try
            {
                sb = new StringBuilder();
                sb.AppendLine(" SELECT [Value]");
                // NOLOCK lets the read go ahead without waiting on locks held by writers, at the
                // cost of possibly seeing rows from an import that has not yet committed.
                sb.AppendLine(" FROM [Filter Values] WITH (NOLOCK) ");
                // The control name is bound as a parameter rather than concatenated into the SQL
                // text, so quotes or brackets in a name cannot change the statement.
                sb.AppendLine(" WHERE [Control Name] = @ControlName");
                // Display order comes from this ORDER BY, not from the order InsertRecord was
                // called in, so the default lists below need not be written in sorted order.
                sb.AppendLine(" ORDER BY [Value]");

                // The using block disposes the command. The connection comes from the parent
                // already open and is not closed in this method.
                using (SqlCommand cmd = new SqlCommand(sb.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    // CommandTimeout is counted in seconds, so a slow read can block for up to
                    // four minutes before the inner catch reports it.
                    cmd.CommandTimeout = 240; //Set timeout to a high value to take care of slowdownes due to DB activity
                    // A null controlName is sent as DBNull. Under SQL Server's default ANSI_NULLS
                    // setting, "= NULL" matches no row, so the caller gets an empty list rather
                    // than an error.
                    cmd.Parameters.AddWithValue("@ControlName", (object)controlName ?? DBNull.Value);

                    // The inner try reports failures with the SQL text attached. The outer try
                    // only sees errors raised before execution, such as failing to get a
                    // connection or to build the command.
                    try
                    {
                        // ExecuteReader runs the query, and the reader is disposed when the loop
                        // finishes or throws.
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Each row becomes one SavedFilterControlsRow. An exception part-way
                            // through leaves the rows already added in result.
                            while (reader.Read())
                            {
                                // The column is read back as a double, so the display text is
                                // rebuilt from the number on every read. The strings once passed
                                // to InsertRecord, such as "5.00" or "100,000", are not kept.
                                double value = DBLayer.GetReaderValueDoubleByColumnName(reader, "[Value]");

                                SavedFilterControlsRow row = new SavedFilterControlsRow();

                                // ControlName is copied from the argument, not read from the row,
                                // because the WHERE clause already fixes it.
                                row.ControlName = controlName;
                                row.Value = string.Empty;

                                // Worked example with a stored value of 1234567.891: decimals 0
                                // gives "1,234,568" (rounded and grouped), and decimals 2 gives
                                // "1,234,567.89". A value of -5 gives "-5" or "-5.00". No format
                                // provider is passed, so separators follow the current culture and
                                // the text differs under cultures that group with other
                                // characters.
                                if (decimals == 0)
                                {
                                    // In "###,0" the comma between digit placeholders turns on
                                    // group separators, and the single 0 forces at least one
                                    // digit, so zero shows as "0" rather than an empty string.
                                    row.Value = String.Format("{0:###,0}", value);
                                }
                                else
                                {
                                    // Same grouping with two fixed decimals. Every non-zero
                                    // decimals value lands here, so no other precision can be
                                    // requested.
                                    row.Value = String.Format("{0:###,0.00}", value);
                                }

                                // Rows are appended in reader order, which is the ORDER BY order.
                                result.Add(row);
                            }
                        }
                    }

                    catch (Exception exc)
                    {
                        // Reports the failing SQL together with the exception, then falls through
                        // to return the rows gathered so far.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sb.ToString(), exc), exc);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors outside the reader loop are reported with the arguments instead of the
                // SQL, and the method still returns result.
                MainForm.SendErrorReport("Control Name [" + controlName + "], Decimals [" + decimals + "].", exc);
            }

            // Never null: at worst this is the empty list created at the start.
            return result;
        }

        /// <summary>
        /// Adds one row to [Filter Values] pairing a control name with a value. Exceptions are
        /// reported and swallowed, so the default lists keep inserting the remaining values after
        /// one fails. The caller has no way to tell that a row was not written.
        /// </summary>
        internal void InsertRecord(string controlName, string value)
        {
            try
            {
                List<FieldNameAndValueRow> values = new List<FieldNameAndValueRow>();

                // Column names are passed with their square brackets, the same quoting the SELECT
                // above uses.
                values.Add(new FieldNameAndValueRow("[Control Name]", controlName));

                // Before storage the value goes through DBLayer.RemoveNumericStringFormatting.
                // Callers here pass it plain strings such as "1.00", grouped strings such as
                // "1,000,000,000" and negatives such as "-10", so a change to that helper affects
                // every one of those forms.
                values.Add(new FieldNameAndValueRow("[Value]", DBLayer.RemoveNumericStringFormatting(value)));

                // Building and running the statement is left to DBLayer. Nothing here checks for
                // an existing row with the same name and value.
                this.parent.BuildAndExecuteInsertStatement("[Filter Values]", values);
            }
            catch (Exception exc)
            {
                // Only the exception is reported, not the name or value that failed to insert.
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Resets the table to the built-in defaults by truncating first and inserting second.
        /// Reversing the two calls would empty the table right after filling it.
        /// </summary>
        internal void ImportDefaultFilterValues()
        {
            try
            {
                // If TruncateTable throws, the catch below skips the inserts. If it succeeds and
                // later inserts fail, the table holds only the defaults that got in, because each
                // InsertRecord swallows its own error.
                this.parent.TruncateTable("[Filter Values]");

                this.InsertDefaultFilterValues();
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Writes the default lists control by control, then calls the six grouped helpers at the
        /// end. Each row's key is the combo box's Name property, so renaming a control on the form
        /// changes the key written here and leaves rows saved under the old name unmatched. The
        /// lookups of this.parent.Parent and of each combo box run before InsertRecord is entered,
        /// so an exception there is caught below and stops every remaining insert in this method.
        /// </summary>
        private void InsertDefaultFilterValues()
        {
            try
            {
                // Values use the "n.00" string form, but only the stored number decides how
                // RetrieveFilterValueRows shows it. So "1.00" reads back as "1" with decimals 0.
                this.InsertRecord(this.parent.Parent.filter20DaySMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20DaySMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20DaySMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20DaySMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20DaySMAComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter50DaySMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50DaySMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50DaySMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50DaySMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50DaySMAComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter200DaySMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter200DaySMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter200DaySMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter200DaySMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter200DaySMAComboBox.Name, "5.00");

                // The crossover controls get the same five values, 1.00 through 5.00, as the plain
                // moving-average controls above.
                this.InsertRecord(this.parent.Parent.filter20And50SMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20And50SMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20And50SMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20And50SMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20And50SMACrossoverComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter20And200SMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20And200SMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20And200SMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20And200SMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20And200SMACrossoverComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter50And200SMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50And200SMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50And200SMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50And200SMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50And200SMACrossoverComboBox.Name, "5.00");

                // The EMA block mirrors the SMA block above, control for control and value for
                // value.
                this.InsertRecord(this.parent.Parent.filter20DayEMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20DayEMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20DayEMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20DayEMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20DayEMAComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter50DayEMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50DayEMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50DayEMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50DayEMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50DayEMAComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter200DayEMAComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter200DayEMAComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter200DayEMAComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter200DayEMAComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter200DayEMAComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter20And50EMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20And50EMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20And50EMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20And50EMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20And50EMACrossoverComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter20And200EMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter20And200EMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter20And200EMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter20And200EMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter20And200EMACrossoverComboBox.Name, "5.00");

                this.InsertRecord(this.parent.Parent.filter50And200EMACrossoverComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50And200EMACrossoverComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50And200EMACrossoverComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50And200EMACrossoverComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50And200EMACrossoverComboBox.Name, "5.00");

                // From here on the lists vary in length. These controls add 10.00 as a sixth
                // entry.
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filter50DayHighPercentComboBox.Name, "10.00");

                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filter50DayLowPercentComboBox.Name, "10.00");

                // This control has seven entries and ends at 20.00. Its Low counterpart below
                // stops at 10.00.
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filter52WeekHighPercentComboBox.Name, "20.00");

                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filter52WeekLowPercentComboBox.Name, "10.00");

                // The steps here are uneven (100, 200, 250, 500, 1000). ORDER BY still returns
                // them in ascending order on read.
                this.InsertRecord(this.parent.Parent.filterAverageVolumeGreaterThanComboBox.Name, "100.00");
                this.InsertRecord(this.parent.Parent.filterAverageVolumeGreaterThanComboBox.Name, "200.00");
                this.InsertRecord(this.parent.Parent.filterAverageVolumeGreaterThanComboBox.Name, "250.00");
                this.InsertRecord(this.parent.Parent.filterAverageVolumeGreaterThanComboBox.Name, "500.00");
                this.InsertRecord(this.parent.Parent.filterAverageVolumeGreaterThanComboBox.Name, "1000.00");

                // These large values are written without group separators. Read back with decimals
                // 0 they appear as, for example, "1,000,000" under a culture that groups with
                // commas.
                this.InsertRecord(this.parent.Parent.filterDailyVolumeGreaterThanComboBox.Name, "50000.00");
                this.InsertRecord(this.parent.Parent.filterDailyVolumeGreaterThanComboBox.Name, "100000.00");
                this.InsertRecord(this.parent.Parent.filterDailyVolumeGreaterThanComboBox.Name, "250000.00");
                this.InsertRecord(this.parent.Parent.filterDailyVolumeGreaterThanComboBox.Name, "500000.00");
                this.InsertRecord(this.parent.Parent.filterDailyVolumeGreaterThanComboBox.Name, "1000000.00");

                // Nine values from 10.00 to 90.00 in steps of 10. The next three controls repeat
                // the identical list.
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueGreaterThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsKValueLessThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueGreaterThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterFullStochasticsDValueLessThanComboBox.Name, "90.00");

                // Same nine-step list from 10.00 to 90.00, repeated for the Less-than control and
                // the two institutional controls below.
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipGreaterThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterInsiderOwnershipLessThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipGreaterThanComboBox.Name, "90.00");

                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "30.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "40.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "60.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "70.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "80.00");
                this.InsertRecord(this.parent.Parent.filterInstitutionalOwnershipLessThanComboBox.Name, "90.00");

                // Seven values from 1.00 to 7.00. The same list is repeated for the
                // earnings-report and ratings controls further down.
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "6.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTimePeriodComboBox.Name, "7.00");

                // Five values from 25000.00 to 1000000.00, written without group separators.
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name, "25000.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name, "100000.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name, "250000.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name, "500000.00");
                this.InsertRecord(this.parent.Parent.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name, "1000000.00");

                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "6.00");
                this.InsertRecord(this.parent.Parent.filterNextEarningsReportWithinComboBox.Name, "7.00");

                // The steps are 1, 5, 10, 15, 20 and 25. The Less-than list below differs and ends
                // with a jump from 20.00 to 200.00.
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "15.00");
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterPriceGreaterThanComboBox.Name, "25.00");

                this.InsertRecord(this.parent.Parent.filterPriceLessThanComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filterPriceLessThanComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterPriceLessThanComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterPriceLessThanComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterPriceLessThanComboBox.Name, "200.00");

                // The longest list in this method: twelve values from 5.00 to 500.00.
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "10.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "15.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "20.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "25.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "50.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "75.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "100.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "200.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "300.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "400.00");
                this.InsertRecord(this.parent.Parent.filterQuarterOverQuarterSalesGrowthComboBox.Name, "500.00");

                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "1.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "2.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "3.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "4.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "5.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "6.00");
                this.InsertRecord(this.parent.Parent.filterRatingsTimePeriodComboBox.Name, "7.00");

                // The grouped helpers run after the inline lists and use the same InsertRecord
                // path. Each has its own try/catch, so an exception inside one does not stop the
                // helpers after it.
                this.InsertDefaultStockBuybacksFilterValues();
                this.InsertDefaultBollingBandFilterValues();
                this.InsertDefaultUserDefinedMovingAverageFilterValues();
                this.InsertDefaultExDividendDateFilterValues();
                this.InsertDefaultDividendDateFilterValues();
                this.InsertDefaultFundamentalFilterValues();

            }
            catch (Exception exc)
            {
                // Reached only for errors outside InsertRecord, such as a failed control lookup,
                // because InsertRecord already catches its own.
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Five entries, "1" to "5", for the dividend-date control. Being internal, this and the
        /// other grouped helpers can also be called on their own. Nothing checks for rows already
        /// present, so calling one outside ImportDefaultFilterValues adds its values without
        /// clearing the old ones.
        /// </summary>
        internal void InsertDefaultDividendDateFilterValues()
        {
            try
            {
                this.InsertRecord(this.parent.Parent.filterDividendDateComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterDividendDateComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterDividendDateComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterDividendDateComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterDividendDateComboBox.Name, "5");
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Fills three related controls. The shares and value lists are written with comma group
        /// separators, unlike the "n.00" strings above, and pass through the same
        /// RemoveNumericStringFormatting step as every other value.
        /// </summary>
        internal void InsertDefaultStockBuybacksFilterValues()
        {
            try
            {
                this.InsertRecord(this.parent.Parent.filterStockBuybacksTimePeriodComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksTimePeriodComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksTimePeriodComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksTimePeriodComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksTimePeriodComboBox.Name, "5");

                // The steps jump from 500,000 to 10,000,000 and then to 1,000,000,000. If the
                // largest is stored as that number, it reads back as "1,000,000,000" with decimals
                // 0.
                this.InsertRecord(this.parent.Parent.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name, "100,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name, "250,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name, "500,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name, "10,000,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name, "1,000,000,000");

                // Same five amounts as the shares list, for the value control.
                this.InsertRecord(this.parent.Parent.filterStockBuybacksValueGreaterThanPeriodComboBox.Name, "100,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksValueGreaterThanPeriodComboBox.Name, "250,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksValueGreaterThanPeriodComboBox.Name, "500,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksValueGreaterThanPeriodComboBox.Name, "10,000,000");
                this.InsertRecord(this.parent.Parent.filterStockBuybacksValueGreaterThanPeriodComboBox.Name, "1,000,000,000");
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Six controls get the values "1" to "5", written without decimals: upper band, lower band
        /// and crossover for SMA, then the same three for EMA. With decimals 2 these read back as
        /// "1.00" to "5.00", because the display text is rebuilt from the stored number.
        /// </summary>
        internal void InsertDefaultBollingBandFilterValues()
        {
            try
            {
                this.InsertRecord(this.parent.Parent.filter20DaySMAUpperBollingerBandComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DaySMAUpperBollingerBandComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DaySMAUpperBollingerBandComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DaySMAUpperBollingerBandComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DaySMAUpperBollingerBandComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filter20DaySMALowerBollingerBandComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DaySMALowerBollingerBandComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DaySMALowerBollingerBandComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DaySMALowerBollingerBandComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DaySMALowerBollingerBandComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filter20DaySMABollingerBandCrossoverComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DaySMABollingerBandCrossoverComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DaySMABollingerBandCrossoverComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DaySMABollingerBandCrossoverComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DaySMABollingerBandCrossoverComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filter20DayEMAUpperBollingerBandComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DayEMAUpperBollingerBandComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DayEMAUpperBollingerBandComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DayEMAUpperBollingerBandComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DayEMAUpperBollingerBandComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filter20DayEMALowerBollingerBandComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DayEMALowerBollingerBandComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DayEMALowerBollingerBandComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DayEMALowerBollingerBandComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DayEMALowerBollingerBandComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filter20DayEMABollingerBandCrossoverComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filter20DayEMABollingerBandCrossoverComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filter20DayEMABollingerBandCrossoverComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filter20DayEMABollingerBandCrossoverComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filter20DayEMABollingerBandCrossoverComboBox.Name, "5");
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }


        /// <summary>
        /// Same "1" to "5" list as InsertDefaultDividendDateFilterValues, for the ex-dividend
        /// control.
        /// </summary>
        internal void InsertDefaultExDividendDateFilterValues()
        {
            try
            {
                this.InsertRecord(this.parent.Parent.filterExDividendDateComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterExDividendDateComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterExDividendDateComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterExDividendDateComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterExDividendDateComboBox.Name, "5");
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Six controls get the values "1" to "5": three single UDMA controls, then their three
        /// pairwise crossover controls (1 and 2, 1 and 3, 2 and 3).
        /// </summary>
        internal void InsertDefaultUserDefinedMovingAverageFilterValues()
        {
            try
            {
                this.InsertRecord(this.parent.Parent.filterUDMA1ComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA1ComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA1ComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA1ComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA1ComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filterUDMA2ComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA2ComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA2ComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA2ComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA2ComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filterUDMA3ComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA3ComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA3ComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA3ComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA3ComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filterUDMA1And2CrossoverComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA1And2CrossoverComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA1And2CrossoverComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA1And2CrossoverComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA1And2CrossoverComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filterUDMA1And3CrossoverComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA1And3CrossoverComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA1And3CrossoverComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA1And3CrossoverComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA1And3CrossoverComboBox.Name, "5");

                this.InsertRecord(this.parent.Parent.filterUDMA2And3CrossoverComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterUDMA2And3CrossoverComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterUDMA2And3CrossoverComboBox.Name, "3");
                this.InsertRecord(this.parent.Parent.filterUDMA2And3CrossoverComboBox.Name, "4");
                this.InsertRecord(this.parent.Parent.filterUDMA2And3CrossoverComboBox.Name, "5");
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Three values per control, written as whole numbers. The ROE Less-than list holds 0 and
        /// negatives. Because RetrieveFilterValueRows sorts on [Value], those come back as -10, -5,
        /// 0 when the column is numeric, formatted as "-10" or "-10.00".
        /// </summary>
        internal void InsertDefaultFundamentalFilterValues()
        {
            try
            {
                //P/E Ratio Greater/Less values
                this.InsertRecord(this.parent.Parent.filterPERatioGreaterThanComboBox.Name, "5");
                this.InsertRecord(this.parent.Parent.filterPERatioGreaterThanComboBox.Name, "10");
                this.InsertRecord(this.parent.Parent.filterPERatioGreaterThanComboBox.Name, "15");

                // The Less-than choices start at 40, above the largest Greater-than choice of 15,
                // so the two lists do not overlap. The forward P/E pair below repeats this split.
                this.InsertRecord(this.parent.Parent.filterPERatioLessThanComboBox.Name, "40");
                this.InsertRecord(this.parent.Parent.filterPERatioLessThanComboBox.Name, "50");
                this.InsertRecord(this.parent.Parent.filterPERatioLessThanComboBox.Name, "60");

                //Forward P/E Ratio Greater/Less values
                this.InsertRecord(this.parent.Parent.filterForwardPERatioGreaterThanComboBox.Name, "5");
                this.InsertRecord(this.parent.Parent.filterForwardPERatioGreaterThanComboBox.Name, "10");
                this.InsertRecord(this.parent.Parent.filterForwardPERatioGreaterThanComboBox.Name, "15");

                this.InsertRecord(this.parent.Parent.filterForwardPERatioLessThanComboBox.Name, "40");
                this.InsertRecord(this.parent.Parent.filterForwardPERatioLessThanComboBox.Name, "50");
                this.InsertRecord(this.parent.Parent.filterForwardPERatioLessThanComboBox.Name, "60");

                //PEG Ratio Greater/Less values
                this.InsertRecord(this.parent.Parent.filterPEGRatioGreaterThanComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterPEGRatioGreaterThanComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterPEGRatioGreaterThanComboBox.Name, "3");

                // Unlike the P/E pairs, both PEG lists hold the same values, 1 to 3.
                this.InsertRecord(this.parent.Parent.filterPEGRatioLessThanComboBox.Name, "1");
                this.InsertRecord(this.parent.Parent.filterPEGRatioLessThanComboBox.Name, "2");
                this.InsertRecord(this.parent.Parent.filterPEGRatioLessThanComboBox.Name, "3");

                //Return on Equity Greater/Less values
                this.InsertRecord(this.parent.Parent.filterROEGreaterThanComboBox.Name, "0");
                this.InsertRecord(this.parent.Parent.filterROEGreaterThanComboBox.Name, "10");
                this.InsertRecord(this.parent.Parent.filterROEGreaterThanComboBox.Name, "20");

                // Zero appears in both ROE lists, and this list counts down to -10. These rows
                // keep their sign only if RemoveNumericStringFormatting leaves the minus sign
                // intact.
                this.InsertRecord(this.parent.Parent.filterROELessThanComboBox.Name, "0");
                this.InsertRecord(this.parent.Parent.filterROELessThanComboBox.Name, "-5");
                this.InsertRecord(this.parent.Parent.filterROELessThanComboBox.Name, "-10");
            }
            catch (Exception exc)
            {
                // As in the other helpers, the report is the only sign of failure, and the method
                // returns normally.
                MainForm.SendErrorReport(exc);
            }
        }
    }
}
