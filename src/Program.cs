using System;
using System.Windows.Forms;

namespace IFTTTUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Any exception escaping startup or the message loop is caught here and dropped, and
            // the process then exits.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new start());
            }
            catch (Exception)
            {
            }
        }
    }
}
