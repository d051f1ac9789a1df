using System;
using System.Windows.Forms;

namespace Launcher
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form is created, or the controls are drawn without visual
            // styles.
            Application.EnableVisualStyles();
            // Must be called before the first window is created. Calling it later throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Office365ToPSTConverter.Form1());
        }
    }
}
