/*
 * A modal dialog for entering a My Web Page name and URL. The constructor fills both text boxes
 * and the two backing fields from the values passed in. The MyWebPageName and MyWebPageURL
 * properties return those fields, and Save overwrites them only after every check passes. A failed
 * check keeps the dialog open with focus on the offending box. Cancel clears the boxes but not the
 * fields. On Cancel, or on an error during Save, the properties still return the values given to
 * the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Windows form class used to add/edit my web pages.
    /// </summary>
    internal class MyWebPagesForm : System.Windows.Forms.Form
    {
        #region Private member variables

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TextBox urlTextBox;
        private System.Windows.Forms.Label urlLabel;

        /// <summary>
        /// These hold the result callers read, separate from the text boxes; they change only in
        /// the constructor and on a successful Save.
        /// </summary>
        private string myWebPageName = string.Empty;
        private string myWebPageURL = string.Empty;
        /// <summary>
        /// Supplies font and color settings, database access for the duplicate-name check, and the
        /// ticker selected in the main grid.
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
            // Releases the designer component container only on an explicit dispose, then lets the
            // base Form dispose its controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyWebPagesForm));
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.urlTextBox = new System.Windows.Forms.TextBox();
            this.urlLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(51, 11);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(263, 22);
            this.nameTextBox.TabIndex = 0;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(9, 13);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(41, 16);
            this.nameLabel.TabIndex = 9;
            this.nameLabel.Text = "Name";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(651, 78);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(556, 78);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // urlTextBox
            // 
            this.urlTextBox.Location = new System.Drawing.Point(51, 43);
            this.urlTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.urlTextBox.Name = "urlTextBox";
            this.urlTextBox.Size = new System.Drawing.Size(686, 22);
            this.urlTextBox.TabIndex = 1;
            // 
            // urlLabel
            // 
            this.urlLabel.Location = new System.Drawing.Point(17, 46);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Size = new System.Drawing.Size(34, 16);
            this.urlLabel.TabIndex = 11;
            this.urlLabel.Text = "URL";
            this.urlLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MyWebPagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(748, 128);
            this.ControlBox = false;
            this.Controls.Add(this.urlTextBox);
            this.Controls.Add(this.urlLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyWebPagesForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create My Web Page";
            this.Load += new System.EventHandler(this.MyWebPagesForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Gets the entered my web page name.
        /// </summary>
        /// <value>The my web page name.</value>
        internal string MyWebPageName
        {
            get { return myWebPageName; }
        }

        /// <summary>
        /// Gets the entered my web page URL.
        /// </summary>
        /// <value>The my web page URL.</value>
        internal string MyWebPageURL
        {
            get { return myWebPageURL; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MyWebPagesForm class.
        /// </summary>
        /// <param name="parent">The parent Windows form.</param>
        /// <param name="name">The name to display on the form.</param>
        /// <param name="url">The url to display on the form.</param>
        internal MyWebPagesForm(MainForm parent,
                                string name,
                                string url)
        {
            // Must run first, because the text boxes assigned below are created inside
            // InitializeComponent.
            InitializeComponent();

            this.parent = parent;
            nameTextBox.Text = name;
            urlTextBox.Text = url;

            // An empty name passed in here marks the dialog as creating a new page, which turns on
            // the duplicate-name check in Save.
            this.myWebPageName = name;
            this.myWebPageURL = url;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Things to do when the form is loaded.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not used.</param>
        private void MyWebPagesForm_Load(object sender,
                                         System.EventArgs e)
        {
            // Runs after the constructor, so parent is already set when the shared font and dialog
            // colors are applied.
            parent.SetFont(this);
            parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);
        }

        /// <summary>
        /// Things to do when the Cancel button is clicked.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not used.</param>
        private void cancelButton_Click(object sender,
                                        System.EventArgs e)
        {
            // Only the boxes are cleared; MyWebPageName and MyWebPageURL keep the values the
            // dialog was opened with.
            nameTextBox.Text = string.Empty;
            urlTextBox.Text = string.Empty;
            this.Close();
        }

        /// <summary>
        /// Things to do when the Save button is clicked.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not used.</param>
        private void saveButton_Click(object sender,
                                      System.EventArgs e)
        {
            try
            {
                // The checks run in order, and the first failure stops the rest: name present,
                // name within 50 characters, URL present, name not already used for a new page,
                // then URL contains the ticker.
                if (nameTextBox.Text.Length == 0)
                {
                    MainForm.ShowValidationMessage(nameLabel.Text + " is required.");
                    nameTextBox.Focus();
                    return;
                }
                else if (!MainForm.ValidateStringLength(nameTextBox.Text, 50))
                {
                    nameTextBox.Focus();
                    return;
                }
                else if (urlTextBox.Text.Length == 0)
                {
                    MainForm.ShowValidationMessage(urlLabel.Text + " (Web Address) is required.");
                    urlTextBox.Focus();
                    return;
                }
                else if (this.myWebPageName.Length == 0 && parent.DBLayer.DatabaseStringValueExists("[My Web Pages]", "[Name]", nameTextBox.Text))
                {
                    // Reached only when the dialog was opened with an empty name; when editing, a
                    // name that matches an existing row is accepted.
                    MainForm.ShowValidationMessage("A My Web Page already exists with this name.");
                    nameTextBox.Focus();
                    return;
                }
                string url = urlTextBox.Text;
                // Both sides are lower-cased, so with MSFT selected in the grid, a URL ending in
                // "?s=msft" passes, as does any URL that contains "#ticker#".
                if ((!url.ToLower().Contains(parent.GetSelectedTickerInDataGrid().ToLower()))
                    &&
                    (!url.ToLower().Contains("#ticker#".ToLower()))
                   )
                {
                    MainForm.ShowValidationMessage("The " + urlLabel.Text + " does not contain the ticker [" + parent.GetSelectedTickerInDataGrid() + "]");
                    urlTextBox.Focus();
                    return;
                }
                // Taken from the boxes only after all checks pass, so callers never see a value
                // that failed validation.
                this.myWebPageName = nameTextBox.Text;
                this.myWebPageURL = urlTextBox.Text;
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
            // Reached on success or after a caught exception; the validation branches return
            // before this point and leave the dialog open.
            this.Close();
        }

        #endregion
    }
}
