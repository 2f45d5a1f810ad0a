/*
 * Imports a comma-separated gains and losses file into a list of GainsAndLossesRow objects, then
 * hands that list to the owning GainsAndLossesImport to insert. Each non-blank line after the
 * header must split into exactly 12 fields. Every field is parsed in its own try block, and a
 * failed parse raises an error dialog. Cancel in that dialog stops reading, and any other answer
 * moves on to the next field. Missing purchase or sale amounts are derived from shares, price and
 * commission before a line becomes a row. The error count and the number of rows built are always
 * reported back to the parent, even if the file cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace RalroVo
{
    /// <summary>
    /// Used to import a generic CSV gains and losses file.
    /// </summary>
    internal class GenericCSV
    {
        #region Private member variables

        /// <summary>
        /// Owner of this import; it receives the error dialogs, the finished rows and the final
        /// counts, and its Parent restarts the status form after each reported error.
        /// </summary>
        private GainsAndLossesImport parent;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the GenericCSV class.
        /// </summary>
        /// <param name="parent">The parent form.</param>
        internal GenericCSV(GainsAndLossesImport parent)
        {
            this.parent = parent;
        }

        #endregion

        /// <summary>
        /// Process the import.
        /// </summary>
        /// <param name="gainsAndLossesImportDefinitionRow">The import definition.</param>
        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            // Counts failed fields, not failed lines, so a line with three bad fields adds 3.
            int errorCount = 0;
            // Only lines whose every checked field parsed are added; the list is inserted once,
            // after the whole file has been read or reading stopped.
            List<GainsAndLossesRow> rows = new List<GainsAndLossesRow>();
            try
            {
                // The file name comes from the import definition; if the file cannot be opened,
                // the outer catch reports it, and nothing is inserted.
                using (TextReader textReader = new StreamReader(gainsAndLossesImportDefinitionRow.ImportFileName))
                {
                    string line = string.Empty;
                    // The first line is always discarded as a header, whatever it contains.
                    textReader.ReadLine(); // skip header
                    // Starts at 1 for the header, so the first data line reports as 2 and the
                    // number matches the line's position in the file.
                    int lineNumber = 1;
                    while ((line = textReader.ReadLine()) != null)
                    {
                        lineNumber++;

                        // Blank or whitespace-only lines are skipped without counting an error.
                        if (line.Trim().Length > 0)
                        {
                            // A plain split on commas with no quote handling; a quoted field that
                            // contains a comma yields more than 12 parts.
                            string[] arr = line.Split(",".ToCharArray());
                            // Lines with any field count other than 12 are skipped silently,
                            // without an error count or dialog.
                            if (arr.Length == 12)
                            {
                                // Any failed field below sets this to false, so the line is
                                // dropped even though later fields are still parsed and may raise
                                // their own dialogs.
                                bool isOk = true;
                                string symbol = string.Empty;
                                try
                                {
                                    symbol = arr[0];
                                }
                                catch
                                {
                                    // Each field error follows the same steps: call
                                    // SearchAndDestroyStatusFormViaTimer, count the error, mark
                                    // the line bad, show the dialog, then call
                                    // StartImportingGainsAndLossesStatusForm unless the user
                                    // cancelled.
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, arr[0], "Symbol", "Unable to read symbol.") == DialogResult.Cancel)
                                    {
                                        // The break leaves the while loop, not just this line, so
                                        // reading stops; rows already built are still inserted and
                                        // counted.
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                DateTime purchaseDate = DateTime.MinValue;
                                try
                                {
                                    // Convert.ToDateTime parses with the current culture, so the
                                    // accepted date layout depends on the machine's regional
                                    // settings.
                                    purchaseDate = Convert.ToDateTime(arr[1].Trim());
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, arr[1].Trim(), "Purchase Date", "Not in expected date format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                DateTime saleDate = DateTime.MinValue;
                                try
                                {
                                    // A sale date that does not parse leaves DateTime.MinValue
                                    // and, unlike the other fields, raises no dialog and no error
                                    // count.
                                    saleDate = Convert.ToDateTime(arr[2].Trim());
                                }
                                catch
                                {
                                }
                                int shares = 0;
                                try
                                {
                                    // RemoveNumericStringFormatting is applied before conversion;
                                    // a value with a fraction or beyond the Int32 range fails here
                                    // and counts as a Quantity error.
                                    shares = Convert.ToInt32(DBLayer.RemoveNumericStringFormatting(arr[3]));
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[3]), "Quantity", "Not in expected integer format") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                // -99.99 is the starting value, and it remains only when parsing
                                // failed, in which case isOk is already false and the row is
                                // dropped.
                                decimal gainOrLoss = -99.99M;
                                try
                                {
                                    // Math.Round with two digits uses banker's rounding by
                                    // default, so 12.345 becomes 12.34 and 12.355 becomes 12.36.
                                    gainOrLoss = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[4])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[4]), "Gain Or Loss", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal gain = 0.00M;
                                decimal loss = 0.00M;
                                // Splits the single signed amount: -25.40 gives loss -25.40 and
                                // gain 0, while 0 or any positive amount goes to gain, so loss
                                // keeps its negative sign.
                                if (gainOrLoss < 0.00M)
                                {
                                    loss = gainOrLoss;
                                }
                                else
                                {
                                    gain = gainOrLoss;
                                }
                                decimal purchasePrice = -99.99M;
                                try
                                {
                                    purchasePrice = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[5])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[5]), "Purcashe Price", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal purchaseNetAmount = -99.99M;
                                try
                                {
                                    purchaseNetAmount = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[6])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[6]), "Purchase Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal purchaseCommission = -99.99M;
                                try
                                {
                                    purchaseCommission = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[7])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[7]), "Purchase Commission", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal salePrice = -99.99M;
                                try
                                {
                                    salePrice = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[8])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[8]), "Sold Price", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal saleNetAmount = -99.99M;
                                try
                                {
                                    saleNetAmount = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[9])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[9]), "Sale Net Amount", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                decimal saleCommission = -99.99M;
                                try
                                {
                                    saleCommission = Math.Round(Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(arr[10])), 2);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, DBLayer.RemoveNumericStringFormatting(arr[10]), "Sale Commission", "Not in expected decimal format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }
                                bool isForeign = true;
                                try
                                {
                                    // Convert.ToBoolean accepts only "true" or "false" in any
                                    // letter case; values such as "1" or "Y" fail.
                                    isForeign = Convert.ToBoolean(arr[11]);
                                }
                                catch
                                {
                                    MainForm.SearchAndDestroyStatusFormViaTimer();
                                    errorCount++;
                                    isOk = false;
                                    if (parent.ReportImportError(line, lineNumber, arr[11], "Is Foreign", "Not in expected boolean format.") == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                    parent.Parent.StartImportingGainsAndLossesStatusForm();
                                }

                                // Fills in a zero purchase net amount: 100 shares at 10.50 with
                                // 7.00 commission gives 1050.00 - 7.00 = 1043.00.
                                if ((purchaseNetAmount == 0.00M) && (shares != 0) && (purchasePrice != 0.00M))
                                {
                                    purchaseNetAmount = Math.Round(((decimal)shares * purchasePrice) - purchaseCommission, 2);
                                }
                                // The reverse of the step above: with net 1043.00, commission 7.00
                                // and 100 shares, the price is (1043.00 + 7.00) / 100 = 10.50. The
                                // shares check avoids division by zero.
                                if ((purchasePrice == 0.00M) && (shares != 0) && (purchaseNetAmount != 0.00M))
                                {
                                    purchasePrice = Math.Round((purchaseNetAmount + purchaseCommission) / (decimal)shares, 2);
                                }
                                // Same derivation for the sale side: 100 shares at 12.00 with 7.00
                                // commission gives a sale net amount of 1193.00.
                                if ((saleNetAmount == 0.00M) && (shares != 0) && (salePrice != 0.00M))
                                {
                                    saleNetAmount = Math.Round(((decimal)shares * salePrice) - saleCommission, 2);
                                }
                                // Recovers a zero sale price from the net amount: (1193.00 + 7.00)
                                // / 100 = 12.00.
                                if ((salePrice == 0.00M) && (shares != 0) && (saleNetAmount != 0.00M))
                                {
                                    salePrice = Math.Round((saleNetAmount + saleCommission) / (decimal)shares, 2);
                                }
                                // Uses the sale date as the purchase date when only the sale date
                                // is set.
                                if ((purchaseDate == DateTime.MinValue) && (saleDate != DateTime.MinValue))
                                { // open position
                                    purchaseDate = saleDate;
                                }

                                // Brokerage and account names come from the import definition, not
                                // the file, so every row from one file shares them.
                                if (isOk)
                                {
                                    rows.Add(new GainsAndLossesRow(symbol, shares, purchaseDate, purchasePrice, purchaseNetAmount, saleDate, salePrice, saleNetAmount, gain, loss, isForeign, gainsAndLossesImportDefinitionRow.BrokerageName, gainsAndLossesImportDefinitionRow.AccountName));
                                }
                            }
                        }
                    }
                }
                // Runs only if the file was read without an unhandled exception, including when a
                // Cancel stopped the loop early.
                parent.InsertGainsAndLossesRecords(rows);
            }
            catch (Exception error)
            {
                // The message includes the file name so the report identifies which import failed.
                MainForm.SendErrorReport("Unable to import Generic CSV Gains & Losses File [" + gainsAndLossesImportDefinitionRow.ImportFileName + "].", error);
            }
            // Outside the try, so results are reported even after a failure; rows.Count is the
            // number of lines built, whether or not the insert succeeded.
            parent.ReportImportResults(errorCount, rows.Count);
        }
    }
}
