/*
 * A detached window showing two grids, help topics and the videos of the picked topic, whose
 * filling and event handling stay in MainForm. The constructor applies MainForm's font and
 * detached-window colors, saves HelpVideosDetached as true and restores the saved position.
 * Closing reverses this: it saves the flag as false and the window position, hides the window and
 * reattaches the tab page in MainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Detached copy of the Help Videos tab: the topics, and the videos of the picked topic.
    /// Picking a topic and double-clicking a video go to MainForm's handlers, which act on this
    /// window's grids.
    /// </summary>
    internal class HelpVideosForm : Form
    {
        /// <summary>
        /// Supplies settings, styling and the handlers that the grid events forward to.
        /// </summary>
        private MainForm parent;

        private Panel helpTopicsPanel;
        private Panel helpVideosPanel;
        /// <summary>
        /// Internal so MainForm can fill and read both grids while this window is open.
        /// </summary>
        internal DataGridView helpVideoTopicsDataGridView;
        internal DataGridView helpVideosDataGridView;

        private System.ComponentModel.IContainer components = null;

        internal HelpVideosForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            try
            {
                parent.SetFont(this);
                SetColors();
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // The detached flag is saved at once, before the window is shown.
                parent.Settings.HelpVideosDetached = true;
                parent.Settings.Save();
                parent.SetFormPosition(this);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The topics are listed on Load, once the main form knows this window, so that the
        /// videos of the first topic are listed here.
        /// </summary>
        private void HelpVideosForm_Load(object sender, EventArgs e)
        {
            parent.RetrieveHelpVideoTopics();
        }

        private void HelpVideosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.HelpVideosDetached = false;
                parent.Settings.Save();
                parent.SaveFormPosition(this);

                // Hidden before the tab page is reattached. The close is not cancelled.
                this.Visible = false;
                // Runs only after the window is hidden.
                parent.AttachHelpVideosTabPage();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        private void helpVideoTopicsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // The sender passed on is this window's grid, not the grid on MainForm's tab.
            parent.helpVideoTopicsDataGridView_SelectionChanged(sender, e);
        }

        private void helpVideosDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            parent.helpVideosDataGridView_CellDoubleClick(sender, e);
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
        /// The topics panel is docked left at 300 pixels and the videos panel fills the rest; both
        /// grids are read-only with single, full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpVideosForm));
            this.helpTopicsPanel = new System.Windows.Forms.Panel();
            this.helpVideoTopicsDataGridView = new System.Windows.Forms.DataGridView();
            this.helpVideosPanel = new System.Windows.Forms.Panel();
            this.helpVideosDataGridView = new System.Windows.Forms.DataGridView();
            this.helpTopicsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpVideoTopicsDataGridView)).BeginInit();
            this.helpVideosPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpVideosDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // helpTopicsPanel
            // 
            this.helpTopicsPanel.Controls.Add(this.helpVideoTopicsDataGridView);
            this.helpTopicsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpTopicsPanel.Location = new System.Drawing.Point(0, 0);
            this.helpTopicsPanel.Name = "helpTopicsPanel";
            this.helpTopicsPanel.Size = new System.Drawing.Size(300, 339);
            this.helpTopicsPanel.TabIndex = 0;
            // 
            // helpVideoTopicsDataGridView
            // 
            this.helpVideoTopicsDataGridView.AllowUserToAddRows = false;
            this.helpVideoTopicsDataGridView.AllowUserToDeleteRows = false;
            this.helpVideoTopicsDataGridView.AllowUserToOrderColumns = true;
            this.helpVideoTopicsDataGridView.AllowUserToResizeColumns = false;
            this.helpVideoTopicsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.helpVideoTopicsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.helpVideoTopicsDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.helpVideoTopicsDataGridView.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.helpVideoTopicsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.helpVideoTopicsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.helpVideoTopicsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpVideoTopicsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.helpVideoTopicsDataGridView.MultiSelect = false;
            this.helpVideoTopicsDataGridView.Name = "helpVideoTopicsDataGridView";
            this.helpVideoTopicsDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.helpVideoTopicsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.helpVideoTopicsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.helpVideoTopicsDataGridView.RowTemplate.Height = 20;
            this.helpVideoTopicsDataGridView.RowTemplate.ReadOnly = true;
            this.helpVideoTopicsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpVideoTopicsDataGridView.Size = new System.Drawing.Size(300, 339);
            this.helpVideoTopicsDataGridView.TabIndex = 0;
            this.helpVideoTopicsDataGridView.SelectionChanged += new System.EventHandler(this.helpVideoTopicsDataGridView_SelectionChanged);
            // 
            // helpVideosPanel
            // 
            this.helpVideosPanel.Controls.Add(this.helpVideosDataGridView);
            this.helpVideosPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpVideosPanel.Location = new System.Drawing.Point(300, 0);
            this.helpVideosPanel.Name = "helpVideosPanel";
            this.helpVideosPanel.Size = new System.Drawing.Size(720, 339);
            this.helpVideosPanel.TabIndex = 1;
            // 
            // helpVideosDataGridView
            // 
            this.helpVideosDataGridView.AllowUserToAddRows = false;
            this.helpVideosDataGridView.AllowUserToDeleteRows = false;
            this.helpVideosDataGridView.AllowUserToOrderColumns = true;
            this.helpVideosDataGridView.AllowUserToResizeColumns = false;
            this.helpVideosDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.helpVideosDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.helpVideosDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.helpVideosDataGridView.CausesValidation = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.helpVideosDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.helpVideosDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.helpVideosDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpVideosDataGridView.Location = new System.Drawing.Point(0, 0);
            this.helpVideosDataGridView.MultiSelect = false;
            this.helpVideosDataGridView.Name = "helpVideosDataGridView";
            this.helpVideosDataGridView.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.helpVideosDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.helpVideosDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.helpVideosDataGridView.RowTemplate.Height = 20;
            this.helpVideosDataGridView.RowTemplate.ReadOnly = true;
            this.helpVideosDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpVideosDataGridView.Size = new System.Drawing.Size(720, 339);
            this.helpVideosDataGridView.TabIndex = 1;
            this.helpVideosDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.helpVideosDataGridView_CellDoubleClick);
            // 
            // HelpVideosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1020, 339);
            this.Controls.Add(this.helpVideosPanel);
            this.Controls.Add(this.helpTopicsPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HelpVideosForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help Videos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpVideosForm_FormClosing);
            this.Load += new System.EventHandler(this.HelpVideosForm_Load);
            this.helpTopicsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpVideoTopicsDataGridView)).EndInit();
            this.helpVideosPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpVideosDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
