using System;
using System.IO;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Log of the photo work, one line per call, in the log folder that Form1.verificarbanco
    /// creates beside the executable. Called from worker threads, so writes take a lock.
    /// </summary>
    static class Controller_Log
    {
        static readonly object trava = new object();
        static string arquivolog = Path.GetDirectoryName(Application.ExecutablePath) + "\\log\\log.txt";

        public static void Escreverlog(string texto)
        {
            lock (trava)
            {
                File.AppendAllText(arquivolog, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + texto + Environment.NewLine);
            }
        }
    }
}
