/*
 * Shows industry peers in a detached, read-only grid window that leans on MainForm for its
 * settings, colors, layout and grid behavior. The constructor marks the window as detached in the
 * saved settings and restores column order and position. Closing reverses this: it saves column
 * order and position, hides the window and re-attaches the tab page. Grid events are passed on to
 * MainForm's own handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RalroVo
{
    internal class IndustryPeersForm : Form
    {
        private MainForm parent;

        internal DataGridView industryPeersDataGridView;

        System.ComponentModel.IContainer components = null;

        internal IndustryPeersForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;
            // Any failure below is reported through MainForm.SendErrorReport and swallowed, so the
            // window is still built. InitializeComponent runs first because the grid must exist
            // before its column order is restored.
            try
            {
                parent.SetFont(this);
                SetColors();
                if (parent.Settings.ShowDetachedWindowsInTaskBar == false)
                {
                    this.ShowInTaskbar = false;
                }
                else
                {
                    this.ShowInTaskbar = true;
                }
                // The detached flag is saved at once, so the saved settings hold it from
                // construction on.
                parent.Settings.IndustryPeersDetached = true;
                parent.Settings.Save();
                parent.GetColumnOrderForDataGridView(industryPeersDataGridView);
                parent.SetFormPosition(this);
                this.Text = "Industry Peers" + parent.RetrieveCompanyString();
            }
            catch (Exception x)
            {
                MainForm.SendErrorReport(x);
            }
        }

        private void IndustryPeersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Column order and position are saved while the window is still open, and it is
                // hidden before the tab page is re-attached.
                parent.Settings.IndustryPeersDetached = false;
                parent.Settings.Save();
                parent.SaveColumnOrder(industryPeersDataGridView);
                parent.SaveFormPosition(this);
                this.Visible = false;
                parent.AttachIndustryPeerTabPage();
            }
            catch (Exception x)
            {
                MainForm.SendErrorReport(x);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
            return;
        }

        private void industryPeersDataGridView_DoubleClick(object sender, EventArgs e)
        {
            parent.industryPeersDataGridView_DoubleClick(sender, e);
            return;
        }

        private void industryPeersDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.industryPeersDataGridView_CellFormatting(sender, e);
            return;
        }

        private void industryPeersDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right click opens MainForm's shared grid menu, placed at the pointer
            // using coordinates relative to this grid.
            if (e.Clicks == 1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    parent.dataGridViewContextMenuStrip.Show(industryPeersDataGridView, new Point(e.X, e.Y));
                }
            }
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndustryPeersForm));
            industryPeersDataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(industryPeersDataGridView)).BeginInit();
            SuspendLayout();
            // 
            // industryPeersDataGridView
            // 
            industryPeersDataGridView.AllowUserToAddRows = false;
            industryPeersDataGridView.AllowUserToDeleteRows = false;
            industryPeersDataGridView.AllowUserToOrderColumns = true;
            industryPeersDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            industryPeersDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            industryPeersDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            industryPeersDataGridView.BackgroundColor = SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            industryPeersDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            industryPeersDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            industryPeersDataGridView.Dock = DockStyle.Fill;
            industryPeersDataGridView.Location = new Point(0, 0);
            industryPeersDataGridView.Margin = new Padding(3, 4, 3, 4);
            industryPeersDataGridView.MultiSelect = false;
            industryPeersDataGridView.Name = "industryPeersDataGridView";
            industryPeersDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            industryPeersDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            industryPeersDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            industryPeersDataGridView.RowTemplate.Height = 20;
            industryPeersDataGridView.RowTemplate.ReadOnly = true;
            industryPeersDataGridView.Size = new Size(943, 475);
            industryPeersDataGridView.TabIndex = 5;
            industryPeersDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.industryPeersDataGridView_CellFormatting);
            industryPeersDataGridView.DoubleClick += new EventHandler(this.industryPeersDataGridView_DoubleClick);
            industryPeersDataGridView.MouseUp += new MouseEventHandler(this.industryPeersDataGridView_MouseUp);
            // 
            // IndustryPeersForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(943, 475);
            Controls.Add(industryPeersDataGridView);
            Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "IndustryPeersForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Industry Peers";
            FormClosing += new FormClosingEventHandler(this.IndustryPeersForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(industryPeersDataGridView)).EndInit();
            ResumeLayout(false);
        }
    }
}
