/*
 * Runs MainForm with visual styles on a single-threaded apartment thread, as Windows Forms needs,
 * until the window closes.
 */
using System;
using System.Windows.Forms;

namespace Appointments
{
    /// <summary>
    /// Starts the appointments program.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
