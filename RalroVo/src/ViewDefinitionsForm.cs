/*
 * Lets the user list, create, edit, rename and delete the view definitions that the parent
 * MainForm holds, editing one view at a time in the name, key, modifier and color fields. Picking
 * a list entry copies that row from the parent's ViewDefinitionRowByNameDictionary into the fields
 * and keeps its name in selectedViewName. That name decides whether Save inserts, rewrites or
 * renames, and whether Delete does anything. After each save or delete, PopulateViewsListBox makes
 * the parent re-read the definitions and rebuilds the list, and the parent's pending-refresh flags
 * are set. The two colors live in fields where Color.Empty means none chosen, and they are
 * mirrored on the sample label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Windows form class used to create, edit and delete the user's views ([View Definitions]):
    /// a name, the key that assigns the selected tickers to the view, and the colors that its
    /// tickers are shown in.
    /// </summary>
    internal class ViewDefinitionsForm : System.Windows.Forms.Form
    {
        #region Private member variables

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox viewsListBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.CheckBox controlKeyCheckBox;
        private System.Windows.Forms.CheckBox shiftKeyCheckBox;
        private System.Windows.Forms.Button foreColorButton;
        private System.Windows.Forms.Button backColorButton;
        private System.Windows.Forms.Label sampleLabel;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button closeButton;

        /// <summary>
        /// The name of the view being edited; empty while a new view is entered.
        /// </summary>
        private string selectedViewName = string.Empty;
        /// <summary>
        /// Color.Empty means no color. Save stores it through ToArgb as 0, which the selection
        /// handler reads back as Color.Empty, so "no color" survives a save and reload.
        /// </summary>
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        /// <summary>
        /// Supplies the font and dialog colors, the dictionary of views, the database layer and the
        /// refresh flags; it is set in the constructor before the form can load.
        /// </summary>
        private MainForm parent;

        #endregion

        #region Public methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewsListBox = new System.Windows.Forms.ListBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.controlKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.shiftKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.foreColorButton = new System.Windows.Forms.Button();
            this.backColorButton = new System.Windows.Forms.Button();
            this.sampleLabel = new System.Windows.Forms.Label();
            this.newButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // viewsListBox
            // 
            this.viewsListBox.Location = new System.Drawing.Point(12, 12);
            this.viewsListBox.Name = "viewsListBox";
            this.viewsListBox.Size = new System.Drawing.Size(200, 180);
            this.viewsListBox.TabIndex = 0;
            this.viewsListBox.SelectedIndexChanged += new System.EventHandler(this.viewsListBox_SelectedIndexChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(224, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(60, 16);
            this.nameLabel.TabIndex = 10;
            this.nameLabel.Text = "Name";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(290, 12);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(260, 22);
            this.nameTextBox.TabIndex = 1;
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new System.Drawing.Point(224, 47);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(60, 16);
            this.keyLabel.TabIndex = 11;
            this.keyLabel.Text = "Key";
            // 
            // keyTextBox
            // 
            this.keyTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.keyTextBox.Location = new System.Drawing.Point(290, 44);
            this.keyTextBox.MaxLength = 1;
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(30, 22);
            this.keyTextBox.TabIndex = 2;
            // 
            // controlKeyCheckBox
            // 
            this.controlKeyCheckBox.Location = new System.Drawing.Point(334, 44);
            this.controlKeyCheckBox.Name = "controlKeyCheckBox";
            this.controlKeyCheckBox.Size = new System.Drawing.Size(80, 22);
            this.controlKeyCheckBox.TabIndex = 3;
            this.controlKeyCheckBox.Text = "Control";
            // 
            // shiftKeyCheckBox
            // 
            this.shiftKeyCheckBox.Location = new System.Drawing.Point(420, 44);
            this.shiftKeyCheckBox.Name = "shiftKeyCheckBox";
            this.shiftKeyCheckBox.Size = new System.Drawing.Size(80, 22);
            this.shiftKeyCheckBox.TabIndex = 4;
            this.shiftKeyCheckBox.Text = "Shift";
            // 
            // foreColorButton
            // 
            this.foreColorButton.Location = new System.Drawing.Point(290, 78);
            this.foreColorButton.Name = "foreColorButton";
            this.foreColorButton.Size = new System.Drawing.Size(125, 32);
            this.foreColorButton.TabIndex = 5;
            this.foreColorButton.Text = "Text Color...";
            this.foreColorButton.UseVisualStyleBackColor = true;
            this.foreColorButton.Click += new System.EventHandler(this.foreColorButton_Click);
            // 
            // backColorButton
            // 
            this.backColorButton.Location = new System.Drawing.Point(425, 78);
            this.backColorButton.Name = "backColorButton";
            this.backColorButton.Size = new System.Drawing.Size(125, 32);
            this.backColorButton.TabIndex = 6;
            this.backColorButton.Text = "Back Color...";
            this.backColorButton.UseVisualStyleBackColor = true;
            this.backColorButton.Click += new System.EventHandler(this.backColorButton_Click);
            // 
            // sampleLabel
            // 
            this.sampleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sampleLabel.Location = new System.Drawing.Point(290, 120);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(100, 22);
            this.sampleLabel.TabIndex = 12;
            this.sampleLabel.Text = "Ticker";
            this.sampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(12, 206);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(87, 36);
            this.newButton.TabIndex = 7;
            this.newButton.Text = "&New";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(270, 206);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 8;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(365, 206);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(87, 36);
            this.deleteButton.TabIndex = 9;
            this.deleteButton.Text = "&Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.CausesValidation = false;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(463, 206);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(87, 36);
            this.closeButton.TabIndex = 13;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // ViewDefinitionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(562, 254);
            this.Controls.Add(this.viewsListBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.controlKeyCheckBox);
            this.Controls.Add(this.shiftKeyCheckBox);
            this.Controls.Add(this.foreColorButton);
            this.Controls.Add(this.backColorButton);
            this.Controls.Add(this.sampleLabel);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewDefinitionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Definitions";
            this.Load += new System.EventHandler(this.ViewDefinitionsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ViewDefinitionsForm class.
        /// </summary>
        /// <param name="parent">The parent Windows form.</param>
        internal ViewDefinitionsForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;
        }

        #endregion

        #region Event handlers

        private void ViewDefinitionsForm_Load(object sender, EventArgs e)
        {
            // Any error goes to SendErrorReport instead of escaping the Load event, so the form
            // still opens, possibly with an empty list.
            try
            {
                parent.SetFont(this);
                parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);

                PopulateViewsListBox(string.Empty);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Shows the picked view for editing.
        /// </summary>
        private void viewsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Items.Clear and ClearSelected also raise this event with no item selected; the
                // fields are then left as they are, and ClearFields or the New button resets them.
                if (viewsListBox.SelectedItem != null)
                {
                    // List entries are the dictionary's keys, so this lookup finds the row as long
                    // as the list was rebuilt after the dictionary was last re-read.
                    ViewDefinitionRow viewDefinitionRow = parent.ViewDefinitionRowByNameDictionary[(string)viewsListBox.SelectedItem];

                    selectedViewName = viewDefinitionRow.Name;
                    nameTextBox.Text = viewDefinitionRow.Name;
                    keyTextBox.Text = viewDefinitionRow.KeyCode;
                    controlKeyCheckBox.Checked = viewDefinitionRow.ControlKey;
                    shiftKeyCheckBox.Checked = viewDefinitionRow.ShiftKey;
                    // 0 is what a NULL colour reads as.
                    foreColor = (viewDefinitionRow.ForeColor == 0) ? Color.Empty : Color.FromArgb(viewDefinitionRow.ForeColor);
                    backColor = (viewDefinitionRow.BackColor == 0) ? Color.Empty : Color.FromArgb(viewDefinitionRow.BackColor);
                    SetSampleLabelColors();
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            // Clearing the selection first means the event it raises finds no item and does
            // nothing. ClearFields then empties selectedViewName, so the next Save inserts a new
            // view.
            viewsListBox.ClearSelected();
            ClearFields();
            nameTextBox.Focus();
        }

        private void foreColorButton_Click(object sender, EventArgs e)
        {
            // PickColor returns the old color when the dialog is cancelled, so cancelling leaves
            // the field and sample unchanged.
            foreColor = PickColor(foreColor);
            SetSampleLabelColors();
        }

        private void backColorButton_Click(object sender, EventArgs e)
        {
            backColor = PickColor(backColor);
            SetSampleLabelColors();
        }

        /// <summary>
        /// Creates the view, or writes the edited one. A renamed view takes its tickers
        /// ([Prospects].[Type]) and its history rows with it.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming makes " Gold " and "Gold" the same name for both the required check and
                // the duplicate check.
                string name = nameTextBox.Text.Trim();

                if (name.Length == 0)
                {
                    MainForm.ShowValidationMessage(nameLabel.Text + " is required.");
                    nameTextBox.Focus();
                    return;
                }
                // The built-in views' names count as used.
                else if (name != selectedViewName &&
                    (MainForm.GetProspectType(name) != name || parent.DBLayer.DatabaseStringValueExists("[View Definitions]", "[Name]", name)))
                {
                    // Only a name that differs from the view being edited is checked, so saving
                    // "Gold" while editing "Gold" is not refused because of its own row.
                    MainForm.ShowValidationMessage("A view already exists with this name.");
                    nameTextBox.Focus();
                    return;
                }

                // A full row is built from the fields each time. The key is empty or a single
                // upper-case character, because of the text box's MaxLength and CharacterCasing.
                ViewDefinitionRow viewDefinitionRow = new ViewDefinitionRow();
                viewDefinitionRow.Name = name;
                viewDefinitionRow.KeyCode = keyTextBox.Text;
                viewDefinitionRow.ControlKey = controlKeyCheckBox.Checked;
                viewDefinitionRow.ShiftKey = shiftKeyCheckBox.Checked;
                viewDefinitionRow.ForeColor = foreColor.ToArgb();
                viewDefinitionRow.BackColor = backColor.ToArgb();

                // Three cases: no view selected (insert), same name (delete with false, then
                // re-insert), or a new name (rename).
                if (selectedViewName.Length == 0)
                {
                    parent.DBLayer.ViewDefinitionsDAO.InsertRecord(viewDefinitionRow);
                }
                else if (name == selectedViewName)
                {
                    // The tickers keep the view, which is written again under its name.
                    parent.DBLayer.ViewDefinitionsDAO.DeleteViewDefinition(selectedViewName, false);
                    parent.DBLayer.ViewDefinitionsDAO.InsertRecord(viewDefinitionRow);
                }
                else
                {
                    // The new name is inserted first; the assignments then move to it and the
                    // old name's row is deleted.
                    parent.DBLayer.ViewDefinitionsDAO.InsertRecord(viewDefinitionRow);
                    parent.DBLayer.ViewDefinitionsDAO.UpdateViewDefinitionAssignments(selectedViewName, name);
                    parent.DBLayer.ViewAssignmentHistoryDAO.UpdateViewDefinitionName(selectedViewName, name);
                    // Only a rename changes the history rows, so only this path flags the history
                    // grid.
                    parent.PendingViewAssignmentHistoryDataGridViewRefresh = true;
                }

                // Set on all three save paths, because any change to a view's name, key or colors
                // can change how tickers are shown.
                parent.PendingTickerDataGridViewRefresh = true;
                // Selecting the saved name raises SelectedIndexChanged, which reloads the fields
                // from the re-read row and sets selectedViewName to the new name. A second Save
                // therefore rewrites the view instead of inserting a duplicate.
                PopulateViewsListBox(name);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Deletes the picked view after asking; its tickers are removed from it.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The && stops early, so with nothing selected no confirmation is shown and
                // nothing is deleted.
                if (selectedViewName.Length != 0 &&
                    MessageBox.Show("Are you sure you want to delete the [" + selectedViewName + "] view?",
                        "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    parent.DBLayer.ViewDefinitionsDAO.DeleteViewDefinition(selectedViewName, true);
                    parent.PendingTickerDataGridViewRefresh = true;
                    // Passing an empty name leaves nothing selected after the deleted view is
                    // gone.
                    PopulateViewsListBox(string.Empty);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Reads the views again (into the main window's list, which the key shortcuts and the
        /// view lists use), lists them and picks the named one; with no such view the fields are
        /// cleared for a new one.
        /// </summary>
        private void PopulateViewsListBox(string name)
        {
            // The definitions are re-read before the list is rebuilt, so the list shows what was
            // just written.
            parent.RetrieveViewDefinitions();

            viewsListBox.Items.Clear();
            // This runs even when the named view is then selected, because selecting it reloads
            // every field. Without it, a stale selectedViewName could drive Save or Delete when no
            // view matches.
            ClearFields();

            foreach (string viewName in parent.ViewDefinitionRowByNameDictionary.Keys)
            {
                viewsListBox.Items.Add(viewName);
            }

            // Contains compares the strings exactly, so "gold" does not select a view stored as
            // "Gold", and the fields stay cleared.
            if (viewsListBox.Items.Contains(name))
                viewsListBox.SelectedItem = name;
        }

        private void ClearFields()
        {
            selectedViewName = string.Empty;
            nameTextBox.Text = string.Empty;
            keyTextBox.Text = string.Empty;
            controlKeyCheckBox.Checked = false;
            shiftKeyCheckBox.Checked = false;
            foreColor = Color.Empty;
            backColor = Color.Empty;
            SetSampleLabelColors();
        }

        /// <summary>
        /// The color picked in the color dialog, or the given one when the dialog is cancelled.
        /// </summary>
        private Color PickColor(Color color)
        {
            // The using block disposes the dialog even if ShowDialog throws.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = color;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                    color = colorDialog.Color;
            }

            return color;
        }

        private void SetSampleLabelColors()
        {
            // In Windows Forms, setting Color.Empty makes the label take its colors from the form,
            // so a view with no colors shows in the dialog's colors.
            sampleLabel.ForeColor = foreColor;
            sampleLabel.BackColor = backColor;
        }

        #endregion
    }
}
