/*
 * Shows the notifications grid in its own window, detached from the main form's tab control. The
 * constructor builds the controls, applies the parent's font, colors, taskbar setting and saved
 * position, records the detached state in settings and flags the parent's grid for refresh. Key,
 * double-click, mouse-down and delete-menu events forward to MainForm handlers, so both views
 * share behavior. Closing clears and saves the detached flag, then hides the form before
 * reattaching the tab page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    class NotificationsForm : Form
    {
        internal DataGridView notificationsDataGridView;
        internal ContextMenuStrip dataGridViewContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// Owning main form; every event handler here delegates to it.
        /// </summary>
        private MainForm parent;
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
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NotificationsForm));
            this.notificationsDataGridView = new DataGridView();
            this.dataGridViewContextMenuStrip = new ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.notificationsDataGridView)).BeginInit();
            this.dataGridViewContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // notificationsDataGridView
            // 
            this.notificationsDataGridView.AllowUserToAddRows = false;
            this.notificationsDataGridView.AllowUserToResizeColumns = false;
            this.notificationsDataGridView.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.notificationsDataGridView.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.notificationsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.notificationsDataGridView.BackgroundColor = SystemColors.ControlLight;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = SystemColors.Control;
            columnHeadersCellStyle.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.notificationsDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.notificationsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.notificationsDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.notificationsDataGridView.Dock = DockStyle.Fill;
            this.notificationsDataGridView.Location = new Point(0, 0);
            this.notificationsDataGridView.Margin = new Padding(3, 4, 3, 4);
            this.notificationsDataGridView.Name = "notificationsDataGridView";
            this.notificationsDataGridView.ReadOnly = true;
            this.notificationsDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.notificationsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.notificationsDataGridView.Size = new Size(1038, 475);
            this.notificationsDataGridView.TabIndex = 1;
            this.notificationsDataGridView.CellMouseDown += new DataGridViewCellMouseEventHandler(this.notificationsDataGridView_CellMouseDown);
            this.notificationsDataGridView.UserDeletedRow += new DataGridViewRowEventHandler(this.notificationsDataGridView_UserDeletedRow);
            this.notificationsDataGridView.DoubleClick += new EventHandler(this.notificationsDataGridView_DoubleClick);
            this.notificationsDataGridView.KeyDown += new KeyEventHandler(this.notificationsDataGridView_KeyDown);
            // 
            // dataGridViewContextMenuStrip
            // 
            this.dataGridViewContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.deleteRowToolStripMenuItem});
            this.dataGridViewContextMenuStrip.Name = "hideDataGridViewColumnsContextMenuStrip";
            this.dataGridViewContextMenuStrip.Size = new Size(194, 26);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new Size(193, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Selected Row(s)";
            this.deleteRowToolStripMenuItem.Click += new EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // NotificationsForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1038, 475);
            this.Controls.Add(this.notificationsDataGridView);
            this.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "NotificationsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Notifications";
            this.FormClosing += new FormClosingEventHandler(this.NotificationsForm_FormClosing);
            ((ISupportInitialize)(this.notificationsDataGridView)).EndInit();
            this.dataGridViewContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal NotificationsForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            // Any failure in setup is reported through SendErrorReport and swallowed, so the
            // window still opens.
            try
            {
                parent.SetFont(this);

                SetColors();
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // this informs the program that the new tabPage screen has already been detached and if the program terminates abnormally, upon re-startup
                // it can automatically re-attach tabPage automatically
                parent.Settings.NotificationsDetached = true;
                // Saved at once so the flag survives an abnormal exit.
                parent.Settings.Save();
                // Asks the parent to refill the grid, which is now shown here.
                parent.PendingNotificationsDataGridViewRefresh = true;
                parent.SetFormPosition(this);
            }
            catch (Exception ex)
            { MainForm.SendErrorReport(ex); }
        }

        private void NotificationsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // this informs the program that the Notifications tabPage screen has already been re-attached and if the program terminates abnormally, upon re-startup
                // it will not attempt to re-attach tabPage again resulting in a "Form already visible; cannot add Tabpage to Forms Crash.
                parent.Settings.NotificationsDetached = false;
                parent.Settings.Save();
                // Position is stored so SetFormPosition can restore it on the next detach.
                parent.SaveFormPosition(this);

                // Hidden before the tab page goes back to the main form's tab control.
                this.Visible = false;

                // re-attach form to tabControl
                parent.AttachNotificationsTabPage();
            }
            catch (Exception ex)
            { MainForm.SendErrorReport(ex); }
        }

        internal void SetColors()
        { parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor); }

        private void notificationsDataGridView_KeyDown(object sender, KeyEventArgs e)
        { parent.notificationsDataGridView_KeyDown(sender, e); }

        /// <summary>
        /// After a user deletes a row, the parent refreshes the notifications tab name.
        /// </summary>
        private void notificationsDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        { parent.RefreshNotificationsTabName(); }

        private void notificationsDataGridView_DoubleClick(object sender, EventArgs e)
        { parent.notificationsDataGridView_DoubleClick(sender, e); }

        private void notificationsDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        { parent.rightMouseClick_CellMouseDown(sender, e); }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        { parent.deleteRowToolStripMenuItem_Click(sender, e); }
    }
}
