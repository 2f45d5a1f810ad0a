/*
 * Hosts a second browser with its own address box, back, forward and print buttons and a My Web
 * Pages list, for when the browser is detached from the main window. The constructor takes the
 * main window's font, colours, taskbar choice and stored position, opens the given address and
 * records the detached state in the saved settings. Nearly every event is forwarded to the main
 * window's handlers with this form's controls as senders, so the browsing logic stays in one
 * place. Closing reverses the setup: it clears the flag, saves the position, gives the browser tab
 * back to the main window and passes on the current address. Failures in the constructor, in
 * closing and in menu opening go to MainForm.SendErrorReport and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Security.Permissions;

namespace RalroVo
{
    /// <summary>
    /// Detached web browser window.
    /// </summary>
    internal class WebBrowserForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The main window that created this form. Every handler below reaches through it, so it
        /// must be set before any event can fire.
        /// </summary>
        private MainForm parent;
        private System.Windows.Forms.Panel webBrowserNavigationAndAddressPanel;
        /// <summary>
        /// Fills the header width left over by the button panel on the left.
        /// </summary>
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel browserNavigationButtonPanel;
        /// <summary>
        /// Holds the browser under the header and fills the rest of the window.
        /// </summary>
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Several controls are internal rather than private, so other classes in the assembly can
        /// reach them.
        /// </summary>
        internal System.Windows.Forms.WebBrowser webBrowser1;
        internal System.Windows.Forms.TextBox webBrowserURLTextBox;
        internal System.Windows.Forms.Button webBrowserBackButton;
        internal System.Windows.Forms.Button webBrowserForwardButton;
        internal System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Panel myWebPagesPanel;
        private System.Windows.Forms.Panel addressAndMyWebPagesPanel;
        private System.Windows.Forms.Label myWebPagesLabel;
        private System.Windows.Forms.Panel AddressPanel;
        internal System.Windows.Forms.ComboBox myWebPagesComboBox;
        private System.Windows.Forms.ContextMenuStrip listComboBoxContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator myWebPagesSlideShowSpacerToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem myWebPagesSlideShowToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the detached browser on the given address and marks the browser as detached in the
        /// saved settings. Errors are reported rather than thrown, so the window still opens with
        /// whatever setup finished before the failure.
        /// </summary>
        internal WebBrowserForm(MainForm parent, string url)
        {
            // Must run first, because every later step uses controls that it creates.
            InitializeComponent();
            // Stored outside the try, so Load and the forwarded handlers still have it if a setup
            // step fails.
            this.parent = parent;

            try
            {
                // Set the font
                parent.SetFont(this);

                // Colors
                SetColors();

                // Task bar
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // The address box is filled before navigation starts so it shows the requested
                // address while the page loads.
                webBrowserURLTextBox.Text = url;
                // The Navigating, Navigated and DocumentCompleted handlers are wired in
                // InitializeComponent, so this load already reaches the main window's handlers.
                webBrowser1.Navigate(url);

                // Tell that web browser is detached
                parent.Settings.WebBrowserDetached = true;
                // Saved at once so that other windows read the detached state from the settings,
                // not from this form.
                parent.Settings.Save();

                // Placement runs after the font and colours are applied, using the position stored
                // when the window last closed.
                parent.SetFormPosition(this);

                // The main window's company string is added straight after the fixed title, with
                // no separator added here.
                this.Text = "Web Browser" + parent.RetrieveCompanyString();
            }
            catch (Exception err)
            {
                // Static, so reporting still works if the failure came from the parent itself.
                MainForm.SendErrorReport(err);
            }
        }

        /// <summary>
        /// Populate the My Web Pages list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebBrowserForm_Load(object sender, EventArgs e)
        {
            // The list is owned and filled by the main window. It is filled on Load, not in the
            // constructor, so that the combo box already exists when it runs.
            parent.PopulateMyWebPagesComboBox();
        }

        /// <summary>
        /// Tell other forms that this form closed so that they don't try to update it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A load still in progress is stopped before the page is handed back to the main
                // window.
                if (webBrowser1.IsBusy)
                {
                    // Stopped so that a half-loaded page in this window is not still running while
                    // the same address is loaded in the main window.
                    webBrowser1.Stop();
                }

                // Tell other windows that this window is closed
                this.parent.Settings.WebBrowserDetached = false;
                // Cleared and saved before the tab is reattached, so that no other window tries to
                // update this form while it closes.
                this.parent.Settings.Save();

                // Save the position they want the detached window to appear in when opened 
                // next
                parent.SaveFormPosition(this);

                // Hidden before the browser tab is reattached to the main window, so only one
                // browser view is visible during the handover.
                this.Visible = false;
                // The tab is reattached before the address is copied, so the main window's browser
                // is in place when it is told to navigate.
                this.parent.AttachWebBrowserTabPage();

                // The main window carries on from the page shown here, so closing this window does
                // not lose the current page (none while no page has loaded).
                if (this.webBrowser1.Url != null)
                {
                    // The address box is set by hand because the main window's navigation handlers
                    // may not update it until the load begins.
                    this.parent.webBrowserURLTextBox.Text = this.webBrowser1.Url.ToString();
                    // Loads the address again in the main window's own browser control; the page
                    // itself is not moved between controls.
                    this.parent.webBrowser1.Navigate(this.webBrowser1.Url.ToString());
                }
            }
            catch (Exception err)
            {
                // Errors are reported but the close is not cancelled, so the window still closes
                // after a failed step.
                MainForm.SendErrorReport(err);
            }
        }
        /// <summary>
        /// Detached windows share one fore/back colour pair kept by the main window.
        /// </summary>
        internal void SetColors()
        {
            // Called from the constructor. The main window applies the pair to this form and its
            // controls.
            parent.SetColors(this,
                parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // All browser, button and list events are passed to the main window's handlers. Those
            // handlers work on the sender, so one set of handlers serves both the docked and the
            // detached browser.
            parent.webBrowser1_Navigating(sender, e);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            parent.webBrowser1_Navigated(sender, e);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            parent.webBrowser_DocumentCompleted(sender, e);
        }

        private void webBrowserBackButton_Click(object sender, EventArgs e)
        {
            parent.webBrowserBackButton_Click(sender, e);
        }

        private void webBrowserForwardButton_Click(object sender, EventArgs e)
        {
            parent.webBrowserForwardButton_Click(sender, e);
        }

        private void webBrowserURLTextBox_Enter(object sender, EventArgs e)
        {
            parent.webBrowserURLTextBox_Enter(sender, e);
        }

        private void webBrowserURLTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            parent.webBrowserURLTextBox_KeyDown(sender, e);
        }

        private void webBrowserURLTextBox_Leave(object sender, EventArgs e)
        {
            parent.webBrowserURLTextBox_Leave(sender, e);
        }

        /// <summary>
        /// The print button uses the main window's print menu handler, so printing follows the same
        /// path as the menu, with this button as sender.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            parent.printToolStripMenuItem_Click(sender, e);
        }

        private void myWebPagesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.myWebPagesComboBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Edit and Delete are enabled only when an entry is shown and it is not "Finviz", which
        /// must stay in the list. Create and Slide Show are always left enabled.
        /// </summary>
        private void listComboBoxContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A sender of any other type throws here, and the catch below reports it, leaving
                // the items as they were.
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                // SourceControl is the control the menu was opened on, which here is always the My
                // Web Pages combo box.
                ComboBox cb = (ComboBox)cms.SourceControl;
                // The Finviz watchlist can't be deleted
                if (cb.Text.Length > 0 && cb.Text != "Finviz")
                {
                    // Set again on every opening, since the shown entry can change between
                    // openings.
                    editToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                }
                // My Web Pages
                else
                {
                    // An empty box also disables them, so there is nothing to edit or delete.
                    editToolStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception err)
            {
                MainForm.SendErrorReport(err);
            }
        }

        /// <summary>
        /// The Create, Edit and Delete items call the main window's My Web Pages methods directly
        /// instead of its event handlers, so no sender is passed on.
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.CreateNewMyWebPage();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the main window's selected entry.
            parent.DeleteSelectedMyWebPage(true);
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.EditSelectedMyWebPage();
        }

        private void myWebPagesSlideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.myWebPagesSlideShowToolStripMenuItem_Click(sender, e);
        }

        private void WebBrowserForm_Resize(object sender, EventArgs e)
        {
            // Fits the address box into whatever width the other header controls leave, keeping 20
            // pixels spare. At the designer size: 1076 - 286 - 89 - 3*26 - 20 = 603.
            webBrowserURLTextBox.Width = this.Width - myWebPagesComboBox.Width - myWebPagesLabel.Width - webBrowserBackButton.Width - webBrowserForwardButton.Width - printButton.Width - 20;
        }

        /// <summary>
        /// Keys typed in the list are handled by the main window too, with this combo box as
        /// sender.
        /// </summary>
        private void myWebPagesComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            parent.myWebPagesComboBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The context menu strip was created inside this container, so disposing the container
            // disposes the menu too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes the controls it holds, including the browser.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBrowserForm));
            this.webBrowserNavigationAndAddressPanel = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.addressAndMyWebPagesPanel = new System.Windows.Forms.Panel();
            this.AddressPanel = new System.Windows.Forms.Panel();
            this.webBrowserURLTextBox = new System.Windows.Forms.TextBox();
            this.myWebPagesPanel = new System.Windows.Forms.Panel();
            this.myWebPagesComboBox = new System.Windows.Forms.ComboBox();
            this.listComboBoxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myWebPagesSlideShowSpacerToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.myWebPagesSlideShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myWebPagesLabel = new System.Windows.Forms.Label();
            this.browserNavigationButtonPanel = new System.Windows.Forms.Panel();
            this.printButton = new System.Windows.Forms.Button();
            this.webBrowserBackButton = new System.Windows.Forms.Button();
            this.webBrowserForwardButton = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowserNavigationAndAddressPanel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.addressAndMyWebPagesPanel.SuspendLayout();
            this.AddressPanel.SuspendLayout();
            this.myWebPagesPanel.SuspendLayout();
            this.listComboBoxContextMenuStrip.SuspendLayout();
            this.browserNavigationButtonPanel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowserNavigationAndAddressPanel
            // 
            this.webBrowserNavigationAndAddressPanel.Controls.Add(this.panel10);
            this.webBrowserNavigationAndAddressPanel.Controls.Add(this.browserNavigationButtonPanel);
            this.webBrowserNavigationAndAddressPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowserNavigationAndAddressPanel.Location = new System.Drawing.Point(0, 0);
            this.webBrowserNavigationAndAddressPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webBrowserNavigationAndAddressPanel.Name = "webBrowserNavigationAndAddressPanel";
            this.webBrowserNavigationAndAddressPanel.Size = new System.Drawing.Size(1076, 29);
            this.webBrowserNavigationAndAddressPanel.TabIndex = 8;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.addressAndMyWebPagesPanel);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(80, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(996, 29);
            this.panel10.TabIndex = 4;
            // 
            // addressAndMyWebPagesPanel
            // 
            this.addressAndMyWebPagesPanel.Controls.Add(this.AddressPanel);
            this.addressAndMyWebPagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressAndMyWebPagesPanel.Location = new System.Drawing.Point(0, 0);
            this.addressAndMyWebPagesPanel.Name = "addressAndMyWebPagesPanel";
            this.addressAndMyWebPagesPanel.Size = new System.Drawing.Size(996, 29);
            this.addressAndMyWebPagesPanel.TabIndex = 3;
            // 
            // AddressPanel
            // 
            this.AddressPanel.Controls.Add(this.webBrowserURLTextBox);
            this.AddressPanel.Controls.Add(this.myWebPagesPanel);
            this.AddressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressPanel.Location = new System.Drawing.Point(0, 0);
            this.AddressPanel.Name = "AddressPanel";
            this.AddressPanel.Size = new System.Drawing.Size(996, 29);
            this.AddressPanel.TabIndex = 3;
            // 
            // webBrowserURLTextBox
            // 
            this.webBrowserURLTextBox.Location = new System.Drawing.Point(2, 3);
            this.webBrowserURLTextBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 4);
            this.webBrowserURLTextBox.Name = "webBrowserURLTextBox";
            this.webBrowserURLTextBox.Size = new System.Drawing.Size(621, 22);
            this.webBrowserURLTextBox.TabIndex = 2;
            this.webBrowserURLTextBox.Enter += new System.EventHandler(this.webBrowserURLTextBox_Enter);
            this.webBrowserURLTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.webBrowserURLTextBox_KeyDown);
            this.webBrowserURLTextBox.Leave += new System.EventHandler(this.webBrowserURLTextBox_Leave);
            // 
            // myWebPagesPanel
            // 
            this.myWebPagesPanel.Controls.Add(this.myWebPagesComboBox);
            this.myWebPagesPanel.Controls.Add(this.myWebPagesLabel);
            this.myWebPagesPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.myWebPagesPanel.Location = new System.Drawing.Point(618, 0);
            this.myWebPagesPanel.Name = "myWebPagesPanel";
            this.myWebPagesPanel.Size = new System.Drawing.Size(378, 29);
            this.myWebPagesPanel.TabIndex = 0;
            // 
            // myWebPagesComboBox
            // 
            this.myWebPagesComboBox.ContextMenuStrip = this.listComboBoxContextMenuStrip;
            this.myWebPagesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myWebPagesComboBox.FormattingEnabled = true;
            this.myWebPagesComboBox.Location = new System.Drawing.Point(92, 2);
            this.myWebPagesComboBox.Name = "myWebPagesComboBox";
            this.myWebPagesComboBox.Size = new System.Drawing.Size(286, 24);
            this.myWebPagesComboBox.TabIndex = 33;
            this.myWebPagesComboBox.SelectedIndexChanged += new System.EventHandler(this.myWebPagesComboBox_SelectedIndexChanged);
            this.myWebPagesComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myWebPagesComboBox_KeyPress);
            // 
            // listComboBoxContextMenuStrip
            // 
            this.listComboBoxContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.myWebPagesSlideShowSpacerToolStripMenuItem,
            this.myWebPagesSlideShowToolStripMenuItem});
            this.listComboBoxContextMenuStrip.Name = "filterViewComboBoxContextMenuStrip";
            this.listComboBoxContextMenuStrip.Size = new System.Drawing.Size(132, 98);
            this.listComboBoxContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.listComboBoxContextMenuStrip_Opening);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.createToolStripMenuItem.Text = "Create...";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.deleteToolStripMenuItem.Text = "Delete...";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // myWebPagesSlideShowSpacerToolStripMenuItem
            // 
            this.myWebPagesSlideShowSpacerToolStripMenuItem.Name = "myWebPagesSlideShowSpacerToolStripMenuItem";
            this.myWebPagesSlideShowSpacerToolStripMenuItem.Size = new System.Drawing.Size(128, 6);
            // 
            // myWebPagesSlideShowToolStripMenuItem
            // 
            this.myWebPagesSlideShowToolStripMenuItem.Name = "myWebPagesSlideShowToolStripMenuItem";
            this.myWebPagesSlideShowToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.myWebPagesSlideShowToolStripMenuItem.Text = "Slide Show";
            this.myWebPagesSlideShowToolStripMenuItem.Click += new System.EventHandler(this.myWebPagesSlideShowToolStripMenuItem_Click);
            // 
            // myWebPagesLabel
            // 
            this.myWebPagesLabel.Location = new System.Drawing.Point(2, 5);
            this.myWebPagesLabel.Name = "myWebPagesLabel";
            this.myWebPagesLabel.Size = new System.Drawing.Size(89, 16);
            this.myWebPagesLabel.TabIndex = 34;
            this.myWebPagesLabel.Text = "My Web Pages";
            this.myWebPagesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // browserNavigationButtonPanel
            // 
            this.browserNavigationButtonPanel.Controls.Add(this.printButton);
            this.browserNavigationButtonPanel.Controls.Add(this.webBrowserBackButton);
            this.browserNavigationButtonPanel.Controls.Add(this.webBrowserForwardButton);
            this.browserNavigationButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.browserNavigationButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.browserNavigationButtonPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.browserNavigationButtonPanel.Name = "browserNavigationButtonPanel";
            this.browserNavigationButtonPanel.Size = new System.Drawing.Size(80, 29);
            this.browserNavigationButtonPanel.TabIndex = 3;
            // 
            // printButton
            // 
            this.printButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printButton.BackgroundImage")));
            this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.Location = new System.Drawing.Point(52, 3);
            this.printButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(26, 22);
            this.printButton.TabIndex = 2;
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // webBrowserBackButton
            // 
            this.webBrowserBackButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webBrowserBackButton.BackgroundImage")));
            this.webBrowserBackButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.webBrowserBackButton.Enabled = false;
            this.webBrowserBackButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.webBrowserBackButton.Location = new System.Drawing.Point(2, 3);
            this.webBrowserBackButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webBrowserBackButton.Name = "webBrowserBackButton";
            this.webBrowserBackButton.Size = new System.Drawing.Size(26, 22);
            this.webBrowserBackButton.TabIndex = 0;
            this.webBrowserBackButton.UseVisualStyleBackColor = true;
            this.webBrowserBackButton.Click += new System.EventHandler(this.webBrowserBackButton_Click);
            // 
            // webBrowserForwardButton
            // 
            this.webBrowserForwardButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webBrowserForwardButton.BackgroundImage")));
            this.webBrowserForwardButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.webBrowserForwardButton.Enabled = false;
            this.webBrowserForwardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.webBrowserForwardButton.Location = new System.Drawing.Point(27, 3);
            this.webBrowserForwardButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webBrowserForwardButton.Name = "webBrowserForwardButton";
            this.webBrowserForwardButton.Size = new System.Drawing.Size(26, 22);
            this.webBrowserForwardButton.TabIndex = 1;
            this.webBrowserForwardButton.UseVisualStyleBackColor = true;
            this.webBrowserForwardButton.Click += new System.EventHandler(this.webBrowserForwardButton_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.webBrowser1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 29);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1076, 589);
            this.panel8.TabIndex = 9;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 25);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1076, 589);
            this.webBrowser1.TabIndex = 6;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // WebBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1076, 618);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.webBrowserNavigationAndAddressPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WebBrowserForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Browser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WebBrowserForm_FormClosing);
            this.Load += new System.EventHandler(this.WebBrowserForm_Load);
            this.Resize += new System.EventHandler(this.WebBrowserForm_Resize);
            this.webBrowserNavigationAndAddressPanel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.addressAndMyWebPagesPanel.ResumeLayout(false);
            this.AddressPanel.ResumeLayout(false);
            this.AddressPanel.PerformLayout();
            this.myWebPagesPanel.ResumeLayout(false);
            this.listComboBoxContextMenuStrip.ResumeLayout(false);
            this.browserNavigationButtonPanel.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
