/*
 * Shows the ratings grid in its own detached window and hands grid events back to MainForm, so the
 * grid behaves as it does when attached. The constructor sets and saves Settings.RatingsDetached
 * and restores column order and window position. Closing clears that flag, saves column order and
 * position, hides the window and calls parent.AttachRatingsTabPage.
 */
using System;
using System.Windows.Forms;

namespace RalroVo
{
    partial class RatingsForm : Form
    {
        private MainForm        parent;

        internal RatingsForm(MainForm parent)
        {
            // InitializeComponent must run first because it creates ratingsDataGridView, which
            // GetColumnOrderForDataGridView then uses. parent must be stored before SetColors,
            // which reads it.
            InitializeComponent();

            this.parent = parent;

            try
            {
                parent.SetFont(this);
                SetColors();

                ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                parent.Settings.RatingsDetached = true;
                parent.Settings.Save();

                parent.GetColumnOrderForDataGridView(ratingsDataGridView);

                parent.SetFormPosition(this);

                // The company string is added to the title only when the main form is not showing
                // all tickers.
                if (!parent.filterDisplayAllTickersRadioButton.Checked)
                {
                    Text = "Ratings" + parent.RetrieveCompanyString();
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void RatingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.RatingsDetached = false;
                parent.Settings.Save();

                parent.SaveColumnOrder(ratingsDataGridView);

                parent.SaveFormPosition(this);

                Visible = false;

                parent.AttachRatingsTabPage();
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        private void ratingsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            parent.ratingsDataGridView_DoubleClick(sender, e);
        }

        private void ratingsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.ratingsDataGridView_CellFormatting(sender, e);
        }

        private void ratingsDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right-button release opens the shared grid context menu, placed at the
            // pointer's position relative to the grid.
            if (e.Clicks == 1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    parent.dataGridViewContextMenuStrip.Show(ratingsDataGridView, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }
    }
}
