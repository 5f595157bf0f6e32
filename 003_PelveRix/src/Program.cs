using System;
using System.Windows.Forms;

namespace PelveRix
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
            Controller_camera camera = new Controller_camera();
            if (camera.iniciarbuscacam())
            {
                // When found, the loading prompt stays up; it is closed before the outcome is shown.
                camera.disposeform();
                MessageBox.Show("Câmera encontrada.", "PelveRix");
            }
            else
            {
                MessageBox.Show("Câmera não encontrada.", "PelveRix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
