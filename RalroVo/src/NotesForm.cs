using System;
using System.Windows.Forms;
using System.Drawing;

namespace RalroVo
{
    /// <summary>
    /// Detached copy of the notes pane. Its text box starts disabled and takes its enabled state
    /// and text from MainForm's box.
    /// </summary>
    internal class NotesForm : Form
    {
        private MainForm parent;
        private Control controlEnteredBefore = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotesForm));
            notesTextBox = new TextBox();
            SuspendLayout();
            // 
            // notesTextBox
            // 
            notesTextBox.Dock = DockStyle.Fill;
            notesTextBox.Enabled = false;
            notesTextBox.Location = new Point(0, 0);
            notesTextBox.Multiline = true;
            notesTextBox.Name = "notesTextBox";
            notesTextBox.Size = new Size(753, 339);
            notesTextBox.TabIndex = 12;
            notesTextBox.Tag = "[Notes]";
            notesTextBox.MouseClick += new MouseEventHandler(this.notesTextBox_MouseClick);
            notesTextBox.TextChanged += new EventHandler(this.notesTextBox_TextChanged);
            notesTextBox.Enter += new EventHandler(this.notesTextBox_Enter);
            notesTextBox.KeyDown += new KeyEventHandler(this.notesTextBox_KeyDown);
            // 
            // NotesForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ScrollBar;
            ClientSize = new Size(753, 339);
            Controls.Add(notesTextBox);
            Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "NotesForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Notes";
            Activated += new EventHandler(this.NotesForm_Activated);
            Deactivate += new EventHandler(this.NotesForm_Deactivate);
            FormClosing += new FormClosingEventHandler(this.NotesForm_FormClosing);
            Load += new EventHandler(this.NotesForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        System.ComponentModel.IContainer components = null;
        internal TextBox notesTextBox;

        internal NotesForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;
            try
            {
                parent.SetFont(this);
                SetColors();
                if (parent.Settings.ShowDetachedWindowsInTaskBar == false)
                {
                    this.ShowInTaskbar = false;
                }
                else
                {
                    this.ShowInTaskbar = true;
                }
                parent.Settings.NotesDetached = true;
                parent.Settings.Save();
                // Copied once when the window is created. Later changes to the main box do not
                // reach this one.
                notesTextBox.Enabled = parent.notesTextBox.Enabled;
                notesTextBox.Text = parent.notesTextBox.Text;
                parent.SetFormPosition(this);
                this.Text = "Notes" + parent.RetrieveCompanyString();
            }
            catch (Exception x)
            {
                MainForm.SendErrorReport(x);
            }
        }

        /// <summary>
        /// Runs on Load, after the constructor has copied state, so field states apply to the
        /// populated box.
        /// </summary>
        private void NotesForm_Load(object sender, EventArgs e)
        {
            parent.SetDetailFieldStates();
            return;
        }

        private void NotesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // What was typed is stored, and the detached flag cleared and saved, before the
                // notes tab page is re-attached.
                parent.ValidatedTextBox(notesTextBox, e);
                parent.Settings.NotesDetached = false;
                parent.Settings.Save();
                parent.SaveFormPosition(this);
                this.Visible = false;
                parent.AttachNotesTabPage();
            }
            catch (Exception x)
            {
                MainForm.SendErrorReport(x);
            }
        }

        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
            return;
        }

        /// <summary>
        /// The window holds one box, so coming back to it raises no Enter: its activation enters
        /// the box, and what is typed from then on is stored when the window loses activation. The
        /// box entered in another window before is kept when SetFormFocus finds none: when the
        /// click that activates the window has entered its box first (notesTextBox_Enter), or when
        /// the window is activated a second time.
        /// </summary>
        private void NotesForm_Activated(object sender, EventArgs e)
        {
            controlEnteredBefore = parent.SetFormFocus(this) ?? controlEnteredBefore;
            parent.EnterTextBox(notesTextBox, e);
            return;
        }

        /// <summary>
        /// Validation runs whenever the window loses activation, not only on close. The box entered
        /// in another window before is entered again, so that what is typed there next is stored,
        /// unless the click that left the window has entered a box already.
        /// </summary>
        private void NotesForm_Deactivate(object sender, EventArgs e)
        {
            parent.ValidatedTextBox(notesTextBox, e);
            if (controlEnteredBefore != null && parent.lastActiveControl == notesTextBox)
                parent.EnterTextBox(controlEnteredBefore, e);
            return;
        }

        private void notesTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            parent.notesTextBox_KeyDown(sender, e);
            return;
        }

        private void notesTextBox_Enter(object sender, EventArgs e)
        {
            NotesForm_Activated(sender, e);
            return;
        }

        /// <summary>
        /// Typing or clicking in the box asks MainForm to focus this window.
        /// </summary>
        private void notesTextBox_TextChanged(object sender, EventArgs e)
        {
            parent.SetFormFocus(this);
            return;
        }

        private void notesTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            parent.SetFormFocus(this);
            return;
        }
    }
}
