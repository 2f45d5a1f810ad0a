using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm
    {
        internal void ChangeDashboardTextBoxLabelAndRules(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void RecalculateTotals(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsIndustryDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsIndustryDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsIndustryDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsIndustryDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsSectorDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsTickerDataGridViewBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsTickerDataGridViewBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsTickerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void analyticsTickerDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void changeLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void changeRulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void changeValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void clearAllPositionsButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void createGainsOrLossesRecordButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dashboardContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dashboardGroupBoxTextBox_DragDrop(object sender, DragEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dashboardGroupBoxTextBox_DragEnter(object sender, DragEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dashboardGroupBoxTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void detachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsDataGridView_Sorted(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void dividendsRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter200DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter200DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20And200EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20And200SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20And50EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20And50SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DayEMABollingerBandCrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DayEMALowerBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DayEMAUpperBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DaySMABollingerBandCrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DaySMALowerBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter20DaySMAUpperBollingerBandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50And200EMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50And200SMACrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50DayEMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50DayHighPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50DayLowPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter50DaySMAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter52WeekHighPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filter52WeekLowPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterAccountNameListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterAverageVolumeGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterBrokerageListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCandlestickListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCountryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCustomDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCustomDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCustomDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCustomDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterCustomDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDailyVolumeGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendDateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsAccountNameListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsDateRangeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsEndDateTimePicker_Leave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsEndDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsHideTickersButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsShowCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsStartDateTimePicker_Leave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterDividendsStartDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterExDividendDateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterForwardPERatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterForwardPERatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterFullStochasticsDValueGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterFullStochasticsDValueLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterFullStochasticsKValueGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterFullStochasticsKValueLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesAggregateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesDateRangeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesEndDateTimePicker_Leave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesEndDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesHideTickersButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesStartDateTimePicker_Leave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterGainsAndLossesStartDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterIndustryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderOwnershipGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderOwnershipLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderTradingRelationshipListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderTradingTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderTradingTransactionTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInsiderTradingTransactionValueGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInstitutionalOwnershipGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterInstitutionalOwnershipLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterMSNStockScouterRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterMyRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterNextEarningsReportWithinComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPEGRatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPEGRatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPERatioGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPERatioLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPatternListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPriceGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterPriceLessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterQuarterOverQuarterSalesGrowthComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterROEGreaterThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterROELessThanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterRatingsAnalystListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterRatingsTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterRatingsTypeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterSectorListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterStockBuybacksSharesGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterStockBuybacksTimePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterStockBuybacksValueGreaterThanPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterTheStreetRatingListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA1CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA2CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void filterUserDefinedMA3CrossoverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void gainsAndLossesDataGridView_Sorted(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void historicalPricesDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void historicalPricesDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void historicalPricesDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void industryPeersDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void industryPeersDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void industryPeersDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void industryPeersDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void insiderTradingDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void insiderTradingDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void insiderTradingDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void insiderTradingDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void maximizeBottomPanelButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void notesTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void observationsRisksTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void ratingsDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void ratingsDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void ratingsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void ratingsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void stockBuybacksDataGridViewRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void stockBuybacksDataGridViewRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void stockBuybacksDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void stockBuybacksDataGridView_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void timingTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        internal void topTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SetDetailFieldColors(TextBox textBox)
        {
            throw new NotImplementedException();
        }

        private void CalculateDifference(TextBox textBox1, TextBox textBox2, TextBox differenceTextBox)
        {
            throw new NotImplementedException();
        }

        internal void SetFormPosition(Form form)
        {
            throw new NotImplementedException();
        }

        internal void SaveFormPosition(Form form)
        {
            throw new NotImplementedException();
        }

        internal void SetFormFocus(Form form)
        {
            throw new NotImplementedException();
        }

        internal void ValidateValueAgainstFieldType(DataGridViewCellCancelEventArgs e, DataGridViewCell fieldNameCell, DataGridViewCell secondFieldNameCell, DataGridViewCell valueCell)
        {
            throw new NotImplementedException();
        }

        internal void ValidateFieldTypesAreTheSame(DataGridViewCellCancelEventArgs e, DataGridViewCell fieldNameCell, DataGridViewCell secondFieldNameCell)
        {
            throw new NotImplementedException();
        }

        internal void ValidateBothValueAndSecondFieldNameAreNotSpecified(DataGridViewCellCancelEventArgs e, string fieldName, string secondFieldName, string value)
        {
            throw new NotImplementedException();
        }

        private void SetFundamentalFieldColors()
        {
            throw new NotImplementedException();
        }

        internal void SetDashboardLabels()
        {
            throw new NotImplementedException();
        }

        internal void RetrievePivotPoints(int rowIndex)
        {
            throw new NotImplementedException();
        }

        private void RefreshAnalyticsSectorDataGridView()
        {
            throw new NotImplementedException();
        }

        internal void PopulateGainsAndLossesAggregateComboBox()
        {
            throw new NotImplementedException();
        }

        internal void PopulateDividendsAggregateComboBox()
        {
            throw new NotImplementedException();
        }

        internal void LoadDashboard(int rowIndex)
        {
            throw new NotImplementedException();
        }

        private void ClearTextBoxes()
        {
            throw new NotImplementedException();
        }

        private void ClearFundamentalLabels()
        {
            throw new NotImplementedException();
        }

        private void ClearDashboardFields()
        {
            throw new NotImplementedException();
        }

        internal decimal CalculateNetGainOrLoss(NumericUpDown closingPriceNumericUpDown, NumericUpDown entryPriceNumericUpDown, NumericUpDown sharesNumericUpDown)
        {
            throw new NotImplementedException();
        }

        internal decimal CalculateCommissionAndAdditionalFees(int shares)
        {
            throw new NotImplementedException();
        }

        internal void AttachWebBrowserTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachRatingsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachPivotPointsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachObservationsAndTimingTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachNotificationsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachNotesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachInsiderTradingTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachIndustryPeerTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachHistoricalPricesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachGainsAndLossesTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachFundamentalsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachEPSTrendsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachDividendsTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachDashboardTabPage()
        {
            throw new NotImplementedException();
        }

        internal void AttachCNBCVideoTabPage()
        {
            throw new NotImplementedException();
        }

    }
}
