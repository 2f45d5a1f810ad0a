/*
 * Asks whether to also delete the database and uninstall SQL Server. On OK it runs the checked
 * steps through the MainForm it was given, the database first.
 */
using System;
using System.Windows.Forms;

namespace DatabaseAdministration
{
    internal partial class UninstallForm : Form
    {
        #region Data Members

        private MainForm parent = null;

        #endregion

        #region Constructors
        internal UninstallForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;
        }
        #endregion

        #region Events
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is hidden while the steps run, and the finally closes it whether they
                // succeed or fail; Cancel only closes.
                this.Hide();

                if (this.deleteDatabaseCheckBox.Checked)
                {
                    this.parent.DeleteDatabase(true);
                }

                if (this.uninstallSQLServerCheckBox.Checked)
                {
                    this.parent.UninstallSQLServer(true);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                this.Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
