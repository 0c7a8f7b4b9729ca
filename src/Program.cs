using System;
using System.Windows.Forms;
using CnC64MapConverter.UI;

namespace CnC64MapConverter
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; a saved scan file (.nms) given as the first argument is loaded.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain(args.Length > 0 ? args[0] : null));
        }
    }
}
