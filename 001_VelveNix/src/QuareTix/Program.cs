using System;
using System.Windows.Forms;

namespace QuareTix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. A path on the command line (the registered
        /// open command passes the file as %1) is the firmware file to show.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
                Application.Run(new MainWindow(args[0]));
            else
                Application.Run(new MainWindow());
        }
    }
}
