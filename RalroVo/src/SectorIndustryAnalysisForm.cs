/*
 * Three read-only grids sit in nested split containers: sectors across the top, with industries
 * and tickers side by side below. The constructor applies the main form's font and detached
 * colours, records the detached state in the settings, saves them at once and restores the stored
 * window position. Load then asks the main form to fill the grids, and closing clears the flag,
 * stores the position and hands the tab page back. Each grid event except the right-click menu is
 * passed unchanged to the MainForm handler of the same name, with this window's grid as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Detached copy of the Sector/Industry Analysis tab: the sectors, the industries of the
    /// selected sectors and the tickers of the selected industries. Selecting, formatting and
    /// double-clicking go to MainForm's handlers, which act on this window's grids.
    /// </summary>
    internal class SectorIndustryAnalysisForm : Form
    {
        /// <summary>
        /// Assigned only after InitializeComponent has wired the events; the forwarding handlers,
        /// Load and FormClosing all dereference it.
        /// </summary>
        private MainForm parent;

        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        internal DataGridView analyticsSectorDataGridView;
        internal DataGridView analyticsIndustryDataGridView;
        internal DataGridView analyticsTickerDataGridView;

        /// <summary>
        /// Nothing in this class assigns it, so Dispose finds it null and only the base disposal
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal SectorIndustryAnalysisForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            try
            {
                // If any of these steps throws, the rest are skipped and the error is reported,
                // but the window is still created with the designer's values for the skipped
                // settings.
                parent.SetFont(this);
                SetColors();
                // Replaces the designer's false with the user's setting.
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // Saved right away, so the stored settings report the tab as detached for as long
                // as this window is open.
                parent.Settings.SectorIndustryAnalysisDetached = true;
                parent.Settings.Save();
                parent.SetFormPosition(this);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The grids are filled on Load, once the main form knows this window.
        /// </summary>
        private void SectorIndustryAnalysisForm_Load(object sender, EventArgs e)
        {
            parent.ShowAnalyticsInSectorIndustryAnalysisForm();
        }

        private void SectorIndustryAnalysisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The flag is cleared and saved before the position is stored; a throw in either
                // step skips the reattach below.
                parent.Settings.SectorIndustryAnalysisDetached = false;
                parent.Settings.Save();
                parent.SaveFormPosition(this);

                // Hidden before the tab page is reattached. The close is not cancelled.
                this.Visible = false;
                parent.AttachSectorIndustryAnalysisTabPage();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal void SetColors()
        {
            // Uses the detached-window colour pair rather than the main form's own colours.
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        /// <summary>
        /// These wrappers exist only because the designer wires handlers on this form; the original
        /// sender and arguments go straight through.
        /// </summary>
        private void analyticsSectorDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.analyticsSectorDataGridView_CellFormatting(sender, e);
        }

        private void analyticsSectorDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            parent.analyticsSectorDataGridView_SelectionChanged(sender, e);
        }

        private void analyticsSectorDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            parent.analyticsSectorDataGridView_MouseDown(sender, e);
        }

        private void analyticsIndustryDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.analyticsIndustryDataGridView_CellFormatting(sender, e);
        }

        private void analyticsIndustryDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            parent.analyticsIndustryDataGridView_SelectionChanged(sender, e);
        }

        private void analyticsTickerDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.analyticsTickerDataGridView_CellFormatting(sender, e);
        }

        private void analyticsTickerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            parent.analyticsTickerDataGridView_CellDoubleClick(sender, e);
        }

        private void dataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right-click opens the shared menu, placed at the click point relative
            // to the grid clicked.
            if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                parent.dataGridViewContextMenuStrip.Show((Control)sender, new Point(e.X, e.Y));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The three grids share one look, set in InitializeDataGridView.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectorIndustryAnalysisForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.analyticsSectorDataGridView = new System.Windows.Forms.DataGridView();
            this.analyticsIndustryDataGridView = new System.Windows.Forms.DataGridView();
            this.analyticsTickerDataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsSectorDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsIndustryDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsTickerDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.analyticsSectorDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1106, 496);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.analyticsIndustryDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.analyticsTickerDataGridView);
            this.splitContainer2.Size = new System.Drawing.Size(1106, 332);
            this.splitContainer2.SplitterDistance = 869;
            this.splitContainer2.TabIndex = 1;
            // 
            // analyticsSectorDataGridView
            // 
            InitializeDataGridView(this.analyticsSectorDataGridView, "analyticsSectorDataGridView", 0);
            this.analyticsSectorDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsSectorDataGridView_CellFormatting);
            this.analyticsSectorDataGridView.SelectionChanged += new System.EventHandler(this.analyticsSectorDataGridView_SelectionChanged);
            this.analyticsSectorDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.analyticsSectorDataGridView_MouseDown);
            // 
            // analyticsIndustryDataGridView
            // 
            InitializeDataGridView(this.analyticsIndustryDataGridView, "analyticsIndustryDataGridView", 0);
            this.analyticsIndustryDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsIndustryDataGridView_CellFormatting);
            this.analyticsIndustryDataGridView.SelectionChanged += new System.EventHandler(this.analyticsIndustryDataGridView_SelectionChanged);
            // 
            // analyticsTickerDataGridView
            // 
            InitializeDataGridView(this.analyticsTickerDataGridView, "analyticsTickerDataGridView", 1);
            this.analyticsTickerDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.analyticsTickerDataGridView_CellDoubleClick);
            this.analyticsTickerDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsTickerDataGridView_CellFormatting);
            // 
            // SectorIndustryAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1106, 496);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SectorIndustryAnalysisForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sector/Industry Analysis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SectorIndustryAnalysisForm_FormClosing);
            this.Load += new System.EventHandler(this.SectorIndustryAnalysisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.analyticsSectorDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsIndustryDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsTickerDataGridView)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A read-only grid that fills its panel, sizes its columns to their cells, selects whole
        /// rows and opens the shared menu on a right-click, as the tab's grids do.
        /// </summary>
        private void InitializeDataGridView(DataGridView dataGridView, string name, int tabIndex)
        {
            // New style objects for every call, so the three grids never share a style instance
            // and restyling one leaves the others untouched.
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // A light grey on every second row.
            alternatingRowsCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToOrderColumns = true;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            // Columns are sized to fit the widest cell in all rows, headers included, each time
            // the content changes.
            dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            // Focus moving into a grid does not make the control that loses it validate first.
            dataGridView.CausesValidation = false;
            dataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            // Headers grow in height to fit their text, which wraps because of the header style
            // set above.
            dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView.Location = new System.Drawing.Point(0, 0);
            dataGridView.Name = name;
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // A click anywhere selects the whole row, which the SelectionChanged handlers then
            // read.
            dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Sector and industry grids both get 0 and the ticker grid 1; each sits in its own
            // split panel, so the index only orders controls within that panel.
            dataGridView.TabIndex = tabIndex;
            // This is the only MouseUp handler on any of the three grids; it opens the shared menu
            // from whichever grid was clicked.
            dataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
        }

        #endregion
    }
}
