/*
 * A modal report-options dialog whose OK button closes it with DialogResult.OK and whose Cancel
 * button returns Cancel, so the caller reads the internal radio buttons and checkboxes after
 * ShowDialog. Validation of those choices is left to the caller.
 */
using System;
using System.Windows.Forms;

namespace RalroVo
{
#pragma warning disable IDE1006 // Naming Styles
    internal partial class TickerDetailsReportOptionsForm : Form
    {
        #region Attributes

        private MainForm parent;

        #endregion

        #region Accessors

        #endregion

        #region Constructors

        internal TickerDetailsReportOptionsForm(MainForm parent)
        {
            InitializeComponent();
            // Storing parent after InitializeComponent is enough, because Load runs only when the
            // form is shown and then dereferences parent, so it must not be null.
            this.parent = parent;
        }

        private void TickerDetailsReportOptionsForm_Load(object sender, EventArgs e)
        {
            parent.SetFont(this);
            // Colors are applied after the font, and both use the parent's dialog settings.
            parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);
        }

        #endregion

        #region Methods

        /// <summary>
        /// We basically do nothing but close the window.  The calling code is responsible for
        /// validation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void okButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
#pragma warning restore IDE1006 // Naming Styles
}
