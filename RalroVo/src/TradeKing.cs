/*
 * Parses one brokerage's comma-separated export of closed positions into gains-and-losses rows and
 * hands them to the import screen that owns this object. Process reads the file named by an import
 * definition and skips the header line. It keeps only lines whose first field contains Stocks and
 * that have at least nine fields, then converts the shares, dates, amounts and gain or loss of
 * each. Every unreadable field is reported to the user through the parent, who may cancel; the
 * status form is hidden while the prompt shows and is restarted afterwards. Valid rows are
 * inserted in one call after the loop, and the totals are reported at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RalroVo
{
    internal class TradeKing
    {
        /// <summary>
        /// The owning import screen. It is used for error prompts, for inserting rows and for
        /// reporting totals, and its Parent is used to restart the status form.
        /// </summary>
        private GainsAndLossesImport parent;

        internal TradeKing(GainsAndLossesImport parent)
        {
            this.parent = parent;
        }

        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            // This counts bad fields, not bad lines: a line with unreadable shares and an
            // unreadable opening date adds 2.
            int invalidRecords = 0;
            List<GainsAndLossesRow> gainsAndLossesList = new List<GainsAndLossesRow>();

            try
            {
                using (TextReader reader = new StreamReader(gainsAndLossesImportDefinitionRow.ImportFileName))
                {
                    string line = string.Empty;
                    // Discards the header line. lineNumber starts at 1 for that line, so reported
                    // numbers match the file's 1-based line numbers; blank lines are still
                    // counted.
                    reader.ReadLine();
                    int lineNumber = 1;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lineNumber++;
                        if (line.Trim().Length != 0)
                        {
                            // Splits on the three-character sequence quote-comma-quote, so commas
                            // inside quoted values stay intact. For example,
                            // "Stocks","1,000","ABC" gives the fields "Stocks and 1,000 and ABC",
                            // with the first field keeping its leading quote and the last keeping
                            // its trailing quote.
                            string[] lineFields = line.Split(new string[] { "\",\"" }, StringSplitOptions.None);
                            // Lines that fail either condition are skipped silently and are not
                            // counted as invalid. Contains still finds Stocks even with the
                            // leading quote left on the first field.
                            if (lineFields[0].Contains("Stocks") && lineFields.Length >= 9)  //number of fields in record
                            {
                                // Fields used: 1 is shares, 2 is ticker, 4 and 5 are the opening
                                // and closing dates, 6 and 7 are the opening and closing net
                                // amounts, and 8 is the gain or loss; field 3 is not read. A bad
                                // field marks the line invalid, but the remaining fields are still
                                // checked and reported.
                                bool valid = true;

                                //shares
                                int shares = 0;
                                try
                                {
                                    shares = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(lineFields[1]));
                                }
                                catch
                                {
                                    // Hides the status form before the error prompt appears; it is
                                    // started again below only if the user does not cancel.
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(lineFields[1]), "Shares", "Not in expected integer format") == DialogResult.Cancel)
                                    {
                                        // Leaves the whole while loop, not just this line. The
                                        // rows already collected are still inserted after the
                                        // loop.
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                //ticker
                                string ticker = string.Empty;
                                try
                                {
                                    ticker = lineFields[2];
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, lineFields[2], "Ticker", "Unable to read ticker.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                DateTime openingDate = DateTime.MinValue;
                                try
                                {
                                    // Convert.ToDateTime and Convert.ToDecimal parse with the
                                    // current culture, so the same file can fail on a machine with
                                    // different date or number settings.
                                    openingDate = Convert.ToDateTime(lineFields[4].Trim());
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, lineFields[4].Trim(), "Opening Date", "Not in expected date format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                DateTime closingDate = DateTime.MinValue;
                                try
                                {
                                    closingDate = Convert.ToDateTime(lineFields[5].Trim());
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, lineFields[5].Trim(), "Closing Date", "Not in expected date format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                // -1 is only a placeholder; a line whose amount fails to parse is
                                // marked invalid and never added.
                                decimal openingNetAmount = -1;
                                try
                                {
                                    openingNetAmount = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(lineFields[6])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(lineFields[6]), "Opening Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                decimal closingNetAmount = -1;
                                try
                                {
                                    closingNetAmount = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(lineFields[7])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(lineFields[7]), "Closing Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                // Price per share is the net amount divided by shares, rounded to
                                // 2 places: 1234.56 over 100 shares gives 12.3456, stored as
                                // 12.35. Math.Round on decimals rounds halves to even, so 2.345
                                // becomes 2.34. Zero shares, including after a failed shares
                                // parse, leave the price at 0 instead of dividing by zero.
                                decimal openingPricePerShare = 0;
                                if (shares != 0)
                                {
                                    openingPricePerShare = Math.Round((decimal)(openingNetAmount / (decimal)shares), 2);
                                }

                                decimal closingPricePerShare = 0;
                                if (shares != 0)
                                {
                                    closingPricePerShare = Math.Round((decimal)(closingNetAmount / (decimal)shares), 2);
                                }

                                decimal gainOrLoss = -1;
                                try
                                {
                                    gainOrLoss = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(lineFields[8])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();

                                    invalidRecords++;
                                    valid = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(lineFields[8]), "Gain Or Loss", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }

                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                // A negative result goes to loss and keeps its sign, so -45.10
                                // gives a loss of -45.10 and a gain of 0. Zero counts as a gain of
                                // 0.
                                decimal gain = 0;
                                decimal loss = 0;
                                if (gainOrLoss < 0)
                                {
                                    loss = gainOrLoss;
                                }
                                else
                                {
                                    gain = gainOrLoss;
                                }

                                if (valid)
                                {
                                    // The brokerage and account names come from the import
                                    // definition, not from the file.
                                    gainsAndLossesList.Add(new GainsAndLossesRow(ticker, shares,
                                                                                 openingDate, openingPricePerShare, openingNetAmount,
                                                                                 closingDate, closingPricePerShare, closingNetAmount,
                                                                                 gain, loss,
                                                                                 gainsAndLossesImportDefinitionRow.BrokerageName, gainsAndLossesImportDefinitionRow.AccountName));
                                }
                            }
                        }
                    }

                    // Runs after a cancel as well as at the end of the file; it is skipped only
                    // when an exception leaves the reader block.
                    parent.InsertGainsAndLossesRecords(gainsAndLossesList);
                }
            }
            catch (Exception error)
            {
                // Any other failure, such as a missing file, is reported with the file name
                // instead of reaching the caller.
                MainForm.SendErrorReport("Unable to import TradeKing Gains & Losses File [" + gainsAndLossesImportDefinitionRow.ImportFileName + "].", error);
            }
            finally
            {
                // Hides the status form whether the import finished, was cancelled or failed.
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }

            // This call is outside the try block, so it always runs. After an exception, the count
            // is the number of rows parsed so far, whether or not they were inserted.
            parent.ReportImportResults(invalidRecords, gainsAndLossesList.Count);
        }
    }
}
