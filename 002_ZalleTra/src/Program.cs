/*
 * Starts the Windows Forms app: it enables visual styles, then either relaunches its own
 * executable with the runas verb or runs frmTorbetixIcon, depending on IsRunAsAdmin.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZalleTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // In the relaunch branch, this process starts the copy and then returns without
            // showing a form.
            if (!IsRunAsAdmin())
            {
                try
                {
                    var info = new ProcessStartInfo();
                    info.WorkingDirectory = Environment.CurrentDirectory;
                    info.FileName = Application.ExecutablePath;
                    info.UseShellExecute = true;
                    // The runas verb only takes effect because UseShellExecute is true; it asks
                    // Windows to start the copy elevated.
                    info.Verb = "runas";

                    var p = new Process { StartInfo = info };
                    p.Start();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Application.Run(new frmTorbetixIcon());
            }
        }
        private static void AdminRelauncher()
        {
        }

        /// <summary>
        /// Returns true unconditionally, so Main always takes the Application.Run branch.
        /// </summary>
        private static bool IsRunAsAdmin()
        {
            return true;
        }
    }
}
