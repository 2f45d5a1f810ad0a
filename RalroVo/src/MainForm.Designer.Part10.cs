namespace RalroVo
{
    partial class MainForm
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stockBuybacksDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
            this.stockBuybacksDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.stockBuybacksDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.stockBuybacksDataGridView.CausesValidation = false;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stockBuybacksDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.stockBuybacksDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stockBuybacksDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.stockBuybacksDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockBuybacksDataGridView.Location = new System.Drawing.Point(3, 3);
            this.stockBuybacksDataGridView.MultiSelect = false;
            this.stockBuybacksDataGridView.Name = "stockBuybacksDataGridView";
            this.stockBuybacksDataGridView.ReadOnly = true;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stockBuybacksDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.stockBuybacksDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.stockBuybacksDataGridView.RowTemplate.Height = 20;
            this.stockBuybacksDataGridView.RowTemplate.ReadOnly = true;
            this.stockBuybacksDataGridView.ShowCellErrors = false;
            this.stockBuybacksDataGridView.ShowCellToolTips = false;
            this.stockBuybacksDataGridView.ShowEditingIcon = false;
            this.stockBuybacksDataGridView.ShowRowErrors = false;
            this.stockBuybacksDataGridView.Size = new System.Drawing.Size(1106, 235);
            this.stockBuybacksDataGridView.TabIndex = 4;
            this.stockBuybacksDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.stockBuybacksDataGridView_CellFormatting);
            this.stockBuybacksDataGridView.DoubleClick += new System.EventHandler(this.stockBuybacksDataGridView_DoubleClick);
            // 
            // historicalPricesTabPage
            // 
            this.historicalPricesTabPage.Controls.Add(this.historicalPricesDataGridView);
            this.historicalPricesTabPage.Location = new System.Drawing.Point(4, 28);
            this.historicalPricesTabPage.Name = "historicalPricesTabPage";
            this.historicalPricesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.historicalPricesTabPage.Size = new System.Drawing.Size(1112, 238);
            this.historicalPricesTabPage.TabIndex = 5;
            this.historicalPricesTabPage.Text = "Historical Prices";
            this.historicalPricesTabPage.UseVisualStyleBackColor = true;
            // 
            // historicalPricesDataGridView
            // 
            this.historicalPricesDataGridView.AllowUserToAddRows = false;
            this.historicalPricesDataGridView.AllowUserToDeleteRows = false;
            this.historicalPricesDataGridView.AllowUserToOrderColumns = true;
            this.historicalPricesDataGridView.AllowUserToResizeColumns = false;
            this.historicalPricesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.historicalPricesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle45;
            this.historicalPricesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.historicalPricesDataGridView.CausesValidation = false;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.historicalPricesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.historicalPricesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.historicalPricesDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.historicalPricesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historicalPricesDataGridView.Location = new System.Drawing.Point(3, 3);
            this.historicalPricesDataGridView.MultiSelect = false;
            this.historicalPricesDataGridView.Name = "historicalPricesDataGridView";
            this.historicalPricesDataGridView.ReadOnly = true;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.historicalPricesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.historicalPricesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.historicalPricesDataGridView.RowTemplate.Height = 20;
            this.historicalPricesDataGridView.RowTemplate.ReadOnly = true;
            this.historicalPricesDataGridView.Size = new System.Drawing.Size(1106, 235);
            this.historicalPricesDataGridView.TabIndex = 9;
            this.historicalPricesDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.historicalPricesDataGridView_CellFormatting);
            // 
            // gainsAndLossesTabPage
            // 
            this.gainsAndLossesTabPage.Controls.Add(this.gainsAndLossesDataGridView);
            this.gainsAndLossesTabPage.Controls.Add(this.gainsAndLossesTotalsPanel);
            this.gainsAndLossesTabPage.Location = new System.Drawing.Point(4, 28);
            this.gainsAndLossesTabPage.Name = "gainsAndLossesTabPage";
            this.gainsAndLossesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.gainsAndLossesTabPage.Size = new System.Drawing.Size(1112, 238);
            this.gainsAndLossesTabPage.TabIndex = 4;
            this.gainsAndLossesTabPage.Text = "Gains & Losses";
            this.gainsAndLossesTabPage.UseVisualStyleBackColor = true;
            // 
            // gainsAndLossesDataGridView
            // 
            this.gainsAndLossesDataGridView.AllowUserToResizeColumns = false;
            this.gainsAndLossesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gainsAndLossesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle46;
            this.gainsAndLossesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gainsAndLossesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.gainsAndLossesDataGridView.ColumnHeadersHeight = 22;
            this.gainsAndLossesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gainsAndLossesDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.gainsAndLossesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainsAndLossesDataGridView.Location = new System.Drawing.Point(3, 33);
            this.gainsAndLossesDataGridView.Name = "gainsAndLossesDataGridView";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gainsAndLossesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.gainsAndLossesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gainsAndLossesDataGridView.RowTemplate.Height = 20;
            this.gainsAndLossesDataGridView.Size = new System.Drawing.Size(1106, 202);
            this.gainsAndLossesDataGridView.TabIndex = 8;
            this.gainsAndLossesDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gainsAndLossesDataGridView_CellEndEdit);
            this.gainsAndLossesDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gainsAndLossesDataGridView_CellFormatting);
            this.gainsAndLossesDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.rightMouseClick_CellMouseDown);
            this.gainsAndLossesDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gainsAndLossesDataGridView_CellValidating);
            this.gainsAndLossesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gainsAndLossesDataGridView_DataError);
            this.gainsAndLossesDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gainsAndLossesDataGridView_RowsRemoved);
            this.gainsAndLossesDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gainsAndLossesDataGridView_RowValidated);
            this.gainsAndLossesDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gainsAndLossesDataGridView_RowValidating);
            this.gainsAndLossesDataGridView.Sorted += new System.EventHandler(this.gainsAndLossesDataGridView_Sorted);
            this.gainsAndLossesDataGridView.DoubleClick += new System.EventHandler(this.gainsAndLossesDataGridView_DoubleClick);
            this.gainsAndLossesDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gainsAndLossesDataGridView_KeyDown);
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
            this.gainsAndLossesTotalsPanel.Location = new System.Drawing.Point(3, 3);
            this.gainsAndLossesTotalsPanel.Name = "gainsAndLossesTotalsPanel";
            this.gainsAndLossesTotalsPanel.Size = new System.Drawing.Size(1106, 30);
            this.gainsAndLossesTotalsPanel.TabIndex = 1;
            this.gainsAndLossesTotalsPanel.TabStop = true;
            // 
            // filterGainsAndLossesHideTickersButton
            // 
            this.filterGainsAndLossesHideTickersButton.Enabled = false;
            this.filterGainsAndLossesHideTickersButton.Location = new System.Drawing.Point(156, 3);
            this.filterGainsAndLossesHideTickersButton.Name = "filterGainsAndLossesHideTickersButton";
            this.filterGainsAndLossesHideTickersButton.Size = new System.Drawing.Size(90, 24);
            this.filterGainsAndLossesHideTickersButton.TabIndex = 65;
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
            this.gainsAndLossesTotalClosingNetAmountTextBox.TabIndex = 64;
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
            this.gainsAndLossesTotalOpeningNetAmountTextBox.TabIndex = 63;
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
            // dividendsTabPage
            // 
            this.dividendsTabPage.Controls.Add(this.dividendsDataGridView);
            this.dividendsTabPage.Controls.Add(this.panel23);
            this.dividendsTabPage.Location = new System.Drawing.Point(4, 28);
            this.dividendsTabPage.Name = "dividendsTabPage";
            this.dividendsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dividendsTabPage.Size = new System.Drawing.Size(1112, 238);
            this.dividendsTabPage.TabIndex = 11;
            this.dividendsTabPage.Text = "Dividends";
            this.dividendsTabPage.UseVisualStyleBackColor = true;
            // 
            // dividendsDataGridView
            // 
            this.dividendsDataGridView.AllowUserToResizeColumns = false;
            this.dividendsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dividendsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle47;
            this.dividendsDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dividendsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dividendsDataGridView.ColumnHeadersHeight = 22;
            this.dividendsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dividendsDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.dividendsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dividendsDataGridView.Location = new System.Drawing.Point(3, 33);
            this.dividendsDataGridView.Name = "dividendsDataGridView";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dividendsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dividendsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dividendsDataGridView.RowTemplate.Height = 20;
            this.dividendsDataGridView.Size = new System.Drawing.Size(1106, 202);
            this.dividendsDataGridView.TabIndex = 9;
            this.dividendsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dividendsDataGridView_CellEndEdit);
            this.dividendsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dividendsDataGridView_CellFormatting);
            this.dividendsDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.rightMouseClick_CellMouseDown);
            this.dividendsDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dividendsDataGridView_CellValidating);
            this.dividendsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dividendsDataGridView_DataError);
            this.dividendsDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dividendsDataGridView_RowsRemoved);
            this.dividendsDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dividendsDataGridView_RowValidated);
            this.dividendsDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dividendsDataGridView_RowValidating);
            this.dividendsDataGridView.Sorted += new System.EventHandler(this.dividendsDataGridView_Sorted);
            this.dividendsDataGridView.DoubleClick += new System.EventHandler(this.dividendsDataGridView_DoubleClick);
            this.dividendsDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dividendsDataGridView_KeyDown);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label174);
            this.panel23.Controls.Add(this.filterDividendsHideTickersButton);
            this.panel23.Controls.Add(this.label169);
            this.panel23.Controls.Add(this.filterDividendsAggregateComboBox);
            this.panel23.Controls.Add(this.dividendsTotalAmountTextBox);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(1106, 30);
            this.panel23.TabIndex = 2;
            this.panel23.TabStop = true;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(247, 6);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(39, 16);
            this.label174.TabIndex = 66;
            this.label174.Text = "Total";
            this.label174.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // filterDividendsHideTickersButton
            // 
            this.filterDividendsHideTickersButton.Enabled = false;
            this.filterDividendsHideTickersButton.Location = new System.Drawing.Point(156, 3);
            this.filterDividendsHideTickersButton.Name = "filterDividendsHideTickersButton";
            this.filterDividendsHideTickersButton.Size = new System.Drawing.Size(90, 24);
            this.filterDividendsHideTickersButton.TabIndex = 65;
            this.filterDividendsHideTickersButton.Text = "H&ide Tickers";
            this.filterDividendsHideTickersButton.UseVisualStyleBackColor = true;
            this.filterDividendsHideTickersButton.Click += new System.EventHandler(this.filterDividendsHideTickersButton_Click);
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(5, 6);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(62, 16);
            this.label169.TabIndex = 60;
            this.label169.Text = "Aggregate";
            this.label169.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterDividendsAggregateComboBox
            // 
            this.filterDividendsAggregateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterDividendsAggregateComboBox.FormattingEnabled = true;
            this.filterDividendsAggregateComboBox.Location = new System.Drawing.Point(69, 3);
            this.filterDividendsAggregateComboBox.Name = "filterDividendsAggregateComboBox";
            this.filterDividendsAggregateComboBox.Size = new System.Drawing.Size(82, 24);
            this.filterDividendsAggregateComboBox.TabIndex = 1;
            this.filterDividendsAggregateComboBox.SelectedIndexChanged += new System.EventHandler(this.filterDividendsAggregateComboBox_SelectedIndexChanged);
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
            // analysisTabPage
            // 
            this.analysisTabPage.Controls.Add(this.splitContainer1);
            this.analysisTabPage.Location = new System.Drawing.Point(4, 28);
            this.analysisTabPage.Name = "analysisTabPage";
            this.analysisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.analysisTabPage.Size = new System.Drawing.Size(1112, 238);
            this.analysisTabPage.TabIndex = 7;
            this.analysisTabPage.Text = "Sector/Industry Analysis";
            this.analysisTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.analyticsSectorDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1106, 235);
            this.splitContainer1.SplitterDistance = 68;
            this.splitContainer1.TabIndex = 0;
            // 
            // analyticsSectorDataGridView
            // 
            this.analyticsSectorDataGridView.AllowUserToAddRows = false;
            this.analyticsSectorDataGridView.AllowUserToDeleteRows = false;
            this.analyticsSectorDataGridView.AllowUserToOrderColumns = true;
            this.analyticsSectorDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.analyticsSectorDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle48;
            this.analyticsSectorDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.analyticsSectorDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.analyticsSectorDataGridView.CausesValidation = false;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analyticsSectorDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.analyticsSectorDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.analyticsSectorDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.analyticsSectorDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analyticsSectorDataGridView.Location = new System.Drawing.Point(0, 0);
            this.analyticsSectorDataGridView.Name = "analyticsSectorDataGridView";
            this.analyticsSectorDataGridView.ReadOnly = true;
            this.analyticsSectorDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.analyticsSectorDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analyticsSectorDataGridView.Size = new System.Drawing.Size(1106, 68);
            this.analyticsSectorDataGridView.TabIndex = 0;
            this.analyticsSectorDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsSectorDataGridView_CellFormatting);
            this.analyticsSectorDataGridView.SelectionChanged += new System.EventHandler(this.analyticsSectorDataGridView_SelectionChanged);
            this.analyticsSectorDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.analyticsSectorDataGridView_MouseDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.analyticsIndustryDataGridView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.analyticsTickerDataGridView);
            this.splitContainer2.Size = new System.Drawing.Size(1106, 163);
            this.splitContainer2.SplitterDistance = 869;
            this.splitContainer2.TabIndex = 1;
            // 
            // analyticsIndustryDataGridView
            // 
            this.analyticsIndustryDataGridView.AllowUserToAddRows = false;
            this.analyticsIndustryDataGridView.AllowUserToDeleteRows = false;
            this.analyticsIndustryDataGridView.AllowUserToOrderColumns = true;
            this.analyticsIndustryDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.analyticsIndustryDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.analyticsIndustryDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.analyticsIndustryDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.analyticsIndustryDataGridView.CausesValidation = false;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analyticsIndustryDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.analyticsIndustryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.analyticsIndustryDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.analyticsIndustryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analyticsIndustryDataGridView.Location = new System.Drawing.Point(0, 0);
            this.analyticsIndustryDataGridView.Name = "analyticsIndustryDataGridView";
            this.analyticsIndustryDataGridView.ReadOnly = true;
            this.analyticsIndustryDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.analyticsIndustryDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analyticsIndustryDataGridView.Size = new System.Drawing.Size(869, 163);
            this.analyticsIndustryDataGridView.TabIndex = 0;
            this.analyticsIndustryDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsIndustryDataGridView_CellFormatting);
            this.analyticsIndustryDataGridView.SelectionChanged += new System.EventHandler(this.analyticsIndustryDataGridView_SelectionChanged);
            // 
            // analyticsTickerDataGridView
            // 
            this.analyticsTickerDataGridView.AllowUserToAddRows = false;
            this.analyticsTickerDataGridView.AllowUserToDeleteRows = false;
            this.analyticsTickerDataGridView.AllowUserToOrderColumns = true;
            this.analyticsTickerDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.analyticsTickerDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle50;
            this.analyticsTickerDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.analyticsTickerDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.analyticsTickerDataGridView.CausesValidation = false;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analyticsTickerDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.analyticsTickerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.analyticsTickerDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.analyticsTickerDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analyticsTickerDataGridView.Location = new System.Drawing.Point(0, 0);
            this.analyticsTickerDataGridView.Name = "analyticsTickerDataGridView";
            this.analyticsTickerDataGridView.ReadOnly = true;
            this.analyticsTickerDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.analyticsTickerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analyticsTickerDataGridView.Size = new System.Drawing.Size(233, 163);
            this.analyticsTickerDataGridView.TabIndex = 1;
            this.analyticsTickerDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.analyticsTickerDataGridView_CellDoubleClick);
            this.analyticsTickerDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analyticsTickerDataGridView_CellFormatting);
            // 
            // notificationsTabPage
            // 
            this.notificationsTabPage.Controls.Add(this.notificationsDataGridView);
            this.notificationsTabPage.Location = new System.Drawing.Point(4, 28);
            this.notificationsTabPage.Name = "notificationsTabPage";
            this.notificationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.notificationsTabPage.Size = new System.Drawing.Size(1112, 238);
            this.notificationsTabPage.TabIndex = 6;
            this.notificationsTabPage.Text = "Notifications";
            this.notificationsTabPage.UseVisualStyleBackColor = true;
            // 
            // cnbcVideoTabPage
            // 
            this.cnbcVideoTabPage.Controls.Add(this.webBrowser2);
            this.cnbcVideoTabPage.Location = new System.Drawing.Point(4, 28);
            this.cnbcVideoTabPage.Name = "cnbcVideoTabPage";
            this.cnbcVideoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.cnbcVideoTabPage.Size = new System.Drawing.Size(1112, 238);
            this.cnbcVideoTabPage.TabIndex = 8;
            this.cnbcVideoTabPage.Text = "CNBC Video";
            this.cnbcVideoTabPage.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(3, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(1106, 235);
            this.webBrowser2.TabIndex = 7;
            // 
            // viewAssignmentHistoryTabPage
            // 
            this.viewAssignmentHistoryTabPage.Controls.Add(this.viewAssignmentHistoryDataGridView);
            this.viewAssignmentHistoryTabPage.Location = new System.Drawing.Point(4, 28);
            this.viewAssignmentHistoryTabPage.Name = "viewAssignmentHistoryTabPage";
            this.viewAssignmentHistoryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.viewAssignmentHistoryTabPage.Size = new System.Drawing.Size(1112, 238);
            this.viewAssignmentHistoryTabPage.TabIndex = 10;
            this.viewAssignmentHistoryTabPage.Text = "View Assignment History";
            this.viewAssignmentHistoryTabPage.UseVisualStyleBackColor = true;
            // 
            // viewAssignmentHistoryDataGridView
            // 
            this.viewAssignmentHistoryDataGridView.AllowUserToAddRows = false;
            this.viewAssignmentHistoryDataGridView.AllowUserToDeleteRows = false;
            this.viewAssignmentHistoryDataGridView.AllowUserToOrderColumns = true;
            this.viewAssignmentHistoryDataGridView.AllowUserToResizeColumns = false;
            this.viewAssignmentHistoryDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.viewAssignmentHistoryDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle51;
            this.viewAssignmentHistoryDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.viewAssignmentHistoryDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.viewAssignmentHistoryDataGridView.CausesValidation = false;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.viewAssignmentHistoryDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.viewAssignmentHistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.viewAssignmentHistoryDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.viewAssignmentHistoryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewAssignmentHistoryDataGridView.Location = new System.Drawing.Point(3, 3);
            this.viewAssignmentHistoryDataGridView.MultiSelect = false;
            this.viewAssignmentHistoryDataGridView.Name = "viewAssignmentHistoryDataGridView";
            this.viewAssignmentHistoryDataGridView.ReadOnly = true;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.viewAssignmentHistoryDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.viewAssignmentHistoryDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.viewAssignmentHistoryDataGridView.RowTemplate.Height = 20;
            this.viewAssignmentHistoryDataGridView.RowTemplate.ReadOnly = true;
            this.viewAssignmentHistoryDataGridView.ShowCellErrors = false;
            this.viewAssignmentHistoryDataGridView.ShowCellToolTips = false;
            this.viewAssignmentHistoryDataGridView.ShowEditingIcon = false;
            this.viewAssignmentHistoryDataGridView.ShowRowErrors = false;
            this.viewAssignmentHistoryDataGridView.Size = new System.Drawing.Size(1106, 235);
            this.viewAssignmentHistoryDataGridView.TabIndex = 4;
            this.viewAssignmentHistoryDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.viewAssignmentHistoryDataGridView_CellFormatting);
            // 
            // centerPanel
            // 
            this.centerPanel.BackColor = System.Drawing.SystemColors.Control;
            this.centerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.centerPanel.Controls.Add(this.viewPanel);
            this.centerPanel.Controls.Add(this.sortOrderPanel);
            this.centerPanel.Controls.Add(this.myFiltersPanel);
            this.centerPanel.Controls.Add(this.maximizeButtonPanel);
            this.centerPanel.Controls.Add(this.myWebPagesPanel);
            this.centerPanel.Controls.Add(this.displayPanel);
            this.centerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.centerPanel.Location = new System.Drawing.Point(0, 0);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.Size = new System.Drawing.Size(1120, 59);
            this.centerPanel.TabIndex = 10;
            // 
            // viewPanel
            // 
            this.viewPanel.Controls.Add(this.filterViewSelectionComboBox);
            this.viewPanel.Controls.Add(this.filterViewSelectionLabel);
            this.viewPanel.Location = new System.Drawing.Point(451, 0);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new System.Drawing.Size(313, 26);
            this.viewPanel.TabIndex = 2;
            // 
            // sortOrderPanel
            // 
            this.sortOrderPanel.Controls.Add(this.filterOrderByComboBox);
            this.sortOrderPanel.Controls.Add(this.filterOrderByLabel);
            this.sortOrderPanel.Controls.Add(this.reverseSortButton);
            this.sortOrderPanel.Location = new System.Drawing.Point(449, 26);
            this.sortOrderPanel.Name = "sortOrderPanel";
            this.sortOrderPanel.Size = new System.Drawing.Size(379, 28);
            this.sortOrderPanel.TabIndex = 5;
            // 
            // myFiltersPanel
            // 
            this.myFiltersPanel.Controls.Add(this.myFiltersComboBox);
            this.myFiltersPanel.Controls.Add(this.myFiltersLabel);
            this.myFiltersPanel.Controls.Add(this.clearButton);
            this.myFiltersPanel.Location = new System.Drawing.Point(2, 0);
            this.myFiltersPanel.Name = "myFiltersPanel";
            this.myFiltersPanel.Size = new System.Drawing.Size(443, 28);
            this.myFiltersPanel.TabIndex = 1;
            // 
            // myFiltersLabel
            // 
            this.myFiltersLabel.Location = new System.Drawing.Point(29, 6);
            this.myFiltersLabel.Name = "myFiltersLabel";
            this.myFiltersLabel.Size = new System.Drawing.Size(59, 16);
            this.myFiltersLabel.TabIndex = 67;
            this.myFiltersLabel.Text = "My Filters";
            this.myFiltersLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // maximizeButtonPanel
            // 
            this.maximizeButtonPanel.Controls.Add(this.maximizeBottomPanelButton);
            this.maximizeButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.maximizeButtonPanel.Location = new System.Drawing.Point(1090, 0);
            this.maximizeButtonPanel.Name = "maximizeButtonPanel";
            this.maximizeButtonPanel.Size = new System.Drawing.Size(26, 55);
            this.maximizeButtonPanel.TabIndex = 10;
            // 
            // maximizeBottomPanelButton
            // 
            this.maximizeBottomPanelButton.BackgroundImage = global::RalroVo.Properties.Resources.up_arrow;
            this.maximizeBottomPanelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.maximizeBottomPanelButton.Location = new System.Drawing.Point(2, 0);
            this.maximizeBottomPanelButton.Name = "maximizeBottomPanelButton";
            this.maximizeBottomPanelButton.Size = new System.Drawing.Size(24, 28);
            this.maximizeBottomPanelButton.TabIndex = 0;
            this.maximizeBottomPanelButton.UseVisualStyleBackColor = true;
            this.maximizeBottomPanelButton.Click += new System.EventHandler(this.maximizeBottomPanelButton_Click);
            // 
            // myWebPagesPanel
            // 
            this.myWebPagesPanel.Controls.Add(this.myWebPagesComboBox);
            this.myWebPagesPanel.Controls.Add(this.myWebPagesLabel);
            this.myWebPagesPanel.Location = new System.Drawing.Point(2, 26);
            this.myWebPagesPanel.Name = "myWebPagesPanel";
            this.myWebPagesPanel.Size = new System.Drawing.Size(391, 28);
            this.myWebPagesPanel.TabIndex = 4;
            // 
            // myWebPagesComboBox
            // 
            this.myWebPagesComboBox.CausesValidation = false;
            this.myWebPagesComboBox.ContextMenuStrip = this.listComboBoxContextMenuStrip;
            this.myWebPagesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myWebPagesComboBox.FormattingEnabled = true;
            this.myWebPagesComboBox.Location = new System.Drawing.Point(89, 2);
            this.myWebPagesComboBox.Name = "myWebPagesComboBox";
            this.myWebPagesComboBox.Size = new System.Drawing.Size(300, 24);
            this.myWebPagesComboBox.TabIndex = 2;
            this.myWebPagesComboBox.SelectedIndexChanged += new System.EventHandler(this.myWebPagesComboBox_SelectedIndexChanged);
            this.myWebPagesComboBox.Enter += new System.EventHandler(this.myWebPagesComboBox_Enter);
            this.myWebPagesComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myWebPagesComboBox_KeyPress);
            // 
            // myWebPagesLabel
            // 
            this.myWebPagesLabel.Location = new System.Drawing.Point(3, 5);
            this.myWebPagesLabel.Name = "myWebPagesLabel";
            this.myWebPagesLabel.Size = new System.Drawing.Size(85, 16);
            this.myWebPagesLabel.TabIndex = 32;
            this.myWebPagesLabel.Text = "My Web Pages";
            this.myWebPagesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // displayPanel
            // 
            this.displayPanel.Controls.Add(this.filterDisplaySelectedTickerRadioButton);
            this.displayPanel.Controls.Add(this.filterDisplayAllTickersRadioButton);
            this.displayPanel.Controls.Add(this.label34);
            this.displayPanel.Location = new System.Drawing.Point(765, -2);
            this.displayPanel.Name = "displayPanel";
            this.displayPanel.Size = new System.Drawing.Size(249, 28);
            this.displayPanel.TabIndex = 3;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(7, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 16);
            this.label34.TabIndex = 31;
            this.label34.Text = "Display";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // detachWindowsContextMenuStrip
            // 
            this.detachWindowsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.peelOffToolStripMenuItem});
            this.detachWindowsContextMenuStrip.Name = "newWindowsContextMenuStrip";
            this.detachWindowsContextMenuStrip.Size = new System.Drawing.Size(112, 26);
            // 
            // peelOffToolStripMenuItem
            // 
            this.peelOffToolStripMenuItem.Name = "peelOffToolStripMenuItem";
            this.peelOffToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.peelOffToolStripMenuItem.Text = "Detach";
            this.peelOffToolStripMenuItem.Click += new System.EventHandler(this.detachToolStripMenuItem_Click);
            // 
            // finvizDataBindingSource
            // 
            this.finvizDataBindingSource.DataMember = "Finviz Data";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Low Percent";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "Low Percent";
            // 
            // horizontalSplitter
            // 
            this.horizontalSplitter.BackColor = System.Drawing.SystemColors.ControlText;
            this.horizontalSplitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalSplitter.Location = new System.Drawing.Point(0, 207);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(1254, 4);
            this.horizontalSplitter.TabIndex = 4;
            this.horizontalSplitter.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 300;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1254, 24);
            this.mainMenuStrip.TabIndex = 5;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(105, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tickerDetailsToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "&Reports";
            // 
            // tickerDetailsToolStripMenuItem
            // 
            this.tickerDetailsToolStripMenuItem.Name = "tickerDetailsToolStripMenuItem";
            this.tickerDetailsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.tickerDetailsToolStripMenuItem.Text = "&Ticker Details...";
            this.tickerDetailsToolStripMenuItem.Click += new System.EventHandler(this.tickerDetailsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.dataAdministrationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // dataAdministrationToolStripMenuItem
            // 
            this.dataAdministrationToolStripMenuItem.Name = "dataAdministrationToolStripMenuItem";
            this.dataAdministrationToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.dataAdministrationToolStripMenuItem.Text = "&Data Administration...";
            this.dataAdministrationToolStripMenuItem.Click += new System.EventHandler(this.dataAdministrationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewQuickStartGuideToolStripMenuItem,
            this.viewUserGuideToolStripMenuItem,
            this.toolStripMenuItem3,
            this.visitTheCommunityForumToolStripMenuItem,
            this.toolStripMenuItem6,
            this.registerToolStripMenuItem,
            this.orderRegistrationCodeToolStripMenuItem,
            this.toolStripMenuItem7,
            this.SubmitFeedbackToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripMenuItem9,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // viewQuickStartGuideToolStripMenuItem
            // 
            this.viewQuickStartGuideToolStripMenuItem.Name = "viewQuickStartGuideToolStripMenuItem";
            this.viewQuickStartGuideToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.viewQuickStartGuideToolStripMenuItem.Text = "View the &Quick Start Guide";
            this.viewQuickStartGuideToolStripMenuItem.Click += new System.EventHandler(this.viewQuickStartGuideToolStripMenuItem_Click);
            // 
            // viewUserGuideToolStripMenuItem
            // 
            this.viewUserGuideToolStripMenuItem.Name = "viewUserGuideToolStripMenuItem";
            this.viewUserGuideToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.viewUserGuideToolStripMenuItem.Text = "View the &User Guide";
            this.viewUserGuideToolStripMenuItem.Click += new System.EventHandler(this.viewUserGuideToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(218, 6);
            // 
            // visitTheCommunityForumToolStripMenuItem
            // 
            this.visitTheCommunityForumToolStripMenuItem.Name = "visitTheCommunityForumToolStripMenuItem";
            this.visitTheCommunityForumToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.visitTheCommunityForumToolStripMenuItem.Text = "Visit the &Community Forum";
            this.visitTheCommunityForumToolStripMenuItem.Click += new System.EventHandler(this.visitTheCommunityForumToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(218, 6);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.registerToolStripMenuItem.Text = "&Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // orderRegistrationCodeToolStripMenuItem
            // 
            this.orderRegistrationCodeToolStripMenuItem.Name = "orderRegistrationCodeToolStripMenuItem";
            this.orderRegistrationCodeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.orderRegistrationCodeToolStripMenuItem.Text = "&Order Registration Code";
            this.orderRegistrationCodeToolStripMenuItem.Click += new System.EventHandler(this.orderRegistrationCodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(218, 6);
            // 
            // SubmitFeedbackToolStripMenuItem
            // 
            this.SubmitFeedbackToolStripMenuItem.Name = "SubmitFeedbackToolStripMenuItem";
            this.SubmitFeedbackToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.SubmitFeedbackToolStripMenuItem.Text = "Provide &Feedback";
            this.SubmitFeedbackToolStripMenuItem.Click += new System.EventHandler(this.submitFeedbackToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for U&pdates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(218, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tickerDataGridViewRefreshBackgroundWorker
            // 
            this.tickerDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.tickerDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tickerDataGridViewRefreshBackgroundWorker_DoWork);
        }
    }
}
