using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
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
        /// Reads the user's views from [View Definitions] into viewDefinitionRowByNameDictionary,
        /// replacing what was read before, and lists them in the View box.
        /// </summary>
        internal void RetrieveViewDefinitions()
        {
            try
            {
                viewDefinitionRowByNameDictionary.Clear();

                foreach (ViewDefinitionRow viewDefinitionRow in DBLayer.ViewDefinitionsDAO.RetrieveViewDefinitions())
                {
                    viewDefinitionRowByNameDictionary[viewDefinitionRow.Name] = viewDefinitionRow;
                }

                PopulateFilterViewSelectionComboBox();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Reads the dates of [Historical Prices], newest first, so that index N of
        /// NDaysAgoDateReferenceList is the day N trading days ago. Data collection calls this
        /// after new prices arrive; the list is replaced whole, so readers never see it half
        /// filled.
        /// </summary>
        internal void PopulateNDaysAgoDateReferenceList()
        {
            StringBuilder sql = new StringBuilder();

            try
            {
                List<DateTime> dateList = new List<DateTime>();

                sql.AppendLine(" SELECT DISTINCT [Date]");
                sql.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                sql.AppendLine(" ORDER BY [Date] DESC ");

                using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql.ToString(), DBLayer.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;

                    using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            dateList.Add(DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]"));
                        }
                    }
                }

                nDaysAgoDateReferenceList = dateList;
            }
            catch (Exception caught)
            {
                SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), caught), caught);
            }
        }

        /// <summary>
        /// The [Prospects].[Type] value of a view: the four built-in views are stored by their
        /// codes, a user's view by its name.
        /// </summary>
        internal static string GetProspectType(string viewName)
        {
            if (viewName == ProspectTypeConstants.PORTFOLIO_TEXT)
                return ProspectTypeConstants.PORTFOLIO;
            else if (viewName == ProspectTypeConstants.FAVORITES_TEXT)
                return ProspectTypeConstants.FAVORITES;
            else if (viewName == ProspectTypeConstants.ST_PROSPECTS_TEXT)
                return ProspectTypeConstants.ST_PROSPECTS;
            else if (viewName == ProspectTypeConstants.BLACK_LIST_TEXT)
                return ProspectTypeConstants.BLACK_LIST;
            else
                return viewName;
        }

        /// <summary>
        /// False, after telling the user, when the text is longer than its database column.
        /// </summary>
        internal static bool ValidateStringLength(string value, int maximumLength)
        {
            if (value.Length > maximumLength)
            {
                ShowValidationMessage("The value can be at most " + maximumLength.ToString() + " characters long.");
                return false;
            }

            return true;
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
                    column.ReadOnly = false;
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

        #region Event Handlers for filterCustomDataGridView Events

        /// <summary>
        /// A click on a row's help cell opens the Filter Assistant on the row's condition; the
        /// condition it returns fills the row (on the grid's new row, a row is added for it) and
        /// becomes part of the custom filter.
        /// </summary>
        private void filterCustomDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have RowIndex -1 and row-header clicks have ColumnIndex -1.
                if (e.ColumnIndex != -1 && e.RowIndex >= 0 && filterCustomDataGridView.Columns[e.ColumnIndex].Name == HELP_COLUMN_NAME)
                {
                    DataGridViewRow row = filterCustomDataGridView.Rows[e.RowIndex];

                    using (FilterAssistantForm filterAssistantForm = new FilterAssistantForm(this,
                        Convert.ToString(row.Cells[FIELD_NAME_COLUMN_NAME].Value),
                        Convert.ToString(row.Cells[OPERATOR_COLUMN_NAME].Value),
                        Convert.ToString(row.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value),
                        Convert.ToString(row.Cells[VALUE_COLUMN_NAME].Value)))
                    {
                        if (filterAssistantForm.ShowDialog() == DialogResult.OK)
                        {
                            if (row.IsNewRow)
                            {
                                row = filterCustomDataGridView.Rows[filterCustomDataGridView.Rows.Add()];
                            }

                            row.Cells[FIELD_NAME_COLUMN_NAME].Value = filterAssistantForm.ColumnName;
                            row.Cells[OPERATOR_COLUMN_NAME].Value = filterAssistantForm.FieldOperator;
                            row.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value = filterAssistantForm.SecondFieldName;
                            row.Cells[VALUE_COLUMN_NAME].Value = filterAssistantForm.Value;

                            UpdateCustomFilterCriteria();
                        }
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The help column's cells are buttons that show the help image.
        /// </summary>
        private void filterCustomDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != -1 && e.RowIndex >= 0 && filterCustomDataGridView.Columns[e.ColumnIndex].Name == HELP_COLUMN_NAME)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(imageList1.Images[0], e.CellBounds.Left + 2, e.CellBounds.Top + 2);
                    e.Handled = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Typing in a field name or operator cell completes it from the cell's list.
        /// </summary>
        private void filterCustomDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                ComboBox comboBox = e.Control as ComboBox;

                if (comboBox != null)
                {
                    // The editing combo box is reused from cell to cell, so the handler is
                    // removed before it is added.
                    comboBox.KeyPress -= filterCustomDataGridViewComboBox_KeyPress;
                    comboBox.KeyPress += filterCustomDataGridViewComboBox_KeyPress;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void filterCustomDataGridViewComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            UseIntelliSense((ComboBox)sender, e);
        }

        /// <summary>
        /// The message of the last check that failed, which the custom grid also shows on its row.
        /// </summary>
        private string rowValidationMessage = string.Empty;

        /// <summary>
        /// A row is valid when its value suits its field, its two fields are of the same type, and
        /// it does not give both a value and a second field; each check runs only when the ones
        /// before it passed, so one message shows at a time. The message also stays on the row
        /// (its error), and the custom filter leaves the row out until it is valid.
        /// </summary>
        private void filterCustomDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridViewRow row = filterCustomDataGridView.Rows[e.RowIndex];
                rowValidationMessage = string.Empty;
                DataGridViewCell fieldNameCell = row.Cells[FIELD_NAME_COLUMN_NAME];
                DataGridViewCell secondFieldNameCell = row.Cells[SECOND_FIELD_NAME_COLUMN_NAME];
                DataGridViewCell valueCell = row.Cells[VALUE_COLUMN_NAME];

                ValidateValueAgainstFieldType(e, fieldNameCell, secondFieldNameCell, valueCell);

                if (!e.Cancel)
                {
                    ValidateBothValueAndSecondFieldNameAreNotSpecified(e, fieldNameCell.FormattedValue.ToString(), secondFieldNameCell.FormattedValue.ToString(), valueCell.FormattedValue.ToString());
                }

                if (!e.Cancel)
                {
                    ValidateFieldTypesAreTheSame(e, fieldNameCell, secondFieldNameCell);
                }

                row.ErrorText = rowValidationMessage;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A row that passed its checks makes the grid's rows the custom filter's conditions.
        /// </summary>
        private void filterCustomDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                UpdateCustomFilterCriteria();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// After rows are removed the conditions are read again from the rows left; rows the grid
        /// removes itself (the empty new row) leave the conditions as they are.
        /// </summary>
        private void filterCustomDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                UpdateCustomFilterCriteria();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Makes the custom filter's conditions those of the grid's rows, and asks for the
        /// screener grid's reload when they changed.
        /// </summary>
        private void UpdateCustomFilterCriteria()
        {
            List<SavedFilterCustomValueRow> customFilterRowList = customFilterCriteria.CustomFilterRows;
            List<SavedFilterCustomValueRow> gridRowList = RetrieveCustomFilterRows();
            bool changed = (gridRowList.Count != customFilterRowList.Count);

            for (int i = 0; !changed && i < gridRowList.Count; i++)
            {
                changed = gridRowList[i].FieldName != customFilterRowList[i].FieldName ||
                    gridRowList[i].Operator != customFilterRowList[i].Operator ||
                    gridRowList[i].Value != customFilterRowList[i].Value;
            }

            if (changed)
            {
                customFilterRowList.Clear();
                customFilterRowList.AddRange(gridRowList);
                pendingTickerDataGridViewRefresh = true;
            }
        }

        /// <summary>
        /// The conditions of the custom grid's whole and valid rows: a field, an operator, and a
        /// value or a second field. A second field goes into the value as "[Second Field]|value", the form
        /// that CustomFilterCriteria and [Saved Filter Custom Values] read.
        /// </summary>
        private List<SavedFilterCustomValueRow> RetrieveCustomFilterRows()
        {
            List<SavedFilterCustomValueRow> customFilterRowList = new List<SavedFilterCustomValueRow>();

            foreach (DataGridViewRow dataGridViewRow in filterCustomDataGridView.Rows)
            {
                SavedFilterCustomValueRow customFilterRow = new SavedFilterCustomValueRow();
                customFilterRow.FieldName = Convert.ToString(dataGridViewRow.Cells[FIELD_NAME_COLUMN_NAME].Value);
                customFilterRow.Operator = Convert.ToString(dataGridViewRow.Cells[OPERATOR_COLUMN_NAME].Value);
                customFilterRow.Value = Convert.ToString(dataGridViewRow.Cells[VALUE_COLUMN_NAME].Value);
                customFilterRow.SecondFieldName = Convert.ToString(dataGridViewRow.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value);

                if (customFilterRow.SecondFieldName.Length != 0)
                {
                    customFilterRow.Value = DBLayer.AddBrackets(customFilterRow.SecondFieldName) + "|" + customFilterRow.Value;
                }

                if (!dataGridViewRow.IsNewRow && dataGridViewRow.ErrorText.Length == 0 && customFilterRow.FieldName.Length != 0 &&
                    customFilterRow.Operator.Length != 0 && customFilterRow.Value.Length != 0)
                {
                    customFilterRowList.Add(customFilterRow);
                }
            }

            return customFilterRowList;
        }

        /// <summary>
        /// Fills the lists of the custom grid's field name, second field name and operator cells:
        /// the screener grid's columns, the N Days Ago fields and the fields of other tables, as
        /// the dashboard rules offer them. Done once, when the screener grid has its columns.
        /// </summary>
        private void PopulateCustomFilterDataGridViewLists()
        {
            if (FieldName.Items.Count != 0 || tickerDataTable == null || tickerDataTable.Columns.Count == 0)
            {
                return;
            }

            SecondFieldName.Items.Add(string.Empty);

            List<string> fieldNameList = new List<string>(FieldNameList);
            fieldNameList.AddRange(nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.Keys);
            fieldNameList.AddRange(externalFieldNameList);

            foreach (string fieldName in fieldNameList)
            {
                FieldName.Items.Add(fieldName);
                SecondFieldName.Items.Add(fieldName);
            }

            Operator.Items.AddRange(new object[] { "=", "NOT =", "<", "<=", ">", ">=" });
        }

        /// <summary>
        /// The type of the column that a condition's field names, looked up in the tables whose
        /// fields the Filter Assistant offers; empty for a field that is no column of them.
        /// </summary>
        internal string RetrieveCustomFilterFieldType(string fieldName)
        {
            List<string> tableNames = new List<string>();
            tableNames.Add(DBLayer.RemoveBrackets("[Finviz Data]"));
            tableNames.Add(DBLayer.RemoveBrackets("[Prospects]"));
            tableNames.Add(DBLayer.RemoveBrackets("[Financial Data Differences]"));
            tableNames.Add(DBLayer.RemoveBrackets("[Historical Prices]"));
            tableNames.Add(DBLayer.RemoveBrackets("[Historical Calculated Indicators]"));

            return DBUpdates.RetrieveFieldType(fieldName, tableNames);
        }

        /// <summary>
        /// A value compared with a field must be of the field's type: a date or a number of days
        /// (a negative number is days in the past) for a date, a whole number for an integer, a
        /// number for a decimal or float. In a value with a percentage ("5%,10": within 5% of 10)
        /// the percentage must be a number and the other part is checked. With a second field or
        /// an N Days Ago field, the value holds days or a percentage, and only a percentage is
        /// checked.
        /// </summary>
        internal void ValidateValueAgainstFieldType(DataGridViewCellCancelEventArgs e, DataGridViewCell fieldNameCell, DataGridViewCell secondFieldNameCell, DataGridViewCell valueCell)
        {
            try
            {
                string fieldName = fieldNameCell.FormattedValue.ToString();
                string value = valueCell.FormattedValue.ToString();
                bool compareWithValue = secondFieldNameCell.FormattedValue.ToString().Length == 0 &&
                    !nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName);
                string fieldType = (fieldName.Length != 0 && value.Length != 0) ? RetrieveCustomFilterFieldType(fieldName) : string.Empty;

                foreach (string part in (value.Contains("%") ? value.Split(',') : new string[] { value }))
                {
                    string message = string.Empty;

                    if (part.Contains("%"))
                    {
                        if (!DBLayer.IsDecimal(part.Replace("%", string.Empty), false))
                            message = "The percent must be a numeric value.";
                    }
                    else if (compareWithValue)
                    {
                        switch (fieldType)
                        {
                            case "datetime":
                                if (!DBLayer.IsDateTime(part, false) && !DBLayer.IsInteger(part, false))
                                    message = "Value is not a valid integer or date.  A negative integer refers to number of days in the past.  A value of 0 would refer to the current date.";
                                break;
                            case "bigint":
                            case "int":
                                if (!DBLayer.IsInteger(part, false))
                                    message = "The value must be an integer.";
                                break;
                            case "decimal":
                                if (!DBLayer.IsDecimal(part, false))
                                    message = "The value must be a numeric value.";
                                break;
                            case "float":
                                if (!DBLayer.IsDouble(part, false))
                                    message = "The value must be a numeric value.";
                                break;
                        }
                    }

                    if (message.Length != 0)
                    {
                        RejectRow(e, message);
                        return;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A field compared with a second field must be of the same type; an N Days Ago field
        /// counts as the column it reads.
        /// </summary>
        internal void ValidateFieldTypesAreTheSame(DataGridViewCellCancelEventArgs e, DataGridViewCell fieldNameCell, DataGridViewCell secondFieldNameCell)
        {
            try
            {
                string fieldName = fieldNameCell.FormattedValue.ToString();
                string secondFieldName = secondFieldNameCell.FormattedValue.ToString();

                if (fieldName.Length != 0 && secondFieldName.Length != 0)
                {
                    if (nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName))
                        fieldName = nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[fieldName];

                    if (nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(secondFieldName))
                        secondFieldName = nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[secondFieldName];

                    if (RetrieveCustomFilterFieldType(fieldName) != RetrieveCustomFilterFieldType(secondFieldName))
                    {
                        RejectRow(e, "The field types are different.  They must be of the same type.");
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A field is compared either with a value or with a second field. A second field takes a
        /// value only as a number of days (either field N Days Ago) or a percentage.
        /// </summary>
        internal void ValidateBothValueAndSecondFieldNameAreNotSpecified(DataGridViewCellCancelEventArgs e, string fieldName, string secondFieldName, string value)
        {
            try
            {
                if (secondFieldName.Length != 0 && value.Length != 0 && !value.Contains("%") &&
                    !nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName) &&
                    !nDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(secondFieldName))
                {
                    RejectRow(e, "Please specify either a Value or a Second Field Name, not both.");
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Tells the user why the row is not valid, and keeps it from being left.
        /// </summary>
        private void RejectRow(DataGridViewCellCancelEventArgs e, string message)
        {
            rowValidationMessage = message;
            ShowValidationMessage(message);
            e.Cancel = true;
        }

        #endregion

        #region Event Handlers for dividendsDataGridView and gainsAndLossesDataGridView Events

        /// <summary>
        /// Rows the user removed from the grid are marked deleted in its table, and deleted from
        /// [Dividends] here, by ID. Rows removed by filling the grid again, or by closing it, are
        /// not deleted rows and are left alone.
        /// </summary>
        internal void dividendsDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                if (dividendsDataTable != null)
                {
                    List<long> idList = new List<long>();

                    if (MarkRemovedDataRowsDeleted(sender, dividendsDataTable))
                        RecalculateDividendsTotals();

                    foreach (System.Data.DataRow dataRow in dividendsDataTable.Rows)
                    {
                        if (dataRow.RowState == System.Data.DataRowState.Deleted)
                        {
                            idList.Add(Convert.ToInt64(dataRow[DBLayer.RemoveBrackets("[ID]"), System.Data.DataRowVersion.Original]));
                        }
                    }

                    if (idList.Count > 0)
                    {
                        DBLayer.DividendsDAO.DeleteRecords(idList);
                        dividendsDataTable.AcceptChanges();
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Rows the user deleted from the grid are deleted from [Gains &amp; Losses] by ID, as for
        /// the dividends grid.
        /// </summary>
        internal void gainsAndLossesDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                if (gainsAndLossesDataTable != null)
                {
                    bool deleted = false;

                    if (MarkRemovedDataRowsDeleted(sender, gainsAndLossesDataTable))
                        RecalculateGainsAndLossesTotals();

                    foreach (System.Data.DataRow dataRow in gainsAndLossesDataTable.Rows)
                    {
                        if (dataRow.RowState == System.Data.DataRowState.Deleted)
                        {
                            DBLayer.DeleteRecords("[Gains & Losses]", "[ID]",
                                Convert.ToString(dataRow[DBLayer.RemoveBrackets("[ID]"), System.Data.DataRowVersion.Original]));
                            deleted = true;
                        }
                    }

                    if (deleted)
                    {
                        gainsAndLossesDataTable.AcceptChanges();
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Fonts, Colors and IntelliSense for the Dialogs and Detached Forms

        /// <summary>
        /// Gives a dialog or detached form the main window's font family and style, in the size
        /// that Settings names: Large is the main window's own size, Small is 8.25 points.
        /// </summary>
        internal void SetFont(Form form)
        {
            try
            {
                float size = this.Font.Size;

                if (settings != null && String.Compare(settings.FontSize, SettingsConstants.FONT_SIZE_SMALL, StringComparison.OrdinalIgnoreCase) == 0)
                    size = 8.25F;

                form.Font = new Font(this.Font.FontFamily, size, this.Font.Style, this.Font.Unit);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Colors a form; its controls that have no colors of their own take them from it.
        /// </summary>
        internal void SetColors(Form form, Color foreColor, Color backColor)
        {
            try
            {
                form.ForeColor = foreColor;
                form.BackColor = backColor;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Takes the colours that Settings keeps: the main window and its top tabs get the main
        /// screen colours and the filter tabs theirs; the dialogs and detached windows read
        /// theirs from DialogForeColor, DetachedScreensForeColor and the like when they open,
        /// and the detached windows already open get their font and colours again.
        /// </summary>
        internal void SetScreenColors()
        {
            try
            {
                dialogForeColor = Color.FromArgb(settings.DialogScreensForeColor);
                dialogBackColor = Color.FromArgb(settings.DialogScreensBackColor);
                detachedScreensForeColor = Color.FromArgb(settings.DetachedScreensForeColor);
                detachedScreensBackColor = Color.FromArgb(settings.DetachedScreensBackColor);

                SetColors(this, Color.FromArgb(settings.MainScreenForeColor), Color.FromArgb(settings.MainScreenBackColor));

                foreach (TabPage tabPage in topTabControl.TabPages)
                {
                    tabPage.ForeColor = this.ForeColor;
                    tabPage.BackColor = this.BackColor;
                }

                foreach (TabPage tabPage in filterTabControl.TabPages)
                {
                    tabPage.ForeColor = Color.FromArgb(settings.FilterTabsForeColor);
                    tabPage.BackColor = Color.FromArgb(settings.FilterTabsBackColor);
                }

                foreach (Form form in GetDetachedForms())
                {
                    if (form != null && !form.IsDisposed)
                    {
                        SetFont(form);
                        SetColors(form, detachedScreensForeColor, detachedScreensBackColor);
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The selected ticker's part of the titles that the detached windows show, such as " [ABC -
        /// Abc Corp]"; empty when no ticker is selected.
        /// </summary>
        internal string RetrieveCompanyString()
        {
            string ticker = GetSelectedTickerInDataGrid();

            if (ticker.Length == 0)
                return string.Empty;

            return DBLayer.FinvizDataDAO.RetrieveCompanyString(ticker);
        }

        /// <summary>
        /// The list without an edit box that keys were typed in last, and the keys, which its item
        /// was picked by (UseIntelliSense): such a list keeps no selection.
        /// </summary>
        private ComboBox intelliSenseComboBox = null;
        private string intelliSenseTypedText = string.Empty;

        /// <summary>
        /// Completes what is typed in a combo box with the first item that starts with it, and
        /// selects the completed part so that the next key typed replaces it. In a list without an
        /// edit box, the keys typed one after another count while they match an item.
        /// </summary>
        internal void UseIntelliSense(ComboBox comboBox, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar))
                    return;

                string typedText = comboBox.Text.Substring(0, comboBox.SelectionStart) + e.KeyChar;

                if (comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (comboBox == intelliSenseComboBox && comboBox.FindString(intelliSenseTypedText + e.KeyChar) >= 0)
                        typedText = intelliSenseTypedText + e.KeyChar;

                    intelliSenseComboBox = comboBox;
                    intelliSenseTypedText = typedText;
                    comboBox.Leave -= intelliSenseComboBox_Leave;
                    comboBox.Leave += intelliSenseComboBox_Leave;
                    comboBox.SelectionChangeCommitted -= intelliSenseComboBox_Leave;
                    comboBox.SelectionChangeCommitted += intelliSenseComboBox_Leave;
                }

                int index = comboBox.FindString(typedText);

                if (index >= 0)
                {
                    comboBox.SelectedIndex = index;
                    comboBox.SelectionStart = typedText.Length;
                    comboBox.SelectionLength = comboBox.Text.Length - typedText.Length;
                    e.Handled = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Leaving the list (as a grid's editing control does for another cell) or picking an item
        /// with the mouse starts the typing in it over.
        /// </summary>
        private void intelliSenseComboBox_Leave(object sender, EventArgs e)
        {
            intelliSenseComboBox = null;
        }

        #endregion

        #region Event Handlers for topTabControl, filterTabControl and mainTabControl Events

        /// <summary>
        /// A tab picked with the left button can be dragged to another place in its row of tabs; a
        /// right-click on a tab offers Detach.
        /// </summary>
        private void tabControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                dragTabPage = null;

                if (e.Button == MouseButtons.Left)
                {
                    TabControl tabControl = (TabControl)sender;

                    for (int i = 0; i < tabControl.TabCount; i++)
                    {
                        if (tabControl.GetTabRect(i).Contains(e.Location))
                        {
                            dragTabPage = tabControl.TabPages[i];
                            break;
                        }
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    ShowDetachWindowsContextMenuStrip((TabControl)sender, e.Location);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Moving with the left button held on a picked tab starts the drag; a plain move does
        /// nothing.
        /// </summary>
        private void tabControl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && dragTabPage != null)
                {
                    TabPage draggedTabPage = dragTabPage;
                    dragTabPage = null;
                    ((TabControl)sender).DoDragDrop(draggedTabPage, DragDropEffects.Move);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A tab dragged over another tab of the same tab control takes that tab's place, and the
        /// new order is kept.
        /// </summary>
        private void tabControl_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                TabControl tabControl = (TabControl)sender;
                TabPage draggedTabPage = (TabPage)e.Data.GetData(typeof(TabPage));

                if (draggedTabPage == null || !tabControl.TabPages.Contains(draggedTabPage))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                e.Effect = DragDropEffects.Move;

                Point point = tabControl.PointToClient(new Point(e.X, e.Y));

                for (int i = 0; i < tabControl.TabCount; i++)
                {
                    if (tabControl.GetTabRect(i).Contains(point) && tabControl.TabPages[i] != draggedTabPage)
                    {
                        tabControl.TabPages.Remove(draggedTabPage);
                        tabControl.TabPages.Insert(i, draggedTabPage);
                        tabControl.SelectedTab = draggedTabPage;
                        SaveTabPageOrder(tabControl);
                        break;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void tabControl_MouseUp(object sender, MouseEventArgs e)
        {
            dragTabPage = null;
        }

        #endregion

        #region Event Handlers for the Trade Plan Boxes

        /// <summary>
        /// Remembers the box the user entered, its value and the ticker it is for, so that
        /// ValidatedTextBox writes only what the user changed, for that ticker.
        /// </summary>
        internal void EnterTextBox(object sender, EventArgs e)
        {
            try
            {
                // Under Mono a box clicked in another window is entered before the window left is
                // deactivated, so what was typed in the box entered before is stored first.
                if (lastActiveControl != null && lastActiveControl != sender)
                    ValidatedTextBox(lastActiveControl, e);

                lastActiveControl = (Control)sender;
                initialValue = lastActiveControl.Text;
                enteredTicker = GetSelectedTickerInDataGrid();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A trend is kept in an nvarchar(50) column.
        /// </summary>
        internal void observationsTrendTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!ValidateStringLength(((Control)sender).Text, 50))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Writes the value of the box the user entered and changed to the [Prospects] column
        /// named by the box's Tag of the ticker it was entered for, and to the grid's row of that
        /// ticker (a sort from a detached window moves it before RowLeave is raised). Boxes validated
        /// without having been entered (as when the window closes) are left alone.
        /// </summary>
        internal void ValidatedTextBox(object sender, EventArgs e)
        {
            try
            {
                Control control = (Control)sender;
                int rowIndex = GetEnteredRowIndexInDataGrid();
                // Reading a number box's Value takes in the text typed (text that is no number
                // gives the last value back), and its ValueChanged recalculates the trade plan
                // while the box is still the one entered.
                string text = (control is NumericUpDown) ? ((NumericUpDown)control).Value.ToString() : control.Text;

                if (control == lastActiveControl && rowIndex >= 0 && control.Text != initialValue)
                {
                    SaveDetailField(control, rowIndex, text);
                    initialValue = control.Text;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Writes text to the row's ticker in the [Prospects] column named by the box's Tag, and
        /// to the grid's cell of that column: empty text as NULL, text for a text column and the
        /// number for any other.
        /// </summary>
        private void SaveDetailField(Control control, int rowIndex, string text)
        {
            DBLayer.ProspectsDAO.UpdateFields(Convert.ToString(tickerDataGridView.Rows[rowIndex].Cells[0].Value), control, text);

            string columnName = DBLayer.RemoveBrackets(control.Tag.ToString());

            if (tickerDataGridView.Columns.Contains(columnName))
            {
                object value = DBNull.Value;

                if (text.Length != 0)
                {
                    if (tickerDataGridView.Columns[columnName].ValueType == typeof(string))
                        value = text;
                    else
                        value = DBLayer.ConvertFormattedStringToDecimal(text);
                }

                tickerDataGridView[columnName, rowIndex].Value = value;
            }
        }

        /// <summary>
        /// The grid row of the selected ticker, -1 when there is none.
        /// </summary>
        internal int GetSelectedRowIndexInDataGrid()
        {
            if (tickerDataGridView.CurrentRow != null)
                return tickerDataGridView.CurrentRow.Index;
            else
                return -1;
        }

        /// <summary>
        /// The grid row of the ticker the box entered was entered for, -1 when the grid doesn't
        /// show it; the selected row while no box is entered.
        /// </summary>
        private int GetEnteredRowIndexInDataGrid()
        {
            if (lastActiveControl == null)
                return GetSelectedRowIndexInDataGrid();

            foreach (DataGridViewRow row in tickerDataGridView.Rows)
            {
                if (Convert.ToString(row.Cells[0].Value) == enteredTicker)
                    return row.Index;
            }

            return -1;
        }

        /// <summary>
        /// The selected ticker, empty when no row is selected.
        /// </summary>
        internal string GetSelectedTickerInDataGrid()
        {
            int rowIndex = GetSelectedRowIndexInDataGrid();

            if (rowIndex >= 0)
                return Convert.ToString(tickerDataGridView.Rows[rowIndex].Cells[0].Value);
            else
                return string.Empty;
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

        /// <summary>
        /// A row clicked while a box of a detached window is entered is entered before that window
        /// is deactivated, so what was typed in the box is stored for the row left first.
        /// </summary>
        private void tickerDataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (lastActiveControl != null)
                ValidatedTextBox(lastActiveControl, e);
        }

        /// <summary>
        /// Colours a row's ticker cell by the view the ticker is assigned to: the four built-in
        /// views have fixed colours, a user's view the colours kept in [View Definitions]; a ticker
        /// in no view keeps the grid's colours.
        /// </summary>
        private void SetCellColor(int rowIndex, string type)
        {
            try
            {
                Color backColor = Color.Empty;
                Color foreColor = Color.Empty;

                if (type == ProspectTypeConstants.PORTFOLIO)
                {
                    backColor = Color.LightGreen;
                }
                else if (type == ProspectTypeConstants.FAVORITES)
                {
                    backColor = Color.LightSkyBlue;
                }
                else if (type == ProspectTypeConstants.ST_PROSPECTS)
                {
                    backColor = Color.Khaki;
                }
                else if (type == ProspectTypeConstants.BLACK_LIST)
                {
                    backColor = Color.Black;
                    foreColor = Color.White;
                }
                else if (viewDefinitionRowByNameDictionary.ContainsKey(type))
                {
                    // 0 is what a NULL colour reads as.
                    ViewDefinitionRow viewDefinitionRow = viewDefinitionRowByNameDictionary[type];

                    if (viewDefinitionRow.BackColor != 0)
                        backColor = Color.FromArgb(viewDefinitionRow.BackColor);
                    if (viewDefinitionRow.ForeColor != 0)
                        foreColor = Color.FromArgb(viewDefinitionRow.ForeColor);
                }

                DataGridViewCellStyle cellStyle = tickerDataGridView.Rows[rowIndex].Cells[0].Style;

                // Only a change is written, since a new style repaints the cell and formats it
                // again.
                if (cellStyle.BackColor != backColor)
                    cellStyle.BackColor = backColor;
                if (cellStyle.ForeColor != foreColor)
                    cellStyle.ForeColor = foreColor;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A new row is selected: the trend, observations, notes and trade plan boxes and the
        /// selected top tab show its values, and the lower grids that show the selected ticker are
        /// asked to reload (Dividends, Gains and Losses and Notifications only when they display the
        /// selected ticker rather than all tickers).
        /// </summary>
        private void RowEnter(string ticker, int rowIndex)
        {
            try
            {
                // The trend, observations and notes boxes show the row's values; the box that was
                // entered starts over from its new value once the trade plan boxes are filled.
                Control enteredControl = lastActiveControl;

                observationsShortTermTrendTextBox.Text = Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[Short Term Trend]"), rowIndex].Value);
                observationsMediumTermTrendTextBox.Text = Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[Medium Term Trend]"), rowIndex].Value);
                observationsLongTermTrendTextBox.Text = Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[Long Term Trend]"), rowIndex].Value);
                observationsRisksTextBox.Text = Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[Observations]"), rowIndex].Value);
                notesTextBox.Text = Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[Notes]"), rowIndex].Value);
                lastActiveControl = null;

                if (observationsAndTimingForm != null)
                {
                    observationsAndTimingForm.observationsShortTermTrendTextBox.Text = observationsShortTermTrendTextBox.Text;
                    observationsAndTimingForm.observationsMediumTermTrendTextBox.Text = observationsMediumTermTrendTextBox.Text;
                    observationsAndTimingForm.observationsLongTermTrendTextBox.Text = observationsLongTermTrendTextBox.Text;
                    observationsAndTimingForm.observationsRisksTextBox.Text = observationsRisksTextBox.Text;
                }

                if (notesForm != null)
                    notesForm.notesTextBox.Text = notesTextBox.Text;

                RetrieveTimingFields(timingTabControl, rowIndex);

                if (observationsAndTimingForm != null)
                    RetrieveTimingFields(observationsAndTimingForm.timingTabControl, rowIndex);

                if (enteredControl != null)
                    EnterTextBox(enteredControl, EventArgs.Empty);

                RefreshSelectedTopTab(rowIndex);

                pendingInsiderTradingDataGridViewRefresh = true;
                pendingRatingsDataGridViewRefresh = true;
                pendingIndustryPeerDataGridViewRefresh = true;
                pendingStockBuybacksDataGridViewRefresh = true;
                pendingHistoricalPricesDataGridViewRefresh = true;

                if (filterDisplaySelectedTickerRadioButton.Checked)
                {
                    pendingDividendsDataGridViewRefresh = true;
                    pendingGainsAndLossesDataGridViewRefresh = true;
                    pendingNotificationsDataGridViewRefresh = true;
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
