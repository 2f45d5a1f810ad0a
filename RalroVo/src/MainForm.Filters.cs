/*
 * Fills the filter tabs' combos and lists from the database, and turns each change to a filter
 * control into a value in a criteria object. PopulateFilterControls finds every combo that uses
 * filterValuesContextMenuStrip and fills it from [Filter Values], then fills the lists whose
 * pending flags are set. Each handler copies its control's Text or selected items into a criteria
 * object. It then calls RefreshTickerDataGridViewForFilterChange, which only sets
 * pendingTickerDataGridViewRefresh; no method here reloads the grid itself. Clear sets
 * ClearingSelectionCriteria before it empties the controls, so their handlers update the criteria
 * without asking for a reload, and one reload is asked for at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region Filter Values And Lists

        /// <summary>
        /// Fills the filter tabs on every start: each filter combo with its values and the lists
        /// with what their tables hold (the pending list flags start set). RetrieveViewDefinitions
        /// fills the View box.
        /// </summary>
        private void PopulateFilterControls()
        {
            // An exception from any combo skips the combos after it and the lists too; it goes to
            // SendErrorReport and the method returns.
            try
            {
                // A new empty list is the accumulator that the recursion fills and gives back.
                foreach (ComboBox comboBox in RetrieveFilterValuesComboBoxes(filterTabControl, new List<ComboBox>()))
                {
                    PopulateFilterValuesComboBox(comboBox);
                }

                RefreshFilterListBoxes();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The filter combos whose values are kept in [Filter Values]: those that offer Change
        /// Values (filterValuesContextMenuStrip).
        /// </summary>
        private List<ComboBox> RetrieveFilterValuesComboBoxes(Control parentControl, List<ComboBox> comboBoxes)
        {
            foreach (Control control in parentControl.Controls)
            {
                // A combo that matches is not searched further. Any other control, including a
                // combo with another menu, is searched in turn, so the combos are found under
                // panels and tab pages at any depth.
                if (control is ComboBox && control.ContextMenuStrip == filterValuesContextMenuStrip)
                {
                    comboBoxes.Add((ComboBox)control);
                }
                else
                {
                    // The same list is passed down, so every level adds to one list and no list is
                    // merged.
                    RetrieveFilterValuesComboBoxes(control, comboBoxes);
                }
            }

            // This is the object the caller passed in, now holding the combos in the order the
            // Controls collections list them.
            return comboBoxes;
        }

        /// <summary>
        /// Lists a filter combo's [Filter Values] rows, shown with the decimals of its Tag, after
        /// an empty entry that turns the filter off. The chosen value stays chosen while it is
        /// still listed.
        /// </summary>
        private void PopulateFilterValuesComboBox(ComboBox comboBox)
        {
            // Text is read before Items.Clear, because clearing the items also clears the
            // selection and the text shown.
            string text = comboBox.Text;

            comboBox.Items.Clear();
            // The empty entry is at index 0, so the stored values start at index 1. Choosing it
            // gives an empty Text, which the handlers copy into their criteria.
            comboBox.Items.Add(string.Empty);

            // Each combo reaching this line needs a decimals part in its Tag: when there is none,
            // GetFilterComboBoxTagValue gives an empty string, and Convert.ToInt32 throws on an
            // empty string. For example, Tag "decimals=2|Title=Price" gives 2.
            foreach (SavedFilterControlsRow row in DBLayer.FilterValuesDAO.RetrieveFilterValueRows(comboBox.Name,
                Convert.ToInt32(GetFilterComboBoxTagValue(comboBox, "decimals"))))
            {
                comboBox.Items.Add(row.Value);
            }

            // With no earlier text, the box is left with no entry selected rather than selecting
            // the empty entry.
            if (text.Length != 0)
            {
                // FindStringExact gives -1 when the old value is no longer listed, which leaves
                // the box blank. For example, with "2.5" chosen and the new values "1", "2.5",
                // "5", it gives 2 and "2.5" stays chosen.
                comboBox.SelectedIndex = comboBox.FindStringExact(text);
            }
        }

        /// <summary>
        /// A part of a filter combo's Tag ("decimals=0|Title=..."): the decimals its values show
        /// with, or the title of its Change Values window.
        /// </summary>
        private static string GetFilterComboBoxTagValue(ComboBox comboBox, string name)
        {
            // Convert.ToString turns a null Tag into an empty string, so a combo without a Tag
            // gives empty and does not throw. For example, "decimals=0|Title=Price" splits into
            // "decimals=0" and "Title=Price"; for "Title", Substring(6) gives "Price".
            foreach (string part in Convert.ToString(comboBox.Tag).Split('|'))
            {
                // The "=" is part of the test, so "decimals" doesn't match a part such as
                // "decimalsX=1". The first part that matches wins.
                if (part.StartsWith(name + "="))
                {
                    return part.Substring(name.Length + 1);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Fills again the filter lists that wait for it (pending*ListBoxRefresh, set at the start
        /// and when data collection brings new data), from the values their criteria compare with.
        /// </summary>
        private void RefreshFilterListBoxes()
        {
            try
            {
                // Each flag is cleared before its list is filled. If the fill throws, the flag
                // stays cleared, and the lists after it are skipped in this call.
                if (pendingCandlestickListBoxRefresh)
                {
                    pendingCandlestickListBoxRefresh = false;
                    // The first argument names the table and the second names the field whose
                    // values are listed, both with their brackets, as PopulateFilterListBox passes
                    // them on.
                    PopulateFilterListBox(filterCandlestickListBox, "[Candlesticks]", "[Candlestick]");
                }

                if (pendingPatternListBoxRefresh)
                {
                    pendingPatternListBoxRefresh = false;
                    PopulateFilterListBox(filterPatternListBox, "[Patterns]", "[Pattern]");
                }

                if (pendingSectorListBoxRefresh)
                {
                    pendingSectorListBoxRefresh = false;
                    // Sector, industry and country are all read from the same table, but each has
                    // its own flag, so each can be refilled on its own.
                    PopulateFilterListBox(filterSectorListBox, "[Finviz Data]", "[Sector]");
                }

                if (pendingIndustryListBoxRefresh)
                {
                    pendingIndustryListBoxRefresh = false;
                    PopulateFilterListBox(filterIndustryListBox, "[Finviz Data]", "[Industry]");
                }

                if (pendingCountryListBoxRefresh)
                {
                    pendingCountryListBoxRefresh = false;
                    PopulateFilterListBox(filterCountryListBox, "[Finviz Data]", "[Country]");
                }

                if (pendingTheStreetRatingListBoxRefresh)
                {
                    pendingTheStreetRatingListBoxRefresh = false;
                    PopulateFilterListBox(filterTheStreetRatingListBox, "[Prospects]", "[TheStreet Rating]");
                }

                if (pendingRatingsListBoxRefresh)
                {
                    // One flag covers both ratings lists: clearing it refills the analyst list and
                    // the type list together.
                    pendingRatingsListBoxRefresh = false;
                    PopulateFilterListBox(filterRatingsAnalystListBox, "[Ratings]", "[Analyst]");
                    PopulateFilterListBox(filterRatingsTypeListBox, "[Ratings]", "[Type]");
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Lists the different values of a table's field (NULL and empty left out); the selected
        /// values stay selected while they are still listed.
        /// </summary>
        private void PopulateFilterListBox(ListBox listBox, string tableName, string fieldName)
        {
            // The selection is kept as display text, because the items are rebuilt from new
            // strings and the old item objects would not match them.
            List<string> selectedValues = new List<string>();

            foreach (object item in listBox.SelectedItems)
            {
                selectedValues.Add(listBox.GetItemText(item));
            }

            // BeginUpdate holds back redrawing while the list is cleared and each value is added;
            // EndUpdate below lets it draw once.
            listBox.BeginUpdate();
            listBox.Items.Clear();

            foreach (string value in DBLayer.RetrieveStringListDistinct(tableName, fieldName))
            {
                // Empty values are left out here as well. A value that was selected but is no
                // longer returned simply drops out of the selection.
                if (value.Length != 0)
                {
                    int index = listBox.Items.Add(value);

                    // Contains compares strings exactly and with case, so "Energy" re-selects only
                    // an item that reads "Energy".
                    if (selectedValues.Contains(value))
                    {
                        listBox.SetSelected(index, true);
                    }
                }
            }

            listBox.EndUpdate();
        }

        /// <summary>
        /// Change Values on a filter combo: its values are edited in FilterValuesForm, kept in
        /// [Filter Values] in place of the old ones, and listed in the combo again.
        /// </summary>
        private void changeValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the control the menu was opened on. The cast holds because this
                // menu is the test RetrieveFilterValuesComboBoxes uses to find these combos.
                ComboBox comboBox = (ComboBox)filterValuesContextMenuStrip.SourceControl;
                List<string> values = new List<string>();

                // The empty entry at index 0 is skipped, so the editor gets only the stored
                // values.
                foreach (object item in comboBox.Items)
                {
                    if (item.ToString().Length != 0)
                    {
                        values.Add(item.ToString());
                    }
                }

                // The window gets the Title part of the Tag as its title. The using block disposes
                // the dialog however it closes.
                using (FilterValuesForm filterValuesForm = new FilterValuesForm(this, GetFilterComboBoxTagValue(comboBox, "Title"), values))
                {
                    // Any result other than OK leaves [Filter Values] and the combo as they were.
                    if (filterValuesForm.ShowDialog() == DialogResult.OK)
                    {
                        // All rows of this combo are deleted and the edited values are inserted
                        // one by one, so the table ends up holding exactly what the dialog gave
                        // back.
                        DBLayer.DeleteRecords("[Filter Values]", "[Control Name]", comboBox.Name);

                        foreach (string value in filterValuesForm.Values)
                        {
                            DBLayer.FilterValuesDAO.InsertRecord(comboBox.Name, value);
                        }

                        // Listing again keeps the chosen value if it survived the edit; otherwise
                        // the box goes blank.
                        PopulateFilterValuesComboBox(comboBox);
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Filter Bar

        /// <summary>
        /// Lists the views in the View box: all tickers (the empty entry), the four built-in views
        /// and, after a separator, the user's views of [View Definitions] (RetrieveViewDefinitions).
        /// The chosen view stays chosen while it is still listed.
        /// </summary>
        internal void PopulateFilterViewSelectionComboBox()
        {
            try
            {
                // The chosen view's name is read before Items.Clear, which drops the selection.
                string viewName = filterViewSelectionComboBox.Text;

                filterViewSelectionComboBox.Items.Clear();
                // The empty entry and the four built-in views always take indexes 0 to 4; user
                // views come after them.
                filterViewSelectionComboBox.Items.Add(string.Empty);
                filterViewSelectionComboBox.Items.Add("[Portfolio]");
                filterViewSelectionComboBox.Items.Add("[ST Prospects]");
                filterViewSelectionComboBox.Items.Add("[Favorites]");
                filterViewSelectionComboBox.Items.Add("[Black List]");

                // The separator is added only when user views exist, so with none the list ends at
                // "[Black List]".
                if (viewDefinitionRowByNameDictionary.Count > 0)
                {
                    filterViewSelectionComboBox.Items.Add("-----");
                }

                foreach (string name in viewDefinitionRowByNameDictionary.Keys)
                {
                    filterViewSelectionComboBox.Items.Add(name);
                }

                // When the chosen view is no longer listed, FindStringExact gives -1 and no view
                // is left chosen.
                filterViewSelectionComboBox.SelectedIndex = filterViewSelectionComboBox.FindStringExact(viewName);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The grid's query reads the view from filterViewSelectionComboBoxText, since it runs off
        /// the UI thread.
        /// </summary>
        private void filterViewSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is reloaded here: the flag asks for a reload, and the copied text is what
            // that reload uses.
            filterViewSelectionComboBoxText = filterViewSelectionComboBox.Text;
            pendingTickerDataGridViewRefresh = true;
        }

        /// <summary>
        /// Lists the grid's columns, what its query can be ordered by, once the grid has them.
        /// </summary>
        private void PopulateFilterOrderByComboBox()
        {
            // The box is filled only while it is empty. A grid without columns yet leaves it empty
            // and lets a later call try again; columns added after the first fill are not listed.
            if (filterOrderByComboBox.Items.Count == 0)
            {
                foreach (DataGridViewColumn column in tickerDataGridView.Columns)
                {
                    filterOrderByComboBox.Items.Add(column.Name);
                }
            }
        }

        /// <summary>
        /// Sorts the grid on the chosen column. A click on a column header sets the box after the
        /// grid has sorted itself on that column, which needs no sort again.
        /// </summary>
        private void filterOrderByComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SortedColumn is null before any sort, so the first choice always sorts. The
            // comparison uses column Name, which is what PopulateFilterOrderByComboBox lists.
            if (tickerDataGridView.SortedColumn == null || tickerDataGridView.SortedColumn.Name != filterOrderByComboBox.Text)
            {
                SortTickerDataGridViewOnSelectedColumn();
            }
        }

        /// <summary>
        /// Typing a column's name in the Order By box picks it.
        /// </summary>
        private void filterOrderByComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            UseIntelliSense(filterOrderByComboBox, e);
        }

        /// <summary>
        /// Z-A: the grid's order turns round; with no Order By column, the tickers' order does.
        /// </summary>
        private void reverseSortButton_Click(object sender, EventArgs e)
        {
            // With no column chosen, "Ticker" gives the sort a column.
            if (filterOrderByComboBox.Text.Length == 0)
            {
                filterOrderByComboBox.Text = "Ticker";
            }

            // The flag is flipped before the sort reads it, so two clicks bring back the first
            // order.
            filterDescending = !filterDescending;
            SortTickerDataGridViewOnSelectedColumn();
        }

        /// <summary>
        /// Selects the row of the ticker typed (else of the first ticker that starts so). A grid
        /// refresh that runs or waits selects the row again (findTickerRowIndex) once it is done.
        /// </summary>
        private void findTickerTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text selects nothing: both tests below need a non-empty ticker, so the
                // current row stays where it was.
                string ticker = findTickerTextBox.Text;
                int rowIndex = -1;

                foreach (DataGridViewRow row in tickerDataGridView.Rows)
                {
                    // Convert.ToString turns a null cell into an empty string, which never equals
                    // a non-empty ticker or starts with one.
                    string rowTicker = Convert.ToString(row.Cells[0].Value);

                    // An exact match wins and ends the search. For example, typing "AB" over rows
                    // "ABC" then "AB" first records row 0 as a prefix match, then takes row 1 and
                    // stops.
                    if (ticker.Length != 0 && rowTicker == ticker)
                    {
                        rowIndex = row.Index;
                        break;
                    }

                    // The rowIndex == -1 test keeps the first prefix match, so later rows that
                    // also start with the text don't replace it. The compare is ordinal, so "ab"
                    // doesn't find "AB".
                    if (ticker.Length != 0 && rowIndex == -1 && rowTicker.StartsWith(ticker, StringComparison.Ordinal))
                    {
                        rowIndex = row.Index;
                    }
                }

                if (rowIndex != -1)
                {
                    // Setting CurrentCell makes the found row the current row in the grid.
                    tickerDataGridView.CurrentCell = tickerDataGridView.Rows[rowIndex].Cells[0];

                    // The index is kept only when a reload is waiting or running, since that
                    // reload replaces the rows; otherwise findTickerRowIndex is left as it is.
                    if (pendingTickerDataGridViewRefresh || tickerDataGridViewRefreshBackgroundWorker.IsBusy)
                    {
                        findTickerRowIndex = rowIndex;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Display All Tickers or Selected Ticker: the lower grids that show either (and their
        /// detached windows) are loaded again.
        /// </summary>
        private void filterDisplayRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised for the button that goes off as well as the one that goes
            // on. Testing Checked makes one switch set the flags once.
            if (((RadioButton)sender).Checked)
            {
                pendingInsiderTradingDataGridViewRefresh = true;
                pendingRatingsDataGridViewRefresh = true;
                pendingDividendsDataGridViewRefresh = true;
                pendingGainsAndLossesDataGridViewRefresh = true;
                pendingNotificationsDataGridViewRefresh = true;
            }
        }

        /// <summary>
        /// Clear: every control of the filter tabs back to its empty value (their handlers empty
        /// the criteria), the custom filter's rows and the chosen My Filter too; the grid is
        /// loaded once, at the end.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before any control changes, so that
                // RefreshTickerDataGridViewForFilterChange, called from each handler, holds back
                // the reload request.
                ClearingSelectionCriteria = true;

                // The handlers still run while the controls are emptied and write empty values
                // into their criteria; only the reload request is held back.
                ClearFilterControls(filterTabControl);

                // The index is set only when something is chosen, so that an empty box doesn't
                // have -1 set on it again.
                if (myFiltersComboBox.SelectedIndex != -1)
                {
                    myFiltersComboBox.SelectedIndex = -1;
                }

                // The custom filter's rows are cleared here because ClearFilterControls does not
                // go into a DataGridView.
                filterCustomDataGridView.Rows.Clear();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }

            // These two lines come after the try/catch, so the flag is reset and the reload is
            // asked for even when a step throws. If the flag stayed set, later filter changes
            // would ask for no reload.
            ClearingSelectionCriteria = false;
            pendingTickerDataGridViewRefresh = true;
        }

        /// <summary>
        /// Empties the combo boxes, list boxes and check boxes under the control; only a control
        /// that holds a value is set, so that only its handler runs.
        /// </summary>
        private void ClearFilterControls(Control parentControl)
        {
            // A ComboBox or ListBox is handled and not searched further; any other control except
            // a grid is searched for its children.
            foreach (Control control in parentControl.Controls)
            {
                if (control is ComboBox)
                {
                    // The -1 test keeps the handler from running for a combo that already has no
                    // entry selected.
                    if (((ComboBox)control).SelectedIndex != -1)
                    {
                        ((ComboBox)control).SelectedIndex = -1;
                    }
                }
                else if (control is ListBox)
                {
                    // ClearSelected empties every selected item at once, and the list's handler
                    // then empties its criteria list through SetFilterList.
                    if (((ListBox)control).SelectedIndices.Count != 0)
                    {
                        ((ListBox)control).ClearSelected();
                    }
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
                else if (!(control is DataGridView))
                {
                    // The DataGridView is excluded from this branch, so its child controls are not
                    // searched.
                    ClearFilterControls(control);
                }
            }
        }

        #endregion

        #region Event Handlers for the Filter Tabs

        /// <summary>
        /// Asks for the grid's reload after a filter control changed: its criteria object holds
        /// the new value, which the grid's query reads. While Clear empties the controls, Clear
        /// asks once at the end.
        /// </summary>
        private void RefreshTickerDataGridViewForFilterChange()
        {
            // Only a flag is set here, so many changes in a row add up to one reload.
            if (!ClearingSelectionCriteria)
            {
                pendingTickerDataGridViewRefresh = true;
            }
        }

        /// <summary>
        /// A filter list's selected items become its criteria's list, and the grid is reloaded.
        /// </summary>
        private void SetFilterList(ListBox listBox, List<string> filterList)
        {
            // The criteria's list object is emptied and filled in place, not replaced, so the
            // criteria object that holds it sees the new items. For example, selecting "Energy"
            // and "Utilities" leaves exactly those two strings in it.
            filterList.Clear();

            foreach (object item in listBox.SelectedItems)
            {
                // GetItemText gives each item's display text, the same text PopulateFilterListBox
                // added.
                filterList.Add(listBox.GetItemText(item));
            }

            RefreshTickerDataGridViewForFilterChange();
        }

        // Technical

        private void filterPatternListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The pattern and candlestick lists react to SelectedValueChanged; the other lists
            // here react to SelectedIndexChanged.
            SetFilterList(filterPatternListBox, patternFilterCriteria.PatternList);
        }

        private void filterCandlestickListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            SetFilterList(filterCandlestickListBox, candlestickFilterCriteria.CandlestickList);
        }

        private void filterFullStochasticsKValueGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A combo's Text is stored as the value is listed, with its Tag's decimals; the empty
            // entry stores an empty string.
            stochasticsFilterCriteria.KValueGreaterThan = filterFullStochasticsKValueGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterFullStochasticsKValueLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stochasticsFilterCriteria.KValueLessThan = filterFullStochasticsKValueLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterFullStochasticsDValueGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stochasticsFilterCriteria.DValueGreaterThan = filterFullStochasticsDValueGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterFullStochasticsDValueLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stochasticsFilterCriteria.DValueLessThan = filterFullStochasticsDValueLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterPriceGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each price box writes its own field, so the two bounds can be set or cleared one at
            // a time.
            priceRangeFilterCritera.GreaterThan = filterPriceGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterPriceLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceRangeFilterCritera.LessThan = filterPriceLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterAverageVolumeGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            volumeFilterCriteria.AverageGreaterThan = filterAverageVolumeGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterDailyVolumeGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            volumeFilterCriteria.DailyVolumeGreaterThan = filterDailyVolumeGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Dates

        private void filterNextEarningsReportWithinComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored as the combo shows it, like the other date ranges below; an empty entry
            // stores an empty string.
            earningsReportFilterCriteria.WithinDays = filterNextEarningsReportWithinComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterExDividendDateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dividendDatesFilterCriteria.ExDividendWithinDays = filterExDividendDateComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterDividendDateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dividendDatesFilterCriteria.DividendWithinDays = filterDividendDateComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Moving Averages

        private void filter20DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA20Percent = filter20DaySMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter50DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA50Percent = filter50DaySMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter200DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA200Percent = filter200DaySMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20And50SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA20And50CrossoverPercent = filter20And50SMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20And200SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA20And200CrossoverPercent = filter20And200SMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter50And200SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.SMA50And200CrossoverPercent = filter50And200SMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA20 = filter20DayEMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter50DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA50 = filter50DayEMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter200DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA200 = filter200DayEMAComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20And50EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA20And50Crossover = filter20And50EMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20And200EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA20And200Crossover = filter20And200EMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter50And200EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.EMA50And200Crossover = filter50And200EMACrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler's name spells out UserDefinedMA1, but it reads filterUDMA1ComboBox, as
            // its neighbours read filterUDMA2ComboBox and filterUDMA3ComboBox.
            movingAveragesFilterCriteria.UserDefinedMovingAverage1 = filterUDMA1ComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.UserDefinedMovingAverage2 = filterUDMA2ComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.UserDefinedMovingAverage3 = filterUDMA3ComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA1CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The crossover handlers are numbered 1 to 3, while the combos and criteria name
            // pairs: handler 1 sets the 1-and-2 crossover, handler 2 sets 1-and-3, and handler 3
            // sets 2-and-3.
            movingAveragesFilterCriteria.UserDefinedMovingAverage1And2Crossover = filterUDMA1And2CrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA2CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.UserDefinedMovingAverage1And3Crossover = filterUDMA1And3CrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterUserDefinedMA3CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            movingAveragesFilterCriteria.UserDefinedMovingAverage2And3Crossover = filterUDMA2And3CrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Bollinger Bands

        private void filter20DaySMAUpperBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The band fields follow the combo names: the 20-day SMA fields end in Percent, the
            // 20-day EMA fields do not.
            bollingerBandFilterCriteria.UpperBand20DaySMAPercent = filter20DaySMAUpperBollingerBandComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DaySMALowerBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bollingerBandFilterCriteria.LowerBand20DaySMAPercent = filter20DaySMALowerBollingerBandComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DaySMABollingerBandCrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bollingerBandFilterCriteria.Crossover20DaySMAPercent = filter20DaySMABollingerBandCrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DayEMAUpperBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bollingerBandFilterCriteria.UpperBand20DayEMA = filter20DayEMAUpperBollingerBandComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DayEMALowerBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bollingerBandFilterCriteria.LowerBand20DayEMA = filter20DayEMALowerBollingerBandComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter20DayEMABollingerBandCrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bollingerBandFilterCriteria.Crossover20DayEMA = filter20DayEMABollingerBandCrossoverComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Insider Trading

        private void filterInsiderTradingTransactionTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both insider trading lists feed lists that sit on one criteria object, next to the
            // time and value fields set below.
            SetFilterList(filterInsiderTradingTransactionTypeListBox, insiderTradingFilterCriteria.TransactionTypeList);
        }

        private void filterInsiderTradingRelationshipListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterInsiderTradingRelationshipListBox, insiderTradingFilterCriteria.RelationshipList);
        }

        private void filterInsiderTradingTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            insiderTradingFilterCriteria.WithinDays = filterInsiderTradingTimePeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterInsiderTradingTransactionValueGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            insiderTradingFilterCriteria.TransactionValueGreaterThan = filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterInsiderOwnershipGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ownershipFilterCriteria.InsiderOwnershipGreaterThan = filterInsiderOwnershipGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterInsiderOwnershipLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ownershipFilterCriteria.InsiderOwnershipLessThan = filterInsiderOwnershipLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterInstitutionalOwnershipGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ownershipFilterCriteria.InstitutionalOwnershipGreaterThan = filterInstitutionalOwnershipGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterInstitutionalOwnershipLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ownershipFilterCriteria.InstitutionalOwnershipLessThan = filterInstitutionalOwnershipLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Ratings

        private void filterRatingsAnalystListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The analyst and type lists are refilled together under pendingRatingsListBoxRefresh;
            // each keeps its own criteria list.
            SetFilterList(filterRatingsAnalystListBox, ratingsFilterCriteria.AnalystList);
        }

        private void filterRatingsTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterRatingsTypeListBox, ratingsFilterCriteria.TypeList);
        }

        private void filterRatingsTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ratingsFilterCriteria.WithinDays = filterRatingsTimePeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        /// <summary>
        /// Like the other lists, the selected ratings become the criteria's list, replacing the
        /// ones kept before.
        /// </summary>
        private void filterMSNStockScouterRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterMSNStockScouterRatingListBox, msnStockScouterRatingFilterCriteria.MsnStockScouterRatingList);
        }

        private void filterMyRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterMyRatingListBox, myRatingFilterCriteria.MyRatingList);
        }

        private void filterTheStreetRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterTheStreetRatingListBox, theStreetRatingFilterCriteria.RatingList);
        }

        // Stock Buybacks

        private void filterStockBuybacksTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockBuybacksFilterCriteria.WithinDays = filterStockBuybacksTimePeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterStockBuybacksSharesGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockBuybacksFilterCriteria.SharesGreaterThan = filterStockBuybacksSharesGreaterThanPeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterStockBuybacksValueGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockBuybacksFilterCriteria.ValueGreaterThan = filterStockBuybacksValueGreaterThanPeriodComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Highs & Lows

        private void filter50DayHighPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            highsAndLowsFilterCriteria.High50Day = filter50DayHighPercentComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter50DayLowPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            highsAndLowsFilterCriteria.Low50Day = filter50DayLowPercentComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter52WeekHighPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            highsAndLowsFilterCriteria.High52Week = filter52WeekHighPercentComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filter52WeekLowPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            highsAndLowsFilterCriteria.Low52Week = filter52WeekLowPercentComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Fundamentals

        private void filterPERatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            peRatioFilterCriteria.GreaterThan = filterPERatioGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterPERatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            peRatioFilterCriteria.LessThan = filterPERatioLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterForwardPERatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            forwardPERatioFilterCriteria.GreaterThan = filterForwardPERatioGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterForwardPERatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            forwardPERatioFilterCriteria.LessThan = filterForwardPERatioLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterPEGRatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            pegRatioFilterCriteria.GreaterThan = filterPEGRatioGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterPEGRatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            pegRatioFilterCriteria.LessThan = filterPEGRatioLessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterROEGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            roeFilterCriteria.GreaterThan = filterROEGreaterThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterROELessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            roeFilterCriteria.LessThan = filterROELessThanComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        private void filterQuarterOverQuarterSalesGrowthComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            salesGrowthFilterCriteria.QuarteOverQuarter = filterQuarterOverQuarterSalesGrowthComboBox.Text;
            RefreshTickerDataGridViewForFilterChange();
        }

        // Sector & Industry, Country

        private void filterSectorListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sector, industry and country lists each fill a list on their own criteria
            // object, so choosing in one leaves the others as they are.
            SetFilterList(filterSectorListBox, sectorFilterCriteria.SectorList);
        }

        private void filterIndustryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterIndustryListBox, industryFilterCriteria.IndustryList);
        }

        private void filterCountryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterList(filterCountryListBox, countryFilterCriteria.CountryList);
        }

        // Gains & Losses lists

        private void filterBrokerageListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set before SetFilterList and not held back by ClearingSelectionCriteria, so the
            // gains and losses grid is marked for reload even while Clear empties this list.
            pendingGainsAndLossesDataGridViewRefresh = true;
            SetFilterList(filterGainsAndLossesBrokerageListBox, gainsAndLossesFilterCriteria.BrokerageList);
        }

        private void filterAccountNameListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the brokerage list, a change here marks the gains and losses grid for reload as
            // well as the ticker grid.
            pendingGainsAndLossesDataGridViewRefresh = true;
            SetFilterList(filterGainsAndLossesAccountNameListBox, gainsAndLossesFilterCriteria.AccountNameList);
        }

        #endregion
    }
}
