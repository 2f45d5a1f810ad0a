/*
 * Builds the main form's controls, menus, timers and background workers, then passes setup on to
 * ten further part methods.
 */
using System.ComponentModel;
using System.Management;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;



namespace RalroVo
    {
    internal partial class MainForm : Form
        {

        #region Method InitializeComponent
        /// <summary>
        /// Every field is created and the first containers have layout suspended before
        /// InitializeComponentPart2 through Part11 run in order.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();

            #region Form fields
            this.topPanel = new System.Windows.Forms.Panel();
            this.topTabControl = new System.Windows.Forms.TabControl();
            this.filterTabPage = new System.Windows.Forms.TabPage();
            this.filterInnerTopPanel = new System.Windows.Forms.Panel();
            this.filterTabPanel = new System.Windows.Forms.Panel();
            this.filterTabControl = new System.Windows.Forms.TabControl();
            this.filterTechnicalTabPage = new System.Windows.Forms.TabPage();
            this.filterCandlesticksPanel = new System.Windows.Forms.Panel();

            this.panel19 = new System.Windows.Forms.Panel();
            this.filterCandlestickListBox = new System.Windows.Forms.ListBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.filtersPatternsPanel = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.filterPatternListBox = new System.Windows.Forms.ListBox();

            this.panel12 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.filterVolumeGroupBox = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.filterDailyVolumeGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterValuesContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAverageVolumeGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterPriceGroupBox = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.filterPriceLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterPriceGreaterThanComboBox = new System.Windows.Forms.ComboBox();

            this.filterFullStochasticsGroupBox = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.filterFullStochasticsDValueLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterFullStochasticsKValueLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterFullStochasticsDValueGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterFullStochasticsKValueGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterDatesTabPage = new System.Windows.Forms.TabPage();

            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.filterDividendDateComboBox = new System.Windows.Forms.ComboBox();
            this.label175 = new System.Windows.Forms.Label();

            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.filterExDividendDateComboBox = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.filterCriteriaNextEarningsReportGroupBox = new System.Windows.Forms.GroupBox();
            this.filterNextEarningsReportWithinComboBox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.smasAndEmasTabPage = new System.Windows.Forms.TabPage();
            this.userDefinedMovingAveragesGroupBox = new System.Windows.Forms.GroupBox();
            this.filterUDMA1And3CrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.userDefinedMA1And3CrossoverLabel = new System.Windows.Forms.Label();
            this.filterUDMA1And2CrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.userDefinedMA1And2CrossoverLabel = new System.Windows.Forms.Label();
            this.filterUDMA2And3CrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.userDefinedMA2And3CrossoverLabel = new System.Windows.Forms.Label();
            this.filterUDMA3ComboBox = new System.Windows.Forms.ComboBox();
            this.filterUDMA2ComboBox = new System.Windows.Forms.ComboBox();
            this.filterUDMA1ComboBox = new System.Windows.Forms.ComboBox();
            this.userDefinedMA3Label = new System.Windows.Forms.Label();
            this.userDefinedMA2Label = new System.Windows.Forms.Label();
            this.userDefinedMA1Label = new System.Windows.Forms.Label();
            this.filterCriteriaEMAGroupBox = new System.Windows.Forms.GroupBox();
            this.filter20And200EMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.filter20And50EMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.filter50And200EMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.filter200DayEMAComboBox = new System.Windows.Forms.ComboBox();
            this.filter50DayEMAComboBox = new System.Windows.Forms.ComboBox();
            this.filter20DayEMAComboBox = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.filterCriteriaSMAGroupBox = new System.Windows.Forms.GroupBox();
            this.filter20And200SMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.filter20And50SMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.filter20DaySMAComboBox = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.filter50And200SMACrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.filter200DaySMAComboBox = new System.Windows.Forms.ComboBox();
            this.filter50DaySMAComboBox = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.filterBollingerBandsTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox2
            // 
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.filter20DayEMABollingerBandCrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.filter20DayEMAUpperBollingerBandComboBox = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.filter20DayEMALowerBollingerBandComboBox = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();

            // 
            // groupBox3
            // 
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.filter20DaySMABollingerBandCrossoverComboBox = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.filter20DaySMAUpperBollingerBandComboBox = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.filter20DaySMALowerBollingerBandComboBox = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.filterInsiderTradingTabPage = new System.Windows.Forms.TabPage();
            this.filterCriteriaInsiderTradingTransactionValueGroupBox = new System.Windows.Forms.GroupBox();
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterCriteriaInsiderTradingWithinDaysGroupBox
            // 
            this.filterCriteriaInsiderTradingWithinDaysGroupBox = new System.Windows.Forms.GroupBox();
            this.filterInsiderTradingTimePeriodComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterInsiderTradingInstitutionalOwnershipGroupBox
            // 
            this.filterInsiderTradingInstitutionalOwnershipGroupBox = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.filterInstitutionalOwnershipGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterInstitutionalOwnershipLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();

            // 
            // filterInsiderTradingInsiderOwnershipGroupBox
            // 
            this.filterInsiderTradingInsiderOwnershipGroupBox = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.filterInsiderOwnershipGreaterThanComboBox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.filterInsiderOwnershipLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.filterInsiderTradingRelationshipListBox = new System.Windows.Forms.ListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.filterInsiderTradingTransactionTypeListBox = new System.Windows.Forms.ListBox();
            this.filterRatingsTabPage = new System.Windows.Forms.TabPage();

            // 
            // panel6
            // 
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.filterTheStreetRatingListBox = new System.Windows.Forms.ListBox();

            this.panel21 = new System.Windows.Forms.Panel();
            this.label161 = new System.Windows.Forms.Label();

            // 
            // filterRatingsMyRatingPanel
            // 
            this.filterRatingsMyRatingPanel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.filterMyRatingListBox = new System.Windows.Forms.ListBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();

            // 
            // filterRatingsMSNStockScouterRatingPanel
            // 
            this.filterRatingsMSNStockScouterRatingPanel = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.filterMSNStockScouterRatingListBox = new System.Windows.Forms.ListBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();

            // 
            // filterRatingsAnalystPanel
            // 
            this.filterRatingsAnalystPanel = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.filterRatingsAnalystListBox = new System.Windows.Forms.ListBox();
            this.filterRatingsAnalystTopPanel = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();

            // 
            // filterRatingsTypePanel
            // 
            this.filterRatingsTypePanel = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.filterRatingsTypeListBox = new System.Windows.Forms.ListBox();
            this.filterRatingsTypeTopPanel = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();

            // 
            // filterRatingsWithDaysPanel
            // 
            this.filterRatingsWithDaysPanel = new System.Windows.Forms.Panel();

            // 
            // groupBox7
            // 
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.filterRatingsTimePeriodComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterStockBuybacksTabPage
            // 
            this.filterStockBuybacksTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox22
            // 
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.filterStockBuybacksValueGreaterThanPeriodComboBox =
                    new System.Windows.Forms.ComboBox();

            // 
            // groupBox20
            // 
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox =
                    new System.Windows.Forms.ComboBox();

            // 
            // groupBox21
            // 
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.filterStockBuybacksTimePeriodComboBox = new System.Windows.Forms.ComboBox();
            this.filterHighsAndLowsTabPage = new System.Windows.Forms.TabPage();

            // 
            // filterCriteria50DayHighGroupBox
            // 
            this.filterCriteria50DayHighGroupBox = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.filter50DayHighPercentComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterCriteria50DayLowGroupBox
            // 
            this.filterCriteria50DayLowGroupBox = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.filter50DayLowPercentComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterCriteria52WeekHighGroupBox
            // 
            this.filterCriteria52WeekHighGroupBox = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.filter52WeekHighPercentComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterCriteria52WeekLowGroupBox
            // 
            this.filterCriteria52WeekLowGroupBox = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.filter52WeekLowPercentComboBox = new System.Windows.Forms.ComboBox();
            this.filterFundamentalsTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox15
            // 
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.filterROELessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterROEGreaterThanComboBox = new System.Windows.Forms.ComboBox();

            // 
            // groupBox13
            // 
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.filterPEGRatioLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterPEGRatioGreaterThanComboBox = new System.Windows.Forms.ComboBox();

            // 
            // groupBox12
            // 
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.filterForwardPERatioLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterForwardPERatioGreaterThanComboBox = new System.Windows.Forms.ComboBox();

            // 
            // groupBox11
            // 
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.filterPERatioLessThanComboBox = new System.Windows.Forms.ComboBox();
            this.filterPERatioGreaterThanComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterCriteriaSalesGrowthGroupBox
            // 
            this.filterCriteriaSalesGrowthGroupBox = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.filterQuarterOverQuarterSalesGrowthComboBox = new System.Windows.Forms.ComboBox();
            this.filterSectorAndIndustryTabPage = new System.Windows.Forms.TabPage();

            // 
            // filterIndustryPanel
            // 
            this.filterIndustryPanel = new System.Windows.Forms.Panel();
            this.filterIndustryListBox = new System.Windows.Forms.ListBox();

            // 
            // filterSectorPanel
            // 
            this.filterSectorPanel = new System.Windows.Forms.Panel();
            this.filterSectorListBox = new System.Windows.Forms.ListBox();
            this.filterCountryTabPage = new System.Windows.Forms.TabPage();
            this.filterCountryListBox = new System.Windows.Forms.ListBox();

            // 
            // filterGainsAndLossesTabPage
            // 
            this.filterGainsAndLossesTabPage = new System.Windows.Forms.TabPage();

            // 
            // filterAccountNameTabPanel
            // 
            this.filterAccountNameTabPanel = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.filterGainsAndLossesAccountNameListBox = new System.Windows.Forms.ListBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label168 = new System.Windows.Forms.Label();

            // 
            // filterBrokerageTabPanel
            // 
            this.filterBrokerageTabPanel = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.filterGainsAndLossesBrokerageListBox = new System.Windows.Forms.ListBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label164 = new System.Windows.Forms.Label();

            // 
            // panel22
            // 
            this.panel22 = new System.Windows.Forms.Panel();
            this.filterGainsAndLossesShowCheckBox = new System.Windows.Forms.CheckBox();

            // 
            // gainsAndLossesDateRangeGroupBox
            // 
            this.gainsAndLossesDateRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.filterGainsAndLossesStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.filterGainsAndLossesEndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.filterGainsAndLossesDateRangeComboBox = new System.Windows.Forms.ComboBox();
            this.filterDividendsTabPage = new System.Windows.Forms.TabPage();

            // 
            // panel29
            // 
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.filterDividendsAccountNameListBox = new System.Windows.Forms.ListBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label173 = new System.Windows.Forms.Label();

            // 
            // panel26
            // 
            this.panel26 = new System.Windows.Forms.Panel();
            this.filterDividendsShowCheckBox = new System.Windows.Forms.CheckBox();

            // 
            // groupBox23
            // 
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label170 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.filterDividendsStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.filterDividendsEndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.filterDividendsDateRangeComboBox = new System.Windows.Forms.ComboBox();
            this.filterCustomTabPage = new System.Windows.Forms.TabPage();
            this.filterCustomDataGridView = new RalroVo.RowValidatingDataGridView();
            this.Help = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FieldName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Operator = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SecondFieldName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tickerDataGridViewSlideShowSpacerToolStripMenuItem =
                    new System.Windows.Forms.ToolStripSeparator();
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem =
                    new System.Windows.Forms.ToolStripMenuItem();
            this.showRowNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.removeTickerFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTickerToViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignTickersToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboardTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox19
            // 
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.dashboardContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myRatingTextBox = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox5
            // 
            this.dashboardGroupBox5 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox5TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox6
            // 
            this.dashboardGroupBox6 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox6TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox7
            // 
            this.dashboardGroupBox7 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox7TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox4
            // 
            this.dashboardGroupBox4 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox4TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox3
            // 
            this.dashboardGroupBox3 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox3TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox2
            // 
            this.dashboardGroupBox2 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox2TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox1 = new System.Windows.Forms.TextBox();

            // 
            // dashboardGroupBox1
            // 
            this.dashboardGroupBox1 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox1TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox1 = new System.Windows.Forms.TextBox();
            this.fundamentalsTabPage = new System.Windows.Forms.TabPage();

            // 
            // forecastPanel
            // 
            this.forecastPanel = new System.Windows.Forms.Panel();
            this.fiscalYTDNetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.fiscalYTDSalesTextBox = new System.Windows.Forms.TextBox();
            this.fiscalYTDLabel = new System.Windows.Forms.Label();
            this.annualActualsPanel = new System.Windows.Forms.Panel();
            this.year3TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year4TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year4CashTextBox = new System.Windows.Forms.TextBox();
            this.year4NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year4SalesTextBox = new System.Windows.Forms.TextBox();
            this.year4Label = new System.Windows.Forms.Label();
            this.year3TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year3CashTextBox = new System.Windows.Forms.TextBox();
            this.year3NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year3SalesTextBox = new System.Windows.Forms.TextBox();
            this.year3Label = new System.Windows.Forms.Label();
            this.year2TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year2CashTextBox = new System.Windows.Forms.TextBox();
            this.year2NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year2SalesTextBox = new System.Windows.Forms.TextBox();
            this.year2Label = new System.Windows.Forms.Label();
            this.year1TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year1CashTextBox = new System.Windows.Forms.TextBox();
            this.year1NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year1SalesTextBox = new System.Windows.Forms.TextBox();
            this.year1Label = new System.Windows.Forms.Label();
            this.quarterlyActualsPanel = new System.Windows.Forms.Panel();
            this.quarter1TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1Label = new System.Windows.Forms.Label();
            this.quarter5TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter5CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter5NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter5SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter5Label = new System.Windows.Forms.Label();
            this.quarter4TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter4CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter4NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter4SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter4Label = new System.Windows.Forms.Label();
            this.quarter3TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter3CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter3NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter3SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter3Label = new System.Windows.Forms.Label();
            this.quarter2TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter2CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter2NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter2SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter2Label = new System.Windows.Forms.Label();
            this.quarter1TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter1CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter1NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter1SalesTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.epsTrendsTabPage = new System.Windows.Forms.TabPage();

            // 
            // panel7
            // 
            this.panel7 = new System.Windows.Forms.Panel();

            // 
            // groupBox18
            // 
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.epsTrendCurrentYearCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarterCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextYearCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarterCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextYearCurrentEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarterCurrentEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendCurrentYearCurrentEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();

            // 
            // groupBox17
            // 
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.epsTrendCurrentYear7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextYear7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextYear7DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();

            // 
            // groupBox16
            // 
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.epsTrendCurrentYear30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextYear30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextYear30DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();

            // 
            // groupBox14
            // 
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.epsTrendCurrentQuarter60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentYear60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextYear60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();
            this.epsTrendNextYear60DaysAgoEstimateDifferenceTextBox =
                    new System.Windows.Forms.TextBox();

            // 
            // groupBox8
            // 
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.epsTrendCurrentYear90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendCurrentQuarter90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextQuarter90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.epsTrendNextYear90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.pivotPointsTabPage = new System.Windows.Forms.TabPage();

            // 
            // standardPivotPointGroupBox
            // 
            this.standardPivotPointGroupBox = new System.Windows.Forms.GroupBox();
            this.standardPivotPointR2TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointR2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.standardPivotPointR1TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointR1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.standardPivotPointS2TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointS2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.standardPivotPointS1TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointS1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label166 = new System.Windows.Forms.Label();
            this.standardPivotPointTextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointPercentageTextBox = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();

            // 
            // fibonacciPivotPointGroupBox
            // 
            this.fibonacciPivotPointGroupBox = new System.Windows.Forms.GroupBox();
            this.fibonacciPivotPointR3TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR3PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointR2TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointR1TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS3TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS3PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS2TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS1TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointTextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointPercentageTextBox = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.observationsAndTimingTabPage = new System.Windows.Forms.TabPage();

            // 
            // observationsAndTimingPanel
            // 
            this.observationsAndTimingPanel = new System.Windows.Forms.Panel();

            // 
            // panel3
            // 
            this.panel3 = new System.Windows.Forms.Panel();

            // 
            // panel2
            // 
            this.panel2 = new System.Windows.Forms.Panel();

            // 
            // panel5
            // 
            this.panel5 = new System.Windows.Forms.Panel();
            this.observationsRisksTextBox = new System.Windows.Forms.TextBox();

            // 
            // panel4
            // 
            this.panel4 = new System.Windows.Forms.Panel();

            this.label61 = new System.Windows.Forms.Label();

            // 
            // timingPanel
            // 
            this.timingPanel = new System.Windows.Forms.Panel();

            // 
            // timingTabControl
            // 
            this.timingTabControl = new System.Windows.Forms.TabControl();
            this.position1TabPage = new System.Windows.Forms.TabPage();
            this.position1LossTextBox = new System.Windows.Forms.TextBox();
            this.position1CreateGainsOrLossesRecordButton = new System.Windows.Forms.Button();
            this.position1AverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.position1Objective2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.position1RiskToRewardRatio1TextBox = new System.Windows.Forms.TextBox();
            this.position1Objective1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.position1StopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.position1EntryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.position1SharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.position1RiskToRewardRatio2TextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.position1Profit1TextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.position1Profit2TextBox = new System.Windows.Forms.TextBox();
            this.position1MarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.position1LossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.position1Profit2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position1Profit1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position2TabPage = new System.Windows.Forms.TabPage();

            // 
            // position2TabPage
            // 
            this.position2CreateGainsOrLossesRecordButton = new System.Windows.Forms.Button();
            this.position2AverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.position2Objective2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.position2RiskToRewardRatio1TextBox = new System.Windows.Forms.TextBox();
            this.position2Objective1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.position2StopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.position2EntryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.position2SharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.position2RiskToRewardRatio2TextBox = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.position2LossTextBox = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.position2Profit1TextBox = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.position2Profit2TextBox = new System.Windows.Forms.TextBox();
            this.position2MarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.position2LossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.position2Profit2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position2Profit1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position3TabPage = new System.Windows.Forms.TabPage();

            // 
            // position3TabPage
            // 
            this.position3CreateGainsOrLossesRecordButton = new System.Windows.Forms.Button();
            this.position3AverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.position3Objective2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.position3RiskToRewardRatio1TextBox = new System.Windows.Forms.TextBox();
            this.position3Objective1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.position3StopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.position3EntryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label98 = new System.Windows.Forms.Label();
            this.position3SharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.position3RiskToRewardRatio2TextBox = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.position3LossTextBox = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.position3Profit1TextBox = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.position3Profit2TextBox = new System.Windows.Forms.TextBox();
            this.position3MarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.position3LossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.position3Profit2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position3Profit1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position4TabPage = new System.Windows.Forms.TabPage();

            // 
            // position4TabPage
            // 
            this.position4CreateGainsOrLossesRecordButton = new System.Windows.Forms.Button();
            this.position4AverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.position4Objective2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.position4RiskToRewardRatio1TextBox = new System.Windows.Forms.TextBox();
            this.position4Objective1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.position4StopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label111 = new System.Windows.Forms.Label();
            this.position4EntryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.position4SharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.position4RiskToRewardRatio2TextBox = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.position4LossTextBox = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.position4Profit1TextBox = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.position4Profit2TextBox = new System.Windows.Forms.TextBox();
            this.position4MarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.position4LossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.position4Profit2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position4Profit1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position5TabPage = new System.Windows.Forms.TabPage();

            // 
            // position5TabPage
            // 
            this.position5CreateGainsOrLossesRecordButton = new System.Windows.Forms.Button();
            this.position5AverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.position5Objective2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.position5RiskToRewardRatio1TextBox = new System.Windows.Forms.TextBox();
            this.position5Objective1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label124 = new System.Windows.Forms.Label();
            this.position5StopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label125 = new System.Windows.Forms.Label();
            this.position5EntryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.position5SharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label127 = new System.Windows.Forms.Label();
            this.position5RiskToRewardRatio2TextBox = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.position5LossTextBox = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.position5Profit1TextBox = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.position5Profit2TextBox = new System.Windows.Forms.TextBox();
            this.position5MarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.position5LossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.position5Profit2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.position5Profit1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.positionSummaryTabPage = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.netGainOrLossPercentageTextBox = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.netGainOrLossTextBox = new System.Windows.Forms.TextBox();
            this.summaryAverageCostTextBox = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.totalMarketValueTextBox = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.totalSharesTextBox = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.summaryClosingPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.clearAllPositionsButton = new System.Windows.Forms.Button();
            this.observationsPanel = new System.Windows.Forms.Panel();

            // 
            // panel1
            // 
            this.panel1 = new System.Windows.Forms.Panel();
            this.label159 = new System.Windows.Forms.Label();
            this.observationsLongTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.observationsMediumTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.observationsShortTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.notesTabPage = new System.Windows.Forms.TabPage();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.dataCollectionTabPage = new System.Windows.Forms.TabPage();
            this.logListBox = new System.Windows.Forms.ListBox();
            this.importTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox9
            // 
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.importGainsAndLossesComboBox = new System.Windows.Forms.ComboBox();
            this.listComboBoxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCriteriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myWebPagesSlideShowSpacerToolStripMenuItem =
                    new System.Windows.Forms.ToolStripSeparator();
            this.myWebPagesSlideShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            // 
            // groupBox6
            // 
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.importTickersComboBox = new System.Windows.Forms.ComboBox();
            this.exportTabPage = new System.Windows.Forms.TabPage();

            // 
            // groupBox4
            // 
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.exportTickersComboBox = new System.Windows.Forms.ComboBox();

            // 
            // groupBox1
            // 
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myExportsComboBox = new System.Windows.Forms.ComboBox();

            // 
            // groupBox5
            // 
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.exportHistoricalPricesComboBox = new System.Windows.Forms.ComboBox();
            this.helpVideosTabPage = new System.Windows.Forms.TabPage();

            // 
            // helpVideosPanel
            // 
            this.helpVideosPanel = new System.Windows.Forms.Panel();
            this.helpVideosDataGridView = new System.Windows.Forms.DataGridView();
            this.helpTopicsPanel = new System.Windows.Forms.Panel();
            this.helpVideoTopicsDataGridView = new System.Windows.Forms.DataGridView();
            this.reverseSortButton = new System.Windows.Forms.Button();
            this.filterOrderByComboBox = new System.Windows.Forms.ComboBox();
            this.myFiltersComboBox = new System.Windows.Forms.ComboBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.filterViewSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.filterViewSelectionLabel = new System.Windows.Forms.Label();
            this.filterOrderByLabel = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.findTickerTextBox = new System.Windows.Forms.TextBox();
            this.notificationsDataGridView = new System.Windows.Forms.DataGridView();

            // 
            // filterGainsAndLossesAggregateComboBox
            // 
            this.filterGainsAndLossesAggregateComboBox = new System.Windows.Forms.ComboBox();

            // 
            // filterDisplayAllTickersRadioButton
            // 
            this.filterDisplayAllTickersRadioButton = new System.Windows.Forms.RadioButton();

            // 
            // filterDisplaySelectedTickerRadioButton
            // 
            this.filterDisplaySelectedTickerRadioButton = new System.Windows.Forms.RadioButton();
            this.insiderTradingDataGridView = new System.Windows.Forms.DataGridView();
            this.ratingsDataGridView = new System.Windows.Forms.DataGridView();
            this.industryPeersDataGridView = new System.Windows.Forms.DataGridView();

            // 
            // gridAndBrowserParentPanel
            // 
            this.gridAndBrowserParentPanel = new System.Windows.Forms.Panel();

            // 
            // bottomRightPanel
            // 
            this.bottomRightPanel = new System.Windows.Forms.Panel();

            // 
            // mainTabControl
            // 
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.webBrowserTabPage = new System.Windows.Forms.TabPage();

            // 
            // panel8
            // 
            this.panel8 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();

            // 
            // webBrowserNavigationAndAddressPanel
            // 
            this.webBrowserNavigationAndAddressPanel = new System.Windows.Forms.Panel();

            // 
            // panel10
            // 
            this.panel10 = new System.Windows.Forms.Panel();
            this.webBrowserURLTextBox = new System.Windows.Forms.TextBox();

            // 
            // browserNavigationButtonPanel
            // 
            this.browserNavigationButtonPanel = new System.Windows.Forms.Panel();
            this.printButton = new System.Windows.Forms.Button();
            this.webBrowserBackButton = new System.Windows.Forms.Button();
            this.webBrowserForwardButton = new System.Windows.Forms.Button();
            this.insiderTradingTabPage = new System.Windows.Forms.TabPage();
            this.ratingsTabPage = new System.Windows.Forms.TabPage();
            this.industryPeersTabPage = new System.Windows.Forms.TabPage();
            this.stockBuybacksTabPage = new System.Windows.Forms.TabPage();
            this.stockBuybacksDataGridView = new System.Windows.Forms.DataGridView();
            this.historicalPricesTabPage = new System.Windows.Forms.TabPage();
            this.historicalPricesDataGridView = new System.Windows.Forms.DataGridView();
            this.gainsAndLossesTabPage = new System.Windows.Forms.TabPage();
            this.gainsAndLossesDataGridView = new RalroVo.MyDataGridView();
            this.gainsAndLossesTotalsPanel = new System.Windows.Forms.Panel();
            this.filterGainsAndLossesHideTickersButton = new System.Windows.Forms.Button();
            this.gainsAndLossesTotalClosingNetAmountTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalOpeningNetAmountTextBox = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.gainsAndLossesAverageNetGainsAndLossesPercentTextBox =
                    new System.Windows.Forms.TextBox();
            this.gainsAndLossesAverageLossTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalLossesTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalNetGainsAndLossesTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesAverageGainTextBox = new System.Windows.Forms.TextBox();
            this.gainsAndLossesTotalGainsTextBox = new System.Windows.Forms.TextBox();
            this.dividendsTabPage = new System.Windows.Forms.TabPage();
            this.dividendsDataGridView = new RalroVo.MyDataGridView();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label174 = new System.Windows.Forms.Label();
            this.filterDividendsHideTickersButton = new System.Windows.Forms.Button();
            this.label169 = new System.Windows.Forms.Label();
            this.filterDividendsAggregateComboBox = new System.Windows.Forms.ComboBox();
            this.dividendsTotalAmountTextBox = new System.Windows.Forms.TextBox();
            this.analysisTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.analyticsSectorDataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.analyticsIndustryDataGridView = new System.Windows.Forms.DataGridView();
            this.analyticsTickerDataGridView = new System.Windows.Forms.DataGridView();
            this.notificationsTabPage = new System.Windows.Forms.TabPage();
            this.cnbcVideoTabPage = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.viewAssignmentHistoryTabPage = new System.Windows.Forms.TabPage();
            this.viewAssignmentHistoryDataGridView = new System.Windows.Forms.DataGridView();
            this.centerPanel = new System.Windows.Forms.Panel();
            this.viewPanel = new System.Windows.Forms.Panel();
            this.sortOrderPanel = new System.Windows.Forms.Panel();
            this.myFiltersPanel = new System.Windows.Forms.Panel();
            this.myFiltersLabel = new System.Windows.Forms.Label();
            this.maximizeButtonPanel = new System.Windows.Forms.Panel();
            this.maximizeBottomPanelButton = new System.Windows.Forms.Button();
            this.myWebPagesPanel = new System.Windows.Forms.Panel();
            this.myWebPagesComboBox = new System.Windows.Forms.ComboBox();
            this.myWebPagesLabel = new System.Windows.Forms.Label();
            this.displayPanel = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.detachWindowsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(
                    this.components);
            this.peelOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finvizDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.horizontalSplitter = new System.Windows.Forms.Splitter();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tickerDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewQuickStartGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewUserGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.visitTheCommunityForumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderRegistrationCodeToolStripMenuItem =
                    new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.SubmitFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tickerDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.bottomLeftPanel = new System.Windows.Forms.Panel();
            this.tickerPanel = new System.Windows.Forms.Panel();
            this.tickerDataGridView = new RalroVo.MyTickerDataGridView();
            this.ticker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FindLabelAndTextBoxPanel = new System.Windows.Forms.Panel();
            this.findTickerPanel = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.verticalSplitter = new System.Windows.Forms.Splitter();
            this.tickerDataGridViewRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.insiderTradingDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.ratingsDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.gainsAndLossesRefreshBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.historicalPricesDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.industryPeersDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.rapidFireTimer = new System.Windows.Forms.Timer(this.components);
            this.rapidFireLabel = new System.Windows.Forms.Label();
            this.rapidFireMessagesBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.autoRefreshDataTimer = new System.Windows.Forms.Timer(this.components);
            this.processSchedulingTimer = new System.Windows.Forms.Timer(this.components);
            this.processBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ralroVoDataSetBindingSource =
                    new System.Windows.Forms.BindingSource(this.components);
            this.tickerDataGridViewSlideShowTimer = new System.Windows.Forms.Timer(this.components);
            this.myWebPagesSlideShowTimer = new System.Windows.Forms.Timer(this.components);
            this.notificationsDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.notificationsTimer = new System.Windows.Forms.Timer(this.components);
            this.notificationsBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.analyticsSectorDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.analyticsIndustryDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.analyticsTickerDataGridViewBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.dashboardCopyMoveContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(
                    this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.closeStatusFormTimer = new System.Windows.Forms.Timer(this.components);
            this.stockBuybacksDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.viewAssignmentHistoryDataGridViewRefreshBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.generateNotificationsBackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.calculateIndicators1BackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.calculateYTDTotalsBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.calculateIndicators2BackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.calculateIndicators3BackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.calculateIndicators4BackgroundWorker =
                    new System.ComponentModel.BackgroundWorker();
            this.dividendsRefreshBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            #endregion

            #region Suspend layout
            this.topPanel.SuspendLayout();
            this.topTabControl.SuspendLayout();
            this.filterTabPage.SuspendLayout();
            this.filterInnerTopPanel.SuspendLayout();
            this.filterTabPanel.SuspendLayout();
            this.filterTabControl.SuspendLayout();
            this.filterTechnicalTabPage.SuspendLayout();

            this.filterCandlesticksPanel.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.filtersPatternsPanel.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.filterVolumeGroupBox.SuspendLayout();
            this.filterValuesContextMenuStrip.SuspendLayout();
            this.filterPriceGroupBox.SuspendLayout();
            this.filterFullStochasticsGroupBox.SuspendLayout();
            this.filterDatesTabPage.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.filterCriteriaNextEarningsReportGroupBox.SuspendLayout();
            this.smasAndEmasTabPage.SuspendLayout();
            this.userDefinedMovingAveragesGroupBox.SuspendLayout();
            this.filterCriteriaEMAGroupBox.SuspendLayout();
            this.filterCriteriaSMAGroupBox.SuspendLayout();
            this.filterBollingerBandsTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.filterInsiderTradingTabPage.SuspendLayout();
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.SuspendLayout();
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.SuspendLayout();

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
            #endregion
            }
        #endregion
        }
    }
