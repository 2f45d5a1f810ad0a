/*
 * Fills the EPS estimate boxes for one grid row, either on the detached EPS trends form or on this
 * form's own copies, then derives percentage changes and colours from the text just written. The
 * steps run in a fixed order. The estimate text comes first. CalculateDifference then writes the
 * difference boxes from that text, SetDetailFieldColors colours those boxes, and
 * SetEPSTrendsFieldColor colours the estimates pair by pair. Apart from the one inside
 * SendErrorReport, every catch block here hands its exception to SendErrorReport. That method
 * builds a text report, uploads it over FTP and remembers a key so the same failure is not sent
 * twice. The rest manages a status form that runs its own message loop and is closed either
 * directly through Invoke or through a static flag polled by a timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

using RalroVo;

//*************************************************************************************

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        //*************************************************************************************

        //EPS Trends
        internal void RetrieveEPSTrends(int rowIndex)
        {
            // Any exception in the fill goes to SendErrorReport, which never rethrows, so the
            // caller gets no sign of whether the boxes were updated or stopped part way.
            try
            {
                // Every grid lookup below uses rowIndex, so an out-of-range or negative index
                // would make the indexer throw. Checking Count > rowIndex also covers an empty
                // grid. If the check fails the method does nothing, and the boxes keep whatever
                // they showed before.
                if (tickerDataGridView != null && rowIndex >= 0
                    && tickerDataGridView.Rows != null
                    && tickerDataGridView.Rows.Count > 0
                    && tickerDataGridView.Rows.Count > rowIndex)
                {
                    // Writes go to the detached form only while it exists and is visible. If it
                    // was created but is now hidden, the embedded boxes on this form are updated
                    // instead, so the hidden form keeps stale values until it is shown and this
                    // runs again.
                    if (epsTrendsForm != null && epsTrendsForm.Visible)
                    {
                        // Either branch can stop part way. A cell whose Value is null throws here,
                        // the catch below takes it, and every box after it keeps the previous
                        // stock's text and colour. A DBNull cell gives an empty string, which the
                        // colouring steps below treat as missing.
                        epsTrendsForm.epsTrendCurrentQuarterCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter]"), rowIndex].Value.ToString();
                        // The grid indexer used here takes a column name and a row index. Whatever
                        // DBLayer.RemoveBrackets returns must equal the Name of an existing grid
                        // column, or the lookup throws and the remaining boxes are skipped.
                        epsTrendsForm.epsTrendNextQuarterCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendCurrentYearCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextYearCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year]"), rowIndex].Value.ToString();

                        // Each group of four fills the same periods in the same order: current
                        // quarter, next quarter, current year, next year. Only the snapshot age
                        // changes from group to group.
                        epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextYear7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 7 Days Ago]"), rowIndex].Value.ToString();

                        // The 30-day group is the middle link of each chain. It is the older side
                        // against the 7-day box and the newer side against the 60-day box.
                        epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextYear30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 30 Days Ago]"), rowIndex].Value.ToString();

                        epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextYear60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 60 Days Ago]"), rowIndex].Value.ToString();

                        // These four boxes are read only as the older side of the last comparison
                        // in each chain, so no difference box is computed for them.
                        epsTrendsForm.epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextQuarter90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendCurrentYear90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendsForm.epsTrendNextYear90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 90 Days Ago]"), rowIndex].Value.ToString();


                        // Compares each snapshot with the next older one: current with 7 days ago,
                        // 7 with 30, 30 with 60, and 60 with 90. The 90-day snapshot is only ever
                        // the older side, so each period gets four difference boxes, not five.
                        // This must run after all the estimate boxes above are filled, because it
                        // reads their text.
                        CalculateDifference(epsTrendsForm.epsTrendCurrentQuarterCurrentEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
                        // The arguments are the newer box, the older box, then the target. For
                        // example, with 7 days ago at 0.50 and 30 days ago at 0.40, the next call
                        // writes (0.50 - 0.40) / 0.40 * 100 = 25, shown as "25%".
                        CalculateDifference(epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter90DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);

                        // Swapping the first two arguments would flip the sign of every result
                        // and, through SetDetailFieldColors, turn each green box pink and each
                        // pink box green.
                        CalculateDifference(epsTrendsForm.epsTrendNextQuarterCurrentEstimateTextBox, epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter90DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);

                        CalculateDifference(epsTrendsForm.epsTrendCurrentYearCurrentEstimateTextBox, epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear90DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);

                        CalculateDifference(epsTrendsForm.epsTrendNextYearCurrentEstimateTextBox, epsTrendsForm.epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYearCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendsForm.epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear90DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);


                        // Runs after CalculateDifference, so each difference box is coloured from
                        // the value just written into it, not from the previous row's value.
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
                        // Each call catches its own conversion errors, so a box that cannot be
                        // read is reported and the calls after it still run.
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendsForm.epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendsForm.epsTrendNextYearCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendsForm.epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);


                        // Colours the newer box of each pair against the older one, using the same
                        // pairs as the differences. The 90-day boxes are never passed as the first
                        // argument, so their colour is never set here.
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentQuarterCurrentEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateTextBox);
                        // Following the example above, the 7-day box at 0.50 against 0.40 turns
                        // DarkSeaGreen, which matches the green of its "25%" difference box.
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentQuarter90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextQuarterCurrentEstimateTextBox, epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextQuarter90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentYearCurrentEstimateTextBox, epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendCurrentYear90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextYearCurrentEstimateTextBox, epsTrendsForm.epsTrendNextYear7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendsForm.epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendsForm.epsTrendNextYear90DaysAgoEstimateTextBox);
                    }
                    else
                    {
                        // Same steps as the detached branch, applied to this form's own boxes. The
                        // two branches must be kept in step by hand, because a field added to one
                        // is not added to the other.
                        epsTrendCurrentQuarterCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter]"), rowIndex].Value.ToString();
                        // A null cell here stops this branch at the same point as in the other
                        // branch. The difference and colour calls below are then skipped entirely
                        // for this row.
                        epsTrendNextQuarterCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter]"), rowIndex].Value.ToString();
                        epsTrendCurrentYearCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year]"), rowIndex].Value.ToString();
                        epsTrendNextYearCurrentEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year]"), rowIndex].Value.ToString();

                        epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextQuarter7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendCurrentYear7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 7 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextYear7DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 7 Days Ago]"), rowIndex].Value.ToString();

                        epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextQuarter30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendCurrentYear30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 30 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextYear30DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 30 Days Ago]"), rowIndex].Value.ToString();

                        epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextQuarter60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendCurrentYear60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 60 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextYear60DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 60 Days Ago]"), rowIndex].Value.ToString();

                        // These four values end each chain in this branch as well. They feed the
                        // 60-day comparisons and receive no difference box of their own.
                        epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Quarter 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextQuarter90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Quarter 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendCurrentYear90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Current Year 90 Days Ago]"), rowIndex].Value.ToString();
                        epsTrendNextYear90DaysAgoEstimateTextBox.Text = tickerDataGridView[DBLayer.RemoveBrackets("[EPS Average Estimate Next Year 90 Days Ago]"), rowIndex].Value.ToString();

                        // Same chain of pairs as in the detached branch: each snapshot against the
                        // next older one, ending at 60 against 90.
                        CalculateDifference(epsTrendCurrentQuarterCurrentEstimateTextBox, epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
                        // Each call clears its target box before computing, so a pair with a
                        // missing value shows an empty box rather than the previous row's figure.
                        CalculateDifference(epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendCurrentQuarter90DaysAgoEstimateTextBox, epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);

                        // The targets are named after the newer box of each pair. This one holds
                        // the change from the next-quarter current estimate to its 7-days-ago
                        // value.
                        CalculateDifference(epsTrendNextQuarterCurrentEstimateTextBox, epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendNextQuarter90DaysAgoEstimateTextBox, epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);

                        // The current-year chain. Its arguments follow the same newer, older,
                        // target order as every other chain.
                        CalculateDifference(epsTrendCurrentYearCurrentEstimateTextBox, epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendCurrentYear90DaysAgoEstimateTextBox, epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);

                        CalculateDifference(epsTrendNextYearCurrentEstimateTextBox, epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendNextYearCurrentEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
                        CalculateDifference(epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendNextYear90DaysAgoEstimateTextBox, epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);

                        // Must follow the CalculateDifference calls above, for the same reason as
                        // in the detached branch.
                        SetDetailFieldColors(epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);

                        SetDetailFieldColors(epsTrendNextYearCurrentEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
                        SetDetailFieldColors(epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);

                        // Only the first box of each pair changes colour. Each older box is
                        // coloured on the following line, when it appears as the first argument.
                        SetEPSTrendsFieldColor(epsTrendCurrentQuarterCurrentEstimateTextBox, epsTrendCurrentQuarter7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentQuarter7DaysAgoEstimateTextBox, epsTrendCurrentQuarter30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentQuarter30DaysAgoEstimateTextBox, epsTrendCurrentQuarter60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentQuarter60DaysAgoEstimateTextBox, epsTrendCurrentQuarter90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendNextQuarterCurrentEstimateTextBox, epsTrendNextQuarter7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextQuarter7DaysAgoEstimateTextBox, epsTrendNextQuarter30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextQuarter30DaysAgoEstimateTextBox, epsTrendNextQuarter60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextQuarter60DaysAgoEstimateTextBox, epsTrendNextQuarter90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendCurrentYearCurrentEstimateTextBox, epsTrendCurrentYear7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentYear7DaysAgoEstimateTextBox, epsTrendCurrentYear30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentYear30DaysAgoEstimateTextBox, epsTrendCurrentYear60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendCurrentYear60DaysAgoEstimateTextBox, epsTrendCurrentYear90DaysAgoEstimateTextBox);

                        SetEPSTrendsFieldColor(epsTrendNextYearCurrentEstimateTextBox, epsTrendNextYear7DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextYear7DaysAgoEstimateTextBox, epsTrendNextYear30DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextYear30DaysAgoEstimateTextBox, epsTrendNextYear60DaysAgoEstimateTextBox);
                        SetEPSTrendsFieldColor(epsTrendNextYear60DaysAgoEstimateTextBox, epsTrendNextYear90DaysAgoEstimateTextBox);
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing is rolled back, so the boxes filled before the failure keep their new
                // values and the rest keep their old ones.
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Colours textBox1 by the direction of change from textBox2, the older estimate. A rise
        /// shows green and a fall shows pink. For example, 1.25 now against 1.10 before is green,
        /// and 0.90 against 1.10 is pink. textBox2 itself is never changed here.
        /// </summary>
        private void SetEPSTrendsFieldColor(TextBox textBox1, TextBox textBox2)
        {
            // This catch keeps a bad value from ending RetrieveEPSTrends. The error is reported
            // and the caller moves on to the next pair.
            try
            {
                // Both boxes must still hold something once the numeric formatting is stripped.
                // Otherwise there is nothing to compare, and the else branch resets the colour, so
                // a colour left over from the previous stock does not stay on an empty field.
                if (DBLayer.RemoveNumericStringFormatting(textBox1.Text).Length > 0 && DBLayer.RemoveNumericStringFormatting(textBox2.Text).Length > 0)
                {
                    // A string that still is not a number after passing the length check makes
                    // this conversion throw. The catch below then reports it, and textBox1 keeps
                    // its old colour.
                    decimal textBox1Text = DBLayer.ConvertFormattedStringToDecimal(textBox1.Text);
                    // Both values are converted before any colour is set, so a failure on textBox2
                    // also leaves textBox1's colour unchanged.
                    decimal textBox2Text = DBLayer.ConvertFormattedStringToDecimal(textBox2.Text);

                    // The comparison is made on decimal values, not on the text, so a difference
                    // in formatting alone cannot change the result.
                    if (textBox1Text < textBox2Text)
                    {
                        // For example, 0.38 now against 0.40 seven days ago is a fall, so the
                        // newer box turns pink.
                        textBox1.BackColor = Color.Pink;
                    }
                    else if (textBox1Text > textBox2Text)
                    {
                        // Only a strictly higher value counts as a rise. 0.40 against 0.40 goes to
                        // the neutral branch below.
                        textBox1.BackColor = Color.DarkSeaGreen;
                    }
                    else
                    {
                        // Equal values get the neutral colour, so an unchanged estimate shows
                        // neither as a rise nor as a fall.
                        textBox1.BackColor = detachedScreensBackColor;
                    }
                }
                else
                {
                    // The same neutral colour as for equal values, so a missing value and an
                    // unchanged one look alike.
                    textBox1.BackColor = detachedScreensBackColor;
                }
            }
            catch (Exception ex)
            {
                // Reporting here does not restore the colour, so textBox1 can keep the colour it
                // had for the previous row.
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Colours a difference box by its sign, in the colours of SetEPSTrendsFieldColor: a rise
        /// green, a fall pink, no change or no value the neutral colour.
        /// </summary>
        private void SetDetailFieldColors(TextBox textBox)
        {
            // As with the other helpers, a conversion error is reported here and does not reach
            // RetrieveEPSTrends.
            try
            {
                // The value starts at zero, so text that is empty once its formatting is removed
                // ends in the neutral colour.
                decimal difference = 0;

                // An empty box is what CalculateDifference leaves when either value is missing or
                // the older value is zero, and it is not converted.
                if (DBLayer.RemoveNumericStringFormatting(textBox.Text).Length > 0)
                    difference = DBLayer.ConvertFormattedStringToDecimal(textBox.Text);

                // The sign alone decides the colour: a positive value is green, a negative one
                // pink. Zero, whether converted or left at its start value, gets the neutral
                // colour.
                if (difference > 0)
                    textBox.BackColor = Color.DarkSeaGreen;
                else if (difference < 0)
                    textBox.BackColor = Color.Pink;
                else
                    textBox.BackColor = detachedScreensBackColor;
            }
            catch (Exception ex)
            {
                // If the conversion throws, the box keeps the colour it had before the call.
                SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shows in differenceTextBox how much textBox1, the newer value, changed from textBox2,
        /// the older one, as a percentage of the older one's size: 1.25 against 1.10 gives 13.6%,
        /// and -5 against -10 gives 50% (a smaller loss). With either value missing, or an older
        /// value of zero, the box is left empty.
        /// </summary>
        private void CalculateDifference(TextBox textBox1, TextBox textBox2, TextBox differenceTextBox)
        {
            // A conversion or arithmetic failure is caught here. The cleared target box then stays
            // empty.
            try
            {
                // The box is cleared before anything that can fail. Any early exit, including an
                // exception, therefore leaves it empty rather than showing the previous row's
                // result.
                differenceTextBox.Text = string.Empty;

                // Both values must still have characters once their formatting is removed.
                // Otherwise there is nothing to compare and the box stays empty.
                if (DBLayer.RemoveNumericStringFormatting(textBox1.Text).Length > 0 && DBLayer.RemoveNumericStringFormatting(textBox2.Text).Length > 0)
                {
                    // The callers always pass the newer snapshot first and the older second, and
                    // the sign of the result depends on that order.
                    decimal newerValue = DBLayer.ConvertFormattedStringToDecimal(textBox1.Text);
                    decimal olderValue = DBLayer.ConvertFormattedStringToDecimal(textBox2.Text);

                    // Decimal division by zero would throw, so a zero older value leaves the box
                    // empty. Dividing by the absolute value keeps the sign equal to the direction
                    // of change even when the older value is negative. For example, -5 against -10
                    // gives 5 / 10 * 100 = 50, whereas dividing by -10 would give -50. The "0.#"
                    // format keeps at most one decimal place: 13.636 becomes 13.6 and 25 stays 25.
                    // The separator follows the current culture.
                    if (olderValue != 0)
                        differenceTextBox.Text = ((newerValue - olderValue) / Math.Abs(olderValue) * 100).ToString("0.#") + "%";
                }
            }
            catch (Exception ex)
            {
                // An overflow or format failure lands here with the difference box already
                // cleared.
                SendErrorReport(ex);
            }
        }



        //*************************************************************************************
        //Method for reporting errors thrown at run-time
        internal static void SendErrorReport(string errorMessage)
        {
            // A message with no exception attached. The exception argument is passed as null to
            // the two-argument overload.
            SendErrorReport(errorMessage, null);
        }
        /// <summary>
        /// Used by nearly every catch block in this code. It passes through to the overload below,
        /// so the same duplicate filtering applies.
        /// </summary>
        internal static void SendErrorReport(Exception ex)
        {
            // An exception with no message of its own. An empty string is passed in place of the
            // message.
            SendErrorReport(string.Empty, ex);

        }
        /// <summary>
        /// Builds a plain-text report and uploads it as a new file over FTP. Once a key has been
        /// added to reportedExceptionList, later calls with the same key skip the whole report.
        /// </summary>
        internal static void SendErrorReport(string errorMessage, Exception ex)
        {
            try
            {
                // Every call without an exception uses Int64.MinValue as its key. Once one
                // message-only report has been uploaded, every later message-only report is
                // skipped, whatever its text.
                Int64 exceptionHash = Int64.MinValue;
                if (ex != null)
                {
                    // The key comes from the exception type and the throwing method, not from the
                    // message or the stack, so two failures of the same type in the same method
                    // count as one. Both hash codes are int, so their sum is computed as int and
                    // can wrap before it is widened to Int64. A null TargetSite adds zero.
                    exceptionHash = ex.GetType().GetHashCode() + (ex.TargetSite == null ? 0 : ex.TargetSite.GetHashCode());
                }

                // A key already in the list means this failure was sent earlier, and nothing is
                // built, traced or uploaded.
                if (!reportedExceptionList.Contains(exceptionHash))
                {
                    StringBuilder exceptionBuilder = new StringBuilder();
                    // The header names the application, machine, user and culture. The culture
                    // decides how the formatted numbers in the boxes were parsed.
                    exceptionBuilder.AppendLine(APPLICATION_NAME + " " + VERSION_NUMBER);
                    exceptionBuilder.AppendLine("Machine Name: " + System.Environment.MachineName.ToString());
                    exceptionBuilder.AppendLine("User Name: " + System.Environment.UserName.ToString());
                    exceptionBuilder.AppendLine("Culture: " + System.Globalization.CultureInfo.CurrentCulture.Name);
                    exceptionBuilder.AppendLine("====================================================================================================");
                    exceptionBuilder.AppendLine("Message: " + errorMessage);
                    if (ex != null)
                    {
                        exceptionBuilder.AppendLine("====================================================================================================");
                        // Exception.ToString includes the type, the message, any inner exceptions
                        // and the stack trace of the original throw.
                        exceptionBuilder.AppendLine(ex.ToString());
                    }
                    exceptionBuilder.AppendLine("====================================================================================================");
                    exceptionBuilder.AppendLine("Stack Trace:");
                    exceptionBuilder.AppendLine("====================================================================================================");
                    // new StackTrace() captures the stack at this point, inside SendErrorReport,
                    // not where ex was thrown. Only method names are written, with no types or
                    // line numbers.
                    foreach (StackFrame frame in new StackTrace().GetFrames())
                    {
                        exceptionBuilder.AppendLine("  " + frame.GetMethod().Name);
                    }
                    // The report is also written to the trace listeners, where it can be read
                    // when the upload below fails.
                    Trace.WriteLine(exceptionBuilder.ToString());

                    // The file name joins the FTP base path, a new GUID and the local time, so
                    // each upload creates its own file, even for two reports within the same
                    // millisecond.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FTPConstants.ERROR_REPORTS_FILE_PATH + Guid.NewGuid() + " - " + DateTime.Now.ToString("yyyy.M.d.H.m.s.fff") + ".txt");
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = new NetworkCredential(FTPConstants.USER_NAME, FTPConstants.PASSWORD);
                    // In passive mode the client opens the data connection. KeepAlive false closes
                    // the control connection when this single request ends.
                    request.UsePassive = true;
                    request.UseBinary = true;
                    request.KeepAlive = false;
                    // GetBytes emits no byte-order mark, so the uploaded file holds only the
                    // report's UTF-8 bytes.
                    byte[] fileBytes = new UTF8Encoding().GetBytes(exceptionBuilder.ToString());
                    using (Stream writer = request.GetRequestStream())
                    {
                        writer.Write(fileBytes, 0, fileBytes.Length);
                        // The key is recorded only after the write call returns. If getting the
                        // stream or writing throws, the catch below swallows it, and a later call
                        // with the same key tries again.
                        reportedExceptionList.Add(exceptionHash);
                    }
                }
            }
            catch (Exception)
            {
                //  Eat it.  Nothing is left to report an error from the error reporting itself.
            }
        }

        /// <summary>
        /// Shows the message only. With no exception to send, nothing is uploaded.
        /// </summary>
        internal static void ShowSystemError(string message)
        {
            ShowSystemError(message, null);
        }

        internal static void ShowSystemError(string message, Exception ex)
        {
            // MessageBox.Show is modal and blocks the calling thread until the user clicks OK, so
            // the report below is sent only after that.
            MessageBox.Show(message, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The report goes out only when an exception is given. The message text travels with
            // it as the report's Message line.
            if (ex != null)
            {
                SendErrorReport(message, ex);
            }
        }

        internal static void ShowValidationMessage(string message)
        {
            // Unlike ShowSystemError, no report is sent. The message is for the user only.
            MessageBox.Show(message, "Validation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The object parameter matches the ParameterizedThreadStart signature. If the argument is
        /// not a string, the cast throws and the catch reports it.
        /// </summary>
        internal void StartStatusForm(object text)
        {
            try
            {
                // The static field is set before the loop starts, so code on other threads can
                // find the form and close it. Until this line runs, the field may still be null.
                MainForm.statusForm = new StatusForm((string)text);
                // Application.Run starts a message loop on the calling thread and returns only
                // when statusForm closes, so this call blocks for the form's whole life.
                Application.Run(MainForm.statusForm);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal static void CloseStatusForm()
        {
            try
            {
                // Null means there is no form to close or it was already closed, so a second call
                // does nothing.
                if (MainForm.statusForm != null)
                {
                    // Invoke runs KillMe on the thread that created the form and waits until it
                    // finishes. If the form's handle does not exist yet, Invoke throws, the catch
                    // reports it, and statusForm stays set.
                    MainForm.statusForm.Invoke(new EventHandler(MainForm.statusForm.KillMe));
                    // Dispose runs on the calling thread after KillMe has returned.
                    MainForm.statusForm.Dispose();
                    // The field is cleared so that later calls and timer ticks treat the form as
                    // gone.
                    MainForm.statusForm = null;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal static void SearchAndDestroyStatusFormViaTimer()
        {
            try
            {
                // Raises the flag for 300 milliseconds so that closeStatusFormTimer_Tick can close
                // the form if it ticks during that time. The flag is then lowered and
                // CloseStatusForm is called directly. If the timer already closed the form,
                // statusForm is null and that call does nothing.
                MainForm.lookForStatusFormToClose = true;
                // Sleep blocks the calling thread for the whole 300 milliseconds.
                Thread.Sleep(300);
                MainForm.lookForStatusFormToClose = false;
                MainForm.CloseStatusForm();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void closeStatusFormTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The tick acts only while the flag is raised. At any other time it returns at
                // once.
                if (MainForm.lookForStatusFormToClose)
                {
                    if (MainForm.statusForm != null)
                    {
                        // The flag is lowered only after the form has actually been closed. With
                        // no form present, it stays raised until
                        // SearchAndDestroyStatusFormViaTimer lowers it.
                        MainForm.CloseStatusForm();
                        MainForm.lookForStatusFormToClose = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while closing is reported. The flag may then stay raised, so a later
                // tick can try again.
                MainForm.SendErrorReport(ex);
            }
        }
        //*************************************************************************************
    }

    //*************************************************************************************

}
