using System;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RadioModems(args));
        }
    }
}
