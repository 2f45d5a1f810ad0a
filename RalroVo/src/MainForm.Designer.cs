using System;
using System.Windows.Forms;

namespace RalroVo
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart5()
        {
            this.dashboardGroupBox6TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox6TextBox2.Name = ((string)("dashboardGroupBox6TextBox2"));
            this.dashboardGroupBox6TextBox2.ReadOnly = true;
            this.dashboardGroupBox6TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox2.TabIndex = 140;
            this.dashboardGroupBox6TextBox2.TabStop = false;
            this.dashboardGroupBox6TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox6TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox6TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox6TextBox1
            // 
            this.dashboardGroupBox6TextBox1.AllowDrop = true;
            this.dashboardGroupBox6TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox1.CausesValidation = false;
            this.dashboardGroupBox6TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox6TextBox1.Name = ((string)("dashboardGroupBox6TextBox1"));
            this.dashboardGroupBox6TextBox1.ReadOnly = true;
            this.dashboardGroupBox6TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox1.TabIndex = 139;
            this.dashboardGroupBox6TextBox1.TabStop = false;
            this.dashboardGroupBox6TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox6TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox6TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox7
            // 
            this.dashboardGroupBox7.CausesValidation = false;
            this.dashboardGroupBox7.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox4);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox3);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox2);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox1);
            this.dashboardGroupBox7.Location = new System.Drawing.Point(1080, 6);
            this.dashboardGroupBox7.Name = ((string)("dashboardGroupBox7"));
            this.dashboardGroupBox7.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox7.TabIndex = 145;
            this.dashboardGroupBox7.TabStop = false;
            this.dashboardGroupBox7.Text = "Box 7";
            // 
            // dashboardGroupBox7TextBox4
            // 
            this.dashboardGroupBox7TextBox4.AllowDrop = true;
            this.dashboardGroupBox7TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox4.CausesValidation = false;
            this.dashboardGroupBox7TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox7TextBox4.Name = ((string)("dashboardGroupBox7TextBox4"));
            this.dashboardGroupBox7TextBox4.ReadOnly = true;
            this.dashboardGroupBox7TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox4.TabIndex = 142;
            this.dashboardGroupBox7TextBox4.TabStop = false;
            this.dashboardGroupBox7TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox7TextBox4.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox7TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox7TextBox3
            // 
            this.dashboardGroupBox7TextBox3.AllowDrop = true;
            this.dashboardGroupBox7TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox3.CausesValidation = false;
            this.dashboardGroupBox7TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox7TextBox3.Name = ((string)("dashboardGroupBox7TextBox3"));
            this.dashboardGroupBox7TextBox3.ReadOnly = true;
            this.dashboardGroupBox7TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox3.TabIndex = 141;
            this.dashboardGroupBox7TextBox3.TabStop = false;
            this.dashboardGroupBox7TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox7TextBox3.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox7TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox7TextBox2
            // 
            this.dashboardGroupBox7TextBox2.AllowDrop = true;
            this.dashboardGroupBox7TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox2.CausesValidation = false;
            this.dashboardGroupBox7TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox7TextBox2.Name = ((string)("dashboardGroupBox7TextBox2"));
            this.dashboardGroupBox7TextBox2.ReadOnly = true;
            this.dashboardGroupBox7TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox2.TabIndex = 140;
            this.dashboardGroupBox7TextBox2.TabStop = false;
            this.dashboardGroupBox7TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox7TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox7TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox7TextBox1
            // 
            this.dashboardGroupBox7TextBox1.AllowDrop = true;
            this.dashboardGroupBox7TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox1.CausesValidation = false;
            this.dashboardGroupBox7TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox7TextBox1.Name = ((string)("dashboardGroupBox7TextBox1"));
            this.dashboardGroupBox7TextBox1.ReadOnly = true;
            this.dashboardGroupBox7TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox1.TabIndex = 139;
            this.dashboardGroupBox7TextBox1.TabStop = false;
            this.dashboardGroupBox7TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox7TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox7TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox4
            // 
            this.dashboardGroupBox4.CausesValidation = false;
            this.dashboardGroupBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox4);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox3);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox2);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox1);
            this.dashboardGroupBox4.Location = new System.Drawing.Point(585, 6);
            this.dashboardGroupBox4.Name = ((string)("dashboardGroupBox4"));
            this.dashboardGroupBox4.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox4.TabIndex = 144;
            this.dashboardGroupBox4.TabStop = false;
            this.dashboardGroupBox4.Text = "Box 4";
            // 
            // dashboardGroupBox4TextBox4
            // 
            this.dashboardGroupBox4TextBox4.AllowDrop = true;
            this.dashboardGroupBox4TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox4.CausesValidation = false;
            this.dashboardGroupBox4TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox4TextBox4.Name = ((string)("dashboardGroupBox4TextBox4"));
            this.dashboardGroupBox4TextBox4.ReadOnly = true;
            this.dashboardGroupBox4TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox4.TabIndex = 142;
            this.dashboardGroupBox4TextBox4.TabStop = false;
            this.dashboardGroupBox4TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox4TextBox4.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox4TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox4TextBox3
            // 
            this.dashboardGroupBox4TextBox3.AllowDrop = true;
            this.dashboardGroupBox4TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox3.CausesValidation = false;
            this.dashboardGroupBox4TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox4TextBox3.Name = ((string)("dashboardGroupBox4TextBox3"));
            this.dashboardGroupBox4TextBox3.ReadOnly = true;
            this.dashboardGroupBox4TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox3.TabIndex = 141;
            this.dashboardGroupBox4TextBox3.TabStop = false;
            this.dashboardGroupBox4TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox4TextBox3.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox4TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox4TextBox2
            // 
            this.dashboardGroupBox4TextBox2.AllowDrop = true;
            this.dashboardGroupBox4TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox2.CausesValidation = false;
            this.dashboardGroupBox4TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox4TextBox2.Name = ((string)("dashboardGroupBox4TextBox2"));
            this.dashboardGroupBox4TextBox2.ReadOnly = true;
            this.dashboardGroupBox4TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox2.TabIndex = 140;
            this.dashboardGroupBox4TextBox2.TabStop = false;
            this.dashboardGroupBox4TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox4TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox4TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox4TextBox1
            // 
            this.dashboardGroupBox4TextBox1.AllowDrop = true;
            this.dashboardGroupBox4TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox1.CausesValidation = false;
            this.dashboardGroupBox4TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox4TextBox1.Name = ((string)("dashboardGroupBox4TextBox1"));
            this.dashboardGroupBox4TextBox1.ReadOnly = true;
            this.dashboardGroupBox4TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox1.TabIndex = 139;
            this.dashboardGroupBox4TextBox1.TabStop = false;
            this.dashboardGroupBox4TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox4TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox4TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox3
            // 
            this.dashboardGroupBox3.CausesValidation = false;
            this.dashboardGroupBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox4);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox3);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox2);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox1);
            this.dashboardGroupBox3.Location = new System.Drawing.Point(420, 6);
            this.dashboardGroupBox3.Name = ((string)("dashboardGroupBox3"));
            this.dashboardGroupBox3.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox3.TabIndex = 143;
            this.dashboardGroupBox3.TabStop = false;
            this.dashboardGroupBox3.Text = "Box 3";
            // 
            // dashboardGroupBox3TextBox4
            // 
            this.dashboardGroupBox3TextBox4.AllowDrop = true;
            this.dashboardGroupBox3TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox4.CausesValidation = false;
            this.dashboardGroupBox3TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox3TextBox4.Name = ((string)("dashboardGroupBox3TextBox4"));
            this.dashboardGroupBox3TextBox4.ReadOnly = true;
            this.dashboardGroupBox3TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox4.TabIndex = 142;
            this.dashboardGroupBox3TextBox4.TabStop = false;
            this.dashboardGroupBox3TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox3TextBox4.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox3TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox3TextBox3
            // 
            this.dashboardGroupBox3TextBox3.AllowDrop = true;
            this.dashboardGroupBox3TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox3.CausesValidation = false;
            this.dashboardGroupBox3TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox3TextBox3.Name = ((string)("dashboardGroupBox3TextBox3"));
            this.dashboardGroupBox3TextBox3.ReadOnly = true;
            this.dashboardGroupBox3TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox3.TabIndex = 141;
            this.dashboardGroupBox3TextBox3.TabStop = false;
            this.dashboardGroupBox3TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox3TextBox3.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox3TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox3TextBox2
            // 
            this.dashboardGroupBox3TextBox2.AllowDrop = true;
            this.dashboardGroupBox3TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox2.CausesValidation = false;
            this.dashboardGroupBox3TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox3TextBox2.Name = ((string)("dashboardGroupBox3TextBox2"));
            this.dashboardGroupBox3TextBox2.ReadOnly = true;
            this.dashboardGroupBox3TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox2.TabIndex = 140;
            this.dashboardGroupBox3TextBox2.TabStop = false;
            this.dashboardGroupBox3TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox3TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox3TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox3TextBox1
            // 
            this.dashboardGroupBox3TextBox1.AllowDrop = true;
            this.dashboardGroupBox3TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox1.CausesValidation = false;
            this.dashboardGroupBox3TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox3TextBox1.Name = ((string)("dashboardGroupBox3TextBox1"));
            this.dashboardGroupBox3TextBox1.ReadOnly = true;
            this.dashboardGroupBox3TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox1.TabIndex = 139;
            this.dashboardGroupBox3TextBox1.TabStop = false;
            this.dashboardGroupBox3TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox3TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox3TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox2
            // 
            this.dashboardGroupBox2.CausesValidation = false;
            this.dashboardGroupBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox4);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox3);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox2);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox1);
            this.dashboardGroupBox2.Location = new System.Drawing.Point(255, 6);
            this.dashboardGroupBox2.Name = ((string)("dashboardGroupBox2"));
            this.dashboardGroupBox2.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox2.TabIndex = 141;
            this.dashboardGroupBox2.TabStop = false;
            this.dashboardGroupBox2.Text = "Box 2";
            // 
            // dashboardGroupBox2TextBox4
            // 
            this.dashboardGroupBox2TextBox4.AllowDrop = true;
            this.dashboardGroupBox2TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox4.CausesValidation = false;
            this.dashboardGroupBox2TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox2TextBox4.Name = ((string)("dashboardGroupBox2TextBox4"));
            this.dashboardGroupBox2TextBox4.ReadOnly = true;
            this.dashboardGroupBox2TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox4.TabIndex = 142;
            this.dashboardGroupBox2TextBox4.TabStop = false;
            this.dashboardGroupBox2TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox2TextBox4.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox2TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox2TextBox3
            // 
            this.dashboardGroupBox2TextBox3.AllowDrop = true;
            this.dashboardGroupBox2TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox3.CausesValidation = false;
            this.dashboardGroupBox2TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox2TextBox3.Name = ((string)("dashboardGroupBox2TextBox3"));
            this.dashboardGroupBox2TextBox3.ReadOnly = true;
            this.dashboardGroupBox2TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox3.TabIndex = 141;
            this.dashboardGroupBox2TextBox3.TabStop = false;
            this.dashboardGroupBox2TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox2TextBox3.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox2TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox2TextBox2
            // 
            this.dashboardGroupBox2TextBox2.AllowDrop = true;
            this.dashboardGroupBox2TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox2.CausesValidation = false;
            this.dashboardGroupBox2TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox2TextBox2.Name = ((string)("dashboardGroupBox2TextBox2"));
            this.dashboardGroupBox2TextBox2.ReadOnly = true;
            this.dashboardGroupBox2TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox2.TabIndex = 140;
            this.dashboardGroupBox2TextBox2.TabStop = false;
            this.dashboardGroupBox2TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox2TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox2TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox2TextBox1
            // 
            this.dashboardGroupBox2TextBox1.AllowDrop = true;
            this.dashboardGroupBox2TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox1.CausesValidation = false;
            this.dashboardGroupBox2TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox2TextBox1.Name = ((string)("dashboardGroupBox2TextBox1"));
            this.dashboardGroupBox2TextBox1.ReadOnly = true;
            this.dashboardGroupBox2TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox1.TabIndex = 139;
            this.dashboardGroupBox2TextBox1.TabStop = false;
            this.dashboardGroupBox2TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox2TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox2TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox1
            // 
            this.dashboardGroupBox1.CausesValidation = false;
            this.dashboardGroupBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox4);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox3);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox2);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox1);
            this.dashboardGroupBox1.Location = new System.Drawing.Point(90, 6);
            this.dashboardGroupBox1.Name = ((string)("dashboardGroupBox1"));
            this.dashboardGroupBox1.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox1.TabIndex = 140;
            this.dashboardGroupBox1.TabStop = false;
            this.dashboardGroupBox1.Text = "Box 1";
            // 
            // dashboardGroupBox1TextBox4
            // 
            this.dashboardGroupBox1TextBox4.AllowDrop = true;
            this.dashboardGroupBox1TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox4.CausesValidation = false;
            this.dashboardGroupBox1TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox1TextBox4.Name = ((string)("dashboardGroupBox1TextBox4"));
            this.dashboardGroupBox1TextBox4.ReadOnly = true;
            this.dashboardGroupBox1TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox4.TabIndex = 142;
            this.dashboardGroupBox1TextBox4.TabStop = false;
            this.dashboardGroupBox1TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox1TextBox4.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox1TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox1TextBox3
            // 
            this.dashboardGroupBox1TextBox3.AllowDrop = true;
            this.dashboardGroupBox1TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox3.CausesValidation = false;
            this.dashboardGroupBox1TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox1TextBox3.Name = ((string)("dashboardGroupBox1TextBox3"));
            this.dashboardGroupBox1TextBox3.ReadOnly = true;
            this.dashboardGroupBox1TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox3.TabIndex = 141;
            this.dashboardGroupBox1TextBox3.TabStop = false;
            this.dashboardGroupBox1TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox1TextBox3.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox1TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox1TextBox2
            // 
            this.dashboardGroupBox1TextBox2.AllowDrop = true;
            this.dashboardGroupBox1TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox2.CausesValidation = false;
            this.dashboardGroupBox1TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox1TextBox2.Name = ((string)("dashboardGroupBox1TextBox2"));
            this.dashboardGroupBox1TextBox2.ReadOnly = true;
            this.dashboardGroupBox1TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox2.TabIndex = 140;
            this.dashboardGroupBox1TextBox2.TabStop = false;
            this.dashboardGroupBox1TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox1TextBox2.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox1TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // dashboardGroupBox1TextBox1
            // 
            this.dashboardGroupBox1TextBox1.AllowDrop = true;
            this.dashboardGroupBox1TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox1.CausesValidation = false;
            this.dashboardGroupBox1TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox1TextBox1.Name = ((string)("dashboardGroupBox1TextBox1"));
            this.dashboardGroupBox1TextBox1.ReadOnly = true;
            this.dashboardGroupBox1TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox1.TabIndex = 139;
            this.dashboardGroupBox1TextBox1.TabStop = false;
            this.dashboardGroupBox1TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            this.dashboardGroupBox1TextBox1.DoubleClick += new System.EventHandler(this.ChangeDashboardTextBoxLabelAndRules);
            this.dashboardGroupBox1TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            // 
            // fundamentalsTabPage
            // 
            this.fundamentalsTabPage.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.fundamentalsTabPage.Controls.Add(this.forecastPanel);
            this.fundamentalsTabPage.Controls.Add(this.annualActualsPanel);
            this.fundamentalsTabPage.Controls.Add(this.quarterlyActualsPanel);
            this.fundamentalsTabPage.Controls.Add(this.label21);
            this.fundamentalsTabPage.Controls.Add(this.label20);
            this.fundamentalsTabPage.Controls.Add(this.label10);
            this.fundamentalsTabPage.Controls.Add(this.label9);
            this.fundamentalsTabPage.Location = new System.Drawing.Point(4, 28);
            this.fundamentalsTabPage.Name = ((string)("fundamentalsTabPage"));
            this.fundamentalsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fundamentalsTabPage.Size = new System.Drawing.Size(1246, 151);
            this.fundamentalsTabPage.TabIndex = 4;
            this.fundamentalsTabPage.Text = "Fundamentals";
            // 
            // forecastPanel
            // 
            this.forecastPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.forecastPanel.Controls.Add(this.fiscalYTDNetIncomeTextBox);
            this.forecastPanel.Controls.Add(this.fiscalYTDSalesTextBox);
            this.forecastPanel.Controls.Add(this.fiscalYTDLabel);
            this.forecastPanel.Location = new System.Drawing.Point(73, 4);
            this.forecastPanel.Name = ((string)("forecastPanel"));
            this.forecastPanel.Size = new System.Drawing.Size(135, 76);
            this.forecastPanel.TabIndex = 164;
            // 
            // fiscalYTDNetIncomeTextBox
            // 
            this.fiscalYTDNetIncomeTextBox.Location = new System.Drawing.Point(8, 43);
            this.fiscalYTDNetIncomeTextBox.Name = ((string)("fiscalYTDNetIncomeTextBox"));
            this.fiscalYTDNetIncomeTextBox.ReadOnly = true;
            this.fiscalYTDNetIncomeTextBox.Size = new System.Drawing.Size(116, 22);
            this.fiscalYTDNetIncomeTextBox.TabIndex = 138;
            this.fiscalYTDNetIncomeTextBox.TabStop = false;
            this.fiscalYTDNetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fiscalYTDSalesTextBox
            // 
            this.fiscalYTDSalesTextBox.Location = new System.Drawing.Point(8, 21);
            this.fiscalYTDSalesTextBox.Name = ((string)("fiscalYTDSalesTextBox"));
            this.fiscalYTDSalesTextBox.ReadOnly = true;
            this.fiscalYTDSalesTextBox.Size = new System.Drawing.Size(116, 22);
            this.fiscalYTDSalesTextBox.TabIndex = 137;
            this.fiscalYTDSalesTextBox.TabStop = false;
            this.fiscalYTDSalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fiscalYTDLabel
            // 
            this.fiscalYTDLabel.Location = new System.Drawing.Point(7, 3);
            this.fiscalYTDLabel.Name = ((string)("fiscalYTDLabel"));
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
            this.annualActualsPanel.Location = new System.Drawing.Point(217, 4);
            this.annualActualsPanel.Name = ((string)("annualActualsPanel"));
            this.annualActualsPanel.Size = new System.Drawing.Size(461, 131);
            this.annualActualsPanel.TabIndex = 163;
            // 
            // year3TotalDebtDifferenceTextBox
            // 
            this.year3TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(328, 101);
            this.year3TotalDebtDifferenceTextBox.Name = ((string)("year3TotalDebtDifferenceTextBox"));
            this.year3TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year3TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3TotalDebtDifferenceTextBox.TabIndex = 175;
            this.year3TotalDebtDifferenceTextBox.TabStop = false;
            this.year3TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2TotalDebtDifferenceTextBox
            // 
            this.year2TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(204, 101);
            this.year2TotalDebtDifferenceTextBox.Name = ((string)("year2TotalDebtDifferenceTextBox"));
            this.year2TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year2TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2TotalDebtDifferenceTextBox.TabIndex = 174;
            this.year2TotalDebtDifferenceTextBox.TabStop = false;
            this.year2TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1TotalDebtDifferenceTextBox
            // 
            this.year1TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(80, 101);
            this.year1TotalDebtDifferenceTextBox.Name = ((string)("year1TotalDebtDifferenceTextBox"));
            this.year1TotalDebtDifferenceTextBox.ReadOnly = true;
            this.year1TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1TotalDebtDifferenceTextBox.TabIndex = 173;
            this.year1TotalDebtDifferenceTextBox.TabStop = false;
            this.year1TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3CashDifferenceTextBox
            // 
            this.year3CashDifferenceTextBox.Location = new System.Drawing.Point(328, 79);
            this.year3CashDifferenceTextBox.Name = ((string)("year3CashDifferenceTextBox"));
            this.year3CashDifferenceTextBox.ReadOnly = true;
            this.year3CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3CashDifferenceTextBox.TabIndex = 172;
            this.year3CashDifferenceTextBox.TabStop = false;
            this.year3CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2CashDifferenceTextBox
            // 
            this.year2CashDifferenceTextBox.Location = new System.Drawing.Point(204, 79);
            this.year2CashDifferenceTextBox.Name = ((string)("year2CashDifferenceTextBox"));
            this.year2CashDifferenceTextBox.ReadOnly = true;
            this.year2CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2CashDifferenceTextBox.TabIndex = 171;
            this.year2CashDifferenceTextBox.TabStop = false;
            this.year2CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1CashDifferenceTextBox
            // 
            this.year1CashDifferenceTextBox.Location = new System.Drawing.Point(80, 79);
            this.year1CashDifferenceTextBox.Name = ((string)("year1CashDifferenceTextBox"));
            this.year1CashDifferenceTextBox.ReadOnly = true;
            this.year1CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1CashDifferenceTextBox.TabIndex = 170;
            this.year1CashDifferenceTextBox.TabStop = false;
            this.year1CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3NetIncomeDifferenceTextBox
            // 
            this.year3NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(328, 43);
            this.year3NetIncomeDifferenceTextBox.Name = ((string)("year3NetIncomeDifferenceTextBox"));
            this.year3NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year3NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3NetIncomeDifferenceTextBox.TabIndex = 169;
            this.year3NetIncomeDifferenceTextBox.TabStop = false;
            this.year3NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2NetIncomeDifferenceTextBox
            // 
            this.year2NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(204, 43);
            this.year2NetIncomeDifferenceTextBox.Name = ((string)("year2NetIncomeDifferenceTextBox"));
            this.year2NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year2NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2NetIncomeDifferenceTextBox.TabIndex = 168;
            this.year2NetIncomeDifferenceTextBox.TabStop = false;
            this.year2NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1NetIncomeDifferenceTextBox
            // 
            this.year1NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(80, 43);
            this.year1NetIncomeDifferenceTextBox.Name = ((string)("year1NetIncomeDifferenceTextBox"));
            this.year1NetIncomeDifferenceTextBox.ReadOnly = true;
            this.year1NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1NetIncomeDifferenceTextBox.TabIndex = 167;
            this.year1NetIncomeDifferenceTextBox.TabStop = false;
            this.year1NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year3SalesDifferenceTextBox
            // 
            this.year3SalesDifferenceTextBox.Location = new System.Drawing.Point(328, 21);
            this.year3SalesDifferenceTextBox.Name = ((string)("year3SalesDifferenceTextBox"));
            this.year3SalesDifferenceTextBox.ReadOnly = true;
            this.year3SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year3SalesDifferenceTextBox.TabIndex = 166;
            this.year3SalesDifferenceTextBox.TabStop = false;
            this.year3SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year2SalesDifferenceTextBox
            // 
            this.year2SalesDifferenceTextBox.Location = new System.Drawing.Point(204, 21);
            this.year2SalesDifferenceTextBox.Name = ((string)("year2SalesDifferenceTextBox"));
            this.year2SalesDifferenceTextBox.ReadOnly = true;
            this.year2SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year2SalesDifferenceTextBox.TabIndex = 165;
            this.year2SalesDifferenceTextBox.TabStop = false;
            this.year2SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year1SalesDifferenceTextBox
            // 
            this.year1SalesDifferenceTextBox.Location = new System.Drawing.Point(80, 21);
            this.year1SalesDifferenceTextBox.Name = ((string)("year1SalesDifferenceTextBox"));
            this.year1SalesDifferenceTextBox.ReadOnly = true;
            this.year1SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.year1SalesDifferenceTextBox.TabIndex = 164;
            this.year1SalesDifferenceTextBox.TabStop = false;
            this.year1SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // year4TotalDebtTextBox
            // 
            this.year4TotalDebtTextBox.Location = new System.Drawing.Point(378, 101);
            this.year4TotalDebtTextBox.Name = ((string)("year4TotalDebtTextBox"));
            this.year4TotalDebtTextBox.ReadOnly = true;
            this.year4TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4TotalDebtTextBox.TabIndex = 162;
            this.year4TotalDebtTextBox.TabStop = false;
            this.year4TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4CashTextBox
            // 
            this.year4CashTextBox.Location = new System.Drawing.Point(378, 79);
            this.year4CashTextBox.Name = ((string)("year4CashTextBox"));
            this.year4CashTextBox.ReadOnly = true;
            this.year4CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4CashTextBox.TabIndex = 163;
            this.year4CashTextBox.TabStop = false;
            this.year4CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4NetIncomeTextBox
            // 
            this.year4NetIncomeTextBox.Location = new System.Drawing.Point(378, 43);
            this.year4NetIncomeTextBox.Name = ((string)("year4NetIncomeTextBox"));
            this.year4NetIncomeTextBox.ReadOnly = true;
            this.year4NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4NetIncomeTextBox.TabIndex = 161;
            this.year4NetIncomeTextBox.TabStop = false;
            this.year4NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4SalesTextBox
            // 
            this.year4SalesTextBox.Location = new System.Drawing.Point(378, 21);
            this.year4SalesTextBox.Name = ((string)("year4SalesTextBox"));
            this.year4SalesTextBox.ReadOnly = true;
            this.year4SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year4SalesTextBox.TabIndex = 160;
            this.year4SalesTextBox.TabStop = false;
            this.year4SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year4Label
            // 
            this.year4Label.Location = new System.Drawing.Point(376, 3);
            this.year4Label.Name = ((string)("year4Label"));
            this.year4Label.Size = new System.Drawing.Size(77, 17);
            this.year4Label.TabIndex = 159;
            this.year4Label.Text = YEAR_TIME_FRAME;
            this.year4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year3TotalDebtTextBox
            // 
            this.year3TotalDebtTextBox.Location = new System.Drawing.Point(254, 101);
            this.year3TotalDebtTextBox.Name = ((string)("year3TotalDebtTextBox"));
            this.year3TotalDebtTextBox.ReadOnly = true;
            this.year3TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3TotalDebtTextBox.TabIndex = 157;
            this.year3TotalDebtTextBox.TabStop = false;
            this.year3TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3CashTextBox
            // 
            this.year3CashTextBox.Location = new System.Drawing.Point(254, 79);
            this.year3CashTextBox.Name = ((string)("year3CashTextBox"));
            this.year3CashTextBox.ReadOnly = true;
            this.year3CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3CashTextBox.TabIndex = 158;
            this.year3CashTextBox.TabStop = false;
            this.year3CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3NetIncomeTextBox
            // 
            this.year3NetIncomeTextBox.Location = new System.Drawing.Point(254, 43);
            this.year3NetIncomeTextBox.Name = ((string)("year3NetIncomeTextBox"));
            this.year3NetIncomeTextBox.ReadOnly = true;
            this.year3NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3NetIncomeTextBox.TabIndex = 156;
            this.year3NetIncomeTextBox.TabStop = false;
            this.year3NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3SalesTextBox
            // 
            this.year3SalesTextBox.Location = new System.Drawing.Point(254, 21);
            this.year3SalesTextBox.Name = ((string)("year3SalesTextBox"));
            this.year3SalesTextBox.ReadOnly = true;
            this.year3SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year3SalesTextBox.TabIndex = 155;
            this.year3SalesTextBox.TabStop = false;
            this.year3SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year3Label
            // 
            this.year3Label.Location = new System.Drawing.Point(251, 3);
            this.year3Label.Name = ((string)("year3Label"));
            this.year3Label.Size = new System.Drawing.Size(123, 17);
            this.year3Label.TabIndex = 154;
            this.year3Label.Text = YEAR_TIME_FRAME;
            this.year3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year2TotalDebtTextBox
            // 
            this.year2TotalDebtTextBox.Location = new System.Drawing.Point(130, 101);
            this.year2TotalDebtTextBox.Name = ((string)("year2TotalDebtTextBox"));
            this.year2TotalDebtTextBox.ReadOnly = true;
            this.year2TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2TotalDebtTextBox.TabIndex = 152;
            this.year2TotalDebtTextBox.TabStop = false;
            this.year2TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2CashTextBox
            // 
            this.year2CashTextBox.Location = new System.Drawing.Point(130, 79);
            this.year2CashTextBox.Name = ((string)("year2CashTextBox"));
            this.year2CashTextBox.ReadOnly = true;
            this.year2CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2CashTextBox.TabIndex = 153;
            this.year2CashTextBox.TabStop = false;
            this.year2CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2NetIncomeTextBox
            // 
            this.year2NetIncomeTextBox.Location = new System.Drawing.Point(130, 43);
            this.year2NetIncomeTextBox.Name = ((string)("year2NetIncomeTextBox"));
            this.year2NetIncomeTextBox.ReadOnly = true;
            this.year2NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2NetIncomeTextBox.TabIndex = 151;
            this.year2NetIncomeTextBox.TabStop = false;
            this.year2NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2SalesTextBox
            // 
            this.year2SalesTextBox.Location = new System.Drawing.Point(130, 21);
            this.year2SalesTextBox.Name = ((string)("year2SalesTextBox"));
            this.year2SalesTextBox.ReadOnly = true;
            this.year2SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year2SalesTextBox.TabIndex = 150;
            this.year2SalesTextBox.TabStop = false;
            this.year2SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year2Label
            // 
            this.year2Label.Location = new System.Drawing.Point(128, 3);
            this.year2Label.Name = ((string)("year2Label"));
            this.year2Label.Size = new System.Drawing.Size(123, 17);
            this.year2Label.TabIndex = 149;
            this.year2Label.Text = YEAR_TIME_FRAME;
            this.year2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // year1TotalDebtTextBox
            // 
            this.year1TotalDebtTextBox.Location = new System.Drawing.Point(6, 101);
            this.year1TotalDebtTextBox.Name = ((string)("year1TotalDebtTextBox"));
            this.year1TotalDebtTextBox.ReadOnly = true;
            this.year1TotalDebtTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1TotalDebtTextBox.TabIndex = 147;
            this.year1TotalDebtTextBox.TabStop = false;
            this.year1TotalDebtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1CashTextBox
            // 
            this.year1CashTextBox.Location = new System.Drawing.Point(6, 79);
            this.year1CashTextBox.Name = ((string)("year1CashTextBox"));
            this.year1CashTextBox.ReadOnly = true;
            this.year1CashTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1CashTextBox.TabIndex = 148;
            this.year1CashTextBox.TabStop = false;
            this.year1CashTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1NetIncomeTextBox
            // 
            this.year1NetIncomeTextBox.Location = new System.Drawing.Point(6, 43);
            this.year1NetIncomeTextBox.Name = ((string)("year1NetIncomeTextBox"));
            this.year1NetIncomeTextBox.ReadOnly = true;
            this.year1NetIncomeTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1NetIncomeTextBox.TabIndex = 146;
            this.year1NetIncomeTextBox.TabStop = false;
            this.year1NetIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1SalesTextBox
            // 
            this.year1SalesTextBox.Location = new System.Drawing.Point(6, 21);
            this.year1SalesTextBox.Name = ((string)("year1SalesTextBox"));
            this.year1SalesTextBox.ReadOnly = true;
            this.year1SalesTextBox.Size = new System.Drawing.Size(74, 22);
            this.year1SalesTextBox.TabIndex = 145;
            this.year1SalesTextBox.TabStop = false;
            this.year1SalesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // year1Label
            // 
            this.year1Label.Location = new System.Drawing.Point(4, 3);
            this.year1Label.Name = ((string)("year1Label"));
            this.year1Label.Size = new System.Drawing.Size(123, 17);
            this.year1Label.TabIndex = 144;
            this.year1Label.Text = YEAR_TIME_FRAME;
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
            this.quarterlyActualsPanel.Location = new System.Drawing.Point(684, 4);
            this.quarterlyActualsPanel.Name = ((string)("quarterlyActualsPanel"));
            this.quarterlyActualsPanel.Size = new System.Drawing.Size(552, 131);
            this.quarterlyActualsPanel.TabIndex = 162;
            // 
            // quarter1TotalDebtDifferenceTextBox
            // 
            this.quarter1TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(72, 101);
            this.quarter1TotalDebtDifferenceTextBox.Name = ((string)("quarter1TotalDebtDifferenceTextBox"));
            this.quarter1TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter1TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1TotalDebtDifferenceTextBox.TabIndex = 202;
            this.quarter1TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter1TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1CashDifferenceTextBox
            // 
            this.quarter1CashDifferenceTextBox.Location = new System.Drawing.Point(72, 79);
            this.quarter1CashDifferenceTextBox.Name = ((string)("quarter1CashDifferenceTextBox"));
            this.quarter1CashDifferenceTextBox.ReadOnly = true;
            this.quarter1CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1CashDifferenceTextBox.TabIndex = 201;
            this.quarter1CashDifferenceTextBox.TabStop = false;
            this.quarter1CashDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1NetIncomeDifferenceTextBox
            // 
            this.quarter1NetIncomeDifferenceTextBox.Location = new System.Drawing.Point(72, 43);
            this.quarter1NetIncomeDifferenceTextBox.Name = ((string)("quarter1NetIncomeDifferenceTextBox"));
            this.quarter1NetIncomeDifferenceTextBox.ReadOnly = true;
            this.quarter1NetIncomeDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1NetIncomeDifferenceTextBox.TabIndex = 200;
            this.quarter1NetIncomeDifferenceTextBox.TabStop = false;
            this.quarter1NetIncomeDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter1SalesDifferenceTextBox
            // 
            this.quarter1SalesDifferenceTextBox.Location = new System.Drawing.Point(72, 21);
            this.quarter1SalesDifferenceTextBox.Name = ((string)("quarter1SalesDifferenceTextBox"));
            this.quarter1SalesDifferenceTextBox.ReadOnly = true;
            this.quarter1SalesDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter1SalesDifferenceTextBox.TabIndex = 199;
            this.quarter1SalesDifferenceTextBox.TabStop = false;
            this.quarter1SalesDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2TotalDebtDifferenceTextBox
            // 
            this.quarter2TotalDebtDifferenceTextBox.Location = new System.Drawing.Point(189, 101);
            this.quarter2TotalDebtDifferenceTextBox.Name = ((string)("quarter2TotalDebtDifferenceTextBox"));
            this.quarter2TotalDebtDifferenceTextBox.ReadOnly = true;
            this.quarter2TotalDebtDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2TotalDebtDifferenceTextBox.TabIndex = 198;
            this.quarter2TotalDebtDifferenceTextBox.TabStop = false;
            this.quarter2TotalDebtDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // quarter2CashDifferenceTextBox
            // 
            this.quarter2CashDifferenceTextBox.Location = new System.Drawing.Point(189, 79);
            this.quarter2CashDifferenceTextBox.Name = ((string)("quarter2CashDifferenceTextBox"));
            this.quarter2CashDifferenceTextBox.ReadOnly = true;
            this.quarter2CashDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            this.quarter2CashDifferenceTextBox.TabIndex = 197;
            this.quarter2CashDifferenceTextBox.TabStop = false;
        }

        #endregion
    }
}
