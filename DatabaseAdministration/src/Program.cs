using System;
using System.Windows.Forms;

namespace DatabaseAdministration
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.  Start it with the argument
        /// "uninstall" (or "/uninstall") to show the uninstall options.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool uninstalling = false;
            foreach (string arg in args)
            {
                if (arg.TrimStart('/', '-').Equals("uninstall", StringComparison.OrdinalIgnoreCase))
                {
                    uninstalling = true;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm = new MainForm(uninstalling);
            if (uninstalling)
            {
                //  MainForm_Load shows the UninstallForm and exits without ever showing the main window.
                //  Mono would still maximize the closed form after Load and fail on it, so don't ask it to.
                mainForm.WindowState = FormWindowState.Normal;
            }
            Application.Run(mainForm);
        }
    }
}
