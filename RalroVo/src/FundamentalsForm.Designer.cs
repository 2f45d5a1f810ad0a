namespace RalroVo
{
    partial class FundamentalsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundamentalsForm));
            this.forecastPanel = new System.Windows.Forms.Panel();
            this.fiscalYTDNetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.fiscalYTDSalesTextBox = new System.Windows.Forms.TextBox();
            this.fiscalYTDLabel = new System.Windows.Forms.Label();
            this.annualActualsPanel = new System.Windows.Forms.Panel();
            this.year3TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year3SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year2SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year1SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.year4TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year4CashTextBox = new System.Windows.Forms.TextBox();
            this.year4NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year4SalesTextBox = new System.Windows.Forms.TextBox();
            this.year4Label = new System.Windows.Forms.Label();
            this.year3TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year3CashTextBox = new System.Windows.Forms.TextBox();
            this.year3NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year3SalesTextBox = new System.Windows.Forms.TextBox();
            this.year3Label = new System.Windows.Forms.Label();
            this.year2TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year2CashTextBox = new System.Windows.Forms.TextBox();
            this.year2NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year2SalesTextBox = new System.Windows.Forms.TextBox();
            this.year2Label = new System.Windows.Forms.Label();
            this.year1TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.year1CashTextBox = new System.Windows.Forms.TextBox();
            this.year1NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.year1SalesTextBox = new System.Windows.Forms.TextBox();
            this.year1Label = new System.Windows.Forms.Label();
            this.quarterlyActualsPanel = new System.Windows.Forms.Panel();
            this.quarter1TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter2SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter3SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4TotalDebtDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4CashDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4NetIncomeDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter4SalesDifferenceTextBox = new System.Windows.Forms.TextBox();
            this.quarter1Label = new System.Windows.Forms.Label();
            this.quarter5TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter5CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter5NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter5SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter5Label = new System.Windows.Forms.Label();
            this.quarter4TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter4CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter4NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter4SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter4Label = new System.Windows.Forms.Label();
            this.quarter3TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter3CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter3NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter3SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter3Label = new System.Windows.Forms.Label();
            this.quarter2TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter2CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter2NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter2SalesTextBox = new System.Windows.Forms.TextBox();
            this.quarter2Label = new System.Windows.Forms.Label();
            this.quarter1TotalDebtTextBox = new System.Windows.Forms.TextBox();
            this.quarter1CashTextBox = new System.Windows.Forms.TextBox();
            this.quarter1NetIncomeTextBox = new System.Windows.Forms.TextBox();
            this.quarter1SalesTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.forecastPanel.SuspendLayout();
            this.annualActualsPanel.SuspendLayout();
            this.quarterlyActualsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // forecastPanel
            // 
            this.forecastPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.forecastPanel.Controls.Add(this.fiscalYTDNetIncomeTextBox);
            this.forecastPanel.Controls.Add(this.fiscalYTDSalesTextBox);
            this.forecastPanel.Controls.Add(this.fiscalYTDLabel);
            this.forecastPanel.Location = new System.Drawing.Point(72, 12);
            this.forecastPanel.Name = "forecastPanel";
            this.forecastPanel.Size = new System.Drawing.Size(135, 76);
            this.forecastPanel.TabIndex = 171;
            // 
            // fiscalYTDNetIncomeTextBox
            // 
            this.fiscalYTDNetIncomeTextBox.Location = new System.Drawing.Point(8, 43);
            this.fiscalYTDNetIncomeTextBox.Name = "fiscalYTDNetIncomeTextBox";
            this.fiscalYTDNetIncomeTextBox.ReadOnly = true;
            this.fiscalYTDNetIncomeTextBox.Size = new System.Drawing.Size(116, 22);
            this.fiscalYTDNetIncomeTextBox.TabIndex = 138;
            this.fiscalYTDNetIncomeTextBox.TabStop = false;
            this.fiscalYTDNetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fiscalYTDSalesTextBox
            // 
            this.fiscalYTDSalesTextBox.Location = new System.Drawing.Point(8, 21);
            this.fiscalYTDSalesTextBox.Name = "fiscalYTDSalesTextBox";
            this.fiscalYTDSalesTextBox.ReadOnly = true;
            this.fiscalYTDSalesTextBox.Size = new System.Drawing.Size(116, 22);
            this.fiscalYTDSalesTextBox.TabIndex = 137;
            this.fiscalYTDSalesTextBox.TabStop = false;
            this.fiscalYTDSalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fiscalYTDLabel
            // 
            this.fiscalYTDLabel.Location = new System.Drawing.Point(7, 3);
            this.fiscalYTDLabel.Name = "fiscalYTDLabel";
            this.fiscalYTDLabel.Size = new System.Drawing.Size(116, 17);
            this.fiscalYTDLabel.TabIndex = 136;
            this.fiscalYTDLabel.Text = "Forecast";
            this.fiscalYTDLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // annualActualsPanel
            // 
            this.annualActualsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.annualActualsPanel.Controls.Add(this.year3TotalDebtDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year2TotalDebtDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year1TotalDebtDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year3CashDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year2CashDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year1CashDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year3NetIncomeDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year2NetIncomeDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year1NetIncomeDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year3SalesDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year2SalesDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year1SalesDifferenceTextBox);
            this.annualActualsPanel.Controls.Add(this.year4TotalDebtTextBox);
            this.annualActualsPanel.Controls.Add(this.year4CashTextBox);
            this.annualActualsPanel.Controls.Add(this.year4NetIncomeTextBox);
            this.annualActualsPanel.Controls.Add(this.year4SalesTextBox);
            this.annualActualsPanel.Controls.Add(this.year4Label);
            this.annualActualsPanel.Controls.Add(this.year3TotalDebtTextBox);
            this.annualActualsPanel.Controls.Add(this.year3CashTextBox);
            this.annualActualsPanel.Controls.Add(this.year3NetIncomeTextBox);
            this.annualActualsPanel.Controls.Add(this.year3SalesTextBox);
            this.annualActualsPanel.Controls.Add(this.year3Label);
            this.annualActualsPanel.Controls.Add(this.year2TotalDebtTextBox);
            this.annualActualsPanel.Controls.Add(this.year2CashTextBox);
            this.annualActualsPanel.Controls.Add(this.year2NetIncomeTextBox);
            this.annualActualsPanel.Controls.Add(this.year2SalesTextBox);
            this.annualActualsPanel.Controls.Add(this.year2Label);
            this.annualActualsPanel.Controls.Add(this.year1TotalDebtTextBox);
            this.annualActualsPanel.Controls.Add(this.year1CashTextBox);
            this.annualActualsPanel.Controls.Add(this.year1NetIncomeTextBox);
            this.annualActualsPanel.Controls.Add(this.year1SalesTextBox);
            this.annualActualsPanel.Controls.Add(this.year1Label);
            this.annualActualsPanel.Location = new System.Drawing.Point(216, 12);
            this.annualActualsPanel.Name = "annualActualsPanel";
            this.annualActualsPanel.Size = new System.Drawing.Size(461, 131);
            this.annualActualsPanel.TabIndex = 170;
            // 
            // year3TotalDebtDifferenceTextBox
            // 
            this.year3TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(328, 101);
            this.year3TotalDebtDifferenceTextBox.Name = "year3TotalDebtDifferenceTextBox";
            this.year3TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year3TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3TotalDebtDifferenceTextBox.TabIndex = 175;
            this.year3TotalDebtDifferenceTextBox.TabStop = false;
            this.year3TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2TotalDebtDifferenceTextBox
            // 
            this.year2TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(204, 101);
            this.year2TotalDebtDifferenceTextBox.Name = "year2TotalDebtDifferenceTextBox";
            this.year2TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year2TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2TotalDebtDifferenceTextBox.TabIndex = 174;
            this.year2TotalDebtDifferenceTextBox.TabStop = false;
            this.year2TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1TotalDebtDifferenceTextBox
            // 
            this.year1TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(80, 101);
            this.year1TotalDebtDifferenceTextBox.Name = "year1TotalDebtDifferenceTextBox";
            this.year1TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year1TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1TotalDebtDifferenceTextBox.TabIndex = 173;
            this.year1TotalDebtDifferenceTextBox.TabStop = false;
            this.year1TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3CashDifferenceTextBox
            // 
            this.year3CashDifferenceTextBox.Location = new System.Drawing.Point(328, 79);
            this.year3CashDifferenceTextBox.Name = "year3CashDifferenceTextBox";
            this.year3CashDifferenceTextBox.ReadOnly = true;
            this.year3CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3CashDifferenceTextBox.TabIndex = 172;
            this.year3CashDifferenceTextBox.TabStop = false;
            this.year3CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2CashDifferenceTextBox
            // 
            this.year2CashDifferenceTextBox.Location = new System.Drawing.Point(204, 79);
            this.year2CashDifferenceTextBox.Name = "year2CashDifferenceTextBox";
            this.year2CashDifferenceTextBox.ReadOnly = true;
            this.year2CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2CashDifferenceTextBox.TabIndex = 171;
            this.year2CashDifferenceTextBox.TabStop = false;
            this.year2CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1CashDifferenceTextBox
            // 
            this.year1CashDifferenceTextBox.Location = new System.Drawing.Point(80, 79);
            this.year1CashDifferenceTextBox.Name = "year1CashDifferenceTextBox";
            this.year1CashDifferenceTextBox.ReadOnly = true;
            this.year1CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1CashDifferenceTextBox.TabIndex = 170;
            this.year1CashDifferenceTextBox.TabStop = false;
            this.year1CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3NetIncomeDifferenceTextBox
            // 
            this.year3NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(328, 43);
            this.year3NetIncomeDifferenceTextBox.Name = "year3NetIncomeDifferenceTextBox";
            this.year3NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year3NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3NetIncomeDifferenceTextBox.TabIndex = 169;
            this.year3NetIncomeDifferenceTextBox.TabStop = false;
            this.year3NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2NetIncomeDifferenceTextBox
            // 
            this.year2NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(204, 43);
            this.year2NetIncomeDifferenceTextBox.Name = "year2NetIncomeDifferenceTextBox";
            this.year2NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year2NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2NetIncomeDifferenceTextBox.TabIndex = 168;
            this.year2NetIncomeDifferenceTextBox.TabStop = false;
            this.year2NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1NetIncomeDifferenceTextBox
            // 
            this.year1NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(80, 43);
            this.year1NetIncomeDifferenceTextBox.Name = "year1NetIncomeDifferenceTextBox";
            this.year1NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year1NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1NetIncomeDifferenceTextBox.TabIndex = 167;
            this.year1NetIncomeDifferenceTextBox.TabStop = false;
            this.year1NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3SalesDifferenceTextBox
            // 
            this.year3SalesDifferenceTextBox.Location = new System.Drawing.Point(328, 21);
            this.year3SalesDifferenceTextBox.Name = "year3SalesDifferenceTextBox";
            this.year3SalesDifferenceTextBox.ReadOnly = true;
            this.year3SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3SalesDifferenceTextBox.TabIndex = 166;
            this.year3SalesDifferenceTextBox.TabStop = false;
            this.year3SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2SalesDifferenceTextBox
            // 
            this.year2SalesDifferenceTextBox.Location = new System.Drawing.Point(204, 21);
            this.year2SalesDifferenceTextBox.Name = "year2SalesDifferenceTextBox";
            this.year2SalesDifferenceTextBox.ReadOnly = true;
            this.year2SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2SalesDifferenceTextBox.TabIndex = 165;
            this.year2SalesDifferenceTextBox.TabStop = false;
            this.year2SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1SalesDifferenceTextBox
            // 
            this.year1SalesDifferenceTextBox.Location = new System.Drawing.Point(80, 21);
            this.year1SalesDifferenceTextBox.Name = "year1SalesDifferenceTextBox";
            this.year1SalesDifferenceTextBox.ReadOnly = true;
            this.year1SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1SalesDifferenceTextBox.TabIndex = 164;
            this.year1SalesDifferenceTextBox.TabStop = false;
            this.year1SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year4TotalDebtTextBox
            // 
            this.year4TotalDebtTextBox.Location = new System.Drawing.Point(378, 101);
            this.year4TotalDebtTextBox.Name = "year4TotalDebtTextBox";
            this.year4TotalDebtTextBox.ReadOnly = true;
            this.year4TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4TotalDebtTextBox.TabIndex = 162;
            this.year4TotalDebtTextBox.TabStop = false;
            this.year4TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4CashTextBox
            // 
            this.year4CashTextBox.Location = new System.Drawing.Point(378, 79);
            this.year4CashTextBox.Name = "year4CashTextBox";
            this.year4CashTextBox.ReadOnly = true;
            this.year4CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4CashTextBox.TabIndex = 163;
            this.year4CashTextBox.TabStop = false;
            this.year4CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4NetIncomeTextBox
            // 
            this.year4NetIncomeTextBox.Location = new System.Drawing.Point(378, 43);
            this.year4NetIncomeTextBox.Name = "year4NetIncomeTextBox";
            this.year4NetIncomeTextBox.ReadOnly = true;
            this.year4NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4NetIncomeTextBox.TabIndex = 161;
            this.year4NetIncomeTextBox.TabStop = false;
            this.year4NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4SalesTextBox
            // 
            this.year4SalesTextBox.Location = new System.Drawing.Point(378, 21);
            this.year4SalesTextBox.Name = "year4SalesTextBox";
            this.year4SalesTextBox.ReadOnly = true;
            this.year4SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4SalesTextBox.TabIndex = 160;
            this.year4SalesTextBox.TabStop = false;
            this.year4SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4Label
            // 
            this.year4Label.Location = new System.Drawing.Point(376, 3);
            this.year4Label.Name = "year4Label";
            this.year4Label.Size = new System.Drawing.Size(77, 17);
            this.year4Label.TabIndex = 159;
            this.year4Label.Text = "Year";
            this.year4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year3TotalDebtTextBox
            // 
            this.year3TotalDebtTextBox.Location = new System.Drawing.Point(254, 101);
            this.year3TotalDebtTextBox.Name = "year3TotalDebtTextBox";
            this.year3TotalDebtTextBox.ReadOnly = true;
            this.year3TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3TotalDebtTextBox.TabIndex = 157;
            this.year3TotalDebtTextBox.TabStop = false;
            this.year3TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3CashTextBox
            // 
            this.year3CashTextBox.Location = new System.Drawing.Point(254, 79);
            this.year3CashTextBox.Name = "year3CashTextBox";
            this.year3CashTextBox.ReadOnly = true;
            this.year3CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3CashTextBox.TabIndex = 158;
            this.year3CashTextBox.TabStop = false;
            this.year3CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3NetIncomeTextBox
            // 
            this.year3NetIncomeTextBox.Location = new System.Drawing.Point(254, 43);
            this.year3NetIncomeTextBox.Name = "year3NetIncomeTextBox";
            this.year3NetIncomeTextBox.ReadOnly = true;
            this.year3NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3NetIncomeTextBox.TabIndex = 156;
            this.year3NetIncomeTextBox.TabStop = false;
            this.year3NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3SalesTextBox
            // 
            this.year3SalesTextBox.Location = new System.Drawing.Point(254, 21);
            this.year3SalesTextBox.Name = "year3SalesTextBox";
            this.year3SalesTextBox.ReadOnly = true;
            this.year3SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3SalesTextBox.TabIndex = 155;
            this.year3SalesTextBox.TabStop = false;
            this.year3SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3Label
            // 
            this.year3Label.Location = new System.Drawing.Point(251, 3);
            this.year3Label.Name = "year3Label";
            this.year3Label.Size = new System.Drawing.Size(123, 17);
            this.year3Label.TabIndex = 154;
            this.year3Label.Text = "Year";
            this.year3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year2TotalDebtTextBox
            // 
            this.year2TotalDebtTextBox.Location = new System.Drawing.Point(130, 101);
            this.year2TotalDebtTextBox.Name = "year2TotalDebtTextBox";
            this.year2TotalDebtTextBox.ReadOnly = true;
            this.year2TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2TotalDebtTextBox.TabIndex = 152;
            this.year2TotalDebtTextBox.TabStop = false;
            this.year2TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2CashTextBox
            // 
            this.year2CashTextBox.Location = new System.Drawing.Point(130, 79);
            this.year2CashTextBox.Name = "year2CashTextBox";
            this.year2CashTextBox.ReadOnly = true;
            this.year2CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2CashTextBox.TabIndex = 153;
            this.year2CashTextBox.TabStop = false;
            this.year2CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2NetIncomeTextBox
            // 
            this.year2NetIncomeTextBox.Location = new System.Drawing.Point(130, 43);
            this.year2NetIncomeTextBox.Name = "year2NetIncomeTextBox";
            this.year2NetIncomeTextBox.ReadOnly = true;
            this.year2NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2NetIncomeTextBox.TabIndex = 151;
            this.year2NetIncomeTextBox.TabStop = false;
            this.year2NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2SalesTextBox
            // 
            this.year2SalesTextBox.Location = new System.Drawing.Point(130, 21);
            this.year2SalesTextBox.Name = "year2SalesTextBox";
            this.year2SalesTextBox.ReadOnly = true;
            this.year2SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2SalesTextBox.TabIndex = 150;
            this.year2SalesTextBox.TabStop = false;
            this.year2SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2Label
            // 
            this.year2Label.Location = new System.Drawing.Point(128, 3);
            this.year2Label.Name = "year2Label";
            this.year2Label.Size = new System.Drawing.Size(123, 17);
            this.year2Label.TabIndex = 149;
            this.year2Label.Text = "Year";
            this.year2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year1TotalDebtTextBox
            // 
            this.year1TotalDebtTextBox.Location = new System.Drawing.Point(6, 101);
            this.year1TotalDebtTextBox.Name = "year1TotalDebtTextBox";
            this.year1TotalDebtTextBox.ReadOnly = true;
            this.year1TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1TotalDebtTextBox.TabIndex = 147;
            this.year1TotalDebtTextBox.TabStop = false;
            this.year1TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1CashTextBox
            // 
            this.year1CashTextBox.Location = new System.Drawing.Point(6, 79);
            this.year1CashTextBox.Name = "year1CashTextBox";
            this.year1CashTextBox.ReadOnly = true;
            this.year1CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1CashTextBox.TabIndex = 148;
            this.year1CashTextBox.TabStop = false;
            this.year1CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1NetIncomeTextBox
            // 
            this.year1NetIncomeTextBox.Location = new System.Drawing.Point(6, 43);
            this.year1NetIncomeTextBox.Name = "year1NetIncomeTextBox";
            this.year1NetIncomeTextBox.ReadOnly = true;
            this.year1NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1NetIncomeTextBox.TabIndex = 146;
            this.year1NetIncomeTextBox.TabStop = false;
            this.year1NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1SalesTextBox
            // 
            this.year1SalesTextBox.Location = new System.Drawing.Point(6, 21);
            this.year1SalesTextBox.Name = "year1SalesTextBox";
            this.year1SalesTextBox.ReadOnly = true;
            this.year1SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1SalesTextBox.TabIndex = 145;
            this.year1SalesTextBox.TabStop = false;
            this.year1SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1Label
            // 
            this.year1Label.Location = new System.Drawing.Point(4, 3);
            this.year1Label.Name = "year1Label";
            this.year1Label.Size = new System.Drawing.Size(123, 17);
            this.year1Label.TabIndex = 144;
            this.year1Label.Text = "Year";
            this.year1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarterlyActualsPanel
            // 
            this.quarterlyActualsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.quarterlyActualsPanel.Controls.Add(this.quarter1TotalDebtDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1CashDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1NetIncomeDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1SalesDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2TotalDebtDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2CashDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2NetIncomeDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2SalesDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3TotalDebtDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3CashDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3NetIncomeDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3SalesDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4TotalDebtDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4CashDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4NetIncomeDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4SalesDifferenceTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1Label);
            this.quarterlyActualsPanel.Controls.Add(this.quarter5TotalDebtTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter5CashTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter5NetIncomeTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter5SalesTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter5Label);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4TotalDebtTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4CashTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4NetIncomeTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4SalesTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter4Label);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3TotalDebtTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3CashTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3NetIncomeTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3SalesTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter3Label);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2TotalDebtTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2CashTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2NetIncomeTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2SalesTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter2Label);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1TotalDebtTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1CashTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1NetIncomeTextBox);
            this.quarterlyActualsPanel.Controls.Add(this.quarter1SalesTextBox);
            this.quarterlyActualsPanel.Location = new System.Drawing.Point(683, 12);
            this.quarterlyActualsPanel.Name = "quarterlyActualsPanel";
            this.quarterlyActualsPanel.Size = new System.Drawing.Size(552, 131);
            this.quarterlyActualsPanel.TabIndex = 169;
            // 
            // quarter1TotalDebtDifferenceTextBox
            // 
            this.quarter1TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(72, 101);
            this.quarter1TotalDebtDifferenceTextBox.Name = "quarter1TotalDebtDifferenceTextBox";
            this.quarter1TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter1TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1TotalDebtDifferenceTextBox.TabIndex = 202;
            this.quarter1TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter1TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1CashDifferenceTextBox
            // 
            this.quarter1CashDifferenceTextBox.Location = new System.Drawing.Point(72, 79);
            this.quarter1CashDifferenceTextBox.Name = "quarter1CashDifferenceTextBox";
            this.quarter1CashDifferenceTextBox.ReadOnly = true;
            this.quarter1CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1CashDifferenceTextBox.TabIndex = 201;
            this.quarter1CashDifferenceTextBox.TabStop = false;
            this.quarter1CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1NetIncomeDifferenceTextBox
            // 
            this.quarter1NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(72, 43);
            this.quarter1NetIncomeDifferenceTextBox.Name = "quarter1NetIncomeDifferenceTextBox";
            this.quarter1NetIncomeDifferenceTextBox.ReadOnly = true;
            this.quarter1NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1NetIncomeDifferenceTextBox.TabIndex = 200;
            this.quarter1NetIncomeDifferenceTextBox.TabStop = false;
            this.quarter1NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1SalesDifferenceTextBox
            // 
            this.quarter1SalesDifferenceTextBox.Location = new System.Drawing.Point(72, 21);
            this.quarter1SalesDifferenceTextBox.Name = "quarter1SalesDifferenceTextBox";
            this.quarter1SalesDifferenceTextBox.ReadOnly = true;
            this.quarter1SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1SalesDifferenceTextBox.TabIndex = 199;
            this.quarter1SalesDifferenceTextBox.TabStop = false;
            this.quarter1SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2TotalDebtDifferenceTextBox
            // 
            this.quarter2TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(189, 101);
            this.quarter2TotalDebtDifferenceTextBox.Name = "quarter2TotalDebtDifferenceTextBox";
            this.quarter2TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter2TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2TotalDebtDifferenceTextBox.TabIndex = 198;
            this.quarter2TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter2TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2CashDifferenceTextBox
            // 
            this.quarter2CashDifferenceTextBox.Location = new System.Drawing.Point(189, 79);
            this.quarter2CashDifferenceTextBox.Name = "quarter2CashDifferenceTextBox";
            this.quarter2CashDifferenceTextBox.ReadOnly = true;
            this.quarter2CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2CashDifferenceTextBox.TabIndex = 197;
            this.quarter2CashDifferenceTextBox.TabStop = false;
            this.quarter2CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2NetIncomeDifferenceTextBox
            // 
            this.quarter2NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(189, 43);
            this.quarter2NetIncomeDifferenceTextBox.Name = "quarter2NetIncomeDifferenceTextBox";
            this.quarter2NetIncomeDifferenceTextBox.ReadOnly = true;
            this.quarter2NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2NetIncomeDifferenceTextBox.TabIndex = 196;
            this.quarter2NetIncomeDifferenceTextBox.TabStop = false;
            this.quarter2NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2SalesDifferenceTextBox
            // 
            this.quarter2SalesDifferenceTextBox.Location = new System.Drawing.Point(189, 21);
            this.quarter2SalesDifferenceTextBox.Name = "quarter2SalesDifferenceTextBox";
            this.quarter2SalesDifferenceTextBox.ReadOnly = true;
            this.quarter2SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2SalesDifferenceTextBox.TabIndex = 195;
            this.quarter2SalesDifferenceTextBox.TabStop = false;
            this.quarter2SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter3TotalDebtDifferenceTextBox
            // 
            this.quarter3TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(307, 101);
            this.quarter3TotalDebtDifferenceTextBox.Name = "quarter3TotalDebtDifferenceTextBox";
            this.quarter3TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter3TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter3TotalDebtDifferenceTextBox.TabIndex = 194;
            this.quarter3TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter3TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter3CashDifferenceTextBox
            // 
            this.quarter3CashDifferenceTextBox.Location = new System.Drawing.Point(307, 79);
            this.quarter3CashDifferenceTextBox.Name = "quarter3CashDifferenceTextBox";
            this.quarter3CashDifferenceTextBox.ReadOnly = true;
            this.quarter3CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter3CashDifferenceTextBox.TabIndex = 193;
            this.quarter3CashDifferenceTextBox.TabStop = false;
            this.quarter3CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter3NetIncomeDifferenceTextBox
            // 
            this.quarter3NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(307, 43);
            this.quarter3NetIncomeDifferenceTextBox.Name = "quarter3NetIncomeDifferenceTextBox";
            this.quarter3NetIncomeDifferenceTextBox.ReadOnly = true;
            this.quarter3NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter3NetIncomeDifferenceTextBox.TabIndex = 192;
            this.quarter3NetIncomeDifferenceTextBox.TabStop = false;
            this.quarter3NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter3SalesDifferenceTextBox
            // 
            this.quarter3SalesDifferenceTextBox.Location = new System.Drawing.Point(307, 21);
            this.quarter3SalesDifferenceTextBox.Name = "quarter3SalesDifferenceTextBox";
            this.quarter3SalesDifferenceTextBox.ReadOnly = true;
            this.quarter3SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter3SalesDifferenceTextBox.TabIndex = 191;
            this.quarter3SalesDifferenceTextBox.TabStop = false;
            this.quarter3SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter4TotalDebtDifferenceTextBox
            // 
            this.quarter4TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(425, 101);
            this.quarter4TotalDebtDifferenceTextBox.Name = "quarter4TotalDebtDifferenceTextBox";
            this.quarter4TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter4TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter4TotalDebtDifferenceTextBox.TabIndex = 190;
            this.quarter4TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter4TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter4CashDifferenceTextBox
            // 
            this.quarter4CashDifferenceTextBox.Location = new System.Drawing.Point(425, 79);
            this.quarter4CashDifferenceTextBox.Name = "quarter4CashDifferenceTextBox";
            this.quarter4CashDifferenceTextBox.ReadOnly = true;
            this.quarter4CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter4CashDifferenceTextBox.TabIndex = 189;
            this.quarter4CashDifferenceTextBox.TabStop = false;
            this.quarter4CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter4NetIncomeDifferenceTextBox
            // 
            this.quarter4NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(425, 43);
            this.quarter4NetIncomeDifferenceTextBox.Name = "quarter4NetIncomeDifferenceTextBox";
            this.quarter4NetIncomeDifferenceTextBox.ReadOnly = true;
            this.quarter4NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter4NetIncomeDifferenceTextBox.TabIndex = 188;
            this.quarter4NetIncomeDifferenceTextBox.TabStop = false;
            this.quarter4NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter4SalesDifferenceTextBox
            // 
            this.quarter4SalesDifferenceTextBox.Location = new System.Drawing.Point(425, 21);
            this.quarter4SalesDifferenceTextBox.Name = "quarter4SalesDifferenceTextBox";
            this.quarter4SalesDifferenceTextBox.ReadOnly = true;
            this.quarter4SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter4SalesDifferenceTextBox.TabIndex = 187;
            this.quarter4SalesDifferenceTextBox.TabStop = false;
            this.quarter4SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1Label
            // 
            this.quarter1Label.Location = new System.Drawing.Point(4, 3);
            this.quarter1Label.Name = "quarter1Label";
            this.quarter1Label.Size = new System.Drawing.Size(115, 17);
            this.quarter1Label.TabIndex = 186;
            this.quarter1Label.Text = "Quarter";
            this.quarter1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarter5TotalDebtTextBox
            // 
            this.quarter5TotalDebtTextBox.Location = new System.Drawing.Point(478, 101);
            this.quarter5TotalDebtTextBox.Name = "quarter5TotalDebtTextBox";
            this.quarter5TotalDebtTextBox.ReadOnly = true;
            this.quarter5TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter5TotalDebtTextBox.TabIndex = 184;
            this.quarter5TotalDebtTextBox.TabStop = false;
            this.quarter5TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter5CashTextBox
            // 
            this.quarter5CashTextBox.Location = new System.Drawing.Point(478, 79);
            this.quarter5CashTextBox.Name = "quarter5CashTextBox";
            this.quarter5CashTextBox.ReadOnly = true;
            this.quarter5CashTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter5CashTextBox.TabIndex = 185;
            this.quarter5CashTextBox.TabStop = false;
            this.quarter5CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter5NetIncomeTextBox
            // 
            this.quarter5NetIncomeTextBox.Location = new System.Drawing.Point(478, 43);
            this.quarter5NetIncomeTextBox.Name = "quarter5NetIncomeTextBox";
            this.quarter5NetIncomeTextBox.ReadOnly = true;
            this.quarter5NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter5NetIncomeTextBox.TabIndex = 183;
            this.quarter5NetIncomeTextBox.TabStop = false;
            this.quarter5NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter5SalesTextBox
            // 
            this.quarter5SalesTextBox.Location = new System.Drawing.Point(478, 21);
            this.quarter5SalesTextBox.Name = "quarter5SalesTextBox";
            this.quarter5SalesTextBox.ReadOnly = true;
            this.quarter5SalesTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter5SalesTextBox.TabIndex = 182;
            this.quarter5SalesTextBox.TabStop = false;
            this.quarter5SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter5Label
            // 
            this.quarter5Label.Location = new System.Drawing.Point(476, 3);
            this.quarter5Label.Name = "quarter5Label";
            this.quarter5Label.Size = new System.Drawing.Size(69, 17);
            this.quarter5Label.TabIndex = 181;
            this.quarter5Label.Text = "Quarter";
            this.quarter5Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarter4TotalDebtTextBox
            // 
            this.quarter4TotalDebtTextBox.Location = new System.Drawing.Point(359, 101);
            this.quarter4TotalDebtTextBox.Name = "quarter4TotalDebtTextBox";
            this.quarter4TotalDebtTextBox.ReadOnly = true;
            this.quarter4TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter4TotalDebtTextBox.TabIndex = 179;
            this.quarter4TotalDebtTextBox.TabStop = false;
            this.quarter4TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter4CashTextBox
            // 
            this.quarter4CashTextBox.Location = new System.Drawing.Point(359, 79);
            this.quarter4CashTextBox.Name = "quarter4CashTextBox";
            this.quarter4CashTextBox.ReadOnly = true;
            this.quarter4CashTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter4CashTextBox.TabIndex = 180;
            this.quarter4CashTextBox.TabStop = false;
            this.quarter4CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter4NetIncomeTextBox
            // 
            this.quarter4NetIncomeTextBox.Location = new System.Drawing.Point(359, 43);
            this.quarter4NetIncomeTextBox.Name = "quarter4NetIncomeTextBox";
            this.quarter4NetIncomeTextBox.ReadOnly = true;
            this.quarter4NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter4NetIncomeTextBox.TabIndex = 178;
            this.quarter4NetIncomeTextBox.TabStop = false;
            this.quarter4NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter4SalesTextBox
            // 
            this.quarter4SalesTextBox.Location = new System.Drawing.Point(359, 21);
            this.quarter4SalesTextBox.Name = "quarter4SalesTextBox";
            this.quarter4SalesTextBox.ReadOnly = true;
            this.quarter4SalesTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter4SalesTextBox.TabIndex = 177;
            this.quarter4SalesTextBox.TabStop = false;
            this.quarter4SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter4Label
            // 
            this.quarter4Label.Location = new System.Drawing.Point(357, 3);
            this.quarter4Label.Name = "quarter4Label";
            this.quarter4Label.Size = new System.Drawing.Size(115, 17);
            this.quarter4Label.TabIndex = 176;
            this.quarter4Label.Text = "Quarter";
            this.quarter4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarter3TotalDebtTextBox
            // 
            this.quarter3TotalDebtTextBox.Location = new System.Drawing.Point(241, 101);
            this.quarter3TotalDebtTextBox.Name = "quarter3TotalDebtTextBox";
            this.quarter3TotalDebtTextBox.ReadOnly = true;
            this.quarter3TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter3TotalDebtTextBox.TabIndex = 174;
            this.quarter3TotalDebtTextBox.TabStop = false;
            this.quarter3TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter3CashTextBox
            // 
            this.quarter3CashTextBox.Location = new System.Drawing.Point(241, 79);
            this.quarter3CashTextBox.Name = "quarter3CashTextBox";
            this.quarter3CashTextBox.ReadOnly = true;
            this.quarter3CashTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter3CashTextBox.TabIndex = 175;
            this.quarter3CashTextBox.TabStop = false;
            this.quarter3CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter3NetIncomeTextBox
            // 
            this.quarter3NetIncomeTextBox.Location = new System.Drawing.Point(241, 43);
            this.quarter3NetIncomeTextBox.Name = "quarter3NetIncomeTextBox";
            this.quarter3NetIncomeTextBox.ReadOnly = true;
            this.quarter3NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter3NetIncomeTextBox.TabIndex = 173;
            this.quarter3NetIncomeTextBox.TabStop = false;
            this.quarter3NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter3SalesTextBox
            // 
            this.quarter3SalesTextBox.Location = new System.Drawing.Point(241, 21);
            this.quarter3SalesTextBox.Name = "quarter3SalesTextBox";
            this.quarter3SalesTextBox.ReadOnly = true;
            this.quarter3SalesTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter3SalesTextBox.TabIndex = 172;
            this.quarter3SalesTextBox.TabStop = false;
            this.quarter3SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter3Label
            // 
            this.quarter3Label.Location = new System.Drawing.Point(239, 3);
            this.quarter3Label.Name = "quarter3Label";
            this.quarter3Label.Size = new System.Drawing.Size(115, 17);
            this.quarter3Label.TabIndex = 171;
            this.quarter3Label.Text = "Quarter";
            this.quarter3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarter2TotalDebtTextBox
            // 
            this.quarter2TotalDebtTextBox.Location = new System.Drawing.Point(123, 101);
            this.quarter2TotalDebtTextBox.Name = "quarter2TotalDebtTextBox";
            this.quarter2TotalDebtTextBox.ReadOnly = true;
            this.quarter2TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter2TotalDebtTextBox.TabIndex = 169;
            this.quarter2TotalDebtTextBox.TabStop = false;
            this.quarter2TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter2CashTextBox
            // 
            this.quarter2CashTextBox.Location = new System.Drawing.Point(123, 79);
            this.quarter2CashTextBox.Name = "quarter2CashTextBox";
            this.quarter2CashTextBox.ReadOnly = true;
            this.quarter2CashTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter2CashTextBox.TabIndex = 170;
            this.quarter2CashTextBox.TabStop = false;
            this.quarter2CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter2NetIncomeTextBox
            // 
            this.quarter2NetIncomeTextBox.Location = new System.Drawing.Point(123, 43);
            this.quarter2NetIncomeTextBox.Name = "quarter2NetIncomeTextBox";
            this.quarter2NetIncomeTextBox.ReadOnly = true;
            this.quarter2NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter2NetIncomeTextBox.TabIndex = 168;
            this.quarter2NetIncomeTextBox.TabStop = false;
            this.quarter2NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter2SalesTextBox
            // 
            this.quarter2SalesTextBox.Location = new System.Drawing.Point(123, 21);
            this.quarter2SalesTextBox.Name = "quarter2SalesTextBox";
            this.quarter2SalesTextBox.ReadOnly = true;
            this.quarter2SalesTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter2SalesTextBox.TabIndex = 167;
            this.quarter2SalesTextBox.TabStop = false;
            this.quarter2SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter2Label
            // 
            this.quarter2Label.Location = new System.Drawing.Point(121, 3);
            this.quarter2Label.Name = "quarter2Label";
            this.quarter2Label.Size = new System.Drawing.Size(115, 17);
            this.quarter2Label.TabIndex = 166;
            this.quarter2Label.Text = "Quarter";
            this.quarter2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quarter1TotalDebtTextBox
            // 
            this.quarter1TotalDebtTextBox.Location = new System.Drawing.Point(6, 101);
            this.quarter1TotalDebtTextBox.Name = "quarter1TotalDebtTextBox";
            this.quarter1TotalDebtTextBox.ReadOnly = true;
            this.quarter1TotalDebtTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter1TotalDebtTextBox.TabIndex = 164;
            this.quarter1TotalDebtTextBox.TabStop = false;
            this.quarter1TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter1CashTextBox
            // 
            this.quarter1CashTextBox.Location = new System.Drawing.Point(6, 79);
            this.quarter1CashTextBox.Name = "quarter1CashTextBox";
            this.quarter1CashTextBox.ReadOnly = true;
            this.quarter1CashTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter1CashTextBox.TabIndex = 165;
            this.quarter1CashTextBox.TabStop = false;
            this.quarter1CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter1NetIncomeTextBox
            // 
            this.quarter1NetIncomeTextBox.Location = new System.Drawing.Point(6, 43);
            this.quarter1NetIncomeTextBox.Name = "quarter1NetIncomeTextBox";
            this.quarter1NetIncomeTextBox.ReadOnly = true;
            this.quarter1NetIncomeTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter1NetIncomeTextBox.TabIndex = 163;
            this.quarter1NetIncomeTextBox.TabStop = false;
            this.quarter1NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // quarter1SalesTextBox
            // 
            this.quarter1SalesTextBox.Location = new System.Drawing.Point(6, 21);
            this.quarter1SalesTextBox.Name = "quarter1SalesTextBox";
            this.quarter1SalesTextBox.ReadOnly = true;
            this.quarter1SalesTextBox.Size = new System.Drawing.Size(66, 22);
            this.quarter1SalesTextBox.TabIndex = 162;
            this.quarter1SalesTextBox.TabStop = false;
            this.quarter1SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(153, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 16);
            this.label21.TabIndex = 168;
            this.label21.Text = "Total Debt";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(179, 96);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 16);
            this.label20.TabIndex = 167;
            this.label20.Text = "Cash";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 166;
            this.label10.Text = "Net Income";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(33, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 16);
            this.label9.TabIndex = 165;
            this.label9.Text = "Sales";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FundamentalsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1244, 152);
            this.Controls.Add(this.forecastPanel);
            this.Controls.Add(this.annualActualsPanel);
            this.Controls.Add(this.quarterlyActualsPanel);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FundamentalsForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fundamentals";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FundamentalsForm_FormClosing);
            this.forecastPanel.ResumeLayout(false);
            this.forecastPanel.PerformLayout();
            this.annualActualsPanel.ResumeLayout(false);
            this.annualActualsPanel.PerformLayout();
            this.quarterlyActualsPanel.ResumeLayout(false);
            this.quarterlyActualsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label year4Label;
        private System.Windows.Forms.Label year3Label;
        private System.Windows.Forms.Label year2Label;
        private System.Windows.Forms.Label year1Label;
        private System.Windows.Forms.Label quarter1Label;
        private System.Windows.Forms.Label quarter5Label;
        private System.Windows.Forms.Label quarter4Label;
        private System.Windows.Forms.Label quarter3Label;
        private System.Windows.Forms.Label quarter2Label;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox fiscalYTDNetIncomeTextBox;
        internal System.Windows.Forms.TextBox fiscalYTDSalesTextBox;
        internal System.Windows.Forms.TextBox year3TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox year2TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox year1TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox year3CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox year2CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox year1CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox year3NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox year2NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox year1NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox year3SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox year2SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox year1SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox year4TotalDebtTextBox;
        internal System.Windows.Forms.TextBox year4CashTextBox;
        internal System.Windows.Forms.TextBox year4NetIncomeTextBox;
        internal System.Windows.Forms.TextBox year4SalesTextBox;
        internal System.Windows.Forms.TextBox year3TotalDebtTextBox;
        internal System.Windows.Forms.TextBox year3CashTextBox;
        internal System.Windows.Forms.TextBox year3NetIncomeTextBox;
        internal System.Windows.Forms.TextBox year3SalesTextBox;
        internal System.Windows.Forms.TextBox year2TotalDebtTextBox;
        internal System.Windows.Forms.TextBox year2CashTextBox;
        internal System.Windows.Forms.TextBox year2NetIncomeTextBox;
        internal System.Windows.Forms.TextBox year2SalesTextBox;
        internal System.Windows.Forms.TextBox year1TotalDebtTextBox;
        internal System.Windows.Forms.TextBox year1CashTextBox;
        internal System.Windows.Forms.TextBox year1NetIncomeTextBox;
        internal System.Windows.Forms.TextBox year1SalesTextBox;
        internal System.Windows.Forms.TextBox quarter1TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter1CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter1NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter1SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter2TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter2CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter2NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter2SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter3TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter3CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter3NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter3SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter4TotalDebtDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter4CashDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter4NetIncomeDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter4SalesDifferenceTextBox;
        internal System.Windows.Forms.TextBox quarter5TotalDebtTextBox;
        internal System.Windows.Forms.TextBox quarter5CashTextBox;
        internal System.Windows.Forms.TextBox quarter5NetIncomeTextBox;
        internal System.Windows.Forms.TextBox quarter5SalesTextBox;
        internal System.Windows.Forms.TextBox quarter4TotalDebtTextBox;
        internal System.Windows.Forms.TextBox quarter4CashTextBox;
        internal System.Windows.Forms.TextBox quarter4NetIncomeTextBox;
        internal System.Windows.Forms.TextBox quarter4SalesTextBox;
        internal System.Windows.Forms.TextBox quarter3TotalDebtTextBox;
        internal System.Windows.Forms.TextBox quarter3CashTextBox;
        internal System.Windows.Forms.TextBox quarter3NetIncomeTextBox;
        internal System.Windows.Forms.TextBox quarter3SalesTextBox;
        internal System.Windows.Forms.TextBox quarter2TotalDebtTextBox;
        internal System.Windows.Forms.TextBox quarter2CashTextBox;
        internal System.Windows.Forms.TextBox quarter2NetIncomeTextBox;
        internal System.Windows.Forms.TextBox quarter2SalesTextBox;
        internal System.Windows.Forms.TextBox quarter1TotalDebtTextBox;
        internal System.Windows.Forms.TextBox quarter1CashTextBox;
        internal System.Windows.Forms.TextBox quarter1NetIncomeTextBox;
        internal System.Windows.Forms.TextBox quarter1SalesTextBox;
        internal System.Windows.Forms.Panel forecastPanel;
        internal System.Windows.Forms.Panel annualActualsPanel;
        internal System.Windows.Forms.Panel quarterlyActualsPanel;
        internal System.Windows.Forms.Label fiscalYTDLabel;
    }
}
