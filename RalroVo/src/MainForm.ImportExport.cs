using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// The first entry of the import and export tickers combos and of the gains and losses
        /// combo: it opens ImportExportForm empty. The saved entries follow it.
        /// </summary>
        private const string NEW_IMPORT_EXPORT_ITEM_TEXT = "New...";

        /// <summary>
        /// Fills the five combos at the start; each fills itself again whenever its list opens
        /// (Mono opens no list for a combo that is empty when it is clicked).
        /// </summary>
        internal void PopulateImportExportComboBoxes()
        {
            importTickersComboBox_DropDown(this, EventArgs.Empty);
            importGainsAndLossesComboBox_DropDown(this, EventArgs.Empty);
            exportTickersComboBox_DropDown(this, EventArgs.Empty);
            exportHistoricalPricesComboBox_DropDown(this, EventArgs.Empty);
            myExportsComboBox_DropDown(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lists the saved ticker view assignment imports ([Saved File Names]) each time the list
        /// opens, so what Settings saved last is there.
        /// </summary>
        private void importTickersComboBox_DropDown(object sender, EventArgs e)
        {
            PopulateSavedFileNamesComboBox(importTickersComboBox, Settings.ImportTickerViewAssignmentsSavedFileNamesList);
        }

        private void importTickersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSavedFileNameImportExportForm(importTickersComboBox, ImportExportConstants.PURPOSE_IMPORT_TICKER_VIEW_ASSIGNMENTS, Settings.ImportTickerViewAssignmentsSavedFileNamesList);
        }

        private void exportTickersComboBox_DropDown(object sender, EventArgs e)
        {
            PopulateSavedFileNamesComboBox(exportTickersComboBox, Settings.ExportTickersSavedFileNamesList);
        }

        private void exportTickersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSavedFileNameImportExportForm(exportTickersComboBox, ImportExportConstants.PURPOSE_EXPORT_TICKERS, Settings.ExportTickersSavedFileNamesList);
        }

        /// <summary>
        /// New... saves a definition (ImportExportForm); each saved definition is listed as
        /// "brokerage account - file".
        /// </summary>
        private void importGainsAndLossesComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                importGainsAndLossesComboBox.Items.Clear();
                importGainsAndLossesComboBox.Items.Add(NEW_IMPORT_EXPORT_ITEM_TEXT);

                foreach (GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow in Settings.GainsAndLossesImportDefinitionList)
                {
                    importGainsAndLossesComboBox.Items.Add(gainsAndLossesImportDefinitionRow.BrokerageName + " " + gainsAndLossesImportDefinitionRow.AccountName + " - " + gainsAndLossesImportDefinitionRow.ImportFileName);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A saved definition is imported at once, with the status form showing while it runs;
        /// RunImport closes it and shows the results.
        /// </summary>
        private void importGainsAndLossesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = TakeSelectedIndex(importGainsAndLossesComboBox);

                if (index == 0)
                {
                    ShowImportExportForm(ImportExportConstants.PURPOSE_IMPORT_GAINS_AND_LOSSES, string.Empty, string.Empty, string.Empty);
                }
                else if (index > 0)
                {
                    StartImportingGainsAndLossesStatusForm();
                    gainsAndLossesImport.RunImport(Settings.GainsAndLossesImportDefinitionList[index - 1]);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Lists the views, the user's after the four built-in ones; the one picked is the view
        /// whose tickers' prices are exported.
        /// </summary>
        private void exportHistoricalPricesComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                RetrieveViewDefinitions();

                exportHistoricalPricesComboBox.Items.Clear();
                exportHistoricalPricesComboBox.Items.AddRange(new object[] { ProspectTypeConstants.PORTFOLIO_TEXT, ProspectTypeConstants.ST_PROSPECTS_TEXT, ProspectTypeConstants.FAVORITES_TEXT, ProspectTypeConstants.BLACK_LIST_TEXT });

                foreach (string viewName in ViewDefinitionRowByNameDictionary.Keys)
                {
                    exportHistoricalPricesComboBox.Items.Add(viewName);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void exportHistoricalPricesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string viewName = exportHistoricalPricesComboBox.Text;

                if (TakeSelectedIndex(exportHistoricalPricesComboBox) >= 0)
                {
                    ShowImportExportForm(ImportExportConstants.PURPOSE_EXPORT_HISTORICAL_PRICES, string.Empty, viewName, string.Empty);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Lists the names in [My Exports].
        /// </summary>
        private void myExportsComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                myExportsComboBox.Items.Clear();

                foreach (string myExportName in DBLayer.RetrieveStringListDistinct("[My Exports]", "[Name]"))
                {
                    myExportsComboBox.Items.Add(myExportName);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void myExportsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string myExportName = myExportsComboBox.Text;

                if (TakeSelectedIndex(myExportsComboBox) >= 0)
                {
                    ShowImportExportForm(ImportExportConstants.PURPOSE_MY_EXPORTS, myExportName, string.Empty, string.Empty);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// New..., then each saved view and file as "view - file".
        /// </summary>
        private void PopulateSavedFileNamesComboBox(ComboBox comboBox, List<SavedFileNameRow> savedFileNameRowList)
        {
            try
            {
                comboBox.Items.Clear();
                comboBox.Items.Add(NEW_IMPORT_EXPORT_ITEM_TEXT);

                foreach (SavedFileNameRow savedFileNameRow in savedFileNameRowList)
                {
                    comboBox.Items.Add(savedFileNameRow.ViewName + " - " + savedFileNameRow.FileName);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// New... opens ImportExportForm empty; a saved entry opens it with its view and file, ready
        /// to run.
        /// </summary>
        private void ShowSavedFileNameImportExportForm(ComboBox comboBox, string purpose, List<SavedFileNameRow> savedFileNameRowList)
        {
            try
            {
                int index = TakeSelectedIndex(comboBox);

                if (index == 0)
                {
                    ShowImportExportForm(purpose, string.Empty, string.Empty, string.Empty);
                }
                else if (index > 0)
                {
                    ShowImportExportForm(purpose, string.Empty, savedFileNameRowList[index - 1].ViewName, savedFileNameRowList[index - 1].FileName);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The index picked, -1 when none. The combo is cleared again, so that the same entry can
        /// be picked next time; the SelectedIndexChanged that this raises gets -1.
        /// </summary>
        private static int TakeSelectedIndex(ComboBox comboBox)
        {
            int index = comboBox.SelectedIndex;

            if (index >= 0)
            {
                comboBox.SelectedIndex = -1;
            }

            return index;
        }

        private void ShowImportExportForm(string purpose, string myExportName, string viewName, string fileName)
        {
            using (ImportExportForm importExportForm = new ImportExportForm(this, purpose, myExportName, viewName, fileName))
            {
                importExportForm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the status form on its own thread while a gains and losses import runs; the
        /// importers close it (SearchAndDestroyStatusFormViaTimer) before each message and start
        /// it again when the user goes on.
        /// </summary>
        internal void StartImportingGainsAndLossesStatusForm()
        {
            try
            {
                Thread thread = new Thread(StartStatusForm);
                thread.Start("Importing Gains & Losses...");
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// True when [Prospects] holds the ticker, the row that a view assignment changes.
        /// </summary>
        internal bool TickerExists(string ticker)
        {
            return DBLayer.DatabaseStringValueExists("[Prospects]", "[Ticker]", ticker);
        }
    }
}
