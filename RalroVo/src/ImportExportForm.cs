/*
 * Runs one of several import or export tasks, chosen by the purpose string given to the
 * constructor, after the user picks a view or brokerage and a file or folder. Load adapts labels,
 * button text and visible controls to that purpose and fills the combo box; the save button
 * validates and then either stores a gains-and-losses import definition in settings or starts the
 * background worker. The chosen view and file name are kept in static volatile fields, so the
 * worker-side code here reads them instead of reading controls. The worker sends status text
 * through ReportProgress to the status box, and on completion the controls are restored, the
 * outcome is shown and, unless cancelled, the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class ImportExportForm : Form
    {
        /// <summary>
        /// Save-button captions for each kind of purpose; the designer uses SAVE_BUTTON_TEXT as the
        /// default, which Load keeps for purposes it does not list.
        /// </summary>
        private const string EXPORT_BUTTON_TEXT = "&Export";
        private const string IMPORT_BUTTON_TEXT = "&Import";
        private const string SAVE_BUTTON_TEXT = "&Save";

        /// <summary>
        /// Replaces the "File" label when the path is a folder, which only happens for "Export
        /// Historical Prices".
        /// </summary>
        private const string FOLDER_LABEL_TEXT = "Folder";

        /// <summary>
        /// Set true by cancelButton_Click just before it closes the form, so the caller can tell a
        /// user cancel from a finished run.
        /// </summary>
        internal bool Cancelled { get { return this.cancelled; } set { this.cancelled = value; } }

        MainForm parent;
        string purpose;
        string myExportName;
        /// <summary>
        /// Static and volatile because processingBackgroundWorker_DoWork runs on a worker thread
        /// and reads this and fileNameText; being static, they are shared by every instance, and
        /// each constructor call resets them.
        /// </summary>
        private static volatile string viewName = string.Empty;
        private static volatile string fileNameText = string.Empty;
        private bool cancelled = false;

        /// <summary>
        /// Both string parameters must be non-null, because their Length is read; an empty string
        /// leaves the matching static field empty, so Load neither preselects it nor moves focus
        /// past it.
        /// </summary>
        internal ImportExportForm(MainForm parent, string purpose, string myExportName, string paramViewName, string paramFileName)
        {
            InitializeComponent();

            this.cancelled = false;

            this.parent = parent;
            this.purpose = purpose;
            this.myExportName = myExportName;
            // Clears values left in the static fields by an earlier instance before applying this
            // call's arguments.
            ImportExportForm.viewName = string.Empty;
            ImportExportForm.fileNameText = string.Empty;
            if (paramViewName.Length != 0)
            {
                ImportExportForm.viewName = paramViewName;
            }
            if (paramFileName.Length != 0)
            {
                ImportExportForm.fileNameText = paramFileName;
            }
        }

        /// <summary>
        /// Runs once when the form first loads, after the constructor has set purpose and the
        /// static fields.
        /// </summary>
        private void ImportExportForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.parent.SetFont(this);
                this.parent.SetColors(this, this.parent.DialogForeColor, this.parent.DialogBackColor);

                this.Text = purpose;

                // The path box must hold a folder only for this purpose, so only here does the
                // label change to "Folder".
                if (purpose == "Export Historical Prices")
                {
                    fileLabel.Text = FOLDER_LABEL_TEXT;
                }

                switch (purpose)
                {
                    case "Export Historical Prices":
                        saveButton.Text = EXPORT_BUTTON_TEXT;
                        break;
                    case "My Export":
                        saveButton.Text = EXPORT_BUTTON_TEXT;
                        break;
                    case "Export Tickers":
                        saveButton.Text = EXPORT_BUTTON_TEXT;
                        break;
                    case "Import Ticker View Assignments":
                        saveButton.Text = IMPORT_BUTTON_TEXT;
                        break;
                    case "Import Gains & Losses":
                        // Only this purpose uses the account name and incremental option, so these
                        // controls stay hidden for all others.
                        accountNameTextBox.Visible = true;
                        accountNameLabel.Visible = true;
                        incrementalCheckBox.Visible = true;
                        saveButton.Text = SAVE_BUTTON_TEXT;
                        break;
                }

                // The combo box is filled before the stored view name is applied, because a
                // DropDownList combo only selects text that matches an existing item.
                PopulateViewComboBox();

                if (ImportExportForm.viewName.Length != 0) { this.filterViewSelectionComboBox.Text = ImportExportForm.viewName; }
                if (ImportExportForm.fileNameText.Length != 0) { this.fileNameTextBox.Text = ImportExportForm.fileNameText; }

                // Focus goes to the first step still open: with a file name known, Save; with only
                // a view known, the file button; with neither, the combo box.
                if (ImportExportForm.fileNameText.Length != 0)
                {
                    this.saveButton.Focus();
                }
                else
                {
                    if (ImportExportForm.viewName.Length != 0)
                    {
                        this.fileSelectButton.Focus();
                    }
                    else
                    {
                        this.filterViewSelectionComboBox.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Picks the path in the way the purpose needs: a folder browser for historical prices, a
        /// save dialog for exports, an open dialog for imports; other purposes do nothing.
        /// </summary>
        private void fileSelectButton_Click(object sender, EventArgs e)
        {
            try
            {
                switch (purpose)
                {
                    case "Export Historical Prices":
                        using (var folderDialog = new FolderBrowserDialog())
                        {
                            var folderDialogResult = folderDialog.ShowDialog();
                            // A cancelled dialog leaves the current path unchanged.
                            if (folderDialogResult == DialogResult.OK) { this.fileNameTextBox.Text = folderDialog.SelectedPath; }
                        }
                        break;
                    case "Export Tickers":
                        GetSaveDialogFileName(this.fileNameTextBox);
                        break;
                    case "My Export":
                        GetSaveDialogFileName(this.fileNameTextBox);
                        break;
                    case "Import Ticker View Assignments":
                        GetOpenDialogFileName(this.fileNameTextBox);
                        break;
                    case "Import Gains & Losses":
                        GetOpenDialogFileName(this.fileNameTextBox);
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Checks the inputs with IsValid first; nothing is saved or started when it returns false.
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (IsValid())
                {
                    // Gains-and-losses imports are not run here: a definition row is added to the
                    // settings list, settings are saved and the form closes without using the
                    // worker.
                    if (purpose == "Import Gains & Losses")
                    {
                        GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow = new GainsAndLossesImportDefinitionRow();
                        gainsAndLossesImportDefinitionRow.BrokerageName = this.filterViewSelectionComboBox.Text;
                        gainsAndLossesImportDefinitionRow.AccountName = this.accountNameTextBox.Text;
                        gainsAndLossesImportDefinitionRow.Incremental = this.incrementalCheckBox.Checked;
                        gainsAndLossesImportDefinitionRow.ImportFileName = this.fileNameTextBox.Text;
                        this.parent.Settings.GainsAndLossesImportDefinitionList.Add(gainsAndLossesImportDefinitionRow);
                        this.parent.Settings.Save();
                        this.Close();
                    }
                    else
                    {
                        // Copied into the static field before the worker starts, because DoWork
                        // reads the file name from there; the view name is already kept current by
                        // filterViewSelectionComboBox_SelectedIndexChanged.
                        ImportExportForm.fileNameText = fileNameTextBox.Text;

                        // Disabling Save keeps the worker from being started again while it is
                        // busy; RunWorkerCompleted enables it again.
                        saveButton.Enabled = false;
                        inProgressPictureBox.Visible = true;

                        statusLabel.Visible = true;
                        statusTextBox.Visible = true;

                        this.importExportBackgroundWorker.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Asks the worker to stop; the form is flagged as cancelled and closed only when no
        /// cancellation is pending at that point.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.importExportBackgroundWorker.CancelAsync();

            if (!this.importExportBackgroundWorker.CancellationPending)
            {
                cancelled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// offending control and returns false.
        /// </summary>
        private bool IsValid()
        {
            bool isValid = true;

            try
            {
                // An empty selection or the "-----" separator counts as no selection; "My Export"
                // allows it, matching the blank item PopulateViewComboBox adds for that purpose.
                if (this.filterViewSelectionComboBox.Text.Length == 0 || this.filterViewSelectionComboBox.Text == "-----")
                {
                    if (purpose != "My Export")
                    {
                        MainForm.ShowValidationMessage("A " + this.viewLabel.Text + " must be selected.");
                        this.filterViewSelectionComboBox.Focus();
                        return false;
                    }
                }

                if (this.fileNameTextBox.Text.Length == 0)
                {
                    // The message names a folder or a file to match the label Load set for the
                    // purpose.
                    if (purpose == "Export Historical Prices") { MainForm.ShowValidationMessage("A folder name is required."); this.fileNameTextBox.Focus(); }
                    else { MainForm.ShowValidationMessage("A file name is required."); this.fileNameTextBox.Focus(); }
                    return false;
                }

                // Only this import reads an existing file here, so only it checks that the file
                // exists; export targets may be new files.
                if (purpose == "Import Ticker View Assignments")
                {
                    if (!File.Exists(this.fileNameTextBox.Text))
                    {
                        MainForm.ShowValidationMessage("The import text file does not exist.");
                        this.fileNameTextBox.Focus();
                        return false;
                    }
                }

                if (purpose == "Import Gains & Losses")
                {
                    // An empty account name is accepted; a non-empty one may hold at most 25
                    // characters, so 25 passes and 26 fails.
                    if (this.accountNameTextBox.Text.Length != 0)
                    {
                        if (this.accountNameTextBox.Text.Length > 25)
                        {
                            MainForm.ShowValidationMessage("Account Name must be less than or equal to 25 characters.");
                            this.accountNameTextBox.Focus();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return isValid;
        }

        /// <summary>
        /// Fills the combo box for the purpose; internal, and also called after the view
        /// definitions dialog closes so new views appear.
        /// </summary>
        internal void PopulateViewComboBox()
        {
            try
            {
                if (purpose == "Import Gains & Losses")
                {
                    this.viewLabel.Text = "Brokerage";

                    this.filterViewSelectionComboBox.Items.Clear();

                    // For gains-and-losses imports the list holds brokerages, not views, and the
                    // label reads "Brokerage".
                    List<string> supportedBrokerageList = BrokerageDAO.RetrieveSupportedBrokerageList();
                    foreach (string brokerage in supportedBrokerageList)
                    {
                        this.filterViewSelectionComboBox.Items.Add(brokerage);
                    }
                }
                else
                {
                    this.viewLabel.Text = "View";

                    // Reloads the parent's view definitions so ViewDefinitionRowByNameDictionary
                    // is current before its names are listed.
                    this.parent.RetrieveViewDefinitions();

                    this.filterViewSelectionComboBox.Items.Clear();

                    if (purpose == "My Export")
                    {
                        // A blank first item lets "My Export" run with no view.
                        this.filterViewSelectionComboBox.Items.Add(string.Empty);
                    }

                    // The four bracketed views are always listed, ahead of any user-defined views.
                    this.filterViewSelectionComboBox.Items.Add("[Portfolio]");
                    this.filterViewSelectionComboBox.Items.Add("[ST Prospects]");
                    this.filterViewSelectionComboBox.Items.Add("[Favorites]");
                    this.filterViewSelectionComboBox.Items.Add("[Black List]");

                    // The separator is added only when user-defined views follow, so it always
                    // sits between the built-in and user-defined names.
                    if (this.parent.ViewDefinitionRowByNameDictionary.Count > 0)
                    {
                        this.filterViewSelectionComboBox.Items.Add("-----");
                    }

                    foreach (var KeyValue in this.parent.ViewDefinitionRowByNameDictionary)
                    {
                        this.filterViewSelectionComboBox.Items.Add(KeyValue.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Keeps viewName in step with the selection so the worker thread can read it.
        /// </summary>
        private void filterViewSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing the separator moves the selection to the first item; that assignment
                // raises this event again, which records the first item, and the outer call then
                // writes the same text. For "My Export" the first item is the blank entry,
                // otherwise "[Portfolio]".
                if (this.filterViewSelectionComboBox.Text == "-----") { this.filterViewSelectionComboBox.SelectedIndex = 0; }
                ImportExportForm.viewName = this.filterViewSelectionComboBox.Text;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Opens the file dialog at the path already typed, if any, and writes the chosen file back
        /// into the control only when the user confirms with OK.
        /// </summary>
        private void GetOpenDialogFileName(Control control)
        {
            try
            {
                if (control.Text.Length != 0) { this.openFileDialog.FileName = control.Text; }
                this.openFileDialog.DefaultExt = @"csv";
                this.openFileDialog.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*";

                DialogResult result = this.openFileDialog.ShowDialog();

                if (result == DialogResult.OK) { control.Text = this.openFileDialog.FileName; }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Same as GetOpenDialogFileName but with a save dialog, and with only .csv and .txt
        /// offered.
        /// </summary>
        private void GetSaveDialogFileName(Control control)
        {
            try
            {
                if (control.Text.Length != 0) { this.saveFileDialog.FileName = control.Text; }
                this.saveFileDialog.DefaultExt = @"csv";
                this.saveFileDialog.Filter = @"CSV (Comma delimited) (*.csv)|*.csv|Text (*.txt)|*.txt";

                DialogResult result = this.saveFileDialog.ShowDialog();

                if (result == DialogResult.OK) { control.Text = this.saveFileDialog.FileName; }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread: every comma-separated field on each line is a ticker, and
        /// each existing ticker is moved into the view named by viewName.
        /// </summary>
        private void ImportTickers(DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    using (TextReader tr = new StreamReader(fileNameText))
                    {
                        string line = string.Empty;

                        while ((line = tr.ReadLine()) != null)
                        {
                            // Any line containing "SYMBOL" in any letter case is skipped as a
                            // header row.
                            if (!line.ToUpper().Contains("SYMBOL"))
                            {
                                string[] tickerArray = { };

                                tickerArray = line.Split(",".ToCharArray());

                                foreach (string ticker in tickerArray)
                                {
                                    // The break leaves only the field loop, so later lines are
                                    // still read; each of them stops again at its first field
                                    // while cancellation is pending.
                                    if (this.importExportBackgroundWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        break;
                                    }

                                    // The percentage is always 0 because ProgressChanged shows
                                    // only the message.
                                    this.importExportBackgroundWorker.ReportProgress(0, "Importing Ticker [" + ticker + "]...");

                                    // Fields are trimmed before the lookup, so "AAPL, MSFT" yields
                                    // "AAPL" and "MSFT"; a ticker not already known is skipped,
                                    // not added.
                                    if (parent.TickerExists(ticker.Trim()))
                                    {
                                        parent.DBLayer.ProspectsDAO.UpdateRecordType(ticker.Trim(), MainForm.GetProspectType(ImportExportForm.viewName));
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Unable to read file [" + fileNameText + "].");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Writes historical prices for each ticker in the selected view into the folder held in
        /// fileNameText, checking for cancellation before each ticker.
        /// </summary>
        private void ExportHistoricalPrices(DoWorkEventArgs e)
        {
            try
            {
                List<string> tickerList = new List<string>();

                tickerList = parent.DBLayer.FinvizDataDAO.RetrieveTickersForView(ImportExportForm.viewName);
                foreach (string ticker in tickerList)
                {
                    if (this.importExportBackgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    this.importExportBackgroundWorker.ReportProgress(0, "Exporting Historical Prices for Ticker [" + ticker + "]...");
                    parent.DBLayer.HistoricalPricesDAO.ExportHistoricalPrices(this, ticker, e, ImportExportForm.fileNameText);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Builds a My Export from the definition named myExportName: its delimiter, its header-row
        /// setting and its ordered columns, with the rows for viewName written to fileNameText.
        /// </summary>
        private void ExecuteMyExport(DoWorkEventArgs e)
        {
            try
            {
                string delimiter = parent.DBLayer.RetrieveString("[My Exports]", "[Delimiter]",
                    "[Name]", myExportName);

                bool writeHeaderRow = parent.DBLayer.MyExportsDAO.RetrieveMyExportWriteHeaderRow(myExportName);

                List<string> myExportColumns = GetMyExportColumns();

                parent.DBLayer.FinvizDataDAO.WriteMyExportFile(this, delimiter, writeHeaderRow, myExportColumns, e, ImportExportForm.fileNameText, ImportExportForm.viewName);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Returns the export's column names sorted by [Order]; on failure the error is reported
        /// and an empty list is returned.
        /// </summary>
        private List<string> GetMyExportColumns()
        {
            List<string> myExportColumnList = new List<string>();
            try
            {
                myExportColumnList = parent.DBLayer.RetrieveStringList("[My Export Columns]",
                    "[Column Name]", "[Name]", myExportName,
                    "[Order]", false);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return myExportColumnList;
        }

        /// <summary>
        /// Runs on the worker thread and dispatches by purpose; "Import Gains &amp; Losses" never
        /// gets here because saveButton_Click handles it without the worker.
        /// </summary>
        private void processingBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                switch (purpose)
                {
                    case "Import Ticker View Assignments":
                        ImportTickers(e);
                        break;
                    case "Export Historical Prices":
                        ExportHistoricalPrices(e);
                        break;
                    case "My Export":
                        ExecuteMyExport(e);
                        break;
                    case "Export Tickers":
                        parent.DBLayer.ProspectsDAO.ExportTickers(this, e, ImportExportForm.viewName, ImportExportForm.fileNameText);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker, so the status box can be set directly;
        /// every ReportProgress call in this form passes a string as the state.
        /// </summary>
        private void processingBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                this.statusTextBox.Text = (string)e.UserState;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Restores the controls hidden or disabled by saveButton_Click, then reports the outcome.
        /// </summary>
        private void processingBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                inProgressPictureBox.Visible = false;
                saveButton.Enabled = true;
                statusLabel.Visible = false;
                statusTextBox.Visible = false;

                if (e.Cancelled == true)
                {
                    // After a cancel the form stays open, so the user can run it again or close
                    // it.
                    MessageBox.Show("The process was cancelled at your request.", "Cancelled");
                }
                else
                {
                    switch (purpose)
                    {
                        case "Import Ticker View Assignments":
                            MessageBox.Show("Tickers successfully imported to the " + ImportExportForm.viewName + " view.", "Success");
                            break;
                        case "Export Historical Prices":
                            MessageBox.Show("Historical Prices successfully exported or the " + ImportExportForm.viewName + " view.", "Success");
                            break;
                        case "My Export":
                            MessageBox.Show("My Export completed successfully for the " + ImportExportForm.viewName + " view.", "Success");
                            break;
                        case "Export Tickers":
                            MessageBox.Show("Tickers successfully exported for the " + ImportExportForm.viewName + " view.", "Success");
                            break;
                    }

                    // Only a run that was not cancelled closes the form.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The menu belongs only to the combo box, so the source control is cast to ComboBox;
        /// "Create" is shown for it but enabled only for "Import Ticker View Assignments".
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
                ComboBox comboBox = (ComboBox)contextMenuStrip.SourceControl;

                this.createToolStripMenuItem.Visible = false;
                this.createToolStripMenuItem.Enabled = false;

                if (comboBox.Name == filterViewSelectionComboBox.Name)
                {
                    this.createToolStripMenuItem.Visible = true;
                    if (purpose == "Import Ticker View Assignments")
                    {
                        this.createToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Opens the view definitions dialog modally and then rebuilds the combo box so any new
        /// view can be chosen at once.
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (ViewDefinitionsForm viewDefinitionsForm = new ViewDefinitionsForm(this.parent))
                {
                    viewDefinitionsForm.ShowDialog();
                }

                this.PopulateViewComboBox();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Each keystroke in the combo box is passed to the parent's UseIntelliSense together with
        /// the combo box.
        /// </summary>
        private void filterViewSelectionComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.parent.UseIntelliSense((ComboBox)sender, e);
        }
    }
}
