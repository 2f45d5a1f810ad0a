/*
 * Reads a tab-separated TD Ameritrade gains-and-losses export and turns each qualifying sell line
 * into a GainsAndLossesRow. Once the file is read, it hands the whole list to
 * InsertGainsAndLossesRecords in one call. Each field is parsed in its own try; a failure closes
 * the status form, counts one error, marks the line invalid and asks the user through
 * ReportImportError whether to go on. Cancel ends the reading loop, but rows already collected are
 * still inserted. ReportImportResults runs last, with the error count and the number of rows
 * collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RalroVo
{
    internal class TDAmeritrade
    {
        GainsAndLossesImport    parent;

        internal TDAmeritrade(GainsAndLossesImport parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The file path, brokerage name and account name all come from the definition row. The
        /// error count and row list are local, so each call starts from zero.
        /// </summary>
        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            int     gainsAndLossesImportErrorCount = 0;

            List<GainsAndLossesRow>     gainsAndLossesRowList = new List<GainsAndLossesRow>();

            try
            {
                // The using block closes the file before any rows are inserted, even when Cancel
                // breaks the loop early.
                using (TextReader reader = new StreamReader(gainsAndLossesImportDefinitionRow.ImportFileName))
                {
                    String  inputRow = String.Empty;
                    // rowNumber counts physical lines, header included, and is raised before each
                    // line is handled, so the first data line reports as 2.
                    int     rowNumber = 1;

                    // With an empty file this first ReadLine returns null, the loop condition sees
                    // null at once, and nothing is imported.
                    reader.ReadLine();  // Skip Header Row

                    while ((inputRow = reader.ReadLine()) != null)
                    {
                        rowNumber++;

                        // Comparisons run on the upper-cased line, so case does not matter. A line
                        // is parsed only if it contains SELL and contains neither OPEN DATE nor
                        // TOTAL:; every other line is skipped without counting as an error.
                        if (!inputRow.ToUpper().Contains("OPEN DATE")
                            && !inputRow.ToUpper().Contains("TOTAL:")
                            && inputRow.ToUpper().Contains("SELL"))
                        {
                            try
                            {
                                // Splitting on tabs keeps empty fields, so adjacent tabs still
                                // count toward the 10.
                                String[]    values = inputRow.Split('\t');

                                // Lines that split into fewer than 10 fields are skipped silently.
                                // Fields 0 and 2 to 9 are read; field 1 is not used.
                                if (values.Length >= 10)
                                {
                                    bool    rowValid = true;    // Initial Assumption -- Assume the best!
                                
                                    String  ticker = values[0];

                                    String  parsedTicker = String.Empty;
                                    try
                                    {
                                        // Takes the text between the first "(" and the first ")".
                                        // For "ACME CORP (ACME)" the start is 10 + 1 = 11 and the
                                        // length is 15 - 11 = 4, giving "ACME". If ")" is missing
                                        // the length is negative, so Substring throws and control
                                        // lands in the catch.
                                        parsedTicker = ticker.Substring(ticker.IndexOf("(", StringComparison.OrdinalIgnoreCase) + 1, ticker.IndexOf(")", StringComparison.OrdinalIgnoreCase) - (ticker.IndexOf("(", StringComparison.OrdinalIgnoreCase) + 1));
                                    }
                                    catch
                                    {
                                        // The status form is taken down before ReportImportError
                                        // prompts the user. It is started again through
                                        // parent.Parent only when the user does not cancel.
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, ticker, "Ticker", "Unable to Parse Ticker using Parenthesis.") == DialogResult.Cancel)
                                        {
                                            // This break leaves the whole while loop, not just the
                                            // current field, so no later lines are read.
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    int     shares = 0;
                                    try
                                    {
                                        // Whole-number quantities such as "100.00" are accepted; a
                                        // fractional quantity is reported as an error.
                                        decimal sharesValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[2]));
                                        if (sharesValue != Decimal.Truncate(sharesValue))
                                        {
                                            throw new FormatException();
                                        }
                                        // Convert.ToInt32 throws OverflowException for whole
                                        // values outside the int range, and the same catch reports
                                        // it as a format error.
                                        shares = Convert.ToInt32(sharesValue);
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        // The value shown to the user is the stripped text of
                                        // field 2, not the raw field.
                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[2]), "Shares", "Not in expected integer format") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    // After a failed field the remaining fields are still tried,
                                    // so one line can add several to the error count and prompt
                                    // several times.
                                    DateTime    openingDateTime = DateTime.MinValue;
                                    try
                                    {
                                        // Dates are trimmed before Convert.ToDateTime, which
                                        // parses with the current culture.
                                        openingDateTime = Convert.ToDateTime(values[3].Trim());
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, values[3].Trim(), "Opening Date", "Not in expected date format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    // The MinValue defaults are left in place only when parsing
                                    // fails, which also clears rowValid, so they never reach a
                                    // stored row.
                                    decimal     openingPrice = Decimal.MinValue;
                                    try
                                    {
                                        // Numeric fields go through
                                        // DBLayer.RemoveNumericStringFormatting before
                                        // Convert.ToDecimal; the same stripped text is what the
                                        // error prompt shows.
                                        openingPrice = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[4]));
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[4]), "Opening Price", "Not in expected decimal format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    decimal     openingNetAmount = Decimal.MinValue;
                                    try
                                    {
                                        openingNetAmount = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[5]));
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[5]), "Opening Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    DateTime    closingDateTime = DateTime.MinValue;
                                    try
                                    {
                                        closingDateTime = Convert.ToDateTime(values[6].Trim());
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, values[6].Trim(), "Closing Date", "Not in expected date format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    decimal     closingPrice = Decimal.MinValue;
                                    try
                                    {
                                        closingPrice = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[7]));
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[7]), "Closing Price", "Not in expected decimal format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    decimal     closingNetAmount = Decimal.MinValue;
                                    try
                                    {
                                        closingNetAmount = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[8]));
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[8]), "Closing Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    decimal     gainOrLoss = Decimal.MinValue;
                                    try
                                    {
                                        gainOrLoss = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(values[9]));
                                    }
                                    catch
                                    {
                                        MainForm.SearchAndDestroyStatusFormViaTimer();

                                        gainsAndLossesImportErrorCount++;

                                        rowValid = false;

                                        if (parent.ReportImportError(inputRow, rowNumber, DBLayer.RemoveNumericStringFormatting(values[9]), "Gain Or Loss", "Not in expected decimal format.") == DialogResult.Cancel)
                                        {
                                            break;
                                        }

                                        parent.Parent.StartImportingGainsAndLossesStatusForm();
                                    }

                                    decimal     gain = 0;
                                    decimal     loss = 0;

                                    // Negative results go to loss with their sign kept, and
                                    // anything else goes to gain. For example, -25.50 gives loss
                                    // -25.50 and gain 0, while 0 gives gain 0 and loss 0.
                                    if (gainOrLoss < 0)
                                    {
                                        loss = gainOrLoss;
                                    }
                                    else
                                    {
                                        gain = gainOrLoss;
                                    }

                                    // Only lines with every field parsed are added; invalid lines
                                    // show up only in the error count.
                                    if (rowValid)
                                    {
                                        // BrokerageName and AccountName from the definition row
                                        // are stamped on every row.
                                        gainsAndLossesRowList.Add(new GainsAndLossesRow(parsedTicker, shares, openingDateTime, openingPrice, openingNetAmount, closingDateTime, closingPrice, closingNetAmount, gain, loss, gainsAndLossesImportDefinitionRow.BrokerageName, gainsAndLossesImportDefinitionRow.AccountName));
                                    }
                                }
                            }
                            catch (Exception error)
                            {
                                // Unexpected exceptions for one line are reported and the loop
                                // moves on to the next line, without adding to the error count.
                                MainForm.SendErrorReport("Unable to import TD Ameritrade line [" + inputRow + "].", error);
                            }
                        }
                    }
                }

                // Runs only after the reader is closed and only if no exception escaped the loop;
                // a failure to open the file skips it and is reported below.
                parent.InsertGainsAndLossesRecords(gainsAndLossesRowList);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport("Unable to import TDAmeritrade Gains & Losses File [" + gainsAndLossesImportDefinitionRow.ImportFileName + "].", error);
            }

            // This call sits outside the try, so results are reported even after a failed open.
            // The second count is the number of rows collected, whether or not the insert
            // succeeded.
            parent.ReportImportResults(gainsAndLossesImportErrorCount, gainsAndLossesRowList.Count);
        }
    }
}
