/*
 * Shows pivot point values in a window detached from the main form, which this form relies on for
 * settings, fonts, colors, position and data. The constructor applies font and taskbar settings,
 * records and saves the detached state, and positions the window. Load applies colors and asks the
 * parent to retrieve pivot points for the selected grid row. Closing clears the detached flag,
 * saves the position and reattaches the tab page. Errors in each step are reported instead of
 * thrown.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace RalroVo
{
    internal partial class PivotPointsForm : Form
    {
        private readonly MainForm parent;

        #region PivotPointsForm

        internal PivotPointsForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;

            try
            {
                parent.SetFont(this);
                ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // FormClosing clears and saves this flag again, so it stays set only while this
                // window is open.
                parent.Settings.PivotPointsDetached = true;
                parent.Settings.Save();

                parent.SetFormPosition(this);

                Text = "Pivot Points" + parent.RetrieveCompanyString();
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        #endregion

        #region PivotPointsForm_Load

        private void PivotPointsForm_Load(object sender, EventArgs e)
        {
            try
            {
                parent.SetFont(this);
                SetColors();

                parent.RetrievePivotPoints(parent.GetSelectedRowIndexInDataGrid());
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        #endregion

        #region PivotPointsForm_FormClosing

        private void PivotPointsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.PivotPointsDetached = false;
                parent.Settings.Save();

                parent.SaveFormPosition(this);
                // Closing still proceeds afterwards, because e.Cancel is never set.
                Visible = false;
                parent.AttachPivotPointsTabPage();
            }
            catch (Exception exc)
            {
                MainForm.SendErrorReport(exc);
            }
        }

        #endregion

        #region SetColors

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        #endregion
    }
}
