using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    class DashboardForm : Form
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

        internal System.Windows.Forms.TextBox dashboardGroupBox5TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox5TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox5TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox5TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox6TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox6TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox6TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox6TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox7TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox7TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox7TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox7TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox4TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox4TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox4TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox4TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox3TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox3TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox3TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox3TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox2TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox2TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox2TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox2TextBox1;
        internal System.Windows.Forms.TextBox dashboardGroupBox1TextBox4;
        internal System.Windows.Forms.TextBox dashboardGroupBox1TextBox3;
        internal System.Windows.Forms.TextBox dashboardGroupBox1TextBox2;
        internal System.Windows.Forms.TextBox dashboardGroupBox1TextBox1;
        internal System.Windows.Forms.GroupBox dashboardGroupBox5;
        internal System.Windows.Forms.GroupBox dashboardGroupBox6;
        internal System.Windows.Forms.GroupBox dashboardGroupBox7;
        internal System.Windows.Forms.GroupBox dashboardGroupBox4;
        internal System.Windows.Forms.GroupBox dashboardGroupBox3;
        internal System.Windows.Forms.GroupBox dashboardGroupBox2;
        internal System.Windows.Forms.GroupBox dashboardGroupBox1;
        private System.Windows.Forms.ContextMenuStrip dashboardCopyMoveContextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip dashboardContextMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem changeLabelToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem changeRulesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox myRatingTextBox;

        internal System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control> controlsByNameDictionary = new Dictionary<string, System.Windows.Forms.Control>();
        
        #region Windows Form Designer generated code

        private MainForm parent;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardForm));
            this.dashboardGroupBox5 = new System.Windows.Forms.GroupBox();
            this.dashboardContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboardGroupBox5TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox6TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox6TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox7TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox7TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox4TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox4TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox3TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox3TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox2TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox2TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1 = new System.Windows.Forms.GroupBox();
            this.dashboardGroupBox1TextBox4 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox3 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox2 = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox1TextBox1 = new System.Windows.Forms.TextBox();
            this.dashboardCopyMoveContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.myRatingTextBox = new System.Windows.Forms.TextBox();
            this.dashboardGroupBox5.SuspendLayout();
            this.dashboardContextMenuStrip.SuspendLayout();
            this.dashboardGroupBox6.SuspendLayout();
            this.dashboardGroupBox7.SuspendLayout();
            this.dashboardGroupBox4.SuspendLayout();
            this.dashboardGroupBox3.SuspendLayout();
            this.dashboardGroupBox2.SuspendLayout();
            this.dashboardGroupBox1.SuspendLayout();
            this.dashboardCopyMoveContextMenuStrip.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.SuspendLayout();
            // 
            // dashboardGroupBox5
            // 
            this.dashboardGroupBox5.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox4);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox3);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox2);
            this.dashboardGroupBox5.Controls.Add(this.dashboardGroupBox5TextBox1);
            this.dashboardGroupBox5.Location = new System.Drawing.Point(748, 12);
            this.dashboardGroupBox5.Name = "dashboardGroupBox5";
            this.dashboardGroupBox5.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox5.TabIndex = 149;
            this.dashboardGroupBox5.TabStop = false;
            this.dashboardGroupBox5.Text = "Box 5";
            // 
            // dashboardContextMenuStrip
            // 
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
            // dashboardGroupBox5TextBox4
            // 
            this.dashboardGroupBox5TextBox4.AllowDrop = true;
            this.dashboardGroupBox5TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox5TextBox4.Name = "dashboardGroupBox5TextBox4";
            this.dashboardGroupBox5TextBox4.ReadOnly = true;
            this.dashboardGroupBox5TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox4.TabIndex = 142;
            this.dashboardGroupBox5TextBox4.TabStop = false;
            this.dashboardGroupBox5TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox5TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox5TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox5TextBox3
            // 
            this.dashboardGroupBox5TextBox3.AllowDrop = true;
            this.dashboardGroupBox5TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox5TextBox3.Name = "dashboardGroupBox5TextBox3";
            this.dashboardGroupBox5TextBox3.ReadOnly = true;
            this.dashboardGroupBox5TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox3.TabIndex = 141;
            this.dashboardGroupBox5TextBox3.TabStop = false;
            this.dashboardGroupBox5TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox5TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox5TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox5TextBox2
            // 
            this.dashboardGroupBox5TextBox2.AllowDrop = true;
            this.dashboardGroupBox5TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox5TextBox2.Name = "dashboardGroupBox5TextBox2";
            this.dashboardGroupBox5TextBox2.ReadOnly = true;
            this.dashboardGroupBox5TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox2.TabIndex = 140;
            this.dashboardGroupBox5TextBox2.TabStop = false;
            this.dashboardGroupBox5TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox5TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox5TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox5TextBox1
            // 
            this.dashboardGroupBox5TextBox1.AllowDrop = true;
            this.dashboardGroupBox5TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox5TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox5TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox5TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox5TextBox1.Name = "dashboardGroupBox5TextBox1";
            this.dashboardGroupBox5TextBox1.ReadOnly = true;
            this.dashboardGroupBox5TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox5TextBox1.TabIndex = 139;
            this.dashboardGroupBox5TextBox1.TabStop = false;
            this.dashboardGroupBox5TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox5TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox5TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox5TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox5TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox6
            // 
            this.dashboardGroupBox6.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox4);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox3);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox2);
            this.dashboardGroupBox6.Controls.Add(this.dashboardGroupBox6TextBox1);
            this.dashboardGroupBox6.Location = new System.Drawing.Point(913, 12);
            this.dashboardGroupBox6.Name = "dashboardGroupBox6";
            this.dashboardGroupBox6.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox6.TabIndex = 150;
            this.dashboardGroupBox6.TabStop = false;
            this.dashboardGroupBox6.Text = "Box 6";
            // 
            // dashboardGroupBox6TextBox4
            // 
            this.dashboardGroupBox6TextBox4.AllowDrop = true;
            this.dashboardGroupBox6TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox6TextBox4.Name = "dashboardGroupBox6TextBox4";
            this.dashboardGroupBox6TextBox4.ReadOnly = true;
            this.dashboardGroupBox6TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox4.TabIndex = 142;
            this.dashboardGroupBox6TextBox4.TabStop = false;
            this.dashboardGroupBox6TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox6TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox6TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox6TextBox3
            // 
            this.dashboardGroupBox6TextBox3.AllowDrop = true;
            this.dashboardGroupBox6TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox6TextBox3.Name = "dashboardGroupBox6TextBox3";
            this.dashboardGroupBox6TextBox3.ReadOnly = true;
            this.dashboardGroupBox6TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox3.TabIndex = 141;
            this.dashboardGroupBox6TextBox3.TabStop = false;
            this.dashboardGroupBox6TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox6TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox6TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox6TextBox2
            // 
            this.dashboardGroupBox6TextBox2.AllowDrop = true;
            this.dashboardGroupBox6TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox6TextBox2.Name = "dashboardGroupBox6TextBox2";
            this.dashboardGroupBox6TextBox2.ReadOnly = true;
            this.dashboardGroupBox6TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox2.TabIndex = 140;
            this.dashboardGroupBox6TextBox2.TabStop = false;
            this.dashboardGroupBox6TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox6TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox6TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox6TextBox1
            // 
            this.dashboardGroupBox6TextBox1.AllowDrop = true;
            this.dashboardGroupBox6TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox6TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox6TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox6TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox6TextBox1.Name = "dashboardGroupBox6TextBox1";
            this.dashboardGroupBox6TextBox1.ReadOnly = true;
            this.dashboardGroupBox6TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox6TextBox1.TabIndex = 139;
            this.dashboardGroupBox6TextBox1.TabStop = false;
            this.dashboardGroupBox6TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox6TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox6TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox6TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox6TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox7
            // 
            this.dashboardGroupBox7.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox4);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox3);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox2);
            this.dashboardGroupBox7.Controls.Add(this.dashboardGroupBox7TextBox1);
            this.dashboardGroupBox7.Location = new System.Drawing.Point(1078, 12);
            this.dashboardGroupBox7.Name = "dashboardGroupBox7";
            this.dashboardGroupBox7.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox7.TabIndex = 152;
            this.dashboardGroupBox7.TabStop = false;
            this.dashboardGroupBox7.Text = "Box 7";
            // 
            // dashboardGroupBox7TextBox4
            // 
            this.dashboardGroupBox7TextBox4.AllowDrop = true;
            this.dashboardGroupBox7TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox7TextBox4.Name = "dashboardGroupBox7TextBox4";
            this.dashboardGroupBox7TextBox4.ReadOnly = true;
            this.dashboardGroupBox7TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox4.TabIndex = 142;
            this.dashboardGroupBox7TextBox4.TabStop = false;
            this.dashboardGroupBox7TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox7TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox7TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox7TextBox3
            // 
            this.dashboardGroupBox7TextBox3.AllowDrop = true;
            this.dashboardGroupBox7TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox7TextBox3.Name = "dashboardGroupBox7TextBox3";
            this.dashboardGroupBox7TextBox3.ReadOnly = true;
            this.dashboardGroupBox7TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox3.TabIndex = 141;
            this.dashboardGroupBox7TextBox3.TabStop = false;
            this.dashboardGroupBox7TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox7TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox7TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox7TextBox2
            // 
            this.dashboardGroupBox7TextBox2.AllowDrop = true;
            this.dashboardGroupBox7TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox7TextBox2.Name = "dashboardGroupBox7TextBox2";
            this.dashboardGroupBox7TextBox2.ReadOnly = true;
            this.dashboardGroupBox7TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox2.TabIndex = 140;
            this.dashboardGroupBox7TextBox2.TabStop = false;
            this.dashboardGroupBox7TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox7TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox7TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox7TextBox1
            // 
            this.dashboardGroupBox7TextBox1.AllowDrop = true;
            this.dashboardGroupBox7TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox7TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox7TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox7TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox7TextBox1.Name = "dashboardGroupBox7TextBox1";
            this.dashboardGroupBox7TextBox1.ReadOnly = true;
            this.dashboardGroupBox7TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox7TextBox1.TabIndex = 139;
            this.dashboardGroupBox7TextBox1.TabStop = false;
            this.dashboardGroupBox7TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox7TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox7TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox7TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox7TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox4
            // 
            this.dashboardGroupBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox4);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox3);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox2);
            this.dashboardGroupBox4.Controls.Add(this.dashboardGroupBox4TextBox1);
            this.dashboardGroupBox4.Location = new System.Drawing.Point(583, 12);
            this.dashboardGroupBox4.Name = "dashboardGroupBox4";
            this.dashboardGroupBox4.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox4.TabIndex = 151;
            this.dashboardGroupBox4.TabStop = false;
            this.dashboardGroupBox4.Text = "Box 4";
            // 
            // dashboardGroupBox4TextBox4
            // 
            this.dashboardGroupBox4TextBox4.AllowDrop = true;
            this.dashboardGroupBox4TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox4TextBox4.Name = "dashboardGroupBox4TextBox4";
            this.dashboardGroupBox4TextBox4.ReadOnly = true;
            this.dashboardGroupBox4TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox4.TabIndex = 142;
            this.dashboardGroupBox4TextBox4.TabStop = false;
            this.dashboardGroupBox4TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox4TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox4TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox4TextBox3
            // 
            this.dashboardGroupBox4TextBox3.AllowDrop = true;
            this.dashboardGroupBox4TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox4TextBox3.Name = "dashboardGroupBox4TextBox3";
            this.dashboardGroupBox4TextBox3.ReadOnly = true;
            this.dashboardGroupBox4TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox3.TabIndex = 141;
            this.dashboardGroupBox4TextBox3.TabStop = false;
            this.dashboardGroupBox4TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox4TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox4TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox4TextBox2
            // 
            this.dashboardGroupBox4TextBox2.AllowDrop = true;
            this.dashboardGroupBox4TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox4TextBox2.Name = "dashboardGroupBox4TextBox2";
            this.dashboardGroupBox4TextBox2.ReadOnly = true;
            this.dashboardGroupBox4TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox2.TabIndex = 140;
            this.dashboardGroupBox4TextBox2.TabStop = false;
            this.dashboardGroupBox4TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox4TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox4TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox4TextBox1
            // 
            this.dashboardGroupBox4TextBox1.AllowDrop = true;
            this.dashboardGroupBox4TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox4TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox4TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox4TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox4TextBox1.Name = "dashboardGroupBox4TextBox1";
            this.dashboardGroupBox4TextBox1.ReadOnly = true;
            this.dashboardGroupBox4TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox4TextBox1.TabIndex = 139;
            this.dashboardGroupBox4TextBox1.TabStop = false;
            this.dashboardGroupBox4TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox4TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox4TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox4TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox4TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox3
            // 
            this.dashboardGroupBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox4);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox3);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox2);
            this.dashboardGroupBox3.Controls.Add(this.dashboardGroupBox3TextBox1);
            this.dashboardGroupBox3.Location = new System.Drawing.Point(418, 12);
            this.dashboardGroupBox3.Name = "dashboardGroupBox3";
            this.dashboardGroupBox3.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox3.TabIndex = 148;
            this.dashboardGroupBox3.TabStop = false;
            this.dashboardGroupBox3.Text = "Box 3";
            // 
            // dashboardGroupBox3TextBox4
            // 
            this.dashboardGroupBox3TextBox4.AllowDrop = true;
            this.dashboardGroupBox3TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox3TextBox4.Name = "dashboardGroupBox3TextBox4";
            this.dashboardGroupBox3TextBox4.ReadOnly = true;
            this.dashboardGroupBox3TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox4.TabIndex = 142;
            this.dashboardGroupBox3TextBox4.TabStop = false;
            this.dashboardGroupBox3TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox3TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox3TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox3TextBox3
            // 
            this.dashboardGroupBox3TextBox3.AllowDrop = true;
            this.dashboardGroupBox3TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox3TextBox3.Name = "dashboardGroupBox3TextBox3";
            this.dashboardGroupBox3TextBox3.ReadOnly = true;
            this.dashboardGroupBox3TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox3.TabIndex = 141;
            this.dashboardGroupBox3TextBox3.TabStop = false;
            this.dashboardGroupBox3TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox3TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox3TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox3TextBox2
            // 
            this.dashboardGroupBox3TextBox2.AllowDrop = true;
            this.dashboardGroupBox3TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox3TextBox2.Name = "dashboardGroupBox3TextBox2";
            this.dashboardGroupBox3TextBox2.ReadOnly = true;
            this.dashboardGroupBox3TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox2.TabIndex = 140;
            this.dashboardGroupBox3TextBox2.TabStop = false;
            this.dashboardGroupBox3TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox3TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox3TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox3TextBox1
            // 
            this.dashboardGroupBox3TextBox1.AllowDrop = true;
            this.dashboardGroupBox3TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox3TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox3TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox3TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox3TextBox1.Name = "dashboardGroupBox3TextBox1";
            this.dashboardGroupBox3TextBox1.ReadOnly = true;
            this.dashboardGroupBox3TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox3TextBox1.TabIndex = 139;
            this.dashboardGroupBox3TextBox1.TabStop = false;
            this.dashboardGroupBox3TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox3TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox3TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox3TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox3TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox2
            // 
            this.dashboardGroupBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox4);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox3);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox2);
            this.dashboardGroupBox2.Controls.Add(this.dashboardGroupBox2TextBox1);
            this.dashboardGroupBox2.Location = new System.Drawing.Point(253, 12);
            this.dashboardGroupBox2.Name = "dashboardGroupBox2";
            this.dashboardGroupBox2.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox2.TabIndex = 147;
            this.dashboardGroupBox2.TabStop = false;
            this.dashboardGroupBox2.Text = "Box 2";
            // 
            // dashboardGroupBox2TextBox4
            // 
            this.dashboardGroupBox2TextBox4.AllowDrop = true;
            this.dashboardGroupBox2TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox2TextBox4.Name = "dashboardGroupBox2TextBox4";
            this.dashboardGroupBox2TextBox4.ReadOnly = true;
            this.dashboardGroupBox2TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox4.TabIndex = 142;
            this.dashboardGroupBox2TextBox4.TabStop = false;
            this.dashboardGroupBox2TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox2TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox2TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox2TextBox3
            // 
            this.dashboardGroupBox2TextBox3.AllowDrop = true;
            this.dashboardGroupBox2TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox2TextBox3.Name = "dashboardGroupBox2TextBox3";
            this.dashboardGroupBox2TextBox3.ReadOnly = true;
            this.dashboardGroupBox2TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox3.TabIndex = 141;
            this.dashboardGroupBox2TextBox3.TabStop = false;
            this.dashboardGroupBox2TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox2TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox2TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox2TextBox2
            // 
            this.dashboardGroupBox2TextBox2.AllowDrop = true;
            this.dashboardGroupBox2TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox2TextBox2.Name = "dashboardGroupBox2TextBox2";
            this.dashboardGroupBox2TextBox2.ReadOnly = true;
            this.dashboardGroupBox2TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox2.TabIndex = 140;
            this.dashboardGroupBox2TextBox2.TabStop = false;
            this.dashboardGroupBox2TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox2TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox2TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox2TextBox1
            // 
            this.dashboardGroupBox2TextBox1.AllowDrop = true;
            this.dashboardGroupBox2TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox2TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox2TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox2TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox2TextBox1.Name = "dashboardGroupBox2TextBox1";
            this.dashboardGroupBox2TextBox1.ReadOnly = true;
            this.dashboardGroupBox2TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox2TextBox1.TabIndex = 139;
            this.dashboardGroupBox2TextBox1.TabStop = false;
            this.dashboardGroupBox2TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox2TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox2TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox2TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox2TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox1
            // 
            this.dashboardGroupBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox4);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox3);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox2);
            this.dashboardGroupBox1.Controls.Add(this.dashboardGroupBox1TextBox1);
            this.dashboardGroupBox1.Location = new System.Drawing.Point(88, 12);
            this.dashboardGroupBox1.Name = "dashboardGroupBox1";
            this.dashboardGroupBox1.Size = new System.Drawing.Size(159, 121);
            this.dashboardGroupBox1.TabIndex = 146;
            this.dashboardGroupBox1.TabStop = false;
            this.dashboardGroupBox1.Text = "Box 1";
            // 
            // dashboardGroupBox1TextBox4
            // 
            this.dashboardGroupBox1TextBox4.AllowDrop = true;
            this.dashboardGroupBox1TextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox4.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox4.Location = new System.Drawing.Point(6, 91);
            this.dashboardGroupBox1TextBox4.Name = "dashboardGroupBox1TextBox4";
            this.dashboardGroupBox1TextBox4.ReadOnly = true;
            this.dashboardGroupBox1TextBox4.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox4.TabIndex = 142;
            this.dashboardGroupBox1TextBox4.TabStop = false;
            this.dashboardGroupBox1TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox4.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox1TextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox1TextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox1TextBox3
            // 
            this.dashboardGroupBox1TextBox3.AllowDrop = true;
            this.dashboardGroupBox1TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox3.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox3.Location = new System.Drawing.Point(6, 67);
            this.dashboardGroupBox1TextBox3.Name = "dashboardGroupBox1TextBox3";
            this.dashboardGroupBox1TextBox3.ReadOnly = true;
            this.dashboardGroupBox1TextBox3.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox3.TabIndex = 141;
            this.dashboardGroupBox1TextBox3.TabStop = false;
            this.dashboardGroupBox1TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox3.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox1TextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox1TextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox1TextBox2
            // 
            this.dashboardGroupBox1TextBox2.AllowDrop = true;
            this.dashboardGroupBox1TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox2.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox2.Location = new System.Drawing.Point(6, 43);
            this.dashboardGroupBox1TextBox2.Name = "dashboardGroupBox1TextBox2";
            this.dashboardGroupBox1TextBox2.ReadOnly = true;
            this.dashboardGroupBox1TextBox2.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox2.TabIndex = 140;
            this.dashboardGroupBox1TextBox2.TabStop = false;
            this.dashboardGroupBox1TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox2.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox1TextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox1TextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardGroupBox1TextBox1
            // 
            this.dashboardGroupBox1TextBox1.AllowDrop = true;
            this.dashboardGroupBox1TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dashboardGroupBox1TextBox1.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.dashboardGroupBox1TextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dashboardGroupBox1TextBox1.Location = new System.Drawing.Point(6, 19);
            this.dashboardGroupBox1TextBox1.Name = "dashboardGroupBox1TextBox1";
            this.dashboardGroupBox1TextBox1.ReadOnly = true;
            this.dashboardGroupBox1TextBox1.Size = new System.Drawing.Size(128, 22);
            this.dashboardGroupBox1TextBox1.TabIndex = 139;
            this.dashboardGroupBox1TextBox1.TabStop = false;
            this.dashboardGroupBox1TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dashboardGroupBox1TextBox1.DoubleClick += new System.EventHandler(this.dashboardGroupBoxTextBox_DoubleClick);
            this.dashboardGroupBox1TextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dashboardGroupBoxTextBox_MouseDown);
            this.dashboardGroupBox1TextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragDrop);
            this.dashboardGroupBox1TextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dashboardGroupBoxTextBox_DragEnter);
            // 
            // dashboardCopyMoveContextMenuStrip
            // 
            this.dashboardCopyMoveContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem});
            this.dashboardCopyMoveContextMenuStrip.Name = "dashboardCopyMoveContextMenuStrip";
            this.dashboardCopyMoveContextMenuStrip.Size = new System.Drawing.Size(153, 98);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "Copy Here";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.moveToolStripMenuItem.Text = "Move Here";
            this.moveToolStripMenuItem.Click += new System.EventHandler(this.moveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(149, 6);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            // 
            // groupBox19
            // 
            this.groupBox19.ContextMenuStrip = this.dashboardContextMenuStrip;
            this.groupBox19.Controls.Add(this.myRatingTextBox);
            this.groupBox19.Location = new System.Drawing.Point(7, 12);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(75, 49);
            this.groupBox19.TabIndex = 153;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "My Rating";
            // 
            // myRatingTextBox
            // 
            this.myRatingTextBox.AllowDrop = true;
            this.myRatingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myRatingTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.myRatingTextBox.Location = new System.Drawing.Point(6, 19);
            this.myRatingTextBox.Name = "myRatingTextBox";
            this.myRatingTextBox.ReadOnly = true;
            this.myRatingTextBox.Size = new System.Drawing.Size(44, 22);
            this.myRatingTextBox.TabIndex = 139;
            this.myRatingTextBox.TabStop = false;
            this.myRatingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DashboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1245, 142);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.dashboardGroupBox5);
            this.Controls.Add(this.dashboardGroupBox6);
            this.Controls.Add(this.dashboardGroupBox7);
            this.Controls.Add(this.dashboardGroupBox4);
            this.Controls.Add(this.dashboardGroupBox3);
            this.Controls.Add(this.dashboardGroupBox2);
            this.Controls.Add(this.dashboardGroupBox1);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "DashboardForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DashboardForm_FormClosing);
            this.Load += new System.EventHandler(this.DashboardForm_Load);
            this.dashboardGroupBox5.ResumeLayout(false);
            this.dashboardGroupBox5.PerformLayout();
            this.dashboardContextMenuStrip.ResumeLayout(false);
            this.dashboardGroupBox6.ResumeLayout(false);
            this.dashboardGroupBox6.PerformLayout();
            this.dashboardGroupBox7.ResumeLayout(false);
            this.dashboardGroupBox7.PerformLayout();
            this.dashboardGroupBox4.ResumeLayout(false);
            this.dashboardGroupBox4.PerformLayout();
            this.dashboardGroupBox3.ResumeLayout(false);
            this.dashboardGroupBox3.PerformLayout();
            this.dashboardGroupBox2.ResumeLayout(false);
            this.dashboardGroupBox2.PerformLayout();
            this.dashboardGroupBox1.ResumeLayout(false);
            this.dashboardGroupBox1.PerformLayout();
            this.dashboardCopyMoveContextMenuStrip.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.ResumeLayout(false);

        }

        internal DashboardForm(MainForm parent)
        {
            InitializeComponent();

            this.parent = parent;

            try
            {
                LoadControlList();

                parent.SetFont(this);

                SetColors();

                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                parent.Settings.DashboardDetached = true;
                parent.Settings.Save();

                parent.SetFormPosition(this);

                this.Text = "Dashboard" + parent.RetrieveCompanyString();
            }
            catch (Exception error)
            { MainForm.SendErrorReport(error); }
        }

        private void DashboardForm_Load(object sender, System.EventArgs e)
        {
            parent.SetDashboardLabels();
            parent.LoadDashboard(parent.GetSelectedRowIndexInDataGrid());
        }

        private void DashboardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.DashboardDetached = false;
                parent.Settings.Save();

                parent.SaveFormPosition(this);

                this.Visible = false;

                parent.AttachDashboardTabPage();
            }
            catch (Exception error)
            { MainForm.SendErrorReport(error); }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        private void dashboardGroupBoxTextBox_DoubleClick(object sender, EventArgs e)
        {
            parent.ChangeDashboardTextBoxLabelAndRules(sender, e);
        }

        private void LoadControlList()
        {
            try
            {
                System.Collections.Generic.List<System.Windows.Forms.Control> controlList = new System.Collections.Generic.List<System.Windows.Forms.Control>();

                controlList.Add(this);

                foreach (System.Windows.Forms.Control control in controlList)
                {
                    AddChildrenControls(control);
                }
            }
            catch (Exception error)
            { MainForm.SendErrorReport(error); }
        }

        private void AddChildrenControls(System.Windows.Forms.Control control)
        {
            try
            {
                foreach (System.Windows.Forms.Control childControl in control.Controls)
                {
                    if (childControl is Panel || childControl is TabPage || childControl is TabControl)
                    { AddChildrenControls(childControl); }

                    else if (childControl is GroupBox)
                    {
                        controlsByNameDictionary.Add(childControl.Name, childControl);
                        AddChildrenControls(childControl);
                    }
                    else
                    { controlsByNameDictionary.Add(childControl.Name, childControl); }
                }
            }
            catch (Exception error)
            { MainForm.SendErrorReport(error); }
        }

        #region TextBox Events

        private void dashboardContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            parent.dashboardContextMenuStrip_Opening(sender, e);
        }

        private void changeLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.changeLabelToolStripMenuItem_Click(sender, e);
        }

        private void changeRulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.changeRulesToolStripMenuItem_Click(sender, e);
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.clearToolStripMenuItem_Click(sender, e);
        }

        private void dashboardGroupBoxTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            parent.dashboardGroupBoxTextBox_MouseDown(sender, e);
        }

        #endregion

        #region Drag and Drop Events

        private void dashboardGroupBoxTextBox_DragDrop(object sender, DragEventArgs e)
        {
            parent.dashboardGroupBoxTextBox_DragDrop(sender, e);
        }

        private void dashboardGroupBoxTextBox_DragEnter(object sender, DragEventArgs e)
        {
            parent.dashboardGroupBoxTextBox_DragEnter(sender, e);
        }

        #endregion

        #region Copy Move Context Menu Strip

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.copyToolStripMenuItem_Click(sender, e);
        }

        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.moveToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #endregion
    }
}
