/*
 * Lays out the top tab control's filter pages and wires their event handlers.
 */
namespace RalroVo
{
    partial class MainForm
    {
        /// <summary>
        /// Layout is suspended before properties are set, so relayout is batched.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.SuspendLayout();
            this.filterInsiderTradingInsiderOwnershipGroupBox.SuspendLayout();
            this.filterRatingsTabPage.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel21.SuspendLayout();
            this.filterRatingsMyRatingPanel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.filterRatingsMSNStockScouterRatingPanel.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.filterRatingsAnalystPanel.SuspendLayout();
            this.panel20.SuspendLayout();
            this.filterRatingsAnalystTopPanel.SuspendLayout();
            this.filterRatingsTypePanel.SuspendLayout();
            this.panel16.SuspendLayout();
            this.filterRatingsTypeTopPanel.SuspendLayout();
            this.filterRatingsWithDaysPanel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.filterStockBuybacksTabPage.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.filterHighsAndLowsTabPage.SuspendLayout();
            this.filterCriteria50DayHighGroupBox.SuspendLayout();
            this.filterCriteria50DayLowGroupBox.SuspendLayout();
            this.filterCriteria52WeekHighGroupBox.SuspendLayout();
            this.filterCriteria52WeekLowGroupBox.SuspendLayout();
            this.filterFundamentalsTabPage.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.filterCriteriaSalesGrowthGroupBox.SuspendLayout();
            this.filterSectorAndIndustryTabPage.SuspendLayout();
            this.filterIndustryPanel.SuspendLayout();
            this.filterSectorPanel.SuspendLayout();
            this.filterCountryTabPage.SuspendLayout();
            this.filterGainsAndLossesTabPage.SuspendLayout();
            this.filterAccountNameTabPanel.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.filterBrokerageTabPanel.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.gainsAndLossesDateRangeGroupBox.SuspendLayout();
            this.filterDividendsTabPage.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel26.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.filterCustomTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterCustomDataGridView)).BeginInit();
            this.dataGridViewContextMenuStrip.SuspendLayout();
            this.dashboardTabPage.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.dashboardContextMenuStrip.SuspendLayout();
            this.dashboardGroupBox5.SuspendLayout();
            this.dashboardGroupBox6.SuspendLayout();
            this.dashboardGroupBox7.SuspendLayout();
            this.dashboardGroupBox4.SuspendLayout();
            this.dashboardGroupBox3.SuspendLayout();
            this.dashboardGroupBox2.SuspendLayout();
            this.dashboardGroupBox1.SuspendLayout();
            this.fundamentalsTabPage.SuspendLayout();
            this.forecastPanel.SuspendLayout();
            this.annualActualsPanel.SuspendLayout();
            this.quarterlyActualsPanel.SuspendLayout();
            this.epsTrendsTabPage.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pivotPointsTabPage.SuspendLayout();
            this.standardPivotPointGroupBox.SuspendLayout();
            this.fibonacciPivotPointGroupBox.SuspendLayout();
            this.observationsAndTimingTabPage.SuspendLayout();
            this.observationsAndTimingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.timingPanel.SuspendLayout();
            this.timingTabControl.SuspendLayout();
            this.position1TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position1Objective2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1Objective1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1StopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1EntryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position1SharesNumericUpDown)).BeginInit();
            this.position2TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position2Objective2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2Objective1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2StopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2EntryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position2SharesNumericUpDown)).BeginInit();
            this.position3TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position3Objective2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3Objective1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3StopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3EntryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position3SharesNumericUpDown)).BeginInit();
            this.position4TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position4Objective2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4Objective1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4StopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4EntryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position4SharesNumericUpDown)).BeginInit();
            this.position5TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position5Objective2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5Objective1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5StopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5EntryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position5SharesNumericUpDown)).BeginInit();
            this.positionSummaryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryClosingPriceNumericUpDown)).BeginInit();
            this.observationsPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.notesTabPage.SuspendLayout();
            this.dataCollectionTabPage.SuspendLayout();
            this.importTabPage.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.listComboBoxContextMenuStrip.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.exportTabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.helpVideosTabPage.SuspendLayout();
            this.helpVideosPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpVideosDataGridView)).BeginInit();
            this.helpTopicsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpVideoTopicsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificationsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insiderTradingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.industryPeersDataGridView)).BeginInit();
            this.gridAndBrowserParentPanel.SuspendLayout();
            this.bottomRightPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.webBrowserTabPage.SuspendLayout();
            this.panel8.SuspendLayout();
            this.webBrowserNavigationAndAddressPanel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.browserNavigationButtonPanel.SuspendLayout();
            this.insiderTradingTabPage.SuspendLayout();
            this.ratingsTabPage.SuspendLayout();
            this.industryPeersTabPage.SuspendLayout();
            this.stockBuybacksTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBuybacksDataGridView)).BeginInit();
            this.historicalPricesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historicalPricesDataGridView)).BeginInit();
            this.gainsAndLossesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainsAndLossesDataGridView)).BeginInit();
            this.gainsAndLossesTotalsPanel.SuspendLayout();
            this.dividendsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dividendsDataGridView)).BeginInit();
            this.panel23.SuspendLayout();
            this.analysisTabPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsSectorDataGridView)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsIndustryDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analyticsTickerDataGridView)).BeginInit();
            this.notificationsTabPage.SuspendLayout();
            this.cnbcVideoTabPage.SuspendLayout();
            this.viewAssignmentHistoryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewAssignmentHistoryDataGridView)).BeginInit();
            this.centerPanel.SuspendLayout();
            this.viewPanel.SuspendLayout();
            this.sortOrderPanel.SuspendLayout();
            this.myFiltersPanel.SuspendLayout();
            this.maximizeButtonPanel.SuspendLayout();
            this.myWebPagesPanel.SuspendLayout();
            this.displayPanel.SuspendLayout();
            this.detachWindowsContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.finvizDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.mainMenuStrip.SuspendLayout();
            this.bottomLeftPanel.SuspendLayout();
            this.tickerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tickerDataGridView)).BeginInit();
            this.FindLabelAndTextBoxPanel.SuspendLayout();
            this.findTickerPanel.SuspendLayout();
            this.panel34.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ralroVoDataSetBindingSource)).BeginInit();
            this.dashboardCopyMoveContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topTabControl);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 24);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1254, 183);
            this.topPanel.TabIndex = 1;
            // 
            // topTabControl
            // 
            this.topTabControl.AllowDrop = true;
            this.topTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.topTabControl.CausesValidation = false;
            this.topTabControl.Controls.Add(this.filterTabPage);
            this.topTabControl.Controls.Add(this.dashboardTabPage);
            this.topTabControl.Controls.Add(this.fundamentalsTabPage);
            this.topTabControl.Controls.Add(this.epsTrendsTabPage);
            this.topTabControl.Controls.Add(this.pivotPointsTabPage);
            this.topTabControl.Controls.Add(this.observationsAndTimingTabPage);
            this.topTabControl.Controls.Add(this.notesTabPage);
            this.topTabControl.Controls.Add(this.dataCollectionTabPage);
            this.topTabControl.Controls.Add(this.importTabPage);
            this.topTabControl.Controls.Add(this.exportTabPage);
            this.topTabControl.Controls.Add(this.helpVideosTabPage);
            this.topTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topTabControl.Location = new System.Drawing.Point(0, 0);
            this.topTabControl.Name = "topTabControl";
            this.topTabControl.SelectedIndex = 0;
            this.topTabControl.Size = new System.Drawing.Size(1254, 183);
            this.topTabControl.TabIndex = 0;
            this.topTabControl.SelectedIndexChanged += new System.EventHandler(this.topTabControl_SelectedIndexChanged);
            this.topTabControl.DragOver += new System.Windows.Forms.DragEventHandler(this.tabControl_DragOver);
            this.topTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseDown);
            this.topTabControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseMove);
            this.topTabControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseUp);
            // 
            // filterTabPage
            // 
            this.filterTabPage.Controls.Add(this.filterInnerTopPanel);
            this.filterTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterTabPage.Name = "filterTabPage";
            this.filterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterTabPage.Size = new System.Drawing.Size(1246, 151);
            this.filterTabPage.TabIndex = 1;
            this.filterTabPage.Text = "Filter";
            this.filterTabPage.UseVisualStyleBackColor = true;
            // 
            // filterInnerTopPanel
            // 
            this.filterInnerTopPanel.Controls.Add(this.filterTabPanel);
            this.filterInnerTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterInnerTopPanel.Location = new System.Drawing.Point(3, 3);
            this.filterInnerTopPanel.Name = "filterInnerTopPanel";
            this.filterInnerTopPanel.Size = new System.Drawing.Size(1240, 145);
            this.filterInnerTopPanel.TabIndex = 11;
            // 
            // filterTabPanel
            // 
            this.filterTabPanel.Controls.Add(this.filterTabControl);
            this.filterTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTabPanel.Location = new System.Drawing.Point(0, 0);
            this.filterTabPanel.Name = "filterTabPanel";
            this.filterTabPanel.Size = new System.Drawing.Size(1240, 145);
            this.filterTabPanel.TabIndex = 68;
            // 
            // filterTabControl
            // 
            this.filterTabControl.AllowDrop = true;
            this.filterTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.filterTabControl.CausesValidation = false;
            this.filterTabControl.Controls.Add(this.filterTechnicalTabPage);
            this.filterTabControl.Controls.Add(this.filterDatesTabPage);
            this.filterTabControl.Controls.Add(this.smasAndEmasTabPage);
            this.filterTabControl.Controls.Add(this.filterBollingerBandsTabPage);
            this.filterTabControl.Controls.Add(this.filterInsiderTradingTabPage);
            this.filterTabControl.Controls.Add(this.filterRatingsTabPage);
            this.filterTabControl.Controls.Add(this.filterStockBuybacksTabPage);
            this.filterTabControl.Controls.Add(this.filterHighsAndLowsTabPage);
            this.filterTabControl.Controls.Add(this.filterFundamentalsTabPage);
            this.filterTabControl.Controls.Add(this.filterSectorAndIndustryTabPage);
            this.filterTabControl.Controls.Add(this.filterCountryTabPage);
            this.filterTabControl.Controls.Add(this.filterGainsAndLossesTabPage);
            this.filterTabControl.Controls.Add(this.filterDividendsTabPage);
            this.filterTabControl.Controls.Add(this.filterCustomTabPage);
            this.filterTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTabControl.Location = new System.Drawing.Point(0, 0);
            this.filterTabControl.Name = "filterTabControl";
            this.filterTabControl.SelectedIndex = 0;
            this.filterTabControl.Size = new System.Drawing.Size(1240, 145);
            this.filterTabControl.TabIndex = 31;
            this.filterTabControl.DragOver += new System.Windows.Forms.DragEventHandler(this.tabControl_DragOver);
            this.filterTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseDown);
            this.filterTabControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseMove);
            this.filterTabControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControl_MouseUp);
            // 
            // filterTechnicalTabPage
            // 
            this.filterTechnicalTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterTechnicalTabPage.Controls.Add(this.filterCandlesticksPanel);
            this.filterTechnicalTabPage.Controls.Add(this.filtersPatternsPanel);
            this.filterTechnicalTabPage.Controls.Add(this.filterVolumeGroupBox);
            this.filterTechnicalTabPage.Controls.Add(this.filterPriceGroupBox);
            this.filterTechnicalTabPage.Controls.Add(this.filterFullStochasticsGroupBox);
            this.filterTechnicalTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterTechnicalTabPage.Name = "filterTechnicalTabPage";
            this.filterTechnicalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterTechnicalTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterTechnicalTabPage.TabIndex = 0;
            this.filterTechnicalTabPage.Text = "Technical";
            // 
            // filterCandlesticksPanel
            // 
            this.filterCandlesticksPanel.Controls.Add(this.panel19);
            this.filterCandlesticksPanel.Controls.Add(this.panel18);
            this.filterCandlesticksPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterCandlesticksPanel.Location = new System.Drawing.Point(182, 3);
            this.filterCandlesticksPanel.Name = "filterCandlesticksPanel";
            this.filterCandlesticksPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterCandlesticksPanel.Size = new System.Drawing.Size(146, 107);
            this.filterCandlesticksPanel.TabIndex = 1;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.filterCandlestickListBox);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(10, 19);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(136, 88);
            this.panel19.TabIndex = 76;
            // 
            // filterCandlestickListBox
            // 
            this.filterCandlestickListBox.CausesValidation = false;
            this.filterCandlestickListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterCandlestickListBox.FormattingEnabled = true;
            this.filterCandlestickListBox.ItemHeight = 16;
            this.filterCandlestickListBox.Location = new System.Drawing.Point(0, 0);
            this.filterCandlestickListBox.Name = "filterCandlestickListBox";
            this.filterCandlestickListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterCandlestickListBox.Size = new System.Drawing.Size(136, 88);
            this.filterCandlestickListBox.TabIndex = 1;
            this.filterCandlestickListBox.SelectedValueChanged += new System.EventHandler(this.filterCandlestickListBox_SelectedValueChanged);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label69);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(10, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(136, 19);
            this.panel18.TabIndex = 75;
            // 
            // label69
            // 
            this.label69.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label69.Location = new System.Drawing.Point(-3, 1);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(76, 16);
            this.label69.TabIndex = 74;
            this.label69.Text = "Candlesticks";
            // 
            // filtersPatternsPanel
            // 
            this.filtersPatternsPanel.Controls.Add(this.panel13);
            this.filtersPatternsPanel.Controls.Add(this.panel12);
            this.filtersPatternsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filtersPatternsPanel.Location = new System.Drawing.Point(3, 3);
            this.filtersPatternsPanel.Name = "filtersPatternsPanel";
            this.filtersPatternsPanel.Size = new System.Drawing.Size(179, 107);
            this.filtersPatternsPanel.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.filterPatternListBox);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 19);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(179, 88);
            this.panel13.TabIndex = 46;
            // 
            // filterPatternListBox
            // 
            this.filterPatternListBox.CausesValidation = false;
            this.filterPatternListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPatternListBox.FormattingEnabled = true;
            this.filterPatternListBox.ItemHeight = 16;
            this.filterPatternListBox.Location = new System.Drawing.Point(0, 0);
            this.filterPatternListBox.Name = "filterPatternListBox";
            this.filterPatternListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterPatternListBox.Size = new System.Drawing.Size(179, 88);
            this.filterPatternListBox.TabIndex = 0;
            this.filterPatternListBox.SelectedValueChanged += new System.EventHandler(this.filterPatternListBox_SelectedValueChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label41);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(179, 19);
            this.panel12.TabIndex = 45;
            // 
            // label41
            // 
            this.label41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label41.Location = new System.Drawing.Point(-2, 1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 16);
            this.label41.TabIndex = 44;
            this.label41.Text = "Patterns";
            // 
            // filterVolumeGroupBox
            // 
            this.filterVolumeGroupBox.Controls.Add(this.label44);
            this.filterVolumeGroupBox.Controls.Add(this.label45);
            this.filterVolumeGroupBox.Controls.Add(this.filterDailyVolumeGreaterThanComboBox);
            this.filterVolumeGroupBox.Controls.Add(this.filterAverageVolumeGreaterThanComboBox);
            this.filterVolumeGroupBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filterVolumeGroupBox.Location = new System.Drawing.Point(651, 4);
            this.filterVolumeGroupBox.Name = "filterVolumeGroupBox";
            this.filterVolumeGroupBox.Size = new System.Drawing.Size(160, 82);
            this.filterVolumeGroupBox.TabIndex = 72;
            this.filterVolumeGroupBox.TabStop = false;
            this.filterVolumeGroupBox.Text = "Volume >=";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(5, 53);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(64, 16);
            this.label44.TabIndex = 37;
            this.label44.Text = "Min Daily";
            this.label44.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 26);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(61, 16);
            this.label45.TabIndex = 37;
            this.label45.Text = "% > Avg";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterDailyVolumeGreaterThanComboBox
            // 
            this.filterDailyVolumeGreaterThanComboBox.CausesValidation = false;
            this.filterDailyVolumeGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterDailyVolumeGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterDailyVolumeGreaterThanComboBox.FormattingEnabled = true;
            this.filterDailyVolumeGreaterThanComboBox.Location = new System.Drawing.Point(69, 48);
            this.filterDailyVolumeGreaterThanComboBox.Name = "filterDailyVolumeGreaterThanComboBox";
            this.filterDailyVolumeGreaterThanComboBox.Size = new System.Drawing.Size(84, 24);
            this.filterDailyVolumeGreaterThanComboBox.TabIndex = 10;
            this.filterDailyVolumeGreaterThanComboBox.Tag = "decimals=0|Title=Minimum Daily Volume";
            this.filterDailyVolumeGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterDailyVolumeGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterValuesContextMenuStrip
            // 
            this.filterValuesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeValuesToolStripMenuItem});
            this.filterValuesContextMenuStrip.Name = "filterValuesContextMenuStrip";
            this.filterValuesContextMenuStrip.Size = new System.Drawing.Size(162, 26);
            // 
            // changeValuesToolStripMenuItem
            // 
            this.changeValuesToolStripMenuItem.Name = "changeValuesToolStripMenuItem";
            this.changeValuesToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.changeValuesToolStripMenuItem.Text = "Change Values...";
            this.changeValuesToolStripMenuItem.Click += new System.EventHandler(this.changeValuesToolStripMenuItem_Click);
            // 
            // filterAverageVolumeGreaterThanComboBox
            // 
            this.filterAverageVolumeGreaterThanComboBox.CausesValidation = false;
            this.filterAverageVolumeGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterAverageVolumeGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterAverageVolumeGreaterThanComboBox.FormattingEnabled = true;
            this.filterAverageVolumeGreaterThanComboBox.Location = new System.Drawing.Point(69, 22);
            this.filterAverageVolumeGreaterThanComboBox.Name = "filterAverageVolumeGreaterThanComboBox";
            this.filterAverageVolumeGreaterThanComboBox.Size = new System.Drawing.Size(84, 24);
            this.filterAverageVolumeGreaterThanComboBox.TabIndex = 9;
            this.filterAverageVolumeGreaterThanComboBox.Tag = "decimals=0|Title=Current Volume % Greater Than Average";
            this.filterAverageVolumeGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterAverageVolumeGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterPriceGroupBox
            // 
            this.filterPriceGroupBox.Controls.Add(this.label48);
            this.filterPriceGroupBox.Controls.Add(this.label49);
            this.filterPriceGroupBox.Controls.Add(this.filterPriceLessThanComboBox);
            this.filterPriceGroupBox.Controls.Add(this.filterPriceGreaterThanComboBox);
            this.filterPriceGroupBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filterPriceGroupBox.Location = new System.Drawing.Point(539, 4);
            this.filterPriceGroupBox.Name = "filterPriceGroupBox";
            this.filterPriceGroupBox.Size = new System.Drawing.Size(106, 82);
            this.filterPriceGroupBox.TabIndex = 71;
            this.filterPriceGroupBox.TabStop = false;
            this.filterPriceGroupBox.Text = "Price";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 16);
            this.label48.TabIndex = 37;
            this.label48.Text = "<=";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 26);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(20, 16);
            this.label49.TabIndex = 37;
            this.label49.Text = ">=";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterPriceLessThanComboBox
            // 
            this.filterPriceLessThanComboBox.CausesValidation = false;
            this.filterPriceLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPriceLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPriceLessThanComboBox.FormattingEnabled = true;
            this.filterPriceLessThanComboBox.Location = new System.Drawing.Point(32, 48);
            this.filterPriceLessThanComboBox.Name = "filterPriceLessThanComboBox";
            this.filterPriceLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPriceLessThanComboBox.TabIndex = 8;
            this.filterPriceLessThanComboBox.Tag = "decimals=2|Title=Price Less Than";
            this.filterPriceLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPriceLessThanComboBox_SelectedIndexChanged);
            // 
            // filterPriceGreaterThanComboBox
            // 
            this.filterPriceGreaterThanComboBox.CausesValidation = false;
            this.filterPriceGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPriceGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPriceGreaterThanComboBox.FormattingEnabled = true;
            this.filterPriceGreaterThanComboBox.Location = new System.Drawing.Point(32, 22);
            this.filterPriceGreaterThanComboBox.Name = "filterPriceGreaterThanComboBox";
            this.filterPriceGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPriceGreaterThanComboBox.TabIndex = 7;
            this.filterPriceGreaterThanComboBox.Tag = "decimals=2|Title=Price Greater Than";
            this.filterPriceGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPriceGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterFullStochasticsGroupBox
            // 
            this.filterFullStochasticsGroupBox.Controls.Add(this.label52);
            this.filterFullStochasticsGroupBox.Controls.Add(this.label47);
            this.filterFullStochasticsGroupBox.Controls.Add(this.label53);
            this.filterFullStochasticsGroupBox.Controls.Add(this.label42);
            this.filterFullStochasticsGroupBox.Controls.Add(this.filterFullStochasticsDValueLessThanComboBox);
            this.filterFullStochasticsGroupBox.Controls.Add(this.filterFullStochasticsKValueLessThanComboBox);
            this.filterFullStochasticsGroupBox.Controls.Add(this.filterFullStochasticsDValueGreaterThanComboBox);
            this.filterFullStochasticsGroupBox.Controls.Add(this.filterFullStochasticsKValueGreaterThanComboBox);
            this.filterFullStochasticsGroupBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filterFullStochasticsGroupBox.Location = new System.Drawing.Point(336, 4);
            this.filterFullStochasticsGroupBox.Name = "filterFullStochasticsGroupBox";
            this.filterFullStochasticsGroupBox.Size = new System.Drawing.Size(196, 82);
            this.filterFullStochasticsGroupBox.TabIndex = 67;
            this.filterFullStochasticsGroupBox.TabStop = false;
            this.filterFullStochasticsGroupBox.Text = "Full Stochastics";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(108, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(20, 16);
            this.label52.TabIndex = 40;
            this.label52.Text = "<=";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(108, 26);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(20, 16);
            this.label47.TabIndex = 37;
            this.label47.Text = "<=";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(5, 50);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(43, 16);
            this.label53.TabIndex = 41;
            this.label53.Text = "D%  >=";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(5, 26);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(43, 16);
            this.label42.TabIndex = 37;
            this.label42.Text = "K%  >=";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterFullStochasticsDValueLessThanComboBox
            // 
            this.filterFullStochasticsDValueLessThanComboBox.CausesValidation = false;
            this.filterFullStochasticsDValueLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterFullStochasticsDValueLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterFullStochasticsDValueLessThanComboBox.FormattingEnabled = true;
            this.filterFullStochasticsDValueLessThanComboBox.Location = new System.Drawing.Point(132, 48);
            this.filterFullStochasticsDValueLessThanComboBox.Name = "filterFullStochasticsDValueLessThanComboBox";
            this.filterFullStochasticsDValueLessThanComboBox.Size = new System.Drawing.Size(56, 24);
            this.filterFullStochasticsDValueLessThanComboBox.TabIndex = 5;
            this.filterFullStochasticsDValueLessThanComboBox.Tag = "decimals=2|Title=Full Stochastics D% Less Than";
            this.filterFullStochasticsDValueLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterFullStochasticsDValueLessThanComboBox_SelectedIndexChanged);
            // 
            // filterFullStochasticsKValueLessThanComboBox
            // 
            this.filterFullStochasticsKValueLessThanComboBox.CausesValidation = false;
            this.filterFullStochasticsKValueLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterFullStochasticsKValueLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterFullStochasticsKValueLessThanComboBox.FormattingEnabled = true;
            this.filterFullStochasticsKValueLessThanComboBox.Location = new System.Drawing.Point(132, 22);
            this.filterFullStochasticsKValueLessThanComboBox.Name = "filterFullStochasticsKValueLessThanComboBox";
            this.filterFullStochasticsKValueLessThanComboBox.Size = new System.Drawing.Size(56, 24);
            this.filterFullStochasticsKValueLessThanComboBox.TabIndex = 3;
            this.filterFullStochasticsKValueLessThanComboBox.Tag = "decimals=2|Title=Full Stochastics K% Less Than";
            this.filterFullStochasticsKValueLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterFullStochasticsKValueLessThanComboBox_SelectedIndexChanged);
            // 
            // filterFullStochasticsDValueGreaterThanComboBox
            // 
            this.filterFullStochasticsDValueGreaterThanComboBox.CausesValidation = false;
            this.filterFullStochasticsDValueGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterFullStochasticsDValueGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterFullStochasticsDValueGreaterThanComboBox.FormattingEnabled = true;
            this.filterFullStochasticsDValueGreaterThanComboBox.Location = new System.Drawing.Point(48, 48);
            this.filterFullStochasticsDValueGreaterThanComboBox.Name = "filterFullStochasticsDValueGreaterThanComboBox";
            this.filterFullStochasticsDValueGreaterThanComboBox.Size = new System.Drawing.Size(56, 24);
            this.filterFullStochasticsDValueGreaterThanComboBox.TabIndex = 4;
            this.filterFullStochasticsDValueGreaterThanComboBox.Tag = "decimals=2|Title=Full Stochastics D% Greater Than";
            this.filterFullStochasticsDValueGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterFullStochasticsDValueGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterFullStochasticsKValueGreaterThanComboBox
            // 
            this.filterFullStochasticsKValueGreaterThanComboBox.CausesValidation = false;
            this.filterFullStochasticsKValueGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterFullStochasticsKValueGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterFullStochasticsKValueGreaterThanComboBox.FormattingEnabled = true;
            this.filterFullStochasticsKValueGreaterThanComboBox.Location = new System.Drawing.Point(48, 22);
            this.filterFullStochasticsKValueGreaterThanComboBox.Name = "filterFullStochasticsKValueGreaterThanComboBox";
            this.filterFullStochasticsKValueGreaterThanComboBox.Size = new System.Drawing.Size(56, 24);
            this.filterFullStochasticsKValueGreaterThanComboBox.TabIndex = 2;
            this.filterFullStochasticsKValueGreaterThanComboBox.Tag = "decimals=2|Title=Full Stochastics K% Greater Than";
            this.filterFullStochasticsKValueGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterFullStochasticsKValueGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterDatesTabPage
            // 
            this.filterDatesTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterDatesTabPage.Controls.Add(this.groupBox24);
            this.filterDatesTabPage.Controls.Add(this.groupBox10);
            this.filterDatesTabPage.Controls.Add(this.filterCriteriaNextEarningsReportGroupBox);
            this.filterDatesTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterDatesTabPage.Name = "filterDatesTabPage";
            this.filterDatesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterDatesTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterDatesTabPage.TabIndex = 16;
            this.filterDatesTabPage.Text = "Dates";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.filterDividendDateComboBox);
            this.groupBox24.Controls.Add(this.label175);
            this.groupBox24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox24.Location = new System.Drawing.Point(289, 3);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(127, 58);
            this.groupBox24.TabIndex = 25;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Dividend Date";
            // 
            // filterDividendDateComboBox
            // 
            this.filterDividendDateComboBox.CausesValidation = false;
            this.filterDividendDateComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterDividendDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterDividendDateComboBox.FormattingEnabled = true;
            this.filterDividendDateComboBox.Location = new System.Drawing.Point(56, 23);
            this.filterDividendDateComboBox.Name = "filterDividendDateComboBox";
            this.filterDividendDateComboBox.Size = new System.Drawing.Size(60, 24);
            this.filterDividendDateComboBox.TabIndex = 0;
            this.filterDividendDateComboBox.Tag = "decimals=0|Title=Days Until Ex-Dividend Date";
            this.filterDividendDateComboBox.SelectedIndexChanged += new System.EventHandler(this.filterDividendDateComboBox_SelectedIndexChanged);
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(7, 26);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(48, 16);
            this.label175.TabIndex = 24;
            this.label175.Text = "In Days";
            this.label175.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.filterExDividendDateComboBox);
            this.groupBox10.Controls.Add(this.label76);
            this.groupBox10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox10.Location = new System.Drawing.Point(156, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(127, 58);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Ex-Dividend Date";
            // 
            // filterExDividendDateComboBox
            // 
            this.filterExDividendDateComboBox.CausesValidation = false;
            this.filterExDividendDateComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterExDividendDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterExDividendDateComboBox.FormattingEnabled = true;
            this.filterExDividendDateComboBox.Location = new System.Drawing.Point(56, 23);
            this.filterExDividendDateComboBox.Name = "filterExDividendDateComboBox";
            this.filterExDividendDateComboBox.Size = new System.Drawing.Size(60, 24);
            this.filterExDividendDateComboBox.TabIndex = 0;
            this.filterExDividendDateComboBox.Tag = "decimals=0|Title=Days Until Ex-Dividend Date";
            this.filterExDividendDateComboBox.SelectedIndexChanged += new System.EventHandler(this.filterExDividendDateComboBox_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(7, 26);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(48, 16);
            this.label76.TabIndex = 24;
            this.label76.Text = "In Days";
            this.label76.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterCriteriaNextEarningsReportGroupBox
            // 
            this.filterCriteriaNextEarningsReportGroupBox.Controls.Add(this.filterNextEarningsReportWithinComboBox);
            this.filterCriteriaNextEarningsReportGroupBox.Controls.Add(this.label29);
            this.filterCriteriaNextEarningsReportGroupBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filterCriteriaNextEarningsReportGroupBox.Location = new System.Drawing.Point(7, 3);
            this.filterCriteriaNextEarningsReportGroupBox.Name = "filterCriteriaNextEarningsReportGroupBox";
            this.filterCriteriaNextEarningsReportGroupBox.Size = new System.Drawing.Size(139, 58);
            this.filterCriteriaNextEarningsReportGroupBox.TabIndex = 0;
            this.filterCriteriaNextEarningsReportGroupBox.TabStop = false;
            this.filterCriteriaNextEarningsReportGroupBox.Text = "Next Earnings Report";
            // 
            // filterNextEarningsReportWithinComboBox
            // 
            this.filterNextEarningsReportWithinComboBox.CausesValidation = false;
            this.filterNextEarningsReportWithinComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterNextEarningsReportWithinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterNextEarningsReportWithinComboBox.FormattingEnabled = true;
            this.filterNextEarningsReportWithinComboBox.Location = new System.Drawing.Point(56, 23);
            this.filterNextEarningsReportWithinComboBox.Name = "filterNextEarningsReportWithinComboBox";
            this.filterNextEarningsReportWithinComboBox.Size = new System.Drawing.Size(60, 24);
            this.filterNextEarningsReportWithinComboBox.TabIndex = 0;
            this.filterNextEarningsReportWithinComboBox.Tag = "decimals=0|Title=Days Until Next Earnings Report Release";
            this.filterNextEarningsReportWithinComboBox.SelectedIndexChanged += new System.EventHandler(this.filterNextEarningsReportWithinComboBox_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(7, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 16);
            this.label29.TabIndex = 24;
            this.label29.Text = "In Days";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // smasAndEmasTabPage
            // 
            this.smasAndEmasTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.smasAndEmasTabPage.Controls.Add(this.userDefinedMovingAveragesGroupBox);
            this.smasAndEmasTabPage.Controls.Add(this.filterCriteriaEMAGroupBox);
            this.smasAndEmasTabPage.Controls.Add(this.filterCriteriaSMAGroupBox);
            this.smasAndEmasTabPage.Location = new System.Drawing.Point(4, 28);
            this.smasAndEmasTabPage.Name = "smasAndEmasTabPage";
            this.smasAndEmasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.smasAndEmasTabPage.Size = new System.Drawing.Size(1232, 113);
            this.smasAndEmasTabPage.TabIndex = 14;
            this.smasAndEmasTabPage.Text = "Moving Averages";
            // 
            // userDefinedMovingAveragesGroupBox
            // 
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA1And3CrossoverComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA1And3CrossoverLabel);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA1And2CrossoverComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA1And2CrossoverLabel);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA2And3CrossoverComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA2And3CrossoverLabel);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA3ComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA2ComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.filterUDMA1ComboBox);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA3Label);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA2Label);
            this.userDefinedMovingAveragesGroupBox.Controls.Add(this.userDefinedMA1Label);
            this.userDefinedMovingAveragesGroupBox.Location = new System.Drawing.Point(561, 3);
            this.userDefinedMovingAveragesGroupBox.Name = "userDefinedMovingAveragesGroupBox";
            this.userDefinedMovingAveragesGroupBox.Size = new System.Drawing.Size(347, 105);
            this.userDefinedMovingAveragesGroupBox.TabIndex = 3;
            this.userDefinedMovingAveragesGroupBox.TabStop = false;
            this.userDefinedMovingAveragesGroupBox.Text = "User Defined MAs";
            // 
            // filterUDMA1And3CrossoverComboBox
            // 
            this.filterUDMA1And3CrossoverComboBox.CausesValidation = false;
            this.filterUDMA1And3CrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA1And3CrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA1And3CrossoverComboBox.FormattingEnabled = true;
            this.filterUDMA1And3CrossoverComboBox.Location = new System.Drawing.Point(296, 47);
            this.filterUDMA1And3CrossoverComboBox.Name = "filterUDMA1And3CrossoverComboBox";
            this.filterUDMA1And3CrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA1And3CrossoverComboBox.TabIndex = 5;
            this.filterUDMA1And3CrossoverComboBox.Tag = "decimals=0|Title=User Defined MA1 &3 % From Each Other";
            this.filterUDMA1And3CrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA2CrossoverComboBox_SelectedIndexChanged);
            // 
            // userDefinedMA1And3CrossoverLabel
            // 
            this.userDefinedMA1And3CrossoverLabel.Location = new System.Drawing.Point(140, 51);
            this.userDefinedMA1And3CrossoverLabel.Name = "userDefinedMA1And3CrossoverLabel";
            this.userDefinedMA1And3CrossoverLabel.Size = new System.Drawing.Size(149, 13);
            this.userDefinedMA1And3CrossoverLabel.TabIndex = 52;
            this.userDefinedMA1And3CrossoverLabel.Text = "UNDEFINED";
            this.userDefinedMA1And3CrossoverLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterUDMA1And2CrossoverComboBox
            // 
            this.filterUDMA1And2CrossoverComboBox.CausesValidation = false;
            this.filterUDMA1And2CrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA1And2CrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA1And2CrossoverComboBox.FormattingEnabled = true;
            this.filterUDMA1And2CrossoverComboBox.Location = new System.Drawing.Point(296, 21);
            this.filterUDMA1And2CrossoverComboBox.Name = "filterUDMA1And2CrossoverComboBox";
            this.filterUDMA1And2CrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA1And2CrossoverComboBox.TabIndex = 4;
            this.filterUDMA1And2CrossoverComboBox.Tag = "decimals=0|Title=User Defined MA1 & 2 % From Each Other";
            this.filterUDMA1And2CrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA1CrossoverComboBox_SelectedIndexChanged);
            // 
            // userDefinedMA1And2CrossoverLabel
            // 
            this.userDefinedMA1And2CrossoverLabel.Location = new System.Drawing.Point(140, 25);
            this.userDefinedMA1And2CrossoverLabel.Name = "userDefinedMA1And2CrossoverLabel";
            this.userDefinedMA1And2CrossoverLabel.Size = new System.Drawing.Size(149, 13);
            this.userDefinedMA1And2CrossoverLabel.TabIndex = 50;
            this.userDefinedMA1And2CrossoverLabel.Text = "UNDEFINED";
            this.userDefinedMA1And2CrossoverLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterUDMA2And3CrossoverComboBox
            // 
            this.filterUDMA2And3CrossoverComboBox.CausesValidation = false;
            this.filterUDMA2And3CrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA2And3CrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA2And3CrossoverComboBox.FormattingEnabled = true;
            this.filterUDMA2And3CrossoverComboBox.Location = new System.Drawing.Point(296, 73);
            this.filterUDMA2And3CrossoverComboBox.Name = "filterUDMA2And3CrossoverComboBox";
            this.filterUDMA2And3CrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA2And3CrossoverComboBox.TabIndex = 6;
            this.filterUDMA2And3CrossoverComboBox.Tag = "decimals=0|Title=User Defined MA2 & 3 % From Each Other";
            this.filterUDMA2And3CrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA3CrossoverComboBox_SelectedIndexChanged);
            // 
            // userDefinedMA2And3CrossoverLabel
            // 
            this.userDefinedMA2And3CrossoverLabel.Location = new System.Drawing.Point(140, 77);
            this.userDefinedMA2And3CrossoverLabel.Name = "userDefinedMA2And3CrossoverLabel";
            this.userDefinedMA2And3CrossoverLabel.Size = new System.Drawing.Size(149, 13);
            this.userDefinedMA2And3CrossoverLabel.TabIndex = 48;
            this.userDefinedMA2And3CrossoverLabel.Text = "UNDEFINED";
            this.userDefinedMA2And3CrossoverLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterUDMA3ComboBox
            // 
            this.filterUDMA3ComboBox.CausesValidation = false;
            this.filterUDMA3ComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA3ComboBox.FormattingEnabled = true;
            this.filterUDMA3ComboBox.Location = new System.Drawing.Point(87, 73);
            this.filterUDMA3ComboBox.Name = "filterUDMA3ComboBox";
            this.filterUDMA3ComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA3ComboBox.TabIndex = 3;
            this.filterUDMA3ComboBox.Tag = "decimals=0|Title=User Defined MA3 Within % of Price";
            this.filterUDMA3ComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA3ComboBox_SelectedIndexChanged);
            // 
            // filterUDMA2ComboBox
            // 
            this.filterUDMA2ComboBox.CausesValidation = false;
            this.filterUDMA2ComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA2ComboBox.FormattingEnabled = true;
            this.filterUDMA2ComboBox.Location = new System.Drawing.Point(87, 47);
            this.filterUDMA2ComboBox.Name = "filterUDMA2ComboBox";
            this.filterUDMA2ComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA2ComboBox.TabIndex = 2;
            this.filterUDMA2ComboBox.Tag = "decimals=0|Title=User Defined MA2 Within % of Price";
            this.filterUDMA2ComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA2ComboBox_SelectedIndexChanged);
            // 
            // filterUDMA1ComboBox
            // 
            this.filterUDMA1ComboBox.CausesValidation = false;
            this.filterUDMA1ComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterUDMA1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterUDMA1ComboBox.FormattingEnabled = true;
            this.filterUDMA1ComboBox.Location = new System.Drawing.Point(87, 21);
            this.filterUDMA1ComboBox.Name = "filterUDMA1ComboBox";
            this.filterUDMA1ComboBox.Size = new System.Drawing.Size(44, 24);
            this.filterUDMA1ComboBox.TabIndex = 1;
            this.filterUDMA1ComboBox.Tag = "decimals=0|Title=User Defined MA1 Within % of Price";
            this.filterUDMA1ComboBox.SelectedIndexChanged += new System.EventHandler(this.filterUserDefinedMA1ComboBox_SelectedIndexChanged);
            // 
            // userDefinedMA3Label
            // 
            this.userDefinedMA3Label.Location = new System.Drawing.Point(7, 77);
            this.userDefinedMA3Label.Name = "userDefinedMA3Label";
            this.userDefinedMA3Label.Size = new System.Drawing.Size(75, 13);
            this.userDefinedMA3Label.TabIndex = 40;
            this.userDefinedMA3Label.Text = "UNDEFINED";
            this.userDefinedMA3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // userDefinedMA2Label
            // 
            this.userDefinedMA2Label.Location = new System.Drawing.Point(7, 51);
            this.userDefinedMA2Label.Name = "userDefinedMA2Label";
            this.userDefinedMA2Label.Size = new System.Drawing.Size(75, 13);
            this.userDefinedMA2Label.TabIndex = 38;
            this.userDefinedMA2Label.Text = "UNDEFINED";
            this.userDefinedMA2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // userDefinedMA1Label
            // 
            this.userDefinedMA1Label.Location = new System.Drawing.Point(7, 25);
            this.userDefinedMA1Label.Name = "userDefinedMA1Label";
            this.userDefinedMA1Label.Size = new System.Drawing.Size(75, 13);
            this.userDefinedMA1Label.TabIndex = 36;
            this.userDefinedMA1Label.Text = "UNDEFINED";
            this.userDefinedMA1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterCriteriaEMAGroupBox
            // 
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter20And200EMACrossoverComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label65);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter20And50EMACrossoverComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label66);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter50And200EMACrossoverComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label67);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter200DayEMAComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter50DayEMAComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.filter20DayEMAComboBox);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label54);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label55);
            this.filterCriteriaEMAGroupBox.Controls.Add(this.label60);
            this.filterCriteriaEMAGroupBox.Location = new System.Drawing.Point(283, 3);
            this.filterCriteriaEMAGroupBox.Name = "filterCriteriaEMAGroupBox";
            this.filterCriteriaEMAGroupBox.Size = new System.Drawing.Size(272, 105);
            this.filterCriteriaEMAGroupBox.TabIndex = 2;
            this.filterCriteriaEMAGroupBox.TabStop = false;
            this.filterCriteriaEMAGroupBox.Text = "EMAs";
            // 
            // filter20And200EMACrossoverComboBox
            // 
            this.filter20And200EMACrossoverComboBox.CausesValidation = false;
            this.filter20And200EMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20And200EMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20And200EMACrossoverComboBox.FormattingEnabled = true;
            this.filter20And200EMACrossoverComboBox.Location = new System.Drawing.Point(221, 47);
            this.filter20And200EMACrossoverComboBox.Name = "filter20And200EMACrossoverComboBox";
            this.filter20And200EMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20And200EMACrossoverComboBox.TabIndex = 5;
            this.filter20And200EMACrossoverComboBox.Tag = "decimals=0|Title=20 & 200 EMA % From Each Other";
            this.filter20And200EMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20And200EMACrossoverComboBox_SelectedIndexChanged);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(108, 52);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(109, 16);
            this.label65.TabIndex = 52;
            this.label65.Text = "20 && 200 Crossover";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20And50EMACrossoverComboBox
            // 
            this.filter20And50EMACrossoverComboBox.CausesValidation = false;
            this.filter20And50EMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20And50EMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20And50EMACrossoverComboBox.FormattingEnabled = true;
            this.filter20And50EMACrossoverComboBox.Location = new System.Drawing.Point(221, 21);
            this.filter20And50EMACrossoverComboBox.Name = "filter20And50EMACrossoverComboBox";
            this.filter20And50EMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20And50EMACrossoverComboBox.TabIndex = 4;
            this.filter20And50EMACrossoverComboBox.Tag = "decimals=0|Title=20 & 50 EMA % From Each Other";
            this.filter20And50EMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20And50EMACrossoverComboBox_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(114, 26);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(103, 16);
            this.label66.TabIndex = 50;
            this.label66.Text = "20 && 50 Crossover";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter50And200EMACrossoverComboBox
            // 
            this.filter50And200EMACrossoverComboBox.CausesValidation = false;
            this.filter50And200EMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50And200EMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50And200EMACrossoverComboBox.FormattingEnabled = true;
            this.filter50And200EMACrossoverComboBox.Location = new System.Drawing.Point(221, 73);
            this.filter50And200EMACrossoverComboBox.Name = "filter50And200EMACrossoverComboBox";
            this.filter50And200EMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter50And200EMACrossoverComboBox.TabIndex = 6;
            this.filter50And200EMACrossoverComboBox.Tag = "decimals=0|Title=50 & 200 EMA % From Each Other";
            this.filter50And200EMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50And200EMACrossoverComboBox_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(108, 78);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(109, 16);
            this.label67.TabIndex = 48;
            this.label67.Text = "50 && 200 Crossover";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter200DayEMAComboBox
            // 
            this.filter200DayEMAComboBox.CausesValidation = false;
            this.filter200DayEMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter200DayEMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter200DayEMAComboBox.FormattingEnabled = true;
            this.filter200DayEMAComboBox.Location = new System.Drawing.Point(56, 73);
            this.filter200DayEMAComboBox.Name = "filter200DayEMAComboBox";
            this.filter200DayEMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter200DayEMAComboBox.TabIndex = 3;
            this.filter200DayEMAComboBox.Tag = "decimals=0|Title=200 Day EMA Within % of Price";
            this.filter200DayEMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter200DayEMAComboBox_SelectedIndexChanged);
            // 
            // filter50DayEMAComboBox
            // 
            this.filter50DayEMAComboBox.CausesValidation = false;
            this.filter50DayEMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50DayEMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50DayEMAComboBox.FormattingEnabled = true;
            this.filter50DayEMAComboBox.Location = new System.Drawing.Point(56, 47);
            this.filter50DayEMAComboBox.Name = "filter50DayEMAComboBox";
            this.filter50DayEMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter50DayEMAComboBox.TabIndex = 2;
            this.filter50DayEMAComboBox.Tag = "decimals=0|Title=50 Day EMA Within % of Price";
            this.filter50DayEMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50DayEMAComboBox_SelectedIndexChanged);
            // 
            // filter20DayEMAComboBox
            // 
            this.filter20DayEMAComboBox.CausesValidation = false;
            this.filter20DayEMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DayEMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DayEMAComboBox.FormattingEnabled = true;
            this.filter20DayEMAComboBox.Location = new System.Drawing.Point(56, 21);
            this.filter20DayEMAComboBox.Name = "filter20DayEMAComboBox";
            this.filter20DayEMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20DayEMAComboBox.TabIndex = 1;
            this.filter20DayEMAComboBox.Tag = "decimals=0|Title=20 Day EMA Within % of Price";
            this.filter20DayEMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DayEMAComboBox_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(7, 78);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(49, 16);
            this.label54.TabIndex = 40;
            this.label54.Text = "200 Day";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(13, 51);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(43, 16);
            this.label55.TabIndex = 38;
            this.label55.Text = "50 Day";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(13, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(43, 16);
            this.label60.TabIndex = 36;
            this.label60.Text = "20 Day";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterCriteriaSMAGroupBox
            // 
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter20And200SMACrossoverComboBox);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label64);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter20And50SMACrossoverComboBox);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label63);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter20DaySMAComboBox);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label62);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter50And200SMACrossoverComboBox);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter200DaySMAComboBox);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.filter50DaySMAComboBox);
        }
    }
}
