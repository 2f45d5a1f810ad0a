/*
 * Shows a borderless, topmost, centered wait message with the given text. KillMe has the
 * event-handler signature, so attaching it to an event closes the form.
 */
using System;
using System.Windows.Forms;

namespace DatabaseAdministration
{
    internal partial class StatusForm : Form
    {
        #region Constructors
        internal StatusForm(string text)
        {
            InitializeComponent();

            this.statusLabel.Text = text;
        }
        #endregion

        #region Events
        internal void KillMe(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion
    }
}
