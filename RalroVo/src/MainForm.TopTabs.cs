using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region Top Tabs

        /// <summary>
        /// The tab the user picked shows the selected ticker.
        /// </summary>
        internal void topTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshSelectedTopTab(GetSelectedRowIndexInDataGrid());
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Fills the selected top tab, and each detached window of the top tabs that is shown, for
        /// the grid row. The trade plan, observations and notes are filled by RowEnter whatever the
        /// tab.
        /// </summary>
        private void RefreshSelectedTopTab(int rowIndex)
        {
            TabPage selectedTabPage = topTabControl.SelectedTab;

            if (selectedTabPage == dashboardTabPage || (dashboardForm != null && dashboardForm.Visible))
                LoadDashboard(rowIndex);
            if (selectedTabPage == fundamentalsTabPage || (fundamentalsForm != null && fundamentalsForm.Visible))
                RetrieveFundamentals(rowIndex);
            if (selectedTabPage == epsTrendsTabPage || (epsTrendsForm != null && epsTrendsForm.Visible))
                RetrieveEPSTrends(rowIndex);
            if (selectedTabPage == pivotPointsTabPage || (pivotPointsForm != null && pivotPointsForm.Visible))
                RetrievePivotPoints(rowIndex);
        }

        /// <summary>
        /// Where a top tab's boxes are shown: its detached window while that is shown, else the tab
        /// page. Both hold the same controls under the same names.
        /// </summary>
        private static Control GetTopTabContainer(TabPage tabPage, Form detachedForm)
        {
            if (detachedForm != null && detachedForm.Visible)
                return detachedForm;
            else
                return tabPage;
        }

        private static Control FindControl(Control container, string name)
        {
            return container.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The controls inside a container, at every depth; a number box counts as one control.
        /// </summary>
        private static List<Control> GetChildControls(Control container)
        {
            List<Control> controls = new List<Control>();

            foreach (Control control in container.Controls)
            {
                controls.Add(control);

                if (!(control is NumericUpDown))
                    controls.AddRange(GetChildControls(control));
            }

            return controls;
        }

        /// <summary>
        /// Empties the boxes of the fundamentals, EPS trends, pivot points, trade plan,
        /// observations and notes, on the tab pages and in their detached windows, without saving
        /// anything.
        /// </summary>
        private void ClearTextBoxes()
        {
            try
            {
                lastActiveControl = null;

                foreach (Control container in new Control[] { fundamentalsTabPage, epsTrendsTabPage, pivotPointsTabPage, observationsAndTimingTabPage, notesTabPage,
                    fundamentalsForm, epsTrendsForm, pivotPointsForm, observationsAndTimingForm, notesForm })
                {
                    if (container == null)
                        continue;

                    foreach (Control control in GetChildControls(container))
                    {
                        if (control is NumericUpDown)
                            ((NumericUpDown)control).Value = 0;
                        else if (control is TextBox)
                            control.Text = string.Empty;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Dashboard

        /// <summary>
        /// Shows on each dashboard box and group box its label from [Dashboard Labels], on the tab
        /// page and in the detached window.
        /// </summary>
        internal void SetDashboardLabels()
        {
            try
            {
                List<DashboardLabelRow> dashboardLabelRowList = DBLayer.DashboardDAO.RetrieveDashboardLabelRows();

                foreach (Control container in new Control[] { dashboardTabPage, dashboardForm })
                {
                    if (container == null)
                        continue;

                    foreach (DashboardLabelRow dashboardLabelRow in dashboardLabelRowList)
                    {
                        Control[] controls = container.Controls.Find(dashboardLabelRow.ControlName, true);

                        if (controls.Length > 0)
                            controls[0].Text = dashboardLabelRow.Text;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Evaluates every rule of [Dashboard Rules] for the row's ticker. Each box is coloured by
        /// the rules of its own that hold (Dashboard.AddProsWarningsAndErrors), and its error icon
        /// lists them with the ticker's value. My Rating is the share of all rules that come out
        /// in the ticker's favour (a pro that holds, a warning or error that does not), from 0 to
        /// 10; it is kept in [Prospects].
        /// </summary>
        internal void LoadDashboard(int rowIndex)
        {
            try
            {
                ClearDashboardFields();

                if (rowIndex < 0 || rowIndex >= tickerDataGridView.Rows.Count)
                    return;

                Control container = GetTopTabContainer(dashboardTabPage, dashboardForm);
                string ticker = Convert.ToString(tickerDataGridView.Rows[rowIndex].Cells[0].Value);
                Dictionary<string, DashboardDisplayRow> dashboardDisplayRowByControlName = new Dictionary<string, DashboardDisplayRow>();
                Dictionary<string, int> totalCountByType = new Dictionary<string, int> { { DashboardConstants.PRO, 0 }, { DashboardConstants.WARNING, 0 }, { DashboardConstants.ERROR, 0 } };
                Dictionary<string, int> trueCountByType = new Dictionary<string, int> { { DashboardConstants.PRO, 0 }, { DashboardConstants.WARNING, 0 }, { DashboardConstants.ERROR, 0 } };

                foreach (DashboardRuleDefinitionRow dashboardRuleDefinitionRow in DBLayer.DashboardDAO.RetrieveDashboardRuleList())
                {
                    if (!totalCountByType.ContainsKey(dashboardRuleDefinitionRow.Type))
                        continue;

                    // A rule on a second field keeps it in its value as "[Field]" or "[Field]|value".
                    string secondFieldName = string.Empty;
                    string daysText = dashboardRuleDefinitionRow.Value;

                    if (dashboardRuleDefinitionRow.Value.Contains("[") && dashboardRuleDefinitionRow.Value.Contains("]"))
                    {
                        string[] valueArray = dashboardRuleDefinitionRow.Value.Split('|');
                        secondFieldName = DBLayer.RemoveBrackets(valueArray[0]);
                        daysText = (valueArray.Length > 1) ? valueArray[1] : string.Empty;
                    }

                    // An N Days Ago field takes its days from the value's first number that is no
                    // percentage, a second such field from the next one.
                    List<int> daysList = new List<int>();

                    foreach (string word in daysText.Split(','))
                    {
                        if (!word.Contains("%") && DBLayer.IsInteger(word.Trim()))
                            daysList.Add(Convert.ToInt32(word.Trim()));
                    }

                    daysList.AddRange(new int[] { 0, 0 });

                    int secondDays = NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(dashboardRuleDefinitionRow.FieldName) ? daysList[1] : daysList[0];
                    string value = GetDashboardFieldValue(ticker, rowIndex, dashboardRuleDefinitionRow.FieldName, daysList[0]);
                    string secondValue = (secondFieldName.Length != 0) ? GetDashboardFieldValue(ticker, rowIndex, secondFieldName, secondDays) : string.Empty;

                    totalCountByType[dashboardRuleDefinitionRow.Type]++;

                    if (EvaluateDashboardRule(ticker, dashboardRuleDefinitionRow, ref value, secondValue, secondFieldName))
                    {
                        trueCountByType[dashboardRuleDefinitionRow.Type]++;

                        if (!dashboardDisplayRowByControlName.ContainsKey(dashboardRuleDefinitionRow.ControlName))
                            dashboardDisplayRowByControlName.Add(dashboardRuleDefinitionRow.ControlName, new DashboardDisplayRow());

                        DashboardDisplayRow dashboardDisplayRow = dashboardDisplayRowByControlName[dashboardRuleDefinitionRow.ControlName];
                        StringBuilder messages = dashboardDisplayRow.Pros;

                        if (dashboardRuleDefinitionRow.Type == DashboardConstants.WARNING)
                            messages = dashboardDisplayRow.Warnings;
                        else if (dashboardRuleDefinitionRow.Type == DashboardConstants.ERROR)
                            messages = dashboardDisplayRow.Errors;

                        messages.AppendLine("   " + dashboardRuleDefinitionRow.FieldName + " " + dashboardRuleDefinitionRow.Operator + " " + dashboardRuleDefinitionRow.Value + " (" + value + ")");
                    }
                }

                foreach (KeyValuePair<string, DashboardDisplayRow> item in dashboardDisplayRowByControlName)
                {
                    Control[] controls = container.Controls.Find(item.Key, true);

                    if (controls.Length > 0 && controls[0] is TextBox)
                        dashboard.AddProsWarningsAndErrors((TextBox)controls[0], item.Value.Warnings, item.Value.Errors, item.Value.Pros);
                }

                int totalCount = totalCountByType[DashboardConstants.PRO] + totalCountByType[DashboardConstants.WARNING] + totalCountByType[DashboardConstants.ERROR];

                if (totalCount > 0)
                {
                    int favourableCount = trueCountByType[DashboardConstants.PRO]
                        + totalCountByType[DashboardConstants.WARNING] - trueCountByType[DashboardConstants.WARNING]
                        + totalCountByType[DashboardConstants.ERROR] - trueCountByType[DashboardConstants.ERROR];
                    int myRating = (int)Math.Round(10m * favourableCount / totalCount, MidpointRounding.AwayFromZero);
                    TextBox myRatingTextBox = (TextBox)FindControl(container, "myRatingTextBox");

                    myRatingTextBox.Text = myRating.ToString();
                    dashboard.SetMyRatingTextBoxColor(myRatingTextBox);
                    dashboard.SetMyRatingsErrorProviderMessages(myRatingTextBox,
                        totalCountByType[DashboardConstants.PRO], totalCountByType[DashboardConstants.WARNING], totalCountByType[DashboardConstants.ERROR],
                        trueCountByType[DashboardConstants.PRO], trueCountByType[DashboardConstants.WARNING], trueCountByType[DashboardConstants.ERROR]);

                    if (Convert.ToString(tickerDataGridView[DBLayer.RemoveBrackets("[My Rating]"), rowIndex].Value) != myRatingTextBox.Text)
                    {
                        DBLayer.ProspectsDAO.UpdateMyRatingField(ticker, myRating);
                        tickerDataGridView[DBLayer.RemoveBrackets("[My Rating]"), rowIndex].Value = myRating;
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Whether the rule holds, by its operator as DashboardRulesForm offers them.
        /// </summary>
        private bool EvaluateDashboardRule(string ticker, DashboardRuleDefinitionRow dashboardRuleDefinitionRow, ref string value, string secondValue, string secondFieldName)
        {
            switch (dashboardRuleDefinitionRow.Operator)
            {
                case "=":
                    return dashboard.EvaluateEqualsDashboardOperator(ticker, dashboardRuleDefinitionRow, ref value, secondValue, secondFieldName);
                case "NOT =":
                    return dashboard.EvaluateNotEqualsDashboardOperator(ticker, dashboardRuleDefinitionRow, ref value, secondValue, secondFieldName);
                case "<":
                    return dashboard.EvaluateLessThanDashboardOperator(dashboardRuleDefinitionRow, value, secondValue, secondFieldName);
                case "<=":
                    return dashboard.EvaluateLessThanOrEqualToDashboardOperator(dashboardRuleDefinitionRow, value, secondValue, secondFieldName);
                case ">":
                    return dashboard.EvaluateGreaterThanDashboardOperator(dashboardRuleDefinitionRow, value, secondValue, secondFieldName);
                case ">=":
                    return dashboard.EvaluateGreaterThanOrEqualToDashboardOperator(dashboardRuleDefinitionRow, value, secondValue, secondFieldName);
                default:
                    return false;
            }
        }

        /// <summary>
        /// A rule field's value for the ticker as text: an N Days Ago field's from [Historical
        /// Prices] or [Historical Calculated Indicators] on the day that many trading days back,
        /// any other field's from the grid's row. Empty when there is none.
        /// </summary>
        private string GetDashboardFieldValue(string ticker, int rowIndex, string fieldName, int nDaysAgo)
        {
            StringBuilder sql = new StringBuilder();

            try
            {
                if (NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName))
                {
                    if (NDaysAgoDateReferenceList.Count <= nDaysAgo)
                        return string.Empty;

                    string columnName = NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[fieldName];

                    sql.AppendLine(" SELECT " + columnName);
                    if (HistoricalPricesTableFieldNames.Contains(columnName))
                        sql.AppendLine(" FROM [Historical Prices] WITH (NOLOCK) ");
                    else
                        sql.AppendLine(" FROM [Historical Calculated Indicators] WITH (NOLOCK) ");
                    sql.AppendLine(" WHERE [Ticker] = @Ticker AND [Date] = @Date");

                    using (SqlCommand command = new SqlCommand(sql.ToString(), DBLayer.GetOpenSQLConnection()))
                    {
                        command.CommandTimeout = 240;
                        command.Parameters.AddWithValue("@Ticker", ticker);
                        command.Parameters.AddWithValue("@Date", NDaysAgoDateReferenceList[nDaysAgo]);
                        return Convert.ToString(command.ExecuteScalar());
                    }
                }
                else if (tickerDataGridView.Columns.Contains(fieldName))
                {
                    return Convert.ToString(tickerDataGridView[fieldName, rowIndex].Value);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), caught), caught);
            }

            return string.Empty;
        }

        /// <summary>
        /// The boxes lose their colours and messages and My Rating its value; the labels stay.
        /// </summary>
        private void ClearDashboardFields()
        {
            try
            {
                foreach (Control container in new Control[] { dashboardTabPage, dashboardForm })
                {
                    if (container == null)
                        continue;

                    foreach (Control control in GetChildControls(container))
                    {
                        if (control is TextBox)
                        {
                            control.BackColor = DetachedScreensBackColor;
                            errorProvider.SetError(control, string.Empty);

                            if (control.Name == "myRatingTextBox")
                                control.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Double-click or Change Rules: DashboardRulesForm edits the box's label and rules.
        /// </summary>
        internal void ChangeDashboardTextBoxLabelAndRules(object sender, EventArgs e)
        {
            try
            {
                using (DashboardRulesForm dashboardRulesForm = new DashboardRulesForm(this, (Control)sender))
                {
                    if (dashboardRulesForm.ShowDialog() == DialogResult.OK)
                        ReloadDashboard();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A group box has a label but no rules, so only Change Text is offered for it. (A box's
        /// menu is opened by dashboardGroupBoxTextBox_MouseDown, which names the box.)
        /// </summary>
        internal void dashboardContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;

                if (contextMenuStrip.SourceControl is GroupBox)
                    dashboardContextMenuSourceControl = contextMenuStrip.SourceControl;

                EnableDashboardContextMenuItems(contextMenuStrip);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void EnableDashboardContextMenuItems(ContextMenuStrip contextMenuStrip)
        {
            contextMenuStrip.Items["changeRulesToolStripMenuItem"].Enabled = dashboardContextMenuSourceControl is TextBox;
            contextMenuStrip.Items["clearToolStripMenuItem"].Enabled = dashboardContextMenuSourceControl is TextBox;
        }

        internal void changeLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (LabelForm labelForm = new LabelForm(this, dashboardContextMenuSourceControl.Text, true, 0, string.Empty, string.Empty))
                {
                    if (labelForm.ShowDialog() == DialogResult.OK)
                    {
                        DBLayer.DashboardDAO.SaveDashboardLabel(dashboardContextMenuSourceControl.Name, labelForm.Label);
                        ReloadDashboard();
                    }
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void changeRulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeDashboardTextBoxLabelAndRules(dashboardContextMenuSourceControl, e);
        }

        /// <summary>
        /// The box loses its label and its rules.
        /// </summary>
        internal void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearDashboardTextBox(dashboardContextMenuSourceControl);
                ReloadDashboard();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void ClearDashboardTextBox(Control textBox)
        {
            DBLayer.DashboardDAO.SaveDashboardLabel(textBox.Name, string.Empty);
            DBLayer.DeleteRecords("[Dashboard Rules]", "[Control Name]", textBox.Name);
        }

        /// <summary>
        /// The labels and the colours again, after a box's label or rules changed.
        /// </summary>
        private void ReloadDashboard()
        {
            SetDashboardLabels();
            LoadDashboard(GetSelectedRowIndexInDataGrid());
        }

        /// <summary>
        /// A box dragged with the left button can be dropped on another box. The right button
        /// opens the box's context menu for the box: Mono's text boxes show a menu of their own
        /// instead, unless their ContextMenu is set, and give the menu's SourceControl late.
        /// </summary>
        internal void dashboardGroupBoxTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)sender;

                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    dashboardDragSourceTextBox = textBox;
                    textBox.DoDragDrop(textBox, DragDropEffects.Copy | DragDropEffects.Move);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    textBox.ContextMenu = null;
                    textBox.ContextMenuStrip.Show(textBox, e.Location);
                    dashboardContextMenuSourceControl = textBox;
                    EnableDashboardContextMenuItems(textBox.ContextMenuStrip);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        internal void dashboardGroupBoxTextBox_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Mono's drag of a mere click enters with no data, or with that of the drag before.
                if (e.Data != null && e.Data.GetDataPresent(typeof(TextBox)) && e.Data.GetData(typeof(TextBox)) == dashboardDragSourceTextBox && dashboardDragSourceTextBox != sender)
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// A box dropped on another asks where to go: Copy Here, Move Here or Cancel.
        /// </summary>
        internal void dashboardGroupBoxTextBox_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                dashboardDragSourceTextBox = (TextBox)e.Data.GetData(typeof(TextBox));
                dashboardDropTargetTextBox = (TextBox)sender;
                dashboardCopyMoveContextMenuStrip.Show(new Point(e.X, e.Y));
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The dropped box's label and rules replace those of the box it was dropped on.
        /// </summary>
        internal void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dashboardDragSourceTextBox != null)
                {
                    DBLayer.DashboardDAO.SaveDashboardLabel(dashboardDropTargetTextBox.Name, dashboardDragSourceTextBox.Text);
                    DBLayer.DeleteRecords("[Dashboard Rules]", "[Control Name]", dashboardDropTargetTextBox.Name);

                    foreach (DashboardRuleDefinitionRow dashboardRuleDefinitionRow in DBLayer.DashboardDAO.RetrieveDashboardRuleList())
                    {
                        if (dashboardRuleDefinitionRow.ControlName == dashboardDragSourceTextBox.Name)
                            DBLayer.DashboardDAO.InsertDashboardRulesRow(dashboardDropTargetTextBox.Name, dashboardRuleDefinitionRow.Type,
                                dashboardRuleDefinitionRow.FieldName, dashboardRuleDefinitionRow.Operator, dashboardRuleDefinitionRow.Value);
                    }

                    ReloadDashboard();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// As Copy Here, and the dropped box is emptied.
        /// </summary>
        internal void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dashboardDragSourceTextBox != null)
                {
                    copyToolStripMenuItem_Click(sender, e);
                    ClearDashboardTextBox(dashboardDragSourceTextBox);
                    dashboardDragSourceTextBox = null;
                    ReloadDashboard();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dashboardDragSourceTextBox = null;
            dashboardDropTargetTextBox = null;
        }

        #endregion

        #region Fundamentals and Pivot Points

        private static readonly string[] FUNDAMENTAL_ITEM_NAMES = { "Sales", "Net Income", "Cash", "Total Debt" };

        /// <summary>
        /// The four latest years and five latest quarters of [Financial Data Differences] (year 1
        /// and quarter 1 the latest), each labelled with its date from [Annual Financial Data] and
        /// [Quarterly Financial Data] and compared with the one before it, and the fiscal year to
        /// date.
        /// </summary>
        private void RetrieveFundamentals(int rowIndex)
        {
            try
            {
                ClearFundamentalLabels();

                if (rowIndex < 0 || rowIndex >= tickerDataGridView.Rows.Count)
                    return;

                Control container = GetTopTabContainer(fundamentalsTabPage, fundamentalsForm);
                string ticker = Convert.ToString(tickerDataGridView.Rows[rowIndex].Cells[0].Value);

                foreach (string period in new string[] { "Year", "Quarter" })
                {
                    int periodCount = (period == "Year") ? 4 : 5;
                    string prefix = period.ToLower();
                    List<string> dateList = DBLayer.RetrieveStringList((period == "Year") ? "[Annual Financial Data]" : "[Quarterly Financial Data]", "[Date]", "[Ticker]", ticker, "[Date]", true);

                    for (int i = 1; i <= periodCount; i++)
                    {
                        if (i <= dateList.Count)
                            FindControl(container, prefix + i + "Label").Text = Convert.ToDateTime(dateList[i - 1]).ToShortDateString();

                        foreach (string itemName in FUNDAMENTAL_ITEM_NAMES)
                            FindControl(container, prefix + i + itemName.Replace(" ", string.Empty) + "TextBox").Text = FormatAmount(tickerDataGridView[period + " " + i + " " + itemName, rowIndex].Value);
                    }

                    for (int i = 1; i < periodCount; i++)
                    {
                        foreach (string itemName in FUNDAMENTAL_ITEM_NAMES)
                        {
                            string name = prefix + i + itemName.Replace(" ", string.Empty);
                            CalculateDifference((TextBox)FindControl(container, name + "TextBox"),
                                (TextBox)FindControl(container, prefix + (i + 1) + itemName.Replace(" ", string.Empty) + "TextBox"),
                                (TextBox)FindControl(container, name + "DifferenceTextBox"));
                        }
                    }
                }

                FindControl(container, "fiscalYTDSalesTextBox").Text = FormatAmount(tickerDataGridView["Fiscal YTD Sales", rowIndex].Value);
                FindControl(container, "fiscalYTDNetIncomeTextBox").Text = FormatAmount(tickerDataGridView["Fiscal YTD Net Income", rowIndex].Value);

                string numberOfQuarters = Convert.ToString(tickerDataGridView["Fiscal YTD Number Of Quarters", rowIndex].Value);
                if (numberOfQuarters.Length != 0)
                    FindControl(container, "fiscalYTDLabel").Text = "Fiscal YTD (" + numberOfQuarters + " Qtrs)";

                SetFundamentalFieldColors();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// An amount as the grid shows it, 1,234.50; empty for none.
        /// </summary>
        private static string FormatAmount(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            else
                return Convert.ToDecimal(value).ToString("N2");
        }

        /// <summary>
        /// Colours each difference box of the fundamentals by its sign.
        /// </summary>
        private void SetFundamentalFieldColors()
        {
            try
            {
                foreach (Control control in GetChildControls(GetTopTabContainer(fundamentalsTabPage, fundamentalsForm)))
                {
                    if (control is TextBox && control.Name.EndsWith("DifferenceTextBox"))
                        SetDetailFieldColors((TextBox)control);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The column labels of the fundamentals without dates.
        /// </summary>
        private void ClearFundamentalLabels()
        {
            try
            {
                Control container = GetTopTabContainer(fundamentalsTabPage, fundamentalsForm);

                for (int i = 1; i <= 5; i++)
                {
                    if (i <= 4)
                        FindControl(container, "year" + i + "Label").Text = "Year";
                    FindControl(container, "quarter" + i + "Label").Text = "Quarter";
                }

                FindControl(container, "fiscalYTDLabel").Text = "Fiscal YTD";
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// The standard and Fibonacci levels that CalculatePivotPoints stored for the row's
        /// ticker, each with how far it lies from the price: 110 against a price of 100 is 10%.
        /// </summary>
        internal void RetrievePivotPoints(int rowIndex)
        {
            try
            {
                if (rowIndex < 0 || rowIndex >= tickerDataGridView.Rows.Count)
                    return;

                Control container = GetTopTabContainer(pivotPointsTabPage, pivotPointsForm);
                object price = tickerDataGridView[DBLayer.RemoveBrackets("[Price]"), rowIndex].Value;

                foreach (string fieldName in new string[] { "Standard Pivot Point", "Standard Pivot Point S1", "Standard Pivot Point S2", "Standard Pivot Point R1", "Standard Pivot Point R2",
                    "Fibonacci Pivot Point", "Fibonacci Pivot Point S1", "Fibonacci Pivot Point S2", "Fibonacci Pivot Point S3", "Fibonacci Pivot Point R1", "Fibonacci Pivot Point R2", "Fibonacci Pivot Point R3" })
                {
                    string name = Char.ToLower(fieldName[0]) + fieldName.Substring(1).Replace(" ", string.Empty);
                    object level = tickerDataGridView[fieldName, rowIndex].Value;

                    FindControl(container, name + "TextBox").Text = FormatAmount(level);
                    FindControl(container, name + "PercentageTextBox").Text = string.Empty;

                    if (level != DBNull.Value && price != DBNull.Value && Convert.ToDecimal(price) != 0)
                        FindControl(container, name + "PercentageTextBox").Text = ((Convert.ToDecimal(level) - Convert.ToDecimal(price)) / Convert.ToDecimal(price) * 100).ToString("0.#") + "%";
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion

        #region Observations & Timing

        /// <summary>
        /// The row's positions into the number boxes of a trade plan (the tab page's or the
        /// detached window's), and the price into the summary's closing price.
        /// </summary>
        private void RetrieveTimingFields(TabControl timingTabControl, int rowIndex)
        {
            foreach (TabPage tabPage in timingTabControl.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is NumericUpDown)
                    {
                        NumericUpDown numericUpDown = (NumericUpDown)control;
                        string columnName = (Convert.ToString(control.Tag).Length != 0) ? DBLayer.RemoveBrackets(control.Tag.ToString()) : DBLayer.RemoveBrackets("[Price]");
                        object value = tickerDataGridView[columnName, rowIndex].Value;
                        decimal number = (value == DBNull.Value) ? 0 : Convert.ToDecimal(value);

                        numericUpDown.Value = Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, number));
                    }
                }
            }
        }

        /// <summary>
        /// An entry of a position changed: its market value, loss and profits, their percentages
        /// of the market value and the risk to reward ratios again, the average cost of the
        /// positions so far, and the summary. What the user entered is kept in [Prospects].
        /// </summary>
        internal void RecalculateTotals(object sender, EventArgs e)
        {
            try
            {
                Control control = (Control)sender;

                // A press on Mono's spin buttons (the box's first control, which holds the mouse
                // while pressed) changes the value without entering the box: it is entered here.
                if (control != lastActiveControl && control.Controls[0].Capture)
                    control.Focus();

                RecalculatePositions((TabControl)control.Parent.Parent, (control == lastActiveControl && GetEnteredRowIndexInDataGrid() >= 0) ? (TabPage)control.Parent : null);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Works out the five positions and the summary of a trade plan. Commissions and fees of
        /// the buy and the sell are taken off each loss and profit. The figures of savedTabPage,
        /// when given, are kept in the [Prospects] row of the ticker the box entered is for.
        /// </summary>
        private void RecalculatePositions(TabControl timingTabControl, TabPage savedTabPage)
        {
            TabPage summaryTabPage = timingTabControl.TabPages["positionSummaryTabPage"];
            NumericUpDown closingPriceNumericUpDown = null;
            decimal totalShares = 0;
            decimal totalMarketValue = 0;
            decimal netGainOrLoss = 0;

            foreach (Control control in summaryTabPage.Controls)
            {
                if (control is NumericUpDown)
                    closingPriceNumericUpDown = (NumericUpDown)control;
            }

            for (int position = 1; position <= 5; position++)
            {
                TabPage tabPage = timingTabControl.TabPages["position" + position + "TabPage"];
                NumericUpDown entryPriceNumericUpDown = GetPositionNumericUpDown(tabPage, "EntryPrice");
                NumericUpDown sharesNumericUpDown = GetPositionNumericUpDown(tabPage, "Shares");
                NumericUpDown stopLossNumericUpDown = GetPositionNumericUpDown(tabPage, "StopLoss");
                NumericUpDown objective1NumericUpDown = GetPositionNumericUpDown(tabPage, "Objective1");
                NumericUpDown objective2NumericUpDown = GetPositionNumericUpDown(tabPage, "Objective2");
                Dictionary<string, string> textByName = new Dictionary<string, string>();

                foreach (string name in new string[] { "MarketValue", "AverageCost", "Loss", "LossPercentage", "Profit1", "Profit1Percentage", "RiskToRewardRatio1", "Profit2", "Profit2Percentage", "RiskToRewardRatio2" })
                    textByName.Add(name, string.Empty);

                if (entryPriceNumericUpDown.Value > 0 && sharesNumericUpDown.Value > 0)
                {
                    decimal marketValue = entryPriceNumericUpDown.Value * sharesNumericUpDown.Value;
                    decimal loss = CalculateNetGainOrLoss(stopLossNumericUpDown, entryPriceNumericUpDown, sharesNumericUpDown);

                    totalShares += sharesNumericUpDown.Value;
                    totalMarketValue += marketValue;
                    netGainOrLoss += CalculateNetGainOrLoss(closingPriceNumericUpDown, entryPriceNumericUpDown, sharesNumericUpDown);

                    textByName["MarketValue"] = marketValue.ToString("N2");
                    textByName["AverageCost"] = (totalMarketValue / totalShares).ToString("N2");

                    if (stopLossNumericUpDown.Value > 0)
                    {
                        textByName["Loss"] = loss.ToString("N2");
                        textByName["LossPercentage"] = (loss / marketValue * 100).ToString("N2") + "%";
                    }

                    foreach (NumericUpDown objectiveNumericUpDown in new NumericUpDown[] { objective1NumericUpDown, objective2NumericUpDown })
                    {
                        string objective = (objectiveNumericUpDown == objective1NumericUpDown) ? "1" : "2";

                        if (objectiveNumericUpDown.Value > 0)
                        {
                            decimal profit = CalculateNetGainOrLoss(objectiveNumericUpDown, entryPriceNumericUpDown, sharesNumericUpDown);

                            textByName["Profit" + objective] = profit.ToString("N2");
                            textByName["Profit" + objective + "Percentage"] = (profit / marketValue * 100).ToString("N2") + "%";

                            if (stopLossNumericUpDown.Value > 0 && loss < 0)
                                textByName["RiskToRewardRatio" + objective] = (profit / -loss).ToString("N2");
                        }
                    }
                }

                foreach (KeyValuePair<string, string> item in textByName)
                {
                    Control textBox = tabPage.Controls[tabPage.Name.Replace("TabPage", item.Key + "TextBox")];

                    textBox.Text = item.Value;

                    // The average cost is worked out only, it has no column.
                    if (tabPage == savedTabPage && item.Key != "AverageCost")
                        SaveDetailField(textBox, GetEnteredRowIndexInDataGrid(), item.Value);
                }
            }

            summaryTabPage.Controls["totalSharesTextBox"].Text = (totalShares > 0) ? totalShares.ToString("N0") : string.Empty;
            summaryTabPage.Controls["totalMarketValueTextBox"].Text = (totalShares > 0) ? totalMarketValue.ToString("N2") : string.Empty;
            summaryTabPage.Controls["summaryAverageCostTextBox"].Text = (totalShares > 0) ? (totalMarketValue / totalShares).ToString("N2") : string.Empty;
            summaryTabPage.Controls["netGainOrLossTextBox"].Text = (totalShares > 0 && closingPriceNumericUpDown.Value > 0) ? netGainOrLoss.ToString("N2") : string.Empty;
            summaryTabPage.Controls["netGainOrLossPercentageTextBox"].Text = (totalShares > 0 && closingPriceNumericUpDown.Value > 0) ? (netGainOrLoss / totalMarketValue * 100).ToString("N2") + "%" : string.Empty;
        }

        private static NumericUpDown GetPositionNumericUpDown(TabPage positionTabPage, string fieldName)
        {
            return (NumericUpDown)positionTabPage.Controls[positionTabPage.Name.Replace("TabPage", fieldName + "NumericUpDown")];
        }

        /// <summary>
        /// The summary shows the net gain or loss at the price of the selected ticker.
        /// </summary>
        internal void timingTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TabControl timingTabControl = (TabControl)sender;
                int rowIndex = GetSelectedRowIndexInDataGrid();

                if (timingTabControl.SelectedTab != null && timingTabControl.SelectedTab.Name == "positionSummaryTabPage" && rowIndex >= 0)
                {
                    RetrieveTimingFields(timingTabControl, rowIndex);
                    RecalculatePositions(timingTabControl, null);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Empties the five positions of the selected ticker, in the boxes and in [Prospects].
        /// </summary>
        internal void clearAllPositionsButton_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = GetSelectedRowIndexInDataGrid();
                TabControl timingTabControl = (TabControl)((Control)sender).Parent.Parent;

                if (rowIndex < 0)
                    return;

                lastActiveControl = null;

                for (int position = 1; position <= 5; position++)
                {
                    TabPage tabPage = timingTabControl.TabPages["position" + position + "TabPage"];

                    foreach (string fieldName in new string[] { "EntryPrice", "Shares", "StopLoss", "Objective1", "Objective2" })
                    {
                        GetPositionNumericUpDown(tabPage, fieldName).Value = 0;
                        SaveDetailField(GetPositionNumericUpDown(tabPage, fieldName), rowIndex, string.Empty);
                    }

                    RecalculatePositions(timingTabControl, tabPage);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// CreateGainOrLossRecordForm starts from the position's entry price and shares.
        /// </summary>
        internal void createGainsOrLossesRecordButton_Click(object sender, EventArgs e)
        {
            try
            {
                TabPage tabPage = (TabPage)((Control)sender).Parent;
                string ticker = GetSelectedTickerInDataGrid();

                if (ticker.Length == 0)
                    return;

                using (CreateGainOrLossRecordForm createGainOrLossRecordForm = new CreateGainOrLossRecordForm(this, ticker,
                    GetPositionNumericUpDown(tabPage, "EntryPrice").Value, Convert.ToInt32(GetPositionNumericUpDown(tabPage, "Shares").Value)))
                {
                    createGainOrLossRecordForm.ShowDialog();
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// (closing - entry) x shares, rounded to cents, less the commissions and fees of the buy
        /// and the sell: (12.50 - 10.00) x 100 less 9.95 is 240.05.
        /// </summary>
        internal decimal CalculateNetGainOrLoss(NumericUpDown closingPriceNumericUpDown, NumericUpDown entryPriceNumericUpDown, NumericUpDown sharesNumericUpDown)
        {
            return Math.Round((closingPriceNumericUpDown.Value - entryPriceNumericUpDown.Value) * sharesNumericUpDown.Value, 2)
                - CalculateCommissionAndAdditionalFees(Convert.ToInt32(sharesNumericUpDown.Value));
        }

        /// <summary>
        /// The commissions and fees of buying and then selling the shares, by Settings' brokerage
        /// settings: a commission per Trade, per share (Shares), or per share at the rate of the
        /// tier the shares fall in with the commission rate as the minimum (Shares (Tiered)); plus
        /// additional fees per Trade or per share.
        /// </summary>
        internal decimal CalculateCommissionAndAdditionalFees(int shares)
        {
            decimal commission = 0;

            try
            {
                BrokerageSettings brokerageSettings = Settings.BrokerageSettings;

                if (brokerageSettings.CommissionRateBasis == "Trade")
                {
                    commission = brokerageSettings.CommissionRate;
                }
                else if (brokerageSettings.CommissionRateBasis == "Shares")
                {
                    commission = brokerageSettings.CommissionRate * shares;
                }
                else if (brokerageSettings.CommissionRateBasis == "Shares (Tiered)")
                {
                    foreach (CommissionRateTier commissionRateTier in brokerageSettings.CommissionRateTierList)
                    {
                        if (shares >= commissionRateTier.MinimumShares && (shares <= commissionRateTier.MaximumShares || commissionRateTier.MaximumShares <= 0))
                        {
                            commission = commissionRateTier.Rate * shares;
                            break;
                        }
                    }

                    commission = Math.Max(commission, brokerageSettings.CommissionRate);
                }

                if (brokerageSettings.AdditionalFeesBasis == "Trade")
                    commission += brokerageSettings.AdditionalFees;
                else if (brokerageSettings.AdditionalFeesBasis == "Shares")
                    commission += brokerageSettings.AdditionalFees * shares;

                commission = Math.Round(commission * 2, 2);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }

            return commission;
        }

        #endregion

        #region Notes and Observations

        /// <summary>
        /// Ctrl+A selects all the notes, which a multiline box does not do by itself.
        /// </summary>
        internal void notesTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                ((TextBox)sender).SelectAll();
                e.SuppressKeyPress = true;
            }
        }

        internal void observationsRisksTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            notesTextBox_KeyDown(sender, e);
        }

        #endregion
    }
}
