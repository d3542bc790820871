using System;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
    /// <summary>
    /// Entrance of application
    /// </summary>
    static class Program
    {
        /// <summary>
        /// <para>
        /// The main entry point for the application.
        /// </para>
        /// <para>
        /// Run() opens "WelcomeForm" below:
        /// </para>
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before any window is created. SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // when app starts, create WelcomeForm
            Application.Run(new WelcomeForm());
        }
    }
}
