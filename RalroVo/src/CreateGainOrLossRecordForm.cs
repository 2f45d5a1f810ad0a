/*
 * Runs a dialog that collects the trade details for one ticker (prices, shares, dates and
 * commissions) and shows a running net gain or loss. On Save, it inserts one gains-and-losses row
 * through the parent form's database layer. The constructor fills the fields from the caller and
 * from the parent's settings. Value changes and validation on the numeric boxes call
 * RecalculateTotals, which either derives the fee from the share count or keeps a fee the user
 * typed, depending on a flag set while validating the fee box. Save reads the net figure back from
 * the formatted text box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class CreateGainOrLossRecordForm : Form
    {
        // Variables
        private MainForm parent;
        private string ticker;
        /// <summary>
        /// False means the fee is computed from the share count. Only the fee box's Validating
        /// handler changes it.
        /// </summary>
        private bool userEnteredCommissionsAndFees = false;
        
        internal CreateGainOrLossRecordForm(MainForm parent, string ticker, decimal entryPrice, int shares)
        {
            InitializeComponent();
            // The parent is assigned before the Value setters below because setting Value raises
            // ValueChanged, which runs RecalculateTotals and calls methods on parent.
            this.parent = parent;
            this.ticker = ticker;

            this.Text = "Create Gain or Loss Entry for Ticker " + ticker;

            // Show default values
            entryPriceNumericUpDown.Value = entryPrice;
            // Setting Value outside the box's range throws, so shares must be between 0 and
            // 1,000,000.
            sharesNumericUpDown.Value = shares;

            // Set price and shares increments
            entryPriceNumericUpDown.Increment = parent.Settings.PriceIncrement;
            closingPriceNumericUpDown.Increment = parent.Settings.PriceIncrement;
            sharesNumericUpDown.Increment = parent.Settings.SharesIncrement;

            // Initialize opening and closing dates
            openingDateTimePicker.Value = DateTime.Today;
            closingDateTimePicker.Value = DateTime.Today;
        }

        private void CreateGainsOrLossRecordForm_Load(object sender, EventArgs e)
        {
            parent.SetFont(this);
            parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);
        }

        private void commissionsAndFeesNumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            // A zero or empty fee clears the flag so the fee is recomputed. A fee equal to the
            // computed fee for the current shares also counts as not user-entered. For example, if
            // 100 shares give 5.00 and the user types 5.00, the flag stays false, but typing 7.50
            // sets it to true.
            if (commissionsAndFeesNumericUpDown.Value == 0 || commissionsAndFeesNumericUpDown.Text.Length == 0)
                userEnteredCommissionsAndFees = false;
            else if (!userEnteredCommissionsAndFees && sharesNumericUpDown.Value > 0 &&
                commissionsAndFeesNumericUpDown.Value == parent.CalculateCommissionAndAdditionalFees(Convert.ToInt32(sharesNumericUpDown.Value)))
                userEnteredCommissionsAndFees = false;
            else
                userEnteredCommissionsAndFees = true;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Validate that opening date is on or before closing date
            if (openingDateTimePicker.Value > closingDateTimePicker.Value)
            {
                // Compares full DateTime values, so an equal day passes.
                MainForm.ShowValidationMessage("Closing Date is before Opening Date.");
                openingDateTimePicker.Focus();
            }
            // Validate that entry price is specified
            else if (entryPriceNumericUpDown.Value == 0 || entryPriceNumericUpDown.Text.Length == 0)
            {
                MainForm.ShowValidationMessage("You must specify the entry price.");
                entryPriceNumericUpDown.Focus();
            }
            // Validate that shares to buy is greater than 0
            else if (sharesNumericUpDown.Value == 0 || sharesNumericUpDown.Text.Length == 0)
            {
                MainForm.ShowValidationMessage("The number of shares must be greater than 0.");
                sharesNumericUpDown.Focus();
            }
            else
            {
                // Validate that closing price isn't 0
                if (closingPriceNumericUpDown.Value == 0)
                {
                    // Answering No returns and leaves the dialog open without saving. Any other
                    // answer goes on to save.
                    DialogResult dr = MessageBox.Show("Are you sure you want to specify 0 as the closing price?", "Confirmation", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                        return;
                    else
                        closingPriceNumericUpDown.Focus();
                }

                // Close runs even when saving fails, since SaveGainOrLossRecord reports its own
                // exceptions.
                SaveGainOrLossRecord();

                Close();
            }
        }

        private void EnterNumericUpDown(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.NumericUpDown nud = sender as System.Windows.Forms.NumericUpDown;
                if (nud != null)  // Using as statement to avert getting null exception in case use changes type of control for this even in the future
                {
                    // Selects from the start of the text so typed digits replace the current
                    // value.
                    nud.Select(0, nud.ToString().Length);  // Hightlight text in text box
                }
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        private void RecalculateTotals(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.NumericUpDown nud = sender as System.Windows.Forms.NumericUpDown;
                if (nud != null)  // Using as statement to avert getting null exception in case use changes type of control for this even in the future
                {
                    RecalculateTotals();
                }
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        private void SaveGainOrLossRecord()
        {
            try
            {
                decimal entryMarketValue = sharesNumericUpDown.Value * entryPriceNumericUpDown.Value;
                decimal closingMarketValue = sharesNumericUpDown.Value * closingPriceNumericUpDown.Value;
                // The net comes from the displayed text, so it reflects the last RecalculateTotals
                // run. Formatting is removed before conversion.
                decimal netGainOrLoss = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(netGainOrLossTextBox.Text));
                decimal gain = 0;
                decimal loss = 0;
                // A zero or negative net goes to loss, so loss holds a negative number such as
                // -12.50, and gain stays 0.
                if (netGainOrLoss > 0)
                    gain = netGainOrLoss;
                else
                    loss = netGainOrLoss;

                GainsAndLossesRow glRow = new GainsAndLossesRow(ticker, Convert.ToInt32(sharesNumericUpDown.Value), openingDateTimePicker.Value, entryPriceNumericUpDown.Value,
                    entryMarketValue, closingDateTimePicker.Value, closingPriceNumericUpDown.Value, closingMarketValue, gain, loss, string.Empty, string.Empty);
                parent.DBLayer.GainsAndLossesDAO.InsertRecord(glRow);
                // Flags the main form's gains and losses grid for refresh.
                parent.PendingGainsAndLossesDataGridViewRefresh = true;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void RecalculateTotals()
        {
            try
            {
                // Setting the fee here cannot loop, because the fee box has no ValueChanged
                // handler and only its Validated event recalculates.
                if ((sharesNumericUpDown.Text.Length > 0) && (sharesNumericUpDown.Value > 0) && (!userEnteredCommissionsAndFees))
                {
                    // When the flag is clear, the fee is overwritten from shares and the parent
                    // computes the net from the three boxes.
                    commissionsAndFeesNumericUpDown.Value = parent.CalculateCommissionAndAdditionalFees(Convert.ToInt32(sharesNumericUpDown.Value));
                    netGainOrLossTextBox.Text = DBLayer.FormatCurrencyString(parent.CalculateNetGainOrLoss(closingPriceNumericUpDown, entryPriceNumericUpDown, sharesNumericUpDown));
                }
                else
                {
                    // Otherwise the user's fee is kept. Example: closing 12.00, entry 10.50 and
                    // 100 shares give 150.00, and a 4.95 fee leaves 145.05.
                    decimal netGainOrLoss = Math.Round(((closingPriceNumericUpDown.Value - entryPriceNumericUpDown.Value) * sharesNumericUpDown.Value), 2);
                    netGainOrLoss -= commissionsAndFeesNumericUpDown.Value;
                    netGainOrLossTextBox.Text = DBLayer.FormatCurrencyString(netGainOrLoss);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
