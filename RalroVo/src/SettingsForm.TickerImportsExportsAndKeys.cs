/*
 * Loads, validates and saves the settings dialog's ticker export and import grids, and routes key
 * presses from many combo boxes to the parent form's UseIntelliSense. For each of the two grids,
 * the Retrieve method fills rows from the parent's saved SavedFileNameRow list. RowValidating
 * keeps the view name and file name filled in together. The find-file button opens a file dialog
 * that writes its choice back into the row. The Save method rebuilds the parent's list from the
 * grid. The parent form owns all of the settings data; this form only reads from it and writes to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo {
    internal partial class SettingsForm : Form {
        // ************************************************************ Export Tickers ************************************************************

        // ********************************* RetrieveExportTickersSettings *********************************
        private void RetrieveExportTickersSettings() {
            // Any exception while loading is passed to MainForm.SendErrorReport rather than
            // thrown, so the grid may end up with only the rows added before the failure.
            try {
                foreach (SavedFileNameRow row in parent.Settings.ExportTickersSavedFileNamesList) {
                    // Values go into the columns by position, so the empty middle entry fills the
                    // second column and keeps the file name in the third. For example, a saved row
                    // with view name "Tech" and file name "t.csv" becomes "Tech", "", "t.csv".
                    string[] rowData = new string[] { row.ViewName, string.Empty, row.FileName };
                    exportingTickersDataGridView.Rows.Add(rowData);
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }
        // ********************************* exportingTickersDataGridView_RowValidating *********************************
        private void exportingTickersDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e) {
            try {
                DataGridViewRow row = exportingTickersDataGridView.Rows[e.RowIndex];

                // The cells are looked up by column name, so the checks still work if the columns
                // are reordered.
                DataGridViewCell viewNameCell = (DataGridViewCell)row.Cells[EXPORTING_TICKERS_VIEW_NAME_COLUMN_NAME];
                DataGridViewCell fileNameCell = (DataGridViewCell)row.Cells[EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME];

                // FormattedValue is what the cell displays, so a cell whose value is set but shows
                // empty text counts as blank. The two checks are mirror images: a row with both
                // cells blank or both filled passes, and a row with only one filled fails exactly
                // one of them.
                if (viewNameCell.Value != null && viewNameCell.FormattedValue.ToString().Length > 0) {
                    if (fileNameCell.Value == null || fileNameCell.FormattedValue.ToString().Length == 0) {
                        MainForm.ShowValidationMessage("Export File Name is required if View Name is specified.");
                        // Cancelling the event keeps focus on the row until the user fixes it or
                        // clears both cells. For example, view name "Tech" with a blank file name
                        // shows the first message and cancels.
                        e.Cancel = true;
                    }
                }

                if (fileNameCell.Value != null && fileNameCell.FormattedValue.ToString().Length > 0) {
                    if (viewNameCell.Value == null || viewNameCell.FormattedValue.ToString().Length == 0) {
                        MainForm.ShowValidationMessage("View Name is required if Export File Name is specified.");
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }
        // ********************************* SaveExportTickersSettings *********************************
        private void SaveExportTickersSettings() {
            try {
                // The parent's list is replaced before any rows are read. If an exception happens
                // partway through, the list keeps only the rows added before it.
                parent.Settings.ExportTickersSavedFileNamesList = new List<SavedFileNameRow>();

                foreach (DataGridViewRow row in exportingTickersDataGridView.Rows) {
                    DataGridViewCell viewNameCell = (DataGridViewCell)row.Cells[EXPORTING_TICKERS_VIEW_NAME_COLUMN_NAME];
                    DataGridViewCell fileNameCell = (DataGridViewCell)row.Cells[EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME];

                    // Rows with a null view name are skipped. This includes the empty new-row line
                    // at the bottom of the grid. RowValidating has already required that a filled
                    // view name comes with a file name.
                    if (viewNameCell.Value != null) {
                        SavedFileNameRow savedFileNameRow = new SavedFileNameRow();

                        // The Type string tags each entry with the grid it came from. The import
                        // grid writes its own tag.
                        savedFileNameRow.Type = "Export Tickers";
                        savedFileNameRow.ViewName = viewNameCell.FormattedValue.ToString();
                        savedFileNameRow.FileName = fileNameCell.FormattedValue.ToString();

                        // Each entry goes through the parent's AddExportTickerSavedFileName rather
                        // than being added to the list directly.
                        parent.Settings.AddExportTickerSavedFileName(savedFileNameRow);
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        // ********************************* exportingTickersDataGridView_CellContentClick *********************************
        private void exportingTickersDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // Only clicks in the find-file button column open the dialog. The column count
                // check comes before indexing Columns by e.ColumnIndex.
                if (exportingTickersDataGridView.Columns.Count > e.ColumnIndex) {
                    if (exportingTickersDataGridView.Columns[e.ColumnIndex].Name == EXPORTING_TICKERS_FIND_FILE_BUTTON) {
                        // The dialog starts at the row's current file name when there is one.
                        // Otherwise it starts with an empty name, so a previous row's choice is
                        // not carried over.
                        if (exportingTickersDataGridView.Columns.Contains(EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME) && exportingTickersDataGridView.Rows.Count > e.RowIndex && exportingTickersDataGridView[EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value != null) {
                            saveFileDialog1.FileName = exportingTickersDataGridView[EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value.ToString();
                        } else {
                            saveFileDialog1.FileName = string.Empty;
                        }

                        // A save dialog is used here because the export target does not need to
                        // exist yet.
                        DialogResult dialogResult = saveFileDialog1.ShowDialog();

                        if (dialogResult == DialogResult.OK) {
                            // The column and row are checked again before writing, and the cell
                            // changes only when the user presses OK. Cancel leaves the existing
                            // file name untouched.
                            if (exportingTickersDataGridView.Columns.Contains(EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME) && exportingTickersDataGridView.Rows.Count > e.RowIndex) {
                                exportingTickersDataGridView[EXPORTING_TICKERS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value = saveFileDialog1.FileName;
                            }
                        } 
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        // ********************************* PopulateViewNameListInImportTickerViewAssignmentsDataGridView *********************************
        private void PopulateViewNameListInImportTickerViewAssignmentsDataGridView() {
            try {
                // Fills the import grid's view name combo column with every entry in the parent's
                // filterViewSelectionComboBox. A DataGridViewComboBoxCell whose value is not in
                // Items raises DataError, so saved view names need to be present before the rows
                // are shown.
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)importingTickerViewAssignmentsDataGridView.Columns[IMPORTING_TICKER_VIEW_ASSIGNMENTS_VIEW_NAME_COLUMN_NAME];

                // Each item is cast to string by the foreach, so a non-string item throws and
                // reaches SendErrorReport. Items are added without clearing, so a second call
                // lists each view name twice.
                foreach (string viewName in parent.filterViewSelectionComboBox.Items) {
                    col.Items.Add(viewName);
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }
        // ********************************* RetrieveImportTickerViewAssignmentsSettings *********************************
        private void RetrieveImportTickerViewAssignmentsSettings() {
            try {
                foreach (SavedFileNameRow row in parent.Settings.ImportTickerViewAssignmentsSavedFileNamesList) {
                    // Same layout as the export grid: view name first, an empty second column,
                    // then the file name.
                    string[] rowData = new string[] { row.ViewName, string.Empty, row.FileName };
                    importingTickerViewAssignmentsDataGridView.Rows.Add(rowData);
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }
        // ********************************* importingTickerViewAssignmentsDataGridView_RowValidating *********************************
        private void importingTickerViewAssignmentsDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e) {
            try {
                DataGridViewRow row = importingTickerViewAssignmentsDataGridView.Rows[e.RowIndex];

                DataGridViewCell viewNameCell = (DataGridViewCell)row.Cells[IMPORTING_TICKER_VIEW_ASSIGNMENTS_VIEW_NAME_COLUMN_NAME];
                DataGridViewCell fileNameCell = (DataGridViewCell)row.Cells[IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME];

                // The same paired rule as the export grid applies, with messages that name the
                // import file.
                if (viewNameCell.Value != null && viewNameCell.FormattedValue.ToString().Length > 0) {
                    if (fileNameCell.Value == null || fileNameCell.FormattedValue.ToString().Length == 0) {
                        MainForm.ShowValidationMessage("Import File Name is required if View Name is specified.");
                        e.Cancel = true;
                    }
                }

                if (fileNameCell.Value != null && fileNameCell.FormattedValue.ToString().Length > 0) {
                    if (viewNameCell.Value == null || viewNameCell.FormattedValue.ToString().Length == 0) {
                        MainForm.ShowValidationMessage("View Name is required if Import File Name is specified.");
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }
        // ********************************* SaveImportTickerViewAssignmentsSettings *********************************
        private void SaveImportTickerViewAssignmentsSettings() {
            try {
                // The list is rebuilt from scratch, the same as in the export save. Deleted grid
                // rows therefore drop out of the settings.
                parent.Settings.ImportTickerViewAssignmentsSavedFileNamesList = new List<SavedFileNameRow>();

                foreach (DataGridViewRow row in importingTickerViewAssignmentsDataGridView.Rows) {
                    DataGridViewCell viewNameCell = (DataGridViewCell)row.Cells[IMPORTING_TICKER_VIEW_ASSIGNMENTS_VIEW_NAME_COLUMN_NAME];
                    DataGridViewCell fileNameCell = (DataGridViewCell)row.Cells[IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME];

                    // The new-row placeholder and any row with no view name are left out.
                    if (viewNameCell.Value != null) {
                        SavedFileNameRow savedFileNameRow = new SavedFileNameRow();

                        savedFileNameRow.Type = "Import Ticker View Assignments";
                        savedFileNameRow.ViewName = viewNameCell.FormattedValue.ToString();
                        savedFileNameRow.FileName = fileNameCell.FormattedValue.ToString();

                        // Entries are added through the parent's
                        // AddImportTickerViewAssignmentSavedFileName, tagged with the import type
                        // string set above.
                        parent.Settings.AddImportTickerViewAssignmentSavedFileName(savedFileNameRow);
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        // ********************************* importingTickerViewAssignmentsDataGridView_CellContentClick *********************************
        private void importingTickerViewAssignmentsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (importingTickerViewAssignmentsDataGridView.Columns.Count > e.ColumnIndex) {
                    if (importingTickerViewAssignmentsDataGridView.Columns[e.ColumnIndex].Name == IMPORTING_TICKER_VIEW_ASSIGNMENTS_FIND_FILE_BUTTON) {
                        // The dialog is prefilled from the row's file name cell when it is set,
                        // and cleared otherwise.
                        if (importingTickerViewAssignmentsDataGridView.Columns.Contains(IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME) && importingTickerViewAssignmentsDataGridView.Rows.Count > e.RowIndex && importingTickerViewAssignmentsDataGridView[IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value != null) {
                            openFileDialog1.FileName = importingTickerViewAssignmentsDataGridView[IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value.ToString();
                        } else {
                            openFileDialog1.FileName = string.Empty;
                        }

                        // An open dialog is used here because an import reads a file that should
                        // already exist. This matches the save dialog used for exports.
                        DialogResult dialogResult = openFileDialog1.ShowDialog();

                        if (dialogResult == DialogResult.OK) {
                            // The grid is checked again after the modal dialog closes, then the
                            // chosen path is written into the row's file name cell.
                            if (importingTickerViewAssignmentsDataGridView.Columns.Contains(IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME) && importingTickerViewAssignmentsDataGridView.Rows.Count > e.RowIndex) {
                                importingTickerViewAssignmentsDataGridView[IMPORTING_TICKER_VIEW_ASSIGNMENTS_FILE_NAME_COLUMN_NAME, e.RowIndex].Value = openFileDialog1.FileName;
                            }
                        }
                    }
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        // ************************************************************ International ************************************************************

        // ********************************* defaultMyWebPagesNameComboBox_KeyPress *********************************
        private void defaultMyWebPagesNameComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // All of the KeyPress handlers below do the same thing. Each passes its own combo box
            // and the key event to the parent's UseIntelliSense, so the typing behaviour is
            // defined there in one place.
            parent.UseIntelliSense(defaultMyWebPagesNameComboBox, e);
        }
        // ********************************* commissionRateBasisComboBox_KeyPress *********************************
        private void commissionRateBasisComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(commissionRateBasisComboBox, e);
        }
        // ********************************* additionalFeesBasisComboBox_KeyPress *********************************
        private void additionalFeesBasisComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(additionalFeesBasisComboBox, e);
        }
        // ************************************************************ Indicators ************************************************************

        // ********************************* userDefinedMovingAverageTypeComboBox_KeyPress *********************************
        private void userDefinedMovingAverage1TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Each of the three moving average type boxes has its own handler, but they all call
            // the same parent method.
            parent.UseIntelliSense(userDefinedMovingAverage1TypeComboBox, e);
        }
        private void userDefinedMovingAverage2TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(userDefinedMovingAverage2TypeComboBox, e);
        }
        private void userDefinedMovingAverage3TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(userDefinedMovingAverage3TypeComboBox, e);
        }
        // ********************************* userDefinedStochasticsTypeComboBox_KeyPress *********************************
        private void userDefinedStochastics1TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // The three stochastics boxes follow the same pattern as the moving average boxes.
            parent.UseIntelliSense(userDefinedStochastics1TypeComboBox, e);
        }
        private void userDefinedStochastics2TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(userDefinedStochastics2TypeComboBox, e);
        }
        private void userDefinedStochastics3TypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense(userDefinedStochastics3TypeComboBox, e);
        }
        // ************************************************************ Views ************************************************************

        // ********************************* fontSizeComboBox_KeyPress *********************************
        private void fontSizeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // The font size combo box uses the same shared typing helper.
            parent.UseIntelliSense(fontSizeComboBox, e);
        }

        // ************************************************************ Gains And Losses ************************************************************

        // ********************************* gainsAndLossesImportDataGridView_EditingControlShowing *********************************
        private void gainsAndLossesImportDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try {
                // The key handler is attached only when the cell being edited belongs to the
                // brokerage column.
                if (gainsAndLossesImportDataGridView.CurrentCell.ColumnIndex == gainsAndLossesImportDataGridView.Columns[importingGainsAndLossesBrokerage.Name].Index) {
                    // The grid reuses one editing control across edits. The handler is removed
                    // before it is added, so it stays attached exactly once rather than stacking
                    // up on every edit. Removing a new delegate instance works because delegates
                    // with the same target and method compare equal.
                    ComboBox cb = e.Control as ComboBox;
                    cb.KeyPress -= new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                    cb.KeyPress += new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                } 
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        // ********************************* importingTickerViewAssignmentsDataGridView_EditingControlShowing *********************************
        private void importingTickerViewAssignmentsDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try {
                // The same single-subscription pattern is used here, limited to the view name
                // combo column of the import grid.
                if (importingTickerViewAssignmentsDataGridView.CurrentCell.ColumnIndex == importingTickerViewAssignmentsDataGridView.Columns[importingTickerViewAssignmentsViewName.Name].Index) {
                    ComboBox cb = e.Control as ComboBox;
                    cb.KeyPress -= new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                    cb.KeyPress += new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }


        private void exportingTickersDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try {
                // The export grid's view name column is found through the
                // exportingTickerViewAssignmentsViewName column object's Name. Only edits in that
                // column get the handler.
                if (exportingTickersDataGridView.CurrentCell.ColumnIndex == exportingTickersDataGridView.Columns[exportingTickerViewAssignmentsViewName.Name].Index) {
                    ComboBox cb = e.Control as ComboBox;
                    cb.KeyPress -= new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                    cb.KeyPress += new KeyPressEventHandler(DataGridViewComboBoxColumnKeyPress);
                }
            }
            catch (Exception exc) {
                MainForm.SendErrorReport(exc);
            }
        }

        /// <summary>
        /// Shared by the three EditingControlShowing handlers. The sender is the grid's editing
        /// combo box, so the cast gives UseIntelliSense the same kind of control that the form's
        /// own combo boxes pass.
        /// </summary>
        private void DataGridViewComboBoxColumnKeyPress(object sender, KeyPressEventArgs e) {
            parent.UseIntelliSense((ComboBox)sender, e);
        }

        // ********************************* defaultPositionSizeTypeComboBox_KeyPress *********************************
        private void defaultPositionSizeTypeComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // The position size type box sends its key presses through the same parent helper.
            parent.UseIntelliSense(defaultPositionSizeTypeComboBox, e);
        }
        // ************************************************************ Market Data ************************************************************
        private void newsVideoSourceComboBox_KeyPress(object sender, KeyPressEventArgs e) {
            // The news video source box is handled the same way.
            parent.UseIntelliSense(newsVideoSourceComboBox, e);
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, meaning Dispose was
        /// called directly rather than from finalization, and only if the container was created.
        /// The base Form cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
