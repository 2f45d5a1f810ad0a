using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region Ticker View Assignment

        /// <summary>
        /// Assigns the tickers of the selected grid rows to a view: type is the [Prospects].[Type]
        /// value (PF, LT, ST, BL or a user's view name), and an empty type removes them from their
        /// views. Each assignment is kept in [View Assignment History] with the ticker's price;
        /// then the grid and the history are reloaded, the grid staying on the current row.
        /// </summary>
        private void AssignSelectedProspectRowsToType(string type)
        {
            try
            {
                List<string> tickerList = new List<string>();

                foreach (DataGridViewRow row in tickerDataGridView.SelectedRows)
                {
                    string ticker = Convert.ToString(row.Cells[0].Value);
                    tickerList.Add(ticker);

                    if (type.Length != 0)
                    {
                        object price = row.Cells[DBLayer.RemoveBrackets("[Price]")].Value;
                        DBLayer.ViewAssignmentHistoryDAO.InsertRecord(ticker, type,
                            (price == null || price == DBNull.Value) ? 0 : Convert.ToDecimal(price));
                    }
                }

                if (tickerList.Count == 1)
                    DBLayer.ProspectsDAO.UpdateRecordType(tickerList[0], type);
                else if (tickerList.Count > 1)
                    DBLayer.ProspectsDAO.UpdateRecordTypes(tickerList, type);

                if (tickerList.Count > 0)
                {
                    findTickerRowIndex = GetSelectedRowIndexInDataGrid();
                    pendingTickerDataGridViewRefresh = true;

                    if (type.Length != 0)
                        pendingViewAssignmentHistoryDataGridViewRefresh = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Picking a view in the Add Ticker to: box assigns the selected tickers to it; a selection
        /// made by typing in the box waits for Enter.
        /// </summary>
        internal void assignTickersToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (assignTickersToolStripComboBoxKeyPressed)
                    assignTickersToolStripComboBoxKeyPressed = false;
                else
                    AssignSelectedProspectRowsToSelectedView();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void assignTickersToolStripComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    AssignSelectedProspectRowsToSelectedView();
                    e.Handled = true;
                }
                else
                {
                    assignTickersToolStripComboBoxKeyPressed = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void assignTickersToolStripComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            UseIntelliSense(assignTickersToolStripComboBox.ComboBox, e);
            assignTickersToolStripComboBoxKeyPressed = false;
        }

        /// <summary>
        /// Assigns the selected tickers to the view named in the Add Ticker to: box, when it names
        /// one of its views, and closes the menu.
        /// </summary>
        private void AssignSelectedProspectRowsToSelectedView()
        {
            string viewName = assignTickersToolStripComboBox.Text;

            if (viewName.Length != 0 && viewName != "-----" && assignTickersToolStripComboBox.Items.Contains(viewName))
            {
                AssignSelectedProspectRowsToType(GetProspectType(viewName));
                dataGridViewContextMenuStrip.Close();
            }
        }

        internal void removeTickerFromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AssignSelectedProspectRowsToType(string.Empty);
        }

        #endregion

        #region Event Handlers for dataGridViewContextMenuStrip

        /// <summary>
        /// The menu serves every grid that it is attached to: the slide show, row numbers and the
        /// view assignment items are for the screener grid only, and Delete Selected Row(s) for
        /// grids whose rows the user may delete.
        /// </summary>
        internal void dataGridViewContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                DataGridView dataGridView = ((ContextMenuStrip)sender).SourceControl as DataGridView;
                bool isTickerDataGridView = (dataGridView == tickerDataGridView);
                bool allowDelete = (dataGridView != null && dataGridView.AllowUserToDeleteRows && !isTickerDataGridView);

                columnDesignerToolStripMenuItem.Visible = (dataGridView != null);
                tickerDataGridViewSlideShowSpacerToolStripMenuItem.Visible = isTickerDataGridView;
                tickerDataGridViewSlideShowEnabledToolStripMenuItem.Visible = isTickerDataGridView;
                tickerDataGridViewSlideShowEnabledToolStripMenuItem.Checked = tickerDataGridViewSlideShowTimer.Enabled;
                showRowNumbersToolStripMenuItem.Visible = isTickerDataGridView;
                showRowNumbersToolStripMenuItem.Checked = settings.ShowRowNumbers;
                toolStripMenuItem8.Visible = isTickerDataGridView;
                removeTickerFromToolStripMenuItem.Visible = isTickerDataGridView;
                addTickerToViewToolStripMenuItem.Visible = isTickerDataGridView;
                toolStripMenuItem1.Visible = allowDelete;
                deleteRowToolStripMenuItem.Visible = allowDelete;

                if (isTickerDataGridView)
                {
                    // The views as the other view lists show them: the four built-in views, then
                    // the user's views after a separator.
                    assignTickersToolStripComboBoxKeyPressed = false;
                    assignTickersToolStripComboBox.Items.Clear();
                    assignTickersToolStripComboBox.Items.Add(ProspectTypeConstants.PORTFOLIO_TEXT);
                    assignTickersToolStripComboBox.Items.Add(ProspectTypeConstants.ST_PROSPECTS_TEXT);
                    assignTickersToolStripComboBox.Items.Add(ProspectTypeConstants.FAVORITES_TEXT);
                    assignTickersToolStripComboBox.Items.Add(ProspectTypeConstants.BLACK_LIST_TEXT);

                    if (viewDefinitionRowByNameDictionary.Count > 0)
                        assignTickersToolStripComboBox.Items.Add("-----");

                    foreach (string viewName in viewDefinitionRowByNameDictionary.Keys)
                        assignTickersToolStripComboBox.Items.Add(viewName);

                    assignTickersToolStripComboBox.Text = string.Empty;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A right click selects the row under the mouse, so that the context menu acts on it.
        /// </summary>
        internal void rightMouseClick_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                {
                    DataGridView dataGridView = (DataGridView)sender;

                    if (!dataGridView.Rows[e.RowIndex].Selected)
                    {
                        dataGridView.ClearSelection();
                        dataGridView.Rows[e.RowIndex].Selected = true;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The grid is taken from the menu's SourceControl, so this serves the detached windows'
        /// menus too. The grid's RowsRemoved handler carries the removal to its table. A row of a
        /// bound table is deleted from the table, which removes it from the grid: Mono's Remove
        /// leaves the table's row as it was.
        /// </summary>
        internal void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ContextMenuStrip contextMenuStrip = (ContextMenuStrip)((ToolStripMenuItem)sender).Owner;
                DataGridView dataGridView = (DataGridView)contextMenuStrip.SourceControl;

                // The rows of the selected cells: after a right click on a cell, Mono's grid
                // leaves that cell alone selected. The uncommitted new row is not among them.
                foreach (DataGridViewRow row in GetSelectedCellRows(dataGridView))
                {
                    if (row.DataBoundItem is DataRowView)
                        ((DataRowView)row.DataBoundItem).Row.Delete();
                    else
                        dataGridView.Rows.Remove(row);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Opens the Column Designer on the grid that the menu was opened on.
        /// </summary>
        internal void columnDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dataGridView = dataGridViewContextMenuStrip.SourceControl as DataGridView;

                if (dataGridView != null)
                {
                    using (ColumnDesignerForm columnDesignerForm = new ColumnDesignerForm(this, dataGridView))
                    {
                        columnDesignerForm.ShowDialog();
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Turns the row numbers of the screener grid on or off, and keeps the choice in Settings.
        /// </summary>
        internal void showRowNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                settings.ShowRowNumbers = !settings.ShowRowNumbers;
                showRowNumbersToolStripMenuItem.Checked = settings.ShowRowNumbers;
                settings.Save();
                tickerDataGridView.Invalidate();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Starts or stops the slide show, which moves to the next row every N seconds (Settings).
        /// </summary>
        internal void tickerDataGridViewSlideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                tickerDataGridViewSlideShowEnabledToolStripMenuItem.Checked = StartOrStopSlideShow(tickerDataGridViewSlideShowTimer, settings.TickerDataGridViewSlideShowInterval);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Stops a running slide show, or starts it at the interval in seconds; true when it runs.
        /// </summary>
        private static bool StartOrStopSlideShow(Timer timer, int seconds)
        {
            if (timer.Enabled)
            {
                timer.Stop();
            }
            else
            {
                timer.Interval = seconds * 1000;
                timer.Start();
            }

            return timer.Enabled;
        }

        /// <summary>
        /// Selects the next row of the screener grid, and the first after the last.
        /// </summary>
        internal void tickerDataGridViewSlideShowTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (tickerDataGridView.Rows.Count > 0)
                {
                    int rowIndex = GetSelectedRowIndexInDataGrid() + 1;

                    if (rowIndex >= tickerDataGridView.Rows.Count)
                        rowIndex = 0;

                    tickerDataGridView.CurrentCell = tickerDataGridView.Rows[rowIndex].Cells[0];
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region View Assignment History

        /// <summary>
        /// Reads every row of [View Assignment History], newest first; the grid is bound in
        /// RunWorkerCompleted.
        /// </summary>
        internal void viewAssignmentHistoryDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine(" SELECT [Ticker], [View Name], [Date], [Closing Price]");
            sql.AppendLine(" FROM [View Assignment History] WITH (NOLOCK) ");
            sql.AppendLine(" ORDER BY [Date] DESC, [Ticker]");

            viewAssignmentHistoryDataTable = DBLayer.RetrieveDataTable(sql);
        }

        internal void viewAssignmentHistoryDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled && !pendingFormClose && !this.IsDisposed)
                    viewAssignmentHistoryDataGridView.DataSource = viewAssignmentHistoryDataTable;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The closing price is shown as currency, as in the screener grid.
        /// </summary>
        internal void viewAssignmentHistoryDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridView dataGridView = (DataGridView)sender;

                if (dataGridView.Columns[e.ColumnIndex].Name == DBLayer.RemoveBrackets(ViewAssignmentHistoryTableConstants.CLOSING_PRICE_FIELD_NAME))
                {
                    e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    e.CellStyle.Format = "#,#.00";
                }
            }
            catch
            {
                // Avoid bombarding user with duplicate error messages.
            }
        }

        #endregion
    }
}
