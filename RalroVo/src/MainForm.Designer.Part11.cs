/*
 * Finishes building the main window: it lays out the ticker grid, wires timers and background
 * workers to their handlers, then resumes every paused layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;

namespace RalroVo
{
    partial class MainForm
    {
        #region methods

        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.tickerDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tickerDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // bottomLeftPanel
            // 
            this.bottomLeftPanel.Controls.Add(this.tickerPanel);
            this.bottomLeftPanel.Controls.Add(this.FindLabelAndTextBoxPanel);
            this.bottomLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomLeftPanel.Name = "bottomLeftPanel";
            this.bottomLeftPanel.Size = new System.Drawing.Size(130, 329);
            this.bottomLeftPanel.TabIndex = 0;
            // 
            // tickerPanel
            // 
            this.tickerPanel.Controls.Add(this.tickerDataGridView);
            this.tickerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tickerPanel.Location = new System.Drawing.Point(0, 22);
            this.tickerPanel.Name = "tickerPanel";
            this.tickerPanel.Size = new System.Drawing.Size(130, 307);
            this.tickerPanel.TabIndex = 0;
            // 
            // tickerDataGridView
            // 
            this.tickerDataGridView.AllowUserToAddRows = false;
            this.tickerDataGridView.AllowUserToDeleteRows = false;
            this.tickerDataGridView.AllowUserToOrderColumns = true;
            this.tickerDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tickerDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tickerDataGridView.AutoGenerateColumns = false;
            this.tickerDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.tickerDataGridView.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tickerDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tickerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tickerDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ticker});
            this.tickerDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.tickerDataGridView.DataSource = this.finvizDataBindingSource;
            this.tickerDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tickerDataGridView.Location = new System.Drawing.Point(0, 0);
            this.tickerDataGridView.Name = "tickerDataGridView";
            this.tickerDataGridView.ReadOnly = true;
            this.tickerDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tickerDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tickerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tickerDataGridView.Size = new System.Drawing.Size(130, 307);
            this.tickerDataGridView.TabIndex = 0;
            this.tickerDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tickerDataGridView_CellFormatting);
            this.tickerDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tickerDataGridView_ColumnHeaderMouseClick);
            this.tickerDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tickerDataGridView_RowEnter);
            this.tickerDataGridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tickerDataGridView_RowLeave);
            this.tickerDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tickerDataGridView_KeyDown);
            // 
            // ticker
            // 
            this.ticker.DataPropertyName = "Ticker";
            this.ticker.Frozen = true;
            this.ticker.HeaderText = "Ticker";
            this.ticker.Name = "ticker";
            this.ticker.ReadOnly = true;
            this.ticker.Width = 64;
            // 
            // FindLabelAndTextBoxPanel
            // 
            this.FindLabelAndTextBoxPanel.Controls.Add(this.findTickerPanel);
            this.FindLabelAndTextBoxPanel.Controls.Add(this.panel34);
            this.FindLabelAndTextBoxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FindLabelAndTextBoxPanel.Location = new System.Drawing.Point(0, 0);
            this.FindLabelAndTextBoxPanel.Name = "FindLabelAndTextBoxPanel";
            this.FindLabelAndTextBoxPanel.Size = new System.Drawing.Size(130, 22);
            this.FindLabelAndTextBoxPanel.TabIndex = 16;
            // 
            // findTickerPanel
            // 
            this.findTickerPanel.Controls.Add(this.findTickerTextBox);
            this.findTickerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.findTickerPanel.Location = new System.Drawing.Point(41, 0);
            this.findTickerPanel.Name = "findTickerPanel";
            this.findTickerPanel.Size = new System.Drawing.Size(89, 22);
            this.findTickerPanel.TabIndex = 17;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label39);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(41, 22);
            this.panel34.TabIndex = 16;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.gridAndBrowserParentPanel);
            this.bottomPanel.Controls.Add(this.verticalSplitter);
            this.bottomPanel.Controls.Add(this.bottomLeftPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(0, 211);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1254, 329);
            this.bottomPanel.TabIndex = 0;
            // 
            // verticalSplitter
            // 
            this.verticalSplitter.BackColor = System.Drawing.SystemColors.ControlText;
            this.verticalSplitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.verticalSplitter.Location = new System.Drawing.Point(130, 0);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(4, 329);
            this.verticalSplitter.TabIndex = 8;
            this.verticalSplitter.TabStop = false;
            // 
            // tickerDataGridViewRefreshTimer
            // 
            this.tickerDataGridViewRefreshTimer.Enabled = true;
            this.tickerDataGridViewRefreshTimer.Tick += new System.EventHandler(this.dataGridViewRefreshTimer_Tick);
            // 
            // insiderTradingDataGridViewRefreshBackgroundWorker
            // 
            this.insiderTradingDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.insiderTradingDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.insiderTradingDataGridViewRefreshBackgroundWorker_DoWork);
            this.insiderTradingDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.insiderTradingDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // ratingsDataGridViewRefreshBackgroundWorker
            // 
            this.ratingsDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.ratingsDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ratingsDataGridViewRefreshBackgroundWorker_DoWork);
            this.ratingsDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ratingsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // gainsAndLossesRefreshBackgroundWorker
            // 
            this.gainsAndLossesRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.gainsAndLossesRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.gainsAndLossesDataGridViewRefreshBackgroundWorker_DoWork);
            this.gainsAndLossesRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.gainsAndLossesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // historicalPricesDataGridViewRefreshBackgroundWorker
            // 
            this.historicalPricesDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.historicalPricesDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.historicalPricesDataGridViewRefreshBackgroundWorker_DoWork);
            this.historicalPricesDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.historicalPricesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // industryPeersDataGridViewRefreshBackgroundWorker
            // 
            this.industryPeersDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.industryPeersDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.industryPeersDataGridViewRefreshBackgroundWorker_DoWork);
            this.industryPeersDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.industryPeersDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // rapidFireTimer
            // 
            this.rapidFireTimer.Interval = 5000;
            this.rapidFireTimer.Tick += new System.EventHandler(this.rapidFireTimer_Tick);
            // 
            // rapidFireLabel
            // 
            this.rapidFireLabel.AutoSize = true;
            this.rapidFireLabel.Font = new System.Drawing.Font("Lucida Bright", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rapidFireLabel.Location = new System.Drawing.Point(196, 3);
            this.rapidFireLabel.Name = "rapidFireLabel";
            this.rapidFireLabel.Size = new System.Drawing.Size(0, 16);
            this.rapidFireLabel.TabIndex = 9;
            this.rapidFireLabel.Click += new System.EventHandler(this.rapidFireLabel_Click);
            this.rapidFireLabel.DoubleClick += new System.EventHandler(this.rapidFireLabel_DoubleClick);
            // 
            // rapidFireMessagesBackgroundWorker
            // 
            this.rapidFireMessagesBackgroundWorker.WorkerSupportsCancellation = true;
            this.rapidFireMessagesBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.rapidFireMessagesBackgroundWorker_DoWork);
            // 
            // autoRefreshDataTimer
            // 
            this.autoRefreshDataTimer.Interval = 1000;
            this.autoRefreshDataTimer.Tick += new System.EventHandler(this.autoRefreshDataTimer_Tick);
            // 
            // processSchedulingTimer
            // 
            this.processSchedulingTimer.Interval = 300000;
            this.processSchedulingTimer.Tick += new System.EventHandler(this.processSchedulingTimer_Tick);
            // 
            // processBackgroundWorker
            // 
            this.processBackgroundWorker.WorkerReportsProgress = true;
            this.processBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.processBackgroundWorker_DoWork);
            this.processBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.processBackgroundWorker_ProgressChanged);
            // 
            // tickerDataGridViewSlideShowTimer
            // 
            this.tickerDataGridViewSlideShowTimer.Interval = 5000;
            this.tickerDataGridViewSlideShowTimer.Tick += new System.EventHandler(this.tickerDataGridViewSlideShowTimer_Tick);
            // 
            // myWebPagesSlideShowTimer
            // 
            this.myWebPagesSlideShowTimer.Interval = 5000;
            this.myWebPagesSlideShowTimer.Tick += new System.EventHandler(this.myWebPagesSlideShowTimer_Tick);
            // 
            // notificationsDataGridViewRefreshBackgroundWorker
            // 
            this.notificationsDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.notificationsDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.notificationsDataGridViewRefreshBackgroundWorker_DoWork);
            this.notificationsDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.notificationsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // notificationsTimer
            // 
            this.notificationsTimer.Interval = 300000;
            this.notificationsTimer.Tick += new System.EventHandler(this.notificationsTimer_Tick);
            // 
            // notificationsBackgroundWorker
            // 
            this.notificationsBackgroundWorker.WorkerSupportsCancellation = true;
            this.notificationsBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.notificationsBackgroundWorker_DoWork);
            // 
            // analyticsSectorDataGridViewRefreshBackgroundWorker
            // 
            this.analyticsSectorDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.analyticsSectorDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.analyticsSectorDataGridViewRefreshBackgroundWorker_DoWork);
            this.analyticsSectorDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.analyticsSectorDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // analyticsIndustryDataGridViewRefreshBackgroundWorker
            // 
            this.analyticsIndustryDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.analyticsIndustryDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.analyticsIndustryDataGridViewRefreshBackgroundWorker_DoWork);
            this.analyticsIndustryDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.analyticsIndustryDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // analyticsTickerDataGridViewBackgroundWorker
            // 
            this.analyticsTickerDataGridViewBackgroundWorker.WorkerSupportsCancellation = true;
            this.analyticsTickerDataGridViewBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.analyticsTickerDataGridViewBackgroundWorker_DoWork);
            this.analyticsTickerDataGridViewBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.analyticsTickerDataGridViewBackgroundWorker_RunWorkerCompleted);
            // 
            // dashboardCopyMoveContextMenuStrip
            // 
            this.dashboardCopyMoveContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem});
            this.dashboardCopyMoveContextMenuStrip.Name = "dashboardCopyMoveContextMenuStrip";
            this.dashboardCopyMoveContextMenuStrip.Size = new System.Drawing.Size(133, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.copyToolStripMenuItem.Text = "Copy Here";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.moveToolStripMenuItem.Text = "Move Here";
            this.moveToolStripMenuItem.Click += new System.EventHandler(this.moveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(129, 6);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "imgres.jpg");
            // 
            // closeStatusFormTimer
            // 
            this.closeStatusFormTimer.Enabled = true;
            this.closeStatusFormTimer.Tick += new System.EventHandler(this.closeStatusFormTimer_Tick);
            // 
            // stockBuybacksDataGridViewRefreshBackgroundWorker
            // 
            this.stockBuybacksDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.stockBuybacksDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.stockBuybacksDataGridViewRefreshBackgroundWorker_DoWork);
            this.stockBuybacksDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.stockBuybacksDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // viewAssignmentHistoryDataGridViewRefreshBackgroundWorker
            // 
            this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker_DoWork);
            this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // generateNotificationsBackgroundWorker
            // 
            this.generateNotificationsBackgroundWorker.WorkerReportsProgress = true;
            this.generateNotificationsBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.generateNotificationsBbackgroundWorker_DoWork);
            // 
            // calculateIndicators1BackgroundWorker
            // 
            this.calculateIndicators1BackgroundWorker.WorkerReportsProgress = true;
            this.calculateIndicators1BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateIndicators1BackgroundWorker_DoWork);
            this.calculateIndicators1BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.calculateIndicators1BackgroundWorker_RunWorkerCompleted);
            // 
            // calculateYTDTotalsBackgroundWorker
            // 
            this.calculateYTDTotalsBackgroundWorker.WorkerReportsProgress = true;
            this.calculateYTDTotalsBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateYTDTotalsBackgroundWorker_DoWork);
            // 
            // calculateIndicators2BackgroundWorker
            // 
            this.calculateIndicators2BackgroundWorker.WorkerReportsProgress = true;
            this.calculateIndicators2BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateIndicators2BackgroundWorker_DoWork);
            // 
            // calculateIndicators3BackgroundWorker
            // 
            this.calculateIndicators3BackgroundWorker.WorkerReportsProgress = true;
            this.calculateIndicators3BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateIndicators3BackgroundWorker_DoWork);
            // 
            // calculateIndicators4BackgroundWorker
            // 
            this.calculateIndicators4BackgroundWorker.WorkerReportsProgress = true;
            this.calculateIndicators4BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateIndicators4BackgroundWorker_DoWork);
            // 
            // dividendsRefreshBackgroundWorker
            // 
            this.dividendsRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.dividendsRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dividendsRefreshBackgroundWorker_DoWork);
            this.dividendsRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.dividendsRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1254, 540);
            this.Controls.Add(this.rapidFireLabel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.horizontalSplitter);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.mainMenuStrip);
            this.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = APPLICATION_NAME;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topTabControl.ResumeLayout(false);
            this.filterTabPage.ResumeLayout(false);
            this.filterInnerTopPanel.ResumeLayout(false);
            this.filterTabPanel.ResumeLayout(false);
            this.filterTabControl.ResumeLayout(false);
            this.filterTechnicalTabPage.ResumeLayout(false);
            this.filterCandlesticksPanel.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.filtersPatternsPanel.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.filterVolumeGroupBox.ResumeLayout(false);
            this.filterValuesContextMenuStrip.ResumeLayout(false);
            this.filterPriceGroupBox.ResumeLayout(false);
            this.filterFullStochasticsGroupBox.ResumeLayout(false);
            this.filterDatesTabPage.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.filterCriteriaNextEarningsReportGroupBox.ResumeLayout(false);
            this.smasAndEmasTabPage.ResumeLayout(false);
            this.userDefinedMovingAveragesGroupBox.ResumeLayout(false);
            this.filterCriteriaEMAGroupBox.ResumeLayout(false);
            this.filterCriteriaSMAGroupBox.ResumeLayout(false);
            this.filterBollingerBandsTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.filterInsiderTradingTabPage.ResumeLayout(false);
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.ResumeLayout(false);
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.ResumeLayout(false);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.ResumeLayout(false);
            this.filterInsiderTradingInsiderOwnershipGroupBox.ResumeLayout(false);
            this.filterRatingsTabPage.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.filterRatingsMyRatingPanel.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.filterRatingsMSNStockScouterRatingPanel.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.filterRatingsAnalystPanel.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.filterRatingsAnalystTopPanel.ResumeLayout(false);
            this.filterRatingsAnalystTopPanel.PerformLayout();
            this.filterRatingsTypePanel.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.filterRatingsTypeTopPanel.ResumeLayout(false);
            this.filterRatingsTypeTopPanel.PerformLayout();
            this.filterRatingsWithDaysPanel.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.filterStockBuybacksTabPage.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.filterHighsAndLowsTabPage.ResumeLayout(false);
            this.filterCriteria50DayHighGroupBox.ResumeLayout(false);
            this.filterCriteria50DayLowGroupBox.ResumeLayout(false);
            this.filterCriteria52WeekHighGroupBox.ResumeLayout(false);
            this.filterCriteria52WeekLowGroupBox.ResumeLayout(false);
            this.filterFundamentalsTabPage.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.filterCriteriaSalesGrowthGroupBox.ResumeLayout(false);
            this.filterSectorAndIndustryTabPage.ResumeLayout(false);
            this.filterIndustryPanel.ResumeLayout(false);
            this.filterSectorPanel.ResumeLayout(false);
            this.filterCountryTabPage.ResumeLayout(false);
            this.filterGainsAndLossesTabPage.ResumeLayout(false);
            this.filterAccountNameTabPanel.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.filterBrokerageTabPanel.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.gainsAndLossesDateRangeGroupBox.ResumeLayout(false);
            this.filterDividendsTabPage.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.filterCustomTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterCustomDataGridView)).EndInit();
            this.dataGridViewContextMenuStrip.ResumeLayout(false);
            this.dashboardTabPage.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.dashboardContextMenuStrip.ResumeLayout(false);
            this.dashboardGroupBox5.ResumeLayout(false);
            this.dashboardGroupBox5.PerformLayout();
            this.dashboardGroupBox6.ResumeLayout(false);
            this.dashboardGroupBox6.PerformLayout();
            this.dashboardGroupBox7.ResumeLayout(false);
            this.dashboardGroupBox7.PerformLayout();
            this.dashboardGroupBox4.ResumeLayout(false);
            this.dashboardGroupBox4.PerformLayout();
            this.dashboardGroupBox3.ResumeLayout(false);
            this.dashboardGroupBox3.PerformLayout();
            this.dashboardGroupBox2.ResumeLayout(false);
            this.dashboardGroupBox2.PerformLayout();
            this.dashboardGroupBox1.ResumeLayout(false);
            this.dashboardGroupBox1.PerformLayout();
            this.fundamentalsTabPage.ResumeLayout(false);
            this.forecastPanel.ResumeLayout(false);
            this.forecastPanel.PerformLayout();
            this.annualActualsPanel.ResumeLayout(false);
            this.annualActualsPanel.PerformLayout();
            this.quarterlyActualsPanel.ResumeLayout(false);
            this.quarterlyActualsPanel.PerformLayout();
            this.epsTrendsTabPage.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pivotPointsTabPage.ResumeLayout(false);
            this.standardPivotPointGroupBox.ResumeLayout(false);
            this.standardPivotPointGroupBox.PerformLayout();
            this.fibonacciPivotPointGroupBox.ResumeLayout(false);
            this.fibonacciPivotPointGroupBox.PerformLayout();
            this.observationsAndTimingTabPage.ResumeLayout(false);
            this.observationsAndTimingPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.timingPanel.ResumeLayout(false);
            this.timingTabControl.ResumeLayout(false);
            this.position1TabPage.ResumeLayout(false);
            this.position1TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position1Objective2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1Objective1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1StopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1EntryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1SharesNumericUpDown)).EndInit();
            this.position2TabPage.ResumeLayout(false);
            this.position2TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position2Objective2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2Objective1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2StopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2EntryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2SharesNumericUpDown)).EndInit();
            this.position3TabPage.ResumeLayout(false);
            this.position3TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position3Objective2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3Objective1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3StopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3EntryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3SharesNumericUpDown)).EndInit();
            this.position4TabPage.ResumeLayout(false);
            this.position4TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position4Objective2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4Objective1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4StopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4EntryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4SharesNumericUpDown)).EndInit();
            this.position5TabPage.ResumeLayout(false);
            this.position5TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position5Objective2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5Objective1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5StopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5EntryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5SharesNumericUpDown)).EndInit();
            this.positionSummaryTabPage.ResumeLayout(false);
            this.positionSummaryTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryClosingPriceNumericUpDown)).EndInit();
            this.observationsPanel.ResumeLayout(false);
            this.observationsPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.notesTabPage.ResumeLayout(false);
            this.notesTabPage.PerformLayout();
            this.dataCollectionTabPage.ResumeLayout(false);
            this.importTabPage.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.listComboBoxContextMenuStrip.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.exportTabPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.helpVideosTabPage.ResumeLayout(false);
            this.helpVideosPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpVideosDataGridView)).EndInit();
            this.helpTopicsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpVideoTopicsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificationsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insiderTradingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.industryPeersDataGridView)).EndInit();
            this.gridAndBrowserParentPanel.ResumeLayout(false);
            this.bottomRightPanel.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.webBrowserTabPage.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.webBrowserNavigationAndAddressPanel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.browserNavigationButtonPanel.ResumeLayout(false);
            this.insiderTradingTabPage.ResumeLayout(false);
            this.ratingsTabPage.ResumeLayout(false);
            this.industryPeersTabPage.ResumeLayout(false);
            this.stockBuybacksTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBuybacksDataGridView)).EndInit();
            this.historicalPricesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historicalPricesDataGridView)).EndInit();
            this.gainsAndLossesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gainsAndLossesDataGridView)).EndInit();
            this.gainsAndLossesTotalsPanel.ResumeLayout(false);
            this.gainsAndLossesTotalsPanel.PerformLayout();
            this.dividendsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dividendsDataGridView)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.analysisTabPage.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analyticsSectorDataGridView)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analyticsIndustryDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsTickerDataGridView)).EndInit();
            this.notificationsTabPage.ResumeLayout(false);
            this.cnbcVideoTabPage.ResumeLayout(false);
            this.viewAssignmentHistoryTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewAssignmentHistoryDataGridView)).EndInit();
            this.centerPanel.ResumeLayout(false);
            this.viewPanel.ResumeLayout(false);
            this.sortOrderPanel.ResumeLayout(false);
            this.myFiltersPanel.ResumeLayout(false);
            this.maximizeButtonPanel.ResumeLayout(false);
            this.myWebPagesPanel.ResumeLayout(false);
            this.displayPanel.ResumeLayout(false);
            this.detachWindowsContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.finvizDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.bottomLeftPanel.ResumeLayout(false);
            this.tickerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tickerDataGridView)).EndInit();
            this.FindLabelAndTextBoxPanel.ResumeLayout(false);
            this.findTickerPanel.ResumeLayout(false);
            this.findTickerPanel.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ralroVoDataSetBindingSource)).EndInit();
            this.dashboardCopyMoveContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
