/*
 * Drives the main window's top tabs through Starter.Main and checks both the controls and the rows
 * they leave in the database. Each test hands a script to RunMainForm, which runs it in the app
 * started by RalroVoMainForm.Run and answers each modal dialog once through the Answer delegate.
 * Scripts seed tables with Sql, reload the grid with Load, then choose a tab and a row with Pick
 * before reading controls by name through Field. Number boxes are driven by Enter or Type, which
 * call the form's enter and validated handlers so that values reach the database. Assertions made
 * after a script ends read the same database through Rows, which the constructor's
 * SQLSERVER_DATA_DIR points at a fresh folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The top tabs as the user uses them: RalroVo is started by Starter.Main, rows are put into
    // the database and the grid is loaded again, then a tab and a row are picked and the boxes
    // are used; the dialogs that open are answered as the user answers them.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoTopTabsTests : IDisposable
    {
        private readonly string dataDir;

        public RalroVoTopTabsTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "toptabs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Process-wide; the shared collection keeps the classes that set it from running
            // together.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheDashboardShowsEachTickersBoxesByTheDefaultRulesAndBoxesAreCopiedMovedAndCleared()
        {
            RunMainForm(mainForm =>
            {
                // AAA hits both default warnings and two of the three pros. BBB hits no warning,
                // and of the pros only PE 10 < 15.
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price], [Volume], [PE Ratio], [Forward PE Ratio]) VALUES ('AAA', 0.8, 40000, 12, 20), ('BBB', 50, 1000000, 10, 18)",
                    "INSERT INTO [Prospects] ([Ticker], [Full Stochastics %K]) VALUES ('AAA', 20), ('BBB', 50)");
                Pick(mainForm, "dashboardTabPage", 0);

                // Price < 1 and Volume < 50,000 are warnings, %K < 30, PE < 15 and Forward PE < 15 pros.
                Assert.Equal("Price", Box(mainForm, 1, 1).Text);
                Assert.Equal(Color.Gold, Box(mainForm, 1, 1).BackColor);
                Assert.Equal(Color.Gold, Box(mainForm, 1, 2).BackColor);
                Assert.Equal(Color.DarkSeaGreen, Box(mainForm, 1, 3).BackColor);
                Assert.Equal(mainForm.DetachedScreensBackColor, Box(mainForm, 2, 2).BackColor);
                Assert.Contains("Price < 1 (0.8", mainForm.errorProvider.GetError(Box(mainForm, 1, 1)));
                // 2 pros hold of 3, both warnings hold: 2 of 5 rules in its favour.
                Assert.Equal("4", Field<TextBox>(mainForm, "myRatingTextBox").Text);

                Pick(mainForm, "dashboardTabPage", 1);
                Assert.Equal(mainForm.DetachedScreensBackColor, Box(mainForm, 1, 1).BackColor);
                Assert.Equal(Color.DarkSeaGreen, Box(mainForm, 2, 1).BackColor);
                // For BBB, one pro holds and neither warning does, so 3 of 5 rules are in its
                // favour: 3 / 5 × 10 = 6.
                Assert.Equal("6", Field<TextBox>(mainForm, "myRatingTextBox").Text);

                Pick(mainForm, "dashboardTabPage", 0);
                // Copying puts the same rule and label on box (4,1) and leaves box (1,1) as it
                // was.
                Drop(mainForm, Box(mainForm, 1, 1), Box(mainForm, 4, 1), "copyToolStripMenuItem");
                // Moving carries the %K pro and its label to box (5,1) and empties box (1,3).
                Drop(mainForm, Box(mainForm, 1, 3), Box(mainForm, 5, 1), "moveToolStripMenuItem");
                Assert.Equal(Color.Gold, Box(mainForm, 4, 1).BackColor);
                Assert.Equal("Full Stochastics", Box(mainForm, 5, 1).Text);
                Assert.Equal(Color.DarkSeaGreen, Box(mainForm, 5, 1).BackColor);
                Assert.Equal("", Box(mainForm, 1, 3).Text);

                // A right-button press on box (1,2) selects it for the dashboard context menu,
                // whose Clear item is clicked next.
                mainForm.dashboardGroupBoxTextBox_MouseDown(Box(mainForm, 1, 2), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Field<ToolStripMenuItem>(mainForm, "clearToolStripMenuItem").PerformClick();
                // Closed so that no menu is left open for the steps that follow.
                Field<ContextMenuStrip>(mainForm, "dashboardContextMenuStrip").Close();
                Assert.Equal("", Box(mainForm, 1, 2).Text);
                Assert.Equal(mainForm.DetachedScreensBackColor, Box(mainForm, 1, 2).BackColor);
            });

            Assert.Empty(ErrorReports.Taken);
            // Each expected string is a row's values joined by single spaces. The ratings worked
            // out on screen were stored for both tickers.
            Assert.Equal(new[] { "AAA 4", "BBB 6" }, Rows("SELECT [Ticker], [My Rating] FROM [Prospects] ORDER BY [Ticker]"));
            // Of these four boxes, only the copy and the moved rule keep a rule. Clearing box
            // (1,2) and moving away from box (1,3) deleted their rules.
            Assert.Equal(new[] { "dashboardGroupBox4TextBox1 WARNING Price < 1", "dashboardGroupBox5TextBox1 PRO Full Stochastics %K < 30" },
                Rows("SELECT * FROM [Dashboard Rules] WHERE [Control Name] IN ('dashboardGroupBox1TextBox2', 'dashboardGroupBox1TextBox3', 'dashboardGroupBox4TextBox1', 'dashboardGroupBox5TextBox1') ORDER BY 1"));
            // All four boxes keep a label row, emptied where the box was cleared or moved from.
            Assert.Equal(new[] { "dashboardGroupBox1TextBox2 ", "dashboardGroupBox1TextBox3 ", "dashboardGroupBox4TextBox1 Price", "dashboardGroupBox5TextBox1 Full Stochastics" },
                Rows("SELECT * FROM [Dashboard Labels] WHERE [Control Name] IN ('dashboardGroupBox1TextBox2', 'dashboardGroupBox1TextBox3', 'dashboardGroupBox4TextBox1', 'dashboardGroupBox5TextBox1') ORDER BY 1"));
        }

        [Fact]
        public void EachOperatorSecondFieldAndNDaysAgoRuleIsEvaluatedAndTheWorstTypeColoursTheBox()
        {
            RunMainForm(mainForm =>
            {
                // The default rules are removed so that only the rules below colour the boxes.
                Sql("DELETE FROM [Dashboard Rules]");
                // The rule values use several forms: a comma list matches any of its items, a
                // bracketed name compares with that field, '|%10' adds a 10% margin, and for Close
                // N Days Ago the number before the comma is how many days back. Box (3,1) gets
                // both a pro and a warning to check that the warning decides the colour.
                Sql("INSERT INTO [Dashboard Rules] VALUES " +
                    "('dashboardGroupBox1TextBox1', 'PRO', 'Sector', '=', 'Technology,Energy'), ('dashboardGroupBox1TextBox2', 'PRO', 'Sector', 'NOT =', 'Energy'), " +
                    "('dashboardGroupBox1TextBox3', 'PRO', 'Price', '>=', '10'), ('dashboardGroupBox1TextBox4', 'PRO', 'Price', '>', '10'), " +
                    "('dashboardGroupBox2TextBox1', 'ERROR', 'PE Ratio', '>', '[Forward PE Ratio]'), ('dashboardGroupBox2TextBox2', 'WARNING', 'Price', '<=', '[50 Day SMA]|%10'), " +
                    "('dashboardGroupBox2TextBox3', 'PRO', 'Close N Days Ago', '<', '1,12'), ('dashboardGroupBox2TextBox4', 'PRO', 'Close N Days Ago', '<', '0,12'), " +
                    "('dashboardGroupBox3TextBox1', 'PRO', 'Price', '<', '11'), ('dashboardGroupBox3TextBox1', 'WARNING', 'Volume', '<', '50,000')");
                // Two daily bars for AAA, with closes of 11 and then 13, which the N-days-ago
                // rules read.
                Sql("INSERT INTO [Historical Prices] VALUES ('AAA', '2024-07-01 00:00:00', 10, 11, 9, 11, 900), ('AAA', '2024-07-02 00:00:00', 11, 13, 10, 13, 900)");
                // Called once the prices are stored and before the grid loads.
                mainForm.PopulateNDaysAgoDateReferenceList();
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Sector], [Price], [Volume], [PE Ratio], [Forward PE Ratio]) VALUES ('AAA', 'Energy', 10, 40000, 20, 18)",
                    "INSERT INTO [Prospects] ([Ticker], [50 Day SMA]) VALUES ('AAA', 10.5)");
                Pick(mainForm, "dashboardTabPage", 0);

                // Energy is in the list, so the first rule holds; NOT = Energy fails; 10 >= 10
                // holds, but 10 > 10 doesn't.
                Assert.Equal(new[] { Color.DarkSeaGreen, mainForm.DetachedScreensBackColor, Color.DarkSeaGreen, mainForm.DetachedScreensBackColor },
                    Enumerable.Range(1, 4).Select(box => Box(mainForm, 1, box).BackColor));
                // 18 < 20; 10 is within 10% of 10.5; the close a day back is 11, today's 13.
                Assert.Equal(new[] { Color.Pink, Color.Gold, Color.DarkSeaGreen, mainForm.DetachedScreensBackColor },
                    Enumerable.Range(1, 4).Select(box => Box(mainForm, 2, box).BackColor));
                // Price 10 < 11 holds and so does Volume 40000 < '50,000', so the warning outranks
                // the pro. Green would show if only the pro held.
                Assert.Equal(Color.Gold, Box(mainForm, 3, 1).BackColor);
                string messages = mainForm.errorProvider.GetError(Box(mainForm, 3, 1));
                // The pros are listed before the warnings in the box's error text.
                Assert.True(messages.IndexOf("PROS") < messages.IndexOf("WARNINGS"), messages);
                // 4 of the 7 pros hold, and so do both warnings and the error: 4 of 10 in its favour.
                Assert.Equal("4", Field<TextBox>(mainForm, "myRatingTextBox").Text);
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void FundamentalsShowTheYearsAndQuartersWithTheirDatesAndTheChangeFromThePeriodBefore()
        {
            RunMainForm(mainForm =>
            {
                Sql("INSERT INTO [Annual Financial Data] VALUES ('BBB', '2023-12-31 00:00:00', 1200, 120, 500, 300), ('BBB', '2022-12-31 00:00:00', 1000, 100, 550, 250)");
                Sql("INSERT INTO [Quarterly Financial Data] VALUES ('BBB', '2024-03-31 00:00:00', 320, 30, 0, 0)");
                // Only BBB has differences. Year 3 Sales is left null so that year 2 sales have
                // nothing to compare with.
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 1), ('BBB', 50)",
                    "INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB')",
                    "INSERT INTO [Financial Data Differences] ([Ticker], [Year 1 Sales], [Year 2 Sales], [Year 1 Net Income], [Year 2 Net Income], [Year 3 Net Income], " +
                    "[Quarter 1 Sales], [Fiscal YTD Sales], [Fiscal YTD Net Income], [Fiscal YTD Number Of Quarters]) VALUES ('BBB', 1200, 1000, 100, -20, -10, 320, 620, 58, 2)");
                // Row 1 is BBB.
                Pick(mainForm, "fundamentalsTabPage", 1);

                // Year labels show the dates of the stored annual rows. With only two years
                // stored, the third label stays "Year".
                Assert.Equal(new DateTime(2023, 12, 31).ToShortDateString(), Field<Label>(mainForm, "year1Label").Text);
                Assert.Equal("Year", Field<Label>(mainForm, "year3Label").Text);
                Assert.Equal(new DateTime(2024, 3, 31).ToShortDateString(), Field<Label>(mainForm, "quarter1Label").Text);
                // The quarter count from Fiscal YTD Number Of Quarters goes into the label.
                Assert.Equal("Fiscal YTD (2 Qtrs)", Field<Label>(mainForm, "fiscalYTDLabel").Text);
                Assert.Equal((1200m).ToString("N2"), Field<TextBox>(mainForm, "year1SalesTextBox").Text);
                Assert.Equal((620m).ToString("N2"), Field<TextBox>(mainForm, "fiscalYTDSalesTextBox").Text);
                // (1200 - 1000) / 1000 = 20%, coloured green for a rise.
                Assert.Equal("20%", Field<TextBox>(mainForm, "year1SalesDifferenceTextBox").Text);
                Assert.Equal(Color.DarkSeaGreen, Field<TextBox>(mainForm, "year1SalesDifferenceTextBox").BackColor);
                // (100 - -20) / 20 = 600%: the change is divided by the earlier value's size, so
                // turning a loss into a profit reads as a gain.
                Assert.Equal("600%", Field<TextBox>(mainForm, "year1NetIncomeDifferenceTextBox").Text);
                // (-20 - -10) / 10 = -100%, coloured pink for a fall.
                Assert.Equal("-100%", Field<TextBox>(mainForm, "year2NetIncomeDifferenceTextBox").Text);
                Assert.Equal(Color.Pink, Field<TextBox>(mainForm, "year2NetIncomeDifferenceTextBox").BackColor);
                Assert.Equal("", Field<TextBox>(mainForm, "year2SalesDifferenceTextBox").Text);

                // AAA has no fundamentals, so the labels, values and colours go back to their
                // empty state.
                Pick(mainForm, "fundamentalsTabPage", 0);
                Assert.Equal("Year", Field<Label>(mainForm, "year1Label").Text);
                Assert.Equal("", Field<TextBox>(mainForm, "year1SalesTextBox").Text);
                Assert.Equal(mainForm.DetachedScreensBackColor, Field<TextBox>(mainForm, "year1SalesDifferenceTextBox").BackColor);
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void PivotPointsShowTheStoredLevelsAndHowFarEachLiesFromThePrice()
        {
            RunMainForm(mainForm =>
            {
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 1), ('BBB', 50)",
                    "INSERT INTO [Prospects] ([Ticker], [Standard Pivot Point], [Standard Pivot Point S1], [Fibonacci Pivot Point R3]) VALUES ('AAA', NULL, NULL, NULL), ('BBB', 55, 45, 60)");
                Pick(mainForm, "pivotPointsTabPage", 1);

                // BBB's price is 50. Each percentage is (level - price) / price: 55 gives 10%, 45
                // gives -10% and 60 gives 20%.
                Assert.Equal((55m).ToString("N2"), Field<TextBox>(mainForm, "standardPivotPointTextBox").Text);
                Assert.Equal("10%", Field<TextBox>(mainForm, "standardPivotPointPercentageTextBox").Text);
                Assert.Equal("-10%", Field<TextBox>(mainForm, "standardPivotPointS1PercentageTextBox").Text);
                Assert.Equal("20%", Field<TextBox>(mainForm, "fibonacciPivotPointR3PercentageTextBox").Text);

                // AAA's pivot levels are null, so its boxes show nothing.
                Pick(mainForm, "pivotPointsTabPage", 0);
                Assert.Equal("", Field<TextBox>(mainForm, "standardPivotPointTextBox").Text);
                Assert.Equal("", Field<TextBox>(mainForm, "standardPivotPointPercentageTextBox").Text);
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void APositionEnteredFillsItsTotalsAndTheSummaryIsKeptAndBecomesAGainsAndLossesRecordAndClearAllEmptiesIt()
        {
            RunMainForm(mainForm =>
            {
                // A flat 5 per trade, counted for both the buy and the sell.
                mainForm.Settings.BrokerageSettings.CommissionRateBasis = "Trade";
                mainForm.Settings.BrokerageSettings.CommissionRate = 5;
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 11)", "INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA')");
                Pick(mainForm, "observationsAndTimingTabPage", 0);

                Enter(mainForm, "position1EntryPriceNumericUpDown", 10);
                Enter(mainForm, "position1SharesNumericUpDown", 100);
                Enter(mainForm, "position1StopLossNumericUpDown", 9);
                Enter(mainForm, "position1Objective1NumericUpDown", 12);
                Enter(mainForm, "position2EntryPriceNumericUpDown", 12);
                Enter(mainForm, "position2SharesNumericUpDown", 300);

                // (9 - 10) x 100 less 10 of commissions for the buy and the sell.
                Assert.Equal((-110m).ToString("N2"), Field<TextBox>(mainForm, "position1LossTextBox").Text);
                Assert.Equal((-11m).ToString("N2") + "%", Field<TextBox>(mainForm, "position1LossPercentageTextBox").Text);
                // (12 - 10) × 100 - 10 = 190. The ratio 190 / 110 rounds to 1.73.
                Assert.Equal((190m).ToString("N2"), Field<TextBox>(mainForm, "position1Profit1TextBox").Text);
                Assert.Equal((1.73m).ToString("N2"), Field<TextBox>(mainForm, "position1RiskToRewardRatio1TextBox").Text);
                // Objective 2 was never entered, so there is no second profit.
                Assert.Equal("", Field<TextBox>(mainForm, "position1Profit2TextBox").Text);
                // (10 x 100 + 12 x 300) / 400
                Assert.Equal((11.5m).ToString("N2"), Field<TextBox>(mainForm, "position2AverageCostTextBox").Text);

                TabControl timingTabControl = Field<TabControl>(mainForm, "timingTabControl");
                timingTabControl.SelectedTab = timingTabControl.TabPages["positionSummaryTabPage"];
                // At the price of 11: 100 - 10 and -300 - 10.
                Assert.Equal((-220m).ToString("N2"), Field<TextBox>(mainForm, "netGainOrLossTextBox").Text);
                // 100 shares in position 1 plus 300 in position 2.
                Assert.Equal((400m).ToString("N0"), Field<TextBox>(mainForm, "totalSharesTextBox").Text);

                timingTabControl.SelectedTab = timingTabControl.TabPages["position1TabPage"];
                // The dialog gets a closing price of 12.5 and is saved, in place of the default
                // close.
                Answer = form =>
                {
                    Field<NumericUpDown>(form, "closingPriceNumericUpDown").Value = 12.5m;
                    Field<Button>(form, "saveButton").PerformClick();
                };
                Field<Button>(mainForm, "position1CreateGainsOrLossesRecordButton").PerformClick();
                // Creating the record leaves position 1's figures stored. The percentages come
                // from the 1000 invested: -110 is -11% and 190 is 19%.
                Assert.Equal(new[] { "AAA 10 100 9 12 -110 -11 190 19 1.73" },
                    Rows("SELECT [Ticker], [Position 1: Entry Price], [Position 1: Shares], [Position 1: Stop Loss], [Position 1: Objective 1], [Position 1: Loss]," +
                        " [Position 1: Loss %], [Position 1: Profit 1], [Position 1: Profit 1 %], [Position 1: Risk To Reward Ratio 1] FROM [Prospects]"));

                timingTabControl.SelectedTab = timingTabControl.TabPages["positionSummaryTabPage"];
                // Clearing every position empties both the position boxes and the summary.
                Field<Button>(mainForm, "clearAllPositionsButton").PerformClick();
                Assert.Equal("", Field<TextBox>(mainForm, "position1LossTextBox").Text);
                Assert.Equal("", Field<TextBox>(mainForm, "netGainOrLossTextBox").Text);
            });

            Assert.Empty(ErrorReports.Taken);
            // (12.5 - 10) × 100 - 10 = 240 gain and no loss, from the closing price given in the
            // dialog.
            Assert.Equal(new[] { "AAA 100 10 12.5 240 0" }, Rows("SELECT [Ticker], [Shares], [Opening Price], [Closing Price], [Gain], [Loss] FROM [Gains & Losses]"));
            // All six position columns are null after Clear All, so the joined row is five spaces.
            Assert.Equal(new[] { "     " }, Rows("SELECT [Position 1: Entry Price], [Position 1: Shares], [Position 1: Loss], [Position 2: Shares], [Position 2: Market Value], [Position 1: Risk To Reward Ratio 1] FROM [Prospects]"));
        }

        [Fact]
        public void TheFiguresOfAPositionTypedAndLeftByTabAreKept()
        {
            RunMainForm(mainForm =>
            {
                mainForm.Settings.BrokerageSettings.CommissionRateBasis = "Trade";
                mainForm.Settings.BrokerageSettings.CommissionRate = 5;
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 11)", "INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA')");
                Pick(mainForm, "observationsAndTimingTabPage", 0);

                // Each value is typed and then the next box entered, so each box is stored as it
                // is left.
                Type(mainForm, "position1EntryPriceNumericUpDown", "10", "position1SharesNumericUpDown");
                Type(mainForm, "position1SharesNumericUpDown", "100", "position1StopLossNumericUpDown");
                Type(mainForm, "position1StopLossNumericUpDown", "9", "position1Objective1NumericUpDown");
                Type(mainForm, "position1Objective1NumericUpDown", "12.50", "position1Objective2NumericUpDown");
                // Market value 10 × 100 = 1000; loss (9 - 10) × 100 - 10 = -110; profit (12.5 -
                // 10) × 100 - 10 = 240.
                Assert.Equal(new[] { "1000 -110 240" }, Rows("SELECT [Position 1: Market Value], [Position 1: Loss], [Position 1: Profit 1] FROM [Prospects]"));

                Type(mainForm, "position1StopLossNumericUpDown", "8.5", "position1Objective1NumericUpDown");
                // (8.5 - 10) × 100 - 10 = -160: changing the stop loss recomputes the loss and
                // stores it.
                Assert.Equal((-160m).ToString("N2"), Field<TextBox>(mainForm, "position1LossTextBox").Text);
                Assert.Equal(new[] { "8.5 -160" }, Rows("SELECT [Position 1: Stop Loss], [Position 1: Loss] FROM [Prospects]"));
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void TextThatIsNoNumberKeepsTheStoredValueOfAPosition()
        {
            RunMainForm(mainForm =>
            {
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 11)", "INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA')");
                Pick(mainForm, "observationsAndTimingTabPage", 0);

                Type(mainForm, "position1StopLossNumericUpDown", "9", "position1Objective1NumericUpDown");
                // Text that doesn't parse leaves the box at its previous value, 9.
                Type(mainForm, "position1StopLossNumericUpDown", "abc", "position1Objective1NumericUpDown");
                Assert.Equal((9m).ToString("N2"), Field<NumericUpDown>(mainForm, "position1StopLossNumericUpDown").Text);
                Assert.Equal(new[] { "9" }, Rows("SELECT [Position 1: Stop Loss] FROM [Prospects]"));
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void SharesChangedWithTheSpinButtonsAreKeptWithTheirFigures()
        {
            RunMainForm(mainForm =>
            {
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 11)",
                    "INSERT INTO [Prospects] ([Ticker], [Position 1: Entry Price], [Position 1: Shares]) VALUES ('AAA', 10, 100)");
                Pick(mainForm, "observationsAndTimingTabPage", 0);
                // Focus starts on the grid, outside every position box.
                mainForm.tickerDataGridView.Focus();

                // A press on the up button, which holds the mouse while pressed, then a click in Entry Price.
                NumericUpDown shares = Field<NumericUpDown>(mainForm, "position1SharesNumericUpDown");
                shares.Controls[0].Capture = true;
                shares.UpButton();
                shares.Controls[0].Capture = false;
                Field<NumericUpDown>(mainForm, "position1EntryPriceNumericUpDown").Focus();

                // Increment is read rather than taken to be 1. Market value follows as shares
                // times the entry price of 10.
                decimal expected = 100 + shares.Increment;
                Assert.Equal(new[] { expected + " " + expected * 10 }, Rows("SELECT [Position 1: Shares], [Position 1: Market Value] FROM [Prospects]"));
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void ANoteTypedForATickerIsThereAfterARestartAndCtrlASelectsIt()
        {
            RunMainForm(mainForm =>
            {
                Load(mainForm, "INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 1), ('BBB', 2)", "INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB')");
                Pick(mainForm, "notesTabPage", 1);

                TextBox notesTextBox = mainForm.notesTextBox;
                // The enter and validated handlers bracket the edit, as focus moving in and out
                // would.
                mainForm.EnterTextBox(notesTextBox, EventArgs.Empty);
                notesTextBox.Text = "Earnings on Friday";
                mainForm.ValidatedTextBox(notesTextBox, EventArgs.Empty);
                KeyEventArgs controlA = new KeyEventArgs(Keys.Control | Keys.A);
                mainForm.notesTextBox_KeyDown(notesTextBox, controlA);

                Assert.Equal(notesTextBox.Text.Length, notesTextBox.SelectionLength);
                // SuppressKeyPress stops Ctrl+A from also being passed on as a character.
                Assert.True(controlA.SuppressKeyPress);
            });
            // A second start on the same data folder; the rows from the first run are still in the
            // database, so no Load is needed.
            RunMainForm(mainForm =>
            {
                Pick(mainForm, "notesTabPage", 1);
                Assert.Equal("Earnings on Friday", mainForm.notesTextBox.Text);
                // Row 0 is AAA, which has no note, so the box is emptied.
                Pick(mainForm, "notesTabPage", 0);
                Assert.Equal("", mainForm.notesTextBox.Text);
            });

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void CommissionsAndFeesAreForTheBuyAndTheSellByTradeByShareOrByTierWithAMinimum()
        {
            RunMainForm(mainForm =>
            {
                BrokerageSettings brokerageSettings = mainForm.Settings.BrokerageSettings;
                brokerageSettings.CommissionRateBasis = "Trade";
                brokerageSettings.CommissionRate = 4.95m;
                // 4.95 per trade, counted for the buy and the sell: 9.90.
                Assert.Equal(9.90m, mainForm.CalculateCommissionAndAdditionalFees(100));

                brokerageSettings.CommissionRateBasis = "Shares";
                brokerageSettings.CommissionRate = 0.01m;
                brokerageSettings.AdditionalFeesBasis = "Trade";
                brokerageSettings.AdditionalFees = 0.5m;
                // (0.01 × 100 + 0.5) × 2 = 3.00.
                Assert.Equal(3.00m, mainForm.CalculateCommissionAndAdditionalFees(100));

                brokerageSettings.CommissionRateBasis = "Shares (Tiered)";
                brokerageSettings.CommissionRate = 1;
                brokerageSettings.AdditionalFeesBasis = "Shares";
                brokerageSettings.AdditionalFees = 0.001m;
                // In tiered mode, CommissionRate 1 acts as the minimum commission for each side.
                brokerageSettings.CommissionRateTierList = new List<CommissionRateTier> {
                    new CommissionRateTier(brokerageSettings) { MinimumShares = 0, MaximumShares = 499, Rate = 0.01m },
                    new CommissionRateTier(brokerageSettings) { MinimumShares = 500, Rate = 0.005m } };
                // Below the minimum, in the first tier, at the second tier's bound and open-ended above it.
                Assert.Equal(new[] { 2.10m, 8.80m, 6.00m, 24.00m }, new[] { 50, 400, 500, 2000 }.Select(count => mainForm.CalculateCommissionAndAdditionalFees(count)));

                // These boxes belong to no form. Maximum is raised because a NumericUpDown's
                // default maximum of 100 would reject these values.
                NumericUpDown closing = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000, Value = 12.5m };
                NumericUpDown entry = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000, Value = 10 };
                NumericUpDown shares = new NumericUpDown { Maximum = 10000, Value = 400 };
                // (12.5 - 10) × 400 = 1000, less the 8.80 in commission and fees for 400 shares.
                Assert.Equal(1000m - 8.80m, mainForm.CalculateNetGainOrLoss(closing, entry, shares));
            });

            Assert.Empty(ErrorReports.Taken);
        }

        // Who answers a dialog that opens (CreateGainOrLossRecordForm); message boxes are closed.
        private Action<Form> Answer = form => form.Close();

        private static TextBox Box(MainForm mainForm, int groupBox, int textBox)
        {
            // Dashboard boxes are named by group box number and box number within the group.
            return Field<TextBox>(mainForm, "dashboardGroupBox" + groupBox + "TextBox" + textBox);
        }

        // The rows go into the database, and the grid is loaded again as F5 does.
        private void Load(MainForm mainForm, params string[] sqls)
        {
            foreach (string sql in sqls) Sql(sql);
            // Rows returns text, so the count is converted back to a number.
            int expected = Convert.ToInt32(Rows("SELECT COUNT(*) FROM [Finviz Data]")[0]);
            // Setting this flag asks the form to reload the grid, and the loop then pumps messages
            // until the reload shows.
            mainForm.PendingTickerDataGridViewRefresh = true;
            DateTime until = DateTime.Now.AddMinutes(1);
            // The loop waits until the grid holds as many rows as [Finviz Data] or one minute
            // passes. The assert below fails if the counts never matched.
            while (mainForm.tickerDataGridView.Rows.Count != expected && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(expected, mainForm.tickerDataGridView.Rows.Count);
        }

        // The user picks a top tab and a grid row.
        private static void Pick(MainForm mainForm, string tabPageName, int rowIndex)
        {
            // The tab is chosen before the row, so the row changes while that tab is showing.
            Field<TabControl>(mainForm, "topTabControl").SelectedTab = Field<TabPage>(mainForm, tabPageName);
            // Moving CurrentCell changes the selected ticker as a click on the row would.
            mainForm.tickerDataGridView.CurrentCell = mainForm.tickerDataGridView.Rows[rowIndex].Cells[0];
        }

        // The user enters a number box, changes its value and leaves it.
        private static void Enter(MainForm mainForm, string name, decimal value)
        {
            NumericUpDown numericUpDown = Field<NumericUpDown>(mainForm, name);
            // The form's handlers are called directly rather than by moving focus, so the steps
            // run in a fixed order.
            mainForm.EnterTextBox(numericUpDown, EventArgs.Empty);
            numericUpDown.Value = value;
            mainForm.ValidatedTextBox(numericUpDown, EventArgs.Empty);
        }

        // The user empties a number box, types text in it and leaves it by Tab, as Mono raises
        // the events: the box is validated, the next box entered, and then the box takes in the
        // text typed (reading its Value does that).
        private static void Type(MainForm mainForm, string name, string text, string nextName)
        {
            NumericUpDown numericUpDown = Field<NumericUpDown>(mainForm, name);
            // A NumericUpDown holds its typed text in a single inner TextBox until it parses it.
            TextBox textBox = numericUpDown.Controls.OfType<TextBox>().Single();
            mainForm.EnterTextBox(numericUpDown, EventArgs.Empty);
            textBox.Clear();
            // One character at a time, as keystrokes would arrive, each append raising
            // TextChanged.
            foreach (char character in text) textBox.AppendText(character.ToString());
            mainForm.ValidatedTextBox(numericUpDown, EventArgs.Empty);
            mainForm.EnterTextBox(Field<NumericUpDown>(mainForm, nextName), EventArgs.Empty);
            // Text that doesn't parse, such as "abc", leaves Value at its previous number.
            _ = numericUpDown.Value;
        }

        // One box is dropped on another, and the item picked from the menu that opens.
        private static void Drop(MainForm mainForm, TextBox source, TextBox target, string menuItemName)
        {
            // Both effects are allowed, so the menu item clicked next chooses between copy and
            // move.
            mainForm.dashboardGroupBoxTextBox_DragDrop(target, new DragEventArgs(new DataObject(source), 0, 10, 10, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Move));
            Field<ToolStripMenuItem>(mainForm, menuItemName).PerformClick();
            // Closed so that the copy/move menu doesn't stay open for the next drop.
            Field<ContextMenuStrip>(mainForm, "dashboardCopyMoveContextMenuStrip").Close();
        }

        // RalroVo as Main starts it; meanwhile each dialog that opens is answered once, by Answer.
        private void RunMainForm(Action<MainForm> script)
        {
            // HashSet.Add returns false for a form already seen, so a dialog still open on a later
            // pass isn't answered again.
            HashSet<Form> answered = new HashSet<Form>();
            RalroVoMainForm.Run(script, () =>
            {
                // ToList takes a copy first, because answering can close a form and change
                // OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && form.Modal && answered.Add(form)).ToList())
                {
                    Answer(form);
                }
            });
        }

        private void Sql(string sql)
        {
            // Rows runs the statement and its result is dropped.
            Rows(sql);
        }

        private List<string> Rows(string sql)
        {
            // Reads this test's own data folder, which also holds the database from any earlier
            // start in the same test.
            return RalroVoMainForm.Rows(dataDir, sql);
        }
    }
}
