using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Small window that tells the user what long running work is under way. It runs on its own
    /// thread (MainForm.StartStatusForm) and is closed from another thread through KillMe.
    /// </summary>
    internal class StatusForm : Form
    {
        private Label statusLabel;

        internal StatusForm(string text)
        {
            this.statusLabel = new Label();
            this.statusLabel.Dock = DockStyle.Fill;
            this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.statusLabel.Text = text;
            this.Controls.Add(this.statusLabel);
            this.ClientSize = new Size(300, 60);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = MainForm.APPLICATION_NAME;
            this.TopMost = true;
        }

        internal void KillMe(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
