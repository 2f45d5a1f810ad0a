namespace RalroVo
{
    internal partial class CreateGainOrLossRecordForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateGainOrLossRecordForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.entryPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sharesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.netGainOrLossTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.closingPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.openingDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.closingDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.commissionsAndFeesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.entryPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closingPriceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commissionsAndFeesNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(344, 139);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 60;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(250, 139);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 50;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(29, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 60;
            this.label4.Text = "Entry Price";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // entryPriceNumericUpDown
            // 
            this.entryPriceNumericUpDown.DecimalPlaces = 2;
            this.entryPriceNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
            this.entryPriceNumericUpDown.Location = new System.Drawing.Point(98, 12);
            this.entryPriceNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.entryPriceNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.entryPriceNumericUpDown.Name = "entryPriceNumericUpDown";
            this.entryPriceNumericUpDown.Size = new System.Drawing.Size(89, 22);
            this.entryPriceNumericUpDown.TabIndex = 0;
            this.entryPriceNumericUpDown.Tag = "";
            this.entryPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.entryPriceNumericUpDown.ThousandsSeparator = true;
            this.entryPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.entryPriceNumericUpDown.Enter += new System.EventHandler(this.EnterNumericUpDown);
            this.entryPriceNumericUpDown.Validated += new System.EventHandler(this.RecalculateTotals);
            // 
            // sharesNumericUpDown
            // 
            this.sharesNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.sharesNumericUpDown.Location = new System.Drawing.Point(98, 76);
            this.sharesNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sharesNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.sharesNumericUpDown.Name = "sharesNumericUpDown";
            this.sharesNumericUpDown.Size = new System.Drawing.Size(89, 22);
            this.sharesNumericUpDown.TabIndex = 2;
            this.sharesNumericUpDown.Tag = "";
            this.sharesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sharesNumericUpDown.ThousandsSeparator = true;
            this.sharesNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.sharesNumericUpDown.Enter += new System.EventHandler(this.EnterNumericUpDown);
            this.sharesNumericUpDown.Validated += new System.EventHandler(this.RecalculateTotals);
            // 
            // netGainOrLossTextBox
            // 
            this.netGainOrLossTextBox.Location = new System.Drawing.Point(98, 107);
            this.netGainOrLossTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.netGainOrLossTextBox.Name = "netGainOrLossTextBox";
            this.netGainOrLossTextBox.ReadOnly = true;
            this.netGainOrLossTextBox.Size = new System.Drawing.Size(88, 22);
            this.netGainOrLossTextBox.TabIndex = 67;
            this.netGainOrLossTextBox.TabStop = false;
            this.netGainOrLossTextBox.Tag = "[Position 1: Market Value]";
            this.netGainOrLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(50, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 16);
            this.label14.TabIndex = 65;
            this.label14.Text = "Shares";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(20, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 16);
            this.label15.TabIndex = 66;
            this.label15.Text = "Gain or Loss";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(18, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 69;
            this.label1.Text = "Closing Price";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // closingPriceNumericUpDown
            // 
            this.closingPriceNumericUpDown.DecimalPlaces = 2;
            this.closingPriceNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
            this.closingPriceNumericUpDown.Location = new System.Drawing.Point(98, 44);
            this.closingPriceNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.closingPriceNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.closingPriceNumericUpDown.Name = "closingPriceNumericUpDown";
            this.closingPriceNumericUpDown.Size = new System.Drawing.Size(89, 22);
            this.closingPriceNumericUpDown.TabIndex = 1;
            this.closingPriceNumericUpDown.Tag = "";
            this.closingPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.closingPriceNumericUpDown.ThousandsSeparator = true;
            this.closingPriceNumericUpDown.ValueChanged += new System.EventHandler(this.RecalculateTotals);
            this.closingPriceNumericUpDown.Enter += new System.EventHandler(this.EnterNumericUpDown);
            this.closingPriceNumericUpDown.Validated += new System.EventHandler(this.RecalculateTotals);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(244, 15);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(85, 16);
            this.label71.TabIndex = 71;
            this.label71.Text = "Opening Date";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openingDateTimePicker
            // 
            this.openingDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.openingDateTimePicker.Location = new System.Drawing.Point(331, 12);
            this.openingDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.openingDateTimePicker.Name = "openingDateTimePicker";
            this.openingDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.openingDateTimePicker.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(252, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 73;
            this.label2.Text = "Closing Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // closingDateTimePicker
            // 
            this.closingDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.closingDateTimePicker.Location = new System.Drawing.Point(331, 44);
            this.closingDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.closingDateTimePicker.Name = "closingDateTimePicker";
            this.closingDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.closingDateTimePicker.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(210, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 16);
            this.label3.TabIndex = 75;
            this.label3.Text = "Commissions && Fees";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // commissionsAndFeesNumericUpDown
            // 
            this.commissionsAndFeesNumericUpDown.DecimalPlaces = 2;
            this.commissionsAndFeesNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
            this.commissionsAndFeesNumericUpDown.Location = new System.Drawing.Point(330, 76);
            this.commissionsAndFeesNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.commissionsAndFeesNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.commissionsAndFeesNumericUpDown.Name = "commissionsAndFeesNumericUpDown";
            this.commissionsAndFeesNumericUpDown.Size = new System.Drawing.Size(101, 22);
            this.commissionsAndFeesNumericUpDown.TabIndex = 5;
            this.commissionsAndFeesNumericUpDown.Tag = "";
            this.commissionsAndFeesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.commissionsAndFeesNumericUpDown.ThousandsSeparator = true;
            this.commissionsAndFeesNumericUpDown.Enter += new System.EventHandler(this.EnterNumericUpDown);
            this.commissionsAndFeesNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.commissionsAndFeesNumericUpDown_Validating);
            this.commissionsAndFeesNumericUpDown.Validated += new System.EventHandler(this.RecalculateTotals);
            // 
            // CreateGainOrLossRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(444, 189);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.commissionsAndFeesNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.closingDateTimePicker);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.openingDateTimePicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closingPriceNumericUpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.entryPriceNumericUpDown);
            this.Controls.Add(this.sharesNumericUpDown);
            this.Controls.Add(this.netGainOrLossTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateGainOrLossRecordForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create A Gain Or Loss Entry for ";
            this.Load += new System.EventHandler(this.CreateGainsOrLossRecordForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.entryPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closingPriceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commissionsAndFeesNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown entryPriceNumericUpDown;
        private System.Windows.Forms.NumericUpDown sharesNumericUpDown;
        private System.Windows.Forms.TextBox netGainOrLossTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown closingPriceNumericUpDown;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.DateTimePicker openingDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker closingDateTimePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown commissionsAndFeesNumericUpDown;
    }
}
