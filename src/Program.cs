/*
 * Entry point: runs frmCheckInMain on an STA thread, and the application ends when that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Self.NewCheckIn
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开报到机主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmCheckInMain());
        }
    }
}
