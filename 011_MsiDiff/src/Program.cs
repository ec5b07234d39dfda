/*
 * Starts the Windows Forms app: when MinoNexHelp.IsExpress is true, an about dialog with a
 * not-available message is shown instead of running the MsiDiff form.
 */
using System;
using System.Windows.Forms;
using MinoNex.UI.Controls;

namespace MsiDiff
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These settings must be applied before the first window is created, so they come
            // ahead of either branch.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (MinoNexHelp.IsExpress)
            {
                new AboutDialog(typeof(MsiDiff).Assembly).ShowDialog(null, Properties.Resources.NotAvailable);
            }
            else
            {
                Application.Run(new MsiDiff());
            }
        }
    }
}
