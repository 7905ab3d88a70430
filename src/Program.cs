/*
 * Shows frmPass as a modal dialog at startup and runs mdiMain as the main window only if that
 * dialog returns OK.
 */
namespace MelvoLio
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes ahead of frmPass.
            Application.SetCompatibleTextRenderingDefault(false);
            frmPass frmPass = new frmPass();
            if (frmPass.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new mdiMain());
            }
        }
    }
}
