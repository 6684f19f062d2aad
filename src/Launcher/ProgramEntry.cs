/*
 * Runs TallaVik.FormMain as the app's main window until it closes.
 */
using System;

namespace Launcher
{
    internal static class ProgramEntry
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // Must run before any form is created.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new TallaVik.FormMain());
        }
    }
}
