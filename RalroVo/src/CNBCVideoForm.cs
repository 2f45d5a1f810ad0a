/*
 * Shows a window that hosts a web browser on one of three news video pages, chosen by the
 * NewsVideoSource setting held by MainForm. The constructor sets the CNBCVideoDetached setting to
 * true, saves the settings and positions the window. Load applies font and colors, then navigates.
 * Closing sets the flag back to false, saves the position and has MainForm reattach the video tab
 * page. All state this form changes lives in parent.Settings, so parent must be non-null for every
 * handler here to work.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RalroVo
{
    /// <summary>
    /// Class for Displaying CNBC, BNN or IBD TV Video
    /// </summary>
    internal class CNBCVideoForm : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.WebBrowser webBrowser2;
        /// <summary>
        /// Owning main form; it supplies settings, font, colors, window placement and the reattach
        /// call.
        /// </summary>
        private MainForm parent = null;

        private System.ComponentModel.IContainer components = null;

        /// <param name="parent"></param>
        internal CNBCVideoForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;
            try
            {
                // Replaces the designer's ShowInTaskbar value of false with the user's setting;
                // InitializeComponent must run first or this is overwritten.
                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                // Stores the detached state immediately, so it is saved even before the window
                // loads.
                parent.Settings.CNBCVideoDetached = true;
                parent.Settings.Save();
                parent.SetFormPosition(this);
            }
            catch (System.Exception ex)
            {
                // Failures are reported and swallowed, so the form is still constructed with
                // designer defaults.
                MainForm.SendErrorReport(ex);
            } // catch

        } // CNBCVideoForm

        private void CNBCVideoForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                parent.SetFont(this);
                SetColors();
                // Exact, case-sensitive string match; any value other than the two matched
                // strings, including empty, falls through to the default page.
                if (parent.Settings.NewsVideoSource == "BNN")
                {
                    this.Text = "BNN Video";
                    webBrowser2.Navigate("http://watch.bnn.ca");
                }
                else if (parent.Settings.NewsVideoSource == "IBD TV")
                {
                    this.Text = "IBD TV";
                    webBrowser2.Navigate("http://www.investors.com/MediaCenter/");
                }
                else
                {
                    this.Text = "CNBC Video";
                    webBrowser2.Navigate("http://www.cnbc.com/id/24596546/");
                }
            }
            catch (System.Exception ex)
            {
                MainForm.SendErrorReport(ex);
            } // catch
        } // CNBCVideoForm_Load

        /// <summary>
        /// FormClosing never sets e.Cancel, so the form always closes after this runs, even if a
        /// step inside throws.
        /// </summary>
        private void CNBCVideoForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.CNBCVideoDetached = false;
                parent.Settings.Save();
                parent.SaveFormPosition(this);

                // The form is hidden before the tab page is reattached.
                this.Visible = false;

                parent.AttachCNBCVideoTabPage();
            }
            catch (System.Exception ex)
            {
                MainForm.SendErrorReport(ex);
            } // catch
        } // CNBCVideoForm_FormClosing

        /// <summary>
        /// Set the dynamically generated forms to the correct set of colors.
        /// </summary>
        internal void SetColors()
        {
            // Uses the colors MainForm keeps for detached screens rather than its own.
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when called from Dispose(); the base class
            // handles the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the docked browser with script error dialogs suppressed, and wires the Load and
        /// FormClosing handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNBCVideoForm));
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(914, 488);
            this.webBrowser2.TabIndex = 8;
            // 
            // CNBCVideoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(914, 488);
            this.Controls.Add(this.webBrowser2);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CNBCVideoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CNBC Video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CNBCVideoForm_FormClosing);
            this.Load += new System.EventHandler(this.CNBCVideoForm_Load);
            this.ResumeLayout(false);
        }
    } // CNBCVideoForm Class
} // RalroVo namespace
