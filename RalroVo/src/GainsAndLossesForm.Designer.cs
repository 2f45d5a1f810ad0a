namespace RalroVo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class GainsAndLossesForm : Form
    {

        private Panel gainsAndLossesTotalsPanel;

        private MainForm parent;

        #region Designer Variables
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label70;
        internal ComboBox filterGainsAndLossesAggregateComboBox;
        internal MyDataGridView gainsAndLossesDataGridView;
        internal TextBox gainsAndLossesAverageNetGainsAndLossesPercentTextBox;
        internal TextBox gainsAndLossesAverageLossTextBox;
        internal TextBox gainsAndLossesTotalLossesTextBox;
        internal TextBox gainsAndLossesTotalNetGainsAndLossesTextBox;
        internal TextBox gainsAndLossesAverageGainTextBox;
        internal TextBox gainsAndLossesTotalGainsTextBox;
        internal TextBox gainsAndLossesTotalClosingNetAmountTextBox;
        internal TextBox gainsAndLossesTotalOpeningNetAmountTextBox;
        internal ContextMenuStrip dataGridViewContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        internal Button filterGainsAndLossesHideTickersButton;
        #endregion

        internal GainsAndLossesForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;
            try
            {
                parent.SetFont(this);
                SetColors();
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;
                parent.Settings.GainsAndLossesDetached = true;
                parent.Settings.Save();
                parent.SetFormPosition(this);
                if (!parent.filterDisplayAllTickersRadioButton.Checked)
                {
                    this.Text = "Gains & Losses" + parent.RetrieveCompanyString();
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalroVo.GainsAndLossesForm));
            this.gainsAndLossesTotalsPanel = new System.Windows.Forms.Panel();
            this.filterGainsAndLossesHideTickersButton = new System.Windows.Forms.Button();
            this.gainsAndLossesTotalClosingNetAmountTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalOpeningNetAmountTextBox = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.filterGainsAndLossesAggregateComboBox = new System.Windows.Forms.ComboBox();
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesAverageLossTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalLossesTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalNetGainsAndLossesTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesAverageGainTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalGainsTextBox = new System.Windows.Forms.TextBox();
            this.dataGridViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainsAndLossesDataGridView = new RalroVo.MyDataGridView();
            this.gainsAndLossesTotalsPanel.SuspendLayout();
            this.dataGridViewContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainsAndLossesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gainsAndLossesTotalsPanel
            // 
            this.gainsAndLossesTotalsPanel.Controls.Add(this.filterGainsAndLossesHideTickersButton);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesTotalClosingNetAmountTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesTotalOpeningNetAmountTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.label70);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.filterGainsAndLossesAggregateComboBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesAverageLossTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesTotalLossesTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesTotalNetGainsAndLossesTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesAverageGainTextBox);
            this.gainsAndLossesTotalsPanel.Controls.Add(this.gainsAndLossesTotalGainsTextBox);
            this.gainsAndLossesTotalsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gainsAndLossesTotalsPanel.Location = new System.Drawing.Point(0, 0);
            this.gainsAndLossesTotalsPanel.Name = "gainsAndLossesTotalsPanel";
            this.gainsAndLossesTotalsPanel.Size = new System.Drawing.Size(1224, 30);
            this.gainsAndLossesTotalsPanel.TabIndex = 10;
            // 
            // filterGainsAndLossesHideTickersButton
            // 
            this.filterGainsAndLossesHideTickersButton.Enabled = false;
            this.filterGainsAndLossesHideTickersButton.Location = new System.Drawing.Point(156, 3);
            this.filterGainsAndLossesHideTickersButton.Name = "filterGainsAndLossesHideTickersButton";
            this.filterGainsAndLossesHideTickersButton.Size = new System.Drawing.Size(90, 24);
            this.filterGainsAndLossesHideTickersButton.TabIndex = 63;
            this.filterGainsAndLossesHideTickersButton.Text = "H&ide Tickers";
            this.filterGainsAndLossesHideTickersButton.UseVisualStyleBackColor = true;
            this.filterGainsAndLossesHideTickersButton.Click += new System.EventHandler(this.filterGainsAndLossesHideTickersButton_Click);
            // 
            // gainsAndLossesTotalClosingNetAmountTextBox
            // 
            this.gainsAndLossesTotalClosingNetAmountTextBox.BackColor = System.Drawing.Color.LightGray;
            this.gainsAndLossesTotalClosingNetAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesTotalClosingNetAmountTextBox.Location = new System.Drawing.Point(1102, 4);
            this.gainsAndLossesTotalClosingNetAmountTextBox.Name = "gainsAndLossesTotalClosingNetAmountTextBox";
            this.gainsAndLossesTotalClosingNetAmountTextBox.ReadOnly = true;
            this.gainsAndLossesTotalClosingNetAmountTextBox.Size = new System.Drawing.Size(100, 22);
            this.gainsAndLossesTotalClosingNetAmountTextBox.TabIndex = 62;
            this.gainsAndLossesTotalClosingNetAmountTextBox.TabStop = false;
            this.gainsAndLossesTotalClosingNetAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesTotalOpeningNetAmountTextBox
            // 
            this.gainsAndLossesTotalOpeningNetAmountTextBox.BackColor = System.Drawing.Color.LightGray;
            this.gainsAndLossesTotalOpeningNetAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesTotalOpeningNetAmountTextBox.Location = new System.Drawing.Point(1002, 4);
            this.gainsAndLossesTotalOpeningNetAmountTextBox.Name = "gainsAndLossesTotalOpeningNetAmountTextBox";
            this.gainsAndLossesTotalOpeningNetAmountTextBox.ReadOnly = true;
            this.gainsAndLossesTotalOpeningNetAmountTextBox.Size = new System.Drawing.Size(100, 22);
            this.gainsAndLossesTotalOpeningNetAmountTextBox.TabIndex = 61;
            this.gainsAndLossesTotalOpeningNetAmountTextBox.TabStop = false;
            this.gainsAndLossesTotalOpeningNetAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // filterGainsAndLossesAggregateComboBox
            // 
            this.filterGainsAndLossesAggregateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterGainsAndLossesAggregateComboBox.FormattingEnabled = true;
            this.filterGainsAndLossesAggregateComboBox.Location = new System.Drawing.Point(69, 3);
            this.filterGainsAndLossesAggregateComboBox.Name = "filterGainsAndLossesAggregateComboBox";
            this.filterGainsAndLossesAggregateComboBox.Size = new System.Drawing.Size(82, 24);
            this.filterGainsAndLossesAggregateComboBox.TabIndex = 1;
            this.filterGainsAndLossesAggregateComboBox.SelectedIndexChanged += new System.EventHandler(this.filterGainsAndLossesAggregateComboBox_SelectedIndexChanged);
            // 
            // gainsAndLossesAverageNetGainsAndLossesPercentTextBox
            // 
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.BackColor = System.Drawing.Color.LightBlue;
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.Location = new System.Drawing.Point(626, 4);
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.Name = "gainsAndLossesAverageNetGainsAndLossesPercentTextBox";
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.ReadOnly = true;
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.TabIndex = 58;
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.TabStop = false;
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesAverageLossTextBox
            // 
            this.gainsAndLossesAverageLossTextBox.BackColor = System.Drawing.Color.Pink;
            this.gainsAndLossesAverageLossTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesAverageLossTextBox.Location = new System.Drawing.Point(476, 4);
            this.gainsAndLossesAverageLossTextBox.Name = "gainsAndLossesAverageLossTextBox";
            this.gainsAndLossesAverageLossTextBox.ReadOnly = true;
            this.gainsAndLossesAverageLossTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesAverageLossTextBox.TabIndex = 57;
            this.gainsAndLossesAverageLossTextBox.TabStop = false;
            this.gainsAndLossesAverageLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesTotalLossesTextBox
            // 
            this.gainsAndLossesTotalLossesTextBox.BackColor = System.Drawing.Color.Pink;
            this.gainsAndLossesTotalLossesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesTotalLossesTextBox.Location = new System.Drawing.Point(401, 4);
            this.gainsAndLossesTotalLossesTextBox.Name = "gainsAndLossesTotalLossesTextBox";
            this.gainsAndLossesTotalLossesTextBox.ReadOnly = true;
            this.gainsAndLossesTotalLossesTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesTotalLossesTextBox.TabIndex = 54;
            this.gainsAndLossesTotalLossesTextBox.TabStop = false;
            this.gainsAndLossesTotalLossesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesTotalNetGainsAndLossesTextBox
            // 
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.BackColor = System.Drawing.Color.LightBlue;
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.Location = new System.Drawing.Point(551, 4);
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.Name = "gainsAndLossesTotalNetGainsAndLossesTextBox";
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.ReadOnly = true;
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.TabIndex = 55;
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.TabStop = false;
            this.gainsAndLossesTotalNetGainsAndLossesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesAverageGainTextBox
            // 
            this.gainsAndLossesAverageGainTextBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.gainsAndLossesAverageGainTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesAverageGainTextBox.Location = new System.Drawing.Point(326, 4);
            this.gainsAndLossesAverageGainTextBox.Name = "gainsAndLossesAverageGainTextBox";
            this.gainsAndLossesAverageGainTextBox.ReadOnly = true;
            this.gainsAndLossesAverageGainTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesAverageGainTextBox.TabIndex = 56;
            this.gainsAndLossesAverageGainTextBox.TabStop = false;
            this.gainsAndLossesAverageGainTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gainsAndLossesTotalGainsTextBox
            // 
            this.gainsAndLossesTotalGainsTextBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.gainsAndLossesTotalGainsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gainsAndLossesTotalGainsTextBox.Location = new System.Drawing.Point(251, 4);
            this.gainsAndLossesTotalGainsTextBox.Name = "gainsAndLossesTotalGainsTextBox";
            this.gainsAndLossesTotalGainsTextBox.ReadOnly = true;
            this.gainsAndLossesTotalGainsTextBox.Size = new System.Drawing.Size(75, 22);
            this.gainsAndLossesTotalGainsTextBox.TabIndex = 53;
            this.gainsAndLossesTotalGainsTextBox.TabStop = false;
            this.gainsAndLossesTotalGainsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // gainsAndLossesDataGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gainsAndLossesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gainsAndLossesDataGridView.AllowUserToResizeColumns = false;
            this.gainsAndLossesDataGridView.AllowUserToResizeRows = false;
            this.gainsAndLossesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gainsAndLossesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gainsAndLossesDataGridView.ColumnHeadersHeight = 22;
            this.gainsAndLossesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gainsAndLossesDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.gainsAndLossesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainsAndLossesDataGridView.Location = new System.Drawing.Point(0, 30);
            this.gainsAndLossesDataGridView.Name = "gainsAndLossesDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gainsAndLossesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gainsAndLossesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gainsAndLossesDataGridView.RowTemplate.Height = 20;
            this.gainsAndLossesDataGridView.Size = new System.Drawing.Size(1224, 292);
            this.gainsAndLossesDataGridView.TabIndex = 11;
            this.gainsAndLossesDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gainsAndLossesDataGridView_CellEndEdit);
            this.gainsAndLossesDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gainsAndLossesDataGridView_CellFormatting);
            this.gainsAndLossesDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gainsAndLossesDataGridView_CellMouseDown);
            this.gainsAndLossesDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gainsAndLossesDataGridView_CellValidating);
            this.gainsAndLossesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gainsAndLossesDataGridView_DataError);
            this.gainsAndLossesDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gainsAndLossesDataGridView_RowsRemoved);
            this.gainsAndLossesDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gainsAndLossesDataGridView_RowValidated);
            this.gainsAndLossesDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gainsAndLossesDataGridView_RowValidating);
            this.gainsAndLossesDataGridView.Sorted += new System.EventHandler(this.gainsAndLossesDataGridView_Sorted);
            this.gainsAndLossesDataGridView.DoubleClick += new System.EventHandler(this.gainsAndLossesDataGridView_DoubleClick);
            this.gainsAndLossesDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gainsAndLossesDataGridView_KeyDown);
            // 
            // GainsAndLossesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1224, 322);
            this.Controls.Add(this.gainsAndLossesDataGridView);
            this.Controls.Add(this.gainsAndLossesTotalsPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GainsAndLossesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gains & Losses";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GainsAndLossesForm_FormClosing);
            this.Load += new System.EventHandler(this.GainsAndLossesForm_Load);
            this.gainsAndLossesTotalsPanel.ResumeLayout(false);
            this.gainsAndLossesTotalsPanel.PerformLayout();
            this.dataGridViewContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gainsAndLossesDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void GainsAndLossesForm_Load(object sender, EventArgs e)
        {
            this.parent.PopulateGainsAndLossesAggregateComboBox();
            this.parent.PendingGainsAndLossesDataGridViewRefresh = true;
            this.filterGainsAndLossesAggregateComboBox.Text = this.parent.filterGainsAndLossesAggregateComboBox.Text;
        }

        private void GainsAndLossesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.parent.Settings.GainsAndLossesDetached = false;
                this.parent.Settings.Save();
                this.parent.SaveFormPosition(this);
                this.Visible = false;
                this.parent.AttachGainsAndLossesTabPage();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal void SetColors()
        {
            this.parent.SetColors(this, this.parent.DetachedScreensForeColor, this.parent.DetachedScreensBackColor);
        }

        private void filterGainsAndLossesAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.parent.filterGainsAndLossesAggregateComboBox_SelectedIndexChanged(sender, e);
        }

        private void filterGainsAndLossesHideTickersButton_Click(object sender, EventArgs e)
        {
            this.parent.filterGainsAndLossesHideTickersButton_Click(sender, e);
        }

        private void gainsAndLossesDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_KeyDown(sender, e);
        }

        private void gainsAndLossesDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.parent.rightMouseClick_CellMouseDown(sender, e);
        }

        private void gainsAndLossesDataGridView_DoubleClick(object sender, EventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_DoubleClick(sender, e);
        }

        private void gainsAndLossesDataGridView_Sorted(object sender, EventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_Sorted(sender, e);
        }

        private void gainsAndLossesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_DataError(sender, e);
        }

        private void gainsAndLossesDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_RowValidating(sender, e);
        }

        private void gainsAndLossesDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_RowValidated(sender, e);
        }

        private void gainsAndLossesDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_RowsRemoved(sender, e);
        }

        private void gainsAndLossesDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_CellValidating(sender, e);
        }

        private void gainsAndLossesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_CellEndEdit(sender, e);
        }

        private void gainsAndLossesDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            this.parent.gainsAndLossesDataGridView_CellFormatting(sender, e);
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.parent.deleteRowToolStripMenuItem_Click(sender, e);
        }
    }
}
