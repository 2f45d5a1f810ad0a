using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class ObservationsAndTimingForm : Form
    {
        internal ObservationsAndTimingForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;

            try
            {
                parent.SetFont(this);

                SetColors();

                ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // Saved right away so the detached state is stored even if the rest of setup fails
                // and the error is only reported.
                parent.Settings.ObservationsAndTimingDetached = true;
                parent.Settings.Save();

                parent.SetFormPosition(this);

                Text = "Observations & Timing" + parent.RetrieveCompanyString();

                // This must run before anything looks up controls by name. The constructor stops
                // at the first exception, so a failure here also skips the timing dictionary.
                LoadControlList();

                PopulateTimingControlDictionary();

            }
            catch (Exception exError)
            {
                MainForm.SendErrorReport(exError);
            }
        }

        /// <summary>
        /// Field enabled states are applied on Load rather than in the constructor. The designer
        /// leaves the trend and observation boxes disabled until this call.
        /// </summary>
        private void ObservationsAndTimingForm_Load(object sender, EventArgs e)
        {
            parent.SetDetailFieldStates();
        }

        private void ObservationAndTimingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cleared and saved before the tab page is attached again, so the stored state
                // matches the window being closed.
                parent.Settings.ObservationsAndTimingDetached = false;
                parent.Settings.Save();

                parent.SaveFormPosition(this);

                // Hidden before the attach call, so this form's controls are not shown while the
                // main form takes back the observations and timing tab page.
                Visible = false;

                parent.AttachObservationsAndTimingTabPage();
            }
            catch (Exception exosaFormClosing)
            {
                MainForm.SendErrorReport(exosaFormClosing);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        /// <summary>
        /// Coming back to the window raises no Enter on the box it had entered, so its activation
        /// enters that box again.
        /// </summary>
        private void ObservationsAndTimingForm_Activated(object sender, EventArgs e)
        {
            if (controlWithFocus != null)
                EnterTextBox(controlWithFocus, e);
        }

        private void ObservationsAndTimingForm_Deactivate(object sender, EventArgs e)
        {
            try
            {
                // Deactivate can fire before any field has been entered, when controlWithFocus is
                // still null, and after the click that left the window has entered a box of
                // another window, which stays the box entered.
                if (timingTabControl != null && controlWithFocus != null && parent.lastActiveControl == controlWithFocus)
                {
                    // Focusing the tab control first makes the second Focus call a real focus
                    // change, so the remembered field gets focus back.
                    timingTabControl.Focus();
                    controlWithFocus.Focus();

                    // The box entered in another window before, which a click raises no Enter on
                    // when it is still its window's box, is entered again, so that what is typed
                    // there next is stored.
                    if (controlEnteredBefore != null)
                        parent.EnterTextBox(controlEnteredBefore, e);
                }
            }
            catch (Exception exFormDeactivate)
            {
                MainForm.SendErrorReport(exFormDeactivate);
            }
        }

        /// <summary>
        /// The handlers below forward to the main form, so attached and detached layouts share one
        /// set of validation, focus and recalculation logic.
        /// </summary>
        private void ValidatedTextBox(object sender, EventArgs e)
        {
            parent.ValidatedTextBox(sender, e);
        }

        private void observationsTrendTextBox_Validating(object sender, CancelEventArgs e)
        {
            parent.observationsTrendTextBox_Validating(sender, e);
        }

        private void EnterTextBox(object sender, EventArgs e)
        {
            // The form focus is set, the box entered in another window before is kept, and the
            // control remembered before the shared handler runs, so Deactivate can restore this
            // control and enter that box again later.
            controlEnteredBefore = parent.SetFormFocus(this) ?? controlEnteredBefore;
            controlWithFocus = (Control)sender;
            parent.EnterTextBox(sender, e);
        }

        private void observationsRisksTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            parent.observationsRisksTextBox_KeyDown(sender, e);
        }

        /// <summary>
        /// Bound to ValueChanged on all five inputs of every position tab and on the summary's
        /// closing price, so any change recomputes the derived read-only boxes through the main
        /// form.
        /// </summary>
        private void RecalculateTotals(object sender, EventArgs e)
        {
            parent.RecalculateTotals(sender, e);
        }

        private void createGainsOrLossesRecordButton_Click(object sender, EventArgs e)
        {
            parent.createGainsOrLossesRecordButton_Click(sender, e);
        }

        private void timingTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.timingTabControl_SelectedIndexChanged(sender, e);
        }

        private void clearAllPositionsButton_Click(object sender, EventArgs e)
        {
            parent.clearAllPositionsButton_Click(sender, e);
        }

        private void PopulateTimingControlDictionary()
        {
            try
            {
                // Cleared first so a second call cannot make Add throw on a duplicate tab page
                // key.
                timingControlDictionary.Clear();
                // Argument order must match the TimingFieldsRow constructor: inputs and results
                // for the stop, then objective 1, then objective 2. The tag strings must equal the
                // Tag values set on the matching controls in the designer file.
                timingControlDictionary.Add(position1TabPage, new TimingFieldsRow(position1EntryPriceNumericUpDown, position1SharesNumericUpDown, position1MarketValueTextBox, position1AverageCostTextBox, position1StopLossNumericUpDown, position1LossTextBox, position1LossPercentageTextBox, position1Objective1NumericUpDown, position1Profit1TextBox, position1Profit1PercentageTextBox, position1RiskToRewardRatio1TextBox, position1Objective2NumericUpDown, position1Profit2TextBox, position1Profit2PercentageTextBox, position1RiskToRewardRatio2TextBox, "[Position 1: Entry Price]", "[Position 1: Shares]", "[Position 1: Stop Loss]", "[Position 1: Objective 1]", "[Position 1: Objective 2]"));
                timingControlDictionary.Add(position2TabPage, new TimingFieldsRow(position2EntryPriceNumericUpDown, position2SharesNumericUpDown, position2MarketValueTextBox, position2AverageCostTextBox, position2StopLossNumericUpDown, position2LossTextBox, position2LossPercentageTextBox, position2Objective1NumericUpDown, position2Profit1TextBox, position2Profit1PercentageTextBox, position2RiskToRewardRatio1TextBox, position2Objective2NumericUpDown, position2Profit2TextBox, position2Profit2PercentageTextBox, position2RiskToRewardRatio2TextBox, "[Position 2: Entry Price]", "[Position 2: Shares]", "[Position 2: Stop Loss]", "[Position 2: Objective 1]", "[Position 2: Objective 2]"));
                timingControlDictionary.Add(position3TabPage, new TimingFieldsRow(position3EntryPriceNumericUpDown, position3SharesNumericUpDown, position3MarketValueTextBox, position3AverageCostTextBox, position3StopLossNumericUpDown, position3LossTextBox, position3LossPercentageTextBox, position3Objective1NumericUpDown, position3Profit1TextBox, position3Profit1PercentageTextBox, position3RiskToRewardRatio1TextBox, position3Objective2NumericUpDown, position3Profit2TextBox, position3Profit2PercentageTextBox, position3RiskToRewardRatio2TextBox, "[Position 3: Entry Price]", "[Position 3: Shares]", "[Position 3: Stop Loss]", "[Position 3: Objective 1]", "[Position 3: Objective 2]"));
                timingControlDictionary.Add(position4TabPage, new TimingFieldsRow(position4EntryPriceNumericUpDown, position4SharesNumericUpDown, position4MarketValueTextBox, position4AverageCostTextBox, position4StopLossNumericUpDown, position4LossTextBox, position4LossPercentageTextBox, position4Objective1NumericUpDown, position4Profit1TextBox, position4Profit1PercentageTextBox, position4RiskToRewardRatio1TextBox, position4Objective2NumericUpDown, position4Profit2TextBox, position4Profit2PercentageTextBox, position4RiskToRewardRatio2TextBox, "[Position 4: Entry Price]", "[Position 4: Shares]", "[Position 4: Stop Loss]", "[Position 4: Objective 1]", "[Position 4: Objective 2]"));
                timingControlDictionary.Add(position5TabPage, new TimingFieldsRow(position5EntryPriceNumericUpDown, position5SharesNumericUpDown, position5MarketValueTextBox, position5AverageCostTextBox, position5StopLossNumericUpDown, position5LossTextBox, position5LossPercentageTextBox, position5Objective1NumericUpDown, position5Profit1TextBox, position5Profit1PercentageTextBox, position5RiskToRewardRatio1TextBox, position5Objective2NumericUpDown, position5Profit2TextBox, position5Profit2PercentageTextBox, position5RiskToRewardRatio2TextBox, "[Position 5: Entry Price]", "[Position 5: Shares]", "[Position 5: Stop Loss]", "[Position 5: Objective 1]", "[Position 5: Objective 2]"));
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <remarks>
        /// We use tags on controls to indicate how their data is to be handled when retrieved and saved.
        /// The tags, however, can't be stored in the database because not every control has one, and
        /// we don't want to have to store every control, just those that have tags.
        /// 
        /// To get around this, we create a dictionary of the names of the screen fields.  We
        /// store those names in the database, and then when retrieving data we use the dictionary to
        /// retrieve the control having the right name.
        /// </remarks>
        private void LoadControlList()
        {
            try
            {
                List<Control> controlsToSearch = new List<Control>();

                controlsToSearch.Add(this);

                // The list holds only the form, so this loop runs once; the recursion below does
                // the real traversal.
                foreach (Control control in controlsToSearch)
                {
                    AddChildrenControls(control);
                }
            }
            catch (Exception exLoadControlList)
            {
                MainForm.SendErrorReport(exLoadControlList);
            }
        }

        /// <summary>
        /// Walks the control tree recursively: Panel, TabPage and TabControl are only descended
        /// into, never registered; every other control is registered by Name. A repeated Name makes
        /// Dictionary.Add throw, which the catch reports, and the rest of that container's children
        /// are then skipped.
        /// </summary>
        private void AddChildrenControls(Control control)
        {
            try
            {
                foreach (Control childControl in control.Controls)
                {
                    if (childControl is Panel || childControl is TabPage || childControl is TabControl)
                    {
                        AddChildrenControls(childControl);
                    }
                    else if (childControl is GroupBox)
                    {
                        // A GroupBox is both registered and searched, so its own name and its
                        // children's names all land in the dictionary.
                        controlsByNameDictionary.Add(childControl.Name, childControl);		// Probably never used
                        AddChildrenControls(childControl);
                    }
                    else
                    {
                        controlsByNameDictionary.Add(childControl.Name, childControl);
                    }
                }
            }
            catch (Exception exAddChildrenControls)
            {
                MainForm.SendErrorReport(exAddChildrenControls);
            }
        }
    }
}
