using System;
using System.Windows.Forms;
namespace Laser_Point_Game_Software
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Logging is set up before the main form is created, so its errors are handled.
            Exceptions.Setup("Nlog.config");
            Application.Run(new frmMain());
        }
    }
}
