/*
 * Drives the import and export jobs end to end. Each test writes its input files into a new data
 * folder, then starts the program through RalroVoMainForm.Run with a script that seeds the
 * database, adds saved definitions and picks combo entries. AnswerDialogs is passed as the
 * callback that answers every dialog those picks open. The fills, goOnAfterImportError and the
 * message and error lists are shared between the script and AnswerDialogs, so a test sets them
 * before the pick they affect. After Run returns, the outcome is read back from the database with
 * Rows and from the files written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalroVo;
using Xunit;
using static Tests.RalroVoMainForm;

namespace Tests
{
    // The Import and Export tabs as the user runs them: RalroVo is started by Starter.Main, an
    // entry of a combo is picked, and the dialogs that follow (ImportExportForm, ImportErrorForm,
    // the message boxes) are answered as the user answers them.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoImportExportTests : IDisposable
    {
        /// <summary>
        /// A per-test folder under the temp path; the program finds it through SQLSERVER_DATA_DIR
        /// and keeps its RalroVo.db there, which Rows then reads.
        /// </summary>
        private readonly string dataDir;
        /// <summary>
        /// Per ImportExportForm purpose, what to type into the dialog before Save is pressed; a
        /// purpose with no entry is saved as the dialog opened.
        /// </summary>
        private readonly Dictionary<string, Action<ImportExportForm>> fills = new Dictionary<string, Action<ImportExportForm>>();
        /// <summary>
        /// The text of each message box answered, in the order shown; the tests count success and
        /// error lines in it.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// One entry per ImportErrorForm shown, its text boxes joined by '|'.
        /// </summary>
        private readonly List<string> importErrors = new List<string>();
        /// <summary>
        /// Forms already answered; a form that stays open after its button is pressed is skipped on
        /// later timer ticks instead of being filled and pressed again.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// Picks Continue (true) or Cancel Import (false) for every ImportErrorForm shown after it
        /// is set; the script can change it between two picks.
        /// </summary>
        private bool goOnAfterImportError = true;

        public RalroVoImportExportTests()
        {
            // A new GUID per test keeps runs from sharing a database.
            dataDir = Path.Combine(Path.GetTempPath(), "importexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Set before the program starts, so Main opens its database in this folder; the
            // collection attribute keeps test classes that set this process-wide variable from
            // running at the same time.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // A file still held open makes Delete throw IOException; that leaves the folder behind
            // rather than failing a test that passed.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheImportAndExportCombosRunTheirJobsThroughImportExportForm()
        {
            // One heading line, then AAA and BBB on one line and ZZZ on another; the expectations
            // below hold rows for AAA and BBB only.
            string tickersFile = WriteFile("tickers.txt", "Symbol\r\nAAA, BBB\r\nZZZ\r\n");
            string exportedTickersFile = Path.Combine(dataDir, "favorites.csv");
            string pricesFolder = Directory.CreateDirectory(Path.Combine(dataDir, "prices")).FullName;
            string myExportFile = Path.Combine(dataDir, "my.txt");
            // Export of historical prices takes a folder, and one file per ticker is written into
            // it.
            fills[ImportExportConstants.PURPOSE_EXPORT_HISTORICAL_PRICES] = form => Field<TextBox>(form, "fileNameTextBox").Text = pricesFolder;
            fills[ImportExportConstants.PURPOSE_MY_EXPORTS] = form => Field<TextBox>(form, "fileNameTextBox").Text = myExportFile;
            // Picking New... makes a new gains-and-losses definition, so the dialog needs
            // brokerage, account and file; the check at the end reads this definition back.
            fills[ImportExportConstants.PURPOSE_IMPORT_GAINS_AND_LOSSES] = form =>
            {
                Field<ComboBox>(form, "filterViewSelectionComboBox").Text = "TradeKing";
                Field<TextBox>(form, "accountNameTextBox").Text = "IRA";
                Field<TextBox>(form, "fileNameTextBox").Text = tickersFile;
            };

            RunMainForm(mainForm =>
            {
                // The rows are written straight into the database after the grid has loaded,
                // before PopulateImportExportComboBoxes refills the combos.
                Sql("INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 10.5), ('BBB', 20), ('CCC', 30)");
                Sql("INSERT INTO [Prospects] ([Ticker], [Type]) VALUES ('AAA', NULL), ('BBB', NULL), ('CCC', 'PF')");
                Sql("INSERT INTO [Historical Prices] VALUES ('AAA', '2010-01-04 00:00:00', 10, 11, 9.5, 10.5, 900), ('AAA', '2010-01-05 00:00:00', 10.5, 12, 10, 11.75, 1000)");
                // A saved export named Two Columns, tab-delimited, whose columns are placed by
                // their position number, Ticker at 1 and Price at 2, whatever the insert order.
                Sql("INSERT INTO [My Exports] VALUES ('Two Columns', 'Tab', 'True')");
                Sql("INSERT INTO [My Export Columns] VALUES ('Two Columns', 'Price', 2), ('Two Columns', 'Ticker', 1)");
                // Both saved entries point at [Favorites]; the import entry reads tickersFile, the
                // export entry writes exportedTickersFile.
                mainForm.Settings.AddImportTickerViewAssignmentSavedFileName(SavedFileName(ImportExportConstants.PURPOSE_IMPORT_TICKER_VIEW_ASSIGNMENTS, tickersFile));
                mainForm.Settings.AddExportTickerSavedFileName(SavedFileName(ImportExportConstants.PURPOSE_EXPORT_TICKERS, exportedTickersFile));
                mainForm.PopulateImportExportComboBoxes();

                // The saved entries come after New...; [Favorites] is the third view.
                Field<ComboBox>(mainForm, "importTickersComboBox").SelectedIndex = 1;
                // The picks run in this order, each answered through AnswerDialogs before the next
                // assignment; the ticker import comes before the two exports of [Favorites], whose
                // expected output holds exactly the imported AAA and BBB.
                Field<ComboBox>(mainForm, "exportTickersComboBox").SelectedIndex = 1;
                Field<ComboBox>(mainForm, "exportHistoricalPricesComboBox").SelectedIndex = 2;
                // Index 0 of myExportsComboBox is the saved export itself, while index 0 of
                // importGainsAndLossesComboBox is New..., which opens the dialog the fill above
                // answers.
                Field<ComboBox>(mainForm, "myExportsComboBox").SelectedIndex = 0;
                Field<ComboBox>(mainForm, "importGainsAndLossesComboBox").SelectedIndex = 0;
            });

            Assert.Empty(ErrorReports.Taken);
            // Rows joins each row's values with spaces: AAA and BBB now carry LT, CCC keeps the PF
            // it was inserted with, and no row is added for ZZZ.
            Assert.Equal(new[] { "AAA LT", "BBB LT", "CCC PF" }, Rows("SELECT [Ticker], [Type] FROM [Prospects] ORDER BY [Ticker]"));
            Assert.Equal("AAA,BBB", File.ReadAllText(exportedTickersFile));
            // Prices come out with two decimals, volume as an integer and dates without time: 10
            // becomes 10.00 and 9.5 becomes 9.50.
            Assert.Equal(new[] { "Date,Open,High,Low,Close,Volume", "2010-01-04,10.00,11.00,9.50,10.50,900", "2010-01-05,10.50,12.00,10.00,11.75,1000" },
                File.ReadAllLines(Path.Combine(pricesFolder, "AAA.csv")));
            // BBB is in [Favorites] but has no price rows, so its file holds the heading only.
            Assert.Equal(new[] { "Date,Open,High,Low,Close,Volume" }, File.ReadAllLines(Path.Combine(pricesFolder, "BBB.csv")));
            string[] myExport = File.ReadAllLines(myExportFile);
            // The heading names are quoted and tab-separated, in column-position order.
            Assert.Equal("\"Ticker\"\t\"Price\"", myExport[0]);
            // Data lines are unquoted, with prices to two decimals, so 20 becomes 20.00; they are
            // sorted here so the check does not rest on their order.
            Assert.Equal(new[] { "AAA\t10.50", "BBB\t20.00", "CCC\t30.00" }, myExport.Skip(1).OrderBy(line => line, StringComparer.Ordinal));
            // Only the saved definition is checked; Incremental comes out False, and the fill
            // leaves that setting untouched.
            Assert.Equal(new[] { "TradeKing IRA " + tickersFile + " False" }, Rows("SELECT [Brokerage], [Account Name], [Import File Name], [Incremental] FROM [Gains & Losses Import Definitions]"));
            // Four of the answered message boxes must report success.
            Assert.Equal(4, messages.Count(message => message.Contains("successfully")));
        }

        [Fact]
        public void EachBrokeragesFileAddsItsRowsByThatBrokeragesRules()
        {
            // TD Ameritrade: tab-delimited; the ticker is taken from the parentheses, and only SELL
            // lines count (not the header or the total).
            string td = WriteFile("td.txt",
                "Security\tTransaction\tQuantity\tOpen Date\tOpen Price\tCost\tClose Date\tClose Price\tProceeds\tGain/Loss\r\n" +
                "Acme Corp (ACME)\tSELL\t100\t2010-01-04\t10.00\t$1,007.00\t2010-02-01\t12.00\t$1,193.00\t$186.00\r\n" +
                "Gama Inc (GAMA)\tSELL\t10.00\t2010-01-06\t10.00\t99.00\t2010-03-02\t11.00\t109.00\t10.00\r\n" +
                "Beta Inc (BETA)\tBUY\t50\t2010-01-05\t20.00\t1,007.00\t2010-03-01\t18.00\t893.00\t-114.00\r\n" +
                "Total:\t\t\t\t\t\t\t\t\t186.00\r\n");
            // TradeKing: "," quoted; only Stocks rows; prices per share come from the amounts.
            string tradeKing = WriteFile("tk.csv",
                "\"Type\",\"Quantity\",\"Symbol\",\"Description\",\"Open Date\",\"Close Date\",\"Cost\",\"Proceeds\",\"Gain\",\"Term\"\r\n" +
                "\"Stocks\",\"50\",\"BETA\",\"Beta Inc\",\"2010-01-05\",\"2010-03-01\",\"1,007.00\",\"893.00\",\"-114.00\",\"Short\"\r\n" +
                "\"Options\",\"1\",\"ACME 100C\",\"Call\",\"2010-01-04\",\"2010-02-01\",\"100.00\",\"50.00\",\"-50.00\",\"Short\"\r\n");
            // Interactive Brokers: an HTML statement; only closed (C) rows; the sold quantity is
            // negative, an option's ticker gets "+" and its shares are times 100.
            string interactiveBrokers = WriteFile("ib.html", "<HTML><TABLE>\r\n<TBODY>\r\n" +
                IBRow("ACME", "2010-02-01, 10:15:00", "-200", "6.00", "1,200.00", "-1.00", "-1,000.00", "199.00", "C") +
                IBRow("BETA", "2010-02-02, 11:00:00", "100", "5.00", "-500.00", "-1.00", "500.00", "0", "O") +
                IBRow("ACME 20100320 5 C", "2010-03-01, 09:30:00", "-1", "2.00", "200.00", "-1.00", "-150.00", "49.00", "C") +
                "<TR class=\"subtotal\">\r\n\t<TD width=\"12%\">Total</TD>\r\n\t</TR>\r\n</TBODY>\r\n</TABLE></HTML>\r\n");
            // CSV (See User Guide): twelve plain columns; a zero net amount is worked out.
            string genericCSV = WriteFile("generic.csv",
                "Symbol,Purchase Date,Sale Date,Quantity,Gain or Loss,Purchase Price,Purchase Net,Purchase Commission,Sale Price,Sale Net,Sale Commission,Is Foreign\r\n" +
                "GAMA,2010-01-06,2010-03-02,10,5.00,10.00,0,1.00,11.00,0,1.00,true\r\n");
            // E*Trade: CSV with quoted amounts; ="X" tickers; headings and totals are skipped.
            string eTrade = WriteFile("etrade.csv",
                "Realized Gain/Loss\r\n" +
                "Symbol,Description,Term,Date Acquired,Date Sold,Quantity,Proceeds,Cost Basis,Gain,Wash Sale,Adjustment,Note\r\n" +
                "=\"ACME\",Acme Corp,S,2010-01-04,2010-02-01,100,\"$1,193.00\",\"$1,007.00\",$186.00,0,0,x\r\n" +
                "Total,,,,,,1193.00,1007.00,186.00,0,0,x\r\n");

            RunMainForm(mainForm =>
            {
                // Seven definitions, all for account Main, at combo positions 1 to 7 after New...
                // at 0: the sixth pairs a brokerage that is reported as unsupported with td.txt,
                // and the seventh names a file that was never written.
                foreach (string[] definition in new[] { new[] { "TD Ameritrade", td }, new[] { "TradeKing", tradeKing },
                    new[] { "Interactive Brokers", interactiveBrokers }, new[] { "CSV (See User Guide)", genericCSV }, new[] { "E*Trade", eTrade }, new[] { "Zecco", td },
                    new[] { "TD Ameritrade", Path.Combine(dataDir, "moved.txt") } })
                {
                    mainForm.Settings.AddGainsAndLossesImportDefinition(new GainsAndLossesImportDefinitionRow { BrokerageName = definition[0], AccountName = "Main", ImportFileName = definition[1] });
                }
                mainForm.PopulateImportExportComboBoxes();

                // TD Ameritrade twice: an import that is not incremental replaces the rows before;
                // a file that is no longer there leaves them.
                foreach (int index in new[] { 1, 1, 2, 3, 4, 5, 6, 7 })
                {
                    Field<ComboBox>(mainForm, "importGainsAndLossesComboBox").SelectedIndex = index;
                }
            });

            Assert.Empty(ErrorReports.Taken);
            // No line of any file failed to parse, so ImportErrorForm never opened.
            Assert.Empty(importErrors);
            // Traced from the files: the quoted CSV gives prices per share as amount over shares,
            // 1,007 / 50 = 20.14 and 893 / 50 = 17.86, with -114 in Loss; the fifth file gives
            // 1,193 / 100 = 11.93. The HTML stock row's -200 becomes 200 shares with an opening
            // net of 1,000 plus the 1.00 commission, 1,001, and the option's -1 becomes 100 shares
            // of ACME+ at 150 + 1 = 151.
            Assert.Equal(new[] {
                "ACME 100 10 1007 12 1193 186 0 2010-01-04 2010-02-01 TD Ameritrade",
                "GAMA 10 10 99 11 109 10 0 2010-01-06 2010-03-02 TD Ameritrade",
                "BETA 50 20.14 1007 17.86 893 0 -114 2010-01-05 2010-03-01 TradeKing",
                "ACME 200 5 1001 6 1200 199 0 2010-02-01 2010-02-01 Interactive Brokers",
                "ACME+ 100 1.5 151 2 200 49 0 2010-03-01 2010-03-01 Interactive Brokers",
                "GAMA 10 10 99 11 109 5 0 2010-01-06 2010-03-02 CSV (See User Guide)",
                "ACME 100 10.07 1007 11.93 1193 186 0 2010-01-04 2010-02-01 E*Trade" },
                Rows("SELECT [Ticker], [Shares], [Opening Price], [Opening Net Amount], [Closing Price], [Closing Net Amount], [Gain], [Loss]," +
                    " substr([Opening Date], 1, 10), substr([Closing Date], 1, 10), [Brokerage] FROM [Gains & Losses] ORDER BY [ID]"));
            // The unsupported brokerage and the missing file each end in a message box rather than
            // an error report or rows.
            Assert.Contains(messages, message => message.Contains("Zecco is currently unsupported"));
            Assert.Contains(messages, message => message.Contains("moved.txt] does not exist"));
        }

        [Fact]
        public void ALineThatFailsToParseShowsImportErrorFormWhereTheUserGoesOnOrStops()
        {
            string file = WriteFile("generic.csv",
                "Symbol,Purchase Date,Sale Date,Quantity,Gain or Loss,Purchase Price,Purchase Net,Purchase Commission,Sale Price,Sale Net,Sale Commission,Is Foreign\r\n" +
                "ACME,2010-01-04,2010-02-01,100,186.00,10.00,1007.00,7.00,12.00,1193.00,7.00,false\r\n" +
                "BETA,2010-01-05,2010-03-01,abc,-114.00,20.00,1007.00,7.00,18.00,893.00,7.00,false\r\n" +
                "GAMA,2010-01-06,2010-03-02,10,5.00,10.00,99.00,1.00,11.00,109.00,1.00,false\r\n");

            RunMainForm(mainForm =>
            {
                foreach (string accountName in new[] { "GoOn", "Stop" })
                {
                    // Two incremental definitions on the same file, told apart by account name in
                    // the rows checked below.
                    mainForm.Settings.AddGainsAndLossesImportDefinition(new GainsAndLossesImportDefinitionRow { BrokerageName = "CSV (See User Guide)", AccountName = accountName, ImportFileName = file, Incremental = true });
                }
                mainForm.PopulateImportExportComboBoxes();

                // Index 0 is New..., so 1 and 2 are GoOn and Stop; GoOn runs with Continue
                // pressed.
                Field<ComboBox>(mainForm, "importGainsAndLossesComboBox").SelectedIndex = 1;
                // Set before the second pick, so its ImportErrorForm is answered with Cancel
                // Import.
                goOnAfterImportError = false;
                Field<ComboBox>(mainForm, "importGainsAndLossesComboBox").SelectedIndex = 2;
            });

            Assert.Empty(ErrorReports.Taken);
            // The ImportErrorForm text boxes in control order: line number, line text, field, bad
            // value and reason.
            string lineError = "3|BETA,2010-01-05,2010-03-01,abc,-114.00,20.00,1007.00,7.00,18.00,893.00,7.00,false|Quantity|abc|Not in expected integer format";
            Assert.Equal(new[] { lineError, lineError }, importErrors);
            // Continue skips only the bad line, so GAMA after it is added; Cancel Import stops
            // there, keeping the ACME row read before it.
            Assert.Equal(new[] { "ACME GoOn", "GAMA GoOn", "ACME Stop" }, Rows("SELECT [Ticker], [Account Name] FROM [Gains & Losses] ORDER BY [ID]"));
            // Each import ends with one summary counting one error.
            Assert.Equal(2, messages.Count(message => message.Contains("Number of errors encountered [1]")));
        }

        /// <summary>
        /// One summary row of the HTML statement, with twelve cells each on its own line; cell
        /// three is always STK and cells six and eleven always 0, while the others come from the
        /// arguments in the order given.
        /// </summary>
        private static string IBRow(string symbol, string date, string quantity, string price, string proceeds, string commission, string basis, string gainOrLoss, string code)
        {
            string row = "<TR class=\"row-summary expandContractRow\">\r\n";
            foreach (string cell in new[] { symbol, date, "STK", quantity, price, "0", proceeds, commission, basis, gainOrLoss, "0", code })
            {
                row += "\t<TD align=\"right\" width=\"8%\">" + cell + "</TD>\r\n";
            }
            return row + "\t</TR>\r\n";
        }

        /// <summary>
        /// A saved file entry of the given purpose type for the [Favorites] view, as the combos
        /// list it.
        /// </summary>
        private static SavedFileNameRow SavedFileName(string type, string fileName)
        {
            return new SavedFileNameRow { Type = type, ViewName = "[Favorites]", FileName = fileName };
        }

        private string WriteFile(string name, string text)
        {
            string file = Path.Combine(dataDir, name);
            File.WriteAllText(file, text);
            return file;
        }

        // RalroVo as Main starts it; meanwhile each dialog that opens is answered.
        private void RunMainForm(Action<MainForm> script)
        {
            RalroVoMainForm.Run(script, AnswerDialogs);
        }

        // ImportExportForm: filled for its purpose, then Save/Import/Export is pressed.
        // ImportErrorForm: its fields are kept, then Continue or Cancel Import is pressed.
        // A message box: all its text is kept, then it is closed.
        private void AnswerDialogs()
        {
            // A copy, because closing a message box or pressing a dialog's button can remove a
            // form from Application.OpenForms while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // A hidden form is not yet on screen and is met again on a later tick.
                if (!form.Visible || answered.Contains(form))
                    continue;

                if (form is ImportExportForm)
                {
                    Action<ImportExportForm> fill;
                    // The private purpose field picks the fill; Save is pressed whether or not one
                    // was found.
                    if (fills.TryGetValue(Field<string>(form, "purpose"), out fill)) fill((ImportExportForm)form);
                    Field<Button>(form, "saveButton").PerformClick();
                }
                else if (form is ImportErrorForm)
                {
                    // All the error form's text boxes, in control order, as one line.
                    importErrors.Add(string.Join("|", form.Controls.OfType<TextBox>().Select(textBox => textBox.Text)));
                    ((Button)(goOnAfterImportError ? form.AcceptButton : form.CancelButton)).PerformClick();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    // The message box form is matched by type name; every private string field is
                    // joined, so a Contains check finds its text whichever field holds it.
                    messages.Add(string.Join("|", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(form))));
                    form.Close();
                }
                else
                {
                    // Any other form is left alone and not marked answered.
                    continue;
                }
                // Marked only after it was handled.
                answered.Add(form);
            }
        }

        private void Sql(string sql)
        {
            // Runs a statement for its effect; Rows returns no lines for an INSERT.
            Rows(sql);
        }

        private List<string> Rows(string sql)
        {
            return RalroVoMainForm.Rows(dataDir, sql);
        }
    }
}
