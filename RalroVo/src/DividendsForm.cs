/*
 * Shows the dividends grid in its own window, detached from the main form, and hands nearly all of
 * its work to the MainForm passed to the constructor. Construction records in the saved settings
 * that the view is detached and restores the window position. Loading asks the parent to fill the
 * aggregate list. Every grid, combo box, button and menu event goes straight to a matching parent
 * handler. Closing clears the detached flag, saves the position and gives the tab page back to the
 * parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    internal class DividendsForm : Form
    {
        private Panel gainsAndLossesTotalsPanel;
        private Label label70;
        internal ComboBox filterDividendsAggregateComboBox;
        internal MyDataGridView dividendsDataGridView;
        internal TextBox dividendsTotalAmountTextBox;
        internal ContextMenuStrip dataGridViewContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        internal Button filterDividendsHideTickersButton;
        private Label label174;

        private System.ComponentModel.IContainer components = null;

        MainForm parent;

        internal DividendsForm(MainForm parent)
        {
            // Controls are built before the try block, so the font, colour and position calls find
            // them in place; a failure inside the block is reported and the form is still
            // returned.
            InitializeComponent();

            this.parent = parent;

            try
            {
                parent.SetFont(this);

                SetColors();

                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // The flag is saved at once and FormClosing clears and saves it again, so the
                // stored settings track whether this window is open.
                parent.Settings.DividendsDetached = true;
                parent.Settings.Save();

                parent.SetFormPosition(this);

                // The company string is added only when the main form's display-all-tickers filter
                // is off; otherwise the title stays as InitializeComponent set it.
                if (!(parent.filterDisplayAllTickersRadioButton.Checked)) this.Text = "Dividends" + parent.RetrieveCompanyString();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }


        private void DividendsForm_Load(object sender, EventArgs e)
        {
            parent.PopulateDividendsAggregateComboBox();

            // Only sets a flag on the parent; this handler loads no grid data itself.
            parent.PendingDividendsDataGridViewRefresh = true;

            // Copies the main form's aggregate choice; on this drop-down list a text that changes
            // the selection raises SelectedIndexChanged, which is forwarded to the parent.
            filterDividendsAggregateComboBox.Text = parent.filterDividendsAggregateComboBox.Text;
        }

        private void DividendsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.DividendsDetached = false;
                parent.Settings.Save();
                // The position is saved before the window is hidden and its tab page re-attached;
                // the close itself is not cancelled.
                parent.SaveFormPosition(this);

                this.Visible = false;
                parent.AttachDividendsTabPage();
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

        private void filteDividendsAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.filterDividendsAggregateComboBox_SelectedIndexChanged(sender, e);
        }

        private void filterDividendsHideTickersButton_Click(object sender, EventArgs e)
        {
            parent.filterDividendsHideTickersButton_Click(sender, e);
        }


        #region dividendsDataGridView events

        /// <summary>
        /// Each handler passes sender and e unchanged, so the parent's handler receives this form's
        /// grid as sender, not its own.
        /// </summary>
        private void dividendsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            parent.dividendsDataGridView_KeyDown(sender, e);
        }

        private void dividendsDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-button cell clicks go to the parent's shared rightMouseClick_CellMouseDown
            // rather than a dividends-specific handler.
            parent.rightMouseClick_CellMouseDown(sender, e);
        }

        private void dividendsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            parent.dividendsDataGridView_DoubleClick(sender, e);
        }

        private void dividendsDataGridView_Sorted(object sender, EventArgs e)
        {
            parent.dividendsDataGridView_Sorted(sender, e);
        }

        private void dividendsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            parent.dividendsDataGridView_DataError(sender, e);
        }

        private void dividendsDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            parent.dividendsDataGridView_RowValidating(sender, e);
        }

        private void dividendsDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            parent.dividendsDataGridView_RowValidated(sender, e);
        }

        private void dividendsDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            parent.dividendsDataGridView_RowsRemoved(sender, e);
        }

        private void dividendsDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            parent.dividendsDataGridView_CellValidating(sender, e);
        }

        private void dividendsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            parent.dividendsDataGridView_CellEndEdit(sender, e);
        }

        private void dividendsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            parent.dividendsDataGridView_CellFormatting(sender, e);
        }


        /// <summary>
        /// Here sender is the menu item, not the grid.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.deleteRowToolStripMenuItem_Click(sender, e);
        }

        #endregion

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
        /// The grid docks Fill and the panel docks Top; WinForms docks in reverse order of adding,
        /// so adding the grid first lets the panel take the top 30 pixels and the grid fill the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DividendsForm));
            this.gainsAndLossesTotalsPanel = new System.Windows.Forms.Panel();
            this.label174 = new System.Windows.Forms.Label();
            this.filterDividendsHideTickersButton = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.filterDividendsAggregateComboBox = new System.Windows.Forms.ComboBox();
            this.dividendsTotalAmountTextBox = new System.Windows.Forms.TextBox();
            this.dataGridViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividendsDataGridView = new MyDataGridView();
            this.gainsAndLossesTotalsPanel.SuspendLayout();
            this.dataGridViewContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dividendsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gainsAndLossesTotalsPanel
            // 
            this.gainsAndLossesTotalsPanel.Controls.Add(this.label174);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.filterDividendsHideTickersButton);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.label70);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.filterDividendsAggregateComboBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.dividendsTotalAmountTextBox);
            this.gainsAndLossesTotalsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gainsAndLossesTotalsPanel.Location = new System.Drawing.Point(0, 0);
            this.gainsAndLossesTotalsPanel.Name = "gainsAndLossesTotalsPanel";
            this.gainsAndLossesTotalsPanel.Size = new System.Drawing.Size(1224, 30);
            this.gainsAndLossesTotalsPanel.TabIndex = 10;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(247, 7);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(39, 16);
            this.label174.TabIndex = 67;
            this.label174.Text = "Total";
            this.label174.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // filterDividendsHideTickersButton
            // 
            this.filterDividendsHideTickersButton.Enabled = false;
            this.filterDividendsHideTickersButton.Location = new System.Drawing.Point(156, 3);
            this.filterDividendsHideTickersButton.Name = "filterDividendsHideTickersButton";
            this.filterDividendsHideTickersButton.Size = new System.Drawing.Size(90, 24);
            this.filterDividendsHideTickersButton.TabIndex = 63;
            this.filterDividendsHideTickersButton.Text = "H&ide Tickers";
            this.filterDividendsHideTickersButton.UseVisualStyleBackColor = true;
            this.filterDividendsHideTickersButton.Click += new System.EventHandler(this.filterDividendsHideTickersButton_Click);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(5, 6);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(62, 16);
            this.label70.TabIndex = 60;
            this.label70.Text = "Aggregate";
            this.label70.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterDividendsAggregateComboBox
            // 
            this.filterDividendsAggregateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterDividendsAggregateComboBox.FormattingEnabled = true;
            this.filterDividendsAggregateComboBox.Location = new System.Drawing.Point(69, 3);
            this.filterDividendsAggregateComboBox.Name = "filterDividendsAggregateComboBox";
            this.filterDividendsAggregateComboBox.Size = new System.Drawing.Size(82, 24);
            this.filterDividendsAggregateComboBox.TabIndex = 1;
            this.filterDividendsAggregateComboBox.SelectedIndexChanged += new System.EventHandler(this.filteDividendsAggregateComboBox_SelectedIndexChanged);
            // 
            // dividendsTotalAmountTextBox
            // 
            this.dividendsTotalAmountTextBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.dividendsTotalAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dividendsTotalAmountTextBox.Location = new System.Drawing.Point(288, 4);
            this.dividendsTotalAmountTextBox.Name = "dividendsTotalAmountTextBox";
            this.dividendsTotalAmountTextBox.ReadOnly = true;
            this.dividendsTotalAmountTextBox.Size = new System.Drawing.Size(75, 22);
            this.dividendsTotalAmountTextBox.TabIndex = 53;
            this.dividendsTotalAmountTextBox.TabStop = false;
            this.dividendsTotalAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewContextMenuStrip
            // 
            this.dataGridViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowToolStripMenuItem});
            this.dataGridViewContextMenuStrip.Name = "hideDataGridViewColumnsContextMenuStrip";
            this.dataGridViewContextMenuStrip.Size = new System.Drawing.Size(194, 26);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Selected Row(s)";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // dividendsDataGridView
            // 
            this.dividendsDataGridView.AllowUserToResizeColumns = false;
            this.dividendsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dividendsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dividendsDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dividendsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dividendsDataGridView.ColumnHeadersHeight = 22;
            this.dividendsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dividendsDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.dividendsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dividendsDataGridView.Location = new System.Drawing.Point(0, 30);
            this.dividendsDataGridView.Name = "dividendsDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dividendsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dividendsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dividendsDataGridView.RowTemplate.Height = 20;
            this.dividendsDataGridView.Size = new System.Drawing.Size(1224, 292);
            this.dividendsDataGridView.TabIndex = 11;
            this.dividendsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dividendsDataGridView_CellEndEdit);
            this.dividendsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dividendsDataGridView_CellFormatting);
            this.dividendsDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dividendsDataGridView_CellMouseDown);
            this.dividendsDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dividendsDataGridView_CellValidating);
            this.dividendsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dividendsDataGridView_DataError);
            this.dividendsDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dividendsDataGridView_RowsRemoved);
            this.dividendsDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dividendsDataGridView_RowValidated);
            this.dividendsDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dividendsDataGridView_RowValidating);
            this.dividendsDataGridView.Sorted += new System.EventHandler(this.dividendsDataGridView_Sorted);
            this.dividendsDataGridView.DoubleClick += new System.EventHandler(this.dividendsDataGridView_DoubleClick);
            this.dividendsDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dividendsDataGridView_KeyDown);
            // 
            // DividendsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1224, 322);
            this.Controls.Add(this.dividendsDataGridView);
            this.Controls.Add(this.gainsAndLossesTotalsPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DividendsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dividends";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DividendsForm_FormClosing);
            this.Load += new System.EventHandler(this.DividendsForm_Load);
            this.gainsAndLossesTotalsPanel.ResumeLayout(false);
            this.gainsAndLossesTotalsPanel.PerformLayout();
            this.dataGridViewContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dividendsDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
