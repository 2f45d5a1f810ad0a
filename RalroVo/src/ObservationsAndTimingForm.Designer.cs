using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    partial class ObservationsAndTimingForm : Form
    {
        private MainForm parent;
        private Control controlWithFocus;
        private Control controlEnteredBefore;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObservationsAndTimingForm));
            this.topPanel = new System.Windows.Forms.Panel();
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
            this.closingPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.clearAllPositionsButton = new System.Windows.Forms.Button();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.observationsMediumTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label159 = new System.Windows.Forms.Label();
            this.observationsLongTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.observationsShortTermTrendTextBox = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.observationsRisksTextBox = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.closingPriceNumericUpDown)).BeginInit();
            this.middlePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.timingTabControl);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(767, 133);
            this.topPanel.TabIndex = 0;
            // 
            // timingTabControl
            // 
            this.timingTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.timingTabControl.Controls.Add(this.position1TabPage);
            this.timingTabControl.Controls.Add(this.position2TabPage);
            this.timingTabControl.Controls.Add(this.position3TabPage);
            this.timingTabControl.Controls.Add(this.position4TabPage);
            this.timingTabControl.Controls.Add(this.position5TabPage);
            this.timingTabControl.Controls.Add(this.positionSummaryTabPage);
            this.timingTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timingTabControl.Location = new System.Drawing.Point(0, 0);
            this.timingTabControl.Multiline = true;
            this.timingTabControl.Name = "timingTabControl";
            this.timingTabControl.SelectedIndex = 0;
            this.timingTabControl.Size = new System.Drawing.Size(767, 133);
            this.timingTabControl.TabIndex = 65;
            this.timingTabControl.SelectedIndexChanged += new System.EventHandler(this.timingTabControl_SelectedIndexChanged);
            // 
            // position1TabPage
            // 
            this.position1TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.position1TabPage.Controls.Add(this.position1LossTextBox);
            this.position1TabPage.Controls.Add(this.position1CreateGainsOrLossesRecordButton);
            this.position1TabPage.Controls.Add(this.position1AverageCostTextBox);
            this.position1TabPage.Controls.Add(this.label77);
            this.position1TabPage.Controls.Add(this.position1Objective2NumericUpDown);
            this.position1TabPage.Controls.Add(this.position1RiskToRewardRatio1TextBox);
            this.position1TabPage.Controls.Add(this.position1Objective1NumericUpDown);
            this.position1TabPage.Controls.Add(this.label4);
            this.position1TabPage.Controls.Add(this.position1StopLossNumericUpDown);
            this.position1TabPage.Controls.Add(this.label5);
            this.position1TabPage.Controls.Add(this.position1EntryPriceNumericUpDown);
            this.position1TabPage.Controls.Add(this.label6);
            this.position1TabPage.Controls.Add(this.position1SharesNumericUpDown);
            this.position1TabPage.Controls.Add(this.label7);
            this.position1TabPage.Controls.Add(this.position1RiskToRewardRatio2TextBox);
            this.position1TabPage.Controls.Add(this.label13);
            this.position1TabPage.Controls.Add(this.label22);
            this.position1TabPage.Controls.Add(this.label12);
            this.position1TabPage.Controls.Add(this.label18);
            this.position1TabPage.Controls.Add(this.position1Profit1TextBox);
            this.position1TabPage.Controls.Add(this.label17);
            this.position1TabPage.Controls.Add(this.label11);
            this.position1TabPage.Controls.Add(this.label16);
            this.position1TabPage.Controls.Add(this.position1Profit2TextBox);
            this.position1TabPage.Controls.Add(this.position1MarketValueTextBox);
            this.position1TabPage.Controls.Add(this.label14);
            this.position1TabPage.Controls.Add(this.label15);
            this.position1TabPage.Controls.Add(this.position1LossPercentageTextBox);
            this.position1TabPage.Controls.Add(this.position1Profit2PercentageTextBox);
            this.position1TabPage.Controls.Add(this.position1Profit1PercentageTextBox);
            this.position1TabPage.Location = new System.Drawing.Point(4, 28);
            this.position1TabPage.Name = "position1TabPage";
            this.position1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.position1TabPage.Size = new System.Drawing.Size(759, 101);
            this.position1TabPage.TabIndex = 0;
            this.position1TabPage.Text = "Position 1";
            // 
            // position1LossTextBox
            // 
            this.position1LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.position1LossTextBox.Location = new System.Drawing.Point(225, 24);
            this.position1LossTextBox.Name = "position1LossTextBox";
            this.position1LossTextBox.ReadOnly = true;
            this.position1LossTextBox.Size = new System.Drawing.Size(82, 22);
            this.position1LossTextBox.TabIndex = 47;
            this.position1LossTextBox.TabStop = false;
            this.position1LossTextBox.Tag = "[Position 1: Loss]";
            this.position1LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position1CreateGainsOrLossesRecordButton
            // 
            this.position1CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position1CreateGainsOrLossesRecordButton.BackgroundImage")));
            this.position1CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.position1CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
            this.position1CreateGainsOrLossesRecordButton.Name = "position1CreateGainsOrLossesRecordButton";
            this.position1CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
            this.position1CreateGainsOrLossesRecordButton.TabIndex = 66;
            this.position1CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
            this.position1CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
            // 
            // position1AverageCostTextBox
            // 
            this.position1AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
            this.position1AverageCostTextBox.Name = "position1AverageCostTextBox";
            this.position1AverageCostTextBox.ReadOnly = true;
            this.position1AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
            this.position1AverageCostTextBox.TabIndex = 65;
            this.position1AverageCostTextBox.TabStop = false;
            this.position1AverageCostTextBox.Tag = "[Position 1: Average Cost]";
            this.position1AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(4, 73);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(78, 16);
            this.label77.TabIndex = 64;
            this.label77.Text = "Average Cost";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1Objective2NumericUpDown
            // 
            this.position1Objective2NumericUpDown.DecimalPlaces = 2;
            this.position1Objective2NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position1Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
            this.position1Objective2NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position1Objective2NumericUpDown.Name = "position1Objective2NumericUpDown";
            this.position1Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position1Objective2NumericUpDown.TabIndex = 4;
            this.position1Objective2NumericUpDown.Tag = "[Position 1: Objective 2]";
            this.position1Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position1Objective2NumericUpDown.ThousandsSeparator = true;
            this.position1Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position1Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position1Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // position1RiskToRewardRatio1TextBox
            // 
            this.position1RiskToRewardRatio1TextBox.Enabled = false;
            this.position1RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
            this.position1RiskToRewardRatio1TextBox.Name = "position1RiskToRewardRatio1TextBox";
            this.position1RiskToRewardRatio1TextBox.ReadOnly = true;
            this.position1RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
            this.position1RiskToRewardRatio1TextBox.TabIndex = 61;
            this.position1RiskToRewardRatio1TextBox.TabStop = false;
            this.position1RiskToRewardRatio1TextBox.Tag = "[Position 1: Risk To Reward Ratio 1]";
            this.position1RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position1Objective1NumericUpDown
            // 
            this.position1Objective1NumericUpDown.DecimalPlaces = 2;
            this.position1Objective1NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position1Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
            this.position1Objective1NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position1Objective1NumericUpDown.Name = "position1Objective1NumericUpDown";
            this.position1Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position1Objective1NumericUpDown.TabIndex = 3;
            this.position1Objective1NumericUpDown.Tag = "[Position 1: Objective 1]";
            this.position1Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position1Objective1NumericUpDown.ThousandsSeparator = true;
            this.position1Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position1Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position1Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 39;
            this.label4.Text = "Entry Price";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1StopLossNumericUpDown
            // 
            this.position1StopLossNumericUpDown.DecimalPlaces = 2;
            this.position1StopLossNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position1StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
            this.position1StopLossNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position1StopLossNumericUpDown.Name = "position1StopLossNumericUpDown";
            this.position1StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position1StopLossNumericUpDown.TabIndex = 2;
            this.position1StopLossNumericUpDown.Tag = "[Position 1: Stop Loss]";
            this.position1StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position1StopLossNumericUpDown.ThousandsSeparator = true;
            this.position1StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position1StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position1StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(189, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 16);
            this.label5.TabIndex = 41;
            this.label5.Text = "Stop";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1EntryPriceNumericUpDown
            // 
            this.position1EntryPriceNumericUpDown.DecimalPlaces = 2;
            this.position1EntryPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position1EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
            this.position1EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position1EntryPriceNumericUpDown.Name = "position1EntryPriceNumericUpDown";
            this.position1EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
            this.position1EntryPriceNumericUpDown.TabIndex = 0;
            this.position1EntryPriceNumericUpDown.Tag = "[Position 1: Entry Price]";
            this.position1EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position1EntryPriceNumericUpDown.ThousandsSeparator = true;
            this.position1EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position1EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position1EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(322, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 44;
            this.label6.Text = "Obj 1";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1SharesNumericUpDown
            // 
            this.position1SharesNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.position1SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
            this.position1SharesNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position1SharesNumericUpDown.Name = "position1SharesNumericUpDown";
            this.position1SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
            this.position1SharesNumericUpDown.TabIndex = 1;
            this.position1SharesNumericUpDown.Tag = "[Position 1: Shares]";
            this.position1SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position1SharesNumericUpDown.ThousandsSeparator = true;
            this.position1SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position1SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position1SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(460, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 16);
            this.label7.TabIndex = 45;
            this.label7.Text = "Obj 2";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1RiskToRewardRatio2TextBox
            // 
            this.position1RiskToRewardRatio2TextBox.Enabled = false;
            this.position1RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(497, 70);
            this.position1RiskToRewardRatio2TextBox.Name = "position1RiskToRewardRatio2TextBox";
            this.position1RiskToRewardRatio2TextBox.ReadOnly = true;
            this.position1RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
            this.position1RiskToRewardRatio2TextBox.TabIndex = 63;
            this.position1RiskToRewardRatio2TextBox.TabStop = false;
            this.position1RiskToRewardRatio2TextBox.Tag = "[Position 1: Risk To Reward Ratio 2]";
            this.position1RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(189, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 16);
            this.label13.TabIndex = 46;
            this.label13.Text = "Loss";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(236, 73);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 16);
            this.label22.TabIndex = 62;
            this.label22.Text = "Risk To Reward Ratio";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(311, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 16);
            this.label12.TabIndex = 48;
            this.label12.Text = "Profit 1";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(340, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 16);
            this.label18.TabIndex = 60;
            this.label18.Text = "%";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1Profit1TextBox
            // 
            this.position1Profit1TextBox.Location = new System.Drawing.Point(359, 24);
            this.position1Profit1TextBox.Name = "position1Profit1TextBox";
            this.position1Profit1TextBox.ReadOnly = true;
            this.position1Profit1TextBox.Size = new System.Drawing.Size(82, 22);
            this.position1Profit1TextBox.TabIndex = 49;
            this.position1Profit1TextBox.TabStop = false;
            this.position1Profit1TextBox.Tag = "[Position 1: Profit 1]";
            this.position1Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(477, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 16);
            this.label17.TabIndex = 59;
            this.label17.Text = "%";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(449, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 16);
            this.label11.TabIndex = 50;
            this.label11.Text = "Profit 2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(206, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 16);
            this.label16.TabIndex = 58;
            this.label16.Text = "%";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1Profit2TextBox
            // 
            this.position1Profit2TextBox.Location = new System.Drawing.Point(497, 24);
            this.position1Profit2TextBox.Name = "position1Profit2TextBox";
            this.position1Profit2TextBox.ReadOnly = true;
            this.position1Profit2TextBox.Size = new System.Drawing.Size(82, 22);
            this.position1Profit2TextBox.TabIndex = 51;
            this.position1Profit2TextBox.TabStop = false;
            this.position1Profit2TextBox.Tag = "[Position 1: Profit 2]";
            this.position1Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position1MarketValueTextBox
            // 
            this.position1MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
            this.position1MarketValueTextBox.Name = "position1MarketValueTextBox";
            this.position1MarketValueTextBox.ReadOnly = true;
            this.position1MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
            this.position1MarketValueTextBox.TabIndex = 57;
            this.position1MarketValueTextBox.TabStop = false;
            this.position1MarketValueTextBox.Tag = "[Position 1: Market Value]";
            this.position1MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(37, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 16);
            this.label14.TabIndex = 52;
            this.label14.Text = "Shares";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(7, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 16);
            this.label15.TabIndex = 56;
            this.label15.Text = "Market Value";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position1LossPercentageTextBox
            // 
            this.position1LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.position1LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.position1LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
            this.position1LossPercentageTextBox.Name = "position1LossPercentageTextBox";
            this.position1LossPercentageTextBox.ReadOnly = true;
            this.position1LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position1LossPercentageTextBox.TabIndex = 53;
            this.position1LossPercentageTextBox.TabStop = false;
            this.position1LossPercentageTextBox.Tag = "[Position 1: Loss %]";
            this.position1LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position1Profit2PercentageTextBox
            // 
            this.position1Profit2PercentageTextBox.Location = new System.Drawing.Point(497, 47);
            this.position1Profit2PercentageTextBox.Name = "position1Profit2PercentageTextBox";
            this.position1Profit2PercentageTextBox.ReadOnly = true;
            this.position1Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position1Profit2PercentageTextBox.TabIndex = 55;
            this.position1Profit2PercentageTextBox.TabStop = false;
            this.position1Profit2PercentageTextBox.Tag = "[Position 1: Profit 2 %]";
            this.position1Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position1Profit1PercentageTextBox
            // 
            this.position1Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
            this.position1Profit1PercentageTextBox.Name = "position1Profit1PercentageTextBox";
            this.position1Profit1PercentageTextBox.ReadOnly = true;
            this.position1Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position1Profit1PercentageTextBox.TabIndex = 54;
            this.position1Profit1PercentageTextBox.TabStop = false;
            this.position1Profit1PercentageTextBox.Tag = "[Position 1: Profit 1 %]";
            this.position1Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position2TabPage
            // 
            this.position2TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.position2TabPage.Controls.Add(this.position2CreateGainsOrLossesRecordButton);
            this.position2TabPage.Controls.Add(this.position2AverageCostTextBox);
            this.position2TabPage.Controls.Add(this.label78);
            this.position2TabPage.Controls.Add(this.position2Objective2NumericUpDown);
            this.position2TabPage.Controls.Add(this.position2RiskToRewardRatio1TextBox);
            this.position2TabPage.Controls.Add(this.position2Objective1NumericUpDown);
            this.position2TabPage.Controls.Add(this.label81);
            this.position2TabPage.Controls.Add(this.position2StopLossNumericUpDown);
            this.position2TabPage.Controls.Add(this.label82);
            this.position2TabPage.Controls.Add(this.position2EntryPriceNumericUpDown);
            this.position2TabPage.Controls.Add(this.label84);
            this.position2TabPage.Controls.Add(this.position2SharesNumericUpDown);
            this.position2TabPage.Controls.Add(this.label85);
            this.position2TabPage.Controls.Add(this.position2RiskToRewardRatio2TextBox);
            this.position2TabPage.Controls.Add(this.label86);
            this.position2TabPage.Controls.Add(this.position2LossTextBox);
            this.position2TabPage.Controls.Add(this.label87);
            this.position2TabPage.Controls.Add(this.label88);
            this.position2TabPage.Controls.Add(this.label89);
            this.position2TabPage.Controls.Add(this.position2Profit1TextBox);
            this.position2TabPage.Controls.Add(this.label90);
            this.position2TabPage.Controls.Add(this.label91);
            this.position2TabPage.Controls.Add(this.label92);
            this.position2TabPage.Controls.Add(this.position2Profit2TextBox);
            this.position2TabPage.Controls.Add(this.position2MarketValueTextBox);
            this.position2TabPage.Controls.Add(this.label93);
            this.position2TabPage.Controls.Add(this.label94);
            this.position2TabPage.Controls.Add(this.position2LossPercentageTextBox);
            this.position2TabPage.Controls.Add(this.position2Profit2PercentageTextBox);
            this.position2TabPage.Controls.Add(this.position2Profit1PercentageTextBox);
            this.position2TabPage.Location = new System.Drawing.Point(4, 28);
            this.position2TabPage.Name = "position2TabPage";
            this.position2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.position2TabPage.Size = new System.Drawing.Size(759, 101);
            this.position2TabPage.TabIndex = 1;
            this.position2TabPage.Text = "Position 2";
            // 
            // position2CreateGainsOrLossesRecordButton
            // 
            this.position2CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position2CreateGainsOrLossesRecordButton.BackgroundImage")));
            this.position2CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.position2CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
            this.position2CreateGainsOrLossesRecordButton.Name = "position2CreateGainsOrLossesRecordButton";
            this.position2CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
            this.position2CreateGainsOrLossesRecordButton.TabIndex = 95;
            this.position2CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
            this.position2CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
            // 
            // position2AverageCostTextBox
            // 
            this.position2AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
            this.position2AverageCostTextBox.Name = "position2AverageCostTextBox";
            this.position2AverageCostTextBox.ReadOnly = true;
            this.position2AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
            this.position2AverageCostTextBox.TabIndex = 94;
            this.position2AverageCostTextBox.TabStop = false;
            this.position2AverageCostTextBox.Tag = "[Position 2: Average Cost]";
            this.position2AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(4, 73);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(78, 16);
            this.label78.TabIndex = 93;
            this.label78.Text = "Average Cost";
            this.label78.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2Objective2NumericUpDown
            // 
            this.position2Objective2NumericUpDown.DecimalPlaces = 2;
            this.position2Objective2NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position2Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
            this.position2Objective2NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position2Objective2NumericUpDown.Name = "position2Objective2NumericUpDown";
            this.position2Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position2Objective2NumericUpDown.TabIndex = 70;
            this.position2Objective2NumericUpDown.Tag = "[Position 2: Objective 2]";
            this.position2Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position2Objective2NumericUpDown.ThousandsSeparator = true;
            this.position2Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position2Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position2Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // position2RiskToRewardRatio1TextBox
            // 
            this.position2RiskToRewardRatio1TextBox.Enabled = false;
            this.position2RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
            this.position2RiskToRewardRatio1TextBox.Name = "position2RiskToRewardRatio1TextBox";
            this.position2RiskToRewardRatio1TextBox.ReadOnly = true;
            this.position2RiskToRewardRatio1TextBox.Size = new System.Drawing.Size(82, 22);
            this.position2RiskToRewardRatio1TextBox.TabIndex = 90;
            this.position2RiskToRewardRatio1TextBox.TabStop = false;
            this.position2RiskToRewardRatio1TextBox.Tag = "[Position 2: Risk To Reward Ratio 1]";
            this.position2RiskToRewardRatio1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position2Objective1NumericUpDown
            // 
            this.position2Objective1NumericUpDown.DecimalPlaces = 2;
            this.position2Objective1NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position2Objective1NumericUpDown.Location = new System.Drawing.Point(359, 1);
            this.position2Objective1NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position2Objective1NumericUpDown.Name = "position2Objective1NumericUpDown";
            this.position2Objective1NumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position2Objective1NumericUpDown.TabIndex = 69;
            this.position2Objective1NumericUpDown.Tag = "[Position 2: Objective 1]";
            this.position2Objective1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position2Objective1NumericUpDown.ThousandsSeparator = true;
            this.position2Objective1NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position2Objective1NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position2Objective1NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(17, 4);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(65, 16);
            this.label81.TabIndex = 71;
            this.label81.Text = "Entry Price";
            this.label81.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2StopLossNumericUpDown
            // 
            this.position2StopLossNumericUpDown.DecimalPlaces = 2;
            this.position2StopLossNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position2StopLossNumericUpDown.Location = new System.Drawing.Point(225, 1);
            this.position2StopLossNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position2StopLossNumericUpDown.Name = "position2StopLossNumericUpDown";
            this.position2StopLossNumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position2StopLossNumericUpDown.TabIndex = 68;
            this.position2StopLossNumericUpDown.Tag = "[Position 2: Stop Loss]";
            this.position2StopLossNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position2StopLossNumericUpDown.ThousandsSeparator = true;
            this.position2StopLossNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position2StopLossNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position2StopLossNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(189, 4);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(34, 16);
            this.label82.TabIndex = 72;
            this.label82.Text = "Stop";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2EntryPriceNumericUpDown
            // 
            this.position2EntryPriceNumericUpDown.DecimalPlaces = 2;
            this.position2EntryPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position2EntryPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
            this.position2EntryPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position2EntryPriceNumericUpDown.Name = "position2EntryPriceNumericUpDown";
            this.position2EntryPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
            this.position2EntryPriceNumericUpDown.TabIndex = 66;
            this.position2EntryPriceNumericUpDown.Tag = "[Position 2: Entry Price]";
            this.position2EntryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position2EntryPriceNumericUpDown.ThousandsSeparator = true;
            this.position2EntryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position2EntryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position2EntryPriceNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(322, 4);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(35, 16);
            this.label84.TabIndex = 73;
            this.label84.Text = "Obj 1";
            this.label84.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2SharesNumericUpDown
            // 
            this.position2SharesNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.position2SharesNumericUpDown.Location = new System.Drawing.Point(84, 24);
            this.position2SharesNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position2SharesNumericUpDown.Name = "position2SharesNumericUpDown";
            this.position2SharesNumericUpDown.Size = new System.Drawing.Size(76, 22);
            this.position2SharesNumericUpDown.TabIndex = 67;
            this.position2SharesNumericUpDown.Tag = "[Position 2: Shares]";
            this.position2SharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position2SharesNumericUpDown.ThousandsSeparator = true;
            this.position2SharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position2SharesNumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position2SharesNumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(460, 4);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(35, 16);
            this.label85.TabIndex = 74;
            this.label85.Text = "Obj 2";
            this.label85.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2RiskToRewardRatio2TextBox
            // 
            this.position2RiskToRewardRatio2TextBox.Enabled = false;
            this.position2RiskToRewardRatio2TextBox.Location = new System.Drawing.Point(497, 70);
            this.position2RiskToRewardRatio2TextBox.Name = "position2RiskToRewardRatio2TextBox";
            this.position2RiskToRewardRatio2TextBox.ReadOnly = true;
            this.position2RiskToRewardRatio2TextBox.Size = new System.Drawing.Size(82, 22);
            this.position2RiskToRewardRatio2TextBox.TabIndex = 92;
            this.position2RiskToRewardRatio2TextBox.TabStop = false;
            this.position2RiskToRewardRatio2TextBox.Tag = "[Position 2: Risk To Reward Ratio 2]";
            this.position2RiskToRewardRatio2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(189, 27);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(34, 16);
            this.label86.TabIndex = 75;
            this.label86.Text = "Loss";
            this.label86.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2LossTextBox
            // 
            this.position2LossTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.position2LossTextBox.Location = new System.Drawing.Point(225, 24);
            this.position2LossTextBox.Name = "position2LossTextBox";
            this.position2LossTextBox.ReadOnly = true;
            this.position2LossTextBox.Size = new System.Drawing.Size(82, 22);
            this.position2LossTextBox.TabIndex = 76;
            this.position2LossTextBox.TabStop = false;
            this.position2LossTextBox.Tag = "[Position 2: Loss]";
            this.position2LossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(236, 73);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(120, 16);
            this.label87.TabIndex = 91;
            this.label87.Text = "Risk To Reward Ratio";
            this.label87.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(311, 28);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(46, 16);
            this.label88.TabIndex = 77;
            this.label88.Text = "Profit 1";
            this.label88.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(340, 50);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(17, 16);
            this.label89.TabIndex = 89;
            this.label89.Text = "%";
            this.label89.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2Profit1TextBox
            // 
            this.position2Profit1TextBox.Location = new System.Drawing.Point(359, 24);
            this.position2Profit1TextBox.Name = "position2Profit1TextBox";
            this.position2Profit1TextBox.ReadOnly = true;
            this.position2Profit1TextBox.Size = new System.Drawing.Size(82, 22);
            this.position2Profit1TextBox.TabIndex = 78;
            this.position2Profit1TextBox.TabStop = false;
            this.position2Profit1TextBox.Tag = "[Position 2: Profit 1]";
            this.position2Profit1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(477, 51);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(17, 16);
            this.label90.TabIndex = 88;
            this.label90.Text = "%";
            this.label90.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(449, 28);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(46, 16);
            this.label91.TabIndex = 79;
            this.label91.Text = "Profit 2";
            this.label91.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(206, 49);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(17, 16);
            this.label92.TabIndex = 87;
            this.label92.Text = "%";
            this.label92.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2Profit2TextBox
            // 
            this.position2Profit2TextBox.Location = new System.Drawing.Point(497, 24);
            this.position2Profit2TextBox.Name = "position2Profit2TextBox";
            this.position2Profit2TextBox.ReadOnly = true;
            this.position2Profit2TextBox.Size = new System.Drawing.Size(82, 22);
            this.position2Profit2TextBox.TabIndex = 80;
            this.position2Profit2TextBox.TabStop = false;
            this.position2Profit2TextBox.Tag = "[Position 2: Profit 2]";
            this.position2Profit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position2MarketValueTextBox
            // 
            this.position2MarketValueTextBox.Location = new System.Drawing.Point(84, 47);
            this.position2MarketValueTextBox.Name = "position2MarketValueTextBox";
            this.position2MarketValueTextBox.ReadOnly = true;
            this.position2MarketValueTextBox.Size = new System.Drawing.Size(76, 22);
            this.position2MarketValueTextBox.TabIndex = 86;
            this.position2MarketValueTextBox.TabStop = false;
            this.position2MarketValueTextBox.Tag = "[Position 2: Market Value]";
            this.position2MarketValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(37, 27);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(45, 16);
            this.label93.TabIndex = 81;
            this.label93.Text = "Shares";
            this.label93.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(7, 50);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(75, 16);
            this.label94.TabIndex = 85;
            this.label94.Text = "Market Value";
            this.label94.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position2LossPercentageTextBox
            // 
            this.position2LossPercentageTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.position2LossPercentageTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.position2LossPercentageTextBox.Location = new System.Drawing.Point(225, 47);
            this.position2LossPercentageTextBox.Name = "position2LossPercentageTextBox";
            this.position2LossPercentageTextBox.ReadOnly = true;
            this.position2LossPercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position2LossPercentageTextBox.TabIndex = 82;
            this.position2LossPercentageTextBox.TabStop = false;
            this.position2LossPercentageTextBox.Tag = "[Position 2: Loss %]";
            this.position2LossPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position2Profit2PercentageTextBox
            // 
            this.position2Profit2PercentageTextBox.Location = new System.Drawing.Point(497, 47);
            this.position2Profit2PercentageTextBox.Name = "position2Profit2PercentageTextBox";
            this.position2Profit2PercentageTextBox.ReadOnly = true;
            this.position2Profit2PercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position2Profit2PercentageTextBox.TabIndex = 84;
            this.position2Profit2PercentageTextBox.TabStop = false;
            this.position2Profit2PercentageTextBox.Tag = "[Position 2: Profit 2 %]";
            this.position2Profit2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position2Profit1PercentageTextBox
            // 
            this.position2Profit1PercentageTextBox.Location = new System.Drawing.Point(359, 47);
            this.position2Profit1PercentageTextBox.Name = "position2Profit1PercentageTextBox";
            this.position2Profit1PercentageTextBox.ReadOnly = true;
            this.position2Profit1PercentageTextBox.Size = new System.Drawing.Size(82, 22);
            this.position2Profit1PercentageTextBox.TabIndex = 83;
            this.position2Profit1PercentageTextBox.TabStop = false;
            this.position2Profit1PercentageTextBox.Tag = "[Position 2: Profit 1 %]";
            this.position2Profit1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // position3TabPage
            // 
            this.position3TabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.position3TabPage.Controls.Add(this.position3CreateGainsOrLossesRecordButton);
            this.position3TabPage.Controls.Add(this.position3AverageCostTextBox);
            this.position3TabPage.Controls.Add(this.label95);
            this.position3TabPage.Controls.Add(this.position3Objective2NumericUpDown);
            this.position3TabPage.Controls.Add(this.position3RiskToRewardRatio1TextBox);
            this.position3TabPage.Controls.Add(this.position3Objective1NumericUpDown);
            this.position3TabPage.Controls.Add(this.label96);
            this.position3TabPage.Controls.Add(this.position3StopLossNumericUpDown);
            this.position3TabPage.Controls.Add(this.label97);
            this.position3TabPage.Controls.Add(this.position3EntryPriceNumericUpDown);
            this.position3TabPage.Controls.Add(this.label98);
            this.position3TabPage.Controls.Add(this.position3SharesNumericUpDown);
            this.position3TabPage.Controls.Add(this.label99);
            this.position3TabPage.Controls.Add(this.position3RiskToRewardRatio2TextBox);
            this.position3TabPage.Controls.Add(this.label100);
            this.position3TabPage.Controls.Add(this.position3LossTextBox);
            this.position3TabPage.Controls.Add(this.label101);
            this.position3TabPage.Controls.Add(this.label102);
            this.position3TabPage.Controls.Add(this.label103);
            this.position3TabPage.Controls.Add(this.position3Profit1TextBox);
            this.position3TabPage.Controls.Add(this.label104);
            this.position3TabPage.Controls.Add(this.label105);
            this.position3TabPage.Controls.Add(this.label106);
            this.position3TabPage.Controls.Add(this.position3Profit2TextBox);
            this.position3TabPage.Controls.Add(this.position3MarketValueTextBox);
            this.position3TabPage.Controls.Add(this.label107);
            this.position3TabPage.Controls.Add(this.label108);
            this.position3TabPage.Controls.Add(this.position3LossPercentageTextBox);
            this.position3TabPage.Controls.Add(this.position3Profit2PercentageTextBox);
            this.position3TabPage.Controls.Add(this.position3Profit1PercentageTextBox);
            this.position3TabPage.Location = new System.Drawing.Point(4, 28);
            this.position3TabPage.Name = "position3TabPage";
            this.position3TabPage.Size = new System.Drawing.Size(759, 101);
            this.position3TabPage.TabIndex = 2;
            this.position3TabPage.Text = "Position 3";
            // 
            // position3CreateGainsOrLossesRecordButton
            // 
            this.position3CreateGainsOrLossesRecordButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("position3CreateGainsOrLossesRecordButton.BackgroundImage")));
            this.position3CreateGainsOrLossesRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.position3CreateGainsOrLossesRecordButton.Location = new System.Drawing.Point(160, 23);
            this.position3CreateGainsOrLossesRecordButton.Name = "position3CreateGainsOrLossesRecordButton";
            this.position3CreateGainsOrLossesRecordButton.Size = new System.Drawing.Size(24, 24);
            this.position3CreateGainsOrLossesRecordButton.TabIndex = 96;
            this.position3CreateGainsOrLossesRecordButton.UseVisualStyleBackColor = true;
            this.position3CreateGainsOrLossesRecordButton.Click += new System.EventHandler(this.createGainsOrLossesRecordButton_Click);
            // 
            // position3AverageCostTextBox
            // 
            this.position3AverageCostTextBox.Location = new System.Drawing.Point(84, 70);
            this.position3AverageCostTextBox.Name = "position3AverageCostTextBox";
            this.position3AverageCostTextBox.ReadOnly = true;
            this.position3AverageCostTextBox.Size = new System.Drawing.Size(76, 22);
            this.position3AverageCostTextBox.TabIndex = 94;
            this.position3AverageCostTextBox.TabStop = false;
            this.position3AverageCostTextBox.Tag = "[Position 3: Average Cost]";
            this.position3AverageCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(4, 73);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(78, 16);
            this.label95.TabIndex = 93;
            this.label95.Text = "Average Cost";
            this.label95.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // position3Objective2NumericUpDown
            // 
            this.position3Objective2NumericUpDown.DecimalPlaces = 2;
            this.position3Objective2NumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.position3Objective2NumericUpDown.Location = new System.Drawing.Point(497, 1);
            this.position3Objective2NumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.position3Objective2NumericUpDown.Name = "position3Objective2NumericUpDown";
            this.position3Objective2NumericUpDown.Size = new System.Drawing.Size(82, 22);
            this.position3Objective2NumericUpDown.TabIndex = 70;
            this.position3Objective2NumericUpDown.Tag = "[Position 3: Objective 2]";
            this.position3Objective2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.position3Objective2NumericUpDown.ThousandsSeparator = true;
            this.position3Objective2NumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.position3Objective2NumericUpDown.Enter += new System.EventHandler(this.EnterTextBox);
            this.position3Objective2NumericUpDown.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // position3RiskToRewardRatio1TextBox
            // 
            this.position3RiskToRewardRatio1TextBox.Enabled = false;
            this.position3RiskToRewardRatio1TextBox.Location = new System.Drawing.Point(359, 70);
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
            this.position4TabPage.Size = new System.Drawing.Size(759, 101);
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
            this.position5TabPage.Size = new System.Drawing.Size(759, 101);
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
            this.positionSummaryTabPage.Controls.Add(this.closingPriceNumericUpDown);
            this.positionSummaryTabPage.Controls.Add(this.clearAllPositionsButton);
            this.positionSummaryTabPage.Location = new System.Drawing.Point(4, 28);
            this.positionSummaryTabPage.Name = "positionSummaryTabPage";
            this.positionSummaryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.positionSummaryTabPage.Size = new System.Drawing.Size(759, 101);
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
            this.totalSharesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(37, 28);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(45, 16);
            this.label138.TabIndex = 58;
            this.label138.Text = "Shares";
            this.label138.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(5, 4);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(78, 16);
            this.label137.TabIndex = 41;
            this.label137.Text = "Closing Price";
            this.label137.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // closingPriceNumericUpDown
            // 
            this.closingPriceNumericUpDown.DecimalPlaces = 2;
            this.closingPriceNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.closingPriceNumericUpDown.Location = new System.Drawing.Point(84, 1);
            this.closingPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.closingPriceNumericUpDown.Name = "closingPriceNumericUpDown";
            this.closingPriceNumericUpDown.Size = new System.Drawing.Size(76, 22);
            this.closingPriceNumericUpDown.TabIndex = 0;
            this.closingPriceNumericUpDown.Tag = "";
            this.closingPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.closingPriceNumericUpDown.ThousandsSeparator = true;
            this.closingPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            // 
            // clearAllPositionsButton
            // 
            this.clearAllPositionsButton.Location = new System.Drawing.Point(282, 70);
            this.clearAllPositionsButton.Name = "clearAllPositionsButton";
            this.clearAllPositionsButton.Size = new System.Drawing.Size(75, 23);
            this.clearAllPositionsButton.TabIndex = 1;
            this.clearAllPositionsButton.Text = "Clear All";
            this.clearAllPositionsButton.UseVisualStyleBackColor = true;
            this.clearAllPositionsButton.Click += new System.EventHandler(this.clearAllPositionsButton_Click);
            // 
            // middlePanel
            // 
            this.middlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.middlePanel.Controls.Add(this.observationsMediumTermTrendTextBox);
            this.middlePanel.Controls.Add(this.panel1);
            this.middlePanel.Controls.Add(this.observationsLongTermTrendTextBox);
            this.middlePanel.Controls.Add(this.label59);
            this.middlePanel.Controls.Add(this.label56);
            this.middlePanel.Controls.Add(this.observationsShortTermTrendTextBox);
            this.middlePanel.Controls.Add(this.label58);
            this.middlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.middlePanel.Location = new System.Drawing.Point(0, 133);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(767, 60);
            this.middlePanel.TabIndex = 1;
            // 
            // observationsMediumTermTrendTextBox
            // 
            this.observationsMediumTermTrendTextBox.Enabled = false;
            this.observationsMediumTermTrendTextBox.Location = new System.Drawing.Point(234, 32);
            this.observationsMediumTermTrendTextBox.Name = "observationsMediumTermTrendTextBox";
            this.observationsMediumTermTrendTextBox.Size = new System.Drawing.Size(116, 22);
            this.observationsMediumTermTrendTextBox.TabIndex = 58;
            this.observationsMediumTermTrendTextBox.Tag = "[Medium Term Trend]";
            this.observationsMediumTermTrendTextBox.Enter += new System.EventHandler(this.EnterTextBox);
            this.observationsMediumTermTrendTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.observationsTrendTextBox_Validating);
            this.observationsMediumTermTrendTextBox.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label159);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 27);
            this.panel1.TabIndex = 64;
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(8, 4);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(161, 16);
            this.label159.TabIndex = 61;
            this.label159.Text = "Trend";
            // 
            // observationsLongTermTrendTextBox
            // 
            this.observationsLongTermTrendTextBox.Enabled = false;
            this.observationsLongTermTrendTextBox.Location = new System.Drawing.Point(393, 32);
            this.observationsLongTermTrendTextBox.Name = "observationsLongTermTrendTextBox";
            this.observationsLongTermTrendTextBox.Size = new System.Drawing.Size(116, 22);
            this.observationsLongTermTrendTextBox.TabIndex = 60;
            this.observationsLongTermTrendTextBox.Tag = "[Long Term Trend]";
            this.observationsLongTermTrendTextBox.Enter += new System.EventHandler(this.EnterTextBox);
            this.observationsLongTermTrendTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.observationsTrendTextBox_Validating);
            this.observationsLongTermTrendTextBox.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(346, 35);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(45, 16);
            this.label59.TabIndex = 61;
            this.label59.Text = "Long";
            this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(179, 35);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 16);
            this.label56.TabIndex = 59;
            this.label56.Text = "Medium";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // observationsShortTermTrendTextBox
            // 
            this.observationsShortTermTrendTextBox.Enabled = false;
            this.observationsShortTermTrendTextBox.Location = new System.Drawing.Point(57, 32);
            this.observationsShortTermTrendTextBox.Name = "observationsShortTermTrendTextBox";
            this.observationsShortTermTrendTextBox.Size = new System.Drawing.Size(116, 22);
            this.observationsShortTermTrendTextBox.TabIndex = 56;
            this.observationsShortTermTrendTextBox.Tag = "[Short Term Trend]";
            this.observationsShortTermTrendTextBox.Enter += new System.EventHandler(this.EnterTextBox);
            this.observationsShortTermTrendTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.observationsTrendTextBox_Validating);
            this.observationsShortTermTrendTextBox.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(2, 35);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 16);
            this.label58.TabIndex = 57;
            this.label58.Text = "Short";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bottomPanel.Controls.Add(this.observationsRisksTextBox);
            this.bottomPanel.Controls.Add(this.panel4);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(0, 193);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(767, 294);
            this.bottomPanel.TabIndex = 2;
            // 
            // observationsRisksTextBox
            // 
            this.observationsRisksTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.observationsRisksTextBox.Enabled = false;
            this.observationsRisksTextBox.Location = new System.Drawing.Point(0, 25);
            this.observationsRisksTextBox.Multiline = true;
            this.observationsRisksTextBox.Name = "observationsRisksTextBox";
            this.observationsRisksTextBox.Size = new System.Drawing.Size(763, 265);
            this.observationsRisksTextBox.TabIndex = 64;
            this.observationsRisksTextBox.Tag = "[Observations]";
            this.observationsRisksTextBox.Enter += new System.EventHandler(this.EnterTextBox);
            this.observationsRisksTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.observationsRisksTextBox_KeyDown);
            this.observationsRisksTextBox.Validated += new System.EventHandler(this.ValidatedTextBox);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label61);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(763, 25);
            this.panel4.TabIndex = 63;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(3, 4);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(453, 16);
            this.label61.TabIndex = 61;
            this.label61.Text = "Observations";
            // 
            // ObservationsAndTimingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(767, 487);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.middlePanel);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ObservationsAndTimingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Observations & Timing";
            this.Activated += new System.EventHandler(this.ObservationsAndTimingForm_Activated);
            this.Deactivate += new System.EventHandler(this.ObservationsAndTimingForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObservationAndTimingForm_FormClosing);
            this.Load += new System.EventHandler(this.ObservationsAndTimingForm_Load);
            this.topPanel.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.closingPriceNumericUpDown)).EndInit();
            this.middlePanel.ResumeLayout(false);
            this.middlePanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel middlePanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label141;
        internal System.Windows.Forms.TextBox observationsRisksTextBox;
        internal System.Windows.Forms.TextBox observationsShortTermTrendTextBox;
        internal System.Windows.Forms.TextBox observationsMediumTermTrendTextBox;
        internal System.Windows.Forms.TextBox observationsLongTermTrendTextBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label159;
        internal System.Windows.Forms.TabControl timingTabControl;
        private System.Windows.Forms.TabPage position1TabPage;
        internal System.Windows.Forms.TextBox position1LossTextBox;
        private System.Windows.Forms.Button position1CreateGainsOrLossesRecordButton;
        internal System.Windows.Forms.TextBox position1AverageCostTextBox;
        private System.Windows.Forms.Label label77;
        internal System.Windows.Forms.NumericUpDown position1Objective2NumericUpDown;
        internal System.Windows.Forms.TextBox position1RiskToRewardRatio1TextBox;
        internal System.Windows.Forms.NumericUpDown position1Objective1NumericUpDown;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.NumericUpDown position1StopLossNumericUpDown;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.NumericUpDown position1EntryPriceNumericUpDown;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.NumericUpDown position1SharesNumericUpDown;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox position1RiskToRewardRatio2TextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox position1Profit1TextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox position1Profit2TextBox;
        internal System.Windows.Forms.TextBox position1MarketValueTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox position1LossPercentageTextBox;
        internal System.Windows.Forms.TextBox position1Profit2PercentageTextBox;
        internal System.Windows.Forms.TextBox position1Profit1PercentageTextBox;
        private System.Windows.Forms.TabPage position2TabPage;
        private System.Windows.Forms.Button position2CreateGainsOrLossesRecordButton;
        internal System.Windows.Forms.TextBox position2AverageCostTextBox;
        private System.Windows.Forms.Label label78;
        internal System.Windows.Forms.NumericUpDown position2Objective2NumericUpDown;
        internal System.Windows.Forms.TextBox position2RiskToRewardRatio1TextBox;
        internal System.Windows.Forms.NumericUpDown position2Objective1NumericUpDown;
        private System.Windows.Forms.Label label81;
        internal System.Windows.Forms.NumericUpDown position2StopLossNumericUpDown;
        private System.Windows.Forms.Label label82;
        internal System.Windows.Forms.NumericUpDown position2EntryPriceNumericUpDown;
        private System.Windows.Forms.Label label84;
        internal System.Windows.Forms.NumericUpDown position2SharesNumericUpDown;
        private System.Windows.Forms.Label label85;
        internal System.Windows.Forms.TextBox position2RiskToRewardRatio2TextBox;
        private System.Windows.Forms.Label label86;
        internal System.Windows.Forms.TextBox position2LossTextBox;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        internal System.Windows.Forms.TextBox position2Profit1TextBox;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        internal System.Windows.Forms.TextBox position2Profit2TextBox;
        internal System.Windows.Forms.TextBox position2MarketValueTextBox;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        internal System.Windows.Forms.TextBox position2LossPercentageTextBox;
        internal System.Windows.Forms.TextBox position2Profit2PercentageTextBox;
        internal System.Windows.Forms.TextBox position2Profit1PercentageTextBox;
        private System.Windows.Forms.TabPage position3TabPage;
        private System.Windows.Forms.Button position3CreateGainsOrLossesRecordButton;
        internal System.Windows.Forms.TextBox position3AverageCostTextBox;
        private System.Windows.Forms.Label label95;
        internal System.Windows.Forms.NumericUpDown position3Objective2NumericUpDown;
        internal System.Windows.Forms.TextBox position3RiskToRewardRatio1TextBox;
        internal System.Windows.Forms.NumericUpDown position3Objective1NumericUpDown;
        private System.Windows.Forms.Label label96;
        internal System.Windows.Forms.NumericUpDown position3StopLossNumericUpDown;
        private System.Windows.Forms.Label label97;
        internal System.Windows.Forms.NumericUpDown position3EntryPriceNumericUpDown;
        private System.Windows.Forms.Label label98;
        internal System.Windows.Forms.NumericUpDown position3SharesNumericUpDown;
        private System.Windows.Forms.Label label99;
        internal System.Windows.Forms.TextBox position3RiskToRewardRatio2TextBox;
        private System.Windows.Forms.Label label100;
        internal System.Windows.Forms.TextBox position3LossTextBox;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        internal System.Windows.Forms.TextBox position3Profit1TextBox;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        internal System.Windows.Forms.TextBox position3Profit2TextBox;
        internal System.Windows.Forms.TextBox position3MarketValueTextBox;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        internal System.Windows.Forms.TextBox position3LossPercentageTextBox;
        internal System.Windows.Forms.TextBox position3Profit2PercentageTextBox;
        internal System.Windows.Forms.TextBox position3Profit1PercentageTextBox;
        private System.Windows.Forms.TabPage position4TabPage;
        private System.Windows.Forms.Button position4CreateGainsOrLossesRecordButton;
        internal System.Windows.Forms.TextBox position4AverageCostTextBox;
        private System.Windows.Forms.Label label109;
        internal System.Windows.Forms.NumericUpDown position4Objective2NumericUpDown;
        internal System.Windows.Forms.TextBox position4RiskToRewardRatio1TextBox;
        internal System.Windows.Forms.NumericUpDown position4Objective1NumericUpDown;
        private System.Windows.Forms.Label label110;
        internal System.Windows.Forms.NumericUpDown position4StopLossNumericUpDown;
        private System.Windows.Forms.Label label111;
        internal System.Windows.Forms.NumericUpDown position4EntryPriceNumericUpDown;
        private System.Windows.Forms.Label label112;
        internal System.Windows.Forms.NumericUpDown position4SharesNumericUpDown;
        private System.Windows.Forms.Label label113;
        internal System.Windows.Forms.TextBox position4RiskToRewardRatio2TextBox;
        private System.Windows.Forms.Label label114;
        internal System.Windows.Forms.TextBox position4LossTextBox;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        internal System.Windows.Forms.TextBox position4Profit1TextBox;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        internal System.Windows.Forms.TextBox position4Profit2TextBox;
        internal System.Windows.Forms.TextBox position4MarketValueTextBox;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        internal System.Windows.Forms.TextBox position4LossPercentageTextBox;
        internal System.Windows.Forms.TextBox position4Profit2PercentageTextBox;
        internal System.Windows.Forms.TextBox position4Profit1PercentageTextBox;
        private System.Windows.Forms.TabPage position5TabPage;
        private System.Windows.Forms.Button position5CreateGainsOrLossesRecordButton;
        internal System.Windows.Forms.TextBox position5AverageCostTextBox;
        private System.Windows.Forms.Label label123;
        internal System.Windows.Forms.NumericUpDown position5Objective2NumericUpDown;
        internal System.Windows.Forms.TextBox position5RiskToRewardRatio1TextBox;
        internal System.Windows.Forms.NumericUpDown position5Objective1NumericUpDown;
        private System.Windows.Forms.Label label124;
        internal System.Windows.Forms.NumericUpDown position5StopLossNumericUpDown;
        private System.Windows.Forms.Label label125;
        internal System.Windows.Forms.NumericUpDown position5EntryPriceNumericUpDown;
        private System.Windows.Forms.Label label126;
        internal System.Windows.Forms.NumericUpDown position5SharesNumericUpDown;
        private System.Windows.Forms.Label label127;
        internal System.Windows.Forms.TextBox position5RiskToRewardRatio2TextBox;
        private System.Windows.Forms.Label label128;
        internal System.Windows.Forms.TextBox position5LossTextBox;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        internal System.Windows.Forms.TextBox position5Profit1TextBox;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        internal System.Windows.Forms.TextBox position5Profit2TextBox;
        internal System.Windows.Forms.TextBox position5MarketValueTextBox;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        internal System.Windows.Forms.TextBox position5LossPercentageTextBox;
        internal System.Windows.Forms.TextBox position5Profit2PercentageTextBox;
        internal System.Windows.Forms.TextBox position5Profit1PercentageTextBox;
        private TabPage positionSummaryTabPage;
        internal TextBox netGainOrLossPercentageTextBox;
        internal TextBox netGainOrLossTextBox;
        internal TextBox summaryAverageCostTextBox;
        internal TextBox totalMarketValueTextBox;
        internal TextBox totalSharesTextBox;
        internal NumericUpDown closingPriceNumericUpDown;
        private Button clearAllPositionsButton;

        internal Dictionary<TabPage, TimingFieldsRow> timingControlDictionary = new Dictionary<TabPage, TimingFieldsRow>();
        internal Dictionary<string, Control> controlsByNameDictionary = new Dictionary<string, Control>();
    }
}
