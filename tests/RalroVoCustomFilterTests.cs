/*
 * Drives the screener's filters by starting RalroVo as its entry point does and feeding it steps,
 * each retried on a timer tick until it reports that it has run. A second timer finds MainForm
 * among the open forms and answers every dialog as a user would: LabelForm takes the next queued
 * name, and each message box is noted and answered Yes. Custom rows are entered by filling grid
 * cells and then leaving the row, while the validation methods are also called directly on scratch
 * cells. A run fails on an exception from a step, a step left undone, an unhandled forms exception
 * or a taken error report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalroVo;
using Xunit;

namespace Tests
{
    // The Custom filter sub-tab, its validation rules and My Filters, through MainForm as Main
    // starts it on a fresh SQLSERVER_DATA_DIR with five tickers put into [Finviz Data] and
    // [Prospects]. The dialogs the jobs open (LabelForm, message boxes) are answered as a user
    // answers them.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoCustomFilterTests : IDisposable
    {
        /// <summary>
        /// Named in SQLSERVER_DATA_DIR by the constructor, so the form started by Main opens
        /// RalroVo.db here.
        /// </summary>
        private readonly string dataDir;
        /// <summary>
        /// One entry for each message box answered: the caption, or the caption and the text for a
        /// Validation box. Tests compare the list whole.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Names for the LabelForms in the order they open; a null entry cancels that form.
        /// </summary>
        private readonly Queue<string> labels = new Queue<string>();
        /// <summary>
        /// Set by the answerer timer once Main has shown the form; the step timer waits for it.
        /// </summary>
        private MainForm mainForm;

        public RalroVoCustomFilterTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "ralrovo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void ACustomRowNarrowsTheGridAndARowOfTheWrongTypeIsHeldBack()
        {
            // The first step waits for the five added tickers and then enters Price > 10.
            Run(
                () => Tickers().Count == 5 && Do(() => EnterCustomRow("Price", ">", "", "10")),
                () => Tickers().Count == 3 && Do(() =>
                {
                    // Of the prices 5.5, 12.25, 48, 9.99 and 150, only BBB's, CCC's and EEE's are
                    // above 10.
                    Assert.Equal(new[] { "BBB", "CCC", "EEE" }, Tickers());
                    EnterCustomRow("Price", "<", "", "cheap");
                }),
                () => Do(() =>
                {
                    // A single message, so the row was refused once.
                    Assert.Equal(new[] { "Validation: The value must be a numeric value." }, messages);
                    // The refused row keeps the message as its error text.
                    Assert.Equal("The value must be a numeric value.", Grid("filterCustomDataGridView").Rows[1].ErrorText);
                    // Only the first row reached the criteria, and the grid stays on its three
                    // tickers.
                    Assert.Single(CustomFilterRows());
                    Assert.Equal(3, Tickers().Count);
                }));
        }

        [Fact]
        public void KeysTypedInAFieldNameCellPickTheFieldThatStartsWithThemAll()
        {
            Run(() => Tickers().Count == 5 && Do(() =>
            {
                DataGridView grid = Grid("filterCustomDataGridView");
                // The new-row placeholder, where a user starts a row.
                grid.CurrentCell = grid["FieldName", grid.NewRowIndex];
                // BeginEdit(true) brings up the combo box as the editing control, with its
                // contents selected.
                grid.BeginEdit(true);
                ComboBox comboBox = (ComboBox)grid.EditingControl;
                // OnKeyPress and OnSelectionChangeCommitted are protected, so they are raised
                // through reflection.
                Action<string, EventArgs> raise = (name, args) => typeof(ComboBox).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(comboBox, new object[] { args });
                Action<string> type = keys => { foreach (char key in keys) raise("OnKeyPress", new KeyPressEventArgs(key)); };

                type("PE");
                // P and then E give the first field name that starts with "PE", not one that
                // starts with E.
                Assert.Equal("PE Ratio", comboBox.Text);
                // An item picked with the mouse starts the typing over.
                type("P");
                raise("OnSelectionChangeCommitted", EventArgs.Empty);
                type("E");
                // After the commit only "E" counts, which gives the first field name that starts
                // with E.
                Assert.Equal("Exchange", comboBox.Text);
            }));
        }

        [Fact]
        public void ASavedFilterComesBackAfterClearAndIsRenamedAndDeleted()
        {
            // Declared outside the steps, so later steps can reach the controls made in earlier
            // ones.
            ComboBox combo = null, myFilters = null;
            ListBox list = null;
            CheckBox check = null;

            Run(
                () => Tickers().Count == 5 && Do(() =>
                {
                    // Controls of any kind on a filter tab are kept by name.
                    combo = new ComboBox { Name = "filterTestComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
                    list = new ListBox { Name = "filterTestListBox", SelectionMode = SelectionMode.MultiExtended };
                    check = new CheckBox { Name = "filterTestCheckBox" };
                    combo.Items.AddRange(new object[] { "5.00", "10.00" });
                    list.Items.AddRange(new object[] { "Energy", "Technology", "Utilities" });
                    // Added to a filter tab page at run time, so only their names tie them to the
                    // saved filter.
                    Field<TabPage>("filterTechnicalTabPage").Controls.AddRange(new Control[] { combo, list, check });
                    combo.SelectedIndex = 1;
                    list.SetSelected(0, true);
                    list.SetSelected(2, true);
                    check.Checked = true;
                    EnterCustomRow("Price", ">", "", "10");
                }),
                () => Tickers().Count == 3 && Do(() =>
                {
                    myFilters = Field<ComboBox>("myFiltersComboBox");
                    // The empty name is refused, and the next name, Over Ten, goes to the form
                    // when it asks again.
                    labels.Enqueue("");
                    labels.Enqueue("Over Ten");
                    MenuItem(myFilters, "createToolStripMenuItem").PerformClick();
                    // One saved filter, named Over Ten and selected.
                    Assert.Equal(new object[] { "Over Ten" }, myFilters.Items.Cast<object>());
                    Assert.Equal("Over Ten", myFilters.Text);

                    // A name that is taken is refused; the user then cancels.
                    labels.Enqueue("Over Ten");
                    // Over Ten is refused because it is taken, and null then cancels, so no filter
                    // is added.
                    labels.Enqueue(null);
                    MenuItem(myFilters, "createToolStripMenuItem").PerformClick();
                    Assert.Single(myFilters.Items);

                    // Clear
                    myFilters.SelectedIndex = -1;
                    // Every test control is reset and the custom rows are removed, so the grid
                    // goes back to five tickers.
                    combo.SelectedIndex = -1;
                    list.ClearSelected();
                    check.Checked = false;
                    Grid("filterCustomDataGridView").Rows.Clear();
                }),
                () => Tickers().Count == 5 && Do(() => myFilters.SelectedIndex = 0),
                () => Tickers().Count == 3 && Do(() =>
                {
                    Assert.Equal("10.00", combo.Text);
                    // Both selections come back, and the item that was not selected stays
                    // unselected.
                    Assert.Equal(new object[] { "Energy", "Utilities" }, list.SelectedItems.Cast<object>());
                    Assert.True(check.Checked);
                    DataGridViewRow row = Grid("filterCustomDataGridView").Rows[0];
                    // The custom row comes back with all four cells as they were entered.
                    Assert.Equal(new object[] { "Price", ">", "", "10" }, new[] { row.Cells["FieldName"].Value, row.Cells["Operator"].Value, row.Cells["SecondFieldName"].Value, row.Cells["Value"].Value });

                    labels.Enqueue("Above Ten");
                    MenuItem(myFilters, "renameToolStripMenuItem").PerformClick();
                    Assert.Equal("Above Ten", myFilters.Text);
                    // The rename moved the four saved rows of the three test controls to the new
                    // name.
                    Assert.Equal(4L, Scalar("SELECT COUNT(*) FROM [Saved Filter Values] WHERE [Name] = 'Above Ten' AND [Control Name] LIKE 'filterTest%'"));
                    Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM [Saved Filter Custom Values] WHERE [Name] = 'Above Ten'"));

                    // The Confirmation box it opens is answered Yes.
                    MenuItem(myFilters, "deleteToolStripMenuItem").PerformClick();
                    Assert.Empty(myFilters.Items);
                    // Deleting the only saved filter empties all three tables.
                    Assert.Equal(0L, Scalar("SELECT (SELECT COUNT(*) FROM [Saved Filters]) + (SELECT COUNT(*) FROM [Saved Filter Values]) + (SELECT COUNT(*) FROM [Saved Filter Custom Values])"));
                    // Two refusals while creating, then the delete's confirmation, which is noted
                    // by its caption alone.
                    Assert.Equal(new[] { "Validation: Please specify a label.", "Validation: [Over Ten] already exists.  Please specify a different label.", "Confirmation" }, messages);
                }));
        }

        [Fact]
        public void TheValidationRulesRejectWhatTheWhereClauseCannotUse()
        {
            Run(
                () => Tickers().Count == 5 && Do(() =>
                {
                    // Value against the field's type; a percentage must be a number; with a
                    // second field only the percentage is checked.
                    Assert.True(ValueRejected("Price", "", "cheap"));
                    // Grouping commas and a decimal point are still read as a number.
                    Assert.False(ValueRejected("Price", "", "1,000.50"));
                    // Text before the percent sign is refused, and 5%,10 is not.
                    Assert.True(ValueRejected("Price", "", "x%,10"));
                    Assert.False(ValueRejected("Price", "", "5%,10"));
                    // A whole number of days is taken for a date field.
                    Assert.False(ValueRejected("Next Earnings Date", "", "-7"));
                    Assert.True(ValueRejected("Next Earnings Date", "", "soon"));
                    Assert.True(ValueRejected("Aroon Up", "", "1.5"));
                    // With a second field only a percentage is checked, so 3 passes.
                    Assert.False(ValueRejected("Price", "Close N Days Ago", "3"));

                    // Two fields of different types; an N Days Ago field counts as its column.
                    Assert.True(Rejected(e => mainForm.ValidateFieldTypesAreTheSame(e, Cell("Price"), Cell("Next Earnings Date"))));
                    // An N Days Ago field has the type of its column, so it matches Price.
                    Assert.False(Rejected(e => mainForm.ValidateFieldTypesAreTheSame(e, Cell("Price"), Cell("Close N Days Ago"))));

                    // A value beside a second field only as days or a percentage.
                    Assert.True(Rejected(e => mainForm.ValidateBothValueAndSecondFieldNameAreNotSpecified(e, "Price", "Close", "10")));
                    // A plain value beside a second field is refused; a percentage is taken.
                    Assert.False(Rejected(e => mainForm.ValidateBothValueAndSecondFieldNameAreNotSpecified(e, "Price", "Close", "5%")));
                    Assert.False(Rejected(e => mainForm.ValidateBothValueAndSecondFieldNameAreNotSpecified(e, "Close N Days Ago", "Price", "3")));
                    // Six refusals above, four values, one type clash and one value beside a
                    // second field, each showing one message.
                    Assert.Equal(6, messages.Count);
                }));
        }

        private bool ValueRejected(string fieldName, string secondFieldName, string value)
        {
            // Each argument is wrapped in a scratch cell, because the method reads grid cells.
            return Rejected(e => mainForm.ValidateValueAgainstFieldType(e, Cell(fieldName), Cell(secondFieldName), Cell(value)));
        }

        private static bool Rejected(Action<DataGridViewCellCancelEventArgs> validate)
        {
            // Fresh arguments with Cancel false; the validator sets Cancel to refuse.
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(0, 0);
            validate(e);
            return e.Cancel;
        }

        // Made on the forms thread: the first thread that makes a control gets the forms'
        // posted work (WinFormsThread).
        private DataGridView cells;

        private DataGridViewCell Cell(string value)
        {
            // Made on first use, which happens inside a step and so on the forms thread.
            if (cells == null)
            {
                cells = new DataGridView();
                cells.Columns.Add("Cell", "Cell");
            }
            // Each call adds a row and returns its single cell; rows are never removed.
            return cells.Rows[cells.Rows.Add(value)].Cells[0];
        }

        // Fills a new row of the custom grid and leaves it, as the user does.
        private void EnterCustomRow(string fieldName, string fieldOperator, string secondFieldName, string value)
        {
            DataGridView grid = Grid("filterCustomDataGridView");
            int rowIndex = grid.Rows.Add();
            // Made current first, so that moving away at the end counts as leaving the row.
            grid.CurrentCell = grid["Value", rowIndex];
            grid["FieldName", rowIndex].Value = fieldName;
            grid["Operator", rowIndex].Value = fieldOperator;
            grid["SecondFieldName", rowIndex].Value = secondFieldName;
            grid["Value", rowIndex].Value = value;
            // Moving to the new-row placeholder leaves the filled row, which then validates and
            // applies it as it would when left by hand.
            grid.CurrentCell = grid["Value", grid.NewRowIndex];
        }

        private List<SavedFilterCustomValueRow> CustomFilterRows()
        {
            return Field<CustomFilterCriteria>("customFilterCriteria").CustomFilterRows;
        }

        private List<string> Tickers()
        {
            // Empty until the first load has given the grid a DataTable.
            return mainForm.tickerDataGridView.DataSource is DataTable
                ? mainForm.tickerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Ticker"].Value)).ToList()
                : new List<string>();
        }

        private T Field<T>(string name)
        {
            // A private instance field of the form; with a wrong name GetField returns null and
            // the GetValue call throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm);
        }

        private DataGridView Grid(string name)
        {
            return Field<DataGridView>(name);
        }

        // The context menu of the combo box, opened on it as a right click does (which is where
        // Mono sets its SourceControl), and one of its items.
        private ToolStripMenuItem MenuItem(ComboBox comboBox, string name)
        {
            // Non-public, so it is set through reflection to make the combo box the menu's source
            // control.
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(comboBox.ContextMenuStrip, new object[] { comboBox });
            // Shown and then closed, so the menu's opening handlers run before an item is clicked.
            comboBox.ContextMenuStrip.Show(comboBox, 0, 0);
            comboBox.ContextMenuStrip.Close();
            return Field<ToolStripMenuItem>(name);
        }

        /// <summary>
        /// LabelForms whose OK is posted but not yet clicked; a later tick must not take another
        /// name for them.
        /// </summary>
        private readonly HashSet<Form> answering = new HashSet<Form>();

        // Answers a dialog: LabelForm gets the next name (null cancels) and OK, pressed after the
        // timer's tick so that the message OK may show is answered too; a message box is noted
        // ("caption: text") and answered Yes.
        private void Answer(Form form)
        {
            if (form is LabelForm)
            {
                // Add returns false for a form that is already being answered.
                if (!answering.Add(form)) return;
                string label = labels.Dequeue();
                if (label == null)
                {
                    // Setting DialogResult on a modal form closes it.
                    form.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Single throws unless the form has exactly one TextBox.
                form.Controls.OfType<TextBox>().Single().Text = label;
                // Posted instead of clicked now, so this tick returns first. A message box that OK
                // opens then runs its own loop while the answerer keeps ticking.
                form.BeginInvoke((Action)(() =>
                {
                    form.AcceptButton.PerformClick();
                    answering.Remove(form);
                }));
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The text field is read only for Validation boxes; any other box is noted by its
                // caption.
                messages.Add(form.Text + (text != null && form.Text == "Validation" ? ": " + text.GetValue(form) : ""));
                form.DialogResult = DialogResult.Yes;
            }
        }

        private static bool Do(Action action)
        {
            // Lets a step chain an action after its condition with &&, so the action runs only
            // once the condition holds.
            action();
            return true;
        }

        // Starts MainForm as Main does; once the grid is first loaded, puts five tickers in and
        // reloads it. Then each step is tried on every tick until it has been done (gives true);
        // the window is closed after the last.
        private void Run(params Func<bool>[] steps)
        {
            // The first exception a step throws; set on the forms thread and read after that
            // thread ends.
            Exception failure = null;
            List<Exception> unhandled = new List<Exception>();

            WinFormsThread.Run(() =>
            {
                // Collects exceptions the forms thread would otherwise report to the user, so they
                // fail the test afterwards.
                System.Threading.ThreadExceptionEventHandler onUnhandled = (sender, e) => unhandled.Add(e.Exception);
                Application.ThreadException += onUnhandled;
                // Waits for the form's first load before the tickers are added.
                List<Func<bool>> queue = new List<Func<bool>> { () => mainForm.tickerDataGridView.DataSource is DataTable && Do(AddTickers) };
                queue.AddRange(steps);
                int ticks = 0;
                // Dialogs are answered by a timer of their own: Mono does not tick a timer again
                // while its handler waits in a dialog.
                Timer answerer = new Timer { Interval = 100 };
                answerer.Tick += (sender, e) =>
                {
                    // Copied first, because answering may close forms while the loop runs.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open is MainForm) mainForm = (MainForm)open;
                        else if (open.Visible && open.DialogResult == DialogResult.None) Answer(open);
                    }
                };
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    // No step is tried until the answerer has found the main form.
                    if (mainForm == null) return;
                    try
                    {
                        // When the steps are done, one has failed or 600 ticks of 100 ms, about a
                        // minute, have passed, the form is closed, which ends the Main call below.
                        if (queue.Count == 0 || failure != null || ++ticks > 600)
                        {
                            timer.Stop();
                            mainForm.Close();
                        }
                        else
                        {
                            Func<bool> step = queue[0];
                            // A step is removed only when it returns true; a step that returns
                            // false is tried again on the next tick.
                            if (step()) queue.Remove(step);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Kept to be rethrown after the run; the next tick closes the form.
                        failure = ex;
                    }
                };
                answerer.Start();
                timer.Start();
                // Starter.Main is non-public and static, so it is invoked through reflection. The
                // call runs until the form closes.
                typeof(MainForm).Assembly.GetType("RalroVo.Starter").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                timer.Dispose();
                answerer.Dispose();
                Application.ThreadException -= onUnhandled;
                // A form closed with steps left and no exception means the tick limit was reached.
                if (failure == null && queue.Count != 0) failure = new TimeoutException("steps left: " + queue.Count);
            }, TimeSpan.FromMinutes(4));

            // Rethrown with its original stack trace.
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Empty(unhandled);
            Assert.Empty(ErrorReports.Taken);
        }

        private void AddTickers()
        {
            // The prices fall on both sides of 10, so a Price > 10 filter leaves three of the
            // five.
            Scalar("INSERT INTO [Finviz Data] ([Ticker], [Price]) VALUES ('AAA', 5.5), ('BBB', 12.25), ('CCC', 48), ('DDD', 9.99), ('EEE', 150)");
            Scalar("INSERT INTO [Prospects] ([Ticker]) VALUES ('AAA'), ('BBB'), ('CCC'), ('DDD'), ('EEE')");
            // The flag makes the form reload the screener grid with the new tickers.
            mainForm.PendingTickerDataGridViewRefresh = true;
        }

        private object Scalar(string sql)
        {
            return RalroVoStartTests.Scalar(Path.Combine(dataDir, "RalroVo.db"), sql);
        }
    }
}
