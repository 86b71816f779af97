/*
 * Starts the application on an STA thread unless another process with the same name is already
 * running, in which case it shows a warning and exits without opening MainForm.
 */
using System;
using System.Windows.Forms;

namespace VelsaLin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (PriorProcess() != null)
            {
                MessageBox.Show("World of Joysticks Emulator Extreme Edition is already running!", "World of Joysticks Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Returns the first other process that shares the current process name, or null if there
        /// is none. The list also contains the current process, so comparing Id skips it. For
        /// example, with two copies running, the second copy skips its own Id and returns the
        /// first.
        /// </summary>
        static System.Diagnostics.Process PriorProcess()
        {
            var curr = System.Diagnostics.Process.GetCurrentProcess();
            var procs = System.Diagnostics.Process.GetProcessesByName(curr.ProcessName);
            foreach (var p in procs)
            {
                if ((p.Id != curr.Id) && (p.ProcessName == curr.ProcessName))
                    return p;
            }
            return null;
        }
    }
}
