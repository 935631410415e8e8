/*
 * Starts the application with a Holster form as its main window.
 */
using System;
using System.Windows.Forms;

namespace Gunslinger
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Holster());
        }
    }
}
