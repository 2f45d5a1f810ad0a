using System;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Starts the program, and holds the values that the fields of MainForm start with.
    /// </summary>
    static class Starter
    {
        internal const string EMPTY_STRING = "";
        internal const int NO_VALUE = -1;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
