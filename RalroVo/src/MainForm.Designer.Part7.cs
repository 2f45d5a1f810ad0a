using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Runtime;
using System.Windows.Forms;

namespace RalroVo
{
	partial class MainForm
	{
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			fibonacciPivotPointR3PercentageTextBox.TabStop = false;
			fibonacciPivotPointR3PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label154.Location = new System.Drawing.Point(212, 102);
			label154.Name = "label154";
			label154.Size = new System.Drawing.Size(90, 16);
			label154.TabIndex = 204;
			label154.Text = "Resistance 3";
			label154.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointR2TextBox.Location = new System.Drawing.Point(308, 74);
			fibonacciPivotPointR2TextBox.Name = "fibonacciPivotPointR2TextBox";
			fibonacciPivotPointR2TextBox.ReadOnly = true;
			fibonacciPivotPointR2TextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointR2TextBox.TabIndex = 202;
			fibonacciPivotPointR2TextBox.TabStop = false;
			fibonacciPivotPointR2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointR2PercentageTextBox.Location = new System.Drawing.Point(366, 74);
			fibonacciPivotPointR2PercentageTextBox.Name = "fibonacciPivotPointR2PercentageTextBox";
			fibonacciPivotPointR2PercentageTextBox.ReadOnly = true;
			fibonacciPivotPointR2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointR2PercentageTextBox.TabIndex = 203;
			fibonacciPivotPointR2PercentageTextBox.TabStop = false;
			fibonacciPivotPointR2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label155.Location = new System.Drawing.Point(212, 77);
			label155.Name = "label155";
			label155.Size = new System.Drawing.Size(90, 16);
			label155.TabIndex = 201;
			label155.Text = "Resistance 2";
			label155.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointR1TextBox.Location = new System.Drawing.Point(308, 49);
			fibonacciPivotPointR1TextBox.Name = "fibonacciPivotPointR1TextBox";
			fibonacciPivotPointR1TextBox.ReadOnly = true;
			fibonacciPivotPointR1TextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointR1TextBox.TabIndex = 199;
			fibonacciPivotPointR1TextBox.TabStop = false;
			fibonacciPivotPointR1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointR1PercentageTextBox.Location = new System.Drawing.Point(366, 49);
			fibonacciPivotPointR1PercentageTextBox.Name = "fibonacciPivotPointR1PercentageTextBox";
			fibonacciPivotPointR1PercentageTextBox.ReadOnly = true;
			fibonacciPivotPointR1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointR1PercentageTextBox.TabIndex = 200;
			fibonacciPivotPointR1PercentageTextBox.TabStop = false;
			fibonacciPivotPointR1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label160.Location = new System.Drawing.Point(212, 52);
			label160.Name = "label160";
			label160.Size = new System.Drawing.Size(90, 16);
			label160.TabIndex = 198;
			label160.Text = "Resistance 1";
			label160.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointS3TextBox.Location = new System.Drawing.Point(102, 102);
			fibonacciPivotPointS3TextBox.Name = "fibonacciPivotPointS3TextBox";
			fibonacciPivotPointS3TextBox.ReadOnly = true;
			fibonacciPivotPointS3TextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointS3TextBox.TabIndex = 196;
			fibonacciPivotPointS3TextBox.TabStop = false;
			fibonacciPivotPointS3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointS3PercentageTextBox.Location = new System.Drawing.Point(160, 102);
			fibonacciPivotPointS3PercentageTextBox.Name = "fibonacciPivotPointS3PercentageTextBox";
			fibonacciPivotPointS3PercentageTextBox.ReadOnly = true;
			fibonacciPivotPointS3PercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointS3PercentageTextBox.TabIndex = 197;
			fibonacciPivotPointS3PercentageTextBox.TabStop = false;
			fibonacciPivotPointS3PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label153.Location = new System.Drawing.Point(6, 105);
			label153.Name = "label153";
			label153.Size = new System.Drawing.Size(90, 16);
			label153.TabIndex = 195;
			label153.Text = "Support 3";
			label153.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointS2TextBox.Location = new System.Drawing.Point(102, 77);
			fibonacciPivotPointS2TextBox.Name = "fibonacciPivotPointS2TextBox";
			fibonacciPivotPointS2TextBox.ReadOnly = true;
			fibonacciPivotPointS2TextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointS2TextBox.TabIndex = 193;
			fibonacciPivotPointS2TextBox.TabStop = false;
			fibonacciPivotPointS2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointS2PercentageTextBox.Location = new System.Drawing.Point(160, 77);
			fibonacciPivotPointS2PercentageTextBox.Name = "fibonacciPivotPointS2PercentageTextBox";
			fibonacciPivotPointS2PercentageTextBox.ReadOnly = true;
			fibonacciPivotPointS2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointS2PercentageTextBox.TabIndex = 194;
			fibonacciPivotPointS2PercentageTextBox.TabStop = false;
			fibonacciPivotPointS2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label152.Location = new System.Drawing.Point(6, 80);
			label152.Name = "label152";
			label152.Size = new System.Drawing.Size(90, 16);
			label152.TabIndex = 192;
			label152.Text = "Support 2";
			label152.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointS1TextBox.Location = new System.Drawing.Point(102, 52);
			fibonacciPivotPointS1TextBox.Name = "fibonacciPivotPointS1TextBox";
			fibonacciPivotPointS1TextBox.ReadOnly = true;
			fibonacciPivotPointS1TextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointS1TextBox.TabIndex = 190;
			fibonacciPivotPointS1TextBox.TabStop = false;
			fibonacciPivotPointS1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointS1PercentageTextBox.Location = new System.Drawing.Point(160, 52);
			fibonacciPivotPointS1PercentageTextBox.Name = "fibonacciPivotPointS1PercentageTextBox";
			fibonacciPivotPointS1PercentageTextBox.ReadOnly = true;
			fibonacciPivotPointS1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointS1PercentageTextBox.TabIndex = 191;
			fibonacciPivotPointS1PercentageTextBox.TabStop = false;
			fibonacciPivotPointS1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label1.Location = new System.Drawing.Point(6, 55);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(90, 16);
			label1.TabIndex = 189;
			label1.Text = "Support 1";
			label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			fibonacciPivotPointTextBox.Location = new System.Drawing.Point(102, 19);
			fibonacciPivotPointTextBox.Name = "fibonacciPivotPointTextBox";
			fibonacciPivotPointTextBox.ReadOnly = true;
			fibonacciPivotPointTextBox.Size = new System.Drawing.Size(59, 22);
			fibonacciPivotPointTextBox.TabIndex = 187;
			fibonacciPivotPointTextBox.TabStop = false;
			fibonacciPivotPointTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			fibonacciPivotPointPercentageTextBox.Location = new System.Drawing.Point(160, 19);
			fibonacciPivotPointPercentageTextBox.Name = "fibonacciPivotPointPercentageTextBox";
			fibonacciPivotPointPercentageTextBox.ReadOnly = true;
			fibonacciPivotPointPercentageTextBox.Size = new System.Drawing.Size(46, 22);
			fibonacciPivotPointPercentageTextBox.TabIndex = 188;
			fibonacciPivotPointPercentageTextBox.TabStop = false;
			fibonacciPivotPointPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label149.Location = new System.Drawing.Point(6, 22);
			label149.Name = "label149";
			label149.Size = new System.Drawing.Size(90, 16);
			label149.TabIndex = 147;
			label149.Text = "Pivot Point";
			label149.TextAlign = System.Drawing.ContentAlignment.TopRight;
			observationsAndTimingTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			observationsAndTimingTabPage.Controls.Add((System.Windows.Forms.Control)observationsAndTimingPanel);
			observationsAndTimingTabPage.Location = new System.Drawing.Point(4, 28);
			observationsAndTimingTabPage.Name = "observationsAndTimingTabPage";
			observationsAndTimingTabPage.Padding = new System.Windows.Forms.Padding(3);
			observationsAndTimingTabPage.Size = new System.Drawing.Size(1246, 151);
			observationsAndTimingTabPage.TabIndex = 3;
			observationsAndTimingTabPage.Text = "Observations & Timing";
			observationsAndTimingPanel.Controls.Add((System.Windows.Forms.Control)panel3);
			observationsAndTimingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			observationsAndTimingPanel.Location = new System.Drawing.Point(3, 3);
			observationsAndTimingPanel.Name = "observationsAndTimingPanel";
			observationsAndTimingPanel.Size = new System.Drawing.Size(1240, 148);
			observationsAndTimingPanel.TabIndex = 39;
			panel3.Controls.Add((System.Windows.Forms.Control)panel2);
			panel3.Controls.Add((System.Windows.Forms.Control)timingPanel);
			panel3.Controls.Add((System.Windows.Forms.Control)observationsPanel);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(0, 0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(1240, 148);
			panel3.TabIndex = 39;
			panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panel2.Controls.Add((System.Windows.Forms.Control)panel5);
			panel2.Controls.Add((System.Windows.Forms.Control)panel4);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(183, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(464, 148);
			panel2.TabIndex = 1;
			panel5.Controls.Add((System.Windows.Forms.Control)observationsRisksTextBox);
			panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			panel5.Location = new System.Drawing.Point(0, 25);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(460, 119);
			panel5.TabIndex = 63;
			observationsRisksTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			observationsRisksTextBox.Enabled = false;
			observationsRisksTextBox.Location = new System.Drawing.Point(0, 0);
			observationsRisksTextBox.Multiline = true;
			observationsRisksTextBox.Name = "observationsRisksTextBox";
			observationsRisksTextBox.Size = new System.Drawing.Size(460, 119);
			observationsRisksTextBox.TabIndex = 4;
			observationsRisksTextBox.Tag = "[Observations]";
			observationsRisksTextBox.Enter += new System.EventHandler(this.EnterTextBox);
			observationsRisksTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.observationsRisksTextBox_KeyDown);
			observationsRisksTextBox.Validated += new System.EventHandler(this.ValidatedTextBox);
			panel4.Controls.Add((System.Windows.Forms.Control)label61);
			panel4.Dock = System.Windows.Forms.DockStyle.Top;
			panel4.Location = new System.Drawing.Point(0, 0);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(460, 25);
			panel4.TabIndex = 62;
			label61.Location = new System.Drawing.Point(3, 4);
			label61.Name = "label61";
			label61.Size = new System.Drawing.Size(453, 16);
			label61.TabIndex = 61;
			label61.Text = "Observations";
			timingPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			timingPanel.Controls.Add((System.Windows.Forms.Control)timingTabControl);
			timingPanel.Dock = System.Windows.Forms.DockStyle.Right;
			timingPanel.Location = new System.Drawing.Point(647, 0);
			timingPanel.Name = "timingPanel";
			timingPanel.Size = new System.Drawing.Size(593, 148);
			timingPanel.TabIndex = 2;
			timingPanel.TabStop = true;
			timingTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			timingTabControl.Controls.Add((System.Windows.Forms.Control)position1TabPage);
			timingTabControl.Controls.Add((System.Windows.Forms.Control)position2TabPage);
			timingTabControl.Controls.Add((System.Windows.Forms.Control)position3TabPage);
			timingTabControl.Controls.Add((System.Windows.Forms.Control)position4TabPage);
			timingTabControl.Controls.Add((System.Windows.Forms.Control)position5TabPage);
			timingTabControl.Controls.Add((System.Windows.Forms.Control)positionSummaryTabPage);
			timingTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			timingTabControl.Location = new System.Drawing.Point(0, 0);
			timingTabControl.Multiline = true;
			timingTabControl.Name = "timingTabControl";
			timingTabControl.SelectedIndex = 0;
			timingTabControl.Size = new System.Drawing.Size(589, 144);
			timingTabControl.TabIndex = 64;
			timingTabControl.SelectedIndexChanged += new System.EventHandler(this.timingTabControl_SelectedIndexChanged);
			position1TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1LossTextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1CreateGainsOrLossesRecordButton);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1AverageCostTextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label77);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Objective2NumericUpDown);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1RiskToRewardRatio1TextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Objective1NumericUpDown);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label4);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1StopLossNumericUpDown);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label5);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1EntryPriceNumericUpDown);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label6);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1SharesNumericUpDown);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label7);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1RiskToRewardRatio2TextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label13);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label22);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label12);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label18);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Profit1TextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label17);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label11);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label16);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Profit2TextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1MarketValueTextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label14);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)label15);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1LossPercentageTextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Profit2PercentageTextBox);
			position1TabPage.Controls.Add((System.Windows.Forms.Control)position1Profit1PercentageTextBox);
			position1TabPage.Location = new System.Drawing.Point(4, 28);
			position1TabPage.Name = "position1TabPage";
			position1TabPage.Padding = new System.Windows.Forms.Padding(3);
			position1TabPage.Size = new System.Drawing.Size(581, 112);
			position1TabPage.TabIndex = 0;
			position1TabPage.Text = "Position 1";
			position1LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			position1LossTextBox.Location = new System.Drawing.Point(225, 24);
			position1LossTextBox.Name = "position1LossTextBox";
			position1LossTextBox.ReadOnly = true;
			position1LossTextBox.Size = new System.Drawing.Size(82, 22);
			position1LossTextBox.TabIndex = 47;
			position1LossTextBox.TabStop = false;
			position1LossTextBox.Tag = "[Position 1: Loss]";
			position1LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position1CreateGainsOrLossesRecordButton.BackgroundImage")));
			position1CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			position1CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
			position1CreateGainsOrLossesRecordButton.Name = "position1CreateGainsOrLossesRecordButton";
			position1CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
			position1CreateGainsOrLossesRecordButton.TabIndex = 66;
			position1CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
			position1CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
			position1AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			position1AverageCostTextBox.Name = "position1AverageCostTextBox";
			position1AverageCostTextBox.ReadOnly = true;
			position1AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			position1AverageCostTextBox.TabIndex = 65;
			position1AverageCostTextBox.TabStop = false;
			position1AverageCostTextBox.Tag = "[Position 1: Average Cost]";
			position1AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label77.Location = new System.Drawing.Point(4, 73);
			label77.Name = "label77";
			label77.Size = new System.Drawing.Size(78, 16);
			label77.TabIndex = 64;
			label77.Text = "Average Cost";
			label77.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1Objective2NumericUpDown.DecimalPlaces = 2;
			position1Objective2NumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position1Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
			position1Objective2NumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position1Objective2NumericUpDown.Name = "position1Objective2NumericUpDown";
			position1Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
			position1Objective2NumericUpDown.TabIndex = 4;
			position1Objective2NumericUpDown.Tag = "[Position 1: Objective 2]";
			position1Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1Objective2NumericUpDown.ThousandsSeparator = true;
			position1Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position1Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position1Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			position1RiskToRewardRatio1TextBox.Enabled = false;
			position1RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
			position1RiskToRewardRatio1TextBox.Name = "position1RiskToRewardRatio1TextBox";
			position1RiskToRewardRatio1TextBox.ReadOnly = true;
			position1RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
			position1RiskToRewardRatio1TextBox.TabIndex = 61;
			position1RiskToRewardRatio1TextBox.TabStop = false;
			position1RiskToRewardRatio1TextBox.Tag = "[Position 1: Risk To Reward Ratio 1]";
			position1RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1Objective1NumericUpDown.DecimalPlaces = 2;
			position1Objective1NumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position1Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
			position1Objective1NumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position1Objective1NumericUpDown.Name = "position1Objective1NumericUpDown";
			position1Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
			position1Objective1NumericUpDown.TabIndex = 3;
			position1Objective1NumericUpDown.Tag = "[Position 1: Objective 1]";
			position1Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1Objective1NumericUpDown.ThousandsSeparator = true;
			position1Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position1Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position1Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label4.Location = new System.Drawing.Point(17, 4);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(65, 16);
			label4.TabIndex = 39;
			label4.Text = "Entry Price";
			label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1StopLossNumericUpDown.DecimalPlaces = 2;
			position1StopLossNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position1StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
			position1StopLossNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position1StopLossNumericUpDown.Name = "position1StopLossNumericUpDown";
			position1StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
			position1StopLossNumericUpDown.TabIndex = 2;
			position1StopLossNumericUpDown.Tag = "[Position 1: Stop Loss]";
			position1StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1StopLossNumericUpDown.ThousandsSeparator = true;
			position1StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position1StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position1StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label5.Location = new System.Drawing.Point(189, 4);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(34, 16);
			label5.TabIndex = 41;
			label5.Text = "Stop";
			label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1EntryPriceNumericUpDown.DecimalPlaces = 2;
			position1EntryPriceNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position1EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
			position1EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position1EntryPriceNumericUpDown.Name = "position1EntryPriceNumericUpDown";
			position1EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
			position1EntryPriceNumericUpDown.TabIndex = 0;
			position1EntryPriceNumericUpDown.Tag = "[Position 1: Entry Price]";
			position1EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1EntryPriceNumericUpDown.ThousandsSeparator = true;
			position1EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position1EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position1EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label6.Location = new System.Drawing.Point(322, 4);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(35, 16);
			label6.TabIndex = 44;
			label6.Text = "Obj 1";
			label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1SharesNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			position1SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
			position1SharesNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position1SharesNumericUpDown.Name = "position1SharesNumericUpDown";
			position1SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
			position1SharesNumericUpDown.TabIndex = 1;
			position1SharesNumericUpDown.Tag = "[Position 1: Shares]";
			position1SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1SharesNumericUpDown.ThousandsSeparator = true;
			position1SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position1SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position1SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label7.Location = new System.Drawing.Point(460, 4);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(35, 16);
			label7.TabIndex = 45;
			label7.Text = "Obj 2";
			label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1RiskToRewardRatio2TextBox.Enabled = false;
			position1RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(497, 70);
			position1RiskToRewardRatio2TextBox.Name = "position1RiskToRewardRatio2TextBox";
			position1RiskToRewardRatio2TextBox.ReadOnly = true;
			position1RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
			position1RiskToRewardRatio2TextBox.TabIndex = 63;
			position1RiskToRewardRatio2TextBox.TabStop = false;
			position1RiskToRewardRatio2TextBox.Tag = "[Position 1: Risk To Reward Ratio 2]";
			position1RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label13.Location = new System.Drawing.Point(189, 27);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(34, 16);
			label13.TabIndex = 46;
			label13.Text = "Loss";
			label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label22.Location = new System.Drawing.Point(236, 73);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(120, 16);
			label22.TabIndex = 62;
			label22.Text = "Risk To Reward Ratio";
			label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label12.Location = new System.Drawing.Point(311, 28);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(46, 16);
			label12.TabIndex = 48;
			label12.Text = "Profit 1";
			label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label18.Location = new System.Drawing.Point(340, 50);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(17, 16);
			label18.TabIndex = 60;
			label18.Text = "%";
			label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1Profit1TextBox.Location = new System.Drawing.Point(359, 24);
			position1Profit1TextBox.Name = "position1Profit1TextBox";
			position1Profit1TextBox.ReadOnly = true;
			position1Profit1TextBox.Size = new System.Drawing.Size(82, 22);
			position1Profit1TextBox.TabIndex = 49;
			position1Profit1TextBox.TabStop = false;
			position1Profit1TextBox.Tag = "[Position 1: Profit 1]";
			position1Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label17.Location = new System.Drawing.Point(477, 51);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(17, 16);
			label17.TabIndex = 59;
			label17.Text = "%";
			label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label11.Location = new System.Drawing.Point(449, 28);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(46, 16);
			label11.TabIndex = 50;
			label11.Text = "Profit 2";
			label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label16.Location = new System.Drawing.Point(206, 49);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(17, 16);
			label16.TabIndex = 58;
			label16.Text = "%";
			label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1Profit2TextBox.Location = new System.Drawing.Point(497, 24);
			position1Profit2TextBox.Name = "position1Profit2TextBox";
			position1Profit2TextBox.ReadOnly = true;
			position1Profit2TextBox.Size = new System.Drawing.Size(82, 22);
			position1Profit2TextBox.TabIndex = 51;
			position1Profit2TextBox.TabStop = false;
			position1Profit2TextBox.Tag = "[Position 1: Profit 2]";
			position1Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			position1MarketValueTextBox.Name = "position1MarketValueTextBox";
			position1MarketValueTextBox.ReadOnly = true;
			position1MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			position1MarketValueTextBox.TabIndex = 57;
			position1MarketValueTextBox.TabStop = false;
			position1MarketValueTextBox.Tag = "[Position 1: Market Value]";
			position1MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label14.Location = new System.Drawing.Point(37, 27);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(45, 16);
			label14.TabIndex = 52;
			label14.Text = "Shares";
			label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label15.Location = new System.Drawing.Point(7, 50);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(75, 16);
			label15.TabIndex = 56;
			label15.Text = "Market Value";
			label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position1LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			position1LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			position1LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
			position1LossPercentageTextBox.Name = "position1LossPercentageTextBox";
			position1LossPercentageTextBox.ReadOnly = true;
			position1LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position1LossPercentageTextBox.TabIndex = 53;
			position1LossPercentageTextBox.TabStop = false;
			position1LossPercentageTextBox.Tag = "[Position 1: Loss %]";
			position1LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1Profit2PercentageTextBox.Location = new System.Drawing.Point(497, 47);
			position1Profit2PercentageTextBox.Name = "position1Profit2PercentageTextBox";
			position1Profit2PercentageTextBox.ReadOnly = true;
			position1Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position1Profit2PercentageTextBox.TabIndex = 55;
			position1Profit2PercentageTextBox.TabStop = false;
			position1Profit2PercentageTextBox.Tag = "[Position 1: Profit 2 %]";
			position1Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position1Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
			position1Profit1PercentageTextBox.Name = "position1Profit1PercentageTextBox";
			position1Profit1PercentageTextBox.ReadOnly = true;
			position1Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position1Profit1PercentageTextBox.TabIndex = 54;
			position1Profit1PercentageTextBox.TabStop = false;
			position1Profit1PercentageTextBox.Tag = "[Position 1: Profit 1 %]";
			position1Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2CreateGainsOrLossesRecordButton);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2AverageCostTextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label78);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Objective2NumericUpDown);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2RiskToRewardRatio1TextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Objective1NumericUpDown);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label81);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2StopLossNumericUpDown);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label82);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2EntryPriceNumericUpDown);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label84);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2SharesNumericUpDown);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label85);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2RiskToRewardRatio2TextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label86);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2LossTextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label87);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label88);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label89);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Profit1TextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label90);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label91);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label92);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Profit2TextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2MarketValueTextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label93);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)label94);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2LossPercentageTextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Profit2PercentageTextBox);
			position2TabPage.Controls.Add((System.Windows.Forms.Control)position2Profit1PercentageTextBox);
			position2TabPage.Location = new System.Drawing.Point(4, 28);
			position2TabPage.Name = "position2TabPage";
			position2TabPage.Padding = new System.Windows.Forms.Padding(3);
			position2TabPage.Size = new System.Drawing.Size(581, 112);
			position2TabPage.TabIndex = 1;
			position2TabPage.Text = "Position 2";
			position2CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position2CreateGainsOrLossesRecordButton.BackgroundImage")));
			position2CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			position2CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
			position2CreateGainsOrLossesRecordButton.Name = "position2CreateGainsOrLossesRecordButton";
			position2CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
			position2CreateGainsOrLossesRecordButton.TabIndex = 95;
			position2CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
			position2CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
			position2AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			position2AverageCostTextBox.Name = "position2AverageCostTextBox";
			position2AverageCostTextBox.ReadOnly = true;
			position2AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			position2AverageCostTextBox.TabIndex = 94;
			position2AverageCostTextBox.TabStop = false;
			position2AverageCostTextBox.Tag = "[Position 2: Average Cost]";
			position2AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label78.Location = new System.Drawing.Point(4, 73);
			label78.Name = "label78";
			label78.Size = new System.Drawing.Size(78, 16);
			label78.TabIndex = 93;
			label78.Text = "Average Cost";
			label78.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2Objective2NumericUpDown.DecimalPlaces = 2;
			position2Objective2NumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position2Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
			position2Objective2NumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position2Objective2NumericUpDown.Name = "position2Objective2NumericUpDown";
			position2Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
			position2Objective2NumericUpDown.TabIndex = 70;
			position2Objective2NumericUpDown.Tag = "[Position 2: Objective 2]";
			position2Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2Objective2NumericUpDown.ThousandsSeparator = true;
			position2Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position2Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position2Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			position2RiskToRewardRatio1TextBox.Enabled = false;
			position2RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
			position2RiskToRewardRatio1TextBox.Name = "position2RiskToRewardRatio1TextBox";
			position2RiskToRewardRatio1TextBox.ReadOnly = true;
			position2RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
			position2RiskToRewardRatio1TextBox.TabIndex = 90;
			position2RiskToRewardRatio1TextBox.TabStop = false;
			position2RiskToRewardRatio1TextBox.Tag = "[Position 2: Risk To Reward Ratio 1]";
			position2RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2Objective1NumericUpDown.DecimalPlaces = 2;
			position2Objective1NumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position2Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
			position2Objective1NumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position2Objective1NumericUpDown.Name = "position2Objective1NumericUpDown";
			position2Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
			position2Objective1NumericUpDown.TabIndex = 69;
			position2Objective1NumericUpDown.Tag = "[Position 2: Objective 1]";
			position2Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2Objective1NumericUpDown.ThousandsSeparator = true;
			position2Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position2Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position2Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label81.Location = new System.Drawing.Point(17, 4);
			label81.Name = "label81";
			label81.Size = new System.Drawing.Size(65, 16);
			label81.TabIndex = 71;
			label81.Text = "Entry Price";
			label81.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2StopLossNumericUpDown.DecimalPlaces = 2;
			position2StopLossNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position2StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
			position2StopLossNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position2StopLossNumericUpDown.Name = "position2StopLossNumericUpDown";
			position2StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
			position2StopLossNumericUpDown.TabIndex = 68;
			position2StopLossNumericUpDown.Tag = "[Position 2: Stop Loss]";
			position2StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2StopLossNumericUpDown.ThousandsSeparator = true;
			position2StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position2StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position2StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label82.Location = new System.Drawing.Point(189, 4);
			label82.Name = "label82";
			label82.Size = new System.Drawing.Size(34, 16);
			label82.TabIndex = 72;
			label82.Text = "Stop";
			label82.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2EntryPriceNumericUpDown.DecimalPlaces = 2;
			position2EntryPriceNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position2EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
			position2EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position2EntryPriceNumericUpDown.Name = "position2EntryPriceNumericUpDown";
			position2EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
			position2EntryPriceNumericUpDown.TabIndex = 66;
			position2EntryPriceNumericUpDown.Tag = "[Position 2: Entry Price]";
			position2EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2EntryPriceNumericUpDown.ThousandsSeparator = true;
			position2EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position2EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position2EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label84.Location = new System.Drawing.Point(322, 4);
			label84.Name = "label84";
			label84.Size = new System.Drawing.Size(35, 16);
			label84.TabIndex = 73;
			label84.Text = "Obj 1";
			label84.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2SharesNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			position2SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
			position2SharesNumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position2SharesNumericUpDown.Name = "position2SharesNumericUpDown";
			position2SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
			position2SharesNumericUpDown.TabIndex = 67;
			position2SharesNumericUpDown.Tag = "[Position 2: Shares]";
			position2SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2SharesNumericUpDown.ThousandsSeparator = true;
			position2SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position2SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position2SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			label85.Location = new System.Drawing.Point(460, 4);
			label85.Name = "label85";
			label85.Size = new System.Drawing.Size(35, 16);
			label85.TabIndex = 74;
			label85.Text = "Obj 2";
			label85.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2RiskToRewardRatio2TextBox.Enabled = false;
			position2RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(497, 70);
			position2RiskToRewardRatio2TextBox.Name = "position2RiskToRewardRatio2TextBox";
			position2RiskToRewardRatio2TextBox.ReadOnly = true;
			position2RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
			position2RiskToRewardRatio2TextBox.TabIndex = 92;
			position2RiskToRewardRatio2TextBox.TabStop = false;
			position2RiskToRewardRatio2TextBox.Tag = "[Position 2: Risk To Reward Ratio 2]";
			position2RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label86.Location = new System.Drawing.Point(189, 27);
			label86.Name = "label86";
			label86.Size = new System.Drawing.Size(34, 16);
			label86.TabIndex = 75;
			label86.Text = "Loss";
			label86.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			position2LossTextBox.Location = new System.Drawing.Point(225, 24);
			position2LossTextBox.Name = "position2LossTextBox";
			position2LossTextBox.ReadOnly = true;
			position2LossTextBox.Size = new System.Drawing.Size(82, 22);
			position2LossTextBox.TabIndex = 76;
			position2LossTextBox.TabStop = false;
			position2LossTextBox.Tag = "[Position 2: Loss]";
			position2LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label87.Location = new System.Drawing.Point(236, 73);
			label87.Name = "label87";
			label87.Size = new System.Drawing.Size(120, 16);
			label87.TabIndex = 91;
			label87.Text = "Risk To Reward Ratio";
			label87.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label88.Location = new System.Drawing.Point(311, 28);
			label88.Name = "label88";
			label88.Size = new System.Drawing.Size(46, 16);
			label88.TabIndex = 77;
			label88.Text = "Profit 1";
			label88.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label89.Location = new System.Drawing.Point(340, 50);
			label89.Name = "label89";
			label89.Size = new System.Drawing.Size(17, 16);
			label89.TabIndex = 89;
			label89.Text = "%";
			label89.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2Profit1TextBox.Location = new System.Drawing.Point(359, 24);
			position2Profit1TextBox.Name = "position2Profit1TextBox";
			position2Profit1TextBox.ReadOnly = true;
			position2Profit1TextBox.Size = new System.Drawing.Size(82, 22);
			position2Profit1TextBox.TabIndex = 78;
			position2Profit1TextBox.TabStop = false;
			position2Profit1TextBox.Tag = "[Position 2: Profit 1]";
			position2Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label90.Location = new System.Drawing.Point(477, 51);
			label90.Name = "label90";
			label90.Size = new System.Drawing.Size(17, 16);
			label90.TabIndex = 88;
			label90.Text = "%";
			label90.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label91.Location = new System.Drawing.Point(449, 28);
			label91.Name = "label91";
			label91.Size = new System.Drawing.Size(46, 16);
			label91.TabIndex = 79;
			label91.Text = "Profit 2";
			label91.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label92.Location = new System.Drawing.Point(206, 49);
			label92.Name = "label92";
			label92.Size = new System.Drawing.Size(17, 16);
			label92.TabIndex = 87;
			label92.Text = "%";
			label92.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2Profit2TextBox.Location = new System.Drawing.Point(497, 24);
			position2Profit2TextBox.Name = "position2Profit2TextBox";
			position2Profit2TextBox.ReadOnly = true;
			position2Profit2TextBox.Size = new System.Drawing.Size(82, 22);
			position2Profit2TextBox.TabIndex = 80;
			position2Profit2TextBox.TabStop = false;
			position2Profit2TextBox.Tag = "[Position 2: Profit 2]";
			position2Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			position2MarketValueTextBox.Name = "position2MarketValueTextBox";
			position2MarketValueTextBox.ReadOnly = true;
			position2MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			position2MarketValueTextBox.TabIndex = 86;
			position2MarketValueTextBox.TabStop = false;
			position2MarketValueTextBox.Tag = "[Position 2: Market Value]";
			position2MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label93.Location = new System.Drawing.Point(37, 27);
			label93.Name = "label93";
			label93.Size = new System.Drawing.Size(45, 16);
			label93.TabIndex = 81;
			label93.Text = "Shares";
			label93.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label94.Location = new System.Drawing.Point(7, 50);
			label94.Name = "label94";
			label94.Size = new System.Drawing.Size(75, 16);
			label94.TabIndex = 85;
			label94.Text = "Market Value";
			label94.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position2LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			position2LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			position2LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
			position2LossPercentageTextBox.Name = "position2LossPercentageTextBox";
			position2LossPercentageTextBox.ReadOnly = true;
			position2LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position2LossPercentageTextBox.TabIndex = 82;
			position2LossPercentageTextBox.TabStop = false;
			position2LossPercentageTextBox.Tag = "[Position 2: Loss %]";
			position2LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2Profit2PercentageTextBox.Location = new System.Drawing.Point(497, 47);
			position2Profit2PercentageTextBox.Name = "position2Profit2PercentageTextBox";
			position2Profit2PercentageTextBox.ReadOnly = true;
			position2Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position2Profit2PercentageTextBox.TabIndex = 84;
			position2Profit2PercentageTextBox.TabStop = false;
			position2Profit2PercentageTextBox.Tag = "[Position 2: Profit 2 %]";
			position2Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position2Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
			position2Profit1PercentageTextBox.Name = "position2Profit1PercentageTextBox";
			position2Profit1PercentageTextBox.ReadOnly = true;
			position2Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			position2Profit1PercentageTextBox.TabIndex = 83;
			position2Profit1PercentageTextBox.TabStop = false;
			position2Profit1PercentageTextBox.Tag = "[Position 2: Profit 1 %]";
			position2Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position3TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3CreateGainsOrLossesRecordButton);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3AverageCostTextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label95);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Objective2NumericUpDown);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3RiskToRewardRatio1TextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Objective1NumericUpDown);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label96);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3StopLossNumericUpDown);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label97);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3EntryPriceNumericUpDown);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label98);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3SharesNumericUpDown);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label99);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3RiskToRewardRatio2TextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label100);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3LossTextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label101);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label102);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label103);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Profit1TextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label104);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label105);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label106);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Profit2TextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3MarketValueTextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label107);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)label108);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3LossPercentageTextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Profit2PercentageTextBox);
			position3TabPage.Controls.Add((System.Windows.Forms.Control)position3Profit1PercentageTextBox);
			position3TabPage.Location = new System.Drawing.Point(4, 28);
			position3TabPage.Name = "position3TabPage";
			position3TabPage.Size = new System.Drawing.Size(581, 112);
			position3TabPage.TabIndex = 2;
			position3TabPage.Text = "Position 3";
			position3CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position3CreateGainsOrLossesRecordButton.BackgroundImage")));
			position3CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			position3CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
			position3CreateGainsOrLossesRecordButton.Name = "position3CreateGainsOrLossesRecordButton";
			position3CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
			position3CreateGainsOrLossesRecordButton.TabIndex = 96;
			position3CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
			position3CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
			position3AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			position3AverageCostTextBox.Name = "position3AverageCostTextBox";
			position3AverageCostTextBox.ReadOnly = true;
			position3AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			position3AverageCostTextBox.TabIndex = 94;
			position3AverageCostTextBox.TabStop = false;
			position3AverageCostTextBox.Tag = "[Position 3: Average Cost]";
			position3AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label95.Location = new System.Drawing.Point(4, 73);
			label95.Name = "label95";
			label95.Size = new System.Drawing.Size(78, 16);
			label95.TabIndex = 93;
			label95.Text = "Average Cost";
			label95.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			position3Objective2NumericUpDown.DecimalPlaces = 2;
			position3Objective2NumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			position3Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
			position3Objective2NumericUpDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			position3Objective2NumericUpDown.Name = "position3Objective2NumericUpDown";
			position3Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
			position3Objective2NumericUpDown.TabIndex = 70;
			position3Objective2NumericUpDown.Tag = "[Position 3: Objective 2]";
			position3Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			position3Objective2NumericUpDown.ThousandsSeparator = true;
			position3Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			position3Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			position3Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			position3RiskToRewardRatio1TextBox.Enabled = false;
			position3RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
		}
	}
}
