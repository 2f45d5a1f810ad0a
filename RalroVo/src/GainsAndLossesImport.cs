using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RalroVo
{
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// I borrowed this code from other things I've done and modified it for Gains & Losses.
    /// </summary>
    class GainsAndLossesImport
    {
        MainForm parent;

        internal MainForm Parent
        {
            get { return parent; }
        }

        internal GainsAndLossesImport(MainForm parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Non-incremental imports first delete this brokerage's existing rows, so the parser's
        /// inserts replace them instead of adding to them.
        /// </summary>
        internal void RunImport(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            // We may have to change this someday, but for now we will just delete all
            // the records in the Gains & Losses table if we are NOT doing an incremental
            // import.
            //
            if (!gainsAndLossesImportDefinitionRow.Incremental
                && File.Exists(gainsAndLossesImportDefinitionRow.ImportFileName)
                && IsSupportedBrokerage(gainsAndLossesImportDefinitionRow.BrokerageName))
            {
                StringBuilder sbDeleteGainsAndLosses = new StringBuilder();

                sbDeleteGainsAndLosses.AppendLine(" DELETE  FROM [Gains & Losses]");
                sbDeleteGainsAndLosses.AppendLine(" WHERE [Brokerage] = " + DBLayer.AddStringValue(gainsAndLossesImportDefinitionRow.BrokerageName));

                // An empty account name leaves this filter off, which clears every account under
                // the brokerage.
                if (gainsAndLossesImportDefinitionRow.AccountName.Length != 0)
                {
                    sbDeleteGainsAndLosses.AppendLine(" AND [Account Name] = " + DBLayer.AddStringValue(gainsAndLossesImportDefinitionRow.AccountName));
                }

                parent.DBLayer.ExecuteDataModificationStatement(sbDeleteGainsAndLosses);
            }

            if (File.Exists(gainsAndLossesImportDefinitionRow.ImportFileName))
            {
                // Names must match these cases exactly. Any other brokerage falls to the default
                // message, and the delete above is skipped for it.
                switch (gainsAndLossesImportDefinitionRow.BrokerageName)
                {
                    case "E*Trade":

                        eTrade eTrade = new eTrade(this);
                        eTrade.Process(gainsAndLossesImportDefinitionRow);
                        break;

                    case "TradeKing":

                        TradeKing tradingKing = new TradeKing(this);
                        tradingKing.Process(gainsAndLossesImportDefinitionRow);
                        break;

                    case "TD Ameritrade":

                        TDAmeritrade tdAmeritrade = new TDAmeritrade(this);
                        tdAmeritrade.Process(gainsAndLossesImportDefinitionRow);
                        break;

                    case "Interactive Brokers":

                        InteractiveBrokers interactiveBrokers = new InteractiveBrokers(this);
                        interactiveBrokers.Process(gainsAndLossesImportDefinitionRow);
                        break;

                    case "CSV (See User Guide)":

                        GenericCSV genericCSV = new GenericCSV(this);
                        genericCSV.Process(gainsAndLossesImportDefinitionRow);
                        break;

                    default:

                        StringBuilder message = new StringBuilder();
                        message.Append(gainsAndLossesImportDefinitionRow.BrokerageName + " is currently unsupported for Gains & Losses Imports.  ");
                        message.Append("Please email a sample file to support@stock-tool.example");

                        // The status form is closed before the message box so it does not stay on
                        // screen over the message.
                        MainForm.SearchAndDestroyStatusFormViaTimer();
                        MessageBox.Show(message.ToString());
                        break;
                }

                // This runs after every case, including the unsupported one, so the grid is
                // flagged for refresh whenever the file exists.
                MainForm.SearchAndDestroyStatusFormViaTimer();
                parent.PendingGainsAndLossesDataGridViewRefresh = true;
            }
            else
            {
                MainForm.SearchAndDestroyStatusFormViaTimer();
                MessageBox.Show("Gains & Losses import file [" + gainsAndLossesImportDefinitionRow.ImportFileName +
                    "] does not exist.", "Error");
            }
        }

        private static bool IsSupportedBrokerage(string brokerageName)
        {
            switch (brokerageName)
            {
                case "E*Trade":
                case "TradeKing":
                case "TD Ameritrade":
                case "Interactive Brokers":
                case "CSV (See User Guide)":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Takes the list and moves it into the records in the database.  Note that this is done at the end
        /// after we figure out whether it is actually an inserting or an update.
        /// </summary>
        /// <param name="importRecordsToProcess"></param>
        internal void InsertGainsAndLossesRecords(List<GainsAndLossesRow> importRecordsToProcess)
        {
            // There is one insert per row, in list order, and an empty list writes nothing.
            foreach (GainsAndLossesRow gainsAndLossesRow in importRecordsToProcess)
            {
                parent.DBLayer.GainsAndLossesDAO.InsertRecord(gainsAndLossesRow);
            }
        }

        /// <summary>
        /// Shows the record counts for the imported data.
        /// </summary>
        /// <param name="errorCount"></param>
        /// <param name="importCount"></param>
        internal void ReportImportResults(int errorCount, int importCount)
        {
            MainForm.SearchAndDestroyStatusFormViaTimer();
            StringBuilder message = new StringBuilder();
            // The total is derived, not counted: 95 imported and 5 errors show 100.
            message.AppendLine("Total Number of records [" + (importCount + errorCount).ToString() + "]");
            message.AppendLine("Number of records imported [" + importCount.ToString() + "]");
            message.AppendLine("Number of errors encountered [" + errorCount.ToString() + "]");
            MessageBox.Show(message.ToString(), "Import Results");
        }

        /// <summary>
        /// Reports errors with the import and allows the user to decide whether to abort the
        /// import or continue on.
        /// </summary>
        internal DialogResult ReportImportError(string line, int lineNumber, string field, string fieldName, string errorMessage)
        {
            // The dialog result goes back to the caller, which decides whether to abort or
            // continue. The form is disposed once it closes.
            using (ImportErrorForm importErrorForm = new ImportErrorForm(parent, lineNumber, line, fieldName, field, errorMessage))
            {
                return importErrorForm.ShowDialog();
            }
        }
    }
#pragma warning restore IDE1006 // Naming Styles
}
