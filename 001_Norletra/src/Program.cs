using System;
using System.Windows.Forms;

namespace Norletra
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main window closes, so the process lives exactly as long as Form1.
            Application.Run(new Form1());
        }
    }
}
