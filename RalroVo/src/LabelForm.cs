using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Asks for a label or name. OK closes the dialog only when the label passes the checks that
    /// the constructor names: not empty (unless allowEmpty), at most maximumLength characters (0
    /// for no limit) and, when a table is named, not already in that table's field.
    /// </summary>
    internal class LabelForm : Form
    {
        private MainForm parent;
        private bool allowEmpty;
        private int maximumLength;
        private string tableName;
        private string fieldName;

        private TextBox labelTextBox;
        private Button okButton;
        private Button cancelButton;

        internal LabelForm(MainForm parent, string text, bool allowEmpty, int maximumLength, string tableName, string fieldName)
        {
            this.parent = parent;
            this.allowEmpty = allowEmpty;
            this.maximumLength = maximumLength;
            this.tableName = tableName;
            this.fieldName = fieldName;

            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, 15);
            label.Text = "Label";

            this.labelTextBox = new TextBox();
            this.labelTextBox.Location = new Point(60, 12);
            this.labelTextBox.Size = new Size(320, 22);
            this.labelTextBox.Text = text;

            this.okButton = new Button();
            this.okButton.Location = new Point(200, 48);
            this.okButton.Size = new Size(87, 30);
            this.okButton.Text = "&OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);

            this.cancelButton = new Button();
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(293, 48);
            this.cancelButton.Size = new Size(87, 30);
            this.cancelButton.Text = "&Cancel";

            this.Controls.Add(label);
            this.Controls.Add(this.labelTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(392, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Label";
            this.Load += new EventHandler(this.LabelForm_Load);
        }

        /// <summary>
        /// The label typed, without leading or trailing blanks.
        /// </summary>
        internal string Label
        {
            get { return this.labelTextBox.Text.Trim(); }
        }

        private void LabelForm_Load(object sender, EventArgs e)
        {
            this.parent.SetFont(this);
            this.parent.SetColors(this, this.parent.DialogForeColor, this.parent.DialogBackColor);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.IsLabelValid())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.labelTextBox.Focus();
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Tells the user, and gives false, when the label is empty and must not be, is too long,
        /// or is already taken in the table's field.
        /// </summary>
        internal bool IsLabelValid()
        {
            if (!this.allowEmpty && this.Label.Length == 0)
            {
                MainForm.ShowValidationMessage("Please specify a label.");
                return false;
            }

            if (this.maximumLength > 0 && !MainForm.ValidateStringLength(this.Label, this.maximumLength))
            {
                return false;
            }

            if (this.tableName.Length != 0 && this.parent.DBLayer.DatabaseStringValueExists(this.tableName, this.fieldName, this.Label))
            {
                MainForm.ShowValidationMessage("[" + this.Label + "] already exists.  Please specify a different label.");
                return false;
            }

            return true;
        }
    }
}
