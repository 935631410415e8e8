/*
 * Starts the main form while a system-wide named mutex keeps a second copy from running, and logs
 * any unhandled exception before telling the user the application has stopped.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.Utilities;
using OpenNETCF.Threading;

namespace RalviNia.Pda.Sidekick
{
    internal static class Program
    {
        private const string AppGuid = "c0a76b5a-12ab-45c5-b9d9-d693faa6e7b8";

        [STAThread]
        private static void Main()
        {
            using (var mutex = new NamedMutex(false, string.Format(@"Global\{0}", AppGuid)))
            {
                // A zero timeout tests ownership without blocking; if another instance holds the
                // mutex, the user is told and Main returns.
                if (!mutex.WaitOne(0, false))
                {
                    MessageBox.Show(
                        "Instance already running - please close existing instance via Task Manager");
                    return;
                }
                
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                
                Application.Run(new MainForm());
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The handler only logs and informs the user; it does not keep the process from
            // ending.
            Logging.SaveException((Exception) e.ExceptionObject, "Unhandled Exception");
            MessageBox.Show("There has been a serious error which has caused Sidekick to shut down. If this is more than a one off, please contact IT Support.", "Unhandled Exception");
        }
    }
}
