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
            // Under Mono a SOAP call made on the UI thread may wait forever for a completion that
            // WinForms' synchronization context would post back to that same, blocked, thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // What fails on the UI thread (under Mono, the capture window's WPF assemblies) is
            // logged instead of ending the program.
            Application.ThreadException += (sender, e) => Controller_Log.Escreverlog(e.Exception.Message);
            // Blocks until the main window closes, so the process lives exactly as long as Form1.
            Application.Run(new Form1());
        }
    }
}
