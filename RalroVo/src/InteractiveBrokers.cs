/*
 * Imports closed trades from a brokerage gains-and-losses export saved as HTML, turning table rows
 * into GainsAndLossesRow objects tagged with the import definition's brokerage and account names.
 * Process reads the whole file, cuts out the table body and splits it into rows and cells by tag
 * text. It then cleans each cell with StripHTML and parses the columns it needs. Each field
 * failure is counted and reported through the parent GainsAndLossesImport, which can let the user
 * cancel; the status form is taken down before that report and restarted after it. Accepted rows
 * go to the parent in one batch, and result counts are reported at the end even when an unexpected
 * error was caught.
 */
namespace RalroVo
{
    #region System

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    internal class InteractiveBrokers
    {
        #region Member variables

        /// <summary>
        /// Receives the error prompts, the batch insert and the result counts. Its Parent restarts
        /// the status form after each prompt.
        /// </summary>
        private GainsAndLossesImport parent = null;

        #endregion

        #region Constructors

        internal InteractiveBrokers(GainsAndLossesImport parent)
        {
            this.parent = parent;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only rows whose leading tag text contains "expandContractRow" are considered. Rows whose
        /// closed column is not "C", or whose gain or loss is zero, are dropped without counting an
        /// error.
        /// </summary>
        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            // Counts every field that failed to parse, so a single row can add more than one
            // error.
            Int32 numberOfImportErrors = 0;

            // Holds only rows whose fields all parsed. It is inserted when the loop ends or is
            // cancelled, but not when an exception escapes to the outer catch.
            List<GainsAndLossesRow> gainsAndLossesList = new List<GainsAndLossesRow>();

            try
            {
                StringBuilder sb = new StringBuilder();

                // Lines are rejoined with "\r\n" on every platform (AppendLine would give "\n" under
                // Mono). StripHTML relies on that ending when it removes "</TD>\r\n\t" and "\r\n".
                using (TextReader reader = new StreamReader(gainsAndLossesImportDefinitionRow.ImportFileName))
                {
                    String line = String.Empty;

                    while ((line = reader.ReadLine()) != null)
                    {
                        sb.Append(line + "\r\n");
                    }
                }

                String fileContents = sb.ToString();

                String[] fileContentsArray = fileContents.Split(new String[] { "TBODY" }, StringSplitOptions.None);

                // Splitting on "TBODY" matches both the opening and the closing tag, so element
                // [1] is the text between the first two occurrences, which is the table body. A
                // file without the tag throws here and ends in the outer catch.
                String dataString = fileContentsArray[1];

                // Each piece after the first starts right after "<TR", so the row tag's own
                // attributes sit at its start. The text before the first "<TR" is also a piece,
                // and the check below skips it.
                String[] lines = dataString.Split(new String[] { "<TR" }, StringSplitOptions.None);

                for (Int32 i = 0; i < lines.Length; i++)
                {
                    String transactionLine = lines[i];

                    // In the same way, fields[0] holds the rest of the row tag and fields[n] holds
                    // the n-th cell, so cell numbers start at 1. Columns used below: 1 ticker, 2
                    // closing date, 4 quantity, 5 closing price, 7 net amount, 8 commission, 9
                    // basis, 10 gain or loss, 12 closed flag.
                    String[] fields = transactionLine.Split(new String[] { "<TD" }, StringSplitOptions.None);

                    if (fields[0].Contains("expandContractRow") && fields.Length >= 11)
                    {
                        Boolean importRecord = true;
                        Boolean isShares100Value = false;

                        // Case and surrounding spaces are ignored, so " c " also counts as closed.
                        String closed = StripHTML(fields[12]).ToUpper().Trim();

                        if (closed != "C")
                        {
                            // Only import closed transactions

                            continue;
                        }

                        // CLOSING_GAIN_OR_LOSS

                        Decimal gainOrLoss = -1.0M;

                        // Each numeric cell goes through StripHTML, then
                        // DBLayer.RemoveNumericStringFormatting, then Convert.ToDecimal. The
                        // result is rounded to two places with Math.Round's default to-even rule,
                        // so 2.345 becomes 2.34 and 2.355 becomes 2.36. A failure leaves -1.0,
                        // which is not zero, so the row still runs through the remaining fields
                        // and can raise further reports even though it will not be imported.
                        try { gainOrLoss = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(StripHTML(fields[10]))), 2); }
                        catch 
                        {
                            // Every field catch below follows the same steps: take down the status
                            // form, count the error, exclude the row, show the report, then either
                            // stop or restart the status form.
                            MainForm.SearchAndDestroyStatusFormViaTimer();

                            numberOfImportErrors++;
                            importRecord = false;

                            if (parent.ReportImportError(lines[i], i, DBLayer.RemoveNumericStringFormatting(StripHTML(fields[10])), "Gain Or Loss", "Not in expected decimal format.") == DialogResult.Cancel)
                            {
                                // Leaves the whole row loop, not just this row. Rows collected so
                                // far are still inserted, and the counts are still reported.
                                break;
                            }

                            // Reached only when the user did not cancel, so the status form is
                            // back before the next field or row is processed.
                            parent.Parent.StartImportingGainsAndLossesStatusForm();
                        }

                        // ignore 0 gain or loss, otherwise something is seriously wrong

                        if (gainOrLoss != 0.0M)
                        {
                            // get ticker

                            String ticker = String.Empty;

                            try 
                            {
                                // The cell is trimmed before splitting, and the first token
                                // becomes the ticker; any further token marks the row as an
                                // option. For example, a cell reading "ABC 100 C" yields ticker
                                // "ABC+" and turns on the hundred-share multiplier.
                                String[] tickerFields = StripHTML(fields[1]).Trim().Split(' ');

                                ticker = tickerFields[0];

                                if (tickerFields.Length > 1)
                                {
                                    // is Options transaction, set plus sign in ticker

                                    isShares100Value = true;

                                    ticker += "+";
                                }
                            }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, StripHTML(fields[1]).Trim(), "Ticker", "Unable to read ticker.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // CLOSING_DATE

                            DateTime sellDate = DateTime.MinValue;

                            // Only the first ten characters are parsed, in the current culture, so
                            // any time part is ignored. Text shorter than ten characters makes
                            // Substring throw and is reported like a bad date. The opening date
                            // below is set equal to this value.
                            try { sellDate = Convert.ToDateTime(StripHTML(fields[2]).Trim().Substring(0, 10)); }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, fields[2].Trim(), "Closing Date", "Not in expected date format.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // OPENING_DATE

                            DateTime buyDate = sellDate;

                            // ACTIVITY_QUANTITY

                            Int32 shares = 0;

                            try 
                            {
                                // The quantity is negated, so a closing quantity of -200 stores
                                // 200 shares. For an option row, -2 becomes 2 and then 200 after
                                // the multiplier. No numeric-formatting removal is applied here,
                                // so the text must parse as a plain integer.
                                shares = Convert.ToInt32(StripHTML(fields[4])) * -1;

                                if (isShares100Value)
                                {
                                    shares = shares * 100;
                                }
                            }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, StripHTML(fields[4]), "Shares", "Not in expected integer format") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // CLOSING_PRICE

                            Decimal sellPrice = -1.0M;

                            try { sellPrice = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(StripHTML(fields[5]))), 2); }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, DBLayer.RemoveNumericStringFormatting(StripHTML(fields[5])), "Closing Price", "Not in expected decimal format.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // CLOSING_NET_AMOUNT

                            Decimal sale = -1.0M;

                            try { sale = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(StripHTML(fields[7]))), 2); }
                            catch
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, DBLayer.RemoveNumericStringFormatting(StripHTML(fields[7])), "Closing Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // COMMISSION

                            Decimal commision = -1.0M;

                            try { commision = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(StripHTML(fields[8]))), 2); }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, DBLayer.RemoveNumericStringFormatting(StripHTML(fields[8])), "Commision", "Not in expected decimal format.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // BASIS

                            Decimal basis = -1.0M;

                            // Basis and commission feed the two values computed next: purchase is
                            // minus their sum, and purchase price is minus basis per share. For
                            // example, with basis -1000.00, commission -1.00 and 200 shares,
                            // purchase is 1001.00. Purchase price is -1000/200 = -5.00, negated to
                            // 5.00.
                            try { basis = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(StripHTML(fields[9]))), 2); }
                            catch 
                            {
                                MainForm.SearchAndDestroyStatusFormViaTimer();

                                numberOfImportErrors++;
                                importRecord = false;

                                if (parent.ReportImportError(lines[i], i, DBLayer.RemoveNumericStringFormatting(StripHTML(fields[9])), "Basis", "Not in expected decimal format.") == DialogResult.Cancel)
                                {
                                    break;
                                }

                                parent.Parent.StartImportingGainsAndLossesStatusForm();
                            }

                            // Compute purchase

                            Decimal purchase = Math.Round(((commision + basis) * -1.0M), 2);

                            // Compute purchase price

                            Decimal purchasePrice = Math.Round((basis / shares), 2) * -1.0M;

                            // Compute GAIN/LOSS

                            Decimal gains = 0.0M;
                            Decimal losses = 0.0M;

                            // Exactly one of the two is set: a negative result goes to losses and
                            // keeps its sign, and a positive one goes to gains.
                            if (gainOrLoss < 0.0M)
                            {
                                losses = gainOrLoss;
                            }
                            else
                            {
                                gains = gainOrLoss;
                            }

                            // Add to import list

                            if (importRecord == true)
                            {
                                // Brokerage and account names come from the import definition
                                // rather than the file, so every row of one import shares them.
                                gainsAndLossesList.Add(new GainsAndLossesRow(ticker,
                                                                             shares,
                                                                             buyDate,
                                                                             purchasePrice,
                                                                             purchase,
                                                                             sellDate,
                                                                             sellPrice,
                                                                             sale,
                                                                             gains,
                                                                             losses,
                                                                             gainsAndLossesImportDefinitionRow.BrokerageName,
                                                                             gainsAndLossesImportDefinitionRow.AccountName));
                            }
                        }
                    }
                }

                // One batch call for all accepted rows; an empty list is still passed when nothing
                // qualified.
                parent.InsertGainsAndLossesRecords(gainsAndLossesList);
            }
            catch (Exception exception)
            {
                // Any exception outside the per-field catches lands here, such as an unreadable
                // file or a missing table body. Rows collected before the failure are not
                // inserted.
                MainForm.SendErrorReport("Unable to import InteractiveBrokers Gains & Losses File [" + gainsAndLossesImportDefinitionRow.ImportFileName + "].", exception);
            }

            // Runs on both paths and reports the size of the collected list, not a count returned
            // by the insert.
            parent.ReportImportResults(numberOfImportErrors, gainsAndLossesList.Count);
        }

        /// <summary>
        /// Removes a fixed set of attribute and tag fragments rather than parsing HTML, so any
        /// other attribute or width value stays in the text. For example, a cell ` align="left"
        /// width="12%"&gt;ABC&lt;/TD&gt;` followed by "\r\n\t" becomes "  ABC", which is why
        /// callers trim ticker and date cells.
        /// </summary>
        private static String StripHTML(String value)
        {
            value = value.Replace("align=\"left\"", String.Empty);
            // Must run before the plain "\r\n" removal below. In the other order, the closing tag
            // and the tab after it would survive.
            value = value.Replace("</TD>\r\n\t", String.Empty);
            value = value.Replace("&nbsp;", String.Empty);
            value = value.Replace("width=\"12%\">", String.Empty);
            value = value.Replace("width=\"6%\">", String.Empty);
            value = value.Replace("width=\"8%\">", String.Empty);
            value = value.Replace(" align=\"right\"", String.Empty);
            value = value.Replace("</TR>", String.Empty);
            value = value.Replace("\r\n", String.Empty);

            return value;
        }

        #endregion
    }
}
