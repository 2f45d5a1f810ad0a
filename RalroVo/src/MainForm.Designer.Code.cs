/*
 * Sets layout, captions and event handlers for the filter tabs, custom-filter grid, context menus
 * and dashboard boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;



namespace RalroVo
{
    partial class MainForm
    {
        /// <summary>
        /// Only sets properties on existing controls, so it must run after they have been
        /// constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            filterFundamentalsTabPage.Controls.Add(this.filterCriteriaSalesGrowthGroupBox);
            this.filterFundamentalsTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterFundamentalsTabPage.Name = "filterFundamentalsTabPage";
            this.filterFundamentalsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterFundamentalsTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterFundamentalsTabPage.TabIndex = 7;
            this.filterFundamentalsTabPage.Text = "Fundamentals";
            // groupBox15
            this.groupBox15.Controls.Add(label150);
            this.groupBox15.Controls.Add(label151);
            this.groupBox15.Controls.Add(filterROELessThanComboBox);
            this.groupBox15.Controls.Add(filterROEGreaterThanComboBox);
            this.groupBox15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox15.Location = new System.Drawing.Point(470, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(104, 82);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "ROE";
            // label150
            this.label150.Location = new System.Drawing.Point(7, 52);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(20, 16);
            this.label150.TabIndex = 37;
            this.label150.Text = "<=";
            this.label150.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label151
            this.label151.Location = new System.Drawing.Point(7, 26);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(20, 16);
            this.label151.TabIndex = 37;
            this.label151.Text = ">=";
            this.label151.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterROELessThanComboBox
            this.filterROELessThanComboBox.CausesValidation = false;
            this.filterROELessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterROELessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterROELessThanComboBox.FormattingEnabled = true;
            this.filterROELessThanComboBox.Location = new System.Drawing.Point(29, 48);
            this.filterROELessThanComboBox.Name = "filterROELessThanComboBox";
            this.filterROELessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterROELessThanComboBox.TabIndex = 8;
            this.filterROELessThanComboBox.Tag = "decimals=2|Title=Return On Equity Less Than";
            this.filterROELessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterROELessThanComboBox_SelectedIndexChanged);
            // filterROEGreaterThanComboBox
            this.filterROEGreaterThanComboBox.CausesValidation = false;
            this.filterROEGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterROEGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterROEGreaterThanComboBox.FormattingEnabled = true;
            this.filterROEGreaterThanComboBox.Location = new System.Drawing.Point(29, 22);
            this.filterROEGreaterThanComboBox.Name = "filterROEGreaterThanComboBox";
            this.filterROEGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterROEGreaterThanComboBox.TabIndex = 7;
            this.filterROEGreaterThanComboBox.Tag = "decimals=2|Title=Return On Equity Greater Than";
            this.filterROEGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterROEGreaterThanComboBox_SelectedIndexChanged);
            // groupBox13
            this.groupBox13.Controls.Add(label146);
            this.groupBox13.Controls.Add(label147);
            this.groupBox13.Controls.Add(filterPEGRatioLessThanComboBox);
            this.groupBox13.Controls.Add(filterPEGRatioGreaterThanComboBox);
            this.groupBox13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox13.Location = new System.Drawing.Point(356, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(105, 82);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "PEG Ratio";
            // label146
            this.label146.Location = new System.Drawing.Point(7, 52);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(20, 16);
            this.label146.TabIndex = 37;
            this.label146.Text = "<=";
            this.label146.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label147
            this.label147.Location = new System.Drawing.Point(7, 26);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(20, 16);
            this.label147.TabIndex = 37;
            this.label147.Text = ">=";
            this.label147.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterPEGRatioLessThanComboBox
            this.filterPEGRatioLessThanComboBox.CausesValidation = false;
            this.filterPEGRatioLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPEGRatioLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPEGRatioLessThanComboBox.FormattingEnabled = true;
            this.filterPEGRatioLessThanComboBox.Location = new System.Drawing.Point(29, 48);
            this.filterPEGRatioLessThanComboBox.Name = "filterPEGRatioLessThanComboBox";
            this.filterPEGRatioLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPEGRatioLessThanComboBox.TabIndex = 8;
            this.filterPEGRatioLessThanComboBox.Tag = "decimals=2|Title=Price/Earnings to Growth Ratio Less Than";
            this.filterPEGRatioLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPEGRatioLessThanComboBox_SelectedIndexChanged);
            // filterPEGRatioGreaterThanComboBox
            this.filterPEGRatioGreaterThanComboBox.CausesValidation = false;
            this.filterPEGRatioGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPEGRatioGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPEGRatioGreaterThanComboBox.FormattingEnabled = true;
            this.filterPEGRatioGreaterThanComboBox.Location = new System.Drawing.Point(29, 22);
            this.filterPEGRatioGreaterThanComboBox.Name = "filterPEGRatioGreaterThanComboBox";
            this.filterPEGRatioGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPEGRatioGreaterThanComboBox.TabIndex = 7;
            this.filterPEGRatioGreaterThanComboBox.Tag = "decimals=2|Title=Price/Earnings to Growth Ratio Greater Than";
            this.filterPEGRatioGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPEGRatioGreaterThanComboBox_SelectedIndexChanged);
            // groupBox12
            this.groupBox12.Controls.Add(label144);
            this.groupBox12.Controls.Add(label145);
            this.groupBox12.Controls.Add(filterForwardPERatioLessThanComboBox);
            this.groupBox12.Controls.Add(filterForwardPERatioGreaterThanComboBox);
            this.groupBox12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox12.Location = new System.Drawing.Point(232, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(115, 82);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Forward PE Ratio";
            // label144
            this.label144.Location = new System.Drawing.Point(9, 52);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(20, 16);
            this.label144.TabIndex = 37;
            this.label144.Text = "<=";
            this.label144.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label145
            this.label145.Location = new System.Drawing.Point(9, 25);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(20, 16);
            this.label145.TabIndex = 37;
            this.label145.Text = ">=";
            this.label145.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterForwardPERatioLessThanComboBox
            this.filterForwardPERatioLessThanComboBox.CausesValidation = false;
            this.filterForwardPERatioLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterForwardPERatioLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterForwardPERatioLessThanComboBox.FormattingEnabled = true;
            this.filterForwardPERatioLessThanComboBox.Location = new System.Drawing.Point(31, 48);
            this.filterForwardPERatioLessThanComboBox.Name = "filterForwardPERatioLessThanComboBox";
            this.filterForwardPERatioLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterForwardPERatioLessThanComboBox.TabIndex = 8;
            this.filterForwardPERatioLessThanComboBox.Tag = "decimals=2|Title=Forward Price/Earnings Ratio Less Than";
            this.filterForwardPERatioLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterForwardPERatioLessThanComboBox_SelectedIndexChanged);
            // filterForwardPERatioGreaterThanComboBox
            this.filterForwardPERatioGreaterThanComboBox.CausesValidation = false;
            this.filterForwardPERatioGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterForwardPERatioGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterForwardPERatioGreaterThanComboBox.FormattingEnabled = true;
            this.filterForwardPERatioGreaterThanComboBox.Location = new System.Drawing.Point(31, 22);
            this.filterForwardPERatioGreaterThanComboBox.Name = "filterForwardPERatioGreaterThanComboBox";
            this.filterForwardPERatioGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterForwardPERatioGreaterThanComboBox.TabIndex = 7;
            this.filterForwardPERatioGreaterThanComboBox.Tag = "decimals=2|Title=Forward Price/Earnings Ratio Greater Than";
            this.filterForwardPERatioGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterForwardPERatioGreaterThanComboBox_SelectedIndexChanged);
            // groupBox11
            this.groupBox11.Controls.Add(label142);
            this.groupBox11.Controls.Add(label143);
            this.groupBox11.Controls.Add(filterPERatioLessThanComboBox);
            this.groupBox11.Controls.Add(filterPERatioGreaterThanComboBox);
            this.groupBox11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox11.Location = new System.Drawing.Point(119, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(105, 82);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "PE Ratio";
            // label142
            this.label142.Location = new System.Drawing.Point(7, 51);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(20, 16);
            this.label142.TabIndex = 37;
            this.label142.Text = "<=";
            this.label142.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label143
            this.label143.Location = new System.Drawing.Point(7, 25);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(20, 16);
            this.label143.TabIndex = 37;
            this.label143.Text = ">=";
            this.label143.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterPERatioLessThanComboBox
            this.filterPERatioLessThanComboBox.CausesValidation = false;
            this.filterPERatioLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPERatioLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPERatioLessThanComboBox.FormattingEnabled = true;
            this.filterPERatioLessThanComboBox.Location = new System.Drawing.Point(29, 48);
            this.filterPERatioLessThanComboBox.Name = "filterPERatioLessThanComboBox";
            this.filterPERatioLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPERatioLessThanComboBox.TabIndex = 8;
            this.filterPERatioLessThanComboBox.Tag = "decimals=2|Title=Price/Earnings Ratio Less Than";
            this.filterPERatioLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPERatioLessThanComboBox_SelectedIndexChanged);
            // filterPERatioGreaterThanComboBox
            this.filterPERatioGreaterThanComboBox.CausesValidation = false;
            this.filterPERatioGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterPERatioGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPERatioGreaterThanComboBox.FormattingEnabled = true;
            this.filterPERatioGreaterThanComboBox.Location = new System.Drawing.Point(29, 22);
            this.filterPERatioGreaterThanComboBox.Name = "filterPERatioGreaterThanComboBox";
            this.filterPERatioGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterPERatioGreaterThanComboBox.TabIndex = 7;
            this.filterPERatioGreaterThanComboBox.Tag = "decimals=2|Title=Price/Earnings Ratio Greater Than";
            this.filterPERatioGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterPERatioGreaterThanComboBox_SelectedIndexChanged);
            // filterCriteriaSalesGrowthGroupBox
            this.filterCriteriaSalesGrowthGroupBox.Controls.Add(this.label31);
            this.filterCriteriaSalesGrowthGroupBox.Controls.Add(this.filterQuarterOverQuarterSalesGrowthComboBox);
            this.filterCriteriaSalesGrowthGroupBox.Location = new System.Drawing.Point(7, 3);
            this.filterCriteriaSalesGrowthGroupBox.Name = "filterCriteriaSalesGrowthGroupBox";
            this.filterCriteriaSalesGrowthGroupBox.Size = new System.Drawing.Size(105, 58);
            this.filterCriteriaSalesGrowthGroupBox.TabIndex = 0;
            this.filterCriteriaSalesGrowthGroupBox.TabStop = false;
            this.filterCriteriaSalesGrowthGroupBox.Text = "Qtr/Qtr Growth";
            // label31
            this.label31.Location = new System.Drawing.Point(6, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 16);
            this.label31.TabIndex = 37;
            this.label31.Text = ">=";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterQuarterOverQuarterSalesGrowthComboBox
            this.filterQuarterOverQuarterSalesGrowthComboBox.CausesValidation = false;
            this.filterQuarterOverQuarterSalesGrowthComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterQuarterOverQuarterSalesGrowthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterQuarterOverQuarterSalesGrowthComboBox.FormattingEnabled = true;
            this.filterQuarterOverQuarterSalesGrowthComboBox.Location = new System.Drawing.Point(28, 22);
            this.filterQuarterOverQuarterSalesGrowthComboBox.Name = "filterQuarterOverQuarterSalesGrowthComboBox";
            this.filterQuarterOverQuarterSalesGrowthComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterQuarterOverQuarterSalesGrowthComboBox.TabIndex = 1;
            this.filterQuarterOverQuarterSalesGrowthComboBox.Tag = "decimals=0|Title=Qtr/Qtr Sales Growth Percentage Greater Than";
            this.filterQuarterOverQuarterSalesGrowthComboBox.SelectedIndexChanged += new System.EventHandler(this.filterQuarterOverQuarterSalesGrowthComboBox_SelectedIndexChanged);
            // filterSectorAndIndustryTabPage
            this.filterSectorAndIndustryTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterSectorAndIndustryTabPage.Controls.Add(this.filterIndustryPanel);
            this.filterSectorAndIndustryTabPage.Controls.Add(this.filterSectorPanel);
            this.filterSectorAndIndustryTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterSectorAndIndustryTabPage.Name = "filterSectorAndIndustryTabPage";
            this.filterSectorAndIndustryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterSectorAndIndustryTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterSectorAndIndustryTabPage.TabIndex = 9;
            this.filterSectorAndIndustryTabPage.Text = "Sector & Industry";
            // filterIndustryPanel
            this.filterIndustryPanel.Controls.Add(this.filterIndustryListBox);
            this.filterIndustryPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterIndustryPanel.Location = new System.Drawing.Point(128, 3);
            this.filterIndustryPanel.Name = "filterIndustryPanel";
            this.filterIndustryPanel.Size = new System.Drawing.Size(245, 110);
            this.filterIndustryPanel.TabIndex = 4;
            // filterIndustryListBox
            this.filterIndustryListBox.CausesValidation = false;
            this.filterIndustryListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterIndustryListBox.FormattingEnabled = true;
            this.filterIndustryListBox.ItemHeight = 16;
            this.filterIndustryListBox.Location = new System.Drawing.Point(0, 0);
            this.filterIndustryListBox.Name = "filterIndustryListBox";
            this.filterIndustryListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterIndustryListBox.Size = new System.Drawing.Size(245, 110);
            this.filterIndustryListBox.TabIndex = 2;
            this.filterIndustryListBox.SelectedIndexChanged += new System.EventHandler(this.filterIndustryListBox_SelectedIndexChanged);
            // filterSectorPanel
            this.filterSectorPanel.Controls.Add(this.filterSectorListBox);
            this.filterSectorPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterSectorPanel.Location = new System.Drawing.Point(3, 3);
            this.filterSectorPanel.Name = "filterSectorPanel";
            this.filterSectorPanel.Size = new System.Drawing.Size(125, 110);
            this.filterSectorPanel.TabIndex = 3;
            // filterSectorListBox
            this.filterSectorListBox.CausesValidation = false;
            this.filterSectorListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterSectorListBox.FormattingEnabled = true;
            this.filterSectorListBox.ItemHeight = 16;
            this.filterSectorListBox.Location = new System.Drawing.Point(0, 0);
            this.filterSectorListBox.Name = "filterSectorListBox";
            this.filterSectorListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterSectorListBox.Size = new System.Drawing.Size(125, 110);
            this.filterSectorListBox.TabIndex = 1;
            this.filterSectorListBox.SelectedIndexChanged += new System.EventHandler(this.filterSectorListBox_SelectedIndexChanged);
            // filterCountryTabPage
            this.filterCountryTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterCountryTabPage.Controls.Add(this.filterCountryListBox);
            this.filterCountryTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterCountryTabPage.Name = "filterCountryTabPage";
            this.filterCountryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterCountryTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterCountryTabPage.TabIndex = 8;
            this.filterCountryTabPage.Text = "Country";
            // filterCountryListBox
            this.filterCountryListBox.CausesValidation = false;
            this.filterCountryListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterCountryListBox.FormattingEnabled = true;
            this.filterCountryListBox.ItemHeight = 16;
            this.filterCountryListBox.Location = new System.Drawing.Point(3, 3);
            this.filterCountryListBox.Name = "filterCountryListBox";
            this.filterCountryListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterCountryListBox.Size = new System.Drawing.Size(143, 110);
            this.filterCountryListBox.TabIndex = 1;
            this.filterCountryListBox.SelectedIndexChanged += new System.EventHandler(this.filterCountryListBox_SelectedIndexChanged);
            // filterGainsAndLossesTabPage
            this.filterGainsAndLossesTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterGainsAndLossesTabPage.Controls.Add(this.filterAccountNameTabPanel);
            this.filterGainsAndLossesTabPage.Controls.Add(this.filterBrokerageTabPanel);
            this.filterGainsAndLossesTabPage.Controls.Add(this.panel22);
            this.filterGainsAndLossesTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterGainsAndLossesTabPage.Name = "filterGainsAndLossesTabPage";
            this.filterGainsAndLossesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterGainsAndLossesTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterGainsAndLossesTabPage.TabIndex = 12;
            this.filterGainsAndLossesTabPage.Text = "Gains & Losses";
            // filterAccountNameTabPanel
            this.filterAccountNameTabPanel.Controls.Add(this.panel27);
            this.filterAccountNameTabPanel.Controls.Add(this.panel28);
            this.filterAccountNameTabPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterAccountNameTabPanel.Location = new System.Drawing.Point(557, 3);
            this.filterAccountNameTabPanel.Name = "filterAccountNameTabPanel";
            this.filterAccountNameTabPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterAccountNameTabPanel.Size = new System.Drawing.Size(200, 110);
            this.filterAccountNameTabPanel.TabIndex = 5;
            // panel27
            this.panel27.Controls.Add(this.filterGainsAndLossesAccountNameListBox);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(10, 18);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(190, 92);
            this.panel27.TabIndex = 52;
            // filterGainsAndLossesAccountNameListBox
            this.filterGainsAndLossesAccountNameListBox.CausesValidation = false;
            this.filterGainsAndLossesAccountNameListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGainsAndLossesAccountNameListBox.FormattingEnabled = true;
            this.filterGainsAndLossesAccountNameListBox.ItemHeight = 16;
            this.filterGainsAndLossesAccountNameListBox.Location = new System.Drawing.Point(0, 0);
            this.filterGainsAndLossesAccountNameListBox.Name = "filterGainsAndLossesAccountNameListBox";
            this.filterGainsAndLossesAccountNameListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterGainsAndLossesAccountNameListBox.Size = new System.Drawing.Size(190, 92);
            this.filterGainsAndLossesAccountNameListBox.TabIndex = 49;
            this.filterGainsAndLossesAccountNameListBox.SelectedIndexChanged += new System.EventHandler(this.filterAccountNameListBox_SelectedIndexChanged);
            // panel28
            this.panel28.Controls.Add(this.label168);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(10, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(190, 18);
            this.panel28.TabIndex = 51;
            // label168
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(-3, 1);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(84, 16);
            this.label168.TabIndex = 50;
            this.label168.Text = "Account Name";
            // filterBrokerageTabPanel
            this.filterBrokerageTabPanel.Controls.Add(this.panel24);
            this.filterBrokerageTabPanel.Controls.Add(this.panel25);
            this.filterBrokerageTabPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterBrokerageTabPanel.Location = new System.Drawing.Point(357, 3);
            this.filterBrokerageTabPanel.Name = "filterBrokerageTabPanel";
            this.filterBrokerageTabPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterBrokerageTabPanel.Size = new System.Drawing.Size(200, 110);
            this.filterBrokerageTabPanel.TabIndex = 4;
            // panel24
            this.panel24.Controls.Add(this.filterGainsAndLossesBrokerageListBox);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(10, 18);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(190, 92);
            this.panel24.TabIndex = 52;
            // filterGainsAndLossesBrokerageListBox
            this.filterGainsAndLossesBrokerageListBox.CausesValidation = false;
            this.filterGainsAndLossesBrokerageListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGainsAndLossesBrokerageListBox.FormattingEnabled = true;
            this.filterGainsAndLossesBrokerageListBox.ItemHeight = 16;
            this.filterGainsAndLossesBrokerageListBox.Location = new System.Drawing.Point(0, 0);
            this.filterGainsAndLossesBrokerageListBox.Name = "filterGainsAndLossesBrokerageListBox";
            this.filterGainsAndLossesBrokerageListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterGainsAndLossesBrokerageListBox.Size = new System.Drawing.Size(190, 92);
            this.filterGainsAndLossesBrokerageListBox.TabIndex = 49;
            this.filterGainsAndLossesBrokerageListBox.SelectedIndexChanged += new System.EventHandler(this.filterBrokerageListBox_SelectedIndexChanged);
            // panel25
            this.panel25.Controls.Add(this.label164);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(10, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(190, 18);
            this.panel25.TabIndex = 51;
            // label164
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(-3, 1);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(62, 16);
            this.label164.TabIndex = 50;
            this.label164.Text = "Brokerage";
            // panel22
            this.panel22.Controls.Add(this.filterGainsAndLossesShowCheckBox);
            this.panel22.Controls.Add(this.gainsAndLossesDateRangeGroupBox);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel22.Location = new System.Drawing.Point(3, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(354, 110);
            this.panel22.TabIndex = 3;
            // filterGainsAndLossesShowCheckBox
            this.filterGainsAndLossesShowCheckBox.AutoSize = true;
            this.filterGainsAndLossesShowCheckBox.CausesValidation = false;
            this.filterGainsAndLossesShowCheckBox.Location = new System.Drawing.Point(5, 1);
            this.filterGainsAndLossesShowCheckBox.Name = "filterGainsAndLossesShowCheckBox";
            this.filterGainsAndLossesShowCheckBox.Size = new System.Drawing.Size(152, 17);
            this.filterGainsAndLossesShowCheckBox.TabIndex = 1;
            this.filterGainsAndLossesShowCheckBox.Text = "Show O&nly Gains && Losses";
            this.filterGainsAndLossesShowCheckBox.UseVisualStyleBackColor = true;
            this.filterGainsAndLossesShowCheckBox.CheckedChanged += new System.EventHandler(this.filterGainsAndLossesCheckBox_CheckedChanged);
            // gainsAndLossesDateRangeGroupBox
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.label71);
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.label51);
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.label8);
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.filterGainsAndLossesStartDateTimePicker);
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.filterGainsAndLossesEndDateTimePicker);
            this.gainsAndLossesDateRangeGroupBox.Controls.Add(this.filterGainsAndLossesDateRangeComboBox);
            this.gainsAndLossesDateRangeGroupBox.Location = new System.Drawing.Point(179, 1);
            this.gainsAndLossesDateRangeGroupBox.Name = "gainsAndLossesDateRangeGroupBox";
            this.gainsAndLossesDateRangeGroupBox.Size = new System.Drawing.Size(175, 101);
            this.gainsAndLossesDateRangeGroupBox.TabIndex = 2;
            this.gainsAndLossesDateRangeGroupBox.TabStop = false;
            this.gainsAndLossesDateRangeGroupBox.Text = "Date Range";
            // label71
            this.label71.Location = new System.Drawing.Point(45, 50);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(32, 16);
            this.label71.TabIndex = 66;
            this.label71.Text = "from";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label51
            this.label51.Location = new System.Drawing.Point(12, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 16);
            this.label51.TabIndex = 65;
            this.label51.Text = "Predefined";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label8
            this.label8.Location = new System.Drawing.Point(58, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 16);
            this.label8.TabIndex = 50;
            this.label8.Text = "to";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterGainsAndLossesStartDateTimePicker
            this.filterGainsAndLossesStartDateTimePicker.CausesValidation = false;
            this.filterGainsAndLossesStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.filterGainsAndLossesStartDateTimePicker.Location = new System.Drawing.Point(79, 46);
            this.filterGainsAndLossesStartDateTimePicker.Name = "filterGainsAndLossesStartDateTimePicker";
            this.filterGainsAndLossesStartDateTimePicker.Size = new System.Drawing.Size(86, 22);
            this.filterGainsAndLossesStartDateTimePicker.TabIndex = 3;
            this.filterGainsAndLossesStartDateTimePicker.ValueChanged += new System.EventHandler(this.filterGainsAndLossesStartDateTimePicker_ValueChanged);
            this.filterGainsAndLossesStartDateTimePicker.Leave += new System.EventHandler(this.filterGainsAndLossesStartDateTimePicker_Leave);
            // filterGainsAndLossesEndDateTimePicker
            this.filterGainsAndLossesEndDateTimePicker.CausesValidation = false;
            this.filterGainsAndLossesEndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.filterGainsAndLossesEndDateTimePicker.Location = new System.Drawing.Point(79, 69);
            this.filterGainsAndLossesEndDateTimePicker.Name = "filterGainsAndLossesEndDateTimePicker";
            this.filterGainsAndLossesEndDateTimePicker.Size = new System.Drawing.Size(84, 22);
            this.filterGainsAndLossesEndDateTimePicker.TabIndex = 4;
            this.filterGainsAndLossesEndDateTimePicker.ValueChanged += new System.EventHandler(this.filterGainsAndLossesEndDateTimePicker_ValueChanged);
            this.filterGainsAndLossesEndDateTimePicker.Leave += new System.EventHandler(this.filterGainsAndLossesEndDateTimePicker_Leave);
            // filterGainsAndLossesDateRangeComboBox
            this.filterGainsAndLossesDateRangeComboBox.CausesValidation = false;
            this.filterGainsAndLossesDateRangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterGainsAndLossesDateRangeComboBox.FormattingEnabled = true;
            this.filterGainsAndLossesDateRangeComboBox.Items.AddRange(new object[] { DATE_TIME_FRAME, WEEK_TIME_FRAME, MONTH_TIME_FRAME, YEAR_TIME_FRAME });
            this.filterGainsAndLossesDateRangeComboBox.Location = new System.Drawing.Point(79, 20);
            this.filterGainsAndLossesDateRangeComboBox.Name = "filterGainsAndLossesDateRangeComboBox";
            this.filterGainsAndLossesDateRangeComboBox.Size = new System.Drawing.Size(86, 24);
            this.filterGainsAndLossesDateRangeComboBox.TabIndex = 2;
            this.filterGainsAndLossesDateRangeComboBox.SelectedIndexChanged += new System.EventHandler(this.filterGainsAndLossesDateRangeComboBox_SelectedIndexChanged);
            // filterDividendsTabPage
            this.filterDividendsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterDividendsTabPage.Controls.Add(this.panel29);
            this.filterDividendsTabPage.Controls.Add(this.panel26);
            this.filterDividendsTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterDividendsTabPage.Name = "filterDividendsTabPage";
            this.filterDividendsTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterDividendsTabPage.TabIndex = 18;
            this.filterDividendsTabPage.Text = "Dividends";
            // panel29
            this.panel29.Controls.Add(this.panel30);
            this.panel29.Controls.Add(this.panel31);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel29.Location = new System.Drawing.Point(320, 0);
            this.panel29.Name = "panel29";
            this.panel29.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel29.Size = new System.Drawing.Size(200, 116);
            this.panel29.TabIndex = 6;
            // panel30
            this.panel30.Controls.Add(this.filterDividendsAccountNameListBox);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(10, 18);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(190, 98);
            this.panel30.TabIndex = 52;
            // filterDividendsAccountNameListBox
            this.filterDividendsAccountNameListBox.CausesValidation = false;
            this.filterDividendsAccountNameListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterDividendsAccountNameListBox.FormattingEnabled = true;
            this.filterDividendsAccountNameListBox.ItemHeight = 16;
            this.filterDividendsAccountNameListBox.Location = new System.Drawing.Point(0, 0);
            this.filterDividendsAccountNameListBox.Name = "filterDividendsAccountNameListBox";
            this.filterDividendsAccountNameListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterDividendsAccountNameListBox.Size = new System.Drawing.Size(190, 98);
            this.filterDividendsAccountNameListBox.TabIndex = 49;
            this.filterDividendsAccountNameListBox.SelectedIndexChanged += new System.EventHandler(this.filterDividendsAccountNameListBox_SelectedIndexChanged);
            // panel31
            this.panel31.Controls.Add(this.label173);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(10, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(190, 18);
            this.panel31.TabIndex = 51;
            // label173
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(-3, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(84, 16);
            this.label173.TabIndex = 50;
            this.label173.Text = "Account Name";
            // panel26
            this.panel26.Controls.Add(this.filterDividendsShowCheckBox);
            this.panel26.Controls.Add(this.groupBox23);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(320, 116);
            this.panel26.TabIndex = 4;
            // filterDividendsShowCheckBox
            this.filterDividendsShowCheckBox.AutoSize = true;
            this.filterDividendsShowCheckBox.CausesValidation = false;
            this.filterDividendsShowCheckBox.Location = new System.Drawing.Point(5, 1);
            this.filterDividendsShowCheckBox.Name = "filterDividendsShowCheckBox";
            this.filterDividendsShowCheckBox.Size = new System.Drawing.Size(127, 17);
            this.filterDividendsShowCheckBox.TabIndex = 1;
            this.filterDividendsShowCheckBox.Text = "Show O&nly Dividends";
            this.filterDividendsShowCheckBox.UseVisualStyleBackColor = true;
            this.filterDividendsShowCheckBox.CheckedChanged += new System.EventHandler(this.filterDividendsShowCheckBox_CheckedChanged);
            // groupBox23
            this.groupBox23.Controls.Add(this.label170);
            this.groupBox23.Controls.Add(this.label171);
            this.groupBox23.Controls.Add(this.label172);
            this.groupBox23.Controls.Add(this.filterDividendsStartDateTimePicker);
            this.groupBox23.Controls.Add(this.filterDividendsEndDateTimePicker);
            this.groupBox23.Controls.Add(this.filterDividendsDateRangeComboBox);
            this.groupBox23.Location = new System.Drawing.Point(146, 1);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(175, 101);
            this.groupBox23.TabIndex = 2;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Date Range";
            // label170
            this.label170.Location = new System.Drawing.Point(45, 50);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(32, 16);
            this.label170.TabIndex = 66;
            this.label170.Text = "from";
            this.label170.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label171
            this.label171.Location = new System.Drawing.Point(12, 24);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(65, 16);
            this.label171.TabIndex = 65;
            this.label171.Text = "Predefined";
            this.label171.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label172
            this.label172.Location = new System.Drawing.Point(58, 72);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(19, 16);
            this.label172.TabIndex = 50;
            this.label172.Text = "to";
            this.label172.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // filterDividendsStartDateTimePicker
            this.filterDividendsStartDateTimePicker.CausesValidation = false;
            this.filterDividendsStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.filterDividendsStartDateTimePicker.Location = new System.Drawing.Point(79, 46);
            this.filterDividendsStartDateTimePicker.Name = "filterDividendsStartDateTimePicker";
            this.filterDividendsStartDateTimePicker.Size = new System.Drawing.Size(86, 22);
            this.filterDividendsStartDateTimePicker.TabIndex = 3;
            this.filterDividendsStartDateTimePicker.ValueChanged += new System.EventHandler(this.filterDividendsStartDateTimePicker_ValueChanged);
            this.filterDividendsStartDateTimePicker.Leave += new System.EventHandler(this.filterDividendsStartDateTimePicker_Leave);
            // filterDividendsEndDateTimePicker
            this.filterDividendsEndDateTimePicker.CausesValidation = false;
            this.filterDividendsEndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.filterDividendsEndDateTimePicker.Location = new System.Drawing.Point(79, 69);
            this.filterDividendsEndDateTimePicker.Name = "filterDividendsEndDateTimePicker";
            this.filterDividendsEndDateTimePicker.Size = new System.Drawing.Size(84, 22);
            this.filterDividendsEndDateTimePicker.TabIndex = 4;
            this.filterDividendsEndDateTimePicker.ValueChanged += new System.EventHandler(this.filterDividendsEndDateTimePicker_ValueChanged);
            this.filterDividendsEndDateTimePicker.Leave += new System.EventHandler(this.filterDividendsEndDateTimePicker_Leave);
            // filterDividendsDateRangeComboBox
            this.filterDividendsDateRangeComboBox.CausesValidation = false;
            this.filterDividendsDateRangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterDividendsDateRangeComboBox.FormattingEnabled = true;
            this.filterDividendsDateRangeComboBox.Items.AddRange(new object[] { DATE_TIME_FRAME, WEEK_TIME_FRAME, MONTH_TIME_FRAME, YEAR_TIME_FRAME });
            this.filterDividendsDateRangeComboBox.Location = new System.Drawing.Point(79, 20);
            this.filterDividendsDateRangeComboBox.Name = "filterDividendsDateRangeComboBox";
            this.filterDividendsDateRangeComboBox.Size = new System.Drawing.Size(86, 24);
            this.filterDividendsDateRangeComboBox.TabIndex = 2;
            this.filterDividendsDateRangeComboBox.SelectedIndexChanged += new System.EventHandler(this.filterDividendsDateRangeComboBox_SelectedIndexChanged);
            // filterCustomTabPage
            this.filterCustomTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterCustomTabPage.Controls.Add(this.filterCustomDataGridView);
            this.filterCustomTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterCustomTabPage.Name = "filterCustomTabPage";
            this.filterCustomTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterCustomTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterCustomTabPage.TabIndex = 13;
            this.filterCustomTabPage.Text = "Custom";
            // filterCustomDataGridView
            this.filterCustomDataGridView.AllowUserToResizeColumns = false;
            this.filterCustomDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.filterCustomDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.filterCustomDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(PREFERRED_FONT_NAME, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.filterCustomDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.filterCustomDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filterCustomDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Help,
            this.FieldName,
            this.Operator,
            this.SecondFieldName,
            this.Value});
            this.filterCustomDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.filterCustomDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterCustomDataGridView.Location = new System.Drawing.Point(3, 3);
            this.filterCustomDataGridView.Name = "filterCustomDataGridView";
            this.filterCustomDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.filterCustomDataGridView.Size = new System.Drawing.Size(1226, 110);
            this.filterCustomDataGridView.TabIndex = 0;
            this.filterCustomDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.filterCustomDataGridView_CellClick);
            this.filterCustomDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.rightMouseClick_CellMouseDown);
            this.filterCustomDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.filterCustomDataGridView_CellPainting);
            this.filterCustomDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.filterCustomDataGridView_EditingControlShowing);
            this.filterCustomDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.filterCustomDataGridView_RowsRemoved);
            this.filterCustomDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.filterCustomDataGridView_RowValidated);
            this.filterCustomDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.filterCustomDataGridView_RowValidating);
            // Help
            this.Help.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Help.Frozen = true;
            this.Help.HeaderText = "";
            this.Help.Name = HELP_COLUMN_NAME;
            this.Help.ReadOnly = true;
            this.Help.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Help.UseColumnTextForButtonValue = true;
            this.Help.Width = 20;
            // FieldName
            this.FieldName.HeaderText = "Field Name";
            this.FieldName.Name = FIELD_NAME_COLUMN_NAME;
            this.FieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FieldName.Width = 300;
            // Operator
            this.Operator.HeaderText = OPERATOR_COLUMN_NAME;
            this.Operator.Name = OPERATOR_COLUMN_NAME;
            this.Operator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Operator.Width = 75;
            // SecondFieldName
            this.SecondFieldName.HeaderText = "Field Name (Optional)";
            this.SecondFieldName.Name = SECOND_FIELD_NAME_COLUMN_NAME;
            this.SecondFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SecondFieldName.Width = 300;
            // Value
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Value.HeaderText = VALUE_COLUMN_NAME;
            this.Value.Name = VALUE_COLUMN_NAME;
            // dataGridViewContextMenuStrip
            this.dataGridViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnDesignerToolStripMenuItem,
            this.tickerDataGridViewSlideShowSpacerToolStripMenuItem,
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem,
            this.showRowNumbersToolStripMenuItem,
            this.toolStripMenuItem8,
            this.removeTickerFromToolStripMenuItem,
            this.addTickerToViewToolStripMenuItem,
            this.toolStripMenuItem1,
            this.deleteRowToolStripMenuItem});
            this.dataGridViewContextMenuStrip.Name = "hideDataGridViewColumnsContextMenuStrip";
            this.dataGridViewContextMenuStrip.Size = new System.Drawing.Size(361, 154);
            this.dataGridViewContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.dataGridViewContextMenuStrip_Opening);
            // columnDesignerToolStripMenuItem
            this.columnDesignerToolStripMenuItem.Name = "columnDesignerToolStripMenuItem";
            this.columnDesignerToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.columnDesignerToolStripMenuItem.Text = "Column Designer...";
            this.columnDesignerToolStripMenuItem.Click += new System.EventHandler(this.columnDesignerToolStripMenuItem_Click);
            // tickerDataGridViewSlideShowSpacerToolStripMenuItem
            this.tickerDataGridViewSlideShowSpacerToolStripMenuItem.Name = "tickerDataGridViewSlideShowSpacerToolStripMenuItem";
            this.tickerDataGridViewSlideShowSpacerToolStripMenuItem.Size = new System.Drawing.Size(357, 6);
            // tickerDataGridViewSlideShowEnabledToolStripMenuItem
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem.Name = "tickerDataGridViewSlideShowEnabledToolStripMenuItem";
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem.Text = "Slide Show";
            this.tickerDataGridViewSlideShowEnabledToolStripMenuItem.Click += new System.EventHandler(this.tickerDataGridViewSlideShowToolStripMenuItem_Click);
            // showRowNumbersToolStripMenuItem
            this.showRowNumbersToolStripMenuItem.Checked = true;
            this.showRowNumbersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRowNumbersToolStripMenuItem.Name = "showRowNumbersToolStripMenuItem";
            this.showRowNumbersToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.showRowNumbersToolStripMenuItem.Text = "Show Row Numbers";
            this.showRowNumbersToolStripMenuItem.Click += new System.EventHandler(this.showRowNumbersToolStripMenuItem_Click);
            // toolStripMenuItem8
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(357, 6);
            this.toolStripMenuItem8.Visible = false;
            // removeTickerFromToolStripMenuItem
            this.removeTickerFromToolStripMenuItem.Name = "removeTickerFromToolStripMenuItem";
            this.removeTickerFromToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.removeTickerFromToolStripMenuItem.Text = "Remove Selected Tickers from Current Assigned Views";
            this.removeTickerFromToolStripMenuItem.Visible = false;
            this.removeTickerFromToolStripMenuItem.Click += new System.EventHandler(this.removeTickerFromToolStripMenuItem_Click);
            // addTickerToViewToolStripMenuItem
            this.addTickerToViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assignTickersToolStripComboBox});
            this.addTickerToViewToolStripMenuItem.Name = "addTickerToViewToolStripMenuItem";
            this.addTickerToViewToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.addTickerToViewToolStripMenuItem.Text = "Add Ticker to:";
            this.addTickerToViewToolStripMenuItem.Visible = false;
            // assignTickersToolStripComboBox
            this.assignTickersToolStripComboBox.Name = "assignTickersToolStripComboBox";
            this.assignTickersToolStripComboBox.Size = new System.Drawing.Size(275, 23);
            this.assignTickersToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.assignTickersToolStripComboBox_SelectedIndexChanged);
            this.assignTickersToolStripComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.assignTickersToolStripComboBox_KeyDown);
            this.assignTickersToolStripComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.assignTickersToolStripComboBox_KeyPress);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(357, 6);
            // deleteRowToolStripMenuItem
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(360, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Selected Row(s)";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // dashboardTabPage
            this.dashboardTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.dashboardTabPage.CausesValidation = false;
            this.dashboardTabPage.Controls.Add(this.groupBox19);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox5);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox6);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox7);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox4);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox3);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox2);
            this.dashboardTabPage.Controls.Add(this.dashboardGroupBox1);
            this.dashboardTabPage.Location = new System.Drawing.Point(4, 28);
            this.dashboardTabPage.Name = "dashboardTabPage";
            this.dashboardTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dashboardTabPage.Size = new System.Drawing.Size(1246, 151);
            this.dashboardTabPage.TabIndex = 12;
            this.dashboardTabPage.Text = "Dashboard";
            // 
            // groupBox19
            // 
            this.groupBox19.CausesValidation = false;
            this.groupBox19.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.groupBox19.Controls.Add(this.myRatingTextBox);
            this.groupBox19.Location = new System.Drawing.Point(6, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(75, 49);
            this.groupBox19.TabIndex = 146;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "My Rating";
            this.dashboardContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeLabelToolStripMenuItem,
            this.changeRulesToolStripMenuItem,
            this.toolStripMenuItem4,
            this.clearToolStripMenuItem});
            this.dashboardContextMenuStrip.Name = "dashboardContextMenuStrip";
            this.dashboardContextMenuStrip.Size = new System.Drawing.Size(156, 76);
            this.dashboardContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.dashboardContextMenuStrip_Opening);
            // 
            // changeLabelToolStripMenuItem
            // 
            this.changeLabelToolStripMenuItem.Name = "changeLabelToolStripMenuItem";
            this.changeLabelToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.changeLabelToolStripMenuItem.Text = "Change Text...";
            this.changeLabelToolStripMenuItem.Click += new System.EventHandler(this.changeLabelToolStripMenuItem_Click);
            // 
            // changeRulesToolStripMenuItem
            // 
            this.changeRulesToolStripMenuItem.Name = "changeRulesToolStripMenuItem";
            this.changeRulesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.changeRulesToolStripMenuItem.Text = "Change Rules...";
            this.changeRulesToolStripMenuItem.Click += new System.EventHandler(this.changeRulesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 6);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // myRatingTextBox
            // 
            this.myRatingTextBox.AllowDrop = true;
            this.myRatingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myRatingTextBox.CausesValidation = false;
            this.myRatingTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.myRatingTextBox.Location = new System.Drawing.Point(6, 19);
            this.myRatingTextBox.Name = "myRatingTextBox";
            this.myRatingTextBox.ReadOnly = true;
            this.myRatingTextBox.Size = new System.Drawing.Size(44, 22);
            this.myRatingTextBox.TabIndex = 139;
            this.myRatingTextBox.TabStop = false;
            this.myRatingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dashboardGroupBox5
            // 
            this.dashboardGroupBox5.CausesValidation = false;
            this.dashboardGroupBox5.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox4);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox3);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox2);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox1);
            this.dashboardGroupBox5.Location = new System.Drawing.Point(750, 6);
            this.dashboardGroupBox5.Name = "dashboardGroupBox5";
            this.dashboardGroupBox5.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox5.TabIndex = 143;
            this.dashboardGroupBox5.TabStop = false;
            this.dashboardGroupBox5.Text = "Box 5";
            // 
            // dashboardGroupBox5TextBox4
            // 
            this.dashboardGroupBox5TextBox4.AllowDrop = true;
            this.dashboardGroupBox5TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox4.CausesValidation = false;
            this.dashboardGroupBox5TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox5TextBox4.Name = "dashboardGroupBox5TextBox4";
            this.dashboardGroupBox5TextBox4.ReadOnly = true;
            this.dashboardGroupBox5TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox4.TabIndex = 142;
            this.dashboardGroupBox5TextBox4.TabStop = false;
            this.dashboardGroupBox5TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox5TextBox4.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox5TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox5TextBox3
            // 
            this.dashboardGroupBox5TextBox3.AllowDrop = true;
            this.dashboardGroupBox5TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox3.CausesValidation = false;
            this.dashboardGroupBox5TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox5TextBox3.Name = "dashboardGroupBox5TextBox3";
            this.dashboardGroupBox5TextBox3.ReadOnly = true;
            this.dashboardGroupBox5TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox3.TabIndex = 141;
            this.dashboardGroupBox5TextBox3.TabStop = false;
            this.dashboardGroupBox5TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox5TextBox3.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox5TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox5TextBox2
            // 
            this.dashboardGroupBox5TextBox2.AllowDrop = true;
            this.dashboardGroupBox5TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox2.CausesValidation = false;
            this.dashboardGroupBox5TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox5TextBox2.Name = "dashboardGroupBox5TextBox2";
            this.dashboardGroupBox5TextBox2.ReadOnly = true;
            this.dashboardGroupBox5TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox2.TabIndex = 140;
            this.dashboardGroupBox5TextBox2.TabStop = false;
            this.dashboardGroupBox5TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox5TextBox2.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox5TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox5TextBox1
            // 
            this.dashboardGroupBox5TextBox1.AllowDrop = true;
            this.dashboardGroupBox5TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox1.CausesValidation = false;
            this.dashboardGroupBox5TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox5TextBox1.Name = "dashboardGroupBox5TextBox1";
            this.dashboardGroupBox5TextBox1.ReadOnly = true;
            this.dashboardGroupBox5TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox1.TabIndex = 139;
            this.dashboardGroupBox5TextBox1.TabStop = false;
            this.dashboardGroupBox5TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox5TextBox1.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox5TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox6
            // 
            this.dashboardGroupBox6.CausesValidation = false;
            this.dashboardGroupBox6.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox4);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox3);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox2);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox1);
            this.dashboardGroupBox6.Location = new System.Drawing.Point(915, 6);
            this.dashboardGroupBox6.Name = "dashboardGroupBox6";
            this.dashboardGroupBox6.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox6.TabIndex = 143;
            this.dashboardGroupBox6.TabStop = false;
            this.dashboardGroupBox6.Text = "Box 6";
            // 
            // dashboardGroupBox6TextBox4
            // 
            this.dashboardGroupBox6TextBox4.AllowDrop = true;
            this.dashboardGroupBox6TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox4.CausesValidation = false;
            this.dashboardGroupBox6TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox6TextBox4.Name = "dashboardGroupBox6TextBox4";
            this.dashboardGroupBox6TextBox4.ReadOnly = true;
            this.dashboardGroupBox6TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox4.TabIndex = 142;
            this.dashboardGroupBox6TextBox4.TabStop = false;
            this.dashboardGroupBox6TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox6TextBox4.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox6TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox6TextBox3
            // 
            this.dashboardGroupBox6TextBox3.AllowDrop = true;
            this.dashboardGroupBox6TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox3.CausesValidation = false;
            this.dashboardGroupBox6TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox6TextBox3.Name = "dashboardGroupBox6TextBox3";
            this.dashboardGroupBox6TextBox3.ReadOnly = true;
            this.dashboardGroupBox6TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox3.TabIndex = 141;
            this.dashboardGroupBox6TextBox3.TabStop = false;
            this.dashboardGroupBox6TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox6TextBox3.DoubleClick += new System.EventHandler(ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox6TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox6TextBox2
            // 
            this.dashboardGroupBox6TextBox2.AllowDrop = true;
            this.dashboardGroupBox6TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox2.CausesValidation = false;
            this.dashboardGroupBox6TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
        }
    }
}
