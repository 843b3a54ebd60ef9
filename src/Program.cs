using System;
using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. A project file given as the first argument opens once the
        /// window has loaded, since frmMain_Load sets the title back to Untitled.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            if (args.Length > 0)
            {
                main.Load += (sender, e) => main.OpenFileExt(args[0]);
            }
            Application.Run(main);
        }
    }
}
