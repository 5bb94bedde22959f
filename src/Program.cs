/*
 * Runs frmMain's message loop on a single-threaded apartment thread; Main returns, ending the
 * program, once that form closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsUpdater_Client
{
    static class Program
    {
        //Start the application with the main form.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
