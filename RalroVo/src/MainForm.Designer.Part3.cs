/*
 * Sets up several filter tab pages by placing combo boxes, list boxes and labels in group boxes
 * and panels, then wiring their selection-change handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Only sets properties on controls created elsewhere, so every referenced control must be
        /// non-null before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label43);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label38);
            this.filterCriteriaSMAGroupBox.Controls.Add(this.label37);
            this.filterCriteriaSMAGroupBox.Location = new System.Drawing.Point(7, 3);
            this.filterCriteriaSMAGroupBox.Name = "filterCriteriaSMAGroupBox";
            this.filterCriteriaSMAGroupBox.Size = new System.Drawing.Size(269, 105);
            this.filterCriteriaSMAGroupBox.TabIndex = 1;
            this.filterCriteriaSMAGroupBox.TabStop = false;
            this.filterCriteriaSMAGroupBox.Text = "SMAs";
            // 
            // filter20And200SMACrossoverComboBox
            // 
            this.filter20And200SMACrossoverComboBox.CausesValidation = false;
            this.filter20And200SMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20And200SMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20And200SMACrossoverComboBox.FormattingEnabled = true;
            this.filter20And200SMACrossoverComboBox.Location = new System.Drawing.Point(217, 47);
            this.filter20And200SMACrossoverComboBox.Name = "filter20And200SMACrossoverComboBox";
            this.filter20And200SMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20And200SMACrossoverComboBox.TabIndex = 5;
            this.filter20And200SMACrossoverComboBox.Tag = "decimals=0|Title=20 & 200 SMA % From Each Other";
            this.filter20And200SMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20And200SMACrossoverComboBox_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(106, 51);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(109, 16);
            this.label64.TabIndex = 46;
            this.label64.Text = "20 && 200 Crossover";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20And50SMACrossoverComboBox
            // 
            this.filter20And50SMACrossoverComboBox.CausesValidation = false;
            this.filter20And50SMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20And50SMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20And50SMACrossoverComboBox.FormattingEnabled = true;
            this.filter20And50SMACrossoverComboBox.Location = new System.Drawing.Point(217, 21);
            this.filter20And50SMACrossoverComboBox.Name = "filter20And50SMACrossoverComboBox";
            this.filter20And50SMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20And50SMACrossoverComboBox.TabIndex = 4;
            this.filter20And50SMACrossoverComboBox.Tag = "decimals=0|Title=20 & 50 SMA % From Each Other";
            this.filter20And50SMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20And50SMACrossoverComboBox_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(112, 26);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(103, 16);
            this.label63.TabIndex = 44;
            this.label63.Text = "20 && 50 Crossover";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20DaySMAComboBox
            // 
            this.filter20DaySMAComboBox.CausesValidation = false;
            this.filter20DaySMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DaySMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DaySMAComboBox.FormattingEnabled = true;
            this.filter20DaySMAComboBox.Location = new System.Drawing.Point(54, 21);
            this.filter20DaySMAComboBox.Name = "filter20DaySMAComboBox";
            this.filter20DaySMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter20DaySMAComboBox.TabIndex = 1;
            this.filter20DaySMAComboBox.Tag = "decimals=0|Title=20 Day SMA Within % of Price";
            this.filter20DaySMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DaySMAComboBox_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(11, 25);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(43, 16);
            this.label62.TabIndex = 42;
            this.label62.Text = "20 Day";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter50And200SMACrossoverComboBox
            // 
            this.filter50And200SMACrossoverComboBox.CausesValidation = false;
            this.filter50And200SMACrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50And200SMACrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50And200SMACrossoverComboBox.FormattingEnabled = true;
            this.filter50And200SMACrossoverComboBox.Location = new System.Drawing.Point(217, 73);
            this.filter50And200SMACrossoverComboBox.Name = "filter50And200SMACrossoverComboBox";
            this.filter50And200SMACrossoverComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter50And200SMACrossoverComboBox.TabIndex = 6;
            this.filter50And200SMACrossoverComboBox.Tag = "decimals=0|Title=50 & 200 SMA % From Each Other";
            this.filter50And200SMACrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50And200SMACrossoverComboBox_SelectedIndexChanged);
            // 
            // filter200DaySMAComboBox
            // 
            this.filter200DaySMAComboBox.CausesValidation = false;
            this.filter200DaySMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter200DaySMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter200DaySMAComboBox.FormattingEnabled = true;
            this.filter200DaySMAComboBox.Location = new System.Drawing.Point(54, 73);
            this.filter200DaySMAComboBox.Name = "filter200DaySMAComboBox";
            this.filter200DaySMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter200DaySMAComboBox.TabIndex = 3;
            this.filter200DaySMAComboBox.Tag = "decimals=0|Title=200 Day SMA Within % of Price";
            this.filter200DaySMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter200DaySMAComboBox_SelectedIndexChanged);
            // 
            // filter50DaySMAComboBox
            // 
            this.filter50DaySMAComboBox.CausesValidation = false;
            this.filter50DaySMAComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50DaySMAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50DaySMAComboBox.FormattingEnabled = true;
            this.filter50DaySMAComboBox.Location = new System.Drawing.Point(54, 47);
            this.filter50DaySMAComboBox.Name = "filter50DaySMAComboBox";
            this.filter50DaySMAComboBox.Size = new System.Drawing.Size(44, 24);
            this.filter50DaySMAComboBox.TabIndex = 2;
            this.filter50DaySMAComboBox.Tag = "decimals=0|Title=50 Day SMA Within % of Price";
            this.filter50DaySMAComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50DaySMAComboBox_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(105, 76);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(109, 16);
            this.label43.TabIndex = 40;
            this.label43.Text = "50 && 200 Crossover";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(5, 77);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(49, 16);
            this.label38.TabIndex = 38;
            this.label38.Text = "200 Day";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(11, 51);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(43, 16);
            this.label37.TabIndex = 36;
            this.label37.Text = "50 Day";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterBollingerBandsTabPage
            // 
            this.filterBollingerBandsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterBollingerBandsTabPage.Controls.Add(this.groupBox2);
            this.filterBollingerBandsTabPage.Controls.Add(this.groupBox3);
            this.filterBollingerBandsTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterBollingerBandsTabPage.Name = "filterBollingerBandsTabPage";
            this.filterBollingerBandsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterBollingerBandsTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterBollingerBandsTabPage.TabIndex = 15;
            this.filterBollingerBandsTabPage.Text = "Bollinger Bands";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.filter20DayEMABollingerBandCrossoverComboBox);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.filter20DayEMAUpperBollingerBandComboBox);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.filter20DayEMALowerBollingerBandComboBox);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Location = new System.Drawing.Point(159, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 105);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EMA (20, 2)";
            // 
            // filter20DayEMABollingerBandCrossoverComboBox
            // 
            this.filter20DayEMABollingerBandCrossoverComboBox.CausesValidation = false;
            this.filter20DayEMABollingerBandCrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DayEMABollingerBandCrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DayEMABollingerBandCrossoverComboBox.FormattingEnabled = true;
            this.filter20DayEMABollingerBandCrossoverComboBox.Location = new System.Drawing.Point(77, 73);
            this.filter20DayEMABollingerBandCrossoverComboBox.Name = "filter20DayEMABollingerBandCrossoverComboBox";
            this.filter20DayEMABollingerBandCrossoverComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DayEMABollingerBandCrossoverComboBox.TabIndex = 2;
            this.filter20DayEMABollingerBandCrossoverComboBox.Tag = "decimals=0|Title=Upper & Lower Bollinger Band % From Each Other";
            this.filter20DayEMABollingerBandCrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DayEMABollingerBandCrossoverComboBox_SelectedIndexChanged);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(14, 77);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(62, 16);
            this.label72.TabIndex = 44;
            this.label72.Text = "Crossover";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20DayEMAUpperBollingerBandComboBox
            // 
            this.filter20DayEMAUpperBollingerBandComboBox.CausesValidation = false;
            this.filter20DayEMAUpperBollingerBandComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DayEMAUpperBollingerBandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DayEMAUpperBollingerBandComboBox.FormattingEnabled = true;
            this.filter20DayEMAUpperBollingerBandComboBox.Location = new System.Drawing.Point(77, 21);
            this.filter20DayEMAUpperBollingerBandComboBox.Name = "filter20DayEMAUpperBollingerBandComboBox";
            this.filter20DayEMAUpperBollingerBandComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DayEMAUpperBollingerBandComboBox.TabIndex = 0;
            this.filter20DayEMAUpperBollingerBandComboBox.Tag = "decimals=0|Title=Upper Bollinger Band Within % of Price";
            this.filter20DayEMAUpperBollingerBandComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DayEMAUpperBollingerBandComboBox_SelectedIndexChanged);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(36, 51);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(40, 16);
            this.label73.TabIndex = 42;
            this.label73.Text = "Lower";
            this.label73.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20DayEMALowerBollingerBandComboBox
            // 
            this.filter20DayEMALowerBollingerBandComboBox.CausesValidation = false;
            this.filter20DayEMALowerBollingerBandComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DayEMALowerBollingerBandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DayEMALowerBollingerBandComboBox.FormattingEnabled = true;
            this.filter20DayEMALowerBollingerBandComboBox.Location = new System.Drawing.Point(77, 47);
            this.filter20DayEMALowerBollingerBandComboBox.Name = "filter20DayEMALowerBollingerBandComboBox";
            this.filter20DayEMALowerBollingerBandComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DayEMALowerBollingerBandComboBox.TabIndex = 1;
            this.filter20DayEMALowerBollingerBandComboBox.Tag = "decimals=0|Title=Lower Bollinger Band Within % of Price";
            this.filter20DayEMALowerBollingerBandComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DayEMALowerBollingerBandComboBox_SelectedIndexChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(36, 25);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(40, 16);
            this.label74.TabIndex = 36;
            this.label74.Text = "Upper";
            this.label74.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.filter20DaySMABollingerBandCrossoverComboBox);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.filter20DaySMAUpperBollingerBandComboBox);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.filter20DaySMALowerBollingerBandComboBox);
            this.groupBox3.Controls.Add(this.label83);
            this.groupBox3.Location = new System.Drawing.Point(7, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 105);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SMA (20, 2)";
            // 
            // filter20DaySMABollingerBandCrossoverComboBox
            // 
            this.filter20DaySMABollingerBandCrossoverComboBox.CausesValidation = false;
            this.filter20DaySMABollingerBandCrossoverComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DaySMABollingerBandCrossoverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DaySMABollingerBandCrossoverComboBox.FormattingEnabled = true;
            this.filter20DaySMABollingerBandCrossoverComboBox.Location = new System.Drawing.Point(70, 73);
            this.filter20DaySMABollingerBandCrossoverComboBox.Name = "filter20DaySMABollingerBandCrossoverComboBox";
            this.filter20DaySMABollingerBandCrossoverComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DaySMABollingerBandCrossoverComboBox.TabIndex = 2;
            this.filter20DaySMABollingerBandCrossoverComboBox.Tag = "decimals=0|Title=Upper & Lower Bollinger Band % From Each Other";
            this.filter20DaySMABollingerBandCrossoverComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DaySMABollingerBandCrossoverComboBox_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(7, 77);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(62, 16);
            this.label79.TabIndex = 44;
            this.label79.Text = "Crossover";
            this.label79.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20DaySMAUpperBollingerBandComboBox
            // 
            this.filter20DaySMAUpperBollingerBandComboBox.CausesValidation = false;
            this.filter20DaySMAUpperBollingerBandComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DaySMAUpperBollingerBandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DaySMAUpperBollingerBandComboBox.FormattingEnabled = true;
            this.filter20DaySMAUpperBollingerBandComboBox.Location = new System.Drawing.Point(70, 21);
            this.filter20DaySMAUpperBollingerBandComboBox.Name = "filter20DaySMAUpperBollingerBandComboBox";
            this.filter20DaySMAUpperBollingerBandComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DaySMAUpperBollingerBandComboBox.TabIndex = 0;
            this.filter20DaySMAUpperBollingerBandComboBox.Tag = "decimals=0|Title=Upper Bollinger Band Within % of Price";
            this.filter20DaySMAUpperBollingerBandComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DaySMAUpperBollingerBandComboBox_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(29, 51);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(40, 16);
            this.label80.TabIndex = 42;
            this.label80.Text = "Lower";
            this.label80.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter20DaySMALowerBollingerBandComboBox
            // 
            this.filter20DaySMALowerBollingerBandComboBox.CausesValidation = false;
            this.filter20DaySMALowerBollingerBandComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter20DaySMALowerBollingerBandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter20DaySMALowerBollingerBandComboBox.FormattingEnabled = true;
            this.filter20DaySMALowerBollingerBandComboBox.Location = new System.Drawing.Point(70, 47);
            this.filter20DaySMALowerBollingerBandComboBox.Name = "filter20DaySMALowerBollingerBandComboBox";
            this.filter20DaySMALowerBollingerBandComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter20DaySMALowerBollingerBandComboBox.TabIndex = 1;
            this.filter20DaySMALowerBollingerBandComboBox.Tag = "decimals=0|Title=Lower Bollinger Band Within % of Price";
            this.filter20DaySMALowerBollingerBandComboBox.SelectedIndexChanged += new System.EventHandler(this.filter20DaySMALowerBollingerBandComboBox_SelectedIndexChanged);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(29, 25);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(40, 16);
            this.label83.TabIndex = 36;
            this.label83.Text = "Upper";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterInsiderTradingTabPage
            // 
            this.filterInsiderTradingTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterInsiderTradingTabPage.Controls.Add(this.filterCriteriaInsiderTradingTransactionValueGroupBox);
            this.filterInsiderTradingTabPage.Controls.Add(this.filterCriteriaInsiderTradingWithinDaysGroupBox);
            this.filterInsiderTradingTabPage.Controls.Add(this.filterInsiderTradingInstitutionalOwnershipGroupBox);
            this.filterInsiderTradingTabPage.Controls.Add(this.filterInsiderTradingInsiderOwnershipGroupBox);
            this.filterInsiderTradingTabPage.Controls.Add(this.label28);
            this.filterInsiderTradingTabPage.Controls.Add(this.filterInsiderTradingRelationshipListBox);
            this.filterInsiderTradingTabPage.Controls.Add(this.label24);
            this.filterInsiderTradingTabPage.Controls.Add(this.filterInsiderTradingTransactionTypeListBox);
            this.filterInsiderTradingTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterInsiderTradingTabPage.Name = "filterInsiderTradingTabPage";
            this.filterInsiderTradingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterInsiderTradingTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterInsiderTradingTabPage.TabIndex = 2;
            this.filterInsiderTradingTabPage.Text = "Insider Trading";
            // 
            // filterCriteriaInsiderTradingTransactionValueGroupBox
            // 
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.Controls.Add(this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox);
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.Location = new System.Drawing.Point(312, 3);
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.Name = "filterCriteriaInsiderTradingTransactionValueGroupBox";
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.Size = new System.Drawing.Size(108, 58);
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.TabIndex = 4;
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.TabStop = false;
            this.filterCriteriaInsiderTradingTransactionValueGroupBox.Text = "Value >=";
            // 
            // filterInsiderTradingTransactionValueGreaterThanPeriodComboBox
            // 
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.CausesValidation = false;
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.FormattingEnabled = true;
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Name = "filterInsiderTradingTransactionValueGreaterThanPeriodComboBox";
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Size = new System.Drawing.Size(91, 24);
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.TabIndex = 5;
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.Tag = "decimals=0|Title=Transaction Value Greater Than";
            this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderTradingTransactionValueGreaterThanPeriodComboBox_SelectedIndexChanged);
            // 
            // filterCriteriaInsiderTradingWithinDaysGroupBox
            // 
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.Controls.Add(this.filterInsiderTradingTimePeriodComboBox);
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.Location = new System.Drawing.Point(212, 3);
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.Name = "filterCriteriaInsiderTradingWithinDaysGroupBox";
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.Size = new System.Drawing.Size(94, 58);
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.TabIndex = 3;
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.TabStop = false;
            this.filterCriteriaInsiderTradingWithinDaysGroupBox.Text = "Within Days";
            // 
            // filterInsiderTradingTimePeriodComboBox
            // 
            this.filterInsiderTradingTimePeriodComboBox.CausesValidation = false;
            this.filterInsiderTradingTimePeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInsiderTradingTimePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInsiderTradingTimePeriodComboBox.FormattingEnabled = true;
            this.filterInsiderTradingTimePeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterInsiderTradingTimePeriodComboBox.Name = "filterInsiderTradingTimePeriodComboBox";
            this.filterInsiderTradingTimePeriodComboBox.Size = new System.Drawing.Size(77, 24);
            this.filterInsiderTradingTimePeriodComboBox.TabIndex = 4;
            this.filterInsiderTradingTimePeriodComboBox.Tag = "decimals=0|Title=Insider Transaction Within the Last Number of Days";
            this.filterInsiderTradingTimePeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderTradingTimePeriodComboBox_SelectedIndexChanged);
            // 
            // filterInsiderTradingInstitutionalOwnershipGroupBox
            // 
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Controls.Add(this.label46);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Controls.Add(this.filterInstitutionalOwnershipGreaterThanComboBox);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Controls.Add(this.filterInstitutionalOwnershipLessThanComboBox);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Controls.Add(this.label50);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Location = new System.Drawing.Point(557, 3);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Name = "filterInsiderTradingInstitutionalOwnershipGroupBox";
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Size = new System.Drawing.Size(147, 82);
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.TabIndex = 6;
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.TabStop = false;
            this.filterInsiderTradingInstitutionalOwnershipGroupBox.Text = "Institutional Ownership";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(18, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(20, 16);
            this.label46.TabIndex = 72;
            this.label46.Text = "<=";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterInstitutionalOwnershipGreaterThanComboBox
            // 
            this.filterInstitutionalOwnershipGreaterThanComboBox.CausesValidation = false;
            this.filterInstitutionalOwnershipGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInstitutionalOwnershipGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInstitutionalOwnershipGreaterThanComboBox.FormattingEnabled = true;
            this.filterInstitutionalOwnershipGreaterThanComboBox.Location = new System.Drawing.Point(38, 22);
            this.filterInstitutionalOwnershipGreaterThanComboBox.Name = "filterInstitutionalOwnershipGreaterThanComboBox";
            this.filterInstitutionalOwnershipGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterInstitutionalOwnershipGreaterThanComboBox.TabIndex = 1;
            this.filterInstitutionalOwnershipGreaterThanComboBox.Tag = "decimals=0|Title=Institutional Ownership Greater Than Percent";
            this.filterInstitutionalOwnershipGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInstitutionalOwnershipGreaterThanComboBox_SelectedIndexChanged);
            // 
            // filterInstitutionalOwnershipLessThanComboBox
            // 
            this.filterInstitutionalOwnershipLessThanComboBox.CausesValidation = false;
            this.filterInstitutionalOwnershipLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInstitutionalOwnershipLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInstitutionalOwnershipLessThanComboBox.FormattingEnabled = true;
            this.filterInstitutionalOwnershipLessThanComboBox.Location = new System.Drawing.Point(38, 48);
            this.filterInstitutionalOwnershipLessThanComboBox.Name = "filterInstitutionalOwnershipLessThanComboBox";
            this.filterInstitutionalOwnershipLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterInstitutionalOwnershipLessThanComboBox.TabIndex = 2;
            this.filterInstitutionalOwnershipLessThanComboBox.Tag = "decimals=0|Title=Institutional Ownership Less Than Percent";
            this.filterInstitutionalOwnershipLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInstitutionalOwnershipLessThanComboBox_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(18, 26);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(20, 16);
            this.label50.TabIndex = 71;
            this.label50.Text = ">=";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterInsiderTradingInsiderOwnershipGroupBox
            // 
            this.filterInsiderTradingInsiderOwnershipGroupBox.Controls.Add(this.label32);
            this.filterInsiderTradingInsiderOwnershipGroupBox.Controls.Add(this.filterInsiderOwnershipGreaterThanComboBox);
            this.filterInsiderTradingInsiderOwnershipGroupBox.Controls.Add(this.label40);
            this.filterInsiderTradingInsiderOwnershipGroupBox.Controls.Add(this.filterInsiderOwnershipLessThanComboBox);
            this.filterInsiderTradingInsiderOwnershipGroupBox.Location = new System.Drawing.Point(427, 3);
            this.filterInsiderTradingInsiderOwnershipGroupBox.Name = "filterInsiderTradingInsiderOwnershipGroupBox";
            this.filterInsiderTradingInsiderOwnershipGroupBox.Size = new System.Drawing.Size(123, 82);
            this.filterInsiderTradingInsiderOwnershipGroupBox.TabIndex = 5;
            this.filterInsiderTradingInsiderOwnershipGroupBox.TabStop = false;
            this.filterInsiderTradingInsiderOwnershipGroupBox.Text = "Insider Ownership";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(9, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(20, 16);
            this.label32.TabIndex = 68;
            this.label32.Text = "<=";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterInsiderOwnershipGreaterThanComboBox
            // 
            this.filterInsiderOwnershipGreaterThanComboBox.CausesValidation = false;
            this.filterInsiderOwnershipGreaterThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInsiderOwnershipGreaterThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInsiderOwnershipGreaterThanComboBox.FormattingEnabled = true;
            this.filterInsiderOwnershipGreaterThanComboBox.Location = new System.Drawing.Point(29, 22);
            this.filterInsiderOwnershipGreaterThanComboBox.Name = "filterInsiderOwnershipGreaterThanComboBox";
            this.filterInsiderOwnershipGreaterThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterInsiderOwnershipGreaterThanComboBox.TabIndex = 1;
            this.filterInsiderOwnershipGreaterThanComboBox.Tag = "decimals=0|Title=Insider Ownership Greater Than Percent";
            this.filterInsiderOwnershipGreaterThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderOwnershipGreaterThanComboBox_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(20, 16);
            this.label40.TabIndex = 67;
            this.label40.Text = ">=";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filterInsiderOwnershipLessThanComboBox
            // 
            this.filterInsiderOwnershipLessThanComboBox.CausesValidation = false;
            this.filterInsiderOwnershipLessThanComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterInsiderOwnershipLessThanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInsiderOwnershipLessThanComboBox.FormattingEnabled = true;
            this.filterInsiderOwnershipLessThanComboBox.Location = new System.Drawing.Point(29, 48);
            this.filterInsiderOwnershipLessThanComboBox.Name = "filterInsiderOwnershipLessThanComboBox";
            this.filterInsiderOwnershipLessThanComboBox.Size = new System.Drawing.Size(67, 24);
            this.filterInsiderOwnershipLessThanComboBox.TabIndex = 2;
            this.filterInsiderOwnershipLessThanComboBox.Tag = "decimals=0|Title=Insider Ownership Less Than Percent";
            this.filterInsiderOwnershipLessThanComboBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderOwnershipLessThanComboBox_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(118, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 16);
            this.label28.TabIndex = 22;
            this.label28.Text = "Relationship";
            // 
            // filterInsiderTradingRelationshipListBox
            // 
            this.filterInsiderTradingRelationshipListBox.CausesValidation = false;
            this.filterInsiderTradingRelationshipListBox.FormattingEnabled = true;
            this.filterInsiderTradingRelationshipListBox.ItemHeight = 16;
            this.filterInsiderTradingRelationshipListBox.Items.AddRange(new object[] {
            "Insiders",
            "Institutions"});
            this.filterInsiderTradingRelationshipListBox.Location = new System.Drawing.Point(121, 19);
            this.filterInsiderTradingRelationshipListBox.Name = "filterInsiderTradingRelationshipListBox";
            this.filterInsiderTradingRelationshipListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterInsiderTradingRelationshipListBox.Size = new System.Drawing.Size(84, 36);
            this.filterInsiderTradingRelationshipListBox.TabIndex = 2;
            this.filterInsiderTradingRelationshipListBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderTradingRelationshipListBox_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(7, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 16);
            this.label24.TabIndex = 16;
            this.label24.Text = "Transaction Type";
            // 
            // filterInsiderTradingTransactionTypeListBox
            // 
            this.filterInsiderTradingTransactionTypeListBox.CausesValidation = false;
            this.filterInsiderTradingTransactionTypeListBox.FormattingEnabled = true;
            this.filterInsiderTradingTransactionTypeListBox.ItemHeight = 16;
            this.filterInsiderTradingTransactionTypeListBox.Items.AddRange(new object[] {
            "Buy",
            "Sale",
            "Option Exercise"});
            this.filterInsiderTradingTransactionTypeListBox.Location = new System.Drawing.Point(7, 19);
            this.filterInsiderTradingTransactionTypeListBox.Name = "filterInsiderTradingTransactionTypeListBox";
            this.filterInsiderTradingTransactionTypeListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterInsiderTradingTransactionTypeListBox.Size = new System.Drawing.Size(107, 52);
            this.filterInsiderTradingTransactionTypeListBox.TabIndex = 1;
            this.filterInsiderTradingTransactionTypeListBox.SelectedIndexChanged += new System.EventHandler(this.filterInsiderTradingTransactionTypeListBox_SelectedIndexChanged);
            // 
            // filterRatingsTabPage
            // 
            this.filterRatingsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterRatingsTabPage.Controls.Add(this.panel6);
            this.filterRatingsTabPage.Controls.Add(this.filterRatingsMyRatingPanel);
            this.filterRatingsTabPage.Controls.Add(this.filterRatingsMSNStockScouterRatingPanel);
            this.filterRatingsTabPage.Controls.Add(this.filterRatingsAnalystPanel);
            this.filterRatingsTabPage.Controls.Add(this.filterRatingsTypePanel);
            this.filterRatingsTabPage.Controls.Add(this.filterRatingsWithDaysPanel);
            this.filterRatingsTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterRatingsTabPage.Name = "filterRatingsTabPage";
            this.filterRatingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterRatingsTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterRatingsTabPage.TabIndex = 11;
            this.filterRatingsTabPage.Text = "Ratings";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel14);
            this.panel6.Controls.Add(this.panel21);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(696, 3);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel6.Size = new System.Drawing.Size(103, 110);
            this.panel6.TabIndex = 5;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.filterTheStreetRatingListBox);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(10, 18);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(93, 92);
            this.panel14.TabIndex = 52;
            // 
            // filterTheStreetRatingListBox
            // 
            this.filterTheStreetRatingListBox.CausesValidation = false;
            this.filterTheStreetRatingListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTheStreetRatingListBox.FormattingEnabled = true;
            this.filterTheStreetRatingListBox.ItemHeight = 16;
            this.filterTheStreetRatingListBox.Location = new System.Drawing.Point(0, 0);
            this.filterTheStreetRatingListBox.Name = "filterTheStreetRatingListBox";
            this.filterTheStreetRatingListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterTheStreetRatingListBox.Size = new System.Drawing.Size(93, 92);
            this.filterTheStreetRatingListBox.TabIndex = 49;
            this.filterTheStreetRatingListBox.SelectedIndexChanged += new System.EventHandler(this.filterTheStreetRatingListBox_SelectedIndexChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label161);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(10, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(93, 18);
            this.panel21.TabIndex = 51;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(-3, 1);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(97, 16);
            this.label161.TabIndex = 50;
            this.label161.Text = "TheStreet Rating";
            // 
            // filterRatingsMyRatingPanel
            // 
            this.filterRatingsMyRatingPanel.Controls.Add(this.panel9);
            this.filterRatingsMyRatingPanel.Controls.Add(this.panel11);
            this.filterRatingsMyRatingPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterRatingsMyRatingPanel.Location = new System.Drawing.Point(631, 3);
            this.filterRatingsMyRatingPanel.Name = "filterRatingsMyRatingPanel";
            this.filterRatingsMyRatingPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterRatingsMyRatingPanel.Size = new System.Drawing.Size(65, 110);
            this.filterRatingsMyRatingPanel.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.filterMyRatingListBox);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(10, 18);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(55, 92);
            this.panel9.TabIndex = 52;
            // 
            // filterMyRatingListBox
            // 
            this.filterMyRatingListBox.CausesValidation = false;
            this.filterMyRatingListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterMyRatingListBox.FormattingEnabled = true;
            this.filterMyRatingListBox.ItemHeight = 16;
            this.filterMyRatingListBox.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1",
            "0"});
            this.filterMyRatingListBox.Location = new System.Drawing.Point(0, 0);
            this.filterMyRatingListBox.Name = "filterMyRatingListBox";
            this.filterMyRatingListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterMyRatingListBox.Size = new System.Drawing.Size(55, 92);
            this.filterMyRatingListBox.TabIndex = 49;
            this.filterMyRatingListBox.SelectedIndexChanged += new System.EventHandler(this.filterMyRatingListBox_SelectedIndexChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label33);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(10, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(55, 18);
            this.panel11.TabIndex = 51;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(-3, 1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 16);
            this.label33.TabIndex = 50;
            this.label33.Text = "My Rating";
            // 
            // filterRatingsMSNStockScouterRatingPanel
            // 
            this.filterRatingsMSNStockScouterRatingPanel.Controls.Add(this.panel17);
            this.filterRatingsMSNStockScouterRatingPanel.Controls.Add(this.panel15);
            this.filterRatingsMSNStockScouterRatingPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterRatingsMSNStockScouterRatingPanel.Location = new System.Drawing.Point(516, 3);
            this.filterRatingsMSNStockScouterRatingPanel.Name = "filterRatingsMSNStockScouterRatingPanel";
            this.filterRatingsMSNStockScouterRatingPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterRatingsMSNStockScouterRatingPanel.Size = new System.Drawing.Size(115, 110);
            this.filterRatingsMSNStockScouterRatingPanel.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.filterMSNStockScouterRatingListBox);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(10, 18);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(105, 92);
            this.panel17.TabIndex = 52;
            // 
            // filterMSNStockScouterRatingListBox
            // 
            this.filterMSNStockScouterRatingListBox.CausesValidation = false;
            this.filterMSNStockScouterRatingListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterMSNStockScouterRatingListBox.FormattingEnabled = true;
            this.filterMSNStockScouterRatingListBox.ItemHeight = 16;
            this.filterMSNStockScouterRatingListBox.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.filterMSNStockScouterRatingListBox.Location = new System.Drawing.Point(0, 0);
            this.filterMSNStockScouterRatingListBox.Name = "filterMSNStockScouterRatingListBox";
            this.filterMSNStockScouterRatingListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterMSNStockScouterRatingListBox.Size = new System.Drawing.Size(105, 92);
            this.filterMSNStockScouterRatingListBox.TabIndex = 49;
            this.filterMSNStockScouterRatingListBox.SelectedIndexChanged += new System.EventHandler(this.filterMSNStockScouterRatingListBox_SelectedIndexChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label68);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(10, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(105, 18);
            this.panel15.TabIndex = 51;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(-3, 1);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(109, 16);
            this.label68.TabIndex = 50;
            this.label68.Text = "MSN StockScouter";
            // 
            // filterRatingsAnalystPanel
            // 
            this.filterRatingsAnalystPanel.Controls.Add(this.panel20);
            this.filterRatingsAnalystPanel.Controls.Add(this.filterRatingsAnalystTopPanel);
            this.filterRatingsAnalystPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterRatingsAnalystPanel.Location = new System.Drawing.Point(310, 3);
            this.filterRatingsAnalystPanel.Name = "filterRatingsAnalystPanel";
            this.filterRatingsAnalystPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.filterRatingsAnalystPanel.Size = new System.Drawing.Size(206, 110);
            this.filterRatingsAnalystPanel.TabIndex = 2;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.filterRatingsAnalystListBox);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(10, 18);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(196, 92);
            this.panel20.TabIndex = 50;
            // 
            // filterRatingsAnalystListBox
            // 
            this.filterRatingsAnalystListBox.CausesValidation = false;
            this.filterRatingsAnalystListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterRatingsAnalystListBox.FormattingEnabled = true;
            this.filterRatingsAnalystListBox.ItemHeight = 16;
            this.filterRatingsAnalystListBox.Location = new System.Drawing.Point(0, 0);
            this.filterRatingsAnalystListBox.Name = "filterRatingsAnalystListBox";
            this.filterRatingsAnalystListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterRatingsAnalystListBox.Size = new System.Drawing.Size(196, 92);
            this.filterRatingsAnalystListBox.TabIndex = 2;
            this.filterRatingsAnalystListBox.SelectedIndexChanged += new System.EventHandler(this.filterRatingsAnalystListBox_SelectedIndexChanged);
            // 
            // filterRatingsAnalystTopPanel
            // 
            this.filterRatingsAnalystTopPanel.Controls.Add(this.label75);
            this.filterRatingsAnalystTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterRatingsAnalystTopPanel.Location = new System.Drawing.Point(10, 0);
            this.filterRatingsAnalystTopPanel.Name = "filterRatingsAnalystTopPanel";
            this.filterRatingsAnalystTopPanel.Size = new System.Drawing.Size(196, 18);
            this.filterRatingsAnalystTopPanel.TabIndex = 49;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(-1, -1);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(47, 16);
            this.label75.TabIndex = 48;
            this.label75.Text = "Analyst";
            // 
            // filterRatingsTypePanel
            // 
            this.filterRatingsTypePanel.Controls.Add(this.panel16);
            this.filterRatingsTypePanel.Controls.Add(this.filterRatingsTypeTopPanel);
            this.filterRatingsTypePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterRatingsTypePanel.Location = new System.Drawing.Point(103, 3);
            this.filterRatingsTypePanel.Name = "filterRatingsTypePanel";
            this.filterRatingsTypePanel.Size = new System.Drawing.Size(207, 110);
            this.filterRatingsTypePanel.TabIndex = 1;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.filterRatingsTypeListBox);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 18);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(207, 92);
            this.panel16.TabIndex = 50;
            // 
            // filterRatingsTypeListBox
            // 
            this.filterRatingsTypeListBox.CausesValidation = false;
            this.filterRatingsTypeListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterRatingsTypeListBox.FormattingEnabled = true;
            this.filterRatingsTypeListBox.ItemHeight = 16;
            this.filterRatingsTypeListBox.Location = new System.Drawing.Point(0, 0);
            this.filterRatingsTypeListBox.Name = "filterRatingsTypeListBox";
            this.filterRatingsTypeListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filterRatingsTypeListBox.Size = new System.Drawing.Size(207, 92);
            this.filterRatingsTypeListBox.TabIndex = 2;
            this.filterRatingsTypeListBox.SelectedIndexChanged += new System.EventHandler(this.filterRatingsTypeListBox_SelectedIndexChanged);
            // 
            // filterRatingsTypeTopPanel
            // 
            this.filterRatingsTypeTopPanel.Controls.Add(this.label57);
            this.filterRatingsTypeTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterRatingsTypeTopPanel.Location = new System.Drawing.Point(0, 0);
            this.filterRatingsTypeTopPanel.Name = "filterRatingsTypeTopPanel";
            this.filterRatingsTypeTopPanel.Size = new System.Drawing.Size(207, 18);
            this.filterRatingsTypeTopPanel.TabIndex = 49;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(-1, -1);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(33, 16);
            this.label57.TabIndex = 48;
            this.label57.Text = "Type";
            // 
            // filterRatingsWithDaysPanel
            // 
            this.filterRatingsWithDaysPanel.Controls.Add(this.groupBox7);
            this.filterRatingsWithDaysPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterRatingsWithDaysPanel.Location = new System.Drawing.Point(3, 3);
            this.filterRatingsWithDaysPanel.Name = "filterRatingsWithDaysPanel";
            this.filterRatingsWithDaysPanel.Size = new System.Drawing.Size(100, 110);
            this.filterRatingsWithDaysPanel.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.filterRatingsTimePeriodComboBox);
            this.groupBox7.Location = new System.Drawing.Point(5, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(88, 58);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Within Days";
            // 
            // filterRatingsTimePeriodComboBox
            // 
            this.filterRatingsTimePeriodComboBox.CausesValidation = false;
            this.filterRatingsTimePeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterRatingsTimePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterRatingsTimePeriodComboBox.FormattingEnabled = true;
            this.filterRatingsTimePeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterRatingsTimePeriodComboBox.Name = "filterRatingsTimePeriodComboBox";
            this.filterRatingsTimePeriodComboBox.Size = new System.Drawing.Size(70, 24);
            this.filterRatingsTimePeriodComboBox.TabIndex = 1;
            this.filterRatingsTimePeriodComboBox.Tag = "decimals=0|Title=Rating Issued WIthin the Last Number of Days";
            this.filterRatingsTimePeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterRatingsTimePeriodComboBox_SelectedIndexChanged);
            // 
            // filterStockBuybacksTabPage
            // 
            this.filterStockBuybacksTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterStockBuybacksTabPage.Controls.Add(this.groupBox22);
            this.filterStockBuybacksTabPage.Controls.Add(this.groupBox20);
            this.filterStockBuybacksTabPage.Controls.Add(this.groupBox21);
            this.filterStockBuybacksTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterStockBuybacksTabPage.Name = "filterStockBuybacksTabPage";
            this.filterStockBuybacksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterStockBuybacksTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterStockBuybacksTabPage.TabIndex = 17;
            this.filterStockBuybacksTabPage.Text = "Stock Buybacks";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.filterStockBuybacksValueGreaterThanPeriodComboBox);
            this.groupBox22.Location = new System.Drawing.Point(241, 3);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(128, 58);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Value >=";
            // 
            // filterStockBuybacksValueGreaterThanPeriodComboBox
            // 
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.CausesValidation = false;
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.FormattingEnabled = true;
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.Name = "filterStockBuybacksValueGreaterThanPeriodComboBox";
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.Size = new System.Drawing.Size(111, 24);
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.TabIndex = 5;
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.Tag = "decimals=2|Title=Stock Buyback Value Greater Than";
            this.filterStockBuybacksValueGreaterThanPeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterStockBuybacksValueGreaterThanPeriodComboBox_SelectedIndexChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.filterStockBuybacksSharesGreaterThanPeriodComboBox);
            this.groupBox20.Location = new System.Drawing.Point(107, 3);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(128, 58);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Shares >=";
            // 
            // filterStockBuybacksSharesGreaterThanPeriodComboBox
            // 
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.CausesValidation = false;
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.FormattingEnabled = true;
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.Name = "filterStockBuybacksSharesGreaterThanPeriodComboBox";
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.Size = new System.Drawing.Size(111, 24);
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.TabIndex = 5;
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.Tag = "decimals=0|Title=Stock Buyback Shares Greater Than";
            this.filterStockBuybacksSharesGreaterThanPeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterStockBuybacksSharesGreaterThanPeriodComboBox_SelectedIndexChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.filterStockBuybacksTimePeriodComboBox);
            this.groupBox21.Location = new System.Drawing.Point(7, 3);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(94, 58);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Within Days";
            // 
            // filterStockBuybacksTimePeriodComboBox
            // 
            this.filterStockBuybacksTimePeriodComboBox.CausesValidation = false;
            this.filterStockBuybacksTimePeriodComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filterStockBuybacksTimePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterStockBuybacksTimePeriodComboBox.FormattingEnabled = true;
            this.filterStockBuybacksTimePeriodComboBox.Location = new System.Drawing.Point(9, 23);
            this.filterStockBuybacksTimePeriodComboBox.Name = "filterStockBuybacksTimePeriodComboBox";
            this.filterStockBuybacksTimePeriodComboBox.Size = new System.Drawing.Size(77, 24);
            this.filterStockBuybacksTimePeriodComboBox.TabIndex = 4;
            this.filterStockBuybacksTimePeriodComboBox.Tag = "decimals=0|Title=Stock Buyback Announcement Within the Last Number of Days";
            this.filterStockBuybacksTimePeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.filterStockBuybacksTimePeriodComboBox_SelectedIndexChanged);
            // 
            // filterHighsAndLowsTabPage
            // 
            this.filterHighsAndLowsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterHighsAndLowsTabPage.Controls.Add(this.filterCriteria50DayHighGroupBox);
            this.filterHighsAndLowsTabPage.Controls.Add(this.filterCriteria50DayLowGroupBox);
            this.filterHighsAndLowsTabPage.Controls.Add(this.filterCriteria52WeekHighGroupBox);
            this.filterHighsAndLowsTabPage.Controls.Add(this.filterCriteria52WeekLowGroupBox);
            this.filterHighsAndLowsTabPage.Location = new System.Drawing.Point(4, 28);
            this.filterHighsAndLowsTabPage.Name = "filterHighsAndLowsTabPage";
            this.filterHighsAndLowsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterHighsAndLowsTabPage.Size = new System.Drawing.Size(1232, 113);
            this.filterHighsAndLowsTabPage.TabIndex = 4;
            this.filterHighsAndLowsTabPage.Text = "Highs & Lows";
            // 
            // filterCriteria50DayHighGroupBox
            // 
            this.filterCriteria50DayHighGroupBox.Controls.Add(this.label30);
            this.filterCriteria50DayHighGroupBox.Controls.Add(this.filter50DayHighPercentComboBox);
            this.filterCriteria50DayHighGroupBox.Location = new System.Drawing.Point(337, 3);
            this.filterCriteria50DayHighGroupBox.Name = "filterCriteria50DayHighGroupBox";
            this.filterCriteria50DayHighGroupBox.Size = new System.Drawing.Size(103, 58);
            this.filterCriteria50DayHighGroupBox.TabIndex = 4;
            this.filterCriteria50DayHighGroupBox.TabStop = false;
            this.filterCriteria50DayHighGroupBox.Text = "50 Day High";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(5, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 16);
            this.label30.TabIndex = 37;
            this.label30.Text = "<=";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter50DayHighPercentComboBox
            // 
            this.filter50DayHighPercentComboBox.CausesValidation = false;
            this.filter50DayHighPercentComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50DayHighPercentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50DayHighPercentComboBox.FormattingEnabled = true;
            this.filter50DayHighPercentComboBox.Location = new System.Drawing.Point(26, 22);
            this.filter50DayHighPercentComboBox.Name = "filter50DayHighPercentComboBox";
            this.filter50DayHighPercentComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter50DayHighPercentComboBox.TabIndex = 4;
            this.filter50DayHighPercentComboBox.Tag = "decimals=0|Title=Percentage Below 50 Day High";
            this.filter50DayHighPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50DayHighPercentComboBox_SelectedIndexChanged);
            // 
            // filterCriteria50DayLowGroupBox
            // 
            this.filterCriteria50DayLowGroupBox.Controls.Add(this.label25);
            this.filterCriteria50DayLowGroupBox.Controls.Add(this.filter50DayLowPercentComboBox);
            this.filterCriteria50DayLowGroupBox.Location = new System.Drawing.Point(228, 3);
            this.filterCriteria50DayLowGroupBox.Name = "filterCriteria50DayLowGroupBox";
            this.filterCriteria50DayLowGroupBox.Size = new System.Drawing.Size(102, 58);
            this.filterCriteria50DayLowGroupBox.TabIndex = 3;
            this.filterCriteria50DayLowGroupBox.TabStop = false;
            this.filterCriteria50DayLowGroupBox.Text = "50 Day Low";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(5, 26);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 16);
            this.label25.TabIndex = 37;
            this.label25.Text = ">=";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter50DayLowPercentComboBox
            // 
            this.filter50DayLowPercentComboBox.CausesValidation = false;
            this.filter50DayLowPercentComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter50DayLowPercentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter50DayLowPercentComboBox.FormattingEnabled = true;
            this.filter50DayLowPercentComboBox.Location = new System.Drawing.Point(26, 22);
            this.filter50DayLowPercentComboBox.Name = "filter50DayLowPercentComboBox";
            this.filter50DayLowPercentComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter50DayLowPercentComboBox.TabIndex = 3;
            this.filter50DayLowPercentComboBox.Tag = "decimals=0|Title=Percentage Above 50 Day Low";
            this.filter50DayLowPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.filter50DayLowPercentComboBox_SelectedIndexChanged);
            // 
            // filterCriteria52WeekHighGroupBox
            // 
            this.filterCriteria52WeekHighGroupBox.Controls.Add(this.label26);
            this.filterCriteria52WeekHighGroupBox.Controls.Add(this.filter52WeekHighPercentComboBox);
            this.filterCriteria52WeekHighGroupBox.Location = new System.Drawing.Point(117, 3);
            this.filterCriteria52WeekHighGroupBox.Name = "filterCriteria52WeekHighGroupBox";
            this.filterCriteria52WeekHighGroupBox.Size = new System.Drawing.Size(103, 58);
            this.filterCriteria52WeekHighGroupBox.TabIndex = 2;
            this.filterCriteria52WeekHighGroupBox.TabStop = false;
            this.filterCriteria52WeekHighGroupBox.Text = "52 Week High";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(5, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 16);
            this.label26.TabIndex = 37;
            this.label26.Text = "<=";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter52WeekHighPercentComboBox
            // 
            this.filter52WeekHighPercentComboBox.CausesValidation = false;
            this.filter52WeekHighPercentComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter52WeekHighPercentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter52WeekHighPercentComboBox.FormattingEnabled = true;
            this.filter52WeekHighPercentComboBox.Location = new System.Drawing.Point(26, 22);
            this.filter52WeekHighPercentComboBox.Name = "filter52WeekHighPercentComboBox";
            this.filter52WeekHighPercentComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter52WeekHighPercentComboBox.TabIndex = 2;
            this.filter52WeekHighPercentComboBox.Tag = "decimals=0|Title=Percentage Below 52 Week High";
            this.filter52WeekHighPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.filter52WeekHighPercentComboBox_SelectedIndexChanged);
            // 
            // filterCriteria52WeekLowGroupBox
            // 
            this.filterCriteria52WeekLowGroupBox.Controls.Add(this.label27);
            this.filterCriteria52WeekLowGroupBox.Controls.Add(this.filter52WeekLowPercentComboBox);
            this.filterCriteria52WeekLowGroupBox.Location = new System.Drawing.Point(7, 3);
            this.filterCriteria52WeekLowGroupBox.Name = "filterCriteria52WeekLowGroupBox";
            this.filterCriteria52WeekLowGroupBox.Size = new System.Drawing.Size(103, 58);
            this.filterCriteria52WeekLowGroupBox.TabIndex = 1;
            this.filterCriteria52WeekLowGroupBox.TabStop = false;
            this.filterCriteria52WeekLowGroupBox.Text = "52 Week Low";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 16);
            this.label27.TabIndex = 37;
            this.label27.Text = ">=";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // filter52WeekLowPercentComboBox
            // 
            this.filter52WeekLowPercentComboBox.CausesValidation = false;
            this.filter52WeekLowPercentComboBox.ContextMenuStrip = this.filterValuesContextMenuStrip;
            this.filter52WeekLowPercentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter52WeekLowPercentComboBox.FormattingEnabled = true;
            this.filter52WeekLowPercentComboBox.Location = new System.Drawing.Point(27, 22);
            this.filter52WeekLowPercentComboBox.Name = "filter52WeekLowPercentComboBox";
            this.filter52WeekLowPercentComboBox.Size = new System.Drawing.Size(67, 24);
            this.filter52WeekLowPercentComboBox.TabIndex = 1;
            this.filter52WeekLowPercentComboBox.Tag = "decimals=0|Title=Percentage Above 52 Week Low";
            this.filter52WeekLowPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.filter52WeekLowPercentComboBox_SelectedIndexChanged);
            // 
            // filterFundamentalsTabPage
            // 
            this.filterFundamentalsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.filterFundamentalsTabPage.Controls.Add(this.groupBox15);
            this.filterFundamentalsTabPage.Controls.Add(this.groupBox13);
            this.filterFundamentalsTabPage.Controls.Add(this.groupBox12);
            this.filterFundamentalsTabPage.Controls.Add(this.groupBox11);
        }
    }
}
