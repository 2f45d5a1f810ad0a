/*
 * Configures read-only, tab-skipping display boxes for quarterly figures, EPS trends and pivot
 * points.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Only assigns properties, so every referenced control must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            quarter2CashDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter2NetIncomeDifferenceTextBox
            //
            quarter2NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(189, 43);
            quarter2NetIncomeDifferenceTextBox.Name = "quarter2NetIncomeDifferenceTextBox";
            quarter2NetIncomeDifferenceTextBox.ReadOnly = true;
            quarter2NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter2NetIncomeDifferenceTextBox.TabIndex = 196;
            quarter2NetIncomeDifferenceTextBox.TabStop = false;
            quarter2NetIncomeDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter2SalesDifferenceTextBox
            //
            quarter2SalesDifferenceTextBox.Location = new System.Drawing.Point(189, 21);
            quarter2SalesDifferenceTextBox.Name = "quarter2SalesDifferenceTextBox";
            quarter2SalesDifferenceTextBox.ReadOnly = true;
            quarter2SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter2SalesDifferenceTextBox.TabIndex = 195;
            quarter2SalesDifferenceTextBox.TabStop = false;
            quarter2SalesDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter3TotalDebtDifferenceTextBox
            //
            quarter3TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(307, 101);
            quarter3TotalDebtDifferenceTextBox.Name = "quarter3TotalDebtDifferenceTextBox";
            quarter3TotalDebtDifferenceTextBox.ReadOnly = true;
            quarter3TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter3TotalDebtDifferenceTextBox.TabIndex = 194;
            quarter3TotalDebtDifferenceTextBox.TabStop = false;
            quarter3TotalDebtDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter3CashDifferenceTextBox
            //
            quarter3CashDifferenceTextBox.Location = new System.Drawing.Point(307, 79);
            quarter3CashDifferenceTextBox.Name = "quarter3CashDifferenceTextBox";
            quarter3CashDifferenceTextBox.ReadOnly = true;
            quarter3CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter3CashDifferenceTextBox.TabIndex = 193;
            quarter3CashDifferenceTextBox.TabStop = false;
            quarter3CashDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter3NetIncomeDifferenceTextBox
            //
            quarter3NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(307, 43);
            quarter3NetIncomeDifferenceTextBox.Name = "quarter3NetIncomeDifferenceTextBox";
            quarter3NetIncomeDifferenceTextBox.ReadOnly = true;
            quarter3NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter3NetIncomeDifferenceTextBox.TabIndex = 192;
            quarter3NetIncomeDifferenceTextBox.TabStop = false;
            quarter3NetIncomeDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter3SalesDifferenceTextBox
            //
            quarter3SalesDifferenceTextBox.Location = new System.Drawing.Point(307, 21);
            quarter3SalesDifferenceTextBox.Name = "quarter3SalesDifferenceTextBox";
            quarter3SalesDifferenceTextBox.ReadOnly = true;
            quarter3SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter3SalesDifferenceTextBox.TabIndex = 191;
            quarter3SalesDifferenceTextBox.TabStop = false;
            quarter3SalesDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter4TotalDebtDifferenceTextBox
            //
            quarter4TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(425, 101);
            quarter4TotalDebtDifferenceTextBox.Name = "quarter4TotalDebtDifferenceTextBox";
            quarter4TotalDebtDifferenceTextBox.ReadOnly = true;
            quarter4TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter4TotalDebtDifferenceTextBox.TabIndex = 190;
            quarter4TotalDebtDifferenceTextBox.TabStop = false;
            quarter4TotalDebtDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter4CashDifferenceTextBox
            //
            quarter4CashDifferenceTextBox.Location = new System.Drawing.Point(425, 79);
            quarter4CashDifferenceTextBox.Name = "quarter4CashDifferenceTextBox";
            quarter4CashDifferenceTextBox.ReadOnly = true;
            quarter4CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter4CashDifferenceTextBox.TabIndex = 189;
            quarter4CashDifferenceTextBox.TabStop = false;
            quarter4CashDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter4NetIncomeDifferenceTextBox
            //
            quarter4NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(425, 43);
            quarter4NetIncomeDifferenceTextBox.Name = "quarter4NetIncomeDifferenceTextBox";
            quarter4NetIncomeDifferenceTextBox.ReadOnly = true;
            quarter4NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter4NetIncomeDifferenceTextBox.TabIndex = 188;
            quarter4NetIncomeDifferenceTextBox.TabStop = false;
            quarter4NetIncomeDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter4SalesDifferenceTextBox
            //
            quarter4SalesDifferenceTextBox.Location = new System.Drawing.Point(425, 21);
            quarter4SalesDifferenceTextBox.Name = "quarter4SalesDifferenceTextBox";
            quarter4SalesDifferenceTextBox.ReadOnly = true;
            quarter4SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            quarter4SalesDifferenceTextBox.TabIndex = 187;
            quarter4SalesDifferenceTextBox.TabStop = false;
            quarter4SalesDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // quarter1Label
            //
            quarter1Label.Location = new System.Drawing.Point(4, 3);
            quarter1Label.Name = "quarter1Label";
            quarter1Label.Size = new System.Drawing.Size(115, 17);
            quarter1Label.TabIndex = 186;
            quarter1Label.Text = "Quarter";
            quarter1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // quarter5TotalDebtTextBox
            //
            quarter5TotalDebtTextBox.Location = new System.Drawing.Point(478, 101);
            quarter5TotalDebtTextBox.Name = "quarter5TotalDebtTextBox";
            quarter5TotalDebtTextBox.ReadOnly = true;
            quarter5TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            quarter5TotalDebtTextBox.TabIndex = 184;
            quarter5TotalDebtTextBox.TabStop = false;
            quarter5TotalDebtTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter5CashTextBox
            //
            quarter5CashTextBox.Location = new System.Drawing.Point(478, 79);
            quarter5CashTextBox.Name = "quarter5CashTextBox";
            quarter5CashTextBox.ReadOnly = true;
            quarter5CashTextBox.Size = new System.Drawing.Size(66, 22);
            quarter5CashTextBox.TabIndex = 185;
            quarter5CashTextBox.TabStop = false;
            quarter5CashTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter5NetIncomeTextBox
            //
            quarter5NetIncomeTextBox.Location = new System.Drawing.Point(478, 43);
            quarter5NetIncomeTextBox.Name = "quarter5NetIncomeTextBox";
            quarter5NetIncomeTextBox.ReadOnly = true;
            quarter5NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            quarter5NetIncomeTextBox.TabIndex = 183;
            quarter5NetIncomeTextBox.TabStop = false;
            quarter5NetIncomeTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter5SalesTextBox
            //
            quarter5SalesTextBox.Location = new System.Drawing.Point(478, 21);
            quarter5SalesTextBox.Name = "quarter5SalesTextBox";
            quarter5SalesTextBox.ReadOnly = true;
            quarter5SalesTextBox.Size = new System.Drawing.Size(66, 22);
            quarter5SalesTextBox.TabIndex = 182;
            quarter5SalesTextBox.TabStop = false;
            quarter5SalesTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter5Label
            //
            quarter5Label.Location = new System.Drawing.Point(476, 3);
            quarter5Label.Name = "quarter5Label";
            quarter5Label.Size = new System.Drawing.Size(69, 17);
            quarter5Label.TabIndex = 181;
            quarter5Label.Text = "Quarter";
            quarter5Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // quarter4TotalDebtTextBox
            //
            quarter4TotalDebtTextBox.Location = new System.Drawing.Point(359, 101);
            quarter4TotalDebtTextBox.Name = "quarter4TotalDebtTextBox";
            quarter4TotalDebtTextBox.ReadOnly = true;
            quarter4TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            quarter4TotalDebtTextBox.TabIndex = 179;
            quarter4TotalDebtTextBox.TabStop = false;
            quarter4TotalDebtTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter4CashTextBox
            //
            quarter4CashTextBox.Location = new System.Drawing.Point(359, 79);
            quarter4CashTextBox.Name = "quarter4CashTextBox";
            quarter4CashTextBox.ReadOnly = true;
            quarter4CashTextBox.Size = new System.Drawing.Size(66, 22);
            quarter4CashTextBox.TabIndex = 180;
            quarter4CashTextBox.TabStop = false;
            quarter4CashTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter4NetIncomeTextBox
            //
            quarter4NetIncomeTextBox.Location = new System.Drawing.Point(359, 43);
            quarter4NetIncomeTextBox.Name = "quarter4NetIncomeTextBox";
            quarter4NetIncomeTextBox.ReadOnly = true;
            quarter4NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            quarter4NetIncomeTextBox.TabIndex = 178;
            quarter4NetIncomeTextBox.TabStop = false;
            quarter4NetIncomeTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter4SalesTextBox
            //
            quarter4SalesTextBox.Location = new System.Drawing.Point(359, 21);
            quarter4SalesTextBox.Name = "quarter4SalesTextBox";
            quarter4SalesTextBox.ReadOnly = true;
            quarter4SalesTextBox.Size = new System.Drawing.Size(66, 22);
            quarter4SalesTextBox.TabIndex = 177;
            quarter4SalesTextBox.TabStop = false;
            quarter4SalesTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter4Label
            //
            quarter4Label.Location = new System.Drawing.Point(357, 3);
            quarter4Label.Name = "quarter4Label";
            quarter4Label.Size = new System.Drawing.Size(115, 17);
            quarter4Label.TabIndex = 176;
            quarter4Label.Text = "Quarter";
            quarter4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // quarter3TotalDebtTextBox
            //
            quarter3TotalDebtTextBox.Location = new System.Drawing.Point(241, 101);
            quarter3TotalDebtTextBox.Name = "quarter3TotalDebtTextBox";
            quarter3TotalDebtTextBox.ReadOnly = true;
            quarter3TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            quarter3TotalDebtTextBox.TabIndex = 174;
            quarter3TotalDebtTextBox.TabStop = false;
            quarter3TotalDebtTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter3CashTextBox
            //
            quarter3CashTextBox.Location = new System.Drawing.Point(241, 79);
            quarter3CashTextBox.Name = "quarter3CashTextBox";
            quarter3CashTextBox.ReadOnly = true;
            quarter3CashTextBox.Size = new System.Drawing.Size(66, 22);
            quarter3CashTextBox.TabIndex = 175;
            quarter3CashTextBox.TabStop = false;
            quarter3CashTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter3NetIncomeTextBox
            //
            quarter3NetIncomeTextBox.Location = new System.Drawing.Point(241, 43);
            quarter3NetIncomeTextBox.Name = "quarter3NetIncomeTextBox";
            quarter3NetIncomeTextBox.ReadOnly = true;
            quarter3NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            quarter3NetIncomeTextBox.TabIndex = 173;
            quarter3NetIncomeTextBox.TabStop = false;
            quarter3NetIncomeTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter3SalesTextBox
            //
            quarter3SalesTextBox.Location = new System.Drawing.Point(241, 21);
            quarter3SalesTextBox.Name = "quarter3SalesTextBox";
            quarter3SalesTextBox.ReadOnly = true;
            quarter3SalesTextBox.Size = new System.Drawing.Size(66, 22);
            quarter3SalesTextBox.TabIndex = 172;
            quarter3SalesTextBox.TabStop = false;
            quarter3SalesTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter3Label
            //
            quarter3Label.Location = new System.Drawing.Point(239, 3);
            quarter3Label.Name = "quarter3Label";
            quarter3Label.Size = new System.Drawing.Size(115, 17);
            quarter3Label.TabIndex = 171;
            quarter3Label.Text = "Quarter";
            quarter3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // quarter2TotalDebtTextBox
            //
            quarter2TotalDebtTextBox.Location = new System.Drawing.Point(123, 101);
            quarter2TotalDebtTextBox.Name = "quarter2TotalDebtTextBox";
            quarter2TotalDebtTextBox.ReadOnly = true;
            quarter2TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            quarter2TotalDebtTextBox.TabIndex = 169;
            quarter2TotalDebtTextBox.TabStop = false;
            quarter2TotalDebtTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter2CashTextBox
            //
            quarter2CashTextBox.Location = new System.Drawing.Point(123, 79);
            quarter2CashTextBox.Name = "quarter2CashTextBox";
            quarter2CashTextBox.ReadOnly = true;
            quarter2CashTextBox.Size = new System.Drawing.Size(66, 22);
            quarter2CashTextBox.TabIndex = 170;
            quarter2CashTextBox.TabStop = false;
            quarter2CashTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter2NetIncomeTextBox
            //
            quarter2NetIncomeTextBox.Location = new System.Drawing.Point(123, 43);
            quarter2NetIncomeTextBox.Name = "quarter2NetIncomeTextBox";
            quarter2NetIncomeTextBox.ReadOnly = true;
            quarter2NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            quarter2NetIncomeTextBox.TabIndex = 168;
            quarter2NetIncomeTextBox.TabStop = false;
            quarter2NetIncomeTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter2SalesTextBox
            //
            quarter2SalesTextBox.Location = new System.Drawing.Point(123, 21);
            quarter2SalesTextBox.Name = "quarter2SalesTextBox";
            quarter2SalesTextBox.ReadOnly = true;
            quarter2SalesTextBox.Size = new System.Drawing.Size(66, 22);
            quarter2SalesTextBox.TabIndex = 167;
            quarter2SalesTextBox.TabStop = false;
            quarter2SalesTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter2Label
            //
            quarter2Label.Location = new System.Drawing.Point(121, 3);
            quarter2Label.Name = "quarter2Label";
            quarter2Label.Size = new System.Drawing.Size(115, 17);
            quarter2Label.TabIndex = 166;
            quarter2Label.Text = "Quarter";
            quarter2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // quarter1TotalDebtTextBox
            //
            quarter1TotalDebtTextBox.Location = new System.Drawing.Point(6, 101);
            quarter1TotalDebtTextBox.Name = "quarter1TotalDebtTextBox";
            quarter1TotalDebtTextBox.ReadOnly = true;
            quarter1TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            quarter1TotalDebtTextBox.TabIndex = 164;
            quarter1TotalDebtTextBox.TabStop = false;
            quarter1TotalDebtTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter1CashTextBox
            //
            quarter1CashTextBox.Location = new System.Drawing.Point(6, 79);
            quarter1CashTextBox.Name = "quarter1CashTextBox";
            quarter1CashTextBox.ReadOnly = true;
            quarter1CashTextBox.Size = new System.Drawing.Size(66, 22);
            quarter1CashTextBox.TabIndex = 165;
            quarter1CashTextBox.TabStop = false;
            quarter1CashTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter1NetIncomeTextBox
            //
            quarter1NetIncomeTextBox.Location = new System.Drawing.Point(6, 43);
            quarter1NetIncomeTextBox.Name = "quarter1NetIncomeTextBox";
            quarter1NetIncomeTextBox.ReadOnly = true;
            quarter1NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            quarter1NetIncomeTextBox.TabIndex = 163;
            quarter1NetIncomeTextBox.TabStop = false;
            quarter1NetIncomeTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // quarter1SalesTextBox
            //
            quarter1SalesTextBox.Location = new System.Drawing.Point(6, 21);
            quarter1SalesTextBox.Name = "quarter1SalesTextBox";
            quarter1SalesTextBox.ReadOnly = true;
            quarter1SalesTextBox.Size = new System.Drawing.Size(66, 22);
            quarter1SalesTextBox.TabIndex = 162;
            quarter1SalesTextBox.TabStop = false;
            quarter1SalesTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // label21
            //
            label21.Location = new System.Drawing.Point(154, 110);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(62, 16);
            label21.TabIndex = 68;
            label21.Text = "Total Debt";
            label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label20
            //
            label20.Location = new System.Drawing.Point(180, 88);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(35, 16);
            label20.TabIndex = 67;
            label20.Text = "Cash";
            label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(5, 52);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(68, 16);
            label10.TabIndex = 66;
            label10.Text = "Net Income";
            label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label9
            //
            label9.Location = new System.Drawing.Point(34, 30);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(37, 16);
            label9.TabIndex = 65;
            label9.Text = "Sales";
            label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // epsTrendsTabPage
            //
            epsTrendsTabPage.Controls.Add(panel7);
            epsTrendsTabPage.Location = new System.Drawing.Point(4, 28);
            epsTrendsTabPage.Name = "epsTrendsTabPage";
            epsTrendsTabPage.Padding = new Padding(3);
            epsTrendsTabPage.Size = new System.Drawing.Size(1246, 151);
            epsTrendsTabPage.TabIndex = 16;
            epsTrendsTabPage.Text = "EPS Trends";
            epsTrendsTabPage.UseVisualStyleBackColor = true;
            //
            // panel7
            //
            panel7.BackColor = System.Drawing.SystemColors.ScrollBar;
            panel7.BorderStyle = BorderStyle.Fixed3D;
            panel7.Controls.Add(groupBox18);
            panel7.Controls.Add(groupBox17);
            panel7.Controls.Add(groupBox16);
            panel7.Controls.Add(groupBox14);
            panel7.Controls.Add(groupBox8);
            panel7.Controls.Add(label148);
            panel7.Controls.Add(label158);
            panel7.Controls.Add(label156);
            panel7.Controls.Add(label157);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(3, 3);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1240, 148);
            panel7.TabIndex = 174;
            //
            // groupBox18
            //
            groupBox18.Controls.Add(epsTrendCurrentYearCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendNextQuarterCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendNextYearCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendCurrentQuarterCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendNextYearCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
            groupBox18.Location = new System.Drawing.Point(100, 3);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(126, 131);
            groupBox18.TabIndex = 194;
            groupBox18.TabStop = false;
            groupBox18.Text = "Current Estimates";
            //
            // epsTrendCurrentYearCurrentEstimateTextBox
            //
            epsTrendCurrentYearCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 76);
            epsTrendCurrentYearCurrentEstimateTextBox.Name = "epsTrendCurrentYearCurrentEstimateTextBox";
            epsTrendCurrentYearCurrentEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYearCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYearCurrentEstimateTextBox.TabIndex = 163;
            epsTrendCurrentYearCurrentEstimateTextBox.TabStop = false;
            epsTrendCurrentYearCurrentEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarterCurrentEstimateTextBox
            //
            epsTrendNextQuarterCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 41);
            epsTrendNextQuarterCurrentEstimateTextBox.Name = "epsTrendNextQuarterCurrentEstimateTextBox";
            epsTrendNextQuarterCurrentEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarterCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarterCurrentEstimateTextBox.TabIndex = 157;
            epsTrendNextQuarterCurrentEstimateTextBox.TabStop = false;
            epsTrendNextQuarterCurrentEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYearCurrentEstimateTextBox
            //
            epsTrendNextYearCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 100);
            epsTrendNextYearCurrentEstimateTextBox.Name = "epsTrendNextYearCurrentEstimateTextBox";
            epsTrendNextYearCurrentEstimateTextBox.ReadOnly = true;
            epsTrendNextYearCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYearCurrentEstimateTextBox.TabIndex = 169;
            epsTrendNextYearCurrentEstimateTextBox.TabStop = false;
            epsTrendNextYearCurrentEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarterCurrentEstimateTextBox
            //
            epsTrendCurrentQuarterCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 18);
            epsTrendCurrentQuarterCurrentEstimateTextBox.Name = "epsTrendCurrentQuarterCurrentEstimateTextBox";
            epsTrendCurrentQuarterCurrentEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarterCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarterCurrentEstimateTextBox.TabIndex = 146;
            epsTrendCurrentQuarterCurrentEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarterCurrentEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox
            //
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 18);
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox";
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TabIndex = 186;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYearCurrentEstimateDifferenceTextBox
            //
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 100);
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Name = "epsTrendNextYearCurrentEstimateDifferenceTextBox";
            epsTrendNextYearCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TabIndex = 189;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarterCurrentEstimateDifferenceTextBox
            //
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 41);
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Name = "epsTrendNextQuarterCurrentEstimateDifferenceTextBox";
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TabIndex = 187;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentYearCurrentEstimateDifferenceTextBox
            //
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 76);
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Name = "epsTrendCurrentYearCurrentEstimateDifferenceTextBox";
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TabIndex = 188;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // groupBox17
            //
            groupBox17.Controls.Add(epsTrendCurrentYear7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendNextQuarter7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendNextYear7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendCurrentQuarter7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Location = new System.Drawing.Point(235, 3);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(126, 131);
            groupBox17.TabIndex = 193;
            groupBox17.TabStop = false;
            groupBox17.Text = "7 Days Ago";
            //
            // epsTrendCurrentYear7DaysAgoEstimateTextBox
            //
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 76);
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear7DaysAgoEstimateTextBox";
            epsTrendCurrentYear7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TabIndex = 164;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter7DaysAgoEstimateTextBox
            //
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 41);
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter7DaysAgoEstimateTextBox";
            epsTrendNextQuarter7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TabIndex = 158;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear7DaysAgoEstimateTextBox
            //
            epsTrendNextYear7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 100);
            epsTrendNextYear7DaysAgoEstimateTextBox.Name = "epsTrendNextYear7DaysAgoEstimateTextBox";
            epsTrendNextYear7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear7DaysAgoEstimateTextBox.TabIndex = 170;
            epsTrendNextYear7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear7DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter7DaysAgoEstimateTextBox
            //
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 18);
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter7DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TabIndex = 147;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 18);
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TabIndex = 182;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 41);
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TabIndex = 183;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 76);
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TabIndex = 184;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear7DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 100);
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear7DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TabIndex = 185;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // groupBox16
            //
            groupBox16.Controls.Add(epsTrendCurrentYear30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendCurrentQuarter30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendNextQuarter30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendNextYear30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Location = new System.Drawing.Point(370, 3);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(126, 131);
            groupBox16.TabIndex = 192;
            groupBox16.TabStop = false;
            groupBox16.Text = "30 Days Ago";
            //
            // epsTrendCurrentYear30DaysAgoEstimateTextBox
            //
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 76);
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear30DaysAgoEstimateTextBox";
            epsTrendCurrentYear30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TabIndex = 165;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter30DaysAgoEstimateTextBox
            //
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 18);
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter30DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TabIndex = 148;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter30DaysAgoEstimateTextBox
            //
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 41);
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter30DaysAgoEstimateTextBox";
            epsTrendNextQuarter30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TabIndex = 159;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear30DaysAgoEstimateTextBox
            //
            epsTrendNextYear30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 100);
            epsTrendNextYear30DaysAgoEstimateTextBox.Name = "epsTrendNextYear30DaysAgoEstimateTextBox";
            epsTrendNextYear30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear30DaysAgoEstimateTextBox.TabIndex = 171;
            epsTrendNextYear30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear30DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 18);
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TabIndex = 178;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 41);
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TabIndex = 179;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 76);
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TabIndex = 180;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear30DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 100);
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear30DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TabIndex = 181;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // groupBox14
            //
            groupBox14.Controls.Add(epsTrendCurrentQuarter60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendNextQuarter60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendCurrentYear60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendNextYear60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Location = new System.Drawing.Point(505, 3);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(126, 131);
            groupBox14.TabIndex = 191;
            groupBox14.TabStop = false;
            groupBox14.Text = "60 Days Ago";
            //
            // epsTrendCurrentQuarter60DaysAgoEstimateTextBox
            //
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 18);
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter60DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TabIndex = 149;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter60DaysAgoEstimateTextBox
            //
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 41);
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter60DaysAgoEstimateTextBox";
            epsTrendNextQuarter60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TabIndex = 160;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentYear60DaysAgoEstimateTextBox
            //
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 76);
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear60DaysAgoEstimateTextBox";
            epsTrendCurrentYear60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TabIndex = 166;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear60DaysAgoEstimateTextBox
            //
            epsTrendNextYear60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 100);
            epsTrendNextYear60DaysAgoEstimateTextBox.Name = "epsTrendNextYear60DaysAgoEstimateTextBox";
            epsTrendNextYear60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear60DaysAgoEstimateTextBox.TabIndex = 172;
            epsTrendNextYear60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear60DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 18);
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TabIndex = 174;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 41);
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TabIndex = 175;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox
            //
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 76);
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TabIndex = 176;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear60DaysAgoEstimateDifferenceTextBox
            //
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 100);
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear60DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TabIndex = 177;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // groupBox8
            //
            groupBox8.Controls.Add(epsTrendCurrentYear90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendCurrentQuarter90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendNextQuarter90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendNextYear90DaysAgoEstimateTextBox);
            groupBox8.Location = new System.Drawing.Point(640, 3);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(94, 131);
            groupBox8.TabIndex = 190;
            groupBox8.TabStop = false;
            groupBox8.Text = "90 Days Ago";
            //
            // epsTrendCurrentYear90DaysAgoEstimateTextBox
            //
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 76);
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear90DaysAgoEstimateTextBox";
            epsTrendCurrentYear90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TabIndex = 167;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendCurrentQuarter90DaysAgoEstimateTextBox
            //
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 18);
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter90DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TabIndex = 150;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextQuarter90DaysAgoEstimateTextBox
            //
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 41);
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter90DaysAgoEstimateTextBox";
            epsTrendNextQuarter90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TabIndex = 161;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // epsTrendNextYear90DaysAgoEstimateTextBox
            //
            epsTrendNextYear90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 100);
            epsTrendNextYear90DaysAgoEstimateTextBox.Name = "epsTrendNextYear90DaysAgoEstimateTextBox";
            epsTrendNextYear90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear90DaysAgoEstimateTextBox.TabIndex = 173;
            epsTrendNextYear90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear90DaysAgoEstimateTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label148
            //
            label148.Location = new System.Drawing.Point(4, 24);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(90, 16);
            label148.TabIndex = 145;
            label148.Text = "Current Quarter";
            label148.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label158
            //
            label158.Location = new System.Drawing.Point(36, 105);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(58, 16);
            label158.TabIndex = 168;
            label158.Text = "Next Year";
            label158.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label156
            //
            label156.Location = new System.Drawing.Point(20, 47);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(74, 16);
            label156.TabIndex = 156;
            label156.Text = "Next Quarter";
            label156.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label157
            //
            label157.Location = new System.Drawing.Point(20, 82);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(74, 16);
            label157.TabIndex = 162;
            label157.Text = "Current Year";
            label157.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // pivotPointsTabPage
            //
            pivotPointsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            pivotPointsTabPage.Controls.Add(standardPivotPointGroupBox);
            pivotPointsTabPage.Controls.Add(fibonacciPivotPointGroupBox);
            pivotPointsTabPage.Location = new System.Drawing.Point(4, 28);
            pivotPointsTabPage.Name = "pivotPointsTabPage";
            pivotPointsTabPage.Padding = new Padding(3);
            pivotPointsTabPage.Size = new System.Drawing.Size(1246, 151);
            pivotPointsTabPage.TabIndex = 17;
            pivotPointsTabPage.Text = "Pivot Points";
            //
            // standardPivotPointGroupBox
            //
            standardPivotPointGroupBox.Controls.Add(standardPivotPointR2TextBox);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointR2PercentageTextBox);
            standardPivotPointGroupBox.Controls.Add(label162);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointR1TextBox);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointR1PercentageTextBox);
            standardPivotPointGroupBox.Controls.Add(label163);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointS2TextBox);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointS2PercentageTextBox);
            standardPivotPointGroupBox.Controls.Add(label165);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointS1TextBox);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointS1PercentageTextBox);
            standardPivotPointGroupBox.Controls.Add(label166);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointTextBox);
            standardPivotPointGroupBox.Controls.Add(standardPivotPointPercentageTextBox);
            standardPivotPointGroupBox.Controls.Add(label167);
            standardPivotPointGroupBox.Location = new System.Drawing.Point(7, 7);
            standardPivotPointGroupBox.Name = "standardPivotPointGroupBox";
            standardPivotPointGroupBox.Size = new System.Drawing.Size(424, 134);
            standardPivotPointGroupBox.TabIndex = 150;
            standardPivotPointGroupBox.TabStop = false;
            standardPivotPointGroupBox.Text = "Standard";
            //
            // standardPivotPointR2TextBox
            //
            standardPivotPointR2TextBox.Location = new System.Drawing.Point(308, 74);
            standardPivotPointR2TextBox.Name = "standardPivotPointR2TextBox";
            standardPivotPointR2TextBox.ReadOnly = true;
            standardPivotPointR2TextBox.Size = new System.Drawing.Size(59, 22);
            standardPivotPointR2TextBox.TabIndex = 202;
            standardPivotPointR2TextBox.TabStop = false;
            standardPivotPointR2TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // standardPivotPointR2PercentageTextBox
            //
            standardPivotPointR2PercentageTextBox.Location = new System.Drawing.Point(366, 74);
            standardPivotPointR2PercentageTextBox.Name = "standardPivotPointR2PercentageTextBox";
            standardPivotPointR2PercentageTextBox.ReadOnly = true;
            standardPivotPointR2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            standardPivotPointR2PercentageTextBox.TabIndex = 203;
            standardPivotPointR2PercentageTextBox.TabStop = false;
            standardPivotPointR2PercentageTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label162
            //
            label162.Location = new System.Drawing.Point(212, 77);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(90, 16);
            label162.TabIndex = 201;
            label162.Text = "Resistance 2";
            label162.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // standardPivotPointR1TextBox
            //
            standardPivotPointR1TextBox.Location = new System.Drawing.Point(308, 49);
            standardPivotPointR1TextBox.Name = "standardPivotPointR1TextBox";
            standardPivotPointR1TextBox.ReadOnly = true;
            standardPivotPointR1TextBox.Size = new System.Drawing.Size(59, 22);
            standardPivotPointR1TextBox.TabIndex = 199;
            standardPivotPointR1TextBox.TabStop = false;
            standardPivotPointR1TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // standardPivotPointR1PercentageTextBox
            //
            standardPivotPointR1PercentageTextBox.Location = new System.Drawing.Point(366, 49);
            standardPivotPointR1PercentageTextBox.Name = "standardPivotPointR1PercentageTextBox";
            standardPivotPointR1PercentageTextBox.ReadOnly = true;
            standardPivotPointR1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            standardPivotPointR1PercentageTextBox.TabIndex = 200;
            standardPivotPointR1PercentageTextBox.TabStop = false;
            standardPivotPointR1PercentageTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label163
            //
            label163.Location = new System.Drawing.Point(212, 52);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(90, 16);
            label163.TabIndex = 198;
            label163.Text = "Resistance 1";
            label163.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // standardPivotPointS2TextBox
            //
            standardPivotPointS2TextBox.Location = new System.Drawing.Point(102, 77);
            standardPivotPointS2TextBox.Name = "standardPivotPointS2TextBox";
            standardPivotPointS2TextBox.ReadOnly = true;
            standardPivotPointS2TextBox.Size = new System.Drawing.Size(59, 22);
            standardPivotPointS2TextBox.TabIndex = 193;
            standardPivotPointS2TextBox.TabStop = false;
            standardPivotPointS2TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // standardPivotPointS2PercentageTextBox
            //
            standardPivotPointS2PercentageTextBox.Location = new System.Drawing.Point(160, 77);
            standardPivotPointS2PercentageTextBox.Name = "standardPivotPointS2PercentageTextBox";
            standardPivotPointS2PercentageTextBox.ReadOnly = true;
            standardPivotPointS2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            standardPivotPointS2PercentageTextBox.TabIndex = 194;
            standardPivotPointS2PercentageTextBox.TabStop = false;
            standardPivotPointS2PercentageTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label165
            //
            label165.Location = new System.Drawing.Point(6, 80);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(90, 16);
            label165.TabIndex = 192;
            label165.Text = "Support 2";
            label165.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // standardPivotPointS1TextBox
            //
            standardPivotPointS1TextBox.Location = new System.Drawing.Point(102, 52);
            standardPivotPointS1TextBox.Name = "standardPivotPointS1TextBox";
            standardPivotPointS1TextBox.ReadOnly = true;
            standardPivotPointS1TextBox.Size = new System.Drawing.Size(59, 22);
            standardPivotPointS1TextBox.TabIndex = 190;
            standardPivotPointS1TextBox.TabStop = false;
            standardPivotPointS1TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // standardPivotPointS1PercentageTextBox
            //
            standardPivotPointS1PercentageTextBox.Location = new System.Drawing.Point(160, 52);
            standardPivotPointS1PercentageTextBox.Name = "standardPivotPointS1PercentageTextBox";
            standardPivotPointS1PercentageTextBox.ReadOnly = true;
            standardPivotPointS1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            standardPivotPointS1PercentageTextBox.TabIndex = 191;
            standardPivotPointS1PercentageTextBox.TabStop = false;
            standardPivotPointS1PercentageTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label166
            //
            label166.Location = new System.Drawing.Point(6, 55);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(90, 16);
            label166.TabIndex = 189;
            label166.Text = "Support 1";
            label166.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // standardPivotPointTextBox
            //
            standardPivotPointTextBox.Location = new System.Drawing.Point(102, 19);
            standardPivotPointTextBox.Name = "standardPivotPointTextBox";
            standardPivotPointTextBox.ReadOnly = true;
            standardPivotPointTextBox.Size = new System.Drawing.Size(59, 22);
            standardPivotPointTextBox.TabIndex = 187;
            standardPivotPointTextBox.TabStop = false;
            standardPivotPointTextBox.TextAlign = HorizontalAlignment.Right;
            //
            // standardPivotPointPercentageTextBox
            //
            standardPivotPointPercentageTextBox.Location = new System.Drawing.Point(160, 19);
            standardPivotPointPercentageTextBox.Name = "standardPivotPointPercentageTextBox";
            standardPivotPointPercentageTextBox.ReadOnly = true;
            standardPivotPointPercentageTextBox.Size = new System.Drawing.Size(46, 22);
            standardPivotPointPercentageTextBox.TabIndex = 188;
            standardPivotPointPercentageTextBox.TabStop = false;
            standardPivotPointPercentageTextBox.TextAlign = HorizontalAlignment.Center;
            //
            // label167
            //
            label167.Location = new System.Drawing.Point(6, 22);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(90, 16);
            label167.TabIndex = 147;
            label167.Text = "Pivot Point";
            label167.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // fibonacciPivotPointGroupBox
            //
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR3TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR3PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label154);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR2TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR2PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label155);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR1TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointR1PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label160);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS3TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS3PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label153);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS2TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS2PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label152);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS1TextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointS1PercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label1);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(fibonacciPivotPointPercentageTextBox);
            fibonacciPivotPointGroupBox.Controls.Add(label149);
            fibonacciPivotPointGroupBox.Location = new System.Drawing.Point(440, 7);
            fibonacciPivotPointGroupBox.Name = "fibonacciPivotPointGroupBox";
            fibonacciPivotPointGroupBox.Size = new System.Drawing.Size(424, 134);
            fibonacciPivotPointGroupBox.TabIndex = 149;
            fibonacciPivotPointGroupBox.TabStop = false;
            fibonacciPivotPointGroupBox.Text = "Fibonacci";
            //
            // fibonacciPivotPointR3TextBox
            //
            fibonacciPivotPointR3TextBox.Location = new System.Drawing.Point(308, 99);
            fibonacciPivotPointR3TextBox.Name = "fibonacciPivotPointR3TextBox";
            fibonacciPivotPointR3TextBox.ReadOnly = true;
            fibonacciPivotPointR3TextBox.Size = new System.Drawing.Size(59, 22);
            fibonacciPivotPointR3TextBox.TabIndex = 205;
            fibonacciPivotPointR3TextBox.TabStop = false;
            fibonacciPivotPointR3TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // fibonacciPivotPointR3PercentageTextBox
            //
            fibonacciPivotPointR3PercentageTextBox.Location = new System.Drawing.Point(366, 99);
            fibonacciPivotPointR3PercentageTextBox.Name = "fibonacciPivotPointR3PercentageTextBox";
            fibonacciPivotPointR3PercentageTextBox.ReadOnly = true;
            fibonacciPivotPointR3PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            fibonacciPivotPointR3PercentageTextBox.TabIndex = 206;
        }
    }
}
