namespace RalroVo
{
    partial class TickerDetailsReportOptionsForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TickerDetailsReportOptionsForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.selectedTickerOnlyRadioButton = new System.Windows.Forms.RadioButton();
            this.allDisplayedTickersRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.includeInsiderTradingCheckBox = new System.Windows.Forms.CheckBox();
            this.includeRatingsCheckBox = new System.Windows.Forms.CheckBox();
            this.includeGainsAndLossesCheckBox = new System.Windows.Forms.CheckBox();
            this.includeNotesCheckBox = new System.Windows.Forms.CheckBox();
            this.includeObservationsCheckBox = new System.Windows.Forms.CheckBox();
            this.includeTradingPlanCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.includeStockBuybacksCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pageBreaksCheckBox = new System.Windows.Forms.CheckBox();
            this.includeDividendsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(278, 269);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 60;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(184, 269);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(87, 36);
            this.okButton.TabIndex = 50;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // selectedTickerOnlyRadioButton
            // 
            this.selectedTickerOnlyRadioButton.Checked = true;
            this.selectedTickerOnlyRadioButton.Location = new System.Drawing.Point(13, 23);
            this.selectedTickerOnlyRadioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedTickerOnlyRadioButton.Name = "selectedTickerOnlyRadioButton";
            this.selectedTickerOnlyRadioButton.Size = new System.Drawing.Size(155, 25);
            this.selectedTickerOnlyRadioButton.TabIndex = 0;
            this.selectedTickerOnlyRadioButton.TabStop = true;
            this.selectedTickerOnlyRadioButton.Text = "&Selected Ticker Only";
            this.selectedTickerOnlyRadioButton.UseVisualStyleBackColor = true;
            // 
            // allDisplayedTickersRadioButton
            // 
            this.allDisplayedTickersRadioButton.Location = new System.Drawing.Point(180, 23);
            this.allDisplayedTickersRadioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.allDisplayedTickersRadioButton.Name = "allDisplayedTickersRadioButton";
            this.allDisplayedTickersRadioButton.Size = new System.Drawing.Size(156, 25);
            this.allDisplayedTickersRadioButton.TabIndex = 1;
            this.allDisplayedTickersRadioButton.Text = "&All Displayed Tickers";
            this.allDisplayedTickersRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selectedTickerOnlyRadioButton);
            this.groupBox1.Controls.Add(this.allDisplayedTickersRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(14, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(351, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Ticker Include List ";
            // 
            // includeInsiderTradingCheckBox
            // 
            this.includeInsiderTradingCheckBox.Location = new System.Drawing.Point(176, 17);
            this.includeInsiderTradingCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeInsiderTradingCheckBox.Name = "includeInsiderTradingCheckBox";
            this.includeInsiderTradingCheckBox.Size = new System.Drawing.Size(175, 25);
            this.includeInsiderTradingCheckBox.TabIndex = 4;
            this.includeInsiderTradingCheckBox.Text = "Include &Insider Trading";
            this.includeInsiderTradingCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeRatingsCheckBox
            // 
            this.includeRatingsCheckBox.Location = new System.Drawing.Point(176, 46);
            this.includeRatingsCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeRatingsCheckBox.Name = "includeRatingsCheckBox";
            this.includeRatingsCheckBox.Size = new System.Drawing.Size(129, 25);
            this.includeRatingsCheckBox.TabIndex = 5;
            this.includeRatingsCheckBox.Text = "Include &Ratings";
            this.includeRatingsCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeGainsAndLossesCheckBox
            // 
            this.includeGainsAndLossesCheckBox.Location = new System.Drawing.Point(10, 102);
            this.includeGainsAndLossesCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeGainsAndLossesCheckBox.Name = "includeGainsAndLossesCheckBox";
            this.includeGainsAndLossesCheckBox.Size = new System.Drawing.Size(177, 25);
            this.includeGainsAndLossesCheckBox.TabIndex = 3;
            this.includeGainsAndLossesCheckBox.Text = "Include &Gains && Losses";
            this.includeGainsAndLossesCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeNotesCheckBox
            // 
            this.includeNotesCheckBox.Location = new System.Drawing.Point(176, 74);
            this.includeNotesCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeNotesCheckBox.Name = "includeNotesCheckBox";
            this.includeNotesCheckBox.Size = new System.Drawing.Size(118, 25);
            this.includeNotesCheckBox.TabIndex = 6;
            this.includeNotesCheckBox.Text = "Include &Notes";
            this.includeNotesCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeObservationsCheckBox
            // 
            this.includeObservationsCheckBox.Location = new System.Drawing.Point(10, 17);
            this.includeObservationsCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeObservationsCheckBox.Name = "includeObservationsCheckBox";
            this.includeObservationsCheckBox.Size = new System.Drawing.Size(163, 25);
            this.includeObservationsCheckBox.TabIndex = 0;
            this.includeObservationsCheckBox.Text = "Include Obser&vations";
            this.includeObservationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeTradingPlanCheckBox
            // 
            this.includeTradingPlanCheckBox.Location = new System.Drawing.Point(10, 46);
            this.includeTradingPlanCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeTradingPlanCheckBox.Name = "includeTradingPlanCheckBox";
            this.includeTradingPlanCheckBox.Size = new System.Drawing.Size(159, 25);
            this.includeTradingPlanCheckBox.TabIndex = 1;
            this.includeTradingPlanCheckBox.Text = "Include &Trading Plan";
            this.includeTradingPlanCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.includeDividendsCheckBox);
            this.groupBox2.Controls.Add(this.includeNotesCheckBox);
            this.groupBox2.Controls.Add(this.includeStockBuybacksCheckBox);
            this.groupBox2.Controls.Add(this.includeTradingPlanCheckBox);
            this.groupBox2.Controls.Add(this.includeInsiderTradingCheckBox);
            this.groupBox2.Controls.Add(this.includeObservationsCheckBox);
            this.groupBox2.Controls.Add(this.includeRatingsCheckBox);
            this.groupBox2.Controls.Add(this.includeGainsAndLossesCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(14, 124);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(351, 135);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // includeStockBuybacksCheckBox
            // 
            this.includeStockBuybacksCheckBox.Location = new System.Drawing.Point(10, 74);
            this.includeStockBuybacksCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeStockBuybacksCheckBox.Name = "includeStockBuybacksCheckBox";
            this.includeStockBuybacksCheckBox.Size = new System.Drawing.Size(175, 25);
            this.includeStockBuybacksCheckBox.TabIndex = 2;
            this.includeStockBuybacksCheckBox.Text = "Include Stock B&uybacks";
            this.includeStockBuybacksCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pageBreaksCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(14, 75);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(351, 48);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // pageBreaksCheckBox
            // 
            this.pageBreaksCheckBox.AutoSize = true;
            this.pageBreaksCheckBox.Location = new System.Drawing.Point(10, 18);
            this.pageBreaksCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageBreaksCheckBox.Name = "pageBreaksCheckBox";
            this.pageBreaksCheckBox.Size = new System.Drawing.Size(216, 17);
            this.pageBreaksCheckBox.TabIndex = 0;
            this.pageBreaksCheckBox.Text = "Put a Page &Break Between Each Ticker";
            this.pageBreaksCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeDividendsCheckBox
            // 
            this.includeDividendsCheckBox.Location = new System.Drawing.Point(176, 102);
            this.includeDividendsCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.includeDividendsCheckBox.Name = "includeDividendsCheckBox";
            this.includeDividendsCheckBox.Size = new System.Drawing.Size(177, 25);
            this.includeDividendsCheckBox.TabIndex = 7;
            this.includeDividendsCheckBox.Text = "Include &Dividends";
            this.includeDividendsCheckBox.UseVisualStyleBackColor = true;
            // 
            // TickerDetailsReportOptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(378, 319);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TickerDetailsReportOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Options";
            this.Load += new System.EventHandler(this.TickerDetailsReportOptionsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        internal System.Windows.Forms.RadioButton selectedTickerOnlyRadioButton;
        internal System.Windows.Forms.RadioButton allDisplayedTickersRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.CheckBox includeInsiderTradingCheckBox;
        internal System.Windows.Forms.CheckBox includeRatingsCheckBox;
        internal System.Windows.Forms.CheckBox includeGainsAndLossesCheckBox;
        internal System.Windows.Forms.CheckBox includeNotesCheckBox;
        internal System.Windows.Forms.CheckBox includeObservationsCheckBox;
        internal System.Windows.Forms.CheckBox includeTradingPlanCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.CheckBox pageBreaksCheckBox;
        internal System.Windows.Forms.CheckBox includeStockBuybacksCheckBox;
        internal System.Windows.Forms.CheckBox includeDividendsCheckBox;
    }
}
