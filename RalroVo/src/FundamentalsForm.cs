/*
 * Builds a detached window for the fundamentals text boxes created by the designer. The
 * constructor indexes the controls by name, applies the parent's font, colors and taskbar setting,
 * saves the detached flag and places the window. Closing reverses this: it clears and saves the
 * flag, stores the position, hides the form and asks the parent to reattach the tab page.
 */
namespace RalroVo
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal partial class FundamentalsForm : Form
    {
        private MainForm parent;
        /// <summary>
        /// Keys are each control's Name. A duplicate name makes Add throw, and that is reported
        /// rather than raised.
        /// </summary>
        internal Dictionary<string, Control> controlsByNameDictionary = new Dictionary<string, Control>();

        internal FundamentalsForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            try
            {
                // This must follow InitializeComponent, because it walks the Controls collection
                // built there.
                LoadControlList();

                parent.SetFont(this);
                this.SetColors();

                this.ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;

                parent.Settings.FundamentalsDetached = true;
                parent.Settings.Save();

                parent.SetFormPosition(this);

                this.Text = "Fundamentals" + parent.RetrieveCompanyString();
            }
            catch (Exception e)
            {
                // If any step throws, the steps after it are skipped, but the form is still
                // constructed.
                MainForm.SendErrorReport(e);
            }
        }

        private void FundamentalsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.parent.Settings.FundamentalsDetached = false;
                this.parent.Settings.Save();

                this.parent.SaveFormPosition(this);

                this.Visible = false;
                this.parent.AttachFundamentalsTabPage();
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

        private void LoadControlList()
        {
            try
            {
                // The list holds only the form itself, so the recursion does all the walking.
                List<Control> controlList = new List<Control> { this };
                foreach (Control control in controlList)
                {
                    AddChildrenControls(control);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddChildrenControls(Control control)
        {
            try
            {
                foreach (Control c in control.Controls)
                {
                    // Containers are walked but not indexed. Here the three panels are skipped,
                    // while their text boxes and labels, and the four form-level labels, are
                    // indexed.
                    if (c is Panel || c is TabPage || c is TabControl)
                    {
                        this.AddChildrenControls(c);
                    }
                    else if (c is GroupBox)
                    {
                        this.controlsByNameDictionary.Add(c.Name, c);
                        this.AddChildrenControls(c);
                    }
                    else
                    {
                        this.controlsByNameDictionary.Add(c.Name, c);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception ends the loop, so the remaining siblings in this container are
                // left unindexed.
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
