/*
 * Shows the stock buybacks grid in its own window and keeps MainForm's settings in step with it.
 * The constructor records the detached state, saves it, asks MainForm to refill the new empty
 * grid, and restores the column order and window position. Closing does the reverse: it clears the
 * flag, saves the column order and position, then reattaches the tab page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Detached view of the stock buybacks grid. MainForm owns the formatting, double-click action
    /// and context menu, and this window forwards to it.
    /// </summary>
    internal class StockBuybacksForm : Form
    {
        /// <summary>
        /// Every setting, color, menu and handler this window uses comes from this MainForm.
        /// </summary>
        private MainForm parent;

        internal DataGridView stockBuybacksDataGridView;

        private System.ComponentModel.IContainer components = null;

        internal StockBuybacksForm(MainForm parent)
        {
            // Must run first, since the steps below use stockBuybacksDataGridView.
            InitializeComponent();
            this.parent = parent;

            try
            {
                parent.SetFont(this);
                SetColors();
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // Saved at once, so the detached state is stored even before the grid is filled.
                parent.Settings.StockBuybacksDetached = true;
                parent.Settings.Save();
                // Asks the main form to fill the grid, since this new grid starts empty.
                parent.PendingStockBuybacksDataGridViewRefresh = true;
                parent.GetColumnOrderForDataGridView(stockBuybacksDataGridView);
                parent.SetFormPosition(this);

                // With a ticker filter set, the title gets the company string appended; otherwise
                // the designer title stays.
                if (!parent.filterDisplayAllTickersRadioButton.Checked)
                {
                    this.Text = "Stock Buybacks" + parent.RetrieveCompanyString();
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void StockBuybacksForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Column order and position are read here, while the grid and window still exist.
                parent.Settings.StockBuybacksDetached = false;
                parent.Settings.Save();
                parent.SaveColumnOrder(stockBuybacksDataGridView);
                parent.SaveFormPosition(this);

                // Hidden before the tab page is reattached. The close is not cancelled.
                this.Visible = false;
                parent.AttachStockBuybacksTabPage();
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

        private void stockBuybacksDataGridView_DoubleClick(object sender, EventArgs e)
        {
            parent.stockBuybacksDataGridView_DoubleClick(sender, e);
        }

        private void stockBuybacksDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.stockBuybacksDataGridView_CellFormatting(sender, e);
        }

        private void stockBuybacksDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right click opens the shared context menu, placed at the click point
            // within this grid.
            if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                parent.dataGridViewContextMenuStrip.Show(stockBuybacksDataGridView, new Point(e.X, e.Y));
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
        /// Users may reorder columns, and that order is what SaveColumnOrder stores on close.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBuybacksForm));
            this.stockBuybacksDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.stockBuybacksDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // stockBuybacksDataGridView
            // 
            this.stockBuybacksDataGridView.AllowUserToAddRows = false;
            this.stockBuybacksDataGridView.AllowUserToDeleteRows = false;
            this.stockBuybacksDataGridView.AllowUserToOrderColumns = true;
            this.stockBuybacksDataGridView.AllowUserToResizeColumns = false;
            this.stockBuybacksDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stockBuybacksDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.stockBuybacksDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.stockBuybacksDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.stockBuybacksDataGridView.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stockBuybacksDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.stockBuybacksDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stockBuybacksDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockBuybacksDataGridView.Location = new System.Drawing.Point(0, 0);
            this.stockBuybacksDataGridView.MultiSelect = false;
            this.stockBuybacksDataGridView.Name = "stockBuybacksDataGridView";
            this.stockBuybacksDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stockBuybacksDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.stockBuybacksDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.stockBuybacksDataGridView.RowTemplate.Height = 20;
            this.stockBuybacksDataGridView.RowTemplate.ReadOnly = true;
            this.stockBuybacksDataGridView.ShowCellErrors = false;
            this.stockBuybacksDataGridView.ShowCellToolTips = false;
            this.stockBuybacksDataGridView.ShowEditingIcon = false;
            this.stockBuybacksDataGridView.ShowRowErrors = false;
            this.stockBuybacksDataGridView.Size = new System.Drawing.Size(1020, 496);
            this.stockBuybacksDataGridView.TabIndex = 4;
            this.stockBuybacksDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.stockBuybacksDataGridView_CellFormatting);
            this.stockBuybacksDataGridView.DoubleClick += new System.EventHandler(this.stockBuybacksDataGridView_DoubleClick);
            this.stockBuybacksDataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stockBuybacksDataGridView_MouseUp);
            // 
            // StockBuybacksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1020, 496);
            this.Controls.Add(this.stockBuybacksDataGridView);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StockBuybacksForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Buybacks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockBuybacksForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.stockBuybacksDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
