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

        #region Event Handlers for filterCustomDataGridView Events

        /// <summary>
        /// The custom filter's conditions are the grid's rows. After rows are removed the
        /// conditions are read again from the rows left, and the screener grid is reloaded when
        /// their number changed; rows the grid removes itself (the empty new row, when the grid is
        /// bound) leave the conditions as they are.
        /// </summary>
        private void filterCustomDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                List<SavedFilterCustomValueRow> customFilterRowList = customFilterCriteria.CustomFilterRows;
                int customFilterRowCount = customFilterRowList.Count;

                customFilterRowList.Clear();

                foreach (DataGridViewRow dataGridViewRow in filterCustomDataGridView.Rows)
                {
                    if (!dataGridViewRow.IsNewRow &&
                        dataGridViewRow.Cells[FIELD_NAME_COLUMN_NAME].Value != null &&
                        dataGridViewRow.Cells[OPERATOR_COLUMN_NAME].Value != null)
                    {
                        SavedFilterCustomValueRow customFilterRow = new SavedFilterCustomValueRow();
                        customFilterRow.FieldName = Convert.ToString(dataGridViewRow.Cells[FIELD_NAME_COLUMN_NAME].Value);
                        customFilterRow.Operator = Convert.ToString(dataGridViewRow.Cells[OPERATOR_COLUMN_NAME].Value);
                        customFilterRow.Value = Convert.ToString(dataGridViewRow.Cells[VALUE_COLUMN_NAME].Value);
                        customFilterRow.SecondFieldName = Convert.ToString(dataGridViewRow.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value);
                        customFilterRowList.Add(customFilterRow);
                    }
                }

                if (customFilterRowList.Count != customFilterRowCount)
                {
                    pendingTickerDataGridViewRefresh = true;
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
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

                foreach (Form form in new Form[] { cnbcVideoForm, dashboardForm, dataCollectionForm, dividendsForm, epsTrendsForm, fundamentalsForm,
                                                   gainsAndLossesForm, helpVideosForm, historicalPricesForm, industryPeersForm, insiderTradingForm,
                                                   notesForm, notificationsForm, observationsAndTimingForm, pivotPointsForm, ratingsForm,
                                                   sectorIndustryAnalysisForm, stockBuybacksForm, webBrowserForm })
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
        /// Completes what is typed in a combo box with the first item that starts with it, and
        /// selects the completed part so that the next key typed replaces it.
        /// </summary>
        internal void UseIntelliSense(ComboBox comboBox, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar))
                    return;

                string typedText = comboBox.Text.Substring(0, comboBox.SelectionStart) + e.KeyChar;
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

        #endregion

        #region Event Handlers for topTabControl, filterTabControl and mainTabControl Events

        /// <summary>
        /// A tab picked with the left button can be dragged to another place in its row of tabs.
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
        /// A tab dragged over another tab of the same tab control takes that tab's place.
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
        /// Remembers the box the user entered and its value, so that ValidatedTextBox writes only
        /// what the user changed.
        /// </summary>
        internal void EnterTextBox(object sender, EventArgs e)
        {
            try
            {
                lastActiveControl = (Control)sender;
                initialValue = lastActiveControl.Text;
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
        /// Writes the value of the box the user entered and changed to the selected ticker's
        /// [Prospects] column named by the box's Tag, and to the grid's row. Boxes validated
        /// without having been entered (as when the window closes) are left alone.
        /// </summary>
        internal void ValidatedTextBox(object sender, EventArgs e)
        {
            try
            {
                Control control = (Control)sender;
                int rowIndex = GetSelectedRowIndexInDataGrid();

                if (control == lastActiveControl && rowIndex >= 0 && control.Text != initialValue)
                {
                    SaveDetailField(control, rowIndex, control.Text);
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
                // entered starts over.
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
