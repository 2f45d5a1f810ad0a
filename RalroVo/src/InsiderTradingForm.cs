/*
 * Shows insider trades in a detached, read-only grid window that relies on MainForm for settings,
 * colors, layout and grid behavior. Construction marks the window as detached in the saved
 * settings and restores column order and window position. Closing clears the flag, saves column
 * order and position, hides the window and re-attaches the tab page. Double clicks and cell
 * formatting go to MainForm's handlers of the same name, and a right click opens its shared grid
 * menu.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RalroVo
{
    internal class InsiderTradingForm : Form
    {
        private MainForm parent;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsiderTradingForm));
            insiderTradingDataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(insiderTradingDataGridView)).BeginInit();
            SuspendLayout();
            // 
            // insiderTradingDataGridView
            // 
            insiderTradingDataGridView.AllowUserToAddRows = false;
            insiderTradingDataGridView.AllowUserToDeleteRows = false;
            insiderTradingDataGridView.AllowUserToOrderColumns = true;
            insiderTradingDataGridView.AllowUserToResizeColumns = false;
            insiderTradingDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            insiderTradingDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            insiderTradingDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            insiderTradingDataGridView.BackgroundColor = SystemColors.ControlLight;
            insiderTradingDataGridView.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            insiderTradingDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            insiderTradingDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            insiderTradingDataGridView.Dock = DockStyle.Fill;
            insiderTradingDataGridView.Location = new Point(0, 0);
            insiderTradingDataGridView.Margin = new Padding(3, 4, 3, 4);
            insiderTradingDataGridView.MultiSelect = false;
            insiderTradingDataGridView.Name = "insiderTradingDataGridView";
            insiderTradingDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            insiderTradingDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            insiderTradingDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            insiderTradingDataGridView.RowTemplate.Height = 20;
            insiderTradingDataGridView.RowTemplate.ReadOnly = true;
            insiderTradingDataGridView.ShowCellErrors = false;
            insiderTradingDataGridView.ShowCellToolTips = false;
            insiderTradingDataGridView.ShowEditingIcon = false;
            insiderTradingDataGridView.ShowRowErrors = false;
            insiderTradingDataGridView.Size = new Size(1020, 496);
            insiderTradingDataGridView.TabIndex = 4;
            insiderTradingDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.insiderTradingDataGridView_CellFormatting);
            insiderTradingDataGridView.DoubleClick += new EventHandler(this.insiderTradingDataGridView_DoubleClick);
            insiderTradingDataGridView.MouseUp += new MouseEventHandler(this.insiderTradingDataGridView_MouseUp);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1020, 496);
            Controls.Add(insiderTradingDataGridView);
            Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "InsiderTradingForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Insider Trading";
            FormClosing += new FormClosingEventHandler(InsiderTradingForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(insiderTradingDataGridView)).EndInit();
            ResumeLayout(false);
        }

        System.ComponentModel.IContainer components = null;
        internal DataGridView insiderTradingDataGridView;

        /// <summary>
        /// InitializeComponent runs before the try block because the grid it creates is needed to
        /// restore column order. Failures after it are reported and swallowed, leaving a built
        /// window.
        /// </summary>
        internal InsiderTradingForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;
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
                parent.Settings.InsiderTradingDetached = true;
                parent.Settings.Save();
                parent.GetColumnOrderForDataGridView(insiderTradingDataGridView);
                parent.SetFormPosition(this);
                // The company string is appended only when MainForm's display-all-tickers option
                // is off; otherwise the designer title "Insider Trading" stays.
                if (parent.filterDisplayAllTickersRadioButton.Checked == false)
                {
                    this.Text = "Insider Trading" + parent.RetrieveCompanyString();
                }
            }
            catch (Exception x)
            {
                MainForm.SendErrorReport(x);
            }
        }

        private void InsiderTradingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Settings and layout are saved before the window is hidden, and the tab page is
                // re-attached last.
                parent.Settings.InsiderTradingDetached = false;
                parent.Settings.Save();
                parent.SaveColumnOrder(insiderTradingDataGridView);
                parent.SaveFormPosition(this);
                this.Visible = false;
                parent.AttachInsiderTradingTabPage();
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

        private void insiderTradingDataGridView_DoubleClick(object sender, EventArgs e)
        {
            parent.insiderTradingDataGridView_DoubleClick(sender, e);
            return;
        }

        private void insiderTradingDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.insiderTradingDataGridView_CellFormatting(sender, e);
            return;
        }

        private void insiderTradingDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right click shows the menu, at the pointer position relative to this
            // grid.
            if (e.Clicks == 1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    parent.dataGridViewContextMenuStrip.Show(insiderTradingDataGridView, new Point(e.X, e.Y));
                }
            }
            return;
        }
    }
}
