/*
 * Drives the three linked grids of the sector and industry analysis: totals per sector, totals per
 * industry within the chosen sectors, and the tickers of the chosen sectors and industries. Each
 * query joins a column list to the shared FROM clause and the current filter criteria. For the
 * sector and industry grids that list is the fixed COUNT, SUM and AVG list from
 * BuildSQLAggregateSelectStatement. Each query runs on a background worker, and its completion
 * handler binds the DataTable to the tab's grid and to the matching grid of
 * sectorIndustryAnalysisForm when that form exists. A selection change in one grid rebuilds that
 * grid's filter list and sets a pending flag for the next grid's reload, so data flows from sector
 * to industry to ticker. ClearingSelectionCriteria is held true while the code changes the sector
 * grid's selection itself, so those changes don't request an industry reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Industries selected in the industry grid of the analysis tab; the ticker grid shows
        /// their tickers, which analyticsTickerDataGridViewBackgroundWorker loads when this flag is
        /// set.
        /// </summary>
        private IndustryFilterCriteria analyticsIndustryFilterCriteria = new IndustryFilterCriteria();
        /// <summary>
        /// Set by each selection change in the industry grid, including changes the code causes
        /// while rebinding, because that handler doesn't check ClearingSelectionCriteria.
        /// </summary>
        private bool pendingAnalyticsTickerDataGridViewRefresh = false;

        /// <summary>
        /// Appends the select list shared by the sector and industry queries: COUNT of tickers, SUM
        /// for amounts that add up across companies, and AVG for per-company ratios, percentages
        /// and prices. The summed amounts are market cap, share counts, volumes, revenue estimates
        /// and the sales, income, cash and debt figures. Each alias repeats the source column name,
        /// so the result columns carry the names that the cell-formatting lists look up. The caller
        /// must already have written SELECT and any grouping columns ending in a comma. It must
        /// append the FROM clause right after, since the list ends without a comma and refers to
        /// finvizdata, [Prospects] and [Financial Data Differences].
        /// </summary>
        private static void BuildSQLAggregateSelectStatement(StringBuilder commandText)
        {
            // COUNT of the ticker column counts the rows with a non-null ticker, giving the number
            // of stocks in each group.
            commandText.AppendLine(" COUNT " + DBLayer.AddParenthesis("finvizdata.[Ticker]") + " AS Stocks,");
            // SQL SUM skips NULLs, so a total covers only the stocks that report the figure:
            // market caps 100, 50 and NULL sum to 150.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("finvizdata.[Market Cap]") + " AS [Market Cap],");
            // SQL AVG also skips NULLs, so a missing value doesn't pull the mean down: PE values
            // 10, 20 and NULL in one sector average to 15, not 10. A group with no values at all
            // yields NULL.
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[PE Ratio]") + " AS [PE Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Forward PE Ratio]") + " AS [Forward PE Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[PEG Ratio]") + " AS [PEG Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[PS Ratio]") + " AS [PS Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[PB Ratio]") + " AS [PB Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[P Cash Ratio]") + " AS [P Cash Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[P Free Cash Flow Ratio]") + " AS [P Free Cash Flow Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Dividend Yield]") + " AS [Dividend Yield],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Payout Ratio]") + " AS [Payout Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Trailing 12 Months]") + " AS [EPS Trailing 12 Months],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Growth YTD]") + " AS [EPS Growth YTD],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Growth Next Year]") + " AS [EPS Growth Next Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Growth Past 5 Years]") + " AS [EPS Growth Past 5 Years],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Growth Next 5 Years]") + " AS [EPS Growth Next 5 Years],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[EPS Growth Quarter Over Quarter]") + " AS [EPS Growth Quarter Over Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Sales Growth Past 5 Years]") + " AS [Sales Growth Past 5 Years],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Sales Growth Quarter Over Quarter]") + " AS [Sales Growth Quarter Over Quarter],");
            // Share counts are summed, giving the group's total shares rather than a per-company
            // figure.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("finvizdata.[Shares Outstanding]") + " AS [Shares Outstanding],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("finvizdata.[Shares Float]") + " AS [Shares Float],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Insider Ownership]") + " AS [Insider Ownership],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Insider Transactions]") + " AS [Insider Transactions],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Institutional Ownership]") + " AS [Institutional Ownership],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Institutional Transactions]") + " AS [Institutional Transactions],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Float Short]") + " AS [Float Short],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Short Ratio]") + " AS [Short Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Return On Assets]") + " AS [Return On Assets],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Return On Equity]") + " AS [Return On Equity],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Return On Investment]") + " AS [Return On Investment],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Current Ratio]") + " AS [Current Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Quick Ratio]") + " AS [Quick Ratio],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Long Term Debt To Equity]") + " AS [Long Term Debt To Equity],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Total Debt To Equity]") + " AS [Total Debt To Equity],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Gross Margin]") + " AS [Gross Margin],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Operating Margin]") + " AS [Operating Margin],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Profit Margin]") + " AS [Profit Margin],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance Week]") + " AS [Performance Week],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance Month]") + " AS [Performance Month],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance Quarter]") + " AS [Performance Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance 6 Months]") + " AS [Performance 6 Months],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance YTD]") + " AS [Performance YTD],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Performance Year]") + " AS [Performance Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Beta]") + " AS [Beta],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Volatility Week]") + " AS [Volatility Week],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Volatility Month]") + " AS [Volatility Month],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[50 Day High]") + " AS [50 Day High],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[50 Day Low]") + " AS [50 Day Low],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[52 Week High]") + " AS [52 Week High],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[52 Week Low]") + " AS [52 Week Low],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Relative Strength Index]") + " AS [Relative Strength Index],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Analyst Recommendation]") + " AS [Analyst Recommendation],");
            // Volumes are summed, so the group's volume is the total traded across its stocks,
            // while Relative Volume just below is averaged.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("finvizdata.[Average Volume]") + " AS [Average Volume],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Relative Volume]") + " AS [Relative Volume],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("finvizdata.[Volume]") + " AS [Volume],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("finvizdata.[Price]") + " AS [Price],");
            // From here the columns come from [Prospects]; a NULL there adds nothing to these
            // averages, as with the finvizdata columns.
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Quarter]") + " AS [EPS Average Estimate Current Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Quarter]") + " AS [EPS Average Estimate Next Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Year]") + " AS [EPS Average Estimate Current Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Year]") + " AS [EPS Average Estimate Next Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Low Estimate Current Quarter]") + " AS [EPS Low Estimate Current Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Low Estimate Next Quarter]") + " AS [EPS Low Estimate Next Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Low Estimate Current Year]") + " AS [EPS Low Estimate Current Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Low Estimate Next Year]") + " AS [EPS Low Estimate Next Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS High Estimate Current Quarter]") + " AS [EPS High Estimate Current Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS High Estimate Next Quarter]") + " AS [EPS High Estimate Next Quarter],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS High Estimate Current Year]") + " AS [EPS High Estimate Current Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS High Estimate Next Year]") + " AS [EPS High Estimate Next Year],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Quarter 7 Days Ago]") + " AS [EPS Average Estimate Current Quarter 7 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Quarter 7 Days Ago]") + " AS [EPS Average Estimate Next Quarter 7 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Year 7 Days Ago]") + " AS [EPS Average Estimate Current Year 7 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Year 7 Days Ago]") + " AS [EPS Average Estimate Next Year 7 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Quarter 30 Days Ago]") + " AS [EPS Average Estimate Current Quarter 30 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Quarter 30 Days Ago]") + " AS [EPS Average Estimate Next Quarter 30 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Year 30 Days Ago]") + " AS [EPS Average Estimate Current Year 30 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Year 30 Days Ago]") + " AS [EPS Average Estimate Next Year 30 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Quarter 60 Days Ago]") + " AS [EPS Average Estimate Current Quarter 60 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Quarter 60 Days Ago]") + " AS [EPS Average Estimate Next Quarter 60 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Year 60 Days Ago]") + " AS [EPS Average Estimate Current Year 60 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Year 60 Days Ago]") + " AS [EPS Average Estimate Next Year 60 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Quarter 90 Days Ago]") + " AS [EPS Average Estimate Current Quarter 90 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Quarter 90 Days Ago]") + " AS [EPS Average Estimate Next Quarter 90 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Current Year 90 Days Ago]") + " AS [EPS Average Estimate Current Year 90 Days Ago],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[EPS Average Estimate Next Year 90 Days Ago]") + " AS [EPS Average Estimate Next Year 90 Days Ago],");
            // Revenue estimates are summed rather than averaged, giving a group total next to the
            // averaged EPS estimates above.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Average Estimate Current Quarter]") + " AS [Revenue Average Estimate Current Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Average Estimate Next Quarter]") + " AS [Revenue Average Estimate Next Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Average Estimate Current Year]") + " AS [Revenue Average Estimate Current Year],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Average Estimate Next Year]") + " AS [Revenue Average Estimate Next Year],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Low Estimate Current Quarter]") + " AS [Revenue Low Estimate Current Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Low Estimate Next Quarter]") + " AS [Revenue Low Estimate Next Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Low Estimate Current Year]") + " AS [Revenue Low Estimate Current Year],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue Low Estimate Next Year]") + " AS [Revenue Low Estimate Next Year],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue High Estimate Current Quarter]") + " AS [Revenue High Estimate Current Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue High Estimate Next Quarter]") + " AS [Revenue High Estimate Next Quarter],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue High Estimate Current Year]") + " AS [Revenue High Estimate Current Year],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Prospects].[Revenue High Estimate Next Year]") + " AS [Revenue High Estimate Next Year],");
            // Stochastics are averaged like the ratios above.
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[Full Stochastics %K]") + " AS [Full Stochastics %K],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[Full Stochastics %D]") + " AS [Full Stochastics %D],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %K 1]") + " AS [User Defined Stochastics %K 1],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %D 1]") + " AS [User Defined Stochastics %D 1],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %K 2]") + " AS [User Defined Stochastics %K 2],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %D 2]") + " AS [User Defined Stochastics %D 2],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %K 3]") + " AS [User Defined Stochastics %K 3],");
            commandText.AppendLine(" AVG " + DBLayer.AddParenthesis("[Prospects].[User Defined Stochastics %D 3]") + " AS [User Defined Stochastics %D 3],");
            // Every [Financial Data Differences] figure is summed, including the count of fiscal
            // year-to-date quarters. That count is therefore a group total: three stocks with 2
            // quarters each give 6.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Fiscal YTD Sales]") + " AS [Fiscal YTD Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Fiscal YTD Net Income]") + " AS [Fiscal YTD Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Fiscal YTD Number Of Quarters]") + " AS [Fiscal YTD Number Of Quarters],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 1 Sales]") + " AS [Year 1 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 2 Sales]") + " AS [Year 2 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 3 Sales]") + " AS [Year 3 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 4 Sales]") + " AS [Year 4 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 1 Net Income]") + " AS [Year 1 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 2 Net Income]") + " AS [Year 2 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 3 Net Income]") + " AS [Year 3 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 4 Net Income]") + " AS [Year 4 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 1 Cash]") + " AS [Year 1 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 2 Cash]") + " AS [Year 2 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 3 Cash]") + " AS [Year 3 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 4 Cash]") + " AS [Year 4 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 1 Total Debt]") + " AS [Year 1 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 2 Total Debt]") + " AS [Year 2 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 3 Total Debt]") + " AS [Year 3 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Year 4 Total Debt]") + " AS [Year 4 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 1 Sales]") + " AS [Quarter 1 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 2 Sales]") + " AS [Quarter 2 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 3 Sales]") + " AS [Quarter 3 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 4 Sales]") + " AS [Quarter 4 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 5 Sales]") + " AS [Quarter 5 Sales],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 1 Net Income]") + " AS [Quarter 1 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 2 Net Income]") + " AS [Quarter 2 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 3 Net Income]") + " AS [Quarter 3 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 4 Net Income]") + " AS [Quarter 4 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 5 Net Income]") + " AS [Quarter 5 Net Income],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 1 Cash]") + " AS [Quarter 1 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 2 Cash]") + " AS [Quarter 2 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 3 Cash]") + " AS [Quarter 3 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 4 Cash]") + " AS [Quarter 4 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 5 Cash]") + " AS [Quarter 5 Cash],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 1 Total Debt]") + " AS [Quarter 1 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 2 Total Debt]") + " AS [Quarter 2 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 3 Total Debt]") + " AS [Quarter 3 Total Debt],");
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 4 Total Debt]") + " AS [Quarter 4 Total Debt],");
            // The last item has no trailing comma. A column added after it needs a comma added
            // here, or the SQL breaks where the FROM clause follows.
            commandText.AppendLine(" SUM " + DBLayer.AddParenthesis("[Financial Data Differences].[Quarter 5 Total Debt]") + " AS [Quarter 5 Total Debt]");
        }
        /// <summary>
        /// Records that the user has pressed a mouse button in the sector grid. From then on the
        /// sector refresh completion keeps whatever selection binding leaves, instead of clearing
        /// it.
        /// </summary>
        internal void analyticsSectorDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            userSelectedSector = true;
        }
        /// <summary>
        /// Formatting shared by the sector, industry and ticker grids. It looks up the column name
        /// in three name lists and sets right alignment plus a numeric format string; a column in
        /// none of them keeps the grid's default style. Errors are reported rather than thrown, so
        /// an exception here doesn't escape the grid's formatting event.
        /// </summary>
        internal void analyticsSectorDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // A null value gets no format, so the cell is shown with the default style.
                if (e.Value != null)
                {
                    DataGridView dataGridView = (DataGridView)sender;
                    // The lists are checked in this order, so a name present in more than one list
                    // gets the format of the first match.
                    if (CurrencyFieldNameList.Contains(dataGridView.Columns[e.ColumnIndex].Name))
                    {
                        e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        // With #,#.00 the integer part is dropped when it is zero: 1234567.891
                        // shows as 1,234,567.89, but 0.5 shows as .50.
                        e.CellStyle.Format = "#,#.00";
                    }
                    else if (ThousandSeparatorFieldNameList.Contains(dataGridView.Columns[e.ColumnIndex].Name))
                    {
                        e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        // With #,# no decimals are shown and zero shows as an empty cell:
                        // 1234567.6 becomes 1,234,568.
                        e.CellStyle.Format = "#,#";
                    }
                    else if (ThousandSeparatorAndTwoDecimalPlacesFieldNameList.Contains(dataGridView.Columns[e.ColumnIndex].Name))
                    {
                        e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        // #,0.00 keeps at least one integer digit, so 0.5 shows as 0.50 and 1234.5
                        // as 1,234.50.
                        e.CellStyle.Format = "#,0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }
        /// <summary>
        /// Keeps AnalyticsSectorFilterCriteria.SectorList in step with the rows selected in the
        /// sector grid. It runs for user clicks and also for selection changes caused by setting
        /// DataSource or calling ClearSelection.
        /// </summary>
        internal void analyticsSectorDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The list is rebuilt from the current selection each time, so it holds exactly
                // the selected sectors; with nothing selected it stays empty.
                AnalyticsSectorFilterCriteria.SectorList.Clear();

                DataGridView dataGridView = (DataGridView)sender;
                foreach (DataGridViewRow dataGridViewRow in dataGridView.SelectedRows)
                {
                    // The cell is found by the column name that the sector query gives to
                    // finvizdata.[Sector].
                    AnalyticsSectorFilterCriteria.SectorList.Add(dataGridViewRow.Cells[DBLayer.RemoveBrackets("[Sector]")].Value.ToString());
                }

                // While ClearingSelectionCriteria is true, a selection change caused by the code's
                // own rebinding still updates SectorList but doesn't request an industry reload.
                if (ClearingSelectionCriteria == false)
                {
                    pendingAnalyticsIndustryDataGridViewRefresh = true;
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }
        /// <summary>
        /// Runs the sector query off the UI thread. The result goes straight into
        /// analyticsSectorDataTable instead of e.Result. When the query throws, the field keeps its
        /// previous table, and the completion handler rebinds that old table.
        /// </summary>
        private void analyticsSectorDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RefreshAnalyticsSectorDataGridView();
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Sums and averages the stocks of each sector into analyticsSectorDataTable.
        /// </summary>
        private void RefreshAnalyticsSectorDataGridView()
        {
            // Builds SELECT Sector, the aggregate list, the FROM clause, then GROUP BY and ORDER
            // BY sector, giving one row per sector in name order. There is no WHERE, so every
            // sector that the FROM clause yields is listed.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT ");
            // The trailing comma joins this column to the aggregate list appended next.
            sql.AppendLine("finvizdata.[Sector],");
            BuildSQLAggregateSelectStatement(sql);
            AppendTickerFromClause(sql);
            // GROUP BY must follow FROM in SQL, so it is appended only after
            // AppendTickerFromClause.
            sql.AppendLine(" GROUP BY finvizdata.[Sector]");
            sql.AppendLine(" ORDER BY finvizdata.[Sector]");

            analyticsSectorDataTable = RetrieveDataTable(sql.ToString(), null);
        }

        /// <summary>
        /// Shows the sectors, in the tab and in its detached window. No sector is picked for the
        /// user (binding selects the first row), so the industry grid waits for the user's pick.
        /// </summary>
        internal void analyticsSectorDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Raised before rebinding, because setting DataSource and calling ClearSelection
                // fire SelectionChanged. That handler then rebuilds SectorList without requesting
                // an industry reload. The finally block lowers the flag again even after an error.
                ClearingSelectionCriteria = true;

                // The detached form's grid is included only when that form exists. A null entry is
                // skipped below, so the main grid is bound in either case.
                foreach (DataGridView dataGridView in new DataGridView[] { analyticsSectorDataGridView, sectorIndustryAnalysisForm == null ? null : sectorIndustryAnalysisForm.analyticsSectorDataGridView })
                {
                    if (dataGridView != null)
                    {
                        dataGridView.DataSource = analyticsSectorDataTable;

                        if (!userSelectedSector)
                        {
                            // Through the SelectionChanged handler, this leaves SectorList empty.
                            dataGridView.ClearSelection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
            finally
            {
                ClearingSelectionCriteria = false;
            }
        }

        /// <summary>
        /// The industries of the sectors selected in the sector grid (of every sector when none
        /// is), summed and averaged like the sectors.
        /// </summary>
        internal void analyticsIndustryDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Grouping by both Sector and Industry means an industry name that appears under
                // two sectors gives two rows.
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("finvizdata.[Sector],");
                sql.AppendLine("finvizdata.[Industry],");
                BuildSQLAggregateSelectStatement(sql);
                AppendTickerFromClause(sql);
                // The sector filter goes between FROM and GROUP BY, so it restricts the stock rows
                // before they are grouped.
                AnalyticsSectorFilterCriteria.AddFilterToWhereClause(sql);
                sql.AppendLine(" GROUP BY finvizdata.[Sector], finvizdata.[Industry]");
                sql.AppendLine(" ORDER BY finvizdata.[Sector], finvizdata.[Industry]");

                // The table travels in e.Result. On an exception, e.Result stays null and the
                // completion handler leaves the grids as they were.
                e.Result = RetrieveDataTable(sql.ToString(), null);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows the industries with none of them selected, so the ticker grid shows every ticker
        /// of the selected sectors until an industry is picked.
        /// </summary>
        internal void analyticsIndustryDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // False when DoWork failed, since e.Result was never set; the old table then stays
                // bound.
                if (e.Result is DataTable)
                {
                    analyticsIndustryDataTable = (DataTable)e.Result;

                    foreach (DataGridView dataGridView in new DataGridView[] { analyticsIndustryDataGridView, sectorIndustryAnalysisForm == null ? null : sectorIndustryAnalysisForm.analyticsIndustryDataGridView })
                    {
                        if (dataGridView != null)
                        {
                            dataGridView.DataSource = analyticsIndustryDataTable;
                            // Each selection change this causes runs the industry SelectionChanged
                            // handler, which empties IndustryList and sets
                            // pendingAnalyticsTickerDataGridViewRefresh. A reload that changes the
                            // selection therefore also requests a ticker reload.
                            dataGridView.ClearSelection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void analyticsIndustryDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Uses the sector grid's formatting, so the same column-name lists format the industry
            // grid.
            analyticsSectorDataGridView_CellFormatting(sender, e);
        }

        /// <summary>
        /// Keeps the selected industries, as the sector grid keeps its sectors, and asks for the
        /// ticker grid to be loaded for them.
        /// </summary>
        internal void analyticsIndustryDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt from scratch, so the list mirrors the current selection; an empty
                // selection leaves it empty.
                analyticsIndustryFilterCriteria.IndustryList.Clear();

                foreach (DataGridViewRow dataGridViewRow in ((DataGridView)sender).SelectedRows)
                {
                    // Convert.ToString gives an empty string for a null or DBNull cell instead of
                    // throwing.
                    analyticsIndustryFilterCriteria.IndustryList.Add(Convert.ToString(dataGridViewRow.Cells[DBLayer.RemoveBrackets("[Industry]")].Value));
                }

                // Set on every change with no ClearingSelectionCriteria check, so even the code's
                // own rebinding of this grid asks for a ticker reload.
                pendingAnalyticsTickerDataGridViewRefresh = true;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The tickers of the selected sectors and industries, with the screener grid's columns.
        /// </summary>
        internal void analyticsTickerDataGridViewBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                // The ticker column list comes first, followed by the same FROM clause the
                // aggregate queries use.
                BuildTickerSQLSelectStatement(sql, false);
                AppendTickerFromClause(sql);
                // Both filters are read on the worker thread from the lists that the
                // SelectionChanged handlers fill, so the query reflects the selection at the
                // moment it runs. The sector filter is added before the industry filter.
                AnalyticsSectorFilterCriteria.AddFilterToWhereClause(sql);
                analyticsIndustryFilterCriteria.AddFilterToWhereClause(sql);
                // Rows are not grouped: there is one row per matching stock, sorted by ticker.
                sql.AppendLine(" ORDER BY finvizdata.[Ticker]");

                // As with the industry worker, a failure leaves e.Result null for the completion
                // handler.
                e.Result = RetrieveDataTable(sql.ToString(), null);
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        internal void analyticsTickerDataGridViewBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BindLowerDataGridView receives the worker result, the current table, the tab's
            // ticker grid, and the detached grid (null when that form doesn't exist). The field is
            // replaced by whatever it returns.
            analyticsTickerDataTable = BindLowerDataGridView(e, analyticsTickerDataTable, analyticsTickerDataGridView,
                sectorIndustryAnalysisForm == null ? null : sectorIndustryAnalysisForm.analyticsTickerDataGridView);
        }

        internal void analyticsTickerDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The same shared formatting as the sector and industry grids.
            analyticsSectorDataGridView_CellFormatting(sender, e);
        }

        /// <summary>
        /// Double-clicking a ticker selects it in the screener grid.
        /// </summary>
        internal void analyticsTickerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header row has RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    // The ticker is read by column name from the clicked row, and a null cell
                    // becomes an empty string before it is passed on.
                    SelectTickerInDataGrid(Convert.ToString(((DataGridView)sender)[DBLayer.RemoveBrackets("[Ticker]"), e.RowIndex].Value));
                }
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows the sectors, industries and tickers of the analysis tab in its detached window,
        /// with the same sectors and industries selected.
        /// </summary>
        internal void ShowAnalyticsInSectorIndustryAnalysisForm()
        {
            try
            {
                // Snapshots of the current selections. Binding and selecting rows in the detached
                // grids can fire SelectionChanged handlers that rebuild these lists, and the
                // copies keep the selection as it was before this call.
                List<string> sectors = new List<string>(AnalyticsSectorFilterCriteria.SectorList);
                List<string> industries = new List<string>(analyticsIndustryFilterCriteria.IndustryList);

                // Raised only around the sector grid, so its selection changes don't request an
                // industry reload. It is lowered before the industry grid, whose handler doesn't
                // check it.
                ClearingSelectionCriteria = true;
                // sectorIndustryAnalysisForm must exist; when it is null this line throws and the
                // error is reported.
                ShowAndSelectRows(sectorIndustryAnalysisForm.analyticsSectorDataGridView, analyticsSectorDataTable, DBLayer.RemoveBrackets("[Sector]"), sectors);
                ClearingSelectionCriteria = false;
                ShowAndSelectRows(sectorIndustryAnalysisForm.analyticsIndustryDataGridView, analyticsIndustryDataTable, DBLayer.RemoveBrackets("[Industry]"), industries);
                // The ticker table is bound as it is, with no selection restored.
                sectorIndustryAnalysisForm.analyticsTickerDataGridView.DataSource = analyticsTickerDataTable;
            }
            catch (Exception ex)
            {
                SendErrorReport(ex);
            }
            finally
            {
                // Also lowers the flag when a step above threw before the reset on the earlier
                // line.
                ClearingSelectionCriteria = false;
            }
        }

        /// <summary>
        /// Shows a table in a grid with the rows selected whose column holds one of the values.
        /// </summary>
        private static void ShowAndSelectRows(DataGridView dataGridView, DataTable dataTable, string columnName, List<string> values)
        {
            // The grid is bound first and then cleared, so no row selected by the binding itself
            // survives.
            dataGridView.DataSource = dataTable;
            dataGridView.ClearSelection();

            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                // Each row is selected exactly when its cell text is in values, and List.Contains
                // compares case-sensitively. With values {A, C}, rows A, B, C end up selected, not
                // selected, selected. A null cell becomes an empty string and matches only an
                // empty entry.
                dataGridViewRow.Selected = values.Contains(Convert.ToString(dataGridViewRow.Cells[columnName].Value));
            }
        }
    }
}
