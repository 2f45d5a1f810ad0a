using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Shows a line of a gains and losses import file that failed to parse: its number, the line,
    /// the field's name, the field's text and the message. Continue (OK) goes on with the import;
    /// Cancel stops it, and the importer then keeps only the rows read before.
    /// </summary>
    internal class ImportErrorForm : Form
    {
        private MainForm parent;
        private Button continueButton;
        private Button cancelButton;

        internal ImportErrorForm(MainForm parent, int lineNumber, string line, string fieldName, string field, string errorMessage)
        {
            this.parent = parent;

            AddField("Line Number", lineNumber.ToString(), 12, 24);
            AddField("Line", line, 42, 66);
            AddField("Field Name", fieldName, 114, 24);
            AddField("Field", field, 144, 24);
            AddField("Error Message", errorMessage, 174, 24);

            this.continueButton = new Button();
            this.continueButton.Text = "&Continue";
            this.continueButton.DialogResult = DialogResult.OK;
            this.continueButton.Location = new Point(376, 212);
            this.continueButton.Size = new Size(100, 28);
            this.Controls.Add(this.continueButton);

            this.cancelButton = new Button();
            this.cancelButton.Text = "&Cancel Import";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(484, 212);
            this.cancelButton.Size = new Size(100, 28);
            this.Controls.Add(this.cancelButton);

            this.AcceptButton = this.continueButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(596, 252);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Error";
            this.Load += new EventHandler(this.ImportErrorForm_Load);
        }

        /// <summary>
        /// A label and a read-only text box; a box taller than one line wraps and scrolls.
        /// </summary>
        private void AddField(string labelText, string value, int top, int height)
        {
            Label label = new Label();
            label.Text = labelText;
            label.TextAlign = ContentAlignment.TopRight;
            label.Location = new Point(8, top + 3);
            label.Size = new Size(100, 20);
            this.Controls.Add(label);

            TextBox textBox = new TextBox();
            textBox.ReadOnly = true;
            textBox.Multiline = (height > 24);
            textBox.ScrollBars = (height > 24) ? ScrollBars.Vertical : ScrollBars.None;
            textBox.Text = value;
            textBox.Location = new Point(116, top);
            textBox.Size = new Size(468, height);
            this.Controls.Add(textBox);
        }

        private void ImportErrorForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.parent.SetFont(this);
                this.parent.SetColors(this, this.parent.DialogForeColor, this.parent.DialogBackColor);
                this.continueButton.Focus();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
