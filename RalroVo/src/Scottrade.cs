/*
 * Imports a CSV file of realized gains and losses into the parent form's records. Process reads
 * the file line by line, skips the heading and any summary or blank line, and splits the rest with
 * CSVFileParser; only rows of exactly 12 columns are used. Each field is parsed in its own try
 * block, so one bad field is reported through the parent without stopping the import unless the
 * user cancels. Valid rows are collected and handed to the parent in one batch, and the result
 * counts are reported last, even after a failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RalroVo
{
    internal class Scottrade
    {
        #region Instance variables
        /// <summary>
        /// Owning import form; it supplies error prompts, record insertion, result reporting and,
        /// through its Parent, the status form.
        /// </summary>
        private GainsAndLossesImport parent;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent form</param>
        internal Scottrade(GainsAndLossesImport parent)
        {
            this.parent = parent;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Process a gains and losses import file
        /// </summary>
        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            // Counts bad fields, not bad lines: a row with two unparsable fields adds 2.
            int recordsInError = 0;
            List<GainsAndLossesRow> gainsAndLossesRows = new List<GainsAndLossesRow>();
            try
            {
                using (TextReader tr = new StreamReader(gainsAndLossesImportDefinitionRow.ImportFileName))
                {
                    string line = string.Empty;
                    // The first line is treated as headings and never parsed; lineNumber starts at
                    // 1 for it so later numbers match the file's 1-based line numbers.
                    tr.ReadLine(); // Skip over headings

                    int lineNumber = 1;
                    while ((line = tr.ReadLine()) != null)
                    {
                        lineNumber++;
                        // A line is skipped if any of these words appears anywhere in it, in any
                        // case, so a data row containing one of them is dropped too.
                        if (!line.ToUpper().Contains("REALIZED GAIN") &&
                            !line.ToUpper().Contains("SHORT-TERM") &&
                            !line.ToUpper().Contains("LONG-TERM") &&
                            !line.ToUpper().Contains("TOTAL") &&
                            !line.ToUpper().Contains("SYMBOL") &&
                            line.Trim().Length != 0)
                        {
                            List<String> columnsList = CSVFileParser.ParseRow(line);
                            // Rows with any other column count are ignored silently and are not
                            // counted as errors.
                            if (columnsList.Count == 12)
                            {
                                bool recordIsValid = true;

                                string ticker = string.Empty;
                                try
                                {
                                    ticker = StripExtraCharacters(columnsList[0]);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    // Cancel breaks out of the whole read loop, not just this row;
                                    // rows already collected are still inserted below.
                                    if (parent.ReportImportError(line, lineNumber, columnsList[0], "Ticker", "Unable to read ticker.") == DialogResult.Cancel)
                                        break;
                                    // The status form was taken down before the prompt and is
                                    // started again so the import continues with it shown.
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                int shares = 0;
                                try
                                {
                                    // Column 5 is read as a decimal and then converted to int,
                                    // which rounds to the nearest integer with ties to even, e.g.
                                    // 2.5 gives 2.
                                    shares = Convert.ToInt32(Convert.ToDecimal(columnsList[5]));
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    if (parent.ReportImportError(line, lineNumber, columnsList[5], "Shares", "Not in expected integer format") == DialogResult.Cancel)
                                        break;
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                DateTime openDate = DateTime.MinValue;
                                try
                                {
                                    openDate = Convert.ToDateTime(columnsList[3]);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    if (parent.ReportImportError(line, lineNumber, columnsList[3], "Opening Date", "Not in expected date format") == DialogResult.Cancel)
                                        break;
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                decimal openingAmount = decimal.MinValue;
                                try
                                {
                                    // Column 7 holds the opening amount; quotes, equals signs and
                                    // dollar signs are removed first, so under a culture using
                                    // comma grouping =$1,234.567 parses as 1234.567 and rounds to
                                    // 1234.57.
                                    openingAmount = Math.Round(Convert.ToDecimal(StripExtraCharacters(columnsList[7])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    if (parent.ReportImportError(line, lineNumber, columnsList[7], "Opening Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                        break;
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                // Zero shares gives a unit cost of 0 instead of dividing by zero;
                                // e.g. 1234.57 over 100 shares gives 12.35.
                                decimal openingUnitCost = shares == 0 ? 0 : Math.Round(openingAmount / (decimal)shares, 2);

                                DateTime closeDate = DateTime.MinValue;
                                try
                                {
                                    closeDate = Convert.ToDateTime(columnsList[4]);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    if (parent.ReportImportError(line, lineNumber, columnsList[4], "Closing Date", "Not in expected date format") == DialogResult.Cancel)
                                        break;
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                decimal closingAmount = decimal.MinValue;
                                try
                                {
                                    // Column 6 holds the closing amount, parsed the same way as
                                    // the opening amount.
                                    closingAmount = Math.Round(Convert.ToDecimal(StripExtraCharacters(columnsList[6])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    recordsInError++;
                                    recordIsValid = false;
                                    if (parent.ReportImportError(line, lineNumber, columnsList[6], "Closing Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                        break;
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal closingUnitCost = shares == 0 ? 0 : Math.Round(closingAmount / (decimal)shares, 2);

                                // Invalid rows skip the subtraction, whose operands may still be
                                // decimal.MinValue; such a row is not added below.
                                decimal profitLosses = recordIsValid ? Math.Round(closingAmount - openingAmount, 2) : 0;
                                decimal profit = 0;
                                decimal loss = 0;
                                // The loss keeps its negative sign: closing 900 against opening
                                // 1000 gives loss -100 and profit 0, and a zero result is stored
                                // as profit 0.
                                if (profitLosses < 0)
                                    loss = profitLosses;
                                else
                                    profit = profitLosses;

                                // Brokerage and account names come from the import definition, not
                                // from the file.
                                if (recordIsValid)
                                    gainsAndLossesRows.Add(
                                        new GainsAndLossesRow(
                                            ticker, shares, openDate, openingUnitCost, openingAmount,
                                            closeDate, closingUnitCost, closingAmount, profit, loss,
                                            gainsAndLossesImportDefinitionRow.BrokerageName, gainsAndLossesImportDefinitionRow.AccountName));
                            }
                        }
                    }
                }
                // Reached when the read finishes or the user cancels; an exception skips insertion
                // entirely.
                parent.InsertGainsAndLossesRecords(gainsAndLossesRows);
            }
            catch (Exception error)
            {
                // Any unexpected failure, such as the file not opening, is sent as an error report
                // instead of propagating.
                MainForm.SendErrorReport("Unable to import eTrade Gains & Losses File [" + gainsAndLossesImportDefinitionRow.ImportFileName + "].", error);
            }

            // Runs in every case, with the error count and the number of rows collected so far.
            parent.ReportImportResults(recordsInError, gainsAndLossesRows.Count);
        }

        /// <summary>
        /// Sanitize
        /// </summary>
        private static string StripExtraCharacters(String value)
        {
            // Removes every double quote, equals sign and dollar sign, so a spreadsheet-style
            // value like ="ABC" becomes ABC.
            value = value.
                Replace("\"", string.Empty).
                Replace("=", string.Empty).
                Replace("$", string.Empty).
                Replace("\"", string.Empty);
            return value;
        }
        #endregion
    }
}
