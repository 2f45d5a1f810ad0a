/*
 * Handles the commission rate tier grid, the gains and losses import grid, the notification
 * options, the default position size and the rapid fire ticker tape parts of the settings form.
 * Retrieve and Populate methods copy values from parent.Settings and parent data into grids and
 * controls. Save methods rebuild the settings lists from the grid rows. Grid validation runs in
 * layers: cell handlers check text format, row handlers check fields within one row, and the
 * grid-level Validating handler checks tier ranges across all rows. Notification change detection
 * stores each control's value in its Tag, so LoadNotificationsControlList must run after the
 * controls are filled and before DidNotificationsChange. Most methods catch their own exceptions
 * and pass them to MainForm.SendErrorReport instead of rethrowing.
 */
#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace RalroVo
{
    internal partial class SettingsForm : Form
    {
        /// <summary>
        /// Checks one tier row when the user leaves it. Each failed rule shows its own message and
        /// sets e.Cancel, which keeps the user on the row. The rules are checked independently, so
        /// one row can raise several messages in a row.
        /// </summary>
        private void commissionRateTiersDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // e.RowIndex is the row being left; its three cells are looked up by the column
                // name constants.
                DataGridViewRow row = commissionRateTiersDataGridView.Rows[e.RowIndex];
                DataGridViewCell minSharesCell = row.Cells[MIN_SHARES_COLUMN_NAME];
                DataGridViewCell maxSharesCell = row.Cells[MAX_SHARES_COLUMN_NAME];
                DataGridViewCell rateCell = row.Cells[RATE_COLUMN_NAME];

                // A rate is required once either share bound has text. This test reads
                // FormattedValue, the text shown, while the next two read Value, the cell's
                // committed value.
                if ((minSharesCell.FormattedValue.ToString().Length > 0 ||
                     maxSharesCell.FormattedValue.ToString().Length > 0) &&
                    rateCell.FormattedValue.ToString().Length == 0)
                {
                    MainForm.ShowValidationMessage("Rate is required.");
                    e.Cancel = true;
                }

                // The last row is exempt, using the same index test as
                // ValidateMinMaxSharesConsistency. Every other row needs at least one bound, and a
                // row with only one bound is open at the other end.
                if (row.Index != commissionRateTiersDataGridView.Rows.Count - 1 &&
                    (minSharesCell.Value == null || minSharesCell.Value.ToString().Length == 0) &&
                    (maxSharesCell.Value == null || maxSharesCell.Value.ToString().Length == 0))
                {
                    MainForm.ShowValidationMessage("Minimum or Maximum Shares is required.");
                    e.Cancel = true;
                }

                // Both bounds must be present before they are compared. Equal bounds pass, so min
                // 100 and max 100 is accepted, while min 500 and max 100 is rejected.
                if (minSharesCell.Value != null &&
                    maxSharesCell.Value != null &&
                    minSharesCell.Value.ToString().Length != 0 &&
                    maxSharesCell.Value.ToString().Length != 0 &&
                    Convert.ToDouble(minSharesCell.Value) > Convert.ToDouble(maxSharesCell.Value))
                {
                    MainForm.ShowValidationMessage("The Minimum Shares entered is greater than the Maximum Shares entered.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Checks the format of a cell's text when it is committed. Empty text passes here and is
        /// left to the row rules. Share columns must pass DBLayer.IsFloat and the rate column
        /// DBLayer.IsDecimal. Other columns are not checked. Cancelling keeps the edit open, and
        /// this method shows no message of its own.
        /// </summary>
        private void commissionRateTiersDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.FormattedValue.ToString().Length > 0)
                {
                    if (commissionRateTiersDataGridView.Columns[e.ColumnIndex].Name == MIN_SHARES_COLUMN_NAME ||
                        commissionRateTiersDataGridView.Columns[e.ColumnIndex].Name == MAX_SHARES_COLUMN_NAME)
                    {
                        if (DBLayer.IsFloat(e.FormattedValue.ToString(), true) == false)
                            e.Cancel = true;
                    }
                    else if (commissionRateTiersDataGridView.Columns[e.ColumnIndex].Name == RATE_COLUMN_NAME)
                    {
                        if (DBLayer.IsDecimal(e.FormattedValue.ToString(), true) == false)
                            e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Runs when focus leaves the whole grid, so the cross-row checks happen when the user
        /// moves away from the grid rather than on each row change.
        /// </summary>
        private void commissionRateTiersDataGridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ValidateMinMaxSharesConsistency(e);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Compares every pair of rows other than the last. For row1 it tests whether its minimum,
        /// or failing that its maximum, lies inside another row's full range, with both ends
        /// included. Example: 100–500 against 400–1000: the minimum 100 is outside, but the maximum
        /// 500 lies between 400 and 1000, so a clash is reported. Because the ends are inclusive,
        /// 1–400 and 400–1000 also clash on 400, whereas 1–399 and 400–1000 pass.
        /// </summary>
        private void ValidateMinMaxSharesConsistency(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Counts of rows lacking each bound, gathered in the same pass and checked after
                // the loop.
                int minSharesBlankCount = 0;
                int maxSharesBlankCount = 0;

                foreach (DataGridViewRow row1 in commissionRateTiersDataGridView.Rows)
                {
                    // The last row is left out of both the blank counts and the comparisons.
                    if (row1.Index != commissionRateTiersDataGridView.Rows.Count - 1)
                    {
                        DataGridViewCell minSharesCell1 = row1.Cells[MIN_SHARES_COLUMN_NAME];
                        DataGridViewCell maxSharesCell1 = row1.Cells[MAX_SHARES_COLUMN_NAME];

                        // A null Value or empty text counts as blank here, as in RowValidating, so
                        // an emptied cell that holds "" or a database null is counted.
                        if (minSharesCell1.Value == null || minSharesCell1.Value.ToString().Length == 0)
                            minSharesBlankCount++;

                        if (maxSharesCell1.Value == null || maxSharesCell1.Value.ToString().Length == 0)
                            maxSharesBlankCount++;

                        foreach (DataGridViewRow row2 in commissionRateTiersDataGridView.Rows)
                        {
                            // A row is never compared with itself or with the last row.
                            if (row1.Index != row2.Index &&
                                row2.Index != commissionRateTiersDataGridView.Rows.Count - 1)
                            {
                                DataGridViewCell minSharesCell2 = row2.Cells[MIN_SHARES_COLUMN_NAME];
                                DataGridViewCell maxSharesCell2 = row2.Cells[MAX_SHARES_COLUMN_NAME];

                                // Only rows with both bounds serve as the range tested against; a
                                // row with a blank bound is only ever tested as row1.
                                if (minSharesCell2.Value != null &&
                                    maxSharesCell2.Value != null &&
                                    minSharesCell2.Value.ToString().Length != 0 &&
                                    maxSharesCell2.Value.ToString().Length != 0)
                                {
                                    // A blank row1 minimum skips to the maximum test. The else
                                    // means one message per row2 even when both ends of row1 fall
                                    // inside.
                                    if (minSharesCell1.Value != null &&
                                        minSharesCell1.Value.ToString().Length != 0 &&
                                        Convert.ToDouble(minSharesCell1.Value) <= Convert.ToDouble(maxSharesCell2.Value) &&
                                        Convert.ToDouble(minSharesCell1.Value) >= Convert.ToDouble(minSharesCell2.Value))
                                    {
                                        MainForm.ShowValidationMessage("Inconsistent Minimum and Maximum Share ranges detected.");
                                        e.Cancel = true;
                                        // break ends only the inner loop for this row1. The outer
                                        // loop goes on, so a clash seen from both rows, as in
                                        // 100–500 against 400–1000, shows the message twice.
                                        break;
                                    }
                                    else if (maxSharesCell1.Value != null &&
                                        maxSharesCell1.Value.ToString().Length != 0 &&
                                        Convert.ToDouble(maxSharesCell1.Value) <= Convert.ToDouble(maxSharesCell2.Value) &&
                                        Convert.ToDouble(maxSharesCell1.Value) >= Convert.ToDouble(minSharesCell2.Value))
                                    {
                                        MainForm.ShowValidationMessage("Inconsistent Minimum and Maximum Share ranges detected.");
                                        e.Cancel = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs after the loop even when an overlap was already reported. At most one row
                // may lack a minimum and at most one may lack a maximum, so only one tier can be
                // open at each end.
                ValidateOnlySingleRowHasNoMinimumShares(e, minSharesBlankCount);
                ValidateOnlySingleRowHasNoMaximumShares(e, maxSharesBlankCount);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Fails only when two or more rows lack a maximum; a single blank maximum is allowed.
        /// </summary>
        private static void ValidateOnlySingleRowHasNoMaximumShares(System.ComponentModel.CancelEventArgs e, int maxSharesBlankCount)
        {
            try
            {
                if (maxSharesBlankCount > 1)
                {
                    MainForm.ShowValidationMessage("Multiple rows detected with no Maximum Shares entered.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Fails only when two or more rows lack a minimum; a single blank minimum is allowed.
        /// </summary>
        private static void ValidateOnlySingleRowHasNoMinimumShares(System.ComponentModel.CancelEventArgs e, int minSharesBlankCount)
        {
            try
            {
                if (minSharesBlankCount > 1)
                {
                    MainForm.ShowValidationMessage("Multiple rows detected with no Minimum Shares entered.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Finds its grid through the sender's owning ContextMenuStrip and its SourceControl, so
        /// the same menu item deletes from whichever grid the menu was opened on. If the sender is
        /// not from such a menu the casts throw, and the exception is reported.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
                ContextMenuStrip contextMenuStrip = (ContextMenuStrip)toolStripMenuItem.Owner;
                DataGridView dataGridView = (DataGridView)contextMenuStrip.SourceControl;

                foreach (DataGridViewRow row in dataGridView.SelectedRows)
                {
                    // The uncommitted new row is skipped, because DataGridView refuses to remove
                    // it.
                    if (row.IsNewRow == false)
                        dataGridView.Rows.Remove(row);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Passes the mouse-down straight to the parent form's handler of the same name, with no
        /// exception handling here.
        /// </summary>
        private void rightMouseClick_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            parent.rightMouseClick_CellMouseDown(sender, e);
        }

        /// <summary>
        /// Adds one grid row per stored definition, filling cells by column index. The fourth cell
        /// is left empty, and Incremental goes in as the text "True" or "False" from bool.ToString.
        /// Rows are appended, so calling this twice doubles them.
        /// </summary>
        private void RetrieveGainsAndLossesImportDataSettings()
        {
            try
            {
                foreach (GainsAndLossesImportDefinitionRow row in parent.Settings.GainsAndLossesImportDefinitionList)
                {
                    string[] arrayGainsAndLossesImportOptions = new string[] { row.BrokerageName, 
                                                                               row.AccountName, 
                                                                               row.Incremental.ToString(), 
                                                                               string.Empty, 
                                                                               row.ImportFileName };

                    gainsAndLossesImportDataGridView.Rows.Add(arrayGainsAndLossesImportOptions);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Replaces the stored list with a new empty one. It then adds a definition for each row
        /// whose brokerage cell has a Value, so rows without one are dropped. If an exception stops
        /// the loop partway, the list keeps only the rows added so far.
        /// </summary>
        private void SaveGainsAndLossesImportDataSettings()
        {
            try
            {
                parent.Settings.GainsAndLossesImportDefinitionList = new List<GainsAndLossesImportDefinitionRow>();

                DataGridViewCell brokerageNameCell,
                                 accountNameCell,
                                 fileNameCell,
                                 incrementalCell;

                foreach (DataGridViewRow row in gainsAndLossesImportDataGridView.Rows)
                {
                    brokerageNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_BROKERAGE_COLUMN_NAME];
                    accountNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_ACCOUNT_NAME_COLUMN_NAME];
                    fileNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME];
                    incrementalCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_INCREMENTAL_COLUMN_NAME];

                    if (brokerageNameCell.Value != null)
                    {
                        GainsAndLossesImportDefinitionRow definition = new GainsAndLossesImportDefinitionRow();

                        definition.BrokerageName = brokerageNameCell.FormattedValue.ToString();
                        definition.AccountName = accountNameCell.FormattedValue.ToString();
                        definition.ImportFileName = fileNameCell.FormattedValue.ToString();

                        // The incremental cell counts as false when its text is "False" in any
                        // case, or empty. Any other text gives true, so "True" and "true" both
                        // give true.
                        if (string.Compare(incrementalCell.FormattedValue.ToString(), "False", StringComparison.OrdinalIgnoreCase) == 0 ||
                            incrementalCell.FormattedValue.ToString().Length == 0)
                        {
                            definition.Incremental = false;
                        }
                        else
                        {
                            definition.Incremental = true;
                        }

                        parent.Settings.AddGainsAndLossesImportDefinition(definition);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Opens the file dialog from the find-file button column and writes the chosen path into
        /// the same row's file name cell. The dialog starts on the row's current file name when it
        /// has one, and is blank otherwise. A cancelled dialog leaves the cell unchanged.
        /// </summary>
        private void gainsAndLossesImportDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the find-file button column act; clicks in other columns do
                // nothing.
                if (gainsAndLossesImportDataGridView.Columns.Count > e.ColumnIndex)
                {
                    if (gainsAndLossesImportDataGridView.Columns[e.ColumnIndex].Name == IMPORTING_GAINS_AND_LOSSES_FIND_FILE_BUTTON_COLUMN_NAME)
                    {
                        if (gainsAndLossesImportDataGridView.Columns.Contains(IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME) &&
                            gainsAndLossesImportDataGridView.Rows.Count > e.RowIndex &&
                            gainsAndLossesImportDataGridView[IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME, e.RowIndex].Value != null)
                        {
                            openFileDialog1.FileName = gainsAndLossesImportDataGridView[IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME, e.RowIndex].Value.ToString();
                        }
                        else
                        {
                            openFileDialog1.FileName = string.Empty;
                        }

                        DialogResult result = openFileDialog1.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // The column and row count are checked again after the modal dialog
                            // closes and before the path is written.
                            if (gainsAndLossesImportDataGridView.Columns.Contains(IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME) &&
                                gainsAndLossesImportDataGridView.Rows.Count > e.RowIndex)
                            {
                                gainsAndLossesImportDataGridView[IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME, e.RowIndex].Value = openFileDialog1.FileName;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Brokerage and import file name must be given together; either one alone cancels the row
        /// with its own message. Account names longer than 25 characters are rejected, and exactly
        /// 25 passes.
        /// </summary>
        private void gainsAndLossesImportDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridViewRow row = gainsAndLossesImportDataGridView.Rows[e.RowIndex];

                DataGridViewCell brokerageNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_BROKERAGE_COLUMN_NAME];
                DataGridViewCell accountNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_ACCOUNT_NAME_COLUMN_NAME];
                DataGridViewCell fileNameCell = row.Cells[IMPORTING_GAINS_AND_LOSSES_FILE_NAME_COLUMN_NAME];

                if (brokerageNameCell.Value != null &&
                    brokerageNameCell.FormattedValue.ToString().Length > 0 &&
                    (fileNameCell.Value == null || fileNameCell.FormattedValue.ToString().Length == 0))
                {
                    MainForm.ShowValidationMessage("Import File Name is required if Brokerage is specified.");
                    e.Cancel = true;
                }

                if (fileNameCell.Value != null &&
                    fileNameCell.FormattedValue.ToString().Length > 0 &&
                    (brokerageNameCell.Value == null || brokerageNameCell.FormattedValue.ToString().Length == 0))
                {
                    MainForm.ShowValidationMessage("Brokerage is required if Import File Name is specified.");
                    e.Cancel = true;
                }

                if (accountNameCell.Value != null &&
                    accountNameCell.FormattedValue.ToString().Length > 25)
                {
                    MainForm.ShowValidationMessage("Account Name must be less than 25 characters.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Rebuilds the default web page list. "Finviz" is always first, followed by each distinct
        /// Name from the [My Web Pages] table returned by
        /// parent.DBLayer.RetrieveStringListDistinct. Clearing first keeps repeated calls from
        /// piling up entries.
        /// </summary>
        private void PopulateDefaultMyWebPagesNameComboBox()
        {
            try
            {
                defaultMyWebPagesNameComboBox.Items.Clear();

                List<string> myWebPagesNameList = parent.DBLayer.RetrieveStringListDistinct("[My Web Pages]", "[Name]");

                defaultMyWebPagesNameComboBox.Items.Add("Finviz");

                foreach (string myWebPagesName in myWebPagesNameList)
                {
                    defaultMyWebPagesNameComboBox.Items.Add(myWebPagesName);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Builds one row per choice, each holding {include flag, display text}. The three fixed
        /// rows test the stored inclusion list for the codes "PF", "LT" and "ST" but show the
        /// ProspectTypeConstants texts. Each view definition after them uses its Name both as the
        /// key tested and as the text shown.
        /// </summary>
        private void PopulateNotificationsViewDataGridView()
        {
            try
            {
                bool notificationFilesListContainsTableName = false;

                if (parent.Settings.NotificationsViewNameInclusionList.Contains("PF"))
                {
                    notificationFilesListContainsTableName = true;
                }
                else
                {
                    notificationFilesListContainsTableName = false;
                }

                object[] arrayOptions = new object[] { notificationFilesListContainsTableName, ProspectTypeConstants.PORTFOLIO_TEXT };
                timingNotificationsViewDataGridView.Rows.Add(arrayOptions);

                if (parent.Settings.NotificationsViewNameInclusionList.Contains("LT"))
                {
                    notificationFilesListContainsTableName = true;
                }
                else
                {
                    notificationFilesListContainsTableName = false;
                }

                arrayOptions = new object[] { notificationFilesListContainsTableName, ProspectTypeConstants.FAVORITES_TEXT };
                timingNotificationsViewDataGridView.Rows.Add(arrayOptions);

                if (parent.Settings.NotificationsViewNameInclusionList.Contains("ST"))
                {
                    notificationFilesListContainsTableName = true;
                }
                else
                {
                    notificationFilesListContainsTableName = false;
                }

                arrayOptions = new object[] { notificationFilesListContainsTableName, ProspectTypeConstants.ST_PROSPECTS_TEXT };
                timingNotificationsViewDataGridView.Rows.Add(arrayOptions);

                // The view rows follow the three fixed rows, in the dictionary's enumeration
                // order.
                foreach (KeyValuePair<string, ViewDefinitionRow> viewDefinitionRowPair in parent.ViewDefinitionRowByNameDictionary)
                {
                    ViewDefinitionRow row = viewDefinitionRowPair.Value;

                    notificationFilesListContainsTableName = false;

                    if (parent.Settings.NotificationsViewNameInclusionList.Contains(row.Name))
                    {
                        notificationFilesListContainsTableName = true;
                    }
                    else
                    {
                        notificationFilesListContainsTableName = false;
                    }

                    arrayOptions = new object[] { notificationFilesListContainsTableName, row.Name };
                    timingNotificationsViewDataGridView.Rows.Add(arrayOptions);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Starts a fresh list and records in each control's Tag the value it shows now.
        /// DidNotificationsChange compares against these stored values, so this must run after the
        /// notifications tab has been filled from settings. If it ran earlier, the loaded values
        /// would read as changes.
        /// </summary>
        private void LoadNotificationsControlList()
        {
            notificationsControlList = new List<Control>();

            try
            {
                List<Control> controlList = new List<Control>();
                // The tab page is the only starting point; AddChildrenNotificationControls walks
                // everything under it.
                controlList.Add(notificationsTabPage);

                foreach (Control control in controlList)
                {
                    AddChildrenNotificationControls(control);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Recurses into Panel, TabPage, TabControl and GroupBox, which are not listed themselves.
        /// Every other control is listed whether or not a Tag was set; DidNotificationsChange
        /// ignores types it does not handle.
        /// </summary>
        private void AddChildrenNotificationControls(Control control)
        {
            try
            {
                foreach (Control childControl in control.Controls)
                {
                    if (childControl is Panel || childControl is TabPage || childControl is TabControl || childControl is GroupBox)
                    {
                        AddChildrenNotificationControls(childControl);
                    }
                    else
                    {
                        ComboBox comboBox = childControl as ComboBox;

                        if (comboBox != null)
                        {
                            childControl.Tag = comboBox.Text;
                        }
                        else
                        {
                            NumericUpDown numericUpDown = childControl as NumericUpDown;

                            if (numericUpDown != null)
                            {
                                childControl.Tag = numericUpDown.Value.ToString();
                            }
                            else
                            {
                                CheckBox checkBox = childControl as CheckBox;

                                // The software updates and help videos check boxes get no stored
                                // value. They fall through to the DataGridView test, which fails
                                // for them, so their Tag is left as it was. DidNotificationsChange
                                // compares them only if that Tag is not null.
                                if (checkBox != null && checkBox.Name != softwareUpdatesNotificationCheckBox.Name && checkBox.Name != newHelpVideosNotificationCheckBox.Name)
                                {
                                    childControl.Tag = checkBox.Checked.ToString();
                                }
                                else
                                {
                                    DataGridView dataGridView = childControl as DataGridView;

                                    if (dataGridView != null)
                                    {
                                        // For a grid, the stored value is the joined list of
                                        // ticked view names, so ticking or unticking any row
                                        // changes it.
                                        childControl.Tag = BuildNotificationDataGridViewIncludedViewsTag(dataGridView);
                                    }
                                }
                            }
                        }

                        notificationsControlList.Add(childControl);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Joins, in row order and with no separator, the view names of rows whose include cell is
        /// true. For example, rows A ticked, B not and C ticked give "AC". Convert.ToBoolean reads
        /// a null Value as false. If an exception occurs, the text built so far is returned.
        /// </summary>
        private static string BuildNotificationDataGridViewIncludedViewsTag(DataGridView dataGridView)
        {
            string tag = string.Empty;

            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[NOTIFICATIONS_INCLUDE_COLUMN_NAME].Value) == true)
                    {
                        tag += row.Cells[NOTIFICATIONS_VIEW_NAME_COLUMN_NAME].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return tag;
        }

        /// <summary>
        /// Walks the list built by LoadNotificationsControlList and returns true at the first
        /// control whose current value differs from its Tag. It uses the same type order and value
        /// text as AddChildrenNotificationControls, so an unchanged state compares equal. Controls
        /// with a null Tag are skipped, and an exception returns the result so far, which is false
        /// unless a change was already found.
        /// </summary>
        private bool DidNotificationsChange()
        {
            bool hasProfileChanged = false;

            try
            {
                foreach (Control control in notificationsControlList)
                {
                    ComboBox comboBox = control as ComboBox;

                    if (comboBox != null)
                    {
                        if (control.Tag != null && control.Tag.ToString() != comboBox.Text)
                        {
                            hasProfileChanged = true;
                            break;
                        }
                    }
                    else
                    {
                        NumericUpDown numericUpDown = control as NumericUpDown;
                        
                        if (numericUpDown != null)
                        {
                            if (control.Tag != null && control.Tag.ToString() != numericUpDown.Value.ToString())
                            {
                                hasProfileChanged = true;
                                break;
                            }
                        }
                        else
                        {
                            CheckBox checkBox = control as CheckBox;

                            if (checkBox != null)
                            {
                                if (control.Tag != null && control.Tag.ToString() != checkBox.Checked.ToString())
                                {
                                    hasProfileChanged = true;
                                    break;
                                }
                            }
                            else
                            {
                                DataGridView dataGridView = control as DataGridView;

                                if (dataGridView != null)
                                {
                                    if (control.Tag != null && control.Tag.ToString() != BuildNotificationDataGridViewIncludedViewsTag(dataGridView))
                                    {
                                        hasProfileChanged = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return hasProfileChanged;
        }

        /// <summary>
        /// The blank first item stands for "no default", which the SelectedIndexChanged handler
        /// turns into a disabled size box.
        /// </summary>
        private void PopulateDefaultPositionSizeTypeComboBox()
        {
            try
            {
                defaultPositionSizeTypeComboBox.Items.Clear();
                defaultPositionSizeTypeComboBox.Items.Add(string.Empty);
                defaultPositionSizeTypeComboBox.Items.Add("Number Of Shares");
                defaultPositionSizeTypeComboBox.Items.Add("Market Value");
                defaultPositionSizeTypeComboBox.Items.Add("Max Potential Loss");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Each choice reshapes the size box and resets its value to 0. Number Of Shares steps by 1
        /// with no decimals, the two money choices step by 0.01 with 2 decimals, and blank or any
        /// other text disables the box. Because the value is reset on every change, switching type
        /// discards the number entered.
        /// </summary>
        private void defaultPositionSizeTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (defaultPositionSizeTypeComboBox.Text)
                {
                    case "Number Of Shares":
                        defaultPositionSizeNumericUpDown.Enabled = true;
                        defaultPositionSizeNumericUpDown.Enabled = true;
                        defaultPositionSizeNumericUpDown.DecimalPlaces = 0;
                        defaultPositionSizeNumericUpDown.Increment = Convert.ToDecimal(1);
                        defaultPositionSizeNumericUpDown.Value = new decimal(0);
                        break;
                    case "Market Value":
                        defaultPositionSizeNumericUpDown.Enabled = true;
                        defaultPositionSizeNumericUpDown.DecimalPlaces = 2;
                        defaultPositionSizeNumericUpDown.Increment = Convert.ToDecimal(0.01);
                        defaultPositionSizeNumericUpDown.Value = Convert.ToDecimal(0);
                        break;
                    case "Max Potential Loss":
                        defaultPositionSizeNumericUpDown.Enabled = true;
                        defaultPositionSizeNumericUpDown.DecimalPlaces = 2;
                        defaultPositionSizeNumericUpDown.Increment = Convert.ToDecimal(0.01);
                        defaultPositionSizeNumericUpDown.Value = Convert.ToDecimal(0);
                        break;
                    default:
                        defaultPositionSizeNumericUpDown.Enabled = false;
                        defaultPositionSizeNumericUpDown.DecimalPlaces = 0;
                        defaultPositionSizeNumericUpDown.Increment = Convert.ToDecimal(1);
                        defaultPositionSizeNumericUpDown.Value = new decimal(0);
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A non-blank type requires a non-zero size. On failure the defaults tab is selected and
        /// the size box focused before the message, so the user lands on the field. An exception
        /// leaves the result true.
        /// </summary>
        private bool IsDefaultPositionSizeValid()
        {
            bool isValid = true;

            try{
                if (defaultPositionSizeTypeComboBox.Text.Length != 0 && defaultPositionSizeNumericUpDown.Value == new decimal(0))
                {
                    tabControl.SelectTab(defaultsTabPage);
                    defaultPositionSizeNumericUpDown.Focus();
                    MainForm.ShowValidationMessage("The Default Position Size must be specified when the Default Position Size Type is not blank.");
                    isValid = false;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return isValid;
        }

        /// <summary>
        /// Builds the ticker tape grid the same way PopulateNotificationsViewDataGridView builds
        /// the notifications grid, with three fixed rows coded "PF", "LT" and "ST" followed by one
        /// row per view definition. It tests RapidFireTickerTapeSettings.ViewNameInclusionList
        /// instead.
        /// </summary>
        private void PopulateRapidFireTickerTapeViewDataGridView()
        {
            try
            {
                bool viewNameInclusionListContainsTableName = false;

                if (parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList.Contains("PF"))
                {
                    viewNameInclusionListContainsTableName = true;
                }
                else
                {
                    viewNameInclusionListContainsTableName = false;
                }

                object[] arrayOptions = new object[] { viewNameInclusionListContainsTableName, ProspectTypeConstants.PORTFOLIO_TEXT };
                rapidFireTickerTapeViewDataGridView.Rows.Add(arrayOptions);

                if (parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList.Contains("LT"))
                {
                    viewNameInclusionListContainsTableName = true;
                }
                else
                {
                    viewNameInclusionListContainsTableName = false;
                }

                arrayOptions = new object[] { viewNameInclusionListContainsTableName, ProspectTypeConstants.FAVORITES_TEXT };
                rapidFireTickerTapeViewDataGridView.Rows.Add(arrayOptions);

                if (parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList.Contains("ST"))
                {
                    viewNameInclusionListContainsTableName = true;
                }
                else
                {
                    viewNameInclusionListContainsTableName = false;
                }

                arrayOptions = new object[] { viewNameInclusionListContainsTableName, ProspectTypeConstants.ST_PROSPECTS_TEXT };
                rapidFireTickerTapeViewDataGridView.Rows.Add(arrayOptions);

                foreach (KeyValuePair<string, ViewDefinitionRow> viewDefinitionRowPair in parent.ViewDefinitionRowByNameDictionary)
                {
                    ViewDefinitionRow row = viewDefinitionRowPair.Value;

                    viewNameInclusionListContainsTableName = false;

                    if (parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList.Contains(row.Name))
                    {
                        viewNameInclusionListContainsTableName = true;
                    }
                    else
                    {
                        viewNameInclusionListContainsTableName = false;
                    }

                    arrayOptions = new object[] { viewNameInclusionListContainsTableName, row.Name };
                    rapidFireTickerTapeViewDataGridView.Rows.Add(arrayOptions);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Enabled is set before the three include check boxes.
        /// SetRapidFireTickerTapeCheckBoxStates, which the Enabled box's CheckedChanged handler
        /// calls, overwrites their Checked values, so setting them afterwards keeps the stored
        /// ones.
        /// </summary>
        private void RetrieveRapidFireTickerTapeSettings()
        {
            try
            {
                rapidFireTickerTapeEnabledCheckBox.Checked = parent.Settings.RapidFireTickerTapeSettings.Enabled;
                // NumericUpDown throws when given a value outside its Minimum and Maximum. That
                // exception is caught below and leaves the later controls unfilled.
                rapidFireTickerTapeIntervalNumericUpDown.Value = parent.Settings.RapidFireTickerTapeSettings.Interval;
                rapidFireTickerTapeDataRefreshNumericUpDown.Value = parent.Settings.RapidFireTickerTapeSettings.AutoRefreshInterval;

                rapidFireTickerTapeIncludeNextEarningsDateCheckBox.Checked = parent.Settings.RapidFireTickerTapeSettings.IncludeNextEarningsDate;
                rapidFireTickerTapeIncludeRatingsCheckBox.Checked = parent.Settings.RapidFireTickerTapeSettings.IncludeRatings;
                rapidFireTickerTapeIncludeInsiderTradingCheckBox.Checked = parent.Settings.RapidFireTickerTapeSettings.IncludeInsiderTrading;

                // A stored day count of 0 is replaced with 5 in the settings object itself, not
                // only in the control, so the settings hold 5 afterwards whether or not the form
                // is saved. The same applies to the ratings and insider trading counts.
                if (parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays == 0)
                {
                    parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays = 5;
                }

                rapidFireTickerTapeNextEarningsDateWithinDaysNumericUpDown.Value = parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays;

                if (parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays == 0)
                {
                    parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays = 5;
                }

                rapidFireTickerTapeRatingWithinDaysNumericUpDown.Value = parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays;

                if (parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays == 0)
                {
                    parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays = 5;
                }

                rapidFireTickerTapeInsiderTradingDaysWithinNumericUpDown.Value = parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Copies the controls back into settings. Convert.ToInt32 rounds any fraction in a numeric
        /// box to the nearest whole number, with halves going to the even one, so 2.5 gives 2.
        /// </summary>
        private void SaveRapidFireTickerTapeSettings()
        {
            try
            {
                parent.Settings.RapidFireTickerTapeSettings.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                parent.Settings.RapidFireTickerTapeSettings.Interval = Convert.ToInt32(rapidFireTickerTapeIntervalNumericUpDown.Value);
                parent.Settings.RapidFireTickerTapeSettings.AutoRefreshInterval = Convert.ToInt32(rapidFireTickerTapeDataRefreshNumericUpDown.Value);
                // The inclusion list is replaced rather than merged, so unticked rows drop out.
                parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList = new List<string>();

                foreach (DataGridViewRow row in rapidFireTickerTapeViewDataGridView.Rows)
                {
                    // The Value null test skips rows never set. The text comparison reads the
                    // check box's value as "True", in any case.
                    if (row.Cells[INCLUDE_COLUMN_NAME].Value != null && 
                        string.Compare(row.Cells[INCLUDE_COLUMN_NAME].FormattedValue.ToString(), "True", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        string prospectTableName = row.Cells[VIEW_NAME_COLUMN_NAME].FormattedValue.ToString();

                        // The shown text goes through MainForm.GetProspectType before it is
                        // stored. The Populate method tests the list for "PF", "LT", "ST" and view
                        // names, so what that call returns for each text decides whether the row
                        // is ticked on the next load.
                        parent.Settings.RapidFireTickerTapeSettings.AddViewName(MainForm.GetProspectType(prospectTableName));
                    }
                }

                parent.Settings.RapidFireTickerTapeSettings.IncludeNextEarningsDate = rapidFireTickerTapeIncludeNextEarningsDateCheckBox.Checked;
                parent.Settings.RapidFireTickerTapeSettings.IncludeRatings = rapidFireTickerTapeIncludeRatingsCheckBox.Checked;
                parent.Settings.RapidFireTickerTapeSettings.IncludeInsiderTrading = rapidFireTickerTapeIncludeInsiderTradingCheckBox.Checked;
                parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays = Convert.ToInt32(rapidFireTickerTapeNextEarningsDateWithinDaysNumericUpDown.Value);
                parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays = Convert.ToInt32(rapidFireTickerTapeRatingWithinDaysNumericUpDown.Value);
                parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays = Convert.ToInt32(rapidFireTickerTapeInsiderTradingDaysWithinNumericUpDown.Value);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void rapidFireTickerTapeEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetRapidFireTickerTapeCheckBoxStates();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Drives every ticker tape control from the Enabled box: each is enabled or disabled with
        /// it. The three include boxes are also ticked or cleared to match, so turning the feature
        /// on ticks all three and turning it off clears them.
        /// </summary>
        private void SetRapidFireTickerTapeCheckBoxStates()
        {
            try
            {
                rapidFireTickerTapeIntervalNumericUpDown.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeDataRefreshNumericUpDown.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeNextEarningsDateCheckBox.Checked = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeNextEarningsDateCheckBox.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeNextEarningsDateWithinDaysNumericUpDown.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeRatingsCheckBox.Checked = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeRatingsCheckBox.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeRatingWithinDaysNumericUpDown.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeInsiderTradingCheckBox.Checked = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeIncludeInsiderTradingCheckBox.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeInsiderTradingDaysWithinNumericUpDown.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
                rapidFireTickerTapeViewDataGridView.Enabled = rapidFireTickerTapeEnabledCheckBox.Checked;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Copies the parent's filter view combo items into the view name combo column as its
        /// choices. Each item is cast to string, so a non-string item throws and stops the copy.
        /// Items are appended, so a second call repeats them.
        /// </summary>
        private void PopulateViewNameListInExportTickersDataGridView()
        {
            try
            {
                DataGridViewComboBoxColumn viewNameComboBoxColumn = (DataGridViewComboBoxColumn)exportingTickersDataGridView.Columns[EXPORTING_TICKERS_VIEW_NAME_COLUMN_NAME];

                foreach (string viewName in parent.filterViewSelectionComboBox.Items)
                {
                    viewNameComboBoxColumn.Items.Add(viewName);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
