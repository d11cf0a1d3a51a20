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
        static void Main(string[] args)
        {
            // Any exception escaping startup or the message loop is caught here and shown, and the
            // process then exits.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (args.Length > 0 && args[0] == "UserUI")
                    Application.Run(new UserUI());
                else if (args.Length > 0 && args[0] == "UserStudy")
                    Application.Run(new UserStudy());
                else
                    Application.Run(new start());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
    }
}
