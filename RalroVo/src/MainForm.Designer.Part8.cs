/*
 * Lays out position tabs; every numeric input triggers RecalculateTotals.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RalroVo
{
	partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Button images come from MainForm's resources.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			
			// 
			// position3RiskToRewardRatio1TextBox
			// 
			this.position3RiskToRewardRatio1TextBox.Name = "position3RiskToRewardRatio1TextBox";
			this.position3RiskToRewardRatio1TextBox.ReadOnly = true;
			this.position3RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position3RiskToRewardRatio1TextBox.TabIndex = 90;
			this.position3RiskToRewardRatio1TextBox.TabStop = false;
			this.position3RiskToRewardRatio1TextBox.Tag = "[Position 3: Risk To Reward Ratio 1]";
			this.position3RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position3Objective1NumericUpDown
			// 
			this.position3Objective1NumericUpDown.DecimalPlaces = 2;
			this.position3Objective1NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position3Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
			this.position3Objective1NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position3Objective1NumericUpDown.Name = "position3Objective1NumericUpDown";
			this.position3Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position3Objective1NumericUpDown.TabIndex = 69;
			this.position3Objective1NumericUpDown.Tag = "[Position 3: Objective 1]";
			this.position3Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position3Objective1NumericUpDown.ThousandsSeparator = true;
			this.position3Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position3Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position3Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label96
			// 
			this.label96.Location = new System.Drawing.Point(17, 4);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(65, 16);
			this.label96.TabIndex = 71;
			this.label96.Text = "Entry Price";
			this.label96.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3StopLossNumericUpDown
			// 
			this.position3StopLossNumericUpDown.DecimalPlaces = 2;
			this.position3StopLossNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position3StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
			this.position3StopLossNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position3StopLossNumericUpDown.Name = "position3StopLossNumericUpDown";
			this.position3StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position3StopLossNumericUpDown.TabIndex = 68;
			this.position3StopLossNumericUpDown.Tag = "[Position 3: Stop Loss]";
			this.position3StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position3StopLossNumericUpDown.ThousandsSeparator = true;
			this.position3StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position3StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position3StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label97
			// 
			this.label97.Location = new System.Drawing.Point(189, 4);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(34, 16);
			this.label97.TabIndex = 72;
			this.label97.Text = "Stop";
			this.label97.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3EntryPriceNumericUpDown
			// 
			this.position3EntryPriceNumericUpDown.DecimalPlaces = 2;
			this.position3EntryPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position3EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
			this.position3EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position3EntryPriceNumericUpDown.Name = "position3EntryPriceNumericUpDown";
			this.position3EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position3EntryPriceNumericUpDown.TabIndex = 66;
			this.position3EntryPriceNumericUpDown.Tag = "[Position 3: Entry Price]";
			this.position3EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position3EntryPriceNumericUpDown.ThousandsSeparator = true;
			this.position3EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position3EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position3EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(322, 4);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(35, 16);
			this.label98.TabIndex = 73;
			this.label98.Text = "Obj 1";
			this.label98.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3SharesNumericUpDown
			// 
			this.position3SharesNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.position3SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
			this.position3SharesNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position3SharesNumericUpDown.Name = "position3SharesNumericUpDown";
			this.position3SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position3SharesNumericUpDown.TabIndex = 67;
			this.position3SharesNumericUpDown.Tag = "[Position 3: Shares]";
			this.position3SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position3SharesNumericUpDown.ThousandsSeparator = true;
			this.position3SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position3SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position3SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label99
			// 
			this.label99.Location = new System.Drawing.Point(460, 4);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(35, 16);
			this.label99.TabIndex = 74;
			this.label99.Text = "Obj 2";
			this.label99.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3RiskToRewardRatio2TextBox
			// 
			this.position3RiskToRewardRatio2TextBox.Enabled = false;
			this.position3RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(496, 70);
			this.position3RiskToRewardRatio2TextBox.Name = "position3RiskToRewardRatio2TextBox";
			this.position3RiskToRewardRatio2TextBox.ReadOnly = true;
			this.position3RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position3RiskToRewardRatio2TextBox.TabIndex = 92;
			this.position3RiskToRewardRatio2TextBox.TabStop = false;
			this.position3RiskToRewardRatio2TextBox.Tag = "[Position 3: Risk To Reward Ratio 2]";
			this.position3RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label100
			// 
			this.label100.Location = new System.Drawing.Point(189, 27);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(34, 16);
			this.label100.TabIndex = 75;
			this.label100.Text = "Loss";
			this.label100.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3LossTextBox
			// 
			this.position3LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position3LossTextBox.Location = new System.Drawing.Point(225, 24);
			this.position3LossTextBox.Name = "position3LossTextBox";
			this.position3LossTextBox.ReadOnly = true;
			this.position3LossTextBox.Size = new System.Drawing.Size(82, 22);
			this.position3LossTextBox.TabIndex = 76;
			this.position3LossTextBox.TabStop = false;
			this.position3LossTextBox.Tag = "[Position 3: Loss]";
			this.position3LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label101
			// 
			this.label101.Location = new System.Drawing.Point(236, 73);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(120, 16);
			this.label101.TabIndex = 91;
			this.label101.Text = "Risk To Reward Ratio";
			this.label101.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label102
			// 
			this.label102.Location = new System.Drawing.Point(311, 28);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(46, 16);
			this.label102.TabIndex = 77;
			this.label102.Text = "Profit 1";
			this.label102.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label103
			// 
			this.label103.Location = new System.Drawing.Point(340, 50);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(17, 16);
			this.label103.TabIndex = 89;
			this.label103.Text = "%";
			this.label103.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3Profit1TextBox
			// 
			this.position3Profit1TextBox.Location = new System.Drawing.Point(359, 24);
			this.position3Profit1TextBox.Name = "position3Profit1TextBox";
			this.position3Profit1TextBox.ReadOnly = true;
			this.position3Profit1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position3Profit1TextBox.TabIndex = 78;
			this.position3Profit1TextBox.TabStop = false;
			this.position3Profit1TextBox.Tag = "[Position 3: Profit 1]";
			this.position3Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label104
			// 
			this.label104.Location = new System.Drawing.Point(477, 51);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(17, 16);
			this.label104.TabIndex = 88;
			this.label104.Text = "%";
			this.label104.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label105
			// 
			this.label105.Location = new System.Drawing.Point(449, 28);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(46, 16);
			this.label105.TabIndex = 79;
			this.label105.Text = "Profit 2";
			this.label105.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label106
			// 
			this.label106.Location = new System.Drawing.Point(206, 49);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(17, 16);
			this.label106.TabIndex = 87;
			this.label106.Text = "%";
			this.label106.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3Profit2TextBox
			// 
			this.position3Profit2TextBox.Location = new System.Drawing.Point(496, 24);
			this.position3Profit2TextBox.Name = "position3Profit2TextBox";
			this.position3Profit2TextBox.ReadOnly = true;
			this.position3Profit2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position3Profit2TextBox.TabIndex = 80;
			this.position3Profit2TextBox.TabStop = false;
			this.position3Profit2TextBox.Tag = "[Position 3: Profit 2]";
			this.position3Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position3MarketValueTextBox
			// 
			this.position3MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			this.position3MarketValueTextBox.Name = "position3MarketValueTextBox";
			this.position3MarketValueTextBox.ReadOnly = true;
			this.position3MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			this.position3MarketValueTextBox.TabIndex = 86;
			this.position3MarketValueTextBox.TabStop = false;
			this.position3MarketValueTextBox.Tag = "[Position 3: Market Value]";
			this.position3MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label107
			// 
			this.label107.Location = new System.Drawing.Point(37, 27);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(45, 16);
			this.label107.TabIndex = 81;
			this.label107.Text = "Shares";
			this.label107.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label108
			// 
			this.label108.Location = new System.Drawing.Point(7, 50);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(75, 16);
			this.label108.TabIndex = 85;
			this.label108.Text = "Market Value";
			this.label108.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position3LossPercentageTextBox
			// 
			this.position3LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.position3LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position3LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
			this.position3LossPercentageTextBox.Name = "position3LossPercentageTextBox";
			this.position3LossPercentageTextBox.ReadOnly = true;
			this.position3LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position3LossPercentageTextBox.TabIndex = 82;
			this.position3LossPercentageTextBox.TabStop = false;
			this.position3LossPercentageTextBox.Tag = "[Position 3: Loss %]";
			this.position3LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position3Profit2PercentageTextBox
			// 
			this.position3Profit2PercentageTextBox.Location = new System.Drawing.Point(496, 47);
			this.position3Profit2PercentageTextBox.Name = "position3Profit2PercentageTextBox";
			this.position3Profit2PercentageTextBox.ReadOnly = true;
			this.position3Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position3Profit2PercentageTextBox.TabIndex = 84;
			this.position3Profit2PercentageTextBox.TabStop = false;
			this.position3Profit2PercentageTextBox.Tag = "[Position 3: Profit 2 %]";
			this.position3Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position3Profit1PercentageTextBox
			// 
			this.position3Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
			this.position3Profit1PercentageTextBox.Name = "position3Profit1PercentageTextBox";
			this.position3Profit1PercentageTextBox.ReadOnly = true;
			this.position3Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position3Profit1PercentageTextBox.TabIndex = 83;
			this.position3Profit1PercentageTextBox.TabStop = false;
			this.position3Profit1PercentageTextBox.Tag = "[Position 3: Profit 1 %]";
			this.position3Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position4TabPage
			// 
			this.position4TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.position4TabPage.Controls.Add(this.position4CreateGainsOrLossesRecordButton);
			this.position4TabPage.Controls.Add(this.position4AverageCostTextBox);
			this.position4TabPage.Controls.Add(this.label109);
			this.position4TabPage.Controls.Add(this.position4Objective2NumericUpDown);
			this.position4TabPage.Controls.Add(this.position4RiskToRewardRatio1TextBox);
			this.position4TabPage.Controls.Add(this.position4Objective1NumericUpDown);
			this.position4TabPage.Controls.Add(this.label110);
			this.position4TabPage.Controls.Add(this.position4StopLossNumericUpDown);
			this.position4TabPage.Controls.Add(this.label111);
			this.position4TabPage.Controls.Add(this.position4EntryPriceNumericUpDown);
			this.position4TabPage.Controls.Add(this.label112);
			this.position4TabPage.Controls.Add(this.position4SharesNumericUpDown);
			this.position4TabPage.Controls.Add(this.label113);
			this.position4TabPage.Controls.Add(this.position4RiskToRewardRatio2TextBox);
			this.position4TabPage.Controls.Add(this.label114);
			this.position4TabPage.Controls.Add(this.position4LossTextBox);
			this.position4TabPage.Controls.Add(this.label115);
			this.position4TabPage.Controls.Add(this.label116);
			this.position4TabPage.Controls.Add(this.label117);
			this.position4TabPage.Controls.Add(this.position4Profit1TextBox);
			this.position4TabPage.Controls.Add(this.label118);
			this.position4TabPage.Controls.Add(this.label119);
			this.position4TabPage.Controls.Add(this.label120);
			this.position4TabPage.Controls.Add(this.position4Profit2TextBox);
			this.position4TabPage.Controls.Add(this.position4MarketValueTextBox);
			this.position4TabPage.Controls.Add(this.label121);
			this.position4TabPage.Controls.Add(this.label122);
			this.position4TabPage.Controls.Add(this.position4LossPercentageTextBox);
			this.position4TabPage.Controls.Add(this.position4Profit2PercentageTextBox);
			this.position4TabPage.Controls.Add(this.position4Profit1PercentageTextBox);
			this.position4TabPage.Location = new System.Drawing.Point(4, 28);
			this.position4TabPage.Name = "position4TabPage";
			this.position4TabPage.Size = new System.Drawing.Size(581, 112);
			this.position4TabPage.TabIndex = 3;
			this.position4TabPage.Text = "Position 4";
			// 
			// position4CreateGainsOrLossesRecordButton
			// 
			this.position4CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position4CreateGainsOrLossesRecordButton.BackgroundImage")));
			this.position4CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.position4CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
			this.position4CreateGainsOrLossesRecordButton.Name = "position4CreateGainsOrLossesRecordButton";
			this.position4CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
			this.position4CreateGainsOrLossesRecordButton.TabIndex = 96;
			this.position4CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
			this.position4CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
			// 
			// position4AverageCostTextBox
			// 
			this.position4AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			this.position4AverageCostTextBox.Name = "position4AverageCostTextBox";
			this.position4AverageCostTextBox.ReadOnly = true;
			this.position4AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			this.position4AverageCostTextBox.TabIndex = 94;
			this.position4AverageCostTextBox.TabStop = false;
			this.position4AverageCostTextBox.Tag = "[Position 4: Average Cost]";
			this.position4AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label109
			// 
			this.label109.Location = new System.Drawing.Point(4, 73);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(78, 16);
			this.label109.TabIndex = 93;
			this.label109.Text = "Average Cost";
			this.label109.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4Objective2NumericUpDown
			// 
			this.position4Objective2NumericUpDown.DecimalPlaces = 2;
			this.position4Objective2NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position4Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
			this.position4Objective2NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position4Objective2NumericUpDown.Name = "position4Objective2NumericUpDown";
			this.position4Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position4Objective2NumericUpDown.TabIndex = 70;
			this.position4Objective2NumericUpDown.Tag = "[Position 4: Objective 2]";
			this.position4Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position4Objective2NumericUpDown.ThousandsSeparator = true;
			this.position4Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position4Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position4Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// position4RiskToRewardRatio1TextBox
			// 
			this.position4RiskToRewardRatio1TextBox.Enabled = false;
			this.position4RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
			this.position4RiskToRewardRatio1TextBox.Name = "position4RiskToRewardRatio1TextBox";
			this.position4RiskToRewardRatio1TextBox.ReadOnly = true;
			this.position4RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position4RiskToRewardRatio1TextBox.TabIndex = 90;
			this.position4RiskToRewardRatio1TextBox.TabStop = false;
			this.position4RiskToRewardRatio1TextBox.Tag = "[Position 4: Risk To Reward Ratio 1]";
			this.position4RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position4Objective1NumericUpDown
			// 
			this.position4Objective1NumericUpDown.DecimalPlaces = 2;
			this.position4Objective1NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position4Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
			this.position4Objective1NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position4Objective1NumericUpDown.Name = "position4Objective1NumericUpDown";
			this.position4Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position4Objective1NumericUpDown.TabIndex = 69;
			this.position4Objective1NumericUpDown.Tag = "[Position 4: Objective 1]";
			this.position4Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position4Objective1NumericUpDown.ThousandsSeparator = true;
			this.position4Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position4Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position4Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label110
			// 
			this.label110.Location = new System.Drawing.Point(17, 4);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(65, 16);
			this.label110.TabIndex = 71;
			this.label110.Text = "Entry Price";
			this.label110.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4StopLossNumericUpDown
			// 
			this.position4StopLossNumericUpDown.DecimalPlaces = 2;
			this.position4StopLossNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position4StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
			this.position4StopLossNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position4StopLossNumericUpDown.Name = "position4StopLossNumericUpDown";
			this.position4StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position4StopLossNumericUpDown.TabIndex = 68;
			this.position4StopLossNumericUpDown.Tag = "[Position 4: Stop Loss]";
			this.position4StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position4StopLossNumericUpDown.ThousandsSeparator = true;
			this.position4StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position4StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position4StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label111
			// 
			this.label111.Location = new System.Drawing.Point(189, 4);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(34, 16);
			this.label111.TabIndex = 72;
			this.label111.Text = "Stop";
			this.label111.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4EntryPriceNumericUpDown
			// 
			this.position4EntryPriceNumericUpDown.DecimalPlaces = 2;
			this.position4EntryPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position4EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
			this.position4EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position4EntryPriceNumericUpDown.Name = "position4EntryPriceNumericUpDown";
			this.position4EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position4EntryPriceNumericUpDown.TabIndex = 66;
			this.position4EntryPriceNumericUpDown.Tag = "[Position 4: Entry Price]";
			this.position4EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position4EntryPriceNumericUpDown.ThousandsSeparator = true;
			this.position4EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position4EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position4EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label112
			// 
			this.label112.Location = new System.Drawing.Point(322, 4);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(35, 16);
			this.label112.TabIndex = 73;
			this.label112.Text = "Obj 1";
			this.label112.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4SharesNumericUpDown
			// 
			this.position4SharesNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.position4SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
			this.position4SharesNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position4SharesNumericUpDown.Name = "position4SharesNumericUpDown";
			this.position4SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position4SharesNumericUpDown.TabIndex = 67;
			this.position4SharesNumericUpDown.Tag = "[Position 4: Shares]";
			this.position4SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position4SharesNumericUpDown.ThousandsSeparator = true;
			this.position4SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position4SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position4SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label113
			// 
			this.label113.Location = new System.Drawing.Point(460, 4);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(35, 16);
			this.label113.TabIndex = 74;
			this.label113.Text = "Obj 2";
			this.label113.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4RiskToRewardRatio2TextBox
			// 
			this.position4RiskToRewardRatio2TextBox.Enabled = false;
			this.position4RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(496, 70);
			this.position4RiskToRewardRatio2TextBox.Name = "position4RiskToRewardRatio2TextBox";
			this.position4RiskToRewardRatio2TextBox.ReadOnly = true;
			this.position4RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position4RiskToRewardRatio2TextBox.TabIndex = 92;
			this.position4RiskToRewardRatio2TextBox.TabStop = false;
			this.position4RiskToRewardRatio2TextBox.Tag = "[Position 4: Risk To Reward Ratio 2]";
			this.position4RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label114
			// 
			this.label114.Location = new System.Drawing.Point(189, 27);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(34, 16);
			this.label114.TabIndex = 75;
			this.label114.Text = "Loss";
			this.label114.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4LossTextBox
			// 
			this.position4LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position4LossTextBox.Location = new System.Drawing.Point(225, 24);
			this.position4LossTextBox.Name = "position4LossTextBox";
			this.position4LossTextBox.ReadOnly = true;
			this.position4LossTextBox.Size = new System.Drawing.Size(82, 22);
			this.position4LossTextBox.TabIndex = 76;
			this.position4LossTextBox.TabStop = false;
			this.position4LossTextBox.Tag = "[Position 4: Loss]";
			this.position4LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label115
			// 
			this.label115.Location = new System.Drawing.Point(236, 73);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(120, 16);
			this.label115.TabIndex = 91;
			this.label115.Text = "Risk To Reward Ratio";
			this.label115.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label116
			// 
			this.label116.Location = new System.Drawing.Point(311, 28);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(46, 16);
			this.label116.TabIndex = 77;
			this.label116.Text = "Profit 1";
			this.label116.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label117
			// 
			this.label117.Location = new System.Drawing.Point(340, 50);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(17, 16);
			this.label117.TabIndex = 89;
			this.label117.Text = "%";
			this.label117.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4Profit1TextBox
			// 
			this.position4Profit1TextBox.Location = new System.Drawing.Point(359, 24);
			this.position4Profit1TextBox.Name = "position4Profit1TextBox";
			this.position4Profit1TextBox.ReadOnly = true;
			this.position4Profit1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position4Profit1TextBox.TabIndex = 78;
			this.position4Profit1TextBox.TabStop = false;
			this.position4Profit1TextBox.Tag = "[Position 4: Profit 1]";
			this.position4Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label118
			// 
			this.label118.Location = new System.Drawing.Point(477, 51);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(17, 16);
			this.label118.TabIndex = 88;
			this.label118.Text = "%";
			this.label118.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label119
			// 
			this.label119.Location = new System.Drawing.Point(449, 28);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(46, 16);
			this.label119.TabIndex = 79;
			this.label119.Text = "Profit 2";
			this.label119.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label120
			// 
			this.label120.Location = new System.Drawing.Point(206, 49);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(17, 16);
			this.label120.TabIndex = 87;
			this.label120.Text = "%";
			this.label120.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4Profit2TextBox
			// 
			this.position4Profit2TextBox.Location = new System.Drawing.Point(496, 24);
			this.position4Profit2TextBox.Name = "position4Profit2TextBox";
			this.position4Profit2TextBox.ReadOnly = true;
			this.position4Profit2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position4Profit2TextBox.TabIndex = 80;
			this.position4Profit2TextBox.TabStop = false;
			this.position4Profit2TextBox.Tag = "[Position 4: Profit 2]";
			this.position4Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position4MarketValueTextBox
			// 
			this.position4MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			this.position4MarketValueTextBox.Name = "position4MarketValueTextBox";
			this.position4MarketValueTextBox.ReadOnly = true;
			this.position4MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			this.position4MarketValueTextBox.TabIndex = 86;
			this.position4MarketValueTextBox.TabStop = false;
			this.position4MarketValueTextBox.Tag = "[Position 4: Market Value]";
			this.position4MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label121
			// 
			this.label121.Location = new System.Drawing.Point(37, 27);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(45, 16);
			this.label121.TabIndex = 81;
			this.label121.Text = "Shares";
			this.label121.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label122
			// 
			this.label122.Location = new System.Drawing.Point(7, 50);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(75, 16);
			this.label122.TabIndex = 85;
			this.label122.Text = "Market Value";
			this.label122.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position4LossPercentageTextBox
			// 
			this.position4LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.position4LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position4LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
			this.position4LossPercentageTextBox.Name = "position4LossPercentageTextBox";
			this.position4LossPercentageTextBox.ReadOnly = true;
			this.position4LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position4LossPercentageTextBox.TabIndex = 82;
			this.position4LossPercentageTextBox.TabStop = false;
			this.position4LossPercentageTextBox.Tag = "[Position 4: Loss %]";
			this.position4LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position4Profit2PercentageTextBox
			// 
			this.position4Profit2PercentageTextBox.Location = new System.Drawing.Point(496, 47);
			this.position4Profit2PercentageTextBox.Name = "position4Profit2PercentageTextBox";
			this.position4Profit2PercentageTextBox.ReadOnly = true;
			this.position4Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position4Profit2PercentageTextBox.TabIndex = 84;
			this.position4Profit2PercentageTextBox.TabStop = false;
			this.position4Profit2PercentageTextBox.Tag = "[Position 4: Profit 2 %]";
			this.position4Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position4Profit1PercentageTextBox
			// 
			this.position4Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
			this.position4Profit1PercentageTextBox.Name = "position4Profit1PercentageTextBox";
			this.position4Profit1PercentageTextBox.ReadOnly = true;
			this.position4Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position4Profit1PercentageTextBox.TabIndex = 83;
			this.position4Profit1PercentageTextBox.TabStop = false;
			this.position4Profit1PercentageTextBox.Tag = "[Position 4: Profit 1 %]";
			this.position4Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position5TabPage
			// 
			this.position5TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.position5TabPage.Controls.Add(this.position5CreateGainsOrLossesRecordButton);
			this.position5TabPage.Controls.Add(this.position5AverageCostTextBox);
			this.position5TabPage.Controls.Add(this.label123);
			this.position5TabPage.Controls.Add(this.position5Objective2NumericUpDown);
			this.position5TabPage.Controls.Add(this.position5RiskToRewardRatio1TextBox);
			this.position5TabPage.Controls.Add(this.position5Objective1NumericUpDown);
			this.position5TabPage.Controls.Add(this.label124);
			this.position5TabPage.Controls.Add(this.position5StopLossNumericUpDown);
			this.position5TabPage.Controls.Add(this.label125);
			this.position5TabPage.Controls.Add(this.position5EntryPriceNumericUpDown);
			this.position5TabPage.Controls.Add(this.label126);
			this.position5TabPage.Controls.Add(this.position5SharesNumericUpDown);
			this.position5TabPage.Controls.Add(this.label127);
			this.position5TabPage.Controls.Add(this.position5RiskToRewardRatio2TextBox);
			this.position5TabPage.Controls.Add(this.label128);
			this.position5TabPage.Controls.Add(this.position5LossTextBox);
			this.position5TabPage.Controls.Add(this.label129);
			this.position5TabPage.Controls.Add(this.label130);
			this.position5TabPage.Controls.Add(this.label131);
			this.position5TabPage.Controls.Add(this.position5Profit1TextBox);
			this.position5TabPage.Controls.Add(this.label132);
			this.position5TabPage.Controls.Add(this.label133);
			this.position5TabPage.Controls.Add(this.label134);
			this.position5TabPage.Controls.Add(this.position5Profit2TextBox);
			this.position5TabPage.Controls.Add(this.position5MarketValueTextBox);
			this.position5TabPage.Controls.Add(this.label135);
			this.position5TabPage.Controls.Add(this.label136);
			this.position5TabPage.Controls.Add(this.position5LossPercentageTextBox);
			this.position5TabPage.Controls.Add(this.position5Profit2PercentageTextBox);
			this.position5TabPage.Controls.Add(this.position5Profit1PercentageTextBox);
			this.position5TabPage.Location = new System.Drawing.Point(4, 28);
			this.position5TabPage.Name = "position5TabPage";
			this.position5TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.position5TabPage.Size = new System.Drawing.Size(581, 112);
			this.position5TabPage.TabIndex = 4;
			this.position5TabPage.Text = "Position 5";
			// 
			// position5CreateGainsOrLossesRecordButton
			// 
			this.position5CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position5CreateGainsOrLossesRecordButton.BackgroundImage")));
			this.position5CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.position5CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
			this.position5CreateGainsOrLossesRecordButton.Name = "position5CreateGainsOrLossesRecordButton";
			this.position5CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
			this.position5CreateGainsOrLossesRecordButton.TabIndex = 96;
			this.position5CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
			this.position5CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
			// 
			// position5AverageCostTextBox
			// 
			this.position5AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			this.position5AverageCostTextBox.Name = "position5AverageCostTextBox";
			this.position5AverageCostTextBox.ReadOnly = true;
			this.position5AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			this.position5AverageCostTextBox.TabIndex = 94;
			this.position5AverageCostTextBox.TabStop = false;
			this.position5AverageCostTextBox.Tag = "[Position 5: Average Cost]";
			this.position5AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label123
			// 
			this.label123.Location = new System.Drawing.Point(4, 73);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(78, 16);
			this.label123.TabIndex = 93;
			this.label123.Text = "Average Cost";
			this.label123.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5Objective2NumericUpDown
			// 
			this.position5Objective2NumericUpDown.DecimalPlaces = 2;
			this.position5Objective2NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position5Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
			this.position5Objective2NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position5Objective2NumericUpDown.Name = "position5Objective2NumericUpDown";
			this.position5Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position5Objective2NumericUpDown.TabIndex = 70;
			this.position5Objective2NumericUpDown.Tag = "[Position 5: Objective 2]";
			this.position5Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position5Objective2NumericUpDown.ThousandsSeparator = true;
			this.position5Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position5Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position5Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// position5RiskToRewardRatio1TextBox
			// 
			this.position5RiskToRewardRatio1TextBox.Enabled = false;
			this.position5RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
			this.position5RiskToRewardRatio1TextBox.Name = "position5RiskToRewardRatio1TextBox";
			this.position5RiskToRewardRatio1TextBox.ReadOnly = true;
			this.position5RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position5RiskToRewardRatio1TextBox.TabIndex = 90;
			this.position5RiskToRewardRatio1TextBox.TabStop = false;
			this.position5RiskToRewardRatio1TextBox.Tag = "[Position 5: Risk To Reward Ratio 1]";
			this.position5RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position5Objective1NumericUpDown
			// 
			this.position5Objective1NumericUpDown.DecimalPlaces = 2;
			this.position5Objective1NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position5Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
			this.position5Objective1NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position5Objective1NumericUpDown.Name = "position5Objective1NumericUpDown";
			this.position5Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position5Objective1NumericUpDown.TabIndex = 69;
			this.position5Objective1NumericUpDown.Tag = "[Position 5: Objective 1]";
			this.position5Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position5Objective1NumericUpDown.ThousandsSeparator = true;
			this.position5Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position5Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position5Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label124
			// 
			this.label124.Location = new System.Drawing.Point(17, 4);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(65, 16);
			this.label124.TabIndex = 71;
			this.label124.Text = "Entry Price";
			this.label124.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5StopLossNumericUpDown
			// 
			this.position5StopLossNumericUpDown.DecimalPlaces = 2;
			this.position5StopLossNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position5StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
			this.position5StopLossNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position5StopLossNumericUpDown.Name = "position5StopLossNumericUpDown";
			this.position5StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
			this.position5StopLossNumericUpDown.TabIndex = 68;
			this.position5StopLossNumericUpDown.Tag = "[Position 5: Stop Loss]";
			this.position5StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position5StopLossNumericUpDown.ThousandsSeparator = true;
			this.position5StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position5StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position5StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(189, 4);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(34, 16);
			this.label125.TabIndex = 72;
			this.label125.Text = "Stop";
			this.label125.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5EntryPriceNumericUpDown
			// 
			this.position5EntryPriceNumericUpDown.DecimalPlaces = 2;
			this.position5EntryPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.position5EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
			this.position5EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position5EntryPriceNumericUpDown.Name = "position5EntryPriceNumericUpDown";
			this.position5EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position5EntryPriceNumericUpDown.TabIndex = 66;
			this.position5EntryPriceNumericUpDown.Tag = "[Position 5: Entry Price]";
			this.position5EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position5EntryPriceNumericUpDown.ThousandsSeparator = true;
			this.position5EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position5EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position5EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(322, 4);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(35, 16);
			this.label126.TabIndex = 73;
			this.label126.Text = "Obj 1";
			this.label126.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5SharesNumericUpDown
			// 
			this.position5SharesNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.position5SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
			this.position5SharesNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.position5SharesNumericUpDown.Name = "position5SharesNumericUpDown";
			this.position5SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
			this.position5SharesNumericUpDown.TabIndex = 67;
			this.position5SharesNumericUpDown.Tag = "[Position 5: Shares]";
			this.position5SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.position5SharesNumericUpDown.ThousandsSeparator = true;
			this.position5SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
			this.position5SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
			this.position5SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
			// 
			// label127
			// 
			this.label127.Location = new System.Drawing.Point(460, 4);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(35, 16);
			this.label127.TabIndex = 74;
			this.label127.Text = "Obj 2";
			this.label127.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5RiskToRewardRatio2TextBox
			// 
			this.position5RiskToRewardRatio2TextBox.Enabled = false;
			this.position5RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(497, 70);
			this.position5RiskToRewardRatio2TextBox.Name = "position5RiskToRewardRatio2TextBox";
			this.position5RiskToRewardRatio2TextBox.ReadOnly = true;
			this.position5RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position5RiskToRewardRatio2TextBox.TabIndex = 92;
			this.position5RiskToRewardRatio2TextBox.TabStop = false;
			this.position5RiskToRewardRatio2TextBox.Tag = "[Position 5: Risk To Reward Ratio 2]";
			this.position5RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label128
			// 
			this.label128.Location = new System.Drawing.Point(189, 27);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(34, 16);
			this.label128.TabIndex = 75;
			this.label128.Text = "Loss";
			this.label128.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5LossTextBox
			// 
			this.position5LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position5LossTextBox.Location = new System.Drawing.Point(225, 24);
			this.position5LossTextBox.Name = "position5LossTextBox";
			this.position5LossTextBox.ReadOnly = true;
			this.position5LossTextBox.Size = new System.Drawing.Size(82, 22);
			this.position5LossTextBox.TabIndex = 76;
			this.position5LossTextBox.TabStop = false;
			this.position5LossTextBox.Tag = "[Position 5: Loss]";
			this.position5LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label129
			// 
			this.label129.Location = new System.Drawing.Point(236, 73);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(120, 16);
			this.label129.TabIndex = 91;
			this.label129.Text = "Risk To Reward Ratio";
			this.label129.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label130
			// 
			this.label130.Location = new System.Drawing.Point(311, 28);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(46, 16);
			this.label130.TabIndex = 77;
			this.label130.Text = "Profit 1";
			this.label130.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label131
			// 
			this.label131.Location = new System.Drawing.Point(340, 50);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(17, 16);
			this.label131.TabIndex = 89;
			this.label131.Text = "%";
			this.label131.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5Profit1TextBox
			// 
			this.position5Profit1TextBox.Location = new System.Drawing.Point(359, 24);
			this.position5Profit1TextBox.Name = "position5Profit1TextBox";
			this.position5Profit1TextBox.ReadOnly = true;
			this.position5Profit1TextBox.Size = new System.Drawing.Size(82, 22);
			this.position5Profit1TextBox.TabIndex = 78;
			this.position5Profit1TextBox.TabStop = false;
			this.position5Profit1TextBox.Tag = "[Position 5: Profit 1]";
			this.position5Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label132
			// 
			this.label132.Location = new System.Drawing.Point(477, 51);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(17, 16);
			this.label132.TabIndex = 88;
			this.label132.Text = "%";
			this.label132.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label133
			// 
			this.label133.Location = new System.Drawing.Point(449, 28);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(46, 16);
			this.label133.TabIndex = 79;
			this.label133.Text = "Profit 2";
			this.label133.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label134
			// 
			this.label134.Location = new System.Drawing.Point(206, 49);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(17, 16);
			this.label134.TabIndex = 87;
			this.label134.Text = "%";
			this.label134.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5Profit2TextBox
			// 
			this.position5Profit2TextBox.Location = new System.Drawing.Point(497, 24);
			this.position5Profit2TextBox.Name = "position5Profit2TextBox";
			this.position5Profit2TextBox.ReadOnly = true;
			this.position5Profit2TextBox.Size = new System.Drawing.Size(82, 22);
			this.position5Profit2TextBox.TabIndex = 80;
			this.position5Profit2TextBox.TabStop = false;
			this.position5Profit2TextBox.Tag = "[Position 5: Profit 2]";
			this.position5Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position5MarketValueTextBox
			// 
			this.position5MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			this.position5MarketValueTextBox.Name = "position5MarketValueTextBox";
			this.position5MarketValueTextBox.ReadOnly = true;
			this.position5MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			this.position5MarketValueTextBox.TabIndex = 86;
			this.position5MarketValueTextBox.TabStop = false;
			this.position5MarketValueTextBox.Tag = "[Position 5: Market Value]";
			this.position5MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label135
			// 
			this.label135.Location = new System.Drawing.Point(37, 27);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(45, 16);
			this.label135.TabIndex = 81;
			this.label135.Text = "Shares";
			this.label135.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label136
			// 
			this.label136.Location = new System.Drawing.Point(7, 50);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(75, 16);
			this.label136.TabIndex = 85;
			this.label136.Text = "Market Value";
			this.label136.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// position5LossPercentageTextBox
			// 
			this.position5LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.position5LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.position5LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
			this.position5LossPercentageTextBox.Name = "position5LossPercentageTextBox";
			this.position5LossPercentageTextBox.ReadOnly = true;
			this.position5LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position5LossPercentageTextBox.TabIndex = 82;
			this.position5LossPercentageTextBox.TabStop = false;
			this.position5LossPercentageTextBox.Tag = "[Position 5: Loss %]";
			this.position5LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position5Profit2PercentageTextBox
			// 
			this.position5Profit2PercentageTextBox.Location = new System.Drawing.Point(497, 47);
			this.position5Profit2PercentageTextBox.Name = "position5Profit2PercentageTextBox";
			this.position5Profit2PercentageTextBox.ReadOnly = true;
			this.position5Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position5Profit2PercentageTextBox.TabIndex = 84;
			this.position5Profit2PercentageTextBox.TabStop = false;
			this.position5Profit2PercentageTextBox.Tag = "[Position 5: Profit 2 %]";
			this.position5Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// position5Profit1PercentageTextBox
			// 
			this.position5Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
			this.position5Profit1PercentageTextBox.Name = "position5Profit1PercentageTextBox";
			this.position5Profit1PercentageTextBox.ReadOnly = true;
			this.position5Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.position5Profit1PercentageTextBox.TabIndex = 83;
			this.position5Profit1PercentageTextBox.TabStop = false;
			this.position5Profit1PercentageTextBox.Tag = "[Position 5: Profit 1 %]";
			this.position5Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// positionSummaryTabPage
			// 
			this.positionSummaryTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.positionSummaryTabPage.Controls.Add(this.label36);
			this.positionSummaryTabPage.Controls.Add(this.netGainOrLossPercentageTextBox);
			this.positionSummaryTabPage.Controls.Add(this.label141);
			this.positionSummaryTabPage.Controls.Add(this.netGainOrLossTextBox);
			this.positionSummaryTabPage.Controls.Add(this.summaryAverageCostTextBox);
			this.positionSummaryTabPage.Controls.Add(this.label140);
			this.positionSummaryTabPage.Controls.Add(this.totalMarketValueTextBox);
			this.positionSummaryTabPage.Controls.Add(this.label139);
			this.positionSummaryTabPage.Controls.Add(this.totalSharesTextBox);
			this.positionSummaryTabPage.Controls.Add(this.label138);
			this.positionSummaryTabPage.Controls.Add(this.label137);
			this.positionSummaryTabPage.Controls.Add(this.summaryClosingPriceNumericUpDown);
			this.positionSummaryTabPage.Controls.Add(this.clearAllPositionsButton);
			this.positionSummaryTabPage.Location = new System.Drawing.Point(4, 28);
			this.positionSummaryTabPage.Name = "positionSummaryTabPage";
			this.positionSummaryTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.positionSummaryTabPage.Size = new System.Drawing.Size(581, 112);
			this.positionSummaryTabPage.TabIndex = 5;
			this.positionSummaryTabPage.Text = "Summary";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(258, 27);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(17, 16);
			this.label36.TabIndex = 89;
			this.label36.Text = "%";
			this.label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// netGainOrLossPercentageTextBox
			// 
			this.netGainOrLossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.netGainOrLossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.netGainOrLossPercentageTextBox.Location = new System.Drawing.Point(275, 24);
			this.netGainOrLossPercentageTextBox.Name = "netGainOrLossPercentageTextBox";
			this.netGainOrLossPercentageTextBox.ReadOnly = true;
			this.netGainOrLossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
			this.netGainOrLossPercentageTextBox.TabIndex = 88;
			this.netGainOrLossPercentageTextBox.TabStop = false;
			this.netGainOrLossPercentageTextBox.Tag = "[Position 5: Loss %]";
			this.netGainOrLossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label141
			// 
			this.label141.Location = new System.Drawing.Point(178, 3);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(96, 16);
			this.label141.TabIndex = 68;
			this.label141.Text = "Net Gain or Loss";
			this.label141.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// netGainOrLossTextBox
			// 
			this.netGainOrLossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.netGainOrLossTextBox.Location = new System.Drawing.Point(275, 1);
			this.netGainOrLossTextBox.Name = "netGainOrLossTextBox";
			this.netGainOrLossTextBox.ReadOnly = true;
			this.netGainOrLossTextBox.Size = new System.Drawing.Size(82, 22);
			this.netGainOrLossTextBox.TabIndex = 69;
			this.netGainOrLossTextBox.TabStop = false;
			this.netGainOrLossTextBox.Tag = "[Position 1: Loss]";
			this.netGainOrLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// summaryAverageCostTextBox
			// 
			this.summaryAverageCostTextBox.Location = new System.Drawing.Point(84, 70);
			this.summaryAverageCostTextBox.Name = "summaryAverageCostTextBox";

			this.summaryAverageCostTextBox.ReadOnly = true;
			this.summaryAverageCostTextBox.Size = new System.Drawing.Size(76, 22);
			this.summaryAverageCostTextBox.TabIndex = 67;
			this.summaryAverageCostTextBox.TabStop = false;
			this.summaryAverageCostTextBox.Tag = "[Position 1: Average Cost]";
			this.summaryAverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label140
			// 
			this.label140.Location = new System.Drawing.Point(4, 74);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(78, 16);
			this.label140.TabIndex = 66;
			this.label140.Text = "Average Cost";
			this.label140.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// totalMarketValueTextBox
			// 
			this.totalMarketValueTextBox.Location = new System.Drawing.Point(84, 47);
			this.totalMarketValueTextBox.Name = "totalMarketValueTextBox";
			this.totalMarketValueTextBox.ReadOnly = true;
			this.totalMarketValueTextBox.Size = new System.Drawing.Size(76, 22);
			this.totalMarketValueTextBox.TabIndex = 61;
			this.totalMarketValueTextBox.TabStop = false;
			this.totalMarketValueTextBox.Tag = "";
			this.totalMarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label139
			// 
			this.label139.Location = new System.Drawing.Point(7, 51);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(75, 16);
			this.label139.TabIndex = 60;
			this.label139.Text = "Market Value";
			this.label139.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// totalSharesTextBox
			// 
			this.totalSharesTextBox.Location = new System.Drawing.Point(84, 24);
			this.totalSharesTextBox.Name = "totalSharesTextBox";
			this.totalSharesTextBox.ReadOnly = true;
			this.totalSharesTextBox.Size = new System.Drawing.Size(76, 22);
			this.totalSharesTextBox.TabIndex = 59;
			this.totalSharesTextBox.TabStop = false;
			this.totalSharesTextBox.Tag = "[Position 1: Market Value]";
		}
	}
}
