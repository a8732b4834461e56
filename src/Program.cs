using System;
using System.Windows.Forms;

namespace MTMTTestAutomation
{
    static class Program
    {
        /// <summary>
        /// Starts the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
