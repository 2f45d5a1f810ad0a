/*
 * Lets the user edit a list of filter values, one a line, in a modal dialog built in code rather
 * than by the designer. The constructor fills the text box from the caller's list. OK checks every
 * non-empty line, rebuilds Values from them and sets DialogResult.OK, which closes the dialog,
 * while Cancel closes it through the form's CancelButton. A line that is not a number, or that
 * repeats an earlier one, shows a validation message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// The Change Values window of a filter combo (MainForm.changeValuesToolStripMenuItem_Click):
    /// the combo's values, one a line, which MainForm keeps in [Filter Values] in place of the old
    /// ones. OK takes them only when each is a number, listed once.
    /// </summary>
    internal class FilterValuesForm : Form
    {
        private TextBox valuesTextBox;
        private Button okButton;
        private Button cancelButton;
        private List<string> values = new List<string>();

        internal FilterValuesForm(MainForm parent, string title, List<string> values)
        {
            this.valuesTextBox = new TextBox();
            this.valuesTextBox.Name = "valuesTextBox";
            this.valuesTextBox.Multiline = true;
            this.valuesTextBox.AcceptsReturn = true;
            this.valuesTextBox.ScrollBars = ScrollBars.Vertical;
            this.valuesTextBox.Dock = DockStyle.Fill;
            // This is the parameter, not the field, so Values stays empty until OK succeeds.
            this.valuesTextBox.Lines = values.ToArray();

            this.okButton = new Button();
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);

            this.cancelButton = new Button();
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Height = 34;
            buttonPanel.Controls.Add(this.cancelButton);
            // With right-to-left flow the first button added sits at the right edge, so Cancel
            // ends up to the right of OK.
            buttonPanel.Controls.Add(this.okButton);

            // The Fill text box is added before the bottom panel because docking lays out
            // later-added controls first; in the other order the text box would run under the
            // panel.
            this.Controls.Add(this.valuesTextBox);
            this.Controls.Add(buttonPanel);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(320, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;

            parent.SetFont(this);
            parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);
        }

        /// <summary>
        /// The values taken by OK, without their formatting ("1,000.00" gives "1000.00").
        /// </summary>
        internal List<string> Values
        {
            get { return values; }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<decimal> numbers = new List<decimal>();

                // Rebuilt on every click; after a rejected line it holds only the values from the
                // lines before that one.
                values.Clear();

                foreach (string line in valuesTextBox.Lines)
                {
                    // Strips formatting so that "1,000" and "1000" are the same value; a line that
                    // comes back empty is skipped.
                    string value = DBLayer.RemoveNumericStringFormatting(line);

                    if (value.Length != 0)
                    {
                        if (!DBLayer.IsDecimal(value, false))
                        {
                            MainForm.ShowValidationMessage("[" + line.Trim() + "] is not a number.");
                            return;
                        }

                        // Duplicates are compared as decimals, so "1.5" and "1.50" count as the
                        // same value.
                        if (numbers.Contains(Convert.ToDecimal(value)))
                        {
                            MainForm.ShowValidationMessage("[" + line.Trim() + "] is listed more than once.");
                            return;
                        }

                        numbers.Add(Convert.ToDecimal(value));
                        values.Add(value);
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
