/*
 * Backs the Calculations, Colors and Brokerage tabs of the settings form. User-defined indicator
 * parameters are copied from parent.Settings into combo boxes and numeric spinners, then copied
 * back on save, with each type selector enabling or disabling its period spinners. A snapshot of
 * the Calculations tab, kept in each control's Tag, lets DidCalculationsChange report whether
 * anything was edited since the snapshot was taken. The color buttons edit only the sample labels
 * through one shared ColorDialog. Commission tiers move between
 * BrokerageSettings.CommissionRateTierList and a grid, and the grid is only used when the
 * commission basis is "Shares (Tiered)".
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

using System.Management;


namespace RalroVo
{
	internal partial class SettingsForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs every brokerage check without stopping at the first failure, so several messages
        /// can appear in turn and the focus ends on the control set by the last failing check.
        /// Returns false if any check fails.
        /// </summary>
        private bool AreBrokerageSettingsValid()
        {
            bool returnValue = true;

            try
            {
                // A rate with no basis is rejected. The commission basis list has no blank entry,
                // so an empty basis can only mean nothing has been picked yet.
                if (commissionRateTextBox.Text.Length != 0 &&
                    commissionRateBasisComboBox.Text.Length == 0)
                {
                    tabControl.SelectTab(brokerageTabPage);
                    commissionRateBasisComboBox.Focus();
                    MainForm.ShowValidationMessage("The Basis must be selected when a Commission Rate is entered.");
                    returnValue = false;
                }
                // In tiered mode the rate box is relabelled "Minimum" by
                // SetCommissionRateTiersState and may stay blank. The tiers check further down
                // then takes over, so this check exempts "Shares (Tiered)".
                if (commissionRateTextBox.Text.Length == 0 &&
                    commissionRateBasisComboBox.Text.Length != 0 &&
                    commissionRateBasisComboBox.Text != "Shares (Tiered)")
                {
                    tabControl.SelectTab(brokerageTabPage);
                    commissionRateBasisComboBox.Focus();
                    MainForm.ShowValidationMessage("The Commission Rate must be entered if a Basis is selected.");
                    returnValue = false;
                }
                // Additional fees and their basis must be both filled or both empty; the next
                // check handles the other direction.
                if (additionalFeesTextBox.Text.Length != 0 &&
                    additionalFeesBasisComboBox.Text.Length == 0)
                {
                    tabControl.SelectTab(brokerageTabPage);
                    commissionRateBasisComboBox.Focus();
                    MainForm.ShowValidationMessage("The Basis must be selected when Additional Fees are entered.");
                    returnValue = false;
                }
                if (additionalFeesTextBox.Text.Length == 0 &&
                    additionalFeesBasisComboBox.Text.Length != 0)
                {
                    tabControl.SelectTab(brokerageTabPage);
                    commissionRateBasisComboBox.Focus();
                    MainForm.ShowValidationMessage("The Additional Fees must be entered if a Basis is selected.");
                    additionalFeesTextBox.Focus();
                    returnValue = false;
                }
                if (commissionRateBasisComboBox.Text == "Shares (Tiered)")
                {
                    // Only the first grid row is checked: the grid must have at least one row, and
                    // that row must have a non-empty Rate cell. Later rows are not validated here.
                    if (commissionRateTiersDataGridView.Rows.Count == 0 ||
                        commissionRateTiersDataGridView.Rows[0].Cells[RATE_COLUMN_NAME].Value == null ||
                        commissionRateTiersDataGridView.Rows[0].Cells[RATE_COLUMN_NAME].Value.ToString().Length == 0)
                    {
                        tabControl.SelectTab(brokerageTabPage);
                        commissionRateBasisComboBox.Focus();
                        MainForm.ShowValidationMessage("The Tiers must be entered if Commission Rate Basis is set to Shares (Tiered).");
                        returnValue = false;
                    }
                }
            }
            catch (Exception error)
            {
                // If an exception is thrown, it is reported and the method returns whatever
                // returnValue held at that moment.
                MainForm.SendErrorReport(error);
            }

            return (returnValue);
        }

        /// <summary>
        /// Copies stored indicator parameters into the Calculations tab controls. The integer
        /// settings are cast to decimal because NumericUpDown.Value is decimal.
        /// </summary>
        private void RetrieveUserDefinedCalculationSettings()
        {
            try
            {
                userDefinedMovingAverage1TypeComboBox.Text = parent.Settings.UserDefinedMovingAverage1Type;
                userDefinedMovingAverage2TypeComboBox.Text = parent.Settings.UserDefinedMovingAverage2Type;
                userDefinedMovingAverage3TypeComboBox.Text = parent.Settings.UserDefinedMovingAverage3Type;
                // Setting NumericUpDown.Value outside the control's Minimum–Maximum range throws
                // ArgumentOutOfRangeException. The catch then reports it, and every assignment
                // after the failing one is skipped.
                userDefinedMovingAverage1DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMovingAverage1Days;
                userDefinedMovingAverage2DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMovingAverage2Days;
                userDefinedMovingAverage3DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMovingAverage3Days;

                userDefinedStochastics1TypeComboBox.Text = parent.Settings.UserDefinedStochastics1Type;
                userDefinedStochastics2TypeComboBox.Text = parent.Settings.UserDefinedStochastics2Type;
                userDefinedStochastics3TypeComboBox.Text = parent.Settings.UserDefinedStochastics3Type;
                userDefinedStochasticsK1DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics1KDays;
                userDefinedStochasticsK2DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics2KDays;
                userDefinedStochasticsK3DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics3KDays;
                userDefinedStochasticsD1DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics1DDays;
                userDefinedStochasticsD2DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics2DDays;
                userDefinedStochasticsD3DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics3DDays;
                userDefinedStochasticsSmoothingFactor1DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics1SmoothingFactor;
                userDefinedStochasticsSmoothingFactor2DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics2SmoothingFactor;
                userDefinedStochasticsSmoothingFactor3DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedStochastics3SmoothingFactor;

                userDefinedMACDFastNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMACDFast;
                userDefinedMACDSlowNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMACDSlow;
                userDefinedMACDSmoothingNumericUpDown.Value = (decimal)parent.Settings.UserDefinedMACDSmoothing;

                cciDaysNumericUpDown.Value = (decimal)parent.Settings.CCIDays;

                dpoDaysNumericUpDown.Value = (decimal)parent.Settings.DPODays;

                aroonDaysNumericUpDown.Value = (decimal)parent.Settings.AroonDays;

                forceIndexDaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedForceIndexDays;

                rocDaysNumericUpDown.Value = (decimal)parent.Settings.ROCDays;

                userDefinedWilliamsPercentR1DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedWilliamsPercentR1Days;
                userDefinedWilliamsPercentR2DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedWilliamsPercentR2Days;
                userDefinedWilliamsPercentR3DaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedWilliamsPercentR3Days;

                userDefinedKeltnerChannelEMADaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedKeltnerChannelEMADays;

                // No cast is used here, so this setting is already a decimal-compatible value,
                // which allows a fractional multiplier.
                userDefinedKeltnerChannelMultiplierNumericUpDown.Value = parent.Settings.UserDefinedKeltnerChannelMultiplier;

                userDefinedKeltnerChannelATRDaysNumericUpDown.Value = (decimal)parent.Settings.UserDefinedKeltnerChannelATRDays;
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Writes the Calculations tab controls back into parent.Settings, mirroring
        /// RetrieveUserDefinedCalculationSettings field for field. An exception part-way leaves the
        /// earlier fields written and the later ones unchanged.
        /// </summary>
        private void SaveUserDefinedCalculationSettings()
        {
            try
            {
                parent.Settings.UserDefinedMovingAverage1Type = userDefinedMovingAverage1TypeComboBox.Text;
                parent.Settings.UserDefinedMovingAverage2Type = userDefinedMovingAverage2TypeComboBox.Text;
                parent.Settings.UserDefinedMovingAverage3Type = userDefinedMovingAverage3TypeComboBox.Text;
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even one (2.5 becomes 2). Spinners that show no decimal places already hold
                // whole numbers, so the value passes through unchanged.
                parent.Settings.UserDefinedMovingAverage1Days = Convert.ToInt32(userDefinedMovingAverage1DaysNumericUpDown.Value);
                parent.Settings.UserDefinedMovingAverage2Days = Convert.ToInt32(userDefinedMovingAverage2DaysNumericUpDown.Value);
                parent.Settings.UserDefinedMovingAverage3Days = Convert.ToInt32(userDefinedMovingAverage3DaysNumericUpDown.Value);

                parent.Settings.UserDefinedStochastics1Type = userDefinedStochastics1TypeComboBox.Text;
                parent.Settings.UserDefinedStochastics2Type = userDefinedStochastics2TypeComboBox.Text;
                parent.Settings.UserDefinedStochastics3Type = userDefinedStochastics3TypeComboBox.Text;
                parent.Settings.UserDefinedStochastics1KDays = Convert.ToInt32(userDefinedStochasticsK1DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics2KDays = Convert.ToInt32(userDefinedStochasticsK2DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics3KDays = Convert.ToInt32(userDefinedStochasticsK3DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics1DDays = Convert.ToInt32(userDefinedStochasticsD1DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics2DDays = Convert.ToInt32(userDefinedStochasticsD2DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics3DDays = Convert.ToInt32(userDefinedStochasticsD3DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics1SmoothingFactor = Convert.ToInt32(userDefinedStochasticsSmoothingFactor1DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics2SmoothingFactor = Convert.ToInt32(userDefinedStochasticsSmoothingFactor2DaysNumericUpDown.Value);
                parent.Settings.UserDefinedStochastics3SmoothingFactor = Convert.ToInt32(userDefinedStochasticsSmoothingFactor3DaysNumericUpDown.Value);

                parent.Settings.UserDefinedMACDFast = Convert.ToInt32(userDefinedMACDFastNumericUpDown.Value);
                parent.Settings.UserDefinedMACDSlow = Convert.ToInt32(userDefinedMACDSlowNumericUpDown.Value);
                parent.Settings.UserDefinedMACDSmoothing = Convert.ToInt32(userDefinedMACDSmoothingNumericUpDown.Value);

                parent.Settings.CCIDays = Convert.ToInt32(cciDaysNumericUpDown.Value);

                parent.Settings.DPODays = Convert.ToInt32(dpoDaysNumericUpDown.Value);

                parent.Settings.AroonDays = Convert.ToInt32(aroonDaysNumericUpDown.Value);

                parent.Settings.UserDefinedForceIndexDays = Convert.ToInt32(forceIndexDaysNumericUpDown.Value);

                parent.Settings.ROCDays = Convert.ToInt32(rocDaysNumericUpDown.Value);

                parent.Settings.UserDefinedWilliamsPercentR1Days = Convert.ToInt32(userDefinedWilliamsPercentR1DaysNumericUpDown.Value);
                parent.Settings.UserDefinedWilliamsPercentR2Days = Convert.ToInt32(userDefinedWilliamsPercentR2DaysNumericUpDown.Value);
                parent.Settings.UserDefinedWilliamsPercentR3Days = Convert.ToInt32(userDefinedWilliamsPercentR3DaysNumericUpDown.Value);

                parent.Settings.UserDefinedKeltnerChannelEMADays = Convert.ToInt32(userDefinedKeltnerChannelEMADaysNumericUpDown.Value);
                // Kept as decimal so the fractional multiplier is not rounded the way the day
                // counts are.
                parent.Settings.UserDefinedKeltnerChannelMultiplier = userDefinedKeltnerChannelMultiplierNumericUpDown.Value;
                parent.Settings.UserDefinedKeltnerChannelATRDays = Convert.ToInt32(userDefinedKeltnerChannelATRDaysNumericUpDown.Value);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Fills the three moving-average type lists. Clearing first means repeated calls do not
        /// duplicate the entries.
        /// </summary>
        private void PopulateUserDefinedMovingAverageTypeComboBoxes()
        {
            try
            {
                List<ComboBox> comboBoxList = new List<ComboBox>();

                comboBoxList.Add(userDefinedMovingAverage1TypeComboBox);
                comboBoxList.Add(userDefinedMovingAverage2TypeComboBox);
                comboBoxList.Add(userDefinedMovingAverage3TypeComboBox);

                foreach (ComboBox comboBox in comboBoxList)
                {
                    comboBox.Items.Clear();

                    // The empty first entry means "not used". SetMovingAverageDayStates disables
                    // the matching period spinner when it is selected, and
                    // IsUserDefinedMovingAveragesValid skips it.
                    comboBox.Items.Add(string.Empty);
                    comboBox.Items.Add("Simple");
                    comboBox.Items.Add("Exponential");
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Enables each moving-average period spinner only when its type box has text, so a period
        /// can be entered only for an active average.
        /// </summary>
        private void SetMovingAverageDayStates()
        {
            try
            {
                if (userDefinedMovingAverage1TypeComboBox.Text.Length == 0)
                {
                    userDefinedMovingAverage1DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedMovingAverage1DaysNumericUpDown.Enabled = true;
                }

                if (userDefinedMovingAverage2TypeComboBox.Text.Length == 0)
                {
                    userDefinedMovingAverage2DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedMovingAverage2DaysNumericUpDown.Enabled = true;
                }

                if (userDefinedMovingAverage3TypeComboBox.Text.Length == 0)
                {
                    userDefinedMovingAverage3DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedMovingAverage3DaysNumericUpDown.Enabled = true;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// The three moving-average handlers all re-evaluate all three rows, so one shared method
        /// keeps the states consistent whichever box changed.
        /// </summary>
        private void userDefinedMovingAverage1TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetMovingAverageDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void userDefinedMovingAverage2TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetMovingAverageDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void userDefinedMovingAverage3TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetMovingAverageDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Requires a non-zero period for every moving average that has a type selected. Like the
        /// brokerage check, it reports each failure in turn and returns false if any check failed.
        /// </summary>
        private bool IsUserDefinedMovingAveragesValid()
        {
            bool returnValue = true;

            try
            {
                // Only a value of exactly 0 is rejected. Unused rows (empty type) may keep a 0
                // period.
                if (userDefinedMovingAverage1TypeComboBox.Text.Length != 0 &&
                    userDefinedMovingAverage1DaysNumericUpDown.Value == 0)
                {
                    tabControl.SelectTab(calculationsTabPage);
                    userDefinedMovingAverage1DaysNumericUpDown.Focus();
                    MainForm.ShowValidationMessage("Period must be greater than 0 for Moving Average 1");
                    returnValue = false;
                }

                if (userDefinedMovingAverage2TypeComboBox.Text.Length != 0 &&
                    userDefinedMovingAverage2DaysNumericUpDown.Value == 0)
                {
                    tabControl.SelectTab(calculationsTabPage);
                    userDefinedMovingAverage2DaysNumericUpDown.Focus();
                    MainForm.ShowValidationMessage("Period must be greater than 0 for Moving Average 2");
                    returnValue = false;
                }

                if (userDefinedMovingAverage3TypeComboBox.Text.Length != 0 &&
                    userDefinedMovingAverage3DaysNumericUpDown.Value == 0)
                {
                    tabControl.SelectTab(calculationsTabPage);
                    userDefinedMovingAverage3DaysNumericUpDown.Focus();
                    MainForm.ShowValidationMessage("Period must be greater than 0 for Moving Average 3");
                    returnValue = false;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }

            return (returnValue);
        }

        /// <summary>
        /// Fills the three stochastics type lists, using an empty entry for "not used" in the same
        /// way as the moving averages.
        /// </summary>
        private void PopulateUserDefinedStochasticsTypeComboBoxes()
        {
            try
            {
                List<ComboBox> comboBoxList = new List<ComboBox>();
                
                comboBoxList.Add(userDefinedStochastics1TypeComboBox);
                comboBoxList.Add(userDefinedStochastics2TypeComboBox);
                comboBoxList.Add(userDefinedStochastics3TypeComboBox);

                foreach (ComboBox comboBox in comboBoxList)
                {
                    comboBox.Items.Clear();

                    comboBox.Items.Add(string.Empty);
                    comboBox.Items.Add("Fast");
                    comboBox.Items.Add("Slow");
                    comboBox.Items.Add("Full");
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Each stochastics row enables its spinners by type. Blank disables all three, "Fast"
        /// enables K only, "Slow" enables K and D, and "Full" enables K, D and the smoothing
        /// factor. Any other non-empty text enables K only.
        /// </summary>
        private void SetStochasticsDayStates()
        {
            try
            {
                if (userDefinedStochastics1TypeComboBox.Text.Length == 0)
                {
                    userDefinedStochasticsK1DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsD1DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsSmoothingFactor1DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedStochasticsK1DaysNumericUpDown.Enabled = true;

                    // D is shared by Slow and Full, so it is enabled for either type.
                    if (userDefinedStochastics1TypeComboBox.Text == "Slow" ||
                        userDefinedStochastics1TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsD1DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsD1DaysNumericUpDown.Enabled = false;
                    }


                    // Only Full uses the smoothing factor.
                    if (userDefinedStochastics1TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsSmoothingFactor1DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsSmoothingFactor1DaysNumericUpDown.Enabled = false;
                    }
                }

                if (userDefinedStochastics2TypeComboBox.Text.Length == 0)
                {
                    userDefinedStochasticsK2DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsD2DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsSmoothingFactor2DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedStochasticsK2DaysNumericUpDown.Enabled = true;

                    if (userDefinedStochastics2TypeComboBox.Text == "Slow" ||
                        userDefinedStochastics2TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsD2DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsD2DaysNumericUpDown.Enabled = false;
                    }


                    if (userDefinedStochastics2TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsSmoothingFactor2DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsSmoothingFactor2DaysNumericUpDown.Enabled = false;
                    }
                }

                if (userDefinedStochastics3TypeComboBox.Text.Length == 0)
                {
                    userDefinedStochasticsK3DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsD3DaysNumericUpDown.Enabled = false;
                    userDefinedStochasticsSmoothingFactor3DaysNumericUpDown.Enabled = false;
                }
                else
                {
                    userDefinedStochasticsK3DaysNumericUpDown.Enabled = true;

                    if (userDefinedStochastics3TypeComboBox.Text == "Slow" ||
                        userDefinedStochastics3TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsD3DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsD3DaysNumericUpDown.Enabled = false;
                    }


                    if (userDefinedStochastics3TypeComboBox.Text == "Full")
                    {
                        userDefinedStochasticsSmoothingFactor3DaysNumericUpDown.Enabled = true;
                    }
                    else
                    {
                        userDefinedStochasticsSmoothingFactor3DaysNumericUpDown.Enabled = false;
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// As with the moving averages, each stochastics type box re-evaluates all three rows.
        /// </summary>
        private void userDefinedStochastics1TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetStochasticsDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void userDefinedStochastics2TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetStochasticsDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void userDefinedStochastics3TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SetStochasticsDayStates();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Takes a fresh snapshot of every leaf control on the Calculations tab for
        /// DidCalculationsChange. The snapshot reflects whatever the controls show at call time, so
        /// it must run after the stored settings are loaded for later comparisons to reflect only
        /// user edits.
        /// </summary>
        private void LoadCalculationsControlList()
        {
            // The list is rebuilt outside the try, so each call discards the previous snapshot
            // even if the walk then fails.
            calculationsControlList = new List<Control>();

            try
            {
                List<Control> controlList = new List<Control>();

                // calculationsTabPage is the only root, so the loop runs once.
                controlList.Add(calculationsTabPage);

                foreach (Control control in controlList)
                {
                    AddChildrenFilterControls(control);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Walks the control tree recursively. Panels, tab pages, tab controls and group boxes are
        /// descended into, and every other control is added to calculationsControlList as a leaf.
        /// </summary>
        private void AddChildrenFilterControls(Control control)
        {
            try
            {
                foreach (Control childControl in control.Controls)
                {
                    // Any other container type is treated as a leaf, and its children are not
                    // visited.
                    if (childControl is Panel ||
                        childControl is TabPage ||
                        childControl is TabControl ||
                        childControl is GroupBox)
                    {
                        AddChildrenFilterControls(childControl);
                    }
                    else
                    {
                        ComboBox comboBox = childControl as ComboBox;
                        if (comboBox != null)
                        {
                            // The current value is stored in Tag as a string, replacing anything
                            // Tag held before. DidCalculationsChange compares against this string.
                            childControl.Tag = comboBox.Text;
                        }
                        else
                        {
                            NumericUpDown numericUpDown = childControl as NumericUpDown;
                            if (numericUpDown != null)
                            {
                                // decimal.ToString keeps the value's scale, so the later
                                // comparison uses the same string form as long as the value is not
                                // edited.
                                childControl.Tag = numericUpDown.Value.ToString();
                            }
                        }
                        
                        // Labels and other controls are also added, but their Tag is not set here
                        // and DidCalculationsChange ignores them.
                        calculationsControlList.Add(childControl);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Returns true as soon as one combo box text or spinner value differs from the string
        /// saved in its Tag. Comparing values, rather than handling change events, means an edit
        /// that is undone counts as no change.
        /// </summary>
        private bool DidCalculationsChange()
        {
            bool returnValue = false;

            try
            {
                foreach (Control control in calculationsControlList)
                {
                    ComboBox comboBox = control as ComboBox;
                    if (comboBox != null)
                    {
                        // A null Tag counts as unchanged, so a control with no snapshot never
                        // triggers a change.
                        if (control.Tag != null &&
                            control.Tag.ToString() != comboBox.Text)
                        {
                            returnValue = true;
                            break;
                        }
                    }
                    else
                    {
                        NumericUpDown numericUpDown = control as NumericUpDown;
                        if (numericUpDown != null)
                        {
                            // Example: a spinner loaded at 14 stores Tag "14". Moving it to 20 and
                            // back to 14 compares "14" with "14" and is not reported.
                            if (control.Tag != null &&
                                control.Tag.ToString() != numericUpDown.Value.ToString())
                            {
                                returnValue = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // If the snapshot list was never built, the foreach throws, the exception is
                // reported here, and false is returned.
                MainForm.SendErrorReport(error);
            }

            return (returnValue);
        }

        /// <summary>
        /// Each color button follows one pattern: seed colorDialog1 with the sample label's current
        /// color so the dialog opens on it, then copy the chosen color back only when the user
        /// clicks OK. Cancel leaves the label unchanged. The labels alone hold the edited colors.
        /// </summary>
        private void mainScreenForeColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // colorDialog1 is shared by all eight buttons, so it must be re-seeded on every
                // click or it would open on the last color picked anywhere.
                colorDialog1.Color = mainScreenColorSampleLabel.ForeColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    mainScreenColorSampleLabel.ForeColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void mainScreenBackColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = mainScreenColorSampleLabel.BackColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    mainScreenColorSampleLabel.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void filterTabsForeColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = filterTabsColorSampleLabel.ForeColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    filterTabsColorSampleLabel.ForeColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void filterTabsBackColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = filterTabsColorSampleLabel.BackColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    filterTabsColorSampleLabel.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void detachedScreensForeColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = detachedScreensColorSampleLabel.ForeColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    detachedScreensColorSampleLabel.ForeColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void detachedScreensBackColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = detachedScreensColorSampleLabel.BackColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    detachedScreensColorSampleLabel.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void dialogScreensForeColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = dialogScreensColorSampleLabel.ForeColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    dialogScreensColorSampleLabel.ForeColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void dialogScreensBackColorButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                colorDialog1.Color = dialogScreensColorSampleLabel.BackColor;

                DialogResult dialogResult = colorDialog1.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    dialogScreensColorSampleLabel.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Resets all four sample labels to black text. The main and dialog screens get the system
        /// Control background, and the filter tabs and detached screens get the system ScrollBar
        /// background. Unlike its neighbours, this handler has no try/catch.
        /// </summary>
        private void restoreDefaultColorsButton_Click(object sender, System.EventArgs e)
        {
            mainScreenColorSampleLabel.ForeColor = System.Drawing.Color.Black;
            filterTabsColorSampleLabel.ForeColor = System.Drawing.Color.Black;
            detachedScreensColorSampleLabel.ForeColor = System.Drawing.Color.Black;
            dialogScreensColorSampleLabel.ForeColor = System.Drawing.Color.Black;

            mainScreenColorSampleLabel.BackColor = System.Drawing.SystemColors.Control;
            filterTabsColorSampleLabel.BackColor = System.Drawing.SystemColors.ScrollBar;
            detachedScreensColorSampleLabel.BackColor = System.Drawing.SystemColors.ScrollBar;
            dialogScreensColorSampleLabel.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Fills both basis lists. The commission list has no blank entry, while the additional
        /// fees list starts with one so fees can be left unused.
        /// </summary>
        private void PopulateBasisComboBoxLists()
        {
            try
            {
                commissionRateBasisComboBox.Items.Clear();
                commissionRateBasisComboBox.Items.Add("Trade");
                commissionRateBasisComboBox.Items.Add("Shares");
                commissionRateBasisComboBox.Items.Add("Shares (Tiered)");

                additionalFeesBasisComboBox.Items.Clear();
                additionalFeesBasisComboBox.Items.Add(string.Empty);
                additionalFeesBasisComboBox.Items.Add("Trade");
                additionalFeesBasisComboBox.Items.Add("Shares");
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Loads the stored tiers into the grid as preformatted strings, one row per tier, appended
        /// after any rows the grid already holds.
        /// </summary>
        private void RetrieveCommissionRateTiersSettings()
        {
            try
            {
                if (parent.Settings.BrokerageSettings.CommissionRateTierList.Count > 0)
                {
                    foreach (CommissionRateTier tier in parent.Settings.BrokerageSettings.CommissionRateTierList)
                    {
                        string minimumShares = string.Empty;
                        // A minimum of 0 or less is shown as a blank cell rather than "0".
                        if (tier.MinimumShares > 0)
                        {
                            minimumShares = DBLayer.FormatThousandsString(tier.MinimumShares);
                        }

                        string maximumShares = string.Empty;
                        // A maximum of 0 or less, or int.MaxValue, is shown blank, so an
                        // open-ended top tier appears without an upper bound. Example: a tier from
                        // 0 to int.MaxValue at 0.005 becomes the row "", "", "0.005".
                        if (tier.MaximumShares > 0 &&
                            tier.MaximumShares != int.MaxValue)
                        {
                            maximumShares = DBLayer.FormatThousandsString(tier.MaximumShares);
                        }

                        object[] rowData = {minimumShares, maximumShares, tier.Rate.ToString()};

                        // Cells are added in minimum, maximum, rate order, matching the grid's
                        // column order.
                        commissionRateTiersDataGridView.Rows.Add(rowData);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Rebuilds the stored tier list from the grid when the basis is "Shares (Tiered)"; for any
        /// other basis, it empties the list.
        /// </summary>
        private void SaveCommissionRateTiersSettings()
        {
            try
            {
                if (commissionRateBasisComboBox.Text == "Shares (Tiered)")
                {
                    // The list is replaced before any row is parsed. A parse failure part-way
                    // therefore leaves only the tiers added before the bad row.
                    parent.Settings.BrokerageSettings.CommissionRateTierList = new List<CommissionRateTier>();

                    foreach (DataGridViewRow row in commissionRateTiersDataGridView.Rows)
                    {
                        // Rows whose Rate cell is null are skipped, such as a blank new-entry row.
                        if (row.Cells[RATE_COLUMN_NAME].Value != null)
                        {
                            CommissionRateTier tier = new CommissionRateTier(parent.Settings.BrokerageSettings);

                            if (row.Cells[MIN_SHARES_COLUMN_NAME].Value != null &&
                                row.Cells[MIN_SHARES_COLUMN_NAME].Value.ToString().Length != 0)
                            {
                                // AllowThousands accepts the grouped text the grid displays, so
                                // "1,500" parses to 1500. Text that does not parse throws, and the
                                // exception is reported by the catch. A blank cell leaves the
                                // value set by the constructor.
                                tier.MinimumShares = int.Parse(row.Cells[MIN_SHARES_COLUMN_NAME].Value.ToString(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands);
                            }

                            if (row.Cells[MAX_SHARES_COLUMN_NAME].Value != null &&
                                row.Cells[MAX_SHARES_COLUMN_NAME].Value.ToString().Length != 0)
                            {
                                tier.MaximumShares = int.Parse(row.Cells[MAX_SHARES_COLUMN_NAME].Value.ToString(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands);
                            }

                            if (row.Cells[RATE_COLUMN_NAME].Value != null)
                            {
                                // Convert.ToDecimal parses using the current culture, matching the
                                // tier.Rate.ToString() used when loading.
                                tier.Rate = Convert.ToDecimal(row.Cells[RATE_COLUMN_NAME].Value.ToString());
                            }

                            parent.Settings.BrokerageSettings.AddCommissionRateTier(tier);
                        }
                    }
                }
                else
                {
                    // For non-tiered bases any earlier tiers are dropped, so switching away from
                    // tiered mode and saving discards them.
                    parent.Settings.BrokerageSettings.CommissionRateTierList = new List<CommissionRateTier>();
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Writes the selected basis into the settings immediately, before any save, because
        /// SetCommissionRateTiersState reads the basis from the settings rather than from the combo
        /// box.
        /// </summary>
        private void commissionRatePerComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                parent.Settings.BrokerageSettings.CommissionRateBasis = commissionRateBasisComboBox.Text;
                SetCommissionRateTiersState();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// In tiered mode, shows the tier group and relabels the rate box "Minimum"; otherwise,
        /// hides the group and restores the "Commission Rate" label. AreBrokerageSettingsValid
        /// relies on this when it allows a blank rate in tiered mode.
        /// </summary>
        private void SetCommissionRateTiersState()
        {
            try
            {
                if (parent.Settings.BrokerageSettings.CommissionRateBasis == "Shares (Tiered)")
                {
                    commissionRateTiersGroupBox.Visible = true;
                    commissionRateLabel.Text = "Minimum";
                }
                else
                {
                    commissionRateTiersGroupBox.Visible = false;
                    commissionRateLabel.Text = "Commission Rate";
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void commissionRateTiersDataGridView_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Every cell in the tier grid is right-aligned, including the rate column.
                e.CellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                if (commissionRateTiersDataGridView.Columns[e.ColumnIndex].Name == MIN_SHARES_COLUMN_NAME ||
                    commissionRateTiersDataGridView.Columns[e.ColumnIndex].Name == MAX_SHARES_COLUMN_NAME)
                {
                    // The "0,0" format adds thousands separators to numeric share values, so 1500
                    // shows as "1,500". Formatting applies only to formattable values, so the
                    // preformatted strings added by RetrieveCommissionRateTiersSettings show as
                    // they were inserted.
                    e.CellStyle.Format = "0,0";
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
	}
}
