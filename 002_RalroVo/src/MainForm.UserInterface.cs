using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region Private Methods

        /// <summary>
        /// Fills the name lists used by CellFormatting to pick a number format per column. It only
        /// appends and never clears, so a second call adds duplicate entries. Contains still gives
        /// the same result.
        /// </summary>
        private void PopulateFormattingListForTickerDataGridView()
        {
            try
            {
                // Entries are written in bracketed form and stripped, so they compare equal to the
                // grid's unbracketed column names.
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Price]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Dividend Rate]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[20 Day EMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[50 Day EMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[200 Day EMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[20 Day SMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[50 Day SMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[200 Day SMA]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[User Defined Moving Average 1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[User Defined Moving Average 2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[User Defined Moving Average 3]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Entry Price]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Market Value]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Stop Loss]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Loss]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Objective 1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Objective 2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Profit 1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Profit 2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Closing Price When Assigned To View]"));
                // Fundamentals
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fiscal YTD Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fiscal YTD Sales]"));
                // Annual
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 1 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 2 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 3 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 4 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 1 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 2 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 3 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 4 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 1 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 2 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 3 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 4 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 1 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 2 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 3 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Year 4 Total Debt]"));
                // Quarter
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 1 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 2 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 3 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 4 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 5 Sales]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 1 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 2 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 3 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 4 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 5 Net Income]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 1 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 2 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 3 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 4 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 5 Cash]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 1 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 2 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 3 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 4 Total Debt]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Quarter 5 Total Debt]"));
                // Estimates
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Low Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Low Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Low Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Low Estimate Next Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS High Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS High Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS High Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS High Estimate Next Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Standard Pivot Point]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Standard Pivot Point S1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Standard Pivot Point S2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Standard Pivot Point R1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Standard Pivot Point R2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point S1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point S2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point S3]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point R1]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point R2]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Fibonacci Pivot Point R3]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 7 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 7 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 7 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 7 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 30 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 30 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 30 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 30 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 60 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 60 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 60 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 60 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 90 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 90 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 90 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 90 Days Ago]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Average Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Average Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Average Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Average Estimate Next Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Low Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Low Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Low Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue Low Estimate Next Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue High Estimate Current Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue High Estimate Next Quarter]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue High Estimate Current Year]"));
                currencyFieldNameList.Add(DBLayer.RemoveBrackets("[Revenue High Estimate Next Year]"));

                // Count-like columns that get grouping but no decimals.
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Shares]"));
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Volume]"));
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Average Volume]"));
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Market Cap]"));
                // Fundamentals
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Fiscal YTD Number Of Quarters]"));
                // Statistics
                thousandSeparatorFieldNameList.Add(DBLayer.RemoveBrackets("[Historical Price Count]"));
                // Added as a plain name without RemoveBrackets, so it must already match the
                // column name exactly.
                thousandSeparatorFieldNameList.Add("Stocks");

                // Ratios, percentages and share counts that keep two decimal places with grouping.
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Shares Outstanding]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Shares Float]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[PE Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Forward PE Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[PEG Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[PS Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[PB Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[P Cash Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[P Free Cash Flow Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Dividend Yield]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Payout Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Trailing 12 Months]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Growth YTD]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Growth Next Year]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Growth Past 5 Years]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Growth Next 5 Years]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[EPS Growth Quarter Over Quarter]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Sales Growth Past 5 Years]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Sales Growth Quarter Over Quarter]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Insider Ownership]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Insider Transactions]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Institutional Ownership]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Institutional Transactions]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Float Short]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Short Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Return On Assets]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Return On Equity]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Return On Investment]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Current Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Quick Ratio]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Long Term Debt To Equity]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Gross Margin]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Operating Margin]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Profit Margin]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance Week]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance Month]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance Quarter]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance 6 Months]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance Year]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Performance YTD]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Beta]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Volatility Week]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Volatility Month]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[50 Day High]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[52 Week High]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[50 Day Low]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[52 Week Low]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Relative Strength Index]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Analyst Recommendation]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Relative Volume]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Loss %]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Profit 1 %]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Profit 2 %]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Risk To Reward Ratio 1]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Position 1: Risk To Reward Ratio 2]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Force Index]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Change Since Assigned To View]"));
                thousandSeparatorAndTwoDecimalPlacesFieldNameList.Add(DBLayer.RemoveBrackets("[Dividend Payout Ratio]"));

            }
            catch (Exception caught)
            {
                // A failure part way through leaves the lists partly filled. Columns not yet added
                // simply keep their default format.
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Workaround. Once columns are not bound to a column, it is no longer settable.
        /// </summary>
        private void SetReadOnlyFalseOnColumns()
        {
            try
            {
                // Applies to every column in the grid, including any added after binding.
                foreach (DataGridViewColumn column in tickerDataGridView.Columns)
                {
                    column.ReadOnly = true;
                }


            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }



        #region Event Handlers for tickerDataGridView Events

        private void tickerDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // A local copy of the grid reference is taken, and the null check guards the case
                // where the grid no longer exists.
                DataGridView myTickerDataGridView = tickerDataGridView;

                if (myTickerDataGridView != null)
                {
                    // Set format when column not formatted by system.
                    if (e.Value != null)
                    {
                        // Lists are checked in order (currency, then thousands, then thousands
                        // with two decimals), so a name placed in more than one list takes the
                        // first match. Names must equal the grid column Name exactly, which is why
                        // every entry goes through DBLayer.RemoveBrackets.
                        if (currencyFieldNameList.Contains(myTickerDataGridView.Columns[e.ColumnIndex].Name))
                        {
                            e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                            // Currency style, for example 1234.5 shows as "1,234.50". The leading
                            // "#" places no digit of its own before the group separator.
                            e.CellStyle.Format = "#,#.00";
                        }
                        else if (thousandSeparatorFieldNameList.Contains(myTickerDataGridView.Columns[e.ColumnIndex].Name))
                        {
                            e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                            // Whole-number style with grouping, for example 1234567 shows as
                            // "1,234,567". Any fraction is rounded away, so 12.6 shows as "13".
                            e.CellStyle.Format = "#,#";
                        }
                        else if (thousandSeparatorAndTwoDecimalPlacesFieldNameList.Contains(myTickerDataGridView.Columns[e.ColumnIndex].Name))
                        {
                            e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                            // The "0" always puts a digit before the point, so 0.5 shows as "0.50"
                            // and 1234.567 shows as "1,234.57".
                            e.CellStyle.Format = "#,0.00";
                        }

                        // This needs a column whose name is Type after brackets are removed. If
                        // that column is missing, the indexer throws, and the silent catch below
                        // swallows it, so ticker colouring just stops.
                        if (tickerDataGridView[DBLayer.RemoveBrackets("[Type]"), e.RowIndex].Value != null)
                        {
                            // Set color.
                            if (string.Compare(myTickerDataGridView.Columns[e.ColumnIndex].Name, "TICKER", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // Only the TICKER cell is coloured, matched without regard to
                                // case. The colour comes from the row's Type value, so a row with
                                // a null Type keeps its default style.
                                SetCellColor(e.RowIndex, myTickerDataGridView[DBLayer.RemoveBrackets("[Type]"), e.RowIndex].Value.ToString());
                            }
                        }


                    }
                }
            }
            catch
            {
                // Avoid bombarding user with duplicate error messages.
            }
        }

        private void tickerDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    // Refresh Selected Row
                    pendingTickerDataGridViewRefresh = true;
                    RefreshSelectedLowerTab();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Remove from Filter
                    AssignSelectedProspectRowsToType(string.Empty);

                    // Clear Details Page
                    if (filterViewSelectionComboBox.Text.Length > 0)
                    {
                        // Clear all user details for stock on right hand side of screen.
                        ClearTextBoxes();
                        // Runs after the text boxes are cleared, so field states reflect the
                        // emptied values.
                        SetDetailFieldStates();
                        ClearFundamentalLabels();
                        // Colours are reset after the fundamental labels are cleared so they match
                        // the blank values.
                        SetFundamentalFieldColors();
                        ClearDashboardFields();
                    }
                }


                // Shortcuts for switching between views.
                if (e.KeyCode == Keys.B && e.Shift == false && e.Control == false)
                {
                    // Plain B, P, S and F are handled here first. A user-defined view bound to one
                    // of these letters with no modifiers can never be reached.
                    AssignSelectedProspectRowsToType("BL");
                }
                else if (e.KeyCode == Keys.P && e.Shift == false && e.Control == false)
                {
                    AssignSelectedProspectRowsToType("PF");
                }
                else if (e.KeyCode == Keys.S && e.Shift == false && e.Control == false)
                {
                    AssignSelectedProspectRowsToType("ST");
                }
                else if (e.KeyCode == Keys.F && e.Shift == false && e.Control == false)
                {
                    AssignSelectedProspectRowsToType("LT");
                }
                else
                {
                    // variables
                    ViewDefinitionRow row;


                    // Check user defined shortcuts.
                    foreach (KeyValuePair<string, ViewDefinitionRow> item in viewDefinitionRowByNameDictionary)
                    {
                        row = item.Value;

                        // The key is turned into a character from its raw key value, for example
                        // Keys.A (65) becomes "A". The match ignores case, and both Control and
                        // Shift must equal the stored flags. The first matching definition in
                        // dictionary order wins.
                        if (string.Compare(row.KeyCode, Convert.ToString((Char)e.KeyValue), StringComparison.OrdinalIgnoreCase) == 0 && row.ControlKey == e.Control && row.ShiftKey == e.Shift)
                        {
                            AssignSelectedProspectRowsToType(row.Name);
                            // Stop at the first match so one keystroke moves the rows into a
                            // single view only.
                            break;
                        }
                    }
                }

            }
            catch (Exception caught)
            {
                // Errors from the shortcut handlers are reported once per key press, unlike cell
                // formatting.
                SendErrorReport(caught);
            }
        }



        #endregion

        /// <summary>
        /// Keeps filterOrderByComboBox.Text matching the clicked column.
        /// </summary>
        private void tickerDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The order-by box follows the column's grid Name, so it must be a name the filter
                // can order by.
                filterOrderByComboBox.Text = tickerDataGridView.Columns[e.ColumnIndex].Name;

                // Any glyph other than Descending, including None, is treated as ascending.
                if (tickerDataGridView.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Descending)
                {
                    filterDescending = true;
                }
                else
                {
                    filterDescending = false;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Handle code where row becomes selected.
        /// </summary>
        private void tickerDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 is read as the ticker. A null value, as on the new-row placeholder,
                // skips the refresh.
                if (tickerDataGridView.Rows[e.RowIndex].Cells[0].Value != null)
                {

                    // The ticker and row index are passed on together so the lower tabs refresh
                    // for this row.
                    string ticker = tickerDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();

                    // Refresh Lower Tabs.
                    RowEnter(ticker, e.RowIndex);

                }

            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion
    }
}
