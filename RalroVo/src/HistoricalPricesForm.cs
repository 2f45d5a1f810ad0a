/*
 * Shows the historical prices grid in its own window, detached from the main form. The constructor
 * applies the parent's font and colours, saves a detached flag, hands the grid to the parent for
 * its column order and restores the window position. Closing clears the flag, saves column order
 * and position, hides the window and gives the tab page back to the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    internal class HistoricalPricesForm : Form
    {
        MainForm parent;

        internal DataGridView historicalPricesDataGridView;

        private System.ComponentModel.IContainer components = null;

        internal HistoricalPricesForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;

            try
            {
                parent.SetFont(this);

                SetColors();

                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                parent.Settings.HistoricalPricesDetached = true;
                parent.Settings.Save();
                // Runs after InitializeComponent has built the grid; it pairs with SaveColumnOrder
                // on closing, as this grid lets users drag columns.
                parent.GetColumnOrderForDataGridView(historicalPricesDataGridView); 

                parent.SetFormPosition(this);

                // Unlike the dividends window, the company string is always appended here.
                this.Text = "Historical Prices" + parent.RetrieveCompanyString();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void HistoricalPricesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.HistoricalPricesDetached = false;
                parent.Settings.Save();
                parent.SaveColumnOrder(historicalPricesDataGridView);
                parent.SaveFormPosition(this);

                this.Visible = false;
                parent.AttachHistoricalPricesTabPage();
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

        private void historicalPricesDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a single right click opens the menu; e.X and e.Y are grid coordinates, so
                // the parent's shared context menu appears at the pointer.
                if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                {
                    parent.dataGridViewContextMenuStrip.Show(this.historicalPricesDataGridView, new Point(e.X, e.Y));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoricalPricesForm));
            this.historicalPricesDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.historicalPricesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // historicalPricesDataGridView
            // 
            this.historicalPricesDataGridView.AllowUserToAddRows = false;
            this.historicalPricesDataGridView.AllowUserToDeleteRows = false;
            this.historicalPricesDataGridView.AllowUserToOrderColumns = true;
            this.historicalPricesDataGridView.AllowUserToResizeColumns = false;
            this.historicalPricesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.historicalPricesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.historicalPricesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.historicalPricesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.historicalPricesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.historicalPricesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historicalPricesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.historicalPricesDataGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.historicalPricesDataGridView.MultiSelect = false;
            this.historicalPricesDataGridView.Name = "historicalPricesDataGridView";
            this.historicalPricesDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.historicalPricesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.historicalPricesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.historicalPricesDataGridView.RowTemplate.Height = 20;
            this.historicalPricesDataGridView.RowTemplate.ReadOnly = true;
            this.historicalPricesDataGridView.Size = new System.Drawing.Size(962, 322);
            this.historicalPricesDataGridView.TabIndex = 10;
            this.historicalPricesDataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.historicalPricesDataGridView_MouseUp);
            // 
            // HistoricalPricesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(962, 322);
            this.Controls.Add(this.historicalPricesDataGridView);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HistoricalPricesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historical Prices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoricalPricesForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.historicalPricesDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
