/*
 * Opens the data collection log in its own window and keeps the parent's settings in step with
 * that. The constructor marks the log as detached and saves the settings, copies the log lines the
 * parent already holds, and restores the saved window position. Closing clears the flag, saves the
 * position and has the parent reattach its tab page. Errors in either path are reported through
 * MainForm.SendErrorReport instead of being thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Detached copy of the Data Collection tab: the log of the data collection, to which
    /// MainForm.LogMessage adds each message while the window is open.
    /// </summary>
    internal class DataCollectionForm : Form
    {
        private MainForm parent;

        internal ListBox logListBox;

        private System.ComponentModel.IContainer components = null;

        internal DataCollectionForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            try
            {
                parent.SetFont(this);
                SetColors();
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // The detached flag is saved at once rather than when the window later closes.
                parent.Settings.DataCollectionDetached = true;
                parent.Settings.Save();

                // The messages logged so far; the later ones are added by LogMessage.
                logListBox.Items.AddRange(parent.logListBox.Items);
                // Scrolls so the newest copied line is at the top of the visible area.
                logListBox.TopIndex = logListBox.Items.Count - 1;

                parent.SetFormPosition(this);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void DataCollectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.DataCollectionDetached = false;
                parent.Settings.Save();
                // The position is saved while the window is still visible and in place.
                parent.SaveFormPosition(this);

                // Hidden before the tab page is reattached. The close is not cancelled.
                this.Visible = false;
                parent.AttachDataCollectionTabPage();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCollectionForm));
            this.logListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // logListBox
            // 
            this.logListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logListBox.FormattingEnabled = true;
            this.logListBox.HorizontalScrollbar = true;
            this.logListBox.IntegralHeight = false;
            this.logListBox.ItemHeight = 16;
            this.logListBox.Location = new System.Drawing.Point(0, 0);
            this.logListBox.Name = "logListBox";
            this.logListBox.Size = new System.Drawing.Size(1020, 339);
            this.logListBox.TabIndex = 0;
            // 
            // DataCollectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1020, 339);
            this.Controls.Add(this.logListBox);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DataCollectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Collection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataCollectionForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
