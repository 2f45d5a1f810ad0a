/*
 * Groups the controls of one form row with five name strings, so other code can handle the row
 * through a single object. The constructor only stores the references it receives, and every
 * property is read-only. The set of controls and names is therefore fixed once the row is built,
 * although the controls themselves stay editable. The class holds no logic: no value is read,
 * computed or checked here.
 */
using System;
using System.Windows.Forms;

namespace RalroVo
{
    class TimingFieldsRow
    {
        /// <summary>
        /// The five NumericUpDown fields are the row's editable numbers. Each has a matching name
        /// string below, and the two are paired only by naming and constructor parameter order.
        /// </summary>
        private NumericUpDown entryPriceNumericUpDown;
        private NumericUpDown sharesNumericUpDown;
        /// <summary>
        /// The ten TextBox fields are never written to in this class, so any reading or writing of
        /// them goes through the getters.
        /// </summary>
        private TextBox marketValueTextBox;
        private TextBox averageCostTextBox;
        private NumericUpDown stopLossNumericUpDown;
        private TextBox lossTextBox;
        private TextBox lossPercentageTextBox;
        private NumericUpDown objective1NumericUpDown;
        private TextBox profit1TextBox;
        private TextBox profit1PercentageTextBox;
        private TextBox riskToReward1TextBox;
        private NumericUpDown objective2NumericUpDown;
        private TextBox profit2TextBox;
        private TextBox profit2PercentageTextBox;
        private TextBox riskToReward2TextBox;

        /// <summary>
        /// These String.Empty defaults are always replaced by the constructor, which also accepts
        /// null without checking.
        /// </summary>
        private String entryPriceFieldName = String.Empty;
        private String sharesFieldName = String.Empty;
        private String stopLossFieldName = String.Empty;
        private String objective1FieldName = String.Empty;
        private String objective2FieldName = String.Empty;

        /// <summary>
        /// Each getter returns the same control instance the constructor received, so a change made
        /// through it affects that control directly.
        /// </summary>
        internal NumericUpDown EntryPriceNumericUpDown
        {
            get { return this.entryPriceNumericUpDown; }
        }

        internal NumericUpDown SharesNumericUpDown
        {
            get { return this.sharesNumericUpDown; }
        }

        internal TextBox MarketValueTextBox
        {
            get { return this.marketValueTextBox; }
        }

        internal TextBox AverageCostTextBox
        {
            get { return this.averageCostTextBox; }
        }

        internal NumericUpDown StopLossNumericUpDown
        {
            get { return this.stopLossNumericUpDown; }
        }

        internal TextBox LossTextBox
        {
            get { return this.lossTextBox; }
        }

        internal TextBox LossPercentageTextBox
        {
            get { return this.lossPercentageTextBox; }
        }

        /// <summary>
        /// Each of Objective1 and Objective2 comes with its own profit, profit percentage and
        /// risk-to-reward boxes, in the same way that the stop loss comes with loss and loss
        /// percentage boxes.
        /// </summary>
        internal NumericUpDown Objective1NumericUpDown
        {
            get { return this.objective1NumericUpDown; }
        }

        internal TextBox Profit1TextBox
        {
            get { return this.profit1TextBox; }
        }

        internal TextBox Profit1PercentageTextBox
        {
            get { return this.profit1PercentageTextBox; }
        }

        internal TextBox RiskToReward1TextBox
        {
            get { return this.riskToReward1TextBox; }
        }

        internal NumericUpDown Objective2NumericUpDown
        {
            get { return this.objective2NumericUpDown; }
        }

        internal TextBox Profit2TextBox
        {
            get { return this.profit2TextBox; }
        }

        internal TextBox Profit2PercentageTextBox
        {
            get { return this.profit2PercentageTextBox; }
        }

        internal TextBox RiskToReward2TextBox
        {
            get { return this.riskToReward2TextBox; }
        }

        /// <summary>
        /// The field-name getters return the stored strings unchanged, including null or empty if
        /// either was passed in.
        /// </summary>
        internal String EntryPriceFieldName
        {
            get { return this.entryPriceFieldName; }
        }

        internal String SharesFieldName
        {
            get { return this.sharesFieldName; }
        }

        internal String StopLossFieldName
        {
            get { return this.stopLossFieldName; }
        }

        internal String Objective1FieldName
        {
            get { return this.objective1FieldName; }
        }

        internal String Objective2FieldName
        {
            get { return this.objective2FieldName; }
        }

        /// <summary>
        /// Arguments bind by position and many share a type. Swapping two NumericUpDown or TextBox
        /// arguments still compiles but stores the wrong control, so callers must match this order
        /// exactly.
        /// </summary>
        internal TimingFieldsRow(NumericUpDown entryPriceNumericUpDown,
                                 NumericUpDown sharesNumericUpDown,
                                 TextBox marketValueTextBox,
                                 TextBox averageCostTextBox,
                                 NumericUpDown stopLossNumericUpDown,
                                 TextBox lossTextBox,
                                 TextBox lossPercentageTextBox,
                                 NumericUpDown objective1NumericUpDown,
                                 TextBox profit1TextBox,
                                 TextBox profit1PercentageTextBox,
                                 TextBox riskToReward1TextBox,
                                 NumericUpDown objective2NumericUpDown,
                                 TextBox profit2TextBox,
                                 TextBox profit2PercentageTextBox,
                                 TextBox riskToReward2TextBox,
                                 String entryPriceFieldName,
                                 String sharesFieldName,
                                 String stopLossFieldName,
                                 String objective1FieldName,
                                 String objective2FieldName)
        {
            // These are plain reference assignments: no control is copied, subscribed to or
            // initialised, and null arguments are stored as they are.
            this.entryPriceNumericUpDown = entryPriceNumericUpDown;
            this.sharesNumericUpDown = sharesNumericUpDown;
            this.marketValueTextBox = marketValueTextBox;
            this.averageCostTextBox = averageCostTextBox;
            this.stopLossNumericUpDown = stopLossNumericUpDown;
            this.lossTextBox = lossTextBox;
            this.lossPercentageTextBox = lossPercentageTextBox;
            this.objective1NumericUpDown = objective1NumericUpDown;
            this.profit1TextBox = profit1TextBox;
            this.profit1PercentageTextBox = profit1PercentageTextBox;
            this.riskToReward1TextBox = riskToReward1TextBox;
            this.objective2NumericUpDown = objective2NumericUpDown;
            this.profit2TextBox = profit2TextBox;
            this.profit2PercentageTextBox = profit2PercentageTextBox;
            this.riskToReward2TextBox = riskToReward2TextBox;

            // Names are stored separately from the controls, so only the caller can keep each name
            // in step with its control.
            this.entryPriceFieldName = entryPriceFieldName;
            this.sharesFieldName = sharesFieldName;
            this.stopLossFieldName = stopLossFieldName;
            this.objective1FieldName = objective1FieldName;
            this.objective2FieldName = objective2FieldName;
        }
    }
}
