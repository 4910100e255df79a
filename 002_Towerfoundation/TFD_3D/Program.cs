using System;
using System.Windows.Forms;
using Tower_foundation;

namespace TFD_3D
{
    static class Program
    {
        /// <summary>
        /// TFD_3D.exe, the 3D viewer FrmMain starts from the program folder. Its settings files
        /// sit beside the exe (BL.ProgramPath, as Mainform sets it); the window opens on the model
        /// file named on the command line (BL.ModName), or empty, to open one from its File menu.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            BL.ProgramPath = AppDomain.CurrentDomain.BaseDirectory;
            if (args.Length > 0)
            {
                BL.ModName = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_3d());
        }
    }
}
